/*
 * A lamp whose Switch only records on or off in Enabled.
 */
using UnityEngine;

namespace EFT.Interactive;

public class LampController : MonoBehaviour
{
	public string Id { get; set; }

	public bool Enabled { get; private set; }

	public void Switch(bool on)
	{
		this.Enabled = on;
	}
}

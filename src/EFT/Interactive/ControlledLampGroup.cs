/*
 * A lamp group: Switch records the state and passes it to every lamp; with LampControllers unset,
 * Switch throws.
 */
using UnityEngine;

namespace EFT.Interactive;

public class ControlledLampGroup : MonoBehaviour
{
	public ulong Id { get; set; }

	public LampController[] LampControllers { get; set; }

	public bool Enabled { get; private set; }

	public void Switch(bool on)
	{
		this.Enabled = on;
		foreach (LampController lampController in this.LampControllers)
		{
			lampController.Switch(on);
		}
	}
}

/*
 * Keeps the last instance to run Awake in a static; Exist is false before any Awake.
 */
using UnityEngine;

namespace EFT.UI.Map;

public class MapPlayerPositioning : MonoBehaviour
{
	public static MapPlayerPositioning Instance { get; private set; }

	public static bool Exist => MapPlayerPositioning.Instance != null;

	public Behaviour PlayerPositioner;

	public void Awake()
	{
		MapPlayerPositioning.Instance = this;
	}
}

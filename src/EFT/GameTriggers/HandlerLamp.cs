using EFT.Interactive;
using UnityEngine;

namespace EFT.GameTriggers;

public class HandlerLamp : BaseTriggerHandler
{
	[SerializeField]
	private ControlledLampGroup[] _controlledLampGroups;

	/// <summary>
	/// Lamp controllers and groups can be set by direct reference or by id in the parallel arrays.
	/// </summary>
	[SerializeField]
	private LampController[] _lampControllers;

	[SerializeField]
	private string[] _lampControllerIDs;

	[SerializeField]
	private ulong[] _controlledLampGroupIDs;

	[SerializeField]
	private bool _state;

	/// <summary>
	/// Toggle mode flips the lamps' state; otherwise _state is applied.
	/// </summary>
	[SerializeField]
	private bool _isToggleMode;

	public void Start()
	{
	}

	public void SwitchLampController(LampController lampController)
	{
	}

	public void SwitchLampGroup(ControlledLampGroup controlledLampGroup)
	{
	}

	public void ApplyLampStates()
	{
	}
}

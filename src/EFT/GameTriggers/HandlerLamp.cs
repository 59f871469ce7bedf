/*
 * Switches lamp controllers and controlled lamp groups when its trigger fires, either to a fixed
 * state or by flipping each one. Start extends the serialized reference arrays with scene objects
 * matched by ID, so targets can be given directly, by ID, or both.
 */
using System.Linq;
using Comfort.Common;
using EFT.Interactive;
using UnityEngine;

namespace EFT.GameTriggers;

public class HandlerLamp : BaseTriggerHandler
{
	[SerializeField]
	private ControlledLampGroup[] _controlledLampGroups;

	[SerializeField]
	private LampController[] _lampControllers;

	[SerializeField]
	private string[] _lampControllerIDs;

	[SerializeField]
	private ulong[] _controlledLampGroupIDs;

	[SerializeField]
	private bool _state;

	[SerializeField]
	private bool _isToggleMode;

	public void Start()
	{
		// Appended, not deduplicated: an object that is both referenced and matched by ID appears
		// twice and is switched twice, so in toggle mode the two flips cancel.
		this._lampControllers = this._lampControllers.Concat(FindObjectsOfType<LampController>().Where(lampController => this._lampControllerIDs.Contains(lampController.Id))).ToArray();
		this._controlledLampGroups = this._controlledLampGroups.Concat(FindObjectsOfType<ControlledLampGroup>().Where(group => this._controlledLampGroupIDs.Contains(group.Id))).ToArray();
		Singleton<TriggersModule>.Instance.Subscribe(this._triggerId, triggerEvent => this.ApplyLampStates());
	}

	public void SwitchLampController(LampController lampController)
	{
		// Toggle mode inverts each controller's own Enabled, so an enabled one is switched off;
		// otherwise every controller gets _state.
		lampController.Switch(this._isToggleMode ? !lampController.Enabled : this._state);
	}

	public void SwitchLampGroup(ControlledLampGroup controlledLampGroup)
	{
		controlledLampGroup.Switch(this._isToggleMode ? !controlledLampGroup.Enabled : this._state);
	}

	public void ApplyLampStates()
	{
		foreach (LampController lampController in this._lampControllers)
		{
			this.SwitchLampController(lampController);
		}
		foreach (ControlledLampGroup controlledLampGroup in this._controlledLampGroups)
		{
			this.SwitchLampGroup(controlledLampGroup);
		}
	}
}

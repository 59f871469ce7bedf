using System.Collections.Generic;
using UnityEngine;

namespace EFT.GameTriggers;

public class HandlerGOState : MonoBehaviour, ITriggerHandler
{
	/// <summary>
	/// Ids of the triggers that enable and disable the target object.
	/// </summary>
	[SerializeField]
	private string _triggerIdEnable;

	[SerializeField]
	private string _triggerIdDisable;

	[SerializeField]
	private GameObject _target;

	public void OnValidate()
	{
	}

	public void Start()
	{
	}

	public void SetTargetActive(bool state)
	{
	}

	public void RefreshTarget()
	{
	}

	public IEnumerable<string> InputTriggerIds { get; }

	public IEnumerable<string> OutputTriggerIds { get; }

	public GameObject GameObject { get; }

	public bool IsClientAuthority { get; }

	public void HandleEnableTrigger()
	{
	}

	public void HandleDisableTrigger()
	{
	}
}

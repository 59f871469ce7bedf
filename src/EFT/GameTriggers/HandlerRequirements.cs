using System.Collections;
using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

namespace EFT.GameTriggers;

public class HandlerRequirements : SerializedMonoBehaviour, ITriggerHandler
{
	[SerializeField]
	private string _inputTriggerId;

	[SerializeField]
	private string _outputTriggerId;

	/// <summary>
	/// Serialized through Odin because Unity cannot serialize an array of interfaces.
	/// </summary>
	[SerializeField]
	private ITriggerRequirement[] _triggerRequirement;

	public TriggersModule ActiveTriggersModule { get; }

	public void OnValidate()
	{
	}

	public void Start()
	{
	}

	public void HandleTriggerEvent(TriggerEvent triggerEvent)
	{
	}

	public IEnumerable<string> InputTriggerIds { get; }

	public IEnumerable<string> OutputTriggerIds { get; }

	public GameObject GameObject { get; }

	public bool IsClientAuthority { get; }
}

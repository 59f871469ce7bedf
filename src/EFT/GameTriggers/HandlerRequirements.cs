/*
 * Relays its input trigger to its output trigger and forwards the origin profile id with it. At
 * Start it first starts each configured requirement, then subscribes to the input. The base class
 * is Odin's SerializedMonoBehaviour, which lets the interface-typed requirement array be
 * serialized.
 */
using System.Collections;
using System.Collections.Generic;
using Comfort.Common;
using Sirenix.OdinInspector;
using UnityEngine;

namespace EFT.GameTriggers;

public class HandlerRequirements : SerializedMonoBehaviour, ITriggerHandler
{
	[SerializeField]
	private string _inputTriggerId;

	[SerializeField]
	private string _outputTriggerId;

	[SerializeField]
	private ITriggerRequirement[] _triggerRequirement;

	/// <summary>
	/// Resolved from the singleton each time it is accessed.
	/// </summary>
	public TriggersModule ActiveTriggersModule => Singleton<TriggersModule>.Instance;

	public void OnValidate()
	{
	}

	public void Start()
	{
		foreach (ITriggerRequirement triggerRequirement in this._triggerRequirement)
		{
			triggerRequirement.Start();
		}
		this.ActiveTriggersModule.Subscribe(this._inputTriggerId, this.HandleTriggerEvent);
	}

	public void HandleTriggerEvent(TriggerEvent triggerEvent)
	{
		// The output id is hashed anew on every event.
		this.ActiveTriggersModule.Fire(this._outputTriggerId.GetHashCode(), triggerEvent.OriginProfileId);
	}

	public IEnumerable<string> InputTriggerIds => new[] { this._inputTriggerId };

	public IEnumerable<string> OutputTriggerIds => new[] { this._outputTriggerId };

	public GameObject GameObject => this.gameObject;

	public bool IsClientAuthority { get; }
}

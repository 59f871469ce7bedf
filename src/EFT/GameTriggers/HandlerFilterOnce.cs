/*
 * Fires its output trigger once every listed input trigger has been seen at least once, in any
 * order, then stays silent until the reset trigger arrives. Received ids are held as string hash
 * codes in a set, and the reset trigger both clears that set and re-arms the output.
 */
using System.Collections.Generic;
using System.Linq;
using Comfort.Common;
using UnityEngine;

namespace EFT.GameTriggers;

public class HandlerFilterOnce : MonoBehaviour, ITriggerHandler
{
	[SerializeField]
	private string[] _inputTriggerIds;

	[SerializeField]
	private string _outputTriggerId;

	[SerializeField]
	private string _resetTriggerId;

	private readonly HashSet<int> _receivedTriggerHashes = new HashSet<int>();

	private bool _isFired;

	private int _outputTriggerHash;

	public void Start()
	{
		this._outputTriggerHash = this._outputTriggerId.GetHashCode();
		// Walks InputTriggerIds, which appends the reset id, so the reset trigger is subscribed
		// here as well.
		foreach (string triggerId in this.InputTriggerIds)
		{
			Singleton<TriggersModule>.Instance.Subscribe(triggerId, this.HandleTriggerEvent);
		}
	}

	public void HandleTriggerEvent(TriggerEvent triggerEvent)
	{
		if (triggerEvent.TriggerId == this._resetTriggerId.GetHashCode())
		{
			this._receivedTriggerHashes.Clear();
			this._isFired = false;
			return;
		}
		this._receivedTriggerHashes.Add(triggerEvent.TriggerId);
		// Example with inputs "a" and "b": "a" alone leaves "b" missing; "b" completes the set and
		// fires with that event's origin profile id. Later inputs are still recorded but are
		// blocked by _isFired.
		if (!this._isFired && this._inputTriggerIds.All(triggerId => this._receivedTriggerHashes.Contains(triggerId.GetHashCode())))
		{
			this._isFired = true;
			Singleton<TriggersModule>.Instance.Fire(this._outputTriggerHash, triggerEvent.OriginProfileId);
		}
	}

	public IEnumerable<string> InputTriggerIds => this._inputTriggerIds.Append(this._resetTriggerId);

	public IEnumerable<string> OutputTriggerIds => new[] { this._outputTriggerId };

	public bool IsClientAuthority { get; }

	public GameObject GameObject => this.gameObject;
}

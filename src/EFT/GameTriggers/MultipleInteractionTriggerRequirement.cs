/*
 * Listens for interaction events and, once every required interaction has been seen, sends a
 * RequirementTriggered server event carrying the hash of its trigger id. Start builds the lists
 * and hashes the required ids before it subscribes, so it must run before any event arrives and
 * before Dispose, which calls each stored unsubscribe action. After the event is sent the seen
 * list is cleared, and in auto-turn-off mode a RequirementReset event follows after an optional
 * delay.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Comfort.Common;
using UnityEngine;

namespace EFT.GameTriggers;

/// <summary>
/// A struct, so a copy shares only the lists made before it was taken; Start makes them before it
/// subscribes.
/// </summary>
[Serializable]
public struct MultipleInteractionTriggerRequirement : IDisposable, ITriggerRequirement
{
	[SerializeField]
	private string _triggerId;

	[SerializeField]
	private string[] _requirementInteractionIds;

	[SerializeField]
	private bool _isAutoTurnOff;

	[SerializeField]
	private int _secondsTurnOffDelay;

	private List<int> _satisfiedInteractionIds;

	private List<Action> _unsub;

	private int[] _requirementInteractionIdsHashes;

	public void Start()
	{
		this._satisfiedInteractionIds = new List<int>();
		this._unsub = new List<Action>();
		this._requirementInteractionIdsHashes = this._requirementInteractionIds.Select(interactionId => interactionId.GetHashCode()).ToArray();
		this._unsub.Add(Singleton<GlobalEventHandlerClass>.Instance.Subscribe(ECallbackType.InteractionWith.ToString(), this.ProcessTriggerAsync));
	}

	public async void ProcessTriggerAsync(TriggerEventBase triggerEvent)
	{
		TriggerEventClient eventClient = triggerEvent.cast<TriggerEventClient>();
		if (eventClient.EventType != TriggerEventType.InteractionWith)
		{
			return;
		}
		// The event's SubId is compared with the string hashes of the required ids; an id that has
		// already been seen ends the call with nothing changed.
		int requirementInteractionIdHash = eventClient.SubId;
		if (_satisfiedInteractionIds.Contains(requirementInteractionIdHash))
		{
			return;
		}
		// Drops ids left by earlier events that are not required. Example with required A and B: A
		// gives [A]; X gives [A, X]; B first removes X, then adds B, leaving nothing missing.
		foreach (int item in _satisfiedInteractionIds.ToList())
		{
			if (!_requirementInteractionIdsHashes.Contains(item))
			{
				_satisfiedInteractionIds.Remove(item);
			}
		}
		_satisfiedInteractionIds.Add(requirementInteractionIdHash);
		if (!_requirementInteractionIdsHashes.Except(_satisfiedInteractionIds).IsEmpty())
		{
			return;
		}
		Singleton<GlobalEventHandlerClass>.Instance.SendEvent(new TriggerEventServer
		{
			EventType = TriggerEventType.RequirementTriggered,
			TriggerId = _triggerId.GetHashCode()
		}, ECallbackType.RequirementTriggered.ToString(), true);
		_satisfiedInteractionIds.Clear();
		if (_isAutoTurnOff)
		{
			if (_secondsTurnOffDelay != 0)
			{
				// A delay of 5 seconds waits 5000 ms, and zero sends the reset at once. The method
				// is async void, so its caller is not held during the wait.
				await Task.Delay(_secondsTurnOffDelay * 1000);
			}
			Singleton<GlobalEventHandlerClass>.Instance.SendEvent(new TriggerEventServer
			{
				EventType = TriggerEventType.RequirementReset,
				TriggerId = _triggerId.GetHashCode()
			}, ECallbackType.RequirementReset.ToString(), true);
		}
	}

	public void Dispose()
	{
		foreach (Action unsubscribe in this._unsub)
		{
			unsubscribe();
		}
	}
}

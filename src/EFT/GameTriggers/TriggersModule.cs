/*
 * Keeps handlers per trigger id, keyed by the id string's hash code, and calls them when Fire gets
 * that hash. A RequirementTriggered global event also fires its TriggerId, with no origin profile.
 * Subscribe returns an action that removes the handler.
 */
using System;
using System.Collections.Generic;
using Comfort.Common;

namespace EFT.GameTriggers;

/// <summary>
/// Carries a trigger from its source to the handlers of its id; requirements reach it as server events.
/// </summary>
public class TriggersModule
{
	private readonly Dictionary<int, List<Action<TriggerEvent>>> handlers = new Dictionary<int, List<Action<TriggerEvent>>>();

	public TriggersModule()
	{
		// Needs the GlobalEventHandlerClass singleton created first; otherwise Instance is null
		// here.
		Singleton<GlobalEventHandlerClass>.Instance.Subscribe(ECallbackType.RequirementTriggered.ToString(), triggerEvent => this.Fire(triggerEvent.cast<TriggerEventServer>().TriggerId, null));
	}

	public Action Subscribe(string triggerId, Action<TriggerEvent> handler)
	{
		if (!this.handlers.TryGetValue(triggerId.GetHashCode(), out List<Action<TriggerEvent>> list))
		{
			list = this.handlers[triggerId.GetHashCode()] = new List<Action<TriggerEvent>>();
		}
		list.Add(handler);
		return () => list.Remove(handler);
	}

	public void Fire(int triggerId, string originProfileId)
	{
		if (!this.handlers.TryGetValue(triggerId, out List<Action<TriggerEvent>> list))
		{
			return;
		}
		// Runs over a copy, so a handler may unsubscribe during Fire; each handler gets its own
		// event.
		foreach (Action<TriggerEvent> handler in list.ToArray())
		{
			handler(new TriggerEvent
			{
				TriggerId = triggerId,
				OriginProfileId = originProfileId
			});
		}
	}
}

/*
 * Routes events by string key to subscribed callbacks; Subscribe returns an action that removes
 * the callback. SendEvent does nothing for a key with no subscribers; otherwise, with overNetwork
 * set, it serializes the event, makes a new object of the same type and deserializes into it, so
 * callbacks see only what Serialize wrote.
 */
using System;
using System.Collections.Generic;
using Comfort.Common;
using EFT.GameTriggers;

public class GlobalEventHandlerClass
{
	private readonly Dictionary<string, List<Action<TriggerEventBase>>> callbacks = new Dictionary<string, List<Action<TriggerEventBase>>>();

	public Action Subscribe(string key, Action<TriggerEventBase> callback)
	{
		if (!this.callbacks.TryGetValue(key, out List<Action<TriggerEventBase>> list))
		{
			list = this.callbacks[key] = new List<Action<TriggerEventBase>>();
		}
		list.Add(callback);
		return () => list.Remove(callback);
	}

	/// <summary>
	/// This process is both server and client: over the network the callbacks get the copy a peer would read.
	/// </summary>
	public void SendEvent(TriggerEventBase triggerEvent, string key, bool overNetwork)
	{
		if (!this.callbacks.TryGetValue(key, out List<Action<TriggerEventBase>> list))
		{
			return;
		}
		if (overNetwork)
		{
			IStreamWriter writer = new BufferWriter();
			triggerEvent.Serialize(ref writer);
			IDataReader reader = new BufferReader(((BufferWriter)writer).ToArray());
			// Needs a public parameterless constructor on the event type, or CreateInstance
			// throws.
			triggerEvent = (TriggerEventBase)Activator.CreateInstance(triggerEvent.GetType());
			triggerEvent.Deserialize(ref reader);
		}
		foreach (Action<TriggerEventBase> callback in list.ToArray())
		{
			callback(triggerEvent);
		}
	}
}

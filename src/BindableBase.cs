/*
 * Holds a value with two kinds of listener: Bind handlers get each new value and are called at
 * once with the current one, subscribers get CheckChanges. Setting Value notifies nobody;
 * UpdateValue notifies only when EqualityComparer finds the value changed. Both loops run over
 * copies, so a listener may unbind mid-notification.
 */
using System;
using System.Collections.Generic;

public class BindableBase<T>
{
	private readonly List<Action<T>> handlers = new List<Action<T>>();

	private readonly List<IHandler> subscribers = new List<IHandler>();

	private T value;

	protected bool isBound;

	public virtual T Value
	{
		get
		{
			return this.value;
		}
		set
		{
			this.value = value;
		}
	}

	public virtual void Bind(Action<T> handler)
	{
		this.handlers.Add(handler);
		this.isBound = true;
		handler(this.Value);
	}

	public virtual void Unbind(Action<T> handler)
	{
		this.handlers.Remove(handler);
		this.isBound = this.handlers.Count > 0;
	}

	public Action Subscribe(IHandler handler)
	{
		this.subscribers.Add(handler);
		return () => this.subscribers.Remove(handler);
	}

	protected void UpdateValue(T value)
	{
		if (EqualityComparer<T>.Default.Equals(this.value, value))
		{
			return;
		}
		this.value = value;
		foreach (Action<T> handler in this.handlers.ToArray())
		{
			handler(value);
		}
		foreach (IHandler subscriber in this.subscribers.ToArray())
		{
			subscriber.CheckChanges();
		}
	}
}

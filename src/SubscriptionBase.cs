/*
 * Base for watchers whose value is derived from other bindables. The first Bind connects the
 * watcher; Connect implementations pass the actions returned by Subscribe to AddSubscriptions, and
 * both Unbind and Disconnect invoke every stored action.
 */
using System;

public abstract partial class SubscriptionBase<T> : BindableBase<T>
{
	private IDisposable[] disposables = new IDisposable[0];

	/// <summary>
	/// Starts empty, so Unbind or Disconnect before any Connect invokes nothing.
	/// </summary>
	private Action[] unsubscribeActions = new Action[0];

	public abstract void Connect();

	/// <summary>
	/// The first handler bound connects the watcher and computes its value before the handler gets it.
	/// </summary>
	public override void Bind(Action<T> handler)
	{
		if (!this.isBound)
		{
			this.isBound = true;
			this.Connect();
			((IHandler)this).CheckChanges();
		}
		base.Bind(handler);
	}

	public void Disconnect()
	{
		for (int i = 0; i < this.disposables.Length; i++)
		{
			this.disposables[i].Dispose();
		}
		for (int j = 0; j < this.unsubscribeActions.Length; j++)
		{
			this.unsubscribeActions[j]();
		}
	}

	/// <summary>
	/// Replaces the stored array rather than adding to it.
	/// </summary>
	public void AddSubscriptions(params Action[] subscriptions)
	{
		this.unsubscribeActions = subscriptions;
	}

	public override void Unbind(Action<T> handler)
	{
		for (int i = 0; i < this.disposables.Length; i++)
		{
			this.disposables[i].Dispose();
		}
		for (int j = 0; j < this.unsubscribeActions.Length; j++)
		{
			this.unsubscribeActions[j]();
		}
		base.Unbind(handler);
	}
}

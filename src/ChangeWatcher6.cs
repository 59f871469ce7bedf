using System;

public partial class ChangeWatcher6<T, U, V, W, X, Y> : SubscriptionBase<Y>, IHandler
{
	/// <summary>
	/// When unbound, returns without calling calculate, so no value is produced.
	/// </summary>
	public void CheckChanges()
	{
		if (!this.isBound)
		{
			return;
		}
		this.UpdateValue(this.calculate(this.source1.Value, this.source2.Value, this.source3.Value, this.source4.Value, this.source5.Value));
	}

	/// <summary>
	/// Five subscriptions, one per source; their unsubscribe actions run together on Disconnect.
	/// </summary>
	public override void Connect()
	{
		base.AddSubscriptions(new Action[]
		{
			this.source1.Subscribe(this),
			this.source2.Subscribe(this),
			this.source3.Subscribe(this),
			this.source4.Subscribe(this),
			this.source5.Subscribe(this)
		});
	}
}

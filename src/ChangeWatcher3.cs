using System;

public partial class ChangeWatcher3<T, U, V> : SubscriptionBase<V>, IHandler
{
	/// <summary>
	/// Skipped when unbound, so no value is computed without a listener.
	/// </summary>
	public void CheckChanges()
	{
		if (!this.isBound)
		{
			return;
		}
		this.UpdateValue(this.calculate(this.source1.Value, this.source2.Value));
	}

	/// <summary>
	/// Both returned unsubscribe actions are stored together, replacing earlier ones.
	/// </summary>
	public override void Connect()
	{
		base.AddSubscriptions(new Action[]
		{
			this.source1.Subscribe(this),
			this.source2.Subscribe(this)
		});
	}
}

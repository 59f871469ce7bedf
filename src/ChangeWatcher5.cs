using System;

public partial class ChangeWatcher5<T, U, V, W, X> : SubscriptionBase<X>, IHandler
{
	/// <summary>
	/// Any single source change recomputes from all four current values.
	/// </summary>
	public void CheckChanges()
	{
		if (!this.isBound)
		{
			return;
		}
		this.UpdateValue(this.calculate(this.source1.Value, this.source2.Value, this.source3.Value, this.source4.Value));
	}

	/// <summary>
	/// The stored actions replace any earlier set, so repeated Connect calls lose older unsubscribe
	/// actions.
	/// </summary>
	public override void Connect()
	{
		base.AddSubscriptions(new Action[]
		{
			this.source1.Subscribe(this),
			this.source2.Subscribe(this),
			this.source3.Subscribe(this),
			this.source4.Subscribe(this)
		});
	}
}

using System;

public partial class ChangeWatcher10<T, U, V, W, X, Y, Z, T7, T8, T9> : SubscriptionBase<T9>, IHandler
{
	/// <summary>
	/// Nine sources feed one calculate call; unbound watchers skip the work entirely and leave the
	/// value unchanged.
	/// </summary>
	public void CheckChanges()
	{
		if (!this.isBound)
		{
			return;
		}
		this.UpdateValue(this.calculate(this.source1.Value, this.source2.Value, this.source3.Value, this.source4.Value, this.source5.Value, this.source6.Value, this.source7.Value, this.source8.Value, this.source9.Value));
	}

	/// <summary>
	/// Subscribes this watcher to all nine sources, storing every returned unsubscribe action so
	/// teardown reaches each of them.
	/// </summary>
	public override void Connect()
	{
		base.AddSubscriptions(new Action[]
		{
			this.source1.Subscribe(this),
			this.source2.Subscribe(this),
			this.source3.Subscribe(this),
			this.source4.Subscribe(this),
			this.source5.Subscribe(this),
			this.source6.Subscribe(this),
			this.source7.Subscribe(this),
			this.source8.Subscribe(this),
			this.source9.Subscribe(this)
		});
	}
}

using System;

public partial class ChangeWatcher9<T, U, V, W, X, Y, Z, T7, T8> : SubscriptionBase<T8>, IHandler
{
	/// <summary>
	/// Does nothing while unbound; otherwise passes all eight current source values to calculate
	/// and updates.
	/// </summary>
	public void CheckChanges()
	{
		if (!this.isBound)
		{
			return;
		}
		this.UpdateValue(this.calculate(this.source1.Value, this.source2.Value, this.source3.Value, this.source4.Value, this.source5.Value, this.source6.Value, this.source7.Value, this.source8.Value));
	}

	/// <summary>
	/// Each source receives this watcher as its handler; the returned actions are held for
	/// Disconnect and Unbind.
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
			this.source8.Subscribe(this)
		});
	}
}

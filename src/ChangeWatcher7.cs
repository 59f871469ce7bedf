using System;

public partial class ChangeWatcher7<T, U, V, W, X, Y, Z> : SubscriptionBase<Z>, IHandler
{
	/// <summary>
	/// Recomputes from all six current source values whenever this watcher is notified while bound.
	/// </summary>
	public void CheckChanges()
	{
		if (!this.isBound)
		{
			return;
		}
		this.UpdateValue(this.calculate(this.source1.Value, this.source2.Value, this.source3.Value, this.source4.Value, this.source5.Value, this.source6.Value));
	}

	/// <summary>
	/// The array order follows the sources, but Disconnect invokes every action regardless of
	/// order.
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
			this.source6.Subscribe(this)
		});
	}
}

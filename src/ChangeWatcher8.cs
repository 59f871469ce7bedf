using System;

public partial class ChangeWatcher8<T, U, V, W, X, Y, Z, T7> : SubscriptionBase<T7>, IHandler
{
	/// <summary>
	/// A change in any of the seven sources reruns calculate with every current value.
	/// </summary>
	public void CheckChanges()
	{
		if (!this.isBound)
		{
			return;
		}
		this.UpdateValue(this.calculate(this.source1.Value, this.source2.Value, this.source3.Value, this.source4.Value, this.source5.Value, this.source6.Value, this.source7.Value));
	}

	/// <summary>
	/// All seven unsubscribe actions are stored at once, replacing any actions kept by a previous
	/// Connect.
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
			this.source7.Subscribe(this)
		});
	}
}

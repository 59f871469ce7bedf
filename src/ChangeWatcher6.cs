using System;

public partial class ChangeWatcher6<T, U, V, W, X, Y> : SubscriptionBase<Y>, IHandler
{
	private readonly BindableBase<T> source1;

	private readonly BindableBase<U> source2;

	private readonly BindableBase<V> source3;

	private readonly BindableBase<W> source4;

	private readonly BindableBase<X> source5;

	private readonly Func<T, U, V, W, X, Y> calculate;

	public ChangeWatcher6(BindableBase<T> source1, BindableBase<U> source2, BindableBase<V> source3, BindableBase<W> source4, BindableBase<X> source5, Func<T, U, V, W, X, Y> calculate)
	{
		this.source1 = source1;
		this.source2 = source2;
		this.source3 = source3;
		this.source4 = source4;
		this.source5 = source5;
		this.calculate = calculate;
	}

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

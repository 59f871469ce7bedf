using System;

public partial class ChangeWatcher9<T, U, V, W, X, Y, Z, T7, T8> : SubscriptionBase<T8>, IHandler
{
	private readonly BindableBase<T> source1;

	private readonly BindableBase<U> source2;

	private readonly BindableBase<V> source3;

	private readonly BindableBase<W> source4;

	private readonly BindableBase<X> source5;

	private readonly BindableBase<Y> source6;

	private readonly BindableBase<Z> source7;

	private readonly BindableBase<T7> source8;

	private readonly Func<T, U, V, W, X, Y, Z, T7, T8> calculate;

	public ChangeWatcher9(BindableBase<T> source1, BindableBase<U> source2, BindableBase<V> source3, BindableBase<W> source4, BindableBase<X> source5, BindableBase<Y> source6, BindableBase<Z> source7, BindableBase<T7> source8, Func<T, U, V, W, X, Y, Z, T7, T8> calculate)
	{
		this.source1 = source1;
		this.source2 = source2;
		this.source3 = source3;
		this.source4 = source4;
		this.source5 = source5;
		this.source6 = source6;
		this.source7 = source7;
		this.source8 = source8;
		this.calculate = calculate;
	}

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

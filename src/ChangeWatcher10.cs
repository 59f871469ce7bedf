using System;

public partial class ChangeWatcher10<T, U, V, W, X, Y, Z, T7, T8, T9> : SubscriptionBase<T9>, IHandler
{
	private readonly BindableBase<T> source1;

	private readonly BindableBase<U> source2;

	private readonly BindableBase<V> source3;

	private readonly BindableBase<W> source4;

	private readonly BindableBase<X> source5;

	private readonly BindableBase<Y> source6;

	private readonly BindableBase<Z> source7;

	private readonly BindableBase<T7> source8;

	private readonly BindableBase<T8> source9;

	private readonly Func<T, U, V, W, X, Y, Z, T7, T8, T9> calculate;

	public ChangeWatcher10(BindableBase<T> source1, BindableBase<U> source2, BindableBase<V> source3, BindableBase<W> source4, BindableBase<X> source5, BindableBase<Y> source6, BindableBase<Z> source7, BindableBase<T7> source8, BindableBase<T8> source9, Func<T, U, V, W, X, Y, Z, T7, T8, T9> calculate)
	{
		this.source1 = source1;
		this.source2 = source2;
		this.source3 = source3;
		this.source4 = source4;
		this.source5 = source5;
		this.source6 = source6;
		this.source7 = source7;
		this.source8 = source8;
		this.source9 = source9;
		this.calculate = calculate;
	}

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

using System;

public partial class ChangeWatcher5<T, U, V, W, X> : SubscriptionBase<X>, IHandler
{
	private readonly BindableBase<T> source1;

	private readonly BindableBase<U> source2;

	private readonly BindableBase<V> source3;

	private readonly BindableBase<W> source4;

	private readonly Func<T, U, V, W, X> calculate;

	public ChangeWatcher5(BindableBase<T> source1, BindableBase<U> source2, BindableBase<V> source3, BindableBase<W> source4, Func<T, U, V, W, X> calculate)
	{
		this.source1 = source1;
		this.source2 = source2;
		this.source3 = source3;
		this.source4 = source4;
		this.calculate = calculate;
	}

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

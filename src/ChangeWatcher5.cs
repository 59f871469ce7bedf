/*
 * Derived bindable value computed from four source bindables by one function. Connect, run by
 * SubscriptionBase.Bind for the first handler, hands this watcher to each source and stores the
 * four returned actions; CheckChanges recomputes from the current values.
 */
using System;

public partial class ChangeWatcher5<T1, T2, T3, T4, TResult> : SubscriptionBase<TResult>, IHandler
{
	private readonly BindableBase<T1> source1;

	private readonly BindableBase<T2> source2;

	private readonly BindableBase<T3> source3;

	private readonly BindableBase<T4> source4;

	/// <summary>
	/// Arguments arrive in source order, source1 through source4.
	/// </summary>
	private readonly Func<T1, T2, T3, T4, TResult> calculate;

	public ChangeWatcher5(BindableBase<T1> source1, BindableBase<T2> source2, BindableBase<T3> source3, BindableBase<T4> source4, Func<T1, T2, T3, T4, TResult> calculate)
	{
		this.source1 = source1;
		this.source2 = source2;
		this.source3 = source3;
		this.source4 = source4;
		this.calculate = calculate;
	}

	public void CheckChanges()
	{
		if (!this.isBound)
		{
			return;
		}
		this.UpdateValue(this.calculate(this.source1.Value, this.source2.Value, this.source3.Value, this.source4.Value));
	}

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

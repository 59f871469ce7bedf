/*
 * Derived bindable value computed from three source bindables by one function. Connect hands this
 * watcher to each source and keeps the returned actions; CheckChanges, once bound, reads all three
 * current values and passes the function's result to UpdateValue.
 */
using System;

public partial class ChangeWatcher4<T1, T2, T3, TResult> : SubscriptionBase<TResult>, IHandler
{
	private readonly BindableBase<T1> source1;

	private readonly BindableBase<T2> source2;

	private readonly BindableBase<T3> source3;

	private readonly Func<T1, T2, T3, TResult> calculate;

	public ChangeWatcher4(BindableBase<T1> source1, BindableBase<T2> source2, BindableBase<T3> source3, Func<T1, T2, T3, TResult> calculate)
	{
		this.source1 = source1;
		this.source2 = source2;
		this.source3 = source3;
		this.calculate = calculate;
	}

	public void CheckChanges()
	{
		// Unbound watchers skip the calculation entirely.
		if (!this.isBound)
		{
			return;
		}
		this.UpdateValue(this.calculate(this.source1.Value, this.source2.Value, this.source3.Value));
	}

	public override void Connect()
	{
		base.AddSubscriptions(new Action[]
		{
			this.source1.Subscribe(this),
			this.source2.Subscribe(this),
			this.source3.Subscribe(this)
		});
	}
}

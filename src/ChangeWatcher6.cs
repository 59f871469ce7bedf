/*
 * Derived bindable value computed from five source bindables by one function. Connect hands this
 * watcher to all five sources and stores the returned actions, which Unbind and Disconnect later
 * invoke; CheckChanges, only after Bind has set isBound, reads the five current values and
 * forwards the result to UpdateValue.
 */
using System;

public partial class ChangeWatcher6<T1, T2, T3, T4, T5, TResult> : SubscriptionBase<TResult>, IHandler
{
	private readonly BindableBase<T1> source1;

	private readonly BindableBase<T2> source2;

	private readonly BindableBase<T3> source3;

	private readonly BindableBase<T4> source4;

	private readonly BindableBase<T5> source5;

	private readonly Func<T1, T2, T3, T4, T5, TResult> calculate;

	public ChangeWatcher6(BindableBase<T1> source1, BindableBase<T2> source2, BindableBase<T3> source3, BindableBase<T4> source4, BindableBase<T5> source5, Func<T1, T2, T3, T4, T5, TResult> calculate)
	{
		this.source1 = source1;
		this.source2 = source2;
		this.source3 = source3;
		this.source4 = source4;
		this.source5 = source5;
		this.calculate = calculate;
	}

	public void CheckChanges()
	{
		// Skipping when unbound means no calculation before the first handler.
		if (!this.isBound)
		{
			return;
		}
		this.UpdateValue(this.calculate(this.source1.Value, this.source2.Value, this.source3.Value, this.source4.Value, this.source5.Value));
	}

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

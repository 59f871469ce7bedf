/*
 * Derived bindable value computed from one source bindable by a function; CheckChanges recomputes
 * it only while bound.
 */
using System;

public partial class ChangeWatcher2<T1, TResult> : SubscriptionBase<TResult>, IHandler
{
	private readonly BindableBase<T1> source1;

	private readonly Func<T1, TResult> calculate;

	public ChangeWatcher2(BindableBase<T1> source1, Func<T1, TResult> calculate)
	{
		this.source1 = source1;
		this.calculate = calculate;
	}

	public void CheckChanges()
	{
		if (this.isBound)
		{
			this.UpdateValue(this.calculate(this.source1.Value));
		}
	}

	public override void Connect()
	{
		// The single returned action is what Unbind and Disconnect later invoke.
		base.AddSubscriptions(new Action[]
		{
			this.source1.Subscribe(this)
		});
	}
}

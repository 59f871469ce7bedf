/*
 * Derived bindable value computed from two source bindables by one function. Connect hands this
 * watcher to both sources, and CheckChanges recomputes only once Bind has set isBound.
 */
using System;

public partial class ChangeWatcher3<T1, T2, TResult> : SubscriptionBase<TResult>, IHandler
{
	private readonly BindableBase<T1> source1;

	private readonly BindableBase<T2> source2;

	private readonly Func<T1, T2, TResult> calculate;

	public ChangeWatcher3(BindableBase<T1> source1, BindableBase<T2> source2, Func<T1, T2, TResult> calculate)
	{
		this.source1 = source1;
		this.source2 = source2;
		this.calculate = calculate;
	}

	public void CheckChanges()
	{
		if (!this.isBound)
		{
			return;
		}
		// Values are read fresh from both sources at call time.
		this.UpdateValue(this.calculate(this.source1.Value, this.source2.Value));
	}

	public override void Connect()
	{
		base.AddSubscriptions(new Action[]
		{
			this.source1.Subscribe(this),
			this.source2.Subscribe(this)
		});
	}
}

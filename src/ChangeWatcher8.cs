/*
 * Derived bindable value computed from seven source bindables by one function. Connect, triggered
 * by the first Bind, hands this watcher to each of the seven sources and stores the returned
 * actions so Unbind and Disconnect can invoke them; CheckChanges reads all seven current values
 * and sends the result through UpdateValue.
 */
using System;

public partial class ChangeWatcher8<T1, T2, T3, T4, T5, T6, T7, TResult> : SubscriptionBase<TResult>, IHandler
{
	private readonly BindableBase<T1> source1;

	private readonly BindableBase<T2> source2;

	private readonly BindableBase<T3> source3;

	private readonly BindableBase<T4> source4;

	private readonly BindableBase<T5> source5;

	private readonly BindableBase<T6> source6;

	private readonly BindableBase<T7> source7;

	private readonly Func<T1, T2, T3, T4, T5, T6, T7, TResult> calculate;

	public ChangeWatcher8(BindableBase<T1> source1, BindableBase<T2> source2, BindableBase<T3> source3, BindableBase<T4> source4, BindableBase<T5> source5, BindableBase<T6> source6, BindableBase<T7> source7, Func<T1, T2, T3, T4, T5, T6, T7, TResult> calculate)
	{
		this.source1 = source1;
		this.source2 = source2;
		this.source3 = source3;
		this.source4 = source4;
		this.source5 = source5;
		this.source6 = source6;
		this.source7 = source7;
		this.calculate = calculate;
	}

	public void CheckChanges()
	{
		// Until Bind sets isBound, calls return without computing.
		if (!this.isBound)
		{
			return;
		}
		this.UpdateValue(this.calculate(this.source1.Value, this.source2.Value, this.source3.Value, this.source4.Value, this.source5.Value, this.source6.Value, this.source7.Value));
	}

	public override void Connect()
	{
		// AddSubscriptions replaces, not appends to, the stored action array.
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

using System;

public partial class ChangeWatcher3<T, U, V> : SubscriptionBase<V>, IHandler
{
	private readonly BindableBase<T> source1;

	private readonly BindableBase<U> source2;

	private readonly Func<T, U, V> calculate;

	public ChangeWatcher3(BindableBase<T> source1, BindableBase<U> source2, Func<T, U, V> calculate)
	{
		this.source1 = source1;
		this.source2 = source2;
		this.calculate = calculate;
	}

	/// <summary>
	/// Skipped when unbound, so no value is computed without a listener.
	/// </summary>
	public void CheckChanges()
	{
		if (!this.isBound)
		{
			return;
		}
		this.UpdateValue(this.calculate(this.source1.Value, this.source2.Value));
	}

	/// <summary>
	/// Both returned unsubscribe actions are stored together, replacing earlier ones.
	/// </summary>
	public override void Connect()
	{
		base.AddSubscriptions(new Action[]
		{
			this.source1.Subscribe(this),
			this.source2.Subscribe(this)
		});
	}
}

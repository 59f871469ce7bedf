/// <summary>
/// Bindable value whose setter passes each assignment straight to UpdateValue.
/// </summary>
public class BindableState<T> : BindableBase<T>
{
	public override T Value
	{
		set
		{
			this.UpdateValue(value);
		}
	}
}

/// <summary>
/// Receives CheckChanges from BindableBase after its value changes.
/// </summary>
public interface IHandler
{
	void CheckChanges();
}

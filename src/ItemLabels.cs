/// <summary>
/// Holds two static label strings, which the empty static constructor leaves unset.
/// </summary>
public abstract class ItemLabels
{
	public static string Safe;

	public static string InvincibleBalaclava;

	static ItemLabels()
	{
	}
}

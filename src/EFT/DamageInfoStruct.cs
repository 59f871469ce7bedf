namespace EFT;

public struct DamageInfoStruct
{
	/// <summary>
	/// Who caused the damage.
	/// </summary>
	public Player Player;
}

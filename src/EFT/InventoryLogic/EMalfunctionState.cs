/*
 * Weapon states: no malfunction, or a misfire.
 */
namespace EFT.InventoryLogic;

public enum EMalfunctionState
{
	None,
	Misfire
}

/*
 * A slot that casts its parent item to a requested type, false on mismatch.
 */
namespace EFT.InventoryLogic;

public class WeaponItemSlot : Slot
{
	public WeaponItemSlot(string id) : base(id)
	{
	}

	public bool TryGetItemAs<T>(out T item) where T : class
	{
		item = this.ParentItem as T;
		return item != null;
	}
}

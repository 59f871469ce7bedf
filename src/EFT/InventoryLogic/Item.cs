/*
 * Items own slots and sit in one: the constructor makes the item each slot's ParentItem, and Owner
 * is set by the slot it is added to. Components are looked up by type.
 */
using System.Collections.Generic;
using System.Linq;

namespace EFT.InventoryLogic;

public interface IItemComponent
{
}

public class Item
{
	public Item(params Slot[] slots)
	{
		this.AllSlots = slots;
		foreach (Slot slot in slots)
		{
			slot.ParentItem = this;
		}
	}

	public IReadOnlyList<Slot> AllSlots { get; }

	public Slot Owner { get; set; }

	public List<IItemComponent> Components { get; } = new List<IItemComponent>();

	public IEnumerable<T> GetAllItemComponents<T>(bool includeInactive)
	{
		return this.Components.OfType<T>();
	}
}

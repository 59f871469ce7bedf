using System;
using System.Collections.Generic;

namespace EFT.InventoryLogic;

public class Slot : GClass3043
{
	public Slot(string id)
	{
		this.Id = id;
	}

	public string Id { get; }

	public Item ContainedItem { get; private set; }

	public Item ParentItem { get; set; }

	public bool MergeSlotWithChildren { get; set; }

	public void Add(Item item)
	{
		this.ContainedItem = item;
		item.Owner = this;
	}

	public override IEnumerable<Item> method_11(Func<Item, bool> filter)
	{
		if (this.ContainedItem != null && (filter == null || filter(this.ContainedItem)))
		{
			yield return this.ContainedItem;
		}
	}

	/// <summary>
	/// From the slot's item upward, through the slots the items sit in, the first item that is a T.
	/// </summary>
	public bool TryGetItemComponentInParent<T>(out T component)
	{
		for (Item item = this.ParentItem; item != null; item = item.Owner?.ParentItem)
		{
			if (item is T found)
			{
				component = found;
				return true;
			}
		}
		component = default;
		return false;
	}
}

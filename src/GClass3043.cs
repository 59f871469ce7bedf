using System;
using System.Collections.Generic;
using EFT.InventoryLogic;

/// <summary>
/// An item container; method_11 yields the items directly in it that pass the filter (null: all).
/// </summary>
public abstract class GClass3043
{
	public abstract IEnumerable<Item> method_11(Func<Item, bool> filter);
}

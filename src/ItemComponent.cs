/*
 * Base component tied to one item; Serialized is true unless a subclass overrides it.
 */
using EFT.InventoryLogic;
using Newtonsoft.Json;

public class ItemComponent : IItemComponent
{
	public ItemComponent(Item item)
	{
		this.Item = item;
	}
	
	public virtual bool Serialized
	{
		get
		{
			return true;
		}
	}

	
	public readonly Item Item;
}

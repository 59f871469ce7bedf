using EFT.InventoryLogic;
using Newtonsoft.Json;

public class ItemComponent : IItemComponent
{
	
	/// <summary>
	/// Components are serialized unless a subclass overrides this to return false.
	/// </summary>
	public virtual bool Serialized
	{
		get
		{
			return true;
		}
	}

	
	public readonly Item Item;
}

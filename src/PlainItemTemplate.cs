/*
 * Template class that adds nothing to ItemTemplate beyond its own type.
 */
using EFT.InventoryLogic;
using Newtonsoft.Json;

public class PlainItemTemplate : ItemTemplate
{
	public PlainItemTemplate()
	{
	}
}

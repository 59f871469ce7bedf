/*
 * A template type extending ItemTemplate with nothing added.
 */
using EFT.InventoryLogic;

public class MagazineTemplateClass : ItemTemplate
{
}

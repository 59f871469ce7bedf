/*
 * An item template with no members; MagazineTemplateClass extends it.
 */
namespace EFT.InventoryLogic;

public class ItemTemplate
{
}

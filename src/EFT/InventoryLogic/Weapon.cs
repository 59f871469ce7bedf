namespace EFT.InventoryLogic;

public class Weapon : Item
{
	public Weapon(params Slot[] slots) : base(slots)
	{
	}

	public Item ChamberedAmmo { get; private set; }

	/// <summary>
	/// The ammo in that camora of the cylinder held in one of the weapon's slots becomes the chambered one.
	/// </summary>
	public void SetAmmoInChamber(int camoraIndex)
	{
		foreach (Slot slot in this.AllSlots)
		{
			if (slot.ContainedItem is CylinderMagazineItemClass cylinder)
			{
				this.ChamberedAmmo = cylinder.Camoras[camoraIndex].ContainedItem;
			}
		}
	}
}

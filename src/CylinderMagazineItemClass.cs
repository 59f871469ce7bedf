/*
 * Base for a cylinder item whose slots are its camoras, named camora_0 onward. The current camora
 * is looked up by index, so CurrentCamora throws when the index lies outside 0 to the count minus
 * one; FreeCamoraSlots counts the empty ones. Moving the index is left to subclasses.
 */
using System.Collections.Generic;
using System.Linq;
using EFT.InventoryLogic;

public abstract class CylinderMagazineItemClass : Item
{
	protected CylinderMagazineItemClass(int camoraCount) : base(Enumerable.Range(0, camoraCount).Select(i => new Slot("camora_" + i)).ToArray())
	{
	}

	public IReadOnlyList<Slot> Camoras => this.AllSlots;

	public int CurrentCamoraIndex { get; set; }

	public Slot CurrentCamora => this.Camoras[this.CurrentCamoraIndex];

	public int FreeCamoraSlots => this.Camoras.Count(camora => camora.ContainedItem == null);

	public bool AllowFeed { get; set; }

	public int FeedOffset { get; set; }

	public EMalfunctionState MalfunctionState { get; set; }

	public abstract void SetNotEmptyCamoraAsActive();

	public abstract void IncrementCamoraIndex(bool rollToZeroCamora = false);

	public abstract void ResetCamoraIndex();

	public abstract void DryFireIncrementCamoraIndex();
}

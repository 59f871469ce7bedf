/*
 * Cylinder magazine whose chamber index moves on its own. Each move clears the malfunction state,
 * logs the new chamber and tells the owning weapon which chamber to load from. AllowFeed sets both
 * the step size and the reset position.
 */
using EFT.InventoryLogic;
using Newtonsoft.Json;
using UnityEngine;

public class SpringDrivenCylinderItemClass : CylinderMagazineItemClass
{
	public SpringDrivenCylinderItemClass(int camoraCount) : base(camoraCount)
	{
	}

	public override void SetNotEmptyCamoraAsActive()
    {
        // Each pass sets the index to 0 because rollToZeroCamora is true, so any positive
        // FreeCamoraSlots ends at chamber 0, and zero leaves the index unchanged.
        for (int i = 0; i < FreeCamoraSlots; i++) IncrementCamoraIndex(true);
    }

    public override void IncrementCamoraIndex(bool rollToZeroCamora = false)
    {
        int incrementLength = !AllowFeed ? 2 : 1;

        MalfunctionState = EMalfunctionState.None;
        // Wraps on the chamber count, e.g. 6 chambers at index 4: feed gives (4+1)%6=5, no feed
        // gives (4+2)%6=0.
        int result = (CurrentCamoraIndex + incrementLength) % Camoras.Count;
        CurrentCamoraIndex = rollToZeroCamora ? 0 : result;

        BsgLogger.Debug(false, $"DEVTEST: carousel index advanced to {CurrentCamoraIndex}, camora is {CurrentCamora.Id}, feedOffset is {FeedOffset}",
            "SpringDrivenCylinderItemClass.IncrementCamoraIndex");
        // When the owner is a WeaponItemSlot, the weapon is read from the slot; otherwise it is
        // looked up among the parents. If none is found, the chamber is not updated.
        Weapon weapon;
        if (Owner is WeaponItemSlot wslot) wslot.TryGetItemAs(out weapon);         
        else Owner.TryGetItemComponentInParent(out weapon);
        if (weapon != null)
        {
            weapon.SetAmmoInChamber(CurrentCamoraIndex);
        }
    }

    public override void ResetCamoraIndex()
    {
        MalfunctionState = EMalfunctionState.None;
        // Chamber 1 when feeding is not allowed, 0 otherwise.
        CurrentCamoraIndex = AllowFeed ? 0 : 1;

        BsgLogger.Debug(false, $"DEVTEST: Carousel reset to {CurrentCamoraIndex}",
            "SpringDrivenCylinderItemClass.ResetCamoraIndex");
        Weapon weapon;
        if (Owner is WeaponItemSlot wslot) wslot.TryGetItemAs(out weapon);
        else Owner.TryGetItemComponentInParent(out weapon);
        if (weapon != null)
        {
            weapon.SetAmmoInChamber(CurrentCamoraIndex);
        }
    }

    /// <summary>
    /// Empty override: a dry fire leaves the index unchanged.
    /// </summary>
    public override void DryFireIncrementCamoraIndex()
     {
     }

}

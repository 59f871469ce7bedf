/*
 * Tests item tree queries in ItemCollectionUtils, the singleton id generator, the scan order of
 * DerivedTypeRegistry, cylinder chamber stepping and RangeItemAttribute copying. The RegistryBase
 * fixture types, through their declaration order and their FirstImplementation and
 * LastImplementation markers, set what the registry scan is expected to return. Item trees are
 * built from slots, and the slot flag MergeSlotWithChildren controls which branches the
 * merged-only query follows.
 */
using System;
using System.Collections.Generic;
using Comfort.Common;
using EFT;
using EFT.InventoryLogic;
using UnityEngine;
using Xunit;

/// <summary>
/// Base for the registry fixtures; the scan should return only FoundFirst and FoundSecond.
/// </summary>
public class RegistryBase
{
}

public class FoundFirst : RegistryBase
{
}

/// <summary>
/// Although it derives from RegistryBase, the FirstImplementation marker is expected to make the
/// scan skip this type.
/// </summary>
[FirstImplementation]
public class Skipped : RegistryBase
{
}

public class FoundSecond : RegistryBase
{
}

/// <summary>
/// ScanEnd does not derive from RegistryBase, yet its LastImplementation marker is expected to end
/// the scan, so NeverReached is not collected.
/// </summary>
[LastImplementation]
public class ScanEnd
{
}

public class NeverReached : RegistryBase
{
}

public class ItemTests
{
	[Fact]
	public void ItemTreeQueriesFollowSlotsAndContainers()
	{
		Slot mount = new Slot("mount");
		Item scope = new Item(mount);
		Weapon lens = new Weapon();
		mount.Add(lens);
		Slot merged = new Slot("merged") { MergeSlotWithChildren = true };
		Slot plain = new Slot("plain");
		Item root = new Item(merged, plain);
		merged.Add(scope);
		Item grip = new Item();
		plain.Add(grip);
		Slot top = new Slot("top");
		top.Add(root);
		root.Components.Add(new ItemComponent(root));
		ItemComponent scopeComponent = new ItemComponent(scope);
		scope.Components.Add(scopeComponent);

		List<Item> items = new List<Item>();
		// Depth first over every slot: root, scope from merged, lens inside scope's mount, then
		// grip from plain.
		ItemCollectionUtils.GetAllItemsNonAlloc(root, items, false, true);
		Assert.Equal(new[] { root, scope, lens, grip }, items);
		items.Clear();
		// With true, only slots marked MergeSlotWithChildren are followed, so lens in mount and
		// grip in plain are left out.
		ItemCollectionUtils.GetAllItemsNonAlloc<Item>(root, items, true);
		Assert.Equal(new[] { root, scope }, items);
		List<Weapon> weapons = new List<Weapon>();
		ItemCollectionUtils.GetAllAssembledItems(root, weapons);
		Assert.Equal(new[] { lens }, weapons);
		items.Clear();
		// Starting from the slot gives the same depth-first order as starting from root.
		ItemCollectionUtils.GetAllItemsFromCollectionNonAlloc(top, items);
		Assert.Equal(new[] { root, scope, lens, grip }, items);
		items.Clear();
		// Several collections give only their direct contents, root from top and grip from plain,
		// and a null input adds nothing.
		ItemCollectionUtils.GetAllItemsFromCollectionsNonAlloc(new[] { top, plain }, items);
		ItemCollectionUtils.GetAllItemsFromCollectionsNonAlloc(null, items);
		Assert.Equal(new[] { root, grip }, items);
		List<ItemComponent> components = new List<ItemComponent>();
		// Components of the root itself are excluded; only the component of the descendant scope
		// is returned.
		ItemCollectionUtils.GetItemComponentsInChildrenNonAlloc(root, components);
		Assert.Equal(new[] { scopeComponent }, components);
	}

	[Fact]
	public void IdsComeFromTheRegisteredGeneratorAndRollBack()
	{
		Singleton<IIdGenerator>.Create(new IdGenerator());
		MongoID first = ItemCollectionUtils.SingletonIdGenerator.Instance.NextId;
		MongoID second = ItemCollectionUtils.SingletonIdGenerator.Instance.NextId;
		// RollBack makes the next id repeat second.
		ItemCollectionUtils.SingletonIdGenerator.Instance.RollBack();
		Assert.NotEqual(first, second);
		Assert.Equal(second, ItemCollectionUtils.SingletonIdGenerator.Instance.NextId);
		Assert.Equal(24, first.ToString().Length);
	}

	[Fact]
	public void RegistrySkipsFirstImplementationAndStopsAtLast()
	{
		DerivedTypeRegistry.Init();
		List<Type> types = new List<Type>();
		DerivedTypeRegistry.CollectDerivedTypes(typeof(RegistryBase), types);
		// A null base type adds nothing.
		DerivedTypeRegistry.CollectDerivedTypes(null, types);
		Assert.Equal(new[] { typeof(FoundFirst), typeof(FoundSecond) }, types);
		types.Clear();
		DerivedTypeRegistry.CollectDerivedTypes(typeof(Item), types);
		Assert.Contains(typeof(Weapon), types);
		Assert.Contains(typeof(SpringDrivenCylinderItemClass), types);
	}

	[Fact]
	public void SpringDrivenCylinderStepsWrapsResetsAndChambers()
	{
		// Camoras 0 to 4 are loaded and camora 5 stays empty.
		SpringDrivenCylinderItemClass cylinder = new SpringDrivenCylinderItemClass(6) { AllowFeed = true };
		for (int i = 0; i < 5; i++)
		{
			cylinder.Camoras[i].Add(new Item());
		}
		WeaponItemSlot magazine = new WeaponItemSlot("magazine");
		Weapon weapon = new Weapon(magazine);
		magazine.Add(cylinder);
		cylinder.CurrentCamoraIndex = 4;
		cylinder.MalfunctionState = EMalfunctionState.Misfire;
		// Stepping from 4 to 5 clears the misfire and chambers nothing, because camora 5 is empty;
		// the next step wraps to 0 and chambers that camora's round.
		cylinder.IncrementCamoraIndex();
		Assert.Equal((5, EMalfunctionState.None, null), (cylinder.CurrentCamoraIndex, cylinder.MalfunctionState, weapon.ChamberedAmmo));
		cylinder.IncrementCamoraIndex();
		Assert.Equal((0, cylinder.Camoras[0].ContainedItem), (cylinder.CurrentCamoraIndex, weapon.ChamberedAmmo));
		cylinder.AllowFeed = false;
		// With feeding off, this step is expected to land on index 2, and the reset below on index
		// 1 with its round chambered.
		cylinder.IncrementCamoraIndex();
		Assert.Equal(2, cylinder.CurrentCamoraIndex);
		cylinder.ResetCamoraIndex();
		Assert.Equal((1, cylinder.Camoras[1].ContainedItem), (cylinder.CurrentCamoraIndex, weapon.ChamberedAmmo));
		cylinder.SetNotEmptyCamoraAsActive();
		Assert.Equal(0, cylinder.CurrentCamoraIndex);

		SpringDrivenCylinderItemClass loose = new SpringDrivenCylinderItemClass(2) { AllowFeed = false };
		Slot plain = new Slot("plain");
		Weapon other = new Weapon(plain);
		plain.Add(loose);
		loose.Camoras[1].Add(new Item());
		// In a plain slot with feeding off, a reset still chambers the round from camora 1, the
		// only loaded one.
		loose.ResetCamoraIndex();
		Assert.Same(loose.Camoras[1].ContainedItem, other.ChamberedAmmo);
	}

	[Fact]
	public void RangeCopyTakesRangeAndKeepsDelta()
	{
		Func<float> delta = () => 1f;
		RangeItemAttribute attribute = new RangeItemAttribute { Delta = delta };
		// CopyFrom takes Range from the source but keeps the receiver's own Delta.
		attribute.CopyFrom(new RangeItemAttribute { Range = new Vector2(1f, 2f), Delta = () => 9f });
		Assert.Equal(new Vector2(1f, 2f), attribute.Range);
		Assert.Same(delta, attribute.Delta);
	}
}

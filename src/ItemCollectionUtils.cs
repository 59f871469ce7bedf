/*
 * Flattens item trees into lists by walking from collections to the items they hold and from items
 * down through their slots. Most methods fill a caller-supplied list without clearing it, so
 * results accumulate across calls. Recursive helpers borrow a temporary list from GClass1186 and
 * hand it back with Release when the walk ends. A nested generator forwards id requests to
 * whichever IIdGenerator the Singleton holds.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Comfort.Common;
using EFT;
using EFT.InventoryLogic;
using JetBrains.Annotations;
using UnityEngine;

public abstract partial class ItemCollectionUtils
{
	/// <summary>
	/// The collection first, then every slot of every item in it, depth-first.
	/// </summary>
	public static IEnumerable<GClass3043> GetAllChildContainers(GClass3043 collection)
	{
		yield return collection;
		// Items come from method_11(null), and the recursion descends through each item's slots,
		// so a slot holding an item with its own slots yields further containers.
		foreach (Item item in collection.method_11(null))
		{
			foreach (Slot slot in item.AllSlots)
			{
				foreach (GClass3043 container in ItemCollectionUtils.GetAllChildContainers(slot))
				{
					yield return container;
				}
			}
		}
	}

	/// <summary>
	/// The items directly in the item's slots; onlyMerged keeps the slots merged with their children.
	/// </summary>
	public static void GetAllItemsNonAlloc(Item thisItem, [NotNull] List<Item> preAllocatedList, bool onlyMerged)
	{
		foreach (Slot slot in thisItem.AllSlots)
		{
			if (slot.ContainedItem != null && (!onlyMerged || slot.MergeSlotWithChildren))
			{
				preAllocatedList.Add(slot.ContainedItem);
			}
		}
	}

	/// <summary>
	/// Only the items held directly by each collection are added, and their slots are not walked. A
	/// null sequence leaves the list as it was.
	/// </summary>
	public static void GetAllItemsFromCollectionsNonAlloc(IEnumerable<GClass3043> topLevelCollections, List<Item> preAllocatedList)
	{
		if (topLevelCollections == null)
		{
			return;
		}
		foreach (GClass3043 collection in topLevelCollections)
		{
			foreach (Item item in collection.method_11(null))
			{
				preAllocatedList.Add(item);
			}
		}
	}

	
	/// <summary>
	/// Depth-first walk. For example, if A's slots hold merged B and unmerged C, onlyMerged true
	/// visits A and then B only. includeParent applies just to the first item, since every
	/// recursive call passes true.
	/// </summary>
	public static void GetAllItemsNonAlloc<T>(Item thisItem, [NotNull] List<T> preAllocatedList, bool onlyMerged = false, bool includeParent = true) where T : Item
	{
		if (thisItem is T t && includeParent)
		{
			preAllocatedList.Add(t);
		}
		List<Item> childItems = GClass1186<List<Item>>.GetNew();
		ItemCollectionUtils.GetAllItemsNonAlloc(thisItem, childItems, onlyMerged);
		foreach (Item childItem in childItems)
		{
			ItemCollectionUtils.GetAllItemsNonAlloc<T>(childItem, preAllocatedList, onlyMerged, true);
		}
		childItems.Release<Item>();
	}

	
	public static void GetAllItemsFromCollectionNonAlloc(GClass3043 topLevelCollection, List<Item> preAllocatedList)
	{
		// Null containers are dropped before their items are read, and every level of the slot
		// tree contributes, unlike the plural variant.
		foreach (Item item in (from container in ItemCollectionUtils.GetAllChildContainers(topLevelCollection)
		where container != null
		select container).SelectMany((GClass3043 container) => container.method_11(null)))
		{
			preAllocatedList.Add(item);
		}
	}

	public static void GetAllAssembledItems<T>(Item thisItem, [NotNull] List<T> preAllocatedList) where T : Item
	{
		if (thisItem is T)
		{
			preAllocatedList.Add(thisItem as T);
		}
		List<Item> assembledItems = GClass1186<List<Item>>.GetNew();
		ItemCollectionUtils.GetAllAssembledItemsNonAlloc(thisItem, assembledItems);
		foreach (Item assembledItem in assembledItems)
		{
			T t = assembledItem as T;
			if (t != null)
			{
				preAllocatedList.Add(t);
			}
		}
		assembledItems.Release<Item>();
	}

	
	/// <summary>
	/// Pre-order: each contained item is added before its own descendants, so a parent always
	/// precedes its children in the list.
	/// </summary>
	public static void GetAllAssembledItemsNonAlloc(Item thisItem, [NotNull] List<Item> preAllocatedList)
	{
		foreach (Slot slot in from s in thisItem.AllSlots
		where s.ContainedItem != null
		select s)
		{
			preAllocatedList.Add(slot.ContainedItem);
			ItemCollectionUtils.GetAllAssembledItemsNonAlloc(slot.ContainedItem, preAllocatedList);
		}
	}

	
	public static void GetItemComponentsInChildrenNonAlloc<T>(Item thisItem, [NotNull] List<T> preAllocatedList, bool onlyMerged = true) where T : ItemComponent
	{
		// Only the components of descendants are gathered here; thisItem's own components are not.
		List<Item> assembledItems = GClass1186<List<Item>>.GetNew();
		ItemCollectionUtils.GetAllAssembledItemsNonAlloc(thisItem, assembledItems);
		foreach (Item item in assembledItems)
		{
			foreach (T t in item.GetAllItemComponents<T>(false))
			{
				if (t != null)
				{
					preAllocatedList.Add(t);
				}
			}
		}
		assembledItems.Release<Item>();
		if (thisItem is T)
		{
			preAllocatedList.Add(thisItem as T);
		}
	}

	public class SingletonIdGenerator : IIdGenerator
	{
		public static ItemCollectionUtils.SingletonIdGenerator Instance = new ItemCollectionUtils.SingletonIdGenerator();

		public MongoID NextId
		{
			get
			{
				// Resolved on every call, so a generator later put into the Singleton is used
				// without recreating Instance.
				return Singleton<IIdGenerator>.Instance.NextId;
			}
		}

		public void RollBack()
		{
			Singleton<IIdGenerator>.Instance.RollBack();
		}
	}
}

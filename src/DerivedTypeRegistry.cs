/*
 * Builds, once per type load, a static list of types from Item's assembly that pass a name check
 * and a base-type test, and keeps Item's type in a small cache object.
 */
using System;
using System.Collections.Generic;
using EFT.InventoryLogic;
using Newtonsoft.Json.Linq;

public abstract partial class DerivedTypeRegistry
{

	private static readonly List<Type> derivedTypes;

	private static readonly DerivedTypeRegistry.TypeRegistryCache typeCache;

	static DerivedTypeRegistry()
	{
		Type type = typeof(Item);
		DerivedTypeRegistry.derivedTypes = new List<Type>(10);
		DerivedTypeRegistry.CollectDerivedTypes(type, DerivedTypeRegistry.derivedTypes);
		DerivedTypeRegistry.typeCache = new DerivedTypeRegistry.TypeRegistryCache(type);
	}

	public class TypeRegistryCache
	{
		public readonly Type Type;

		public TypeRegistryCache(Type type)
		{
			this.Type = type;
		}
	}

	/// <summary>
	/// Empty body; calling it makes the static constructor run first.
	/// </summary>
	public static void Init()
	{
	}

	/// <summary>
	/// Appends to totalTypes without clearing it. Scanning stops at the first type marked
	/// LastImplementationAttribute, in assembly order, and types marked
	/// FirstImplementationAttribute are skipped.
	/// </summary>
	public static void CollectDerivedTypes(Type baseType, List<Type> totalTypes)
	{
		if (!GStruct94.smethod_0(nameof(EncyclopediaCategoryClass), baseType))
		{
			return;
		}
		foreach (Type type in baseType.Assembly.GetTypes())
		{
			if (Attribute.GetCustomAttribute(type, typeof(LastImplementationAttribute)) != null)
			{
				break;
			}
			if (Attribute.GetCustomAttribute(type, typeof(FirstImplementationAttribute)) == null)
			{
				if (Class1486.smethod_4(type, baseType))
				{
					totalTypes.Add(type);
				}
			}
		}
	}
}

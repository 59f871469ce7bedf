using System.Collections.Generic;
using System.Linq;

public static class CollectionExtensions
{
	/// <summary>
	/// Clears a list taken from GClass1186 and hands it back to the pool.
	/// </summary>
	public static void Release<T>(this List<T> list)
	{
		list.Clear();
		GClass1186<List<T>>.Return(list);
	}

	public static bool IsEmpty<T>(this IEnumerable<T> source)
	{
		return !source.Any();
	}
}

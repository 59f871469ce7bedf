using System.Collections.Generic;

/// <summary>
/// A pool: GetNew hands out a free instance, Return takes one back.
/// </summary>
public static class GClass1186<T> where T : class, new()
{
	private static readonly Stack<T> free = new Stack<T>();

	public static T GetNew()
	{
		return GClass1186<T>.free.Count > 0 ? GClass1186<T>.free.Pop() : new T();
	}

	public static void Return(T instance)
	{
		GClass1186<T>.free.Push(instance);
	}
}

/*
 * Tells whether a type derives from another; a type is not its own subclass.
 */
using System;

public static class Class1486
{
	public static bool smethod_4(Type type, Type baseType)
	{
		return type.IsSubclassOf(baseType);
	}
}

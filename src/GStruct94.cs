using System;

public struct GStruct94
{
	/// <summary>
	/// False, with the name logged, when the value is null.
	/// </summary>
	public static bool smethod_0(string name, object value)
	{
		if (value == null)
		{
			Console.WriteLine(name + " is null");
			return false;
		}
		return true;
	}
}

/*
 * Prints source and message to the console, only when enabled.
 */
using System;

public static class BsgLogger
{
	public static void Debug(bool enabled, string message, string source)
	{
		if (enabled)
		{
			Console.WriteLine(source + ": " + message);
		}
	}
}

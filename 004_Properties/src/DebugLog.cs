/*
 * Calls to Write compile away unless DEBUG is defined, and the body itself does nothing.
 */
using System.Diagnostics;

internal sealed class DebugLog
{
	[Conditional("DEBUG")]
	public static void Write(string message)
	{
	}
}

/*
 * Builds guard-failure exceptions whose message names the failed condition. The Win32 variant
 * reads Marshal.GetLastWin32Error, so it belongs right after the failing native call.
 */
using System;
using System.Runtime.InteropServices;

internal sealed partial class LoaderException : ApplicationException
{
	public static LoaderException FromMessage(string message)
	{
		return new LoaderException(string.Format("Guard condition '{0}' evaluated to false!", message));
	}

	public static LoaderException FromLastWin32Error(string message)
	{
		return new LoaderException(string.Format("Guard condition '{0}' evaluated to false! Win32 error {1}.", message, Marshal.GetLastWin32Error()));
	}
}

/*
 * Computes two Windows capability flags once, in the static constructor, and exposes them through
 * getters. The session flag is checked only on NT 6.0 or later. An older system, or any exception
 * during the check, leaves it false.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

internal static class WindowsFeatures
{
	private static readonly bool isModernWindows;

	private static readonly bool sessionFeaturesAvailable;

	static WindowsFeatures()
	{
		OperatingSystem operatingSystem = Environment.OSVersion;
		WindowsFeatures.isModernWindows = (operatingSystem.Platform == PlatformID.Win32NT && operatingSystem.Version >= new Version(6, 0));
		if (WindowsFeatures.IsModernWindows())
		{
			try
			{
				WindowsFeatures.sessionFeaturesAvailable = WindowsFeatures.CheckSessionFeatures(operatingSystem);
			}
			catch
			{
				WindowsFeatures.sessionFeaturesAvailable = false;
			}
		}
	}

	public static bool IsModernWindows()
	{
		return WindowsFeatures.isModernWindows;
	}

	public static bool CanUseSessionFeatures()
	{
		return WindowsFeatures.sessionFeaturesAvailable;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool CheckSessionFeatures(OperatingSystem operatingSystem)
	{
		// Returns true off NT, on version 6.2.9200 or later, or when the process runs in a
		// non-zero session. Only an older NT release running in session 0 yields false.
		return operatingSystem.Platform != PlatformID.Win32NT || operatingSystem.Version >= new Version(6, 2, 9200) || Process.GetCurrentProcess().SessionId != 0;
	}
}

#region Using
using System;
using System.Security;
#endregion

internal static partial class PlatformDetector
{
  /// <summary>
  /// <c>true</c> when the current operating system is Windows Vista or 
  /// later; otherwise, <c>false</c>, if the operating system is <i>earlier</i> 
  /// than Windows Vista.
  /// </summary>
  private static readonly bool isVistaOrLater;

  private static readonly bool isWindowsXp;

  /// <summary>
  /// Initializes the <see cref="PlatformDetector"/> class.
  /// </summary>
  static PlatformDetector()
  {
    OperatingSystem system = Environment.OSVersion;

    // Vista is NT version 6.0; later releases, e.g. 6.1, also pass.
    PlatformDetector.isVistaOrLater = (
      // Current platform must be Win32 NT based (like Windows 2000,
      // Windows XP or Vista) and …
      (system.Platform == PlatformID.Win32NT) &&
      // … operating system must be Vista or later.
      (system.Version >= new Version(6, 0))
      );


    if (PlatformDetector.bkh())
    {
      // An exception escaping a static constructor would make the whole type unusable, so a failed
      // check just leaves the flag false.
      try
      {
        PlatformDetector.isWindowsXp = PlatformDetector.bkh(system);
      }
      catch
      {
        PlatformDetector.isWindowsXp = false;
      }
    }
  }
}

using System.Drawing;

internal static partial class NativeMethods
{
	[System.Flags]
	internal enum ShellFileInfoFlags : uint
	{
		SmallIcon = 0x1,
		SysIconIndex = 0x4000,
		UseFileAttributes = 0x10
	}
}

/// <summary>
/// The shell's small icon for a file extension, from the system image list.
/// </summary>
internal static class FileIconLoader
{
	private const uint FileAttributeNormal = 0x80;

	public static Image LoadSmallIcon(string extension)
	{
		NativeMethods.ShellFileInfo info;
		nint imageList = NativeMethods.SHGetFileInfo(extension, FileAttributeNormal, out info, (uint)System.Runtime.InteropServices.Marshal.SizeOf(typeof(NativeMethods.ShellFileInfo)),
			NativeMethods.ShellFileInfoFlags.SysIconIndex | NativeMethods.ShellFileInfoFlags.SmallIcon | NativeMethods.ShellFileInfoFlags.UseFileAttributes);
		using (Icon icon = Icon.FromHandle(NativeMethods.ImageList_GetIcon(imageList, info.IconIndex, 0)))
		{
			return icon.ToBitmap();
		}
	}

	public static Image LoadIconForExtension(string extension)
	{
		return LoadSmallIcon(extension);
	}
}

/// <summary>
/// The icon and logo that the forms built from 001_part (SoundConsentForm, AboutForm) ask for:
/// this program's window icon, and no logo.
/// </summary>
internal static class AppIcons
{
	internal static System.Drawing.Icon ffa() { return Resources2.ResourceIcon01(); }

	internal static object dgi() { return null; }
}

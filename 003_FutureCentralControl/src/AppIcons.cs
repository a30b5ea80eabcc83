/// <summary>
/// The icon and logo that the forms built from 001_part (SoundConsentForm, AboutForm) ask for,
/// from this program's own resources.
/// </summary>
internal static class AppIcons
{
	internal static System.Drawing.Icon ffa() { return ObveZa.FutureCentralControl.Properties.Resources.cif(); }

	internal static object dgi() { return ObveZa.FutureCentralControl.Properties.Resources.ResourceManager.GetObject("dgi"); }
}

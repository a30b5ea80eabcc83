using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Threading;
using ObveZa.Sound.Properties;
using Xunit;

public class LanguageTests
{
	// Switching the language keeps it in the settings, applies it and has AppStartup open MainForm again.
	[Fact]
	public void LanguageSwitchReopensMainFormInEnglish()
	{
		CultureInfo culture = Thread.CurrentThread.CurrentCulture, uiCulture = Thread.CurrentThread.CurrentUICulture;
		try
		{
			MainForm form = new MainForm(new string[0]);
			form.Show();
			form.SwitchLanguage(CultureChoice.English);
			Assert.True(form.IsDisposed);
			Assert.Equal("en-EN", Settings.Default.UserSelectedCulture);
			Assert.Equal("en", Thread.CurrentThread.CurrentUICulture.Name);
			Assert.Equal(FormChoice.MainForm, typeof(AppStartup).GetField("_nextFormMode", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));
		}
		finally
		{
			AppStartup.SetNextForm(FormChoice.Close, Point.Empty, Size.Empty);
			Settings.Default.UserSelectedCulture = "";
			Thread.CurrentThread.CurrentCulture = culture;
			Thread.CurrentThread.CurrentUICulture = uiCulture;
		}
	}
}

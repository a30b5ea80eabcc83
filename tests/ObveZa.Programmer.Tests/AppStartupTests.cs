using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ObveZa.Programmer.Properties;
using Xunit;
using static Ui;

public class AppStartupTests
{
	/// <summary>
	/// The second language item closes the window; Main opens a new one in that language.
	/// </summary>
	[Fact]
	public void LanguageItemReopensTheWindowInThatLanguage()
	{
		CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
		SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
		List<ProgramWindow> seen = new List<ProgramWindow>();
		using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 300 })
		{
			timer.Tick += delegate
			{
				ProgramWindow window = Application.OpenForms.OfType<ProgramWindow>().FirstOrDefault();
				if (window == null || seen.Contains(window))
					return;
				seen.Add(window);
				if (seen.Count == 1)
					Call(window, "m_menuInformationUC_Click", window, EventArgs.Empty);
				else
				{
					timer.Stop();
					window.Close();
				}
			};
			timer.Start();
			try
			{
				AppStartup.Main(new string[0]);
				Assert.Equal(2, seen.Count);
				Assert.Equal("de-DE", Settings.Default.UserSelectedCulture);
				Assert.Equal("de-DE", Thread.CurrentThread.CurrentUICulture.Name);
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = culture;
			}
		}
	}
}

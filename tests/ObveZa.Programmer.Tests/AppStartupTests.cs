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
		Assert.Equal(new[] { "2", "de-DE", "de-DE" }, RunLanguageItem("m_menuInformationUC_Click"));
	}

	/// <summary>
	/// The English item: the window reopens in the culture "en" (Mono knows no "en-EN"), the setting keeps "en-EN".
	/// </summary>
	[Fact]
	public void EnglishItemReopensTheWindowInEnglish()
	{
		Assert.Equal(new[] { "2", "en-EN", "en" }, RunLanguageItem("m_menuExitToolStripMenuItem_Click"));
	}

	/// <summary>
	/// Runs Main, clicks the language item in the first window and closes the second: the windows
	/// seen, the setting and the culture after Main.
	/// </summary>
	static string[] RunLanguageItem(string item)
	{
		// Main runs as in the program: with no synchronization context of xunit's that the
		// windows' Transports would take
		List<ProgramWindow> seen = new List<ProgramWindow>();
		string culture = null;
		SynchronizationContext.SetSynchronizationContext(null);
		CultureInfo before = Thread.CurrentThread.CurrentUICulture;
		Dictionary<string, object> values = Settings.Default.Properties.Cast<System.Configuration.SettingsProperty>().ToDictionary(p => p.Name, p => Settings.Default[p.Name]);
		string selected = null;
		try
		{
			using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 300 })
			{
				timer.Tick += delegate
				{
					ProgramWindow window = Application.OpenForms.OfType<ProgramWindow>().FirstOrDefault();
					if (window == null || seen.Contains(window))
						return;
					seen.Add(window);
					if (seen.Count == 1)
						Call(window, item, window, EventArgs.Empty);
					else
					{
						timer.Stop();
						window.Close();
					}
				};
				timer.Start();
				AppStartup.Main(new string[0]);
				culture = Thread.CurrentThread.CurrentUICulture.Name;
				selected = Settings.Default.UserSelectedCulture;
			}
		}
		finally
		{
			Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = before;
			// Main saved the settings: user.config back to the defaults, the run's values back in memory
			Settings.Default.Reset();
			foreach (KeyValuePair<string, object> value in values)
				Settings.Default[value.Key] = value.Value;
		}
		return new[] { seen.Count.ToString(), selected, culture };
	}
}

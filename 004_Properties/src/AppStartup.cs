using System;
using System.Threading;
using System.Windows.Forms;
using System.Configuration;
using System.IO;
using System.Drawing;

using ObveZa.Programmer.Properties;

/// <summary>
/// Start of the decoder programmer: upgrades the user settings, applies the chosen culture and
/// runs ProgramWindow, reopening it while a window asks for that through SetStartupLayout.
/// </summary>
static class AppStartup
{
	/// <summary>
	/// The window to open next; Close ends the loop in Main.
	/// </summary>
	public enum StateKind
	{
		Close,
		Maximized
	}

	/// <summary>
	/// The two language choices of ProgramWindow's language menu items.
	/// </summary>
	public enum ExitMode
	{
		Maximized,
		LTCSI
	}

	private static StateKind _nextFormMode = StateKind.Close;
	private static System.Globalization.CultureInfo selectedCulture = Thread.CurrentThread.CurrentUICulture;
	private static Point? _nextFormLocation = null;
	private static Size? _nextFormSize = null;

	public static System.Globalization.CultureInfo GetCulture()
	{ return selectedCulture; }

	// Applies the chosen culture and stores it in the user settings
	public static void SetUiCulture(ExitMode mode)
	{
		switch (mode)
		{
			case ExitMode.Maximized: Settings.Default.UserSelectedCulture = "en-EN"; selectedCulture = new System.Globalization.CultureInfo("en"); break;
			case ExitMode.LTCSI: Settings.Default.UserSelectedCulture = "de-DE"; selectedCulture = new System.Globalization.CultureInfo("de-DE"); break;
		}

		Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = selectedCulture;
	}

	/// <summary>
	/// Sets the window to show next, and where and how large it opens
	/// </summary>
	public static void SetStartupLayout(StateKind kind, Point position, Size size)
	{
		_nextFormMode = kind;
		_nextFormLocation = position;
		_nextFormSize = size;
	}

	[STAThread]
	internal static void Main(string[] args)
	{
		Application.EnableVisualStyles();
		Application.SetCompatibleTextRenderingDefault(false);

		try
		{
			// upgrade the user.config of an older version once, then mark it done
			if (!Settings.Default.StartedTwice)
			{ Settings.Default.Upgrade(); }
			Settings.Default.StartedTwice = true;

			// the user chosen language stays in use after a restart
			if ("en-EN".Equals(Settings.Default.UserSelectedCulture))
			{ SetUiCulture(ExitMode.Maximized); }
			else if ("de-DE".Equals(Settings.Default.UserSelectedCulture))
			{ SetUiCulture(ExitMode.LTCSI); }
		}
		catch (ConfigurationErrorsException ceex)
		{
			// a broken user.config: delete it and restart
			try
			{
				File.Delete(((ConfigurationErrorsException)ceex.InnerException).Filename);
				Application.Restart();
			}
			catch { }
			return;
		}

		_nextFormMode = StateKind.Maximized;

		while (_nextFormMode != StateKind.Close)
		{
			StateKind currentMode = _nextFormMode;
			_nextFormMode = StateKind.Close;
			Form next = null;
			switch (currentMode)
			{
				case StateKind.Maximized: next = new ProgramWindow(); break;
			}

			if (next == null) { break; }

			if (_nextFormLocation != null)
			{
				next.StartPosition = FormStartPosition.Manual;
				next.Location = _nextFormLocation.Value;
			}

			if (_nextFormSize != null)
			{ next.Size = _nextFormSize.Value; }

			Application.Run(next);
		}

		try { Settings.Default.Save(); } catch { }
	}
}

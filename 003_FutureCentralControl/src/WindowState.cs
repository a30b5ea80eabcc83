using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ObveZa.FutureCentralControl.Properties;

/// <summary>
/// Start of the central control: runs MainForm and opens it again when a menu item asks for it
/// (in the pattern of AppStartup in the sound editor).
/// </summary>
static class WindowState
{
	/// <summary>
	/// The forms Main can show; Close ends its loop.
	/// </summary>
	internal enum fu
	{
		Close,
		MainWindow
	}

	/// <summary>
	/// The UI languages blb(ft) offers: Restart English (en-US), Reset German (de-DE).
	/// </summary>
	internal enum ft
	{
		Restart,
		Reset
	}

	private static fu _nextFormMode = fu.Close;
	private static System.Globalization.CultureInfo selectedCulture = Thread.CurrentThread.CurrentUICulture;
	private static Point? _nextFormLocation = null;
	private static Size? _nextFormSize = null;

	// Applies the chosen culture and stores it in the user settings
	public static void blb(ft sle)
	{
		switch (sle)
		{
			case ft.Restart: Settings.Default.UserSelectedCulture = "en-US"; selectedCulture = new System.Globalization.CultureInfo("en-US"); break;
			case ft.Reset: Settings.Default.UserSelectedCulture = "de-DE"; selectedCulture = new System.Globalization.CultureInfo("de-DE"); break;
		}
		Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = selectedCulture;
	}

	/// <summary>
	/// Sets the form to show next, Position and Size define where and how large it should be opened
	/// </summary>
	public static void blb(fu FormType, Point Position, Size Size)
	{
		_nextFormMode = FormType;
		_nextFormLocation = Position;
		_nextFormSize = Size;
	}

	[STAThread]
	internal static void Main()
	{
		Application.EnableVisualStyles();
		Application.SetCompatibleTextRenderingDefault(false);

		// upgrade the user.config of an earlier version once, then keep StartedTwice
		if (!Settings.Default.StartedTwice)
		{ Settings.Default.Upgrade(); }
		Settings.Default.StartedTwice = true;

		// the user chosen language stays after a restart
		if ("en-US".Equals(Settings.Default.UserSelectedCulture))
		{ blb(ft.Restart); }
		else if ("de-DE".Equals(Settings.Default.UserSelectedCulture))
		{ blb(ft.Reset); }

		_nextFormMode = fu.MainWindow;
		while (_nextFormMode != fu.Close)
		{
			fu currentMode = _nextFormMode;
			_nextFormMode = fu.Close;
			Form next = null;
			switch (currentMode)
			{
				case fu.MainWindow: next = new MainForm(); break;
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

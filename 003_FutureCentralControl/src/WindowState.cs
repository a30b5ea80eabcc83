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
	internal enum FormChoice
	{
		Close,
		MainWindow
	}

	/// <summary>
	/// The UI languages ApplyCulture(CultureChoice) offers: Restart English (en-US), Reset German (de-DE).
	/// </summary>
	internal enum CultureChoice
	{
		Restart,
		Reset
	}

	private static FormChoice _nextFormMode = FormChoice.Close;
	private static System.Globalization.CultureInfo selectedCulture = Thread.CurrentThread.CurrentUICulture;
	private static Point? _nextFormLocation = null;
	private static Size? _nextFormSize = null;

	// Applies the chosen culture and stores it in the user settings
	public static void ApplyCulture(CultureChoice choice)
	{
		switch (choice)
		{
			case CultureChoice.Restart: Settings.Default.UserSelectedCulture = "en-US"; selectedCulture = new System.Globalization.CultureInfo("en-US"); break;
			case CultureChoice.Reset: Settings.Default.UserSelectedCulture = "de-DE"; selectedCulture = new System.Globalization.CultureInfo("de-DE"); break;
		}
		Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = selectedCulture;
	}

	/// <summary>
	/// Sets the form to show next, Position and Size define where and how large it should be opened
	/// </summary>
	public static void SetNextForm(FormChoice FormType, Point Position, Size Size)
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
		{ ApplyCulture(CultureChoice.Restart); }
		else if ("de-DE".Equals(Settings.Default.UserSelectedCulture))
		{ ApplyCulture(CultureChoice.Reset); }

		_nextFormMode = FormChoice.MainWindow;
		while (_nextFormMode != FormChoice.Close)
		{
			FormChoice currentMode = _nextFormMode;
			_nextFormMode = FormChoice.Close;
			Form next = null;
			switch (currentMode)
			{
				case FormChoice.MainWindow: next = new MainForm(); break;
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

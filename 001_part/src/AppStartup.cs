using System;
using System.Threading;
using System.Windows.Forms;
using System.Configuration;
using System.IO;
using System.Drawing;

static partial class AppStartup 
{
	/// <summary>
	/// Main sets this to MainForm before its loop, and each form may choose the next one through
	/// SetNextForm.
	/// </summary>
	private static FormChoice _nextFormMode = FormChoice.Close;
	/// <summary>
	/// This is captured once when the class is first initialized and stays unless ApplyCulture
	/// picks a listed choice.
	/// </summary>
	private static System.Globalization.CultureInfo selectedCulture = Thread.CurrentThread.CurrentUICulture;
	private static Point? _nextFormLocation = null;
	private static Size? _nextFormSize = null;

	/// <summary>
	/// Returns the culture selected by the user, or the UI culture at program start
	/// </summary>
	public static System.Globalization.CultureInfo GetCulture() 
	{ return selectedCulture; }

	// Applies the chosen culture and stores it in the user settings
	public static void ApplyCulture(CultureChoice choice) 
	{
		// Any other choice leaves the setting and selectedCulture unchanged but still reapplies
		// them to this thread.
		switch (choice) 
		{
			case CultureChoice.English: ObveZa.Sound.Properties.Settings.Default.UserSelectedCulture = "en-EN"; selectedCulture = new System.Globalization.CultureInfo("en"); break;
			case CultureChoice.German: ObveZa.Sound.Properties.Settings.Default.UserSelectedCulture = "de-DE"; selectedCulture = new System.Globalization.CultureInfo("de-DE"); break;
		}

		// change language now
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

	/// <summary>
	/// The main entry point to the SoundProjectEditor
	/// </summary>
	[STAThread]
	internal static void Main(string[] args) 
	{
		#region Check OS

		// Supported are Windows NT versions from 5.0 up to Windows 10
		bool toStart = false;
		try 
		{
			OperatingSystem os = Environment.OSVersion;
			// Startup requires NT version 5.0 or higher, and the native query must succeed with a
			// major version below 10 or exactly 10.0.
			// Mono on a Unix host has no NT version and no ntdll: it passes here.
			if (os.Platform == PlatformID.Unix && Type.GetType("Mono.Runtime") != null) { toStart = true; }
			if (os.Platform == PlatformID.Win32NT && os.Version >= new Version(5,0)) 
			{
				uint major, minor, build;
				if (NativeMethods.GetOsVersion(out major, out minor, out build)) 
				{
					if (major < 10U || (major == 10U && minor == 0U)) 
					{
						toStart = true;
					}
				}
			}
		}
		// ignore errors
		catch {}

		#endregion

		// Initialize visual styles and text rendering
		Application.EnableVisualStyles();
		// This must run before the first window is created, so it comes before any message box.
		Application.SetCompatibleTextRenderingDefault(false);

		// A failed query or any exception leaves toStart false, so startup stops here.
		if (!toStart) 
		{
			// return, this is an unsupported OS version
			MessageBox.Show(ObveZa.Sound.Properties.Resources.PlatformNotSupported2,
				Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
			return;
		}

		try 
		{
			// check the user settings file StartedTwice variable, 
			// if not set, upgrade it automatically and set StartedTwice=true then store new
			// note: thats how you handle user.config updates
			if (!ObveZa.Sound.Properties.Settings.Default.StartedTwice) 
			{  ObveZa.Sound.Properties.Settings.Default.Upgrade();  }
			// The flag is set unconditionally, so Upgrade runs only while it is still false, and
			// the final Save persists it.
			ObveZa.Sound.Properties.Settings.Default.StartedTwice = true;

			// Apply the user culture if available in the user settings
			// this way even after main program restart the user chosen language is still being used
			if ("en-EN".Equals(ObveZa.Sound.Properties.Settings.Default.UserSelectedCulture)) 
			{ AppStartup.ApplyCulture(CultureChoice.English); }
			else if ("de-DE".Equals(ObveZa.Sound.Properties.Settings.Default.UserSelectedCulture)) 
			{ AppStartup.ApplyCulture(CultureChoice.German); }
		}
		catch (ConfigurationErrorsException ceex) 
		{
			// try to reset the config file again			
			if (MessageBox.Show(ObveZa.Sound.Properties.Resources.ConfigFileContainsOldXML,
				Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1) == DialogResult.Yes) 
			{
				try 
				{
					// Delete the configuration file, then restart the application to save yourself another round of errors
					File.Delete(((ConfigurationErrorsException)ceex.InnerException).Filename);
					Application.Restart();
				}
				catch 
				{
					// Deletion or restart failed; inform the user on what has to be deleted..
					MessageBox.Show(ObveZa.Sound.Properties.Resources.FailedToDeleteConfigFile,
						Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
					// Returning here skips the final Save, so the broken file is not written
					// again.
					return;
				}
			}
		}

		// Start first with main application form
		_nextFormMode = FormChoice.MainForm;

		// Loop while there is a next form mode to show
		while (_nextFormMode != FormChoice.Close) 
		{
			FormChoice currentMode = _nextFormMode;
			// The mode is reset before the form runs, so the loop ends unless that form calls
			// SetNextForm.
			_nextFormMode = FormChoice.Close;
			Form next = null;
			switch (currentMode) 
			{
				// Only MainForm creates a form, so any other choice yields null and ends the loop.
				case FormChoice.MainForm: next = new MainForm(args); break;
			}

			// no form created / closed --> terminate program
			if (next == null) { break; }

			// next form should be opened at a specific position?
			if (_nextFormLocation != null) 
			{
				// Without Manual, Windows Forms ignores Location and positions the form itself.
				next.StartPosition = FormStartPosition.Manual;
				next.Location = _nextFormLocation.Value;
			}

			// next form has a specific size
			if (_nextFormSize != null) 
			{  next.Size = _nextFormSize.Value;  }

			//Start the Form
			Application.Run(next);
		}

		// Save settings as the last step in the main function,
		//   if an error happens that we just dont store the user.config file!
		try { ObveZa.Sound.Properties.Settings.Default.Save();  } catch {}
	}
}

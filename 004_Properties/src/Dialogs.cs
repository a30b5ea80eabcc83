using System;
using System.Windows.Forms;

using ObveZa.Programmer.Properties;

/// <summary>
/// Asks for the consent (DSGVO) the update check needs and stores the answer in the settings.
/// </summary>
internal sealed class ConsentDialog : Form
{
	public ConsentDialog()
	{
		Button agreeButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
		Button declineButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
		agreeButton.Click += delegate { Settings.Default.DSGVOConsent = true; };
		declineButton.Click += delegate { Settings.Default.DSGVOConsent = false; };
		Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 28 };
		buttons.Controls.Add(agreeButton);
		buttons.Controls.Add(declineButton);
		Controls.Add(buttons);
		AcceptButton = agreeButton;
		CancelButton = declineButton;
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		MinimizeBox = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		Text = Application.ProductName;
	}
}

/// <summary>
/// Shows the program name and version.
/// </summary>
internal sealed class AboutDialog : Form
{
	public AboutDialog()
	{
		Version version = typeof(AboutDialog).Assembly.GetName().Version;
		Controls.Add(new Label { Text = Application.ProductName + " " + version.Major + "." + version.Minor, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
		KeyPreview = true;
		KeyDown += delegate (object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Escape) Close(); };
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		MinimizeBox = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		Text = Application.ProductName;
	}
}

using System;
using System.Windows.Forms;
using ObveZa.FutureCentralControl.Properties;

/// <summary>
/// Asks for the consent the update check needs (DSGVOConsent), as the sound editor's consent form.
/// </summary>
internal sealed class ConsentDialog : Form
{
	private Button agreeButton = new Button();
	private Button declineButton = new Button();

	public ConsentDialog()
	{
		Icon = Resources.cif();
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = MinimizeBox = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		agreeButton.Name = "agreeButton";
		agreeButton.Dock = DockStyle.Bottom;
		agreeButton.Click += new EventHandler(AgreeButton_Click);
		declineButton.Name = "declineButton";
		declineButton.Dock = DockStyle.Bottom;
		declineButton.Click += new EventHandler(DeclineButton_Click);
		Controls.Add(agreeButton);
		Controls.Add(declineButton);
		AcceptButton = agreeButton;
		CancelButton = declineButton;
	}

	private void AgreeButton_Click(object sender, EventArgs e)
	{
		Settings.Default.DSGVOConsent = true;
		DialogResult = DialogResult.OK;
		Close();
	}

	private void DeclineButton_Click(object sender, EventArgs e)
	{
		Settings.Default.DSGVOConsent = false;
		DialogResult = DialogResult.Cancel;
		Close();
	}
}

/// <summary>
/// Shows the product and its version.
/// </summary>
internal sealed class InfoDialog : Form
{
	public InfoDialog()
	{
		Icon = Resources.cif();
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = MinimizeBox = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		Version version = typeof(InfoDialog).Assembly.GetName().Version;
		Text = Application.ProductName;
		Label versionLabel = new Label();
		versionLabel.Dock = DockStyle.Fill;
		versionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		versionLabel.Text = string.Format("{0} {1}.{2}", Application.ProductName, version.Major, version.Minor);
		Controls.Add(versionLabel);
		KeyPreview = true;
		KeyDown += delegate (object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Escape) Close(); };
	}
}

/// <summary>
/// The options of the connected command station: its firmware version.
/// </summary>
internal sealed class OptionsDialog : Form
{
	public OptionsDialog(MainForm mainForm)
	{
		Icon = Resources.cif();
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = MinimizeBox = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		Text = Application.ProductName;
		Label versionLabel = new Label();
		versionLabel.Dock = DockStyle.Fill;
		versionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		SerialDevice device = mainForm.GetConnection();
		if (device != null)
			versionLabel.Text = string.Format("{0}.{1}", device.GetDeviceInfo().MajorVersion, device.GetDeviceInfo().MinorVersion);
		Controls.Add(versionLabel);
		Button closeButton = new Button();
		closeButton.Dock = DockStyle.Bottom;
		closeButton.DialogResult = DialogResult.OK;
		closeButton.Image = Resources.GetCloseImage();
		Controls.Add(closeButton);
		AcceptButton = CancelButton = closeButton;
	}
}

/// <summary>
/// Shows what the device link sends and receives while the window is open.
/// </summary>
internal sealed class LogWindow : Form
{
	private readonly MainForm mainForm;
	private readonly TextBox logBox = new TextBox();
	private readonly Timer refreshTimer = new Timer();

	public LogWindow(MainForm mainForm)
	{
		this.mainForm = mainForm;
		Icon = Resources.cif();
		Text = Application.ProductName;
		logBox.Multiline = true;
		logBox.ReadOnly = true;
		logBox.ScrollBars = ScrollBars.Vertical;
		logBox.Dock = DockStyle.Fill;
		Controls.Add(logBox);
		refreshTimer.Interval = 75;
		refreshTimer.Tick += new EventHandler(RefreshTimerTick);
		refreshTimer.Start();
		FormClosed += delegate { refreshTimer.Dispose(); };
	}

	private void RefreshTimerTick(object sender, EventArgs e)
	{
		SerialDevice device = mainForm.GetConnection();
		if (device == null)
			return;
		foreach (string line in device.TakeLog())
			logBox.AppendText(line + Environment.NewLine);
	}
}

using System;
using System.Windows.Forms;
using ObveZa.FutureCentralControl.Properties;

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

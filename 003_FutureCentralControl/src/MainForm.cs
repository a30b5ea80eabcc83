/*
 * Main window that lists serial ports, opens the chosen one through a queue of work items, and
 * shows one content panel at a time under a menu bar and a status bar. Menu handlers and other
 * forms add WorkItem entries to workQueue, and ProcessQueue hands the oldest one to a single
 * BackgroundWorker after setting a status message that matches its WorkKind. A 75 ms timer polls
 * the shared device field to enable or disable the device menus and to switch between the on and
 * off items by the device's status flag. ShowError can be called from any thread because it moves
 * itself onto the UI thread first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using System.IO.Ports;

using ObveZa.FutureCentralControl.Properties;

internal sealed partial class MainForm : Form
{
	// -- fields --
	private HomePanel homePanel;
	/// <summary>
	/// Current connection read by GetConnection, the timer, the switch handlers and Dispose; the
	/// timer sets it back to null once the device reports initializing or send-ready, which
	/// disables the device menus.
	/// </summary>
	private SerialDevice device;
	/// <summary>
	/// Starts as null so the first timer tick with a device always differs from the device's flag
	/// and sets the on and off items' visibility at least once.
	/// </summary>
	private System.Nullable<System.Boolean> lastStatusFlag = null;
	/// <summary>
	/// Cached result of IsVersionSupported, kept while no fresh check is possible.
	/// </summary>
	private System.Boolean versionSupported = false;
	private System.Xml.XmlDocument updateInfo;
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.MenuStrip menuStrip;
	private System.Windows.Forms.ToolStripMenuItem fileMenuItem;
	private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
	private System.Windows.Forms.ToolStripMenuItem helpMenuItem;
	private System.Windows.Forms.ToolStripMenuItem homepageMenuItem;
	private System.Windows.Forms.ToolStripMenuItem infoMenuItem;
	private System.Windows.Forms.ToolStripContainer toolStripContainer;
	private System.Windows.Forms.StatusStrip statusBar;
	private System.Windows.Forms.ToolStripSeparator helpSeparator1;
	private System.Windows.Forms.ToolStripStatusLabel statusBarMessage;
	private System.Windows.Forms.ToolStripStatusLabel statusBarIcon;
	private System.Windows.Forms.Timer refreshTimer;
	private System.Windows.Forms.ToolStripMenuItem extrasMenuItem;
	private System.Windows.Forms.ToolStripMenuItem decoderConfigMenuItem;
	private System.Windows.Forms.ToolStripMenuItem updateCheckMenuItem;
	private System.Windows.Forms.ToolStripSeparator helpSeparator2;
	private System.Windows.Forms.ToolStripMenuItem valueGrid0MenuItem;
	private System.Windows.Forms.ToolStripMenuItem valueGrid1MenuItem;
	private System.Windows.Forms.ToolStripMenuItem itemGridMenuItem;
	private System.Windows.Forms.ToolStripMenuItem homePanelMenuItem;
	private System.Windows.Forms.ToolStripComboBox portComboBox;
	private System.Windows.Forms.ToolStripSeparator fileSeparator1;
	private System.ComponentModel.BackgroundWorker worker;
	private System.Windows.Forms.ToolStripSeparator statusSeparator;
	private System.Windows.Forms.ToolStripProgressBar progressBar;
	private System.Windows.Forms.ToolStripSeparator fileSeparator2;
	private System.Windows.Forms.ToolStripSeparator extrasSeparator1;
	private System.Windows.Forms.ToolStripSeparator extrasSeparator2;
	private System.Windows.Forms.ToolStripMenuItem switchOffMenuItem;
	private System.Windows.Forms.ToolStripMenuItem switchOnMenuItem;
	private System.Windows.Forms.ToolStripMenuItem consentMenuItem;
	private System.Windows.Forms.ToolStripSeparator extrasSeparator3;
	private System.Windows.Forms.ToolStripMenuItem logMenuItem;
	private System.Windows.Forms.ToolStripMenuItem optionsMenuItem;
	private System.Windows.Forms.ToolStripSeparator extrasSeparator4;
	private System.Windows.Forms.ToolStripMenuItem restartMenuItem;
	private System.Windows.Forms.ToolStripMenuItem resetMenuItem;
	/// <summary>
	/// Pending jobs in insertion order; index 0 is the next one started, and an item only leaves
	/// the list when ProcessQueue starts it on the idle worker.
	/// </summary>
	private System.Collections.Generic.List<WorkItem> workQueue = new System.Collections.Generic.List<WorkItem>();

	// -- constructors --

	public MainForm()
	{
		// The designer code wires PortSelected to SelectedIndexChanged here, so the later
		// SelectedIndex assignment can fire it and queue an OpenPort job during construction.
		this.InitializeComponent();
		this.Icon = Resources.cif();

		// trigger to create an ID at the first start
		System.Guid downloadCheckId = Settings.Default.DownloadCheckID;
		// An empty GUID marks an unset setting, so a new ID is created once and kept afterwards.
		if (System.Guid.Empty.Equals(Settings.Default.DownloadCheckID))
			Settings.Default.DownloadCheckID = System.Guid.NewGuid();

		// Fills the port list up front, because the saved port can only be selected once it is an
		// item of the combo box.
		this.PortDropDown(this, new System.EventArgs());

		// FindString returns -1 when the saved port is not listed, which leaves nothing selected
		// and queues no job; a match selects it and opens that port through PortSelected.
		this.portComboBox.SelectedIndex = this.portComboBox.FindString(Settings.Default.LastSerialPort);

		// display welcome text
		this.ShowStatus(StatusKind.Ready, Resources.bzr(), this.Text.Replace(StringResolver.ResolveString(1991869592), StringResolver.ResolveString(1991880201)));
	}

	// -- methods --
	public SerialDevice GetConnection()
	{
		// May return null, either before any connection exists or after the refresh timer has
		// dropped a device that reports initializing or send-ready.
		return this.device;
	}

	public System.Boolean IsVersionSupported()
	{
		if (this.device != null && this.device.IsSendReady() == false)
		{
			// Supported from Major = 1, Minor = 13 on, with the major number compared first: Major = 2, Minor = 5
			// passes, Major = 1, Minor = 13 passes. While the device is null or IsSendReady() is true,
			// the last computed result is returned unchanged, and it starts as false.
			if (this.device.GetDeviceInfo().Major > 1 || (this.device.GetDeviceInfo().Major == 1 && this.device.GetDeviceInfo().Minor >= 13))
				this.versionSupported = true;
			else
				this.versionSupported = false;
		}
		return this.versionSupported;
	}

	/// <summary>
	/// CancelAsync only sets the worker's CancellationPending flag; the running job stops only
	/// where the DoWork code checks that flag.
	/// </summary>
	public void CancelWork()
	{
		this.worker.CancelAsync();
	}

	private void CheckForUpdatesClicked(System.Object sender, System.EventArgs e)
	{
		// Without stored consent the dialog is shown first, and the setting is then read again
		// below, so the update check runs only if consent is true after the dialog closes.
		if (Settings.Default.DSGVOConsent == false)
		{
			using (SoundConsentForm consentDialog = new SoundConsentForm())
			{
				consentDialog.ShowDialog(this);
			}
		}

		if (Settings.Default.DSGVOConsent == true)
		{
			// trigger to create an ID at the first start
			System.Guid updateCheckId = Settings.Default.UpdateCheckID;
			// The ID is renewed when unset or when more than one day passed since the last check:
			// 30 hours gives TotalDays 1.25 and a new ID, 20 hours gives about 0.83 and keeps it.
			// LastUpdateCheck is refreshed on every check, so checks less than a day apart keep
			// one ID.
			if (System.Guid.Empty.Equals(Settings.Default.UpdateCheckID) || System.DateTime.Now.Subtract(Settings.Default.LastUpdateCheck).TotalDays > 1.0)
				Settings.Default.UpdateCheckID = System.Guid.NewGuid();
			Settings.Default.LastUpdateCheck = System.DateTime.Now;

			WorkItem item = new WorkItem(WorkKind.CheckForUpdates);
			// The job receives the updateInfo document as its payload.
			item.Payload = this.updateInfo;
			this.workQueue.Add(item);
			this.ProcessQueue();
		}
	}

	private void ShowHomePanelClicked(System.Object sender, System.EventArgs e)
	{
		// Created once and then reused, since ShowContent disposes every other panel but keeps
		// this one alive.
		if (this.homePanel == null)
			this.homePanel = new HomePanel(this);

		this.ShowContent(this.homePanel);
	}

	private void RestartClicked(System.Object sender, System.EventArgs e)
	{
		// Stores the window's current location and size before closing, so the next main window
		// can be placed the same way.
		global::WindowState.SetNextForm(global::WindowState.FormChoice.MainWindow, this.Location, this.Size);
		global::WindowState.ApplyCulture(global::WindowState.CultureChoice.Restart);
		this.Close();
	}

	private void ProcessQueue()
	{
		// Nothing to do on an empty queue.
		if (this.workQueue.Count <= 0)
			return;
		// RunWorkerAsync throws InvalidOperationException while the worker is busy, so the item
		// stays queued until ProcessQueue is called again with the worker idle.
		if (this.worker.IsBusy)
			return;
		// First in, first out: the oldest item is taken, and Priority is not read here.
		WorkItem item = this.workQueue[0];
		this.workQueue.RemoveAt(0);
		// Sets the status text by kind, with aliased names landing in the same case: ReadSx2paList
		// equals RefreshDecoder (8), so queueing it also clears the home panel's Sx2pa list.
		// OpenPort, ChannelCommand and SetDecoderFunction have no case and leave the status text
		// unchanged.
		switch (item.Kind)
		{
			case WorkKind.CheckForUpdates:
				this.ShowStatus(StatusKind.Working, Resources.byw());
				break;
			case WorkKind.ReadDeviceInfo:
				this.ShowStatus(StatusKind.Working, Resources.bzk());
				break;
			case WorkKind.ReadConfiguration:
			case WorkKind.ReadDecoderConfiguration:
				this.ShowStatus(StatusKind.Working, Resources.bzu());
				break;
			case WorkKind.WriteConfiguration:
			case WorkKind.WriteDecoderConfiguration:
				this.ShowStatus(StatusKind.Working, Resources.bzx());
				break;
			case WorkKind.RefreshDecoder:
				// Clearing happens on the UI thread before the job starts, so the list can be
				// refilled from an empty state.
				if (this.homePanel != null)
					this.homePanel.ClearSx2paList();
				this.ShowStatus(StatusKind.Working, Resources.cah());
				break;
			case WorkKind.ReadDecoder:
			case WorkKind.ReadDecoderOptions:
				this.ShowStatus(StatusKind.Working, Resources.cah());
				break;
			case WorkKind.UpdateFirmware:
			case WorkKind.UpdateDecoderFirmware:
			case WorkKind.UpdateBaseFirmware:
				this.ShowStatus(StatusKind.Working, Resources.cam());
				break;
			case WorkKind.ScanDcc:
				if (this.homePanel != null)
					this.homePanel.ClearDccList();
				this.ShowStatus(StatusKind.Working, Resources.byj());
				break;
			case WorkKind.ReadDccStatus:
			case WorkKind.RefreshDccStatus:
				this.ShowStatus(StatusKind.Working, Resources.byj());
				break;
			case WorkKind.WriteValue:
			case WorkKind.WriteRegister:
			case WorkKind.WriteValues:
				this.ShowStatus(StatusKind.Working, Resources.byo());
				break;
		}

		// disable progress bar
		this.progressBar.Value = 0;

		// start job
		this.worker.RunWorkerAsync(item);
	}

	/// <summary>
	/// Public entry used by other forms to queue a job; the item is started at once if the worker
	/// is idle.
	/// </summary>
	public void EnqueueWorkItem(WorkItem item)
	{
		if (item == null)
			throw new System.ArgumentNullException(StringResolver.ResolveString(1991880336));

		this.workQueue.Add(item);
		this.ProcessQueue();
	}

	private void ConsentClicked(System.Object sender, System.EventArgs e)
	{
		using (SoundConsentForm consentDialog = new SoundConsentForm())
		{
			consentDialog.ShowDialog(this);
		}
	}

	/// <summary>
	/// Same sequence as RestartClicked, but passes the Reset culture choice.
	/// </summary>
	private void ResetClicked(System.Object sender, System.EventArgs e)
	{
		global::WindowState.SetNextForm(global::WindowState.FormChoice.MainWindow, this.Location, this.Size);
		global::WindowState.ApplyCulture(global::WindowState.CultureChoice.Reset);
		this.Close();
	}

	private void OptionsClicked(System.Object sender, System.EventArgs e)
	{
		using (OptionsDialog optionsDialog = new OptionsDialog(this))
		{
			optionsDialog.ShowDialog(this);
		}
	}

	private void SwitchOffClicked(System.Object sender, System.EventArgs e)
	{
		// The field is read once into a local so the null check and the call use the same
		// reference.
		SerialDevice currentDevice = this.device;
		if (currentDevice != null)
			currentDevice.SetOutputEnabled(false);
	}

	private void SwitchOnClicked(System.Object sender, System.EventArgs e)
	{
		SerialDevice currentDevice = this.device;
		if (currentDevice != null)
			currentDevice.SetOutputEnabled(true);
	}

	private void InfoClicked(System.Object sender, System.EventArgs e)
	{
		using (AboutForm infoDialog = new AboutForm())
		{
			infoDialog.ShowDialog(this);
		}
	}

	/// <summary>
	/// Errors from stopping the device are swallowed so that closing the window always finishes.
	/// </summary>
	private void MainFormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
	{
		try
		{
			if (this.device != null)
				this.device.RequestStop();
		}
		catch
		{ }
	}

	private void MainFormShown(System.Object sender, System.EventArgs e)
	{
		// show information box if no device was connected yet
		if (Settings.Default.WasConnected == false)
		{
			System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(this, Resources.caw(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

			return;
		}

		// show box which COM port you might chose for a connection
		if (this.portComboBox.FindString(Settings.Default.LastSerialPort) < 0)
			System.Windows.Forms.MessageBox.Show(this, Resources.bzm(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
	}

	private void LogClicked(System.Object sender, System.EventArgs e)
	{
		// A new non-modal window on each click, so several log windows can be open at the same
		// time.
		LogWindow form = new LogWindow(this);
		form.Show();
		form.BringToFront();
		System.Boolean focused = form.Focus();
	}

	private void DecoderConfigClicked(System.Object sender, System.EventArgs e)
	{
		// Modal; the form is disposed when the dialog closes.
		using (DecoderConfigForm decoderConfigForm = new DecoderConfigForm(this))
			decoderConfigForm.ShowDialog();
	}

	/// <summary>
	/// Runs at startup and every time the list drops down. It walks three registry levels below the
	/// opened key, matches second-level names against three case-insensitive patterns, and collects
	/// a port name from a fixed subkey and value of each matching entry.
	/// </summary>
	private void PortDropDown(System.Object sender, System.EventArgs e)
	{
		System.Collections.Generic.List<System.String> devicePortList = new System.Collections.Generic.List<System.String>();
		// Set when the registry walk throws; the port list then falls back to every serial port
		// the system reports.
		System.Boolean easyWay = false;
		try
		{
			// detect COM port devices by their registry entries
			System.Text.RegularExpressions.Regex devicePattern1 = new System.Text.RegularExpressions.Regex(StringResolver.ResolveString(1991880357), System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			System.Text.RegularExpressions.Regex devicePattern2 = new System.Text.RegularExpressions.Regex(StringResolver.ResolveString(1991880396), System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			System.Text.RegularExpressions.Regex devicePattern3 = new System.Text.RegularExpressions.Regex(StringResolver.ResolveString(1991880403), System.Text.RegularExpressions.RegexOptions.IgnoreCase);

			Microsoft.Win32.RegistryKey enumSubkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(1991880442));
			System.String[] firstSubkeys = enumSubkey.GetSubKeyNames();

			for (System.Int32 x = 0; x < firstSubkeys.Length; x++)
			{
				System.String firstSubkeyString = firstSubkeys[x];
				Microsoft.Win32.RegistryKey firstSubkey = enumSubkey.OpenSubKey(firstSubkeyString);
				System.String[] secondSubkeys = firstSubkey.GetSubKeyNames();

				// check for a matching device
				foreach (System.String secondSubkeyString in secondSubkeys)
					if (devicePattern1.Match(secondSubkeyString).Success == true || devicePattern2.Match(secondSubkeyString).Success == true || devicePattern3.Match(secondSubkeyString).Success == true)
					{
						// check for a valid name in this device
						Microsoft.Win32.RegistryKey secondSubkey = firstSubkey.OpenSubKey(secondSubkeyString);
						foreach (System.String thirdSubkeyString in secondSubkey.GetSubKeyNames())
						{
							// A missing subkey makes OpenSubKey return null and the chained call
							// throw, which also lands in the catch below and discards the ports
							// found so far.
							System.String portName = (System.String)secondSubkey.OpenSubKey(thirdSubkeyString).OpenSubKey(StringResolver.ResolveString(1991878934)).GetValue(StringResolver.ResolveString(1991878974));
							if (portName != null)
								devicePortList.Add(portName);
						}
					}
			}
		}
		catch
		{
			// access to registry was not granted, use easy method of port enumeration
			easyWay = true;
		}

		// Registry hits are kept only if the system also lists them as current serial ports, which
		// filters out devices that are known but not present.
		System.Collections.Generic.List<System.String> availablePorts = new System.Collections.Generic.List<System.String>(System.IO.Ports.SerialPort.GetPortNames());
		System.Collections.Generic.List<System.String> detectedAvailablePorts = new System.Collections.Generic.List<System.String>();
		foreach (System.String portName in devicePortList)
			if (availablePorts.Contains(portName) == true)
				detectedAvailablePorts.Add(portName);

		System.String[] resultToArray;
		if (easyWay == false)
		{
			// returns detected port devices which are available
			resultToArray = detectedAvailablePorts.ToArray();
		}
		else
		{
			// since the registry could not be read, return all serial ports
			resultToArray = availablePorts.ToArray();
		}

		// Array.Sort compares strings, not port numbers: COM3, COM10, COM2 sort as COM10, COM2,
		// COM3.
		System.Array.Sort(resultToArray);
		this.portComboBox.Items.Clear();
		this.portComboBox.Items.AddRange(resultToArray);
	}

	private void PortSelected(System.Object sender, System.EventArgs e)
	{
		// A cleared selection reports index -1 and queues nothing.
		if (this.portComboBox.SelectedIndex > -1)
		{
			//store serial port which is used right now in configuration if this was not done before
			Settings.Default.LastSerialPort = (System.String)this.portComboBox.SelectedItem;

			// open the selected port
			WorkItem item = new WorkItem(WorkKind.OpenPort);
			// The payload is the port name string that the OpenPort job opens.
			item.Payload = this.portComboBox.SelectedItem;
			this.workQueue.Add(item);
			this.ProcessQueue();
		}
	}

	public void ShowError(System.String message, System.Exception error)
	{
		// Invoke runs the delegate on the UI thread and blocks the calling thread until the
		// message box is dismissed, so a worker job reporting an error waits for the user.
		if (this.InvokeRequired)
		{
			this.Invoke(new System.Windows.Forms.MethodInvoker(delegate
			{
				System.Text.StringBuilder output = new System.Text.StringBuilder();

				output.AppendLine(message);
				output.AppendLine();
				output.AppendLine(Resources.byq());
				output.AppendLine();
				output.AppendLine(error.Message);
				output.AppendLine();
				// error based on wrong system resource
				if (error is System.IO.IOException || error is System.TimeoutException || error is System.NullReferenceException)
				{
					output.AppendLine(Resources.cig());
					output.AppendLine();
				}
				output.AppendLine(Resources.byr());

				System.Windows.Forms.MessageBox.Show(this, output.ToString(), Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);

			}));
		}
		else
		{
			// Same text as in the branch above, built directly because the caller is already on
			// the UI thread.
			System.Text.StringBuilder output = new System.Text.StringBuilder();

			output.AppendLine(message);
			output.AppendLine();
			output.AppendLine(Resources.byq());
			output.AppendLine();
			output.AppendLine(error.Message);
			output.AppendLine();
			// error based on wrong system resource
			if (error is System.IO.IOException || error is System.TimeoutException || error is System.NullReferenceException)
			{
				output.AppendLine(Resources.cig());
				output.AppendLine();
			}
			output.AppendLine(Resources.byr());

			System.Windows.Forms.MessageBox.Show(this, output.ToString(), Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
		}
	}

	// -- members --
	/// <summary>
	/// Delegierte Methode um in der Statusleiste anzuzeigen, was am Gerät gerade passiert.
	/// </summary>
	private void ShowStatus(StatusKind kind, System.String text, params System.Object[] parameters)
	{
		// Idle and any other value fall to the default case and remove the icon.
		switch (kind)
		{
			case StatusKind.Ready:
				this.statusBarIcon.Image = Resources.cip();
				break;
			case StatusKind.Working:
				this.statusBarIcon.Image = Resources.cil();
				break;
			case StatusKind.Waiting:
				this.statusBarIcon.Image = Resources.cim();
				break;
			default:
				this.statusBarIcon.Image = null;
				break;
		}

		// The text is a format string, so a literal brace in it must be doubled or Format throws
		// even when no parameters are passed.
		this.statusBarMessage.Text = System.String.Format(text, parameters);
	}

	private void ExitClicked(System.Object sender, System.EventArgs e)
	{
		this.Close();
	}

	private void HomepageClicked(System.Object sender, System.EventArgs e)
	{
		try
		{
			// Any failure to start the process is reported with a message box instead of being
			// thrown.
			System.Diagnostics.Process.Start(StringResolver.ResolveString(1991878773));
		}
		catch
		{
			System.Windows.Forms.MessageBox.Show(this, Resources.byt(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
		}
	}

	/// <summary>
	/// Fügt dem Inhaltsfenster ein Formular hinzu und löscht gleichzeitg alte Formulare.
	/// </summary>
	private void ShowContent(System.Windows.Forms.UserControl content)
	{
		// Every current panel except the shared home panel is disposed, because only the home
		// panel is shown again later.
		foreach (System.Windows.Forms.Control temp in this.toolStripContainer.ContentPanel.Controls)
		{
			if (temp != this.homePanel)
				temp.Dispose();
		}

		// Removes the kept home panel as well, so only the new content stays in the panel.
		this.toolStripContainer.ContentPanel.Controls.Clear();

		// Fills the whole content area.
		content.Dock = DockStyle.Fill;

		this.toolStripContainer.ContentPanel.Controls.Add(content);
	}

	private void ItemGridClicked(System.Object sender, System.EventArgs e)
	{
		// A new grid on each click; the previous content is disposed by ShowContent.
		ItemGridControl itemGrid = new ItemGridControl(this);
		this.ShowContent(itemGrid);
	}

	private void ValueGrid0Clicked(System.Object sender, System.EventArgs e)
	{
		// The second constructor argument tells the two value grid menu items apart: 0 here, 1 in
		// ValueGrid1Clicked.
		ValueGridControl valueGrid = new ValueGridControl(this, 0);
		this.ShowContent(valueGrid);
	}

	private void ValueGrid1Clicked(System.Object sender, System.EventArgs e)
	{
		ValueGridControl valueGrid = new ValueGridControl(this, 1);
		this.ShowContent(valueGrid);
	}

	private void RefreshTimerTick(System.Object sender, System.EventArgs e)
	{
		// timer methode checks properties after each timer tick.
		SerialDevice currentDevice = this.device;
		// While a device is present the device menus are enabled; without one they are disabled in
		// the else branch below.
		if (currentDevice != null)
		{
			this.switchOffMenuItem.Enabled =
			this.switchOnMenuItem.Enabled =
			this.optionsMenuItem.Enabled =
			true;

			this.decoderConfigMenuItem.Enabled =
			this.valueGrid0MenuItem.Enabled =
			this.valueGrid1MenuItem.Enabled =
			this.itemGridMenuItem.Enabled =
			this.homePanelMenuItem.Enabled =
			this.logMenuItem.Enabled =
			true;

			// Visibility is updated only when the flag changes: a true flag shows switch-off and
			// hides switch-on, and false does the reverse.
			if (currentDevice.GetStatusFlag().Equals(this.lastStatusFlag) == false)
			{
				this.switchOffMenuItem.Visible = currentDevice.GetStatusFlag();
				this.switchOnMenuItem.Visible = (currentDevice.GetStatusFlag() == false);
				this.lastStatusFlag = currentDevice.GetStatusFlag();
			}

			// The device is dropped while initializing or send-ready, so the next tick disables
			// the device menus until the field is set again.
			if (currentDevice.IsInitializing() || currentDevice.IsSendReady())
				this.device = null;
		}
		else
		{
			this.switchOffMenuItem.Enabled =
			this.switchOnMenuItem.Enabled =
			this.optionsMenuItem.Enabled =
			false;

			this.decoderConfigMenuItem.Enabled =
			this.valueGrid0MenuItem.Enabled =
			this.valueGrid1MenuItem.Enabled =
			this.itemGridMenuItem.Enabled =
			this.homePanelMenuItem.Enabled =
			this.logMenuItem.Enabled =
			false;
		}
	}

	protected override void Dispose(System.Boolean disposing)
	{
		// The device is disposed whether disposal comes from Dispose() or from the finalizer, but
		// the designer components only on explicit disposal.
		if (this.device != null)
			this.device.Dispose();

		if (disposing == true && this.components != null)
			this.components.Dispose();

		base.Dispose(disposing);
	}

	// -- members --

	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
		this.toolStripContainer = new System.Windows.Forms.ToolStripContainer();
		this.statusBar = new System.Windows.Forms.StatusStrip();
		this.statusBarIcon = new System.Windows.Forms.ToolStripStatusLabel();
		this.statusBarMessage = new System.Windows.Forms.ToolStripStatusLabel();
		this.statusSeparator = new System.Windows.Forms.ToolStripSeparator();
		this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
		this.menuStrip = new System.Windows.Forms.MenuStrip();
		this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.portComboBox = new System.Windows.Forms.ToolStripComboBox();
		this.fileSeparator1 = new System.Windows.Forms.ToolStripSeparator();
		this.switchOffMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.switchOnMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.optionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.fileSeparator2 = new System.Windows.Forms.ToolStripSeparator();
		this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.extrasMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.decoderConfigMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.extrasSeparator1 = new System.Windows.Forms.ToolStripSeparator();
		this.logMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.extrasSeparator2 = new System.Windows.Forms.ToolStripSeparator();
		this.valueGrid0MenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.valueGrid1MenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.itemGridMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.extrasSeparator3 = new System.Windows.Forms.ToolStripSeparator();
		this.homePanelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.extrasSeparator4 = new System.Windows.Forms.ToolStripSeparator();
		this.restartMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.resetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.homepageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.helpSeparator1 = new System.Windows.Forms.ToolStripSeparator();
		this.consentMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.updateCheckMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.helpSeparator2 = new System.Windows.Forms.ToolStripSeparator();
		this.infoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.refreshTimer = new System.Windows.Forms.Timer(this.components);
		this.worker = new System.ComponentModel.BackgroundWorker();
		this.toolStripContainer.BottomToolStripPanel.SuspendLayout();
		this.toolStripContainer.TopToolStripPanel.SuspendLayout();
		this.toolStripContainer.SuspendLayout();
		this.statusBar.SuspendLayout();
		this.menuStrip.SuspendLayout();
		this.SuspendLayout();
		// 
		// toolStripContainer
		// 
		this.toolStripContainer.BottomToolStripPanel.Controls.Add(this.statusBar);
		this.toolStripContainer.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
		resources.ApplyResources(this.toolStripContainer.ContentPanel, StringResolver.ResolveString(1991870318));
		resources.ApplyResources(this.toolStripContainer, StringResolver.ResolveString(1991870229));
		this.toolStripContainer.Name = StringResolver.ResolveString(1991870229);
		this.toolStripContainer.TopToolStripPanel.Controls.Add(this.menuStrip);
		// 
		// statusBar
		// 
		resources.ApplyResources(this.statusBar, StringResolver.ResolveString(1991869956));
		this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusBarIcon,
            this.statusBarMessage,
            this.statusSeparator,
            this.progressBar});
		this.statusBar.Name = StringResolver.ResolveString(1991869956);
		this.statusBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
		// 
		// statusBarIcon
		// 
		this.statusBarIcon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.statusBarIcon.Name = StringResolver.ResolveString(1991878835);
		resources.ApplyResources(this.statusBarIcon, StringResolver.ResolveString(1991878835));
		// 
		// statusBarMessage
		// 
		this.statusBarMessage.Name = StringResolver.ResolveString(1991878868);
		resources.ApplyResources(this.statusBarMessage, StringResolver.ResolveString(1991878868));
		this.statusBarMessage.Spring = true;
		// 
		// statusSeparator
		// 
		this.statusSeparator.Name = StringResolver.ResolveString(1991879439);
		resources.ApplyResources(this.statusSeparator, StringResolver.ResolveString(1991879439));
		// 
		// progressBar
		// 
		this.progressBar.Name = StringResolver.ResolveString(1991879445);
		resources.ApplyResources(this.progressBar, StringResolver.ResolveString(1991879445));
		// 
		// menuStrip
		// 
		resources.ApplyResources(this.menuStrip, StringResolver.ResolveString(1991879482));
		this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem,
            this.extrasMenuItem,
            this.helpMenuItem});
		this.menuStrip.Name = StringResolver.ResolveString(1991879482);
		// 
		// fileMenuItem
		// 
		this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.portComboBox,
            this.fileSeparator1,
            this.switchOffMenuItem,
            this.switchOnMenuItem,
            this.optionsMenuItem,
            this.fileSeparator2,
            this.exitMenuItem});
		this.fileMenuItem.Name = StringResolver.ResolveString(1991879498);
		resources.ApplyResources(this.fileMenuItem, StringResolver.ResolveString(1991879498));
		// 
		// portComboBox
		// 
		this.portComboBox.Name = StringResolver.ResolveString(1991879534);
		resources.ApplyResources(this.portComboBox, StringResolver.ResolveString(1991879534));
		this.portComboBox.DropDown += new System.EventHandler(this.PortDropDown);
		this.portComboBox.SelectedIndexChanged += new System.EventHandler(this.PortSelected);
		// 
		// fileSeparator1
		// 
		this.fileSeparator1.Name = StringResolver.ResolveString(1991873928);
		resources.ApplyResources(this.fileSeparator1, StringResolver.ResolveString(1991873928));
		// 
		// switchOffMenuItem
		// 
		resources.ApplyResources(this.switchOffMenuItem, StringResolver.ResolveString(1991879537));
		this.switchOffMenuItem.Name = StringResolver.ResolveString(1991879537);
		this.switchOffMenuItem.Click += new System.EventHandler(this.SwitchOffClicked);
		// 
		// switchOnMenuItem
		// 
		resources.ApplyResources(this.switchOnMenuItem, StringResolver.ResolveString(1991879571));
		this.switchOnMenuItem.Name = StringResolver.ResolveString(1991879571);
		this.switchOnMenuItem.Click += new System.EventHandler(this.SwitchOnClicked);
		// 
		// optionsMenuItem
		// 
		resources.ApplyResources(this.optionsMenuItem, StringResolver.ResolveString(1991879606));
		this.optionsMenuItem.Name = StringResolver.ResolveString(1991879606);
		this.optionsMenuItem.Click += new System.EventHandler(this.OptionsClicked);
		// 
		// fileSeparator2
		// 
		this.fileSeparator2.Name = StringResolver.ResolveString(1991876132);
		resources.ApplyResources(this.fileSeparator2, StringResolver.ResolveString(1991876132));
		// 
		// exitMenuItem
		// 
		this.exitMenuItem.Name = StringResolver.ResolveString(1991879662);
		resources.ApplyResources(this.exitMenuItem, StringResolver.ResolveString(1991879662));
		this.exitMenuItem.Click += new System.EventHandler(this.ExitClicked);
		// 
		// extrasMenuItem
		// 
		this.extrasMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.decoderConfigMenuItem,
            this.extrasSeparator1,
            this.logMenuItem,
            this.extrasSeparator2,
            this.valueGrid0MenuItem,
            this.valueGrid1MenuItem,
            this.itemGridMenuItem,
            this.extrasSeparator3,
            this.homePanelMenuItem,
            this.extrasSeparator4,
            this.restartMenuItem,
            this.resetMenuItem});
		this.extrasMenuItem.Name = StringResolver.ResolveString(1991879666);
		resources.ApplyResources(this.extrasMenuItem, StringResolver.ResolveString(1991879666));
		// 
		// decoderConfigMenuItem
		// 
		resources.ApplyResources(this.decoderConfigMenuItem, StringResolver.ResolveString(1991879190));
		this.decoderConfigMenuItem.Name = StringResolver.ResolveString(1991879190);
		this.decoderConfigMenuItem.Click += new System.EventHandler(this.DecoderConfigClicked);
		// 
		// extrasSeparator1
		// 
		this.extrasSeparator1.Name = StringResolver.ResolveString(1991873544);
		resources.ApplyResources(this.extrasSeparator1, StringResolver.ResolveString(1991873544));
		// 
		// logMenuItem
		// 
		resources.ApplyResources(this.logMenuItem, StringResolver.ResolveString(1991879223));
		this.logMenuItem.Name = StringResolver.ResolveString(1991879223);
		this.logMenuItem.Click += new System.EventHandler(this.LogClicked);
		// 
		// extrasSeparator2
		// 
		this.extrasSeparator2.Name = StringResolver.ResolveString(1991876260);
		resources.ApplyResources(this.extrasSeparator2, StringResolver.ResolveString(1991876260));
		// 
		// valueGrid0MenuItem
		// 
		resources.ApplyResources(this.valueGrid0MenuItem, StringResolver.ResolveString(1991879277));
		this.valueGrid0MenuItem.Name = StringResolver.ResolveString(1991879277);
		this.valueGrid0MenuItem.Click += new System.EventHandler(this.ValueGrid0Clicked);
		// 
		// valueGrid1MenuItem
		// 
		resources.ApplyResources(this.valueGrid1MenuItem, StringResolver.ResolveString(1991879311));
		this.valueGrid1MenuItem.Name = StringResolver.ResolveString(1991879311);
		this.valueGrid1MenuItem.Click += new System.EventHandler(this.ValueGrid1Clicked);
		// 
		// itemGridMenuItem
		// 
		resources.ApplyResources(this.itemGridMenuItem, StringResolver.ResolveString(1991879313));
		this.itemGridMenuItem.Name = StringResolver.ResolveString(1991879313);
		this.itemGridMenuItem.Click += new System.EventHandler(this.ItemGridClicked);
		// 
		// extrasSeparator3
		// 
		this.extrasSeparator3.Name = StringResolver.ResolveString(1991879347);
		resources.ApplyResources(this.extrasSeparator3, StringResolver.ResolveString(1991879347));
		// 
		// homePanelMenuItem
		// 
		resources.ApplyResources(this.homePanelMenuItem, StringResolver.ResolveString(1991879385));
		this.homePanelMenuItem.Name = StringResolver.ResolveString(1991879385);
		this.homePanelMenuItem.Click += new System.EventHandler(this.ShowHomePanelClicked);
		// 
		// extrasSeparator4
		// 
		this.extrasSeparator4.Name = StringResolver.ResolveString(1991877903);
		resources.ApplyResources(this.extrasSeparator4, StringResolver.ResolveString(1991877903));
		// 
		// restartMenuItem
		// 
		this.restartMenuItem.Image = Resources.cii();
		resources.ApplyResources(this.restartMenuItem, StringResolver.ResolveString(1991877909));
		this.restartMenuItem.Name = StringResolver.ResolveString(1991877909);
		this.restartMenuItem.Click += new System.EventHandler(this.RestartClicked);
		// 
		// resetMenuItem
		// 
		this.resetMenuItem.Image = Resources.cik();
		resources.ApplyResources(this.resetMenuItem, StringResolver.ResolveString(1991877947));
		this.resetMenuItem.Name = StringResolver.ResolveString(1991877947);
		this.resetMenuItem.Click += new System.EventHandler(this.ResetClicked);
		// 
		// helpMenuItem
		// 
		this.helpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.homepageMenuItem,
            this.helpSeparator1,
            this.consentMenuItem,
            this.updateCheckMenuItem,
            this.helpSeparator2,
            this.infoMenuItem});
		this.helpMenuItem.Name = StringResolver.ResolveString(1991877953);
		resources.ApplyResources(this.helpMenuItem, StringResolver.ResolveString(1991877953));
		// 
		// homepageMenuItem
		// 
		this.homepageMenuItem.Image = Resources.cio();
		this.homepageMenuItem.Name = StringResolver.ResolveString(1991877989);
		resources.ApplyResources(this.homepageMenuItem, StringResolver.ResolveString(1991877989));
		this.homepageMenuItem.Click += new System.EventHandler(this.HomepageClicked);
		// 
		// helpSeparator1
		// 
		this.helpSeparator1.Name = StringResolver.ResolveString(1991878021);
		resources.ApplyResources(this.helpSeparator1, StringResolver.ResolveString(1991878021));
		// 
		// consentMenuItem
		// 
		this.consentMenuItem.Name = StringResolver.ResolveString(1991878059);
		resources.ApplyResources(this.consentMenuItem, StringResolver.ResolveString(1991878059));
		this.consentMenuItem.Click += new System.EventHandler(this.ConsentClicked);
		// 
		// updateCheckMenuItem
		// 
		this.updateCheckMenuItem.Image = Resources.cir();
		this.updateCheckMenuItem.Name = StringResolver.ResolveString(1991878094);
		resources.ApplyResources(this.updateCheckMenuItem, StringResolver.ResolveString(1991878094));
		this.updateCheckMenuItem.Click += new System.EventHandler(this.CheckForUpdatesClicked);
		// 
		// helpSeparator2
		// 
		this.helpSeparator2.Name = StringResolver.ResolveString(1991878119);
		resources.ApplyResources(this.helpSeparator2, StringResolver.ResolveString(1991878119));
		// 
		// infoMenuItem
		// 
		this.infoMenuItem.Image = Resources.cip();
		this.infoMenuItem.Name = StringResolver.ResolveString(1991877645);
		resources.ApplyResources(this.infoMenuItem, StringResolver.ResolveString(1991877645));
		this.infoMenuItem.Click += new System.EventHandler(this.InfoClicked);
		// 
		// refreshTimer
		// 
		this.refreshTimer.Enabled = true;
		this.refreshTimer.Interval = 75;
		this.refreshTimer.Tick += new System.EventHandler(this.RefreshTimerTick);
		// 
		// worker
		// 
		this.worker.WorkerReportsProgress = true;
		this.worker.WorkerSupportsCancellation = true;
		this.worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.OnDoWork);
		this.worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.OnProgressChanged);
		this.worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.OnRunWorkerCompleted);
		// 
		// MainForm
		// 
		resources.ApplyResources(this, StringResolver.ResolveString(1991870056));
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.toolStripContainer);
		this.MainMenuStrip = this.menuStrip;
		this.Name = StringResolver.ResolveString(1991877649);
		this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
		this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainFormClosed);
		this.Shown += new System.EventHandler(this.MainFormShown);
		this.toolStripContainer.BottomToolStripPanel.ResumeLayout(false);
		this.toolStripContainer.BottomToolStripPanel.PerformLayout();
		this.toolStripContainer.TopToolStripPanel.ResumeLayout(false);
		this.toolStripContainer.TopToolStripPanel.PerformLayout();
		this.toolStripContainer.ResumeLayout(false);
		this.toolStripContainer.PerformLayout();
		this.statusBar.ResumeLayout(false);
		this.statusBar.PerformLayout();
		this.menuStrip.ResumeLayout(false);
		this.menuStrip.PerformLayout();
		this.ResumeLayout(false);
	}

	// -- declaration --
	public enum WorkKind
	{
		/// <summary>
		/// Job kinds passed to the worker. OpenPort is 0 and each following member counts up to
		/// WriteValues at 18.
		/// </summary>
		OpenPort,
		CheckForUpdates,
		ReadDeviceInfo,
		ReadConfiguration,
		WriteConfiguration,
		ReadDecoderConfiguration,
		WriteDecoderConfiguration,
		ReadDecoder,
		RefreshDecoder,
		UpdateFirmware,
		UpdateDecoderFirmware,
		ReadDecoderOptions,
		UpdateBaseFirmware,
		ReadDccStatus,
		ScanDcc,
		WriteValue,
		WriteRegister,
		RefreshDccStatus,
		WriteValues,
		// the names HomePanel, ItemGridControl and DecoderConfigForm queue
		ReadDecoderSettings = ReadConfiguration,
		WriteDecoderSettings = WriteConfiguration,
		WriteDecoderOptions = WriteDecoderConfiguration,
		ReadSx2paList = RefreshDecoder,
		ReadSx2paItem = ReadDecoder,
		ReadSx2paAddress = ReadDecoderOptions,
		WriteSx2paAddress = UpdateFirmware,
		WriteSx2paItem = UpdateDecoderFirmware,
		WriteSx2paList = UpdateBaseFirmware,
		ReadDccList = ScanDcc,
		ReadDccItem = ReadDccStatus,
		ReadDccAddress = RefreshDccStatus,
		WriteDccItem = WriteValue,
		WriteDccAddress = WriteRegister,
		WriteDccList = WriteValues,
		/// <summary>
		/// Follows an alias, so it takes WriteValues + 1 = 19 and SetDecoderFunction takes 20;
		/// ProcessQueue has no status case for either.
		/// </summary>
		ChannelCommand,
		SetDecoderFunction
	}

	/// <summary>
	/// Picks the status bar icon in ShowStatus; Idle has no icon.
	/// </summary>
	private enum StatusKind
	{
		Idle,
		Ready,
		Working,
		Waiting
	}

	public sealed class WorkItem
	{
		/// <summary>
		/// Stored with the item but not used by ProcessQueue, which always starts the oldest item.
		/// </summary>
		public System.UInt16 Priority;
		public System.Byte Attempts;
		/// <summary>
		/// Fixed at construction and used to pick the status text and the job.
		/// </summary>
		public readonly WorkKind Kind;
		/// <summary>
		/// Data the job needs, such as the port name for OpenPort or the update document for
		/// CheckForUpdates; it reaches the worker inside the item.
		/// </summary>
		public System.Object Payload;

		public WorkItem(WorkKind kind)
		{
			this.Kind = kind;
		}
	}
}

/*
 * Windows Forms front end that loads Intel HEX images and queues upload, erase and query jobs for
 * a serial-attached target. The user picks a mode (a configuration file, a device file, or the
 * direct mode driven by _radEraseDD), and the selection handlers set shared mode flags, _type,
 * _startAddr and _name. CmdStartStatus turns those flags into button states. Button handlers
 * append UploadJob objects to _workerTD, and FloaterLevel hands the oldest job to the
 * BackgroundWorker while it is idle. The last-used HEX path for each selection is kept in
 * _lastHexFiles and mirrored into Settings as a flat key/value list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using ObveZa.Update.Properties;

internal sealed partial class HexUploadForm : Form
{
    #region --- Data ---

    /// <summary>
    /// Mode flags: selection handlers clear all three before setting the one that applies, and at
    /// most one ends up true. WriteOperation and EraseOperation test them in the order _radioCfg,
    /// _erase_DD, _deviceCfg.
    /// </summary>
    private bool _radioCfg;
    private bool _erase_DD;
    /// <summary>
    /// Set by the selection handlers and read by the load, write and erase switches to pick a
    /// device-specific JobKind; a value with no matching case queues nothing.
    /// </summary>
    private int _type;
    /// <summary>
    /// Key into _lastHexFiles, used by OpenActivity to preselect the file last chosen for this
    /// selection; stays null until a selection sets it.
    /// </summary>
    private string _name;
    private bool _deviceCfg;
    /// <summary>
    /// Assigned per selection: 97 for every entry except device "016", which uses 131.
    /// </summary>
    private int _startAddr;
    private bool _t2430;
    /// <summary>
    /// Loaded image for the current selection; every mode change resets it to null, which keeps
    /// Write disabled until a new load.
    /// </summary>
    private FirmwareImage _image;
    /// <summary>
    /// Cleared only by device "016"; CmdStartStatus then keeps Erase disabled for that selection.
    /// </summary>
    private bool _canErase;
    private XmlDocument _xml;
    /// <summary>
    /// FIFO queue of pending jobs: handlers append at the end and FloaterLevel takes index 0.
    /// </summary>
    private readonly List<UploadJob> _workerTD = new List<UploadJob>();
    /// <summary>
    /// Selection name to last HEX path; a name appears at most once, and a later path replaces the
    /// earlier one.
    /// </summary>
    private readonly Dictionary<string, string> _lastHexFiles = new Dictionary<string, string>();
    #endregion

    #region --- Con- / Destructor ---
    /// <summary>
    /// Builds the controls, fills the port list and reselects the last used port. FindString
    /// returns -1 when that port is gone, which leaves no port selected.
    /// </summary>
    public HexUploadForm()
    {
        // set up controls
        InitializeComponent();
        // Must run before the reselect below, because FindString can only match items that are
        // already in the list.
        FillPortsList(this, new EventArgs());
        _cboPorts.SelectedIndex = _cboPorts.FindString(Settings.Default.LastSerialPort);

        // set up list of last used HEX-Files
        if (Settings.Default.LastHexFiles != null)
        {
            // Settings holds the map flattened as key, value, key, value…, the layout
            // LastHexPersist writes, so the loop steps by two and reads the value at i + 1.
            for (int i = 0; i < Settings.Default.LastHexFiles.Count; i += 2)
                _lastHexFiles[Settings.Default.LastHexFiles[i]] = Settings.Default.LastHexFiles[i + 1];
        }

        // show greeting
        WorkerShow(StatusKind.Info, AppResources.GetString22(), Text.Replace(Environment.NewLine, ", "));
    }

    /// <summary>
    /// Standard designer disposal: components owns the designer-created components that are not
    /// controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }
    #endregion

    #region --- Control eventhandler: Cancels the write process ---
    // Abort action
    private void CmdStop_Click(object sender, EventArgs e)
    {
        // Only sets CancellationPending on the worker; the running job stops only if its DoWork
        // code checks that flag. It needs WorkerSupportsCancellation, which InitializeComponent
        // enables.
        BackGrAbortPrg.CancelAsync();
    }
    #endregion

    #region --- Little helpers ---
    /// <summary>
    /// SerialPort.Read may return fewer bytes than requested, so the loop keeps reading into the
    /// gap until amount bytes are filled. For example, with amount 5, a first read of 3 moves n to
    /// 3 and the next call asks for the remaining 2 at offset 3. An amount of 0 returns without
    /// reading.
    /// </summary>
    private static void _BytesFromStream(SerialPort port, byte[] data, int amount)
    {
        for (int n = 0; n < amount; n += port.Read(data, n, amount - n))
            ;
    }

    /// <summary>
    /// Creates, but does not open, a port on the selected name at 230400 baud, 8 data bits, no
    /// parity, one stop bit. With no selection, SelectedItem is null.
    /// </summary>
    private SerialPort _Port_Open()
    {
        return new SerialPort((string)_cboPorts.SelectedItem, 230400, Parity.None, 8, StopBits.One);
    }
    #endregion

    #region --- Control eventhandler: Interactivity ---
    // Opens the about box
    private void _Clb_About_Click(object sender, EventArgs e)
    {
        // The dialog is disposed explicitly because a form shown with ShowDialog is not disposed
        // when it closes.
        AboutForm dlg = new AboutForm();
        dlg.ShowDialog(this);
        dlg.Dispose();
    }

    // Append query operation (menu) to thread list
    private void QueryMenu_Click(object sender, EventArgs e)
    {
        // Query jobs carry no file, port or image; only Document is filled, with the current _xml.
        UploadJob job = new UploadJob(JobKind.QueryFromMenu, null, null, null);
        job.Document = _xml;
        _workerTD.Add(job);
        // Starts the job at once if the worker is idle; otherwise it waits in the queue.
        FloaterLevel();
    }

    // Append query operation (panel) to thread list
    private void ReadOperation(object sender, EventArgs e)
    {
        UploadJob job = new UploadJob(JobKind.QueryFromPanel, null, null, null);
        job.Document = _xml;
        _workerTD.Add(job);

        // Start worker with all operations that have accumulated
        FloaterLevel();
    }

    // Changed selection of configuration file
    private void CboRadioCfg_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Every mode flag and the image are reset first, so a blank or unmatched selection leaves
        // all modes off and CmdStartStatus disables the actions.
        _erase_DD = false;
        _deviceCfg = _radioCfg = false;
        _canErase = true;
        _t2430 = false;
        _picDevice.Visible = false;
        _picDevice.Image = null;
        _grpFile.Visible = true;
        _image = null;

        // SelectedIndex is -1 when RadCfg_CheckedChanged clears the selection; the switch is
        // skipped and the reset state stands.
        if (_cboRadioCfg.SelectedIndex > -1)
        {
            switch ((string)_cboRadioCfg.SelectedItem)
            {
                case "001.hex":
                    _radioCfg = true;
                    _startAddr = 97;
                    _type = 16;
                    _name = "001.hex";
                    _picDevice.Image = AppResources.GetBitmap10();
                    _picDevice.Visible = true;
                    break;
                case "010.hex":
                    _radioCfg = true;
                    _startAddr = 97;
                    _type = 25;
                    _name = "010.hex";
                    _picDevice.Image = AppResources.GetBitmap11();
                    _picDevice.Visible = true;
                    break;
                case "025.hex":
                    _radioCfg = true;
                    _startAddr = 97;
                    _type = 26;
                    _name = "025.hex";
                    _picDevice.Image = AppResources.GetBitmap12();
                    _picDevice.Visible = true;
                    break;
                case "050.hex":
                    _radioCfg = true;
                    _startAddr = 97;
                    _type = 50;
                    _name = "050.hex";
                    _picDevice.Image = AppResources.GetBitmap04();
                    _picDevice.Visible = true;
                    break;
                case "100.hex":
                    _radioCfg = true;
                    _startAddr = 97;
                    _type = 100;
                    _name = "100.hex";
                    _picDevice.Image = AppResources.GetBitmap06();
                    _picDevice.Visible = true;
                    break;
                case "APP_CFG_023.hex":
                    _radioCfg = true;
                    _startAddr = 97;
                    _type = 51;
                    _name = "APP_CFG_023.hex";
                    _picDevice.Image = AppResources.GetBitmap04();
                    _picDevice.Visible = true;
                    break;
                case "APP_CFG_040.hex":
                    _radioCfg = true;
                    _startAddr = 97;
                    _type = 101;
                    _name = "APP_CFG_040.hex";
                    _picDevice.Image = AppResources.GetBitmap06();
                    _picDevice.Visible = true;
                    break;
                case "APP_CFG_041.hex":
                    _radioCfg = true;
                    _startAddr = 97;
                    _type = 52;
                    _name = "APP_CFG_041.hex";
                    // _t2430 is set only for this entry and the next two.
                    _t2430 = true;
                    _picDevice.Image = AppResources.GetBitmap05();
                    _picDevice.Visible = true;
                    break;
                case "BOOT_CFG_005.hex":
                    _radioCfg = true;
                    _startAddr = 97;
                    _type = 102;
                    _name = "BOOT_CFG_005.hex";
                    _t2430 = true;
                    _picDevice.Image = AppResources.GetBitmap07();
                    _picDevice.Visible = true;
                    break;
                case "DD_CFG_160.hex":
                    _radioCfg = true;
                    _startAddr = 97;
                    _type = 160;
                    _name = "DD_CFG_160.hex";
                    _t2430 = true;
                    _picDevice.Image = AppResources.GetBitmap08();
                    _picDevice.Visible = true;
                    break;
                case "D_001.hex":
                    _radioCfg = true;
                    _startAddr = 97;
                    _type = 40;
                    _name = "D_001.hex";
                    _picDevice.Image = AppResources.GetBitmap16();
                    _picDevice.Visible = true;
                    break;
            }
        }

        // Refreshes button states from the flags set above.
        CmdStartStatus();
    }

    // Changed filter for configuration files
    private void RadCfg_CheckedChanged(object sender, EventArgs e)
    {
        // Runs both when this radio becomes checked and when it becomes unchecked. Clearing the
        // selection on uncheck keeps a stale configuration from staying active.
        _cboRadioCfg.Enabled = _radCfg.Checked;
        if (!_radCfg.Checked)
            _cboRadioCfg.SelectedIndex = -1;
        // Called directly so the reset runs even if SelectedIndex was already -1 and the combo
        // raised no change event.
        CboRadioCfg_SelectedIndexChanged(this, new EventArgs());
    }

    // Changed to operation without file
    private void RadEraseDD_CheckedChanged(object sender, EventArgs e)
    {
        // Clears the other modes and the image, then switches on direct mode; the file group is
        // hidden because this mode uses no HEX file.
        _erase_DD = false;
        _deviceCfg = _radioCfg = false;
        _canErase = true;
        _picDevice.Visible = false;
        _picDevice.Image = null;
        _grpFile.Visible = false;
        _image = null;
        _erase_DD = true;
        CmdStartStatus();
    }

    // Changed selection of device file
    private void CboDeviceCfg_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Same reset pattern as the configuration handler; each case below sets _deviceCfg and the
        // values that LastHexTextChanged, WriteOperation and EraseOperation switch on.
        _erase_DD = false;
        _deviceCfg = _radioCfg = false;
        _canErase = true;
        _picDevice.Visible = false;
        _picDevice.Image = null;
        _grpFile.Visible = true;
        _image = null;

        if (_cboDeviceCfg.SelectedIndex > -1)
        {
            switch ((string)_cboDeviceCfg.SelectedItem)
            {
                case "001":
                    _deviceCfg = true;
                    _startAddr = 97;
                    _type = 1;
                    _name = "DEV_001.hex";
                    _picDevice.Image = AppResources.GetBitmap15();
                    _picDevice.Visible = true;
                    break;
                case "025":
                    _deviceCfg = true;
                    _startAddr = 97;
                    _type = 20;
                    _name = "DEV_025.hex";
                    _picDevice.Image = AppResources.GetBitmap23();
                    _picDevice.Visible = true;
                    break;
                case "050":
                    _deviceCfg = true;
                    _startAddr = 97;
                    _type = 40;
                    _name = "DEV_050.hex";
                    _picDevice.Image = AppResources.GetBitmap02();
                    _picDevice.Visible = true;
                    break;
                case "100":
                    _deviceCfg = true;
                    _startAddr = 97;
                    _type = 41;
                    _name = "DEV_100.hex";
                    _picDevice.Image = AppResources.GetBitmap18();
                    _picDevice.Visible = true;
                    break;
                case "016":
                    _deviceCfg = true;
                    _startAddr = 131;
                    _type = 10;
                    _name = "DEV_016.hex";
                    // Device "016" has no erase job kind, and this flag keeps the Erase button off
                    // for it.
                    _canErase = false;
                    _picDevice.Image = AppResources.GetBitmap21();
                    _picDevice.Visible = true;
                    break;
            }
        }

        CmdStartStatus();
    }

    /// <summary>
    /// Mirrors RadCfg_CheckedChanged for the device list: enable the combo, clear it on uncheck,
    /// and force the reset.
    /// </summary>
    private void _RadDeviceCfg_CheckedChanged(object sender, EventArgs e)
    {
        _cboDeviceCfg.Enabled = _radDeviceCfg.Checked;
        if (!_radDeviceCfg.Checked)
            _cboDeviceCfg.SelectedIndex = -1;
        CboDeviceCfg_SelectedIndexChanged(this, new EventArgs());
    }
    #endregion

    #region --- Control status handler ---
    // Changed selected port: Store last selection, refresh command state
    private void OnSerialPort_Changed(object sender, EventArgs e)
    {
        // The setting changes only on a real selection, so a cleared list keeps the last
        // remembered port.
        if (_cboPorts.SelectedIndex > -1)
            Settings.Default.LastSerialPort = (string)_cboPorts.SelectedItem;

        CmdStartStatus();
    }

    // *.hex chosen by user: queue the load operation
    private void LastHexTextChanged(string fileName)
    {
        // Any exception from the file checks or from queuing is shown through ProcessException,
        // not passed to the caller.
        try
        {
            // The old image is dropped before the checks, so a missing file or a wrong extension
            // leaves no image loaded.
            _image = null;
            _tbxLastHex.Clear();
            if (File.Exists(fileName) == true)
            {
                // Only a .hex extension, in any letter case, is accepted; other files are ignored
                // without a message.
                if (Path.GetExtension(fileName).ToLower() == ".hex")
                {
                    // Configuration files share one load job kind; device files get a kind that
                    // matches _type. A _type with no case queues nothing, though FloaterLevel is
                    // still called.
                    if (_radioCfg)
                        _workerTD.Add(new UploadJob(JobKind.ConfigLoad, fileName, null, null));
                    else if (_deviceCfg)
                    {
                        switch (_type)
                        {
                            case 1: _workerTD.Add(new UploadJob(JobKind.Device1Load, fileName, null, null)); break;
                            case 10: _workerTD.Add(new UploadJob(JobKind.Device10Load, fileName, null, null)); break;
                            case 20: _workerTD.Add(new UploadJob(JobKind.Device20Load, fileName, null, null)); break;
                            case 40: _workerTD.Add(new UploadJob(JobKind.Device40Load, fileName, null, null)); break;
                            case 41: _workerTD.Add(new UploadJob(JobKind.Device41Load, fileName, null, null)); break;
                        }
                    }

                    FloaterLevel();
                }
            }
        }
        catch (Exception exc)
        {
            ProcessException(AppResources.GetString05(), exc);
        }
    }
    #endregion

    #region --- Auxillary methods ---
    /// <summary>
    /// Derives control states from the mode flags, the loaded image and the port choice. Write
    /// needs a port plus either a loaded image in a file mode or direct mode. Erase needs a port
    /// plus either a file mode with _canErase or direct mode. For example, device "016" with a port
    /// selected has Write enabled once an image loads, but Erase stays disabled.
    /// </summary>
    private void CmdStartStatus()
    {
        // Re-enables the mode radios that FloaterLevel disabled while a job ran.
        _radCfg.Enabled = _radDeviceCfg.Enabled = _radEraseDD.Enabled = true;
        _cboRadioCfg.Enabled = _radCfg.Checked;
        _cboDeviceCfg.Enabled = _radDeviceCfg.Checked;
        // The path box shows the image's file only while a file mode has an image; otherwise it is
        // blank and disabled.
        _tbxLastHex.Text = ((_deviceCfg || _radioCfg) && _image != null) ? _image.FilePath : string.Empty;
        _tbxLastHex.Enabled = (_deviceCfg || _radioCfg) && _image != null;
        _cmdOpen.Enabled = _cmdQuery.Enabled = _deviceCfg || _radioCfg;
        _cmdWrite.Enabled =
          _cboPorts.SelectedIndex > -1 &&
          (((_deviceCfg || _radioCfg) && _image != null) || _erase_DD);
        _cmdErase.Enabled =
          _cboPorts.SelectedIndex > -1 &&
          (((_deviceCfg || _radioCfg) && _canErase) || _erase_DD);
    }

    /// <summary>
    /// Wired to the combo's DropDown event, so the list is rebuilt from the system each time it
    /// opens. Names are sorted ordinally by Array.Sort.
    /// </summary>
    private void FillPortsList(object sender, EventArgs e)
    {
        _cboPorts.Items.Clear();
        string[] ports = SerialPort.GetPortNames();
        Array.Sort(ports);
        _cboPorts.Items.AddRange(ports);
    }

    /// <summary>
    /// Builds a modal error text: the heading, a fixed resource line, the exception message, and a
    /// closing line. IO, timeout and null-reference exceptions get one extra resource paragraph
    /// before the closing line.
    /// </summary>
    private void ProcessException(string heading, Exception exc)
    {
        StringBuilder message = new StringBuilder();
        message.AppendLine(heading);
        message.AppendLine();
        message.AppendLine(AppResources.GetString03());
        message.AppendLine();
        message.AppendLine(exc.Message);
        message.AppendLine();

        if (exc is System.IO.IOException || exc is TimeoutException || exc is System.NullReferenceException)
        {
            message.AppendLine(AppResources.GetString02());
            message.AppendLine();
        }

        message.AppendLine(AppResources.GetString04());

        MessageBox.Show(message.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
    }

    /// <summary>
    /// Sets the status icon from the kind (None, or any other value, clears it) and formats the
    /// text with string.Format, so braces in format must be valid placeholders for args.
    /// </summary>
    private void WorkerShow(StatusKind symbol, string format, params object[] args)
    {
        switch (symbol)
        {
            case StatusKind.Info:
                _lblStatusSymbol.Image = AppResources.GetBitmap20();
                break;
            case StatusKind.Working:
                _lblStatusSymbol.Image = AppResources.GetBitmap13();
                break;
            case StatusKind.Error:
                _lblStatusSymbol.Image = AppResources.GetBitmap14();
                break;
            default:
                _lblStatusSymbol.Image = null;
                break;
        }

        _lblStatus.Text = string.Format(format, args);
    }

    /// <summary>
    /// Hooked to the form's Shown event. It shows one notice when the WasConnected setting is
    /// false, and otherwise another when the remembered port is no longer listed.
    /// </summary>
    private void AbortActivity(object sender, EventArgs e)
    {
        if (!Settings.Default.WasConnected)
        {
            MessageBox.Show(this, AppResources.GetString71(), Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }
        else if (_cboPorts.FindString(Settings.Default.LastSerialPort) < 0)
        {
            MessageBox.Show(this, AppResources.GetString19(), Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }
    }

    private void _ClbQuit_Click(object sender, EventArgs e)
    {
        Close();
    }

    // Remembers the HEX-File used for a type and stores the list in the settings
    private void LastHexPersist(string name, string path)
    {
        // Updates the map, then rebuilds the settings list from scratch in the flat key, value
        // layout the constructor reads back.
        _lastHexFiles[name] = path;
        Settings.Default.LastHexFiles = new List<string>();
        foreach (KeyValuePair<string, string> entry in _lastHexFiles)
        {
            Settings.Default.LastHexFiles.Add(entry.Key);
            Settings.Default.LastHexFiles.Add(entry.Value);
        }
    }

    /// <summary>
    /// Wired to the Info menu item; shows a fixed resource text.
    /// </summary>
    private void InfoActivity(object sender, EventArgs e)
    {
        MessageBox.Show(this, AppResources.GetString06(), Text, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
    }

    /// <summary>
    /// Queues one write job for the active mode. Each job gets its own newly built SerialPort, and
    /// only the file modes pass the loaded image.
    /// </summary>
    private void WriteOperation(object sender, EventArgs e)
    {
        if (_radioCfg)
            _workerTD.Add(new UploadJob(JobKind.ConfigWrite, null, _Port_Open(), _image));
        else if (_erase_DD)
            _workerTD.Add(new UploadJob(JobKind.DirectWrite, null, _Port_Open(), null));
        else if (_deviceCfg)
            switch (_type)
            {
                case 1: _workerTD.Add(new UploadJob(JobKind.Device1Write, null, _Port_Open(), _image)); break;
                case 10: _workerTD.Add(new UploadJob(JobKind.Device10Write, null, _Port_Open(), _image)); break;
                case 20: _workerTD.Add(new UploadJob(JobKind.Device20Write, null, _Port_Open(), _image)); break;
                case 40: _workerTD.Add(new UploadJob(JobKind.Device40Write, null, _Port_Open(), _image)); break;
                case 41: _workerTD.Add(new UploadJob(JobKind.Device41Write, null, _Port_Open(), _image)); break;
            }

        // Start worker if there are any operations accumulated
        FloaterLevel();
    }

    /// <summary>
    /// Queues one erase job for the active mode; no image is attached. Type 10 has no case, which
    /// matches the disabled Erase button for that selection.
    /// </summary>
    private void EraseOperation(object sender, EventArgs e)
    {
        if (_radioCfg)
            _workerTD.Add(new UploadJob(JobKind.ConfigErase, null, _Port_Open(), null));
        else if (_erase_DD)
            _workerTD.Add(new UploadJob(JobKind.DirectErase, null, _Port_Open(), null));
        else if (_deviceCfg)
            switch (_type)
            {
                case 1: _workerTD.Add(new UploadJob(JobKind.Device1Erase, null, _Port_Open(), null)); break;
                case 20: _workerTD.Add(new UploadJob(JobKind.Device20Erase, null, _Port_Open(), null)); break;
                case 40: _workerTD.Add(new UploadJob(JobKind.Device40Erase, null, _Port_Open(), null)); break;
                case 41: _workerTD.Add(new UploadJob(JobKind.Device41Erase, null, _Port_Open(), null)); break;
            }

        // Start worker if there are any operations accumulated
        FloaterLevel();
    }

    /// <summary>
    /// Starts at most one job per call, and only while the worker is idle; otherwise the job stays
    /// queued. It sets a Working status for the job kind and disables every mode and action control
    /// except Cancel. Progress is reset before RunWorkerAsync, which passes the job as the DoWork
    /// argument. With two jobs queued and the worker idle, the first starts and the second stays at
    /// index 0.
    /// </summary>
    private void FloaterLevel()
    {
        if (_workerTD.Count > 0 && !BackGrAbortPrg.IsBusy)
        {
            // Removal comes before the start, so a job is never handed to the worker twice.
            UploadJob td = _workerTD[0];
            _workerTD.RemoveAt(0);

            switch (td.Kind)
            {
                case JobKind.QueryFromMenu:
                case JobKind.QueryFromPanel: WorkerShow(StatusKind.Working, AppResources.GetString09()); break;
                case JobKind.ReadDevice: WorkerShow(StatusKind.Working, AppResources.GetString12()); break;
                case JobKind.ConfigErase: WorkerShow(StatusKind.Working, AppResources.GetString58()); break;
                case JobKind.DirectWrite: WorkerShow(StatusKind.Working, AppResources.GetString30()); break;
                case JobKind.DirectErase: WorkerShow(StatusKind.Working, AppResources.GetString54()); break;
                case JobKind.ConfigLoad:
                case JobKind.Device1Load:
                case JobKind.Device20Load:
                case JobKind.Device40Load:
                case JobKind.Device41Load:
                case JobKind.Device10Load: WorkerShow(StatusKind.Working, AppResources.GetString18()); break;
                case JobKind.ConfigWrite:
                // ConfigWrite and Device1Write share the same status text.
                case JobKind.Device1Write: WorkerShow(StatusKind.Working, AppResources.GetString36()); break;
                case JobKind.Device1Erase: WorkerShow(StatusKind.Working, AppResources.GetString63()); break;
                case JobKind.Device20Write: WorkerShow(StatusKind.Working, AppResources.GetString48()); break;
                case JobKind.Device20Erase: WorkerShow(StatusKind.Working, AppResources.GetString69()); break;
                case JobKind.Device40Write: WorkerShow(StatusKind.Working, AppResources.GetString26()); break;
                case JobKind.Device40Erase: WorkerShow(StatusKind.Working, AppResources.GetString51()); break;
                case JobKind.Device41Write: WorkerShow(StatusKind.Working, AppResources.GetString40()); break;
                case JobKind.Device41Erase: WorkerShow(StatusKind.Working, AppResources.GetString66()); break;
                case JobKind.Device10Write: WorkerShow(StatusKind.Working, AppResources.GetString44()); break;
            }

            _radCfg.Enabled = _cboRadioCfg.Enabled = false;
            _radDeviceCfg.Enabled = _cboDeviceCfg.Enabled = false;
            _radEraseDD.Enabled = false;
            _cmdErase.Enabled = false;
            _cmdOpen.Enabled = _cmdQuery.Enabled = _cmdWrite.Enabled = false;

            _cmdCancel.Enabled = true;
            _w_Progress.Value = 0;
            BackGrAbortPrg.RunWorkerAsync(td);
        }
    }

    /// <summary>
    /// Preselects the folder and file last used for the current selection. The catch swallows
    /// failures such as a null _name, which makes ContainsKey throw, or an unusable stored path.
    /// </summary>
    private void OpenActivity(object sender, EventArgs e)
    {
        try
        {
            if (_lastHexFiles.ContainsKey(_name))
            {
                _opfilHex.InitialDirectory = Path.GetDirectoryName(_lastHexFiles[_name]);
                _opfilHex.FileName = Path.GetFileName(_lastHexFiles[_name]);
            }
        }
        catch
        {
            // ignore
        }
        // A cancelled dialog drops any loaded image and refreshes buttons, so Write turns off
        // until a file is loaded again.
        if (DialogResult.OK == _opfilHex.ShowDialog())
            LastHexTextChanged(_opfilHex.FileName);
        else
        {
            _image = null;
            CmdStartStatus();
        }
    }
    #endregion

    #region --- Designer ---
    /// <summary>
    /// Holds the designer-created non-control components; Dispose releases it.
    /// </summary>
    private IContainer components = null;
    private MenuStrip _mnuMain;
    private ToolStripMenuItem _mnuFile;
    private ToolStripMenuItem _mnuExit;
    private ToolStripMenuItem _mnuHelp;
    private ToolStripMenuItem _mnuInfo;
    private ToolStripMenuItem _mnuAbout;
    private ToolStripContainer _tscMain;
    private StatusStrip _stsMain;
    private GroupBox _grpPicture;
    private PictureBox _picDevice;
    private ToolStripSeparator _sepHelp1;
    private GroupBox _grpMode;
    private ComboBox _cboDeviceCfg;
    private ComboBox _cboRadioCfg;
    private RadioButton _radDeviceCfg;
    private RadioButton _radCfg;
    private GroupBox _grpFile;
    private Button _cmdOpen;
    private TextBox _tbxLastHex;
    private OpenFileDialog _opfilHex;
    private GroupBox _grpActions;
    private Button _cmdWrite;
    private Button _cmdQuery;
    private Button _cmdErase;
    private ToolStripStatusLabel _lblStatus;
    /// <summary>
    /// Runs one UploadJob at a time. It reports progress and allows cancellation, and its DoWork,
    /// ProgressChanged and RunWorkerCompleted handlers are wired in InitializeComponent.
    /// </summary>
    private BackgroundWorker BackGrAbortPrg;
    private ToolStripProgressBar _w_Progress;
    private ToolStripSeparator _sepStatus;
    private Label _lblPicture;
    private ToolStripStatusLabel _lblStatusSymbol;
    private Button _cmdCancel;
    private RadioButton _radEraseDD;
    /// <summary>
    /// Port picker in the File menu; its DropDown refills the list and its selection change saves
    /// the port and refreshes buttons.
    /// </summary>
    private ToolStripComboBox _cboPorts;
    private ToolStripSeparator _sepFile;
    private SaveFileDialog _svfilHex;
    private ToolStripMenuItem _mnuQuery;
    private ToolStripSeparator _sepHelp2;

    /// <summary>
    /// Designer-generated setup: creates the controls, applies localized resources, including the
    /// combo item texts, and wires every event handler used above.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(HexUploadForm));
        _tscMain = new ToolStripContainer();
        _stsMain = new StatusStrip();
        _lblStatusSymbol = new ToolStripStatusLabel();
        _lblStatus = new ToolStripStatusLabel();
        _sepStatus = new ToolStripSeparator();
        _w_Progress = new ToolStripProgressBar();
        _grpActions = new GroupBox();
        _cmdCancel = new Button();
        _cmdErase = new Button();
        _cmdWrite = new Button();
        _grpFile = new GroupBox();
        _cmdQuery = new Button();
        _cmdOpen = new Button();
        _tbxLastHex = new TextBox();
        _grpMode = new GroupBox();
        _radEraseDD = new RadioButton();
        _cboDeviceCfg = new ComboBox();
        _cboRadioCfg = new ComboBox();
        _radDeviceCfg = new RadioButton();
        _radCfg = new RadioButton();
        _grpPicture = new GroupBox();
        _picDevice = new PictureBox();
        _lblPicture = new Label();
        _mnuMain = new MenuStrip();
        _mnuFile = new ToolStripMenuItem();
        _cboPorts = new ToolStripComboBox();
        _sepFile = new ToolStripSeparator();
        _mnuExit = new ToolStripMenuItem();
        _mnuHelp = new ToolStripMenuItem();
        _mnuInfo = new ToolStripMenuItem();
        _sepHelp1 = new ToolStripSeparator();
        _mnuQuery = new ToolStripMenuItem();
        _sepHelp2 = new ToolStripSeparator();
        _mnuAbout = new ToolStripMenuItem();
        _opfilHex = new OpenFileDialog();
        BackGrAbortPrg = new BackgroundWorker();
        _svfilHex = new SaveFileDialog();
        _tscMain.BottomToolStripPanel.SuspendLayout();
        _tscMain.ContentPanel.SuspendLayout();
        _tscMain.TopToolStripPanel.SuspendLayout();
        _tscMain.SuspendLayout();
        _stsMain.SuspendLayout();
        _grpActions.SuspendLayout();
        _grpFile.SuspendLayout();
        _grpMode.SuspendLayout();
        _grpPicture.SuspendLayout();
        ((ISupportInitialize)_picDevice).BeginInit();
        _mnuMain.SuspendLayout();
        SuspendLayout();
        // 
        // _tscMain
        // 
        _tscMain.BottomToolStripPanel.Controls.Add(_stsMain);
        _tscMain.ContentPanel.Controls.Add(_grpActions);
        _tscMain.ContentPanel.Controls.Add(_grpFile);
        _tscMain.ContentPanel.Controls.Add(_grpMode);
        _tscMain.ContentPanel.Controls.Add(_grpPicture);
        _tscMain.ContentPanel.RenderMode = ToolStripRenderMode.ManagerRenderMode;
        resources.ApplyResources(_tscMain.ContentPanel, "_tscMain.ContentPanel");
        resources.ApplyResources(_tscMain, "_tscMain");
        _tscMain.Name = "_tscMain";
        _tscMain.TopToolStripPanel.Controls.Add(_mnuMain);
        // 
        // _stsMain
        // 
        resources.ApplyResources(_stsMain, "_stsMain");
        _stsMain.Items.AddRange(new ToolStripItem[] {
            _lblStatusSymbol,
            _lblStatus,
            _sepStatus,
            _w_Progress});
        _stsMain.Name = "_stsMain";
        _stsMain.RenderMode = ToolStripRenderMode.ManagerRenderMode;
        // 
        // _lblStatusSymbol
        // 
        _lblStatusSymbol.DisplayStyle = ToolStripItemDisplayStyle.Image;
        _lblStatusSymbol.Name = "_lblStatusSymbol";
        resources.ApplyResources(_lblStatusSymbol, "_lblStatusSymbol");
        // 
        // _lblStatus
        // 
        _lblStatus.Name = "_lblStatus";
        resources.ApplyResources(_lblStatus, "_lblStatus");
        _lblStatus.Spring = true;
        // 
        // _sepStatus
        // 
        _sepStatus.Name = "_sepStatus";
        resources.ApplyResources(_sepStatus, "_sepStatus");
        // 
        // _w_Progress
        // 
        _w_Progress.Name = "_w_Progress";
        resources.ApplyResources(_w_Progress, "_w_Progress");
        // 
        // _grpActions
        // 
        resources.ApplyResources(_grpActions, "_grpActions");
        _grpActions.BackColor = Color.Transparent;
        _grpActions.Controls.Add(_cmdCancel);
        _grpActions.Controls.Add(_cmdErase);
        _grpActions.Controls.Add(_cmdWrite);
        _grpActions.Name = "_grpActions";
        _grpActions.TabStop = false;
        // 
        // _cmdCancel
        // 
        resources.ApplyResources(_cmdCancel, "_cmdCancel");
        _cmdCancel.Image = AppResources.GetBitmap03();
        _cmdCancel.Name = "_cmdCancel";
        _cmdCancel.UseVisualStyleBackColor = true;
        _cmdCancel.Click += new EventHandler(CmdStop_Click);
        // 
        // _cmdErase
        // 
        resources.ApplyResources(_cmdErase, "_cmdErase");
        _cmdErase.Image = AppResources.GetBitmap01();
        _cmdErase.Name = "_cmdErase";
        _cmdErase.UseVisualStyleBackColor = true;
        _cmdErase.Click += new EventHandler(EraseOperation);
        // 
        // _cmdWrite
        // 
        resources.ApplyResources(_cmdWrite, "_cmdWrite");
        _cmdWrite.Image = AppResources.GetBitmap01();
        _cmdWrite.Name = "_cmdWrite";
        _cmdWrite.UseVisualStyleBackColor = true;
        _cmdWrite.Click += new EventHandler(WriteOperation);
        // 
        // _grpFile
        // 
        resources.ApplyResources(_grpFile, "_grpFile");
        _grpFile.BackColor = Color.Transparent;
        _grpFile.Controls.Add(_cmdQuery);
        _grpFile.Controls.Add(_cmdOpen);
        _grpFile.Controls.Add(_tbxLastHex);
        _grpFile.Name = "_grpFile";
        _grpFile.TabStop = false;
        // 
        // _cmdQuery
        // 
        resources.ApplyResources(_cmdQuery, "_cmdQuery");
        _cmdQuery.Image = AppResources.GetBitmap22();
        _cmdQuery.Name = "_cmdQuery";
        _cmdQuery.UseVisualStyleBackColor = true;
        _cmdQuery.Click += new EventHandler(ReadOperation);
        // 
        // _cmdOpen
        // 
        resources.ApplyResources(_cmdOpen, "_cmdOpen");
        _cmdOpen.Image = AppResources.GetBitmap17();
        _cmdOpen.Name = "_cmdOpen";
        _cmdOpen.UseVisualStyleBackColor = true;
        _cmdOpen.Click += new EventHandler(OpenActivity);
        // 
        // _tbxLastHex
        // 
        resources.ApplyResources(_tbxLastHex, "_tbxLastHex");
        _tbxLastHex.Name = "_tbxLastHex";
        _tbxLastHex.ReadOnly = true;
        // 
        // _grpMode
        // 
        resources.ApplyResources(_grpMode, "_grpMode");
        _grpMode.BackColor = Color.Transparent;
        _grpMode.Controls.Add(_radEraseDD);
        _grpMode.Controls.Add(_cboDeviceCfg);
        _grpMode.Controls.Add(_cboRadioCfg);
        _grpMode.Controls.Add(_radDeviceCfg);
        _grpMode.Controls.Add(_radCfg);
        _grpMode.Name = "_grpMode";
        _grpMode.TabStop = false;
        // 
        // _radEraseDD
        // 
        resources.ApplyResources(_radEraseDD, "_radEraseDD");
        _radEraseDD.Name = "_radEraseDD";
        _radEraseDD.TabStop = true;
        _radEraseDD.UseVisualStyleBackColor = true;
        _radEraseDD.CheckedChanged += new EventHandler(RadEraseDD_CheckedChanged);
        // 
        // _cboDeviceCfg
        // 
        resources.ApplyResources(_cboDeviceCfg, "_cboDeviceCfg");
        _cboDeviceCfg.DropDownStyle = ComboBoxStyle.DropDownList;
        _cboDeviceCfg.Items.AddRange(new object[] {
            resources.GetString("_cboDeviceCfg.Items"),
            resources.GetString("_cboDeviceCfg.Items1"),
            resources.GetString("_cboDeviceCfg.Items2"),
            resources.GetString("_cboDeviceCfg.Items3"),
            resources.GetString("_cboDeviceCfg.Items4")});
        _cboDeviceCfg.Name = "_cboDeviceCfg";
        _cboDeviceCfg.SelectedIndexChanged += new EventHandler(CboDeviceCfg_SelectedIndexChanged);
        // 
        // _cboRadioCfg
        // 
        resources.ApplyResources(_cboRadioCfg, "_cboRadioCfg");
        _cboRadioCfg.DropDownStyle = ComboBoxStyle.DropDownList;
        _cboRadioCfg.Items.AddRange(new object[] {
            resources.GetString("_cboRadioCfg.Items"),
            resources.GetString("_cboRadioCfg.Items1"),
            resources.GetString("_cboRadioCfg.Items2"),
            resources.GetString("_cboRadioCfg.Items3"),
            resources.GetString("_cboRadioCfg.Items4"),
            resources.GetString("_cboRadioCfg.Items5"),
            resources.GetString("_cboRadioCfg.Items6"),
            resources.GetString("_cboRadioCfg.Items7"),
            resources.GetString("_cboRadioCfg.Items8"),
            resources.GetString("_cboRadioCfg.Items9"),
            resources.GetString("_cboRadioCfg.Items10")});
        _cboRadioCfg.Name = "_cboRadioCfg";
        _cboRadioCfg.SelectedIndexChanged += new EventHandler(CboRadioCfg_SelectedIndexChanged);
        // 
        // _radDeviceCfg
        // 
        resources.ApplyResources(_radDeviceCfg, "_radDeviceCfg");
        _radDeviceCfg.Name = "_radDeviceCfg";
        _radDeviceCfg.TabStop = true;
        _radDeviceCfg.UseVisualStyleBackColor = true;
        _radDeviceCfg.CheckedChanged += new EventHandler(_RadDeviceCfg_CheckedChanged);
        // 
        // _radCfg
        // 
        resources.ApplyResources(_radCfg, "_radCfg");
        _radCfg.Name = "_radCfg";
        _radCfg.TabStop = true;
        _radCfg.UseVisualStyleBackColor = true;
        _radCfg.CheckedChanged += new EventHandler(RadCfg_CheckedChanged);
        // 
        // _grpPicture
        // 
        resources.ApplyResources(_grpPicture, "_grpPicture");
        _grpPicture.BackColor = Color.Transparent;
        _grpPicture.Controls.Add(_picDevice);
        _grpPicture.Controls.Add(_lblPicture);
        _grpPicture.Name = "_grpPicture";
        _grpPicture.TabStop = false;
        // 
        // _picDevice
        // 
        resources.ApplyResources(_picDevice, "_picDevice");
        _picDevice.BackColor = Color.White;
        _picDevice.Name = "_picDevice";
        _picDevice.TabStop = false;
        // 
        // _lblPicture
        // 
        resources.ApplyResources(_lblPicture, "_lblPicture");
        _lblPicture.Name = "_lblPicture";
        // 
        // _mnuMain
        // 
        resources.ApplyResources(_mnuMain, "_mnuMain");
        _mnuMain.Items.AddRange(new ToolStripItem[] {
            _mnuFile,
            _mnuHelp});
        _mnuMain.Name = "_mnuMain";
        // 
        // _mnuFile
        // 
        _mnuFile.DropDownItems.AddRange(new ToolStripItem[] {
            _cboPorts,
            _sepFile,
            _mnuExit});
        _mnuFile.Name = "_mnuFile";
        resources.ApplyResources(_mnuFile, "_mnuFile");
        // 
        // _cboPorts
        // 
        _cboPorts.DropDownStyle = ComboBoxStyle.DropDownList;
        _cboPorts.Name = "_cboPorts";
        resources.ApplyResources(_cboPorts, "_cboPorts");
        _cboPorts.DropDown += new EventHandler(FillPortsList);
        _cboPorts.SelectedIndexChanged += new EventHandler(OnSerialPort_Changed);
        // 
        // _sepFile
        // 
        _sepFile.Name = "_sepFile";
        resources.ApplyResources(_sepFile, "_sepFile");
        // 
        // _mnuExit
        // 
        _mnuExit.Name = "_mnuExit";
        resources.ApplyResources(_mnuExit, "_mnuExit");
        _mnuExit.Click += new EventHandler(_ClbQuit_Click);
        // 
        // _mnuHelp
        // 
        _mnuHelp.DropDownItems.AddRange(new ToolStripItem[] {
            _mnuInfo,
            _sepHelp1,
            _mnuQuery,
            _sepHelp2,
            _mnuAbout});
        _mnuHelp.Name = "_mnuHelp";
        resources.ApplyResources(_mnuHelp, "_mnuHelp");
        // 
        // _mnuInfo
        // 
        _mnuInfo.Image = AppResources.GetBitmap19();
        _mnuInfo.Name = "_mnuInfo";
        resources.ApplyResources(_mnuInfo, "_mnuInfo");
        _mnuInfo.Click += new EventHandler(InfoActivity);
        // 
        // _sepHelp1
        // 
        _sepHelp1.Name = "_sepHelp1";
        resources.ApplyResources(_sepHelp1, "_sepHelp1");
        // 
        // _mnuQuery
        // 
        _mnuQuery.Image = AppResources.GetBitmap22();
        _mnuQuery.Name = "_mnuQuery";
        resources.ApplyResources(_mnuQuery, "_mnuQuery");
        _mnuQuery.Click += new EventHandler(QueryMenu_Click);
        // 
        // _sepHelp2
        // 
        _sepHelp2.Name = "_sepHelp2";
        resources.ApplyResources(_sepHelp2, "_sepHelp2");
        // 
        // _mnuAbout
        // 
        _mnuAbout.Image = AppResources.GetBitmap20();
        _mnuAbout.Name = "_mnuAbout";
        resources.ApplyResources(_mnuAbout, "_mnuAbout");
        _mnuAbout.Click += new EventHandler(_Clb_About_Click);
        // 
        // _opfilHex
        // 
        _opfilHex.DefaultExt = "hex";
        resources.ApplyResources(_opfilHex, "_opfilHex");
        _opfilHex.RestoreDirectory = true;
        // 
        // BackGrAbortPrg
        // 
        BackGrAbortPrg.WorkerReportsProgress = true;
        BackGrAbortPrg.WorkerSupportsCancellation = true;
        BackGrAbortPrg.DoWork += new DoWorkEventHandler(WriteProcessTask);
        BackGrAbortPrg.ProgressChanged += new ProgressChangedEventHandler(WriteProcessProgress);
        BackGrAbortPrg.RunWorkerCompleted += new RunWorkerCompletedEventHandler(WriteProcessCompleted);
        // 
        // _svfilHex
        // 
        resources.ApplyResources(_svfilHex, "_svfilHex");
        _svfilHex.RestoreDirectory = true;
        // 
        // HexUploadForm
        // 
        resources.ApplyResources(this, "$this");
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(_tscMain);
        MainMenuStrip = _mnuMain;
        Name = "HexUploadForm";
        SizeGripStyle = SizeGripStyle.Hide;
        Shown += new EventHandler(AbortActivity);
        _tscMain.BottomToolStripPanel.ResumeLayout(false);
        _tscMain.BottomToolStripPanel.PerformLayout();
        _tscMain.ContentPanel.ResumeLayout(false);
        _tscMain.TopToolStripPanel.ResumeLayout(false);
        _tscMain.TopToolStripPanel.PerformLayout();
        _tscMain.ResumeLayout(false);
        _tscMain.PerformLayout();
        _stsMain.ResumeLayout(false);
        _stsMain.PerformLayout();
        _grpActions.ResumeLayout(false);
        _grpFile.ResumeLayout(false);
        _grpFile.PerformLayout();
        _grpMode.ResumeLayout(false);
        _grpMode.PerformLayout();
        _grpPicture.ResumeLayout(false);
        ((ISupportInitialize)_picDevice).EndInit();
        _mnuMain.ResumeLayout(false);
        _mnuMain.PerformLayout();
        ResumeLayout(false);
    }
    #endregion

    #region --- Nested types ---
    /// <summary>
    /// Identifies the queued operation; FloaterLevel maps each kind to a status text.
    /// </summary>
    private enum JobKind
    {
        QueryFromMenu = 0,
        QueryFromPanel = 1,
        ReadDevice = 2,
        ConfigLoad = 3,
        ConfigWrite = 4,
        ConfigErase = 5,
        DirectErase = 6,
        DirectWrite = 7,
        Device1Load = 8,
        Device1Write = 9,
        Device1Erase = 10,
        Device20Load = 11,
        Device20Write = 12,
        Device20Erase = 13,
        Device40Load = 14,
        Device40Write = 15,
        Device40Erase = 16,
        Device41Load = 17,
        Device41Write = 18,
        Device41Erase = 19,
        Device10Load = 20,
        Device10Write = 21,
    }

    /// <summary>
    /// Selects the status icon in WorkerShow; None gets no icon.
    /// </summary>
    private enum StatusKind
    {
        None = 0,
        Info = 1,
        Working = 2,
        Error = 3,
    }

    /// <summary>
    /// One queued operation. Fields are fixed at construction except Document, which the query
    /// handlers set afterwards.
    /// </summary>
    private sealed class UploadJob
    {
        public readonly string FilePath;
        public readonly JobKind Kind;
        public readonly SerialPort Port;
        public object Document;
        public readonly FirmwareImage Image;

        public UploadJob(JobKind kind, string filePath, SerialPort port, FirmwareImage image)
        {
            Kind = kind;
            FilePath = filePath;
            Port = port;
            Image = image;
        }
    }

    /// <summary>
    /// Fields are declared in one order and the constructor takes another (deviceCode, pageSize,
    /// fuseExtended, checksum, fuseLow, fuseHigh, bootSize, lockByte), so callers must follow the
    /// parameter order.
    /// </summary>
    private sealed class DeviceInfo
    {
        public readonly byte PageSize;
        public readonly byte DeviceCode;
        public readonly byte BootSize;
        public readonly byte LockByte;
        public readonly byte FuseLow;
        public readonly byte FuseHigh;
        public readonly byte FuseExtended;
        public readonly byte Checksum;

        public DeviceInfo(byte deviceCode, byte pageSize, byte fuseExtended, byte checksum, byte fuseLow, byte fuseHigh, byte bootSize, byte lockByte)
        {
            DeviceCode = deviceCode;
            PageSize = pageSize;
            FuseExtended = fuseExtended;
            Checksum = checksum;
            FuseLow = fuseLow;
            FuseHigh = fuseHigh;
            BootSize = bootSize;
            LockByte = lockByte;
        }
    }

    /// <summary>
    /// Pairs a name with a string dictionary; the dictionary is stored by reference.
    /// </summary>
    public sealed class HexImageEntry
    {
        public readonly string Name;
        public readonly Dictionary<string, string> Entries;

        public HexImageEntry(Dictionary<string, string> entries, string name)
        {
            Entries = entries;
            Name = name;
        }
    }

    /// <summary>
    /// Page span with an optional second span. The two-argument constructor leaves the extra pages
    /// at 0 and HasExtraRange false; only the four-argument form sets the flag.
    /// </summary>
    private sealed class PageRange
    {
        public readonly byte ExtraStartPage;
        public readonly byte ExtraEndPage;
        public readonly bool HasExtraRange;
        public readonly byte StartPage;
        public readonly byte EndPage;

        public PageRange(byte startPage, byte endPage)
        {
            StartPage = startPage;
            EndPage = endPage;
        }

        public PageRange(byte startPage, byte endPage, byte extraStartPage, byte extraEndPage)
        {
            StartPage = startPage;
            EndPage = endPage;
            ExtraStartPage = extraStartPage;
            ExtraEndPage = extraEndPage;
            HasExtraRange = true;
        }
    }

    /// <summary>
    /// Two-byte version pair.
    /// </summary>
    private sealed class VersionInfo
    {
        public readonly byte Major;
        public readonly byte Minor;

        public VersionInfo(byte major, byte minor)
        {
            Major = major;
            Minor = minor;
        }
    }

    /// <summary>
    /// Loaded image with its address window. Position is the only mutable field and serves as the
    /// cursor that GetProgressPercent reads.
    /// </summary>
    private sealed class FirmwareImage
    {
        public readonly byte[] Data;
        public readonly IntelHexImage Format;
        public readonly int EndAddress;
        public readonly string FilePath;
        /// <summary>
        /// Starts at 0, and callers move it through the address window as data is processed.
        /// </summary>
        public int Position;
        public readonly int StartAddress;

        public FirmwareImage(string filePath, IntelHexImage format, int startAddress, int endAddress, byte[] data)
        {
            FilePath = filePath;
            Format = format;
            StartAddress = startAddress;
            EndAddress = endAddress;
            Data = data;
        }

        public int GetProgressPercent()
        {
            // Inclusive-range percentage, truncated by the int cast. With StartAddress 0,
            // EndAddress 99 and Position 49 it gives (49 + 1) / (99 + 1) * 100 = 50. Position at
            // EndAddress gives 100.
            return (int)(((float)Position - StartAddress + 1f) / ((float)EndAddress - StartAddress + 1f) * 100f);
        }
    }
    #endregion
}

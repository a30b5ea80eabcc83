/*
 * A window that connects two objects to its native window. The constructor creates a
 * DefaultConfiguration and an ev instance and registers a status handler on each, OnHandleCreated
 * hands both the window handle, and WndProc passes every message to both before the base form
 * handles it. The constructor also makes sure the DownloadCheckID setting is not empty, restores
 * hexFiles from saved settings and writes a startup log entry. PendingItem and WorkerArgs are
 * small records of per-item and per-job data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Xml;
using ObveZa.Update.Properties;
using System.Windows.Forms;

sealed partial class UpdateForm : Form
{
    #region Fields

    List<KeyValuePair<int, int>> downloadSizes = new List<KeyValuePair<int, int>>();
    List<PendingItem> pendingItems = new List<PendingItem>();

    ev channel;

    /// <summary>
    /// Filled in the constructor from the LastHexFiles setting, one entry for each key/value pair.
    /// </summary>
    Dictionary<string, string> hexFiles = new Dictionary<string, string>();

    ProgressBarStyle progressBarStyle;

    string lastSelectedFile;

    bool hasChanges;

    DefaultConfiguration configuration;

    MainForm.CommandTemplate commandTemplate;

    c.d updateInfo;

    bool isBusy;

    bool updateAvailable;

    MainForm.TransferJob transferJob;

    bool openInfoFile;

    bool isFirstSelection;

    XmlDocument updateDocument;

    #endregion Fields

    #region Controls

    IContainer components;
    MenuStrip menuStrip;
    ToolStripMenuItem toolStripMenuItem1;
    ToolStripMenuItem toolStripMenuItem2;
    ToolStripMenuItem toolStripMenuItem3;
    ToolStripMenuItem toolStripMenuItem4;
    ToolStripMenuItem toolStripMenuItem5;
    ToolStripContainer toolStripContainer;
    StatusStrip statusStrip;
    GroupBox groupBox1;
    j fileList;
    ToolStripSeparator toolStripSeparator1;
    GroupBox groupBox2;
    ComboBox comboBox1;
    ComboBox comboBox2;
    RadioButton radioButton1;
    RadioButton radioButton2;
    GroupBox groupBox3;
    Button browseButton;
    TextBox pathTextBox;
    OpenFileDialog openFileDialog;
    GroupBox groupBox4;
    Button button1;
    Button button2;
    Button button3;
    ToolStripStatusLabel statusLabel;
    BackgroundWorker backgroundWorker;
    ToolStripProgressBar progressBar;
    ToolStripSeparator toolStripSeparator2;
    Label label;
    ToolStripStatusLabel infoLabel;
    Button button4;
    SaveFileDialog saveFileDialog;
    ToolStripMenuItem toolStripMenuItem6;
    ToolStripSeparator toolStripSeparator3;
    ToolStripMenuItem toolStripMenuItem7;
    ToolStripMenuItem toolStripMenuItem8;
    ComboBox comboBox3;
    RadioButton radioButton3;
    ToolStripMenuItem toolStripMenuItem9;
    ToolStripMenuItem toolStripMenuItem10;
    ToolStripMenuItem toolStripMenuItem11;
    ToolStripMenuItem toolStripMenuItem12;
    ToolStripSeparator toolStripSeparator4;
    ToolStripMenuItem toolStripMenuItem13;
    ToolStripMenuItem toolStripMenuItem14;

    #endregion Controls

    public UpdateForm()
    {
      this.InitializeComponent();
      this.Icon = (Icon) AppResources.AppIcon;
      // Only an empty id is replaced, so an existing id stays as it is.
      if (Settings.Default.DownloadCheckID.Equals((object) Guid.Empty))
        Settings.Default.DownloadCheckID = Guid.NewGuid();
      // Read after InitializeComponent, so it holds the style the designer set for the progress
      // bar.
      this.progressBarStyle = this.progressBar.Style;
      this.configuration = new DefaultConfiguration();
      this.configuration.AddStatusHandler(new EventHandler(this.OnConfigurationStatusChanged));
      this.channel = new ev();
      this.channel.AddStatusHandler(new EventHandler(this.OnChannelStatusChanged));
      if (Settings.Default.LastHexFiles != null)
      {
        // LastHexFiles is a flat list of alternating keys and values: with four entries, items 0
        // and 2 become the keys for items 1 and 3, and a repeated key keeps its last value.
        for (int index = 0; index < Settings.Default.LastHexFiles.Count; index += 2)
          this.hexFiles[Settings.Default.LastHexFiles[index]] = Settings.Default.LastHexFiles[index + 1];
      }
      // The form title, with one looked-up string replaced by another, is the only format argument
      // for the log entry.
      this.WriteLog(MainForm.gm.Info, AppResources.AdAuthor, new object[1]
      {
        (object) this.Text.Replace(StringLookup.ayo(2044095642), StringLookup.ayo(2044094750))
      });
    }

    protected override void OnHandleCreated(EventArgs e)
    {
      base.OnHandleCreated(e);
      // Runs after the base has created the handle, and again if the handle is recreated, so both
      // objects get the new one.
      this.configuration.SetHandle(this.Handle);
      this.channel.SetHandle(this.Handle);
    }

    protected override void OnHandleDestroyed(EventArgs e)
    {
      base.OnHandleDestroyed(e);
      this.configuration.IsTransportOpen();
      this.channel.IsTransportOpen();
    }

    protected override void WndProc(ref Message m)
    {
      // The configuration sees each message first, then the channel, then the base form, so both
      // see messages that the form itself also handles.
      this.configuration.ProcessMessage(ref m);
      this.channel.ProcessMessage(ref m);
      base.WndProc(ref m);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Only tag is writable; the kind, name, job and recursion flag are fixed when the item is
    /// built.
    /// </summary>
    private sealed class PendingItem
    {
        public readonly string name;
        public readonly ee kind;
        public object tag;
        public readonly MainForm.TransferJob target;
        public readonly bool isRecursive;
        public PendingItem(ee itemKind, string itemName, MainForm.TransferJob job, bool recursive)
        {
            kind = itemKind;
            name = itemName;
            target = job;
            isRecursive = recursive;
        }
    }

    private sealed class WorkerArgs
    {
        public string path;
        public Exception error;
        public UpdateForm host;
    }
}

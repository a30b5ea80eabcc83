/*
 * Lets the user view, edit, load, save and queue transfers of numbered byte values, with numbers
 * 897..1024, shown in a checkable list. Rows live both in listView and in the items dictionary
 * keyed by number, so Load and UpdateEntry look in the dictionary first and either update the
 * existing row or add a new one to both. Editing uses the two numeric boxes, and eight checkboxes
 * mirror the bits of the value box. Read and write requests are wrapped in ProgramWindow.WorkItem
 * objects and handed to the owner's EnqueueWork, while UpdateEntry and ApplyStatus apply incoming
 * packets. Recently used file paths persist in application settings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Collections;
using Properties = ObveZa.Programmer.Properties;

internal sealed partial class FrequencyListControl : UserControl
{
	/// <summary>
	/// Set while check states are changed in bulk, so FntRgstrationSelectAll returns at once if
	/// item check events lead back into it; it is reset in finally blocks so an exception can't
	/// leave it stuck.
	/// </summary>
	private bool ignoreItemChecked;
	private ProgramWindow deviceControlForm;
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.GroupBox gpBxSUSICV;
	private ChannelListView listView;
	private System.Windows.Forms.ColumnHeader hdrFrequency;
	private System.Windows.Forms.ColumnHeader hdrSpecifiedVolume;
	private System.Windows.Forms.GroupBox gpBxSettings;
	private System.Windows.Forms.Button btnStore;
	private System.Windows.Forms.Button btnSet;
	private System.Windows.Forms.NumericUpDown nudVolumeValue;
	private System.Windows.Forms.Label lblVolumeValue;
	private System.Windows.Forms.NumericUpDown nudFrequencyValue;
	private System.Windows.Forms.Label lblFrequencyValue;
	private System.Windows.Forms.ToolStrip cmnTlSrpToolsSUSICV;
	private System.Windows.Forms.SaveFileDialog dlgSaveFile;
	private System.Windows.Forms.ToolStripButton btnSelectAllSUSICV;
	private System.Windows.Forms.ToolStripButton btnSetAllCheckedSUSICV;
	private System.Windows.Forms.ToolStripSeparator toolStripSeparatorSUSICVToolsMenu;
	private System.Windows.Forms.ToolStripSplitButton mnItSusiCV;
	private System.Windows.Forms.OpenFileDialog dlgLoadFile;
	private System.Windows.Forms.ToolStripMenuItem mnItOpenFile;
	private System.Windows.Forms.ToolStripMenuItem mnItSaveFile;
	private System.Windows.Forms.ToolStripSeparator toolStripSeparatorLoad_Save;
	private System.Windows.Forms.ToolStripMenuItem mnItLastUsed;
	private System.Windows.Forms.ToolStripButton btnClearAllSUSICV;
	private System.Windows.Forms.ToolStripButton btnReadAllSUSICV;
	private System.Windows.Forms.CheckBox chkBxVolumePrima2;
	private System.Windows.Forms.CheckBox chkBxVolumePrima1;
	private System.Windows.Forms.CheckBox chkBxVolumeScala1;
	private System.Windows.Forms.CheckBox chkBxVolumeScala2;
	private System.Windows.Forms.CheckBox chkBxVolumeVenti1;
	private System.Windows.Forms.CheckBox chkBxVolumeVenti2;
	private System.Windows.Forms.CheckBox chkBxVolumePrima3;
	private System.Windows.Forms.CheckBox chkBxVolumePrima4;
	private PanelTabControl tbctrl_SUSICV;
	private System.Windows.Forms.TabPage tbpg_Properties;
	private System.Windows.Forms.CheckBox chckBxSelectALl;
	private System.Windows.Forms.GroupBox grpBx_Reading;
	private System.Windows.Forms.Button btnReadRegisters;
	private System.Windows.Forms.Button btnReadState;
	/// <summary>
	/// Maps a row's number to its ListViewItem and must stay in step with listView.Items, which is
	/// why ClearItems empties both.
	/// </summary>
	private Dictionary<int, ListViewItem> items = new Dictionary<int, ListViewItem>();
	/// <summary>
	/// The owner is required because every queued request and error report goes through it. Each
	/// volume checkbox's Tag holds the bit index it toggles, Prima2 bit 0 up to Prima4 bit 7. The
	/// Tags are assigned before the ChkBxValueChanged call because checking a box fires
	/// ChkBxCheckedChanged, which unboxes Tag as int.
	/// </summary>
	public FrequencyListControl(ProgramWindow owner)
	{
		if (owner == null)
		{
			throw new System.ArgumentNullException(StringResolver.ResolveString(-520112667));
		}
		this.deviceControlForm = owner;
		this.InitializeComponent();
		this.listView.ListViewItemSorter = new FrequencyListControl.ItemKeyComparer();
		this.chkBxVolumePrima4.Tag = 7;
		this.chkBxVolumePrima3.Tag = 6;
		this.chkBxVolumeVenti2.Tag = 5;
		this.chkBxVolumeVenti1.Tag = 4;
		this.chkBxVolumeScala2.Tag = 3;
		this.chkBxVolumeScala1.Tag = 2;
		this.chkBxVolumePrima1.Tag = 1;
		this.chkBxVolumePrima2.Tag = 0;
		this.ChkBxValueChanged(null, null);
		this.FntRgstrationLoadUsedList();
	}
	/// <summary>
	/// Moves path to the front of the persisted recent list. An entry found at index above 0 is
	/// moved to 0, one already at 0 is left alone, and a new path removes the entry at index 9
	/// first when the list holds 10 or more. Example: a list of 10 plus a new path drops the tenth
	/// entry and inserts at 0, keeping Count at 10.
	/// </summary>
	private void InsertFileInLastUsedList(string path)
	{
		if (Properties.Settings.Default.LastSUSICVFiles == null)
		{
			Properties.Settings.Default.LastSUSICVFiles = new List<string>(10);
		}
		int index = Properties.Settings.Default.LastSUSICVFiles.IndexOf(path);
		if (index > 0)
		{
			Properties.Settings.Default.LastSUSICVFiles.RemoveAt(index);
			Properties.Settings.Default.LastSUSICVFiles.Insert(0, path);
		}
		else if (index == -1)
		{
			if (Properties.Settings.Default.LastSUSICVFiles.Count >= 10)
			{
				Properties.Settings.Default.LastSUSICVFiles.RemoveAt(9);
			}
			Properties.Settings.Default.LastSUSICVFiles.Insert(0, path);
		}
		this.FntRgstrationLoadUsedList();
	}
	private void BtnCancelClick(object a, EventArgs b)
	{
		this.deviceControlForm.CancelBackground();
	}
	/// <summary>
	/// Empties the dictionary and the list together so later TryGetValue lookups never find rows
	/// that are no longer shown, then refreshes the select-all state.
	/// </summary>
	public void ClearItems()
	{
		this.items.Clear();
		this.listView.Items.Clear();
		this.UpdateCheckAllState();
	}
	private void BtnClearClick(object a, EventArgs b)
	{
		this.ClearItems();
	}
	/// <summary>
	/// The clicked item's text is the full file path, because FntRgstrationLoadUsedList adds each
	/// stored path as item text.
	/// </summary>
	private void LoadFilesFromLastUsedList(object a, ToolStripItemClickedEventArgs b)
	{
		this.Load(b.ClickedItem.Text);
	}
	/// <summary>
	/// Only the Checked state checks every row; Unchecked and Indeterminate both uncheck them all.
	/// </summary>
	private void FntRgstrationSelectAll(object a, EventArgs b)
	{
		if (this.ignoreItemChecked)
		{
			return;
		}
		try
		{
			this.ignoreItemChecked = true;
			for (int c = 0; c < this.listView.Items.Count; c++)
			{
				this.listView.Items[c].Checked = this.chckBxSelectALl.CheckState == CheckState.Checked;
			}
		}
		finally
		{
			this.ignoreItemChecked = false;
		}
		this.UpdateCheckAllState();
	}
	private void ListViewDoubleClick(object a, EventArgs b)
	{
		if (this.listView.SelectedItems.Count > 0)
		{
			// Every path that creates or updates a row stores its number and byte value in Tag, so
			// the double-click copies them into the edit boxes without parsing the row text.
			KeyValuePair<int, byte> c = (KeyValuePair<int, byte>)this.listView.SelectedItems[0].Tag;
			this.nudFrequencyValue.Value = (decimal)c.Key;
			this.nudVolumeValue.Value = (decimal)c.Value;
		}
	}
	private void ListViewItemChecked(object a, ItemCheckedEventArgs b)
	{
		this.UpdateCheckAllState();
	}
	/// <summary>
	/// Replaces the list with the file's `number;value` lines after ClearItems. A line counts only
	/// if its first field parses as an int in 897..1024 and its second as a byte. Example: "900;17"
	/// adds row 900 with value 17, while "1100;5" or "900;300" is skipped. A repeated number
	/// overwrites its earlier row. A valid number with no second field throws, ending the read
	/// through the catch with the rows read so far kept.
	/// </summary>
	private void Load(string a)
	{
		StreamReader c = null;
		this.ClearItems();
		try
		{
			// Rows are checked one by one below, so the select-all handler is held off and
			// UpdateCheckAllState runs once at the end.
			this.ignoreItemChecked = true;
			c = new StreamReader(new FileStream(a, FileMode.Open, FileAccess.Read, FileShare.Read));
			int b;
			byte d;
			ListViewItem e;
			while (!c.EndOfStream)
			{
				string[] f = c.ReadLine().Split(new char[] { ';' });
				if (int.TryParse(f[0], out b) && b >= 897 && b <= 1024 && byte.TryParse(f[1], out d))
				{
					if (this.items.TryGetValue(b, out e))
					{
						e.SubItems[1].Text = d.ToString();
						e.Tag = new KeyValuePair<int, byte>(b, d);
					}
					else
					{
						e = new ListViewItem(new string[] { b.ToString(StringResolver.ResolveString(-520120424)), d.ToString() });
						e.Tag = new KeyValuePair<int, byte>(b, d);
						this.items.Add(b, this.listView.Items.Add(e));
					}
					if (b < 7 || b > 8)
					{
						e.Checked = true;
					}
					e.EnsureVisible();
				}
			}
			c.Close();
			// Reached only after the whole file is read, so a failed load is reported through the
			// owner and its path isn't recorded.
			this.InsertFileInLastUsedList(a);
		}
		catch (Exception f)
		{
			this.deviceControlForm.ShowError(Resources2.ResourceText42(), f);
		}
		finally
		{
			this.ignoreItemChecked = false;
		}
		this.UpdateCheckAllState();
	}
	private void MnItOpenFileClick(object a, EventArgs b)
	{
		if (this.dlgLoadFile.ShowDialog(this) == DialogResult.OK)
		{
			this.Load(this.dlgLoadFile.FileName);
		}
	}
	/// <summary>
	/// Writes every row, in list order, choosing one of two header and line formats by the file's
	/// lowercased extension. Both formats take the row's displayed number text and value text. On
	/// success the path joins the recent list; any exception goes to the owner's ShowError.
	/// </summary>
	private void MnItSaveFileClick(object a, EventArgs b)
	{
		StreamWriter q = null;
		try
		{
			if (this.dlgSaveFile.ShowDialog(this) == DialogResult.OK)
			{
				q = new StreamWriter(new FileStream(this.dlgSaveFile.FileName, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.Read));
				if (System.IO.Path.GetExtension(this.dlgSaveFile.FileName).ToLower() == StringResolver.ResolveString(-520120430))
				{
					q.WriteLine(StringResolver.ResolveString(-520112624));
					foreach (ListViewItem d in listView.Items)
					{
						q.WriteLine(StringResolver.ResolveString(-520120400), d.Text, d.SubItems[1].Text);
					}
				}
				else
				{
					q.WriteLine(StringResolver.ResolveString(-520112636));
					foreach (ListViewItem d in listView.Items)
					{
						q.WriteLine(StringResolver.ResolveString(-520120367), d.Text, d.SubItems[1].Text);
					}
				}
				q.Flush();
				q.Close();
				this.InsertFileInLastUsedList(this.dlgSaveFile.FileName);
			}
		}
		catch (Exception c)
		{
			this.deviceControlForm.ShowError(Resources2.ResourceText43(), c);
		}
	}
	/// <summary>
	/// Puts the packet's number and value into the edit boxes, which also moves the bit checkboxes
	/// through ChkBxValueChanged, then updates or adds the matching row and scrolls to it. Unlike
	/// ApplyStatus, an unknown number adds a new row. A number outside 897..1024 makes the
	/// frequency box assignment throw before any row changes.
	/// </summary>
	public void UpdateEntry(Packet packet)
	{
		if (packet == null)
		{
			throw new System.ArgumentNullException(StringResolver.ResolveString(-520112585));
		}
		// The packet content is expected to be an Address here. Its GetNumber() gives the row key.
		int c = ((Address)packet.GetPayload()).GetNumber();
		this.nudFrequencyValue.Value = (decimal)c;
		this.nudVolumeValue.Value = (decimal)packet.GetValue();
		ListViewItem b;
		if (this.items.TryGetValue(c, out b))
		{
			b.SubItems[1].Text = packet.GetValue().ToString();
			b.Tag = new KeyValuePair<int, byte>(c, packet.GetValue());
		}
		else
		{
			// Formats the number with the same resolved format string as Load, so rows from both
			// paths look alike.
			string[] d = new string[2]; d[0] = c.ToString(StringResolver.ResolveString(-520120424));
			d[1] = packet.GetValue().ToString();
			b = new ListViewItem(d);
			b.Tag = new KeyValuePair<int, byte>(c, packet.GetValue());
			this.items.Add(c, this.listView.Items.Add(b));
		}
		b.EnsureVisible();
	}
	private void BtnSetClick(object a, EventArgs b)
	{
		// Queues a single ReadSusiCv item addressing the number in the frequency box; the value
		// box isn't used.
		ProgramWindow.WorkItem c = new ProgramWindow.WorkItem(ProgramWindow.TaskKind.ReadSusiCv, null, null);
		c.Document = new Packet(new Address((int)this.nudFrequencyValue.Value, false));
		this.deviceControlForm.EnqueueWork(c);
	}
	private void BtnReadAllClick(object a, EventArgs b)
	{
		ProgramWindow.WorkItem c = new ProgramWindow.WorkItem(ProgramWindow.TaskKind.ReadAllSusiCvs, null, null);
		List<Packet> e = new List<Packet>();
		// Builds one Packet per number, 897 through 1024, which is 128 packets in ascending order,
		// all in a single work item.
		for (int d = 897; d <= 1024; d++)
		{
			e.Add(new Packet(new Address(d,
							false)));
		}
		c.Document = e;
		this.deviceControlForm.EnqueueWork(c);
	}
	private void BtnReadRegistersClick(object a, EventArgs b)
	{
		// Sends directly through nativeHook instead of the work queue, and does nothing while
		// nativeHook is null.
		if (this.deviceControlForm.nativeHook != null)
		{
			this.deviceControlForm.nativeHook.Send(new RunMessage(true));
		}
	}
	private void BtnReadStateClick(object a, EventArgs b)
	{
		if (this.deviceControlForm.nativeHook != null)
		{
			this.deviceControlForm.nativeHook.Send(new WriteHeaderCommand(true));
		}
	}
	/// <summary>
	/// Sets or clears the bit named by the sender's Tag in the value box. Example: value 5 with the
	/// Tag 2 box unchecked gives 5 &amp; ~4 = 1. The new value fires ChkBxValueChanged, which sets
	/// every box to the state it already has, so no further events follow.
	/// </summary>
	private void ChkBxCheckedChanged(object a, EventArgs b)
	{
		CheckBox c = (CheckBox)a;
		int d = (int)this.nudVolumeValue.Value;
		int e = 1 << (int)c.Tag;
		if (c.Checked)
		{
			d |= e;
		}
		else
		{
			d &= ~e;
		}
		this.nudVolumeValue.Value = (decimal)d;
	}
	private void ChkBxValueChanged(object a, EventArgs b)
	{
		// Also called directly with null arguments, which it ignores. The bit masks go from 128
		// for Prima4 down to 1 for Prima2, matching the Tags set in the constructor.
		byte c = (byte)this.nudVolumeValue.Value;
		this.chkBxVolumePrima4.Checked = (c & 128) != 0;
		this.chkBxVolumePrima3.Checked = (c & 64) != 0;
		this.chkBxVolumeVenti2.Checked = (c & 32) != 0;
		this.chkBxVolumeVenti1.Checked = (c & 16) != 0;
		this.chkBxVolumeScala2.Checked = (c & 8) != 0;
		this.chkBxVolumeScala1.Checked = (c & 4) != 0;
		this.chkBxVolumePrima1.Checked = (c & 2) != 0;
		this.chkBxVolumePrima2.Checked = (c & 1) != 0;
	}
	public void ApplyStatus(Packet packet)
	{
		if (packet == null)
		{
			throw new System.ArgumentNullException(StringResolver.ResolveString(-520112606));
		}
		// Looks up the row by the payload's GetSize() and stores GetFlags() as its value. Numbers
		// without a row are ignored.
		int c = ((ConfigMessage)packet.GetPayload()).GetSize();
		byte b = ((ConfigMessage)packet.GetPayload()).GetFlags();
		ListViewItem d;
		if (this.items.TryGetValue(c, out d))
		{
			d.SubItems[1].Text = b.ToString();
			d.Tag = new KeyValuePair<int, byte>(c, b);
			// Unchecking the row keeps it out of the next BtnSetAllCheckedClick, which sends only
			// checked rows.
			d.Checked = false;
			d.EnsureVisible();
		}
	}
	private void BtnStoreClick(object a, EventArgs b)
	{
		ProgramWindow.WorkItem c = new ProgramWindow.WorkItem(ProgramWindow.TaskKind.WriteSusiCv, null, null);
		// Both casts stay in range because the designer limits the frequency box to 897..1024 and
		// the value box to 0..255.
		c.Document = new Packet(new ConfigMessage((int)this.nudFrequencyValue.Value, (byte)this.nudVolumeValue.Value, false));
		this.deviceControlForm.EnqueueWork(c);
	}
	private void BtnSetAllCheckedClick(object a, EventArgs b)
	{
		// Takes each checked row's number and value from its Tag, not its text. With nothing
		// checked it still queues a work item holding an empty list.
		ProgramWindow.WorkItem c = new ProgramWindow.WorkItem(ProgramWindow.TaskKind.WriteSusiCvs, null, null);
		List<Packet> e = new List<Packet>();
		foreach (ListViewItem d in this.listView.CheckedItems)
		{
			e.Add(new Packet(new ConfigMessage(
				((KeyValuePair<int, byte>)d.Tag).Key, ((KeyValuePair<int, byte>)d.Tag).Value,
				false)));
		}
		c.Document = e;
		this.deviceControlForm.EnqueueWork(c);
	}
	/// <summary>
	/// Lists only stored paths that still exist on disk, and the menu stays disabled when none do.
	/// Missing paths stay in the settings list.
	/// </summary>
	private void FntRgstrationLoadUsedList()
	{
		this.mnItLastUsed.Enabled = false;
		this.mnItLastUsed.DropDownItems.Clear();
		if (Properties.Settings.Default.LastSUSICVFiles != null)
		{
			for (int a = 0; a < Properties.Settings.Default.LastSUSICVFiles.Count; a++)
			{
				if (File.Exists(Properties.Settings.Default.LastSUSICVFiles[a]))
				{
					this.mnItLastUsed.Enabled = true;
					this.mnItLastUsed.DropDownItems.Add(Properties.Settings.Default.LastSUSICVFiles[a]);
				}
			}
		}
	}
	protected override void Dispose(bool a)
	{
		if (a && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(a);
	}
	/// <summary>
	/// Creates every control, applies localized resources by control name, and wires the event
	/// handlers. It limits the value box to 0..255, starting at 1, and the frequency box to
	/// 897..1024, starting at 900. Layout is suspended for the whole setup.
	/// </summary>
	private void InitializeComponent()
	{
		global::System.ComponentModel.ComponentResourceManager a = new global::System.ComponentModel.ComponentResourceManager(typeof(FrequencyListControl));
		this.gpBxSUSICV = new System.Windows.Forms.GroupBox();
		this.chckBxSelectALl = new System.Windows.Forms.CheckBox();
		this.cmnTlSrpToolsSUSICV = new System.Windows.Forms.ToolStrip();
		this.btnSelectAllSUSICV = new System.Windows.Forms.ToolStripButton();
		this.btnClearAllSUSICV = new System.Windows.Forms.ToolStripButton();
		this.btnSetAllCheckedSUSICV = new System.Windows.Forms.ToolStripButton();
		this.btnReadAllSUSICV = new System.Windows.Forms.ToolStripButton();
		this.toolStripSeparatorSUSICVToolsMenu = new System.Windows.Forms.ToolStripSeparator();
		this.mnItSusiCV = new System.Windows.Forms.ToolStripSplitButton();
		this.mnItOpenFile = new System.Windows.Forms.ToolStripMenuItem();
		this.mnItSaveFile = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripSeparatorLoad_Save = new System.Windows.Forms.ToolStripSeparator();
		this.mnItLastUsed = new System.Windows.Forms.ToolStripMenuItem();
		this.listView = new ChannelListView();
		this.hdrFrequency = new System.Windows.Forms.ColumnHeader();
		this.hdrSpecifiedVolume = new System.Windows.Forms.ColumnHeader();
		this.gpBxSettings = new System.Windows.Forms.GroupBox();
		this.chkBxVolumePrima2 = new System.Windows.Forms.CheckBox();
		this.chkBxVolumePrima1 = new System.Windows.Forms.CheckBox();
		this.chkBxVolumeScala1 = new System.Windows.Forms.CheckBox();
		this.chkBxVolumeScala2 = new System.Windows.Forms.CheckBox();
		this.chkBxVolumeVenti1 = new System.Windows.Forms.CheckBox();
		this.chkBxVolumeVenti2 = new System.Windows.Forms.CheckBox();
		this.chkBxVolumePrima3 = new System.Windows.Forms.CheckBox();
		this.chkBxVolumePrima4 = new System.Windows.Forms.CheckBox();
		this.btnStore = new System.Windows.Forms.Button();
		this.btnSet = new System.Windows.Forms.Button();
		this.nudVolumeValue = new System.Windows.Forms.NumericUpDown();
		this.lblVolumeValue = new System.Windows.Forms.Label();
		this.nudFrequencyValue = new System.Windows.Forms.NumericUpDown();
		this.lblFrequencyValue = new System.Windows.Forms.Label();
		this.dlgSaveFile = new System.Windows.Forms.SaveFileDialog();
		this.dlgLoadFile = new System.Windows.Forms.OpenFileDialog();
		this.tbctrl_SUSICV = new PanelTabControl();
		this.tbpg_Properties = new System.Windows.Forms.TabPage();
		this.grpBx_Reading = new System.Windows.Forms.GroupBox();
		this.btnReadRegisters = new System.Windows.Forms.Button();
		this.btnReadState = new System.Windows.Forms.Button();
		this.gpBxSUSICV.SuspendLayout();
		this.cmnTlSrpToolsSUSICV.SuspendLayout();
		this.gpBxSettings.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.nudVolumeValue)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.nudFrequencyValue)).BeginInit();
		this.tbctrl_SUSICV.SuspendLayout();
		this.tbpg_Properties.SuspendLayout();
		this.grpBx_Reading.SuspendLayout();
		this.SuspendLayout();
		a.ApplyResources(this.gpBxSUSICV, StringResolver.ResolveString(-520112547));
		this.gpBxSUSICV.Controls.Add(this.chckBxSelectALl);
		this.gpBxSUSICV.Controls.Add(this.cmnTlSrpToolsSUSICV);
		this.gpBxSUSICV.Controls.Add(this.listView);
		this.gpBxSUSICV.Name = StringResolver.ResolveString(-520112547);
		this.gpBxSUSICV.TabStop = false;
		a.ApplyResources(this.chckBxSelectALl, StringResolver.ResolveString(-520112570));
		this.chckBxSelectALl.Name = StringResolver.ResolveString(-520112570);
		this.chckBxSelectALl.ThreeState = true;
		this.chckBxSelectALl.UseVisualStyleBackColor = true;
		this.chckBxSelectALl.CheckStateChanged += new System.EventHandler(this.FntRgstrationSelectAll);
		this.cmnTlSrpToolsSUSICV.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
		this.cmnTlSrpToolsSUSICV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
		this.btnSelectAllSUSICV,
		this.btnClearAllSUSICV,
		this.btnSetAllCheckedSUSICV,
		this.btnReadAllSUSICV,
		this.toolStripSeparatorSUSICVToolsMenu,
		this.mnItSusiCV});
		a.ApplyResources(this.cmnTlSrpToolsSUSICV, StringResolver.ResolveString(-520112529));
		this.cmnTlSrpToolsSUSICV.Name = StringResolver.ResolveString(-520112529);
		this.btnSelectAllSUSICV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.btnSelectAllSUSICV.Image = Resources2.ResourceImage01();
		this.btnSelectAllSUSICV.Name = StringResolver.ResolveString(-520112491);
		a.ApplyResources(this.btnSelectAllSUSICV, StringResolver.ResolveString(-520112491));
		this.btnSelectAllSUSICV.Click += new System.EventHandler(this.BtnReadAllClick);
		this.btnClearAllSUSICV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.btnClearAllSUSICV.Image = Resources2.ResourceImage01();
		this.btnClearAllSUSICV.Name = StringResolver.ResolveString(-520112457);
		a.ApplyResources(this.btnClearAllSUSICV, StringResolver.ResolveString(-520112457));
		this.btnClearAllSUSICV.Click += new System.EventHandler(this.BtnSetAllCheckedClick);
		this.btnSetAllCheckedSUSICV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.btnSetAllCheckedSUSICV.Image = Resources2.ResourceImage02();
		a.ApplyResources(this.btnSetAllCheckedSUSICV, StringResolver.ResolveString(-520112438));
		this.btnSetAllCheckedSUSICV.Name = StringResolver.ResolveString(-520112438);
		this.btnSetAllCheckedSUSICV.Click += new System.EventHandler(this.BtnCancelClick);
		this.btnReadAllSUSICV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.btnReadAllSUSICV.Image = Resources2.ResourceImage03();
		a.ApplyResources(this.btnReadAllSUSICV, StringResolver.ResolveString(-520112406));
		this.btnReadAllSUSICV.Name = StringResolver.ResolveString(-520112406);
		this.btnReadAllSUSICV.Click += new System.EventHandler(this.BtnClearClick);
		this.toolStripSeparatorSUSICVToolsMenu.Name = StringResolver.ResolveString(-520121475);
		a.ApplyResources(this.toolStripSeparatorSUSICVToolsMenu, StringResolver.ResolveString(-520121475));
		this.mnItSusiCV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
		this.mnItSusiCV.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
		this.mnItOpenFile,
		this.mnItSaveFile,
		this.toolStripSeparatorLoad_Save,
		this.mnItLastUsed});
		a.ApplyResources(this.mnItSusiCV, StringResolver.ResolveString(-520112375));
		this.mnItSusiCV.Name = StringResolver.ResolveString(-520112375);
		this.mnItOpenFile.Image = Resources2.ResourceImage09();
		this.mnItOpenFile.Name = StringResolver.ResolveString(-520112338);
		a.ApplyResources(this.mnItOpenFile, StringResolver.ResolveString(-520112338));
		this.mnItOpenFile.Click += new System.EventHandler(this.MnItOpenFileClick);
		this.mnItSaveFile.Image = Resources2.ResourceImage12();
		this.mnItSaveFile.Name = StringResolver.ResolveString(-520112320);
		a.ApplyResources(this.mnItSaveFile, StringResolver.ResolveString(-520112320));
		this.mnItSaveFile.Click += new System.EventHandler(this.MnItSaveFileClick);
		this.toolStripSeparatorLoad_Save.Name = StringResolver.ResolveString(-520121347);
		a.ApplyResources(this.toolStripSeparatorLoad_Save, StringResolver.ResolveString(-520121347));
		a.ApplyResources(this.mnItLastUsed, StringResolver.ResolveString(-520112286));
		this.mnItLastUsed.Name = StringResolver.ResolveString(-520112286);
		this.mnItLastUsed.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.LoadFilesFromLastUsedList);
		a.ApplyResources(this.listView, StringResolver.ResolveString(-520112199));
		this.listView.CheckBoxes = true;
		this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
		this.hdrFrequency,
		this.hdrSpecifiedVolume});
		this.listView.FullRowSelect = true;
		this.listView.GridLines = true;
		this.listView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
		this.listView.HideSelection = false;
		this.listView.MultiSelect = false;
		this.listView.Name = StringResolver.ResolveString(-520112199);
		this.listView.Sorting = System.Windows.Forms.SortOrder.Ascending;
		this.listView.UseCompatibleStateImageBehavior = false;
		this.listView.View = System.Windows.Forms.View.Details;
		this.listView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.ListViewItemChecked);
		this.listView.DoubleClick += new System.EventHandler(this.ListViewDoubleClick);
		a.ApplyResources(this.hdrFrequency, StringResolver.ResolveString(-520112210));
		a.ApplyResources(this.hdrSpecifiedVolume, StringResolver.ResolveString(-520112169));
		this.gpBxSettings.Controls.Add(this.chkBxVolumePrima2);
		this.gpBxSettings.Controls.Add(this.chkBxVolumePrima1);
		this.gpBxSettings.Controls.Add(this.chkBxVolumeScala1);
		this.gpBxSettings.Controls.Add(this.chkBxVolumeScala2);
		this.gpBxSettings.Controls.Add(this.chkBxVolumeVenti1);
		this.gpBxSettings.Controls.Add(this.chkBxVolumeVenti2);
		this.gpBxSettings.Controls.Add(this.chkBxVolumePrima3);
		this.gpBxSettings.Controls.Add(this.chkBxVolumePrima4);
		this.gpBxSettings.Controls.Add(this.btnStore);
		this.gpBxSettings.Controls.Add(this.btnSet);
		this.gpBxSettings.Controls.Add(this.nudVolumeValue);
		this.gpBxSettings.Controls.Add(this.lblVolumeValue);
		this.gpBxSettings.Controls.Add(this.nudFrequencyValue);
		this.gpBxSettings.Controls.Add(this.lblFrequencyValue);
		a.ApplyResources(this.gpBxSettings, StringResolver.ResolveString(-520112141));
		this.gpBxSettings.Name = StringResolver.ResolveString(-520112141);
		this.gpBxSettings.TabStop = false;
		a.ApplyResources(this.chkBxVolumePrima2, StringResolver.ResolveString(-520112154));
		this.chkBxVolumePrima2.Name = StringResolver.ResolveString(-520112154);
		this.chkBxVolumePrima2.UseVisualStyleBackColor = true;
		this.chkBxVolumePrima2.CheckedChanged += new System.EventHandler(this.ChkBxCheckedChanged);
		a.ApplyResources(this.chkBxVolumePrima1, StringResolver.ResolveString(-520114174));
		this.chkBxVolumePrima1.Name = StringResolver.ResolveString(-520114174);
		this.chkBxVolumePrima1.UseVisualStyleBackColor = true;
		this.chkBxVolumePrima1.CheckedChanged += new System.EventHandler(this.ChkBxCheckedChanged);
		a.ApplyResources(this.chkBxVolumeScala1, StringResolver.ResolveString(-520114130));
		this.chkBxVolumeScala1.Name = StringResolver.ResolveString(-520114130);
		this.chkBxVolumeScala1.UseVisualStyleBackColor = true;
		this.chkBxVolumeScala1.CheckedChanged += new System.EventHandler(this.ChkBxCheckedChanged);
		a.ApplyResources(this.chkBxVolumeScala2, StringResolver.ResolveString(-520114102));
		this.chkBxVolumeScala2.Name = StringResolver.ResolveString(-520114102);
		this.chkBxVolumeScala2.UseVisualStyleBackColor = true;
		this.chkBxVolumeScala2.CheckedChanged += new System.EventHandler(this.ChkBxCheckedChanged);
		a.ApplyResources(this.chkBxVolumeVenti1, StringResolver.ResolveString(-520114058));
		this.chkBxVolumeVenti1.Name = StringResolver.ResolveString(-520114058);
		this.chkBxVolumeVenti1.UseVisualStyleBackColor = true;
		this.chkBxVolumeVenti1.CheckedChanged += new System.EventHandler(this.ChkBxCheckedChanged);
		a.ApplyResources(this.chkBxVolumeVenti2, StringResolver.ResolveString(-520114030));
		this.chkBxVolumeVenti2.Name = StringResolver.ResolveString(-520114030);
		this.chkBxVolumeVenti2.UseVisualStyleBackColor = true;
		this.chkBxVolumeVenti2.CheckedChanged += new System.EventHandler(this.ChkBxCheckedChanged);
		a.ApplyResources(this.chkBxVolumePrima3, StringResolver.ResolveString(-520113986));
		this.chkBxVolumePrima3.Name = StringResolver.ResolveString(-520113986);
		this.chkBxVolumePrima3.UseVisualStyleBackColor = true;
		this.chkBxVolumePrima3.CheckedChanged += new System.EventHandler(this.ChkBxCheckedChanged);
		a.ApplyResources(this.chkBxVolumePrima4, StringResolver.ResolveString(-520113958));
		this.chkBxVolumePrima4.Name = StringResolver.ResolveString(-520113958);
		this.chkBxVolumePrima4.UseVisualStyleBackColor = true;
		this.chkBxVolumePrima4.CheckedChanged += new System.EventHandler(this.ChkBxCheckedChanged);
		a.ApplyResources(this.btnStore, StringResolver.ResolveString(-520113978));
		this.btnStore.Name = StringResolver.ResolveString(-520113978);
		this.btnStore.UseVisualStyleBackColor = true;
		this.btnStore.Click += new System.EventHandler(this.BtnStoreClick);
		a.ApplyResources(this.btnSet, StringResolver.ResolveString(-520113940));
		this.btnSet.Name = StringResolver.ResolveString(-520113940);
		this.btnSet.UseVisualStyleBackColor = true;
		this.btnSet.Click += new System.EventHandler(this.BtnSetClick);
		a.ApplyResources(this.nudVolumeValue, StringResolver.ResolveString(-520113903));
		this.nudVolumeValue.Maximum = new decimal(new int[] {
		255,
		0,
		0,
		0});
		this.nudVolumeValue.Name = StringResolver.ResolveString(-520113903);
		this.nudVolumeValue.Value = new decimal(new int[] {
		1,
		0,
		0,
		0});
		this.nudVolumeValue.ValueChanged += new System.EventHandler(this.ChkBxValueChanged);
		a.ApplyResources(this.lblVolumeValue, StringResolver.ResolveString(-520113858));
		this.lblVolumeValue.Name = StringResolver.ResolveString(-520113858);
		a.ApplyResources(this.nudFrequencyValue, StringResolver.ResolveString(-520113885));
		this.nudFrequencyValue.Maximum = new decimal(new int[] {
		1024,
		0,
		0,
		0});
		this.nudFrequencyValue.Minimum = new decimal(new int[] {
		897,
		0,
		0,
		0});
		this.nudFrequencyValue.Name = StringResolver.ResolveString(-520113885);
		this.nudFrequencyValue.Value = new decimal(new int[] {
		900,
		0,
		0,
		0});
		a.ApplyResources(this.lblFrequencyValue, StringResolver.ResolveString(-520113843));
		this.lblFrequencyValue.Name = StringResolver.ResolveString(-520113843);
		a.ApplyResources(this.dlgSaveFile, StringResolver.ResolveString(-520119876));
		this.dlgSaveFile.RestoreDirectory = true;
		a.ApplyResources(this.dlgLoadFile, StringResolver.ResolveString(-520119903));
		this.dlgLoadFile.RestoreDirectory = true;
		a.ApplyResources(this.tbctrl_SUSICV, StringResolver.ResolveString(-520117158));
		this.tbctrl_SUSICV.Controls.Add(this.tbpg_Properties);
		this.tbctrl_SUSICV.Name = StringResolver.ResolveString(-520117158);
		this.tbctrl_SUSICV.SelectedIndex = 0;
		this.tbpg_Properties.Controls.Add(this.grpBx_Reading);
		this.tbpg_Properties.Controls.Add(this.gpBxSettings);
		this.tbpg_Properties.Controls.Add(this.gpBxSUSICV);
		a.ApplyResources(this.tbpg_Properties, StringResolver.ResolveString(-520113793));
		this.tbpg_Properties.Name = StringResolver.ResolveString(-520113793);
		this.tbpg_Properties.UseVisualStyleBackColor = true;
		this.grpBx_Reading.BackColor = System.Drawing.Color.Transparent;
		this.grpBx_Reading.Controls.Add(this.btnReadRegisters);
		this.grpBx_Reading.Controls.Add(this.btnReadState);
		a.ApplyResources(this.grpBx_Reading, StringResolver.ResolveString(-520113823));
		this.grpBx_Reading.Name = StringResolver.ResolveString(-520113823);
		this.grpBx_Reading.TabStop = false;
		a.ApplyResources(this.btnReadRegisters, StringResolver.ResolveString(-520113783));
		this.btnReadRegisters.Name = StringResolver.ResolveString(-520113783);
		this.btnReadRegisters.UseVisualStyleBackColor = true;
		this.btnReadRegisters.Click += new System.EventHandler(this.BtnReadRegistersClick);
		a.ApplyResources(this.btnReadState, StringResolver.ResolveString(-520113742));
		this.btnReadState.Name = StringResolver.ResolveString(-520113742);
		this.btnReadState.UseVisualStyleBackColor = true;
		this.btnReadState.Click += new System.EventHandler(this.BtnReadStateClick);
		this.BackColor = System.Drawing.Color.Transparent;
		this.Controls.Add(this.tbctrl_SUSICV);
		this.DoubleBuffered = true;
		this.Name = StringResolver.ResolveString(-520113702);
		a.ApplyResources(this, StringResolver.ResolveString(-520122497));
		this.gpBxSUSICV.ResumeLayout(false);
		this.gpBxSUSICV.PerformLayout();
		this.cmnTlSrpToolsSUSICV.ResumeLayout(false);
		this.cmnTlSrpToolsSUSICV.PerformLayout();
		this.gpBxSettings.ResumeLayout(false);
		this.gpBxSettings.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.nudVolumeValue)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.nudFrequencyValue)).EndInit();
		this.tbctrl_SUSICV.ResumeLayout(false);
		this.tbpg_Properties.ResumeLayout(false);
		this.grpBx_Reading.ResumeLayout(false);
		this.ResumeLayout(false);
	}
	/// <summary>
	/// Orders rows ascending by the number in their Tag. The subtraction can't overflow because row
	/// numbers stay within 897..1024: Load filters them, and UpdateEntry throws before adding a row
	/// otherwise.
	/// </summary>
	private sealed class ItemKeyComparer : IComparer
	{
		public int Compare(object a, object b)
		{
			KeyValuePair<int, byte> c = (KeyValuePair<int, byte>)((ListViewItem)a).Tag;
			int d = c.Key;
			KeyValuePair<int, byte> e = (KeyValuePair<int, byte>)((ListViewItem)b).Tag;
			return d - e.Key;
		}
	}
}

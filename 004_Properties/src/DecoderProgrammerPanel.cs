/*
 * Lets the user read and write decoder settings on three tabs: the first has a two-byte basic
 * block and a one-byte extended block, the second has numbered parameters and a two-part address,
 * and the third has numbered CVs and a short or long address. Read and write handlers build Packet
 * objects, wrap them in a ProgramWindow.WorkItem and pass it to the owner's queue; the public Show
 * and Apply methods bring results back into the controls. Each list keeps a dictionary from number
 * to row, so results and file lines update one row per number. Checked rows are the ones
 * bulk-written. Lists load from files whose lines split on ';', and each list keeps up to ten
 * recent paths in Settings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ObveZa.Programmer.Properties;

internal sealed partial class DecoderProgrammerPanel : UserControl
{
	/// <summary>
	/// Set while code changes many list check boxes at once (file load, select-all), so that a
	/// nested CheckStateChanged on a select-all box returns at once. Both lists share this flag.
	/// </summary>
	bool m_bool_ignoreCheckStateEvents;
	/// <summary>
	/// The four packets of the last DCC address read, kept so ApplyDccReadResult can read the
	/// status and value recorded on them. It is null until the first read, and each new read
	/// replaces it.
	/// </summary>
	List<Packet> m_list_DCCAddressPackets;
	/// <summary>
	/// The three packets of the last SX2 address read, used in the same way by
	/// ApplySx2paReadResult.
	/// </summary>
	List<Packet> m_list_SX2AddressPackets;
	/// <summary>
	/// Receives every work item, cancel request and error display, and exposes the native hook. The
	/// constructor rejects null, so this is always set afterwards.
	/// </summary>
	ProgramWindow m_owner;
	IContainer components;

	GroupBox grpSx1Basic;
	Button btnSx1BasicWrite;
	Button btnSx1BasicRead;
	CheckBox chkSx1AddressBit7;
	NumericUpDown numSx1Field3;
	Label lblSx1Field3;
	NumericUpDown numSx1Field2;
	Label lblSx1Field2;
	NumericUpDown numSx1Field1;
	Label lblSx1Field1;
	NumericUpDown numSx1Address;
	Label lblSx1Address;
	GroupBox grpSx1Extended;
	CheckBox chkSx1ExtendedBit1;
	CheckBox chkSx1ExtendedBit0;
	/// <summary>
	/// Inverted meaning: when checked, bit 2 (value 4) of the extended byte is cleared.
	/// </summary>
	CheckBox chkSx1ExtendedBit2Clear;
	Button btnSx1ExtendedWrite;
	Button btnSx1ExtendedRead;
	NumericUpDown numSx1ExtendedCount;
	Label lblSx1ExtendedCount;
	GroupBox grpDccList;
	ChannelListView lvwDCCCVs;
	ColumnHeader colDccNumber;
	ColumnHeader colDccValue;
	GroupBox grpSx2Parameter;
	Button btnSx2Write;
	Button btnSx2Read;
	NumericUpDown numSx2Value;
	Label lblSx2Value;
	NumericUpDown numSx2Number;
	Label lblSx2Number;
	GroupBox grpDccCv;
	Button btnDccWrite;
	Button btnDccRead;
	NumericUpDown numDccValue;
	Label lblDccValue;
	NumericUpDown numDccNumber;
	Label lblDccNumber;
	GroupBox grpSx2List;
	ChannelListView lvwPAs;
	ColumnHeader colSx2Number;
	ColumnHeader colSx2Value;
	ToolStrip tsSx2;
	ToolStrip tsDcc;
	SaveFileDialog saveFileDialog;
	ToolStripButton tsbReadSx2List;
	ToolStripButton tsbCancelSx2;
	ToolStripButton tsbReadDccList;
	ToolStripButton tsbCancelDcc;
	ToolStripSeparator tssDcc;
	ToolStripSeparator tssSx2;
	ToolStripSplitButton tssbDccFile;
	ToolStripSplitButton tssbSx2File;
	OpenFileDialog openFileDialog;
	ToolStripMenuItem tsmiLoadSx2;
	ToolStripMenuItem tsmiSaveSx2;
	ToolStripMenuItem tsmiLoadDcc;
	ToolStripMenuItem tsmiSaveDcc;
	ToolStripSeparator tssSx2File;
	ToolStripSeparator tssDccFile;
	ToolStripMenuItem tsmiRecentDcc;
	ToolStripMenuItem tsmiRecentSx2;
	ToolStripButton tsbWriteDccList;
	ToolStripButton tsbWriteSx2List;
	CheckBox chkDccIndexed;
	NumericUpDown numDccIndex;
	Label lblDccIndex;
	ComboBox cmbSx1ExtendedType;
	CheckBox chkSx2Indexed;
	NumericUpDown numSx2Index;
	Label lblSx2Index;
	Label lblDccNotSupported;
	GroupBox grpDccRange;
	CheckBox chkDccRangeHigh;
	ToolStripButton tsbClearSx2;
	ToolStripButton tsbClearDcc;
	CheckBox chkDccRangeMiddle;
	CheckBox chkSx2Bit0;
	CheckBox chkSx2Bit1;
	CheckBox chkSx2Bit2;
	CheckBox chkSx2Bit3;
	CheckBox chkSx2Bit4;
	CheckBox chkSx2Bit5;
	CheckBox chkSx2Bit6;
	CheckBox chkSx2Bit7;
	CheckBox chkDccBit0;
	CheckBox chkDccBit1;
	CheckBox chkDccBit2;
	CheckBox chkDccBit3;
	CheckBox chkDccBit4;
	CheckBox chkDccBit5;
	CheckBox chkDccBit6;
	CheckBox chkDccBit7;
	GroupBox grpSx2Address;
	RadioButton rdoSx2Address;
	RadioButton rdoSx2Extra;
	NumericUpDown numSx2Address;
	NumericUpDown numSx2Extra;
	Button btnSx2AddressWrite;
	Button btnSx2AddressRead;
	GroupBox grpDccAddress;
	RadioButton rdoDccLongAddress;
	RadioButton rdoDccShortAddress;
	NumericUpDown numDccLongAddress;
	NumericUpDown numDccShortAddress;
	Button btnDccAddressWrite;
	Button btnDccAddressRead;
	GroupBox grpDccMode;
	Button btnDccProbe;
	Button btnDccDebugMode;
	/// <summary>
	/// Holds the SX1, SX2 and DCC tabs in that order. The selected index is saved to Settings and
	/// restored by the constructor.
	/// </summary>
	PanelTabControl tbcByteProgramming;
	TabPage tabSx1;
	TabPage tabSx2;
	GroupBox grpSx2Range;
	CheckBox chkSx2RangeMiddle;
	CheckBox chkSx2RangeHigh;
	TabPage tabDcc;
	CheckBox chkDccRangeLow;
	CheckBox chkSx2RangeLow;
	GroupBox grpSx2Mode;
	Button btnSx2Probe;
	Button btnSx2DebugMode;
	Label lblSx2NotSupported;
	CheckBox chkCheckStatesDCCCVs;
	CheckBox chkCheckStatesPAs;

	/// <summary>
	/// Maps a CV number to its row in lvwDCCCVs, so loads and read results update an existing row
	/// instead of adding a duplicate. ClearDccList clears it together with the rows, which keeps
	/// the two in step.
	/// </summary>
	Dictionary<int, ListViewItem> m_dict_DCCCVs = new Dictionary<int, ListViewItem>();
	/// <summary>
	/// Does the same for lvwPAs and its parameter numbers; ClearSx2paList keeps it in step with the
	/// rows.
	/// </summary>
	Dictionary<int, ListViewItem> m_dict_SX2PAs = new Dictionary<int, ListViewItem>();

	public DecoderProgrammerPanel(ProgramWindow owner)
	{
		// The owner is checked before any control is built, so a null owner leaves nothing
		// half-initialised.
		if (owner == null)
			throw new ArgumentNullException(StringResolver.ResolveString(-520120467));

		m_owner = owner;

		InitializeComponent();

		// Restores the last tab only when the saved index lies in 0..TabCount-1; otherwise the
		// designer's index 0 stays.
		if (Settings.Default.LastDecoderProgrammingTab >= 0)
		{
			if (Settings.Default.LastDecoderProgrammingTab < tbcByteProgramming.TabCount)
				tbcByteProgramming.SelectedIndex = Settings.Default.LastDecoderProgrammingTab;
		}

		// Hides the not-supported note and calls the resize directly, so the group height matches
		// the hidden note (56) from the start.
		lblSx2NotSupported.Visible = false;
		m_void_resizeSx2ModeGroup(this, new EventArgs());

		lblDccNotSupported.Visible = false;
		m_void_resizeDccModeGroup(this, new EventArgs());

		// Both lists sort by the numeric key in each row's Tag rather than the displayed text, so
		// 9 comes before 10.
		lvwPAs.ListViewItemSorter = new ListViewItemComparer();
		lvwDCCCVs.ListViewItemSorter = new ListViewItemComparer();
		cmbSx1ExtendedType.SelectedIndex = 0;

		// Each box's Tag holds its bit position. The tags must be set before
		// m_void_sx2ValueChanged below runs, because it changes Checked states and the
		// CheckedChanged handler casts Tag to int.
		chkSx2Bit7.Tag = 7;
		chkSx2Bit6.Tag = 6;
		chkSx2Bit5.Tag = 5;
		chkSx2Bit4.Tag = 4;
		chkSx2Bit3.Tag = 3;
		chkSx2Bit2.Tag = 2;
		chkSx2Bit1.Tag = 1;
		chkSx2Bit0.Tag = 0;
		// Aligns the bit boxes with numSx2Value's designer value of 1. That value was set before
		// ValueChanged was wired, so no event did this.
		m_void_sx2ValueChanged(null, null);

		chkDccBit7.Tag = 7;
		chkDccBit6.Tag = 6;
		chkDccBit5.Tag = 5;
		chkDccBit4.Tag = 4;
		chkDccBit3.Tag = 3;
		chkDccBit2.Tag = 2;
		chkDccBit1.Tag = 1;
		chkDccBit0.Tag = 0;
		// Does the same for the DCC bit boxes, which need their tags set just above for the same
		// reason.
		m_void_dccValueChanged(null, null);

		m_vLoadFilenames();
	}

	/// <summary>
	/// Keeps a most-recent-first list of at most 10 paths. Example: adding c to [a,b,c] gives
	/// [c,a,b], and adding a leaves the list unchanged because a is already at index 0. Adding a
	/// new path to a full list removes entry 9 and then inserts the path at 0.
	/// </summary>
	void m_void_addRecentDccFile(string path)
	{
		if (Settings.Default.LastDCCCVFiles == null)
			Settings.Default.LastDCCCVFiles = new List<string>(10);

		var index = Settings.Default.LastDCCCVFiles.IndexOf(path);
		if (index > 0)
		{
			Settings.Default.LastDCCCVFiles.RemoveAt(index);
			Settings.Default.LastDCCCVFiles.Insert(0, path);
		}
		else if (index == -1)
		{
			if (Settings.Default.LastDCCCVFiles.Count >= 10)
				Settings.Default.LastDCCCVFiles.RemoveAt(9);

			Settings.Default.LastDCCCVFiles.Insert(0, path);
		}

		// Rebuilds both recent menus so the change shows at once.
		m_vLoadFilenames();
	}

	/// <summary>
	/// Applies the same most-recent-first rule, capped at 10, to the SX2 list in
	/// Settings.Default.LastSX2PAFiles.
	/// </summary>
	void m_void_addRecentSx2File(string path)
	{
		if (Settings.Default.LastSX2PAFiles == null)
			Settings.Default.LastSX2PAFiles = new List<string>(10);

		var index = Settings.Default.LastSX2PAFiles.IndexOf(path);
		if (index > 0)
		{
			Settings.Default.LastSX2PAFiles.RemoveAt(index);
			Settings.Default.LastSX2PAFiles.Insert(0, path);
		}
		else if (index == -1)
		{
			if (Settings.Default.LastSX2PAFiles.Count >= 10)
				Settings.Default.LastSX2PAFiles.RemoveAt(9);

			Settings.Default.LastSX2PAFiles.Insert(0, path);
		}

		m_vLoadFilenames();
	}

	/// <summary>
	/// Queues reads of CVs 1, 17, 18 and 29 in that order; ApplyDccReadResult depends on this index
	/// order. The list is stored after the enqueue and replaces the packets of any earlier read.
	/// </summary>
	void m_void_readDccAddress(object sender, EventArgs e)
	{
		ProgramWindow.WorkItem request = new ProgramWindow.WorkItem(ProgramWindow.TaskKind.ReadDccAddress);
		List<Packet> packets = new List<Packet>();
		packets.Add(new Packet(new ChannelFrame(1, false)));
		packets.Add(new Packet(new ChannelFrame(17, false)));
		packets.Add(new Packet(new ChannelFrame(18, false)));
		packets.Add(new Packet(new ChannelFrame(29, false)));
		request.Document = packets;
		m_owner.EnqueueWork(request);
		m_list_DCCAddressPackets = packets;
	}

	/// <summary>
	/// Writes the short address to CV 1 and splits the long address across CV 17 (high part with
	/// the top two bits set) and CV 18 (low byte), then writes CV 29. Example: 1234 (0x4D2) gives
	/// CV 17 = 4 | 192 = 196 and CV 18 = 210. CV 29 gets 46 when long is chosen, else 14. The two
	/// differ only in bit 5 (32), the bit ApplyDccReadResult tests.
	/// </summary>
	void m_void_writeDccAddress(object sender, EventArgs e)
	{
		ProgramWindow.WorkItem request = new ProgramWindow.WorkItem(ProgramWindow.TaskKind.WriteDccAddress);
		List<Packet> packets = new List<Packet>();
		// The list starts with a value-less ChannelFrame for 29, the same form the read handlers
		// use, ahead of the writes.
		packets.Add(new Packet(new ChannelFrame(29, false)));
		packets.Add(new Packet(new ChannelValueFrame(1, (byte)numDccShortAddress.Value, false)));
		packets.Add(new Packet(new ChannelValueFrame(17, (byte)(((int)numDccLongAddress.Value | 192) >> 8 | 192), false)));
		// The byte cast keeps only the low 8 bits: 1234 becomes 210.
		packets.Add(new Packet(new ChannelValueFrame(18, (byte)(int)numDccLongAddress.Value, false)));
		packets.Add(new Packet(new ChannelValueFrame(29, (byte)(rdoDccLongAddress.Checked ? 46 : 14), false)));
		request.Document = packets;
		m_owner.EnqueueWork(request);
	}

	/// <summary>
	/// If any packet's status is not 4, shows a message naming that CV (from cvNumbers) and changes
	/// nothing. Otherwise the long address is (CV17 &amp; 63) &lt;&lt; 8 | CV18; for example 196
	/// &amp; 63 = 4, 4 &lt;&lt; 8 = 1024, and 1024 | 210 = 1234. The controls change only when that
	/// value is within numDccLongAddress's range. Before the first read it does nothing.
	/// </summary>
	public void ApplyDccReadResult()
	{
		if (m_list_DCCAddressPackets != null)
		{
			int[] cvNumbers = { 1, 17, 18, 29 };
			for (int i = 0; i < cvNumbers.Length; i++)
			{
				if (m_list_DCCAddressPackets[i].GetStatus() != 4)
				{
					MessageBox.Show(this, string.Format(Resources2.ResourceText17(), cvNumbers[i]), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					return;
				}
			}

			int longAddress = (m_list_DCCAddressPackets[1].GetValue() & 63) << 8 | m_list_DCCAddressPackets[2].GetValue();

			if (longAddress >= numDccLongAddress.Minimum && longAddress <= numDccLongAddress.Maximum)
			{
				numDccShortAddress.Value = m_list_DCCAddressPackets[0].GetValue();
				numDccLongAddress.Value = longAddress;
				// Bit 5 (32) of CV 29 chooses the long-address radio: 46 sets it and 14 does not.
				if ((m_list_DCCAddressPackets[3].GetValue() & 32) != 0)
					rdoDccLongAddress.Checked = true;
				else
					rdoDccShortAddress.Checked = true;
			}
		}
	}

	/// <summary>
	/// Cancels the owner's background work. The SX2 cancel button calls the same owner method.
	/// </summary>
	void m_void_cancelDccRequest(object sender, EventArgs e)
	{
		m_owner.CancelBackground();
	}

	/// <summary>
	/// Clears the dictionary and the rows together, then recomputes the select-all box.
	/// </summary>
	public void ClearDccList()
	{
		m_dict_DCCCVs.Clear();
		lvwDCCCVs.Items.Clear();
		UpdateDccCheckAllState();
	}

	void void_clearDCCCVCollections(object sender, EventArgs e) 
	{
		ClearDccList();
	}

	/// <summary>
	/// Handles a click in the recent-files menu. The item text is the full path, as added by
	/// m_vLoadFilenames.
	/// </summary>
	void m_void_loadDCCCVs(object sender, ToolStripItemClickedEventArgs e) 
	{
		m_void_loadDCCCVs(e.ClickedItem.Text);
	}

	/// <summary>
	/// Applies the three-state select-all box to every DCC row. Only Checked checks all rows;
	/// Unchecked and Indeterminate both uncheck them. The finally block clears the guard flag even
	/// if setting a row throws.
	/// </summary>
	void m_void_onCheckStatesChanged(object sender, EventArgs e)
	{
		if (m_bool_ignoreCheckStateEvents)
			return;

		try
		{
			m_bool_ignoreCheckStateEvents = true;

			for (int i = 0; i < lvwDCCCVs.Items.Count; i++)
				lvwDCCCVs.Items[i].Checked = (chkCheckStatesDCCCVs.CheckState == CheckState.Checked);
		}

		finally { m_bool_ignoreCheckStateEvents = false; }

		// Runs after the flag is cleared, so the select-all box reflects the final row states.
		UpdateDccCheckAllState();
	}

	/// <summary>
	/// On double-click, copies the selected row's Tag (number, value) into the single-CV editor.
	/// Setting numDccValue also updates the bit boxes through ValueChanged.
	/// </summary>
	void m_void_copySelectedCVToCollectionEditor(object sender, EventArgs e) 
	{
		if (lvwDCCCVs.SelectedItems.Count > 0)
		{
			KeyValuePair<int, byte> cv1 = (KeyValuePair<int, byte>)lvwDCCCVs.SelectedItems[0].Tag;
			numDccNumber.Value = cv1.Key;
			numDccValue.Value = cv1.Value;
		}
	}

	void m_void_changeCollectionsChecked(object sender, ItemCheckedEventArgs e) 
	{
		UpdateDccCheckAllState();
	}

	/// <summary>
	/// Replaces the DCC list with a file's contents. A line is used only when field 0 is an int
	/// from 1 to 1024 and field 1 is a byte; other lines are skipped. A repeated number overwrites
	/// the earlier value in the same row. An exception ends reading, shows the error and keeps the
	/// rows read so far. Only a fully read file joins the recent list.
	/// </summary>
	void m_void_loadDCCCVs(string _s_filename)
	{
		StreamReader _streamreader_file = null;
		string[] _s_split;

		// The list is cleared before the file is opened, so a file that fails to open leaves the
		// list empty.
		ClearDccList();

		try
		{
			m_bool_ignoreCheckStateEvents = true;

			_streamreader_file = new StreamReader(new FileStream(_s_filename, FileMode.Open, FileAccess.Read, FileShare.Read));
			while (!_streamreader_file.EndOfStream)
			{
				_s_split = _streamreader_file.ReadLine().Split(new char[] { ';' });

				int _int_index;
				byte _b_value;
				// Field 1 is read only after field 0 passes. A valid number on a line without ';'
				// therefore throws, which ends the whole load.
				if (int.TryParse(_s_split[0], out _int_index) && _int_index >= 1 && _int_index <= 1024 && byte.TryParse(_s_split[1], out _b_value))
				{
					ListViewItem _listviewitem;
					if (m_dict_DCCCVs.TryGetValue(_int_index, out _listviewitem))
					{
						_listviewitem.SubItems[1].Text = _b_value.ToString();
						_listviewitem.Tag = new KeyValuePair<int, byte>(_int_index, _b_value);
					}
					else
					{
						_listviewitem = new ListViewItem(new string[] { _int_index.ToString(StringResolver.ResolveString(-520120424)), _b_value.ToString() });
						_listviewitem.Tag = new KeyValuePair<int, byte>(_int_index, _b_value);
						m_dict_DCCCVs.Add(_int_index, lvwDCCCVs.Items.Add(_listviewitem));
					}

					// Every loaded row is checked for bulk writing except CVs 7–8 and 260–267,
					// which stay unchecked until the user checks them.
					if ((_int_index < 7 || _int_index > 8) && (_int_index < 260 || _int_index > 267))
						_listviewitem.Checked = true;

					_listviewitem.EnsureVisible();
				}
			}
			_streamreader_file.Close();

			m_void_addRecentDccFile(_s_filename);
		}
		catch (Exception ex) { m_owner.ShowError(Resources2.ResourceText09(), ex); }
		finally { m_bool_ignoreCheckStateEvents = false; }

		// Sits outside the try block, so the select-all box is refreshed after both success and
		// failure.
		UpdateDccCheckAllState();
	}

	void m_void_loadDCCCVs(object sender, EventArgs e) 
	{
		if (openFileDialog.ShowDialog(this) == DialogResult.OK)
			m_void_loadDCCCVs(openFileDialog.FileName);
	}

	/// <summary>
	/// Saves every row, checked or not. The file extension, compared in lower case, chooses one of
	/// two header-and-line formats; both write a header line and then one line per row from the
	/// displayed number and value. Any failure shows an error. Only a completed save adds the path
	/// to the recent list.
	/// </summary>
	void m_void_saveDCCCVs(object sender, EventArgs e) 
	{
		StreamWriter _streamwriter_file;

		try
		{
			if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				_streamwriter_file = new StreamWriter(new FileStream(saveFileDialog.FileName, FileMode.Create, FileAccess.Write, FileShare.Read));

				if (Path.GetExtension(saveFileDialog.FileName).ToLower() == StringResolver.ResolveString(-520120430))
				{
					_streamwriter_file.WriteLine(StringResolver.ResolveString(-520120435));
					foreach (ListViewItem _listviewitem in lvwDCCCVs.Items)
						_streamwriter_file.WriteLine(StringResolver.ResolveString(-520120400), _listviewitem.Text, _listviewitem.SubItems[1].Text);
				}
				else
				{
					_streamwriter_file.WriteLine(StringResolver.ResolveString(-520120401));

					foreach (ListViewItem _listviewitem in lvwDCCCVs.Items)
						_streamwriter_file.WriteLine(StringResolver.ResolveString(-520120367), _listviewitem.Text, _listviewitem.SubItems[1].Text);
				}

				_streamwriter_file.Flush();
				_streamwriter_file.Close();

				m_void_addRecentDccFile(saveFileDialog.FileName);
			}
		}
		catch (Exception ex) { m_owner.ShowError(Resources2.ResourceText10(), ex); }
	}

	/// <summary>
	/// Enables the long-address input only while its radio is checked; m_void_shortAddressChanged
	/// does the same for the short address.
	/// </summary>
	void m_void_longAddressChanged(object sender, EventArgs e)
	{
		numDccLongAddress.Enabled = rdoDccLongAddress.Checked;
	}

	/// <summary>
	/// Indexed mode enables the index input and shows the not-supported note. Showing the note
	/// raises VisibleChanged, which resizes grpDccMode.
	/// </summary>
	void m_void_changeDCCCVDisplayMode(object sender, EventArgs e) 
	{
		bool indexed = chkDccIndexed.Checked;
		numDccIndex.Enabled = indexed;
		lblDccIndex.Enabled = indexed;
		lblDccNotSupported.Visible = chkDccIndexed.Checked;
	}

	void m_void_resizeDccModeGroup(object sender, EventArgs e)
	{
		// The group is 120 high with the note shown and 56 without it.
		grpDccMode.Height = (lblDccNotSupported.Visible ? 120 : 56);
	}

	/// <summary>
	/// Stores a DCC read result. The CV number comes from a ChannelFrame or AddressCommand payload;
	/// any other payload throws InvalidOperationException. The value goes into the editor and into
	/// the row for that number, which is added if missing. Rows added here stay unchecked.
	/// </summary>
	public void ShowDccFrame(Packet packet)
	{
		if (packet == null)
			throw new ArgumentNullException(StringResolver.ResolveString(-520120369));

		int _int_index;

		if (packet.GetPayload() is ChannelFrame)
			_int_index = ((ChannelFrame)packet.GetPayload()).GetNumber();
		else if (packet.GetPayload() is AddressCommand)
			_int_index = ((AddressCommand)packet.GetPayload()).GetNumber();
		else
			throw new InvalidOperationException();

		numDccNumber.Value = _int_index;
		numDccValue.Value = packet.GetValue();

		ListViewItem _listviewitem;
		if (m_dict_DCCCVs.TryGetValue(_int_index, out _listviewitem))
		{
			_listviewitem.SubItems[1].Text = packet.GetValue().ToString();
			_listviewitem.Tag = new KeyValuePair<int, byte>(_int_index, packet.GetValue());
		}
		else
		{
			string[] _s_array = new string[2];
			_s_array[0] = _int_index.ToString(StringResolver.ResolveString(-520120424));

			_s_array[1] = packet.GetValue().ToString();
			_listviewitem = new ListViewItem(_s_array);
			_listviewitem.Tag = new KeyValuePair<int, byte>(_int_index, packet.GetValue());
			m_dict_DCCCVs.Add(_int_index, lvwDCCCVs.Items.Add(_listviewitem));
		}

		_listviewitem.EnsureVisible();
	}

	/// <summary>
	/// Plain mode reads the CV by number. Indexed mode sends an AddressCommand whose first argument
	/// is 9 for an index below 100 and 12 otherwise (index 3 gives 9, index 1001 gives 12).
	/// </summary>
	void m_void_readDCCCV(object sender, EventArgs e)
	{
		ProgramWindow.WorkItem request = new ProgramWindow.WorkItem(ProgramWindow.TaskKind.ReadDccCv);
		if (!chkDccIndexed.Checked)
			request.Document = new Packet(new ChannelFrame((int)numDccNumber.Value, false));
		else
			request.Document = new Packet(new AddressCommand((byte)(numDccIndex.Value < 100 ? 9 : 12), (int)numDccIndex.Value, (int)numDccNumber.Value, false));

		m_owner.EnqueueWork(request);
	}

	/// <summary>
	/// Queues one read per CV in the checked ranges, all as a single work item. Low covers 1–160,
	/// 260–267 and 401–412 (180 CVs); middle covers 300–380, 390–391 and 460–467 (91); high covers
	/// 897–1024 (128); all three give 399. With no range checked, an empty list is queued.
	/// </summary>
	void m_void_readDCCCVRange(object sender, EventArgs e)
	{
		ProgramWindow.WorkItem request = new ProgramWindow.WorkItem(ProgramWindow.TaskKind.ReadDccCvs);
		List<Packet> packets = new List<Packet>();

		Action<int, int> addRange = (first, last) =>
		{
			for (int cv = first; cv <= last; cv++)
			{
				// The indexed box and index are read again for each CV inside the lambda.
				if (!chkDccIndexed.Checked)
					packets.Add(new Packet(new ChannelFrame(cv, false)));
				else
					packets.Add(new Packet(new AddressCommand((byte)(numDccIndex.Value < 100 ? 9 : 12), (int)numDccIndex.Value, cv, false)));
			}
		};

		if (chkDccRangeLow.Checked)
		{
			addRange(1, 160);
			addRange(260, 267);
			addRange(401, 412);
		}

		if (chkDccRangeMiddle.Checked)
		{
			addRange(300, 380);
			addRange(390, 391);
			addRange(460, 467);
		}

		if (chkDccRangeHigh.Checked)
			addRange(897, 1024);

		request.Document = packets;
		m_owner.EnqueueWork(request);
	}

	void m_void_shortAddressChanged(object sender, EventArgs e)
	{
		numDccShortAddress.Enabled = rdoDccShortAddress.Checked;
	}

	/// <summary>
	/// Sends directly through the native hook rather than the work queue, and does nothing when the
	/// hook is null.
	/// </summary>
	void m_void_sendDccProbe(object sender, EventArgs e)
	{
		if (m_owner.nativeHook != null)
			m_owner.nativeHook.Send(new ProbePacket(true));
	}

	/// <summary>
	/// Follows the same direct-send pattern as the probe, here with a DebugModeMessage.
	/// </summary>
	void m_void_sendDccDebugMode(object sender, EventArgs e)
	{
		if (m_owner.nativeHook != null)
			m_owner.nativeHook.Send(new DebugModeMessage(true));
	}

	/// <summary>
	/// Sets or clears this box's bit (from its Tag) in numDccValue; for example, value 5 with bit 1
	/// checked becomes 7. The new value raises ValueChanged, which reassigns all eight boxes. The
	/// loop ends because assigning an unchanged Checked or Value raises no further events.
	/// </summary>
	void m_void_dccBitChanged(object sender, EventArgs e)
	{
		CheckBox box = (CheckBox)sender;
		int value = (int)numDccValue.Value;
		int mask = 1 << (int)box.Tag;
		if (box.Checked)
			value |= mask;
		else
			value &= ~mask;

		numDccValue.Value = value;
	}

	/// <summary>
	/// Derives the eight boxes from the value's bits: bit 7 is 128 and bit 0 is 1.
	/// </summary>
	void m_void_dccValueChanged(object sender, EventArgs e)
	{
		byte v = (byte)numDccValue.Value;
		chkDccBit7.Checked = ((v & 128) != 0);
		chkDccBit6.Checked = ((v & 64) != 0);
		chkDccBit5.Checked = ((v & 32) != 0);
		chkDccBit4.Checked = ((v & 16) != 0);
		chkDccBit3.Checked = ((v & 8) != 0);
		chkDccBit2.Checked = ((v & 4) != 0);
		chkDccBit1.Checked = ((v & 2) != 0);
		chkDccBit0.Checked = ((v & 1) != 0);
	}

	/// <summary>
	/// Takes the number and value from a ChannelValueFrame or ExtendedSendCommand payload; any
	/// other payload throws. It updates only a row already listed for that number, unchecks it so a
	/// repeated bulk write skips it, and scrolls to it. A number with no row is ignored.
	/// </summary>
	public void ShowSx2paFrame(Packet packet)
	{
		if (packet == null)
			throw new ArgumentNullException(StringResolver.ResolveString(-520120326));

		int _int_index;
		byte _b_value;

		if (packet.GetPayload() is ChannelValueFrame)
		{
			_int_index = ((ChannelValueFrame)packet.GetPayload()).GetNumber();
			_b_value = ((ChannelValueFrame)packet.GetPayload()).GetValue();
		}
		else if (packet.GetPayload() is ExtendedSendCommand)
		{
			_int_index = ((ExtendedSendCommand)packet.GetPayload()).GetNumber();
			_b_value = ((ExtendedSendCommand)packet.GetPayload()).GetValue();
		}
		else
			throw new InvalidOperationException();

		ListViewItem _listviewitem;
		if (m_dict_DCCCVs.TryGetValue(_int_index, out _listviewitem))
		{
			_listviewitem.SubItems[1].Text = _b_value.ToString();
			_listviewitem.Tag = new KeyValuePair<int, byte>(_int_index, _b_value);
			_listviewitem.Checked = false;
			_listviewitem.EnsureVisible();
		}
	}

	/// <summary>
	/// Plain mode writes a ChannelValueFrame. Indexed mode writes an ExtendedSendCommand using the
	/// same 9-or-12 rule as the reads.
	/// </summary>
	void m_void_writeDCCCV(object sender, EventArgs e) 
	{
		ProgramWindow.WorkItem request = new ProgramWindow.WorkItem(ProgramWindow.TaskKind.WriteDccCv);

		if (!chkDccIndexed.Checked)
			request.Document = new Packet(new ChannelValueFrame((int)numDccNumber.Value, (byte)numDccValue.Value, false));
		else
			request.Document = new Packet(new ExtendedSendCommand((byte)(numDccIndex.Value < 100 ? 9 : 12), (int)numDccIndex.Value, (int)numDccNumber.Value, (byte)numDccValue.Value, false));

		m_owner.EnqueueWork(request);
	}

	/// <summary>
	/// Queues one write per checked row in list order. It uses each row's Tag, not its displayed
	/// text.
	/// </summary>
	void m_void_writeDCCCVs(object sender, EventArgs e) 
	{
		ProgramWindow.WorkItem request = new ProgramWindow.WorkItem(ProgramWindow.TaskKind.WriteDccCvs);
		List<Packet> packets = new List<Packet>();
		KeyValuePair<int, byte> tag;

		foreach (ListViewItem _listviewitem in lvwDCCCVs.CheckedItems)
		{
			tag = (KeyValuePair<int, byte>)_listviewitem.Tag;
			if (!chkDccIndexed.Checked)
				packets.Add(new Packet(new ChannelValueFrame(tag.Key, tag.Value, false)));
			else
				packets.Add(new Packet(new ExtendedSendCommand((byte)(numDccIndex.Value < 100 ? 9 : 12), (int)numDccIndex.Value, tag.Key, tag.Value, false)));
		}

		request.Document = packets;
		m_owner.EnqueueWork(request);
	}

	/// <summary>
	/// Queues a single packet with no user input.
	/// </summary>
	void m_void_readSx1Extended(object sender, EventArgs e) 
	{
		ProgramWindow.WorkItem request = new ProgramWindow.WorkItem(ProgramWindow.TaskKind.ReadSx1Extended);
		request.Document = new Packet(new ExternalHeaderWriter(false));
		m_owner.EnqueueWork(request);
	}

	/// <summary>
	/// Packs the extended byte: bits 3–5 hold the type index + 1, bit 2 is set unless the clear box
	/// is checked, bits 0 and 1 come from their boxes, and bits 6–7 hold count − 1. Example: type
	/// index 0, clear box off, bits 0 and 1 off, count 3 gives 8 | 4 | 128 = 140.
	/// </summary>
	void m_void_writeSx1Extended(object sender, EventArgs e) 
	{
		byte value = (byte)((cmbSx1ExtendedType.SelectedIndex + 1) << 3);
		if (!chkSx1ExtendedBit2Clear.Checked)
			value |= 4;

		if (chkSx1ExtendedBit0.Checked)
			value |= 1;

		if (chkSx1ExtendedBit1.Checked)
			value |= 2;

		value |= (byte)(((int)numSx1ExtendedCount.Value - 1) << 6);
		ProgramWindow.WorkItem request = new ProgramWindow.WorkItem(ProgramWindow.TaskKind.WriteSx1Extended);
		request.Document = new Packet(new SingleByteMessage(value, false));
		m_owner.EnqueueWork(request);
	}

	/// <summary>
	/// Reverses m_void_writeSx1Basic. The first byte gives the address (low 7 bits) and the bit-7
	/// box. The second byte gives field 1 (bits 0–2), field 2 (bits 3–5) and field 3 (bits 6–7,
	/// plus 1); for example 101 gives 5, 4 and 2. NumericUpDown throws for values outside its
	/// Minimum..Maximum, so the address must be 99 or less and field 2 at least 1.
	/// </summary>
	public void ShowDccStatusFrame(Packet packet) 
	{
		if (packet == null)
			throw new ArgumentNullException(StringResolver.ResolveString(-520120331));

		numSx1Address.Value = packet.GetValue() & 127;
		chkSx1AddressBit7.Checked = ((packet.GetValue() & 128) != 0);
		numSx1Field1.Value = packet.GetSecondValue() & 7;
		numSx1Field2.Value = (packet.GetSecondValue() >> 3) & 7;
		numSx1Field3.Value = ((packet.GetSecondValue() >> 6) & 3) + 1;
	}

	/// <summary>
	/// Reverses m_void_writeSx1Extended. Example: 140 leaves the clear box and bits 0 and 1
	/// unchecked, gives type (140 &gt;&gt; 3 &amp; 7) − 1 = 0 and count (140 &gt;&gt; 6 &amp; 3) +
	/// 1 = 3. A type field of 0 gives SelectedIndex −1, which clears the selection.
	/// </summary>
	public void ShowDccDirectionFrame(Packet packet)
	{
		if (packet == null)
			throw new ArgumentNullException(StringResolver.ResolveString(-520120352));

		chkSx1ExtendedBit2Clear.Checked = ((packet.GetSecondValue() & 4) == 0);
		chkSx1ExtendedBit0.Checked = ((packet.GetSecondValue() & 1) != 0);
		chkSx1ExtendedBit1.Checked = ((packet.GetSecondValue() & 2) != 0);
		cmbSx1ExtendedType.SelectedIndex = ((packet.GetSecondValue() >> 3) & 7) - 1;
		numSx1ExtendedCount.Value = ((packet.GetSecondValue() >> 6) & 3) + 1;
	}

	void m_void_readSx1Basic(object sender, EventArgs e)
	{
		ProgramWindow.WorkItem request = new ProgramWindow.WorkItem(ProgramWindow.TaskKind.ReadSx1Basic);
		request.Document = new Packet(new StatusRequestFrame(false));
		m_owner.EnqueueWork(request);
	}

	/// <summary>
	/// Packs two bytes. The first is the address, plus 128 when the bit-7 box is checked. The
	/// second is field1 | field2 &lt;&lt; 3 | (field3 − 1) &lt;&lt; 6. Example: address 1 and
	/// fields 5, 4, 2 give 1 and 5 | 32 | 64 = 101.
	/// </summary>
	void m_void_writeSx1Basic(object sender, EventArgs e)
	{
		byte first = (byte)numSx1Address.Value;
		if (chkSx1AddressBit7.Checked)
			first |= 128;

		byte second = (byte)numSx1Field1.Value;
		second |= (byte)((int)numSx1Field2.Value << 3);
		second |= (byte)(((int)numSx1Field3.Value - 1) << 6);

		ProgramWindow.WorkItem request = new ProgramWindow.WorkItem(ProgramWindow.TaskKind.WriteSx1Basic);
		request.Document = new Packet(new ExtendedCommand(first, second, false));
		m_owner.EnqueueWork(request);
	}

	/// <summary>
	/// Queues reads of parameters 1, 2 and 3 in that order. ApplySx2paReadResult depends on this
	/// order.
	/// </summary>
	void m_void_readSx2Address(object sender, EventArgs e)
	{
		ProgramWindow.WorkItem request = new ProgramWindow.WorkItem(ProgramWindow.TaskKind.ReadSx2Address);
		List<Packet> packets = new List<Packet>();
		packets.Add(new Packet(new SizedHeaderWriter(1, false)));
		packets.Add(new Packet(new SizedHeaderWriter(2, false)));
		packets.Add(new Packet(new SizedHeaderWriter(3, false)));
		request.Document = packets;
		m_owner.EnqueueWork(request);
		m_list_SX2AddressPackets = packets;
	}

	/// <summary>
	/// Splits the address in base 100: parameter 1 gets address % 100 and parameter 2 gets address
	/// / 100. The division is decimal, so the byte cast truncates it; 1001 gives 1 and 10 (from
	/// 10.01). Parameter 3 gets the extra value.
	/// </summary>
	void m_void_writeSx2Address(object sender, EventArgs e)
	{
		ProgramWindow.WorkItem request = new ProgramWindow.WorkItem(ProgramWindow.TaskKind.WriteSx2Address);
		List<Packet> packets = new List<Packet>();
		packets.Add(new Packet(new ValueFrame(1, (byte)(numSx2Address.Value % 100), false)));
		packets.Add(new Packet(new ValueFrame(2, (byte)(numSx2Address.Value / 100), false)));
		packets.Add(new Packet(new ValueFrame(3, (byte)numSx2Extra.Value, false)));
		request.Document = packets;
		m_owner.EnqueueWork(request);
	}

	/// <summary>
	/// Reverses the split: p1 + p2 × 100, so 1 + 10 × 100 = 1001. A packet status other than 4
	/// shows a message numbered 1 to 3 and stops. The controls change only when the address fits
	/// numSx2Address. Extra is set before the address, and an extra of 112 or more selects the
	/// address radio.
	/// </summary>
	public void ApplySx2paReadResult()
	{
		if (m_list_SX2AddressPackets != null)
		{
			for (int i = 0; i < 3; i++)
			{
				if (m_list_SX2AddressPackets[i].GetStatus() != 4)
				{
					MessageBox.Show(this, string.Format(Resources2.ResourceText66(), i + 1), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					return;
				}
			}

			int address = m_list_SX2AddressPackets[0].GetValue() + m_list_SX2AddressPackets[1].GetValue() * 100;

			if (address >= numSx2Address.Minimum && address <= numSx2Address.Maximum)
			{
				numSx2Extra.Value = m_list_SX2AddressPackets[2].GetValue();
				numSx2Address.Value = address;

				if (m_list_SX2AddressPackets[2].GetValue() >= 112)
					rdoSx2Address.Checked = true;
				else
					rdoSx2Extra.Checked = true;
			}
		}
	}

	void m_void_cancelSx2Request(object sender, EventArgs e)
	{
		m_owner.CancelBackground();
	}

	public void ClearSx2paList()
	{
		m_dict_SX2PAs.Clear();
		lvwPAs.Items.Clear();
		UpdateSx2CheckAllState();
	}

	void m_void_clearSharedPAsCVCollection(object sender, EventArgs e) 
	{
		ClearSx2paList();
	}

	/// <summary>
	/// Address mode enables the address input and raises an extra below 112 to 112.
	/// m_void_sx2ExtraValueChanged then keeps the address radio checked.
	/// </summary>
	void m_void_sx2AddressModeChanged(object sender, EventArgs e)
	{
		numSx2Address.Enabled = rdoSx2Address.Checked;

		if (rdoSx2Address.Checked && (int)numSx2Extra.Value < 112)
			numSx2Extra.Value = 112;
	}

	void m_void_loadPAs(object sender, ToolStripItemClickedEventArgs e) 
	{
		m_void_loadPAs(e.ClickedItem.Text);
	}

	/// <summary>
	/// Uses the same select-all rule and the same shared guard flag as the DCC list, here for
	/// lvwPAs.
	/// </summary>
	void m_void_changeCheckStatesSelectedBitCollection(object sender, EventArgs e)
	{
		if (m_bool_ignoreCheckStateEvents)
			return;

		try
		{
			m_bool_ignoreCheckStateEvents = true;
			for (int i = 0; i < lvwPAs.Items.Count; i++)
				lvwPAs.Items[i].Checked = (chkCheckStatesPAs.CheckState == CheckState.Checked);
		}
		finally { m_bool_ignoreCheckStateEvents = false; }
		UpdateSx2CheckAllState();
	}

	/// <summary>
	/// On double-click, copies the selected row into the parameter editor; the bit boxes follow
	/// through ValueChanged.
	/// </summary>
	void m_void_copySelectedPAToCollectionEditor(object sender, EventArgs e) 
	{
		if (lvwPAs.SelectedItems.Count > 0)
		{
			KeyValuePair<int, byte> tag = (KeyValuePair<int, byte>)lvwPAs.SelectedItems[0].Tag;
			numSx2Number.Value = tag.Key;
			numSx2Value.Value = tag.Value;
		}
	}

	void m_void_changePA_checkStates(object sender, ItemCheckedEventArgs e) 
	{
		UpdateSx2CheckAllState();
	}

	/// <summary>
	/// Works like m_void_loadDCCCVs, but accepts numbers 1 to 999 and leaves 101–108 unchecked.
	/// </summary>
	void m_void_loadPAs(string _s_filename)
	{
		StreamReader _streamreader_file = null;
		string[] _s_split;

		ClearSx2paList();

		try
		{
			m_bool_ignoreCheckStateEvents = true;
			_streamreader_file = new StreamReader(new FileStream(_s_filename, FileMode.Open, FileAccess.Read, FileShare.Read));
			while (!_streamreader_file.EndOfStream)
			{
				_s_split = _streamreader_file.ReadLine().Split(new char[] { ';' });

				int _int_index;
				byte _b_value;
				if (int.TryParse(_s_split[0], out _int_index) && _int_index >= 1 && _int_index <= 999 && byte.TryParse(_s_split[1], out _b_value))
				{
					ListViewItem _listviewitem;
					if (m_dict_SX2PAs.TryGetValue(_int_index, out _listviewitem))
					{
						_listviewitem.SubItems[1].Text = _b_value.ToString();
						_listviewitem.Tag = new KeyValuePair<int, byte>(_int_index, _b_value);
					}
					else
					{
						_listviewitem = new ListViewItem(new string[] { _int_index.ToString(StringResolver.ResolveString(-520120424)), _b_value.ToString() });
						_listviewitem.Tag = new KeyValuePair<int, byte>(_int_index, _b_value);
						m_dict_SX2PAs.Add(_int_index, lvwPAs.Items.Add(_listviewitem));
					}

					if ((_int_index < 101 || _int_index > 108))
						_listviewitem.Checked = true;

					_listviewitem.EnsureVisible();
				}
			}
			_streamreader_file.Close();

			m_void_addRecentSx2File(_s_filename);
		}
		catch (Exception ex) { m_owner.ShowError(Resources2.ResourceText60(), ex); }
		finally { m_bool_ignoreCheckStateEvents = false; }
		UpdateSx2CheckAllState();
	}

	void m_void_loadPAs(object sender, EventArgs e) 
	{
		if (openFileDialog.ShowDialog(this) == DialogResult.OK)
			m_void_loadPAs(openFileDialog.FileName);
	}

	/// <summary>
	/// Works like m_void_saveDCCCVs, with its own header lines but the same row formats.
	/// </summary>
	void m_void_savePACV(object sender, EventArgs e) 
	{
		StreamWriter _streamwriter_file;

		try
		{
			if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				_streamwriter_file = new StreamWriter(new FileStream(saveFileDialog.FileName, FileMode.Create, FileAccess.Write, FileShare.Read));

				if (Path.GetExtension(saveFileDialog.FileName).ToLower() == StringResolver.ResolveString(-520120430))
				{
					_streamwriter_file.WriteLine(StringResolver.ResolveString(-520122341));

					foreach (ListViewItem _listviewitem in lvwPAs.Items)
						_streamwriter_file.WriteLine(StringResolver.ResolveString(-520120400), _listviewitem.Text, _listviewitem.SubItems[1].Text);
				}
				else
				{
					_streamwriter_file.WriteLine(StringResolver.ResolveString(-520122354));

					foreach (ListViewItem _listviewitem in lvwPAs.Items)
						_streamwriter_file.WriteLine(StringResolver.ResolveString(-520120367), _listviewitem.Text, _listviewitem.SubItems[1].Text);
				}

				_streamwriter_file.Flush();
				_streamwriter_file.Close();
				m_void_addRecentSx2File(saveFileDialog.FileName);
			}
		}
		catch (Exception ex) { m_owner.ShowError(Resources2.ResourceText61(), ex); }
	}

	/// <summary>
	/// Indexed mode enables the index input and shows the note. In that mode the read handlers
	/// refuse to queue anything.
	/// </summary>
	void m_void_changePACVDisplayMode(object sender, EventArgs e) 
	{
		bool indexed = chkSx2Indexed.Checked;
		numSx2Index.Enabled = indexed;
		lblSx2Index.Enabled = indexed;
		lblSx2NotSupported.Visible = chkSx2Indexed.Checked;
	}

	void m_void_resizeSx2ModeGroup(object sender, EventArgs e)
	{
		grpSx2Mode.Height = (lblSx2NotSupported.Visible ? 120 : 56);
	}

	/// <summary>
	/// The number comes from the SizedHeaderWriter payload's size; any other payload type fails the
	/// cast. The value goes into the editor, and the row is updated or added.
	/// </summary>
	public void ShowSx2paEntry(Packet packet)
	{
		if (packet == null)
			throw new ArgumentNullException(StringResolver.ResolveString(-520122320));

		int _int_index = ((SizedHeaderWriter)packet.GetPayload()).GetSize();

		numSx2Number.Value = _int_index;
		numSx2Value.Value = packet.GetValue();

		ListViewItem _listviewitem;
		if (m_dict_SX2PAs.TryGetValue(_int_index, out _listviewitem))
		{
			_listviewitem.SubItems[1].Text = packet.GetValue().ToString();
			_listviewitem.Tag = new KeyValuePair<int, byte>(_int_index, packet.GetValue());
		}
		else
		{
			_listviewitem = new ListViewItem(new string[] { _int_index.ToString(StringResolver.ResolveString(-520120424)), packet.GetValue().ToString() });
			_listviewitem.Tag = new KeyValuePair<int, byte>(_int_index, packet.GetValue());
			m_dict_SX2PAs.Add(_int_index, lvwPAs.Items.Add(_listviewitem));
		}

		_listviewitem.EnsureVisible();
	}

	/// <summary>
	/// Only plain mode queues a read. Indexed mode shows a message and queues nothing.
	/// </summary>
	void m_void_readPACV(object sender, EventArgs e)
	{
		if (!chkSx2Indexed.Checked)
		{
			ProgramWindow.WorkItem request = new ProgramWindow.WorkItem(ProgramWindow.TaskKind.ReadSx2Parameter);
			request.Document = new Packet(new SizedHeaderWriter((int)numSx2Number.Value, false));
			m_owner.EnqueueWork(request);
			return;
		}

		MessageBox.Show(this, Resources2.ResourceText62(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
	}

	/// <summary>
	/// Low covers 1–170 and 401–412 (182); middle covers 300–380, 390–391 and 460–467 (91); high
	/// covers 897–1024 (128); all three give 401. Indexed mode shows a message and queues nothing.
	/// </summary>
	void m_void_readPACVRange(object sender, EventArgs e)
	{
		if (!chkSx2Indexed.Checked)
		{
			ProgramWindow.WorkItem request = new ProgramWindow.WorkItem(ProgramWindow.TaskKind.ReadSx2Parameters);
			List<Packet> packets = new List<Packet>();

			Action<int, int> addRange = (first, last) =>
			{
				for (int number = first; number <= last; number++)
					packets.Add(new Packet(new SizedHeaderWriter(number, false)));
			};

			if (chkSx2RangeLow.Checked)
			{
				addRange(1, 170);
				addRange(401, 412);
			}

			if (chkSx2RangeMiddle.Checked)
			{
				addRange(300, 380);
				addRange(390, 391);
				addRange(460, 467);
			}

			if (chkSx2RangeHigh.Checked)
				addRange(897, 1024);

			request.Document = packets;
			m_owner.EnqueueWork(request);
			return;
		}

		MessageBox.Show(this, Resources2.ResourceText62(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
	}

	/// <summary>
	/// Checks the address radio exactly when extra is 112 or more; for example, entering 120
	/// switches to address mode.
	/// </summary>
	void m_void_sx2ExtraValueChanged(object sender, EventArgs e)
	{
		rdoSx2Address.Checked = ((int)numSx2Extra.Value >= 112);
	}

	/// <summary>
	/// Extra mode enables its input and resets an extra of 112 or more to 1, so in this mode the
	/// value stays below 112.
	/// </summary>
	void m_void_sx2ExtraModeChanged(object sender, EventArgs e)
	{
		numSx2Extra.Enabled = rdoSx2Extra.Checked;

		if (rdoSx2Extra.Checked && (int)numSx2Extra.Value >= 112)
			numSx2Extra.Value = 1;
	}

	void m_void_sendSx2Probe(object sender, EventArgs e)
	{
		if (m_owner.nativeHook != null)
			m_owner.nativeHook.Send(new ProbePacket(true));
	}

	void m_void_sendSx2DebugMode(object sender, EventArgs e)
	{
		if (m_owner.nativeHook != null)
			m_owner.nativeHook.Send(new DebugModeMessage(true));
	}

	/// <summary>
	/// Uses the same bit toggle as m_void_dccBitChanged, here on numSx2Value.
	/// </summary>
	void m_void_sx2BitChanged(object sender, EventArgs e)
	{
		CheckBox box = (CheckBox)sender;
		int value = (int)numSx2Value.Value;
		int mask = 1 << (int)box.Tag;
		if (box.Checked)
			value |= mask;
		else
			value &= ~mask;

		numSx2Value.Value = value;
	}

	void m_void_sx2ValueChanged(object sender, EventArgs e)
	{
		byte v = (byte)numSx2Value.Value;
		chkSx2Bit7.Checked = ((v & 128) != 0);
		chkSx2Bit6.Checked = ((v & 64) != 0);
		chkSx2Bit5.Checked = ((v & 32) != 0);
		chkSx2Bit4.Checked = ((v & 16) != 0);
		chkSx2Bit3.Checked = ((v & 8) != 0);
		chkSx2Bit2.Checked = ((v & 4) != 0);
		chkSx2Bit1.Checked = ((v & 2) != 0);
		chkSx2Bit0.Checked = ((v & 1) != 0);
	}

	/// <summary>
	/// Works like ShowSx2paFrame but with ValueFrame or ExtendedSendCommand payloads, updating only
	/// an existing SX2 row and unchecking it.
	/// </summary>
	public void ShowSx2paValueFrame(Packet packet)
	{
		if (packet == null)
			throw new ArgumentNullException(StringResolver.ResolveString(-520122325));

		int _int_index;
		byte _b_value;

		if (packet.GetPayload() is ValueFrame)
		{
			_int_index = ((ValueFrame)packet.GetPayload()).GetNumber();
			_b_value = ((ValueFrame)packet.GetPayload()).GetValue();
		}
		else if (packet.GetPayload() is ExtendedSendCommand)
		{
			_int_index = ((ExtendedSendCommand)packet.GetPayload()).GetNumber();
			_b_value = ((ExtendedSendCommand)packet.GetPayload()).GetValue();
		}
		else
			throw new InvalidOperationException();

		ListViewItem _listviewitem;
		if (m_dict_SX2PAs.TryGetValue(_int_index, out _listviewitem))
		{
			_listviewitem.SubItems[1].Text = _b_value.ToString();
			_listviewitem.Tag = new KeyValuePair<int, byte>(_int_index, _b_value);
			_listviewitem.Checked = false;
			_listviewitem.EnsureVisible();
		}
	}

	/// <summary>
	/// Indexed mode uses ExtendedSendCommand with its first argument fixed at 4, unlike the 9-or-12
	/// choice on the DCC tab.
	/// </summary>
	void m_void_writePACV(object sender, EventArgs e) 
	{
		ProgramWindow.WorkItem request = new ProgramWindow.WorkItem(ProgramWindow.TaskKind.WriteSx2Parameter);

		if (!chkSx2Indexed.Checked)
			request.Document = new Packet(new ValueFrame((int)numSx2Number.Value, (byte)numSx2Value.Value, false));
		else
			request.Document = new Packet(new ExtendedSendCommand(4, (int)numSx2Index.Value, (int)numSx2Number.Value, (byte)numSx2Value.Value, false));

		m_owner.EnqueueWork(request);
	}

	/// <summary>
	/// Queues one write per checked SX2 row, taken from each row's Tag.
	/// </summary>
	void m_void_replacePAsCollection(object sender, EventArgs e) 
	{
		ProgramWindow.WorkItem request = new ProgramWindow.WorkItem(ProgramWindow.TaskKind.WriteSx2Parameters);
		List<Packet> packets = new List<Packet>();
		KeyValuePair<int, byte> tag;

		foreach (ListViewItem _listviewitem in lvwPAs.CheckedItems)
		{
			tag = (KeyValuePair<int, byte>)_listviewitem.Tag;
			if (!chkSx2Indexed.Checked)
				packets.Add(new Packet(new ValueFrame(tag.Key, tag.Value, false)));
			else
				packets.Add(new Packet(new ExtendedSendCommand(4, (int)numSx2Index.Value, tag.Key, tag.Value, false)));
		}

		request.Document = packets;
		m_owner.EnqueueWork(request);
	}

	/// <summary>
	/// Saves the tab index; the constructor reads it back.
	/// </summary>
	void m_void_tabChanged(object sender, EventArgs e)
	{
		Settings.Default.LastDecoderProgrammingTab = tbcByteProgramming.SelectedIndex;
	}

	/// <summary>
	/// Shows only the stored paths that still exist, in stored order, and disables a menu when none
	/// exist. Missing paths stay in Settings. Runs at construction and after every add.
	/// </summary>
	void m_vLoadFilenames()
	{
		tsmiRecentSx2.Enabled = false;
		tsmiRecentSx2.DropDownItems.Clear();
		if (Settings.Default.LastSX2PAFiles != null)
		{
			for (int i = 0; i < Settings.Default.LastSX2PAFiles.Count; i++)
			{
				if (File.Exists(Settings.Default.LastSX2PAFiles[i]))
				{
					tsmiRecentSx2.Enabled = true;
					tsmiRecentSx2.DropDownItems.Add(Settings.Default.LastSX2PAFiles[i]);
				}
			}
		}

		tsmiRecentDcc.Enabled = false;
		tsmiRecentDcc.DropDownItems.Clear();
		if (Settings.Default.LastDCCCVFiles != null)
		{
			for (int i = 0; i < Settings.Default.LastDCCCVFiles.Count; i++)
			{
				if (File.Exists(Settings.Default.LastDCCCVFiles[i]))
				{
					tsmiRecentDcc.Enabled = true;
					tsmiRecentDcc.DropDownItems.Add(Settings.Default.LastDCCCVFiles[i]);
				}
			}
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
			components.Dispose();

		base.Dispose(disposing);
	}

	/// <summary>
	/// Values and checked states are assigned before their change handlers are wired, so designer
	/// defaults such as extra 112, the checked address radios and tab 0 raise none of this panel's
	/// handlers. Layout stays suspended until every control is configured.
	/// </summary>
	void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(DecoderProgrammerPanel));
		grpSx1Basic = new GroupBox();
		btnSx1BasicWrite = new Button();
		btnSx1BasicRead = new Button();
		chkSx1AddressBit7 = new CheckBox();
		numSx1Field3 = new NumericUpDown();
		lblSx1Field3 = new Label();
		numSx1Field2 = new NumericUpDown();
		lblSx1Field2 = new Label();
		numSx1Field1 = new NumericUpDown();
		lblSx1Field1 = new Label();
		numSx1Address = new NumericUpDown();
		lblSx1Address = new Label();
		grpSx1Extended = new GroupBox();
		cmbSx1ExtendedType = new ComboBox();
		chkSx1ExtendedBit1 = new CheckBox();
		chkSx1ExtendedBit0 = new CheckBox();
		chkSx1ExtendedBit2Clear = new CheckBox();
		btnSx1ExtendedWrite = new Button();
		btnSx1ExtendedRead = new Button();
		numSx1ExtendedCount = new NumericUpDown();
		lblSx1ExtendedCount = new Label();
		grpDccList = new GroupBox();
		chkCheckStatesDCCCVs = new CheckBox();
		tsDcc = new ToolStrip();
		tsbReadDccList = new ToolStripButton();
		tsbWriteDccList = new ToolStripButton();
		tsbCancelDcc = new ToolStripButton();
		tsbClearDcc = new ToolStripButton();
		tssDcc = new ToolStripSeparator();
		tssbDccFile = new ToolStripSplitButton();
		tsmiLoadDcc = new ToolStripMenuItem();
		tsmiSaveDcc = new ToolStripMenuItem();
		tssDccFile = new ToolStripSeparator();
		tsmiRecentDcc = new ToolStripMenuItem();
		lvwDCCCVs = new ChannelListView();
		colDccNumber = new ColumnHeader();
		colDccValue = new ColumnHeader();
		grpSx2Parameter = new GroupBox();
		chkSx2Bit0 = new CheckBox();
		chkSx2Bit1 = new CheckBox();
		chkSx2Bit2 = new CheckBox();
		chkSx2Bit3 = new CheckBox();
		chkSx2Bit4 = new CheckBox();
		chkSx2Bit5 = new CheckBox();
		chkSx2Bit6 = new CheckBox();
		chkSx2Bit7 = new CheckBox();
		chkSx2Indexed = new CheckBox();
		numSx2Index = new NumericUpDown();
		lblSx2Index = new Label();
		btnSx2Write = new Button();
		btnSx2Read = new Button();
		numSx2Value = new NumericUpDown();
		lblSx2Value = new Label();
		numSx2Number = new NumericUpDown();
		lblSx2Number = new Label();
		grpDccCv = new GroupBox();
		chkDccBit0 = new CheckBox();
		chkDccBit1 = new CheckBox();
		chkDccBit2 = new CheckBox();
		chkDccBit3 = new CheckBox();
		chkDccBit4 = new CheckBox();
		chkDccBit5 = new CheckBox();
		chkDccBit6 = new CheckBox();
		chkDccBit7 = new CheckBox();
		chkDccIndexed = new CheckBox();
		numDccIndex = new NumericUpDown();
		lblDccIndex = new Label();
		btnDccWrite = new Button();
		btnDccRead = new Button();
		numDccValue = new NumericUpDown();
		lblDccValue = new Label();
		numDccNumber = new NumericUpDown();
		lblDccNumber = new Label();
		grpSx2List = new GroupBox();
		chkCheckStatesPAs = new CheckBox();
		tsSx2 = new ToolStrip();
		tsbReadSx2List = new ToolStripButton();
		tsbWriteSx2List = new ToolStripButton();
		tsbCancelSx2 = new ToolStripButton();
		tsbClearSx2 = new ToolStripButton();
		tssSx2 = new ToolStripSeparator();
		tssbSx2File = new ToolStripSplitButton();
		tsmiLoadSx2 = new ToolStripMenuItem();
		tsmiSaveSx2 = new ToolStripMenuItem();
		tssSx2File = new ToolStripSeparator();
		tsmiRecentSx2 = new ToolStripMenuItem();
		lvwPAs = new ChannelListView();
		colSx2Number = new ColumnHeader();
		colSx2Value = new ColumnHeader();
		saveFileDialog = new SaveFileDialog();
		openFileDialog = new OpenFileDialog();
		lblDccNotSupported = new Label();
		grpDccRange = new GroupBox();
		chkDccRangeLow = new CheckBox();
		chkDccRangeMiddle = new CheckBox();
		chkDccRangeHigh = new CheckBox();
		grpSx2Address = new GroupBox();
		rdoSx2Address = new RadioButton();
		rdoSx2Extra = new RadioButton();
		numSx2Address = new NumericUpDown();
		numSx2Extra = new NumericUpDown();
		btnSx2AddressWrite = new Button();
		btnSx2AddressRead = new Button();
		grpDccAddress = new GroupBox();
		rdoDccLongAddress = new RadioButton();
		rdoDccShortAddress = new RadioButton();
		numDccLongAddress = new NumericUpDown();
		numDccShortAddress = new NumericUpDown();
		btnDccAddressWrite = new Button();
		btnDccAddressRead = new Button();
		grpDccMode = new GroupBox();
		btnDccProbe = new Button();
		btnDccDebugMode = new Button();
		tbcByteProgramming = new PanelTabControl();
		tabSx1 = new TabPage();
		tabSx2 = new TabPage();
		grpSx2Mode = new GroupBox();
		btnSx2Probe = new Button();
		btnSx2DebugMode = new Button();
		lblSx2NotSupported = new Label();
		grpSx2Range = new GroupBox();
		chkSx2RangeLow = new CheckBox();
		chkSx2RangeMiddle = new CheckBox();
		chkSx2RangeHigh = new CheckBox();
		tabDcc = new TabPage();
		grpSx1Basic.SuspendLayout();
		((ISupportInitialize)numSx1Field3).BeginInit();
		((ISupportInitialize)numSx1Field2).BeginInit();
		((ISupportInitialize)numSx1Field1).BeginInit();
		((ISupportInitialize)numSx1Address).BeginInit();
		grpSx1Extended.SuspendLayout();
		((ISupportInitialize)numSx1ExtendedCount).BeginInit();
		grpDccList.SuspendLayout();
		tsDcc.SuspendLayout();
		grpSx2Parameter.SuspendLayout();
		((ISupportInitialize)numSx2Index).BeginInit();
		((ISupportInitialize)numSx2Value).BeginInit();
		((ISupportInitialize)numSx2Number).BeginInit();
		grpDccCv.SuspendLayout();
		((ISupportInitialize)numDccIndex).BeginInit();
		((ISupportInitialize)numDccValue).BeginInit();
		((ISupportInitialize)numDccNumber).BeginInit();
		grpSx2List.SuspendLayout();
		tsSx2.SuspendLayout();
		grpDccRange.SuspendLayout();
		grpSx2Address.SuspendLayout();
		((ISupportInitialize)numSx2Address).BeginInit();
		((ISupportInitialize)numSx2Extra).BeginInit();
		grpDccAddress.SuspendLayout();
		((ISupportInitialize)numDccLongAddress).BeginInit();
		((ISupportInitialize)numDccShortAddress).BeginInit();
		grpDccMode.SuspendLayout();
		tbcByteProgramming.SuspendLayout();
		tabSx1.SuspendLayout();
		tabSx2.SuspendLayout();
		grpSx2Mode.SuspendLayout();
		grpSx2Range.SuspendLayout();
		tabDcc.SuspendLayout();
		SuspendLayout();

		// grpSx1Basic
		grpSx1Basic.Controls.Add(btnSx1BasicWrite);
		grpSx1Basic.Controls.Add(btnSx1BasicRead);
		grpSx1Basic.Controls.Add(chkSx1AddressBit7);
		grpSx1Basic.Controls.Add(numSx1Field3);
		grpSx1Basic.Controls.Add(lblSx1Field3);
		grpSx1Basic.Controls.Add(numSx1Field2);
		grpSx1Basic.Controls.Add(lblSx1Field2);
		grpSx1Basic.Controls.Add(numSx1Field1);
		grpSx1Basic.Controls.Add(lblSx1Field1);
		grpSx1Basic.Controls.Add(numSx1Address);
		grpSx1Basic.Controls.Add(lblSx1Address);
		resources.ApplyResources(grpSx1Basic, StringResolver.ResolveString(-520122330));
		grpSx1Basic.Name = StringResolver.ResolveString(-520122330);
		grpSx1Basic.TabStop = false;

		// btnSx1BasicWrite
		resources.ApplyResources(btnSx1BasicWrite, StringResolver.ResolveString(-520122296));
		btnSx1BasicWrite.Name = StringResolver.ResolveString(-520122296);
		btnSx1BasicWrite.UseVisualStyleBackColor = true;
		btnSx1BasicWrite.Click += new EventHandler(m_void_writeSx1Basic);

		// btnSx1BasicRead
		resources.ApplyResources(btnSx1BasicRead, StringResolver.ResolveString(-520122243));
		btnSx1BasicRead.Name = StringResolver.ResolveString(-520122243);
		btnSx1BasicRead.UseVisualStyleBackColor = true;
		btnSx1BasicRead.Click += new EventHandler(m_void_readSx1Basic);

		// chkSx1AddressBit7
		resources.ApplyResources(chkSx1AddressBit7, StringResolver.ResolveString(-520122271));
		chkSx1AddressBit7.Name = StringResolver.ResolveString(-520122271);
		chkSx1AddressBit7.UseVisualStyleBackColor = true;

		// numSx1Field3
		resources.ApplyResources(numSx1Field3, StringResolver.ResolveString(-520122220));
		numSx1Field3.Maximum = 4;
		numSx1Field3.Minimum = 1;
		numSx1Field3.Name = StringResolver.ResolveString(-520122220);
		numSx1Field3.Value = 2;

		// lblSx1Field3
		resources.ApplyResources(lblSx1Field3, StringResolver.ResolveString(-520122180));
		lblSx1Field3.Name = StringResolver.ResolveString(-520122180);

		// numSx1Field2
		resources.ApplyResources(numSx1Field2, StringResolver.ResolveString(-520122196));
		numSx1Field2.Maximum = 7;
		numSx1Field2.Minimum = 1;
		numSx1Field2.Name = StringResolver.ResolveString(-520122196);
		numSx1Field2.Value = 4;

		// lblSx1Field2
		resources.ApplyResources(lblSx1Field2, StringResolver.ResolveString(-520122156));
		lblSx1Field2.Name = StringResolver.ResolveString(-520122156);

		// numSx1Field1
		resources.ApplyResources(numSx1Field1, StringResolver.ResolveString(-520122172));
		numSx1Field1.Maximum = 7;
		numSx1Field1.Name = StringResolver.ResolveString(-520122172);
		numSx1Field1.Value = 5;

		// lblSx1Field1
		resources.ApplyResources(lblSx1Field1, StringResolver.ResolveString(-520122132));
		lblSx1Field1.Name = StringResolver.ResolveString(-520122132);

		// numSx1Address
		resources.ApplyResources(numSx1Address, StringResolver.ResolveString(-520122084));
		numSx1Address.Maximum = 99;
		numSx1Address.Name = StringResolver.ResolveString(-520122084);
		numSx1Address.Value = 1;

		// lblSx1Address
		resources.ApplyResources(lblSx1Address, StringResolver.ResolveString(-520122054));
		lblSx1Address.Name = StringResolver.ResolveString(-520122054);

		// grpSx1Extended
		grpSx1Extended.Controls.Add(cmbSx1ExtendedType);
		grpSx1Extended.Controls.Add(chkSx1ExtendedBit1);
		grpSx1Extended.Controls.Add(chkSx1ExtendedBit0);
		grpSx1Extended.Controls.Add(chkSx1ExtendedBit2Clear);
		grpSx1Extended.Controls.Add(btnSx1ExtendedWrite);
		grpSx1Extended.Controls.Add(btnSx1ExtendedRead);
		grpSx1Extended.Controls.Add(numSx1ExtendedCount);
		grpSx1Extended.Controls.Add(lblSx1ExtendedCount);
		resources.ApplyResources(grpSx1Extended, StringResolver.ResolveString(-520122080));
		grpSx1Extended.Name = StringResolver.ResolveString(-520122080);
		grpSx1Extended.TabStop = false;

		// cmbSx1ExtendedType
		cmbSx1ExtendedType.DropDownStyle = ComboBoxStyle.DropDownList;
		cmbSx1ExtendedType.FormattingEnabled = true;
		cmbSx1ExtendedType.Items.AddRange(new object[] {
			resources.GetString(StringResolver.ResolveString(-520122027)),
			resources.GetString(StringResolver.ResolveString(-520121986)),
			resources.GetString(StringResolver.ResolveString(-520121960)),
			resources.GetString(StringResolver.ResolveString(-520121982)),
			resources.GetString(StringResolver.ResolveString(-520121940)),
			resources.GetString(StringResolver.ResolveString(-520121898)),
			resources.GetString(StringResolver.ResolveString(-520121872)) });
		resources.ApplyResources(cmbSx1ExtendedType, StringResolver.ResolveString(-520121830));
		cmbSx1ExtendedType.Name = StringResolver.ResolveString(-520121830);

		// chkSx1ExtendedBit1
		resources.ApplyResources(chkSx1ExtendedBit1, StringResolver.ResolveString(-520123851));
		chkSx1ExtendedBit1.Name = StringResolver.ResolveString(-520123851);
		chkSx1ExtendedBit1.UseVisualStyleBackColor = true;

		// chkSx1ExtendedBit0
		resources.ApplyResources(chkSx1ExtendedBit0, StringResolver.ResolveString(-520121843));
		chkSx1ExtendedBit0.Name = StringResolver.ResolveString(-520121843);
		chkSx1ExtendedBit0.UseVisualStyleBackColor = true;

		// chkSx1ExtendedBit2Clear
		resources.ApplyResources(chkSx1ExtendedBit2Clear, StringResolver.ResolveString(-520121807));
		chkSx1ExtendedBit2Clear.Name = StringResolver.ResolveString(-520121807);
		chkSx1ExtendedBit2Clear.UseVisualStyleBackColor = true;

		// btnSx1ExtendedWrite
		resources.ApplyResources(btnSx1ExtendedWrite, StringResolver.ResolveString(-520121819));
		btnSx1ExtendedWrite.Name = StringResolver.ResolveString(-520121819);
		btnSx1ExtendedWrite.UseVisualStyleBackColor = true;
		btnSx1ExtendedWrite.Click += new EventHandler(m_void_writeSx1Extended);

		// btnSx1ExtendedRead
		resources.ApplyResources(btnSx1ExtendedRead, StringResolver.ResolveString(-520121779));
		btnSx1ExtendedRead.Name = StringResolver.ResolveString(-520121779);
		btnSx1ExtendedRead.UseVisualStyleBackColor = true;
		btnSx1ExtendedRead.Click += new EventHandler(m_void_readSx1Extended);

		// numSx1ExtendedCount
		resources.ApplyResources(numSx1ExtendedCount, StringResolver.ResolveString(-520121740));
		numSx1ExtendedCount.Maximum = 4;
		numSx1ExtendedCount.Minimum = 1;
		numSx1ExtendedCount.Name = StringResolver.ResolveString(-520121740);
		numSx1ExtendedCount.Value = 3;

		// lblSx1ExtendedCount
		resources.ApplyResources(lblSx1ExtendedCount, StringResolver.ResolveString(-520121710));
		lblSx1ExtendedCount.Name = StringResolver.ResolveString(-520121710);

		// grpDccList
		resources.ApplyResources(grpDccList, StringResolver.ResolveString(-520121672));
		grpDccList.Controls.Add(chkCheckStatesDCCCVs);
		grpDccList.Controls.Add(tsDcc);
		grpDccList.Controls.Add(lvwDCCCVs);
		grpDccList.Name = StringResolver.ResolveString(-520121672);
		grpDccList.TabStop = false;

		// chkCheckStatesDCCCVs
		resources.ApplyResources(chkCheckStatesDCCCVs, StringResolver.ResolveString(-520121696));
		chkCheckStatesDCCCVs.Name = StringResolver.ResolveString(-520121696);
		chkCheckStatesDCCCVs.ThreeState = true;
		chkCheckStatesDCCCVs.UseVisualStyleBackColor = true;
		chkCheckStatesDCCCVs.CheckStateChanged += new EventHandler(m_void_onCheckStatesChanged);

		// tsDcc
		tsDcc.GripStyle = ToolStripGripStyle.Hidden;
		tsDcc.Items.AddRange(new ToolStripItem[] { tsbReadDccList, tsbWriteDccList, tsbCancelDcc, tsbClearDcc, tssDcc, tssbDccFile });
		resources.ApplyResources(tsDcc, StringResolver.ResolveString(-520121656));
		tsDcc.Name = StringResolver.ResolveString(-520121656);

		// tsbReadDccList
		tsbReadDccList.DisplayStyle = ToolStripItemDisplayStyle.Image;
		tsbReadDccList.Image = Resources2.ResourceImage01();
		resources.ApplyResources(tsbReadDccList, StringResolver.ResolveString(-520121603));
		tsbReadDccList.Name = StringResolver.ResolveString(-520121603);
		tsbReadDccList.Click += new EventHandler(m_void_readDCCCVRange);

		// tsbWriteDccList
		tsbWriteDccList.DisplayStyle = ToolStripItemDisplayStyle.Image;
		tsbWriteDccList.Image = Resources2.ResourceImage01();
		resources.ApplyResources(tsbWriteDccList, StringResolver.ResolveString(-520121570));
		tsbWriteDccList.Name = StringResolver.ResolveString(-520121570);
		tsbWriteDccList.Click += new EventHandler(m_void_writeDCCCVs);

		// tsbCancelDcc
		tsbCancelDcc.DisplayStyle = ToolStripItemDisplayStyle.Image;
		tsbCancelDcc.Image = Resources2.ResourceImage02();
		resources.ApplyResources(tsbCancelDcc, StringResolver.ResolveString(-520121552));
		tsbCancelDcc.Name = StringResolver.ResolveString(-520121552);
		tsbCancelDcc.Click += new EventHandler(m_void_cancelDccRequest);

		// tsbClearDcc
		tsbClearDcc.DisplayStyle = ToolStripItemDisplayStyle.Image;
		tsbClearDcc.Image = Resources2.ResourceImage03();
		resources.ApplyResources(tsbClearDcc, StringResolver.ResolveString(-520121505));
		tsbClearDcc.Name = StringResolver.ResolveString(-520121505);
		tsbClearDcc.Click += new EventHandler(void_clearDCCCVCollections);

		// tssDcc
		tssDcc.Name = StringResolver.ResolveString(-520121475);
		resources.ApplyResources(tssDcc, StringResolver.ResolveString(-520121475));

		// tssbDccFile
		tssbDccFile.DisplayStyle = ToolStripItemDisplayStyle.Text;
		tssbDccFile.DropDownItems.AddRange(new ToolStripItem[] { tsmiLoadDcc, tsmiSaveDcc, tssDccFile, tsmiRecentDcc });
		resources.ApplyResources(tssbDccFile, StringResolver.ResolveString(-520121497));
		tssbDccFile.Name = StringResolver.ResolveString(-520121497);

		// tsmiLoadDcc
		tsmiLoadDcc.Image = Resources2.ResourceImage09();
		tsmiLoadDcc.Name = StringResolver.ResolveString(-520121413);
		resources.ApplyResources(tsmiLoadDcc, StringResolver.ResolveString(-520121413));
		tsmiLoadDcc.Click += new EventHandler(m_void_loadDCCCVs);

		// tsmiSaveDcc
		tsmiSaveDcc.Image = Resources2.ResourceImage12();
		tsmiSaveDcc.Name = StringResolver.ResolveString(-520121380);
		resources.ApplyResources(tsmiSaveDcc, StringResolver.ResolveString(-520121380));
		tsmiSaveDcc.Click += new EventHandler(m_void_saveDCCCVs);

		// tssDccFile
		tssDccFile.Name = StringResolver.ResolveString(-520121347);
		resources.ApplyResources(tssDccFile, StringResolver.ResolveString(-520121347));

		// tsmiRecentDcc
		resources.ApplyResources(tsmiRecentDcc, StringResolver.ResolveString(-520121369));
		tsmiRecentDcc.Name = StringResolver.ResolveString(-520121369);
		tsmiRecentDcc.DropDownItemClicked += new ToolStripItemClickedEventHandler(m_void_loadDCCCVs);

		// lvwDCCCVs
		resources.ApplyResources(lvwDCCCVs, StringResolver.ResolveString(-520119235));
		lvwDCCCVs.CheckBoxes = true;
		lvwDCCCVs.Columns.AddRange(new ColumnHeader[] { colDccNumber, colDccValue });
		lvwDCCCVs.FullRowSelect = true;
		lvwDCCCVs.GridLines = true;
		lvwDCCCVs.HeaderStyle = ColumnHeaderStyle.Nonclickable;
		lvwDCCCVs.HideSelection = false;
		lvwDCCCVs.MultiSelect = false;
		lvwDCCCVs.Name = StringResolver.ResolveString(-520119235);
		lvwDCCCVs.Sorting = SortOrder.Ascending;
		lvwDCCCVs.UseCompatibleStateImageBehavior = false;
		lvwDCCCVs.View = View.Details;
		lvwDCCCVs.ItemChecked += new ItemCheckedEventHandler(m_void_changeCollectionsChecked);
		lvwDCCCVs.DoubleClick += new EventHandler(m_void_copySelectedCVToCollectionEditor);

		resources.ApplyResources(colDccNumber, StringResolver.ResolveString(-520119263));
		resources.ApplyResources(colDccValue, StringResolver.ResolveString(-520119223));

		// grpSx2Parameter
		grpSx2Parameter.Controls.Add(chkSx2Bit0);
		grpSx2Parameter.Controls.Add(chkSx2Bit1);
		grpSx2Parameter.Controls.Add(chkSx2Bit2);
		grpSx2Parameter.Controls.Add(chkSx2Bit3);
		grpSx2Parameter.Controls.Add(chkSx2Bit4);
		grpSx2Parameter.Controls.Add(chkSx2Bit5);
		grpSx2Parameter.Controls.Add(chkSx2Bit6);
		grpSx2Parameter.Controls.Add(chkSx2Bit7);
		grpSx2Parameter.Controls.Add(chkSx2Indexed);
		grpSx2Parameter.Controls.Add(numSx2Index);
		grpSx2Parameter.Controls.Add(lblSx2Index);
		grpSx2Parameter.Controls.Add(btnSx2Write);
		grpSx2Parameter.Controls.Add(btnSx2Read);
		grpSx2Parameter.Controls.Add(numSx2Value);
		grpSx2Parameter.Controls.Add(lblSx2Value);
		grpSx2Parameter.Controls.Add(numSx2Number);
		grpSx2Parameter.Controls.Add(lblSx2Number);
		resources.ApplyResources(grpSx2Parameter, StringResolver.ResolveString(-520119180));
		grpSx2Parameter.Name = StringResolver.ResolveString(-520119180);
		grpSx2Parameter.TabStop = false;

		// chkSx2Bit0 .. chkSx2Bit7
		resources.ApplyResources(chkSx2Bit0, StringResolver.ResolveString(-520119194));
		chkSx2Bit0.Name = StringResolver.ResolveString(-520119194);
		chkSx2Bit0.UseVisualStyleBackColor = true;
		chkSx2Bit0.CheckedChanged += new EventHandler(m_void_sx2BitChanged);
		resources.ApplyResources(chkSx2Bit1, StringResolver.ResolveString(-520119167));
		chkSx2Bit1.Name = StringResolver.ResolveString(-520119167);
		chkSx2Bit1.UseVisualStyleBackColor = true;
		chkSx2Bit1.CheckedChanged += new EventHandler(m_void_sx2BitChanged);
		resources.ApplyResources(chkSx2Bit2, StringResolver.ResolveString(-520119124));
		chkSx2Bit2.Name = StringResolver.ResolveString(-520119124);
		chkSx2Bit2.UseVisualStyleBackColor = true;
		chkSx2Bit2.CheckedChanged += new EventHandler(m_void_sx2BitChanged);
		resources.ApplyResources(chkSx2Bit3, StringResolver.ResolveString(-520119081));
		chkSx2Bit3.Name = StringResolver.ResolveString(-520119081);
		chkSx2Bit3.UseVisualStyleBackColor = true;
		chkSx2Bit3.CheckedChanged += new EventHandler(m_void_sx2BitChanged);
		resources.ApplyResources(chkSx2Bit4, StringResolver.ResolveString(-520119054));
		chkSx2Bit4.Name = StringResolver.ResolveString(-520119054);
		chkSx2Bit4.UseVisualStyleBackColor = true;
		chkSx2Bit4.CheckedChanged += new EventHandler(m_void_sx2BitChanged);
		resources.ApplyResources(chkSx2Bit5, StringResolver.ResolveString(-520119011));
		chkSx2Bit5.Name = StringResolver.ResolveString(-520119011);
		chkSx2Bit5.UseVisualStyleBackColor = true;
		chkSx2Bit5.CheckedChanged += new EventHandler(m_void_sx2BitChanged);
		resources.ApplyResources(chkSx2Bit6, StringResolver.ResolveString(-520118984));
		chkSx2Bit6.Name = StringResolver.ResolveString(-520118984);
		chkSx2Bit6.UseVisualStyleBackColor = true;
		chkSx2Bit6.CheckedChanged += new EventHandler(m_void_sx2BitChanged);
		resources.ApplyResources(chkSx2Bit7, StringResolver.ResolveString(-520119005));
		chkSx2Bit7.Name = StringResolver.ResolveString(-520119005);
		chkSx2Bit7.UseVisualStyleBackColor = true;
		chkSx2Bit7.CheckedChanged += new EventHandler(m_void_sx2BitChanged);

		// chkSx2Indexed
		resources.ApplyResources(chkSx2Indexed, StringResolver.ResolveString(-520118962));
		chkSx2Indexed.Name = StringResolver.ResolveString(-520118962);
		chkSx2Indexed.UseVisualStyleBackColor = true;
		chkSx2Indexed.CheckedChanged += new EventHandler(m_void_changePACVDisplayMode);

		// numSx2Index
		resources.ApplyResources(numSx2Index, StringResolver.ResolveString(-520118925));
		numSx2Index.Maximum = 9999;
		numSx2Index.Minimum = 1;
		numSx2Index.Name = StringResolver.ResolveString(-520118925);
		numSx2Index.Value = 1001;

		// lblSx2Index
		resources.ApplyResources(lblSx2Index, StringResolver.ResolveString(-520118895));
		lblSx2Index.Name = StringResolver.ResolveString(-520118895);

		// btnSx2Write
		resources.ApplyResources(btnSx2Write, StringResolver.ResolveString(-520118905));
		btnSx2Write.Name = StringResolver.ResolveString(-520118905);
		btnSx2Write.UseVisualStyleBackColor = true;
		btnSx2Write.Click += new EventHandler(m_void_writePACV);

		// btnSx2Read
		resources.ApplyResources(btnSx2Read, StringResolver.ResolveString(-520118868));
		btnSx2Read.Name = StringResolver.ResolveString(-520118868);
		btnSx2Read.UseVisualStyleBackColor = true;
		btnSx2Read.Click += new EventHandler(m_void_readPACV);

		// numSx2Value
		resources.ApplyResources(numSx2Value, StringResolver.ResolveString(-520118832));
		numSx2Value.Maximum = 255;
		numSx2Value.Name = StringResolver.ResolveString(-520118832);
		numSx2Value.Value = 1;
		numSx2Value.ValueChanged += new EventHandler(m_void_sx2ValueChanged);

		// lblSx2Value
		resources.ApplyResources(lblSx2Value, StringResolver.ResolveString(-520118788));
		lblSx2Value.Name = StringResolver.ResolveString(-520118788);

		// numSx2Number
		resources.ApplyResources(numSx2Number, StringResolver.ResolveString(-520118816));
		numSx2Number.Maximum = 9999;
		numSx2Number.Minimum = 1;
		numSx2Number.Name = StringResolver.ResolveString(-520118816);
		numSx2Number.Value = 1;

		// lblSx2Number
		resources.ApplyResources(lblSx2Number, StringResolver.ResolveString(-520118775));
		lblSx2Number.Name = StringResolver.ResolveString(-520118775);

		// grpDccCv
		grpDccCv.Controls.Add(chkDccBit0);
		grpDccCv.Controls.Add(chkDccBit1);
		grpDccCv.Controls.Add(chkDccBit2);
		grpDccCv.Controls.Add(chkDccBit3);
		grpDccCv.Controls.Add(chkDccBit4);
		grpDccCv.Controls.Add(chkDccBit5);
		grpDccCv.Controls.Add(chkDccBit6);
		grpDccCv.Controls.Add(chkDccBit7);
		grpDccCv.Controls.Add(chkDccIndexed);
		grpDccCv.Controls.Add(numDccIndex);
		grpDccCv.Controls.Add(lblDccIndex);
		grpDccCv.Controls.Add(btnDccWrite);
		grpDccCv.Controls.Add(btnDccRead);
		grpDccCv.Controls.Add(numDccValue);
		grpDccCv.Controls.Add(lblDccValue);
		grpDccCv.Controls.Add(numDccNumber);
		grpDccCv.Controls.Add(lblDccNumber);
		resources.ApplyResources(grpDccCv, StringResolver.ResolveString(-520118726));
		grpDccCv.Name = StringResolver.ResolveString(-520118726);
		grpDccCv.TabStop = false;

		// chkDccBit0 .. chkDccBit7
		resources.ApplyResources(chkDccBit0, StringResolver.ResolveString(-520118740));
		chkDccBit0.Name = StringResolver.ResolveString(-520118740);
		chkDccBit0.UseVisualStyleBackColor = true;
		chkDccBit0.CheckedChanged += new EventHandler(m_void_dccBitChanged);
		resources.ApplyResources(chkDccBit1, StringResolver.ResolveString(-520118697));
		chkDccBit1.Name = StringResolver.ResolveString(-520118697);
		chkDccBit1.UseVisualStyleBackColor = true;
		chkDccBit1.CheckedChanged += new EventHandler(m_void_dccBitChanged);
		resources.ApplyResources(chkDccBit2, StringResolver.ResolveString(-520118670));
		chkDccBit2.Name = StringResolver.ResolveString(-520118670);
		chkDccBit2.UseVisualStyleBackColor = true;
		chkDccBit2.CheckedChanged += new EventHandler(m_void_dccBitChanged);
		resources.ApplyResources(chkDccBit3, StringResolver.ResolveString(-520118627));
		chkDccBit3.Name = StringResolver.ResolveString(-520118627);
		chkDccBit3.UseVisualStyleBackColor = true;
		chkDccBit3.CheckedChanged += new EventHandler(m_void_dccBitChanged);
		resources.ApplyResources(chkDccBit4, StringResolver.ResolveString(-520118600));
		chkDccBit4.Name = StringResolver.ResolveString(-520118600);
		chkDccBit4.UseVisualStyleBackColor = true;
		chkDccBit4.CheckedChanged += new EventHandler(m_void_dccBitChanged);
		resources.ApplyResources(chkDccBit5, StringResolver.ResolveString(-520118621));
		chkDccBit5.Name = StringResolver.ResolveString(-520118621);
		chkDccBit5.UseVisualStyleBackColor = true;
		chkDccBit5.CheckedChanged += new EventHandler(m_void_dccBitChanged);
		resources.ApplyResources(chkDccBit6, StringResolver.ResolveString(-520118578));
		chkDccBit6.Name = StringResolver.ResolveString(-520118578);
		chkDccBit6.UseVisualStyleBackColor = true;
		chkDccBit6.CheckedChanged += new EventHandler(m_void_dccBitChanged);
		resources.ApplyResources(chkDccBit7, StringResolver.ResolveString(-520118551));
		chkDccBit7.Name = StringResolver.ResolveString(-520118551);
		chkDccBit7.UseVisualStyleBackColor = true;
		chkDccBit7.CheckedChanged += new EventHandler(m_void_dccBitChanged);

		// chkDccIndexed
		resources.ApplyResources(chkDccIndexed, StringResolver.ResolveString(-520118508));
		chkDccIndexed.Name = StringResolver.ResolveString(-520118508);
		chkDccIndexed.UseVisualStyleBackColor = true;
		chkDccIndexed.CheckedChanged += new EventHandler(m_void_changeDCCCVDisplayMode);

		// numDccIndex
		resources.ApplyResources(numDccIndex, StringResolver.ResolveString(-520118471));
		numDccIndex.Maximum = 9999;
		numDccIndex.Minimum = 1;
		numDccIndex.Name = StringResolver.ResolveString(-520118471);
		numDccIndex.Value = 3;

		// lblDccIndex
		resources.ApplyResources(lblDccIndex, StringResolver.ResolveString(-520118489));
		lblDccIndex.Name = StringResolver.ResolveString(-520118489);

		// btnDccWrite
		resources.ApplyResources(btnDccWrite, StringResolver.ResolveString(-520118451));
		btnDccWrite.Name = StringResolver.ResolveString(-520118451);
		btnDccWrite.UseVisualStyleBackColor = true;
		btnDccWrite.Click += new EventHandler(m_void_writeDCCCV);

		// btnDccRead
		resources.ApplyResources(btnDccRead, StringResolver.ResolveString(-520118414));
		btnDccRead.Name = StringResolver.ResolveString(-520118414);
		btnDccRead.UseVisualStyleBackColor = true;
		btnDccRead.Click += new EventHandler(m_void_readDCCCV);

		// numDccValue
		resources.ApplyResources(numDccValue, StringResolver.ResolveString(-520118426));
		numDccValue.Maximum = 255;
		numDccValue.Name = StringResolver.ResolveString(-520118426);
		numDccValue.Value = 1;
		numDccValue.ValueChanged += new EventHandler(m_void_dccValueChanged);

		// lblDccValue
		resources.ApplyResources(lblDccValue, StringResolver.ResolveString(-520118398));
		lblDccValue.Name = StringResolver.ResolveString(-520118398);

		// numDccNumber
		resources.ApplyResources(numDccNumber, StringResolver.ResolveString(-520118346));
		numDccNumber.Maximum = 1024;
		numDccNumber.Minimum = 1;
		numDccNumber.Name = StringResolver.ResolveString(-520118346);
		numDccNumber.Value = 1;

		// lblDccNumber
		resources.ApplyResources(lblDccNumber, StringResolver.ResolveString(-520118305));
		lblDccNumber.Name = StringResolver.ResolveString(-520118305);

		// grpSx2List
		resources.ApplyResources(grpSx2List, StringResolver.ResolveString(-520118336));
		grpSx2List.Controls.Add(chkCheckStatesPAs);
		grpSx2List.Controls.Add(tsSx2);
		grpSx2List.Controls.Add(lvwPAs);
		grpSx2List.Name = StringResolver.ResolveString(-520118336);
		grpSx2List.TabStop = false;

		// chkCheckStatesPAs
		resources.ApplyResources(chkCheckStatesPAs, StringResolver.ResolveString(-520118296));
		chkCheckStatesPAs.Name = StringResolver.ResolveString(-520118296);
		chkCheckStatesPAs.ThreeState = true;
		chkCheckStatesPAs.UseVisualStyleBackColor = true;
		chkCheckStatesPAs.CheckStateChanged += new EventHandler(m_void_changeCheckStatesSelectedBitCollection);

		// tsSx2
		tsSx2.GripStyle = ToolStripGripStyle.Hidden;
		tsSx2.Items.AddRange(new ToolStripItem[] { tsbReadSx2List, tsbWriteSx2List, tsbCancelSx2, tsbClearSx2, tssSx2, tssbSx2File });
		resources.ApplyResources(tsSx2, StringResolver.ResolveString(-520120304));
		tsSx2.Name = StringResolver.ResolveString(-520120304);

		// tsbReadSx2List
		tsbReadSx2List.DisplayStyle = ToolStripItemDisplayStyle.Image;
		tsbReadSx2List.Image = Resources2.ResourceImage01();
		resources.ApplyResources(tsbReadSx2List, StringResolver.ResolveString(-520120315));
		tsbReadSx2List.Name = StringResolver.ResolveString(-520120315);
		tsbReadSx2List.Click += new EventHandler(m_void_readPACVRange);

		// tsbWriteSx2List
		tsbWriteSx2List.DisplayStyle = ToolStripItemDisplayStyle.Image;
		tsbWriteSx2List.Image = Resources2.ResourceImage01();
		resources.ApplyResources(tsbWriteSx2List, StringResolver.ResolveString(-520120282));
		tsbWriteSx2List.Name = StringResolver.ResolveString(-520120282);
		tsbWriteSx2List.Click += new EventHandler(m_void_replacePAsCollection);

		// tsbCancelSx2
		tsbCancelSx2.DisplayStyle = ToolStripItemDisplayStyle.Image;
		tsbCancelSx2.Image = Resources2.ResourceImage02();
		resources.ApplyResources(tsbCancelSx2, StringResolver.ResolveString(-520120200));
		tsbCancelSx2.Name = StringResolver.ResolveString(-520120200);
		tsbCancelSx2.Click += new EventHandler(m_void_cancelSx2Request);

		// tsbClearSx2
		tsbClearSx2.DisplayStyle = ToolStripItemDisplayStyle.Image;
		tsbClearSx2.Image = Resources2.ResourceImage03();
		resources.ApplyResources(tsbClearSx2, StringResolver.ResolveString(-520120217));
		tsbClearSx2.Name = StringResolver.ResolveString(-520120217);
		tsbClearSx2.Click += new EventHandler(m_void_clearSharedPAsCVCollection);

		// tssSx2
		tssSx2.Name = StringResolver.ResolveString(-520120187);
		resources.ApplyResources(tssSx2, StringResolver.ResolveString(-520120187));

		// tssbSx2File
		tssbSx2File.DisplayStyle = ToolStripItemDisplayStyle.Text;
		tssbSx2File.DropDownItems.AddRange(new ToolStripItem[] { tsmiLoadSx2, tsmiSaveSx2, tssSx2File, tsmiRecentSx2 });
		resources.ApplyResources(tssbSx2File, StringResolver.ResolveString(-520120145));
		tssbSx2File.Name = StringResolver.ResolveString(-520120145);

		// tsmiLoadSx2
		tsmiLoadSx2.Image = Resources2.ResourceImage09();
		tsmiLoadSx2.Name = StringResolver.ResolveString(-520120125);
		resources.ApplyResources(tsmiLoadSx2, StringResolver.ResolveString(-520120125));
		tsmiLoadSx2.Click += new EventHandler(m_void_loadPAs);

		// tsmiSaveSx2
		tsmiSaveSx2.Image = Resources2.ResourceImage12();
		tsmiSaveSx2.Name = StringResolver.ResolveString(-520120092);
		resources.ApplyResources(tsmiSaveSx2, StringResolver.ResolveString(-520120092));
		tsmiSaveSx2.Click += new EventHandler(m_void_savePACV);

		// tssSx2File
		tssSx2File.Name = StringResolver.ResolveString(-520120059);
		resources.ApplyResources(tssSx2File, StringResolver.ResolveString(-520120059));

		// tsmiRecentSx2
		resources.ApplyResources(tsmiRecentSx2, StringResolver.ResolveString(-520120017));
		tsmiRecentSx2.Name = StringResolver.ResolveString(-520120017);
		tsmiRecentSx2.DropDownItemClicked += new ToolStripItemClickedEventHandler(m_void_loadPAs);

		// lvwPAs
		resources.ApplyResources(lvwPAs, StringResolver.ResolveString(-520119995));
		lvwPAs.CheckBoxes = true;
		lvwPAs.Columns.AddRange(new ColumnHeader[] { colSx2Number, colSx2Value });
		lvwPAs.FullRowSelect = true;
		lvwPAs.GridLines = true;
		lvwPAs.HeaderStyle = ColumnHeaderStyle.Nonclickable;
		lvwPAs.HideSelection = false;
		lvwPAs.MultiSelect = false;
		lvwPAs.Name = StringResolver.ResolveString(-520119995);
		lvwPAs.Sorting = SortOrder.Ascending;
		lvwPAs.UseCompatibleStateImageBehavior = false;
		lvwPAs.View = View.Details;
		lvwPAs.ItemChecked += new ItemCheckedEventHandler(m_void_changePA_checkStates);
		lvwPAs.DoubleClick += new EventHandler(m_void_copySelectedPAToCollectionEditor);

		resources.ApplyResources(colSx2Number, StringResolver.ResolveString(-520119959));
		resources.ApplyResources(colSx2Value, StringResolver.ResolveString(-520119919));

		// saveFileDialog
		resources.ApplyResources(saveFileDialog, StringResolver.ResolveString(-520119876));
		saveFileDialog.RestoreDirectory = true;

		// openFileDialog
		resources.ApplyResources(openFileDialog, StringResolver.ResolveString(-520119903));
		openFileDialog.RestoreDirectory = true;

		// lblDccNotSupported
		resources.ApplyResources(lblDccNotSupported, StringResolver.ResolveString(-520119850));
		lblDccNotSupported.Name = StringResolver.ResolveString(-520119850);
		lblDccNotSupported.VisibleChanged += new EventHandler(m_void_resizeDccModeGroup);

		// grpDccRange
		grpDccRange.Controls.Add(chkDccRangeLow);
		grpDccRange.Controls.Add(chkDccRangeMiddle);
		grpDccRange.Controls.Add(chkDccRangeHigh);
		resources.ApplyResources(grpDccRange, StringResolver.ResolveString(-520119809));
		grpDccRange.Name = StringResolver.ResolveString(-520119809);
		grpDccRange.TabStop = false;

		// chkDccRangeLow
		resources.ApplyResources(chkDccRangeLow, StringResolver.ResolveString(-520119833));
		chkDccRangeLow.Checked = true;
		chkDccRangeLow.CheckState = CheckState.Checked;
		chkDccRangeLow.Name = StringResolver.ResolveString(-520119833);
		chkDccRangeLow.UseVisualStyleBackColor = true;

		// chkDccRangeMiddle
		resources.ApplyResources(chkDccRangeMiddle, StringResolver.ResolveString(-520119793));
		chkDccRangeMiddle.Name = StringResolver.ResolveString(-520119793);
		chkDccRangeMiddle.UseVisualStyleBackColor = true;

		// chkDccRangeHigh
		resources.ApplyResources(chkDccRangeHigh, StringResolver.ResolveString(-520119754));
		chkDccRangeHigh.Name = StringResolver.ResolveString(-520119754);
		chkDccRangeHigh.UseVisualStyleBackColor = true;

		// grpSx2Address
		grpSx2Address.Controls.Add(rdoSx2Address);
		grpSx2Address.Controls.Add(rdoSx2Extra);
		grpSx2Address.Controls.Add(numSx2Address);
		grpSx2Address.Controls.Add(numSx2Extra);
		grpSx2Address.Controls.Add(btnSx2AddressWrite);
		grpSx2Address.Controls.Add(btnSx2AddressRead);
		resources.ApplyResources(grpSx2Address, StringResolver.ResolveString(-520119716));
		grpSx2Address.Name = StringResolver.ResolveString(-520119716);
		grpSx2Address.TabStop = false;

		// rdoSx2Address
		resources.ApplyResources(rdoSx2Address, StringResolver.ResolveString(-520119737));
		rdoSx2Address.Checked = true;
		rdoSx2Address.Name = StringResolver.ResolveString(-520119737);
		rdoSx2Address.TabStop = true;
		rdoSx2Address.UseVisualStyleBackColor = true;
		rdoSx2Address.CheckedChanged += new EventHandler(m_void_sx2AddressModeChanged);

		// rdoSx2Extra
		resources.ApplyResources(rdoSx2Extra, StringResolver.ResolveString(-520119705));
		rdoSx2Extra.Name = StringResolver.ResolveString(-520119705);
		rdoSx2Extra.UseVisualStyleBackColor = true;
		rdoSx2Extra.CheckedChanged += new EventHandler(m_void_sx2ExtraModeChanged);

		// numSx2Address
		resources.ApplyResources(numSx2Address, StringResolver.ResolveString(-520119624));
		numSx2Address.Maximum = 9999;
		numSx2Address.Name = StringResolver.ResolveString(-520119624);
		numSx2Address.Value = 1001;

		// numSx2Extra
		resources.ApplyResources(numSx2Extra, StringResolver.ResolveString(-520119590));
		numSx2Extra.Maximum = 255;
		numSx2Extra.Name = StringResolver.ResolveString(-520119590);
		numSx2Extra.Value = 112;
		numSx2Extra.ValueChanged += new EventHandler(m_void_sx2ExtraValueChanged);

		// btnSx2AddressWrite
		resources.ApplyResources(btnSx2AddressWrite, StringResolver.ResolveString(-520119555));
		btnSx2AddressWrite.Name = StringResolver.ResolveString(-520119555);
		btnSx2AddressWrite.UseVisualStyleBackColor = true;
		btnSx2AddressWrite.Click += new EventHandler(m_void_writeSx2Address);

		// btnSx2AddressRead
		resources.ApplyResources(btnSx2AddressRead, StringResolver.ResolveString(-520119525));
		btnSx2AddressRead.Name = StringResolver.ResolveString(-520119525);
		btnSx2AddressRead.UseVisualStyleBackColor = true;
		btnSx2AddressRead.Click += new EventHandler(m_void_readSx2Address);

		// grpDccAddress
		grpDccAddress.Controls.Add(rdoDccLongAddress);
		grpDccAddress.Controls.Add(rdoDccShortAddress);
		grpDccAddress.Controls.Add(numDccLongAddress);
		grpDccAddress.Controls.Add(numDccShortAddress);
		grpDccAddress.Controls.Add(btnDccAddressWrite);
		grpDccAddress.Controls.Add(btnDccAddressRead);
		resources.ApplyResources(grpDccAddress, StringResolver.ResolveString(-520119496));
		grpDccAddress.Name = StringResolver.ResolveString(-520119496);
		grpDccAddress.TabStop = false;

		// rdoDccLongAddress
		resources.ApplyResources(rdoDccLongAddress, StringResolver.ResolveString(-520119517));
		rdoDccLongAddress.Name = StringResolver.ResolveString(-520119517);
		rdoDccLongAddress.UseVisualStyleBackColor = true;
		rdoDccLongAddress.CheckedChanged += new EventHandler(m_void_longAddressChanged);

		// rdoDccShortAddress
		resources.ApplyResources(rdoDccShortAddress, StringResolver.ResolveString(-520119485));
		rdoDccShortAddress.Checked = true;
		rdoDccShortAddress.Name = StringResolver.ResolveString(-520119485);
		rdoDccShortAddress.TabStop = true;
		rdoDccShortAddress.UseVisualStyleBackColor = true;
		rdoDccShortAddress.CheckedChanged += new EventHandler(m_void_shortAddressChanged);

		// numDccLongAddress
		resources.ApplyResources(numDccLongAddress, StringResolver.ResolveString(-520119452));
		numDccLongAddress.Maximum = 16383;
		numDccLongAddress.Name = StringResolver.ResolveString(-520119452);

		// numDccShortAddress
		resources.ApplyResources(numDccShortAddress, StringResolver.ResolveString(-520119418));
		numDccShortAddress.Maximum = 255;
		numDccShortAddress.Name = StringResolver.ResolveString(-520119418);
		numDccShortAddress.Value = 3;

		// btnDccAddressWrite
		resources.ApplyResources(btnDccAddressWrite, StringResolver.ResolveString(-520119335));
		btnDccAddressWrite.Name = StringResolver.ResolveString(-520119335);
		btnDccAddressWrite.UseVisualStyleBackColor = true;
		btnDccAddressWrite.Click += new EventHandler(m_void_writeDccAddress);

		// btnDccAddressRead
		resources.ApplyResources(btnDccAddressRead, StringResolver.ResolveString(-520119353));
		btnDccAddressRead.Name = StringResolver.ResolveString(-520119353);
		btnDccAddressRead.UseVisualStyleBackColor = true;
		btnDccAddressRead.Click += new EventHandler(m_void_readDccAddress);

		// grpDccMode
		grpDccMode.BackColor = Color.Transparent;
		grpDccMode.Controls.Add(btnDccProbe);
		grpDccMode.Controls.Add(btnDccDebugMode);
		grpDccMode.Controls.Add(lblDccNotSupported);
		resources.ApplyResources(grpDccMode, StringResolver.ResolveString(-520119324));
		grpDccMode.Name = StringResolver.ResolveString(-520119324);
		grpDccMode.TabStop = false;

		// btnDccProbe
		resources.ApplyResources(btnDccProbe, StringResolver.ResolveString(-520117237));
		btnDccProbe.Name = StringResolver.ResolveString(-520117237);
		btnDccProbe.UseVisualStyleBackColor = true;
		btnDccProbe.Click += new EventHandler(m_void_sendDccProbe);

		// btnDccDebugMode
		resources.ApplyResources(btnDccDebugMode, StringResolver.ResolveString(-520117197));
		btnDccDebugMode.Name = StringResolver.ResolveString(-520117197);
		btnDccDebugMode.UseVisualStyleBackColor = true;
		btnDccDebugMode.Click += new EventHandler(m_void_sendDccDebugMode);

		// tbcByteProgramming
		resources.ApplyResources(tbcByteProgramming, StringResolver.ResolveString(-520117158));
		tbcByteProgramming.Controls.Add(tabSx1);
		tbcByteProgramming.Controls.Add(tabSx2);
		tbcByteProgramming.Controls.Add(tabDcc);
		tbcByteProgramming.Name = StringResolver.ResolveString(-520117158);
		tbcByteProgramming.SelectedIndex = 0;
		tbcByteProgramming.SelectedIndexChanged += new EventHandler(m_void_tabChanged);

		// tabSx1
		tabSx1.Controls.Add(grpSx1Basic);
		tabSx1.Controls.Add(grpSx1Extended);
		resources.ApplyResources(tabSx1, StringResolver.ResolveString(-520117173));
		tabSx1.Name = StringResolver.ResolveString(-520117173);
		tabSx1.UseVisualStyleBackColor = true;

		// tabSx2
		tabSx2.Controls.Add(grpSx2Mode);
		tabSx2.Controls.Add(grpSx2Parameter);
		tabSx2.Controls.Add(grpSx2Range);
		tabSx2.Controls.Add(grpSx2List);
		tabSx2.Controls.Add(grpSx2Address);
		resources.ApplyResources(tabSx2, StringResolver.ResolveString(-520117124));
		tabSx2.Name = StringResolver.ResolveString(-520117124);
		tabSx2.UseVisualStyleBackColor = true;

		// grpSx2Mode
		grpSx2Mode.BackColor = Color.Transparent;
		grpSx2Mode.Controls.Add(btnSx2Probe);
		grpSx2Mode.Controls.Add(btnSx2DebugMode);
		grpSx2Mode.Controls.Add(lblSx2NotSupported);
		resources.ApplyResources(grpSx2Mode, StringResolver.ResolveString(-520117139));
		grpSx2Mode.Name = StringResolver.ResolveString(-520117139);
		grpSx2Mode.TabStop = false;

		// btnSx2Probe
		resources.ApplyResources(btnSx2Probe, StringResolver.ResolveString(-520117100));
		btnSx2Probe.Name = StringResolver.ResolveString(-520117100);
		btnSx2Probe.UseVisualStyleBackColor = true;
		btnSx2Probe.Click += new EventHandler(m_void_sendSx2Probe);

		// btnSx2DebugMode
		resources.ApplyResources(btnSx2DebugMode, StringResolver.ResolveString(-520117060));
		btnSx2DebugMode.Name = StringResolver.ResolveString(-520117060);
		btnSx2DebugMode.UseVisualStyleBackColor = true;
		btnSx2DebugMode.Click += new EventHandler(m_void_sendSx2DebugMode);

		// lblSx2NotSupported
		resources.ApplyResources(lblSx2NotSupported, StringResolver.ResolveString(-520117085));
		lblSx2NotSupported.Name = StringResolver.ResolveString(-520117085);
		lblSx2NotSupported.VisibleChanged += new EventHandler(m_void_resizeSx2ModeGroup);

		// grpSx2Range
		grpSx2Range.Controls.Add(chkSx2RangeLow);
		grpSx2Range.Controls.Add(chkSx2RangeMiddle);
		grpSx2Range.Controls.Add(chkSx2RangeHigh);
		resources.ApplyResources(grpSx2Range, StringResolver.ResolveString(-520117044));
		grpSx2Range.Name = StringResolver.ResolveString(-520117044);
		grpSx2Range.TabStop = false;

		// chkSx2RangeLow
		resources.ApplyResources(chkSx2RangeLow, StringResolver.ResolveString(-520117004));
		chkSx2RangeLow.Checked = true;
		chkSx2RangeLow.CheckState = CheckState.Checked;
		chkSx2RangeLow.Name = StringResolver.ResolveString(-520117004);
		chkSx2RangeLow.UseVisualStyleBackColor = true;

		// chkSx2RangeMiddle
		resources.ApplyResources(chkSx2RangeMiddle, StringResolver.ResolveString(-520116964));
		chkSx2RangeMiddle.Name = StringResolver.ResolveString(-520116964);
		chkSx2RangeMiddle.UseVisualStyleBackColor = true;

		// chkSx2RangeHigh
		resources.ApplyResources(chkSx2RangeHigh, StringResolver.ResolveString(-520116989));
		chkSx2RangeHigh.Name = StringResolver.ResolveString(-520116989);
		chkSx2RangeHigh.UseVisualStyleBackColor = true;

		// tabDcc
		tabDcc.Controls.Add(grpDccCv);
		tabDcc.Controls.Add(grpDccList);
		tabDcc.Controls.Add(grpDccAddress);
		tabDcc.Controls.Add(grpDccMode);
		tabDcc.Controls.Add(grpDccRange);
		resources.ApplyResources(tabDcc, StringResolver.ResolveString(-520116951));
		tabDcc.Name = StringResolver.ResolveString(-520116951);
		tabDcc.UseVisualStyleBackColor = true;

		// DecoderProgrammerPanel
		BackColor = Color.Transparent;
		Controls.Add(tbcByteProgramming);
		DoubleBuffered = true;
		Name = StringResolver.ResolveString(-520116902);
		resources.ApplyResources(this, StringResolver.ResolveString(-520122497));

		grpSx1Basic.ResumeLayout(false);
		grpSx1Basic.PerformLayout();
		((ISupportInitialize)numSx1Field3).EndInit();
		((ISupportInitialize)numSx1Field2).EndInit();
		((ISupportInitialize)numSx1Field1).EndInit();
		((ISupportInitialize)numSx1Address).EndInit();
		grpSx1Extended.ResumeLayout(false);
		grpSx1Extended.PerformLayout();
		((ISupportInitialize)numSx1ExtendedCount).EndInit();
		grpDccList.ResumeLayout(false);
		grpDccList.PerformLayout();
		tsDcc.ResumeLayout(false);
		tsDcc.PerformLayout();
		grpSx2Parameter.ResumeLayout(false);
		grpSx2Parameter.PerformLayout();
		((ISupportInitialize)numSx2Index).EndInit();
		((ISupportInitialize)numSx2Value).EndInit();
		((ISupportInitialize)numSx2Number).EndInit();
		grpDccCv.ResumeLayout(false);
		grpDccCv.PerformLayout();
		((ISupportInitialize)numDccIndex).EndInit();
		((ISupportInitialize)numDccValue).EndInit();
		((ISupportInitialize)numDccNumber).EndInit();
		grpSx2List.ResumeLayout(false);
		grpSx2List.PerformLayout();
		tsSx2.ResumeLayout(false);
		tsSx2.PerformLayout();
		grpDccRange.ResumeLayout(false);
		grpDccRange.PerformLayout();
		grpSx2Address.ResumeLayout(false);
		grpSx2Address.PerformLayout();
		((ISupportInitialize)numSx2Address).EndInit();
		((ISupportInitialize)numSx2Extra).EndInit();
		grpDccAddress.ResumeLayout(false);
		grpDccAddress.PerformLayout();
		((ISupportInitialize)numDccLongAddress).EndInit();
		((ISupportInitialize)numDccShortAddress).EndInit();
		grpDccMode.ResumeLayout(false);
		tbcByteProgramming.ResumeLayout(false);
		tabSx1.ResumeLayout(false);
		tabSx2.ResumeLayout(false);
		grpSx2Mode.ResumeLayout(false);
		grpSx2Range.ResumeLayout(false);
		grpSx2Range.PerformLayout();
		tabDcc.ResumeLayout(false);
		ResumeLayout(false);
	}

	/// <summary>
	/// Orders rows by the number in each row's Tag KeyValuePair, so both lists sort numerically
	/// whatever the text shows. Every row either list creates carries such a Tag, which the casts
	/// require.
	/// </summary>
	sealed class ListViewItemComparer : IComparer
	{
		public int Compare(object x, object y)
		{
			KeyValuePair<int, byte> first = (KeyValuePair<int, byte>)((ListViewItem)x).Tag;
			KeyValuePair<int, byte> second = (KeyValuePair<int, byte>)((ListViewItem)y).Tag;
			// Keys stay between 1 and 9999, because each reaches a row only through a file check
			// or a NumericUpDown, so the subtraction cannot overflow; 9 − 10 = −1 places 9 first.
			return first.Key - second.Key;
		}
	}
}

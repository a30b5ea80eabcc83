/*
 * Runs the decoder programming page as a user control with three tabs: general decoder settings
 * and options, an SX parameter page and a DCC CV page. Button and toolbar handlers build
 * MainForm.WorkItem requests whose payload is one FlagHolder, or a list of them, wrapping read or
 * write commands, and pass them to MainForm.EnqueueWorkItem. Results come back through the public
 * Show and Clear methods, which update the input fields and the two lists. Each list view is
 * mirrored by a dictionary from number to row, and every row's Tag holds a KeyValuePair of number
 * and byte value. Sorting, double-click and list writes read that Tag rather than the displayed
 * text. Value lists can be loaded from and saved to semicolon separated files, and the last ten
 * paths per list are kept in the application settings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ObveZa.FutureCentralControl.Properties;

/// <summary>
/// Seite zum Lesen und Schreiben der Dekoderwerte
/// </summary>
internal sealed partial class HomePanel : UserControl
{
    /// <summary>
    /// Set while rows are checked in bulk or while a file is loaded. The check-all handlers of both
    /// lists return at once while it is true, so this one flag guards both lists.
    /// </summary>
    private bool isUpdating;
    /// <summary>
    /// The list last enqueued by ReadDccAddressClick, in the order CV 1, 17, 18, 29. ShowDccAddress
    /// reads the results from these same holder objects by index, so this order must match its
    /// cvNumbers array. It stays null until the first address read, and ShowDccAddress then does
    /// nothing.
    /// </summary>
    private List<FlagHolder> dccAddressRequest;
    /// <summary>
    /// The list last enqueued by ReadSx2paAddressClick, holding parameters 1, 2 and 3 in that
    /// order, which ShowSx2paAddress reads by index.
    /// </summary>
    private List<FlagHolder> sx2paAddressRequest;
    /// <summary>
    /// Owning form, used to queue work, cancel it, show errors and reach the track connection.
    /// </summary>
    private MainForm mForm;
    private IContainer components;
    private GroupBox grpDecoderSettings;
    private Button btnWriteDecoderSettings;
    private Button btnReadDecoderSettings;
    private CheckBox chkSettingsFlag;
    private NumericUpDown nudSettingsHigh;
    private Label lblSettingsHigh;
    private NumericUpDown nudSettingsMiddle;
    private Label lblSettingsMiddle;
    private NumericUpDown nudSettingsLow;
    private Label lblSettingsLow;
    private NumericUpDown nudSettingsValue;
    private Label lblSettingsValue;
    private GroupBox grpDecoderOptions;
    private CheckBox chkOptionsFlag2;
    private CheckBox chkOptionsFlag1;
    private CheckBox chkOptionsInvertedFlag4;
    private Button btnWriteDecoderOptions;
    private Button btnReadDecoderOptions;
    private NumericUpDown nudOptionsLevel;
    private Label lblOptionsLevel;
    private GroupBox grpDccList;
    private ValueListView lsvDcc;
    private ColumnHeader colDccCv;
    private ColumnHeader colDccValue;
    private GroupBox grpSx2paItem;
    private Button btnSx2paWriteItem;
    private Button btnSx2paReadItem;
    private NumericUpDown nudSx2paValue;
    private Label lblSx2paValue;
    private NumericUpDown nudSx2paParameter;
    private Label lblSx2paParameter;
    private GroupBox grpDccItem;
    private Button btnDccWriteItem;
    private Button btnDccReadItem;
    private NumericUpDown nudDccValue;
    private Label lblDccValue;
    private NumericUpDown nudDccCv;
    private Label lblDccCv;
    private GroupBox grpSx2paList;
    private ValueListView lsvSx2pa;
    private ColumnHeader colSx2paParameter;
    private ColumnHeader colSx2paValue;
    private ToolStrip tsSx2paList;
    private ToolStrip tsDccList;
    private SaveFileDialog sfdList;
    private ToolStripButton tsbSx2paReadList;
    private ToolStripButton tsbSx2paCancel;
    private ToolStripButton tsbDccReadList;
    private ToolStripButton tsbDccCancel;
    private ToolStripSeparator tssDcc1;
    private ToolStripSeparator tssSx2pa1;
    private ToolStripSplitButton tsbDccFile;
    private ToolStripSplitButton tsbSx2paFile;
    private OpenFileDialog ofdList;
    private ToolStripMenuItem tsmSx2paLoad;
    private ToolStripMenuItem tsmSx2paSave;
    private ToolStripMenuItem tsmDccLoad;
    private ToolStripMenuItem tsmDccSave;
    private ToolStripSeparator tssSx2pa2;
    private ToolStripSeparator tssDcc2;
    private ToolStripMenuItem tsmDccRecent;
    private ToolStripMenuItem tsmSx2paRecent;
    private ToolStripButton tsbDccWriteList;
    private ToolStripButton tsbSx2paWriteList;
    private CheckBox chkDccMainTrack;
    private NumericUpDown nudDccMainTrackAddress;
    private Label lblDccMainTrackAddress;
    private ComboBox cmbOptionsMode;
    private CheckBox chkSx2paMainTrack;
    private NumericUpDown nudSx2paMainTrackAddress;
    private Label lblSx2paMainTrackAddress;
    private Label lblDccTrackHint;
    private GroupBox grpDccRanges;
    private CheckBox chkDccRangeHigh;
    private ToolStripButton tsbSx2paClearList;
    private ToolStripButton tsbDccClearList;
    private CheckBox chkDccRangeExtended;
    private CheckBox chkSx2paBit0;
    private CheckBox chkSx2paBit1;
    private CheckBox chkSx2paBit2;
    private CheckBox chkSx2paBit3;
    private CheckBox chkSx2paBit4;
    private CheckBox chkSx2paBit5;
    private CheckBox chkSx2paBit6;
    private CheckBox chkSx2paBit7;
    private CheckBox chkDccBit0;
    private CheckBox chkDccBit1;
    private CheckBox chkDccBit2;
    private CheckBox chkDccBit3;
    private CheckBox chkDccBit4;
    private CheckBox chkDccBit5;
    private CheckBox chkDccBit6;
    private CheckBox chkDccBit7;
    private GroupBox grpSx2paAddress;
    private RadioButton rdbSx2paAddressMode;
    private RadioButton rdbSx2paDirectMode;
    private NumericUpDown nudSx2paAddress;
    private NumericUpDown nudSx2paMode;
    private Button btnSx2paWriteAddress;
    private Button btnSx2paReadAddress;
    private GroupBox grpDccAddress;
    private RadioButton rdbDccLongAddress;
    private RadioButton rdbDccShortAddress;
    private NumericUpDown nudDccLongAddress;
    private NumericUpDown nudDccShortAddress;
    private Button btnDccWriteAddress;
    private Button btnDccReadAddress;
    private GroupBox grpDccTrack;
    private Button btnDccConnectionDisable;
    private Button btnDccConnectionEnable;
    private PanelTabControl tbcPages;
    private TabPage tbpDecoder;
    private TabPage tbpSx2pa;
    private GroupBox grpSx2paRanges;
    private CheckBox chkSx2paRangeExtended;
    private CheckBox chkSx2paRangeHigh;
    private TabPage tbpDcc;
    private CheckBox chkDccRangeBasic;
    private CheckBox chkSx2paRangeBasic;
    private GroupBox grpSx2paTrack;
    private Button btnSx2paConnectionDisable;
    private Button btnSx2paConnectionEnable;
    private Label lblSx2paTrackHint;
    private CheckBox chkDccCheckAll;
    private CheckBox chkSx2paCheckAll;
    private NumericUpDown nudDccMainTrackId;
    private Label lblDccMainTrackId;
    /// <summary>
    /// Maps a CV number to its row in lsvDcc, so a value that is read, written or loaded again for
    /// the same CV updates one row instead of adding a second one. It must be cleared together with
    /// the list, as ClearDccList does.
    /// </summary>
    private Dictionary<int, ListViewItem> dccItems = new Dictionary<int, ListViewItem>();
    /// <summary>
    /// Maps an SX parameter number to its row in lsvSx2pa, kept in step with that list in the same
    /// way as dccItems.
    /// </summary>
    private Dictionary<int, ListViewItem> sx2paItems = new Dictionary<int, ListViewItem>();

    /// <summary>
    /// Seite zum Lesen und Schreiben der Dekoderwerte
    /// </summary>
    public HomePanel(MainForm mf)
    {
        // The owner is required, because every request and error display goes through it.
        if (mf == null) throw new ArgumentNullException(StringResolver.ResolveString(1991869428));

        mForm = mf;
        // Must run before the following lines, which all use controls that InitializeComponent
        // creates.
        InitializeComponent();

        // Restores the tab saved by PagesSelectedIndexChanged. The bounds check makes a stale
        // setting, for example 5 with three tabs, leave the designer default of tab 0.
        if (Settings.Default.LastDecoderProgrammingTab >= 0 && Settings.Default.LastDecoderProgrammingTab < tbcPages.TabCount)
            tbcPages.SelectedIndex = Settings.Default.LastDecoderProgrammingTab;

        lblSx2paTrackHint.Visible = false;
        // The handler is called directly, so the group gets the 56-pixel height of a hidden hint
        // even if setting Visible raised no event.
        Sx2paTrackHintVisibleChanged(this, new EventArgs());

        lblDccTrackHint.Visible = false;
        DccTrackHintVisibleChanged(this, new EventArgs());

        // ListItemComparer casts each row's Tag, so every row added to either list must carry a
        // KeyValuePair<int, byte> tag.
        lsvSx2pa.ListViewItemSorter = new ListItemComparer();
        lsvDcc.ListViewItemSorter = new ListItemComparer();

        //Vorbelegung der Auswahlfelder
        cmbOptionsMode.SelectedIndex = 0;
        // The Tags are bit positions that Sx2paBitCheckedChanged shifts into a mask; for example
        // Tag 3 gives 1 << 3 = 8.
        chkSx2paBit7.Tag = 7;
        chkSx2paBit6.Tag = 6;
        chkSx2paBit5.Tag = 5;
        chkSx2paBit4.Tag = 4;
        chkSx2paBit3.Tag = 3;
        chkSx2paBit2.Tag = 2;
        chkSx2paBit1.Tag = 1;
        chkSx2paBit0.Tag = 0;
        // Syncs the bit checkboxes with the designer start value 1, which leaves only bit 0
        // checked.
        Sx2paValueChanged(null, null);

        chkDccBit7.Tag = 7;
        chkDccBit6.Tag = 6;
        chkDccBit5.Tag = 5;
        chkDccBit4.Tag = 4;
        chkDccBit3.Tag = 3;
        chkDccBit2.Tag = 2;
        chkDccBit1.Tag = 1;
        chkDccBit0.Tag = 0;
        // Same sync for the DCC bit checkboxes.
        DccValueChanged(null, null);

        // Fills both recent-file menus from the settings.
        SetUpLastFilesMenu();
    }

    /// <summary>
    /// Keeps LastDCCCVFiles in most-recent-first order. A path already at index 0 is left alone, a
    /// path further down is moved to the front, and a new path is put in front after the tenth
    /// entry is dropped once ten or more are stored. For example, [a, b, c] with b becomes [b, a,
    /// c]. The menus are rebuilt at the end.
    /// </summary>
    private void AddRecentDccCvFile(string filePath)
    {
        if (Settings.Default.LastDCCCVFiles == null)
            Settings.Default.LastDCCCVFiles = new List<string>(10);

        int index = Settings.Default.LastDCCCVFiles.IndexOf(filePath);
        // Index 0 passes both branches unchanged, because the path is already first.
        if (index > 0)
        {     // Eintrag nach oben schieben
            Settings.Default.LastDCCCVFiles.RemoveAt(index);
            Settings.Default.LastDCCCVFiles.Insert(0, filePath);
        }
        else if (index == -1)
        {     // Fehlender Eintrag:
            // Letztes Element löschen und vorne einfügen
            if (Settings.Default.LastDCCCVFiles.Count >= 10)
                Settings.Default.LastDCCCVFiles.RemoveAt(9);

            Settings.Default.LastDCCCVFiles.Insert(0, filePath);
        }

        SetUpLastFilesMenu();
    }

    /// <summary>
    /// Same most-recent-first handling as AddRecentDccCvFile, applied to LastSX2PAFiles.
    /// </summary>
    private void AddRecentSX2File(string filePath)
    {
        if (Settings.Default.LastSX2PAFiles == null)
            Settings.Default.LastSX2PAFiles = new List<string>(10);

        int index = Settings.Default.LastSX2PAFiles.IndexOf(filePath);
        if (index > 0)
        {     // Eintrag nach oben schieben
            Settings.Default.LastSX2PAFiles.RemoveAt(index);
            Settings.Default.LastSX2PAFiles.Insert(0, filePath);
        }
        else if (index == -1)
        {     // Fehlender Eintrag:
            // Letztes Element löschen und vorne einfügen
            if (Settings.Default.LastSX2PAFiles.Count >= 10)
                Settings.Default.LastSX2PAFiles.RemoveAt(9);

            Settings.Default.LastSX2PAFiles.Insert(0, filePath);
        }

        SetUpLastFilesMenu();
    }

    /// <summary>
    /// Read the address values of the decoder
    /// </summary>
    private void ReadDccAddressClick(object sender, EventArgs e)
    {
        // Four CV reads go out as one work item. The list is also kept in dccAddressRequest so
        // that ShowDccAddress can evaluate the same holders afterwards.
        MainForm.WorkItem request = new MainForm.WorkItem(MainForm.WorkKind.ReadDccAddress);
        List<FlagHolder> entries = new List<FlagHolder>();
        entries.Add(new FlagHolder(new ReadDccCvCommand(1, false)));
        entries.Add(new FlagHolder(new ReadDccCvCommand(17, false)));
        entries.Add(new FlagHolder(new ReadDccCvCommand(18, false)));
        entries.Add(new FlagHolder(new ReadDccCvCommand(29, false)));
        request.Payload = entries;
        mForm.EnqueueWorkItem(request);
        dccAddressRequest = entries;
    }

    /// <summary>
    /// Write the address values to the decoder
    /// </summary>
    private void WriteDccAddressClick(object sender, EventArgs e)
    {
        // One work item that first reads CV 29 and then writes CV 1, 17, 18 and 29 in that order.
        // Both address fields are sent whichever radio button is selected.
        MainForm.WorkItem request = new MainForm.WorkItem(MainForm.WorkKind.WriteDccAddress);
        List<FlagHolder> entries = new List<FlagHolder>();
        entries.Add(new FlagHolder(new ReadDccCvCommand(29, false)));
        entries.Add(new FlagHolder(new WriteDccCvCommand(1, (byte)nudDccShortAddress.Value, false)));
        // The high part of the long address: >> 8 keeps bits 8 and up, and 0xC0 sets the top two
        // bits. Example for 1234 (0x4D2): 0x4D2 >> 8 = 0x04, | 0xC0 = 0xC4 (196). CV 18 gets the
        // low byte 0xD2 (210). ShowDccAddress masks with 0x3F and rebuilds (4 << 8) | 210 = 1234.
        entries.Add(new FlagHolder(new WriteDccCvCommand(17, (byte)(((int)nudDccLongAddress.Value | 0xC0) >> 8 | 0xC0), false)));
        entries.Add(new FlagHolder(new WriteDccCvCommand(18, (byte)(int)nudDccLongAddress.Value, false)));
        // 0x2E and 0x0E differ only in bit 5 (0x20), the bit that ShowDccAddress tests to select
        // the long-address radio button.
        entries.Add(new FlagHolder(new WriteDccCvCommand(29, (byte)(rdbDccLongAddress.Checked ? 0x2E : 0x0E), false)));
        request.Payload = entries;
        mForm.EnqueueWorkItem(request);
    }

    /// <summary>
    /// Show the address values read from the decoder
    /// </summary>
    public void ShowDccAddress()
    {
        // Nothing to show before the first address read.
        if (dccAddressRequest == null)
            return;

        int[] cvNumbers = { 1, 17, 18, 29 };
        for (int i = 0; i < cvNumbers.Length; i++)
        {
            // A first flag of 1 is taken as success. On the first other value a message naming
            // that CV is shown and no control is changed.
            if (dccAddressRequest[i].GetFirstFlag() != 1)
            {
                MessageBox.Show(this, string.Format(Resources.byg(), cvNumbers[i]), Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
        }

        // Joins the low six bits of CV 17 with CV 18 into the long address.
        int longAddress = (dccAddressRequest[1].GetSecondFlag() & 0x3F) << 8 | dccAddressRequest[2].GetSecondFlag();
        // Controls are updated only when the long address fits the field range of 0 to 10239.
        // Otherwise the short address and the radio buttons also stay unchanged. For example, CV
        // 17 = 0xFF and CV 18 = 0xFF give 0x3FFF = 16383, so the whole update is skipped.
        if (longAddress >= nudDccLongAddress.Minimum && longAddress <= nudDccLongAddress.Maximum)
        {
            nudDccShortAddress.Value = dccAddressRequest[0].GetSecondFlag();
            nudDccLongAddress.Value = longAddress;
            // Bit 5 of CV 29 decides which radio button is checked.
            if ((dccAddressRequest[3].GetSecondFlag() & 0x20) != 0)
                rdbDccLongAddress.Checked = true;
            else
                rdbDccShortAddress.Checked = true;
        }
    }

    private void DccCancelClick(object sender, EventArgs e)
    {
        // Cancels the running work through the main form; the SX page uses the same call.
        mForm.CancelWork();
    }

    /// <summary>
    /// Alle Einträge aus der Liste entfernen
    /// </summary>
    public void ClearDccList()
    {
        // Dictionary and list are cleared together, so later lookups cannot return removed rows.
        dccItems.Clear();
        lsvDcc.Items.Clear();
        UpdateDccCheckAll();
    }

    private void DccClearListClick(object sender, EventArgs e)
    {
        ClearDccList();
    }

    private void DccRecentFileClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        // The menu item text is the full path, as added by SetUpLastFilesMenu.
        LoadDccFile(e.ClickedItem.Text);
    }

    /// <summary>
    /// Alle Einträge an- oder abwählen
    /// </summary>
    private void DccCheckAllChanged(object sender, EventArgs e)
    {
        // Re-entry guard: returns while this loop or a file load has the flag set.
        if (isUpdating)
            return;

        try
        {
            isUpdating = true;
            // With the flag set, any nested CheckStateChanged raised while items are being checked
            // returns at once. UpdateDccCheckAll then runs once after the loop instead of per item.
            for (int i = 0; i < lsvDcc.Items.Count; i++)
                lsvDcc.Items[i].Checked = chkDccCheckAll.CheckState == CheckState.Checked;
        }
        finally
        {
            // Reset in finally, so an exception while checking rows cannot leave both lists'
            // check-all handling blocked.
            isUpdating = false;
        }
        // Runs after the flag is cleared, so the check-all box is updated once for the new row
        // states.
        UpdateDccCheckAll();
    }

    /// <summary>
    /// Ausgewählten Eintrag in die Eingabefelder übernehmen
    /// </summary>
    private void DccListDoubleClick(object sender, EventArgs e)
    {
        if (lsvDcc.SelectedItems.Count > 0)
        {
            // CV and value come from the row's Tag, not from its displayed text.
            KeyValuePair<int, byte> entry = (KeyValuePair<int, byte>)lsvDcc.SelectedItems[0].Tag;
            nudDccCv.Value = entry.Key;
            nudDccValue.Value = entry.Value;
        }
    }

    private void DccListItemChecked(object sender, ItemCheckedEventArgs e)
    {
        // Each single check change updates the check-all box.
        UpdateDccCheckAll();
    }

    /// <summary>
    /// Load a value list file into the list
    /// </summary>
    private void LoadDccFile(string filePath)
    {
        // Loading replaces the list rather than merging into it. Rows are removed even when the
        // file then fails to open.
        ClearDccList();
        try
        {
            // While this is set, a change that UpdateDccCheckAll-related updates make to the
            // check-all box does not spread back into checking every row.
            isUpdating = true;
            using (StreamReader reader = new StreamReader(new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read)))
            {
                while (!reader.EndOfStream)
                {
                    // Each line is expected as number;value. A header or any line whose first
                    // field is not an integer is skipped.
                    string[] parts = reader.ReadLine().Split(';');
                    int cv;
                    byte value;
                    // Accepts CV 1 to 1024, the range of nudDccCv, and values 0 to 255. For
                    // example, "1025;3" is skipped, and so is "29;300" because 300 does not parse
                    // as a byte.
                    if (!int.TryParse(parts[0], out cv) || cv < 1 || cv > 1024 || !byte.TryParse(parts[1], out value))
                        continue;

                    ListViewItem entry;
                    // A CV that appears again in the file updates its row, so the last line wins.
                    if (dccItems.TryGetValue(cv, out entry))
                    {
                        entry.SubItems[1].Text = value.ToString();
                        entry.Tag = new KeyValuePair<int, byte>(cv, value);
                    }
                    else
                    {
                        entry = new ListViewItem(new string[] { cv.ToString(StringResolver.ResolveString(1991868937)), value.ToString() });
                        entry.Tag = new KeyValuePair<int, byte>(cv, value);
                        dccItems.Add(cv, lsvDcc.Items.Add(entry));
                    }

                    // Rows are checked for writing except CV 7 to 8 and 260 to 267. For example,
                    // CV 29 is checked, but CV 8 and CV 262 are not.
                    if ((cv < 7 || cv > 8) && (cv < 260 || cv > 267))
                        entry.Checked = true;

                    entry.EnsureVisible();
                }
            }

            // The path joins the recent list only after the whole file was read without an
            // exception.
            AddRecentDccCvFile(filePath);
        }
        catch (Exception ex)
        {
            // On an error, the rows read so far stay in the list and the path is not added to the
            // recent list.
            mForm.ShowError(Resources.bxy(), ex);
        }
        finally
        {
            isUpdating = false;
        }
        // Called after the flag is cleared, so the check-all box reflects the loaded rows.
        UpdateDccCheckAll();
    }

    private void DccLoadClick(object sender, EventArgs e)
    {
        // The open dialog is the same instance the SX page uses.
        if (ofdList.ShowDialog(this) == DialogResult.OK)
            LoadDccFile(ofdList.FileName);
    }

    /// <summary>
    /// Save the list to a file
    /// </summary>
    private void DccSaveClick(object sender, EventArgs e)
    {
        try
        {
            // Cancelling the dialog returns before any file is touched.
            if (sfdList.ShowDialog(this) != DialogResult.OK)
                return;

            // FileMode.Create truncates an existing file of that name.
            using (StreamWriter streamWriter = new StreamWriter(new FileStream(sfdList.FileName, FileMode.Create, FileAccess.Write, FileShare.Read)))
            {
                // The lower-cased extension selects one of two formats, each with its own header
                // line and line format for the number and value text.
                if (Path.GetExtension(sfdList.FileName).ToLower() == StringResolver.ResolveString(1991868959))
                {
                    streamWriter.WriteLine(StringResolver.ResolveString(1991868948));
                    // Every row is written, checked or not, in display order, which
                    // ListItemComparer keeps ascending by CV.
                    foreach (ListViewItem item in lsvDcc.Items)
                        streamWriter.WriteLine(StringResolver.ResolveString(1991868961), item.Text, item.SubItems[1].Text);
                }
                else
                {
                    streamWriter.WriteLine(StringResolver.ResolveString(1991868978));
                    foreach (ListViewItem item in lsvDcc.Items)
                        streamWriter.WriteLine(StringResolver.ResolveString(1991868992), item.Text, item.SubItems[1].Text);
                }
                streamWriter.Flush();
            }

            // The recent list is updated only after a successful write.
            AddRecentDccCvFile(sfdList.FileName);
        }
        catch (Exception ex)
        {
            mForm.ShowError(Resources.bxz(), ex);
        }
    }

    private void DccLongAddressCheckedChanged(object sender, EventArgs e)
    {
        // The long address field can be edited only while its radio button is selected.
        nudDccLongAddress.Enabled = rdbDccLongAddress.Checked;
    }

    private void DccMainTrackCheckedChanged(object sender, EventArgs e)
    {
        // The main-track address and id fields follow the checkbox. Showing the hint resizes the
        // track group through DccTrackHintVisibleChanged.
        nudDccMainTrackAddress.Enabled = lblDccMainTrackAddress.Enabled = chkDccMainTrack.Checked;
        nudDccMainTrackId.Enabled = lblDccMainTrackId.Enabled = chkDccMainTrack.Checked;
        lblDccTrackHint.Visible = chkDccMainTrack.Checked;
    }

    private void DccTrackHintVisibleChanged(object sender, EventArgs e)
    {
        // 120 pixels leave room for the hint text, and 56 fit the buttons alone.
        grpDccTrack.Height = lblDccTrackHint.Visible ? 120 : 56;
    }

    /// <summary>
    /// Anzeige eines gelesenen Wertes
    /// </summary>
    public void ShowDccItemValue(FlagHolder item)
    {
        if (item == null)
            throw new ArgumentNullException(StringResolver.ResolveString(1991869010));

        int cv;
        // The source is the command object that the holder was built with.
        object source = item.GetSource();
        if (source is ReadDccCvCommand)
            cv = ((ReadDccCvCommand)source).GetCv();
        else if (source is RecordMessage)
            cv = ((RecordMessage)source).GetSize();
        else
            throw new InvalidOperationException();

        // Setting a value outside 1 to 1024 throws ArgumentOutOfRangeException. Setting
        // nudDccValue also refreshes the bit checkboxes through DccValueChanged.
        nudDccCv.Value = cv;
        nudDccValue.Value = item.GetSecondFlag();

        ListViewItem entry;
        // An existing row keeps its check state. A new row is added unchecked, unlike rows loaded
        // from a file.
        if (dccItems.TryGetValue(cv, out entry))
        {
            entry.SubItems[1].Text = item.GetSecondFlag().ToString();
            entry.Tag = new KeyValuePair<int, byte>(cv, item.GetSecondFlag());
        }
        else
        {
            entry = new ListViewItem(new string[] { cv.ToString(StringResolver.ResolveString(1991868937)), item.GetSecondFlag().ToString() });
            entry.Tag = new KeyValuePair<int, byte>(cv, item.GetSecondFlag());
            dccItems.Add(cv, lsvDcc.Items.Add(entry));
        }
        entry.EnsureVisible();
    }

    /// <summary>
    /// Returns false, after a message box, only when main-track mode is on and the id lies outside
    /// both 1 to 101 and 1001 to 1101. For example, 50 and the default 1011 pass, and 500 fails.
    /// With the checkbox off it returns true.
    /// </summary>
    private bool CheckDccMainTrackId()
    {
        if (chkDccMainTrack.Checked)
        {
            if (!(nudDccMainTrackId.Value >= 1 && nudDccMainTrackId.Value <= 101))
            {
                if (!(nudDccMainTrackId.Value >= 1001 && nudDccMainTrackId.Value <= 1101))
                {
                    MessageBox.Show(this, StringResolver.ResolveString(1991869031), Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return false;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Read a single value
    /// </summary>
    private void ReadDccItemClick(object sender, EventArgs e)
    {
        if (!CheckDccMainTrackId())
            return;

        MainForm.WorkItem request = new MainForm.WorkItem(MainForm.WorkKind.ReadDccItem);
        // Service mode sends a ReadDccCvCommand. Main-track mode sends a RecordMessage with the
        // id, a byte of 9 for addresses below 100 or 12 otherwise, the address and the CV. For
        // example, address 99 uses 9 and address 100 uses 12.
        if (!chkDccMainTrack.Checked)
            request.Payload = new FlagHolder(new ReadDccCvCommand((int)nudDccCv.Value, false));
        else
            request.Payload = new FlagHolder(new RecordMessage((int)nudDccMainTrackId.Value, (byte)(nudDccMainTrackAddress.Value < 100 ? 9 : 12),
                (int)nudDccMainTrackAddress.Value, (int)nudDccCv.Value, false));
        mForm.EnqueueWorkItem(request);
    }

    /// <summary>
    /// Read all values of the selected ranges
    /// </summary>
    private void ReadDccListClick(object sender, EventArgs e)
    {
        if (!CheckDccMainTrackId())
            return;

        MainForm.WorkItem request = new MainForm.WorkItem(MainForm.WorkKind.ReadDccList);
        List<FlagHolder> entries = new List<FlagHolder>();

        // The lambda reads the main-track controls on each call. All calls happen inside this
        // handler, so every entry uses the same settings.
        Func<int, FlagHolder> createEntry = cv =>
        {
            if (!chkDccMainTrack.Checked)
                return new FlagHolder(new ReadDccCvCommand(cv, false));
            return new FlagHolder(new RecordMessage((int)nudDccMainTrackId.Value, (byte)(nudDccMainTrackAddress.Value < 100 ? 9 : 12),
                (int)nudDccMainTrackAddress.Value, cv, false));
        };

        // Basic covers 1–160, 260–267 and 401–412, which is 180 reads. Extended covers 300–380,
        // 390–391 and 460–467, which is 91 reads, and High covers 897–1024, which is 128 reads.
        // All three give 399. With no box checked, an empty list is still enqueued.
        if (chkDccRangeBasic.Checked)
        {
            for (int cv = 1; cv <= 160; cv++)
                entries.Add(createEntry(cv));
            for (int cv = 260; cv <= 267; cv++)
                entries.Add(createEntry(cv));
            for (int cv = 401; cv <= 412; cv++)
                entries.Add(createEntry(cv));
        }
        if (chkDccRangeExtended.Checked)
        {
            for (int cv = 300; cv <= 380; cv++)
                entries.Add(createEntry(cv));
            for (int cv = 390; cv <= 391; cv++)
                entries.Add(createEntry(cv));
            for (int cv = 460; cv <= 467; cv++)
                entries.Add(createEntry(cv));
        }
        if (chkDccRangeHigh.Checked)
        {
            for (int cv = 897; cv <= 1024; cv++)
                entries.Add(createEntry(cv));
        }

        request.Payload = entries;
        mForm.EnqueueWorkItem(request);
    }

    private void DccShortAddressCheckedChanged(object sender, EventArgs e)
    {
        // Mirrors DccLongAddressCheckedChanged for the short address field.
        nudDccShortAddress.Enabled = rdbDccShortAddress.Checked;
    }

    private void DccConnectionDisableClick(object sender, EventArgs e)
    {
        // Without a connection the click does nothing.
        if (mForm.GetConnection() != null)
            mForm.GetConnection().SetTrackPower(false);
    }

    private void DccConnectionEnableClick(object sender, EventArgs e)
    {
        if (mForm.GetConnection() != null)
            mForm.GetConnection().SetTrackPower(true);
    }

    /// <summary>
    /// Ein Bit des Wertes setzen oder löschen
    /// </summary>
    private void DccBitCheckedChanged(object sender, EventArgs e)
    {
        // The sender is one of the eight bit checkboxes, whose Tag the constructor set to its bit
        // position.
        CheckBox bit = (CheckBox)sender;
        int value = (int)nudDccValue.Value;
        int mask = 1 << (int)bit.Tag;
        if (bit.Checked)
            value |= mask;
        else
            value &= ~mask;
        // Example: value 5 with bit 2 cleared gives mask 4 and 5 & ~4 = 1. The resulting
        // DccValueChanged sets every checkbox to the state it already has, so the chain stops.
        nudDccValue.Value = value;
    }

    /// <summary>
    /// Bits des Wertes anzeigen
    /// </summary>
    private void DccValueChanged(object sender, EventArgs e)
    {
        // The field range of 0 to 255 makes the byte cast lossless. Each checkbox change calls
        // DccBitCheckedChanged, which recomputes from the already-updated field and gets the same
        // number.
        byte value = (byte)nudDccValue.Value;
        chkDccBit7.Checked = (value & 128) != 0;
        chkDccBit6.Checked = (value & 64) != 0;
        chkDccBit5.Checked = (value & 32) != 0;
        chkDccBit4.Checked = (value & 16) != 0;
        chkDccBit3.Checked = (value & 8) != 0;
        chkDccBit2.Checked = (value & 4) != 0;
        chkDccBit1.Checked = (value & 2) != 0;
        chkDccBit0.Checked = (value & 1) != 0;
    }

    /// <summary>
    /// Anzeige eines geschriebenen Wertes
    /// </summary>
    public void ShowDccStatus(FlagHolder item)
    {
        if (item == null)
            throw new ArgumentNullException(StringResolver.ResolveString(1991869083));

        int cv;
        byte value;
        // CV and value are taken from the write command that was sent.
        object source = item.GetSource();
        if (source is WriteDccCvCommand)
        {
            cv = ((WriteDccCvCommand)source).GetCv();
            value = ((WriteDccCvCommand)source).GetValue();
        }
        else if (source is WriteMainTrackCommand)
        {
            cv = ((WriteMainTrackCommand)source).GetNumber();
            value = ((WriteMainTrackCommand)source).GetValue();
        }
        else
            throw new InvalidOperationException();

        ListViewItem entry;
        // Only rows already in the list are updated; a write to a CV without a row leaves the list
        // as it is. Unchecking the row means a repeated WriteDccListClick skips it.
        if (dccItems.TryGetValue(cv, out entry))
        {
            entry.SubItems[1].Text = value.ToString();
            entry.Tag = new KeyValuePair<int, byte>(cv, value);
            entry.Checked = false;
            entry.EnsureVisible();
        }
    }

    /// <summary>
    /// Write a single value
    /// </summary>
    private void WriteDccItemClick(object sender, EventArgs e)
    {
        MainForm.WorkItem request = new MainForm.WorkItem(MainForm.WorkKind.WriteDccItem);
        // The main-track write takes the 9 or 12 byte and the address but no id, and
        // CheckDccMainTrackId is not called here.
        if (!chkDccMainTrack.Checked)
            request.Payload = new FlagHolder(new WriteDccCvCommand((int)nudDccCv.Value, (byte)nudDccValue.Value, false));
        else
            request.Payload = new FlagHolder(new WriteMainTrackCommand((byte)(nudDccMainTrackAddress.Value < 100 ? 9 : 12), (int)nudDccMainTrackAddress.Value,
                (int)nudDccCv.Value, (byte)nudDccValue.Value, false));
        mForm.EnqueueWorkItem(request);
    }

    /// <summary>
    /// Write all checked values of the list
    /// </summary>
    private void WriteDccListClick(object sender, EventArgs e)
    {
        MainForm.WorkItem request = new MainForm.WorkItem(MainForm.WorkKind.WriteDccList);
        List<FlagHolder> entries = new List<FlagHolder>();
        // Only checked rows are sent, with the values taken from their Tag.
        foreach (ListViewItem item in lsvDcc.CheckedItems)
        {
            KeyValuePair<int, byte> entry = (KeyValuePair<int, byte>)item.Tag;
            if (!chkDccMainTrack.Checked)
                entries.Add(new FlagHolder(new WriteDccCvCommand(entry.Key, entry.Value, false)));
            else
                entries.Add(new FlagHolder(new WriteMainTrackCommand((byte)(nudDccMainTrackAddress.Value < 100 ? 9 : 12), (int)nudDccMainTrackAddress.Value,
                    entry.Key, entry.Value, false)));
        }
        request.Payload = entries;
        mForm.EnqueueWorkItem(request);
    }

    private void ReadDecoderOptionsClick(object sender, EventArgs e)
    {
        MainForm.WorkItem request = new MainForm.WorkItem(MainForm.WorkKind.ReadDecoderConfiguration);
        request.Payload = new FlagHolder(new ReadDecoderOptionsCommand(false));
        mForm.EnqueueWorkItem(request);
    }

    private void WriteDecoderOptionsClick(object sender, EventArgs e)
    {
        // Byte layout: bit 0 is flag 1, bit 1 is flag 2, bit 2 is set while the inverted box is
        // unchecked, bits 3–5 hold the mode index + 1 (1 to 7 for the seven entries), and bits 6–7
        // hold the level − 1. Here + binds tighter than <<. Example: mode index 0, level 3, only
        // flag 1, inverted box unchecked gives 8 | 4 | 1 | 128 = 141.
        byte options = (byte)(cmbOptionsMode.SelectedIndex + 1 << 3);
        if (!chkOptionsInvertedFlag4.Checked)
            options |= 4;
        if (chkOptionsFlag1.Checked)
            options |= 1;
        if (chkOptionsFlag2.Checked)
            options |= 2;
        options |= (byte)((int)nudOptionsLevel.Value - 1 << 6);

        MainForm.WorkItem request = new MainForm.WorkItem(MainForm.WorkKind.WriteDecoderOptions);
        request.Payload = new FlagHolder(new CodeSegment(options, false));
        mForm.EnqueueWorkItem(request);
    }

    /// <summary>
    /// Anzeige der Grundeinstellungen
    /// </summary>
    public void ShowDecoderSettings(FlagHolder item)
    {
        if (item == null)
            throw new ArgumentNullException(StringResolver.ResolveString(1991869072));

        // Reverses WriteDecoderSettingsClick: the low seven bits of the second flag are the value
        // and bit 7 is the flag. In the third flag, bits 0–2 are low, bits 3–5 are middle and bits
        // 6–7 are high − 1.
        nudSettingsValue.Value = item.GetSecondFlag() & 127;
        chkSettingsFlag.Checked = (item.GetSecondFlag() & 128) != 0;
        nudSettingsLow.Value = item.GetThirdFlag() & 7;
        nudSettingsMiddle.Value = item.GetThirdFlag() >> 3 & 7;
        nudSettingsHigh.Value = (item.GetThirdFlag() >> 6 & 3) + 1;
    }

    /// <summary>
    /// Anzeige der Optionen
    /// </summary>
    public void ShowDecoderOptions(FlagHolder item)
    {
        if (item == null)
            throw new ArgumentNullException(StringResolver.ResolveString(1991869093));

        // Reverses WriteDecoderOptionsClick. For example, 141 gives the inverted box unchecked,
        // flag 1 on, flag 2 off, mode (141 >> 3) & 7 = 1 and so index 0, and level 2 + 1 = 3. A
        // mode field of 0 gives index −1, which clears the selection.
        chkOptionsInvertedFlag4.Checked = (item.GetThirdFlag() & 4) == 0;
        chkOptionsFlag1.Checked = (item.GetThirdFlag() & 1) != 0;
        chkOptionsFlag2.Checked = (item.GetThirdFlag() & 2) != 0;
        cmbOptionsMode.SelectedIndex = (item.GetThirdFlag() >> 3 & 7) - 1;
        nudOptionsLevel.Value = (item.GetThirdFlag() >> 6 & 3) + 1;
    }

    private void ReadDecoderSettingsClick(object sender, EventArgs e)
    {
        MainForm.WorkItem request = new MainForm.WorkItem(MainForm.WorkKind.ReadDecoderSettings);
        request.Payload = new FlagHolder(new ReadDecoderSettingsCommand(false));
        mForm.EnqueueWorkItem(request);
    }

    private void WriteDecoderSettingsClick(object sender, EventArgs e)
    {
        // Example with the designer defaults: value 1 with the flag off gives first = 1. Low 5,
        // middle 4 and high 2 give 5 | 32 | 64 = 101, which ShowDecoderSettings splits back into
        // 5, 4 and 2.
        byte first = (byte)nudSettingsValue.Value;
        if (chkSettingsFlag.Checked)
            first |= 128;

        byte second = (byte)nudSettingsLow.Value;
        second |= (byte)((int)nudSettingsMiddle.Value << 3);
        second |= (byte)((int)nudSettingsHigh.Value - 1 << 6);

        MainForm.WorkItem request = new MainForm.WorkItem(MainForm.WorkKind.WriteDecoderSettings);
        request.Payload = new FlagHolder(new ColorCommand(first, second, false));
        mForm.EnqueueWorkItem(request);
    }

    private void ReadSx2paAddressClick(object sender, EventArgs e)
    {
        MainForm.WorkItem request = new MainForm.WorkItem(MainForm.WorkKind.ReadSx2paAddress);
        List<FlagHolder> entries = new List<FlagHolder>();
        // Parameters 1 to 3 are read as one work item, and the list is kept for ShowSx2paAddress.
        entries.Add(new FlagHolder(new ReadSx2ParameterCommand(1, false)));
        entries.Add(new FlagHolder(new ReadSx2ParameterCommand(2, false)));
        entries.Add(new FlagHolder(new ReadSx2ParameterCommand(3, false)));
        request.Payload = entries;
        mForm.EnqueueWorkItem(request);
        sx2paAddressRequest = entries;
    }

    private void WriteSx2paAddressClick(object sender, EventArgs e)
    {
        MainForm.WorkItem request = new MainForm.WorkItem(MainForm.WorkKind.WriteSx2paAddress);
        List<FlagHolder> entries = new List<FlagHolder>();
        // The address is split at the hundreds. For example, 1001 gives parameter 1 = 1001 % 100 =
        // 1 and parameter 2 = 10.01, which the byte cast cuts to 10. The maximum, 9999, gives 99
        // and 99. ShowSx2paAddress rebuilds 1 + 10 × 100.
        entries.Add(new FlagHolder(new WriteSx2ParameterCommand(1, (byte)(nudSx2paAddress.Value % 100), false)));
        entries.Add(new FlagHolder(new WriteSx2ParameterCommand(2, (byte)(nudSx2paAddress.Value / 100), false)));
        entries.Add(new FlagHolder(new WriteSx2ParameterCommand(3, (byte)nudSx2paMode.Value, false)));
        request.Payload = entries;
        mForm.EnqueueWorkItem(request);
    }

    /// <summary>
    /// Show the address values read from the decoder
    /// </summary>
    public void ShowSx2paAddress()
    {
        if (sx2paAddressRequest == null)
            return;

        // On the first failed read a message names the parameter number i + 1, and nothing is
        // updated.
        for (int i = 0; i < 3; i++)
        {
            if (sx2paAddressRequest[i].GetFirstFlag() != 1)
            {
                MessageBox.Show(this, string.Format(Resources.cae(), i + 1), Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
        }

        // Results outside the field range of 0 to 9999 are ignored; for example, parameter 2 = 200
        // already gives 20000.
        int address = sx2paAddressRequest[0].GetSecondFlag() + sx2paAddressRequest[1].GetSecondFlag() * 100;
        if (address >= nudSx2paAddress.Minimum && address <= nudSx2paAddress.Maximum)
        {
            // The mode is set first, which makes Sx2paModeValueChanged check the address radio
            // button for 112 and above. The assignments below then settle which radio button ends
            // up checked.
            nudSx2paMode.Value = sx2paAddressRequest[2].GetSecondFlag();
            nudSx2paAddress.Value = address;
            if (sx2paAddressRequest[2].GetSecondFlag() >= 112)
            {
                rdbSx2paAddressMode.Checked = true;
                return;
            }
            rdbSx2paDirectMode.Checked = true;
        }
    }

    private void Sx2paCancelClick(object sender, EventArgs e)
    {
        mForm.CancelWork();
    }

    /// <summary>
    /// Alle Einträge aus der Liste entfernen
    /// </summary>
    public void ClearSx2paList()
    {
        sx2paItems.Clear();
        lsvSx2pa.Items.Clear();
        UpdateSx2paCheckAll();
    }

    private void Sx2paClearListClick(object sender, EventArgs e)
    {
        ClearSx2paList();
    }

    private void Sx2paAddressModeCheckedChanged(object sender, EventArgs e)
    {
        // The address field can be edited only in address mode. Entering that mode raises the mode
        // to at least 112, which keeps it in line with the threshold in Sx2paModeValueChanged.
        nudSx2paAddress.Enabled = rdbSx2paAddressMode.Checked;
        if (rdbSx2paAddressMode.Checked)
        {
            if ((int)nudSx2paMode.Value < 112)
                nudSx2paMode.Value = 112;
        }
    }

    private void Sx2paRecentFileClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        LoadSx2paFile(e.ClickedItem.Text);
    }

    /// <summary>
    /// Alle Einträge an- oder abwählen
    /// </summary>
    private void Sx2paCheckAllChanged(object sender, EventArgs e)
    {
        // Same guard and bulk check as DccCheckAllChanged, here for the SX list.
        if (isUpdating)
            return;

        try
        {
            isUpdating = true;
            for (int i = 0; i < lsvSx2pa.Items.Count; i++)
                lsvSx2pa.Items[i].Checked = chkSx2paCheckAll.CheckState == CheckState.Checked;
        }
        finally
        {
            isUpdating = false;
        }
        UpdateSx2paCheckAll();
    }

    /// <summary>
    /// Ausgewählten Eintrag in die Eingabefelder übernehmen
    /// </summary>
    private void Sx2paListDoubleClick(object sender, EventArgs e)
    {
        if (lsvSx2pa.SelectedItems.Count > 0)
        {
            // Parameter and value come from the row's Tag.
            KeyValuePair<int, byte> entry = (KeyValuePair<int, byte>)lsvSx2pa.SelectedItems[0].Tag;
            nudSx2paParameter.Value = entry.Key;
            nudSx2paValue.Value = entry.Value;
        }
    }

    private void Sx2paListItemChecked(object sender, ItemCheckedEventArgs e)
    {
        UpdateSx2paCheckAll();
    }

    /// <summary>
    /// Load a value list file into the list
    /// </summary>
    private void LoadSx2paFile(string filePath)
    {
        // Works like LoadDccFile: the list is replaced, lines are parsed as number;value, and
        // errors keep the rows read so far.
        ClearSx2paList();
        try
        {
            isUpdating = true;
            using (StreamReader reader = new StreamReader(new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read)))
            {
                while (!reader.EndOfStream)
                {
                    string[] parts = reader.ReadLine().Split(';');
                    int parameter;
                    byte value;
                    // The same rule applies here for parameters 1 up to the maximum of the
                    // parameter field, and a repeated parameter keeps the last value.
                    if (int.TryParse(parts[0], out parameter) && parameter >= 1 && parameter <= nudSx2paParameter.Maximum && byte.TryParse(parts[1], out value))
                    {
                        ListViewItem entry;
                        if (sx2paItems.TryGetValue(parameter, out entry))
                        {
                            entry.SubItems[1].Text = value.ToString();
                            entry.Tag = new KeyValuePair<int, byte>(parameter, value);
                        }
                        else
                        {
                            entry = new ListViewItem(new string[] { parameter.ToString(StringResolver.ResolveString(1991868937)), value.ToString() });
                            entry.Tag = new KeyValuePair<int, byte>(parameter, value);
                            sx2paItems.Add(parameter, lsvSx2pa.Items.Add(entry));
                        }

                        // Rows are checked for writing except parameters 101 to 108.
                        if (parameter < 101 || parameter > 108)
                            entry.Checked = true;

                        entry.EnsureVisible();
                    }
                }
            }

            // The path is added to the recent list only after a complete read.
            AddRecentSX2File(filePath);
        }
        catch (Exception ex)
        {
            mForm.ShowError(Resources.bzy(), ex);
        }
        finally
        {
            isUpdating = false;
        }
        // Called after the flag is cleared, so the check-all box matches the loaded rows.
        UpdateSx2paCheckAll();
    }

    private void Sx2paLoadClick(object sender, EventArgs e)
    {
        if (ofdList.ShowDialog(this) == DialogResult.OK)
            LoadSx2paFile(ofdList.FileName);
    }

    /// <summary>
    /// Save the list to a file
    /// </summary>
    private void Sx2paSaveClick(object sender, EventArgs e)
    {
        try
        {
            if (sfdList.ShowDialog(this) != DialogResult.OK)
                return;

            using (StreamWriter streamWriter = new StreamWriter(new FileStream(sfdList.FileName, FileMode.Create, FileAccess.Write, FileShare.Read)))
            {
                // Same extension choice and line formats as DccSaveClick, with its own header
                // lines.
                if (Path.GetExtension(sfdList.FileName).ToLower() == StringResolver.ResolveString(1991868959))
                {
                    streamWriter.WriteLine(StringResolver.ResolveString(1991869114));
                    foreach (ListViewItem item in lsvSx2pa.Items)
                        streamWriter.WriteLine(StringResolver.ResolveString(1991868961), item.Text, item.SubItems[1].Text);
                }
                else
                {
                    streamWriter.WriteLine(StringResolver.ResolveString(1991869127));
                    foreach (ListViewItem item in lsvSx2pa.Items)
                        streamWriter.WriteLine(StringResolver.ResolveString(1991868992), item.Text, item.SubItems[1].Text);
                }
                streamWriter.Flush();
            }

            // The recent SX list is updated only after the file was written.
            AddRecentSX2File(sfdList.FileName);
        }
        catch (Exception ex)
        {
            mForm.ShowError(Resources.bzz(), ex);
        }
    }

    private void Sx2paMainTrackCheckedChanged(object sender, EventArgs e)
    {
        // The SX main-track mode has only an address field and no id.
        nudSx2paMainTrackAddress.Enabled = lblSx2paMainTrackAddress.Enabled = chkSx2paMainTrack.Checked;
        lblSx2paTrackHint.Visible = chkSx2paMainTrack.Checked;
    }

    private void Sx2paTrackHintVisibleChanged(object sender, EventArgs e)
    {
        grpSx2paTrack.Height = lblSx2paTrackHint.Visible ? 120 : 56;
    }

    /// <summary>
    /// Anzeige eines gelesenen Wertes
    /// </summary>
    public void ShowSx2paItem(FlagHolder item)
    {
        if (item == null)
            throw new ArgumentNullException(StringResolver.ResolveString(1991869141));

        // A direct cast: a holder built from any other command type throws InvalidCastException. A
        // parameter outside 1 to 9999 makes the field throw.
        int parameter = ((ReadSx2ParameterCommand)item.GetSource()).GetParameter();
        nudSx2paParameter.Value = parameter;
        nudSx2paValue.Value = item.GetSecondFlag();

        ListViewItem entry;
        if (sx2paItems.TryGetValue(parameter, out entry))
        {
            entry.SubItems[1].Text = item.GetSecondFlag().ToString();
            entry.Tag = new KeyValuePair<int, byte>(parameter, item.GetSecondFlag());
        }
        else
        {
            entry = new ListViewItem(new string[] { parameter.ToString(StringResolver.ResolveString(1991868937)), item.GetSecondFlag().ToString() });
            entry.Tag = new KeyValuePair<int, byte>(parameter, item.GetSecondFlag());
            sx2paItems.Add(parameter, lsvSx2pa.Items.Add(entry));
        }
        entry.EnsureVisible();
    }

    /// <summary>
    /// Read a single value
    /// </summary>
    private void ReadSx2paItemClick(object sender, EventArgs e)
    {
        // Reading works only in service mode. In main-track mode a message is shown and nothing is
        // enqueued.
        if (!chkSx2paMainTrack.Checked)
        {
            MainForm.WorkItem request = new MainForm.WorkItem(MainForm.WorkKind.ReadSx2paItem);
            request.Payload = new FlagHolder(new ReadSx2ParameterCommand((int)nudSx2paParameter.Value, false));
            mForm.EnqueueWorkItem(request);
            return;
        }
        MessageBox.Show(this, Resources.caa(), Application.ProductName, MessageBoxButtons.OK,
            MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
    }

    /// <summary>
    /// Read all values of the selected ranges
    /// </summary>
    private void ReadSx2paListClick(object sender, EventArgs e)
    {
        if (!chkSx2paMainTrack.Checked)
        {
            MainForm.WorkItem request = new MainForm.WorkItem(MainForm.WorkKind.ReadSx2paList);
            List<FlagHolder> entries = new List<FlagHolder>();
            // Basic covers 1–170 and 401–412, which is 182 reads. Extended adds 91 and High adds
            // 128, so all three give 401. With no box checked, an empty list is still enqueued.
            if (chkSx2paRangeBasic.Checked)
            {
                for (int parameter = 1; parameter <= 170; parameter++)
                    entries.Add(new FlagHolder(new ReadSx2ParameterCommand(parameter, false)));
                for (int parameter = 401; parameter <= 412; parameter++)
                    entries.Add(new FlagHolder(new ReadSx2ParameterCommand(parameter, false)));
            }
            if (chkSx2paRangeExtended.Checked)
            {
                for (int parameter = 300; parameter <= 380; parameter++)
                    entries.Add(new FlagHolder(new ReadSx2ParameterCommand(parameter, false)));
                for (int parameter = 390; parameter <= 391; parameter++)
                    entries.Add(new FlagHolder(new ReadSx2ParameterCommand(parameter, false)));
                for (int parameter = 460; parameter <= 467; parameter++)
                    entries.Add(new FlagHolder(new ReadSx2ParameterCommand(parameter, false)));
            }
            if (chkSx2paRangeHigh.Checked)
            {
                for (int parameter = 897; parameter <= 1024; parameter++)
                    entries.Add(new FlagHolder(new ReadSx2ParameterCommand(parameter, false)));
            }
            request.Payload = entries;
            mForm.EnqueueWorkItem(request);
            return;
        }
        // Same refusal as ReadSx2paItemClick while main-track mode is on.
        MessageBox.Show(this, Resources.caa(), Application.ProductName, MessageBoxButtons.OK,
            MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
    }

    private void Sx2paModeValueChanged(object sender, EventArgs e)
    {
        // A mode of 112 or more selects the address radio button.
        rdbSx2paAddressMode.Checked = (int)nudSx2paMode.Value >= 112;
    }

    private void Sx2paDirectModeCheckedChanged(object sender, EventArgs e)
    {
        // The mode field can be edited only in direct mode. Switching to direct mode resets a mode
        // of 112 or more to 1, so Sx2paModeValueChanged does not switch back to address mode.
        nudSx2paMode.Enabled = rdbSx2paDirectMode.Checked;
        if (rdbSx2paDirectMode.Checked)
        {
            if ((int)nudSx2paMode.Value >= 112)
                nudSx2paMode.Value = 1;
        }
    }

    private void Sx2paConnectionDisableClick(object sender, EventArgs e)
    {
        // Without a connection the click does nothing.
        if (mForm.GetConnection() != null)
            mForm.GetConnection().SetTrackPower(false);
    }

    private void Sx2paConnectionEnableClick(object sender, EventArgs e)
    {
        if (mForm.GetConnection() != null)
            mForm.GetConnection().SetTrackPower(true);
    }

    /// <summary>
    /// Ein Bit des Wertes setzen oder löschen
    /// </summary>
    private void Sx2paBitCheckedChanged(object sender, EventArgs e)
    {
        CheckBox bit = (CheckBox)sender;
        int value = (int)nudSx2paValue.Value;
        int mask = 1 << (int)bit.Tag;
        if (bit.Checked)
            value |= mask;
        else
            value &= ~mask;
        // Same bit arithmetic as DccBitCheckedChanged, applied to the SX value field.
        nudSx2paValue.Value = value;
    }

    /// <summary>
    /// Bits des Wertes anzeigen
    /// </summary>
    private void Sx2paValueChanged(object sender, EventArgs e)
    {
        // Keeps the SX bit checkboxes in step with the value field, with the same stopping chain
        // as DccValueChanged.
        byte value = (byte)nudSx2paValue.Value;
        chkSx2paBit7.Checked = (value & 128) != 0;
        chkSx2paBit6.Checked = (value & 64) != 0;
        chkSx2paBit5.Checked = (value & 32) != 0;
        chkSx2paBit4.Checked = (value & 16) != 0;
        chkSx2paBit3.Checked = (value & 8) != 0;
        chkSx2paBit2.Checked = (value & 4) != 0;
        chkSx2paBit1.Checked = (value & 2) != 0;
        chkSx2paBit0.Checked = (value & 1) != 0;
    }

    /// <summary>
    /// Anzeige eines geschriebenen Wertes
    /// </summary>
    public void ShowDccItem(FlagHolder item)
    {
        // Updates the SX list after a write: parameter and value are taken from the sent command,
        // and any other source type throws.
        if (item == null)
            throw new ArgumentNullException(StringResolver.ResolveString(1991869162));

        int parameter;
        byte value;
        object source = item.GetSource();
        if (source is WriteSx2ParameterCommand)
        {
            parameter = ((WriteSx2ParameterCommand)source).GetParameter();
            value = ((WriteSx2ParameterCommand)source).GetValue();
        }
        else if (source is WriteMainTrackCommand)
        {
            parameter = ((WriteMainTrackCommand)source).GetNumber();
            value = ((WriteMainTrackCommand)source).GetValue();
        }
        else
            throw new InvalidOperationException();

        ListViewItem entry;
        // Only an existing row is updated, and it is unchecked so a repeated list write skips it.
        if (sx2paItems.TryGetValue(parameter, out entry))
        {
            entry.SubItems[1].Text = value.ToString();
            entry.Tag = new KeyValuePair<int, byte>(parameter, value);
            entry.Checked = false;
            entry.EnsureVisible();
        }
    }

    /// <summary>
    /// Write a single value
    /// </summary>
    private void WriteSx2paItemClick(object sender, EventArgs e)
    {
        MainForm.WorkItem request = new MainForm.WorkItem(MainForm.WorkKind.WriteSx2paItem);
        // A main-track SX write uses a fixed first argument of 4 and the SX main-track address,
        // unlike the 9 or 12 choice on the DCC page.
        if (!chkSx2paMainTrack.Checked)
            request.Payload = new FlagHolder(new WriteSx2ParameterCommand((int)nudSx2paParameter.Value, (byte)nudSx2paValue.Value, false));
        else
            request.Payload = new FlagHolder(new WriteMainTrackCommand(4, (int)nudSx2paMainTrackAddress.Value, (int)nudSx2paParameter.Value, (byte)nudSx2paValue.Value, false));
        mForm.EnqueueWorkItem(request);
    }

    /// <summary>
    /// Write all checked values of the list
    /// </summary>
    private void WriteSx2paListClick(object sender, EventArgs e)
    {
        MainForm.WorkItem request = new MainForm.WorkItem(MainForm.WorkKind.WriteSx2paList);
        List<FlagHolder> entries = new List<FlagHolder>();
        foreach (ListViewItem item in lsvSx2pa.CheckedItems)
        {
            KeyValuePair<int, byte> entry = (KeyValuePair<int, byte>)item.Tag;
            if (!chkSx2paMainTrack.Checked)
                entries.Add(new FlagHolder(new WriteSx2ParameterCommand(entry.Key, entry.Value, false)));
            else
                entries.Add(new FlagHolder(new WriteMainTrackCommand(4, (int)nudSx2paMainTrackAddress.Value, entry.Key, entry.Value, false)));
        }
        request.Payload = entries;
        mForm.EnqueueWorkItem(request);
    }

    private void PagesSelectedIndexChanged(object sender, EventArgs e)
    {
        // Saved on each tab change and read back by the constructor.
        Settings.Default.LastDecoderProgrammingTab = tbcPages.SelectedIndex;
    }

    /// <summary>
    /// Menü der zuletzt benutzten Dateien aufbauen
    /// </summary>
    private void SetUpLastFilesMenu()
    {
        // Both menus are rebuilt from scratch. Only paths whose files exist are listed; other
        // paths stay in the settings but are not shown. A menu with no existing files is disabled.
        tsmSx2paRecent.Enabled = false;
        tsmSx2paRecent.DropDownItems.Clear();
        if (Settings.Default.LastSX2PAFiles != null)
        {
            for (int i = 0; i < Settings.Default.LastSX2PAFiles.Count; i++)
            {
                if (File.Exists(Settings.Default.LastSX2PAFiles[i]))
                {
                    tsmSx2paRecent.Enabled = true;
                    tsmSx2paRecent.DropDownItems.Add(Settings.Default.LastSX2PAFiles[i]);
                }
            }
        }

        tsmDccRecent.Enabled = false;
        tsmDccRecent.DropDownItems.Clear();
        if (Settings.Default.LastDCCCVFiles != null)
        {
            for (int i = 0; i < Settings.Default.LastDCCCVFiles.Count; i++)
            {
                if (File.Exists(Settings.Default.LastDCCCVFiles[i]))
                {
                    tsmDccRecent.Enabled = true;
                    tsmDccRecent.DropDownItems.Add(Settings.Default.LastDCCCVFiles[i]);
                }
            }
        }
    }

    protected override void Dispose(bool disposing)
    {
        // Disposes the designer component container when disposing, then the base control.
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the controls, applies the localized resource values by name and wires the event
    /// handlers, with layout suspended until the end. It also sets the ranges and defaults that
    /// other methods rely on: CV 1–1024, values 0–255, long address 0–10239, main-track id 1–1101
    /// with default 1011, SX mode 0–255 with default 112, and SX parameter 1–9999.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(HomePanel));
        this.grpDecoderSettings = new GroupBox();
        this.btnWriteDecoderSettings = new Button();
        this.btnReadDecoderSettings = new Button();
        this.chkSettingsFlag = new CheckBox();
        this.nudSettingsHigh = new NumericUpDown();
        this.lblSettingsHigh = new Label();
        this.nudSettingsMiddle = new NumericUpDown();
        this.lblSettingsMiddle = new Label();
        this.nudSettingsLow = new NumericUpDown();
        this.lblSettingsLow = new Label();
        this.nudSettingsValue = new NumericUpDown();
        this.lblSettingsValue = new Label();
        this.grpDecoderOptions = new GroupBox();
        this.cmbOptionsMode = new ComboBox();
        this.chkOptionsFlag2 = new CheckBox();
        this.chkOptionsFlag1 = new CheckBox();
        this.chkOptionsInvertedFlag4 = new CheckBox();
        this.btnWriteDecoderOptions = new Button();
        this.btnReadDecoderOptions = new Button();
        this.nudOptionsLevel = new NumericUpDown();
        this.lblOptionsLevel = new Label();
        this.grpDccList = new GroupBox();
        this.chkDccCheckAll = new CheckBox();
        this.tsDccList = new ToolStrip();
        this.tsbDccReadList = new ToolStripButton();
        this.tsbDccWriteList = new ToolStripButton();
        this.tsbDccCancel = new ToolStripButton();
        this.tsbDccClearList = new ToolStripButton();
        this.tssDcc1 = new ToolStripSeparator();
        this.tsbDccFile = new ToolStripSplitButton();
        this.tsmDccLoad = new ToolStripMenuItem();
        this.tsmDccSave = new ToolStripMenuItem();
        this.tssDcc2 = new ToolStripSeparator();
        this.tsmDccRecent = new ToolStripMenuItem();
        this.lsvDcc = new ValueListView();
        this.colDccCv = new ColumnHeader();
        this.colDccValue = new ColumnHeader();
        this.grpSx2paItem = new GroupBox();
        this.chkSx2paBit0 = new CheckBox();
        this.chkSx2paBit1 = new CheckBox();
        this.chkSx2paBit2 = new CheckBox();
        this.chkSx2paBit3 = new CheckBox();
        this.chkSx2paBit4 = new CheckBox();
        this.chkSx2paBit5 = new CheckBox();
        this.chkSx2paBit6 = new CheckBox();
        this.chkSx2paBit7 = new CheckBox();
        this.chkSx2paMainTrack = new CheckBox();
        this.nudSx2paMainTrackAddress = new NumericUpDown();
        this.lblSx2paMainTrackAddress = new Label();
        this.btnSx2paWriteItem = new Button();
        this.btnSx2paReadItem = new Button();
        this.nudSx2paValue = new NumericUpDown();
        this.lblSx2paValue = new Label();
        this.nudSx2paParameter = new NumericUpDown();
        this.lblSx2paParameter = new Label();
        this.grpDccItem = new GroupBox();
        this.lblDccMainTrackId = new Label();
        this.nudDccMainTrackId = new NumericUpDown();
        this.chkDccBit0 = new CheckBox();
        this.chkDccBit1 = new CheckBox();
        this.chkDccBit2 = new CheckBox();
        this.chkDccBit3 = new CheckBox();
        this.chkDccBit4 = new CheckBox();
        this.chkDccBit5 = new CheckBox();
        this.chkDccBit6 = new CheckBox();
        this.chkDccBit7 = new CheckBox();
        this.chkDccMainTrack = new CheckBox();
        this.nudDccMainTrackAddress = new NumericUpDown();
        this.lblDccMainTrackAddress = new Label();
        this.btnDccWriteItem = new Button();
        this.btnDccReadItem = new Button();
        this.nudDccValue = new NumericUpDown();
        this.lblDccValue = new Label();
        this.nudDccCv = new NumericUpDown();
        this.lblDccCv = new Label();
        this.grpSx2paList = new GroupBox();
        this.chkSx2paCheckAll = new CheckBox();
        this.tsSx2paList = new ToolStrip();
        this.tsbSx2paReadList = new ToolStripButton();
        this.tsbSx2paWriteList = new ToolStripButton();
        this.tsbSx2paCancel = new ToolStripButton();
        this.tsbSx2paClearList = new ToolStripButton();
        this.tssSx2pa1 = new ToolStripSeparator();
        this.tsbSx2paFile = new ToolStripSplitButton();
        this.tsmSx2paLoad = new ToolStripMenuItem();
        this.tsmSx2paSave = new ToolStripMenuItem();
        this.tssSx2pa2 = new ToolStripSeparator();
        this.tsmSx2paRecent = new ToolStripMenuItem();
        this.lsvSx2pa = new ValueListView();
        this.colSx2paParameter = new ColumnHeader();
        this.colSx2paValue = new ColumnHeader();
        this.sfdList = new SaveFileDialog();
        this.ofdList = new OpenFileDialog();
        this.lblDccTrackHint = new Label();
        this.grpDccRanges = new GroupBox();
        this.chkDccRangeBasic = new CheckBox();
        this.chkDccRangeExtended = new CheckBox();
        this.chkDccRangeHigh = new CheckBox();
        this.grpSx2paAddress = new GroupBox();
        this.rdbSx2paAddressMode = new RadioButton();
        this.rdbSx2paDirectMode = new RadioButton();
        this.nudSx2paAddress = new NumericUpDown();
        this.nudSx2paMode = new NumericUpDown();
        this.btnSx2paWriteAddress = new Button();
        this.btnSx2paReadAddress = new Button();
        this.grpDccAddress = new GroupBox();
        this.rdbDccLongAddress = new RadioButton();
        this.rdbDccShortAddress = new RadioButton();
        this.nudDccLongAddress = new NumericUpDown();
        this.nudDccShortAddress = new NumericUpDown();
        this.btnDccWriteAddress = new Button();
        this.btnDccReadAddress = new Button();
        this.grpDccTrack = new GroupBox();
        this.btnDccConnectionDisable = new Button();
        this.btnDccConnectionEnable = new Button();
        this.tbcPages = new PanelTabControl();
        this.tbpDecoder = new TabPage();
        this.tbpSx2pa = new TabPage();
        this.grpSx2paTrack = new GroupBox();
        this.btnSx2paConnectionDisable = new Button();
        this.btnSx2paConnectionEnable = new Button();
        this.lblSx2paTrackHint = new Label();
        this.grpSx2paRanges = new GroupBox();
        this.chkSx2paRangeBasic = new CheckBox();
        this.chkSx2paRangeExtended = new CheckBox();
        this.chkSx2paRangeHigh = new CheckBox();
        this.tbpDcc = new TabPage();
        this.grpDecoderSettings.SuspendLayout();
        ((ISupportInitialize)this.nudSettingsHigh).BeginInit();
        ((ISupportInitialize)this.nudSettingsMiddle).BeginInit();
        ((ISupportInitialize)this.nudSettingsLow).BeginInit();
        ((ISupportInitialize)this.nudSettingsValue).BeginInit();
        this.grpDecoderOptions.SuspendLayout();
        ((ISupportInitialize)this.nudOptionsLevel).BeginInit();
        this.grpDccList.SuspendLayout();
        this.tsDccList.SuspendLayout();
        this.grpSx2paItem.SuspendLayout();
        ((ISupportInitialize)this.nudSx2paMainTrackAddress).BeginInit();
        ((ISupportInitialize)this.nudSx2paValue).BeginInit();
        ((ISupportInitialize)this.nudSx2paParameter).BeginInit();
        this.grpDccItem.SuspendLayout();
        ((ISupportInitialize)this.nudDccMainTrackId).BeginInit();
        ((ISupportInitialize)this.nudDccMainTrackAddress).BeginInit();
        ((ISupportInitialize)this.nudDccValue).BeginInit();
        ((ISupportInitialize)this.nudDccCv).BeginInit();
        this.grpSx2paList.SuspendLayout();
        this.tsSx2paList.SuspendLayout();
        this.grpDccRanges.SuspendLayout();
        this.grpSx2paAddress.SuspendLayout();
        ((ISupportInitialize)this.nudSx2paAddress).BeginInit();
        ((ISupportInitialize)this.nudSx2paMode).BeginInit();
        this.grpDccAddress.SuspendLayout();
        ((ISupportInitialize)this.nudDccLongAddress).BeginInit();
        ((ISupportInitialize)this.nudDccShortAddress).BeginInit();
        this.grpDccTrack.SuspendLayout();
        this.tbcPages.SuspendLayout();
        this.tbpDecoder.SuspendLayout();
        this.tbpSx2pa.SuspendLayout();
        this.grpSx2paTrack.SuspendLayout();
        this.grpSx2paRanges.SuspendLayout();
        this.tbpDcc.SuspendLayout();
        this.SuspendLayout();
        // 
        // grpDecoderSettings
        // 
        this.grpDecoderSettings.Controls.Add(this.btnWriteDecoderSettings);
        this.grpDecoderSettings.Controls.Add(this.btnReadDecoderSettings);
        this.grpDecoderSettings.Controls.Add(this.chkSettingsFlag);
        this.grpDecoderSettings.Controls.Add(this.nudSettingsHigh);
        this.grpDecoderSettings.Controls.Add(this.lblSettingsHigh);
        this.grpDecoderSettings.Controls.Add(this.nudSettingsMiddle);
        this.grpDecoderSettings.Controls.Add(this.lblSettingsMiddle);
        this.grpDecoderSettings.Controls.Add(this.nudSettingsLow);
        this.grpDecoderSettings.Controls.Add(this.lblSettingsLow);
        this.grpDecoderSettings.Controls.Add(this.nudSettingsValue);
        this.grpDecoderSettings.Controls.Add(this.lblSettingsValue);
        resources.ApplyResources(this.grpDecoderSettings, StringResolver.ResolveString(1991869183));
        this.grpDecoderSettings.Name = StringResolver.ResolveString(1991869183);
        this.grpDecoderSettings.TabStop = false;
        // 
        // btnWriteDecoderSettings
        // 
        resources.ApplyResources(this.btnWriteDecoderSettings, StringResolver.ResolveString(1991875853));
        this.btnWriteDecoderSettings.Name = StringResolver.ResolveString(1991875853);
        this.btnWriteDecoderSettings.UseVisualStyleBackColor = true;
        this.btnWriteDecoderSettings.Click += new EventHandler(this.WriteDecoderSettingsClick);
        // 
        // btnReadDecoderSettings
        // 
        resources.ApplyResources(this.btnReadDecoderSettings, StringResolver.ResolveString(1991875864));
        this.btnReadDecoderSettings.Name = StringResolver.ResolveString(1991875864);
        this.btnReadDecoderSettings.UseVisualStyleBackColor = true;
        this.btnReadDecoderSettings.Click += new EventHandler(this.ReadDecoderSettingsClick);
        // 
        // chkSettingsFlag
        // 
        resources.ApplyResources(this.chkSettingsFlag, StringResolver.ResolveString(1991875876));
        this.chkSettingsFlag.Name = StringResolver.ResolveString(1991875876);
        this.chkSettingsFlag.UseVisualStyleBackColor = true;
        // 
        // nudSettingsHigh
        // 
        resources.ApplyResources(this.nudSettingsHigh, StringResolver.ResolveString(1991875889));
        this.nudSettingsHigh.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
        this.nudSettingsHigh.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudSettingsHigh.Name = StringResolver.ResolveString(1991875889);
        this.nudSettingsHigh.Value = new decimal(new int[] { 2, 0, 0, 0 });
        // 
        // lblSettingsHigh
        // 
        resources.ApplyResources(this.lblSettingsHigh, StringResolver.ResolveString(1991875929));
        this.lblSettingsHigh.Name = StringResolver.ResolveString(1991875929);
        // 
        // nudSettingsMiddle
        // 
        resources.ApplyResources(this.nudSettingsMiddle, StringResolver.ResolveString(1991875945));
        this.nudSettingsMiddle.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
        this.nudSettingsMiddle.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudSettingsMiddle.Name = StringResolver.ResolveString(1991875945);
        this.nudSettingsMiddle.Value = new decimal(new int[] { 4, 0, 0, 0 });
        // 
        // lblSettingsMiddle
        // 
        resources.ApplyResources(this.lblSettingsMiddle, StringResolver.ResolveString(1991875953));
        this.lblSettingsMiddle.Name = StringResolver.ResolveString(1991875953);
        // 
        // nudSettingsLow
        // 
        resources.ApplyResources(this.nudSettingsLow, StringResolver.ResolveString(1991875969));
        this.nudSettingsLow.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
        this.nudSettingsLow.Name = StringResolver.ResolveString(1991875969);
        this.nudSettingsLow.Value = new decimal(new int[] { 5, 0, 0, 0 });
        // 
        // lblSettingsLow
        // 
        resources.ApplyResources(this.lblSettingsLow, StringResolver.ResolveString(1991876009));
        this.lblSettingsLow.Name = StringResolver.ResolveString(1991876009);
        // 
        // nudSettingsValue
        // 
        resources.ApplyResources(this.nudSettingsValue, StringResolver.ResolveString(1991876025));
        this.nudSettingsValue.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
        this.nudSettingsValue.Name = StringResolver.ResolveString(1991876025);
        this.nudSettingsValue.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // lblSettingsValue
        // 
        resources.ApplyResources(this.lblSettingsValue, StringResolver.ResolveString(1991876059));
        this.lblSettingsValue.Name = StringResolver.ResolveString(1991876059);
        // 
        // grpDecoderOptions
        // 
        this.grpDecoderOptions.Controls.Add(this.cmbOptionsMode);
        this.grpDecoderOptions.Controls.Add(this.chkOptionsFlag2);
        this.grpDecoderOptions.Controls.Add(this.chkOptionsFlag1);
        this.grpDecoderOptions.Controls.Add(this.chkOptionsInvertedFlag4);
        this.grpDecoderOptions.Controls.Add(this.btnWriteDecoderOptions);
        this.grpDecoderOptions.Controls.Add(this.btnReadDecoderOptions);
        this.grpDecoderOptions.Controls.Add(this.nudOptionsLevel);
        this.grpDecoderOptions.Controls.Add(this.lblOptionsLevel);
        resources.ApplyResources(this.grpDecoderOptions, StringResolver.ResolveString(1991876069));
        this.grpDecoderOptions.Name = StringResolver.ResolveString(1991876069);
        this.grpDecoderOptions.TabStop = false;
        // 
        // cmbOptionsMode
        // 
        this.cmbOptionsMode.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbOptionsMode.FormattingEnabled = true;
        this.cmbOptionsMode.Items.AddRange(new object[] {
            resources.GetString(StringResolver.ResolveString(1991876080)),
            resources.GetString(StringResolver.ResolveString(1991875607)),
            resources.GetString(StringResolver.ResolveString(1991875645)),
            resources.GetString(StringResolver.ResolveString(1991875651)),
            resources.GetString(StringResolver.ResolveString(1991875689)),
            resources.GetString(StringResolver.ResolveString(1991875727)),
            resources.GetString(StringResolver.ResolveString(1991875733))});
        resources.ApplyResources(this.cmbOptionsMode, StringResolver.ResolveString(1991875771));
        this.cmbOptionsMode.Name = StringResolver.ResolveString(1991875771);
        // 
        // chkOptionsFlag2
        // 
        resources.ApplyResources(this.chkOptionsFlag2, StringResolver.ResolveString(1991875784));
        this.chkOptionsFlag2.Name = StringResolver.ResolveString(1991875784);
        this.chkOptionsFlag2.UseVisualStyleBackColor = true;
        // 
        // chkOptionsFlag1
        // 
        resources.ApplyResources(this.chkOptionsFlag1, StringResolver.ResolveString(1991875796));
        this.chkOptionsFlag1.Name = StringResolver.ResolveString(1991875796);
        this.chkOptionsFlag1.UseVisualStyleBackColor = true;
        // 
        // chkOptionsInvertedFlag4
        // 
        resources.ApplyResources(this.chkOptionsInvertedFlag4, StringResolver.ResolveString(1991875808));
        this.chkOptionsInvertedFlag4.Name = StringResolver.ResolveString(1991875808);
        this.chkOptionsInvertedFlag4.UseVisualStyleBackColor = true;
        // 
        // btnWriteDecoderOptions
        // 
        resources.ApplyResources(this.btnWriteDecoderOptions, StringResolver.ResolveString(1991876364));
        this.btnWriteDecoderOptions.Name = StringResolver.ResolveString(1991876364);
        this.btnWriteDecoderOptions.UseVisualStyleBackColor = true;
        this.btnWriteDecoderOptions.Click += new EventHandler(this.WriteDecoderOptionsClick);
        // 
        // btnReadDecoderOptions
        // 
        resources.ApplyResources(this.btnReadDecoderOptions, StringResolver.ResolveString(1991876372));
        this.btnReadDecoderOptions.Name = StringResolver.ResolveString(1991876372);
        this.btnReadDecoderOptions.UseVisualStyleBackColor = true;
        this.btnReadDecoderOptions.Click += new EventHandler(this.ReadDecoderOptionsClick);
        // 
        // nudOptionsLevel
        // 
        resources.ApplyResources(this.nudOptionsLevel, StringResolver.ResolveString(1991876413));
        this.nudOptionsLevel.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
        this.nudOptionsLevel.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudOptionsLevel.Name = StringResolver.ResolveString(1991876413);
        this.nudOptionsLevel.Value = new decimal(new int[] { 3, 0, 0, 0 });
        // 
        // lblOptionsLevel
        // 
        resources.ApplyResources(this.lblOptionsLevel, StringResolver.ResolveString(1991876447));
        this.lblOptionsLevel.Name = StringResolver.ResolveString(1991876447);
        // 
        // grpDccList
        // 
        resources.ApplyResources(this.grpDccList, StringResolver.ResolveString(1991876457));
        this.grpDccList.Controls.Add(this.chkDccCheckAll);
        this.grpDccList.Controls.Add(this.tsDccList);
        this.grpDccList.Controls.Add(this.lsvDcc);
        this.grpDccList.Name = StringResolver.ResolveString(1991876457);
        this.grpDccList.TabStop = false;
        // 
        // chkDccCheckAll
        // 
        resources.ApplyResources(this.chkDccCheckAll, StringResolver.ResolveString(1991876465));
        this.chkDccCheckAll.Name = StringResolver.ResolveString(1991876465);
        this.chkDccCheckAll.ThreeState = true;
        this.chkDccCheckAll.UseVisualStyleBackColor = true;
        this.chkDccCheckAll.CheckStateChanged += new EventHandler(this.DccCheckAllChanged);
        // 
        // tsDccList
        // 
        this.tsDccList.GripStyle = ToolStripGripStyle.Hidden;
        this.tsDccList.Items.AddRange(new ToolStripItem[] {
            this.tsbDccReadList,
            this.tsbDccWriteList,
            this.tsbDccCancel,
            this.tsbDccClearList,
            this.tssDcc1,
            this.tsbDccFile});
        resources.ApplyResources(this.tsDccList, StringResolver.ResolveString(1991876505));
        this.tsDccList.Name = StringResolver.ResolveString(1991876505);
        // 
        // tsbDccReadList
        // 
        this.tsbDccReadList.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.tsbDccReadList.Image = Resources.cid();
        resources.ApplyResources(this.tsbDccReadList, StringResolver.ResolveString(1991876516));
        this.tsbDccReadList.Name = StringResolver.ResolveString(1991876516);
        this.tsbDccReadList.Click += new EventHandler(this.ReadDccListClick);
        // 
        // tsbDccWriteList
        // 
        this.tsbDccWriteList.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.tsbDccWriteList.Image = Resources.cid();
        resources.ApplyResources(this.tsbDccWriteList, StringResolver.ResolveString(1991876547));
        this.tsbDccWriteList.Name = StringResolver.ResolveString(1991876547);
        this.tsbDccWriteList.Click += new EventHandler(this.WriteDccListClick);
        // 
        // tsbDccCancel
        // 
        this.tsbDccCancel.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.tsbDccCancel.Image = Resources.bxu();
        resources.ApplyResources(this.tsbDccCancel, StringResolver.ResolveString(1991876577));
        this.tsbDccCancel.Name = StringResolver.ResolveString(1991876577);
        this.tsbDccCancel.Click += new EventHandler(this.DccCancelClick);
        // 
        // tsbDccClearList
        // 
        this.tsbDccClearList.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.tsbDccClearList.Image = Resources.cih();
        resources.ApplyResources(this.tsbDccClearList, StringResolver.ResolveString(1991876098));
        this.tsbDccClearList.Name = StringResolver.ResolveString(1991876098);
        this.tsbDccClearList.Click += new EventHandler(this.DccClearListClick);
        // 
        // tssDcc1
        // 
        this.tssDcc1.Name = StringResolver.ResolveString(1991876132);
        resources.ApplyResources(this.tssDcc1, StringResolver.ResolveString(1991876132));
        // 
        // tsbDccFile
        // 
        this.tsbDccFile.DisplayStyle = ToolStripItemDisplayStyle.Text;
        this.tsbDccFile.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsmDccLoad,
            this.tsmDccSave,
            this.tssDcc2,
            this.tsmDccRecent});
        resources.ApplyResources(this.tsbDccFile, StringResolver.ResolveString(1991876170));
        this.tsbDccFile.Name = StringResolver.ResolveString(1991876170);
        // 
        // tsmDccLoad
        // 
        this.tsmDccLoad.Image = Resources.cin();
        this.tsmDccLoad.Name = StringResolver.ResolveString(1991876198);
        resources.ApplyResources(this.tsmDccLoad, StringResolver.ResolveString(1991876198));
        this.tsmDccLoad.Click += new EventHandler(this.DccLoadClick);
        // 
        // tsmDccSave
        // 
        this.tsmDccSave.Image = Resources.ciq();
        this.tsmDccSave.Name = StringResolver.ResolveString(1991876229);
        resources.ApplyResources(this.tsmDccSave, StringResolver.ResolveString(1991876229));
        this.tsmDccSave.Click += new EventHandler(this.DccSaveClick);
        // 
        // tssDcc2
        // 
        this.tssDcc2.Name = StringResolver.ResolveString(1991876260);
        resources.ApplyResources(this.tssDcc2, StringResolver.ResolveString(1991876260));
        // 
        // tsmDccRecent
        // 
        resources.ApplyResources(this.tsmDccRecent, StringResolver.ResolveString(1991876298));
        this.tsmDccRecent.Name = StringResolver.ResolveString(1991876298);
        this.tsmDccRecent.DropDownItemClicked += new ToolStripItemClickedEventHandler(this.DccRecentFileClicked);
        // 
        // lsvDcc
        // 
        resources.ApplyResources(this.lsvDcc, StringResolver.ResolveString(1991876324));
        this.lsvDcc.CheckBoxes = true;
        this.lsvDcc.Columns.AddRange(new ColumnHeader[] {
            this.colDccCv,
            this.colDccValue});
        this.lsvDcc.FullRowSelect = true;
        this.lsvDcc.GridLines = true;
        this.lsvDcc.HeaderStyle = ColumnHeaderStyle.Nonclickable;
        this.lsvDcc.HideSelection = false;
        this.lsvDcc.MultiSelect = false;
        this.lsvDcc.Name = StringResolver.ResolveString(1991876324);
        this.lsvDcc.Sorting = SortOrder.Ascending;
        this.lsvDcc.UseCompatibleStateImageBehavior = false;
        this.lsvDcc.View = View.Details;
        this.lsvDcc.ItemChecked += new ItemCheckedEventHandler(this.DccListItemChecked);
        this.lsvDcc.DoubleClick += new EventHandler(this.DccListDoubleClick);
        // 
        // colDccCv
        // 
        resources.ApplyResources(this.colDccCv, StringResolver.ResolveString(1991876336));
        // 
        // colDccValue
        // 
        resources.ApplyResources(this.colDccValue, StringResolver.ResolveString(1991874840));
        // 
        // grpSx2paItem
        // 
        this.grpSx2paItem.Controls.Add(this.chkSx2paBit0);
        this.grpSx2paItem.Controls.Add(this.chkSx2paBit1);
        this.grpSx2paItem.Controls.Add(this.chkSx2paBit2);
        this.grpSx2paItem.Controls.Add(this.chkSx2paBit3);
        this.grpSx2paItem.Controls.Add(this.chkSx2paBit4);
        this.grpSx2paItem.Controls.Add(this.chkSx2paBit5);
        this.grpSx2paItem.Controls.Add(this.chkSx2paBit6);
        this.grpSx2paItem.Controls.Add(this.chkSx2paBit7);
        this.grpSx2paItem.Controls.Add(this.chkSx2paMainTrack);
        this.grpSx2paItem.Controls.Add(this.nudSx2paMainTrackAddress);
        this.grpSx2paItem.Controls.Add(this.lblSx2paMainTrackAddress);
        this.grpSx2paItem.Controls.Add(this.btnSx2paWriteItem);
        this.grpSx2paItem.Controls.Add(this.btnSx2paReadItem);
        this.grpSx2paItem.Controls.Add(this.nudSx2paValue);
        this.grpSx2paItem.Controls.Add(this.lblSx2paValue);
        this.grpSx2paItem.Controls.Add(this.nudSx2paParameter);
        this.grpSx2paItem.Controls.Add(this.lblSx2paParameter);
        resources.ApplyResources(this.grpSx2paItem, StringResolver.ResolveString(1991874877));
        this.grpSx2paItem.Name = StringResolver.ResolveString(1991874877);
        this.grpSx2paItem.TabStop = false;
        // 
        // chkSx2paBit0
        // 
        resources.ApplyResources(this.chkSx2paBit0, StringResolver.ResolveString(1991874891));
        this.chkSx2paBit0.Name = StringResolver.ResolveString(1991874891);
        this.chkSx2paBit0.UseVisualStyleBackColor = true;
        this.chkSx2paBit0.CheckedChanged += new EventHandler(this.Sx2paBitCheckedChanged);
        // 
        // chkSx2paBit1
        // 
        resources.ApplyResources(this.chkSx2paBit1, StringResolver.ResolveString(1991874896));
        this.chkSx2paBit1.Name = StringResolver.ResolveString(1991874896);
        this.chkSx2paBit1.UseVisualStyleBackColor = true;
        this.chkSx2paBit1.CheckedChanged += new EventHandler(this.Sx2paBitCheckedChanged);
        // 
        // chkSx2paBit2
        // 
        resources.ApplyResources(this.chkSx2paBit2, StringResolver.ResolveString(1991874933));
        this.chkSx2paBit2.Name = StringResolver.ResolveString(1991874933);
        this.chkSx2paBit2.UseVisualStyleBackColor = true;
        this.chkSx2paBit2.CheckedChanged += new EventHandler(this.Sx2paBitCheckedChanged);
        // 
        // chkSx2paBit3
        // 
        resources.ApplyResources(this.chkSx2paBit3, StringResolver.ResolveString(1991874970));
        this.chkSx2paBit3.Name = StringResolver.ResolveString(1991874970);
        this.chkSx2paBit3.UseVisualStyleBackColor = true;
        this.chkSx2paBit3.CheckedChanged += new EventHandler(this.Sx2paBitCheckedChanged);
        // 
        // chkSx2paBit4
        // 
        resources.ApplyResources(this.chkSx2paBit4, StringResolver.ResolveString(1991875007));
        this.chkSx2paBit4.Name = StringResolver.ResolveString(1991875007);
        this.chkSx2paBit4.UseVisualStyleBackColor = true;
        this.chkSx2paBit4.CheckedChanged += new EventHandler(this.Sx2paBitCheckedChanged);
        // 
        // chkSx2paBit5
        // 
        resources.ApplyResources(this.chkSx2paBit5, StringResolver.ResolveString(1991875012));
        this.chkSx2paBit5.Name = StringResolver.ResolveString(1991875012);
        this.chkSx2paBit5.UseVisualStyleBackColor = true;
        this.chkSx2paBit5.CheckedChanged += new EventHandler(this.Sx2paBitCheckedChanged);
        // 
        // chkSx2paBit6
        // 
        resources.ApplyResources(this.chkSx2paBit6, StringResolver.ResolveString(1991875049));
        this.chkSx2paBit6.Name = StringResolver.ResolveString(1991875049);
        this.chkSx2paBit6.UseVisualStyleBackColor = true;
        this.chkSx2paBit6.CheckedChanged += new EventHandler(this.Sx2paBitCheckedChanged);
        // 
        // chkSx2paBit7
        // 
        resources.ApplyResources(this.chkSx2paBit7, StringResolver.ResolveString(1991874574));
        this.chkSx2paBit7.Name = StringResolver.ResolveString(1991874574);
        this.chkSx2paBit7.UseVisualStyleBackColor = true;
        this.chkSx2paBit7.CheckedChanged += new EventHandler(this.Sx2paBitCheckedChanged);
        // 
        // chkSx2paMainTrack
        // 
        resources.ApplyResources(this.chkSx2paMainTrack, StringResolver.ResolveString(1991874579));
        this.chkSx2paMainTrack.Name = StringResolver.ResolveString(1991874579);
        this.chkSx2paMainTrack.UseVisualStyleBackColor = true;
        this.chkSx2paMainTrack.CheckedChanged += new EventHandler(this.Sx2paMainTrackCheckedChanged);
        // 
        // nudSx2paMainTrackAddress
        // 
        resources.ApplyResources(this.nudSx2paMainTrackAddress, StringResolver.ResolveString(1991874622));
        this.nudSx2paMainTrackAddress.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
        this.nudSx2paMainTrackAddress.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudSx2paMainTrackAddress.Name = StringResolver.ResolveString(1991874622);
        this.nudSx2paMainTrackAddress.Value = new decimal(new int[] { 1001, 0, 0, 0 });
        // 
        // lblSx2paMainTrackAddress
        // 
        resources.ApplyResources(this.lblSx2paMainTrackAddress, StringResolver.ResolveString(1991874624));
        this.lblSx2paMainTrackAddress.Name = StringResolver.ResolveString(1991874624);
        // 
        // btnSx2paWriteItem
        // 
        resources.ApplyResources(this.btnSx2paWriteItem, StringResolver.ResolveString(1991874666));
        this.btnSx2paWriteItem.Name = StringResolver.ResolveString(1991874666);
        this.btnSx2paWriteItem.UseVisualStyleBackColor = true;
        this.btnSx2paWriteItem.Click += new EventHandler(this.WriteSx2paItemClick);
        // 
        // btnSx2paReadItem
        // 
        resources.ApplyResources(this.btnSx2paReadItem, StringResolver.ResolveString(1991874677));
        this.btnSx2paReadItem.Name = StringResolver.ResolveString(1991874677);
        this.btnSx2paReadItem.UseVisualStyleBackColor = true;
        this.btnSx2paReadItem.Click += new EventHandler(this.ReadSx2paItemClick);
        // 
        // nudSx2paValue
        // 
        resources.ApplyResources(this.nudSx2paValue, StringResolver.ResolveString(1991874689));
        this.nudSx2paValue.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
        this.nudSx2paValue.Name = StringResolver.ResolveString(1991874689);
        this.nudSx2paValue.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudSx2paValue.ValueChanged += new EventHandler(this.Sx2paValueChanged);
        // 
        // lblSx2paValue
        // 
        resources.ApplyResources(this.lblSx2paValue, StringResolver.ResolveString(1991874725));
        this.lblSx2paValue.Name = StringResolver.ResolveString(1991874725);
        // 
        // nudSx2paParameter
        // 
        resources.ApplyResources(this.nudSx2paParameter, StringResolver.ResolveString(1991874737));
        this.nudSx2paParameter.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
        this.nudSx2paParameter.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudSx2paParameter.Name = StringResolver.ResolveString(1991874737);
        this.nudSx2paParameter.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // lblSx2paParameter
        // 
        resources.ApplyResources(this.lblSx2paParameter, StringResolver.ResolveString(1991874776));
        this.lblSx2paParameter.Name = StringResolver.ResolveString(1991874776);
        // 
        // grpDccItem
        // 
        this.grpDccItem.Controls.Add(this.lblDccMainTrackId);
        this.grpDccItem.Controls.Add(this.nudDccMainTrackId);
        this.grpDccItem.Controls.Add(this.chkDccBit0);
        this.grpDccItem.Controls.Add(this.chkDccBit1);
        this.grpDccItem.Controls.Add(this.chkDccBit2);
        this.grpDccItem.Controls.Add(this.chkDccBit3);
        this.grpDccItem.Controls.Add(this.chkDccBit4);
        this.grpDccItem.Controls.Add(this.chkDccBit5);
        this.grpDccItem.Controls.Add(this.chkDccBit6);
        this.grpDccItem.Controls.Add(this.chkDccBit7);
        this.grpDccItem.Controls.Add(this.chkDccMainTrack);
        this.grpDccItem.Controls.Add(this.nudDccMainTrackAddress);
        this.grpDccItem.Controls.Add(this.lblDccMainTrackAddress);
        this.grpDccItem.Controls.Add(this.btnDccWriteItem);
        this.grpDccItem.Controls.Add(this.btnDccReadItem);
        this.grpDccItem.Controls.Add(this.nudDccValue);
        this.grpDccItem.Controls.Add(this.lblDccValue);
        this.grpDccItem.Controls.Add(this.nudDccCv);
        this.grpDccItem.Controls.Add(this.lblDccCv);
        resources.ApplyResources(this.grpDccItem, StringResolver.ResolveString(1991874791));
        this.grpDccItem.Name = StringResolver.ResolveString(1991874791);
        this.grpDccItem.TabStop = false;
        // 
        // lblDccMainTrackId
        // 
        resources.ApplyResources(this.lblDccMainTrackId, StringResolver.ResolveString(1991874805));
        this.lblDccMainTrackId.Name = StringResolver.ResolveString(1991874805);
        // 
        // nudDccMainTrackId
        // 
        resources.ApplyResources(this.nudDccMainTrackId, StringResolver.ResolveString(1991875335));
        this.nudDccMainTrackId.Maximum = new decimal(new int[] { 1101, 0, 0, 0 });
        this.nudDccMainTrackId.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudDccMainTrackId.Name = StringResolver.ResolveString(1991875335);
        this.nudDccMainTrackId.Value = new decimal(new int[] { 1011, 0, 0, 0 });
        // 
        // chkDccBit0
        // 
        resources.ApplyResources(this.chkDccBit0, StringResolver.ResolveString(1991875345));
        this.chkDccBit0.Name = StringResolver.ResolveString(1991875345);
        this.chkDccBit0.UseVisualStyleBackColor = true;
        this.chkDccBit0.CheckedChanged += new EventHandler(this.DccBitCheckedChanged);
        // 
        // chkDccBit1
        // 
        resources.ApplyResources(this.chkDccBit1, StringResolver.ResolveString(1991875382));
        this.chkDccBit1.Name = StringResolver.ResolveString(1991875382);
        this.chkDccBit1.UseVisualStyleBackColor = true;
        this.chkDccBit1.CheckedChanged += new EventHandler(this.DccBitCheckedChanged);
        // 
        // chkDccBit2
        // 
        resources.ApplyResources(this.chkDccBit2, StringResolver.ResolveString(1991875419));
        this.chkDccBit2.Name = StringResolver.ResolveString(1991875419);
        this.chkDccBit2.UseVisualStyleBackColor = true;
        this.chkDccBit2.CheckedChanged += new EventHandler(this.DccBitCheckedChanged);
        // 
        // chkDccBit3
        // 
        resources.ApplyResources(this.chkDccBit3, StringResolver.ResolveString(1991875424));
        this.chkDccBit3.Name = StringResolver.ResolveString(1991875424);
        this.chkDccBit3.UseVisualStyleBackColor = true;
        this.chkDccBit3.CheckedChanged += new EventHandler(this.DccBitCheckedChanged);
        // 
        // chkDccBit4
        // 
        resources.ApplyResources(this.chkDccBit4, StringResolver.ResolveString(1991875461));
        this.chkDccBit4.Name = StringResolver.ResolveString(1991875461);
        this.chkDccBit4.UseVisualStyleBackColor = true;
        this.chkDccBit4.CheckedChanged += new EventHandler(this.DccBitCheckedChanged);
        // 
        // chkDccBit5
        // 
        resources.ApplyResources(this.chkDccBit5, StringResolver.ResolveString(1991875498));
        this.chkDccBit5.Name = StringResolver.ResolveString(1991875498);
        this.chkDccBit5.UseVisualStyleBackColor = true;
        this.chkDccBit5.CheckedChanged += new EventHandler(this.DccBitCheckedChanged);
        // 
        // chkDccBit6
        // 
        resources.ApplyResources(this.chkDccBit6, StringResolver.ResolveString(1991875535));
        this.chkDccBit6.Name = StringResolver.ResolveString(1991875535);
        this.chkDccBit6.UseVisualStyleBackColor = true;
        this.chkDccBit6.CheckedChanged += new EventHandler(this.DccBitCheckedChanged);
        // 
        // chkDccBit7
        // 
        resources.ApplyResources(this.chkDccBit7, StringResolver.ResolveString(1991875540));
        this.chkDccBit7.Name = StringResolver.ResolveString(1991875540);
        this.chkDccBit7.UseVisualStyleBackColor = true;
        this.chkDccBit7.CheckedChanged += new EventHandler(this.DccBitCheckedChanged);
        // 
        // chkDccMainTrack
        // 
        resources.ApplyResources(this.chkDccMainTrack, StringResolver.ResolveString(1991875577));
        this.chkDccMainTrack.Name = StringResolver.ResolveString(1991875577);
        this.chkDccMainTrack.UseVisualStyleBackColor = true;
        this.chkDccMainTrack.CheckedChanged += new EventHandler(this.DccMainTrackCheckedChanged);
        // 
        // nudDccMainTrackAddress
        // 
        resources.ApplyResources(this.nudDccMainTrackAddress, StringResolver.ResolveString(1991875076));
        this.nudDccMainTrackAddress.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
        this.nudDccMainTrackAddress.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudDccMainTrackAddress.Name = StringResolver.ResolveString(1991875076);
        this.nudDccMainTrackAddress.Value = new decimal(new int[] { 3, 0, 0, 0 });
        // 
        // lblDccMainTrackAddress
        // 
        resources.ApplyResources(this.lblDccMainTrackAddress, StringResolver.ResolveString(1991875110));
        this.lblDccMainTrackAddress.Name = StringResolver.ResolveString(1991875110);
        // 
        // btnDccWriteItem
        // 
        resources.ApplyResources(this.btnDccWriteItem, StringResolver.ResolveString(1991875120));
        this.btnDccWriteItem.Name = StringResolver.ResolveString(1991875120);
        this.btnDccWriteItem.UseVisualStyleBackColor = true;
        this.btnDccWriteItem.Click += new EventHandler(this.WriteDccItemClick);
        // 
        // btnDccReadItem
        // 
        resources.ApplyResources(this.btnDccReadItem, StringResolver.ResolveString(1991875163));
        this.btnDccReadItem.Name = StringResolver.ResolveString(1991875163);
        this.btnDccReadItem.UseVisualStyleBackColor = true;
        this.btnDccReadItem.Click += new EventHandler(this.ReadDccItemClick);
        // 
        // nudDccValue
        // 
        resources.ApplyResources(this.nudDccValue, StringResolver.ResolveString(1991875175));
        this.nudDccValue.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
        this.nudDccValue.Name = StringResolver.ResolveString(1991875175);
        this.nudDccValue.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudDccValue.ValueChanged += new EventHandler(this.DccValueChanged);
        // 
        // lblDccValue
        // 
        resources.ApplyResources(this.lblDccValue, StringResolver.ResolveString(1991875211));
        this.lblDccValue.Name = StringResolver.ResolveString(1991875211);
        // 
        // nudDccCv
        // 
        resources.ApplyResources(this.nudDccCv, StringResolver.ResolveString(1991875223));
        this.nudDccCv.Maximum = new decimal(new int[] { 1024, 0, 0, 0 });
        this.nudDccCv.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudDccCv.Name = StringResolver.ResolveString(1991875223);
        this.nudDccCv.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // lblDccCv
        // 
        resources.ApplyResources(this.lblDccCv, StringResolver.ResolveString(1991875262));
        this.lblDccCv.Name = StringResolver.ResolveString(1991875262);
        // 
        // grpSx2paList
        // 
        resources.ApplyResources(this.grpSx2paList, StringResolver.ResolveString(1991875277));
        this.grpSx2paList.Controls.Add(this.chkSx2paCheckAll);
        this.grpSx2paList.Controls.Add(this.tsSx2paList);
        this.grpSx2paList.Controls.Add(this.lsvSx2pa);
        this.grpSx2paList.Name = StringResolver.ResolveString(1991875277);
        this.grpSx2paList.TabStop = false;
        // 
        // chkSx2paCheckAll
        // 
        resources.ApplyResources(this.chkSx2paCheckAll, StringResolver.ResolveString(1991875285));
        this.chkSx2paCheckAll.Name = StringResolver.ResolveString(1991875285);
        this.chkSx2paCheckAll.ThreeState = true;
        this.chkSx2paCheckAll.UseVisualStyleBackColor = true;
        this.chkSx2paCheckAll.CheckStateChanged += new EventHandler(this.Sx2paCheckAllChanged);
        // 
        // tsSx2paList
        // 
        this.tsSx2paList.GripStyle = ToolStripGripStyle.Hidden;
        this.tsSx2paList.Items.AddRange(new ToolStripItem[] {
            this.tsbSx2paReadList,
            this.tsbSx2paWriteList,
            this.tsbSx2paCancel,
            this.tsbSx2paClearList,
            this.tssSx2pa1,
            this.tsbSx2paFile});
        resources.ApplyResources(this.tsSx2paList, StringResolver.ResolveString(1991875325));
        this.tsSx2paList.Name = StringResolver.ResolveString(1991875325);
        // 
        // tsbSx2paReadList
        // 
        this.tsbSx2paReadList.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.tsbSx2paReadList.Image = Resources.cid();
        resources.ApplyResources(this.tsbSx2paReadList, StringResolver.ResolveString(1991873800));
        this.tsbSx2paReadList.Name = StringResolver.ResolveString(1991873800);
        this.tsbSx2paReadList.Click += new EventHandler(this.ReadSx2paListClick);
        // 
        // tsbSx2paWriteList
        // 
        this.tsbSx2paWriteList.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.tsbSx2paWriteList.Image = Resources.cid();
        resources.ApplyResources(this.tsbSx2paWriteList, StringResolver.ResolveString(1991873831));
        this.tsbSx2paWriteList.Name = StringResolver.ResolveString(1991873831);
        this.tsbSx2paWriteList.Click += new EventHandler(this.WriteSx2paListClick);
        // 
        // tsbSx2paCancel
        // 
        this.tsbSx2paCancel.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.tsbSx2paCancel.Image = Resources.bxu();
        resources.ApplyResources(this.tsbSx2paCancel, StringResolver.ResolveString(1991873861));
        this.tsbSx2paCancel.Name = StringResolver.ResolveString(1991873861);
        this.tsbSx2paCancel.Click += new EventHandler(this.Sx2paCancelClick);
        // 
        // tsbSx2paClearList
        // 
        this.tsbSx2paClearList.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.tsbSx2paClearList.Image = Resources.cih();
        resources.ApplyResources(this.tsbSx2paClearList, StringResolver.ResolveString(1991873894));
        this.tsbSx2paClearList.Name = StringResolver.ResolveString(1991873894);
        this.tsbSx2paClearList.Click += new EventHandler(this.Sx2paClearListClick);
        // 
        // tssSx2pa1
        // 
        this.tssSx2pa1.Name = StringResolver.ResolveString(1991873928);
        resources.ApplyResources(this.tssSx2pa1, StringResolver.ResolveString(1991873928));
        // 
        // tsbSx2paFile
        // 
        this.tsbSx2paFile.DisplayStyle = ToolStripItemDisplayStyle.Text;
        this.tsbSx2paFile.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsmSx2paLoad,
            this.tsmSx2paSave,
            this.tssSx2pa2,
            this.tsmSx2paRecent});
        resources.ApplyResources(this.tsbSx2paFile, StringResolver.ResolveString(1991873966));
        this.tsbSx2paFile.Name = StringResolver.ResolveString(1991873966);
        // 
        // tsmSx2paLoad
        // 
        this.tsmSx2paLoad.Image = Resources.cin();
        this.tsmSx2paLoad.Name = StringResolver.ResolveString(1991873994);
        resources.ApplyResources(this.tsmSx2paLoad, StringResolver.ResolveString(1991873994));
        this.tsmSx2paLoad.Click += new EventHandler(this.Sx2paLoadClick);
        // 
        // tsmSx2paSave
        // 
        this.tsmSx2paSave.Image = Resources.ciq();
        this.tsmSx2paSave.Name = StringResolver.ResolveString(1991874025);
        resources.ApplyResources(this.tsmSx2paSave, StringResolver.ResolveString(1991874025));
        this.tsmSx2paSave.Click += new EventHandler(this.Sx2paSaveClick);
        // 
        // tssSx2pa2
        // 
        this.tssSx2pa2.Name = StringResolver.ResolveString(1991873544);
        resources.ApplyResources(this.tssSx2pa2, StringResolver.ResolveString(1991873544));
        // 
        // tsmSx2paRecent
        // 
        resources.ApplyResources(this.tsmSx2paRecent, StringResolver.ResolveString(1991873582));
        this.tsmSx2paRecent.Name = StringResolver.ResolveString(1991873582);
        this.tsmSx2paRecent.DropDownItemClicked += new ToolStripItemClickedEventHandler(this.Sx2paRecentFileClicked);
        // 
        // lsvSx2pa
        // 
        resources.ApplyResources(this.lsvSx2pa, StringResolver.ResolveString(1991873608));
        this.lsvSx2pa.CheckBoxes = true;
        this.lsvSx2pa.Columns.AddRange(new ColumnHeader[] {
            this.colSx2paParameter,
            this.colSx2paValue});
        this.lsvSx2pa.FullRowSelect = true;
        this.lsvSx2pa.GridLines = true;
        this.lsvSx2pa.HeaderStyle = ColumnHeaderStyle.Nonclickable;
        this.lsvSx2pa.HideSelection = false;
        this.lsvSx2pa.MultiSelect = false;
        this.lsvSx2pa.Name = StringResolver.ResolveString(1991873608);
        this.lsvSx2pa.Sorting = SortOrder.Ascending;
        this.lsvSx2pa.UseCompatibleStateImageBehavior = false;
        this.lsvSx2pa.View = View.Details;
        this.lsvSx2pa.ItemChecked += new ItemCheckedEventHandler(this.Sx2paListItemChecked);
        this.lsvSx2pa.DoubleClick += new EventHandler(this.Sx2paListDoubleClick);
        // 
        // colSx2paParameter
        // 
        resources.ApplyResources(this.colSx2paParameter, StringResolver.ResolveString(1991873620));
        // 
        // colSx2paValue
        // 
        resources.ApplyResources(this.colSx2paValue, StringResolver.ResolveString(1991873660));
        // 
        // sfdList
        // 
        resources.ApplyResources(this.sfdList, StringResolver.ResolveString(1991873665));
        this.sfdList.RestoreDirectory = true;
        // 
        // ofdList
        // 
        resources.ApplyResources(this.ofdList, StringResolver.ResolveString(1991873708));
        this.ofdList.RestoreDirectory = true;
        // 
        // lblDccTrackHint
        // 
        resources.ApplyResources(this.lblDccTrackHint, StringResolver.ResolveString(1991873719));
        this.lblDccTrackHint.Name = StringResolver.ResolveString(1991873719);
        this.lblDccTrackHint.VisibleChanged += new EventHandler(this.DccTrackHintVisibleChanged);
        // 
        // grpDccRanges
        // 
        this.grpDccRanges.Controls.Add(this.chkDccRangeBasic);
        this.grpDccRanges.Controls.Add(this.chkDccRangeExtended);
        this.grpDccRanges.Controls.Add(this.chkDccRangeHigh);
        resources.ApplyResources(this.grpDccRanges, StringResolver.ResolveString(1991873758));
        this.grpDccRanges.Name = StringResolver.ResolveString(1991873758);
        this.grpDccRanges.TabStop = false;
        // 
        // chkDccRangeBasic
        // 
        resources.ApplyResources(this.chkDccRangeBasic, StringResolver.ResolveString(1991873766));
        this.chkDccRangeBasic.Checked = true;
        this.chkDccRangeBasic.CheckState = CheckState.Checked;
        this.chkDccRangeBasic.Name = StringResolver.ResolveString(1991873766);
        this.chkDccRangeBasic.UseVisualStyleBackColor = true;
        // 
        // chkDccRangeExtended
        // 
        resources.ApplyResources(this.chkDccRangeExtended, StringResolver.ResolveString(1991874318));
        this.chkDccRangeExtended.Name = StringResolver.ResolveString(1991874318);
        this.chkDccRangeExtended.UseVisualStyleBackColor = true;
        // 
        // chkDccRangeHigh
        // 
        resources.ApplyResources(this.chkDccRangeHigh, StringResolver.ResolveString(1991874327));
        this.chkDccRangeHigh.Name = StringResolver.ResolveString(1991874327);
        this.chkDccRangeHigh.UseVisualStyleBackColor = true;
        // 
        // grpSx2paAddress
        // 
        this.grpSx2paAddress.Controls.Add(this.rdbSx2paAddressMode);
        this.grpSx2paAddress.Controls.Add(this.rdbSx2paDirectMode);
        this.grpSx2paAddress.Controls.Add(this.nudSx2paAddress);
        this.grpSx2paAddress.Controls.Add(this.nudSx2paMode);
        this.grpSx2paAddress.Controls.Add(this.btnSx2paWriteAddress);
        this.grpSx2paAddress.Controls.Add(this.btnSx2paReadAddress);
        resources.ApplyResources(this.grpSx2paAddress, StringResolver.ResolveString(1991874337));
        this.grpSx2paAddress.Name = StringResolver.ResolveString(1991874337);
        this.grpSx2paAddress.TabStop = false;
        // 
        // rdbSx2paAddressMode
        // 
        resources.ApplyResources(this.rdbSx2paAddressMode, StringResolver.ResolveString(1991874374));
        this.rdbSx2paAddressMode.Checked = true;
        this.rdbSx2paAddressMode.Name = StringResolver.ResolveString(1991874374);
        this.rdbSx2paAddressMode.TabStop = true;
        this.rdbSx2paAddressMode.UseVisualStyleBackColor = true;
        this.rdbSx2paAddressMode.CheckedChanged += new EventHandler(this.Sx2paAddressModeCheckedChanged);
        // 
        // rdbSx2paDirectMode
        // 
        resources.ApplyResources(this.rdbSx2paDirectMode, StringResolver.ResolveString(1991874406));
        this.rdbSx2paDirectMode.Name = StringResolver.ResolveString(1991874406);
        this.rdbSx2paDirectMode.UseVisualStyleBackColor = true;
        this.rdbSx2paDirectMode.CheckedChanged += new EventHandler(this.Sx2paDirectModeCheckedChanged);
        // 
        // nudSx2paAddress
        // 
        resources.ApplyResources(this.nudSx2paAddress, StringResolver.ResolveString(1991874437));
        this.nudSx2paAddress.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
        this.nudSx2paAddress.Name = StringResolver.ResolveString(1991874437);
        this.nudSx2paAddress.Value = new decimal(new int[] { 1001, 0, 0, 0 });
        // 
        // nudSx2paMode
        // 
        resources.ApplyResources(this.nudSx2paMode, StringResolver.ResolveString(1991874467));
        this.nudSx2paMode.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
        this.nudSx2paMode.Name = StringResolver.ResolveString(1991874467);
        this.nudSx2paMode.Value = new decimal(new int[] { 112, 0, 0, 0 });
        this.nudSx2paMode.ValueChanged += new EventHandler(this.Sx2paModeValueChanged);
        // 
        // btnSx2paWriteAddress
        // 
        resources.ApplyResources(this.btnSx2paWriteAddress, StringResolver.ResolveString(1991874496));
        this.btnSx2paWriteAddress.Name = StringResolver.ResolveString(1991874496);
        this.btnSx2paWriteAddress.UseVisualStyleBackColor = true;
        this.btnSx2paWriteAddress.Click += new EventHandler(this.WriteSx2paAddressClick);
        // 
        // btnSx2paReadAddress
        // 
        resources.ApplyResources(this.btnSx2paReadAddress, StringResolver.ResolveString(1991874530));
        this.btnSx2paReadAddress.Name = StringResolver.ResolveString(1991874530);
        this.btnSx2paReadAddress.UseVisualStyleBackColor = true;
        this.btnSx2paReadAddress.Click += new EventHandler(this.ReadSx2paAddressClick);
        // 
        // grpDccAddress
        // 
        this.grpDccAddress.Controls.Add(this.rdbDccLongAddress);
        this.grpDccAddress.Controls.Add(this.rdbDccShortAddress);
        this.grpDccAddress.Controls.Add(this.nudDccLongAddress);
        this.grpDccAddress.Controls.Add(this.nudDccShortAddress);
        this.grpDccAddress.Controls.Add(this.btnDccWriteAddress);
        this.grpDccAddress.Controls.Add(this.btnDccReadAddress);
        resources.ApplyResources(this.grpDccAddress, StringResolver.ResolveString(1991874053));
        this.grpDccAddress.Name = StringResolver.ResolveString(1991874053);
        this.grpDccAddress.TabStop = false;
        // 
        // rdbDccLongAddress
        // 
        resources.ApplyResources(this.rdbDccLongAddress, StringResolver.ResolveString(1991874090));
        this.rdbDccLongAddress.Name = StringResolver.ResolveString(1991874090);
        this.rdbDccLongAddress.UseVisualStyleBackColor = true;
        this.rdbDccLongAddress.CheckedChanged += new EventHandler(this.DccLongAddressCheckedChanged);
        // 
        // rdbDccShortAddress
        // 
        resources.ApplyResources(this.rdbDccShortAddress, StringResolver.ResolveString(1991874122));
        this.rdbDccShortAddress.Checked = true;
        this.rdbDccShortAddress.Name = StringResolver.ResolveString(1991874122);
        this.rdbDccShortAddress.TabStop = true;
        this.rdbDccShortAddress.UseVisualStyleBackColor = true;
        this.rdbDccShortAddress.CheckedChanged += new EventHandler(this.DccShortAddressCheckedChanged);
        // 
        // nudDccLongAddress
        // 
        resources.ApplyResources(this.nudDccLongAddress, StringResolver.ResolveString(1991874153));
        this.nudDccLongAddress.Maximum = new decimal(new int[] { 10239, 0, 0, 0 });
        this.nudDccLongAddress.Name = StringResolver.ResolveString(1991874153);
        // 
        // nudDccShortAddress
        // 
        resources.ApplyResources(this.nudDccShortAddress, StringResolver.ResolveString(1991874183));
        this.nudDccShortAddress.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
        this.nudDccShortAddress.Name = StringResolver.ResolveString(1991874183);
        this.nudDccShortAddress.Value = new decimal(new int[] { 3, 0, 0, 0 });
        // 
        // btnDccWriteAddress
        // 
        resources.ApplyResources(this.btnDccWriteAddress, StringResolver.ResolveString(1991874212));
        this.btnDccWriteAddress.Name = StringResolver.ResolveString(1991874212);
        this.btnDccWriteAddress.UseVisualStyleBackColor = true;
        this.btnDccWriteAddress.Click += new EventHandler(this.WriteDccAddressClick);
        // 
        // btnDccReadAddress
        // 
        resources.ApplyResources(this.btnDccReadAddress, StringResolver.ResolveString(1991874246));
        this.btnDccReadAddress.Name = StringResolver.ResolveString(1991874246);
        this.btnDccReadAddress.UseVisualStyleBackColor = true;
        this.btnDccReadAddress.Click += new EventHandler(this.ReadDccAddressClick);
        // 
        // grpDccTrack
        // 
        this.grpDccTrack.BackColor = Color.Transparent;
        this.grpDccTrack.Controls.Add(this.btnDccConnectionDisable);
        this.grpDccTrack.Controls.Add(this.btnDccConnectionEnable);
        this.grpDccTrack.Controls.Add(this.lblDccTrackHint);
        resources.ApplyResources(this.grpDccTrack, StringResolver.ResolveString(1991874281));
        this.grpDccTrack.Name = StringResolver.ResolveString(1991874281);
        this.grpDccTrack.TabStop = false;
        // 
        // btnDccConnectionDisable
        // 
        resources.ApplyResources(this.btnDccConnectionDisable, StringResolver.ResolveString(1991874290));
        this.btnDccConnectionDisable.Name = StringResolver.ResolveString(1991874290);
        this.btnDccConnectionDisable.UseVisualStyleBackColor = true;
        this.btnDccConnectionDisable.Click += new EventHandler(this.DccConnectionDisableClick);
        // 
        // btnDccConnectionEnable
        // 
        resources.ApplyResources(this.btnDccConnectionEnable, StringResolver.ResolveString(1991872794));
        this.btnDccConnectionEnable.Name = StringResolver.ResolveString(1991872794);
        this.btnDccConnectionEnable.UseVisualStyleBackColor = true;
        this.btnDccConnectionEnable.Click += new EventHandler(this.DccConnectionEnableClick);
        // 
        // tbcPages
        // 
        resources.ApplyResources(this.tbcPages, StringResolver.ResolveString(1991872803));
        this.tbcPages.Controls.Add(this.tbpDecoder);
        this.tbcPages.Controls.Add(this.tbpSx2pa);
        this.tbcPages.Controls.Add(this.tbpDcc);
        this.tbcPages.Name = StringResolver.ResolveString(1991872803);
        this.tbcPages.SelectedIndex = 0;
        this.tbcPages.SelectedIndexChanged += new EventHandler(this.PagesSelectedIndexChanged);
        // 
        // tbpDecoder
        // 
        this.tbpDecoder.Controls.Add(this.grpDecoderSettings);
        this.tbpDecoder.Controls.Add(this.grpDecoderOptions);
        resources.ApplyResources(this.tbpDecoder, StringResolver.ResolveString(1991872818));
        this.tbpDecoder.Name = StringResolver.ResolveString(1991872818);
        this.tbpDecoder.UseVisualStyleBackColor = true;
        // 
        // tbpSx2pa
        // 
        this.tbpSx2pa.Controls.Add(this.grpSx2paTrack);
        this.tbpSx2pa.Controls.Add(this.grpSx2paItem);
        this.tbpSx2pa.Controls.Add(this.grpSx2paRanges);
        this.tbpSx2pa.Controls.Add(this.grpSx2paList);
        this.tbpSx2pa.Controls.Add(this.grpSx2paAddress);
        resources.ApplyResources(this.tbpSx2pa, StringResolver.ResolveString(1991872833));
        this.tbpSx2pa.Name = StringResolver.ResolveString(1991872833);
        this.tbpSx2pa.UseVisualStyleBackColor = true;
        // 
        // grpSx2paTrack
        // 
        this.grpSx2paTrack.BackColor = Color.Transparent;
        this.grpSx2paTrack.Controls.Add(this.btnSx2paConnectionDisable);
        this.grpSx2paTrack.Controls.Add(this.btnSx2paConnectionEnable);
        this.grpSx2paTrack.Controls.Add(this.lblSx2paTrackHint);
        resources.ApplyResources(this.grpSx2paTrack, StringResolver.ResolveString(1991872848));
        this.grpSx2paTrack.Name = StringResolver.ResolveString(1991872848);
        this.grpSx2paTrack.TabStop = false;
        // 
        // btnSx2paConnectionDisable
        // 
        resources.ApplyResources(this.btnSx2paConnectionDisable, StringResolver.ResolveString(1991872889));
        this.btnSx2paConnectionDisable.Name = StringResolver.ResolveString(1991872889);
        this.btnSx2paConnectionDisable.UseVisualStyleBackColor = true;
        this.btnSx2paConnectionDisable.Click += new EventHandler(this.Sx2paConnectionDisableClick);
        // 
        // btnSx2paConnectionEnable
        // 
        resources.ApplyResources(this.btnSx2paConnectionEnable, StringResolver.ResolveString(1991872897));
        this.btnSx2paConnectionEnable.Name = StringResolver.ResolveString(1991872897);
        this.btnSx2paConnectionEnable.UseVisualStyleBackColor = true;
        this.btnSx2paConnectionEnable.Click += new EventHandler(this.Sx2paConnectionEnableClick);
        // 
        // lblSx2paTrackHint
        // 
        resources.ApplyResources(this.lblSx2paTrackHint, StringResolver.ResolveString(1991872938));
        this.lblSx2paTrackHint.Name = StringResolver.ResolveString(1991872938);
        this.lblSx2paTrackHint.VisibleChanged += new EventHandler(this.Sx2paTrackHintVisibleChanged);
        // 
        // grpSx2paRanges
        // 
        this.grpSx2paRanges.Controls.Add(this.chkSx2paRangeBasic);
        this.grpSx2paRanges.Controls.Add(this.chkSx2paRangeExtended);
        this.grpSx2paRanges.Controls.Add(this.chkSx2paRangeHigh);
        resources.ApplyResources(this.grpSx2paRanges, StringResolver.ResolveString(1991872945));
        this.grpSx2paRanges.Name = StringResolver.ResolveString(1991872945);
        this.grpSx2paRanges.TabStop = false;
        // 
        // chkSx2paRangeBasic
        // 
        resources.ApplyResources(this.chkSx2paRangeBasic, StringResolver.ResolveString(1991872985));
        this.chkSx2paRangeBasic.Checked = true;
        this.chkSx2paRangeBasic.CheckState = CheckState.Checked;
        this.chkSx2paRangeBasic.Name = StringResolver.ResolveString(1991872985);
        this.chkSx2paRangeBasic.UseVisualStyleBackColor = true;
        // 
        // chkSx2paRangeExtended
        // 
        resources.ApplyResources(this.chkSx2paRangeExtended, StringResolver.ResolveString(1991872993));
        this.chkSx2paRangeExtended.Name = StringResolver.ResolveString(1991872993);
        this.chkSx2paRangeExtended.UseVisualStyleBackColor = true;
        // 
        // chkSx2paRangeHigh
        // 
        resources.ApplyResources(this.chkSx2paRangeHigh, StringResolver.ResolveString(1991872522));
        this.chkSx2paRangeHigh.Name = StringResolver.ResolveString(1991872522);
        this.chkSx2paRangeHigh.UseVisualStyleBackColor = true;
        // 
        // tbpDcc
        // 
        this.tbpDcc.Controls.Add(this.grpDccItem);
        this.tbpDcc.Controls.Add(this.grpDccList);
        this.tbpDcc.Controls.Add(this.grpDccAddress);
        this.tbpDcc.Controls.Add(this.grpDccTrack);
        this.tbpDcc.Controls.Add(this.grpDccRanges);
        resources.ApplyResources(this.tbpDcc, StringResolver.ResolveString(1991872532));
        this.tbpDcc.Name = StringResolver.ResolveString(1991872532);
        this.tbpDcc.UseVisualStyleBackColor = true;
        // 
        // HomePanel
        // 
        this.BackColor = Color.Transparent;
        this.Controls.Add(this.tbcPages);
        this.DoubleBuffered = true;
        this.Name = StringResolver.ResolveString(1991872547);
        resources.ApplyResources(this, StringResolver.ResolveString(1991870056));
        this.grpDecoderSettings.ResumeLayout(false);
        this.grpDecoderSettings.PerformLayout();
        ((ISupportInitialize)this.nudSettingsHigh).EndInit();
        ((ISupportInitialize)this.nudSettingsMiddle).EndInit();
        ((ISupportInitialize)this.nudSettingsLow).EndInit();
        ((ISupportInitialize)this.nudSettingsValue).EndInit();
        this.grpDecoderOptions.ResumeLayout(false);
        this.grpDecoderOptions.PerformLayout();
        ((ISupportInitialize)this.nudOptionsLevel).EndInit();
        this.grpDccList.ResumeLayout(false);
        this.grpDccList.PerformLayout();
        this.tsDccList.ResumeLayout(false);
        this.tsDccList.PerformLayout();
        this.grpSx2paItem.ResumeLayout(false);
        this.grpSx2paItem.PerformLayout();
        ((ISupportInitialize)this.nudSx2paMainTrackAddress).EndInit();
        ((ISupportInitialize)this.nudSx2paValue).EndInit();
        ((ISupportInitialize)this.nudSx2paParameter).EndInit();
        this.grpDccItem.ResumeLayout(false);
        this.grpDccItem.PerformLayout();
        ((ISupportInitialize)this.nudDccMainTrackId).EndInit();
        ((ISupportInitialize)this.nudDccMainTrackAddress).EndInit();
        ((ISupportInitialize)this.nudDccValue).EndInit();
        ((ISupportInitialize)this.nudDccCv).EndInit();
        this.grpSx2paList.ResumeLayout(false);
        this.grpSx2paList.PerformLayout();
        this.tsSx2paList.ResumeLayout(false);
        this.tsSx2paList.PerformLayout();
        this.grpDccRanges.ResumeLayout(false);
        this.grpDccRanges.PerformLayout();
        this.grpSx2paAddress.ResumeLayout(false);
        this.grpSx2paAddress.PerformLayout();
        ((ISupportInitialize)this.nudSx2paAddress).EndInit();
        ((ISupportInitialize)this.nudSx2paMode).EndInit();
        this.grpDccAddress.ResumeLayout(false);
        this.grpDccAddress.PerformLayout();
        ((ISupportInitialize)this.nudDccLongAddress).EndInit();
        ((ISupportInitialize)this.nudDccShortAddress).EndInit();
        this.grpDccTrack.ResumeLayout(false);
        this.tbcPages.ResumeLayout(false);
        this.tbpDecoder.ResumeLayout(false);
        this.tbpSx2pa.ResumeLayout(false);
        this.grpSx2paTrack.ResumeLayout(false);
        this.grpSx2paRanges.ResumeLayout(false);
        this.grpSx2paRanges.PerformLayout();
        this.tbpDcc.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Sortierung der Listeneinträge nach Nummer
    /// </summary>
    private sealed class ListItemComparer : IComparer
    {
        /// <summary>
        /// Orders rows ascending by the number in their Tag. Keys here are at most 9999, so the
        /// subtraction cannot overflow. For example, 17 against 29 gives −12, which places 17
        /// first.
        /// </summary>
        public int Compare(object x, object y)
        {
            KeyValuePair<int, byte> first = (KeyValuePair<int, byte>)((ListViewItem)x).Tag;
            KeyValuePair<int, byte> second = (KeyValuePair<int, byte>)((ListViewItem)y).Tag;
            return first.Key - second.Key;
        }
    }
}

/*
 * A tabbed settings panel with nine pages of check boxes, sliders, number boxes and drop-down
 * lists, each bound to a byte offset in the attached SampleLibrary. RefreshView reads each byte
 * with GetByteOrDefault and sets the matching control. It also stores the offset or bit position
 * in each control's Tag, all while the updating flag is raised so the change handlers do not write
 * anything back. After that, each user edit goes through a handler that reads its target from Tag,
 * calls SetByte and then Invalidate. The ten option boxes on each page are kept partly exclusive
 * and packed into one byte per page by a weighted code that LoadOptionRow decodes.
 * Handle(SampleLibrary) assigns the library and triggers the first load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

sealed class ConfigPanel : UserControl, IMessageSink
{

    // Fields

    private CheckBox[] optionA2Boxes;
    /// <summary>
    /// Ten parallel arrays, one per option kind, each holding that kind's box from pages 1 to 9 in
    /// order, so index i means page i+1 in every array and one index addresses a whole page row;
    /// each box's Tag points back at its own array.
    /// </summary>
    private CheckBox[] optionB2Boxes;
    private CheckBox[] optionC1Boxes;
    private CheckBox[] optionC2Boxes;
    private CheckBox[] optionA1Boxes;
    private CheckBox[] optionD3Boxes;
    private CheckBox[] optionD4Boxes;
    /// <summary>
    /// Raised while RefreshView or OnOptionCheckedChanged sets controls from code; every handler
    /// that writes to the library tests it first, so changes made by code are not stored again as
    /// if they were edits.
    /// </summary>
    private bool updating;
    private MainForm mainForm;
    private CheckBox[] optionD1Boxes;
    private CheckBox[] optionD2Boxes;
    private CheckBox[] optionB1Boxes;
    /// <summary>
    /// Assigned only in Handle(SampleLibrary); while it is null, the handlers store nothing and
    /// RefreshView leaves the controls as they are.
    /// </summary>
    private SampleLibrary library;
    private IContainer components;
    private CheckBox page6ValueCheckBox;
    private CheckBox page5ValueCheckBox;
    private CheckBox page4ValueCheckBox;
    private CheckBox page3ValueCheckBox;
    private NumericUpDown page6ValueUpDown;
    private NumericUpDown page5ValueUpDown;
    private NumericUpDown page4ValueUpDown;
    private NumericUpDown page3ValueUpDown;
    private NumericUpDown page4LevelUpDown;
    private TransparentTrackBar page4LevelTrackBar;
    private Label page4LevelLabel;
    private NumericUpDown page3LevelUpDown;
    private TransparentTrackBar page3LevelTrackBar;
    private Label page3LevelLabel;
    private CheckBox page8ValueCheckBox;
    private CheckBox page7ValueCheckBox;
    private NumericUpDown page8ValueUpDown;
    private NumericUpDown page7ValueUpDown;
    private GroupBox page1GroupBox;
    private TransparentTrackBar page2LevelTrackBar;
    private Label page2LevelLabel;
    private TransparentTrackBar page1LevelTrackBar;
    private Label page1LevelLabel;
    private NumericUpDown page1LevelUpDown;
    private NumericUpDown page2LevelUpDown;
    private GroupBox page2GroupBox;
    private GroupBox page3GroupBox;
    private GroupBox page4GroupBox;
    private GroupBox page5GroupBox;
    private GroupBox page6GroupBox;
    private GroupBox page7GroupBox;
    private GroupBox page8GroupBox;
    private CheckBox page3OptionD2Box;
    private CheckBox page3OptionD1Box;
    private CheckBox page3OptionC2Box;
    private CheckBox page3OptionC1Box;
    private CheckBox page3OptionD4Box;
    private CheckBox page3OptionB2Box;
    private CheckBox page3OptionB1Box;
    private CheckBox page3OptionD3Box;
    private CheckBox page3OptionA2Box;
    private CheckBox page3OptionA1Box;
    private CheckBox page4OptionD2Box;
    private CheckBox page4OptionD1Box;
    private CheckBox page4OptionC2Box;
    private CheckBox page4OptionC1Box;
    private CheckBox page4OptionD4Box;
    private CheckBox page4OptionB2Box;
    private CheckBox page4OptionB1Box;
    private CheckBox page4OptionD3Box;
    private CheckBox page4OptionA2Box;
    private CheckBox page4OptionA1Box;
    private CheckBox page5OptionD2Box;
    private CheckBox page5OptionD1Box;
    private CheckBox page5OptionC2Box;
    private CheckBox page5OptionC1Box;
    private CheckBox page5OptionD4Box;
    private CheckBox page5OptionB2Box;
    private CheckBox page5OptionB1Box;
    private CheckBox page5OptionD3Box;
    private CheckBox page5OptionA2Box;
    private CheckBox page5OptionA1Box;
    private CheckBox page6OptionD2Box;
    private CheckBox page6OptionD1Box;
    private CheckBox page6OptionC2Box;
    private CheckBox page6OptionC1Box;
    private CheckBox page6OptionD4Box;
    private CheckBox page6OptionB2Box;
    private CheckBox page6OptionB1Box;
    private CheckBox page6OptionD3Box;
    private CheckBox page6OptionA2Box;
    private CheckBox page6OptionA1Box;
    private CheckBox page7OptionD2Box;
    private CheckBox page7OptionD1Box;
    private CheckBox page7OptionC2Box;
    private CheckBox page7OptionC1Box;
    private CheckBox page7OptionD4Box;
    private CheckBox page7OptionB2Box;
    private CheckBox page7OptionB1Box;
    private CheckBox page7OptionD3Box;
    private CheckBox page7OptionA2Box;
    private CheckBox page7OptionA1Box;
    private CheckBox page8OptionD2Box;
    private CheckBox page8OptionD1Box;
    private CheckBox page8OptionC2Box;
    private CheckBox page8OptionC1Box;
    private CheckBox page8OptionD4Box;
    private CheckBox page8OptionB2Box;
    private CheckBox page8OptionB1Box;
    private CheckBox page8OptionD3Box;
    private CheckBox page8OptionA2Box;
    private CheckBox page8OptionA1Box;
    private CheckBox page1OptionD2Box;
    private CheckBox page1OptionD1Box;
    private CheckBox page1OptionC2Box;
    private CheckBox page1OptionC1Box;
    private CheckBox page1OptionD4Box;
    private CheckBox page1OptionB2Box;
    private CheckBox page1OptionB1Box;
    private CheckBox page1OptionD3Box;
    private CheckBox page1OptionA2Box;
    private CheckBox page1OptionA1Box;
    private CheckBox page2OptionD2Box;
    private CheckBox page2OptionD1Box;
    private CheckBox page2OptionC2Box;
    private CheckBox page2OptionC1Box;
    private CheckBox page2OptionD4Box;
    private CheckBox page2OptionB2Box;
    private CheckBox page2OptionB1Box;
    private CheckBox page2OptionD3Box;
    private CheckBox page2OptionA2Box;
    private CheckBox page2OptionA1Box;
    private CheckBox page1FlagBox;
    private CheckBox page2FlagBox;
    private CheckBox page3FlagBox;
    private CheckBox page4FlagBox;
    private CheckBox page5FlagBox;
    private CheckBox page6FlagBox;
    private CheckBox page7FlagBox;
    private CheckBox page8FlagBox;
    private GroupBox page9GroupBox;
    private CheckBox page9OptionD2Box;
    private CheckBox page9OptionD1Box;
    private CheckBox page9OptionC2Box;
    private CheckBox page9OptionC1Box;
    private CheckBox page9OptionD4Box;
    private CheckBox page9OptionB2Box;
    private CheckBox page9OptionB1Box;
    private CheckBox page9OptionD3Box;
    private CheckBox page9OptionA2Box;
    private CheckBox page9OptionA1Box;
    private NumericUpDown page9LevelUpDown;
    private Label page9LevelLabel;
    private TransparentTrackBar page9LevelTrackBar;
    private CheckBox page9Flag3Box;
    private CheckBox page9Flag2Box;
    private CheckBox page9Flag1Box;
    private CheckBox page9Flag0Box;
    private NumericUpDown page5LevelUpDown;
    private TransparentTrackBar page5LevelTrackBar;
    private Label page5LevelLabel;
    private Label page5ModeLabel;
    private ComboBox page5ModeComboBox;
    private Label page6ModeLabel;
    private ComboBox page6ModeComboBox;
    private NumericUpDown page6LevelUpDown;
    private TransparentTrackBar page6LevelTrackBar;
    private Label page6LevelLabel;
    private Label page7ModeLabel;
    private ComboBox page7ModeComboBox;
    private NumericUpDown page7LevelUpDown;
    private TransparentTrackBar page7LevelTrackBar;
    private Label page7LevelLabel;
    private Label page8ModeLabel;
    private ComboBox page8ModeComboBox;
    private NumericUpDown page8LevelUpDown;
    private TransparentTrackBar page8LevelTrackBar;
    private Label page8LevelLabel;
    private TabControl pagesTabControl;
    private TabPage page1TabPage;
    private TabPage page2TabPage;
    private ToolStripContainer page1Container;
    private ToolStripContainer page2Container;
    private TabPage page3TabPage;
    private ToolStripContainer page3Container;
    private TabPage page4TabPage;
    private ToolStripContainer page4Container;
    private TabPage page5TabPage;
    private ToolStripContainer page5Container;
    private TabPage page6TabPage;
    private ToolStripContainer page6Container;
    private TabPage page7TabPage;
    private ToolStripContainer page7Container;
    private TabPage page8TabPage;
    private ToolStripContainer page8Container;
    private TabPage page9TabPage;
    private ToolStripContainer page9Container;
    private ToolStripContainer page1InnerContainer;

    // Constructors

    public ConfigPanel()
    {
        // InitializeComponent must run first, because the arrays below capture the check box
        // references it creates.
        InitializeComponent();
        optionA1Boxes = new CheckBox[] { page1OptionA1Box, page2OptionA1Box, page3OptionA1Box, page4OptionA1Box, page5OptionA1Box, page6OptionA1Box, page7OptionA1Box, page8OptionA1Box, page9OptionA1Box };
        // Tagging every box with its own array lets OnOptionCheckedChanged tell which kind of
        // option changed by reference comparison alone.
        TagWithGroup(optionA1Boxes);
        optionA2Boxes = new CheckBox[] { page1OptionA2Box, page2OptionA2Box, page3OptionA2Box, page4OptionA2Box, page5OptionA2Box, page6OptionA2Box, page7OptionA2Box, page8OptionA2Box, page9OptionA2Box };
        TagWithGroup(optionA2Boxes);
        optionD3Boxes = new CheckBox[] { page1OptionD3Box, page2OptionD3Box, page3OptionD3Box, page4OptionD3Box, page5OptionD3Box, page6OptionD3Box, page7OptionD3Box, page8OptionD3Box, page9OptionD3Box };
        TagWithGroup(optionD3Boxes);
        optionB1Boxes = new CheckBox[] { page1OptionB1Box, page2OptionB1Box, page3OptionB1Box, page4OptionB1Box, page5OptionB1Box, page6OptionB1Box, page7OptionB1Box, page8OptionB1Box, page9OptionB1Box };
        TagWithGroup(optionB1Boxes);
        optionB2Boxes = new CheckBox[] { page1OptionB2Box, page2OptionB2Box, page3OptionB2Box, page4OptionB2Box, page5OptionB2Box, page6OptionB2Box, page7OptionB2Box, page8OptionB2Box, page9OptionB2Box };
        TagWithGroup(optionB2Boxes);
        optionD4Boxes = new CheckBox[] { page1OptionD4Box, page2OptionD4Box, page3OptionD4Box, page4OptionD4Box, page5OptionD4Box, page6OptionD4Box, page7OptionD4Box, page8OptionD4Box, page9OptionD4Box };
        TagWithGroup(optionD4Boxes);
        optionC1Boxes = new CheckBox[] { page1OptionC1Box, page2OptionC1Box, page3OptionC1Box, page4OptionC1Box, page5OptionC1Box, page6OptionC1Box, page7OptionC1Box, page8OptionC1Box, page9OptionC1Box };
        TagWithGroup(optionC1Boxes);
        optionC2Boxes = new CheckBox[] { page1OptionC2Box, page2OptionC2Box, page3OptionC2Box, page4OptionC2Box, page5OptionC2Box, page6OptionC2Box, page7OptionC2Box, page8OptionC2Box, page9OptionC2Box };
        TagWithGroup(optionC2Boxes);
        optionD1Boxes = new CheckBox[] { page1OptionD1Box, page2OptionD1Box, page3OptionD1Box, page4OptionD1Box, page5OptionD1Box, page6OptionD1Box, page7OptionD1Box, page8OptionD1Box, page9OptionD1Box };
        TagWithGroup(optionD1Boxes);
        optionD2Boxes = new CheckBox[] { page1OptionD2Box, page2OptionD2Box, page3OptionD2Box, page4OptionD2Box, page5OptionD2Box, page6OptionD2Box, page7OptionD2Box, page8OptionD2Box, page9OptionD2Box };
        TagWithGroup(optionD2Boxes);
    }

    // Properties
    
    public IButtonControl DefaultButton
    {
        get
        {
            return null;
        }
    }

    public int SelectedPage
    {
        get
        {
            return -1;
        }
    }

    /// <summary>
    /// Accepts the value and ignores it.
    /// </summary>
    public new void Handle(int value)
    {
    }

    public MainForm MainWindow
    {
        get
        {
            return mainForm;
        }
    }

    /// <summary>
    /// Stores the window that MainWindow returns; null is rejected with ArgumentNullException
    /// before anything changes.
    /// </summary>
    public new void Handle(MainForm value)
    {
        if (value == null)
        {
            throw new ArgumentNullException("value");
        }
        mainForm = value;
    }

    public SampleLibrary Library
    {
        get
        {
            return library;
        }
    }

    /// <summary>
    /// Null is allowed: RefreshView then binds nothing, and the writing handlers stop because each
    /// tests library first.
    /// </summary>
    public new void Handle(SampleLibrary value)
    {
        library = value;
        RefreshView();
    }

    // Methods

    private void OnOptionCheckedChanged(object objsend, EventArgs e)
    {
        // Runs for any of the 90 option boxes. It first unchecks the boxes that cannot be combined
        // with the one that changed, then re-encodes that page's whole row into one byte; changes
        // made by code return here at once.
        if (updating)
        {
            return;
        }
        CheckBox cb = (CheckBox)objsend;
        // Every box wired to this handler was tagged in the constructor, so one branch below
        // always matches and loc becomes the page index 0 to 8.
        int loc = -1;
        // Exclusion rules below: A1/A2, B1/B2 and C1/C2 are pairs. D1 and D2 each exclude all
        // other D boxes, while D3 and D4 exclude only D1 and D2, so D3 and D4 may be checked
        // together.
        updating = true;
        if (cb.Tag == optionA1Boxes)
        {
            loc = IndexOf(optionA1Boxes, cb);
            // Unchecking a box that was checked raises this handler again for that box, which
            // returns at once because updating is set. This call recomputes from every box
            // afterwards, so the last write matches what is shown.
            optionA2Boxes[loc].Checked = false;
        }
        else if (cb.Tag == optionA2Boxes)
        {
            loc = IndexOf(optionA2Boxes, cb);
            optionA1Boxes[loc].Checked = false;
        }
        else if (cb.Tag == optionD3Boxes)
        {
            loc = IndexOf(optionD3Boxes, cb);
            optionD1Boxes[loc].Checked = false;
            optionD2Boxes[loc].Checked = false;
        }
        else if (cb.Tag == optionB1Boxes)
        {
            loc = IndexOf(optionB1Boxes, cb);
            optionB2Boxes[loc].Checked = false;
        }
        else if (cb.Tag == optionB2Boxes)
        {
            loc = IndexOf(optionB2Boxes, cb);
            optionB1Boxes[loc].Checked = false;
        }
        else if (cb.Tag == optionD4Boxes)
        {
            loc = IndexOf(optionD4Boxes, cb);
            optionD1Boxes[loc].Checked = false;
            optionD2Boxes[loc].Checked = false;
        }
        else if (cb.Tag == optionC1Boxes)
        {
            loc = IndexOf(optionC1Boxes, cb);
            optionC2Boxes[loc].Checked = false;
        }
        else if (cb.Tag == optionC2Boxes)
        {
            loc = IndexOf(optionC2Boxes, cb);
            optionC1Boxes[loc].Checked = false;
        }
        else if (cb.Tag == optionD1Boxes)
        {
            loc = IndexOf(optionD1Boxes, cb);
            optionD3Boxes[loc].Checked = false;
            optionD4Boxes[loc].Checked = false;
            optionD2Boxes[loc].Checked = false;
        }
        else if (cb.Tag == optionD2Boxes)
        {
            loc = IndexOf(optionD2Boxes, cb);
            optionD3Boxes[loc].Checked = false;
            optionD4Boxes[loc].Checked = false;
            optionD1Boxes[loc].Checked = false;
        }
        updating = false;
        // The row is packed as a sum of weighted choices: A adds 0, 1 or 2; B adds 0, 3 or 6; C
        // adds 0, 9 or 18; D adds 0 to 135 in steps of 27. For example A2, B1 and both D3 and D4
        // give 2 + 3 + 135 = 140, and the largest code, 2 + 6 + 18 + 135 = 161, still fits in a
        // byte.
        byte v = 0x00;
        if (optionA1Boxes[loc].Checked)
        {
            v += 1;
        }
        else if (optionA2Boxes[loc].Checked)
        {
            v += 2;
        }
        if (optionB1Boxes[loc].Checked)
        {
            v += 3;
        }
        else if (optionB2Boxes[loc].Checked)
        {
            v += 6;
        }
        if (optionC1Boxes[loc].Checked)
        {
            v += 9;
        }
        else if (optionC2Boxes[loc].Checked)
        {
            v += 18;
        }
        if (optionD1Boxes[loc].Checked)
        {
            v += 27;
        }
        else if (optionD2Boxes[loc].Checked)
        {
            v += 54;
        }
        else if (optionD3Boxes[loc].Checked && !optionD4Boxes[loc].Checked)
        {
            v += 81;
        }
        else if (!optionD3Boxes[loc].Checked && optionD4Boxes[loc].Checked)
        {
            v += 108;
        }
        else if (optionD3Boxes[loc].Checked && optionD4Boxes[loc].Checked)
        {
            v += 135;
        }
        // Without a library the exclusion above still shows on screen, but nothing is stored.
        if (library == null)
        {
            return;
        }
        // Pages 1 to 8 map to offsets 145 to 152, and page 9 (index 8) uses 157, the same offsets
        // that RefreshView passes to LoadOptionRow.
        if (loc < 8)
        {
            library.SetByte(145 + loc, v);
        }
        else
        {
            library.SetByte(157, v);
        }
        library.Invalidate();
    }

    private void OnValueCheckBoxCheckedChanged(object sender, EventArgs e)
    {
        // Tag holds the paired number box set by BindValue; before the first binding it is null,
        // hence the null check below.
        CheckBox cb = (CheckBox)sender;
        NumericUpDown nud = (NumericUpDown)cb.Tag;
        if (library != null)
        {
            if (!updating)
            {
                // A user toggle sets the number to 0 or 1, and that assignment raises
                // OnUpDownValueChanged, which stores the byte; during RefreshView the number
                // already holds the stored value and is left alone.
                if (!cb.Checked)
                {
                    nud.Value = 0;
                }
                else
                {
                    nud.Value = 1;
                }
            }
        }
        if (nud != null)
        {
            // The number box can be used only while its check box is both ticked and enabled;
            // OnValueCheckBoxEnabledChanged applies the same rule when Enabled changes.
            nud.Enabled = cb.Checked && cb.Enabled;
        }
    }

    private void OnValueCheckBoxEnabledChanged(object sender, EventArgs e)
    {
        CheckBox cb = (CheckBox)sender;
        NumericUpDown nud = (NumericUpDown)cb.Tag;
        if (nud != null)
        {
            nud.Enabled = cb.Checked && cb.Enabled;
        }
    }

    private void OnModeSelectedIndexChanged(object sender, EventArgs e)
    {
        if (library != null && !updating)
        {
            // The list position itself is stored as the byte, which is the form BindComboBox reads
            // back as an index; the target offset comes from Tag.
            byte v = (byte)((ComboBox)sender).SelectedIndex;
            library.SetByte((int)((ComboBox)sender).Tag, v);
            library.Invalidate();
        }
    }

    /// <summary>
    /// Compares by reference rather than Equals and returns -1 when cb is not in the array.
    /// </summary>
    private static int IndexOf(CheckBox[] checkboxes, CheckBox cb)
    {
        for (int i = 0; i < checkboxes.Length; i ++)
        {
            if (object.ReferenceEquals(checkboxes[i], cb))
            {
                return i;
            }
        }
        return -1;
    }
    
    private void OnFlagCheckedChanged(object sender, EventArgs e)
    {
        if (library != null && !updating)
        {
            CheckBox cb = (CheckBox)sender;
            BitTag tg = (BitTag)cb.Tag;
            // Read-modify-write of one bit, so the other flags sharing the byte keep their values.
            // Example: byte 153 holding 0x05 becomes 0x07 when page2FlagBox (bit 1) is ticked, and
            // 0x06 when page1FlagBox (bit 0) is then unticked.
            byte v = library.GetByteOrDefault(tg.Index);
            if (cb.Checked)
            {
                v |= (byte)(1 << tg.BitIndex);
            }
            else
            {
                v &= (byte)(~(1 << tg.BitIndex));
            }
            library.SetByte(tg.Index, v);
            library.Invalidate();
        }
    }

    private void OnUpDownValueChanged(object sender, EventArgs e)
    {
        if (library != null && !updating)
        {
            NumericUpDown nud = (NumericUpDown)sender;
            // Used by both level and value number boxes; Tag is the offset set in BindLevel or
            // BindValue. The decimal value is cast to a byte, and each control's Maximum of 31,
            // 250 or 255 keeps it within byte range.
            int tag = (int)nud.Tag;
            byte v = (byte)nud.Value;
            library.SetByte(tag, v);
            library.Invalidate();
        }
    }

    private static void TagWithGroup(CheckBox[] checkboxes)
    {
        foreach (CheckBox i in checkboxes)
        {
            i.Tag = checkboxes;
        }
    }

    private void OnTrackBarValueChanged(object sender, EventArgs e)
    {
        if (library != null && !updating)
        {
            TrackBar tb = (TrackBar)sender;
            // Writes the same offset as its partner number box from BindLevel, so either control
            // of a pair can change the byte.
            int tag = (int)tb.Tag;
            byte v = (byte)tb.Value;
            library.SetByte(tag, v);
            library.Invalidate();
        }
    }

    private void LoadOptionRow(int index, int id)
    {
        // Reverses the encoding in OnOptionCheckedChanged. All ten boxes are cleared, then each
        // ladder takes the largest weight that fits, from D down to A, and subtracts it. Example:
        // 140 is at least 135, so D3 and D4 are ticked with 5 left; 5 is below 9 and at least 3,
        // so B1 is ticked with 2 left, which ticks A2.
        byte val = library.GetByteOrDefault(id);
        // These assignments raise OnOptionCheckedChanged, which returns at once because
        // LoadOptionRow is only called from RefreshView while updating is raised.
        optionA1Boxes[index].Checked = false;
        optionA2Boxes[index].Checked = false;
        optionB1Boxes[index].Checked = false;
        optionB2Boxes[index].Checked = false;
        optionC1Boxes[index].Checked = false;
        optionC2Boxes[index].Checked = false;
        optionD1Boxes[index].Checked = false;
        optionD2Boxes[index].Checked = false;
        optionD3Boxes[index].Checked = false;
        optionD4Boxes[index].Checked = false;
        // Whatever no weight can absorb is dropped: 200 decodes as D3 and D4, C2, B2 and A2 with
        // 39 left over, and re-encoding those boxes gives 161.
        if (val >= 135)
        {
            val -= 135;
            optionD4Boxes[index].Checked = true;
            optionD3Boxes[index].Checked = true;
        }
        else if (val >= 108)
        {
            val -= 108;
            optionD4Boxes[index].Checked = true;
        }
        else if (val >= 81)
        {
            val -= 81;
            optionD3Boxes[index].Checked = true;
        }
        else if (val >= 54)
        {
            val -= 54;
            optionD2Boxes[index].Checked = true;
        }
        else if (val >= 27)
        {
            val -= 27;
            optionD1Boxes[index].Checked = true;
        }
        if (val >= 18)
        {
            val -= 18;
            optionC2Boxes[index].Checked = true;
        }
        else if (val >= 9)
        {
            val -= 9;
            optionC1Boxes[index].Checked = true;
        }
        if (val >= 6)
        {
            val -= 6;
            optionB2Boxes[index].Checked = true;
        }
        else if (val >= 3)
        {
            val -= 3;
            optionB1Boxes[index].Checked = true;
        }
        if (val >= 2)
        {
            val -= 2;
            optionA2Boxes[index].Checked = true;
        }
        else if (val >= 1)
        {
            val -= 1;
            optionA1Boxes[index].Checked = true;
        }
    }

    private void BindLevel(TrackBar tb, NumericUpDown nud, int id)
    {
        // Both controls of the pair get the same offset, so both handlers write the same byte. The
        // stored byte must not exceed either control's Maximum (31 or 255 as set in
        // InitializeComponent), because TrackBar and NumericUpDown reject values out of range.
        tb.Tag = id;
        nud.Tag = id;
        byte v = library.GetByteOrDefault(id);
        tb.Value = v;
        nud.Value = v;
    }

    private void BindValue(CheckBox cb, NumericUpDown nud, int id)
    {
        // The check box's Tag holds the number box and the number box's Tag holds the offset. Tag
        // must be set before Checked, because setting Checked raises
        // OnValueCheckBoxCheckedChanged, which reads it. A stored zero shows as unticked.
        cb.Tag = nud;
        nud.Tag = id;
        byte v = library.GetByteOrDefault(id);
        cb.Checked = v > 0x00;
        nud.Value = v;
    }

    private void BindComboBox(ComboBox cb, int id)
    {
        cb.Tag = id;
        byte val = library.GetByteOrDefault(id);
        // A byte past the end of the list clears the selection (-1) instead of failing; each mode
        // list here has twelve entries, so values 0 to 11 select an item.
        if (val >= cb.Items.Count)
        {
            cb.SelectedIndex = -1;
        }
        else
        {
            cb.SelectedIndex = val;
        }
    }

    public void RefreshView()
    {
        // Re-entry guard: a call made while an update is running is ignored, and the finally block
        // lowers the flag even if a bind throws.
        if (updating)
        {
            return;
        }
        updating = true;
        try
        {
            if (library != null)
            {
                // These calls also assign the Tags that the handlers read, so the first refresh
                // with a library must happen before any edit can be stored.
                BindValue(page3ValueCheckBox, page3ValueUpDown, 117);
                BindValue(page4ValueCheckBox, page4ValueUpDown, 118);
                BindValue(page5ValueCheckBox, page5ValueUpDown, 119);
                BindValue(page6ValueCheckBox, page6ValueUpDown, 120);
                BindValue(page7ValueCheckBox, page7ValueUpDown, 129);
                BindValue(page8ValueCheckBox, page8ValueUpDown, 130);
                BindLevel(page1LevelTrackBar, page1LevelUpDown, 52);
                // Pages 1 and 2 are bound to the same offset 52, so their two sliders show and
                // edit one shared value.
                BindLevel(page2LevelTrackBar, page2LevelUpDown, 52);
                BindLevel(page3LevelTrackBar, page3LevelUpDown, 54);
                BindLevel(page4LevelTrackBar, page4LevelUpDown, 55);
                BindLevel(page9LevelTrackBar, page9LevelUpDown, 53);
                BindComboBox(page5ModeComboBox, 460);
                BindLevel(page5LevelTrackBar, page5LevelUpDown, 461);
                BindComboBox(page6ModeComboBox, 462);
                BindLevel(page6LevelTrackBar, page6LevelUpDown, 463);
                BindComboBox(page7ModeComboBox, 464);
                BindLevel(page7LevelTrackBar, page7LevelUpDown, 465);
                BindComboBox(page8ModeComboBox, 466);
                BindLevel(page8LevelTrackBar, page8LevelUpDown, 467);
                LoadOptionRow(0, 145);
                LoadOptionRow(1, 146);
                LoadOptionRow(2, 147);
                LoadOptionRow(3, 148);
                LoadOptionRow(4, 149);
                LoadOptionRow(5, 150);
                LoadOptionRow(6, 151);
                LoadOptionRow(7, 152);
                LoadOptionRow(8, 157);
                // Byte 153 holds one bit per page for pages 1 to 8, from bit 0 for page 1 to bit 7
                // for page 8; each box's BitTag records its bit for OnFlagCheckedChanged.
                byte val = library.GetByteOrDefault(153);
                page1FlagBox.Checked = (val & 1) != 0;
                page1FlagBox.Tag = new BitTag(153, 0);
                page2FlagBox.Checked = (val & 2) != 0;
                page2FlagBox.Tag = new BitTag(153, 1);
                page3FlagBox.Checked = (val & 4) != 0;
                page3FlagBox.Tag = new BitTag(153, 2);
                page4FlagBox.Checked = (val & 8) != 0;
                page4FlagBox.Tag = new BitTag(153, 3);
                page5FlagBox.Checked = (val & 16) != 0;
                page5FlagBox.Tag = new BitTag(153, 4);
                page6FlagBox.Checked = (val & 32) != 0;
                page6FlagBox.Tag = new BitTag(153, 5);
                page7FlagBox.Checked = (val & 64) != 0;
                page7FlagBox.Tag = new BitTag(153, 6);
                page8FlagBox.Checked = (val & 128) != 0;
                page8FlagBox.Tag = new BitTag(153, 7);
                // Page 9 has four flags in bits 0 to 3 of byte 156; bits 4 to 7 have no box, and
                // OnFlagCheckedChanged leaves them unchanged.
                val = library.GetByteOrDefault(156);
                page9Flag0Box.Checked = (val & 1) != 0;
                page9Flag0Box.Tag = new BitTag(156, 0);
                page9Flag1Box.Checked = (val & 2) != 0;
                page9Flag1Box.Tag = new BitTag(156, 1);
                page9Flag2Box.Checked = (val & 4) != 0;
                page9Flag2Box.Tag = new BitTag(156, 2);
                page9Flag3Box.Checked = (val & 8) != 0;
                page9Flag3Box.Tag = new BitTag(156, 3);
            }
        }
        finally
        {
            updating = false;
        }
    }

    
    /// <summary>
    /// Disposes the component container only on an explicit Dispose, not during finalization, and
    /// then lets the base control release its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the nine tab pages and their controls, applies layout and text from the ConfigPanel
    /// resources and wires each control to the handlers above. Initial values, such as sliders at
    /// 31 or 255 and page 9's first two flags ticked, are set before the handlers are attached, so
    /// building the panel stores nothing, and RefreshView replaces these values once a library is
    /// attached.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigPanel));
        this.page1Container = new System.Windows.Forms.ToolStripContainer();
        this.page1InnerContainer = new System.Windows.Forms.ToolStripContainer();
        this.page1GroupBox = new System.Windows.Forms.GroupBox();
        this.page1FlagBox = new System.Windows.Forms.CheckBox();
        this.page1OptionD2Box = new System.Windows.Forms.CheckBox();
        this.page1OptionD1Box = new System.Windows.Forms.CheckBox();
        this.page1OptionC2Box = new System.Windows.Forms.CheckBox();
        this.page1OptionC1Box = new System.Windows.Forms.CheckBox();
        this.page1OptionD4Box = new System.Windows.Forms.CheckBox();
        this.page1OptionB2Box = new System.Windows.Forms.CheckBox();
        this.page1OptionB1Box = new System.Windows.Forms.CheckBox();
        this.page1OptionD3Box = new System.Windows.Forms.CheckBox();
        this.page1OptionA2Box = new System.Windows.Forms.CheckBox();
        this.page1OptionA1Box = new System.Windows.Forms.CheckBox();
        this.page1LevelUpDown = new System.Windows.Forms.NumericUpDown();
        this.page1LevelTrackBar = new TransparentTrackBar();
        this.page1LevelLabel = new System.Windows.Forms.Label();
        this.page2Container = new System.Windows.Forms.ToolStripContainer();
        this.page2GroupBox = new System.Windows.Forms.GroupBox();
        this.page2FlagBox = new System.Windows.Forms.CheckBox();
        this.page2OptionD2Box = new System.Windows.Forms.CheckBox();
        this.page2OptionD1Box = new System.Windows.Forms.CheckBox();
        this.page2OptionC2Box = new System.Windows.Forms.CheckBox();
        this.page2OptionC1Box = new System.Windows.Forms.CheckBox();
        this.page2OptionD4Box = new System.Windows.Forms.CheckBox();
        this.page2OptionB2Box = new System.Windows.Forms.CheckBox();
        this.page2OptionB1Box = new System.Windows.Forms.CheckBox();
        this.page2OptionD3Box = new System.Windows.Forms.CheckBox();
        this.page2OptionA2Box = new System.Windows.Forms.CheckBox();
        this.page2OptionA1Box = new System.Windows.Forms.CheckBox();
        this.page2LevelUpDown = new System.Windows.Forms.NumericUpDown();
        this.page2LevelLabel = new System.Windows.Forms.Label();
        this.page2LevelTrackBar = new TransparentTrackBar();
        this.page3Container = new System.Windows.Forms.ToolStripContainer();
        this.page3GroupBox = new System.Windows.Forms.GroupBox();
        this.page3FlagBox = new System.Windows.Forms.CheckBox();
        this.page3OptionD2Box = new System.Windows.Forms.CheckBox();
        this.page3OptionD1Box = new System.Windows.Forms.CheckBox();
        this.page3OptionC2Box = new System.Windows.Forms.CheckBox();
        this.page3OptionC1Box = new System.Windows.Forms.CheckBox();
        this.page3OptionD4Box = new System.Windows.Forms.CheckBox();
        this.page3OptionB2Box = new System.Windows.Forms.CheckBox();
        this.page3OptionB1Box = new System.Windows.Forms.CheckBox();
        this.page3OptionD3Box = new System.Windows.Forms.CheckBox();
        this.page3OptionA2Box = new System.Windows.Forms.CheckBox();
        this.page3OptionA1Box = new System.Windows.Forms.CheckBox();
        this.page3LevelLabel = new System.Windows.Forms.Label();
        this.page3LevelTrackBar = new TransparentTrackBar();
        this.page3LevelUpDown = new System.Windows.Forms.NumericUpDown();
        this.page3ValueCheckBox = new System.Windows.Forms.CheckBox();
        this.page3ValueUpDown = new System.Windows.Forms.NumericUpDown();
        this.page4Container = new System.Windows.Forms.ToolStripContainer();
        this.page4GroupBox = new System.Windows.Forms.GroupBox();
        this.page4FlagBox = new System.Windows.Forms.CheckBox();
        this.page4OptionD2Box = new System.Windows.Forms.CheckBox();
        this.page4OptionD1Box = new System.Windows.Forms.CheckBox();
        this.page4OptionC2Box = new System.Windows.Forms.CheckBox();
        this.page4OptionC1Box = new System.Windows.Forms.CheckBox();
        this.page4OptionD4Box = new System.Windows.Forms.CheckBox();
        this.page4OptionB2Box = new System.Windows.Forms.CheckBox();
        this.page4OptionB1Box = new System.Windows.Forms.CheckBox();
        this.page4OptionD3Box = new System.Windows.Forms.CheckBox();
        this.page4OptionA2Box = new System.Windows.Forms.CheckBox();
        this.page4OptionA1Box = new System.Windows.Forms.CheckBox();
        this.page4LevelUpDown = new System.Windows.Forms.NumericUpDown();
        this.page4LevelLabel = new System.Windows.Forms.Label();
        this.page4LevelTrackBar = new TransparentTrackBar();
        this.page4ValueUpDown = new System.Windows.Forms.NumericUpDown();
        this.page4ValueCheckBox = new System.Windows.Forms.CheckBox();
        this.page5Container = new System.Windows.Forms.ToolStripContainer();
        this.page5GroupBox = new System.Windows.Forms.GroupBox();
        this.page5ModeLabel = new System.Windows.Forms.Label();
        this.page5ModeComboBox = new System.Windows.Forms.ComboBox();
        this.page5LevelUpDown = new System.Windows.Forms.NumericUpDown();
        this.page5LevelTrackBar = new TransparentTrackBar();
        this.page5LevelLabel = new System.Windows.Forms.Label();
        this.page5FlagBox = new System.Windows.Forms.CheckBox();
        this.page5OptionD2Box = new System.Windows.Forms.CheckBox();
        this.page5OptionD1Box = new System.Windows.Forms.CheckBox();
        this.page5OptionC2Box = new System.Windows.Forms.CheckBox();
        this.page5OptionC1Box = new System.Windows.Forms.CheckBox();
        this.page5OptionD4Box = new System.Windows.Forms.CheckBox();
        this.page5OptionB2Box = new System.Windows.Forms.CheckBox();
        this.page5OptionB1Box = new System.Windows.Forms.CheckBox();
        this.page5OptionD3Box = new System.Windows.Forms.CheckBox();
        this.page5OptionA2Box = new System.Windows.Forms.CheckBox();
        this.page5OptionA1Box = new System.Windows.Forms.CheckBox();
        this.page5ValueCheckBox = new System.Windows.Forms.CheckBox();
        this.page5ValueUpDown = new System.Windows.Forms.NumericUpDown();
        this.page6Container = new System.Windows.Forms.ToolStripContainer();
        this.page6GroupBox = new System.Windows.Forms.GroupBox();
        this.page6ModeLabel = new System.Windows.Forms.Label();
        this.page6ModeComboBox = new System.Windows.Forms.ComboBox();
        this.page6LevelUpDown = new System.Windows.Forms.NumericUpDown();
        this.page6LevelTrackBar = new TransparentTrackBar();
        this.page6LevelLabel = new System.Windows.Forms.Label();
        this.page6FlagBox = new System.Windows.Forms.CheckBox();
        this.page6OptionD2Box = new System.Windows.Forms.CheckBox();
        this.page6OptionD1Box = new System.Windows.Forms.CheckBox();
        this.page6OptionC2Box = new System.Windows.Forms.CheckBox();
        this.page6OptionC1Box = new System.Windows.Forms.CheckBox();
        this.page6OptionD4Box = new System.Windows.Forms.CheckBox();
        this.page6OptionB2Box = new System.Windows.Forms.CheckBox();
        this.page6OptionB1Box = new System.Windows.Forms.CheckBox();
        this.page6OptionD3Box = new System.Windows.Forms.CheckBox();
        this.page6OptionA2Box = new System.Windows.Forms.CheckBox();
        this.page6OptionA1Box = new System.Windows.Forms.CheckBox();
        this.page6ValueCheckBox = new System.Windows.Forms.CheckBox();
        this.page6ValueUpDown = new System.Windows.Forms.NumericUpDown();
        this.page7Container = new System.Windows.Forms.ToolStripContainer();
        this.page7GroupBox = new System.Windows.Forms.GroupBox();
        this.page7ModeLabel = new System.Windows.Forms.Label();
        this.page7ModeComboBox = new System.Windows.Forms.ComboBox();
        this.page7LevelUpDown = new System.Windows.Forms.NumericUpDown();
        this.page7LevelTrackBar = new TransparentTrackBar();
        this.page7LevelLabel = new System.Windows.Forms.Label();
        this.page7FlagBox = new System.Windows.Forms.CheckBox();
        this.page7OptionD2Box = new System.Windows.Forms.CheckBox();
        this.page7OptionD1Box = new System.Windows.Forms.CheckBox();
        this.page7OptionC2Box = new System.Windows.Forms.CheckBox();
        this.page7OptionC1Box = new System.Windows.Forms.CheckBox();
        this.page7OptionD4Box = new System.Windows.Forms.CheckBox();
        this.page7OptionB2Box = new System.Windows.Forms.CheckBox();
        this.page7OptionB1Box = new System.Windows.Forms.CheckBox();
        this.page7OptionD3Box = new System.Windows.Forms.CheckBox();
        this.page7OptionA2Box = new System.Windows.Forms.CheckBox();
        this.page7OptionA1Box = new System.Windows.Forms.CheckBox();
        this.page7ValueCheckBox = new System.Windows.Forms.CheckBox();
        this.page7ValueUpDown = new System.Windows.Forms.NumericUpDown();
        this.page8Container = new System.Windows.Forms.ToolStripContainer();
        this.page8GroupBox = new System.Windows.Forms.GroupBox();
        this.page8ModeLabel = new System.Windows.Forms.Label();
        this.page8ModeComboBox = new System.Windows.Forms.ComboBox();
        this.page8LevelUpDown = new System.Windows.Forms.NumericUpDown();
        this.page8LevelTrackBar = new TransparentTrackBar();
        this.page8LevelLabel = new System.Windows.Forms.Label();
        this.page8FlagBox = new System.Windows.Forms.CheckBox();
        this.page8OptionD2Box = new System.Windows.Forms.CheckBox();
        this.page8OptionD1Box = new System.Windows.Forms.CheckBox();
        this.page8OptionC2Box = new System.Windows.Forms.CheckBox();
        this.page8OptionC1Box = new System.Windows.Forms.CheckBox();
        this.page8OptionD4Box = new System.Windows.Forms.CheckBox();
        this.page8OptionB2Box = new System.Windows.Forms.CheckBox();
        this.page8OptionB1Box = new System.Windows.Forms.CheckBox();
        this.page8OptionD3Box = new System.Windows.Forms.CheckBox();
        this.page8OptionA2Box = new System.Windows.Forms.CheckBox();
        this.page8OptionA1Box = new System.Windows.Forms.CheckBox();
        this.page8ValueCheckBox = new System.Windows.Forms.CheckBox();
        this.page8ValueUpDown = new System.Windows.Forms.NumericUpDown();
        this.page9Container = new System.Windows.Forms.ToolStripContainer();
        this.page9GroupBox = new System.Windows.Forms.GroupBox();
        this.page9Flag3Box = new System.Windows.Forms.CheckBox();
        this.page9Flag2Box = new System.Windows.Forms.CheckBox();
        this.page9Flag1Box = new System.Windows.Forms.CheckBox();
        this.page9Flag0Box = new System.Windows.Forms.CheckBox();
        this.page9OptionD2Box = new System.Windows.Forms.CheckBox();
        this.page9OptionD1Box = new System.Windows.Forms.CheckBox();
        this.page9OptionC2Box = new System.Windows.Forms.CheckBox();
        this.page9OptionC1Box = new System.Windows.Forms.CheckBox();
        this.page9OptionD4Box = new System.Windows.Forms.CheckBox();
        this.page9OptionB2Box = new System.Windows.Forms.CheckBox();
        this.page9OptionB1Box = new System.Windows.Forms.CheckBox();
        this.page9OptionD3Box = new System.Windows.Forms.CheckBox();
        this.page9OptionA2Box = new System.Windows.Forms.CheckBox();
        this.page9OptionA1Box = new System.Windows.Forms.CheckBox();
        this.page9LevelUpDown = new System.Windows.Forms.NumericUpDown();
        this.page9LevelLabel = new System.Windows.Forms.Label();
        this.page9LevelTrackBar = new TransparentTrackBar();
        this.pagesTabControl = new System.Windows.Forms.TabControl();
        this.page1TabPage = new System.Windows.Forms.TabPage();
        this.page2TabPage = new System.Windows.Forms.TabPage();
        this.page3TabPage = new System.Windows.Forms.TabPage();
        this.page4TabPage = new System.Windows.Forms.TabPage();
        this.page5TabPage = new System.Windows.Forms.TabPage();
        this.page6TabPage = new System.Windows.Forms.TabPage();
        this.page7TabPage = new System.Windows.Forms.TabPage();
        this.page8TabPage = new System.Windows.Forms.TabPage();
        this.page9TabPage = new System.Windows.Forms.TabPage();

        this.page1Container.ContentPanel.SuspendLayout();
        this.page1Container.SuspendLayout();
        this.page1InnerContainer.ContentPanel.SuspendLayout();
        this.page1InnerContainer.SuspendLayout();
        this.page1GroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.page1LevelUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.page1LevelTrackBar)).BeginInit();
        this.page2Container.ContentPanel.SuspendLayout();
        this.page2Container.SuspendLayout();
        this.page2GroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.page2LevelUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.page2LevelTrackBar)).BeginInit();
        this.page3Container.ContentPanel.SuspendLayout();
        this.page3Container.SuspendLayout();
        this.page3GroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.page3LevelTrackBar)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.page3LevelUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.page3ValueUpDown)).BeginInit();
        this.page4Container.ContentPanel.SuspendLayout();
        this.page4Container.SuspendLayout();
        this.page4GroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.page4LevelUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.page4LevelTrackBar)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.page4ValueUpDown)).BeginInit();
        this.page5Container.ContentPanel.SuspendLayout();
        this.page5Container.SuspendLayout();
        this.page5GroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.page5LevelUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.page5LevelTrackBar)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.page5ValueUpDown)).BeginInit();
        this.page6Container.ContentPanel.SuspendLayout();
        this.page6Container.SuspendLayout();
        this.page6GroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.page6LevelUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.page6LevelTrackBar)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.page6ValueUpDown)).BeginInit();
        this.page7Container.ContentPanel.SuspendLayout();
        this.page7Container.SuspendLayout();
        this.page7GroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.page7LevelUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.page7LevelTrackBar)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.page7ValueUpDown)).BeginInit();
        this.page8Container.ContentPanel.SuspendLayout();
        this.page8Container.SuspendLayout();
        this.page8GroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.page8LevelUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.page8LevelTrackBar)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.page8ValueUpDown)).BeginInit();
        this.page9Container.ContentPanel.SuspendLayout();
        this.page9Container.SuspendLayout();
        this.page9GroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.page9LevelUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.page9LevelTrackBar)).BeginInit();
        this.pagesTabControl.SuspendLayout();
        this.page1TabPage.SuspendLayout();
        this.page2TabPage.SuspendLayout();
        this.page3TabPage.SuspendLayout();
        this.page4TabPage.SuspendLayout();
        this.page5TabPage.SuspendLayout();
        this.page6TabPage.SuspendLayout();
        this.page7TabPage.SuspendLayout();
        this.page8TabPage.SuspendLayout();
        this.page9TabPage.SuspendLayout();
        this.SuspendLayout();
        // 
        // page1Container
        // 
        this.page1Container.BottomToolStripPanelVisible = false;
        // 
        // page1Container.ContentPanel
        // 
        this.page1Container.ContentPanel.Controls.Add(this.page1InnerContainer);
        this.page1Container.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
        resources.ApplyResources(this.page1Container.ContentPanel, "ddr");
        resources.ApplyResources(this.page1Container, "ddb");
        this.page1Container.LeftToolStripPanelVisible = false;
        this.page1Container.Name = "ddb";
        this.page1Container.RightToolStripPanelVisible = false;
        this.page1Container.TopToolStripPanelVisible = false;
        // 
        // page1InnerContainer
        // 
        this.page1InnerContainer.BottomToolStripPanelVisible = false;
        // 
        // page1InnerContainer.ContentPanel
        // 
        this.page1InnerContainer.ContentPanel.Controls.Add(this.page1GroupBox);
        this.page1InnerContainer.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
        resources.ApplyResources(this.page1InnerContainer.ContentPanel, "cwj");
        resources.ApplyResources(this.page1InnerContainer, "ddu");
        this.page1InnerContainer.LeftToolStripPanelVisible = false;
        this.page1InnerContainer.Name = "ddu";
        this.page1InnerContainer.RightToolStripPanelVisible = false;
        this.page1InnerContainer.TopToolStripPanelVisible = false;
        // 
        // page1GroupBox
        // 
        this.page1GroupBox.Controls.Add(this.page1FlagBox);
        this.page1GroupBox.Controls.Add(this.page1OptionD2Box);
        this.page1GroupBox.Controls.Add(this.page1OptionD1Box);
        this.page1GroupBox.Controls.Add(this.page1OptionC2Box);
        this.page1GroupBox.Controls.Add(this.page1OptionC1Box);
        this.page1GroupBox.Controls.Add(this.page1OptionD4Box);
        this.page1GroupBox.Controls.Add(this.page1OptionB2Box);
        this.page1GroupBox.Controls.Add(this.page1OptionB1Box);
        this.page1GroupBox.Controls.Add(this.page1OptionD3Box);
        this.page1GroupBox.Controls.Add(this.page1OptionA2Box);
        this.page1GroupBox.Controls.Add(this.page1OptionA1Box);
        this.page1GroupBox.Controls.Add(this.page1LevelUpDown);
        this.page1GroupBox.Controls.Add(this.page1LevelTrackBar);
        this.page1GroupBox.Controls.Add(this.page1LevelLabel);
        resources.ApplyResources(this.page1GroupBox, "cwk");
        this.page1GroupBox.Name = "cwk";
        this.page1GroupBox.TabStop = false;
        // 
        // page1FlagBox
        // 
        resources.ApplyResources(this.page1FlagBox, "dbd");
        this.page1FlagBox.Name = "dbd";
        this.page1FlagBox.UseVisualStyleBackColor = true;
        this.page1FlagBox.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
        // 
        // page1OptionD2Box
        // 
        resources.ApplyResources(this.page1OptionD2Box, "daj");
        this.page1OptionD2Box.Name = "daj";
        this.page1OptionD2Box.UseVisualStyleBackColor = true;
        this.page1OptionD2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page1OptionD1Box
        // 
        resources.ApplyResources(this.page1OptionD1Box, "dak");
        this.page1OptionD1Box.Name = "dak";
        this.page1OptionD1Box.UseVisualStyleBackColor = true;
        this.page1OptionD1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page1OptionC2Box
        // 
        resources.ApplyResources(this.page1OptionC2Box, "dal");
        this.page1OptionC2Box.Name = "dal";
        this.page1OptionC2Box.UseVisualStyleBackColor = true;
        this.page1OptionC2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page1OptionC1Box
        // 
        resources.ApplyResources(this.page1OptionC1Box, "dam");
        this.page1OptionC1Box.Name = "dam";
        this.page1OptionC1Box.UseVisualStyleBackColor = true;
        this.page1OptionC1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page1OptionD4Box
        // 
        resources.ApplyResources(this.page1OptionD4Box, "dan");
        this.page1OptionD4Box.Name = "dan";
        this.page1OptionD4Box.UseVisualStyleBackColor = true;
        this.page1OptionD4Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page1OptionB2Box
        // 
        resources.ApplyResources(this.page1OptionB2Box, "dao");
        this.page1OptionB2Box.Name = "dao";
        this.page1OptionB2Box.UseVisualStyleBackColor = true;
        this.page1OptionB2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page1OptionB1Box
        // 
        resources.ApplyResources(this.page1OptionB1Box, "dap");
        this.page1OptionB1Box.Name = "dap";
        this.page1OptionB1Box.UseVisualStyleBackColor = true;
        this.page1OptionB1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page1OptionD3Box
        // 
        resources.ApplyResources(this.page1OptionD3Box, "daq");
        this.page1OptionD3Box.Name = "daq";
        this.page1OptionD3Box.UseVisualStyleBackColor = true;
        this.page1OptionD3Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page1OptionA2Box
        // 
        resources.ApplyResources(this.page1OptionA2Box, "dar");
        this.page1OptionA2Box.Name = "dar";
        this.page1OptionA2Box.UseVisualStyleBackColor = true;
        this.page1OptionA2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page1OptionA1Box
        // 
        resources.ApplyResources(this.page1OptionA1Box, "das");
        this.page1OptionA1Box.Name = "das";
        this.page1OptionA1Box.UseVisualStyleBackColor = true;
        this.page1OptionA1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page1LevelUpDown
        // 
        resources.ApplyResources(this.page1LevelUpDown, "cxs");
        this.page1LevelUpDown.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
        this.page1LevelUpDown.Name = "cxs";
        this.page1LevelUpDown.Value = new decimal(new int[] {
            31,
            0,
            0,
            0});
        this.page1LevelUpDown.ValueChanged += new System.EventHandler(this.OnUpDownValueChanged);
        // 
        // page1LevelTrackBar
        // 
        resources.ApplyResources(this.page1LevelTrackBar, "cxq");
        this.page1LevelTrackBar.BackColor = System.Drawing.SystemColors.Control;
        this.page1LevelTrackBar.Maximum = 31;
        this.page1LevelTrackBar.Name = "cxq";
        this.page1LevelTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
        this.page1LevelTrackBar.Value = 31;
        this.page1LevelTrackBar.ValueChanged += new System.EventHandler(this.OnTrackBarValueChanged);
        // 
        // page1LevelLabel
        // 
        resources.ApplyResources(this.page1LevelLabel, "cxr");
        this.page1LevelLabel.Name = "cxr";
        // 
        // page2Container
        // 
        this.page2Container.BottomToolStripPanelVisible = false;
        // 
        // page2Container.ContentPanel
        // 
        this.page2Container.ContentPanel.Controls.Add(this.page2GroupBox);
        this.page2Container.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
        resources.ApplyResources(this.page2Container.ContentPanel, "cwi");
        resources.ApplyResources(this.page2Container, "ddw");
        this.page2Container.LeftToolStripPanelVisible = false;
        this.page2Container.Name = "ddw";
        this.page2Container.RightToolStripPanelVisible = false;
        this.page2Container.TopToolStripPanelVisible = false;
        // 
        // page2GroupBox
        // 
        this.page2GroupBox.Controls.Add(this.page2FlagBox);
        this.page2GroupBox.Controls.Add(this.page2OptionD2Box);
        this.page2GroupBox.Controls.Add(this.page2OptionD1Box);
        this.page2GroupBox.Controls.Add(this.page2OptionC2Box);
        this.page2GroupBox.Controls.Add(this.page2OptionC1Box);
        this.page2GroupBox.Controls.Add(this.page2OptionD4Box);
        this.page2GroupBox.Controls.Add(this.page2OptionB2Box);
        this.page2GroupBox.Controls.Add(this.page2OptionB1Box);
        this.page2GroupBox.Controls.Add(this.page2OptionD3Box);
        this.page2GroupBox.Controls.Add(this.page2OptionA2Box);
        this.page2GroupBox.Controls.Add(this.page2OptionA1Box);
        this.page2GroupBox.Controls.Add(this.page2LevelUpDown);
        this.page2GroupBox.Controls.Add(this.page2LevelLabel);
        this.page2GroupBox.Controls.Add(this.page2LevelTrackBar);
        resources.ApplyResources(this.page2GroupBox, "cwh");
        this.page2GroupBox.Name = "cwh";
        this.page2GroupBox.TabStop = false;
        // 
        // page2FlagBox
        // 
        resources.ApplyResources(this.page2FlagBox, "dbe");
        this.page2FlagBox.Name = "dbe";
        this.page2FlagBox.UseVisualStyleBackColor = true;
        this.page2FlagBox.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
        // 
        // page2OptionD2Box
        // 
        resources.ApplyResources(this.page2OptionD2Box, "dat");
        this.page2OptionD2Box.Name = "dat";
        this.page2OptionD2Box.UseVisualStyleBackColor = true;
        this.page2OptionD2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page2OptionD1Box
        // 
        resources.ApplyResources(this.page2OptionD1Box, "dau");
        this.page2OptionD1Box.Name = "dau";
        this.page2OptionD1Box.UseVisualStyleBackColor = true;
        this.page2OptionD1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page2OptionC2Box
        // 
        resources.ApplyResources(this.page2OptionC2Box, "dav");
        this.page2OptionC2Box.Name = "dav";
        this.page2OptionC2Box.UseVisualStyleBackColor = true;
        this.page2OptionC2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page2OptionC1Box
        // 
        resources.ApplyResources(this.page2OptionC1Box, "daw");
        this.page2OptionC1Box.Name = "daw";
        this.page2OptionC1Box.UseVisualStyleBackColor = true;
        this.page2OptionC1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page2OptionD4Box
        // 
        resources.ApplyResources(this.page2OptionD4Box, "dax");
        this.page2OptionD4Box.Name = "dax";
        this.page2OptionD4Box.UseVisualStyleBackColor = true;
        this.page2OptionD4Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page2OptionB2Box
        // 
        resources.ApplyResources(this.page2OptionB2Box, "day");
        this.page2OptionB2Box.Name = "day";
        this.page2OptionB2Box.UseVisualStyleBackColor = true;
        this.page2OptionB2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page2OptionB1Box
        // 
        resources.ApplyResources(this.page2OptionB1Box, "daz");
        this.page2OptionB1Box.Name = "daz";
        this.page2OptionB1Box.UseVisualStyleBackColor = true;
        this.page2OptionB1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page2OptionD3Box
        // 
        resources.ApplyResources(this.page2OptionD3Box, "dba");
        this.page2OptionD3Box.Name = "dba";
        this.page2OptionD3Box.UseVisualStyleBackColor = true;
        this.page2OptionD3Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page2OptionA2Box
        // 
        resources.ApplyResources(this.page2OptionA2Box, "dbb");
        this.page2OptionA2Box.Name = "dbb";
        this.page2OptionA2Box.UseVisualStyleBackColor = true;
        this.page2OptionA2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page2OptionA1Box
        // 
        resources.ApplyResources(this.page2OptionA1Box, "dbc");
        this.page2OptionA1Box.Name = "dbc";
        this.page2OptionA1Box.UseVisualStyleBackColor = true;
        this.page2OptionA1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page2LevelUpDown
        // 
        resources.ApplyResources(this.page2LevelUpDown, "cxt");
        this.page2LevelUpDown.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
        this.page2LevelUpDown.Name = "cxt";
        this.page2LevelUpDown.Value = new decimal(new int[] {
            31,
            0,
            0,
            0});
        this.page2LevelUpDown.ValueChanged += new System.EventHandler(this.OnUpDownValueChanged);
        // 
        // page2LevelLabel
        // 
        resources.ApplyResources(this.page2LevelLabel, "cxp");
        this.page2LevelLabel.Name = "cxp";
        // 
        // page2LevelTrackBar
        // 
        resources.ApplyResources(this.page2LevelTrackBar, "cxo");
        this.page2LevelTrackBar.BackColor = System.Drawing.SystemColors.Control;
        this.page2LevelTrackBar.Maximum = 31;
        this.page2LevelTrackBar.Name = "cxo";
        this.page2LevelTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
        this.page2LevelTrackBar.Value = 31;
        this.page2LevelTrackBar.ValueChanged += new System.EventHandler(this.OnTrackBarValueChanged);
        // 
        // page3Container
        // 
        this.page3Container.BottomToolStripPanelVisible = false;
        // 
        // page3Container.ContentPanel
        // 
        this.page3Container.ContentPanel.Controls.Add(this.page3GroupBox);
        this.page3Container.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
        resources.ApplyResources(this.page3Container.ContentPanel, "cwl");
        resources.ApplyResources(this.page3Container, "ddy");
        this.page3Container.LeftToolStripPanelVisible = false;
        this.page3Container.Name = "ddy";
        this.page3Container.RightToolStripPanelVisible = false;
        this.page3Container.TopToolStripPanelVisible = false;
        // 
        // page3GroupBox
        // 
        this.page3GroupBox.Controls.Add(this.page3FlagBox);
        this.page3GroupBox.Controls.Add(this.page3OptionD2Box);
        this.page3GroupBox.Controls.Add(this.page3OptionD1Box);
        this.page3GroupBox.Controls.Add(this.page3OptionC2Box);
        this.page3GroupBox.Controls.Add(this.page3OptionC1Box);
        this.page3GroupBox.Controls.Add(this.page3OptionD4Box);
        this.page3GroupBox.Controls.Add(this.page3OptionB2Box);
        this.page3GroupBox.Controls.Add(this.page3OptionB1Box);
        this.page3GroupBox.Controls.Add(this.page3OptionD3Box);
        this.page3GroupBox.Controls.Add(this.page3OptionA2Box);
        this.page3GroupBox.Controls.Add(this.page3OptionA1Box);
        this.page3GroupBox.Controls.Add(this.page3LevelLabel);
        this.page3GroupBox.Controls.Add(this.page3LevelTrackBar);
        this.page3GroupBox.Controls.Add(this.page3LevelUpDown);
        this.page3GroupBox.Controls.Add(this.page3ValueCheckBox);
        this.page3GroupBox.Controls.Add(this.page3ValueUpDown);
        resources.ApplyResources(this.page3GroupBox, "cwm");
        this.page3GroupBox.Name = "cwm";
        this.page3GroupBox.TabStop = false;
        // 
        // page3FlagBox
        // 
        resources.ApplyResources(this.page3FlagBox, "dbf");
        this.page3FlagBox.Name = "dbf";
        this.page3FlagBox.UseVisualStyleBackColor = true;
        this.page3FlagBox.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
        // 
        // page3OptionD2Box
        // 
        resources.ApplyResources(this.page3OptionD2Box, "cyb");
        this.page3OptionD2Box.Name = "cyb";
        this.page3OptionD2Box.UseVisualStyleBackColor = true;
        this.page3OptionD2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page3OptionD1Box
        // 
        resources.ApplyResources(this.page3OptionD1Box, "cyc");
        this.page3OptionD1Box.Name = "cyc";
        this.page3OptionD1Box.UseVisualStyleBackColor = true;
        this.page3OptionD1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page3OptionC2Box
        // 
        resources.ApplyResources(this.page3OptionC2Box, "cyd");
        this.page3OptionC2Box.Name = "cyd";
        this.page3OptionC2Box.UseVisualStyleBackColor = true;
        this.page3OptionC2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page3OptionC1Box
        // 
        resources.ApplyResources(this.page3OptionC1Box, "cye");
        this.page3OptionC1Box.Name = "cye";
        this.page3OptionC1Box.UseVisualStyleBackColor = true;
        this.page3OptionC1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page3OptionD4Box
        // 
        resources.ApplyResources(this.page3OptionD4Box, "cyf");
        this.page3OptionD4Box.Name = "cyf";
        this.page3OptionD4Box.UseVisualStyleBackColor = true;
        this.page3OptionD4Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page3OptionB2Box
        // 
        resources.ApplyResources(this.page3OptionB2Box, "cyg");
        this.page3OptionB2Box.Name = "cyg";
        this.page3OptionB2Box.UseVisualStyleBackColor = true;
        this.page3OptionB2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page3OptionB1Box
        // 
        resources.ApplyResources(this.page3OptionB1Box, "cyh");
        this.page3OptionB1Box.Name = "cyh";
        this.page3OptionB1Box.UseVisualStyleBackColor = true;
        this.page3OptionB1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page3OptionD3Box
        // 
        resources.ApplyResources(this.page3OptionD3Box, "cyi");
        this.page3OptionD3Box.Name = "cyi";
        this.page3OptionD3Box.UseVisualStyleBackColor = true;
        this.page3OptionD3Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page3OptionA2Box
        // 
        resources.ApplyResources(this.page3OptionA2Box, "cyj");
        this.page3OptionA2Box.Name = "cyj";
        this.page3OptionA2Box.UseVisualStyleBackColor = true;
        this.page3OptionA2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page3OptionA1Box
        // 
        resources.ApplyResources(this.page3OptionA1Box, "cyk");
        this.page3OptionA1Box.Name = "cyk";
        this.page3OptionA1Box.UseVisualStyleBackColor = true;
        this.page3OptionA1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page3LevelLabel
        // 
        resources.ApplyResources(this.page3LevelLabel, "cxi");
        this.page3LevelLabel.Name = "cxi";
        // 
        // page3LevelTrackBar
        // 
        resources.ApplyResources(this.page3LevelTrackBar, "cxh");
        this.page3LevelTrackBar.BackColor = System.Drawing.SystemColors.Control;
        this.page3LevelTrackBar.Maximum = 31;
        this.page3LevelTrackBar.Name = "cxh";
        this.page3LevelTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
        this.page3LevelTrackBar.Value = 31;
        this.page3LevelTrackBar.ValueChanged += new System.EventHandler(this.OnTrackBarValueChanged);
        // 
        // page3LevelUpDown
        // 
        resources.ApplyResources(this.page3LevelUpDown, "cxg");
        this.page3LevelUpDown.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
        this.page3LevelUpDown.Name = "cxg";
        this.page3LevelUpDown.Value = new decimal(new int[] {
            31,
            0,
            0,
            0});
        this.page3LevelUpDown.ValueChanged += new System.EventHandler(this.OnUpDownValueChanged);
        // 
        // page3ValueCheckBox
        // 
        resources.ApplyResources(this.page3ValueCheckBox, "cwy");
        this.page3ValueCheckBox.Name = "cwy";
        this.page3ValueCheckBox.UseVisualStyleBackColor = true;
        this.page3ValueCheckBox.CheckedChanged += new System.EventHandler(this.OnValueCheckBoxCheckedChanged);
        this.page3ValueCheckBox.EnabledChanged += new System.EventHandler(this.OnValueCheckBoxEnabledChanged);
        // 
        // page3ValueUpDown
        // 
        resources.ApplyResources(this.page3ValueUpDown, "cxc");
        this.page3ValueUpDown.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
        this.page3ValueUpDown.Name = "cxc";
        this.page3ValueUpDown.ValueChanged += new System.EventHandler(this.OnUpDownValueChanged);
        // 
        // page4Container
        // 
        this.page4Container.BottomToolStripPanelVisible = false;
        // 
        // page4Container.ContentPanel
        // 
        this.page4Container.ContentPanel.Controls.Add(this.page4GroupBox);
        this.page4Container.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
        resources.ApplyResources(this.page4Container.ContentPanel, "cwg");
        resources.ApplyResources(this.page4Container, "ddz");
        this.page4Container.LeftToolStripPanelVisible = false;
        this.page4Container.Name = "ddz";
        this.page4Container.RightToolStripPanelVisible = false;
        this.page4Container.TopToolStripPanelVisible = false;
        // 
        // page4GroupBox
        // 
        this.page4GroupBox.Controls.Add(this.page4FlagBox);
        this.page4GroupBox.Controls.Add(this.page4OptionD2Box);
        this.page4GroupBox.Controls.Add(this.page4OptionD1Box);
        this.page4GroupBox.Controls.Add(this.page4OptionC2Box);
        this.page4GroupBox.Controls.Add(this.page4OptionC1Box);
        this.page4GroupBox.Controls.Add(this.page4OptionD4Box);
        this.page4GroupBox.Controls.Add(this.page4OptionB2Box);
        this.page4GroupBox.Controls.Add(this.page4OptionB1Box);
        this.page4GroupBox.Controls.Add(this.page4OptionD3Box);
        this.page4GroupBox.Controls.Add(this.page4OptionA2Box);
        this.page4GroupBox.Controls.Add(this.page4OptionA1Box);
        this.page4GroupBox.Controls.Add(this.page4LevelUpDown);
        this.page4GroupBox.Controls.Add(this.page4LevelLabel);
        this.page4GroupBox.Controls.Add(this.page4LevelTrackBar);
        this.page4GroupBox.Controls.Add(this.page4ValueUpDown);
        this.page4GroupBox.Controls.Add(this.page4ValueCheckBox);
        resources.ApplyResources(this.page4GroupBox, "cwn");
        this.page4GroupBox.Name = "cwn";
        this.page4GroupBox.TabStop = false;
        // 
        // page4FlagBox
        // 
        resources.ApplyResources(this.page4FlagBox, "dbg");
        this.page4FlagBox.Name = "dbg";
        this.page4FlagBox.UseVisualStyleBackColor = true;
        this.page4FlagBox.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
        // 
        // page4OptionD2Box
        // 
        resources.ApplyResources(this.page4OptionD2Box, "cyl");
        this.page4OptionD2Box.Name = "cyl";
        this.page4OptionD2Box.UseVisualStyleBackColor = true;
        this.page4OptionD2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page4OptionD1Box
        // 
        resources.ApplyResources(this.page4OptionD1Box, "cym");
        this.page4OptionD1Box.Name = "cym";
        this.page4OptionD1Box.UseVisualStyleBackColor = true;
        this.page4OptionD1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page4OptionC2Box
        // 
        resources.ApplyResources(this.page4OptionC2Box, "cyn");
        this.page4OptionC2Box.Name = "cyn";
        this.page4OptionC2Box.UseVisualStyleBackColor = true;
        this.page4OptionC2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page4OptionC1Box
        // 
        resources.ApplyResources(this.page4OptionC1Box, "cyo");
        this.page4OptionC1Box.Name = "cyo";
        this.page4OptionC1Box.UseVisualStyleBackColor = true;
        this.page4OptionC1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page4OptionD4Box
        // 
        resources.ApplyResources(this.page4OptionD4Box, "cyp");
        this.page4OptionD4Box.Name = "cyp";
        this.page4OptionD4Box.UseVisualStyleBackColor = true;
        this.page4OptionD4Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page4OptionB2Box
        // 
        resources.ApplyResources(this.page4OptionB2Box, "cyq");
        this.page4OptionB2Box.Name = "cyq";
        this.page4OptionB2Box.UseVisualStyleBackColor = true;
        this.page4OptionB2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page4OptionB1Box
        // 
        resources.ApplyResources(this.page4OptionB1Box, "cyr");
        this.page4OptionB1Box.Name = "cyr";
        this.page4OptionB1Box.UseVisualStyleBackColor = true;
        this.page4OptionB1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page4OptionD3Box
        // 
        resources.ApplyResources(this.page4OptionD3Box, "cys");
        this.page4OptionD3Box.Name = "cys";
        this.page4OptionD3Box.UseVisualStyleBackColor = true;
        this.page4OptionD3Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page4OptionA2Box
        // 
        resources.ApplyResources(this.page4OptionA2Box, "cyt");
        this.page4OptionA2Box.Name = "cyt";
        this.page4OptionA2Box.UseVisualStyleBackColor = true;
        this.page4OptionA2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page4OptionA1Box
        // 
        resources.ApplyResources(this.page4OptionA1Box, "cyu");
        this.page4OptionA1Box.Name = "cyu";
        this.page4OptionA1Box.UseVisualStyleBackColor = true;
        this.page4OptionA1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page4LevelUpDown
        // 
        resources.ApplyResources(this.page4LevelUpDown, "cxd");
        this.page4LevelUpDown.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
        this.page4LevelUpDown.Name = "cxd";
        this.page4LevelUpDown.Value = new decimal(new int[] {
            31,
            0,
            0,
            0});
        this.page4LevelUpDown.ValueChanged += new System.EventHandler(this.OnUpDownValueChanged);
        // 
        // page4LevelLabel
        // 
        resources.ApplyResources(this.page4LevelLabel, "cxf");
        this.page4LevelLabel.Name = "cxf";
        // 
        // page4LevelTrackBar
        // 
        resources.ApplyResources(this.page4LevelTrackBar, "cxe");
        this.page4LevelTrackBar.BackColor = System.Drawing.SystemColors.Control;
        this.page4LevelTrackBar.Maximum = 31;
        this.page4LevelTrackBar.Name = "cxe";
        this.page4LevelTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
        this.page4LevelTrackBar.Value = 31;
        this.page4LevelTrackBar.ValueChanged += new System.EventHandler(this.OnTrackBarValueChanged);
        // 
        // page4ValueUpDown
        // 
        resources.ApplyResources(this.page4ValueUpDown, "cxb");
        this.page4ValueUpDown.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
        this.page4ValueUpDown.Name = "cxb";
        this.page4ValueUpDown.ValueChanged += new System.EventHandler(this.OnUpDownValueChanged);
        // 
        // page4ValueCheckBox
        // 
        resources.ApplyResources(this.page4ValueCheckBox, "cwx");
        this.page4ValueCheckBox.Name = "cwx";
        this.page4ValueCheckBox.UseVisualStyleBackColor = true;
        this.page4ValueCheckBox.CheckedChanged += new System.EventHandler(this.OnValueCheckBoxCheckedChanged);
        this.page4ValueCheckBox.EnabledChanged += new System.EventHandler(this.OnValueCheckBoxEnabledChanged);
        // 
        // page5Container
        // 
        this.page5Container.BottomToolStripPanelVisible = false;
        // 
        // page5Container.ContentPanel
        // 
        this.page5Container.ContentPanel.Controls.Add(this.page5GroupBox);
        this.page5Container.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
        resources.ApplyResources(this.page5Container.ContentPanel, "cwo");
        resources.ApplyResources(this.page5Container, "deta");
        this.page5Container.LeftToolStripPanelVisible = false;
        this.page5Container.Name = "deta";
        this.page5Container.RightToolStripPanelVisible = false;
        this.page5Container.TopToolStripPanelVisible = false;
        // 
        // page5GroupBox
        // 
        this.page5GroupBox.Controls.Add(this.page5ModeLabel);
        this.page5GroupBox.Controls.Add(this.page5ModeComboBox);
        this.page5GroupBox.Controls.Add(this.page5LevelUpDown);
        this.page5GroupBox.Controls.Add(this.page5LevelTrackBar);
        this.page5GroupBox.Controls.Add(this.page5LevelLabel);
        this.page5GroupBox.Controls.Add(this.page5FlagBox);
        this.page5GroupBox.Controls.Add(this.page5OptionD2Box);
        this.page5GroupBox.Controls.Add(this.page5OptionD1Box);
        this.page5GroupBox.Controls.Add(this.page5OptionC2Box);
        this.page5GroupBox.Controls.Add(this.page5OptionC1Box);
        this.page5GroupBox.Controls.Add(this.page5OptionD4Box);
        this.page5GroupBox.Controls.Add(this.page5OptionB2Box);
        this.page5GroupBox.Controls.Add(this.page5OptionB1Box);
        this.page5GroupBox.Controls.Add(this.page5OptionD3Box);
        this.page5GroupBox.Controls.Add(this.page5OptionA2Box);
        this.page5GroupBox.Controls.Add(this.page5OptionA1Box);
        this.page5GroupBox.Controls.Add(this.page5ValueCheckBox);
        this.page5GroupBox.Controls.Add(this.page5ValueUpDown);
        resources.ApplyResources(this.page5GroupBox, "cwp");
        this.page5GroupBox.Name = "cwp";
        this.page5GroupBox.TabStop = false;
        // 
        // page5ModeLabel
        // 
        resources.ApplyResources(this.page5ModeLabel, "dcg");
        this.page5ModeLabel.Name = "dcg";
        // 
        // page5ModeComboBox
        // 
        this.page5ModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.page5ModeComboBox.FormattingEnabled = true;
        this.page5ModeComboBox.Items.AddRange(new object[] {
            resources.GetString("dxr"),
            resources.GetString("dxs"),
            resources.GetString("dxt"),
            resources.GetString("dxu"),
            resources.GetString("dxv"),
            resources.GetString("dxw"),
            resources.GetString("dxx"),
            resources.GetString("dxy"),
            resources.GetString("cwf"),
            resources.GetString("cwg"),
            resources.GetString("cwh"),
            resources.GetString("cwi")});
        resources.ApplyResources(this.page5ModeComboBox, "dxz");
        this.page5ModeComboBox.Name = "dxz";
        this.page5ModeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnModeSelectedIndexChanged);
        // 
        // page5LevelUpDown
        // 
        resources.ApplyResources(this.page5LevelUpDown, "dcd");
        this.page5LevelUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
        this.page5LevelUpDown.Name = "dcd";
        this.page5LevelUpDown.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
        this.page5LevelUpDown.ValueChanged += new System.EventHandler(this.OnUpDownValueChanged);
        // 
        // page5LevelTrackBar
        // 
        resources.ApplyResources(this.page5LevelTrackBar, "dce");
        this.page5LevelTrackBar.BackColor = System.Drawing.SystemColors.Control;
        this.page5LevelTrackBar.Maximum = 255;
        this.page5LevelTrackBar.Name = "dce";
        this.page5LevelTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
        this.page5LevelTrackBar.Value = 255;
        this.page5LevelTrackBar.ValueChanged += new System.EventHandler(this.OnTrackBarValueChanged);
        // 
        // page5LevelLabel
        // 
        resources.ApplyResources(this.page5LevelLabel, "dcf");
        this.page5LevelLabel.Name = "dcf";
        // 
        // page5FlagBox
        // 
        resources.ApplyResources(this.page5FlagBox, "dbh");
        this.page5FlagBox.Name = "dbh";
        this.page5FlagBox.UseVisualStyleBackColor = true;
        this.page5FlagBox.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
        // 
        // page5OptionD2Box
        // 
        resources.ApplyResources(this.page5OptionD2Box, "cyv");
        this.page5OptionD2Box.Name = "cyv";
        this.page5OptionD2Box.UseVisualStyleBackColor = true;
        this.page5OptionD2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page5OptionD1Box
        // 
        resources.ApplyResources(this.page5OptionD1Box, "cyw");
        this.page5OptionD1Box.Name = "cyw";
        this.page5OptionD1Box.UseVisualStyleBackColor = true;
        this.page5OptionD1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page5OptionC2Box
        // 
        resources.ApplyResources(this.page5OptionC2Box, "cyx");
        this.page5OptionC2Box.Name = "cyx";
        this.page5OptionC2Box.UseVisualStyleBackColor = true;
        this.page5OptionC2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page5OptionC1Box
        // 
        resources.ApplyResources(this.page5OptionC1Box, "cyy");
        this.page5OptionC1Box.Name = "cyy";
        this.page5OptionC1Box.UseVisualStyleBackColor = true;
        this.page5OptionC1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page5OptionD4Box
        // 
        resources.ApplyResources(this.page5OptionD4Box, "cyz");
        this.page5OptionD4Box.Name = "cyz";
        this.page5OptionD4Box.UseVisualStyleBackColor = true;
        this.page5OptionD4Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page5OptionB2Box
        // 
        resources.ApplyResources(this.page5OptionB2Box, "cza");
        this.page5OptionB2Box.Name = "cza";
        this.page5OptionB2Box.UseVisualStyleBackColor = true;
        this.page5OptionB2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page5OptionB1Box
        // 
        resources.ApplyResources(this.page5OptionB1Box, "czb");
        this.page5OptionB1Box.Name = "czb";
        this.page5OptionB1Box.UseVisualStyleBackColor = true;
        this.page5OptionB1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page5OptionD3Box
        // 
        resources.ApplyResources(this.page5OptionD3Box, "czc");
        this.page5OptionD3Box.Name = "czc";
        this.page5OptionD3Box.UseVisualStyleBackColor = true;
        this.page5OptionD3Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page5OptionA2Box
        // 
        resources.ApplyResources(this.page5OptionA2Box, "czd");
        this.page5OptionA2Box.Name = "czd";
        this.page5OptionA2Box.UseVisualStyleBackColor = true;
        this.page5OptionA2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page5OptionA1Box
        // 
        resources.ApplyResources(this.page5OptionA1Box, "cze");
        this.page5OptionA1Box.Name = "cze";
        this.page5OptionA1Box.UseVisualStyleBackColor = true;
        this.page5OptionA1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page5ValueCheckBox
        // 
        resources.ApplyResources(this.page5ValueCheckBox, "cww");
        this.page5ValueCheckBox.Name = "cww";
        this.page5ValueCheckBox.UseVisualStyleBackColor = true;
        this.page5ValueCheckBox.CheckedChanged += new System.EventHandler(this.OnValueCheckBoxCheckedChanged);
        this.page5ValueCheckBox.EnabledChanged += new System.EventHandler(this.OnValueCheckBoxEnabledChanged);
        // 
        // page5ValueUpDown
        // 
        resources.ApplyResources(this.page5ValueUpDown, "cxa");
        this.page5ValueUpDown.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
        this.page5ValueUpDown.Name = "cxa";
        this.page5ValueUpDown.ValueChanged += new System.EventHandler(this.OnUpDownValueChanged);
        // 
        // page6Container
        // 
        this.page6Container.BottomToolStripPanelVisible = false;
        // 
        // page6Container.ContentPanel
        // 
        this.page6Container.ContentPanel.Controls.Add(this.page6GroupBox);
        this.page6Container.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
        resources.ApplyResources(this.page6Container.ContentPanel, "cwp");
        resources.ApplyResources(this.page6Container, "dgd");
        this.page6Container.LeftToolStripPanelVisible = false;
        this.page6Container.Name = "dgd";
        this.page6Container.RightToolStripPanelVisible = false;
        this.page6Container.TopToolStripPanelVisible = false;
        // 
        // page6GroupBox
        // 
        this.page6GroupBox.Controls.Add(this.page6ModeLabel);
        this.page6GroupBox.Controls.Add(this.page6ModeComboBox);
        this.page6GroupBox.Controls.Add(this.page6LevelUpDown);
        this.page6GroupBox.Controls.Add(this.page6LevelTrackBar);
        this.page6GroupBox.Controls.Add(this.page6LevelLabel);
        this.page6GroupBox.Controls.Add(this.page6FlagBox);
        this.page6GroupBox.Controls.Add(this.page6OptionD2Box);
        this.page6GroupBox.Controls.Add(this.page6OptionD1Box);
        this.page6GroupBox.Controls.Add(this.page6OptionC2Box);
        this.page6GroupBox.Controls.Add(this.page6OptionC1Box);
        this.page6GroupBox.Controls.Add(this.page6OptionD4Box);
        this.page6GroupBox.Controls.Add(this.page6OptionB2Box);
        this.page6GroupBox.Controls.Add(this.page6OptionB1Box);
        this.page6GroupBox.Controls.Add(this.page6OptionD3Box);
        this.page6GroupBox.Controls.Add(this.page6OptionA2Box);
        this.page6GroupBox.Controls.Add(this.page6OptionA1Box);
        this.page6GroupBox.Controls.Add(this.page6ValueCheckBox);
        this.page6GroupBox.Controls.Add(this.page6ValueUpDown);
        resources.ApplyResources(this.page6GroupBox, "cxb");
        this.page6GroupBox.Name = "cxb";
        this.page6GroupBox.TabStop = false;
        // 
        // page6ModeLabel
        // 
        resources.ApplyResources(this.page6ModeLabel, "dci");
        this.page6ModeLabel.Name = "dci";
        // 
        // page6ModeComboBox
        // 
        this.page6ModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.page6ModeComboBox.FormattingEnabled = true;
        this.page6ModeComboBox.Items.AddRange(new object[] {
            resources.GetString("dxz"),
            resources.GetString("dya"),
            resources.GetString("dyb"),
            resources.GetString("dyc"),
            resources.GetString("dyd"),
            resources.GetString("dye"),
            resources.GetString("dyf"),
            resources.GetString("dyg"),
            resources.GetString("dyh"),
            resources.GetString("dyi"),
            resources.GetString("dyj"),
            resources.GetString("dyk")});
        resources.ApplyResources(this.page6ModeComboBox, "dyl");
        this.page6ModeComboBox.Name = "dyl";
        this.page6ModeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnModeSelectedIndexChanged);
        // 
        // page6LevelUpDown
        // 
        resources.ApplyResources(this.page6LevelUpDown, "dck");
        this.page6LevelUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
        this.page6LevelUpDown.Name = "dck";
        this.page6LevelUpDown.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
        this.page6LevelUpDown.ValueChanged += new System.EventHandler(this.OnUpDownValueChanged);
        // 
        // page6LevelTrackBar
        // 
        resources.ApplyResources(this.page6LevelTrackBar, "dcl");
        this.page6LevelTrackBar.BackColor = System.Drawing.SystemColors.Control;
        this.page6LevelTrackBar.Maximum = 255;
        this.page6LevelTrackBar.Name = "dcl";
        this.page6LevelTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
        this.page6LevelTrackBar.Value = 255;
        this.page6LevelTrackBar.ValueChanged += new System.EventHandler(this.OnTrackBarValueChanged);
        // 
        // page6LevelLabel
        // 
        resources.ApplyResources(this.page6LevelLabel, "dcm");
        this.page6LevelLabel.Name = "dcm";
        // 
        // page6FlagBox
        // 
        resources.ApplyResources(this.page6FlagBox, "dbi");
        this.page6FlagBox.Name = "dbi";
        this.page6FlagBox.UseVisualStyleBackColor = true;
        this.page6FlagBox.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
        // 
        // page6OptionD2Box
        // 
        resources.ApplyResources(this.page6OptionD2Box, "czf");
        this.page6OptionD2Box.Name = "czf";
        this.page6OptionD2Box.UseVisualStyleBackColor = true;
        this.page6OptionD2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page6OptionD1Box
        // 
        resources.ApplyResources(this.page6OptionD1Box, "czg");
        this.page6OptionD1Box.Name = "czg";
        this.page6OptionD1Box.UseVisualStyleBackColor = true;
        this.page6OptionD1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page6OptionC2Box
        // 
        resources.ApplyResources(this.page6OptionC2Box, "czh");
        this.page6OptionC2Box.Name = "czh";
        this.page6OptionC2Box.UseVisualStyleBackColor = true;
        this.page6OptionC2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page6OptionC1Box
        // 
        resources.ApplyResources(this.page6OptionC1Box, "czi");
        this.page6OptionC1Box.Name = "czi";
        this.page6OptionC1Box.UseVisualStyleBackColor = true;
        this.page6OptionC1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page6OptionD4Box
        // 
        resources.ApplyResources(this.page6OptionD4Box, "czj");
        this.page6OptionD4Box.Name = "czj";
        this.page6OptionD4Box.UseVisualStyleBackColor = true;
        this.page6OptionD4Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page6OptionB2Box
        // 
        resources.ApplyResources(this.page6OptionB2Box, "czk");
        this.page6OptionB2Box.Name = "czk";
        this.page6OptionB2Box.UseVisualStyleBackColor = true;
        this.page6OptionB2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page6OptionB1Box
        // 
        resources.ApplyResources(this.page6OptionB1Box, "czl");
        this.page6OptionB1Box.Name = "czl";
        this.page6OptionB1Box.UseVisualStyleBackColor = true;
        this.page6OptionB1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page6OptionD3Box
        // 
        resources.ApplyResources(this.page6OptionD3Box, "czm");
        this.page6OptionD3Box.Name = "czm";
        this.page6OptionD3Box.UseVisualStyleBackColor = true;
        this.page6OptionD3Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page6OptionA2Box
        // 
        resources.ApplyResources(this.page6OptionA2Box, "czn");
        this.page6OptionA2Box.Name = "czn";
        this.page6OptionA2Box.UseVisualStyleBackColor = true;
        this.page6OptionA2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page6OptionA1Box
        // 
        resources.ApplyResources(this.page6OptionA1Box, "czo");
        this.page6OptionA1Box.Name = "czo";
        this.page6OptionA1Box.UseVisualStyleBackColor = true;
        this.page6OptionA1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page6ValueCheckBox
        // 
        resources.ApplyResources(this.page6ValueCheckBox, "cwv");
        this.page6ValueCheckBox.Name = "cwv";
        this.page6ValueCheckBox.UseVisualStyleBackColor = true;
        this.page6ValueCheckBox.CheckedChanged += new System.EventHandler(this.OnValueCheckBoxCheckedChanged);
        this.page6ValueCheckBox.EnabledChanged += new System.EventHandler(this.OnValueCheckBoxEnabledChanged);
        // 
        // page6ValueUpDown
        // 
        resources.ApplyResources(this.page6ValueUpDown, "cwz");
        this.page6ValueUpDown.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
        this.page6ValueUpDown.Name = "cwz";
        this.page6ValueUpDown.ValueChanged += new System.EventHandler(this.OnUpDownValueChanged);
        // 
        // page7Container
        // 
        this.page7Container.BottomToolStripPanelVisible = false;
        // 
        // page7Container.ContentPanel
        // 
        this.page7Container.ContentPanel.Controls.Add(this.page7GroupBox);
        this.page7Container.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
        resources.ApplyResources(this.page7Container.ContentPanel, "cwq");
        resources.ApplyResources(this.page7Container, "dhl");
        this.page7Container.LeftToolStripPanelVisible = false;
        this.page7Container.Name = "dhl";
        this.page7Container.RightToolStripPanelVisible = false;
        this.page7Container.TopToolStripPanelVisible = false;
        // 
        // page7GroupBox
        // 
        this.page7GroupBox.Controls.Add(this.page7ModeLabel);
        this.page7GroupBox.Controls.Add(this.page7ModeComboBox);
        this.page7GroupBox.Controls.Add(this.page7LevelUpDown);
        this.page7GroupBox.Controls.Add(this.page7LevelTrackBar);
        this.page7GroupBox.Controls.Add(this.page7LevelLabel);
        this.page7GroupBox.Controls.Add(this.page7FlagBox);
        this.page7GroupBox.Controls.Add(this.page7OptionD2Box);
        this.page7GroupBox.Controls.Add(this.page7OptionD1Box);
        this.page7GroupBox.Controls.Add(this.page7OptionC2Box);
        this.page7GroupBox.Controls.Add(this.page7OptionC1Box);
        this.page7GroupBox.Controls.Add(this.page7OptionD4Box);
        this.page7GroupBox.Controls.Add(this.page7OptionB2Box);
        this.page7GroupBox.Controls.Add(this.page7OptionB1Box);
        this.page7GroupBox.Controls.Add(this.page7OptionD3Box);
        this.page7GroupBox.Controls.Add(this.page7OptionA2Box);
        this.page7GroupBox.Controls.Add(this.page7OptionA1Box);
        this.page7GroupBox.Controls.Add(this.page7ValueCheckBox);
        this.page7GroupBox.Controls.Add(this.page7ValueUpDown);
        resources.ApplyResources(this.page7GroupBox, "dhm");
        this.page7GroupBox.Name = "dhm";
        this.page7GroupBox.TabStop = false;
        // 
        // page7ModeLabel
        // 
        resources.ApplyResources(this.page7ModeLabel, "dcn");
        this.page7ModeLabel.Name = "dcn";
        // 
        // page7ModeComboBox
        // 
        this.page7ModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.page7ModeComboBox.FormattingEnabled = true;
        this.page7ModeComboBox.Items.AddRange(new object[] {
            resources.GetString("dyl"),
            resources.GetString("dym"),
            resources.GetString("dyn"),
            resources.GetString("dyo"),
            resources.GetString("dyp"),
            resources.GetString("dyq"),
            resources.GetString("dyr"),
            resources.GetString("dys"),
            resources.GetString("dyt"),
            resources.GetString("dyu"),
            resources.GetString("dyv"),
            resources.GetString("cwc")});
        resources.ApplyResources(this.page7ModeComboBox, "cwd");
        this.page7ModeComboBox.Name = "cwd";
        this.page7ModeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnModeSelectedIndexChanged);
        // 
        // page7LevelUpDown
        // 
        resources.ApplyResources(this.page7LevelUpDown, "dcp");
        this.page7LevelUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
        this.page7LevelUpDown.Name = "dcp";
        this.page7LevelUpDown.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
        this.page7LevelUpDown.ValueChanged += new System.EventHandler(this.OnUpDownValueChanged);
        // 
        // page7LevelTrackBar
        // 
        resources.ApplyResources(this.page7LevelTrackBar, "dcq");
        this.page7LevelTrackBar.BackColor = System.Drawing.SystemColors.Control;
        this.page7LevelTrackBar.Maximum = 255;
        this.page7LevelTrackBar.Name = "dcq";
        this.page7LevelTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
        this.page7LevelTrackBar.Value = 255;
        this.page7LevelTrackBar.ValueChanged += new System.EventHandler(this.OnTrackBarValueChanged);
        // 
        // page7LevelLabel
        // 
        resources.ApplyResources(this.page7LevelLabel, "dcr");
        this.page7LevelLabel.Name = "dcr";
        // 
        // page7FlagBox
        // 
        resources.ApplyResources(this.page7FlagBox, "dbj");
        this.page7FlagBox.Name = "dbj";
        this.page7FlagBox.UseVisualStyleBackColor = true;
        this.page7FlagBox.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
        // 
        // page7OptionD2Box
        // 
        resources.ApplyResources(this.page7OptionD2Box, "czp");
        this.page7OptionD2Box.Name = "czp";
        this.page7OptionD2Box.UseVisualStyleBackColor = true;
        this.page7OptionD2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page7OptionD1Box
        // 
        resources.ApplyResources(this.page7OptionD1Box, "czq");
        this.page7OptionD1Box.Name = "czq";
        this.page7OptionD1Box.UseVisualStyleBackColor = true;
        this.page7OptionD1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page7OptionC2Box
        // 
        resources.ApplyResources(this.page7OptionC2Box, "czr");
        this.page7OptionC2Box.Name = "czr";
        this.page7OptionC2Box.UseVisualStyleBackColor = true;
        this.page7OptionC2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page7OptionC1Box
        // 
        resources.ApplyResources(this.page7OptionC1Box, "czs");
        this.page7OptionC1Box.Name = "czs";
        this.page7OptionC1Box.UseVisualStyleBackColor = true;
        this.page7OptionC1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page7OptionD4Box
        // 
        resources.ApplyResources(this.page7OptionD4Box, "czt");
        this.page7OptionD4Box.Name = "czt";
        this.page7OptionD4Box.UseVisualStyleBackColor = true;
        this.page7OptionD4Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page7OptionB2Box
        // 
        resources.ApplyResources(this.page7OptionB2Box, "czu");
        this.page7OptionB2Box.Name = "czu";
        this.page7OptionB2Box.UseVisualStyleBackColor = true;
        this.page7OptionB2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page7OptionB1Box
        // 
        resources.ApplyResources(this.page7OptionB1Box, "czv");
        this.page7OptionB1Box.Name = "czv";
        this.page7OptionB1Box.UseVisualStyleBackColor = true;
        this.page7OptionB1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page7OptionD3Box
        // 
        resources.ApplyResources(this.page7OptionD3Box, "czw");
        this.page7OptionD3Box.Name = "czw";
        this.page7OptionD3Box.UseVisualStyleBackColor = true;
        this.page7OptionD3Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page7OptionA2Box
        // 
        resources.ApplyResources(this.page7OptionA2Box, "czx");
        this.page7OptionA2Box.Name = "czx";
        this.page7OptionA2Box.UseVisualStyleBackColor = true;
        this.page7OptionA2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page7OptionA1Box
        // 
        resources.ApplyResources(this.page7OptionA1Box, "czy");
        this.page7OptionA1Box.Name = "czy";
        this.page7OptionA1Box.UseVisualStyleBackColor = true;
        this.page7OptionA1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page7ValueCheckBox
        // 
        resources.ApplyResources(this.page7ValueCheckBox, "cxk");
        this.page7ValueCheckBox.Name = "cxk";
        this.page7ValueCheckBox.UseVisualStyleBackColor = true;
        this.page7ValueCheckBox.CheckedChanged += new System.EventHandler(this.OnValueCheckBoxCheckedChanged);
        this.page7ValueCheckBox.EnabledChanged += new System.EventHandler(this.OnValueCheckBoxEnabledChanged);
        // 
        // page7ValueUpDown
        // 
        resources.ApplyResources(this.page7ValueUpDown, "cxm");
        this.page7ValueUpDown.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
        this.page7ValueUpDown.Name = "cxm";
        this.page7ValueUpDown.ValueChanged += new System.EventHandler(this.OnUpDownValueChanged);
        // 
        // page8Container
        // 
        this.page8Container.BottomToolStripPanelVisible = false;
        // 
        // page8Container.ContentPanel
        // 
        this.page8Container.ContentPanel.Controls.Add(this.page8GroupBox);
        this.page8Container.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
        resources.ApplyResources(this.page8Container.ContentPanel, "cwr");
        resources.ApplyResources(this.page8Container, "dho");
        this.page8Container.LeftToolStripPanelVisible = false;
        this.page8Container.Name = "dho";
        this.page8Container.RightToolStripPanelVisible = false;
        this.page8Container.TopToolStripPanelVisible = false;
        // 
        // page8GroupBox
        // 
        this.page8GroupBox.Controls.Add(this.page8ModeLabel);
        this.page8GroupBox.Controls.Add(this.page8ModeComboBox);
        this.page8GroupBox.Controls.Add(this.page8LevelUpDown);
        this.page8GroupBox.Controls.Add(this.page8LevelTrackBar);
        this.page8GroupBox.Controls.Add(this.page8LevelLabel);
        this.page8GroupBox.Controls.Add(this.page8FlagBox);
        this.page8GroupBox.Controls.Add(this.page8OptionD2Box);
        this.page8GroupBox.Controls.Add(this.page8OptionD1Box);
        this.page8GroupBox.Controls.Add(this.page8OptionC2Box);
        this.page8GroupBox.Controls.Add(this.page8OptionC1Box);
        this.page8GroupBox.Controls.Add(this.page8OptionD4Box);
        this.page8GroupBox.Controls.Add(this.page8OptionB2Box);
        this.page8GroupBox.Controls.Add(this.page8OptionB1Box);
        this.page8GroupBox.Controls.Add(this.page8OptionD3Box);
        this.page8GroupBox.Controls.Add(this.page8OptionA2Box);
        this.page8GroupBox.Controls.Add(this.page8OptionA1Box);
        this.page8GroupBox.Controls.Add(this.page8ValueCheckBox);
        this.page8GroupBox.Controls.Add(this.page8ValueUpDown);
        resources.ApplyResources(this.page8GroupBox, "dhn");
        this.page8GroupBox.Name = "dhn";
        this.page8GroupBox.TabStop = false;
        // 
        // page8ModeLabel
        // 
        resources.ApplyResources(this.page8ModeLabel, "dcs");
        this.page8ModeLabel.Name = "dcs";
        // 
        // page8ModeComboBox
        // 
        this.page8ModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.page8ModeComboBox.FormattingEnabled = true;
        this.page8ModeComboBox.Items.AddRange(new object[] {
            resources.GetString("dyw"),
            resources.GetString("dyx"),
            resources.GetString("dyy"),
            resources.GetString("dyz"),
            resources.GetString("dza"),
            resources.GetString("dzb"),
            resources.GetString("dzc"),
            resources.GetString("dzd"),
            resources.GetString("dze"),
            resources.GetString("dzf"),
            resources.GetString("dzg"),
            resources.GetString("cwa")});
        resources.ApplyResources(this.page8ModeComboBox, "cwb");
        this.page8ModeComboBox.Name = "cwb";
        this.page8ModeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnModeSelectedIndexChanged);
        // 
        // page8LevelUpDown
        // 
        resources.ApplyResources(this.page8LevelUpDown, "dcu");
        this.page8LevelUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
        this.page8LevelUpDown.Name = "dcu";
        this.page8LevelUpDown.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
        this.page8LevelUpDown.ValueChanged += new System.EventHandler(this.OnUpDownValueChanged);
        // 
        // page8LevelTrackBar
        // 
        resources.ApplyResources(this.page8LevelTrackBar, "dcv");
        this.page8LevelTrackBar.BackColor = System.Drawing.SystemColors.Control;
        this.page8LevelTrackBar.Maximum = 255;
        this.page8LevelTrackBar.Name = "dcv";
        this.page8LevelTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
        this.page8LevelTrackBar.Value = 255;
        this.page8LevelTrackBar.ValueChanged += new System.EventHandler(this.OnTrackBarValueChanged);
        // 
        // page8LevelLabel
        // 
        resources.ApplyResources(this.page8LevelLabel, "dcw");
        this.page8LevelLabel.Name = "dcw";
        // 
        // page8FlagBox
        // 
        resources.ApplyResources(this.page8FlagBox, "dbk");
        this.page8FlagBox.Name = "dbk";
        this.page8FlagBox.UseVisualStyleBackColor = true;
        this.page8FlagBox.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
        // 
        // page8OptionD2Box
        // 
        resources.ApplyResources(this.page8OptionD2Box, "czz");
        this.page8OptionD2Box.Name = "czz";
        this.page8OptionD2Box.UseVisualStyleBackColor = true;
        this.page8OptionD2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page8OptionD1Box
        // 
        resources.ApplyResources(this.page8OptionD1Box, "daa");
        this.page8OptionD1Box.Name = "daa";
        this.page8OptionD1Box.UseVisualStyleBackColor = true;
        this.page8OptionD1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page8OptionC2Box
        // 
        resources.ApplyResources(this.page8OptionC2Box, "dab");
        this.page8OptionC2Box.Name = "dab";
        this.page8OptionC2Box.UseVisualStyleBackColor = true;
        this.page8OptionC2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page8OptionC1Box
        // 
        resources.ApplyResources(this.page8OptionC1Box, "dac");
        this.page8OptionC1Box.Name = "dac";
        this.page8OptionC1Box.UseVisualStyleBackColor = true;
        this.page8OptionC1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page8OptionD4Box
        // 
        resources.ApplyResources(this.page8OptionD4Box, "dad");
        this.page8OptionD4Box.Name = "dad";
        this.page8OptionD4Box.UseVisualStyleBackColor = true;
        this.page8OptionD4Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page8OptionB2Box
        // 
        resources.ApplyResources(this.page8OptionB2Box, "dae");
        this.page8OptionB2Box.Name = "dae";
        this.page8OptionB2Box.UseVisualStyleBackColor = true;
        this.page8OptionB2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page8OptionB1Box
        // 
        resources.ApplyResources(this.page8OptionB1Box, "daf");
        this.page8OptionB1Box.Name = "daf";
        this.page8OptionB1Box.UseVisualStyleBackColor = true;
        this.page8OptionB1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page8OptionD3Box
        // 
        resources.ApplyResources(this.page8OptionD3Box, "dag");
        this.page8OptionD3Box.Name = "dag";
        this.page8OptionD3Box.UseVisualStyleBackColor = true;
        this.page8OptionD3Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page8OptionA2Box
        // 
        resources.ApplyResources(this.page8OptionA2Box, "dah");
        this.page8OptionA2Box.Name = "dah";
        this.page8OptionA2Box.UseVisualStyleBackColor = true;
        this.page8OptionA2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page8OptionA1Box
        // 
        resources.ApplyResources(this.page8OptionA1Box, "dai");
        this.page8OptionA1Box.Name = "dai";
        this.page8OptionA1Box.UseVisualStyleBackColor = true;
        this.page8OptionA1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page8ValueCheckBox
        // 
        resources.ApplyResources(this.page8ValueCheckBox, "cxj");
        this.page8ValueCheckBox.Name = "cxj";
        this.page8ValueCheckBox.UseVisualStyleBackColor = true;
        this.page8ValueCheckBox.CheckedChanged += new System.EventHandler(this.OnValueCheckBoxCheckedChanged);
        this.page8ValueCheckBox.EnabledChanged += new System.EventHandler(this.OnValueCheckBoxEnabledChanged);
        // 
        // page8ValueUpDown
        // 
        resources.ApplyResources(this.page8ValueUpDown, "cxl");
        this.page8ValueUpDown.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
        this.page8ValueUpDown.Name = "cxl";
        this.page8ValueUpDown.ValueChanged += new System.EventHandler(this.OnUpDownValueChanged);
        // 
        // page9Container
        // 
        this.page9Container.BottomToolStripPanelVisible = false;
        // 
        // page9Container.ContentPanel
        // 
        this.page9Container.ContentPanel.Controls.Add(this.page9GroupBox);
        resources.ApplyResources(this.page9Container.ContentPanel, "cws");
        resources.ApplyResources(this.page9Container, "dih");
        this.page9Container.LeftToolStripPanelVisible = false;
        this.page9Container.Name = "dih";
        this.page9Container.RightToolStripPanelVisible = false;
        this.page9Container.TopToolStripPanelVisible = false;
        // 
        // page9GroupBox
        // 
        this.page9GroupBox.Controls.Add(this.page9Flag3Box);
        this.page9GroupBox.Controls.Add(this.page9Flag2Box);
        this.page9GroupBox.Controls.Add(this.page9Flag1Box);
        this.page9GroupBox.Controls.Add(this.page9Flag0Box);
        this.page9GroupBox.Controls.Add(this.page9OptionD2Box);
        this.page9GroupBox.Controls.Add(this.page9OptionD1Box);
        this.page9GroupBox.Controls.Add(this.page9OptionC2Box);
        this.page9GroupBox.Controls.Add(this.page9OptionC1Box);
        this.page9GroupBox.Controls.Add(this.page9OptionD4Box);
        this.page9GroupBox.Controls.Add(this.page9OptionB2Box);
        this.page9GroupBox.Controls.Add(this.page9OptionB1Box);
        this.page9GroupBox.Controls.Add(this.page9OptionD3Box);
        this.page9GroupBox.Controls.Add(this.page9OptionA2Box);
        this.page9GroupBox.Controls.Add(this.page9OptionA1Box);
        this.page9GroupBox.Controls.Add(this.page9LevelUpDown);
        this.page9GroupBox.Controls.Add(this.page9LevelLabel);
        this.page9GroupBox.Controls.Add(this.page9LevelTrackBar);
        resources.ApplyResources(this.page9GroupBox, "cti");
        this.page9GroupBox.Name = "cti";
        this.page9GroupBox.TabStop = false;
        // 
        // page9Flag3Box
        // 
        resources.ApplyResources(this.page9Flag3Box, "dbz");
        this.page9Flag3Box.Name = "dbz";
        this.page9Flag3Box.UseVisualStyleBackColor = true;
        this.page9Flag3Box.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
        // 
        // page9Flag2Box
        // 
        resources.ApplyResources(this.page9Flag2Box, "dca");
        this.page9Flag2Box.Name = "dca";
        this.page9Flag2Box.UseVisualStyleBackColor = true;
        this.page9Flag2Box.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
        // 
        // page9Flag1Box
        // 
        resources.ApplyResources(this.page9Flag1Box, "dcb");
        this.page9Flag1Box.Checked = true;
        this.page9Flag1Box.CheckState = System.Windows.Forms.CheckState.Checked;
        this.page9Flag1Box.Name = "dcb";
        this.page9Flag1Box.UseVisualStyleBackColor = true;
        this.page9Flag1Box.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
        // 
        // page9Flag0Box
        // 
        resources.ApplyResources(this.page9Flag0Box, "dcc");
        this.page9Flag0Box.Checked = true;
        this.page9Flag0Box.CheckState = System.Windows.Forms.CheckState.Checked;
        this.page9Flag0Box.Name = "dcc";
        this.page9Flag0Box.UseVisualStyleBackColor = true;
        this.page9Flag0Box.CheckedChanged += new System.EventHandler(this.OnFlagCheckedChanged);
        // 
        // page9OptionD2Box
        // 
        resources.ApplyResources(this.page9OptionD2Box, "dbm");
        this.page9OptionD2Box.Name = "dbm";
        this.page9OptionD2Box.UseVisualStyleBackColor = true;
        this.page9OptionD2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page9OptionD1Box
        // 
        resources.ApplyResources(this.page9OptionD1Box, "dbn");
        this.page9OptionD1Box.Name = "dbn";
        this.page9OptionD1Box.UseVisualStyleBackColor = true;
        this.page9OptionD1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page9OptionC2Box
        // 
        resources.ApplyResources(this.page9OptionC2Box, "dbo");
        this.page9OptionC2Box.Name = "dbo";
        this.page9OptionC2Box.UseVisualStyleBackColor = true;
        this.page9OptionC2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page9OptionC1Box
        // 
        resources.ApplyResources(this.page9OptionC1Box, "dbp");
        this.page9OptionC1Box.Name = "dbp";
        this.page9OptionC1Box.UseVisualStyleBackColor = true;
        this.page9OptionC1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page9OptionD4Box
        // 
        resources.ApplyResources(this.page9OptionD4Box, "dbq");
        this.page9OptionD4Box.Name = "dbq";
        this.page9OptionD4Box.UseVisualStyleBackColor = true;
        this.page9OptionD4Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page9OptionB2Box
        // 
        resources.ApplyResources(this.page9OptionB2Box, "dbr");
        this.page9OptionB2Box.Name = "dbr";
        this.page9OptionB2Box.UseVisualStyleBackColor = true;
        this.page9OptionB2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page9OptionB1Box
        // 
        resources.ApplyResources(this.page9OptionB1Box, "dbs");
        this.page9OptionB1Box.Name = "dbs";
        this.page9OptionB1Box.UseVisualStyleBackColor = true;
        this.page9OptionB1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page9OptionD3Box
        // 
        resources.ApplyResources(this.page9OptionD3Box, "dbt");
        this.page9OptionD3Box.Name = "dbt";
        this.page9OptionD3Box.UseVisualStyleBackColor = true;
        this.page9OptionD3Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page9OptionA2Box
        // 
        resources.ApplyResources(this.page9OptionA2Box, "dbu");
        this.page9OptionA2Box.Name = "dbu";
        this.page9OptionA2Box.UseVisualStyleBackColor = true;
        this.page9OptionA2Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page9OptionA1Box
        // 
        resources.ApplyResources(this.page9OptionA1Box, "dbv");
        this.page9OptionA1Box.Name = "dbv";
        this.page9OptionA1Box.UseVisualStyleBackColor = true;
        this.page9OptionA1Box.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
        // 
        // page9LevelUpDown
        // 
        resources.ApplyResources(this.page9LevelUpDown, "dbw");
        this.page9LevelUpDown.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
        this.page9LevelUpDown.Name = "dbw";
        this.page9LevelUpDown.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
        this.page9LevelUpDown.ValueChanged += new System.EventHandler(this.OnUpDownValueChanged);
        // 
        // page9LevelLabel
        // 
        resources.ApplyResources(this.page9LevelLabel, "dbx");
        this.page9LevelLabel.Name = "dbx";
        // 
        // page9LevelTrackBar
        // 
        resources.ApplyResources(this.page9LevelTrackBar, "dby");
        this.page9LevelTrackBar.BackColor = System.Drawing.SystemColors.Control;
        this.page9LevelTrackBar.Maximum = 31;
        this.page9LevelTrackBar.Name = "dby";
        this.page9LevelTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
        this.page9LevelTrackBar.Value = 15;
        this.page9LevelTrackBar.ValueChanged += new System.EventHandler(this.OnTrackBarValueChanged);
        // 
        // pagesTabControl
        // 
        this.pagesTabControl.Controls.Add(this.page1TabPage);
        this.pagesTabControl.Controls.Add(this.page2TabPage);
        this.pagesTabControl.Controls.Add(this.page3TabPage);
        this.pagesTabControl.Controls.Add(this.page4TabPage);
        this.pagesTabControl.Controls.Add(this.page5TabPage);
        this.pagesTabControl.Controls.Add(this.page6TabPage);
        this.pagesTabControl.Controls.Add(this.page7TabPage);
        this.pagesTabControl.Controls.Add(this.page8TabPage);
        this.pagesTabControl.Controls.Add(this.page9TabPage);
        resources.ApplyResources(this.pagesTabControl, "cti");
        this.pagesTabControl.Name = "cti";
        this.pagesTabControl.SelectedIndex = 0;
        // 
        // page1TabPage
        // 
        this.page1TabPage.Controls.Add(this.page1Container);
        resources.ApplyResources(this.page1TabPage, "czi");
        this.page1TabPage.Name = "czi";
        this.page1TabPage.UseVisualStyleBackColor = true;
        // 
        // page2TabPage
        // 
        this.page2TabPage.Controls.Add(this.page2Container);
        resources.ApplyResources(this.page2TabPage, "czo");
        this.page2TabPage.Name = "czo";
        this.page2TabPage.UseVisualStyleBackColor = true;
        // 
        // page3TabPage
        // 
        this.page3TabPage.Controls.Add(this.page3Container);
        resources.ApplyResources(this.page3TabPage, "czn");
        this.page3TabPage.Name = "czn";
        this.page3TabPage.UseVisualStyleBackColor = true;
        // 
        // page4TabPage
        // 
        this.page4TabPage.Controls.Add(this.page4Container);
        resources.ApplyResources(this.page4TabPage, "ctv");
        this.page4TabPage.Name = "ctv";
        this.page4TabPage.UseVisualStyleBackColor = true;
        // 
        // page5TabPage
        // 
        this.page5TabPage.Controls.Add(this.page5Container);
        resources.ApplyResources(this.page5TabPage, "ctz");
        this.page5TabPage.Name = "ctz";
        this.page5TabPage.UseVisualStyleBackColor = true;
        // 
        // page6TabPage
        // 
        this.page6TabPage.Controls.Add(this.page6Container);
        resources.ApplyResources(this.page6TabPage, "ctu");
        this.page6TabPage.Name = "ctu";
        this.page6TabPage.UseVisualStyleBackColor = true;
        // 
        // page7TabPage
        // 
        this.page7TabPage.Controls.Add(this.page7Container);
        resources.ApplyResources(this.page7TabPage, "ctm");
        this.page7TabPage.Name = "ctm";
        this.page7TabPage.UseVisualStyleBackColor = true;
        // 
        // page8TabPage
        // 
        this.page8TabPage.Controls.Add(this.page8Container);
        resources.ApplyResources(this.page8TabPage, "cth");
        this.page8TabPage.Name = "cth";
        this.page8TabPage.UseVisualStyleBackColor = true;
        // 
        // page9TabPage
        // 
        this.page9TabPage.Controls.Add(this.page9Container);
        resources.ApplyResources(this.page9TabPage, "cte");
        this.page9TabPage.Name = "cte";
        this.page9TabPage.UseVisualStyleBackColor = true;
        // 
        // ConfigPanel
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.Transparent;
        this.Controls.Add(this.pagesTabControl);
        this.Name = "ctp";
        this.page1Container.ContentPanel.ResumeLayout(false);
        this.page1Container.ResumeLayout(false);
        this.page1Container.PerformLayout();
        this.page1InnerContainer.ContentPanel.ResumeLayout(false);
        this.page1InnerContainer.ResumeLayout(false);
        this.page1InnerContainer.PerformLayout();
        this.page1GroupBox.ResumeLayout(false);
        this.page1GroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.page1LevelUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.page1LevelTrackBar)).EndInit();
        this.page2Container.ContentPanel.ResumeLayout(false);
        this.page2Container.ResumeLayout(false);
        this.page2Container.PerformLayout();
        this.page2GroupBox.ResumeLayout(false);
        this.page2GroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.page2LevelUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.page2LevelTrackBar)).EndInit();
        this.page3Container.ContentPanel.ResumeLayout(false);
        this.page3Container.ResumeLayout(false);
        this.page3Container.PerformLayout();
        this.page3GroupBox.ResumeLayout(false);
        this.page3GroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.page3LevelTrackBar)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.page3LevelUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.page3ValueUpDown)).EndInit();
        this.page4Container.ContentPanel.ResumeLayout(false);
        this.page4Container.ResumeLayout(false);
        this.page4Container.PerformLayout();
        this.page4GroupBox.ResumeLayout(false);
        this.page4GroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.page4LevelUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.page4LevelTrackBar)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.page4ValueUpDown)).EndInit();
        this.page5Container.ContentPanel.ResumeLayout(false);
        this.page5Container.ResumeLayout(false);
        this.page5Container.PerformLayout();
        this.page5GroupBox.ResumeLayout(false);
        this.page5GroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.page5LevelUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.page5LevelTrackBar)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.page5ValueUpDown)).EndInit();
        this.page6Container.ContentPanel.ResumeLayout(false);
        this.page6Container.ResumeLayout(false);
        this.page6Container.PerformLayout();
        this.page6GroupBox.ResumeLayout(false);
        this.page6GroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.page6LevelUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.page6LevelTrackBar)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.page6ValueUpDown)).EndInit();
        this.page7Container.ContentPanel.ResumeLayout(false);
        this.page7Container.ResumeLayout(false);
        this.page7Container.PerformLayout();
        this.page7GroupBox.ResumeLayout(false);
        this.page7GroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.page7LevelUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.page7LevelTrackBar)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.page7ValueUpDown)).EndInit();
        this.page8Container.ContentPanel.ResumeLayout(false);
        this.page8Container.ResumeLayout(false);
        this.page8Container.PerformLayout();
        this.page8GroupBox.ResumeLayout(false);
        this.page8GroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.page8LevelUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.page8LevelTrackBar)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.page8ValueUpDown)).EndInit();
        this.page9Container.ContentPanel.ResumeLayout(false);
        this.page9Container.ResumeLayout(false);
        this.page9Container.PerformLayout();
        this.page9GroupBox.ResumeLayout(false);
        this.page9GroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.page9LevelUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.page9LevelTrackBar)).EndInit();
        this.pagesTabControl.ResumeLayout(false);
        this.page1TabPage.ResumeLayout(false);
        this.page2TabPage.ResumeLayout(false);
        this.page3TabPage.ResumeLayout(false);
        this.page4TabPage.ResumeLayout(false);
        this.page5TabPage.ResumeLayout(false);
        this.page6TabPage.ResumeLayout(false);
        this.page7TabPage.ResumeLayout(false);
        this.page8TabPage.ResumeLayout(false);
        this.page9TabPage.ResumeLayout(false);
        this.ResumeLayout(false);

    }


    /// <summary>
    /// Tag value for a flag box: Index is the library byte offset and BitIndex is the bit, counted
    /// from 0 at the lowest, that the box sets or clears.
    /// </summary>
    struct BitTag
    {
        public readonly int Index;
        public readonly int BitIndex;
        public BitTag(int index, int bitIndex)
        {
            Index = index;
            BitIndex = bitIndex;
        }
    }

}

/*
 * Builds a read-only list of what is assigned to each key from the bytes and file dependencies of
 * a SampleLibrary, and can export that list to a text file. RefreshList walks keys 0 to 46 against
 * outputs 0 to 12. For each pair that IsAssigned accepts, it adds rows from sound-flag bytes,
 * per-output bit masks and output lists. For keys up to 28 it adds rows for special-function and
 * file-slot bytes whose value names the key. The Handle overloads set the owning MainForm and the
 * library, and setting the library rebuilds the list at once. The export handler writes the rows
 * as they are shown, so it depends on the last refresh.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// The IMessageSink members that take or return a page index or accept button do nothing here; only
/// the MainForm and library members carry state.
/// </summary>
internal sealed class StatListForm : CaptionControl, IMessageSink
{
    /// <summary>
    /// Set through Handle(MainForm); the export handler reports errors through it, so it must be
    /// set before an export can fail.
    /// </summary>
    private MainForm mainForm;
    /// <summary>
    /// Every byte and dependency lookup reads through this field, so a library must be set before
    /// RefreshList runs.
    /// </summary>
    private SampleLibrary library;
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Rows added to this view are five-string arrays in column order: name, CV, second CV, key and
    /// info, matching the AddRange order in InitializeComponent.
    /// </summary>
    private FileListView listView;
    private ColumnHeader keyColumn;
    private ColumnHeader nameColumn;
    private ColumnHeader secondCvColumn;
    private ColumnHeader cvColumn;
    private ColumnHeader infoColumn;
    private ContextMenuStrip contextMenu;
    private ToolStripMenuItem exportMenuItem;
    private SaveFileDialog saveFileDialog;

    public StatListForm()
    {
        this.InitializeComponent();
    }

    public IButtonControl GetAcceptButton()
    {
        // Returns null for every call, so this control offers no accept button.
        return null;
    }

    public int GetPageIndex()
    {
        // Returns -1 for every call rather than a page position.
        return -1;
    }

    /// <summary>
    /// Ignores the page index; nothing on this control depends on it.
    /// </summary>
    public void Handle(int pageIndex)
    {
    }

    public MainForm GetMainForm()
    {
        return this.mainForm;
    }

    public void Handle(MainForm form)
    {
        // A null form is rejected here, so mainForm is either unset or non-null.
        if (form == null)
        {
            throw new ArgumentNullException(StringTable.Get(126093939));
        }
        this.mainForm = form;
    }

    public SampleLibrary GetLibrary()
    {
        return this.library;
    }

    /// <summary>
    /// The library is stored without a null check, and RefreshList then reads from it at once.
    /// </summary>
    public void Handle(SampleLibrary library)
    {
        this.library = library;
        // The list is rebuilt on every assignment, even when the same library is passed again.
        this.RefreshList();
    }

    /// <summary>
    /// Formats the CV column text; when the key differs from the output, the second argument is the
    /// output's mapping byte number 400 + output.
    /// </summary>
    private string FormatCv(int cv, int key, int output)
    {
        if (key == output)
        {
            // Key equal to output, for example key 0 on output 0 from IsAssigned's special case,
            // shows only the CV number.
            return string.Format(StringTable.Get(126093948), cv);
        }
        // For example output 2 with key 7 and cv 36 formats 402 and 36.
        return string.Format(StringTable.Get(126093901), 400 + output, cv);
    }

    /// <summary>
    /// Formats the key column for a key and output; the checks run in order, so key equal to output
    /// wins over every range below.
    /// </summary>
    private string FormatKey(int key, int output)
    {
        if (key == output)
        {
            return string.Format(StringTable.Get(126093876), output);
        }
        // Key 29 has its own text and takes only the output number.
        if (key == 29)
        {
            return string.Format(StringTable.Get(126093825), output);
        }
        // Keys 1 to 28 show the key number itself along with the output.
        if (key >= 1 && key <= 28)
        {
            return string.Format(StringTable.Get(126093844), key, output);
        }
        // Keys 31 to 46 are renumbered from 1, so key 33 shows as 3, followed by the output and
        // the extra key text from AppIcons.
        if (key >= 31 && key <= 46)
        {
            return string.Format(StringTable.Get(126094831), key - 30, output, AppIcons.ExtraKeyText());
        }
        // Anything else falls through here, such as key 30, key 0 on a non-zero output, or a value
        // above 46.
        return string.Format(StringTable.Get(126094794), output);
    }

    /// <summary>
    /// Reads the byte at cv as an 8-bit mask of outputs 1 to 8 and appends, for each set bit, the
    /// separator and the key formatted from that output's mapping byte 400 + n.
    /// </summary>
    private bool TryGetOutputList(out string text, int cv)
    {
        // GetByteOrDefault is read once; the later bit tests all use this copy.
        byte mask = this.library.GetByteOrDefault(cv);
        // Text starts empty and every entry is prefixed with the separator, so a non-empty result
        // begins with one.
        text = string.Empty;
        // Bit value 1 is output 1 and bit value 128 is output 8; a mask of 5 lists outputs 1 and
        // 3, keyed from bytes 401 and 403.
        if ((mask & 1) != 0)
        {
            text = text + StringTable.Get(126094815) + this.FormatKey(this.library.GetByteOrDefault(401), 1);
        }
        if ((mask & 2) != 0)
        {
            text = text + StringTable.Get(126094815) + this.FormatKey(this.library.GetByteOrDefault(402), 2);
        }
        if ((mask & 4) != 0)
        {
            text = text + StringTable.Get(126094815) + this.FormatKey(this.library.GetByteOrDefault(403), 3);
        }
        if ((mask & 8) != 0)
        {
            text = text + StringTable.Get(126094815) + this.FormatKey(this.library.GetByteOrDefault(404), 4);
        }
        if ((mask & 16) != 0)
        {
            text = text + StringTable.Get(126094815) + this.FormatKey(this.library.GetByteOrDefault(405), 5);
        }
        if ((mask & 32) != 0)
        {
            text = text + StringTable.Get(126094815) + this.FormatKey(this.library.GetByteOrDefault(406), 6);
        }
        if ((mask & 64) != 0)
        {
            text = text + StringTable.Get(126094815) + this.FormatKey(this.library.GetByteOrDefault(407), 7);
        }
        if ((mask & 128) != 0)
        {
            text = text + StringTable.Get(126094815) + this.FormatKey(this.library.GetByteOrDefault(408), 8);
        }
        // The result depends only on the mask; a zero byte leaves text empty and returns false.
        return mask != 0;
    }

    /// <summary>
    /// Writes every row currently in the list view to a user-chosen file, choosing one of two line
    /// formats by the file extension.
    /// </summary>
    private void ExportMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            // Nothing is written if the dialog is cancelled.
            if (this.saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                // FileMode.Create replaces any existing file of that name, and FileShare.Read lets
                // other readers open it while it is being written.
                StreamWriter writer = new StreamWriter(new FileStream(this.saveFileDialog.FileName, FileMode.Create, FileAccess.Write, FileShare.Read));
                // The extension is lower-cased before comparison, so the match does not depend on
                // letter case; any other extension takes the else branch.
                if (Path.GetExtension(this.saveFileDialog.FileName).ToLower() == StringTable.Get(126094759))
                {
                    writer.WriteLine(StringTable.Get(126094768));
                    foreach (ListViewItem item in this.listView.Items)
                    {
                        // Each row passes its text and sub-items 1 to 4 as the five format
                        // arguments, so every row must carry all five columns.
                        writer.WriteLine(StringTable.Get(126094697), new object[]
                        {
                            item.Text,
                            item.SubItems[1].Text,
                            item.SubItems[2].Text,
                            item.SubItems[3].Text,
                            item.SubItems[4].Text
                        });
                    }
                }
                else
                {
                    // The second format writes its own header line and row layout for all other
                    // extensions.
                    writer.WriteLine(StringTable.Get(126094658));
                    foreach (ListViewItem item in this.listView.Items)
                    {
                        writer.WriteLine(StringTable.Get(126094648), new object[]
                        {
                            item.Text,
                            item.SubItems[1].Text,
                            item.SubItems[2].Text,
                            item.SubItems[3].Text,
                            item.SubItems[4].Text
                        });
                    }
                }
                // Flush and Close run only when no write throws.
                writer.Flush();
                writer.Close();
            }
        }
        catch (Exception ex)
        {
            // Any exception from the dialog, file creation or writing ends up here and is shown
            // through the main form.
            this.mainForm.ShowError(AppIcons.ExportErrorText(), ex);
        }
    }

    /// <summary>
    /// ORs the flag bits of every byte in cvs, builds a description of the combined bits and
    /// reports whether any counted bit was set.
    /// </summary>
    private bool TryGetSoundFlags(out string text, out bool bit7Set, out bool bit6Set, int[] cvs)
    {
        bool result = false;
        text = string.Empty;
        bit7Set = false;
        bit6Set = false;
        // One flag per bit gathers the bits across all listed CVs, so a bit set in either byte of
        // a pair is described once.
        bool bit0 = false;
        bool bit1 = false;
        bool bit2 = false;
        bool bit3 = false;
        bool bit4 = false;
        bool bit5 = false;
        bool bit6 = false;
        bool bit7 = false;
        foreach (int cv in cvs)
        {
            // Each CV in the array is read separately; for cvs {33, 34}, byte 33 = 1 and byte 34 =
            // 2 set both bit0 and bit1.
            byte mask = this.library.GetByteOrDefault(cv);
            if ((mask & 1) != 0)
            {
                // Bits 0 to 5 always count toward the result.
                result = true;
                bit0 = true;
            }
            if ((mask & 2) != 0)
            {
                result = true;
                bit1 = true;
            }
            if ((mask & 4) != 0)
            {
                result = true;
                bit2 = true;
            }
            if ((mask & 8) != 0)
            {
                result = true;
                bit3 = true;
            }
            if ((mask & 16) != 0)
            {
                result = true;
                bit4 = true;
            }
            if ((mask & 32) != 0)
            {
                result = true;
                bit5 = true;
            }
            // Byte 137 is re-read for each CV; when its bit value 16 is set, bits 6 and 7 are
            // treated like the lower bits and join the text and result.
            if ((this.library.GetByteOrDefault(137) & 16) != 0)
            {
                if ((mask & 64) != 0)
                {
                    result = true;
                    bit6 = true;
                }
                if ((mask & 128) != 0)
                {
                    result = true;
                    bit7 = true;
                }
            }
            else
            {
                // When byte 137 lacks bit value 16, bits 6 and 7 only raise the out flags and
                // leave the result and text unchanged, so the caller can add separate rows for
                // them.
                if ((mask & 64) != 0)
                {
                    bit6Set = true;
                }
                if ((mask & 128) != 0)
                {
                    bit7Set = true;
                }
            }
        }
        // Each bit has two table strings: one used when it is the first entry and one used after
        // an earlier entry, so entries are joined in bit order 0 to 7.
        if (bit0)
        {
            // The empty-text test picks the first-entry string; for bits 0 and 2, the text gets
            // the bit 0 first-entry string followed by the bit 2 later-entry string.
            if (text.Equals(string.Empty))
            {
                text = text + StringTable.Get(126094610);
            }
            else
            {
                text = text + StringTable.Get(126094621);
            }
        }
        if (bit1)
        {
            if (text.Equals(string.Empty))
            {
                text = text + StringTable.Get(126094566);
            }
            else
            {
                text = text + StringTable.Get(126094577);
            }
        }
        if (bit2)
        {
            if (text.Equals(string.Empty))
            {
                text = text + StringTable.Get(126094586);
            }
            else
            {
                text = text + StringTable.Get(126094535);
            }
        }
        if (bit3)
        {
            if (text.Equals(string.Empty))
            {
                text = text + StringTable.Get(126094546);
            }
            else
            {
                text = text + StringTable.Get(126094559);
            }
        }
        if (bit4)
        {
            if (text.Equals(string.Empty))
            {
                text = text + StringTable.Get(126094506);
            }
            else
            {
                text = text + StringTable.Get(126094519);
            }
        }
        if (bit5)
        {
            if (text.Equals(string.Empty))
            {
                text = text + StringTable.Get(126094466);
            }
            else
            {
                text = text + StringTable.Get(126094479);
            }
        }
        if (bit6)
        {
            if (text.Equals(string.Empty))
            {
                text = text + StringTable.Get(126133060);
            }
            else
            {
                text = text + StringTable.Get(126094490);
            }
        }
        if (bit7)
        {
            if (text.Equals(string.Empty))
            {
                text = text + StringTable.Get(126133083);
            }
            else
            {
                text = text + StringTable.Get(126094441);
            }
        }
        // False means no counted bit was set, even when bit6Set or bit7Set came back true.
        return result;
    }

    /// <summary>
    /// Decides whether a key belongs to an output: the pair (output 0, key 0) always matches, and
    /// otherwise the mapping byte 400 + output must equal the key.
    /// </summary>
    private bool IsAssigned(int output, int key)
    {
        // For example, with byte 403 = 5, output 3 matches key 5 only; output 0 matches key 0 and
        // also any key equal to byte 400.
        return (output == 0 && key == 0) || this.library.GetByteOrDefault(400 + output) == key;
    }

    /// <summary>
    /// Joins, with the table separator, the file names without extension of every dependency listed
    /// under any of the given keys, in key order.
    /// </summary>
    private bool TryGetFileNames(out string text, string[] keys)
    {
        int count = 0;
        text = string.Empty;
        foreach (string key in keys)
        {
            List<string> files;
            // Keys with no entry in the dependency map add nothing.
            if (this.library.GetDependencies().TryGetValue(key, out files))
            {
                for (int index = 0; index < files.Count; index++)
                {
                    // The count runs across all keys, so only the very first file overall goes in
                    // without a separator.
                    if (count == 0)
                    {
                        text += Path.GetFileNameWithoutExtension(files[index]);
                    }
                    else
                    {
                        text = text + StringTable.Get(126138918) + Path.GetFileNameWithoutExtension(files[index]);
                    }
                    count++;
                }
            }
        }
        // True when at least one file name was added.
        return count > 0;
    }

    /// <summary>
    /// Clears the list and rebuilds it from the library in a fixed order, so row order follows key,
    /// then output, then the per-key CV checks.
    /// </summary>
    public void RefreshList()
    {
        try
        {
            // BeginUpdate holds redrawing until the finally block calls EndUpdate, even if a read
            // throws partway.
            this.listView.BeginUpdate();
            this.listView.Items.Clear();
            // Marks which of CVs 911 to 928 already got a row, indexed by cv - 911, so the closing
            // loop lists only slots no key picked up.
            bool[] listed = new bool[18];
            // Keys run 0 to 46; the per-key CV block further down only handles keys up to 28.
            for (int key = 0; key <= 46; key++)
            {
                // Outputs 0 to 12 are tried for every key; IsAssigned filters the pairs.
                for (int output = 0; output <= 12; output++)
                {
                    if (this.IsAssigned(output, key))
                    {
                        int cv = 0;
                        bool found;
                        string details;
                        bool bit7Set;
                        bool bit6Set;
                        // Picks which CVs hold the sound flags for this output; cv keeps the first
                        // CV of the set for the CV column.
                        switch (output)
                        {
                            // Outputs 0, 1 and 2 combine two CVs each: 33 with 34, 35 with 47, and
                            // 36 with 64.
                            case 0:
                                {
                                    int[] cvs = new int[2];
                                    cv = 33;
                                    cvs[0] = 33;
                                    cvs[1] = 34;
                                    found = this.TryGetSoundFlags(out details, out bit7Set, out bit6Set, cvs);
                                    break;
                                }
                            case 1:
                                {
                                    int[] cvs = new int[2];
                                    cv = 35;
                                    cvs[0] = 35;
                                    cvs[1] = 47;
                                    found = this.TryGetSoundFlags(out details, out bit7Set, out bit6Set, cvs);
                                    break;
                                }
                            case 2:
                                {
                                    int[] cvs = new int[2];
                                    cv = 36;
                                    cvs[0] = 36;
                                    cvs[1] = 64;
                                    found = this.TryGetSoundFlags(out details, out bit7Set, out bit6Set, cvs);
                                    break;
                                }
                            // The assignment inside the initializer sets cv and also forms the
                            // only element, so output 3 reads CV 37 and output 12 reads CV 46.
                            default:
                                found = this.TryGetSoundFlags(out details, out bit7Set, out bit6Set, new int[]
                                {
                                    cv = 34 + output
                                });
                                break;
                        }
                        // A sound row is added only when TryGetSoundFlags found a counted bit; its
                        // details are the joined bit names.
                        if (found)
                        {
                            this.listView.Items.Add(new ListViewItem(new string[]
                            {
                                AppIcons.FunctionOutputText(),
                                this.FormatCv(cv, key, output),
                                string.Empty,
                                this.FormatKey(key, output),
                                details
                            }));
                        }
                        int soundCv = cv;
                        // Outputs up to 8 each own one bit in the mask CVs below, at bit position
                        // output - 1.
                        if (output <= 8)
                        {
                            // cv is reused from here on. The special-function rows further down
                            // use soundCv, the sound CV saved before this block.
                            cv = 113;
                            int mask = this.library.GetByteOrDefault(cv);
                            // Output 1 tests bit value 1 and output 8 tests bit value 128 in the
                            // same byte.
                            if ((mask & 1 << output - 1) != 0)
                            {
                                this.listView.Items.Add(new ListViewItem(new string[]
                                {
                                    AppIcons.FunctionOutputText(),
                                    this.FormatCv(cv, key, output),
                                    string.Empty,
                                    this.FormatKey(key, output),
                                    StringTable.Get(126094452)
                                }));
                            }
                            cv = 114;
                            mask = this.library.GetByteOrDefault(cv);
                            if ((mask & 1 << output - 1) != 0)
                            {
                                this.listView.Items.Add(new ListViewItem(new string[]
                                {
                                    AppIcons.FunctionOutputText(),
                                    this.FormatCv(cv, key, output),
                                    string.Empty,
                                    this.FormatKey(key, output),
                                    StringTable.Get(126094403)
                                }));
                            }
                            cv = 115;
                            mask = this.library.GetByteOrDefault(cv);
                            if ((mask & 1 << output - 1) != 0)
                            {
                                this.listView.Items.Add(new ListViewItem(new string[]
                                {
                                    AppIcons.FunctionOutputText(),
                                    this.FormatCv(cv, key, output),
                                    string.Empty,
                                    this.FormatKey(key, output),
                                    StringTable.Get(126094414)
                                }));
                            }
                            cv = 116;
                            mask = this.library.GetByteOrDefault(cv);
                            if ((mask & 1 << output - 1) != 0)
                            {
                                this.listView.Items.Add(new ListViewItem(new string[]
                                {
                                    AppIcons.FunctionOutputText(),
                                    this.FormatCv(cv, key, output),
                                    string.Empty,
                                    this.FormatKey(key, output),
                                    StringTable.Get(126094431)
                                }));
                            }
                            // CVs 125 to 128 are checked only when byte 137 has bit value 16 set,
                            // the same gate that TryGetSoundFlags applies to bits 6 and 7.
                            if ((this.library.GetByteOrDefault(137) & 16) != 0)
                            {
                                cv = 125;
                                mask = this.library.GetByteOrDefault(cv);
                                if ((mask & 1 << output - 1) != 0)
                                {
                                    this.listView.Items.Add(new ListViewItem(new string[]
                                    {
                                        AppIcons.FunctionOutputText(),
                                        this.FormatCv(cv, key, output),
                                        string.Empty,
                                        this.FormatKey(key, output),
                                        StringTable.Get(126094380)
                                    }));
                                }
                                cv = 126;
                                mask = this.library.GetByteOrDefault(cv);
                                if ((mask & 1 << output - 1) != 0)
                                {
                                    this.listView.Items.Add(new ListViewItem(new string[]
                                    {
                                        AppIcons.FunctionOutputText(),
                                        this.FormatCv(cv, key, output),
                                        string.Empty,
                                        this.FormatKey(key, output),
                                        StringTable.Get(126094397)
                                    }));
                                }
                                cv = 127;
                                mask = this.library.GetByteOrDefault(cv);
                                if ((mask & 1 << output - 1) != 0)
                                {
                                    this.listView.Items.Add(new ListViewItem(new string[]
                                    {
                                        AppIcons.FunctionOutputText(),
                                        this.FormatCv(cv, key, output),
                                        string.Empty,
                                        this.FormatKey(key, output),
                                        StringTable.Get(126094346)
                                    }));
                                }
                                cv = 128;
                                mask = this.library.GetByteOrDefault(cv);
                                if ((mask & 1 << output - 1) != 0)
                                {
                                    this.listView.Items.Add(new ListViewItem(new string[]
                                    {
                                        AppIcons.FunctionOutputText(),
                                        this.FormatCv(cv, key, output),
                                        string.Empty,
                                        this.FormatKey(key, output),
                                        StringTable.Get(126094363)
                                    }));
                                }
                            }
                        }
                        // Only output 0 adds rows for CVs 121 and 122, which list outputs by bit
                        // rather than by this output.
                        if (output == 0)
                        {
                            cv = 121;
                            // The details from TryGetOutputList are wrapped in a table format
                            // string for the key column, since they already hold formatted keys.
                            if (this.TryGetOutputList(out details, cv))
                            {
                                this.listView.Items.Add(new ListViewItem(new string[]
                                {
                                    AppIcons.FunctionOutputText(),
                                    this.FormatCv(cv, key, output),
                                    string.Empty,
                                    string.Format(StringTable.Get(126095336), details),
                                    StringTable.Get(126095352)
                                }));
                            }
                            cv = 122;
                            if (this.TryGetOutputList(out details, cv))
                            {
                                this.listView.Items.Add(new ListViewItem(new string[]
                                {
                                    AppIcons.FunctionOutputText(),
                                    this.FormatCv(cv, key, output),
                                    string.Empty,
                                    string.Format(StringTable.Get(126095267), details),
                                    StringTable.Get(126095283)
                                }));
                            }
                        }
                        // These rows come from bits 6 and 7 that TryGetSoundFlags set aside when
                        // byte 137 lacked bit value 16.
                        if (bit6Set)
                        {
                            this.listView.Items.Add(new ListViewItem(new string[]
                            {
                                AppIcons.SpecialFunction1Text(),
                                this.FormatCv(soundCv, key, output),
                                string.Empty,
                                this.FormatKey(key, output),
                                string.Empty
                            }));
                        }
                        if (bit7Set)
                        {
                            this.listView.Items.Add(new ListViewItem(new string[]
                            {
                                AppIcons.SpecialFunction2Text(),
                                this.FormatCv(soundCv, key, output),
                                string.Empty,
                                this.FormatKey(key, output),
                                string.Empty
                            }));
                        }
                    }
                }
                // Keys 0 to 28 also get rows for CVs whose byte value names a key; a value of 29
                // matches key 0, and a value of 0 never matches.
                if (key <= 28)
                {
                    int cv;
                    byte value;
                    // Bytes 131 to 133 are checked only under the same byte-137 gate as above.
                    if ((this.library.GetByteOrDefault(137) & 16) != 0)
                    {
                        value = this.library.GetByteOrDefault(131);
                        // For example, a byte value of 5 matches only key 5, and a value of 29
                        // matches only key 0.
                        if (value > 0 && (value == key || (value == 29 && key == 0)))
                        {
                            this.listView.Items.Add(new ListViewItem(new string[]
                            {
                                AppIcons.SpecialFunction1Text(),
                                StringTable.Get(126095258),
                                string.Empty,
                                string.Format(StringTable.Get(126093876), key),
                                string.Empty
                            }));
                        }
                        value = this.library.GetByteOrDefault(132);
                        if (value > 0 && (value == key || (value == 29 && key == 0)))
                        {
                            this.listView.Items.Add(new ListViewItem(new string[]
                            {
                                AppIcons.SpecialFunction2Text(),
                                StringTable.Get(126095206),
                                string.Empty,
                                string.Format(StringTable.Get(126093876), key),
                                string.Empty
                            }));
                        }
                        value = this.library.GetByteOrDefault(133);
                        if (value > 0 && (value == key || (value == 29 && key == 0)))
                        {
                            this.listView.Items.Add(new ListViewItem(new string[]
                            {
                                AppIcons.SpecialFunction3Text(),
                                StringTable.Get(126095218),
                                string.Empty,
                                string.Format(StringTable.Get(126093876), key),
                                string.Empty
                            }));
                        }
                    }
                    // The file-slot CVs 911 to 928 are checked in ascending order for the current
                    // key.
                    for (cv = 911; cv <= 928; cv++)
                    {
                        value = this.library.GetByteOrDefault(cv);
                        if (value > 0 && (value == key || (value == 29 && key == 0)))
                        {
                            string label;
                            string details;
                            bool found;
                            // CVs 911 and 912 always produce a row with no details; the others
                            // need at least one dependency file to produce a row.
                            switch (cv)
                            {
                                case 911:
                                    label = AppIcons.Cv911Text();
                                    details = string.Empty;
                                    found = true;
                                    break;
                                case 912:
                                    label = AppIcons.Cv912Text();
                                    details = string.Empty;
                                    found = true;
                                    break;
                                case 913:
                                    label = AppIcons.Cv913Text();
                                    found = this.TryGetFileNames(out details, new string[]
                                    {
                                        StringTable.Get(126105150)
                                    });
                                    break;
                                case 914:
                                    label = AppIcons.Cv914Text();
                                    found = this.TryGetFileNames(out details, new string[]
                                    {
                                        StringTable.Get(126136954),
                                        StringTable.Get(126136900),
                                        StringTable.Get(126136910),
                                        StringTable.Get(126136923)
                                    });
                                    break;
                                default:
                                    // The remaining slots are numbered cv - 912, so CV 915 is slot
                                    // 3, and each is looked up under three table keys formatted
                                    // with that number.
                                    label = string.Format(AppIcons.SoundSlotFormat(), cv - 912);
                                    found = this.TryGetFileNames(out details, new string[]
                                    {
                                        string.Format(StringTable.Get(126132225), cv - 912),
                                        string.Format(StringTable.Get(126132237), cv - 912),
                                        string.Format(StringTable.Get(126133220), cv - 912)
                                    });
                                    break;
                            }
                            if (found)
                            {
                                // The two CV columns show cv - 600 with cv and the same pair 20
                                // higher; for CV 915 they format 315 and 915, then 335 and 935.
                                this.listView.Items.Add(new ListViewItem(new string[]
                                {
                                    label,
                                    string.Format(StringTable.Get(126095230), cv - 600, cv),
                                    string.Format(StringTable.Get(126095230), cv + 20 - 600, cv + 20),
                                    string.Format(StringTable.Get(126093876), key),
                                    details
                                }));
                                // Marking the slot keeps the closing loop from listing it again
                                // without a key.
                                listed[cv - 911] = true;
                            }
                        }
                    }
                    // CVs 929 and 974 to 979 use the same key match; 929 also shows the pair 20
                    // higher, while the others leave the second CV column empty.
                    cv = 929;
                    value = this.library.GetByteOrDefault(cv);
                    if (value > 0 && (value == key || (value == 29 && key == 0)))
                    {
                        this.listView.Items.Add(new ListViewItem(new string[]
                        {
                            AppIcons.Cv929Text(),
                            string.Format(StringTable.Get(126095230), cv - 600, cv),
                            string.Format(StringTable.Get(126095230), cv + 20 - 600, cv + 20),
                            string.Format(StringTable.Get(126093876), key),
                            string.Empty
                        }));
                    }
                    cv = 974;
                    value = this.library.GetByteOrDefault(cv);
                    if (value > 0 && (value == key || (value == 29 && key == 0)))
                    {
                        this.listView.Items.Add(new ListViewItem(new string[]
                        {
                            AppIcons.Cv974Text(),
                            string.Format(StringTable.Get(126095230), cv - 600, cv),
                            string.Empty,
                            string.Format(StringTable.Get(126093876), key),
                            string.Empty
                        }));
                    }
                    cv = 975;
                    value = this.library.GetByteOrDefault(cv);
                    if (value > 0 && (value == key || (value == 29 && key == 0)))
                    {
                        this.listView.Items.Add(new ListViewItem(new string[]
                        {
                            AppIcons.Cv975Text(),
                            string.Format(StringTable.Get(126095230), cv - 600, cv),
                            string.Empty,
                            string.Format(StringTable.Get(126093876), key),
                            string.Empty
                        }));
                    }
                    cv = 976;
                    value = this.library.GetByteOrDefault(cv);
                    if (value > 0 && (value == key || (value == 29 && key == 0)))
                    {
                        this.listView.Items.Add(new ListViewItem(new string[]
                        {
                            AppIcons.Cv976Text(),
                            string.Format(StringTable.Get(126095230), cv - 600, cv),
                            string.Empty,
                            string.Format(StringTable.Get(126093876), key),
                            string.Empty
                        }));
                    }
                    cv = 977;
                    value = this.library.GetByteOrDefault(cv);
                    if (value > 0 && (value == key || (value == 29 && key == 0)))
                    {
                        this.listView.Items.Add(new ListViewItem(new string[]
                        {
                            AppIcons.Cv977Text(),
                            string.Format(StringTable.Get(126095230), cv - 600, cv),
                            string.Empty,
                            string.Format(StringTable.Get(126093876), key),
                            string.Empty
                        }));
                    }
                    cv = 978;
                    value = this.library.GetByteOrDefault(cv);
                    if (value > 0 && (value == key || (value == 29 && key == 0)))
                    {
                        this.listView.Items.Add(new ListViewItem(new string[]
                        {
                            AppIcons.Cv978Text(),
                            string.Format(StringTable.Get(126095230), cv - 600, cv),
                            string.Empty,
                            string.Format(StringTable.Get(126093876), key),
                            string.Empty
                        }));
                    }
                    cv = 979;
                    value = this.library.GetByteOrDefault(cv);
                    if (value > 0 && (value == key || (value == 29 && key == 0)))
                    {
                        this.listView.Items.Add(new ListViewItem(new string[]
                        {
                            AppIcons.Cv979Text(),
                            string.Format(StringTable.Get(126095230), cv - 600, cv),
                            string.Empty,
                            string.Format(StringTable.Get(126093876), key),
                            string.Empty
                        }));
                    }
                    // CV 390 is matched on its low seven bits only and is formatted with a
                    // single-CV string.
                    cv = 390;
                    // Masking with 127 drops the top bit, so a byte of 133 matches key 5.
                    value = (byte)(this.library.GetByteOrDefault(cv) & 127);
                    if (value > 0 && (value == key || (value == 29 && key == 0)))
                    {
                        this.listView.Items.Add(new ListViewItem(new string[]
                        {
                            AppIcons.Cv390Text(),
                            string.Format(StringTable.Get(126095190), cv),
                            string.Empty,
                            string.Format(StringTable.Get(126093876), key),
                            string.Empty
                        }));
                    }
                }
            }
            // After all keys, slots 913 to 928 that no key listed still get a row if they have
            // dependency files, with an empty key column; 911 and 912 are not revisited.
            for (int slot = 913; slot <= 928; slot++)
            {
                // A slot already listed for a key is skipped, so each of these slots appears at
                // most once from this loop.
                if (!listed[slot - 911])
                {
                    string label;
                    string details;
                    bool found;
                    switch (slot)
                    {
                        case 913:
                            label = AppIcons.Cv913Text();
                            found = this.TryGetFileNames(out details, new string[]
                            {
                                StringTable.Get(126105150)
                            });
                            break;
                        case 914:
                            label = AppIcons.Cv914Text();
                            found = this.TryGetFileNames(out details, new string[]
                            {
                                StringTable.Get(126136954),
                                StringTable.Get(126136900),
                                StringTable.Get(126136910),
                                StringTable.Get(126136923)
                            });
                            break;
                        default:
                            label = string.Format(AppIcons.SoundSlotFormat(), slot - 912);
                            found = this.TryGetFileNames(out details, new string[]
                            {
                                string.Format(StringTable.Get(126132225), slot - 912),
                                string.Format(StringTable.Get(126132237), slot - 912),
                                string.Format(StringTable.Get(126133220), slot - 912)
                            });
                            break;
                    }
                    if (found)
                    {
                        // Same columns as the per-key slot rows, except the key column is empty.
                        this.listView.Items.Add(new ListViewItem(new string[]
                        {
                            label,
                            string.Format(StringTable.Get(126095230), slot - 600, slot),
                            string.Format(StringTable.Get(126095230), slot + 20 - 600, slot + 20),
                            string.Empty,
                            details
                        }));
                        listed[slot - 911] = true;
                    }
                }
            }
        }
        finally
        {
            // EndUpdate runs even if an exception ends the rebuild, so the view redraws with the
            // rows added so far.
            this.listView.EndUpdate();
        }
    }

    /// <summary>
    /// Disposes the component container that owns the context menu when disposing explicitly, then
    /// lets the base control dispose.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the list view, its five columns, the context menu with the export item and the save
    /// dialog, and applies resources keyed by table strings; layout stays suspended until the end
    /// so the settings apply together.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(StatListForm));
        this.listView = new FileListView();
        this.nameColumn = new System.Windows.Forms.ColumnHeader();
        this.cvColumn = new System.Windows.Forms.ColumnHeader();
        this.secondCvColumn = new System.Windows.Forms.ColumnHeader();
        this.keyColumn = new System.Windows.Forms.ColumnHeader();
        this.infoColumn = new System.Windows.Forms.ColumnHeader();
        this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.exportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
        this.contextMenu.SuspendLayout();
        this.SuspendLayout();
        componentResourceManager.ApplyResources(this.listView, StringTable.Get(126095143));
        this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]
        {
            this.nameColumn,
            this.cvColumn,
            this.secondCvColumn,
            this.keyColumn,
            this.infoColumn
        });
        this.listView.ContextMenuStrip = this.contextMenu;
        this.listView.FullRowSelect = true;
        this.listView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
        this.listView.HideSelection = false;
        this.listView.Name = StringTable.Get(126095143);
        this.listView.UseCompatibleStateImageBehavior = false;
        this.listView.View = System.Windows.Forms.View.Details;
        componentResourceManager.ApplyResources(this.nameColumn, StringTable.Get(126095156));
        componentResourceManager.ApplyResources(this.cvColumn, StringTable.Get(126095117));
        componentResourceManager.ApplyResources(this.secondCvColumn, StringTable.Get(126095081));
        componentResourceManager.ApplyResources(this.keyColumn, StringTable.Get(126095042));
        componentResourceManager.ApplyResources(this.infoColumn, StringTable.Get(126095071));
        componentResourceManager.ApplyResources(this.contextMenu, StringTable.Get(126095030));
        this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
        {
            this.exportMenuItem
        });
        this.contextMenu.Name = StringTable.Get(126095030);
        componentResourceManager.ApplyResources(this.exportMenuItem, StringTable.Get(126094991));
        this.exportMenuItem.Image = AppIcons.ExportImage();
        this.exportMenuItem.Name = StringTable.Get(126094991);
        this.exportMenuItem.Click += new EventHandler(this.ExportMenuItem_Click);
        componentResourceManager.ApplyResources(this.saveFileDialog, StringTable.Get(126094033));
        this.saveFileDialog.RestoreDirectory = true;
        componentResourceManager.ApplyResources(this, StringTable.Get(126136966));
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.Transparent;
        this.Controls.Add(this.listView);
        this.Name = StringTable.Get(126094959);
        this.contextMenu.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}

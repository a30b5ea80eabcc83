/*
 * Shows a sixteen-row grid of controls that read and write integer entries in the settings map of
 * a SampleLibrary, with each control's Tag holding its entry key. UpdateControls copies stored
 * values into the controls through the Bind overloads. OnValueChanged writes user edits back under
 * the same key and calls Invalidate on the library. The shared updating flag stops the change
 * events raised while UpdateControls sets values from being written back. Each row's lock entry
 * can disable that row's numeric and option controls, and hovering a row's combo box lists
 * matching dependency file names in a tooltip.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

#endregion

internal sealed class OptionsForm : CaptionControl, IMessageSink {
    /// <summary>
    /// True only while UpdateControls runs. UpdateControls and both event handlers check it, so
    /// values set from code are not stored back and nested refreshes are skipped.
    /// </summary>
    private bool updating;
    /// <summary>
    /// Set only through Handle(MainForm), which rejects null, and exposed as LoadedProject; it
    /// stays null until that call.
    /// </summary>
    private MainForm mainForm;
    /// <summary>
    /// The settings source for every control. It may be null, in which case edits are not stored
    /// and UpdateControls shows default values.
    /// </summary>
    private SampleLibrary library;

    /// <summary>
    /// Owns the tool tip created in InitializeComponent, so disposing it in Dispose also releases
    /// the tool tip.
    /// </summary>
    private IContainer components;

    private GroupBox groupBox;
    private TableLayoutPanel tableLayout;

    /// <summary>
    /// Row labels sit in column 0 of the grid; they and the header labels get no event handlers.
    /// </summary>
    private Label row2Label;
    private Label row3Label;
    private Label row4Label;
    private Label row5Label;
    private Label row1Label;
    private Label row6Label;
    private Label row7Label;
    private Label row8Label;
    private Label row9Label;
    private Label row10Label;
    /// <summary>
    /// The four numeric columns per row are limited to 0 to 255 in InitializeComponent. Each binds
    /// to its own entry and uses its row's lock entry to decide whether it is enabled.
    /// </summary>
    private NumericUpDown row1ValueA;
    private NumericUpDown row1ValueB;
    private NumericUpDown row2ValueA;
    private NumericUpDown row2ValueB;
    private NumericUpDown row3ValueA;
    private NumericUpDown row3ValueB;
    private NumericUpDown row4ValueA;
    private NumericUpDown row4ValueB;
    private NumericUpDown row5ValueA;
    private NumericUpDown row5ValueB;
    private Label valueAHeader;
    private Label valueBHeader;
    private NumericUpDown row6ValueA;
    private NumericUpDown row7ValueA;
    private NumericUpDown row8ValueA;
    private NumericUpDown row9ValueA;
    private NumericUpDown row10ValueA;
    private NumericUpDown row6ValueB;
    private NumericUpDown row7ValueB;
    private NumericUpDown row8ValueB;
    private NumericUpDown row9ValueB;
    private NumericUpDown row10ValueB;
    private Label valueCHeader;
    private Label valueDHeader;
    private NumericUpDown row1ValueC;
    private NumericUpDown row2ValueC;
    private NumericUpDown row3ValueC;
    private NumericUpDown row4ValueC;
    private NumericUpDown row5ValueC;
    private NumericUpDown row6ValueC;
    private NumericUpDown row7ValueC;
    private NumericUpDown row8ValueC;
    private NumericUpDown row9ValueC;
    private NumericUpDown row10ValueC;
    private NumericUpDown row1ValueD;
    private NumericUpDown row2ValueD;
    private NumericUpDown row3ValueD;
    private NumericUpDown row4ValueD;
    private NumericUpDown row5ValueD;
    private NumericUpDown row6ValueD;
    private NumericUpDown row7ValueD;
    private NumericUpDown row8ValueD;
    private NumericUpDown row9ValueD;
    private NumericUpDown row10ValueD;
    private Label row11Label;
    private Label row12Label;
    private Label row13Label;
    private Label row14Label;
    private Label row15Label;
    private Label row16Label;
    private NumericUpDown row11ValueA;
    private NumericUpDown row11ValueB;
    private NumericUpDown row11ValueC;
    private NumericUpDown row11ValueD;
    private NumericUpDown row12ValueA;
    private NumericUpDown row12ValueB;
    private NumericUpDown row12ValueC;
    private NumericUpDown row12ValueD;
    private NumericUpDown row13ValueA;
    private NumericUpDown row13ValueB;
    private NumericUpDown row13ValueC;
    private NumericUpDown row13ValueD;
    private NumericUpDown row14ValueA;
    private NumericUpDown row14ValueB;
    private NumericUpDown row14ValueC;
    private NumericUpDown row14ValueD;
    private NumericUpDown row15ValueA;
    private NumericUpDown row15ValueB;
    private NumericUpDown row15ValueC;
    private NumericUpDown row15ValueD;
    private NumericUpDown row16ValueA;
    private NumericUpDown row16ValueB;
    private NumericUpDown row16ValueD;
    private NumericUpDown row16ValueC;
    /// <summary>
    /// One drop-down list per row with fifteen items. The selected index is stored through an
    /// offset rather than directly, as Bind(ComboBox) and OnValueChanged show.
    /// </summary>
    private ComboBox row1Sound;
    private ComboBox row2Sound;
    private ComboBox row3Sound;
    private ComboBox row4Sound;
    private ComboBox row5Sound;
    private ComboBox row6Sound;
    private ComboBox row7Sound;
    private ComboBox row8Sound;
    private ComboBox row9Sound;
    private ComboBox row10Sound;
    private ComboBox row11Sound;
    private ComboBox row12Sound;
    private ComboBox row13Sound;
    private ComboBox row14Sound;
    private ComboBox row15Sound;
    private Label soundHeader;
    private ComboBox row16Sound;
    /// <summary>
    /// Option check boxes are disabled by their row's lock entry like the numeric fields, while the
    /// flag check boxes further down are bound without a lock key and stay enabled.
    /// </summary>
    private CheckBox row1OptionA;
    private CheckBox row2OptionA;
    private CheckBox row3OptionA;
    private CheckBox row4OptionA;
    private CheckBox row5OptionA;
    private CheckBox row6OptionA;
    private CheckBox row7OptionA;
    private CheckBox row8OptionA;
    private CheckBox row9OptionA;
    private CheckBox row10OptionA;
    private CheckBox row11OptionA;
    private CheckBox row12OptionA;
    private CheckBox row13OptionA;
    private CheckBox row14OptionA;
    private CheckBox row15OptionA;
    private CheckBox row16OptionA;
    private CheckBox row1OptionB;
    private CheckBox row2OptionB;
    private CheckBox row3OptionB;
    private CheckBox row4OptionB;
    private CheckBox row5OptionB;
    private CheckBox row6OptionB;
    private CheckBox row7OptionB;
    private CheckBox row8OptionB;
    private CheckBox row9OptionB;
    private CheckBox row10OptionB;
    private CheckBox row11OptionB;
    private CheckBox row12OptionB;
    private CheckBox row13OptionB;
    private CheckBox row14OptionB;
    private CheckBox row15OptionB;
    private CheckBox row16OptionB;
    private Label optionAHeader;
    private Label optionBHeader;
    /// <summary>
    /// Created with components as its container, so it is disposed with them; its text is replaced
    /// on each qualifying hover over a combo box.
    /// </summary>
    private ToolTip toolTip;
    private Label flagAHeader;
    private Label flagBHeader;
    private Label lockHeader;
    /// <summary>
    /// Each row's Lock box stores its state under the same key that the row's numeric and option
    /// controls use as their lock key, so checking it stores 1 and disables them once
    /// UpdateControls runs again.
    /// </summary>
    private CheckBox row1FlagA;
    private CheckBox row1FlagB;
    private CheckBox row1Lock;
    private CheckBox row2FlagA;
    private CheckBox row2FlagB;
    private CheckBox row2Lock;
    private CheckBox row3FlagA;
    private CheckBox row3FlagB;
    private CheckBox row3Lock;
    private CheckBox row4FlagA;
    private CheckBox row4FlagB;
    private CheckBox row4Lock;
    private CheckBox row5FlagA;
    private CheckBox row5FlagB;
    private CheckBox row5Lock;
    private CheckBox row6FlagA;
    private CheckBox row6FlagB;
    private CheckBox row6Lock;
    private CheckBox row7FlagA;
    private CheckBox row7FlagB;
    private CheckBox row7Lock;
    private CheckBox row8FlagA;
    private CheckBox row8FlagB;
    private CheckBox row8Lock;
    private CheckBox row9FlagA;
    private CheckBox row9FlagB;
    private CheckBox row9Lock;
    private CheckBox row10FlagA;
    private CheckBox row10FlagB;
    private CheckBox row10Lock;
    private CheckBox row11FlagA;
    private CheckBox row11FlagB;
    private CheckBox row11Lock;
    private CheckBox row12FlagA;
    private CheckBox row12FlagB;
    private CheckBox row12Lock;
    private CheckBox row13FlagA;
    private CheckBox row13FlagB;
    private CheckBox row13Lock;
    private CheckBox row14FlagA;
    private CheckBox row14FlagB;
    private CheckBox row14Lock;
    private CheckBox row15FlagA;
    private CheckBox row15FlagB;
    private CheckBox row15Lock;
    private CheckBox row16FlagA;
    private CheckBox row16Lock;
    private CheckBox row16FlagB;

    /// <summary>
    /// InitializeComponent must run first so the fields exist. The following UpdateControls call,
    /// with library still null, gives every control its Tag key and a default value, which
    /// OnValueChanged later depends on.
    /// </summary>
    public OptionsForm() {
        InitializeComponent();
        UpdateControls();
    }

    /// <summary>
    /// Always null, so this control supplies no default button.
    /// </summary>
    public IButtonControl AcceptButton => null;
    public int ActualScreenIndex => -1;

    /// <summary>
    /// The body is empty, so the value passed in is discarded.
    /// </summary>
    public void Handle(int value) {
    }

    public MainForm LoadedProject => mainForm;

    /// <summary>
    /// Rejects null with ArgumentNullException before storing, so LoadedProject is never set back
    /// to null through this method.
    /// </summary>
    public void Handle(MainForm value) {
        if (value == null) {
            throw new ArgumentNullException(StringTable.wy(126119920));
        }
        mainForm = value;
    }

    /// <summary>
    /// Returns the library last passed to Handle(SampleLibrary), or null before any call.
    /// </summary>
    public SampleLibrary State => library;

    /// <summary>
    /// Null is accepted; the UpdateControls call then resets every control to its default (index 0,
    /// value 0, unchecked, enabled).
    /// </summary>
    public void Handle(SampleLibrary value) {
        library = value;
        UpdateControls();
    }

    /// <summary>
    /// Builds a tooltip from dependency file names for the hovered combo box. It runs only when a
    /// library is set and no refresh is in progress.
    /// </summary>
    private void OnComboMouseHover(object sender, EventArgs e) {
        if (library != null && !updating && sender is ComboBox) {
            var combo = (ComboBox) sender;
            // Tag is the settings key assigned by Bind(ComboBox), so this handler depends on
            // UpdateControls having run.
            var key = (string) combo.Tag;
            // Uses the stored value as it is, not the list index that Bind derives from it, and
            // requires it to lie between 0 and the last item index (0 to 14 for the fifteen-item
            // lists). A missing entry or a value outside that range leaves the tooltip untouched.
            if (library.GetIntSettings().TryGetValue(key, out var value) && value >= 0 && value <= combo.Items.Count - 1) {
                // Each of the three format strings gets the stored value inserted to make one
                // dependency key. Names found under all three keys are joined into one string, in
                // key order.
                TryGetDependencyNames(out var names,
                    new[] {string.Format(StringTable.wy(126132225), value),
                        string.Format(StringTable.wy(126132237), value),
                        string.Format(StringTable.wy(126133220), value)});
                // Set whether or not any name was found, so an empty result replaces the previous
                // tooltip text; the boolean returned by TryGetDependencyNames is not used.
                toolTip.SetToolTip(combo, names);
            }
        }
    }

    /// <summary>
    /// Shared handler for every value control, where the control's Tag selects the settings entry.
    /// A control edited before a library is set changes only the screen.
    /// </summary>
    private void OnValueChanged(object sender, EventArgs e) {
        if (library != null && !updating) {
            switch (sender) {
                case ComboBox combo:
                    // Inverse of Bind(ComboBox): index 0 stores 0 and any other index k stores k +
                    // 2, so stored values 1 and 2 never come from here. Example: index 1 stores 3
                    // and index 14 stores 16; Bind maps 3 back to 1 and 16 back to 14.
                    library.GetIntSettings()[(string) combo.Tag] = combo.SelectedIndex > 0 ? combo.SelectedIndex + 2 : 0;
                    // Called after each single write, so every edit is reported to the library
                    // right away.
                    library.Invalidate();
                    break;
                case NumericUpDown numeric:
                    // The decimal value is cast to int; within the control's 0 to 255 range it
                    // fits without overflow.
                    library.GetIntSettings()[(string) numeric.Tag] = (int) numeric.Value;
                    library.Invalidate();
                    break;
                case CheckBox check:
                    // Stores 1 or 0, while Bind(CheckBox) treats any positive stored value as
                    // checked. So a stored 5 shows as checked but is rewritten as 0 or 1 once the
                    // box is toggled.
                    library.GetIntSettings()[(string) check.Tag] = check.Checked ? 1 : 0;
                    library.Invalidate();
                    break;
            }
        }
    }

    /// <summary>
    /// Walks the keys in order and appends the file name, without directory or extension, of every
    /// path listed under each key found. The separator string goes before every name except the
    /// first overall, and the method returns true when at least one name was added. Example: keys
    /// k1 with paths "a/x.dat" and "b/y.dat", k2 absent and k3 with "z.dat" give x, separator, y,
    /// separator, z, and true.
    /// </summary>
    private bool TryGetDependencyNames(out string names, string[] keys) {
        var count = 0;
        // Starts empty so a caller gets an empty string, not null, when no key matches.
        names = string.Empty;
        foreach (var key in keys) {
            // Reads library without a null check, so callers must ensure a library is set, as
            // OnComboMouseHover does.
            if (library.GetDependencies().TryGetValue(key, out var files)) {
                var index = 0;
                while (index < files.Count) {
                    names = count == 0
                        ? names + Path.GetFileNameWithoutExtension(files[index])
                        : names + StringTable.wy(126138918) +
                          Path.GetFileNameWithoutExtension(files[index]);
                    index++;
                    // count spans all keys, unlike index, so the separator rule applies across key
                    // boundaries.
                    count++;
                }
            }
        }

        return count > 0;
    }

    /// <summary>
    /// Sets the Tag, enabled state and value for one numeric field from the settings map; source
    /// and lockKey may be null.
    /// </summary>
    private static void Bind(NumericUpDown control, SampleLibrary source, string key, string lockKey) {
        // Reset first so a field disabled by an earlier library is enabled again when the new
        // source lacks the lock entry or is null.
        control.Enabled = true;
        control.Tag = key;
        // A present lock entry disables the field for any nonzero value, including negatives; an
        // absent entry leaves it enabled.
        if (source != null && lockKey != null && source.GetIntSettings().TryGetValue(lockKey, out var locked)) {
            control.Enabled = locked == 0;
        }

        // Out-of-range or missing values show 0 instead of throwing, as assigning outside Minimum
        // to Maximum would. The stored value is not rewritten, because the resulting ValueChanged
        // event is ignored while updating is set. Example: stored 300 against a maximum of 255
        // shows 0 and stays 300 in the map.
        if (source != null && source.GetIntSettings().TryGetValue(key, out var value) && value >= control.Minimum && value <= control.Maximum) {
            control.Value = value;
        }
        else {
            control.Value = 0;
        }
    }

    /// <summary>
    /// Uses the same enabled-state rules as the numeric overload. The box is checked only for a
    /// stored value above 0, so 0, negatives and missing entries all show unchecked.
    /// </summary>
    private static void Bind(CheckBox control, SampleLibrary source, string key, string lockKey) {
        control.Enabled = true;
        control.Tag = key;
        if (source != null && lockKey != null && source.GetIntSettings().TryGetValue(lockKey, out var locked)) {
            control.Enabled = locked == 0;
        }

        if (source != null && source.GetIntSettings().TryGetValue(key, out var value)) {
            control.Checked = value > 0;
        }
        else {
            control.Checked = false;
        }
    }

    /// <summary>
    /// Combo boxes have no lock key, so their enabled state is never changed here.
    /// </summary>
    private static void Bind(ComboBox control, SampleLibrary source, string key) {
        control.Tag = key;
        if (source != null && source.GetIntSettings().TryGetValue(key, out var value)) {
            // Reverses the offset that OnValueChanged applies: stored values of 3 or more map to
            // value - 2, and anything below 3 maps to index 0. Example: stored 7 selects index 5,
            // and stored 2 selects index 0.
            value = value >= 3 ? value - 2 : 0;
            // A mapped index past the last item, such as stored 17 giving 15 on a fifteen-item
            // list, falls through to index 0.
            if (value >= 0 && value <= control.Items.Count - 1) {
                control.SelectedIndex = value;
                return;
            }
        }

        control.SelectedIndex = 0;
    }

    /// <summary>
    /// Re-reads every control from the current library in a fixed order: combo boxes, value columns
    /// A and B, columns C and D, option boxes, flag boxes and finally lock boxes. A call made while
    /// one is already running does nothing.
    /// </summary>
    public void UpdateControls() {
        if (!updating) {
            // The flag is cleared in finally so an exception from a Bind call does not leave the
            // handlers ignoring all later edits.
            try {
                updating = true;
                // Combo boxes take only an entry key, so nothing in a row disables them.
                Bind(row1Sound, library, StringTable.wy(126119933));
                Bind(row2Sound, library, StringTable.wy(126119887));
                Bind(row3Sound, library, StringTable.wy(126119841));
                Bind(row4Sound, library, StringTable.wy(126119859));
                Bind(row5Sound, library, StringTable.wy(126119813));
                Bind(row6Sound, library, StringTable.wy(126119831));
                Bind(row7Sound, library, StringTable.wy(126119785));
                Bind(row8Sound, library, StringTable.wy(126119803));
                Bind(row9Sound, library, StringTable.wy(126119757));
                Bind(row10Sound, library, StringTable.wy(126119775));
                Bind(row11Sound, library, StringTable.wy(126119728));
                Bind(row12Sound, library, StringTable.wy(126119685));
                Bind(row13Sound, library, StringTable.wy(126119702));
                Bind(row14Sound, library, StringTable.wy(126119659));
                Bind(row15Sound, library, StringTable.wy(126119676));
                Bind(row16Sound, library, StringTable.wy(126119633));
                // The second key is the row's lock entry. The same key is passed for a row's
                // values A to D and options A and B, and is also the entry of that row's Lock
                // check box bound at the end.
                Bind(row1ValueA, library, StringTable.wy(126119586), StringTable.wy(126119607));
                Bind(row1ValueB, library, StringTable.wy(126119565), StringTable.wy(126119607));
                Bind(row2ValueA, library, StringTable.wy(126119582), StringTable.wy(126119539));
                Bind(row2ValueB, library, StringTable.wy(126119497), StringTable.wy(126119539));
                Bind(row3ValueA, library, StringTable.wy(126119514), StringTable.wy(126119471));
                Bind(row3ValueB, library, StringTable.wy(126119429), StringTable.wy(126119471));
                Bind(row4ValueA, library, StringTable.wy(126119446), StringTable.wy(126116331));
                Bind(row4ValueB, library, StringTable.wy(126116289), StringTable.wy(126116331));
                Bind(row5ValueA, library, StringTable.wy(126116306), StringTable.wy(126116263));
                Bind(row5ValueB, library, StringTable.wy(126116285), StringTable.wy(126116263));
                Bind(row6ValueA, library, StringTable.wy(126116238), StringTable.wy(126116195));
                Bind(row6ValueB, library, StringTable.wy(126116217), StringTable.wy(126116195));
                Bind(row7ValueA, library, StringTable.wy(126116170), StringTable.wy(126116191));
                Bind(row7ValueB, library, StringTable.wy(126116149), StringTable.wy(126116191));
                Bind(row8ValueA, library, StringTable.wy(126116102), StringTable.wy(126116123));
                Bind(row8ValueB, library, StringTable.wy(126116081), StringTable.wy(126116123));
                Bind(row9ValueA, library, StringTable.wy(126116034), StringTable.wy(126116055));
                Bind(row9ValueB, library, StringTable.wy(126116013), StringTable.wy(126116055));
                Bind(row10ValueA, library, StringTable.wy(126116030), StringTable.wy(126115986));
                Bind(row10ValueB, library, StringTable.wy(126115947), StringTable.wy(126115986));
                Bind(row11ValueA, library, StringTable.wy(126115967), StringTable.wy(126115923));
                Bind(row11ValueB, library, StringTable.wy(126115880), StringTable.wy(126115923));
                Bind(row12ValueA, library, StringTable.wy(126115900), StringTable.wy(126115856));
                Bind(row12ValueB, library, StringTable.wy(126116841), StringTable.wy(126115856));
                Bind(row13ValueA, library, StringTable.wy(126116861), StringTable.wy(126116817));
                Bind(row13ValueB, library, StringTable.wy(126116774), StringTable.wy(126116817));
                Bind(row14ValueA, library, StringTable.wy(126116794), StringTable.wy(126116750));
                Bind(row14ValueB, library, StringTable.wy(126116711), StringTable.wy(126116750));
                Bind(row15ValueA, library, StringTable.wy(126116731), StringTable.wy(126116687));
                Bind(row15ValueB, library, StringTable.wy(126116644), StringTable.wy(126116687));
                Bind(row16ValueA, library, StringTable.wy(126116664), StringTable.wy(126116620));
                Bind(row16ValueB, library, StringTable.wy(126116581), StringTable.wy(126116620));
                Bind(row1ValueC, library, StringTable.wy(126116601), StringTable.wy(126119607));
                Bind(row1ValueD, library, StringTable.wy(126116554), StringTable.wy(126119607));
                Bind(row2ValueC, library, StringTable.wy(126116575), StringTable.wy(126119539));
                Bind(row2ValueD, library, StringTable.wy(126116528), StringTable.wy(126119539));
                Bind(row3ValueC, library, StringTable.wy(126116485), StringTable.wy(126119471));
                Bind(row3ValueD, library, StringTable.wy(126116502), StringTable.wy(126119471));
                Bind(row4ValueC, library, StringTable.wy(126116459), StringTable.wy(126116331));
                Bind(row4ValueD, library, StringTable.wy(126116476), StringTable.wy(126116331));
                Bind(row5ValueC, library, StringTable.wy(126116433), StringTable.wy(126116263));
                Bind(row5ValueD, library, StringTable.wy(126116386), StringTable.wy(126116263));
                Bind(row6ValueC, library, StringTable.wy(126116407), StringTable.wy(126116195));
                Bind(row6ValueD, library, StringTable.wy(126116360), StringTable.wy(126116195));
                Bind(row7ValueC, library, StringTable.wy(126116381), StringTable.wy(126116191));
                Bind(row7ValueD, library, StringTable.wy(126117358), StringTable.wy(126116191));
                Bind(row8ValueC, library, StringTable.wy(126117315), StringTable.wy(126116123));
                Bind(row8ValueD, library, StringTable.wy(126117332), StringTable.wy(126116123));
                Bind(row9ValueC, library, StringTable.wy(126117289), StringTable.wy(126116055));
                Bind(row9ValueD, library, StringTable.wy(126117306), StringTable.wy(126116055));
                Bind(row10ValueC, library, StringTable.wy(126117263), StringTable.wy(126115986));
                Bind(row10ValueD, library, StringTable.wy(126117219), StringTable.wy(126115986));
                Bind(row11ValueC, library, StringTable.wy(126117239), StringTable.wy(126115923));
                Bind(row11ValueD, library, StringTable.wy(126117195), StringTable.wy(126115923));
                Bind(row12ValueC, library, StringTable.wy(126117215), StringTable.wy(126115856));
                Bind(row12ValueD, library, StringTable.wy(126117171), StringTable.wy(126115856));
                Bind(row13ValueC, library, StringTable.wy(126117127), StringTable.wy(126116817));
                Bind(row13ValueD, library, StringTable.wy(126117147), StringTable.wy(126116817));
                Bind(row14ValueC, library, StringTable.wy(126117103), StringTable.wy(126116750));
                Bind(row14ValueD, library, StringTable.wy(126117059), StringTable.wy(126116750));
                Bind(row15ValueC, library, StringTable.wy(126117079), StringTable.wy(126116687));
                Bind(row15ValueD, library, StringTable.wy(126117035), StringTable.wy(126116687));
                Bind(row16ValueC, library, StringTable.wy(126117055), StringTable.wy(126116620));
                Bind(row16ValueD, library, StringTable.wy(126117011), StringTable.wy(126116620));
                Bind(row1OptionA, library, StringTable.wy(126116967), StringTable.wy(126119607));
                Bind(row1OptionB, library, StringTable.wy(126116984), StringTable.wy(126119607));
                Bind(row2OptionA, library, StringTable.wy(126116941), StringTable.wy(126119539));
                Bind(row2OptionB, library, StringTable.wy(126116958), StringTable.wy(126119539));
                Bind(row3OptionA, library, StringTable.wy(126116915), StringTable.wy(126119471));
                Bind(row3OptionB, library, StringTable.wy(126116868), StringTable.wy(126119471));
                Bind(row4OptionA, library, StringTable.wy(126116889), StringTable.wy(126116331));
                Bind(row4OptionB, library, StringTable.wy(126117866), StringTable.wy(126116331));
                Bind(row5OptionA, library, StringTable.wy(126117887), StringTable.wy(126116263));
                Bind(row5OptionB, library, StringTable.wy(126117840), StringTable.wy(126116263));
                Bind(row6OptionA, library, StringTable.wy(126117797), StringTable.wy(126116195));
                Bind(row6OptionB, library, StringTable.wy(126117814), StringTable.wy(126116195));
                Bind(row7OptionA, library, StringTable.wy(126117771), StringTable.wy(126116191));
                Bind(row7OptionB, library, StringTable.wy(126117788), StringTable.wy(126116191));
                Bind(row8OptionA, library, StringTable.wy(126117745), StringTable.wy(126116123));
                Bind(row8OptionB, library, StringTable.wy(126117698), StringTable.wy(126116123));
                Bind(row9OptionA, library, StringTable.wy(126117719), StringTable.wy(126116055));
                Bind(row9OptionB, library, StringTable.wy(126117672), StringTable.wy(126116055));
                Bind(row10OptionA, library, StringTable.wy(126117693), StringTable.wy(126115986));
                Bind(row10OptionB, library, StringTable.wy(126117649), StringTable.wy(126115986));
                Bind(row11OptionA, library, StringTable.wy(126117605), StringTable.wy(126115923));
                Bind(row11OptionB, library, StringTable.wy(126117625), StringTable.wy(126115923));
                Bind(row12OptionA, library, StringTable.wy(126117581), StringTable.wy(126115856));
                Bind(row12OptionB, library, StringTable.wy(126117537), StringTable.wy(126115856));
                Bind(row13OptionA, library, StringTable.wy(126117557), StringTable.wy(126116817));
                Bind(row13OptionB, library, StringTable.wy(126117513), StringTable.wy(126116817));
                Bind(row14OptionA, library, StringTable.wy(126117533), StringTable.wy(126116750));
                Bind(row14OptionB, library, StringTable.wy(126117489), StringTable.wy(126116750));
                Bind(row15OptionA, library, StringTable.wy(126117445), StringTable.wy(126116687));
                Bind(row15OptionB, library, StringTable.wy(126117465), StringTable.wy(126116687));
                Bind(row16OptionA, library, StringTable.wy(126117421), StringTable.wy(126116620));
                Bind(row16OptionB, library, StringTable.wy(126117377), StringTable.wy(126116620));
                // Flags pass null as the lock key, so they stay enabled whatever the lock entry
                // holds.
                Bind(row1FlagA, library, StringTable.wy(126117397), null);
                Bind(row1FlagB, library, StringTable.wy(126114284), null);
                Bind(row2FlagA, library, StringTable.wy(126114247), null);
                Bind(row2FlagB, library, StringTable.wy(126114270), null);
                Bind(row3FlagA, library, StringTable.wy(126114233), null);
                Bind(row3FlagB, library, StringTable.wy(126114192), null);
                Bind(row4FlagA, library, StringTable.wy(126114155), null);
                Bind(row4FlagB, library, StringTable.wy(126114114), null);
                Bind(row5FlagA, library, StringTable.wy(126114141), null);
                Bind(row5FlagB, library, StringTable.wy(126114100), null);
                Bind(row6FlagA, library, StringTable.wy(126114063), null);
                Bind(row6FlagB, library, StringTable.wy(126114022), null);
                Bind(row7FlagA, library, StringTable.wy(126113985), null);
                Bind(row7FlagB, library, StringTable.wy(126114008), null);
                Bind(row8FlagA, library, StringTable.wy(126113971), null);
                Bind(row8FlagB, library, StringTable.wy(126113930), null);
                Bind(row9FlagA, library, StringTable.wy(126113893), null);
                Bind(row9FlagB, library, StringTable.wy(126113916), null);
                Bind(row10FlagA, library, StringTable.wy(126113879), null);
                Bind(row10FlagB, library, StringTable.wy(126113841), null);
                Bind(row11FlagA, library, StringTable.wy(126113803), null);
                Bind(row11FlagB, library, StringTable.wy(126114789), null);
                Bind(row12FlagA, library, StringTable.wy(126114815), null);
                Bind(row12FlagB, library, StringTable.wy(126114777), null);
                Bind(row13FlagA, library, StringTable.wy(126114739), null);
                Bind(row13FlagB, library, StringTable.wy(126114701), null);
                Bind(row14FlagA, library, StringTable.wy(126114663), null);
                Bind(row14FlagB, library, StringTable.wy(126114625), null);
                Bind(row15FlagA, library, StringTable.wy(126114651), null);
                Bind(row15FlagB, library, StringTable.wy(126114613), null);
                Bind(row16FlagA, library, StringTable.wy(126114575), null);
                Bind(row16FlagB, library, StringTable.wy(126114537), null);
                // Lock boxes are bound without a lock key. Since Bind reads the settings map
                // rather than control state, binding them last does not affect the enabled state
                // computed above.
                Bind(row1Lock, library, StringTable.wy(126119607), null);
                Bind(row2Lock, library, StringTable.wy(126119539), null);
                Bind(row3Lock, library, StringTable.wy(126119471), null);
                Bind(row4Lock, library, StringTable.wy(126116331), null);
                Bind(row5Lock, library, StringTable.wy(126116263), null);
                Bind(row6Lock, library, StringTable.wy(126116195), null);
                Bind(row7Lock, library, StringTable.wy(126116191), null);
                Bind(row8Lock, library, StringTable.wy(126116123), null);
                Bind(row9Lock, library, StringTable.wy(126116055), null);
                Bind(row10Lock, library, StringTable.wy(126115986), null);
                Bind(row11Lock, library, StringTable.wy(126115923), null);
                Bind(row12Lock, library, StringTable.wy(126115856), null);
                Bind(row13Lock, library, StringTable.wy(126116817), null);
                Bind(row14Lock, library, StringTable.wy(126116750), null);
                Bind(row15Lock, library, StringTable.wy(126116687), null);
                Bind(row16Lock, library, StringTable.wy(126116620), null);
            }
            finally {
                updating = false;
            }
        }
    }

    /// <summary>
    /// Disposes the designer container, which holds the tool tip, before base cleanup. The null
    /// check covers the case where InitializeComponent did not create it.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out the grid: column 0 holds row labels, column 1 combo boxes, columns 2 to
    /// 5 numeric fields A to D, 6 and 7 options, 8 and 9 flags and 10 the lock box, with headers in
    /// row 0 and data in rows 1 to 16. Each numeric Maximum is set to 255 from decimal bits with
    /// zero scale, and every value control is wired to OnValueChanged. Combo boxes are drop-down
    /// lists that also raise OnComboMouseHover. Text and layout come from the resource manager by
    /// control name, bracketed by BeginInit/EndInit and SuspendLayout/ResumeLayout.
    /// </summary>
    private void InitializeComponent() {
        components = new Container();
        var resources = new ComponentResourceManager(typeof(OptionsForm));
        groupBox = new GroupBox();
        tableLayout = new TableLayoutPanel();
        row2Label = new Label();
        row3Label = new Label();
        row4Label = new Label();
        row5Label = new Label();
        row1Label = new Label();
        row6Label = new Label();
        row7Label = new Label();
        row8Label = new Label();
        row9Label = new Label();
        row10Label = new Label();
        row1ValueA = new NumericUpDown();
        row1ValueB = new NumericUpDown();
        row2ValueA = new NumericUpDown();
        row2ValueB = new NumericUpDown();
        row3ValueA = new NumericUpDown();
        row3ValueB = new NumericUpDown();
        row4ValueA = new NumericUpDown();
        row4ValueB = new NumericUpDown();
        row5ValueA = new NumericUpDown();
        row5ValueB = new NumericUpDown();
        valueAHeader = new Label();
        valueBHeader = new Label();
        row6ValueA = new NumericUpDown();
        row7ValueA = new NumericUpDown();
        row8ValueA = new NumericUpDown();
        row9ValueA = new NumericUpDown();
        row10ValueA = new NumericUpDown();
        row6ValueB = new NumericUpDown();
        row7ValueB = new NumericUpDown();
        row8ValueB = new NumericUpDown();
        row9ValueB = new NumericUpDown();
        row10ValueB = new NumericUpDown();
        valueCHeader = new Label();
        valueDHeader = new Label();
        row1ValueC = new NumericUpDown();
        row2ValueC = new NumericUpDown();
        row3ValueC = new NumericUpDown();
        row4ValueC = new NumericUpDown();
        row5ValueC = new NumericUpDown();
        row6ValueC = new NumericUpDown();
        row7ValueC = new NumericUpDown();
        row8ValueC = new NumericUpDown();
        row9ValueC = new NumericUpDown();
        row10ValueC = new NumericUpDown();
        row1ValueD = new NumericUpDown();
        row2ValueD = new NumericUpDown();
        row3ValueD = new NumericUpDown();
        row4ValueD = new NumericUpDown();
        row5ValueD = new NumericUpDown();
        row6ValueD = new NumericUpDown();
        row7ValueD = new NumericUpDown();
        row8ValueD = new NumericUpDown();
        row9ValueD = new NumericUpDown();
        row10ValueD = new NumericUpDown();
        row11Label = new Label();
        row12Label = new Label();
        row13Label = new Label();
        row14Label = new Label();
        row15Label = new Label();
        row11ValueA = new NumericUpDown();
        row11ValueB = new NumericUpDown();
        row11ValueC = new NumericUpDown();
        row11ValueD = new NumericUpDown();
        row12ValueA = new NumericUpDown();
        row12ValueB = new NumericUpDown();
        row12ValueC = new NumericUpDown();
        row12ValueD = new NumericUpDown();
        row13ValueA = new NumericUpDown();
        row13ValueB = new NumericUpDown();
        row13ValueC = new NumericUpDown();
        row13ValueD = new NumericUpDown();
        row14ValueA = new NumericUpDown();
        row14ValueB = new NumericUpDown();
        row14ValueC = new NumericUpDown();
        row14ValueD = new NumericUpDown();
        row15ValueA = new NumericUpDown();
        row15ValueB = new NumericUpDown();
        row15ValueC = new NumericUpDown();
        row15ValueD = new NumericUpDown();
        row16ValueA = new NumericUpDown();
        row16ValueB = new NumericUpDown();
        row16ValueD = new NumericUpDown();
        row16ValueC = new NumericUpDown();
        row1Sound = new ComboBox();
        row2Sound = new ComboBox();
        row3Sound = new ComboBox();
        row4Sound = new ComboBox();
        row5Sound = new ComboBox();
        row6Sound = new ComboBox();
        row7Sound = new ComboBox();
        row8Sound = new ComboBox();
        row9Sound = new ComboBox();
        row10Sound = new ComboBox();
        row11Sound = new ComboBox();
        row12Sound = new ComboBox();
        row13Sound = new ComboBox();
        row14Sound = new ComboBox();
        row15Sound = new ComboBox();
        soundHeader = new Label();
        row16Sound = new ComboBox();
        row16Label = new Label();
        row1OptionA = new CheckBox();
        row2OptionA = new CheckBox();
        row3OptionA = new CheckBox();
        row4OptionA = new CheckBox();
        row5OptionA = new CheckBox();
        row6OptionA = new CheckBox();
        row7OptionA = new CheckBox();
        row8OptionA = new CheckBox();
        row9OptionA = new CheckBox();
        row10OptionA = new CheckBox();
        row11OptionA = new CheckBox();
        row12OptionA = new CheckBox();
        row13OptionA = new CheckBox();
        row14OptionA = new CheckBox();
        row15OptionA = new CheckBox();
        row16OptionA = new CheckBox();
        row1OptionB = new CheckBox();
        row2OptionB = new CheckBox();
        row3OptionB = new CheckBox();
        row4OptionB = new CheckBox();
        row5OptionB = new CheckBox();
        row6OptionB = new CheckBox();
        row7OptionB = new CheckBox();
        row8OptionB = new CheckBox();
        row9OptionB = new CheckBox();
        row10OptionB = new CheckBox();
        row11OptionB = new CheckBox();
        row12OptionB = new CheckBox();
        row13OptionB = new CheckBox();
        row14OptionB = new CheckBox();
        row15OptionB = new CheckBox();
        row16OptionB = new CheckBox();
        optionAHeader = new Label();
        optionBHeader = new Label();
        flagAHeader = new Label();
        flagBHeader = new Label();
        lockHeader = new Label();
        row1FlagA = new CheckBox();
        row1FlagB = new CheckBox();
        row1Lock = new CheckBox();
        row2FlagA = new CheckBox();
        row2FlagB = new CheckBox();
        row2Lock = new CheckBox();
        row3FlagA = new CheckBox();
        row3FlagB = new CheckBox();
        row3Lock = new CheckBox();
        row4FlagA = new CheckBox();
        row4FlagB = new CheckBox();
        row4Lock = new CheckBox();
        row5FlagA = new CheckBox();
        row5FlagB = new CheckBox();
        row5Lock = new CheckBox();
        row6FlagA = new CheckBox();
        row6FlagB = new CheckBox();
        row6Lock = new CheckBox();
        row7FlagA = new CheckBox();
        row7FlagB = new CheckBox();
        row7Lock = new CheckBox();
        row8FlagA = new CheckBox();
        row8FlagB = new CheckBox();
        row8Lock = new CheckBox();
        row9FlagA = new CheckBox();
        row9FlagB = new CheckBox();
        row9Lock = new CheckBox();
        row10FlagA = new CheckBox();
        row10FlagB = new CheckBox();
        row10Lock = new CheckBox();
        row11FlagA = new CheckBox();
        row11FlagB = new CheckBox();
        row11Lock = new CheckBox();
        row12FlagA = new CheckBox();
        row12FlagB = new CheckBox();
        row12Lock = new CheckBox();
        row13FlagA = new CheckBox();
        row13FlagB = new CheckBox();
        row13Lock = new CheckBox();
        row14FlagA = new CheckBox();
        row14FlagB = new CheckBox();
        row14Lock = new CheckBox();
        row15FlagA = new CheckBox();
        row15FlagB = new CheckBox();
        row15Lock = new CheckBox();
        row16FlagA = new CheckBox();
        row16Lock = new CheckBox();
        row16FlagB = new CheckBox();
        toolTip = new ToolTip(components);
        groupBox.SuspendLayout();
        tableLayout.SuspendLayout();
        ((ISupportInitialize) row1ValueA).BeginInit();
        ((ISupportInitialize) row1ValueB).BeginInit();
        ((ISupportInitialize) row2ValueA).BeginInit();
        ((ISupportInitialize) row2ValueB).BeginInit();
        ((ISupportInitialize) row3ValueA).BeginInit();
        ((ISupportInitialize) row3ValueB).BeginInit();
        ((ISupportInitialize) row4ValueA).BeginInit();
        ((ISupportInitialize) row4ValueB).BeginInit();
        ((ISupportInitialize) row5ValueA).BeginInit();
        ((ISupportInitialize) row5ValueB).BeginInit();
        ((ISupportInitialize) row6ValueA).BeginInit();
        ((ISupportInitialize) row7ValueA).BeginInit();
        ((ISupportInitialize) row8ValueA).BeginInit();
        ((ISupportInitialize) row9ValueA).BeginInit();
        ((ISupportInitialize) row10ValueA).BeginInit();
        ((ISupportInitialize) row6ValueB).BeginInit();
        ((ISupportInitialize) row7ValueB).BeginInit();
        ((ISupportInitialize) row8ValueB).BeginInit();
        ((ISupportInitialize) row9ValueB).BeginInit();
        ((ISupportInitialize) row10ValueB).BeginInit();
        ((ISupportInitialize) row1ValueC).BeginInit();
        ((ISupportInitialize) row2ValueC).BeginInit();
        ((ISupportInitialize) row3ValueC).BeginInit();
        ((ISupportInitialize) row4ValueC).BeginInit();
        ((ISupportInitialize) row5ValueC).BeginInit();
        ((ISupportInitialize) row6ValueC).BeginInit();
        ((ISupportInitialize) row7ValueC).BeginInit();
        ((ISupportInitialize) row8ValueC).BeginInit();
        ((ISupportInitialize) row9ValueC).BeginInit();
        ((ISupportInitialize) row10ValueC).BeginInit();
        ((ISupportInitialize) row1ValueD).BeginInit();
        ((ISupportInitialize) row2ValueD).BeginInit();
        ((ISupportInitialize) row3ValueD).BeginInit();
        ((ISupportInitialize) row4ValueD).BeginInit();
        ((ISupportInitialize) row5ValueD).BeginInit();
        ((ISupportInitialize) row6ValueD).BeginInit();
        ((ISupportInitialize) row7ValueD).BeginInit();
        ((ISupportInitialize) row8ValueD).BeginInit();
        ((ISupportInitialize) row9ValueD).BeginInit();
        ((ISupportInitialize) row10ValueD).BeginInit();
        ((ISupportInitialize) row11ValueA).BeginInit();
        ((ISupportInitialize) row11ValueB).BeginInit();
        ((ISupportInitialize) row11ValueC).BeginInit();
        ((ISupportInitialize) row11ValueD).BeginInit();
        ((ISupportInitialize) row12ValueA).BeginInit();
        ((ISupportInitialize) row12ValueB).BeginInit();
        ((ISupportInitialize) row12ValueC).BeginInit();
        ((ISupportInitialize) row12ValueD).BeginInit();
        ((ISupportInitialize) row13ValueA).BeginInit();
        ((ISupportInitialize) row13ValueB).BeginInit();
        ((ISupportInitialize) row13ValueC).BeginInit();
        ((ISupportInitialize) row13ValueD).BeginInit();
        ((ISupportInitialize) row14ValueA).BeginInit();
        ((ISupportInitialize) row14ValueB).BeginInit();
        ((ISupportInitialize) row14ValueC).BeginInit();
        ((ISupportInitialize) row14ValueD).BeginInit();
        ((ISupportInitialize) row15ValueA).BeginInit();
        ((ISupportInitialize) row15ValueB).BeginInit();
        ((ISupportInitialize) row15ValueC).BeginInit();
        ((ISupportInitialize) row15ValueD).BeginInit();
        ((ISupportInitialize) row16ValueA).BeginInit();
        ((ISupportInitialize) row16ValueB).BeginInit();
        ((ISupportInitialize) row16ValueD).BeginInit();
        ((ISupportInitialize) row16ValueC).BeginInit();
        SuspendLayout();

        groupBox.Controls.Add(tableLayout);
        resources.ApplyResources(groupBox, StringTable.wy(126114499));
        groupBox.Name = StringTable.wy(126114499);
        groupBox.TabStop = false;

        resources.ApplyResources(tableLayout, StringTable.wy(126117937));
        tableLayout.Name = StringTable.wy(126117937);
        tableLayout.Controls.Add(row2Label, 0, 2);
        tableLayout.Controls.Add(row3Label, 0, 3);
        tableLayout.Controls.Add(row4Label, 0, 4);
        tableLayout.Controls.Add(row5Label, 0, 5);
        tableLayout.Controls.Add(row1Label, 0, 1);
        tableLayout.Controls.Add(row6Label, 0, 6);
        tableLayout.Controls.Add(row7Label, 0, 7);
        tableLayout.Controls.Add(row8Label, 0, 8);
        tableLayout.Controls.Add(row9Label, 0, 9);
        tableLayout.Controls.Add(row10Label, 0, 10);
        tableLayout.Controls.Add(row1ValueA, 2, 1);
        tableLayout.Controls.Add(row1ValueB, 3, 1);
        tableLayout.Controls.Add(row2ValueA, 2, 2);
        tableLayout.Controls.Add(row2ValueB, 3, 2);
        tableLayout.Controls.Add(row3ValueA, 2, 3);
        tableLayout.Controls.Add(row3ValueB, 3, 3);
        tableLayout.Controls.Add(row4ValueA, 2, 4);
        tableLayout.Controls.Add(row4ValueB, 3, 4);
        tableLayout.Controls.Add(row5ValueA, 2, 5);
        tableLayout.Controls.Add(row5ValueB, 3, 5);
        tableLayout.Controls.Add(valueAHeader, 2, 0);
        tableLayout.Controls.Add(valueBHeader, 3, 0);
        tableLayout.Controls.Add(row6ValueA, 2, 6);
        tableLayout.Controls.Add(row7ValueA, 2, 7);
        tableLayout.Controls.Add(row8ValueA, 2, 8);
        tableLayout.Controls.Add(row9ValueA, 2, 9);
        tableLayout.Controls.Add(row10ValueA, 2, 10);
        tableLayout.Controls.Add(row6ValueB, 3, 6);
        tableLayout.Controls.Add(row7ValueB, 3, 7);
        tableLayout.Controls.Add(row8ValueB, 3, 8);
        tableLayout.Controls.Add(row9ValueB, 3, 9);
        tableLayout.Controls.Add(row10ValueB, 3, 10);
        tableLayout.Controls.Add(valueCHeader, 4, 0);
        tableLayout.Controls.Add(valueDHeader, 5, 0);
        tableLayout.Controls.Add(row1ValueC, 4, 1);
        tableLayout.Controls.Add(row2ValueC, 4, 2);
        tableLayout.Controls.Add(row3ValueC, 4, 3);
        tableLayout.Controls.Add(row4ValueC, 4, 4);
        tableLayout.Controls.Add(row5ValueC, 4, 5);
        tableLayout.Controls.Add(row6ValueC, 4, 6);
        tableLayout.Controls.Add(row7ValueC, 4, 7);
        tableLayout.Controls.Add(row8ValueC, 4, 8);
        tableLayout.Controls.Add(row9ValueC, 4, 9);
        tableLayout.Controls.Add(row10ValueC, 4, 10);
        tableLayout.Controls.Add(row1ValueD, 5, 1);
        tableLayout.Controls.Add(row2ValueD, 5, 2);
        tableLayout.Controls.Add(row3ValueD, 5, 3);
        tableLayout.Controls.Add(row4ValueD, 5, 4);
        tableLayout.Controls.Add(row5ValueD, 5, 5);
        tableLayout.Controls.Add(row6ValueD, 5, 6);
        tableLayout.Controls.Add(row7ValueD, 5, 7);
        tableLayout.Controls.Add(row8ValueD, 5, 8);
        tableLayout.Controls.Add(row9ValueD, 5, 9);
        tableLayout.Controls.Add(row10ValueD, 5, 10);
        tableLayout.Controls.Add(row11Label, 0, 11);
        tableLayout.Controls.Add(row12Label, 0, 12);
        tableLayout.Controls.Add(row13Label, 0, 13);
        tableLayout.Controls.Add(row14Label, 0, 14);
        tableLayout.Controls.Add(row15Label, 0, 15);
        tableLayout.Controls.Add(row11ValueA, 2, 11);
        tableLayout.Controls.Add(row11ValueB, 3, 11);
        tableLayout.Controls.Add(row11ValueC, 4, 11);
        tableLayout.Controls.Add(row11ValueD, 5, 11);
        tableLayout.Controls.Add(row12ValueA, 2, 12);
        tableLayout.Controls.Add(row12ValueB, 3, 12);
        tableLayout.Controls.Add(row12ValueC, 4, 12);
        tableLayout.Controls.Add(row12ValueD, 5, 12);
        tableLayout.Controls.Add(row13ValueA, 2, 13);
        tableLayout.Controls.Add(row13ValueB, 3, 13);
        tableLayout.Controls.Add(row13ValueC, 4, 13);
        tableLayout.Controls.Add(row13ValueD, 5, 13);
        tableLayout.Controls.Add(row14ValueA, 2, 14);
        tableLayout.Controls.Add(row14ValueB, 3, 14);
        tableLayout.Controls.Add(row14ValueC, 4, 14);
        tableLayout.Controls.Add(row14ValueD, 5, 14);
        tableLayout.Controls.Add(row15ValueA, 2, 15);
        tableLayout.Controls.Add(row15ValueB, 3, 15);
        tableLayout.Controls.Add(row15ValueC, 4, 15);
        tableLayout.Controls.Add(row15ValueD, 5, 15);
        tableLayout.Controls.Add(row16ValueA, 2, 16);
        tableLayout.Controls.Add(row16ValueB, 3, 16);
        tableLayout.Controls.Add(row16ValueD, 5, 16);
        tableLayout.Controls.Add(row16ValueC, 4, 16);
        tableLayout.Controls.Add(row1Sound, 1, 1);
        tableLayout.Controls.Add(row2Sound, 1, 2);
        tableLayout.Controls.Add(row3Sound, 1, 3);
        tableLayout.Controls.Add(row4Sound, 1, 4);
        tableLayout.Controls.Add(row5Sound, 1, 5);
        tableLayout.Controls.Add(row6Sound, 1, 6);
        tableLayout.Controls.Add(row7Sound, 1, 7);
        tableLayout.Controls.Add(row8Sound, 1, 8);
        tableLayout.Controls.Add(row9Sound, 1, 9);
        tableLayout.Controls.Add(row10Sound, 1, 10);
        tableLayout.Controls.Add(row11Sound, 1, 11);
        tableLayout.Controls.Add(row12Sound, 1, 12);
        tableLayout.Controls.Add(row13Sound, 1, 13);
        tableLayout.Controls.Add(row14Sound, 1, 14);
        tableLayout.Controls.Add(row15Sound, 1, 15);
        tableLayout.Controls.Add(soundHeader, 1, 0);
        tableLayout.Controls.Add(row16Sound, 1, 16);
        tableLayout.Controls.Add(row16Label, 0, 16);
        tableLayout.Controls.Add(row1OptionA, 6, 1);
        tableLayout.Controls.Add(row2OptionA, 6, 2);
        tableLayout.Controls.Add(row3OptionA, 6, 3);
        tableLayout.Controls.Add(row4OptionA, 6, 4);
        tableLayout.Controls.Add(row5OptionA, 6, 5);
        tableLayout.Controls.Add(row6OptionA, 6, 6);
        tableLayout.Controls.Add(row7OptionA, 6, 7);
        tableLayout.Controls.Add(row8OptionA, 6, 8);
        tableLayout.Controls.Add(row9OptionA, 6, 9);
        tableLayout.Controls.Add(row10OptionA, 6, 10);
        tableLayout.Controls.Add(row11OptionA, 6, 11);
        tableLayout.Controls.Add(row12OptionA, 6, 12);
        tableLayout.Controls.Add(row13OptionA, 6, 13);
        tableLayout.Controls.Add(row14OptionA, 6, 14);
        tableLayout.Controls.Add(row15OptionA, 6, 15);
        tableLayout.Controls.Add(row16OptionA, 6, 16);
        tableLayout.Controls.Add(row1OptionB, 7, 1);
        tableLayout.Controls.Add(row2OptionB, 7, 2);
        tableLayout.Controls.Add(row3OptionB, 7, 3);
        tableLayout.Controls.Add(row4OptionB, 7, 4);
        tableLayout.Controls.Add(row5OptionB, 7, 5);
        tableLayout.Controls.Add(row6OptionB, 7, 6);
        tableLayout.Controls.Add(row7OptionB, 7, 7);
        tableLayout.Controls.Add(row8OptionB, 7, 8);
        tableLayout.Controls.Add(row9OptionB, 7, 9);
        tableLayout.Controls.Add(row10OptionB, 7, 10);
        tableLayout.Controls.Add(row11OptionB, 7, 11);
        tableLayout.Controls.Add(row12OptionB, 7, 12);
        tableLayout.Controls.Add(row13OptionB, 7, 13);
        tableLayout.Controls.Add(row14OptionB, 7, 14);
        tableLayout.Controls.Add(row15OptionB, 7, 15);
        tableLayout.Controls.Add(row16OptionB, 7, 16);
        tableLayout.Controls.Add(optionAHeader, 6, 0);
        tableLayout.Controls.Add(optionBHeader, 7, 0);
        tableLayout.Controls.Add(flagAHeader, 8, 0);
        tableLayout.Controls.Add(flagBHeader, 9, 0);
        tableLayout.Controls.Add(lockHeader, 10, 0);
        tableLayout.Controls.Add(row1FlagA, 8, 1);
        tableLayout.Controls.Add(row1FlagB, 9, 1);
        tableLayout.Controls.Add(row1Lock, 10, 1);
        tableLayout.Controls.Add(row2FlagA, 8, 2);
        tableLayout.Controls.Add(row2FlagB, 9, 2);
        tableLayout.Controls.Add(row2Lock, 10, 2);
        tableLayout.Controls.Add(row3FlagA, 8, 3);
        tableLayout.Controls.Add(row3FlagB, 9, 3);
        tableLayout.Controls.Add(row3Lock, 10, 3);
        tableLayout.Controls.Add(row4FlagA, 8, 4);
        tableLayout.Controls.Add(row4FlagB, 9, 4);
        tableLayout.Controls.Add(row4Lock, 10, 4);
        tableLayout.Controls.Add(row5FlagA, 8, 5);
        tableLayout.Controls.Add(row5FlagB, 9, 5);
        tableLayout.Controls.Add(row5Lock, 10, 5);
        tableLayout.Controls.Add(row6FlagA, 8, 6);
        tableLayout.Controls.Add(row6FlagB, 9, 6);
        tableLayout.Controls.Add(row6Lock, 10, 6);
        tableLayout.Controls.Add(row7FlagA, 8, 7);
        tableLayout.Controls.Add(row7FlagB, 9, 7);
        tableLayout.Controls.Add(row7Lock, 10, 7);
        tableLayout.Controls.Add(row8FlagA, 8, 8);
        tableLayout.Controls.Add(row8FlagB, 9, 8);
        tableLayout.Controls.Add(row8Lock, 10, 8);
        tableLayout.Controls.Add(row9FlagA, 8, 9);
        tableLayout.Controls.Add(row9FlagB, 9, 9);
        tableLayout.Controls.Add(row9Lock, 10, 9);
        tableLayout.Controls.Add(row10FlagA, 8, 10);
        tableLayout.Controls.Add(row10FlagB, 9, 10);
        tableLayout.Controls.Add(row10Lock, 10, 10);
        tableLayout.Controls.Add(row11FlagA, 8, 11);
        tableLayout.Controls.Add(row11FlagB, 9, 11);
        tableLayout.Controls.Add(row11Lock, 10, 11);
        tableLayout.Controls.Add(row12FlagA, 8, 12);
        tableLayout.Controls.Add(row12FlagB, 9, 12);
        tableLayout.Controls.Add(row12Lock, 10, 12);
        tableLayout.Controls.Add(row13FlagA, 8, 13);
        tableLayout.Controls.Add(row13FlagB, 9, 13);
        tableLayout.Controls.Add(row13Lock, 10, 13);
        tableLayout.Controls.Add(row14FlagA, 8, 14);
        tableLayout.Controls.Add(row14FlagB, 9, 14);
        tableLayout.Controls.Add(row14Lock, 10, 14);
        tableLayout.Controls.Add(row15FlagA, 8, 15);
        tableLayout.Controls.Add(row15FlagB, 9, 15);
        tableLayout.Controls.Add(row15Lock, 10, 15);
        tableLayout.Controls.Add(row16FlagA, 8, 16);
        tableLayout.Controls.Add(row16Lock, 10, 16);
        tableLayout.Controls.Add(row16FlagB, 9, 16);

        resources.ApplyResources(row2Label, StringTable.wy(126114524));
        row2Label.Name = StringTable.wy(126114524);

        resources.ApplyResources(row3Label, StringTable.wy(126114478));
        row3Label.Name = StringTable.wy(126114478);

        resources.ApplyResources(row4Label, StringTable.wy(126114432));
        row4Label.Name = StringTable.wy(126114432);

        resources.ApplyResources(row5Label, StringTable.wy(126114450));
        row5Label.Name = StringTable.wy(126114450);

        resources.ApplyResources(row1Label, StringTable.wy(126114404));
        row1Label.Name = StringTable.wy(126114404);

        resources.ApplyResources(row6Label, StringTable.wy(126114422));
        row6Label.Name = StringTable.wy(126114422);

        resources.ApplyResources(row7Label, StringTable.wy(126114376));
        row7Label.Name = StringTable.wy(126114376);

        resources.ApplyResources(row8Label, StringTable.wy(126114394));
        row8Label.Name = StringTable.wy(126114394);

        resources.ApplyResources(row9Label, StringTable.wy(126114348));
        row9Label.Name = StringTable.wy(126114348);

        resources.ApplyResources(row10Label, StringTable.wy(126114366));
        row10Label.Name = StringTable.wy(126114366);

        resources.ApplyResources(row1ValueA, StringTable.wy(126114323));
        row1ValueA.Name = StringTable.wy(126114323);
        row1ValueA.Maximum = new decimal(new[] {255, 0, 0, 0});
        row1ValueA.ValueChanged += OnValueChanged;

        resources.ApplyResources(row1ValueB, StringTable.wy(126115315));
        row1ValueB.Name = StringTable.wy(126115315);
        row1ValueB.Maximum = new decimal(new[] {255, 0, 0, 0});
        row1ValueB.ValueChanged += OnValueChanged;

        resources.ApplyResources(row2ValueA, StringTable.wy(126115283));
        row2ValueA.Name = StringTable.wy(126115283);
        row2ValueA.Maximum = new decimal(new[] {255, 0, 0, 0});
        row2ValueA.ValueChanged += OnValueChanged;

        resources.ApplyResources(row2ValueB, StringTable.wy(126115251));
        row2ValueB.Name = StringTable.wy(126115251);
        row2ValueB.Maximum = new decimal(new[] {255, 0, 0, 0});
        row2ValueB.ValueChanged += OnValueChanged;

        resources.ApplyResources(row3ValueA, StringTable.wy(126115219));
        row3ValueA.Name = StringTable.wy(126115219);
        row3ValueA.Maximum = new decimal(new[] {255, 0, 0, 0});
        row3ValueA.ValueChanged += OnValueChanged;

        resources.ApplyResources(row3ValueB, StringTable.wy(126115187));
        row3ValueB.Name = StringTable.wy(126115187);
        row3ValueB.Maximum = new decimal(new[] {255, 0, 0, 0});
        row3ValueB.ValueChanged += OnValueChanged;

        resources.ApplyResources(row4ValueA, StringTable.wy(126115155));
        row4ValueA.Name = StringTable.wy(126115155);
        row4ValueA.Maximum = new decimal(new[] {255, 0, 0, 0});
        row4ValueA.ValueChanged += OnValueChanged;

        resources.ApplyResources(row4ValueB, StringTable.wy(126115123));
        row4ValueB.Name = StringTable.wy(126115123);
        row4ValueB.Maximum = new decimal(new[] {255, 0, 0, 0});
        row4ValueB.ValueChanged += OnValueChanged;

        resources.ApplyResources(row5ValueA, StringTable.wy(126115091));
        row5ValueA.Name = StringTable.wy(126115091);
        row5ValueA.Maximum = new decimal(new[] {255, 0, 0, 0});
        row5ValueA.ValueChanged += OnValueChanged;

        resources.ApplyResources(row5ValueB, StringTable.wy(126115059));
        row5ValueB.Name = StringTable.wy(126115059);
        row5ValueB.Maximum = new decimal(new[] {255, 0, 0, 0});
        row5ValueB.ValueChanged += OnValueChanged;

        resources.ApplyResources(valueAHeader, StringTable.wy(126115027));
        valueAHeader.Name = StringTable.wy(126115027);

        resources.ApplyResources(valueBHeader, StringTable.wy(126114984));
        valueBHeader.Name = StringTable.wy(126114984);

        resources.ApplyResources(row6ValueA, StringTable.wy(126114945));
        row6ValueA.Name = StringTable.wy(126114945);
        row6ValueA.Maximum = new decimal(new[] {255, 0, 0, 0});
        row6ValueA.ValueChanged += OnValueChanged;

        resources.ApplyResources(row7ValueA, StringTable.wy(126114913));
        row7ValueA.Name = StringTable.wy(126114913);
        row7ValueA.Maximum = new decimal(new[] {255, 0, 0, 0});
        row7ValueA.ValueChanged += OnValueChanged;

        resources.ApplyResources(row8ValueA, StringTable.wy(126114881));
        row8ValueA.Name = StringTable.wy(126114881);
        row8ValueA.Maximum = new decimal(new[] {255, 0, 0, 0});
        row8ValueA.ValueChanged += OnValueChanged;

        resources.ApplyResources(row9ValueA, StringTable.wy(126114849));
        row9ValueA.Name = StringTable.wy(126114849);
        row9ValueA.Maximum = new decimal(new[] {255, 0, 0, 0});
        row9ValueA.ValueChanged += OnValueChanged;

        resources.ApplyResources(row10ValueA, StringTable.wy(126114817));
        row10ValueA.Name = StringTable.wy(126114817);
        row10ValueA.Maximum = new decimal(new[] {255, 0, 0, 0});
        row10ValueA.ValueChanged += OnValueChanged;

        resources.ApplyResources(row6ValueB, StringTable.wy(126115808));
        row6ValueB.Name = StringTable.wy(126115808);
        row6ValueB.Maximum = new decimal(new[] {255, 0, 0, 0});
        row6ValueB.ValueChanged += OnValueChanged;

        resources.ApplyResources(row7ValueB, StringTable.wy(126115776));
        row7ValueB.Name = StringTable.wy(126115776);
        row7ValueB.Maximum = new decimal(new[] {255, 0, 0, 0});
        row7ValueB.ValueChanged += OnValueChanged;

        resources.ApplyResources(row8ValueB, StringTable.wy(126115744));
        row8ValueB.Name = StringTable.wy(126115744);
        row8ValueB.Maximum = new decimal(new[] {255, 0, 0, 0});
        row8ValueB.ValueChanged += OnValueChanged;

        resources.ApplyResources(row9ValueB, StringTable.wy(126115712));
        row9ValueB.Name = StringTable.wy(126115712);
        row9ValueB.Maximum = new decimal(new[] {255, 0, 0, 0});
        row9ValueB.ValueChanged += OnValueChanged;

        resources.ApplyResources(row10ValueB, StringTable.wy(126115680));
        row10ValueB.Name = StringTable.wy(126115680);
        row10ValueB.Maximum = new decimal(new[] {255, 0, 0, 0});
        row10ValueB.ValueChanged += OnValueChanged;

        resources.ApplyResources(valueCHeader, StringTable.wy(126115651));
        valueCHeader.Name = StringTable.wy(126115651);

        resources.ApplyResources(valueDHeader, StringTable.wy(126115672));
        valueDHeader.Name = StringTable.wy(126115672);

        resources.ApplyResources(row1ValueC, StringTable.wy(126115633));
        row1ValueC.Name = StringTable.wy(126115633);
        row1ValueC.Maximum = new decimal(new[] {255, 0, 0, 0});
        row1ValueC.ValueChanged += OnValueChanged;

        resources.ApplyResources(row2ValueC, StringTable.wy(126115601));
        row2ValueC.Name = StringTable.wy(126115601);
        row2ValueC.Maximum = new decimal(new[] {255, 0, 0, 0});
        row2ValueC.ValueChanged += OnValueChanged;

        resources.ApplyResources(row3ValueC, StringTable.wy(126115569));
        row3ValueC.Name = StringTable.wy(126115569);
        row3ValueC.Maximum = new decimal(new[] {255, 0, 0, 0});
        row3ValueC.ValueChanged += OnValueChanged;

        resources.ApplyResources(row4ValueC, StringTable.wy(126115537));
        row4ValueC.Name = StringTable.wy(126115537);
        row4ValueC.Maximum = new decimal(new[] {255, 0, 0, 0});
        row4ValueC.ValueChanged += OnValueChanged;

        resources.ApplyResources(row5ValueC, StringTable.wy(126115505));
        row5ValueC.Name = StringTable.wy(126115505);
        row5ValueC.Maximum = new decimal(new[] {255, 0, 0, 0});
        row5ValueC.ValueChanged += OnValueChanged;

        resources.ApplyResources(row6ValueC, StringTable.wy(126115473));
        row6ValueC.Name = StringTable.wy(126115473);
        row6ValueC.Maximum = new decimal(new[] {255, 0, 0, 0});
        row6ValueC.ValueChanged += OnValueChanged;

        resources.ApplyResources(row7ValueC, StringTable.wy(126115441));
        row7ValueC.Name = StringTable.wy(126115441);
        row7ValueC.Maximum = new decimal(new[] {255, 0, 0, 0});
        row7ValueC.ValueChanged += OnValueChanged;

        resources.ApplyResources(row8ValueC, StringTable.wy(126115409));
        row8ValueC.Name = StringTable.wy(126115409);
        row8ValueC.Maximum = new decimal(new[] {255, 0, 0, 0});
        row8ValueC.ValueChanged += OnValueChanged;

        resources.ApplyResources(row9ValueC, StringTable.wy(126115377));
        row9ValueC.Name = StringTable.wy(126115377);
        row9ValueC.Maximum = new decimal(new[] {255, 0, 0, 0});
        row9ValueC.ValueChanged += OnValueChanged;

        resources.ApplyResources(row10ValueC, StringTable.wy(126115345));
        row10ValueC.Name = StringTable.wy(126115345);
        row10ValueC.Maximum = new decimal(new[] {255, 0, 0, 0});
        row10ValueC.ValueChanged += OnValueChanged;

        resources.ApplyResources(row1ValueD, StringTable.wy(126112240));
        row1ValueD.Name = StringTable.wy(126112240);
        row1ValueD.Maximum = new decimal(new[] {255, 0, 0, 0});
        row1ValueD.ValueChanged += OnValueChanged;

        resources.ApplyResources(row2ValueD, StringTable.wy(126112208));
        row2ValueD.Name = StringTable.wy(126112208);
        row2ValueD.Maximum = new decimal(new[] {255, 0, 0, 0});
        row2ValueD.ValueChanged += OnValueChanged;

        resources.ApplyResources(row3ValueD, StringTable.wy(126112176));
        row3ValueD.Name = StringTable.wy(126112176);
        row3ValueD.Maximum = new decimal(new[] {255, 0, 0, 0});
        row3ValueD.ValueChanged += OnValueChanged;

        resources.ApplyResources(row4ValueD, StringTable.wy(126112144));
        row4ValueD.Name = StringTable.wy(126112144);
        row4ValueD.Maximum = new decimal(new[] {255, 0, 0, 0});
        row4ValueD.ValueChanged += OnValueChanged;

        resources.ApplyResources(row5ValueD, StringTable.wy(126112112));
        row5ValueD.Name = StringTable.wy(126112112);
        row5ValueD.Maximum = new decimal(new[] {255, 0, 0, 0});
        row5ValueD.ValueChanged += OnValueChanged;

        resources.ApplyResources(row6ValueD, StringTable.wy(126112080));
        row6ValueD.Name = StringTable.wy(126112080);
        row6ValueD.Maximum = new decimal(new[] {255, 0, 0, 0});
        row6ValueD.ValueChanged += OnValueChanged;

        resources.ApplyResources(row7ValueD, StringTable.wy(126112048));
        row7ValueD.Name = StringTable.wy(126112048);
        row7ValueD.Maximum = new decimal(new[] {255, 0, 0, 0});
        row7ValueD.ValueChanged += OnValueChanged;

        resources.ApplyResources(row8ValueD, StringTable.wy(126112016));
        row8ValueD.Name = StringTable.wy(126112016);
        row8ValueD.Maximum = new decimal(new[] {255, 0, 0, 0});
        row8ValueD.ValueChanged += OnValueChanged;

        resources.ApplyResources(row9ValueD, StringTable.wy(126111984));
        row9ValueD.Name = StringTable.wy(126111984);
        row9ValueD.Maximum = new decimal(new[] {255, 0, 0, 0});
        row9ValueD.ValueChanged += OnValueChanged;

        resources.ApplyResources(row10ValueD, StringTable.wy(126111952));
        row10ValueD.Name = StringTable.wy(126111952);
        row10ValueD.Maximum = new decimal(new[] {255, 0, 0, 0});
        row10ValueD.ValueChanged += OnValueChanged;

        resources.ApplyResources(row11Label, StringTable.wy(126111923));
        row11Label.Name = StringTable.wy(126111923);

        resources.ApplyResources(row12Label, StringTable.wy(126111876));
        row12Label.Name = StringTable.wy(126111876);

        resources.ApplyResources(row13Label, StringTable.wy(126111897));
        row13Label.Name = StringTable.wy(126111897);

        resources.ApplyResources(row14Label, StringTable.wy(126111850));
        row14Label.Name = StringTable.wy(126111850);

        resources.ApplyResources(row15Label, StringTable.wy(126111871));
        row15Label.Name = StringTable.wy(126111871);

        resources.ApplyResources(row11ValueA, StringTable.wy(126111824));
        row11ValueA.Name = StringTable.wy(126111824);
        row11ValueA.Maximum = new decimal(new[] {255, 0, 0, 0});
        row11ValueA.ValueChanged += OnValueChanged;

        resources.ApplyResources(row11ValueB, StringTable.wy(126111795));
        row11ValueB.Name = StringTable.wy(126111795);
        row11ValueB.Maximum = new decimal(new[] {255, 0, 0, 0});
        row11ValueB.ValueChanged += OnValueChanged;

        resources.ApplyResources(row11ValueC, StringTable.wy(126111762));
        row11ValueC.Name = StringTable.wy(126111762);
        row11ValueC.Maximum = new decimal(new[] {255, 0, 0, 0});
        row11ValueC.ValueChanged += OnValueChanged;

        resources.ApplyResources(row11ValueD, StringTable.wy(126112757));
        row11ValueD.Name = StringTable.wy(126112757);
        row11ValueD.Maximum = new decimal(new[] {255, 0, 0, 0});
        row11ValueD.ValueChanged += OnValueChanged;

        resources.ApplyResources(row12ValueA, StringTable.wy(126112724));
        row12ValueA.Name = StringTable.wy(126112724);
        row12ValueA.Maximum = new decimal(new[] {255, 0, 0, 0});
        row12ValueA.ValueChanged += OnValueChanged;

        resources.ApplyResources(row12ValueB, StringTable.wy(126112695));
        row12ValueB.Name = StringTable.wy(126112695);
        row12ValueB.Maximum = new decimal(new[] {255, 0, 0, 0});
        row12ValueB.ValueChanged += OnValueChanged;

        resources.ApplyResources(row12ValueC, StringTable.wy(126112662));
        row12ValueC.Name = StringTable.wy(126112662);
        row12ValueC.Maximum = new decimal(new[] {255, 0, 0, 0});
        row12ValueC.ValueChanged += OnValueChanged;

        resources.ApplyResources(row12ValueD, StringTable.wy(126112633));
        row12ValueD.Name = StringTable.wy(126112633);
        row12ValueD.Maximum = new decimal(new[] {255, 0, 0, 0});
        row12ValueD.ValueChanged += OnValueChanged;

        resources.ApplyResources(row13ValueA, StringTable.wy(126112600));
        row13ValueA.Name = StringTable.wy(126112600);
        row13ValueA.Maximum = new decimal(new[] {255, 0, 0, 0});
        row13ValueA.ValueChanged += OnValueChanged;

        resources.ApplyResources(row13ValueB, StringTable.wy(126112571));
        row13ValueB.Name = StringTable.wy(126112571);
        row13ValueB.Maximum = new decimal(new[] {255, 0, 0, 0});
        row13ValueB.ValueChanged += OnValueChanged;

        resources.ApplyResources(row13ValueC, StringTable.wy(126112538));
        row13ValueC.Name = StringTable.wy(126112538);
        row13ValueC.Maximum = new decimal(new[] {255, 0, 0, 0});
        row13ValueC.ValueChanged += OnValueChanged;

        resources.ApplyResources(row13ValueD, StringTable.wy(126112509));
        row13ValueD.Name = StringTable.wy(126112509);
        row13ValueD.Maximum = new decimal(new[] {255, 0, 0, 0});
        row13ValueD.ValueChanged += OnValueChanged;

        resources.ApplyResources(row14ValueA, StringTable.wy(126112476));
        row14ValueA.Name = StringTable.wy(126112476);
        row14ValueA.Maximum = new decimal(new[] {255, 0, 0, 0});
        row14ValueA.ValueChanged += OnValueChanged;

        resources.ApplyResources(row14ValueB, StringTable.wy(126112447));
        row14ValueB.Name = StringTable.wy(126112447);
        row14ValueB.Maximum = new decimal(new[] {255, 0, 0, 0});
        row14ValueB.ValueChanged += OnValueChanged;

        resources.ApplyResources(row14ValueC, StringTable.wy(126112414));
        row14ValueC.Name = StringTable.wy(126112414);
        row14ValueC.Maximum = new decimal(new[] {255, 0, 0, 0});
        row14ValueC.ValueChanged += OnValueChanged;

        resources.ApplyResources(row14ValueD, StringTable.wy(126112321));
        row14ValueD.Name = StringTable.wy(126112321);
        row14ValueD.Maximum = new decimal(new[] {255, 0, 0, 0});
        row14ValueD.ValueChanged += OnValueChanged;

        resources.ApplyResources(row15ValueA, StringTable.wy(126112288));
        row15ValueA.Name = StringTable.wy(126112288);
        row15ValueA.Maximum = new decimal(new[] {255, 0, 0, 0});
        row15ValueA.ValueChanged += OnValueChanged;

        resources.ApplyResources(row15ValueB, StringTable.wy(126112259));
        row15ValueB.Name = StringTable.wy(126112259);
        row15ValueB.Maximum = new decimal(new[] {255, 0, 0, 0});
        row15ValueB.ValueChanged += OnValueChanged;

        resources.ApplyResources(row15ValueC, StringTable.wy(126113250));
        row15ValueC.Name = StringTable.wy(126113250);
        row15ValueC.Maximum = new decimal(new[] {255, 0, 0, 0});
        row15ValueC.ValueChanged += OnValueChanged;

        resources.ApplyResources(row15ValueD, StringTable.wy(126113221));
        row15ValueD.Name = StringTable.wy(126113221);
        row15ValueD.Maximum = new decimal(new[] {255, 0, 0, 0});
        row15ValueD.ValueChanged += OnValueChanged;

        resources.ApplyResources(row16ValueA, StringTable.wy(126113188));
        row16ValueA.Name = StringTable.wy(126113188);
        row16ValueA.Maximum = new decimal(new[] {255, 0, 0, 0});
        row16ValueA.ValueChanged += OnValueChanged;

        resources.ApplyResources(row16ValueB, StringTable.wy(126113159));
        row16ValueB.Name = StringTable.wy(126113159);
        row16ValueB.Maximum = new decimal(new[] {255, 0, 0, 0});
        row16ValueB.ValueChanged += OnValueChanged;

        resources.ApplyResources(row16ValueD, StringTable.wy(126113126));
        row16ValueD.Name = StringTable.wy(126113126);
        row16ValueD.Maximum = new decimal(new[] {255, 0, 0, 0});
        row16ValueD.ValueChanged += OnValueChanged;

        resources.ApplyResources(row16ValueC, StringTable.wy(126113097));
        row16ValueC.Name = StringTable.wy(126113097);
        row16ValueC.Maximum = new decimal(new[] {255, 0, 0, 0});
        row16ValueC.ValueChanged += OnValueChanged;

        row1Sound.DropDownStyle = ComboBoxStyle.DropDownList;
        row1Sound.FormattingEnabled = true;
        row1Sound.Items.AddRange(new object[] {resources.GetString(StringTable.wy(126113064)),
            resources.GetString(StringTable.wy(126113026)),
            resources.GetString(StringTable.wy(126113055)),
            resources.GetString(StringTable.wy(126113016)),
            resources.GetString(StringTable.wy(126112981)),
            resources.GetString(StringTable.wy(126112942)),
            resources.GetString(StringTable.wy(126112907)),
            resources.GetString(StringTable.wy(126112868)),
            resources.GetString(StringTable.wy(126112833)),
            resources.GetString(StringTable.wy(126112858)),
            resources.GetString(StringTable.wy(126112823)),
            resources.GetString(StringTable.wy(126112787)),
            resources.GetString(StringTable.wy(126113775)),
            resources.GetString(StringTable.wy(126113739)),
            resources.GetString(StringTable.wy(126113703))});
        resources.ApplyResources(row1Sound, StringTable.wy(126113667));
        row1Sound.Name = StringTable.wy(126113667);
        row1Sound.SelectedValueChanged += OnValueChanged;
        row1Sound.MouseHover += OnComboMouseHover;

        row2Sound.DropDownStyle = ComboBoxStyle.DropDownList;
        row2Sound.FormattingEnabled = true;
        row2Sound.Items.AddRange(new object[] {resources.GetString(StringTable.wy(126113687)),
            resources.GetString(StringTable.wy(126113649)),
            resources.GetString(StringTable.wy(126113610)),
            resources.GetString(StringTable.wy(126113575)),
            resources.GetString(StringTable.wy(126113536)),
            resources.GetString(StringTable.wy(126113565)),
            resources.GetString(StringTable.wy(126113526)),
            resources.GetString(StringTable.wy(126113491)),
            resources.GetString(StringTable.wy(126113452)),
            resources.GetString(StringTable.wy(126113417)),
            resources.GetString(StringTable.wy(126113378)),
            resources.GetString(StringTable.wy(126113406)),
            resources.GetString(StringTable.wy(126113370)),
            resources.GetString(StringTable.wy(126113334)),
            resources.GetString(StringTable.wy(126113298))});
        resources.ApplyResources(row2Sound, StringTable.wy(126110190));
        row2Sound.Name = StringTable.wy(126110190);
        row2Sound.SelectedValueChanged += OnValueChanged;
        row2Sound.MouseHover += OnComboMouseHover;

        row3Sound.DropDownStyle = ComboBoxStyle.DropDownList;
        row3Sound.FormattingEnabled = true;
        row3Sound.Items.AddRange(new object[] {resources.GetString(StringTable.wy(126110146)),
            resources.GetString(StringTable.wy(126110172)),
            resources.GetString(StringTable.wy(126110137)),
            resources.GetString(StringTable.wy(126110098)),
            resources.GetString(StringTable.wy(126110063)),
            resources.GetString(StringTable.wy(126110024)),
            resources.GetString(StringTable.wy(126109989)),
            resources.GetString(StringTable.wy(126110014)),
            resources.GetString(StringTable.wy(126109979)),
            resources.GetString(StringTable.wy(126109940)),
            resources.GetString(StringTable.wy(126109905)),
            resources.GetString(StringTable.wy(126109869)),
            resources.GetString(StringTable.wy(126109833)),
            resources.GetString(StringTable.wy(126109797)),
            resources.GetString(StringTable.wy(126109761))});
        resources.ApplyResources(row3Sound, StringTable.wy(126109789));
        row3Sound.Name = StringTable.wy(126109789);
        row3Sound.SelectedValueChanged += OnValueChanged;
        row3Sound.MouseHover += OnComboMouseHover;

        row4Sound.DropDownStyle = ComboBoxStyle.DropDownList;
        row4Sound.FormattingEnabled = true;
        row4Sound.Items.AddRange(new object[] {resources.GetString(StringTable.wy(126109745)),
            resources.GetString(StringTable.wy(126109707)),
            resources.GetString(StringTable.wy(126110692)),
            resources.GetString(StringTable.wy(126110657)),
            resources.GetString(StringTable.wy(126110682)),
            resources.GetString(StringTable.wy(126110647)),
            resources.GetString(StringTable.wy(126110608)),
            resources.GetString(StringTable.wy(126110573)),
            resources.GetString(StringTable.wy(126110534)),
            resources.GetString(StringTable.wy(126110499)),
            resources.GetString(StringTable.wy(126110524)),
            resources.GetString(StringTable.wy(126110488)),
            resources.GetString(StringTable.wy(126110452)),
            resources.GetString(StringTable.wy(126110416)),
            resources.GetString(StringTable.wy(126110380))});
        resources.ApplyResources(row4Sound, StringTable.wy(126110344));
        row4Sound.Name = StringTable.wy(126110344);
        row4Sound.SelectedValueChanged += OnValueChanged;
        row4Sound.MouseHover += OnComboMouseHover;

        row5Sound.DropDownStyle = ComboBoxStyle.DropDownList;
        row5Sound.FormattingEnabled = true;
        row5Sound.Items.AddRange(new object[] {resources.GetString(StringTable.wy(126110364)),
            resources.GetString(StringTable.wy(126110326)),
            resources.GetString(StringTable.wy(126110291)),
            resources.GetString(StringTable.wy(126110252)),
            resources.GetString(StringTable.wy(126110217)),
            resources.GetString(StringTable.wy(126111202)),
            resources.GetString(StringTable.wy(126111231)),
            resources.GetString(StringTable.wy(126111192)),
            resources.GetString(StringTable.wy(126111157)),
            resources.GetString(StringTable.wy(126111118)),
            resources.GetString(StringTable.wy(126111083)),
            resources.GetString(StringTable.wy(126111047)),
            resources.GetString(StringTable.wy(126111011)),
            resources.GetString(StringTable.wy(126111039)),
            resources.GetString(StringTable.wy(126111003))});
        resources.ApplyResources(row5Sound, StringTable.wy(126110967));
        row5Sound.Name = StringTable.wy(126110967);
        row5Sound.SelectedValueChanged += OnValueChanged;
        row5Sound.MouseHover += OnComboMouseHover;

        row6Sound.DropDownStyle = ComboBoxStyle.DropDownList;
        row6Sound.FormattingEnabled = true;
        row6Sound.Items.AddRange(new object[] {resources.GetString(StringTable.wy(126110923)),
            resources.GetString(StringTable.wy(126110885)),
            resources.GetString(StringTable.wy(126110910)),
            resources.GetString(StringTable.wy(126110875)),
            resources.GetString(StringTable.wy(126110836)),
            resources.GetString(StringTable.wy(126110801)),
            resources.GetString(StringTable.wy(126110762)),
            resources.GetString(StringTable.wy(126110727)),
            resources.GetString(StringTable.wy(126111712)),
            resources.GetString(StringTable.wy(126111741)),
            resources.GetString(StringTable.wy(126111702)),
            resources.GetString(StringTable.wy(126111666)),
            resources.GetString(StringTable.wy(126111630)),
            resources.GetString(StringTable.wy(126111594)),
            resources.GetString(StringTable.wy(126111558))});
        resources.ApplyResources(row6Sound, StringTable.wy(126111522));
        row6Sound.Name = StringTable.wy(126111522);
        row6Sound.SelectedValueChanged += OnValueChanged;
        row6Sound.MouseHover += OnComboMouseHover;

        row7Sound.DropDownStyle = ComboBoxStyle.DropDownList;
        row7Sound.FormattingEnabled = true;
        row7Sound.Items.AddRange(new object[] {resources.GetString(StringTable.wy(126111542)),
            resources.GetString(StringTable.wy(126111504)),
            resources.GetString(StringTable.wy(126111469)),
            resources.GetString(StringTable.wy(126111430)),
            resources.GetString(StringTable.wy(126111395)),
            resources.GetString(StringTable.wy(126111420)),
            resources.GetString(StringTable.wy(126111385)),
            resources.GetString(StringTable.wy(126111346)),
            resources.GetString(StringTable.wy(126111311)),
            resources.GetString(StringTable.wy(126111272)),
            resources.GetString(StringTable.wy(126111237)),
            resources.GetString(StringTable.wy(126108129)),
            resources.GetString(StringTable.wy(126108157)),
            resources.GetString(StringTable.wy(126108121)),
            resources.GetString(StringTable.wy(126108085))});
        resources.ApplyResources(row7Sound, StringTable.wy(126108049));
        row7Sound.Name = StringTable.wy(126108049);
        row7Sound.SelectedValueChanged += OnValueChanged;
        row7Sound.MouseHover += OnComboMouseHover;

        row8Sound.DropDownStyle = ComboBoxStyle.DropDownList;
        row8Sound.FormattingEnabled = true;
        row8Sound.Items.AddRange(new object[] {resources.GetString(StringTable.wy(126108005)),
            resources.GetString(StringTable.wy(126108031)),
            resources.GetString(StringTable.wy(126107992)),
            resources.GetString(StringTable.wy(126107957)),
            resources.GetString(StringTable.wy(126107918)),
            resources.GetString(StringTable.wy(126107883)),
            resources.GetString(StringTable.wy(126107844)),
            resources.GetString(StringTable.wy(126107809)),
            resources.GetString(StringTable.wy(126107834)),
            resources.GetString(StringTable.wy(126107799)),
            resources.GetString(StringTable.wy(126107760)),
            resources.GetString(StringTable.wy(126107724)),
            resources.GetString(StringTable.wy(126107688)),
            resources.GetString(StringTable.wy(126107652)),
            resources.GetString(StringTable.wy(126108640))});
        resources.ApplyResources(row8Sound, StringTable.wy(126108668));
        row8Sound.Name = StringTable.wy(126108668);
        row8Sound.SelectedValueChanged += OnValueChanged;
        row8Sound.MouseHover += OnComboMouseHover;

        row9Sound.DropDownStyle = ComboBoxStyle.DropDownList;
        row9Sound.FormattingEnabled = true;
        row9Sound.Items.AddRange(new object[] {resources.GetString(StringTable.wy(126108624)),
            resources.GetString(StringTable.wy(126108586)),
            resources.GetString(StringTable.wy(126108551)),
            resources.GetString(StringTable.wy(126108512)),
            resources.GetString(StringTable.wy(126108541)),
            resources.GetString(StringTable.wy(126108502)),
            resources.GetString(StringTable.wy(126108467)),
            resources.GetString(StringTable.wy(126108428)),
            resources.GetString(StringTable.wy(126108393)),
            resources.GetString(StringTable.wy(126108354)),
            resources.GetString(StringTable.wy(126108383)),
            resources.GetString(StringTable.wy(126108347)),
            resources.GetString(StringTable.wy(126108311)),
            resources.GetString(StringTable.wy(126108275)),
            resources.GetString(StringTable.wy(126108239))});
        resources.ApplyResources(row9Sound, StringTable.wy(126108203));
        row9Sound.Name = StringTable.wy(126108203);
        row9Sound.SelectedValueChanged += OnValueChanged;
        row9Sound.MouseHover += OnComboMouseHover;

        row10Sound.DropDownStyle = ComboBoxStyle.DropDownList;
        row10Sound.FormattingEnabled = true;
        row10Sound.Items.AddRange(new object[] {resources.GetString(StringTable.wy(126108223)),
            resources.GetString(StringTable.wy(126108184)),
            resources.GetString(StringTable.wy(126109172)),
            resources.GetString(StringTable.wy(126109136)),
            resources.GetString(StringTable.wy(126109100)),
            resources.GetString(StringTable.wy(126109064)),
            resources.GetString(StringTable.wy(126109028)),
            resources.GetString(StringTable.wy(126108992)),
            resources.GetString(StringTable.wy(126109020)),
            resources.GetString(StringTable.wy(126108984)),
            resources.GetString(StringTable.wy(126108948)),
            resources.GetString(StringTable.wy(126108915)),
            resources.GetString(StringTable.wy(126108878)),
            resources.GetString(StringTable.wy(126108845)),
            resources.GetString(StringTable.wy(126108808))});
        resources.ApplyResources(row10Sound, StringTable.wy(126108775));
        row10Sound.Name = StringTable.wy(126108775);
        row10Sound.SelectedValueChanged += OnValueChanged;
        row10Sound.MouseHover += OnComboMouseHover;

        row11Sound.DropDownStyle = ComboBoxStyle.DropDownList;
        row11Sound.FormattingEnabled = true;
        row11Sound.Items.AddRange(new object[] {resources.GetString(StringTable.wy(126108794)),
            resources.GetString(StringTable.wy(126108759)),
            resources.GetString(StringTable.wy(126108723)),
            resources.GetString(StringTable.wy(126108687)),
            resources.GetString(StringTable.wy(126109675)),
            resources.GetString(StringTable.wy(126109639)),
            resources.GetString(StringTable.wy(126109603)),
            resources.GetString(StringTable.wy(126109631)),
            resources.GetString(StringTable.wy(126109595)),
            resources.GetString(StringTable.wy(126109559)),
            resources.GetString(StringTable.wy(126109523)),
            resources.GetString(StringTable.wy(126109486)),
            resources.GetString(StringTable.wy(126109453)),
            resources.GetString(StringTable.wy(126109416)),
            resources.GetString(StringTable.wy(126109383))});
        resources.ApplyResources(row11Sound, StringTable.wy(126109346));
        row11Sound.Name = StringTable.wy(126109346);
        row11Sound.SelectedValueChanged += OnValueChanged;
        row11Sound.MouseHover += OnComboMouseHover;

        row12Sound.DropDownStyle = ComboBoxStyle.DropDownList;
        row12Sound.FormattingEnabled = true;
        row12Sound.Items.AddRange(new object[] {resources.GetString(StringTable.wy(126109369)),
            resources.GetString(StringTable.wy(126109330)),
            resources.GetString(StringTable.wy(126109294)),
            resources.GetString(StringTable.wy(126109258)),
            resources.GetString(StringTable.wy(126109222)),
            resources.GetString(StringTable.wy(126109186)),
            resources.GetString(StringTable.wy(126109214)),
            resources.GetString(StringTable.wy(126204410)),
            resources.GetString(StringTable.wy(126204374)),
            resources.GetString(StringTable.wy(126204338)),
            resources.GetString(StringTable.wy(126204302)),
            resources.GetString(StringTable.wy(126204269)),
            resources.GetString(StringTable.wy(126204232)),
            resources.GetString(StringTable.wy(126204199)),
            resources.GetString(StringTable.wy(126204162))});
        resources.ApplyResources(row12Sound, StringTable.wy(126204129));
        row12Sound.Name = StringTable.wy(126204129);
        row12Sound.SelectedValueChanged += OnValueChanged;
        row12Sound.MouseHover += OnComboMouseHover;

        row13Sound.DropDownStyle = ComboBoxStyle.DropDownList;
        row13Sound.FormattingEnabled = true;
        row13Sound.Items.AddRange(new object[] {resources.GetString(StringTable.wy(126204148)),
            resources.GetString(StringTable.wy(126204113)),
            resources.GetString(StringTable.wy(126204077)),
            resources.GetString(StringTable.wy(126204041)),
            resources.GetString(StringTable.wy(126204005)),
            resources.GetString(StringTable.wy(126203969)),
            resources.GetString(StringTable.wy(126203997)),
            resources.GetString(StringTable.wy(126203961)),
            resources.GetString(StringTable.wy(126203925)),
            resources.GetString(StringTable.wy(126204913)),
            resources.GetString(StringTable.wy(126204877)),
            resources.GetString(StringTable.wy(126204840)),
            resources.GetString(StringTable.wy(126204807)),
            resources.GetString(StringTable.wy(126204770)),
            resources.GetString(StringTable.wy(126204737))});
        resources.ApplyResources(row13Sound, StringTable.wy(126204764));
        row13Sound.Name = StringTable.wy(126204764);
        row13Sound.SelectedValueChanged += OnValueChanged;
        row13Sound.MouseHover += OnComboMouseHover;

        row14Sound.DropDownStyle = ComboBoxStyle.DropDownList;
        row14Sound.FormattingEnabled = true;
        row14Sound.Items.AddRange(new object[] {resources.GetString(StringTable.wy(126204723)),
            resources.GetString(StringTable.wy(126204684)),
            resources.GetString(StringTable.wy(126204648)),
            resources.GetString(StringTable.wy(126204612)),
            resources.GetString(StringTable.wy(126204576)),
            resources.GetString(StringTable.wy(126204604)),
            resources.GetString(StringTable.wy(126204568)),
            resources.GetString(StringTable.wy(126204532)),
            resources.GetString(StringTable.wy(126204496)),
            resources.GetString(StringTable.wy(126204460)),
            resources.GetString(StringTable.wy(126204424)),
            resources.GetString(StringTable.wy(126205415)),
            resources.GetString(StringTable.wy(126205378)),
            resources.GetString(StringTable.wy(126205345)),
            resources.GetString(StringTable.wy(126205372))});
        resources.ApplyResources(row14Sound, StringTable.wy(126205339));
        row14Sound.Name = StringTable.wy(126205339);
        row14Sound.SelectedValueChanged += OnValueChanged;
        row14Sound.MouseHover += OnComboMouseHover;

        row15Sound.DropDownStyle = ComboBoxStyle.DropDownList;
        row15Sound.FormattingEnabled = true;
        row15Sound.Items.AddRange(new object[] {resources.GetString(StringTable.wy(126205294)),
            resources.GetString(StringTable.wy(126205259)),
            resources.GetString(StringTable.wy(126205223)),
            resources.GetString(StringTable.wy(126205187)),
            resources.GetString(StringTable.wy(126205215)),
            resources.GetString(StringTable.wy(126205179)),
            resources.GetString(StringTable.wy(126205143)),
            resources.GetString(StringTable.wy(126205107)),
            resources.GetString(StringTable.wy(126205071)),
            resources.GetString(StringTable.wy(126205035)),
            resources.GetString(StringTable.wy(126204999)),
            resources.GetString(StringTable.wy(126204962)),
            resources.GetString(StringTable.wy(126204929)),
            resources.GetString(StringTable.wy(126204956)),
            resources.GetString(StringTable.wy(126205947))});
        resources.ApplyResources(row15Sound, StringTable.wy(126205910));
        row15Sound.Name = StringTable.wy(126205910);
        row15Sound.SelectedValueChanged += OnValueChanged;
        row15Sound.MouseHover += OnComboMouseHover;

        resources.ApplyResources(soundHeader, StringTable.wy(126205869));
        soundHeader.Name = StringTable.wy(126205869);

        row16Sound.DropDownStyle = ComboBoxStyle.DropDownList;
        row16Sound.FormattingEnabled = true;
        row16Sound.Items.AddRange(new object[] {resources.GetString(StringTable.wy(126205885)),
            resources.GetString(StringTable.wy(126205846)),
            resources.GetString(StringTable.wy(126205810)),
            resources.GetString(StringTable.wy(126205774)),
            resources.GetString(StringTable.wy(126205738)),
            resources.GetString(StringTable.wy(126205702)),
            resources.GetString(StringTable.wy(126205666)),
            resources.GetString(StringTable.wy(126205694)),
            resources.GetString(StringTable.wy(126205658)),
            resources.GetString(StringTable.wy(126205622)),
            resources.GetString(StringTable.wy(126205586)),
            resources.GetString(StringTable.wy(126205553)),
            resources.GetString(StringTable.wy(126205516)),
            resources.GetString(StringTable.wy(126205483)),
            resources.GetString(StringTable.wy(126205446))});
        resources.ApplyResources(row16Sound, StringTable.wy(126202341));
        row16Sound.Name = StringTable.wy(126202341);
        row16Sound.SelectedValueChanged += OnValueChanged;
        row16Sound.MouseHover += OnComboMouseHover;

        resources.ApplyResources(row16Label, StringTable.wy(126202360));
        row16Label.Name = StringTable.wy(126202360);

        resources.ApplyResources(row1OptionA, StringTable.wy(126202317));
        row1OptionA.Name = StringTable.wy(126202317);
        row1OptionA.UseVisualStyleBackColor = true;
        row1OptionA.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row2OptionA, StringTable.wy(126202272));
        row2OptionA.Name = StringTable.wy(126202272);
        row2OptionA.UseVisualStyleBackColor = true;
        row2OptionA.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row3OptionA, StringTable.wy(126202295));
        row3OptionA.Name = StringTable.wy(126202295);
        row3OptionA.UseVisualStyleBackColor = true;
        row3OptionA.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row4OptionA, StringTable.wy(126202250));
        row4OptionA.Name = StringTable.wy(126202250);
        row4OptionA.UseVisualStyleBackColor = true;
        row4OptionA.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row5OptionA, StringTable.wy(126202209));
        row5OptionA.Name = StringTable.wy(126202209);
        row5OptionA.UseVisualStyleBackColor = true;
        row5OptionA.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row6OptionA, StringTable.wy(126202228));
        row6OptionA.Name = StringTable.wy(126202228);
        row6OptionA.UseVisualStyleBackColor = true;
        row6OptionA.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row7OptionA, StringTable.wy(126202187));
        row7OptionA.Name = StringTable.wy(126202187);
        row7OptionA.UseVisualStyleBackColor = true;
        row7OptionA.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row8OptionA, StringTable.wy(126202206));
        row8OptionA.Name = StringTable.wy(126202206);
        row8OptionA.UseVisualStyleBackColor = true;
        row8OptionA.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row9OptionA, StringTable.wy(126202165));
        row9OptionA.Name = StringTable.wy(126202165);
        row9OptionA.UseVisualStyleBackColor = true;
        row9OptionA.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row10OptionA, StringTable.wy(126202120));
        row10OptionA.Name = StringTable.wy(126202120);
        row10OptionA.UseVisualStyleBackColor = true;
        row10OptionA.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row11OptionA, StringTable.wy(126202142));
        row11OptionA.Name = StringTable.wy(126202142);
        row11OptionA.UseVisualStyleBackColor = true;
        row11OptionA.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row12OptionA, StringTable.wy(126202100));
        row12OptionA.Name = StringTable.wy(126202100);
        row12OptionA.UseVisualStyleBackColor = true;
        row12OptionA.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row13OptionA, StringTable.wy(126202058));
        row13OptionA.Name = StringTable.wy(126202058);
        row13OptionA.UseVisualStyleBackColor = true;
        row13OptionA.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row14OptionA, StringTable.wy(126202016));
        row14OptionA.Name = StringTable.wy(126202016);
        row14OptionA.UseVisualStyleBackColor = true;
        row14OptionA.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row15OptionA, StringTable.wy(126202038));
        row15OptionA.Name = StringTable.wy(126202038);
        row15OptionA.UseVisualStyleBackColor = true;
        row15OptionA.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row16OptionA, StringTable.wy(126201996));
        row16OptionA.Name = StringTable.wy(126201996);
        row16OptionA.UseVisualStyleBackColor = true;
        row16OptionA.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row1OptionB, StringTable.wy(126201954));
        row1OptionB.Name = StringTable.wy(126201954);
        row1OptionB.UseVisualStyleBackColor = true;
        row1OptionB.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row2OptionB, StringTable.wy(126201977));
        row2OptionB.Name = StringTable.wy(126201977);
        row2OptionB.UseVisualStyleBackColor = true;
        row2OptionB.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row3OptionB, StringTable.wy(126201932));
        row3OptionB.Name = StringTable.wy(126201932);
        row3OptionB.UseVisualStyleBackColor = true;
        row3OptionB.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row4OptionB, StringTable.wy(126201891));
        row4OptionB.Name = StringTable.wy(126201891);
        row4OptionB.UseVisualStyleBackColor = true;
        row4OptionB.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row5OptionB, StringTable.wy(126201910));
        row5OptionB.Name = StringTable.wy(126201910);
        row5OptionB.UseVisualStyleBackColor = true;
        row5OptionB.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row6OptionB, StringTable.wy(126201869));
        row6OptionB.Name = StringTable.wy(126201869);
        row6OptionB.UseVisualStyleBackColor = true;
        row6OptionB.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row7OptionB, StringTable.wy(126202848));
        row7OptionB.Name = StringTable.wy(126202848);
        row7OptionB.UseVisualStyleBackColor = true;
        row7OptionB.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row8OptionB, StringTable.wy(126202871));
        row8OptionB.Name = StringTable.wy(126202871);
        row8OptionB.UseVisualStyleBackColor = true;
        row8OptionB.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row9OptionB, StringTable.wy(126202826));
        row9OptionB.Name = StringTable.wy(126202826);
        row9OptionB.UseVisualStyleBackColor = true;
        row9OptionB.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row10OptionB, StringTable.wy(126202785));
        row10OptionB.Name = StringTable.wy(126202785);
        row10OptionB.UseVisualStyleBackColor = true;
        row10OptionB.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row11OptionB, StringTable.wy(126202807));
        row11OptionB.Name = StringTable.wy(126202807);
        row11OptionB.UseVisualStyleBackColor = true;
        row11OptionB.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row12OptionB, StringTable.wy(126202765));
        row12OptionB.Name = StringTable.wy(126202765);
        row12OptionB.UseVisualStyleBackColor = true;
        row12OptionB.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row13OptionB, StringTable.wy(126202723));
        row13OptionB.Name = StringTable.wy(126202723);
        row13OptionB.UseVisualStyleBackColor = true;
        row13OptionB.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row14OptionB, StringTable.wy(126202745));
        row14OptionB.Name = StringTable.wy(126202745);
        row14OptionB.UseVisualStyleBackColor = true;
        row14OptionB.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row15OptionB, StringTable.wy(126202703));
        row15OptionB.Name = StringTable.wy(126202703);
        row15OptionB.UseVisualStyleBackColor = true;
        row15OptionB.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row16OptionB, StringTable.wy(126202661));
        row16OptionB.Name = StringTable.wy(126202661);
        row16OptionB.UseVisualStyleBackColor = true;
        row16OptionB.CheckedChanged += OnValueChanged;

        resources.ApplyResources(optionAHeader, StringTable.wy(126202683));
        optionAHeader.Name = StringTable.wy(126202683);

        resources.ApplyResources(optionBHeader, StringTable.wy(126202634));
        optionBHeader.Name = StringTable.wy(126202634);

        resources.ApplyResources(flagAHeader, StringTable.wy(126144745));
        flagAHeader.Name = StringTable.wy(126144745);

        resources.ApplyResources(flagBHeader, StringTable.wy(126144756));
        flagBHeader.Name = StringTable.wy(126144756);

        resources.ApplyResources(lockHeader, StringTable.wy(126202652));
        lockHeader.Name = StringTable.wy(126202652);

        resources.ApplyResources(row1FlagA, StringTable.wy(126202603));
        row1FlagA.Name = StringTable.wy(126202603);
        row1FlagA.UseVisualStyleBackColor = true;
        row1FlagA.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row1FlagB, StringTable.wy(126202564));
        row1FlagB.Name = StringTable.wy(126202564);
        row1FlagB.UseVisualStyleBackColor = true;
        row1FlagB.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row1Lock, StringTable.wy(126202529));
        row1Lock.Name = StringTable.wy(126202529);
        row1Lock.UseVisualStyleBackColor = true;
        row1Lock.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row2FlagA, StringTable.wy(126202553));
        row2FlagA.Name = StringTable.wy(126202553);
        row2FlagA.UseVisualStyleBackColor = true;
        row2FlagA.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row2FlagB, StringTable.wy(126202514));
        row2FlagB.Name = StringTable.wy(126202514);
        row2FlagB.UseVisualStyleBackColor = true;
        row2FlagB.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row2Lock, StringTable.wy(126202479));
        row2Lock.Name = StringTable.wy(126202479);
        row2Lock.UseVisualStyleBackColor = true;
        row2Lock.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row3FlagA, StringTable.wy(126202439));
        row3FlagA.Name = StringTable.wy(126202439);
        row3FlagA.UseVisualStyleBackColor = true;
        row3FlagA.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row3FlagB, StringTable.wy(126202400));
        row3FlagB.Name = StringTable.wy(126202400);
        row3FlagB.UseVisualStyleBackColor = true;
        row3FlagB.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row3Lock, StringTable.wy(126202429));
        row3Lock.Name = StringTable.wy(126202429);
        row3Lock.UseVisualStyleBackColor = true;
        row3Lock.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row4FlagA, StringTable.wy(126202389));
        row4FlagA.Name = StringTable.wy(126202389);
        row4FlagA.UseVisualStyleBackColor = true;
        row4FlagA.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row4FlagB, StringTable.wy(126203374));
        row4FlagB.Name = StringTable.wy(126203374);
        row4FlagB.UseVisualStyleBackColor = true;
        row4FlagB.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row4Lock, StringTable.wy(126203339));
        row4Lock.Name = StringTable.wy(126203339);
        row4Lock.UseVisualStyleBackColor = true;
        row4Lock.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row5FlagA, StringTable.wy(126203299));
        row5FlagA.Name = StringTable.wy(126203299);
        row5FlagA.UseVisualStyleBackColor = true;
        row5FlagA.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row5FlagB, StringTable.wy(126203324));
        row5FlagB.Name = StringTable.wy(126203324);
        row5FlagB.UseVisualStyleBackColor = true;
        row5FlagB.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row5Lock, StringTable.wy(126203289));
        row5Lock.Name = StringTable.wy(126203289);
        row5Lock.UseVisualStyleBackColor = true;
        row5Lock.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row6FlagA, StringTable.wy(126203249));
        row6FlagA.Name = StringTable.wy(126203249);
        row6FlagA.UseVisualStyleBackColor = true;
        row6FlagA.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row6FlagB, StringTable.wy(126203210));
        row6FlagB.Name = StringTable.wy(126203210);
        row6FlagB.UseVisualStyleBackColor = true;
        row6FlagB.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row6Lock, StringTable.wy(126203175));
        row6Lock.Name = StringTable.wy(126203175);
        row6Lock.UseVisualStyleBackColor = true;
        row6Lock.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row7FlagA, StringTable.wy(126203199));
        row7FlagA.Name = StringTable.wy(126203199);
        row7FlagA.UseVisualStyleBackColor = true;
        row7FlagA.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row7FlagB, StringTable.wy(126203160));
        row7FlagB.Name = StringTable.wy(126203160);
        row7FlagB.UseVisualStyleBackColor = true;
        row7FlagB.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row7Lock, StringTable.wy(126203125));
        row7Lock.Name = StringTable.wy(126203125);
        row7Lock.UseVisualStyleBackColor = true;
        row7Lock.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row8FlagA, StringTable.wy(126203085));
        row8FlagA.Name = StringTable.wy(126203085);
        row8FlagA.UseVisualStyleBackColor = true;
        row8FlagA.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row8FlagB, StringTable.wy(126203046));
        row8FlagB.Name = StringTable.wy(126203046);
        row8FlagB.UseVisualStyleBackColor = true;
        row8FlagB.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row8Lock, StringTable.wy(126203011));
        row8Lock.Name = StringTable.wy(126203011);
        row8Lock.UseVisualStyleBackColor = true;
        row8Lock.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row9FlagA, StringTable.wy(126203035));
        row9FlagA.Name = StringTable.wy(126203035);
        row9FlagA.UseVisualStyleBackColor = true;
        row9FlagA.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row9FlagB, StringTable.wy(126202996));
        row9FlagB.Name = StringTable.wy(126202996);
        row9FlagB.UseVisualStyleBackColor = true;
        row9FlagB.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row9Lock, StringTable.wy(126202961));
        row9Lock.Name = StringTable.wy(126202961);
        row9Lock.UseVisualStyleBackColor = true;
        row9Lock.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row10FlagA, StringTable.wy(126202921));
        row10FlagA.Name = StringTable.wy(126202921);
        row10FlagA.UseVisualStyleBackColor = true;
        row10FlagA.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row10FlagB, StringTable.wy(126202885));
        row10FlagB.Name = StringTable.wy(126202885);
        row10FlagB.UseVisualStyleBackColor = true;
        row10FlagB.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row10Lock, StringTable.wy(126203873));
        row10Lock.Name = StringTable.wy(126203873);
        row10Lock.UseVisualStyleBackColor = true;
        row10Lock.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row11FlagA, StringTable.wy(126203896));
        row11FlagA.Name = StringTable.wy(126203896);
        row11FlagA.UseVisualStyleBackColor = true;
        row11FlagA.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row11FlagB, StringTable.wy(126203860));
        row11FlagB.Name = StringTable.wy(126203860);
        row11FlagB.UseVisualStyleBackColor = true;
        row11FlagB.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row11Lock, StringTable.wy(126203824));
        row11Lock.Name = StringTable.wy(126203824);
        row11Lock.UseVisualStyleBackColor = true;
        row11Lock.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row12FlagA, StringTable.wy(126203787));
        row12FlagA.Name = StringTable.wy(126203787);
        row12FlagA.UseVisualStyleBackColor = true;
        row12FlagA.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row12FlagB, StringTable.wy(126203751));
        row12FlagB.Name = StringTable.wy(126203751);
        row12FlagB.UseVisualStyleBackColor = true;
        row12FlagB.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row12Lock, StringTable.wy(126203715));
        row12Lock.Name = StringTable.wy(126203715);
        row12Lock.UseVisualStyleBackColor = true;
        row12Lock.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row13FlagA, StringTable.wy(126203738));
        row13FlagA.Name = StringTable.wy(126203738);
        row13FlagA.UseVisualStyleBackColor = true;
        row13FlagA.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row13FlagB, StringTable.wy(126203702));
        row13FlagB.Name = StringTable.wy(126203702);
        row13FlagB.UseVisualStyleBackColor = true;
        row13FlagB.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row13Lock, StringTable.wy(126203666));
        row13Lock.Name = StringTable.wy(126203666);
        row13Lock.UseVisualStyleBackColor = true;
        row13Lock.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row14FlagA, StringTable.wy(126203629));
        row14FlagA.Name = StringTable.wy(126203629);
        row14FlagA.UseVisualStyleBackColor = true;
        row14FlagA.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row14FlagB, StringTable.wy(126203593));
        row14FlagB.Name = StringTable.wy(126203593);
        row14FlagB.UseVisualStyleBackColor = true;
        row14FlagB.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row14Lock, StringTable.wy(126203557));
        row14Lock.Name = StringTable.wy(126203557);
        row14Lock.UseVisualStyleBackColor = true;
        row14Lock.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row15FlagA, StringTable.wy(126203580));
        row15FlagA.Name = StringTable.wy(126203580);
        row15FlagA.UseVisualStyleBackColor = true;
        row15FlagA.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row15FlagB, StringTable.wy(126203544));
        row15FlagB.Name = StringTable.wy(126203544);
        row15FlagB.UseVisualStyleBackColor = true;
        row15FlagB.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row15Lock, StringTable.wy(126203508));
        row15Lock.Name = StringTable.wy(126203508);
        row15Lock.UseVisualStyleBackColor = true;
        row15Lock.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row16FlagA, StringTable.wy(126203471));
        row16FlagA.Name = StringTable.wy(126203471);
        row16FlagA.UseVisualStyleBackColor = true;
        row16FlagA.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row16Lock, StringTable.wy(126203435));
        row16Lock.Name = StringTable.wy(126203435);
        row16Lock.UseVisualStyleBackColor = true;
        row16Lock.CheckedChanged += OnValueChanged;

        resources.ApplyResources(row16FlagB, StringTable.wy(126203394));
        row16FlagB.Name = StringTable.wy(126203394);
        row16FlagB.UseVisualStyleBackColor = true;
        row16FlagB.CheckedChanged += OnValueChanged;

        resources.ApplyResources(this, StringTable.wy(126136966));
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = global::System.Drawing.Color.White;
        Controls.Add(groupBox);
        Name = StringTable.wy(126203422);
        groupBox.ResumeLayout(false);
        groupBox.PerformLayout();
        tableLayout.ResumeLayout(false);
        tableLayout.PerformLayout();
        ((ISupportInitialize) row1ValueA).EndInit();
        ((ISupportInitialize) row1ValueB).EndInit();
        ((ISupportInitialize) row2ValueA).EndInit();
        ((ISupportInitialize) row2ValueB).EndInit();
        ((ISupportInitialize) row3ValueA).EndInit();
        ((ISupportInitialize) row3ValueB).EndInit();
        ((ISupportInitialize) row4ValueA).EndInit();
        ((ISupportInitialize) row4ValueB).EndInit();
        ((ISupportInitialize) row5ValueA).EndInit();
        ((ISupportInitialize) row5ValueB).EndInit();
        ((ISupportInitialize) row6ValueA).EndInit();
        ((ISupportInitialize) row7ValueA).EndInit();
        ((ISupportInitialize) row8ValueA).EndInit();
        ((ISupportInitialize) row9ValueA).EndInit();
        ((ISupportInitialize) row10ValueA).EndInit();
        ((ISupportInitialize) row6ValueB).EndInit();
        ((ISupportInitialize) row7ValueB).EndInit();
        ((ISupportInitialize) row8ValueB).EndInit();
        ((ISupportInitialize) row9ValueB).EndInit();
        ((ISupportInitialize) row10ValueB).EndInit();
        ((ISupportInitialize) row1ValueC).EndInit();
        ((ISupportInitialize) row2ValueC).EndInit();
        ((ISupportInitialize) row3ValueC).EndInit();
        ((ISupportInitialize) row4ValueC).EndInit();
        ((ISupportInitialize) row5ValueC).EndInit();
        ((ISupportInitialize) row6ValueC).EndInit();
        ((ISupportInitialize) row7ValueC).EndInit();
        ((ISupportInitialize) row8ValueC).EndInit();
        ((ISupportInitialize) row9ValueC).EndInit();
        ((ISupportInitialize) row10ValueC).EndInit();
        ((ISupportInitialize) row1ValueD).EndInit();
        ((ISupportInitialize) row2ValueD).EndInit();
        ((ISupportInitialize) row3ValueD).EndInit();
        ((ISupportInitialize) row4ValueD).EndInit();
        ((ISupportInitialize) row5ValueD).EndInit();
        ((ISupportInitialize) row6ValueD).EndInit();
        ((ISupportInitialize) row7ValueD).EndInit();
        ((ISupportInitialize) row8ValueD).EndInit();
        ((ISupportInitialize) row9ValueD).EndInit();
        ((ISupportInitialize) row10ValueD).EndInit();
        ((ISupportInitialize) row11ValueA).EndInit();
        ((ISupportInitialize) row11ValueB).EndInit();
        ((ISupportInitialize) row11ValueC).EndInit();
        ((ISupportInitialize) row11ValueD).EndInit();
        ((ISupportInitialize) row12ValueA).EndInit();
        ((ISupportInitialize) row12ValueB).EndInit();
        ((ISupportInitialize) row12ValueC).EndInit();
        ((ISupportInitialize) row12ValueD).EndInit();
        ((ISupportInitialize) row13ValueA).EndInit();
        ((ISupportInitialize) row13ValueB).EndInit();
        ((ISupportInitialize) row13ValueC).EndInit();
        ((ISupportInitialize) row13ValueD).EndInit();
        ((ISupportInitialize) row14ValueA).EndInit();
        ((ISupportInitialize) row14ValueB).EndInit();
        ((ISupportInitialize) row14ValueC).EndInit();
        ((ISupportInitialize) row14ValueD).EndInit();
        ((ISupportInitialize) row15ValueA).EndInit();
        ((ISupportInitialize) row15ValueB).EndInit();
        ((ISupportInitialize) row15ValueC).EndInit();
        ((ISupportInitialize) row15ValueD).EndInit();
        ((ISupportInitialize) row16ValueA).EndInit();
        ((ISupportInitialize) row16ValueB).EndInit();
        ((ISupportInitialize) row16ValueD).EndInit();
        ((ISupportInitialize) row16ValueC).EndInit();
        ResumeLayout(false);
    }
}

/*
 * Drives and programs a decoder from a panel of controls. The level, flag and output controls
 * write requested values. A 15 ms timer steps currentLevel and currentFlags toward them. A 55 ms
 * timer calls SendSettings, which sends a SettingsCommand through the owner's nativeHook only when
 * the encoded state changed, then RequestFeedback, which polls feedback readings through the
 * owner's work queue. The selected format decides address and level ranges, enabled outputs and
 * the code sent. OnFormatChanged must run first, since each sender returns while selectedFormat or
 * address is -1. The Handle methods copy replies back into the controls.
 */
using System;
using System.Timers;
using System.Windows.Forms;

/// <summary>
/// User interface for driving and programming a decoder.
/// </summary>

internal sealed partial class DecoderProgrammerPanel2 : UserControl
{
    /// <summary>Step divider used while the level rises; 0 applies the requested level at once.</summary>
    private int riseRate;

    /// <summary>Level currently sent to the decoder</summary>
    private int currentLevel;

    /// <summary>Flag bits currently sent together with the level</summary>
    private byte currentFlags;

    /// <summary>Accumulator pacing the transition steps</summary>
    private int transitionAccumulator;

    /// <summary>Step divider used while the level falls; 0 applies the requested level at once.</summary>
    private int fallRate;

    /// <summary>
    /// Holds outputs 13 to 20 in bits 0 to 7; OnOutputClick puts output n at bit n - 13.
    /// </summary>
    private byte outputBits13To20;
    /// <summary>
    /// Holds outputs 1 to 4 in bits 0 to 3, plus chkLight in bit 4 and chkExtendedBit in bit 5, so
    /// all six share one byte of SettingsCommand.
    /// </summary>
    private byte outputBits1To4;
    /// <summary>
    /// Holds outputs 21 to 28 in bits 0 to 7, output n at bit n - 21.
    /// </summary>
    private byte outputBits21To28;
    /// <summary>
    /// Holds outputs 5 to 12 in bits 0 to 7; output 5 is bit 0 and output 12 is bit 7.
    /// </summary>
    private byte outputBits5To12;

    /// <summary>Set while the decoder format is being changed, so the address is not stored</summary>
    private bool updatingFormat;

    /// <summary>Level last sent to the device</summary>
    private byte lastLevel;

    /// <summary>
    /// The four last output bytes mirror the outputBits fields as they stood at the last send;
    /// SendSettings compares against them to skip unchanged states and updates them only after a
    /// send.
    /// </summary>
    private byte lastBits13To20;
    private byte lastBits1To4;
    private byte lastBits21To28;
    private byte lastBits5To12;

    /// <summary>Window that owns this panel and talks to the device</summary>
    private ProgramWindow owner;

    /// <summary>Set if the device supports the additional decoder formats</summary>
    private bool supportsExtendedFormats;

    /// <summary>Set if the device supports the third and fourth feedback readings</summary>
    private bool supportsExtendedFeedback;

    /// <summary>Level requested by the user</summary>
    private int requestedLevel;

    /// <summary>Flag bits requested by the user</summary>
    private byte requestedFlags;

    /// <summary>Update ticks since the last feedback request</summary>
    private int ticksSinceRequest;

    /// <summary>Number of feedback requests in a row that got no valid reply</summary>
    private int failedReplies;

    /// <summary>Priority counter for the first feedback reading</summary>
    private int firstValuePriority;

    /// <summary>Priority counter for the second feedback reading</summary>
    private int secondValuePriority;

    /// <summary>Priority counter for the third feedback reading</summary>
    private int thirdValuePriority;

    /// <summary>Ticks waited for a reply to the pending feedback request</summary>
    private int replyWait;

    /// <summary>Priority counter for the fourth feedback reading</summary>
    private int fourthValuePriority;

    /// <summary>Selected decoder address</summary>
    private int address = -1;

    /// <summary>Selected decoder format</summary>
    private int selectedFormat = -1;

    /// <summary>Address last sent to the device</summary>
    private int lastAddress = -1;

    /// <summary>Format code last sent to the device</summary>
    private int lastFormatCode = -1;

    /// <summary>
    /// Initializes a new instance of the DecoderProgrammerPanel2 class.
    /// </summary>
    /// <exception cref="ArgumentNullException">If owner is null</exception>

    public DecoderProgrammerPanel2(ProgramWindow owner)
    {
        // Checked before anything else, because the firmware checks below read owner.deviceInfo.
        if (null == owner) throw new ArgumentNullException(StringResolver.ResolveString(-520124370));

        this.owner = owner;
        // Must run before the firmware checks, which edit cboFormat items and feedback controls
        // that InitializeComponent creates.
        InitializeComponent();

        // Firmware older than 0.40.117 keeps only the first seven formats (indices 0 to 6) and
        // hides chkExtendedBit; for example 0.40.116 fails, while 0.41.0 passes regardless of
        // build.
        if (!IsVersionAtLeast(0, 40, 117, owner.deviceInfo.FirmwareMajor, owner.deviceInfo.FirmwareMinor, owner.deviceInfo.FirmwareBuild))
        {
            // Removes from the end so the remaining indices do not shift while looping.
            for (int index = cboFormat.Items.Count - 1; index >= 7; index--)
            {
                cboFormat.Items.RemoveAt(index);
            }
            chkExtendedBit.Visible = false;
        }
        else
        {
            // Read by OnFormatChanged: with it set, format 3 keeps group5 and its outputs enabled.
            supportsExtendedFormats = true;
        }

        // Firmware older than 0.44.53 hides the third and fourth readings, shrinks the feedback
        // group, and leaves supportsExtendedFeedback false so RequestFeedback only alternates
        // between the first two.
        if (!IsVersionAtLeast(0, 44, 53, owner.deviceInfo.FirmwareMajor, owner.deviceInfo.FirmwareMinor, owner.deviceInfo.FirmwareBuild))
        {
            lblThirdValue.Visible = txtThirdValue.Visible = false;
            lblFourthValue.Visible = txtFourthValue.Visible = false;
            grpFeedback.Height = 120;
        }
        else
        {
            supportsExtendedFeedback = true;
        }

        // Copies the control values once the controls exist, so the transition timer starts with
        // the rates shown on screen.
        riseRate = (int) numRiseRate.Value; fallRate = (int) numFallRate.Value;

        // Setting SelectedIndex raises OnFormatChanged, which loads the address and configures the
        // panel; a stored index outside the list, such as 9 after the list was cut to seven items,
        // falls back to index 6.
        if (ObveZa.Programmer.Properties.Settings.Default.LastDecoderFormat >= 0 &&
            ObveZa.Programmer.Properties.Settings.Default.LastDecoderFormat < cboFormat.Items.Count)
            cboFormat.SelectedIndex = ObveZa.Programmer.Properties.Settings.Default.LastDecoderFormat;
        else
            cboFormat.SelectedIndex = 6; // Default
    }

    /// <summary>Stores the rise rate selected by the user.</summary>

    private void OnRiseRateChanged(object sender, System.EventArgs e) { riseRate = (int) numRiseRate.Value; }

    /// <summary>Process Address changes and store the updated state in the settings per decoder type.</summary>

    private void OnAddressChanged(object sender, System.EventArgs e)
    {
        // Returns until OnFormatChanged has run once, since both fields start at -1.
        if (selectedFormat == -1 || address == -1) return;

        // OnFormatChanged sets updatingFormat while it changes numAddress.Maximum and Value;
        // skipping here keeps those programmatic changes from overwriting the address or the
        // stored setting of another format family.
        if (!updatingFormat)
        {
            address = (int) numAddress.Value;

            // Stores the address per format family: indices 0 to 2 share one setting, 7 to 9
            // another, 3 and 10 each have their own, and 4 to 6 fall to the default branch.
            switch (selectedFormat)
            {
                case 0: case 1: case 2:
                    ObveZa.Programmer.Properties.Settings.Default.LastSX1Address = address; break;
                case 3:
                    ObveZa.Programmer.Properties.Settings.Default.LastSX2Address = address; break;
                case 7: case 8: case 9:
                    ObveZa.Programmer.Properties.Settings.Default.LastMMAddress = address; break;
                case 10:
                    ObveZa.Programmer.Properties.Settings.Default.LastFNAddress = address; break;
                default:
                    ObveZa.Programmer.Properties.Settings.Default.LastDCCAddress = address; break;
            }
        }
    }

    /// <summary>Timer process to pace the transitions between the current and requested state.</summary>

    private void OnTransitionElapsed(object sender, System.Timers.ElapsedEventArgs e)
    {
        // Runs every 15 ms on the UI thread, because the timer's SynchronizingObject is the panel,
        // and does nothing once current and requested level and flags match.
        if (requestedLevel != currentLevel || requestedFlags != currentFlags)
        {
            // A flag change is handled as a fall even when the requested level is higher: the
            // level is stepped down to 0, then the flags are switched, and the rise branch then
            // ramps back up.
            if (requestedLevel < currentLevel || requestedFlags != currentFlags)
            {
                // A rate of 0 jumps straight to the requested level and flags in one tick.
                if (0 == fallRate)
                {
                    // No transitions, just update as fast as possible

                    currentLevel = requestedLevel; currentFlags = requestedFlags;
                }
                else if (transitionAccumulator >= fallRate)
                {
                    // With the level already at 0, this step applies the requested flags instead
                    // of lowering further.
                    if (currentLevel > 0) currentLevel--;
                    else currentFlags = requestedFlags;

                    // Subtracting rather than clearing keeps any excess for the next step: with
                    // fallRate 5 and the accumulator at 0 it gains 2 per tick (2, 4, 6), steps on
                    // the fourth tick leaving 1, then steps again three ticks later.
                    transitionAccumulator -= fallRate;
                }
                else
                {
                    // Each waiting tick adds 2, so a rate r takes about r/2 + 1 ticks of 15 ms per
                    // level step; rate 10 gives one step every 6 ticks, about 90 ms.
                    transitionAccumulator += 2;
                }
            }
            else if (requestedLevel > currentLevel)
            {
                // A rise is only taken when the flags already match, since any flag change goes
                // through the fall branch above.
                if (0 == riseRate)
                {
                    // No transitions, just update as fast as possible

                    currentLevel = requestedLevel; currentFlags = requestedFlags;
                }
                else if (transitionAccumulator >= riseRate)
                {
                    // No clamp is needed, because this branch only runs while requestedLevel is
                    // greater.
                    currentLevel++;
                    transitionAccumulator -= riseRate;
                }
                else
                {
                    // The accumulator is shared between rising and falling, so a leftover from a
                    // fall counts toward the first rise step.
                    transitionAccumulator += 2;
                }
            }
        }
    }

    /// <summary>Stores the fall rate selected by the user.</summary>

    private void OnFallRateChanged(object sender, System.EventArgs e) { fallRate = (int) numFallRate.Value; }

    /// <summary>
    /// Responds to an address read back from the decoder and offers to take it over.
    /// </summary>
    /// <exception cref="ArgumentNullException">If packet is null</exception>

    public void HandleAddressReply(Packet packet)
    {
        // Thrown before the packet is read, so a null reply shows no dialog.
        if (packet == null) throw new ArgumentNullException(StringResolver.ResolveString(-520124327));

        // Combines the two packet bytes into a 16-bit word, first value high; values 0x80 and 0x2A
        // give 0x802A.
        int reply = (((int) packet.GetValue()) << 8) | ((int) packet.GetSecondValue());

        // Bits 7 to 15 all clear with nonzero low 7 bits (65408 is 0xFF80): offers the 7-bit
        // address, so reply 3 offers address 3.
        if ((reply & 65408) == 0 && (reply & 127) != 0)
        {
            if (System.Windows.Forms.MessageBox.Show(this, string.Format(Resources2.ResourceText04(), (reply & 127)), System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) 
                == System.Windows.Forms.DialogResult.Yes)
            {
                // Setting numAddress.Value raises OnAddressChanged, which stores the address for
                // the current format family.
                address = reply & 127; numAddress.Value = address;
            }
        }
        else if ((reply & 65280) == 24576 && (reply & 127) != 0)
        {
            // Taken when the high byte is exactly 0x60 (65280 masks the high byte, 24576 is
            // 0x6000); the address is again the low 7 bits, and bit 7 picks which of two texts
            // goes into the prompt.
            if (System.Windows.Forms.MessageBox.Show(this, string.Format(Resources2.ResourceText01(), (reply & 127), ((reply & 128) == 0) ? Resources2.ResourceText34() : Resources2.ResourceText33()), System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) 
                == System.Windows.Forms.DialogResult.Yes)
            {
                address = reply & 127; numAddress.Value = address;
            }
        }
        else if ((reply & 49152) == 32768 && (reply & 16383) != 0 && (reply & 16383) <= numAddress.Maximum)
        {
            // Taken when the top two bits are 10 (49152 is 0xC000, 32768 is 0x8000): the low 14
            // bits form the address, which must be nonzero and within numAddress.Maximum, so
            // 0x84D2 offers 1234. Any other word, including a zero address, only shows an
            // information box.
            if (System.Windows.Forms.MessageBox.Show(this, string.Format(Resources2.ResourceText03(), (reply & 16383)), System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) 
                == System.Windows.Forms.DialogResult.Yes)
            {
                address = reply & 16383; numAddress.Value = address;
            }
        }
        else System.Windows.Forms.MessageBox.Show(this, Resources2.ResourceText02(), System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
    }

    /// <summary>Update control to display the first feedback reading</summary>

    public void HandleFirstValue(Packet packet)
    {
        // Clearing replyWait lets the RequestFeedback call at the end send the next request
        // without waiting for the timeout.
        replyWait = 0;

        // Status 4 counts as a valid reply; any other status blanks the box and adds to
        // failedReplies, and five failures in a row make RequestFeedback untick continuous
        // feedback.
        if (packet.GetStatus() == 4)
        {
            // Shows 100 minus the raw value through the format string, so raw 30 appears as 70.
            txtFirstValue.Text = string.Format(StringResolver.ResolveString(-520124332), 100 - packet.GetValue());
            // The counter was reset to 0 when this reading was requested, so a good reply leaves
            // it at 2 while a failed one leaves it at 0, putting failing readings further back in
            // line.
            firstValuePriority += 2;
            failedReplies = 0;
        }
        else
        {
            txtFirstValue.Text = string.Empty;
            failedReplies++;
        }

        // Chaining the next request from the reply handler keeps readings flowing between update
        // ticks.
        RequestFeedback();
    }

    /// <summary>Update control to display the second feedback reading</summary>

    public void HandleSecondValue(Packet packet)
    {
        replyWait = 0;

        // The second reading is valid with status 5, not 4 as for the other readings.
        if (packet.GetStatus() == 5)
        {
            // Two bytes form a 16-bit number, first value high; 1 and 44 display as 300.
            txtSecondValue.Text = ((packet.GetValue() << 8) | packet.GetSecondValue()).ToString();
            secondValuePriority += 2;
            failedReplies = 0;
        }
        else
        {
            txtSecondValue.Text = string.Empty;
            failedReplies++;
        }

        RequestFeedback();
    }

    /// <summary>Update control to display the third feedback reading</summary>

    public void HandleThirdValue(Packet packet)
    {
        replyWait = 0;

        if (packet.GetStatus() == 4)
        {
            // Displays the raw value minus 50, so raw 50 becomes 0 and raw 20 becomes -30.
            txtThirdValue.Text = string.Format(StringResolver.ResolveString(-520124337), packet.GetValue() - 50);
            thirdValuePriority += 2;
            failedReplies = 0;
        }
        else
        {
            txtThirdValue.Text = string.Empty;
            failedReplies++;
        }

        RequestFeedback();
    }

    /// <summary>Update control to display the fourth feedback reading</summary>

    public void HandleFourthValue(Packet packet)
    {
        replyWait = 0;

        if (packet.GetStatus() == 4)
        {
            // Displays 5 plus a tenth of the raw value, so raw 73 gives 12.3.
            txtFourthValue.Text = string.Format(StringResolver.ResolveString(-520124301), 5.0f + (packet.GetValue() / 10.0f));
            fourthValuePriority += 2;
            failedReplies = 0;
        }
        else
        {
            txtFourthValue.Text = string.Empty;
            failedReplies++;
        }

        RequestFeedback();
    }

    /// <summary>
    /// Fills the accessory address and aspect controls from a reply packet.
    /// </summary>
    public void HandleLevelReply(Packet packet)
    {
        if (packet == null) throw new ArgumentNullException(StringResolver.ResolveString(-520124319));

        // The payload must be an AddressCommand or the cast throws; values outside 1 to 1024 for
        // the address or 0 to 255 for the aspect make the NumericUpDown setters throw.
        int accessoryAddress = ((AddressCommand)packet.GetPayload()).GetNumber();

        numAccessoryAddress.Value = accessoryAddress; numAspect.Value = packet.GetValue();
    }

    /// <summary>
    /// Requests the next feedback reading from the device while continuous feedback is enabled.
    /// </summary>

    private void RequestFeedback()
    {
        // Called from OnUpdateTick every 55 ms and from each reply handler; ticksSinceRequest
        // counts up to 2, so at least two calls must pass after a request before another is sent.
        if (ticksSinceRequest < 2)
        {
            ticksSinceRequest++;
        }

        // A nonzero replyWait means a request is outstanding, and no new one is queued until a
        // reply handler clears it or the count in the else branch runs out.
        if (0 == replyWait)
        {
            if (ticksSinceRequest >= 2)
            {
                // Only queries while the owner reports active; otherwise the readouts are blanked.
                if (owner.isActive)
                {
                    // Five consecutive failed replies stop polling: the checkbox is unticked and
                    // the counter reset.
                    if (chkContinuousFeedback.Checked && failedReplies < 5)
                    {
                        // Every request raises all active counters by one and serves the highest,
                        // so a reading not chosen gains weight each round until it wins.
                        secondValuePriority++; firstValuePriority++;

                        if (supportsExtendedFeedback) { thirdValuePriority++; fourthValuePriority++; }

                        int highest = secondValuePriority;

                        if (firstValuePriority > highest)
                            highest = firstValuePriority;

                        if (supportsExtendedFeedback)
                        {
                            if (thirdValuePriority > highest) highest = thirdValuePriority;
                            if (fourthValuePriority > highest) highest = fourthValuePriority;
                        }

                        // Marks the request as outstanding and restarts the spacing count before
                        // the item is queued.
                        replyWait++; ticksSinceRequest = 0;

                        // Ties go in the order second, first, third, fourth, so all four at 3
                        // selects the second reading; the winner's counter returns to 0.
                        if (secondValuePriority == highest)
                        {
                            secondValuePriority = 0;

                            ProgramWindow.WorkItem item = new ProgramWindow.WorkItem(ProgramWindow.TaskKind.ReadStatus, null, null);

                            item.Document = new Packet(new ReadStatusCommand(false));
                            owner.EnqueueWork(item);
                        }
                        else if (firstValuePriority == highest)
                        {
                            firstValuePriority = 0;

                            ProgramWindow.WorkItem item = new ProgramWindow.WorkItem(ProgramWindow.TaskKind.QueryValue, null, null);

                            item.Document = new Packet(new QueryValueCommand(false));
                            owner.EnqueueWork(item);
                        }
                        else if (thirdValuePriority == highest)
                        {
                            thirdValuePriority = 0;

                            ProgramWindow.WorkItem item = new ProgramWindow.WorkItem(ProgramWindow.TaskKind.QuerySecond, null, null);

                            item.Document = new Packet(new QuerySecondCommand(false));
                            owner.EnqueueWork(item);
                        }
                        else
                        {
                            fourthValuePriority = 0;

                            ProgramWindow.WorkItem item = new ProgramWindow.WorkItem(ProgramWindow.TaskKind.QueryThird, null, null);

                            item.Document = new Packet(new QueryThirdCommand(false));
                            owner.EnqueueWork(item);
                        }
                    }
                    else
                    {
                        // Abort any further requests until the user enables them again

                        chkContinuousFeedback.Checked = false; failedReplies = 0;
                    }
                }
                else // Not connected, clear all readouts
                {
                    // Blanks all four readouts so old values do not stay on screen while the owner
                    // is not active.
                    txtFourthValue.Text = txtThirdValue.Text = txtFirstValue.Text = txtSecondValue.Text = string.Empty;
                }
            }
        }
        else
        {
            // Times out a request after about ten calls without a reply, so polling resumes on the
            // next call.
            replyWait++; if (replyWait >= 10) replyWait = 0;
        }
    }

    /// <summary>
    /// Maps a clicked output checkbox to its bit by parsing the text after its first character as
    /// the output number; text that does not parse makes int.Parse throw, and numbers outside 1 to
    /// 28 change nothing.
    /// </summary>
    private void OnOutputClick(object sender, System.EventArgs e)
    {
        CheckBox checkBox = (CheckBox) sender;
        int number = int.Parse(checkBox.Text.Substring(1));

        if (number >= 1 && number <= 4)
        {
            // Bits 4 and 5 of this byte belong to chkLight and chkExtendedBit, so outputs only use
            // bits 0 to 3.
            SetBit(ref outputBits1To4, number - 1, checkBox.Checked);
        }
        else if (number >= 5 && number <= 12)
        {
            // Output 7 lands in bit 2 of outputBits5To12.
            SetBit(ref outputBits5To12, number - 5, checkBox.Checked);
        }
        else if (number >= 13 && number <= 20)
        {
            SetBit(ref outputBits13To20, number - 13, checkBox.Checked);
        }
        else if (number >= 21 && number <= 28)
        {
            SetBit(ref outputBits21To28, number - 21, checkBox.Checked);
        }
    }

    /// <summary>
    /// Updates all controls which are dependent upon the currently selected decoder format.
    /// </summary>

    private void OnFormatChanged(object sender, System.EventArgs e)
    {
        // The try/finally clears updatingFormat even if a control setter throws, so
        // OnAddressChanged is not left ignoring user changes.
        try
        {
            int maxLevel = 31;
            bool enableAccessoryGroup = false, isDccFormat = false;
            bool group1 = true, group2 = true, group3 = true, group4 = true, group5 = true, group6 = true;

            // Set before numAddress.Maximum and Value change, since both can raise ValueChanged
            // and OnAddressChanged must not store intermediate values.
            updatingFormat = true;

            // selectedFormat still holds the previous index here, which decides whether the stored
            // address of the family is reloaded.
            switch (cboFormat.SelectedIndex)
            {
                case 0: case 1: case 2:
                    numAddress.Maximum = 99;

                    // Switching among 0 to 2 keeps the current address; only entering from another
                    // family, or the first run while selectedFormat is -1, reloads LastSX1Address,
                    // defaulting to 1 if it lies outside 1 to 99.
                    if (selectedFormat < 0 || selectedFormat > 2)
                    {
                        // Retrieve or default

                        if (ObveZa.Programmer.Properties.Settings.Default.LastSX1Address >= numAddress.Minimum &&
                            ObveZa.Programmer.Properties.Settings.Default.LastSX1Address <= numAddress.Maximum)
                            address = ObveZa.Programmer.Properties.Settings.Default.LastSX1Address;
                        else
                            address = 1;
                    }

                    break;

                // Index 3 always reloads its saved address, defaulting to 1001 when the stored one
                // is outside 1 to 9999.
                case 3:
                    numAddress.Maximum = 9999;

                    if (ObveZa.Programmer.Properties.Settings.Default.LastSX2Address >= numAddress.Minimum &&
                        ObveZa.Programmer.Properties.Settings.Default.LastSX2Address <= numAddress.Maximum)
                        address = ObveZa.Programmer.Properties.Settings.Default.LastSX2Address;
                    else
                        address = 1001;

                    break;

                case 7: case 8: case 9:
                    numAddress.Maximum = 255;

                    // Within 7 to 9 the address is kept; entering from elsewhere loads
                    // LastMMAddress if it lies in 1 to 255, else 3.
                    if (selectedFormat < 7 || selectedFormat > 9)
                    {
                        // Retrieve or default

                        if (ObveZa.Programmer.Properties.Settings.Default.LastMMAddress >= numAddress.Minimum &&
                            ObveZa.Programmer.Properties.Settings.Default.LastMMAddress <= numAddress.Maximum)
                            address = ObveZa.Programmer.Properties.Settings.Default.LastMMAddress;
                        else
                            address = 3;
                    }

                    break;

                // Index 10 always reloads, with range 1 to 119 and default 1.
                case 10:
                    numAddress.Maximum = 119;

                    if (ObveZa.Programmer.Properties.Settings.Default.LastFNAddress >= numAddress.Minimum &&
                        ObveZa.Programmer.Properties.Settings.Default.LastFNAddress <= numAddress.Maximum)
                        address = ObveZa.Programmer.Properties.Settings.Default.LastFNAddress;
                    else
                        address = 1;

                    break;

                // Indices 4 to 6, and any index not listed, use range 1 to 9999 and load
                // LastDCCAddress, or 3, only when coming from outside 4 to 6.
                default:
                    numAddress.Maximum = 9999;

                    if (selectedFormat < 4 || selectedFormat > 6)
                    {
                        // Retrieve or default

                        if (ObveZa.Programmer.Properties.Settings.Default.LastDCCAddress >= numAddress.Minimum &&
                            ObveZa.Programmer.Properties.Settings.Default.LastDCCAddress <= numAddress.Maximum)
                            address = ObveZa.Programmer.Properties.Settings.Default.LastDCCAddress;
                        else
                            address = 3;
                    }

                    break;
            }

            // Applied while updatingFormat is set, so this write does not store the address back
            // into the settings.
            numAddress.Value = address;

            // Sets the level range per format, with indices 0 to 2 keeping the default 31; index 3
            // opens the accessory group, and 4 to 6 are the ones flagged isDccFormat.
            switch (cboFormat.SelectedIndex)
            {
                case 3: maxLevel = 127; enableAccessoryGroup = true; break;
                case 4: maxLevel = 14; isDccFormat = true; break;
                case 5: maxLevel = 28; isDccFormat = true; break;
                case 6: maxLevel = 126; isDccFormat = true; break;
                case 7: maxLevel = 14; break;
                case 8: case 9: maxLevel = 28; break;
                case 10: maxLevel = 15; break;
            }

            // Each group flag disables a tier of outputs and the enabling below chains them:
            // clearing group1 disables every numbered output, while clearing group6 only disables
            // outputs 1 to 4 and 10 to 16.
            switch (cboFormat.SelectedIndex)
            {
                case 0: group2 = false; break;
                case 1: group4 = false; break;
                case 2: group6 = false; break;
                // Format 3 loses outputs 1 to 4 and 9 to 16 only when the firmware lacks the
                // extended formats.
                case 3: if (!supportsExtendedFormats) group5 = false; break;
                case 7: case 10: group1 = false; break;
                case 8: case 9: group3 = false; break;
            }

            // The requested and current controls share one range; lowering Maximum below a
            // control's present value makes the control clamp that value.
            numCurrentLevel.Maximum = numLevel.Maximum = maxLevel;
            sldCurrentLevel.Maximum = sldLevel.Maximum = maxLevel;
            // Full-range formats (126 or 127 steps) get ticks every 4 and page steps of 16;
            // shorter ranges tick every step and page by 4.
            sldCurrentLevel.TickFrequency = sldLevel.TickFrequency = maxLevel >= 126 ? 4 : 1;
            sldCurrentLevel.LargeChange = sldLevel.LargeChange = maxLevel >= 126 ? 16 : 4;

            // Disabling a checkbox raises OnOutputEnabledChanged, which unticks it.
            chkExtendedBit.Enabled = isDccFormat;
            chkOutput17.Enabled = group1;
            chkOutput18.Enabled = chkOutput19.Enabled = chkOutput20.Enabled = group1 && group2;
            chkOutput21.Enabled = chkOutput22.Enabled = chkOutput23.Enabled = chkOutput24.Enabled = chkOutput25.Enabled = group1 && group2 && group3;
            chkOutput26.Enabled = chkOutput27.Enabled = chkOutput28.Enabled = chkOutput05.Enabled = chkOutput06.Enabled = chkOutput07.Enabled = chkOutput08.Enabled = group1 && group2 && group3 && group4;
            chkOutput09.Enabled = group1 && group2 && group3 && group4 && group5;

            chkOutput10.Enabled = chkOutput11.Enabled = chkOutput12.Enabled = chkOutput13.Enabled = chkOutput14.Enabled =
            chkOutput15.Enabled = chkOutput16.Enabled = chkOutput01.Enabled = chkOutput02.Enabled =
            chkOutput03.Enabled = chkOutput04.Enabled = group1 && group2 && group3 && group4 && group5 && group6;
            // Address writing, address reading and feedback are limited to indices 4 to 6; the
            // accessory group also opens for index 3.
            grpAccessory.Enabled = isDccFormat || enableAccessoryGroup;
            btnWriteAddress.Enabled = isDccFormat;
            btnReadAddress.Enabled = isDccFormat;
            grpFeedback.Enabled = isDccFormat;

            // Stored last so the switches above could compare against the previous format, and
            // saved as LastDecoderFormat for the constructor to restore.
            selectedFormat = cboFormat.SelectedIndex;
            ObveZa.Programmer.Properties.Settings.Default.LastDecoderFormat = selectedFormat;

            // Picks the accessory label text by whether the format index is 4 or higher.
            lblAccessoryAddress.Text = selectedFormat >= 4 ? StringResolver.ResolveString(-520124265) : StringResolver.ResolveString(-520124260);
        }
        finally
        {
            updatingFormat = false;
        }
    }

    /// <summary>
    /// Both radio buttons raise CheckedChanged when either changes, so each handler acts only for
    /// the button that became checked; this one clears bit 7 of requestedFlags, which the
    /// transition timer later copies into currentFlags.
    /// </summary>
    private void OnFlagClearChanged(object sender, System.EventArgs e)
    {
        if (rdoFlagClear.Checked)
        {
            SetBit(ref requestedFlags, 7, !rdoFlagClear.Checked);
        }
    }

    private void OnReadAddressClick(object sender, System.EventArgs e)
    {
        // Queues an address read on the owner's work queue rather than sending it directly.
        ProgramWindow.WorkItem item = new ProgramWindow.WorkItem(ProgramWindow.TaskKind.ReadAddress, null, null);

        item.Document = new Packet(new TextHeaderWriter(false));
        owner.EnqueueWork(item);
    }

    /// <summary>
    /// The light checkbox drives bit 4 of outputBits1To4, next to outputs 1 to 4 in bits 0 to 3.
    /// </summary>
    private void OnLightChanged(object sender, System.EventArgs e) { SetBit(ref outputBits1To4, 4, chkLight.Checked); }

    /// <summary>
    /// Unticks any checkbox as it is disabled; for chkLight and chkExtendedBit this raises
    /// CheckedChanged, which clears their bit.
    /// </summary>
    private void OnOutputEnabledChanged(object sender, System.EventArgs e)
    {
        CheckBox checkBox = (CheckBox) sender; if (!checkBox.Enabled) checkBox.Checked = false;
    }

    /// <summary>
    /// chkExtendedBit drives bit 5 of outputBits1To4.
    /// </summary>
    private void OnExtendedBitChanged(object sender, System.EventArgs e) { SetBit(ref outputBits1To4, 5, chkExtendedBit.Checked); }

    /// <summary>
    /// Sets or clears the specified bit index in a byte.
    /// </summary>

    private void SetBit(ref byte value, int bit, bool set) { if ((value & (1 << bit)) != 0) { if (!set) value = (byte) (value & (~(1 << bit))); } else { if (set) value = (byte) (value | (1 << bit)); } }

    /// <summary>
    /// The number box and the slider both write requestedLevel, and SendSettings brings each one in
    /// line with the other's value.
    /// </summary>
    private void OnLevelNumberChanged(object sender, System.EventArgs e) { requestedLevel = (int) numLevel.Value; }

    private void OnLevelSliderChanged(object sender, System.EventArgs e) { requestedLevel = sldLevel.Value; }

    private void OnWriteAddressClick(object sender, System.EventArgs e)
    {
        if (selectedFormat == -1 || address == -1) return;

        byte formatCode = 0;

        // Only indices 4 to 6 yield a code, 8, 9 or 10 below address 100 and 12, 13 or 14
        // otherwise; other formats send 0, though the button is only enabled for 4 to 6.
        switch (selectedFormat)
        {
            case 4: formatCode = (byte) ((address < 100) ? 8 : 12); break;
            case 5: formatCode = (byte) ((address < 100) ? 9 : 13); break;
            case 6: formatCode = (byte) ((address < 100) ? 10 : 14); break;
        }

        ProgramWindow.WorkItem item = new ProgramWindow.WorkItem(ProgramWindow.TaskKind.WriteAddress, null, null);

        // Sends the main address together with the accessory address box value.
        item.Document = new Packet(new AddressCommand(formatCode, address, (int) numAccessoryAddress.Value, false));
        owner.EnqueueWork(item);
    }

    private void OnFlagSetChanged(object sender, System.EventArgs e)
    {
        if (rdoFlagSet.Checked)
        {
            SetBit(ref requestedFlags, 7, rdoFlagSet.Checked);
        }
    }

    /// <summary>
    /// Returns true if the device version given by the last three arguments is at least the version given by the
    /// first three.
    /// </summary>

    private bool IsVersionAtLeast(int major, int minor, int build, byte actualMajor, byte actualMinor, byte actualBuild)
    {
        // Compares major, then minor; a required build of 0 accepts any build once major and minor
        // match. Required 0.44.53 against actual 0.44.60 returns true, against 0.44.52 false.
        if (actualMajor > major) return true;
        if (actualMajor < major) return false;
        if (actualMinor > minor) return true;
        if (actualMinor < minor) return false;
        if (build == 0) return true;

        return actualBuild >= build;
    }

    /// <summary>
    /// Every 55 ms tick first sends any changed settings, then advances feedback polling.
    /// </summary>
    private void OnUpdateTick(object sender, System.EventArgs e) { SendSettings(); RequestFeedback(); }

    /// <summary>
    /// Sent straight through nativeHook, not through the work queue; nothing is sent while
    /// nativeHook is null.
    /// </summary>
    private void OnProbeClick(object sender, System.EventArgs e) { if (owner.nativeHook != null) owner.nativeHook.Send(new ProbePacket(true)); }

    private void OnDebugClick(object sender, System.EventArgs e) { if (owner.nativeHook != null) owner.nativeHook.Send(new DebugModeMessage(true)); }

    private void SendSettings()
    {
        if (selectedFormat == -1 || address == -1) return;

        // Update level controls only if different
        if (sldLevel.Value != requestedLevel) sldLevel.Value = requestedLevel;
        if (numLevel.Value != requestedLevel) numLevel.Value = requestedLevel;
        // Changing a control raises its ValueChanged, which rewrites requestedLevel with the same
        // value; the current-level controls have no handlers and only display the transition
        // state.
        if (sldCurrentLevel.Value != currentLevel) sldCurrentLevel.Value = currentLevel;
        if (numCurrentLevel.Value != currentLevel) numCurrentLevel.Value = currentLevel;

        // formatCode and offsetLevel come from the selected index; index 0 and any unlisted index
        // send code 0 without offset.
        byte formatCode = 0; bool offsetLevel = false;

        switch (selectedFormat)
        {
            case 1: formatCode = 1; break;
            case 2: formatCode = 2; break;
            case 3: formatCode = 4; break;
            // An address below 100 picks the lower code, so with index 4 address 3 sends 8 and
            // address 1234 sends 12.
            case 4: formatCode = (byte) ((address < 100) ? 8 : 12); offsetLevel = true; break;
            case 5: formatCode = (byte) ((address < 100) ? 9 : 13); offsetLevel = true; break;
            case 6: formatCode = (byte) ((address < 100) ? 10 : 14); offsetLevel = true; break;
            case 7: formatCode = 16; offsetLevel = true; break;
            case 8: formatCode = 17; offsetLevel = true; break;
            case 9: formatCode = 19; offsetLevel = true; break;
            case 10: formatCode = 20; break;
        }

        // With offsetLevel, nonzero levels move up by one, so 1 becomes 2 while 0 stays 0; level
        // 126 becomes 127, which still fits below bit 7.
        byte level = (byte) currentLevel; if (offsetLevel && level > 0) level++;

        // currentFlags holds bit 7 from the flag radios, so level 5 with offset and the flag set
        // encodes as 6 | 128 = 134.
        level |= currentFlags;

        // Sends only when some part differs from the last send; while nativeHook is null nothing
        // is sent and the last fields keep their old values, so the state goes out once a hook
        // exists.
        if (owner.nativeHook != null && (formatCode != lastFormatCode || address != lastAddress || level != lastLevel || outputBits1To4 != lastBits1To4 || outputBits5To12 != lastBits5To12 || outputBits13To20 != lastBits13To20 || outputBits21To28 != lastBits21To28))
        {
            owner.nativeHook.Send(new SettingsCommand(formatCode, address, level, outputBits1To4, outputBits5To12, outputBits13To20, outputBits21To28, true));
            // Recorded after sending, so the next tick compares against what was actually sent.
            lastFormatCode = formatCode; lastAddress = address; lastLevel = level; lastBits1To4 = outputBits1To4; lastBits5To12 = outputBits5To12; lastBits13To20 = outputBits13To20; lastBits21To28 = outputBits21To28;
        }
    }

    private void OnSendExtendedClick(object sender, System.EventArgs e)
    {
        if (selectedFormat == -1 || address == -1) return;

        byte formatCode = 0;

        // Same codes as SendSettings for indices 3 to 6; other indices send code 0.
        switch (selectedFormat)
        {
            case 3: formatCode = 4; break;
            case 4: formatCode = (byte) ((address < 100) ? 8 : 12); break;
            case 5: formatCode = (byte) ((address < 100) ? 9 : 13); break;
            case 6: formatCode = (byte) ((address < 100) ? 10 : 14); break;
        }

        ProgramWindow.WorkItem item = new ProgramWindow.WorkItem(ProgramWindow.TaskKind.SendExtended, null, null);

        // Carries the address, accessory address and aspect from the controls; the aspect box is
        // limited to 0 to 255, so the byte cast keeps its value.
        item.Document = new Packet(new ExtendedSendCommand(formatCode, address, (int) numAccessoryAddress.Value, (byte) numAspect.Value, false));
        owner.EnqueueWork(item);
    }
}

/*
 * Edits a set of 0–255 mixer values held by a SampleLibrary through paired sliders and numeric
 * boxes. Handle(SampleLibrary) stores the library and calls RefreshSliders, which copies the
 * stored values into every pair and tags each control with its key. The key is a numeric index for
 * byte slots, or a name for entries in the library's integer settings. User edits flow back
 * through the two ValueChanged handlers, which read that Tag to choose where to write and then
 * call Invalidate on the library. The shared loading flag keeps values set during a refresh from
 * being written back, and hovering some channel sliders shows the library's dependent files as a
 * tooltip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

sealed class ChannelMixerPanel : CaptionControl, IMessageSink
{
    /// <summary>
    /// True while RefreshSliders is pushing stored values into the controls. Assigning Value raises
    /// ValueChanged, so without this flag each loaded value would be written straight back and the
    /// library invalidated once per control.
    /// </summary>
    private bool loading;
    /// <summary>
    /// Library being edited. It is null until Handle(SampleLibrary) is called, and while it is null
    /// every handler does nothing.
    /// </summary>
    private SampleLibrary compressor;
    /// <summary>
    /// Main form handed in through Handle(MainForm); it is only stored and returned by GetData.
    /// </summary>
    private MainForm data;
    private IContainer components;

    private Label labelVolumeL;
    private Label labelVolumeR;
    private Label labelEschd0;
    private Label labelEschd1;
    private Label labelEschd2;
    private Label labelEschd3;
    private Label labelEschd4;
    private Label labelEschd5;
    private Label labelEschd6;
    private Label labelEschd7;
    private Label labelEschd8;
    private Label labelEschd9;
    private Label labelEschd10;
    private Label labelEschd11;
    private Label labelEschd12;
    private Label labelEschd13;
    private Label labelEschd14;
    private Label labelEschd15;
    private Label labelEschd16;
    private Label labelEschd17;
    private GroupBox channelPanel;
    /// <summary>
    /// Each slider has a numeric box with the same suffix, and loadSetup gives both the same Tag,
    /// so either control writes to the same library slot.
    /// </summary>
    private TransparentTrackBar sliderVolumeL;
    private TransparentTrackBar sliderVolumeR;
    private TransparentTrackBar sliderEschd0;
    private TransparentTrackBar sliderEschd1;
    private TransparentTrackBar sliderEschd2;
    private TransparentTrackBar sliderEschd3;
    private TransparentTrackBar sliderEschd4;
    private TransparentTrackBar sliderEschd5;
    private TransparentTrackBar sliderEschd6;
    private TransparentTrackBar sliderEschd7;
    private TransparentTrackBar sliderEschd8;
    private TransparentTrackBar sliderEschd9;
    private TransparentTrackBar sliderEschd10;
    private TransparentTrackBar sliderEschd11;
    private TransparentTrackBar sliderEschd12;
    private TransparentTrackBar sliderEschd13;
    private TransparentTrackBar sliderEschd14;
    private TransparentTrackBar sliderEschd15;
    private TransparentTrackBar sliderEschd16;
    private TransparentTrackBar sliderEschd17;
    private NumericUpDown numericUpDownVolumeL;
    private NumericUpDown numericUpDownVolumeR;
    private NumericUpDown numericUpDownEschd0;
    private NumericUpDown numericUpDownEschd1;
    private NumericUpDown numericUpDownEschd2;
    private NumericUpDown numericUpDownEschd3;
    private NumericUpDown numericUpDownEschd4;
    private NumericUpDown numericUpDownEschd5;
    private NumericUpDown numericUpDownEschd6;
    private NumericUpDown numericUpDownEschd7;
    private NumericUpDown numericUpDownEschd8;
    private NumericUpDown numericUpDownEschd9;
    private NumericUpDown numericUpDownEschd10;
    private NumericUpDown numericUpDownEschd11;
    private NumericUpDown numericUpDownEschd12;
    private NumericUpDown numericUpDownEschd13;
    private NumericUpDown numericUpDownEschd14;
    private NumericUpDown numericUpDownEschd15;
    private NumericUpDown numericUpDownEschd16;
    private NumericUpDown numericUpDownEschd17;
    private TransparentTrackBar sliderEsu1;
    private Label labelEsu1;
    private NumericUpDown numericUpDownEsu1;
    private TransparentTrackBar sliderEsu0;
    private Label labelEsu0;
    private NumericUpDown numericUpDownEsu0;
    private ToolTip toolTip;
    private GroupBox groupBoxSetup;
    /// <summary>
    /// The three setup pairs are keyed by name (AVOL, ETRV, DAMP) in the library's integer settings
    /// rather than by byte index, and their sliders have no hover tooltip.
    /// </summary>
    private NumericUpDown numericUpDownEtrv;
    private TransparentTrackBar sliderEtrv;
    private Label labelEtrv;
    private NumericUpDown numericUpDownAvol;
    private TransparentTrackBar sliderAvol;
    private Label labelAvol;
    private NumericUpDown numericUpDownDamp;
    private TransparentTrackBar sliderDamp;
    private Label labelDamp;

    public ChannelMixerPanel()
    {
        // Controls start with designer defaults; no library value is shown until
        // Handle(SampleLibrary) triggers RefreshSliders.
        InitializeComponent();
    }

    #region IMessageSink Member

    public IButtonControl GetAcceptButton()
    {
        return null;
    }

    public int GetOkResult()
    {
        return -1;
    }

    /// <summary>
    /// Integer messages are ignored by this panel.
    /// </summary>
    public void Handle(int value)
    {
    }

    public MainForm GetData()
    {
        return this.data;
    }

    public void Handle(MainForm value)
    {
        // A null form is rejected here, so GetData returns null only before the first successful
        // call.
        if (value == null)
            throw new ArgumentNullException(@"value");
        this.data = value;
    }

    public SampleLibrary GetDataRelatedObject()
    {
        return this.compressor;
    }

    public void Handle(SampleLibrary value)
    {
        // A null library is accepted; RefreshSliders then only toggles the loading flag and leaves
        // the controls as they are.
        this.compressor = value;
        this.RefreshSliders();
    }

    /// <summary>
    /// Numeric Up Down values changed.
    /// </summary>
    private void numericUpDown_ValueChanged(object sender, EventArgs e)
    {
        // Skipped during RefreshSliders and before a library is set. Value is cast to byte without
        // a range check because Maximum is 255 and Minimum keeps its default of 0; for example,
        // 200m becomes byte 200.
        if (this.compressor != null && !this.loading)
        {
            NumericUpDown nump = (NumericUpDown)sender;
            if (nump.Tag is int)
            {
                int id = (int)nump.Tag;
                byte val = (byte)nump.Value;
                this.compressor.SetByte(id, val);
            }
            else if (nump.Tag is string)
            {
                string name = (string)nump.Tag;
                int val = (int)nump.Value;
                this.compressor.GetIntSettings()[name] = val;
            }
            else
            {
                // Any Tag other than int or string means the control was not set up by loadSetup.
                throw new InvalidOperationException();
            }
            // Invalidate runs after every single edit, whichever store was written.
            this.compressor.Invalidate();
        }
    }

    /// <summary>
    /// For each name found in the library's dependency map, this collects the file names without
    /// directory or extension and joins them with commas across all names, in order. Example:
    /// ESCHD8 -&gt; [a\x.wav, y.wav] and EMX8 -&gt; [z.dat] gives "x,y,z" and true; with no matches
    /// the tooltip stays empty and the result is false.
    /// </summary>
    private bool CreateToolTip(out string tooltip, string[] controlNames)
    {
        int cnt = 0;
        tooltip = string.Empty;
        foreach (string controlName in controlNames)
        {
            List<string> fileNames;
            if (this.compressor.GetDependencies().TryGetValue(controlName, out fileNames))
            {
                for (int i = 0; i < fileNames.Count; i++)
                {
                    // cnt counts the names added so far, so only the first name gets no leading
                    // comma.
                    if (cnt == 0)
                        tooltip += Path.GetFileNameWithoutExtension(fileNames[i]);
                    else
                        tooltip += "," + Path.GetFileNameWithoutExtension(fileNames[i]);
                    cnt++;
                }
            }
        }
        return cnt > 0;
    }

    /// <summary>
    /// Shows the files that depend on the hovered slider as its tooltip.
    /// </summary>
    private void sliderValueChanged(object sender, EventArgs e)
    {
        if (this.compressor != null && !this.loading &&
            sender is TrackBar)
        {
            TrackBar trackBar = (TrackBar)sender;
            if (trackBar.Tag is int)
            {
                int id = (int)trackBar.Tag;
                // Only tags 935 to 948 get a tooltip, and subtracting 932 turns the tag into the
                // channel number: 935 is ESCHD3 and 948 is ESCHD16. Hovering VolumeL/R (930, 931),
                // ESCHD0–2, ESCHD17 (949) or ESU0/1 (968, 969) leaves the tooltip unchanged.
                if (id >= 935 && id <= 948)
                {
                    string tooltip;
                    this.CreateToolTip(out tooltip, new string[] { 
                        string.Format("ESCHD{0}", id - 932),
                        string.Format("EMX{0}", id - 932),
                        string.Format("EMW{0}", id - 932) });
                    // The tooltip is set whatever CreateToolTip returns, so with no dependencies
                    // it becomes the empty string.
                    this.toolTip.SetToolTip(trackBar, tooltip);
                }
            }
        }
    }

    /// <summary>
    /// Writes the slider value, identified by the slider's Tag.
    /// </summary>
    private void sliderValue_ValueChanged(object sender, EventArgs e)
    {
        if (this.compressor != null && !this.loading)
        {
            TrackBar trackBar = (TrackBar)sender;
            if (trackBar.Tag is int)
            {
                int id = (int)trackBar.Tag;
                // The slider range of 0..255 (Maximum 255, default Minimum 0) keeps this byte cast
                // exact.
                byte val = (byte)trackBar.Value;
                this.compressor.SetByte(id, val);
            }
            else if (trackBar.Tag is string)
            {
                string name = (string)trackBar.Tag;
                int val = trackBar.Value;
                this.compressor.GetIntSettings()[name] = val;
            }
            else
            {
                throw new InvalidOperationException();
            }
            this.compressor.Invalidate();
        }
    }

    /// <summary>
    /// Copies library values into all 25 slider/numeric pairs and assigns their Tags. A call made
    /// while already loading does nothing, and the finally clears loading even if a load throws.
    /// </summary>
    public void RefreshSliders()
    {
        if (!this.loading)
        {
            try
            {
                this.loading = true;
                if (this.compressor != null)
                {
                    // Tags 930–949 are consecutive byte slots for VolumeL, VolumeR and ESCHD0–17,
                    // and ESU0/1 use 968 and 969. Each loadSetup touches only its own pair, so the
                    // call order has no effect.
                    this.loadSetup(
                        this.sliderVolumeL, this.numericUpDownVolumeL, 930);
                    this.loadSetup(
                        this.sliderVolumeR, this.numericUpDownVolumeR, 931);
                    this.loadSetup(
                        this.sliderEschd0, this.numericUpDownEschd0, 932);
                    this.loadSetup(
                        this.sliderEsu0, this.numericUpDownEsu0, 968);
                    this.loadSetup(
                        this.sliderEsu1, this.numericUpDownEsu1, 969);
                    this.loadSetup(
                        this.sliderEschd1, this.numericUpDownEschd1, 933);
                    this.loadSetup(
                        this.sliderEschd2, this.numericUpDownEschd2, 934);
                    this.loadSetup(
                        this.sliderEschd3, this.numericUpDownEschd3, 935);
                    this.loadSetup(
                        this.sliderEschd4, this.numericUpDownEschd4, 936);
                    this.loadSetup(
                        this.sliderEschd5, this.numericUpDownEschd5, 937);
                    this.loadSetup(
                        this.sliderEschd6, this.numericUpDownEschd6, 938);
                    this.loadSetup(
                        this.sliderEschd7, this.numericUpDownEschd7, 939);
                    this.loadSetup(
                        this.sliderEschd8, this.numericUpDownEschd8, 940);
                    this.loadSetup(
                        this.sliderEschd9, this.numericUpDownEschd9, 941);
                    this.loadSetup(
                        this.sliderEschd10, this.numericUpDownEschd10, 942);
                    this.loadSetup(
                        this.sliderEschd11, this.numericUpDownEschd11, 943);
                    this.loadSetup(
                        this.sliderEschd12, this.numericUpDownEschd12, 944);
                    this.loadSetup(
                        this.sliderEschd13, this.numericUpDownEschd13, 945);
                    this.loadSetup(
                        this.sliderEschd14, this.numericUpDownEschd14, 946);
                    this.loadSetup(
                        this.sliderEschd15, this.numericUpDownEschd15, 947);
                    this.loadSetup(
                        this.sliderEschd16, this.numericUpDownEschd16, 948);
                    this.loadSetup(
                        this.sliderEschd17, this.numericUpDownEschd17, 949);
                    this.loadSetup(
                        this.sliderAvol, this.numericUpDownAvol, "AVOL");
                    this.loadSetup(
                        this.sliderEtrv, this.numericUpDownEtrv, "ETRV");
                    this.loadSetup(
                        this.sliderDamp, this.numericUpDownDamp, "DAMP");
                }
            }
            finally
            {
                this.loading = false;
            }
        }
    }

    private void loadSetup(TrackBar trackBar, NumericUpDown numericUpDown, int index)
    {
        trackBar.Tag = index;
        numericUpDown.Tag = index;
        // The byte from GetByteOrDefault always fits the 0–255 range of both controls, so no
        // clamping is needed before assigning Value.
        byte val = this.compressor.GetByteOrDefault(index);
        trackBar.Value = val;
        numericUpDown.Value = val;
    }

    private void loadSetup(TrackBar trackBar, NumericUpDown numericUpDown, string index)
    {
        trackBar.Tag = index;
        numericUpDown.Tag = index;
        int val;
        // A missing key or a value outside 0..255 shows 0 instead of throwing from the Value
        // setters. For example, ETRV stored as 300 displays 0, and because loading is set, that 0
        // is not written back.
        if (this.compressor.GetIntSettings().TryGetValue(index, out val) && val >= 0 && val <= 255)
        {
            trackBar.Value = (int)val;
            numericUpDown.Value = (int)val;
        }
        else
        {
            trackBar.Value = 0;
            numericUpDown.Value = 0;
        }
    }

    #endregion

    #region Dispose

    protected override void Dispose(bool disposing)
    {
        // The components container owns the tooltip, so disposing it releases the tooltip too.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion

    #region Windows Form Designer generated code

    /// <summary>
    /// Designer setup gives every slider and numeric box Maximum 255 and the shared ValueChanged
    /// handlers. Channel sliders also get MouseHover for tooltips; setup sliders do not. The
    /// initial values (64 for VolumeL, 0 for ESCHD17 and the setup trio, 128 for the rest) are
    /// replaced as soon as RefreshSliders runs with a library.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        System.ComponentModel.ComponentResourceManager resources =
            new ComponentResourceManager(typeof(ChannelMixerPanel));
        this.channelPanel = new GroupBox();
        this.numericUpDownEschd17 = new NumericUpDown();
        this.sliderEschd17 = new TransparentTrackBar();
        this.labelEschd17 = new Label();
        this.numericUpDownEsu1 = new NumericUpDown();
        this.sliderEsu1 = new TransparentTrackBar();
        this.labelEsu1 = new Label();
        this.numericUpDownEsu0 = new NumericUpDown();
        this.sliderEsu0 = new TransparentTrackBar();
        this.labelEsu0 = new Label();
        this.numericUpDownEschd16 = new NumericUpDown();
        this.numericUpDownEschd15 = new NumericUpDown();
        this.numericUpDownEschd14 = new NumericUpDown();
        this.numericUpDownEschd13 = new NumericUpDown();
        this.numericUpDownEschd12 = new NumericUpDown();
        this.numericUpDownEschd11 = new NumericUpDown();
        this.numericUpDownEschd10 = new NumericUpDown();
        this.numericUpDownEschd9 = new NumericUpDown();
        this.numericUpDownEschd8 = new NumericUpDown();
        this.numericUpDownEschd7 = new NumericUpDown();
        this.numericUpDownEschd6 = new NumericUpDown();
        this.numericUpDownEschd5 = new NumericUpDown();
        this.numericUpDownEschd4 = new NumericUpDown();
        this.numericUpDownEschd3 = new NumericUpDown();
        this.numericUpDownEschd2 = new NumericUpDown();
        this.numericUpDownEschd1 = new NumericUpDown();
        this.numericUpDownEschd0 = new NumericUpDown();
        this.numericUpDownVolumeR = new NumericUpDown();
        this.numericUpDownVolumeL = new NumericUpDown();
        this.sliderEschd16 = new TransparentTrackBar();
        this.sliderEschd15 = new TransparentTrackBar();
        this.sliderEschd14 = new TransparentTrackBar();
        this.sliderEschd13 = new TransparentTrackBar();
        this.sliderEschd12 = new TransparentTrackBar();
        this.sliderEschd11 = new TransparentTrackBar();
        this.sliderEschd10 = new TransparentTrackBar();
        this.sliderEschd9 = new TransparentTrackBar();
        this.sliderEschd8 = new TransparentTrackBar();
        this.sliderEschd7 = new TransparentTrackBar();
        this.sliderEschd6 = new TransparentTrackBar();
        this.sliderEschd5 = new TransparentTrackBar();
        this.sliderEschd4 = new TransparentTrackBar();
        this.sliderEschd3 = new TransparentTrackBar();
        this.sliderEschd2 = new TransparentTrackBar();
        this.sliderEschd1 = new TransparentTrackBar();
        this.sliderEschd0 = new TransparentTrackBar();
        this.sliderVolumeR = new TransparentTrackBar();
        this.sliderVolumeL = new TransparentTrackBar();
        this.labelEschd16 = new Label();
        this.labelEschd15 = new Label();
        this.labelEschd14 = new Label();
        this.labelEschd13 = new Label();
        this.labelEschd12 = new Label();
        this.labelEschd11 = new Label();
        this.labelEschd10 = new Label();
        this.labelEschd9 = new Label();
        this.labelEschd8 = new Label();
        this.labelEschd7 = new Label();
        this.labelEschd6 = new Label();
        this.labelEschd5 = new Label();
        this.labelEschd4 = new Label();
        this.labelEschd3 = new Label();
        this.labelEschd2 = new Label();
        this.labelEschd1 = new Label();
        this.labelEschd0 = new Label();
        this.labelVolumeR = new Label();
        this.labelVolumeL = new Label();
        this.toolTip = new ToolTip(this.components);
        this.groupBoxSetup = new GroupBox();
        this.numericUpDownEtrv = new NumericUpDown();
        this.sliderEtrv = new TransparentTrackBar();
        this.labelEtrv = new Label();
        this.numericUpDownAvol = new NumericUpDown();
        this.sliderAvol = new TransparentTrackBar();
        this.labelAvol = new Label();
        this.numericUpDownDamp = new NumericUpDown();
        this.sliderDamp = new TransparentTrackBar();
        this.labelDamp = new Label();
        this.channelPanel.SuspendLayout();
        ((ISupportInitialize)(this.numericUpDownEschd17)).BeginInit();
        ((ISupportInitialize)(this.sliderEschd17)).BeginInit();
        ((ISupportInitialize)(this.numericUpDownEsu1)).BeginInit();
        ((ISupportInitialize)(this.sliderEsu1)).BeginInit();
        ((ISupportInitialize)(this.numericUpDownEsu0)).BeginInit();
        ((ISupportInitialize)(this.sliderEsu0)).BeginInit();
        ((ISupportInitialize)(this.numericUpDownEschd16)).BeginInit();
        ((ISupportInitialize)(this.numericUpDownEschd15)).BeginInit();
        ((ISupportInitialize)(this.numericUpDownEschd14)).BeginInit();
        ((ISupportInitialize)(this.numericUpDownEschd13)).BeginInit();
        ((ISupportInitialize)(this.numericUpDownEschd12)).BeginInit();
        ((ISupportInitialize)(this.numericUpDownEschd11)).BeginInit();
        ((ISupportInitialize)(this.numericUpDownEschd10)).BeginInit();
        ((ISupportInitialize)(this.numericUpDownEschd9)).BeginInit();
        ((ISupportInitialize)(this.numericUpDownEschd8)).BeginInit();
        ((ISupportInitialize)(this.numericUpDownEschd7)).BeginInit();
        ((ISupportInitialize)(this.numericUpDownEschd6)).BeginInit();
        ((ISupportInitialize)(this.numericUpDownEschd5)).BeginInit();
        ((ISupportInitialize)(this.numericUpDownEschd4)).BeginInit();
        ((ISupportInitialize)(this.numericUpDownEschd3)).BeginInit();
        ((ISupportInitialize)(this.numericUpDownEschd2)).BeginInit();
        ((ISupportInitialize)(this.numericUpDownEschd1)).BeginInit();
        ((ISupportInitialize)(this.numericUpDownEschd0)).BeginInit();
        ((ISupportInitialize)(this.numericUpDownVolumeR)).BeginInit();
        ((ISupportInitialize)(this.numericUpDownVolumeL)).BeginInit();
        ((ISupportInitialize)(this.sliderEschd16)).BeginInit();
        ((ISupportInitialize)(this.sliderEschd15)).BeginInit();
        ((ISupportInitialize)(this.sliderEschd14)).BeginInit();
        ((ISupportInitialize)(this.sliderEschd13)).BeginInit();
        ((ISupportInitialize)(this.sliderEschd12)).BeginInit();
        ((ISupportInitialize)(this.sliderEschd11)).BeginInit();
        ((ISupportInitialize)(this.sliderEschd10)).BeginInit();
        ((ISupportInitialize)(this.sliderEschd9)).BeginInit();
        ((ISupportInitialize)(this.sliderEschd8)).BeginInit();
        ((ISupportInitialize)(this.sliderEschd7)).BeginInit();
        ((ISupportInitialize)(this.sliderEschd6)).BeginInit();
        ((ISupportInitialize)(this.sliderEschd5)).BeginInit();
        ((ISupportInitialize)(this.sliderEschd4)).BeginInit();
        ((ISupportInitialize)(this.sliderEschd3)).BeginInit();
        ((ISupportInitialize)(this.sliderEschd2)).BeginInit();
        ((ISupportInitialize)(this.sliderEschd1)).BeginInit();
        ((ISupportInitialize)(this.sliderEschd0)).BeginInit();
        ((ISupportInitialize)(this.sliderVolumeR)).BeginInit();
        ((ISupportInitialize)(this.sliderVolumeL)).BeginInit();
        this.groupBoxSetup.SuspendLayout();
        ((ISupportInitialize)(this.numericUpDownEtrv)).BeginInit();
        ((ISupportInitialize)(this.sliderEtrv)).BeginInit();
        ((ISupportInitialize)(this.numericUpDownAvol)).BeginInit();
        ((ISupportInitialize)(this.sliderAvol)).BeginInit();
        ((ISupportInitialize)(this.numericUpDownDamp)).BeginInit();
        ((ISupportInitialize)(this.sliderDamp)).BeginInit();
        this.SuspendLayout();
        // 
        // channelPanel
        // 
        this.channelPanel.Controls.Add(this.numericUpDownEschd17);
        this.channelPanel.Controls.Add(this.sliderEschd17);
        this.channelPanel.Controls.Add(this.labelEschd17);
        this.channelPanel.Controls.Add(this.numericUpDownEsu1);
        this.channelPanel.Controls.Add(this.sliderEsu1);
        this.channelPanel.Controls.Add(this.labelEsu1);
        this.channelPanel.Controls.Add(this.numericUpDownEsu0);
        this.channelPanel.Controls.Add(this.sliderEsu0);
        this.channelPanel.Controls.Add(this.labelEsu0);
        this.channelPanel.Controls.Add(this.numericUpDownEschd16);
        this.channelPanel.Controls.Add(this.numericUpDownEschd15);
        this.channelPanel.Controls.Add(this.numericUpDownEschd14);
        this.channelPanel.Controls.Add(this.numericUpDownEschd13);
        this.channelPanel.Controls.Add(this.numericUpDownEschd12);
        this.channelPanel.Controls.Add(this.numericUpDownEschd11);
        this.channelPanel.Controls.Add(this.numericUpDownEschd10);
        this.channelPanel.Controls.Add(this.numericUpDownEschd9);
        this.channelPanel.Controls.Add(this.numericUpDownEschd8);
        this.channelPanel.Controls.Add(this.numericUpDownEschd7);
        this.channelPanel.Controls.Add(this.numericUpDownEschd6);
        this.channelPanel.Controls.Add(this.numericUpDownEschd5);
        this.channelPanel.Controls.Add(this.numericUpDownEschd4);
        this.channelPanel.Controls.Add(this.numericUpDownEschd3);
        this.channelPanel.Controls.Add(this.numericUpDownEschd2);
        this.channelPanel.Controls.Add(this.numericUpDownEschd1);
        this.channelPanel.Controls.Add(this.numericUpDownEschd0);
        this.channelPanel.Controls.Add(this.numericUpDownVolumeR);
        this.channelPanel.Controls.Add(this.numericUpDownVolumeL);
        this.channelPanel.Controls.Add(this.sliderEschd16);
        this.channelPanel.Controls.Add(this.sliderEschd15);
        this.channelPanel.Controls.Add(this.sliderEschd14);
        this.channelPanel.Controls.Add(this.sliderEschd13);
        this.channelPanel.Controls.Add(this.sliderEschd12);
        this.channelPanel.Controls.Add(this.sliderEschd11);
        this.channelPanel.Controls.Add(this.sliderEschd10);
        this.channelPanel.Controls.Add(this.sliderEschd9);
        this.channelPanel.Controls.Add(this.sliderEschd8);
        this.channelPanel.Controls.Add(this.sliderEschd7);
        this.channelPanel.Controls.Add(this.sliderEschd6);
        this.channelPanel.Controls.Add(this.sliderEschd5);
        this.channelPanel.Controls.Add(this.sliderEschd4);
        this.channelPanel.Controls.Add(this.sliderEschd3);
        this.channelPanel.Controls.Add(this.sliderEschd2);
        this.channelPanel.Controls.Add(this.sliderEschd1);
        this.channelPanel.Controls.Add(this.sliderEschd0);
        this.channelPanel.Controls.Add(this.sliderVolumeR);
        this.channelPanel.Controls.Add(this.sliderVolumeL);
        this.channelPanel.Controls.Add(this.labelEschd16);
        this.channelPanel.Controls.Add(this.labelEschd15);
        this.channelPanel.Controls.Add(this.labelEschd14);
        this.channelPanel.Controls.Add(this.labelEschd13);
        this.channelPanel.Controls.Add(this.labelEschd12);
        this.channelPanel.Controls.Add(this.labelEschd11);
        this.channelPanel.Controls.Add(this.labelEschd10);
        this.channelPanel.Controls.Add(this.labelEschd9);
        this.channelPanel.Controls.Add(this.labelEschd8);
        this.channelPanel.Controls.Add(this.labelEschd7);
        this.channelPanel.Controls.Add(this.labelEschd6);
        this.channelPanel.Controls.Add(this.labelEschd5);
        this.channelPanel.Controls.Add(this.labelEschd4);
        this.channelPanel.Controls.Add(this.labelEschd3);
        this.channelPanel.Controls.Add(this.labelEschd2);
        this.channelPanel.Controls.Add(this.labelEschd1);
        this.channelPanel.Controls.Add(this.labelEschd0);
        this.channelPanel.Controls.Add(this.labelVolumeR);
        this.channelPanel.Controls.Add(this.labelVolumeL);
        resources.ApplyResources(this.channelPanel, "channelPanel");
        this.channelPanel.Name = "channelPanel";
        this.channelPanel.TabStop = false;
        // 
        // numericUpDownEschd17
        // 
        resources.ApplyResources(this.numericUpDownEschd17, "numericUpDownEschd17");
        this.numericUpDownEschd17.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
        this.numericUpDownEschd17.Name = "numericUpDownEschd17";
        this.numericUpDownEschd17.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
        // 
        // sliderEschd17
        // 
        resources.ApplyResources(this.sliderEschd17, "sliderEschd17");
        this.sliderEschd17.BackColor = Color.Transparent;
        this.sliderEschd17.Maximum = 255;
        this.sliderEschd17.Name = "sliderEschd17";
        this.sliderEschd17.TickStyle = TickStyle.None;
        this.sliderEschd17.ValueChanged += new EventHandler(this.sliderValue_ValueChanged);
        this.sliderEschd17.MouseHover += new EventHandler(this.sliderValueChanged);
        // 
        // labelEschd17
        // 
        resources.ApplyResources(this.labelEschd17, "labelEschd17");
        this.labelEschd17.Name = "labelEschd17";
        // 
        // numericUpDownEsu1
        // 
        resources.ApplyResources(this.numericUpDownEsu1, "numericUpDownEsu1");
        this.numericUpDownEsu1.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
        this.numericUpDownEsu1.Name = "numericUpDownEsu1";
        this.numericUpDownEsu1.Value = new decimal(new int[] {
        128,
        0,
        0,
        0});
        this.numericUpDownEsu1.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
        // 
        // sliderEsu1
        // 
        resources.ApplyResources(this.sliderEsu1, "sliderEsu1");
        this.sliderEsu1.BackColor = Color.Transparent;
        this.sliderEsu1.Maximum = 255;
        this.sliderEsu1.Name = "sliderEsu1";
        this.sliderEsu1.TickStyle = TickStyle.None;
        this.sliderEsu1.Value = 128;
        this.sliderEsu1.ValueChanged += new EventHandler(this.sliderValue_ValueChanged);
        this.sliderEsu1.MouseHover += new EventHandler(this.sliderValueChanged);
        // 
        // labelEsu1
        // 
        resources.ApplyResources(this.labelEsu1, "labelEsu1");
        this.labelEsu1.Name = "labelEsu1";
        // 
        // numericUpDownEsu0
        // 
        resources.ApplyResources(this.numericUpDownEsu0, "numericUpDownEsu0");
        this.numericUpDownEsu0.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
        this.numericUpDownEsu0.Name = "numericUpDownEsu0";
        this.numericUpDownEsu0.Value = new decimal(new int[] {
        128,
        0,
        0,
        0});
        this.numericUpDownEsu0.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
        // 
        // sliderEsu0
        // 
        resources.ApplyResources(this.sliderEsu0, "sliderEsu0");
        this.sliderEsu0.BackColor = Color.Transparent;
        this.sliderEsu0.Maximum = 255;
        this.sliderEsu0.Name = "sliderEsu0";
        this.sliderEsu0.TickStyle = TickStyle.None;
        this.sliderEsu0.Value = 128;
        this.sliderEsu0.ValueChanged += new EventHandler(this.sliderValue_ValueChanged);
        this.sliderEsu0.MouseHover += new EventHandler(this.sliderValueChanged);
        // 
        // labelEsu0
        // 
        resources.ApplyResources(this.labelEsu0, "labelEsu0");
        this.labelEsu0.Name = "labelEsu0";
        // 
        // numericUpDownEschd16
        // 
        resources.ApplyResources(this.numericUpDownEschd16, "numericUpDownEschd16");
        this.numericUpDownEschd16.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
        this.numericUpDownEschd16.Name = "numericUpDownEschd16";
        this.numericUpDownEschd16.Value = new decimal(new int[] {
        128,
        0,
        0,
        0});
        this.numericUpDownEschd16.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
        // 
        // numericUpDownEschd15
        // 
        resources.ApplyResources(this.numericUpDownEschd15, "numericUpDownEschd15");
        this.numericUpDownEschd15.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
        this.numericUpDownEschd15.Name = "numericUpDownEschd15";
        this.numericUpDownEschd15.Value = new decimal(new int[] {
        128,
        0,
        0,
        0});
        this.numericUpDownEschd15.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
        // 
        // numericUpDownEschd14
        // 
        resources.ApplyResources(this.numericUpDownEschd14, "numericUpDownEschd14");
        this.numericUpDownEschd14.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
        this.numericUpDownEschd14.Name = "numericUpDownEschd14";
        this.numericUpDownEschd14.Value = new decimal(new int[] {
        128,
        0,
        0,
        0});
        this.numericUpDownEschd14.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
        // 
        // numericUpDownEschd13
        // 
        resources.ApplyResources(this.numericUpDownEschd13, "numericUpDownEschd13");
        this.numericUpDownEschd13.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
        this.numericUpDownEschd13.Name = "numericUpDownEschd13";
        this.numericUpDownEschd13.Value = new decimal(new int[] {
        128,
        0,
        0,
        0});
        this.numericUpDownEschd13.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
        // 
        // numericUpDownEschd12
        // 
        resources.ApplyResources(this.numericUpDownEschd12, "numericUpDownEschd12");
        this.numericUpDownEschd12.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
        this.numericUpDownEschd12.Name = "numericUpDownEschd12";
        this.numericUpDownEschd12.Value = new decimal(new int[] {
        128,
        0,
        0,
        0});
        this.numericUpDownEschd12.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
        // 
        // numericUpDownEschd11
        // 
        resources.ApplyResources(this.numericUpDownEschd11, "numericUpDownEschd11");
        this.numericUpDownEschd11.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
        this.numericUpDownEschd11.Name = "numericUpDownEschd11";
        this.numericUpDownEschd11.Value = new decimal(new int[] {
        128,
        0,
        0,
        0});
        this.numericUpDownEschd11.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
        // 
        // numericUpDownEschd10
        // 
        resources.ApplyResources(this.numericUpDownEschd10, "numericUpDownEschd10");
        this.numericUpDownEschd10.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
        this.numericUpDownEschd10.Name = "numericUpDownEschd10";
        this.numericUpDownEschd10.Value = new decimal(new int[] {
        128,
        0,
        0,
        0});
        this.numericUpDownEschd10.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
        // 
        // numericUpDownEschd9
        // 
        resources.ApplyResources(this.numericUpDownEschd9, "numericUpDownEschd9");
        this.numericUpDownEschd9.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
        this.numericUpDownEschd9.Name = "numericUpDownEschd9";
        this.numericUpDownEschd9.Value = new decimal(new int[] {
        128,
        0,
        0,
        0});
        this.numericUpDownEschd9.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
        // 
        // numericUpDownEschd8
        // 
        resources.ApplyResources(this.numericUpDownEschd8, "numericUpDownEschd8");
        this.numericUpDownEschd8.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
        this.numericUpDownEschd8.Name = "numericUpDownEschd8";
        this.numericUpDownEschd8.Value = new decimal(new int[] {
        128,
        0,
        0,
        0});
        this.numericUpDownEschd8.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
        // 
        // numericUpDownEschd7
        // 
        resources.ApplyResources(this.numericUpDownEschd7, "numericUpDownEschd7");
        this.numericUpDownEschd7.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
        this.numericUpDownEschd7.Name = "numericUpDownEschd7";
        this.numericUpDownEschd7.Value = new decimal(new int[] {
        128,
        0,
        0,
        0});
        this.numericUpDownEschd7.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
        // 
        // numericUpDownEschd6
        // 
        resources.ApplyResources(this.numericUpDownEschd6, "numericUpDownEschd6");
        this.numericUpDownEschd6.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
        this.numericUpDownEschd6.Name = "numericUpDownEschd6";
        this.numericUpDownEschd6.Value = new decimal(new int[] {
        128,
        0,
        0,
        0});
        this.numericUpDownEschd6.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
        // 
        // numericUpDownEschd5
        // 
        resources.ApplyResources(this.numericUpDownEschd5, "numericUpDownEschd5");
        this.numericUpDownEschd5.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
        this.numericUpDownEschd5.Name = "numericUpDownEschd5";
        this.numericUpDownEschd5.Value = new decimal(new int[] {
        128,
        0,
        0,
        0});
        this.numericUpDownEschd5.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
        // 
        // numericUpDownEschd4
        // 
        resources.ApplyResources(this.numericUpDownEschd4, "numericUpDownEschd4");
        this.numericUpDownEschd4.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
        this.numericUpDownEschd4.Name = "numericUpDownEschd4";
        this.numericUpDownEschd4.Value = new decimal(new int[] {
        128,
        0,
        0,
        0});
        this.numericUpDownEschd4.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
        // 
        // numericUpDownEschd3
        // 
        resources.ApplyResources(this.numericUpDownEschd3, "numericUpDownEschd3");
        this.numericUpDownEschd3.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
        this.numericUpDownEschd3.Name = "numericUpDownEschd3";
        this.numericUpDownEschd3.Value = new decimal(new int[] {
        128,
        0,
        0,
        0});
        this.numericUpDownEschd3.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
        // 
        // numericUpDownEschd2
        // 
        resources.ApplyResources(this.numericUpDownEschd2, "numericUpDownEschd2");
        this.numericUpDownEschd2.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
        this.numericUpDownEschd2.Name = "numericUpDownEschd2";
        this.numericUpDownEschd2.Value = new decimal(new int[] {
        128,
        0,
        0,
        0});
        this.numericUpDownEschd2.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
        // 
        // numericUpDownEschd1
        // 
        resources.ApplyResources(this.numericUpDownEschd1, "numericUpDownEschd1");
        this.numericUpDownEschd1.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
        this.numericUpDownEschd1.Name = "numericUpDownEschd1";
        this.numericUpDownEschd1.Value = new decimal(new int[] {
        128,
        0,
        0,
        0});
        this.numericUpDownEschd1.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
        // 
        // numericUpDownEschd0
        // 
        resources.ApplyResources(this.numericUpDownEschd0, "numericUpDownEschd0");
        this.numericUpDownEschd0.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
        this.numericUpDownEschd0.Name = "numericUpDownEschd0";
        this.numericUpDownEschd0.Value = new decimal(new int[] {
        128,
        0,
        0,
        0});
        this.numericUpDownEschd0.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
        // 
        // numericUpDownVolumeR
        // 
        resources.ApplyResources(this.numericUpDownVolumeR, "numericUpDownVolumeR");
        this.numericUpDownVolumeR.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
        this.numericUpDownVolumeR.Name = "numericUpDownVolumeR";
        this.numericUpDownVolumeR.Value = new decimal(new int[] {
        128,
        0,
        0,
        0});
        this.numericUpDownVolumeR.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
        // 
        // numericUpDownVolumeL
        // 
        resources.ApplyResources(this.numericUpDownVolumeL, "numericUpDownVolumeL");
        this.numericUpDownVolumeL.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
        this.numericUpDownVolumeL.Name = "numericUpDownVolumeL";
        this.numericUpDownVolumeL.Value = new decimal(new int[] {
        64,
        0,
        0,
        0});
        this.numericUpDownVolumeL.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
        // 
        // sliderEschd16
        // 
        resources.ApplyResources(this.sliderEschd16, "sliderEschd16");
        this.sliderEschd16.BackColor = Color.Transparent;
        this.sliderEschd16.Maximum = 255;
        this.sliderEschd16.Name = "sliderEschd16";
        this.sliderEschd16.TickStyle = TickStyle.None;
        this.sliderEschd16.Value = 128;
        this.sliderEschd16.ValueChanged += new EventHandler(this.sliderValue_ValueChanged);
        this.sliderEschd16.MouseHover += new EventHandler(this.sliderValueChanged);
        // 
        // sliderEschd15
        // 
        resources.ApplyResources(this.sliderEschd15, "sliderEschd15");
        this.sliderEschd15.BackColor = Color.Transparent;
        this.sliderEschd15.Maximum = 255;
        this.sliderEschd15.Name = "sliderEschd15";
        this.sliderEschd15.TickStyle = TickStyle.None;
        this.sliderEschd15.Value = 128;
        this.sliderEschd15.ValueChanged += new EventHandler(this.sliderValue_ValueChanged);
        this.sliderEschd15.MouseHover += new EventHandler(this.sliderValueChanged);
        // 
        // sliderEschd14
        // 
        resources.ApplyResources(this.sliderEschd14, "sliderEschd14");
        this.sliderEschd14.BackColor = Color.Transparent;
        this.sliderEschd14.Maximum = 255;
        this.sliderEschd14.Name = "sliderEschd14";
        this.sliderEschd14.TickStyle = TickStyle.None;
        this.sliderEschd14.Value = 128;
        this.sliderEschd14.ValueChanged += new EventHandler(this.sliderValue_ValueChanged);
        this.sliderEschd14.MouseHover += new EventHandler(this.sliderValueChanged);
        // 
        // sliderEschd13
        // 
        resources.ApplyResources(this.sliderEschd13, "sliderEschd13");
        this.sliderEschd13.BackColor = Color.Transparent;
        this.sliderEschd13.Maximum = 255;
        this.sliderEschd13.Name = "sliderEschd13";
        this.sliderEschd13.TickStyle = TickStyle.None;
        this.sliderEschd13.Value = 128;
        this.sliderEschd13.ValueChanged += new EventHandler(this.sliderValue_ValueChanged);
        this.sliderEschd13.MouseHover += new EventHandler(this.sliderValueChanged);
        // 
        // sliderEschd12
        // 
        resources.ApplyResources(this.sliderEschd12, "sliderEschd12");
        this.sliderEschd12.BackColor = Color.Transparent;
        this.sliderEschd12.Maximum = 255;
        this.sliderEschd12.Name = "sliderEschd12";
        this.sliderEschd12.TickStyle = TickStyle.None;
        this.sliderEschd12.Value = 128;
        this.sliderEschd12.ValueChanged += new EventHandler(this.sliderValue_ValueChanged);
        this.sliderEschd12.MouseHover += new EventHandler(this.sliderValueChanged);
        // 
        // sliderEschd11
        // 
        resources.ApplyResources(this.sliderEschd11, "sliderEschd11");
        this.sliderEschd11.BackColor = Color.Transparent;
        this.sliderEschd11.Maximum = 255;
        this.sliderEschd11.Name = "sliderEschd11";
        this.sliderEschd11.TickStyle = TickStyle.None;
        this.sliderEschd11.Value = 128;
        this.sliderEschd11.ValueChanged += new EventHandler(this.sliderValue_ValueChanged);
        this.sliderEschd11.MouseHover += new EventHandler(this.sliderValueChanged);
        // 
        // sliderEschd10
        // 
        resources.ApplyResources(this.sliderEschd10, "sliderEschd10");
        this.sliderEschd10.BackColor = Color.Transparent;
        this.sliderEschd10.Maximum = 255;
        this.sliderEschd10.Name = "sliderEschd10";
        this.sliderEschd10.TickStyle = TickStyle.None;
        this.sliderEschd10.Value = 128;
        this.sliderEschd10.ValueChanged += new EventHandler(this.sliderValue_ValueChanged);
        this.sliderEschd10.MouseHover += new EventHandler(this.sliderValueChanged);
        // 
        // sliderEschd9
        // 
        resources.ApplyResources(this.sliderEschd9, "sliderEschd9");
        this.sliderEschd9.BackColor = Color.Transparent;
        this.sliderEschd9.Maximum = 255;
        this.sliderEschd9.Name = "sliderEschd9";
        this.sliderEschd9.TickStyle = TickStyle.None;
        this.sliderEschd9.Value = 128;
        this.sliderEschd9.ValueChanged += new EventHandler(this.sliderValue_ValueChanged);
        this.sliderEschd9.MouseHover += new EventHandler(this.sliderValueChanged);
        // 
        // sliderEschd8
        // 
        resources.ApplyResources(this.sliderEschd8, "sliderEschd8");
        this.sliderEschd8.BackColor = Color.Transparent;
        this.sliderEschd8.Maximum = 255;
        this.sliderEschd8.Name = "sliderEschd8";
        this.sliderEschd8.TickStyle = TickStyle.None;
        this.sliderEschd8.Value = 128;
        this.sliderEschd8.ValueChanged += new EventHandler(this.sliderValue_ValueChanged);
        this.sliderEschd8.MouseHover += new EventHandler(this.sliderValueChanged);
        // 
        // sliderEschd7
        // 
        resources.ApplyResources(this.sliderEschd7, "sliderEschd7");
        this.sliderEschd7.BackColor = Color.Transparent;
        this.sliderEschd7.Maximum = 255;
        this.sliderEschd7.Name = "sliderEschd7";
        this.sliderEschd7.TickStyle = TickStyle.None;
        this.sliderEschd7.Value = 128;
        this.sliderEschd7.ValueChanged += new EventHandler(this.sliderValue_ValueChanged);
        this.sliderEschd7.MouseHover += new EventHandler(this.sliderValueChanged);
        // 
        // sliderEschd6
        // 
        resources.ApplyResources(this.sliderEschd6, "sliderEschd6");
        this.sliderEschd6.BackColor = Color.Transparent;
        this.sliderEschd6.Maximum = 255;
        this.sliderEschd6.Name = "sliderEschd6";
        this.sliderEschd6.TickStyle = TickStyle.None;
        this.sliderEschd6.Value = 128;
        this.sliderEschd6.ValueChanged += new EventHandler(this.sliderValue_ValueChanged);
        this.sliderEschd6.MouseHover += new EventHandler(this.sliderValueChanged);
        // 
        // sliderEschd5
        // 
        resources.ApplyResources(this.sliderEschd5, "sliderEschd5");
        this.sliderEschd5.BackColor = Color.Transparent;
        this.sliderEschd5.Maximum = 255;
        this.sliderEschd5.Name = "sliderEschd5";
        this.sliderEschd5.TickStyle = TickStyle.None;
        this.sliderEschd5.Value = 128;
        this.sliderEschd5.ValueChanged += new EventHandler(this.sliderValue_ValueChanged);
        this.sliderEschd5.MouseHover += new EventHandler(this.sliderValueChanged);
        // 
        // sliderEschd4
        // 
        resources.ApplyResources(this.sliderEschd4, "sliderEschd4");
        this.sliderEschd4.BackColor = Color.Transparent;
        this.sliderEschd4.Maximum = 255;
        this.sliderEschd4.Name = "sliderEschd4";
        this.sliderEschd4.TickStyle = TickStyle.None;
        this.sliderEschd4.Value = 128;
        this.sliderEschd4.ValueChanged += new EventHandler(this.sliderValue_ValueChanged);
        this.sliderEschd4.MouseHover += new EventHandler(this.sliderValueChanged);
        // 
        // sliderEschd3
        // 
        resources.ApplyResources(this.sliderEschd3, "sliderEschd3");
        this.sliderEschd3.BackColor = Color.Transparent;
        this.sliderEschd3.Maximum = 255;
        this.sliderEschd3.Name = "sliderEschd3";
        this.sliderEschd3.TickStyle = TickStyle.None;
        this.sliderEschd3.Value = 128;
        this.sliderEschd3.ValueChanged += new EventHandler(this.sliderValue_ValueChanged);
        this.sliderEschd3.MouseHover += new EventHandler(this.sliderValueChanged);
        // 
        // sliderEschd2
        // 
        resources.ApplyResources(this.sliderEschd2, "sliderEschd2");
        this.sliderEschd2.BackColor = Color.Transparent;
        this.sliderEschd2.Maximum = 255;
        this.sliderEschd2.Name = "sliderEschd2";
        this.sliderEschd2.TickStyle = TickStyle.None;
        this.sliderEschd2.Value = 128;
        this.sliderEschd2.ValueChanged += new EventHandler(this.sliderValue_ValueChanged);
        this.sliderEschd2.MouseHover += new EventHandler(this.sliderValueChanged);
        // 
        // sliderEschd1
        // 
        resources.ApplyResources(this.sliderEschd1, "sliderEschd1");
        this.sliderEschd1.BackColor = Color.Transparent;
        this.sliderEschd1.Maximum = 255;
        this.sliderEschd1.Name = "sliderEschd1";
        this.sliderEschd1.TickStyle = TickStyle.None;
        this.sliderEschd1.Value = 128;
        this.sliderEschd1.ValueChanged += new EventHandler(this.sliderValue_ValueChanged);
        this.sliderEschd1.MouseHover += new EventHandler(this.sliderValueChanged);
        // 
        // sliderEschd0
        // 
        resources.ApplyResources(this.sliderEschd0, "sliderEschd0");
        this.sliderEschd0.BackColor = Color.Transparent;
        this.sliderEschd0.Maximum = 255;
        this.sliderEschd0.Name = "sliderEschd0";
        this.sliderEschd0.TickStyle = TickStyle.None;
        this.sliderEschd0.Value = 128;
        this.sliderEschd0.ValueChanged += new EventHandler(this.sliderValue_ValueChanged);
        this.sliderEschd0.MouseHover += new EventHandler(this.sliderValueChanged);
        // 
        // sliderVolumeR
        // 
        resources.ApplyResources(this.sliderVolumeR, "sliderVolumeR");
        this.sliderVolumeR.BackColor = Color.Transparent;
        this.sliderVolumeR.Maximum = 255;
        this.sliderVolumeR.Name = "sliderVolumeR";
        this.sliderVolumeR.TickStyle = TickStyle.None;
        this.sliderVolumeR.Value = 128;
        this.sliderVolumeR.ValueChanged += new EventHandler(this.sliderValue_ValueChanged);
        this.sliderVolumeR.MouseHover += new EventHandler(this.sliderValueChanged);
        // 
        // sliderVolumeL
        // 
        resources.ApplyResources(this.sliderVolumeL, "sliderVolumeL");
        this.sliderVolumeL.BackColor = Color.Transparent;
        this.sliderVolumeL.Maximum = 255;
        this.sliderVolumeL.Name = "sliderVolumeL";
        this.sliderVolumeL.TickStyle = TickStyle.None;
        this.sliderVolumeL.Value = 64;
        this.sliderVolumeL.ValueChanged += new EventHandler(this.sliderValue_ValueChanged);
        this.sliderVolumeL.MouseHover += new EventHandler(this.sliderValueChanged);
        // 
        // labelEschd16
        // 
        resources.ApplyResources(this.labelEschd16, "labelEschd16");
        this.labelEschd16.Name = "labelEschd16";
        // 
        // labelEschd15
        // 
        resources.ApplyResources(this.labelEschd15, "labelEschd15");
        this.labelEschd15.Name = "labelEschd15";
        // 
        // labelEschd14
        // 
        resources.ApplyResources(this.labelEschd14, "labelEschd14");
        this.labelEschd14.Name = "labelEschd14";
        // 
        // labelEschd13
        // 
        resources.ApplyResources(this.labelEschd13, "labelEschd13");
        this.labelEschd13.Name = "labelEschd13";
        // 
        // labelEschd12
        // 
        resources.ApplyResources(this.labelEschd12, "labelEschd12");
        this.labelEschd12.Name = "labelEschd12";
        // 
        // labelEschd11
        // 
        resources.ApplyResources(this.labelEschd11, "labelEschd11");
        this.labelEschd11.Name = "labelEschd11";
        // 
        // labelEschd10
        // 
        resources.ApplyResources(this.labelEschd10, "labelEschd10");
        this.labelEschd10.Name = "labelEschd10";
        // 
        // labelEschd9
        // 
        resources.ApplyResources(this.labelEschd9, "labelEschd9");
        this.labelEschd9.Name = "labelEschd9";
        // 
        // labelEschd8
        // 
        resources.ApplyResources(this.labelEschd8, "labelEschd8");
        this.labelEschd8.Name = "labelEschd8";
        // 
        // labelEschd7
        // 
        resources.ApplyResources(this.labelEschd7, "labelEschd7");
        this.labelEschd7.Name = "labelEschd7";
        // 
        // labelEschd6
        // 
        resources.ApplyResources(this.labelEschd6, "labelEschd6");
        this.labelEschd6.Name = "labelEschd6";
        // 
        // labelEschd5
        // 
        resources.ApplyResources(this.labelEschd5, "labelEschd5");
        this.labelEschd5.Name = "labelEschd5";
        // 
        // labelEschd4
        // 
        resources.ApplyResources(this.labelEschd4, "labelEschd4");
        this.labelEschd4.Name = "labelEschd4";
        // 
        // labelEschd3
        // 
        resources.ApplyResources(this.labelEschd3, "labelEschd3");
        this.labelEschd3.Name = "labelEschd3";
        // 
        // labelEschd2
        // 
        resources.ApplyResources(this.labelEschd2, "labelEschd2");
        this.labelEschd2.Name = "labelEschd2";
        // 
        // labelEschd1
        // 
        resources.ApplyResources(this.labelEschd1, "labelEschd1");
        this.labelEschd1.Name = "labelEschd1";
        // 
        // labelEschd0
        // 
        resources.ApplyResources(this.labelEschd0, "labelEschd0");
        this.labelEschd0.Name = "labelEschd0";
        // 
        // labelVolumeR
        // 
        resources.ApplyResources(this.labelVolumeR, "labelVolumeR");
        this.labelVolumeR.Name = "labelVolumeR";
        // 
        // labelVolumeL
        // 
        resources.ApplyResources(this.labelVolumeL, "labelVolumeL");
        this.labelVolumeL.Name = "labelVolumeL";
        // 
        // groupBoxSetup
        // 
        this.groupBoxSetup.Controls.Add(this.numericUpDownEtrv);
        this.groupBoxSetup.Controls.Add(this.sliderEtrv);
        this.groupBoxSetup.Controls.Add(this.labelEtrv);
        this.groupBoxSetup.Controls.Add(this.numericUpDownAvol);
        this.groupBoxSetup.Controls.Add(this.sliderAvol);
        this.groupBoxSetup.Controls.Add(this.labelAvol);
        this.groupBoxSetup.Controls.Add(this.numericUpDownDamp);
        this.groupBoxSetup.Controls.Add(this.sliderDamp);
        this.groupBoxSetup.Controls.Add(this.labelDamp);
        resources.ApplyResources(this.groupBoxSetup, "groupBoxSetup");
        this.groupBoxSetup.Name = "groupBoxSetup";
        this.groupBoxSetup.TabStop = false;
        // 
        // numericUpDownEtrv
        // 
        resources.ApplyResources(this.numericUpDownEtrv, "numericUpDownEtrv");
        this.numericUpDownEtrv.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
        this.numericUpDownEtrv.Name = "numericUpDownEtrv";
        this.numericUpDownEtrv.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
        // 
        // sliderEtrv
        // 
        resources.ApplyResources(this.sliderEtrv, "sliderEtrv");
        this.sliderEtrv.BackColor = Color.Transparent;
        this.sliderEtrv.Maximum = 255;
        this.sliderEtrv.Name = "sliderEtrv";
        this.sliderEtrv.TickStyle = TickStyle.None;
        this.sliderEtrv.ValueChanged += new EventHandler(this.sliderValue_ValueChanged);
        // 
        // labelEtrv
        // 
        resources.ApplyResources(this.labelEtrv, "labelEtrv");
        this.labelEtrv.Name = "labelEtrv";
        // 
        // numericUpDownAvol
        // 
        resources.ApplyResources(this.numericUpDownAvol, "numericUpDownAvol");
        this.numericUpDownAvol.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
        this.numericUpDownAvol.Name = "numericUpDownAvol";
        this.numericUpDownAvol.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
        // 
        // sliderAvol
        // 
        resources.ApplyResources(this.sliderAvol, "sliderAvol");
        this.sliderAvol.BackColor = Color.Transparent;
        this.sliderAvol.Maximum = 255;
        this.sliderAvol.Name = "sliderAvol";
        this.sliderAvol.TickStyle = TickStyle.None;
        this.sliderAvol.ValueChanged += new EventHandler(this.sliderValue_ValueChanged);
        // 
        // labelAvol
        // 
        resources.ApplyResources(this.labelAvol, "labelAvol");
        this.labelAvol.Name = "labelAvol";
        // 
        // numericUpDownDamp
        // 
        resources.ApplyResources(this.numericUpDownDamp, "numericUpDownDamp");
        this.numericUpDownDamp.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
        this.numericUpDownDamp.Name = "numericUpDownDamp";
        this.numericUpDownDamp.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
        // 
        // sliderDamp
        // 
        resources.ApplyResources(this.sliderDamp, "sliderDamp");
        this.sliderDamp.BackColor = Color.Transparent;
        this.sliderDamp.Maximum = 255;
        this.sliderDamp.Name = "sliderDamp";
        this.sliderDamp.TickStyle = TickStyle.None;
        this.sliderDamp.ValueChanged += new EventHandler(this.sliderValue_ValueChanged);
        // 
        // labelDamp
        // 
        resources.ApplyResources(this.labelDamp, "labelDamp");
        this.labelDamp.Name = "labelDamp";
        // 
        // ChannelMixerPanel
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.Transparent;
        this.Controls.Add(this.groupBoxSetup);
        this.Controls.Add(this.channelPanel);
        this.Name = "CompressorEditForm";
        this.channelPanel.ResumeLayout(false);
        this.channelPanel.PerformLayout();
        ((ISupportInitialize)(this.numericUpDownEschd17)).EndInit();
        ((ISupportInitialize)(this.sliderEschd17)).EndInit();
        ((ISupportInitialize)(this.numericUpDownEsu1)).EndInit();
        ((ISupportInitialize)(this.sliderEsu1)).EndInit();
        ((ISupportInitialize)(this.numericUpDownEsu0)).EndInit();
        ((ISupportInitialize)(this.sliderEsu0)).EndInit();
        ((ISupportInitialize)(this.numericUpDownEschd16)).EndInit();
        ((ISupportInitialize)(this.numericUpDownEschd15)).EndInit();
        ((ISupportInitialize)(this.numericUpDownEschd14)).EndInit();
        ((ISupportInitialize)(this.numericUpDownEschd13)).EndInit();
        ((ISupportInitialize)(this.numericUpDownEschd12)).EndInit();
        ((ISupportInitialize)(this.numericUpDownEschd11)).EndInit();
        ((ISupportInitialize)(this.numericUpDownEschd10)).EndInit();
        ((ISupportInitialize)(this.numericUpDownEschd9)).EndInit();
        ((ISupportInitialize)(this.numericUpDownEschd8)).EndInit();
        ((ISupportInitialize)(this.numericUpDownEschd7)).EndInit();
        ((ISupportInitialize)(this.numericUpDownEschd6)).EndInit();
        ((ISupportInitialize)(this.numericUpDownEschd5)).EndInit();
        ((ISupportInitialize)(this.numericUpDownEschd4)).EndInit();
        ((ISupportInitialize)(this.numericUpDownEschd3)).EndInit();
        ((ISupportInitialize)(this.numericUpDownEschd2)).EndInit();
        ((ISupportInitialize)(this.numericUpDownEschd1)).EndInit();
        ((ISupportInitialize)(this.numericUpDownEschd0)).EndInit();
        ((ISupportInitialize)(this.numericUpDownVolumeR)).EndInit();
        ((ISupportInitialize)(this.numericUpDownVolumeL)).EndInit();
        ((ISupportInitialize)(this.sliderEschd16)).EndInit();
        ((ISupportInitialize)(this.sliderEschd15)).EndInit();
        ((ISupportInitialize)(this.sliderEschd14)).EndInit();
        ((ISupportInitialize)(this.sliderEschd13)).EndInit();
        ((ISupportInitialize)(this.sliderEschd12)).EndInit();
        ((ISupportInitialize)(this.sliderEschd11)).EndInit();
        ((ISupportInitialize)(this.sliderEschd10)).EndInit();
        ((ISupportInitialize)(this.sliderEschd9)).EndInit();
        ((ISupportInitialize)(this.sliderEschd8)).EndInit();
        ((ISupportInitialize)(this.sliderEschd7)).EndInit();
        ((ISupportInitialize)(this.sliderEschd6)).EndInit();
        ((ISupportInitialize)(this.sliderEschd5)).EndInit();
        ((ISupportInitialize)(this.sliderEschd4)).EndInit();
        ((ISupportInitialize)(this.sliderEschd3)).EndInit();
        ((ISupportInitialize)(this.sliderEschd2)).EndInit();
        ((ISupportInitialize)(this.sliderEschd1)).EndInit();
        ((ISupportInitialize)(this.sliderEschd0)).EndInit();
        ((ISupportInitialize)(this.sliderVolumeR)).EndInit();
        ((ISupportInitialize)(this.sliderVolumeL)).EndInit();
        this.groupBoxSetup.ResumeLayout(false);
        this.groupBoxSetup.PerformLayout();
        ((ISupportInitialize)(this.numericUpDownEtrv)).EndInit();
        ((ISupportInitialize)(this.sliderEtrv)).EndInit();
        ((ISupportInitialize)(this.numericUpDownAvol)).EndInit();
        ((ISupportInitialize)(this.sliderAvol)).EndInit();
        ((ISupportInitialize)(this.numericUpDownDamp)).EndInit();
        ((ISupportInitialize)(this.sliderDamp)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion
}

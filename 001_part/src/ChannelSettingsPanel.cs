using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

internal sealed class ChannelSettingsPanel : UserControl, IMessageSink {

	internal int baseLevel;
	internal int redLevel;
	internal int orangeLevel;
	internal int blueLevel;
	internal int greenLevel;

	private bool isUpdating;

	private MainForm mainForm;
	private SampleLibrary library;

	private System.ComponentModel.IContainer components;
	private GroupBox sectionGroupBox;
	private RadioButton replaceRadioButton;
	private RadioButton playRadioButton;
	private RadioButton mixRadioButton;
	private NumericUpDown lowPassToneControlNumericUpDown;
	private TransparentTrackBar lowPassToneControlTrackBar;
	private Label lowPassToneControlLabel;
	private NumericUpDown lowPassCutoffNumericUpDown;
	private TransparentTrackBar lowPassCutoffTrackBar;
	private Label lowPassCutoffLabel;
	private NumericUpDown highPassCutoffNumericUpDown;
	private TransparentTrackBar highPassCutoffTrackBar;
	private Label highPassCutoffLabel;
	private NumericUpDown highPassNumericUpDown;
	private TransparentTrackBar highPassTrackBar;
	private Label highPassToneControlLabel;
	private Label highPassLabel;
	private CheckBox noteStealingCheckBox;
	private Label reverbLabel;
	private ComboBox reverbComboBox;
	private GroupBox modFilterGroupBox;
	private NumericUpDown modFilterCutoffNumericUpDown;
	private TransparentTrackBar modFilterCutoffTrackBar;
	private Label modFilterCutoffLabel;
	private NumericUpDown modEdfCutoffNumericUpDown;
	private TransparentTrackBar modEdfCutoffTrackBar;
	private Label modEdfCutoffLabel;
	private NumericUpDown modEdfResonanceNumericUpDown;
	private TransparentTrackBar modEdfResonanceTrackBar;
	private Label modEdfResonanceLabel;
	private NumericUpDown modFilterToneControlNumericUpDown;
	private TransparentTrackBar modFilterToneControlTrackBar;
	private Label modFilterToneControlLabel;
	private GroupBox modFilter2GroupBox;
	private NumericUpDown chorusEffectNumericUpDown;
	private TransparentTrackBar chorusEffectTrackBar;
	private Label chorusEffectLabel;
	private NumericUpDown delayEffectNumericUpDown;
	private TransparentTrackBar delayEffectTrackBar;
	private Label delayEffectLabel;
	private NumericUpDown panpotNumericUpDown;
	private TransparentTrackBar panpotTrackBar;
	private Label panpotLabel;
	private CheckBox chorus2CheckBox;
	private NumericUpDown chorus2NumericUpDown;
	private TransparentTrackBar chorus2TrackBar;
	private Label chorus2Label;
	private NumericUpDown reverbEffectNumericUpDown;
	private TransparentTrackBar reverbEffectTrackBar;
	private Label reverbEffectLabel;
	private NumericUpDown toneFilterResonanceNumericUpDown;
	private TransparentTrackBar toneFilterResonanceTrackBar;
	private Label toneFilterResonanceLabel;
	private NumericUpDown modFilterResonanceNumericUpDown;
	private TransparentTrackBar modFilterResonanceTrackBar;
	private Label modFilterResonanceLabel;
	private NumericUpDown toneFilterCutoffNumericUpDown;
	private TransparentTrackBar toneFilterCutoffTrackBar;
	private Label toneFilterCutoffLabel;
	private GraphControl delayTransientGraph;
	private NumericUpDown toneFilterFmNumericUpDown;
	private TransparentTrackBar toneFilterFmTrackBar;
	private Label toneFilterFmLabel;
	private GroupBox lfoGroupBox;
	private CheckBox lfoAmpCheckBox;
	private NumericUpDown lfoAmpNumericUpDown;
	private TransparentTrackBar lfoAmpTrackBar;
	private Label lfoAmpLabel;
	private NumericUpDown lfoVibratoNumericUpDown;
	private TransparentTrackBar lfoVibratoTrackBar;
	private Label lfoVibratoLabel;
	private CheckBox lfoPanCheckBox;
	private NumericUpDown lfoPanNumericUpDown;
	private TransparentTrackBar lfoPanTrackBar;
	private Label lfoPanLabel;
	private NumericUpDown lfoOtherNumericUpDown;
	private TransparentTrackBar lfoOtherTrackBar;
	private Label lfoOtherLabel;
	private NumericUpDown lfoFrequencyNumericUpDown;
	private TransparentTrackBar lfoFrequencyTrackBar;
	private Label lfoFrequencyLabel;

	public ChannelSettingsPanel() {
		InitializeComponent();
	}

	public IButtonControl AcceptButton {
		get {
			return null;
		}
	}

	public int PageIndex {
		get {
			return -1;
		}
	}

	public new void Handle(int value) {
	}

	public MainForm MainWindow {
		get {
			return mainForm;
		}
	}

	public new void Handle(MainForm value) {
		if (value == null) {
			throw new ArgumentNullException("Value of 'Instrument' is invalid.");
		}
		mainForm = value;
	}

	public SampleLibrary Library {
		get {
			return library;
		}
	}

	public new void Handle(SampleLibrary value) {
		library = value;
		UpdateControls();
	}

	internal static int InvokeDeviceInt(int first, int second) {
		int i = (int)SharedStreamHolder.AcquireLease().ezu(
			SharedStreamHolder.def(),
			string.Empty,
			new object[2] {
				first,
				second
			}
		);
		return i;
	}

	internal void WriteSettings() {
		SharedStreamHolder.AcquireLease().yw(
			SharedStreamHolder.def(),
			"6q'Rqf0M_j",
			new object[1] { this }
		);
	}

	internal int ComputeCurveValue(int index, int level) {
		int i = (int)SharedStreamHolder.AcquireLease().ezu(
			SharedStreamHolder.def(),
			string.Empty,
			new object[3] {
				this,
				index,
				level
			}
		);
		return i;
	}

	internal static byte ReadRegisterByte(byte value) {
		byte x = (byte)SharedStreamHolder.AcquireLease().ezu(
				SharedStreamHolder.def(),
				string.Empty,
				new object[1] { value }
			);
		return x;
	}

	private void OnReverbSelectedIndexChanged(object sender, EventArgs e) {
		if (library == null) {
			return;
		}
		if (isUpdating) {
			return;
		}
		library.SetByte(48, (byte)reverbComboBox.SelectedIndex);
		library.Invalidate();
	}

	private void OnBitCheckBoxCheckedChanged(object sender, EventArgs e) {
		if (library != null && (isUpdating == false)) {
			CheckBox checkBox = (CheckBox)sender;
			RegisterBit bit = (RegisterBit)checkBox.Tag;
			byte b = library.GetByteOrDefault(bit.Offset);
			if (checkBox.Checked) {
				b |= Convert.ToByte(1 << bit.Bit);
			} else {
				b = Convert.ToByte(
					b & ~(1 << bit.Bit)
				);
			}
			library.SetByte(bit.Offset, b);
			library.Invalidate();
		}
	}

	private void OnChorus2CheckedChanged(object sender, EventArgs e) {
		if (library != null && (isUpdating == false)) {
			if (chorus2CheckBox.Checked) {
				chorus2NumericUpDown.Value = decimal.Zero;
			} else {
				chorus2NumericUpDown.Value = decimal.One;
			}
		}
		TransparentTrackBar trackBar = chorus2TrackBar;
		NumericUpDown num = chorus2NumericUpDown;
		bool flag = !chorus2CheckBox.Checked;
		bool flag2 = flag;
		num.Enabled = flag;
		trackBar.Enabled = flag2;
	}

	private void OnPlayCheckedChanged(object sender, EventArgs e) {
		if (library != null && (isUpdating == false) && playRadioButton.Checked) {
			byte b = library.GetByteOrDefault(9);
			b = Convert.ToByte(b & 0xFC);
			b = Convert.ToByte(b | 1);
			library.SetByte(9, b);
			library.Invalidate();
		}
	}

	private void OnReplaceCheckedChanged(object sender, EventArgs e) {
		if (library != null && (isUpdating == false) && replaceRadioButton.Checked) {
			byte b = library.GetByteOrDefault(9);
			b = Convert.ToByte(b & 0xFC);
			library.SetByte(9, b);
			library.Invalidate();
		}
	}

	private void OnMixCheckedChanged(object sender, EventArgs e) {
		if (library != null && (isUpdating == false) && mixRadioButton.Checked) {
			byte b = library.GetByteOrDefault(9);
			b = Convert.ToByte(b & 0xFC);
			b = Convert.ToByte(b | 2);
			library.SetByte(9, b);
			library.Invalidate();
		}
	}

	private void OnNumericValueChanged(object sender, EventArgs e) {
		if (library != null && (isUpdating == false)) {
			NumericUpDown num = (NumericUpDown)sender;
			int i = (int)num.Tag;
			byte b = Convert.ToByte(num.Value);
			library.SetByte(i, b);
			library.Invalidate();
		}
		chorus2CheckBox.Checked = chorus2NumericUpDown.Value == decimal.Zero;
	}

	private void OnTrackBarValueChanged(object sender, EventArgs e) {
		if (library != null && (isUpdating == false)) {
			TrackBar trackBar = (TrackBar)sender;
			int i = (int)trackBar.Tag;
			byte b = Convert.ToByte(trackBar.Value);
			library.SetByte(i, b);
			library.Invalidate();
		}
	}

	private void BindControl(TrackBar trackBar, NumericUpDown numeric, int offset, int mask) {
		byte b = library.GetByteOrDefault(offset);
		if (trackBar != null) {
			trackBar.Tag = offset;
			trackBar.Value = b & mask;
		}
		numeric.Tag = offset;
		numeric.Value = b & mask;
		chorus2CheckBox.Checked = chorus2NumericUpDown.Value == decimal.Zero;
	}

	public void UpdateControls() {
		if (isUpdating) {
			return;
		}
		try {
			isUpdating = true;
			if (library != null) {
				BindControl(modFilterToneControlTrackBar, modFilterToneControlNumericUpDown, 2, 15);
				BindControl(modEdfResonanceTrackBar, modEdfResonanceNumericUpDown, 5, 127);
				BindControl(modEdfCutoffTrackBar, modEdfCutoffNumericUpDown, 61, 127);
				BindControl(toneFilterCutoffTrackBar, toneFilterCutoffNumericUpDown, 65, 127);
				BindControl(modFilterCutoffTrackBar, modFilterCutoffNumericUpDown, 123, 127);
				BindControl(modFilterResonanceTrackBar, modFilterResonanceNumericUpDown, 66, 255);
				BindControl(toneFilterResonanceTrackBar, toneFilterResonanceNumericUpDown, 95, 255);
				BindControl(panpotTrackBar, panpotNumericUpDown, 3, 255);
				BindControl(delayEffectTrackBar, delayEffectNumericUpDown, 4, 255);
				BindControl(toneFilterFmTrackBar, toneFilterFmNumericUpDown, 391, 255);
				BindControl(chorusEffectTrackBar, chorusEffectNumericUpDown, 62, 255);
				BindControl(reverbEffectTrackBar, reverbEffectNumericUpDown, 154, 255);
				BindControl(chorus2TrackBar, chorus2NumericUpDown, 155, 255);
				byte b = library.GetByteOrDefault(48);
				reverbComboBox.SelectedIndex = b & 7;
				BindControl(highPassCutoffTrackBar, highPassCutoffNumericUpDown, 56, 7);
				BindControl(lowPassCutoffTrackBar, lowPassCutoffNumericUpDown, 57, 3);
				BindControl(lowPassToneControlTrackBar, lowPassToneControlNumericUpDown, 58, 3);
				BindControl(highPassTrackBar, highPassNumericUpDown, 59, 7);
				b = library.GetByteOrDefault(9);
				switch (b & 3) {
					case 0:
						replaceRadioButton.Checked = true;
						break;
					case 1:
						playRadioButton.Checked = true;
						break;
					default:
						mixRadioButton.Checked = true;
						break;
				}
				noteStealingCheckBox.Checked = (b & 4) != 0;
				noteStealingCheckBox.Tag = new RegisterBit(9, 2);
				BindControl(lfoFrequencyTrackBar, lfoFrequencyNumericUpDown, 138, 255);
				BindControl(lfoOtherTrackBar, lfoOtherNumericUpDown, 139, 255);
				BindControl(lfoPanTrackBar, lfoPanNumericUpDown, 140, 255);
				BindControl(lfoVibratoTrackBar, lfoVibratoNumericUpDown, 141, 127);
				BindControl(lfoAmpTrackBar, lfoAmpNumericUpDown, 142, 127);
				byte b2 = library.GetByteOrDefault(143);
				lfoPanCheckBox.Checked = (b2 & 128) != 0;
				lfoPanCheckBox.Tag = new RegisterBit(143, 7);
				lfoAmpCheckBox.Checked = (b2 & 64) != 0;
				lfoAmpCheckBox.Tag = new RegisterBit(143, 6);
			}
			try {
				WriteSettings();
				delayTransientGraph.GetSeries().Clear();
				GraphControl.DataSeries red = new GraphControl.DataSeries();
				red.SetPen(System.Drawing.Pens.Red);
				red.SetName(AppIcons.ffh());
				red.SetMaxHeight(127f);
				red.SetLength(130);
				GraphControl.DataSeries orange = new GraphControl.DataSeries();
				orange.SetPen(System.Drawing.Pens.Orange);
				orange.SetName(AppIcons.ffi());
				orange.SetMaxHeight(127f);
				orange.SetLength(130);
				GraphControl.DataSeries blue = new GraphControl.DataSeries();
				blue.SetPen(System.Drawing.Pens.Blue);
				blue.SetName(AppIcons.ffj());
				blue.SetMaxHeight(127f);
				blue.SetLength(130);
				GraphControl.DataSeries green = new GraphControl.DataSeries();
				green.SetPen(System.Drawing.Pens.Green);
				green.SetName(AppIcons.ffk());
				green.SetMaxHeight(127f);
				green.SetLength(130);
				for (int n = 0; n <= 127; n++) {
					red.GetPoints().Add(
						(float)ComputeCurveValue(n, redLevel)
					);
					orange.GetPoints().Add(
						(float)ComputeCurveValue(n, orangeLevel)
					);
					blue.GetPoints().Add(
						(float)ComputeCurveValue(n, blueLevel)
					);
					green.GetPoints().Add(
						(float)ComputeCurveValue(n, greenLevel)
					);
				}
				delayTransientGraph.GetSeries().Add(orange);
				delayTransientGraph.GetSeries().Add(red);
				delayTransientGraph.GetSeries().Add(green);
				delayTransientGraph.GetSeries().Add(blue);
				delayTransientGraph.Refresh();
			} catch {
			}
		} finally {
			isUpdating = false;
		}
	}

	protected override void Dispose(bool disposing) {
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent() {
		ComponentResourceManager resources = new ComponentResourceManager(typeof(ChannelSettingsPanel));
		sectionGroupBox = new GroupBox();
		noteStealingCheckBox = new CheckBox();
		reverbLabel = new Label();
		reverbComboBox = new ComboBox();
		highPassLabel = new Label();
		highPassNumericUpDown = new NumericUpDown();
		highPassTrackBar = new TransparentTrackBar();
		highPassToneControlLabel = new Label();
		lowPassToneControlNumericUpDown = new NumericUpDown();
		lowPassToneControlTrackBar = new TransparentTrackBar();
		lowPassToneControlLabel = new Label();
		lowPassCutoffNumericUpDown = new NumericUpDown();
		lowPassCutoffTrackBar = new TransparentTrackBar();
		lowPassCutoffLabel = new Label();
		highPassCutoffNumericUpDown = new NumericUpDown();
		highPassCutoffTrackBar = new TransparentTrackBar();
		highPassCutoffLabel = new Label();
		replaceRadioButton = new RadioButton();
		playRadioButton = new RadioButton();
		mixRadioButton = new RadioButton();
		modFilterGroupBox = new GroupBox();
		toneFilterCutoffNumericUpDown = new NumericUpDown();
		toneFilterCutoffTrackBar = new TransparentTrackBar();
		toneFilterCutoffLabel = new Label();
		toneFilterResonanceNumericUpDown = new NumericUpDown();
		toneFilterResonanceTrackBar = new TransparentTrackBar();
		toneFilterResonanceLabel = new Label();
		modFilterResonanceNumericUpDown = new NumericUpDown();
		modFilterResonanceTrackBar = new TransparentTrackBar();
		modFilterResonanceLabel = new Label();
		modFilterCutoffNumericUpDown = new NumericUpDown();
		modFilterCutoffTrackBar = new TransparentTrackBar();
		modFilterCutoffLabel = new Label();
		modEdfCutoffNumericUpDown = new NumericUpDown();
		modEdfCutoffTrackBar = new TransparentTrackBar();
		modEdfCutoffLabel = new Label();
		modEdfResonanceNumericUpDown = new NumericUpDown();
		modEdfResonanceTrackBar = new TransparentTrackBar();
		modEdfResonanceLabel = new Label();
		modFilterToneControlNumericUpDown = new NumericUpDown();
		modFilterToneControlTrackBar = new TransparentTrackBar();
		modFilterToneControlLabel = new Label();
		modFilter2GroupBox = new GroupBox();
		toneFilterFmNumericUpDown = new NumericUpDown();
		toneFilterFmTrackBar = new TransparentTrackBar();
		toneFilterFmLabel = new Label();
		chorus2CheckBox = new CheckBox();
		chorus2NumericUpDown = new NumericUpDown();
		chorus2TrackBar = new TransparentTrackBar();
		chorus2Label = new Label();
		reverbEffectNumericUpDown = new NumericUpDown();
		reverbEffectTrackBar = new TransparentTrackBar();
		reverbEffectLabel = new Label();
		chorusEffectNumericUpDown = new NumericUpDown();
		chorusEffectTrackBar = new TransparentTrackBar();
		chorusEffectLabel = new Label();
		delayEffectNumericUpDown = new NumericUpDown();
		delayEffectTrackBar = new TransparentTrackBar();
		delayEffectLabel = new Label();
		panpotNumericUpDown = new NumericUpDown();
		panpotTrackBar = new TransparentTrackBar();
		panpotLabel = new Label();
		delayTransientGraph = new GraphControl();
		lfoGroupBox = new GroupBox();
		lfoAmpCheckBox = new CheckBox();
		lfoAmpNumericUpDown = new NumericUpDown();
		lfoAmpTrackBar = new TransparentTrackBar();
		lfoAmpLabel = new Label();
		lfoVibratoNumericUpDown = new NumericUpDown();
		lfoVibratoTrackBar = new TransparentTrackBar();
		lfoVibratoLabel = new Label();
		lfoPanCheckBox = new CheckBox();
		lfoPanNumericUpDown = new NumericUpDown();
		lfoPanTrackBar = new TransparentTrackBar();
		lfoPanLabel = new Label();
		lfoOtherNumericUpDown = new NumericUpDown();
		lfoOtherTrackBar = new TransparentTrackBar();
		lfoOtherLabel = new Label();
		lfoFrequencyNumericUpDown = new NumericUpDown();
		lfoFrequencyTrackBar = new TransparentTrackBar();
		lfoFrequencyLabel = new Label();
		sectionGroupBox.SuspendLayout();
		((ISupportInitialize)highPassNumericUpDown).BeginInit();
		((ISupportInitialize)highPassTrackBar).BeginInit();
		((ISupportInitialize)lowPassToneControlNumericUpDown).BeginInit();
		((ISupportInitialize)lowPassToneControlTrackBar).BeginInit();
		((ISupportInitialize)lowPassCutoffNumericUpDown).BeginInit();
		((ISupportInitialize)lowPassCutoffTrackBar).BeginInit();
		((ISupportInitialize)highPassCutoffNumericUpDown).BeginInit();
		((ISupportInitialize)highPassCutoffTrackBar).BeginInit();
		modFilterGroupBox.SuspendLayout();
		((ISupportInitialize)toneFilterCutoffNumericUpDown).BeginInit();
		((ISupportInitialize)toneFilterCutoffTrackBar).BeginInit();
		((ISupportInitialize)toneFilterResonanceNumericUpDown).BeginInit();
		((ISupportInitialize)toneFilterResonanceTrackBar).BeginInit();
		((ISupportInitialize)modFilterResonanceNumericUpDown).BeginInit();
		((ISupportInitialize)modFilterResonanceTrackBar).BeginInit();
		((ISupportInitialize)modFilterCutoffNumericUpDown).BeginInit();
		((ISupportInitialize)modFilterCutoffTrackBar).BeginInit();
		((ISupportInitialize)modEdfCutoffNumericUpDown).BeginInit();
		((ISupportInitialize)modEdfCutoffTrackBar).BeginInit();
		((ISupportInitialize)modEdfResonanceNumericUpDown).BeginInit();
		((ISupportInitialize)modEdfResonanceTrackBar).BeginInit();
		((ISupportInitialize)modFilterToneControlNumericUpDown).BeginInit();
		((ISupportInitialize)modFilterToneControlTrackBar).BeginInit();
		modFilter2GroupBox.SuspendLayout();
		((ISupportInitialize)toneFilterFmNumericUpDown).BeginInit();
		((ISupportInitialize)toneFilterFmTrackBar).BeginInit();
		((ISupportInitialize)chorus2NumericUpDown).BeginInit();
		((ISupportInitialize)chorus2TrackBar).BeginInit();
		((ISupportInitialize)reverbEffectNumericUpDown).BeginInit();
		((ISupportInitialize)reverbEffectTrackBar).BeginInit();
		((ISupportInitialize)chorusEffectNumericUpDown).BeginInit();
		((ISupportInitialize)chorusEffectTrackBar).BeginInit();
		((ISupportInitialize)delayEffectNumericUpDown).BeginInit();
		((ISupportInitialize)delayEffectTrackBar).BeginInit();
		((ISupportInitialize)panpotNumericUpDown).BeginInit();
		((ISupportInitialize)panpotTrackBar).BeginInit();
		lfoGroupBox.SuspendLayout();
		((ISupportInitialize)lfoAmpNumericUpDown).BeginInit();
		((ISupportInitialize)lfoAmpTrackBar).BeginInit();
		((ISupportInitialize)lfoVibratoNumericUpDown).BeginInit();
		((ISupportInitialize)lfoVibratoTrackBar).BeginInit();
		((ISupportInitialize)lfoPanNumericUpDown).BeginInit();
		((ISupportInitialize)lfoPanTrackBar).BeginInit();
		((ISupportInitialize)lfoOtherNumericUpDown).BeginInit();
		((ISupportInitialize)lfoOtherTrackBar).BeginInit();
		((ISupportInitialize)lfoFrequencyNumericUpDown).BeginInit();
		((ISupportInitialize)lfoFrequencyTrackBar).BeginInit();
		base.SuspendLayout();
		resources.ApplyResources(sectionGroupBox, "sectionGroupBox");
		sectionGroupBox.Controls.Add(noteStealingCheckBox);
		sectionGroupBox.Controls.Add(reverbLabel);
		sectionGroupBox.Controls.Add(reverbComboBox);
		sectionGroupBox.Controls.Add(highPassLabel);
		sectionGroupBox.Controls.Add(highPassNumericUpDown);
		sectionGroupBox.Controls.Add(highPassTrackBar);
		sectionGroupBox.Controls.Add(highPassToneControlLabel);
		sectionGroupBox.Controls.Add(lowPassToneControlNumericUpDown);
		sectionGroupBox.Controls.Add(lowPassToneControlTrackBar);
		sectionGroupBox.Controls.Add(lowPassToneControlLabel);
		sectionGroupBox.Controls.Add(lowPassCutoffNumericUpDown);
		sectionGroupBox.Controls.Add(lowPassCutoffTrackBar);
		sectionGroupBox.Controls.Add(lowPassCutoffLabel);
		sectionGroupBox.Controls.Add(highPassCutoffNumericUpDown);
		sectionGroupBox.Controls.Add(highPassCutoffTrackBar);
		sectionGroupBox.Controls.Add(highPassCutoffLabel);
		sectionGroupBox.Controls.Add(replaceRadioButton);
		sectionGroupBox.Controls.Add(playRadioButton);
		sectionGroupBox.Controls.Add(mixRadioButton);
		sectionGroupBox.Name = "sectionGroupBox";
		sectionGroupBox.TabStop = false;
		resources.ApplyResources(noteStealingCheckBox, "sectionNoteStealingCheckBox");
		noteStealingCheckBox.Name = "sectionNoteStealingCheckBox";
		noteStealingCheckBox.UseVisualStyleBackColor = true;
		noteStealingCheckBox.CheckedChanged += new EventHandler(OnBitCheckBoxCheckedChanged);
		resources.ApplyResources(reverbLabel, "sectionReverbLabel");
		reverbLabel.Name = "sectionReverbLabel";
		resources.ApplyResources(reverbComboBox, "sectionReverbComboBox");
		reverbComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		reverbComboBox.FormattingEnabled = true;
		reverbComboBox.Items.AddRange(new object[8] {
				resources.GetString("sectionReverbComboBox.Items"),
				resources.GetString("sectionReverbComboBox.Items1"),
				resources.GetString("sectionReverbComboBox.Items2"),
				resources.GetString("sectionReverbComboBox.Items3"),
				resources.GetString("sectionReverbComboBox.Items4"),
				resources.GetString("sectionReverbComboBox.Items5"),
				resources.GetString("sectionReverbComboBox.Items6"),
				resources.GetString("sectionReverbComboBox.Items7")
			}
		);
		reverbComboBox.Name = "sectionReverbComboBox";
		reverbComboBox.SelectedIndexChanged += new EventHandler(OnReverbSelectedIndexChanged);
		resources.ApplyResources(highPassLabel, "sectionHighPassLabel");
		highPassLabel.Name = "sectionHighPassLabel";
		resources.ApplyResources(highPassNumericUpDown, "sectionHighPassNumericUpDown");
		highPassNumericUpDown.Maximum = new decimal(new int[4] {
				7,
				0,
				0,
				0
			}
		);
		highPassNumericUpDown.Name = "sectionHighPassNumericUpDown";
		highPassNumericUpDown.Value = new decimal(new int[4] {
				3,
				0,
				0,
				0
			}
		);
		highPassNumericUpDown.ValueChanged += new EventHandler(OnNumericValueChanged);
		resources.ApplyResources(highPassTrackBar, "sectionHighPassTrackBar");
		highPassTrackBar.BackColor = System.Drawing.Color.Transparent;
		highPassTrackBar.Maximum = 7;
		highPassTrackBar.Name = "sectionHighPassTrackBar";
		highPassTrackBar.TickStyle = TickStyle.None;
		highPassTrackBar.Value = 3;
		highPassTrackBar.ValueChanged += new EventHandler(OnTrackBarValueChanged);
		resources.ApplyResources(highPassToneControlLabel, "sectionHighPassToneControlLabel");
		highPassToneControlLabel.Name = "sectionHighPassToneControlLabel";
		resources.ApplyResources(lowPassToneControlNumericUpDown, "sectionLowPassToneControlNumericUpDown");
		lowPassToneControlNumericUpDown.Maximum = new decimal(new int[4] {
				3,
				0,
				0,
				0
			}
		);
		lowPassToneControlNumericUpDown.Name = "sectionLowPassToneControlNumericUpDown";
		lowPassToneControlNumericUpDown.Value = new decimal(new int[4] {
				1,
				0,
				0,
				0
			}
		);
		lowPassToneControlNumericUpDown.ValueChanged += new EventHandler(OnNumericValueChanged);
		resources.ApplyResources(lowPassToneControlTrackBar, "sectionLowPassToneControlTrackBar");
		lowPassToneControlTrackBar.BackColor = System.Drawing.Color.Transparent;
		lowPassToneControlTrackBar.Maximum = 3;
		lowPassToneControlTrackBar.Name = "sectionLowPassToneControlTrackBar";
		lowPassToneControlTrackBar.TickStyle = TickStyle.None;
		lowPassToneControlTrackBar.Value = 1;
		lowPassToneControlTrackBar.ValueChanged += new EventHandler(OnTrackBarValueChanged);
		resources.ApplyResources(lowPassToneControlLabel, "sectionLowPassToneControlLabel");
		lowPassToneControlLabel.Name = "sectionLowPassToneControlLabel";
		resources.ApplyResources(lowPassCutoffNumericUpDown, "sectionLowPassCutoffNumericUpDown");
		lowPassCutoffNumericUpDown.Maximum = new decimal(new int[4] {
				3,
				0,
				0,
				0
			}
		);
		lowPassCutoffNumericUpDown.Name = "sectionLowPassCutoffNumericUpDown";
		lowPassCutoffNumericUpDown.Value = new decimal(new int[4] {
				3,
				0,
				0,
				0
			}
		);
		lowPassCutoffNumericUpDown.ValueChanged += new EventHandler(OnNumericValueChanged);
		resources.ApplyResources(lowPassCutoffTrackBar, "sectionLowPassCutoffTrackBar");
		lowPassCutoffTrackBar.BackColor = System.Drawing.Color.Transparent;
		lowPassCutoffTrackBar.Maximum = 3;
		lowPassCutoffTrackBar.Name = "sectionLowPassCutoffTrackBar";
		lowPassCutoffTrackBar.TickStyle = TickStyle.None;
		lowPassCutoffTrackBar.Value = 3;
		lowPassCutoffTrackBar.ValueChanged += new EventHandler(OnTrackBarValueChanged);
		resources.ApplyResources(lowPassCutoffLabel, "sectionLowPassCutoffLabel");
		lowPassCutoffLabel.Name = "sectionLowPassCutoffLabel";
		resources.ApplyResources(highPassCutoffNumericUpDown, "sectionHighPassCutoffNumericUpDown");
		highPassCutoffNumericUpDown.Maximum = new decimal(new int[4] {
				7,
				0,
				0,
				0
			}
		);
		highPassCutoffNumericUpDown.Name = "sectionHighPassCutoffNumericUpDown";
		highPassCutoffNumericUpDown.Value = new decimal(new int[4] {
				3,
				0,
				0,
				0
			}
		);
		highPassCutoffNumericUpDown.ValueChanged += new EventHandler(OnNumericValueChanged);
		resources.ApplyResources(highPassCutoffTrackBar, "sectionHighPassCutoffTrackBar");
		highPassCutoffTrackBar.BackColor = System.Drawing.Color.Transparent;
		highPassCutoffTrackBar.Maximum = 7;
		highPassCutoffTrackBar.Name = "sectionHighPassCutoffTrackBar";
		highPassCutoffTrackBar.TickStyle = TickStyle.None;
		highPassCutoffTrackBar.Value = 3;
		highPassCutoffTrackBar.ValueChanged += new EventHandler(OnTrackBarValueChanged);
		resources.ApplyResources(highPassCutoffLabel, "sectionHighPassCutoffLabel");
		highPassCutoffLabel.Name = "sectionHighPassCutoffLabel";
		resources.ApplyResources(replaceRadioButton, "sectionReplaceRadioButton");
		replaceRadioButton.Name = "sectionReplaceRadioButton";
		replaceRadioButton.TabStop = true;
		replaceRadioButton.UseVisualStyleBackColor = true;
		replaceRadioButton.CheckedChanged += new EventHandler(OnReplaceCheckedChanged);
		resources.ApplyResources(playRadioButton, "sectionPlayRadioButton");
		playRadioButton.Name = "sectionPlayRadioButton";
		playRadioButton.TabStop = true;
		playRadioButton.UseVisualStyleBackColor = true;
		playRadioButton.CheckedChanged += new EventHandler(OnPlayCheckedChanged);
		resources.ApplyResources(mixRadioButton, "sectionMixRadioButton");
		mixRadioButton.Name = "sectionMixRadioButton";
		mixRadioButton.TabStop = true;
		mixRadioButton.UseVisualStyleBackColor = true;
		mixRadioButton.CheckedChanged += new EventHandler(OnMixCheckedChanged);
		resources.ApplyResources(modFilterGroupBox, "sectionModFilterGroupBox");
		modFilterGroupBox.Controls.Add(toneFilterCutoffNumericUpDown);
		modFilterGroupBox.Controls.Add(toneFilterCutoffTrackBar);
		modFilterGroupBox.Controls.Add(toneFilterCutoffLabel);
		modFilterGroupBox.Controls.Add(toneFilterResonanceNumericUpDown);
		modFilterGroupBox.Controls.Add(toneFilterResonanceTrackBar);
		modFilterGroupBox.Controls.Add(toneFilterResonanceLabel);
		modFilterGroupBox.Controls.Add(modFilterResonanceNumericUpDown);
		modFilterGroupBox.Controls.Add(modFilterResonanceTrackBar);
		modFilterGroupBox.Controls.Add(modFilterResonanceLabel);
		modFilterGroupBox.Controls.Add(modFilterCutoffNumericUpDown);
		modFilterGroupBox.Controls.Add(modFilterCutoffTrackBar);
		modFilterGroupBox.Controls.Add(modFilterCutoffLabel);
		modFilterGroupBox.Controls.Add(modEdfCutoffNumericUpDown);
		modFilterGroupBox.Controls.Add(modEdfCutoffTrackBar);
		modFilterGroupBox.Controls.Add(modEdfCutoffLabel);
		modFilterGroupBox.Controls.Add(modEdfResonanceNumericUpDown);
		modFilterGroupBox.Controls.Add(modEdfResonanceTrackBar);
		modFilterGroupBox.Controls.Add(modEdfResonanceLabel);
		modFilterGroupBox.Controls.Add(modFilterToneControlNumericUpDown);
		modFilterGroupBox.Controls.Add(modFilterToneControlTrackBar);
		modFilterGroupBox.Controls.Add(modFilterToneControlLabel);
		modFilterGroupBox.Name = "sectionModFilterGroupBox";
		modFilterGroupBox.TabStop = false;
		resources.ApplyResources(toneFilterCutoffNumericUpDown, "sectionToneFilterCutoffNumericUpDown");
		toneFilterCutoffNumericUpDown.Maximum = new decimal(new int[4] {
				127,
				0,
				0,
				0
			}
		);
		toneFilterCutoffNumericUpDown.Name = "sectionToneFilterCutoffNumericUpDown";
		toneFilterCutoffNumericUpDown.Value = new decimal(new int[4] {
				12,
				0,
				0,
				0
			}
		);
		toneFilterCutoffNumericUpDown.ValueChanged += new EventHandler(OnNumericValueChanged);
		resources.ApplyResources(toneFilterCutoffTrackBar, "sectionToneFilterCutoffTrackBar");
		toneFilterCutoffTrackBar.BackColor = System.Drawing.Color.Transparent;
		toneFilterCutoffTrackBar.Maximum = 127;
		toneFilterCutoffTrackBar.Name = "sectionToneFilterCutoffTrackBar";
		toneFilterCutoffTrackBar.TickStyle = TickStyle.None;
		toneFilterCutoffTrackBar.Value = 12;
		toneFilterCutoffTrackBar.ValueChanged += new EventHandler(OnTrackBarValueChanged);
		resources.ApplyResources(toneFilterCutoffLabel, "sectionToneFilterCutoffLabel");
		toneFilterCutoffLabel.Name = "sectionToneFilterCutoffLabel";
		resources.ApplyResources(toneFilterResonanceNumericUpDown, "sectionToneFilterResonanceNumericUpDown");
		toneFilterResonanceNumericUpDown.Maximum = new decimal(new int[4] {
				255,
				0,
				0,
				0
			}
		);
		toneFilterResonanceNumericUpDown.Name = "sectionToneFilterResonanceNumericUpDown";
		toneFilterResonanceNumericUpDown.ValueChanged += new EventHandler(OnNumericValueChanged);
		resources.ApplyResources(toneFilterResonanceTrackBar, "sectionToneFilterResonanceTrackBar");
		toneFilterResonanceTrackBar.BackColor = System.Drawing.Color.Transparent;
		toneFilterResonanceTrackBar.Maximum = 255;
		toneFilterResonanceTrackBar.Name = "sectionToneFilterResonanceTrackBar";
		toneFilterResonanceTrackBar.TickStyle = TickStyle.None;
		toneFilterResonanceTrackBar.ValueChanged += new EventHandler(OnTrackBarValueChanged);
		resources.ApplyResources(toneFilterResonanceLabel, "sectionToneFilterResonanceLabel");
		toneFilterResonanceLabel.Name = "sectionToneFilterResonanceLabel";
		resources.ApplyResources(modFilterResonanceNumericUpDown, "sectionModFilterResonanceNumericUpDown");
		modFilterResonanceNumericUpDown.Maximum = new decimal(new int[4] {
				255,
				0,
				0,
				0
			}
		);
		modFilterResonanceNumericUpDown.Name = "sectionModFilterResonanceNumericUpDown";
		modFilterResonanceNumericUpDown.ValueChanged += new EventHandler(OnNumericValueChanged);
		resources.ApplyResources(modFilterResonanceTrackBar, "sectionModFilterResonanceTrackBar");
		modFilterResonanceTrackBar.BackColor = System.Drawing.Color.Transparent;
		modFilterResonanceTrackBar.Maximum = 255;
		modFilterResonanceTrackBar.Name = "sectionModFilterResonanceTrackBar";
		modFilterResonanceTrackBar.TickStyle = TickStyle.None;
		modFilterResonanceTrackBar.ValueChanged += new EventHandler(OnTrackBarValueChanged);
		resources.ApplyResources(modFilterResonanceLabel, "sectionModFilterResonanceLabel");
		modFilterResonanceLabel.Name = "sectionModFilterResonanceLabel";
		resources.ApplyResources(modFilterCutoffNumericUpDown, "sectionModFilterCutoffNumericUpDown");
		modFilterCutoffNumericUpDown.Maximum = new decimal(new int[4] {
				127,
				0,
				0,
				0
			}
		);
		modFilterCutoffNumericUpDown.Name = "sectionModFilterCutoffNumericUpDown";
		modFilterCutoffNumericUpDown.Value = new decimal(new int[4] {
				63,
				0,
				0,
				0
			}
		);
		modFilterCutoffNumericUpDown.ValueChanged += new EventHandler(OnNumericValueChanged);
		resources.ApplyResources(modFilterCutoffTrackBar, "sectionModFilterCutoffTrackBar");
		modFilterCutoffTrackBar.BackColor = System.Drawing.Color.Transparent;
		modFilterCutoffTrackBar.Maximum = 127;
		modFilterCutoffTrackBar.Name = "sectionModFilterCutoffTrackBar";
		modFilterCutoffTrackBar.TickStyle = TickStyle.None;
		modFilterCutoffTrackBar.Value = 63;
		modFilterCutoffTrackBar.ValueChanged += new EventHandler(OnTrackBarValueChanged);
		resources.ApplyResources(modFilterCutoffLabel, "sectionModFilterCutoffLabel");
		modFilterCutoffLabel.Name = "sectionModFilterCutoffLabel";
		resources.ApplyResources(modEdfCutoffNumericUpDown, "sectionModEDFCutoffNumericUpDown");
		modEdfCutoffNumericUpDown.Maximum = new decimal(new int[4] {
				127,
				0,
				0,
				0
			}
		);
		modEdfCutoffNumericUpDown.Name = "sectionModEDFCutoffNumericUpDown";
		modEdfCutoffNumericUpDown.Value = new decimal(new int[4] {
				63,
				0,
				0,
				0
			}
		);
		modEdfCutoffNumericUpDown.ValueChanged += new EventHandler(OnNumericValueChanged);
		resources.ApplyResources(modEdfCutoffTrackBar, "sectionModEDFCutoffTrackBar");
		modEdfCutoffTrackBar.BackColor = System.Drawing.Color.Transparent;
		modEdfCutoffTrackBar.Maximum = 127;
		modEdfCutoffTrackBar.Name = "sectionModEDFCutoffTrackBar";
		modEdfCutoffTrackBar.TickStyle = TickStyle.None;
		modEdfCutoffTrackBar.Value = 63;
		modEdfCutoffTrackBar.ValueChanged += new EventHandler(OnTrackBarValueChanged);
		resources.ApplyResources(modEdfCutoffLabel, "sectionModEDFCutoffLabel");
		modEdfCutoffLabel.Name = "sectionModEDFCutoffLabel";
		resources.ApplyResources(modEdfResonanceNumericUpDown, "sectionModEDFResonanceNumericUpDown");
		modEdfResonanceNumericUpDown.Maximum = new decimal(new int[4] {
				127,
				0,
				0,
				0
			}
		);
		modEdfResonanceNumericUpDown.Name = "sectionModEDFResonanceNumericUpDown";
		modEdfResonanceNumericUpDown.Value = new decimal(new int[4] {
				92,
				0,
				0,
				0
			}
		);
		modEdfResonanceNumericUpDown.ValueChanged += new EventHandler(OnNumericValueChanged);
		resources.ApplyResources(modEdfResonanceTrackBar, "sectionModEDFResonanceTrackBar");
		modEdfResonanceTrackBar.BackColor = System.Drawing.Color.Transparent;
		modEdfResonanceTrackBar.Maximum = 127;
		modEdfResonanceTrackBar.Name = "sectionModEDFResonanceTrackBar";
		modEdfResonanceTrackBar.TickStyle = TickStyle.None;
		modEdfResonanceTrackBar.Value = 92;
		modEdfResonanceTrackBar.ValueChanged += new EventHandler(OnTrackBarValueChanged);
		resources.ApplyResources(modEdfResonanceLabel, "sectionModEDFResonanceLabel");
		modEdfResonanceLabel.Name = "sectionModEDFResonanceLabel";
		resources.ApplyResources(modFilterToneControlNumericUpDown, "sectionModFilterToneControlNumericUpDown");
		modFilterToneControlNumericUpDown.Maximum = new decimal(new int[4] {
				15,
				0,
				0,
				0
			}
		);
		modFilterToneControlNumericUpDown.Name = "sectionModFilterToneControlNumericUpDown";
		modFilterToneControlNumericUpDown.ValueChanged += new EventHandler(OnNumericValueChanged);
		resources.ApplyResources(modFilterToneControlTrackBar, "sectionModFilterToneControlTrackBar");
		modFilterToneControlTrackBar.BackColor = System.Drawing.Color.Transparent;
		modFilterToneControlTrackBar.Maximum = 15;
		modFilterToneControlTrackBar.Name = "sectionModFilterToneControlTrackBar";
		modFilterToneControlTrackBar.TickStyle = TickStyle.None;
		modFilterToneControlTrackBar.ValueChanged += new EventHandler(OnTrackBarValueChanged);
		resources.ApplyResources(modFilterToneControlLabel, "sectionModFilterToneControlLabel");
		modFilterToneControlLabel.Name = "sectionModFilterToneControlLabel";
		resources.ApplyResources(modFilter2GroupBox, "sectionModFilter2GroupBox");
		modFilter2GroupBox.Controls.Add(toneFilterFmNumericUpDown);
		modFilter2GroupBox.Controls.Add(toneFilterFmTrackBar);
		modFilter2GroupBox.Controls.Add(toneFilterFmLabel);
		modFilter2GroupBox.Controls.Add(chorus2CheckBox);
		modFilter2GroupBox.Controls.Add(chorus2NumericUpDown);
		modFilter2GroupBox.Controls.Add(chorus2TrackBar);
		modFilter2GroupBox.Controls.Add(chorus2Label);
		modFilter2GroupBox.Controls.Add(reverbEffectNumericUpDown);
		modFilter2GroupBox.Controls.Add(reverbEffectTrackBar);
		modFilter2GroupBox.Controls.Add(reverbEffectLabel);
		modFilter2GroupBox.Controls.Add(chorusEffectNumericUpDown);
		modFilter2GroupBox.Controls.Add(chorusEffectTrackBar);
		modFilter2GroupBox.Controls.Add(chorusEffectLabel);
		modFilter2GroupBox.Controls.Add(delayEffectNumericUpDown);
		modFilter2GroupBox.Controls.Add(delayEffectTrackBar);
		modFilter2GroupBox.Controls.Add(delayEffectLabel);
		modFilter2GroupBox.Controls.Add(panpotNumericUpDown);
		modFilter2GroupBox.Controls.Add(panpotTrackBar);
		modFilter2GroupBox.Controls.Add(panpotLabel);
		modFilter2GroupBox.Name = "sectionModFilter2GroupBox";
		modFilter2GroupBox.TabStop = false;
		resources.ApplyResources(toneFilterFmNumericUpDown, "sectionToneFilterFMNumericUpDown");
		toneFilterFmNumericUpDown.Maximum = new decimal(new int[4] {
				255,
				0,
				0,
				0
			}
		);
		toneFilterFmNumericUpDown.Name = "sectionToneFilterFMNumericUpDown";
		toneFilterFmNumericUpDown.Value = new decimal(new int[4] {
				3,
				0,
				0,
				0
			}
		);
		toneFilterFmNumericUpDown.ValueChanged += new EventHandler(OnNumericValueChanged);
		resources.ApplyResources(toneFilterFmTrackBar, "sectionToneFilterFMTrackBar");
		toneFilterFmTrackBar.BackColor = System.Drawing.Color.Transparent;
		toneFilterFmTrackBar.Maximum = 255;
		toneFilterFmTrackBar.Name = "sectionToneFilterFMTrackBar";
		toneFilterFmTrackBar.TickStyle = TickStyle.None;
		toneFilterFmTrackBar.Value = 3;
		toneFilterFmTrackBar.ValueChanged += new EventHandler(OnTrackBarValueChanged);
		resources.ApplyResources(toneFilterFmLabel, "sectionToneFilterFMLabel");
		toneFilterFmLabel.Name = "sectionToneFilterFMLabel";
		resources.ApplyResources(chorus2CheckBox, "sectionChorus2CheckBox");
		chorus2CheckBox.Name = "sectionChorus2CheckBox";
		chorus2CheckBox.UseVisualStyleBackColor = true;
		chorus2CheckBox.CheckedChanged += new EventHandler(OnChorus2CheckedChanged);
		resources.ApplyResources(chorus2NumericUpDown, "sectionChorus2Numericupdown");
		chorus2NumericUpDown.Maximum = new decimal(new int[4] {
				255,
				0,
				0,
				0
			}
		);
		chorus2NumericUpDown.Name = "sectionChorus2Numericupdown";
		chorus2NumericUpDown.ValueChanged += new EventHandler(OnNumericValueChanged);
		resources.ApplyResources(chorus2TrackBar, "sectionChorus2Trackbar");
		chorus2TrackBar.BackColor = System.Drawing.Color.Transparent;
		chorus2TrackBar.Maximum = 255;
		chorus2TrackBar.Name = "sectionChorus2Trackbar";
		chorus2TrackBar.TickStyle = TickStyle.None;
		chorus2TrackBar.ValueChanged += new EventHandler(OnTrackBarValueChanged);
		resources.ApplyResources(chorus2Label, "sectionChorus2Label");
		chorus2Label.Name = "sectionChorus2Label";
		resources.ApplyResources(reverbEffectNumericUpDown, "sectionReverbEffectNumericUpDown");
		reverbEffectNumericUpDown.Maximum = new decimal(new int[4] {
				255,
				0,
				0,
				0
			}
		);
		reverbEffectNumericUpDown.Name = "sectionReverbEffectNumericUpDown";
		reverbEffectNumericUpDown.ValueChanged += new EventHandler(OnNumericValueChanged);
		resources.ApplyResources(reverbEffectTrackBar, "sectionReverbEffectTrackBar");
		reverbEffectTrackBar.BackColor = System.Drawing.Color.Transparent;
		reverbEffectTrackBar.Maximum = 255;
		reverbEffectTrackBar.Name = "sectionReverbEffectTrackBar";
		reverbEffectTrackBar.TickStyle = TickStyle.None;
		reverbEffectTrackBar.ValueChanged += new EventHandler(OnTrackBarValueChanged);
		resources.ApplyResources(reverbEffectLabel, "sectionReverbEffectLabel");
		reverbEffectLabel.Name = "sectionReverbEffectLabel";
		resources.ApplyResources(chorusEffectNumericUpDown, "sectionChorusEffectNmericUpDown");
		chorusEffectNumericUpDown.Maximum = new decimal(new int[4] {
				255,
				0,
				0,
				0
			}
		);
		chorusEffectNumericUpDown.Name = "sectionChorusEffectNmericUpDown";
		chorusEffectNumericUpDown.Value = new decimal(new int[4] {
				1,
				0,
				0,
				0
			}
		);
		chorusEffectNumericUpDown.ValueChanged += new EventHandler(OnNumericValueChanged);
		resources.ApplyResources(chorusEffectTrackBar, "sectionChorusEffectTrackBar");
		chorusEffectTrackBar.BackColor = System.Drawing.Color.Transparent;
		chorusEffectTrackBar.Maximum = 255;
		chorusEffectTrackBar.Name = "sectionChorusEffectTrackBar";
		chorusEffectTrackBar.TickStyle = TickStyle.None;
		chorusEffectTrackBar.Value = 1;
		chorusEffectTrackBar.ValueChanged += new EventHandler(OnTrackBarValueChanged);
		resources.ApplyResources(chorusEffectLabel, "sectionChorusEffectLabel");
		chorusEffectLabel.Name = "sectionChorusEffectLabel";
		resources.ApplyResources(delayEffectNumericUpDown, "sectionDelayEffectNumericUpDown");
		delayEffectNumericUpDown.Maximum = new decimal(new int[4] {
				255,
				0,
				0,
				0
			}
		);
		delayEffectNumericUpDown.Name = "sectionDelayEffectNumericUpDown";
		delayEffectNumericUpDown.Value = new decimal(new int[4] {
				3,
				0,
				0,
				0
			}
		);
		delayEffectNumericUpDown.ValueChanged += new EventHandler(OnNumericValueChanged);
		resources.ApplyResources(delayEffectTrackBar, "sectionDelayEffectTrackBar");
		delayEffectTrackBar.BackColor = System.Drawing.Color.Transparent;
		delayEffectTrackBar.Maximum = 255;
		delayEffectTrackBar.Name = "sectionDelayEffectTrackBar";
		delayEffectTrackBar.TickStyle = TickStyle.None;
		delayEffectTrackBar.Value = 3;
		delayEffectTrackBar.ValueChanged += new EventHandler(OnTrackBarValueChanged);
		resources.ApplyResources(delayEffectLabel, "sectionDelayEffectLabel");
		delayEffectLabel.Name = "sectionDelayEffectLabel";
		resources.ApplyResources(panpotNumericUpDown, "sectionPanpotNumericUpDown");
		panpotNumericUpDown.Maximum = new decimal(new int[4] {
				255,
				0,
				0,
				0
			}
		);
		panpotNumericUpDown.Name = "sectionPanpotNumericUpDown";
		panpotNumericUpDown.Value = new decimal(new int[4] {
				3,
				0,
				0,
				0
			}
		);
		panpotNumericUpDown.ValueChanged += new EventHandler(OnNumericValueChanged);
		resources.ApplyResources(panpotTrackBar, "sectionPanpotTrackBar");
		panpotTrackBar.BackColor = System.Drawing.Color.Transparent;
		panpotTrackBar.Maximum = 255;
		panpotTrackBar.Name = "sectionPanpotTrackBar";
		panpotTrackBar.TickStyle = TickStyle.None;
		panpotTrackBar.Value = 3;
		panpotTrackBar.ValueChanged += new EventHandler(OnTrackBarValueChanged);
		resources.ApplyResources(panpotLabel, "sectionPanpotLabel");
		panpotLabel.Name = "sectionPanpotLabel";
		resources.ApplyResources(delayTransientGraph, "sectionDelayTransientGraph");
		delayTransientGraph.BackColor = System.Drawing.Color.Transparent;
		delayTransientGraph.SetBorderShown(true);
		delayTransientGraph.SetShowBottomLabels(true);
		delayTransientGraph.SetMirrorBottomLabels(false);
		delayTransientGraph.SetShowGrid(true);
		delayTransientGraph.SetShowAxisLabels(true);
		delayTransientGraph.SetShowLeftLabels(true);
		delayTransientGraph.SetShowLegend(true);
		delayTransientGraph.SetIntegerScale(false);
		delayTransientGraph.SetShowRightLabels(false);
		delayTransientGraph.SetShowTitle(true);
		delayTransientGraph.SetShowTopLabels(false);
		delayTransientGraph.SetMirrorTopLabels(false);
		delayTransientGraph.SetShowVerticalGrid(true);
		delayTransientGraph.SetShowHorizontalGrid(true);
		delayTransientGraph.Name = "sectionDelayTransientGraph";
		delayTransientGraph.SetXDivisions(13);
		delayTransientGraph.SetXMax(130f);
		delayTransientGraph.SetYDivisions(10);
		delayTransientGraph.SetYMax(100f);
		resources.ApplyResources(lfoGroupBox, "sectionLFOGroupBox");
		lfoGroupBox.Controls.Add(lfoAmpCheckBox);
		lfoGroupBox.Controls.Add(lfoAmpNumericUpDown);
		lfoGroupBox.Controls.Add(lfoAmpTrackBar);
		lfoGroupBox.Controls.Add(lfoAmpLabel);
		lfoGroupBox.Controls.Add(lfoVibratoNumericUpDown);
		lfoGroupBox.Controls.Add(lfoVibratoTrackBar);
		lfoGroupBox.Controls.Add(lfoVibratoLabel);
		lfoGroupBox.Controls.Add(lfoPanCheckBox);
		lfoGroupBox.Controls.Add(lfoPanNumericUpDown);
		lfoGroupBox.Controls.Add(lfoPanTrackBar);
		lfoGroupBox.Controls.Add(lfoPanLabel);
		lfoGroupBox.Controls.Add(lfoOtherNumericUpDown);
		lfoGroupBox.Controls.Add(lfoOtherTrackBar);
		lfoGroupBox.Controls.Add(lfoOtherLabel);
		lfoGroupBox.Controls.Add(lfoFrequencyNumericUpDown);
		lfoGroupBox.Controls.Add(lfoFrequencyTrackBar);
		lfoGroupBox.Controls.Add(lfoFrequencyLabel);
		lfoGroupBox.Name = "sectionLFOGroupBox";
		lfoGroupBox.TabStop = false;
		resources.ApplyResources(lfoAmpCheckBox, "sectionLFOAmpCheckBox");
		lfoAmpCheckBox.Name = "sectionLFOAmpCheckBox";
		lfoAmpCheckBox.UseVisualStyleBackColor = true;
		lfoAmpCheckBox.CheckedChanged += new EventHandler(OnBitCheckBoxCheckedChanged);
		resources.ApplyResources(lfoAmpNumericUpDown, "sectionLFOAmpNumericUpDown");
		lfoAmpNumericUpDown.Maximum = new decimal(new int[4] {
				127,
				0,
				0,
				0
			}
		);
		lfoAmpNumericUpDown.Name = "sectionLFOAmpNumericUpDown";
		lfoAmpNumericUpDown.ValueChanged += new EventHandler(OnNumericValueChanged);
		resources.ApplyResources(lfoAmpTrackBar, "sectionLFOAmpTrackBar");
		lfoAmpTrackBar.BackColor = System.Drawing.Color.Transparent;
		lfoAmpTrackBar.Maximum = 127;
		lfoAmpTrackBar.Name = "sectionLFOAmpTrackBar";
		lfoAmpTrackBar.TickStyle = TickStyle.None;
		lfoAmpTrackBar.ValueChanged += new EventHandler(OnTrackBarValueChanged);
		resources.ApplyResources(lfoAmpLabel, "sectionLFOAmpLabel");
		lfoAmpLabel.Name = "sectionLFOAmpLabel";
		resources.ApplyResources(lfoVibratoNumericUpDown, "sectionLFOVibratoNumericUpDown");
		lfoVibratoNumericUpDown.Maximum = new decimal(new int[4] {
				127,
				0,
				0,
				0
			}
		);
		lfoVibratoNumericUpDown.Name = "sectionLFOVibratoNumericUpDown";
		lfoVibratoNumericUpDown.ValueChanged += new EventHandler(OnNumericValueChanged);
		resources.ApplyResources(lfoVibratoTrackBar, "sectionLFOVibratoTrackBar");
		lfoVibratoTrackBar.BackColor = System.Drawing.Color.Transparent;
		lfoVibratoTrackBar.Maximum = 127;
		lfoVibratoTrackBar.Name = "sectionLFOVibratoTrackBar";
		lfoVibratoTrackBar.TickStyle = TickStyle.None;
		lfoVibratoTrackBar.ValueChanged += new EventHandler(OnTrackBarValueChanged);
		resources.ApplyResources(lfoVibratoLabel, "sectionLFOVibratoLabel");
		lfoVibratoLabel.Name = "sectionLFOVibratoLabel";
		resources.ApplyResources(lfoPanCheckBox, "sectionLFOPanCheckBox");
		lfoPanCheckBox.Name = "sectionLFOPanCheckBox";
		lfoPanCheckBox.UseVisualStyleBackColor = true;
		lfoPanCheckBox.CheckedChanged += new EventHandler(OnBitCheckBoxCheckedChanged);
		resources.ApplyResources(lfoPanNumericUpDown, "sectionLFOPanNumericUpDown");
		lfoPanNumericUpDown.Maximum = new decimal(new int[4] {
				250,
				0,
				0,
				0
			}
		);
		lfoPanNumericUpDown.Name = "sectionLFOPanNumericUpDown";
		lfoPanNumericUpDown.ValueChanged += new EventHandler(OnNumericValueChanged);
		resources.ApplyResources(lfoPanTrackBar, "sectionLFOPanTrackBar");
		lfoPanTrackBar.BackColor = System.Drawing.Color.Transparent;
		lfoPanTrackBar.Maximum = 250;
		lfoPanTrackBar.Name = "sectionLFOPanTrackBar";
		lfoPanTrackBar.TickStyle = TickStyle.None;
		lfoPanTrackBar.ValueChanged += new EventHandler(OnTrackBarValueChanged);
		resources.ApplyResources(lfoPanLabel, "sectionLFOPanLabel");
		lfoPanLabel.Name = "sectionLFOPanLabel";
		resources.ApplyResources(lfoOtherNumericUpDown, "sectionLFOOtherNumericUpDown");
		lfoOtherNumericUpDown.Maximum = new decimal(new int[4] {
				250,
				0,
				0,
				0
			}
		);
		lfoOtherNumericUpDown.Name = "sectionLFOOtherNumericUpDown";
		lfoOtherNumericUpDown.ValueChanged += new EventHandler(OnNumericValueChanged);
		resources.ApplyResources(lfoOtherTrackBar, "sectionLFOOtherTrackBar");
		lfoOtherTrackBar.BackColor = System.Drawing.Color.Transparent;
		lfoOtherTrackBar.Maximum = 250;
		lfoOtherTrackBar.Name = "sectionLFOOtherTrackBar";
		lfoOtherTrackBar.TickStyle = TickStyle.None;
		lfoOtherTrackBar.ValueChanged += new EventHandler(OnTrackBarValueChanged);
		resources.ApplyResources(lfoOtherLabel, "sectionLFOOtherLabel");
		lfoOtherLabel.Name = "sectionLFOOtherLabel";
		resources.ApplyResources(lfoFrequencyNumericUpDown, "sectionLFOFrequencyNumericUpDown");
		lfoFrequencyNumericUpDown.Maximum = new decimal(new int[4] {
				250,
				0,
				0,
				0
			}
		);
		lfoFrequencyNumericUpDown.Name = "sectionLFOFrequencyNumericUpDown";
		lfoFrequencyNumericUpDown.ValueChanged += new EventHandler(OnNumericValueChanged);
		resources.ApplyResources(lfoFrequencyTrackBar, "sectionLFOFrequencyTrackBar");
		lfoFrequencyTrackBar.BackColor = System.Drawing.Color.Transparent;
		lfoFrequencyTrackBar.Maximum = 250;
		lfoFrequencyTrackBar.Name = "sectionLFOFrequencyTrackBar";
		lfoFrequencyTrackBar.TickStyle = TickStyle.None;
		lfoFrequencyTrackBar.ValueChanged += new EventHandler(OnTrackBarValueChanged);
		resources.ApplyResources(lfoFrequencyLabel, "sectionLFOFrequencyLabel");
		lfoFrequencyLabel.Name = "sectionLFOFrequencyLabel";
		resources.ApplyResources(this, "$this");
		base.AutoScaleMode = AutoScaleMode.Font;
		BackColor = System.Drawing.Color.Transparent;
		Controls.Add(lfoGroupBox);
		Controls.Add(delayTransientGraph);
		Controls.Add(modFilter2GroupBox);
		Controls.Add(modFilterGroupBox);
		Controls.Add(sectionGroupBox);
		base.Name = "SectionTab";
		sectionGroupBox.ResumeLayout(false);
		sectionGroupBox.PerformLayout();
		((ISupportInitialize)highPassNumericUpDown).EndInit();
		((ISupportInitialize)highPassTrackBar).EndInit();
		((ISupportInitialize)lowPassToneControlNumericUpDown).EndInit();
		((ISupportInitialize)lowPassToneControlTrackBar).EndInit();
		((ISupportInitialize)lowPassCutoffNumericUpDown).EndInit();
		((ISupportInitialize)lowPassCutoffTrackBar).EndInit();
		((ISupportInitialize)highPassCutoffNumericUpDown).EndInit();
		((ISupportInitialize)highPassCutoffTrackBar).EndInit();
		modFilterGroupBox.ResumeLayout(false);
		modFilterGroupBox.PerformLayout();
		((ISupportInitialize)toneFilterCutoffNumericUpDown).EndInit();
		((ISupportInitialize)toneFilterCutoffTrackBar).EndInit();
		((ISupportInitialize)toneFilterResonanceNumericUpDown).EndInit();
		((ISupportInitialize)toneFilterResonanceTrackBar).EndInit();
		((ISupportInitialize)modFilterResonanceNumericUpDown).EndInit();
		((ISupportInitialize)modFilterResonanceTrackBar).EndInit();
		((ISupportInitialize)modFilterCutoffNumericUpDown).EndInit();
		((ISupportInitialize)modFilterCutoffTrackBar).EndInit();
		((ISupportInitialize)modEdfCutoffNumericUpDown).EndInit();
		((ISupportInitialize)modEdfCutoffTrackBar).EndInit();
		((ISupportInitialize)modEdfResonanceNumericUpDown).EndInit();
		((ISupportInitialize)modEdfResonanceTrackBar).EndInit();
		((ISupportInitialize)modFilterToneControlNumericUpDown).EndInit();
		((ISupportInitialize)modFilterToneControlTrackBar).EndInit();
		modFilter2GroupBox.ResumeLayout(false);
		modFilter2GroupBox.PerformLayout();
		((ISupportInitialize)toneFilterFmNumericUpDown).EndInit();
		((ISupportInitialize)toneFilterFmTrackBar).EndInit();
		((ISupportInitialize)chorus2NumericUpDown).EndInit();
		((ISupportInitialize)chorus2TrackBar).EndInit();
		((ISupportInitialize)reverbEffectNumericUpDown).EndInit();
		((ISupportInitialize)reverbEffectTrackBar).EndInit();
		((ISupportInitialize)chorusEffectNumericUpDown).EndInit();
		((ISupportInitialize)chorusEffectTrackBar).EndInit();
		((ISupportInitialize)delayEffectNumericUpDown).EndInit();
		((ISupportInitialize)delayEffectTrackBar).EndInit();
		((ISupportInitialize)panpotNumericUpDown).EndInit();
		((ISupportInitialize)panpotTrackBar).EndInit();
		lfoGroupBox.ResumeLayout(false);
		lfoGroupBox.PerformLayout();
		((ISupportInitialize)lfoAmpNumericUpDown).EndInit();
		((ISupportInitialize)lfoAmpTrackBar).EndInit();
		((ISupportInitialize)lfoVibratoNumericUpDown).EndInit();
		((ISupportInitialize)lfoVibratoTrackBar).EndInit();
		((ISupportInitialize)lfoPanNumericUpDown).EndInit();
		((ISupportInitialize)lfoPanTrackBar).EndInit();
		((ISupportInitialize)lfoOtherNumericUpDown).EndInit();
		((ISupportInitialize)lfoOtherTrackBar).EndInit();
		((ISupportInitialize)lfoFrequencyNumericUpDown).EndInit();
		((ISupportInitialize)lfoFrequencyTrackBar).EndInit();
		ResumeLayout(false);
	}

	private struct RegisterBit {

		public readonly int Offset;

		public readonly int Bit;

		public RegisterBit(int offset, int bit) {
			Offset = offset;
			Bit = bit;
		}
	}
}

/*
 * A settings panel that shows and edits single bytes and bits of the attached SampleLibrary
 * through check boxes, radio buttons, numeric boxes, track bars and a combo box.
 * Handle(SampleLibrary) stores the library and calls LoadFromDevice, which copies register values
 * into the controls with ignoreChanges raised, so the change handlers do not write anything back.
 * Once loading ends, each user edit reaches a handler that reads the byte, changes only its own
 * bits, writes it with SetByte and then calls Invalidate. Check boxes find their register and bit
 * through a RegisterBit in Tag. Numeric boxes and track bars find their register through an int
 * Tag that BindRegister sets.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

internal sealed class SettingsPanel : UserControl, IMessageSink
{
	/// <summary>
	/// Raised while LoadFromDevice fills the controls. Every writing handler tests it, so
	/// programmatic updates are not echoed back into the library; it also stops a nested
	/// LoadFromDevice call.
	/// </summary>
	private bool ignoreChanges;
	private MainForm mainForm;
	/// <summary>
	/// Null until Handle(SampleLibrary) runs; every handler does nothing to the library while it is
	/// null.
	/// </summary>
	private SampleLibrary library;
	private IContainer components;
	private GroupBox groupBoxQTC;
	private NumericUpDown numericFixedQTC1;
	private RadioButton radioButtonFixedQTC2;
	private GroupBox groupBoxBreakpoints;
	private NumericUpDown vqQTCBreakpoint1;
	private TransparentTrackBar vqQBreakpoint1;
	private Label label44;
	private CheckBox checkBoxQTCValue;
	private NumericUpDown numericQTCValue;
	private NumericUpDown numericFixedQTC2;
	private RadioButton radioButtonFixedQTC1;
	private CheckBox checkBoxQTCS;
	private CheckBox checkBoxQ3;
	private CheckBox checkBoxQ2;
	private CheckBox checkBoxQOff;
	private CheckBox checkBoxQHold;
	private CheckBox checkBoxQ1;
	private CheckBox checkBoxQ0;
	private CheckBox checkBoxBreakpoints;
	private GroupBox groupBoxFixedQTC;
	private CheckBox checkBoxBP2;
	private CheckBox checkBoxBP1;
	private CheckBox checkBoxBP0;
	private CheckBox checkBoxFixedQTC3;
	private CheckBox checkBoxFixedQTC2;
	private CheckBox checkBoxFixedQTC1;
	private CheckBox checkBoxFixedQTC0;
	private GroupBox groupBoxLoop;
	private CheckBox checkBoxLoopStartQ0;
	private CheckBox checkBoxLoopInterpolation;
	private GroupBox groupBoxLimit;
	private TableLayoutPanel tableLayoutPanelLimit;
	private Label labelLimit32_;
	private Label labelLimit16;
	private Label labelLimit8;
	private Label labelLimit4;
	private Label labelLimit2;
	private Label labelLimit1;
	private Label labelLimit32;
	private Label labelLimit64;
	private Label labelLimit128;
	private Label labelLimit256;
	private Label labelLimit512;
	private Label labelLimit1024;
	private Label labelLimit2048;
	private Label labelLimit4096;
	private CheckBox checkBoxLimit32;
	private CheckBox checkBoxLimit64;
	private CheckBox checkBoxLimit128;
	private CheckBox checkBoxLimit256;
	private CheckBox checkBoxLimit512;
	private CheckBox checkBoxLimit1024;
	private CheckBox checkBoxLimit2048;
	private CheckBox checkBoxLimit4096;
	private CheckBox checkBoxLimit1;
	private CheckBox checkBoxLimit2;
	private CheckBox checkBoxLimit4;
	private CheckBox checkBoxLimit8;
	private CheckBox checkBoxLimit16;
	private CheckBox checkBoxLimit32_;
	private GroupBox groupBoxFix;
	private TableLayoutPanel tableLayoutPanelFix;
	private Label labelFix32_;
	private Label labelFix16;
	private Label labelFix8;
	private Label labelFix4;
	private Label labelFix2;
	private Label labelFix1;
	private Label labelFix32;
	private Label labelFix64;
	private Label labelFix128;
	private Label labelFix256;
	private Label labelFix512;
	private Label labelFix1024;
	private Label labelFix2048;
	private Label labelFix4096;
	private CheckBox checkBoxFix32;
	private CheckBox checkBoxFix64;
	private CheckBox checkBoxFix128;
	private CheckBox checkBoxFix256;
	private CheckBox checkBoxFix512;
	private CheckBox checkBoxFix1024;
	private CheckBox checkBoxFix2048;
	private CheckBox checkBoxFix4096;
	private CheckBox checkBoxFix1;
	private CheckBox checkBoxFix2;
	private CheckBox checkBoxFix4;
	private CheckBox checkBoxFix8;
	private CheckBox checkBoxFix16;
	private CheckBox checkBoxFix32_;
	private NumericUpDown numericRange;
	private TransparentTrackBar trackBarRange;
	private Label labelRange;
	private NumericUpDown numericDepth;
	private TransparentTrackBar trackBarDepth;
	private Label labelDepth;
	private CheckBox checkBoxDepth;
	private CheckBox checkBoxUseSegmenSpectralEnvelope;
	private Label labelSpectralEnvelopeMode;
	private ComboBox comboBoxSpectralEnvelopeMode;
	private CheckBox checkBoxVariFormantEnabled;
	private GroupBox groupBoxParameters;
	private NumericUpDown numericParameter106;
	private Label labelParameter106;
	private NumericUpDown numericParameter105;
	private Label labelParameter105;
	private NumericUpDown numericParameter8;
	private Label labelParameter8;
	private NumericUpDown numericParameter7;
	private Label labelParameter7;

	/// <summary>
	/// Builds the controls first, because the Tag assignments below need them. Any CheckedChanged
	/// raised inside InitializeComponent does no harm, since library is still null then.
	/// </summary>
	public SettingsPanel()
	{
		// The InitializeComponent() call is required for Windows Forms designer support.
		InitializeComponent();
		
		// Each tag gives the register and bit that checkBoxFlagIndex_CheckedChanged writes. These
		// pairs have to agree with the masks LoadFromDevice reads: for example, bit 4 of register
		// 27 here matches the mask 16 used for checkBoxQHold there.
		checkBoxQTCS.Tag = new RegisterBit(19, 7);
		checkBoxUseSegmenSpectralEnvelope.Tag = new RegisterBit(12, 3);
		checkBoxQ0.Tag = new RegisterBit(27, 0);
		checkBoxQ1.Tag = new RegisterBit(27, 1);
		checkBoxQHold.Tag = new RegisterBit(27, 4);
		checkBoxQOff.Tag = new RegisterBit(27, 5);
		checkBoxQ2.Tag = new RegisterBit(27, 6);
		checkBoxQ3.Tag = new RegisterBit(27, 7);
		checkBoxBreakpoints.Tag = new RegisterBit(60, 0);
		checkBoxFixedQTC0.Tag = new RegisterBit(29, 0);
		checkBoxFixedQTC1.Tag = new RegisterBit(29, 1);
		checkBoxFixedQTC2.Tag = new RegisterBit(29, 2);
		checkBoxFixedQTC3.Tag = new RegisterBit(29, 3);
		checkBoxBP0.Tag = new RegisterBit(51, 0);
		checkBoxBP1.Tag = new RegisterBit(51, 1);
		checkBoxBP2.Tag = new RegisterBit(51, 2);
		checkBoxLoopInterpolation.Tag = new RegisterBit(28, 0);
		checkBoxLoopStartQ0.Tag = new RegisterBit(28, 1);
		checkBoxVariFormantEnabled.Tag = new RegisterBit(144, 0);
		checkBoxLimit32.Tag = new RegisterBit(13, 0);
		checkBoxLimit64.Tag = new RegisterBit(13, 1);
		checkBoxLimit128.Tag = new RegisterBit(13, 2);
		checkBoxLimit256.Tag = new RegisterBit(13, 3);
		checkBoxLimit512.Tag = new RegisterBit(13, 4);
		checkBoxLimit1024.Tag = new RegisterBit(13, 5);
		checkBoxLimit2048.Tag = new RegisterBit(13, 6);
		checkBoxLimit4096.Tag = new RegisterBit(13, 7);
		checkBoxLimit1.Tag = new RegisterBit(14, 0);
		checkBoxLimit2.Tag = new RegisterBit(14, 1);
		checkBoxLimit4.Tag = new RegisterBit(14, 2);
		checkBoxLimit8.Tag = new RegisterBit(14, 3);
		checkBoxLimit16.Tag = new RegisterBit(14, 4);
		checkBoxLimit32_.Tag = new RegisterBit(14, 5);
		checkBoxFix32.Tag = new RegisterBit(21, 0);
		checkBoxFix64.Tag = new RegisterBit(21, 1);
		checkBoxFix128.Tag = new RegisterBit(21, 2);
		checkBoxFix256.Tag = new RegisterBit(21, 3);
		checkBoxFix512.Tag = new RegisterBit(21, 4);
		checkBoxFix1024.Tag = new RegisterBit(21, 5);
		checkBoxFix2048.Tag = new RegisterBit(21, 6);
		checkBoxFix4096.Tag = new RegisterBit(21, 7);
		checkBoxFix1.Tag = new RegisterBit(22, 0);
		checkBoxFix2.Tag = new RegisterBit(22, 1);
		checkBoxFix4.Tag = new RegisterBit(22, 2);
		checkBoxFix8.Tag = new RegisterBit(22, 3);
		checkBoxFix16.Tag = new RegisterBit(22, 4);
		checkBoxFix32_.Tag = new RegisterBit(22, 5);
	}
	
	
	/// <summary>
	/// Returns null, so the panel offers no accept button.
	/// </summary>
	public IButtonControl AcceptButton {
		get {
			return null;
		}
	}
	/// <summary>
	/// A fixed -1 for this panel.
	/// </summary>
	public int ContextId {
		get {
			return -1;
		}
	}
	/// <summary>
	/// Ignores the value.
	/// </summary>
	public void Handle(int value)
	{
	}
	public MainForm MainWindow {
		get {
			return mainForm;
		}
	}
	/// <summary>
	/// Rejects null; any other form is stored as-is.
	/// </summary>
	public void Handle(MainForm value)
	{
		if (value == null)
		{
			throw new ArgumentNullException(StringTable.wy(126161166));
		}
		mainForm = value;
	}
	public SampleLibrary Library {
		get {
			return library;
		}
	}
	/// <summary>
	/// Null is allowed: LoadFromDevice then returns early and the controls keep their present
	/// values.
	/// </summary>
	public void Handle(SampleLibrary value)
	{
		library = value;
		LoadFromDevice();
	}

	/// <summary>
	/// Shared handler for every tagged check box. It sets or clears one bit and keeps the other
	/// seven. Example: register 27 holds 0x03; checking checkBoxQHold (bit 4) gives 0x03 | 0x10 =
	/// 0x13, and unchecking gives 0x13 &amp; ~0x10 = 0x03.
	/// </summary>
	private void checkBoxFlagIndex_CheckedChanged(object sender, System.EventArgs e)
	{
		if (library != null && !ignoreChanges)
		{
			CheckBox checkBox = (CheckBox)sender;
			RegisterBit data = (RegisterBit)checkBox.Tag;
			byte b = library.GetByteOrDefault(data.Register);
			if (checkBox.Checked) {
				b |= (byte)(1 << data.BitIndex);
			} else {
				b &= (byte)~(1 << data.BitIndex);
			}
			library.SetByte(data.Register, b);
			library.Invalidate();
		}
	}

	/// <summary>
	/// Writes no register itself. Setting the numeric box to 1 or 0 raises
	/// numericQTCValue_ValueChanged, and that handler writes register 19. The Enabled line sits
	/// outside the guard so that it also follows the box during LoadFromDevice.
	/// </summary>
	private void checkBoxQTCValue_CheckedChanged(object sender, System.EventArgs e)
	{
		if (library != null && !ignoreChanges)
		{
			if (checkBoxQTCValue.Checked)
			{
				numericQTCValue.Value = decimal.One;
			}
			else
			{
				numericQTCValue.Value = decimal.Zero;
			}
		}
		numericQTCValue.Enabled = checkBoxQTCValue.Checked;
	}

	/// <summary>
	/// Mask 128 keeps bit 7, the flag behind checkBoxQTCS, and replaces the low seven bits with the
	/// box value (0 to 127). Example: 0x85 with the value 10 gives 0x80 | 0x0A = 0x8A.
	/// </summary>
	private void numericQTCValue_ValueChanged(object sender, System.EventArgs e)
	{
		if (library != null && !ignoreChanges)
		{
			byte b = library.GetByteOrDefault(19);
			b &= 128;
			b |= (byte)numericQTCValue.Value;
			library.SetByte(19, b);
			library.Invalidate();
		}
	}

	/// <summary>
	/// Splits a 14-bit value across two registers. Register 17 gets bits 8 to 13 with its top two
	/// bits forced to 1, and register 18 gets the low byte. Example: 1000 = 0x3E8 gives register 17
	/// = 0x03 | 0xC0 = 0xC3 and register 18 = 0xE8. LoadFromDevice masks register 17 with 63 to
	/// rebuild 1000.
	/// </summary>
	private void numericFixedQTC2_ValueChanged(object sender, System.EventArgs e)
	{
		if (library != null && !ignoreChanges)
		{
			int value = (int)numericFixedQTC2.Value;
			library.SetByte(17, (byte)((value & 0x3F00) >> 8 | 0xC0));
			library.SetByte(18, (byte)value);
			library.Invalidate();
		}
	}

	/// <summary>
	/// Mask 223 clears bit 5 of register 29, then bit 5 is set. Bits 0 to 3 hold the
	/// checkBoxFixedQTC flags, and they are kept.
	/// </summary>
	private void radioButtonFixedQTC2_CheckedChanged(object sender, System.EventArgs e)
	{
		if (library != null && !ignoreChanges)
		{
			byte b = library.GetByteOrDefault(29);
			b &= 223;
			b |= 32;
			library.SetByte(29, b);
			library.Invalidate();
		}
		numericFixedQTC2.Enabled = radioButtonFixedQTC2.Checked;
	}

	/// <summary>
	/// Mask 248 keeps bits 3 to 7, which include the bit for checkBoxUseSegmenSpectralEnvelope. The
	/// selected index, 0 to 7 for the eight items, goes into bits 0 to 2.
	/// </summary>
	private void comboBoxSpectralEnvelopeMode_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		if (library != null && !ignoreChanges)
		{
			byte b = library.GetByteOrDefault(12);
			b &= 248;
			b |= (byte)comboBoxSpectralEnvelopeMode.SelectedIndex;
			library.SetByte(12, b);
			library.Invalidate();
		}
	}

	/// <summary>
	/// Tag must already hold the int register that BindRegister stores. The value is written as a
	/// whole byte.
	/// </summary>
	private void numericRegister_ValueChanged(object sender, System.EventArgs e)
	{
		if (library != null && !ignoreChanges)
		{
			NumericUpDown numeric = (NumericUpDown)sender;
			int register = (int)numeric.Tag;
			byte value = (byte)numeric.Value;
			library.SetByte(register, value);
			library.Invalidate();
		}
	}

	/// <summary>
	/// The whole byte of register 1 becomes the box value, which lies between 1 and 127.
	/// </summary>
	private void numericFixedQTC1_ValueChanged(object sender, System.EventArgs e)
	{
		if (library != null && !ignoreChanges)
		{
			library.SetByte(1, (byte)numericFixedQTC1.Value);
			library.Invalidate();
		}
	}

	/// <summary>
	/// Clears only bit 5 of register 29, the opposite of radioButtonFixedQTC2_CheckedChanged.
	/// </summary>
	private void radioButtonFixedQTC1_CheckedChanged(object sender, System.EventArgs e)
	{
		if (library != null && !ignoreChanges)
		{
			byte b = library.GetByteOrDefault(29);
			b &= 223;
			library.SetByte(29, b);
			library.Invalidate();
		}
		numericFixedQTC1.Enabled = radioButtonFixedQTC1.Checked;
	}

	/// <summary>
	/// Works like checkBoxQTCValue_CheckedChanged: the 1 or 0 written to numericDepth is stored in
	/// register 135 through numericRegister_ValueChanged. The depth and range controls are enabled
	/// together only while the box is checked.
	/// </summary>
	private void checkBoxDepth_CheckedChanged(object sender, System.EventArgs e)
	{
		if (library != null && !ignoreChanges)
		{
			if (checkBoxDepth.Checked)
			{
				numericDepth.Value = decimal.One;
			}
			else
			{
				numericDepth.Value = decimal.Zero;
			}
		}
		labelDepth.Enabled = checkBoxDepth.Checked;
		trackBarDepth.Enabled = checkBoxDepth.Checked;
		numericDepth.Enabled = checkBoxDepth.Checked;
		labelRange.Enabled = checkBoxDepth.Checked;
		trackBarRange.Enabled = checkBoxDepth.Checked;
		numericRange.Enabled = checkBoxDepth.Checked;
	}

	/// <summary>
	/// Same path as numericRegister_ValueChanged, with the track bar's Tag register.
	/// </summary>
	private void trackBarRegister_ValueChanged(object sender, System.EventArgs e)
	{
		if (library != null && !ignoreChanges)
		{
			TrackBar trackBar = (TrackBar)sender;
			int register = (int)trackBar.Tag;
			byte value = (byte)trackBar.Value;
			library.SetByte(register, value);
			library.Invalidate();
		}
	}

	/// <summary>
	/// Stores the register in Tag before setting Value, so the handlers fired later find it. A null
	/// trackBar binds only the numeric box. The mask limits which bits are shown; for example, mask
	/// 15 turns 0xF6 into 6.
	/// </summary>
	private void BindRegister(TrackBar trackBar, NumericUpDown numeric, int register, int mask)
	{
		byte value = library.GetByteOrDefault(register);
		if (trackBar != null)
		{
			trackBar.Tag = register;
			trackBar.Value = value & mask;
		}
		numeric.Tag = register;
		numeric.Value = value & mask;
	}

	/// <summary>
	/// Must run with library set; Handle(SampleLibrary) calls it. The finally block lowers
	/// ignoreChanges on every exit, including the early return for a null library and any
	/// exception.
	/// </summary>
	public void LoadFromDevice()
	{
		if (!ignoreChanges)
		{
			try
			{
				ignoreChanges = true;
				if (library == null)
				{
					return;
				}
				byte value = library.GetByteOrDefault(29);
				radioButtonFixedQTC1.Checked = (value & 32) == 0;
				// The low seven bits of register 1 can be 0, but the box minimum is 1, so Math.Max
				// lifts the value. Example: 0x80 masks to 0 and is shown as 1.
				numericFixedQTC1.Value = Math.Max(numericFixedQTC1.Minimum, library.GetByteOrDefault(1) & 127);
				radioButtonFixedQTC2.Checked = (value & 32) != 0;
				numericFixedQTC2.Value = (library.GetByteOrDefault(17) & 63) << 8 | library.GetByteOrDefault(18);
				checkBoxFixedQTC0.Checked = (value & 1) != 0;
				checkBoxFixedQTC1.Checked = (value & 2) != 0;
				checkBoxFixedQTC2.Checked = (value & 4) != 0;
				checkBoxFixedQTC3.Checked = (value & 8) != 0;

				value = library.GetByteOrDefault(19);
				checkBoxQTCValue.Checked = (value & 127) != 0;
				// Same low seven bits that numericQTCValue_ValueChanged writes. checkBoxQTCValue
				// is set just before it, while ignoreChanges is raised, so that handler only
				// updates Enabled here.
				numericQTCValue.Value = value & 127;
				checkBoxQTCS.Checked = (value & 128) != 0;

				value = library.GetByteOrDefault(12);
				comboBoxSpectralEnvelopeMode.SelectedIndex = value & 7;
				checkBoxUseSegmenSpectralEnvelope.Checked = (value & 8) != 0;

				value = library.GetByteOrDefault(27);
				checkBoxQ0.Checked = (value & 1) != 0;
				checkBoxQ1.Checked = (value & 2) != 0;
				checkBoxQHold.Checked = (value & 16) != 0;
				checkBoxQOff.Checked = (value & 32) != 0;
				checkBoxQ2.Checked = (value & 64) != 0;
				checkBoxQ3.Checked = (value & 128) != 0;

				BindRegister(vqQBreakpoint1, vqQTCBreakpoint1, 134, 15);

				value = library.GetByteOrDefault(60);
				checkBoxBreakpoints.Checked = (value & 1) != 0;

				value = library.GetByteOrDefault(51);
				checkBoxBP0.Checked = (value & 1) != 0;
				checkBoxBP1.Checked = (value & 2) != 0;
				checkBoxBP2.Checked = (value & 4) != 0;

				value = library.GetByteOrDefault(28);
				checkBoxLoopInterpolation.Checked = (value & 1) != 0;
				checkBoxLoopStartQ0.Checked = (value & 2) != 0;

				value = library.GetByteOrDefault(144);
				checkBoxVariFormantEnabled.Checked = (value & 1) != 0;

				value = library.GetByteOrDefault(135);
				// Set before the depth controls are bound so their Enabled state follows register
				// 135.
				checkBoxDepth.Checked = value > 0;
				BindRegister(trackBarDepth, numericDepth, 135, 255);
				BindRegister(trackBarRange, numericRange, 136, 7);

				value = library.GetByteOrDefault(13);
				checkBoxLimit32.Checked = (value & 1) != 0;
				checkBoxLimit64.Checked = (value & 2) != 0;
				checkBoxLimit128.Checked = (value & 4) != 0;
				checkBoxLimit256.Checked = (value & 8) != 0;
				checkBoxLimit512.Checked = (value & 16) != 0;
				checkBoxLimit1024.Checked = (value & 32) != 0;
				checkBoxLimit2048.Checked = (value & 64) != 0;
				checkBoxLimit4096.Checked = (value & 128) != 0;

				value = library.GetByteOrDefault(14);
				checkBoxLimit1.Checked = (value & 1) != 0;
				checkBoxLimit2.Checked = (value & 2) != 0;
				checkBoxLimit4.Checked = (value & 4) != 0;
				checkBoxLimit8.Checked = (value & 8) != 0;
				checkBoxLimit16.Checked = (value & 16) != 0;
				checkBoxLimit32_.Checked = (value & 32) != 0;

				value = library.GetByteOrDefault(21);
				checkBoxFix32.Checked = (value & 1) != 0;
				checkBoxFix64.Checked = (value & 2) != 0;
				checkBoxFix128.Checked = (value & 4) != 0;
				checkBoxFix256.Checked = (value & 8) != 0;
				checkBoxFix512.Checked = (value & 16) != 0;
				checkBoxFix1024.Checked = (value & 32) != 0;
				checkBoxFix2048.Checked = (value & 64) != 0;
				checkBoxFix4096.Checked = (value & 128) != 0;

				value = library.GetByteOrDefault(22);
				checkBoxFix1.Checked = (value & 1) != 0;
				checkBoxFix2.Checked = (value & 2) != 0;
				checkBoxFix4.Checked = (value & 4) != 0;
				checkBoxFix8.Checked = (value & 8) != 0;
				checkBoxFix16.Checked = (value & 16) != 0;
				checkBoxFix32_.Checked = (value & 32) != 0;

				BindRegister(null, numericParameter7, 7, 255);
				BindRegister(null, numericParameter8, 8, 255);
				BindRegister(null, numericParameter105, 105, 255);
				BindRegister(null, numericParameter106, 106, 255);
			}
			finally
			{
				ignoreChanges = false;
			}
		}
	}

	/// <summary>
	/// Disposes the components container only when disposing from managed code, then lets the base
	/// class release the rest.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Creates every control, applies localized layout from the resource manager, sets the value
	/// limits and connects the change handlers. The Maximum values here (127, 9999, 15, 6, 255) set
	/// the ranges the handlers can write.
	/// </summary>
	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(SettingsPanel));
		groupBoxQTC = new GroupBox();
		checkBoxUseSegmenSpectralEnvelope = new CheckBox();
		labelSpectralEnvelopeMode = new Label();
		comboBoxSpectralEnvelopeMode = new ComboBox();
		checkBoxQTCS = new CheckBox();
		checkBoxQTCValue = new CheckBox();
		numericQTCValue = new NumericUpDown();
		numericFixedQTC2 = new NumericUpDown();
		numericFixedQTC1 = new NumericUpDown();
		radioButtonFixedQTC2 = new RadioButton();
		radioButtonFixedQTC1 = new RadioButton();
		groupBoxBreakpoints = new GroupBox();
		checkBoxBreakpoints = new CheckBox();
		checkBoxQ3 = new CheckBox();
		checkBoxQ2 = new CheckBox();
		checkBoxQOff = new CheckBox();
		checkBoxQHold = new CheckBox();
		checkBoxQ1 = new CheckBox();
		checkBoxQ0 = new CheckBox();
		vqQTCBreakpoint1 = new NumericUpDown();
		vqQBreakpoint1 = new TransparentTrackBar();
		label44 = new Label();
		groupBoxFixedQTC = new GroupBox();
		checkBoxBP2 = new CheckBox();
		checkBoxBP1 = new CheckBox();
		checkBoxBP0 = new CheckBox();
		checkBoxFixedQTC3 = new CheckBox();
		checkBoxFixedQTC2 = new CheckBox();
		checkBoxFixedQTC1 = new CheckBox();
		checkBoxFixedQTC0 = new CheckBox();
		groupBoxLoop = new GroupBox();
		checkBoxVariFormantEnabled = new CheckBox();
		checkBoxDepth = new CheckBox();
		numericRange = new NumericUpDown();
		trackBarRange = new TransparentTrackBar();
		labelRange = new Label();
		numericDepth = new NumericUpDown();
		trackBarDepth = new TransparentTrackBar();
		labelDepth = new Label();
		checkBoxLoopStartQ0 = new CheckBox();
		checkBoxLoopInterpolation = new CheckBox();
		groupBoxLimit = new GroupBox();
		tableLayoutPanelLimit = new TableLayoutPanel();
		labelLimit32_ = new Label();
		labelLimit16 = new Label();
		labelLimit8 = new Label();
		labelLimit4 = new Label();
		labelLimit2 = new Label();
		labelLimit1 = new Label();
		labelLimit32 = new Label();
		labelLimit64 = new Label();
		labelLimit128 = new Label();
		labelLimit256 = new Label();
		labelLimit512 = new Label();
		labelLimit1024 = new Label();
		labelLimit2048 = new Label();
		labelLimit4096 = new Label();
		checkBoxLimit32 = new CheckBox();
		checkBoxLimit64 = new CheckBox();
		checkBoxLimit128 = new CheckBox();
		checkBoxLimit256 = new CheckBox();
		checkBoxLimit512 = new CheckBox();
		checkBoxLimit1024 = new CheckBox();
		checkBoxLimit2048 = new CheckBox();
		checkBoxLimit4096 = new CheckBox();
		checkBoxLimit1 = new CheckBox();
		checkBoxLimit2 = new CheckBox();
		checkBoxLimit4 = new CheckBox();
		checkBoxLimit8 = new CheckBox();
		checkBoxLimit16 = new CheckBox();
		checkBoxLimit32_ = new CheckBox();
		groupBoxFix = new GroupBox();
		tableLayoutPanelFix = new TableLayoutPanel();
		labelFix32_ = new Label();
		labelFix16 = new Label();
		labelFix8 = new Label();
		labelFix4 = new Label();
		labelFix2 = new Label();
		labelFix1 = new Label();
		labelFix32 = new Label();
		labelFix64 = new Label();
		labelFix128 = new Label();
		labelFix256 = new Label();
		labelFix512 = new Label();
		labelFix1024 = new Label();
		labelFix2048 = new Label();
		labelFix4096 = new Label();
		checkBoxFix32 = new CheckBox();
		checkBoxFix64 = new CheckBox();
		checkBoxFix128 = new CheckBox();
		checkBoxFix256 = new CheckBox();
		checkBoxFix512 = new CheckBox();
		checkBoxFix1024 = new CheckBox();
		checkBoxFix2048 = new CheckBox();
		checkBoxFix4096 = new CheckBox();
		checkBoxFix1 = new CheckBox();
		checkBoxFix2 = new CheckBox();
		checkBoxFix4 = new CheckBox();
		checkBoxFix8 = new CheckBox();
		checkBoxFix16 = new CheckBox();
		checkBoxFix32_ = new CheckBox();
		groupBoxParameters = new GroupBox();
		numericParameter106 = new NumericUpDown();
		labelParameter106 = new Label();
		numericParameter105 = new NumericUpDown();
		labelParameter105 = new Label();
		numericParameter8 = new NumericUpDown();
		labelParameter8 = new Label();
		numericParameter7 = new NumericUpDown();
		labelParameter7 = new Label();
		groupBoxQTC.SuspendLayout();
		((ISupportInitialize)numericQTCValue).BeginInit();
		((ISupportInitialize)numericFixedQTC2).BeginInit();
		((ISupportInitialize)numericFixedQTC1).BeginInit();
		groupBoxBreakpoints.SuspendLayout();
		((ISupportInitialize)vqQTCBreakpoint1).BeginInit();
		((ISupportInitialize)vqQBreakpoint1).BeginInit();
		groupBoxFixedQTC.SuspendLayout();
		groupBoxLoop.SuspendLayout();
		((ISupportInitialize)numericRange).BeginInit();
		((ISupportInitialize)trackBarRange).BeginInit();
		((ISupportInitialize)numericDepth).BeginInit();
		((ISupportInitialize)trackBarDepth).BeginInit();
		groupBoxLimit.SuspendLayout();
		tableLayoutPanelLimit.SuspendLayout();
		groupBoxFix.SuspendLayout();
		tableLayoutPanelFix.SuspendLayout();
		groupBoxParameters.SuspendLayout();
		((ISupportInitialize)numericParameter106).BeginInit();
		((ISupportInitialize)numericParameter105).BeginInit();
		((ISupportInitialize)numericParameter8).BeginInit();
		((ISupportInitialize)numericParameter7).BeginInit();
		SuspendLayout();
		// groupBoxQTC
		resources.ApplyResources(groupBoxQTC, StringTable.wy(126161179));
		groupBoxQTC.Controls.Add(checkBoxUseSegmenSpectralEnvelope);
		groupBoxQTC.Controls.Add(labelSpectralEnvelopeMode);
		groupBoxQTC.Controls.Add(comboBoxSpectralEnvelopeMode);
		groupBoxQTC.Controls.Add(checkBoxQTCS);
		groupBoxQTC.Controls.Add(checkBoxQTCValue);
		groupBoxQTC.Controls.Add(numericQTCValue);
		groupBoxQTC.Controls.Add(numericFixedQTC2);
		groupBoxQTC.Controls.Add(numericFixedQTC1);
		groupBoxQTC.Controls.Add(radioButtonFixedQTC2);
		groupBoxQTC.Controls.Add(radioButtonFixedQTC1);
		groupBoxQTC.Name = StringTable.wy(126161179);
		groupBoxQTC.TabStop = false;
		// checkBoxUseSegmenSpectralEnvelope
		resources.ApplyResources(checkBoxUseSegmenSpectralEnvelope, StringTable.wy(126161139));
		checkBoxUseSegmenSpectralEnvelope.Name = StringTable.wy(126161139);
		checkBoxUseSegmenSpectralEnvelope.UseVisualStyleBackColor = true;
		checkBoxUseSegmenSpectralEnvelope.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		// labelSpectralEnvelopeMode
		resources.ApplyResources(labelSpectralEnvelopeMode, StringTable.wy(126161101));
		labelSpectralEnvelopeMode.Name = StringTable.wy(126161101);
		// comboBoxSpectralEnvelopeMode
		resources.ApplyResources(comboBoxSpectralEnvelopeMode, StringTable.wy(126161115));
		comboBoxSpectralEnvelopeMode.DropDownStyle = ComboBoxStyle.DropDownList;
		comboBoxSpectralEnvelopeMode.FormattingEnabled = true;
		comboBoxSpectralEnvelopeMode.Items.AddRange(new object[] {
			resources.GetString(StringTable.wy(126161066)),
			resources.GetString(StringTable.wy(126161027)),
			resources.GetString(StringTable.wy(126161051)),
			resources.GetString(StringTable.wy(126161011)),
			resources.GetString(StringTable.wy(126160971)),
			resources.GetString(StringTable.wy(126160931)),
			resources.GetString(StringTable.wy(126160955)),
			resources.GetString(StringTable.wy(126160915))});
		comboBoxSpectralEnvelopeMode.Name = StringTable.wy(126161115);
		comboBoxSpectralEnvelopeMode.SelectedIndexChanged += new EventHandler(comboBoxSpectralEnvelopeMode_SelectedIndexChanged);
		// checkBoxQTCS
		resources.ApplyResources(checkBoxQTCS, StringTable.wy(126161899));
		checkBoxQTCS.Name = StringTable.wy(126161899);
		checkBoxQTCS.UseVisualStyleBackColor = true;
		checkBoxQTCS.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		// checkBoxQTCValue
		resources.ApplyResources(checkBoxQTCValue, StringTable.wy(126161870));
		checkBoxQTCValue.Name = StringTable.wy(126161870);
		checkBoxQTCValue.UseVisualStyleBackColor = true;
		checkBoxQTCValue.CheckedChanged += new EventHandler(checkBoxQTCValue_CheckedChanged);
		// numericQTCValue
		resources.ApplyResources(numericQTCValue, StringTable.wy(126161837));
		numericQTCValue.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
		numericQTCValue.Name = StringTable.wy(126161837);
		numericQTCValue.ValueChanged += new EventHandler(numericQTCValue_ValueChanged);
		// numericFixedQTC2
		resources.ApplyResources(numericFixedQTC2, StringTable.wy(126161807));
		numericFixedQTC2.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
		numericFixedQTC2.Name = StringTable.wy(126161807);
		numericFixedQTC2.ValueChanged += new EventHandler(numericFixedQTC2_ValueChanged);
		// numericFixedQTC1
		resources.ApplyResources(numericFixedQTC1, StringTable.wy(126161772));
		numericFixedQTC1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
		numericFixedQTC1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
		numericFixedQTC1.Name = StringTable.wy(126161772);
		numericFixedQTC1.Value = new decimal(new int[] { 3, 0, 0, 0 });
		numericFixedQTC1.ValueChanged += new EventHandler(numericFixedQTC1_ValueChanged);
		// radioButtonFixedQTC2
		resources.ApplyResources(radioButtonFixedQTC2, StringTable.wy(126161740));
		radioButtonFixedQTC2.Name = StringTable.wy(126161740);
		radioButtonFixedQTC2.TabStop = true;
		radioButtonFixedQTC2.UseVisualStyleBackColor = true;
		radioButtonFixedQTC2.CheckedChanged += new EventHandler(radioButtonFixedQTC2_CheckedChanged);
		// radioButtonFixedQTC1
		resources.ApplyResources(radioButtonFixedQTC1, StringTable.wy(126161707));
		radioButtonFixedQTC1.Name = StringTable.wy(126161707);
		radioButtonFixedQTC1.TabStop = true;
		radioButtonFixedQTC1.UseVisualStyleBackColor = true;
		radioButtonFixedQTC1.CheckedChanged += new EventHandler(radioButtonFixedQTC1_CheckedChanged);
		// groupBoxBreakpoints
		resources.ApplyResources(groupBoxBreakpoints, StringTable.wy(126161673));
		groupBoxBreakpoints.Controls.Add(checkBoxBreakpoints);
		groupBoxBreakpoints.Controls.Add(checkBoxQ3);
		groupBoxBreakpoints.Controls.Add(checkBoxQ2);
		groupBoxBreakpoints.Controls.Add(checkBoxQOff);
		groupBoxBreakpoints.Controls.Add(checkBoxQHold);
		groupBoxBreakpoints.Controls.Add(checkBoxQ1);
		groupBoxBreakpoints.Controls.Add(checkBoxQ0);
		groupBoxBreakpoints.Controls.Add(vqQTCBreakpoint1);
		groupBoxBreakpoints.Controls.Add(vqQBreakpoint1);
		groupBoxBreakpoints.Controls.Add(label44);
		groupBoxBreakpoints.Name = StringTable.wy(126161673);
		groupBoxBreakpoints.TabStop = false;
		// checkBoxBreakpoints
		resources.ApplyResources(checkBoxBreakpoints, StringTable.wy(126161637));
		checkBoxBreakpoints.Name = StringTable.wy(126161637);
		checkBoxBreakpoints.UseVisualStyleBackColor = true;
		checkBoxBreakpoints.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		// checkBoxQ3
		resources.ApplyResources(checkBoxQ3, StringTable.wy(126161660));
		checkBoxQ3.Name = StringTable.wy(126161660);
		checkBoxQ3.UseVisualStyleBackColor = true;
		checkBoxQ3.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		// checkBoxQ2
		resources.ApplyResources(checkBoxQ2, StringTable.wy(126161625));
		checkBoxQ2.Name = StringTable.wy(126161625);
		checkBoxQ2.UseVisualStyleBackColor = true;
		checkBoxQ2.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		// checkBoxQOff
		resources.ApplyResources(checkBoxQOff, StringTable.wy(126161587));
		checkBoxQOff.Name = StringTable.wy(126161587);
		checkBoxQOff.UseVisualStyleBackColor = true;
		checkBoxQOff.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		// checkBoxQHold
		resources.ApplyResources(checkBoxQHold, StringTable.wy(126161553));
		checkBoxQHold.Name = StringTable.wy(126161553);
		checkBoxQHold.UseVisualStyleBackColor = true;
		checkBoxQHold.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		// checkBoxQ1
		resources.ApplyResources(checkBoxQ1, StringTable.wy(126161519));
		checkBoxQ1.Name = StringTable.wy(126161519);
		checkBoxQ1.UseVisualStyleBackColor = true;
		checkBoxQ1.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		// checkBoxQ0
		resources.ApplyResources(checkBoxQ0, StringTable.wy(126161484));
		checkBoxQ0.Name = StringTable.wy(126161484);
		checkBoxQ0.UseVisualStyleBackColor = true;
		checkBoxQ0.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		// vqQTCBreakpoint1
		resources.ApplyResources(vqQTCBreakpoint1, StringTable.wy(126161450));
		vqQTCBreakpoint1.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
		vqQTCBreakpoint1.Name = StringTable.wy(126161450);
		vqQTCBreakpoint1.Value = new decimal(new int[] { 6, 0, 0, 0 });
		vqQTCBreakpoint1.ValueChanged += new EventHandler(numericRegister_ValueChanged);
		// vqQBreakpoint1
		resources.ApplyResources(vqQBreakpoint1, StringTable.wy(126161425));
		vqQBreakpoint1.BackColor = Color.Transparent;
		vqQBreakpoint1.Maximum = 15;
		vqQBreakpoint1.Name = StringTable.wy(126161425);
		vqQBreakpoint1.TickStyle = TickStyle.None;
		vqQBreakpoint1.Value = 6;
		vqQBreakpoint1.ValueChanged += new EventHandler(trackBarRegister_ValueChanged);
		// label44
		resources.ApplyResources(label44, StringTable.wy(126162417));
		label44.Name = StringTable.wy(126162417);
		// groupBoxFixedQTC
		resources.ApplyResources(groupBoxFixedQTC, StringTable.wy(126144619));
		groupBoxFixedQTC.Controls.Add(checkBoxBP2);
		groupBoxFixedQTC.Controls.Add(checkBoxBP1);
		groupBoxFixedQTC.Controls.Add(checkBoxBP0);
		groupBoxFixedQTC.Controls.Add(checkBoxFixedQTC3);
		groupBoxFixedQTC.Controls.Add(checkBoxFixedQTC2);
		groupBoxFixedQTC.Controls.Add(checkBoxFixedQTC1);
		groupBoxFixedQTC.Controls.Add(checkBoxFixedQTC0);
		groupBoxFixedQTC.Name = StringTable.wy(126144619);
		groupBoxFixedQTC.TabStop = false;
		// checkBoxBP2
		resources.ApplyResources(checkBoxBP2, StringTable.wy(126162380));
		checkBoxBP2.Name = StringTable.wy(126162380);
		checkBoxBP2.UseVisualStyleBackColor = true;
		checkBoxBP2.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		// checkBoxBP1
		resources.ApplyResources(checkBoxBP1, StringTable.wy(126162342));
		checkBoxBP1.Name = StringTable.wy(126162342);
		checkBoxBP1.UseVisualStyleBackColor = true;
		checkBoxBP1.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		// checkBoxBP0
		resources.ApplyResources(checkBoxBP0, StringTable.wy(126162304));
		checkBoxBP0.Name = StringTable.wy(126162304);
		checkBoxBP0.UseVisualStyleBackColor = true;
		checkBoxBP0.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		// checkBoxFixedQTC3
		resources.ApplyResources(checkBoxFixedQTC3, StringTable.wy(126162330));
		checkBoxFixedQTC3.Name = StringTable.wy(126162330);
		checkBoxFixedQTC3.UseVisualStyleBackColor = true;
		checkBoxFixedQTC3.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		// checkBoxFixedQTC2
		resources.ApplyResources(checkBoxFixedQTC2, StringTable.wy(126162287));
		checkBoxFixedQTC2.Name = StringTable.wy(126162287);
		checkBoxFixedQTC2.UseVisualStyleBackColor = true;
		checkBoxFixedQTC2.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		// checkBoxFixedQTC1
		resources.ApplyResources(checkBoxFixedQTC1, StringTable.wy(126162302));
		checkBoxFixedQTC1.Name = StringTable.wy(126162302);
		checkBoxFixedQTC1.UseVisualStyleBackColor = true;
		checkBoxFixedQTC1.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		// checkBoxFixedQTC0
		resources.ApplyResources(checkBoxFixedQTC0, StringTable.wy(126162209));
		checkBoxFixedQTC0.Name = StringTable.wy(126162209);
		checkBoxFixedQTC0.UseVisualStyleBackColor = true;
		checkBoxFixedQTC0.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		// groupBoxLoop
		resources.ApplyResources(groupBoxLoop, StringTable.wy(126162239));
		groupBoxLoop.Controls.Add(checkBoxVariFormantEnabled);
		groupBoxLoop.Controls.Add(checkBoxDepth);
		groupBoxLoop.Controls.Add(numericRange);
		groupBoxLoop.Controls.Add(trackBarRange);
		groupBoxLoop.Controls.Add(labelRange);
		groupBoxLoop.Controls.Add(numericDepth);
		groupBoxLoop.Controls.Add(trackBarDepth);
		groupBoxLoop.Controls.Add(labelDepth);
		groupBoxLoop.Controls.Add(checkBoxLoopStartQ0);
		groupBoxLoop.Controls.Add(checkBoxLoopInterpolation);
		groupBoxLoop.Name = StringTable.wy(126162239);
		groupBoxLoop.TabStop = false;
		// checkBoxVariFormantEnabled
		resources.ApplyResources(checkBoxVariFormantEnabled, StringTable.wy(126162192));
		checkBoxVariFormantEnabled.Name = StringTable.wy(126162192);
		checkBoxVariFormantEnabled.UseVisualStyleBackColor = true;
		checkBoxVariFormantEnabled.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		// checkBoxDepth
		resources.ApplyResources(checkBoxDepth, StringTable.wy(126162158));
		checkBoxDepth.Name = StringTable.wy(126162158);
		checkBoxDepth.UseVisualStyleBackColor = true;
		checkBoxDepth.CheckedChanged += new EventHandler(checkBoxDepth_CheckedChanged);
		// numericRange
		resources.ApplyResources(numericRange, StringTable.wy(126162122));
		numericRange.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
		numericRange.Name = StringTable.wy(126162122);
		numericRange.ValueChanged += new EventHandler(numericRegister_ValueChanged);
		// trackBarRange
		resources.ApplyResources(trackBarRange, StringTable.wy(126162090));
		trackBarRange.BackColor = Color.Transparent;
		trackBarRange.Maximum = 6;
		trackBarRange.Name = StringTable.wy(126162090);
		trackBarRange.TickStyle = TickStyle.None;
		trackBarRange.ValueChanged += new EventHandler(trackBarRegister_ValueChanged);
		// labelRange
		resources.ApplyResources(labelRange, StringTable.wy(126162055));
		labelRange.Name = StringTable.wy(126162055);
		// numericDepth
		resources.ApplyResources(numericDepth, StringTable.wy(126162079));
		numericDepth.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
		numericDepth.Name = StringTable.wy(126162079);
		numericDepth.ValueChanged += new EventHandler(numericRegister_ValueChanged);
		// trackBarDepth
		resources.ApplyResources(trackBarDepth, StringTable.wy(126161989));
		trackBarDepth.BackColor = Color.Transparent;
		trackBarDepth.Maximum = 255;
		trackBarDepth.Name = StringTable.wy(126161989);
		trackBarDepth.TickStyle = TickStyle.None;
		trackBarDepth.ValueChanged += new EventHandler(trackBarRegister_ValueChanged);
		// labelDepth
		resources.ApplyResources(labelDepth, StringTable.wy(126161956));
		labelDepth.Name = StringTable.wy(126161956);
		// checkBoxLoopStartQ0
		resources.ApplyResources(checkBoxLoopStartQ0, StringTable.wy(126161922));
		checkBoxLoopStartQ0.Name = StringTable.wy(126161922);
		checkBoxLoopStartQ0.UseVisualStyleBackColor = true;
		checkBoxLoopStartQ0.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		// checkBoxLoopInterpolation
		resources.ApplyResources(checkBoxLoopInterpolation, StringTable.wy(126161947));
		checkBoxLoopInterpolation.Name = StringTable.wy(126161947);
		checkBoxLoopInterpolation.UseVisualStyleBackColor = true;
		checkBoxLoopInterpolation.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		// groupBoxLimit
		resources.ApplyResources(groupBoxLimit, StringTable.wy(126162928));
		groupBoxLimit.Controls.Add(tableLayoutPanelLimit);
		groupBoxLimit.Name = StringTable.wy(126162928);
		groupBoxLimit.TabStop = false;
		// tableLayoutPanelLimit
		resources.ApplyResources(tableLayoutPanelLimit, StringTable.wy(126162883));
		tableLayoutPanelLimit.Controls.Add(labelLimit32_, 5, 2);
		tableLayoutPanelLimit.Controls.Add(labelLimit16, 4, 2);
		tableLayoutPanelLimit.Controls.Add(labelLimit8, 3, 2);
		tableLayoutPanelLimit.Controls.Add(labelLimit4, 2, 2);
		tableLayoutPanelLimit.Controls.Add(labelLimit2, 1, 2);
		tableLayoutPanelLimit.Controls.Add(labelLimit1, 0, 2);
		tableLayoutPanelLimit.Controls.Add(labelLimit32, 0, 0);
		tableLayoutPanelLimit.Controls.Add(labelLimit64, 1, 0);
		tableLayoutPanelLimit.Controls.Add(labelLimit128, 2, 0);
		tableLayoutPanelLimit.Controls.Add(labelLimit256, 3, 0);
		tableLayoutPanelLimit.Controls.Add(labelLimit512, 4, 0);
		tableLayoutPanelLimit.Controls.Add(labelLimit1024, 5, 0);
		tableLayoutPanelLimit.Controls.Add(labelLimit2048, 6, 0);
		tableLayoutPanelLimit.Controls.Add(labelLimit4096, 7, 0);
		tableLayoutPanelLimit.Controls.Add(checkBoxLimit32, 0, 1);
		tableLayoutPanelLimit.Controls.Add(checkBoxLimit64, 1, 1);
		tableLayoutPanelLimit.Controls.Add(checkBoxLimit128, 2, 1);
		tableLayoutPanelLimit.Controls.Add(checkBoxLimit256, 3, 1);
		tableLayoutPanelLimit.Controls.Add(checkBoxLimit512, 4, 1);
		tableLayoutPanelLimit.Controls.Add(checkBoxLimit1024, 5, 1);
		tableLayoutPanelLimit.Controls.Add(checkBoxLimit2048, 6, 1);
		tableLayoutPanelLimit.Controls.Add(checkBoxLimit4096, 7, 1);
		tableLayoutPanelLimit.Controls.Add(checkBoxLimit1, 0, 3);
		tableLayoutPanelLimit.Controls.Add(checkBoxLimit2, 1, 3);
		tableLayoutPanelLimit.Controls.Add(checkBoxLimit4, 2, 3);
		tableLayoutPanelLimit.Controls.Add(checkBoxLimit8, 3, 3);
		tableLayoutPanelLimit.Controls.Add(checkBoxLimit16, 4, 3);
		tableLayoutPanelLimit.Controls.Add(checkBoxLimit32_, 5, 3);
		tableLayoutPanelLimit.Name = StringTable.wy(126162883);
		// labels of tableLayoutPanelLimit
		resources.ApplyResources(labelLimit32_, StringTable.wy(126162906));
		labelLimit32_.Name = StringTable.wy(126162906);
		resources.ApplyResources(labelLimit16, StringTable.wy(126162861));
		labelLimit16.Name = StringTable.wy(126162861);
		resources.ApplyResources(labelLimit8, StringTable.wy(126162876));
		labelLimit8.Name = StringTable.wy(126162876);
		resources.ApplyResources(labelLimit4, StringTable.wy(126162831));
		labelLimit4.Name = StringTable.wy(126162831);
		resources.ApplyResources(labelLimit2, StringTable.wy(126162847));
		labelLimit2.Name = StringTable.wy(126162847);
		resources.ApplyResources(labelLimit1, StringTable.wy(126162798));
		labelLimit1.Name = StringTable.wy(126162798);
		resources.ApplyResources(labelLimit32, StringTable.wy(126162753));
		labelLimit32.Name = StringTable.wy(126162753);
		resources.ApplyResources(labelLimit64, StringTable.wy(126162769));
		labelLimit64.Name = StringTable.wy(126162769);
		resources.ApplyResources(labelLimit128, StringTable.wy(126162721));
		labelLimit128.Name = StringTable.wy(126162721);
		resources.ApplyResources(labelLimit256, StringTable.wy(126162737));
		labelLimit256.Name = StringTable.wy(126162737);
		resources.ApplyResources(labelLimit512, StringTable.wy(126162689));
		labelLimit512.Name = StringTable.wy(126162689);
		resources.ApplyResources(labelLimit1024, StringTable.wy(126162705));
		labelLimit1024.Name = StringTable.wy(126162705);
		resources.ApplyResources(labelLimit2048, StringTable.wy(126162657));
		labelLimit2048.Name = StringTable.wy(126162657);
		resources.ApplyResources(labelLimit4096, StringTable.wy(126162673));
		labelLimit4096.Name = StringTable.wy(126162673);
		// check boxes of tableLayoutPanelLimit
		resources.ApplyResources(checkBoxLimit32, StringTable.wy(126162625));
		checkBoxLimit32.Name = StringTable.wy(126162625);
		checkBoxLimit32.UseVisualStyleBackColor = true;
		checkBoxLimit32.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		resources.ApplyResources(checkBoxLimit64, StringTable.wy(126162642));
		checkBoxLimit64.Name = StringTable.wy(126162642);
		checkBoxLimit64.UseVisualStyleBackColor = true;
		checkBoxLimit64.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		resources.ApplyResources(checkBoxLimit128, StringTable.wy(126162599));
		checkBoxLimit128.Name = StringTable.wy(126162599);
		checkBoxLimit128.UseVisualStyleBackColor = true;
		checkBoxLimit128.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		resources.ApplyResources(checkBoxLimit256, StringTable.wy(126162616));
		checkBoxLimit256.Name = StringTable.wy(126162616);
		checkBoxLimit256.UseVisualStyleBackColor = true;
		checkBoxLimit256.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		resources.ApplyResources(checkBoxLimit512, StringTable.wy(126162573));
		checkBoxLimit512.Name = StringTable.wy(126162573);
		checkBoxLimit512.UseVisualStyleBackColor = true;
		checkBoxLimit512.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		resources.ApplyResources(checkBoxLimit1024, StringTable.wy(126162590));
		checkBoxLimit1024.Name = StringTable.wy(126162590);
		checkBoxLimit1024.UseVisualStyleBackColor = true;
		checkBoxLimit1024.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		resources.ApplyResources(checkBoxLimit2048, StringTable.wy(126162547));
		checkBoxLimit2048.Name = StringTable.wy(126162547);
		checkBoxLimit2048.UseVisualStyleBackColor = true;
		checkBoxLimit2048.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		resources.ApplyResources(checkBoxLimit4096, StringTable.wy(126162500));
		checkBoxLimit4096.Name = StringTable.wy(126162500);
		checkBoxLimit4096.UseVisualStyleBackColor = true;
		checkBoxLimit4096.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		resources.ApplyResources(checkBoxLimit1, StringTable.wy(126162521));
		checkBoxLimit1.Name = StringTable.wy(126162521);
		checkBoxLimit1.UseVisualStyleBackColor = true;
		checkBoxLimit1.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		resources.ApplyResources(checkBoxLimit2, StringTable.wy(126162477));
		checkBoxLimit2.Name = StringTable.wy(126162477);
		checkBoxLimit2.UseVisualStyleBackColor = true;
		checkBoxLimit2.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		resources.ApplyResources(checkBoxLimit4, StringTable.wy(126162433));
		checkBoxLimit4.Name = StringTable.wy(126162433);
		checkBoxLimit4.UseVisualStyleBackColor = true;
		checkBoxLimit4.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		resources.ApplyResources(checkBoxLimit8, StringTable.wy(126162450));
		checkBoxLimit8.Name = StringTable.wy(126162450);
		checkBoxLimit8.UseVisualStyleBackColor = true;
		checkBoxLimit8.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		resources.ApplyResources(checkBoxLimit16, StringTable.wy(126159334));
		checkBoxLimit16.Name = StringTable.wy(126159334);
		checkBoxLimit16.UseVisualStyleBackColor = true;
		checkBoxLimit16.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		resources.ApplyResources(checkBoxLimit32_, StringTable.wy(126159354));
		checkBoxLimit32_.Name = StringTable.wy(126159354);
		checkBoxLimit32_.UseVisualStyleBackColor = true;
		checkBoxLimit32_.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		// groupBoxFix
		resources.ApplyResources(groupBoxFix, StringTable.wy(126159310));
		groupBoxFix.Controls.Add(tableLayoutPanelFix);
		groupBoxFix.Name = StringTable.wy(126159310);
		groupBoxFix.TabStop = false;
		// tableLayoutPanelFix
		resources.ApplyResources(tableLayoutPanelFix, StringTable.wy(126159268));
		tableLayoutPanelFix.Controls.Add(labelFix32_, 5, 2);
		tableLayoutPanelFix.Controls.Add(labelFix16, 4, 2);
		tableLayoutPanelFix.Controls.Add(labelFix8, 3, 2);
		tableLayoutPanelFix.Controls.Add(labelFix4, 2, 2);
		tableLayoutPanelFix.Controls.Add(labelFix2, 1, 2);
		tableLayoutPanelFix.Controls.Add(labelFix1, 0, 2);
		tableLayoutPanelFix.Controls.Add(labelFix32, 0, 0);
		tableLayoutPanelFix.Controls.Add(labelFix64, 1, 0);
		tableLayoutPanelFix.Controls.Add(labelFix128, 2, 0);
		tableLayoutPanelFix.Controls.Add(labelFix256, 3, 0);
		tableLayoutPanelFix.Controls.Add(labelFix512, 4, 0);
		tableLayoutPanelFix.Controls.Add(labelFix1024, 5, 0);
		tableLayoutPanelFix.Controls.Add(labelFix2048, 6, 0);
		tableLayoutPanelFix.Controls.Add(labelFix4096, 7, 0);
		tableLayoutPanelFix.Controls.Add(checkBoxFix32, 0, 1);
		tableLayoutPanelFix.Controls.Add(checkBoxFix64, 1, 1);
		tableLayoutPanelFix.Controls.Add(checkBoxFix128, 2, 1);
		tableLayoutPanelFix.Controls.Add(checkBoxFix256, 3, 1);
		tableLayoutPanelFix.Controls.Add(checkBoxFix512, 4, 1);
		tableLayoutPanelFix.Controls.Add(checkBoxFix1024, 5, 1);
		tableLayoutPanelFix.Controls.Add(checkBoxFix2048, 6, 1);
		tableLayoutPanelFix.Controls.Add(checkBoxFix4096, 7, 1);
		tableLayoutPanelFix.Controls.Add(checkBoxFix1, 0, 3);
		tableLayoutPanelFix.Controls.Add(checkBoxFix2, 1, 3);
		tableLayoutPanelFix.Controls.Add(checkBoxFix4, 2, 3);
		tableLayoutPanelFix.Controls.Add(checkBoxFix8, 3, 3);
		tableLayoutPanelFix.Controls.Add(checkBoxFix16, 4, 3);
		tableLayoutPanelFix.Controls.Add(checkBoxFix32_, 5, 3);
		tableLayoutPanelFix.Name = StringTable.wy(126159268);
		// labels of tableLayoutPanelFix
		resources.ApplyResources(labelFix32_, StringTable.wy(126159234));
		labelFix32_.Name = StringTable.wy(126159234);
		resources.ApplyResources(labelFix16, StringTable.wy(126159256));
		labelFix16.Name = StringTable.wy(126159256);
		resources.ApplyResources(labelFix8, StringTable.wy(126159214));
		labelFix8.Name = StringTable.wy(126159214);
		resources.ApplyResources(labelFix4, StringTable.wy(126159172));
		labelFix4.Name = StringTable.wy(126159172);
		resources.ApplyResources(labelFix2, StringTable.wy(126159195));
		labelFix2.Name = StringTable.wy(126159195);
		resources.ApplyResources(labelFix1, StringTable.wy(126159153));
		labelFix1.Name = StringTable.wy(126159153);
		resources.ApplyResources(labelFix32, StringTable.wy(126159111));
		labelFix32.Name = StringTable.wy(126159111);
		resources.ApplyResources(labelFix64, StringTable.wy(126159130));
		labelFix64.Name = StringTable.wy(126159130);
		resources.ApplyResources(labelFix128, StringTable.wy(126159089));
		labelFix128.Name = StringTable.wy(126159089);
		resources.ApplyResources(labelFix256, StringTable.wy(126159044));
		labelFix256.Name = StringTable.wy(126159044);
		resources.ApplyResources(labelFix512, StringTable.wy(126159067));
		labelFix512.Name = StringTable.wy(126159067);
		resources.ApplyResources(labelFix1024, StringTable.wy(126159022));
		labelFix1024.Name = StringTable.wy(126159022);
		resources.ApplyResources(labelFix2048, StringTable.wy(126158981));
		labelFix2048.Name = StringTable.wy(126158981);
		resources.ApplyResources(labelFix4096, StringTable.wy(126159000));
		labelFix4096.Name = StringTable.wy(126159000);
		// check boxes of tableLayoutPanelFix
		resources.ApplyResources(checkBoxFix32, StringTable.wy(126158959));
		checkBoxFix32.Name = StringTable.wy(126158959);
		checkBoxFix32.UseVisualStyleBackColor = true;
		checkBoxFix32.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		resources.ApplyResources(checkBoxFix64, StringTable.wy(126158919));
		checkBoxFix64.Name = StringTable.wy(126158919);
		checkBoxFix64.UseVisualStyleBackColor = true;
		checkBoxFix64.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		resources.ApplyResources(checkBoxFix128, StringTable.wy(126158943));
		checkBoxFix128.Name = StringTable.wy(126158943);
		checkBoxFix128.UseVisualStyleBackColor = true;
		checkBoxFix128.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		resources.ApplyResources(checkBoxFix256, StringTable.wy(126158903));
		checkBoxFix256.Name = StringTable.wy(126158903);
		checkBoxFix256.UseVisualStyleBackColor = true;
		checkBoxFix256.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		resources.ApplyResources(checkBoxFix512, StringTable.wy(126158863));
		checkBoxFix512.Name = StringTable.wy(126158863);
		checkBoxFix512.UseVisualStyleBackColor = true;
		checkBoxFix512.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		resources.ApplyResources(checkBoxFix1024, StringTable.wy(126159847));
		checkBoxFix1024.Name = StringTable.wy(126159847);
		checkBoxFix1024.UseVisualStyleBackColor = true;
		checkBoxFix1024.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		resources.ApplyResources(checkBoxFix2048, StringTable.wy(126159871));
		checkBoxFix2048.Name = StringTable.wy(126159871);
		checkBoxFix2048.UseVisualStyleBackColor = true;
		checkBoxFix2048.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		resources.ApplyResources(checkBoxFix4096, StringTable.wy(126159831));
		checkBoxFix4096.Name = StringTable.wy(126159831);
		checkBoxFix4096.UseVisualStyleBackColor = true;
		checkBoxFix4096.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		resources.ApplyResources(checkBoxFix1, StringTable.wy(126159791));
		checkBoxFix1.Name = StringTable.wy(126159791);
		checkBoxFix1.UseVisualStyleBackColor = true;
		checkBoxFix1.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		resources.ApplyResources(checkBoxFix2, StringTable.wy(126159750));
		checkBoxFix2.Name = StringTable.wy(126159750);
		checkBoxFix2.UseVisualStyleBackColor = true;
		checkBoxFix2.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		resources.ApplyResources(checkBoxFix4, StringTable.wy(126159713));
		checkBoxFix4.Name = StringTable.wy(126159713);
		checkBoxFix4.UseVisualStyleBackColor = true;
		checkBoxFix4.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		resources.ApplyResources(checkBoxFix8, StringTable.wy(126159737));
		checkBoxFix8.Name = StringTable.wy(126159737);
		checkBoxFix8.UseVisualStyleBackColor = true;
		checkBoxFix8.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		resources.ApplyResources(checkBoxFix16, StringTable.wy(126159696));
		checkBoxFix16.Name = StringTable.wy(126159696);
		checkBoxFix16.UseVisualStyleBackColor = true;
		checkBoxFix16.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		resources.ApplyResources(checkBoxFix32_, StringTable.wy(126159659));
		checkBoxFix32_.Name = StringTable.wy(126159659);
		checkBoxFix32_.UseVisualStyleBackColor = true;
		checkBoxFix32_.CheckedChanged += new EventHandler(checkBoxFlagIndex_CheckedChanged);
		// groupBoxParameters
		resources.ApplyResources(groupBoxParameters, StringTable.wy(126159618));
		groupBoxParameters.Controls.Add(numericParameter106);
		groupBoxParameters.Controls.Add(labelParameter106);
		groupBoxParameters.Controls.Add(numericParameter105);
		groupBoxParameters.Controls.Add(labelParameter105);
		groupBoxParameters.Controls.Add(numericParameter8);
		groupBoxParameters.Controls.Add(labelParameter8);
		groupBoxParameters.Controls.Add(numericParameter7);
		groupBoxParameters.Controls.Add(labelParameter7);
		groupBoxParameters.Name = StringTable.wy(126159618);
		groupBoxParameters.TabStop = false;
		// numericParameter106
		resources.ApplyResources(numericParameter106, StringTable.wy(126159636));
		numericParameter106.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
		numericParameter106.Name = StringTable.wy(126159636);
		numericParameter106.ValueChanged += new EventHandler(numericRegister_ValueChanged);
		// labelParameter106
		resources.ApplyResources(labelParameter106, StringTable.wy(126159599));
		labelParameter106.Name = StringTable.wy(126159599);
		// numericParameter105
		resources.ApplyResources(numericParameter105, StringTable.wy(126159614));
		numericParameter105.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
		numericParameter105.Name = StringTable.wy(126159614);
		numericParameter105.ValueChanged += new EventHandler(numericRegister_ValueChanged);
		// labelParameter105
		resources.ApplyResources(labelParameter105, StringTable.wy(126159577));
		labelParameter105.Name = StringTable.wy(126159577);
		// numericParameter8
		resources.ApplyResources(numericParameter8, StringTable.wy(126159528));
		numericParameter8.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
		numericParameter8.Name = StringTable.wy(126159528);
		numericParameter8.Value = new decimal(new int[] { 97, 0, 0, 0 });
		numericParameter8.ValueChanged += new EventHandler(numericRegister_ValueChanged);
		// labelParameter8
		resources.ApplyResources(labelParameter8, StringTable.wy(126159488));
		labelParameter8.Name = StringTable.wy(126159488);
		// numericParameter7
		resources.ApplyResources(numericParameter7, StringTable.wy(126159504));
		numericParameter7.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
		numericParameter7.Name = StringTable.wy(126159504);
		numericParameter7.ValueChanged += new EventHandler(numericRegister_ValueChanged);
		// labelParameter7
		resources.ApplyResources(labelParameter7, StringTable.wy(126159464));
		labelParameter7.Name = StringTable.wy(126159464);
		// SettingsPanel
		resources.ApplyResources(this, StringTable.wy(126136966));
		AutoScaleMode = AutoScaleMode.Font;
		BackColor = Color.Transparent;
		Controls.Add(groupBoxParameters);
		Controls.Add(groupBoxFix);
		Controls.Add(groupBoxLimit);
		Controls.Add(groupBoxLoop);
		Controls.Add(groupBoxFixedQTC);
		Controls.Add(groupBoxBreakpoints);
		Controls.Add(groupBoxQTC);
		Name = StringTable.wy(126159480);
		groupBoxQTC.ResumeLayout(false);
		groupBoxQTC.PerformLayout();
		((ISupportInitialize)numericQTCValue).EndInit();
		((ISupportInitialize)numericFixedQTC2).EndInit();
		((ISupportInitialize)numericFixedQTC1).EndInit();
		groupBoxBreakpoints.ResumeLayout(false);
		groupBoxBreakpoints.PerformLayout();
		((ISupportInitialize)vqQTCBreakpoint1).EndInit();
		((ISupportInitialize)vqQBreakpoint1).EndInit();
		groupBoxFixedQTC.ResumeLayout(false);
		groupBoxFixedQTC.PerformLayout();
		groupBoxLoop.ResumeLayout(false);
		groupBoxLoop.PerformLayout();
		((ISupportInitialize)numericRange).EndInit();
		((ISupportInitialize)trackBarRange).EndInit();
		((ISupportInitialize)numericDepth).EndInit();
		((ISupportInitialize)trackBarDepth).EndInit();
		groupBoxLimit.ResumeLayout(false);
		tableLayoutPanelLimit.ResumeLayout(false);
		tableLayoutPanelLimit.PerformLayout();
		groupBoxFix.ResumeLayout(false);
		tableLayoutPanelFix.ResumeLayout(false);
		tableLayoutPanelFix.PerformLayout();
		groupBoxParameters.ResumeLayout(false);
		groupBoxParameters.PerformLayout();
		((ISupportInitialize)numericParameter106).EndInit();
		((ISupportInitialize)numericParameter105).EndInit();
		((ISupportInitialize)numericParameter8).EndInit();
		((ISupportInitialize)numericParameter7).EndInit();
		ResumeLayout(false);
	}

	/// <summary>
	/// Register and bit pair placed in a check box's Tag; BitIndex is a shift count from 0 to 7.
	/// </summary>
	private struct RegisterBit
	{
		public readonly int Register;
		public readonly int BitIndex;

		public RegisterBit(int register, int bitIndex)
		{
			Register = register;
			BitIndex = bitIndex;
		}
	}
}

/*
 * Shows and edits two adjacent channel bytes read through the main form's connection: the byte at
 * pageAddress (held in flags) and the one after it (held in bits). A track bar sets the low five
 * bits of flags, check boxes set bits 5 to 7 of flags, and eight more check boxes toggle each bit
 * of bits. After the form is shown, a 75 ms timer polls both bytes and redraws only what changed.
 * Handlers write new values built from the last polled bytes, so the controls show a write only
 * after the next poll. The updating flag keeps control changes made by the redraw from being
 * written back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

internal sealed class PageFlagsForm: Form {
	/// <summary>
	/// Channel address of the flags byte; the bits byte is read and written at pageAddress + 1.
	/// </summary>
	private byte pageAddress;
	/// <summary>
	/// True while UpdateControls assigns control values, so the CheckedChanged and ValueChanged
	/// handlers those assignments fire skip their writes, and UpdateControls cannot re-enter
	/// itself.
	/// </summary>
	private bool updating;
	/// <summary>
	/// These caches stay null until the first full redraw, and a value never equals null, so the
	/// first UpdateControls pass fills every control group.
	/// </summary>
	private bool? shownGlobalState;
	private byte? shownFlags;
	private byte? shownBits;
	/// <summary>
	/// The last polled values. Handlers build their writes from these bytes rather than from the
	/// controls' checked states.
	/// </summary>
	private byte flags;
	private byte bits;
	private MainForm mainForm;
	private System.ComponentModel.IContainer components;
	private Timer refreshTimer;
	private Button clearButton;
	private CheckBox globalCheckBox;
	private CheckBox showBitsCheckBox;
	private Button closeButton;
	private CheckBox flag6CheckBox;
	private CheckBox flag5OnCheckBox;
	private CheckBox flag5OffCheckBox;
	private BitTrackBar valueTrackBar;
	private CheckBox flag7CheckBox;
	private CheckBox bit7CheckBox;
	private CheckBox bit6CheckBox;
	private CheckBox bit5CheckBox;
	private CheckBox bit4CheckBox;
	private CheckBox bit3CheckBox;
	private CheckBox bit2CheckBox;
	private CheckBox bit1CheckBox;
	private CheckBox bit0CheckBox;
	private Label valueLabel;
	private TextBox valueTextBox;
	private TextBox pageTextBox;
	private Label pageLabel;
	private ToolStripContainer toolStripContainer;
	/// <summary>
	/// The Text loaded by InitializeComponent is used as a format pattern with the page address as
	/// its argument, so InitializeComponent must run first.
	/// </summary>
	public PageFlagsForm(MainForm mainForm, byte pageAddress) {
		this.mainForm = mainForm;
		this.pageAddress = pageAddress;
		this.InitializeComponent();
		this.Icon = Resources.cif();
		this.Text = String.Format(this.Text, this.pageAddress);
		this.pageTextBox.Text = this.pageAddress.ToString();
		return;
	}
	/// <summary>
	/// Writes flags with bit 5 forced on; for example 0x03 becomes 0x23.
	/// </summary>
	private void Flag5OnCheckBox_CheckedChanged(object sender, EventArgs e) {
		if (!this.updating && this.mainForm.GetConnection() != null && !this.mainForm.GetConnection().IsLinkClosed()) {
			this.mainForm.GetConnection().SetChannelValue(0x00, this.pageAddress, (byte) (this.flags | 0x20));
		}
		// Gives focus back to the track bar after each click, so the arrow keys keep adjusting the
		// value; most handlers end this way.
		this.valueTrackBar.Focus();
		return;
	}
	/// <summary>
	/// Sends the box's new Checked state as the track power setting.
	/// </summary>
	private void GlobalCheckBox_CheckedChanged(object sender, EventArgs e) {
		if (!this.updating && this.mainForm.GetConnection() != null && !this.mainForm.GetConnection().IsLinkClosed()) {
			this.mainForm.GetConnection().SetTrackPower(this.globalCheckBox.Checked);
		}
		this.valueTrackBar.Focus();
		return;
	}
	/// <summary>
	/// XOR flips bit 0 of the last polled bits byte; for example 0x05 becomes 0x04. The Bit1 to
	/// Bit7 handlers below repeat this with masks 0x02 to 0x80.
	/// </summary>
	private void Bit0CheckBox_CheckedChanged(object sender, EventArgs e) {
		if (!this.updating && this.mainForm.GetConnection() != null && !this.mainForm.GetConnection().IsLinkClosed()) {
			// In the default unchecked context, pageAddress + 1 wraps to 0 when pageAddress is
			// 255.
			this.mainForm.GetConnection().SetChannelValue(0x00, (byte) (this.pageAddress + 0x01), (byte) (this.bits ^ 0x01));
		}
		this.valueTrackBar.Focus();
		return;
	}
	private void Bit1CheckBox_CheckedChanged(object sender, EventArgs e) {
		if (!this.updating && this.mainForm.GetConnection() != null && !this.mainForm.GetConnection().IsLinkClosed()) {
			this.mainForm.GetConnection().SetChannelValue(0x00, (byte) (this.pageAddress + 0x01), (byte) (this.bits ^ 0x02));
		}
		this.valueTrackBar.Focus();
		return;
	}
	private void Bit2CheckBox_CheckedChanged(object sender, EventArgs e) {
		if (!this.updating && this.mainForm.GetConnection() != null && !this.mainForm.GetConnection().IsLinkClosed()) {
			this.mainForm.GetConnection().SetChannelValue(0x00, (byte) (this.pageAddress + 0x01), (byte) (this.bits ^ 0x04));
		}
		this.valueTrackBar.Focus();
		return;
	}
	private void Bit3CheckBox_CheckedChanged(object sender, EventArgs e) {
		if (!this.updating && this.mainForm.GetConnection() != null && !this.mainForm.GetConnection().IsLinkClosed()) {
			this.mainForm.GetConnection().SetChannelValue(0x00, (byte) (this.pageAddress + 0x01), (byte) (this.bits ^ 0x08));
		}
		this.valueTrackBar.Focus();
		return;
	}
	private void Bit4CheckBox_CheckedChanged(object sender, EventArgs e) {
		if (!this.updating && this.mainForm.GetConnection() != null && !this.mainForm.GetConnection().IsLinkClosed()) {
			this.mainForm.GetConnection().SetChannelValue(0x00, (byte) (this.pageAddress + 0x01), (byte) (this.bits ^ 0x10));
		}
		this.valueTrackBar.Focus();
		return;
	}
	private void Bit5CheckBox_CheckedChanged(object sender, EventArgs e) {
		if (!this.updating && this.mainForm.GetConnection() != null && !this.mainForm.GetConnection().IsLinkClosed()) {
			this.mainForm.GetConnection().SetChannelValue(0x00, (byte) (this.pageAddress + 0x01), (byte) (this.bits ^ 0x20));
		}
		this.valueTrackBar.Focus();
		return;
	}
	private void Bit6CheckBox_CheckedChanged(object sender, EventArgs e) {
		if (!this.updating && this.mainForm.GetConnection() != null && !this.mainForm.GetConnection().IsLinkClosed()) {
			this.mainForm.GetConnection().SetChannelValue(0x00, (byte) (this.pageAddress + 0x01), (byte) (this.bits ^ 0x40));
		}
		this.valueTrackBar.Focus();
		return;
	}
	private void Bit7CheckBox_CheckedChanged(object sender, EventArgs e) {
		if (!this.updating && this.mainForm.GetConnection() != null && !this.mainForm.GetConnection().IsLinkClosed()) {
			this.mainForm.GetConnection().SetChannelValue(0x00, (byte) (this.pageAddress + 0x01), (byte) (this.bits ^ 0x80));
		}
		this.valueTrackBar.Focus();
		return;
	}
	/// <summary>
	/// Flips bit 7 of flags; for example 0x85 becomes 0x05.
	/// </summary>
	private void Flag7CheckBox_CheckedChanged(object sender, EventArgs e) {
		if (!this.updating && this.mainForm.GetConnection() != null && !this.mainForm.GetConnection().IsLinkClosed()) {
			this.mainForm.GetConnection().SetChannelValue(0x00, this.pageAddress, (byte) (this.flags ^ 0x80));
		}
		this.valueTrackBar.Focus();
		return;
	}
	/// <summary>
	/// Mask 0xdf clears only bit 5; for example 0x25 becomes 0x05.
	/// </summary>
	private void Flag5OffCheckBox_CheckedChanged(object sender, EventArgs e) {
		if (!this.updating && this.mainForm.GetConnection() != null && !this.mainForm.GetConnection().IsLinkClosed()) {
			this.mainForm.GetConnection().SetChannelValue(0x00, this.pageAddress, (byte) (this.flags & 0xdf));
		}
		this.valueTrackBar.Focus();
		return;
	}
	/// <summary>
	/// Flips bit 6 of flags; for example 0x05 becomes 0x45.
	/// </summary>
	private void Flag6CheckBox_CheckedChanged(object sender, EventArgs e) {
		if (!this.updating && this.mainForm.GetConnection() != null && !this.mainForm.GetConnection().IsLinkClosed()) {
			this.mainForm.GetConnection().SetChannelValue(0x00, this.pageAddress, (byte) (this.flags ^ 0x40));
		}
		this.valueTrackBar.Focus();
		return;
	}
	/// <summary>
	/// Stops polling so no tick reads from the connection or touches the controls while the form
	/// closes.
	/// </summary>
	private void PageFlagsForm_FormClosing(object sender, FormClosingEventArgs e) {
		this.refreshTimer.Enabled = false;
		return;
	}
	/// <summary>
	/// Reads both bytes once before starting the timer, so the first display does not wait for the
	/// first 75 ms tick.
	/// </summary>
	private void PageFlagsForm_Shown(object sender, EventArgs e) {
		if (!this.updating && this.mainForm.GetConnection() != null && !this.mainForm.GetConnection().IsLinkClosed()) {
			this.flags = this.mainForm.GetConnection().GetChannelValue(0x00, this.pageAddress);
			this.bits = this.mainForm.GetConnection().GetChannelValue(0x00, (byte) (this.pageAddress + 0x01));
		}
		this.UpdateControls();
		this.refreshTimer.Enabled = true;
		this.valueTrackBar.Focus();
		return;
	}
	/// <summary>
	/// Mask 0xe0 keeps bits 5 to 7 and zeroes the five value bits; for example 0xB7 becomes 0xA0.
	/// </summary>
	private void ClearButton_Click(object sender, EventArgs e) {
		if (!this.updating && this.mainForm.GetConnection() != null && !this.mainForm.GetConnection().IsLinkClosed()) {
			this.mainForm.GetConnection().SetChannelValue(0x00, this.pageAddress, (byte) (this.flags & 0xe0));
		}
		this.valueTrackBar.Focus();
		return;
	}
	/// <summary>
	/// Changes only visibility; no value is sent.
	/// </summary>
	private void ShowBitsCheckBox_CheckedChanged(object sender, EventArgs e) {
		var visible = this.showBitsCheckBox.Checked;
		this.bit7CheckBox.Visible = visible;
		this.bit6CheckBox.Visible = visible;
		this.bit5CheckBox.Visible = visible;
		this.bit4CheckBox.Visible = visible;
		this.bit3CheckBox.Visible = visible;
		this.bit2CheckBox.Visible = visible;
		this.bit1CheckBox.Visible = visible;
		this.bit0CheckBox.Visible = visible;
		this.valueTrackBar.Focus();
		return;
	}
	/// <summary>
	/// With no open link the cached bytes are kept, and UpdateControls returns early.
	/// </summary>
	private void RefreshTimer_Tick(object sender, EventArgs e) {
		if (this.mainForm.GetConnection() != null && !this.mainForm.GetConnection().IsLinkClosed()) {
			this.flags = this.mainForm.GetConnection().GetChannelValue(0x00, this.pageAddress);
			this.bits = this.mainForm.GetConnection().GetChannelValue(0x00, (byte) (this.pageAddress + 0x01));
		}
		this.UpdateControls();
		return;
	}
	/// <summary>
	/// Clicking the bar without moving the thumb raises no ValueChanged, so the click sends the
	/// current value again.
	/// </summary>
	private void ValueTrackBar_Click(object sender, EventArgs e) {
		this.ValueTrackBar_ValueChanged(sender, e);
	}
	/// <summary>
	/// Joins the top three bits of flags with the slider value; for example flags 0xC3 and Value 10
	/// give 0xCA.
	/// </summary>
	private void ValueTrackBar_ValueChanged(object sender, EventArgs e) {
		if (!this.updating && this.mainForm.GetConnection() != null && !this.mainForm.GetConnection().IsLinkClosed()) {
			this.mainForm.GetConnection().SetChannelValue(0x00, this.pageAddress, (byte) ((this.flags & 0xe0) | (byte) this.valueTrackBar.Value));
		}
		this.valueTrackBar.Focus();
		return;
	}
	/// <summary>
	/// Compares each group with its shown cache and redraws only the groups that changed.
	/// </summary>
	private void UpdateControls() {
		// With no connection, or when IsLinkClosed() is true, the controls keep their last values and the
		// shown caches stay unchanged.
		if (this.updating || this.mainForm.GetConnection() == null || this.mainForm.GetConnection().IsLinkClosed()) {
			return;
		}
		this.updating = true;
		try {
			// A bool compared with a bool? is true only when the cache holds the same value.
			var globalState = this.mainForm.GetConnection().IsTrackPowerOn();
			if (!globalState.Equals(this.shownGlobalState)) {
				this.globalCheckBox.Checked = this.mainForm.GetConnection().IsTrackPowerOn();
				this.shownGlobalState = (bool?) this.mainForm.GetConnection().IsTrackPowerOn();
			}
			// For example flags 0x6A gives a value of 10, flag 6 on, bit 5 clear and flag 7 off.
			if (!this.flags.Equals(this.shownFlags)) {
				var value = (byte) (this.flags & 0x1f);
				this.valueTextBox.Text = value.ToString();
				// Sets the range to 0 to 31, with a step of 1 and a page step of 4, before Value
				// is assigned.
				this.valueTrackBar.Maximum = 0x1f;
				this.valueTrackBar.TickFrequency = 0x01;
				this.valueTrackBar.LargeChange = 0x04;
				this.valueTrackBar.Value = this.flags & 0x1f;
				this.flag6CheckBox.Checked = (this.flags & 0x40) != 0;
				// Both bit 5 boxes mirror one bit, so exactly one of them is checked.
				this.flag5OffCheckBox.Checked = (this.flags & 0x20) == 0;
				this.flag5OnCheckBox.Checked = (this.flags & 0x20) != 0;
				this.flag7CheckBox.Checked = (this.flags & 0x80) != 0;
				var currentFlags = this.flags;
				this.shownFlags = (byte?) currentFlags;
			}
			if (!this.bits.Equals(this.shownBits)) {
				// Bit n's box shows bit n of the second byte; for example 0x81 checks bit 0 and
				// bit 7.
				this.bit0CheckBox.Checked = (this.bits & 0x01) != 0;
				this.bit1CheckBox.Checked = (this.bits & 0x02) != 0;
				this.bit2CheckBox.Checked = (this.bits & 0x04) != 0;
				this.bit3CheckBox.Checked = (this.bits & 0x08) != 0;
				this.bit4CheckBox.Checked = (this.bits & 0x10) != 0;
				this.bit5CheckBox.Checked = (this.bits & 0x20) != 0;
				this.bit6CheckBox.Checked = (this.bits & 0x40) != 0;
				this.bit7CheckBox.Checked = (this.bits & 0x80) != 0;
				var currentBits = this.bits;
				this.shownBits = (byte?) currentBits;
			}
		}
		finally {
			// Runs even if a control assignment throws, so later redraws and writes are not
			// blocked.
			this.updating = false;
		}
		return;
	}
	/// <summary>
	/// Closing raises FormClosing, which stops the timer.
	/// </summary>
	private void CloseButton_Click(object sender, EventArgs e) {
		this.Close();
		return;
	}
	/// <summary>
	/// refreshTimer was created with components as its container, so it is disposed here along with
	/// the container.
	/// </summary>
	protected override void Dispose(bool disposing) {
		if (disposing && this.components != null) {
			this.components.Dispose();
		}
		base.Dispose(disposing);
		return;
	}
	/// <summary>
	/// Builds the controls, applies layout and text from the resources, and connects every handler.
	/// Layout is suspended until the end, and the track bar is wrapped in BeginInit and EndInit.
	/// The timer is only configured here; PageFlagsForm_Shown enables it.
	/// </summary>
	private void InitializeComponent() {
		this.components = new System.ComponentModel.Container();
		var resources = new System.ComponentModel.ComponentResourceManager(typeof(PageFlagsForm));
		this.toolStripContainer = new ToolStripContainer();
		this.pageTextBox = new TextBox();
		this.clearButton = new Button();
		this.pageLabel = new Label();
		this.globalCheckBox = new CheckBox();
		this.valueTextBox = new TextBox();
		this.showBitsCheckBox = new CheckBox();
		this.valueLabel = new Label();
		this.closeButton = new Button();
		this.bit0CheckBox = new CheckBox();
		this.flag6CheckBox = new CheckBox();
		this.bit1CheckBox = new CheckBox();
		this.flag5OnCheckBox = new CheckBox();
		this.bit2CheckBox = new CheckBox();
		this.flag5OffCheckBox = new CheckBox();
		this.bit3CheckBox = new CheckBox();
		this.valueTrackBar = new BitTrackBar();
		this.bit4CheckBox = new CheckBox();
		this.flag7CheckBox = new CheckBox();
		this.bit5CheckBox = new CheckBox();
		this.bit7CheckBox = new CheckBox();
		this.bit6CheckBox = new CheckBox();
		this.refreshTimer = new Timer(this.components);
		this.toolStripContainer.ContentPanel.SuspendLayout();
		this.toolStripContainer.SuspendLayout();
		((System.ComponentModel.ISupportInitialize) (this.valueTrackBar)).BeginInit();
		this.SuspendLayout();
		resources.ApplyResources(this.toolStripContainer, StringResolver.ResolveString(1991870229));
		resources.ApplyResources(this.toolStripContainer.BottomToolStripPanel, StringResolver.ResolveString(1991870268));
		this.toolStripContainer.BottomToolStripPanelVisible = false;
		resources.ApplyResources(this.toolStripContainer.ContentPanel, StringResolver.ResolveString(1991870318));
		this.toolStripContainer.ContentPanel.Controls.Add(this.pageTextBox);
		this.toolStripContainer.ContentPanel.Controls.Add(this.clearButton);
		this.toolStripContainer.ContentPanel.Controls.Add(this.pageLabel);
		this.toolStripContainer.ContentPanel.Controls.Add(this.globalCheckBox);
		this.toolStripContainer.ContentPanel.Controls.Add(this.valueTextBox);
		this.toolStripContainer.ContentPanel.Controls.Add(this.showBitsCheckBox);
		this.toolStripContainer.ContentPanel.Controls.Add(this.valueLabel);
		this.toolStripContainer.ContentPanel.Controls.Add(this.closeButton);
		this.toolStripContainer.ContentPanel.Controls.Add(this.bit0CheckBox);
		this.toolStripContainer.ContentPanel.Controls.Add(this.flag6CheckBox);
		this.toolStripContainer.ContentPanel.Controls.Add(this.bit1CheckBox);
		this.toolStripContainer.ContentPanel.Controls.Add(this.flag5OnCheckBox);
		this.toolStripContainer.ContentPanel.Controls.Add(this.bit2CheckBox);
		this.toolStripContainer.ContentPanel.Controls.Add(this.flag5OffCheckBox);
		this.toolStripContainer.ContentPanel.Controls.Add(this.bit3CheckBox);
		this.toolStripContainer.ContentPanel.Controls.Add(this.valueTrackBar);
		this.toolStripContainer.ContentPanel.Controls.Add(this.bit4CheckBox);
		this.toolStripContainer.ContentPanel.Controls.Add(this.flag7CheckBox);
		this.toolStripContainer.ContentPanel.Controls.Add(this.bit5CheckBox);
		this.toolStripContainer.ContentPanel.Controls.Add(this.bit7CheckBox);
		this.toolStripContainer.ContentPanel.Controls.Add(this.bit6CheckBox);
		this.toolStripContainer.ContentPanel.RenderMode = ToolStripRenderMode.ManagerRenderMode;
		resources.ApplyResources(this.toolStripContainer.LeftToolStripPanel, StringResolver.ResolveString(1991870344));
		this.toolStripContainer.LeftToolStripPanelVisible = false;
		this.toolStripContainer.Name = StringResolver.ResolveString(1991870229);
		resources.ApplyResources(this.toolStripContainer.RightToolStripPanel, StringResolver.ResolveString(1991870396));
		this.toolStripContainer.RightToolStripPanelVisible = false;
		resources.ApplyResources(this.toolStripContainer.TopToolStripPanel, StringResolver.ResolveString(1991870447));
		this.toolStripContainer.TopToolStripPanelVisible = false;
		resources.ApplyResources(this.pageTextBox, StringResolver.ResolveString(1991879872));
		this.pageTextBox.Name = StringResolver.ResolveString(1991879872);
		this.pageTextBox.ReadOnly = true;
		resources.ApplyResources(this.clearButton, StringResolver.ResolveString(1991880456));
		this.clearButton.Name = StringResolver.ResolveString(1991880456);
		this.clearButton.UseVisualStyleBackColor = true;
		this.clearButton.Click += this.ClearButton_Click;
		resources.ApplyResources(this.pageLabel, StringResolver.ResolveString(1991879915));
		this.pageLabel.BackColor = Color.Transparent;
		this.pageLabel.Name = StringResolver.ResolveString(1991879915);
		resources.ApplyResources(this.globalCheckBox, StringResolver.ResolveString(1991870127));
		this.globalCheckBox.Name = StringResolver.ResolveString(1991870127);
		this.globalCheckBox.UseVisualStyleBackColor = true;
		this.globalCheckBox.CheckedChanged += this.GlobalCheckBox_CheckedChanged;
		resources.ApplyResources(this.valueTextBox, StringResolver.ResolveString(1991879928));
		this.valueTextBox.Name = StringResolver.ResolveString(1991879928);
		this.valueTextBox.ReadOnly = true;
		resources.ApplyResources(this.showBitsCheckBox, StringResolver.ResolveString(1991883427));
		this.showBitsCheckBox.Name = StringResolver.ResolveString(1991883427);
		this.showBitsCheckBox.UseVisualStyleBackColor = true;
		this.showBitsCheckBox.CheckedChanged += this.ShowBitsCheckBox_CheckedChanged;
		resources.ApplyResources(this.valueLabel, StringResolver.ResolveString(1991880473));
		this.valueLabel.BackColor = Color.Transparent;
		this.valueLabel.Name = StringResolver.ResolveString(1991880473);
		resources.ApplyResources(this.closeButton, StringResolver.ResolveString(1991868845));
		this.closeButton.DialogResult = DialogResult.Cancel;
		this.closeButton.Image = (Image) Resources.bxu();
		this.closeButton.Name = StringResolver.ResolveString(1991868845);
		this.closeButton.UseVisualStyleBackColor = true;
		this.closeButton.Click += this.CloseButton_Click;
		resources.ApplyResources(this.bit0CheckBox, StringResolver.ResolveString(1991870142));
		this.bit0CheckBox.Name = StringResolver.ResolveString(1991870142);
		this.bit0CheckBox.UseVisualStyleBackColor = true;
		this.bit0CheckBox.CheckedChanged += this.Bit0CheckBox_CheckedChanged;
		resources.ApplyResources(this.flag6CheckBox, StringResolver.ResolveString(1991880491));
		this.flag6CheckBox.Name = StringResolver.ResolveString(1991880491);
		this.flag6CheckBox.UseVisualStyleBackColor = true;
		this.flag6CheckBox.CheckedChanged += this.Flag6CheckBox_CheckedChanged;
		resources.ApplyResources(this.bit1CheckBox, StringResolver.ResolveString(1991870164));
		this.bit1CheckBox.Name = StringResolver.ResolveString(1991870164);
		this.bit1CheckBox.UseVisualStyleBackColor = true;
		this.bit1CheckBox.CheckedChanged += this.Bit1CheckBox_CheckedChanged;
		resources.ApplyResources(this.flag5OnCheckBox, StringResolver.ResolveString(1991880506));
		this.flag5OnCheckBox.Name = StringResolver.ResolveString(1991880506);
		this.flag5OnCheckBox.UseVisualStyleBackColor = true;
		this.flag5OnCheckBox.CheckedChanged += this.Flag5OnCheckBox_CheckedChanged;
		resources.ApplyResources(this.bit2CheckBox, StringResolver.ResolveString(1991868684));
		this.bit2CheckBox.Name = StringResolver.ResolveString(1991868684);
		this.bit2CheckBox.UseVisualStyleBackColor = true;
		this.bit2CheckBox.CheckedChanged += this.Bit2CheckBox_CheckedChanged;
		resources.ApplyResources(this.flag5OffCheckBox, StringResolver.ResolveString(1991880521));
		this.flag5OffCheckBox.Name = StringResolver.ResolveString(1991880521);
		this.flag5OffCheckBox.UseVisualStyleBackColor = true;
		this.flag5OffCheckBox.CheckedChanged += this.Flag5OffCheckBox_CheckedChanged;
		resources.ApplyResources(this.bit3CheckBox, StringResolver.ResolveString(1991868710));
		this.bit3CheckBox.Name = StringResolver.ResolveString(1991868710);
		this.bit3CheckBox.UseVisualStyleBackColor = true;
		this.bit3CheckBox.CheckedChanged += this.Bit3CheckBox_CheckedChanged;
		resources.ApplyResources(this.valueTrackBar, StringResolver.ResolveString(1991880536));
		this.valueTrackBar.BackColor = SystemColors.Control;
		this.valueTrackBar.Name = StringResolver.ResolveString(1991880536);
		this.valueTrackBar.Click += this.ValueTrackBar_Click;
		this.valueTrackBar.ValueChanged += this.ValueTrackBar_ValueChanged;
		resources.ApplyResources(this.bit4CheckBox, StringResolver.ResolveString(1991868738));
		this.bit4CheckBox.Name = StringResolver.ResolveString(1991868738);
		this.bit4CheckBox.UseVisualStyleBackColor = true;
		this.bit4CheckBox.CheckedChanged += this.Bit4CheckBox_CheckedChanged;
		resources.ApplyResources(this.flag7CheckBox, StringResolver.ResolveString(1991880655));
		this.flag7CheckBox.Name = StringResolver.ResolveString(1991880655);
		this.flag7CheckBox.UseVisualStyleBackColor = true;
		this.flag7CheckBox.CheckedChanged += this.Flag7CheckBox_CheckedChanged;
		resources.ApplyResources(this.bit5CheckBox, StringResolver.ResolveString(1991868799));
		this.bit5CheckBox.Name = StringResolver.ResolveString(1991868799);
		this.bit5CheckBox.UseVisualStyleBackColor = true;
		this.bit5CheckBox.CheckedChanged += this.Bit5CheckBox_CheckedChanged;
		resources.ApplyResources(this.bit7CheckBox, StringResolver.ResolveString(1991868863));
		this.bit7CheckBox.Name = StringResolver.ResolveString(1991868863);
		this.bit7CheckBox.UseVisualStyleBackColor = true;
		this.bit7CheckBox.CheckedChanged += this.Bit7CheckBox_CheckedChanged;
		resources.ApplyResources(this.bit6CheckBox, StringResolver.ResolveString(1991868830));
		this.bit6CheckBox.Name = StringResolver.ResolveString(1991868830);
		this.bit6CheckBox.UseVisualStyleBackColor = true;
		this.bit6CheckBox.CheckedChanged += this.Bit6CheckBox_CheckedChanged;
		this.refreshTimer.Interval = 75;
		this.refreshTimer.Tick += this.RefreshTimer_Tick;
		resources.ApplyResources(this, StringResolver.ResolveString(1991870056));
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Controls.Add(this.toolStripContainer);
		this.DoubleBuffered = true;
		this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringResolver.ResolveString(1991883442);
		this.ShowIcon = false;
		this.SizeGripStyle = SizeGripStyle.Hide;
		this.FormClosing += this.PageFlagsForm_FormClosing;
		this.Shown += this.PageFlagsForm_Shown;
		this.toolStripContainer.ContentPanel.ResumeLayout(false);
		this.toolStripContainer.ContentPanel.PerformLayout();
		this.toolStripContainer.ResumeLayout(false);
		this.toolStripContainer.PerformLayout();
		((System.ComponentModel.ISupportInitialize) (this.valueTrackBar)).EndInit();
		this.ResumeLayout(false);
		return;
	}
}

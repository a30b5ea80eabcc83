/*
 * Shows and edits one byte of flags, picked by a group and an index, over the connection that the
 * main form holds. When the form is shown it reads the byte, and after that a timer reads it again
 * on each tick. UpdateDisplay copies the byte into the hex box, the decimal box and eight check
 * boxes. Each check box handler writes back the last byte read with its own bit flipped, and Set
 * and Reset write 255 and 0. The _updating flag keeps the check boxes that UpdateDisplay changes
 * from writing to the connection.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

internal sealed class FlagEditorForm
	: Form
{
	private byte _index;
	private byte _group;
	/// <summary>
	/// The last byte read from the connection. It stays 0 if the form is shown while there is no
	/// open connection.
	/// </summary>
	private byte _flags;

	/// <summary>
	/// This is true while UpdateDisplay sets the controls. Setting Checked raises CheckedChanged,
	/// so each handler returns early instead of writing the displayed value back.
	/// </summary>
	private bool _updating;
	/// <summary>
	/// The value last put on the screen. It starts null, so the first UpdateDisplay always
	/// refreshes the controls, even when the read value is false or 0.
	/// </summary>
	private bool? _shownAccessRegisters;
	private byte? _shownFlags;
	private MainForm _mainForm;
	private IContainer components;
	private CheckBox _checkIBit;
	private Timer _timer;
	private Button _buttonClose;
	private CheckBox _checkSBit;
	private CheckBox _checkOBit;
	private CheckBox _checkGtBit;
	private CheckBox _checkGeBit;
	private CheckBox _checkLzBit;
	private CheckBox _checkTBit;
	private CheckBox _checkDBit;
	private Button _buttonSet;
	private Button _buttonReset;
	private Label _labelHex;
	private TextBox _textHex;
	private TextBox _textDecimal;
	private Label _labelDecimal;
	private ToolStripContainer _toolStripContainer;
	private CheckBox _checkAccessRegisters;

	public FlagEditorForm(MainForm mainForm, byte group, byte index)
	{
		this._mainForm = mainForm;
		this._group = group;
		this._index = index;
		this.InitializeComponent();
		this.Icon = Resources.GetApplicationIcon();
		// The title that comes from resources is used as a format string, with the group at {0}
		// and the index at {1}.
		this.Text = string.Format(this.Text, this._group, this._index);
	}

	private void FlagEditorForm_FormClosing(object sender, FormClosingEventArgs e)
	{
		this._timer.Enabled = false;
	}

	private void FlagEditorForm_Shown(object sender, EventArgs e)
	{
		if (this._mainForm.GetConnection() != null && !this._mainForm.GetConnection().IsClosed())
		{
			this._flags = this._mainForm.GetConnection().ReadFlags(this._group, this._index);
		}
		this.UpdateDisplay();
		// The timer starts only after the first read and display, and it is stopped again in
		// FormClosing.
		this._timer.Enabled = true;
	}

	private void ButtonReset_Click(object sender, EventArgs e)
	{
		if (this._mainForm.GetConnection() == null || this._mainForm.GetConnection().IsClosed())
		{
			return;
		}
		this._mainForm.GetConnection().WriteFlags(this._group, this._index, 0);
	}

	private void CheckAccessRegisters_CheckedChanged(object sender, EventArgs e)
	{
		if (this._updating || this._mainForm.GetConnection() == null || this._mainForm.GetConnection().IsClosed())
		{
			return;
		}
		this._mainForm.GetConnection().SetAccessRegisters(this._checkAccessRegisters.Checked);
	}

	private void CheckIBit_CheckedChanged(object sender, EventArgs e)
	{
		if (this._updating || this._mainForm.GetConnection() == null || this._mainForm.GetConnection().IsClosed())
		{
			return;
		}
		// The new byte is worked out from _flags and not from the box's state. For example, if
		// _flags is 0x05 this writes 0x04. The box shows the new state only when the next tick
		// reads the byte back.
		this._mainForm.GetConnection().WriteFlags(this._group, this._index, (byte)(this._flags ^ 1));
	}

	private void CheckDBit_CheckedChanged(object sender, EventArgs e)
	{
		if (this._updating || this._mainForm.GetConnection() == null || this._mainForm.GetConnection().IsClosed())
		{
			return;
		}
		this._mainForm.GetConnection().WriteFlags(this._group, this._index, (byte)(this._flags ^ 2));
	}

	private void CheckTBit_CheckedChanged(object sender, EventArgs e)
	{
		if (this._updating || this._mainForm.GetConnection() == null || this._mainForm.GetConnection().IsClosed())
		{
			return;
		}
		this._mainForm.GetConnection().WriteFlags(this._group, this._index, (byte)(this._flags ^ 4));
	}

	private void CheckLzBit_CheckedChanged(object sender, EventArgs e)
	{
		if (this._updating || this._mainForm.GetConnection() == null || this._mainForm.GetConnection().IsClosed())
		{
			return;
		}
		this._mainForm.GetConnection().WriteFlags(this._group, this._index, (byte)(this._flags ^ 8));
	}

	private void CheckGeBit_CheckedChanged(object sender, EventArgs e)
	{
		if (this._updating || this._mainForm.GetConnection() == null || this._mainForm.GetConnection().IsClosed())
		{
			return;
		}
		this._mainForm.GetConnection().WriteFlags(this._group, this._index, (byte)(this._flags ^ 16));
	}

	private void CheckGtBit_CheckedChanged(object sender, EventArgs e)
	{
		if (this._updating || this._mainForm.GetConnection() == null || this._mainForm.GetConnection().IsClosed())
		{
			return;
		}
		this._mainForm.GetConnection().WriteFlags(this._group, this._index, (byte)(this._flags ^ 32));
	}

	private void CheckOBit_CheckedChanged(object sender, EventArgs e)
	{
		if (this._updating || this._mainForm.GetConnection() == null || this._mainForm.GetConnection().IsClosed())
		{
			return;
		}
		this._mainForm.GetConnection().WriteFlags(this._group, this._index, (byte)(this._flags ^ 64));
	}

	private void CheckSBit_CheckedChanged(object sender, EventArgs e)
	{
		if (this._updating || this._mainForm.GetConnection() == null || this._mainForm.GetConnection().IsClosed())
		{
			return;
		}
		this._mainForm.GetConnection().WriteFlags(this._group, this._index, (byte)(this._flags ^ 128));
	}

	private void ButtonSet_Click(object sender, EventArgs e)
	{
		if (this._mainForm.GetConnection() == null || this._mainForm.GetConnection().IsClosed())
		{
			return;
		}
		this._mainForm.GetConnection().WriteFlags(this._group, this._index, 255);
	}

	/// <summary>
	/// The timer is set to 75 ms in InitializeComponent. That makes this a poll, and it is the only
	/// way that writes from this form or anywhere else reach the screen.
	/// </summary>
	private void Timer_Tick(object sender, EventArgs e)
	{
		if (this._mainForm.GetConnection() != null && !this._mainForm.GetConnection().IsClosed())
		{
			this._flags = this._mainForm.GetConnection().ReadFlags(this._group, this._index);
		}
		// If the connection is closed, the display is refreshed anyway, with the last byte that
		// was read.
		this.UpdateDisplay();
	}

	private void UpdateDisplay()
	{
		if (this._updating)
		{
			return;
		}
		this._updating = true;
		try
		{
			if (this._mainForm.GetConnection() != null && !this._mainForm.GetConnection().IsClosed())
			{
				bool accessRegisters = this._mainForm.GetConnection().GetAccessRegisters();
				// Comparing a bool with a bool? is false while _shownAccessRegisters is null, so
				// the first pass always sets the box.
				if (accessRegisters != this._shownAccessRegisters)
				{
					this._checkAccessRegisters.Checked = this._mainForm.GetConnection().GetAccessRegisters();
					this._shownAccessRegisters = new bool?(this._mainForm.GetConnection().GetAccessRegisters());
				}
			}
			// The controls are rewritten only when the byte has changed. This keeps the 75 ms poll
			// from resetting the boxes on every tick. For example, 10 shows as "0x0A" and "&10",
			// and the D and Lz boxes are checked.
			if (this._flags != this._shownFlags)
			{
				this._textHex.Text = string.Format("0x{0:X2}", this._flags);
				this._textDecimal.Text = string.Format("&{0}", this._flags);
				this._checkIBit.Checked = ((this._flags & 1) != 0);
				this._checkDBit.Checked = ((this._flags & 2) != 0);
				this._checkTBit.Checked = ((this._flags & 4) != 0);
				this._checkLzBit.Checked = ((this._flags & 8) != 0);
				this._checkGeBit.Checked = ((this._flags & 16) != 0);
				this._checkGtBit.Checked = ((this._flags & 32) != 0);
				this._checkOBit.Checked = ((this._flags & 64) != 0);
				this._checkSBit.Checked = ((this._flags & 128) != 0);
				this._shownFlags = new byte?(this._flags);
			}
		}
		finally
		{
			this._updating = false;
		}
	}

	private void ButtonClose_Click(object sender, EventArgs e)
	{
		base.Close();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the controls and wires their handlers. The timer interval is 75 ms, and Close is set
	/// as the CancelButton, so Escape closes the form.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(FlagEditorForm));
		this._toolStripContainer = new ToolStripContainer();
		this._checkAccessRegisters = new CheckBox();
		this._checkIBit = new CheckBox();
		this._textDecimal = new TextBox();
		this._checkDBit = new CheckBox();
		this._labelDecimal = new Label();
		this._checkTBit = new CheckBox();
		this._textHex = new TextBox();
		this._checkLzBit = new CheckBox();
		this._buttonClose = new Button();
		this._checkSBit = new CheckBox();
		this._timer = new Timer(this.components);
		this._labelHex = new Label();
		this._checkGeBit = new CheckBox();
		this._buttonReset = new Button();
		this._checkGtBit = new CheckBox();
		this._buttonSet = new Button();
		this._checkOBit = new CheckBox();
		this._toolStripContainer.ContentPanel.SuspendLayout();
		this._toolStripContainer.SuspendLayout();
		base.SuspendLayout();
		this._toolStripContainer.BottomToolStripPanelVisible = false;
		this._toolStripContainer.ContentPanel.Controls.Add(this._checkAccessRegisters);
		this._toolStripContainer.ContentPanel.Controls.Add(this._checkIBit);
		this._toolStripContainer.ContentPanel.Controls.Add(this._textDecimal);
		this._toolStripContainer.ContentPanel.Controls.Add(this._checkDBit);
		this._toolStripContainer.ContentPanel.Controls.Add(this._labelDecimal);
		this._toolStripContainer.ContentPanel.Controls.Add(this._checkTBit);
		this._toolStripContainer.ContentPanel.Controls.Add(this._textHex);
		this._toolStripContainer.ContentPanel.Controls.Add(this._checkLzBit);
		this._toolStripContainer.ContentPanel.Controls.Add(this._labelHex);
		this._toolStripContainer.ContentPanel.Controls.Add(this._checkGeBit);
		this._toolStripContainer.ContentPanel.Controls.Add(this._buttonReset);
		this._toolStripContainer.ContentPanel.Controls.Add(this._checkGtBit);
		this._toolStripContainer.ContentPanel.Controls.Add(this._buttonSet);
		this._toolStripContainer.ContentPanel.Controls.Add(this._checkOBit);
		this._toolStripContainer.ContentPanel.Controls.Add(this._buttonClose);
		this._toolStripContainer.ContentPanel.Controls.Add(this._checkSBit);
		this._toolStripContainer.ContentPanel.RenderMode = ToolStripRenderMode.ManagerRenderMode;
		resources.ApplyResources(this._toolStripContainer.ContentPanel, "_toolStripContainer.ContentPanel");
		resources.ApplyResources(this._toolStripContainer, "_toolStripContainer");
		this._toolStripContainer.LeftToolStripPanelVisible = false;
		this._toolStripContainer.Name = "_toolStripContainer";
		this._toolStripContainer.RightToolStripPanelVisible = false;
		this._toolStripContainer.TopToolStripPanelVisible = false;
		resources.ApplyResources(this._checkAccessRegisters, "_checkAccessRegisters");
		this._checkAccessRegisters.Name = "_checkAccessRegisters";
		this._checkAccessRegisters.UseVisualStyleBackColor = true;
		this._checkAccessRegisters.CheckedChanged += this.CheckAccessRegisters_CheckedChanged;
		resources.ApplyResources(this._checkIBit, "_checkIBit");
		this._checkIBit.Name = "_checkIBit";
		this._checkIBit.UseVisualStyleBackColor = true;
		this._checkIBit.CheckedChanged += this.CheckIBit_CheckedChanged;
		resources.ApplyResources(this._textDecimal, "_textDecimal");
		this._textDecimal.Name = "_textDecimal";
		this._textDecimal.ReadOnly = true;
		resources.ApplyResources(this._checkDBit, "_checkDBit");
		this._checkDBit.Name = "_checkDBit";
		this._checkDBit.UseVisualStyleBackColor = true;
		this._checkDBit.CheckedChanged += this.CheckDBit_CheckedChanged;
		resources.ApplyResources(this._labelDecimal, "_labelDecimal");
		this._labelDecimal.BackColor = System.Drawing.Color.Transparent;
		this._labelDecimal.Name = "_labelDecimal";
		resources.ApplyResources(this._checkTBit, "_checkTBit");
		this._checkTBit.Name = "_checkTBit";
		this._checkTBit.UseVisualStyleBackColor = true;
		this._checkTBit.CheckedChanged += this.CheckTBit_CheckedChanged;
		resources.ApplyResources(this._textHex, "_textHex");
		this._textHex.Name = "_textHex";
		this._textHex.ReadOnly = true;
		resources.ApplyResources(this._checkLzBit, "_checkLzBit");
		this._checkLzBit.Name = "_checkLzBit";
		this._checkLzBit.UseVisualStyleBackColor = true;
		this._checkLzBit.CheckedChanged += this.CheckLzBit_CheckedChanged;
		resources.ApplyResources(this._labelHex, "_labelHex");
		this._labelHex.BackColor = System.Drawing.Color.Transparent;
		this._labelHex.Name = "_labelHex";
		resources.ApplyResources(this._checkGeBit, "_checkGeBit");
		this._checkGeBit.Name = "_checkGeBit";
		this._checkGeBit.UseVisualStyleBackColor = true;
		this._checkGeBit.CheckedChanged += this.CheckGeBit_CheckedChanged;
		this._buttonReset.DialogResult = DialogResult.Cancel;
		resources.ApplyResources(this._buttonReset, "_buttonReset");
		this._buttonReset.Name = "_buttonReset";
		this._buttonReset.UseVisualStyleBackColor = true;
		this._buttonReset.Click += this.ButtonReset_Click;
		resources.ApplyResources(this._checkGtBit, "_checkGtBit");
		this._checkGtBit.Name = "_checkGtBit";
		this._checkGtBit.UseVisualStyleBackColor = true;
		this._checkGtBit.CheckedChanged += this.CheckGtBit_CheckedChanged;
		this._buttonSet.DialogResult = DialogResult.Cancel;
		resources.ApplyResources(this._buttonSet, "_buttonSet");
		this._buttonSet.Name = "_buttonSet";
		this._buttonSet.UseVisualStyleBackColor = true;
		this._buttonSet.Click += this.ButtonSet_Click;
		resources.ApplyResources(this._checkOBit, "_checkOBit");
		this._checkOBit.Name = "_checkOBit";
		this._checkOBit.UseVisualStyleBackColor = true;
		this._checkOBit.CheckedChanged += this.CheckOBit_CheckedChanged;
		this._buttonClose.DialogResult = DialogResult.Cancel;
		this._buttonClose.Image = Resources.GetCloseImage();
		resources.ApplyResources(this._buttonClose, "_buttonClose");
		this._buttonClose.Name = "_buttonClose";
		this._buttonClose.UseVisualStyleBackColor = true;
		this._buttonClose.Click += this.ButtonClose_Click;
		resources.ApplyResources(this._checkSBit, "_checkSBit");
		this._checkSBit.Name = "_checkSBit";
		this._checkSBit.UseVisualStyleBackColor = true;
		this._checkSBit.CheckedChanged += this.CheckSBit_CheckedChanged;
		this._timer.Interval = 75;
		this._timer.Tick += this.Timer_Tick;
		resources.ApplyResources(this, "$this");
		base.AutoScaleMode = AutoScaleMode.Font;
		base.CancelButton = this._buttonClose;
		base.Controls.Add(this._toolStripContainer);
		this.DoubleBuffered = true;
		base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "RegisterForm";
		base.ShowIcon = false;
		base.SizeGripStyle = SizeGripStyle.Hide;
		base.FormClosing += this.FlagEditorForm_FormClosing;
		base.Shown += this.FlagEditorForm_Shown;
		this._toolStripContainer.ContentPanel.ResumeLayout(false);
		this._toolStripContainer.ContentPanel.PerformLayout();
		this._toolStripContainer.ResumeLayout(false);
		this._toolStripContainer.PerformLayout();
		base.ResumeLayout(false);
	}
}

#region Using
using System;
using System.ComponentModel;
using System.Windows.Forms;
#endregion

/// <summary>
/// Picks a library entry by name. Index 0 is a placeholder that cannot be confirmed; after OK the
/// name comes from GetSelectedItem, and IsCancelled tells whether the alternative link closed the
/// dialog.
/// </summary>
internal sealed class ItemPickerForm2 : Form
{
  #region Private Fields
  private string hostName;
  private bool portSelection;
  private SampleLibrary library;


  private System.ComponentModel.IContainer components;
  private System.Windows.Forms.ToolStripContainer toolStripContainer1;
  private System.Windows.Forms.Button okButton;
  private System.Windows.Forms.Label promptLabel;
  private System.Windows.Forms.ComboBox itemComboBox;
  private System.Windows.Forms.LinkLabel alternativeLinkLabel;
  #endregion

  public ItemPickerForm2(SampleLibrary service)
  {
    if (service == null)
    {
      throw new ArgumentNullException("service");
    }

    this.library = service;

    this.InitializeComponents();




    this.Icon = AppIcons.ffa();

    this.DialogResult = DialogResult.Cancel;


    // Replaces the DropDownList style set in InitializeComponents so a name can be typed; the
    // Validating handler then resolves the typed text to an item.
    this.itemComboBox.DropDownStyle = ComboBoxStyle.DropDown;
    this.itemComboBox.Items.Clear();
    // The handlers below rely on the placeholder being at index 0.
    this.itemComboBox.Items.Add("(lokal)");
    this.itemComboBox.Items.AddRange(this.library.GetAllNames().ToArray());
    // Moving from -1 to 0 raises SelectedIndexChanged, which disables OK until a real entry is
    // chosen.
    this.itemComboBox.SelectedIndex = 0;
  }

  /// <summary>
  /// Null unless the dialog was closed with OK.
  /// </summary>
  public string GetSelectedItem()
  {
    return this.hostName;
  }
  /// <summary>
  /// Both the link and a plain close leave the result Cancel, so this flag is the only way to tell
  /// them apart.
  /// </summary>
  public bool IsCancelled()
  {
    return this.portSelection;
  }

  /// <summary>
  /// Verarbeitet das Click-Ereignis des Button-Steuerelementes.
  /// </summary>
  private void OkButton_Click(object sender, EventArgs e)
  {
    // Reads the list item rather than the typed text, so a prefix resolved during validation
    // yields the full entry name.
    this.hostName = (string)this.itemComboBox.SelectedItem;
    this.DialogResult = System.Windows.Forms.DialogResult.OK;
    this.Close();
  }

  /// <summary>
  /// Verarbeitet das Validating-Ereignis des ComboBox-Steuerelementes.
  /// </summary>
  private void ItemComboBox_Validating(object sender, CancelEventArgs e)
  {
    ComboBox sendingBox = (ComboBox)sender;

    // With no items there is nothing to match against, and any text passes.
    if (sendingBox.Items.Count > 0)
    {
      // Empty text or the placeholder text reverts to the placeholder, which also disables OK.
      if ((sendingBox.Text.Equals(String.Empty)) || (sendingBox.Text.Equals(
          sendingBox.Items[0])))
      {
        sendingBox.SelectedIndex = 0;
        return;
      }
      // FindString is a case-insensitive prefix match returning the first hit, e.g. "ki" picks
      // "Kick" if it is listed before "Kitchen".
      int index = sendingBox.FindString(sendingBox.Text);
      // 0 would select the placeholder and -1 means no match; both cancel validation and keep
      // focus in the box.
      if (index > 0)
      {
        sendingBox.SelectedIndex = index;
      }
      else
      {
        e.Cancel = true;
      }
    }
  }

  private void ItemComboBox_SelectedIndexChanged(object sender, EventArgs e)
  {
    ComboBox sendingBox = (ComboBox)sender;
    // OK is enabled for every entry except the placeholder.
    this.okButton.Enabled = !(sendingBox.SelectedIndex == 0);
  }

  private void AlternativeLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
  {
    // Set before closing so the caller can read it once ShowDialog returns.
    this.portSelection = true;
    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    this.Close();
  }

  protected override void Dispose(bool isDisposing)
  {
    if (isDisposing && this.components != null)
    {
      this.components.Dispose();
    }
    base.Dispose(isDisposing);
  }

  private void InitializeComponents()
  {
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemPickerForm2));
    this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
    this.alternativeLinkLabel = new System.Windows.Forms.LinkLabel();
    this.okButton = new System.Windows.Forms.Button();
    this.promptLabel = new System.Windows.Forms.Label();
    this.itemComboBox = new System.Windows.Forms.ComboBox();
    this.toolStripContainer1.ContentPanel.SuspendLayout();
    this.toolStripContainer1.SuspendLayout();
    this.SuspendLayout();
    // 
    // toolStripContainer1
    // 
    resources.ApplyResources(this.toolStripContainer1, "toolStripContainer1");
    // 
    // toolStripContainer1.BottomToolStripPanel
    // 
    resources.ApplyResources(this.toolStripContainer1.BottomToolStripPanel, "toolStripContainer1.BottomToolStripPanel");
    this.toolStripContainer1.BottomToolStripPanelVisible = false;
    // 
    // toolStripContainer1.ContentPanel
    // 
    resources.ApplyResources(this.toolStripContainer1.ContentPanel, "toolStripContainer1.ContentPanel");
    this.toolStripContainer1.ContentPanel.Controls.Add(this.alternativeLinkLabel);
    this.toolStripContainer1.ContentPanel.Controls.Add(this.okButton);
    this.toolStripContainer1.ContentPanel.Controls.Add(this.promptLabel);
    this.toolStripContainer1.ContentPanel.Controls.Add(this.itemComboBox);
    this.toolStripContainer1.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
    // 
    // toolStripContainer1.LeftToolStripPanel
    // 
    resources.ApplyResources(this.toolStripContainer1.LeftToolStripPanel, "toolStripContainer1.LeftToolStripPanel");
    this.toolStripContainer1.LeftToolStripPanelVisible = false;
    this.toolStripContainer1.Name = "toolStripContainer1";
    // 
    // toolStripContainer1.RightToolStripPanel
    // 
    resources.ApplyResources(this.toolStripContainer1.RightToolStripPanel, "toolStripContainer1.RightToolStripPanel");
    this.toolStripContainer1.RightToolStripPanelVisible = false;
    // 
    // toolStripContainer1.TopToolStripPanel
    // 
    resources.ApplyResources(this.toolStripContainer1.TopToolStripPanel, "toolStripContainer1.TopToolStripPanel");
    this.toolStripContainer1.TopToolStripPanelVisible = false;
    // 
    // toolStripProgressBar1
    // 
    resources.ApplyResources(this.alternativeLinkLabel, "toolStripProgressBar1");
    this.alternativeLinkLabel.BackColor = System.Drawing.Color.Transparent;
    this.alternativeLinkLabel.Name = "toolStripProgressBar1";
    this.alternativeLinkLabel.TabStop = true;
    this.alternativeLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AlternativeLinkLabel_LinkClicked);
    // 
    // okButton
    // 
    resources.ApplyResources(this.okButton, "okButton");
    this.okButton.Name = "okButton";
    this.okButton.UseVisualStyleBackColor = true;
    this.okButton.Click += new System.EventHandler(this.OkButton_Click);
    // 
    // label1
    // 
    resources.ApplyResources(this.promptLabel, "label1");
    this.promptLabel.BackColor = System.Drawing.Color.Transparent;
    this.promptLabel.Name = "label1";
    // 
    // comboBox1
    // 
    resources.ApplyResources(this.itemComboBox, "comboBox1");
    // The constructor overrides this style with DropDown.
    this.itemComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.itemComboBox.DropDownWidth = 304;
    this.itemComboBox.FormattingEnabled = true;
    this.itemComboBox.Name = "comboBox1";
    this.itemComboBox.SelectedIndexChanged += new System.EventHandler(this.ItemComboBox_SelectedIndexChanged);
    this.itemComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.ItemComboBox_Validating);
    // 
    // RemoteSyncORLocalSyncForm
    // 
    this.AcceptButton = this.okButton;
    resources.ApplyResources(this, "$this");
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.Controls.Add(this.toolStripContainer1);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "RemoteSyncORLocalSyncForm";
    this.ShowIcon = false;
    this.ShowInTaskbar = false;
    this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
    this.toolStripContainer1.ContentPanel.ResumeLayout(false);
    this.toolStripContainer1.ContentPanel.PerformLayout();
    this.toolStripContainer1.ResumeLayout(false);
    this.toolStripContainer1.PerformLayout();
    this.ResumeLayout(false);

  }
}

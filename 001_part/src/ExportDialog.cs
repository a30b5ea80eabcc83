#region Using
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using ObveZa.Sound.Audio;
#endregion

/// <summary>
/// Resamples the track's wave container into the chosen format and adds the result to the library
/// under the typed name; the dialog closes with OK only after the library accepts it.
/// </summary>
internal sealed class ExportDialog : Form
{
  #region Private Fields
  private AudioTrack audioWave;
  private SampleLibrary soundService;
  private System.ComponentModel.IContainer components;
  private ToolStripContainer toolStripContainer;
  private Button exportButton;
  private Label bitsLabel;
  private ComboBox bitsComboBox;
  private Label channelsLabel;
  private ComboBox channelsComboBox;
  private Label sampleRateLabel;
  private ComboBox sampleRateComboBox;
  private TextBox fileNameTextBox;
  private Label fileNameLabel;
  #endregion

  public ExportDialog(SampleLibrary service, AudioTrack audio)
  {
    if (service == null)
    {
      throw new ArgumentNullException("service");
    }
    if (audio == null)
    {
      throw new ArgumentNullException("audioWave");
    }

    this.soundService = service;
    this.audioWave = audio;

    this.InitializeComponent();

    this.Icon = AppIcons.ffa();

    // SelectedItem on a DropDownList only takes a value equal to one of the items, so the channel
    // count becomes the selection only if its string matches one exactly.
    this.channelsComboBox.SelectedItem = this.audioWave.GetWaveContainer().Channels.ToString();
    // The sample-rate box is not a DropDownList, so its text may hold any typed rate; it is parsed
    // only on export.
    this.sampleRateComboBox.Text = "44100";

    this.bitsComboBox.SelectedItem = this.audioWave.GetWaveContainer().Definition == 8 ? "8 Bit" : "16 Bit";

    string fileName = Path.GetFileNameWithoutExtension(this.audioWave.GetName());
    this.fileNameTextBox.Text = string.Format("{0}.Copy", fileName);
    // Selects only the base name so typing replaces it and keeps the suffix, e.g. "Kick.wav" shows
    // "Kick.Copy" with "Kick" selected.
    this.fileNameTextBox.Select(0, fileName.Length);

    // Closing through the frame reports Cancel; only a successful export sets OK.
    this.DialogResult = DialogResult.Cancel;
  }

  private void ExportButton_Click(object sender, EventArgs e)
  {
    RiffWaveContainer result = null;

    // 目标文件名.
    string dstName = null;
    try
    {
      // Drops any directory part, and throws on invalid path characters, which shows a message and
      // aborts the export.
      dstName = Path.GetFileName(this.fileNameTextBox.Text); ;
    }
    catch
    {
      MessageBox.Show(this, AppIcons.fff(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
      return;
    }


    try
    {
      // "8 Bit" maps to unsigned samples and every other choice to signed ones.
      RiffWaveContainer resample = this.audioWave.GetWaveContainer().Resample
        (
          (string)this.bitsComboBox.SelectedItem == "8 Bit" ? Encodings.Unsigned : Encodings.Signed,
          int.Parse((string)this.channelsComboBox.SelectedItem),
          int.Parse(this.sampleRateComboBox.Text),
          100
        );

      result = resample;


      // Parse, resample and library failures all land in the catch below, which keeps the dialog
      // open for another try.
      this.soundService.AddSampleDetailed(null, dstName, result, this.audioWave.GetVolume(), this.audioWave.IsLocked(), null);
      this.DialogResult = DialogResult.OK;
      this.Close();
    }
    catch (Exception a)
    {
      MessageBox.Show(this, a.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
    }
  }

  protected override void Dispose(bool isDisposing)
  {
    if (isDisposing && this.components != null)
    {
      this.components.Dispose();
    }
    base.Dispose(isDisposing);
  }

  private void InitializeComponent()
  {
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportDialog));
    this.toolStripContainer = new System.Windows.Forms.ToolStripContainer();
    this.fileNameTextBox = new System.Windows.Forms.TextBox();
    this.fileNameLabel = new System.Windows.Forms.Label();
    this.exportButton = new System.Windows.Forms.Button();
    this.bitsLabel = new System.Windows.Forms.Label();
    this.bitsComboBox = new System.Windows.Forms.ComboBox();
    this.channelsLabel = new System.Windows.Forms.Label();
    this.channelsComboBox = new System.Windows.Forms.ComboBox();
    this.sampleRateLabel = new System.Windows.Forms.Label();
    this.sampleRateComboBox = new System.Windows.Forms.ComboBox();
    this.toolStripContainer.ContentPanel.SuspendLayout();
    this.toolStripContainer.SuspendLayout();
    this.SuspendLayout();

    resources.ApplyResources(this.toolStripContainer, "toolStripContainer1");
    resources.ApplyResources(this.toolStripContainer.BottomToolStripPanel, "toolStripContainer1.BottomToolStripPanel");
    this.toolStripContainer.BottomToolStripPanelVisible = false;
    resources.ApplyResources(this.toolStripContainer.ContentPanel, "toolStripContainer1.ContentPanel");
    this.toolStripContainer.ContentPanel.Controls.Add(this.fileNameTextBox);
    this.toolStripContainer.ContentPanel.Controls.Add(this.fileNameLabel);
    this.toolStripContainer.ContentPanel.Controls.Add(this.exportButton);
    this.toolStripContainer.ContentPanel.Controls.Add(this.bitsLabel);
    this.toolStripContainer.ContentPanel.Controls.Add(this.bitsComboBox);
    this.toolStripContainer.ContentPanel.Controls.Add(this.channelsLabel);
    this.toolStripContainer.ContentPanel.Controls.Add(this.channelsComboBox);
    this.toolStripContainer.ContentPanel.Controls.Add(this.sampleRateLabel);
    this.toolStripContainer.ContentPanel.Controls.Add(this.sampleRateComboBox);
    this.toolStripContainer.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
    resources.ApplyResources(this.toolStripContainer.LeftToolStripPanel, "toolStripContainer1.LeftToolStripPanel");
    this.toolStripContainer.LeftToolStripPanelVisible = false;
    this.toolStripContainer.Name = "toolStripContainer1";
    resources.ApplyResources(this.toolStripContainer.RightToolStripPanel, "toolStripContainer1.RightToolStripPanel");
    this.toolStripContainer.RightToolStripPanelVisible = false;
    resources.ApplyResources(this.toolStripContainer.TopToolStripPanel, "toolStripContainer1.TopToolStripPanel");
    this.toolStripContainer.TopToolStripPanelVisible = false;

    resources.ApplyResources(this.fileNameTextBox, "fcn");
    this.fileNameTextBox.Name = "fcn";

    resources.ApplyResources(this.fileNameLabel, "fco");
    this.fileNameLabel.BackColor = System.Drawing.Color.Transparent;
    this.fileNameLabel.Name = "fco";

    resources.ApplyResources(this.exportButton, "fcg");
    this.exportButton.Name = "fcg";
    this.exportButton.UseVisualStyleBackColor = true;
    this.exportButton.Click += new System.EventHandler(this.ExportButton_Click);

    resources.ApplyResources(this.bitsLabel, "fch");
    this.bitsLabel.BackColor = System.Drawing.Color.Transparent;
    this.bitsLabel.Name = "fch";

    resources.ApplyResources(this.bitsComboBox, "fci");
    this.bitsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.bitsComboBox.FormattingEnabled = true;
    this.bitsComboBox.Items.AddRange(new object[] {
            resources.GetString("fci.Items"),
            resources.GetString("fci.Items1")});
    this.bitsComboBox.Name = "fci";

    resources.ApplyResources(this.channelsLabel, "fcj");
    this.channelsLabel.BackColor = System.Drawing.Color.Transparent;
    this.channelsLabel.Name = "fcj";

    resources.ApplyResources(this.channelsComboBox, "fck");
    this.channelsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.channelsComboBox.FormattingEnabled = true;
    this.channelsComboBox.Items.AddRange(new object[] {
            resources.GetString("fck.Items"),
            resources.GetString("fck.Items1")});
    this.channelsComboBox.Name = "fck";

    resources.ApplyResources(this.sampleRateLabel, "fcl");
    this.sampleRateLabel.BackColor = System.Drawing.Color.Transparent;
    this.sampleRateLabel.Name = "fcl";

    resources.ApplyResources(this.sampleRateComboBox, "fcm");
    this.sampleRateComboBox.FormattingEnabled = true;
    this.sampleRateComboBox.Items.AddRange(new object[] {
            resources.GetString("fcm.Items"),
            resources.GetString("fcm.Items1"),
            resources.GetString("fcm.Items2"),
            resources.GetString("fcm.Items3"),
            resources.GetString("fcm.Items4"),
            resources.GetString("fcm.Items5"),
            resources.GetString("fcm.Items6")});
    this.sampleRateComboBox.Name = "fcm";

    this.AcceptButton = this.exportButton;
    resources.ApplyResources(this, "$this");
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.Controls.Add(this.toolStripContainer);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "ResampleForm";
    this.ShowIcon = false;
    this.ShowInTaskbar = false;
    this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
    this.toolStripContainer.ContentPanel.ResumeLayout(false);
    this.toolStripContainer.ContentPanel.PerformLayout();
    this.toolStripContainer.ResumeLayout(false);
    this.toolStripContainer.PerformLayout();
    this.ResumeLayout(false);

  }
}

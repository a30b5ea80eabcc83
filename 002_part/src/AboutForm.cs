/// <summary>
/// Shows a fixed, non-resizable dialog with a logo, a description and a version line in a status
/// strip. The constructor builds the controls, then fills in the version, and Escape closes the
/// form because KeyPreview routes keys to it first.
/// </summary>
internal sealed class AboutForm : System.Windows.Forms.Form {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ToolStripContainer toolStripContainer;
    private System.Windows.Forms.StatusStrip statusStrip;
    private System.Windows.Forms.ToolStripStatusLabel versionLabel;
    private System.Windows.Forms.Label descriptionLabel;
    private System.Windows.Forms.PictureBox logoPictureBox;
    public AboutForm() {
        InitializeComponent();
        Icon = AppResources.AppIcon;
        System.Version version = System.Reflection.Assembly.GetCallingAssembly().GetName().Version;
        versionLabel.Text = string.Format(versionLabel.Text, version.Major, version.Minor);
    }
    private void AboutForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        if (e.KeyCode == System.Windows.Forms.Keys.Escape) {
            Close();
        }
    }
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
        toolStripContainer = new System.Windows.Forms.ToolStripContainer();
        statusStrip = new System.Windows.Forms.StatusStrip();
        versionLabel = new System.Windows.Forms.ToolStripStatusLabel();
        descriptionLabel = new System.Windows.Forms.Label();
        logoPictureBox = new System.Windows.Forms.PictureBox();
        toolStripContainer.BottomToolStripPanel.SuspendLayout();
        toolStripContainer.ContentPanel.SuspendLayout();
        toolStripContainer.SuspendLayout();
        statusStrip.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)logoPictureBox).BeginInit();
        this.SuspendLayout();
        resources.ApplyResources(toolStripContainer, StringLookup.GetString(2044096500));
        resources.ApplyResources(toolStripContainer.BottomToolStripPanel, StringLookup.GetString(2044096467));
        toolStripContainer.BottomToolStripPanel.Controls.Add(statusStrip);
        resources.ApplyResources(toolStripContainer.ContentPanel, StringLookup.GetString(2044096269));
        toolStripContainer.ContentPanel.Controls.Add(descriptionLabel);
        toolStripContainer.ContentPanel.Controls.Add(logoPictureBox);
        toolStripContainer.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
        resources.ApplyResources(toolStripContainer.LeftToolStripPanel, StringLookup.GetString(2044096359));
        toolStripContainer.LeftToolStripPanelVisible = false;
        toolStripContainer.Name = StringLookup.GetString(2044096500);
        resources.ApplyResources(toolStripContainer.RightToolStripPanel, StringLookup.GetString(2044096339));
        toolStripContainer.RightToolStripPanelVisible = false;
        resources.ApplyResources(toolStripContainer.TopToolStripPanel, StringLookup.GetString(2044096142));
        toolStripContainer.TopToolStripPanelVisible = false;
        resources.ApplyResources(statusStrip, StringLookup.GetString(2044096251));
        statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{versionLabel});
        statusStrip.Name = StringLookup.GetString(2044096251);
        statusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
        statusStrip.SizingGrip = false;
        resources.ApplyResources(versionLabel, StringLookup.GetString(2044096201));
        versionLabel.Name = StringLookup.GetString(2044096201);
        resources.ApplyResources(descriptionLabel, StringLookup.GetString(2044096047));
        descriptionLabel.BackColor = System.Drawing.Color.Transparent;
        descriptionLabel.Name = StringLookup.GetString(2044096047);
        resources.ApplyResources(logoPictureBox, StringLookup.GetString(2044096060));
        logoPictureBox.BackColor = System.Drawing.Color.Transparent;
        logoPictureBox.Image = AppResources.Logo;
        logoPictureBox.Name = StringLookup.GetString(2044096060);
        logoPictureBox.TabStop = false;
        resources.ApplyResources(this, StringLookup.GetString(2044096007));
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(toolStripContainer);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        this.Name = StringLookup.GetString(2044096019);
        ShowIcon = false;
        ShowInTaskbar = false;
        SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(AboutForm_KeyDown);
        toolStripContainer.BottomToolStripPanel.ResumeLayout(false);
        toolStripContainer.BottomToolStripPanel.PerformLayout();
        toolStripContainer.ContentPanel.ResumeLayout(false);
        toolStripContainer.ResumeLayout(false);
        toolStripContainer.PerformLayout();
        statusStrip.ResumeLayout(false);
        statusStrip.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)logoPictureBox).EndInit();
        this.ResumeLayout(false);
    }
}

using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

sealed class AboutForm : Form
{
    private IContainer components;
    private ToolStripContainer toolStripContainer;
    private StatusStrip statusStrip;
    private ToolStripStatusLabel versionLabel;
    private Label descriptionLabel;
    private PictureBox logoPictureBox;

    public AboutForm()
    {
        InitializeComponent();
        Icon = AppIcons.ffa();
        Text = string.Format(Text, ((AssemblyTitleAttribute)System.Attribute.GetCustomAttribute(Assembly.GetCallingAssembly(), typeof(AssemblyTitleAttribute))).Title);
        Version version = Assembly.GetCallingAssembly().GetName().Version;
        versionLabel.Text = string.Format(versionLabel.Text, version.Major, version.Minor);
    }

    /// <summary>
    /// KeyPreview is set, so Escape closes the dialog even while a child control has focus.
    /// </summary>
    private void OnFormKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
        {
            Close();
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(AboutForm));
        toolStripContainer = new ToolStripContainer();
        statusStrip = new StatusStrip();
        versionLabel = new ToolStripStatusLabel();
        descriptionLabel = new Label();
        logoPictureBox = new PictureBox();
        toolStripContainer.BottomToolStripPanel.SuspendLayout();
        toolStripContainer.ContentPanel.SuspendLayout();
        toolStripContainer.SuspendLayout();
        statusStrip.SuspendLayout();
        ((ISupportInitialize)logoPictureBox).BeginInit();
        SuspendLayout();
        resources.ApplyResources(toolStripContainer, y.wy(126137339));
        resources.ApplyResources(toolStripContainer.BottomToolStripPanel, y.wy(126137298));
        toolStripContainer.BottomToolStripPanel.Controls.Add(statusStrip);
        resources.ApplyResources(toolStripContainer.ContentPanel, y.wy(126137216));
        toolStripContainer.ContentPanel.Controls.Add(descriptionLabel);
        toolStripContainer.ContentPanel.Controls.Add(logoPictureBox);
        toolStripContainer.ContentPanel.RenderMode = ToolStripRenderMode.ManagerRenderMode;
        resources.ApplyResources(toolStripContainer.LeftToolStripPanel, y.wy(126137190));
        toolStripContainer.LeftToolStripPanelVisible = false;
        toolStripContainer.Name = y.wy(126137339);
        resources.ApplyResources(toolStripContainer.RightToolStripPanel, y.wy(126137170));
        toolStripContainer.RightToolStripPanelVisible = false;
        resources.ApplyResources(toolStripContainer.TopToolStripPanel, y.wy(126137089));
        toolStripContainer.TopToolStripPanelVisible = false;
        resources.ApplyResources(statusStrip, y.wy(126137066));
        statusStrip.Items.AddRange(new ToolStripItem[] { versionLabel });
        statusStrip.Name = y.wy(126137066);
        statusStrip.RenderMode = ToolStripRenderMode.ManagerRenderMode;
        statusStrip.SizingGrip = false;
        resources.ApplyResources(versionLabel, y.wy(126137084));
        versionLabel.Name = y.wy(126137084);
        resources.ApplyResources(descriptionLabel, y.wy(126137054));
        descriptionLabel.BackColor = Color.Transparent;
        descriptionLabel.Name = y.wy(126137054);
        resources.ApplyResources(logoPictureBox, y.wy(126137011));
        logoPictureBox.BackColor = Color.Transparent;
        logoPictureBox.Image = (Image)AppIcons.dgi();
        logoPictureBox.Name = y.wy(126137011);
        logoPictureBox.TabStop = false;
        resources.ApplyResources(this, y.wy(126136966));
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(toolStripContainer);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = y.wy(126136978);
        ShowIcon = false;
        ShowInTaskbar = false;
        SizeGripStyle = SizeGripStyle.Hide;
        KeyDown += new KeyEventHandler(OnFormKeyDown);
        toolStripContainer.BottomToolStripPanel.ResumeLayout(false);
        toolStripContainer.BottomToolStripPanel.PerformLayout();
        toolStripContainer.ContentPanel.ResumeLayout(false);
        toolStripContainer.ResumeLayout(false);
        toolStripContainer.PerformLayout();
        statusStrip.ResumeLayout(false);
        statusStrip.PerformLayout();
        ((ISupportInitialize)logoPictureBox).EndInit();
        ResumeLayout(false);
    }
}

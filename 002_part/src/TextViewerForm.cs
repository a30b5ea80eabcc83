/*
 * Shows given text in a read-only RichTextBox inside a fixed-size dialog that the Escape key
 * closes.
 */
using System.ComponentModel;
using System.Windows.Forms;

internal sealed class TextViewerForm : Form
{
    private IContainer components;
    private ToolStripContainer toolStripContainer;
    private RichTextBox textBox;

    public TextViewerForm(string text)
    {
        InitializeComponent();
        Icon = AppResources.AppIcon;
        textBox.Text = text;
    }

    /// <summary>
    /// KeyPreview lets the form see this key before the focused text box does, so Escape works even
    /// while the box has focus.
    /// </summary>
    private void TextViewerForm_KeyDown(object sender, KeyEventArgs e)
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
        ComponentResourceManager resources = new ComponentResourceManager(typeof(TextViewerForm));
        toolStripContainer = new ToolStripContainer();
        textBox = new RichTextBox();
        toolStripContainer.ContentPanel.SuspendLayout();
        toolStripContainer.SuspendLayout();
        SuspendLayout();
        toolStripContainer.BottomToolStripPanelVisible = false;
        toolStripContainer.ContentPanel.Controls.Add(textBox);
        toolStripContainer.ContentPanel.RenderMode = ToolStripRenderMode.ManagerRenderMode;
        resources.ApplyResources(toolStripContainer.ContentPanel, StringLookup.ayo(2044096269));
        resources.ApplyResources(toolStripContainer, StringLookup.ayo(2044096500));
        toolStripContainer.LeftToolStripPanelVisible = false;
        toolStripContainer.Name = StringLookup.ayo(2044096500);
        toolStripContainer.RightToolStripPanelVisible = false;
        toolStripContainer.TopToolStripPanelVisible = false;
        resources.ApplyResources(textBox, StringLookup.ayo(2044096093));
        textBox.Name = StringLookup.ayo(2044096093);
        textBox.ReadOnly = true;
        resources.ApplyResources(this, StringLookup.ayo(2044096007));
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(toolStripContainer);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringLookup.ayo(2044094895);
        ShowIcon = false;
        ShowInTaskbar = false;
        SizeGripStyle = SizeGripStyle.Hide;
        KeyDown += new KeyEventHandler(TextViewerForm_KeyDown);
        toolStripContainer.ContentPanel.ResumeLayout(false);
        toolStripContainer.ResumeLayout(false);
        toolStripContainer.PerformLayout();
        ResumeLayout(false);
    }
}

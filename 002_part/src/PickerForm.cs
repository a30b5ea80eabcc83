/*
 * Modal picker that lists an entry's key/value pairs in two columns. Double-clicking a row stores
 * that row's second column, sets OK and closes the form, and the caller reads the result
 * afterwards through GetSelectedValue. Escape closes the form without setting OK, so the stored
 * value stays null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

internal sealed class PickerForm : Form
{
    private string selectedValue;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ToolStripContainer toolStripContainer1;
    private StatusStrip statusStrip1;
    private ToolStripStatusLabel toolStripStatusLabel1;
    private ListView listView1;
    private ColumnHeader columnHeader1;
    private ColumnHeader columnHeader2;
    public PickerForm(HexUploadForm.HexImageEntry entry)
    {
        InitializeComponent();

        foreach (KeyValuePair<string, string> kv in entry.Entries)
            listView1.Items.Add(new ListViewItem(new[] { kv.Key, kv.Value }));

        // The name gets its own row only when it is present; the list sorts descending by first
        // column, so that row need not end up last.
        if (entry.Name != null)
            listView1.Items.Add(new ListViewItem(new[] { StringDecoder.alo(215137487), entry.Name }));
    }

    public string GetSelectedValue()
    {
        return selectedValue;
    }

    private void PickerForm_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
            Close();
    }

    private void listView1_DoubleClick(object sender, EventArgs e)
    {
        if (listView1.SelectedItems.Count > 0)
        {
            // SubItems[1] is the value half of the pair; MultiSelect is off, so index 0 is the
            // only selected row.
            selectedValue = listView1.SelectedItems[0].SubItems[1].Text;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        var resources = new global::System.ComponentModel.ComponentResourceManager(typeof(PickerForm));
        this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
        this.statusStrip1 = new System.Windows.Forms.StatusStrip();
        this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
        this.listView1 = new System.Windows.Forms.ListView();
        this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
        this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
        this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
        this.toolStripContainer1.ContentPanel.SuspendLayout();
        this.toolStripContainer1.SuspendLayout();
        this.statusStrip1.SuspendLayout();
        this.SuspendLayout();
        // toolStripContainer1
        // toolStripContainer1.BottomToolStripPanel
        this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.statusStrip1);
        // toolStripContainer1.ContentPanel
        this.toolStripContainer1.ContentPanel.Controls.Add(this.listView1);
        this.toolStripContainer1.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
        resources.ApplyResources(this.toolStripContainer1.ContentPanel, "toolStripContainer1.ContentPanel");
        resources.ApplyResources(this.toolStripContainer1, "toolStripContainer1");
        this.toolStripContainer1.LeftToolStripPanelVisible = false;
        this.toolStripContainer1.Name = "toolStripContainer1";
        this.toolStripContainer1.RightToolStripPanelVisible = false;
        this.toolStripContainer1.TopToolStripPanelVisible = false;
        // statusStrip1
        resources.ApplyResources(this.statusStrip1, "statusStrip1");
        this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.toolStripStatusLabel1});
        this.statusStrip1.Name = "statusStrip1";
        this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
        this.statusStrip1.SizingGrip = false;
        // toolStripStatusLabel1
        this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
        resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
        // listView1
        resources.ApplyResources(this.listView1, "listView1");
        this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this.columnHeader1,
        this.columnHeader2});
        this.listView1.FullRowSelect = true;
        this.listView1.GridLines = true;
        this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
        this.listView1.HideSelection = false;
        this.listView1.MultiSelect = false;
        this.listView1.Name = "listView1";
        this.listView1.Sorting = System.Windows.Forms.SortOrder.Descending;
        this.listView1.UseCompatibleStateImageBehavior = false;
        this.listView1.View = System.Windows.Forms.View.Details;
        this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
        // columnHeader1
        resources.ApplyResources(this.columnHeader1, "columnHeader1");
        // columnHeader2
        resources.ApplyResources(this.columnHeader2, "columnHeader2");
        // FrmSelectVersion
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.toolStripContainer1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "FrmSelectVersion";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PickerForm_KeyDown);
        this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
        this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
        this.toolStripContainer1.ContentPanel.ResumeLayout(false);
        this.toolStripContainer1.ResumeLayout(false);
        this.toolStripContainer1.PerformLayout();
        this.statusStrip1.ResumeLayout(false);
        this.statusStrip1.PerformLayout();
        this.ResumeLayout(false);
    }
}

/*
 * Dialog that lists a sample library's entries with check boxes and file-type icons, and hands
 * back the checked tracks once OK is pressed. The list's ItemChecked handler keeps the select-all
 * box in step, while the box's change handler checks or unchecks every item. The _suppressToggle
 * flag stops the first handler's update of the box from being read as a user click by the second.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#pragma warning disable 1591

internal sealed class ItemPickerForm : Form {
    private bool _suppressToggle;
    private List<AudioTrack> _checked;
    private SampleLibrary _library;
    private IContainer components;

    public ItemPickerForm(SampleLibrary library) {
        if(library == null) {
            throw new ArgumentNullException(nameof(library));
        }
        _library = library;
        InitializeComponent();
        this.Icon = AppIcons.ffa();
        var os = Environment.OSVersion;
        // The custom sorter is installed only on Windows NT 5.1 or later; elsewhere the list gets
        // no sorter.
        if(os.Platform == PlatformID.Win32NT && os.Version >= new Version(5, 1)) {
            fileListView.ListViewItemSorter = new SafeStringComparer();
        }
        foreach(AudioTrack track in _library.GetEntries().Values) {
            // Entries whose HasParent() is true are not listed.
            if(!track.HasParent()) {
                var item = new ListViewItem(track.GetName());
                item.Tag = track;
                AddFileIcon(track.GetDisplayName(), item);
                fileListView.Items.Add(item);
            }
        }
    }

    /// <summary>
    /// Stays null unless OnAccept ran, for example when the form is closed another way.
    /// </summary>
    public List<AudioTrack> CheckedFiles() => _checked;

    private void OnAccept(object sender, EventArgs e) {
        _checked = new List<AudioTrack>(fileListView.CheckedItems.Count);
        foreach(ListViewItem item in fileListView.CheckedItems) {
            _checked.Add((AudioTrack)item.Tag);
        }
        this.DialogResult = DialogResult.OK;
        this.Close();
    }

    private void OnItemChecked(object sender, ItemCheckedEventArgs e) {
        _suppressToggle = true;
        selectAllCheckBox.Checked = fileListView.Items.Count > 0 && fileListView.CheckedItems.Count == fileListView.Items.Count;
        _suppressToggle = false;
    }

    private void OnSelectAllChanged(object sender, EventArgs e) {
        if(!_suppressToggle) {
            // The condition amounts to "not every item is checked": with 0 of 3 or 2 of 3 checked,
            // all get checked; only at 3 of 3 are all unchecked.
            if((fileListView.CheckedItems.Count > 0 && fileListView.CheckedItems.Count != fileListView.Items.Count) || fileListView.CheckedItems.Count == 0) {
                foreach(ListViewItem item in fileListView.Items) {
                    item.Checked = true;
                }
            }
            else {
                foreach(ListViewItem item in fileListView.Items) {
                    item.Checked = false;
                }
            }
        }
    }

    private void AddFileIcon(string fileName, ListViewItem item) {
        string extension = null;
        try {
            extension = System.IO.Path.GetExtension(fileName);
            // Images are keyed by extension, so each extension's icon is loaded once and shared by
            // its items; any exception is swallowed and the item simply shows no icon.
            if(!iconImageList.Images.ContainsKey(extension)) {
                iconImageList.Images.Add(extension, FileIconLoader.LoadSmallIcon(extension));
            }
            item.ImageKey = extension;
        }
        catch {
        }
    }

    protected override void Dispose(bool disposing) {
        if(disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemPickerForm));
        this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
        this.selectAllCheckBox = new System.Windows.Forms.CheckBox();
        this.fileListView = new FileListView();
        this.iconImageList = new System.Windows.Forms.ImageList(this.components);
        this.okButton = new System.Windows.Forms.Button();
        this.toolStripContainer1.ContentPanel.SuspendLayout();
        this.toolStripContainer1.SuspendLayout();
        this.SuspendLayout();
        // 
        // toolStripContainer1
        // 
        resources.ApplyResources(this.toolStripContainer1, "toolStripContainer1");
        resources.ApplyResources(this.toolStripContainer1.BottomToolStripPanel, "toolStripContainer1.BottomToolStripPanel");
        this.toolStripContainer1.BottomToolStripPanelVisible = false;
        // 
        // toolStripContainer1.ContentPanel
        // 
        resources.ApplyResources(this.toolStripContainer1.ContentPanel, "toolStripContainer1.ContentPanel");
        this.toolStripContainer1.ContentPanel.Controls.Add(this.selectAllCheckBox);
        this.toolStripContainer1.ContentPanel.Controls.Add(this.fileListView);
        this.toolStripContainer1.ContentPanel.Controls.Add(this.okButton);
        this.toolStripContainer1.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
        resources.ApplyResources(this.toolStripContainer1.LeftToolStripPanel, "toolStripContainer1.LeftToolStripPanel");
        this.toolStripContainer1.LeftToolStripPanelVisible = false;
        this.toolStripContainer1.Name = "toolStripContainer1";
        resources.ApplyResources(this.toolStripContainer1.RightToolStripPanel, "toolStripContainer1.RightToolStripPanel");
        this.toolStripContainer1.RightToolStripPanelVisible = false;
        resources.ApplyResources(this.toolStripContainer1.TopToolStripPanel, "toolStripContainer1.TopToolStripPanel");
        this.toolStripContainer1.TopToolStripPanelVisible = false;
        // 
        // selectAllCheckBox
        // 
        resources.ApplyResources(this.selectAllCheckBox, "m_try");
        this.selectAllCheckBox.BackColor = System.Drawing.Color.Transparent;
        this.selectAllCheckBox.Name = "m_try";
        this.selectAllCheckBox.UseVisualStyleBackColor = false;
        this.selectAllCheckBox.CheckedChanged += new System.EventHandler(this.OnSelectAllChanged);
        // 
        // fileListView
        // 
        resources.ApplyResources(this.fileListView, "m_new");
        this.fileListView.CheckBoxes = true;
        this.fileListView.FullRowSelect = true;
        this.fileListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
        this.fileListView.HideSelection = false;
        this.fileListView.Name = "m_new";
        this.fileListView.SmallImageList = this.iconImageList;
        this.fileListView.UseCompatibleStateImageBehavior = false;
        this.fileListView.View = System.Windows.Forms.View.List;
        this.fileListView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.OnItemChecked);
        // 
        // iconImageList
        // 
        this.iconImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        resources.ApplyResources(this.iconImageList, "m_for");
        this.iconImageList.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // okButton
        // 
        resources.ApplyResources(this.okButton, "m_int");
        this.okButton.Name = "m_int";
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new System.EventHandler(this.OnAccept);
        // 
        // ItemPickerForm
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.toolStripContainer1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "CoSelector";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
        this.toolStripContainer1.ContentPanel.ResumeLayout(false);
        this.toolStripContainer1.ContentPanel.PerformLayout();
        this.toolStripContainer1.ResumeLayout(false);
        this.toolStripContainer1.PerformLayout();
        this.ResumeLayout(false);

    }

    private ToolStripContainer toolStripContainer1;
    private Button okButton;
    private FileListView fileListView;
    private ImageList iconImageList;
    private CheckBox selectAllCheckBox;
}

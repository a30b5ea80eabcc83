/*
 * Lists every name from a SampleLibrary as a checkable item with an icon per file extension, and
 * records the checked names when OK is pressed. The constructor fills the list once. The
 * ItemChecked handler keeps OK enabled only while something is checked. OkButtonClick copies the
 * checked items' Tag strings and then closes with DialogResult.OK.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

internal sealed class FileSelectionForm : Form {
    private List<string> checkedFileNames;

    private SampleLibrary library;

    private System.ComponentModel.IContainer components;

    private ToolStripContainer toolStripContainer;

    private Button okButton;

    private FileListView fileListView;

    private ImageList imageList;

    public FileSelectionForm(SampleLibrary library) {
        if (library == null) {
            throw new ArgumentNullException(StringTable.GetString(126200470));
        }
        this.library = library;
        InitializeComponent();
        Icon = AppIcons.GetAppIcon();
        System.OperatingSystem os = System.Environment.OSVersion;
        // The custom sorter is set only on Windows NT version 5.1 or later; on other systems the
        // list has no item sorter.
        if (os.Platform == PlatformID.Win32NT && os.Version >= new System.Version(5, 1)) {
            fileListView.ListViewItemSorter = new SafeStringComparer();
        }
        foreach (string name in this.library.GetAllNames()) {
            System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(name);
            // OkButtonClick reads the checked names back from Tag, not from the item text.
            item.Tag = name;
            SetItemImage(name, item);
            fileListView.Items.Add(item);
        }
    }

    /// <summary>
    /// This stays null unless OK was pressed, so a dialog closed any other way returns null here.
    /// </summary>
    public List<string> GetCheckedFileNames() {
        return checkedFileNames;
    }

    private void OkButtonClick(object sender, System.EventArgs e) {
        checkedFileNames = new List<string>(fileListView.CheckedItems.Count);
        foreach (System.Windows.Forms.ListViewItem item in fileListView.CheckedItems) {
            checkedFileNames.Add((string)item.Tag);
        }
        this.DialogResult = System.Windows.Forms.DialogResult.OK;
        Close();
    }

    private void SetItemImage(string fileName, System.Windows.Forms.ListViewItem item) {
        try {
            string extension = System.IO.Path.GetExtension(fileName);
            // Each extension's icon is loaded once and then reused by key. An exception from
            // loading or adding the icon leaves the item without an image.
            if (!imageList.Images.ContainsKey(extension)) {
                imageList.Images.Add(extension, FileIconLoader.LoadIconForExtension(extension));
            }
            item.ImageKey = extension;
        } catch {
        }
    }

    private void FileListViewItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e) {
        // This runs after every check change, so OK is enabled exactly while at least one item is
        // checked.
        okButton.Enabled = fileListView.CheckedItems.Count > 0;
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        components = new global::System.ComponentModel.Container();
        global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FileSelectionForm));
        this.toolStripContainer = new global::System.Windows.Forms.ToolStripContainer();
        this.fileListView = new FileListView();
        this.imageList = new global::System.Windows.Forms.ImageList(this.components);
        this.okButton = new global::System.Windows.Forms.Button();
        this.toolStripContainer.ContentPanel.SuspendLayout();
        this.toolStripContainer.SuspendLayout();
        this.SuspendLayout();
        // 
        // toolStripContainer
        // 
        resources.ApplyResources(this.toolStripContainer, StringTable.GetString(126137339));
        // 
        // toolStripContainer.BottomToolStripPanel
        // 
        resources.ApplyResources(this.toolStripContainer.BottomToolStripPanel, StringTable.GetString(126137298));
        this.toolStripContainer.BottomToolStripPanelVisible = false;
        // 
        // toolStripContainer.ContentPanel
        // 
        resources.ApplyResources(this.toolStripContainer.ContentPanel, StringTable.GetString(126137216));
        this.toolStripContainer.ContentPanel.Controls.Add(this.fileListView);
        this.toolStripContainer.ContentPanel.Controls.Add(this.okButton);
        this.toolStripContainer.ContentPanel.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
        // 
        // toolStripContainer.LeftToolStripPanel
        // 
        resources.ApplyResources(this.toolStripContainer.LeftToolStripPanel, StringTable.GetString(126137190));
        this.toolStripContainer.LeftToolStripPanelVisible = false;
        this.toolStripContainer.Name = StringTable.GetString(126137339);
        // 
        // toolStripContainer.RightToolStripPanel
        // 
        resources.ApplyResources(this.toolStripContainer.RightToolStripPanel, StringTable.GetString(126137170));
        this.toolStripContainer.RightToolStripPanelVisible = false;
        // 
        // toolStripContainer.TopToolStripPanel
        // 
        resources.ApplyResources(this.toolStripContainer.TopToolStripPanel, StringTable.GetString(126137089));
        this.toolStripContainer.TopToolStripPanelVisible = false;
        // 
        // fileListView
        // 
        resources.ApplyResources(this.fileListView, StringTable.GetString(126103242));
        this.fileListView.CheckBoxes = true;
        this.fileListView.FullRowSelect = true;
        this.fileListView.HeaderStyle = global::System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
        this.fileListView.HideSelection = false;
        this.fileListView.Name = StringTable.GetString(126103242);
        this.fileListView.SmallImageList = this.imageList;
        this.fileListView.UseCompatibleStateImageBehavior = false;
        this.fileListView.View = global::System.Windows.Forms.View.List;
        this.fileListView.ItemChecked += new global::System.Windows.Forms.ItemCheckedEventHandler(this.FileListViewItemChecked);
        // 
        // imageList
        // 
        this.imageList.ColorDepth = global::System.Windows.Forms.ColorDepth.Depth32Bit;
        resources.ApplyResources(this.imageList, StringTable.GetString(126103201));
        this.imageList.TransparentColor = global::System.Drawing.Color.Transparent;
        // 
        // okButton
        // 
        resources.ApplyResources(this.okButton, StringTable.GetString(126200419));
        this.okButton.Name = StringTable.GetString(126200419);
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new global::System.EventHandler(this.OkButtonClick);
        // 
        // FileSelectionForm
        // 
        resources.ApplyResources(this, StringTable.GetString(126136966));
        this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.toolStripContainer);
        this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString(126200442);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.SizeGripStyle = global::System.Windows.Forms.SizeGripStyle.Hide;
        this.toolStripContainer.ContentPanel.ResumeLayout(false);
        this.toolStripContainer.ResumeLayout(false);
        this.toolStripContainer.PerformLayout();
        this.ResumeLayout(false);

    }
}

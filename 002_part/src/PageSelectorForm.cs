using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// Picker dialog: the combo box lists the keys of config.settings, the list view shows that group's
/// key/value rows, and double-clicking a row closes with OK and keeps that row's value.
/// </summary>
sealed class PageSelectorForm : Form
{
	MainForm.ConfigSection config;
	string selectedLanguage;

	IContainer components;
	ToolStripContainer toolStripContainer;
	StatusStrip statusStrip;
	ToolStripStatusLabel statusLabel;
	PageListView servicesListView;
	ColumnHeader keyColumnHeader;
	ColumnHeader valueColumnHeader;
	ToolStrip toolStrip;
	ToolStripLabel languageLabel;
	ToolStripComboBox languageComboBox;

	public PageSelectorForm(MainForm.ConfigSection config)
	{
		if (config == null)
			throw new ArgumentNullException("config");

		this.config = config;

		// Must run before the combo box is filled: it creates the controls and attaches
		// SelectedIndexChanged, so setting the selection below fills the list.
		InitializeShared();
		Icon = AppResources.AppIcon;

		foreach (string item in this.config.settings.Keys)
			languageComboBox.Items.Add(item);

		// If no "Default" key exists, SelectedIndex stays -1 and the first key is taken; with no
		// keys at all, index 0 throws, so config.settings needs at least one entry.
		languageComboBox.SelectedItem = "Default";

		if (languageComboBox.SelectedIndex < 0)
			languageComboBox.SelectedIndex = 0;
	}

	/// <summary>
	/// Stays null unless a row was double-clicked; only that path sets DialogResult.OK.
	/// </summary>
	public string GetChosenPage()
	{
		return selectedLanguage;
	}

	void languageComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Cleared first so switching groups never mixes rows from two groups.
		servicesListView.Items.Clear();

		foreach (KeyValuePair<string, string> pair in config.settings[(string)languageComboBox.SelectedItem])
			this.servicesListView.Items.Add(new ListViewItem(new[] { pair.Key, pair.Value }));

		// The Name row is added to every group, so double-clicking it returns config.name.
		if (config.name != null)
			this.servicesListView.Items.Add(new ListViewItem(new[] { "Name", config.name }));
	}

	void PageSelectorForm_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Escape)
			Close();
	}

	void servicesListView_DoubleClick(object sender, EventArgs e)
	{
		if (servicesListView.SelectedItems.Count > 0)
		{
			// SubItems[1] is the value column; column 0 holds the key.
			selectedLanguage = servicesListView.SelectedItems[0].SubItems[1].Text;
			this.DialogResult = DialogResult.OK;
			Close();
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
			this.components.Dispose();

		base.Dispose(disposing);
	}

	void InitializeShared()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(PageSelectorForm));
		this.toolStripContainer = new ToolStripContainer();
		this.statusStrip = new StatusStrip();
		this.statusLabel = new ToolStripStatusLabel();
		this.servicesListView = new PageListView();
		this.keyColumnHeader = new ColumnHeader();
		this.valueColumnHeader = new ColumnHeader();
		this.toolStrip = new ToolStrip();
		this.languageLabel = new ToolStripLabel();
		this.languageComboBox = new ToolStripComboBox();
		this.toolStripContainer.BottomToolStripPanel.SuspendLayout();
		this.toolStripContainer.ContentPanel.SuspendLayout();
		this.toolStripContainer.TopToolStripPanel.SuspendLayout();
		this.toolStripContainer.SuspendLayout();
		this.statusStrip.SuspendLayout();
		this.toolStrip.SuspendLayout();
		this.SuspendLayout();
		// 
		// toolStripContainer
		// 
		this.toolStripContainer.BottomToolStripPanel.Controls.Add(this.statusStrip);
		this.toolStripContainer.ContentPanel.Controls.Add(this.servicesListView);
		this.toolStripContainer.ContentPanel.RenderMode = ToolStripRenderMode.ManagerRenderMode;
		resources.ApplyResources(this.toolStripContainer.ContentPanel, "toolStripContainer.ContentPanel");
		resources.ApplyResources(this.toolStripContainer, "toolStripContainer");
		this.toolStripContainer.LeftToolStripPanelVisible = false;
		this.toolStripContainer.Name = "toolStripContainer";
		this.toolStripContainer.RightToolStripPanelVisible = false;
		this.toolStripContainer.TopToolStripPanel.Controls.Add(this.toolStrip);
		// 
		// statusStrip
		// 
		resources.ApplyResources(this.statusStrip, "statusStrip");
		this.statusStrip.Items.AddRange(new ToolStripItem[] { this.statusLabel });
		this.statusStrip.Name = "statusStrip";
		this.statusStrip.RenderMode = ToolStripRenderMode.ManagerRenderMode;
		this.statusStrip.SizingGrip = false;
		// 
		// statusLabel
		// 
		this.statusLabel.Name = "statusLabel";
		resources.ApplyResources(this.statusLabel, "statusLabel");
		// 
		// servicesListView
		// 
		resources.ApplyResources(this.servicesListView, "servicesListView");
		this.servicesListView.Columns.AddRange(new ColumnHeader[] { this.keyColumnHeader, this.valueColumnHeader });
		this.servicesListView.FullRowSelect = true;
		this.servicesListView.GridLines = true;
		this.servicesListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
		this.servicesListView.HideSelection = false;
		// With single selection, SelectedItems[0] is the only selected row.
		this.servicesListView.MultiSelect = false;
		this.servicesListView.Name = "servicesListView";
		// Rows are ordered by key text, so the Name row is not necessarily last.
		this.servicesListView.Sorting = SortOrder.Descending;
		this.servicesListView.UseCompatibleStateImageBehavior = false;
		this.servicesListView.View = View.Details;
		this.servicesListView.DoubleClick += new EventHandler(this.servicesListView_DoubleClick);
		// 
		// keyColumnHeader
		// 
		resources.ApplyResources(this.keyColumnHeader, "keyColumnHeader");
		// 
		// valueColumnHeader
		// 
		resources.ApplyResources(this.valueColumnHeader, "valueColumnHeader");
		// 
		// toolStrip
		// 
		resources.ApplyResources(this.toolStrip, "toolStrip");
		this.toolStrip.Items.AddRange(new ToolStripItem[] { this.languageLabel, this.languageComboBox });
		this.toolStrip.Name = "toolStrip";
		// 
		// languageLabel
		// 
		this.languageLabel.Name = "languageLabel";
		resources.ApplyResources(this.languageLabel, "languageLabel");
		// 
		// languageComboBox
		// 
		this.languageComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.languageComboBox.Name = "languageComboBox";
		resources.ApplyResources(this.languageComboBox, "languageComboBox");
		this.languageComboBox.SelectedIndexChanged += new EventHandler(this.languageComboBox_SelectedIndexChanged);
		// 
		// PageSelectorForm
		// 
		resources.ApplyResources(this, "$this");
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Controls.Add(this.toolStripContainer);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		// KeyPreview lets the form see Escape before the list view or combo box handles it.
		this.KeyPreview = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "PageSelectorForm";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.SizeGripStyle = SizeGripStyle.Hide;
		this.KeyDown += new KeyEventHandler(this.PageSelectorForm_KeyDown);
		this.toolStripContainer.BottomToolStripPanel.ResumeLayout(false);
		this.toolStripContainer.BottomToolStripPanel.PerformLayout();
		this.toolStripContainer.ContentPanel.ResumeLayout(false);
		this.toolStripContainer.TopToolStripPanel.ResumeLayout(false);
		this.toolStripContainer.TopToolStripPanel.PerformLayout();
		this.toolStripContainer.ResumeLayout(false);
		this.toolStripContainer.PerformLayout();
		this.statusStrip.ResumeLayout(false);
		this.statusStrip.PerformLayout();
		this.toolStrip.ResumeLayout(false);
		this.toolStrip.PerformLayout();
		this.ResumeLayout(false);
	}
}

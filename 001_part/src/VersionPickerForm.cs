/* VersionPickerForm: Shows the projects and their released versions and returns the link of the chosen version. */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The dialog lists projects. Selecting one fills the versions list. Double-clicking a version
/// stores its link, sets DialogResult.OK and closes the form, and the caller then reads the link
/// through GetSelectedValue.
/// </summary>
internal sealed class VersionPickerForm : Form
{
	/// <summary>
	/// Stays null unless a version is double-clicked, so closing with Escape or the window frame
	/// leaves GetSelectedValue returning null.
	/// </summary>
	private string _selectedLink;
	private IContainer components;
	private ToolStripContainer toolStripContainer;
	private StatusStrip statusStrip;
	private ToolStripStatusLabel statusLabel;
	private FileListView versionsListView;
	private ColumnHeader dateColumnHeader;
	private ColumnHeader versionColumnHeader;
	private GroupBox projectsGroupBox;
	private GroupBox versionsGroupBox;
	private FileListView projectsListView;
	private ColumnHeader projectColumnHeader;

	public VersionPickerForm(MainForm.ProjectIndex index)
	{
		InitializeComponent();

		Icon = AppIcons.GetMainIcon();

		// The sorters are set before any items are added. Both read ListViewItem.Tag, so every
		// item must carry the Tag type its comparer casts to.
		projectsListView.ListViewItemSorter = new KeyItemComparer();
		versionsListView.ListViewItemSorter = new DateItemComparer();

		// one row per project, showing its path when known
		foreach (KeyValuePair<string, MainForm.ProjectInfo> project in index.Entries)
		{
			ListViewItem item = new ListViewItem();
			// The row shows the project path when one is known and falls back to the dictionary
			// key otherwise.
			if (project.Value.ProjectPath != null)
			{
				item.Text = project.Value.ProjectPath;
			}
			else
			{
				item.Text = project.Key;
			}
			// The whole key/value pair goes into the Tag because the selection handler and
			// KeyItemComparer both read it back from there.
			item.Tag = project;
			projectsListView.Items.Add(item);
		}
	}

	public string GetSelectedValue()
	{
		return _selectedLink;
	}

	private void VersionsListView_DoubleClick(object sender, EventArgs e)
	{
		if (versionsListView.SelectedItems.Count > 0)
		{
			// Only the first selected item is read, and MultiSelect is off in InitializeComponent.
			_selectedLink = ((MainForm.VersionEntry) versionsListView.SelectedItems[0].Tag).Link;
			DialogResult = DialogResult.OK;
			Close();
		}
	}

	/// <summary>
	/// KeyPreview is set in InitializeComponent, so the form receives Escape even while a list view
	/// has focus.
	/// </summary>
	private void VersionPickerForm_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Escape)
		{
			Close();
		}
	}

	private void ProjectsListView_SelectedIndexChanged(object sender, EventArgs e)
	{
		try
		{
			// EndUpdate sits in the finally block so redrawing resumes even if a Tag cast throws.
			versionsListView.BeginUpdate();
			versionsListView.Items.Clear();

			// When the selection drops to none, the count is 0, and the versions list stays
			// cleared.
			if (projectsListView.SelectedIndices.Count == 1)
			{
				KeyValuePair<string, MainForm.ProjectInfo> project = (KeyValuePair<string, MainForm.ProjectInfo>) projectsListView.SelectedItems[0].Tag;

				foreach (KeyValuePair<string, MainForm.VersionEntry> version in project.Value.ProjectEffects)
				{
					// The columns are the short release date and the version text, and the link is
					// shown as the tooltip.
					ListViewItem item = new ListViewItem(new string[] { version.Value.ReleaseDate.ToShortDateString(), version.Value.Version });
					item.ToolTipText = version.Value.Link;
					item.Tag = version.Value;
					versionsListView.Items.Add(item);
				}
			}
		}
		finally
		{
			versionsListView.EndUpdate();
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
		ComponentResourceManager resources = new ComponentResourceManager(typeof(VersionPickerForm));
		toolStripContainer = new ToolStripContainer();
		statusStrip = new StatusStrip();
		statusLabel = new ToolStripStatusLabel();
		versionsGroupBox = new GroupBox();
		versionsListView = new FileListView();
		dateColumnHeader = new ColumnHeader();
		versionColumnHeader = new ColumnHeader();
		projectsGroupBox = new GroupBox();
		projectsListView = new FileListView();
		projectColumnHeader = new ColumnHeader();
		toolStripContainer.BottomToolStripPanel.SuspendLayout();
		toolStripContainer.ContentPanel.SuspendLayout();
		toolStripContainer.SuspendLayout();
		statusStrip.SuspendLayout();
		versionsGroupBox.SuspendLayout();
		projectsGroupBox.SuspendLayout();
		this.SuspendLayout();
		// 
		// toolStripContainer
		// 
		toolStripContainer.BottomToolStripPanel.Controls.Add(statusStrip);
		toolStripContainer.ContentPanel.Controls.Add(versionsGroupBox);
		toolStripContainer.ContentPanel.Controls.Add(projectsGroupBox);
		toolStripContainer.ContentPanel.RenderMode = ToolStripRenderMode.ManagerRenderMode;
		resources.ApplyResources(toolStripContainer.ContentPanel, StringTable.Get(126137216));
		resources.ApplyResources(toolStripContainer, StringTable.Get(126137339));
		toolStripContainer.LeftToolStripPanelVisible = false;
		toolStripContainer.Name = StringTable.Get(126137339);
		toolStripContainer.RightToolStripPanelVisible = false;
		toolStripContainer.TopToolStripPanelVisible = false;
		// 
		// statusStrip
		// 
		resources.ApplyResources(statusStrip, StringTable.Get(126137066));
		statusStrip.Items.AddRange(new ToolStripItem[] { statusLabel });
		statusStrip.Name = StringTable.Get(126137066);
		statusStrip.RenderMode = ToolStripRenderMode.ManagerRenderMode;
		statusStrip.SizingGrip = false;
		// 
		// statusLabel
		// 
		statusLabel.Name = StringTable.Get(126137084);
		resources.ApplyResources(statusLabel, StringTable.Get(126137084));
		// 
		// versionsGroupBox
		// 
		versionsGroupBox.BackColor = Color.Transparent;
		versionsGroupBox.Controls.Add(versionsListView);
		resources.ApplyResources(versionsGroupBox, StringTable.Get(126103155));
		versionsGroupBox.Name = StringTable.Get(126103155);
		versionsGroupBox.TabStop = false;
		// 
		// versionsListView
		// 
		resources.ApplyResources(versionsListView, StringTable.Get(126103111));
		versionsListView.Columns.AddRange(new ColumnHeader[] { dateColumnHeader, versionColumnHeader });
		versionsListView.FullRowSelect = true;
		versionsListView.GridLines = true;
		versionsListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
		versionsListView.HideSelection = false;
		versionsListView.MultiSelect = false;
		versionsListView.Name = StringTable.Get(126103111);
		versionsListView.ShowItemToolTips = true;
		versionsListView.Sorting = SortOrder.Descending;
		versionsListView.UseCompatibleStateImageBehavior = false;
		versionsListView.View = View.Details;
		versionsListView.DoubleClick += new EventHandler(VersionsListView_DoubleClick);
		// 
		// dateColumnHeader
		// 
		resources.ApplyResources(dateColumnHeader, StringTable.Get(126103131));
		// 
		// versionColumnHeader
		// 
		resources.ApplyResources(versionColumnHeader, StringTable.Get(126103093));
		// 
		// projectsGroupBox
		// 
		projectsGroupBox.BackColor = Color.Transparent;
		projectsGroupBox.Controls.Add(projectsListView);
		resources.ApplyResources(projectsGroupBox, StringTable.Get(126103059));
		projectsGroupBox.Name = StringTable.Get(126103059);
		projectsGroupBox.TabStop = false;
		// 
		// projectsListView
		// 
		resources.ApplyResources(projectsListView, StringTable.Get(126099951));
		projectsListView.Columns.AddRange(new ColumnHeader[] { projectColumnHeader });
		projectsListView.FullRowSelect = true;
		projectsListView.GridLines = true;
		projectsListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
		projectsListView.HideSelection = false;
		projectsListView.MultiSelect = false;
		projectsListView.Name = StringTable.Get(126099951);
		projectsListView.Sorting = SortOrder.Descending;
		projectsListView.UseCompatibleStateImageBehavior = false;
		projectsListView.View = View.Details;
		projectsListView.SelectedIndexChanged += new EventHandler(ProjectsListView_SelectedIndexChanged);
		// 
		// projectColumnHeader
		// 
		resources.ApplyResources(projectColumnHeader, StringTable.Get(126099915));
		// 
		// VersionPickerForm
		// 
		resources.ApplyResources(this, StringTable.Get(126136966));
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Controls.Add(toolStripContainer);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		KeyPreview = true;
		MaximizeBox = false;
		MinimizeBox = false;
		this.Name = StringTable.Get(126099872);
		ShowIcon = false;
		ShowInTaskbar = false;
		SizeGripStyle = SizeGripStyle.Hide;
		this.KeyDown += new KeyEventHandler(VersionPickerForm_KeyDown);
		toolStripContainer.BottomToolStripPanel.ResumeLayout(false);
		toolStripContainer.BottomToolStripPanel.PerformLayout();
		toolStripContainer.ContentPanel.ResumeLayout(false);
		toolStripContainer.ResumeLayout(false);
		toolStripContainer.PerformLayout();
		statusStrip.ResumeLayout(false);
		statusStrip.PerformLayout();
		versionsGroupBox.ResumeLayout(false);
		projectsGroupBox.ResumeLayout(false);
		this.ResumeLayout(false);
	}

	// newest release first
	private sealed class DateItemComparer : IComparer
	{
		/// <summary>
		/// The arguments are passed reversed: when x is newer than y, DateTime.Compare(right, left)
		/// is negative, so x sorts first.
		/// </summary>
		public int Compare(object x, object y)
		{
			DateTime right = ((MainForm.VersionEntry) ((ListViewItem) y).Tag).ReleaseDate;
			return DateTime.Compare(right, ((MainForm.VersionEntry) ((ListViewItem) x).Tag).ReleaseDate);
		}
	}

	private sealed class KeyItemComparer : IComparer
	{
		public int Compare(object x, object y)
		{
			KeyValuePair<string, MainForm.ProjectInfo> left = (KeyValuePair<string, MainForm.ProjectInfo>) ((ListViewItem) x).Tag;
			KeyValuePair<string, MainForm.ProjectInfo> right = (KeyValuePair<string, MainForm.ProjectInfo>) ((ListViewItem) y).Tag;
			// Ordering uses the dictionary key with current-culture rules, not the displayed text,
			// which may be the project path.
			return string.Compare(left.Key, right.Key, StringComparison.CurrentCulture);
		}
	}
}

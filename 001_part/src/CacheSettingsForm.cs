using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// Panel for viewing and editing the byte overrides of the current SampleLibrary. The host supplies
/// MainForm and the library through the Handle overloads.
/// </summary>
internal sealed class CacheSettingsForm : CaptionControl, IMessageSink
{
	// Fields

	private Int32[] propertyIds;
	private MainForm mainForm;

	private SampleLibrary library;

	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.GroupBox overridesGroupBox;
	private FileListView overridesListView;
	private System.Windows.Forms.ColumnHeader idColumn;
	private System.Windows.Forms.ColumnHeader valueColumn;
	private System.Windows.Forms.ColumnHeader nameColumn;
	private System.Windows.Forms.ComboBox propertyComboBox;
	private System.Windows.Forms.NumericUpDown valueUpDown;
	private System.Windows.Forms.Button applyButton;
	private System.Windows.Forms.ContextMenuStrip contextMenu;
	private System.Windows.Forms.ToolStripMenuItem removeMenuItem;
	private System.Windows.Forms.OpenFileDialog importDialog;
	private System.Windows.Forms.SaveFileDialog exportDialog;
	private System.Windows.Forms.ToolStripSeparator firstSeparator;
	private System.Windows.Forms.ToolStripMenuItem importMenuItem;
	private System.Windows.Forms.ToolStripMenuItem exportMenuItem;
	private System.Windows.Forms.GroupBox infoGroupBox;
	private System.Windows.Forms.Label infoLabel;
	private System.Windows.Forms.ToolStripMenuItem showDefaultsMenuItem;
	private System.Windows.Forms.ToolStripSeparator secondSeparator;

	#region Methods

	// Constructors

	public CacheSettingsForm()
	{
		this.InitializeComponent();

		// This runs after InitializeComponent and replaces its DropDownList style so the user can
		// type a setting. PropertyComboBoxValidating maps the typed text back to an item.
		propertyComboBox.DropDownStyle = ComboBoxStyle.DropDown;
		propertyComboBox.Items.Clear();
		// Item 0 is a placeholder, so combo item i stands for propertyIds[i - 1]. Every handler
		// relies on this offset.
		propertyComboBox.Items.Add(StringTable.wy(126164710));
		propertyIds = PropertyRegistry.GetIds();
		// Sorted once here. RefreshList and export sort their own copies, so all three show the
		// same order.
		Array.Sort<Int32>(propertyIds);
		for (Int32 index = 0; index < propertyIds.Length; index++)
		{
			Int32 id = propertyIds[index];
			// Ids of 900 and above also show a number 600 lower. For example, 905 is listed with
			// 305 and 905.
			if(id < 900)
			{
				propertyComboBox.Items.Add(String.Format(StringTable.wy(126164727), id, PropertyRegistry.GetName(id)));
			}
			else
			{
				propertyComboBox.Items.Add(String.Format(StringTable.wy(126164683), id - 600, id, PropertyRegistry.GetName(id)));
			}
		}
	}

	// IMessageSink Members

	public System.Windows.Forms.IButtonControl DefaultButton
	{
		get
		{
			return applyButton;
		}
	}

	public Int32 SelectionIndex
	{
		get
		{
			return -1;
		}
	}

	public void Handle(Int32 value)
	{
	}

	public MainForm MainWindow
	{
		get
		{
			return mainForm;
		}
	}

	/// <summary>
	/// Null is rejected because the import and export handlers report errors through mainForm.
	/// </summary>
	public void Handle(MainForm value)
	{
		if(value == null)
		{
			throw new ArgumentNullException(StringTable.wy(126164646));
		}

		mainForm = value;
	}

	public SampleLibrary Library
	{
		get
		{
			return library;
		}
	}

	/// <summary>
	/// Null is accepted, and RefreshList then leaves the list empty.
	/// </summary>
	public void Handle(SampleLibrary value)
	{
		library = value;

		RefreshList();
	}

	// Event Handling

	private void ApplyButtonClick(Object sender, EventArgs e)
	{
		// Index 0 is the placeholder and -1 means no selection. Neither writes anything.
		if(propertyComboBox.SelectedIndex > 0)
		{
			library.SetByte(propertyIds[propertyComboBox.SelectedIndex - 1], (Byte)valueUpDown.Value);
			library.Invalidate();
		}
	}

	private void PropertyComboBoxSelectedIndexChanged(Object sender, EventArgs e)
	{
		if(propertyComboBox.SelectedIndex > 0)
		{
			applyButton.Enabled = true;

			Int32 id = propertyIds[propertyComboBox.SelectedIndex - 1];
			// Minimum and Maximum are set before Value because NumericUpDown throws when Value
			// lies outside its current range.
			valueUpDown.Minimum = PropertyRegistry.GetMinimum(id);
			valueUpDown.Maximum = PropertyRegistry.GetMaximum(id);

			Byte value = library.GetByteOrDefault(id);
			valueUpDown.Value = value;
		}
		else{
			applyButton.Enabled = false;
		}
	}

	private void PropertyComboBoxValidating(Object sender, CancelEventArgs e)
	{
		ComboBox comboBox = (ComboBox)sender;

		if(comboBox.Items.Count > 0)
		{
			// Empty text or the placeholder text falls back to item 0, which disables the apply
			// button.
			if(comboBox.Text.Equals(String.Empty) || comboBox.Text.Equals(comboBox.Items[0]))
			{
				comboBox.SelectedIndex = 0;
			}
			else
			{
				Int32 index = comboBox.FindString(comboBox.Text);
				// FindString takes the first item starting with the text, ignoring case. A match
				// on the placeholder, or no match, cancels and keeps focus in the box.
				if(index > 0)
				{
					comboBox.SelectedIndex = index;
				}
				else
				{
					e.Cancel = true;
				}
			}
		}
	}

	private void ImportMenuItemClick(Object sender, EventArgs e)
	{
		StreamReader reader = null;
		String[] fields = null;
		Boolean changed = false;

		try{
			if(importDialog.ShowDialog(this) == DialogResult.OK)
			{
				reader = new StreamReader(new FileStream(importDialog.FileName, FileMode.Open, FileAccess.Read, FileShare.Read));

				while(!reader.EndOfStream)
				{
					// Each line is read as "id;value". Lines whose id is not a number are skipped.
					fields = reader.ReadLine().Split(new Char[] { ';' });

					Int32 id;
					if(!Int32.TryParse(fields[0], out id))
					{
						continue;
					}

					Byte value;
					// Ids outside 1 to 1024 and values that do not parse as 0 to 255 are dropped
					// without an error.
					if(id >= 1 && id <= 1024 && Byte.TryParse(fields[1], out value))
					{
						library.SetByte(id, value);
						changed = true;
					}
				}

				reader.Close();
			}
		}
		catch(Exception exception)
		{
			mainForm.ShowError(AppIcons.ffu(), exception);
		}

		// This is checked after the catch, so overrides applied before a failure still invalidate
		// the library.
		if(changed)
		{
			library.Invalidate();
		}
	}

	private void RemoveMenuItemClick(Object sender, EventArgs e)
	{
		Boolean changed = false;
		// The selection is walked from the end so removing an item does not shift the indices
		// still to visit.
		for(Int32 index = overridesListView.SelectedIndices.Count - 1; index >= 0; index--)
		{
			// The id must be read from the row before RemoveAt drops it.
			Int32 id = (Int32)overridesListView.Items[overridesListView.SelectedIndices[index]].Tag;

			library.GetByteOverrides().Remove(id);
			overridesListView.Items.RemoveAt(overridesListView.SelectedIndices[index]);
			changed = true;
		}

		if(changed)
		{
			library.Invalidate();
		}
	}

	private void ExportMenuItemClick(Object sender, EventArgs e)
	{
		StreamWriter writer = null;
		Int32[] ids = null;

		try{
			if(exportDialog.ShowDialog(this) == DialogResult.OK)
			{
				writer = new StreamWriter(new FileStream(exportDialog.FileName, FileMode.Create, FileAccess.Write, FileShare.Read));

				// The extension picks one of two text formats. Both write the same entries as
				// RefreshList and differ only in header and line layout.
				if(Path.GetExtension(exportDialog.FileName).ToLower() == StringTable.wy(126094759))
				{
					writer.WriteLine(StringTable.wy(126164659));

					Int32[] sortedIds = PropertyRegistry.GetIds();
					Array.Sort<Int32>(sortedIds);
					ids = sortedIds;
					for(Int32 index = 0; index < ids.Length; index++)
					{
						Int32 id = ids[index];
						KeyValuePair<Int32, Byte> entry;

						if(library.GetByteOverrides().ContainsKey(id))
						{
							entry = new KeyValuePair<Int32, Byte>(id, library.GetByteOverrides()[id]);
						}
						else{
							if(showDefaultsMenuItem.Checked)
							{
								entry = new KeyValuePair<Int32, Byte>(id, PropertyRegistry.GetDefault(id));
							}
							else{
								continue;
							}
						}

						writer.WriteLine(StringTable.wy(126164612), entry.Key, entry.Value);
					}
				}
				else{
					writer.WriteLine(StringTable.wy(126164630));

					ids = PropertyRegistry.GetIds();
					Array.Sort<Int32>(ids);
					foreach(Int32 id in ids)
					{
						KeyValuePair<Int32, Byte> entry;

						if(library.GetByteOverrides().ContainsKey(id))
						{
							entry = new KeyValuePair<Int32, Byte>(id, library.GetByteOverrides()[id]);
						}
						else{
							if(showDefaultsMenuItem.Checked)
							{
								entry = new KeyValuePair<Int32, Byte>(id, PropertyRegistry.GetDefault(id));
							}
							else{
								continue;
							}
						}

						writer.WriteLine(StringTable.wy(126164584), entry.Key, entry.Value);
					}
				}

				writer.Flush();
				writer.Close();
			}
		}
		catch(Exception exception)
		{
			mainForm.ShowError(AppIcons.ffu(), exception);
		}
	}

	private void ShowDefaultsMenuItemClick(Object sender, EventArgs e)
	{
		// Toggled here because the designer does not set CheckOnClick.
		showDefaultsMenuItem.Checked = !showDefaultsMenuItem.Checked;
		RefreshList();
	}

	private void OverridesListViewDoubleClick(Object sender, EventArgs e)
	{
		if(overridesListView.SelectedIndices.Count == 1)
		{
			Int32 id = (Int32)overridesListView.Items[overridesListView.SelectedIndices[0]].Tag;

			Int32 position = -1;
			for(Int32 index = 0; index < propertyIds.Length; index++)
			{
				if(propertyIds[index] == id)
				{
					position = index;
					break;
				}
			}

			if(position != -1)
			{
				// Plus one for the placeholder. Setting the index raises SelectedIndexChanged,
				// which loads the range and value before focus moves.
				propertyComboBox.SelectedIndex = position + 1;
				valueUpDown.Focus();
			}
		}
	}

	#endregion

	#region Event Handling

	private void OverridesListViewKeyUp(Object sender, KeyEventArgs e)
	{
		if(e.KeyCode == Keys.Delete)
		{
			// Delete reuses the menu's click handler rather than a second removal path.
			removeMenuItem.PerformClick();
		}
	}

	private void OverridesListViewSelectedIndexChanged(Object sender, EventArgs e)
	{
		removeMenuItem.Enabled = overridesListView.SelectedIndices.Count > 0;
	}

	#endregion

	// Methods

	public void RefreshList()
	{
		// BeginUpdate and EndUpdate bracket the rebuild so the list repaints once, including when
		// library is null.
		overridesListView.BeginUpdate();
		overridesListView.Items.Clear();

		if(library != null)
		{
			Int32[] ids = PropertyRegistry.GetIds();
			Array.Sort<Int32>(ids);
			foreach(Int32 id in ids)
			{
				KeyValuePair<Int32, Byte> entry;
				if(library.GetByteOverrides().ContainsKey(id))
				{
					entry = new KeyValuePair<Int32, Byte>(id, library.GetByteOverrides()[id]);
				}
				else{
					if(showDefaultsMenuItem.Checked)
					{
						entry = new KeyValuePair<Int32, Byte>(id, PropertyRegistry.GetDefault(id));
					}
					else{
						continue;
					}
				}

				String name = PropertyRegistry.GetName(entry.Key);

				String caption;
				if(entry.Key < 900)
				{
					caption = String.Format(StringTable.wy(126093948), entry.Key);
				}
				else{
					caption = String.Format(StringTable.wy(126095230), entry.Key - 600, entry.Key);
				}

				ListViewItem item = new ListViewItem(caption);
				item.SubItems.Add(entry.Value.ToString());
				item.SubItems.Add(name != null ? name : String.Empty);

				// Rows not backed by an override are defaults and are shown grey.
				if(!library.GetByteOverrides().ContainsKey(id))
				{
					item.ForeColor = Color.Gray;
				}

				// The Tag holds the raw id. Removal and double-click read it back as Int32.
				item.Tag = entry.Key;
				overridesListView.Items.Add(item);
			}
		}

		overridesListView.EndUpdate();
	}

	protected override void Dispose(Boolean disposing)
	{
		if(disposing && components != null)
		{
			components.Dispose();
		}

		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CacheSettingsForm));
		this.overridesGroupBox = new System.Windows.Forms.GroupBox();
		this.applyButton = new System.Windows.Forms.Button();
		this.valueUpDown = new System.Windows.Forms.NumericUpDown();
		this.propertyComboBox = new System.Windows.Forms.ComboBox();
		this.overridesListView = new FileListView();
		this.idColumn = new System.Windows.Forms.ColumnHeader();
		this.valueColumn = new System.Windows.Forms.ColumnHeader();
		this.nameColumn = new System.Windows.Forms.ColumnHeader();
		this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.removeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.firstSeparator = new System.Windows.Forms.ToolStripSeparator();
		this.showDefaultsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.secondSeparator = new System.Windows.Forms.ToolStripSeparator();
		this.importMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.exportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.importDialog = new System.Windows.Forms.OpenFileDialog();
		this.exportDialog = new System.Windows.Forms.SaveFileDialog();
		this.infoGroupBox = new System.Windows.Forms.GroupBox();
		this.infoLabel = new System.Windows.Forms.Label();
		this.overridesGroupBox.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.valueUpDown)).BeginInit();
		this.contextMenu.SuspendLayout();
		this.infoGroupBox.SuspendLayout();
		this.SuspendLayout();
		// 
		// overridesGroupBox
		// 
		resources.ApplyResources(this.overridesGroupBox, "cmo");
		this.overridesGroupBox.Controls.Add(this.applyButton);
		this.overridesGroupBox.Controls.Add(this.valueUpDown);
		this.overridesGroupBox.Controls.Add(this.propertyComboBox);
		this.overridesGroupBox.Controls.Add(this.overridesListView);
		this.overridesGroupBox.Name = "cmo";
		this.overridesGroupBox.TabStop = false;
		// 
		// applyButton
		// 
		resources.ApplyResources(this.applyButton, "cmv");
		this.applyButton.Image = AppIcons.dfx();
		this.applyButton.Name = "cmv";
		this.applyButton.UseVisualStyleBackColor = true;
		this.applyButton.Click += new System.EventHandler(this.ApplyButtonClick);
		// 
		// valueUpDown
		// 
		resources.ApplyResources(this.valueUpDown, "cmu");
		this.valueUpDown.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
		this.valueUpDown.Name = "cmu";
		// 
		// propertyComboBox
		// 
		resources.ApplyResources(this.propertyComboBox, "cmt");
		this.propertyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.propertyComboBox.FormattingEnabled = true;
		this.propertyComboBox.Name = "cmt";
		this.propertyComboBox.SelectedIndexChanged += new System.EventHandler(this.PropertyComboBoxSelectedIndexChanged);
		this.propertyComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.PropertyComboBoxValidating);
		// 
		// overridesListView
		// 
		resources.ApplyResources(this.overridesListView, "cmp");
		this.overridesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this.idColumn,
        this.valueColumn,
        this.nameColumn});
		this.overridesListView.ContextMenuStrip = this.contextMenu;
		this.overridesListView.FullRowSelect = true;
		this.overridesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
		this.overridesListView.HideSelection = false;
		this.overridesListView.Name = "cmp";
		this.overridesListView.UseCompatibleStateImageBehavior = false;
		this.overridesListView.View = System.Windows.Forms.View.Details;
		this.overridesListView.SelectedIndexChanged += new System.EventHandler(this.OverridesListViewSelectedIndexChanged);
		this.overridesListView.DoubleClick += new System.EventHandler(this.OverridesListViewDoubleClick);
		this.overridesListView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OverridesListViewKeyUp);
		// 
		// idColumn
		// 
		resources.ApplyResources(this.idColumn, "cmq");
		// 
		// valueColumn
		// 
		resources.ApplyResources(this.valueColumn, "cmr");
		// 
		// nameColumn
		// 
		resources.ApplyResources(this.nameColumn, "cms");
		// 
		// contextMenu
		// 
		this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.removeMenuItem,
        this.firstSeparator,
        this.showDefaultsMenuItem,
        this.secondSeparator,
        this.importMenuItem,
        this.exportMenuItem});
		this.contextMenu.Name = "cmw";
		resources.ApplyResources(this.contextMenu, "cmw");
		// 
		// removeMenuItem
		// 
		resources.ApplyResources(this.removeMenuItem, "cmx");
		this.removeMenuItem.Image = AppIcons.dgh();
		this.removeMenuItem.Name = "cmx";
		this.removeMenuItem.Click += new System.EventHandler(this.RemoveMenuItemClick);
		// 
		// firstSeparator
		// 
		this.firstSeparator.Name = "cna";
		resources.ApplyResources(this.firstSeparator, "cna");
		// 
		// showDefaultsMenuItem
		// 
		this.showDefaultsMenuItem.Name = "cnf";
		resources.ApplyResources(this.showDefaultsMenuItem, "cnf");
		this.showDefaultsMenuItem.Click += new System.EventHandler(this.ShowDefaultsMenuItemClick);
		// 
		// secondSeparator
		// 
		this.secondSeparator.Name = "cng";
		resources.ApplyResources(this.secondSeparator, "cng");
		// 
		// importMenuItem
		// 
		this.importMenuItem.Image = AppIcons.dgm();
		this.importMenuItem.Name = "cnb";
		resources.ApplyResources(this.importMenuItem, "cnb");
		this.importMenuItem.Click += new System.EventHandler(this.ImportMenuItemClick);
		// 
		// exportMenuItem
		// 
		this.exportMenuItem.Image = AppIcons.fgf();
		this.exportMenuItem.Name = "cnc";
		resources.ApplyResources(this.exportMenuItem, "cnc");
		this.exportMenuItem.Click += new System.EventHandler(this.ExportMenuItemClick);
		// 
		// importDialog
		// 
		resources.ApplyResources(this.importDialog, "cmy");
		this.importDialog.RestoreDirectory = true;
		// 
		// exportDialog
		// 
		resources.ApplyResources(this.exportDialog, "cmz");
		this.exportDialog.RestoreDirectory = true;
		// 
		// infoGroupBox
		// 
		resources.ApplyResources(this.infoGroupBox, "cnd");
		this.infoGroupBox.Controls.Add(this.infoLabel);
		this.infoGroupBox.Name = "cnd";
		this.infoGroupBox.TabStop = false;
		// 
		// infoLabel
		// 
		resources.ApplyResources(this.infoLabel, "cne");
		this.infoLabel.Name = "cne";
		// 
		// CacheSettingsForm
		// 
		resources.ApplyResources(this, "$this");
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.Transparent;
		this.Controls.Add(this.infoGroupBox);
		this.Controls.Add(this.overridesGroupBox);
		this.Name = "fh";
		this.overridesGroupBox.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.valueUpDown)).EndInit();
		this.contextMenu.ResumeLayout(false);
		this.infoGroupBox.ResumeLayout(false);
		this.ResumeLayout(false);

	}
}

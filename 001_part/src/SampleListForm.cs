/*
 * Shows the tracks of a SampleLibrary in a details list, where each row's Tag holds its
 * AudioTrack, with a context menu whose handlers pass the selection to dialogs or to MainForm.
 * Handle(MainForm) must be called before Handle(SampleLibrary), because setting the library runs
 * RefreshList, which ends in UpdateSelection and calls into the main form. RefreshList keeps the
 * earlier selection across a rebuild and updates a summary label, and UpdateSelection enables menu
 * items by selection count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ObveZa.Sound;
using ObveZa.Sound.Audio;

internal sealed class SampleListForm : CaptionControl, IMessageSink
{
	private MainForm mainForm;

	private SampleLibrary library;

	private IContainer components;

	private FileListView listView;

	private ColumnHeader nameColumn;

	private ColumnHeader durationColumn;

	private ColumnHeader samplesColumn;

	private ColumnHeader channelsColumn;

	private ColumnHeader sampleRateColumn;

	private ColumnHeader entropyColumn;

	private ImageList imageList;

	private ColumnHeader volumeColumn;

	private ContextMenuStrip contextMenu;

	private ToolStripMenuItem changeLevelMenuItem;

	private ToolStripSeparator separatorMenuItem;

	private ToolStripMenuItem exportMenuItem;

	private ToolStripMenuItem batchEditMenuItem;

	private ToolStripMenuItem importMenuItem;

	private ToolStripMenuItem deleteMenuItem;

	private ToolStripMenuItem propertiesMenuItem;

	private Label titleLabel;

	private Label summaryLabel;

	private ToolStripMenuItem lockMenuItem;

	private ToolStripMenuItem duplicateMenuItem;

	public SampleListForm()
	{
		InitializeComponent();
		OperatingSystem os = Environment.OSVersion;
		// The SafeStringComparer sorter is set only on NT-family systems at version 5.1 or later;
		// on other systems no custom sorter is installed.
		if (os.Platform == PlatformID.Win32NT && !(os.Version < new Version(5, 1)))
		{
			listView.ListViewItemSorter = new SafeStringComparer();
		}
	}

	/// <summary>
	/// These three members return fixed answers: no accept button, no active index, and an integer
	/// argument that is ignored.
	/// </summary>
	public IButtonControl GetAcceptButton()
	{
		return null;
	}

	public int ActiveIndex()
	{
		return -1;
	}

	public void Handle(int a)
	{
	}

	public MainForm GetMainForm()
	{
		return mainForm;
	}

	public void Handle(MainForm a)
	{
		if (a == null)
		{
			throw new ArgumentNullException(StringTable.wy(126208980));
		}
		mainForm = a;
	}

	public SampleLibrary GetLibrary()
	{
		return library;
	}

	/// <summary>
	/// A null library is accepted: RefreshList then leaves the list empty and does not touch the
	/// summary text.
	/// </summary>
	public void Handle(SampleLibrary a)
	{
		library = a;
		RefreshList();
	}

	public ListView SampleList()
	{
		return listView;
	}

	private void OnBatchEditClick(object sender, EventArgs e)
	{
		bool changed = false;
		// The selected tracks are gathered from the row tags; the library is invalidated only when
		// the dialog closes with OK.
		AudioTrack[] tracks = new AudioTrack[listView.SelectedItems.Count];
		for (int i = 0; i < listView.SelectedItems.Count; i++)
		{
			ListViewItem item = listView.SelectedItems[i];
			tracks[i] = (AudioTrack)item.Tag;
		}
		BatchVolumeForm dialog = new BatchVolumeForm(library, tracks);
		if (dialog.ShowDialog(this) == DialogResult.OK)
		{
			changed = true;
		}
		dialog.Dispose();
		if (changed)
		{
			library.Invalidate();
		}
	}

	private void OnContextMenuOpening(object sender, CancelEventArgs e)
	{
		// The lock item appears only if Shift is held at the moment the menu opens.
		lockMenuItem.Visible = ((Control.ModifierKeys & Keys.Shift) == Keys.Shift);
	}

	private void OnImportClick(object sender, EventArgs e)
	{
		mainForm.ImportFiles();
	}

	private void OnLockClick(object sender, EventArgs e)
	{
		// The question box defaults to Cancel, and only an answer of Yes locks the selected
		// tracks.
		if (listView.SelectedItems.Count > 0 && MessageBox.Show(this, AppIcons.dgv(), Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
		{
			for (int i = 0; i < listView.SelectedItems.Count; i++)
			{
				((AudioTrack)listView.SelectedItems[i].Tag).SetLocked(true);
			}
		}
	}

	private void OnDeleteClick(object sender, EventArgs e)
	{
		mainForm.DeleteSelected();
	}

	private void OnPropertiesClick(object sender, EventArgs e)
	{
		bool changed = false;
		if (listView.SelectedIndices.Count > 0)
		{
			// Only the first selected row is used, which matches the properties item being enabled
			// for exactly one selection.
			AudioTrack track = (AudioTrack)listView.Items[listView.SelectedIndices[0]].Tag;
			TrackPropertiesForm dialog = new TrackPropertiesForm(library, track);
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				changed = true;
			}
			dialog.Dispose();
		}
		if (changed)
		{
			library.Invalidate();
		}
	}

	private void OnExportClick(object sender, EventArgs e)
	{
		bool changed = false;
		for (int i = 0; i < listView.SelectedItems.Count; i++)
		{
			ListViewItem item = listView.SelectedItems[i];
			// Tracks with no wave container or no samples are skipped; a separate dialog opens for
			// each remaining track, and the library is invalidated once if any dialog returned OK.
			if ((object)((AudioTrack)item.Tag).GetWaveContainer() != null && ((AudioTrack)item.Tag).GetWaveContainer().SamplesCount > 0)
			{
				ExportDialog dialog = new ExportDialog(library, (AudioTrack)item.Tag);
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					changed = true;
				}
				dialog.Dispose();
			}
		}
		if (changed)
		{
			library.Invalidate();
		}
	}

	private void SetItemIcon(string fileName, ListViewItem item)
	{
		try
		{
			// Icons are cached in imageList by extension, so each extension is loaded only once;
			// any failure is swallowed and leaves the row without an icon.
			string extension = Path.GetExtension(fileName);
			if (!imageList.Images.ContainsKey(extension))
			{
				imageList.Images.Add(extension, FileIconLoader.LoadSmallIcon(extension));
			}
			item.ImageKey = extension;
		}
		catch
		{
		}
	}

	private void OnChangeLevelClick(object sender, EventArgs e)
	{
		mainForm.ChangeLevel();
	}

	private void OnItemDoubleClick(object sender, EventArgs e)
	{
		mainForm.OnPlayItemClick();
	}

	private void OnListKeyUp(object sender, KeyEventArgs e)
	{
		// This goes through MainForm.Instance() instead of the stored field. Space passes whether
		// Shift is held to SetPlayLoopState, Delete removes the selection, and both suppress the
		// key press.
		if (e.KeyCode == Keys.Space)
		{
			MainForm form = MainForm.Instance();
			form.SetPlayLoopState((e.Modifiers & Keys.Shift) == Keys.Shift);
			e.SuppressKeyPress = true;
			return;
		}
		if (e.KeyCode == Keys.Delete)
		{
			MainForm.Instance().DeleteSelected();
			e.SuppressKeyPress = true;
		}
	}

	private void OnSelectedIndexChanged(object sender, EventArgs e)
	{
		UpdateSelection();
	}

	private void UpdateSelection()
	{
		// Properties needs exactly one selected row and batch edit needs two or more; the other
		// items need at least one.
		deleteMenuItem.Enabled = listView.SelectedIndices.Count >= 1;
		changeLevelMenuItem.Enabled = listView.SelectedIndices.Count >= 1;
		lockMenuItem.Enabled = listView.SelectedIndices.Count >= 1;
		duplicateMenuItem.Enabled = listView.SelectedIndices.Count >= 1;
		propertiesMenuItem.Enabled = listView.SelectedIndices.Count == 1;
		exportMenuItem.Enabled = listView.SelectedIndices.Count >= 1;
		batchEditMenuItem.Enabled = listView.SelectedIndices.Count >= 2;
		List<AudioTrack> tracks = new List<AudioTrack>(listView.SelectedItems.Count);
		foreach (ListViewItem item in listView.SelectedItems)
		{
			tracks.Add((AudioTrack)item.Tag);
		}
		GetMainForm().SetSelectedItems(tracks.ToArray());
	}

	public void RefreshList()
	{
		// Tracks selected before the list is cleared are recorded here by object, so the same
		// tracks are selected again and scrolled into view after the rebuild.
		Dictionary<AudioTrack, object> selected = new Dictionary<AudioTrack, object>();
		int dataLength;
		TimeSpan duration = TimeSpan.Zero;
		dataLength = 0;
		try
		{
			listView.BeginUpdate();
			foreach (ListViewItem selectedItem in listView.SelectedItems)
			{
				selected.Add((AudioTrack)selectedItem.Tag, null);
			}
			listView.Items.Clear();
			if (library != null)
			{
				foreach (AudioTrack track in library.GetEntries().Values)
				{
					ListViewItem item = new ListViewItem(track.GetName());
					// A track with a parent gets extra text appended to its name.
					if (track.HasParent())
					{
						item.Text += StringTable.wy(126208929);
					}
					item.Tag = track;
					item.SubItems.Add(string.Format(StringTable.wy(126208940), track.GetWaveContainer().Duration.TotalSeconds));
					ListViewItem.ListViewSubItemCollection samplesSubItems = item.SubItems;
					int number = track.GetWaveContainer().SamplesCount;
					samplesSubItems.Add(number.ToString());
					ListViewItem.ListViewSubItemCollection channelsSubItems = item.SubItems;
					number = track.GetWaveContainer().Channels;
					channelsSubItems.Add(number.ToString());
					item.SubItems.Add(string.Format(StringTable.wy(126208957), track.GetWaveContainer().SampleRate));
					// An entropy of zero or less is shown as 0.
					item.SubItems.Add(string.Format(StringTable.wy(126208904), (track.GetWaveContainer().Entropy <= 0) ? 0 : track.GetWaveContainer().Entropy));
					item.SubItems.Add(string.Format(StringTable.wy(126208921), track.GetVolume()));
					// Tracks that are not marked default are grayed out and left out of the
					// totals; only default tracks without a parent are added to the duration and
					// data length.
					if (!track.GetIsDefault())
					{
						item.ForeColor = Color.Gray;
					}
					else if (!track.HasParent())
					{
						duration += track.GetWaveContainer().Duration;
						dataLength += track.GetWaveContainer().GetEstimatedDataLength(Encodings.ADPCM, 1, 22050);
					}
					SetItemIcon(track.GetDisplayName(), item);
					listView.Items.Add(item);
					if (selected.ContainsKey(track))
					{
						item.Selected = true;
						item.EnsureVisible();
					}
				}
			}
			if (library != null)
			{
				// The percentage is dataLength divided by (GetBlockSize()/8)*1024*1024, times 100,
				// with integer division first: a block size of 64 gives 8388608, so a dataLength
				// of 4194304 shows 50.
				summaryLabel.Text = string.Format(StringTable.wy(126208869), duration.TotalSeconds, (float)dataLength / (float)(library.GetBlockSize() / 8 * 1024 * 1024) * 100f);
			}
		}
		finally
		{
			// EndUpdate is called in finally, so the list redraws even if building the rows
			// throws.
			listView.EndUpdate();
		}
		selected.Clear();
		// Menu states and the main form's selection are recalculated from the rebuilt list.
		UpdateSelection();
	}

	private void OnDuplicateClick(object sender, EventArgs e)
	{
		bool changed = false;
		for (int i = 0; i < listView.SelectedItems.Count; i++)
		{
			AudioTrack track = (AudioTrack)listView.SelectedItems[i].Tag;
			// Tracks with a parent are refused with a message; any other track is added again
			// under the same name and volume, and the library is invalidated once afterwards.
			if (!track.HasParent())
			{
				library.AddEntry(track, track.GetName(), track.GetVolume());
				changed = true;
			}
			else
			{
				MessageBox.Show(this, AppIcons.dgx(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
			}
		}
		if (changed)
		{
			library.Invalidate();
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

	/// <summary>
	/// Builds the controls and wires all the event handlers; captions and layout come from the
	/// form's resources, looked up by the names returned from StringTable.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SampleListForm));
		listView = new FileListView();
		nameColumn = new ColumnHeader();
		durationColumn = new ColumnHeader();
		samplesColumn = new ColumnHeader();
		channelsColumn = new ColumnHeader();
		sampleRateColumn = new ColumnHeader();
		entropyColumn = new ColumnHeader();
		volumeColumn = new ColumnHeader();
		contextMenu = new ContextMenuStrip(components);
		importMenuItem = new ToolStripMenuItem();
		deleteMenuItem = new ToolStripMenuItem();
		changeLevelMenuItem = new ToolStripMenuItem();
		lockMenuItem = new ToolStripMenuItem();
		separatorMenuItem = new ToolStripSeparator();
		duplicateMenuItem = new ToolStripMenuItem();
		propertiesMenuItem = new ToolStripMenuItem();
		exportMenuItem = new ToolStripMenuItem();
		batchEditMenuItem = new ToolStripMenuItem();
		imageList = new ImageList(components);
		titleLabel = new Label();
		summaryLabel = new Label();
		contextMenu.SuspendLayout();
		SuspendLayout();
		resources.ApplyResources(listView, StringTable.wy(126103242));
		listView.Columns.AddRange(new ColumnHeader[7] { nameColumn, durationColumn, samplesColumn, channelsColumn, sampleRateColumn, entropyColumn, volumeColumn });
		listView.ContextMenuStrip = contextMenu;
		listView.FullRowSelect = true;
		listView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
		listView.HideSelection = false;
		listView.Name = StringTable.wy(126103242);
		listView.SmallImageList = imageList;
		listView.UseCompatibleStateImageBehavior = false;
		listView.View = View.Details;
		listView.SelectedIndexChanged += OnSelectedIndexChanged;
		listView.DoubleClick += OnItemDoubleClick;
		listView.KeyUp += OnListKeyUp;
		resources.ApplyResources(nameColumn, StringTable.wy(126099915));
		resources.ApplyResources(durationColumn, StringTable.wy(126208895));
		resources.ApplyResources(samplesColumn, StringTable.wy(126208854));
		resources.ApplyResources(channelsColumn, StringTable.wy(126208816));
		resources.ApplyResources(sampleRateColumn, StringTable.wy(126208781));
		resources.ApplyResources(entropyColumn, StringTable.wy(126208744));
		resources.ApplyResources(volumeColumn, StringTable.wy(126208711));
		contextMenu.Items.AddRange(new ToolStripItem[9] { importMenuItem, deleteMenuItem, changeLevelMenuItem, lockMenuItem, separatorMenuItem, duplicateMenuItem, propertiesMenuItem, exportMenuItem, batchEditMenuItem });
		contextMenu.Name = StringTable.wy(126095030);
		resources.ApplyResources(contextMenu, StringTable.wy(126095030));
		contextMenu.Opening += OnContextMenuOpening;
		importMenuItem.Image = AppIcons.fgh();
		importMenuItem.Name = StringTable.wy(126098595);
		resources.ApplyResources(importMenuItem, StringTable.wy(126098595));
		importMenuItem.Click += OnImportClick;
		resources.ApplyResources(deleteMenuItem, StringTable.wy(126098564));
		deleteMenuItem.Image = AppIcons.fgi();
		deleteMenuItem.Name = StringTable.wy(126098564);
		deleteMenuItem.Click += OnDeleteClick;
		resources.ApplyResources(changeLevelMenuItem, StringTable.wy(126098537));
		changeLevelMenuItem.Image = AppIcons.fgg();
		changeLevelMenuItem.Name = StringTable.wy(126098537);
		changeLevelMenuItem.Click += OnChangeLevelClick;
		resources.ApplyResources(lockMenuItem, StringTable.wy(126208734));
		lockMenuItem.Name = StringTable.wy(126208734);
		lockMenuItem.Click += OnLockClick;
		separatorMenuItem.Name = StringTable.wy(126208641);
		resources.ApplyResources(separatorMenuItem, StringTable.wy(126208641));
		resources.ApplyResources(duplicateMenuItem, StringTable.wy(126208664));
		duplicateMenuItem.Name = StringTable.wy(126208664);
		duplicateMenuItem.Click += OnDuplicateClick;
		resources.ApplyResources(propertiesMenuItem, StringTable.wy(126208577));
		propertiesMenuItem.Name = StringTable.wy(126208577);
		propertiesMenuItem.Click += OnPropertiesClick;
		resources.ApplyResources(exportMenuItem, StringTable.wy(126208546));
		exportMenuItem.Name = StringTable.wy(126208546);
		exportMenuItem.Click += OnExportClick;
		resources.ApplyResources(batchEditMenuItem, StringTable.wy(126208514));
		batchEditMenuItem.Name = StringTable.wy(126208514);
		batchEditMenuItem.Click += OnBatchEditClick;
		imageList.ColorDepth = ColorDepth.Depth32Bit;
		resources.ApplyResources(imageList, StringTable.wy(126103201));
		imageList.TransparentColor = Color.Transparent;
		resources.ApplyResources(titleLabel, StringTable.wy(126209504));
		titleLabel.Name = StringTable.wy(126209504);
		resources.ApplyResources(summaryLabel, StringTable.wy(126209523));
		summaryLabel.Name = StringTable.wy(126209523);
		resources.ApplyResources(this, StringTable.wy(126136966));
		base.AutoScaleMode = AutoScaleMode.Font;
		BackColor = Color.Transparent;
		base.Controls.Add(summaryLabel);
		base.Controls.Add(titleLabel);
		base.Controls.Add(listView);
		base.Name = StringTable.wy(126209481);
		contextMenu.ResumeLayout(false);
		ResumeLayout(false);
		PerformLayout();
	}
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ObveZa.Sound.Audio;

/// <summary>
/// The sound project editor's main window: one library, edited by the panels on its tabs.
/// </summary>
internal sealed class MainForm : Form
{
	private static MainForm current;
	private readonly SampleLibrary library = new SampleLibrary(null);
	private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
	private AudioTrack[] selectedItems = new AudioTrack[0];
	private System.Media.SoundPlayer player;

	public MainForm(string[] args)
	{
		current = this;
		Icon = AppIcons.ffa();
		Size = new System.Drawing.Size(1000, 720);
		Controls.Add(tabs);
		MenuStrip menu = new MenuStrip();
		menu.Items.Add(new ToolStripMenuItem(null, null, new ToolStripMenuItem(null, null, delegate { using (AboutForm about = new AboutForm()) about.ShowDialog(this); })));
		Controls.Add(menu);
		MainMenuStrip = menu;
		AddPanel(new SampleListForm());
		AddPanel(new CacheSettingsForm());
		AddPanel(new StatListForm());
		AddPanel(new OptionsForm());
		AddPanel(new ItemFlagsForm());
		AddPanel(new ChannelMixerPanel());
		AddPanel(new ChannelSettingsPanel());
		AddPanel(new ConfigPanel());
		AddPanel(new DeviceSettingsPanel());
		AddPanel(new SettingsPanel());
		AddPanel(new SettingsPanel2());
		tabs.SelectedIndexChanged += delegate { ((IMessageSink)tabs.SelectedTab.Controls[0]).Handle(library); };
	}

	/// <summary>The running main window.</summary>
	public static MainForm edc()
	{
		return current;
	}

	private void AddPanel(UserControl panel)
	{
		IMessageSink sink = (IMessageSink)panel;
		sink.Handle(this);
		sink.Handle(library);
		panel.Dock = DockStyle.Fill;
		TabPage page = new TabPage(panel.Text);
		page.Controls.Add(panel);
		tabs.TabPages.Add(page);
	}

	/// <summary>Shows the panel of type T, handed the index (e.g. the level of SettingsPanel2).</summary>
	public void OpenPanel<T>(int index) where T : UserControl, IMessageSink
	{
		foreach (TabPage page in tabs.TabPages)
		{
			T panel = page.Controls[0] as T;
			if (panel != null)
			{
				panel.Handle(index);
				tabs.SelectedTab = page;
			}
		}
	}

	public void ShowError(string message, Exception error)
	{
		MessageBox.Show(this, message + Environment.NewLine + Environment.NewLine + error.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
	}

	public void ImportFiles()
	{
		using (OpenFileDialog dialog = new OpenFileDialog { Multiselect = true })
		{
			if (dialog.ShowDialog(this) != DialogResult.OK) return;
			foreach (string path in dialog.FileNames) Import(path);
		}
		RefreshSamples();
	}

	private void Import(string path)
	{
		try
		{
			library.AddSample(path, Path.GetFileName(path), new RiffWaveContainer(path));
		}
		catch (Exception error)
		{
			ShowError(path, error);
		}
	}

	/// <summary>Deletes the selected samples.</summary>
	public void edg()
	{
		foreach (AudioTrack track in selectedItems) library.RemoveEntry(track);
		library.Invalidate();
		RefreshSamples();
	}

	/// <summary>Sets the volume level of the selected samples.</summary>
	public void ChangeLevel()
	{
		using (hz dialog = new hz(library, selectedItems))
		{
			if (dialog.ShowDialog(this) != DialogResult.OK) return;
		}
		library.Invalidate();
		RefreshSamples();
	}

	public void OnPlayItemClick()
	{
		SetPlayLoopState(false);
	}

	/// <summary>Plays the first selected sample, looped or once.</summary>
	public void SetPlayLoopState(bool loop)
	{
		if (player != null) player.Stop();
		if (selectedItems.Length == 0) return;
		try
		{
			MemoryStream wave = new MemoryStream();
			selectedItems[0].GetWaveContainer().Save(wave);
			wave.Position = 0;
			player = new System.Media.SoundPlayer(wave);
			if (loop) player.PlayLooping(); else player.Play();
		}
		catch (Exception error)
		{
			ShowError(selectedItems[0].GetName(), error);
		}
	}

	public void SetSelectedItems(AudioTrack[] tracks)
	{
		selectedItems = tracks;
	}

	private void RefreshSamples()
	{
		OpenPanel<SampleListForm>(0);
		((IMessageSink)tabs.SelectedTab.Controls[0]).Handle(library);
	}

	/// <summary>An online index of sound projects.</summary>
	public sealed class ProjectIndex
	{
		public Dictionary<string, ProjectInfo> Entries = new Dictionary<string, ProjectInfo>();
	}

	public sealed class ProjectInfo
	{
		public string ProjectPath;
		public Dictionary<string, VersionEntry> ProjectEffects = new Dictionary<string, VersionEntry>();
	}

	public sealed class VersionEntry
	{
		public string Link;
		public DateTime ReleaseDate;
		public string Version;
	}

	/// <summary>The state of a download.</summary>
	public sealed class TaskProgress
	{
		public int Total;
		public int Current;
		public bool IsDone;
		public int Stage;
		public string Message;
	}

	/// <summary>The state of a transfer to the decoder.</summary>
	public sealed class ProgressInfo
	{
		public int? CurrentCount;
		public int? TotalCount;
		public DateTime? Timestamp;
		public int? Stage;
		public ProgressStage Item;
	}

	public enum ProgressStage
	{
		chq, chr, chs, chw, chu, chx, chv, ciq, cit, ciw, ciu, cix
	}
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Xml;
using ObveZa.Sound.Properties;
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
	private readonly SerialLink link;

	public MainForm(string[] args)
	{
		current = this;
		link = new SerialLink();
		Icon = AppIcons.ffa();
		Size = new System.Drawing.Size(1000, 720);
		Controls.Add(tabs);
		MenuStrip menu = new MenuStrip();
		menu.Items.Add(new ToolStripMenuItem(null, null, new ToolStripMenuItem(null, null, OnSaveClick), new ToolStripMenuItem(null, null, OnDownloadClick), new ToolStripMenuItem(null, null, OnWriteToDecoderClick)));
		menu.Items.Add(new ToolStripMenuItem(null, null, new ToolStripMenuItem(null, null, delegate { SwitchLanguage(CultureChoice.English); }), new ToolStripMenuItem(null, null, delegate { SwitchLanguage(CultureChoice.German); })));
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
		// The panel in view shows the library again after each change (its edits only invalidate it).
		library.AddChangedHandler(delegate { ((IMessageSink)tabs.SelectedTab.Controls[0]).Handle(library); });
	}

	/// <summary>The running main window.</summary>
	public static MainForm Instance()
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

	private void OnSaveClick(object sender, EventArgs e)
	{
		using (SaveFileDialog dialog = new SaveFileDialog())
		{
			if (dialog.ShowDialog(this) != DialogResult.OK) return;
			try
			{
				SaveProject(dialog.FileName);
			}
			catch (Exception error)
			{
				ShowError(dialog.FileName, error);
			}
		}
	}

	/// <summary>Saves the project: its image as the one entry of an EntryStore file.</summary>
	public void SaveProject(string path)
	{
		using (FileStream file = File.Create(path))
		{
			EntryStore store = new EntryStore(file);
			AddProjectEntry(store, Path.GetFileNameWithoutExtension(path));
			store.SaveResources();
		}
		library.ClearFlags();
	}

	/// <summary>The project image (SampleLibrary.Serialize), under the project's key where it has one.</summary>
	private void AddProjectEntry(EntryStore store, string name)
	{
		long length;
		MemoryStream image = library.Serialize(out length);
		Stream entry = library.GetProject() == null ? store.CreateEntry(name) : store.CreateDescribedEntry(name, library.GetProject());
		entry.Write(image.GetBuffer(), 0, (int)length);
	}

	/// <summary>Downloads a project from the online index, after consent.</summary>
	private void OnDownloadClick(object sender, EventArgs e)
	{
		if (!Settings.Default.DSGVOConsent)
		{
			using (SoundConsentForm consent = new SoundConsentForm()) consent.ShowDialog(this);
		}
		if (!Settings.Default.DSGVOConsent) return;
		try
		{
			string link;
			using (VersionPickerForm picker = new VersionPickerForm(LoadProjectIndex(Settings.Default.ProjectIndexUrl)))
			{
				if (picker.ShowDialog(this) != DialogResult.OK) return;
				link = picker.GetSelectedValue();
			}
			using (SaveFileDialog dialog = new SaveFileDialog { FileName = Path.GetFileName(new Uri(link).LocalPath) })
			{
				if (dialog.ShowDialog(this) != DialogResult.OK) return;
				Download(link, dialog.FileName);
			}
		}
		catch (Exception error)
		{
			ShowError(Settings.Default.ProjectIndexUrl, error);
		}
	}

	/// <summary>
	/// Reads the index: &lt;projects&gt;&lt;project name="" path=""&gt;&lt;version version="" date="yyyy-MM-dd"
	/// href=""/&gt;...&lt;/project&gt;...&lt;/projects&gt;, href relative to the index.
	/// </summary>
	public static ProjectIndex LoadProjectIndex(string address)
	{
		XmlDocument xml = new XmlDocument();
		xml.Load(address);
		ProjectIndex index = new ProjectIndex();
		foreach (XmlElement project in xml.SelectNodes("/projects/project"))
		{
			ProjectInfo info = new ProjectInfo { ProjectPath = project.HasAttribute("path") ? project.GetAttribute("path") : null };
			foreach (XmlElement version in project.SelectNodes("version"))
			{
				info.ProjectEffects[version.GetAttribute("version")] = new VersionEntry
				{
					Link = new Uri(new Uri(address), version.GetAttribute("href")).AbsoluteUri,
					ReleaseDate = DateTime.ParseExact(version.GetAttribute("date"), "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture),
					Version = version.GetAttribute("version")
				};
			}
			index.Entries[project.GetAttribute("name")] = info;
		}
		return index;
	}

	/// <summary>Downloads the link into the file, showing its progress.</summary>
	public ProgressForm Download(string link, string path)
	{
		ProgressForm progress = new ProgressForm();
		TaskProgress state = new TaskProgress { Message = link };
		WebClient client = new WebClient();
		client.DownloadProgressChanged += delegate(object sender, DownloadProgressChangedEventArgs e)
		{
			// Without a Content-Length the total is -1: there is no maximum or percentage to show.
			if (e.TotalBytesToReceive < 0) return;
			state.Total = (int)e.TotalBytesToReceive;
			state.Current = (int)e.BytesReceived;
			state.Stage = e.ProgressPercentage;
			progress.ShowDownloadProgress(state);
		};
		client.DownloadFileCompleted += delegate(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
		{
			client.Dispose();
			if (e.Error != null)
			{
				progress.Close();
				ShowError(link, e.Error);
				return;
			}
			state.IsDone = true;
			state.Current = state.Total;
			progress.ShowDownloadProgress(state);
		};
		progress.Show(this);
		client.DownloadFileAsync(new Uri(link), path);
		return progress;
	}

	/// <summary>Keeps the chosen language and opens the main window again in it, where this one stands.</summary>
	public void SwitchLanguage(CultureChoice choice)
	{
		AppStartup.ApplyCulture(choice);
		AppStartup.SetNextForm(FormChoice.MainForm, Location, Size);
		Close();
	}

	/// <summary>The project bundle the decoder takes (EntryStore.ExportBundle of the project image).</summary>
	public byte[] ProjectBundle()
	{
		MemoryStream bundle = new MemoryStream();
		EntryStore store = new EntryStore(bundle);
		AddProjectEntry(store, string.Empty);
		store.ExportBundle();
		return bundle.ToArray();
	}

	private void OnWriteToDecoderClick(object sender, EventArgs e)
	{
		byte[] bundle = ProjectBundle();
		ProgressForm progress = new ProgressForm();
		System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker { WorkerReportsProgress = true };
		worker.DoWork += delegate { WriteToDecoder(bundle, delegate(ProgressInfo info) { worker.ReportProgress(0, info); }); };
		worker.ProgressChanged += delegate(object s, System.ComponentModel.ProgressChangedEventArgs a) { progress.ShowStatus((ProgressInfo)a.UserState); };
		worker.RunWorkerCompleted += delegate(object s, System.ComponentModel.RunWorkerCompletedEventArgs a)
		{
			progress.Close();
			if (a.Error != null) ShowError(string.Empty, a.Error);
		};
		progress.Show(this);
		worker.RunWorkerAsync();
	}

	/// <summary>
	/// Writes the bundle to the decoder over the USB link: probe, sound project mode, the count of
	/// 56-byte blocks, then each block at its byte offset (the last padded with 0xFF).
	/// </summary>
	public void WriteToDecoder(byte[] bundle, Action<ProgressInfo> report)
	{
		int blocks = (bundle.Length + 55) / 56;
		report(new ProgressInfo { Item = ProgressStage.Probe });
		Send(new HeaderWriter());
		report(new ProgressInfo { Item = ProgressStage.SetMode });
		Send(new UpdateModeSetting(ObveZa.Sound.UpdateMode.SoundProjectDecoder, false));
		report(new ProgressInfo { Item = ProgressStage.BlockCount });
		Send(new MessageHeaderWriter(blocks, false));
		DateTime start = DateTime.Now;
		for (int i = 0; i < blocks; i++)
		{
			byte[] block = new byte[56];
			for (int n = 0; n < block.Length; n++) block[n] = 0xFF;
			Array.Copy(bundle, i * 56, block, 0, Math.Min(56, bundle.Length - i * 56));
			Send(new KeyBlobEntry(i * 56, block, false, false));
			report(new ProgressInfo { Item = ProgressStage.WriteBlock, CurrentCount = i + 1, TotalCount = blocks, Timestamp = start });
		}
	}

	/// <summary>Sends a request and waits for its reply; without one the transfer stops.</summary>
	private void Send(HeaderBase request)
	{
		link.WaitForRequest(request);
		if (request.GetResult() == null) throw new TimeoutException();
	}

	protected override void WndProc(ref Message m)
	{
		if (link != null) link.ProcessMessage(ref m);
		base.WndProc(ref m);
	}

	protected override void OnHandleCreated(EventArgs e)
	{
		base.OnHandleCreated(e);
		link.ProcessHandle(Handle);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			link.Stop();
			link.Transport.Close();
			if (player != null) player.Stop();
		}
		base.Dispose(disposing);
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
		library.Invalidate();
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
	public void DeleteSelected()
	{
		foreach (AudioTrack track in selectedItems) library.RemoveEntry(track);
		library.Invalidate();
		RefreshSamples();
	}

	/// <summary>Sets the volume level of the selected samples.</summary>
	public void ChangeLevel()
	{
		using (BatchVolumeForm dialog = new BatchVolumeForm(library, selectedItems))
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
		Probe, SetMode, BlockCount, WriteBlock, chu, chx, chv, ciq, cit, ciw, ciu, cix
	}
}

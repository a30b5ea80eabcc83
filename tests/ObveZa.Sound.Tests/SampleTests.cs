using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ObveZa.Sound.Audio;
using Xunit;

public class SampleTests
{
	// A 16 bit mono WAV of 800 samples at 8000 Hz (0.1 s), a rising ramp.
	internal static string WriteWave()
	{
		string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".wav");
		using (BinaryWriter w = new BinaryWriter(File.Create(path)))
		{
			w.Write(0x46464952); w.Write(36 + 1600); w.Write(0x45564157);
			w.Write(0x20746D66); w.Write(16); w.Write((short)1); w.Write((short)1);
			w.Write(8000); w.Write(16000); w.Write((short)2); w.Write((short)16);
			w.Write(0x61746164); w.Write(1600);
			for (int i = 0; i < 800; i++) w.Write((short)(i * 40 - 16000));
		}
		return path;
	}

	internal static SampleListForm SampleList(MainForm form)
	{
		return form.Controls.OfType<TabControl>().Single().TabPages[0].Controls.OfType<SampleListForm>().Single();
	}

	// The list's Import entry (MainForm.ImportFiles) reads the wave chosen in the file dialog and lists it.
	[Fact]
	public void ImportedWaveIsListed()
	{
		string path = WriteWave();
		int ticks = 0;
		using (MainForm form = new MainForm(new string[0]))
		using (Timer timer = new Timer { Interval = 100 })
		{
			form.Show();
			timer.Tick += delegate
			{
				Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
				if (dialog == null) return;
				if (ticks++ > 0) { dialog.Close(); return; }
				dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
				dialog.AcceptButton.PerformClick();
			};
			timer.Start();
			ListView list = SampleList(form).SampleList();
			list.ContextMenuStrip.Items[0].PerformClick();
			ListViewItem item = list.Items.Cast<ListViewItem>().Single();
			Assert.Equal(new[] { Path.GetFileName(path), "800", "1" }, new[] { item.Text, item.SubItems[2].Text, item.SubItems[3].Text });
		}
	}

	// A shown MainForm whose sample list holds one sample, selected.
	static MainForm WithSelectedSample()
	{
		string path = WriteWave();
		MainForm form = new MainForm(new string[0]);
		form.Show();
		SampleListForm panel = SampleList(form);
		panel.GetLibrary().AddSample(path, "ramp.wav", new RiffWaveContainer(path));
		panel.GetLibrary().Invalidate();
		panel.SampleList().Items[0].Selected = true;
		return form;
	}

	// The list's Duplicate entry adds a copy of the selected sample, and the list shows it at once.
	[Fact]
	public void DuplicateIsListed()
	{
		using (MainForm form = WithSelectedSample())
		{
			ListView list = SampleList(form).SampleList();
			list.ContextMenuStrip.Items[5].PerformClick();
			Assert.Equal(new[] { false, true }, list.Items.Cast<ListViewItem>().Select(i => ((AudioTrack)i.Tag).HasParent()).OrderBy(b => b));
		}
	}

	// The list's Delete entry also takes the sample out of the names the pickers offer.
	[Fact]
	public void DeletedSampleLeavesTheNameList()
	{
		using (MainForm form = WithSelectedSample())
		{
			SampleListForm panel = SampleList(form);
			panel.SampleList().ContextMenuStrip.Items[1].PerformClick();
			Assert.Empty(panel.GetLibrary().GetAllNames());
		}
	}

	// A sample played looped (Shift+Space in the list) stops with the window: its loop (busy on this host) takes no more CPU time.
	[Fact]
	public void LoopedSampleStopsWithTheWindow()
	{
		using (MainForm form = WithSelectedSample())
		{
			form.SetPlayLoopState(true);
			System.Threading.Thread.Sleep(300);
		}
		System.Threading.Thread.Sleep(300);
		TimeSpan cpu = Process.GetCurrentProcess().TotalProcessorTime;
		System.Threading.Thread.Sleep(1000);
		Assert.True(Process.GetCurrentProcess().TotalProcessorTime - cpu < TimeSpan.FromMilliseconds(500));
	}

	[Fact]
	public void FileThatIsNoWaveIsRefused()
	{
		string path = Path.GetTempFileName();
		File.WriteAllText(path, "x");
		Assert.Throws<ArgumentException>(() => new SampleLibrary(null).AddSample(path, "x", new RiffWaveContainer(path)));
	}

	// ExportDialog adds a resampled copy: 16 bit 8000 Hz to 8 bit 4000 Hz.
	[Fact]
	public void ExportDialogAddsResampledCopy()
	{
		SampleLibrary library = new SampleLibrary(null);
		string path = WriteWave();
		library.AddSample(path, "ramp.wav", new RiffWaveContainer(path));
		using (ExportDialog dialog = new ExportDialog(library, library.GetEntries().Values.Single()))
		{
			dialog.Show();
			((ComboBox)dialog.Controls.Find("fci", true)[0]).SelectedItem = "8 Bit";
			((ComboBox)dialog.Controls.Find("fcm", true)[0]).Text = "4000";
			((Button)dialog.Controls.Find("fcg", true)[0]).PerformClick();
		}
		RiffWaveContainer copy = library.GetEntries()["ramp.Copy"].GetWaveContainer();
		Assert.Equal(new[] { 8, 1, 4000, 400 }, new[] { copy.Definition, copy.Channels, copy.SampleRate, copy.SamplesCount });
		Assert.Equal(128 - 62, copy.GetSample(0));
	}
}

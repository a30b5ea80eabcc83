using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ObveZa.Sound.Properties;
using Xunit;

public class DownloadTests
{
	// The index names a project version; its link (relative to the index) is downloaded with progress.
	[Fact]
	public void VersionFromIndexIsDownloaded()
	{
		string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
		Directory.CreateDirectory(Path.Combine(root, "demo"));
		File.WriteAllBytes(Path.Combine(root, "demo", "1.0.prj"), Enumerable.Range(0, 3000).Select(i => (byte)i).ToArray());
		File.WriteAllText(Path.Combine(root, "projects.xml"),
			"<projects><project name='demo'><version version='1.0' date='2026-12-13' href='demo/1.0.prj'/></project></projects>");
		MainForm.VersionEntry version = MainForm.LoadProjectIndex(new Uri(Path.Combine(root, "projects.xml")).AbsoluteUri)
			.Entries["demo"].ProjectEffects["1.0"];
		Assert.Equal(new DateTime(2026, 12, 13), version.ReleaseDate);
		string target = Path.Combine(root, "copy.prj");
		using (MainForm form = new MainForm(new string[0]))
		{
			form.Show();
			ProgressForm progress = form.Download(version.Link, target);
			DateTime end = DateTime.Now.AddSeconds(10);
			ProgressBar bar = (ProgressBar)progress.Controls.Find("cuo", true).Single();
			while (bar.Value != 3000 && DateTime.Now < end) Application.DoEvents();
			Assert.Equal(new[] { 3000, 3000 }, new[] { bar.Maximum, bar.Value });
		}
		Assert.Equal(File.ReadAllBytes(Path.Combine(root, "demo", "1.0.prj")), File.ReadAllBytes(target));
	}

	// Without consent (declined) the download asks nothing of the server and shows no picker.
	[Fact]
	public void DownloadWithoutConsentStopsAtTheConsentForm()
	{
		Settings.Default.DSGVOConsent = false;
		List<string> shown = new List<string>();
		using (MainForm form = new MainForm(new string[0]))
		using (Timer timer = new Timer { Interval = 100 })
		{
			form.Show();
			timer.Tick += delegate
			{
				foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
				{
					shown.Add(dialog.GetType().Name);
					dialog.Close();
				}
			};
			timer.Start();
			((ToolStripMenuItem)form.MainMenuStrip.Items[0]).DropDownItems[1].PerformClick();
		}
		Assert.Equal(new[] { "SoundConsentForm" }, shown);
	}
}

using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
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
}

using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ObveZa.Sound.Audio;
using Xunit;

public class ProjectTests
{
	private static int Value(BinaryReader r)
	{
		byte[] b = r.ReadBytes(4);
		return b[0] << 24 | b[1] << 16 | b[2] << 8 | b[3];
	}

	// Save writes an EntryStore file whose one entry is the project image, ending in the samples (8 bit unsigned).
	[Fact]
	public void SavedProjectHoldsTheImage()
	{
		string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".prj");
		using (MainForm form = new MainForm(new string[0]))
		{
			SampleListForm list = SampleTests.SampleList(form);
			string wave = SampleTests.WriteWave();
			list.GetLibrary().AddSample(wave, "ramp.wav", new RiffWaveContainer(wave));
			list.GetLibrary().SetByte(48, 3);
			list.GetLibrary().Invalidate();
			form.SaveProject(path);
			Assert.False(list.GetLibrary().IsModified());
		}
		using (BinaryReader r = new BinaryReader(File.OpenRead(path)))
		{
			Assert.Equal(1, r.ReadInt32());
			Assert.Equal(Path.GetFileNameWithoutExtension(path), r.ReadString());
			Assert.False(r.ReadBoolean());
			int length = r.ReadInt32();
			Assert.Equal(new[] { 2, 8, 32, 1 }, new[] { Value(r), Value(r), Value(r), Value(r) });
			Assert.Equal("ramp.wav", new string(r.ReadChars(Value(r))));
			Assert.Equal(new[] { 100, -1, 1, 8000, 16, 800 }, Enumerable.Range(0, 6).Select(i => Value(r)).ToArray());
			Assert.Equal(new[] { 1, 1, 48, 3 }, new[] { Value(r), Value(r), Value(r), Value(r) });
			Assert.Equal(new[] { 2, 0, 3, 0 }, new[] { Value(r), Value(r), Value(r), Value(r) });
			Assert.Equal(Enumerable.Range(0, 800).Select(n => (byte)(((n * 40 - 16000) >> 8) + 128)), r.ReadBytes(1000));
			Assert.Equal(r.BaseStream.Length, r.BaseStream.Position);
			Assert.Equal(12 + 4 + 4 + 8 + 24 + 16 + 16 + 800, length);
		}
	}
}

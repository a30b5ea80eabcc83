using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class SusiCvListTests
{
	internal static IEnumerable<Control> Descendants(Control parent)
	{
		foreach (Control child in parent.Controls)
		{
			yield return child;
			foreach (Control grandChild in Descendants(child))
				yield return grandChild;
		}
	}

	[Fact]
	public void ListFileKeepsOnlySusiNumbersAndTheLastValueOfEach()
	{
		string file = Path.GetTempFileName();
		File.WriteAllLines(file, new[] { "897;5", "12;3", "1024;255", "1000;x", "897;7" });
		ProgramWindow window = Ui.NewWindow();
		try
		{
			FrequencyListControl list = new FrequencyListControl(window);
			typeof(FrequencyListControl).GetMethod("Load", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(string) }, null).Invoke(list, new object[] { file });

			ListView view = Descendants(list).OfType<ListView>().Single();
			Assert.Equal(new[] { "7", "255" }, view.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
			Assert.All(view.Items.Cast<ListViewItem>(), i => Assert.True(i.Checked));
		}
		finally
		{
			window.nativeHook.Stop();
			window.Dispose();
			File.Delete(file);
		}
	}
}

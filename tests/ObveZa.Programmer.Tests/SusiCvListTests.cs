using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class SusiCvListTests
{
	[Fact]
	public void ListFileKeepsOnlySusiNumbersAndTheLastValueOfEach()
	{
		string file = Path.GetTempFileName();
		File.WriteAllLines(file, new[] { "897;5", "12;3", "1024;255", "1000;x", "897;7" });
		ProgramWindow window = Ui.NewWindow();
		try
		{
			FrequencyListControl list = new FrequencyListControl(window);
			Ui.Call(list, "Load", file);

			ListView view = Ui.Field<ListView>(list, "listView");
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

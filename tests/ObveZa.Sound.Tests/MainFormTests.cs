using System.Linq;
using System.Windows.Forms;
using Xunit;

// Windows Forms controls are made on one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MainFormTests
{
	// MainForm hands its library to each panel; a panel's edit lands in that library.
	[Fact]
	public void ChannelSettingsPanelWritesReverbToTheMainFormLibrary()
	{
		using (MainForm form = new MainForm(new string[0]))
		{
			ChannelSettingsPanel panel = form.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>()
				.Select(page => page.Controls[0]).OfType<ChannelSettingsPanel>().Single();
			ComboBox reverb = (ComboBox)panel.Controls.Find("sectionReverbComboBox", true).Single();
			reverb.SelectedIndex = 3;
			Assert.Equal(3, panel.Library.GetByteOrDefault(48));
			Assert.True(panel.Library.IsModified());
		}
	}
}

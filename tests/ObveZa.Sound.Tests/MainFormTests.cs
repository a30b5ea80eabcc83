using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// Windows Forms controls are made on one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MainFormTests
{
	internal static T Panel<T>(MainForm form) where T : Control
	{
		return form.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>().Select(page => page.Controls[0]).OfType<T>().Single();
	}

	// MainForm hands its library to each panel; a panel's edit lands in that library.
	[Fact]
	public void ChannelSettingsPanelWritesReverbToTheMainFormLibrary()
	{
		using (MainForm form = new MainForm(new string[0]))
		{
			ChannelSettingsPanel panel = Panel<ChannelSettingsPanel>(form);
			ComboBox reverb = (ComboBox)panel.Controls.Find("sectionReverbComboBox", true).Single();
			reverb.SelectedIndex = 3;
			Assert.Equal(3, panel.Library.GetByteOrDefault(48));
			Assert.True(panel.Library.IsModified());
		}
	}

	// The panel in view lists what its Apply sets (CV 403 = 10) at once.
	[Fact]
	public void AppliedValueIsListedAtOnce()
	{
		using (MainForm form = new MainForm(new string[0]))
		{
			form.Show();
			form.OpenPanel<CacheSettingsForm>(0);
			CacheSettingsForm panel = Panel<CacheSettingsForm>(form);
			int[] ids = PropertyRegistry.GetIds();
			Array.Sort(ids);
			((ComboBox)panel.Controls.Find("cmt", true).Single()).SelectedIndex = Array.IndexOf(ids, 403) + 1;
			((NumericUpDown)panel.Controls.Find("cmu", true).Single()).Value = 10;
			((Button)panel.Controls.Find("cmv", true).Single()).PerformClick();
			ListViewItem row = ((ListView)panel.Controls.Find("cmp", true).Single()).Items.Cast<ListViewItem>().Single();
			Assert.Equal(new object[] { 403, "10" }, new object[] { row.Tag, row.SubItems[1].Text });
		}
	}

	// ConfigPanel: ticking A1 while its partner A2 is ticked clears A2 only; row 1 (byte 145) stores A1 = 1.
	[Fact]
	public void OptionBoxClearsOnlyItsPartner()
	{
		using (MainForm form = new MainForm(new string[0]))
		{
			form.Show();
			form.OpenPanel<ConfigPanel>(0);
			ConfigPanel panel = Panel<ConfigPanel>(form);
			CheckBox a1 = (CheckBox)panel.Controls.Find("das", true).Single();
			CheckBox a2 = (CheckBox)panel.Controls.Find("dar", true).Single();
			a2.Checked = true;
			a1.Checked = true;
			Assert.Equal(new[] { true, false }, new[] { a1.Checked, a2.Checked });
			Assert.Equal(1, panel.Library.GetByteOrDefault(145));
		}
	}

	// SettingsPanel loads register 1 = 128 (in its range 1-255), whose low seven bits 0 lie below the fixed QTC box's minimum 1.
	[Fact]
	public void SettingsPanelLoadsRegister1Of128()
	{
		using (MainForm form = new MainForm(new string[0]))
		{
			form.Show();
			SettingsPanel panel = Panel<SettingsPanel>(form);
			panel.Library.SetByte(1, 128);
			form.OpenPanel<SettingsPanel>(0);
			Assert.Equal(128, panel.Library.GetByteOrDefault(1));
		}
	}

	// SettingsPanel2's host cell edits the behaviour list: typed on level 2, Create level carries it to level 1.
	[Fact]
	public void HostListTypedOnLevel2IsCarriedToLevel1()
	{
		using (MainForm form = new MainForm(new string[0]))
		{
			form.Show();
			form.OpenPanel<SettingsPanel2>(2);
			SettingsPanel2 panel = Panel<SettingsPanel2>(form);
			TextBox host = panel.Controls.Find("NormalHostAddressSettings", true).Single().Controls.OfType<TextBox>().Single();
			host.Text = "21,22";
			((Button)panel.Controls.Find("CreateLevelButton", true).Single()).PerformClick();
			((Button)panel.Controls.Find("DecreaseLevelButton", true).Single()).PerformClick();
			Assert.Equal("21,22", host.Text);
			Assert.Equal(new[] { "21", "22" }, panel.Library.GetDependencies()["NormalBehaviorsHost"]);
			host.Text = "";
			Assert.False(panel.Library.GetDependencies().ContainsKey("NormalBehaviorsHost"));
		}
	}
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ObveZa.Programmer.Properties;
using Xunit;
using static Ui;

/// <summary>
/// The list files with their recent menus, the SUSI list's checked write and clear, the SX2 list,
/// and the drive panel's ramp and settings.
/// </summary>
public class ListFileAndDriveTests : IClassFixture<DeviceFixture>
{
	readonly DeviceFixture device;

	public ListFileAndDriveTests(DeviceFixture device)
	{
		this.device = device;
	}

	static string ListFile(params string[] lines)
	{
		string file = Path.GetTempFileName();
		File.WriteAllLines(file, lines);
		return file;
	}

	/// <summary>
	/// Saves the list through the save item's handler and its dialog, then reopens the first file
	/// from the recent menu; returns the saved file's lines.
	/// </summary>
	static string[] SaveThenReopen(object panel, string save, FileDialog dialog, ToolStripMenuItem recent, string reopen, string first, List<string> last)
	{
		string saved = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
		try
		{
			FileDialog(dialog, saved, () => Call(panel, save, panel, EventArgs.Empty));
			Assert.Equal(new[] { saved, first }, last.Take(2));
			Assert.Equal(new[] { saved, first }, recent.DropDownItems.Cast<ToolStripItem>().Take(2).Select(i => i.Text));
			Call(panel, reopen, recent, new ToolStripItemClickedEventArgs(recent.DropDownItems[1]));
			Assert.Equal(first, last[0]);
			return File.ReadAllLines(saved);
		}
		finally { File.Delete(saved); }
	}

	[Fact]
	public void DccListIsSavedAndReopenedFromTheRecentMenu()
	{
		string file = ListFile("1;3", "29;14");
		ProgramWindow window = NewWindow();
		window.Show();
		try
		{
			DecoderProgrammerPanel panel = Panel<DecoderProgrammerPanel>(window, "m_menuDevicesUC_Click", "m_pDevicesUC");
			Call(panel, "m_void_loadDCCCVs", file);
			ListView list = Field<ListView>(panel, "lvwDCCCVs");
			string[] saved = SaveThenReopen(panel, "m_void_saveDCCCVs", Field<FileDialog>(panel, "saveFileDialog"), Field<ToolStripMenuItem>(panel, "tsmiRecentDcc"), "m_void_loadDCCCVs", file, Settings.Default.LastDCCCVFiles);
			// a header line, then one line per entry
			Assert.Equal(3, saved.Length);
			Assert.Equal(new[] { "3", "14" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
		}
		finally
		{
			Close(window);
			File.Delete(file);
		}
	}

	[Fact]
	public void Sx2ListFileKeepsNumbers1To999WithParameters101To108UncheckedAndIsSaved()
	{
		string file = ListFile("1;3", "1000;4", "101;5");
		ProgramWindow window = NewWindow();
		window.Show();
		try
		{
			DecoderProgrammerPanel panel = Panel<DecoderProgrammerPanel>(window, "m_menuDevicesUC_Click", "m_pDevicesUC");
			Call(panel, "m_void_loadPAs", file);
			ListView list = Field<ListView>(panel, "lvwPAs");
			Assert.Equal(new[] { true, false }, list.Items.Cast<ListViewItem>().Select(i => i.Checked));
			string[] saved = SaveThenReopen(panel, "m_void_savePACV", Field<FileDialog>(panel, "saveFileDialog"), Field<ToolStripMenuItem>(panel, "tsmiRecentSx2"), "m_void_loadPAs", file, Settings.Default.LastSX2PAFiles);
			Assert.Equal(3, saved.Length);
			Assert.Equal(new[] { "3", "5" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
		}
		finally
		{
			Close(window);
			File.Delete(file);
		}
	}

	[Fact]
	public void SusiListIsSavedAndReopenedFromTheRecentMenu()
	{
		string file = ListFile("897;5", "900;6");
		ProgramWindow window = NewWindow();
		window.Show();
		try
		{
			FrequencyListControl list = Panel<FrequencyListControl>(window, "m_menuInformationSelect_Click", "m_pInformationUC");
			Call(list, "Load", file);
			string[] saved = SaveThenReopen(list, "MnItSaveFileClick", Field<FileDialog>(list, "dlgSaveFile"), Field<ToolStripMenuItem>(list, "mnItLastUsed"), "LoadFilesFromLastUsedList", file, Settings.Default.LastSUSICVFiles);
			Assert.Equal(3, saved.Length);
			Assert.Equal(2, Field<ListView>(list, "listView").Items.Count);
		}
		finally
		{
			Close(window);
			File.Delete(file);
		}
	}

	[Fact]
	public void SusiCheckedWriteSendsOnlyTheCheckedRowsAndClearEmptiesTheList()
	{
		string file = ListFile("897;5", "900;6");
		ProgramWindow window = Attached();
		try
		{
			FrequencyListControl list = Panel<FrequencyListControl>(window, "m_menuInformationSelect_Click", "m_pInformationUC");
			Call(list, "Load", file);
			ListView view = Field<ListView>(list, "listView");
			view.Items[1].Checked = false;
			Call(list, "BtnSetAllCheckedClick", list, EventArgs.Empty);
			Idle(window);
			// 0x13 = SUSI write, CV 897 = 0x0381
			Assert.True(device.Received("13") && device.Requests.Any(r => r.Substring(4).StartsWith("13038105")));
			Assert.DoesNotContain(device.Requests, r => r.Substring(4).StartsWith("130384"));
			Assert.False(view.Items[0].Checked);
			Call(list, "BtnClearClick", list, EventArgs.Empty);
			Assert.Empty(view.Items);
			Assert.Equal(CheckState.Unchecked, Field<CheckBox>(list, "chckBxSelectALl").CheckState);
		}
		finally
		{
			Close(window);
			File.Delete(file);
		}
	}

	[Fact]
	public void Sx2ListReadsTheLowRangeAndTheCheckedWriteUnchecksWhatItWrote()
	{
		ProgramWindow window = Attached();
		try
		{
			DecoderProgrammerPanel panel = Panel<DecoderProgrammerPanel>(window, "m_menuDevicesUC_Click", "m_pDevicesUC");
			Field<CheckBox>(panel, "chkSx2RangeLow").Checked = true;
			Field<CheckBox>(panel, "chkSx2RangeMiddle").Checked = false;
			Field<CheckBox>(panel, "chkSx2RangeHigh").Checked = false;
			Call(panel, "m_void_readPACVRange", panel, EventArgs.Empty);
			Idle(window);
			ListView list = Field<ListView>(panel, "lvwPAs");
			// 1..170 and 401..412
			Assert.Equal(182, list.Items.Count);
			ListViewItem item = list.Items.Cast<ListViewItem>().Last();
			item.Tag = new KeyValuePair<int, byte>(412, 21);
			item.Checked = true;
			Call(panel, "m_void_replacePAsCollection", panel, EventArgs.Empty);
			Idle(window);
			Assert.False(item.Checked);
			Assert.Equal("21", item.SubItems[1].Text);
		}
		finally { Close(window); }
	}

	/// <summary>
	/// The level bytes of the drive telegrams (0x22) sent since count lines.
	/// </summary>
	List<int> Levels(int count)
	{
		lock (device.Requests)
			return device.Requests.Skip(count).Where(r => r.Length > 14 && r.Substring(4, 2) == "22").Select(r => Convert.ToInt32(r.Substring(12, 2), 16)).ToList();
	}

	[Fact]
	public void SpeedRampsUpStepByStepInTheDriveTelegrams()
	{
		ProgramWindow window = Attached();
		try
		{
			DecoderProgrammerPanel2 panel = Panel<DecoderProgrammerPanel2>(window, "m_menuHomeUC_Click", "m_pHomeUC");
			Field<ComboBox>(panel, "cboFormat").SelectedIndex = 6;
			Field<NumericUpDown>(panel, "numRiseRate").Value = 40;
			int count = device.Requests.Count;
			Field<NumericUpDown>(panel, "numLevel").Value = 3;
			PumpUntil(() => Field<NumericUpDown>(panel, "numCurrentLevel").Value == 3 && Levels(count).Contains(4));
			// DCC 126 steps sends level n as n + 1
			Assert.Equal(new[] { 2, 3, 4 }, Levels(count).Where(l => l > 0).Distinct());
		}
		finally { Close(window); }
	}

	[Fact]
	public void FormatAndAddressAreKeptPerFamilyAndOutputsLightAndDirectionGoIntoTheTelegram()
	{
		ProgramWindow window = Attached();
		try
		{
			DecoderProgrammerPanel2 panel = Panel<DecoderProgrammerPanel2>(window, "m_menuHomeUC_Click", "m_pHomeUC");
			ComboBox format = Field<ComboBox>(panel, "cboFormat");
			NumericUpDown address = Field<NumericUpDown>(panel, "numAddress");
			format.SelectedIndex = 3;
			address.Value = 1234;
			format.SelectedIndex = 6;
			address.Value = 42;
			Assert.Equal(6, Settings.Default.LastDecoderFormat);
			Assert.Equal(1234, Settings.Default.LastSX2Address);
			Assert.Equal(42, Settings.Default.LastDCCAddress);
			format.SelectedIndex = 3;
			Assert.Equal(1234, address.Value);
			format.SelectedIndex = 6;
			Assert.Equal(42, address.Value);

			int count = device.Requests.Count;
			foreach (CheckBox output in new[] { Field<CheckBox>(panel, "chkOutput01"), Field<CheckBox>(panel, "chkOutput05") })
			{
				// a click checks the box, then raises Click
				output.Checked = true;
				Call(panel, "OnOutputClick", output, EventArgs.Empty);
			}
			Field<CheckBox>(panel, "chkLight").Checked = true;
			Field<CheckBox>(panel, "chkExtendedBit").Checked = true;
			Field<RadioButton>(panel, "rdoFlagSet").Checked = true;
			// [8b seq 22 format address level f1-4 f5-12 ..]: DCC 126 steps below 100 = 10, direction bit 7
			string telegram = "";
			PumpUntil(() => (telegram = device.Requests.Skip(count).LastOrDefault(r => r.Substring(4, 2) == "22") ?? "").StartsWith("8b", StringComparison.Ordinal) && telegram.Substring(6, 14) == "0a002a80310100");
			Assert.Equal("0a002a80310100", telegram.Substring(6, 14));
		}
		finally { Close(window); }
	}
}

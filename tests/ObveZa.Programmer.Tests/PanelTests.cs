using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ObveZa.Programmer.Properties;
using Xunit;
using static Ui;

/// <summary>
/// The panels' device jobs against the stand-in device.
/// </summary>
public class PanelTests : IClassFixture<DeviceFixture>
{
	readonly DeviceFixture device;

	public PanelTests(DeviceFixture device)
	{
		this.device = device;
	}

	static void Set(object owner, string name, decimal value)
	{
		Field<NumericUpDown>(owner, name).Value = value;
	}

	static void Click(ProgramWindow window, object owner, string handler)
	{
		Call(owner, handler, owner, EventArgs.Empty);
		Idle(window);
	}

	[Fact]
	public void SusiCvWrittenIsReadBack()
	{
		ProgramWindow window = Attached();
		try
		{
			FrequencyListControl list = Panel<FrequencyListControl>(window, "m_menuInformationSelect_Click", "m_pInformationUC");
			Set(list, "nudFrequencyValue", 900);
			Set(list, "nudVolumeValue", 42);
			Click(window, list, "BtnStoreClick");
			Set(list, "nudVolumeValue", 0);
			Click(window, list, "BtnSetClick");
			Assert.Equal(42, Field<NumericUpDown>(list, "nudVolumeValue").Value);
			Assert.Equal("42", Field<ListView>(list, "listView").Items.Cast<ListViewItem>().Single().SubItems[1].Text);
		}
		finally { Close(window); }
	}

	[Fact]
	public void SusiReadAllListsCvs897To1024()
	{
		ProgramWindow window = Attached();
		try
		{
			FrequencyListControl list = Panel<FrequencyListControl>(window, "m_menuInformationSelect_Click", "m_pInformationUC");
			Click(window, list, "BtnReadAllClick");
			Assert.Equal(128, Field<ListView>(list, "listView").Items.Count);
		}
		finally { Close(window); }
	}

	[Fact]
	public void DccCvWrittenOnTheProgrammingTrackIsReadBack()
	{
		ProgramWindow window = Attached();
		try
		{
			DecoderProgrammerPanel panel = Panel<DecoderProgrammerPanel>(window, "m_menuDevicesUC_Click", "m_pDevicesUC");
			Set(panel, "numDccNumber", 5);
			Set(panel, "numDccValue", 77);
			Click(window, panel, "m_void_writeDCCCV");
			Set(panel, "numDccValue", 0);
			Click(window, panel, "m_void_readDCCCV");
			Assert.Equal(77, Field<NumericUpDown>(panel, "numDccValue").Value);
			Assert.True(Field<CheckBox>(panel, "chkDccBit6").Checked);
		}
		finally { Close(window); }
	}

	[Fact]
	public void DccLongAddressWrittenIsReadBack()
	{
		ProgramWindow window = Attached();
		try
		{
			DecoderProgrammerPanel panel = Panel<DecoderProgrammerPanel>(window, "m_menuDevicesUC_Click", "m_pDevicesUC");
			Set(panel, "numDccLongAddress", 1234);
			Field<RadioButton>(panel, "rdoDccLongAddress").Checked = true;
			Click(window, panel, "m_void_writeDccAddress");
			Set(panel, "numDccLongAddress", 100);
			Field<RadioButton>(panel, "rdoDccShortAddress").Checked = true;
			Click(window, panel, "m_void_readDccAddress");
			Assert.Equal(1234, Field<NumericUpDown>(panel, "numDccLongAddress").Value);
			Assert.True(Field<RadioButton>(panel, "rdoDccLongAddress").Checked);
		}
		finally { Close(window); }
	}

	[Fact]
	public void Sx2AddressWrittenIsReadBack()
	{
		ProgramWindow window = Attached();
		try
		{
			DecoderProgrammerPanel panel = Panel<DecoderProgrammerPanel>(window, "m_menuDevicesUC_Click", "m_pDevicesUC");
			Set(panel, "numSx2Address", 1001);
			Click(window, panel, "m_void_writeSx2Address");
			Set(panel, "numSx2Address", 1);
			Click(window, panel, "m_void_readSx2Address");
			Assert.Equal(1001, Field<NumericUpDown>(panel, "numSx2Address").Value);
		}
		finally { Close(window); }
	}

	[Fact]
	public void Sx1BasicSettingsWrittenAreReadBack()
	{
		ProgramWindow window = Attached();
		try
		{
			DecoderProgrammerPanel panel = Panel<DecoderProgrammerPanel>(window, "m_menuDevicesUC_Click", "m_pDevicesUC");
			Set(panel, "numSx1Address", 21);
			Set(panel, "numSx1Field2", 4);
			Click(window, panel, "m_void_writeSx1Basic");
			Set(panel, "numSx1Address", 1);
			Set(panel, "numSx1Field2", 2);
			Click(window, panel, "m_void_readSx1Basic");
			Assert.Equal(21, Field<NumericUpDown>(panel, "numSx1Address").Value);
			Assert.Equal(4, Field<NumericUpDown>(panel, "numSx1Field2").Value);
		}
		finally { Close(window); }
	}

	[Fact]
	public void MainTrackCvWrittenIsReadBack()
	{
		ProgramWindow window = Attached();
		try
		{
			DecoderProgrammerPanel2 panel = Panel<DecoderProgrammerPanel2>(window, "m_menuHomeUC_Click", "m_pHomeUC");
			Set(panel, "numAccessoryAddress", 3);
			Set(panel, "numAspect", 99);
			Click(window, panel, "OnSendExtendedClick");
			Set(panel, "numAspect", 0);
			Click(window, panel, "OnWriteAddressClick");
			Assert.Equal(99, Field<NumericUpDown>(panel, "numAspect").Value);
		}
		finally { Close(window); }
	}

	[Fact]
	public void OutputPanelSusiCvWrittenIsReadBack()
	{
		ProgramWindow window = Attached();
		try
		{
			OutputPanel panel = Panel<OutputPanel>(window, "m_menuUpdateUC_Click", "m_pUpdateUC");
			Set(panel, "numericUpDown5", 910);
			Set(panel, "numericUpDown6", 33);
			Click(window, panel, "WriteSusiCvClick");
			Set(panel, "numericUpDown6", 0);
			Click(window, panel, "ReadSusiCvClick");
			Assert.Equal(33, Field<NumericUpDown>(panel, "numericUpDown6").Value);
		}
		finally { Close(window); }
	}

	[Fact]
	public void Sx2ParameterWrittenIsReadBack()
	{
		ProgramWindow window = Attached();
		try
		{
			DecoderProgrammerPanel panel = Panel<DecoderProgrammerPanel>(window, "m_menuDevicesUC_Click", "m_pDevicesUC");
			Set(panel, "numSx2Number", 7);
			Set(panel, "numSx2Value", 9);
			Click(window, panel, "m_void_writePACV");
			Set(panel, "numSx2Value", 0);
			Click(window, panel, "m_void_readPACV");
			Assert.Equal(9, Field<NumericUpDown>(panel, "numSx2Value").Value);
		}
		finally { Close(window); }
	}

	[Fact]
	public void DccCvListReadThenCheckedWriteReachesTheDevice()
	{
		ProgramWindow window = Attached();
		try
		{
			DecoderProgrammerPanel panel = Panel<DecoderProgrammerPanel>(window, "m_menuDevicesUC_Click", "m_pDevicesUC");
			Field<CheckBox>(panel, "chkDccRangeLow").Checked = false;
			Field<CheckBox>(panel, "chkDccRangeMiddle").Checked = false;
			Field<CheckBox>(panel, "chkDccRangeHigh").Checked = true;
			Click(window, panel, "m_void_readDCCCVRange");
			ListView list = Field<ListView>(panel, "lvwDCCCVs");
			Assert.Equal(128, list.Items.Count);
			// CV 897 = 12, checked: the list write sends it and unchecks it
			ListViewItem item = list.Items.Cast<ListViewItem>().First();
			item.Tag = new KeyValuePair<int, byte>(897, 12);
			item.Checked = true;
			Click(window, panel, "m_void_writeDCCCVs");
			Assert.False(item.Checked);
			Assert.Equal("12", item.SubItems[1].Text);
		}
		finally { Close(window); }
	}

	[Fact]
	public void LocoAddressReadIsTakenOver()
	{
		ProgramWindow window = Attached();
		try
		{
			DecoderProgrammerPanel devices = Panel<DecoderProgrammerPanel>(window, "m_menuDevicesUC_Click", "m_pDevicesUC");
			Set(devices, "numDccShortAddress", 5);
			Field<RadioButton>(devices, "rdoDccShortAddress").Checked = true;
			Click(window, devices, "m_void_writeDccAddress");
			DecoderProgrammerPanel2 panel = Panel<DecoderProgrammerPanel2>(window, "m_menuHomeUC_Click", "m_pHomeUC");
			Assert.True(AnswerBox(() => Click(window, panel, "OnReadAddressClick"), DialogResult.Yes));
			Assert.Equal(5, Field<NumericUpDown>(panel, "numAddress").Value);
		}
		finally { Close(window); }
	}

	[Fact]
	public void LongLocoAddressAboveTheAddressFieldIsNotTakenOver()
	{
		ProgramWindow window = Attached();
		try
		{
			DecoderProgrammerPanel devices = Panel<DecoderProgrammerPanel>(window, "m_menuDevicesUC_Click", "m_pDevicesUC");
			Set(devices, "numDccLongAddress", 10000);
			Field<RadioButton>(devices, "rdoDccLongAddress").Checked = true;
			Click(window, devices, "m_void_writeDccAddress");
			DecoderProgrammerPanel2 panel = Panel<DecoderProgrammerPanel2>(window, "m_menuHomeUC_Click", "m_pHomeUC");
			decimal before = Field<NumericUpDown>(panel, "numAddress").Value;
			// numAddress ends at 9999: the reply is refused, not taken over past the maximum
			Assert.True(AnswerBox(() => Click(window, panel, "OnReadAddressClick"), DialogResult.Yes));
			Assert.Equal(before, Field<NumericUpDown>(panel, "numAddress").Value);
			Assert.Equal(before, Field<int>(panel, "address"));
		}
		finally { Close(window); }
	}

	[Fact]
	public void OlderFirmwareLosesTheExtendedFormatsAndReadings()
	{
		ProgramWindow window = NewWindow();
		try
		{
			window.deviceInfo = new ProgramWindow.Version2(0, 40, 116);
			DecoderProgrammerPanel2 panel = Panel<DecoderProgrammerPanel2>(window, "m_menuHomeUC_Click", "m_pHomeUC");
			Assert.Equal(7, Field<ComboBox>(panel, "cboFormat").Items.Count);
			Assert.False(Field<bool>(panel, "supportsExtendedFeedback"));
		}
		finally { Close(window); }
	}

	[Fact]
	public void NewerBuildWithASmallerLastDigitKeepsTheExtendedFormats()
	{
		ProgramWindow window = NewWindow();
		try
		{
			window.deviceInfo = new ProgramWindow.Version2(0, 40, 120);
			DecoderProgrammerPanel2 panel = Panel<DecoderProgrammerPanel2>(window, "m_menuHomeUC_Click", "m_pHomeUC");
			Assert.True(Field<ComboBox>(panel, "cboFormat").Items.Count > 7);
			Assert.True(Field<bool>(panel, "supportsExtendedFormats"));
		}
		finally { Close(window); }
	}

	[Fact]
	public void FeedbackPollingShowsTheSecondReading()
	{
		ProgramWindow window = Attached();
		try
		{
			DecoderProgrammerPanel2 panel = Panel<DecoderProgrammerPanel2>(window, "m_menuHomeUC_Click", "m_pHomeUC");
			window.isActive = true;
			Field<CheckBox>(panel, "chkContinuousFeedback").Checked = true;
			PumpUntil(() => Field<TextBox>(panel, "txtSecondValue").Text == "300", 5000);
			Assert.Equal("300", Field<TextBox>(panel, "txtSecondValue").Text);
		}
		finally { Close(window); }
	}

	[Fact]
	public void Sx1ExtendedSettingsWrittenAreReadBack()
	{
		ProgramWindow window = Attached();
		try
		{
			DecoderProgrammerPanel panel = Panel<DecoderProgrammerPanel>(window, "m_menuDevicesUC_Click", "m_pDevicesUC");
			Field<ComboBox>(panel, "cmbSx1ExtendedType").SelectedIndex = 2;
			Field<CheckBox>(panel, "chkSx1ExtendedBit1").Checked = true;
			Click(window, panel, "m_void_writeSx1Extended");
			Field<ComboBox>(panel, "cmbSx1ExtendedType").SelectedIndex = 0;
			Field<CheckBox>(panel, "chkSx1ExtendedBit1").Checked = false;
			Click(window, panel, "m_void_readSx1Extended");
			Assert.Equal(2, Field<ComboBox>(panel, "cmbSx1ExtendedType").SelectedIndex);
			Assert.True(Field<CheckBox>(panel, "chkSx1ExtendedBit1").Checked);
		}
		finally { Close(window); }
	}

	[Fact]
	public void DccListFileKeepsCvs1To1024AndTheCheckAllBoxFollowsTheChecks()
	{
		string file = System.IO.Path.GetTempFileName();
		System.IO.File.WriteAllLines(file, new[] { "1;3", "0;4", "1025;5", "29;x", "29;14" });
		ProgramWindow window = NewWindow();
		try
		{
			DecoderProgrammerPanel panel = Panel<DecoderProgrammerPanel>(window, "m_menuDevicesUC_Click", "m_pDevicesUC");
			Call(panel, "m_void_loadDCCCVs", file);
			ListView list = Field<ListView>(panel, "lvwDCCCVs");
			Assert.Equal(new[] { "3", "14" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
			CheckBox all = Field<CheckBox>(panel, "chkCheckStatesDCCCVs");
			list.Items[0].Checked = true;
			list.Items[1].Checked = false;
			Assert.Equal(CheckState.Indeterminate, all.CheckState);
			all.CheckState = CheckState.Checked;
			Assert.True(list.Items.Cast<ListViewItem>().All(i => i.Checked));
		}
		finally
		{
			Close(window);
			System.IO.File.Delete(file);
		}
	}

	[Fact]
	public void ReadRegistersAndStateAndTheOutputTelegramReachTheDevice()
	{
		ProgramWindow window = Attached();
		try
		{
			FrequencyListControl list = Panel<FrequencyListControl>(window, "m_menuInformationSelect_Click", "m_pInformationUC");
			int count;
			lock (device.Requests) count = device.Requests.Count;
			Call(list, "BtnReadRegistersClick", list, EventArgs.Empty);
			Call(list, "BtnReadStateClick", list, EventArgs.Empty);
			Panel<OutputPanel>(window, "m_menuUpdateUC_Click", "m_pUpdateUC");
			PumpUntil(() => device.Received("24", count) && device.Received("25", count) && device.Received("26", count));
			Assert.True(device.Received("24", count) && device.Received("25", count) && device.Received("26", count));
		}
		finally { Close(window); }
	}

	[Fact]
	public void CancelStopsAListReadPartWay()
	{
		ProgramWindow window = Attached();
		try
		{
			DecoderProgrammerPanel panel = Panel<DecoderProgrammerPanel>(window, "m_menuDevicesUC_Click", "m_pDevicesUC");
			Field<CheckBox>(panel, "chkDccRangeLow").Checked = true;
			ListView list = Field<ListView>(panel, "lvwDCCCVs");
			Call(panel, "m_void_readDCCCVRange", panel, EventArgs.Empty);
			PumpUntil(() => list.Items.Count > 0);
			Click(window, panel, "m_void_cancelDccRequest");
			Assert.InRange(list.Items.Count, 1, 179);
		}
		finally { Close(window); }
	}

	[Fact]
	public void ProgrammingTabIsRemembered()
	{
		ProgramWindow window = NewWindow();
		window.Show();
		try
		{
			DecoderProgrammerPanel panel = Panel<DecoderProgrammerPanel>(window, "m_menuDevicesUC_Click", "m_pDevicesUC");
			TabControl tabs = Field<TabControl>(panel, "tbcByteProgramming");
			tabs.SelectedIndex = tabs.SelectedIndex == 2 ? 1 : 2;
			Assert.Equal(tabs.SelectedIndex, Settings.Default.LastDecoderProgrammingTab);
		}
		finally { Close(window); }
	}
}

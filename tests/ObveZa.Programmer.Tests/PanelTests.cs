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

	static void Idle(ProgramWindow window)
	{
		PumpUntil(() => false, 100);
		PumpUntil(() => !Field<System.ComponentModel.BackgroundWorker>(window, "m_pBackgroundWorker").IsBusy
			&& Field<List<ProgramWindow.WorkItem>>(window, "RunQueue_List").Count == 0, 20000);
	}

	static T Panel<T>(ProgramWindow window, string menu, string field)
	{
		Call(window, menu, window, EventArgs.Empty);
		return Field<T>(window, field);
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
	public void DriveTelegramGoesOutWhenTheSpeedChanges()
	{
		ProgramWindow window = Attached();
		try
		{
			DecoderProgrammerPanel2 panel = Panel<DecoderProgrammerPanel2>(window, "m_menuHomeUC_Click", "m_pHomeUC");
			PumpUntil(() => device.Received("22"), 3000);
			Assert.True(device.Received("22"));
		}
		finally { Close(window); }
	}

	[Fact]
	public void Smoke()
	{
		ProgramWindow window = Attached();
		try
		{
			Call(window, "m_menuHomeUC_Click", window, EventArgs.Empty);
			Call(window, "m_menuDevicesUC_Click", window, EventArgs.Empty);
			Call(window, "m_menuInformationSelect_Click", window, EventArgs.Empty);
			Call(window, "m_menuUpdateUC_Click", window, EventArgs.Empty);
			Idle(window);
		}
		finally { Close(window); }
	}
}

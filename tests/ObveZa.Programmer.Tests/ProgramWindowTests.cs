using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using ObveZa.Programmer.Properties;
using Xunit;
using static Ui;

/// <summary>
/// The window's own jobs against the stand-in device and update server.
/// </summary>
public class ProgramWindowTests : IClassFixture<DeviceFixture>
{
	readonly DeviceFixture device;

	public ProgramWindowTests(DeviceFixture device)
	{
		this.device = device;
	}

	[Fact]
	public void AttachedDeviceGivesItsFirmwareVersion()
	{
		ProgramWindow window = Attached();
		try
		{
			Assert.True(window.nativeHook.IsConnected());
			Assert.Equal(new byte[] { 0, 44, 53 }, new[] { window.deviceInfo.FirmwareMajor, window.deviceInfo.FirmwareMinor, window.deviceInfo.FirmwareBuild });
		}
		finally { Close(window); }
	}

	[Fact]
	public void ProbeAndDebugModeOfTheDevicesPanelReachTheDevice()
	{
		ProgramWindow window = Attached();
		try
		{
			Call(window, "m_menuDevicesUC_Click", window, EventArgs.Empty);
			DecoderProgrammerPanel panel = Field<DecoderProgrammerPanel>(window, "m_pDevicesUC");
			Call(panel, "m_void_sendDccProbe", panel, EventArgs.Empty);
			Call(panel, "m_void_sendDccDebugMode", panel, EventArgs.Empty);
			PumpUntil(() => device.Received("21") && device.Received("23"));
			Assert.True(device.Received("21"));
			Assert.True(device.Received("23"));
		}
		finally { Close(window); }
	}

	[Fact]
	public void UpdateCheckWithConsentFetchesAndShowsTheServersNewerVersion()
	{
		Settings.Default.DSGVOConsent = true;
		Settings.Default["UpdateCheckUrl"] = DeviceFixture.UpdateServer;
		ProgramWindow window = NewWindow();
		try
		{
			Call(window, "m_UC_Main_Load", window, EventArgs.Empty);
			PumpUntil(() => Field<System.Xml.XmlDocument>(window, "m_pXMLDocument") != null, 10000);
			Assert.Equal("1.12", Field<System.Xml.XmlDocument>(window, "m_pXMLDocument").DocumentElement.GetAttribute("version"));
			// 1.12 is newer than the program's 1.0: the status bar says so with the server's message and version
			Assert.Equal("update 1.12 1.12", Field<ToolStripStatusLabel>(window, "menuStatusLabel").Text);
		}
		finally { Close(window); }
	}

	[Fact]
	public void ClosedWindowTakesNoDeviceStateChangeAndClosesItsLink()
	{
		// as the German item closes it; a state change then comes on a pool thread, as from a
		// Transport made with no window's synchronization context (AppStartup's first window)
		ProgramWindow window = Attached();
		try
		{
			window.Close();
			PumpUntil(() => !window.nativeHook.IsReady(), 2000);
			Assert.False(window.nativeHook.IsReady());
			Task change = Task.Run(() => Call(window.nativeHook, "OnStateChanged", (object)false));
			PumpUntil(() => change.IsCompleted);
			Assert.Null(change.Exception);
		}
		finally { Close(window); }
	}

	[Fact]
	public void ConsentAgreedStoresTheConsent()
	{
		Settings.Default.DSGVOConsent = false;
		ProgramWindow window = NewWindow();
		try
		{
			Assert.True(Answer<SoundConsentForm>(() => Call(window, "m_menuDonateToolStripMenuItem_Click", window, EventArgs.Empty), d => ((Button)d.AcceptButton).PerformClick()));
			Assert.True(Settings.Default.DSGVOConsent);
		}
		finally { Close(window); }
	}

	[Fact]
	public void AboutOpensTheAboutForm()
	{
		ProgramWindow window = NewWindow();
		try
		{
			Assert.True(Answer<AboutForm>(() => Call(window, "m_menuOpenSourceLicensesToolStripMenuItem1_Click", window, EventArgs.Empty), d => d.Close()));
		}
		finally { Close(window); }
	}

	[Fact]
	public void GplLicenseItemShowsTheErrorBoxWhenTheLinkCannotBeOpened()
	{
		// Process.Start of the (placeholder) link fails here: no handler is registered
		ProgramWindow window = NewWindow();
		try
		{
			Assert.True(AnswerBox(() => Field<ToolStripMenuItem>(window, "gplLicenseMenuItem").PerformClick(), DialogResult.OK));
		}
		finally { Close(window); }
	}
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ObveZa.FutureCentralControl.Properties;
using Xunit;
using static Ui;

public class DeviceTests : IClassFixture<StationFixture>
{
    [Fact]
    public void LastPortIsOpenedAtStartAndTheVersionRead()
    {
        Settings.Default.WasConnected = false;
        using (MainForm form = Connected())
        {
            Assert.NotNull(form.GetConnection());
            Assert.True(form.IsVersionSupported());
            Assert.True(Settings.Default.WasConnected);
        }
    }

    /// <summary>
    /// Runs MainFormShown and closes any box it opens; true when one opened.
    /// </summary>
    static bool ShownOpensABox(MainForm form)
    {
        bool opened = false;
        using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer())
        {
            closer.Interval = 200;
            closer.Tick += delegate
            {
                foreach (Form box in new System.Collections.Generic.List<Form>(Application.OpenForms.Cast<Form>()))
                    if (box != form)
                    {
                        opened = true;
                        box.Close();
                    }
            };
            closer.Start();
            Call(form, "MainFormShown", form, EventArgs.Empty);
        }
        return opened;
    }

    [Fact]
    public void FirstStartHintShowsUntilADeviceWasConnected()
    {
        Settings.Default.WasConnected = false;
        using (MainForm form = Connected())
        {
            Settings.Default.WasConnected = false;
            Assert.True(ShownOpensABox(form));
            Settings.Default.WasConnected = true;
            Assert.False(ShownOpensABox(form));
        }
    }

    [Fact]
    public void TrackPowerSwitchesOnAndOffAtTheStation()
    {
        using (MainForm form = Connected())
        {
            Call(form, "SwitchOnClicked", form, EventArgs.Empty);
            Thread.Sleep(300);
            Call(form, "RefreshTimerTick", form, EventArgs.Empty);
            Assert.True(form.GetConnection().GetStatusFlag());
            Assert.True(Field<ToolStripMenuItem>(form, "switchOffMenuItem").Available);
            Assert.False(Field<ToolStripMenuItem>(form, "switchOnMenuItem").Available);

            Call(form, "SwitchOffClicked", form, EventArgs.Empty);
            Thread.Sleep(300);
            Assert.False(form.GetConnection().GetStatusFlag());
        }
    }

    [Fact]
    public void DeviceMenusFollowTheConnection()
    {
        using (MainForm form = Connected())
        {
            Call(form, "RefreshTimerTick", form, EventArgs.Empty);
            Assert.True(Field<ToolStripMenuItem>(form, "homePanelMenuItem").Enabled);

            form.GetConnection().RequestStop();
            Call(form, "RefreshTimerTick", form, EventArgs.Empty);
            Call(form, "RefreshTimerTick", form, EventArgs.Empty);
            Assert.Null(form.GetConnection());
            Assert.False(Field<ToolStripMenuItem>(form, "homePanelMenuItem").Enabled);
        }
    }
}

/// <summary>
/// Stops its stand-in, so it has a fixture of its own.
/// </summary>
public class LostStationTests : IClassFixture<StationFixture>
{
    readonly StationFixture station;

    public LostStationTests(StationFixture station) { this.station = station; }

    [Fact]
    public void StoppedStationIsDroppedAndTheDeviceMenusDisabled()
    {
        using (MainForm form = Connected())
        {
            Assert.NotNull(form.GetConnection());
            // the stand-in stops answering, so that it goes away while a reply is awaited
            System.Diagnostics.Process.Start("kill", "-STOP " + Field<System.Diagnostics.Process>(station, "station").Id).WaitForExit();
            Thread.Sleep(300);
            station.Dispose();
            PumpUntil(() => form.GetConnection() == null && !Field<ToolStripMenuItem>(form, "homePanelMenuItem").Enabled);
            Assert.Null(form.GetConnection());
            Assert.False(Field<ToolStripMenuItem>(form, "homePanelMenuItem").Enabled);
        }
    }
}

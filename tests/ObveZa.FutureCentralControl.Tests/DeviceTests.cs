using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ObveZa.FutureCentralControl.Properties;
using Xunit;

/// <summary>
/// Starts the stand-in command station (stubs/commandstation.py) on /dev/ttyUSB1 and the stand-in
/// update server (stubs/updateserver.py) on 127.0.0.1. Mono opens the pty only with
/// LD_PRELOAD=stubs/ptyshim.so.
/// </summary>
public sealed class StationFixture : IDisposable
{
    public const string Port = "/dev/ttyUSB1";
    readonly Process station, server;

    public StationFixture()
    {
        string root = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(root, "stubs")))
            root = Path.GetDirectoryName(root.TrimEnd('/'));
        station = Process.Start("python3", Path.Combine(root, "stubs/commandstation.py") + " --port " + Port);
        server = Process.Start("python3", Path.Combine(root, "stubs/updateserver.py") + " --port 8013");
        for (int i = 0; i < 100 && !File.Exists(Port); i++)
            Thread.Sleep(50);
        Thread.Sleep(300);
    }

    public void Dispose()
    {
        foreach (Process process in new[] { station, server })
            if (!process.HasExited)
                process.Kill();
    }
}

public class DeviceTests : IClassFixture<StationFixture>
{
    static object Call(object owner, string name, params object[] args)
    {
        return owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
    }

    static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    static void PumpUntil(Func<bool> done, int ms = 5000)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!done() && watch.ElapsedMilliseconds < ms)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    static MainForm Connected()
    {
        Settings.Default.LastSerialPort = StationFixture.Port;
        MainForm form = new MainForm();
        PumpUntil(() => form.GetConnection() != null && !Field<System.ComponentModel.BackgroundWorker>(form, "worker").IsBusy);
        return form;
    }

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

    [Fact]
    public void UpdateCheckAsksTheServerWithConsent()
    {
        Settings.Default.DSGVOConsent = true;
        Settings.Default.UpdateServer.ToString();
        Settings.Default.PropertyValues["UpdateServer"].PropertyValue = "http://127.0.0.1:8013/update";
        Settings.Default.LastSerialPort = "";
        using (MainForm form = new MainForm())
        {
            Call(form, "CheckForUpdatesClicked", form, EventArgs.Empty);
            PumpUntil(() => Field<System.Xml.XmlDocument>(form, "updateInfo") != null);
            Assert.Equal("1.12", Field<System.Xml.XmlDocument>(form, "updateInfo").DocumentElement.GetAttribute("version"));
            Assert.NotEqual(Guid.Empty, Settings.Default.UpdateCheckID);
        }
    }
}

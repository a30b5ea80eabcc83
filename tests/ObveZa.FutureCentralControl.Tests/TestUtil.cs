using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ObveZa.FutureCentralControl.Properties;
using Xunit;

// Windows Forms under Mono (libgdiplus) is not safe for forms built on two threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the stand-in command station (stubs/commandstation.py) on a /dev/ttyUSB<n> and the
/// stand-in update server (stubs/updateserver.py) on 127.0.0.1, numbered by this process so that
/// runs side by side don't meet. Mono opens the pty only with LD_PRELOAD=stubs/ptyshim.so.
/// </summary>
public sealed class StationFixture : IDisposable
{
    static readonly int Number = Process.GetCurrentProcess().Id % 1000;
    public static readonly string Port = "/dev/ttyUSB" + (100 + Number);
    public static readonly string UpdateServer = "http://127.0.0.1:" + (9000 + Number) + "/update";
    readonly Process station, server;

    public StationFixture()
    {
        // without the shim the port fails to open and the program's error box would wait forever
        if (!(Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "").Contains("ptyshim"))
            throw new InvalidOperationException("run the tests with LD_PRELOAD=stubs/ptyshim.so");
        string root = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(root, "stubs")))
            root = Path.GetDirectoryName(root.TrimEnd('/'));
        station = Process.Start("python3", Path.Combine(root, "stubs/commandstation.py") + " --port " + Port);
        server = Process.Start("python3", Path.Combine(root, "stubs/updateserver.py") + " --port " + (9000 + Number));
        for (int i = 0; i < 100 && !File.Exists(Port); i++)
            Thread.Sleep(50);
        Thread.Sleep(300);
    }

    public void Dispose()
    {
        foreach (Process process in new[] { station, server })
            if (!process.HasExited)
                process.Kill();
        // a killed stand-in leaves its link behind
        File.Delete(Port);
    }
}

/// <summary>
/// Reaches the program's handlers and controls and runs its message loop until a job is done.
/// </summary>
internal static class Ui
{
    public static object Call(object owner, string name, params object[] args)
    {
        return owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
    }

    public static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    public static void PumpUntil(Func<bool> done, int ms = 5000)
    {
        // an error box the program opens would hold the loop: close it after a while, the
        // test then fails on what did not happen
        using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer())
        {
            closer.Interval = 3000;
            closer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Console.WriteLine("closed a box: " + box.Text);
                    box.Close();
                }
            };
            closer.Start();
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }

    public static MainForm Connected()
    {
        Settings.Default.LastSerialPort = StationFixture.Port;
        MainForm form = new MainForm();
        PumpUntil(() => form.GetConnection() != null && !Field<System.ComponentModel.BackgroundWorker>(form, "worker").IsBusy);
        return form;
    }


    /// <summary>
    /// Runs the message loop until the worker took and finished every queued job.
    /// </summary>
    public static void Idle(MainForm form, int ms = 20000)
    {
        PumpUntil(() => false, 100);
        PumpUntil(() => !Field<System.ComponentModel.BackgroundWorker>(form, "worker").IsBusy
            && Field<System.Collections.Generic.List<MainForm.WorkItem>>(form, "workQueue").Count == 0, ms);
    }
}

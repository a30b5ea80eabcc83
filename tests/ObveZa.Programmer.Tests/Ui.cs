using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

// Windows Forms under Mono is not safe for forms built on two threads at once.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the stand-in device (stubs/hid_device.py) and the stand-in update server
/// (stubs/updateserver.py) on ports numbered by this process, and keeps the device's lines.
/// </summary>
public sealed class DeviceFixture : IDisposable
{
	static readonly int Number = Process.GetCurrentProcess().Id % 1000;
	public static readonly int DevicePort = 27000 + Number;
	public static readonly string UpdateServer = "http://127.0.0.1:" + (28000 + Number) + "/update";
	public readonly List<string> Requests = new List<string>();
	readonly Process device, server;

	public DeviceFixture()
	{
		string root = AppDomain.CurrentDomain.BaseDirectory;
		while (!Directory.Exists(Path.Combine(root, "stubs")))
			root = Path.GetDirectoryName(root.TrimEnd('/'));
		ProcessStartInfo start = new ProcessStartInfo("python3", "-u " + Path.Combine(root, "stubs/hid_device.py") + " --port " + DevicePort) { UseShellExecute = false, RedirectStandardOutput = true };
		device = Process.Start(start);
		device.OutputDataReceived += (s, e) => { if (e.Data != null) lock (Requests) Requests.Add(e.Data); };
		device.BeginOutputReadLine();
		server = Process.Start("python3", Path.Combine(root, "stubs/updateserver.py") + " --port " + (28000 + Number));
		Environment.SetEnvironmentVariable("OBVEZA_HID_PORT", DevicePort.ToString());
		Thread.Sleep(500);
	}

	public bool Received(string command, int from = 0)
	{
		// [0x80|n, seq, command, ..]: the command is the third byte; lines from index from on
		lock (Requests)
			return Requests.Skip(from).Any(r => r.Length >= 6 && r.Substring(4, 2) == command);
	}

	public void Dispose()
	{
		foreach (Process process in new[] { device, server })
			if (!process.HasExited)
				process.Kill();
	}
}

internal static class Ui
{
	public static object Call(object owner, string name, params object[] args)
	{
		return owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(owner, args);
	}

	public static T Field<T>(object owner, string name)
	{
		Type type = owner.GetType();
		while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public) == null)
			type = type.BaseType;
		return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(owner);
	}

	/// <summary>
	/// The window's Transport takes the synchronization context it is made on: the Windows Forms
	/// one, as in the program, not xunit's (which would wait for the never-ending operation).
	/// </summary>
	public static ProgramWindow NewWindow()
	{
		SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
		return new ProgramWindow();
	}

	public static void PumpUntil(Func<bool> done, int ms = 5000)
	{
		Stopwatch watch = Stopwatch.StartNew();
		while (!done() && watch.ElapsedMilliseconds < ms)
		{
			Application.DoEvents();
			Thread.Sleep(10);
		}
	}

	/// <summary>
	/// Waits until the window's worker has run every queued job.
	/// </summary>
	public static void Idle(ProgramWindow window)
	{
		PumpUntil(() => false, 100);
		PumpUntil(() => !Field<System.ComponentModel.BackgroundWorker>(window, "m_pBackgroundWorker").IsBusy
			&& Field<List<ProgramWindow.WorkItem>>(window, "RunQueue_List").Count == 0, 20000);
	}

	/// <summary>
	/// Opens a panel through its menu handler and returns the window's field holding it.
	/// </summary>
	public static T Panel<T>(ProgramWindow window, string menu, string field)
	{
		Call(window, menu, window, EventArgs.Empty);
		return Field<T>(window, field);
	}

	/// <summary>
	/// Shows the window (its Load handler runs) and waits for the device info read.
	/// </summary>
	public static ProgramWindow Attached()
	{
		ProgramWindow window = NewWindow();
		window.Show();
		PumpUntil(() => window.deviceInfo != null);
		return window;
	}

	public static void Close(ProgramWindow window)
	{
		window.nativeHook.Stop();
		window.Dispose();
	}

	/// <summary>
	/// Runs action while a timer answers the first open form of type T with answer.
	/// </summary>
	public static bool Answer<T>(Action action, Action<T> answer) where T : Form
	{
		bool seen = false;
		using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
		{
			timer.Tick += delegate
			{
				T form = Application.OpenForms.OfType<T>().FirstOrDefault();
				if (form != null) { seen = true; timer.Stop(); answer(form); }
			};
			timer.Start();
			action();
		}
		return seen;
	}

	/// <summary>
	/// Runs action while a timer answers the first message box with result.
	/// </summary>
	public static bool AnswerBox(Action action, DialogResult result)
	{
		bool seen = false;
		using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
		{
			timer.Tick += delegate
			{
				Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
				if (box != null) { seen = true; timer.Stop(); box.DialogResult = result; }
			};
			timer.Start();
			action();
		}
		return seen;
	}

	/// <summary>
	/// Runs action while a timer types file into the file dialog it opens and presses Save/Open
	/// (Mono's FileDialog form: its name box and button).
	/// </summary>
	public static void FileDialog(FileDialog dialog, string file, Action action)
	{
		using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
		{
			timer.Tick += delegate
			{
				if (!Field<Form>(dialog, "form").Visible) return;
				timer.Stop();
				Field<ComboBox>(dialog, "fileNameComboBox").Text = file;
				Field<Button>(dialog, "openSaveButton").PerformClick();
			};
			timer.Start();
			action();
		}
	}
}

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using ObveZa.Update.Properties;
using Xunit;

// Mono's Windows Forms is not safe for forms made on two test threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The updater's jobs, run through HexUploadForm's own queue and worker.
public class UpdaterJobs
{
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

    internal static object Get(object o, string name) { return o.GetType().GetField(name, Any).GetValue(o); }
    internal static object Call(object o, string name, params object[] args) { return o.GetType().GetMethod(name, Any).Invoke(o, args); }

    internal static HexUploadForm NewForm()
    {
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        return new HexUploadForm();
    }

    // Pumps the form's messages until the worker has finished every queued job.
    internal static void RunQueue(HexUploadForm form)
    {
        BackgroundWorker worker = (BackgroundWorker)Get(form, "BackGrAbortPrg");
        DateTime end = DateTime.Now.AddSeconds(30);
        while (worker.IsBusy && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(5);
        }
        Assert.False(worker.IsBusy);
    }

    internal static string HexFile(string text)
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".hex");
        File.WriteAllText(path, text);
        return path;
    }

    internal static void PickConfig(HexUploadForm form, string item)
    {
        ((RadioButton)Get(form, "_radCfg")).Checked = true;
        ((ComboBox)Get(form, "_cboRadioCfg")).SelectedItem = item;
    }

    [Fact]
    public void OpenHexLoadsImageAndRemembersFile()
    {
        // 4 bytes at 0x0100, then end of file.
        string path = HexFile(":0401000001020304F1\r\n:00000001FF\r\n");
        using (HexUploadForm form = NewForm())
        {
            PickConfig(form, "001.hex");
            Call(form, "LastHexTextChanged", path);
            RunQueue(form);

            object image = Get(form, "_image");
            Assert.NotNull(image);
            Assert.Equal(0x100, (int)Get(image, "StartAddress"));
            Assert.Equal(0x103, (int)Get(image, "EndAddress"));
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, (byte[])Get(image, "Data"));
            Assert.Equal(path, ((TextBox)Get(form, "_tbxLastHex")).Text);
            int at = Settings.Default.LastHexFiles.IndexOf("001.hex");
            Assert.Equal(path, Settings.Default.LastHexFiles[at + 1]);
        }
    }

    // Closes each dialog the form opens (they are modal), counting them in dialogs.
    static int dialogs;
    static int CloseDialogs(Form form, Timer closer)
    {
        closer.Tick += delegate
        {
            foreach (Form open in Application.OpenForms)
                if (open != form) { dialogs++; open.Close(); break; }
        };
        closer.Start();
        return dialogs = 0;
    }

    [Fact]
    public void HelpMenuShowsInfoAndAbout()
    {
        using (HexUploadForm form = NewForm())
        using (Timer closer = new Timer { Interval = 50 })
        {
            CloseDialogs(form, closer);
            Call(form, "InfoActivity", form, EventArgs.Empty);
            Call(form, "_Clb_About_Click", form, EventArgs.Empty);
            Assert.Equal(2, dialogs);
        }
    }

    [Fact]
    public void MalformedHexIsRefusedWithMessage()
    {
        // The data record's checksum is off by one.
        string path = HexFile(":0401000001020304F0\r\n:00000001FF\r\n");
        using (HexUploadForm form = NewForm())
        using (Timer closer = new Timer { Interval = 50 })
        {
            CloseDialogs(form, closer);
            PickConfig(form, "001.hex");
            Call(form, "LastHexTextChanged", path);
            RunQueue(form);
            Assert.Null(Get(form, "_image"));
            Assert.Equal(1, dialogs);
            Assert.False(((Button)Get(form, "_cmdWrite")).Enabled);
        }
    }

    [Fact]
    public void SegmentRecordShiftsByFourBits()
    {
        // Segment 0x1000 puts offset 0 at 0x10000.
        string path = HexFile(":020000021000EC\r\n:0400000001020304F2\r\n:00000001FF\r\n");
        using (HexUploadForm form = NewForm())
        {
            PickConfig(form, "001.hex");
            Call(form, "LastHexTextChanged", path);
            RunQueue(form);
            Assert.Equal(0x10000, (int)Get(Get(form, "_image"), "StartAddress"));
        }
    }

    static bool Listening(int port)
    {
        try { using (new System.Net.Sockets.TcpClient("127.0.0.1", port)) return true; }
        catch (System.Net.Sockets.SocketException) { return false; }
    }

    [Fact]
    public void QueryListsServerVersionsInPicker()
    {
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(dir, "001.hex"));
        File.WriteAllText(Path.Combine(dir, "001.hex", "1.0.hex"), ":00000001FF\r\n");
        string root = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(root, "stubs")))
            root = Path.GetDirectoryName(root.TrimEnd('/'));
        Process server = Process.Start(new ProcessStartInfo("python3",
            string.Format("{0} --dir {1} --port 18002", Path.Combine(root, "stubs", "hexserver.py"), dir)) { UseShellExecute = false });
        Settings.Default.UpdateUrl = "http://127.0.0.1:18002/updates.xml";
        try
        {
            using (HexUploadForm form = NewForm())
            using (Timer closer = new Timer { Interval = 50 })
            {
                string[] row = null;
                closer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms)
                        if (open is PickerForm)
                        {
                            ListView list = (ListView)Get(open, "listView1");
                            row = new[] { list.Items[0].Text, list.Items[0].SubItems[1].Text };
                            open.Close();
                            break;
                        }
                };
                closer.Start();
                for (int i = 0; i < 200 && !Listening(18002); i++)
                    Thread.Sleep(50);
                PickConfig(form, "001.hex");
                Call(form, "ReadOperation", form, EventArgs.Empty);
                RunQueue(form);
                Assert.Equal(new[] { "001.hex 1.0", "http://127.0.0.1:18002/001.hex/1.0.hex" }, row);
            }
        }
        finally
        {
            server.Kill();
            server.WaitForExit();
        }
    }
}

using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using ObveZa.Update.Properties;
using Xunit;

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

    [Fact]
    public void MalformedHexIsRefusedWithMessage()
    {
        // The data record's checksum is off by one.
        string path = HexFile(":0401000001020304F0\r\n:00000001FF\r\n");
        using (HexUploadForm form = NewForm())
        using (Timer closer = new Timer { Interval = 50 })
        {
            int shown = 0;
            closer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                    if (open != form) { shown++; open.Close(); break; }
            };
            closer.Start();
            PickConfig(form, "001.hex");
            Call(form, "LastHexTextChanged", path);
            RunQueue(form);
            Assert.Null(Get(form, "_image"));
            Assert.Equal(1, shown);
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
}

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ObveZa.Update.Properties;
using Xunit;
using static UpdaterJobs;

// Write, erase and cancel through HexUploadForm's queue, against stubs/bootloader.py on a pty.
// The test host needs LD_PRELOAD=stubs/ptyshim.so (see the README) to open the pty as a port.
public class BootloaderJobs : IDisposable
{
    const string Port = "/dev/ttyUSB97";
    readonly string memory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bin");
    readonly Process bootloader;

    public BootloaderJobs()
    {
        Assert.Contains("ptyshim", Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "");
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(dir, "stubs")))
            dir = Path.GetDirectoryName(dir.TrimEnd('/'));
        bootloader = Process.Start(new ProcessStartInfo("python3",
            string.Format("{0} --port {1} --image {2}", Path.Combine(dir, "stubs", "bootloader.py"), Port, memory))
        { UseShellExecute = false });
        for (int i = 0; i < 200 && !File.Exists(Port); i++)
            Thread.Sleep(25);
    }

    public void Dispose()
    {
        bootloader.Kill();
        bootloader.WaitForExit();
        File.Delete(Port);
        File.Delete(memory);
    }

    // Lists the ports as the File menu's drop-down does and picks the stand-in's.
    static void PickPort(HexUploadForm form)
    {
        Call(form, "FillPortsList", form, EventArgs.Empty);
        ((ToolStripComboBox)Get(form, "_cboPorts")).SelectedItem = Port;
    }

    // 16 bytes at 0x1F8, across the first two 512-byte pages.
    const string Hex = ":1001F800000102030405060708090A0B0C0D0E0F7F\r\n:00000001FF\r\n";

    static HexUploadForm Loaded(string hex)
    {
        HexUploadForm form = NewForm();
        PickPort(form);
        PickConfig(form, "001.hex");
        Call(form, "LastHexTextChanged", HexFile(hex));
        RunQueue(form);
        return form;
    }

    [Fact]
    public void PortIsListedAndRemembered()
    {
        using (HexUploadForm form = NewForm())
        {
            PickPort(form);
            Assert.Equal(Port, Settings.Default.LastSerialPort);
        }
    }

    [Fact]
    public void WriteStoresImageInDevice()
    {
        Settings.Default.WasConnected = false;
        using (HexUploadForm form = Loaded(Hex))
        {
            Assert.True(((Button)Get(form, "_cmdWrite")).Enabled);
            Call(form, "WriteOperation", form, EventArgs.Empty);
            RunQueue(form);

            byte[] held = File.ReadAllBytes(memory);
            Assert.Equal(Enumerable.Range(0, 16).Select(i => (byte)i), held.Skip(0x1F8).Take(16));
            Assert.Equal(0xFF, held[0x1F7]);
            Assert.Equal(100, ((ToolStripProgressBar)Get(form, "_w_Progress")).Value);
            Assert.True(Settings.Default.WasConnected);
            Assert.False(((Button)Get(form, "_cmdCancel")).Enabled);
            Assert.True(((Button)Get(form, "_cmdWrite")).Enabled);
        }
    }

    [Fact]
    public void EraseQueuedAfterWriteClearsDevice()
    {
        using (HexUploadForm form = Loaded(Hex))
        {
            Call(form, "WriteOperation", form, EventArgs.Empty);
            Call(form, "EraseOperation", form, EventArgs.Empty);
            RunQueue(form);
            Assert.True(File.ReadAllBytes(memory).All(b => b == 0xFF));
        }
    }

    [Fact]
    public void CancelStopsRunningWrite()
    {
        // 64 KiB of 0x00 in 32-byte records: 128 pages, cancelled at the first progress report.
        StringBuilder hex = new StringBuilder();
        for (int at = 0; at < 0x10000; at += 32)
            hex.AppendFormat(":20{0:X4}00{1}{2:X2}\r\n", at, new string('0', 64), (byte)-(32 + (at >> 8) + at));
        hex.Append(":00000001FF\r\n");
        using (HexUploadForm form = Loaded(hex.ToString()))
        {
            BackgroundWorker worker = (BackgroundWorker)Get(form, "BackGrAbortPrg");
            worker.ProgressChanged += delegate { Call(form, "CmdStop_Click", form, EventArgs.Empty); };
            Call(form, "WriteOperation", form, EventArgs.Empty);
            RunQueue(form);
            Assert.Equal(0xFF, File.ReadAllBytes(memory)[0xFFFF]);
            Assert.True(((ToolStripProgressBar)Get(form, "_w_Progress")).Value < 100);
            Assert.False(((Button)Get(form, "_cmdCancel")).Enabled);
        }
    }
}

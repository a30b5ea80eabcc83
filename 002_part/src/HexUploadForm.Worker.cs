using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using ObveZa.Update.Properties;

// The worker half of HexUploadForm: the jobs FloaterLevel hands to BackGrAbortPrg.
internal sealed partial class HexUploadForm
{
    #region --- Bootloader requests ---
    // No part holds the bootloader's request bytes; these are the fewest the jobs need, defined
    // here once (stubs/bootloader.py follows them). Every reply is read at a fixed length.
    //   Info:  'I' type startAddr t2430  -> DeviceInfo (8 bytes, constructor order), VersionInfo (2);
    //          the request names the target the mode and combo boxes chose
    //   Erase: 'E' startPage endPage     -> 'E'
    //   Write: 'W' page data[page size]  -> 'W'
    // A page is PageSize * 256 bytes; the top BootSize pages hold the bootloader.
    // The query asks Settings.UpdateUrl for a list (stubs/hexserver.py serves it):
    //   <updates><file name="001.hex" version="1.0" href="001.hex/1.0.hex"/>...</updates>
    internal const byte RequestInfo = (byte)'I';
    internal const byte RequestErase = (byte)'E';
    internal const byte RequestWrite = (byte)'W';
    #endregion

    private void WriteProcessTask(object sender, DoWorkEventArgs e)
    {
        BackgroundWorker worker = (BackgroundWorker)sender;
        UploadJob job = (UploadJob)e.Argument;

        switch (job.Kind)
        {
            case JobKind.QueryFromMenu:
            case JobKind.QueryFromPanel:
                {
                    // The list is fetched once and kept in _xml for the next query.
                    XmlDocument xml = job.Document as XmlDocument;
                    if (xml == null)
                    {
                        xml = new XmlDocument();
                        xml.Load(Settings.Default.UpdateUrl);
                        _xml = xml;
                    }
                    Dictionary<string, string> entries = new Dictionary<string, string>();
                    foreach (XmlElement file in xml.SelectNodes("/updates/file"))
                        if (_name == null || file.GetAttribute("name") == _name)
                            entries[file.GetAttribute("name") + " " + file.GetAttribute("version")] =
                                new Uri(new Uri(Settings.Default.UpdateUrl), file.GetAttribute("href")).AbsoluteUri;
                    e.Result = new HexImageEntry(entries, null);
                    break;
                }
            case JobKind.ConfigLoad:
            case JobKind.Device1Load:
            case JobKind.Device10Load:
            case JobKind.Device20Load:
            case JobKind.Device40Load:
            case JobKind.Device41Load:
                {
                    IntelHexImage hex = new IntelHexImage(job.FilePath);
                    // GetEndAddress is one past the last byte; FirmwareImage holds it inclusive.
                    int start = hex.GetStartAddress(), end = hex.GetEndAddress() - 1;
                    byte[] data = new byte[end - start + 1];
                    hex.CopyTo(start, data, 0, data.Length);
                    e.Result = new FirmwareImage(job.FilePath, hex, start, end, data);
                    break;
                }
            case JobKind.ConfigWrite:
            case JobKind.Device1Write:
            case JobKind.Device10Write:
            case JobKind.Device20Write:
            case JobKind.Device40Write:
            case JobKind.Device41Write:
            case JobKind.ConfigErase:
            case JobKind.DirectErase:
            case JobKind.DirectWrite:
            case JobKind.Device1Erase:
            case JobKind.Device20Erase:
            case JobKind.Device40Erase:
            case JobKind.Device41Erase:
                using (SerialPort port = job.Port)
                {
                    port.ReadTimeout = port.WriteTimeout = 2000;
                    port.Open();
                    port.DiscardInBuffer();

                    byte[] reply = new byte[10];
                    port.Write(new byte[] { RequestInfo, (byte)_type, (byte)_startAddr, (byte)(_t2430 ? 1 : 0) }, 0, 4);
                    _BytesFromStream(port, reply, 10);
                    DeviceInfo info = new DeviceInfo(reply[0], reply[1], reply[2], reply[3], reply[4], reply[5], reply[6], reply[7]);
                    Settings.Default.WasConnected = true;

                    int pageLength = info.PageSize * 256;
                    FirmwareImage image = job.Image;
                    PageRange pages = image == null
                        ? new PageRange(0, (byte)(255 - info.BootSize))
                        : new PageRange((byte)(image.StartAddress / pageLength), (byte)(image.EndAddress / pageLength));
                    if (image != null && image.EndAddress / pageLength > 255 - info.BootSize)
                        throw new InvalidDataException(AppResources.GetString24());

                    port.Write(new byte[] { RequestErase, pages.StartPage, pages.EndPage }, 0, 3);
                    Acknowledge(port, RequestErase);
                    worker.ReportProgress(image == null ? 100 : 0);

                    if (image == null)
                        break;
                    for (int page = pages.StartPage; page <= pages.EndPage; page++)
                    {
                        if (worker.CancellationPending)
                        {
                            e.Cancel = true;
                            break;
                        }
                        byte[] request = new byte[2 + pageLength];
                        request[0] = RequestWrite;
                        request[1] = (byte)page;
                        image.Format.CopyTo(page * pageLength, request, 2, pageLength);
                        port.Write(request, 0, request.Length);
                        Acknowledge(port, RequestWrite);
                        image.Position = Math.Min(image.EndAddress, (page + 1) * pageLength - 1);
                        worker.ReportProgress(image.GetProgressPercent());
                    }
                }
                break;
        }
    }

    // Reads the one-byte reply of an erase or write request, which echoes the request.
    private static void Acknowledge(SerialPort port, byte request)
    {
        byte[] ack = new byte[1];
        _BytesFromStream(port, ack, 1);
        if (ack[0] != request)
            throw new InvalidDataException(string.Format(AppResources.GetString25(), (char)request));
    }

    private void WriteProcessProgress(object sender, ProgressChangedEventArgs e)
    {
        _w_Progress.Value = e.ProgressPercentage;
    }

    private void WriteProcessCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        if (e.Error != null)
        {
            WorkerShow(StatusKind.Error, AppResources.GetString08());
            ProcessException(AppResources.GetString05(), e.Error);
        }
        else if (e.Cancelled)
            WorkerShow(StatusKind.Info, AppResources.GetString07());
        else
        {
            if (e.Result is FirmwareImage)
            {
                _image = (FirmwareImage)e.Result;
                LastHexPersist(_name, _image.FilePath);
            }
            WorkerShow(StatusKind.Info, AppResources.GetString01());
        }

        // The next queued job starts here; with none left the controls come back.
        CmdStartStatus();
        _cmdCancel.Enabled = false;
        if (e.Error == null && !e.Cancelled && e.Result is HexImageEntry)
            PickVersion((HexImageEntry)e.Result);
        FloaterLevel();
    }

    // The version picked from the query's list is saved where the user says and then loaded.
    private void PickVersion(HexImageEntry entry)
    {
        using (PickerForm picker = new PickerForm(entry))
        {
            if (picker.ShowDialog(this) != DialogResult.OK)
                return;
            string url = picker.GetSelectedValue();
            _svfilHex.FileName = Path.GetFileName(new Uri(url).LocalPath);
            if (_svfilHex.ShowDialog(this) != DialogResult.OK)
                return;
            try
            {
                using (WebClient client = new WebClient())
                    client.DownloadFile(url, _svfilHex.FileName);
            }
            catch (Exception exc)
            {
                ProcessException(AppResources.GetString11(), exc);
                return;
            }
            LastHexTextChanged(_svfilHex.FileName);
        }
    }
}

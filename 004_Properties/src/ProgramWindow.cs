/*
 * Main window of a decoder programmer: a menu, a status strip, one panel at a time in a content
 * area, and one BackgroundWorker that runs queued WorkItems strictly one after another. Jobs enter
 * RunQueue_List from EnqueueWork, the load handler, menu clicks and device state changes, and
 * Result starts the oldest one only when the worker is idle. DoWork either fetches the update
 * document, reads the firmware version, or sends each Packet through the Transport. Each answered
 * packet returns on the UI thread through ProgressChanged and ShowPacket to the panel that owns
 * its kind. RunWorkerCompleted stores the results and calls Result again, which is what drains the
 * queue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;

using ObveZa.Programmer.Properties;

internal sealed class ProgramWindow : System.Windows.Forms.Form
{
    /// <summary>
    /// Made on the first home menu click that finds deviceInfo set, then reused; ShowUserControl
    /// never disposes it, so its state survives panel switches.
    /// </summary>
    private DecoderProgrammerPanel2 m_pHomeUC = null;
    private DecoderProgrammerPanel m_pDevicesUC = null;

    /// <summary>
    /// Taken in the constructor, before any job can switch the bar to Marquee, so
    /// RunWorkerCompleted can restore it.
    /// </summary>
    private ProgressBarStyle m_pDefaultProgressBarStyle;

    /// <summary>
    /// Set by the Activated and Deactivate handlers only.
    /// </summary>
    internal bool isActive = false;
    /// <summary>
    /// Null until a version read succeeds, and set back to null on every device state change; the
    /// home panel opens only while it is non-null.
    /// </summary>
    public Version2 deviceInfo;

    private OutputPanel m_pUpdateUC = null;
    private FrequencyListControl m_pInformationUC = null;

    /// <summary>
    /// Holds the last update document fetched by the worker; it is replaced on each completed
    /// check.
    /// </summary>
    private System.Xml.XmlDocument m_pXMLDocument;

    private System.ComponentModel.IContainer components;
    private MenuStrip menuStrip;
    private ToolStripMenuItem fileMenuItem;
    private ToolStripMenuItem exitMenuItem;
    private ToolStripMenuItem helpMenuItem;
    private ToolStripMenuItem gplLicenseMenuItem;
    private ToolStripSeparator helpSeparator1;
    private ToolStripMenuItem aboutMenuItem;
    private ToolStripContainer m_UCContainer;
    private StatusStrip statusStrip;
    private ToolStripMenuItem checkForUpdateMenuItem;
    private ToolStripSeparator helpSeparator2;
    private ToolStripStatusLabel menuStatusLabel;
    private ToolStripSeparator statusSeparator;
    private ToolStripProgressBar menuProgressBar;
    private BackgroundWorker m_pBackgroundWorker;
    private ToolStripStatusLabel menuStatusIcon;
    private ToolStripMenuItem programMenuItem;
    private ToolStripMenuItem outputMenuItem;
    private ToolStripMenuItem frequencyListMenuItem;
    private ToolStripMenuItem homeMenuItem;
    private ToolStripMenuItem devicesMenuItem;
    private ToolStripSeparator programSeparator1;
    private ToolStripMenuItem consentMenuItem;
    private ToolStripSeparator programSeparator2;
    private ToolStripMenuItem languageMenuItem1;
    private ToolStripMenuItem languageMenuItem2;

    /// <summary>
    /// Queue of waiting jobs in FIFO order: new jobs go to the end and Result takes index 0.
    /// </summary>
    private List<WorkItem> RunQueue_List = new List<WorkItem>();
    /// <summary>
    /// Sends requests, sees every window message through WndProc and the window handle, and raises
    /// the state changes that trigger a version read.
    /// </summary>
    public Transport nativeHook = new Transport();

    /// <summary>
    /// Holds either a four-byte vendor and device id or a three-byte firmware version; the
    /// constructor used decides which fields are filled, and the others stay 0.
    /// </summary>
    public sealed class Version2
    {
        public readonly byte Part1;
        public readonly byte Part2;
        public readonly byte Part3;
        public readonly byte Part4;
        // firmware version: major, minor, build
        public readonly byte FirmwareMajor;
        public readonly byte FirmwareMinor;
        public readonly byte FirmwareBuild;
        /// <summary>
        /// Used by the version read with reply bytes 3, 4 and 5.
        /// </summary>
        public Version2 (byte Major, byte Minor, byte Build)
        {
            FirmwareMajor = Major;
            FirmwareMinor = Minor;
            FirmwareBuild = Build;
        }
        public Version2 (byte VendorB0, byte VendorB1, byte DeviceB0, byte DeviceB1)
        {
            Part1 = VendorB0;
            Part2 = VendorB1;
            Part3 = DeviceB0;
            Part4 = DeviceB1;
        }
    }

    /// <summary>
    /// Kind is fixed at creation; Document carries the input and, for the update check and the
    /// version read, is overwritten by DoWork with the result.
    /// </summary>
    public sealed class WorkItem
    {
        public readonly TaskKind Kind;
        public object Document;

        public WorkItem(TaskKind eKind)
        {
            Kind = eKind;
        }

        public WorkItem(TaskKind eKind, object pFirst, object pSecond)
        {
            Kind = eKind;
        }
    }

    /// <summary>
    /// Values 0 to 30 are the queued job kinds; the names below that reuse one of them are treated
    /// as that same kind by every switch in this class.
    /// </summary>
    public enum TaskKind
    {
        Task_AutoCheckForUpdate_Async = 0,
        Task_EnterQueuedProgrammerIfExists = 1,
        Task_StartFirmwareDownload_Async = 2,
        Task_EnterBootloaderGeneric_Async = 3,
        Task_EnterApplicationGeneric_Async = 4,
        Task_SG_Operation = 5,
        Task_DetectBluetoothSerialPort_Async = 6,
        Task_OpenFirmwareFile = 7,
        Task_StartFirmwareDump_Async = 8,
        Task_ReadDeviceConfiguration_Async = 9,
        Task_WriteDeviceConfiguration_Async = 10,
        Task_ReadFrequencyList_Async = 11,
        Task_ReloadFrequencyList_Async = 12,
        Task_StartFirmwareFill_Async = 13,
        Task_StartFirmwareErase_Async = 14,
        Task_StartFirmwareLoad_Async = 15,
        Task_StartFirmwareUnload_Async = 16,
        Task_StartLULICSI_Async = 17,
        Task_StopLULICSI_Async = 18,
        Task_ReadSx2paFrame_Async = 19,
        Task_ReloadSx2paList_Async = 20,
        Task_WriteSx2paFrame_Async = 21,
        Task_WriteSx2paList_Async = 22,
        Task_ReadSx2paList_Async = 23,
        Task_EraseSx2paList_Async = 24,
        Task_ReadDccFrame_Async = 25,
        Task_ReloadDccList_Async = 26,
        Task_WriteDccFrame_Async = 27,
        Task_WriteDccList_Async = 28,
        Task_ReadDccList_Async = 29,
        Task_EraseDccList_Async = 30,

        // the jobs of the panels; where one matches a kind above it shares its value and status
        ReadSx2Parameter = Task_ReadSx2paFrame_Async,
        ReadSx2Parameters = Task_ReadSx2paList_Async,
        WriteSx2Parameter = Task_WriteSx2paFrame_Async,
        WriteSx2Parameters = Task_WriteSx2paList_Async,
        ReadDccCv = Task_ReadDccFrame_Async,
        ReadDccCvs = Task_ReadDccList_Async,
        WriteDccCv = Task_WriteDccFrame_Async,
        WriteDccCvs = Task_WriteDccList_Async,
        ReadAllSusiCvs = Task_ReadFrequencyList_Async,
        /// <summary>
        /// From 31 on no case in Result matches, so such jobs start without changing the status
        /// line, and only ShowPacket decides what their packets show.
        /// </summary>
        ReadSusiCv = 31,
        WriteSusiCv = 32,
        WriteSusiCvs = 33,
        ReadDccAddress = 34,
        WriteDccAddress = 35,
        ReadSx1Basic = 36,
        WriteSx1Basic = 37,
        ReadSx1Extended = 38,
        WriteSx1Extended = 39,
        ReadSx2Address = 40,
        WriteSx2Address = 41,
        ReadAddress = 42,
        WriteAddress = 43,
        SendExtended = 44,
        ReadStatus = 45,
        QueryValue = 46,
        QuerySecond = 47,
        QueryThird = 48,
        OutputReadSusiCv = 49,
        OutputWriteSusiCv = 50
    }

    /// <summary>
    /// Picks the status icon in UpdateUpdateStatus; None, or any value without a case, clears the
    /// icon.
    /// </summary>
    public enum StatusKind
    {
        None = 0,
        StatusIconOK = 1,
        Default = 2,
        StatusIconWarning = 3
    }

    private struct BytePair
    {
        public byte First;
        public byte Second;
        public BytePair(byte bFirst, byte bSecond)
        {
            First = bFirst;
            Second = bSecond;
        }
    }

    /// <summary>
    /// Fields are declared in the order 2, 4, 1, 3, but the constructor assigns by name, so b1
    /// always lands in Part1.
    /// </summary>
    private sealed class ByteQuad
    {
        public readonly byte Part2;
        public readonly byte Part4;
        public readonly byte Part1;
        public readonly byte Part3;
        public ByteQuad(byte b1, byte b2, byte b3, byte b4)
        {
            Part1 = b1;
            Part2 = b2;
            Part3 = b3;
            Part4 = b4;
        }
    }

    public ProgramWindow()
    {
        this.InitializeComponent();

        this.Icon = Resources2.ResourceIcon01();

        // A new ID is made only when the stored one is empty, so an existing ID is reused; it is
        // sent with every update check.
        if (Guid.Empty.Equals(Settings.Default.DownloadCheckID))
            Settings.Default.DownloadCheckID = Guid.NewGuid();

        m_pDefaultProgressBarStyle = this.menuProgressBar.Style;
    }

    #region Method: m_pBackgroundWorker_DoWork
    /// <summary>
    /// Runs on the worker thread and touches no control; its results reach the UI only through
    /// e.Result and ReportProgress.
    /// </summary>
    private void m_pBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
    {
        object[] parameters = new object[3];
        parameters[0] = this;
        parameters[1] = sender;
        parameters[2] = e;

        WorkItem task = (WorkItem)e.Argument;
        BackgroundWorker worker = (BackgroundWorker)sender;
        // Set before the work starts so the completion handler gets back this same WorkItem, with
        // its Document filled in by the cases below.
        e.Result = task;
        switch (task.Kind)
        {
            // The update check and the version read report no progress, so the bar does not move
            // while they run.
            case TaskKind.Task_AutoCheckForUpdate_Async:
                task.Document = CheckForUpdate();
                return;
            case TaskKind.Task_EnterQueuedProgrammerIfExists:
                task.Document = InformationUC_GetIcoFileFromUserDatabase(nativeHook);
                return;
        }

        // a device job: one Packet or a list of them, sent in turn
        List<Packet> packets = task.Document as List<Packet>;
        // A Document of another type makes a cast throw; the exception reaches RunWorkerCompleted
        // as e.Error and shows as a warning.
        if (packets == null)
            packets = new List<Packet> { (Packet)task.Document };
        for (int i = 0; i < packets.Count; i++)
        {
            // Cancellation is checked only between packets, so a packet already sent is always
            // finished first.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }
            AsyncResultBase request = packets[i].GetPayload();
            nativeHook.SendAndWait(request);
            // a busy reply lets the request wait once more
            for (int waits = 1; waits < request.HeaderLength() && request.GetResult() == null; waits++)
                request.WaitHandle().WaitOne(nativeHook.GetTimeout());
            // Still no reply after the last wait, so the request is cancelled instead of being
            // left pending.
            if (request.GetResult() == null)
                request.Cancel();
            // Runs for every packet, answered or not; ShowPacket later uses the packet status to
            // decide whether anything is shown.
            packets[i].ReadResult();
            // Integer percentage: with 3 packets the bar goes to 33, 66 and 100; the pair tells
            // the UI thread which job this packet belongs to.
            worker.ReportProgress((i + 1) * 100 / packets.Count, new KeyValuePair<WorkItem, Packet>(task, packets[i]));
        }
    }

    /// <summary>
    /// Hands one answered packet to the panel that asked for it.
    /// </summary>
    private void ShowPacket(TaskKind kind, Packet packet)
    {
        // Reads pass on status 4 or more, writes on 3 or more, the two Sx1 reads only on exactly
        // 5, and the address and query kinds pass on any status. The panel a kind names must
        // already exist when a job of that kind runs.
        bool value = packet.GetStatus() >= 4;
        bool answered = packet.GetStatus() >= 3;
        switch (kind)
        {
            case TaskKind.ReadDccCv:
            case TaskKind.ReadDccCvs:
                if (value) m_pDevicesUC.ShowDccFrame(packet);
                break;
            case TaskKind.WriteDccCv:
            case TaskKind.WriteDccCvs:
                if (answered) m_pDevicesUC.ShowSx2paFrame(packet);
                break;
            case TaskKind.ReadSx2Parameter:
            case TaskKind.ReadSx2Parameters:
                if (value) m_pDevicesUC.ShowSx2paEntry(packet);
                break;
            case TaskKind.WriteSx2Parameter:
            case TaskKind.WriteSx2Parameters:
                if (answered) m_pDevicesUC.ShowSx2paValueFrame(packet);
                break;
            case TaskKind.ReadSx1Basic:
                if (packet.GetStatus() == 5) m_pDevicesUC.ShowDccStatusFrame(packet);
                break;
            case TaskKind.ReadSx1Extended:
                if (packet.GetStatus() == 5) m_pDevicesUC.ShowDccDirectionFrame(packet);
                break;
            case TaskKind.ReadSusiCv:
            case TaskKind.ReadAllSusiCvs:
                if (value) m_pInformationUC.UpdateEntry(packet);
                break;
            case TaskKind.WriteSusiCv:
            case TaskKind.WriteSusiCvs:
                if (answered) m_pInformationUC.ApplyStatus(packet);
                break;
            case TaskKind.OutputReadSusiCv:
                if (value) m_pUpdateUC.LoadFrame(packet);
                break;
            case TaskKind.ReadAddress:
                m_pHomeUC.HandleAddressReply(packet);
                break;
            case TaskKind.WriteAddress:
                if (value) m_pHomeUC.HandleLevelReply(packet);
                break;
            case TaskKind.ReadStatus:
                m_pHomeUC.HandleSecondValue(packet);
                break;
            case TaskKind.QueryValue:
                m_pHomeUC.HandleFirstValue(packet);
                break;
            case TaskKind.QuerySecond:
                m_pHomeUC.HandleThirdValue(packet);
                break;
            case TaskKind.QueryThird:
                m_pHomeUC.HandleFourthValue(packet);
                break;
        }
    }
    #endregion

    #region Method: m_pBackgroundWorker_ProgressChanged
    /// <summary>
    /// Runs on the UI thread, so the panels can be updated here directly.
    /// </summary>
    private void m_pBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        object[] parameters = new object[3];
        parameters[0] = this;
        parameters[1] = sender;
        parameters[2] = e;

        this.menuProgressBar.Value = e.ProgressPercentage;
        // Only device jobs report a pair; any other user state only moves the bar.
        if (e.UserState is KeyValuePair<WorkItem, Packet>)
        {
            KeyValuePair<WorkItem, Packet> answer = (KeyValuePair<WorkItem, Packet>)e.UserState;
            ShowPacket(answer.Key.Kind, answer.Value);
        }
    }
    #endregion

    #region Method: m_pBackgroundWorker_RunWorkerCompleted
    /// <summary>
    /// Error is tested before Cancelled, and e.Result is read only when neither is set, because
    /// BackgroundWorker throws on reading Result in those two cases.
    /// </summary>
    private void m_pBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        object[] parameters = new object[3];
        parameters[0] = this;
        parameters[1] = sender;
        parameters[2] = e;

        // Undoes the Marquee style set for the version read, and empties the bar.
        this.menuProgressBar.Style = m_pDefaultProgressBarStyle;
        this.menuProgressBar.Value = 0;
        if (e.Error != null)
        {
            // The message is passed as an argument, not as the format, so braces inside it cannot
            // break string.Format.
            UpdateUpdateStatus(StatusKind.StatusIconWarning, "{0}", e.Error.Message);
        }
        else if (e.Cancelled)
            UpdateUpdateStatus(StatusKind.StatusIconWarning, string.Empty);
        else
        {
            WorkItem task = (WorkItem)e.Result;
            // Clears the status line; a newer update found below overwrites it right away.
            UpdateUpdateStatus(StatusKind.StatusIconOK, string.Empty);
            switch (task.Kind)
            {
                case TaskKind.Task_AutoCheckForUpdate_Async:
                    m_pXMLDocument = (System.Xml.XmlDocument)task.Document;
                    // as 003's check: a newer version the server names is shown with its message
                    System.Xml.XmlElement update = m_pXMLDocument.DocumentElement;
                    if (update.HasAttribute("version") && new Version(update.GetAttribute("version")) > new Version(typeof(ProgramWindow).Assembly.GetName().Version.ToString(2)))
                        UpdateUpdateStatus(StatusKind.StatusIconOK, "{0} {1}", update.InnerText, update.GetAttribute("version"));
                    break;
                case TaskKind.Task_EnterQueuedProgrammerIfExists:
                    // A failed read gives null here, so the home panel stays closed until another
                    // read succeeds.
                    deviceInfo = (Version2)task.Document;
                    break;
                case TaskKind.ReadDccAddress:
                    m_pDevicesUC.ApplyDccReadResult();
                    break;
                case TaskKind.ReadSx2Address:
                    m_pDevicesUC.ApplySx2paReadResult();
                    break;
            }
        }

        // the next queued job
        this.Result();
    }
    #endregion

    /// <summary>
    /// Only a request: device jobs stop before their next packet and finish as cancelled with a
    /// warning icon; the update check and the version read never check it.
    /// </summary>
    public void CancelBackground()
    {
        m_pBackgroundWorker.CancelAsync();
    }

    private void ProcessThread()
    {
        object[] parameters = new object[1];
        parameters[0] = this;

        Runtime2.jh().cba(Runtime2.jj(), "PEM'-R$O#%", parameters);
    }

    #region Method: m_UC_Main_Load
    /// <summary>
    /// Also wired to the check-for-update menu item, so a manual check takes this same path.
    /// </summary>
    private void m_UC_Main_Load(object sender, System.EventArgs e)
    {
        if (!Settings.Default.DSGVOConsent)
        {
            using (SoundConsentForm frm = new SoundConsentForm())
            {
                frm.ShowDialog(this);
            }
        }

        // Tested again after the dialog, so the check runs only when consent is set by then.
        if (Settings.Default.DSGVOConsent)
        {
            // Example: a last check 30 hours ago is 1.25 days, so a new ID is made; after 20 hours
            // the ID is kept.
            if (Guid.Empty.Equals(Settings.Default.UpdateCheckID) || DateTime.Now.Subtract(Settings.Default.LastUpdateCheck).TotalDays > 1.0d)
                Settings.Default.UpdateCheckID = Guid.NewGuid();

            Settings.Default.LastUpdateCheck = DateTime.Now;

            WorkItem Task = new WorkItem(TaskKind.Task_AutoCheckForUpdate_Async);
            // DoWork ignores this value and replaces it with the fetched document.
            Task.Document = m_pXMLDocument;
            this.RunQueue_List.Add(Task);

            this.Result();
        }
    }
    #endregion

    #region Method: m_menuHomeUC_Click
    /// <summary>
    /// Without device info the click only queues a version read and returns; the panel opens on a
    /// later click once the read has succeeded.
    /// </summary>
    private void m_menuHomeUC_Click(object sender, System.EventArgs e)
    {
        if (this.deviceInfo == null)
        {
            WorkItem Task = new WorkItem(TaskKind.Task_EnterQueuedProgrammerIfExists);
            this.RunQueue_List.Add(Task);
            this.Result();
            return;
        }

        if (m_pHomeUC == null)
            m_pHomeUC = new DecoderProgrammerPanel2(this);

        ShowUserControl(m_pHomeUC);
    }
    #endregion

    private void m_menuDevicesUC_Click(object sender, EventArgs e)
    {
        if (m_pDevicesUC == null)
            m_pDevicesUC = new DecoderProgrammerPanel(this);

        ShowUserControl(m_pDevicesUC);
    }

    #region Method: m_menuExitToolStripMenuItem_Click
    /// <summary>
    /// Wired to the first language item; it stores a startup layout and mode and closes the window,
    /// and the second language item does the same with another mode.
    /// </summary>
    private void m_menuExitToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        AppStartup.SetStartupLayout(AppStartup.StateKind.Maximized, this.Location, this.Size);
        AppStartup.SetUiCulture(AppStartup.ExitMode.Maximized);

        Close();
    }
    #endregion

    #region Method: EnqueueWork
    /// <summary>
    /// Public way for the panels to add work; a job added while others wait runs only after all of
    /// them.
    /// </summary>
    public void EnqueueWork(WorkItem item)
    {
        if (item == null)
            throw new ArgumentNullException(StringResolver.ResolveString(-520116688));

        this.RunQueue_List.Add(item);
        this.Result();
    }
    #endregion

    #region Method: Result
    /// <summary>
    /// Does nothing while the worker is busy or the queue is empty; otherwise it takes the oldest
    /// job, sets its status text and starts it.
    /// </summary>
    private void Result()
    {
        if (this.RunQueue_List.Count > 0 && !this.m_pBackgroundWorker.IsBusy)
        {
            WorkItem Task = this.RunQueue_List[0];
            this.RunQueue_List.RemoveAt(0);
            switch (Task.Kind)
            {
                case TaskKind.Task_AutoCheckForUpdate_Async:
                    UpdateUpdateStatus(StatusKind.Default, Resources2.ResourceText32());
                    break;
                case TaskKind.Task_EnterQueuedProgrammerIfExists:
                    // Only the version read switches to Marquee, because it reports no progress.
                    this.menuProgressBar.Style = ProgressBarStyle.Marquee;
                    UpdateUpdateStatus(StatusKind.Default, Resources2.ResourceText78());
                    break;
                case TaskKind.Task_StartFirmwareDownload_Async:
                    UpdateUpdateStatus(StatusKind.Default, Resources2.ResourceText07());
                    break;
                case TaskKind.Task_ReadDeviceConfiguration_Async:
                    UpdateUpdateStatus(StatusKind.Default, Resources2.ResourceText35());
                    break;
                case TaskKind.Task_WriteDeviceConfiguration_Async:
                    UpdateUpdateStatus(StatusKind.Default, Resources2.ResourceText36());
                    break;
                case TaskKind.Task_ReloadFrequencyList_Async:
                    // A reload empties the panel list here, on the UI thread, before the worker
                    // starts filling it again; a panel not yet made is skipped.
                    if (m_pInformationUC != null)
                        m_pInformationUC.ClearItems();
                    UpdateUpdateStatus(StatusKind.Default, Resources2.ResourceText47());
                    break;
                case TaskKind.Task_OpenFirmwareFile:
                case TaskKind.Task_ReadFrequencyList_Async:
                    UpdateUpdateStatus(StatusKind.Default, Resources2.ResourceText47());
                    break;
                case TaskKind.Task_StartFirmwareDump_Async:
                case TaskKind.Task_StartFirmwareFill_Async:
                case TaskKind.Task_StartFirmwareErase_Async:
                    UpdateUpdateStatus(StatusKind.Default, Resources2.ResourceText52());
                    break;
                case TaskKind.Task_StartFirmwareLoad_Async:
                case TaskKind.Task_StartLULICSI_Async:
                    UpdateUpdateStatus(StatusKind.Default, Resources2.ResourceText56());
                    break;
                case TaskKind.Task_StartFirmwareUnload_Async:
                case TaskKind.Task_StopLULICSI_Async:
                    UpdateUpdateStatus(StatusKind.Default, Resources2.ResourceText59());
                    break;
                case TaskKind.Task_ReloadSx2paList_Async:
                    if (m_pDevicesUC != null)
                        m_pDevicesUC.ClearSx2paList();
                    UpdateUpdateStatus(StatusKind.Default, Resources2.ResourceText69());
                    break;
                case TaskKind.Task_ReadSx2paFrame_Async:
                case TaskKind.Task_ReadSx2paList_Async:
                    UpdateUpdateStatus(StatusKind.Default, Resources2.ResourceText69());
                    break;
                case TaskKind.Task_WriteSx2paFrame_Async:
                case TaskKind.Task_WriteSx2paList_Async:
                case TaskKind.Task_EraseSx2paList_Async:
                    UpdateUpdateStatus(StatusKind.Default, Resources2.ResourceText74());
                    break;
                case TaskKind.Task_ReloadDccList_Async:
                    if (m_pDevicesUC != null)
                        m_pDevicesUC.ClearDccList();
                    UpdateUpdateStatus(StatusKind.Default, Resources2.ResourceText20());
                    break;
                case TaskKind.Task_ReadDccFrame_Async:
                case TaskKind.Task_ReadDccList_Async:
                    UpdateUpdateStatus(StatusKind.Default, Resources2.ResourceText20());
                    break;
                case TaskKind.Task_WriteDccFrame_Async:
                case TaskKind.Task_WriteDccList_Async:
                case TaskKind.Task_EraseDccList_Async:
                    UpdateUpdateStatus(StatusKind.Default, Resources2.ResourceText25());
                    break;
                default:
                    break;
            }

            this.menuProgressBar.Value = 0;
            // The WorkItem becomes e.Argument in DoWork and comes back as e.Result on completion.
            this.m_pBackgroundWorker.RunWorkerAsync(Task);
        }
    }
    #endregion

    #region Method: m_menuDonateToolStripMenuItem_Click
    /// <summary>
    /// Wired to the consent menu item, so the consent dialog can be shown again at any time.
    /// </summary>
    private void m_menuDonateToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        using (SoundConsentForm frm = new SoundConsentForm())
        {
            frm.ShowDialog(this);
        }
    }
    #endregion

    #region Method: m_menuInformationUC_Click
    private void m_menuInformationUC_Click(object sender, System.EventArgs e)
    {
        AppStartup.SetStartupLayout(AppStartup.StateKind.Maximized, this.Location, this.Size);
        AppStartup.SetUiCulture(AppStartup.ExitMode.LTCSI);
        this.Close();
    }
    #endregion

    #region Method: InformationUC_GetIcoFileFromUserDatabase
    /// <summary>
    /// Runs on the worker thread and returns null when the device gives no usable reply.
    /// </summary>
    private static Version2 InformationUC_GetIcoFileFromUserDatabase(Transport pTransport)
    {
        object[] parameters = new object[1];
        parameters[0] = pTransport;

        // the firmware version: reply [header, seq, 0, major, minor, build, xor]
        VersionRequest request = new VersionRequest();
        pTransport.SendAndWait(request);
        byte[] reply = request.GetResult();
        // The low six bits of the first byte give the length; at least 6 is needed for bytes 3 to
        // 5. Example: a first byte of 0x46 gives 6 and is accepted, 0x05 gives 5 and yields null.
        if (reply == null || (reply[0] & 63) < 6)
            return null;
        return new Version2(reply[3], reply[4], reply[5]);
    }
    #endregion

    #region Method: m_menuOpenSourceLicensesToolStripMenuItem1_Click
    private void m_menuOpenSourceLicensesToolStripMenuItem1_Click(object sender, System.EventArgs e)
    {
        using (AboutForm frm = new AboutForm())
        {
            frm.ShowDialog(this);
        }
    }
    #endregion

    #region Method: IsLicensed
    public static bool IsLicensed()
    {
        return (bool)Runtime2.jh().pu(Runtime2.jj(), "PEM%1VO!L3", null);
    }
    #endregion

    #region Method: SG_ApplicationActivated
    private void SG_ApplicationActivated(object sender, System.EventArgs e)
    {
        isActive = true;
    }
    #endregion

    #region Method: SG_ApplicationDeactivated
    private void SG_ApplicationDeactivated(object sender, System.EventArgs e)
    {
        isActive = false;
    }
    #endregion

    #region Method: SG_FormClosed
    /// <summary>
    /// The transport is stopped on close so it receives no further work after the window is gone;
    /// the closed window takes no more state changes of the device, and its link is closed.
    /// </summary>
    private void SG_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
    {
        if (nativeHook != null)
        {
            nativeHook.Stop();
            nativeHook.RemoveStateChanged(OnDeviceStateChanged);
            nativeHook.port.Close();
        }
    }
    #endregion

    #region Method: m_on_Form_Load
    private void m_on_Form_Load(object sender, EventArgs e)
    {
        object[] parameters = new object[3];
        parameters[0] = this;
        parameters[1] = sender;
        parameters[2] = e;

        // the device info is read whenever the device attaches: the home panel needs it
        nativeHook.AddStateChanged(OnDeviceStateChanged);
        // Called once by hand after subscribing, so a device that is already attached at start is
        // read as well.
        OnDeviceStateChanged(this, e);

        // with consent given, the update check runs at each start
        if (Settings.Default.DSGVOConsent)
            m_UC_Main_Load(sender, e);
    }
    #endregion

    private void OnDeviceStateChanged(object sender, EventArgs e)
    {
        // Transport raises this on the context it was made on, which may be no window's
        if (this.InvokeRequired)
        {
            // BeginInvoke queues the call without blocking the thread that raised the event.
            this.BeginInvoke(new EventHandler(OnDeviceStateChanged), sender, e);
            return;
        }
        // Each state change drops the old info, so after a detach the home panel stays closed
        // until a new read succeeds.
        deviceInfo = null;
        if (nativeHook.IsConnected())
        {
            // Each change queues another read, even when one is already waiting.
            this.RunQueue_List.Add(new WorkItem(TaskKind.Task_EnterQueuedProgrammerIfExists));
            this.Result();
        }
    }

    #region Method: WndProc
    protected override void WndProc(ref Message m)
    {
        // Every message the window gets is offered to the transport before the normal handling.
        nativeHook.ProcessWindowMessage(ref m);

        base.WndProc(ref m);
    }
    #endregion

    /// <summary>
    /// Safe to call from the worker thread: Invoke blocks the caller until the box is closed.
    /// eException must not be null, since its Message is read.
    /// </summary>
    public void ShowError(string strMessage, System.Exception eException)
    {
        if (this.InvokeRequired)
        {
            // We're not in the UI thread, so we need to call Invoke
            this.Invoke(new System.Windows.Forms.MethodInvoker(delegate
           {
               ShowError(strMessage, eException);
           }));
            return;
        }

        System.Text.StringBuilder pStringBuilder = new System.Text.StringBuilder();
        pStringBuilder.AppendLine(strMessage);
        pStringBuilder.AppendLine();
        pStringBuilder.AppendLine(Resources2.ResourceText27());
        pStringBuilder.AppendLine();
        pStringBuilder.AppendLine(eException.Message);
        pStringBuilder.AppendLine();
        pStringBuilder.AppendLine(Resources2.ResourceText28());

        System.Windows.Forms.MessageBox.Show(
            this, pStringBuilder.ToString(), System.Windows.Forms.Application.ProductName,
            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand,
            System.Windows.Forms.MessageBoxDefaultButton.Button1, 0);
    }

    #region Method: UpdateUpdateStatus
    private void UpdateUpdateStatus(StatusKind eUpdateStatus, string strStatus, params object[] parameters)
    {
        switch (eUpdateStatus)
        {
            case StatusKind.StatusIconOK:
                menuStatusIcon.Image = Resources2.ResourceImage11();
                break;
            case StatusKind.Default:
                menuStatusIcon.Image = Resources2.ResourceImage07();
                break;
            case StatusKind.StatusIconWarning:
                menuStatusIcon.Image = Resources2.ResourceImage08();
                break;
            default:
                menuStatusIcon.Image = null;
                break;
        }

        // strStatus is always used as a format string, so braces in a resource text would be read
        // as placeholders; an empty string blanks the label.
        menuStatusLabel.Text = string.Format(strStatus, parameters);
    }
    #endregion

    #region Method: ExitMenuItem_Click
    private void ExitMenuItem_Click(object sender, EventArgs e)
    {
        Close();
    }
    #endregion

    #region Method: AtwLink
    private static void AtwLink(HttpWebRequest pRequest)
    {
        object[] parameters = new object[1];
        parameters[0] = pRequest;
    }

    /// <summary>
    /// Asks the update server (Settings.UpdateCheckUrl) with the check IDs and the own version, as
    /// 003's CheckForUpdates does, for its update document.
    /// </summary>
    private static System.Xml.XmlDocument CheckForUpdate()
    {
        Version version = typeof(ProgramWindow).Assembly.GetName().Version;
        // Example: an assembly version 2.3.x sends version=2.3, together with both check IDs as
        // query parameters.
        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(string.Format("{0}?id={1}&download={2}&version={3}.{4}", Settings.Default.UpdateCheckUrl,
            Settings.Default.UpdateCheckID, Settings.Default.DownloadCheckID, version.Major, version.Minor));
        AtwLink(request);
        // Network and XML errors are not caught here; they reach RunWorkerCompleted as e.Error and
        // show as a warning with their message.
        using (WebResponse response = request.GetResponse())
        using (System.IO.Stream stream = response.GetResponseStream())
        {
            System.Xml.XmlDocument document = new System.Xml.XmlDocument();
            document.Load(stream);
            return document;
        }
    }
    #endregion

    #region Method: GPLLicenseToolStripMenuItem_Click
    private void GPLLicenseToolStripMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            // Any failure to start the target, of any exception type, shows the error box instead.
            System.Diagnostics.Process.Start(StringResolver.ResolveString(-520116348));
        }
        catch
        {
            MessageBox.Show(
                this, Resources2.ResourceText29(), Application.ProductName,
                MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1, 0);
        }
    }
    #endregion

    #region Method: m_menuUpdateUC_Click
    private void m_menuUpdateUC_Click(object sender, EventArgs e)
    {
        if (m_pUpdateUC == null)
            m_pUpdateUC = new OutputPanel(this);

        this.ShowUserControl(m_pUpdateUC);
    }
    #endregion

    #region Method: ShowUserControl
    /// <summary>
    /// The four cached panels are kept for reuse while any other control is disposed; Clear then
    /// removes them all from the container without disposing them.
    /// </summary>
    private void ShowUserControl(UserControl pUC)
    {
        // Dispose
        foreach (Control pControl in m_UCContainer.ContentPanel.Controls)
        {
            if (pControl != m_pUpdateUC)
            {
                if (pControl != m_pInformationUC)
                {
                    if (pControl != m_pHomeUC)
                        if (pControl != m_pDevicesUC)
                            pControl.Dispose();
                }
            }
        }
        m_UCContainer.ContentPanel.Controls.Clear();

        pUC.Dock = DockStyle.Fill;
        m_UCContainer.ContentPanel.Controls.Add(pUC);
    }
    #endregion

    #region Method: m_menuInformationSelect_Click
    private void m_menuInformationSelect_Click(object sender, EventArgs e)
    {
        if (m_pInformationUC == null)
            m_pInformationUC = new FrequencyListControl(this);

        this.ShowUserControl(m_pInformationUC);
    }
    #endregion

    protected override void OnHandleCreated(System.EventArgs e)
    {
        base.OnHandleCreated(e);

        // Runs each time a handle is created, so the transport always holds the current window
        // handle.
        nativeHook.ProcessMessageHandle(this.Handle);
    }

    protected override void OnHandleDestroyed(System.EventArgs e)
    {
        base.OnHandleDestroyed(e);

        nativeHook.IsReady();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Besides the layout, this wires the menu items to the handlers above and turns on progress
    /// reports and cancellation for the worker; without those two flags BackgroundWorker throws on
    /// ReportProgress and CancelAsync.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgramWindow));
        this.m_UCContainer = new System.Windows.Forms.ToolStripContainer();
        this.statusStrip = new System.Windows.Forms.StatusStrip();
        this.menuStatusIcon = new System.Windows.Forms.ToolStripStatusLabel();
        this.menuStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.statusSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.menuProgressBar = new System.Windows.Forms.ToolStripProgressBar();
        this.menuStrip = new System.Windows.Forms.MenuStrip();
        this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.programMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.outputMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.frequencyListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.programSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.homeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.devicesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.programSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.languageMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
        this.languageMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
        this.helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.gplLicenseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.helpSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.consentMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.checkForUpdateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.helpSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.m_pBackgroundWorker = new System.ComponentModel.BackgroundWorker();
        this.m_UCContainer.BottomToolStripPanel.SuspendLayout();
        this.m_UCContainer.TopToolStripPanel.SuspendLayout();
        this.m_UCContainer.SuspendLayout();
        this.statusStrip.SuspendLayout();
        this.menuStrip.SuspendLayout();
        this.SuspendLayout();
        //
        // m_UCContainer
        //
        this.m_UCContainer.BottomToolStripPanel.Controls.Add(this.statusStrip);
        this.m_UCContainer.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
        resources.ApplyResources(this.m_UCContainer.ContentPanel, StringResolver.ResolveString(-520122759));
        resources.ApplyResources(this.m_UCContainer, StringResolver.ResolveString(-520122878));
        this.m_UCContainer.Name = StringResolver.ResolveString(-520122878);
        this.m_UCContainer.TopToolStripPanel.Controls.Add(this.menuStrip);
        //
        // statusStrip
        //
        resources.ApplyResources(this.statusStrip, StringResolver.ResolveString(-520122605));
        this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuStatusIcon,
            this.menuStatusLabel,
            this.statusSeparator,
            this.menuProgressBar});
        this.statusStrip.Name = StringResolver.ResolveString(-520122605);
        this.statusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
        //
        // menuStatusIcon
        //
        this.menuStatusIcon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.menuStatusIcon.Name = StringResolver.ResolveString(-520116227);
        resources.ApplyResources(this.menuStatusIcon, StringResolver.ResolveString(-520116227));
        //
        // menuStatusLabel
        //
        this.menuStatusLabel.Name = StringResolver.ResolveString(-520118244);
        resources.ApplyResources(this.menuStatusLabel, StringResolver.ResolveString(-520118244));
        this.menuStatusLabel.Spring = true;
        //
        // statusSeparator
        //
        this.statusSeparator.Name = StringResolver.ResolveString(-520121347);
        resources.ApplyResources(this.statusSeparator, StringResolver.ResolveString(-520121347));
        //
        // menuProgressBar
        //
        this.menuProgressBar.Name = StringResolver.ResolveString(-520118223);
        resources.ApplyResources(this.menuProgressBar, StringResolver.ResolveString(-520118223));
        //
        // menuStrip
        //
        resources.ApplyResources(this.menuStrip, StringResolver.ResolveString(-520118180));
        this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem,
            this.programMenuItem,
            this.helpMenuItem});
        this.menuStrip.Name = StringResolver.ResolveString(-520118180);
        //
        // fileMenuItem
        //
        this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitMenuItem});
        this.fileMenuItem.Name = StringResolver.ResolveString(-520118196);
        resources.ApplyResources(this.fileMenuItem, StringResolver.ResolveString(-520118196));
        //
        // exitMenuItem
        //
        this.exitMenuItem.Name = StringResolver.ResolveString(-520118168);
        resources.ApplyResources(this.exitMenuItem, StringResolver.ResolveString(-520118168));
        this.exitMenuItem.Click += new System.EventHandler(this.ExitMenuItem_Click);
        //
        // programMenuItem
        //
        this.programMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.outputMenuItem,
            this.frequencyListMenuItem,
            this.programSeparator1,
            this.homeMenuItem,
            this.devicesMenuItem,
            this.programSeparator2,
            this.languageMenuItem1,
            this.languageMenuItem2});
        this.programMenuItem.Name = StringResolver.ResolveString(-520118124);
        resources.ApplyResources(this.programMenuItem, StringResolver.ResolveString(-520118124));
        //
        // outputMenuItem
        //
        this.outputMenuItem.Name = StringResolver.ResolveString(-520118096);
        resources.ApplyResources(this.outputMenuItem, StringResolver.ResolveString(-520118096));
        this.outputMenuItem.Click += new System.EventHandler(this.m_menuUpdateUC_Click);
        //
        // frequencyListMenuItem
        //
        this.frequencyListMenuItem.Name = StringResolver.ResolveString(-520118061);
        resources.ApplyResources(this.frequencyListMenuItem, StringResolver.ResolveString(-520118061));
        this.frequencyListMenuItem.Click += new System.EventHandler(this.m_menuInformationSelect_Click);
        //
        // programSeparator1
        //
        this.programSeparator1.Name = StringResolver.ResolveString(-520120187);
        resources.ApplyResources(this.programSeparator1, StringResolver.ResolveString(-520120187));
        //
        // homeMenuItem
        //
        this.homeMenuItem.Name = StringResolver.ResolveString(-520118039);
        resources.ApplyResources(this.homeMenuItem, StringResolver.ResolveString(-520118039));
        this.homeMenuItem.Click += new System.EventHandler(this.m_menuHomeUC_Click);
        //
        // devicesMenuItem
        //
        this.devicesMenuItem.Name = StringResolver.ResolveString(-520118001);
        resources.ApplyResources(this.devicesMenuItem, StringResolver.ResolveString(-520118001));
        this.devicesMenuItem.Click += new System.EventHandler(this.m_menuDevicesUC_Click);
        //
        // programSeparator2
        //
        this.programSeparator2.Name = StringResolver.ResolveString(-520121475);
        resources.ApplyResources(this.programSeparator2, StringResolver.ResolveString(-520121475));
        //
        // languageMenuItem1
        //
        this.languageMenuItem1.Image = Resources2.ResourceImage04();
        resources.ApplyResources(this.languageMenuItem1, StringResolver.ResolveString(-520117928));
        this.languageMenuItem1.Name = StringResolver.ResolveString(-520117928);
        this.languageMenuItem1.Click += new System.EventHandler(this.m_menuExitToolStripMenuItem_Click);
        //
        // languageMenuItem2
        //
        this.languageMenuItem2.Image = Resources2.ResourceImage06();
        resources.ApplyResources(this.languageMenuItem2, StringResolver.ResolveString(-520117950));
        this.languageMenuItem2.Name = StringResolver.ResolveString(-520117950);
        this.languageMenuItem2.Click += new System.EventHandler(this.m_menuInformationUC_Click);
        //
        // helpMenuItem
        //
        this.helpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gplLicenseMenuItem,
            this.helpSeparator1,
            this.consentMenuItem,
            this.checkForUpdateMenuItem,
            this.helpSeparator2,
            this.aboutMenuItem});
        this.helpMenuItem.Name = StringResolver.ResolveString(-520117908);
        resources.ApplyResources(this.helpMenuItem, StringResolver.ResolveString(-520117908));
        //
        // gplLicenseMenuItem
        //
        this.gplLicenseMenuItem.Image = Resources2.ResourceImage10();
        this.gplLicenseMenuItem.Name = StringResolver.ResolveString(-520117880);
        resources.ApplyResources(this.gplLicenseMenuItem, StringResolver.ResolveString(-520117880));
        this.gplLicenseMenuItem.Click += new System.EventHandler(this.GPLLicenseToolStripMenuItem_Click);
        //
        // helpSeparator1
        //
        this.helpSeparator1.Name = StringResolver.ResolveString(-520117848);
        resources.ApplyResources(this.helpSeparator1, StringResolver.ResolveString(-520117848));
        //
        // consentMenuItem
        //
        this.consentMenuItem.Name = StringResolver.ResolveString(-520117806);
        resources.ApplyResources(this.consentMenuItem, StringResolver.ResolveString(-520117806));
        this.consentMenuItem.Click += new System.EventHandler(this.m_menuDonateToolStripMenuItem_Click);
        //
        // checkForUpdateMenuItem
        //
        this.checkForUpdateMenuItem.Image = Resources2.ResourceImage13();
        this.checkForUpdateMenuItem.Name = StringResolver.ResolveString(-520117761);
        resources.ApplyResources(this.checkForUpdateMenuItem, StringResolver.ResolveString(-520117761));
        this.checkForUpdateMenuItem.Click += new System.EventHandler(this.m_UC_Main_Load);
        //
        // helpSeparator2
        //
        this.helpSeparator2.Name = StringResolver.ResolveString(-520117738);
        resources.ApplyResources(this.helpSeparator2, StringResolver.ResolveString(-520117738));
        //
        // aboutMenuItem
        //
        this.aboutMenuItem.Image = Resources2.ResourceImage11();
        this.aboutMenuItem.Name = StringResolver.ResolveString(-520117712);
        resources.ApplyResources(this.aboutMenuItem, StringResolver.ResolveString(-520117712));
        this.aboutMenuItem.Click += new System.EventHandler(this.m_menuOpenSourceLicensesToolStripMenuItem1_Click);
        //
        // m_pBackgroundWorker
        //
        this.m_pBackgroundWorker.WorkerReportsProgress = true;
        this.m_pBackgroundWorker.WorkerSupportsCancellation = true;
        this.m_pBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.m_pBackgroundWorker_DoWork);
        this.m_pBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.m_pBackgroundWorker_ProgressChanged);
        this.m_pBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.m_pBackgroundWorker_RunWorkerCompleted);
        //
        // ProgramWindow
        //
        resources.ApplyResources(this, StringResolver.ResolveString(-520122497));
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.m_UCContainer);
        this.MainMenuStrip = this.menuStrip;
        this.Name = StringResolver.ResolveString(-520117668);
        this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
        this.Activated += new System.EventHandler(this.SG_ApplicationActivated);
        this.Deactivate += new System.EventHandler(this.SG_ApplicationDeactivated);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SG_FormClosed);
        this.Load += new System.EventHandler(this.m_on_Form_Load);
        this.m_UCContainer.BottomToolStripPanel.ResumeLayout(false);
        this.m_UCContainer.BottomToolStripPanel.PerformLayout();
        this.m_UCContainer.TopToolStripPanel.ResumeLayout(false);
        this.m_UCContainer.TopToolStripPanel.PerformLayout();
        this.m_UCContainer.ResumeLayout(false);
        this.m_UCContainer.PerformLayout();
        this.statusStrip.ResumeLayout(false);
        this.statusStrip.PerformLayout();
        this.menuStrip.ResumeLayout(false);
        this.menuStrip.PerformLayout();
        this.ResumeLayout(false);
    }
}

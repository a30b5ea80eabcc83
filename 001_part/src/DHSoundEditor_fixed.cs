internal abstract class NodeBase : CopyableNode {
    /// <summary>
    /// Hides the inherited Value with a virtual property whose getter and setter both throw
    /// InvalidOperationException, so Value only works on subclasses that override it.
    /// </summary>
    public new virtual object Value {
        get {
            throw new System.InvalidOperationException();
        }
        set {
            throw new System.InvalidOperationException();
        }
    }
}
/// <summary>
/// Runs one high-priority worker thread that sends queued requests one at a time as checksummed
/// packets through Transport. Replies come in through OnDataReceived and are matched to
/// pendingRequest by their sequence byte. Connection changes are posted to the context captured
/// when the link was built.
/// </summary>
internal sealed class SerialLink {
    /// <summary>
    /// Created in the constructor, so it captures the SynchronizationContext current at that
    /// moment; connection state and statusChanged handlers run there, for example on the UI thread
    /// when built on it.
    /// </summary>
    private System.ComponentModel.AsyncOperation asyncOperation;
    private HeaderBase pendingRequest;
    /// <summary>
    /// lastHeader and lastSequence hold the header and sequence bytes of the last accepted packet.
    /// They drop repeats, seed the next Sequence and are cleared on disconnect.
    /// </summary>
    private System.Nullable<byte> lastHeader;
    private System.Nullable<byte> lastSequence;
    private bool finished;
    private bool connected;
    /// <summary>
    /// Stamped into packet[1] of each request; once a reply has been seen it becomes that reply's
    /// sequence plus one, wrapping from 255 to 0 through the byte cast.
    /// </summary>
    public byte Sequence;
    private bool stopping;
    private System.EventHandler statusChanged;
    public Transport Transport = new Transport(5840, 1665);
    /// <summary>
    /// Manual-reset: the worker resets it before each send and OnDataReceived sets it when the
    /// pending request gets its reply.
    /// </summary>
    private System.Threading.EventWaitHandle responseReceived = new System.Threading.EventWaitHandle(false, System.Threading.EventResetMode.ManualReset);
    /// <summary>
    /// Wakes the worker; set by enqueueing and by Stop, and reset only under queueLock when the
    /// queue is empty.
    /// </summary>
    private System.Threading.EventWaitHandle requestQueued = new System.Threading.EventWaitHandle(false, System.Threading.EventResetMode.ManualReset);
    private object queueLock = new object();
    /// <summary>
    /// Milliseconds per unit of a request's HeaderLength, kept between 10 and 1000 by SetTimeout.
    /// </summary>
    private int timeout = 100;
    private System.Collections.Generic.Queue<HeaderBase> requests = new System.Collections.Generic.Queue<HeaderBase>();
    public SerialLink() {
        asyncOperation = System.ComponentModel.AsyncOperationManager.CreateOperation(null);
        Initialize();
    }
    /// <summary>
    /// Lock-free subscribe: if another thread swaps the field between the read and CompareExchange,
    /// the loop retries with the newer delegate, so no handler is lost.
    /// </summary>
    public void AddStatusChanged(System.EventHandler handler) {
        System.EventHandler current = statusChanged;
        System.EventHandler previous;
        do {
            previous = current;
            System.EventHandler combined = (System.EventHandler)System.Delegate.Combine(previous, handler);
            current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref statusChanged, combined, previous);
        } while ((object)current != (object)previous);
    }
    public void RemoveStatusChanged(System.EventHandler handler) {
        System.EventHandler current = statusChanged;
        System.EventHandler previous;
        do {
            previous = current;
            System.EventHandler remaining = (System.EventHandler)System.Delegate.Remove(previous, handler);
            current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref statusChanged, remaining, previous);
        } while ((object)current != (object)previous);
    }
    public bool IsFinished() {
        return finished;
    }
    /// <summary>
    /// True only between Stop and the worker's exit, because the worker clears stopping as it
    /// finishes.
    /// </summary>
    public bool IsStopping() {
        if (!stopping) {
            return false;
        }
        return !finished;
    }
    public bool IsConnected() {
        return connected;
    }
    public int GetTimeout() {
        return timeout;
    }
    public void SetTimeout(int value) {
        if (value < 10 || value > 1000) {
            throw new System.ArgumentOutOfRangeException(StringTable.Get(126103197));
        }
        timeout = value;
    }
    /// <summary>
    /// The low six bits of byte 0 give a length n; the XOR of bytes 0 to n-1 must equal byte n.
    /// Example: {0x02, 0x05, 0x07} gives n = 2 and 0x02 ^ 0x05 = 0x07, which matches.
    /// </summary>
    private static bool VerifyChecksum(byte[] packet) {
        byte checksum = 0;
        int index = 0;
        while (index < (packet[0] & 63)) {
            checksum ^= packet[index];
            index++;
        }
        return packet[packet[0] & 63] == checksum;
    }
    /// <summary>
    /// Setting the flag and signalling under queueLock means the worker cannot reset requestQueued
    /// afterwards, so an idle worker wakes and leaves its loop; a running response wait still goes
    /// on until it ends.
    /// </summary>
    public void Stop() {
        lock (queueLock) {
            stopping = true;
            requestQueued.Set();
        }
    }
    /// <summary>
    /// Handlers are attached before the thread starts. The thread is not marked as background, so
    /// it keeps the process alive until Stop ends its loop.
    /// </summary>
    private void Initialize() {
        Transport.Connected += new System.EventHandler(OnConnected);
        Transport.Disconnected += new System.EventHandler(OnDisconnected);
        Transport.DataReceived += new ProjectChangedHandler(OnDataReceived);
        new System.Threading.Thread(new System.Threading.ThreadStart(ProcessQueue)){Priority = System.Threading.ThreadPriority.Highest}.Start();
    }
    /// <summary>
    /// Writes the XOR of bytes 0 to n-1 at index n, with n from the low six bits of byte 0; the
    /// array must be at least n + 1 long.
    /// </summary>
    public static void ComputeChecksum(byte[] packet) {
        byte checksum = 0;
        int index = 0;
        while (index < (packet[0] & 63)) {
            checksum ^= packet[index];
            index++;
        }
        packet[packet[0] & 63] = checksum;
    }
    private void OnDataReceived(object sender, PayloadEventArgs e) {
        // Takes only packets whose checksum holds and that differ from the last accepted one by
        // sequence byte, or by header byte once a header has been seen. A repeat of the same
        // packet is dropped.
        if (VerifyChecksum(e.GetPayload()) && ((!lastSequence.HasValue || e.GetPayload()[1] != lastSequence.Value) || lastHeader.HasValue && e.GetPayload()[0] != lastHeader.Value)) {
            lastSequence = new System.Nullable<byte>(e.GetPayload()[1]);
            lastHeader = new System.Nullable<byte>(e.GetPayload()[0]);
            if (pendingRequest != null) {
                // A reply belongs to the pending request when its sequence byte equals the
                // request's NextByte.
                if (e.GetPayload()[1] == pendingRequest.NextByte()) {
                    // Header 67 with byte 2 equal to 16 completes the request but leaves
                    // pendingRequest set and does not signal, so the worker keeps waiting.
                    if (e.GetPayload()[0] == 67 && e.GetPayload()[2] == 16) {
                        pendingRequest.Complete();
                        return;
                    }
                    if (!pendingRequest.CompletedSynchronously()) {
                        // Copies the header through the checksum byte, n + 1 bytes, so the result
                        // excludes any padding after the checksum.
                        byte[] response = new byte[(e.GetPayload()[0] & 63) + 1];
                        System.Array.Copy(e.GetPayload(), 0, response, 0, response.Length);
                        pendingRequest.SetResult(response);
                    }
                    pendingRequest = null;
                    responseReceived.Set();
                }
            }
        }
    }
    private void OnConnected(object sender, System.EventArgs e) {
        // Posting moves the state change off the transport's thread onto the captured context.
        asyncOperation.Post(new System.Threading.SendOrPostCallback(SetConnectionState), true);
    }
    private void OnDisconnected(object sender, System.EventArgs e) {
        // Clearing these lets the first packet after a reconnect through the duplicate filter and
        // stops the next Sequence from coming from the old session.
        lastSequence = default(System.Nullable<byte>);
        lastHeader = default(System.Nullable<byte>);
        asyncOperation.Post(new System.Threading.SendOrPostCallback(SetConnectionState), false);
    }
    private void SetConnectionState(object state) {
        connected = (bool)state;
        if (statusChanged != null) {
            statusChanged.Invoke(this, new System.EventArgs());
        }
    }
    public void ProcessMessage(ref System.Windows.Forms.Message message) {
        Transport.ProcessMessage(ref message);
    }
    public void ProcessHandle(nint handle) {
        Transport.RegisterHandle(handle);
    }
    public bool IsTransportReady() {
        return Transport.IsReady();
    }
    /// <summary>
    /// Enqueues under the lock and wakes the worker, then blocks the caller on the request's own
    /// wait handle for timeout times HeaderLength milliseconds, for example 100 × 3 = 300 ms. It
    /// returns either way, without saying whether the wait timed out.
    /// </summary>
    public void WaitForRequest(HeaderBase request) {
        if (request == null) {
            throw new System.ArgumentNullException(StringTable.Get(126103142));
        }
        lock (queueLock) {
            requests.Enqueue(request);
            requestQueued.Set();
        }
        request.WaitHandle().WaitOne(GetTimeout() * request.HeaderLength());
    }
    private void ProcessQueue() {
        HeaderBase request = null;
        try {
            while (!stopping) {
                lock (queueLock) {
                    if (requests.Count > 0) {
                        request = requests.Dequeue();
                    } else {
                        request = null;
                        // The reset is skipped while stopping, so the signal from Stop is not
                        // erased before the loop checks the flag again.
                        if (!stopping) requestQueued.Reset();
                    }
                }
                if (request != null) {
                    byte[] packet;
                    if (lastSequence.HasValue) {
                        Sequence = (byte)(lastSequence.Value + 1);
                    }
                    // One byte shorter than the transport's packet size; WriteHeader fills it from
                    // index 0.
                    packet = new byte[Transport.GetPacketSize() - 1];
                    request.WriteHeader(packet, 0);
                    // This overwrites whatever WriteHeader put at index 1.
                    packet[1] = Sequence;
                    // The checksum is computed after the sequence byte is stamped, so it covers
                    // the final value at index 1 whenever the length is at least 2.
                    ComputeChecksum(packet);
                    request.SetStart((long)packet[1]);
                    // Retained requests get no reply matching and no wait; the worker sends them
                    // and moves straight to the next request.
                    if (!request.IsRetained()) {
                        pendingRequest = request;
                    } else {
                        pendingRequest = null;
                    }
                    // Resetting before Send means a reply that arrives just after sending still
                    // sets the handle and is not lost.
                    responseReceived.Reset();
                    Transport.Send(packet);
                    if (!request.IsRetained()) {
                        // Waits up to timeout times HeaderLength milliseconds, then goes on to the
                        // next request whether or not a reply came.
                        responseReceived.WaitOne(timeout * request.HeaderLength());
                    }
                } else {
                    requestQueued.WaitOne();
                }
            }
            // On a normal exit or after any exception, finished is set and stopping cleared, so
            // IsFinished turns true and IsStopping false.
            finished = true;
            stopping = false;
        } catch (System.Exception) {
            finished = true;
            stopping = false;
        }
    }
}
internal static partial class NativeMethods {
    [System.Runtime.InteropServices.DllImport("ntdll.dll", EntryPoint = "RtlGetVersion", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true)]
    [System.Security.SecurityCritical]
    private static extern int RtlGetVersion(ref NativeMethods.OsVersionInfo versionInfo);
    [System.Runtime.InteropServices.DllImport("comctl32", EntryPoint = "ImageList_GetIcon")]
    internal static extern nint ImageList_GetIcon(nint imageList, int index, int flags);
    [System.Runtime.InteropServices.DllImport("shell32.dll", EntryPoint = "SHGetFileInfo")]
    internal static extern nint SHGetFileInfo(string path, uint fileAttributes, out NativeMethods.ShellFileInfo fileInfo, uint fileInfoSize, NativeMethods.ShellFileInfoFlags flags);
    /// <summary>
    /// Compares strings with digit runs taken as numbers, so "file2" sorts before "file10".
    /// </summary>
    [System.Runtime.InteropServices.DllImport("shlwapi.dll", EntryPoint = "StrCmpLogicalW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    internal static extern int StrCmpLogicalW(string first, string second);
    public static bool GetOsVersion(out uint major, out uint minor, out uint build) {
        // RtlGetVersion needs InfoSize set to the structure's size before the call; it returns 0
        // on success.
        NativeMethods.OsVersionInfo info = new NativeMethods.OsVersionInfo(){InfoSize = (uint)System.Runtime.InteropServices.Marshal.SizeOf(typeof(NativeMethods.OsVersionInfo))};
        // On a failure status all three outputs are zeroed and false is returned.
        if (RtlGetVersion(ref info) != 0) {
            major = 0u;
            minor = 0u;
            build = 0u;
            return false;
        }
        major = info.MajorVersion;
        minor = info.MinorVersion;
        build = info.BuildNumber;
        return true;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private struct OsVersionInfo {
        public uint InfoSize;
        public uint MajorVersion;
        public uint MinorVersion;
        public uint BuildNumber;
        public uint PlatformId;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 128)]
        public string CsdVersion;
        public ushort ServicePackMajor;
        public ushort ServicePackMinor;
        public ushort SuiteMask;
        public byte ProductType;
        public byte Reserved;
    }
    /// <summary>
    /// Laid out for SHGetFileInfo, with inline string buffers of 260 and 80 characters.
    /// </summary>
    internal struct ShellFileInfo {
        public nint IconHandle;
        public int IconIndex;
        public uint Attributes;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 260)]
        public string DisplayName;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 80)]
        public string TypeName;
    }
}
/// <summary>
/// A named node holding a string; the hiding Value property reads and writes that text.
/// </summary>
internal sealed class StringValue : CopyableNode {
    private const int StringKind = 2;
    private const int BinaryKind = 7;
    private string text;
    public string GetText() {
        return text;
    }
    public void SetText(string value) {
        text = value;
    }
    public new object Value {
        get {
            return GetText();
        }
        set {
            SetText((string)value);
        }
    }
    /// <summary>
    /// Copies the name, then the text according to the source's kind: kind 2 as a StringValue, kind
    /// 7 by casting the BinaryValue content to string, which throws InvalidCastException if the
    /// content is not a string. Any other kind throws. Returns this.
    /// </summary>
    public override CopyableNode CopyFrom(CopyableNode source) {
        this.SetName(source.GetName());
        switch (source.GetKind()) {
            case StringKind:
                SetText(((StringValue)source).GetText());
                break;
            case BinaryKind:
                SetText((string)((BinaryValue)source).GetContent());
                break;
            default:
                throw new System.ArgumentOutOfRangeException();
        }
        return this;
    }
    /// <summary>
    /// A new instance with the same text and name; strings are immutable, so sharing the reference
    /// is harmless.
    /// </summary>
    public override CopyableNode Clone() {
        StringValue clone = new StringValue();
        clone.SetText(text);
        clone.SetName(GetName());
        return clone;
    }
}
/// <summary>
/// Keeps named in-memory entries in creation order and writes them to the wrapped stream, either
/// with headers through SaveResources or as raw bytes through ExportBundle.
/// </summary>
internal sealed class EntryStore {
    private System.IO.Stream source;
    private System.Collections.Generic.List<string> entryNames = new System.Collections.Generic.List<string>();
    private System.Collections.Generic.Dictionary<string, System.IO.MemoryStream> entries = new System.Collections.Generic.Dictionary<string, System.IO.MemoryStream>();
    /// <summary>
    /// Holds descriptors only for entries made with CreateDescribedEntry.
    /// </summary>
    private System.Collections.Generic.Dictionary<string, KeyMaterial> descriptors = new System.Collections.Generic.Dictionary<string, KeyMaterial>();
    public EntryStore(System.IO.Stream stream) {
        if (stream == null) {
            throw new System.ArgumentNullException(StringTable.Get(126091386));
        }
        source = stream;
    }
    public System.IO.Stream CreateEntry(string name) {
        if (name == null) {
            throw new System.ArgumentNullException(StringTable.Get(126091335));
        }
        System.IO.MemoryStream entry = new System.IO.MemoryStream();
        // Dictionary.Add throws on a duplicate name before entryNames is touched, so the list and
        // the dictionary stay in step.
        entries.Add(name, entry);
        entryNames.Add(name);
        return entry;
    }
    public System.IO.Stream CreateDescribedEntry(string name, KeyMaterial descriptor) {
        if (name == null) {
            throw new System.ArgumentNullException(StringTable.Get(126091344));
        }
        System.IO.MemoryStream entry = new System.IO.MemoryStream();
        entries.Add(name, entry);
        // A null descriptor is accepted; GetDescriptor then returns null just as for a plain
        // entry, so SaveResources writes false for it.
        descriptors.Add(name, descriptor);
        entryNames.Add(name);
        return entry;
    }
    /// <summary>
    /// Returns the live MemoryStream, not a copy, at whatever position it was last left; null when
    /// the name is unknown.
    /// </summary>
    public System.IO.Stream GetEntry(string name) {
        if (name == null) {
            throw new System.ArgumentNullException(StringTable.Get(126091357));
        }
        System.IO.MemoryStream entry;
        if (entries.TryGetValue(name, out entry)) {
            return entry;
        }
        return null;
    }
    public string[] GetEntryNames() {
        return entryNames.ToArray();
    }
    public KeyMaterial GetDescriptor(string name) {
        if (name == null) {
            throw new System.ArgumentNullException(StringTable.Get(126091302));
        }
        KeyMaterial descriptor;
        if (descriptors.TryGetValue(name, out descriptor)) {
            return descriptor;
        }
        return null;
    }
    /// <summary>
    /// Writes the store to its stream: the entry count, then per entry in creation order its name,
    /// whether it has a descriptor (its key material is not written), its length and its bytes
    /// (BinaryWriter's little-endian values and length-prefixed UTF-8 names).
    /// </summary>
    public void SaveResources() {
        // The writer is not disposed, so source stays open. Flushing after each header puts those
        // bytes ahead of the entry data, which WriteEntry writes straight to source.
        System.IO.BinaryWriter writer = new System.IO.BinaryWriter(source);
        writer.Write(entryNames.Count);
        foreach (string name in entryNames) {
            writer.Write(name);
            writer.Write(GetDescriptor(name) != null);
            writer.Write((int)entries[name].Length);
            writer.Flush();
            WriteEntry(name);
        }
        source.Flush();
    }
    private void WriteEntry(string name) {
        System.IO.MemoryStream entry = entries[name];
        // Rewinding means the entry's own position is moved. With an empty trailer exactly Length
        // bytes are copied in 4096-byte chunks: 10000 bytes go out as 4096, 4096 and 1808.
        entry.Position = 0;
        WriteFromEntry(new byte[4096], entry, source, new byte[0], (int)entry.Length);
    }
    /// <summary>
    /// Reads from input into entry until its position reaches Capacity. The last chunk also reads
    /// up to trailer.Length bytes past the entry into trailer and records that count in carried.
    /// </summary>
    private static void ReadIntoEntry(byte[] buffer, System.IO.Stream input, System.IO.MemoryStream entry, byte[] trailer, int totalLength) {
        int carried = 0;
        while (entry.Position < entry.Capacity) {
            int remaining = (int)(entry.Capacity - entry.Position);
            if (remaining > buffer.Length) {
                input.Read(buffer, 0, buffer.Length);
                entry.Write(buffer, 0, buffer.Length);
            } else {
                int extra = System.Math.Min(trailer.Length, buffer.Length - remaining);
                input.Read(buffer, 0, remaining + extra);
                entry.Write(buffer, 0, remaining);
                System.Array.Copy(buffer, remaining, trailer, 0, extra);
                carried = extra;
            }
        }
        if (entry.Position + carried < totalLength) {
            input.Read(buffer, 0, buffer.Length);
            System.Array.Copy(buffer, 0, trailer, carried, buffer.Length);
        }
    }
    /// <summary>
    /// Copies entry from its current position to its end into output. The last chunk appends up to
    /// trailer.Length bytes from trailer. With an empty trailer, extra is 0 and Position equals
    /// Length equals totalLength, so the closing check writes nothing more.
    /// </summary>
    private static void WriteFromEntry(byte[] buffer, System.IO.Stream entry, System.IO.Stream output, byte[] trailer, int totalLength) {
        int carried = 0;
        while (entry.Position < entry.Length) {
            int remaining = (int)(entry.Length - entry.Position);
            if (remaining > buffer.Length) {
                entry.Read(buffer, 0, buffer.Length);
                output.Write(buffer, 0, buffer.Length);
            } else {
                int extra = System.Math.Min(trailer.Length, buffer.Length - remaining);
                entry.Read(buffer, 0, remaining);
                System.Array.Copy(trailer, 0, buffer, remaining, extra);
                carried = extra;
                output.Write(buffer, 0, remaining + extra);
            }
        }
        if (entry.Position + carried < totalLength) {
            System.Array.Copy(trailer, carried, buffer, 0, buffer.Length);
            output.Write(buffer, 0, buffer.Length);
        }
    }
    /// <summary>
    /// Writes only the entries' bytes to the stream, back to back in creation order: what the
    /// decoder takes.
    /// </summary>
    public void ExportBundle() {
        // No count, names or lengths are written, so a reader must already know where each entry
        // ends.
        foreach (string name in entryNames) {
            WriteEntry(name);
        }
        source.Flush();
    }
}

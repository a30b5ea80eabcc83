/*
 * Provides several small building blocks: a block transform that runs a non-encrypting cipher and
 * strips a padded layout from each block, a writer of a five-byte header carrying a count, and a
 * key derivation that falls back to Pbkdf2DeriveBytes when Rfc2898DeriveBytes throws. AudioTrack
 * objects either own their wave data or borrow it from a parent. Variant nodes hold an array or a
 * short and convert other nodes by a numeric type code. BufferCache keeps two independent caches
 * behind one lazy initializer: fixed frame slots evicted oldest-first under syncRoot, and weakly
 * referenced buffers under bufferLock, kept alive by a ring of recent entries. Its read methods
 * return false until a Store or Put has run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using ObveZa.Sound.Audio;

/// <summary>
/// Accepts only a cipher that is not encrypting, runs each block through it and returns the bytes
/// after the padding, so one call yields at most OutputBlockSize bytes.
/// </summary>
sealed class SecureBlockEncoder : IBlockTransform, IDisposable
{
    private LazyBlockCipher cipher;
    /// <summary>
    /// Receives the raw cipher output on every call; because one array is reused, calls on the same
    /// instance must not overlap.
    /// </summary>
    private byte[] buffer;
    private readonly int blockSize;
    private readonly int outputBlockSize;

    public SecureBlockEncoder(LazyBlockCipher cipher)
    {
        if (cipher == null)
        {
            throw new ArgumentNullException();
        }
        if (cipher.IsEncrypting())
        {
            throw new NotSupportedException();
        }
        this.cipher = cipher;
        buffer = new byte[cipher.OutputBlockSize];
        blockSize = GetCipherBlockSize();
        outputBlockSize = GetPayloadSize();
    }

    private int GetCipherBlockSize()
    {
        return cipher.BlockSize;
    }

    private int GetPayloadSize()
    {
        // Ten bytes is the least overhead DecodeBlock accepts: the leading 2, eight nonzero bytes
        // and the zero separator. A 128-byte cipher output leaves 118.
        return cipher.OutputBlockSize - 10;
    }

    public int BlockSize
    {
        get { return blockSize; }
    }

    public int OutputBlockSize
    {
        get { return outputBlockSize; }
    }

    public int TransformBlock(byte[] input, int inputOffset, int inputCount, byte[] output, int outputOffset, RandomNumberGenerator random)
    {
        return DecodeBlock(input, inputOffset, inputCount, output, outputOffset, random);
    }

    /// <summary>
    /// Decrypts into the shared buffer, checks the layout and copies everything after the first
    /// zero byte to output, returning how many bytes were copied.
    /// </summary>
    private int DecodeBlock(byte[] input, int inputOffset, int inputCount, byte[] output, int outputOffset, RandomNumberGenerator random)
    {
        int length = cipher.OutputBlockSize;
        byte[] block = buffer;
        cipher.TransformBlock(input, inputOffset, inputCount, block, 0, random);
        byte first = block[0];
        // The header check and the separator search both run before either result is acted on, so
        // a wrong first byte and a short pad raise the same exception.
        bool invalid = first != 2;
        int index = FindSeparator(first, block, 0, length);
        // Stepping past the zero also turns the -1 for "no zero found" into 0, which fails the
        // check below.
        index++;
        // An index below 10 means the zero sat at position 8 or earlier, so fewer than eight
        // nonzero bytes followed the first. Example: with 128 bytes and the zero at 100, index is
        // 101 and 27 bytes are copied.
        if (invalid | index < 10)
        {
            throw new InvalidOperationException(y.wy(126138755));
        }
        int count = length - index;
        Buffer.BlockCopy(block, index, output, outputOffset, count);
        return count;
    }

    private static int FindSeparator(byte first, byte[] data, int offset, int length)
    {
        // Starting one past offset keeps the leading byte from being taken as the separator.
        for (int i = offset + 1; i != offset + length; i++)
        {
            if (data[i] == 0)
            {
                return i;
            }
        }
        return -1;
    }

    public void Dispose()
    {
        // The null check turns a second Dispose into a no-op.
        if (cipher != null)
        {
            cipher.Dispose();
            cipher = null;
        }
    }
}

[fu]
struct RecordId
{
    public readonly int Identifier;

    public RecordId(int identifier)
    {
        Identifier = identifier;
    }
}

/// <summary>
/// Writes a five-byte header whose last two bytes carry count in big-endian order.
/// </summary>
sealed class MessageHeaderWriter : ColorSource
{
    private int count;

    public MessageHeaderWriter(int count, bool flag) : base(flag)
    {
        if (count < 1 || count > 9999)
        {
            throw new ArgumentOutOfRangeException(y.wy(126200622));
        }
        this.count = count;
    }

    public int GetMaxLength()
    {
        return count;
    }

    public override int WriteHeader(byte[] buffer, int offset)
    {
        buffer[offset++] = 0x85;
        buffer[offset++] = 0;
        buffer[offset++] = 0x36;
        // Example: count 300 (0x012C) writes 0x01 and then 0x2C; the 9999 cap keeps the value
        // within two bytes.
        buffer[offset++] = (byte)(count >> 8);
        buffer[offset++] = (byte)count;
        // Returns the position after the header so the caller can keep writing; the buffer needs
        // five free bytes from offset.
        return offset;
    }
}

sealed class FallbackDeriveBytes : DeriveBytes
{
    /// <summary>
    /// Static, so once any instance sees a failure, every later instance goes straight to
    /// Pbkdf2DeriveBytes.
    /// </summary>
    private static volatile bool useFallback;
    private DeriveBytes inner;
    private readonly byte[] password;
    private readonly byte[] salt;
    private readonly int iterations;

    public FallbackDeriveBytes(byte[] password, byte[] salt, int iterations)
    {
        this.password = password;
        this.salt = salt;
        this.iterations = iterations;
        if (!useFallback)
        {
            try
            {
                inner = new Rfc2898DeriveBytes(password, salt, iterations);
            }
            catch
            {
                useFallback = true;
            }
        }
        // Covers both cases: the flag was already set, or the Rfc2898DeriveBytes constructor just
        // threw.
        if (inner == null)
        {
            inner = new Pbkdf2DeriveBytes(password, salt, iterations);
        }
    }

    public override byte[] GetBytes(int count)
    {
        byte[] result = null;
        if (!useFallback)
        {
            try
            {
                result = inner.GetBytes(count);
            }
            catch
            {
                useFallback = true;
            }
        }
        // Runs when the current derivation threw or another instance set the flag meanwhile. A new
        // Pbkdf2DeriveBytes is then built from the stored inputs, so its output starts from the
        // beginning rather than continuing earlier calls.
        if (result == null)
        {
            if (!(inner is Pbkdf2DeriveBytes))
            {
                inner = new Pbkdf2DeriveBytes(password, salt, iterations);
            }
            result = inner.GetBytes(count);
        }
        return result;
    }

    public override void Reset()
    {
        // Restarting is not offered; a fresh instance is the only way to read the output from its
        // start.
        throw new NotSupportedException();
    }
}

/// <summary>
/// A root track owns its display name, wave container, lock state and source. A child built from a
/// parent keeps only its own name and volume and reads the rest through the parent.
/// </summary>
sealed class AudioTrack
{
    private string name;
    private string displayName;
    private bool isDefault;
    private KeyMaterial source;
    private bool locked;
    private AudioTrack parent;
    private RiffWaveContainer waveContainer;
    private int volume;

    public AudioTrack(string displayName, string name, RiffWaveContainer waveContainer, int volume, bool locked, KeyMaterial source)
    {
        if (name == null)
        {
            throw new ArgumentNullException(y.wy(126201193));
        }
        if (waveContainer == null)
        {
            throw new ArgumentNullException(y.wy(126201202));
        }
        if (volume < 0 || volume > 200)
        {
            throw new ArgumentOutOfRangeException(y.wy(126201215));
        }
        // A null display name falls back to name.
        this.displayName = displayName != null ? displayName : name;
        this.name = name;
        this.waveContainer = waveContainer;
        this.volume = volume;
        this.locked = locked;
        this.source = source;
    }

    /// <summary>
    /// A child refuses GetSource and SetSource with NotSupportedException. IsLocked, GetDisplayName
    /// and GetWaveContainer answer from the parent.
    /// </summary>
    public AudioTrack(AudioTrack parent, string name, int volume)
    {
        if (parent == null)
        {
            throw new ArgumentNullException(y.wy(126201160));
        }
        if (name == null)
        {
            throw new ArgumentNullException(y.wy(126201173));
        }
        if (volume < 0 || volume > 200)
        {
            throw new ArgumentOutOfRangeException(y.wy(126201182));
        }
        this.parent = parent;
        this.name = name;
        this.volume = volume;
    }

    public string GetName()
    {
        return name;
    }

    public void SetName(string value)
    {
        if (value == null)
        {
            throw new ArgumentNullException(y.wy(126201131));
        }
        name = value;
    }

    public string GetDisplayName()
    {
        return (HasParent() ? parent : this).displayName;
    }

    public bool GetIsDefault()
    {
        return isDefault;
    }

    public void SetIsDefault(bool value)
    {
        isDefault = value;
    }

    public bool HasParent()
    {
        return parent != null;
    }

    public KeyMaterial GetSource()
    {
        if (HasParent())
        {
            throw new NotSupportedException();
        }
        return source;
    }

    public void SetSource(KeyMaterial value)
    {
        if (HasParent())
        {
            throw new NotSupportedException();
        }
        source = value;
    }

    public bool IsLocked()
    {
        return (HasParent() ? parent : this).locked;
    }

    public void SetLocked(bool value)
    {
        // Locking is one-way on a root: once true, passing false throws. A child's own field stays
        // false, so its call passes this check and is forwarded to the parent, where the parent's
        // check applies.
        if (locked && !value)
        {
            throw new InvalidOperationException();
        }
        if (HasParent())
        {
            parent.SetLocked(value);
        }
        else
        {
            locked = value;
        }
    }

    public AudioTrack GetParent()
    {
        return parent;
    }

    public RiffWaveContainer GetWaveContainer()
    {
        return (HasParent() ? parent : this).waveContainer;
    }

    public int GetVolume()
    {
        return volume;
    }

    public void SetVolume(int value)
    {
        // Uses the same 0 to 200 range as both constructors.
        if (value < 0 || value > 200)
        {
            throw new ArgumentOutOfRangeException(y.wy(126201140));
        }
        volume = value;
    }
}

/// <summary>
/// Clone and SetData keep the same array reference, so a copy shares its elements with the
/// original.
/// </summary>
sealed class ArrayVariant : CopyableNode
{
    private Array data;

    public Array GetData()
    {
        return data;
    }

    public void SetData(Array value)
    {
        data = value;
    }

    public override object GetValue()
    {
        return GetData();
    }

    public override void SetValue(object value)
    {
        SetData((Array)value);
    }

    public override CopyableNode Clone()
    {
        var copy = new ArrayVariant();
        copy.SetData(data);
        copy.dnl(fgm());
        return copy;
    }

    public override CopyableNode AssignFrom(CopyableNode source)
    {
        dnl(source.fgm());
        // dnl() serves as the source's type code here. Only codes 5 and 7 are accepted, and any
        // other code throws after fgm's value has already been copied over.
        switch (source.dnl())
        {
            case 5:
                SetData(((ArrayVariant)source).GetData());
                break;
            case 7:
                SetData((Array)((BinaryValue)source).ens());
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
        return this;
    }
}

sealed class Int32Variant : ValueCell
{
    public Int32Variant()
    {
        dnz(4);
    }
}

sealed partial class BufferCache
{
    /// <summary>
    /// Holds GetCount() slots, filled or reused in order of their Timestamp.
    /// </summary>
    private CachedBuffer[] frames;
    /// <summary>
    /// Maps a frame's Offset to its slot. Replaced keys are set to null instead of being removed,
    /// and RemoveEmptySlots clears them once the map grows too large.
    /// </summary>
    private Dictionary<int, CachedBuffer> frameIndex;
    /// <summary>
    /// Volatile, so the unlocked checks in EnsureInitialized, TryGet and TryGetBuffer see a
    /// completed initialization.
    /// </summary>
    private volatile bool initialized;
    private TuningParameters settings;
    private Dictionary<int, WeakReference> buffers;
    private object bufferLock;
    private int pruneThreshold;
    /// <summary>
    /// A ring of strong references that keeps the most recently used entries alive while buffers
    /// holds only weak ones.
    /// </summary>
    private object[] recentBuffers;
    private int recentIndex;
    private readonly object syncRoot = new object();

    public BufferCache(TuningParameters settings)
    {
        this.settings = settings;
    }

    /// <summary>
    /// Uses double-checked locking: the unlocked test skips the lock once set up, and the second
    /// test inside the lock stops two threads from both allocating.
    /// </summary>
    private void EnsureInitialized()
    {
        if (initialized)
        {
            return;
        }
        lock (syncRoot)
        {
            if (initialized)
            {
                return;
            }
            frames = new CachedBuffer[settings.GetCount()];
            for (int i = 0; i < settings.GetCount(); i++)
            {
                frames[i] = new CachedBuffer();
            }
            frameIndex = new Dictionary<int, CachedBuffer>();
            buffers = new Dictionary<int, WeakReference>();
            bufferLock = new object();
            pruneThreshold = settings.GetStep();
            recentBuffers = new object[settings.GetDepth()];
            initialized = true;
        }
    }

    public void Store(CachedBuffer frame)
    {
        EnsureInitialized();
        lock (syncRoot)
        {
            CachedBuffer slot;
            // A frame that is already cached only has its slot's timestamp refreshed from frame;
            // its Data is not copied again.
            if (frameIndex.TryGetValue(frame.Offset, out slot) && slot != null)
            {
                slot.Timestamp = frame.Timestamp;
                return;
            }
            // Picks the slot with the earliest Timestamp. Ties go to the lowest index because the
            // comparison is strict.
            int oldest = 0;
            DateTime oldestTime = frames[0].Timestamp;
            for (int i = 1; i < settings.GetCount(); i++)
            {
                if (frames[i].Timestamp < oldestTime)
                {
                    oldest = i;
                    oldestTime = frames[i].Timestamp;
                }
            }
            slot = frames[oldest];
            // A slot never filled gets a GetOffset()-byte array. A reused slot first nulls its old
            // key so TryGet stops finding it.
            if (slot.Data == null)
            {
                slot.Data = new byte[settings.GetOffset()];
            }
            else
            {
                frameIndex[slot.Offset] = null;
            }
            CopyFrame(frame, slot);
            frameIndex[slot.Offset] = slot;
            // Example: with 4 slots, cleanup runs once the index holds 9 keys, counting live and
            // null entries together.
            if (frameIndex.Count > settings.GetCount() * 2)
            {
                RemoveEmptySlots();
            }
        }
    }

    private void RemoveEmptySlots()
    {
        Dictionary<int, CachedBuffer> index = frameIndex;
        List<int> emptyKeys = new List<int>();
        // Keys are gathered first because removing from a Dictionary while enumerating it throws.
        foreach (KeyValuePair<int, CachedBuffer> pair in index)
        {
            if (pair.Value == null)
            {
                emptyKeys.Add(pair.Key);
            }
        }
        foreach (int key in emptyKeys)
        {
            index.Remove(key);
        }
    }

    /// <summary>
    /// Before the first Store it returns false without locking. A hit copies into target, whose
    /// Data must already hold GetOffset() bytes, and renews the slot's age through CopyFrame.
    /// </summary>
    public bool TryGet(int offset, ref CachedBuffer target)
    {
        if (!initialized)
        {
            return false;
        }
        lock (syncRoot)
        {
            CachedBuffer cached;
            if (frameIndex.TryGetValue(offset, out cached) && cached != null)
            {
                CopyFrame(cached, target);
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Stamps the source with the current time, so a read through TryGet renews the cached slot's
    /// age and Store makes the new slot the newest. It always copies GetOffset() bytes whatever Length
    /// is, so both Data arrays need at least that many.
    /// </summary>
    private void CopyFrame(CachedBuffer source, CachedBuffer target)
    {
        source.Timestamp = DateTime.UtcNow;
        target.Offset = source.Offset;
        target.Length = source.Length;
        target.Timestamp = source.Timestamp;
        Buffer.BlockCopy(source.Data, 0, target.Data, 0, settings.GetOffset());
    }

    /// <summary>
    /// Adds an entry to the ring only if it is absent. Example: with depth 3 and uses A, B, C, A,
    /// D, the ring holds A, B, C, skips the second A, then overwrites slot 0 with D.
    /// </summary>
    private void KeepAlive(object entry)
    {
        for (int i = 0; i < recentBuffers.Length; i++)
        {
            if (recentBuffers[i] == entry)
            {
                return;
            }
        }
        recentBuffers[recentIndex] = entry;
        recentIndex++;
        if (recentIndex == recentBuffers.Length)
        {
            recentIndex = 0;
        }
    }

    /// <summary>
    /// Rebuilds the map with live references only, then sets the next threshold. Example: 3
    /// survivors give max(6, 10) = 10, and 12 survivors give 24.
    /// </summary>
    private void PruneDeadReferences()
    {
        if (buffers.Count >= pruneThreshold)
        {
            var alive = new Dictionary<int, WeakReference>();
            foreach (KeyValuePair<int, WeakReference> pair in buffers)
            {
                if (!pair.Value.IsAlive)
                {
                    continue;
                }
                alive.Add(pair.Key, pair.Value);
            }
            buffers = alive;
            pruneThreshold = Math.Max(alive.Count * 2, 10);
        }
    }

    /// <summary>
    /// Looks up a live entry for key; a missing or collected entry is replaced by a new one under a
    /// fresh weak reference.
    /// </summary>
    public void Put(int key, byte[] data, int offset, int count, bool complete)
    {
        EnsureInitialized();
        lock (bufferLock)
        {
            BufferEntry entry = null;
            WeakReference reference;
            if (buffers.TryGetValue(key, out reference))
            {
                entry = reference.Target as BufferEntry;
            }
            if (entry != null)
            {
                // An existing entry is handed the new data through mr only when count exceeds its
                // stored length; otherwise its bytes and complete flag stay as they were.
                if (entry.bytes.Length < count)
                {
                    entry.mr(data, offset, count, complete);
                }
            }
            else
            {
                // Pruning runs only when a new entry is added, and it runs before that entry is
                // inserted.
                PruneDeadReferences();
                entry = new BufferEntry(data, offset, count, complete);
                buffers[key] = new WeakReference(entry);
            }
            KeepAlive(entry);
        }
    }

    /// <summary>
    /// Fails when the key is absent or its entry has been collected.
    /// </summary>
    public bool TryGetBuffer(int key, byte[] target, int offset, int count, out int copied)
    {
        copied = 0;
        if (!initialized)
        {
            return false;
        }
        lock (bufferLock)
        {
            WeakReference reference;
            if (!buffers.TryGetValue(key, out reference))
            {
                return false;
            }
            BufferEntry entry = reference.Target as BufferEntry;
            if (entry == null)
            {
                return false;
            }
            int available = entry.bytes.Length;
            copied = count;
            // Example: with 40 stored bytes, a request for 64 copies 40 if the entry is complete
            // and fails if not; a request for 32 copies 32 either way.
            if (available < count)
            {
                if (!entry.complete)
                {
                    return false;
                }
                copied = available;
            }
            Buffer.BlockCopy(entry.bytes, 0, target, offset, copied);
            KeepAlive(entry);
            return true;
        }
    }

    private sealed partial class BufferEntry
    {
        public byte[] bytes;
        public bool complete;

        public BufferEntry(byte[] data, int offset, int count, bool complete)
        {
            mr(data, offset, count, complete);
        }
    }
}

/// <summary>
/// Holds a short and converts values or other nodes into it.
/// </summary>
sealed class Int16Variant : CopyableNode
{
    private short value;

    public short GetShort()
    {
        return value;
    }

    public void SetShort(short value)
    {
        this.value = value;
    }

    public override object GetValue()
    {
        return GetShort();
    }

    /// <summary>
    /// Unless compiled as checked, the direct casts drop high bits: int 70000 becomes 4464 and
    /// ushort 40000 becomes -25536. Float and double truncate toward zero. Other types go through
    /// Convert.ToInt16, which parses strings and throws OverflowException when out of range.
    /// </summary>
    public override void SetValue(object value)
    {
        if (value is int)
        {
            SetShort((short)(int)value);
        }
        else if (value is long)
        {
            SetShort((short)(long)value);
        }
        else if (value is ushort)
        {
            SetShort((short)(ushort)value);
        }
        else if (value is uint)
        {
            SetShort((short)(uint)value);
        }
        else if (value is ulong)
        {
            SetShort((short)(ulong)value);
        }
        else if (value is float)
        {
            SetShort((short)(float)value);
        }
        else if (value is double)
        {
            SetShort((short)(double)value);
        }
        else
        {
            SetShort(Convert.ToInt16(value));
        }
    }

    public override CopyableNode Clone()
    {
        var copy = new Int16Variant();
        copy.SetShort(value);
        copy.dnl(fgm());
        return copy;
    }

    /// <summary>
    /// Copies fgm() first, then picks the conversion by the source's dnl() code. Any code not
    /// listed throws after that copy.
    /// </summary>
    public override CopyableNode AssignFrom(CopyableNode source)
    {
        dnl(source.fgm());
        switch (source.dnl())
        {
            case 19:
                // A bool becomes 0 or 1 through Convert.ToByte.
                SetShort((short)Convert.ToByte(((BoolProperty)source).GetValue()));
                break;
            case 23:
                SetShort((short)((EnumProperty)source).dor());
                break;
            case 18:
                SetShort((short)((SByteValue)source).Value2());
                break;
            case 20:
                SetShort(((Int16Variant)source).GetShort());
                break;
            case 15:
                SetShort((short)((SingleProperty)source).cmi());
                break;
            case 26:
                SetShort((short)((DecimalProperty)source).ekz());
                break;
            case 10:
                // Going through Convert.ToInt16 throws OverflowException for an out-of-range
                // value, unlike the plain casts in the other cases.
                SetShort(Convert.ToInt16((object)((DecimalVariant)source).ekt()));
                break;
            case 9:
                SetShort((short)((UInt16Value)source).Value());
                break;
            case 21:
                SetShort((short)((SingleVariant)source).duh());
                break;
            case 17:
                SetShort((short)((ByteProperty)source).sk());
                break;
            case 11:
                SetShort((short)((DoubleValue)source).Value2());
                break;
            case 24:
                SetShort((short)((BooleanVariant)source).csl());
                break;
            case 22:
                SetShort((short)(int)(IntPtr)((IntPtrVariant)source).duj());
                break;
            case 7:
                SetShort(Convert.ToInt16(((BinaryValue)source).ens()));
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
        return this;
    }
}

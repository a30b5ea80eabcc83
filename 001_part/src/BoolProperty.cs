using System;
using System.Collections.Generic;
/// <summary>
/// A property holding a boolean value
/// </summary>
sealed class BoolProperty : CopyableNode {
    /// <summary>
    /// These numbers must match what GetKind returns for each property class. CopyFrom dispatches
    /// on them.
    /// </summary>
    private const int BinaryKind = 7;
    private const int UInt16Kind = 9;
    private const int DecimalVariantKind = 10;
    private const int NativeWordKind = 14;
    private const int SingleKind = 15;
    private const int ByteKind = 17;
    private const int SByteKind = 18;
    private const int BooleanKind = 19;
    private const int Int16Kind = 20;
    private const int SingleVariantKind = 21;
    private const int IntPtrVariantKind = 22;
    private const int EnumKind = 23;
    private const int DecimalKind = 26;
    /// <summary>
    /// The value of the property
    /// </summary>
    private bool value;
    /// <summary>
    /// Retrieves the value.
    /// </summary>
    /// <returns>The value</returns>
    public bool GetValue() {
        return this.value;
    }
    /// <summary>
    /// Sets the value
    /// </summary>
    /// <param name="a">The value</param>
    public void SetValue(bool a) {
        value = a;
    }
    /// <summary>
    /// Retrieves the value as an object
    /// </summary>
    /// <returns>The boxed value</returns>
    [System.Runtime.CompilerServices.SpecialName]
    public override object GetBoxedValue() {
        return GetValue();
    }
    /// <summary>
    /// Sets the value from an object
    /// </summary>
    /// <param name="a">The value to convert</param>
    [System.Runtime.CompilerServices.SpecialName]
    public override void SetBoxedValue(object a) {
        // Convert.ToBoolean(object) returns false for null and accepts the strings "True" or
        // "False" in any case. Other strings throw FormatException, and values that are not
        // IConvertible throw InvalidCastException.
        SetValue(Convert.ToBoolean(a));
    }
    /// <summary>
    /// Initializes the instance from another property, converting its value
    /// </summary>
    /// <param name="a">The property to copy from</param>
    public override CopyableNode CopyFrom(CopyableNode a) {
        // The name is copied before the switch, so an unsupported kind throws after the name has
        // already been replaced.
        this.SetName(a.GetName());
        // Each case casts to the class for that kind, so a node whose kind and class disagree
        // throws InvalidCastException. Numeric sources give true for any non-zero value.
        switch ((int)a.GetKind()) {
            case BooleanKind :
                SetValue(((BoolProperty)a).GetValue());
                break;
            case SingleKind :
                SetValue(Convert.ToBoolean(((SingleProperty)a).GetValue()));
                break;
            case DecimalKind :
                SetValue(Convert.ToBoolean(((DecimalProperty)a).GetValue()));
                break;
            case Int16Kind :
                SetValue(Convert.ToBoolean(((Int16Variant)a).GetShort()));
                break;
            case SingleVariantKind :
                SetValue(Convert.ToBoolean(((SingleVariant)a).GetValue()));
                break;
            case ByteKind :
                SetValue(Convert.ToBoolean(((ByteProperty)a).GetValue()));
                break;
            case UInt16Kind :
                SetValue(Convert.ToBoolean(((UInt16Value)a).Value()));
                break;
            case IntPtrVariantKind :
                SetValue(Convert.ToBoolean((object)((IntPtrVariant)a).GetValue()));
                break;
            case NativeWordKind :
                SetValue(Convert.ToBoolean((object)((NativeWordValue)a).GetValue()));
                break;
            case BinaryKind :
                SetValue(Convert.ToBoolean(((BinaryValue)a).GetValue()));
                break;
            case SByteKind :
                SetValue(Convert.ToBoolean(((SByteValue)a).Value2()));
                break;
            case EnumKind :
                SetValue(Convert.ToBoolean(((EnumProperty)a).GetValue()));
                break;
            case DecimalVariantKind :
                SetValue(Convert.ToBoolean((object)((DecimalVariant)a).GetValue()));
                break;
            // Every kind not listed here is rejected.
            default :
                throw new ArgumentOutOfRangeException();
        }
        return this;
    }
    /// <summary>
    /// Generates an object whose properties replicate the current instance
    /// </summary>
    public override CopyableNode Clone() {
        // Only the value and the name are copied.
        BoolProperty copy = new BoolProperty();
        copy.SetValue(this.value);
        copy.SetName(GetName());
        return copy;
    }
}
/// <summary>
/// Computes hash codes of strings
/// </summary>
sealed class StringHasher {
    /// <summary>
    /// Generates an FNV-1 hash code for a string
    /// </summary>
    /// <param name="text">The string that will be hashed</param>
    /// <returns>The hash code of the string, or zero for null</returns>
    internal static uint ComputeFnvHash(string text) {
        // Null yields 0. An empty string yields the offset basis 2166136261.
        uint hash = default(uint);
        if (text != null) {
            hash = 2166136261u;
            int index = 0;
            while (index < text.Length) {
                // Each UTF-16 char, not each byte, is xored in before the multiply, with overflow
                // wrapping modulo 2^32 in an unchecked context. For "a" (0x61) this gives
                // 0x811C9DA4 times 16777619, which is 0xE40C292C.
                hash = (text[index] ^ hash) * 16777619u;
                index++;
            }
        }
        return hash;
    }
}
/// <summary>
/// Keeps one buffer cache per settings object
/// </summary>
sealed class ResourceCache {
    /// <summary>
    /// Provides exclusive lock access to the table
    /// </summary>
    object syncRoot = new object();
    /// <summary>
    /// The buffer caches by their settings
    /// </summary>
    Dictionary<TuningParameters, BufferCache> caches;
    /// <summary>
    /// Initializer
    /// </summary>
    public ResourceCache() {
    }
    /// <summary>
    /// Retrieves or generates the buffer cache associated with the given settings
    /// </summary>
    /// <param name="settings">The settings whose cache must be derived</param>
    /// <returns>The buffer cache</returns>
    internal BufferCache GetOrCreate(TuningParameters settings) {
        // Null is rejected before the lock is taken.
        if (settings == null) throw new ArgumentNullException();
        object lockObject = syncRoot;
        // Monitor.Enter paired with Exit in finally acts like a lock statement, so concurrent
        // first calls create only one dictionary and one cache per settings key.
        System.Threading.Monitor.Enter(lockObject);
        try {
            if (caches == null) {
                caches = new Dictionary<TuningParameters, BufferCache>();
            }
            BufferCache cache;
            // Caches are keyed by TuningParameters equality and are never removed, so equal settings
            // always get the same cache for the lifetime of this object.
            if (!caches.TryGetValue(settings, out cache)) {
                cache = new BufferCache(settings);
                caches[settings] = cache;
            }
            return cache;
        } finally {
            System.Threading.Monitor.Exit(lockObject);
        }
    }
}
/// <summary>
/// Base class for a sequence of bytes
/// </summary>
abstract partial class AbstractStream : IDisposable {
    /// <summary>
    /// Retrieves whether the current stream supports seeking
    /// </summary>
    /// <returns>True if seeking is supported</returns>
    public abstract bool CanSeek();
    /// <summary>
    /// Sets the length of the stream
    /// </summary>
    public abstract void SetLength(long value);
    /// <summary>
    /// Moves within the stream and returns the new position
    /// </summary>
    /// <returns>The new position</returns>
    public abstract long Seek2(long offset, int origin);
    /// <summary>
    /// Sets the position within the stream
    /// </summary>
    public abstract void SetPosition(long position);
    /// <summary>
    /// Releases the resources and suppresses finalization
    /// </summary>
    public virtual void Close() {
        // Dispose goes through Close, so an override of Close also changes Dispose. Derived
        // cleanup runs with true, then finalization is suppressed.
        Dispose2(true);
        GC.SuppressFinalize(this);
    }
    /// <summary>
    /// Releases all resources used by this stream
    /// </summary>
    public void Dispose() {
        Close();
    }
    /// <summary>
    /// Releases resources held by a derived class
    /// </summary>
    protected virtual void Dispose2(bool disposing) {
    }
    /// <summary>
    /// Reads one byte from the stream
    /// </summary>
    /// <returns>The byte, or -1 at the end of the stream</returns>
    public virtual int ReadByte() {
        byte[] data = new byte[1];
        // The result is -1 only when Read returns 0, and otherwise a value from 0 to 255. A new
        // one-byte buffer is allocated on every call.
        if (Read(data, 0, 1) == 0) return -1;
        return data[0];
    }
    /// <summary>
    /// Writes one byte to the stream
    /// </summary>
    public virtual void WriteByte(byte p) {
        byte[] data = new byte[1];
        data[0] = p;
        Write(data, 0, 1);
    }
}

/// <summary>
/// Holds a set of byte-valued header fields and a modified time, all fixed by the constructor and
/// exposed through getters. WriteHeader, the override of HeaderBase, serializes them after three
/// constant bytes, and the constructor's last argument goes only to the base class.
/// </summary>
internal sealed class GzipHeader : HeaderBase
{
    private int modifiedTime;

    private byte operatingSystem;

    private byte flags;

    private byte reserved;

    private byte extraFlags;

    private byte compressionMethod;

    private byte compressionLevel;

    public GzipHeader(byte compressionMethod, int modifiedTime, byte compressionLevel, byte flags, byte extraFlags, byte operatingSystem, byte reserved, bool baseFlag)
        : base(baseFlag)
    {
        this.compressionMethod = compressionMethod;
        this.modifiedTime = modifiedTime;
        this.compressionLevel = compressionLevel;
        this.flags = flags;
        this.extraFlags = extraFlags;
        this.operatingSystem = operatingSystem;
        this.reserved = reserved;
    }

    public int GetModifiedTime()
    {
        return modifiedTime;
    }

    public byte GetOperatingSystem()
    {
        return operatingSystem;
    }

    public byte GetFlags()
    {
        return flags;
    }

    public byte GetReserved()
    {
        return reserved;
    }

    public byte GetExtraFlags()
    {
        return extraFlags;
    }

    public byte GetCompressionMethod()
    {
        return compressionMethod;
    }

    public byte GetCompressionLevel()
    {
        return compressionLevel;
    }

    /// <summary>
    /// Writes exactly 11 bytes from offset and returns the position just past them, so callers can
    /// chain further writes; offset 5 returns 16. The buffer needs 11 free bytes from offset or the
    /// indexing throws.
    /// </summary>
    public override int WriteHeader(byte[] buffer, int offset)
    {
        buffer[offset++] = 139;
        buffer[offset++] = 0;
        buffer[offset++] = 34;
        buffer[offset++] = compressionMethod;
        // Only the low two bytes of modifiedTime are stored, high byte first: 0x00011234 writes
        // 0x12 then 0x34.
        buffer[offset++] = (byte)(modifiedTime >> 8);
        buffer[offset++] = (byte)modifiedTime;
        buffer[offset++] = compressionLevel;
        buffer[offset++] = flags;
        buffer[offset++] = extraFlags;
        buffer[offset++] = operatingSystem;
        buffer[offset++] = reserved;
        return offset;
    }
}

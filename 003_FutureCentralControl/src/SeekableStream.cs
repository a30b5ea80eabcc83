/*
 * Abstract stream base in which Close and Dispose share one path, with single-byte reads and
 * writes built on Read and Write.
 */
using System;

internal abstract partial class SeekableStream : IDisposable
{
    public abstract bool CanSeek();

    public abstract void SetPosition(long position);

    public abstract long Seek(long offset, int origin);

    public abstract void SetLength(long length);

    public virtual void Close()
    {
        // Both Dispose and Close end here, so cleanup code belongs in an override of Dispose2.
        Dispose2(true);
        GC.SuppressFinalize(this);
    }

    public void Dispose()
    {
        Close();
    }

    protected virtual void Dispose2(bool disposing)
    {
    }

    public virtual int ReadByte()
    {
        var buffer = new byte[1];
        // A zero-byte read means end of stream and yields -1. Otherwise the byte is returned as a
        // value from 0 to 255.
        if (Read(buffer, 0, 1) == 0) return -1;
        return buffer[0];
    }

    public virtual void WriteByte(byte value)
    {
        var buffer = new byte[1];
        buffer[0] = value;
        Write(buffer, 0, 1);
    }
}

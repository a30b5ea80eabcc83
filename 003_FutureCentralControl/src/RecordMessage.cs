/*
 * Builds a six-byte request whose first byte and field encoding depend on kind; the constructor
 * range-checks code, count and size. Kind is not checked at construction, so an unsupported kind
 * only surfaces when WriteTo throws NotSupportedException. GetExpectedLength reports 1 for every
 * kind.
 */
using System;

internal sealed class RecordMessage : BoundedCommand
{
    private readonly int size;
    private readonly int code;
    private readonly byte kind;
    private int count;

    public RecordMessage(int code, byte kind, int count, int size, bool isSynchronous) : base(isSynchronous)
    {
        // Code is accepted in either of two bands, 1–101 or 1001–1101. A code of 500 falls in
        // neither band and throws.
        if (code < 1 || code > 101)
        {
            if (code < 1001 || code > 1101)
            {
                throw new ArgumentOutOfRangeException(StringResolver.ResolveString(1991872581));
            }
        }

        if (count < 1 || count > 9999)
        {
            throw new ArgumentOutOfRangeException(StringResolver.ResolveString(1991872602));
        }

        if (size < 1 || size > 1024)
        {
            throw new ArgumentOutOfRangeException(StringResolver.ResolveString(1991872623));
        }

        this.code = code;
        this.kind = kind;
        this.count = count;
        this.size = size;
    }

    public int GetCount()
    {
        return count;
    }

    public int GetSize()
    {
        return size;
    }

    public int GetCode()
    {
        return code;
    }

    public byte GetKind()
    {
        return kind;
    }

    public override int GetExpectedLength()
    {
        return 1;
    }

    public override int WriteTo(byte[] target, int offset)
    {
        switch (kind)
        {
            case 4:
                target[offset++] = 114;
                // Count and size are split into base-100 digit pairs. For example, count 1234
                // gives 12 and 34, and size 1024 gives 10 and 24.
                target[offset++] = (byte)(count / 100);
                target[offset++] = (byte)(count % 100);
                target[offset++] = (byte)(size / 100);
                target[offset++] = (byte)(size % 100);
                target[offset++] = 0;
                return offset;
            case 9:
                target[offset++] = 115;
                target[offset++] = 0;
                // Only the low eight bits of count are kept here, so a count of 300 is written as
                // 44.
                target[offset++] = (byte)count;
                target[offset++] = (byte)(size / 100);
                target[offset++] = (byte)(size % 100);
                target[offset++] = 0;
                return offset;
            case 12:
                target[offset++] = 116;
                // Count is written as a big-endian 16-bit number, so 1234 (0x04D2) gives 4 and
                // then 210.
                target[offset++] = (byte)(count >> 8);
                target[offset++] = (byte)count;
                target[offset++] = (byte)(size / 100);
                target[offset++] = (byte)(size % 100);
                target[offset++] = 0;
                return offset;
        }

        throw new NotSupportedException();
    }
}

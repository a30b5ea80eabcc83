/// <summary>
/// A bounded command holding one byte from the Speed argument. It writes five bytes (three fixed
/// bytes, that byte, then zero) and returns the offset just past them.
/// </summary>
internal sealed class CodeSegment : BoundedCommand
{
    byte code;

    public CodeSegment(byte Speed, bool UpDown)
    : base(UpDown)
    {
        code = Speed;
    }

    public byte GetCode()
    {
        return code;
    }

    public override int WriteTo(byte[] OutArray, int offset)
    {
        OutArray[offset++] = 0x83;
        OutArray[offset++] = 0xCF;
        OutArray[offset++] = 0x80;
        OutArray[offset++] = code;
        OutArray[offset++] = 0;
        return offset;
    }
}

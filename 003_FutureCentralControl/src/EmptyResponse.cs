/// <summary>
/// Serializes a fixed five-byte message: 131 followed by four zero bytes. It returns the offset
/// just past the message, so target needs five free bytes from offset.
/// </summary>
internal sealed class EmptyResponse : BoundedCommand
{
    public EmptyResponse(bool isSynchronous) : base(isSynchronous)
    {
    }

    public override int WriteTo(byte[] target, int offset)
    {
        target[offset++] = 131;
        target[offset++] = 0;
        target[offset++] = 0;
        target[offset++] = 0;
        target[offset++] = 0;
        return offset;
    }
}

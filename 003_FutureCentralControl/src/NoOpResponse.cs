/// <summary>
/// Serializes a fixed five-byte message: 131, then 160, then three zero bytes. It returns the
/// offset just past the last byte written.
/// </summary>
internal sealed class NoOpResponse : BoundedCommand
{
    public NoOpResponse(bool isSynchronous) : base(isSynchronous)
    {
    }

    public override int WriteTo(byte[] target, int offset)
    {
        target[offset++] = 131;
        target[offset++] = 160;
        target[offset++] = 0;
        target[offset++] = 0;
        target[offset++] = 0;
        return offset;
    }
}

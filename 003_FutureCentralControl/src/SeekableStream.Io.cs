/// <summary>
/// The reading and writing members ReadByte, WriteByte and LengthPrefixedReader call.
/// </summary>
internal abstract partial class SeekableStream
{
    public abstract int Read(byte[] buffer, int offset, int count);

    public abstract void Write(byte[] buffer, int offset, int count);
}

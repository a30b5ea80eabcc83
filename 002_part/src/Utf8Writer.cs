/// <summary>
/// Writes bytes 195, 0 and 1 at offset and returns offset plus 3.
/// </summary>
internal sealed class Utf8Writer : BoundedValue
{
    public override int WriteHeader(byte[] buffer, int offset)
    {
        buffer[offset++] = 195;
        buffer[offset++] = 0;
        buffer[offset++] = 1;
        return offset;
    }
}

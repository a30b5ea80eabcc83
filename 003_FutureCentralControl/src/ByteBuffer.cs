internal sealed partial class ByteBuffer : IByteStream, System.IDisposable
{
    System.Collections.Generic.List<byte> data = new System.Collections.Generic.List<byte>();

    public int Count { get { return data.Count; } }

    public void Clear()
    {
        data.Clear();
    }

    public IByteStream CreateNew()
    {
        return new ByteBuffer();
    }

    public void Dispose()
    {
        Clear();
        data = null;
    }

    /// <summary>
    /// Bytes are stored encoded by position, so reading passes the stored byte and its index
    /// through DecodeByte. An index at or past Count throws from the list indexer.
    /// </summary>
    public void Read(int index, out byte value)
    {
        value = DecodeByte(data[index], index);
    }

    /// <summary>
    /// Writing past the end grows the list, filling each missing position with an encoded zero
    /// first. For example, with Count 2 and index 4, encoded zeros go at 2 and 3, then the value at
    /// 4.
    /// </summary>
    public void Update(int index, ref byte value)
    {
        int count = data.Count;
        while (true)
        {
            if (count > index)
            {
                data[index] = EncodeByte(value, index);
                break;
            }
            else if (count == index)
            {
                data.Add(EncodeByte(value, count));
                break;
            }
            data.Add(EncodeByte(0, count));
            count++;
        }
    }
}

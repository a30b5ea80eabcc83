/// <summary>
/// Reads frames whose decoded first four bytes hold the payload length. It decodes them with the
/// inherited Transform and returns only the payload that follows the 4-byte header.
/// </summary>
internal sealed class LengthPrefixedReader : FrameCodec
{
	public byte[] ReadPrefixed(SeekableStream stream, StreamContext context)
	{
		byte[] header = new byte[4];
		// The header is decoded on its own to learn the length. The remaining bytes are then read
		// in behind it, and the whole padded buffer is decoded again before the payload is cut
		// out.
		ReadFully(stream, header, 0, header.Length);
		int length = FrameCodec.ReadLength(Transform(header, false), 0);
		int paddedLength = FrameCodec.GetPaddedLength(length);
		byte[] buffer = new byte[paddedLength];
		ReadFully(stream, buffer, 4, paddedLength - 4);
		System.Buffer.BlockCopy(header, 0, buffer, 0, 4);
		byte[] decoded = Transform(buffer, false);
		byte[] result = new byte[length];
		System.Buffer.BlockCopy(decoded, 4, result, 0, length);
		return result;
	}

	public byte[] Unwrap(byte[] data)
	{
		// Works on a frame already in memory; after decoding, data must hold four bytes plus the
		// decoded length.
		byte[] decoded = Transform(data, false);
		int length = FrameCodec.ReadLength(decoded, 0);
		byte[] result = new byte[length];
		System.Buffer.BlockCopy(decoded, 4, result, 0, length);
		return result;
	}

	/// <summary>
	/// Stops when Read returns 0, and throws if the stream ended before the buffer was filled.
	/// </summary>
	private static void ReadFully(SeekableStream stream, byte[] buffer, int offset, System.Nullable<int> count)
	{
		System.Nullable<int> nullable = count;
		int num = (nullable.HasValue ? nullable.GetValueOrDefault() : (buffer.Length - offset));
		int num2;
		while ((num2 = stream.Read(buffer, offset, num)) > 0)
		{
			offset += num2;
			num -= num2;
		}
		if (num > 0)
		{
			throw new System.IO.EndOfStreamException();
		}
	}
}

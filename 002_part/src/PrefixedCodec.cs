/*
 * Recovers a length-prefixed payload from cipher-chain output, either read from a source or given
 * as one array. The first four decoded bytes hold the payload length, and the payload follows
 * them. Both methods check that length against the data before copying the payload out.
 */
using System;
using System.IO;

internal sealed class PrefixedCodec : ChainedCipher
{
    public byte[] EncodeStream(ByteSource source, dj context)
    {
        byte[] header = new byte[4];
        ReadFully(source, header, 0, header.Length);
        int length = ReadInt32(ApplyCipherChain(header, false), 0);
        if (length < 0)
        {
            throw new InvalidDataException();
        }
        int paddedLength = GetPaddedLength(length);
        // If GetPaddedLength gives 16 for a length of 10, the block holds the 4-byte prefix and 12
        // more bytes, which is enough for the payload.
        if (paddedLength < 4 || paddedLength - 4 < length)
        {
            throw new InvalidDataException();
        }
        byte[] block = new byte[paddedLength];
        ReadFully(source, block, 4, paddedLength - 4);
        // The length came from decoding the header alone. The raw header is put back in front so
        // that the whole block is decoded from its start.
        Buffer.BlockCopy(header, 0, block, 0, 4);
        byte[] decoded = ApplyCipherChain(block, false);
        if (decoded == null || decoded.Length - 4 < length)
        {
            throw new InvalidDataException();
        }
        byte[] result = new byte[length];
        Buffer.BlockCopy(decoded, 4, result, 0, length);
        return result;
    }

    public byte[] DecodeBytes(byte[] data)
    {
        byte[] decoded = ApplyCipherChain(data, false);
        int length = ReadInt32(decoded, 0);
        if (length < 0 || length > decoded.Length - 4)
        {
            throw new InvalidDataException();
        }
        byte[] result = new byte[length];
        Buffer.BlockCopy(decoded, 4, result, 0, length);
        return result;
    }

    private static void ReadFully(ByteSource source, byte[] buffer, int offset, int? count)
    {
        // A null count means the rest of the buffer from offset.
        int remaining = count.HasValue ? count.Value : buffer.Length - offset;
        int read;
        // Stops at the first zero-length read and throws if the requested bytes are not all read.
        while ((read = source.jk(buffer, offset, remaining)) > 0)
        {
            offset += read;
            remaining -= read;
        }
        if (remaining > 0)
        {
            throw new EndOfStreamException();
        }
    }
}

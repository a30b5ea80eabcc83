/*
 * Computes a SHA-1 digest incrementally. Bytes are packed into big-endian 32-bit words through a
 * 4-byte staging buffer, 16 words fill a 64-byte block, and ProcessBlock mixes each full block
 * into the chaining values h1–h5. WriteHash pads the message, appends its bit length, writes the
 * 20-byte digest and resets for reuse. The copy constructor, Clone and Assign copy the whole
 * state, so a partly fed hasher can be forked and each branch finished separately.
 */
using System;
using System.Security.Cryptography;

sealed class Sha1Hasher
{
    #region Fields

    private byte[] buffer;
    private int bufferOffset;
    private long byteCount;
    private uint h1;
    private uint h2;
    private uint h3;
    private uint h4;
    private uint h5;
    private int wordOffset;
    /// <summary>
    /// Slots 0–15 receive the current block, and slots 16–79 hold the schedule that ProcessBlock
    /// expands from them; wordOffset counts the block words filled so far.
    /// </summary>
    private uint[] words = new uint[80];

    #endregion Fields

    public Sha1Hasher()
    {
        buffer = new byte[4];

        Reset();
    }

    public Sha1Hasher(Sha1Hasher other)
    {
        CopyStateFrom(other);
    }
    public void AddByte(byte input)
    {
        buffer[bufferOffset++] = input;

        if (bufferOffset == buffer.Length)
        {
            AddWord(buffer, 0);
            bufferOffset = 0;
        }

        byteCount++;
    }
    public void AddBytes(byte[] input, int offset, int length)
    {
        // A negative length is treated as zero, so nothing is read and byteCount is unchanged.
        length = System.Math.Max(0, length);
        int position = 0;
        // Bytes left over from an earlier call are topped up to a whole word first; if the input
        // runs out before that, position reaches length and the later loops do nothing.
        if (bufferOffset > 0)
        {
            while (position < length)
            {
                buffer[bufferOffset++] = input[offset + position++];
                if (bufferOffset == 4)
                {
                    AddWord(buffer, 0);
                    bufferOffset = 0;
                    break;
                }
            }
        }

        // Rounds the remaining count down to a multiple of four. With length 10 and position 1,
        // limit is (9 & ~3) + 1 = 9, so words start at positions 1 and 5 and byte 9 is buffered.
        int limit = ((length - position) & ~3) + position;
        for (; position < limit; position += 4)
        {
            AddWord(input, offset + position);
        }

        while (position < length)
        {
            buffer[bufferOffset++] = input[offset + position++];
        }

        byteCount += length;

    }

    public void Finish()
    {
        // Captured before padding, because AddByte also increments byteCount for the marker and
        // padding bytes.
        long bitLength = byteCount << 3;

        AddByte((byte)128);

        // Pads only to a word boundary; AddLength does the rest and relies on the block words past
        // wordOffset already being zero.
        while (bufferOffset != 0)
        {
            AddByte((byte)0);
        }

        AddLength(bitLength);

        ProcessBlock();
    }

    public int GetBlockSize()
    {
        return 64;
    }

    /// <summary>
    /// Allocates a new buffer and copies into this instance's own words array, so the source and
    /// the copy share no arrays.
    /// </summary>
    private void CopyStateFrom(Sha1Hasher that)
    {
        buffer = new byte[that.buffer.Length];
        Buffer.BlockCopy(that.buffer, 0, buffer, 0, that.buffer.Length);
        bufferOffset = that.bufferOffset;
        byteCount = that.byteCount;
        h1 = that.h1;
        h2 = that.h2;
        h3 = that.h3;
        h4 = that.h4;
        h5 = that.h5;
        Array.Copy(that.words, 0, words, 0, that.words.Length);
        wordOffset = that.wordOffset;
    }

    public int GetHashSize()
    {
        return 20;
    }

    public void AddWord(byte[] input, int offset)
    {
        words[wordOffset++] = ReadBigEndian(input, offset);
        if (wordOffset == 16)
        {
            ProcessBlock();
        }

    }

    public void AddLength(long bitLength)
    {
        // Words 14 and 15 must hold the length. A 56-byte message puts its marker in word 14 and
        // so needs an extra block, while a 55-byte message puts it in word 13 and fits.
        if (wordOffset > 14)
        {
            ProcessBlock();
        }
        words[14] = (uint)(bitLength >> 32);
        words[15] = (uint)(bitLength);
    }

    /// <summary>
    /// output needs 20 bytes from offset, and h1 is written first. Because of the Reset that
    /// follows, a second call hashes an empty message instead of repeating the result.
    /// </summary>
    public int WriteHash(byte[] output, int offset)
    {
        Finish();

        WriteBigEndian(h1, output, offset);
        WriteBigEndian(h2, output, offset + 4);
        WriteBigEndian(h3, output, offset + 8);
        WriteBigEndian(h4, output, offset + 12);
        WriteBigEndian(h5, output, offset + 16);

        Reset();

        return 20;
    }

    public void Reset()    // reset the job
    {
        byteCount = 0;
        bufferOffset = 0;

        Array.Clear(buffer, 0, buffer.Length);

        // Standard SHA-1 initial chaining values; Reset also clears the buffer and all 80 words,
        // so padding can rely on zeros.
        h1 = 0x67452301;
        h2 = 0xefcdab89;
        h3 = 0x98badcfe;
        h4 = 0x10325476;
        h5 = 0xc3d2e1f0;

        wordOffset = 0;
        Array.Clear(words, 0, words.Length);
    }

    private static uint SHA_f(uint x, uint y, uint z)
    {
        return (x & y) | ((~x) & z);
    }

    private static uint SHA_g(uint x, uint y, uint z)
    {
        return x ^ y ^ z;
    }

    private static uint SHA_h(uint x, uint y, uint z)
    {
        return (x & y) | (x & z) | (y & z);
    }

    private void ProcessBlock()
    {
        uint a, b, c, d, e;
        int index, t, round1, round2, round3, round4;
        // Each word from 16 to 79 is the XOR of words t-3, t-8, t-14 and t-16, rotated left by one
        // bit.
        for (t = 16; t < 80; t++)
        {
            uint z = words[t - 3] ^ words[t - 8] ^ words[t - 14] ^ words[t - 16];
            words[t] = (z << 1) | (z >> 31);
        }

        a = h1;
        b = h2;
        c = h3;
        d = h4;
        e = h5;
        index = 0;

        // Each pass does five steps, and the variables rotate roles instead of being shifted. Four
        // passes give the 20 steps of a round, and index reaches 80 after all four rounds.
        for (round1 = 0; round1 < 4; round1++)
        {
            e += ((a << 5) | (a >> 27))
                + SHA_f(b, c, d) + words[index++] + 0x5a827999;
            b = (b << 30) | (b >> 2);
            d += ((e << 5) | (e >> 27))
                + SHA_f(a, b, c) + words[index++] + 0x5a827999;
            a = (a << 30) | (a >> 2);
            c += ((d << 5) | (d >> 27))
                + SHA_f(e, a, b) + words[index++] + 0x5a827999;
            e = (e << 30) | (e >> 2);
            b += ((c << 5) | (c >> 27))
                + SHA_f(d, e, a) + words[index++] + 0x5a827999;
            d = (d << 30) | (d >> 2);
            a += ((b << 5) | (b >> 27))
                + SHA_f(c, d, e) + words[index++] + 0x5a827999;
            c = (c << 30) | (c >> 2);
        }

        for (round2 = 0; round2 < 4; round2++)
        {
            e += ((a << 5) | (a >> 27))
                + SHA_g(b, c, d) + words[index++] + 0x6ed9eba1;
            b = (b << 30) | (b >> 2);
            d += ((e << 5) | (e >> 27))
                + SHA_g(a, b, c) + words[index++] + 0x6ed9eba1;
            a = (a << 30) | (a >> 2);
            c += ((d << 5) | (d >> 27))
                + SHA_g(e, a, b) + words[index++] + 0x6ed9eba1;
            e = (e << 30) | (e >> 2);
            b += ((c << 5) | (c >> 27))
                + SHA_g(d, e, a) + words[index++] + 0x6ed9eba1;
            d = (d << 30) | (d >> 2);
            a += ((b << 5) | (b >> 27))
                + SHA_g(c, d, e) + words[index++] + 0x6ed9eba1;
            c = (c << 30) | (c >> 2);
        }

        for (round3 = 0; round3 < 4; round3++)
        {
            e += ((a << 5) | (a >> 27))
                + SHA_h(b, c, d) + words[index++] + 0x8f1bbcdc;
            b = (b << 30) | (b >> 2);
            d += ((e << 5) | (e >> 27))
                + SHA_h(a, b, c) + words[index++] + 0x8f1bbcdc;
            a = (a << 30) | (a >> 2);
            c += ((d << 5) | (d >> 27))
                + SHA_h(e, a, b) + words[index++] + 0x8f1bbcdc;
            e = (e << 30) | (e >> 2);
            b += ((c << 5) | (c >> 27))
                + SHA_h(d, e, a) + words[index++] + 0x8f1bbcdc;
            d = (d << 30) | (d >> 2);
            a += ((b << 5) | (b >> 27))
                + SHA_h(c, d, e) + words[index++] + 0x8f1bbcdc;
            c = (c << 30) | (c >> 2);
        }

        for (round4 = 0; round4 < 4; round4++)
        {
            e += ((a << 5) | (a >> 27))
                + SHA_g(b, c, d) + words[index++] + 0xca62c1d6;
            b = (b << 30) | (b >> 2);
            d += ((e << 5) | (e >> 27))
                + SHA_g(a, b, c) + words[index++] + 0xca62c1d6;
            a = (a << 30) | (a >> 2);
            c += ((d << 5) | (d >> 27))
                + SHA_g(e, a, b) + words[index++] + 0xca62c1d6;
            e = (e << 30) | (e >> 2);
            b += ((c << 5) | (c >> 27))
                + SHA_g(d, e, a) + words[index++] + 0xca62c1d6;
            d = (d << 30) | (d >> 2);
            a += ((b << 5) | (b >> 27))
                + SHA_g(c, d, e) + words[index++] + 0xca62c1d6;
            c = (c << 30) | (c >> 2);
        }

        h1 += a;
        h2 += b;
        h3 += c;
        h4 += d;
        h5 += e;
        // Clearing words 0–15 lets the next block, and the padding in Finish, assume that unused
        // words are zero.
        wordOffset = 0;
        Array.Clear(words, 0, 16);
    }

    private static void WriteBigEndian(uint value, byte[] output, int offset)
    {
        output[offset] = (byte)(value >> 24);
        output[offset + 1] = (byte)(value >> 16);
        output[offset + 2] = (byte)(value >> 8);
        output[offset + 3] = (byte)(value);
    }
    private static uint ReadBigEndian(byte[] input, int offset)
    {
        return (uint)((input[offset] << 24) | (input[offset + 1] << 16) | (input[offset + 2] << 8)
            | (input[offset + 3]));
    }

    public Sha1Hasher Clone()
    {
        Sha1Hasher source = this;

        return new Sha1Hasher(source);
    }

    public void Assign(Sha1Hasher other)
    {
        CopyStateFrom(other);
    }
}

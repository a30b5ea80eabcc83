#region Using
using System;
#endregion

/// <summary>
/// Incremental SHA-1. Bytes are packed into big-endian 4-byte words, and every 16 words (64 bytes)
/// are compressed into h0 to h4. ComputeHash pads, writes the 20-byte digest and resets the state.
/// </summary>
internal sealed class Sha1Hasher
{
  private byte[] buffer;
  private int bufferLength;
  private long byteCount;

  private uint h0;
  private uint h1;
  private uint h2;
  private uint h3;
  private uint h4;
  private int wordCount;
  /// <summary>
  /// 16 message words plus 64 schedule words derived in Compress.
  /// </summary>
  private uint[] words = new uint[16 * 5];

  public Sha1Hasher()
  {
    // Must exist before Reset, which clears it.
    this.buffer = new byte[4];
    this.Reset();
  }

  /// <summary>
  /// The field initializer has already created words, so CopyFrom can copy into it.
  /// </summary>
  public Sha1Hasher(Sha1Hasher src)
  {
    this.CopyFrom(src);
  }

  public void Update(byte b)
  {
    byte[] buf = this.buffer;
    {
      buf[this.bufferLength++] = b;
    }
    if (this.bufferLength == this.buffer.Length)
    {
      this.AddWord(this.buffer, 0);
      this.bufferLength = 0;
    }
    this.byteCount++;
  }

  public void UpdateRange(byte[] bytes, int offset, int count)
  {
    // A negative count is treated as zero.
    count = Math.Max(0, count);
    int i = 0;
    /* Update first buf */
    if (this.bufferLength != 0)
    {
      // First completes a partly filled word, stopping once it is full or the input runs out.
      while (i < count)
      {
        {
          this.buffer[this.bufferLength++] = bytes[offset + i++];
        }
        if (this.bufferLength == 4)
        {
          this.AddWord(this.buffer, 0);
          this.bufferLength = 0;
          break;
        }
      }
    }
    /* Advance blocks of 4 byte */
    int l = (((count - i) & ~3) + i);
    // l is the end of the whole words, e.g. i = 1 and count = 11 give l = (10 & ~3) + 1 = 9: words
    // start at 1 and 5, and bytes 9 and 10 are buffered.
    for (; i < l; i += 4)
    {
      this.AddWord(bytes, offset + i);
    }
    /* Save remainder in buffer.  */
    while (i < count)
    {
      {
        this.buffer[this.bufferLength++] = bytes[offset + i++];
      }
    }
    // Counts every byte, buffered ones included, because Finish derives the message length from
    // it.
    this.byteCount += count;
  }

  /* Update the last message block if necessary, and update H[0]
   * to H[4].
   */
  public void Finish()
  {
    /* Compute number of bits in message. */
    long message_length = this.byteCount << 3;
    // The 0x80 byte is the single 1 padding bit; zeros follow up to a word boundary, e.g. 5 bytes
    // get 0x80 at byte 6 and zeros through byte 8.
    this.Update((byte)0x80);
    while (this.bufferLength != 0)
    {
      this.Update((byte)0);
    }
    /* Update length of message as 64 bit value. */
    this.AppendLength(message_length);
    this.Compress();
  }

  public int GetBlockSize()
  {
    return 64;
  }

  private void CopyFrom(Sha1Hasher src)
  {
    this.buffer = new byte[src.buffer.Length];
    Buffer.BlockCopy(src.buffer, 0, this.buffer, 0, src.buffer.Length);
    this.bufferLength = src.bufferLength;
    this.byteCount = src.byteCount;

    this.h0 = src.h0;
    this.h1 = src.h1;
    this.h2 = src.h2;
    this.h3 = src.h3;
    this.h4 = src.h4;
    Array.Copy(src.words, 0, this.words, 0, src.words.Length);
    this.wordCount = src.wordCount;
  }

  public int GetHashSize()
  {
    return 20;
  }
  public void AddWord(byte[] bytes, int offset)
  {
    // wordCount stays below 16 here, because Compress resets it when it reaches 16.
    this.words[this.wordCount] = ReadUInt32BigEndian(bytes, offset);
    if (++this.wordCount == 16)
    {
      this.Compress();
    }
  }
  public void AppendLength(long v)
  {
    // Words 14 and 15 receive the bit length; if either is already used, that block is compressed
    // first, and Compress zeroes the 16 words so the new block is only padding and length.
    if (this.wordCount > 14)
    {
      this.Compress();
    }
    this.words[14] = (uint)(v >> 32);
    this.words[15] = (uint)v;
  }

  public int ComputeHash(byte[] bytes, int offset)
  {
    // Finish alters the state, so the digest can be taken only once; bytes needs 20 free bytes
    // from offset.
    this.Finish();
    WriteUInt32BigEndian(this.h0, bytes, offset);
    WriteUInt32BigEndian(this.h1, bytes, offset + 4);
    WriteUInt32BigEndian(this.h2, bytes, offset + 8);
    WriteUInt32BigEndian(this.h3, bytes, offset + 12);
    WriteUInt32BigEndian(this.h4, bytes, offset + 16);
    this.Reset();
    return 20;
  }

  public void Reset()
  {
    this.byteCount = 0L;
    this.bufferLength = 0;
    Array.Clear(this.buffer, 0, this.buffer.Length);

    this.h0 = 0x67452301;
    this.h1 = 0xEFCDAB89;
    this.h2 = 0x98BADCFE;
    this.h3 = 0x10325476;
    this.h4 = 0xC3D2E1F0;

    this.wordCount = 0;
    Array.Clear(this.words, 0, this.words.Length);
  }

  private static uint Choose(uint x, uint y, uint z)
  {
    uint result = (x & y) | ((~x) & z);
    return result;
  }
  private static uint Parity(uint x, uint y, uint z)
  {
    uint result = x ^ y ^ z;
    return result;
  }
  private static uint Majority(uint x, uint y, uint z)
  {
    uint result = (x & y) | (x & z) | (y & z);
    return result;
  }
  private void Compress()
  {
    // Message schedule: each word is the rotate-left-by-1 of the XOR of four earlier words.
    for (int i = 16; i < 80; i++)
    {
      uint t = this.words[i - 3] ^ this.words[i - 8] ^ this.words[i - 14] ^ this.words[i - 16];
      this.words[i] = (t << 1) | (t >> 31);
    }
    uint a = this.h0;
    uint b = this.h1;
    uint c = this.h2;
    uint d = this.h3;
    uint e = this.h4;
    int f = 0;
    // 80 rounds in four groups of 20; each loop body unrolls five rounds and rotates the roles of
    // a to e instead of shifting values, and f runs from 0 to 79.
    for (int j = 0; j < (20 / 5); j++)
    {
      e += ((a << 5) | (a >> 27)) + Choose(b, c, d) + this.words[f++] + 0x5A827999; b = (b << 30) | (b >> 2);
      d += ((e << 5) | (e >> 27)) + Choose(a, b, c) + this.words[f++] + 0x5A827999; a = (a << 30) | (a >> 2);
      c += ((d << 5) | (d >> 27)) + Choose(e, a, b) + this.words[f++] + 0x5A827999; e = (e << 30) | (e >> 2);
      b += ((c << 5) | (c >> 27)) + Choose(d, e, a) + this.words[f++] + 0x5A827999; d = (d << 30) | (d >> 2);
      a += ((b << 5) | (b >> 27)) + Choose(c, d, e) + this.words[f++] + 0x5A827999; c = (c << 30) | (c >> 2);
    }
    for (int j = 0; j < (20 / 5); j++)
    {
      e += ((a << 5) | (a >> 27)) + Parity(b, c, d) + this.words[f++] + 0x6ED9EBA1; b = (b << 30) | (b >> 2);
      d += ((e << 5) | (e >> 27)) + Parity(a, b, c) + this.words[f++] + 0x6ED9EBA1; a = (a << 30) | (a >> 2);
      c += ((d << 5) | (d >> 27)) + Parity(e, a, b) + this.words[f++] + 0x6ED9EBA1; e = (e << 30) | (e >> 2);
      b += ((c << 5) | (c >> 27)) + Parity(d, e, a) + this.words[f++] + 0x6ED9EBA1; d = (d << 30) | (d >> 2);
      a += ((b << 5) | (b >> 27)) + Parity(c, d, e) + this.words[f++] + 0x6ED9EBA1; c = (c << 30) | (c >> 2);
    }
    for (int j = 0; j < (20 / 5); j++)
    {
      e += ((a << 5) | (a >> 27)) + Majority(b, c, d) + this.words[f++] + 0x8F1BBCDC; b = (b << 30) | (b >> 2);
      d += ((e << 5) | (e >> 27)) + Majority(a, b, c) + this.words[f++] + 0x8F1BBCDC; a = (a << 30) | (a >> 2);
      c += ((d << 5) | (d >> 27)) + Majority(e, a, b) + this.words[f++] + 0x8F1BBCDC; e = (e << 30) | (e >> 2);
      b += ((c << 5) | (c >> 27)) + Majority(d, e, a) + this.words[f++] + 0x8F1BBCDC; d = (d << 30) | (d >> 2);
      a += ((b << 5) | (b >> 27)) + Majority(c, d, e) + this.words[f++] + 0x8F1BBCDC; c = (c << 30) | (c >> 2);
    }
    for (int j = 0; j < (20 / 5); j++)
    {
      e += ((a << 5) | (a >> 27)) + Parity(b, c, d) + this.words[f++] + 0xCA62C1D6; b = (b << 30) | (b >> 2);
      d += ((e << 5) | (e >> 27)) + Parity(a, b, c) + this.words[f++] + 0xCA62C1D6; a = (a << 30) | (a >> 2);
      c += ((d << 5) | (d >> 27)) + Parity(e, a, b) + this.words[f++] + 0xCA62C1D6; e = (e << 30) | (e >> 2);
      b += ((c << 5) | (c >> 27)) + Parity(d, e, a) + this.words[f++] + 0xCA62C1D6; d = (d << 30) | (d >> 2);
      a += ((b << 5) | (b >> 27)) + Parity(c, d, e) + this.words[f++] + 0xCA62C1D6; c = (c << 30) | (c >> 2);
    }
    this.h0 += a;
    this.h1 += b;
    this.h2 += c;
    this.h3 += d;
    this.h4 += e;
    this.wordCount = 0;
    // Only the 16 message words are cleared; 16 to 79 are recomputed from them on the next call.
    Array.Clear(this.words, 0, 16);
  }
  private static void WriteUInt32BigEndian(uint h, byte[] bytes, int offset)
  {
    bytes[offset] = (byte)(h >> 24);
    bytes[offset + 1] = (byte)(h >> 16);
    bytes[offset + 2] = (byte)(h >> 8);
    bytes[offset + 3] = (byte)(h);
  }
  private static uint ReadUInt32BigEndian(byte[] src, int offset)
  {
    // Each byte is promoted to int before shifting; the top byte may set the sign bit, and the
    // cast to uint keeps the bit pattern.
    uint result = (uint)((src[offset] << 24) | (src[offset + 1] << 16) | (src[offset + 2] << 8) | (src[offset + 3]));
    return result;
  }

  public Sha1Hasher Clone()
  {
    Sha1Hasher result = new Sha1Hasher(this);
    return result;
  }

  public void Assign(Sha1Hasher src)
  {
    this.CopyFrom(src);
  }
}

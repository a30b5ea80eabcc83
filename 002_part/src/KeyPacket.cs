/*
 * Holds a non-negative key id and exactly 32 key bytes, both checked in the constructor. WriteTo
 * serializes them as three fixed bytes, a 3-byte id and the raw key. The key array is kept and
 * returned by reference.
 */
using System;

internal sealed class KeyPacket : BoundedValue
{
	public KeyPacket(int keyId, byte[] keyData, bool flag) : base(flag)
	{
		if (keyData == null)
		{
			throw new ArgumentNullException(StringLookup.ayo(2044096126));
		}
		if (keyData.Length != 32)
		{
			throw new ArgumentOutOfRangeException(StringLookup.ayo(2044096075));
		}
		if (keyId < 0)
		{
			throw new ArgumentOutOfRangeException(StringLookup.ayo(2044096064));
		}
		this.keyId = keyId;
		this.keyData = keyData;
	}

	public int GetKeyId()
	{
		return this.keyId;
	}

	public byte[] GetKeyData()
	{
		return this.keyData;
	}

	public override int WriteTo(byte[] buffer, int offset)
	{
		buffer[offset++] = 230;
		buffer[offset++] = 0;
		buffer[offset++] = 2;
		// The id is written big-endian in three bytes, so 0x010203 becomes 01 02 03 and any bits
		// above 24 are dropped. The method writes 38 bytes in total and returns the offset just
		// past them.
		buffer[offset++] = (byte)(this.keyId >> 16);
		buffer[offset++] = (byte)(this.keyId >> 8);
		buffer[offset++] = (byte)this.keyId;
		Array.Copy(this.keyData, 0, buffer, offset, this.keyData.Length);
		offset += this.keyData.Length;
		return offset;
	}

	private int keyId;

	private byte[] keyData;
}

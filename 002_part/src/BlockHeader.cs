using System;

sealed class BlockHeader : BlockWriter
{
	int blockSize;

	public BlockHeader(int blockSize, bool writable)
		: base(writable)
	{
		// Valid sizes are 897 to 1024.
		if (blockSize < 897 || blockSize > 1024)
			throw new ArgumentOutOfRangeException("blockSize");

		this.blockSize = blockSize;
	}

	public int GetBlockSize()
	{
		return blockSize;
	}

	public override int WriteHeader(byte[] buffer, int offset)
	{
		buffer[offset++] = 133;
		buffer[offset++] = 0;
		buffer[offset++] = 20;
		// Big-endian: 1000 gives 3, then 232.
		buffer[offset++] = (byte)(blockSize >> 8);
		buffer[offset++] = (byte)blockSize;
		return offset;
	}
}

/// <summary>
/// Carries four bytes and writes them behind a leading 121, five bytes in all. Unlike
/// BoundedCommand, it reports an expected length of 1.
/// </summary>
internal sealed class FourBytePacket : TransferBuffer
{
	private byte first;

	private byte second;

	private byte third;

	private byte fourth;

	public FourBytePacket(byte reg, byte addr, byte value, byte status, bool reAssertResetValue)
		: base(reAssertResetValue)
	{
		first = reg;
		second = addr;
		third = value;
		fourth = status;
	}

	public byte FirstByte()
	{
		return first;
	}

	public byte SecondByte()
	{
		return second;
	}

	public byte ThirdByte()
	{
		return third;
	}

	public byte FourthByte()
	{
		return fourth;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override int GetExpectedLength()
	{
		return 1;
	}

	/// <summary>
	/// With offset 10, bytes 10 to 14 are filled and 15 is returned, so the array needs room for
	/// five bytes from offset.
	/// </summary>
	public override int WriteTo(byte[] buffer, int offset)
	{
		buffer[offset++] = 121;
		buffer[offset++] = first;
		buffer[offset++] = second;
		buffer[offset++] = third;
		buffer[offset++] = fourth;
		return offset;
	}
}

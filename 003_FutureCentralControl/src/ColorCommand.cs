/// <summary>
/// Carries two bytes and writes them as a five-byte frame.
/// </summary>
internal sealed class ColorCommand : BoundedCommand
{
	private byte first;

	private byte second;

	public ColorCommand(byte status, byte action, bool reAssertResetValue)
		: base(reAssertResetValue)
	{
		first = status;
		second = action;
	}

	public byte First()
	{
		return first;
	}

	public byte Second()
	{
		return second;
	}

	/// <summary>
	/// Emits 131, 201, first, second and 0, so five bytes must be free at offset; returns offset
	/// plus 5.
	/// </summary>
	public override int WriteTo(byte[] buffer, int offset)
	{
		buffer[offset++] = 131;
		buffer[offset++] = 201;
		buffer[offset++] = First();
		buffer[offset++] = Second();
		buffer[offset++] = 0;
		return offset;
	}
}

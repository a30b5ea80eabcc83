using System;

internal sealed class HeaderWriter : HeaderBase
{
	// Methods

	public override Int32 WriteHeader(Byte[] buffer, Int32 offset)
	{
		// Writes three fixed bytes. With offset 10 it fills 10 to 12 and returns 13.
		buffer[offset++] = 0x83;
		buffer[offset++] = 0x00;
		buffer[offset++] = 0x21;

		return offset;
	}
}

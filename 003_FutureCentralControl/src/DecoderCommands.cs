using System;

// The programming requests HomePanel queues. Their bytes stand in no part; they follow the
// 0x83 family of ColorCommand and CodeSegment (0x83, sub, p1, p2, p3, reply 3 bytes: ok, value,
// second byte) and, for the main track, the layout of RecordMessage.

/// <summary>
/// SX1 basic settings read: 0x83, 0xC8, 0, 0, 0 (ColorCommand writes them with 0xC9).
/// </summary>
internal sealed class ReadDecoderSettingsCommand : BoundedCommand
{
	public ReadDecoderSettingsCommand(bool isSynchronous) : base(isSynchronous) { }

	public override int WriteTo(byte[] buffer, int offset)
	{
		buffer[offset++] = 131;
		buffer[offset++] = 200;
		buffer[offset++] = 0;
		buffer[offset++] = 0;
		buffer[offset++] = 0;
		return offset;
	}
}

/// <summary>
/// SX1 extended options read: 0x83, 0xCE, 0x80, 0, 0 (CodeSegment writes them with 0xCF).
/// </summary>
internal sealed class ReadDecoderOptionsCommand : BoundedCommand
{
	public ReadDecoderOptionsCommand(bool isSynchronous) : base(isSynchronous) { }

	public override int WriteTo(byte[] buffer, int offset)
	{
		buffer[offset++] = 131;
		buffer[offset++] = 206;
		buffer[offset++] = 128;
		buffer[offset++] = 0;
		buffer[offset++] = 0;
		return offset;
	}
}

/// <summary>
/// Programming track read or write of a numbered value: 0x83, sub, number high, number low,
/// value (0 for a read).
/// </summary>
internal abstract class NumberedCommand : BoundedCommand
{
	private readonly byte sub;
	protected readonly int number;
	protected readonly byte value;

	protected NumberedCommand(byte sub, int number, byte value, bool isSynchronous) : base(isSynchronous)
	{
		this.sub = sub;
		this.number = number;
		this.value = value;
	}

	public override int WriteTo(byte[] buffer, int offset)
	{
		buffer[offset++] = 131;
		buffer[offset++] = sub;
		buffer[offset++] = (byte)(number >> 8);
		buffer[offset++] = (byte)number;
		buffer[offset++] = value;
		return offset;
	}
}

/// <summary>
/// DCC CV read, programming track (sub 0xD0).
/// </summary>
internal sealed class ReadDccCvCommand : NumberedCommand
{
	public ReadDccCvCommand(int cv, bool isSynchronous) : base(208, cv, 0, isSynchronous) { }
	public int GetCv() { return number; }
}

/// <summary>
/// DCC CV write, programming track (sub 0xD1).
/// </summary>
internal sealed class WriteDccCvCommand : NumberedCommand
{
	public WriteDccCvCommand(int cv, byte value, bool isSynchronous) : base(209, cv, value, isSynchronous) { }
	public int GetCv() { return number; }
	public byte GetValue() { return value; }
}

/// <summary>
/// SX2 parameter read (sub 0xD2).
/// </summary>
internal sealed class ReadSx2ParameterCommand : NumberedCommand
{
	public ReadSx2ParameterCommand(int parameter, bool isSynchronous) : base(210, parameter, 0, isSynchronous) { }
	public int GetParameter() { return number; }
}

/// <summary>
/// SX2 parameter write (sub 0xD3).
/// </summary>
internal sealed class WriteSx2ParameterCommand : NumberedCommand
{
	public WriteSx2ParameterCommand(int parameter, byte value, bool isSynchronous) : base(211, parameter, value, isSynchronous) { }
	public int GetParameter() { return number; }
	public byte GetValue() { return value; }
}

/// <summary>
/// Main track write: RecordMessage's layout for kind 4, 9 or 12 with the opcodes 0x75, 0x76,
/// 0x77 and the value in the last byte. The reply is the slot used (32 or more: failed).
/// </summary>
internal sealed class WriteMainTrackCommand : BoundedCommand
{
	private readonly byte kind;
	private readonly int address;
	private readonly int number;
	private readonly byte value;

	public WriteMainTrackCommand(byte kind, int address, int number, byte value, bool isSynchronous) : base(isSynchronous)
	{
		this.kind = kind;
		this.address = address;
		this.number = number;
		this.value = value;
	}

	public int GetNumber() { return number; }
	public byte GetValue() { return value; }

	public override int GetExpectedLength()
	{
		return 1;
	}

	public override int WriteTo(byte[] target, int offset)
	{
		switch (kind)
		{
			case 4:
				target[offset++] = 117;
				target[offset++] = (byte)(address / 100);
				target[offset++] = (byte)(address % 100);
				break;
			case 9:
				target[offset++] = 118;
				target[offset++] = 0;
				target[offset++] = (byte)address;
				break;
			case 12:
				target[offset++] = 119;
				target[offset++] = (byte)(address >> 8);
				target[offset++] = (byte)address;
				break;
			default:
				throw new NotSupportedException();
		}
		target[offset++] = (byte)(number / 100);
		target[offset++] = (byte)(number % 100);
		target[offset++] = value;
		return offset;
	}
}

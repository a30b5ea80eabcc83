// The request result (Packet) and the device requests the panels build. Only ProbePacket,
// ConfigMessage (in ObveZa_Programmer_Tweaks_Aldania.cs) and SettingsCommand (001 GzipHeader) have
// bytes in the first commit; the other command bytes are defined here, once, and the stand-in
// device (stubs/hid_device.py) follows them. A frame is [0x80|n, seq, command, arguments.., xor at n];
// a reply is [0x40|n, seq, 0, value, second value.., xor at n], so n is 3 (done), 4 (one value) or 5.

global using ConfigBase = global::AsyncResultBase;
global using SettingsCommand = global::GzipHeader;

/// <summary>
/// A request and what its reply carried: the status (the reply's length index: 4 = one value,
/// 5 = two values) and up to two values.
/// </summary>
internal sealed class Packet
{
	private readonly AsyncResultBase payload;
	private byte status;
	private byte value;
	private byte secondValue;

	public Packet(AsyncResultBase payload)
	{
		if (payload == null)
			throw new System.ArgumentNullException("payload");
		this.payload = payload;
	}

	public AsyncResultBase GetPayload()
	{
		return payload;
	}

	public byte GetStatus()
	{
		return status;
	}

	public byte GetValue()
	{
		return value;
	}

	public byte GetSecondValue()
	{
		return secondValue;
	}

	/// <summary>
	/// Takes the reply of the payload, if one came.
	/// </summary>
	public bool ReadResult()
	{
		byte[] reply = payload.GetResult();
		if (reply == null)
			return false;
		status = (byte)(reply[0] & 63);
		if (status >= 4)
			value = reply[3];
		if (status >= 5)
			secondValue = reply[4];
		return true;
	}
}

/// <summary>
/// A request of one command byte and big-endian arguments.
/// </summary>
internal abstract class CommandRequest : AsyncResultBase
{
	private readonly byte command;

	protected CommandRequest(byte command, bool noReply) : base(noReply)
	{
		this.command = command;
	}

	protected abstract byte[] Arguments();

	public override int WriteHeader(byte[] buffer, int offset)
	{
		byte[] arguments = Arguments();
		buffer[offset++] = (byte)(128 | (3 + arguments.Length));
		buffer[offset++] = 0;
		buffer[offset++] = command;
		arguments.CopyTo(buffer, offset);
		return offset + arguments.Length;
	}

	protected static byte[] Bytes(params int[] values)
	{
		byte[] result = new byte[values.Length];
		for (int i = 0; i < values.Length; i++)
			result[i] = (byte)values[i];
		return result;
	}
}

/// <summary>
/// Command bytes, shared with the stand-in device.
/// </summary>
internal static class Command
{
	public const byte ReadCv = 0x10, WriteCv = 0x11, ReadSusiCv = 0x12, WriteSusiCv = 0x13,
		ReadCvOnMain = 0x14, WriteCvOnMain = 0x15, ReadSx1Basic = 0x16, WriteSx1Basic = 0x17,
		ReadSx1Extended = 0x18, WriteSx1Extended = 0x19, ReadSx2Parameter = 0x1A, WriteSx2Parameter = 0x1B,
		ReadAddress = 0x1C, ReadFeedback = 0x1D, Probe = 0x21, Drive = 0x22, DebugMode = 0x23,
		ReadRegisters = 0x24, ReadState = 0x25, Output = 0x26, ReadVersion = 0x27;
}

/// <summary>DCC CV read on the programming track.</summary>
internal sealed class ChannelFrame : CommandRequest
{
	private readonly int number;
	public ChannelFrame(int number, bool noReply) : base(Command.ReadCv, noReply) { this.number = number; }
	public int GetNumber() { return number; }
	protected override byte[] Arguments() { return Bytes(number >> 8, number); }
}

/// <summary>DCC CV write on the programming track.</summary>
internal sealed class ChannelValueFrame : CommandRequest
{
	private readonly int number;
	private readonly byte value;
	public ChannelValueFrame(int number, byte value, bool noReply) : base(Command.WriteCv, noReply) { this.number = number; this.value = value; }
	public int GetNumber() { return number; }
	public byte GetValue() { return value; }
	protected override byte[] Arguments() { return Bytes(number >> 8, number, value); }
}

/// <summary>SUSI CV read (897..1024).</summary>
internal sealed class Address : CommandRequest
{
	private readonly int number;
	public Address(int number, bool noReply) : base(Command.ReadSusiCv, noReply) { this.number = number; }
	public int GetNumber() { return number; }
	protected override byte[] Arguments() { return Bytes(number >> 8, number); }
}

/// <summary>CV read on the main track from the decoder of format and address.</summary>
internal sealed class AddressCommand : CommandRequest
{
	private readonly byte format;
	private readonly int address;
	private readonly int number;
	public AddressCommand(byte format, int address, int number, bool noReply) : base(Command.ReadCvOnMain, noReply) { this.format = format; this.address = address; this.number = number; }
	public int GetNumber() { return number; }
	protected override byte[] Arguments() { return Bytes(format, address >> 8, address, number >> 8, number); }
}

/// <summary>CV write on the main track to the decoder of format and address.</summary>
internal sealed class ExtendedSendCommand : CommandRequest
{
	private readonly byte format;
	private readonly int address;
	private readonly int number;
	private readonly byte value;
	public ExtendedSendCommand(byte format, int address, int number, byte value, bool noReply) : base(Command.WriteCvOnMain, noReply) { this.format = format; this.address = address; this.number = number; this.value = value; }
	public int GetNumber() { return number; }
	public byte GetValue() { return value; }
	protected override byte[] Arguments() { return Bytes(format, address >> 8, address, number >> 8, number, value); }
}

/// <summary>SX1 basic settings read: value = address and bit 7, second value = three fields.</summary>
internal sealed class StatusRequestFrame : CommandRequest
{
	public StatusRequestFrame(bool noReply) : base(Command.ReadSx1Basic, noReply) { }
	protected override byte[] Arguments() { return Bytes(); }
}

/// <summary>SX1 basic settings write.</summary>
internal sealed class ExtendedCommand : CommandRequest
{
	private readonly byte first;
	private readonly byte second;
	public ExtendedCommand(byte first, byte second, bool noReply) : base(Command.WriteSx1Basic, noReply) { this.first = first; this.second = second; }
	protected override byte[] Arguments() { return Bytes(first, second); }
}

/// <summary>SX1 extended settings read: second value holds them.</summary>
internal sealed class ExternalHeaderWriter : CommandRequest
{
	public ExternalHeaderWriter(bool noReply) : base(Command.ReadSx1Extended, noReply) { }
	protected override byte[] Arguments() { return Bytes(); }
}

/// <summary>SX1 extended settings write.</summary>
internal sealed class SingleByteMessage : CommandRequest
{
	private readonly byte value;
	public SingleByteMessage(byte value, bool noReply) : base(Command.WriteSx1Extended, noReply) { this.value = value; }
	protected override byte[] Arguments() { return Bytes(value); }
}

/// <summary>SX2 parameter read.</summary>
internal sealed class SizedHeaderWriter : CommandRequest
{
	private readonly int size;
	public SizedHeaderWriter(int size, bool noReply) : base(Command.ReadSx2Parameter, noReply) { this.size = size; }
	public int GetSize() { return size; }
	protected override byte[] Arguments() { return Bytes(size >> 8, size); }
}

/// <summary>SX2 parameter write.</summary>
internal sealed class ValueFrame : CommandRequest
{
	private readonly int number;
	private readonly byte value;
	public ValueFrame(int number, byte value, bool noReply) : base(Command.WriteSx2Parameter, noReply) { this.number = number; this.value = value; }
	public int GetNumber() { return number; }
	public byte GetValue() { return value; }
	protected override byte[] Arguments() { return Bytes(number >> 8, number, value); }
}

/// <summary>Reads the loco address: a 16-bit reply.</summary>
internal sealed class TextHeaderWriter : CommandRequest
{
	public TextHeaderWriter(bool noReply) : base(Command.ReadAddress, noReply) { }
	protected override byte[] Arguments() { return Bytes(); }
}

/// <summary>Feedback reading 2 (16-bit).</summary>
internal sealed class ReadStatusCommand : CommandRequest
{
	public ReadStatusCommand(bool noReply) : base(Command.ReadFeedback, noReply) { }
	protected override byte[] Arguments() { return Bytes(2); }
}

/// <summary>Feedback reading 1.</summary>
internal sealed class QueryValueCommand : CommandRequest
{
	public QueryValueCommand(bool noReply) : base(Command.ReadFeedback, noReply) { }
	protected override byte[] Arguments() { return Bytes(1); }
}

/// <summary>Feedback reading 3.</summary>
internal sealed class QuerySecondCommand : CommandRequest
{
	public QuerySecondCommand(bool noReply) : base(Command.ReadFeedback, noReply) { }
	protected override byte[] Arguments() { return Bytes(3); }
}

/// <summary>Feedback reading 4.</summary>
internal sealed class QueryThirdCommand : CommandRequest
{
	public QueryThirdCommand(bool noReply) : base(Command.ReadFeedback, noReply) { }
	protected override byte[] Arguments() { return Bytes(4); }
}

internal sealed class DebugModeMessage : CommandRequest
{
	public DebugModeMessage(bool noReply) : base(Command.DebugMode, noReply) { }
	protected override byte[] Arguments() { return Bytes(); }
}

internal sealed class RunMessage : CommandRequest
{
	public RunMessage(bool noReply) : base(Command.ReadRegisters, noReply) { }
	protected override byte[] Arguments() { return Bytes(); }
}

internal sealed class WriteHeaderCommand : CommandRequest
{
	public WriteHeaderCommand(bool noReply) : base(Command.ReadState, noReply) { }
	protected override byte[] Arguments() { return Bytes(); }
}

/// <summary>OutputPanel's drive telegram: seven register bytes.</summary>
internal sealed class ByteMessage : CommandRequest
{
	private readonly byte[] registers;
	public ByteMessage(byte r, byte r0l, byte r6l, byte reg2, byte reg3, byte reg1, byte reg4, bool noReply) : base(Command.Output, noReply) { registers = new byte[] { r, r0l, r6l, reg2, reg3, reg1, reg4 }; }
	protected override byte[] Arguments() { return registers; }
}

/// <summary>Reads the firmware version: reply [.., major, minor, build].</summary>
internal sealed class VersionRequest : CommandRequest
{
	public VersionRequest() : base(Command.ReadVersion, false) { }
	protected override byte[] Arguments() { return Bytes(); }
}

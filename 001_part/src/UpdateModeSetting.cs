/*
 * Encodes one UpdateMode choice as a three-byte message. The constructor rejects undefined modes,
 * and Serialize writes 131, then 0, then the mode's byte, and returns the offset just after it.
 */
using System;
using ObveZa.Sound;

internal sealed class UpdateModeSetting : ProtocolBase
{
	private UpdateMode mode;

	public UpdateModeSetting(UpdateMode mode, bool flag)
		: base(flag)
	{
		if (!Enum.IsDefined(typeof(UpdateMode), mode))
		{
			throw new ArgumentOutOfRangeException(StringTable.wy(126136932));
		}
		this.mode = mode;
	}

	public UpdateMode Mode()
	{
		return mode;
	}

	public override int Serialize(byte[] buffer, int offset)
	{
		buffer[offset++] = 131;
		buffer[offset++] = 0;
		switch (mode)
		{
		// The caller must leave three bytes free from offset. A defined mode with no case here
		// throws InvalidOperationException after two bytes have already been written.
		default:
			throw new InvalidOperationException();
		case UpdateMode.SPI2SUSI:
			buffer[offset++] = 65;
			break;
		case UpdateMode.SPI:
			buffer[offset++] = 66;
			break;
		case UpdateMode.SUSI:
			buffer[offset++] = 67;
			break;
		case UpdateMode.SoundUpdate:
			buffer[offset++] = 69;
			break;
		case UpdateMode.DecoderUpdate:
			buffer[offset++] = 70;
			break;
		case UpdateMode.SoundDecoderUpdate:
			buffer[offset++] = 71;
			break;
		case UpdateMode.ModuleUpdate:
			buffer[offset++] = 72;
			break;
		case UpdateMode.SoundProjectDecoder:
			buffer[offset++] = 73;
			break;
		}
		return offset;
	}
}

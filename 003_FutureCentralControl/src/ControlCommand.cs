/*
 * A three-byte transfer command of mode, channel and value that is checked when constructed and
 * written in that order. It reports an expected length of 1.
 */
using System;

internal sealed class ControlCommand : TransferBuffer
{
    byte mode;
    byte channel;
    byte value;

    public ControlCommand(byte mode, byte channel, byte value, bool response)
    : base(response)
    {
        // Mode must be 0 or 1.
        if (mode > 1)
        {
            throw new ArgumentOutOfRangeException(StringResolver.ResolveString(1991883417));
        }
        // Only the low seven bits of channel are checked. Values 0–111 and 127 pass, so 0xFF
        // passes as 127 while 0x70 (112) is rejected.
        if ((channel & 127) > 111 && (channel & 127) != 127)
        {
            throw new ArgumentOutOfRangeException(StringResolver.ResolveString(1991883438));
        }
        this.mode = mode;
        this.channel = channel;
        this.value = value;
    }

    public byte GetMode()
    {
        return mode;
    }

    public byte GetChannel()
    {
        return channel;
    }

    public byte GetValue()
    {
        return value;
    }

    public override int GetExpectedLength()
    {
        return 1;
    }

    public override int WriteTo(byte[] OutArray, int offset)
    {
        OutArray[offset++] = mode;
        OutArray[offset++] = channel;
        OutArray[offset++] = value;
        return offset;
    }
}

/*
 * Stores one byte and fills it from other values. Value(object) converts a boxed number, while
 * Assign uses the code that the other value returns from bcu() to pick a concrete source type and
 * reads that type's getter. Clone and Assign also pass whatever cjr() returns to bcu, so the
 * result matches its source in that state as well as in its byte.
 */
using System;

sealed class ByteOperand : ValueBase
{
    byte value;
    public byte GetByte()
    {
        return value;
    }
    public void SetByte(byte newValue)
    {
        value = newValue;
    }

    public override ValueBase Clone()
    {
        ByteOperand copy = new ByteOperand();
        copy.SetByte(value);
        copy.bcu(cjr());
        return copy;
    }
    public override object Value()
    {
        return GetByte();
    }

    public override void Value(object value)
    {
        // The types listed here are cast without range checks, and the integer ones keep only
        // their low eight bits in the default unchecked context (int 300 becomes 44, since 300 -
        // 256 = 44). Any other type, including a boxed byte, goes to Convert.ToByte, which throws
        // OverflowException when the value is out of range and returns 0 for null.
        if (value is short)
            SetByte((byte)(short)value);
        else if (value is int)
            SetByte((byte)(int)value);
        else if (value is long)
            SetByte((byte)(long)value);
        else if (value is ushort)
            SetByte((byte)(ushort)value);
        else if (value is uint)
            SetByte((byte)(uint)value);
        else if (value is ulong)
            SetByte((byte)(ulong)value);
        else if (value is float)
            SetByte((byte)(float)value);
        else if (value is double)
            SetByte((byte)(double)value);
        else
            SetByte(Convert.ToByte(value));
    }
    public override ValueBase Assign(ValueBase other)
    {
        // The cjr() state is copied before the type switch, so it has already been overwritten
        // when an unsupported code makes the method throw.
        this.bcu(other.cjr());
        // The code must match the runtime type of other, because each case casts it directly.
        switch (other.bcu())
        {
            case 15:
                SetByte(Convert.ToByte(((ByteValue)other).qz()));
                break;
            case 12:
                SetByte(((ByteOperand)other).GetByte());
                break;
            case 26:
                SetByte((byte)((Int16ValueNode)other).GetShort());
                break;
            case 1:
                SetByte((byte)((ShortValue)other).sc());
                break;
            case 13:
                SetByte((byte)((SByteValue)other).azk());
                break;
            case 17:
                SetByte((byte)((SbyteValueHolder)other).GetCode());
                break;
            case 19:
                SetByte(Convert.ToByte(((BoolValue)other).zd()));
                break;
            case 8:
                SetByte((byte)((ULongValue)other).bkb());
                break;
            case 22:
                SetByte((byte)((FloatValue)other).Amount);
                break;
            case 0:
                SetByte((byte)((IntPtrValue)other).cdn().ToInt32());
                break;
            case 20:
                SetByte((byte)((UIntPtrValue)other).afv().ToUInt32());
                break;
            case 16:
                SetByte((byte)((UShortValue)other).nq());
                break;
            case 3:
                SetByte((byte)((UIntValue)other).Index);
                break;
            case 14:
                SetByte((byte)((IntValue)other).agi());
                break;
            case 7:
                SetByte(Convert.ToByte(((CharValue)other).rr()));
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
        return this;
    }
}

/*
 * Stores a short and fills it from boxed objects or other value nodes. Value(object) unboxes a few
 * known numeric types before narrowing. CopyFrom switches on the number other.bcu() returns and
 * casts the source to its matching class. Clone builds a fresh node with the same short.
 */
using System;

internal sealed class Int16ValueNode : ValueBase
{
    private short _short;

    public short GetShort()
    {
        return _short;
    }

    public void SetShort(short value)
    {
        _short = value;
    }

    public override object Value()
    {
        return GetShort();
    }

    public override void Value(object value)
    {
        // A boxed value must be unboxed to its exact type before it can be cast, so each common
        // type gets its own branch. The casts then narrow without checks, so an int of 70000
        // becomes 4464 (70000 - 65536).
        if (value is int)
        {
            SetShort((short)(int)value);
            return;
        }
        if (value is long)
        {
            SetShort((short)(long)value);
            return;
        }
        if (value is ushort)
        {
            SetShort((short)(ushort)value);
            return;
        }
        if (value is uint)
        {
            SetShort((short)(uint)value);
            return;
        }
        if (value is ulong)
        {
            SetShort((short)(ulong)value);
            return;
        }
        if (value is float)
        {
            // Float to short truncates toward zero, so 3.9f gives 3.
            SetShort((short)(float)value);
            return;
        }
        if (value is double)
        {
            SetShort((short)(double)value);
            return;
        }
        // Other types, such as short, byte, decimal or string, go through Convert.ToInt16, which
        // throws OverflowException when the value doesn't fit instead of wrapping.
        SetShort(Convert.ToInt16(value));
    }

    public override ValueBase Clone()
    {
        Int16ValueNode copy = new Int16ValueNode();
        copy.SetShort(_short);
        copy.bcu(cjr());
        return copy;
    }

    public override ValueBase CopyFrom(ValueBase other)
    {
        // This runs before the switch, so it has already happened by the time the default case
        // throws.
        bcu(other.cjr());
        switch (other.bcu())
        {
            case 15:
                // The Convert cases check range and throw on overflow, unlike the plain casts in
                // the other cases.
                SetShort((short)Convert.ToByte(((ByteValue)other).qz()));
                break;
            case 12:
                SetShort((short)((ByteOperand)other).GetByte());
                break;
            case 17:
                SetShort((short)((SbyteValueHolder)other).GetCode());
                break;
            case 26:
                SetShort(((Int16ValueNode)other).GetShort());
                break;
            case 1:
                SetShort((short)((ShortValue)other).sc());
                break;
            case 13:
                SetShort((short)((SByteValue)other).azk());
                break;
            case 19:
                SetShort(Convert.ToInt16(((BoolValue)other).zd()));
                break;
            case 16:
                SetShort((short)((UShortValue)other).nq());
                break;
            case 3:
                SetShort((short)((UIntValue)other).Index());
                break;
            case 14:
                SetShort((short)((IntValue)other).agi());
                break;
            case 8:
                SetShort((short)((ULongValue)other).bkb());
                break;
            case 22:
                SetShort((short)((FloatValue)other).Amount());
                break;
            case 0:
                SetShort((short)(int)(IntPtr)((IntPtrValue)other).cdn());
                break;
            case 7:
                SetShort(Convert.ToInt16(((CharValue)other).rr()));
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
        return this;
    }
}

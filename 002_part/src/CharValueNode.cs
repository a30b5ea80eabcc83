/*
 * Stores a single char and fills it from other value nodes. CopyFrom switches on the number
 * other.bcu() returns, casts the source to the matching class and narrows its stored value to
 * char. Clone makes a fresh node with the same char.
 */
using System;

internal sealed class CharValueNode : ValueBase
{
    private char _char;

    public char GetChar()
    {
        return _char;
    }

    public void SetChar(char value)
    {
        _char = value;
    }

    public override object Value()
    {
        return GetChar();
    }

    public override void Value(object value)
    {
        // Convert.ToChar throws on out-of-range numbers and on types it can't convert instead of
        // wrapping.
        SetChar(Convert.ToChar(value));
    }

    public override ValueBase CopyFrom(ValueBase other)
    {
        // This runs before the switch, so other.cjr() has already been passed to bcu by the time
        // the default case throws.
        bcu(other.cjr());
        switch (other.bcu())
        {
            case 15:
                SetChar(Convert.ToChar(((ByteValue)other).qz()));
                break;
            case 1:
                // The plain casts wrap rather than throw: a 32-bit value of 65601 becomes 65, the
                // char 'A'.
                SetChar((char)((ShortValue)other).sc());
                break;
            case 13:
                SetChar((char)((SByteValue)other).azk());
                break;
            case 26:
                SetChar((char)((Int16ValueNode)other).GetShort());
                break;
            case 3:
                SetChar((char)((UIntValue)other).Index());
                break;
            case 14:
                SetChar((char)((IntValue)other).agi());
                break;
            case 16:
                SetChar((char)((UShortValue)other).nq());
                break;
            case 0:
                SetChar((char)(int)(IntPtr)((IntPtrValue)other).cdn());
                break;
            case 20:
                SetChar((char)(uint)(UIntPtr)((UIntPtrValue)other).afv());
                break;
            case 7:
                SetChar(Convert.ToChar(((CharValue)other).rr()));
                break;
            case 17:
                SetChar((char)((SbyteValueHolder)other).GetCode());
                break;
            case 12:
                SetChar((char)((ByteOperand)other).GetByte());
                break;
            case 6:
                SetChar(((CharValueNode)other).GetChar());
                break;
            case 19:
                SetChar(Convert.ToChar(((BoolValue)other).zd()));
                break;
            default:
                // Any number not listed above throws, so a source without a case here can't be
                // copied into a char.
                throw new ArgumentOutOfRangeException();
        }
        return this;
    }

    public override ValueBase Clone()
    {
        CharValueNode copy = new CharValueNode();
        copy.SetChar(_char);
        copy.bcu(cjr());
        return copy;
    }
}

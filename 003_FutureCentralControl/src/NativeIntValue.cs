/*
 * Stores an unsigned native-size integer as a Variant and converts from the source's kind, chosen
 * by the tag from source.bmq(). Numeric sources are widened or truncated to ulong and then turned
 * into a UIntPtr. A tag with no case throws ArgumentOutOfRangeException.
 */
using System;

internal sealed class NativeIntValue : Variant
{
    private UIntPtr nativeValue;

    public UIntPtr GetValue()
    {
        return nativeValue;
    }

    public void SetValue(UIntPtr newValue)
    {
        nativeValue = newValue;
    }

    public override Variant Clone()
    {
        var clone = new NativeIntValue();
        clone.SetValue(nativeValue);
        clone.bmq(chs());
        return clone;
    }

    public override object Value
    {
        get { return GetValue(); }
        set { SetValue((UIntPtr)value); }
    }

    public override Variant AssignFrom(Variant source)
    {
        // This is applied before the switch, so it stays changed even if the tag turns out to be
        // unsupported.
        bmq(source.chs());
        switch (source.bmq())
        {
            case 14:
                SetValue(((NativeIntValue)source).GetValue());
                break;
            case 23:
                // Reinterprets the 64-bit value as unsigned, keeping all of its bits.
                SetValue((UIntPtr)(ulong)((Int64Variant)source).bnd());
                break;
            case 15:
                SetValue((UIntPtr)(ulong)((IntValue)source).GetValue());
                break;
            case 9:
                // A float goes through uint, so the fractional part is dropped: 7.9f becomes 7.
                SetValue((UIntPtr)(uint)((SingleVariant)source).bit());
                break;
            case 21:
                // A double truncates toward zero on its way to ulong, so 300.75 becomes 300.
                SetValue((UIntPtr)(ulong)((DoubleVariant)source).bnj());
                break;
            case 26:
                SetValue((UIntPtr)(ulong)((UInt32Variant)source).bul());
                break;
            case 17:
                SetValue((UIntPtr)((UInt64Variant)source).km());
                break;
            case 7:
                // An explicit decimal-to-ulong conversion throws OverflowException for negative
                // values or for values beyond the range of ulong.
                SetValue((UIntPtr)(ulong)((DecimalVariant)source).bxq());
                break;
            case 24:
                SetValue((UIntPtr)(ulong)((BooleanVariant)source).bhh());
                break;
            case 10:
                SetValue(new UIntPtr(Convert.ToUInt64((object)((ByteArrayVariant)source).buf())));
                break;
            case 11:
                SetValue((UIntPtr)(ulong)((ByteVariant)source).yv());
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }

        return this;
    }
}

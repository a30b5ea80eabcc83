/*
 * Wraps a single bool as a Variant, exposing it through typed accessors, the untyped Value
 * property and Clone. AssignFrom picks a conversion from the integer tag that source.bmq()
 * returns. A source kind with no case raises ArgumentOutOfRangeException.
 */
using System;

internal sealed class BoolValue : Variant
{
    private bool boolValue;

    public bool GetValue()
    {
        return boolValue;
    }

    public void SetValue(bool newValue)
    {
        boolValue = newValue;
    }

    public override object Value
    {
        get { return GetValue(); }
        // Convert.ToBoolean accepts booleans, numbers and the strings "True" and "False". For
        // numbers, any nonzero value gives true.
        set { SetValue(Convert.ToBoolean(value)); }
    }

    public override Variant AssignFrom(Variant source)
    {
        // This runs before the switch, so it has already taken effect when an unknown tag then
        // throws.
        bmq(source.chs());
        switch (source.bmq())
        {
            case 19:
                SetValue(((BoolValue)source).GetValue());
                break;
            case 15:
                // Numeric sources map zero to false and anything else to true. For example, 0
                // gives false, -3 gives true and 0.5 gives true.
                SetValue(Convert.ToBoolean(((IntValue)source).GetValue()));
                break;
            case 26:
                SetValue(Convert.ToBoolean(((UInt32Variant)source).bul()));
                break;
            case 20:
                SetValue(Convert.ToBoolean(((Int32Variant)source).jv()));
                break;
            case 21:
                SetValue(Convert.ToBoolean(((DoubleVariant)source).bnj()));
                break;
            case 17:
                SetValue(Convert.ToBoolean(((UInt64Variant)source).km()));
                break;
            case 9:
                SetValue(Convert.ToBoolean(((SingleVariant)source).bit()));
                break;
            case 22:
                SetValue(Convert.ToBoolean((object)((IntPtrVariant)source).bnl()));
                break;
            case 14:
                SetValue(Convert.ToBoolean((object)((NativeIntValue)source).GetValue()));
                break;
            case 7:
                SetValue(Convert.ToBoolean(((DecimalVariant)source).bxq()));
                break;
            case 18:
                SetValue(Convert.ToBoolean(((SByteVariant)source).GetValue()));
                break;
            case 23:
                SetValue(Convert.ToBoolean(((Int64Variant)source).bnd()));
                break;
            case 10:
                SetValue(Convert.ToBoolean((object)((ByteArrayVariant)source).buf()));
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }

        return this;
    }

    public override Variant Clone()
    {
        var clone = new BoolValue();
        clone.SetValue(boolValue);
        // The clone also receives this instance's chs() result through bmq, just as AssignFrom
        // does for a source.
        clone.bmq(chs());
        return clone;
    }
}

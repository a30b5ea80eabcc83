/*
 * Wraps a single ushort as a CopyableNode and converts values of other kinds into it. SetRawValue
 * takes a boxed number, CopyFrom takes another node and casts it to the concrete type chosen by
 * its kind, and Clone makes a separate copy with the same value and kind.
 */
using System;

internal sealed class UInt16Value : CopyableNode {
    private ushort value;

    public ushort Value() => this.value;

    public void Value(ushort value) {
        this.value = value;
    }

    public override object GetRawValue() => Value();

    public override void SetRawValue(object value) {
        // A boxed value must be unboxed as its exact type before it is narrowed, so each type is
        // tested first. In an unchecked context these casts truncate, so an int of 70000 becomes
        // 4464 and -1 becomes 65535. The Convert.ToUInt16 fallback throws OverflowException when
        // the value is out of range.
        if (value is short)
            Value((ushort)(short)value);
        else if (value is int)
            Value((ushort)(int)value);
        else if (value is long)
            Value((ushort)(long)value);
        else if (value is uint)
            Value((ushort)(uint)value);
        else if (value is ulong)
            Value((ushort)(ulong)value);
        else if (value is float)
            Value((ushort)(float)value);
        else if (value is double)
            Value((ushort)(double)value);
        else
            Value(Convert.ToUInt16(value));
    }

    public override CopyableNode Clone() {
        var copy = new UInt16Value();
        copy.Value(this.value);
        copy.Kind(GetKind());
        return copy;
    }

    public override CopyableNode CopyFrom(CopyableNode value) {
        // The kind is copied before the switch, so when the default case throws, this node already
        // carries the source's kind but keeps its old value.
        this.Kind(value.GetKind());
        // Each case casts the source to one concrete type, and a source whose runtime type does
        // not match its kind throws InvalidCastException.
        switch (value.Kind()) {
            case AttributeValueType.Boolean:
                this.Value((ushort)Convert.ToByte(((BoolProperty)value).GetValue())); break;
            case AttributeValueType.NoteArray:
                this.Value((ushort)((EnumProperty)value).GetValue()); break;
            case AttributeValueType.IDentification:
                this.Value((ushort)((Int16Variant)value).GetShort()); break;
            case AttributeValueType.ThirtyTwoBitFloat:
                this.Value((ushort)((SingleProperty)value).GetValue()); break;
            case AttributeValueType.EightBitInteger:
                this.Value((ushort)((SByteValue)value).Value2()); break;
            case AttributeValueType.SixteenBitInteger:
                this.Value(((UInt16Value)value).Value()); break;
            case AttributeValueType.Text:
                this.Value((ushort)((SingleVariant)value).GetValue()); break;
            case AttributeValueType.SixtyFourBitFloat:
                this.Value((ushort)((DecimalProperty)value).GetValue()); break;
            case AttributeValueType.EightBitFloat:
                this.Value((ushort)((ByteProperty)value).GetValue()); break;
            case AttributeValueType.SixteenBitFloat:
                this.Value(Convert.ToUInt16(((DecimalVariant)value).GetValue())); break;
            case AttributeValueType.Binary:
                this.Value(Convert.ToUInt16(((BinaryValue)value).GetValue())); break;
            case AttributeValueType.IntPtr:
                this.Value((ushort)(int)((IntPtrVariant)value).GetValue()); break;
            case AttributeValueType.UIntPtr:
                this.Value((ushort)(uint)((NativeWordValue)value).GetValue()); break;
            case AttributeValueType.DateTime:
                this.Value((ushort)((BooleanVariant)value).GetValue()); break;
            case AttributeValueType.Enumeration:
                this.Value((ushort)((DoubleValue)value).Value2()); break;
            default:
                throw new ArgumentOutOfRangeException();
        }
        // Returning this lets callers chain the call.
        return this;
    }
}

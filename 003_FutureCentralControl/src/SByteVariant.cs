/*
 * Holds one sbyte value together with a status inherited from Variant. Plain CLR objects are
 * narrowed to sbyte in SetObjectValue, and other variants in AssignFrom, which picks a cast from
 * the source's type code. Clone copies both the value and the status.
 */
using System;
using System.Runtime.CompilerServices;


internal sealed class SByteVariant
	: Variant
{
	private sbyte _value;

	public sbyte GetValue()
	{
		sbyte result = this._value;
		return result;
	}

	public void SetValue(sbyte value)
	{
		this._value = value;
	}

	[SpecialName]
	public override object GetObjectValue()
	{
		return this.GetValue();
	}

	[SpecialName]
	public override void SetObjectValue(object value)
	{
		// Integer and floating sources are narrowed with a cast and not with Convert. In an
		// unchecked context an int 200 becomes -56, and a double 3.9 becomes 3.
		if (value is byte)
		{
			this.SetValue((sbyte)((byte)value));
			return;
		}
		if (value is short)
		{
			this.SetValue((sbyte)((short)value));
			return;
		}
		if (value is int)
		{
			this.SetValue((sbyte)((int)value));
			return;
		}
		if (value is long)
		{
			this.SetValue((sbyte)((long)value));
			return;
		}
		if (value is ushort)
		{
			this.SetValue((sbyte)((ushort)value));
			return;
		}
		if (value is uint)
		{
			this.SetValue((sbyte)((uint)value));
			return;
		}
		if (value is ulong)
		{
			this.SetValue((sbyte)((ulong)value));
			return;
		}
		if (value is float)
		{
			this.SetValue((sbyte)((float)value));
			return;
		}
		if (value is double)
		{
			this.SetValue((sbyte)((double)value));
			return;
		}
		// The sbyte type is not tested above, so it arrives here and passes through unchanged. Any
		// other type goes through Convert.ToSByte, which throws if the value is out of range.
		this.SetValue(Convert.ToSByte(value));
	}

	public override Variant Clone()
	{
		SByteVariant copy = new SByteVariant();
		copy.SetValue(this._value);
		copy.SetStatus(this.GetStatus());
		return copy;
	}

	public override Variant AssignFrom(Variant source)
	{
		// The status is copied before the type switch. Because of this, an unsupported type code
		// throws only after the status has already been taken over.
		this.SetStatus(source.GetStatus());
		switch (source.GetVariantType())
		{
		case 7:
			// Convert.ToSByte on a decimal rounds to the nearest value, so 2.5 gives 2, and it
			// throws on overflow. The Single case below truncates instead.
			this.SetValue(Convert.ToSByte(((DecimalVariant)source).GetValue()));
			break;
		case 9:
			this.SetValue((sbyte)((SingleVariant)source).GetValue());
			break;
		case 10:
			this.SetValue(Convert.ToSByte(((ByteArrayVariant)source).GetValue()));
			break;
		case 11:
			this.SetValue((sbyte)((ByteVariant)source).GetValue());
			break;
		case 15:
			this.SetValue((sbyte)((IntValue)source).GetValue());
			break;
		case 17:
			this.SetValue((sbyte)((UInt64Variant)source).GetValue());
			break;
		case 18:
			this.SetValue(((SByteVariant)source).GetValue());
			break;
		case 19:
			this.SetValue(Convert.ToSByte(((BoolValue)source).GetValue()));
			break;
		case 20:
			this.SetValue((sbyte)((Int32Variant)source).GetValue());
			break;
		case 21:
			this.SetValue((sbyte)((DoubleVariant)source).GetValue());
			break;
		case 22:
			// IntPtr is narrowed to int first and then to sbyte.
			this.SetValue((sbyte)(int)((IntPtrVariant)source).GetValue());
			break;
		case 23:
			this.SetValue((sbyte)((Int64Variant)source).GetValue());
			break;
		case 24:
			this.SetValue((sbyte)((BooleanVariant)source).GetValue());
			break;
		case 26:
			this.SetValue((sbyte)((UInt32Variant)source).GetValue());
			break;
		default:
			throw new ArgumentOutOfRangeException();
		}
		// Returns this, so calls can be chained.
		return this;
	}
}

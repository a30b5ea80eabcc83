/*
 * Holds an sbyte inside a CopyableNode and converts boxed numbers or other node kinds into it.
 * Clone copies the value and the dnl setting; Assign copies that setting first, then chooses a
 * conversion by the type code that a.dnl() returns.
 */
using System;

internal sealed class SByteValue : CopyableNode
{
	private sbyte value;

	public sbyte Value2()
	{
		return value;
	}

	public void Value(sbyte a)
	{
		value = a;
	}

	public override object Value()
	{
		return Value2();
	}

	public override void Value(object a)
	{
		// Outside a checked context, these casts keep only the low byte of an integer (int 200
		// becomes -56) and truncate fractions. Any other type goes through Convert.ToSByte, which
		// throws OverflowException when the value is out of range.
		if (a is byte)
		{
			Value((sbyte)(byte)a);
		}
		else if (a is short)
		{
			Value((sbyte)(short)a);
		}
		else if (a is int)
		{
			Value((sbyte)(int)a);
		}
		else if (a is long)
		{
			Value((sbyte)(long)a);
		}
		else if (a is ushort)
		{
			Value((sbyte)(ushort)a);
		}
		else if (a is uint)
		{
			Value((sbyte)(uint)a);
		}
		else if (a is ulong)
		{
			Value((sbyte)(ulong)a);
		}
		else if (a is float)
		{
			Value((sbyte)(float)a);
		}
		else if (a is double)
		{
			Value((sbyte)(double)a);
		}
		else
		{
			Value(Convert.ToSByte(a));
		}
	}

	public override CopyableNode Clone()
	{
		SByteValue clone = new SByteValue();
		clone.Value(value);
		clone.dnl(fgm());
		return clone;
	}

	public override CopyableNode Assign(CopyableNode a)
	{
		this.dnl(a.fgm());
		switch (a.dnl())
		{
		default:
			// Codes 19, 10 and 7 go through Convert.ToSByte and can throw on out-of-range values,
			// while the other codes use plain casts; an unlisted code throws after dnl has already
			// changed.
			throw new ArgumentOutOfRangeException();
		case 19:
			Value(Convert.ToSByte(((BoolProperty)a).GetValue()));
			break;
		case 18:
			Value(((SByteValue)a).Value2());
			break;
		case 10:
			Value(Convert.ToSByte(((DecimalVariant)a).ekt()));
			break;
		case 23:
			Value((sbyte)((EnumProperty)a).dor());
			break;
		case 20:
			Value((sbyte)((Int16Variant)a).GetShort());
			break;
		case 15:
			Value((sbyte)((SingleProperty)a).cmi());
			break;
		case 9:
			Value((sbyte)((UInt16Value)a).Value());
			break;
		case 21:
			Value((sbyte)((SingleVariant)a).duh());
			break;
		case 26:
			Value((sbyte)((DecimalProperty)a).ekz());
			break;
		case 17:
			Value((sbyte)((ByteProperty)a).sk());
			break;
		case 7:
			Value(Convert.ToSByte(((BinaryValue)a).ens()));
			break;
		case 22:
			Value((sbyte)((int)(IntPtr)((IntPtrVariant)a).duj()));
			break;
		case 24:
			Value((sbyte)((BooleanVariant)a).csl());
			break;
		case 11:
			Value((sbyte)((DoubleValue)a).Value2());
			break;
		}
		return this;
	}
}

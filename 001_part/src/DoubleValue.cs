/*
 * Holds a double inside a CopyableNode. Clone copies the value and the dnl setting, and Assign
 * converts into a double from other node kinds, chosen by the type code that a.dnl() returns.
 */
using System;

internal sealed class DoubleValue : CopyableNode
{
	private double value;

	public double Value2()
	{
		return value;
	}

	public void Value(double a)
	{
		value = a;
	}

	public override object Value()
	{
		return Value2();
	}

	public override void Value(object a)
	{
		Value(Convert.ToDouble(a));
	}

	public override CopyableNode Clone()
	{
		DoubleValue clone = new DoubleValue();
		clone.Value(value);
		clone.dnl(fgm());
		return clone;
	}

	public override CopyableNode Assign(CopyableNode a)
	{
		this.dnl(a.fgm());
		// Each code is paired with the node class it is cast to; an unlisted code throws
		// ArgumentOutOfRangeException after dnl has already been copied from a.
		switch (a.dnl())
		{
		default:
			throw new ArgumentOutOfRangeException();
		case 11:
			Value(((DoubleValue)a).Value2());
			break;
		case 24:
			Value(((BooleanVariant)a).csl());
			break;
		case 23:
			Value(((EnumProperty)a).dor());
			break;
		case 20:
			Value(((Int16Variant)a).GetShort());
			break;
		case 15:
			Value(((SingleProperty)a).cmi());
			break;
		case 26:
			Value(((DecimalProperty)a).ekz());
			break;
		case 18:
			Value(((SByteValue)a).Value2());
			break;
		case 9:
			Value(((UInt16Value)a).Value());
			break;
		case 21:
			Value(((SingleVariant)a).duh());
			break;
		case 17:
			Value(((ByteProperty)a).sk());
			break;
		case 7:
			Value(((BinaryValue)a).ens());
			break;
		}
		return this;
	}
}

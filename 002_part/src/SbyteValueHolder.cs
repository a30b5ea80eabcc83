/*
 * Stores one signed byte converted from boxed numbers or from other ValueBase kinds. Value(object)
 * casts each listed numeric type and passes anything else to Convert.ToSByte. CopyFrom picks its
 * conversion by the kind that other.bcu() reports.
 */
using System;

internal sealed class SbyteValueHolder : ValueBase
{
	public sbyte GetCode()
	{
		return this.code;
	}

	public void SetCode(sbyte value)
	{
		this.code = value;
	}

	public override object Value()
	{
		return this.GetCode();
	}

	public override void Value(object value)
	{
		// In an unchecked context, integer casts keep the low 8 bits, so int 200 becomes -56.
		// sbyte itself is not listed and reaches Convert.ToSByte below.
		if (value is byte)
		{
			this.SetCode((sbyte)((byte)value));
			return;
		}
		if (value is short)
		{
			this.SetCode((sbyte)((short)value));
			return;
		}
		if (value is int)
		{
			this.SetCode((sbyte)((int)value));
			return;
		}
		if (value is long)
		{
			this.SetCode((sbyte)((long)value));
			return;
		}
		if (value is ushort)
		{
			this.SetCode((sbyte)((ushort)value));
			return;
		}
		if (value is uint)
		{
			this.SetCode((sbyte)((uint)value));
			return;
		}
		if (value is ulong)
		{
			this.SetCode((sbyte)((ulong)value));
			return;
		}
		if (value is float)
		{
			this.SetCode((sbyte)((float)value));
			return;
		}
		if (value is double)
		{
			this.SetCode((sbyte)((double)value));
			return;
		}
		// Convert.ToSByte throws OverflowException for out-of-range values and returns 0 for null.
		this.SetCode(Convert.ToSByte(value));
	}

	public sealed override ValueBase Duplicate()
	{
		SbyteValueHolder copy = new SbyteValueHolder();
		copy.SetCode(this.code);
		copy.bcu(this.cjr());
		return copy;
	}

	public sealed override ValueBase CopyFrom(ValueBase other)
	{
		// cjr is copied before the kind check, so an unsupported kind still changes it before the
		// exception is thrown.
		this.bcu(other.cjr());
		switch (other.bcu())
		{
		// Byte and Char go through Convert.ToSByte and throw above 127, unlike the casting cases,
		// which wrap; Boolean gives 1 or 0.
		case cn.Byte: this.SetCode(Convert.ToSByte(((ByteValue)other).qz())); break;
		case cn.SByteHolder: this.SetCode(((SbyteValueHolder)other).GetCode()); break;
		case cn.Boolean: this.SetCode(Convert.ToSByte(((BoolValue)other).zd())); break;
		case cn.ByteOperand: this.SetCode((sbyte)((ByteOperand)other).GetByte()); break;
		case cn.Int16Node: this.SetCode((sbyte)((Int16ValueNode)other).GetShort()); break;
		case cn.Short: this.SetCode((sbyte)((ShortValue)other).sc()); break;
		case cn.UShort: this.SetCode((sbyte)((UShortValue)other).nq()); break;
		case cn.UInt: this.SetCode((sbyte)((UIntValue)other).Index); break;
		case cn.SByte: this.SetCode((sbyte)((SByteValue)other).azk()); break;
		case cn.Int: this.SetCode((sbyte)((IntValue)other).agi()); break;
		case cn.Char: this.SetCode(Convert.ToSByte(((CharValue)other).rr())); break;
		case cn.IntPtr: this.SetCode((sbyte)(int)((IntPtr)((IntPtrValue)other).cdn())); break;
		case cn.Float: this.SetCode((sbyte)((FloatValue)other).Amount); break;
		case cn.ULong: this.SetCode((sbyte)((ULongValue)other).bkb()); break;
		default: throw new ArgumentOutOfRangeException();
		}
		return this;
	}

	private sbyte code;
}

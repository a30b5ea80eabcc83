/// <summary>
/// Holds an int in the Variant family. Its Value setter converts any boxed object, and Assign
/// converts from another Variant by dispatching on that Variant's kind code. Clone copies the
/// number and the tag into a new instance.
/// </summary>
internal sealed class IntValue : Variant
{
	private int number;

	public IntValue()
	{
	}

	public IntValue(int value)
		: this()
	{
		number = value;
	}

	public int GetValue()
	{
		return number;
	}

	public void SetValue(int value)
	{
		number = value;
	}

	public override object Value
	{
		get
		{
			return GetValue();
		}
		set
		{
			// Each listed type is unboxed to its exact type before the cast, because a boxed long
			// or double cannot be unboxed straight to int. The casts truncate, so double 2.7
			// becomes 2, where Convert.ToInt32 would round it to 3.
			if (value is long)
			{
				SetValue((int)(long)value);
				return;
			}
			if (value is ushort)
			{
				SetValue((ushort)value);
				return;
			}
			if (value is uint)
			{
				SetValue((int)(uint)value);
				return;
			}
			if (value is ulong)
			{
				SetValue((int)(ulong)value);
				return;
			}
			if (value is float)
			{
				SetValue((int)(float)value);
				return;
			}
			if (value is double)
			{
				SetValue((int)(double)value);
				return;
			}
			// Any other input, such as int, short, byte, decimal or a numeric string, goes through
			// Convert.ToInt32, which throws when it cannot convert the input or the value is out
			// of range.
			SetValue(System.Convert.ToInt32(value));
		}
	}

	public override Variant Clone()
	{
		IntValue copy = new IntValue();
		copy.SetValue(number);
		copy.SetTag(GetTag());
		return copy;
	}

	public override Variant Assign(Variant newChildAndSetMyValues)
	{
		// The tag is taken from the source even when its kind is then rejected.
		SetTag(newChildAndSetMyValues.GetTag());
		switch (newChildAndSetMyValues.GetKind())
		{
		case 19:
			SetValue(System.Convert.ToByte(((BoolValue)newChildAndSetMyValues).GetValue()));
			break;
		case 23:
			SetValue((int)((Int64Variant)newChildAndSetMyValues).GetValue());
			break;
		case 20:
			SetValue((int)((Int32Variant)newChildAndSetMyValues).GetValue());
			break;
		case 15:
			SetValue(((IntValue)newChildAndSetMyValues).GetValue());
			break;
		case 18:
			SetValue((int)((SByteVariant)newChildAndSetMyValues).GetValue());
			break;
		case 9:
			SetValue((int)((SingleVariant)newChildAndSetMyValues).GetValue());
			break;
		case 26:
			SetValue(System.Convert.ToInt32(((UInt32Variant)newChildAndSetMyValues).GetValue()));
			break;
		case 10:
			SetValue(System.Convert.ToInt32(((ByteArrayVariant)newChildAndSetMyValues).GetValue()));
			break;
		case 7:
			SetValue(System.Convert.ToInt32(((DecimalVariant)newChildAndSetMyValues).GetValue()));
			break;
		case 22:
			SetValue((int)(System.IntPtr)((IntPtrVariant)newChildAndSetMyValues).GetValue());
			break;
		case 14:
			SetValue((int)(uint)((NativeIntValue)newChildAndSetMyValues).GetValue());
			break;
		case 24:
			SetValue((int)((BooleanVariant)newChildAndSetMyValues).GetValue());
			break;
		case 11:
			SetValue((int)((ByteVariant)newChildAndSetMyValues).GetValue());
			break;
		case 17:
			SetValue((int)((UInt64Variant)newChildAndSetMyValues).GetValue());
			break;
		case 21:
			SetValue((int)((DoubleVariant)newChildAndSetMyValues).GetValue());
			break;
		// Kinds without a case, and 8, 12, 13, 16 and 25, throw without changing the number.
		default:
		case 8:
		case 12:
		case 13:
		case 16:
		case 25:
			throw new System.ArgumentOutOfRangeException();
		}
		return this;
	}
}

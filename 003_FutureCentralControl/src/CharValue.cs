/// <summary>
/// Holds one char in the Variant family and fills it from another Variant by reading that source's
/// kind code and converting its value. Assign and Clone both carry the tag along with the
/// character.
/// </summary>
internal sealed class CharValue : Variant
{
	private char character;

	public char GetChar()
	{
		return character;
	}

	public void SetChar(char value)
	{
		character = value;
	}

	public override object Value
	{
		get
		{
			return GetChar();
		}
		set
		{
			// Convert.ToChar accepts an in-range number or a one-character string, so 65 stores
			// 'A'; values it cannot convert make it throw.
			SetChar(System.Convert.ToChar(value));
		}
	}

	public override Variant Assign(Variant newChildAndSetMyValues)
	{
		// The tag is copied before the switch, so a source of a rejected kind still overwrites
		// this tag before the exception is thrown.
		SetTag(newChildAndSetMyValues.GetTag());
		switch (newChildAndSetMyValues.GetKind())
		{
		case 19:
			SetChar(System.Convert.ToChar(((BoolValue)newChildAndSetMyValues).GetValue()));
			break;
		case 15:
			SetChar((char)((IntValue)newChildAndSetMyValues).GetValue());
			break;
		case 26:
			SetChar((char)((UInt32Variant)newChildAndSetMyValues).GetValue());
			break;
		case 20:
			SetChar((char)((Int32Variant)newChildAndSetMyValues).GetValue());
			break;
		case 21:
			SetChar((char)((DoubleVariant)newChildAndSetMyValues).GetValue());
			break;
		case 17:
			SetChar((char)((UInt64Variant)newChildAndSetMyValues).GetValue());
			break;
		case 9:
			SetChar((char)((SingleVariant)newChildAndSetMyValues).GetValue());
			break;
		case 22:
			SetChar((char)(int)((IntPtrVariant)newChildAndSetMyValues).GetValue());
			break;
		case 14:
			SetChar((char)(uint)((NativeIntValue)newChildAndSetMyValues).GetValue());
			break;
		case 7:
			SetChar((char)((DecimalVariant)newChildAndSetMyValues).GetValue());
			break;
		case 18:
			SetChar((char)((SByteVariant)newChildAndSetMyValues).GetValue());
			break;
		case 23:
			SetChar((char)((Int64Variant)newChildAndSetMyValues).GetValue());
			break;
		case 4:
			SetChar(((CharValue)newChildAndSetMyValues).GetChar());
			break;
		case 10:
			SetChar(System.Convert.ToChar(((ByteArrayVariant)newChildAndSetMyValues).GetValue()));
			break;
		// Any kind without its own case, including the ones listed here, throws and leaves the
		// character unchanged.
		default:
		case 5:
		case 6:
		case 8:
		case 11:
		case 12:
		case 13:
		case 16:
		case 24:
		case 25:
			throw new System.ArgumentOutOfRangeException();
		}
		return this;
	}

	public override Variant Clone()
	{
		CharValue copy = new CharValue();
		copy.SetChar(character);
		copy.SetTag(GetTag());
		return copy;
	}
}

/* VmRuntime: the obfuscator runtime's bases and small kinds that the value classes, KnownTags and
   SharedStreamHolder of this part use but that stand in no part: written from their subclasses and
   callers. */
using System;
using System.IO;

/// <summary>
/// One entry of KnownTags: a token and its operand kind.
/// </summary>
internal sealed class TypeTag
{
	public readonly int Token;
	public readonly int Kind;

	public TypeTag(int token, int kind)
	{
		Token = token;
		Kind = kind;
	}
}

/// <summary>
/// A lease on the virtual machine that runs the hidden method bodies. Its interpreter and byte
/// code stand in no part, so every entry point refuses.
/// </summary>
internal sealed class AssemblyMarker
{
	private readonly KnownTags tags;

	public AssemblyMarker(KnownTags tags)
	{
		this.tags = tags;
	}

	public object Invoke(Stream code, string key, object[] args) { throw Missing(code); }
	public object ezu(Stream code, string key, object[] args) { throw Missing(code); }
	public void yw(Stream code, string key, object[] args) { throw Missing(code); }

	private static Exception Missing(Stream code)
	{
		return new NotSupportedException(SharedStreamHolder.GetResourceText());
	}
}

internal static partial class SharedStreamHolder
{
	/// <summary>
	/// The byte code resource, under the name GetResourceText gives; null when it is not embedded.
	/// </summary>
	public static Stream GetStream()
	{
		return typeof(SharedStreamHolder).Assembly.GetManifestResourceStream(GetResourceText());
	}

	public static Stream def()
	{
		return GetStream();
	}
}

[AttributeUsage(AttributeTargets.All)]
internal sealed class fuAttribute : Attribute
{
}

/// <summary>
/// The kind codes the value classes switch on (see BoolProperty and UInt16Value).
/// </summary>
internal enum AttributeValueType
{
	Binary = 7,
	SixteenBitInteger = 9,
	SixteenBitFloat = 10,
	Enumeration = 11,
	UIntPtr = 14,
	ThirtyTwoBitFloat = 15,
	EightBitFloat = 17,
	EightBitInteger = 18,
	Boolean = 19,
	IDentification = 20,
	Text = 21,
	IntPtr = 22,
	NoteArray = 23,
	DateTime = 24,
	SixtyFourBitFloat = 26
}

/// <summary>
/// Base of the virtual machine's values: a kind code and a name, a copy and a clone. The
/// subclasses name the accessors differently, so each is virtual here.
/// </summary>
internal abstract class CopyableNode
{
	private int kind;
	private string name;

	public int GetKind() { return kind; }
	public int dnl() { return kind; }
	public int NodeKind() { return kind; }
	public AttributeValueType Kind() { return (AttributeValueType)kind; }
	public void Kind(int value) { kind = value; }
	protected void dnz(int value) { kind = value; }

	public string GetName() { return name; }
	public void SetName(string value) { name = value; }
	public string fgm() { return name; }
	public void dnl(string value) { name = value; }
	public string GetTag() { return name; }
	public void SetTag(string value) { name = value; }
	public string Id() { return name; }
	public void SetId(string value) { name = value; }

	public abstract CopyableNode Clone();
	public virtual CopyableNode CopyFrom(CopyableNode source) { throw new NotSupportedException(); }
	public virtual CopyableNode Assign(CopyableNode source) { return CopyFrom(source); }
	public virtual CopyableNode AssignFrom(CopyableNode source) { return CopyFrom(source); }

	public virtual object GetValue() { throw new InvalidOperationException(); }
	public virtual void SetValue(object value) { throw new InvalidOperationException(); }
	public virtual object GetBoxedValue() { return GetValue(); }
	public virtual void SetBoxedValue(object value) { SetValue(value); }
	public virtual object GetRawValue() { return GetValue(); }
	public virtual void SetRawValue(object value) { SetValue(value); }
	public virtual object Value() { return GetValue(); }
	public virtual void Value(object value) { SetValue(value); }
}

/// <summary>
/// A value of one fixed kind; the subclass sets the kind once through dnz.
/// </summary>
internal abstract class ValueCell : CopyableNode
{
	private object content;

	public override object GetValue() { return content; }
	public override void SetValue(object value) { content = value; }

	public override CopyableNode Clone()
	{
		ValueCell copy = (ValueCell)MemberwiseClone();
		return copy;
	}

	public override CopyableNode CopyFrom(CopyableNode source)
	{
		SetName(source.GetName());
		content = source.GetValue();
		return this;
	}
}

internal sealed class BinaryValue : ValueCell
{
	public BinaryValue() { dnz(7); }
	public object GetContent() { return GetValue(); }
	public object ens() { return GetValue(); }
}

internal sealed class DecimalVariant : ValueCell
{
	public DecimalVariant() { dnz(10); }
	public decimal ekt() { return Convert.ToDecimal(GetValue()); }
}

internal sealed class SingleProperty : ValueCell
{
	public SingleProperty() { dnz(15); }
	public float cmi() { return Convert.ToSingle(GetValue()); }
}

internal sealed class ByteProperty : ValueCell
{
	public ByteProperty() { dnz(17); }
	public byte sk() { return Convert.ToByte(GetValue()); }
}

internal sealed class SingleVariant : ValueCell
{
	public SingleVariant() { dnz(21); }
	public float duh() { return Convert.ToSingle(GetValue()); }
}

internal sealed class IntPtrVariant : ValueCell
{
	public IntPtrVariant() { dnz(22); }
	public IntPtr duj() { return (IntPtr)GetValue(); }
}

internal sealed class EnumProperty : ValueCell
{
	public EnumProperty() { dnz(23); }
	public int dor() { return Convert.ToInt32(GetValue()); }
}

internal sealed class BooleanVariant : ValueCell
{
	public BooleanVariant() { dnz(24); }
	public int csl() { return Convert.ToInt32(GetValue()); }
}

internal sealed class DecimalProperty : ValueCell
{
	public DecimalProperty() { dnz(26); }
	public double ekz() { return Convert.ToDouble(GetValue()); }
}

// The obfuscator VM's value bases (stand in no part), with the members this part's value classes use (004's Copyable, 001's CopyableNode/ObjectWrapper under other names).

/// <summary>
/// A value of the virtual machine: a tag that a copy carries over, a kind, a value.
/// </summary>
internal abstract class Variant
{
	private int tag;

	public int GetTag() { return tag; }
	public void SetTag(int value) { tag = value; }
	public int chs() { return tag; }
	public void bmq(int value) { tag = value; }
	public int GetSourceKind() { return tag; }
	public void SetKind(int value) { tag = value; }

	/// <summary>
	/// The kind of value (3 integer, 8 reference, 12 method, 1 array element); no class here names its own.
	/// </summary>
	public virtual int GetKind() { return 0; }
	public int bmq() { return GetKind(); }

	public abstract object Value { get; set; }

	public abstract Variant Clone();
	public virtual Variant CopyFrom(Variant source) { throw new System.NotSupportedException(); }
	public virtual Variant Assign(Variant source) { return CopyFrom(source); }
	public virtual Variant AssignFrom(Variant source) { return CopyFrom(source); }
}

/// <summary>
/// A reference to a storage place: Element reads and writes it, and the place's type is kept beside it.
/// </summary>
internal abstract class VariantReference : UnsupportedValue
{
	private System.Type flags;

	public System.Type GetFlags() { return flags; }
	public void SetFlags(System.Type value) { flags = value; }

	public abstract object Element { get; set; }

	public abstract bool Equals(VariantReference other);
}

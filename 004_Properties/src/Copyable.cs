// The obfuscator's virtual-machine value bases (stand in no part), with the members their
// subclasses CloneableValue, ItemWrapper and PropertyBase use.

/// <summary>
/// A value of the virtual machine: tag, value, copy.
/// </summary>
internal abstract class Copyable
{
	private int tag;

	public int GetTag()
	{
		return tag;
	}

	public void SetTag(int value)
	{
		tag = value;
	}

	/// <summary>
	/// The kind of value; 8 is a reference.
	/// </summary>
	public virtual int bms()
	{
		return 0;
	}

	public int cgb()
	{
		return GetTag();
	}

	public void bms(int value)
	{
		SetTag(value);
	}

	public abstract object Value { get; set; }

	public abstract Copyable Clone();

	public abstract Copyable CopyFrom(Copyable source);
}

/// <summary>
/// A reference value: it holds no value of its own and copies through MergeFrom.
/// </summary>
internal abstract class Attribute : Copyable
{
	public override int bms()
	{
		return 8;
	}

	public override object Value
	{
		get { throw new System.InvalidOperationException(); }
		set { throw new System.InvalidOperationException(); }
	}

	public override Copyable CopyFrom(Copyable source)
	{
		return MergeFrom(source);
	}

	public abstract Copyable MergeFrom(Copyable source);
}

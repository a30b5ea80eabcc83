/* EncodingBase: the request base of the USB link (PacketChannel) is 004's AsyncResultBase (linked);
   this adds only the two values BoundedValue overrides (the sequence byte a reply echoes and the
   timeout factor) and BlockHeader's base: written from PacketChannel, BoundedValue and BlockHeader. */
internal abstract class EncodingBase : AsyncResultBase
{
	/// <summary>
	/// The sequence byte the request went out with; -1 until it is sent.
	/// </summary>
	protected long afo = -1L;

	protected EncodingBase(bool noReply) : base(noReply)
	{
	}

	protected EncodingBase()
	{
	}

	/// <summary>
	/// The sequence byte the reply must echo.
	/// </summary>
	public virtual byte HeaderByte
	{
		get { return NextByte(); }
	}

	/// <summary>
	/// How many times the channel's timeout the reply may take.
	/// </summary>
	public virtual int Priority
	{
		get { return HeaderLength(); }
	}

	public new void SetStart(long value)
	{
		afo = value;
		base.SetStart(value);
	}
}

/// <summary>
/// A request that writes a block header (BlockHeader).
/// </summary>
internal abstract class BlockWriter : EncodingBase
{
	protected BlockWriter(bool noReply) : base(noReply)
	{
	}
}

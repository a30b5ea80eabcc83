/*
 * Seals HeaderByte as the low byte of afo, throwing while afo is negative, and seals Priority at a
 * fixed 100.
 */
using System;

internal abstract class BoundedValue : EncodingBase
{
	protected BoundedValue(bool noReply) : base(noReply)
	{
	}

	protected BoundedValue()
	{
	}

	public sealed override byte HeaderByte
	{
		get
		{
			if (this.afo < 0L)
			{
				throw new InvalidOperationException();
			}
			return (byte)this.afo;
		}
	}

	public sealed override int Priority
	{
		get
		{
			return 100;
		}
	}
}

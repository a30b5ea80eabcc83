/*
 * Holds one Copyable reference, which Clone and MergeFrom pass on as the same object rather than
 * copying it.
 */
using System;

internal sealed class ItemWrapper : Attribute
{
	private Copyable innerItem;
	public Copyable GetInnerItem()
	{
		return this.innerItem;
	}
	public void SetInnerItem(Copyable a)
	{
		this.innerItem = a;
	}
	/// <summary>
	/// Only a source whose bms() returns 8 is accepted, and any other throws
	/// ArgumentOutOfRangeException after bms(cgb()) has already run.
	/// </summary>
	public override Copyable MergeFrom(Copyable a)
	{
		this.bms(a.cgb());
		if (a.bms() == 8)
		{
			this.SetInnerItem(((ItemWrapper)a).GetInnerItem());
		}
		else
		{
			throw new System.ArgumentOutOfRangeException();
		}
		return this;
	}
	public override Copyable Clone()
	{
		ItemWrapper b = new ItemWrapper();
		b.SetInnerItem(this.GetInnerItem());
		b.bms(this.cgb());
		return b;
	}
}

/// <summary>
/// Wraps another Variant by reference. Assign accepts only a kind 8 source, and Clone copies the
/// reference, so copies share one inner Variant.
/// </summary>
internal sealed class ReferenceValue : UnsupportedValue
{
	private Variant inner;

	public Variant Inner()
	{
		return inner;
	}

	public void Inner(Variant value)
	{
		inner = value;
	}

	public override Variant Assign(Variant newChildAndSetMyValues)
	{
		SetTag(newChildAndSetMyValues.GetTag());
		if (newChildAndSetMyValues.GetKind() == 8)
		{
			Inner(((ReferenceValue)newChildAndSetMyValues).Inner());
		}
		else
		{
			// Other kinds throw after the tag has already been copied.
			throw new System.ArgumentOutOfRangeException();
		}
		return this;
	}

	public override Variant Clone()
	{
		ReferenceValue copy = new ReferenceValue();
		copy.Inner(Inner());
		copy.SetTag(GetTag());
		return copy;
	}
}

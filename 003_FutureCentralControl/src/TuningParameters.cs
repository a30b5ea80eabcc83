/// <summary>
/// Holds five integer settings, starting at 255, 12, 96, 10 and 4, and compares them by value.
/// Default hands out one shared instance, so setters called on it change it for every caller that
/// holds it.
/// </summary>
internal sealed class TuningParameters : System.IEquatable<TuningParameters>
{
	private int threshold = 255;

	private int depth = 12;

	private int offset = 96;

	private int step = 10;

	private int count = 4;

	public TuningParameters()
	{
	}

	private static readonly TuningParameters defaultInstance = new TuningParameters();

	public int GetThreshold()
	{
		return threshold;
	}

	public void SetThreshold(int value)
	{
		threshold = value;
	}

	public int GetDepth()
	{
		return depth;
	}

	public void SetDepth(int value)
	{
		depth = value;
	}

	public int GetOffset()
	{
		return offset;
	}

	public void SetOffset(int value)
	{
		offset = value;
	}

	public int GetStep()
	{
		return step;
	}

	public void SetStep(int value)
	{
		step = value;
	}

	public int GetCount()
	{
		return count;
	}

	public void SetCount(int value)
	{
		count = value;
	}

	public static TuningParameters Default()
	{
		return defaultInstance;
	}

	public override bool Equals(object obj)
	{
		return AreEqual(this, obj as TuningParameters);
	}

	public bool Equals(TuningParameters other)
	{
		return AreEqual(this, other);
	}

	public static bool AreEqual(TuningParameters a, TuningParameters b)
	{
		// The same reference, including both null, is equal, and exactly one null is not;
		// otherwise all five values must match.
		if ((object)a == (object)b)
		{
			return true;
		}
		if (a == null || b == null)
		{
			return false;
		}
		return a.GetThreshold() == b.GetThreshold() && a.GetDepth() == b.GetDepth() && a.GetOffset() == b.GetOffset() && a.GetStep() == b.GetStep() && a.GetCount() == b.GetCount();
	}

	public override int GetHashCode()
	{
		// The hash combines the fields in the same order that AreEqual compares them, so equal
		// instances hash alike. Changing a field after storing an instance in a hash-keyed
		// collection changes its hash.
		int hash = -8832819;
		hash = (hash + GetThreshold().GetHashCode()) * -1521134295;
		hash = (hash + GetDepth().GetHashCode()) * -1521134295;
		hash = (hash + GetOffset().GetHashCode()) * -1521134295;
		hash = (hash + GetStep().GetHashCode()) * -1521134295;
		return hash + GetCount().GetHashCode();
	}
}

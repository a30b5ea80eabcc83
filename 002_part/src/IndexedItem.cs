/// <summary>
/// Holds two integer indexes, with no range checks on either.
/// </summary>
sealed class IndexedItem : Item
{
	int primaryIndex;
	int secondaryIndex;

	public int GetPrimaryIndex()
	{
		return primaryIndex;
	}

	public void SetPrimaryIndex(int value)
	{
		primaryIndex = value;
	}

	public int GetSecondaryIndex()
	{
		return secondaryIndex;
	}

	public void SetSecondaryIndex(int value)
	{
		secondaryIndex = value;
	}

	public override byte nn()
	{
		return 3;
	}
}

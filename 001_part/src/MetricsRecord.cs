/* MetricsRecord: Holds two counts and four sizes. */

internal sealed class MetricsRecord
{
	/// <summary>
	/// Counts are signed and sizes unsigned. The setters store whatever they are given with no
	/// range check, so a negative count is kept as is.
	/// </summary>
	private int _firstCount;
	private int _secondCount;
	/// <summary>
	/// Each size stays 0, the uint default, until its setter is called.
	/// </summary>
	private uint _firstSize;
	private uint _secondSize;
	private uint _thirdSize;
	private uint _fourthSize;

	public int GetFirstCount()
	{
		return _firstCount;
	}

	public void SetFirstCount(int value)
	{
		_firstCount = value;
	}

	public int GetSecondCount()
	{
		return _secondCount;
	}

	public void SetSecondCount(int value)
	{
		_secondCount = value;
	}

	public uint GetFirstSize()
	{
		return _firstSize;
	}

	public void SetFirstSize(uint value)
	{
		_firstSize = value;
	}

	public uint GetSecondSize()
	{
		return _secondSize;
	}

	public void SetSecondSize(uint value)
	{
		_secondSize = value;
	}

	public uint GetThirdSize()
	{
		return _thirdSize;
	}

	public void SetThirdSize(uint value)
	{
		_thirdSize = value;
	}

	public uint GetFourthSize()
	{
		return _fourthSize;
	}

	public void SetFourthSize(uint value)
	{
		_fourthSize = value;
	}
}

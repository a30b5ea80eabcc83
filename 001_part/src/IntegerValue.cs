internal sealed class IntegerValue : ValueCell
{
	/// <summary>
	/// All behaviour comes from ValueCell. This only fixes the argument passed to dnz.
	/// </summary>
	public IntegerValue()
	{
		dnz(1);
	}
}

internal sealed class IntegerValue : TextCell
{
	/// <summary>
	/// All behaviour comes from TextCell. This only fixes the argument passed to dnz.
	/// </summary>
	public IntegerValue()
	{
		dnz(1);
	}
}

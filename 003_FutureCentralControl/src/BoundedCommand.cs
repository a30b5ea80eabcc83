/// <summary>
/// Fixes GetExpectedLength at 3 and GetVersion at 500 for derived commands, leaving WriteTo to each
/// subclass.
/// </summary>
internal abstract class BoundedCommand : TransferBuffer
{
	protected BoundedCommand(bool reAssertResetValue)
		: base(reAssertResetValue)
	{
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override int GetExpectedLength()
	{
		return 3;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override int GetVersion()
	{
		return 500;
	}
}

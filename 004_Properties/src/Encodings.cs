/// <summary>
/// Subclasses yield bytes one at a time, and NamedSource additionally stores a name string.
/// </summary>
internal abstract class ByteSource
{
	public abstract byte NextByte();
}

internal sealed partial class NamedSource : ByteSource
{
	private string name;
}

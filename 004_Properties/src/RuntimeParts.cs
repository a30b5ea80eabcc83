// The missing halves of two partial runtime classes (Encodings.cs, LoaderException.cs).

/// <summary>
/// Yields the characters of its name in turn, from the start again after the last; an empty
/// name yields 0.
/// </summary>
internal sealed partial class NamedSource
{
	private int position;

	public override byte NextByte()
	{
		if (string.IsNullOrEmpty(name))
			return 0;
		if (position >= name.Length)
			position = 0;
		return (byte)name[position++];
	}
}

internal sealed partial class LoaderException
{
	private LoaderException(string message) : base(message)
	{
	}
}

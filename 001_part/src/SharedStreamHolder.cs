/* SharedStreamHolder: Hands out markers that share one set of known tags. */
using System.Runtime.CompilerServices;

internal static partial class SharedStreamHolder
{
	private static KnownTags _tags;

	/// <summary>
	/// Locks the type so concurrent first calls create only one KnownTags, which every marker
	/// shares.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	public static AssemblyMarker AcquireLease()
	{
		if (_tags == null)
		{
			_tags = new KnownTags();
		}
		return new AssemblyMarker(_tags);
	}

	public static string GetResourceText()
	{
		return StringTable.Get(126138569);
	}
}

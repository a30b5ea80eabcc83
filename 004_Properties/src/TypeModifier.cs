/// <summary>
/// Represents one array, by-ref or pointer layer as Kind 0, 1 or 2, with Rank used only for arrays.
/// </summary>
internal struct TypeModifier
{
	public int Kind;
	public int Rank;
}

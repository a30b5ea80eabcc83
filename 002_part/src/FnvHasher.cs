/// <summary>
/// Returns a 32-bit FNV-1a hash over whole UTF-16 chars; null gives 0 and empty gives 2166136261.
/// </summary>
internal sealed class FnvHasher
{
    internal static uint ComputeHash(string text)
    {
        uint hash = 0;
        if (text != null)
        {
            hash = 2166136261u;
            for (int i = 0; i < text.Length; i++)
            {
                hash = unchecked((text[i] ^ hash) * 16777619u);
            }
        }
        return hash;
    }
}

// Stand-in for the obfuscator's hidden-string lookups, which stand in no part.
// Every entry answers the placeholder "s" + id: never the real text, and no decoder.
internal static class HiddenString
{
    internal static string Of(int id) { return "s" + id; }
}

internal static class StringTable
{
    internal static string wy(int id) { return HiddenString.Of(id); }
    internal static string Get(int id) { return HiddenString.Of(id); }
    internal static string GetString(int id) { return HiddenString.Of(id); }
}

internal static class StringResolver
{
    internal static string ResolveString(int id) { return HiddenString.Of(id); }
}

internal static class StringDecoder
{
    internal static string alo(int id) { return HiddenString.Of(id); }
}

internal static class StringLookup
{
    internal static string ayo(int id) { return HiddenString.Of(id); }
    internal static string GetString(int id) { return HiddenString.Of(id); }
}

internal static class y
{
    internal static string wy(int id) { return HiddenString.Of(id); }
}

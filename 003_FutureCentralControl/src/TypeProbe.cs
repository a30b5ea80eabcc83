/*
 * Checks once, in the static constructor, whether a type named by a resolved string can be loaded,
 * treating any exception as not available. IsAvailable returns that cached result.
 */
using System;

internal static class TypeProbe
{
    private static readonly bool available;

    static TypeProbe()
    {
        try
        {
            available = Type.GetType(StringResolver.ResolveString(1991871700)) != null;
        }
        catch
        {
            available = false;
        }
    }

    public static bool IsAvailable()
    {
        return available;
    }
}

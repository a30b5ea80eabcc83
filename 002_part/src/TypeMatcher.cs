/*
 * Decides whether two types have the same shape and scores how closely they agree. By-ref, pointer
 * and array wrappers must appear in both types at the same depth and are peeled off by recursion.
 * Generic types must share a definition, and each pair of matching type arguments adds its own
 * score.
 */
using System;

internal static class TypeMatcher
{
    public static bool MatchTypes(Type first, Type second, out int score)
    {
        score = 0;
        if (first == second)
        {
            // Identical types, including two nulls, score 1 without further checks.
            score = 1;
            return true;
        }
        if (first == null || second == null)
        {
            return false;
        }
        if (first.IsByRef)
        {
            if (!second.IsByRef)
            {
                return false;
            }
            return MatchTypes(first.GetElementType(), second.GetElementType(), out score);
        }
        if (second.IsByRef)
        {
            return false;
        }
        if (first.IsPointer)
        {
            if (!second.IsPointer)
            {
                return false;
            }
            return MatchTypes(first.GetElementType(), second.GetElementType(), out score);
        }
        if (second.IsPointer)
        {
            return false;
        }
        if (first.IsArray)
        {
            if (!second.IsArray)
            {
                return false;
            }
            if (first.GetArrayRank() != second.GetArrayRank())
            {
                return false;
            }
            return MatchTypes(first.GetElementType(), second.GetElementType(), out score);
        }
        if (second.IsArray)
        {
            return false;
        }
        if (first.IsGenericType != second.IsGenericType)
        {
            return false;
        }
        if (first.IsGenericType)
        {
            // An open definition such as List<> matches any List<T>. Its parameter T then fails
            // against the concrete argument, so List<> against List<int> scores 1.
            Type firstDefinition = first.IsGenericTypeDefinition ? first : first.GetGenericTypeDefinition();
            Type secondDefinition = second.IsGenericTypeDefinition ? second : second.GetGenericTypeDefinition();
            if (firstDefinition != secondDefinition)
            {
                return false;
            }
            Type[] firstArguments = first.GetGenericArguments();
            Type[] secondArguments = second.GetGenericArguments();
            if (firstArguments.Length != secondArguments.Length)
            {
                return false;
            }
            for (int i = 0; i < firstArguments.Length; i++)
            {
                int argumentScore;
                // An argument pair that doesn't match adds nothing but doesn't fail the match.
                // List<int> against List<string> returns true with score 1, while
                // Dictionary<string, int> against Dictionary<string, long> scores 2.
                if (MatchTypes(firstArguments[i], secondArguments[i], out argumentScore))
                {
                    score += argumentScore;
                }
            }
        }
        else if (first != second)
        {
            return false;
        }
        score += 1;
        return true;
    }
}

/* SafeStringComparer: Compares strings in natural (logical) order, treating null as empty. */
using System.Collections;
using System.Collections.Generic;

internal sealed class SafeStringComparer : IComparer<string>, IComparer
{
	/// <summary>
	/// Null sorts as an empty string, and a non-string argument is compared by its ToString text.
	/// </summary>
	public int Compare(object x, object y)
	{
		string left;
		if (x == null)
		{
			left = string.Empty;
		}
		else if (x is string)
		{
			left = (string) x;
		}
		else
		{
			left = x.ToString();
		}

		string right;
		if (y == null)
		{
			right = string.Empty;
		}
		else if (y is string)
		{
			right = (string) y;
		}
		else
		{
			right = y.ToString();
		}

		// StrCmpLogicalW compares runs of digits by numeric value, so "file2" sorts before
		// "file10".
		return NativeMethods.StrCmpLogicalW(left, right);
	}

	public int Compare(string x, string y)
	{
		// Same null handling as the object overload.
		return NativeMethods.StrCmpLogicalW(x ?? string.Empty, y ?? string.Empty);
	}
}

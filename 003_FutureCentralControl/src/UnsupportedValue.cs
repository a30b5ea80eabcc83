/*
 * Base for Variant kinds whose Value can be neither read nor written; both accessors throw
 * InvalidOperationException.
 */
using System;

internal abstract class UnsupportedValue : Variant
{
    public override object Value
    {
        get { throw new InvalidOperationException(); }
        set { throw new InvalidOperationException(); }
    }
}

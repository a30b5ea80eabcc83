/*
 * A variant reference that points at one slot of an array, holding the array and a long index.
 * Element reads and writes that slot directly in the array. Copies and clones share the same array
 * object, and two elements are equal only when they hold the same array instance and the same
 * index.
 */
using System;

internal sealed class ArrayElement : VariantReference
{
    Array values;
    long index;

    public Array GetValues()
    {
        return values;
    }

    public void SetValues(Array values)
    {
        this.values = values;
    }

    public long GetIndex()
    {
        return index;
    }

    public void SetIndex(long index)
    {
        this.index = index;
    }

    public override object Element
    {
        get { return values.GetValue(index); }
        set { values.SetValue(value, index); }
    }

    /// <summary>
    /// The kind is taken from the source's source kind before the check. Only a source whose kind
    /// is 1 is copied; any other source throws.
    /// </summary>
    public override Variant CopyFrom(Variant source)
    {
        SetKind(source.GetSourceKind());
        if (source.GetKind() == 1)
        {
            ArrayElement other = (ArrayElement)source;
            SetValues(other.GetValues());
            SetIndex(other.GetIndex());
            SetFlags(other.GetFlags());
        }
        else
        {
            throw new ArgumentOutOfRangeException();
        }
        return this;
    }

    public override Variant Clone()
    {
        ArrayElement copy = new ArrayElement();
        copy.SetValues(values);
        copy.SetIndex(index);
        copy.SetFlags(GetFlags());
        copy.SetKind(GetSourceKind());
        return copy;
    }

    /// <summary>
    /// Arrays are compared by reference, not by content.
    /// </summary>
    public override bool Equals(VariantReference other)
    {
        ArrayElement element = (ArrayElement)other;
        return GetIndex() == element.GetIndex() && (object)GetValues() == (object)element.GetValues();
    }
}

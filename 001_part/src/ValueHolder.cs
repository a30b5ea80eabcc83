/*
 * Holds one integer and copies it, with the node id, from another kind-3 node or into a new clone.
 */
using System;

internal sealed class ValueHolder : NodeBase
{
    private int value;
    public int Value3()
    {
        return this.value;
    }

    public void Value(int value)
    {
        this.value = value;
    }

    public override CopyableNode CopyFrom(CopyableNode source)
    {
        // The id is copied before the kind check, so a mismatched source throws after the id has
        // changed.
        this.SetId(source.Id());
        if (source.NodeKind() == 3)
        {
            this.Value(((ValueHolder)source).Value3());
            return this;
        }
        throw new ArgumentOutOfRangeException();
    }

    public override CopyableNode Clone()
    {
        ValueHolder copy = new ValueHolder();
        copy.Value(this.value);
        copy.SetId(base.Id());
        return copy;
    }
}

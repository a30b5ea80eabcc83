/*
 * Pairs a FieldInfo with a value and an optional child node, set through the constructors and read
 * through the getters. CopyFrom accepts only a node whose bcu() result is 18. It takes that node's
 * value and field but keeps this node's own child. Clone copies all three, sharing the same value,
 * field and child objects.
 */
using System;
using System.Reflection;

internal sealed partial class FieldAssignNode : NodeBase
{
    private object _value;
    private FieldInfo _field;
    private NodeBase _child;

    public FieldAssignNode(FieldInfo field, object value)
        : this()
    {
        SetField(field);
        SetValue(value);
    }

    public FieldAssignNode(FieldInfo field, object value, NodeBase child)
        : this(field, value)
    {
        SetChild(child);
    }

    public object GetValue()
    {
        return _value;
    }

    private void SetValue(object value)
    {
        _value = value;
    }

    public FieldInfo GetField()
    {
        return _field;
    }

    private void SetField(FieldInfo field)
    {
        _field = field;
    }

    public NodeBase GetChild()
    {
        return _child;
    }

    private void SetChild(NodeBase child)
    {
        _child = child;
    }

    public override ValueBase CopyFrom(ValueBase other)
    {
        // This is applied before the type check, so it has already run when the exception below is
        // thrown.
        bcu(other.cjr());
        if (other.bcu() == 18)
        {
            FieldAssignNode node = (FieldAssignNode)other;
            SetValue(node.GetValue());
            SetField(node.GetField());
        }
        else
        {
            throw new ArgumentOutOfRangeException();
        }
        return this;
    }

    public override ValueBase Clone()
    {
        FieldAssignNode copy = new FieldAssignNode();
        copy.SetValue(GetValue());
        copy.SetField(GetField());
        copy.SetChild(GetChild());
        copy.bcu(cjr());
        return copy;
    }
}

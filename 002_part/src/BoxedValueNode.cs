/*
 * Holds a boxed value-type instance or null, and both the constructor and SetBoxedValue reject any
 * other object with ArgumentException. CopyFrom picks how to take another node's value from the
 * number other.bcu() returns. From another node of this class it copies fields into the existing
 * box when the runtime types allow, and otherwise it replaces the box.
 */
using System;
using System.Reflection;

internal sealed class BoxedValueNode : ValueBase
{
    /// <summary>
    /// Clone hands this same box to the copy, so an in-place field copy in CopyFrom is seen by
    /// every node holding that box.
    /// </summary>
    private object _boxed;

    public BoxedValueNode(object value)
        : base(25)
    {
        if (value != null && !(value is ValueType))
        {
            throw new ArgumentException();
        }
        _boxed = value;
    }

    public object GetBoxedValue()
    {
        return _boxed;
    }

    public void SetBoxedValue(object value)
    {
        if (value != null && !(value is ValueType))
        {
            throw new ArgumentException();
        }
        _boxed = value;
    }

    public override object Value()
    {
        return GetBoxedValue();
    }

    public override void Value(object value)
    {
        SetBoxedValue(value);
    }

    /// <summary>
    /// Returns false only for generic types whose Namespace and Name match the looked-up strings,
    /// and those types fall back to replacing the box.
    /// </summary>
    private static bool CanCopyFields(Type type)
    {
        if (type.IsGenericType && type.Namespace == StringLookup.ayo(2044095510))
        {
            string name = type.Name;
            if (name == StringLookup.ayo(2044095585) || name == StringLookup.ayo(2044095612))
            {
                return false;
            }
        }
        return true;
    }

    public override ValueBase CopyFrom(ValueBase other)
    {
        bcu(other.cjr());
        switch (other.bcu())
        {
            case 7:
                SetBoxedValue(((CharValue)other).rr());
                break;
            case 25:
                object source = ((BoxedValueNode)other).GetBoxedValue();
                object target = GetBoxedValue();
                if (target != null && source != null)
                {
                    Type type = target.GetType();
                    if (!type.IsPrimitive && !type.IsEnum && type == source.GetType() && CanCopyFields(type))
                    {
                        // FieldInfo.SetValue on a boxed struct writes into that box, so the target
                        // object keeps its identity while taking the source's field values.
                        foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                        {
                            field.SetValue(target, field.GetValue(source));
                        }
                        break;
                    }
                }
                SetBoxedValue(source);
                break;
            default:
                SetBoxedValue(other.Value());
                break;
        }
        return this;
    }

    public override ValueBase Clone()
    {
        BoxedValueNode copy = new BoxedValueNode(_boxed);
        copy.bcu(cjr());
        return copy;
    }
}

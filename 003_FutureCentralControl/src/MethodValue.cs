/*
 * Holds a reflected method as a Variant and can return its native entry point. It accepts
 * assignment only from a value tagged 12, the MethodValue tag. Clone shares the same MethodBase
 * reference rather than creating a new one.
 */
using System;
using System.Reflection;

internal sealed class MethodValue : Variant
{
    private MethodBase method;

    public MethodBase GetMethod()
    {
        return method;
    }

    public void SetMethod(MethodBase newMethod)
    {
        method = newMethod;
    }

    public IntPtr GetFunctionPointer()
    {
        // A method must have been set first, because MethodHandle is read from the result of
        // GetMethod().
        return GetMethod().MethodHandle.GetFunctionPointer();
    }

    public override object Value
    {
        get { return GetMethod(); }
        set { SetMethod((MethodBase)value); }
    }

    public override Variant AssignFrom(Variant source)
    {
        bmq(source.chs());
        if (source.bmq() == 12) SetMethod(((MethodValue)source).GetMethod());
        else throw new ArgumentOutOfRangeException();
        return this;
    }

    public override Variant Clone()
    {
        var clone = new MethodValue();
        clone.SetMethod(method);
        clone.bmq(chs());
        return clone;
    }
}

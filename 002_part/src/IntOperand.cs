/*
 * Holds one int. Assign copies it only from a value that reports code 23 from bcu(), cast to
 * IntOperand, and throws for any other code, while Clone makes a new instance with the same int
 * and cjr() state.
 */
using System;

sealed class IntOperand : NodeBase
{
    int value;
    public int GetValue()
    {
        return value;
    }
    public void SetValue(int newValue)
    {
        value = newValue;
    }

    public override ValueBase Assign(ValueBase other)
    {
        this.bcu(other.cjr());
        if (other.bcu() == 23)
            SetValue(((IntOperand)other).GetValue());
        else throw new ArgumentOutOfRangeException();
        return this;
    }

    public override ValueBase Clone()
    {
        IntOperand copy = new IntOperand();
        copy.SetValue(this.value);
        copy.bcu(cjr());
        return copy;
    }
}

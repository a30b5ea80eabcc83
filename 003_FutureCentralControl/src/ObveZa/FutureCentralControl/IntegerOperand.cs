/*
 * An integer-valued Variant: CopyFrom copies another instance's tag and value, and Clone builds a
 * separate instance with the same value and tag.
 */
using System;
using System.Windows.Forms;

namespace ObveZa.FutureCentralControl
{
    internal sealed class IntegerOperand : UnsupportedValue
    {
        private int value;

        public int GetValue()
        {
            return value;
        }

        public void SetValue(int newValue)
        {
            value = newValue;
        }

        public override Variant CopyFrom(Variant other)
        {
            // The tag is copied before the kind check, so a source whose kind is not 3 still
            // leaves its tag on this instance before the exception is thrown.
            SetTag(other.GetTag());
            if (other.GetKind() == 3)
            {
                SetValue(((IntegerOperand)other).GetValue());
            }
            else
            {
                throw new ArgumentOutOfRangeException();
            }
            return this;
        }

        public override Variant Clone()
        {
            IntegerOperand copy = new IntegerOperand();
            copy.SetValue(value);
            copy.SetTag(GetTag());
            return copy;
        }
    }
}

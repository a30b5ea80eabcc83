/*
 * Wraps one element of an array, addressed by a long index, so it can be read and written through
 * the ObjectWrapper GetValue/SetValue members. CopyFrom and Clone carry over the array reference,
 * so copies point at the same array object.
 */
using System;

internal sealed class ArrayElementRef : ObjectWrapper {
    Array _array;
    long _index;

    public Array GetArray() => _array;

    public void SetArray(Array value) => _array = value;

    public long GetIndex() => _index;

    public void SetIndex(long value) => _index = value;

    public override object GetValue() => _array.GetValue(_index);

    public override void SetValue(object value) => _array.SetValue(value, _index);

    /// <summary>
    /// dnl(source.fgm()) runs before source.dnl() is checked, so it still takes effect when
    /// ArgumentOutOfRangeException is thrown.
    /// </summary>
    public override CopyableNode CopyFrom(CopyableNode source) {
        dnl(source.fgm());
        if(source.dnl() == 1) {
            var sourceRef = (ArrayElementRef)source;
            SetArray(sourceRef.GetArray());
            SetIndex(sourceRef.GetIndex());
            SetRuntimeType(sourceRef.GetRuntimeType());
        }
        else {
            throw new ArgumentOutOfRangeException();
        }
        return this;
    }

    public override CopyableNode Clone() {
        var result = new ArrayElementRef();
        result.SetArray(_array);
        result.SetIndex(_index);
        result.SetRuntimeType(GetRuntimeType());
        result.dnl(fgm());
        return result;
    }

    /// <summary>
    /// Equal only when the indices match and both refer to the same array object; any argument of
    /// another type fails the cast.
    /// </summary>
    public override bool IsSameAs(ObjectWrapper value) {
        ArrayElementRef valueRef = (ArrayElementRef)value;
        return GetIndex() == valueRef.GetIndex() && (Object)GetArray() == (Object)valueRef.GetArray();
    }
}

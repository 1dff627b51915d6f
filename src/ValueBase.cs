using System;

/// <summary>
/// Base of the value holders: each holds one value of its kind, boxes it, converts other kinds
/// into it (CopyFrom) and carries the declared type of the value it stands for.
/// </summary>
internal abstract partial class ValueBase
{
    public Type GetValueType()
    {
        return this.valueType;
    }

    public void SetValueType(Type value)
    {
        this.valueType = value;
    }

    public abstract object GetBoxedValue();

    public abstract ValueKind3 GetKind();

    /// <summary>
    /// Computed values that cannot be assigned answer true.
    /// </summary>
    public virtual bool IsReadOnly()
    {
        return false;
    }

    /// <summary>
    /// Widens any numeric, character, boolean or pointer value to a 64-bit integer the way the
    /// holders' casts do: unsigned values wrap, floating values truncate toward zero.
    /// </summary>
    protected static long ToInt64Unchecked(object value)
    {
        if (value is ulong)
        {
            return unchecked((long)(ulong)value);
        }
        if (value is float)
        {
            return (long)(float)value;
        }
        if (value is double)
        {
            return (long)(double)value;
        }
        if (value is IntPtr)
        {
            return ((IntPtr)value).ToInt64();
        }
        if (value is UIntPtr)
        {
            return unchecked((long)((UIntPtr)value).ToUInt64());
        }
        if (value is bool)
        {
            return (bool)value ? 1L : 0L;
        }
        return Convert.ToInt64(value);
    }

    /// <summary>
    /// The boxed value of a source that holds a plain value; reference-like kinds cannot be
    /// converted and throw.
    /// </summary>
    protected static object PlainValue(ValueBase source)
    {
        switch (source.GetKind())
        {
            case ValueKind3.Reference:
            case ValueKind3.ArrayElement:
            case ValueKind3.UUID:
                throw new ArgumentOutOfRangeException();
        }
        return source.GetBoxedValue();
    }
}

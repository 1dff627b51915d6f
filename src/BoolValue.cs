using System;

/// <summary>
/// Value holder for one short value; other kinds are converted into it by CopyFrom.
/// </summary>
internal sealed class BoolValue : ValueBase
{
    private short value;

    public BoolValue()
    {
    }

    public short GetValue()
    {
        return value;
    }

    public void SetValue(short value)
    {
        value = value;
    }

    public override object GetBoxedValue()
    {
        return GetValue();
    }

    public override void SetValue(object value)
    {
        // Despite the name this holds a 16-bit number; wider values wrap.
        SetValue(unchecked((short)ToInt64Unchecked(value)));
    }

    public override ValueKind3 GetKind()
    {
        return ValueKind3.Short;
    }

    public override ValueBase Clone()
    {
        BoolValue copy = new BoolValue();
        copy.SetValue(value);
        copy.SetValueType(GetValueType());
        return copy;
    }

    /// <summary>
    /// The declared type is copied first, so it has already changed when an unsupported kind
    /// throws.
    /// </summary>
    public override ValueBase CopyFrom(ValueBase source)
    {
        SetValueType(source.GetValueType());
        SetValue(PlainValue(source));
        return this;
    }
}

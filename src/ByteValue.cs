using System;

/// <summary>
/// Value holder for one sbyte value; other kinds are converted into it by CopyFrom.
/// </summary>
internal sealed class ByteValue : ValueBase
{
    private sbyte value;

    public ByteValue()
    {
    }

    public sbyte GetValue()
    {
        return value;
    }

    public void SetValue(sbyte value)
    {
        value = value;
    }

    public override object GetBoxedValue()
    {
        return GetValue();
    }

    public override void SetValue(object value)
    {
        SetValue(unchecked((sbyte)ToInt64Unchecked(value)));
    }

    public override ValueKind3 GetKind()
    {
        return ValueKind3.SByte;
    }

    public override ValueBase Clone()
    {
        ByteValue copy = new ByteValue();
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

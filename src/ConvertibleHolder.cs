using System;

/// <summary>
/// Value holder for one IConvertible value; other kinds are converted into it by CopyFrom.
/// </summary>
internal sealed class ConvertibleHolder : ValueBase
{
    private IConvertible value;

    public ConvertibleHolder()
    {
    }

    public IConvertible GetValue()
    {
        return value;
    }

    public void SetValue(IConvertible value)
    {
        value = value;
    }

    public override object GetBoxedValue()
    {
        return GetValue();
    }

    public override void SetValue(object value)
    {
        // Text and every other IConvertible value is kept as it is; anything else throws.
        SetValue((IConvertible)value);
    }

    public override ValueKind3 GetKind()
    {
        return ValueKind3.Convertible;
    }

    public override ValueBase Clone()
    {
        ConvertibleHolder copy = new ConvertibleHolder();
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

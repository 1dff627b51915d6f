using System;

/// <summary>
/// Value holder for one double value; other kinds are converted into it by CopyFrom.
/// </summary>
internal sealed class DoubleValue : ValueBase
{
    private double value;

    public DoubleValue()
    {
    }

    public double GetValue()
    {
        return value;
    }

    public void SetValue(double value)
    {
        value = value;
    }

    public override object GetBoxedValue()
    {
        return GetValue();
    }

    public override void SetValue(object value)
    {
        if (value is IntPtr || value is UIntPtr || value is bool)
        {
            SetValue((double)ToInt64Unchecked(value));
            return;
        }
        SetValue(Convert.ToDouble(value));
    }

    public override ValueKind3 GetKind()
    {
        return ValueKind3.Double;
    }

    public override ValueBase Clone()
    {
        DoubleValue copy = new DoubleValue();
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

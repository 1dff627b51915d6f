using System;

/// <summary>
/// Value holder for one boolean; numbers convert as zero or non-zero.
/// </summary>
internal sealed partial class BooleanHolder
{
    public bool GetValue()
    {
        return _Storage;
    }

    public void SetValue(bool value)
    {
        _Storage = value;
    }

    public override object GetBoxedValue()
    {
        return GetValue();
    }

    public override void SetValue(object value)
    {
        if (value is bool)
        {
            SetValue((bool)value);
            return;
        }
        string text = value as string;
        if (text != null)
        {
            SetValue(Convert.ToBoolean(text));
            return;
        }
        SetValue(ToInt64Unchecked(value) != 0);
    }

    public override ValueKind3 GetKind()
    {
        return ValueKind3.Boolean;
    }

    public override ValueBase Clone()
    {
        BooleanHolder copy = new BooleanHolder();
        copy.SetValue(_Storage);
        copy.SetValueType(GetValueType());
        return copy;
    }

    public override ValueBase CopyFrom(ValueBase source)
    {
        SetValueType(source.GetValueType());
        SetValue(PlainValue(source));
        return this;
    }
}

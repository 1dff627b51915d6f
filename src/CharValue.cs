using System;

/// <summary>
/// Value holder for one char value; other kinds are converted into it by CopyFrom.
/// </summary>
internal sealed class CharValue : ValueBase
{
    private char value;

    public CharValue()
    {
    }

    public char GetValue()
    {
        return value;
    }

    public void SetValue(char value)
    {
        value = value;
    }

    public override object GetBoxedValue()
    {
        return GetValue();
    }

    public override void SetValue(object value)
    {
        string text = value as string;
        if (text != null && text.Length == 1)
        {
            SetValue(text[0]);
            return;
        }
        SetValue(unchecked((char)ToInt64Unchecked(value)));
    }

    public override ValueKind3 GetKind()
    {
        return ValueKind3.Char;
    }

    public override ValueBase Clone()
    {
        CharValue copy = new CharValue();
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

using System;

/// <summary>
/// Value holder for one separator character; other kinds convert as for a character.
/// </summary>
internal sealed partial class SeparatorHolder
{
    public char GetValue()
    {
        return separator;
    }

    public void SetValue(char value)
    {
        separator = value;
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
        return ValueKind3.Separator;
    }

    public override ValueBase Clone()
    {
        SeparatorHolder copy = new SeparatorHolder();
        copy.SetValue(separator);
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

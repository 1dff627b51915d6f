using System;

/// <summary>
/// Value holder for one IntPtr value; other kinds are converted into it by CopyFrom.
/// </summary>
internal sealed class NativeHandleValue : ValueBase
{
    private IntPtr handle;

    public NativeHandleValue()
    {
    }

    public IntPtr GetHandle()
    {
        return handle;
    }

    public void SetValue(IntPtr value)
    {
        handle = value;
    }

    public override object GetBoxedValue()
    {
        return GetHandle();
    }

    public override void SetValue(object value)
    {
        if (value is IntPtr)
        {
            SetValue((IntPtr)value);
            return;
        }
        SetValue(new IntPtr(ToInt64Unchecked(value)));
    }

    public override ValueKind3 GetKind()
    {
        return ValueKind3.NativeHandle;
    }

    public override ValueBase Clone()
    {
        NativeHandleValue copy = new NativeHandleValue();
        copy.SetValue(handle);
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

/// <summary>
/// The kind and conversion members of the float holder.
/// </summary>
internal sealed partial class SingleValueItem
{
    public override ValueKind3 GetKind()
    {
        return ValueKind3.Single;
    }

    /// <summary>
    /// Any value kind is taken through its boxed value and SetValue, so the same input types are
    /// accepted as there; the declared type is copied first.
    /// </summary>
    public override ValueBase CopyFrom(ValueBase source)
    {
        SetValueType(source.GetValueType());
        object value = PlainValue(source);
        if (value is System.IConvertible && !(value is string))
        {
            value = System.Convert.ToDouble(value);
        }
        SetValue(value);
        return this;
    }
}

/// <summary>
/// A value that is read and written through the Value overloads and can be compared with another
/// value of its kind.
/// </summary>
internal abstract class ComparableValue : ValueBase
{
    private object dif_;

    protected ComparableValue()
    {
    }

    public object dif()
    {
        return dif_;
    }

    public void dif(object value)
    {
        dif_ = value;
    }

    public abstract object Value();

    public abstract void Value(object value);

    public abstract bool IsEqualTo(ComparableValue value);

    public override object GetBoxedValue()
    {
        return Value();
    }

    public override void SetValue(object value)
    {
        Value(value);
    }
}

/*
 * Holds a float and a UInt32 in two ValueBase wrappers. Each offers a typed getter and setter, a
 * boxed getter, a SetValue(object) that dispatches on the runtime TypeCode, and a Clone that
 * copies both the value and the value-type tag. UIntValueItem also reports its kind as
 * ValueKind3.UInt. Its CopyFrom switches on the source's GetKind() and downcasts the source to the
 * matching wrapper before converting.
 */
using System;
using System.Collections.Concurrent;
using System.Windows.Forms;
using System.Data;

/****** Float *****/

internal sealed partial class SingleValueItem : ValueBase
{
    private float theValue;

    public SingleValueItem()
    {
    }

    public float GetValue()
    { return theValue; }

    public void SetValue(float value)
    { theValue = value; }

    public override object GetBoxedValue()
    {
        return (object)GetValue();
    }

    /// <summary>
    /// Integer inputs reach SetValue(float) through implicit numeric conversion, so large values
    /// lose precision: Int32 16777217 is stored as 16777216. Decimal, string and other type codes
    /// throw ArgumentOutOfRangeException.
    /// </summary>
    public override void SetValue(object value)
    {
        switch (Type.GetTypeCode(value.GetType()))
        {
            case TypeCode.Int16:
                SetValue(Convert.ToInt16(value));
                break;
            case TypeCode.Int32:
                SetValue(Convert.ToInt32(value));
                break;
            case TypeCode.Int64:
                SetValue(Convert.ToInt64(value));
                break;
            case TypeCode.UInt64:
                SetValue(Convert.ToUInt64(value));
                break;
            case TypeCode.Single:                    
                // The runtime type is exactly float here, so a direct unbox is enough.
                SetValue((float)value);
                break;
            case TypeCode.Double:
                SetValue((float)Convert.ToDouble(value));
                break;
            default:
                    throw new ArgumentOutOfRangeException();
        }
    }

    #region "Shallow" Copy

    /// <summary>
    /// Returns a new instance with the value and the type tag copied, so the copy and the original
    /// change independently.
    /// </summary>
    public override ValueBase Clone()
    {
        SingleValueItem r = new SingleValueItem();

        r.SetValue(GetValue());
        r.SetValueType(GetValueType());

        return r;
    }
    #endregion
}
/****** UInt32 *****/

/// <summary>
/// Decorator object for .NETs UInt32
/// </summary>
internal sealed class UIntValueItem : ValueBase
{
    private UInt32 theValue;

    public UIntValueItem()
    {
    }

    public UInt32 GetValue()
    { return theValue; }

    public void SetValue(UInt32 value)
    { theValue = value; }

    public override object GetBoxedValue()
    {
        return (object)GetValue();
    }

    public override void SetValue(object value)
    {
        // Convert.ToUInt32 on a null object returns 0, so null stores 0 and never reaches the
        // GetType call in the switch.
        if (value == null)
        {
            SetValue(Convert.ToUInt32(value));
            return;
        }

        // Each case unboxes to the exact runtime type before converting. Convert.ToUInt32 throws
        // OverflowException for negative values or values above UInt32.MaxValue. For float and
        // double it rounds to the nearest even number, so 2.5 gives 2 and 3.5 gives 4.
        switch (Type.GetTypeCode(value.GetType()))
        {
            case TypeCode.Int16:
                SetValue(Convert.ToUInt32((short) value));
                break;
            case TypeCode.Int32:
                SetValue(Convert.ToUInt32((int)value));
                break;
            case TypeCode.Int64:
                SetValue(Convert.ToUInt32((long)value));
                break;
            case TypeCode.UInt64:
                SetValue(Convert.ToUInt32((ulong)value));
                break;
            case TypeCode.Single:
                SetValue(Convert.ToUInt32((float)value));
                break;
            case TypeCode.Double:
                SetValue(Convert.ToUInt32((double)value));
                break;
            default:
                // Other types go through IConvertible: a string such as "42" is parsed, and a type
                // without IConvertible throws InvalidCastException.
                SetValue(Convert.ToUInt32(value));
                break;
        }
    }

    #region "Shallow" Copy

    public override ValueBase Clone()
    {
        UIntValueItem r = new UIntValueItem();

        r.SetValue(GetValue());
        r.SetValueType(GetValueType());

        return r;
    }
    #endregion

    /// <summary>
    /// Lets CopyFrom in other wrappers know it can downcast this instance to UIntValueItem.
    /// </summary>
    public override ValueKind3 GetKind()
    {
        return ValueKind3.UInt;
    }

    /// <summary>
    /// Copies the source's type tag, then converts its value according to its kind and returns this
    /// for chaining. Most branches use C# casts, which in an unchecked context wrap or truncate
    /// instead of throwing: Integer -1 becomes 4294967295 and Double 3.9 becomes 3. The Convertible
    /// and Object branches use Convert.ToUInt32, so they round and throw OverflowException instead.
    /// Unlisted kinds throw ArgumentOutOfRangeException.
    /// </summary>
    public override ValueBase CopyFrom(ValueBase source)
    {
        SetValueType(source.GetValueType());
        switch (source.GetKind())
        {
            case ValueKind3.Boolean:
                // Convert.ToByte maps true to 1 and false to 0.
                SetValue((uint)Convert.ToByte(((BooleanHolder)source).GetValue()));
                break;
            case ValueKind3.Byte:
                SetValue((uint)((ByteValue2)source).Value());
                break;
            case ValueKind3.SByte:
                SetValue((uint)((ByteValue)source).GetValue());
                break;
            case ValueKind3.Integer:
                SetValue((uint)((IntegerValue)source).GetValue());
                break;
            case ValueKind3.Double:
                SetValue((uint)((DoubleValue)source).GetValue());
                break;
            case ValueKind3.Char:
                SetValue((uint)((CharValue)source).GetValue());
                break;
            case ValueKind3.UInt:
                SetValue(((UIntValueItem)source).GetValue());
                break;
            case ValueKind3.Long:
                SetValue((uint)((LongValue)source).Value());
                break;
            case ValueKind3.ULong:
                SetValue((uint)((UnsignedLongVariant)source).GetValue());
                break;
            case ValueKind3.Convertible:
                SetValue(Convert.ToUInt32((object)((ConvertibleHolder)source).GetValue()));
                break;
            case ValueKind3.Object:
                SetValue(Convert.ToUInt32(((ValueBox)source).GetObject()));
                break;
            case ValueKind3.NativeHandle:
                SetValue((uint)(int)((NativeHandleValue)source).GetHandle());
                break;
            case ValueKind3.NativeUInt:
                SetValue((uint)((NativeIntegerValue)source).GetNativeValue());
                break;
            case ValueKind3.Single:
                SetValue((uint)((SingleValueItem)source).GetValue());
                break;
            case ValueKind3.Short:
                SetValue((uint)((BoolValue)source).GetValue());
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
        return this;
    }
}

/*
 * Integer-backed member of the ValueBase family of value holders. It stores one int, reports its
 * kind as Integer, and converts values coming in either as boxed objects or as other ValueBase
 * instances. CopyFrom picks a branch from the source's GetKind result and casts the source to the
 * holder class that branch expects. A holder whose kind and class do not match therefore fails
 * with an InvalidCastException. The Boolean holder declared here only holds a bool field and a
 * constructor; its GetValue, used by CopyFrom, is declared elsewhere in the partial class.
 */
using System;

using System.Runtime.CompilerServices;
using System.Data.SQLite;

internal sealed partial class BooleanHolder : ValueBase
{
    private bool _Storage;

    public BooleanHolder()
    {
    }
}

internal sealed class IntegerValue : ValueBase
{
    private int _Storage;

    public IntegerValue()
    {
    }

    public int GetValue()
    {
        return _Storage;
    }

    public void SetValue(int value)
    {
        _Storage = value;
    }

    #region ValueBase overrides
    public override object GetBoxedValue()
    {
        return GetValue();
    }

    /// <summary>
    /// Boxed Int64, UInt16, UInt32, UInt64, Single and Double values take explicit casts. In the
    /// default unchecked context, a 64-bit value of 4294967297 keeps its low bits and becomes 1,
    /// and a Double of 2.9 truncates to 2. Every other input, including Int32, goes through
    /// Convert.ToInt32. That call rounds fractional decimals to even, so 2.5m gives 2, parses
    /// strings, returns 0 for null and throws OverflowException when the value is out of range.
    /// </summary>
    public override void SetValue(object value)
    {
        if ((value is Int64)) { _Storage = (Int32)(Int64)value; return; }
        if ((value is UInt16)) { _Storage = (Int32)(UInt16)value; return; }
        if ((value is UInt32)) { _Storage = (Int32)(UInt32)value; return; }
        if ((value is UInt64)) { _Storage = (Int32)(UInt64)value; return; }
        if ((value is System.Single)) { _Storage = (Int32)(System.Single)value; return; }
        if ((value is System.Double)) { _Storage = (Int32)(System.Double)value; return; }
        _Storage = Convert.ToInt32(value);
    }

    /// <summary>
    /// The copy carries both the stored int and the value type set on this holder, so the clone
    /// compares and converts the same way.
    /// </summary>
    public override ValueBase Clone()
    {
        IntegerValue loc1;
        loc1 = new IntegerValue();
        loc1.SetValue(_Storage);
        loc1.SetValueType(this.GetValueType());
        return loc1;
    }

    public override ValueKind3 GetKind()
    {
        return ValueKind3.Integer;
    }

    /// <summary>
    /// The value type is copied before the switch, so an unknown kind changes it and then throws
    /// ArgumentOutOfRangeException without changing the stored int.
    /// </summary>
    public override ValueBase CopyFrom(ValueBase other)
    {
        this.SetValueType(other.GetValueType());
        switch (other.GetKind())
        {
            case ValueKind3.Boolean:
                SetValue((int)Convert.ToByte(((BooleanHolder)other).GetValue()));
                break;
            case ValueKind3.Byte:
                SetValue((int)((ByteValue2)other).Value());
                break;
            case ValueKind3.SByte:
                SetValue((int)((ByteValue)other).GetValue());
                break;
            case ValueKind3.Integer:
                SetValue(((IntegerValue)other).GetValue());
                break;
            case ValueKind3.Double:
                SetValue((int)((DoubleValue)other).GetValue());
                break;
            case ValueKind3.Char:
                SetValue((int)((CharValue)other).GetValue());
                break;
            case ValueKind3.Long:
                // This branch goes through Convert.ToInt32 instead of a cast, so a long outside
                // the Int32 range throws OverflowException instead of wrapping.
                SetValue(Convert.ToInt32(((LongValue)other).Value()));
                break;
            case ValueKind3.Convertible:
                SetValue(Convert.ToInt32(((ConvertibleHolder)other).GetValue()));
                break;
            case ValueKind3.Object:
                SetValue(Convert.ToInt32(((ValueBox)other).GetObject()));
                break;
            case ValueKind3.NativeHandle:
                SetValue((int)((NativeHandleValue)other).GetHandle());
                break;
            case ValueKind3.NativeUInt:
                SetValue((int)(uint)((NativeIntegerValue)other).GetNativeValue());
                break;
            case ValueKind3.Single:
                SetValue((int)((SingleValueItem)other).GetValue());
                break;
            case ValueKind3.Short:
                SetValue((int)((BoolValue)other).GetValue());
                break;
            case ValueKind3.ULong:
                SetValue((int)((UnsignedLongVariant)other).GetValue());
                break;
            case ValueKind3.UInt:
                SetValue((int)((UIntValueItem)other).GetValue());
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
        return this;
    }
    #endregion ValueBase overrides
}

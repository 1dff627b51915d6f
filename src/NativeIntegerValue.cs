/*
 * Wraps a pointer-sized unsigned integer as a ValueBase variant that reports the NativeUInt kind.
 * Values enter through SetNativeValue, through the boxed SetValue, or through CopyFrom, which
 * takes both the value type and the numeric contents of another variant and converts them by that
 * variant's kind.
 */
using System;

internal sealed class NativeIntegerValue : ValueBase
{
    private UIntPtr _nUserId;

    public NativeIntegerValue() { }

    public UIntPtr GetNativeValue()
    {
        return _nUserId;
    }
    public void SetNativeValue(UIntPtr nUserId)
    {
        _nUserId = nUserId;
    }

    /// <summary>
    /// Copies both the payload and the value type so the clone reports the same type, and the clone
    /// is independent because UIntPtr is a value type.
    /// </summary>
    public override ValueBase Clone()
    {
        var valueClone = new NativeIntegerValue();
        valueClone.SetNativeValue(_nUserId);
        valueClone.SetValueType(GetValueType());
        return valueClone;
    }

    public override object GetBoxedValue()
    {
        return GetNativeValue();
    }

    /// <summary>
    /// Unboxes directly, so value must be a boxed UIntPtr; a boxed ulong or int throws
    /// InvalidCastException and null throws NullReferenceException.
    /// </summary>
    public override void SetValue(object value)
    {
        this.SetNativeValue((UIntPtr)value);
    }

    public override ValueKind3 GetKind()
    {
        return ValueKind3.NativeUInt;
    }

    public override ValueBase CopyFrom(ValueBase other)
    {
        // The value type is copied before the kind is checked, so an unsupported kind still
        // overwrites it before the default case throws.
        this.SetValueType(other.GetValueType());
        switch (other.GetKind())
        {
            case ValueKind3.NativeUInt:
                this.SetNativeValue(((NativeIntegerValue) other).GetNativeValue());
                break;
            case ValueKind3.Byte:
                {
                    this.SetNativeValue((UIntPtr)(uint) ((ByteValue2) other).Value());
                    break;
                }
            case ValueKind3.Integer:
                {
                    // Signed sources are reinterpreted, not range-checked: an Integer of -1
                    // becomes 18446744073709551615 in a 64-bit process.
                    this.SetNativeValue((UIntPtr)(ulong) ((IntegerValue) other).GetValue());
                    break;
                }
            case ValueKind3.Char:
                {
                    // A char widens to its code unit, so 'A' becomes 65.
                    this.SetNativeValue((UIntPtr)(uint) ((CharValue) other).GetValue());
                    break;
                }
            case ValueKind3.UInt:
                {
                    this.SetNativeValue((UIntPtr) ((UIntValueItem) other).GetValue());
                    break;
                }
            case ValueKind3.Long:
                {
                    this.SetNativeValue((UIntPtr)(ulong) ((LongValue) other).Value());
                    break;
                }
            case ValueKind3.ULong:
                {
                    this.SetNativeValue((UIntPtr) ((UnsignedLongVariant) other).GetValue());
                    break;
                }
            case ValueKind3.NativeHandle:
                {
                    // The handle is widened to long and then reinterpreted as ulong, so its bit
                    // pattern is kept.
                    this.SetNativeValue((UIntPtr)(ulong)(long) ((NativeHandleValue) other).GetHandle());
                    break;
                }
            case ValueKind3.Single:
                {
                    // Casting a float to ulong drops the fraction, so 3.9 becomes 3.
                    this.SetNativeValue((UIntPtr)(ulong) ((SingleValueItem) other).GetValue());
                    break;
                }
            case ValueKind3.Convertible:
                {
                    // Convert.ToUInt64 rounds and range-checks, so a negative value such as -1
                    // throws OverflowException and 2.5 becomes 2.
                    this.SetNativeValue(new UIntPtr(Convert.ToUInt64(((ConvertibleHolder) other).GetValue())));
                    break;
                }
            case ValueKind3.Short:
                {
                    // The Short kind is read through BoolValue and widened to ulong like the other
                    // integer cases.
                    this.SetNativeValue((UIntPtr)(ulong) ((BoolValue) other).GetValue());
                    break;
                }
            default:
                throw new ArgumentOutOfRangeException();
        }
        // Returns the same instance so the call can be chained.
        return this;
    }
    
}

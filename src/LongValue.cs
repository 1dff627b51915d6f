/*
 * Holds one 64-bit signed integer for the ValueBase family and fills it from boxed objects or from
 * other ValueBase holders. SetValue casts ulong, float and double explicitly and hands any other
 * boxed type to Convert.ToInt64. CopyFrom switches on the source's GetKind and casts the source to
 * the matching holder type before converting its value. Clone and CopyFrom also carry over the
 * value type from GetValueType, so a copy matches its source in both value and value type.
 */
using System;

internal sealed class LongValue : ValueBase
{
    private long value;

    public LongValue()
    {
    }

    public long Value()
    {
        return value;
    }

    public void Value(long value)
    {
        this.value = value;
    }

    public override object GetBoxedValue()
    {
        return Value();
    }

    public override void SetValue(object value)
    {
        // Unsigned input is reinterpreted, not range-checked, in an unchecked context, so
        // ulong.MaxValue stores -1.
        if (value is System.UInt64)
        {
            Value((long)((ulong)value));
            return;
        }
        // Floats are truncated toward zero: 3.9f stores 3 and -3.9f stores -3.
        if (value is System.Single)
        {
            Value((long)((float)value));
            return;
        }
        if (value is System.Double)
        {
            Value((long)((double)value));
            return;
        }
        // Convert.ToInt64 rounds decimals to the nearest even whole number, parses strings,
        // returns 0 for null and throws when the value is outside the long range.
        Value(System.Convert.ToInt64(value));
    }

    public override ValueBase Clone()
    {
        LongValue copy = new LongValue();
        copy.Value(value);
        copy.SetValueType(GetValueType());
        return copy;
    }

    public override ValueKind3 GetKind()
    {
        return ValueKind3.Long;
    }

    public override ValueBase CopyFrom(ValueBase source)
    {
        // The value type is taken over before the switch, so it has already changed when an
        // unsupported kind reaches the throwing default branch.
        SetValueType(source.GetValueType());
        switch (source.GetKind())
        {
            case ValueKind3.Short:
            {
                Value((long)((BoolValue)source).GetValue());
                break;
            }
            case ValueKind3.Single:
            {
                Value((long)((SingleValueItem)source).GetValue());
                break;
            }
            case ValueKind3.Byte:
            {
                Value((long)((ByteValue2)source).Value());
                break;
            }
            case ValueKind3.SByte:
            {
                Value((long)((ByteValue)source).GetValue());
                break;
            }
            case ValueKind3.Integer:
            {
                Value((long)((IntegerValue)source).GetValue());
                break;
            }
            case ValueKind3.Long:
            {
                Value(((LongValue)source).Value());
                break;
            }
            case ValueKind3.Double:
            {
                Value((long)((DoubleValue)source).GetValue());
                break;
            }
            case ValueKind3.Char:
            {
                Value((long)((CharValue)source).GetValue());
                break;
            }
            case ValueKind3.UInt:
            {
                Value((long)((UIntValueItem)source).GetValue());
                break;
            }
            case ValueKind3.ULong:
            {
                // Sources above long.MaxValue wrap to negative numbers in an unchecked context.
                // The native unsigned case below goes through ulong in the same way.
                Value((long)((UnsignedLongVariant)source).GetValue());
                break;
            }
            case ValueKind3.NativeHandle:
            {
                Value((long)((System.IntPtr)((NativeHandleValue)source).GetHandle()));
                break;
            }
            case ValueKind3.NativeUInt:
            {
                Value((long)(ulong)((System.UIntPtr)((NativeIntegerValue)source).GetNativeValue()));
                break;
            }
            case ValueKind3.Boolean:
            {
                // The boolean holder's value passes through Convert.ToByte before it is widened to
                // long.
                Value((long)System.Convert.ToByte(((BooleanHolder)source).GetValue()));
                break;
            }
            case ValueKind3.Object:
            {
                Value(System.Convert.ToInt64(((ValueBox)source).GetObject()));
                break;
            }
            case ValueKind3.Convertible:
            {
                Value(System.Convert.ToInt64((object)((ConvertibleHolder)source).GetValue()));
                break;
            }
            default:
            {
                throw new System.ArgumentOutOfRangeException();
            }
        }
        return this;
    }
}

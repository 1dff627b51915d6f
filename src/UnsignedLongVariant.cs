/*
 * Holds one unsigned 64-bit value behind the ValueBase interface and converts boxed numbers or
 * another ValueBase into a ulong. SetValue(object) casts signed integers and floating-point values
 * directly and passes any other type through Convert.ToUInt64. CopyFrom takes the source's value
 * type first, then switches on the source's kind and casts that holder's value.
 */
using System;

internal sealed class UnsignedLongVariant : ValueBase
{
	private ulong storedValue = 0;
	public ulong GetValue()
	{
		return storedValue;
	}
	public void SetValue(ulong value)
	{
		storedValue = value;
	}
	public override object GetBoxedValue()
	{
		return GetValue();
	}
	public override void SetValue(object value)
	{
		// In the default unchecked context these casts wrap negatives instead of throwing, e.g.
		// Int32 -1 becomes 18446744073709551615.
		if (value is Int16)
		{
			SetValue((UInt64)((Int16)value));
			return;
		}
		if (value is Int32)
		{
			SetValue((UInt64)((Int32)value));
			return;
		}
		if (value is Int64)
		{
			SetValue((UInt64)((Int64)value));
			return;
		}
		// Floating-point casts drop the fraction, e.g. 3.9 becomes 3.
		if (value is Single)
		{
			SetValue((UInt64)((Single)value));
			return;
		}
		if (value is Double)
		{
			SetValue((UInt64)((Double)value));
			return;
		}
		
		// Every other type goes through Convert.ToUInt64, which returns 0 for null and throws
		// OverflowException for negative values.
		SetValue(Convert.ToUInt64(value));
	}
	public override ValueBase Clone()
	{
		UnsignedLongVariant copy = new UnsignedLongVariant();
		copy.SetValue(storedValue);
		// The value type is copied as well, so the clone matches the original in both value and
		// type.
		copy.SetValueType(GetValueType());
		return copy;
	}
	public override ValueKind3 GetKind()
	{
		return ValueKind3.ULong;
	}
	public override ValueBase CopyFrom(ValueBase source)
	{
		// The value type is taken before the switch, so it changes even when an unknown kind then
		// throws.
		SetValueType(source.GetValueType());
		switch (source.GetKind())
		{
			case ValueKind3.Boolean:
				// Convert.ToByte maps true to 1 and false to 0.
				SetValue((UInt64)Convert.ToByte(((BooleanHolder)source).GetValue()));
				break;
			case ValueKind3.Byte:
				SetValue((UInt64)((ByteValue2)source).Value());
				break;
			case ValueKind3.SByte:
				SetValue((UInt64)((ByteValue)source).GetValue());
				break;
			case ValueKind3.Integer:
				SetValue((UInt64)((IntegerValue)source).GetValue());
				break;
			case ValueKind3.Double:
				SetValue((UInt64)((DoubleValue)source).GetValue());
				break;
			case ValueKind3.Char:
				SetValue((UInt64)((CharValue)source).GetValue());
				break;
			case ValueKind3.UInt:
				SetValue((UInt64)((UIntValueItem)source).GetValue());
				break;
			case ValueKind3.Long:
				SetValue((UInt64)((LongValue)source).Value());
				break;
			case ValueKind3.ULong:
				SetValue(((UnsignedLongVariant)source).GetValue());
				break;
			case ValueKind3.Convertible:
				SetValue(Convert.ToUInt64(((ConvertibleHolder)source).GetValue()));
				break;
			case ValueKind3.Object:
				SetValue(Convert.ToUInt64(((ValueBox)source).GetObject()));
				break;
			case ValueKind3.NativeHandle:
				// The handle is cast to Int64 before it is cast to ulong.
				SetValue((UInt64)(Int64)((NativeHandleValue)source).GetHandle());
				break;
			case ValueKind3.NativeUInt:
				SetValue((UInt64)((NativeIntegerValue)source).GetNativeValue());
				break;
			case ValueKind3.Single:
				SetValue((UInt64)((SingleValueItem)source).GetValue());
				break;
			case ValueKind3.Short:
				SetValue((UInt64)((BoolValue)source).GetValue());
				break;
			default:
				// Any kind not listed above throws ArgumentOutOfRangeException.
				throw new ArgumentOutOfRangeException();
		}
		return this;
	}
}

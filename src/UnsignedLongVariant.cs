using System;

/// <summary>
/// Value holder that stores an unsigned 64-bit number and converts other value kinds into it.
/// </summary>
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
	public override object BoxedValue()
	{
		return GetValue();
	}
	/// <summary>
	/// Signed and floating inputs use unchecked casts, so a negative value wraps: -1 becomes
	/// 18446744073709551615. Other types go through Convert.ToUInt64, which throws on out-of-range
	/// or unconvertible values.
	/// </summary>
	public override void SetValue(object value)
	{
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
		
		SetValue(Convert.ToUInt64(value));
	}
	/// <summary>
	/// The copy carries both the number and the nv state.
	/// </summary>
	public override ValueBase Clone()
	{
		UnsignedLongVariant copy = new UnsignedLongVariant();
		copy.SetValue(storedValue);
		copy.nv(nv());
		return copy;
	}
	public override ValueKind3 GetKind()
	{
		return ValueKind3.kl;
	}
	public override ValueBase CopyFrom(ValueBase source)
	{
		// nv is copied before the switch, so it is already changed if the kind is unsupported and
		// an exception follows.
		nv(source.nv());
		switch (source.GetKind())
		{
			case ValueKind3.iol:
				SetValue((UInt64)Convert.ToByte(((BooleanHolder)source).dbf()));
				break;
			case ValueKind3.cu:
				SetValue((UInt64)((ByteValue2)source).Value());
				break;
			case ValueKind3.ceq:
				SetValue((UInt64)((ByteValue)source).bki());
				break;
			case ValueKind3.cer:
				SetValue((UInt64)((IntegerValue)source).GetValue());
				break;
			case ValueKind3.co:
				SetValue((UInt64)((DoubleValue)source).fkn());
				break;
			case ValueKind3.cp:
				SetValue((UInt64)((CharValue)source).ila());
				break;
			case ValueKind3.cq:
				SetValue((UInt64)((UIntValueItem)source).GetValue());
				break;
			case ValueKind3.cn:
				SetValue((UInt64)((LongValue)source).Value());
				break;
			case ValueKind3.kl:
				SetValue(((UnsignedLongVariant)source).GetValue());
				break;
			case ValueKind3.ipg:
				SetValue(Convert.ToUInt64(((ConvertibleHolder)source).fkl()));
				break;
			case ValueKind3.iqj:
				SetValue(Convert.ToUInt64(((ValueBox)source).kjw()));
				break;
			case ValueKind3.kbb:
				// The handle is widened to Int64 first, then reinterpreted as unsigned.
				SetValue((UInt64)(Int64)((NativeHandleValue)source).GetHandle());
				break;
			case ValueKind3.kbc:
				SetValue((UInt64)((NativeIntegerValue)source).GetNativeValue());
				break;
			case ValueKind3.cs:
				SetValue((UInt64)((SingleValueItem)source).kct());
				break;
			case ValueKind3.cm:
				SetValue((UInt64)((BoolValue)source).iky());
				break;
			default:
				// Kinds not listed have no conversion to an unsigned 64-bit value.
				throw new ArgumentOutOfRangeException();
		}
		return this;
	}
}

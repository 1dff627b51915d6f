/*
 * Stores one object reference as a ValueBase whose kind is always Object. The base class's boxed
 * get and set calls go straight to that field, and copying or cloning also carries the value type
 * across.
 */
#region Using directives


#endregion


internal sealed class ValueBox : ValueBase
{
	private object value;

	public ValueBox()
	{
	}

	public object GetObject()
	{
		return value;
	}

	public void SetObject(object @as)
	{
		value = @as;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override object GetBoxedValue()
	{
		return GetObject();
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override void SetValue(object @as)
	{
		SetObject(@as);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override ValueKind3 GetKind()
	{
		return ValueKind3.Object;
	}

	public override ValueBase CopyFrom(ValueBase @as)
	{
		SetValueType(@as.GetValueType());
		// Reads the source through GetBoxedValue, so any ValueBase subclass can be copied into
		// this object slot.
		SetObject(@as.GetBoxedValue());
		return this;
	}

	public override ValueBase Clone()
	{
		ValueBox @as = new ValueBox();
		// The clone shares the same object reference; the referenced object itself is not
		// duplicated.
		@as.SetObject(value);
		@as.SetValueType(GetValueType());
		return @as;
	}
}

/// <summary>
/// The kind of value a ValueBase holds; CopyFrom switches on it to pick the conversion.
/// </summary>
internal enum ValueKind3
{
    Boolean,
    Byte,
    SByte,
    Short,
    Integer,
    Long,
    UInt,
    ULong,
    Single,
    Double,
    Char,
    Convertible,
    Object,
    NativeHandle,
    NativeUInt,
    Reference,
    ArrayElement,
    UUID,
    Separator
}

/// <summary>
/// The kind of value a setting key stores.
/// </summary>
internal enum ValueKind
{
    None,
    Boolean,
    Byte,
    Char,
    Int32,
    Int64,
    Single,
    Double,
    Decimal,
    String,
    DateTime,
    Guid,
    Color,
    Font,
    Image,
    Point,
    Size
}

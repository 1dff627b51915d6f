/// <summary>
/// Which outcome a ResultProvider produces.
/// </summary>
internal enum ValueKind2
{
    Value1,
    IntRange
}

/// <summary>
/// A kind held in the top eight bits of a 32-bit code (see KindHelper.GetKind); the lower 24 bits
/// are always zero.
/// </summary>
internal enum KindCode : long
{
    None = 0
}

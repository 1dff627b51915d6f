/// <summary>
/// The item an ItemEntry refers to, by its position in a list.
/// </summary>
internal sealed class ContextHolder
{
    public ContextHolder()
    {
    }
}

/// <summary>
/// A typed settings key: a fixed integer id paired with the kind of value stored under it.
/// Two keys are equal when both the id and the kind match.
/// </summary>
internal sealed class ObjectKey
{
    private readonly int id;

    private readonly ValueKind kind;

    public ObjectKey(int id, ValueKind kind)
    {
        this.id = id;
        this.kind = kind;
    }

    public int GetId()
    {
        return id;
    }

    public ValueKind GetKind()
    {
        return kind;
    }

    public override bool Equals(object obj)
    {
        ObjectKey other = obj as ObjectKey;
        return other != null && other.id == id && other.kind == kind;
    }

    public override int GetHashCode()
    {
        return id ^ ((int)kind << 24);
    }
}

/// <summary>
/// An abstract base whose subclasses each produce a ValueKind2 result through CreateOutcome.
/// </summary>
internal abstract class ResultProvider
{
   public abstract ValueKind2 CreateOutcome();
}

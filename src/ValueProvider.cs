/// <summary>
/// Abstract base for read-only values: it reports IsReadOnly as true and throws
/// InvalidOperationException on boxed reads and writes unless a subclass overrides them.
/// </summary>
internal abstract class ValueProvider : ValueBase
{
 protected ValueProvider ()
 {
 }

 [System.Runtime.CompilerServices.SpecialName]
 public override object GetBoxedValue ()
 {
 throw new System.InvalidOperationException ();
 }

 [System.Runtime.CompilerServices.SpecialName]
 public override void SetValue (object value)
 {
 // Writes are always rejected, consistent with IsReadOnly returning true.
 throw new System.InvalidOperationException ();
 }

 [System.Runtime.CompilerServices.SpecialName]
 public override bool IsReadOnly ()
 {
 return true;
 }
}

internal sealed partial class PrintBuffer
{
    /// <summary>
    /// Where a line sits within the print width.
    /// </summary>
    public enum Alignment
    {
        Left,
        Center,
        Right
    }

    /// <summary>
    /// How a line is sent: Escape leaves alignment to the printer's own codes; the others pad
    /// the text to the width.
    /// </summary>
    public enum WrapMode
    {
        None,
        Normal,
        Wrap,
        Word,
        Truncate,
        Wide,
        Escape
    }
}

/// <summary>
/// Holds two print settings, a copy count and a preview flag, in plain fields whose accessors
/// accept any value.
/// </summary>
internal sealed class PrintOptions
{
    #region Properties
    private int copies;
    private bool preview;

    public int Copies
    {
        get { return copies; }
        set { copies = value; }
    }

    public bool Preview
    {
        get { return preview; }
        set { preview = value; }
    }

    #endregion
}

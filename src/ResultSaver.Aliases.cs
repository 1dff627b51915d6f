internal sealed partial class ResultSaver
{
    /// <summary>
    /// The name the server picker uses: brings the chosen database's schema up to date.
    /// </summary>
    public void Save()
    {
        RunUpgrades();
    }
}

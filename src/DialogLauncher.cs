/// <summary>
/// Two static helpers each build a modal dialog from two strings and block in ShowDialog until the
/// user closes it.
/// </summary>
internal sealed class DialogLauncher
{
    public static void ShowSearchDialog(string s, string formName)
    {
        MessageForm frm = new MessageForm(s, formName);
        frm.ShowDialog();
    }

    public static void ShowDetailDialog(string s, string formName)
    {
        AboutDialog2 frm = new AboutDialog2();
        frm.AdditionalInfo = formName;
        frm.Text = s;
        frm.ShowDialog();
    }
}

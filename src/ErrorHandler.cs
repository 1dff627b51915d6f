using System.Windows.Forms;

/// <summary>
/// Shows a database error and asks what to do next. dbExceptionPrompt answers 1 to reconnect
/// (Retry), 2 to give up on this command (Ignore) and 3 to quit the program (Abort).
/// </summary>
internal sealed class ErrorHandler
{
    public string ErrorMessage = string.Empty;

    public ErrorHandler()
    {
    }

    public int dbExceptionPrompt()
    {
        DialogResult answer = MessageBox.Show(Messages.DatabaseErrorMessage + ErrorMessage, Messages.Caption,
            MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error);
        switch (answer)
        {
            case DialogResult.Retry:
                return 1;
            case DialogResult.Ignore:
                return 2;
            case DialogResult.Abort:
                return 3;
            default:
                return 0;
        }
    }
}

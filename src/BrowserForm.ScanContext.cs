using System.Windows.Forms;

public sealed partial class BrowserForm
{
    private sealed partial class ScanContext
    {
        /// <summary>
        /// Shows why the database scan failed; run on the UI thread through Invoke.
        /// </summary>
        public void ShowError()
        {
            MessageBox.Show(Form, ErrorMessage, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }
}

using System.Windows.Forms;

public sealed partial class ImportForm
{
    private sealed partial class LoadContext
    {
        /// <summary>
        /// Shows why the database list could not be read; run on the UI thread through Invoke.
        /// </summary>
        public void ReportError()
        {
            MessageBox.Show(Owner, ErrorMessage, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }
}

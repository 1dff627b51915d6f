/*
 * Holds selectedValue and builds the form, opening its database connection right after creating
 * the controls.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed partial class SettingsForm : DevExpress.XtraEditors.XtraForm
{
    public string selectedValue = string.Empty;

    public SettingsForm()
    {
        InitializeComponent();
        databaseManager.OpenDatabase();
    }
}

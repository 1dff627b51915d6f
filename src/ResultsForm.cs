/*
 * A dialog that shows a message above a results grid. The constructor builds the grid's three
 * columns, so callers only pass a DataTable to SetDataSource and a text to SetMessage, then show
 * the form.
 */
#region Using directives

using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;

#endregion


public sealed partial class ResultsForm : DevExpress.XtraEditors.XtraForm {
    
    DataTable dtblResults;
    
    string strMessage = string.Empty;
    
    // _ CONSTRUCTOR
    public ResultsForm() {
        InitializeComponent();
        initColumns();
        // Called in the constructor, so it runs when the form is created, before the form is
        // shown.
        AppUtilities.MessageBeep(0u);
    }
    
    // _ create grid columns
    void initColumns() {
        AppUtilities.AddGridColumn(gvwResults, StringTable.bju(-4017448), StringTable.bju(-4017457), StringTable.bju(-4017457), 105, false, string.Empty, true, 0);
        AppUtilities.AddGridColumn(gvwResults, StringTable.bju(-3992380), StringTable.bju(-3992380), StringTable.bju(-3992380), 105, false, StringTable.bju(-3987214), true, 1);
        AppUtilities.AddGridColumn(gvwResults, StringTable.bju(-3993053), StringTable.bju(-4017859), StringTable.bju(-4017859), 130, false, string.Empty, true, 1);
    }
    
    // _ bind data to grid
    public void SetDataSource(DataTable dtbl) {
        dtblResults = dtbl;
        // The grid binds to the caller's table itself, not a copy.
        grdResults.DataSource = dtblResults;
    }
    
    // _ show message
    public void SetMessage(string strText) {
        strMessage = strText;
        lblMessage.Text = strMessage;
    }
    
    // _ BUTTON CLOSE
    void btnClose_Click(object sender, EventArgs e) {
        this.Close();
    }
}

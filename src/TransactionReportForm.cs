/*
 * Lists sales invoices in a filterable grid and can also act as a modal picker that hands back one
 * invoice number. Both constructors build the query executor, fill the branch lookup and default
 * the date range to the current month, then LoadRows runs the query and binds the grid. Each
 * filter control's change or Enter key calls LoadRows again. LoadRows rebuilds queryText, which
 * the report handlers reuse, and ends in UpdateButtons, which calls LoadPermissions so per-user
 * flags are applied after the default button states. In picker mode, ShowAsPicker sets
 * selectionResult and selectedKey through SelectButton_Click.
 */
using System;
using System.Data;
using System.Windows.Forms;   

sealed partial class TransactionReportForm : DevExpress.XtraEditors.XtraForm
{
    public TransactionReportForm() // SaleList-Form Constructor
    {
       
        InitializeComponent();
        database = SettingsStore.Source;
        executor = new QueryExecutor(database);
        DataHelpers.BindLookUpEdit(database, executor, branchLookUpEdit, "p_offices", "name", "code", true, string.Empty);
        // The range runs from the first day of the current month to the last millisecond of that
        // month: on the 15th of March it becomes 1 March 00:00:00.000 to 31 March 23:59:59.999.
        DateTime startDateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        DateTime endDateTime = startDateTime.AddMonths(1).AddMilliseconds(-1);
        // These assignments raise EditValueChanged, whose handlers call LoadRows, so queries can
        // run before the explicit LoadRows call below.
        this.fromDateEdit.EditValue = startDateTime;
        this.toDateEdit.EditValue = endDateTime;
        SetDefaultDateRange();
        LoadRows("refresh");
        LoadPermissions();
        // The select button is shown only when ShowAsPicker switches the form into picker mode.
        selectButton.Visible = false;
    }

    /// <summary>
    /// Sets up the same way as the parameterless constructor but hides the grid and the total
    /// display after loading.
    /// </summary>
    public TransactionReportForm(string qst) // SaleList-Form Constructor
    {
        
        InitializeComponent();
        database = SettingsStore.Source;
        executor = new QueryExecutor(database);
        DateTime startDateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        DateTime endDateTime = startDateTime.AddMonths(1).AddMilliseconds(-1);
        fromDateEdit.EditValue = startDateTime;
        toDateEdit.EditValue = endDateTime;
        DataHelpers.BindLookUpEdit(database, executor, branchLookUpEdit, "p_offices", "name", "code", true, string.Empty);
        SetDefaultDateRange();
        LoadRows("refresh");
        gridControl.Visible = false;
        totalLabel.Visible = false;
        totalTextEdit.Visible = false;
        LoadPermissions();
        selectButton.Visible = false;
    }

    public void SetSelectedKey(string _sno)
    {
        this.selectedKey = _sno;
    }

    /// <summary>
    /// Holds the invoice number chosen in SelectButton_Click; it stays empty if nothing was chosen.
    /// </summary>
    public string GetSelectedKey()
    {
        string _sno = this.selectedKey;
        return _sno;
    }

    /// <summary>
    /// Reads the current user's permission flags and turns controls off: per_posreturn false
    /// disables the open button, and per_pos false disables the modify button and hides the grid's
    /// link column. Nothing here turns a control back on.
    /// </summary>
    void LoadPermissions()//مجوز ها
    {
        var PerCode = AppSettings.CurrentUser;
        string CmdText = "";
        DataTable Tbl = null;

        executor = new QueryExecutor(database);
        CmdText = " select * from " + PerCode + " where username =  ";
        executor.SetCommandText(CmdText);

        // A positive return from FillTable skips the permission step; otherwise the first row of
        // the result supplies the user name for the second query.
        int r = executor.FillTable("select * from users", ref Tbl);
        if (r > 0)
        {
        }
        else if (Tbl != null)
        {
            DataRow dr = Tbl.Rows[0];

            string pU = AppUtilities.ToStringOrEmpty(dr["User_Names"]);
            CmdText = " select * from  where username = @UserName and per_pur = 0 ";
            executor.SetCommandText(CmdText);
            executor.AddParameter("@UserName", pU);

            int j = executor.FillTable("select * from users", ref Tbl);
            if (j > 0)
            {
            }
            else if (Tbl != null)
            {
                // With several rows, each row is applied in turn, and any false flag disables its
                // control for good.
                foreach (DataRow Row in Tbl.Rows)
                {

                    bool pPos = true;
                    bool pPRtn = true;
                    AppUtilities.ToBoolOrFalse(Row["per_prnpos"]);
                    pPos = AppUtilities.ToBoolOrFalse(Row["per_pos"]);
                    pPRtn = AppUtilities.ToBoolOrFalse(Row["per_posreturn"]);

                    if (!pPRtn)
                    {
                        openButton.Enabled = false;
                    }

                    if (!pPos)
                    {
                        modifyButton.Enabled = false;
                        buttonColumn.Visible = false;
                    }

                }
            }
        }
    }

    /// <summary>
    /// Copies the grid's total_balance summary into the read-only total box, which shows it with
    /// the n2 format.
    /// </summary>
    void UpdateTotal()
    {
        DataHelpers.SetTextFromSummary(totalTextEdit, gridView, "total_balance");

    }

    void TransactionReportForm_Load(object sender, EventArgs e)
    {

        ResetState();
        // Column moving is turned off when the form loads.
        gridView.OptionsCustomization.AllowColumnMoving = false;

    }
    public void ResetState()
    {

    }
    void SetDefaultDateRange()
    {
    }

    void NoAction_Click(object sender, EventArgs e)
    {
    }

    void Refresh_Click(object sender, EventArgs e)
    {
        SetDefaultDateRange();
        LoadRows("refresh");
    }

    /// <summary>
    /// Builds the invoice query from the filters, runs it, rebinds the grid and keeps the previous
    /// row selection. The mode argument does not change what the body does.
    /// </summary>
    public void LoadRows(string mode)
    {
        DataTable Tbl = null;

        this.queryText =

            " SELECT " +
            " InvCode as invoice_code, " +
            " InvNo as invoice_no, " +
            " date as [date], " +
            " InvHoz as def_code, " +
            " Pay5 as pay5, " +
            " detaile as pay1, " +
            " total_balance as total_balance, " +
            " pos_code as pos_code, " +
            " total_pay as total_pay, " +
            " total_balance as total_balance  " +

            " 	FROM Main_Invoice 	 ";


        // Every query is limited to rows with this RelatedFactor value; the conditions below are
        // appended with AND.
        queryText += " where RelatedFactor='Saleph' "; // فاکتورهای فروش دارو

        // Each optional filter is added only when its control holds text, so an empty box puts no
        // limit on that column.
        if (invoiceNoTextEdit.Text.Trim() != String.Empty)
        {
            queryText += " AND InvNo LIKE @SNo ";
        }

        if (descriptionTextEdit.Text != String.Empty)
        {
            queryText += " AND Pay1 LIKE @Det ";
        }

        if (branchLookUpEdit.Text != String.Empty)
        {
            queryText += " AND InvHoz LIKE @CustB ";
        }

        queryText += " AND Date >= @FDate AND Date <= @TDate ";

        // All five parameters are added whether or not the query text refers to them.
        executor.SetCommandText(this.queryText);

        // Wildcards on both sides give a contains match: typing 12 produces %12%, which also
        // matches 3120.
        executor.AddParameter("@SNo", "%" + invoiceNoTextEdit.Text.Trim() + "%");

        executor.AddParameter("@Det", "%" + descriptionTextEdit.EditValue + "%");

        // No wildcards are added here, so the LIKE on the branch code behaves as an exact match
        // unless the code itself holds wildcard characters.
        executor.AddParameter("@CustB", Convert.ToString(branchLookUpEdit.EditValue));

        // Only the date part is sent: a from value of 10:16 on a day is passed as midnight of that
        // day, and an end of 31 March 23:59:59.999 is passed as 31 March 00:00.
        executor.AddParameter("@FDate", this.fromDateEdit.DateTime.Date);

        executor.AddParameter("@TDate", this.toDateEdit.DateTime.Date);

        int rows = executor.FillTable("select * from users", ref Tbl);
        // The grid is rebound only when FillTable returns zero or less; a positive return leaves
        // the grid and totals unchanged.
        if (rows > 0)
        {

        }
        else
        {

            int rIdx = -1;
            try
            {
                // With no selected row, GetSelectedRows returns an empty array and indexing it
                // throws, so the catch falls back to the first row.
                rIdx = gridView.GetSelectedRows()[0];
            }
            catch (Exception ex)
            {
                rIdx = 0;
            }
            gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            gridView.OptionsSelection.MultiSelect = true;
            // After rebinding, the old handle is selected and focused again: if row 3 was selected
            // before, row 3 is selected afterwards, whatever data it now holds.
            gridControl.DataSource = Tbl;
            gridView.ClearSelection();
            gridView.SelectRow(rIdx);
            gridView.FocusedRowHandle = rIdx;
            UpdateTotal();
            UpdateButtons();


        }

    }

    /// <summary>
    /// Enables the modify button only when the bound table has rows, then calls LoadPermissions so
    /// a user's missing rights override that choice.
    /// </summary>
    void UpdateButtons()
    {

        // The cast assumes the grid is bound to a DataTable or to nothing; any other data source
        // would throw here.
        DataTable dt = (DataTable)gridControl.DataSource;
        if (dt == null)
        {
            modifyButton.Enabled = false;
        }
        else
        {
            if (dt.Rows.Count == 0)
            {
                modifyButton.Enabled = false;
            }
            else
            {
                modifyButton.Enabled = true;
            }
            // LoadPermissions is not called when there is no data source.
            LoadPermissions();
        }
    }

    /// <summary>
    /// Handles the grid's link column. In picker mode it acts as the select button; otherwise it
    /// opens the entry form for the selected invoice.
    /// </summary>
    void OpenSelected_Click(object sender, EventArgs e)// Open-Invoice
    {
        if (selectButton.Visible)
            SelectButton_Click(null, null);
        else
        {
            if (this.database.GetConnection() == null)
                MessageBox.Show("لطفا ابتدا به برنامه وارد شوید", Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                EntryForm3 ufrm;
                string no = string.Empty;
                int rIdx = -1;
                try
                {
                    // If no row is selected, the exception is swallowed and no stays empty, so the
                    // entry form is created with an empty invoice number.
                    rIdx = gridView.GetSelectedRows()[0];
                    no = ((gridView.GetRowCellValue(rIdx, "invoice_no").ToString()));
                }
                catch (Exception ex) { }

                ufrm = new EntryForm3(no);
                // When a matching child form is already open, the user gets a notice instead of a
                // second window.
                bool formIsOpen = AppUtilities.FocusOpenChild(ufrm, this.MdiParent);

                if (formIsOpen == false)
                {
                    ufrm.MdiParent = this.MdiParent;
                    ufrm.Show();
                }
                else
                {
                    MessageBox.Show(DataHelpers.ConstantText18, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // The list is re-queried after opening, whether or not a new window was shown.
                LoadRows("refresh");
            }
        }

    }

    void Exit_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Yes on the question previews the report, No prints it directly, and Cancel does nothing.
    /// </summary>
    void LastPage_Click(object sender, EventArgs e)
    {

        // LoadRows runs first because it rebuilds queryText, which the report data set is loaded
        // from, so reports follow the current filters.
        LoadRows("refresh");
        DataSet dsMain;
        DialogResult result = MessageBox.Show("آیا مایلید گزارش به صورت افقی باشد؟", Messages.Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        if (result == DialogResult.Yes)
        {
            dsMain = DataHelpers.LoadDataSetForDateRange(database, executor, queryText, "PName", fromDateEdit, toDateEdit);
            ReportHelper.ShowReportPreview(Application.StartupPath + @"\ORpr\p\DollyInvList.rpt", dsMain);

        }
        else if (result == DialogResult.No)
        {
            dsMain = DataHelpers.LoadDataSetForDateRange(database, executor, queryText, "PName", fromDateEdit, toDateEdit);
            ReportHelper.PrintReportDirect(Application.StartupPath + @"\ORpr\p\DollyInvList.rpt", dsMain);


        }

    }
    void NextPage_Click(object sender, EventArgs e)
    {
        LoadRows("refresh");
        DataSet dsMain = DataHelpers.LoadDataSetForDateRange(database, executor, queryText, "PName", fromDateEdit, toDateEdit);
        ReportHelper.OpenReportForm(Application.StartupPath + @"\ORpr\p\InvoiceList.rpt", dsMain);
    }

    void PreLastPage_Click(object sender, EventArgs e)
    {
        LoadRows("lastpage");
        DataSet dsMain = DataHelpers.LoadDataSetForDateRange(database, executor, queryText, "PName", fromDateEdit, toDateEdit);
        ReportHelper.OpenReportForm(Application.StartupPath + @"\ORpr\p\InvoiceList.rpt", dsMain);
    }

    void FirstPage_Click(object sender, EventArgs e)
    {
        LoadRows("lastpage");
        DataSet dsMain;
        DialogResult result = MessageBox.Show("آیا مایلید گزارش به صورت افقی باشد؟", Messages.Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        if (result == DialogResult.Yes)
        {
            dsMain = DataHelpers.LoadDataSetForDateRange(database, executor, queryText, "PName", fromDateEdit, toDateEdit);
            ReportHelper.ShowReportPreview(Application.StartupPath + @"\ORpr\p\InvoiceList.rpt", dsMain);

        }
        else if (result == DialogResult.No)
        {
            dsMain = DataHelpers.LoadDataSetForDateRange(database, executor, queryText, "PName", fromDateEdit, toDateEdit);
            ReportHelper.PrintReportDirect(Application.StartupPath + @"\ORpr\p\InvoiceList.rpt", dsMain);


        }
    }
    void FromDateEdit_EditValueChanged(object sender, EventArgs e)
    {
        LoadRows("refresh");
    }

    void ToDateEdit_EditValueChanged(object sender, EventArgs e)
    {
        LoadRows("refresh");
    }

    /// <summary>
    /// Enter re-runs the query; every other key, Enter included, still goes on to the shortcut
    /// handler.
    /// </summary>
    void Search_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            LoadRows("refresh");
        }
        this.HandleShortcut(e, sender, e);
    }

    void DescriptionTextEdit_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            LoadRows("refresh");
        }
        this.HandleShortcut(e, sender, e);
    }

    void CloseButton_Click(object sender, EventArgs e)
    {
        // Clears the main form's status text before closing; FormClosed clears it again.
        AppUtilities.NotifyMainForm(string.Empty);
        Close();
    }

    /// <summary>
    /// Only refreshes the list; no row is removed here.
    /// </summary>
    void DeleteButton_Click(object sender, EventArgs e)//حذف فاکتور
    {
        LoadRows("refresh");
    }

    /// <summary>
    /// Opens an empty entry form, not the selected invoice.
    /// </summary>
    void OpenButton_Click(object sender, EventArgs e)
    {
        EntryForm3 ufrm = new EntryForm3();
        bool formIsOpen = AppUtilities.FocusOpenChild(ufrm, MdiParent);

        if (formIsOpen == false)
        {
            ufrm.MdiParent = MdiParent;
            ufrm.Show();
        }
        else
        {
            MessageBox.Show(DataHelpers.ConstantText18, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    void ModifyButton_Click(object sender, EventArgs e)
    {
        EntryForm3 ufrm;
        // Without a connection the user is asked to sign in and nothing opens.
        if (this.database.GetConnection() == null)
            MessageBox.Show("لطفا ابتدا به برنامه وارد شوید", Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        else
        {
            string no = string.Empty;
            int rIdx = -1;
            try
            {
                rIdx = gridView.GetSelectedRows()[0];
                no = ((gridView.GetRowCellValue(rIdx, "invoice_no").ToString()));
            }
            catch (Exception ex) { }

            ufrm = new EntryForm3(no);
            bool formIsOpen = AppUtilities.FocusOpenChild(ufrm, MdiParent);

            if (formIsOpen == false)
            {
                ufrm.MdiParent = this.MdiParent;
                ufrm.Show();
            }
            else
            {
                MessageBox.Show(DataHelpers.ConstantText18, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            LoadRows("refresh");
        }
    }

    void TransactionReportForm_Enter(object sender, EventArgs e) // عملیات Enter
    {
        // Puts this form's status text on the main form while the form is active; Leave clears it.
        AppUtilities.NotifyMainForm(DataHelpers.ConstantText08);
    }

    void TransactionReportForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        AppUtilities.NotifyMainForm(string.Empty);
    }

    /// <summary>
    /// Maps keys to actions: F9 opens, F11 modifies, F5 runs the delete handler, F6 moves focus to
    /// the grid, and Ctrl+End closes. Each button action runs only while its button is enabled, so
    /// a user without the permission cannot reach it through the key either.
    /// </summary>
    void HandleShortcut(KeyEventArgs e, object sender, EventArgs i)
    {
        if (e.KeyCode == Keys.F9)
        {
            if (openButton.Enabled)
            {
                OpenButton_Click(sender, i);
            }
        }
        else if (e.KeyCode == Keys.F11)
        {
            if (modifyButton.Enabled)
            {
                ModifyButton_Click(sender, i);
            }
        }
        else if (e.KeyCode == Keys.F5)
        {
            if (deleteButton.Enabled)
            {
                DeleteButton_Click(sender, i);
            }

        }
        else if (e.KeyCode == Keys.F4)
        {

        }
        else if (e.KeyCode == Keys.F6)
        {
            gridControl.Focus();
            gridControl.Select();
        }
        else if (e.KeyCode == Keys.End && e.Modifiers == Keys.Control)
        {
            Close();
        }

    }

    void Form_KeyDown(object sender, KeyEventArgs e)// کلید های میانبر
    {
        HandleShortcut(e, sender, e);
    }

    void OpenButton_KeyDown(object sender, KeyEventArgs e)// کلید های میانبر
    {
        HandleShortcut(e, sender, e);
    }

    void ModifyButton_KeyDown(object sender, KeyEventArgs e)// کلید های میانبر
    {
        HandleShortcut(e, sender, e);
    }

    void DeleteButton_KeyDown(object sender, KeyEventArgs e)// کلید های میانبر
    {
        HandleShortcut(e, sender, e);
    }

    void CloseButton_KeyDown(object sender, KeyEventArgs e)// کلید های میانبر
    {
        HandleShortcut(e, sender, e);
    }

    void TotalLabel_KeyDown(object sender, KeyEventArgs e)// کلید های میانبر
    {
        HandleShortcut(e, sender, e);
    }

    void TotalTextEdit_KeyDown(object sender, KeyEventArgs e)// کلید های میانبر
    {
        HandleShortcut(e, sender, e);
    }

    void GridControl_KeyDown(object sender, KeyEventArgs e)// کلید های میانبر
    {
        HandleShortcut(e, sender, e);
    }

    void GridView_KeyDown(object sender, KeyEventArgs e)// کلید های میانبر
    {
        HandleShortcut(e, sender, e);
    }

    void Shortcut_KeyDown(object sender, KeyEventArgs e)// کلید های میانبر
    {
        HandleShortcut(e, sender, e);
    }

    void FromDateEdit_KeyDown(object sender, KeyEventArgs e)// کلید های میانبر
    {
        HandleShortcut(e, sender, e);
    }

    void ToDateEdit_KeyDown(object sender, KeyEventArgs e)// کلید های میانبر
    {
        HandleShortcut(e, sender, e);
    }

    void BranchLookUpEdit_KeyDown(object sender, KeyEventArgs e)// کلید های میانبر
    {
        HandleShortcut(e, sender, e);
    }

    void TransactionReportForm_Leave(object sender, EventArgs e) // عملیات Leave
    {
        AppUtilities.NotifyMainForm(string.Empty);
    }

    void Blank_Click(object sender, EventArgs e)
    {

    }

    void ClearInvoiceNo_Click(object sender, EventArgs e)
    {
        // Setting the value raises EditValueChanged, which re-runs the query with the invoice
        // filter removed.
        invoiceNoTextEdit.EditValue = null;
        ResetState();
    }

    void ClearBranch_Click(object sender, EventArgs e)
    {
        branchLookUpEdit.EditValue = string.Empty;
        // The lookup's data is bound again after its value is cleared.
        DataHelpers.BindLookUpEdit(database, executor, branchLookUpEdit, "p_offices", "name", "code", true, string.Empty);
    }

    void ClearButton_Click(object sender, EventArgs e)
    {
        LoadRows("refresh");
    }

    void Shortcut2_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcut(e, sender, e);
    }

    void Shortcut3_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcut(e, sender, e);
    }

    void Shortcut4_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcut(e, sender, e);
    }

    void ClearButton_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcut(e, sender, e);
    }

    void GridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        // Turns off the grid's right-click menu.
        e.Allow = false;
    }

    void InvoiceNoTextEdit_EditValueChanged(object sender, EventArgs e)
    {
        LoadRows("refresh");
    }

    void BranchLookUpEdit_EditValueChanged(object sender, EventArgs e)
    {
        LoadRows("refresh");
    }

    void DescriptionTextEdit_EditValueChanged(object sender, EventArgs e)
    {
        LoadRows("refresh");

    }

    /// <summary>
    /// Switches the form to picker mode by hiding the open, modify and delete buttons and showing
    /// the select button, then shows the form modally. Returns 1 once an invoice was chosen, or -1
    /// if the dialog closed without a choice; GetSelectedKey then gives the invoice number.
    /// </summary>
    public Int32 ShowAsPicker()//اتصال به فرم انتخاب فاکتور
    {
        openButton.Visible = false;
        selectButton.Visible = true;
        modifyButton.Visible = false;
        deleteButton.Visible = false;
        ShowDialog();
        Int32 _sno = this.selectionResult;
        return _sno;
    }

    void SelectButton_Click(object sender, EventArgs e)
    {
        Int32 rIdx = -1;

        string no = string.Empty;
        // Reading the first selected row throws when nothing is selected; the user is told to
        // choose an invoice and the form stays open with the result unchanged.
        try
        {
            rIdx = gridView.GetSelectedRows()[0];
            no = ((gridView.GetRowCellValue(rIdx, "invoice_no").ToString()));
        }
        catch (Exception ex)
        {
            MessageBox.Show("لطفا ابتدا فاکتور مورد نظر را انتخاب کنید", Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // Both fields are set before Close so that ShowAsPicker and GetSelectedKey can read them
        // after ShowDialog returns.
        this.selectionResult = 1;
        this.selectedKey = no;
        Close();
    }
    protected override void Dispose(bool disposing)
    {
        // Disposes the designer's component container when disposing from code, then lets the base
        // form release its own resources.
        if (disposing && (components != null)) { components.Dispose(); }
        base.Dispose(disposing);
    }
}

/*
 * Lists records filtered by a date range, a search text and a look-up value. The records show in a
 * grid with a summed total, and the form opens an entry form for the selected row or for a new
 * record. Each constructor sets the range to the current month, binds the look-up and applies the
 * current user's rights. The first Shown event runs ReloadResults and sets isShown. After that,
 * filter edits, buttons and the open link reload the grid. ShowPicker turns the form into a modal
 * chooser whose select button stores the chosen row's number for GetSelectedValue.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Linq;

public sealed partial class RecordBrowserForm : DevExpress.XtraEditors.XtraForm
{
    #region Defines

    /* SYSTEM */
    private PostgresDatabase database;
    /// <summary>
    /// ApplyPermissions replaces this with a new QueryExecutor on every call. Later commands
    /// therefore run on that newer instance, with the command text set before each FillTable.
    /// </summary>
    private QueryExecutor query;
    private LookUpBinder lookUpBinder = null;

    /* FORMA */
    private DevExpress.XtraGrid.GridControl gridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    private DevExpress.XtraGrid.Columns.GridColumn colNumber;
    private DevExpress.XtraGrid.Columns.GridColumn colDate;
    private DevExpress.XtraGrid.Columns.GridColumn colDescription;
    private DevExpress.XtraGrid.Columns.GridColumn colAmount;
    private DevExpress.XtraEditors.LookUpEdit lookUpWaiter;
    private DevExpress.XtraEditors.LabelControl labelWaiter;
    private DevExpress.XtraEditors.PanelControl panelFilter;
    private DevExpress.XtraEditors.LabelControl labelSearch;
    private DevExpress.XtraEditors.SimpleButton btnClose;
    private DevExpress.XtraEditors.PanelControl panelButtons;
    private DevExpress.XtraEditors.DateEdit dateTo;
    private DevExpress.XtraEditors.DateEdit dateFrom;
    private DevExpress.XtraEditors.LabelControl labelTo;
    private DevExpress.XtraEditors.LabelControl labelFrom;
    private System.Windows.Forms.Label labelTotal;
    private DevExpress.XtraEditors.TextEdit txtTotal;
    private DevExpress.XtraGrid.Columns.GridColumn colOpen;

    private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repoOpenLink;

    private DevExpress.XtraEditors.SimpleButton btnReport;
    private DevExpress.XtraEditors.SimpleButton btnPrintFirst;
    private DevExpress.XtraEditors.SimpleButton btnReportAll;
    private DevExpress.XtraEditors.SimpleButton btnPrintSecond;
    private DevExpress.XtraEditors.SimpleButton btnShow;
    private DevExpress.XtraEditors.SimpleButton btnOpen;
    private DevExpress.XtraEditors.SimpleButton btnNew;
    private DevExpress.XtraEditors.SimpleButton btnClearWaiter;
    private DevExpress.XtraEditors.SimpleButton btnEnableFilters;
    private DevExpress.XtraEditors.SimpleButton btnSearch;
    private DevExpress.XtraEditors.TextEdit txtSearch;
    private DevExpress.XtraGrid.Columns.GridColumn colExtra;
    private DevExpress.XtraEditors.SimpleButton btnSelect;

    /* PROMJENJIVE */
    private bool isShown = false;
    /// <summary>
    /// Holds the last command text built by ReloadResults. It stays empty until the first reload,
    /// and the report buttons pass it on as is.
    /// </summary>
    private string queryText = string.Empty;

    /// <summary>
    /// Stays -1 unless btnSelect_Click sets it to 1. ShowPicker returns this value.
    /// </summary>
    private int pickerResult = -1;
    private string selectedValue = string.Empty;
    private bool pickerMode = false;

    #endregion

    #region Konstruktori

    public RecordBrowserForm()
    {
        InitializeComponent();

        database = SettingsStore.Current;
        query = new QueryExecutor(database);
        lookUpBinder = new LookUpBinder(database);

        // The select button is only wanted in picker mode, and ShowPicker shows it again.
        btnSelect.Visible = false;

        // The first day of the current month at midnight. The next line subtracts one millisecond
        // from the first day of the following month. For any March date the range becomes 1 March
        // 00:00 to 31 March 23:59:59.999.
        DateTime akt = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        DateTime kra = akt.AddMonths(1).AddMilliseconds(-1);
        // These assignments raise EditValueChanged, but isShown is still false, so no query runs
        // yet.
        dateFrom.EditValue = akt;
        dateTo.EditValue = kra;

        lookUpBinder.LoadLookUpWithDisplayRowAlt(lookUpWaiter);

        pickerMode = false;

        pickerResult = -1;

        // Binds the total box to the sum of the amount column. ReloadResults repeats this after
        // each load.
        DataHelpers.SetTextFromSummary(txtTotal, gridView, StringTable.bju(-3964124));

        // Runs after every control exists, because it can hide the open column and disable the
        // open and new buttons.
        ApplyPermissions();
    }

    /// <summary>
    /// The grid and total are hidden here and the title changes. Unlike the default constructor,
    /// this one leaves btnSelect visible.
    /// </summary>
    public RecordBrowserForm(string radiTema)
    {
        InitializeComponent();

        database = SettingsStore.Current;
        query = new QueryExecutor(database);
        lookUpBinder = new LookUpBinder(database);

        DateTime akt = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        DateTime kra = akt.AddMonths(1).AddMilliseconds(-1);
        dateFrom.EditValue = akt;
        dateTo.EditValue = kra;

        this.ReservedHook();

        lookUpBinder.LoadLookUpWithDisplayRowAlt(lookUpWaiter);

        DataHelpers.SetTextFromSummary(txtTotal, gridView, StringTable.bju(-3964124));

        gridControl.Visible = false;
        txtTotal.Visible = false;
        labelTotal.Visible = false;

        this.Text = StringTable.bju(-4057439);

        ApplyPermissions();
    }

    #endregion
    #region Property metode
    /// <summary>
    /// Overwritten by btnSelect_Click when a row is chosen.
    /// </summary>
    public void SetSelectedValue(string value)
    {
        selectedValue = value;
    }

    public string GetSelectedValue()
    {
        string value = selectedValue;
        return value;
    }
    #endregion
    #region Metode

    /// <summary>
    /// Runs two queries. The first reads the settings row for the current user. A value from that
    /// row builds the second query, which returns rights rows. Any failure or empty result returns
    /// early and leaves all controls as they are.
    /// </summary>
    private void ApplyPermissions()
    {
        string settingKey = AppSettings.CurrentUser;
        DataTable table = null;

        query = new QueryExecutor(database);
        // Single quotes in the user key are doubled before the key is concatenated into the
        // command text.
        StringBuilder sqlSettings = new StringBuilder(StringTable.bju(-3995361) + settingKey.Replace("'", "''") + StringTable.bju(-3995284));
        query.SetCommandText(sqlSettings.ToString());
        int result = query.FillTable(StringTable.bju(-3995302), ref table);
        // FillTable reports failure with a result above zero. In that case no control is changed.
        if (result > 0) return;

        if (table == null || table.Rows.Count == 0) return;
        DataRow firstRow = table.Rows[0];
        StringBuilder sqlRights = new StringBuilder(StringTable.bju(-3995314) + AppUtilities.ToStringOrEmpty(firstRow[StringTable.bju(-3995312)]) + StringTable.bju(-4082609));

        query.SetCommandText(sqlRights.ToString());
        // The same table variable receives the rights rows, replacing the settings rows.
        result = query.FillTable(StringTable.bju(-3995302), ref table);
        if (result > 0) return;

        if (table == null) return;

        foreach (DataRow row in table.Rows)
        {
            bool canOpen = true;
            bool canCreate = true;

            AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995417)]);
            canOpen = AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995447)]);
            canCreate = AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995438)]);

            // The flags only ever disable controls. When there are several rows, any row with a
            // false flag wins.
            if (!canOpen)
            {
                colOpen.Visible = false;
                btnOpen.Enabled = false;
            }

            if (!canCreate)
            {
                btnNew.Enabled = false;
            }
        }
    }

    public void ReservedHook()
    {
    }


    /// <summary>
    /// Column moving is switched off once the form has loaded, so users cannot reorder the grid.
    /// </summary>
    private void Form_Load(object sender, EventArgs e)
    {
        AppUtilities.NotifyMainForm(DataHelpers.ConstantText10);
        gridView.OptionsCustomization.AllowColumnMoving = false;
    }

    //============Kilk na IZLAZ==========//
    private void btnClose_Click(object sender, EventArgs e)
    {
        // Clears the main form's notice before closing. FormClosed clears it again.
        AppUtilities.NotifyMainForm(string.Empty);
        this.Close();
    }

    //================================Metoda za osvjezavanje pregleda================================//
    public void ReloadResults()
    {
        // Builds the command from six pieces and binds four parameters. It then fills a table,
        // rebinds the grid and restores the selection at the previous row position.
        DataTable table = null;
        queryText = StringTable.bju(-4081557);
        queryText += StringTable.bju(-4086278);
        queryText += StringTable.bju(-4081420);

        queryText += StringTable.bju(-4094178);

        queryText += StringTable.bju(-4094097);
        queryText += StringTable.bju(-4094059);

        query.SetCommandText(queryText);
        // Only the dates are passed. A dateTo of 31 March 23:59:59.999 is sent as 31 March 00:00.
        query.AddParameter(StringTable.bju(-3954101), dateFrom.DateTime.Date);
        query.AddParameter(StringTable.bju(-3953990), dateTo.DateTime.Date);
        // Both values are wrapped in the same string on each side. A null look-up value
        // concatenates as empty, so only the two wrappers remain.
        query.AddParameter(StringTable.bju(-4106027), StringTable.bju(-4033972) + txtSearch.Text + StringTable.bju(-4033972));
        query.AddParameter(StringTable.bju(-4093983), StringTable.bju(-4033972) + lookUpWaiter.EditValue + StringTable.bju(-4033972));

        int result = query.FillTable(StringTable.bju(-3995302), ref table);
        // On failure the grid keeps its previous data and total.
        if (result > 0) return;

        DataHelpers.SetTextFromSummary(txtTotal, gridView, StringTable.bju(-3964124));

        //sjeti se zadnje selektirane
        int pos = -1;
        // With no selected row, indexing the empty array throws, and the position falls back to 0,
        // the first row.
        try
        { pos = gridView.GetSelectedRows()[0]; }
        catch (Exception)
        { pos = 0; }

        gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
        gridView.OptionsSelection.MultiSelect = true;

        gridControl.DataSource = table;

        // Reselects the same row handle. If row 3 was selected, row 3 is selected after the
        // reload, whatever record now sits there.
        gridView.ClearSelection();
        gridView.SelectRow(pos);
        gridView.FocusedRowHandle = pos;

        DataHelpers.SetTextFromSummary(txtTotal, gridView, StringTable.bju(-3964124));

        // Refreshes the open button for the new row count and reapplies the user's rights.
        UpdateSelectionButtons();
    }

    /// <summary>
    /// Enables open only when the grid's table has at least one row. The data source must be a
    /// DataTable or null for the cast to succeed.
    /// </summary>
    public void UpdateSelectionButtons()
    {
        DataTable table = (DataTable)gridControl.DataSource;
        if (table == null)
        {
            btnOpen.Enabled = false;
            return;
        }

        if (table.Rows.Count == 0)
        {
            btnOpen.Enabled = false;
        }
        else
        {
            btnOpen.Enabled = true;
        }

        // Reapplying the rights disables btnOpen again for a user without the open right, even
        // when rows exist.
        ApplyPermissions();
    }

    #endregion
    #region Eventovi

    /// <summary>
    /// While btnSelect is visible, the link acts as the select button. Otherwise it follows the
    /// same path as btnOpen_Click.
    /// </summary>
    private void openLink_Click(object sender, EventArgs e)
    {
        if (btnSelect.Visible)
        {
            btnSelect_Click(null, null);
            return;
        }

        if (database.GetConnection() == null)
        {
            MessageBox.Show(StringTable.bju(-3992001), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        string selected = string.Empty;
        int pos = -1;
        // If nothing is selected or the cell is null, the exception is swallowed. The entry form
        // then opens with an empty string.
        try
        {
            pos = gridView.GetSelectedRows()[0];
            selected = gridView.GetRowCellValue(pos, colNumber).ToString();
        }
        catch (Exception) { }

        PurchaseEntryForm form = new PurchaseEntryForm(selected);
        // The entry form is shown as an MDI child only when FocusOpenChild returns false.
        // Otherwise an information message appears instead.
        if (!AppUtilities.FocusOpenChild(form, this.MdiParent))
        {
            form.MdiParent = this.MdiParent;
            form.Show();
        }
        else
            MessageBox.Show(DataHelpers.ConstantText18, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

        if (isShown)
            ReloadResults();
    }

    //================================PREGLED IZVJESTAJA=================================//
    private void btnReport_Click(object sender, EventArgs e)
    {
        // Reloading first makes queryText match the current filters before the report data is
        // loaded.
        if (isShown)
            ReloadResults();

        DataSet data = DataHelpers.LoadDataSetForDateRange(database, query, queryText, StringTable.bju(-4079859), dateFrom, dateTo);
        ReportHelper.OpenReportForm(Application.StartupPath + StringTable.bju(-4094000), data);
    }

    private void btnReportAll_Click(object sender, EventArgs e)
    {
        // No reload happens here, so the report uses the command text from the last ReloadResults.
        DataSet data = DataHelpers.LoadDataSetForDateRange(database, query, queryText, StringTable.bju(-4079859), dateFrom, dateTo);
        ReportHelper.OpenReportForm(Application.StartupPath + StringTable.bju(-4094412), data);
    }


    //==============================DATE EDIT VALUE CHANGED==============================//
    private void dateFrom_EditValueChanged(object sender, EventArgs e)
    {
        // Filter changes reload only after the first Shown event, which keeps constructor
        // assignments from querying early.
        if (isShown)
            ReloadResults();
    }

    private void dateTo_EditValueChanged(object sender, EventArgs e)
    {
        if (isShown)
            ReloadResults();
    }

    private void btnShow_Click(object sender, EventArgs e)
    {
        if (isShown)
            ReloadResults();
    }

    private void btnNew_Click(object sender, EventArgs e)
    {
        // The parameterless entry form is used for a new record.
        PurchaseEntryForm form = new PurchaseEntryForm();

        if (!AppUtilities.FocusOpenChild(form, this.MdiParent))
        {
            form.MdiParent = this.MdiParent;
            form.Show();
        }
        else
            MessageBox.Show(DataHelpers.ConstantText18, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    //==========================================================================//
    private void btnOpen_Click(object sender, EventArgs e)
    {
        if (database.GetConnection() == null)
        {
            MessageBox.Show(StringTable.bju(-3992001), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        string selected = string.Empty;
        int pos = -1;
        try
        {
            pos = gridView.GetSelectedRows()[0];
            selected = gridView.GetRowCellValue(pos, colNumber).ToString();
        }
        catch (Exception) { }

        PurchaseEntryForm form = new PurchaseEntryForm(selected);
        if (!AppUtilities.FocusOpenChild(form, this.MdiParent))
        {
            form.MdiParent = this.MdiParent;
            form.Show();
        }
        else
            MessageBox.Show(DataHelpers.ConstantText18, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

        if (isShown)
            ReloadResults();
    }

    private void Form_Enter(object sender, EventArgs e)
    {
        AppUtilities.NotifyMainForm(DataHelpers.ConstantText10);
    }

    private void Form_FormClosed(object sender, FormClosedEventArgs e)
    {
        AppUtilities.NotifyMainForm(string.Empty);
    }

    private void lookUpWaiter_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKey(e, sender, new EventArgs());
    }

    private void dateFrom_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKey(e, sender, new EventArgs());
    }

    private void dateTo_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKey(e, sender, new EventArgs());
    }

    private void btnNew_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKey(e, sender, new EventArgs());
    }

    private void btnOpen_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKey(e, sender, new EventArgs());
    }

    private void btnShow_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKey(e, sender, new EventArgs());
    }

    private void btnClose_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKey(e, sender, new EventArgs());
    }

    private void txtTotal_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKey(e, sender, new EventArgs());
    }

    private void Form_Leave(object sender, EventArgs e)
    {
        AppUtilities.NotifyMainForm(string.Empty);
    }

    /// <summary>
    /// Maps F9 to new, F11 to open and F5 to show, each only while its button is enabled. F3 and F2
    /// focus the look-up and the start date, and F6 focuses the grid. Ctrl+End closes the form.
    /// Other keys are ignored. The checks test Enabled rather than Visible, so buttons hidden by
    /// ShowPicker still answer their keys.
    /// </summary>
    private void HandleShortcutKey(KeyEventArgs e, object sender, EventArgs args)
    {
        if (e.KeyCode == Keys.F9)
        {
            if (btnNew.Enabled)
                btnNew_Click(sender, args);
        }
        else if (e.KeyCode == Keys.F11)
        {
            if (btnOpen.Enabled)
                btnOpen_Click(sender, args);
        }
        else if (e.KeyCode == Keys.F5)
        {
            if (btnShow.Enabled)
                btnShow_Click(sender, args);
        }
        else if (e.KeyCode == Keys.F3)
        {
            if (lookUpWaiter.Enabled)
                lookUpWaiter.Focus();
        }
        else if (e.KeyCode == Keys.F2)
        {
            if (dateFrom.Enabled)
                dateFrom.Focus();
        }
        else if (e.KeyCode == Keys.F6)
        {
            gridControl.Focus();
            gridControl.Select();
        }
        else if (e.KeyCode == Keys.End && e.Modifiers == Keys.Control)
        {
            base.Close();
        }
    }
    #endregion
    #region Buttoni za zaprikaz iz navigatora

    private void gridView_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKey(e, sender, new EventArgs());
    }

    private void gridControl_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKey(e, sender, new EventArgs());
    }

    private void lookUpWaiter_EditValueChanged(object sender, EventArgs e)
    {
        if (isShown)
            ReloadResults();
    }

    private void btnClearWaiter_Click(object sender, EventArgs e)
    {
        lookUpWaiter.Text = string.Empty;
    }

    /// <summary>
    /// Re-enables the look-up and both date editors.
    /// </summary>
    private void btnEnableFilters_Click(object sender, EventArgs e)
    {
        lookUpWaiter.Enabled = true;
        dateFrom.Enabled = true;
        dateTo.Enabled = true;
    }

    private void btnSearch_Click(object sender, EventArgs e)
    {
        if (isShown)
            ReloadResults();
    }

    private void txtSearch_EditValueChanged(object sender, EventArgs e)
    {
        if (isShown)
            ReloadResults();
    }

    private void gridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        // Suppresses every grid context menu.
        e.Allow = false;
    }

    private void Form_Shown(object sender, EventArgs e)
    {
        // The initial load runs here once. Because isShown becomes true afterwards, later Shown
        // events do not reload.
        if (!isShown)
            ReloadResults();
        isShown = true;
    }

    private void panelButtons_Paint(object sender, PaintEventArgs e)
    {

    }

    private void btnSelect_Click(object sender, EventArgs e)
    {
        int red = -1;
        string selected = string.Empty;
        // Takes the number of the first selected row. On failure a message shows and the form
        // stays open with pickerResult unchanged.
        try
        {
            red = gridView.GetSelectedRows()[0];
            selected = gridView.GetRowCellValue(red, colNumber).ToString();
        }
        catch (Exception)
        { MessageBox.Show(StringTable.bju(-4034279), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Information); return; }

        pickerResult = 1;
        selectedValue = selected;
        base.Close();
    }

    /// <summary>
    /// Hides the browse buttons, shows the select button and opens the form modally. It returns 1
    /// after a selection and -1 if the form was closed any other way.
    /// </summary>
    public int ShowPicker()
    {
        pickerMode = true;
        btnSelect.Visible = true;
        btnOpen.Visible = false;
        btnNew.Visible = false;
        btnShow.Visible = false;
        this.ShowDialog();
        // ShowDialog blocks until the form closes, so the result read here is final.
        int result = pickerResult;
        return result;
    }

    #endregion

}

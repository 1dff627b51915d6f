/*
 * Runs a sales entry grid in one of two modes, switched by chkNota. In Entry mode the grid is
 * bound to an empty local DataTable. Rows come from the lookup editor or from LookupDialog, a
 * price query fills the amounts, and a change to JUMLAH recomputes PAKET. SaveEntries then writes
 * two inserts per row under a fresh document number. In Browse mode the grid shows stored records
 * for the edAwal–edAkhir date range, and BtnNotaInsert deletes the selected record's statements by
 * that number. The two mode fields and the selection fields (code, name, amount) are shared across
 * these handlers and decide what each button, date change and form close does.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

public sealed partial class LedgerForm : DevExpress.XtraEditors.XtraForm {
    /// <summary>
    /// Taken from SettingsStore.Source once; the lookup binder and every QueryExecutor created
    /// later share it.
    /// </summary>
    private PostgresDatabase database;
    /// <summary>
    /// Replaced by a new QueryExecutor before each price or list query, and also handed to the
    /// document-number helper in SaveEntries.
    /// </summary>
    private QueryExecutor ldatatable;
    private LookUpBinder stlayout;
    /// <summary>
    /// Entry or Browse; set only in chkNotaBrowseChangeChecked and ConfirmSaveOnLeave, and read by
    /// the insert button, the date editors and FormClosing.
    /// </summary>
    private AppUtilities.FormMode _fmGridNotaPenjualanState;
    /// <summary>
    /// Modified is set by CheckUnsavedRows and Saved by a successful SaveEntries;
    /// ConfirmSaveOnLeave prompts only on Modified.
    /// </summary>
    private AppUtilities.EditMode _fmGridNotaPenjualanEditState;
    private IContainer components = null;
    /// <summary>
    /// Scratch values for GridNotaPenjualan_CellValueChanged, where lbiaya = lnilaiNew − lnilaiOld.
    /// </summary>
    private double lnilaiOld = 0;
    private double lnilaiNew = 0;
    private double lbiaya = 0;
    /// <summary>
    /// Selection code and name read by GridNotaPenjualan_DoubleClick after LookupDialog closes; an
    /// empty code means no row is added.
    /// </summary>
    private string lKokiPpnNo = String.Empty;
    private string lKokiPpnNama = String.Empty;
    private string lSaveMessage = String.Empty;
    private string lSummaryText = String.Empty;
    /// <summary>
    /// Amount copied into the new row's DIBAYAR cell by GridNotaPenjualan_DoubleClick.
    /// </summary>
    private double fAmountPayment = 0;

    /// <summary>
    /// InitializeComponent must run first so the grid and rilSalesName exist before the lookup
    /// columns and the empty entry table are attached.
    /// </summary>
    public LedgerForm() {
        InitializeComponent();
        database = SettingsStore.Source;
        stlayout = new LookUpBinder(database);
        GridNotaPenjualan.OptionsCustomization.AllowColumnMoving = false;
        stlayout.PopulateRepositoryColumnsAlt(this.rilSalesName, StringTable.bju(-3998054));
        rsEntryBalance();

        // Assigning false to an already unchecked box raises no CheckedChanged, so Entry mode is
        // applied by the direct call below.
        chkNota.Checked = false;
        chkNotaBrowseChangeChecked();
    }

    /// <summary>
    /// These accessors expose the selection fields; LookupDialog receives this form as
    /// CustomerTarget before it is shown.
    /// </summary>
    public string GetSelectedCode() {
        return lKokiPpnNo;
    }

    public void SetSelectedCode(string Value) {
        lKokiPpnNo = Value;
    }

    public string GetSelectedName() {
        return lKokiPpnNama;
    }

    public void SetSelectedName(string Value) {
        lKokiPpnNama = Value;
    }

    public double GetSelectedAmount() {
        return fAmountPayment;
    }

    public void SetSelectedAmount(double Value) {
        fAmountPayment = Value;
    }

    /// <summary>
    /// Sets the default range to the current month: in March it runs from 1 March 00:00:00.000 to
    /// 31 March 23:59:59.999. The date handlers reload only in Browse mode, so these assignments
    /// run no query while in Entry mode.
    /// </summary>
    private void LedgerForm_Load(object sender, EventArgs e) {
        DateTime firstDayInMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        DateTime lastDayInMonth = firstDayInMonth.AddMonths(1).AddMilliseconds(-1);
        edAwal.DateTime = firstDayInMonth;
        edAkhir.DateTime = lastDayInMonth;

        CheckUnsavedRows();
        chkNota.Checked = false;
        chkNotaBrowseChangeChecked();
    }

    /// <summary>
    /// Fires when the SALESNAME cell's lookup editor gets a new value.
    /// </summary>
    private void rilSalesName_EditValueChanged(object sender, EventArgs e) {
        ApplyLookupSelection();
    }

    private void btnBackToBrowse_Click(object sender, EventArgs e) {
        this.Close();
    }

    /// <summary>
    /// A SALES_NAME change zeroes HARGA_BARANG, JUMLAH and PAKET; a JUMLAH change recomputes PAKET.
    /// Because of the zeroing, callers write SALES_NAME before the prices.
    /// </summary>
    private void GridNotaPenjualan_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
        var rowValid = !e.Column.FieldName.Equals("SALES_NAME");
        if (rowValid == false) {
            lnilaiOld = 0;
            lnilaiNew = 0;
            lbiaya = 0;
            GridNotaPenjualan.SetRowCellValue(e.RowHandle, "HARGA_BARANG", lnilaiOld);
            GridNotaPenjualan.SetRowCellValue(e.RowHandle, "JUMLAH", lnilaiNew);
            GridNotaPenjualan.SetRowCellValue(e.RowHandle, "PAKET", lbiaya);
        }
        else {
            rowValid = !e.Column.FieldName.Equals("JUMLAH");
            if (rowValid == false) {
                lnilaiOld = 0;
                lnilaiNew = 0;

                // Rows without a code keep their PAKET; the scratch fields are left at zero.
                if (GridNotaPenjualan.GetRowCellValue(e.RowHandle, "SALESNAME").ToString().Equals(string.Empty)) {
                    return;
                }

                // Example: HARGA_BARANG 50 and JUMLAH 30 give PAKET −20; JUMLAH 65 gives PAKET 15.
                lnilaiOld = Convert.ToDouble(GridNotaPenjualan.GetRowCellValue(e.RowHandle, "HARGA_BARANG"));
                lnilaiNew = Convert.ToDouble(GridNotaPenjualan.GetRowCellValue(e.RowHandle, "JUMLAH"));
                lbiaya = lnilaiNew - lnilaiOld;

                GridNotaPenjualan.SetRowCellValue(e.RowHandle, "PAKET", lbiaya);
            }
        }
    }

    private void btnNotaSave_Click(object sender, EventArgs e) {
        SaveEntries();
    }

    /// <summary>
    /// After a Yes confirmation, each row gets its own document number and two insert statements
    /// sharing that number, then runs its batch. With no rows the loop does nothing, lResult stays
    /// empty and the failure message is shown.
    /// </summary>
    private void SaveEntries() {
        string lResult = string.Empty;
        bool lAnyFailed = false;
        double lAmount = 0;
        if (MessageBox.Show(StringTable.bju(-4012194), Messages.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No) {
            return;
        }

        // In Entry mode this is the table built by rsEntryBalance; the Browse path reaches here
        // only through ConfirmSaveOnLeave, before the list is loaded.
        DataTable table = (DataTable)gcNotaPenjualan.DataSource;
        foreach (DataRow row in table.Rows) {
            string lNoNota = UiHelpers.BuildKeyedDocumentNumber(StringTable.bju(-3998293), StringTable.bju(-4012042), database, ldatatable);
            SqlBatch batch = new SqlBatch();
            batch.Start(SqlBatch.StatementKind.Insert, StringTable.bju(-4012049));
            batch.AddColumn("TGL", DateTime.Now);
            batch.AddColumn("SALESNAME", AppUtilities.ToStringOrEmpty(row["SALESNAME"]));
            batch.AddColumn("SALES_NAME", AppUtilities.ToStringOrEmpty(row["SALES_NAME"]));
            batch.AddColumn("JUMLAH", AppUtilities.ToDoubleOrZero(row["JUMLAH"]));
            batch.AddColumn("HARGA_BARANG", AppUtilities.ToDoubleOrZero(row["HARGA_BARANG"]));
            batch.AddColumn("PAKET", AppUtilities.ToDoubleOrZero(row["PAKET"]));
            batch.AddColumn("DIBAYAR", AppUtilities.ToDoubleOrZero(row["DIBAYAR"]));
            batch.AddColumn(StringTable.bju(-3992536), lNoNota);
            batch.Commit();

            // The sign of PAKET picks the column: PAKET −20 stores 20 in the first amount column
            // and 0 in the second; PAKET 15 stores 0 and 15.
            if (AppUtilities.ToDoubleOrZero(row["PAKET"]) < 0) {
                lAmount = -1 * AppUtilities.ToDoubleOrZero(row["PAKET"]);
                batch.Start(SqlBatch.StatementKind.Insert, StringTable.bju(-3998230));
                batch.AddColumn("TGL", DateTime.Now);
                batch.AddColumn("SALESNAME", AppUtilities.ToStringOrEmpty(row["SALESNAME"]));
                batch.AddColumn(StringTable.bju(-3951325), lAmount);
                batch.AddColumn(StringTable.bju(-3951305), 0);
                batch.AddColumn(StringTable.bju(-4061280), AppUtilities.ToStringOrEmpty(row["DIBAYAR"]));
                batch.AddColumn(StringTable.bju(-3951298), StringTable.bju(-4012065));
                batch.AddColumn(StringTable.bju(-3992536), lNoNota);
                batch.Commit();
            }
            else {
                batch.Start(SqlBatch.StatementKind.Insert, StringTable.bju(-3998230));
                batch.AddColumn("TGL", DateTime.Now);
                batch.AddColumn("SALESNAME", AppUtilities.ToStringOrEmpty(row["SALESNAME"]));
                batch.AddColumn(StringTable.bju(-3951325), 0);
                batch.AddColumn(StringTable.bju(-3951305), AppUtilities.ToDoubleOrZero(row["PAKET"]));
                batch.AddColumn(StringTable.bju(-4061280), AppUtilities.ToDoubleOrZero(row["DIBAYAR"]));
                batch.AddColumn(StringTable.bju(-3951298), StringTable.bju(-4012065));
                batch.AddColumn(StringTable.bju(-3992536), lNoNota);
                batch.Commit();
            }

            // The batch runs once per row; status 0 counts as success and lSaveMessage receives
            // the returned message.
            int lStatus = batch.Execute(out lSaveMessage);
            if (lStatus == 0) {
                lResult = StringTable.bju(-3991041);
            }
            else {
                lResult = string.Empty;
                lAnyFailed = true;
            }
        }

        // lResult reflects only the last row, so lAnyFailed is what catches an earlier row's
        // failure.
        if (lResult == string.Empty || lAnyFailed) {
            MessageBox.Show(StringTable.bju(-4012075), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        else {
            MessageBox.Show(StringTable.bju(-3967561), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // On success the entry grid is cleared to a new empty table and the edit state is
            // marked Saved.
            rsEntryBalance();
            _fmGridNotaPenjualanEditState = AppUtilities.EditMode.Saved;
        }
    }

    /// <summary>
    /// Builds the empty Entry-mode table, with three decimal-typed amount columns and no TGL
    /// column. Replacing DataSource drops any unsaved rows, which is how reset and the switch back
    /// to Entry mode clear the grid.
    /// </summary>
    private void rsEntryBalance() {
        DataTable table = new DataTable(StringTable.bju(-3981497));
        table.Columns.Add("SALESNAME");
        table.Columns.Add("SALES_NAME");
        table.Columns.Add("DIBAYAR");
        table.Columns.Add("HARGA_BARANG", typeof(decimal));
        table.Columns.Add("JUMLAH", typeof(decimal));
        table.Columns.Add("PAKET", typeof(decimal));
        gcNotaPenjualan.DataSource = table;
    }

    /// <summary>
    /// Reads the row chosen in the active lookup editor, copies its name and paid value into the
    /// focused row, then loads the price for its code.
    /// </summary>
    private void ApplyLookupSelection() {
        LookUpEdit editor = GridNotaPenjualan.ActiveEditor as LookUpEdit;
        object lkode = editor.GetColumnValue("SALESNAME");
        object lnama = editor.GetColumnValue("SALES_NAME");
        object lbayar = editor.GetColumnValue("DIBAYAR");
        GridNotaPenjualan.SetFocusedRowCellValue(GridNotaPenjualan.Columns["SALES_NAME"], lnama);
        GridNotaPenjualan.SetFocusedRowCellValue(GridNotaPenjualan.Columns["DIBAYAR"], lbayar);
        rsLookupPenjualanChangedInEditor(lkode);
    }

    /// <summary>
    /// Builds a price query from the code, with single quotes doubled, and today's date formatted
    /// by a fixed format string. On a status of zero or less with at least one row, the first row's
    /// value goes into both HARGA_BARANG and JUMLAH, so the entered amount starts equal to the
    /// price. Otherwise the cells are left as they were.
    /// </summary>
    private void rsLookupPenjualanChangedInEditor(object kode) {
        DataTable table = null;
        ldatatable = new QueryExecutor(database);
        string lSql = string.Concat(new object[] {
            StringTable.bju(-4012496),
            Convert.ToString(kode).Replace("'", "''"),
            StringTable.bju(-4012476),
            string.Format(StringTable.bju(-3991560), DateTime.Now),
            StringTable.bju(-3991583)
        });
        ldatatable.SetCommandText(lSql);
        int lStatus = ldatatable.FillTable(StringTable.bju(-3995302), ref table);
        if (lStatus <= 0 && table != null && table.Rows.Count > 0) {
            DataRow row = table.Rows[0];
            double lHarga = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3991591)]);
            GridNotaPenjualan.SetFocusedRowCellValue(GridNotaPenjualan.Columns["HARGA_BARANG"], Convert.ToDouble(lHarga));
            GridNotaPenjualan.SetFocusedRowCellValue(GridNotaPenjualan.Columns["JUMLAH"], Convert.ToDouble(lHarga));
        }
    }

    /// <summary>
    /// Ctrl+Delete asks for confirmation and removes the selected rows from the grid only. If
    /// reading the selection throws, the message shows empty code and name.
    /// </summary>
    private void GridNotaPenjualan_KeyDown(object sender, KeyEventArgs e) {
        string lkode = string.Empty;
        string lnama = string.Empty;
        int lRowIndex = -1;
        try {
            lRowIndex = GridNotaPenjualan.GetSelectedRows()[0];
            lkode = GridNotaPenjualan.GetRowCellValue(lRowIndex, "SALESNAME").ToString();
            lnama = GridNotaPenjualan.GetRowCellValue(lRowIndex, "SALES_NAME").ToString();
        }
        catch (Exception) {
        }

        if (e.KeyCode == Keys.Delete && e.Modifiers == Keys.Control) {
            string lMessage = string.Concat(new string[] { StringTable.bju(-3998949), lkode, StringTable.bju(-3998964), lnama, StringTable.bju(-3998854) });
            if (MessageBox.Show(lMessage, StringTable.bju(-4012414), MessageBoxButtons.YesNo) == DialogResult.Yes) {
                GridNotaPenjualan.DeleteSelectedRows();
            }
        }
    }

    private void plBottom_Paint(object sender, PaintEventArgs e) {
    }

    /// <summary>
    /// When the first selected row has no code, for example a fresh new-item row, it is removed and
    /// the lookup dialog opens instead. Any exception, such as having no selection, is ignored.
    /// </summary>
    private void gcNotaPenjualan_Click(object sender, EventArgs e) {
        int lRowIndex = -1;
        try {
            lRowIndex = GridNotaPenjualan.GetSelectedRows()[0];
            String lkode = Convert.ToString(GridNotaPenjualan.GetRowCellValue(lRowIndex, "SALESNAME"));
            if (lkode == string.Empty) {
                GridNotaPenjualan.DeleteSelectedRows();
                GridNotaPenjualan_DoubleClick(sender, e);
            }
        }
        catch (Exception) {
        }
    }

    /// <summary>
    /// Shows the dialog modally, then adds and fills a row from the selection fields and fetches
    /// its price. An empty code leaves the grid unchanged.
    /// </summary>
    private void GridNotaPenjualan_DoubleClick(object sender, EventArgs e) {
        LookupDialog entryBarang = new LookupDialog("Barang");
        entryBarang.CustomerTarget = this;
        entryBarang.ShowDialog();

        if (lKokiPpnNo == string.Empty) {
            return;
        }

        GridNotaPenjualan.AddNewRow();
        GridNotaPenjualan.SetFocusedRowCellValue(GridNotaPenjualan.Columns["SALESNAME"], lKokiPpnNo);
        GridNotaPenjualan.SetFocusedRowCellValue(GridNotaPenjualan.Columns["SALES_NAME"], lKokiPpnNama);
        GridNotaPenjualan.SetFocusedRowCellValue(GridNotaPenjualan.Columns["DIBAYAR"], fAmountPayment);
        rsLookupPenjualanChangedInEditor(lKokiPpnNo);
    }

    /// <summary>
    /// The order button reuses the double-click path.
    /// </summary>
    private void btnOrderBarang_Click(object sender, EventArgs e) {
        this.GridNotaPenjualan_DoubleClick(sender, e);
    }

    /// <summary>
    /// In both modes this button deletes after a confirmation. In Entry mode it removes the grid
    /// rows only. In Browse mode it deletes the selected record's statements by document number and
    /// reloads the list when the status is 0.
    /// </summary>
    private void BtnNotaInsert_Click(object sender, EventArgs e) {
        string lkode = string.Empty;
        string lnama = string.Empty;
        int lRowIndex = -1;
        if (_fmGridNotaPenjualanState == AppUtilities.FormMode.Entry) {
            try {
                lRowIndex = GridNotaPenjualan.GetSelectedRows()[0];
                lkode = GridNotaPenjualan.GetRowCellValue(lRowIndex, "SALESNAME").ToString();
                lnama = GridNotaPenjualan.GetRowCellValue(lRowIndex, "SALES_NAME").ToString();
            }
            catch (Exception) {
            }

            string lMessage = string.Concat(new string[] { StringTable.bju(-3998949), lkode, StringTable.bju(-3998964), lnama, StringTable.bju(-3998854) });
            if (MessageBox.Show(lMessage, StringTable.bju(-4012414), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                GridNotaPenjualan.DeleteSelectedRows();
            }
        }
        else if (_fmGridNotaPenjualanState == AppUtilities.FormMode.Browse) {
            string lNoNota = string.Empty;
            string lError = string.Empty;
            try {
                lRowIndex = GridNotaPenjualan.GetSelectedRows()[0];
                lkode = GridNotaPenjualan.GetRowCellValue(lRowIndex, "SALESNAME").ToString();
                lnama = GridNotaPenjualan.GetRowCellValue(lRowIndex, "SALES_NAME").ToString();
                lNoNota = GridNotaPenjualan.GetRowCellValue(lRowIndex, StringTable.bju(-3992536)).ToString();
            }
            catch (Exception) {
            }

            string lMessage = string.Concat(new string[] { StringTable.bju(-3998949), lkode, StringTable.bju(-3998964), lnama, StringTable.bju(-3998854) });
            if (MessageBox.Show(lMessage, StringTable.bju(-4012414), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes) {
                return;
            }

            SqlBatch batch = new SqlBatch();
            // The second table is cleared before the main one; both use the same number and run
            // together in one Execute.
            batch.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-3998230));
            batch.AddWhere(StringTable.bju(-3992536), StringTable.bju(-3990232), lNoNota, string.Empty);
            batch.Commit();
            batch.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-4012049));
            batch.AddWhere(StringTable.bju(-3992536), StringTable.bju(-3990232), lNoNota, string.Empty);
            batch.Commit();
            int lStatus = batch.Execute(out lError);
            if (lStatus == 0) {
                LoadNotaList();
            }
        }
    }

    /// <summary>
    /// Suppresses the grid's context menu.
    /// </summary>
    private void GridNotaPenjualan_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
        e.Allow = false;
    }

    /// <summary>
    /// The button is hidden in the designer; clicking it just reloads the list.
    /// </summary>
    private void btn_noJualEdit_Click(object sender, EventArgs e) {
        LoadNotaList();
    }

    /// <summary>
    /// Queries records between the two editors' dates; Convert.ToDateTime turns a null EditValue
    /// into DateTime.MinValue. The grid is rebound only on a non-null table with status zero or
    /// less, so a failed query leaves the previous data showing.
    /// </summary>
    private void LoadNotaList() {
        DataTable table = null;
        ldatatable = new QueryExecutor(database);
        QueryExecutor query = ldatatable;
        string[] lSql = new string[] {
            StringTable.bju(-4012327),
            string.Format(StringTable.bju(-3991560), Convert.ToDateTime(edAwal.EditValue)),
            StringTable.bju(-3998842),
            string.Format(StringTable.bju(-3991560), Convert.ToDateTime(edAkhir.EditValue)),
            StringTable.bju(-3998767)
        };
        query.SetCommandText(string.Concat(lSql));
        int lStatus = ldatatable.FillTable(StringTable.bju(-3995302), ref table);
        if (lStatus <= 0 && table != null) {
            gcNotaPenjualan.DataSource = table;
        }
    }

    private void chkNotaBrowse_CheckedChanged(object sender, EventArgs e) {
        chkNotaBrowseChangeChecked();
    }

    /// <summary>
    /// Entering Browse mode first checks for unsaved rows and offers to save them, before
    /// LoadNotaList replaces the entry table. Going back to Entry mode discards the list by
    /// rebinding an empty table.
    /// </summary>
    private void chkNotaBrowseChangeChecked() {
        if (chkNota.Checked == true) {
            CheckUnsavedRows();
            ConfirmSaveOnLeave();
            _fmGridNotaPenjualanState = AppUtilities.FormMode.Browse;
            GridNotaPenjualan.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            GridNotaPenjualan.ShowFindPanel();
            btnNotaSave.Enabled = false;
            btnOrderBarang.Visible = false;
            btnReset.Enabled = false;
            GridNotaPenjualan.Columns["TGL"].Visible = true;
            plFilter.Visible = true;
            LoadNotaList();
        }
        else if (chkNota.Checked == false) {
            _fmGridNotaPenjualanState = AppUtilities.FormMode.Entry;
            rsEntryBalance();
            GridNotaPenjualan.HideFindPanel();
            GridNotaPenjualan.Columns["TGL"].Visible = false;
            GridNotaPenjualan.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            btnNotaSave.Enabled = true;
            btnOrderBarang.Visible = true;
            btnReset.Enabled = true;
            plFilter.Visible = false;
        }
    }

    /// <summary>
    /// Discards all entered rows without a prompt.
    /// </summary>
    private void btnReset_Click(object sender, EventArgs e) {
        rsEntryBalance();
    }

    /// <summary>
    /// Puts a count summary on column index 1 (colSALESNAME in the designer's order) with the
    /// footer hidden, then reads its text. Any text other than the fixed comparison string marks
    /// the grid Modified. Exceptions are ignored and leave the state unchanged.
    /// </summary>
    private void CheckUnsavedRows() {
        try {
            GridNotaPenjualan.OptionsView.ShowFooter = false;
            GridNotaPenjualan.Columns[1].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            GridNotaPenjualan.Columns[1].SummaryItem.FieldName = "SALES_NAME";
            lSummaryText = GridNotaPenjualan.Columns["SALES_NAME"].SummaryText;
            if (lSummaryText != StringTable.bju(-3983504)) {
                _fmGridNotaPenjualanEditState = AppUtilities.EditMode.Modified;
            }
        }
        catch (Exception) {
        }
    }

    /// <summary>
    /// Only Yes saves; No and Cancel both return without saving, and nothing here stops the form
    /// from closing.
    /// </summary>
    private void ConfirmSaveOnLeave() {
        if (_fmGridNotaPenjualanEditState == AppUtilities.EditMode.Modified) {
            DialogResult result = MessageBox.Show(StringTable.bju(-4012784), Messages.Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Yes) {
                _fmGridNotaPenjualanState = AppUtilities.FormMode.Browse;
                SaveEntries();
            }
        }
    }

    /// <summary>
    /// Unsaved-row checks run on close only in Entry mode; in Browse mode the form closes directly.
    /// </summary>
    private void LedgerForm_FormClosing(object sender, FormClosingEventArgs e) {
        if (_fmGridNotaPenjualanState == AppUtilities.FormMode.Entry) {
            CheckUnsavedRows();
            ConfirmSaveOnLeave();
        }
    }

    /// <summary>
    /// Date changes requery only in Browse mode; the same rule applies to edAkhir below.
    /// </summary>
    private void edAwal_EditValueChanged(object sender, EventArgs e) {
        if (_fmGridNotaPenjualanState == AppUtilities.FormMode.Browse) {
            LoadNotaList();
        }
    }

    private void edAkhir_EditValueChanged(object sender, EventArgs e) {
        if (_fmGridNotaPenjualanState == AppUtilities.FormMode.Browse) {
            LoadNotaList();
        }
    }

    /// <summary>
    /// Disposes the component container only when managed resources are being released.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}

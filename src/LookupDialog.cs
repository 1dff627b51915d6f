/*
 * A lookup dialog that searches a product-style table and hands the chosen row back to the form
 * that opened it. The mode string given to a constructor decides everything: Load picks one of
 * three query builders, runs it into gridControl2 and clears the matching target form's fields,
 * and Search reruns that same builder whenever either search box changes. Apply, the row's link
 * icon and Enter all go through SelectRow, which copies cells of the first selected row into the
 * target for that mode and then closes. The caller must set the public target field that matches
 * the mode before showing the dialog; ShowAndGetResult then reports Jumlah once the dialog closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

public sealed partial class LookupDialog : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Set once from SettingsStore.Current in either constructor; each query builder wraps it in a
    /// new QueryExecutor.
    /// </summary>
    private PostgresDatabase database;
    /// <summary>
    /// Replaced by every LoadSearch, LoadFilteredSearch or LoadSearchByKind call. The invoice
    /// branch of SelectRow reuses whichever executor the last search left here.
    /// </summary>
    private QueryExecutor query;

    /// <summary>
    /// Only the target matching the mode is read or written. A mode whose target is still null
    /// throws inside that branch's try, so nothing is passed back.
    /// </summary>
    public ReportForm23 ItemTarget = null;
    public LedgerForm CustomerTarget = null;
    public RecordsForm SupplierTarget = null;
    public EntryEditorForm ProjectTarget = null;
    public EntryForm2 InvoiceTarget = null;
    public DocumentEditForm ProductTarget = null;
    public RecordEditorForm3 ContactTarget = null;
    public EntryForm3 ShipmentTarget = null;
    public DateDifferenceForm AccountTarget = null;
    public OrderEntryForm ReceiptTarget = null;

    /// <summary>
    /// Compared against StringTable entries in Load, Search and SelectRow to choose both the query
    /// and the receiving target.
    /// </summary>
    private string mode = string.Empty;
    /// <summary>
    /// Used only by the mode that calls LoadFilteredSearch, where it is spliced between two fixed
    /// fragments of the command text.
    /// </summary>
    private string filter = string.Empty;
    /// <summary>
    /// Used only by the ProductTarget mode, which puts it in the value search box after the first
    /// load.
    /// </summary>
    private string initialValue = string.Empty;

    #region --Constructor--

    /// <summary>
    /// filter and initialValue keep their empty defaults, so this overload suits every mode except
    /// the filtered one.
    /// </summary>
    public LookupDialog(string mode)
    {
        InitializeComponent();
        database = SettingsStore.Current;
        this.mode = mode;
    }

    public LookupDialog(string mode, string filter, string initialValue)
    {
        InitializeComponent();
        database = SettingsStore.Current;
        this.mode = mode;
        this.filter = filter;
        this.initialValue = initialValue;
    }

    #endregion

    /// <summary>
    /// Moving columns is turned off and AppUtilities masks are applied to the three numeric columns
    /// before any data is bound. Each mode branch loads the grid first and then resets its target's
    /// fields, so closing without a pick leaves the target empty (string modes) or null (kind
    /// modes).
    /// </summary>
    private void LookupDialog_Load(object sender, EventArgs e)
    {
        gridView2.OptionsCustomization.AllowColumnMoving = false;
        AppUtilities.ApplyColumnMask(colLebar);
        AppUtilities.ApplyColumnMask(colUnit);
        AppUtilities.ApplyColumnMask(colPanjang);
        // Any exception ends the rest of its branch, but the form still opens with whatever the
        // grid already holds.
        try
        {
            if (mode == StringTable.Get(-4012303))
            {
                LoadSearch();
                CustomerTarget.SetSelectedCode(string.Empty);
                CustomerTarget.SetSelectedName(string.Empty);
            }
            else if (mode == StringTable.Get(-3999679))
            {
                LoadSearch();
            }
            else if (mode == StringTable.Get(-3999152))
            {
                LoadSearch();
                SupplierTarget.SetPendingCode(string.Empty);
                SupplierTarget.SetPendingLabel(string.Empty);
            }
            else if (mode == StringTable.Get(-4013270))
            {
                LoadSearch();
                ProjectTarget.SetSelectedCode(string.Empty);
                ProjectTarget.SetSelectedTitle(string.Empty);
                ProjectTarget.SetSelectedValue(string.Empty);
            }
            else if (mode == StringTable.Get(-4119909))
            {
                LoadSearch();
                ProductTarget.SetSelectedCode(string.Empty);
                ProductTarget.SetSelectedName(string.Empty);
                ProductTarget.SetSelectedNote(string.Empty);
                ProductTarget.SetSelectedQuantity(0d);
                // Assigning EditValue raises txtValueSearch_EditValueChanged, which runs Search
                // and LoadSearch a second time. The first load used "%%" for the value pattern;
                // the second uses the initial text.
                txtValueSearch.EditValue = initialValue;
            }
            else if (mode == StringTable.Get(-4119922))
            {
                LoadFilteredSearch(filter);
                InvoiceTarget.PickedCode(string.Empty);
                InvoiceTarget.PickedName(string.Empty);
                InvoiceTarget.Quantity(0d);
                // The SATUAN and PRODUCT_PRICE columns are left hidden by the designer and appear
                // only in this mode. Rows are grouped by SATUAN with every group expanded.
                gridView2.Columns["SATUAN"].Width = 85;
                gridView2.Columns["SATUAN"].Visible = true;
                gridView2.Columns["PRODUCT_PRICE"].Visible = true;
                gridView2.Columns["SATUAN"].Group();
                gridView2.OptionsBehavior.AutoExpandAllGroups = true;
            }
            else if (mode == StringTable.Get(-4119825))
            {
                // The kind modes reset their targets with null rather than empty strings.
                LoadSearchByKind(StringTable.Get(-3955607));
                ShipmentTarget.WriteSelectedKey(null);
                ShipmentTarget.WriteLastName(null);
                ShipmentTarget.WriteRowAction(null);
            }
            else if (mode == StringTable.Get(-4119853))
            {
                LoadSearchByKind(StringTable.Get(-3955607));
                ContactTarget.SetSelectedCode(null);
                ContactTarget.SetSelectedValue(null);
                ContactTarget.SetSelectedCustomer(null);
            }
            else if (mode == StringTable.Get(-4119859))
            {
                LoadSearchByKind(StringTable.Get(-3955600));
                ReceiptTarget.SetCode(null);
                ReceiptTarget.SetPhone(null);
                ReceiptTarget.SetAddress(null);
                ReceiptTarget.SetName(null);
                ReceiptTarget.SetNote(null);
            }
            else if (mode == StringTable.Get(-4120263))
            {
                LoadSearchByKind(StringTable.Get(-3955600));
                AccountTarget.SetCaption(null);
                AccountTarget.SetTitle(null);
                AccountTarget.SetTag(null);
                AccountTarget.SetSearch(null);
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Both box texts are upper-cased and wrapped in percent signs, e.g. "abc" becomes "%ABC%" and
    /// an empty box becomes "%%". The grid is rebound only when FillTable returns zero or less and
    /// produced a table. On any other result the grid keeps its previous data source.
    /// </summary>
    private void LoadSearch()
    {
        query = new QueryExecutor(database);
        DataTable DT_Grid = null;
        string item = txtItemSearch.Text.ToUpper();
        string value = txtValueSearch.Text.ToUpper();
        query.SetCommandText(StringTable.Get(-4120277));
        query.AddParameter("@STEXT1_", "%" + item + "%");
        query.AddParameter("@STEXT2_", "%" + value + "%");
        int result = query.FillTable("spGrdWealthSearch", ref DT_Grid);
        if (result <= 0 && DT_Grid != null)
        {
            gridControl2.DataSource = DT_Grid;
        }
    }

    private void LoadFilteredSearch(string filterText)
    {
        string commandText = string.Empty;
        query = new QueryExecutor(database);
        DataTable DT_Grid = null;
        string item = txtItemSearch.Text.ToUpper();
        string value = txtValueSearch.Text.ToUpper();
        // The fixed prefix, the caller's filter text and the fixed suffix are concatenated in that
        // order. The two pattern parameters are the same as in LoadSearch.
        commandText = StringTable.Get(-4120109) + filterText + StringTable.Get(-4120442);
        query.SetCommandText(commandText);
        query.AddParameter("@STEXT1_", "%" + item + "%");
        query.AddParameter("@STEXT2_", "%" + value + "%");
        int result = query.FillTable("spGrdWealthSearch", ref DT_Grid);
        if (result <= 0 && DT_Grid != null)
        {
            gridControl2.DataSource = DT_Grid;
        }
    }

    /// <summary>
    /// kind picks one of two command texts. A kind matching neither leaves the command text empty.
    /// </summary>
    private void LoadSearchByKind(string kind)
    {
        string commandText = string.Empty;
        query = new QueryExecutor(database);
        DataTable DT_Grid = null;
        string item = txtItemSearch.Text.ToUpper();
        string value = txtValueSearch.Text.ToUpper();
        if (kind == StringTable.Get(-3955607))
        {
            commandText = StringTable.Get(-4116658);
        }
        else if (kind == StringTable.Get(-3955600))
        {
            commandText = StringTable.Get(-4116873);
        }
        query.SetCommandText(commandText);
        query.AddParameter("@STEXT1_", "%" + item + "%");
        query.AddParameter("@STEXT2_", "%" + value + "%");
        int result = query.FillTable("spGrdWealthSearch", ref DT_Grid);
        if (result <= 0 && DT_Grid != null)
        {
            gridControl2.DataSource = DT_Grid;
        }
    }

    /// <summary>
    /// Repeats Load's mode dispatch but never touches a target, so retyping a search does not clear
    /// anything already passed back. A mode matching none of these does nothing.
    /// </summary>
    private void Search()
    {
        if (mode == StringTable.Get(-4012303)
            || mode == StringTable.Get(-3999679)
            || mode == StringTable.Get(-3999152)
            || mode == StringTable.Get(-4013270)
            || mode == StringTable.Get(-4119909))
        {
            LoadSearch();
        }
        else if (mode == StringTable.Get(-4119922))
        {
            LoadFilteredSearch(filter);
        }
        else if (mode == StringTable.Get(-4119825)
            || mode == StringTable.Get(-4119853))
        {
            LoadSearchByKind(StringTable.Get(-3955607));
        }
        else if (mode == StringTable.Get(-4119859)
            || mode == StringTable.Get(-4120263))
        {
            LoadSearchByKind(StringTable.Get(-3955600));
        }
    }

    /// <summary>
    /// Runs on every change, so each keystroke in either box issues one query.
    /// </summary>
    private void txtValueSearch_EditValueChanged(object sender, EventArgs e)
    {
        Search();
    }

    private void txtItemSearch_EditValueChanged(object sender, EventArgs e)
    {
        Search();
    }

    /// <summary>
    /// Reads the first selected row handle. With nothing selected, indexing the empty array throws,
    /// the catch skips the copy, and the dialog closes with the target still as Load reset it.
    /// Every branch except the invoice one reaches Close whatever happens inside its try.
    /// </summary>
    private void SelectRow(object sender, EventArgs e)
    {
        int RowHandle = -1;
        if (mode == StringTable.Get(-3999679))
        {
            try
            {
                RowHandle = gridView2.GetSelectedRows()[0];
                ItemTarget.SelectedKey(gridView2.GetRowCellValue(RowHandle, "PRODUCT_CODE").ToString());
            }
            catch (Exception)
            {
            }
            this.Close();
        }
        else if (mode == StringTable.Get(-4012303))
        {
            try
            {
                RowHandle = gridView2.GetSelectedRows()[0];
                CustomerTarget.SetSelectedCode(gridView2.GetRowCellValue(RowHandle, "PRODUCT_CODE").ToString());
                CustomerTarget.SetSelectedName(gridView2.GetRowCellValue(RowHandle, "PRODUCT_NAME").ToString());
                CustomerTarget.SetSelectedAmount(Convert.ToDouble(gridView2.GetRowCellValue(RowHandle, "LEBAR")));
            }
            catch (Exception)
            {
            }
            this.Close();
        }
        else if (mode == StringTable.Get(-3999152))
        {
            try
            {
                RowHandle = gridView2.GetSelectedRows()[0];
                SupplierTarget.SetPendingCode(gridView2.GetRowCellValue(RowHandle, "PRODUCT_CODE").ToString());
                SupplierTarget.SetPendingLabel(gridView2.GetRowCellValue(RowHandle, "PRODUCT_NAME").ToString());
                SupplierTarget.SetPendingAmount(Convert.ToDouble(gridView2.GetRowCellValue(RowHandle, "LEBAR")));
            }
            catch (Exception)
            {
            }
            this.Close();
        }
        else if (mode == StringTable.Get(-4013270))
        {
            try
            {
                RowHandle = gridView2.GetSelectedRows()[0];
                ProjectTarget.SetSelectedCode(gridView2.GetRowCellValue(RowHandle, "PRODUCT_CODE").ToString());
                ProjectTarget.SetSelectedTitle(gridView2.GetRowCellValue(RowHandle, "PRODUCT_NAME").ToString());
                // Convert.ToString is used here, so a DBNull width arrives as an empty string
                // instead of throwing.
                ProjectTarget.SetSelectedValue(Convert.ToString(gridView2.GetRowCellValue(RowHandle, "LEBAR")));
            }
            catch (Exception)
            {
            }
            this.Close();
        }
        else if (mode == StringTable.Get(-4119909))
        {
            try
            {
                RowHandle = gridView2.GetSelectedRows()[0];
                ProductTarget.SetSelectedCode(gridView2.GetRowCellValue(RowHandle, "PRODUCT_CODE").ToString());
                ProductTarget.SetSelectedName(gridView2.GetRowCellValue(RowHandle, "PRODUCT_NAME").ToString());
                ProductTarget.SetSelectedNote(gridView2.GetRowCellValue(RowHandle, StringTable.Get(-3951352)).ToString());
                // Jumlah becomes 1 only in this mode, once code, name and note have been set. If
                // the quantity conversion below throws, it stays 1.
                Jumlah = 1;
                ProductTarget.SetSelectedQuantity(Convert.ToDouble(gridView2.GetRowCellValue(RowHandle, "LEBAR")));
                Jumlah = 1;
            }
            catch (Exception)
            {
            }
            this.Close();
        }
        else if (mode == StringTable.Get(-4119922))
        {
            try
            {
                DataTable DT_ = null;
                RowHandle = gridView2.GetSelectedRows()[0];
                InvoiceTarget.PickedCode(gridView2.GetRowCellValue(RowHandle, "PRODUCT_CODE").ToString());
                InvoiceTarget.PickedName(gridView2.GetRowCellValue(RowHandle, "PRODUCT_NAME").ToString());
                InvoiceTarget.Quantity(Convert.ToDouble(gridView2.GetRowCellValue(RowHandle, "LEBAR")));
                InvoiceTarget.SelectedLookupValue(gridView2.GetRowCellValue(RowHandle, "HARGA_JUAL").ToString());
                InvoiceTarget.UnitName(gridView2.GetRowCellValue(RowHandle, "SATUAN").ToString());
                // Single quotes in the code and unit are doubled before splicing, e.g. O'K becomes
                // O''K. The executor is the one left by the last LoadFilteredSearch.
                query.SetCommandText(StringTable.Get(-4117242)
                    + Convert.ToString(gridView2.GetRowCellValue(RowHandle, "PRODUCT_CODE")).Replace("'", "''")
                    + StringTable.Get(-4117164)
                    + Convert.ToString(gridView2.GetRowCellValue(RowHandle, "SATUAN")).Replace("'", "''")
                    + StringTable.Get(-4117060));
                int result = query.FillTable("spGrdWealthSearch", ref DT_);
                // Both early returns skip the Close call below, so the dialog stays open with the
                // five values above already sent. An empty result table throws at Rows[0] instead,
                // and the dialog then closes.
                if (result > 0)
                {
                    return;
                }
                if (DT_ == null)
                {
                    return;
                }
                DataRow row = DT_.Rows[0];
                // The group comes from the second query, but the amount comes from the grid row's
                // PRODUCT_PRICE cell.
                string itemCode = AppUtilities.ToStringOrEmpty(row["PRODUCT_GROUP"]);
                InvoiceTarget.ItemCode(itemCode);
                InvoiceTarget.Amount(Convert.ToDouble(gridView2.GetRowCellValue(RowHandle, "PRODUCT_PRICE")));
            }
            catch (Exception)
            {
            }
            this.Close();
        }
        else if (mode == StringTable.Get(-4119825))
        {
            try
            {
                RowHandle = gridView2.GetSelectedRows()[0];
                ShipmentTarget.WriteSelectedKey(gridView2.GetRowCellValue(RowHandle, "PRODUCT_CODE").ToString());
                ShipmentTarget.WriteLastName(gridView2.GetRowCellValue(RowHandle, "PRODUCT_NAME").ToString());
            }
            catch (Exception)
            {
            }
            this.Close();
        }
        else if (mode == StringTable.Get(-4119853))
        {
            try
            {
                RowHandle = gridView2.GetSelectedRows()[0];
                ContactTarget.SetSelectedCode(gridView2.GetRowCellValue(RowHandle, "PRODUCT_CODE").ToString());
                ContactTarget.SetSelectedValue(gridView2.GetRowCellValue(RowHandle, "PRODUCT_NAME").ToString());
            }
            catch (Exception)
            {
            }
            this.Close();
        }
        else if (mode == StringTable.Get(-4119859))
        {
            try
            {
                RowHandle = gridView2.GetSelectedRows()[0];
                ReceiptTarget.SetCode(gridView2.GetRowCellValue(RowHandle, "PRODUCT_CODE").ToString());
                ReceiptTarget.SetName(gridView2.GetRowCellValue(RowHandle, "PRODUCT_NAME").ToString());
                ReceiptTarget.SetAddress(gridView2.GetRowCellValue(RowHandle, StringTable.Get(-3951352)).ToString());
                // ToString uses the value's default formatting, not the grid's "#,##0.00" display
                // format.
                ReceiptTarget.SetPhone(gridView2.GetRowCellValue(RowHandle, "LEBAR").ToString());
                ReceiptTarget.SetNote(gridView2.GetRowCellValue(RowHandle, StringTable.Get(-3992385)).ToString());
            }
            catch (Exception)
            {
            }
            this.Close();
        }
        else if (mode == StringTable.Get(-4120263))
        {
            try
            {
                RowHandle = gridView2.GetSelectedRows()[0];
                AccountTarget.SetCaption(gridView2.GetRowCellValue(RowHandle, "PRODUCT_CODE").ToString());
                AccountTarget.SetTitle(gridView2.GetRowCellValue(RowHandle, "PRODUCT_NAME").ToString());
                AccountTarget.SetSearch(gridView2.GetRowCellValue(RowHandle, StringTable.Get(-3951352)).ToString());
                AccountTarget.SetTag(gridView2.GetRowCellValue(RowHandle, "LEBAR").ToString());
            }
            catch (Exception)
            {
            }
            this.Close();
        }
    }

    /// <summary>
    /// The link-icon cell and the Apply button share SelectRow, so they behave identically.
    /// </summary>
    private void iOpen_Click(object sender, EventArgs e)
    {
        SelectRow(sender, e);
    }

    /// <summary>
    /// Also serves as the form's CancelButton, so Esc closes without selecting.
    /// </summary>
    private void SimpleButton6_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void SimpleButton7_Click(object sender, EventArgs e)
    {
        SelectRow(sender, e);
    }

    /// <summary>
    /// Suppresses the grid's built-in context menus.
    /// </summary>
    private void GridView2_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    /// <summary>
    /// Blocks until the dialog closes. Jumlah is never reset, so reusing the same instance returns
    /// the previous value unless the product mode sets it again.
    /// </summary>
    internal int ShowAndGetResult()
    {
        this.ShowDialog();

        int val = Jumlah;
        return val;
    }

    private void panel1_Paint(object sender, PaintEventArgs e)
    {
    }

    /// <summary>
    /// The find panel filters only the rows already returned by the query; it does not rerun the
    /// search.
    /// </summary>
    private void checkEditFilter_CheckedChanged(object sender, EventArgs e)
    {
        if (checkEditFilter.Checked == true)
        {
            gridView2.ShowFindPanel();
        }
        else if (checkEditFilter.Checked == false)
        {
            gridView2.HideFindPanel();
        }
    }

    /// <summary>
    /// Arrow keys cycle focus: Down goes value box, item box, grid, and back to the value box from
    /// the grid's last row; Up runs the reverse.
    /// </summary>
    private void txtValueSearch_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Down)
        {
            txtItemSearch.Focus();
        }
        else if (e.KeyCode == Keys.Up)
        {
            gridControl2.Focus();
        }
    }

    private void txtItemSearch_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Down)
        {
            gridControl2.Focus();
        }
        else if (e.KeyCode == Keys.Up)
        {
            txtValueSearch.Focus();
        }
    }

    /// <summary>
    /// RowCount - 1 is the last row's handle. On an empty grid, RowHandle stays -1 and RowCount is
    /// -1, so Down jumps to the value box. With one row, handle 0 takes the first branch, so only
    /// Up leaves the grid.
    /// </summary>
    private void gridControl2_KeyDown(object sender, KeyEventArgs e)
    {
        int RowHandle = -1;
        int[] selectedRows = gridView2.GetSelectedRows();
        if (selectedRows != null && selectedRows.Length > 0)
        {
            RowHandle = selectedRows[0];
        }
        int RowCount = gridView2.RowCount - 1;
        if (RowHandle == 0)
        {
            if (e.KeyCode == Keys.Up)
            {
                txtItemSearch.Focus();
            }
        }
        else if (RowHandle == RowCount)
        {
            if (e.KeyCode == Keys.Down)
            {
                txtValueSearch.Focus();
            }
        }

        // Enter selects regardless of which row-edge case applied above.
        if (e.KeyCode == Keys.Return)
        {
            SelectRow(sender, e);
        }
    }

    private void SimpleButton7_KeyDown(object sender, KeyEventArgs e)
    {
    }

    /// <summary>
    /// Default 0. Only the product mode sets it, to 1, and ShowAndGetResult returns it.
    /// </summary>
    private int Jumlah;
}

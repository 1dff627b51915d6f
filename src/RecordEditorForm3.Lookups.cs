/*
 * Builds the order-line table behind the grid, runs the form's startup steps, and fills grid
 * cells, discount and tax limits, and lookup editors from database queries. Every query follows
 * one pattern on the shared Database executor: set the command text, add parameters, then call
 * FillTable with a table passed by ref. A result above zero, or a null table, makes the method
 * return without touching the UI. Some methods assign a new QueryExecutor on Connection to
 * Database, while others reuse the one already there. In OnFormLoad, CheckCustomerEligibility
 * creates that executor before RefreshTotals uses it.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;

public sealed partial class RecordEditorForm3 : XtraForm
{
    /// <summary>
    /// Replaces Records with a new, empty sixteen-column table and rebinds the grid to it. The
    /// other methods here reach grid cells through LinesView.Columns using these same names, so a
    /// column renamed here must be renamed there too.
    /// </summary>
    private void CreateDataTable()
    {
        Records = new DataTable("itemorder");
        Records.Columns.Add("kodeitem", typeof(string));
        Records.Columns.Add("kodebarang", typeof(string));
        Records.Columns.Add("namabarang", typeof(string));
        Records.Columns.Add("satuan", typeof(string));
        Records.Columns.Add("qty", typeof(double));
        Records.Columns.Add("hrgsatuan", typeof(double));
        Records.Columns.Add("subtotal", typeof(double));
        Records.Columns.Add("diskon", typeof(double));
        Records.Columns.Add("total", typeof(double));
        Records.Columns.Add("isiper", typeof(double));
        Records.Columns.Add("satuanper", typeof(string));
        Records.Columns.Add("keterangan", typeof(string));
        Records.Columns.Add("ppn", typeof(double));
        Records.Columns.Add("supplier", typeof(string));
        Records.Columns.Add("button", typeof(bool));
        Records.Columns.Add("stok", typeof(double));

        // Rows the user enters in the grid are stored in Records from this point on. Calling the
        // method again discards the previous lines.
        LinesGrid.DataSource = Records;
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        // A nonzero result from OpenDatabase ends the application. The return is needed because
        // Application.Exit does not stop this handler, and without it the queries below would run
        // against a failed connection.
        if (Items.OpenDatabase() != 0)
        {
            Application.Exit();
            return;
        }

        Items.LoadSettings();
        AppUtilities.ApplyRepositoryBasicMask(QuantityRepository);
        AppUtilities.ApplyColumnFormatType(LinesColumnFour);
        AppUtilities.ApplyRepositoryMask(NoteRepository);
        AppUtilities.ApplyRepositoryBasicMask(CommentRepository);
        AppUtilities.ApplyColumnFormatType(ShipColumn);
        Description = AppSettings.CurrentUser;
        // Besides setting IsLocked, this call assigns the Database executor that RefreshTotals
        // uses two lines later, so it must stay ahead of RefreshTotals.
        CheckCustomerEligibility();
        AppUtilities.NotifyMainForm(DataHelpers.ConstantText03);
        LinesView.OptionsCustomization.AllowColumnMoving = false;
        // Loads the discount caps and tax defaults into their fields, labels and editors before
        // the amounts are recalculated and shown.
        RefreshTotals();
        RecalculateAmounts();
        ShowAmount();
        if (IsReadOnly)
        {
            EditButton.Focus();
        }

        // Equals is called on OldSupplier, so it must be non-null when the form loads. The New and
        // Reload buttons are shown only when it is empty.
        bool hasNoSupplier = OldSupplier.Equals(string.Empty);
        NewButton.Visible = hasNoSupplier;
        ReloadButton.Visible = hasNoSupplier;
    }

    /// <summary>
    /// Sets IsLocked in two steps: it reads the current user's level from pengguna_user, then reads
    /// that level's hapus_order_advance flag from pengguna_level. Both queries run on one new
    /// executor and fill the same table variable.
    /// </summary>
    private void CheckCustomerEligibility()
    {
        string userCode = AppSettings.CurrentUser;
        DataTable table = null;

        Database = new QueryExecutor(Connection);
        Database.SetCommandText("select level from pengguna_user where kode_user=@kode_user");
        Database.AddParameter("@kode_user", userCode);
        if (Database.FillTable("pengguna_user", ref table) > 0)
        {
            return;
        }

        if (table == null)
        {
            return;
        }

        // Only the first user row is used. If the user query returns no rows, Rows[0] throws.
        DataRow userRow = table.Rows[0];
        string level = AppUtilities.ToStringOrEmpty(userRow["level"]);
        Database.SetCommandText("select hapus_order_advance from pengguna_level where kode_level=@kode_level");
        Database.AddParameter("@kode_level", level);
        if (Database.FillTable("pengguna_user", ref table) > 0)
        {
            return;
        }

        if (table == null)
        {
            return;
        }

        // With several rows the last one decides IsLocked. With none, IsLocked keeps whatever
        // value it had before.
        foreach (DataRow row in table.Rows)
        {
            IsLocked = AppUtilities.ToBoolOrFalse(row["hapus_order_advance"]);
        }
    }

    /// <summary>
    /// Fills the lookup with one static row that has value '-' and text '--SEMUA--'. The query has
    /// no FROM clause, so nothing else is listed.
    /// </summary>
    public void PopulateCustomerLookup(LookUpEdit lookUp, string filter)
    {
        Database = new QueryExecutor(Connection);
        Database.SetCommandText("select '-' kodesupplier,'--SEMUA--' namasupplier");
        DataTable table = null;
        if (Database.FillTable("semua", ref table) > 0)
        {
            return;
        }

        lookUp.Properties.Columns.Clear();
        // The source is cleared before DisplayMember and ValueMember change, and then rebound.
        // This keeps the editor from binding the new member names to the old table.
        lookUp.Properties.DataSource = null;
        lookUp.Properties.DisplayMember = "namasupplier";
        lookUp.Properties.ValueMember = "kodesupplier";
        lookUp.Properties.DataSource = table;
        // Shows only the name column, with caption Nama and width 30. The code column stays hidden
        // but is still the value.
        lookUp.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[1]
        {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("namasupplier", "Nama", 30,
                DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Default,
                DevExpress.Data.ColumnSortOrder.None)
        });
    }

    /// <summary>
    /// Same shape as PopulateCustomerLookup, using one '-' / '--SEMUA--' row keyed on kodegudang.
    /// </summary>
    public void PopulateProductLookup(LookUpEdit lookUp, string filter)
    {
        Database = new QueryExecutor(Connection);
        Database.SetCommandText("select '-' kodegudang,'--SEMUA--' namagudang");
        DataTable table = null;
        if (Database.FillTable("semua", ref table) > 0)
        {
            return;
        }

        lookUp.Properties.Columns.Clear();
        lookUp.Properties.DataSource = null;
        lookUp.Properties.DisplayMember = "namagudang";
        lookUp.Properties.ValueMember = "kodegudang";
        lookUp.Properties.DataSource = table;
        lookUp.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[1]
        {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("namagudang", "Nama", 30,
                DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Default,
                DevExpress.Data.ColumnSortOrder.None)
        });
    }

    /// <summary>
    /// Fills the focused grid row from the inventori record whose code is selected in the grid's
    /// active lookup editor. It uses the existing Database without creating a new one.
    /// </summary>
    private void LoadSelectedProduct()
    {
        string priceColumn;
        // Price level: the PriceCode2 code reads the hargaj6 column. Every other code, including
        // PriceCode1, reads hrgsatuan.
        if (Code == AppSettings.PriceCode1)
        {
            priceColumn = "hrgsatuan";
        }
        else if (Code == AppSettings.PriceCode2)
        {
            priceColumn = "hargaj6";
        }
        else
        {
            priceColumn = "hrgsatuan";
        }

        DataTable table = null;
        Database.SetCommandText("select * from inventori where kodebarang=@kodebarang");
        // The as cast yields null when the active editor is not a LookUpEdit, and then the next
        // line throws. This method must run while a lookup cell editor is open.
        LookUpEdit editor = LinesView.ActiveEditor as LookUpEdit;
        object productCode = editor.GetColumnValue("kodebarang");
        Database.AddParameter("@kodebarang", productCode);
        if (Database.FillTable("pengguna_user", ref table) > 0)
        {
            return;
        }

        if (table == null)
        {
            return;
        }

        // Each returned row overwrites the same focused-row cells, so if several rows match, the
        // last one wins. If none match, the row is left unchanged.
        foreach (DataRow row in table.Rows)
        {
            LinesView.SetFocusedRowCellValue(LinesView.Columns["kodebarang"], AppUtilities.ToStringOrEmpty(row["kodebarang"]));
            LinesView.SetFocusedRowCellValue(LinesView.Columns["namabarang"], AppUtilities.ToStringOrEmpty(row["namabarang"]));
            LinesView.SetFocusedRowCellValue(LinesView.Columns["satuan"], AppUtilities.ToStringOrEmpty(row["satuan"]));
            // A newly picked product always starts with quantity 1 and with stock and discount set
            // to 0, whatever the row held before.
            LinesView.SetFocusedRowCellValue(LinesView.Columns["qty"], 1);
            LinesView.SetFocusedRowCellValue(LinesView.Columns["stok"], 0);
            // Both hrgsatuan and isiper take the price-level column. For example, if Code equals
            // PriceCode2 and hargaj6 is 15000, both cells become 15000. If Code matches both price
            // codes, the first branch wins and hrgsatuan is used.
            LinesView.SetFocusedRowCellValue(LinesView.Columns["hrgsatuan"], AppUtilities.ToDoubleOrZero(row[priceColumn]));
            LinesView.SetFocusedRowCellValue(LinesView.Columns["isiper"], AppUtilities.ToDoubleOrZero(row[priceColumn]));
            LinesView.SetFocusedRowCellValue(LinesView.Columns["diskon"], 0);
            // The total cell receives the inventori stokbarang value.
            LinesView.SetFocusedRowCellValue(LinesView.Columns["total"], AppUtilities.ToDoubleOrZero(row["stokbarang"]));
            LinesView.SetFocusedRowCellValue(LinesView.Columns["ppn"], AppUtilities.ToDoubleOrZero(row["ppn"]));
        }
    }

    /// <summary>
    /// Does the same as LoadSelectedProduct, but takes the product code as an argument instead of
    /// reading it from the active editor.
    /// </summary>
    private void ApplyItemSelection(string productCode)
    {
        string priceColumn;
        if (Code == AppSettings.PriceCode1)
        {
            priceColumn = "hrgsatuan";
        }
        else if (Code == AppSettings.PriceCode2)
        {
            priceColumn = "hargaj6";
        }
        else
        {
            priceColumn = "hrgsatuan";
        }

        // The code "datatidakditemukan" skips the query entirely and only resets the focused row's
        // quantity to 1.
        if (productCode == "datatidakditemukan")
        {
            LinesView.SetFocusedRowCellValue(LinesView.Columns["qty"], 1);
            return;
        }

        DataTable table = null;
        Database.SetCommandText("select * from inventori where kodebarang=@kodebarang");
        Database.AddParameter("@kodebarang", productCode);
        if (Database.FillTable("pengguna_user", ref table) > 0)
        {
            return;
        }

        if (table == null)
        {
            return;
        }

        foreach (DataRow row in table.Rows)
        {
            // Writes the code that was passed in, not the kodebarang value read from the row.
            LinesView.SetFocusedRowCellValue(LinesView.Columns["kodebarang"], productCode);
            LinesView.SetFocusedRowCellValue(LinesView.Columns["namabarang"], AppUtilities.ToStringOrEmpty(row["namabarang"]));
            LinesView.SetFocusedRowCellValue(LinesView.Columns["satuan"], AppUtilities.ToStringOrEmpty(row["satuan"]));
            LinesView.SetFocusedRowCellValue(LinesView.Columns["qty"], 1);
            LinesView.SetFocusedRowCellValue(LinesView.Columns["stok"], 0);
            LinesView.SetFocusedRowCellValue(LinesView.Columns["hrgsatuan"], AppUtilities.ToDoubleOrZero(row[priceColumn]));
            LinesView.SetFocusedRowCellValue(LinesView.Columns["isiper"], AppUtilities.ToDoubleOrZero(row[priceColumn]));
            LinesView.SetFocusedRowCellValue(LinesView.Columns["diskon"], 0);
            LinesView.SetFocusedRowCellValue(LinesView.Columns["total"], AppUtilities.ToDoubleOrZero(row["stokbarang"]));
            LinesView.SetFocusedRowCellValue(LinesView.Columns["ppn"], AppUtilities.ToDoubleOrZero(row["ppn"]));
        }
    }

    /// <summary>
    /// Refreshes only the hrgsatuan cell of the row given by rowHandle, which need not be the
    /// focused row. The sentinel branch, however, sets qty on the focused row.
    /// </summary>
    private void UpdateRowPrice(string productCode, int rowHandle)
    {
        string priceColumn;
        if (Code == AppSettings.PriceCode1)
        {
            priceColumn = "hrgsatuan";
        }
        else if (Code == AppSettings.PriceCode2)
        {
            priceColumn = "hargaj6";
        }
        else
        {
            priceColumn = "hrgsatuan";
        }

        if (productCode == "datatidakditemukan")
        {
            LinesView.SetFocusedRowCellValue(LinesView.Columns["qty"], 1);
            return;
        }

        DataTable table = null;
        Database.SetCommandText("select * from inventori where kodebarang=@kodebarang");
        Database.AddParameter("@kodebarang", productCode);
        if (Database.FillTable("pengguna_user", ref table) > 0)
        {
            return;
        }

        if (table == null)
        {
            return;
        }

        // An empty result leaves the existing price unchanged. When rows are returned, only the
        // first one is used.
        if (table.Rows.Count == 0)
        {
            return;
        }

        DataRow row = table.Rows[0];
        LinesView.SetRowCellValue(rowHandle, LinesView.Columns["hrgsatuan"], AppUtilities.ToDoubleOrZero(row[priceColumn]));
    }

    /// <summary>
    /// Reads the discount caps and tax defaults from sistem into four fields. The fields map as
    /// follows: Quantity takes diskonmaks, UnitPrice takes diskonuangmaks, TaxRate takes ppnpersen,
    /// and Total takes ppnnominal. The last row returned wins.
    /// </summary>
    private void RefreshTotals()
    {
        DataTable table = null;
        Database.SetCommandText("select * from sistem");
        Database.AddParameter("@kodebarang", "aktif");
        if (Database.FillTable("pengguna_user", ref table) > 0)
        {
            return;
        }

        if (table == null)
        {
            return;
        }

        foreach (DataRow row in table.Rows)
        {
            Quantity = AppUtilities.ToDoubleOrZero(row["diskonmaks"]);
            UnitPrice = AppUtilities.ToDoubleOrZero(row["diskonuangmaks"]);
            TaxRate = AppUtilities.ToDoubleOrZero(row["ppnpersen"]);
            Total = AppUtilities.ToDoubleOrZero(row["ppnnominal"]);
        }

        // The n2 format uses the current culture. For example, diskonmaks 10 gives "Diskon (% Max
        // 10.00 %)" with a period decimal separator.
        CategoryLabel.Text = "Diskon (% Max " + Quantity.ToString("n2") + " %)";
        ReceiveNoteLabel.Text = "Diskon (Rp Max " + UnitPrice.ToString("n2") + " %)";
        // The defaults fill BatchEdit and ShipEdit only when those editors are blank, so values
        // the user has already entered survive a refresh. They are stored as doubles here, unlike
        // in RefreshUnitPrice and RefreshUnitTax.
        if (BatchEdit.Text.Equals(""))
        {
            BatchEdit.EditValue = TaxRate;
        }

        if (ShipEdit.Text.Equals(""))
        {
            ShipEdit.EditValue = Total;
        }
    }

    /// <summary>
    /// Reloads only the percentage discount cap (diskonmaks) and its label.
    /// </summary>
    private void RefreshTotalDue()
    {
        DataTable table = null;
        Database.SetCommandText("select * from sistem");
        Database.AddParameter("@kodebarang", "aktif");
        if (Database.FillTable("pengguna_user", ref table) > 0)
        {
            return;
        }

        if (table == null)
        {
            return;
        }

        foreach (DataRow row in table.Rows)
        {
            Quantity = AppUtilities.ToDoubleOrZero(row["diskonmaks"]);
        }

        CategoryLabel.Text = "Diskon (% Max " + Quantity.ToString("n2") + " %)";
    }

    /// <summary>
    /// Reloads only the money discount cap (diskonuangmaks) and its label.
    /// </summary>
    private void RefreshTotalPaid()
    {
        DataTable table = null;
        Database.SetCommandText("select * from sistem");
        Database.AddParameter("@kodebarang", "aktif");
        if (Database.FillTable("pengguna_user", ref table) > 0)
        {
            return;
        }

        if (table == null)
        {
            return;
        }

        foreach (DataRow row in table.Rows)
        {
            UnitPrice = AppUtilities.ToDoubleOrZero(row["diskonuangmaks"]);
        }

        ReceiveNoteLabel.Text = "Diskon (Rp Max " + UnitPrice.ToString("n2") + " %)";
    }

    /// <summary>
    /// Unlike RefreshTotals, this overwrites BatchEdit every time and stores a formatted string
    /// rather than a number.
    /// </summary>
    private void RefreshUnitPrice()
    {
        DataTable table = null;
        Database.SetCommandText("select * from sistem");
        Database.AddParameter("@kodebarang", "aktif");
        if (Database.FillTable("pengguna_user", ref table) > 0)
        {
            return;
        }

        if (table == null)
        {
            return;
        }

        foreach (DataRow row in table.Rows)
        {
            TaxRate = AppUtilities.ToDoubleOrZero(row["ppnpersen"]);
        }

        BatchEdit.EditValue = TaxRate.ToString("n2");
    }

    /// <summary>
    /// Overwrites ShipEdit with ppnnominal as an n2-formatted string, whether or not the editor
    /// already held a value.
    /// </summary>
    private void RefreshUnitTax()
    {
        DataTable table = null;
        Database.SetCommandText("select * from sistem");
        Database.AddParameter("@kodebarang", "aktif");
        if (Database.FillTable("pengguna_user", ref table) > 0)
        {
            return;
        }

        if (table == null)
        {
            return;
        }

        foreach (DataRow row in table.Rows)
        {
            Total = AppUtilities.ToDoubleOrZero(row["ppnnominal"]);
        }

        ShipEdit.EditValue = Total.ToString("n2");
    }

    /// <summary>
    /// Looks up inventori using the code held in CustomerLookup. Discount takes diskonuangmaks from
    /// the last row returned.
    /// </summary>
    private void RefreshBalance()
    {
        DataTable table = null;
        Database.SetCommandText("select * from inventori where kodebarang=@kodebarang");
        Database.AddParameter("@kodebarang", CustomerLookup.EditValue);
        if (Database.FillTable("pengguna_user", ref table) > 0)
        {
            return;
        }

        if (table == null)
        {
            return;
        }

        foreach (DataRow row in table.Rows)
        {
            Discount = AppUtilities.ToDoubleOrZero(row["diskonuangmaks"]);
        }

        // The label is rewritten even when no row matched, and in that case it shows the Discount
        // value left over from earlier.
        StockLabel.Text = "Diskon (% Max " + Discount.ToString("n2") + " %)";
    }

    /// <summary>
    /// Puts into NameEdit the nofaktur of the last faktur row with ispos = 1. The query has no
    /// ORDER BY, so which row comes last depends on the database.
    /// </summary>
    private void LoadSearchText()
    {
        DataTable table = null;
        Database.SetCommandText("select * from faktur where ispos=@ispos");
        Database.AddParameter("@ispos", 1);
        if (Database.FillTable("pengguna_user", ref table) > 0)
        {
            return;
        }

        if (table == null)
        {
            return;
        }

        foreach (DataRow row in table.Rows)
        {
            string invoiceNumber = AppUtilities.ToStringOrEmpty(row["nofaktur"]);
            NameEdit.EditValue = invoiceNumber;
        }
    }

    private void NormalizeSearchText()
    {
        // Convert.ToString turns a null EditValue into an empty string, so the builder always
        // receives a string.
        string currentNumber = Convert.ToString(NameEdit.EditValue);
        // The current number and the "order" key are passed together with the shared connection
        // and executor, and the returned number replaces the editor's value.
        string nextNumber = UiHelpers.BuildKeyedDocumentNumber("order", currentNumber, Connection, Database);
        NameEdit.EditValue = nextNumber;
    }

    /// <summary>
    /// Lists the inventory items that have at least one inventori_harga row whose berlaku_mulai is
    /// at or before the current local time. Because the filter is an IN subquery, an item with
    /// several price rows still appears once.
    /// </summary>
    public void PopulateDatedLookup(LookUpEdit lookUp, string filter)
    {
        DateTime now = DateTime.Now;

        Database = new QueryExecutor(Connection);
        // The timestamp is inserted into the SQL as a quoted literal in the form year-month-day
        // hour:minute:second, in 24-hour time.
        Database.SetCommandText("select kode_inventori,nama_inventori,uom1 from inventori where inventori.kode_inventori in (select kode_inventori from inventori_harga where berlaku_mulai <= '" +
                string.Format("{0:yyyy-MM-dd HH:mm:ss}", now) +
                "')");

        DataTable table = null;
        if (Database.FillTable("semua", ref table) > 0)
        {
            return;
        }

        lookUp.Properties.Columns.Clear();
        lookUp.Properties.DataSource = null;
        lookUp.Properties.DisplayMember = "nama_inventori";
        lookUp.Properties.ValueMember = "kode_inventori";
        lookUp.Properties.DataSource = table;
        // Shows the code, name and unit columns at widths 20, 40 and 10, keyed on kode_inventori.
        lookUp.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[3]
        {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kode_inventori", "Kode", 20,
                DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Default,
                DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("nama_inventori", "Nama", 40,
                DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Default,
                DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("uom1", "Satuan", 10, DevExpress.Utils.FormatType.None,
                string.Empty, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)
        });
    }

    /// <summary>
    /// Fills the lookup with a single '--PILIH--' row whose value is an empty string. An empty
    /// value therefore means nothing has been chosen yet.
    /// </summary>
    public void PopulateCodeLookup(LookUpEdit lookUp, string filter)
    {
        Database = new QueryExecutor(Connection);
        Database.SetCommandText("select '' buruh,'--PILIH--' nama_buruh");
        DataTable table = null;
        if (Database.FillTable("semua", ref table) > 0)
        {
            return;
        }

        lookUp.Properties.Columns.Clear();
        lookUp.Properties.DataSource = null;
        lookUp.Properties.DisplayMember = "nama_buruh";
        lookUp.Properties.ValueMember = "buruh";
        lookUp.Properties.DataSource = table;
        lookUp.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[2]
        {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("buruh", "Kode", 20,
                DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Default,
                DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("nama_buruh", "Nama", 40,
                DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Default,
                DevExpress.Data.ColumnSortOrder.None)
        });
    }

    /// <summary>
    /// Same placeholder pattern as PopulateCodeLookup: one '--PILIH--' row keyed on an empty
    /// member_card_code.
    /// </summary>
    public void PopulateValueLookup(LookUpEdit lookUp, string filter)
    {
        Database = new QueryExecutor(Connection);
        Database.SetCommandText("select '' member_card_code,'--PILIH--' nama");
        DataTable table = null;
        if (Database.FillTable("semua", ref table) > 0)
        {
            return;
        }

        lookUp.Properties.Columns.Clear();
        lookUp.Properties.DataSource = null;
        lookUp.Properties.DisplayMember = "nama";
        lookUp.Properties.ValueMember = "member_card_code";
        lookUp.Properties.DataSource = table;
        lookUp.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[2]
        {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("member_card_code", "Kode", 20,
                DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Default,
                DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("nama", "Nama", 40,
                DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Default,
                DevExpress.Data.ColumnSortOrder.None)
        });
    }
}

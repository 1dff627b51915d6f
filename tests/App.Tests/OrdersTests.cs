using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Npgsql;
using Xunit;
using static App.Tests.Screens;

namespace App.Tests
{
    /// <summary>
    /// The orders part's jobs: the transaction list and the transaction it opens (lines picked from
    /// the account's stored lines, totals, save checks, the list reloaded after a save, a stored
    /// transaction loaded back), the goods receipt (warehouse, lines and totals), the monthly salary
    /// card (month's salaries, rights, net pay check), the ledger entries, the entry editor, the
    /// amount, service-address and user dialogs, each run through the program's own classes on data
    /// the test makes.
    /// </summary>
    public class OrdersTests
    {
        private static string NewTag()
        {
            return "ord-" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        private static void Sql(string text, params object[] pairs)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(CoreTests.OpenSource().GetConnectionString()))
            {
                connection.Open();
                using (NpgsqlCommand command = new NpgsqlCommand(text, connection))
                {
                    for (int i = 0; i < pairs.Length; i += 2)
                        command.Parameters.AddWithValue((string)pairs[i], pairs[i + 1]);
                    command.ExecuteNonQuery();
                }
            }
        }

        private static void Call(object form, string method, params object[] args)
        {
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
        }

        /// <summary>The rights the transaction screen reads for the logged-in user (it indexes the first row).</summary>
        internal static void GiveTransactionRights(string level)
        {
            Sql("INSERT INTO users_level (kode_users, id_level) VALUES (@u, @l)", "@u", AppSettings.UserCode, "@l", level);
            Sql("INSERT INTO level_menu (id_level, \"ADD\", edit, print, closing) VALUES (@l, 1, 1, 1, 0)", "@l", level);
        }

        internal static void RemoveTransactionRights(string level)
        {
            Sql("DELETE FROM level_menu WHERE id_level = @l", "@l", level);
            Sql("DELETE FROM users_level WHERE id_level = @l", "@l", level);
        }

        /// <summary>The currency file the transaction screen reads beside the program (AppUtilities.ReadTextFile).</summary>
        internal static string WriteCurrencyFile()
        {
            string path = Application.StartupPath + "BorgGHNMN" + "Default Currency";
            System.IO.File.WriteAllText(path, "IDR\n");
            return path;
        }

        /// <summary>Starts the transaction list, opens a new transaction from it and hands it to act.</summary>
        private static void WithNewTransaction(Action<Form, Form> act)
        {
            Screens.Start(new[] { "TransactionsForm" }, list =>
            {
                Field<SimpleButton>(list, "showDataButton").PerformClick();
                Form transaction = OpenForm("TransactionForm");
                Assert.NotNull(transaction);
                try { act(list, transaction); }
                // Closing asks to save and then calls the main window, which a screen started by name lacks.
                finally { transaction.Dispose(); }
            });
        }

        /// <summary>Picks an item in the ITEM cell of a new line, as the user does in the cell's lookup.</summary>
        private static void PickItem(Form transaction, string item)
        {
            GridControl grid = Field<GridControl>(transaction, "detailGrid");
            GridView view = Field<GridView>(transaction, "detailView");
            int column = grid.Columns.Cast<DataGridViewColumn>().First(c => ((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).FieldName == "ITEM").Index;
            DataTable rows = (DataTable)grid.DataSource;
            rows.Rows.Add(rows.NewRow());
            grid.Focus();
            grid.CurrentCell = grid.Rows[rows.Rows.Count - 1].Cells[column];
            grid.BeginEdit(true);
            Application.DoEvents();
            LookUpEdit editor = Assert.IsAssignableFrom<LookUpEdit>(view.ActiveEditor);
            editor.EditValue = item;
        }

        [Fact]
        public void TransactionListOpensWithItsControlsAndItsQueriesStopAtTheirSqlServerDialect()
        {
            CoreTests.OpenSource();
            Screens.Start(new[] { "TransactionsForm" }, list =>
            {
                Assert.Equal("CashBank", list.Name);
                Assert.True(Field<GridControl>(list, "gridControl").Visible);
                Assert.True(Field<SimpleButton>(list, "showDataButton").Visible);
                Assert.Equal(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1), Field<DateEdit>(list, "fromDateEdit").DateTime);
            });
            // The rights query and the list query are written for SQL Server (isnull, top, ?name).
            Assert.Contains(Screens.Messages, m => m.Contains("users_groups"));
            Assert.Contains(Screens.Messages, m => m.Contains("saleshd"));
        }

        [Fact]
        public void NewTransactionListsTheAccountsStoredLinesAndTotalsThePickedOne()
        {
            string tag = NewTag();
            string currency = WriteCurrencyFile();
            GiveTransactionRights(tag);
            try
            {
                Sql("INSERT INTO sales_cash_bank_detail (item, price, kode_post, seq) VALUES (@a, 500, @k, 1), (@b, 200, @k, 2)",
                    "@a", tag + "-A", "@b", tag + "-B", "@k", tag);
                WithNewTransaction((list, transaction) =>
                {
                    Assert.Equal("IDR", Field<TextEdit>(transaction, "currencyEdit").Text);
                    Field<LookUpEdit>(transaction, "fromAccountLookUp").EditValue = tag;
                    DataTable lines = (DataTable)Field<DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit>(transaction, "itemLookUp").DataSource;
                    Assert.Equal(new[] { tag + "-A", tag + "-B" }, lines.Rows.Cast<DataRow>().Select(r => (string)r["item"]).OrderBy(s => s));

                    PickItem(transaction, tag + "-A");
                    GridView view = Field<GridView>(transaction, "detailView");
                    int row = view.FocusedRowHandle;
                    Assert.Equal(tag + "-A", view.GetRowCellValue(row, "ITEM"));
                    // A picked line starts with PRICE = AMOUNT = QTY = the stored price.
                    Assert.Equal(500d, view.GetRowCellValue(row, "PRICE"));
                    Assert.Equal(500d, view.GetRowCellValue(row, "AMOUNT"));
                    Assert.Equal(500d, view.GetRowCellValue(row, "QTY"));
                    Assert.Equal(tag, view.GetRowCellValue(row, "KODE_POST"));
                    Assert.Equal(500d, Convert.ToDouble(Field<TextEdit>(transaction, "totalEdit").EditValue));
                    Assert.Equal(500d, Convert.ToDouble(Field<TextEdit>(transaction, "priceTotalEdit").EditValue));
                });
            }
            finally
            {
                Sql("DELETE FROM sales_cash_bank_detail WHERE kode_post = @k", "@k", tag);
                RemoveTransactionRights(tag);
                System.IO.File.Delete(currency);
            }
        }

        [Fact]
        public void TransactionRefusesAZeroPricedLineAndASaveWithoutItsToAccount()
        {
            string tag = NewTag();
            string currency = WriteCurrencyFile();
            GiveTransactionRights(tag);
            try
            {
                Sql("INSERT INTO sales_cash_bank_detail (item, price, kode_post, seq) VALUES (@a, 0, @k, 1), (@b, 300, @k, 2)",
                    "@a", tag + "-Z", "@b", tag + "-B", "@k", tag);
                WithNewTransaction((list, transaction) =>
                {
                    Field<LookUpEdit>(transaction, "fromAccountLookUp").EditValue = tag;
                    DataTable rows = (DataTable)Field<GridControl>(transaction, "detailGrid").DataSource;
                    List<string> zero = CoreTests.Answering(() => PickItem(transaction, tag + "-Z"));
                    Assert.Contains("Harga Untuk Item " + tag + "-Z Tidak Valid", zero);
                    Assert.Empty(rows.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && (r["ITEM"] as string) == tag + "-Z"));

                    PickItem(transaction, tag + "-B");
                    Field<ComboBoxEdit>(transaction, "locationCombo").EditValue = "Palembang";
                    List<string> save = CoreTests.Answering(() => Field<SimpleButton>(transaction, "saveButton").PerformClick());
                    Assert.Contains("Tolong Isi Kolom Discount Account", save);
                });
            }
            finally
            {
                Sql("DELETE FROM sales_cash_bank_detail WHERE kode_post = @k", "@k", tag);
                RemoveTransactionRights(tag);
                System.IO.File.Delete(currency);
            }
        }

        [Fact]
        public void OpeningAStoredTransactionLoadsItsHeaderAndItsStoredLines()
        {
            // The list hands the selected bill code to the transaction screen, but its own query cannot run
            // here and its open button needs the main window as MDI parent; the screen is started with the code.
            string tag = NewTag();
            string currency = WriteCurrencyFile();
            GiveTransactionRights(tag);
            try
            {
                Sql("INSERT INTO sales_cash_bank (no_trans, no_ref, tgl_trans, from_account, to_account, city, memo, tax_include) " +
                    "VALUES (@t, @t, '2026-03-05', @t, 'TO-1', 'Jambi', 'memo', 0)", "@t", tag);
                Sql("INSERT INTO sales_cash_bank_detail_temp (no_trans, no_ref, item, kode_post, amount, qty, tax, discount, price, seq, status_post) " +
                    "VALUES (@t, @t, @i, @t, 300, 200, 5, 0, 500, 1, 'Added')", "@t", tag, "@i", tag + "-A");
                Screens.Start(new[] { "TransactionForm", tag }, transaction =>
                {
                    try
                    {
                        Assert.Equal(tag, Field<TextEdit>(transaction, "refNoEdit").Text);
                        Assert.Equal(new DateTime(2026, 3, 5), Convert.ToDateTime(Field<DateEdit>(transaction, "transDateEdit").EditValue).Date);
                        Assert.Equal("Jambi", Convert.ToString(Field<ComboBoxEdit>(transaction, "locationCombo").EditValue));
                        Assert.False(Field<LookUpEdit>(transaction, "fromAccountLookUp").Enabled);
                        DataRow line = ((DataTable)Field<GridControl>(transaction, "detailGrid").DataSource).Rows.Cast<DataRow>().Single();
                        Assert.Equal(tag + "-A", line["ITEM"]);
                        Assert.Equal(200d, line["QTY"]);
                        Assert.Equal("Added", line["STATUS_POST"]);
                        // Total Amount is the sum of QTY, the price and tax boxes the sums of PRICE and TAX.
                        Assert.Equal(200d, Convert.ToDouble(Field<TextEdit>(transaction, "totalEdit").EditValue));
                        Assert.Equal(500d, Convert.ToDouble(Field<TextEdit>(transaction, "priceTotalEdit").EditValue));
                        Assert.Equal(5d, Convert.ToDouble(Field<TextEdit>(transaction, "taxTotalEdit").EditValue));
                    }
                    finally
                    {
                        // Closing asks to save and then calls the main window, which a screen started by name lacks.
                        transaction.Dispose();
                    }
                });
            }
            finally
            {
                Sql("DELETE FROM sales_cash_bank_detail_temp WHERE no_ref = @t", "@t", tag);
                Sql("DELETE FROM sales_cash_bank WHERE no_ref = @t", "@t", tag);
                RemoveTransactionRights(tag);
                System.IO.File.Delete(currency);
            }
        }

        [Fact]
        public void OpeningAStoredTransactionLoadsTheLinesItsSaveNumberedAfterItsReference()
        {
            string tag = NewTag();
            string currency = WriteCurrencyFile();
            GiveTransactionRights(tag);
            try
            {
                Sql("INSERT INTO sales_cash_bank (no_trans, no_ref, tgl_trans, from_account, to_account, city) VALUES (@t, @t, '2026-03-05', @t, 'TO-1', 'Jambi')", "@t", tag);
                // A save numbers the lines as the reference, a dash and the position.
                Sql("INSERT INTO sales_cash_bank_detail_temp (no_trans, no_ref, item, amount, qty, seq) VALUES (@a, @t, 'A', 300, 200, 1), (@b, @t, 'B', 300, 100, 2)",
                    "@t", tag, "@a", tag + "-1", "@b", tag + "-2");
                Screens.Start(new[] { "TransactionForm", tag }, transaction =>
                {
                    try
                    {
                        DataTable lines = (DataTable)Field<GridControl>(transaction, "detailGrid").DataSource;
                        Assert.Equal(new[] { tag + "-1", tag + "-2" }, lines.Rows.Cast<DataRow>().Select(r => (string)r["NO_TRANS"]));
                        Assert.Equal(300d, Convert.ToDouble(Field<TextEdit>(transaction, "totalEdit").EditValue));
                    }
                    finally { transaction.Dispose(); }
                });
            }
            finally
            {
                Sql("DELETE FROM sales_cash_bank_detail_temp WHERE no_ref = @t", "@t", tag);
                Sql("DELETE FROM sales_cash_bank WHERE no_ref = @t", "@t", tag);
                RemoveTransactionRights(tag);
                System.IO.File.Delete(currency);
            }
        }

        [Fact]
        public void TransactionListCountsTheLinesOfItsRowsWithoutAnErrorBox()
        {
            CoreTests.OpenSource();
            Screens.Start(new[] { "TransactionsForm" }, list =>
            {
                DataTable rows = new DataTable();
                rows.Columns.Add("LineNoCount", typeof(double));
                rows.Rows.Add(2d);
                rows.Rows.Add(3d);
                Field<GridControl>(list, "gridControl").DataSource = rows;
                Assert.Empty(CoreTests.Answering(() => Call(list, "UpdateCountSummary")));
                Assert.Equal(5d, Convert.ToDouble(Field<TextEdit>(list, "countTextEdit").EditValue));
            });
            // The load counts too, over no rows.
            Assert.DoesNotContain(Screens.Messages, m => m.Contains("مجموع"));
        }

        /// <summary>
        /// Runs a form's Load handler as showing it does. The screens whose Load ends by writing to the main
        /// window's status bar (AppUtilities.NotifyMainForm) throw there when no main window is open; all the
        /// Load code before that call has run.
        /// </summary>
        private static void RunLoad(Form form, string handler)
        {
            // Its Load ends calling the main window, which is open only when a screen is started over it.
            try { Call(form, handler, form, EventArgs.Empty); }
            catch (TargetInvocationException error) { Assert.Contains("NotifyMainForm", error.InnerException.StackTrace); }
        }

        [Fact]
        public void SalaryCardListsThePickedEmployeesMonthTotalsItAndRefusesANegativeNetPay()
        {
            // Opened as its browser opens it; its Load only sets the export button and the status bar.
            string tag = NewTag();
            DateTime month = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            CoreTests.OpenSource();
            try
            {
                Sql("INSERT INTO tbl_pegawai (kd_pgw, nama, jabatan) VALUES (@t, 'Budi', 'Koki')", "@t", tag);
                Sql("INSERT INTO tbl_pegawai_bulanan (iduser, kode, tgl_gp, ttl_gp) VALUES (@t, @k, @a, 100), (@t, @k, @b, 250), (@t, @k, @c, 999)",
                    "@t", tag, "@k", tag + "-1", "@a", month.AddDays(2), "@b", month.AddDays(20), "@c", month.AddMonths(-2));
                List<string> messages = CoreTests.Answering(() =>
                {
                    // The employee list is a hidden query; with no employee picked the details query gets a
                    // null parameter, which the server refuses.
                    using (PurchaseEntryForm card = new PurchaseEntryForm())
                    {
                        Field<LookUpEdit>(card, "cbUser").EditValue = tag;
                        DataTable rows = (DataTable)Field<GridControl>(card, "grdGamparGaji").DataSource;
                        Assert.Equal(2, rows.Rows.Count);
                        Assert.Equal(350d, Convert.ToDouble(Field<TextEdit>(card, "tbGaji").EditValue));
                        // Net pay = basic pay + other income - the month's total: 0 + 0 - 350 stops the save.
                        Field<LookUpEdit>(card, "tbJabatan").EditValue = "Koki";
                        // The card is not shown (see above), so its button's click handler is called.
                        Call(card, "SaveClick", null, EventArgs.Empty);
                    }
                });
                Assert.Contains(messages, m => m.Contains("Parameter '' must have its value set"));
                Assert.Contains("Gaji Pokok Tidak Bisa Negatif !!!", messages);
            }
            finally
            {
                Sql("DELETE FROM tbl_pegawai_bulanan WHERE iduser = @t", "@t", tag);
                Sql("DELETE FROM tbl_pegawai WHERE kd_pgw = @t", "@t", tag);
            }
        }

        [Fact]
        public void SalaryCardWithoutDeleteRightsDisablesItsDeleteButton()
        {
            string tag = NewTag();
            CoreTests.OpenSource();
            try
            {
                Sql("INSERT INTO tbl_resto_pegawai_fitur_akses (idlogin, idusers) VALUES (@u, @g)", "@u", AppSettings.LoginUser, "@g", tag);
                Sql("INSERT INTO tbl_resto_users_fitur_akses (idusers, insert_ok, edit_ok, delete_ok, view_ok, comment_ok) VALUES (@g, 1, 1, 0, 1, 1)", "@g", tag);
                CoreTests.Answering(() =>
                {
                    using (PurchaseEntryForm card = new PurchaseEntryForm())
                    {
                        Assert.False(Field<SimpleButton>(card, "btnClear").Enabled);
                        Assert.True(Field<SimpleButton>(card, "btnNew").Enabled);
                    }
                });
            }
            finally
            {
                Sql("DELETE FROM tbl_resto_users_fitur_akses WHERE idusers = @g", "@g", tag);
                Sql("DELETE FROM tbl_resto_pegawai_fitur_akses WHERE idusers = @g", "@g", tag);
            }
        }

        [Fact]
        public void GoodsReceiptFillsTheWarehouseComputesItsLinesAndTotalsAndAsksForAWarehouse()
        {
            // Opened as its list opens it (new OrderEntryForm()); its Load runs up to the main-window call.
            string tag = NewTag();
            CoreTests.OpenSource();
            try
            {
                Sql("INSERT INTO tb_dm_kho (ma_kho, dien_giai, dia_chi, dien_thoai) VALUES (@t, 'Kho chính', '12 Lê Lợi', '0901')", "@t", tag);
                List<string> messages = CoreTests.Answering(() =>
                {
                    using (OrderEntryForm receipt = new OrderEntryForm())
                    {
                        RunLoad(receipt, "OrderEntryForm_Load");
                        // No warehouse picked yet: saving asks for one.
                        Call(receipt, "btnEdit_Click", null, EventArgs.Empty);

                        Field<LookUpEdit>(receipt, "lkpWarehouse").EditValue = tag;
                        Assert.Equal("Kho chính", Field<TextEdit>(receipt, "txtWarehouseName").Text);
                        Assert.Equal("12 Lê Lợi", Field<MemoEdit>(receipt, "txtAddress").Text);
                        Assert.Equal("0901", Field<TextEdit>(receipt, "txtMobile").Text);

                        // Line amount = (price - discount) x quantity: (12 000 - 2 000) x 3 = 30 000.
                        DataTable lines = (DataTable)Field<GridControl>(receipt, "grdList").DataSource;
                        GridView view = Field<GridView>(receipt, "grvList");
                        lines.Rows.Add(lines.NewRow());
                        view.SetRowCellValue(0, "gia_nhap", 12000d);
                        view.SetRowCellValue(0, "chiet_khau", 2000d);
                        view.SetRowCellValue(0, "so_luong", 3d);
                        Assert.Equal(30000d, lines.Rows[0]["thanh_tien"]);
                        lines.Rows.Add(lines.NewRow());
                        view.SetRowCellValue(1, "gia_nhap", 970000d);
                        view.SetRowCellValue(1, "chiet_khau", 0d);
                        view.SetRowCellValue(1, "so_luong", 1d);

                        // Totals: sale 5 %, VAT 10 %, advance 200 000 on 1 000 000.
                        Field<TextEdit>(receipt, "txtSalePercent").EditValue = 5m;
                        Field<TextEdit>(receipt, "txtVatPercent").EditValue = 10m;
                        Field<TextEdit>(receipt, "txtAdvance").EditValue = 200000m;
                        Assert.Equal(1000000d, Convert.ToDouble(Field<TextEdit>(receipt, "txtTotal").EditValue));
                        Assert.Equal(50000d, Convert.ToDouble(Field<TextEdit>(receipt, "txtDiscountAmount").EditValue));
                        Assert.Equal(100000d, Convert.ToDouble(Field<TextEdit>(receipt, "txtTaxAmount").EditValue));
                        Assert.Equal(1050000d, Convert.ToDouble(Field<TextEdit>(receipt, "txtPayment").EditValue));
                        Assert.Equal(850000d, Convert.ToDouble(Field<TextEdit>(receipt, "txtBalance").EditValue));
                    }
                });
                Assert.Contains("Chưa chọn kho!", messages);
            }
            finally
            {
                Sql("DELETE FROM tb_dm_kho WHERE ma_kho = @t", "@t", tag);
            }
        }

        [Fact]
        public void LedgerEntryKeepsTheDifferenceOfAmountAndPrice()
        {
            CoreTests.OpenSource();
            Screens.Start(new[] { "LedgerForm" }, ledger =>
            {
                try
                {
                    DataTable rows = (DataTable)Field<GridControl>(ledger, "gcNotaPenjualan").DataSource;
                    GridView view = Field<GridView>(ledger, "GridNotaPenjualan");
                    DataRow row = rows.NewRow();
                    row["SALESNAME"] = "B-01";
                    row["HARGA_BARANG"] = 10m;
                    rows.Rows.Add(row);
                    view.SetRowCellValue(0, "JUMLAH", 12m);
                    Assert.Equal(2m, rows.Rows[0]["PAKET"]);
                    view.SetRowCellValue(0, "JUMLAH", 8m);
                    Assert.Equal(-2m, rows.Rows[0]["PAKET"]);
                    // A line without an item code gets no difference.
                    rows.Rows.Add(rows.NewRow());
                    view.SetRowCellValue(1, "JUMLAH", 5m);
                    Assert.Equal(DBNull.Value, rows.Rows[1]["PAKET"]);
                    // Choosing an item resets the difference, not to the one computed before.
                    view.SetRowCellValue(1, "SALES_NAME", "Beras");
                    Assert.Equal(0m, rows.Rows[1]["PAKET"]);
                    Field<SimpleButton>(ledger, "btnReset").PerformClick();
                    Assert.Empty(((DataTable)Field<GridControl>(ledger, "gcNotaPenjualan").DataSource).Rows);
                }
                finally
                {
                    // Closing offers to save the entry rows; the test does not save.
                    ledger.Dispose();
                }
            });
        }

        [Fact]
        public void SavingATransactionReloadsTheListItWasOpenedFrom()
        {
            // The statements of the save are hidden (SqlBatch's formats), so nothing is written; the
            // reference number query is SQL Server's (top 1). The list is found by its form name.
            string tag = NewTag();
            string currency = WriteCurrencyFile();
            GiveTransactionRights(tag);
            try
            {
                Sql("INSERT INTO sales_cash_bank_detail (item, price, kode_post, seq) VALUES (@b, 300, @k, 1)", "@b", tag + "-B", "@k", tag);
                WithNewTransaction((list, transaction) =>
                {
                    Field<LookUpEdit>(transaction, "fromAccountLookUp").EditValue = tag;
                    PickItem(transaction, tag + "-B");
                    Field<ComboBoxEdit>(transaction, "locationCombo").EditValue = "Palembang";
                    Field<LookUpEdit>(transaction, "toAccountLookUp").EditValue = "TO-1";
                    List<string> save = CoreTests.Answering(() => Field<SimpleButton>(transaction, "saveButton").PerformClick());
                    Assert.Contains(save, m => m.Contains("Sudah Di Save"));
                    Assert.Contains(save, m => m.Contains("saleshd"));
                });
            }
            finally
            {
                Sql("DELETE FROM sales_cash_bank_detail WHERE kode_post = @k", "@k", tag);
                RemoveTransactionRights(tag);
                System.IO.File.Delete(currency);
            }
        }

        [Fact]
        public void EntryEditorOpensAndItsSaveRunsUpToItsHiddenTexts()
        {
            // Its queries, column names and messages are all hidden strings.
            CoreTests.OpenSource();
            Screens.Start(new[] { "EntryEditorForm" }, editor =>
            {
                Assert.True(Field<GridControl>(editor, "gridControl").Visible);
                Assert.True(Field<SimpleButton>(editor, "saveButton").Visible);
                Assert.True(Field<SimpleButton>(editor, "selectButton").Visible);
                // Save asks first, then reports the (empty) result.
                List<string> messages = CoreTests.Answering(() => Field<SimpleButton>(editor, "saveButton").PerformClick());
                Assert.Equal(2, messages.Count);
            });
        }

        [Fact]
        public void AmountDialogShowsTheQuantityItIsGivenAndClosesWhenItsUpdateSucceeds()
        {
            // Opened as the item editor opens it, with the line's quantity; its update is a stored procedure
            // call that builds no statement here.
            CoreTests.OpenSource();
            CoreTests.Answering(() =>
            {
                using (AmountDialog dialog = new AmountDialog(12.5))
                {
                    dialog.Show();
                    Assert.Equal(12.5, Convert.ToDouble(Field<TextEdit>(dialog, "txtPluCanastaMix").EditValue));
                    Field<SimpleButton>(dialog, "buttconForma").PerformClick();
                    Assert.False(dialog.Visible);
                }
            });
        }

        [Fact]
        public void EntryEditFormRefusesAnEmptyNameAndStaysOpen()
        {
            // Opened as the user list opens it for a new user; its texts and table are hidden strings.
            CoreTests.OpenSource();
            List<string> messages = CoreTests.Answering(() =>
            {
                using (EntryEditForm entry = new EntryEditForm())
                {
                    entry.Show();
                    Field<TextEdit>(entry, "adddlbm").EditValue = "C-01";
                    Field<SimpleButton>(entry, "btn_bcxx").PerformClick();
                    Assert.True(entry.Visible);
                    Assert.Equal("C-01", Field<TextEdit>(entry, "adddlbm").Text);
                }
            });
            Assert.Single(messages);
        }

        [Fact]
        public void UserEntryRefusesAUserNameThatIsTakenBeforeItChecksThePassword()
        {
            // Opened as the item browser opens it; its Load ends with the main-window call, so it is not
            // shown and its save button's click handler is called.
            string tag = NewTag();
            CoreTests.OpenSource();
            try
            {
                Sql("INSERT INTO user_accounts (username) VALUES (@u)", "@u", tag);
                EntryForm entry = null;
                List<string> opening = CoreTests.Answering(() => entry = new EntryForm());
                List<string> taken, fresh;
                using (entry)
                {
                    Field<TextEdit>(entry, "userNameTextEdit").EditValue = tag;
                    taken = CoreTests.Answering(() => Call(entry, "saveButton_Click", null, EventArgs.Empty));
                    Field<TextEdit>(entry, "userNameTextEdit").EditValue = tag + "-new";
                    fresh = CoreTests.Answering(() => Call(entry, "saveButton_Click", null, EventArgs.Empty));
                }
                // The start's user 1 has no position row: no rights are read and no error is shown.
                Assert.Empty(opening);
                Assert.Single(taken);
                Assert.DoesNotContain("Please Tab the last name", taken);
                Assert.Contains("Please Tab the last name", fresh);
            }
            finally
            {
                Sql("DELETE FROM user_accounts WHERE username = @u", "@u", tag);
            }
        }

        [Fact]
        public void ServiceAddressDialogClosesOnceItsStatementsRan()
        {
            // Opened from the salary card's add-code button; its lookup and statements are hidden texts.
            CoreTests.OpenSource();
            CoreTests.Answering(() =>
            {
                using (EntryDialog dialog = new EntryDialog())
                {
                    dialog.Show();
                    Field<TextEdit>(dialog, "txtSerIP").EditValue = "10.0.0.9";
                    Field<SimpleButton>(dialog, "cmdSetNewIP").PerformClick();
                    Assert.False(dialog.Visible);
                }
            });
        }

        [Fact]
        public void ReceiptListShowsTheStoredReceiptsNewestFirst()
        {
            string older = NewTag(), newer = NewTag();
            Sql("INSERT INTO ACC_NHAP_HANG_HEADER (so_ct_m, ngay_ct, thanh_tien) VALUES (@a, '2026-01-01', 10), (@b, '2026-02-01', 20)",
                "@a", older, "@b", newer);
            try
            {
                Screens.Start(new[] { "RecordPickerForm" }, list =>
                {
                    DataTable rows = (DataTable)list.Controls.OfType<GridControl>().Single().DataSource;
                    List<string> numbers = rows.Rows.Cast<DataRow>().Select(r => (string)r["so_ct_m"]).ToList();
                    Assert.True(numbers.IndexOf(newer) >= 0 && numbers.IndexOf(newer) < numbers.IndexOf(older));
                });
            }
            finally
            {
                Sql("DELETE FROM ACC_NHAP_HANG_HEADER WHERE so_ct_m = @a OR so_ct_m = @b", "@a", older, "@b", newer);
            }
        }
    }
}

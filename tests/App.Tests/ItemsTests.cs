using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static App.Tests.Screens;

namespace App.Tests
{
    /// <summary>
    /// The items part's jobs: the sales audit (ItemSearchForm: sales of a period, by seller, their
    /// status, reprint and the user's right to print), the kitchen-order browser (ItemBrowserForm3),
    /// the item picker (ItemListForm) that the transaction screen opens, the item browser
    /// (ItemBrowserForm) that the card browser opens, the invoice entry (ItemEntryForm) and the
    /// item list (ItemBrowserForm2), each run through the program's own classes on data the test
    /// makes. Only the sales audit's SQL is plain; the other screens' SQL texts are hidden strings,
    /// so their jobs stop there and these tests take the checks the code makes before it.
    /// </summary>
    public class ItemsTests
    {
        /// <summary>A day of its own for each test's sales, far from the sales of today.</summary>
        private static DateTime NewDay()
        {
            return new DateTime(1990, 1, 1).AddDays(new Random(Guid.NewGuid().GetHashCode()).Next(0, 9000));
        }

        /// <summary>Stores a sale of the given day and returns its number.</summary>
        private static int Sale(DateTime day, string table, string seller, string payment, string delay, bool printed,
            bool cancelled = false, bool takenAway = false, double total = 10, double fee = 1, double service = 0.5)
        {
            return Convert.ToInt32(CoreTests.Scalar("INSERT INTO leia_venda (entrada, mesa, vlrtotal, desconto, acrescimo, taxaserv, " +
                "pagamento, vendedor, atraso, impresso, cancelado, retirar) VALUES (@d, @m, @t, 0, @f, @s, @p, @v, @a, @i, @c, @r) " +
                "RETURNING idvenda",
                "@d", day.AddHours(12), "@m", table, "@t", total, "@f", fee, "@s", service, "@p", payment, "@v", seller,
                "@a", delay, "@i", printed, "@c", cancelled, "@r", takenAway));
        }

        private static void RemoveSales(DateTime day)
        {
            CoreTests.Scalar("DELETE FROM leia_venda WHERE entrada >= @d AND entrada < @e", "@d", day, "@e", day.AddDays(1));
        }

        /// <summary>
        /// Starts the sales audit as a logged-in user with the given numeric id (the screen's rights
        /// query takes the id as a number), shows the given day and hands the screen to act.
        /// </summary>
        private static void WithSalesAudit(DateTime day, Action<Form> act, string userId = "987650")
        {
            string user = AppSettings.UserId;
            AppSettings.UserId = userId;
            try
            {
                CoreTests.OpenSource();
                Screens.Start(new[] { "ItemSearchForm" }, form =>
                {
                    Field<DateEdit>(form, "fromDate").DateTime = day;
                    Field<DateEdit>(form, "untilDate").DateTime = day;
                    act(form);
                });
            }
            finally
            {
                AppSettings.UserId = user;
            }
        }

        private static DataTable Sales(Form form)
        {
            return Assert.IsType<DataTable>(Field<DevExpress.XtraGrid.GridControl>(form, "salesGrid").DataSource);
        }

        private static void SelectSale(Form form, int idvenda)
        {
            GridView view = Field<GridView>(form, "salesView");
            int row = Enumerable.Range(0, view.RowCount).First(i => Convert.ToInt32(view.GetRowCellValue(i, "idvenda")) == idvenda);
            view.ClearSelection();
            view.SelectRow(row);
            view.FocusedRowHandle = row;
        }

        [Fact]
        public void SalesAuditListsTheOpenSalesOfThePeriod()
        {
            DateTime day = NewDay();
            try
            {
                int open = Sale(day, "T1", "ana", "cash", "", false);
                Sale(day, "T2", "ana", "cash", "", false, cancelled: true);
                Sale(day, "T3", "ana", "cash", "", false, takenAway: true);
                Sale(day.AddDays(1), "T4", "ana", "cash", "", false);

                WithSalesAudit(day, form =>
                {
                    DataTable sales = Sales(form);
                    Assert.Single(sales.Rows);
                    Assert.Equal(open, Convert.ToInt32(sales.Rows[0]["idvenda"]));
                    Assert.Equal("T1", sales.Rows[0]["mesa"]);
                    Assert.True(Field<SimpleButton>(form, "printButton").Enabled);
                });
            }
            finally
            {
                RemoveSales(day);
                RemoveSales(day.AddDays(1));
            }
        }

        [Fact]
        public void SalesAuditWithNoSalesInThePeriodHasNothingToPrint()
        {
            DateTime day = NewDay();
            WithSalesAudit(day, form =>
            {
                Assert.Empty(Sales(form).Rows);
                Assert.False(Field<SimpleButton>(form, "printButton").Enabled);
            });
        }

        [Fact]
        public void SalesAuditNarrowsToTheChosenSeller()
        {
            DateTime day = NewDay();
            try
            {
                Sale(day, "T1", "ana", "cash", "", false);
                int oneil = Sale(day, "T2", "O'Neil", "card", "", false);

                WithSalesAudit(day, form =>
                {
                    Assert.Equal(2, Sales(form).Rows.Count);
                    // A quote in the seller's name is doubled before it goes into the SQL text.
                    Field<LookUpEdit>(form, "sellerLookUp").EditValue = "O'Neil";
                    DataTable sales = Sales(form);
                    Assert.Single(sales.Rows);
                    Assert.Equal(oneil, Convert.ToInt32(sales.Rows[0]["idvenda"]));
                });
            }
            finally
            {
                RemoveSales(day);
            }
        }

        /// <summary>
        /// The status column: 1 with no delay, 6 once the delay reaches 24 hours, 2 when printed,
        /// else 5 plus the hours left of the 24.
        /// </summary>
        [Fact]
        public void SalesAuditStatusFollowsTheDelayAndThePrint()
        {
            DateTime day = NewDay();
            try
            {
                int fresh = Sale(day, "T1", "ana", "cash", "", false);
                int late = Sale(day, "T2", "ana", "cash", "30:00", false);
                int printed = Sale(day, "T3", "ana", "cash", "03:10", true);
                int waiting = Sale(day, "T4", "ana", "cash", "10:00", false);

                WithSalesAudit(day, form =>
                {
                    Dictionary<int, int> status = Sales(form).Rows.Cast<DataRow>()
                        .ToDictionary(r => Convert.ToInt32(r["idvenda"]), r => Convert.ToInt32(r["stvenda"]));
                    Assert.Equal(1, status[fresh]);
                    Assert.Equal(6, status[late]);
                    Assert.Equal(2, status[printed]);
                    Assert.Equal(19, status[waiting]);
                });
            }
            finally
            {
                RemoveSales(day);
            }
        }

        [Fact]
        public void SalesAuditRefusesToReprintASaleThatWasNotPrinted()
        {
            DateTime day = NewDay();
            try
            {
                int fresh = Sale(day, "T1", "ana", "cash", "", false);
                WithSalesAudit(day, form =>
                {
                    SelectSale(form, fresh);
                    List<string> texts = CoreTests.Answering(() => Field<SimpleButton>(form, "printButton").PerformClick());
                    Assert.Equal(new[] { "Venda: 1 não esta disponível para reimpressão." }, texts);
                    Assert.Null(OpenForm("RecordEditForm9"));
                });
            }
            finally
            {
                RemoveSales(day);
            }
        }

        [Fact]
        public void SalesAuditReprintOpensThePrintedSale()
        {
            DateTime day = NewDay();
            try
            {
                int printed = Sale(day, "T1", "ana", "cash", "03:10", true);
                WithSalesAudit(day, form =>
                {
                    SelectSale(form, printed);
                    CoreTests.Answering(() => Field<SimpleButton>(form, "printButton").PerformClick());
                    Form sale = OpenForm("RecordEditForm9");
                    Assert.NotNull(sale);
                    Assert.Equal(printed.ToString(), Field<string>(sale, "recordId"));
                    // Closing the sale's window ends in AppUtilities.NotifyMainForm, which needs the
                    // main window that a screen started by its name does not have.
                    sale.Dispose();
                });
            }
            finally
            {
                RemoveSales(day);
            }
        }

        [Fact]
        public void SalesAuditClosingOpensANewCashClosing()
        {
            WithSalesAudit(NewDay(), form =>
            {
                CoreTests.Answering(() => Field<SimpleButton>(form, "closingButton").PerformClick());
                Form closing = OpenForm("RecordEditForm9");
                Assert.NotNull(closing);
                Assert.Equal(AppUtilities.FormMode.New, Field<AppUtilities.FormMode>(closing, "formMode"));
                closing.Dispose();
            });
        }

        [Fact]
        public void SalesAuditTakesAwayPrintingFromAProfileWithoutIt()
        {
            DateTime day = NewDay();
            int user = 900000 + new Random().Next(0, 99999);
            // The screen reads the profile number as a flag byte, so profiles stay below 256.
            int profile = new Random().Next(2, 255);
            try
            {
                Sale(day, "T1", "ana", "cash", "", false);
                CoreTests.Scalar("INSERT INTO leia_perfil (idusuario, idperfil) VALUES (@u, @p)", "@u", user, "@p", profile);
                CoreTests.Scalar("INSERT INTO leia_acaoperfil (idperfil, idacao, exclusao) VALUES (@p, 35, false)", "@p", profile);

                WithSalesAudit(day, form =>
                {
                    Assert.Single(Sales(form).Rows);
                    Assert.False(Field<SimpleButton>(form, "printButton").Enabled);
                    Assert.False(Field<DevExpress.XtraGrid.Columns.GridColumn>(form, "editColumn").Visible);
                    Assert.True(Field<SimpleButton>(form, "closingButton").Enabled);
                }, user.ToString());
            }
            finally
            {
                CoreTests.Scalar("DELETE FROM leia_acaoperfil WHERE idperfil = @p", "@p", profile);
                CoreTests.Scalar("DELETE FROM leia_perfil WHERE idusuario = @u", "@u", user);
                RemoveSales(day);
            }
        }
        /// <summary>
        /// Runs act while a timer answers every message box with OK (keeping its text) and hands
        /// each newly shown window of the given class to onShown once.
        /// </summary>
        private static List<string> Watching(string typeName, Action<Form> onShown, Action act)
        {
            List<string> texts = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            Exception failure = null;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    List<Form> open = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
                    // Message boxes first: the window under one cannot be acted on.
                    Form box = open.FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box != null)
                    {
                        FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        texts.Add(text != null ? (string)text.GetValue(box) : box.Text);
                        box.DialogResult = DialogResult.OK;
                        return;
                    }
                    Form target = open.FirstOrDefault(f => f.GetType().Name == typeName && !seen.Contains(f));
                    if (target == null)
                        return;
                    seen.Add(target);
                    try { onShown(target); }
                    catch (Exception ex) { failure = ex; }
                    // A window left open would keep act waiting.
                    if (target.Visible)
                        target.Close();
                };
                timer.Start();
                act();
            }
            if (failure != null)
                throw new Exception("acting on " + typeName + " failed", failure);
            return texts;
        }

        /// <summary>
        /// The transaction screen's add-account button opens the item list as a picker. Choosing
        /// with no row picked is refused; closing it returns 2 and leaves the account empty.
        /// </summary>
        [Fact]
        public void ItemPickerFromATransactionRefusesAChoiceWithoutARowAndClosesEmpty()
        {
            string level = "itm-" + Guid.NewGuid().ToString("N").Substring(0, 10);
            string currency = OrdersTests.WriteCurrencyFile();
            OrdersTests.GiveTransactionRights(level);
            try
            {
                CoreTests.OpenSource();
                Screens.Start(new[] { "TransactionsForm" }, list =>
                {
                    Field<SimpleButton>(list, "showDataButton").PerformClick();
                    Form transaction = OpenForm("TransactionForm");
                    Assert.NotNull(transaction);
                    Form picker = null;
                    bool[] pickerState = null;
                    List<string> pickerTexts = null;
                    List<string> texts = Watching("ItemListForm", form =>
                    {
                        picker = form;
                        pickerState = new[] { Field<SimpleButton>(form, "buttonSelect").Visible, Field<SimpleButton>(form, "buttonEdit").Visible,
                            Field<SimpleButton>(form, "buttonDelete").Visible };
                        pickerTexts = CoreTests.Answering(() => Field<SimpleButton>(form, "buttonSelect").PerformClick());
                        Assert.True(form.Visible);
                        Field<SimpleButton>(form, "buttonClose").PerformClick();
                    }, () => Field<SimpleButton>(transaction, "addAccountButton").PerformClick());

                    Assert.NotNull(picker);
                    // The picker shows Select and hides Edit and Delete.
                    Assert.Equal(new[] { true, false, false }, pickerState);
                    // The refusal's text is a hidden string.
                    Assert.Single(pickerTexts);
                    Assert.Equal(2, Field<int>(picker, "selectionResult"));
                    Assert.Equal(string.Empty, Field<LookUpEdit>(transaction, "fromAccountLookUp").EditValue);
                    transaction.Dispose();
                });
            }
            finally
            {
                OrdersTests.RemoveTransactionRights(level);
                System.IO.File.Delete(currency);
            }
        }

        /// <summary>
        /// The kitchen-order browser opens with its lists; their queries are hidden strings, so they
        /// come back empty without a database error.
        /// </summary>
        [Fact]
        public void OrderBrowserOpensWithItsListsEmpty()
        {
            CoreTests.OpenSource();
            Screens.Start(new[] { "ItemBrowserForm3" }, form =>
            {
                Assert.True(Field<DevExpress.XtraGrid.GridControl>(form, "cardsGrid").Visible);
                Assert.True(Field<DevExpress.XtraGrid.GridControl>(form, "detailGrid").Visible);
                Assert.Equal(string.Empty, Field<TextEdit>(form, "nameTextEdit").Text);
                Assert.Empty(Assert.IsType<DataTable>(Field<DevExpress.XtraGrid.GridControl>(form, "upperListGrid").DataSource).Rows);
            });
            // No database error: the empty query texts return no rows.
            Assert.DoesNotContain(Screens.Messages, m => m.StartsWith(global::Messages.DatabaseErrorMessage));
        }
        /// <summary>
        /// The card browser opens the item browser (its blank-category button). The items and
        /// categories come from hidden SQL; switching on the external tool when its file is missing
        /// is refused with a message and the switch goes back off.
        /// </summary>
        [Fact]
        public void ItemBrowserFromTheCardBrowserRefusesAMissingExternalTool()
        {
            CoreTests.OpenSource();
            // Made as RecordBrowserForm4 makes it; its own Load stops at a hidden type name, so it
            // stays unshown and its button's handler runs as the click would.
            CardBrowserForm cards = new CardBrowserForm(string.Empty);
            Form browser = null;
            List<string> toolTexts = null;
            bool toolChecked = true;
            bool pagesOff = false;
            try
            {
                Watching("ItemBrowserForm", form =>
                {
                    browser = form;
                    // No items counted: no pages, so both page buttons are off.
                    pagesOff = !Field<SimpleButton>(form, "prevPageButton").Enabled && !Field<SimpleButton>(form, "nextPageButton").Enabled;
                    CheckButton tool = Field<CheckButton>(form, "externalToolCheckButton");
                    toolTexts = CoreTests.Answering(() => tool.Checked = true);
                    toolChecked = tool.Checked;
                    Field<SimpleButton>(form, "exitButton").PerformClick();
                }, () => cards.GetType().GetMethod("OpenBlankItemEditor", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(cards, new object[] { cards, EventArgs.Empty }));
            }
            finally
            {
                cards.Dispose();
            }
            Assert.NotNull(browser);
            Assert.True(pagesOff);
            Assert.Single(toolTexts);
            Assert.False(toolChecked);
        }

        /// <summary>
        /// The item browser's keypad (its refund mode hands the amount to the browser): Accept with
        /// nothing typed hands back 0 and closes, as the form starts from 0.
        /// </summary>
        [Fact]
        public void KeypadAcceptWithNothingTypedHandsBackZero()
        {
            CoreTests.OpenSource();
            using (EntryKeypadForm keypad = new EntryKeypadForm("Refund"))
            {
                keypad.pendingRecord.SetAmount(5);
                keypad.Show();
                Field<SimpleButton>(keypad, "btClear").PerformClick();
                Assert.Equal(0d, keypad.pendingRecord.GetAmount());
                Assert.False(keypad.Visible);
            }
        }

        /// <summary>
        /// The invoice entry opened on an invoice number (the list's edit does so) refuses to save
        /// an invoice with no item lines: one message, and the screen stays open. (Opened without
        /// a number it stops in its constructor, reading a file whose name is a hidden string.)
        /// </summary>
        [Fact]
        public void ItemEntryRefusesToSaveAnInvoiceWithoutItems()
        {
            CoreTests.OpenSource();
            Screens.Start(new[] { "ItemEntryForm", "1" }, form =>
            {
                List<string> texts = CoreTests.Answering(() => Field<SimpleButton>(form, "saveButton").PerformClick());
                Assert.Single(texts);
                Assert.True(form.Visible);
            });
        }

        /// <summary>
        /// Deleting the invoice goes on unless the question is answered No (its statements are
        /// hidden strings) and then closes the screen.
        /// </summary>
        [Fact]
        public void ItemEntryDeleteGoesOnUnlessAnsweredNoAndCloses()
        {
            CoreTests.OpenSource();
            Screens.Start(new[] { "ItemEntryForm", "1" }, form =>
            {
                List<string> texts = CoreTests.Answering(() => Field<SimpleButton>(form, "deleteButton").PerformClick());
                // The question (a hidden text) answered with OK, not No.
                Assert.Equal(new[] { string.Empty }, texts);
                Assert.False(form.Visible);
            });
        }

        /// <summary>
        /// The item list asks for a row before it edits or deletes one (its rows come from hidden
        /// SQL, so none can be picked) and opens no editor.
        /// </summary>
        [Fact]
        public void ItemListAsksForARowBeforeEditingOrDeleting()
        {
            CoreTests.OpenSource();
            Screens.Start(new[] { "ItemBrowserForm2" }, form =>
            {
                Assert.Single(CoreTests.Answering(() => Field<SimpleButton>(form, "editButton").PerformClick()));
                Assert.Single(CoreTests.Answering(() => Field<SimpleButton>(form, "deleteButton").PerformClick()));
                Assert.Null(OpenForm("EntryForm"));
                Assert.True(form.Visible);
            });
        }

        /// <summary>The item list's Add opens the entry dialog; the list stays open after it.</summary>
        [Fact]
        public void ItemListAddOpensTheEntryDialog()
        {
            CoreTests.OpenSource();
            Screens.Start(new[] { "ItemBrowserForm2" }, form =>
            {
                bool shown = false;
                Watching("EntryForm", entry => shown = true, () => Field<SimpleButton>(form, "addButton").PerformClick());
                Assert.True(shown);
                Assert.True(form.Visible);
            });
        }
    }
}

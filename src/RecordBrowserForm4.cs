/*
 * Lists records from the database in a DevExpress grid, filtered by a date range, two free-text
 * boxes, four lookups, two combo boxes and a check box. The constructor sets the range to the
 * current month, loads the grid through ReloadRecords, fills the lookups and then applies the
 * user's permissions to the report, add and cards buttons. The filter editors' change events call
 * ReloadRecords. ReloadRecords builds the query from StringTable fragments, binds parameters,
 * rebinds the grid, restores the selected row, copies the column sums and re-applies the edit
 * permissions. The grid hyperlink, the add button and F11 open a RecordEditorForm3 as an MDI child
 * for the selected row's code. ShowAsSelector turns the form into a modal picker whose outcome is
 * read back through selectionResult and selectedRowCode, and every control's KeyDown is routed to
 * HandleShortcutKeys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;

/// <summary>
/// Browser form for records. Callers exchange state with it through pendingValue, selectedRowCode
/// and selectionResult, using the Get/Set methods and ShowAsSelector.
/// </summary>
public sealed class RecordBrowserForm4 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Lokal baza
    /// </summary>
    private PostgresDatabase database;

    /// <summary>
    /// Lokal baza klasa za prikaz
    /// </summary>
    private QueryExecutor queryExecutor;

    /// <summary>
    /// Pomocna klasa
    /// </summary>
    private LookUpBinder lookUpBinder;

    /// <summary>
    /// Usemene vrednosti sa forme pre sinhronizacije
    /// </summary>
    string formState = string.Empty;

    /// <summary>
    /// Vrednost koju postavlja pozivalac
    /// </summary>
    string pendingValue = string.Empty;

    /// <summary>
    /// Status odabira
    /// </summary>
    int selectionResult = -1;

    /// <summary>
    /// Sifra odabranog reda
    /// </summary>
    string selectedRowCode = string.Empty;

    #region Upravljacki objekat
    /// <summary>
    /// Kontejner komponenti forme
    /// </summary>
    private IContainer components = null;
    #endregion

    /// <summary>
    /// Predvidjeni konstruktor forme
    /// </summary>
    public RecordBrowserForm4()
    {
        // Inicijalizuj komponente
        InitializeComponent();

        // Dugme za odabir nije vidljivo
        selectButton.Visible = false;

        // Inicijalizuj bazu
        database = SettingsStore.Current;

        // Klasa za prikaz
        queryExecutor = new QueryExecutor(database);

        // Pomocna klasa
        lookUpBinder = new LookUpBinder(database);

        // Raspon
        DateTime firstDay = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        // One millisecond before the first day of the next month, so for a 30-day month firstDay
        // is day 1 at 00:00:00.000 and lastDay is day 30 at 23:59:59.999.
        DateTime lastDay = firstDay.AddMonths(1).AddMilliseconds(-1);

        // Raspon
        dateFromEdit.EditValue = firstDay;
        // ReloadRecords binds both values with .Date, so the time part of lastDay never reaches
        // the query; the upper bound is passed as midnight of the last day.
        dateToEdit.EditValue = lastDay;

        // Prikazi podatke
        ReloadRecords();

        // Punjenje komboa
        lookUpBinder.LoadLookUpWithDateRow(creatorLookUp);
        // The lookups are filled only after the first ReloadRecords. That first load therefore
        // binds the EditValue set in InitializeComponent, an empty string, for each of them.
        lookUpBinder.LoadLookUpWithDisplayRow(maintainerLookUp);
        // Each lookup is filled by a different LookUpBinder method; ReloadRecords reads all four
        // through EditValue.
        lookUpBinder.LoadLookUpSingleColumn(employeeLookUp);
        lookUpBinder.LoadLookUpWithValueRow(operatorLookUp);

        // Provera za unos i stampu
        ApplyEditPermissions();
        // Both checks run after the grid is loaded. ApplyEditPermissions also runs again at the
        // end of each successful ReloadRecords, because UpdateActionButtons can switch addButton
        // back on from the row count alone.
        ApplyReportPermission();
    }

    /// <summary>
    /// Metoda koja vraca postavljenu vrednost
    /// </summary>
    /// <returns></returns>
    public string GetPendingValue()
    {
        // Returns what the last SetPendingValue stored, or an empty string if it was never called.
        string result = pendingValue;
        return result;
    }

    /// <summary>
    /// Metoda koja postavlja vrednost
    /// </summary>
    /// <param name="value"></param>
    public void SetPendingValue(string value)
    {
        // Stores the value as given, with no check; a null argument is kept as null.
        pendingValue = value;
    }

    /// <summary>
    /// Metoda koja postavlja sifru odabranog reda
    /// </summary>
    /// <param name="value"></param>
    public void SetSelectedRowCode(string value)
    {
        // Lets a caller preset the code; OnSelectClick overwrites it when a row is picked.
        selectedRowCode = value;
    }

    /// <summary>
    /// Metoda koja vraca sifru odabranog reda
    /// </summary>
    /// <returns></returns>
    public string GetSelectedRowCode()
    {
        // Holds the code picked by OnSelectClick or set by the caller. If the selector closes
        // without a pick, it keeps its previous value, which starts out empty.
        string result = selectedRowCode;
        return result;
    }

    /// <summary>
    /// Metoda koja proverava da li ima ovlascenja za stampu
    /// </summary>
    private void ApplyReportPermission()
    {
        // Grupa operatera
        string groupKey = AppSettings.CurrentUser;

        // String kveri za upit
        string query = string.Empty;
        // FillTable receives the table by ref and is expected to assign it; it stays null if
        // FillTable does not.
        DataTable table = null;

        // Replaces the shared executor field, so ReloadRecords and ApplyEditPermissions later use
        // this new instance.
        queryExecutor = new QueryExecutor(database);
        // The user key is embedded in the query text with single quotes doubled, so a key written
        // ab'c goes into the query as ab''c.
        query = StringTable.bju(-3995361) + groupKey.Replace("'", "''") + StringTable.bju(-3995284);
        queryExecutor.SetCommandText(query);

        int count;
        // The return value of FillTable is used as a status code, not as a row count.
        count = queryExecutor.FillTable(StringTable.bju(-3995302), ref table);
        // The lookup only goes on when FillTable returns zero or less. Any positive return leaves
        // reportButton as the designer set it.
        if (count <= 0)
        {
            // Only the first row of the group lookup is used; with no rows, no permission is
            // applied and the button stays enabled.
            if (table != null && table.Rows.Count > 0)
            {
                // Dohvati sifru grupe
                DataRow row = table.Rows[0];
                // The group code is taken from the first row and converted through
                // ToStringOrEmpty.
                string groupCode = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3995312)]);

                // Kveri sa uslovom
                query = StringTable.bju(-3995314) + groupCode + StringTable.bju(-4084784);
                // The suffix appended here differs from the one in ApplyEditPermissions, so this
                // second query returns a different set of permission rows for the same group.
                queryExecutor.SetCommandText(query);

                // Reuses the same table variable, so the group row read above is no longer
                // reachable after this call.
                count = queryExecutor.FillTable(StringTable.bju(-3995302), ref table);
                if (count <= 0)
                {
                    if (table != null)
                    {
                        // Each returned row is checked in turn. A single row whose flag reads
                        // false disables the button, and no row switches it back on, so the button
                        // stays enabled only if every row allows it.
                        foreach (DataRow actionRow in table.Rows)
                        {
                            bool allowed;
                            allowed = true;

                            // The flag is read through ToBoolOrFalse, and only a false result
                            // disables the button.
                            allowed = AppUtilities.ToBoolOrFalse(actionRow[StringTable.bju(-3995417)]);
                            if (!allowed)
                            {
                                // Nothing in this form re-enables reportButton afterwards, so the
                                // restriction lasts for the life of the form.
                                reportButton.Enabled = false;
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Metoda koja proverava da li ima ovlascenja za unos i pregled
    /// </summary>
    private void ApplyEditPermissions()
    {
        // Grupa operatera
        string groupKey = AppSettings.CurrentUser;

        // String kveri za upit
        string query = string.Empty;
        // Filled by ref from FillTable in the same way as in ApplyReportPermission.
        DataTable table = null;

        // A fresh executor replaces the field again. Because ReloadRecords calls this method, each
        // reload leaves the field pointing at a new instance.
        queryExecutor = new QueryExecutor(database);
        // Same group lookup as in ApplyReportPermission, with single quotes in the user key
        // doubled.
        query = StringTable.bju(-3995361) + groupKey.Replace("'", "''") + StringTable.bju(-3995284);
        queryExecutor.SetCommandText(query);

        int count;
        // A return value of zero or less lets the checks continue; anything else leaves the
        // buttons and column unchanged.
        count = queryExecutor.FillTable(StringTable.bju(-3995302), ref table);
        if (count <= 0)
        {
            // An empty group result skips every restriction, leaving addButton in whatever state
            // UpdateActionButtons set.
            if (table != null && table.Rows.Count > 0)
            {
                // Dohvati sifru grupe
                DataRow row = table.Rows[0];
                // Group code from the first row only; any further rows are ignored.
                string groupCode = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3995312)]);

                // Kveri sa uslovom
                query = StringTable.bju(-3995314) + groupCode + StringTable.bju(-4085159);
                // The suffix differs from the report check and selects the add and cards
                // permission rows.
                queryExecutor.SetCommandText(query);

                count = queryExecutor.FillTable(StringTable.bju(-3995302), ref table);
                // The second FillTable result is checked the same way as the first.
                if (count <= 0)
                {
                    if (table != null)
                    {
                        // Every row can only take permissions away. If any row denies a right, it
                        // stays denied even when later rows grant it.
                        foreach (DataRow actionRow in table.Rows)
                        {
                            bool canAdd, canOpenCards;
                            canAdd = true;
                            canOpenCards = true;

                            // Both flags are read through ToBoolOrFalse; each is checked
                            // separately below.
                            canAdd = AppUtilities.ToBoolOrFalse(actionRow[StringTable.bju(-3995447)]);
                            canOpenCards = AppUtilities.ToBoolOrFalse(actionRow[StringTable.bju(-3995438)]);

                            // Without the add right, both ways into the editor from this form are
                            // closed: the hyperlink column and the add button.
                            if (!canAdd)
                            {
                                // Hiding the column removes the grid hyperlink that calls
                                // OnViewLinkClick.
                                viewLinkColumn.Visible = false;
                                // HandleShortcutKeys checks addButton.Enabled before F11 calls
                                // OnAddClick, so this also blocks the shortcut.
                                addButton.Enabled = false;
                            }

                            // The cards right is handled on its own and only affects cardsButton.
                            if (!canOpenCards)
                            {
                                // F9 in HandleShortcutKeys checks cardsButton.Enabled, so the
                                // shortcut is blocked as well.
                                cardsButton.Enabled = false;
                            }
                        }
                    }
                }
            }
        }
    }

    #region Kljucne metode u klasi
    /// <summary>
    /// Metoda koja prikazuje izabrane zapise
    /// </summary>
    public void ReloadRecords()
    {
        // Query
        string query;
        // Row handle of the current selection, saved before the data source is replaced so it can
        // be selected again.
        int row;

        // Tabela za punjenje
        DataTable table = null;

        // The query text is built from scratch on every call; nothing carries over from the
        // previous reload.
        query = string.Empty;

        // Specifikacija
        query = StringTable.bju(-4085015);
        // The fixed part of the query is built by concatenating fragments in this exact order. The
        // optional conditions below are appended after them, so the order must be kept.
        query = query + StringTable.bju(-4110433);
        query = query + StringTable.bju(-4085441);
        query = query + StringTable.bju(-4085391);
        query = query + StringTable.bju(-4085341);
        query = query + StringTable.bju(-4085359);
        query = query + StringTable.bju(-4085311);
        query = query + StringTable.bju(-4085732);
        query = query + StringTable.bju(-4085656);
        query = query + StringTable.bju(-4085573);
        query = query + StringTable.bju(-4085622);
        query = query + StringTable.bju(-4085543);

        // The check box chooses one of two fragments, so exactly one of them is always present.
        if (filterCheckEdit.Checked == false)
        {
            query = query + StringTable.bju(-4081874);
        }
        else
        {
            query = query + StringTable.bju(-4081906);
        }

        // Compared with the two non-empty items that InitializeComponent puts in the status list.
        // An empty or other text adds no status condition.
        if (statusComboBox.Text == StringTable.bju(-3956859))
        {
            query = query + StringTable.bju(-4081810);
        }
        else if (statusComboBox.Text == StringTable.bju(-4098928))
        {
            query = query + StringTable.bju(-4081853);
        }

        // Same scheme for the invoiced combo. Its two non-empty list items each add their own
        // fragment, and an empty choice adds none.
        if (invoicedComboBox.Text == StringTable.bju(-4125244))
        {
            query = query + StringTable.bju(-4081754);
        }
        else if (invoicedComboBox.Text == StringTable.bju(-4108127))
        {
            query = query + StringTable.bju(-4081786);
        }

        // The closing fragment comes last, after every optional condition.
        query = query + StringTable.bju(-4081704);

        // The command text is set before the parameters are added, and the parameters then refer
        // to names used inside it.
        queryExecutor.SetCommandText(query);

        // Parametri
        queryExecutor.AddParameter(StringTable.bju(-3954101), dateFromEdit.DateTime.Date);
        // .Date drops the time on both bounds; for example, a To value of 23:59:59.999 on some day
        // is bound as 00:00 of that day.
        queryExecutor.AddParameter(StringTable.bju(-3953990), dateToEdit.DateTime.Date);
        // Each text parameter is wrapped in the same StringTable fragment on both sides. An empty
        // search box is therefore bound as the two fragments with nothing between them.
        queryExecutor.AddParameter(StringTable.bju(-4106027), StringTable.bju(-4033972) + searchTextEdit.Text + StringTable.bju(-4033972));
        // String concatenation turns a null EditValue into an empty string, so a cleared lookup
        // binds the same value as an empty one instead of failing.
        queryExecutor.AddParameter(StringTable.bju(-4082126), StringTable.bju(-4033972) + maintainerLookUp.EditValue + StringTable.bju(-4033972));
        queryExecutor.AddParameter(StringTable.bju(-4082132), StringTable.bju(-4033972) + creatorLookUp.EditValue + StringTable.bju(-4033972));
        queryExecutor.AddParameter(StringTable.bju(-4082148), StringTable.bju(-4033972) + employeeLookUp.EditValue + StringTable.bju(-4033972));
        queryExecutor.AddParameter(StringTable.bju(-4082164), StringTable.bju(-4033972) + operatorLookUp.EditValue + StringTable.bju(-4033972));
        // The second search box is read through EditValue, not Text, unlike the first.
        queryExecutor.AddParameter(StringTable.bju(-4082062), StringTable.bju(-4033972) + secondSearchTextEdit.EditValue + StringTable.bju(-4033972));

        // Punjenje grida
        int count = queryExecutor.FillTable(StringTable.bju(-3995302), ref table);
        // The grid is only rebound when FillTable returns zero or less. Otherwise the old rows,
        // sums and button states stay as they were.
        if (count <= 0)
        {
            // Row markirani
            row = -1;

            // With no selected row, GetSelectedRows returns an empty array and reading its first
            // element throws. The catch falls back to row handle 0.
            try
            {
                row = recordsView.GetSelectedRows()[0];
            }
            catch (Exception)
            {
                row = 0;
            }

            // Multi-select by row is set on every reload; only the first selected row is used
            // anywhere in this form.
            recordsView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            recordsView.OptionsSelection.MultiSelect = true;

            // Rebinding replaces the previous table, which is why the selection was saved above.
            recordsGrid.DataSource = table;

            // The selection is cleared first so that only the restored row is selected after
            // rebinding.
            recordsView.ClearSelection();

            // The saved handle, not the record's code, is restored. If the result set changed, the
            // highlight can land on a different record in the same position.
            recordsView.SelectRow(row);
            recordsView.FocusedRowHandle = row;

            // Sume
            DataHelpers.SetTextFromSummary(totalTextEdit, recordsView, StringTable.bju(-3964124));
            // The two field names match the FieldName of totalColumn and amountColumn, so the text
            // boxes show the sums of the rows now in the grid.
            DataHelpers.SetTextFromSummary(amountTextEdit, recordsView, StringTable.bju(-4012988));

            // Stanje akcija
            UpdateActionButtons();
            // Runs after UpdateActionButtons, so a missing add right disables addButton again even
            // when the grid has rows.
            ApplyEditPermissions();
        }
    }

    /// <summary>
    /// Metoda koja aktivira ili deaktivira akcije na osnovu podataka u gridu
    /// </summary>
    private void UpdateActionButtons()
    {
        // DataSource is only ever set to the table from FillTable, so the cast gives a DataTable
        // or null.
        DataTable table = (DataTable)recordsGrid.DataSource;

        // Without rows there is nothing to open, so addButton is disabled whether the table is
        // missing or empty.
        if (table == null)
        {
            addButton.Enabled = false;
            // The early return leaves the button disabled; ApplyEditPermissions can only keep it
            // that way.
            return;
        }
        else if (table.Rows.Count == 0)
        {
            addButton.Enabled = false;
            // Same outcome as the null case, for a query that returned no rows.
            return;
        }
        else
        {
            // Enabled here only because rows exist; ReloadRecords then calls ApplyEditPermissions,
            // which may disable it again.
            addButton.Enabled = true;
        }
    }
    #endregion

    #region Akcije na formi
    /// <summary>
    /// Akcija na ucitavanju forme
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnFormLoad(object sender, EventArgs e)
    {
        // Obelezi aktivnu formu
        AppUtilities.NotifyMainForm(DataHelpers.ConstantText09);

        // String pretrage
        searchTextEdit.EditValue = string.Empty;

        // Onemoguci pomeranje kolona grida
        recordsView.OptionsCustomization.AllowColumnMoving = false;
    }

    /// <summary>
    /// Akcija na zahtev za osvezavanje
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnReloadRequested(object sender, EventArgs e)
    {
        // Re-queries with the current filter values.
        ReloadRecords();
    }

    /// <summary>
    /// Akcija na link u gridu
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnViewLinkClick(object sender, EventArgs e)
    {
        // Ako je u rezimu odabira
        if (selectButton.Visible)
        {
            // In selector mode the hyperlink picks the row and closes the form instead of opening
            // the editor. selectButton is made visible only by ShowAsSelector.
            OnSelectClick(null, null);
            // Return so the editor below is not opened after the form has closed.
            return;
        }

        // Zastita od pokusaja izmene podataka ako niste u serverskom rezimu
        if (database.GetConnection() == null)
        {
            // Without a connection the editor is not opened; the message comes from StringTable.
            MessageBox.Show(StringTable.bju(-3992001), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }

        // Id dokumenta
        string code = string.Empty;
        // Stays -1 and code stays empty if reading the selection throws.
        int row = -1;

        // A missing selection or a null cell value throws inside this block. The catch leaves code
        // empty, and the editor is still created with that empty code.
        try
        {
            // Only the first selected row is used, even though multi-select is on.
            row = recordsView.GetSelectedRows()[0];

            // Dohvati sifru
            code = recordsView.GetRowCellValue(row, StringTable.bju(-4042675)).ToString();
        }
        catch (Exception)
        {
        }

        // Forma zapisa
        RecordEditorForm3 editor = new RecordEditorForm3(code);

        // Pravila otvaranja
        bool alreadyOpen = AppUtilities.FocusOpenChild(editor, this.MdiParent);
        // The editor is shown only when FocusOpenChild returns false; otherwise the new instance
        // is never shown.
        if (alreadyOpen == false)
        {
            // Svojstva
            editor.MdiParent = this.MdiParent;
            // Show returns at once, so the reload below runs while the editor is still open,
            // before anything in it is saved.
            editor.Show();

            // Osvezi prikaz
            ReloadRecords();
        }
        else
        {
            // Tells the user a matching window is already open.
            MessageBox.Show(DataHelpers.ConstantText18, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>
    /// Akcija na dugme izlaz
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnCloseClick(object sender, EventArgs e)
    {
        // Obelezi default
        AppUtilities.NotifyMainForm(string.Empty);
        // The main form is told first, then the form closes; OnFormClosed sends the same empty
        // notice again.
        this.Close();
    }

    /// <summary>
    /// Akcija na promenu datuma od
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnDateFromChanged(object sender, EventArgs e)
    {
        // Each filter change re-queries at once, with the other filter values as they stand.
        ReloadRecords();
    }

    /// <summary>
    /// Akcija na promenu datuma do
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnDateToChanged(object sender, EventArgs e)
    {
        // Changing the upper date bound also re-queries straight away.
        ReloadRecords();
    }

    /// <summary>
    /// Akcija na promenu odrzavatelja
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnMaintainerChanged(object sender, EventArgs e)
    {
        // EditValueChanged of maintainerLookUp lands here.
        ReloadRecords();
    }

    /// <summary>
    /// Akcija na promenu onoga koji je izradio nalog
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnCreatorChanged(object sender, EventArgs e)
    {
        // EditValueChanged of creatorLookUp lands here.
        ReloadRecords();
    }

    /// <summary>
    /// Akcija na promenu djelatnika
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnEmployeeChanged(object sender, EventArgs e)
    {
        // EditValueChanged of employeeLookUp lands here.
        ReloadRecords();
    }

    /// <summary>
    /// Akcija na promenu operatera
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnOperatorChanged(object sender, EventArgs e)
    {
        // EditValueChanged of operatorLookUp lands here.
        ReloadRecords();
    }

    /// <summary>
    /// Akcija na pretrazi unos
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnSearchKeyDown(object sender, KeyEventArgs e)
    {
        // Shortcuts are handled first; then the grid re-queries on every key, including keys that
        // HandleShortcutKeys already acted on.
        HandleShortcutKeys(e, sender, e);

        // Detektuj promene
        ReloadRecords();
    }

    /// <summary>
    /// Akcija na promenu statusa
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnStatusChanged(object sender, EventArgs e)
    {
        // Wired to SelectedIndexChanged, so it runs when a list item is picked.
        ReloadRecords();
    }

    /// <summary>
    /// Akcija na dodavanje
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnAddClick(object sender, EventArgs e)
    {
        // Zastita od pokusaja izmene podataka ako niste u serverskom rezimu
        if (database.GetConnection() == null)
        {
            // Same connection guard as OnViewLinkClick.
            MessageBox.Show(StringTable.bju(-3992001), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            // Returns before any row is read.
            return;
        }

        // Id dokumenta
        string code = string.Empty;
        // -1 marks that no row has been read yet.
        int row = -1;

        // As in OnViewLinkClick, any failure here leaves code empty and the editor still opens.
        try
        {
            // First selected row only.
            row = recordsView.GetSelectedRows()[0];

            // Dohvati sifru
            code = recordsView.GetRowCellValue(row, StringTable.bju(-4042675)).ToString();
        }
        catch (Exception)
        {
        }

        // Forma zapisa
        RecordEditorForm3 editor = new RecordEditorForm3(code);

        // Pravila otvaranja
        bool alreadyOpen = AppUtilities.FocusOpenChild(editor, this.MdiParent);
        // Same open rule as OnViewLinkClick.
        if (alreadyOpen == false)
        {
            // Svojstva
            editor.MdiParent = this.MdiParent;
            // Unlike OnViewLinkClick, no reload follows here, so the grid keeps its current rows.
            editor.Show();
        }
        else
        {
            // Same message as for the hyperlink path.
            MessageBox.Show(DataHelpers.ConstantText18, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>
    /// Akcija na refresh preko tastature
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnRefreshShortcut(object sender, EventArgs e)
    {
        // Reached through F5 when refreshButton is enabled.
        ReloadRecords();
    }

    /// <summary>
    /// Akcija na dugme refresh
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnRefreshClick(object sender, EventArgs e)
    {
        // Click handler of refreshButton.
        ReloadRecords();
    }

    /// <summary>
    /// Akcija na pregled kartica
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnCardsClick(object sender, EventArgs e)
    {
        // Forma kartica
        CardBrowserForm cards = new CardBrowserForm(StringTable.bju(-4056193));

        // Pravila otvaranja
        bool alreadyOpen = AppUtilities.FocusOpenChild(cards, this.MdiParent);
        // A fixed StringTable argument is passed to CardBrowserForm, so the cards view does not
        // depend on the selected row.
        if (alreadyOpen == false)
        {
            // Opened as a non-modal MDI child of the same parent as this form.
            cards.MdiParent = this.MdiParent;
            // Show does not wait for the cards form to close.
            cards.Show();
        }
        else
        {
            // Shown when a matching cards window is already open.
            MessageBox.Show(DataHelpers.ConstantText18, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>
    /// Akcija na ulazak u formu
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnFormEnter(object sender, EventArgs e)
    {
        // Obelezi aktivnu formu
        AppUtilities.NotifyMainForm(DataHelpers.ConstantText09);
    }

    /// <summary>
    /// Metoda na zatvaranje forme
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnFormClosed(object sender, FormClosedEventArgs e)
    {
        // Obelezi default
        AppUtilities.NotifyMainForm(string.Empty);
    }

    /// <summary>
    /// Metoda za obradu tastera precica
    /// </summary>
    /// <param name="keys"></param>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void HandleShortcutKeys(KeyEventArgs keys, object sender, EventArgs e)
    {
        // Every branch returns, so at most one shortcut acts per key press.
        if (keys.KeyCode == Keys.F9)
        {
            // The Enabled check is what lets ApplyEditPermissions block the shortcut as well as
            // the button.
            if (cardsButton.Enabled)
            {
                // The shortcut calls the click handler directly with the key event's sender and
                // args.
                OnCardsClick(sender, e);
            }
            // F9 is consumed even when the button is disabled.
            return;
        }

        // F11 adds a record, but only when addButton is enabled.
        if (keys.KeyCode == Keys.F11)
        {
            // Only Enabled is checked, not Visible, so after ShowAsSelector hides addButton, F11
            // still opens the editor if the button is enabled.
            if (addButton.Enabled)
            {
                // Runs the same path as clicking the button.
                OnAddClick(sender, e);
            }
            // Consumed whether or not the button was enabled.
            return;
        }

        // F5 refreshes the grid when refreshButton is enabled.
        if (keys.KeyCode == Keys.F5)
        {
            // Again only Enabled is checked, so F5 still re-queries in selector mode.
            if (refreshButton.Enabled)
            {
                // Calls the same refresh path as the button.
                OnRefreshShortcut(sender, e);
            }
            // Stops further checks for this key.
            return;
        }

        // F4 is stopped here and does nothing.
        if (keys.KeyCode == Keys.F4)
        {
            // Nothing happens for F4.
            return;
        }

        // F6 moves the keyboard focus to the grid.
        if (keys.KeyCode == Keys.F6)
        {
            // Focus and Select are both called on the grid control.
            recordsGrid.Focus();
            // Select follows Focus on the same control.
            recordsGrid.Select();
            // Stops further checks for this key.
            return;
        }

        // Modifiers must equal Control exactly, so Ctrl+Shift+End does not close the form.
        if (keys.KeyCode == Keys.End && keys.Modifiers == Keys.Control)
        {
            // Closes without the main-form notice that OnCloseClick sends; OnFormClosed sends it.
            Close();
            // Nothing runs after the close.
            return;
        }
    }
    #endregion

    #region Akcije na tasterima za fokus

    /// <summary>
    /// Akcije na tasterima - Pretraga tekst
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnKeyDownSearchText(object sender, KeyEventArgs e)
    {
        // Each KeyDown handler passes the same KeyEventArgs as both keys and e, so the shortcut
        // actions receive the key event as their EventArgs.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcije na tasterima - realizacija od
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnKeyDownRealizationFrom(object sender, KeyEventArgs e)
    {
        // Routes this editor's keys to the shared shortcut handling.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcije na tasterima - realizacija do
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnKeyDownRealizationTo(object sender, KeyEventArgs e)
    {
        // Routes this editor's keys to the shared shortcut handling.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcije na tasterima - realizacija za izvestaj
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnKeyDownReportRealization(object sender, KeyEventArgs e)
    {
        // Routes this editor's keys to the shared shortcut handling.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcije na tasterima - Finalizovani
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnKeyDownFinalized(object sender, KeyEventArgs e)
    {
        // Routes this editor's keys to the shared shortcut handling.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcije na tasterima - Fakturisani
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnKeyDownInvoiced(object sender, KeyEventArgs e)
    {
        // Routes this editor's keys to the shared shortcut handling.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcije na tasterima - Dobavljac
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnKeyDownSupplier(object sender, KeyEventArgs e)
    {
        // Routes this editor's keys to the shared shortcut handling.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcije na tasterima - Djelatnik
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnKeyDownEmployee(object sender, KeyEventArgs e)
    {
        // Routes this editor's keys to the shared shortcut handling.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcije na tasterima - Operater
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnKeyDownOperator(object sender, KeyEventArgs e)
    {
        // Routes this editor's keys to the shared shortcut handling.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcije na tasterima - Datum od
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnDateFromKeyDown(object sender, KeyEventArgs e)
    {
        // Wired to dateFromEdit.KeyDown.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcije na tasterima - Datum do
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnDateToKeyDown(object sender, KeyEventArgs e)
    {
        // Wired to dateToEdit.KeyDown.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcije na tasterima - Status
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnStatusKeyDown(object sender, KeyEventArgs e)
    {
        // Wired to statusComboBox.KeyDown.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcije na tasterima - Fakturisani
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnInvoicedKeyDown(object sender, KeyEventArgs e)
    {
        // Wired to invoicedComboBox.KeyDown.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcije na tasterima - Odrzavatelj
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnMaintainerKeyDown(object sender, KeyEventArgs e)
    {
        // Wired to maintainerLookUp.KeyDown.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcije na tasterima - Izradio nalog
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnCreatorKeyDown(object sender, KeyEventArgs e)
    {
        // Wired to creatorLookUp.KeyDown.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcije na tasterima - Djelatnik
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnEmployeeKeyDown(object sender, KeyEventArgs e)
    {
        // Wired to employeeLookUp.KeyDown.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcije na tasterima - Operater
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnOperatorKeyDown(object sender, KeyEventArgs e)
    {
        // Wired to operatorLookUp.KeyDown.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcije na tasterima - Grid
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnGridKeyDown(object sender, KeyEventArgs e)
    {
        // Wired to recordsGrid.KeyDown; F6 here refocuses the grid itself.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcije na tasterima - Pregled grida
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnViewKeyDown(object sender, KeyEventArgs e)
    {
        // Wired to recordsView.KeyDown, so shortcuts work while a grid cell has focus.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcije na tasterima - Ukupno
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnTotalKeyDown(object sender, KeyEventArgs e)
    {
        // The read-only sum box still passes its keys on.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcije na tasterima - Iznos
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnAmountKeyDown(object sender, KeyEventArgs e)
    {
        // The read-only amount box still passes its keys on.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcije na tasterima - Dugme kartice
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnCardsButtonKeyDown(object sender, KeyEventArgs e)
    {
        // Pressing F9 with this button focused acts only if the button is enabled.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcije na tasterima - Dugme dodavanje
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnAddButtonKeyDown(object sender, KeyEventArgs e)
    {
        // Pressing F11 with this button focused acts only if the button is enabled.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcije na tasterima - Dugme refresh
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnRefreshButtonKeyDown(object sender, KeyEventArgs e)
    {
        // Wired to refreshButton.KeyDown.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcije na tasterima - Dugme izlaz
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnCloseButtonKeyDown(object sender, KeyEventArgs e)
    {
        // Wired to closeButton.KeyDown; Ctrl+End closes from here too.
        HandleShortcutKeys(e, sender, e);
    }
    #endregion

    #region Akcije za pretragu teksta

    /// <summary>
    /// Akcija na izlazak iz forme
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnFormLeave(object sender, EventArgs e)
    {
        // Obelezi default
        AppUtilities.NotifyMainForm(string.Empty);
    }

    /// <summary>
    /// Akcija na promenu fakturisanja
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnInvoicedChanged(object sender, EventArgs e)
    {
        // Wired to SelectedIndexChanged of invoicedComboBox.
        ReloadRecords();
    }

    /// <summary>
    /// Akcije na osvezavanje podataka
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnSearchTextChanged(object sender, EventArgs e)
    {
        // Punjenje grida
        ReloadRecords();

        // After reloading, a non-empty search disables every other filter. Their values are not
        // cleared, and ReloadRecords still binds them.
        if (searchTextEdit.Text != string.Empty)
        {
            // Onemoguci pretragu
            maintainerLookUp.Enabled = false;
            // Each disabled editor keeps its current value in the query.
            statusComboBox.Enabled = false;
            employeeLookUp.Enabled = false;
            invoicedComboBox.Enabled = false;
            creatorLookUp.Enabled = false;
            secondSearchTextEdit.Enabled = false;
            operatorLookUp.Enabled = false;
            dateFromEdit.Enabled = false;
            // Both date bounds are locked too, but their values still limit the result.
            dateToEdit.Enabled = false;
        }
        else
        {
            // Omoguci pretragu
            maintainerLookUp.Enabled = true;
            // An empty search text re-enables the same nine editors.
            statusComboBox.Enabled = true;
            employeeLookUp.Enabled = true;
            invoicedComboBox.Enabled = true;
            creatorLookUp.Enabled = true;
            secondSearchTextEdit.Enabled = true;
            operatorLookUp.Enabled = true;
            dateFromEdit.Enabled = true;
            // This list must match the one in the branch above and in OnClearSearchClick.
            dateToEdit.Enabled = true;
        }
    }

    /// <summary>
    /// Akcija na tastere izbora - tekst
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnSpareTextKeyDown(object sender, KeyEventArgs e)
    {
        // Routes this control's keys to the shared shortcut handling.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcija na promenu filtera
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnFilterChanged(object sender, EventArgs e)
    {
        // Re-queries with the current filter values.
        ReloadRecords();
    }

    /// <summary>
    /// Akcija na tastere izbora - cistac
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnSpareKeyDown(object sender, KeyEventArgs e)
    {
        // Routes this control's keys to the shared shortcut handling.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcija na ciscenje odrzavatelja
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnClearMaintainerClick(object sender, EventArgs e)
    {
        // Only Text is cleared; ReloadRecords reads EditValue for this lookup.
        maintainerLookUp.Text = string.Empty;
    }

    /// <summary>
    /// Akcija na ciscenje pretrage
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnClearSearchClick(object sender, EventArgs e)
    {
        // Ocisti tekst pretrage
        searchTextEdit.EditValue = string.Empty;

        // Omoguci pretragu
        maintainerLookUp.Enabled = true;
        // Re-enables the same editors as the empty-text branch of OnSearchTextChanged.
        statusComboBox.Enabled = true;
        employeeLookUp.Enabled = true;
        invoicedComboBox.Enabled = true;
        creatorLookUp.Enabled = true;
        secondSearchTextEdit.Enabled = true;
        operatorLookUp.Enabled = true;
        dateFromEdit.Enabled = true;
        // Enabling does not reload; the grid is refreshed by the search box's own change event.
        dateToEdit.Enabled = true;
    }

    /// <summary>
    /// Akcija na ciscenje statusa
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnClearStatusClick(object sender, EventArgs e)
    {
        // ReloadRecords compares the combo's Text, so once this is empty the next reload adds no
        // status fragment.
        statusComboBox.Text = string.Empty;
    }

    /// <summary>
    /// Akcija na ciscenje djelatnika
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnClearEmployeeClick(object sender, EventArgs e)
    {
        // Only Text is cleared; ReloadRecords reads EditValue for this lookup.
        employeeLookUp.Text = string.Empty;
    }

    /// <summary>
    /// Akcija na ciscenje fakturisanja
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnClearInvoicedClick(object sender, EventArgs e)
    {
        // With empty Text the next ReloadRecords adds no invoiced fragment.
        invoicedComboBox.Text = string.Empty;
    }

    /// <summary>
    /// Akcija na ciscenje onoga koji je izradio nalog
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnClearCreatorClick(object sender, EventArgs e)
    {
        // Only Text is cleared; ReloadRecords reads EditValue for this lookup.
        creatorLookUp.Text = string.Empty;
    }

    /// <summary>
    /// Akcija na rezervno dugme cistac
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnSpareClearClick(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Akcija na ciscenje operatera
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnClearOperatorClick(object sender, EventArgs e)
    {
        // Only Text is cleared; ReloadRecords reads EditValue for this lookup.
        operatorLookUp.Text = string.Empty;
    }

    #endregion

    #region Akcije na tasterima za fokus - dugmad cistaci

    /// <summary>
    /// Akcije na tasterima - Ciscenje pretrage
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnClearSearchKeyDown(object sender, KeyEventArgs e)
    {
        // Routes this button's keys to the shared shortcut handling.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcije na tasterima - Ciscenje statusa
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnClearStatusKeyDown(object sender, KeyEventArgs e)
    {
        // Routes this button's keys to the shared shortcut handling.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcije na tasterima - Ciscenje djelatnika
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnClearEmployeeKeyDown(object sender, KeyEventArgs e)
    {
        // Routes this button's keys to the shared shortcut handling.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcije na tasterima - Ciscenje fakturisanja
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnClearInvoicedKeyDown(object sender, KeyEventArgs e)
    {
        // Routes this button's keys to the shared shortcut handling.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcije na tasterima - Ciscenje odrzavatelja
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnClearMaintainerKeyDown(object sender, KeyEventArgs e)
    {
        // Routes this button's keys to the shared shortcut handling.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcije na tasterima - Ciscenje onoga koji je izradio nalog
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnClearCreatorKeyDown(object sender, KeyEventArgs e)
    {
        // Routes this button's keys to the shared shortcut handling.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcije na tasterima - Rezervni cistac
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnSpareClearButtonKeyDown(object sender, KeyEventArgs e)
    {
        // Routes this button's keys to the shared shortcut handling.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcije na tasterima - Ciscenje operatera
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnClearOperatorKeyDown(object sender, KeyEventArgs e)
    {
        // Routes this button's keys to the shared shortcut handling.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcije na tasterima - Dugme osvezavanja
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnReloadButtonKeyDown(object sender, KeyEventArgs e)
    {
        // Routes this button's keys to the shared shortcut handling.
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Akcija na dugme osvezavanja
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnReloadButtonClick(object sender, EventArgs e)
    {
        // Same refresh as the other reload handlers.
        ReloadRecords();
    }

    /// <summary>
    /// Akcija na prikaz menija grida
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnGridPopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        // Setting Allow to false stops the grid from showing its context menu.
        e.Allow = false;
    }

    /// <summary>
    /// Akcija na promenu druge pretrage
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnSecondSearchChanged(object sender, EventArgs e)
    {
        // Fires on every EditValue change of the second search box, so typing re-queries once per
        // edit.
        ReloadRecords();
    }

    /// <summary>
    /// Akcija na promenu teksta pretrage
    /// </summary>
    private void OnSearchTextEditValueChanged(object sender, EventArgs e)
    {
        // The first search box is wired here, so each edit re-queries without changing which
        // filters are enabled.
        ReloadRecords();
    }
    #endregion

    #region Akcije na moguce odabire

    /// <summary>
    /// Prikaz forme u rezimu odabira
    /// </summary>
    internal int ShowAsSelector()
    {
        // Selector mode: the pick button appears, and the add, cards and refresh buttons are
        // hidden. Report and close stay visible.
        selectButton.Visible = true;
        addButton.Visible = false;
        cardsButton.Visible = false;
        // Hiding only sets Visible, so the Enabled checks in HandleShortcutKeys still pass for F5
        // and F11.
        refreshButton.Visible = false;

        // ShowDialog blocks until the form closes, through OnSelectClick or otherwise.
        ShowDialog();

        // Izlazni status
        int result = selectionResult;
        // Stays at its last value, -1 unless OnSelectClick has run on this instance; it is not
        // reset before the dialog opens.
        return result;
    }

    /// <summary>
    /// Akcija na odabir naloga
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnSelectClick(object sender, EventArgs e)
    {
        // Proveri izbor
        int row = -1;

        // Sifra naloga
        string code = string.Empty;

        // With no selected row or a null code cell, the form stays open and shows a message.
        try
        {
            // The first selected row is the one picked.
            row = recordsView.GetSelectedRows()[0];

            // Dohvati sifru
            code = recordsView.GetRowCellValue(row, StringTable.bju(-4042675)).ToString();
        }
        catch (Exception)
        {
            // The message text comes from StringTable.
            MessageBox.Show(StringTable.bju(-4034279), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Returns without touching selectionResult or selectedRowCode.
            return;
        }

        // Upisi parametar
        selectionResult = 1;

        // Odabrana sifra
        selectedRowCode = code;

        // Izlaz
        this.Close();
    }

    /// <summary>
    /// Akcija na promenu filtera u check box-u
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnFilterCheckChanged(object sender, EventArgs e)
    {
        // Wired to CheckedChanged, so each toggle swaps the filter fragment and re-queries.
        ReloadRecords();
    }

    /// <summary>
    /// Akcija na dugme izvestaja
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnReportClick(object sender, EventArgs e)
    {
        // The report form is created with no data from this form, so current filters and selection
        // are not passed to it.
        ReportForm report = new ReportForm();
        // Modal, so this form waits until the report is closed.
        report.ShowDialog();
    }
    #endregion

    #region Konstruktor, dekonstruktor

    /// <summary>
    /// Dekonstruktor 
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
        // The component container is disposed only on an explicit Dispose, not from a finalizer.
        if (disposing && (components != null))
        {
            // Disposes the objects held in the container.
            components.Dispose();
        }
        // The base form then disposes its controls.
        base.Dispose(disposing);
    }
    #endregion

    #region Inicijalizacija komponenti

    /// <summary>
    /// Inicijalizacija komponenti forme
    /// </summary>
    private void InitializeComponent()
    {
        DevExpress.XtraGrid.StyleFormatCondition rowCondition = new DevExpress.XtraGrid.StyleFormatCondition();
        DevExpress.XtraGrid.StyleFormatCondition colorCondition = new DevExpress.XtraGrid.StyleFormatCondition();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordBrowserForm4));
        string fontName = StringTable.bju(-3981799);
        statusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        bottomPanel = new DevExpress.XtraEditors.PanelControl();
        totalTextEdit = new DevExpress.XtraEditors.TextEdit();
        amountLabel = new DevExpress.XtraEditors.LabelControl();
        actionsPanel = new DevExpress.XtraEditors.PanelControl();
        selectButton = new DevExpress.XtraEditors.SimpleButton();
        leftActionsPanel = new DevExpress.XtraEditors.PanelControl();
        reportButton = new DevExpress.XtraEditors.SimpleButton();
        refreshButton = new DevExpress.XtraEditors.SimpleButton();
        cardsButton = new DevExpress.XtraEditors.SimpleButton();
        addButton = new DevExpress.XtraEditors.SimpleButton();
        closeButton = new DevExpress.XtraEditors.SimpleButton();
        amountTextEdit = new DevExpress.XtraEditors.TextEdit();
        totalLabel = new DevExpress.XtraEditors.LabelControl();
        recordsGrid = new DevExpress.XtraGrid.GridControl();
        recordsView = new DevExpress.XtraGrid.Views.Grid.GridView();
        viewLinkColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        viewLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
        codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        secondColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        thirdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        fourthColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        totalColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        amountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        hiddenColumnOne = new DevExpress.XtraGrid.Columns.GridColumn();
        hiddenColumnTwo = new DevExpress.XtraGrid.Columns.GridColumn();
        hiddenColumnThree = new DevExpress.XtraGrid.Columns.GridColumn();
        fifthColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        gridButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
        detailView = new DevExpress.XtraGrid.Views.Grid.GridView();
        filterPanel = new DevExpress.XtraEditors.PanelControl();
        filterCheckEdit = new DevExpress.XtraEditors.CheckEdit();
        secondSearchTextEdit = new DevExpress.XtraEditors.TextEdit();
        searchTextEdit = new DevExpress.XtraEditors.TextEdit();
        spareClearButton = new DevExpress.XtraEditors.SimpleButton();
        reloadButton = new DevExpress.XtraEditors.SimpleButton();
        operatorLookUp = new DevExpress.XtraEditors.LookUpEdit();
        creatorLabel = new DevExpress.XtraEditors.LabelControl();
        dateToEdit = new DevExpress.XtraEditors.DateEdit();
        clearOperatorButton = new DevExpress.XtraEditors.SimpleButton();
        invoicedComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        secondSearchLabel = new DevExpress.XtraEditors.LabelControl();
        maintainerLabel = new DevExpress.XtraEditors.LabelControl();
        clearInvoicedButton = new DevExpress.XtraEditors.SimpleButton();
        dateFromEdit = new DevExpress.XtraEditors.DateEdit();
        employeeLookUp = new DevExpress.XtraEditors.LookUpEdit();
        invoicedLabel = new DevExpress.XtraEditors.LabelControl();
        clearCreatorButton = new DevExpress.XtraEditors.SimpleButton();
        creatorLookUp = new DevExpress.XtraEditors.LookUpEdit();
        statusComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        employeeLabel = new DevExpress.XtraEditors.LabelControl();
        clearMaintainerButton = new DevExpress.XtraEditors.SimpleButton();
        dateToLabel = new DevExpress.XtraEditors.LabelControl();
        statusLabel = new DevExpress.XtraEditors.LabelControl();
        clearStatusButton = new DevExpress.XtraEditors.SimpleButton();
        clearSearchButton = new DevExpress.XtraEditors.SimpleButton();
        searchLabel = new DevExpress.XtraEditors.LabelControl();
        operatorLabel = new DevExpress.XtraEditors.LabelControl();
        dateFromLabel = new DevExpress.XtraEditors.LabelControl();
        clearEmployeeButton = new DevExpress.XtraEditors.SimpleButton();
        maintainerLookUp = new DevExpress.XtraEditors.LookUpEdit();
        ((ISupportInitialize)bottomPanel).BeginInit();
        bottomPanel.SuspendLayout();
        ((ISupportInitialize)totalTextEdit.Properties).BeginInit();
        ((ISupportInitialize)actionsPanel).BeginInit();
        actionsPanel.SuspendLayout();
        ((ISupportInitialize)leftActionsPanel).BeginInit();
        leftActionsPanel.SuspendLayout();
        ((ISupportInitialize)amountTextEdit.Properties).BeginInit();
        ((ISupportInitialize)recordsGrid).BeginInit();
        ((ISupportInitialize)recordsView).BeginInit();
        ((ISupportInitialize)viewLinkEdit).BeginInit();
        ((ISupportInitialize)gridButtonEdit).BeginInit();
        ((ISupportInitialize)detailView).BeginInit();
        ((ISupportInitialize)filterPanel).BeginInit();
        filterPanel.SuspendLayout();
        ((ISupportInitialize)filterCheckEdit.Properties).BeginInit();
        ((ISupportInitialize)secondSearchTextEdit.Properties).BeginInit();
        ((ISupportInitialize)searchTextEdit.Properties).BeginInit();
        ((ISupportInitialize)operatorLookUp.Properties).BeginInit();
        ((ISupportInitialize)dateToEdit.Properties.VistaTimeProperties).BeginInit();
        ((ISupportInitialize)dateToEdit.Properties).BeginInit();
        ((ISupportInitialize)invoicedComboBox.Properties).BeginInit();
        ((ISupportInitialize)dateFromEdit.Properties.VistaTimeProperties).BeginInit();
        ((ISupportInitialize)dateFromEdit.Properties).BeginInit();
        ((ISupportInitialize)employeeLookUp.Properties).BeginInit();
        ((ISupportInitialize)creatorLookUp.Properties).BeginInit();
        ((ISupportInitialize)statusComboBox.Properties).BeginInit();
        ((ISupportInitialize)maintainerLookUp.Properties).BeginInit();
        SuspendLayout();
        // 
        // statusColumn
        // 
        statusColumn.AppearanceCell.Font = new Font(fontName, 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        statusColumn.AppearanceCell.Options.UseFont = true;
        statusColumn.AppearanceHeader.Font = new Font(fontName, 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        statusColumn.AppearanceHeader.Options.UseFont = true;
        statusColumn.AppearanceHeader.Options.UseTextOptions = true;
        statusColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        statusColumn.Caption = StringTable.bju(-4100719);
        statusColumn.FieldName = StringTable.bju(-4042672);
        statusColumn.Name = StringTable.bju(-4111372);
        statusColumn.Visible = true;
        statusColumn.VisibleIndex = 8;
        statusColumn.Width = 116;
        // 
        // bottomPanel
        // 
        bottomPanel.BorderStyle = BorderStyles.NoBorder;
        bottomPanel.Controls.Add(totalTextEdit);
        bottomPanel.Controls.Add(amountLabel);
        bottomPanel.Controls.Add(actionsPanel);
        bottomPanel.Controls.Add(amountTextEdit);
        bottomPanel.Controls.Add(totalLabel);
        bottomPanel.Dock = DockStyle.Bottom;
        bottomPanel.Location = new Point(0, 385);
        bottomPanel.Name = StringTable.bju(-4082077);
        bottomPanel.Size = new Size(923, 74);
        bottomPanel.TabIndex = 2;
        // 
        // totalTextEdit
        // 
        totalTextEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        totalTextEdit.Location = new Point(463, 6);
        totalTextEdit.Name = StringTable.bju(-4082094);
        totalTextEdit.Properties.Appearance.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        totalTextEdit.Properties.Appearance.Options.UseFont = true;
        totalTextEdit.Properties.ReadOnly = true;
        totalTextEdit.RightToLeft = RightToLeft.Yes;
        totalTextEdit.Size = new Size(174, 22);
        totalTextEdit.TabIndex = 1;
        totalTextEdit.KeyDown += new KeyEventHandler(OnTotalKeyDown);
        // 
        // amountLabel
        // 
        amountLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        amountLabel.Appearance.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        amountLabel.Location = new Point(654, 9);
        amountLabel.Name = StringTable.bju(-3997362);
        amountLabel.Size = new Size(77, 16);
        amountLabel.TabIndex = 2;
        amountLabel.Text = StringTable.bju(-4082110);
        // 
        // actionsPanel
        // 
        actionsPanel.BorderStyle = BorderStyles.NoBorder;
        actionsPanel.Controls.Add(selectButton);
        actionsPanel.Controls.Add(leftActionsPanel);
        actionsPanel.Controls.Add(closeButton);
        actionsPanel.Dock = DockStyle.Bottom;
        actionsPanel.Location = new Point(0, 34);
        actionsPanel.Name = StringTable.bju(-4101161);
        actionsPanel.Size = new Size(923, 40);
        actionsPanel.TabIndex = 6;
        // 
        // selectButton
        // 
        selectButton.Appearance.Font = new Font(fontName, 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        selectButton.Appearance.Options.UseFont = true;
        selectButton.Image = ImageResources.za();
        selectButton.Location = new Point(689, 6);
        selectButton.Name = StringTable.bju(-4045508);
        selectButton.Size = new Size(108, 27);
        selectButton.TabIndex = 7;
        selectButton.Text = StringTable.bju(-3980080);
        selectButton.Click += new EventHandler(OnSelectClick);
        // 
        // leftActionsPanel
        // 
        leftActionsPanel.BorderStyle = BorderStyles.NoBorder;
        leftActionsPanel.Controls.Add(reportButton);
        leftActionsPanel.Controls.Add(refreshButton);
        leftActionsPanel.Controls.Add(cardsButton);
        leftActionsPanel.Controls.Add(addButton);
        leftActionsPanel.Dock = DockStyle.Left;
        leftActionsPanel.Location = new Point(0, 0);
        leftActionsPanel.Name = StringTable.bju(-4031633);
        leftActionsPanel.Size = new Size(514, 40);
        leftActionsPanel.TabIndex = 0;
        // 
        // reportButton
        // 
        reportButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        reportButton.Appearance.Font = new Font(fontName, 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        reportButton.Appearance.Options.UseFont = true;
        reportButton.Image = ImageResources.ym();
        reportButton.Location = new Point(349, 6);
        reportButton.Name = StringTable.bju(-4081994);
        reportButton.Size = new Size(108, 27);
        reportButton.TabIndex = 8;
        reportButton.Text = StringTable.bju(-4082012);
        reportButton.Click += new EventHandler(OnReportClick);
        // 
        // refreshButton
        // 
        refreshButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        refreshButton.Appearance.Font = new Font(fontName, 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        refreshButton.Appearance.Options.UseFont = true;
        refreshButton.Image = ImageResources.zn();
        refreshButton.Location = new Point(234, 6);
        refreshButton.Name = StringTable.bju(-4034416);
        refreshButton.Size = new Size(108, 27);
        refreshButton.TabIndex = 2;
        refreshButton.Text = StringTable.bju(-3992901);
        refreshButton.Click += new EventHandler(OnRefreshClick);
        refreshButton.KeyDown += new KeyEventHandler(OnRefreshButtonKeyDown);
        // 
        // cardsButton
        // 
        cardsButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        cardsButton.Appearance.Font = new Font(fontName, 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        cardsButton.Appearance.Options.UseFont = true;
        cardsButton.Image = ImageResources.aav();
        cardsButton.Location = new Point(6, 6);
        cardsButton.Name = StringTable.bju(-4044086);
        cardsButton.Size = new Size(108, 27);
        cardsButton.TabIndex = 0;
        cardsButton.Text = StringTable.bju(-3992851);
        cardsButton.Click += new EventHandler(OnCardsClick);
        cardsButton.KeyDown += new KeyEventHandler(OnCardsButtonKeyDown);
        // 
        // addButton
        // 
        addButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        addButton.Appearance.Font = new Font(fontName, 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        addButton.Appearance.Options.UseFont = true;
        addButton.Image = ImageResources.vt();
        addButton.Location = new Point(120, 6);
        addButton.Name = StringTable.bju(-4005754);
        addButton.Size = new Size(108, 27);
        addButton.TabIndex = 1;
        addButton.Text = StringTable.bju(-3993307);
        addButton.Click += new EventHandler(OnAddClick);
        addButton.KeyDown += new KeyEventHandler(OnAddButtonKeyDown);
        // 
        // closeButton
        // 
        closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        closeButton.Appearance.Font = new Font(fontName, 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        closeButton.Appearance.Options.UseFont = true;
        closeButton.Image = ImageResources.wu();
        closeButton.Location = new Point(803, 6);
        closeButton.Name = StringTable.bju(-3990676);
        closeButton.Size = new Size(108, 27);
        closeButton.TabIndex = 1;
        closeButton.Text = StringTable.bju(-3992887);
        closeButton.Click += new EventHandler(OnCloseClick);
        closeButton.KeyDown += new KeyEventHandler(OnCloseButtonKeyDown);
        // 
        // amountTextEdit
        // 
        amountTextEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        amountTextEdit.Location = new Point(737, 6);
        amountTextEdit.Name = StringTable.bju(-4082027);
        amountTextEdit.Properties.Appearance.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        amountTextEdit.Properties.Appearance.Options.UseFont = true;
        amountTextEdit.Properties.ReadOnly = true;
        amountTextEdit.RightToLeft = RightToLeft.Yes;
        amountTextEdit.Size = new Size(174, 22);
        amountTextEdit.TabIndex = 3;
        amountTextEdit.KeyDown += new KeyEventHandler(OnAmountKeyDown);
        // 
        // totalLabel
        // 
        totalLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        totalLabel.Appearance.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        totalLabel.Location = new Point(375, 9);
        totalLabel.Name = StringTable.bju(-3997300);
        totalLabel.Size = new Size(82, 16);
        totalLabel.TabIndex = 0;
        totalLabel.Text = StringTable.bju(-4082044);
        // 
        // recordsGrid
        // 
        recordsGrid.Dock = DockStyle.Fill;
        recordsGrid.Location = new Point(0, 110);
        recordsGrid.MainView = recordsView;
        recordsGrid.Name = StringTable.bju(-4107843);
        recordsGrid.RepositoryItems.AddRange(new RepositoryItem[] { gridButtonEdit, viewLinkEdit });
        recordsGrid.Size = new Size(923, 275);
        recordsGrid.TabIndex = 1;
        recordsGrid.ViewCollection.AddRange(new BaseView[] { recordsView, detailView });
        recordsGrid.KeyDown += new KeyEventHandler(OnGridKeyDown);
        // 
        // recordsView
        // 
        recordsView.Columns.AddRange(new GridColumn[] {
            viewLinkColumn,
            codeColumn,
            secondColumn,
            thirdColumn,
            fourthColumn,
            totalColumn,
            amountColumn,
            hiddenColumnOne,
            hiddenColumnTwo,
            hiddenColumnThree,
            statusColumn,
            fifthColumn});
        rowCondition.ApplyToRow = true;
        rowCondition.Column = statusColumn;
        rowCondition.Condition = FormatConditionEnum.Expression;
        rowCondition.Expression = StringTable.bju(-4107878);
        colorCondition.Appearance.ForeColor = Color.Black;
        colorCondition.Appearance.Options.UseForeColor = true;
        colorCondition.Column = statusColumn;
        colorCondition.Condition = FormatConditionEnum.Expression;
        colorCondition.Expression = StringTable.bju(-4107892);
        recordsView.FormatConditions.AddRange(new StyleFormatCondition[] { rowCondition, colorCondition });
        recordsView.GridControl = recordsGrid;
        recordsView.GroupSummary.AddRange(new GridSummaryItem[] {
            new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, StringTable.bju(-3964124), totalColumn, string.Empty)});
        recordsView.Name = StringTable.bju(-4081943);
        recordsView.OptionsBehavior.ReadOnly = true;
        recordsView.OptionsView.ShowGroupPanel = false;
        recordsView.OptionsView.ShowIndicator = false;
        recordsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(OnGridPopupMenuShowing);
        recordsView.KeyDown += new KeyEventHandler(OnViewKeyDown);
        // 
        // viewLinkColumn
        // 
        viewLinkColumn.AppearanceCell.Font = new Font(fontName, 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        viewLinkColumn.AppearanceCell.Options.UseFont = true;
        viewLinkColumn.AppearanceHeader.Font = new Font(fontName, 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        viewLinkColumn.AppearanceHeader.Options.UseFont = true;
        viewLinkColumn.ColumnEdit = viewLinkEdit;
        viewLinkColumn.Name = StringTable.bju(-4107801);
        viewLinkColumn.Visible = true;
        viewLinkColumn.VisibleIndex = 0;
        viewLinkColumn.Width = 29;
        // 
        // viewLinkEdit
        // 
        viewLinkEdit.AutoHeight = false;
        viewLinkEdit.Image = ImageResources.vt();
        viewLinkEdit.ImageAlignment = HorzAlignment.Center;
        viewLinkEdit.Name = StringTable.bju(-4104683);
        viewLinkEdit.Click += new EventHandler(OnViewLinkClick);
        // 
        // codeColumn
        // 
        codeColumn.AppearanceCell.Font = new Font(fontName, 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        codeColumn.AppearanceCell.Options.UseFont = true;
        codeColumn.AppearanceHeader.Font = new Font(fontName, 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        codeColumn.AppearanceHeader.Options.UseFont = true;
        codeColumn.AppearanceHeader.Options.UseTextOptions = true;
        codeColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        codeColumn.Caption = StringTable.bju(-4101103);
        codeColumn.FieldName = StringTable.bju(-4042675);
        codeColumn.Name = StringTable.bju(-4107834);
        codeColumn.Visible = true;
        codeColumn.VisibleIndex = 1;
        codeColumn.Width = 108;
        // 
        // secondColumn
        // 
        secondColumn.AppearanceCell.Font = new Font(fontName, 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        secondColumn.AppearanceCell.Options.UseFont = true;
        secondColumn.AppearanceHeader.Font = new Font(fontName, 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        secondColumn.AppearanceHeader.Options.UseFont = true;
        secondColumn.AppearanceHeader.Options.UseTextOptions = true;
        secondColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        secondColumn.Caption = StringTable.bju(-3992380);
        secondColumn.FieldName = StringTable.bju(-3992807);
        secondColumn.Name = StringTable.bju(-4108233);
        secondColumn.Visible = true;
        secondColumn.VisibleIndex = 2;
        secondColumn.Width = 138;
        // 
        // thirdColumn
        // 
        thirdColumn.AppearanceCell.Font = new Font(fontName, 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        thirdColumn.AppearanceCell.Options.UseFont = true;
        thirdColumn.AppearanceHeader.Font = new Font(fontName, 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        thirdColumn.AppearanceHeader.Options.UseFont = true;
        thirdColumn.AppearanceHeader.Options.UseTextOptions = true;
        thirdColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        thirdColumn.Caption = StringTable.bju(-3992644);
        thirdColumn.FieldName = StringTable.bju(-3992657);
        thirdColumn.Name = StringTable.bju(-4108251);
        thirdColumn.Visible = true;
        thirdColumn.VisibleIndex = 3;
        thirdColumn.Width = 131;
        // 
        // fourthColumn
        // 
        fourthColumn.AppearanceCell.Font = new Font(fontName, 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        fourthColumn.AppearanceCell.Options.UseFont = true;
        fourthColumn.AppearanceHeader.Font = new Font(fontName, 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        fourthColumn.AppearanceHeader.Options.UseFont = true;
        fourthColumn.AppearanceHeader.Options.UseTextOptions = true;
        fourthColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        fourthColumn.Caption = StringTable.bju(-4117883);
        fourthColumn.FieldName = StringTable.bju(-3992728);
        fourthColumn.Name = StringTable.bju(-4108280);
        fourthColumn.Visible = true;
        fourthColumn.VisibleIndex = 4;
        fourthColumn.Width = 228;
        // 
        // totalColumn
        // 
        totalColumn.AppearanceCell.Font = new Font(fontName, 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        totalColumn.AppearanceCell.Options.UseFont = true;
        totalColumn.AppearanceHeader.Font = new Font(fontName, 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        totalColumn.AppearanceHeader.Options.UseFont = true;
        totalColumn.AppearanceHeader.Options.UseTextOptions = true;
        totalColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        totalColumn.Caption = StringTable.bju(-3968619);
        totalColumn.DisplayFormat.FormatString = StringTable.bju(-3990459);
        totalColumn.DisplayFormat.FormatType = FormatType.Numeric;
        totalColumn.FieldName = StringTable.bju(-3964124);
        totalColumn.Name = StringTable.bju(-4108167);
        totalColumn.SummaryItem.DisplayFormat = StringTable.bju(-4108183);
        totalColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        totalColumn.Visible = true;
        totalColumn.VisibleIndex = 6;
        totalColumn.Width = 183;
        // 
        // amountColumn
        // 
        amountColumn.AppearanceCell.Font = new Font(fontName, 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        amountColumn.AppearanceCell.Options.UseFont = true;
        amountColumn.AppearanceHeader.Font = new Font(fontName, 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        amountColumn.AppearanceHeader.Options.UseFont = true;
        amountColumn.AppearanceHeader.Options.UseTextOptions = true;
        amountColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        amountColumn.Caption = StringTable.bju(-4119797);
        amountColumn.DisplayFormat.FormatString = StringTable.bju(-3990459);
        amountColumn.DisplayFormat.FormatType = FormatType.Numeric;
        amountColumn.FieldName = StringTable.bju(-4012988);
        amountColumn.Name = StringTable.bju(-4108198);
        amountColumn.SummaryItem.DisplayFormat = StringTable.bju(-4108183);
        amountColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        amountColumn.Visible = true;
        amountColumn.VisibleIndex = 7;
        amountColumn.Width = 160;
        // 
        // hiddenColumnOne
        // 
        hiddenColumnOne.AppearanceCell.Font = new Font(fontName, 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        hiddenColumnOne.AppearanceCell.Options.UseFont = true;
        hiddenColumnOne.AppearanceHeader.Font = new Font(fontName, 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        hiddenColumnOne.AppearanceHeader.Options.UseFont = true;
        hiddenColumnOne.Caption = StringTable.bju(-4108203);
        hiddenColumnOne.DisplayFormat.FormatString = StringTable.bju(-3990459);
        hiddenColumnOne.DisplayFormat.FormatType = FormatType.Numeric;
        hiddenColumnOne.FieldName = StringTable.bju(-4121593);
        hiddenColumnOne.Name = StringTable.bju(-4108218);
        hiddenColumnOne.SummaryItem.DisplayFormat = StringTable.bju(-4108106);
        hiddenColumnOne.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        hiddenColumnOne.Width = 113;
        // 
        // hiddenColumnTwo
        // 
        hiddenColumnTwo.AppearanceCell.Font = new Font(fontName, 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        hiddenColumnTwo.AppearanceCell.Options.UseFont = true;
        hiddenColumnTwo.AppearanceHeader.Font = new Font(fontName, 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        hiddenColumnTwo.AppearanceHeader.Options.UseFont = true;
        hiddenColumnTwo.Caption = StringTable.bju(-4108127);
        hiddenColumnTwo.DisplayFormat.FormatString = StringTable.bju(-3990459);
        hiddenColumnTwo.DisplayFormat.FormatType = FormatType.Numeric;
        hiddenColumnTwo.FieldName = StringTable.bju(-4108140);
        hiddenColumnTwo.Name = StringTable.bju(-4108038);
        hiddenColumnTwo.SummaryItem.DisplayFormat = StringTable.bju(-4108106);
        hiddenColumnTwo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        hiddenColumnTwo.Width = 119;
        // 
        // hiddenColumnThree
        // 
        hiddenColumnThree.AppearanceCell.Font = new Font(fontName, 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        hiddenColumnThree.AppearanceCell.Options.UseFont = true;
        hiddenColumnThree.AppearanceHeader.Font = new Font(fontName, 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        hiddenColumnThree.AppearanceHeader.Options.UseFont = true;
        hiddenColumnThree.Caption = StringTable.bju(-4108053);
        hiddenColumnThree.DisplayFormat.FormatString = StringTable.bju(-3990459);
        hiddenColumnThree.DisplayFormat.FormatType = FormatType.Numeric;
        hiddenColumnThree.FieldName = StringTable.bju(-4097978);
        hiddenColumnThree.Name = StringTable.bju(-4108072);
        hiddenColumnThree.SummaryItem.DisplayFormat = StringTable.bju(-4108106);
        hiddenColumnThree.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        // 
        // fifthColumn
        // 
        fifthColumn.AppearanceHeader.Font = new Font(fontName, 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        fifthColumn.AppearanceHeader.Options.UseFont = true;
        fifthColumn.AppearanceHeader.Options.UseTextOptions = true;
        fifthColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        fifthColumn.Caption = StringTable.bju(-4081961);
        fifthColumn.FieldName = StringTable.bju(-4081982);
        fifthColumn.Name = StringTable.bju(-3979035);
        fifthColumn.Visible = true;
        fifthColumn.VisibleIndex = 5;
        fifthColumn.Width = 181;
        // 
        // gridButtonEdit
        // 
        gridButtonEdit.AutoHeight = false;
        gridButtonEdit.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        gridButtonEdit.Name = StringTable.bju(-4082382);
        // 
        // detailView
        // 
        detailView.GridControl = recordsGrid;
        detailView.Name = StringTable.bju(-4045616);
        // 
        // filterPanel
        // 
        filterPanel.BorderStyle = BorderStyles.NoBorder;
        filterPanel.Controls.Add(filterCheckEdit);
        filterPanel.Controls.Add(secondSearchTextEdit);
        filterPanel.Controls.Add(searchTextEdit);
        filterPanel.Controls.Add(spareClearButton);
        filterPanel.Controls.Add(reloadButton);
        filterPanel.Controls.Add(operatorLookUp);
        filterPanel.Controls.Add(creatorLabel);
        filterPanel.Controls.Add(dateToEdit);
        filterPanel.Controls.Add(clearOperatorButton);
        filterPanel.Controls.Add(invoicedComboBox);
        filterPanel.Controls.Add(secondSearchLabel);
        filterPanel.Controls.Add(maintainerLabel);
        filterPanel.Controls.Add(clearInvoicedButton);
        filterPanel.Controls.Add(dateFromEdit);
        filterPanel.Controls.Add(employeeLookUp);
        filterPanel.Controls.Add(invoicedLabel);
        filterPanel.Controls.Add(clearCreatorButton);
        filterPanel.Controls.Add(creatorLookUp);
        filterPanel.Controls.Add(statusComboBox);
        filterPanel.Controls.Add(employeeLabel);
        filterPanel.Controls.Add(clearMaintainerButton);
        filterPanel.Controls.Add(dateToLabel);
        filterPanel.Controls.Add(statusLabel);
        filterPanel.Controls.Add(clearStatusButton);
        filterPanel.Controls.Add(clearSearchButton);
        filterPanel.Controls.Add(searchLabel);
        filterPanel.Controls.Add(operatorLabel);
        filterPanel.Controls.Add(dateFromLabel);
        filterPanel.Controls.Add(clearEmployeeButton);
        filterPanel.Controls.Add(maintainerLookUp);
        filterPanel.Dock = DockStyle.Top;
        filterPanel.Location = new Point(0, 0);
        filterPanel.Name = StringTable.bju(-4108086);
        filterPanel.Size = new Size(923, 110);
        filterPanel.TabIndex = 0;
        // 
        // filterCheckEdit
        // 
        filterCheckEdit.Location = new Point(703, 56);
        filterCheckEdit.Name = StringTable.bju(-4082397);
        filterCheckEdit.Properties.Caption = StringTable.bju(-4082415);
        filterCheckEdit.Size = new Size(135, 19);
        filterCheckEdit.TabIndex = 33;
        filterCheckEdit.CheckedChanged += new EventHandler(OnFilterCheckChanged);
        // 
        // secondSearchTextEdit
        // 
        secondSearchTextEdit.EditValue = string.Empty;
        secondSearchTextEdit.Location = new Point(705, 6);
        secondSearchTextEdit.Name = StringTable.bju(-4082307);
        secondSearchTextEdit.Properties.Appearance.Font = new Font(fontName, 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        secondSearchTextEdit.Properties.Appearance.Options.UseFont = true;
        secondSearchTextEdit.Size = new Size(204, 21);
        secondSearchTextEdit.TabIndex = 17;
        secondSearchTextEdit.EditValueChanged += new EventHandler(OnSecondSearchChanged);
        // 
        // searchTextEdit
        // 
        searchTextEdit.EditValue = string.Empty;
        searchTextEdit.Location = new Point(97, 7);
        searchTextEdit.Name = StringTable.bju(-3990509);
        searchTextEdit.Properties.Appearance.Font = new Font(fontName, 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        searchTextEdit.Properties.Appearance.Options.UseFont = true;
        searchTextEdit.Size = new Size(204, 21);
        searchTextEdit.TabIndex = 1;
        searchTextEdit.EditValueChanged += new EventHandler(OnSearchTextEditValueChanged);
        // 
        // spareClearButton
        // 
        spareClearButton.Appearance.Font = new Font(fontName, 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        spareClearButton.Appearance.Options.UseFont = true;
        spareClearButton.Image = ImageResources.xh();
        spareClearButton.ImageLocation = ImageLocation.MiddleLeft;
        spareClearButton.Location = new Point(977, 8);
        spareClearButton.Name = StringTable.bju(-4082327);
        spareClearButton.Size = new Size(28, 20);
        spareClearButton.TabIndex = 32;
        spareClearButton.Visible = false;
        spareClearButton.Click += new EventHandler(OnSpareClearClick);
        spareClearButton.KeyDown += new KeyEventHandler(OnSpareClearButtonKeyDown);
        // 
        // reloadButton
        // 
        reloadButton.Appearance.Font = new Font(fontName, 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        reloadButton.Appearance.Options.UseFont = true;
        reloadButton.Image = ImageResources.wm();
        reloadButton.ImageLocation = ImageLocation.MiddleCenter;
        reloadButton.Location = new Point(977, 52);
        reloadButton.Name = StringTable.bju(-3993015);
        reloadButton.Size = new Size(49, 20);
        reloadButton.TabIndex = 11;
        reloadButton.Text = StringTable.bju(-4034391);
        reloadButton.Visible = false;
        reloadButton.Click += new EventHandler(OnReloadButtonClick);
        reloadButton.KeyDown += new KeyEventHandler(OnReloadButtonKeyDown);
        // 
        // operatorLookUp
        // 
        operatorLookUp.EditValue = string.Empty;
        operatorLookUp.Location = new Point(705, 29);
        operatorLookUp.Name = StringTable.bju(-4105329);
        operatorLookUp.Properties.Appearance.Font = new Font(fontName, 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        operatorLookUp.Properties.Appearance.Options.UseFont = true;
        operatorLookUp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        operatorLookUp.Properties.NullText = string.Empty;
        operatorLookUp.Size = new Size(204, 21);
        operatorLookUp.TabIndex = 19;
        operatorLookUp.EditValueChanged += new EventHandler(OnOperatorChanged);
        operatorLookUp.KeyDown += new KeyEventHandler(OnOperatorKeyDown);
        // 
        // creatorLabel
        // 
        creatorLabel.Appearance.Font = new Font(fontName, 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        creatorLabel.Location = new Point(365, 53);
        creatorLabel.Name = StringTable.bju(-3997552);
        creatorLabel.Size = new Size(52, 14);
        creatorLabel.TabIndex = 14;
        creatorLabel.Text = StringTable.bju(-3950650);
        // 
        // dateToEdit
        // 
        dateToEdit.EditValue = new DateTime(2012, 10, 5, 16, 15, 15, 73);
        dateToEdit.Location = new Point(237, 80);
        dateToEdit.Name = StringTable.bju(-4104441);
        dateToEdit.Properties.AllowNullInput = DefaultBoolean.False;
        dateToEdit.Properties.Appearance.Font = new Font(fontName, 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        dateToEdit.Properties.Appearance.Options.UseFont = true;
        dateToEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dateToEdit.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        dateToEdit.Size = new Size(105, 21);
        dateToEdit.TabIndex = 9;
        dateToEdit.EditValueChanged += new EventHandler(OnDateToChanged);
        dateToEdit.KeyDown += new KeyEventHandler(OnDateToKeyDown);
        // 
        // clearOperatorButton
        // 
        clearOperatorButton.Appearance.Font = new Font(fontName, 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        clearOperatorButton.Appearance.Options.UseFont = true;
        clearOperatorButton.Image = ImageResources.xh();
        clearOperatorButton.ImageLocation = ImageLocation.MiddleLeft;
        clearOperatorButton.Location = new Point(977, 30);
        clearOperatorButton.Name = StringTable.bju(-4082344);
        clearOperatorButton.Size = new Size(28, 20);
        clearOperatorButton.TabIndex = 30;
        clearOperatorButton.Visible = false;
        clearOperatorButton.Click += new EventHandler(OnClearOperatorClick);
        clearOperatorButton.KeyDown += new KeyEventHandler(OnClearOperatorKeyDown);
        // 
        // invoicedComboBox
        // 
        invoicedComboBox.Location = new Point(427, 7);
        invoicedComboBox.Name = StringTable.bju(-4082354);
        invoicedComboBox.Properties.Appearance.Font = new Font(fontName, 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        invoicedComboBox.Properties.Appearance.Options.UseFont = true;
        invoicedComboBox.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        invoicedComboBox.Properties.Items.AddRange(new object[] {
            string.Empty,
            StringTable.bju(-4125244),
            StringTable.bju(-4108127)});
        invoicedComboBox.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
        invoicedComboBox.Size = new Size(204, 21);
        invoicedComboBox.TabIndex = 11;
        invoicedComboBox.SelectedIndexChanged += new EventHandler(OnInvoicedChanged);
        invoicedComboBox.KeyDown += new KeyEventHandler(OnInvoicedKeyDown);
        // 
        // secondSearchLabel
        // 
        secondSearchLabel.Appearance.Font = new Font(fontName, 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        secondSearchLabel.Location = new Point(657, 10);
        secondSearchLabel.Name = StringTable.bju(-3997332);
        secondSearchLabel.Size = new Size(39, 14);
        secondSearchLabel.TabIndex = 16;
        secondSearchLabel.Text = StringTable.bju(-4082247);
        // 
        // maintainerLabel
        // 
        maintainerLabel.Appearance.Font = new Font(fontName, 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        maintainerLabel.Location = new Point(375, 31);
        maintainerLabel.Name = StringTable.bju(-3997570);
        maintainerLabel.Size = new Size(42, 14);
        maintainerLabel.TabIndex = 12;
        maintainerLabel.Text = StringTable.bju(-3950670);
        // 
        // clearInvoicedButton
        // 
        clearInvoicedButton.Appearance.Font = new Font(fontName, 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        clearInvoicedButton.Appearance.Options.UseFont = true;
        clearInvoicedButton.Image = ImageResources.xh();
        clearInvoicedButton.ImageLocation = ImageLocation.MiddleLeft;
        clearInvoicedButton.Location = new Point(977, 47);
        clearInvoicedButton.Name = StringTable.bju(-4082262);
        clearInvoicedButton.Size = new Size(28, 20);
        clearInvoicedButton.TabIndex = 29;
        clearInvoicedButton.Visible = false;
        clearInvoicedButton.Click += new EventHandler(OnClearInvoicedClick);
        clearInvoicedButton.KeyDown += new KeyEventHandler(OnClearInvoicedKeyDown);
        // 
        // dateFromEdit
        // 
        dateFromEdit.EditValue = new DateTime(2012, 10, 5, 16, 14, 54, 620);
        dateFromEdit.Location = new Point(97, 80);
        dateFromEdit.Name = StringTable.bju(-4104357);
        dateFromEdit.Properties.Appearance.Font = new Font(fontName, 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        dateFromEdit.Properties.Appearance.Options.UseFont = true;
        dateFromEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dateFromEdit.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        dateFromEdit.Size = new Size(105, 21);
        dateFromEdit.TabIndex = 7;
        dateFromEdit.EditValueChanged += new EventHandler(OnDateFromChanged);
        dateFromEdit.KeyDown += new KeyEventHandler(OnDateFromKeyDown);
        // 
        // employeeLookUp
        // 
        employeeLookUp.EditValue = string.Empty;
        employeeLookUp.Location = new Point(97, 53);
        employeeLookUp.Name = StringTable.bju(-4082278);
        employeeLookUp.Properties.Appearance.Font = new Font(fontName, 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        employeeLookUp.Properties.Appearance.Options.UseFont = true;
        employeeLookUp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        employeeLookUp.Properties.NullText = string.Empty;
        employeeLookUp.Size = new Size(204, 21);
        employeeLookUp.TabIndex = 5;
        employeeLookUp.EditValueChanged += new EventHandler(OnEmployeeChanged);
        employeeLookUp.KeyDown += new KeyEventHandler(OnEmployeeKeyDown);
        // 
        // invoicedLabel
        // 
        invoicedLabel.Appearance.Font = new Font(fontName, 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        invoicedLabel.Location = new Point(313, 10);
        invoicedLabel.Name = StringTable.bju(-3997496);
        invoicedLabel.Size = new Size(104, 14);
        invoicedLabel.TabIndex = 10;
        invoicedLabel.Text = StringTable.bju(-4082284);
        // 
        // clearCreatorButton
        // 
        clearCreatorButton.Appearance.Font = new Font(fontName, 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        clearCreatorButton.Appearance.Options.UseFont = true;
        clearCreatorButton.Image = ImageResources.xh();
        clearCreatorButton.ImageLocation = ImageLocation.MiddleLeft;
        clearCreatorButton.Location = new Point(1011, 30);
        clearCreatorButton.Name = StringTable.bju(-4082179);
        clearCreatorButton.Size = new Size(28, 20);
        clearCreatorButton.TabIndex = 28;
        clearCreatorButton.Visible = false;
        clearCreatorButton.Click += new EventHandler(OnClearCreatorClick);
        clearCreatorButton.KeyDown += new KeyEventHandler(OnClearCreatorKeyDown);
        // 
        // creatorLookUp
        // 
        creatorLookUp.EditValue = string.Empty;
        creatorLookUp.Location = new Point(427, 53);
        creatorLookUp.Name = StringTable.bju(-4105277);
        creatorLookUp.Properties.Appearance.Font = new Font(fontName, 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        creatorLookUp.Properties.Appearance.Options.UseFont = true;
        creatorLookUp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        creatorLookUp.Properties.NullText = string.Empty;
        creatorLookUp.Size = new Size(204, 21);
        creatorLookUp.TabIndex = 15;
        creatorLookUp.EditValueChanged += new EventHandler(OnCreatorChanged);
        creatorLookUp.KeyDown += new KeyEventHandler(OnCreatorKeyDown);
        // 
        // statusComboBox
        // 
        statusComboBox.Location = new Point(97, 30);
        statusComboBox.Name = StringTable.bju(-4104369);
        statusComboBox.Properties.Appearance.Font = new Font(fontName, 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        statusComboBox.Properties.Appearance.Options.UseFont = true;
        statusComboBox.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        statusComboBox.Properties.Items.AddRange(new object[] {
            string.Empty,
            StringTable.bju(-3956859),
            StringTable.bju(-4098928)});
        statusComboBox.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
        statusComboBox.Size = new Size(204, 21);
        statusComboBox.TabIndex = 3;
        statusComboBox.SelectedIndexChanged += new EventHandler(OnStatusChanged);
        statusComboBox.KeyDown += new KeyEventHandler(OnStatusKeyDown);
        // 
        // employeeLabel
        // 
        employeeLabel.Appearance.Font = new Font(fontName, 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        employeeLabel.Location = new Point(53, 56);
        employeeLabel.Name = StringTable.bju(-3997227);
        employeeLabel.Size = new Size(33, 14);
        employeeLabel.TabIndex = 4;
        employeeLabel.Text = StringTable.bju(-4082206);
        // 
        // clearMaintainerButton
        // 
        clearMaintainerButton.Appearance.Font = new Font(fontName, 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        clearMaintainerButton.Appearance.Options.UseFont = true;
        clearMaintainerButton.Image = ImageResources.xh();
        clearMaintainerButton.ImageLocation = ImageLocation.MiddleLeft;
        clearMaintainerButton.Location = new Point(1011, 7);
        clearMaintainerButton.Name = StringTable.bju(-4082209);
        clearMaintainerButton.Size = new Size(28, 20);
        clearMaintainerButton.TabIndex = 27;
        clearMaintainerButton.Visible = false;
        clearMaintainerButton.Click += new EventHandler(OnClearMaintainerClick);
        clearMaintainerButton.KeyDown += new KeyEventHandler(OnClearMaintainerKeyDown);
        // 
        // dateToLabel
        // 
        dateToLabel.Appearance.Font = new Font(fontName, 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        dateToLabel.Location = new Point(209, 83);
        dateToLabel.Name = StringTable.bju(-3981611);
        dateToLabel.Size = new Size(25, 14);
        dateToLabel.TabIndex = 8;
        dateToLabel.Text = StringTable.bju(-3993231);
        // 
        // statusLabel
        // 
        statusLabel.Appearance.Font = new Font(fontName, 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        statusLabel.Location = new Point(43, 33);
        statusLabel.Name = StringTable.bju(-4104257);
        statusLabel.Size = new Size(43, 14);
        statusLabel.TabIndex = 2;
        statusLabel.Text = StringTable.bju(-4059216);
        // 
        // clearStatusButton
        // 
        clearStatusButton.Appearance.Font = new Font(fontName, 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        clearStatusButton.Appearance.Options.UseFont = true;
        clearStatusButton.Image = ImageResources.xh();
        clearStatusButton.ImageLocation = ImageLocation.MiddleLeft;
        clearStatusButton.Location = new Point(1045, 9);
        clearStatusButton.Name = StringTable.bju(-4082225);
        clearStatusButton.Size = new Size(28, 20);
        clearStatusButton.TabIndex = 24;
        clearStatusButton.Visible = false;
        clearStatusButton.Click += new EventHandler(OnClearStatusClick);
        clearStatusButton.KeyDown += new KeyEventHandler(OnClearStatusKeyDown);
        // 
        // clearSearchButton
        // 
        clearSearchButton.Appearance.Font = new Font(fontName, 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        clearSearchButton.Appearance.Options.UseFont = true;
        clearSearchButton.Image = ImageResources.xh();
        clearSearchButton.ImageLocation = ImageLocation.MiddleLeft;
        clearSearchButton.Location = new Point(1032, 53);
        clearSearchButton.Name = StringTable.bju(-4082628);
        clearSearchButton.Size = new Size(28, 20);
        clearSearchButton.TabIndex = 26;
        clearSearchButton.Visible = false;
        clearSearchButton.Click += new EventHandler(OnClearSearchClick);
        clearSearchButton.KeyDown += new KeyEventHandler(OnClearSearchKeyDown);
        // 
        // searchLabel
        // 
        searchLabel.Appearance.Font = new Font(fontName, 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        searchLabel.Location = new Point(29, 9);
        searchLabel.Name = StringTable.bju(-3993829);
        searchLabel.Size = new Size(57, 14);
        searchLabel.TabIndex = 0;
        searchLabel.Text = StringTable.bju(-4104279);
        // 
        // operatorLabel
        // 
        operatorLabel.Appearance.Font = new Font(fontName, 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        operatorLabel.Location = new Point(647, 31);
        operatorLabel.Name = StringTable.bju(-3997513);
        operatorLabel.Size = new Size(49, 14);
        operatorLabel.TabIndex = 18;
        operatorLabel.Text = StringTable.bju(-4105220);
        // 
        // dateFromLabel
        // 
        dateFromLabel.Appearance.Font = new Font(fontName, 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        dateFromLabel.Location = new Point(11, 83);
        dateFromLabel.Name = StringTable.bju(-3981755);
        dateFromLabel.Size = new Size(75, 14);
        dateFromLabel.TabIndex = 6;
        dateFromLabel.Text = StringTable.bju(-3999317);
        // 
        // clearEmployeeButton
        // 
        clearEmployeeButton.Appearance.Font = new Font(fontName, 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        clearEmployeeButton.Appearance.Options.UseFont = true;
        clearEmployeeButton.Image = ImageResources.xh();
        clearEmployeeButton.ImageLocation = ImageLocation.MiddleLeft;
        clearEmployeeButton.Location = new Point(1045, 32);
        clearEmployeeButton.Name = StringTable.bju(-4082641);
        clearEmployeeButton.Size = new Size(28, 20);
        clearEmployeeButton.TabIndex = 25;
        clearEmployeeButton.Visible = false;
        clearEmployeeButton.Click += new EventHandler(OnClearEmployeeClick);
        clearEmployeeButton.KeyDown += new KeyEventHandler(OnClearEmployeeKeyDown);
        // 
        // maintainerLookUp
        // 
        maintainerLookUp.EditValue = string.Empty;
        maintainerLookUp.Location = new Point(427, 30);
        maintainerLookUp.Name = StringTable.bju(-4105264);
        maintainerLookUp.Properties.Appearance.Font = new Font(fontName, 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        maintainerLookUp.Properties.Appearance.Options.UseFont = true;
        maintainerLookUp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        maintainerLookUp.Properties.NullText = string.Empty;
        maintainerLookUp.Size = new Size(204, 21);
        maintainerLookUp.TabIndex = 13;
        maintainerLookUp.EditValueChanged += new EventHandler(OnMaintainerChanged);
        maintainerLookUp.KeyDown += new KeyEventHandler(OnMaintainerKeyDown);
        // 
        // RecordBrowserForm4
        // 
        Appearance.Font = new Font(fontName, 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        Appearance.Options.UseFont = true;
        AutoScaleDimensions = new SizeF(7F, 14F);
        AutoScaleMode = AutoScaleMode.Font;
        AutoScroll = true;
        ClientSize = new Size(923, 459);
        Controls.Add(recordsGrid);
        Controls.Add(bottomPanel);
        Controls.Add(filterPanel);
        Icon = (Icon)resources.GetObject(StringTable.bju(-3982061));
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringTable.bju(-4082658);
        StartPosition = FormStartPosition.CenterParent;
        Text = StringTable.bju(-4082681);
        FormClosed += new FormClosedEventHandler(OnFormClosed);
        Load += new EventHandler(OnFormLoad);
        Enter += new EventHandler(OnFormEnter);
        Leave += new EventHandler(OnFormLeave);
        ((ISupportInitialize)bottomPanel).EndInit();
        bottomPanel.ResumeLayout(false);
        bottomPanel.PerformLayout();
        ((ISupportInitialize)totalTextEdit.Properties).EndInit();
        ((ISupportInitialize)actionsPanel).EndInit();
        actionsPanel.ResumeLayout(false);
        ((ISupportInitialize)leftActionsPanel).EndInit();
        leftActionsPanel.ResumeLayout(false);
        ((ISupportInitialize)amountTextEdit.Properties).EndInit();
        ((ISupportInitialize)recordsGrid).EndInit();
        ((ISupportInitialize)recordsView).EndInit();
        ((ISupportInitialize)viewLinkEdit).EndInit();
        ((ISupportInitialize)gridButtonEdit).EndInit();
        ((ISupportInitialize)detailView).EndInit();
        ((ISupportInitialize)filterPanel).EndInit();
        filterPanel.ResumeLayout(false);
        filterPanel.PerformLayout();
        ((ISupportInitialize)filterCheckEdit.Properties).EndInit();
        ((ISupportInitialize)secondSearchTextEdit.Properties).EndInit();
        ((ISupportInitialize)searchTextEdit.Properties).EndInit();
        ((ISupportInitialize)operatorLookUp.Properties).EndInit();
        ((ISupportInitialize)dateToEdit.Properties.VistaTimeProperties).EndInit();
        ((ISupportInitialize)dateToEdit.Properties).EndInit();
        ((ISupportInitialize)invoicedComboBox.Properties).EndInit();
        ((ISupportInitialize)dateFromEdit.Properties.VistaTimeProperties).EndInit();
        ((ISupportInitialize)dateFromEdit.Properties).EndInit();
        ((ISupportInitialize)employeeLookUp.Properties).EndInit();
        ((ISupportInitialize)creatorLookUp.Properties).EndInit();
        ((ISupportInitialize)statusComboBox.Properties).EndInit();
        ((ISupportInitialize)maintainerLookUp.Properties).EndInit();
        ResumeLayout(false);
    }
    #endregion

    #region Control Items - Komponente forme

    /// <summary>
    /// Panel sa sumama i akcijama
    /// </summary>
    private DevExpress.XtraEditors.PanelControl bottomPanel;

    /// <summary>
    /// Glavni grid
    /// </summary>
    private DevExpress.XtraGrid.GridControl recordsGrid;

    /// <summary>
    /// Glavni grid view 
    /// </summary>
    private DevExpress.XtraGrid.Views.Grid.GridView recordsView;

    /// <summary>
    /// Kolona u grid-u
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn codeColumn;

    /// <summary>
    /// Kolona u grid-u
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn secondColumn;

    /// <summary>
    /// Kolona u grid-u
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn thirdColumn;

    /// <summary>
    /// Kolona ukupno
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn totalColumn;

    /// <summary>
    /// Kolona sa uslovnim formatom
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn statusColumn;

    /// <summary>
    /// Detail grid
    /// </summary>
    private DevExpress.XtraGrid.Views.Grid.GridView detailView;

    /// <summary>
    /// Skrivena kolona u grid-u
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn hiddenColumnOne;

    /// <summary>
    /// Skrivena kolona u grid-u
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn hiddenColumnTwo;

    /// <summary>
    /// Skrivena kolona u grid-u
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn hiddenColumnThree;

    /// <summary>
    /// Panel sa filterima
    /// </summary>
    private DevExpress.XtraEditors.PanelControl filterPanel;

    /// <summary>
    /// Labela za djelatnika
    /// </summary>
    private DevExpress.XtraEditors.LabelControl employeeLabel;

    /// <summary>
    /// Labela za izradio nalog
    /// </summary>
    private DevExpress.XtraEditors.LabelControl creatorLabel;

    /// <summary>
    /// Labela za odrzavatelja
    /// </summary>
    private DevExpress.XtraEditors.LabelControl maintainerLabel;

    /// <summary>
    /// Combo edit za fakturisane naloge
    /// </summary>
    private DevExpress.XtraEditors.ComboBoxEdit invoicedComboBox;

    /// <summary>
    /// Labela za fakturisane naloge
    /// </summary>
    private DevExpress.XtraEditors.LabelControl invoicedLabel;

    /// <summary>
    /// Combo edit za status naloga
    /// </summary>
    private DevExpress.XtraEditors.ComboBoxEdit statusComboBox;

    /// <summary>
    /// Labela za status
    /// </summary>
    private DevExpress.XtraEditors.LabelControl statusLabel;

    /// <summary>
    /// Datum do koga se vrsi prikaz
    /// </summary>
    private DevExpress.XtraEditors.DateEdit dateToEdit;

    /// <summary>
    /// Labela za datum do
    /// </summary>
    private DevExpress.XtraEditors.LabelControl dateToLabel;

    /// <summary>
    /// Datum od koga se vrsi prikaz
    /// </summary>
    private DevExpress.XtraEditors.DateEdit dateFromEdit;

    /// <summary>
    /// Labela za datum od
    /// </summary>
    private DevExpress.XtraEditors.LabelControl dateFromLabel;

    /// <summary>
    /// Labela za pretragu
    /// </summary>
    private DevExpress.XtraEditors.LabelControl searchLabel;

    /// <summary>
    /// Combo edit za odabir djelatnika
    /// </summary>
    private DevExpress.XtraEditors.LookUpEdit employeeLookUp;

    /// <summary>
    /// Combo edit za odabir koji je izradio nalog
    /// </summary>
    private DevExpress.XtraEditors.LookUpEdit creatorLookUp;

    /// <summary>
    /// Combo edit za odabir odrzavatelja
    /// </summary>
    private DevExpress.XtraEditors.LookUpEdit maintainerLookUp;

    /// <summary>
    ///  Combo edit za odabir operatera
    /// </summary>
    private DevExpress.XtraEditors.LookUpEdit operatorLookUp;

    /// <summary>
    /// Labela za operatera
    /// </summary>
    private DevExpress.XtraEditors.LabelControl operatorLabel;

    /// <summary>
    /// Edit grida button
    /// </summary>
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gridButtonEdit;

    /// <summary>
    /// Kolona u grid-u
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn fourthColumn;

    /// <summary>
    /// Kolona koja ima link
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn viewLinkColumn;

    /// <summary>
    /// Link za otvaranje zapisa
    /// </summary>
    private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit viewLinkEdit;

    /// <summary>
    /// Dugme za izlaz iz forme
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton closeButton;

    /// <summary>
    /// Text box ukupno
    /// </summary>
    private DevExpress.XtraEditors.TextEdit totalTextEdit;

    /// <summary>
    /// Text box ukupno iznos
    /// </summary>
    private DevExpress.XtraEditors.TextEdit amountTextEdit;

    /// <summary>
    /// Labela za iznos
    /// </summary>
    private DevExpress.XtraEditors.LabelControl amountLabel;

    /// <summary>
    /// Labela za ukupno
    /// </summary>
    private DevExpress.XtraEditors.LabelControl totalLabel;

    /// <summary>
    /// Kolona iznos
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn amountColumn;

    /// <summary>
    /// Panel na kome su akcije
    /// </summary>
    private DevExpress.XtraEditors.PanelControl actionsPanel;

    /// <summary>
    /// Panel sa akcijama levo
    /// </summary>
    private DevExpress.XtraEditors.PanelControl leftActionsPanel;

    /// <summary>
    /// Dugme za osvezavanje
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton refreshButton;

    /// <summary>
    /// Dugme za kartice
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton cardsButton;

    /// <summary>
    /// Dugme za dodavanje
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton addButton;

    /// <summary>
    /// Labela za drugu pretragu
    /// </summary>
    private DevExpress.XtraEditors.LabelControl secondSearchLabel;

    /// <summary>
    /// Kolona u gridu
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn fifthColumn;

    /// <summary>
    /// Dugme cistac statusa
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton clearStatusButton;

    /// <summary>
    /// Rezervno dugme cistac
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton spareClearButton;

    /// <summary>
    /// Dugme za osvezavanje
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton reloadButton;

    /// <summary>
    /// Dugme cistac operatera
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton clearOperatorButton;

    /// <summary>
    /// Dugme cistac fakturisanja
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton clearInvoicedButton;

    /// <summary>
    /// Dugme cistac izradio nalog
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton clearCreatorButton;

    /// <summary>
    /// Dugme cistac odrzavatelja
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton clearMaintainerButton;

    /// <summary>
    /// Dugme cistac pretrage
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton clearSearchButton;

    /// <summary>
    /// Dugme cistac djelatnika
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton clearEmployeeButton;

    /// <summary>
    /// Text edit za unos teksta za pretragu
    /// </summary>
    private DevExpress.XtraEditors.TextEdit searchTextEdit;

    /// <summary>
    /// Edit kontrola za drugu pretragu teksta
    /// </summary>
    private DevExpress.XtraEditors.TextEdit secondSearchTextEdit;

    /// <summary>
    /// Dugme za odabir
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton selectButton;

    /// <summary>
    /// Check box filtera
    /// </summary>
    private DevExpress.XtraEditors.CheckEdit filterCheckEdit;

    /// <summary>
    /// Dugme za izvestaj
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton reportButton;

    #endregion

}

/*
 * Shows client cards, two side lists and a detail grid, all filled through QueryExecutor from the
 * PostgresDatabase source, and turns the chosen item's detail rows into a fixed-width text ticket
 * written to a configured output. Clicking a card or list row loads the detail grid, keeps the key
 * and the query text in shared fields (currentKey, selectedKey, detailQuery), and clears that
 * row's flag with a SqlBatch update. The Send and View-note buttons then print, or open
 * ExportDialog instead when a stored setting matches. A 5-second timer updates the cards in place
 * and re-queries both lists; while hideCheckEdit is checked, those refreshes also print flagged
 * rows and write flags back. Printing runs SendToPrinter, then BuildWideTicket or
 * BuildNarrowTicket, then PrintCopies and WriteOutput, with noteSource choosing which stored query
 * the ticket prints.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

/// <summary>
/// Holds all state as private fields shared between event handlers, so the order in which clicks,
/// timer ticks and print calls run decides which key and query text a later action sees.
/// </summary>
public sealed class ItemBrowserForm3 : DevExpress.XtraEditors.XtraForm
{
    #region Field Region

    /// <summary>
    /// Table bound to cardsGrid. It is assigned once, by LoadClients or by the first successful
    /// ReloadClientsTable, and RefreshClientRows then edits its rows in place rather than rebinding
    /// the grid.
    /// </summary>
    private System.Data.DataTable clientsTable = null;
    private PostgresDatabase database;
    private QueryExecutor queryExecutor;

    /// <summary>
    /// Key of the card or upper-list row last clicked; OnClearNotesClick uses it in its WHERE
    /// clauses. OnLowerListClick does not change it.
    /// </summary>
    private string selectedKey = string.Empty;
    /// <summary>
    /// Name of the row last clicked, passed to the report by OnExportClick.
    /// </summary>
    private string selectedName = string.Empty;
    /// <summary>
    /// Query text with the key embedded as a literal. It is rebuilt on each detail load and used by
    /// the ticket builders when noteSource matches the detail constant, and by the export.
    /// </summary>
    private string detailQuery = string.Empty;
    /// <summary>
    /// Note query text with the key embedded, built by CheckPendingNote and OnViewNoteClick; the
    /// ticket builders use it whenever noteSource is not the detail constant.
    /// </summary>
    private string noteQuery = string.Empty;
    /// <summary>
    /// Most recent key loaded or scanned. Both list loops overwrite it for every row, so after a
    /// flag-processing refresh it holds the last row's key. The send and view-note actions and the
    /// ticket's name fallback read it.
    /// </summary>
    private string currentKey = string.Empty;
    /// <summary>
    /// Replaced by each ticket build and read by WriteOutput, so the builders must run before
    /// PrintCopies.
    /// </summary>
    private PrintBuffer printBuffer;

    /// <summary>
    /// Print settings copied from AppSettings at the start of every SendToPrinter call, so a change
    /// to a setting takes effect on the next ticket.
    /// </summary>
    private string printMode = string.Empty;
    /// <summary>
    /// Number of blank full-width lines added after the ticket body.
    /// </summary>
    private int feedLineCount = 0;
    /// <summary>
    /// Number of times PrintCopies writes the ticket; zero or less writes nothing.
    /// </summary>
    private int copyCount = 0;
    private string printerName = string.Empty;
    private string printSetting2 = string.Empty;
    private string printSetting3 = string.Empty;
    private string printSetting1 = string.Empty;

    /// <summary>
    /// Destination handed to FileWriter.WriteText for both the ticket text and the extra code
    /// sequence.
    /// </summary>
    private string outputTarget = string.Empty;
    /// <summary>
    /// Flag and key returned by reference from CheckPendingNote. The list loaders check pendingFlag
    /// against the marker constant and, on a match, run an update for pendingKey.
    /// </summary>
    private string pendingFlag = string.Empty;
    private string pendingKey = string.Empty;

    /// <summary>
    /// Picks the query the ticket prints: the detail constant selects detailQuery, and any other
    /// value selects noteQuery.
    /// </summary>
    private string noteSource = string.Empty;
    private DatabaseManager databaseManager = new DatabaseManager();

    /// <summary>
    /// Container that owns refreshTimer, among others, so Dispose stops the timer along with it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #endregion //FieldRegion

    #region Control Region

    private DevExpress.XtraEditors.PanelControl topPanel;
    private DevExpress.XtraGrid.GridControl cardsGrid;
    private DevExpress.XtraGrid.Views.Layout.LayoutView cardsView;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn cardIdColumn;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn cardNameColumn;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn cardStatusColumn;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn cardKeyColumn;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn cardImageColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit imageRepositoryItem;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn cardExtraColumn;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn cardDummyColumn;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn cardHiddenColumn;
    private DevExpress.XtraGrid.Views.Layout.LayoutViewField cardIdField;
    private DevExpress.XtraGrid.Views.Layout.LayoutViewField cardNameField;
    private DevExpress.XtraGrid.Views.Layout.LayoutViewField cardStatusField;
    private DevExpress.XtraGrid.Views.Layout.LayoutViewField cardKeyField;
    private DevExpress.XtraGrid.Views.Layout.LayoutViewField cardImageField;
    private DevExpress.XtraGrid.Views.Layout.LayoutViewField cardExtraField;
    private DevExpress.XtraGrid.Views.Layout.LayoutViewField cardDummyField;
    private DevExpress.XtraGrid.Views.Layout.LayoutViewField cardHiddenField;
    private DevExpress.XtraGrid.Views.Layout.LayoutViewCard cardTemplate;
    private DevExpress.XtraEditors.PanelControl bottomPanel;
    private DevExpress.XtraGrid.Columns.GridColumn lookupColumn;
    private DevExpress.XtraGrid.Columns.GridColumn nameColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn nameColumn2;
    private DevExpress.XtraEditors.PanelControl leftPanel;
    private DevExpress.XtraEditors.PanelControl rightPanel;
    private DevExpress.XtraEditors.PanelControl detailPanel;
    private DevExpress.XtraGrid.GridControl detailGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView detailView;
    private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hyperLinkRepositoryItem2;
    private DevExpress.XtraGrid.Columns.GridColumn detailIdColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit clientLookUpRepositoryItem;
    private DevExpress.XtraGrid.Columns.GridColumn detailNameColumn;
    private DevExpress.XtraGrid.Columns.GridColumn detailQuantityColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit quantityRepositoryItem;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit formatRepositoryItem;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboRepositoryItem;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit numericRepositoryItem;
    private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hyperLinkRepositoryItem;
    private DevExpress.XtraEditors.PanelControl headerPanel;
    private DevExpress.XtraGrid.Views.Grid.GridView secondaryDetailView;
    private DevExpress.XtraEditors.PanelControl centerPanel;
    /// <summary>
    /// Enabled in InitializeComponent with a 5000 ms interval; each tick runs OnRefreshTimerTick on
    /// the UI thread.
    /// </summary>
    private System.Windows.Forms.Timer refreshTimer;
    private DevExpress.XtraEditors.LabelControl nameLabel;
    private DevExpress.XtraGrid.Columns.GridColumn detailStatusColumn;
    private DevExpress.XtraEditors.SimpleButton closeButton;
    private DevExpress.XtraEditors.SimpleButton clearNotesButton;
    private DevExpress.XtraEditors.SimpleButton sendButton;
    private DevExpress.XtraEditors.SimpleButton exportButton;
    private DevExpress.XtraEditors.PanelControl upperListPanel;
    private DevExpress.XtraGrid.GridControl upperListGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView upperListView;
    private DevExpress.XtraGrid.Columns.GridColumn upperKeyColumn;
    private DevExpress.XtraGrid.Columns.GridColumn upperNameColumn;
    private DevExpress.XtraGrid.Columns.GridColumn upperTypeColumn;
    private DevExpress.XtraGrid.Columns.GridColumn upperIdColumn;
    private DevExpress.XtraEditors.PanelControl lowerListPanel;
    private DevExpress.XtraGrid.GridControl lowerListGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView lowerListView;
    private DevExpress.XtraGrid.Columns.GridColumn lowerKeyColumn;
    private DevExpress.XtraGrid.Columns.GridColumn lowerNameColumn;
    private DevExpress.XtraGrid.Columns.GridColumn lowerTypeColumn;
    private DevExpress.XtraGrid.Columns.GridColumn lowerIdColumn;
    private DevExpress.XtraGrid.Views.Grid.GridView unusedView;
    private DevExpress.XtraGrid.Columns.GridColumn detailNoteColumn;
    /// <summary>
    /// Read-only box showing the selected name. Its text is printed on the ticket and used as the
    /// match value in OnClearNotesClick's third update.
    /// </summary>
    private DevExpress.XtraEditors.TextEdit nameTextEdit;
    private DevExpress.XtraEditors.SimpleButton viewNoteButton;
    /// <summary>
    /// Controls whether the list loaders process flags and print automatically. OnFormLoad sets it
    /// unchecked, and the designer makes it invisible.
    /// </summary>
    private DevExpress.XtraEditors.CheckEdit hideCheckEdit;

    #endregion //Control Region

    #region Constructor

    /// <summary>
    /// InitializeComponent must run first because it creates the controls and starts the timer.
    /// queryExecutor is then built on the shared database so that methods which reuse it, rather
    /// than creating their own, have one ready.
    /// </summary>
    public ItemBrowserForm3()
    {
        InitializeComponent();
        database = SettingsStore.Source;
        queryExecutor = new QueryExecutor(database);
    }

    #endregion //Constructor

    #region Event Handler Region

    /// <summary>
    /// Fills the cards first, then both lists. The lists read hideCheckEdit before it is set false
    /// at the end, so during load they run with its designer state.
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e)
    {
        nameTextEdit.Text = string.Empty;
        LoadClients();

        if (!AppSettings.IsExportAllowed) this.exportButton.Enabled = false;

        LoadUpperList();
        LoadLowerList();

        // Opens the DevExpress find panel on the cards. The designer hides its close button, so
        // the panel stays open.
        cardsView.ShowFindPanel();
        // Stops users from dragging detail grid columns into a new order.
        detailView.OptionsCustomization.AllowColumnMoving = false;
        hideCheckEdit.Checked = false;
    }

    #endregion //Event Handler Region

    #region Internal Method Region

    /// <summary>
    /// Sets currentKey before the connection result is known. It then runs a parameterized query
    /// for the grid and separately stores detailQuery, the same lookup written as literal text, for
    /// later printing and export. A non-positive FillTable result counts as success and rebinds
    /// detailGrid; any other result leaves the previous rows showing.
    /// </summary>
    private void LoadDetail(string key)
    {
        if (database.GetConnection() == null)
        {
            MessageBox.Show(StringTable.bju(-3992001), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        currentKey = key;
        // A fresh executor per query means command text and parameters added earlier through this
        // form are not reused.
        queryExecutor = new QueryExecutor(database);
        queryExecutor.SetCommandText(StringTable.bju(-4122464));
        queryExecutor.AddParameter(StringTable.bju(-3989525), (object)key);
        // Doubles single quotes so the key fits inside a quoted literal: a key of O'Neil becomes
        // O''Neil.
        detailQuery = StringTable.bju(-4102247) + key.Replace("'", "''") + StringTable.bju(-4102502);
        System.Data.DataTable table = null;
        int result = this.queryExecutor.FillTable(StringTable.bju(-3995302), ref table);

        if (result <= 0)
            this.detailGrid.DataSource = table;
    }

    /// <summary>
    /// Runs the same detail query as LoadDetail and looks for the first row whose flag column
    /// equals the marker constant. On that row it points the ticket at the note query and sets flag
    /// and flagKey, which the caller writes back later. It then opens the export dialog or prints,
    /// depending on the stored setting, and returns. If the connection is missing, the query fails
    /// or no row matches, flag and flagKey keep their incoming values.
    /// </summary>
    private void CheckPendingNote(string key, ref string flag, ref string flagKey)
    {
        if (database.GetConnection() == null)
        {
            MessageBox.Show(StringTable.bju(-3992001), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        currentKey = key;
        string hasNote = string.Empty;
        queryExecutor = new QueryExecutor(database);
        queryExecutor.SetCommandText(StringTable.bju(-4122464));
        queryExecutor.AddParameter(StringTable.bju(-3989525), (object)key);
        detailQuery = StringTable.bju(-4102247) + key.Replace("'", "''") + StringTable.bju(-4102502);
        System.Data.DataTable table = null;
        int result = this.queryExecutor.FillTable(StringTable.bju(-3995302), ref table);

        if (result > 0)
            return;

        foreach (DataRow row in table.Rows)
        {
            hasNote = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4042672)]);

            if (hasNote == StringTable.bju(-4102403))
            {
                // A new DatabaseManager is opened for each matching row only to read the setting
                // that chooses between the dialog and the printer.
                DatabaseManager manager = new DatabaseManager();
                manager.OpenDatabase();
                if (manager.GetSettingValue(StringTable.bju(-4018963)) == StringTable.bju(-3972825))
                {
                    noteSource = StringTable.bju(-4102428);
                    noteQuery = StringTable.bju(-4102441) + key.Replace("'", "''") + StringTable.bju(-4102708);
                    // Flag and key are set before the modal dialog opens, so the caller gets them
                    // back once the dialog closes.
                    flag = StringTable.bju(-3991041);
                    flagKey = key;

                    ExportDialog dialog = new ExportDialog(key, StringTable.bju(-3955552), StringTable.bju(-4103135), DateTime.Now, StringTable.bju(-4103149));
                    dialog.ShowDialog();
                    return;
                }
                noteSource = StringTable.bju(-4102428);
                noteQuery = StringTable.bju(-4102441) + key.Replace("'", "''") + StringTable.bju(-4102708);

                PrintNote();

                flag = StringTable.bju(-3991041);
                flagKey = key;
                return;
            }
        }
    }

    /// <summary>
    /// Binds the cards grid and keeps the same table in clientsTable, which RefreshClientRows later
    /// edits in place. On a failed query both stay unset, which lets ReloadClientsTable try again
    /// on the next timer tick.
    /// </summary>
    private void LoadClients()
    {
        if (database.GetConnection() == null)
        {
            MessageBox.Show(StringTable.bju(-3992001), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        queryExecutor = new QueryExecutor(database);
        queryExecutor.SetCommandText(StringTable.bju(-4103166));
        System.Data.DataTable table = null;
        int result = this.queryExecutor.FillTable(StringTable.bju(-3995302), ref table);

        if (result <= 0)
        {
            this.cardsGrid.DataSource = table;
            this.clientsTable = table;
        }
    }

    /// <summary>
    /// Runs the clients query on every tick but binds the result only while clientsTable is still
    /// null, that is, until one load has succeeded. After that the fresh table is discarded, and
    /// RefreshClientRows takes over.
    /// </summary>
    private void ReloadClientsTable()
    {
        if (database.GetConnection() == null)
        {
            MessageBox.Show(StringTable.bju(-3992001), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        queryExecutor = new QueryExecutor(database);
        queryExecutor.SetCommandText(StringTable.bju(-4103166));
        System.Data.DataTable table = null;
        int result = this.queryExecutor.FillTable(StringTable.bju(-3995302), ref table);

        if (result <= 0 && clientsTable == null)
        {
            this.cardsGrid.DataSource = table;
            clientsTable = table;
        }
    }

    /// <summary>
    /// Loads the upper list and binds it to upperListGrid. While hideCheckEdit is checked it first
    /// writes back any pending flag from an earlier scan. It then walks every row: a flagged row
    /// has its flag cleared by key and is printed from detailQuery, or shown in the export dialog.
    /// CheckPendingNote then runs for each row, and a raised pendingFlag is written back straight
    /// away. Focus moves to the detail grid after binding.
    /// </summary>
    private void LoadUpperList()
    {
        if (database.GetConnection() == null)
        {
            MessageBox.Show(StringTable.bju(-3992001), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        string hasNote = string.Empty;
        queryExecutor = new QueryExecutor(database);
        queryExecutor.SetCommandText(StringTable.bju(-4103319));
        System.Data.DataTable table = null;

        int result = this.queryExecutor.FillTable(StringTable.bju(-3995302), ref table);
        if (result <= 0)
        {
            string message = string.Empty;

            if (hideCheckEdit.Checked)
            {
                if (pendingFlag == StringTable.bju(-3991041))
                {
                    // pendingFlag is cleared before the update runs, so a failed update shows the
                    // error once and is not retried on the next tick.
                    pendingFlag = string.Empty;
                    message = string.Empty;
                    // SqlBatch pattern used throughout: Start names the statement kind and table,
                    // AddColumn sets a value, AddWhere adds an equality filter, Commit finishes
                    // the statement, and Execute returns zero on success with any error text in
                    // message.
                    SqlBatch batch = new SqlBatch();
                    batch.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4103660));
                    batch.AddColumn(StringTable.bju(-4042672), (object)StringTable.bju(-3983504));
                    batch.AddWhere(StringTable.bju(-4103675), StringTable.bju(-3990232), (object)pendingKey, string.Empty);
                    batch.Commit();
                    int batchResult = batch.Execute(out message);
                    if (batchResult != 0)
                    {
                        MessageBox.Show(StringTable.bju(-3989794) + message, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                foreach (DataRow row in table.Rows)
                {
                    hasNote = string.Empty;
                    hasNote = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4103568)]);
                    // Overwrites the shared currentKey for each row, which later send and
                    // view-note actions will read.
                    currentKey = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3951424)]);

                    if (hasNote == StringTable.bju(-3983504))
                    {
                        DatabaseManager manager = new DatabaseManager();
                        manager.OpenDatabase();
                        if (manager.GetSettingValue(StringTable.bju(-4018963)) == StringTable.bju(-3972825))
                        {
                            ClearNoteFlagByKey(currentKey);
                            ExportDialog dialog = new ExportDialog(currentKey, StringTable.bju(-3955552), StringTable.bju(-4103135), DateTime.Now);
                            dialog.ShowDialog();
                        }
                        else
                        {
                            ClearNoteFlagByKey(currentKey);
                            // Switches the ticket to detailQuery, rebuilt on the next line for
                            // this row's key, before printing.
                            noteSource = StringTable.bju(-4103571);
                            detailQuery = StringTable.bju(-4102247) + currentKey.Replace("'", "''") + StringTable.bju(-4102502);
                            PrintNote();
                        }
                    }

                    CheckPendingNote(currentKey, ref pendingFlag, ref pendingKey);
                    if (pendingFlag == StringTable.bju(-3991041))
                    {
                        pendingFlag = string.Empty;
                        message = string.Empty;
                        SqlBatch batch = new SqlBatch();
                        batch.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4103660));
                        batch.AddColumn(StringTable.bju(-4042672), (object)StringTable.bju(-3983504));
                        batch.AddWhere(StringTable.bju(-4103675), StringTable.bju(-3990232), (object)pendingKey, string.Empty);
                        batch.Commit();
                        int batchResult = batch.Execute(out message);
                        if (batchResult != 0)
                        {
                            MessageBox.Show(StringTable.bju(-3989794) + message, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }

            upperListGrid.DataSource = table;
            this.detailGrid.Focus();
        }
    }

    /// <summary>
    /// Same flow as LoadUpperList, but it reads the key from a different column and clears flags
    /// with ClearNoteFlagByName. A pendingFlag raised by CheckPendingNote in this loop is not
    /// written back here. The opening block of the next LoadUpperList or LoadLowerList run handles
    /// it, while the checkbox is still checked.
    /// </summary>
    private void LoadLowerList()
    {
        if (database.GetConnection() == null)
        {
            MessageBox.Show(StringTable.bju(-3992001), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        string key, hasNote = string.Empty;
        key = string.Empty;

        queryExecutor = new QueryExecutor(database);
        queryExecutor.SetCommandText(StringTable.bju(-4103589));
        System.Data.DataTable table = null;

        int result = this.queryExecutor.FillTable(StringTable.bju(-3995302), ref table);
        if (result <= 0)
        {
            if (hideCheckEdit.Checked)
            {
                string message = string.Empty;
                if (pendingFlag == StringTable.bju(-3991041))
                {
                    SqlBatch batch = new SqlBatch();
                    batch.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4103660));
                    batch.AddColumn(StringTable.bju(-4042672), (object)StringTable.bju(-3983504));
                    batch.AddWhere(StringTable.bju(-4103675), StringTable.bju(-3990232), (object)pendingKey, string.Empty);
                    batch.Commit();
                    int batchResult = batch.Execute(out message);
                    if (batchResult != 0)
                    {
                        MessageBox.Show(StringTable.bju(-3989794) + message, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                foreach (DataRow row in table.Rows)
                {
                    hasNote = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4103568)]);
                    key = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4042675)]);
                    currentKey = key;

                    if (hasNote == StringTable.bju(-3983504))
                    {
                        DatabaseManager manager = new DatabaseManager();
                        manager.OpenDatabase();
                        if (manager.GetSettingValue(StringTable.bju(-4018963)) == StringTable.bju(-3972825))
                        {
                            ClearNoteFlagByName(key);
                            ExportDialog dialog = new ExportDialog(currentKey, StringTable.bju(-3955552), StringTable.bju(-4103135), DateTime.Now, StringTable.bju(-4103149));

                            dialog.ShowDialog();
                        }
                        else
                        {
                            ClearNoteFlagByName(key);

                            // Rebuilds detailQuery for this row, but noteSource is left as it was,
                            // so the ticket prints whichever query the last source setting chose.
                            detailQuery = StringTable.bju(-4102247) + key.Replace("'", "''") + StringTable.bju(-4102502);
                            PrintNote();
                        }
                    }

                    CheckPendingNote(currentKey, ref pendingFlag, ref pendingKey);
                }
            }

            lowerListGrid.DataSource = table;
            this.detailGrid.Focus();
        }
    }

    /// <summary>
    /// Order matters. ReloadClientsTable makes the first binding if needed and leaves a fresh
    /// executor that RefreshClientRows reuses. RefreshClientRows then updates the cards in place
    /// before both lists are re-queried.
    /// </summary>
    private void OnRefreshTimerTick(object sender, EventArgs e)
    {
        ReloadClientsTable();
        RefreshClientRows();
        LoadUpperList();
        LoadLowerList();
    }

    #region Notas

    /// <summary>
    /// Handles clearNotesButton.Click event.
    /// </summary>
    private void OnClearNotesClick(object sender, EventArgs e)
    {
        try
        {
            // Runs three updates for the current selection: one by selectedKey on the first table,
            // one by selectedKey on the key-matched table, and one by the displayed name on the
            // name-matched table. Each Execute overwrites result and message, so only the third
            // statement decides whether the error box appears.
            string message = string.Empty;
            SqlBatch batch = new SqlBatch();
            batch.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4103660));
            batch.AddColumn(StringTable.bju(-4042672), (object)StringTable.bju(-3991041));
            batch.AddWhere(StringTable.bju(-4103675), StringTable.bju(-3990232), (object)selectedKey, string.Empty);
            batch.Commit();
            int result = batch.Execute(out message);

            batch = new SqlBatch();
            batch.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4042072));
            batch.AddColumn(StringTable.bju(-4103568), (object)StringTable.bju(-3991041));
            batch.AddWhere(StringTable.bju(-3951424), StringTable.bju(-3990232), (object)selectedKey, string.Empty);
            batch.Commit();
            result = batch.Execute(out message);

            batch = new SqlBatch();
            batch.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4103884));
            batch.AddColumn(StringTable.bju(-4103568), (object)StringTable.bju(-3991041));
            batch.AddWhere(StringTable.bju(-4042675), StringTable.bju(-3990232), (object)nameTextEdit.Text, string.Empty);
            batch.Commit();
            result = batch.Execute(out message);

            if (result == 0)
            {
            }
            else
            {
                MessageBox.Show(StringTable.bju(-3989794) + message, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Clears the flag column on the table matched by key. Clicks on cards and on the upper list,
    /// and flagged rows in the upper list scan, call it. A non-zero Execute result shows the
    /// returned error text.
    /// </summary>
    private void ClearNoteFlagByKey(string key)
    {
        try
        {
            string message = string.Empty;
            SqlBatch batch = new SqlBatch();
            batch.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4042072));
            batch.AddColumn(StringTable.bju(-4103568), (object)StringTable.bju(-3991041));
            batch.AddWhere(StringTable.bju(-3951424), StringTable.bju(-3990232), (object)key, string.Empty);
            batch.Commit();
            int result = batch.Execute(out message);

            if (result == 0)
            {
            }
            else
            {
                MessageBox.Show(StringTable.bju(-3989794) + message, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Same single update as ClearNoteFlagByKey, but against the other table and matched on its
    /// name column. The lower list click and scan use it.
    /// </summary>
    private void ClearNoteFlagByName(string key)
    {
        try
        {
            string message = string.Empty;
            SqlBatch batch = new SqlBatch();
            batch.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4103884));
            batch.AddColumn(StringTable.bju(-4103568), (object)StringTable.bju(-3991041));
            batch.AddWhere(StringTable.bju(-4042675), StringTable.bju(-3990232), (object)key, string.Empty);
            batch.Commit();
            int result = batch.Execute(out message);

            if (result == 0)
            {
            }
            else
            {
                MessageBox.Show(StringTable.bju(-3989794) + message, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        catch (Exception ex)
        {
        }
    }
    #endregion Notas

    private void OnCloseClick(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Handles headerPanel.Paint event.
    /// </summary>
    private void OnHeaderPanelPaint(object sender, PaintEventArgs e)
    {
    }

    /// <summary>
    /// Points the ticket at detailQuery, so it prints whatever the last LoadDetail or list scan
    /// stored. The stored setting decides whether ExportDialog opens for currentKey instead of
    /// printing.
    /// </summary>
    private void OnSendClick(object sender, EventArgs e)
    {
        noteSource = StringTable.bju(-4103571);
        DatabaseManager
            manager = new DatabaseManager();
        manager.OpenDatabase();

        if (manager.GetSettingValue(StringTable.bju(-4018963)) == StringTable.bju(-3972825))
        {
            ExportDialog
                dialog = new ExportDialog(currentKey, StringTable.bju(-3955552), StringTable.bju(-4103135), DateTime.Now);
            dialog.ShowDialog();
        }
        else
        {
            PrintNote();
        }
    }

    /// <summary>
    /// Printing entry point used by the handlers and list scans.
    /// </summary>
    private void PrintNote()
    {
        SendToPrinter();
    }

    #region Impresion

    /// <summary>
    /// Refreshes every print setting from AppSettings, then builds and writes the ticket. A count
    /// setting that Convert.ToInt32 cannot parse throws here, before any output is written. If the
    /// output kind matches neither known value, nothing is built or written.
    /// </summary>
    public void SendToPrinter()
    {
        outputTarget = AppSettings.dkz;
        printMode = AppSettings.dla;
        feedLineCount = Convert.ToInt32(AppSettings.dlb);
        copyCount = Convert.ToInt32(AppSettings.dlc);
        printSetting1 = AppSettings.dld;
        printerName = AppSettings.dle;
        printSetting2 = AppSettings.dlf;
        printSetting3 = AppSettings.dlg;

        string outputKind = AppSettings.dlh;

        if (outputKind.Equals(StringTable.bju(-4018893)))
        {
            BuildWideTicket();
            PrintCopies();
        }
        else if (outputKind.Equals(StringTable.bju(-4018907)))
        {
            BuildNarrowTicket();
            PrintCopies();
        }
    }

    /// <summary>
    /// Builds a 40-column ticket. The header query supplies the title and subtitle, and the last
    /// row wins when there are several; empty strings are used when there are none. Then come the
    /// date lines, the name line, a rule, a column heading, one line plus a note line per detail
    /// row, a closing rule and the feed lines. A failed query returns early and leaves printBuffer
    /// as it was.
    /// </summary>
    private void BuildWideTicket()
    {
        string line;
        string query = string.Empty;
        int result;
        string headerTitle = string.Empty;
        string headerSubtitle = string.Empty;
        string code = string.Empty;
        string description = string.Empty;
        string note = string.Empty;
        double lineNumber = 1d;
        double quantity = 0d;
        System.Data.DataTable headerTable = null;
        System.Data.DataTable detailTable = null;

        queryExecutor = new QueryExecutor(database);
        queryExecutor.SetCommandText(StringTable.bju(-4103899));
        result = queryExecutor.FillTable(StringTable.bju(-3995302), ref headerTable);

        if (result > 0)
            return;

        foreach (DataRow row in headerTable.Rows)
        {
            headerTitle = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3992728)]);
            headerSubtitle = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3954360)]);
        }

        line = string.Empty;
        string dateText = string.Empty;

        int width = 40;

        printBuffer = new PrintBuffer(width);
        printBuffer.Clear();
        PrintBuffer.WrapMode titleMode = PrintBuffer.WrapMode.None;
        PrintBuffer.WrapMode normalMode = PrintBuffer.WrapMode.None;
        // Only the title uses titleMode; the subtitle and blank line always use the no-wrap mode.
        // The third mode also puts the buffer's init codes in as the very first line.
        if (printMode.Equals(StringTable.bju(-4018929)))
        {
            titleMode = PrintBuffer.WrapMode.None;
        }
        else if (printMode.Equals(StringTable.bju(-4018830)))
        {
            titleMode = PrintBuffer.WrapMode.Word;
        }
        else if (printMode.Equals(StringTable.bju(-4018836)))
        {
            titleMode = PrintBuffer.WrapMode.None;
            line = printBuffer.GetInitCodes();
            printBuffer.AddLine(line);
        }

        line = headerTitle;
        printBuffer.AddWrapped(line, PrintBuffer.Alignment.Center, titleMode);
        line = headerSubtitle;
        printBuffer.AddWrapped(line, PrintBuffer.Alignment.Center, normalMode);
        line = string.Empty;
        printBuffer.AddWrapped(line, PrintBuffer.Alignment.Center, normalMode);

        System.DateTime now = System.DateTime.Now;
        dateText = now.ToString(StringTable.bju(-4103833));
        line = printBuffer.PadRight(StringTable.bju(-4103852) + dateText, 30);
        printBuffer.AddLine(line);
        dateText = now.ToString(StringTable.bju(-4103749));
        line = printBuffer.PadRight(StringTable.bju(-4103766) + dateText, 30);
        printBuffer.AddLine(line);

        // Falls back to currentKey when nothing has been selected, and writes it into the visible
        // box as well.
        if (nameTextEdit.Text == string.Empty)
            nameTextEdit.Text = currentKey;

        line = printBuffer.PadRight(StringTable.bju(-4103769) + nameTextEdit.Text, 30);
        printBuffer.AddLine(line);
        line = StringTable.bju(-4103788);
        printBuffer.AddLine(line);

        // Heading widths 5+7+20+8 add up to the 40-column width; the detail rows below use the
        // same widths.
        line = printBuffer.PadRight(StringTable.bju(-4018098), 5) +
               printBuffer.PadRight(StringTable.bju(-3951736), 7) +
               printBuffer.PadRight(StringTable.bju(-3951737), 20) +
               printBuffer.PadRight(StringTable.bju(-3989697), 8);
        printBuffer.AddLine(line);

        // Any noteSource other than the detail constant, including the initial empty string,
        // prints noteQuery.
        if (noteSource == StringTable.bju(-4103571))
            query = detailQuery;
        else
            query = noteQuery;

        // Reuses the executor created for the header query with new command text; no parameters
        // were added to it.
        queryExecutor.SetCommandText(query);
        result = queryExecutor.FillTable(StringTable.bju(-3995302), ref detailTable);

        if (result > 0)
            return;
        if (detailTable == null)
            return;

        foreach (DataRow row in detailTable.Rows)
        {
            description = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3992728)]);
            quantity = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3992385)]);
            code = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3951424)]);
            note = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3993072)]);

            // lineNumber counts 1, 2, 3 as a double; whole doubles print without decimals, so the
            // first column shows 1, 2, 3.
            line = printBuffer.PadRight(lineNumber.ToString(), 5) +
                   printBuffer.PadRight(code, 7) +
                   printBuffer.PadRight(description, 20) +
                   printBuffer.PadRight(quantity.ToString(StringTable.bju(-4042990)), 8);
            printBuffer.AddLine(line);
            // Each row's note goes on its own line padded to the full 40 columns.
            line = printBuffer.PadRight(note, 40);
            printBuffer.AddLine(line);
            lineNumber++;
        }

        line = string.Empty;
        printBuffer.AddLine(line);
        line = StringTable.bju(-4103788);
        printBuffer.AddLine(line);

        // Adds feedLineCount lines of 40 spaces; with a count of 3 the ticket ends in three blank
        // lines, and with 0 it ends at the rule.
        for (int feed = 1; feed <= feedLineCount; feed++)
        {
            line = printBuffer.Spaces(width);
            printBuffer.AddLine(line);
        }
    }

    /// <summary>
    /// Same layout and flow as BuildWideTicket at a 32-column width. Detail rows use widths
    /// 3+7+18+4, which add up to 32, and each note line is padded to 32.
    /// </summary>
    private void BuildNarrowTicket()
    {
        string line;
        string[] columns;
        string query = string.Empty;
        int result;
        string headerTitle = string.Empty;
        string headerSubtitle = string.Empty;
        string code = string.Empty;
        string description = string.Empty;
        string note = string.Empty;
        double lineNumber = 1d;
        double quantity = 0d;
        System.Data.DataTable headerTable = null;
        System.Data.DataTable detailTable = null;

        queryExecutor = new QueryExecutor(database);
        queryExecutor.SetCommandText(StringTable.bju(-4103899));
        result = queryExecutor.FillTable(StringTable.bju(-3995302), ref headerTable);

        if (result > 0)
            return;

        foreach (DataRow row in headerTable.Rows)
        {
            headerTitle = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3992728)]);
            headerSubtitle = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3954360)]);
        }

        line = string.Empty;
        string dateText = string.Empty;

        int width = 32;

        printBuffer = new PrintBuffer(width);

        printBuffer.Clear();

        PrintBuffer.WrapMode titleMode = PrintBuffer.WrapMode.None;
        PrintBuffer.WrapMode normalMode = PrintBuffer.WrapMode.None;

        if (printMode.Equals(StringTable.bju(-4018929)))
        {
            titleMode = PrintBuffer.WrapMode.None;
        }
        else if (printMode.Equals(StringTable.bju(-4018830)))
        {
            titleMode = PrintBuffer.WrapMode.Word;
        }
        else if (printMode.Equals(StringTable.bju(-4018836)))
        {
            titleMode = PrintBuffer.WrapMode.None;
            line = printBuffer.GetInitCodes();
            printBuffer.AddLine(line);
        }

        line = headerTitle;
        printBuffer.AddWrapped(line, PrintBuffer.Alignment.Center, titleMode);
        line = headerSubtitle;
        printBuffer.AddWrapped(line, PrintBuffer.Alignment.Center, normalMode);
        line = string.Empty;
        printBuffer.AddWrapped(line, PrintBuffer.Alignment.Center, normalMode);

        System.DateTime now = System.DateTime.Now;
        dateText = now.ToString(StringTable.bju(-4103833));
        line = printBuffer.PadRight(StringTable.bju(-4103852) + dateText, 30);
        printBuffer.AddLine(line);
        dateText = now.ToString(StringTable.bju(-4103749));
        line = printBuffer.PadRight(StringTable.bju(-4103766) + dateText, 30);
        printBuffer.AddLine(line);

        if (nameTextEdit.Text == string.Empty)
            nameTextEdit.Text = currentKey;

        line = printBuffer.PadRight(StringTable.bju(-4103769) + nameTextEdit.Text, 30);
        printBuffer.AddLine(line);
        line = StringTable.bju(-4103788);
        printBuffer.AddLine(line);

        // Five heading cells joined into one line with string.Concat; the fifth cell heads the
        // note lines printed under each row.
        columns = new string[5];
        columns[0] = printBuffer.PadRight(StringTable.bju(-4018098), 3);
        columns[1] = printBuffer.PadRight(StringTable.bju(-3951736), 7);
        columns[2] = printBuffer.PadRight(StringTable.bju(-3951737), 18);
        columns[3] = printBuffer.PadRight(StringTable.bju(-4103705), 4);
        columns[4] = printBuffer.PadRight(StringTable.bju(-3993053), 20);
        line = string.Concat(columns);
        printBuffer.AddLine(line);

        if (noteSource == StringTable.bju(-4103571))
            query = detailQuery;
        else
            query = noteQuery;

        queryExecutor.SetCommandText(query);
        result = queryExecutor.FillTable(StringTable.bju(-3995302), ref detailTable);

        if (result > 0)
            return;
        if (detailTable == null)
            return;

        foreach (DataRow row in detailTable.Rows)
        {
            description = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3992728)]);
            quantity = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3992385)]);
            code = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3951424)]);
            note = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3993072)]);

            line = printBuffer.PadRight(lineNumber.ToString(), 3) +
                   printBuffer.PadRight(code, 7) +
                   printBuffer.PadRight(description, 18) +
                   printBuffer.PadRight(quantity.ToString(StringTable.bju(-4042990)), 4);
            printBuffer.AddLine(line);
            line = printBuffer.PadRight(note, 32);
            printBuffer.AddLine(line);
            lineNumber++;
        }

        line = string.Empty;
        printBuffer.AddLine(line);
        line = StringTable.bju(-4103788);
        printBuffer.AddLine(line);

        for (int feed = 1; feed <= feedLineCount; feed++)
        {
            line = printBuffer.Spaces(width);
            printBuffer.AddLine(line);
        }
    }

    /// <summary>
    /// Writes the finished buffer copyCount times; a count of 2 sends the full ticket, and the
    /// extra code when it applies, to outputTarget twice.
    /// </summary>
    private void PrintCopies()
    {
        for (int copy = 1; copy <= copyCount; copy++)
        {
            WriteOutput();
        }
    }

    /// <summary>
    /// Joins every buffered line with the separator string placed after each one, the last
    /// included: lines A and B become A, separator, B, separator. The text goes out in one
    /// FileWriter call.
    /// </summary>
    private void WriteOutput()
    {
        ArrayList lines = printBuffer.GetLines();
        string text = string.Empty;

        foreach (string lineText in lines)
        {
            text = text + lineText + StringTable.bju(-3981783);
        }

        FileWriter.WriteText(outputTarget, text);

        // Printer names ending in the configured suffix get an extra code sequence from
        // ConfigLoader, written as a separate call after the ticket text.
        if (printerName.EndsWith(StringTable.bju(-4022024)))
        {
            string cutCode = ConfigLoader.DecodeCodePointsSecondary();
            FileWriter.WriteText(outputTarget, cutCode);
        }
    }
    #endregion Impresion

    #region Multirow

    /// <summary>
    /// Handles exportButton.Click event.
    /// </summary>
    private void OnExportClick(object sender, EventArgs e)
    {
        // Only Yes continues; No and Cancel both leave without exporting.
        DialogResult
            result = System.Windows.Forms.MessageBox.Show(DataHelpers.ConstantText17, Messages.Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

        if (result == DialogResult.Yes)
        {
            // Builds the report data from detailQuery and selectedName, so the export reflects the
            // last detail load; the report file path is taken relative to the application's
            // startup folder.
            DataSet data = DataHelpers.LoadDataSetWithRow(database, queryExecutor, detailQuery, StringTable.bju(-4103660), selectedName, string.Empty);
            ReportHelper.OpenReportForm(Application.StartupPath + StringTable.bju(-4103715), data);
        }
    }

    /// <summary>
    /// Handles cardsView.Click event.
    /// </summary>
    private void OnCardsViewClick(object sender, EventArgs e)
    {
        // selectedName is cleared before the lookup, so when the selection or cell read fails it
        // stays empty and the export gets no name.
        string key = string.Empty;
        selectedName = string.Empty;

        int rowHandle = -1;

        try
        {
            // With no selected card, indexing [0] throws and the rest of the handler is skipped,
            // so the buttons stay as they were.
            rowHandle = this.cardsView.GetSelectedRows()[0];

            key = this.cardsView.GetRowCellValue(rowHandle, StringTable.bju(-3951424)).ToString();
            selectedName = this.cardsView.GetRowCellValue(rowHandle, StringTable.bju(-4042393)).ToString();

            // LoadDetail runs before selectedKey is assigned and sets currentKey itself, so all
            // three key fields end up holding the clicked key.
            LoadDetail(key);
            selectedKey = key;

            nameTextEdit.Text = selectedName;
            // Clears the clicked item's flag right away, so selecting an item counts as
            // acknowledging it.
            ClearNoteFlagByKey(selectedKey);

            // The three action buttons start disabled in the designer and are enabled only after a
            // successful selection.
            this.clearNotesButton.Enabled = true;
            this.sendButton.Enabled = true;
            this.viewNoteButton.Enabled = true;
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Handles upperListView.Click event.
    /// </summary>
    private void OnUpperListClick(object sender, EventArgs e)
    {
        // Same steps as the card click, reading the key and name columns from the upper list's
        // selected row.
        string key = string.Empty;
        selectedName = string.Empty;

        int rowHandle = -1;

        try
        {
            rowHandle = this.upperListView.GetSelectedRows()[0];

            key = this.upperListView.GetRowCellValue(rowHandle, StringTable.bju(-3951424)).ToString();
            selectedName = this.upperListView.GetRowCellValue(rowHandle, StringTable.bju(-4042393)).ToString();

            LoadDetail(key);
            selectedKey = key;

            nameTextEdit.Text = selectedName;
            ClearNoteFlagByKey(key);

            this.clearNotesButton.Enabled = true;
            this.sendButton.Enabled = true;
            this.viewNoteButton.Enabled = true;
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Handles lowerListView.Click event.
    /// </summary>
    private void OnLowerListClick(object sender, EventArgs e)
    {
        // Reads the key from the lower list's other key column and shows that key, not the name,
        // in the text box. selectedKey is left unchanged, and the flag is cleared by name.
        string key = string.Empty;
        selectedName = string.Empty;

        int rowHandle = -1;

        try
        {
            rowHandle = this.lowerListView.GetSelectedRows()[0];

            key = this.lowerListView.GetRowCellValue(rowHandle, StringTable.bju(-4042675)).ToString();
            selectedName = this.lowerListView.GetRowCellValue(rowHandle, StringTable.bju(-4042393)).ToString();

            LoadDetail(key);
            nameTextEdit.Text = key;
            ClearNoteFlagByName(key);

            this.clearNotesButton.Enabled = true;
            this.sendButton.Enabled = true;
            this.viewNoteButton.Enabled = true;
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Re-runs the clients query on the shared executor and merges each returned row into
    /// clientsTable through UpdateClientRow, so the grid keeps its bound table. It returns quietly,
    /// without a message, when there is no connection.
    /// </summary>
    private void RefreshClientRows()
    {
        if (database.GetConnection() == null)
            return;

        queryExecutor.SetCommandText(StringTable.bju(-4103166));
        System.Data.DataTable table = null;
        int result = this.queryExecutor.FillTable(StringTable.bju(-3995302), ref table);

        if (result <= 0)
        {
            foreach (DataRow dataRow in table.Rows)
            {
                UpdateClientRow(dataRow);
            }
        }
    }

    /// <summary>
    /// Finds clientsTable rows whose key text equals the source row's key text and copies eight
    /// columns over them. Comparing through ToStringOrEmpty makes a numeric 7 match the text 7.
    /// Every matching row is updated, even duplicates. A source row with no match is not added, and
    /// rows missing from the source are not removed.
    /// </summary>
    private void UpdateClientRow(DataRow source)
    {
        try
        {
            foreach (DataRow dataRow in clientsTable.Rows)
            {
                if (AppUtilities.ToStringOrEmpty(dataRow[StringTable.bju(-3951424)]) == AppUtilities.ToStringOrEmpty(source[StringTable.bju(-3951424)]))
                {
                    dataRow[StringTable.bju(-3951424)] = source[StringTable.bju(-3951424)];
                    dataRow[StringTable.bju(-4042393)] = source[StringTable.bju(-4042393)];
                    dataRow[StringTable.bju(-4042672)] = source[StringTable.bju(-4042672)];
                    dataRow[StringTable.bju(-4042581)] = source[StringTable.bju(-4042581)];
                    dataRow[StringTable.bju(-4042592)] = source[StringTable.bju(-4042592)];
                    dataRow[StringTable.bju(-4042675)] = source[StringTable.bju(-4042675)];
                    dataRow[StringTable.bju(-4104135)] = source[StringTable.bju(-4104135)];
                    dataRow[StringTable.bju(-4104137)] = source[StringTable.bju(-4104137)];
                }
            }
        }
        catch (Exception ex)
        {
        }
    }

    #endregion Multirow

    #region popup

    /// <summary>
    /// Handles detailView.PopupMenuShowing event.
    /// </summary>
    private void OnDetailViewPopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) { e.Allow = false; }

    #endregion //popup

    #region Paint

    private void OnUpperListPanelPaint(object sender, PaintEventArgs e)
    {
    }

    private void OnTopPanelPaint(object sender, PaintEventArgs e)
    {
    }

    private void OnLeftPanelPaint(object sender, PaintEventArgs e)
    {
    }

    private void OnLowerListPanelPaint(object sender, PaintEventArgs e)
    {
    }

    private void OnRightPanelPaint(object sender, PaintEventArgs e)
    {
    }

    private void OnDetailPanelPaint(object sender, PaintEventArgs e)
    {
    }

    private void OnCenterPanelPaint(object sender, PaintEventArgs e)
    {
    }

    private void OnLowerListGridClick(object sender, EventArgs e)
    {
    }

    #endregion //Paint

    /// <summary>
    /// Handles viewNoteButton.Click event.
    /// </summary>
    private void OnViewNoteClick(object sender, EventArgs e)
    {
        // Points the ticket at the note query for currentKey, so the key last loaded or scanned is
        // what gets printed or shown.
        noteSource = StringTable.bju(-4102428);
        noteQuery = StringTable.bju(-4102441) + currentKey.Replace("'", "''") + StringTable.bju(-4102708);

        DatabaseManager manager = new DatabaseManager();
        manager.OpenDatabase();
        if (manager.GetSettingValue(StringTable.bju(-4018963)) == StringTable.bju(-3972825))
        {
            ExportDialog dialog = new ExportDialog(currentKey, StringTable.bju(-3955552), StringTable.bju(-4103135), DateTime.Now, StringTable.bju(-4103149));
            dialog.ShowDialog();
        }
        else
        {
            PrintNote();
        }

        // After printing or the dialog, writes the flag value for currentKey, whatever the
        // outcome; a non-zero result only shows the error.
        string message = string.Empty;
        SqlBatch batch = new SqlBatch();
        batch.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4103660));
        batch.AddColumn(StringTable.bju(-4042672), (object)StringTable.bju(-3983504));
        batch.AddWhere(StringTable.bju(-4103675), StringTable.bju(-3990232), (object)currentKey, string.Empty);
        batch.Commit();
        int result = batch.Execute(out message);

        if (result == 0)
        {
        }
        else
        {
            MessageBox.Show(StringTable.bju(-3989794) + message, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        // Loading with an empty key runs the detail query for an empty key, which also sets
        // currentKey to empty; together with the cleared box this leaves no item selected.
        LoadDetail(string.Empty);
        nameTextEdit.EditValue = string.Empty;
    }

    #endregion //Internal Method Region

    #region Dispose

    /// <summary>
    /// Disposing components also disposes refreshTimer, which stops further ticks once the form is
    /// gone.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion //Dispose

    #region Interface Code region.

    /// <summary>
    /// Builds the layout: a 140-pixel card strip docked at the top, a 40-pixel button bar at the
    /// bottom, and a center area. On its left the upper list fills the space above a 222-pixel
    /// lower list; on its right a name header sits above the detail grid. Cards are sorted by name
    /// and show only the name and image fields, while the other columns stay in the view as hidden
    /// items. The refresh timer is started here, and the form opens maximized and centered on its
    /// parent.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemBrowserForm3));
        this.cardExtraColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
        this.cardExtraField = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
        this.clientLookUpRepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        this.topPanel = new DevExpress.XtraEditors.PanelControl();
        this.cardsGrid = new DevExpress.XtraGrid.GridControl();
        this.cardsView = new DevExpress.XtraGrid.Views.Layout.LayoutView();
        this.cardIdColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
        this.cardIdField = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
        this.cardNameColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
        this.cardNameField = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
        this.cardStatusColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
        this.cardStatusField = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
        this.cardKeyColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
        this.cardKeyField = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
        this.cardImageColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
        this.imageRepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
        this.cardImageField = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
        this.cardDummyColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
        this.cardDummyField = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
        this.cardHiddenColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
        this.cardHiddenField = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
        this.cardTemplate = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
        this.bottomPanel = new DevExpress.XtraEditors.PanelControl();
        this.hideCheckEdit = new DevExpress.XtraEditors.CheckEdit();
        this.viewNoteButton = new DevExpress.XtraEditors.SimpleButton();
        this.exportButton = new DevExpress.XtraEditors.SimpleButton();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.clearNotesButton = new DevExpress.XtraEditors.SimpleButton();
        this.sendButton = new DevExpress.XtraEditors.SimpleButton();
        this.lookupColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.nameColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.nameColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.leftPanel = new DevExpress.XtraEditors.PanelControl();
        this.upperListPanel = new DevExpress.XtraEditors.PanelControl();
        this.upperListGrid = new DevExpress.XtraGrid.GridControl();
        this.upperListView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.upperKeyColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.upperNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.upperTypeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.upperIdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.lowerListPanel = new DevExpress.XtraEditors.PanelControl();
        this.lowerListGrid = new DevExpress.XtraGrid.GridControl();
        this.lowerListView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.lowerKeyColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.lowerNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.lowerTypeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.lowerIdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.rightPanel = new DevExpress.XtraEditors.PanelControl();
        this.detailPanel = new DevExpress.XtraEditors.PanelControl();
        this.detailGrid = new DevExpress.XtraGrid.GridControl();
        this.detailView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.detailIdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.detailNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.detailQuantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.quantityRepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.detailStatusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.detailNoteColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.comboRepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        this.numericRepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.formatRepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.hyperLinkRepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
        this.hyperLinkRepositoryItem2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
        this.secondaryDetailView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.headerPanel = new DevExpress.XtraEditors.PanelControl();
        this.nameTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.nameLabel = new DevExpress.XtraEditors.LabelControl();
        this.centerPanel = new DevExpress.XtraEditors.PanelControl();
        this.refreshTimer = new System.Windows.Forms.Timer(this.components);
        this.unusedView = new DevExpress.XtraGrid.Views.Grid.GridView();
        ((System.ComponentModel.ISupportInitialize)(this.cardExtraField)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.clientLookUpRepositoryItem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.topPanel)).BeginInit();
        this.topPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cardsGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cardsView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cardIdField)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cardNameField)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cardStatusField)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cardKeyField)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageRepositoryItem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cardImageField)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cardDummyField)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cardHiddenField)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cardTemplate)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).BeginInit();
        this.bottomPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.hideCheckEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.leftPanel)).BeginInit();
        this.leftPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.upperListPanel)).BeginInit();
        this.upperListPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.upperListGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.upperListView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lowerListPanel)).BeginInit();
        this.lowerListPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.lowerListGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lowerListView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rightPanel)).BeginInit();
        this.rightPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.detailPanel)).BeginInit();
        this.detailPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.quantityRepositoryItem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboRepositoryItem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericRepositoryItem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.formatRepositoryItem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.hyperLinkRepositoryItem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.hyperLinkRepositoryItem2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.secondaryDetailView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.headerPanel)).BeginInit();
        this.headerPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.centerPanel)).BeginInit();
        this.centerPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.unusedView)).BeginInit();
        this.SuspendLayout();
        //
        // cardExtraColumn
        //
        this.cardExtraColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F);
        this.cardExtraColumn.AppearanceCell.Options.UseFont = true;
        this.cardExtraColumn.AppearanceCell.Options.UseTextOptions = true;
        this.cardExtraColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.cardExtraColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F);
        this.cardExtraColumn.AppearanceHeader.Options.UseFont = true;
        this.cardExtraColumn.FieldName = StringTable.bju(-4104137);
        this.cardExtraColumn.LayoutViewField = this.cardExtraField;
        this.cardExtraColumn.Name = StringTable.bju(-4104154);
        this.cardExtraColumn.OptionsColumn.AllowEdit = false;
        this.cardExtraColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.cardExtraColumn.OptionsFilter.AllowAutoFilter = false;
        this.cardExtraColumn.OptionsFilter.AllowFilter = false;
        this.cardExtraColumn.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.False;
        //
        // cardExtraField
        //
        this.cardExtraField.EditorPreferredWidth = 141;
        this.cardExtraField.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        this.cardExtraField.Location = new System.Drawing.Point(0, 38);
        this.cardExtraField.Name = StringTable.bju(-4104175);
        this.cardExtraField.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        this.cardExtraField.Size = new System.Drawing.Size(141, 16);
        this.cardExtraField.TextSize = new System.Drawing.Size(0, 0);
        this.cardExtraField.TextToControlDistance = 0;
        this.cardExtraField.TextVisible = false;
        //
        // clientLookUpRepositoryItem
        //
        this.clientLookUpRepositoryItem.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
        this.clientLookUpRepositoryItem.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.clientLookUpRepositoryItem.Appearance.Options.UseFont = true;
        this.clientLookUpRepositoryItem.AppearanceDropDown.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.clientLookUpRepositoryItem.AppearanceDropDown.Options.UseFont = true;
        this.clientLookUpRepositoryItem.AppearanceDropDownHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.clientLookUpRepositoryItem.AppearanceDropDownHeader.Options.UseFont = true;
        this.clientLookUpRepositoryItem.AutoHeight = false;
        this.clientLookUpRepositoryItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.clientLookUpRepositoryItem.DisplayMember = StringTable.bju(-4104080);
        this.clientLookUpRepositoryItem.DropDownRows = 20;
        this.clientLookUpRepositoryItem.LookAndFeel.SkinName = StringTable.bju(-4059229);
        this.clientLookUpRepositoryItem.Name = StringTable.bju(-4104083);
        this.clientLookUpRepositoryItem.NullText = string.Empty;
        this.clientLookUpRepositoryItem.PopupWidth = 400;
        this.clientLookUpRepositoryItem.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        this.clientLookUpRepositoryItem.ValidateOnEnterKey = true;
        //
        // topPanel
        //
        this.topPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.topPanel.Controls.Add(this.cardsGrid);
        this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.topPanel.Location = new System.Drawing.Point(0, 0);
        this.topPanel.Name = StringTable.bju(-3992987);
        this.topPanel.Size = new System.Drawing.Size(796, 140);
        this.topPanel.TabIndex = 0;
        this.topPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnTopPanelPaint);
        //
        // cardsGrid
        //
        this.cardsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cardsGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.cardsGrid.Location = new System.Drawing.Point(0, 0);
        this.cardsGrid.MainView = this.cardsView;
        this.cardsGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.cardsGrid.Name = StringTable.bju(-4042486);
        this.cardsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.imageRepositoryItem});
        this.cardsGrid.Size = new System.Drawing.Size(796, 140);
        this.cardsGrid.TabIndex = 1;
        this.cardsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.cardsView});
        //
        // cardsView
        //
        this.cardsView.AppearancePrint.Card.Options.UseImage = true;
        this.cardsView.CardHorzInterval = 16;
        this.cardsView.CardMinSize = new System.Drawing.Size(81, 86);
        this.cardsView.CardVertInterval = 1;
        this.cardsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.cardIdColumn,
            this.cardNameColumn,
            this.cardStatusColumn,
            this.cardKeyColumn,
            this.cardImageColumn,
            this.cardExtraColumn,
            this.cardDummyColumn,
            this.cardHiddenColumn});
        this.cardsView.GridControl = this.cardsGrid;
        this.cardsView.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.cardIdField,
            this.cardStatusField,
            this.cardKeyField,
            this.cardHiddenField,
            this.cardExtraField,
            this.cardDummyField});
        this.cardsView.Name = StringTable.bju(-4104099);
        this.cardsView.OptionsFind.ShowCloseButton = false;
        this.cardsView.OptionsItemText.TextToControlDistance = 0;
        this.cardsView.OptionsPrint.PrintCardCaption = false;
        this.cardsView.OptionsPrint.UsePrintStyles = true;
        this.cardsView.OptionsView.CardsAlignment = DevExpress.XtraGrid.Views.Layout.CardsAlignment.Near;
        this.cardsView.OptionsView.ShowCardBorderIfCaptionHidden = false;
        this.cardsView.OptionsView.ShowCardCaption = false;
        this.cardsView.OptionsView.ShowCardExpandButton = false;
        this.cardsView.OptionsView.ShowHeaderPanel = false;
        this.cardsView.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.Row;
        this.cardsView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.cardNameColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
        this.cardsView.TemplateCard = this.cardTemplate;
        this.cardsView.Click += new System.EventHandler(this.OnCardsViewClick);
        //
        // cardIdColumn
        //
        this.cardIdColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F);
        this.cardIdColumn.AppearanceCell.Options.UseFont = true;
        this.cardIdColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F);
        this.cardIdColumn.AppearanceHeader.Options.UseFont = true;
        this.cardIdColumn.Caption = StringTable.bju(-3951736);
        this.cardIdColumn.FieldName = StringTable.bju(-3951424);
        this.cardIdColumn.LayoutViewField = this.cardIdField;
        this.cardIdColumn.Name = StringTable.bju(-4104125);
        this.cardIdColumn.OptionsFilter.AllowFilter = false;
        //
        // cardIdField
        //
        this.cardIdField.EditorPreferredWidth = 15;
        this.cardIdField.Location = new System.Drawing.Point(0, 0);
        this.cardIdField.Name = StringTable.bju(-4104021);
        this.cardIdField.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        this.cardIdField.Size = new System.Drawing.Size(121, 70);
        this.cardIdField.TextSize = new System.Drawing.Size(38, 13);
        this.cardIdField.TextToControlDistance = 5;
        //
        // cardNameColumn
        //
        this.cardNameColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F);
        this.cardNameColumn.AppearanceCell.Options.UseFont = true;
        this.cardNameColumn.AppearanceCell.Options.UseTextOptions = true;
        this.cardNameColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.cardNameColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F);
        this.cardNameColumn.AppearanceHeader.Options.UseFont = true;
        this.cardNameColumn.FieldName = StringTable.bju(-4042393);
        this.cardNameColumn.LayoutViewField = this.cardNameField;
        this.cardNameColumn.Name = StringTable.bju(-4104061);
        this.cardNameColumn.OptionsColumn.AllowEdit = false;
        this.cardNameColumn.OptionsColumn.ReadOnly = true;
        this.cardNameColumn.OptionsField.SortFilterButtonShowMode = DevExpress.XtraGrid.Views.Layout.SortFilterButtonShowMode.Nowhere;
        //
        // cardNameField
        //
        this.cardNameField.EditorPreferredWidth = 141;
        this.cardNameField.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        this.cardNameField.Location = new System.Drawing.Point(0, 0);
        this.cardNameField.Name = StringTable.bju(-4103957);
        this.cardNameField.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        this.cardNameField.Size = new System.Drawing.Size(141, 16);
        this.cardNameField.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
        this.cardNameField.TextSize = new System.Drawing.Size(0, 0);
        this.cardNameField.TextToControlDistance = 0;
        this.cardNameField.TextVisible = false;
        //
        // cardStatusColumn
        //
        this.cardStatusColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F);
        this.cardStatusColumn.AppearanceCell.Options.UseFont = true;
        this.cardStatusColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F);
        this.cardStatusColumn.AppearanceHeader.Options.UseFont = true;
        this.cardStatusColumn.Caption = StringTable.bju(-4042672);
        this.cardStatusColumn.FieldName = StringTable.bju(-4042672);
        this.cardStatusColumn.LayoutViewField = this.cardStatusField;
        this.cardStatusColumn.Name = StringTable.bju(-4103997);
        //
        // cardStatusField
        //
        this.cardStatusField.EditorPreferredWidth = 15;
        this.cardStatusField.Location = new System.Drawing.Point(0, 0);
        this.cardStatusField.Name = StringTable.bju(-4100309);
        this.cardStatusField.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        this.cardStatusField.Size = new System.Drawing.Size(121, 70);
        this.cardStatusField.TextSize = new System.Drawing.Size(38, 13);
        this.cardStatusField.TextToControlDistance = 5;
        //
        // cardKeyColumn
        //
        this.cardKeyColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F);
        this.cardKeyColumn.AppearanceCell.Options.UseFont = true;
        this.cardKeyColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F);
        this.cardKeyColumn.AppearanceHeader.Options.UseFont = true;
        this.cardKeyColumn.Caption = StringTable.bju(-4042675);
        this.cardKeyColumn.FieldName = StringTable.bju(-4042675);
        this.cardKeyColumn.LayoutViewField = this.cardKeyField;
        this.cardKeyColumn.Name = StringTable.bju(-4100349);
        //
        // cardKeyField
        //
        this.cardKeyField.EditorPreferredWidth = 15;
        this.cardKeyField.Location = new System.Drawing.Point(0, 0);
        this.cardKeyField.Name = StringTable.bju(-4100245);
        this.cardKeyField.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        this.cardKeyField.Size = new System.Drawing.Size(121, 70);
        this.cardKeyField.TextSize = new System.Drawing.Size(38, 13);
        this.cardKeyField.TextToControlDistance = 5;
        //
        // cardImageColumn
        //
        this.cardImageColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F);
        this.cardImageColumn.AppearanceCell.Options.UseFont = true;
        this.cardImageColumn.AppearanceCell.Options.UseTextOptions = true;
        this.cardImageColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.cardImageColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F);
        this.cardImageColumn.AppearanceHeader.Options.UseFont = true;
        this.cardImageColumn.ColumnEdit = this.imageRepositoryItem;
        this.cardImageColumn.FieldName = StringTable.bju(-4104135);
        this.cardImageColumn.LayoutViewField = this.cardImageField;
        this.cardImageColumn.Name = StringTable.bju(-4100285);
        this.cardImageColumn.OptionsColumn.AllowEdit = false;
        this.cardImageColumn.OptionsField.SortFilterButtonShowMode = DevExpress.XtraGrid.Views.Layout.SortFilterButtonShowMode.Nowhere;
        //
        // imageRepositoryItem
        //
        this.imageRepositoryItem.Name = StringTable.bju(-4100181);
        this.imageRepositoryItem.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
        //
        // cardImageField
        //
        this.cardImageField.EditorPreferredWidth = 141;
        this.cardImageField.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        this.cardImageField.Location = new System.Drawing.Point(0, 16);
        this.cardImageField.Name = StringTable.bju(-4100216);
        this.cardImageField.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        this.cardImageField.Size = new System.Drawing.Size(141, 54);
        this.cardImageField.TextSize = new System.Drawing.Size(0, 0);
        this.cardImageField.TextToControlDistance = 0;
        this.cardImageField.TextVisible = false;
        //
        // cardDummyColumn
        //
        this.cardDummyColumn.FieldName = StringTable.bju(-4042592);
        this.cardDummyColumn.LayoutViewField = this.cardDummyField;
        this.cardDummyColumn.Name = StringTable.bju(-4100128);
        this.cardDummyColumn.OptionsColumn.AllowEdit = false;
        this.cardDummyColumn.OptionsColumn.ReadOnly = true;
        this.cardDummyColumn.OptionsField.SortFilterButtonShowMode = DevExpress.XtraGrid.Views.Layout.SortFilterButtonShowMode.Nowhere;
        this.cardDummyColumn.OptionsFilter.AllowFilter = false;
        //
        // cardDummyField
        //
        this.cardDummyField.EditorPreferredWidth = 141;
        this.cardDummyField.Location = new System.Drawing.Point(0, 38);
        this.cardDummyField.Name = StringTable.bju(-4100152);
        this.cardDummyField.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        this.cardDummyField.Size = new System.Drawing.Size(141, 32);
        this.cardDummyField.TextSize = new System.Drawing.Size(0, 0);
        this.cardDummyField.TextToControlDistance = 0;
        this.cardDummyField.TextVisible = false;
        //
        // cardHiddenColumn
        //
        this.cardHiddenColumn.Caption = StringTable.bju(-4100576);
        this.cardHiddenColumn.FieldName = StringTable.bju(-4042562);
        this.cardHiddenColumn.LayoutViewField = this.cardHiddenField;
        this.cardHiddenColumn.Name = StringTable.bju(-4100576);
        //
        // cardHiddenField
        //
        this.cardHiddenField.EditorPreferredWidth = 10;
        this.cardHiddenField.Location = new System.Drawing.Point(0, 0);
        this.cardHiddenField.Name = StringTable.bju(-4100600);
        this.cardHiddenField.Size = new System.Drawing.Size(121, 70);
        this.cardHiddenField.TextSize = new System.Drawing.Size(65, 20);
        this.cardHiddenField.TextToControlDistance = 0;
        //
        // cardTemplate
        //
        this.cardTemplate.CustomizationFormText = StringTable.bju(-4100512);
        this.cardTemplate.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
        this.cardTemplate.GroupBordersVisible = false;
        this.cardTemplate.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.cardNameField,
            this.cardImageField});
        this.cardTemplate.Name = StringTable.bju(-4100521);
        this.cardTemplate.OptionsItemText.TextToControlDistance = 0;
        this.cardTemplate.Text = StringTable.bju(-4100512);
        this.cardTemplate.TextLocation = DevExpress.Utils.Locations.Default;
        //
        // bottomPanel
        //
        this.bottomPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.bottomPanel.Controls.Add(this.hideCheckEdit);
        this.bottomPanel.Controls.Add(this.viewNoteButton);
        this.bottomPanel.Controls.Add(this.exportButton);
        this.bottomPanel.Controls.Add(this.closeButton);
        this.bottomPanel.Controls.Add(this.clearNotesButton);
        this.bottomPanel.Controls.Add(this.sendButton);
        this.bottomPanel.Cursor = System.Windows.Forms.Cursors.Default;
        this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.bottomPanel.Location = new System.Drawing.Point(0, 218);
        this.bottomPanel.Name = StringTable.bju(-3993328);
        this.bottomPanel.Size = new System.Drawing.Size(796, 40);
        this.bottomPanel.TabIndex = 1;
        //
        // hideCheckEdit
        //
        this.hideCheckEdit.Location = new System.Drawing.Point(286, 14);
        this.hideCheckEdit.Name = StringTable.bju(-4100423);
        this.hideCheckEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hideCheckEdit.Properties.Appearance.Options.UseFont = true;
        this.hideCheckEdit.Properties.Caption = StringTable.bju(-4100445);
        this.hideCheckEdit.Size = new System.Drawing.Size(218, 19);
        this.hideCheckEdit.TabIndex = 30;
        this.hideCheckEdit.Visible = false;
        //
        // viewNoteButton
        //
        this.viewNoteButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.viewNoteButton.Appearance.Options.UseFont = true;
        this.viewNoteButton.Enabled = false;
        this.viewNoteButton.Image = ImageResources.ym();
        this.viewNoteButton.Location = new System.Drawing.Point(126, 6);
        this.viewNoteButton.Name = StringTable.bju(-4100475);
        this.viewNoteButton.Size = new System.Drawing.Size(151, 27);
        this.viewNoteButton.TabIndex = 4;
        this.viewNoteButton.Text = StringTable.bju(-4100370);
        this.viewNoteButton.Click += new System.EventHandler(this.OnViewNoteClick);
        //
        // exportButton
        //
        this.exportButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.exportButton.Appearance.Options.UseFont = true;
        this.exportButton.Image = ImageResources.zo();
        this.exportButton.Location = new System.Drawing.Point(507, 6);
        this.exportButton.Name = StringTable.bju(-4059254);
        this.exportButton.Size = new System.Drawing.Size(108, 27);
        this.exportButton.TabIndex = 3;
        this.exportButton.Text = StringTable.bju(-4100397);
        this.exportButton.Visible = false;
        this.exportButton.Click += new System.EventHandler(this.OnExportClick);
        //
        // closeButton
        //
        this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.closeButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.closeButton.Appearance.Options.UseFont = true;
        this.closeButton.Image = ImageResources.wu();
        this.closeButton.Location = new System.Drawing.Point(676, 6);
        this.closeButton.Name = StringTable.bju(-4021619);
        this.closeButton.Size = new System.Drawing.Size(108, 27);
        this.closeButton.TabIndex = 2;
        this.closeButton.Text = StringTable.bju(-3992887);
        this.closeButton.Click += new System.EventHandler(this.OnCloseClick);
        //
        // clearNotesButton
        //
        this.clearNotesButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.clearNotesButton.Appearance.Options.UseFont = true;
        this.clearNotesButton.Enabled = false;
        this.clearNotesButton.Image = ImageResources.wp();
        this.clearNotesButton.Location = new System.Drawing.Point(625, 6);
        this.clearNotesButton.Name = StringTable.bju(-3975280);
        this.clearNotesButton.Size = new System.Drawing.Size(108, 27);
        this.clearNotesButton.TabIndex = 1;
        this.clearNotesButton.Text = StringTable.bju(-3975295);
        this.clearNotesButton.Visible = false;
        this.clearNotesButton.Click += new System.EventHandler(this.OnClearNotesClick);
        //
        // sendButton
        //
        this.sendButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.sendButton.Appearance.Options.UseFont = true;
        this.sendButton.Enabled = false;
        this.sendButton.Image = ImageResources.ym();
        this.sendButton.Location = new System.Drawing.Point(12, 6);
        this.sendButton.Name = StringTable.bju(-3951014);
        this.sendButton.Size = new System.Drawing.Size(108, 27);
        this.sendButton.TabIndex = 0;
        this.sendButton.Text = StringTable.bju(-3990705);
        this.sendButton.Click += new System.EventHandler(this.OnSendClick);
        //
        // lookupColumn
        //
        this.lookupColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F);
        this.lookupColumn.AppearanceCell.Options.UseFont = true;
        this.lookupColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold);
        this.lookupColumn.AppearanceHeader.Options.UseFont = true;
        this.lookupColumn.Caption = StringTable.bju(-3951736);
        this.lookupColumn.ColumnEdit = this.clientLookUpRepositoryItem;
        this.lookupColumn.FieldName = StringTable.bju(-3951424);
        this.lookupColumn.Name = StringTable.bju(-4031716);
        this.lookupColumn.Visible = true;
        this.lookupColumn.VisibleIndex = 0;
        this.lookupColumn.Width = 163;
        //
        // nameColumn1
        //
        this.nameColumn1.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F);
        this.nameColumn1.AppearanceCell.Options.UseFont = true;
        this.nameColumn1.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold);
        this.nameColumn1.AppearanceHeader.Options.UseFont = true;
        this.nameColumn1.Caption = StringTable.bju(-4100404);
        this.nameColumn1.FieldName = StringTable.bju(-3992728);
        this.nameColumn1.Name = StringTable.bju(-4100804);
        this.nameColumn1.OptionsColumn.AllowEdit = false;
        this.nameColumn1.OptionsColumn.ReadOnly = true;
        this.nameColumn1.OptionsColumn.TabStop = false;
        this.nameColumn1.Visible = true;
        this.nameColumn1.VisibleIndex = 0;
        this.nameColumn1.Width = 343;
        //
        // nameColumn2
        //
        this.nameColumn2.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F);
        this.nameColumn2.AppearanceCell.Options.UseFont = true;
        this.nameColumn2.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold);
        this.nameColumn2.AppearanceHeader.Options.UseFont = true;
        this.nameColumn2.Caption = StringTable.bju(-4100404);
        this.nameColumn2.FieldName = StringTable.bju(-3992728);
        this.nameColumn2.Name = StringTable.bju(-3979035);
        this.nameColumn2.OptionsColumn.AllowEdit = false;
        this.nameColumn2.OptionsColumn.ReadOnly = true;
        this.nameColumn2.OptionsColumn.TabStop = false;
        this.nameColumn2.Visible = true;
        this.nameColumn2.VisibleIndex = 0;
        this.nameColumn2.Width = 343;
        //
        // leftPanel
        //
        this.leftPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.leftPanel.Controls.Add(this.upperListPanel);
        this.leftPanel.Controls.Add(this.lowerListPanel);
        this.leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
        this.leftPanel.Location = new System.Drawing.Point(0, 0);
        this.leftPanel.Name = StringTable.bju(-4100817);
        this.leftPanel.Size = new System.Drawing.Size(290, 78);
        this.leftPanel.TabIndex = 9;
        this.leftPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnLeftPanelPaint);
        //
        // upperListPanel
        //
        this.upperListPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.upperListPanel.Controls.Add(this.upperListGrid);
        this.upperListPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.upperListPanel.Location = new System.Drawing.Point(0, 0);
        this.upperListPanel.Name = StringTable.bju(-4100845);
        this.upperListPanel.Size = new System.Drawing.Size(290, 0);
        this.upperListPanel.TabIndex = 1;
        this.upperListPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnUpperListPanelPaint);
        //
        // upperListGrid
        //
        this.upperListGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.upperListGrid.Location = new System.Drawing.Point(0, 0);
        this.upperListGrid.MainView = this.upperListView;
        this.upperListGrid.Name = StringTable.bju(-4100857);
        this.upperListGrid.Size = new System.Drawing.Size(290, 0);
        this.upperListGrid.TabIndex = 6;
        this.upperListGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.upperListView});
        //
        // upperListView
        //
        this.upperListView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.upperKeyColumn,
            this.upperNameColumn,
            this.upperTypeColumn,
            this.upperIdColumn});
        this.upperListView.GridControl = this.upperListGrid;
        this.upperListView.Name = StringTable.bju(-4100746);
        this.upperListView.OptionsBehavior.Editable = false;
        this.upperListView.OptionsBehavior.ReadOnly = true;
        this.upperListView.OptionsView.ShowDetailButtons = false;
        this.upperListView.OptionsView.ShowGroupPanel = false;
        this.upperListView.OptionsView.ShowIndicator = false;
        this.upperListView.ViewCaption = StringTable.bju(-4100762);
        this.upperListView.Click += new System.EventHandler(this.OnUpperListClick);
        //
        // upperKeyColumn
        //
        this.upperKeyColumn.Caption = StringTable.bju(-4042675);
        this.upperKeyColumn.FieldName = StringTable.bju(-4042675);
        this.upperKeyColumn.Name = StringTable.bju(-4100792);
        this.upperKeyColumn.OptionsColumn.AllowEdit = false;
        this.upperKeyColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.upperKeyColumn.OptionsFilter.AllowAutoFilter = false;
        this.upperKeyColumn.OptionsFilter.AllowFilter = false;
        //
        // upperNameColumn
        //
        this.upperNameColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.upperNameColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.upperNameColumn.Caption = StringTable.bju(-4100676);
        this.upperNameColumn.FieldName = StringTable.bju(-4042393);
        this.upperNameColumn.Name = StringTable.bju(-4100691);
        this.upperNameColumn.OptionsColumn.AllowEdit = false;
        this.upperNameColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.upperNameColumn.OptionsFilter.AllowAutoFilter = false;
        this.upperNameColumn.OptionsFilter.AllowFilter = false;
        this.upperNameColumn.Visible = true;
        this.upperNameColumn.VisibleIndex = 0;
        //
        // upperTypeColumn
        //
        this.upperTypeColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.upperTypeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.upperTypeColumn.Caption = StringTable.bju(-4100719);
        this.upperTypeColumn.FieldName = StringTable.bju(-4100734);
        this.upperTypeColumn.Name = StringTable.bju(-4100612);
        this.upperTypeColumn.OptionsColumn.AllowEdit = false;
        this.upperTypeColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.upperTypeColumn.OptionsFilter.AllowAutoFilter = false;
        this.upperTypeColumn.OptionsFilter.AllowFilter = false;
        this.upperTypeColumn.Visible = true;
        this.upperTypeColumn.VisibleIndex = 1;
        //
        // upperIdColumn
        //
        this.upperIdColumn.Caption = StringTable.bju(-3951736);
        this.upperIdColumn.FieldName = StringTable.bju(-3951424);
        this.upperIdColumn.Name = StringTable.bju(-4100636);
        this.upperIdColumn.OptionsColumn.AllowEdit = false;
        this.upperIdColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.upperIdColumn.OptionsFilter.AllowAutoFilter = false;
        this.upperIdColumn.OptionsFilter.AllowFilter = false;
        //
        // lowerListPanel
        //
        this.lowerListPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.lowerListPanel.Controls.Add(this.lowerListGrid);
        this.lowerListPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.lowerListPanel.Location = new System.Drawing.Point(0, -144);
        this.lowerListPanel.Name = StringTable.bju(-4100662);
        this.lowerListPanel.Size = new System.Drawing.Size(290, 222);
        this.lowerListPanel.TabIndex = 0;
        this.lowerListPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnLowerListPanelPaint);
        //
        // lowerListGrid
        //
        this.lowerListGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lowerListGrid.Location = new System.Drawing.Point(0, 0);
        this.lowerListGrid.MainView = this.lowerListView;
        this.lowerListGrid.Name = StringTable.bju(-4101058);
        this.lowerListGrid.Size = new System.Drawing.Size(290, 222);
        this.lowerListGrid.TabIndex = 7;
        this.lowerListGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.lowerListView});
        this.lowerListGrid.Click += new System.EventHandler(this.OnLowerListGridClick);
        //
        // lowerListView
        //
        this.lowerListView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.lowerKeyColumn,
            this.lowerNameColumn,
            this.lowerTypeColumn,
            this.lowerIdColumn});
        this.lowerListView.GridControl = this.lowerListGrid;
        this.lowerListView.Name = StringTable.bju(-4101075);
        this.lowerListView.OptionsBehavior.Editable = false;
        this.lowerListView.OptionsBehavior.ReadOnly = true;
        this.lowerListView.OptionsView.ShowDetailButtons = false;
        this.lowerListView.OptionsView.ShowGroupPanel = false;
        this.lowerListView.OptionsView.ShowIndicator = false;
        this.lowerListView.Click += new System.EventHandler(this.OnLowerListClick);
        //
        // lowerKeyColumn
        //
        this.lowerKeyColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.lowerKeyColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lowerKeyColumn.Caption = StringTable.bju(-4101103);
        this.lowerKeyColumn.FieldName = StringTable.bju(-4042675);
        this.lowerKeyColumn.Name = StringTable.bju(-4101117);
        this.lowerKeyColumn.OptionsColumn.AllowEdit = false;
        this.lowerKeyColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.lowerKeyColumn.OptionsFilter.AllowAutoFilter = false;
        this.lowerKeyColumn.OptionsFilter.AllowFilter = false;
        this.lowerKeyColumn.Visible = true;
        this.lowerKeyColumn.VisibleIndex = 0;
        //
        // lowerNameColumn
        //
        this.lowerNameColumn.Caption = StringTable.bju(-4100676);
        this.lowerNameColumn.FieldName = StringTable.bju(-4042393);
        this.lowerNameColumn.Name = StringTable.bju(-4101010);
        this.lowerNameColumn.OptionsColumn.AllowEdit = false;
        this.lowerNameColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.lowerNameColumn.OptionsFilter.AllowAutoFilter = false;
        this.lowerNameColumn.OptionsFilter.AllowFilter = false;
        //
        // lowerTypeColumn
        //
        this.lowerTypeColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.lowerTypeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lowerTypeColumn.Caption = StringTable.bju(-4100719);
        this.lowerTypeColumn.FieldName = StringTable.bju(-4100734);
        this.lowerTypeColumn.Name = StringTable.bju(-4101035);
        this.lowerTypeColumn.OptionsColumn.AllowEdit = false;
        this.lowerTypeColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.lowerTypeColumn.OptionsFilter.AllowAutoFilter = false;
        this.lowerTypeColumn.OptionsFilter.AllowFilter = false;
        this.lowerTypeColumn.Visible = true;
        this.lowerTypeColumn.VisibleIndex = 1;
        //
        // lowerIdColumn
        //
        this.lowerIdColumn.Caption = StringTable.bju(-3951736);
        this.lowerIdColumn.FieldName = StringTable.bju(-3951424);
        this.lowerIdColumn.Name = StringTable.bju(-4100940);
        this.lowerIdColumn.OptionsColumn.AllowEdit = false;
        this.lowerIdColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.lowerIdColumn.OptionsFilter.AllowAutoFilter = false;
        this.lowerIdColumn.OptionsFilter.AllowFilter = false;
        //
        // rightPanel
        //
        this.rightPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.rightPanel.Controls.Add(this.detailPanel);
        this.rightPanel.Controls.Add(this.headerPanel);
        this.rightPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.rightPanel.Location = new System.Drawing.Point(290, 0);
        this.rightPanel.Name = StringTable.bju(-4100963);
        this.rightPanel.Size = new System.Drawing.Size(506, 78);
        this.rightPanel.TabIndex = 10;
        this.rightPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnRightPanelPaint);
        //
        // detailPanel
        //
        this.detailPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.detailPanel.Controls.Add(this.detailGrid);
        this.detailPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.detailPanel.Location = new System.Drawing.Point(0, 34);
        this.detailPanel.Name = StringTable.bju(-4100991);
        this.detailPanel.Size = new System.Drawing.Size(506, 44);
        this.detailPanel.TabIndex = 1;
        this.detailPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnDetailPanelPaint);
        //
        // detailGrid
        //
        this.detailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.detailGrid.Location = new System.Drawing.Point(0, 0);
        this.detailGrid.MainView = this.detailView;
        this.detailGrid.Name = StringTable.bju(-4100875);
        this.detailGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.clientLookUpRepositoryItem,
            this.comboRepositoryItem,
            this.numericRepositoryItem,
            this.formatRepositoryItem,
            this.quantityRepositoryItem,
            this.hyperLinkRepositoryItem,
            this.hyperLinkRepositoryItem2});
        this.detailGrid.Size = new System.Drawing.Size(506, 44);
        this.detailGrid.TabIndex = 8;
        this.detailGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.detailView,
            this.secondaryDetailView});
        //
        // detailView
        //
        this.detailView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.Silver;
        this.detailView.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
        this.detailView.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.Silver;
        this.detailView.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
        this.detailView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
        this.detailView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
        this.detailView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
        this.detailView.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
        this.detailView.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(223)))), ((int)(((byte)(223)))));
        this.detailView.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
        this.detailView.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
        this.detailView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
        this.detailView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
        this.detailView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
        this.detailView.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(243)))));
        this.detailView.Appearance.Empty.Options.UseBackColor = true;
        this.detailView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(223)))), ((int)(((byte)(223)))));
        this.detailView.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
        this.detailView.Appearance.EvenRow.Font = new System.Drawing.Font(StringTable.bju(-3981799), 10F);
        this.detailView.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
        this.detailView.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
        this.detailView.Appearance.EvenRow.Options.UseBackColor = true;
        this.detailView.Appearance.EvenRow.Options.UseFont = true;
        this.detailView.Appearance.EvenRow.Options.UseForeColor = true;
        this.detailView.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
        this.detailView.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(170)))), ((int)(((byte)(225)))));
        this.detailView.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
        this.detailView.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
        this.detailView.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
        this.detailView.Appearance.FilterCloseButton.Options.UseBackColor = true;
        this.detailView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
        this.detailView.Appearance.FilterCloseButton.Options.UseForeColor = true;
        this.detailView.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(80)))), ((int)(((byte)(135)))));
        this.detailView.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
        this.detailView.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
        this.detailView.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
        this.detailView.Appearance.FilterPanel.Options.UseBackColor = true;
        this.detailView.Appearance.FilterPanel.Options.UseForeColor = true;
        this.detailView.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
        this.detailView.Appearance.FixedLine.Options.UseBackColor = true;
        this.detailView.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
        this.detailView.Appearance.FocusedCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 10F);
        this.detailView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
        this.detailView.Appearance.FocusedCell.Options.UseBackColor = true;
        this.detailView.Appearance.FocusedCell.Options.UseFont = true;
        this.detailView.Appearance.FocusedCell.Options.UseForeColor = true;
        this.detailView.Appearance.FocusedRow.BackColor = System.Drawing.Color.Navy;
        this.detailView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(178)))));
        this.detailView.Appearance.FocusedRow.Font = new System.Drawing.Font(StringTable.bju(-3981799), 10F);
        this.detailView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
        this.detailView.Appearance.FocusedRow.Options.UseBackColor = true;
        this.detailView.Appearance.FocusedRow.Options.UseFont = true;
        this.detailView.Appearance.FocusedRow.Options.UseForeColor = true;
        this.detailView.Appearance.FooterPanel.BackColor = System.Drawing.Color.Silver;
        this.detailView.Appearance.FooterPanel.BorderColor = System.Drawing.Color.Silver;
        this.detailView.Appearance.FooterPanel.Font = new System.Drawing.Font(StringTable.bju(-3981799), 10F);
        this.detailView.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
        this.detailView.Appearance.FooterPanel.Options.UseBackColor = true;
        this.detailView.Appearance.FooterPanel.Options.UseBorderColor = true;
        this.detailView.Appearance.FooterPanel.Options.UseFont = true;
        this.detailView.Appearance.FooterPanel.Options.UseForeColor = true;
        this.detailView.Appearance.GroupButton.BackColor = System.Drawing.Color.Silver;
        this.detailView.Appearance.GroupButton.BorderColor = System.Drawing.Color.Silver;
        this.detailView.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
        this.detailView.Appearance.GroupButton.Options.UseBackColor = true;
        this.detailView.Appearance.GroupButton.Options.UseBorderColor = true;
        this.detailView.Appearance.GroupButton.Options.UseForeColor = true;
        this.detailView.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(202)))), ((int)(((byte)(202)))));
        this.detailView.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(202)))), ((int)(((byte)(202)))));
        this.detailView.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
        this.detailView.Appearance.GroupFooter.Options.UseBackColor = true;
        this.detailView.Appearance.GroupFooter.Options.UseBorderColor = true;
        this.detailView.Appearance.GroupFooter.Options.UseForeColor = true;
        this.detailView.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(110)))), ((int)(((byte)(165)))));
        this.detailView.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
        this.detailView.Appearance.GroupPanel.Font = new System.Drawing.Font(StringTable.bju(-3981799), 10F, System.Drawing.FontStyle.Bold);
        this.detailView.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
        this.detailView.Appearance.GroupPanel.Options.UseBackColor = true;
        this.detailView.Appearance.GroupPanel.Options.UseFont = true;
        this.detailView.Appearance.GroupPanel.Options.UseForeColor = true;
        this.detailView.Appearance.GroupRow.BackColor = System.Drawing.Color.Gray;
        this.detailView.Appearance.GroupRow.Font = new System.Drawing.Font(StringTable.bju(-3981799), 10F);
        this.detailView.Appearance.GroupRow.ForeColor = System.Drawing.Color.Silver;
        this.detailView.Appearance.GroupRow.Options.UseBackColor = true;
        this.detailView.Appearance.GroupRow.Options.UseFont = true;
        this.detailView.Appearance.GroupRow.Options.UseForeColor = true;
        this.detailView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.Silver;
        this.detailView.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.Silver;
        this.detailView.Appearance.HeaderPanel.Font = new System.Drawing.Font(StringTable.bju(-3981799), 10F, System.Drawing.FontStyle.Bold);
        this.detailView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
        this.detailView.Appearance.HeaderPanel.Options.UseBackColor = true;
        this.detailView.Appearance.HeaderPanel.Options.UseBorderColor = true;
        this.detailView.Appearance.HeaderPanel.Options.UseFont = true;
        this.detailView.Appearance.HeaderPanel.Options.UseForeColor = true;
        this.detailView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gray;
        this.detailView.Appearance.HideSelectionRow.Font = new System.Drawing.Font(StringTable.bju(-3981799), 10F);
        this.detailView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
        this.detailView.Appearance.HideSelectionRow.Options.UseBackColor = true;
        this.detailView.Appearance.HideSelectionRow.Options.UseFont = true;
        this.detailView.Appearance.HideSelectionRow.Options.UseForeColor = true;
        this.detailView.Appearance.HorzLine.BackColor = System.Drawing.Color.Silver;
        this.detailView.Appearance.HorzLine.Options.UseBackColor = true;
        this.detailView.Appearance.OddRow.BackColor = System.Drawing.Color.White;
        this.detailView.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
        this.detailView.Appearance.OddRow.Font = new System.Drawing.Font(StringTable.bju(-3981799), 10F);
        this.detailView.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
        this.detailView.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
        this.detailView.Appearance.OddRow.Options.UseBackColor = true;
        this.detailView.Appearance.OddRow.Options.UseFont = true;
        this.detailView.Appearance.OddRow.Options.UseForeColor = true;
        this.detailView.Appearance.Preview.BackColor = System.Drawing.Color.White;
        this.detailView.Appearance.Preview.Font = new System.Drawing.Font(StringTable.bju(-3981799), 10F);
        this.detailView.Appearance.Preview.ForeColor = System.Drawing.Color.Navy;
        this.detailView.Appearance.Preview.Options.UseBackColor = true;
        this.detailView.Appearance.Preview.Options.UseFont = true;
        this.detailView.Appearance.Preview.Options.UseForeColor = true;
        this.detailView.Appearance.Row.BackColor = System.Drawing.Color.White;
        this.detailView.Appearance.Row.Font = new System.Drawing.Font(StringTable.bju(-3981799), 10F);
        this.detailView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
        this.detailView.Appearance.Row.Options.UseBackColor = true;
        this.detailView.Appearance.Row.Options.UseFont = true;
        this.detailView.Appearance.Row.Options.UseForeColor = true;
        this.detailView.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
        this.detailView.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(243)))));
        this.detailView.Appearance.RowSeparator.Options.UseBackColor = true;
        this.detailView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(10)))), ((int)(((byte)(138)))));
        this.detailView.Appearance.SelectedRow.Font = new System.Drawing.Font(StringTable.bju(-3981799), 10F);
        this.detailView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
        this.detailView.Appearance.SelectedRow.Options.UseBackColor = true;
        this.detailView.Appearance.SelectedRow.Options.UseFont = true;
        this.detailView.Appearance.SelectedRow.Options.UseForeColor = true;
        this.detailView.Appearance.TopNewRow.Font = new System.Drawing.Font(StringTable.bju(-3981799), 10F);
        this.detailView.Appearance.TopNewRow.Options.UseFont = true;
        this.detailView.Appearance.VertLine.BackColor = System.Drawing.Color.Silver;
        this.detailView.Appearance.VertLine.Options.UseBackColor = true;
        this.detailView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.detailIdColumn,
            this.detailNameColumn,
            this.detailQuantityColumn,
            this.detailStatusColumn,
            this.detailNoteColumn});
        this.detailView.GridControl = this.detailGrid;
        this.detailView.Name = StringTable.bju(-4100895);
        this.detailView.OptionsBehavior.Editable = false;
        this.detailView.OptionsBehavior.ReadOnly = true;
        this.detailView.OptionsView.ShowGroupedColumns = true;
        this.detailView.OptionsView.ShowGroupPanel = false;
        this.detailView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.OnDetailViewPopupMenuShowing);
        //
        // detailIdColumn
        //
        this.detailIdColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F);
        this.detailIdColumn.AppearanceCell.Options.UseFont = true;
        this.detailIdColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold);
        this.detailIdColumn.AppearanceHeader.Options.UseFont = true;
        this.detailIdColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.detailIdColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.detailIdColumn.Caption = StringTable.bju(-3951736);
        this.detailIdColumn.FieldName = StringTable.bju(-4100906);
        this.detailIdColumn.Name = StringTable.bju(-4100925);
        this.detailIdColumn.OptionsColumn.AllowEdit = false;
        this.detailIdColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.detailIdColumn.OptionsFilter.AllowAutoFilter = false;
        this.detailIdColumn.OptionsFilter.AllowFilter = false;
        this.detailIdColumn.Visible = true;
        this.detailIdColumn.VisibleIndex = 0;
        this.detailIdColumn.Width = 96;
        //
        // detailNameColumn
        //
        this.detailNameColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F);
        this.detailNameColumn.AppearanceCell.Options.UseFont = true;
        this.detailNameColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold);
        this.detailNameColumn.AppearanceHeader.Options.UseFont = true;
        this.detailNameColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.detailNameColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.detailNameColumn.Caption = StringTable.bju(-4000083);
        this.detailNameColumn.FieldName = StringTable.bju(-3992728);
        this.detailNameColumn.Name = StringTable.bju(-4101322);
        this.detailNameColumn.OptionsColumn.AllowEdit = false;
        this.detailNameColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.detailNameColumn.OptionsColumn.ReadOnly = true;
        this.detailNameColumn.OptionsColumn.TabStop = false;
        this.detailNameColumn.OptionsFilter.AllowAutoFilter = false;
        this.detailNameColumn.OptionsFilter.AllowFilter = false;
        this.detailNameColumn.Visible = true;
        this.detailNameColumn.VisibleIndex = 1;
        this.detailNameColumn.Width = 140;
        //
        // detailQuantityColumn
        //
        this.detailQuantityColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F);
        this.detailQuantityColumn.AppearanceCell.Options.UseFont = true;
        this.detailQuantityColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold);
        this.detailQuantityColumn.AppearanceHeader.Options.UseFont = true;
        this.detailQuantityColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.detailQuantityColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.detailQuantityColumn.Caption = StringTable.bju(-3989697);
        this.detailQuantityColumn.ColumnEdit = this.quantityRepositoryItem;
        this.detailQuantityColumn.FieldName = StringTable.bju(-3992385);
        this.detailQuantityColumn.Name = StringTable.bju(-4101339);
        this.detailQuantityColumn.OptionsColumn.AllowEdit = false;
        this.detailQuantityColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.detailQuantityColumn.OptionsColumn.ReadOnly = true;
        this.detailQuantityColumn.OptionsFilter.AllowAutoFilter = false;
        this.detailQuantityColumn.OptionsFilter.AllowFilter = false;
        this.detailQuantityColumn.Visible = true;
        this.detailQuantityColumn.VisibleIndex = 2;
        this.detailQuantityColumn.Width = 51;
        //
        // quantityRepositoryItem
        //
        this.quantityRepositoryItem.AutoHeight = false;
        this.quantityRepositoryItem.Name = StringTable.bju(-4101367);
        //
        // detailStatusColumn
        //
        this.detailStatusColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.detailStatusColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.detailStatusColumn.Caption = StringTable.bju(-4100719);
        this.detailStatusColumn.FieldName = StringTable.bju(-4042672);
        this.detailStatusColumn.Name = StringTable.bju(-4101255);
        this.detailStatusColumn.OptionsColumn.AllowEdit = false;
        this.detailStatusColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.detailStatusColumn.OptionsFilter.AllowAutoFilter = false;
        this.detailStatusColumn.OptionsFilter.AllowFilter = false;
        this.detailStatusColumn.Visible = true;
        this.detailStatusColumn.VisibleIndex = 3;
        this.detailStatusColumn.Width = 105;
        //
        // detailNoteColumn
        //
        this.detailNoteColumn.Caption = StringTable.bju(-3993053);
        this.detailNoteColumn.FieldName = StringTable.bju(-3993072);
        this.detailNoteColumn.Name = StringTable.bju(-4101267);
        this.detailNoteColumn.Visible = true;
        this.detailNoteColumn.VisibleIndex = 4;
        this.detailNoteColumn.Width = 158;
        //
        // comboRepositoryItem
        //
        this.comboRepositoryItem.AutoHeight = false;
        this.comboRepositoryItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.comboRepositoryItem.Items.AddRange(new object[] {
            StringTable.bju(-4101294),
            StringTable.bju(-4101303),
            StringTable.bju(-4101308)});
        this.comboRepositoryItem.Name = StringTable.bju(-4101198);
        //
        // numericRepositoryItem
        //
        this.numericRepositoryItem.AutoHeight = false;
        this.numericRepositoryItem.DisplayFormat.FormatString = StringTable.bju(-4042990);
        this.numericRepositoryItem.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.numericRepositoryItem.EditFormat.FormatString = StringTable.bju(-4042990);
        this.numericRepositoryItem.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.numericRepositoryItem.Mask.EditMask = StringTable.bju(-4042990);
        this.numericRepositoryItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.numericRepositoryItem.Name = StringTable.bju(-4101214);
        //
        // formatRepositoryItem
        //
        this.formatRepositoryItem.AutoHeight = false;
        this.formatRepositoryItem.DisplayFormat.FormatString = StringTable.bju(-3990459);
        this.formatRepositoryItem.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.formatRepositoryItem.EditFormat.FormatString = StringTable.bju(-3990459);
        this.formatRepositoryItem.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.formatRepositoryItem.Name = StringTable.bju(-4101228);
        //
        // hyperLinkRepositoryItem
        //
        this.hyperLinkRepositoryItem.AutoHeight = false;
        this.hyperLinkRepositoryItem.Image = ImageResources.wm();
        this.hyperLinkRepositoryItem.Name = StringTable.bju(-4101125);
        //
        // hyperLinkRepositoryItem2
        //
        this.hyperLinkRepositoryItem2.AutoHeight = false;
        this.hyperLinkRepositoryItem2.Name = StringTable.bju(-4101131);
        //
        // secondaryDetailView
        //
        this.secondaryDetailView.GridControl = this.detailGrid;
        this.secondaryDetailView.Name = StringTable.bju(-4101145);
        //
        // headerPanel
        //
        this.headerPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.headerPanel.Controls.Add(this.nameTextEdit);
        this.headerPanel.Controls.Add(this.nameLabel);
        this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.headerPanel.Location = new System.Drawing.Point(0, 0);
        this.headerPanel.Name = StringTable.bju(-4101161);
        this.headerPanel.Size = new System.Drawing.Size(506, 34);
        this.headerPanel.TabIndex = 0;
        this.headerPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnHeaderPanelPaint);
        //
        // nameTextEdit
        //
        this.nameTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.nameTextEdit.Location = new System.Drawing.Point(249, 6);
        this.nameTextEdit.Name = StringTable.bju(-4101573);
        this.nameTextEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-4039658), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.nameTextEdit.Properties.Appearance.Options.UseFont = true;
        this.nameTextEdit.Properties.ReadOnly = true;
        this.nameTextEdit.Size = new System.Drawing.Size(254, 25);
        this.nameTextEdit.TabIndex = 2;
        //
        // nameLabel
        //
        this.nameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.nameLabel.Appearance.Font = new System.Drawing.Font(StringTable.bju(-4039658), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.nameLabel.Location = new System.Drawing.Point(166, 9);
        this.nameLabel.Name = StringTable.bju(-4101589);
        this.nameLabel.Size = new System.Drawing.Size(77, 19);
        this.nameLabel.TabIndex = 0;
        this.nameLabel.Text = StringTable.bju(-4101595);
        //
        // centerPanel
        //
        this.centerPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.centerPanel.Controls.Add(this.rightPanel);
        this.centerPanel.Controls.Add(this.leftPanel);
        this.centerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.centerPanel.Location = new System.Drawing.Point(0, 140);
        this.centerPanel.Name = StringTable.bju(-4031633);
        this.centerPanel.Size = new System.Drawing.Size(796, 78);
        this.centerPanel.TabIndex = 2;
        this.centerPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnCenterPanelPaint);
        //
        // refreshTimer
        //
        this.refreshTimer.Enabled = true;
        this.refreshTimer.Interval = 5000;
        this.refreshTimer.Tick += new System.EventHandler(this.OnRefreshTimerTick);
        //
        // unusedView
        //
        this.unusedView.Name = StringTable.bju(-4039958);
        //
        // ItemBrowserForm3
        //
        this.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(796, 258);
        this.Controls.Add(this.centerPanel);
        this.Controls.Add(this.bottomPanel);
        this.Controls.Add(this.topPanel);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.bju(-3982061))));
        this.Name = StringTable.bju(-4101611);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.bju(-4035102);
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Load += new System.EventHandler(this.OnFormLoad);
        ((System.ComponentModel.ISupportInitialize)(this.cardExtraField)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.clientLookUpRepositoryItem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.topPanel)).EndInit();
        this.topPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cardsGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cardsView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cardIdField)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cardNameField)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cardStatusField)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cardKeyField)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageRepositoryItem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cardImageField)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cardDummyField)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cardHiddenField)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cardTemplate)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).EndInit();
        this.bottomPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.hideCheckEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.leftPanel)).EndInit();
        this.leftPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.upperListPanel)).EndInit();
        this.upperListPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.upperListGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.upperListView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lowerListPanel)).EndInit();
        this.lowerListPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.lowerListGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lowerListView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rightPanel)).EndInit();
        this.rightPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.detailPanel)).EndInit();
        this.detailPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.quantityRepositoryItem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboRepositoryItem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericRepositoryItem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.formatRepositoryItem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.hyperLinkRepositoryItem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.hyperLinkRepositoryItem2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.secondaryDetailView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.headerPanel)).EndInit();
        this.headerPanel.ResumeLayout(false);
        this.headerPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.centerPanel)).EndInit();
        this.centerPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.unusedView)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion
}

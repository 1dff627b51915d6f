/*
 * Shows records in two DevExpress grids: a card layout bound to cardTable and a plain grid bound
 * to gridTable. On load it builds both tables, reads two totals, fills the cards from a query
 * chosen by ViewMode and AppSettings.DefaultRecord, and reads a flag for the current user's group.
 * The paging buttons move the card grid's embedded navigator, shift two counters, and re-query to
 * overwrite matching card rows in place. Most queries go through the shared Query executor, and a
 * FillTable result above zero is treated as failure. Get/Set pairs let callers read and write
 * several plain fields.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;

public sealed partial class CardBrowserForm : XtraForm
{
    #region INITIALIZATION
    /// <summary>
    /// Set from SettingsStore.Current in both constructors; LoadCardRows and ApplyRowsToCards check
    /// its connection before querying.
    /// </summary>
    private PostgresDatabase Database;
    /// <summary>
    /// Shared executor; each method sets its own command text before filling, and
    /// RefreshUnresolvedFlag replaces it with a new executor over Database, so later callers use
    /// that instance.
    /// </summary>
    private QueryExecutor Query;
    private AppUtilities.FormMode gridHelper;
    private PrintBuffer Report;

    private GridControl pageGrid;
    private LayoutView cardView;
    private LayoutViewColumn cardIdColumn;
    private LayoutViewColumn cardNameColumn;
    private LayoutViewColumn cardDateColumn;
    private LayoutViewColumn cardAmountColumn;
    private LayoutViewColumn cardStatusColumn;
    private LayoutViewColumn cardNoteColumn;
    private LayoutViewColumn cardLinkColumn;
    private SimpleButton saveButton;
    private SimpleButton cancelButton;
    private GridColumn selectColumn;
    private PanelControl filterPanel;
    private SimpleButton firstPageButton;
    private SimpleButton lastPageButton;
    private DropDownButton MenuButton;
    private BarManager menuManager;
    private BarDockControl barDockTop;
    private BarDockControl barDockBottom;
    private BarDockControl barDockLeft;
    private BarDockControl barDockRight;
    private RepositoryItemPictureEdit pictureRepository;
    private TextEdit amountEdit;
    private System.Windows.Forms.Timer refreshTimer;
    private LayoutViewColumn cardImageColumn;
    private SimpleButton newButton;
    private SimpleButton deleteButton;
    private PictureBox logoPicture;
    private PictureBox previewPicture;
    private SimpleButton ActionButton;
    private SimpleButton nextPageButton;
    private SimpleButton cancelButton2;
    private SimpleButton editButton;
    private TextEdit codeEdit;
    private SimpleButton applyButton;
    private TextEdit NameEdit;
    private LabelControl hintLabel;
    private SimpleButton printButton;
    private SimpleButton reportButton;
    private LayoutViewColumn statusColumn;
    private DropDownButton menuButton;
    private SimpleButton clearButton;
    private RepositoryItemHyperLinkEdit linkRepository;
    private GridControl dataGrid;
    private GridView gridView;
    private GridColumn nameColumn;
    private GridColumn codeColumn;
    private RepositoryItemLookUpEdit lookupRepository;
    private GridColumn dateColumn;
    private GridColumn checkColumn;
    private GridColumn amountColumn;
    private GridColumn quantityColumn;
    private GridColumn unitColumn;
    private RepositoryItemTextEdit textRepository;
    private GridColumn noteColumn;
    private GridColumn createdColumn;
    private GridColumn modifiedColumn;
    private GridColumn rateColumn;
    private GridColumn currencyColumn;
    private GridColumn remarkColumn;
    private RepositoryItemComboBox statusRepository;
    private RepositoryItemTextEdit descriptionRepository;
    private RepositoryItemTextEdit plainTextRepository;
    private RepositoryItemHyperLinkEdit urlRepository;
    private RepositoryItemComboBox categoryRepository;
    private SimpleButton exportButton;
    private SimpleButton importButton;
    private SimpleButton printPreviewButton;
    private LayoutViewField titleField;
    private LayoutViewField subtitleField;
    private LayoutViewField imageField;
    private LayoutViewField priceField;
    private LayoutViewField dateField;
    private LayoutViewField statusField;
    private LayoutViewField noteField;
    private LayoutViewField cardImageField;
    private LayoutViewField rankField;
    private LayoutViewCard detailCard;
    private DevExpress.XtraLayout.SimpleSeparator topSeparator;
    private DevExpress.XtraLayout.SimpleSeparator bottomSeparator;
    private SimpleButton reloadButton;
    private CheckButton LaunchCheck;
    private SimpleButton closeButton;
    private SimpleButton auxiliaryButton;

    /// <summary>
    /// Created by BuildGridTable and bound to dataGrid; ReapplyGridValues reads it back through
    /// dataGrid.DataSource.
    /// </summary>
    System.Data.DataTable gridTable = null;
    /// <summary>
    /// Bound to pageGrid; LoadCardRows clears and refills it, and UpdateCardRow edits its rows in
    /// place, so it must exist before either runs.
    /// </summary>
    System.Data.DataTable cardTable = null;

    /// <summary>
    /// Its starting value is the same string UpdateCardRow tests in its first branch, so cards
    /// match on the first key column unless ViewMode is changed to the other mode value.
    /// </summary>
    string ViewMode = StringTable.bju(-4066431), OperationKind = string.Empty;

    int RepeatCount = 0, pageSize = 0;
    string OutputName = string.Empty, footerTitle = string.Empty, footerNote = string.Empty, Category = string.Empty, Footer = string.Empty, LogPath = string.Empty;

    DatabaseManager records = new DatabaseManager();

    string pendingFlag = StringTable.bju(-3991041);
    string Status = StringTable.bju(-3983504);
    string FilterLabel = string.Empty, firstCode = string.Empty, ItemCode = string.Empty, ItemName = string.Empty, imageKey = string.Empty;
    string nextOrderNumber = string.Empty, LastCode = string.Empty;
    /// <summary>
    /// Holds the flag from the last row RefreshUnresolvedFlag reads; it stays false if the lookup
    /// fails or returns no rows.
    /// </summary>
    bool hasPendingChanges = false;
    string statusText = string.Empty;

    /// <summary>
    /// loadedTotal starts from LoadTotalAmount and the paging handlers then treat it as a remaining
    /// count, moving it by 5 per page.
    /// </summary>
    double loadedTotal = 0, filteredTotal = 0;
    string Group = StringTable.bju(-3995438);
    /// <summary>
    /// pageOffset starts at 0 and moves by 5 per page, always opposite to loadedTotal.
    /// </summary>
    double pageOffset = 0, adjustment = 0, maxPages = 9;
    /// <summary>
    /// While empty, LoadFilteredTotal picks its first query text; the value is passed as a
    /// parameter in both cases.
    /// </summary>
    string adjustmentCode = string.Empty;
    string filterCode = string.Empty;
    /// <summary>
    /// Both constructors give it a fresh DatabaseManager.
    /// </summary>
    DatabaseManager pendingRecords = null;
    double rowTotal = 1;

    /// <summary>
    /// accessLevel is set by the constructor used; newName and newCode back the selected key and
    /// code accessors.
    /// </summary>
    string accessLevel = string.Empty, newName = string.Empty, newCode = string.Empty;
    /// <summary>
    /// Backing fields for GetTotalAmount/SetTotalAmount (newQuantity) and
    /// GetTotalDiscount/SetTotalDiscount (newCost).
    /// </summary>
    double newQuantity = 0, newCost = 0;

    string filterKey = string.Empty;
    double filterAmount = 0;

    string filterLabel = string.Empty;

    System.ComponentModel.IContainer Components = null;

    /// <summary>
    /// InitializeControls must run first, because the buttons touched below are null until it
    /// creates them. This form shows the new button, hides edit and clear, and disables apply.
    /// </summary>
    public CardBrowserForm()
    {
        InitializeControls();
        Database = SettingsStore.Current;
        Query = new QueryExecutor(Database);
        accessLevel = StringTable.bju(-4118751);
        editButton.Visible = false;
        newButton.Visible = true;
        pendingRecords = new DatabaseManager();
        applyButton.Enabled = false;
        clearButton.Visible = false;
    }

    /// <summary>
    /// Differs from the parameterless constructor in the accessLevel value and in showing edit
    /// while hiding new; applyButton and clearButton keep the state InitializeControls gave them.
    /// </summary>
    public CardBrowserForm(string str)
    {
        InitializeControls();
        Database = SettingsStore.Current;
        Query = new QueryExecutor(Database);
        accessLevel = StringTable.bju(-4073462);
        editButton.Visible = true;
        newButton.Visible = false;
        pendingRecords = new DatabaseManager();
    }

    /// <summary>
    /// Reads newName, the field SetSelectedKey writes.
    /// </summary>
    public string GetSelectedKey()
    {
        string value = newName;
        return value;
    }

    public void SetSelectedKey(string value)
    {
        newName = value;
    }

    /// <summary>
    /// Reads newCode, the field SetSelectedCode writes.
    /// </summary>
    public string GetSelectedCode()
    {
        string value = newCode;
        return value;
    }

    public void SetSelectedCode(string value)
    {
        newCode = value;
    }

    /// <summary>
    /// Reads newQuantity, the field SetTotalAmount writes.
    /// </summary>
    public double GetTotalAmount()
    {
        double value = newQuantity;
        return value;
    }

    public void SetTotalAmount(double value)
    {
        newQuantity = value;
    }

    /// <summary>
    /// Reads newCost, the field SetTotalDiscount writes.
    /// </summary>
    public double GetTotalDiscount()
    {
        double value = newCost;
        return value;
    }

    public void SetTotalDiscount(double value)
    {
        newCost = value;
    }

    public string GetFilterKey()
    {
        string value = filterKey;
        return value;
    }

    public void SetFilterKey(string value)
    {
        filterKey = value;
    }

    public double GetFilterAmount()
    {
        double value = filterAmount;
        return value;
    }

    public void SetFilterAmount(double value)
    {
        filterAmount = value;
    }

    public string GetFilterLabel()
    {
        string value = filterLabel;
        return value;
    }

    public void SetFilterLabel(string value)
    {
        filterLabel = value;
    }

    #endregion //INITIALIZATION

    /// <summary>
    /// Sends a control character and then the two configured display lines through SerialSender;
    /// OnFormLoad calls it last, once the tables and totals are loaded.
    /// </summary>
    private void ResetStatusLog()
    {
        SerialSender.SendControlCharacter();
        SerialSender.SendPadded(AppSettings.DisplayLineOne, AppSettings.DisplayLineTwo);
    }

    private void LogPageSizeEdit()
    {
        double amount = System.Convert.ToDouble(amountEdit.EditValue);
        SerialSender.SendAsync(StringTable.bju(-4089186), amount.ToString(StringTable.bju(-3987350)));
    }

    /// <summary>
    /// Looks up the current user's group, then that group's permission rows, and returns 1 if any
    /// row denies the given code, otherwise -1. A failed or empty lookup also returns -1, so -1
    /// means no denial was found. The query argument is replaced by a new executor on
    /// SettingsStore.Current, so the caller's executor is neither used nor changed.
    /// </summary>
    private static int ValidateRecordCode(string code, QueryExecutor query)
    {
        int result = -1;
        string settingsKey = AppSettings.CurrentUser;
        string sql = string.Empty;
        System.Data.DataTable dt = null;

        query = new QueryExecutor(SettingsStore.Current);
        // The user name is escaped with EscapeSqlText before it is joined into the SQL text.
        sql = StringTable.bju(-3995361) + EscapeSqlText(settingsKey) + StringTable.bju(-3995284);
        query.SetCommandText(sql);
        int res = query.FillTable(StringTable.bju(-3995302), ref dt);
        // A positive FillTable result, a null table or no rows ends the check with -1 before any
        // group id is read.
        if (res > 0 || dt == null || dt.Rows.Count == 0)
        {
            return result;
        }

        // Only the first matching user row supplies the group id.
        System.Data.DataRow firstRow = dt.Rows[0];
        string groupId = AppUtilities.ToStringOrEmpty(firstRow[StringTable.bju(-3995312)]);
        sql = StringTable.bju(-3995314) + groupId + StringTable.bju(-4085159);
        query.SetCommandText(sql);
        res = query.FillTable(StringTable.bju(-3995302), ref dt);
        if (res > 0 || dt == null)
        {
            return result;
        }

        // Every permission row is checked, so several denying rows can show several message boxes
        // for one call. Example: if code equals the second fixed value and a row's second flag is
        // false, that row shows the second warning and the result becomes 1.
        foreach (System.Data.DataRow row in dt.Rows)
        {
            bool allowFirst = AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995438)]);
            bool allowSecond = AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995447)]);
            bool allowThird = AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995452)]);
            AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3991760)]);

            if (!allowFirst && code == StringTable.bju(-3989673))
            {
                System.Windows.Forms.MessageBox.Show(StringTable.bju(-4073466), Messages.ProductTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                result = 1;
            }

            if (!allowSecond && code == StringTable.bju(-3989694))
            {
                System.Windows.Forms.MessageBox.Show(StringTable.bju(-4073389), Messages.ProductTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                result = 1;
            }

            if (!allowThird && code == StringTable.bju(-3990614))
            {
                System.Windows.Forms.MessageBox.Show(StringTable.bju(-4073300), Messages.ProductTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                result = 1;
            }
        }

        return result;
    }

    /// <summary>
    /// Runs the same two-step user-then-group lookup as ValidateRecordCode, with a different query
    /// tail, and stores one flag in hasPendingChanges.
    /// </summary>
    private void RefreshUnresolvedFlag()
    {
        string settingsKey = AppSettings.CurrentUser;
        string sql = string.Empty;
        System.Data.DataTable dt = null;

        Query = new QueryExecutor(Database);
        sql = StringTable.bju(-3995361) + EscapeSqlText(settingsKey) + StringTable.bju(-3995284);
        Query.SetCommandText(sql);
        int res = Query.FillTable(StringTable.bju(-3995302), ref dt);
        if (res > 0 || dt == null || dt.Rows.Count == 0)
        {
            return;
        }

        System.Data.DataRow firstRow = dt.Rows[0];
        string groupId = AppUtilities.ToStringOrEmpty(firstRow[StringTable.bju(-3995312)]);
        sql = StringTable.bju(-3995314) + groupId + StringTable.bju(-4089540);
        Query.SetCommandText(sql);
        res = Query.FillTable(StringTable.bju(-3995302), ref dt);
        if (res > 0 || dt == null)
        {
            return;
        }

        // With several rows the last one wins; earlier values are overwritten.
        foreach (System.Data.DataRow row in dt.Rows)
        {
            hasPendingChanges = AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995417)]);
        }
    }

    /// <summary>
    /// Switches the import, print preview, export and reload buttons together; OnFormLoad starts
    /// them disabled.
    /// </summary>
    private void SetActionButtonsEnabled(bool enabled)
    {
        importButton.Enabled = enabled;
        printPreviewButton.Enabled = enabled;
        exportButton.Enabled = enabled;
        reloadButton.Enabled = enabled;
    }

    #region All Event
    /// <summary>
    /// The order matters: BuildCardTable must come before LoadCardRows, which clears and adds to
    /// cardTable, and LoadTotalAmount seeds loadedTotal, which the paging handlers rely on.
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e)
    {
        BuildCardTable();
        LoadTotalAmount();
        LoadFilteredTotal();
        LoadCardRows();
        BuildGridTable();
        RefreshUnresolvedFlag();

        codeEdit.Text = string.Empty;
        gridView.OptionsCustomization.AllowColumnMoving = false;
        AppUtilities.ApplyColumnMask(checkColumn);
        this.SetActionButtonsEnabled(false);

        ResetStatusLog();
    }

    #region Create Data Table
    /// <summary>
    /// Defines 14 columns with string or double types and binds the table to dataGrid. The code
    /// column and the two double columns that SetRowAmountCell reads and writes are among them.
    /// </summary>
    private void BuildGridTable()
    {
        gridTable = new System.Data.DataTable(StringTable.bju(-4100906));
        gridTable.Columns.Add(StringTable.bju(-4042675), typeof(string));
        gridTable.Columns.Add(StringTable.bju(-3951424), typeof(string));
        gridTable.Columns.Add(StringTable.bju(-3992728), typeof(string));
        gridTable.Columns.Add(StringTable.bju(-3992385), typeof(double));
        gridTable.Columns.Add(StringTable.bju(-4045719), typeof(double));
        gridTable.Columns.Add(StringTable.bju(-4089207), typeof(double));
        gridTable.Columns.Add(StringTable.bju(-4089094), typeof(double));
        gridTable.Columns.Add(StringTable.bju(-3964124), typeof(double));
        gridTable.Columns.Add(StringTable.bju(-4089099), typeof(double));
        gridTable.Columns.Add(StringTable.bju(-3992536), typeof(string));
        gridTable.Columns.Add(StringTable.bju(-4073232), typeof(string));
        gridTable.Columns.Add(StringTable.bju(-4089117), typeof(string));
        gridTable.Columns.Add(StringTable.bju(-4046094), typeof(double));
        gridTable.Columns.Add(StringTable.bju(-3993072), typeof(string));
        dataGrid.DataSource = gridTable;
    }
    #endregion

    #region Create Data Table Temporar
    /// <summary>
    /// Defines 11 columns, three of them with a type resolved by name through Type.GetType, and
    /// binds the table to pageGrid. It shares two column names with gridTable.
    /// </summary>
    private void BuildCardTable()
    {
        cardTable = new System.Data.DataTable(StringTable.bju(-4073241));
        cardTable.Columns.Add(StringTable.bju(-3951424), typeof(string));
        cardTable.Columns.Add(StringTable.bju(-4042393), typeof(string));
        cardTable.Columns.Add(StringTable.bju(-4042672), typeof(string));
        cardTable.Columns.Add(StringTable.bju(-4042581), typeof(string));
        cardTable.Columns.Add(StringTable.bju(-4042592), typeof(string));
        cardTable.Columns.Add(StringTable.bju(-4042675), typeof(string));
        cardTable.Columns.Add(StringTable.bju(-4104135), System.Type.GetType(StringTable.bju(-4073258)));
        cardTable.Columns.Add(StringTable.bju(-4104137), typeof(string));
        cardTable.Columns.Add(StringTable.bju(-4042607), System.Type.GetType(StringTable.bju(-4073258)));
        cardTable.Columns.Add(StringTable.bju(-4045690), System.Type.GetType(StringTable.bju(-4073258)));
        cardTable.Columns.Add(StringTable.bju(-4081982), typeof(string));
        pageGrid.DataSource = cardTable;
    }
    #endregion

    #region Get All Item
    /// <summary>
    /// Fills the cards from one of three queries: a fixed one for the second view mode, a fixed one
    /// when DefaultRecord equals a set value, and otherwise one with DefaultRecord joined into its
    /// text. Without a connection it only shows a message box.
    /// </summary>
    public void LoadCardRows()
    {
        System.Data.DataRow newRow;
        string sql;
        if (Database.GetConnection() == null)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.bju(-3992001), Messages.ProductTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }
        else
        {
            if (ViewMode == StringTable.bju(-4088495))
            {
                sql = StringTable.bju(-4184262);
            }
            else
            {
                if (AppSettings.DefaultRecord == StringTable.bju(-4042144))
                {
                    sql = StringTable.bju(-4184515);
                }
                else
                {
                    sql = StringTable.bju(-4184801) + AppSettings.DefaultRecord + StringTable.bju(-4185079);
                }
            }
            Query.SetCommandText(sql);

            System.Data.DataTable dt = null;
            int res = Query.FillTable(StringTable.bju(-3995302), ref dt);
            // On a failed query it returns before clearing, so the cards already shown stay.
            if (res > 0)
            {
                return;
            }

            // Each source row is copied column by column into a new card row. The source must have
            // all nine named columns, or the DataRow indexer throws ArgumentException. The two
            // cardTable columns not copied stay DBNull.
            cardTable.Rows.Clear();
            foreach (System.Data.DataRow row in dt.Rows)
            {
                newRow = cardTable.NewRow();
                newRow[StringTable.bju(-3951424)] = row[StringTable.bju(-3951424)];
                newRow[StringTable.bju(-4042393)] = row[StringTable.bju(-4042393)];
                newRow[StringTable.bju(-4042672)] = row[StringTable.bju(-4042672)];
                newRow[StringTable.bju(-4042581)] = row[StringTable.bju(-4042581)];
                newRow[StringTable.bju(-4042592)] = row[StringTable.bju(-4042592)];
                newRow[StringTable.bju(-4042675)] = row[StringTable.bju(-4042675)];
                newRow[StringTable.bju(-4104135)] = row[StringTable.bju(-4104135)];
                newRow[StringTable.bju(-4104137)] = row[StringTable.bju(-4104137)];
                newRow[StringTable.bju(-4081982)] = row[StringTable.bju(-4081982)];
                cardTable.Rows.Add(newRow);
            }
        }
    }
    #endregion

    #region Just For Refresh
    /// <summary>
    /// Re-runs a query chosen the same way as in LoadCardRows, but with different query texts.
    /// Without a connection it returns silently, and it never adds or removes cards. Returned rows
    /// with no matching card are ignored.
    /// </summary>
    private void ApplyRowsToCards()
    {
        if (Database.GetConnection() == null)
        {
            return;
        }

        string sql;
        if (ViewMode == StringTable.bju(-4088495))
        {
            sql = StringTable.bju(-4184988);
        }
        else
        {
            if (AppSettings.DefaultRecord == StringTable.bju(-4042144))
            {
                sql = StringTable.bju(-4185255);
            }
            else
            {
                sql = StringTable.bju(-4184801) + AppSettings.DefaultRecord + StringTable.bju(-4185529);
            }
        }
        Query.SetCommandText(sql);

        System.Data.DataTable dt = null;
        int res = Query.FillTable(StringTable.bju(-3995302), ref dt);
        if (res > 0)
        {
            return;
        }

        foreach (System.Data.DataRow row in dt.Rows)
        {
            this.UpdateCardRow(row);
        }
    }
    #endregion

    #region Update Data Item
    /// <summary>
    /// The match key depends on ViewMode: the first mode compares the first key column, the second
    /// mode compares the second. Both sides pass through ToStringOrEmpty before comparing. Every
    /// matching card is overwritten, so duplicate keys all take the same values. If ViewMode is
    /// neither value, nothing changes.
    /// </summary>
    private void UpdateCardRow(DataRow source)
    {
        try
        {
            foreach (System.Data.DataRow row in cardTable.Rows)
            {
                if (ViewMode == StringTable.bju(-4066431))
                {
                    if (AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3951424)]) == AppUtilities.ToStringOrEmpty(source[StringTable.bju(-3951424)]))
                    {
                        row[StringTable.bju(-3951424)] = source[StringTable.bju(-3951424)];
                        row[StringTable.bju(-4042393)] = source[StringTable.bju(-4042393)];
                        row[StringTable.bju(-4042672)] = source[StringTable.bju(-4042672)];
                        row[StringTable.bju(-4042581)] = source[StringTable.bju(-4042581)];
                        row[StringTable.bju(-4042592)] = source[StringTable.bju(-4042592)];
                        row[StringTable.bju(-4042675)] = source[StringTable.bju(-4042675)];
                        row[StringTable.bju(-4104135)] = source[StringTable.bju(-4104135)];
                        row[StringTable.bju(-4104137)] = source[StringTable.bju(-4104137)];
                        row[StringTable.bju(-4081982)] = source[StringTable.bju(-4081982)];
                    }
                }

                if (ViewMode == StringTable.bju(-4088495))
                {
                    if (AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4042393)]) == AppUtilities.ToStringOrEmpty(source[StringTable.bju(-4042393)]))
                    {
                        row[StringTable.bju(-3951424)] = source[StringTable.bju(-3951424)];
                        row[StringTable.bju(-4042393)] = source[StringTable.bju(-4042393)];
                        row[StringTable.bju(-4042672)] = source[StringTable.bju(-4042672)];
                        row[StringTable.bju(-4042581)] = source[StringTable.bju(-4042581)];
                        row[StringTable.bju(-4042592)] = source[StringTable.bju(-4042592)];
                        row[StringTable.bju(-4042675)] = source[StringTable.bju(-4042675)];
                        row[StringTable.bju(-4104135)] = source[StringTable.bju(-4104135)];
                        row[StringTable.bju(-4104137)] = source[StringTable.bju(-4104137)];
                        row[StringTable.bju(-4081982)] = source[StringTable.bju(-4081982)];
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }
    #endregion

    /// <summary>
    /// loadedTotal ends as the value in the last returned row; if the query fails it keeps its
    /// previous value.
    /// </summary>
    private void LoadTotalAmount()
    {
        Query.SetCommandText(StringTable.bju(-4185442));
        System.Data.DataTable dt = null;
        int res = Query.FillTable(StringTable.bju(-3995302), ref dt);
        if (res > 0 || dt == null)
        {
            return;
        }

        foreach (System.Data.DataRow row in dt.Rows)
        {
            loadedTotal = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3992385)]);
        }
    }

    /// <summary>
    /// Picks the query text by whether adjustmentCode is empty, adds it as a parameter either way,
    /// and keeps the last row's value in filteredTotal.
    /// </summary>
    private void LoadFilteredTotal()
    {
        string sql = string.Empty;
        if (adjustmentCode.Equals(string.Empty))
        {
            sql = StringTable.bju(-4075506);
        }
        else
        {
            sql = StringTable.bju(-4075352);
        }

        Query.SetCommandText(sql);
        Query.AddParameter(StringTable.bju(-4075311), adjustmentCode);

        System.Data.DataTable dt = null;
        int res = Query.FillTable(StringTable.bju(-3995302), ref dt);
        if (res > 0 || dt == null)
        {
            return;
        }

        foreach (System.Data.DataRow row in dt.Rows)
        {
            filteredTotal = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3992385)]);
        }
    }

    private void OnSearchChanged(object sender, EventArgs e)
    {
    }

    private void OnFilterChanged(object sender, EventArgs e)
    {
    }

    private void OnCategoryChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// rowIndex counts DataTable rows and is passed as a grid row handle, so each price lands on
    /// the right row only while the view shows rows in table order. A quantity that fails to parse
    /// becomes 0, because TryParse sets its out value to 0.
    /// </summary>
    private void ReapplyGridValues()
    {
        System.Data.DataTable table = (System.Data.DataTable)dataGrid.DataSource;
        string code = string.Empty;
        double quantity = 0;
        int rowIndex = 0;
        try
        {
            foreach (System.Data.DataRow row in table.Rows)
            {
                code = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3951424)]);
                double.TryParse(AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3992385)]), out quantity);
                this.SetRowAmountCell(code, quantity, rowIndex);
                rowIndex++;
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Chooses the price column by FilterLabel: one label picks an alternate column, and both the
    /// first label and any other value use the default one. A special code sets the quantity cell
    /// to 1 without a query. Any other code is looked up, and price times quantity is written to
    /// the amount column. Example: price 12.5 and quantity 4 give 50.
    /// </summary>
    private void SetRowAmountCell(string code, double quantity, int rowHandle)
    {
        string priceColumn = string.Empty;
        if (FilterLabel == StringTable.bju(-4073946))
        {
            priceColumn = StringTable.bju(-4045719);
        }
        else if (FilterLabel == StringTable.bju(-4073864))
        {
            priceColumn = StringTable.bju(-4045778);
        }
        else
        {
            priceColumn = StringTable.bju(-4045719);
        }

        if (code == StringTable.bju(-4006909))
        {
            gridView.SetRowCellValue(rowHandle, gridView.Columns[StringTable.bju(-3992385)], 1);
        }
        else
        {
            System.Data.DataTable dt = null;
            string sql = StringTable.bju(-4089785) + EscapeSqlText(code) + StringTable.bju(-3991583);
            Query.SetCommandText(sql);
            int res = Query.FillTable(StringTable.bju(-3995302), ref dt);
            // A failed lookup or an unknown code leaves the row's amount cell as it was.
            if (res > 0 || dt == null || dt.Rows.Count == 0)
            {
                return;
            }

            System.Data.DataRow firstRow = dt.Rows[0];
            double price = AppUtilities.ToDoubleOrZero(firstRow[priceColumn]);
            double amount = price * quantity;
            gridView.SetRowCellValue(rowHandle, gridView.Columns[StringTable.bju(-3964124)], amount);
        }
    }

    /// <summary>
    /// pageOffset and loadedTotal move by 5 in opposite directions, so their sum stays constant. At
    /// offset 0 only the navigator moves. The navigator click and the refresh happen whether or not
    /// the counters change.
    /// </summary>
    private void OnPreviousPageClick(object sender, EventArgs e)
    {
        if (pageOffset != 0)
        {
            pageOffset -= 5;
            loadedTotal += 5;
        }

        ControlNavigator navigator = pageGrid.EmbeddedNavigator;
        navigator.Buttons.DoClick(navigator.Buttons.PrevPage);
        ApplyRowsToCards();
    }

    /// <summary>
    /// The counters only move while loadedTotal is above 5. Example: starting from 12, two clicks
    /// give offset 5 then 10 and totals 7 then 2; a third click leaves both as they are but still
    /// pages the navigator and refreshes the cards.
    /// </summary>
    private void OnNextPageClick(object sender, EventArgs e)
    {
        if (loadedTotal > 5)
        {
            pageOffset += 5;
            loadedTotal -= 5;
        }

        ControlNavigator navigator = pageGrid.EmbeddedNavigator;
        navigator.Buttons.DoClick(navigator.Buttons.NextPage);
        ApplyRowsToCards();
    }
    #endregion //All Event
}

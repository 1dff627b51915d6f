/*
 * Edits one cash/bank transaction: a header of accounts, location, reference number and flags,
 * plus a grid of detail lines held in the in-memory detailTable. The constructors pick New or Edit
 * mode and reset the controls. OnFormLoad fills the lookups and, in Edit mode, reads the header
 * from sales_cash_bank and the lines from sales_cash_bank_detail_temp. Choosing a from-account
 * loads candidate lines from sales_cash_bank_detail into the item lookup, and picking one copies
 * its values into the focused grid row, after which CalculateTotals refreshes the sums. The
 * captions of saveButton and switchButton act as shared state: click handlers advance them, then
 * branch on the new text, and ApplyUserRights re-reads them. SaveTransaction queues every insert,
 * update and delete into one SqlBatch and runs them with a single Execute, choosing the statements
 * by the mode field.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;

public sealed class TransactionForm : XtraForm {
    /// <summary>
    /// Copy of the TAX sum kept by CalculateTotals; both save paths write it as TOTAL_TAX in the
    /// tax_payment row.
    /// </summary>
    double taxTotal = 0;
    /// <summary>
    /// cellAmount and cellPrice are what OnCellValueChanged writes into AMOUNT and PRICE whenever
    /// ITEM changes; this class assigns them only in their initializers.
    /// </summary>
    double cellAmount = 0;
    double cellPrice = 0;
    /// <summary>
    /// Per-line remainder computed in the Edit branch of SaveTransaction, then written as PRICE in
    /// sales_cash_bank_detail and as AMOUNT in the temp line; each loop pass overwrites it before
    /// use.
    /// </summary>
    double rowAmount = 0;
    /// <summary>
    /// Set by GenerateRefNumber to the newest NO_REF read as a number plus one, or 1 when that
    /// NO_REF is empty.
    /// </summary>
    double nextRefNumber = 0;
    /// <summary>
    /// Written as JENIS in each tax_payment row that SaveTransaction inserts.
    /// </summary>
    String taxType = "#2BFAA3";
    /// <summary>
    /// Taken from SettingsStore.Current by both constructors; every QueryExecutor and the
    /// LookUpBinder are built on it.
    /// </summary>
    private PostgresDatabase database;
    /// <summary>
    /// Shared by most methods, each of which replaces it with a fresh QueryExecutor before use; the
    /// Edit branch of SaveTransaction instead reuses whatever instance the last such method left
    /// here.
    /// </summary>
    private QueryExecutor query;
    /// <summary>
    /// Backing table of detailGrid. CreateDetailTable replaces it, so a reference taken earlier no
    /// longer points at the grid's rows after a reset or LoadDetails.
    /// </summary>
    System.Data.DataTable detailTable;
    private LookUpBinder lookUpBinder;
    /// <summary>
    /// Result of GenerateTaxTransNo.
    /// </summary>
    string taxTransNo;
    /// <summary>
    /// Result of GenerateTransNo.
    /// </summary>
    string nextTransNo;
    /// <summary>
    /// Key used by LoadTransaction, as the header's NO_TRANS, and by LoadDetails, as the prefix of
    /// line numbers; set by the editing constructor and by the Edit branch of OnSaveClick from
    /// refNoEdit.
    /// </summary>
    string transNo;
    /// <summary>
    /// The four pending fields are filled through the Set methods below by the picker that
    /// OnItemLookUpKeyDown opens, then copied into the focused grid row.
    /// </summary>
    string pendingCode = String.Empty;
    string pendingDescription = String.Empty;
    string pendingPrice = String.Empty;
    string pendingAmount = String.Empty;
    /// <summary>
    /// Drives ResetForm's column setup, which statements SaveTransaction queues, and whether
    /// OnFormClosing asks to save (only New and Edit do); set to Saved after a successful save and
    /// to Browse by ToggleSwitchButton and OnDeleteClick.
    /// </summary>
    AppUtilities.FormMode mode;
    /// <summary>
    /// Either Cash or Memo. UpdatePostStatus sets it for the header, then the per-line save loops
    /// overwrite it, so after a save it holds the last line's status.
    /// </summary>
    string postStatus;

    /// <summary>
    /// headerPanel, bottomPanel and detailGrid are enabled and disabled together by LockInputs and
    /// UnlockInputs.
    /// </summary>
    private PanelControl bottomPanel;
    private PanelControl headerPanel;
    private GridControl detailGrid;
    private GridView detailView;
    /// <summary>
    /// Hidden in the designer; LoadDetailLookUp and ResetForm only clear it.
    /// </summary>
    private TextEdit itemDiscountEdit;
    LabelControl itemDiscountLabel;
    LabelControl fromAccountLabel;

    /// <summary>
    /// Read-only, filled through AppUtilities.ReadTextFile with the key Default Currency; saved as
    /// KODE_POST of the header and the tax row.
    /// </summary>
    private TextEdit currencyEdit;
    LabelControl currencyLabel;
    /// <summary>
    /// Read-only holder of NO_REF. SaveTransaction fills it through GenerateRefNo when empty, and
    /// it is the key for every later update and delete of this transaction.
    /// </summary>
    TextEdit refNoEdit;

    LabelControl refNoLabel;
    LabelControl transDateLabel;

    DateEdit transDateEdit;
    /// <summary>
    /// Its Click is wired to OnRemoveItemClick in InitializeComponent.
    /// </summary>
    SimpleButton findInvoiceButton;
    /// <summary>
    /// Caption is either Bank or Ganti Ke Cash; OnSwitchClick, ToggleSwitchButton and
    /// ApplyUserRights compare against these exact strings.
    /// </summary>
    SimpleButton switchButton;
    SimpleButton deleteButton;
    /// <summary>
    /// Caption cycles through Cash with a trailing space, Cash, and Edit; the trailing space is the
    /// only thing telling the first two states apart, so changing the caption text changes
    /// behavior.
    /// </summary>
    SimpleButton saveButton;
    SimpleButton closeButton;
    LabelControl totalLabel;
    /// <summary>
    /// Shows the sum of the QTY column, not of AMOUNT; SaveTransaction stores it as DISCOUNT in the
    /// header and as AMOUNT in the tax row.
    /// </summary>
    TextEdit totalEdit;
    GridColumn seqColumn;
    GridColumn itemColumn;
    GridColumn priceColumn;
    GridColumn amountColumn;
    GridColumn qtyColumn;
    GridColumn taxColumn;
    GridColumn transNoColumn;
    GridColumn postCodeColumn;

    /// <summary>
    /// Editor of the ITEM column; its rows come from LoadDetailLookUp and its events drive
    /// ApplySelectedItem, the edit block for saved lines and the F2 picker.
    /// </summary>
    RepositoryItemLookUpEdit itemLookUp;
    LabelControl memoLabel;
    /// <summary>
    /// Hidden; holds the PRICE sum from CalculateTotals and is saved as ITEM_DISC of the header.
    /// </summary>
    TextEdit priceTotalEdit;
    /// <summary>
    /// Hidden; holds the TAX sum, which UpdatePostStatus tests and SaveTransaction saves as the
    /// header's AMOUNT.
    /// </summary>
    TextEdit taxTotalEdit;
    LabelControl locationLabel;
    LabelControl flexiFieldLabel;

    TextEdit flexiFieldEdit;
    GridColumn discountColumn;
    LabelControl toAccountLabel;
    TextEdit extraNoteEdit;
    LabelControl extraNoteLabel;
    ComboBoxEdit locationCombo;
    PanelControl buttonPanel;
    SimpleButton addLocationButton;
    /// <summary>
    /// Indexes 0 and 1 are used by switchButton, 2 and 3 by saveButton, matching the captions set
    /// alongside them.
    /// </summary>
    DevExpress.Utils.ImageCollection buttonImages;
    SimpleButton printButton;
    LookUpEdit toAccountLookUp;
    RepositoryItemTextEdit qtyRepositoryEdit;
    private IContainer components = null;
    /// <summary>
    /// When checked at save time a tax_payment row is inserted; ApplyLocationRules checks and locks
    /// it for the location Palembang.
    /// </summary>
    CheckEdit taxIncludeCheck;
    GridColumn statusColumn;
    MemoEdit memoEdit;
    /// <summary>
    /// Changing its value reloads the item lookup and empties the grid through
    /// OnFromAccountChanged; it is disabled once a saved transaction is loaded, so the lines cannot
    /// be wiped that way.
    /// </summary>
    LookUpEdit fromAccountLookUp;
    RepositoryItemTextEdit priceRepositoryEdit;
    RepositoryItemTextEdit amountRepositoryEdit;
    SimpleButton addAccountButton;
    /// <summary>
    /// Sets mode to New before ResetForm, so the item column gets its lookup editor and the grid
    /// shows a new-item row. InitializeComponent comes first because every later call uses the
    /// controls it creates.
    /// </summary>
    public TransactionForm() {
        InitializeComponent();
        database = SettingsStore.Current;
        lookUpBinder = new LookUpBinder(database);
        mode = AppUtilities.FormMode.New;
        ResetForm();
        PrepareForm();
        CreateDetailTable();
        ApplyUserRights();
    }
    /// <summary>
    /// Unlike the parameterless constructor, mode is Edit before ResetForm runs, so ResetForm locks
    /// the item column and hides the new-item row. transNo is only stored here; OnFormLoad does the
    /// loading.
    /// </summary>
    public TransactionForm(String transactionNo) {
        InitializeComponent();
        mode = AppUtilities.FormMode.Edit;
        database = SettingsStore.Current;
        lookUpBinder = new LookUpBinder(database);
        ResetForm();
        CreateDetailTable();
        transNo = transactionNo;
        PrepareForm();
        ApplyUserRights();
    }
    /// <summary>
    /// The Get and Set pairs expose the pending fields to the picker form that OnItemLookUpKeyDown
    /// receives back after passing this form as its Selection.
    /// </summary>
    public string GetPendingCode() {
        string value = pendingCode;
        return value;
    }
    public void SetPendingCode(string value) {
        pendingCode = value;
    }
    public string GetPendingDescription() {
        string value = pendingDescription;
        return value;
    }
    public void SetPendingDescription(string value) {
        pendingDescription = value;
    }
    public string GetPendingAmount() {
        string value = pendingAmount;
        return value;
    }
    public void SetPendingAmount(string value) {
        pendingAmount = value;
    }
    public string GetPendingPrice() {
        string value = pendingPrice;
        return value;
    }
    public void SetPendingPrice(string value) {
        pendingPrice = value;
    }
    /// <summary>
    /// Applies the current user's menu rights in two queries: users_level gives ID_LEVEL, then
    /// level_menu gives the ADD, EDIT, PRINT and CLOSING flags. FillTable returning above zero
    /// counts as failure and leaves every control as it was.
    /// </summary>
    void ApplyUserRights() {
        System.Data.DataTable table = null;
        string userCode = AppSettings.UserCode;
        query = new QueryExecutor(database);
        query.SetCommandText("select * from users_level where kode_users = @kode_users");
        query.AddParameter("@kode_users", userCode);
        int result = query.FillTable("Data", ref table);
        if (result > 0) {
            return;
        }
        if (table == null) {
            return;
        }
        // Only the first users_level row is used.
        System.Data.DataRow levelRow = table.Rows[0];
        String level = AppUtilities.ToStringOrEmpty(levelRow["ID_LEVEL"]);
        query = new QueryExecutor(database);
        query.SetCommandText("select * from level_menu where ID_LEVEL = @ID_LEVEL");
        query.AddParameter("@ID_LEVEL", level);
        // table is passed by ref again, so the users_level rows are replaced by the level_menu
        // rows.
        int menuResult = query.FillTable("Data", ref table);
        if (menuResult > 0) {
            return;
        }
        if (table == null) {
            return;
        }
        // Each level_menu row is applied in turn: the read-only state of refNoEdit and
        // transDateEdit comes from the last row, and any row without PRINT disables printButton.
        foreach (System.Data.DataRow row in table.Rows) {
            bool canAdd = AppUtilities.ToBoolOrFalse(row["ADD"]);
            bool canEdit = AppUtilities.ToBoolOrFalse(row["EDIT"]);
            bool canPrint = AppUtilities.ToBoolOrFalse(row["PRINT"]);
            bool closing = AppUtilities.ToBoolOrFalse(row["CLOSING"]);
            // Without the ADD right, switchButton is disabled only while its caption is Bank, the
            // caption from which OnSwitchClick starts a new entry; under the other caption it is
            // enabled.
            if (!canAdd) {
                if (switchButton.Text == "Bank") {
                    switchButton.Enabled = false;
                }
                else {
                    switchButton.Enabled = true;
                }
            }
            // Without the EDIT right, saveButton is disabled only while its caption is exactly
            // Cash; because captions change on clicks, the click handlers re-run this method after
            // changing them.
            if (!canEdit) {
                if (saveButton.Text == "Cash") {
                    saveButton.Enabled = false;
                }
                else {
                    saveButton.Enabled = true;
                }
            }
            if (!canPrint) {
                printButton.Enabled = false;
            }
            // CLOSING set makes the reference number and date read-only; unset makes them
            // editable, overriding the designer's ReadOnly on both.
            if (!closing) {
                refNoEdit.Properties.ReadOnly = false;
                transDateEdit.Properties.ReadOnly = false;
            }
            else {
                refNoEdit.Properties.ReadOnly = true;
                transDateEdit.Properties.ReadOnly = true;
            }
        }
    }
    /// <summary>
    /// Flips switchButton between Ganti Ke Cash and Bank. Going to Bank also sets mode to Browse,
    /// whichever mode was current, so OnFormClosing stops asking to save. OnSwitchClick calls it
    /// last, after branching on the old caption.
    /// </summary>
    void ToggleSwitchButton() {
        if (switchButton.Text == "Ganti Ke Cash") {
            if (mode == AppUtilities.FormMode.Edit) {
                mode = AppUtilities.FormMode.Browse;
                switchButton.Text = "Bank";
                switchButton.ImageIndex = 0;
            }
            else {
                mode = AppUtilities.FormMode.Browse;
                switchButton.Text = "Bank";
                switchButton.ImageIndex = 0;
            }
        } else {
            switchButton.Text = "Ganti Ke Cash";
            switchButton.ImageIndex = 1;
        }
    }
    /// <summary>
    /// Advances saveButton's caption one step: Cash with a trailing space becomes Cash, Cash
    /// becomes Edit, Edit becomes Cash, whatever the mode. OnSaveClick calls it before branching,
    /// so a click on Cash-with-space or on Edit reaches the save path, and a click on Cash reaches
    /// the reload path.
    /// </summary>
    void ToggleSaveButton() {
        if (saveButton.Text == "Cash ") {
            saveButton.Text = "Cash";
            saveButton.ImageIndex = 3;
        }
        else if (saveButton.Text == "Cash") {
            if (mode == AppUtilities.FormMode.Edit) {
                saveButton.Text = "Edit";
                saveButton.ImageIndex = 2;
            }
            else {
                saveButton.Text = "Edit";
                saveButton.ImageIndex = 2;
            }
        }
        else if (saveButton.Text == "Edit") {
            if (mode == AppUtilities.FormMode.Edit) {
                saveButton.Text = "Cash";
                saveButton.ImageIndex = 3;
            }
            else {
                saveButton.Text = "Cash";
                saveButton.ImageIndex = 3;
            }
        }
    }
    /// <summary>
    /// Empty; both constructors call it.
    /// </summary>
    void PrepareForm() {
    }
    /// <summary>
    /// Builds a new empty ten-column table whose names match the grid columns' FieldName values and
    /// binds it to detailGrid, dropping any loaded rows and their row states. ITEM is added without
    /// a type and so holds strings.
    /// </summary>
    void CreateDetailTable() {
        detailTable = new System.Data.DataTable("Data");
        detailTable.Columns.Add("ITEM");
        detailTable.Columns.Add("PRICE", typeof(double));
        detailTable.Columns.Add("AMOUNT", typeof(double));
        detailTable.Columns.Add("QTY", typeof(double));
        detailTable.Columns.Add("KODE_POST", typeof(string));
        detailTable.Columns.Add("SEQ", typeof(int));
        detailTable.Columns.Add("NO_TRANS", typeof(string));
        detailTable.Columns.Add("TAX", typeof(double));
        detailTable.Columns.Add("DISCOUNT", typeof(double));
        detailTable.Columns.Add("STATUS_POST", typeof(string));
        detailGrid.DataSource = detailTable;
    }
    /// <summary>
    /// Order matters in Edit mode: ApplyFormats sets the date to now, so it runs before
    /// LoadTransaction, which then overwrites the date with the stored TGL_TRANS.
    /// </summary>
    void OnFormLoad(object sender, System.EventArgs e) {
        deleteButton.Enabled = false;
        printButton.Enabled = false;
        lookUpBinder.LoadLookUpWithBlankRow(fromAccountLookUp);
        lookUpBinder.LoadLookUpWithoutClear(toAccountLookUp);
        AppUtilities.FillAlternateItems(locationCombo, "Palembang");
        ApplyFormats();
        currencyEdit.EditValue = AppUtilities.ReadTextFile("Default Currency");
        if (mode == AppUtilities.FormMode.Edit) {
            EnterEditState();
            ApplyFormats();
            LoadTransaction();
            CalculateTotals();
            ApplyUserRights();
        }
        detailView.OptionsCustomization.AllowColumnMoving = false;
    }
    /// <summary>
    /// Sets saveButton to Edit so the next click toggles it to Cash and saves as an update; the
    /// delete button becomes usable only for a loaded transaction.
    /// </summary>
    void EnterEditState() {
        saveButton.Text = "Edit";
        deleteButton.Enabled = true;
        ApplyUserRights();
    }
    /// <summary>
    /// Reads the header by NO_TRANS = transNo into the controls; with several rows the last one
    /// wins, and with none the controls keep their current values.
    /// </summary>
    void LoadTransaction() {
        query = new QueryExecutor(database);
        query.SetCommandText("select * from sales_cash_bank where NO_TRANS = @NO_TRANS");
        query.AddParameter("@NO_TRANS", transNo);
        System.Data.DataTable table = null;
        int result = query.FillTable("Data", ref table);
        if (result > 0) {
            return;
        }
        foreach (System.Data.DataRow row in table.Rows) {
            transDateEdit.EditValue = AppUtilities.ToDateOrToday(row["TGL_TRANS"]);
            fromAccountLookUp.EditValue = AppUtilities.ToStringOrEmpty(row["FROM_ACCOUNT"]);
            refNoEdit.EditValue = AppUtilities.ToStringOrEmpty(row["NO_REF"]);
            locationCombo.EditValue = AppUtilities.ToStringOrEmpty(row["CITY"]);
            flexiFieldEdit.EditValue = AppUtilities.ToStringOrEmpty(row["FLEXI_FIELD"]);
            extraNoteEdit.EditValue = AppUtilities.ToStringOrEmpty(row["KET_EX"]);
            taxIncludeCheck.EditValue = AppUtilities.ToBoolOrFalse(row["TAX_INCLUDE"]);
            toAccountLookUp.EditValue = AppUtilities.ConvertNullableString(row["TO_ACCOUNT"]);
            memoEdit.EditValue = AppUtilities.ToStringOrEmpty(row["MEMO"]);
        }
        // Runs after the loop: assigning fromAccountLookUp.EditValue above raises
        // OnFromAccountChanged, which empties detailTable, so LoadDetails must come after it; the
        // lookup is then disabled to stop further reloads.
        fromAccountLookUp.Enabled = false;
        LoadDetails();
        CalculateTotals();
    }
    /// <summary>
    /// Makes ITEM and QTY editable again after a successful save or when switching to a new entry.
    /// </summary>
    void UnlockColumns() {
        itemColumn.OptionsColumn.ReadOnly = false;
        qtyColumn.OptionsColumn.ReadOnly = false;
    }
    /// <summary>
    /// Binds a lookup to ITEM, TAX and SPESIAL_DISC from inventory_price, with ITEM as both the
    /// displayed and the stored value; a nonzero FillTable result leaves the editor unchanged.
    /// </summary>
    void LoadInventoryLookUp(DevExpress.XtraEditors.LookUpEdit lookUp, string filter) {
        System.Data.DataTable table = null;
        query = new QueryExecutor(database);
        query.SetCommandText("select ITEM,TAX,SPESIAL_DISC from inventory_price ");
        int result = query.FillTable("Data", ref table);
        if (result > 0) {
            return;
        }
        lookUp.Properties.DataSource = table;
        lookUp.Properties.DisplayMember = "ITEM";
        lookUp.Properties.ValueMember = "ITEM";
        lookUp.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                                 new LookUpColumnInfo("NAME", "Name", 30, DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                                 new LookUpColumnInfo("ITEM", "Item", 70, DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
    }
    /// <summary>
    /// Resets transDateEdit to now on every call and applies the shared masks to the numeric
    /// columns and to totalEdit.
    /// </summary>
    void ApplyFormats() {
        transDateEdit.EditValue = System.DateTime.Now;
        AppUtilities.ApplyDateFormatTwo(transDateEdit);
        AppUtilities.ApplyColumnMask(priceColumn);
        AppUtilities.ApplyColumnMask(amountColumn);
        AppUtilities.ApplyColumnMask(qtyColumn);
        AppUtilities.ApplyTextEditMask(totalEdit);
    }
    /// <summary>
    /// Loads the sales_cash_bank_detail lines whose KODE_POST equals the chosen from-account into
    /// the item lookup, then empties the grid so no line of a previous account remains. A nonzero
    /// FillTable result returns before any of that.
    /// </summary>
    void LoadDetailLookUp(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUp, string account) {
        string sql;
        System.Data.DataTable table = null;
        query = new QueryExecutor(database);
        sql = string.Empty;
        sql = "select ITEM,PRICE,AMOUNT,ITEM_DISC,KODE_POST,DISCOUNT,SEQ,MEMO,ID_INVENTORY,TAX,SPESIAL_DISC,EDIT_PRICE ";
        sql += "from sales_cash_bank_detail ";
        sql += "where ";
        sql += "KODE_POST = ";
        sql += "@KODE_POST";
        query.SetCommandText(sql);
        query.AddParameter("@KODE_POST", account);
        int result = query.FillTable("Data", ref table);
        if (result > 0) {
            return;
        }
        // Columns are cleared before AddRange so repeated account changes do not stack duplicate
        // lookup columns.
        lookUp.Columns.Clear();
        lookUp.DataSource = null;
        lookUp.DataSource = table;
        lookUp.DisplayMember = "ITEM";
        lookUp.ValueMember = "ITEM";
        lookUp.Columns.AddRange(new LookUpColumnInfo[] {
                                 new LookUpColumnInfo("ITEM", "Name", 100, DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                                 new LookUpColumnInfo("TANGGAL", "Tanggal", 150, DevExpress.Utils.FormatType.DateTime, string.Empty, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                                 new LookUpColumnInfo("PRICE", "PRICE", 150, DevExpress.Utils.FormatType.Numeric, "n2", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                                 new LookUpColumnInfo("PRICE", "AMOUNT", 150, DevExpress.Utils.FormatType.Numeric, "n2", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                                 new LookUpColumnInfo("STATUS_POST", "Status", 80, DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                                 new LookUpColumnInfo("KODE_POST", "KODE_POST", 80, DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
        lookUp.PopupWidth = 610;
        itemDiscountEdit.EditValue = string.Empty;
        // Any exception from Clear, including detailTable still being null before
        // CreateDetailTable has run, is ignored.
        try {
            detailTable.Rows.Clear();
        }
        catch (System.Exception) {
        }
    }
    void OnFromAccountChanged(object sender, System.EventArgs e) {
        // EditValue is cast to object and converted with ToString; ResetForm sets it to an empty
        // string, so a reset form queries with an empty KODE_POST.
        LoadDetailLookUp(itemLookUp, ((System.Object)(fromAccountLookUp.EditValue)).ToString());
    }
    void OnItemLookUpChanged(object sender, System.EventArgs e) {
        ApplySelectedItem();
    }
    /// <summary>
    /// Copies the chosen lookup row into the focused grid row, then rejects it when the item is
    /// already on a stored line or its price is not positive.
    /// </summary>
    void ApplySelectedItem() {
        DevExpress.XtraEditors.LookUpEdit editor = detailView.ActiveEditor as DevExpress.XtraEditors.LookUpEdit;
        object item = editor.GetColumnValue("ITEM");
        // amount and price both read PRICE, and QTY is also set from it: a lookup row with PRICE
        // 150000 gives PRICE, AMOUNT and QTY all 150000.
        double amount = System.Convert.ToDouble(editor.GetColumnValue("PRICE"));
        double price = System.Convert.ToDouble(editor.GetColumnValue("PRICE"));
        object postCode = editor.GetColumnValue("KODE_POST");
        object seq = editor.GetColumnValue("SEQ");
        // Setting ITEM raises OnCellValueChanged before PRICE and AMOUNT are set, so that
        // handler's TAX and DISCOUNT remain while its AMOUNT and PRICE are overwritten by the next
        // two lines.
        detailView.SetFocusedRowCellValue(detailView.Columns["ITEM"], item);
        detailView.SetFocusedRowCellValue(detailView.Columns["PRICE"], price);
        detailView.SetFocusedRowCellValue(detailView.Columns["AMOUNT"], amount);
        detailView.SetFocusedRowCellValue(detailView.Columns["QTY"], amount);
        detailView.SetFocusedRowCellValue(detailView.Columns["KODE_POST"], postCode);
        detailView.SetFocusedRowCellValue(detailView.Columns["SEQ"], seq);
        System.Data.DataTable table = ((System.Data.DataTable)(detailGrid.DataSource));
        // Rows in DataRowState Added are skipped, so a duplicate is caught only against rows
        // accepted by AcceptChanges, such as those from LoadDetails; a match removes the selected
        // row and stops.
        foreach (System.Data.DataRow row in table.Rows) {
            string state = System.Convert.ToString(row.RowState);
            string existingItem = string.Empty;
            if (state != "Added") {
                existingItem = AppUtilities.ToStringOrEmpty(row["ITEM"]);
                if (System.Convert.ToString(item) == existingItem) {
                    System.Windows.Forms.MessageBox.Show("Anda Sudah Memilih Item Ini", Messages.Caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    detailView.DeleteSelectedRows();
                    return;
                }
            }
            else if (state == "Registered") {
                existingItem = AppUtilities.ToStringOrEmpty(row["ITEM"]);
                if (System.Convert.ToString(item) == existingItem) {
                    System.Windows.Forms.MessageBox.Show("Anda Sudah Memilih Item Ini", Messages.Caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    detailView.DeleteSelectedRows();
                    return;
                }
            }
        }
        // A price of zero or less removes the row before any totals are taken.
        if (System.Convert.ToDouble(amount) <= 0) {
            System.Windows.Forms.MessageBox.Show("Harga Untuk Item " + item.ToString() + " Tidak Valid", Messages.Caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            detailView.DeleteSelectedRows();
            return;
        }
        RecalculateRow();
        CalculateTotals();
    }
    void RecalculateRow() {
    }
    /// <summary>
    /// Derives the header status from the hidden TAX sum: 0 gives Cash and 2500 gives Memo. It
    /// reads the control, so CalculateTotals must have run since the last grid change.
    /// </summary>
    void UpdatePostStatus() {
        double taxSum = System.Convert.ToDouble(taxTotalEdit.EditValue);
        if (taxSum <= 0) {
            postStatus = "Cash";
            return;
        }
        postStatus = "Memo";
    }
    /// <summary>
    /// Sums QTY, PRICE and TAX over all rows of the bound table: rows with QTY 100 and 50 show 150
    /// in totalEdit. A row marked Deleted would throw when read, which is why OnRemoveItemClick
    /// calls AcceptChanges before calling this.
    /// </summary>
    void CalculateTotals() {
        double total = 0;
        double priceSum = 0;
        double taxSum = 0;
        System.Data.DataTable table = ((System.Data.DataTable)(detailGrid.DataSource));
        foreach (System.Data.DataRow row in table.Rows) {
            total += AppUtilities.ToDoubleOrZero(row["QTY"]);
            priceSum += AppUtilities.ToDoubleOrZero(row["PRICE"]);
            taxSum += AppUtilities.ToDoubleOrZero(row["TAX"]);
        }
        totalEdit.EditValue = total;
        priceTotalEdit.EditValue = priceSum;
        taxTotalEdit.EditValue = taxSum;
        taxTotal = taxSum;
    }
    /// <summary>
    /// Only an ITEM change acts, so the nested CellValueChanged raised by its own SetRowCellValue
    /// calls does nothing. TAX is PRICE minus AMOUNT when positive: cellPrice 100 and cellAmount 80
    /// give 20; the reverse gives -20 and so TAX 0. DISCOUNT is reset to 0.
    /// </summary>
    void OnCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
        double discount = 0;
        double difference;
        if (e.Column.FieldName.Equals("ITEM")) {
            detailView.SetRowCellValue(e.RowHandle, "AMOUNT", cellAmount);
            detailView.SetRowCellValue(e.RowHandle, "PRICE", cellPrice);
            difference = (cellAmount - cellPrice) * -1;
            if (difference <= 0) {
                detailView.SetRowCellValue(e.RowHandle, "TAX", 0);
            }
            else {
                detailView.SetRowCellValue(e.RowHandle, "TAX", (cellAmount - cellPrice) * -1);
            }
            detailView.SetRowCellValue(e.RowHandle, "DISCOUNT", discount);
        }
    }
    /// <summary>
    /// Tells every open form named CashBank, cast to TransactionsForm, to reload its data after a
    /// save or delete.
    /// </summary>
    void ReloadTransactionsForms() {
        for (int index = 0; index < System.Windows.Forms.Application.OpenForms.Count; index++) {
            System.Windows.Forms.Form form = System.Windows.Forms.Application.OpenForms[index];
            if (form.Name.Equals("CashBank")) {
                TransactionsForm transactionsForm = (TransactionsForm)form;
                transactionsForm.ReloadData();
            }
        }
    }
    /// <summary>
    /// These handlers recompute totals on clicks, row updates and even on the pointer entering the
    /// grid, so the totals follow edits that raise no other event here.
    /// </summary>
    void OnGridClick(object sender, System.EventArgs e) {
        CalculateTotals();
    }
    void OnRowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e) {
        CalculateTotals();
    }
    void OnRowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e) {
        CalculateTotals();
    }
    void OnRowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e) {
        CalculateTotals();
    }
    void OnGridMouseEnter(object sender, System.EventArgs e) {
        CalculateTotals();
    }
    /// <summary>
    /// Advances the save caption, then acts on the new caption; ToggleSaveButton decides which
    /// caption leads to which path.
    /// </summary>
    void OnSaveClick(object sender, System.EventArgs e) {
        ToggleSaveButton();
        if (saveButton.Text == "Cash ") {
            printButton.Enabled = true;
            deleteButton.Enabled = false;
            switchButton.Text = "Bank";
            switchButton.ImageIndex = 0;
        }
        else if (saveButton.Text == "Cash") {
            // Save path: gathers the required values, locks the form and saves when all are
            // present, otherwise reopens the form for input.
            int selectedRow = -1;
            string item;
            string fromAccount = ((System.Object)(fromAccountLookUp.EditValue)).ToString();
            string toAccount = ((System.Object)(toAccountLookUp.EditValue)).ToString();
            string location = ((System.Object)(locationCombo.EditValue)).ToString();
            item = string.Empty;
            // With no selected row the index throws and item stays empty.
            try {
                selectedRow = detailView.GetSelectedRows()[0];
                item = ((System.Object)(detailView.GetRowCellValue(selectedRow, "ITEM"))).ToString();
            }
            catch (System.Exception) {
            }
            // If focus is not on the first row, focus moves there and item is reread, so the
            // presence check uses the first line's ITEM.
            if (!detailView.IsFirstRow) {
                detailView.MoveFirst();
                selectedRow = detailView.GetSelectedRows()[0];
                item = ((System.Object)(detailView.GetRowCellValue(selectedRow, "ITEM"))).ToString();
            }
            // All four present: the form is locked before saving and is not unlocked here if the
            // save then reports a failure.
            if (fromAccount != string.Empty && item != string.Empty && toAccount != string.Empty && location != string.Empty) {
                deleteButton.Enabled = false;
                printButton.Enabled = true;
                switchButton.Text = "Bank";
                switchButton.ImageIndex = 0;
                LockInputs();
                closeButton.Enabled = true;
                SaveTransaction();
            }
            else if (fromAccount == string.Empty) {
                // This and each following missing-value branch resets the captions so the next
                // click toggles Cash-with-space back to Cash and returns to this path.
                // SaveTransaction is still called; it shows the message for the first empty field
                // in the order from-account, location, to-account, and returns without saving.
                UnlockInputs();
                switchButton.Text = "Ganti Ke Cash";
                saveButton.Text = "Cash ";
                switchButton.ImageIndex = 1;
                saveButton.ImageIndex = 2;
                printButton.Enabled = false;
                SaveTransaction();
            }
            else if (item == string.Empty) {
                UnlockInputs();
                switchButton.Text = "Ganti Ke Cash";
                saveButton.Text = "Cash ";
                switchButton.ImageIndex = 1;
                saveButton.ImageIndex = 2;
                printButton.Enabled = false;
                SaveTransaction();
            }
            else if (location == string.Empty) {
                UnlockInputs();
                switchButton.Text = "Ganti Ke Cash";
                saveButton.Text = "Cash ";
                switchButton.ImageIndex = 1;
                saveButton.ImageIndex = 2;
                printButton.Enabled = false;
                SaveTransaction();
            }
            else if (toAccount == string.Empty) {
                UnlockInputs();
                switchButton.Text = "Ganti Ke Cash";
                saveButton.Text = "Cash ";
                switchButton.ImageIndex = 1;
                saveButton.ImageIndex = 2;
                printButton.Enabled = false;
                SaveTransaction();
            }
        }
        else if (saveButton.Text == "Edit") {
            // Reload path: transNo is taken from refNoEdit before ResetForm blanks it;
            // LoadTransaction then refills the header and its lines.
            UnlockInputs();
            transNo = refNoEdit.Text.Trim();
            mode = AppUtilities.FormMode.Edit;
            ResetForm();
            LoadTransaction();
            LoadDetails();
            closeButton.Enabled = true;
            printButton.Enabled = false;
            deleteButton.Enabled = true;
            switchButton.Text = "Ganti Ke Cash";
            switchButton.ImageIndex = 1;
        }
        // Rights are re-applied because both button captions may have changed above.
        ApplyUserRights();
    }
    /// <summary>
    /// Validates the header, then queues statements for a new or an edited transaction and runs
    /// them all with one Execute at the end; any return before that point discards everything
    /// queued.
    /// </summary>
    void SaveTransaction() {
        SqlBatch batch;
        int selectedRow = -1;
        string message = string.Empty;
        string location = ((System.Object)(locationCombo.EditValue)).ToString();
        string fromAccount = ((System.Object)(fromAccountLookUp.EditValue)).ToString();
        string toAccount = ((System.Object)(toAccountLookUp.EditValue)).ToString();
        string item = string.Empty;
        try {
            selectedRow = detailView.GetSelectedRows()[0];
            item = ((System.Object)(detailView.GetRowCellValue(selectedRow, "ITEM"))).ToString();
        }
        catch (System.Exception) {
        }
        // When only the item is missing, none of the three messages applies and the method returns
        // silently.
        if (!(fromAccount != string.Empty && item != string.Empty && toAccount != string.Empty && location != string.Empty)) {
            if (fromAccount == string.Empty) {
                System.Windows.Forms.MessageBox.Show("Tolong Isi kolom From Account", Messages.Caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                fromAccountLookUp.Focus();
            }
            else if (location == string.Empty) {
                System.Windows.Forms.MessageBox.Show("Tolong Isi Kolom Lokasi", Messages.Caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                locationCombo.Focus();
            }
            else if (toAccount == string.Empty) {
                System.Windows.Forms.MessageBox.Show("Tolong Isi Kolom Discount Account", Messages.Caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                toAccountLookUp.Focus();
            }
            return;
        }
        // GenerateRefNo writes the new number straight into refNoEdit; if its query fails the
        // field stays empty and the statements below use that empty value.
        if (refNoEdit.Text.Equals(string.Empty)) {
            GenerateRefNo();
        }
        batch = new SqlBatch();
        // New transaction: one header insert, an optional tax row, then per grid line an update of
        // the source detail row and an insert of a numbered temp line. Header columns differ from
        // the controls: KODE_POST takes the currency, ITEM_DISC the PRICE sum, AMOUNT the TAX sum
        // and DISCOUNT the QTY total.
        if (mode == AppUtilities.FormMode.New) {
            UpdatePostStatus();
            batch.Start(SqlBatch.StatementKind.Insert, "sales_cash_bank");
            batch.AddColumn("NO_REF", refNoEdit.EditValue);
            batch.AddColumn("FROM_ACCOUNT", fromAccountLookUp.EditValue);
            batch.AddColumn("TGL_TRANS", transDateEdit.EditValue);
            batch.AddColumn("CITY", locationCombo.EditValue);
            batch.AddColumn("TO_ACCOUNT", toAccountLookUp.EditValue);
            batch.AddColumn("FLEXI_FIELD", flexiFieldEdit.EditValue);
            batch.AddColumn("KET_EX", extraNoteEdit.EditValue);
            batch.AddColumn("KODE_POST", currencyEdit.EditValue);
            batch.AddColumn("MEMO", memoEdit.Text);
            batch.AddColumn("ITEM_DISC", priceTotalEdit.EditValue);
            batch.AddColumn("TAX_INCLUDE", taxIncludeCheck.EditValue);
            batch.AddColumn("AMOUNT", taxTotalEdit.EditValue);
            batch.AddColumn("STATUS_POST", postStatus);
            batch.AddColumn("DISCOUNT", System.Convert.ToDouble(totalEdit.EditValue));
            batch.Commit();
            if (taxIncludeCheck.Checked) {
                // The tax row is keyed by the reference plus TX, e.g. reference R1 gives R1TX, and
                // linked back through CAT, which the Edit path and OnDeleteClick use to delete it.
                string taxNo = refNoEdit.Text + "TX";
                batch.Start(SqlBatch.StatementKind.Insert, "tax_payment");
                batch.AddColumn("TGL_TRANS", transDateEdit.EditValue);
                batch.AddColumn("COA_ACCOUNT", toAccountLookUp.EditValue);
                batch.AddColumn("TOTAL_TAX", taxTotal);
                batch.AddColumn("AMOUNT", System.Convert.ToDouble(totalEdit.EditValue));
                batch.AddColumn("JENIS", taxType);
                batch.AddColumn("CAT", refNoEdit.EditValue);
                batch.AddColumn("NO_TRANS", taxNo);
                batch.AddColumn("MEMO", memoEdit.Text);
                batch.AddColumn("KODE_POST", currencyEdit.EditValue);
                batch.Commit();
            }
            System.Data.DataTable rows = (System.Data.DataTable)(detailGrid.DataSource);
            int count = 0;
            foreach (System.Data.DataRow row in rows.Rows) {
                double qty = AppUtilities.ToDoubleOrZero(row["QTY"]);
                double amount = AppUtilities.ToDoubleOrZero(row["AMOUNT"]);
                // remaining is AMOUNT minus QTY, floored at 0: AMOUNT 150 and QTY 100 leave 50
                // with status Memo, while QTY 150 leaves 0 with status Cash. The source row is
                // matched by ITEM alone, so every detail row with that ITEM is updated.
                double remaining = amount - qty;
                if (remaining <= 0) {
                    remaining = 0;
                    postStatus = "Cash";
                    batch.Start(SqlBatch.StatementKind.Update, "sales_cash_bank_detail");
                    batch.AddWhere("ITEM", "=", AppUtilities.ToStringOrEmpty(row["ITEM"]), string.Empty);
                    batch.AddColumn("PRICE", remaining);
                    batch.AddColumn("STATUS_POST", postStatus);
                    batch.Commit();
                }
                else {
                    postStatus = "Memo";
                    batch.Start(SqlBatch.StatementKind.Update, "sales_cash_bank_detail");
                    batch.AddWhere("ITEM", "=", AppUtilities.ToStringOrEmpty(row["ITEM"]), string.Empty);
                    batch.AddColumn("PRICE", remaining);
                    batch.AddColumn("STATUS_POST", postStatus);
                    batch.Commit();
                }
                // Lines are numbered by position: the second line of reference R1 becomes R1-2
                // with SEQ 2, the pattern LoadDetails matches. STATUS_POST Added is what
                // OnItemLookUpChanging later uses to block item changes.
                ++count;
                string detailNo = refNoEdit.Text + "-" + count.ToString();
                batch.Start(SqlBatch.StatementKind.Insert, "sales_cash_bank_detail_temp");
                batch.AddColumn("NO_TRANS", detailNo);
                batch.AddColumn("ITEM", AppUtilities.ToStringOrEmpty(row["ITEM"]));
                batch.AddColumn("QTY", AppUtilities.ToDoubleOrZero(row["QTY"]));
                batch.AddColumn("PRICE", AppUtilities.ToDoubleOrZero(row["PRICE"]));
                batch.AddColumn("TGL_TRANS", transDateEdit.EditValue);
                batch.AddColumn("AMOUNT", remaining);
                batch.AddColumn("KODE_POST", AppUtilities.ToStringOrEmpty(row["KODE_POST"]));
                batch.AddColumn("STATUS_POST", "Added");
                batch.AddColumn("SEQ", count);
                batch.AddColumn("NO_REF", refNoEdit.Text);
                batch.Commit();
            }
        }
        else if (mode == AppUtilities.FormMode.Edit) {
            // Edited transaction: update the header (TGL_TRANS is not among the columns), restore
            // the source rows of the previously saved lines, drop the old tax row and the lines
            // flagged as removed, then rewrite the lines and the tax row.
            UpdatePostStatus();
            batch.Start(SqlBatch.StatementKind.Update, "sales_cash_bank");
            batch.AddWhere("NO_REF", "=", refNoEdit.EditValue, string.Empty);
            batch.AddColumn("FROM_ACCOUNT", fromAccountLookUp.EditValue);
            batch.AddColumn("CITY", locationCombo.EditValue);
            batch.AddColumn("TO_ACCOUNT", toAccountLookUp.EditValue);
            batch.AddColumn("FLEXI_FIELD", flexiFieldEdit.EditValue);
            batch.AddColumn("KET_EX", extraNoteEdit.EditValue);
            batch.AddColumn("KODE_POST", currencyEdit.EditValue);
            batch.AddColumn("MEMO", memoEdit.Text);
            batch.AddColumn("ITEM_DISC", priceTotalEdit.EditValue);
            batch.AddColumn("TAX_INCLUDE", taxIncludeCheck.EditValue);
            batch.AddColumn("STATUS_POST", postStatus);
            batch.AddColumn("AMOUNT", taxTotalEdit.EditValue);
            batch.AddColumn("DISCOUNT", System.Convert.ToDouble(totalEdit.EditValue));
            batch.Commit();

            // The saved temp lines of this reference are read first so their effect on
            // sales_cash_bank_detail can be undone before the new amounts are written.
            query.SetCommandText("select * from sales_cash_bank_detail_temp where NO_REF = @NO_REF");
            query.AddParameter("@NO_REF", refNoEdit.EditValue);
            System.Data.DataTable savedRows = null;
            int savedResult = query.FillTable("Data", ref savedRows);
            if (savedResult > 0) {
                return;
            }
            foreach (System.Data.DataRow savedRow in savedRows.Rows) {
                string detailNo = AppUtilities.ToStringOrEmpty(savedRow["NO_TRANS"]);
                System.Data.DataTable stockRows = null;
                string stockQuery = "select * from sales_cash_bank_detail_temp where NO_TRANS = @NO_TRANS";
                query.SetCommandText(stockQuery);
                query.AddParameter("@NO_TRANS", detailNo);
                // A failed or empty lookup returns before Execute, so the header update and every
                // restore already queued are dropped too.
                int stockResult = query.FillTable("Data", ref stockRows);
                if (stockResult > 0) {
                    return;
                }
                if (stockRows.Rows.Count == 0) {
                    System.Windows.Forms.MessageBox.Show("Data Detail Tidak Ditemukan", Messages.Caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
                foreach (System.Data.DataRow stockRow in stockRows.Rows) {
                    batch.Start(SqlBatch.StatementKind.Update, "sales_cash_bank_detail");
                    batch.AddWhere("ITEM", "=", AppUtilities.ToStringOrEmpty(savedRow["ITEM"]), string.Empty);
                    // The restored PRICE is the saved line's TAX plus QTY, e.g. TAX 0 and QTY 100
                    // give 100, with status Memo.
                    batch.AddColumn("PRICE", AppUtilities.ToDoubleOrZero(stockRow["TAX"]) + AppUtilities.ToDoubleOrZero(stockRow["QTY"]));
                    batch.AddColumn("STATUS_POST", "Memo");
                    batch.Commit();
                }
            }
            batch.Start(SqlBatch.StatementKind.Delete, "tax_payment");
            batch.AddWhere("CAT", "=", refNoEdit.EditValue, string.Empty);
            batch.Commit();
            // Removes the lines of this reference that OnRemoveItemClick flagged with IS_DELETED =
            // 1; RestoreDeletedItems is the path that clears the flag instead.
            batch.Start(SqlBatch.StatementKind.Delete, "sales_cash_bank_detail_temp");
            batch.AddWhere("NO_REF", "=", refNoEdit.EditValue, "_%");
            batch.AddWhere("IS_DELETED", "=", 1, string.Empty);
            batch.Commit();

            System.Data.DataTable rows = (System.Data.DataTable)(detailGrid.DataSource);
            int count = 0;
            int seqValue = 0;
            int lastSeq = 0;
            double combined = 0;
            foreach (System.Data.DataRow row in rows.Rows) {
                // Rows in DataRowState Added are skipped; rows from LoadDetails are accepted and
                // pass. Without a DISCOUNT the remainder is AMOUNT minus QTY; with one it is TAX
                // plus DISCOUNT minus QTY, e.g. TAX 30, DISCOUNT 20 and QTY 60 give -10, floored
                // to 0 with status Cash.
                string state = System.Convert.ToString(row.RowState);
                if (state != "Added") {
                    double qty = AppUtilities.ToDoubleOrZero(row["QTY"]);
                    double amount = AppUtilities.ToDoubleOrZero(row["AMOUNT"]);
                    double tax = AppUtilities.ToDoubleOrZero(row["TAX"]);
                    double discount = AppUtilities.ToDoubleOrZero(row["DISCOUNT"]);
                    combined = tax + discount;
                    if (discount == 0) {
                        rowAmount = amount - qty;
                    }
                    else {
                        rowAmount = combined - qty;
                    }
                    if (rowAmount <= 0) {
                        postStatus = "Cash";
                        rowAmount = 0;
                        batch.Start(SqlBatch.StatementKind.Update, "sales_cash_bank_detail");
                        batch.AddWhere("ITEM", "=", AppUtilities.ToStringOrEmpty(row["ITEM"]), string.Empty);
                        batch.AddColumn("PRICE", rowAmount);
                        batch.AddColumn("STATUS_POST", postStatus);
                        batch.Commit();
                    }
                    else {
                        postStatus = "Memo";
                        batch.Start(SqlBatch.StatementKind.Update, "sales_cash_bank_detail");
                        batch.AddWhere("ITEM", "=", AppUtilities.ToStringOrEmpty(row["ITEM"]), string.Empty);
                        batch.AddColumn("PRICE", rowAmount);
                        batch.AddColumn("STATUS_POST", postStatus);
                        batch.Commit();
                    }
                    // A line without NO_TRANS gets a number one past the last nonzero SEQ seen
                    // plus how many new lines came before it: after lines with SEQ 1 and 2, two
                    // new lines carrying no SEQ become R1-3 and R1-4 for reference R1.
                    if (AppUtilities.ToStringOrEmpty(row["NO_TRANS"]).Equals(string.Empty)) {
                        ++count;
                        int seq = lastSeq + count;
                        string detailNo = refNoEdit.Text + "-" + seq.ToString();
                        batch.Start(SqlBatch.StatementKind.Insert, "sales_cash_bank_detail_temp");
                        batch.AddColumn("NO_TRANS", detailNo);
                        batch.AddColumn("ITEM", AppUtilities.ToStringOrEmpty(row["ITEM"]));
                        batch.AddColumn("QTY", AppUtilities.ToDoubleOrZero(row["QTY"]));
                        batch.AddColumn("PRICE", AppUtilities.ToDoubleOrZero(row["PRICE"]));
                        batch.AddColumn("AMOUNT", rowAmount);
                        batch.AddColumn("TGL_TRANS", transDateEdit.EditValue);
                        batch.AddColumn("SEQ", seq);
                        batch.AddColumn("KODE_POST", AppUtilities.ToStringOrEmpty(row["KODE_POST"]));
                        batch.AddColumn("NO_REF", refNoEdit.EditValue);
                        batch.AddColumn("STATUS_POST", "Added");
                        batch.Commit();
                    }
                    else {
                        // Existing lines are updated in place by NO_TRANS; their SEQ is left as
                        // stored.
                        batch.Start(SqlBatch.StatementKind.Update, "sales_cash_bank_detail_temp");
                        batch.AddColumn("ITEM", AppUtilities.ToStringOrEmpty(row["ITEM"]));
                        batch.AddColumn("QTY", AppUtilities.ToDoubleOrZero(row["QTY"]));
                        batch.AddColumn("PRICE", AppUtilities.ToDoubleOrZero(row["PRICE"]));
                        batch.AddColumn("AMOUNT", rowAmount);
                        batch.AddColumn("TGL_TRANS", transDateEdit.EditValue);
                        batch.AddColumn("KODE_POST", AppUtilities.ToStringOrEmpty(row["KODE_POST"]));
                        batch.AddColumn("NO_REF", refNoEdit.EditValue);
                        batch.AddColumn("STATUS_POST", "Added");
                        batch.AddWhere("NO_TRANS", "=", AppUtilities.ToStringOrEmpty(row["NO_TRANS"]), string.Empty);
                        batch.Commit();
                    }
                    // lastSeq follows the most recent nonzero SEQ, so numbers for new lines
                    // continue from the line before them.
                    seqValue = AppUtilities.ToIntOrZero(row["SEQ"]);
                    if (seqValue != 0) {
                        lastSeq = seqValue;
                    }
                }
            }
            // The tax row deleted above is inserted again with the current totals when the box is
            // still checked.
            if (taxIncludeCheck.Checked) {
                string taxNo = refNoEdit.Text + "TX";
                batch.Start(SqlBatch.StatementKind.Insert, "tax_payment");
                batch.AddColumn("TGL_TRANS", transDateEdit.EditValue);
                batch.AddColumn("COA_ACCOUNT", toAccountLookUp.EditValue);
                batch.AddColumn("TOTAL_TAX", taxTotal);
                batch.AddColumn("AMOUNT", System.Convert.ToDouble(totalEdit.EditValue));
                batch.AddColumn("JENIS", taxType);
                batch.AddColumn("CAT", refNoEdit.EditValue);
                batch.AddColumn("NO_TRANS", taxNo);
                batch.AddColumn("MEMO", memoEdit.Text);
                batch.AddColumn("KODE_POST", currencyEdit.EditValue);
                batch.Commit();
            }
        }
        // Execute returning 0 counts as success; only then do other open lists refresh and mode
        // become Saved, which stops OnFormClosing from asking again. On failure mode is kept, so
        // the same statements are rebuilt on the next save.
        int result = batch.Execute(out message);
        if (result == 0) {
            if (mode == AppUtilities.FormMode.New) {
                System.Windows.Forms.MessageBox.Show("Transaksi " + refNoEdit.EditValue + " Sudah Di Save", Messages.Caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                ReloadTransactionsForms();
                UpdateTransactionsForms();
                UnlockColumns();
                mode = AppUtilities.FormMode.Saved;
            }
            else {
                System.Windows.Forms.MessageBox.Show("Transaksi " + refNoEdit.EditValue + " Sudah Di Update", Messages.Caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                ReloadTransactionsForms();
                UpdateTransactionsForms();
                UnlockColumns();
                mode = AppUtilities.FormMode.Saved;
            }
        }
        else {
            System.Windows.Forms.MessageBox.Show("Insert Gagal. Pesan dari database\n" + message, Messages.Caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Builds the next NO_TRANS as two-digit year, two-digit month and a four-digit counter taken
    /// from the newest row by CREATED_DATE, so the counter carries on across months. A last number
    /// ending 0041 gives 0042; the pad-and-cut keeps only four digits, so 9999 becomes 0000. With
    /// no rows or a failed query nextTransNo is left unchanged.
    /// </summary>
    void GenerateTransNo() {
        string lastNo, newNo;
        double lastNumber = 0;
        newNo = string.Empty;
        System.Data.DataTable table = null;

        query = new QueryExecutor(database);
        string year = string.Format("{0:yy}", System.DateTime.Now);
        string month = string.Format("{0:MM}", System.DateTime.Now);

        query.SetCommandText("select top 1 NO_TRANS,NO_URUT from sales_cash_bank order by CREATED_DATE desc ");
        string padded, lastDigits;
        int result = query.FillTable("Data", ref table);
        if (result > 0) {
            return;
        }
        if (table.Rows.Count == 0) {
            return;
        }
        System.Data.DataRow row = table.Rows[0];
        lastNo = AppUtilities.ToStringOrEmpty(row["NO_TRANS"]);
        if (lastNo == string.Empty) {
            newNo = year + month + "0001";
        }
        else {
            lastDigits = lastNo.Substring(lastNo.Length - 4);
            lastNumber = System.Convert.ToDouble(lastDigits);
            padded = "0000" + (lastNumber + 1);
            newNo = year + month + padded.Substring(padded.Length - 4);
        }
        nextTransNo = newNo;
    }
    /// <summary>
    /// Like ReloadTransactionsForms, but asks each open CashBank form to refresh its open-button
    /// state.
    /// </summary>
    void UpdateTransactionsForms() {
        for (int index = 0; index < System.Windows.Forms.Application.OpenForms.Count; index++) {
            System.Windows.Forms.Form form = System.Windows.Forms.Application.OpenForms[index];
            if (form.Name.Equals("CashBank")) {
                TransactionsForm transactionsForm = (TransactionsForm)form;
                transactionsForm.UpdateOpenButtonState();
            }
        }
    }
    /// <summary>
    /// Asks every open form named POS, cast to SelectionForm2, to reload its results.
    /// </summary>
    void ReloadPosForms() {
        for (int index = 0; index < System.Windows.Forms.Application.OpenForms.Count; index++) {
            System.Windows.Forms.Form form = System.Windows.Forms.Application.OpenForms[index];
            if (form.Name.Equals("POS")) {
                SelectionForm2 posForm = (SelectionForm2)form;
                posForm.ReloadResults();
            }
        }
    }
    /// <summary>
    /// Makes the QTY column read-only; UnlockColumns is the reverse.
    /// </summary>
    void LockQtyColumn() {
        qtyColumn.OptionsColumn.ReadOnly = true;
    }
    /// <summary>
    /// Reads the newest NO_REF by CREATED_DATE as a plain number and stores it plus one in
    /// nextRefNumber, e.g. 41 gives 42; an empty value gives 1, and no rows or a failed query leave
    /// the field unchanged.
    /// </summary>
    void GenerateRefNumber() {
        string lastRef;
        double lastNumber = 0;
        System.Data.DataTable table = null;
        query = new QueryExecutor(database);
        query.SetCommandText("select top 1 NO_REF from sales_cash_bank order by CREATED_DATE desc ");
        int result = query.FillTable("Data", ref table);
        if (result > 0) {
            return;
        }
        if (table.Rows.Count == 0) {
            return;
        }
        System.Data.DataRow row = table.Rows[0];
        lastRef = AppUtilities.ToStringOrEmpty(row["NO_REF"]);
        if (lastRef == string.Empty) {
            nextRefNumber = 1;
        }
        else {
            lastNumber = System.Convert.ToDouble(lastRef);
            nextRefNumber = lastNumber + 1;
        }
    }
    /// <summary>
    /// Same four-digit counter scheme as GenerateTransNo, but the search is limited to tax_payment
    /// numbers starting with the current year and month and takes the highest by text order. With
    /// no match this month taxTransNo is left unchanged rather than set to 0001.
    /// </summary>
    void GenerateTaxTransNo() {
        string lastNo, year, month, newNo;
        double lastNumber = 0;
        System.Data.DataTable table = null;

        query = new QueryExecutor(database);
        year = string.Format("{0:yy}", System.DateTime.Now);
        month = string.Format("{0:MM}", System.DateTime.Now);
        newNo = string.Empty;
        string padded;
        string sql = "select top 1 NO_TRANS from tax_payment where NO_TRANS Like '" + year + month + "%' order by 1 desc";
        query.SetCommandText(sql);
        string lastDigits;
        int result = query.FillTable("Data", ref table);
        if (result > 0) {
            return;
        }
        if (table.Rows.Count == 0) {
            return;
        }
        System.Data.DataRow row = table.Rows[0];
        lastNo = AppUtilities.ToStringOrEmpty(row["NO_TRANS"]);
        if (lastNo == string.Empty) {
            newNo = year + month + "0001";
        }
        else {
            lastDigits = lastNo.Substring(lastNo.Length - 4);
            lastNumber = System.Convert.ToDouble(lastDigits);
            padded = "0000" + (lastNumber + 1);
            newNo = year + month + padded.Substring(padded.Length - 4);
        }
        taxTransNo = newNo;
    }
    /// <summary>
    /// Produces the next reference as TX, year and month digits and a four-digit counter, and
    /// writes it to refNoEdit. The counter restarts at 0001 each month because only references with
    /// the current prefix are searched; text order matches numeric order since the counter is fixed
    /// width. A current highest ending 0007 gives 0008.
    /// </summary>
    void GenerateRefNo() {
        string lastNo, year, month, newNo;
        double lastNumber = 0;
        System.Data.DataTable table = null;

        query = new QueryExecutor(database);
        year = string.Format("{0:yy}", System.DateTime.Now);
        month = string.Format("{0:MM}", System.DateTime.Now);
        newNo = string.Empty;
        string padded;
        string sql = "select top 1 NO_REF as NO_TRANS from sales_cash_bank where NO_REF Like 'TX" + year + month + "%' order by 1 desc";
        query.SetCommandText(sql);
        string lastDigits;
        int result = query.FillTable("Data", ref table);
        if (result > 0) {
            return;
        }
        if (table.Rows.Count == 0) {
            refNoEdit.EditValue = "TX" + year + month + "0001";
            return;
        }
        System.Data.DataRow row = table.Rows[0];
        lastNo = AppUtilities.ToStringOrEmpty(row["NO_TRANS"]);
        if (lastNo == string.Empty) {
            newNo = "TX" + year + month + "0001";
        }
        else {
            lastDigits = lastNo.Substring(lastNo.Length - 4);
            lastNumber = System.Convert.ToDouble(lastDigits);
            padded = "0000" + (lastNumber + 1);
            newNo = "TX" + year + month + padded.Substring(padded.Length - 4);
        }
        refNoEdit.EditValue = newNo;
    }
    /// <summary>
    /// Close raises FormClosing, so OnFormClosing may still ask to save or cancel.
    /// </summary>
    void OnCloseClick(object sender, System.EventArgs e) {
        Close();
    }
    /// <summary>
    /// Removes the selected line by flagging its temp row IS_DELETED = 1 rather than deleting it;
    /// flagged rows are deleted on the next edit save or unflagged by RestoreDeletedItems when the
    /// form closes without saving.
    /// </summary>
    void OnRemoveItemClick(object sender, System.EventArgs e) {
        SqlBatch batch;
        string item = string.Empty;
        int selectedRow;
        string detailNo;
        string message = string.Empty;
        selectedRow = -1;
        detailNo = string.Empty;
        try {
            selectedRow = detailView.GetSelectedRows()[0];
            item = ((System.Object)(detailView.GetRowCellValue(selectedRow, "ITEM"))).ToString();
            detailNo = ((System.Object)(detailView.GetRowCellValue(selectedRow, "NO_TRANS"))).ToString();
        }
        catch (System.Exception) {
        }
        // No selected row, or an empty ITEM, ends here with a prompt.
        if (item == string.Empty) {
            System.Windows.Forms.MessageBox.Show("Tolong Pilih item", Messages.Caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            return;
        }
        System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show("Apakah Anda Yakin Ingin Menghapus Item " + item + "?", Messages.Caption, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk);
        if (answer != DialogResult.Yes) {
            return;
        }
        batch = new SqlBatch();
        batch.Start(SqlBatch.StatementKind.Update, "sales_cash_bank_detail_temp");
        batch.AddColumn("IS_DELETED", 1);
        batch.AddWhere("NO_TRANS", "=", detailNo, string.Empty);
        batch.Commit();
        int result = batch.Execute(out message);
        // The grid row is removed only after the database update succeeds; AcceptChanges then
        // drops the Deleted row so CalculateTotals can read every remaining row.
        if (result == 0) {
            detailView.DeleteSelectedRows();
            detailTable.AcceptChanges();
            CalculateTotals();
        }
        else {
            System.Windows.Forms.MessageBox.Show("Insert Gagal Pesan Dari DBase\n" + message, "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }
    }
    /// <summary>
    /// One update, by ITEM, is queued per grid line. The batch is passed by ref so these statements run
    /// in the same Execute as the deletes that follow.
    /// </summary>
    void AddItemReversals(ref SqlBatch batch) {
        System.Data.DataTable table = ((System.Data.DataTable)(detailGrid.DataSource));
        // For each grid line, sets PRICE of the sales_cash_bank_detail rows with that ITEM to the
        // line's QTY.
        foreach (System.Data.DataRow row in table.Rows) {
            string item = AppUtilities.ToStringOrEmpty(row["ITEM"]);
            double qty = AppUtilities.ConvertNullableDouble(row["QTY"]);
            batch.Start(SqlBatch.StatementKind.Update, "sales_cash_bank_detail");
            batch.AddColumn("PRICE", qty);
            batch.AddWhere("ITEM", "=", item, string.Empty);
            batch.Commit();
        }
    }
    /// <summary>
    /// Deletes the whole transaction in one Execute, in order: source-row reversals, the tax row,
    /// the temp lines and finally the header, all keyed by refNoEdit.
    /// </summary>
    void OnDeleteClick(object sender, System.EventArgs e) {
        SqlBatch batch;
        string message = string.Empty;
        System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show("Jika Anda Hapus Transaksi " + refNoEdit.EditValue + ". Transaksi Pembelian Akan Batal Secara Keseluruhan. Apakah Anda Setuju?", Messages.Caption, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
        if (answer == DialogResult.No) {
            return;
        }

        batch = new SqlBatch();
        AddItemReversals(ref batch);
        batch.Start(SqlBatch.StatementKind.Delete, "tax_payment");
        batch.AddWhere("CAT", "=", refNoEdit.EditValue, string.Empty);
        batch.Commit();

        batch.Start(SqlBatch.StatementKind.Delete, "sales_cash_bank_detail_temp");
        batch.AddWhere("NO_REF", "=", refNoEdit.EditValue, string.Empty);
        batch.Commit();

        batch.Start(SqlBatch.StatementKind.Delete, "sales_cash_bank");
        batch.AddWhere("NO_REF", "=", refNoEdit.EditValue, string.Empty);
        batch.Commit();
        int result = batch.Execute(out message);
        // On success mode becomes Browse before Close, so OnFormClosing does not ask to save; on
        // failure the form stays as it was.
        if (result == 0) {
            mode = AppUtilities.FormMode.Browse;
            switchButton.Text = "Bank";
            saveButton.Text = "Cash ";
            saveButton.Enabled = false;
            deleteButton.Enabled = false;
            printButton.Enabled = false;
            ResetForm();
            CreateDetailTable();
            LockInputs();
            closeButton.Enabled = true;
            ReloadTransactionsForms();
            UpdateTransactionsForms();
            Close();
            return;
        }
        System.Windows.Forms.MessageBox.Show("Insert Gagal Pesan Dari DBase\n" + message, Messages.Caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
    }
    void UnlockInputs() {
        headerPanel.Enabled = true;
        bottomPanel.Enabled = true;
        detailGrid.Enabled = true;
    }
    /// <summary>
    /// closeButton sits outside the three locked controls and is kept enabled here.
    /// </summary>
    void LockInputs() {
        headerPanel.Enabled = false;
        bottomPanel.Enabled = false;
        detailGrid.Enabled = false;
        closeButton.Enabled = true;
    }
    /// <summary>
    /// Starts a new entry when the caption is Bank, otherwise clears and locks the form;
    /// ToggleSwitchButton then flips the caption, so the branch taken depends on the caption before
    /// the click.
    /// </summary>
    void OnSwitchClick(object sender, System.EventArgs e) {
        if (switchButton.Text == "Bank") {
            saveButton.Text = "Cash ";
            saveButton.ImageIndex = 2;
            saveButton.Enabled = true;
            deleteButton.Enabled = false;
            printButton.Enabled = false;
            UnlockInputs();
            UnlockColumns();
            // mode is set to New only after ResetForm, so ResetForm configures the item column for
            // whatever mode was current before the click.
            ResetForm();
            CreateDetailTable();
            locationCombo.EditValue = "Palembang";
            mode = AppUtilities.FormMode.New;
        }
        else {
            // Idle state: saving is disabled and the inputs locked until the button, now captioned
            // Bank, is clicked again.
            saveButton.Text = "Cash";
            saveButton.ImageIndex = 3;
            saveButton.Enabled = false;
            deleteButton.Enabled = false;
            printButton.Enabled = false;
            LockInputs();
            closeButton.Enabled = true;
            ResetForm();
            CreateDetailTable();
        }
        ToggleSwitchButton();
        ApplyUserRights();
    }
    /// <summary>
    /// Rebuilds detailTable from the temp lines of transNo, ordered by SEQ, and binds it to the
    /// grid. A missing connection shows a message and keeps the current rows; a failed query also
    /// keeps them, since CreateDetailTable comes only after it.
    /// </summary>
    void LoadDetails() {
        System.Data.DataTable table;
        System.Data.DataRow newRow;
        if (database.GetConnection() == null) {
            System.Windows.Forms.MessageBox.Show("Tidak Bisa Koneksi ke Database", Messages.Caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            return;
        }
        query = new QueryExecutor(database);
        // NO_TRANS is compared with LIKE using transNo as given, and using transNo followed by a
        // dash and a wildcard, so every numbered line of the reference matches too.
        query.SetCommandText("select * from  sales_cash_bank_detail_temp where NO_TRANS Like @NO_TRANS or NO_TRANS Like @NO_LINE order by SEQ");
        query.AddParameter("@NO_TRANS", transNo);
        query.AddParameter("@NO_LINE", transNo + "-%");
        table = null;
        int result = query.FillTable("Data", ref table);
        if (result > 0) {
            return;
        }
        CreateDetailTable();
        if (table != null) {
            for (int index = 0; index < table.Rows.Count; index++) {
                newRow = detailTable.NewRow();
                newRow["NO_TRANS"] = AppUtilities.ToStringOrEmpty(table.Rows[index]["NO_TRANS"]);
                newRow["ITEM"] = AppUtilities.ToStringOrEmpty(table.Rows[index]["ITEM"]);
                newRow["KODE_POST"] = AppUtilities.ToStringOrEmpty(table.Rows[index]["KODE_POST"]);
                newRow["AMOUNT"] = AppUtilities.ToDoubleOrZero(table.Rows[index]["AMOUNT"]);
                newRow["QTY"] = AppUtilities.ToDoubleOrZero(table.Rows[index]["QTY"]);
                newRow["TAX"] = AppUtilities.ToDoubleOrZero(table.Rows[index]["TAX"]);
                newRow["DISCOUNT"] = AppUtilities.ToDoubleOrZero(table.Rows[index]["DISCOUNT"]);
                newRow["PRICE"] = AppUtilities.ToDoubleOrZero(table.Rows[index]["PRICE"]);
                // SEQ is read as a double and stored in the int column, which the DataTable
                // converts.
                newRow["SEQ"] = AppUtilities.ToDoubleOrZero(table.Rows[index]["SEQ"]);
                newRow["STATUS_POST"] = AppUtilities.ToStringOrEmpty(table.Rows[index]["STATUS_POST"]);
                detailTable.Rows.Add(newRow);
            }
        }
        // AcceptChanges marks the loaded rows Unchanged, which lets ApplySelectedItem's duplicate
        // check and SaveTransaction's edit loop see them; rows added later stay Added.
        detailTable.AcceptChanges();
        detailGrid.DataSource = detailTable;
        CalculateTotals();
        table = null;
        fromAccountLookUp.Enabled = false;
    }
    /// <summary>
    /// Clears the header controls and applies masks, then sets the item column by mode: Edit
    /// removes the lookup editor, makes ITEM read-only, hides the new-item row and disables the
    /// from-account; any other mode restores them.
    /// </summary>
    void ResetForm() {
        fromAccountLookUp.EditValue = string.Empty;
        itemDiscountEdit.EditValue = string.Empty;
        transDateEdit.EditValue = string.Empty;
        refNoEdit.EditValue = string.Empty;
        currencyEdit.EditValue = string.Empty;
        // A decimal built from four zero ints is the decimal value 0.
        totalEdit.EditValue = new decimal(new int[] {
                                        0,
                                        0,
                                        0,
                                        0});
        // The date is set to empty and then to now, and the currency to empty and then to the
        // configured default; only the second value of each remains.
        transDateEdit.EditValue = System.DateTime.Now;
        toAccountLookUp.EditValue = string.Empty;
        locationCombo.EditValue = string.Empty;
        extraNoteEdit.EditValue = string.Empty;
        flexiFieldEdit.EditValue = string.Empty;
        currencyEdit.EditValue = AppUtilities.ReadTextFile("Default Currency");
        memoEdit.EditValue = string.Empty;
        AppUtilities.ApplyRepositoryMask(qtyRepositoryEdit);
        AppUtilities.ApplyRepositoryMask(priceRepositoryEdit);
        AppUtilities.ApplyRepositoryMask(amountRepositoryEdit);
        AppUtilities.ApplyColumnMask(qtyColumn);
        AppUtilities.ApplyColumnMask(priceColumn);
        AppUtilities.ApplyColumnMask(amountColumn);
        if (mode == AppUtilities.FormMode.Edit) {
            itemColumn.ColumnEdit = null;
            itemColumn.OptionsColumn.AllowEdit = false;
            itemColumn.OptionsColumn.ReadOnly = true;
            detailView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
            fromAccountLookUp.Enabled = false;
            return;
        }
        itemColumn.ColumnEdit = itemLookUp;
        itemColumn.OptionsColumn.AllowEdit = true;
        itemColumn.OptionsColumn.ReadOnly = false;
        detailView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
        fromAccountLookUp.Enabled = true;
    }
    /// <summary>
    /// Disables the flexi field when the to-account value is Palembang and enables it otherwise.
    /// </summary>
    void OnToAccountSelected(object sender, System.EventArgs e) {
        string account = System.Convert.ToString(toAccountLookUp.EditValue);
        if (account == "Palembang") {
            flexiFieldEdit.Enabled = false;
            return;
        }
        flexiFieldEdit.Enabled = true;
    }
    void OnToAccountChanged(object sender, System.EventArgs e) {
    }
    /// <summary>
    /// Opens SelectionForm3 without waiting for it; the button is hidden in the designer.
    /// </summary>
    void OnAddLocationClick(object sender, System.EventArgs e) {
        SelectionForm3 form = new SelectionForm3();
        form.Show();
    }
    /// <summary>
    /// Passes the reference, the fixed code 99, the form caption X_Header and the transaction date
    /// to ExportDialog and shows it modally.
    /// </summary>
    void OnPrintClick(object sender, System.EventArgs e) {
        ExportDialog dialog = new ExportDialog(refNoEdit.Text.Trim(), "99", "X_Header", System.Convert.ToDateTime(transDateEdit.EditValue));
        dialog.ShowDialog();
    }
    /// <summary>
    /// Asks to save only in New or Edit mode. Yes runs the save-button logic and cancels the close,
    /// so the user closes again afterwards, and after a successful save mode Saved skips the
    /// question. Cancel keeps the form open. No clears the removal flags so lines removed in this
    /// session come back.
    /// </summary>
    void OnFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
        string message;
        System.Windows.Forms.DialogResult answer;
        bool askToSave = mode == AppUtilities.FormMode.Edit || mode == AppUtilities.FormMode.New;
        if (askToSave) {
            message = string.Format("Apakah Anda Ingin Menyimpan Transaksi {0} ?", refNoEdit.EditValue);
            answer = System.Windows.Forms.MessageBox.Show(message, Messages.Caption, System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);
            if (answer == System.Windows.Forms.DialogResult.Yes) {
                // OnSaveClick toggles the caption first, so what Yes does depends on the current
                // save caption, as ToggleSaveButton lays out.
                OnSaveClick(sender, e);
                e.Cancel = true;
                return;
            }
            if (answer == System.Windows.Forms.DialogResult.Cancel) {
                e.Cancel = true;
                return;
            }
            if (answer == System.Windows.Forms.DialogResult.No) {
                RestoreDeletedItems();
            }
        }
        AppUtilities.NotifyMainForm(AppUtilities.Resource17);
    }
    /// <summary>
    /// Sets IS_DELETED back to 0 for every temp line of this reference, undoing OnRemoveItemClick;
    /// a failure only shows the database message.
    /// </summary>
    void RestoreDeletedItems() {
        SqlBatch batch;
        string message;
        batch = new SqlBatch();
        batch.Start(SqlBatch.StatementKind.Update, "sales_cash_bank_detail_temp");
        batch.AddColumn("IS_DELETED", 0);
        batch.AddWhere("NO_REF", "=", refNoEdit.EditValue, string.Empty);
        batch.Commit();
        int result = batch.Execute(out message);
        if (result == 0) {
            return;
        }
        System.Windows.Forms.MessageBox.Show("Insert Gagal Pesan Dari DBase\n" + message, Messages.Caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
    }
    /// <summary>
    /// Suppresses the grid's context menu.
    /// </summary>
    void OnPopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) {
        e.Allow = false;
    }
    void OnItemSelected(object sender, System.EventArgs e) {
        ApplySelectedItem();
    }
    /// <summary>
    /// F2 opens LookupPickerForm modally with this form as its Selection, then copies the pending
    /// values into the focused row; when the focused row had no ITEM, a new row is added first to
    /// receive them.
    /// </summary>
    void OnItemLookUpKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        if (e.KeyCode == System.Windows.Forms.Keys.F2) {
            try {
                string selectedItem;
                LookupPickerForm picker;

                selectedItem = DataHelpers.GetSelectedCellText(detailView, "ITEM");
                picker = new LookupPickerForm();
                picker.Selection = this;
                picker.ShowDialog();
                if (selectedItem == string.Empty) {
                    detailView.AddNewRow();
                }
                if (pendingCode != null) {
                    // ITEM is set first, which raises OnCellValueChanged; the following lines then
                    // overwrite PRICE and AMOUNT and set TAX to 0. KODE_POST takes the pending
                    // description, and both AMOUNT and QTY take the pending amount.
                    detailView.SetFocusedRowCellValue(detailView.Columns["ITEM"], pendingCode);
                    detailView.SetFocusedRowCellValue(detailView.Columns["KODE_POST"], pendingDescription);
                    detailView.SetFocusedRowCellValue(detailView.Columns["PRICE"], pendingPrice);
                    detailView.SetFocusedRowCellValue(detailView.Columns["AMOUNT"], pendingAmount);
                    detailView.SetFocusedRowCellValue(detailView.Columns["QTY"], pendingAmount);
                    detailView.SetFocusedRowCellValue(detailView.Columns["TAX"], 0);
                    // A pending amount of zero or less removes the row; a non-numeric one throws
                    // inside the try and is swallowed, leaving the values already written and
                    // skipping CalculateTotals.
                    if (System.Convert.ToDouble(pendingAmount) <= 0) {
                        System.Windows.Forms.MessageBox.Show("Harga Untuk Item " + pendingCode.ToString() + " Tidak Valid", Messages.Caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        detailView.DeleteSelectedRows();
                        return;
                    }
                }
                CalculateTotals();
            }
            catch (System.Exception) {
            }
        }
    }
    /// <summary>
    /// Deletes the selected row when its ITEM is empty, which keeps blank lines out of detailTable.
    /// </summary>
    void OnValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e) {
        string item = string.Empty;
        int selectedRow = -1;
        try {
            selectedRow = detailView.GetSelectedRows()[0];
            item = ((System.Object)(detailView.GetRowCellValue(selectedRow, "ITEM"))).ToString();
        }
        catch (System.Exception) {
        }
        if (item == string.Empty) {
            detailView.DeleteSelectedRows();
        }
    }
    /// <summary>
    /// Blocks changing the item of a line whose STATUS_POST is Added, the status SaveTransaction
    /// gives every saved temp line; this is the stored text, not the DataRowState.Added that other
    /// methods test.
    /// </summary>
    void OnItemLookUpChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) {
        string item = string.Empty;
        string status = string.Empty;
        int selectedRow = -1;
        try {
            selectedRow = detailView.GetSelectedRows()[0];
            status = ((System.Object)(detailView.GetRowCellValue(selectedRow, "STATUS_POST"))).ToString();
            item = ((System.Object)(detailView.GetRowCellValue(selectedRow, "ITEM"))).ToString();
        }
        catch (System.Exception) {
        }
        if (status == "Added") {
            ((System.ComponentModel.CancelEventArgs)(e)).Cancel = true;
            string message = "item " + item + " tidak bisa diedit.";
            System.Windows.Forms.MessageBox.Show(message, Messages.Caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            return;
        }
        ((System.ComponentModel.CancelEventArgs)(e)).Cancel = false;
    }
    /// <summary>
    /// Warns when no from-account is set, since the item lookup's rows come from LoadDetailLookUp
    /// for that account.
    /// </summary>
    void OnItemLookUpEnter(object sender, System.EventArgs e) {
        string account = System.Convert.ToString(fromAccountLookUp.EditValue);
        if (account.Trim().Equals(string.Empty)) {
            System.Windows.Forms.MessageBox.Show("Tolong Tentukan Account Untuk Pengisian Ini.", Messages.Caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            fromAccountLookUp.Focus();
        }
    }
    /// <summary>
    /// Rejects a QTY entry larger than the row's AMOUNT: with AMOUNT 150, 200 is refused and 120
    /// accepted. A failed conversion leaves both numbers at 0, which passes, and any column other
    /// than QTY is not checked.
    /// </summary>
    void OnValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e) {
        string fieldName = string.Empty;
        int selectedRow = -1;
        double basePrice = 0;
        double newValue = 0;
        try {
            fieldName = detailView.FocusedColumn.FieldName;
            selectedRow = detailView.GetSelectedRows()[0];
            newValue = System.Convert.ToDouble(e.Value);
            basePrice = System.Convert.ToDouble(detailView.GetRowCellValue(selectedRow, "AMOUNT"));
        }
        catch (System.Exception) {
        }
        if (!fieldName.Equals("QTY")) {
            return;
        }
        // Setting Valid to false keeps the entered value from being accepted, after the message
        // box has been shown.
        if (newValue > basePrice) {
            string message = "Harga Update Tidak Boleh Lebih Besar Dari Harga Pokok";
            System.Windows.Forms.MessageBox.Show(message, Messages.Caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            e.ErrorText = message;
            e.Valid = false;
        }
    }
    /// <summary>
    /// For Palembang the extra note is cleared and disabled and the tax box forced checked and
    /// read-only, so every save then writes a tax_payment row; any other location unchecks and
    /// unlocks it.
    /// </summary>
    void ApplyLocationRules() {
        string location = locationCombo.Text;
        if (location.Equals("Palembang")) {
            extraNoteEdit.Enabled = false;
            extraNoteEdit.EditValue = string.Empty;
            taxIncludeCheck.Checked = true;
            taxIncludeCheck.Properties.ReadOnly = true;
            return;
        }
        extraNoteEdit.Enabled = true;
        taxIncludeCheck.Checked = false;
        taxIncludeCheck.Properties.ReadOnly = false;
    }
    void OnLocationChanged(object sender, System.EventArgs e) {
        ApplyLocationRules();
    }
    /// <summary>
    /// ShowSelectionDialog returning 1 reloads the from-account list and selects the returned key,
    /// which in turn reloads the item lookup and empties the grid; any other result clears the
    /// from-account.
    /// </summary>
    void OnAddAccountClick(object sender, System.EventArgs e) {
        ItemListForm form = new ItemListForm();
        int result = form.ShowSelectionDialog();
        if (result == 1) {
            lookUpBinder.LoadLookUpWithBlankRow(fromAccountLookUp);
            fromAccountLookUp.EditValue = form.GetSelectedKey();
            return;
        }
        fromAccountLookUp.EditValue = string.Empty;
    }
    /// <summary>
    /// Disposes the designer container together with the form.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Designer layout. Wiring to note: findInvoiceButton runs OnRemoveItemClick, saveButton starts
    /// as Cash with a trailing space and switchButton as Ganti Ke Cash, the states the toggle
    /// methods expect. The form's Name is Form1, not the CashBank or POS names that the reload
    /// helpers look for.
    /// </summary>
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransactionForm));
        this.bottomPanel = new DevExpress.XtraEditors.PanelControl();
        this.memoEdit = new DevExpress.XtraEditors.MemoEdit();
        this.memoLabel = new DevExpress.XtraEditors.LabelControl();
        this.taxIncludeCheck = new DevExpress.XtraEditors.CheckEdit();
        this.findInvoiceButton = new DevExpress.XtraEditors.SimpleButton();
        this.totalLabel = new DevExpress.XtraEditors.LabelControl();
        this.totalEdit = new DevExpress.XtraEditors.TextEdit();
        this.priceTotalEdit = new DevExpress.XtraEditors.TextEdit();
        this.taxTotalEdit = new DevExpress.XtraEditors.TextEdit();
        this.buttonPanel = new DevExpress.XtraEditors.PanelControl();
        this.printButton = new DevExpress.XtraEditors.SimpleButton();
        this.saveButton = new DevExpress.XtraEditors.SimpleButton();
        this.buttonImages = new DevExpress.Utils.ImageCollection(this.components);
        this.switchButton = new DevExpress.XtraEditors.SimpleButton();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
        this.headerPanel = new DevExpress.XtraEditors.PanelControl();
        this.addAccountButton = new DevExpress.XtraEditors.SimpleButton();
        this.fromAccountLookUp = new DevExpress.XtraEditors.LookUpEdit();
        this.currencyEdit = new DevExpress.XtraEditors.TextEdit();
        this.currencyLabel = new DevExpress.XtraEditors.LabelControl();
        this.toAccountLookUp = new DevExpress.XtraEditors.LookUpEdit();
        this.itemDiscountEdit = new DevExpress.XtraEditors.TextEdit();
        this.addLocationButton = new DevExpress.XtraEditors.SimpleButton();
        this.locationCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.extraNoteEdit = new DevExpress.XtraEditors.TextEdit();
        this.extraNoteLabel = new DevExpress.XtraEditors.LabelControl();
        this.refNoEdit = new DevExpress.XtraEditors.TextEdit();
        this.toAccountLabel = new DevExpress.XtraEditors.LabelControl();
        this.itemDiscountLabel = new DevExpress.XtraEditors.LabelControl();
        this.transDateEdit = new DevExpress.XtraEditors.DateEdit();
        this.refNoLabel = new DevExpress.XtraEditors.LabelControl();
        this.flexiFieldEdit = new DevExpress.XtraEditors.TextEdit();
        this.transDateLabel = new DevExpress.XtraEditors.LabelControl();
        this.flexiFieldLabel = new DevExpress.XtraEditors.LabelControl();
        this.fromAccountLabel = new DevExpress.XtraEditors.LabelControl();
        this.locationLabel = new DevExpress.XtraEditors.LabelControl();
        this.detailGrid = new DevExpress.XtraGrid.GridControl();
        this.detailView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.seqColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        this.priceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.priceRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.amountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.amountRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.qtyColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.qtyRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.taxColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.transNoColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.postCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.discountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.statusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).BeginInit();
        this.bottomPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.taxIncludeCheck.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.totalEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.priceTotalEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.taxTotalEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).BeginInit();
        this.buttonPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.buttonImages)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.headerPanel)).BeginInit();
        this.headerPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.fromAccountLookUp.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.currencyEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.toAccountLookUp.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemDiscountEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.locationCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.extraNoteEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.refNoEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.transDateEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.transDateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.flexiFieldEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemLookUp)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.priceRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.amountRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.qtyRepositoryEdit)).BeginInit();
        this.SuspendLayout();
        // 
        // bottomPanel
        // 
        this.bottomPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.bottomPanel.Controls.Add(this.memoEdit);
        this.bottomPanel.Controls.Add(this.memoLabel);
        this.bottomPanel.Controls.Add(this.taxIncludeCheck);
        this.bottomPanel.Controls.Add(this.findInvoiceButton);
        this.bottomPanel.Controls.Add(this.totalLabel);
        this.bottomPanel.Controls.Add(this.totalEdit);
        this.bottomPanel.Controls.Add(this.priceTotalEdit);
        this.bottomPanel.Controls.Add(this.taxTotalEdit);
        this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.bottomPanel.Location = new System.Drawing.Point(0, 345);
        this.bottomPanel.Name = "bottomPanel";
        this.bottomPanel.Size = new System.Drawing.Size(823, 61);
        this.bottomPanel.TabIndex = 2;
        // 
        // memoEdit
        // 
        this.memoEdit.Location = new System.Drawing.Point(201, 8);
        this.memoEdit.Name = "memoEdit";
        this.memoEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.memoEdit.Properties.Appearance.Options.UseFont = true;
        this.memoEdit.Properties.MaxLength = 200;
        this.memoEdit.Size = new System.Drawing.Size(253, 38);
        this.memoEdit.TabIndex = 2;
        // 
        // memoLabel
        // 
        this.memoLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.memoLabel.Location = new System.Drawing.Point(124, 9);
        this.memoLabel.Name = "memoLabel";
        this.memoLabel.Size = new System.Drawing.Size(71, 14);
        this.memoLabel.TabIndex = 1;
        this.memoLabel.Text = "Keterangan :";
        // 
        // taxIncludeCheck
        // 
        this.taxIncludeCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.taxIncludeCheck.Location = new System.Drawing.Point(673, 34);
        this.taxIncludeCheck.Name = "taxIncludeCheck";
        this.taxIncludeCheck.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.taxIncludeCheck.Properties.Appearance.Options.UseFont = true;
        this.taxIncludeCheck.Properties.Caption = "Cash";
        this.taxIncludeCheck.Size = new System.Drawing.Size(75, 21);
        this.taxIncludeCheck.TabIndex = 5;
        // 
        // findInvoiceButton
        // 
        this.findInvoiceButton.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.findInvoiceButton.Appearance.Options.UseFont = true;
        this.findInvoiceButton.Image = ImageResources.Search();
        this.findInvoiceButton.Location = new System.Drawing.Point(7, 7);
        this.findInvoiceButton.Name = "findInvoiceButton";
        this.findInvoiceButton.Size = new System.Drawing.Size(101, 25);
        this.findInvoiceButton.TabIndex = 0;
        this.findInvoiceButton.Text = "Cari No Faktur";
        this.findInvoiceButton.Click += new System.EventHandler(OnRemoveItemClick);
        // 
        // totalLabel
        // 
        this.totalLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.totalLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.totalLabel.Location = new System.Drawing.Point(576, 10);
        this.totalLabel.Name = "totalLabel";
        this.totalLabel.Size = new System.Drawing.Size(69, 14);
        this.totalLabel.TabIndex = 3;
        this.totalLabel.Text = "Total Amount :";
        // 
        // totalEdit
        // 
        this.totalEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.totalEdit.Location = new System.Drawing.Point(675, 7);
        this.totalEdit.Name = "totalEdit";
        this.totalEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.totalEdit.Properties.Appearance.Options.UseFont = true;
        this.totalEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.totalEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.totalEdit.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.totalEdit.Properties.AutoHeight = false;
        this.totalEdit.Properties.DisplayFormat.FormatString = "n2";
        this.totalEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
        this.totalEdit.Properties.ReadOnly = true;
        this.totalEdit.Size = new System.Drawing.Size(138, 21);
        this.totalEdit.TabIndex = 4;
        this.totalEdit.TabStop = false;
        // 
        // priceTotalEdit
        // 
        this.priceTotalEdit.Location = new System.Drawing.Point(165, 84);
        this.priceTotalEdit.Name = "priceTotalEdit";
        this.priceTotalEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.priceTotalEdit.Properties.Appearance.Options.UseFont = true;
        this.priceTotalEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.priceTotalEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.priceTotalEdit.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.priceTotalEdit.Properties.AutoHeight = false;
        this.priceTotalEdit.Properties.DisplayFormat.FormatString = "n2";
        this.priceTotalEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
        this.priceTotalEdit.Properties.ReadOnly = true;
        this.priceTotalEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.priceTotalEdit.Size = new System.Drawing.Size(138, 20);
        this.priceTotalEdit.TabIndex = 49;
        this.priceTotalEdit.TabStop = false;
        this.priceTotalEdit.Visible = false;
        // 
        // taxTotalEdit
        // 
        this.taxTotalEdit.Location = new System.Drawing.Point(460, 8);
        this.taxTotalEdit.Name = "taxTotalEdit";
        this.taxTotalEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.taxTotalEdit.Properties.Appearance.Options.UseFont = true;
        this.taxTotalEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.taxTotalEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.taxTotalEdit.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.taxTotalEdit.Properties.AutoHeight = false;
        this.taxTotalEdit.Properties.DisplayFormat.FormatString = "n2";
        this.taxTotalEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
        this.taxTotalEdit.Properties.ReadOnly = true;
        this.taxTotalEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.taxTotalEdit.Size = new System.Drawing.Size(41, 20);
        this.taxTotalEdit.TabIndex = 48;
        this.taxTotalEdit.TabStop = false;
        this.taxTotalEdit.Visible = false;
        // 
        // buttonPanel
        // 
        this.buttonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.buttonPanel.Controls.Add(this.printButton);
        this.buttonPanel.Controls.Add(this.saveButton);
        this.buttonPanel.Controls.Add(this.switchButton);
        this.buttonPanel.Controls.Add(this.closeButton);
        this.buttonPanel.Controls.Add(this.deleteButton);
        this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.buttonPanel.Location = new System.Drawing.Point(0, 406);
        this.buttonPanel.Name = "buttonPanel";
        this.buttonPanel.Size = new System.Drawing.Size(823, 43);
        this.buttonPanel.TabIndex = 3;
        // 
        // printButton
        // 
        this.printButton.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.printButton.Appearance.Options.UseFont = true;
        this.printButton.Image = ImageResources.Save();
        this.printButton.Location = new System.Drawing.Point(363, 8);
        this.printButton.Name = "printButton";
        this.printButton.Size = new System.Drawing.Size(108, 27);
        this.printButton.TabIndex = 3;
        this.printButton.Text = "Print Lembur";
        this.printButton.Click += new System.EventHandler(OnPrintClick);
        // 
        // saveButton
        // 
        this.saveButton.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.saveButton.Appearance.Options.UseFont = true;
        this.saveButton.ImageIndex = 2;
        this.saveButton.ImageList = this.buttonImages;
        this.saveButton.Location = new System.Drawing.Point(129, 8);
        this.saveButton.Name = "saveButton";
        this.saveButton.Size = new System.Drawing.Size(108, 27);
        this.saveButton.TabIndex = 1;
        this.saveButton.Text = "Cash ";
        this.saveButton.Click += new System.EventHandler(OnSaveClick);
        // 
        // buttonImages
        // 
        this.buttonImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("hpy.ImageStream")));
        this.buttonImages.Images.SetKeyName(0, "page_white_edit.png");
        this.buttonImages.Images.SetKeyName(1, "page_white_magnify.png");
        this.buttonImages.Images.SetKeyName(2, "money_dollar.png");
        this.buttonImages.Images.SetKeyName(3, "money.png");
        // 
        // switchButton
        // 
        this.switchButton.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.switchButton.Appearance.Options.UseFont = true;
        this.switchButton.ImageIndex = 1;
        this.switchButton.ImageList = this.buttonImages;
        this.switchButton.Location = new System.Drawing.Point(12, 8);
        this.switchButton.Name = "switchButton";
        this.switchButton.Size = new System.Drawing.Size(108, 27);
        this.switchButton.TabIndex = 0;
        this.switchButton.Text = "Ganti Ke Cash";
        this.switchButton.Click += new System.EventHandler(OnSwitchClick);
        // 
        // closeButton
        // 
        this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.closeButton.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.closeButton.Appearance.Options.UseFont = true;
        this.closeButton.Image = ImageResources.Cancel();
        this.closeButton.Location = new System.Drawing.Point(705, 8);
        this.closeButton.Name = "closeButton";
        this.closeButton.Size = new System.Drawing.Size(108, 27);
        this.closeButton.TabIndex = 4;
        this.closeButton.Text = "Tutup &F ESC";
        this.closeButton.Click += new System.EventHandler(OnCloseClick);
        // 
        // deleteButton
        // 
        this.deleteButton.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.deleteButton.Appearance.Options.UseFont = true;
        this.deleteButton.Image = ImageResources.Search();
        this.deleteButton.Location = new System.Drawing.Point(246, 8);
        this.deleteButton.Name = "deleteButton";
        this.deleteButton.Size = new System.Drawing.Size(108, 27);
        this.deleteButton.TabIndex = 2;
        this.deleteButton.Text = "Hapus";
        this.deleteButton.Click += new System.EventHandler(OnDeleteClick);
        // 
        // headerPanel
        // 
        this.headerPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.headerPanel.Controls.Add(this.addAccountButton);
        this.headerPanel.Controls.Add(this.fromAccountLookUp);
        this.headerPanel.Controls.Add(this.currencyEdit);
        this.headerPanel.Controls.Add(this.currencyLabel);
        this.headerPanel.Controls.Add(this.toAccountLookUp);
        this.headerPanel.Controls.Add(this.itemDiscountEdit);
        this.headerPanel.Controls.Add(this.addLocationButton);
        this.headerPanel.Controls.Add(this.locationCombo);
        this.headerPanel.Controls.Add(this.extraNoteEdit);
        this.headerPanel.Controls.Add(this.extraNoteLabel);
        this.headerPanel.Controls.Add(this.refNoEdit);
        this.headerPanel.Controls.Add(this.toAccountLabel);
        this.headerPanel.Controls.Add(this.itemDiscountLabel);
        this.headerPanel.Controls.Add(this.transDateEdit);
        this.headerPanel.Controls.Add(this.refNoLabel);
        this.headerPanel.Controls.Add(this.flexiFieldEdit);
        this.headerPanel.Controls.Add(this.transDateLabel);
        this.headerPanel.Controls.Add(this.flexiFieldLabel);
        this.headerPanel.Controls.Add(this.fromAccountLabel);
        this.headerPanel.Controls.Add(this.locationLabel);
        this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.headerPanel.Location = new System.Drawing.Point(0, 0);
        this.headerPanel.Name = "headerPanel";
        this.headerPanel.Size = new System.Drawing.Size(823, 115);
        this.headerPanel.TabIndex = 0;
        // 
        // addAccountButton
        // 
        this.addAccountButton.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.addAccountButton.Appearance.Options.UseFont = true;
        this.addAccountButton.Image = ImageResources.Add();
        this.addAccountButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.addAccountButton.Location = new System.Drawing.Point(242, 36);
        this.addAccountButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.addAccountButton.Name = "addAccountButton";
        this.addAccountButton.Size = new System.Drawing.Size(29, 21);
        this.addAccountButton.TabIndex = 19;
        this.addAccountButton.TabStop = false;
        this.addAccountButton.Click += new System.EventHandler(OnAddAccountClick);
        // 
        // fromAccountLookUp
        // 
        this.fromAccountLookUp.Location = new System.Drawing.Point(116, 36);
        this.fromAccountLookUp.Name = "fromAccountLookUp";
        this.fromAccountLookUp.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fromAccountLookUp.Properties.Appearance.Options.UseFont = true;
        this.fromAccountLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.fromAccountLookUp.Properties.NullText = "";
        this.fromAccountLookUp.Size = new System.Drawing.Size(121, 21);
        this.fromAccountLookUp.TabIndex = 5;
        this.fromAccountLookUp.EditValueChanged += new System.EventHandler(OnFromAccountChanged);
        // 
        // currencyEdit
        // 
        this.currencyEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.currencyEdit.Location = new System.Drawing.Point(721, 12);
        this.currencyEdit.Name = "currencyEdit";
        this.currencyEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.currencyEdit.Properties.Appearance.Options.UseFont = true;
        this.currencyEdit.Properties.ReadOnly = true;
        this.currencyEdit.Size = new System.Drawing.Size(92, 21);
        this.currencyEdit.TabIndex = 18;
        this.currencyEdit.TabStop = false;
        // 
        // currencyLabel
        // 
        this.currencyLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.currencyLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.currencyLabel.Location = new System.Drawing.Point(658, 14);
        this.currencyLabel.Name = "currencyLabel";
        this.currencyLabel.Size = new System.Drawing.Size(57, 14);
        this.currencyLabel.TabIndex = 17;
        this.currencyLabel.Text = "Currency :";
        // 
        // toAccountLookUp
        // 
        this.toAccountLookUp.Location = new System.Drawing.Point(363, 61);
        this.toAccountLookUp.Name = "toAccountLookUp";
        this.toAccountLookUp.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.toAccountLookUp.Properties.Appearance.Options.UseFont = true;
        this.toAccountLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.toAccountLookUp.Properties.NullText = "";
        this.toAccountLookUp.Size = new System.Drawing.Size(138, 21);
        this.toAccountLookUp.TabIndex = 11;
        this.toAccountLookUp.EditValueChanged += new System.EventHandler(OnToAccountChanged);
        // 
        // itemDiscountEdit
        // 
        this.itemDiscountEdit.Location = new System.Drawing.Point(675, 66);
        this.itemDiscountEdit.Name = "itemDiscountEdit";
        this.itemDiscountEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.itemDiscountEdit.Properties.Appearance.Options.UseFont = true;
        this.itemDiscountEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.itemDiscountEdit.Properties.ReadOnly = true;
        this.itemDiscountEdit.Size = new System.Drawing.Size(109, 19);
        this.itemDiscountEdit.TabIndex = 7;
        this.itemDiscountEdit.TabStop = false;
        this.itemDiscountEdit.Visible = false;
        // 
        // addLocationButton
        // 
        this.addLocationButton.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.addLocationButton.Appearance.Options.UseFont = true;
        this.addLocationButton.Image = ImageResources.Add();
        this.addLocationButton.Location = new System.Drawing.Point(795, 68);
        this.addLocationButton.Name = "addLocationButton";
        this.addLocationButton.Size = new System.Drawing.Size(25, 21);
        this.addLocationButton.TabIndex = 12;
        this.addLocationButton.Visible = false;
        this.addLocationButton.Click += new System.EventHandler(OnAddLocationClick);
        // 
        // locationCombo
        // 
        this.locationCombo.Location = new System.Drawing.Point(363, 36);
        this.locationCombo.Name = "locationCombo";
        this.locationCombo.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.locationCombo.Properties.Appearance.Options.UseFont = true;
        this.locationCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.locationCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        this.locationCombo.Size = new System.Drawing.Size(138, 21);
        this.locationCombo.TabIndex = 9;
        this.locationCombo.SelectedIndexChanged += new System.EventHandler(OnLocationChanged);
        // 
        // extraNoteEdit
        // 
        this.extraNoteEdit.Location = new System.Drawing.Point(363, 85);
        this.extraNoteEdit.Name = "extraNoteEdit";
        this.extraNoteEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.extraNoteEdit.Properties.Appearance.Options.UseFont = true;
        this.extraNoteEdit.Size = new System.Drawing.Size(138, 21);
        this.extraNoteEdit.TabIndex = 14;
        // 
        // extraNoteLabel
        // 
        this.extraNoteLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.extraNoteLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.extraNoteLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.extraNoteLabel.Location = new System.Drawing.Point(277, 88);
        this.extraNoteLabel.Name = "extraNoteLabel";
        this.extraNoteLabel.Size = new System.Drawing.Size(80, 14);
        this.extraNoteLabel.TabIndex = 13;
        this.extraNoteLabel.Text = "EX Keterangan :";
        // 
        // refNoEdit
        // 
        this.refNoEdit.Location = new System.Drawing.Point(116, 11);
        this.refNoEdit.Name = "refNoEdit";
        this.refNoEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.refNoEdit.Properties.Appearance.Options.UseFont = true;
        this.refNoEdit.Properties.ReadOnly = true;
        this.refNoEdit.Size = new System.Drawing.Size(140, 21);
        this.refNoEdit.TabIndex = 1;
        this.refNoEdit.TabStop = false;
        // 
        // toAccountLabel
        // 
        this.toAccountLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.toAccountLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.toAccountLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.toAccountLabel.Location = new System.Drawing.Point(277, 64);
        this.toAccountLabel.Name = "toAccountLabel";
        this.toAccountLabel.Size = new System.Drawing.Size(80, 14);
        this.toAccountLabel.TabIndex = 10;
        this.toAccountLabel.Text = "To Account :";
        // 
        // itemDiscountLabel
        // 
        this.itemDiscountLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.itemDiscountLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.itemDiscountLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.itemDiscountLabel.Location = new System.Drawing.Point(587, 67);
        this.itemDiscountLabel.Name = "itemDiscountLabel";
        this.itemDiscountLabel.Size = new System.Drawing.Size(85, 14);
        this.itemDiscountLabel.TabIndex = 6;
        this.itemDiscountLabel.Text = "Disc Barang :";
        this.itemDiscountLabel.Visible = false;
        // 
        // transDateEdit
        // 
        this.transDateEdit.EditValue = null;
        this.transDateEdit.EnterMoveNextControl = true;
        this.transDateEdit.Location = new System.Drawing.Point(363, 11);
        this.transDateEdit.Name = "transDateEdit";
        this.transDateEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.transDateEdit.Properties.Appearance.Options.UseFont = true;
        this.transDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.transDateEdit.Properties.ReadOnly = true;
        this.transDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.transDateEdit.Size = new System.Drawing.Size(138, 21);
        this.transDateEdit.TabIndex = 3;
        // 
        // refNoLabel
        // 
        this.refNoLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.refNoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.refNoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.refNoLabel.Location = new System.Drawing.Point(22, 14);
        this.refNoLabel.Name = "refNoLabel";
        this.refNoLabel.Size = new System.Drawing.Size(85, 14);
        this.refNoLabel.TabIndex = 0;
        this.refNoLabel.Text = "Nomor Refrensi :";
        // 
        // flexiFieldEdit
        // 
        this.flexiFieldEdit.Location = new System.Drawing.Point(673, 39);
        this.flexiFieldEdit.Name = "flexiFieldEdit";
        this.flexiFieldEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.flexiFieldEdit.Properties.Appearance.Options.UseFont = true;
        this.flexiFieldEdit.Size = new System.Drawing.Size(138, 21);
        this.flexiFieldEdit.TabIndex = 16;
        this.flexiFieldEdit.Visible = false;
        // 
        // transDateLabel
        // 
        this.transDateLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.transDateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.transDateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.transDateLabel.Location = new System.Drawing.Point(277, 14);
        this.transDateLabel.Name = "transDateLabel";
        this.transDateLabel.Size = new System.Drawing.Size(80, 14);
        this.transDateLabel.TabIndex = 2;
        this.transDateLabel.Text = "Tgl Transaksi :";
        // 
        // flexiFieldLabel
        // 
        this.flexiFieldLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.flexiFieldLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.flexiFieldLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.flexiFieldLabel.Location = new System.Drawing.Point(587, 42);
        this.flexiFieldLabel.Name = "flexiFieldLabel";
        this.flexiFieldLabel.Size = new System.Drawing.Size(80, 14);
        this.flexiFieldLabel.TabIndex = 15;
        this.flexiFieldLabel.Text = "Flexi Fields 1 :";
        this.flexiFieldLabel.Visible = false;
        // 
        // fromAccountLabel
        // 
        this.fromAccountLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fromAccountLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.fromAccountLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.fromAccountLabel.Location = new System.Drawing.Point(22, 39);
        this.fromAccountLabel.Name = "fromAccountLabel";
        this.fromAccountLabel.Size = new System.Drawing.Size(85, 14);
        this.fromAccountLabel.TabIndex = 4;
        this.fromAccountLabel.Text = "From Account :";
        // 
        // locationLabel
        // 
        this.locationLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.locationLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.locationLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.locationLabel.Location = new System.Drawing.Point(277, 39);
        this.locationLabel.Name = "locationLabel";
        this.locationLabel.Size = new System.Drawing.Size(80, 14);
        this.locationLabel.TabIndex = 8;
        this.locationLabel.Text = "Ke Lokasi :";
        // 
        // detailGrid
        // 
        this.detailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.detailGrid.Location = new System.Drawing.Point(0, 115);
        this.detailGrid.MainView = this.detailView;
        this.detailGrid.Name = "detailGrid";
        this.detailGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.itemLookUp,
        this.qtyRepositoryEdit,
        this.amountRepositoryEdit,
        this.priceRepositoryEdit});
        this.detailGrid.Size = new System.Drawing.Size(823, 230);
        this.detailGrid.TabIndex = 1;
        this.detailGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.detailView});
        // 
        // detailView
        // 
        this.detailView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.seqColumn,
        this.itemColumn,
        this.priceColumn,
        this.amountColumn,
        this.qtyColumn,
        this.taxColumn,
        this.transNoColumn,
        this.postCodeColumn,
        this.discountColumn,
        this.statusColumn});
        this.detailView.GridControl = this.detailGrid;
        this.detailView.Name = "detailView";
        this.detailView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
        this.detailView.OptionsView.ShowGroupPanel = false;
        this.detailView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.OnRowClick);
        this.detailView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.OnRowCellClick);
        this.detailView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.OnPopupMenuShowing);
        this.detailView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnCellValueChanged);
        this.detailView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.OnValidateRow);
        this.detailView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.OnRowUpdated);
        this.detailView.MouseEnter += new System.EventHandler(OnGridMouseEnter);
        this.detailView.Click += new System.EventHandler(OnGridClick);
        this.detailView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.OnValidatingEditor);
        // 
        // seqColumn
        // 
        this.seqColumn.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.seqColumn.AppearanceCell.Options.UseFont = true;
        this.seqColumn.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.seqColumn.AppearanceHeader.Options.UseFont = true;
        this.seqColumn.Caption = "SEQ";
        this.seqColumn.FieldName = "SEQ";
        this.seqColumn.Name = "seqColumn";
        this.seqColumn.OptionsColumn.ReadOnly = true;
        this.seqColumn.OptionsFilter.AllowAutoFilter = false;
        this.seqColumn.Width = 64;
        // 
        // itemColumn
        // 
        this.itemColumn.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.itemColumn.AppearanceCell.Options.UseFont = true;
        this.itemColumn.AppearanceCell.Options.UseTextOptions = true;
        this.itemColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.itemColumn.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.itemColumn.AppearanceHeader.Options.UseFont = true;
        this.itemColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.itemColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.itemColumn.Caption = "ITEM";
        this.itemColumn.ColumnEdit = this.itemLookUp;
        this.itemColumn.FieldName = "ITEM";
        this.itemColumn.Name = "ITEM";
        this.itemColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.itemColumn.OptionsFilter.AllowAutoFilter = false;
        this.itemColumn.OptionsFilter.AllowFilter = false;
        this.itemColumn.Visible = true;
        this.itemColumn.VisibleIndex = 0;
        this.itemColumn.Width = 131;
        // 
        // itemLookUp
        // 
        this.itemLookUp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.itemLookUp.Name = "itemLookUp";
        this.itemLookUp.NullText = "";
        this.itemLookUp.EditValueChanged += new System.EventHandler(OnItemLookUpChanged);
        this.itemLookUp.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.OnItemLookUpChanging);
        this.itemLookUp.Enter += new System.EventHandler(OnItemLookUpEnter);
        this.itemLookUp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnItemLookUpKeyDown);
        // 
        // priceColumn
        // 
        this.priceColumn.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.priceColumn.AppearanceCell.Options.UseFont = true;
        this.priceColumn.AppearanceCell.Options.UseTextOptions = true;
        this.priceColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.priceColumn.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.priceColumn.AppearanceHeader.Options.UseFont = true;
        this.priceColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.priceColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.priceColumn.Caption = "PRICE";
        this.priceColumn.ColumnEdit = this.priceRepositoryEdit;
        this.priceColumn.FieldName = "PRICE";
        this.priceColumn.Name = "priceColumn";
        this.priceColumn.OptionsColumn.AllowEdit = false;
        this.priceColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.priceColumn.OptionsColumn.ReadOnly = true;
        this.priceColumn.OptionsFilter.AllowAutoFilter = false;
        this.priceColumn.OptionsFilter.AllowFilter = false;
        this.priceColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        this.priceColumn.Visible = true;
        this.priceColumn.VisibleIndex = 1;
        this.priceColumn.Width = 166;
        // 
        // priceRepositoryEdit
        // 
        this.priceRepositoryEdit.AutoHeight = false;
        this.priceRepositoryEdit.Name = "priceRepositoryEdit";
        // 
        // amountColumn
        // 
        this.amountColumn.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.amountColumn.AppearanceCell.Options.UseFont = true;
        this.amountColumn.AppearanceCell.Options.UseTextOptions = true;
        this.amountColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.amountColumn.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.amountColumn.AppearanceHeader.Options.UseFont = true;
        this.amountColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.amountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.amountColumn.Caption = "AMOUNT";
        this.amountColumn.ColumnEdit = this.amountRepositoryEdit;
        this.amountColumn.FieldName = "AMOUNT";
        this.amountColumn.Name = "amountColumn";
        this.amountColumn.OptionsColumn.AllowEdit = false;
        this.amountColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.amountColumn.OptionsColumn.ReadOnly = true;
        this.amountColumn.OptionsFilter.AllowAutoFilter = false;
        this.amountColumn.OptionsFilter.AllowFilter = false;
        this.amountColumn.Visible = true;
        this.amountColumn.VisibleIndex = 2;
        this.amountColumn.Width = 144;
        // 
        // amountRepositoryEdit
        // 
        this.amountRepositoryEdit.AutoHeight = false;
        this.amountRepositoryEdit.Name = "amountRepositoryEdit";
        // 
        // qtyColumn
        // 
        this.qtyColumn.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.qtyColumn.AppearanceCell.Options.UseFont = true;
        this.qtyColumn.AppearanceCell.Options.UseTextOptions = true;
        this.qtyColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.qtyColumn.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.qtyColumn.AppearanceHeader.Options.UseFont = true;
        this.qtyColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.qtyColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.qtyColumn.Caption = "QTY";
        this.qtyColumn.ColumnEdit = this.qtyRepositoryEdit;
        this.qtyColumn.DisplayFormat.FormatString = "n2";
        this.qtyColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.qtyColumn.FieldName = "QTY";
        this.qtyColumn.Name = "QTY";
        this.qtyColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.qtyColumn.OptionsFilter.AllowAutoFilter = false;
        this.qtyColumn.OptionsFilter.AllowFilter = false;
        this.qtyColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        this.qtyColumn.Visible = true;
        this.qtyColumn.VisibleIndex = 3;
        this.qtyColumn.Width = 186;
        // 
        // qtyRepositoryEdit
        // 
        this.qtyRepositoryEdit.AutoHeight = false;
        this.qtyRepositoryEdit.EditFormat.FormatString = "n2";
        this.qtyRepositoryEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.qtyRepositoryEdit.Mask.EditMask = "n2";
        this.qtyRepositoryEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.qtyRepositoryEdit.Name = "qtyRepositoryEdit";
        // 
        // taxColumn
        // 
        this.taxColumn.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.taxColumn.AppearanceCell.Options.UseFont = true;
        this.taxColumn.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.taxColumn.AppearanceHeader.Options.UseFont = true;
        this.taxColumn.Caption = "TAX";
        this.taxColumn.FieldName = "TAX";
        this.taxColumn.Name = "taxColumn";
        this.taxColumn.OptionsFilter.AllowAutoFilter = false;
        this.taxColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        this.taxColumn.Width = 78;
        // 
        // transNoColumn
        // 
        this.transNoColumn.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.transNoColumn.AppearanceCell.Options.UseFont = true;
        this.transNoColumn.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.transNoColumn.AppearanceHeader.Options.UseFont = true;
        this.transNoColumn.Caption = "NO_TRANS";
        this.transNoColumn.FieldName = "NO_TRANS";
        this.transNoColumn.Name = "transNoColumn";
        this.transNoColumn.OptionsColumn.ReadOnly = true;
        this.transNoColumn.OptionsFilter.AllowAutoFilter = false;
        this.transNoColumn.Width = 126;
        // 
        // postCodeColumn
        // 
        this.postCodeColumn.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.postCodeColumn.AppearanceCell.Options.UseFont = true;
        this.postCodeColumn.AppearanceCell.Options.UseTextOptions = true;
        this.postCodeColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.postCodeColumn.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.postCodeColumn.AppearanceHeader.Options.UseFont = true;
        this.postCodeColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.postCodeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.postCodeColumn.Caption = "KODE_POST";
        this.postCodeColumn.FieldName = "KODE_POST";
        this.postCodeColumn.Name = "postCodeColumn";
        this.postCodeColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.postCodeColumn.OptionsColumn.ReadOnly = true;
        this.postCodeColumn.OptionsFilter.AllowAutoFilter = false;
        this.postCodeColumn.OptionsFilter.AllowFilter = false;
        this.postCodeColumn.Width = 171;
        // 
        // discountColumn
        // 
        this.discountColumn.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.discountColumn.AppearanceCell.Options.UseFont = true;
        this.discountColumn.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.discountColumn.AppearanceHeader.Options.UseFont = true;
        this.discountColumn.Caption = "DISCOUNT";
        this.discountColumn.FieldName = "DISCOUNT";
        this.discountColumn.Name = "discountColumn";
        this.discountColumn.OptionsFilter.AllowAutoFilter = false;
        // 
        // statusColumn
        // 
        this.statusColumn.Caption = "STATUS_POST";
        this.statusColumn.FieldName = "STATUS_POST";
        this.statusColumn.Name = "statusColumn";
        // 
        // Form1
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(823, 449);
        this.Controls.Add(this.detailGrid);
        this.Controls.Add(this.headerPanel);
        this.Controls.Add(this.bottomPanel);
        this.Controls.Add(this.buttonPanel);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "Form1";
        this.Text = "X_Header";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
        this.Load += new System.EventHandler(this.OnFormLoad);
        ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).EndInit();
        this.bottomPanel.ResumeLayout(false);
        this.bottomPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.taxIncludeCheck.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.totalEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.priceTotalEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.taxTotalEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();
        this.buttonPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.buttonImages)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.headerPanel)).EndInit();
        this.headerPanel.ResumeLayout(false);
        this.headerPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.fromAccountLookUp.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.currencyEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.toAccountLookUp.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemDiscountEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.locationCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.extraNoteEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.refNoEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.transDateEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.transDateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.flexiFieldEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemLookUp)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.priceRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.amountRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.qtyRepositoryEdit)).EndInit();
        this.ResumeLayout(false);

    }
}

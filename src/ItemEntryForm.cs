/*
 * Drives a DevExpress entry form for one document: header fields sit in editors and the item lines
 * sit in a grid bound to a DataTable, and all writes go through SqlBatch statements. Creating,
 * editing, viewing and deleting are steered by the mode field together with the captions of the
 * save and new buttons, which SaveButton_Click and NewButton_Click branch on as shared state.
 * Saving inserts or updates the header and lines, recomputes each referenced item's balance and
 * status in another table keyed by item code, and adds or replaces a payment entry when the paid
 * box is checked. Deleting gives stock back before it removes the lines, header and payment entry.
 * Dialogs hand values back through the public Get/Set pairs, and the constructors and the save,
 * new and export handlers all finish with ApplyPermissions.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;

/// <summary>
/// Holds the editors, grid columns and repositories it lays out, plus the string and enum fields
/// that carry mode, button state and dialog results between event handlers.
/// </summary>
public sealed class ItemEntryForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Taken from SettingsStore.Current and shared by LookUpBinder and every QueryExecutor this
    /// form creates.
    /// </summary>
    private PostgresDatabase database;
    /// <summary>
    /// Replaced with a fresh executor by ApplyPermissions, LoadStockItems and LoadInvoiceItems, and
    /// reused by the other methods. The constructors' calls set it before any handler can run, and
    /// LoadInvoice creates one only while it is still null.
    /// </summary>
    private QueryExecutor query;
    private LookUpBinder lookUpBinder;
    /// <summary>
    /// The blank line table built by CreateItemsTable. LoadInvoiceItems rebinds the grid straight
    /// to a query result, so code that reads the current lines goes through itemsGrid.DataSource
    /// rather than through this field.
    /// </summary>
    private DataTable itemsTable;
    /// <summary>
    /// FormClosing offers to save only while this is New or Edit. ResetFields reads it to decide
    /// whether the item column can be edited, so callers set it first.
    /// </summary>
    private AppUtilities.FormMode mode;

    private TextEdit totalEdit;
    private DateEdit dateEdit;
    private LabelControl customerNameLabel;
    private LabelControl customerLabel;
    private LookUpEdit customerLookUp;
    private LabelControl paymentTypeLabel;
    private LabelControl dateLabel;
    private SimpleButton saveButton;
    private SimpleButton closeButton;
    private TextEdit customerNameEdit;
    private GridControl itemsGrid;
    private GridView itemsView;
    private GridColumn itemColumn;
    private GridColumn valueColumn;
    private GridColumn balanceColumn;
    private GridColumn currencyColumn;
    private SimpleButton deleteButton;
    private RepositoryItemLookUpEdit itemLookUpRepository;
    private CardView itemsCardView;
    private GridColumn cardCodeColumn;
    private GridColumn cardValueColumn;
    private GridColumn cardBalanceColumn;
    private GridColumn cardAmountColumn;
    private GridColumn cardCurrencyColumn;
    private Panel headerPanel;
    private Panel footerPanel;
    private GridColumn lineNumberColumn;
    private LabelControl totalLabel;
    private SimpleButton editButton;
    private SimpleButton newButton;
    private SimpleButton removeRowButton;
    private GridColumn lineIdColumn;
    private TextEdit invoiceNumberEdit;
    private LabelControl invoiceNumberLabel;
    private TextEdit currencyEdit;
    private LabelControl currencyLabel;
    private GridColumn originalAmountColumn;
    private LabelControl referenceLabel;
    private CheckEdit paidCheck;
    private GridColumn spareCodeColumn;
    private GridColumn spareValueColumn;
    private GridColumn spareBalanceColumn;
    private GridColumn spareCurrencyColumn;
    private GridColumn spareCodeColumn2;
    private GridColumn spareValueColumn2;
    private GridColumn spareBalanceColumn2;
    private TextEdit referenceEdit;
    private ComboBoxEdit paymentTypeCombo;
    private GridColumn itemSearchColumn;
    private RepositoryItemSearchLookUpEdit itemSearchRepository;
    private GridView itemSearchView;
    private GridColumn itemSearchCodeColumn;
    private SimpleButton exportButton;
    private SimpleButton printButton;
    private PanelControl footerTopPanel;
    private PanelControl totalPanel;
    private PanelControl closePanel;
    private PanelControl notesPanel;
    private ImageCollection buttonImages;
    private LabelControl cashAccountLabel;
    private RepositoryItemTextEdit amountRepository;
    private GridColumn balanceHiddenColumn;
    private RepositoryItemTextEdit valueRepository;
    private RepositoryItemTextEdit balanceRepository;
    private GridColumn statusColumn;
    private GridColumn amountColumn;
    private MemoEdit notesMemo;
    private LabelControl notesLabel;
    private LookUpEdit cashAccountLookUp;
    private SimpleButton customerSearchButton;

    /// <summary>
    /// The number LoadInvoice reads by. The editing constructor sets it, a successful insert sets
    /// it, and so does switching a viewed record back into editing.
    /// </summary>
    private string invoiceNumber = string.Empty;
    /// <summary>
    /// Fixed by whichever constructor ran. NewButton_Click takes a completely different branch for
    /// each of its two values.
    /// </summary>
    private string openMode = string.Empty;
    /// <summary>
    /// These six fields are written by SearchForm through the setters below while its dialog is
    /// open, and the F2 and Down-arrow handlers read them right after ShowDialog returns.
    /// </summary>
    private string dialogCode = string.Empty;
    private string dialogName = string.Empty;
    private string dialogItem = string.Empty;
    private string dialogUnit = string.Empty;
    private string dialogPrice = string.Empty;
    private string dialogQuantity = string.Empty;
    /// <summary>
    /// Cleared before each PasswordPromptForm is shown. The prompt writes it through
    /// SetPickerResult, and an empty value after the dialog closes aborts the save, delete or
    /// export.
    /// </summary>
    private string pickerResult = string.Empty;
    /// <summary>
    /// Records how the current edit began, a new record or a reopened saved one, so that
    /// NewButton_Click knows which cancel path to take.
    /// </summary>
    private string editState = string.Empty;
    /// <summary>
    /// After ValidateQuantities has run, this holds the code of the last row that was not skipped.
    /// An empty value there means that row had no code.
    /// </summary>
    private string currentItemCode = string.Empty;
    /// <summary>
    /// When it holds the StringTable value that SaveButton_Click sets, ValidateQuantities skips its
    /// early return and always refreshes the total.
    /// </summary>
    private string saveFlag = string.Empty;
    private IContainer components = null;

    /// <summary>
    /// Opens the form for a new record. Because mode is New when ResetFields runs, the item column
    /// uses the lookup editor and a new-item row sits at the bottom of the grid. CreateItemsTable
    /// runs again after ResetFields has already built one, so a fresh empty table is bound. The
    /// currency comes from AppUtilities.ReadTextFile.
    /// </summary>
    public ItemEntryForm()
    {
        InitializeComponent();
        mode = AppUtilities.FormMode.New;
        openMode = StringTable.bju(-3992851);
        database = SettingsStore.Current;
        lookUpBinder = new LookUpBinder(database);
        ResetFields();
        CreateItemsTable();
        // The customer and cash-account lookups are filled before the default payment type is
        // chosen, so the editors have data to display.
        lookUpBinder.LoadLookUpWithDateParam(customerLookUp);
        AppUtilities.FillAlternateItems(paymentTypeCombo, StringTable.bju(-3955518));
        lookUpBinder.LoadLookUpWithoutClear(cashAccountLookUp);
        paymentTypeCombo.EditValue = StringTable.bju(-4125244);
        currencyEdit.EditValue = AppUtilities.ReadTextFile(StringTable.bju(-3955274));
        UnlockFields();
        exportButton.Enabled = false;
        newButton.Enabled = true;
        deleteButton.Enabled = false;
        editState = StringTable.bju(-4097042);
        removeRowButton.Enabled = true;
        // Runs last because it can only disable buttons or make fields read-only; the states set
        // above are the baseline it narrows.
        ApplyPermissions();
    }

    /// <summary>
    /// Opens an existing record by number. Mode is set to Edit before ResetFields, so the item
    /// column is read-only, the new-item row is hidden and the customer cannot be changed. The save
    /// button then gets the caption that SaveButton_Click treats as its update branch.
    /// </summary>
    public ItemEntryForm(string number)
    {
        InitializeComponent();
        mode = AppUtilities.FormMode.Edit;
        openMode = StringTable.bju(-4097058);
        saveFlag = StringTable.bju(-4007163);
        database = SettingsStore.Current;
        lookUpBinder = new LookUpBinder(database);
        invoiceNumber = number;
        ResetFields();
        CreateItemsTable();
        lookUpBinder.LoadLookUpWithDateParam(customerLookUp);
        AppUtilities.FillAlternateItems(paymentTypeCombo, StringTable.bju(-3955518));
        lookUpBinder.LoadLookUpWithoutClear(cashAccountLookUp);
        paymentTypeCombo.EditValue = StringTable.bju(-4125244);
        // Must come after ResetFields, which blanks the editors and the line table that
        // LoadInvoice fills.
        LoadInvoice();
        UnlockFields();
        newButton.Enabled = true;
        newButton.Text = StringTable.bju(-3997153);
        editState = StringTable.bju(-4097067);
        saveButton.ImageIndex = 2;
        saveButton.Enabled = true;
        saveButton.Text = StringTable.bju(-3989590);
        saveButton.ImageIndex = 2;
        deleteButton.Enabled = true;
        exportButton.Enabled = false;
        removeRowButton.Enabled = true;
        ApplyPermissions();
    }

    /// <summary>
    /// These Get/Set pairs exist because PasswordPromptForm and SearchForm receive this form as
    /// StatementTarget or selection and write their results back through it.
    /// </summary>
    public string GetPickerResult()
    {
        return pickerResult;
    }

    public void SetPickerResult(string value)
    {
        pickerResult = value;
    }

    public string GetDialogUnit()
    {
        return dialogUnit;
    }

    public void SetDialogUnit(string value)
    {
        dialogUnit = value;
    }

    public string GetDialogQuantity()
    {
        return dialogQuantity;
    }

    public void SetDialogQuantity(string value)
    {
        dialogQuantity = value;
    }

    public string GetDialogPrice()
    {
        return dialogPrice;
    }

    public void SetDialogPrice(string value)
    {
        dialogPrice = value;
    }

    /// <summary>
    /// A null dialogCode after the search dialog closes makes the key handlers stop without
    /// touching the grid. An empty string does not stop them.
    /// </summary>
    public string GetDialogCode()
    {
        return dialogCode;
    }

    public void SetDialogCode(string value)
    {
        dialogCode = value;
    }

    public string GetDialogName()
    {
        return dialogName;
    }

    public void SetDialogName(string value)
    {
        dialogName = value;
    }

    public string GetDialogItem()
    {
        return dialogItem;
    }

    public void SetDialogItem(string value)
    {
        dialogItem = value;
    }

    /// <summary>
    /// Reads the current user's group, then that group's rights rows, and narrows the buttons. Any
    /// FillTable result above zero counts as failure and leaves every control untouched. When
    /// several rights rows come back, each is applied in turn: a row lacking a right disables its
    /// button, and the last row's lock flag decides read-only.
    /// </summary>
    private void ApplyPermissions()
    {
        string user = AppSettings.CurrentUser;
        DataTable table = null;
        query = new QueryExecutor(database);
        // Single quotes in the user name are doubled so that the name stays a single SQL string
        // literal.
        string sql = StringTable.bju(-3995361) + user.Replace("'", "''") + StringTable.bju(-3995284);
        query.SetCommandText(sql);
        // Stops on a failed query, a null table or a user with no group row; only the first group
        // row is used.
        if (query.FillTable(StringTable.bju(-3995302), ref table) > 0 || table == null || table.Rows.Count == 0)
        {
            return;
        }

        DataRow groupRow = table.Rows[0];
        string group = AppUtilities.ToStringOrEmpty(groupRow[StringTable.bju(-3995312)]);
        sql = StringTable.bju(-3995314) + group + StringTable.bju(-4097087);
        query.SetCommandText(sql);
        if (query.FillTable(StringTable.bju(-3995302), ref table) > 0 || table == null)
        {
            return;
        }

        foreach (DataRow row in table.Rows)
        {
            bool canAdd = AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995438)]);
            bool canEdit = AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995447)]);
            bool canDelete = AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995452)]);
            bool lockNumberAndDate = AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3991760)]);

            if (!canAdd)
            {
                // Without the add right, the new button stays enabled only while its caption
                // differs from this one StringTable caption.
                newButton.Enabled = newButton.Text != StringTable.bju(-3989673);
            }
            if (!canEdit)
            {
                // Without the edit right, the save button is disabled only while it shows this one
                // caption, the one SaveButton_Click treats as "switch back into editing".
                saveButton.Enabled = saveButton.Text != StringTable.bju(-3989694);
            }
            if (!canDelete)
            {
                deleteButton.Enabled = false;
            }
            // Applied in both directions, so a false flag makes the number editable even though
            // InitializeComponent sets it read-only, and it can undo the date lock set by
            // LockFields.
            invoiceNumberEdit.Properties.ReadOnly = lockNumberAndDate;
            dateEdit.Properties.ReadOnly = lockNumberAndDate;
        }
    }

    /// <summary>
    /// Clears the header editors, binds a blank line table, zeroes the total and reapplies the
    /// numeric masks. It then configures the item column from mode: Edit removes its editor and
    /// hides the new-item row, and any other mode restores the lookup editor and the bottom
    /// new-item row.
    /// </summary>
    private void ResetFields()
    {
        // Clearing the customer can raise CustomerLookUp_EditValueChanged, which reloads the stock
        // list for an empty customer code.
        customerLookUp.EditValue = string.Empty;
        customerNameEdit.EditValue = string.Empty;
        dateEdit.EditValue = DateTime.Now;
        invoiceNumberEdit.EditValue = string.Empty;
        CreateItemsTable();
        totalEdit.EditValue = 0m;
        cashAccountLookUp.EditValue = string.Empty;
        AppUtilities.ApplyRepositoryMask(amountRepository);
        AppUtilities.ApplyRepositoryMask(valueRepository);
        AppUtilities.ApplyRepositoryMask(balanceRepository);
        AppUtilities.ApplyColumnMask(amountColumn);
        AppUtilities.ApplyColumnMask(valueColumn);
        AppUtilities.ApplyColumnMask(balanceColumn);
        // Edit mode locks the item code on existing lines. Lines there can only be removed or have
        // their amount changed.
        if (mode == AppUtilities.FormMode.Edit)
        {
            itemColumn.ColumnEdit = null;
            itemColumn.OptionsColumn.AllowEdit = false;
            itemColumn.OptionsColumn.ReadOnly = true;
            itemsView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            customerLookUp.Enabled = false;
        }
        else
        {
            itemColumn.ColumnEdit = itemLookUpRepository;
            itemColumn.OptionsColumn.AllowEdit = true;
            itemColumn.OptionsColumn.ReadOnly = false;
            itemsView.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            customerLookUp.Enabled = true;
        }
    }

    /// <summary>
    /// Disabling a container disables everything inside it. This covers the header editors, notes,
    /// total and paid box, the grid, and the remove-row button inside notesPanel, but not the
    /// footer buttons.
    /// </summary>
    private void SetEditingEnabled(bool enabled)
    {
        notesPanel.Enabled = enabled;
        totalPanel.Enabled = enabled;
        headerPanel.Enabled = enabled;
        itemsGrid.Enabled = enabled;
    }

    /// <summary>
    /// Close raises FormClosing, so an unsaved new or edited record still gets the save prompt.
    /// </summary>
    private void CloseButton_Click(object sender, EventArgs e)
    {
        AppUtilities.NotifyMainForm(string.Empty);
        Close();
    }

    /// <summary>
    /// Handles three actions, chosen by the save button's caption: insert a new record, update the
    /// loaded one, or switch a viewed record back into editing. Validation returns early with a
    /// message. The insert and update branches queue every statement in one SqlBatch and execute it
    /// once at the end, so any earlier return leaves nothing from that batch written.
    /// </summary>
    private void SaveButton_Click(object sender, EventArgs e)
    {
        // saveFlag is preset for this one call so that ValidateQuantities caps over-stock amounts
        // and always recomputes the total, and it is cleared afterwards.
        saveFlag = StringTable.bju(-4007163);
        ValidateQuantities();
        saveFlag = string.Empty;

        // A non-empty result here requires the password prompt before going on. The check runs for
        // all three caption branches, including switching into editing.
        string checkSql = string.Concat(StringTable.bju(-4097449), invoiceNumberEdit.EditValue, StringTable.bju(-3991583));
        string exported = DataHelpers.GetLastColumnValue(query, checkSql, StringTable.bju(-4097392));
        if (exported != string.Empty)
        {
            pickerResult = string.Empty;
            PasswordPromptForm prompt = new PasswordPromptForm(StringTable.bju(-4097406));
            prompt.StatementTarget = this;
            prompt.ShowDialog();
            if (pickerResult == string.Empty)
            {
                return;
            }
        }

        string code = string.Empty;
        string zeroItems = string.Empty;
        string separator = string.Empty;
        try
        {
            // Collects the codes of kept rows whose amount is zero, with the StringTable separator
            // placed between codes only. Codes A and B both at zero give A, separator, B. Any such
            // row blocks the save. An exception, such as a null DataSource, shows a message and
            // stops.
            DataTable rows = (DataTable)itemsGrid.DataSource;
            foreach (DataRow row in rows.Rows)
            {
                if (Convert.ToString(row.RowState) != StringTable.bju(-4121546))
                {
                    code = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4042675)]);
                    double amount = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3992385)]);
                    if (amount == 0d)
                    {
                        zeroItems = zeroItems + separator + code;
                        separator = StringTable.bju(-3985068);
                    }
                }
            }
            if (zeroItems != string.Empty)
            {
                MessageBox.Show(StringTable.bju(-4097294) + zeroItems + StringTable.bju(-4097317), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }
        catch (Exception)
        {
            MessageBox.Show(StringTable.bju(-4097741), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        // code is overwritten on every kept row, so it holds the last row's code. An empty value
        // under the insert caption means no lines, or a last line without a code, and the insert
        // is refused.
        if (code == string.Empty && saveButton.Text == StringTable.bju(-3989575))
        {
            MessageBox.Show(StringTable.bju(-4097741), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        string error = string.Empty;
        // Required header fields are checked in the order payment type, customer, cash account,
        // and the first empty one receives focus.
        if (paymentTypeCombo.Text.Trim() == string.Empty)
        {
            MessageBox.Show(StringTable.bju(-4097675), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            paymentTypeCombo.Focus();
            return;
        }
        if (customerLookUp.Text.Trim() == string.Empty)
        {
            MessageBox.Show(StringTable.bju(-4097706), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            customerLookUp.Focus();
            return;
        }
        if (cashAccountLookUp.Text.Trim() == string.Empty)
        {
            MessageBox.Show(StringTable.bju(-4097622), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            cashAccountLookUp.Focus();
            return;
        }

        SqlBatch batch = new SqlBatch();
        if (saveButton.Text == StringTable.bju(-3989575))
        {
            // The document number is generated before anything is queued and written into the
            // editor, because the header, line ids and payment entry all read it from there.
            string number = UiHelpers.BuildKeyedDocumentNumber(StringTable.bju(-4097651), StringTable.bju(-4097587), database, query);
            invoiceNumberEdit.EditValue = number;
            batch.Start(SqlBatch.StatementKind.Insert, StringTable.bju(-4000468));
            batch.AddColumn(StringTable.bju(-4097392), invoiceNumberEdit.EditValue);
            batch.AddColumn(StringTable.bju(-4098419), customerLookUp.EditValue);
            batch.AddColumn(StringTable.bju(-3992807), dateEdit.EditValue);
            batch.AddColumn(StringTable.bju(-4097989), paymentTypeCombo.EditValue);
            batch.AddColumn(StringTable.bju(-3951354), cashAccountLookUp.EditValue);
            batch.AddColumn(StringTable.bju(-4098353), referenceEdit.EditValue);
            batch.AddColumn(StringTable.bju(-3992657), currencyEdit.EditValue);
            batch.AddColumn(StringTable.bju(-3993072), notesMemo.Text);
            // The total comes from the value UpdateTotal last wrote into totalEdit, not from a
            // fresh sum.
            batch.AddColumn(StringTable.bju(-3964124), Convert.ToDouble(totalEdit.EditValue));
            batch.AddColumn(StringTable.bju(-4098757), paidCheck.EditValue);
            // A fixed StringTable value goes into this header column. MarkInvoiceExported later
            // overwrites the same column with a different value.
            batch.AddColumn(StringTable.bju(-4098005), StringTable.bju(-3983504));
            batch.Commit();

            DataTable rows = (DataTable)itemsGrid.DataSource;
            // Lines are numbered 1, 2, 3 over kept rows only. Each line id is the number text, a
            // StringTable separator and that count, so the second kept row of number N gets N,
            // separator, 2.
            double lineNumber = 0d;
            string prefix = Convert.ToString(invoiceNumberEdit.Text);
            foreach (DataRow row in rows.Rows)
            {
                if (Convert.ToString(row.RowState) == StringTable.bju(-4121546))
                {
                    continue;
                }

                lineNumber++;
                string lineId = prefix + StringTable.bju(-3981584) + Convert.ToString(lineNumber);
                batch.Start(SqlBatch.StatementKind.Insert, StringTable.bju(-4098015));
                batch.AddColumn(StringTable.bju(-3992536), lineId);
                batch.AddColumn(StringTable.bju(-4042675), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4042675)]));
                batch.AddColumn(StringTable.bju(-3992385), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3992385)]));
                // The amount is stored twice. The second column keeps the quantity taken when
                // saved, and later updates and deletes add it back onto the item balance.
                batch.AddColumn(StringTable.bju(-4098034), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3992385)]));
                batch.AddColumn(StringTable.bju(-3964124), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3964124)]));
                batch.AddColumn(StringTable.bju(-4012988), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4012988)]));
                batch.AddColumn(StringTable.bju(-3992657), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3992657)]));
                batch.AddColumn(StringTable.bju(-4097392), invoiceNumberEdit.EditValue);
                batch.AddColumn(StringTable.bju(-4098545), lineNumber);
                batch.AddColumn(StringTable.bju(-4042672), StringTable.bju(-3991041));
                batch.Commit();

                DataTable item = null;
                string itemSql = StringTable.bju(-4097925) + AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4042675)]) + StringTable.bju(-3991583);
                query.SetCommandText(itemSql);
                // Reading the item inside the loop means one failed read or missing item aborts
                // the whole save before Execute.
                if (query.FillTable(StringTable.bju(-3995302), ref item) > 0)
                {
                    return;
                }
                if (item.Rows.Count == 0)
                {
                    MessageBox.Show(StringTable.bju(-4099372), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // new balance = original + current balance − amount. With balance 10, original 0
                // and amount 4 the item drops to 6 and keeps the default status. With amount 10 it
                // reaches 0, so the status switches.
                double balance = AppUtilities.ToDoubleOrZero(item.Rows[0][StringTable.bju(-4012988)]);
                batch.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4097964));
                double amount = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3992385)]);
                double original = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4098034)]);
                double newBalance = original + balance;
                newBalance -= amount;
                string status = StringTable.bju(-4097978);
                if (newBalance <= 0d)
                {
                    status = StringTable.bju(-4098757);
                }
                string itemCode = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4042675)]);
                batch.AddColumn(StringTable.bju(-4012988), newBalance);
                batch.AddColumn(StringTable.bju(-4042672), status);
                batch.AddColumn(StringTable.bju(-4097860), StringTable.bju(-3991041));
                batch.AddWhere(StringTable.bju(-4042675), StringTable.bju(-3990232), itemCode, string.Empty);
                batch.Commit();
            }

            // Adds nothing unless the paid box is checked.
            AddPaymentEntry(batch);
            // Execute returns zero on success. Any other value leaves the form in its current mode
            // with the error shown.
            if (batch.Execute(out error) != 0)
            {
                MessageBox.Show(StringTable.bju(-3989794) + error, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // After success the form moves to View. Fields are locked, the save caption becomes
            // the one the third branch recognises, delete is disabled and export enabled.
            // invoiceNumber is updated so that LoadInvoice re-reads the rows just written.
            LockFields();
            MessageBox.Show(string.Concat(StringTable.bju(-4097885), invoiceNumberEdit.EditValue, StringTable.bju(-4099830)), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            mode = AppUtilities.FormMode.View;
            saveButton.Text = StringTable.bju(-3989694);
            saveButton.Enabled = true;
            saveButton.ImageIndex = 3;
            newButton.Text = StringTable.bju(-3989673);
            newButton.Enabled = true;
            newButton.ImageIndex = 0;
            deleteButton.Enabled = false;
            exportButton.Enabled = true;
            SetEditingEnabled(false);
            invoiceNumber = Convert.ToString(invoiceNumberEdit.EditValue);
            LoadInvoice();
        }
        else if (saveButton.Text == StringTable.bju(-3989590))
        {
            // Updates the header row by number. For each stored line it queues a stock restore,
            // then deletes flagged lines, then inserts or updates every grid row with a fresh
            // deduction.
            batch.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4000468));
            batch.AddColumn(StringTable.bju(-3992807), dateEdit.EditValue);
            batch.AddColumn(StringTable.bju(-4098419), customerLookUp.EditValue);
            batch.AddColumn(StringTable.bju(-3992657), currencyEdit.EditValue);
            batch.AddColumn(StringTable.bju(-3964124), Convert.ToDouble(totalEdit.EditValue));
            batch.AddColumn(StringTable.bju(-4097989), paymentTypeCombo.EditValue);
            batch.AddColumn(StringTable.bju(-3951354), cashAccountLookUp.EditValue);
            batch.AddColumn(StringTable.bju(-4098353), referenceEdit.EditValue);
            batch.AddColumn(StringTable.bju(-4098757), paidCheck.EditValue);
            batch.AddColumn(StringTable.bju(-3993072), notesMemo.Text);
            batch.AddWhere(StringTable.bju(-4097392), StringTable.bju(-3990232), invoiceNumberEdit.EditValue, string.Empty);
            batch.Commit();

            // Stored lines are re-read here so that stock can be given back for exactly what was
            // saved before, whatever has changed in the grid since.
            string linesSql = string.Concat(StringTable.bju(-4097899), invoiceNumberEdit.EditValue, StringTable.bju(-4099084));
            query.SetCommandText(linesSql);
            DataTable savedLines = null;
            if (query.FillTable(StringTable.bju(-3995302), ref savedLines) > 0)
            {
                return;
            }

            foreach (DataRow row in savedLines.Rows)
            {
                DataTable item = null;
                string itemSql = StringTable.bju(-4097925) + AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4042675)]) + StringTable.bju(-3991583);
                query.SetCommandText(itemSql);
                if (query.FillTable(StringTable.bju(-3995302), ref item) > 0)
                {
                    return;
                }
                if (item.Rows.Count == 0)
                {
                    MessageBox.Show(StringTable.bju(-4099372), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                double balance = AppUtilities.ToDoubleOrZero(item.Rows[0][StringTable.bju(-4012988)]);
                batch.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4097964));
                double original = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4098034)]);
                // The original amount is added back onto the item's balance, e.g. original 4 and
                // balance 6 give 10.
                double restored = original + balance;
                string status = StringTable.bju(-4097978);
                if (restored <= 0d)
                {
                    status = StringTable.bju(-4098757);
                }
                batch.AddColumn(StringTable.bju(-4012988), restored);
                batch.AddColumn(StringTable.bju(-4042672), status);
                batch.AddColumn(StringTable.bju(-4097860), StringTable.bju(-3991041));
                batch.AddWhere(StringTable.bju(-4042675), StringTable.bju(-3990232), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4042675)]), string.Empty);
                batch.Commit();
            }

            // Removes this document's lines that RemoveRowButton_Click flagged by setting the flag
            // column to 1.
            batch.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-4098015));
            batch.AddWhere(StringTable.bju(-4097392), StringTable.bju(-3990232), invoiceNumberEdit.EditValue, StringTable.bju(-4020473));
            batch.AddWhere(StringTable.bju(-4046777), StringTable.bju(-3990232), 1, string.Empty);
            batch.Commit();

            DataTable rows = (DataTable)itemsGrid.DataSource;
            double lineNumber = 0d;
            string prefix = Convert.ToString(invoiceNumberEdit.Text);
            foreach (DataRow row in rows.Rows)
            {
                if (Convert.ToString(row.RowState) == StringTable.bju(-4121546))
                {
                    continue;
                }

                lineNumber++;
                // A row without a line id came from the grid and was never saved, so it is
                // inserted. Its id uses the running count over all kept rows, so a new row after
                // two stored ones gets number 3.
                if (AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3992536)]).Equals(string.Empty))
                {
                    string lineId = prefix + StringTable.bju(-3981584) + Convert.ToString(lineNumber);
                    batch.Start(SqlBatch.StatementKind.Insert, StringTable.bju(-4098015));
                    batch.AddColumn(StringTable.bju(-3992536), lineId);
                    batch.AddColumn(StringTable.bju(-4042675), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4042675)]));
                    batch.AddColumn(StringTable.bju(-3992385), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3992385)]));
                    batch.AddColumn(StringTable.bju(-4098034), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3992385)]));
                    batch.AddColumn(StringTable.bju(-3964124), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3964124)]));
                    batch.AddColumn(StringTable.bju(-4012988), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4012988)]));
                    batch.AddColumn(StringTable.bju(-3992657), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3992657)]));
                    batch.AddColumn(StringTable.bju(-4097392), invoiceNumberEdit.EditValue);
                    batch.AddColumn(StringTable.bju(-4098545), lineNumber);
                    batch.AddColumn(StringTable.bju(-4042672), StringTable.bju(-3991041));
                    batch.Commit();
                }
                else
                {
                    batch.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4098015));
                    batch.AddColumn(StringTable.bju(-3992536), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3992536)]));
                    batch.AddColumn(StringTable.bju(-4042675), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4042675)]));
                    batch.AddColumn(StringTable.bju(-3992385), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3992385)]));
                    batch.AddColumn(StringTable.bju(-4098034), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3992385)]));
                    batch.AddColumn(StringTable.bju(-3964124), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3964124)]));
                    batch.AddColumn(StringTable.bju(-4012988), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4012988)]));
                    batch.AddColumn(StringTable.bju(-3992657), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3992657)]));
                    batch.AddColumn(StringTable.bju(-4097392), invoiceNumberEdit.EditValue);
                    // Stored rows keep the line number they were saved with, unlike inserted rows,
                    // which take the running count.
                    batch.AddColumn(StringTable.bju(-4098545), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4098545)]));
                    batch.AddColumn(StringTable.bju(-4042672), StringTable.bju(-3991041));
                    batch.AddWhere(StringTable.bju(-3992536), StringTable.bju(-3990232), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3992536)]), string.Empty);
                    batch.Commit();
                }

                DataTable item = null;
                string itemSql = StringTable.bju(-4097925) + AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4042675)]) + StringTable.bju(-3991583);
                query.SetCommandText(itemSql);
                if (query.FillTable(StringTable.bju(-3995302), ref item) > 0)
                {
                    return;
                }
                if (item.Rows.Count == 0)
                {
                    MessageBox.Show(StringTable.bju(-4099372), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // The balance was read before Execute, so the restore queued earlier is not in it.
                // The formula adds original back itself. With original 4, balance 6 and a new
                // amount 5, the restore queues 10 and this later update queues 5.
                double balance = AppUtilities.ToDoubleOrZero(item.Rows[0][StringTable.bju(-4012988)]);
                batch.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4097964));
                double amount = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3992385)]);
                double original = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4098034)]);
                double newBalance = original + balance;
                newBalance -= amount;
                string status = StringTable.bju(-4097978);
                if (newBalance <= 0d)
                {
                    status = StringTable.bju(-4098757);
                }
                batch.AddColumn(StringTable.bju(-4012988), newBalance);
                batch.AddColumn(StringTable.bju(-4042672), status);
                batch.AddColumn(StringTable.bju(-4097860), StringTable.bju(-3983504));
                batch.AddWhere(StringTable.bju(-4042675), StringTable.bju(-3990232), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4042675)]), string.Empty);
                batch.Commit();
            }

            // Deletes any existing payment entries for this number, then re-adds one only if paid
            // is still checked.
            ReplacePaymentEntry(batch);
            if (batch.Execute(out error) != 0)
            {
                MessageBox.Show(StringTable.bju(-3989794) + error, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            LockFields();
            // Updated mode means FormClosing no longer prompts. Unlike after an insert, the new
            // button ends up disabled.
            mode = AppUtilities.FormMode.Updated;
            MessageBox.Show(string.Concat(StringTable.bju(-4097885), invoiceNumberEdit.EditValue, StringTable.bju(-4099725)), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            saveButton.Text = StringTable.bju(-3989694);
            saveButton.Enabled = true;
            saveButton.ImageIndex = 3;
            newButton.Text = StringTable.bju(-3989673);
            newButton.Enabled = false;
            newButton.ImageIndex = 0;
            exportButton.Enabled = true;
            deleteButton.Enabled = false;
            SetEditingEnabled(false);
            LoadInvoice();
        }
        else if (saveButton.Text == StringTable.bju(-3989694))
        {
            // Switches a viewed record back into editing. The lookups are reloaded, ResetFields
            // runs under Edit mode, and LoadInvoice then refills everything from the stored
            // record.
            invoiceNumber = invoiceNumberEdit.Text.Trim();
            mode = AppUtilities.FormMode.Edit;
            SetEditingEnabled(true);
            UnlockFields();
            saveButton.Text = StringTable.bju(-3989590);
            saveButton.Enabled = true;
            saveButton.ImageIndex = 3;
            newButton.Text = StringTable.bju(-3997153);
            editState = StringTable.bju(-3997153);
            newButton.Enabled = true;
            newButton.ImageIndex = 1;
            exportButton.Enabled = false;
            deleteButton.Enabled = true;
            removeRowButton.Enabled = true;
            lookUpBinder.LoadLookUpWithDateParam(customerLookUp);
            AppUtilities.FillAlternateItems(paymentTypeCombo, StringTable.bju(-3955518));
            ResetFields();
            LoadInvoice();
        }

        // Runs after every branch that did not return early, including a failed Execute's return?
        // No: a failed Execute returns before this, so only completed branches refresh browsers
        // and permissions.
        RefreshBrowserForms();
        ApplyPermissions();
    }

    /// <summary>
    /// Builds the unsaved line table with the column names that the save, total and validation code
    /// read. Amounts are doubles and the line number is an int. The grid is bound to it straight
    /// away.
    /// </summary>
    private void CreateItemsTable()
    {
        itemsTable = new DataTable(StringTable.bju(-4097838));
        itemsTable.Columns.Add(StringTable.bju(-4042675), typeof(string));
        itemsTable.Columns.Add(StringTable.bju(-4097855), typeof(string));
        itemsTable.Columns.Add(StringTable.bju(-3964124), typeof(double));
        itemsTable.Columns.Add(StringTable.bju(-4012988), typeof(double));
        itemsTable.Columns.Add(StringTable.bju(-3992385), typeof(double));
        itemsTable.Columns.Add(StringTable.bju(-3992657), typeof(string));
        itemsTable.Columns.Add(StringTable.bju(-4098545), typeof(int));
        itemsTable.Columns.Add(StringTable.bju(-3992536), typeof(string));
        itemsTable.Columns.Add(StringTable.bju(-4098034), typeof(double));
        itemsTable.Columns.Add(StringTable.bju(-4042672), typeof(string));
        itemsGrid.DataSource = itemsTable;
    }

    /// <summary>
    /// Fills the grid's item lookup with the stock rows for the given customer, using a
    /// parameterised query built from six StringTable fragments. The lookup's columns are then
    /// rebuilt: code, date, value, balance, status, currency. A failed query keeps the old list and
    /// the current lines.
    /// </summary>
    private void LoadStockItems(RepositoryItemLookUpEdit repository, string customerCode)
    {
        DataTable table = null;
        query = new QueryExecutor(database);
        string sql = StringTable.bju(-4110555);
        sql += StringTable.bju(-4110489);
        sql += StringTable.bju(-4110433);
        sql += StringTable.bju(-4110461);
        sql += StringTable.bju(-4110371);
        sql += StringTable.bju(-4110787);
        query.SetCommandText(sql);
        query.AddParameter(StringTable.bju(-3949533), customerCode);
        if (query.FillTable(StringTable.bju(-3995302), ref table) > 0)
        {
            return;
        }

        repository.Columns.Clear();
        // The data source is nulled first so that the lookup drops its old rows before the new
        // table is assigned.
        repository.DataSource = null;
        repository.DataSource = table;
        repository.DisplayMember = StringTable.bju(-4042675);
        repository.ValueMember = StringTable.bju(-4042675);
        repository.Columns.AddRange(new LookUpColumnInfo[]
        {
            new LookUpColumnInfo(StringTable.bju(-4042675), StringTable.bju(-4017448), 100, FormatType.None, string.Empty, true, HorzAlignment.Default, ColumnSortOrder.None),
            new LookUpColumnInfo(StringTable.bju(-3992807), StringTable.bju(-3992380), 150, FormatType.DateTime, string.Empty, true, HorzAlignment.Default, ColumnSortOrder.None),
            new LookUpColumnInfo(StringTable.bju(-3964124), StringTable.bju(-3968619), 150, FormatType.Numeric, StringTable.bju(-4124993), true, HorzAlignment.Default, ColumnSortOrder.None),
            new LookUpColumnInfo(StringTable.bju(-4012988), StringTable.bju(-4119797), 150, FormatType.Numeric, StringTable.bju(-4124993), true, HorzAlignment.Default, ColumnSortOrder.None),
            new LookUpColumnInfo(StringTable.bju(-4042672), StringTable.bju(-4100719), 80, FormatType.None, string.Empty, true, HorzAlignment.Default, ColumnSortOrder.None),
            new LookUpColumnInfo(StringTable.bju(-3992657), StringTable.bju(-3956038), 80, FormatType.None, string.Empty, true, HorzAlignment.Default, ColumnSortOrder.None)
        });
        // The popup width roughly covers the six column widths, 100 + 150 × 3 + 80 × 2 = 710,
        // minus some; scrolling handles the rest.
        repository.PopupWidth = 610;
        customerNameEdit.EditValue = string.Empty;
        try
        {
            // Only itemsTable is cleared, so changing customer empties the grid while that table
            // is bound. Lines bound by LoadInvoiceItems are left alone.
            itemsTable.Rows.Clear();
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Sums the amount column over non-deleted rows of whatever table the grid is bound to, e.g.
    /// 2.5 and 4 give 6.5. Many grid events call it, so every exception, such as a null DataSource,
    /// is swallowed and the previous total kept.
    /// </summary>
    private void UpdateTotal()
    {
        try
        {
            DataTable table = (DataTable)itemsGrid.DataSource;
            double total = 0d;
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                total += AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3992385)]);
            }
            totalEdit.EditValue = total;
            if (totalEdit.Text == string.Empty)
            {
                totalEdit.EditValue = 0;
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Reads one header row by invoiceNumber with a parameterised query and copies it into the
    /// editors, then reloads the lines and the total. A failed query or a null table returns before
    /// the lines are reloaded. An empty table throws on the first row and is caught, and in that
    /// case the lines are still reloaded.
    /// </summary>
    private void LoadInvoice()
    {
        try
        {
            if (query == null)
            {
                query = new QueryExecutor(database);
            }
            DataTable table = null;
            query.SetCommandText(StringTable.bju(-4110817));
            query.AddParameter(StringTable.bju(-3989525), invoiceNumber);
            if (query.FillTable(StringTable.bju(-3995302), ref table) > 0)
            {
                return;
            }
            if (table == null)
            {
                return;
            }
            DataRow row = table.Rows[0];
            // Setting the customer raises its change handler, which reloads the stock list and
            // clears itemsTable. That happens before LoadInvoiceItems rebinds the grid, so the
            // loaded lines survive.
            customerLookUp.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4098419)]);
            dateEdit.EditValue = AppUtilities.ToNullableDate(row[StringTable.bju(-3992807)]);
            invoiceNumberEdit.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4097392)]);
            currencyEdit.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3992657)]);
            totalEdit.EditValue = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3964124)]);
            paymentTypeCombo.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4097989)]);
            referenceEdit.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4098353)]);
            paidCheck.EditValue = AppUtilities.ToBoolOrFalse(row[StringTable.bju(-4098757)]);
            notesMemo.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3993072)]);
            cashAccountLookUp.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3951354)]);
            // Once a record is loaded its customer stays fixed, because the stock list and the
            // lines depend on it.
            customerLookUp.Enabled = false;
        }
        catch (Exception)
        {
        }
        LoadInvoiceItems();
        UpdateTotal();
    }

    /// <summary>
    /// Disables printing unless exports are allowed, shows the customer name column from the
    /// lookup, and stops columns from being reordered.
    /// </summary>
    private void Form_Load(object sender, EventArgs e)
    {
        AppUtilities.NotifyMainForm(DataHelpers.ConstantText13);
        if (!AppSettings.IsExportAllowed)
        {
            printButton.Enabled = false;
        }
        customerNameEdit.Text = (string)customerLookUp.GetColumnValue(StringTable.bju(-3992728));
        itemsView.OptionsCustomization.AllowColumnMoving = false;
    }

    /// <summary>
    /// Copies the picked stock row's code, balance, value and currency into the focused grid row,
    /// and prefills the amount with the whole balance: balance 12 gives amount 12. A fixed run of
    /// view calls follows. Stock at zero or below is refused and the selected rows deleted.
    /// Otherwise duplicates are checked and the total refreshed. A null balance converts to 0 and
    /// is refused. Other exceptions are swallowed.
    /// </summary>
    private void ItemLookUp_EditValueChanged(object sender, EventArgs e)
    {
        try
        {
            LookUpEdit editor = itemsView.ActiveEditor as LookUpEdit;
            object code = editor.GetColumnValue(StringTable.bju(-4042675));
            double balance = Convert.ToDouble(editor.GetColumnValue(StringTable.bju(-4012988)));
            object value = editor.GetColumnValue(StringTable.bju(-3964124));
            object currency = editor.GetColumnValue(StringTable.bju(-3992657));
            itemsView.SetFocusedRowCellValue(itemsView.Columns[StringTable.bju(-4042675)], code);
            itemsView.SetFocusedRowCellValue(itemsView.Columns[StringTable.bju(-4012988)], balance);
            itemsView.SetFocusedRowCellValue(itemsView.Columns[StringTable.bju(-3964124)], value);
            itemsView.SetFocusedRowCellValue(itemsView.Columns[StringTable.bju(-3992657)], currency);
            itemsView.SetFocusedRowCellValue(itemsView.Columns[StringTable.bju(-3992385)], balance);
            itemsView.SelectRow(4);
            itemsView.AddNewRow();
            itemsView.DeleteSelectedRows();
            itemsView.MovePrev();
            itemsView.SelectAll();
            if (balance <= 0d)
            {
                MessageBox.Show(StringTable.bju(-4099004) + code.ToString() + StringTable.bju(-4098899), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                itemsView.DeleteSelectedRows();
                return;
            }
            CheckDuplicateItem(code);
            UpdateTotal();
        }
        catch (Exception)
        {
        }
        itemsView.Focus();
    }

    /// <summary>
    /// Asks DataHelpers.HasTwoMatchingRows whether the code now appears twice in the grid. If it
    /// does, the user is warned and the selected rows are deleted.
    /// </summary>
    private void CheckDuplicateItem(object value)
    {
        string code = Convert.ToString(value);
        if (DataHelpers.HasTwoMatchingRows(itemsGrid, code))
        {
            MessageBox.Show(DataHelpers.ConstantText16, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            itemsView.DeleteSelectedRows();
        }
    }

    /// <summary>
    /// Re-reads each kept row's item balance and caps an amount that exceeds balance + original.
    /// The cap is the balance, or the original when that is non-zero and larger. Balance 5,
    /// original 0, amount 8 gives 5. Balance 5, original 7, amount 15 gives 7. A failed read
    /// returns and leaves the later rows unchecked.
    /// </summary>
    private void ValidateQuantities()
    {
        DataTable table = (DataTable)itemsGrid.DataSource;
        double amount = 0d;
        double original = 0d;
        double balance = 0d;
        foreach (DataRow row in table.Rows)
        {
            if (Convert.ToString(row.RowState) == StringTable.bju(-4121546))
            {
                continue;
            }

            currentItemCode = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4042675)]);
            amount = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3992385)]);
            original = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4098034)]);
            DataTable item = null;
            query.SetCommandText(StringTable.bju(-4110748));
            query.AddParameter(StringTable.bju(-3989525), currentItemCode);
            if (query.FillTable(StringTable.bju(-3995302), ref item) > 0)
            {
                return;
            }
            if (item == null)
            {
                return;
            }
            // With several item rows the last balance wins. With none, balance keeps the previous
            // line's value.
            foreach (DataRow itemRow in item.Rows)
            {
                balance = AppUtilities.ToDoubleOrZero(itemRow[StringTable.bju(-4012988)]);
            }
            if (balance + original < amount)
            {
                if (original != 0d && original > balance)
                {
                    balance = original;
                }
                itemsView.Focus();
                row[StringTable.bju(-3992385)] = balance;
            }
        }

        // These checks use only the last row's values. No code deletes the selected rows, a zero
        // amount just refocuses, and anything else reaches the saveFlag test.
        if (currentItemCode == string.Empty)
        {
            itemsView.DeleteSelectedRows();
            itemsView.Focus();
        }
        else if (amount == 0d)
        {
            itemsView.Focus();
        }
        else
        {
            // Outside saving, the first call with the last amount below its balance only sets the
            // flag. The next call goes on to recompute the total.
            if (saveFlag != StringTable.bju(-4007163) && amount < balance)
            {
                itemsView.Focus();
                saveFlag = StringTable.bju(-4007163);
                return;
            }
            UpdateTotal();
        }
    }

    /// <summary>
    /// These grid events only recompute the total, so the footer follows clicks, edits and mouse
    /// entry.
    /// </summary>
    private void ItemsView_RowClick(object sender, RowClickEventArgs e)
    {
        UpdateTotal();
    }

    private void ItemsView_RowUpdated(object sender, RowObjectEventArgs e)
    {
        UpdateTotal();
    }

    /// <summary>
    /// A click on the grid also re-validates amounts against stock before summing, which can change
    /// amounts or delete the selected rows.
    /// </summary>
    private void ItemsGrid_Click(object sender, EventArgs e)
    {
        ValidateQuantities();
        UpdateTotal();
    }

    private void ItemsView_RowCellClick(object sender, RowCellClickEventArgs e)
    {
        UpdateTotal();
    }

    private void ItemsView_MouseEnter(object sender, EventArgs e)
    {
        UpdateTotal();
    }

    /// <summary>
    /// Makes the customer, date, payment type, reference, item and amount columns read-only. The
    /// cash account and notes are not locked here; SaveButton_Click disables them afterwards
    /// through SetEditingEnabled(false). editButton is hidden by InitializeComponent, so enabling
    /// it has no visible effect.
    /// </summary>
    private void LockFields()
    {
        customerLookUp.Properties.ReadOnly = true;
        dateEdit.Properties.ReadOnly = true;
        paymentTypeCombo.Properties.ReadOnly = true;
        referenceEdit.Properties.ReadOnly = true;
        itemColumn.OptionsColumn.ReadOnly = true;
        amountColumn.OptionsColumn.ReadOnly = true;
        saveButton.Enabled = false;
        editButton.Enabled = true;
        deleteButton.Enabled = true;
        newButton.Enabled = true;
    }

    /// <summary>
    /// Reverses the read-only flags set by LockFields without touching any button. Callers set the
    /// button states themselves.
    /// </summary>
    private void UnlockFields()
    {
        customerLookUp.Properties.ReadOnly = false;
        dateEdit.Properties.ReadOnly = false;
        paymentTypeCombo.Properties.ReadOnly = false;
        referenceEdit.Properties.ReadOnly = false;
        itemColumn.OptionsColumn.ReadOnly = false;
        amountColumn.OptionsColumn.ReadOnly = false;
    }

    /// <summary>
    /// Branches first on openMode and then on the button caption and editState. On a new-record
    /// form it either starts a fresh blank record or cancels. Cancelling a reopened saved record
    /// reloads it; cancelling an unsaved new one just disables editing. On a form opened by number
    /// it closes while the update caption shows, or disables itself after a save.
    /// </summary>
    private void NewButton_Click(object sender, EventArgs e)
    {
        if (openMode == StringTable.bju(-3992851))
        {
            mode = AppUtilities.FormMode.New;
            if (newButton.Text == StringTable.bju(-3989673))
            {
                newButton.Enabled = true;
                newButton.Text = StringTable.bju(-3997153);
                editState = StringTable.bju(-4097042);
                newButton.ImageIndex = 1;
                saveButton.Enabled = true;
                saveButton.Text = StringTable.bju(-3989575);
                saveButton.ImageIndex = 2;
                SetEditingEnabled(true);
                ResetFields();
                UnlockFields();
                paymentTypeCombo.EditValue = StringTable.bju(-4125244);
                // Called directly so that the reference editor and the paid box match the default
                // payment type just assigned.
                ApplyPaymentType();
                customerLookUp.Focus();
                removeRowButton.Enabled = false;
                deleteButton.Enabled = false;
                exportButton.Enabled = false;
            }
            else if (editState == StringTable.bju(-3997153))
            {
                newButton.Enabled = true;
                newButton.Text = StringTable.bju(-3989673);
                newButton.ImageIndex = 0;
                saveButton.Enabled = true;
                saveButton.Text = StringTable.bju(-3989694);
                saveButton.ImageIndex = 3;
                SetEditingEnabled(false);
                removeRowButton.Enabled = false;
                lookUpBinder.LoadLookUpWithDateParam(customerLookUp);
                AppUtilities.FillAlternateItems(paymentTypeCombo, StringTable.bju(-3955518));
                // Reloading discards all unsaved grid and header edits, and View mode stops
                // FormClosing from prompting.
                LoadInvoice();
                mode = AppUtilities.FormMode.View;
            }
            else if (editState == StringTable.bju(-4097042))
            {
                newButton.Enabled = true;
                newButton.Text = StringTable.bju(-3989673);
                newButton.ImageIndex = 0;
                saveButton.Enabled = false;
                saveButton.Text = StringTable.bju(-3989694);
                saveButton.ImageIndex = 3;
                SetEditingEnabled(false);
                removeRowButton.Enabled = false;
                mode = AppUtilities.FormMode.View;
            }
        }
        else if (openMode == StringTable.bju(-4097058))
        {
            mode = AppUtilities.FormMode.Edit;
            if (saveButton.Text == StringTable.bju(-3989590))
            {
                Close();
            }
            else if (saveButton.Text == StringTable.bju(-3989694))
            {
                newButton.Enabled = false;
                newButton.Text = StringTable.bju(-3989673);
                newButton.ImageIndex = 0;
            }
        }
        ApplyPermissions();
    }

    /// <summary>
    /// Removes the first selected grid row after a confirmation. An unsaved row, one with no line
    /// id, leaves the grid only. A saved row has its flag column set to 1 at once and leaves the
    /// grid only if that succeeds. The update branch of saving later deletes flagged lines, and
    /// Form_FormClosed resets the flags to 0.
    /// </summary>
    private void RemoveRowButton_Click(object sender, EventArgs e)
    {
        int rowHandle = -1;
        string code = string.Empty;
        string error = string.Empty;
        try
        {
            rowHandle = itemsView.GetSelectedRows()[0];
            code = itemsView.GetRowCellValue(rowHandle, StringTable.bju(-4042675)).ToString();
        }
        catch (Exception)
        {
        }

        // A null code cell throws in ToString, which leaves code empty, so an empty row gets this
        // message instead of an error.
        if (code == string.Empty)
        {
            MessageBox.Show(StringTable.bju(-4110678), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        if (MessageBox.Show(StringTable.bju(-4110690), Messages.ProductTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
        {
            return;
        }

        try
        {
            SqlBatch batch = new SqlBatch();
            // A null line id throws here and the exception is swallowed silently, with the row
            // left in place.
            string lineId = itemsView.GetRowCellValue(rowHandle, StringTable.bju(-3992536)).ToString();
            if (lineId.Equals(string.Empty))
            {
                itemsView.DeleteSelectedRows();
            }
            else
            {
                batch.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4098015));
                batch.AddColumn(StringTable.bju(-4046777), 1);
                batch.AddWhere(StringTable.bju(-3992536), StringTable.bju(-3990232), lineId, string.Empty);
                batch.Commit();
                if (batch.Execute(out error) == 0)
                {
                    itemsView.DeleteSelectedRows();
                }
                else
                {
                    MessageBox.Show(StringTable.bju(-3989794) + error, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Rebinds the grid straight to the stored lines for the number in invoiceNumberEdit, replacing
    /// itemsTable as the source. The loaded rows carry line ids, which is how saving tells stored
    /// lines from new ones. FillTable results of zero or below count as success here.
    /// </summary>
    private void LoadInvoiceItems()
    {
        if (database.GetConnection() == null)
        {
            MessageBox.Show(StringTable.bju(-3992001), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }
        query = new QueryExecutor(database);
        string sql = string.Concat(StringTable.bju(-4110613), invoiceNumberEdit.EditValue, StringTable.bju(-4110955));
        query.SetCommandText(sql);
        DataTable table = null;
        if (query.FillTable(StringTable.bju(-3995302), ref table) <= 0)
        {
            itemsGrid.DataSource = table;
        }
    }

    /// <summary>
    /// Unlocks the fields and reloads the stored lines in Edit mode. Its button is hidden by
    /// InitializeComponent and can only be reached through its click.
    /// </summary>
    private void EditButton_Click(object sender, EventArgs e)
    {
        UnlockFields();
        LoadInvoiceItems();
        mode = AppUtilities.FormMode.Edit;
        exportButton.Enabled = false;
    }

    /// <summary>
    /// Deletes the loaded record after the same password gate as saving and a yes/no confirmation.
    /// Stock is given back line by line, then lines, header and payment entry are deleted in one
    /// batch. Success clears the form into View mode, a failure shows the error, and in both cases
    /// the form then closes.
    /// </summary>
    private void DeleteButton_Click(object sender, EventArgs e)
    {
        string checkSql = string.Concat(StringTable.bju(-4097449), invoiceNumberEdit.EditValue, StringTable.bju(-3991583));
        string exported = DataHelpers.GetLastColumnValue(query, checkSql, StringTable.bju(-4097392));
        if (exported != string.Empty)
        {
            pickerResult = string.Empty;
            PasswordPromptForm prompt = new PasswordPromptForm(StringTable.bju(-4097406));
            prompt.StatementTarget = this;
            prompt.ShowDialog();
            if (pickerResult == string.Empty)
            {
                return;
            }
        }

        string error = string.Empty;
        SqlBatch batch = new SqlBatch();
        DialogResult answer = MessageBox.Show(string.Concat(StringTable.bju(-4096228), invoiceNumberEdit.EditValue, StringTable.bju(-4033852)), Messages.ProductTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (answer == DialogResult.No)
        {
            return;
        }

        // Lines are read with a parameterised query. A failed read or null table cancels before
        // anything is queued.
        DataTable lines = null;
        query.SetCommandText(StringTable.bju(-4110879));
        query.AddParameter(StringTable.bju(-3989525), invoiceNumberEdit.EditValue);
        if (query.FillTable(StringTable.bju(-3995302), ref lines) > 0)
        {
            return;
        }
        if (lines == null)
        {
            return;
        }
        foreach (DataRow row in lines.Rows)
        {
            string itemCode = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4042675)]);
            double amount = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3992385)]);
            // The stored amount is added back, not the original column that the update branch of
            // saving uses.
            RestoreItemStock(itemCode, amount, batch);
        }

        batch.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-4098015));
        batch.AddWhere(StringTable.bju(-4097392), StringTable.bju(-3990232), invoiceNumberEdit.EditValue, string.Empty);
        batch.Commit();
        batch.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-4000468));
        batch.AddWhere(StringTable.bju(-4097392), StringTable.bju(-3990232), invoiceNumberEdit.EditValue, string.Empty);
        batch.Commit();
        // Limited to the kind of payment entry that AddPaymentEntry writes, so other entries
        // carrying the same reference stay.
        DeletePaymentEntry(batch);

        if (batch.Execute(out error) == 0)
        {
            ResetFields();
            CreateItemsTable();
            SetEditingEnabled(false);
            saveButton.Text = StringTable.bju(-3989575);
            saveButton.Enabled = false;
            saveButton.ImageIndex = 2;
            newButton.Text = StringTable.bju(-3989673);
            newButton.Enabled = true;
            newButton.ImageIndex = 0;
            deleteButton.Enabled = false;
            exportButton.Enabled = false;
            RefreshBrowserForms();
            mode = AppUtilities.FormMode.View;
        }
        else
        {
            MessageBox.Show(StringTable.bju(-3989794) + error, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        if (mode == AppUtilities.FormMode.Edit)
        {
            Close();
            RefreshBrowserForms();
        }
        Close();
    }

    /// <summary>
    /// Queues an update that adds amount onto the item's current balance and sets its status: the
    /// default, or the other StringTable value when the result is zero or less. Balance 3 plus 4
    /// returned gives 7. A failed read or null table returns without queueing, and the rest of the
    /// delete goes ahead.
    /// </summary>
    private void RestoreItemStock(string itemCode, double amount, SqlBatch batch)
    {
        double balance = 0d;
        string status = StringTable.bju(-4097978);
        DataTable item = null;
        query.SetCommandText(StringTable.bju(-4110748));
        query.AddParameter(StringTable.bju(-3989525), itemCode);
        if (query.FillTable(StringTable.bju(-3995302), ref item) > 0)
        {
            return;
        }
        if (item == null)
        {
            return;
        }
        // With several item rows the last balance wins. With none, balance stays 0 and the new
        // balance is the amount alone.
        foreach (DataRow row in item.Rows)
        {
            balance = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4012988)]);
        }
        amount += balance;
        if (amount <= 0d)
        {
            status = StringTable.bju(-4098757);
        }
        batch.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4097964));
        batch.AddColumn(StringTable.bju(-4012988), amount);
        batch.AddColumn(StringTable.bju(-4042672), status);
        batch.AddWhere(StringTable.bju(-4042675), StringTable.bju(-3990232), itemCode, string.Empty);
        batch.Commit();
    }

    /// <summary>
    /// Walks Application.OpenForms by index. Every form whose Name equals a StringTable value is
    /// cast to RecordBrowserForm3 and told to refresh its grid.
    /// </summary>
    private void RefreshBrowserForms()
    {
        for (int i = 0; i < Application.OpenForms.Count; i++)
        {
            Form form = Application.OpenForms[i];
            if (form.Name.Equals(StringTable.bju(-4111325)))
            {
                ((RecordBrowserForm3)form).RefreshGrid();
            }
        }
    }

    /// <summary>
    /// Every customer change reloads the stock lookup for that customer and, through
    /// LoadStockItems, clears itemsTable.
    /// </summary>
    private void CustomerLookUp_EditValueChanged(object sender, EventArgs e)
    {
        LoadStockItems(itemLookUpRepository, customerLookUp.EditValue.ToString());
    }

    /// <summary>
    /// After the form closes, sets the flag column back to 0 on every line of the shown number.
    /// This undoes removal marks that were never followed by a save. With an empty number editor it
    /// does nothing.
    /// </summary>
    private void Form_FormClosed(object sender, FormClosedEventArgs e)
    {
        string error = string.Empty;
        SqlBatch batch = new SqlBatch();
        if (invoiceNumberEdit.EditValue.Equals(string.Empty))
        {
            return;
        }
        batch.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4098015));
        batch.AddColumn(StringTable.bju(-4046777), 0);
        batch.AddWhere(StringTable.bju(-4097392), StringTable.bju(-3990232), invoiceNumberEdit.EditValue, string.Empty);
        batch.Commit();
        if (batch.Execute(out error) != 0)
        {
            MessageBox.Show(StringTable.bju(-3989794) + error, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    /// <summary>
    /// F2 in the item lookup opens SearchForm with this form as its selection. When no code is
    /// selected a new row is added first. The chosen values then fill the focused row, with the
    /// amount prefilled from the quantity. A quantity of zero or less is refused and the selected
    /// rows deleted. A non-numeric quantity throws and is swallowed.
    /// </summary>
    private void ItemLookUp_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode != Keys.F2)
        {
            return;
        }
        try
        {
            string selected = DataHelpers.GetSelectedCellText(itemsView, StringTable.bju(-4042675));
            SearchForm search = new SearchForm();
            search.selection = this;
            search.ShowDialog();
            if (dialogCode == null)
            {
                return;
            }
            if (selected == string.Empty)
            {
                itemsView.AddNewRow();
            }
            if (dialogItem != null)
            {
                itemsView.SetFocusedRowCellValue(itemsView.Columns[StringTable.bju(-4042675)], dialogItem);
                itemsView.SetFocusedRowCellValue(itemsView.Columns[StringTable.bju(-3992657)], dialogUnit);
                itemsView.SetFocusedRowCellValue(itemsView.Columns[StringTable.bju(-3964124)], dialogPrice);
                itemsView.SetFocusedRowCellValue(itemsView.Columns[StringTable.bju(-4012988)], dialogQuantity);
                itemsView.SetFocusedRowCellValue(itemsView.Columns[StringTable.bju(-3992385)], dialogQuantity);
                if (Convert.ToDouble(dialogQuantity) <= 0d)
                {
                    MessageBox.Show(StringTable.bju(-4099004) + dialogItem + StringTable.bju(-4098899), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    itemsView.DeleteSelectedRows();
                    return;
                }
            }
            UpdateTotal();
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Loads a DataSet for this number through DataHelpers.LoadDataSet and opens a report file
    /// under the startup path with it. InitializeComponent hides the print button.
    /// </summary>
    private void PrintButton_Click(object sender, EventArgs e)
    {
        string sql = string.Concat(StringTable.bju(-3973960), invoiceNumberEdit.EditValue, StringTable.bju(-3974616));
        DataSet data = DataHelpers.LoadDataSet(database, query, sql, StringTable.bju(-4111350));
        ReportHelper.OpenReportForm(Application.StartupPath + StringTable.bju(-4111236), data);
    }

    /// <summary>
    /// After the same password gate, clears AppSettings.ExportAction and shows ExportDialog for
    /// this number and date. Only two specific action values written back by the dialog mark the
    /// record exported. Browsers and permissions are refreshed either way.
    /// </summary>
    private void ExportButton_Click(object sender, EventArgs e)
    {
        string checkSql = string.Concat(StringTable.bju(-4097449), invoiceNumberEdit.EditValue, StringTable.bju(-3991583));
        string exported = DataHelpers.GetLastColumnValue(query, checkSql, StringTable.bju(-4097392));
        if (exported != string.Empty)
        {
            pickerResult = string.Empty;
            PasswordPromptForm prompt = new PasswordPromptForm(StringTable.bju(-4097406));
            prompt.StatementTarget = this;
            prompt.ShowDialog();
            if (pickerResult == string.Empty)
            {
                return;
            }
        }

        AppSettings.ExportAction = string.Empty;
        ExportDialog dialog = new ExportDialog(invoiceNumberEdit.Text.Trim(), StringTable.bju(-3955635), "INVOICE", Convert.ToDateTime(dateEdit.EditValue));
        dialog.ShowDialog();
        if (AppSettings.ExportAction == StringTable.bju(-3955868) || AppSettings.ExportAction == StringTable.bju(-3955862))
        {
            MarkInvoiceExported();
        }
        RefreshBrowserForms();
        ApplyPermissions();
    }

    /// <summary>
    /// Runs its own batch at once rather than joining a caller's batch, and writes the StringTable
    /// value that marks the header as exported.
    /// </summary>
    private void MarkInvoiceExported()
    {
        string error = string.Empty;
        SqlBatch batch = new SqlBatch();
        batch.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4000468));
        batch.AddColumn(StringTable.bju(-4098005), StringTable.bju(-3991041));
        batch.AddWhere(StringTable.bju(-4097392), StringTable.bju(-3990232), invoiceNumberEdit.EditValue, string.Empty);
        batch.Commit();
        if (batch.Execute(out error) != 0)
        {
            MessageBox.Show(StringTable.bju(-3989794) + error, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    /// <summary>
    /// Queues one payment insert, only when paid is checked. The amount is the header total and the
    /// entry id is a StringTable prefix plus the number text. The reference column holds the
    /// number, which is how ReplacePaymentEntry and DeletePaymentEntry find the entry again.
    /// </summary>
    private void AddPaymentEntry(SqlBatch batch)
    {
        if (!paidCheck.Checked)
        {
            return;
        }
        double total = Convert.ToDouble(totalEdit.EditValue);
        string entryId = StringTable.bju(-4111279) + invoiceNumberEdit.Text;
        string account = Convert.ToString(cashAccountLookUp.EditValue);
        batch.Start(SqlBatch.StatementKind.Insert, StringTable.bju(-3989864));
        batch.AddColumn(StringTable.bju(-3992807), dateEdit.EditValue);
        batch.AddColumn(StringTable.bju(-3992347), account);
        batch.AddColumn(StringTable.bju(-3991594), total);
        batch.AddColumn(StringTable.bju(-3991614), StringTable.bju(-3983504));
        batch.AddColumn(StringTable.bju(-3992543), StringTable.bju(-4111281));
        batch.AddColumn(StringTable.bju(-3992603), invoiceNumberEdit.EditValue);
        batch.AddColumn(StringTable.bju(-3992536), entryId);
        batch.AddColumn(StringTable.bju(-3993072), notesMemo.Text);
        batch.AddColumn(StringTable.bju(-3992657), currencyEdit.EditValue);
        batch.Commit();
    }

    /// <summary>
    /// Deletes by reference alone, so every entry carrying this number goes before the paid box
    /// decides whether one is re-added.
    /// </summary>
    private void ReplacePaymentEntry(SqlBatch batch)
    {
        batch.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-3989864));
        batch.AddWhere(StringTable.bju(-3992603), StringTable.bju(-3990232), invoiceNumberEdit.EditValue, string.Empty);
        batch.Commit();
        AddPaymentEntry(batch);
    }

    /// <summary>
    /// Narrower than ReplacePaymentEntry: adds a second condition on the kind column with the same
    /// value AddPaymentEntry writes.
    /// </summary>
    private void DeletePaymentEntry(SqlBatch batch)
    {
        batch.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-3989864));
        batch.AddWhere(StringTable.bju(-3992603), StringTable.bju(-3990232), invoiceNumberEdit.EditValue, StringTable.bju(-4111181));
        batch.AddWhere(StringTable.bju(-3992543), StringTable.bju(-3990232), StringTable.bju(-4111281), string.Empty);
        batch.Commit();
    }

    private void ItemsGrid_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(sender, e);
    }

    /// <summary>
    /// Down arrow opens the same search dialog as F2 in the item lookup, but here the amount is not
    /// prefilled and stays as it was. Every key, Enter, Tab and Down included, is then passed to
    /// HandleShortcutKeys unless the search path returned early.
    /// </summary>
    private void ItemsView_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            totalEdit.Focus();
            itemsView.Focus();
        }
        if (e.KeyCode == Keys.Tab)
        {
            totalEdit.Focus();
            itemsView.Focus();
        }
        if (e.KeyCode == Keys.Down)
        {
            try
            {
                string selected = DataHelpers.GetSelectedCellText(itemsView, StringTable.bju(-4042675));
                SearchForm search = new SearchForm();
                search.selection = this;
                search.ShowDialog();
                if (dialogCode == null)
                {
                    return;
                }
                if (selected == string.Empty)
                {
                    itemsView.AddNewRow();
                }
                if (dialogItem != null)
                {
                    itemsView.SetFocusedRowCellValue(itemsView.Columns[StringTable.bju(-4042675)], dialogItem);
                    itemsView.SetFocusedRowCellValue(itemsView.Columns[StringTable.bju(-3992657)], dialogUnit);
                    itemsView.SetFocusedRowCellValue(itemsView.Columns[StringTable.bju(-3964124)], dialogPrice);
                    itemsView.SetFocusedRowCellValue(itemsView.Columns[StringTable.bju(-4012988)], dialogQuantity);
                    if (Convert.ToDouble(dialogQuantity) <= 0d)
                    {
                        MessageBox.Show(StringTable.bju(-4099004) + dialogItem + StringTable.bju(-4098899), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        itemsView.DeleteSelectedRows();
                        return;
                    }
                }
                UpdateTotal();
            }
            catch (Exception)
            {
            }
        }
        HandleShortcutKeys(sender, e);
    }

    /// <summary>
    /// Tells the main form which screen is active on entry, and clears it on leave.
    /// </summary>
    private void Form_Enter(object sender, EventArgs e)
    {
        AppUtilities.NotifyMainForm(DataHelpers.ConstantText13);
    }

    private void Form_Leave(object sender, EventArgs e)
    {
        AppUtilities.NotifyMainForm(string.Empty);
    }

    /// <summary>
    /// The key map that the form and every editor and button forward to. F9 new, F11 save, F1
    /// export and F12 delete fire only while the matching button is enabled, so these shortcuts
    /// follow ApplyPermissions. F5 focuses the grid when it is enabled, F6 the payment type, F3 the
    /// customer, and Ctrl+End closes.
    /// </summary>
    private void HandleShortcutKeys(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F9)
        {
            if (newButton.Enabled)
            {
                NewButton_Click(sender, e);
            }
        }
        else if (e.KeyCode == Keys.F11)
        {
            if (saveButton.Enabled)
            {
                SaveButton_Click(sender, e);
            }
        }
        else if (e.KeyCode == Keys.F1)
        {
            if (exportButton.Enabled)
            {
                ExportButton_Click(sender, e);
            }
        }
        else if (e.KeyCode == Keys.F12)
        {
            if (deleteButton.Enabled)
            {
                DeleteButton_Click(sender, e);
            }
        }
        else if (e.KeyCode == Keys.F5)
        {
            if (itemsGrid.Enabled)
            {
                itemsGrid.Focus();
            }
        }
        else if (e.KeyCode == Keys.F6)
        {
            paymentTypeCombo.Focus();
        }
        else if (e.KeyCode == Keys.F3)
        {
            customerLookUp.Focus();
        }
        else if (e.KeyCode == Keys.End && e.Modifiers == Keys.Control)
        {
            Close();
        }
    }

    /// <summary>
    /// The form and each editor route KeyDown here so that the shortcuts work wherever focus is.
    /// </summary>
    private void Form_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(sender, e);
    }

    private void InvoiceNumberEdit_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(sender, e);
    }

    private void CustomerLookUp_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(sender, e);
    }

    private void CustomerNameEdit_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(sender, e);
    }

    private void PaymentTypeCombo_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(sender, e);
    }

    private void ReferenceEdit_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(sender, e);
    }

    private void TotalEdit_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(sender, e);
    }

    private void PaidCheck_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(sender, e);
    }

    private void RemoveRowButton_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(sender, e);
    }

    private void NewButton_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(sender, e);
    }

    private void SaveButton_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(sender, e);
    }

    private void ExportButton_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(sender, e);
    }

    private void DeleteButton_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(sender, e);
    }

    private void EditButton_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(sender, e);
    }

    private void PrintButton_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(sender, e);
    }

    private void AmountRepository_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(sender, e);
    }

    /// <summary>
    /// Prompts only while mode is New or Edit. Yes runs the save and cancels the close; a
    /// successful save switches mode to View or Updated, so the next close passes without a prompt.
    /// Cancel keeps the form open. No closes, and for a new record first runs ReleaseInvoiceLines.
    /// </summary>
    private void Form_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (mode == AppUtilities.FormMode.Edit || mode == AppUtilities.FormMode.New)
        {
            string question = string.Format(StringTable.bju(-3990140), invoiceNumberEdit.EditValue);
            DialogResult answer = MessageBox.Show(question, Messages.ProductTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (answer == DialogResult.Yes)
            {
                SaveButton_Click(sender, e);
                e.Cancel = true;
                return;
            }
            if (answer == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
            if (answer == DialogResult.No && mode == AppUtilities.FormMode.New)
            {
                ReleaseInvoiceLines();
            }
        }
        AppUtilities.NotifyMainForm(AppUtilities.Resource17);
    }

    /// <summary>
    /// Runs one update at once that sets the flag column to 0 on line rows matching the condition
    /// built from invoiceNumberEdit. Errors are only shown.
    /// </summary>
    private void ReleaseInvoiceLines()
    {
        string error;
        SqlBatch batch = new SqlBatch();
        batch.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4098015));
        batch.AddColumn(StringTable.bju(-4046777), 0);
        batch.AddWhere(StringTable.bju(-4042675), StringTable.bju(-3990232), invoiceNumberEdit.EditValue, string.Empty);
        batch.Commit();
        if (batch.Execute(out error) != 0)
        {
            MessageBox.Show(StringTable.bju(-3989794) + error, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    /// <summary>
    /// Turns off the grid's built-in context menu.
    /// </summary>
    private void ItemsView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    /// <summary>
    /// Rejects an amount larger than the row's balance: with balance 5, entering 6 keeps the editor
    /// open with the message and 5 is accepted. If conversion fails, value and balance both stay 0
    /// and the check lets the input through. Edits to other columns just refresh the total.
    /// </summary>
    private void ItemsView_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
    {
        string field = string.Empty;
        int rowHandle = -1;
        double balance = 0d;
        double value = 0d;
        try
        {
            field = itemsView.FocusedColumn.FieldName;
            rowHandle = itemsView.GetSelectedRows()[0];
            value = Convert.ToDouble(e.Value);
            balance = Convert.ToDouble(itemsView.GetRowCellValue(rowHandle, StringTable.bju(-4012988)));
        }
        catch (Exception)
        {
        }

        if (field.Equals(StringTable.bju(-3992385)) && value > balance)
        {
            string message = StringTable.bju(-4096717);
            MessageBox.Show(message, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            e.ErrorText = message;
            e.Valid = false;
            return;
        }
        UpdateTotal();
    }

    /// <summary>
    /// Cancels a change of item code on a row whose status equals the value that saving writes onto
    /// stored lines, so stored lines keep their item. Unsaved rows have a null status, which throws
    /// in ToString and leaves status empty, so they can change freely.
    /// </summary>
    private void ItemLookUp_EditValueChanging(object sender, ChangingEventArgs e)
    {
        string code = string.Empty;
        string status = string.Empty;
        int rowHandle = -1;
        try
        {
            rowHandle = itemsView.GetSelectedRows()[0];
            status = itemsView.GetRowCellValue(rowHandle, StringTable.bju(-4042672)).ToString();
            code = itemsView.GetRowCellValue(rowHandle, StringTable.bju(-4042675)).ToString();
        }
        catch (Exception)
        {
        }

        if (status == StringTable.bju(-3991041))
        {
            e.Cancel = true;
            string message = StringTable.bju(-4096423) + code + StringTable.bju(-4096445);
            MessageBox.Show(message, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        else
        {
            e.Cancel = false;
        }
    }

    /// <summary>
    /// Insists on a customer before an item is chosen, since the stock list is loaded per customer.
    /// </summary>
    private void ItemLookUp_Enter(object sender, EventArgs e)
    {
        string customer = Convert.ToString(customerLookUp.EditValue);
        if (customer.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.bju(-4111191), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            customerLookUp.Focus();
        }
    }

    /// <summary>
    /// For the one default payment type, also assigned by the constructors and NewButton_Click, the
    /// reference is cleared and disabled and the paid box forced on and locked. That means
    /// AddPaymentEntry will write an entry on save. Any other type enables the reference and
    /// unchecks paid but leaves it editable.
    /// </summary>
    private void ApplyPaymentType()
    {
        string paymentType = paymentTypeCombo.Text;
        if (paymentType.Equals(StringTable.bju(-4125244)))
        {
            referenceEdit.Enabled = false;
            referenceEdit.EditValue = string.Empty;
            paidCheck.Checked = true;
            paidCheck.Properties.ReadOnly = true;
        }
        else
        {
            referenceEdit.Enabled = true;
            paidCheck.Checked = false;
            paidCheck.Properties.ReadOnly = false;
        }
    }

    private void PaymentTypeCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        ApplyPaymentType();
    }

    /// <summary>
    /// ShowAsDialog returning 1 reloads the customer lookup so that it contains the chosen value
    /// before that value is selected. Any other result clears the customer, which reloads an empty
    /// stock list.
    /// </summary>
    private void CustomerSearchButton_Click(object sender, EventArgs e)
    {
        RecordListForm3 list = new RecordListForm3();
        if (list.ShowAsDialog() == 1)
        {
            lookUpBinder.LoadLookUpWithDateParam(customerLookUp);
            customerLookUp.EditValue = list.GetSelectedValue();
        }
        else
        {
            customerLookUp.EditValue = string.Empty;
        }
    }

    /// <summary>
    /// Disposes the components container, which owns buttonImages, before the base form disposes
    /// its controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out every control and wires up the handlers above. The save button starts
    /// with the insert caption and image 2, the number and currency editors are read-only, the
    /// total editor is disabled, and the print and edit buttons start hidden.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ItemEntryForm));
        this.dateLabel = new LabelControl();
        this.dateEdit = new DateEdit();
        this.customerNameEdit = new TextEdit();
        this.customerNameLabel = new LabelControl();
        this.customerLabel = new LabelControl();
        this.customerLookUp = new LookUpEdit();
        this.paymentTypeLabel = new LabelControl();
        this.totalEdit = new TextEdit();
        this.deleteButton = new SimpleButton();
        this.closeButton = new SimpleButton();
        this.saveButton = new SimpleButton();
        this.buttonImages = new ImageCollection(this.components);
        this.itemsGrid = new GridControl();
        this.itemsView = new GridView();
        this.itemSearchColumn = new GridColumn();
        this.itemSearchRepository = new RepositoryItemSearchLookUpEdit();
        this.itemSearchView = new GridView();
        this.itemSearchCodeColumn = new GridColumn();
        this.itemColumn = new GridColumn();
        this.itemLookUpRepository = new RepositoryItemLookUpEdit();
        this.valueColumn = new GridColumn();
        this.valueRepository = new RepositoryItemTextEdit();
        this.balanceColumn = new GridColumn();
        this.balanceRepository = new RepositoryItemTextEdit();
        this.balanceHiddenColumn = new GridColumn();
        this.currencyColumn = new GridColumn();
        this.lineNumberColumn = new GridColumn();
        this.lineIdColumn = new GridColumn();
        this.originalAmountColumn = new GridColumn();
        this.statusColumn = new GridColumn();
        this.amountColumn = new GridColumn();
        this.amountRepository = new RepositoryItemTextEdit();
        this.itemsCardView = new CardView();
        this.cardCodeColumn = new GridColumn();
        this.cardValueColumn = new GridColumn();
        this.cardBalanceColumn = new GridColumn();
        this.cardAmountColumn = new GridColumn();
        this.cardCurrencyColumn = new GridColumn();
        this.currencyEdit = new TextEdit();
        this.currencyLabel = new LabelControl();
        this.invoiceNumberEdit = new TextEdit();
        this.invoiceNumberLabel = new LabelControl();
        this.headerPanel = new Panel();
        this.customerSearchButton = new SimpleButton();
        this.cashAccountLookUp = new LookUpEdit();
        this.cashAccountLabel = new LabelControl();
        this.referenceEdit = new TextEdit();
        this.referenceLabel = new LabelControl();
        this.paymentTypeCombo = new ComboBoxEdit();
        this.footerPanel = new Panel();
        this.closePanel = new PanelControl();
        this.footerTopPanel = new PanelControl();
        this.notesPanel = new PanelControl();
        this.notesMemo = new MemoEdit();
        this.notesLabel = new LabelControl();
        this.removeRowButton = new SimpleButton();
        this.totalPanel = new PanelControl();
        this.totalLabel = new LabelControl();
        this.paidCheck = new CheckEdit();
        this.exportButton = new SimpleButton();
        this.printButton = new SimpleButton();
        this.editButton = new SimpleButton();
        this.newButton = new SimpleButton();
        this.spareCodeColumn = new GridColumn();
        this.spareValueColumn = new GridColumn();
        this.spareBalanceColumn = new GridColumn();
        this.spareCurrencyColumn = new GridColumn();
        this.spareCodeColumn2 = new GridColumn();
        this.spareValueColumn2 = new GridColumn();
        this.spareBalanceColumn2 = new GridColumn();
        ((ISupportInitialize)this.dateEdit.Properties.VistaTimeProperties).BeginInit();
        ((ISupportInitialize)this.dateEdit.Properties).BeginInit();
        ((ISupportInitialize)this.customerNameEdit.Properties).BeginInit();
        ((ISupportInitialize)this.customerLookUp.Properties).BeginInit();
        ((ISupportInitialize)this.totalEdit.Properties).BeginInit();
        ((ISupportInitialize)this.buttonImages).BeginInit();
        ((ISupportInitialize)this.itemsGrid).BeginInit();
        ((ISupportInitialize)this.itemsView).BeginInit();
        ((ISupportInitialize)this.itemSearchRepository).BeginInit();
        ((ISupportInitialize)this.itemSearchView).BeginInit();
        ((ISupportInitialize)this.itemLookUpRepository).BeginInit();
        ((ISupportInitialize)this.valueRepository).BeginInit();
        ((ISupportInitialize)this.balanceRepository).BeginInit();
        ((ISupportInitialize)this.amountRepository).BeginInit();
        ((ISupportInitialize)this.itemsCardView).BeginInit();
        ((ISupportInitialize)this.currencyEdit.Properties).BeginInit();
        ((ISupportInitialize)this.invoiceNumberEdit.Properties).BeginInit();
        this.headerPanel.SuspendLayout();
        ((ISupportInitialize)this.cashAccountLookUp.Properties).BeginInit();
        ((ISupportInitialize)this.referenceEdit.Properties).BeginInit();
        ((ISupportInitialize)this.paymentTypeCombo.Properties).BeginInit();
        this.footerPanel.SuspendLayout();
        ((ISupportInitialize)this.closePanel).BeginInit();
        this.closePanel.SuspendLayout();
        ((ISupportInitialize)this.footerTopPanel).BeginInit();
        this.footerTopPanel.SuspendLayout();
        ((ISupportInitialize)this.notesPanel).BeginInit();
        this.notesPanel.SuspendLayout();
        ((ISupportInitialize)this.notesMemo.Properties).BeginInit();
        ((ISupportInitialize)this.totalPanel).BeginInit();
        this.totalPanel.SuspendLayout();
        ((ISupportInitialize)this.paidCheck.Properties).BeginInit();
        base.SuspendLayout();
        // dateLabel
        this.dateLabel.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.dateLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.dateLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.dateLabel.Location = new Point(281, 11);
        this.dateLabel.Name = StringTable.bju(-3997227);
        this.dateLabel.Size = new Size(81, 14);
        this.dateLabel.TabIndex = 12;
        this.dateLabel.Text = StringTable.bju(-3993267);
        // dateEdit
        this.dateEdit.EditValue = null;
        this.dateEdit.EnterMoveNextControl = true;
        this.dateEdit.Location = new Point(368, 8);
        this.dateEdit.Name = StringTable.bju(-3990493);
        this.dateEdit.Properties.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.dateEdit.Properties.Appearance.Options.UseFont = true;
        this.dateEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.dateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        this.dateEdit.Size = new Size(129, 21);
        this.dateEdit.TabIndex = 13;
        // customerNameEdit
        this.customerNameEdit.Location = new Point(684, 61);
        this.customerNameEdit.Name = StringTable.bju(-4096972);
        this.customerNameEdit.Properties.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.customerNameEdit.Properties.Appearance.Options.UseFont = true;
        this.customerNameEdit.Properties.BorderStyle = BorderStyles.NoBorder;
        this.customerNameEdit.Properties.ReadOnly = true;
        this.customerNameEdit.Size = new Size(144, 19);
        this.customerNameEdit.TabIndex = 5;
        this.customerNameEdit.TabStop = false;
        this.customerNameEdit.Visible = false;
        this.customerNameEdit.KeyDown += new KeyEventHandler(this.CustomerNameEdit_KeyDown);
        // customerNameLabel
        this.customerNameLabel.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.customerNameLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.customerNameLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.customerNameLabel.Location = new Point(587, 66);
        this.customerNameLabel.Name = StringTable.bju(-3997552);
        this.customerNameLabel.Size = new Size(91, 14);
        this.customerNameLabel.TabIndex = 4;
        this.customerNameLabel.Text = StringTable.bju(-4111225);
        this.customerNameLabel.Visible = false;
        // customerLabel
        this.customerLabel.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.customerLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.customerLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.customerLabel.Location = new Point(3, 38);
        this.customerLabel.Name = StringTable.bju(-3997513);
        this.customerLabel.Size = new Size(91, 14);
        this.customerLabel.TabIndex = 2;
        this.customerLabel.Text = StringTable.bju(-3950650);
        // customerLookUp
        this.customerLookUp.EnterMoveNextControl = true;
        this.customerLookUp.Location = new Point(104, 35);
        this.customerLookUp.Name = StringTable.bju(-4111125);
        this.customerLookUp.Properties.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.customerLookUp.Properties.Appearance.Options.UseFont = true;
        this.customerLookUp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.customerLookUp.Properties.NullText = string.Empty;
        this.customerLookUp.Properties.PopupFormMinSize = new Size(400, 300);
        this.customerLookUp.Size = new Size(141, 21);
        this.customerLookUp.TabIndex = 3;
        this.customerLookUp.EditValueChanged += new EventHandler(this.CustomerLookUp_EditValueChanged);
        this.customerLookUp.KeyDown += new KeyEventHandler(this.CustomerLookUp_KeyDown);
        // paymentTypeLabel
        this.paymentTypeLabel.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.paymentTypeLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.paymentTypeLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.paymentTypeLabel.Location = new Point(281, 34);
        this.paymentTypeLabel.Name = StringTable.bju(-3981611);
        this.paymentTypeLabel.Size = new Size(81, 14);
        this.paymentTypeLabel.TabIndex = 6;
        this.paymentTypeLabel.Text = StringTable.bju(-4111142);
        // totalEdit
        this.totalEdit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.totalEdit.EditValue = StringTable.bju(-3983504);
        this.totalEdit.Enabled = false;
        this.totalEdit.Location = new Point(93, 6);
        this.totalEdit.Name = StringTable.bju(-4096603);
        this.totalEdit.Properties.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        this.totalEdit.Properties.Appearance.Options.UseFont = true;
        this.totalEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.totalEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.totalEdit.Properties.AppearanceDisabled.ForeColor = Color.Black;
        this.totalEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
        this.totalEdit.Properties.AutoHeight = false;
        this.totalEdit.Properties.DisplayFormat.FormatString = StringTable.bju(-4096618);
        this.totalEdit.Properties.DisplayFormat.FormatType = FormatType.Custom;
        this.totalEdit.Properties.ReadOnly = true;
        this.totalEdit.Size = new Size(163, 20);
        this.totalEdit.TabIndex = 1;
        this.totalEdit.TabStop = false;
        this.totalEdit.KeyDown += new KeyEventHandler(this.TotalEdit_KeyDown);
        // deleteButton
        this.deleteButton.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        this.deleteButton.Appearance.Options.UseFont = true;
        this.deleteButton.Image = (Image)resources.GetObject(StringTable.bju(-4111159));
        this.deleteButton.Location = new Point(238, 75);
        this.deleteButton.Name = StringTable.bju(-3990597);
        this.deleteButton.Size = new Size(108, 27);
        this.deleteButton.TabIndex = 2;
        this.deleteButton.Text = StringTable.bju(-3990614);
        this.deleteButton.Click += new EventHandler(this.DeleteButton_Click);
        this.deleteButton.KeyDown += new KeyEventHandler(this.DeleteButton_KeyDown);
        // closeButton
        this.closeButton.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        this.closeButton.Appearance.Options.UseFont = true;
        this.closeButton.Image = (Image)resources.GetObject(StringTable.bju(-3968555));
        this.closeButton.Location = new Point(6, 6);
        this.closeButton.Name = StringTable.bju(-3992866);
        this.closeButton.Size = new Size(108, 27);
        this.closeButton.TabIndex = 0;
        this.closeButton.Text = StringTable.bju(-3992887);
        this.closeButton.Click += new EventHandler(this.CloseButton_Click);
        // saveButton
        this.saveButton.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        this.saveButton.Appearance.Options.UseFont = true;
        this.saveButton.ImageIndex = 2;
        this.saveButton.ImageList = this.buttonImages;
        this.saveButton.Location = new Point(125, 75);
        this.saveButton.Name = StringTable.bju(-3968464);
        this.saveButton.Size = new Size(108, 27);
        this.saveButton.TabIndex = 1;
        this.saveButton.Text = StringTable.bju(-3989575);
        this.saveButton.Click += new EventHandler(this.SaveButton_Click);
        this.saveButton.KeyDown += new KeyEventHandler(this.SaveButton_KeyDown);
        // buttonImages
        this.buttonImages.ImageStream = (ImageCollectionStreamer)resources.GetObject(StringTable.bju(-3990276));
        this.buttonImages.Images.SetKeyName(0, StringTable.bju(-3990317));
        this.buttonImages.Images.SetKeyName(1, StringTable.bju(-3990336));
        this.buttonImages.Images.SetKeyName(2, StringTable.bju(-3990736));
        this.buttonImages.Images.SetKeyName(3, StringTable.bju(-3990749));
        // itemsGrid
        this.itemsGrid.Dock = DockStyle.Fill;
        this.itemsGrid.Location = new Point(0, 108);
        this.itemsGrid.MainView = this.itemsView;
        this.itemsGrid.Name = StringTable.bju(-4111566);
        this.itemsGrid.RepositoryItems.AddRange(new RepositoryItem[] { this.itemLookUpRepository, this.itemSearchRepository, this.amountRepository, this.valueRepository, this.balanceRepository });
        this.itemsGrid.Size = new Size(840, 239);
        this.itemsGrid.TabIndex = 1;
        this.itemsGrid.ViewCollection.AddRange(new BaseView[] { this.itemsView, this.itemsCardView });
        this.itemsGrid.Click += new EventHandler(this.ItemsGrid_Click);
        this.itemsGrid.KeyDown += new KeyEventHandler(this.ItemsGrid_KeyDown);
        // itemsView
        this.itemsView.Columns.AddRange(new GridColumn[] { this.itemSearchColumn, this.itemColumn, this.valueColumn, this.balanceColumn, this.balanceHiddenColumn, this.currencyColumn, this.lineNumberColumn, this.lineIdColumn, this.originalAmountColumn, this.statusColumn, this.amountColumn });
        this.itemsView.GridControl = this.itemsGrid;
        this.itemsView.Name = StringTable.bju(-3992408);
        this.itemsView.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
        this.itemsView.OptionsCustomization.AllowColumnMoving = false;
        this.itemsView.OptionsCustomization.AllowFilter = false;
        this.itemsView.OptionsCustomization.AllowGroup = false;
        this.itemsView.OptionsCustomization.AllowSort = false;
        this.itemsView.OptionsFilter.AllowColumnMRUFilterList = false;
        this.itemsView.OptionsFilter.AllowFilterEditor = false;
        this.itemsView.OptionsFilter.AllowMRUFilterList = false;
        this.itemsView.OptionsNavigation.AutoFocusNewRow = true;
        this.itemsView.OptionsNavigation.EnterMoveNextColumn = true;
        this.itemsView.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
        this.itemsView.OptionsView.ShowGroupPanel = false;
        this.itemsView.RowClick += new RowClickEventHandler(this.ItemsView_RowClick);
        this.itemsView.RowCellClick += new RowCellClickEventHandler(this.ItemsView_RowCellClick);
        this.itemsView.PopupMenuShowing += new PopupMenuShowingEventHandler(this.ItemsView_PopupMenuShowing);
        this.itemsView.RowUpdated += new RowObjectEventHandler(this.ItemsView_RowUpdated);
        this.itemsView.KeyDown += new KeyEventHandler(this.ItemsView_KeyDown);
        this.itemsView.MouseEnter += new EventHandler(this.ItemsView_MouseEnter);
        this.itemsView.ValidatingEditor += new BaseContainerValidateEditorEventHandler(this.ItemsView_ValidatingEditor);
        // itemSearchColumn
        this.itemSearchColumn.Caption = StringTable.bju(-4096822);
        this.itemSearchColumn.ColumnEdit = this.itemSearchRepository;
        this.itemSearchColumn.FieldName = StringTable.bju(-4042675);
        this.itemSearchColumn.Name = StringTable.bju(-4111581);
        this.itemSearchColumn.Width = 123;
        // itemSearchRepository
        this.itemSearchRepository.AutoHeight = false;
        this.itemSearchRepository.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.itemSearchRepository.Name = StringTable.bju(-4111598);
        this.itemSearchRepository.View = this.itemSearchView;
        this.itemSearchRepository.ViewType = GridLookUpViewType.GridView;
        // itemSearchView
        this.itemSearchView.Columns.AddRange(new GridColumn[] { this.itemSearchCodeColumn });
        this.itemSearchView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        this.itemSearchView.Name = StringTable.bju(-4111612);
        this.itemSearchView.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.itemSearchView.OptionsView.ShowGroupPanel = false;
        // itemSearchCodeColumn
        this.itemSearchCodeColumn.Caption = StringTable.bju(-4034471);
        this.itemSearchCodeColumn.FieldName = StringTable.bju(-4042675);
        this.itemSearchCodeColumn.Name = StringTable.bju(-4034471);
        this.itemSearchCodeColumn.Visible = true;
        this.itemSearchCodeColumn.VisibleIndex = 0;
        // itemColumn
        this.itemColumn.AppearanceCell.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.itemColumn.AppearanceCell.Options.UseFont = true;
        this.itemColumn.AppearanceHeader.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        this.itemColumn.AppearanceHeader.Options.UseFont = true;
        this.itemColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.itemColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.itemColumn.Caption = StringTable.bju(-4111499);
        this.itemColumn.ColumnEdit = this.itemLookUpRepository;
        this.itemColumn.FieldName = StringTable.bju(-4042675);
        this.itemColumn.Name = StringTable.bju(-4111534);
        this.itemColumn.Visible = true;
        this.itemColumn.VisibleIndex = 0;
        this.itemColumn.Width = 143;
        // itemLookUpRepository
        this.itemLookUpRepository.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.itemLookUpRepository.Name = StringTable.bju(-4097218);
        this.itemLookUpRepository.NullText = string.Empty;
        this.itemLookUpRepository.EditValueChanged += new EventHandler(this.ItemLookUp_EditValueChanged);
        this.itemLookUpRepository.EditValueChanging += new ChangingEventHandler(this.ItemLookUp_EditValueChanging);
        this.itemLookUpRepository.Enter += new EventHandler(this.ItemLookUp_Enter);
        this.itemLookUpRepository.KeyDown += new KeyEventHandler(this.ItemLookUp_KeyDown);
        // valueColumn
        this.valueColumn.AppearanceCell.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.valueColumn.AppearanceCell.Options.UseFont = true;
        this.valueColumn.AppearanceHeader.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        this.valueColumn.AppearanceHeader.Options.UseFont = true;
        this.valueColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.valueColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.valueColumn.Caption = StringTable.bju(-3968619);
        this.valueColumn.ColumnEdit = this.valueRepository;
        this.valueColumn.DisplayFormat.FormatString = StringTable.bju(-4124993);
        this.valueColumn.DisplayFormat.FormatType = FormatType.Numeric;
        this.valueColumn.FieldName = StringTable.bju(-3964124);
        this.valueColumn.Name = StringTable.bju(-4097236);
        this.valueColumn.OptionsColumn.AllowEdit = false;
        this.valueColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.valueColumn.OptionsColumn.ReadOnly = true;
        this.valueColumn.OptionsColumn.TabStop = false;
        this.valueColumn.OptionsFilter.AllowAutoFilter = false;
        this.valueColumn.OptionsFilter.AllowFilter = false;
        this.valueColumn.Visible = true;
        this.valueColumn.VisibleIndex = 2;
        this.valueColumn.Width = 136;
        // valueRepository
        this.valueRepository.AutoHeight = false;
        this.valueRepository.DisplayFormat.FormatString = StringTable.bju(-3990459);
        this.valueRepository.DisplayFormat.FormatType = FormatType.Numeric;
        this.valueRepository.EditFormat.FormatString = StringTable.bju(-3990459);
        this.valueRepository.EditFormat.FormatType = FormatType.Numeric;
        this.valueRepository.Mask.EditMask = StringTable.bju(-3990459);
        this.valueRepository.Mask.MaskType = MaskType.Numeric;
        this.valueRepository.Mask.UseMaskAsDisplayFormat = true;
        this.valueRepository.Name = StringTable.bju(-4111550);
        // balanceColumn
        this.balanceColumn.AppearanceCell.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.balanceColumn.AppearanceCell.Options.UseFont = true;
        this.balanceColumn.AppearanceHeader.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        this.balanceColumn.AppearanceHeader.Options.UseFont = true;
        this.balanceColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.balanceColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.balanceColumn.Caption = StringTable.bju(-4119797);
        this.balanceColumn.ColumnEdit = this.balanceRepository;
        this.balanceColumn.DisplayFormat.FormatString = StringTable.bju(-4124993);
        this.balanceColumn.DisplayFormat.FormatType = FormatType.Numeric;
        this.balanceColumn.FieldName = StringTable.bju(-4012988);
        this.balanceColumn.Name = StringTable.bju(-4097266);
        this.balanceColumn.OptionsColumn.AllowEdit = false;
        this.balanceColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.balanceColumn.OptionsColumn.ReadOnly = true;
        this.balanceColumn.OptionsColumn.TabStop = false;
        this.balanceColumn.OptionsFilter.AllowAutoFilter = false;
        this.balanceColumn.OptionsFilter.AllowFilter = false;
        this.balanceColumn.Visible = true;
        this.balanceColumn.VisibleIndex = 3;
        this.balanceColumn.Width = 151;
        // balanceRepository
        this.balanceRepository.AutoHeight = false;
        this.balanceRepository.DisplayFormat.FormatString = StringTable.bju(-3990459);
        this.balanceRepository.DisplayFormat.FormatType = FormatType.Numeric;
        this.balanceRepository.EditFormat.FormatString = StringTable.bju(-3990459);
        this.balanceRepository.EditFormat.FormatType = FormatType.Numeric;
        this.balanceRepository.Mask.EditMask = StringTable.bju(-3990459);
        this.balanceRepository.Mask.MaskType = MaskType.Numeric;
        this.balanceRepository.Mask.UseMaskAsDisplayFormat = true;
        this.balanceRepository.Name = StringTable.bju(-4111427);
        // balanceHiddenColumn
        this.balanceHiddenColumn.Caption = StringTable.bju(-4119797);
        this.balanceHiddenColumn.FieldName = StringTable.bju(-4012988);
        this.balanceHiddenColumn.Name = StringTable.bju(-4111441);
        this.balanceHiddenColumn.Width = 201;
        // currencyColumn
        this.currencyColumn.AppearanceCell.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.currencyColumn.AppearanceCell.Options.UseFont = true;
        this.currencyColumn.AppearanceHeader.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        this.currencyColumn.AppearanceHeader.Options.UseFont = true;
        this.currencyColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.currencyColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.currencyColumn.Caption = StringTable.bju(-3956038);
        this.currencyColumn.FieldName = StringTable.bju(-3992657);
        this.currencyColumn.Name = StringTable.bju(-4097204);
        this.currencyColumn.OptionsColumn.AllowEdit = false;
        this.currencyColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.currencyColumn.OptionsColumn.ReadOnly = true;
        this.currencyColumn.OptionsColumn.TabStop = false;
        this.currencyColumn.OptionsFilter.AllowAutoFilter = false;
        this.currencyColumn.OptionsFilter.AllowFilter = false;
        this.currencyColumn.Visible = true;
        this.currencyColumn.VisibleIndex = 1;
        this.currencyColumn.Width = 198;
        // lineNumberColumn
        this.lineNumberColumn.AppearanceCell.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.lineNumberColumn.AppearanceCell.Options.UseFont = true;
        this.lineNumberColumn.AppearanceHeader.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        this.lineNumberColumn.AppearanceHeader.Options.UseFont = true;
        this.lineNumberColumn.Caption = StringTable.bju(-4111470);
        this.lineNumberColumn.FieldName = StringTable.bju(-4098545);
        this.lineNumberColumn.Name = StringTable.bju(-4111480);
        this.lineNumberColumn.OptionsColumn.ReadOnly = true;
        this.lineNumberColumn.Width = 64;
        // lineIdColumn
        this.lineIdColumn.AppearanceCell.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.lineIdColumn.AppearanceCell.Options.UseFont = true;
        this.lineIdColumn.AppearanceHeader.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        this.lineIdColumn.AppearanceHeader.Options.UseFont = true;
        this.lineIdColumn.Caption = StringTable.bju(-3992431);
        this.lineIdColumn.FieldName = StringTable.bju(-3992536);
        this.lineIdColumn.Name = StringTable.bju(-3992434);
        this.lineIdColumn.Width = 126;
        // originalAmountColumn
        this.originalAmountColumn.AppearanceCell.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.originalAmountColumn.AppearanceCell.Options.UseFont = true;
        this.originalAmountColumn.AppearanceHeader.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        this.originalAmountColumn.AppearanceHeader.Options.UseFont = true;
        this.originalAmountColumn.Caption = StringTable.bju(-4098034);
        this.originalAmountColumn.FieldName = StringTable.bju(-4098034);
        this.originalAmountColumn.Name = StringTable.bju(-4111484);
        this.originalAmountColumn.Width = 78;
        // statusColumn
        this.statusColumn.Caption = StringTable.bju(-4042672);
        this.statusColumn.FieldName = StringTable.bju(-4042672);
        this.statusColumn.Name = StringTable.bju(-4111372);
        // amountColumn
        this.amountColumn.AppearanceCell.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.amountColumn.AppearanceCell.Options.UseFont = true;
        this.amountColumn.AppearanceHeader.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        this.amountColumn.AppearanceHeader.Options.UseFont = true;
        this.amountColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.amountColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.amountColumn.Caption = StringTable.bju(-4097174);
        this.amountColumn.ColumnEdit = this.amountRepository;
        this.amountColumn.FieldName = StringTable.bju(-3992385);
        this.amountColumn.Name = StringTable.bju(-3989720);
        this.amountColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.amountColumn.OptionsFilter.AllowAutoFilter = false;
        this.amountColumn.OptionsFilter.AllowFilter = false;
        this.amountColumn.SummaryItem.SummaryType = SummaryItemType.Sum;
        this.amountColumn.Visible = true;
        this.amountColumn.VisibleIndex = 4;
        this.amountColumn.Width = 194;
        // amountRepository
        this.amountRepository.Name = StringTable.bju(-3999731);
        this.amountRepository.KeyDown += new KeyEventHandler(this.AmountRepository_KeyDown);
        // itemsCardView
        this.itemsCardView.Columns.AddRange(new GridColumn[] { this.cardCodeColumn, this.cardValueColumn, this.cardBalanceColumn, this.cardAmountColumn, this.cardCurrencyColumn });
        this.itemsCardView.FocusedCardTopFieldIndex = 0;
        this.itemsCardView.GridControl = this.itemsGrid;
        this.itemsCardView.Name = StringTable.bju(-4111387);
        this.itemsCardView.VertScrollVisibility = ScrollVisibility.Auto;
        // cardCodeColumn
        this.cardCodeColumn.Caption = StringTable.bju(-4101103);
        this.cardCodeColumn.ColumnEdit = this.itemLookUpRepository;
        this.cardCodeColumn.FieldName = StringTable.bju(-4042675);
        this.cardCodeColumn.Name = StringTable.bju(-4111403);
        this.cardCodeColumn.Visible = true;
        this.cardCodeColumn.VisibleIndex = 0;
        // cardValueColumn
        this.cardValueColumn.Caption = StringTable.bju(-3968619);
        this.cardValueColumn.FieldName = StringTable.bju(-3964124);
        this.cardValueColumn.Name = StringTable.bju(-4111811);
        this.cardValueColumn.Visible = true;
        this.cardValueColumn.VisibleIndex = 1;
        // cardBalanceColumn
        this.cardBalanceColumn.Caption = StringTable.bju(-4119797);
        this.cardBalanceColumn.FieldName = StringTable.bju(-4012988);
        this.cardBalanceColumn.Name = StringTable.bju(-4111835);
        this.cardBalanceColumn.Visible = true;
        this.cardBalanceColumn.VisibleIndex = 2;
        // cardAmountColumn
        this.cardAmountColumn.Caption = StringTable.bju(-3989697);
        this.cardAmountColumn.FieldName = StringTable.bju(-3992385);
        this.cardAmountColumn.Name = StringTable.bju(-4111859);
        this.cardAmountColumn.Visible = true;
        this.cardAmountColumn.VisibleIndex = 3;
        // cardCurrencyColumn
        this.cardCurrencyColumn.Caption = StringTable.bju(-3956038);
        this.cardCurrencyColumn.FieldName = StringTable.bju(-3992657);
        this.cardCurrencyColumn.Name = StringTable.bju(-4111755);
        this.cardCurrencyColumn.Visible = true;
        this.cardCurrencyColumn.VisibleIndex = 4;
        // currencyEdit
        this.currencyEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.currencyEdit.Location = new Point(734, 8);
        this.currencyEdit.Name = StringTable.bju(-3990377);
        this.currencyEdit.Properties.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.currencyEdit.Properties.Appearance.Options.UseFont = true;
        this.currencyEdit.Properties.ReadOnly = true;
        this.currencyEdit.Size = new Size(99, 21);
        this.currencyEdit.TabIndex = 15;
        this.currencyEdit.TabStop = false;
        // currencyLabel
        this.currencyLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.currencyLabel.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.currencyLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.currencyLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.currencyLabel.Location = new Point(664, 11);
        this.currencyLabel.Name = StringTable.bju(-3997570);
        this.currencyLabel.Size = new Size(64, 14);
        this.currencyLabel.TabIndex = 14;
        this.currencyLabel.Text = StringTable.bju(-3990839);
        // invoiceNumberEdit
        this.invoiceNumberEdit.Location = new Point(104, 12);
        this.invoiceNumberEdit.Name = StringTable.bju(-4111779);
        this.invoiceNumberEdit.Properties.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.invoiceNumberEdit.Properties.Appearance.Options.UseFont = true;
        this.invoiceNumberEdit.Properties.ReadOnly = true;
        this.invoiceNumberEdit.Size = new Size(164, 21);
        this.invoiceNumberEdit.TabIndex = 1;
        this.invoiceNumberEdit.TabStop = false;
        this.invoiceNumberEdit.KeyDown += new KeyEventHandler(this.InvoiceNumberEdit_KeyDown);
        // invoiceNumberLabel
        this.invoiceNumberLabel.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.invoiceNumberLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.invoiceNumberLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.invoiceNumberLabel.Location = new Point(3, 15);
        this.invoiceNumberLabel.Name = StringTable.bju(-3993829);
        this.invoiceNumberLabel.Size = new Size(91, 14);
        this.invoiceNumberLabel.TabIndex = 0;
        this.invoiceNumberLabel.Text = StringTable.bju(-3990526);
        // headerPanel
        this.headerPanel.Controls.Add(this.customerSearchButton);
        this.headerPanel.Controls.Add(this.cashAccountLookUp);
        this.headerPanel.Controls.Add(this.customerNameEdit);
        this.headerPanel.Controls.Add(this.cashAccountLabel);
        this.headerPanel.Controls.Add(this.invoiceNumberEdit);
        this.headerPanel.Controls.Add(this.invoiceNumberLabel);
        this.headerPanel.Controls.Add(this.customerLookUp);
        this.headerPanel.Controls.Add(this.customerNameLabel);
        this.headerPanel.Controls.Add(this.currencyEdit);
        this.headerPanel.Controls.Add(this.customerLabel);
        this.headerPanel.Controls.Add(this.paymentTypeLabel);
        this.headerPanel.Controls.Add(this.currencyLabel);
        this.headerPanel.Controls.Add(this.referenceEdit);
        this.headerPanel.Controls.Add(this.dateLabel);
        this.headerPanel.Controls.Add(this.referenceLabel);
        this.headerPanel.Controls.Add(this.paymentTypeCombo);
        this.headerPanel.Controls.Add(this.dateEdit);
        this.headerPanel.Dock = DockStyle.Top;
        this.headerPanel.Location = new Point(0, 0);
        this.headerPanel.Name = StringTable.bju(-4111796);
        this.headerPanel.Size = new Size(840, 108);
        this.headerPanel.TabIndex = 0;
        // customerSearchButton
        this.customerSearchButton.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.customerSearchButton.Appearance.Options.UseFont = true;
        this.customerSearchButton.Image = ImageResources.aav();
        this.customerSearchButton.ImageLocation = ImageLocation.MiddleLeft;
        this.customerSearchButton.Location = new Point(251, 35);
        this.customerSearchButton.Margin = new Padding(3, 4, 3, 4);
        this.customerSearchButton.Name = StringTable.bju(-4111687);
        this.customerSearchButton.Size = new Size(35, 21);
        this.customerSearchButton.TabIndex = 17;
        this.customerSearchButton.TabStop = false;
        this.customerSearchButton.Click += new EventHandler(this.CustomerSearchButton_Click);
        // cashAccountLookUp
        this.cashAccountLookUp.Location = new Point(368, 54);
        this.cashAccountLookUp.Name = StringTable.bju(-4096572);
        this.cashAccountLookUp.Properties.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.cashAccountLookUp.Properties.Appearance.Options.UseFont = true;
        this.cashAccountLookUp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.cashAccountLookUp.Properties.NullText = string.Empty;
        this.cashAccountLookUp.Size = new Size(129, 21);
        this.cashAccountLookUp.TabIndex = 16;
        // cashAccountLabel
        this.cashAccountLabel.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.cashAccountLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.cashAccountLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.cashAccountLabel.Location = new Point(281, 57);
        this.cashAccountLabel.Name = StringTable.bju(-3997300);
        this.cashAccountLabel.Size = new Size(81, 14);
        this.cashAccountLabel.TabIndex = 8;
        this.cashAccountLabel.Text = StringTable.bju(-4031994);
        // referenceEdit
        this.referenceEdit.Enabled = false;
        this.referenceEdit.Location = new Point(368, 78);
        this.referenceEdit.Name = StringTable.bju(-4096903);
        this.referenceEdit.Properties.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.referenceEdit.Properties.Appearance.Options.UseFont = true;
        this.referenceEdit.Size = new Size(129, 21);
        this.referenceEdit.TabIndex = 11;
        this.referenceEdit.KeyDown += new KeyEventHandler(this.ReferenceEdit_KeyDown);
        // referenceLabel
        this.referenceLabel.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.referenceLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.referenceLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.referenceLabel.Location = new Point(281, 81);
        this.referenceLabel.Name = StringTable.bju(-3950796);
        this.referenceLabel.Size = new Size(81, 14);
        this.referenceLabel.TabIndex = 10;
        this.referenceLabel.Text = StringTable.bju(-4096918);
        // paymentTypeCombo
        this.paymentTypeCombo.Location = new Point(368, 31);
        this.paymentTypeCombo.Name = StringTable.bju(-4097013);
        this.paymentTypeCombo.Properties.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.paymentTypeCombo.Properties.Appearance.Options.UseFont = true;
        this.paymentTypeCombo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.paymentTypeCombo.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
        this.paymentTypeCombo.Size = new Size(129, 21);
        this.paymentTypeCombo.TabIndex = 7;
        this.paymentTypeCombo.SelectedIndexChanged += new EventHandler(this.PaymentTypeCombo_SelectedIndexChanged);
        this.paymentTypeCombo.KeyDown += new KeyEventHandler(this.PaymentTypeCombo_KeyDown);
        // footerPanel
        this.footerPanel.Controls.Add(this.closePanel);
        this.footerPanel.Controls.Add(this.footerTopPanel);
        this.footerPanel.Controls.Add(this.exportButton);
        this.footerPanel.Controls.Add(this.printButton);
        this.footerPanel.Controls.Add(this.editButton);
        this.footerPanel.Controls.Add(this.newButton);
        this.footerPanel.Controls.Add(this.deleteButton);
        this.footerPanel.Controls.Add(this.saveButton);
        this.footerPanel.Dock = DockStyle.Bottom;
        this.footerPanel.Location = new Point(0, 347);
        this.footerPanel.Name = StringTable.bju(-4058915);
        this.footerPanel.Size = new Size(840, 113);
        this.footerPanel.TabIndex = 2;
        // closePanel
        this.closePanel.BorderStyle = BorderStyles.NoBorder;
        this.closePanel.Controls.Add(this.closeButton);
        this.closePanel.Dock = DockStyle.Right;
        this.closePanel.Location = new Point(714, 69);
        this.closePanel.Name = StringTable.bju(-4100662);
        this.closePanel.Size = new Size(126, 44);
        this.closePanel.TabIndex = 6;
        // footerTopPanel
        this.footerTopPanel.BorderStyle = BorderStyles.NoBorder;
        this.footerTopPanel.Controls.Add(this.notesPanel);
        this.footerTopPanel.Controls.Add(this.totalPanel);
        this.footerTopPanel.Dock = DockStyle.Top;
        this.footerTopPanel.Location = new Point(0, 0);
        this.footerTopPanel.Name = StringTable.bju(-4100817);
        this.footerTopPanel.Size = new Size(840, 69);
        this.footerTopPanel.TabIndex = 43;
        // notesPanel
        this.notesPanel.BorderStyle = BorderStyles.NoBorder;
        this.notesPanel.Controls.Add(this.notesMemo);
        this.notesPanel.Controls.Add(this.notesLabel);
        this.notesPanel.Controls.Add(this.removeRowButton);
        this.notesPanel.Dock = DockStyle.Fill;
        this.notesPanel.Location = new Point(0, 0);
        this.notesPanel.Name = StringTable.bju(-4101161);
        this.notesPanel.Size = new Size(577, 69);
        this.notesPanel.TabIndex = 0;
        // notesMemo
        this.notesMemo.Location = new Point(206, 7);
        this.notesMemo.Name = StringTable.bju(-4096677);
        this.notesMemo.Properties.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.notesMemo.Properties.Appearance.Options.UseFont = true;
        this.notesMemo.Properties.MaxLength = 200;
        this.notesMemo.Size = new Size(253, 38);
        this.notesMemo.TabIndex = 2;
        // notesLabel
        this.notesLabel.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.notesLabel.Location = new Point(129, 8);
        this.notesLabel.Name = StringTable.bju(-3981755);
        this.notesLabel.Size = new Size(71, 14);
        this.notesLabel.TabIndex = 1;
        this.notesLabel.Text = StringTable.bju(-3990350);
        // removeRowButton
        this.removeRowButton.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        this.removeRowButton.Appearance.Options.UseFont = true;
        this.removeRowButton.Image = (Image)resources.GetObject(StringTable.bju(-4111700));
        this.removeRowButton.Location = new Point(6, 3);
        this.removeRowButton.Name = StringTable.bju(-4096703);
        this.removeRowButton.Size = new Size(114, 25);
        this.removeRowButton.TabIndex = 0;
        this.removeRowButton.Text = StringTable.bju(-4111722);
        this.removeRowButton.Click += new EventHandler(this.RemoveRowButton_Click);
        this.removeRowButton.KeyDown += new KeyEventHandler(this.RemoveRowButton_KeyDown);
        // totalPanel
        this.totalPanel.BorderStyle = BorderStyles.NoBorder;
        this.totalPanel.Controls.Add(this.totalEdit);
        this.totalPanel.Controls.Add(this.totalLabel);
        this.totalPanel.Controls.Add(this.paidCheck);
        this.totalPanel.Dock = DockStyle.Right;
        this.totalPanel.Location = new Point(577, 0);
        this.totalPanel.Name = StringTable.bju(-4100963);
        this.totalPanel.Size = new Size(263, 69);
        this.totalPanel.TabIndex = 1;
        // totalLabel
        this.totalLabel.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        this.totalLabel.Location = new Point(7, 9);
        this.totalLabel.Name = StringTable.bju(-3997496);
        this.totalLabel.Size = new Size(81, 14);
        this.totalLabel.TabIndex = 0;
        this.totalLabel.Text = StringTable.bju(-4111739);
        // paidCheck
        this.paidCheck.Location = new Point(89, 32);
        this.paidCheck.Name = StringTable.bju(-4096681);
        this.paidCheck.Properties.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        this.paidCheck.Properties.Appearance.Options.UseFont = true;
        this.paidCheck.Properties.Caption = StringTable.bju(-3956859);
        this.paidCheck.Size = new Size(75, 19);
        this.paidCheck.TabIndex = 2;
        this.paidCheck.KeyDown += new KeyEventHandler(this.PaidCheck_KeyDown);
        // exportButton
        this.exportButton.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        this.exportButton.Appearance.Options.UseFont = true;
        this.exportButton.Image = ImageResources.ym();
        this.exportButton.Location = new Point(351, 75);
        this.exportButton.Name = StringTable.bju(-4111634);
        this.exportButton.Size = new Size(108, 27);
        this.exportButton.TabIndex = 3;
        this.exportButton.Text = StringTable.bju(-3990705);
        this.exportButton.Click += new EventHandler(this.ExportButton_Click);
        this.exportButton.KeyDown += new KeyEventHandler(this.ExportButton_KeyDown);
        // printButton
        this.printButton.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        this.printButton.Appearance.Options.UseFont = true;
        this.printButton.Image = ImageResources.zo();
        this.printButton.Location = new Point(464, 75);
        this.printButton.Name = StringTable.bju(-4111655);
        this.printButton.Size = new Size(108, 27);
        this.printButton.TabIndex = 4;
        this.printButton.Text = StringTable.bju(-4100397);
        this.printButton.Visible = false;
        this.printButton.Click += new EventHandler(this.PrintButton_Click);
        this.printButton.KeyDown += new KeyEventHandler(this.PrintButton_KeyDown);
        // editButton
        this.editButton.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        this.editButton.Appearance.Options.UseFont = true;
        this.editButton.Image = (Image)resources.GetObject(StringTable.bju(-4046719));
        this.editButton.Location = new Point(577, 75);
        this.editButton.Name = StringTable.bju(-4034345);
        this.editButton.Size = new Size(108, 27);
        this.editButton.TabIndex = 5;
        this.editButton.Text = StringTable.bju(-4097058);
        this.editButton.Visible = false;
        this.editButton.Click += new EventHandler(this.EditButton_Click);
        this.editButton.KeyDown += new KeyEventHandler(this.EditButton_KeyDown);
        // newButton
        this.newButton.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        this.newButton.Appearance.Options.UseFont = true;
        this.newButton.ImageIndex = 1;
        this.newButton.ImageList = this.buttonImages;
        this.newButton.Location = new Point(12, 75);
        this.newButton.Name = StringTable.bju(-3992835);
        this.newButton.Size = new Size(108, 27);
        this.newButton.TabIndex = 0;
        this.newButton.Text = StringTable.bju(-3997153);
        this.newButton.Click += new EventHandler(this.NewButton_Click);
        this.newButton.KeyDown += new KeyEventHandler(this.NewButton_KeyDown);
        // spareCodeColumn
        this.spareCodeColumn.Caption = StringTable.bju(-4111666);
        this.spareCodeColumn.FieldName = StringTable.bju(-4042675);
        this.spareCodeColumn.Name = StringTable.bju(-3979035);
        this.spareCodeColumn.Visible = true;
        this.spareCodeColumn.VisibleIndex = 0;
        // spareValueColumn
        this.spareValueColumn.Caption = StringTable.bju(-3968619);
        this.spareValueColumn.FieldName = StringTable.bju(-3964124);
        this.spareValueColumn.Name = StringTable.bju(-3979066);
        this.spareValueColumn.Visible = true;
        this.spareValueColumn.VisibleIndex = 1;
        // spareBalanceColumn
        this.spareBalanceColumn.Caption = StringTable.bju(-4119797);
        this.spareBalanceColumn.FieldName = StringTable.bju(-4012988);
        this.spareBalanceColumn.Name = StringTable.bju(-4034231);
        this.spareBalanceColumn.Visible = true;
        this.spareBalanceColumn.VisibleIndex = 2;
        // spareCurrencyColumn
        this.spareCurrencyColumn.Caption = StringTable.bju(-4112069);
        this.spareCurrencyColumn.FieldName = StringTable.bju(-3992657);
        this.spareCurrencyColumn.Name = StringTable.bju(-3975411);
        this.spareCurrencyColumn.Visible = true;
        this.spareCurrencyColumn.VisibleIndex = 3;
        // spareCodeColumn2
        this.spareCodeColumn2.Caption = StringTable.bju(-4112074);
        this.spareCodeColumn2.FieldName = StringTable.bju(-4042675);
        this.spareCodeColumn2.Name = StringTable.bju(-4034497);
        this.spareCodeColumn2.Visible = true;
        this.spareCodeColumn2.VisibleIndex = 0;
        // spareValueColumn2
        this.spareValueColumn2.Caption = StringTable.bju(-3968619);
        this.spareValueColumn2.FieldName = StringTable.bju(-3964124);
        this.spareValueColumn2.Name = StringTable.bju(-4034546);
        this.spareValueColumn2.Visible = true;
        this.spareValueColumn2.VisibleIndex = 1;
        // spareBalanceColumn2
        this.spareBalanceColumn2.Caption = StringTable.bju(-4119797);
        this.spareBalanceColumn2.FieldName = StringTable.bju(-4012988);
        this.spareBalanceColumn2.Name = StringTable.bju(-4034453);
        this.spareBalanceColumn2.Visible = true;
        this.spareBalanceColumn2.VisibleIndex = 2;
        // ItemEntryForm
        base.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        base.Appearance.Options.UseFont = true;
        base.AutoScaleDimensions = new SizeF(7F, 14F);
        base.AutoScaleMode = AutoScaleMode.Font;
        this.AutoScroll = true;
        base.ClientSize = new Size(840, 460);
        base.Controls.Add(this.itemsGrid);
        base.Controls.Add(this.footerPanel);
        base.Controls.Add(this.headerPanel);
        base.Name = "uh";
        base.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "INVOICE";
        this.FormClosing += new FormClosingEventHandler(this.Form_FormClosing);
        this.FormClosed += new FormClosedEventHandler(this.Form_FormClosed);
        this.Load += new EventHandler(this.Form_Load);
        this.Enter += new EventHandler(this.Form_Enter);
        this.KeyDown += new KeyEventHandler(this.Form_KeyDown);
        this.Leave += new EventHandler(this.Form_Leave);
        ((ISupportInitialize)this.dateEdit.Properties.VistaTimeProperties).EndInit();
        ((ISupportInitialize)this.dateEdit.Properties).EndInit();
        ((ISupportInitialize)this.customerNameEdit.Properties).EndInit();
        ((ISupportInitialize)this.customerLookUp.Properties).EndInit();
        ((ISupportInitialize)this.totalEdit.Properties).EndInit();
        ((ISupportInitialize)this.buttonImages).EndInit();
        ((ISupportInitialize)this.itemsGrid).EndInit();
        ((ISupportInitialize)this.itemsView).EndInit();
        ((ISupportInitialize)this.itemSearchRepository).EndInit();
        ((ISupportInitialize)this.itemSearchView).EndInit();
        ((ISupportInitialize)this.itemLookUpRepository).EndInit();
        ((ISupportInitialize)this.valueRepository).EndInit();
        ((ISupportInitialize)this.balanceRepository).EndInit();
        ((ISupportInitialize)this.amountRepository).EndInit();
        ((ISupportInitialize)this.itemsCardView).EndInit();
        ((ISupportInitialize)this.currencyEdit.Properties).EndInit();
        ((ISupportInitialize)this.invoiceNumberEdit.Properties).EndInit();
        this.headerPanel.ResumeLayout(false);
        ((ISupportInitialize)this.cashAccountLookUp.Properties).EndInit();
        ((ISupportInitialize)this.referenceEdit.Properties).EndInit();
        ((ISupportInitialize)this.paymentTypeCombo.Properties).EndInit();
        this.footerPanel.ResumeLayout(false);
        ((ISupportInitialize)this.closePanel).EndInit();
        this.closePanel.ResumeLayout(false);
        ((ISupportInitialize)this.footerTopPanel).EndInit();
        this.footerTopPanel.ResumeLayout(false);
        ((ISupportInitialize)this.notesPanel).EndInit();
        this.notesPanel.ResumeLayout(false);
        this.notesPanel.PerformLayout();
        ((ISupportInitialize)this.notesMemo.Properties).EndInit();
        ((ISupportInitialize)this.totalPanel).EndInit();
        this.totalPanel.ResumeLayout(false);
        this.totalPanel.PerformLayout();
        ((ISupportInitialize)this.paidCheck.Properties).EndInit();
        base.ResumeLayout(false);
    }
}

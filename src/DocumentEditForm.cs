/*
 * Edits one document made of a header (number, date, party, note, total) and a grid of detail
 * lines, and writes it to the database as queued SqlBatch statements. The parameterless
 * constructor opens a blank new document; the keyed constructor loads an existing header and then
 * its lines. Two string fields, modeState and saveState, compared against StringTable entries,
 * form a state machine that decides what the mode and save buttons do next, and ApplyPermissions
 * reruns after most transitions to enable or disable buttons from the user's group rights. A new
 * document is inserted as a header row plus, for each grid line, one row in each of two further
 * tables; an edited document has its header updated, its removal-flagged lines deleted and every
 * line rewritten in one batch. Grid events keep each line's amount equal to quantity times price
 * and refresh the footer total, and most editors route their keys through HandleShortcutKeys.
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
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

public sealed class DocumentEditForm : XtraForm
{
    private PostgresDatabase database;
    private QueryExecutor query;
    /// <summary>
    /// In-memory table bound to the grid; CreateDetailTable replaces it with a new instance each
    /// time it runs, so the grid always shows the latest one.
    /// </summary>
    private DataTable detailTable;
    private LookUpBinder lookUpBinder;
    /// <summary>
    /// Shared by the save paths and FormClosing: the success message and picker refresh only happen
    /// when it still matches the path taken, and closing only prompts while it is New or Edit.
    /// </summary>
    private AppUtilities.FormMode formMode;
    private Panel headerPanel;
    private GridColumn lookupCodeColumn;
    private GridColumn lookupNameColumn;
    private GridColumn lookupQuantityColumn;
    private GridColumn lookupKeyColumn;
    private LookUpEdit partyLookUp;
    private LabelControl partyLabel;
    private TextEdit partyNameText;
    private LabelControl partyNameLabel;
    private DateEdit documentDate;
    private TextEdit documentNumberText;
    private LabelControl dateLabel;
    private LabelControl numberLabel;
    private GridView detailView;
    private GridColumn codeColumn;
    private GridColumn nameColumn;
    private GridColumn quantityColumn;
    private GridColumn unitColumn;
    private GridColumn priceColumn;
    private GridColumn amountColumn;
    private GridColumn lineKeyColumn;
    private GridColumn noteColumn;
    private RepositoryItemTextEdit priceEdit;
    private ImageCollection buttonImages;
    private RepositoryItemLookUpEdit codeLookUp;
    private Panel buttonPanel;
    private SimpleButton printButton;
    private SimpleButton modeButton;
    private Panel closePanel;
    private SimpleButton closeButton;
    private SimpleButton saveButton;
    private SimpleButton deleteButton;
    private Panel footerPanel;
    private TextEdit totalText;
    private LabelControl totalLabel;
    private SimpleButton removeRowButton;
    private LabelControl noteLabel;
    private MemoEdit noteMemo;
    private RepositoryItemLookUpEdit lookupCodeEdit;
    private RepositoryItemTextEdit quantityEdit;
    private GridControl detailGrid;
    private GridColumn sequenceColumn;
    private LabelControl hintLabel3;
    private LabelControl hintLabel2;
    private LabelControl hintLabel1;
    /// <summary>
    /// Current state of the mode button's state machine; ModeButton_Click and the F9 shortcut
    /// branch on its exact string value, so the StringTable entries assigned here and compared
    /// there must stay in step.
    /// </summary>
    private string modeState = string.Empty;
    /// <summary>
    /// Current state of the save button; SaveButton_Click chooses between reopening, updating and
    /// inserting by comparing this value with StringTable entries.
    /// </summary>
    private string saveState = string.Empty;
    /// <summary>
    /// Key given to the editing constructor; LoadHeader queries the header by it and the delete
    /// confirmation shows it.
    /// </summary>
    private string documentKey = string.Empty;
    /// <summary>
    /// Written only by SetDefaultQuantity, from the focused row's price, before the amount is
    /// computed.
    /// </summary>
    private double unitPrice = 0d;
    /// <summary>
    /// PickProduct reads this after the lookup dialog, which receives this form as ProductTarget,
    /// has closed, and fills the focused row from it.
    /// </summary>
    private string selectedCode = string.Empty;
    private string selectedName = string.Empty;
    private double selectedQuantity = 0d;
    private string selectedNote = string.Empty;
    /// <summary>
    /// PickProduct skips adding a new grid row when this equals a particular StringTable entry.
    /// </summary>
    private string rowFlag = string.Empty;
    private IContainer components = null;

    /// <summary>
    /// Opens the form on a blank new document: button texts, image indexes, modeState and saveState
    /// are set to the new-entry state, the date defaults to now, and ApplyPermissions runs last so
    /// its rules can override the enabled flags set earlier in the constructor.
    /// </summary>
    public DocumentEditForm()
    {
        InitializeComponent();
        database = SettingsStore.Source;
        query = new QueryExecutor(database);
        lookUpBinder = new LookUpBinder(database);
        removeRowButton.Enabled = false;
        // ClearForm needs the designer controls, so it must follow InitializeComponent.
        ClearForm();
        modeState = StringTable.bju(-3995438);
        modeButton.Text = StringTable.bju(-3997153);
        modeButton.ImageIndex = 1;
        modeState = StringTable.bju(-4091144);
        saveButton.Text = StringTable.bju(-3989575);
        saveButton.ImageIndex = 2;
        saveState = StringTable.bju(-4091159);
        deleteButton.Enabled = false;
        printButton.Enabled = false;
        // Both lookups are filled before the user can pick a code in the grid or a party in the
        // header.
        lookUpBinder.PopulateRepositoryColumnsAltTwo(codeLookUp, StringTable.bju(-3998054));
        lookUpBinder.LoadLookUpWithBlankRow(partyLookUp);
        documentDate.EditValue = DateTime.Now;
        formMode = AppUtilities.FormMode.New;
        // Rebinds a fresh empty line table to the grid after the lookups have been set up.
        CreateDetailTable();
        ApplyPermissions();
    }

    /// <summary>
    /// Opens an existing document in the edit state that EnterEditState also produces, so saving
    /// runs the update path; delete and row removal are available from the start.
    /// </summary>
    public DocumentEditForm(string documentKey)
    {
        InitializeComponent();
        ClearForm();
        database = SettingsStore.Source;
        query = new QueryExecutor(database);
        lookUpBinder = new LookUpBinder(database);
        removeRowButton.Enabled = true;
        modeButton.Text = StringTable.bju(-3997153);
        modeState = StringTable.bju(-4091174);
        modeButton.ImageIndex = 1;
        saveButton.Text = StringTable.bju(-3989590);
        saveButton.ImageIndex = 2;
        saveState = StringTable.bju(-4091190);
        saveButton.Enabled = true;
        printButton.Enabled = false;
        deleteButton.Enabled = true;
        database = SettingsStore.Source;
        lookUpBinder.PopulateRepositoryColumnsAltTwo(codeLookUp, StringTable.bju(-3998054));
        lookUpBinder.LoadLookUpWithBlankRow(partyLookUp);
        CreateDetailTable();
        // Must be stored before LoadHeader, which passes it as the query parameter.
        this.documentKey = documentKey;
        // LoadHeader fills documentNumberText, and LoadDetails queries lines by that field's text,
        // so this order is required; swapping the calls would load lines for an empty number.
        LoadHeader();
        LoadDetails();
        ApplyPermissions();
    }

    /// <summary>
    /// Accessors through which another form can hand a picked product back; of the four values only
    /// selectedCode is read inside this form, by PickProduct.
    /// </summary>
    public string GetSelectedCode()
    {
        string returnValue = selectedCode;
        return returnValue;
    }

    public void SetSelectedCode(string value)
    {
        selectedCode = value;
    }

    public string GetSelectedName()
    {
        string returnValue = selectedName;
        return returnValue;
    }

    public void SetSelectedName(string value)
    {
        selectedName = value;
    }

    public double GetSelectedQuantity()
    {
        double returnValue = selectedQuantity;
        return returnValue;
    }

    public void SetSelectedQuantity(double value)
    {
        selectedQuantity = value;
    }

    public string GetSelectedNote()
    {
        string returnValue = selectedNote;
        return returnValue;
    }

    public void SetSelectedNote(string value)
    {
        selectedNote = value;
    }

    /// <summary>
    /// Reads the current user's row, takes its group value, then loads that group's permission rows
    /// and applies them to the mode, save and delete buttons and to the header number and date
    /// editors. A failed query, a missing user row or a null table returns early and leaves every
    /// control as it was.
    /// </summary>
    private void ApplyPermissions()
    {
        string user = AppSettings.CurrentUser;
        string sql = string.Empty;
        DataTable table = null;
        query = new QueryExecutor(database);
        // The user name is put inside the SQL text with each single quote doubled, so a name such
        // as a'b becomes a''b and stays one literal.
        sql = StringTable.bju(-3995361) + user.Replace("'", "''") + StringTable.bju(-3995284);
        query.SetCommandText(sql);
        // Every caller of FillTable here treats a positive result as a failed query; the table is
        // passed by ref and may come back null.
        int result = query.FillTable(StringTable.bju(-3995302), ref table);
        if (result > 0)
        {
            return;
        }
        if (table == null || table.Rows.Count == 0)
        {
            return;
        }
        DataRow userRow = table.Rows[0];
        string group = AppUtilities.ToStringOrEmpty(userRow[StringTable.bju(-3995312)]);
        sql = StringTable.bju(-3995314) + group + StringTable.bju(-4083985);
        query.SetCommandText(sql);
        // The same variable now receives the group's permission rows, replacing the user row read
        // above.
        result = query.FillTable(StringTable.bju(-3995302), ref table);
        if (result > 0)
        {
            return;
        }
        if (table == null)
        {
            return;
        }
        // Rows are applied one after another: a false delete right in any row disables delete for
        // good, while the header read-only state is set both ways on each pass, so the last row
        // decides it.
        foreach (DataRow permission in table.Rows)
        {
            AppUtilities.ToBoolOrFalse(permission[StringTable.bju(-3995417)]);
            bool canEdit = AppUtilities.ToBoolOrFalse(permission[StringTable.bju(-3995438)]);
            bool canSave = AppUtilities.ToBoolOrFalse(permission[StringTable.bju(-3995447)]);
            bool canDelete = AppUtilities.ToBoolOrFalse(permission[StringTable.bju(-3995452)]);
            bool lockHeader = AppUtilities.ToBoolOrFalse(permission[StringTable.bju(-3991760)]);
            // Without edit rights the mode button is disabled only while it shows the locked-state
            // text set by LockAfterUpdate; in any other state it is enabled again.
            if (!canEdit)
            {
                if (modeButton.Text == StringTable.bju(-3989673))
                {
                    modeButton.Enabled = false;
                }
                else
                {
                    modeButton.Enabled = true;
                }
            }
            // Same rule for saving: disabled only while the save button shows the locked-state
            // text, enabled otherwise.
            if (!canSave)
            {
                if (saveButton.Text == StringTable.bju(-3989694))
                {
                    saveButton.Enabled = false;
                }
                else
                {
                    saveButton.Enabled = true;
                }
            }
            if (!canDelete)
            {
                deleteButton.Enabled = false;
            }
            // With the flag set the document number and date become read-only; without it both are
            // editable, even though the designer starts the number as read-only.
            if (!lockHeader)
            {
                documentNumberText.Properties.ReadOnly = false;
                documentDate.Properties.ReadOnly = false;
            }
            else
            {
                documentNumberText.Properties.ReadOnly = true;
                documentDate.Properties.ReadOnly = true;
            }
        }
    }

    /// <summary>
    /// Dispatches on saveState: from the locked state it reopens the document for editing, from the
    /// edit state it writes changes, and from the new-entry state it validates and inserts the
    /// document. Any other value only reapplies permissions.
    /// </summary>
    private void SaveButton_Click(object sender, EventArgs e)
    {
        SqlBatch batch = new SqlBatch();
        // This branch writes nothing; EnterEditState switches the buttons and reloads the lines so
        // editing starts from the stored rows.
        if (saveState == StringTable.bju(-3995447))
        {
            formMode = AppUtilities.FormMode.New;
            EnterEditState();
        }
        else if (saveState == StringTable.bju(-4091190))
        {
            formMode = AppUtilities.FormMode.Edit;
            UpdateHeader(batch);
            DeleteRemovedDetails(batch);
            WriteDetailUpdates(batch);
            // Runs after WriteDetailUpdates returns, whether the batch succeeded or only showed an
            // error message.
            LockAfterUpdate();
        }
        else if (saveState == StringTable.bju(-4091159))
        {
            // Reads the code of the first grid row; if reading the selection or its cell throws,
            // the exception is swallowed and code stays empty, so a grid without usable lines is
            // refused below.
            int rowHandle = -1;
            string code = string.Empty;
            if (!detailView.IsFirstRow)
            {
                detailView.MoveFirst();
                rowHandle = detailView.GetSelectedRows()[0];
            }
            try
            {
                rowHandle = detailView.GetSelectedRows()[0];
                code = detailView.GetRowCellValue(rowHandle, StringTable.bju(-3951424)).ToString();
            }
            catch (Exception)
            {
            }
            // A party must be chosen before a new document can be inserted.
            if (partyLookUp.Text.Trim().Equals(string.Empty))
            {
                MessageBox.Show(StringTable.bju(-4091195), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The first line must carry a product code.
            if (code == string.Empty)
            {
                MessageBox.Show(StringTable.bju(-4091621), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            formMode = AppUtilities.FormMode.New;
            InsertDocument(batch);
            // InsertDocument sets formMode to Saved only after its batch succeeds; on failure the
            // form stays in new-entry state and only permissions are reapplied.
            if (formMode != AppUtilities.FormMode.Saved)
            {
                ApplyPermissions();
                return;
            }
            // Successful insert: the buttons switch to the locked, printable state, the same as
            // LockAfterUpdate except that the mode button's Enabled flag is left as it was.
            modeButton.Text = StringTable.bju(-3989673);
            modeState = StringTable.bju(-3995438);
            modeButton.ImageIndex = 0;
            saveButton.Text = StringTable.bju(-3989694);
            saveButton.ImageIndex = 3;
            saveState = StringTable.bju(-3995447);
            deleteButton.Enabled = false;
            printButton.Enabled = true;
            DisableEditing();
        }
        ApplyPermissions();
    }

    /// <summary>
    /// Puts the buttons into the locked state reached after a save: mode button enabled, delete
    /// off, printing on, editors disabled. The caller's ApplyPermissions may then disable buttons
    /// again.
    /// </summary>
    private void LockAfterUpdate()
    {
        modeButton.Text = StringTable.bju(-3989673);
        modeState = StringTable.bju(-3995438);
        modeButton.Enabled = true;
        deleteButton.Enabled = false;
        printButton.Enabled = true;
        modeButton.ImageIndex = 0;
        saveButton.Text = StringTable.bju(-3989694);
        saveButton.ImageIndex = 3;
        saveState = StringTable.bju(-3995447);
        DisableEditing();
    }

    /// <summary>
    /// Switches the state machine to editing an existing document and reloads its lines from the
    /// database, discarding whatever the grid held.
    /// </summary>
    private void EnterEditState()
    {
        modeButton.Text = StringTable.bju(-3997153);
        modeState = StringTable.bju(-4091174);
        modeButton.ImageIndex = 1;
        saveButton.Text = StringTable.bju(-3989590);
        saveButton.ImageIndex = 2;
        saveState = StringTable.bju(-4091190);
        modeButton.Enabled = true;
        deleteButton.Enabled = true;
        printButton.Enabled = false;
        EnableEditing();
        LoadDetails();
    }

    /// <summary>
    /// Queues statements for every grid row and then executes the whole batch, which already holds
    /// the header update and deletions queued by the caller. Rows without a line key are new and
    /// are inserted with a generated key and sequence; rows with a key are updated by that key.
    /// Every row also gets a fresh row in the second table, whose previous rows for this document
    /// DeleteRemovedDetails queued for deletion earlier in the same batch.
    /// </summary>
    private void WriteDetailUpdates(SqlBatch batch)
    {
        string error = string.Empty;
        DataTable table = (DataTable)detailGrid.DataSource;
        int added = 0;
        int current = 0;
        int lastSequence = 0;
        foreach (DataRow row in table.Rows)
        {
            // Rows whose RowState name equals a given entry are skipped; the comparison uses the
            // enum value's text, not the enum itself.
            string state = Convert.ToString(row.RowState);
            if (state == StringTable.bju(-4121546))
            {
                continue;
            }
            // An empty line key marks a row added in the grid since the lines were loaded.
            if (AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3992536)]).Equals(string.Empty))
            {
                added++;
                // The sequence continues from the last non-zero sequence seen in earlier rows plus
                // the count of new rows so far. Example: loaded rows with sequences 1, 2, 3, then
                // two new rows: the first gets 3 + 1 = 4; its own sequence cell is still empty and
                // reads as zero, so lastSequence stays 3 and the second gets 3 + 2 = 5.
                int sequence = lastSequence + added;
                // The line key is the document number, a separator entry and the sequence joined
                // together; the same key is written to both tables so their rows can be matched.
                string lineKey = documentNumberText.Text + StringTable.bju(-3981584) + sequence.ToString();
                // Statements are built with Start, then AddColumn or AddWhere, then Commit, and
                // the batch is run once by Execute at the end.
                batch.Start(SqlBatch.StatementKind.Insert, StringTable.bju(-4091245));
                batch.AddColumn(StringTable.bju(-3992536), lineKey);
                batch.AddColumn(StringTable.bju(-4061280), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4061280)]));
                batch.AddColumn(StringTable.bju(-3993072), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3993072)]));
                batch.AddColumn(StringTable.bju(-3992385), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3992385)]));
                batch.AddColumn(StringTable.bju(-3951424), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3951424)]));
                batch.AddColumn(StringTable.bju(-4042675), documentNumberText.EditValue);
                batch.AddColumn(StringTable.bju(-4098545), sequence);
                batch.Commit();
                batch.Start(SqlBatch.StatementKind.Insert, StringTable.bju(-3998230));
                batch.AddColumn(StringTable.bju(-3992807), documentDate.EditValue);
                batch.AddColumn(StringTable.bju(-3951424), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3951424)]));
                // The second table receives the line's quantity under a differently named column,
                // plus two fixed StringTable values; one of them is the marker that
                // DeleteRemovedDetails matches.
                batch.AddColumn(StringTable.bju(-3951305), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3992385)]));
                batch.AddColumn(StringTable.bju(-3951298), StringTable.bju(-4091524));
                batch.AddColumn(StringTable.bju(-4061280), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4061280)]));
                batch.AddColumn(StringTable.bju(-3951325), StringTable.bju(-3983504));
                batch.AddColumn(StringTable.bju(-3992536), lineKey);
                batch.AddColumn(StringTable.bju(-3992603), documentNumberText.EditValue);
                batch.Commit();
            }
            else
            {
                // Existing lines are updated by line key; their key and sequence stay as stored.
                batch.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4091245));
                batch.AddColumn(StringTable.bju(-4061280), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4061280)]));
                batch.AddColumn(StringTable.bju(-3993072), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3993072)]));
                batch.AddColumn(StringTable.bju(-3992385), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3992385)]));
                batch.AddColumn(StringTable.bju(-3951424), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3951424)]));
                batch.AddColumn(StringTable.bju(-4042675), documentNumberText.EditValue);
                batch.AddWhere(StringTable.bju(-3992536), StringTable.bju(-3990232), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3992536)]), string.Empty);
                batch.Commit();
                batch.Start(SqlBatch.StatementKind.Insert, StringTable.bju(-3998230));
                batch.AddColumn(StringTable.bju(-3992807), documentDate.EditValue);
                batch.AddColumn(StringTable.bju(-3951424), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3951424)]));
                batch.AddColumn(StringTable.bju(-3951305), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3992385)]));
                batch.AddColumn(StringTable.bju(-3951298), StringTable.bju(-4091524));
                batch.AddColumn(StringTable.bju(-4061280), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4061280)]));
                batch.AddColumn(StringTable.bju(-3951325), StringTable.bju(-3983504));
                batch.AddColumn(StringTable.bju(-3992603), documentNumberText.EditValue);
                batch.AddColumn(StringTable.bju(-3992536), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3992536)]));
                batch.Commit();
            }
            // Only a non-zero sequence moves lastSequence, so new rows, whose sequence cell is
            // empty, do not disturb the numbering of the rows after them.
            current = AppUtilities.ToIntOrZero(row[StringTable.bju(-4098545)]);
            if (current != 0)
            {
                lastSequence = current;
            }
        }
        // Execute returns 0 on success in every caller here and passes any error text out.
        int result = batch.Execute(out error);
        if (result == 0)
        {
            // The success message and the picker refresh happen only on the update path;
            // SaveButton_Click sets formMode to Edit just before queuing these statements.
            if (formMode == AppUtilities.FormMode.Edit)
            {
                DisableEditing();
                formMode = AppUtilities.FormMode.Saved;
                MessageBox.Show(string.Concat(StringTable.bju(-4099805), documentNumberText.EditValue, StringTable.bju(-3990240)), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                RefreshPickerSearch();
                RefreshPickerSelectButtons();
            }
        }
        else
        {
            MessageBox.Show(StringTable.bju(-3989794) + error, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    /// <summary>
    /// Queues two deletes ahead of the line writes: this document's second-table rows carrying the
    /// marker that WriteDetailUpdates re-inserts, and this document's line rows whose flag column
    /// equals 1. The value 1 is the one RemoveRowButton_Click and Ctrl+Delete write, so lines
    /// removed during the edit are deleted for good here.
    /// </summary>
    private void DeleteRemovedDetails(SqlBatch batch)
    {
        batch.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-3998230));
        batch.AddWhere(StringTable.bju(-3992603), StringTable.bju(-3990232), documentNumberText.EditValue, StringTable.bju(-4111181));
        batch.AddWhere(StringTable.bju(-3951298), StringTable.bju(-3990232), StringTable.bju(-4091524), string.Empty);
        batch.Commit();
        batch.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-4091245));
        batch.AddWhere(StringTable.bju(-4042675), StringTable.bju(-3990232), documentNumberText.EditValue, StringTable.bju(-4020473));
        batch.AddWhere(StringTable.bju(-4046777), StringTable.bju(-3990232), 1, string.Empty);
        batch.Commit();
    }

    /// <summary>
    /// Queues the header update, matched by document number. The stored total is parsed from the
    /// amount column's summary text, which depends on the summary type and display format set in
    /// ApplyTotalSummary.
    /// </summary>
    private void UpdateHeader(SqlBatch batch)
    {
        batch.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4091539));
        batch.AddColumn(StringTable.bju(-3992807), documentDate.EditValue);
        batch.AddColumn(StringTable.bju(-3993072), noteMemo.EditValue);
        batch.AddColumn(StringTable.bju(-4084830), partyNameText.EditValue);
        batch.AddColumn(StringTable.bju(-4087080), Convert.ToDouble(detailView.Columns[StringTable.bju(-3964124)].SummaryText));
        batch.AddColumn(StringTable.bju(-4095665), partyLookUp.EditValue);
        // Records the current user on the header.
        batch.AddColumn(StringTable.bju(-4091568), AppSettings.CurrentUser);
        batch.AddWhere(StringTable.bju(-4042675), StringTable.bju(-3990232), documentNumberText.EditValue, string.Empty);
        batch.Commit();
    }

    /// <summary>
    /// Inserts the header and, for each grid row in grid order, a line row numbered 1, 2, 3 and so
    /// on plus its second-table row, then executes the batch. On success formMode becomes Saved,
    /// which SaveButton_Click checks afterwards.
    /// </summary>
    private void InsertDocument(SqlBatch batch)
    {
        string error = string.Empty;
        // Runs only in New mode; SaveButton_Click sets that mode right before calling.
        if (formMode != AppUtilities.FormMode.New)
        {
            return;
        }
        // A number is generated only when the field is empty; if the number query fails,
        // GenerateDocumentNumber returns without writing one.
        if (documentNumberText.Text.Trim().Equals(string.Empty))
        {
            GenerateDocumentNumber();
        }
        batch.Start(SqlBatch.StatementKind.Insert, StringTable.bju(-4091539));
        batch.AddColumn(StringTable.bju(-3992807), documentDate.EditValue);
        batch.AddColumn(StringTable.bju(-3993072), noteMemo.EditValue);
        batch.AddColumn(StringTable.bju(-4084830), partyNameText.EditValue);
        batch.AddColumn(StringTable.bju(-4087080), Convert.ToDouble(detailView.Columns[StringTable.bju(-3964124)].SummaryText));
        batch.AddColumn(StringTable.bju(-4042675), documentNumberText.EditValue);
        batch.AddColumn(StringTable.bju(-4095665), partyLookUp.EditValue);
        batch.AddColumn(StringTable.bju(-4091568), AppSettings.CurrentUser);
        batch.Commit();
        DataTable table = (DataTable)detailGrid.DataSource;
        int sequence = 0;
        foreach (DataRow row in table.Rows)
        {
            sequence++;
            // Example: with sequence 2 the key is the document number, the separator entry and
            // "2"; sequences restart at 1 for every inserted document.
            string lineKey = documentNumberText.Text + StringTable.bju(-3981584) + sequence.ToString();
            batch.Start(SqlBatch.StatementKind.Insert, StringTable.bju(-4091245));
            batch.AddColumn(StringTable.bju(-3992536), lineKey);
            batch.AddColumn(StringTable.bju(-4061280), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4061280)]));
            batch.AddColumn(StringTable.bju(-3993072), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3993072)]));
            batch.AddColumn(StringTable.bju(-3992385), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3992385)]));
            batch.AddColumn(StringTable.bju(-3951424), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3951424)]));
            batch.AddColumn(StringTable.bju(-4098545), sequence);
            batch.AddColumn(StringTable.bju(-4042675), documentNumberText.EditValue);
            batch.Commit();
            batch.Start(SqlBatch.StatementKind.Insert, StringTable.bju(-3998230));
            batch.AddColumn(StringTable.bju(-3992807), documentDate.EditValue);
            batch.AddColumn(StringTable.bju(-3951424), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3951424)]));
            batch.AddColumn(StringTable.bju(-3951305), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3992385)]));
            batch.AddColumn(StringTable.bju(-3951298), StringTable.bju(-4091524));
            batch.AddColumn(StringTable.bju(-4061280), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4061280)]));
            batch.AddColumn(StringTable.bju(-3951325), StringTable.bju(-3983504));
            batch.AddColumn(StringTable.bju(-3992536), lineKey);
            batch.AddColumn(StringTable.bju(-3992603), documentNumberText.EditValue);
            batch.Commit();
        }
        // The header and every line go in one Execute call, after all statements have been queued.
        int result = batch.Execute(out error);
        if (result == 0)
        {
            if (formMode == AppUtilities.FormMode.New)
            {
                DisableEditing();
                formMode = AppUtilities.FormMode.Saved;
                MessageBox.Show(string.Concat(StringTable.bju(-4099805), documentNumberText.EditValue, StringTable.bju(-4099830)), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                RefreshPickerSearch();
                RefreshPickerSelectButtons();
            }
        }
        else
        {
            MessageBox.Show(StringTable.bju(-3989794) + error, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    /// <summary>
    /// Builds the next document number from a prefix entry, the year and month formatted from the
    /// current time, and a four-character counter taken from the last number stored for that
    /// period. A failed query or an empty result leaves the field untouched.
    /// </summary>
    private void GenerateDocumentNumber()
    {
        double last = 0d;
        string number = string.Empty;
        DataTable table = null;
        query = new QueryExecutor(database);
        string year = string.Format(StringTable.bju(-3998695), DateTime.Now);
        string month = string.Format(StringTable.bju(-3998710), DateTime.Now);
        string sql = StringTable.bju(-4091580) + year + month + StringTable.bju(-3998655);
        query.SetCommandText(sql);
        int result = query.FillTable(StringTable.bju(-3995302), ref table);
        if (result > 0)
        {
            return;
        }
        if (table.Rows.Count == 0)
        {
            return;
        }
        DataRow row = table.Rows[0];
        string lastNumber = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4091394)]);
        if (lastNumber == string.Empty)
        {
            // No earlier number for this period: a fixed StringTable suffix becomes the first
            // counter.
            number = StringTable.bju(-4091394) + year + month + StringTable.bju(-3998563);
        }
        else
        {
            // Example: if the last number ends in 0042, tail is "0042" and last is 42; the padding
            // entry is put in front of 43 and the final four characters are kept, so the counter
            // stays four characters wide. After 9999 the value 10000 is cut to "0000". A stored
            // number shorter than four characters makes Substring throw.
            string tail = lastNumber.Substring(lastNumber.Length - 4);
            last = Convert.ToDouble(tail);
            string padded = string.Concat(StringTable.bju(-3983016), last + 1d);
            number = StringTable.bju(-4091394) + year + month + padded.Substring(padded.Length - 4);
        }
        // Once written here, the number is the key used by the header and line statements that
        // InsertDocument queues next.
        documentNumberText.EditValue = number;
    }

    /// <summary>
    /// Walks every open form and treats each one whose Name equals a given entry as a
    /// RecordPickerForm2; a form with that name but a different type would make the cast throw.
    /// </summary>
    private void RefreshPickerSelectButtons()
    {
        for (int i = 0; i < Application.OpenForms.Count; i++)
        {
            Form form = Application.OpenForms[i];
            if (form.Name.Equals(StringTable.bju(-4084862)))
            {
                RecordPickerForm2 picker = (RecordPickerForm2)form;
                picker.UpdateSelectButton();
            }
        }
    }

    /// <summary>
    /// Reruns the search on each open picker so its list shows the document just saved or deleted.
    /// </summary>
    private void RefreshPickerSearch()
    {
        for (int i = 0; i < Application.OpenForms.Count; i++)
        {
            Form form = Application.OpenForms[i];
            if (form.Name.Equals(StringTable.bju(-4084862)))
            {
                RecordPickerForm2 picker = (RecordPickerForm2)form;
                picker.RunSearch();
            }
        }
    }

    /// <summary>
    /// Runs after InitializeComponent: applies number formats and the amount sum, locks column
    /// order, and notifies the main form with the same entry that Form_Activated sends.
    /// </summary>
    private void Form_Load(object sender, EventArgs e)
    {
        ApplyFormats();
        ApplyTotalSummary();
        detailView.OptionsCustomization.AllowColumnMoving = false;
        AppUtilities.NotifyMainForm(StringTable.bju(-4108737));
    }

    /// <summary>
    /// Makes the amount column's footer show the sum of all lines; UpdateHeader and InsertDocument
    /// parse this summary text as the stored total.
    /// </summary>
    private void ApplyTotalSummary()
    {
        amountColumn.SummaryItem.SummaryType = SummaryItemType.Sum;
        amountColumn.SummaryItem.DisplayFormat = StringTable.bju(-4096618);
    }

    /// <summary>
    /// Numeric masks for the amount, quantity and price columns and the total box, applied when the
    /// form loads.
    /// </summary>
    private void ApplyFormats()
    {
        AppUtilities.ApplyColumnMask(amountColumn);
        AppUtilities.ApplyColumnMask(quantityColumn);
        AppUtilities.ApplyColumnMask(priceColumn);
        AppUtilities.ApplyTextEditMask(totalText);
    }

    /// <summary>
    /// Recomputes the footer total by summing the amount cell of every row in the bound table, with
    /// empty amounts counted as zero; for example amounts 10 and 2.5 give 12.5.
    /// </summary>
    private void UpdateTotal()
    {
        DataTable table = (DataTable)detailGrid.DataSource;
        double total = 0d;
        foreach (DataRow row in table.Rows)
        {
            total += AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3964124)]);
        }
        totalText.EditValue = total;
    }

    /// <summary>
    /// Called after a product is picked in the grid's code lookup: reads the focused row's price,
    /// which FillRowFromLookUp has just written, sets quantity 1 and writes amount = price × 1, so
    /// a price of 12.5 gives an amount of 12.5.
    /// </summary>
    private void SetDefaultQuantity()
    {
        int rowHandle = -1;
        double quantity = 1d;
        rowHandle = detailView.FocusedRowHandle;
        unitPrice = AppUtilities.ToDoubleOrZero(detailView.GetRowCellValue(rowHandle, StringTable.bju(-4061280)));
        detailView.SetRowCellValue(rowHandle, StringTable.bju(-3992385), quantity);
        detailView.SetRowCellValue(rowHandle, StringTable.bju(-4045340), unitPrice);
        detailView.SetRowCellValue(rowHandle, StringTable.bju(-3964124), unitPrice * quantity);
        try
        {
            double amount = unitPrice * quantity;
            detailView.SetRowCellValue(rowHandle, StringTable.bju(-3964124), amount);
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Builds a new untyped table whose column names match the grid columns' field names and binds
    /// it to the grid; rows of the previous table are no longer shown.
    /// </summary>
    private void CreateDetailTable()
    {
        detailTable = new DataTable(StringTable.bju(-4100906));
        detailTable.Columns.Add(StringTable.bju(-3951424), typeof(string));
        detailTable.Columns.Add(StringTable.bju(-3992728), typeof(string));
        detailTable.Columns.Add(StringTable.bju(-3992385), typeof(double));
        detailTable.Columns.Add(StringTable.bju(-4061280), typeof(double));
        detailTable.Columns.Add(StringTable.bju(-3951352), typeof(string));
        detailTable.Columns.Add(StringTable.bju(-3993072), typeof(string));
        detailTable.Columns.Add(StringTable.bju(-3964124), typeof(double));
        detailTable.Columns.Add(StringTable.bju(-3992536), typeof(string));
        detailTable.Columns.Add(StringTable.bju(-4098545), typeof(int));
        detailGrid.DataSource = detailTable;
    }

    /// <summary>
    /// After the user confirms, deletes the document's rows from the second table, the line table
    /// and the header, in that order, in one batch. On success formMode becomes Done and the form
    /// closes; on failure only a message is shown.
    /// </summary>
    private void DeleteButton_Click(object sender, EventArgs e)
    {
        string error = string.Empty;
        DialogResult answer = MessageBox.Show(StringTable.bju(-4091787) + documentKey + StringTable.bju(-4033852), Messages.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        // YesNo boxes return only Yes or No, so anything but No goes on to delete.
        if (answer == DialogResult.No)
        {
            return;
        }
        SqlBatch batch = new SqlBatch();
        batch.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-3998230));
        batch.AddWhere(StringTable.bju(-3992603), StringTable.bju(-3990232), documentNumberText.Text, string.Empty);
        batch.Commit();
        batch.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-4091245));
        batch.AddWhere(StringTable.bju(-4042675), StringTable.bju(-3990232), documentNumberText.Text, string.Empty);
        batch.Commit();
        batch.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-4091539));
        batch.AddWhere(StringTable.bju(-4042675), StringTable.bju(-3990232), documentNumberText.Text, string.Empty);
        batch.Commit();
        int result = batch.Execute(out error);
        if (result == 0)
        {
            // Done must be set before Close, because FormClosing asks about saving while formMode
            // is New or Edit.
            formMode = AppUtilities.FormMode.Done;
            Close();
            ApplyPermissions();
            RefreshPickerSearch();
            RefreshPickerSelectButtons();
        }
        else
        {
            MessageBox.Show(StringTable.bju(-3999469), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    private void CloseButton_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void DetailView_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        if (e.Column.FieldName.Equals(StringTable.bju(-3992385)) || e.Column.FieldName.Equals(StringTable.bju(-3951424)) || e.Column.FieldName.Equals(StringTable.bju(-4061280)))
        {
            try
            {
                double quantity = Convert.ToDouble(detailView.GetRowCellValue(e.RowHandle, StringTable.bju(-3992385)));
                double price = Convert.ToDouble(detailView.GetRowCellValue(e.RowHandle, StringTable.bju(-4061280)));
                double amount = quantity * price;
                detailView.SetRowCellValue(e.RowHandle, StringTable.bju(-3964124), amount);
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Loads the header row found by documentKey into the header editors. A failed query or a null
    /// table returns early; an empty result throws on Rows[0], the exception is swallowed, and the
    /// editors keep the values ClearForm gave them.
    /// </summary>
    private void LoadHeader()
    {
        DataTable table = null;
        query.SetCommandText(StringTable.bju(-4091817));
        // Reuses the query object created in the constructor rather than creating a new one.
        query.AddParameter(StringTable.bju(-3989525), documentKey);
        int result = query.FillTable(StringTable.bju(-3995302), ref table);
        if (result > 0)
        {
            return;
        }
        if (table == null)
        {
            return;
        }
        try
        {
            DataRow row = table.Rows[0];
            documentNumberText.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4042675)]);
            documentDate.EditValue = AppUtilities.ToNullableDate(row[StringTable.bju(-3992807)]);
            partyLookUp.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4095665)]);
            partyNameText.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4084830)]);
            noteMemo.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3993072)]);
            totalText.EditValue = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4087080)]);
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Reloads the lines by the number currently in documentNumberText, not by documentKey, and
    /// rebuilds the grid table from them. Without a connection it shows a message and leaves the
    /// grid unchanged; a failed query returns before the table is rebuilt.
    /// </summary>
    private void LoadDetails()
    {
        if (database.GetConnection() == null)
        {
            MessageBox.Show(StringTable.bju(-3992001), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }
        query = new QueryExecutor(database);
        query.SetCommandText(StringTable.bju(-4091745));
        query.AddParameter(StringTable.bju(-3989525), documentNumberText.Text);
        DataTable table = null;
        int result = query.FillTable(StringTable.bju(-3995302), ref table);
        if (result > 0)
        {
            return;
        }
        // A new table is created, so rows from an earlier load or unsaved grid edits are dropped.
        CreateDetailTable();
        if (table != null)
        {
            for (int i = 0; i < table.Rows.Count; i++)
            {
                // Rows are copied field by field into new rows, so every loaded row starts in the
                // Added state of the new table.
                DataRow row = detailTable.NewRow();
                row[StringTable.bju(-3992536)] = AppUtilities.ToStringOrEmpty(table.Rows[i][StringTable.bju(-3992536)]);
                row[StringTable.bju(-3951424)] = AppUtilities.ToStringOrEmpty(table.Rows[i][StringTable.bju(-3951424)]);
                row[StringTable.bju(-3992728)] = AppUtilities.ToStringOrEmpty(table.Rows[i][StringTable.bju(-3992728)]);
                row[StringTable.bju(-3992385)] = AppUtilities.ToDoubleOrZero(table.Rows[i][StringTable.bju(-3992385)]);
                row[StringTable.bju(-4061280)] = AppUtilities.ToDoubleOrZero(table.Rows[i][StringTable.bju(-4061280)]);
                row[StringTable.bju(-3951352)] = AppUtilities.ToStringOrEmpty(table.Rows[i][StringTable.bju(-3951352)]);
                row[StringTable.bju(-3993072)] = AppUtilities.ToStringOrEmpty(table.Rows[i][StringTable.bju(-3993072)]);
                row[StringTable.bju(-3964124)] = AppUtilities.ToDoubleOrZero(table.Rows[i][StringTable.bju(-3964124)]);
                row[StringTable.bju(-4098545)] = AppUtilities.ToDoubleOrZero(table.Rows[i][StringTable.bju(-4098545)]);
                detailTable.Rows.Add(row);
            }
        }
        detailGrid.DataSource = detailTable;
        // The footer total comes from the loaded line amounts, not from the total stored on the
        // header.
        UpdateTotal();
    }

    /// <summary>
    /// Ctrl+Delete asks for confirmation, showing the selected row's code and name. A row that has
    /// a line key is first flagged in the database with the value 1, which DeleteRemovedDetails
    /// later uses to delete it, and leaves the grid only if that update succeeds; a row without a
    /// key is simply removed from the grid.
    /// </summary>
    private void DetailView_KeyDown(object sender, KeyEventArgs e)
    {
        string code = string.Empty;
        string name = string.Empty;
        int rowHandle = -1;
        // Reading the selection can throw, for example on an empty grid; code and name then stay
        // empty in the confirmation text.
        try
        {
            rowHandle = detailView.GetSelectedRows()[0];
            code = detailView.GetRowCellValue(rowHandle, StringTable.bju(-3951424)).ToString();
            name = detailView.GetRowCellValue(rowHandle, StringTable.bju(-3992728)).ToString();
        }
        catch (Exception)
        {
        }
        if (e.KeyCode == Keys.Delete && e.Modifiers == Keys.Control)
        {
            string message = string.Concat(new string[] { StringTable.bju(-3998949), code, StringTable.bju(-3998964), name, StringTable.bju(-3998854) });
            if (MessageBox.Show(message, Messages.Caption, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                string lineKey = Convert.ToString(detailView.GetRowCellValue(rowHandle, StringTable.bju(-3992536)));
                if (!lineKey.Equals(string.Empty))
                {
                    string error;
                    SqlBatch batch = new SqlBatch();
                    batch.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4091245));
                    batch.AddColumn(StringTable.bju(-4046777), 1);
                    batch.AddWhere(StringTable.bju(-3992536), StringTable.bju(-3990232), lineKey, string.Empty);
                    batch.Commit();
                    if (batch.Execute(out error) != 0)
                    {
                        MessageBox.Show(StringTable.bju(-3989794) + error, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                detailView.DeleteSelectedRows();
                UpdateTotal();
            }
        }
    }

    /// <summary>
    /// Removes the selected line after confirmation. A row without a code is refused with a
    /// message. A row with a line key is flagged with 1 in the database at once, outside the save
    /// batch, and stays flagged until ReleaseDocument clears it or a later update save deletes it.
    /// A row without a key is only removed from the grid.
    /// </summary>
    private void RemoveRowButton_Click(object sender, EventArgs e)
    {
        string code = string.Empty;
        string lineKey = string.Empty;
        string error = string.Empty;
        int rowHandle = -1;
        try
        {
            rowHandle = detailView.GetSelectedRows()[0];
            code = detailView.GetRowCellValue(rowHandle, StringTable.bju(-3951424)).ToString();
            lineKey = detailView.GetRowCellValue(rowHandle, StringTable.bju(-3992536)).ToString();
        }
        catch (Exception)
        {
        }
        if (code == string.Empty)
        {
            MessageBox.Show(StringTable.bju(-4087909), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        if (MessageBox.Show(StringTable.bju(-4093628), Messages.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes)
        {
            return;
        }
        // A line not yet saved has no key and needs no database change.
        if (lineKey.Equals(string.Empty))
        {
            detailView.DeleteSelectedRows();
        }
        else
        {
            SqlBatch batch = new SqlBatch();
            batch.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4091245));
            batch.AddColumn(StringTable.bju(-4046777), 1);
            batch.AddWhere(StringTable.bju(-3992536), StringTable.bju(-3990232), lineKey, string.Empty);
            batch.Commit();
            int result = batch.Execute(out error);
            if (result == 0)
            {
                detailView.DeleteSelectedRows();
                UpdateTotal();
            }
            else
            {
                MessageBox.Show(StringTable.bju(-3989794) + error, StringTable.bju(-4099948), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }

    /// <summary>
    /// This handler and the eight below it only recompute the footer total, so it follows edits,
    /// clicks, focus moves and row changes.
    /// </summary>
    private void DetailView_RowUpdated(object sender, RowObjectEventArgs e)
    {
        UpdateTotal();
    }

    private void DetailView_BeforeLeaveRow(object sender, RowAllowEventArgs e)
    {
        UpdateTotal();
    }

    private void DetailView_Click(object sender, EventArgs e)
    {
        UpdateTotal();
    }

    private void DetailView_RowCellClick(object sender, RowCellClickEventArgs e)
    {
        UpdateTotal();
    }

    private void DetailView_RowClick(object sender, RowClickEventArgs e)
    {
        UpdateTotal();
    }

    /// <summary>
    /// Fires while a value is still being edited, so the total reflects the amounts stored before
    /// the pending change is committed.
    /// </summary>
    private void DetailView_CellValueChanging(object sender, CellValueChangedEventArgs e)
    {
        UpdateTotal();
    }

    private void DetailView_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
    {
        UpdateTotal();
    }

    private void DetailView_ShowingEditor(object sender, CancelEventArgs e)
    {
        UpdateTotal();
    }

    private void DetailView_GotFocus(object sender, EventArgs e)
    {
        UpdateTotal();
    }

    /// <summary>
    /// Advances the state machine held in modeState. Each branch sets the button texts and images,
    /// saveState and formMode together, so SaveButton_Click and FormClosing see a consistent state,
    /// and permissions are reapplied at the end.
    /// </summary>
    private void ModeButton_Click(object sender, EventArgs e)
    {
        // From the locked state: start a new blank document with the editors enabled and delete
        // and print off.
        if (modeState == StringTable.bju(-3995438))
        {
            modeButton.Text = StringTable.bju(-3997153);
            modeState = StringTable.bju(-4091144);
            modeButton.ImageIndex = 1;
            saveButton.Text = StringTable.bju(-3989575);
            saveButton.ImageIndex = 2;
            saveState = StringTable.bju(-4091159);
            formMode = AppUtilities.FormMode.New;
            EnableEditing();
            deleteButton.Enabled = false;
            printButton.Enabled = false;
            ClearForm();
        }
        else if (modeState == StringTable.bju(-4087921))
        {
            modeButton.Text = StringTable.bju(-3989673);
            modeState = StringTable.bju(-3995438);
            modeButton.ImageIndex = 0;
            saveButton.Text = StringTable.bju(-3989694);
            saveButton.ImageIndex = 3;
            saveState = StringTable.bju(-3995447);
            formMode = AppUtilities.FormMode.Done;
            DisableEditing();
            deleteButton.Enabled = false;
            printButton.Enabled = true;
        }
        else if (modeState == StringTable.bju(-4091144))
        {
            modeButton.Text = StringTable.bju(-3989673);
            modeState = StringTable.bju(-3995438);
            modeButton.ImageIndex = 0;
            saveButton.Text = StringTable.bju(-3989694);
            saveButton.ImageIndex = 3;
            saveButton.Enabled = false;
            deleteButton.Enabled = false;
            saveState = StringTable.bju(-3995447);
            formMode = AppUtilities.FormMode.Done;
            DisableEditing();
        }
        else if (modeState == StringTable.bju(-4039095))
        {
            modeButton.Text = StringTable.bju(-3997153);
            modeButton.ImageIndex = 1;
            modeState = StringTable.bju(-4087921);
            EnableEditing();
        }
        else if (modeState == StringTable.bju(-4091174))
        {
            modeButton.Text = StringTable.bju(-3989673);
            modeState = StringTable.bju(-3995438);
            modeButton.ImageIndex = 0;
            saveButton.Text = StringTable.bju(-3989694);
            saveButton.ImageIndex = 3;
            saveState = StringTable.bju(-3995447);
            formMode = AppUtilities.FormMode.Done;
            // ReleaseDocument runs before LoadDetails, so the reload already sees the flags
            // cleared.
            ReleaseDocument();
            LoadDetails();
            DisableEditing();
            deleteButton.Enabled = false;
            printButton.Enabled = true;
        }
        ApplyPermissions();
    }

    /// <summary>
    /// Disables the grid and both panels; the save button is not touched here, whereas
    /// EnableEditing turns it on.
    /// </summary>
    private void DisableEditing()
    {
        detailGrid.Enabled = false;
        footerPanel.Enabled = false;
        headerPanel.Enabled = false;
    }

    private void EnableEditing()
    {
        detailGrid.Enabled = true;
        saveButton.Enabled = true;
        headerPanel.Enabled = true;
        footerPanel.Enabled = true;
    }

    /// <summary>
    /// Resets the header and footer editors to a blank document, binds a new empty line table and
    /// reapplies the numeric masks. The number is set to an entry and then to empty, so it ends
    /// empty and InsertDocument generates one later.
    /// </summary>
    private void ClearForm()
    {
        CreateDetailTable();
        documentNumberText.EditValue = StringTable.bju(-4091394);
        partyLookUp.EditValue = string.Empty;
        partyNameText.EditValue = string.Empty;
        noteMemo.EditValue = string.Empty;
        documentNumberText.EditValue = string.Empty;
        totalText.EditValue = new decimal(0);
        AppUtilities.ApplyColumnMask(priceColumn);
        AppUtilities.ApplyColumnMask(amountColumn);
        AppUtilities.ApplyColumnFormatType(quantityColumn);
        AppUtilities.ApplyRepositoryBasicMask(quantityEdit);
        AppUtilities.ApplyRepositoryMask(priceEdit);
    }

    /// <summary>
    /// Public way to put the form into the same new-entry state the parameterless constructor sets,
    /// without clearing the editors or reloading the lookups.
    /// </summary>
    public void ResetToBrowseState()
    {
        modeState = StringTable.bju(-3995438);
        modeButton.Text = StringTable.bju(-3997153);
        modeButton.ImageIndex = 1;
        modeState = StringTable.bju(-4091144);
        saveButton.Text = StringTable.bju(-3989575);
        saveButton.ImageIndex = 2;
        saveState = StringTable.bju(-4091159);
        formMode = AppUtilities.FormMode.New;
        EnableEditing();
    }

    /// <summary>
    /// Copies one column of the selected party row into the name field whenever the party changes.
    /// </summary>
    private void PartyLookUp_EditValueChanged(object sender, EventArgs e)
    {
        partyNameText.Text = Convert.ToString(partyLookUp.GetColumnValue(StringTable.bju(-4041633)));
    }

    /// <summary>
    /// Opens the export dialog for this document's number and date; an empty date editor converts
    /// to DateTime.MinValue.
    /// </summary>
    private void PrintButton_Click(object sender, EventArgs e)
    {
        ExportDialog dialog = new ExportDialog(documentNumberText.Text.Trim(), StringTable.bju(-3955600), StringTable.bju(-4088214), Convert.ToDateTime(documentDate.EditValue));
        dialog.ShowDialog();
    }

    /// <summary>
    /// While the document is new or being edited, asks whether to save first. Yes saves and cancels
    /// the close; Cancel just keeps the form open; No clears this document's removal flags and lets
    /// the form close. In every other mode the form closes without asking.
    /// </summary>
    private void Form_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (formMode == AppUtilities.FormMode.Edit || formMode == AppUtilities.FormMode.New)
        {
            string message = string.Format(StringTable.bju(-3990140), documentNumberText.EditValue);
            DialogResult answer = MessageBox.Show(message, Messages.Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (answer == DialogResult.Yes)
            {
                // The close is cancelled whatever the save outcome; a later close finds formMode
                // Saved after a successful insert or update, or still New after a failed insert.
                SaveButton_Click(sender, e);
                e.Cancel = true;
                return;
            }
            if (answer == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
            if (answer == DialogResult.No)
            {
                ReleaseDocument();
            }
        }
        // Runs on every close that is not cancelled.
        AppUtilities.NotifyMainForm(AppUtilities.Resource17);
    }

    /// <summary>
    /// Sets the flag column to 0 on every line of the current document number, undoing the removals
    /// that RemoveRowButton_Click and Ctrl+Delete recorded since the last update save.
    /// </summary>
    private void ReleaseDocument()
    {
        string error;
        SqlBatch batch = new SqlBatch();
        batch.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4091245));
        batch.AddColumn(StringTable.bju(-4046777), 0);
        batch.AddWhere(StringTable.bju(-4042675), StringTable.bju(-3990232), documentNumberText.Text, string.Empty);
        batch.Commit();
        int result = batch.Execute(out error);
        if (result != 0)
        {
            MessageBox.Show(StringTable.bju(-3989794) + error, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    /// <summary>
    /// Forwards to HandleShortcutKeys, as most of the editor and button KeyDown handlers below do.
    /// </summary>
    private void DocumentNumberText_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// Shared keyboard map: F2 picks a product, F9 steps the mode state machine, F11 saves, F1
    /// exports, F12 deletes, Ctrl+End closes and Delete removes a line. The save, export, delete
    /// and remove keys act only while their button is enabled, so permissions govern the shortcuts
    /// as well.
    /// </summary>
    private void HandleShortcutKeys(KeyEventArgs keys, object sender, KeyEventArgs e)
    {
        if (keys.KeyCode == Keys.F2)
        {
            PickProduct();
        }
        else if (keys.KeyCode == Keys.F9)
        {
            // The F9 branches follow ModeButton_Click's transitions but not all of its effects:
            // for example the new-entry branch leaves the print button alone, and the edit branch
            // closes the form instead of releasing flags and reloading.
            if (modeState == StringTable.bju(-3995438))
            {
                modeButton.Text = StringTable.bju(-3997153);
                modeState = StringTable.bju(-4091144);
                modeButton.ImageIndex = 1;
                saveButton.Text = StringTable.bju(-3989575);
                saveButton.ImageIndex = 2;
                saveState = StringTable.bju(-4091159);
                formMode = AppUtilities.FormMode.New;
                EnableEditing();
                deleteButton.Enabled = false;
                ClearForm();
                ApplyPermissions();
            }
            else if (modeState == StringTable.bju(-4087921))
            {
                modeButton.Text = StringTable.bju(-3989673);
                modeState = StringTable.bju(-3995438);
                modeButton.ImageIndex = 0;
                saveButton.Text = StringTable.bju(-3989694);
                saveButton.ImageIndex = 3;
                saveState = StringTable.bju(-3995447);
                DisableEditing();
                ApplyPermissions();
            }
            else if (modeState == StringTable.bju(-4091144))
            {
                modeButton.Text = StringTable.bju(-3989673);
                modeState = StringTable.bju(-3995438);
                modeButton.ImageIndex = 0;
                saveButton.Enabled = false;
                DisableEditing();
            }
            else if (modeState == StringTable.bju(-4039095))
            {
                modeButton.Text = StringTable.bju(-3997153);
                modeState = StringTable.bju(-4087921);
                EnableEditing();
                ApplyPermissions();
            }
            else if (modeState == StringTable.bju(-4091174))
            {
                // Close goes through Form_FormClosing, whose save prompt depends on the current
                // formMode.
                Close();
                ApplyPermissions();
            }
        }
        else if (keys.KeyCode == Keys.F11)
        {
            if (saveButton.Enabled)
            {
                SaveButton_Click(sender, e);
            }
        }
        else if (keys.KeyCode == Keys.F1)
        {
            if (printButton.Enabled)
            {
                ExportDialog dialog = new ExportDialog(documentNumberText.Text.Trim(), StringTable.bju(-3955600), StringTable.bju(-4088227), Convert.ToDateTime(documentDate.EditValue));
                dialog.ShowDialog();
            }
        }
        else if (keys.KeyCode == Keys.F12)
        {
            if (deleteButton.Enabled)
            {
                DeleteButton_Click(sender, e);
            }
        }
        else if (keys.KeyCode == Keys.End && keys.Modifiers == Keys.Control)
        {
            Close();
        }
        else if (keys.KeyCode == Keys.Delete)
        {
            if (removeRowButton.Enabled)
            {
                RemoveRowButton_Click(sender, e);
            }
        }
    }

    /// <summary>
    /// Shows the lookup dialog with this form as ProductTarget, then fills the focused row from
    /// selectedCode. The focused row's code is read before the dialog opens; if it was empty, a new
    /// row is added first unless rowFlag equals a particular entry. If nothing was picked,
    /// selectedCode still holds the previous pick or its empty start value.
    /// </summary>
    private void PickProduct()
    {
        string code = DataHelpers.GetSelectedCellText(detailView, StringTable.bju(-3951424));
        LookupDialog dialog = new LookupDialog(StringTable.bju(-4119909));
        dialog.ProductTarget = this;
        dialog.ShowDialog();
        if (code == string.Empty)
        {
            if (rowFlag != StringTable.bju(-3983504))
            {
                detailView.AddNewRow();
            }
        }
        FillRowFromProduct(selectedCode);
        UpdateTotal();
    }

    /// <summary>
    /// Queries the product by code and writes its code, price, name, unit and quantity 1 into the
    /// focused row. With several result rows each one overwrites the same cells, so the last wins;
    /// an empty result changes nothing. The price and quantity writes raise CellValueChanged, which
    /// computes the amount.
    /// </summary>
    private void FillRowFromProduct(string code)
    {
        DataTable table = null;
        query = new QueryExecutor(database);
        query.SetCommandText(StringTable.bju(-4092766));
        query.AddParameter(StringTable.bju(-3989525), code);
        int result = query.FillTable(StringTable.bju(-3995302), ref table);
        if (result > 0)
        {
            return;
        }
        if (table == null)
        {
            return;
        }
        foreach (DataRow row in table.Rows)
        {
            detailView.SetFocusedRowCellValue(detailView.Columns[StringTable.bju(-3951424)], code);
            detailView.SetFocusedRowCellValue(detailView.Columns[StringTable.bju(-4061280)], AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4045340)]));
            detailView.SetFocusedRowCellValue(detailView.Columns[StringTable.bju(-3992728)], AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3992728)]));
            detailView.SetFocusedRowCellValue(detailView.Columns[StringTable.bju(-3992385)], 1);
            detailView.SetFocusedRowCellValue(detailView.Columns[StringTable.bju(-3951352)], AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3951352)]));
        }
    }

    private void DocumentDate_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(e, sender, e);
    }

    private void PartyLookUp_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(e, sender, e);
    }

    private void PartyNameText_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(e, sender, e);
    }

    private void DetailGrid_KeyDown(object sender, KeyEventArgs e)
    {
    }

    private void RemoveRowButton_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(e, sender, e);
    }

    private void TotalText_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(e, sender, e);
    }

    private void NoteMemo_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(e, sender, e);
    }

    private void ModeButton_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(e, sender, e);
    }

    private void SaveButton_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(e, sender, e);
    }

    private void DeleteButton_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(e, sender, e);
    }

    private void PrintButton_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(e, sender, e);
    }

    private void CloseButton_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(e, sender, e);
    }

    private void DetailView_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
    {
    }

    /// <summary>
    /// Runs when a code is chosen in the grid's code lookup editor; the remove button stays enabled
    /// from then on.
    /// </summary>
    private void CodeLookUp_EditValueChanged(object sender, EventArgs e)
    {
        FillRowFromLookUp();
        removeRowButton.Enabled = true;
    }

    /// <summary>
    /// Copies name, price and unit from the active lookup editor's chosen row into the focused row,
    /// then sets quantity and amount. It must run while the code column's lookup is the active
    /// editor; otherwise the as cast yields null and GetColumnValue throws.
    /// </summary>
    private void FillRowFromLookUp()
    {
        removeRowButton.Enabled = true;
        LookUpEdit editor = detailView.ActiveEditor as LookUpEdit;
        editor.GetColumnValue(StringTable.bju(-3951424));
        object name = editor.GetColumnValue(StringTable.bju(-3992728));
        object price = editor.GetColumnValue(StringTable.bju(-4045340));
        object unit = editor.GetColumnValue(StringTable.bju(-3951352));
        // The price must be in the row before SetDefaultQuantity, which reads it back to compute
        // the amount.
        detailView.SetFocusedRowCellValue(detailView.Columns[StringTable.bju(-3992728)], name);
        detailView.SetFocusedRowCellValue(detailView.Columns[StringTable.bju(-4061280)], price);
        detailView.SetFocusedRowCellValue(detailView.Columns[StringTable.bju(-3951352)], unit);
        SetDefaultQuantity();
        UpdateTotal();
    }

    /// <summary>
    /// Suppresses every grid context menu.
    /// </summary>
    private void DetailView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    /// <summary>
    /// Sends the main form the same notification as Form_Load each time this form becomes active.
    /// </summary>
    private void Form_Activated(object sender, EventArgs e)
    {
        AppUtilities.NotifyMainForm(StringTable.bju(-4108737));
    }

    /// <summary>
    /// When the grid is clicked, removes the selected row if it has no code, then reapplies the
    /// amount sum. Errors reading the selection are swallowed.
    /// </summary>
    private void DetailGrid_Click(object sender, EventArgs e)
    {
        int rowHandle = -1;
        try
        {
            string code = string.Empty;
            rowHandle = detailView.GetSelectedRows()[0];
            code = Convert.ToString(detailView.GetRowCellValue(rowHandle, StringTable.bju(-3951424)));
            if (code == string.Empty)
            {
                detailView.DeleteSelectedRows();
            }
        }
        catch (Exception)
        {
        }
        ApplyTotalSummary();
    }

    private void CodeLookUp_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(e, sender, e);
    }

    /// <summary>
    /// A row without a code is deleted from the grid here rather than marked invalid; e.Valid is
    /// left unchanged, so validation never blocks the user.
    /// </summary>
    private void DetailView_ValidateRow(object sender, ValidateRowEventArgs e)
    {
        string code = string.Empty;
        int rowHandle = -1;
        try
        {
            rowHandle = detailView.GetSelectedRows()[0];
            code = detailView.GetRowCellValue(rowHandle, StringTable.bju(-3951424)).ToString();
        }
        catch (Exception)
        {
        }
        if (code == string.Empty)
        {
            detailView.DeleteSelectedRows();
        }
    }

    /// <summary>
    /// Disposes the designer container, which owns components created with it, such as the image
    /// collection.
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
    /// Creates the controls, sets the grid column field names that tie each column to a detailTable
    /// column, and wires every event handler above. The header panel docks to the top and the
    /// footer and button panels to the bottom. The grid is added to Controls first, so it docks
    /// last and fills the remaining space. BeginInit/EndInit and SuspendLayout/ResumeLayout bracket
    /// the setup so the properties are applied together.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(DocumentEditForm));
        lookupCodeEdit = new RepositoryItemLookUpEdit();
        buttonImages = new ImageCollection(components);
        headerPanel = new Panel();
        partyLookUp = new LookUpEdit();
        partyLabel = new LabelControl();
        documentDate = new DateEdit();
        partyNameText = new TextEdit();
        partyNameLabel = new LabelControl();
        documentNumberText = new TextEdit();
        dateLabel = new LabelControl();
        numberLabel = new LabelControl();
        lookupCodeColumn = new GridColumn();
        lookupNameColumn = new GridColumn();
        lookupQuantityColumn = new GridColumn();
        lookupKeyColumn = new GridColumn();
        detailGrid = new GridControl();
        detailView = new GridView();
        codeColumn = new GridColumn();
        codeLookUp = new RepositoryItemLookUpEdit();
        nameColumn = new GridColumn();
        quantityColumn = new GridColumn();
        quantityEdit = new RepositoryItemTextEdit();
        unitColumn = new GridColumn();
        priceColumn = new GridColumn();
        priceEdit = new RepositoryItemTextEdit();
        amountColumn = new GridColumn();
        lineKeyColumn = new GridColumn();
        noteColumn = new GridColumn();
        sequenceColumn = new GridColumn();
        buttonPanel = new Panel();
        printButton = new SimpleButton();
        modeButton = new SimpleButton();
        closePanel = new Panel();
        closeButton = new SimpleButton();
        saveButton = new SimpleButton();
        deleteButton = new SimpleButton();
        footerPanel = new Panel();
        hintLabel3 = new LabelControl();
        hintLabel2 = new LabelControl();
        hintLabel1 = new LabelControl();
        totalText = new TextEdit();
        totalLabel = new LabelControl();
        removeRowButton = new SimpleButton();
        noteLabel = new LabelControl();
        noteMemo = new MemoEdit();
        ((ISupportInitialize)lookupCodeEdit).BeginInit();
        ((ISupportInitialize)buttonImages).BeginInit();
        headerPanel.SuspendLayout();
        ((ISupportInitialize)partyLookUp.Properties).BeginInit();
        ((ISupportInitialize)documentDate.Properties.VistaTimeProperties).BeginInit();
        ((ISupportInitialize)documentDate.Properties).BeginInit();
        ((ISupportInitialize)partyNameText.Properties).BeginInit();
        ((ISupportInitialize)documentNumberText.Properties).BeginInit();
        ((ISupportInitialize)detailGrid).BeginInit();
        ((ISupportInitialize)detailView).BeginInit();
        ((ISupportInitialize)codeLookUp).BeginInit();
        ((ISupportInitialize)quantityEdit).BeginInit();
        ((ISupportInitialize)priceEdit).BeginInit();
        buttonPanel.SuspendLayout();
        closePanel.SuspendLayout();
        footerPanel.SuspendLayout();
        ((ISupportInitialize)totalText.Properties).BeginInit();
        ((ISupportInitialize)noteMemo.Properties).BeginInit();
        SuspendLayout();
        // lookupCodeEdit
        lookupCodeEdit.Name = StringTable.bju(-4088249);
        // buttonImages
        buttonImages.ImageStream = (ImageCollectionStreamer)resources.GetObject(StringTable.bju(-3990276));
        buttonImages.Images.SetKeyName(0, StringTable.bju(-3990317));
        buttonImages.Images.SetKeyName(1, StringTable.bju(-3990336));
        buttonImages.Images.SetKeyName(2, StringTable.bju(-3990736));
        buttonImages.Images.SetKeyName(3, StringTable.bju(-3990749));
        // headerPanel
        headerPanel.Controls.Add(partyLookUp);
        headerPanel.Controls.Add(partyLabel);
        headerPanel.Controls.Add(documentDate);
        headerPanel.Controls.Add(partyNameText);
        headerPanel.Controls.Add(partyNameLabel);
        headerPanel.Controls.Add(documentNumberText);
        headerPanel.Controls.Add(dateLabel);
        headerPanel.Controls.Add(numberLabel);
        headerPanel.Dock = DockStyle.Top;
        headerPanel.Location = new Point(0, 0);
        headerPanel.Name = StringTable.bju(-4119692);
        headerPanel.Size = new Size(796, 71);
        headerPanel.TabIndex = 0;
        // partyLookUp
        partyLookUp.EditValue = string.Empty;
        partyLookUp.Location = new Point(329, 13);
        partyLookUp.Name = StringTable.bju(-4085762);
        partyLookUp.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        partyLookUp.Properties.Appearance.Options.UseFont = true;
        partyLookUp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        partyLookUp.Properties.NullText = string.Empty;
        partyLookUp.Size = new Size(144, 21);
        partyLookUp.TabIndex = 5;
        partyLookUp.EditValueChanged += new EventHandler(PartyLookUp_EditValueChanged);
        partyLookUp.KeyDown += new KeyEventHandler(PartyLookUp_KeyDown);
        // partyLabel
        partyLabel.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        partyLabel.BorderStyle = BorderStyles.NoBorder;
        partyLabel.Location = new Point(273, 16);
        partyLabel.Name = StringTable.bju(-4084874);
        partyLabel.Size = new Size(51, 14);
        partyLabel.TabIndex = 4;
        partyLabel.Text = StringTable.bju(-3949492);
        // documentDate
        documentDate.EditValue = new DateTime(2012, 9, 20, 10, 55, 53, 851);
        documentDate.Location = new Point(102, 38);
        documentDate.Name = StringTable.bju(-3976391);
        documentDate.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        documentDate.Properties.Appearance.Options.UseFont = true;
        documentDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        documentDate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        documentDate.Size = new Size(142, 21);
        documentDate.TabIndex = 3;
        documentDate.KeyDown += new KeyEventHandler(DocumentDate_KeyDown);
        // partyNameText
        partyNameText.Location = new Point(329, 38);
        partyNameText.Name = StringTable.bju(-4083964);
        partyNameText.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        partyNameText.Properties.Appearance.Options.UseFont = true;
        partyNameText.Size = new Size(276, 21);
        partyNameText.TabIndex = 7;
        partyNameText.KeyDown += new KeyEventHandler(PartyNameText_KeyDown);
        // partyNameLabel
        partyNameLabel.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        partyNameLabel.BorderStyle = BorderStyles.NoBorder;
        partyNameLabel.Location = new Point(273, 41);
        partyNameLabel.Name = StringTable.bju(-3993829);
        partyNameLabel.Size = new Size(52, 14);
        partyNameLabel.TabIndex = 6;
        partyNameLabel.Text = StringTable.bju(-4084882);
        // documentNumberText
        documentNumberText.EditValue = StringTable.bju(-4091394);
        documentNumberText.Location = new Point(102, 12);
        documentNumberText.Name = StringTable.bju(-3990509);
        documentNumberText.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        documentNumberText.Properties.Appearance.Options.UseFont = true;
        documentNumberText.Properties.ReadOnly = true;
        documentNumberText.Size = new Size(142, 21);
        documentNumberText.TabIndex = 1;
        documentNumberText.KeyDown += new KeyEventHandler(DocumentNumberText_KeyDown);
        // dateLabel
        dateLabel.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        dateLabel.Location = new Point(45, 41);
        dateLabel.Name = StringTable.bju(-3997552);
        dateLabel.Size = new Size(51, 14);
        dateLabel.TabIndex = 2;
        dateLabel.Text = StringTable.bju(-3993267);
        // numberLabel
        numberLabel.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        numberLabel.Location = new Point(20, 16);
        numberLabel.Name = StringTable.bju(-3997570);
        numberLabel.Size = new Size(76, 14);
        numberLabel.TabIndex = 0;
        numberLabel.Text = StringTable.bju(-3990526);
        // lookupCodeColumn
        lookupCodeColumn.Caption = StringTable.bju(-3951736);
        lookupCodeColumn.ColumnEdit = lookupCodeEdit;
        lookupCodeColumn.FieldName = StringTable.bju(-3951424);
        lookupCodeColumn.Name = StringTable.bju(-3951424);
        lookupCodeColumn.Visible = true;
        lookupCodeColumn.VisibleIndex = 0;
        // lookupNameColumn
        lookupNameColumn.Caption = StringTable.bju(-4107401);
        lookupNameColumn.FieldName = StringTable.bju(-3992728);
        lookupNameColumn.Name = StringTable.bju(-3992728);
        lookupNameColumn.Visible = true;
        lookupNameColumn.VisibleIndex = 1;
        // lookupQuantityColumn
        lookupQuantityColumn.Caption = StringTable.bju(-3989697);
        lookupQuantityColumn.FieldName = StringTable.bju(-3992385);
        lookupQuantityColumn.Name = StringTable.bju(-3992385);
        lookupQuantityColumn.Visible = true;
        lookupQuantityColumn.VisibleIndex = 2;
        // lookupKeyColumn
        lookupKeyColumn.Caption = StringTable.bju(-3992431);
        lookupKeyColumn.FieldName = StringTable.bju(-3992536);
        lookupKeyColumn.Name = StringTable.bju(-3992536);
        // detailGrid
        detailGrid.Dock = DockStyle.Fill;
        detailGrid.Location = new Point(0, 71);
        detailGrid.MainView = detailView;
        detailGrid.Name = StringTable.bju(-4084162);
        detailGrid.RepositoryItems.AddRange(new RepositoryItem[] { priceEdit, codeLookUp, quantityEdit });
        detailGrid.Size = new Size(796, 180);
        detailGrid.TabIndex = 1;
        detailGrid.ViewCollection.AddRange(new BaseView[] { detailView });
        detailGrid.Click += new EventHandler(DetailGrid_Click);
        detailGrid.KeyDown += new KeyEventHandler(DetailGrid_KeyDown);
        // detailView
        detailView.Columns.AddRange(new GridColumn[] { codeColumn, nameColumn, quantityColumn, unitColumn, priceColumn, amountColumn, lineKeyColumn, noteColumn, sequenceColumn });
        detailView.GridControl = detailGrid;
        detailView.GroupSummary.AddRange(new GridSummaryItem[] {
            new GridGroupSummaryItem(SummaryItemType.Sum, StringTable.bju(-3964124), amountColumn, StringTable.bju(-4090625)),
            new GridGroupSummaryItem(SummaryItemType.None, StringTable.bju(-4061280), unitColumn, StringTable.bju(-4090654)) });
        detailView.Name = StringTable.bju(-4100895);
        detailView.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
        detailView.OptionsView.ShowGroupPanel = false;
        detailView.RowClick += new RowClickEventHandler(DetailView_RowClick);
        detailView.RowCellClick += new RowCellClickEventHandler(DetailView_RowCellClick);
        detailView.PopupMenuShowing += new PopupMenuShowingEventHandler(DetailView_PopupMenuShowing);
        detailView.ShowingEditor += new CancelEventHandler(DetailView_ShowingEditor);
        detailView.FocusedColumnChanged += new FocusedColumnChangedEventHandler(DetailView_FocusedColumnChanged);
        detailView.CellValueChanged += new CellValueChangedEventHandler(DetailView_CellValueChanged);
        detailView.CellValueChanging += new CellValueChangedEventHandler(DetailView_CellValueChanging);
        detailView.BeforeLeaveRow += new RowAllowEventHandler(DetailView_BeforeLeaveRow);
        detailView.ValidateRow += new ValidateRowEventHandler(DetailView_ValidateRow);
        detailView.RowUpdated += new RowObjectEventHandler(DetailView_RowUpdated);
        detailView.KeyDown += new KeyEventHandler(DetailView_KeyDown);
        detailView.Click += new EventHandler(DetailView_Click);
        detailView.GotFocus += new EventHandler(DetailView_GotFocus);
        detailView.ValidatingEditor += new BaseContainerValidateEditorEventHandler(DetailView_ValidatingEditor);
        // codeColumn
        codeColumn.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9f);
        codeColumn.AppearanceCell.Options.UseFont = true;
        codeColumn.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Bold);
        codeColumn.AppearanceHeader.Options.UseFont = true;
        codeColumn.AppearanceHeader.Options.UseTextOptions = true;
        codeColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        codeColumn.Caption = StringTable.bju(-3951736);
        codeColumn.ColumnEdit = codeLookUp;
        codeColumn.FieldName = StringTable.bju(-3951424);
        codeColumn.Name = StringTable.bju(-4031716);
        codeColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        codeColumn.OptionsFilter.AllowAutoFilter = false;
        codeColumn.OptionsFilter.AllowFilter = false;
        codeColumn.Visible = true;
        codeColumn.VisibleIndex = 0;
        codeColumn.Width = 103;
        // codeLookUp
        codeLookUp.AllowNullInput = DefaultBoolean.False;
        codeLookUp.AutoHeight = false;
        codeLookUp.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        codeLookUp.Name = StringTable.bju(-4104083);
        codeLookUp.NullText = string.Empty;
        codeLookUp.TextEditStyle = TextEditStyles.Standard;
        codeLookUp.ValidateOnEnterKey = true;
        codeLookUp.EditValueChanged += new EventHandler(CodeLookUp_EditValueChanged);
        codeLookUp.KeyDown += new KeyEventHandler(CodeLookUp_KeyDown);
        // nameColumn
        nameColumn.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9f);
        nameColumn.AppearanceCell.Options.UseFont = true;
        nameColumn.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Bold);
        nameColumn.AppearanceHeader.Options.UseFont = true;
        nameColumn.AppearanceHeader.Options.UseTextOptions = true;
        nameColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        nameColumn.Caption = StringTable.bju(-4100404);
        nameColumn.FieldName = StringTable.bju(-3992728);
        nameColumn.Name = StringTable.bju(-4100804);
        nameColumn.OptionsColumn.AllowEdit = false;
        nameColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        nameColumn.OptionsColumn.ReadOnly = true;
        nameColumn.OptionsFilter.AllowAutoFilter = false;
        nameColumn.OptionsFilter.AllowFilter = false;
        nameColumn.Visible = true;
        nameColumn.VisibleIndex = 1;
        nameColumn.Width = 275;
        // quantityColumn
        quantityColumn.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9f);
        quantityColumn.AppearanceCell.Options.UseFont = true;
        quantityColumn.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Bold);
        quantityColumn.AppearanceHeader.Options.UseFont = true;
        quantityColumn.AppearanceHeader.Options.UseTextOptions = true;
        quantityColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        quantityColumn.Caption = StringTable.bju(-3989697);
        quantityColumn.ColumnEdit = quantityEdit;
        quantityColumn.FieldName = StringTable.bju(-3992385);
        quantityColumn.Name = StringTable.bju(-4080423);
        quantityColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        quantityColumn.OptionsFilter.AllowAutoFilter = false;
        quantityColumn.OptionsFilter.AllowFilter = false;
        quantityColumn.Visible = true;
        quantityColumn.VisibleIndex = 2;
        quantityColumn.Width = 63;
        // quantityEdit
        quantityEdit.AutoHeight = false;
        quantityEdit.Name = StringTable.bju(-3999731);
        // unitColumn
        unitColumn.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9f);
        unitColumn.AppearanceCell.Options.UseFont = true;
        unitColumn.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Bold);
        unitColumn.AppearanceHeader.Options.UseFont = true;
        unitColumn.AppearanceHeader.Options.UseTextOptions = true;
        unitColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        unitColumn.Caption = StringTable.bju(-4038066);
        unitColumn.FieldName = StringTable.bju(-3951352);
        unitColumn.Name = StringTable.bju(-4090672);
        unitColumn.OptionsColumn.AllowEdit = false;
        unitColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        unitColumn.OptionsFilter.AllowAutoFilter = false;
        unitColumn.OptionsFilter.AllowFilter = false;
        unitColumn.Visible = true;
        unitColumn.VisibleIndex = 3;
        unitColumn.Width = 63;
        // priceColumn
        priceColumn.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9f);
        priceColumn.AppearanceCell.Options.UseFont = true;
        priceColumn.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Bold);
        priceColumn.AppearanceHeader.Options.UseFont = true;
        priceColumn.AppearanceHeader.Options.UseTextOptions = true;
        priceColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        priceColumn.Caption = StringTable.bju(-3999727);
        priceColumn.ColumnEdit = priceEdit;
        priceColumn.DisplayFormat.FormatString = StringTable.bju(-4042990);
        priceColumn.DisplayFormat.FormatType = FormatType.Numeric;
        priceColumn.FieldName = StringTable.bju(-4061280);
        priceColumn.Name = StringTable.bju(-4090687);
        priceColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        priceColumn.OptionsFilter.AllowAutoFilter = false;
        priceColumn.OptionsFilter.AllowFilter = false;
        priceColumn.SummaryItem.DisplayFormat = StringTable.bju(-4090654);
        priceColumn.SummaryItem.SummaryType = SummaryItemType.Sum;
        priceColumn.Visible = true;
        priceColumn.VisibleIndex = 4;
        priceColumn.Width = 157;
        // priceEdit
        priceEdit.AutoHeight = false;
        priceEdit.DisplayFormat.FormatString = StringTable.bju(-4042990);
        priceEdit.DisplayFormat.FormatType = FormatType.Numeric;
        priceEdit.EditFormat.FormatString = StringTable.bju(-4042990);
        priceEdit.EditFormat.FormatType = FormatType.Numeric;
        priceEdit.Mask.EditMask = StringTable.bju(-4042990);
        priceEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        priceEdit.Name = StringTable.bju(-4088152);
        // amountColumn
        amountColumn.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9f);
        amountColumn.AppearanceCell.Options.UseFont = true;
        amountColumn.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Bold);
        amountColumn.AppearanceHeader.Options.UseFont = true;
        amountColumn.AppearanceHeader.Options.UseTextOptions = true;
        amountColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        amountColumn.Caption = StringTable.bju(-3968619);
        amountColumn.DisplayFormat.FormatString = StringTable.bju(-4042990);
        amountColumn.DisplayFormat.FormatType = FormatType.Numeric;
        amountColumn.FieldName = StringTable.bju(-3964124);
        amountColumn.Name = StringTable.bju(-4108167);
        amountColumn.OptionsColumn.AllowEdit = false;
        amountColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        amountColumn.OptionsColumn.ReadOnly = true;
        amountColumn.OptionsFilter.AllowAutoFilter = false;
        amountColumn.OptionsFilter.AllowFilter = false;
        amountColumn.SummaryItem.SummaryType = SummaryItemType.Sum;
        amountColumn.Visible = true;
        amountColumn.VisibleIndex = 5;
        amountColumn.Width = 181;
        // lineKeyColumn
        lineKeyColumn.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9f);
        lineKeyColumn.AppearanceCell.Options.UseFont = true;
        lineKeyColumn.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Bold);
        lineKeyColumn.AppearanceHeader.Options.UseFont = true;
        lineKeyColumn.Caption = StringTable.bju(-3992536);
        lineKeyColumn.FieldName = StringTable.bju(-3992536);
        lineKeyColumn.Name = StringTable.bju(-4091087);
        lineKeyColumn.OptionsColumn.ReadOnly = true;
        // noteColumn
        noteColumn.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9f);
        noteColumn.AppearanceCell.Options.UseFont = true;
        noteColumn.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Bold);
        noteColumn.AppearanceHeader.Options.UseFont = true;
        noteColumn.AppearanceHeader.Options.UseTextOptions = true;
        noteColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        noteColumn.Caption = StringTable.bju(-3993053);
        noteColumn.FieldName = StringTable.bju(-3993072);
        noteColumn.Name = StringTable.bju(-4084042);
        noteColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        noteColumn.OptionsFilter.AllowAutoFilter = false;
        noteColumn.OptionsFilter.AllowFilter = false;
        noteColumn.Visible = true;
        noteColumn.VisibleIndex = 6;
        noteColumn.Width = 220;
        // sequenceColumn
        sequenceColumn.Caption = StringTable.bju(-4020456);
        sequenceColumn.FieldName = StringTable.bju(-4098545);
        sequenceColumn.Name = StringTable.bju(-4096795);
        // buttonPanel
        buttonPanel.Controls.Add(printButton);
        buttonPanel.Controls.Add(modeButton);
        buttonPanel.Controls.Add(closePanel);
        buttonPanel.Controls.Add(saveButton);
        buttonPanel.Controls.Add(deleteButton);
        buttonPanel.Dock = DockStyle.Bottom;
        buttonPanel.Location = new Point(0, 346);
        buttonPanel.Name = StringTable.bju(-4042948);
        buttonPanel.Size = new Size(796, 43);
        buttonPanel.TabIndex = 3;
        // printButton
        printButton.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        printButton.Appearance.Options.UseFont = true;
        printButton.Image = ImageResources.ym();
        printButton.Location = new Point(350, 6);
        printButton.Name = StringTable.bju(-3951014);
        printButton.Size = new Size(108, 27);
        printButton.TabIndex = 3;
        printButton.Text = StringTable.bju(-3990705);
        printButton.Click += new EventHandler(PrintButton_Click);
        printButton.KeyDown += new KeyEventHandler(PrintButton_KeyDown);
        // modeButton
        modeButton.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        modeButton.Appearance.Options.UseFont = true;
        modeButton.ImageIndex = 0;
        modeButton.ImageList = buttonImages;
        modeButton.Location = new Point(8, 6);
        modeButton.Name = StringTable.bju(-3990398);
        modeButton.Size = new Size(108, 27);
        modeButton.TabIndex = 0;
        modeButton.Text = StringTable.bju(-3989673);
        modeButton.Click += new EventHandler(ModeButton_Click);
        modeButton.KeyDown += new KeyEventHandler(ModeButton_KeyDown);
        // closePanel
        closePanel.Controls.Add(closeButton);
        closePanel.Dock = DockStyle.Right;
        closePanel.Location = new Point(617, 0);
        closePanel.Name = StringTable.bju(-4045117);
        closePanel.Size = new Size(179, 43);
        closePanel.TabIndex = 4;
        // closeButton
        closeButton.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        closeButton.Appearance.Options.UseFont = true;
        closeButton.Image = ImageResources.wk();
        closeButton.Location = new Point(59, 6);
        closeButton.Name = StringTable.bju(-4033749);
        closeButton.Size = new Size(108, 27);
        closeButton.TabIndex = 0;
        closeButton.Text = StringTable.bju(-3992887);
        closeButton.Click += new EventHandler(CloseButton_Click);
        closeButton.KeyDown += new KeyEventHandler(CloseButton_KeyDown);
        // saveButton
        saveButton.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        saveButton.Appearance.Options.UseFont = true;
        saveButton.ImageIndex = 2;
        saveButton.ImageList = buttonImages;
        saveButton.Location = new Point(122, 6);
        saveButton.Name = StringTable.bju(-3968464);
        saveButton.Size = new Size(108, 27);
        saveButton.TabIndex = 1;
        saveButton.Text = StringTable.bju(-3989575);
        saveButton.Click += new EventHandler(SaveButton_Click);
        saveButton.KeyDown += new KeyEventHandler(SaveButton_KeyDown);
        // deleteButton
        deleteButton.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        deleteButton.Appearance.Options.UseFont = true;
        deleteButton.Image = ImageResources.xh();
        deleteButton.Location = new Point(236, 6);
        deleteButton.Name = StringTable.bju(-3968405);
        deleteButton.Size = new Size(108, 27);
        deleteButton.TabIndex = 2;
        deleteButton.Text = StringTable.bju(-3990614);
        deleteButton.Click += new EventHandler(DeleteButton_Click);
        deleteButton.KeyDown += new KeyEventHandler(DeleteButton_KeyDown);
        // footerPanel
        footerPanel.Controls.Add(hintLabel3);
        footerPanel.Controls.Add(hintLabel2);
        footerPanel.Controls.Add(hintLabel1);
        footerPanel.Controls.Add(totalText);
        footerPanel.Controls.Add(totalLabel);
        footerPanel.Controls.Add(removeRowButton);
        footerPanel.Controls.Add(noteLabel);
        footerPanel.Controls.Add(noteMemo);
        footerPanel.Dock = DockStyle.Bottom;
        footerPanel.Location = new Point(0, 251);
        footerPanel.Name = StringTable.bju(-4088163);
        footerPanel.Size = new Size(796, 95);
        footerPanel.TabIndex = 2;
        // hintLabel3
        hintLabel3.Appearance.Font = new Font(StringTable.bju(-3981799), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        hintLabel3.Location = new Point(371, 67);
        hintLabel3.Name = StringTable.bju(-3997300);
        hintLabel3.Size = new Size(345, 26);
        hintLabel3.TabIndex = 21;
        hintLabel3.Text = StringTable.bju(-4091053);
        // hintLabel2
        hintLabel2.Appearance.Font = new Font(StringTable.bju(-3981799), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        hintLabel2.Location = new Point(359, 54);
        hintLabel2.Name = StringTable.bju(-3997227);
        hintLabel2.Size = new Size(437, 13);
        hintLabel2.TabIndex = 20;
        hintLabel2.Text = StringTable.bju(-4090900);
        // hintLabel1
        hintLabel1.Appearance.Font = new Font(StringTable.bju(-3981799), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        hintLabel1.Location = new Point(359, 38);
        hintLabel1.Name = StringTable.bju(-3997513);
        hintLabel1.Size = new Size(351, 13);
        hintLabel1.TabIndex = 19;
        hintLabel1.Text = StringTable.bju(-4091379);
        // totalText
        totalText.Anchor = AnchorStyles.Right;
        totalText.Location = new Point(643, 7);
        totalText.Name = StringTable.bju(-4088178);
        totalText.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        totalText.Properties.Appearance.Options.UseFont = true;
        totalText.Properties.AppearanceDisabled.Options.UseTextOptions = true;
        totalText.Properties.AppearanceDisabled.TextOptions.HAlignment = HorzAlignment.Far;
        totalText.Properties.DisplayFormat.FormatString = StringTable.bju(-4096618);
        totalText.Properties.DisplayFormat.FormatType = FormatType.Custom;
        totalText.Properties.EditFormat.FormatString = StringTable.bju(-4096618);
        totalText.Properties.EditFormat.FormatType = FormatType.Custom;
        totalText.Properties.ReadOnly = true;
        totalText.RightToLeft = RightToLeft.Yes;
        totalText.Size = new Size(141, 21);
        totalText.TabIndex = 4;
        totalText.TabStop = false;
        totalText.KeyDown += new KeyEventHandler(TotalText_KeyDown);
        // totalLabel
        totalLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        totalLabel.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        totalLabel.Location = new Point(567, 10);
        totalLabel.Name = StringTable.bju(-4016526);
        totalLabel.Size = new Size(72, 14);
        totalLabel.TabIndex = 3;
        totalLabel.Text = StringTable.bju(-4083894);
        // removeRowButton
        removeRowButton.Image = ImageResources.xh();
        removeRowButton.Location = new Point(8, 6);
        removeRowButton.Name = StringTable.bju(-4106923);
        removeRowButton.Size = new Size(101, 25);
        removeRowButton.TabIndex = 0;
        removeRowButton.Text = StringTable.bju(-4111722);
        removeRowButton.Click += new EventHandler(RemoveRowButton_Click);
        removeRowButton.KeyDown += new KeyEventHandler(RemoveRowButton_KeyDown);
        // noteLabel
        noteLabel.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        noteLabel.BorderStyle = BorderStyles.NoBorder;
        noteLabel.Location = new Point(7, 38);
        noteLabel.Name = StringTable.bju(-3981611);
        noteLabel.Size = new Size(71, 14);
        noteLabel.TabIndex = 1;
        noteLabel.Text = StringTable.bju(-3990350);
        // noteMemo
        noteMemo.Location = new Point(85, 37);
        noteMemo.Name = StringTable.bju(-4091026);
        noteMemo.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        noteMemo.Properties.Appearance.Options.UseFont = true;
        noteMemo.Size = new Size(268, 40);
        noteMemo.TabIndex = 2;
        noteMemo.KeyDown += new KeyEventHandler(NoteMemo_KeyDown);
        // DocumentEditForm
        Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        Appearance.Options.UseFont = true;
        AutoScaleDimensions = new SizeF(7f, 14f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(796, 389);
        Controls.Add(detailGrid);
        Controls.Add(footerPanel);
        Controls.Add(buttonPanel);
        Controls.Add(headerPanel);
        Icon = (Icon)resources.GetObject(StringTable.bju(-3982061));
        Name = StringTable.bju(-4119909);
        Text = StringTable.bju(-4125785);
        Activated += new EventHandler(Form_Activated);
        FormClosing += new FormClosingEventHandler(Form_FormClosing);
        Load += new EventHandler(Form_Load);
        ((ISupportInitialize)lookupCodeEdit).EndInit();
        ((ISupportInitialize)buttonImages).EndInit();
        headerPanel.ResumeLayout(false);
        headerPanel.PerformLayout();
        ((ISupportInitialize)partyLookUp.Properties).EndInit();
        ((ISupportInitialize)documentDate.Properties.VistaTimeProperties).EndInit();
        ((ISupportInitialize)documentDate.Properties).EndInit();
        ((ISupportInitialize)partyNameText.Properties).EndInit();
        ((ISupportInitialize)documentNumberText.Properties).EndInit();
        ((ISupportInitialize)detailGrid).EndInit();
        ((ISupportInitialize)detailView).EndInit();
        ((ISupportInitialize)codeLookUp).EndInit();
        ((ISupportInitialize)quantityEdit).EndInit();
        ((ISupportInitialize)priceEdit).EndInit();
        buttonPanel.ResumeLayout(false);
        closePanel.ResumeLayout(false);
        footerPanel.ResumeLayout(false);
        footerPanel.PerformLayout();
        ((ISupportInitialize)totalText.Properties).EndInit();
        ((ISupportInitialize)noteMemo.Properties).EndInit();
        ResumeLayout(false);
    }
}

/*
 * Drives a single-record edit form: creating a record, loading it by id, updating it, deleting it
 * and previewing it. The two constructors pick New or Edit mode. Each mode method sets button
 * captions, images and enabled flags, and locks or unlocks detailPanel. The click handlers then
 * branch on two things together: the current button caption and the formMode field.
 * ApplyPermissions runs after the constructors and after each New or Save click, so it can disable
 * buttons that a mode method had just enabled. Inserts, updates and deletes go through SqlBatch,
 * and a successful insert or update refreshes any open search forms.
 */
#region using directives

using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using System.Data;

#endregion

public sealed partial class RecordEditForm9 : XtraForm
{
    /// <summary>
    /// Set only by the id constructor and used as the query parameter in LoadRecord. It stays empty
    /// on a form opened for a new record.
    /// </summary>
    private readonly string recordId = string.Empty;
    /// <summary>
    /// Replaced with a new executor by ApplyPermissions and LoadRecord, and also passed to
    /// BuildKeyedDocumentNumber when inserting. Both constructors call ApplyPermissions, so it is
    /// set before any save click.
    /// </summary>
    private QueryExecutor queryExecutor = null;
    private PostgresDatabase database = null;
    private LookUpBinder lookUpBinder = null;
    /// <summary>
    /// Takes the values New, Edit, View and Saved. FormClosing prompts the user only while it is
    /// New or Edit.
    /// </summary>
    private AppUtilities.FormMode formMode;
    /// <summary>
    /// Opens the form for a new record. ClearFields runs before the lookup and combo lists are
    /// filled. EnterNewMode unlocks detailPanel, which the designer creates disabled.
    /// ApplyPermissions comes last so its restrictions override the button states that EnterNewMode
    /// sets.
    /// </summary>
    public RecordEditForm9()
    {
        InitializeComponent();
        database = SettingsStore.Source;
        lookUpBinder = new LookUpBinder(database);
        formMode = AppUtilities.FormMode.New;
        ClearFields();
        lookUpBinder.LoadLookUpWithoutClear(lookUpEdit);
        UiHelpers.FillComboChoices(kindComboBoxEdit);
        userTextEdit.EditValue = AppSettings.UserName;
        dateStartEdit.EditValue = DateTime.Now;
        EnterNewMode();
        ApplyPermissions();
    }
    /// <summary>
    /// Opens the form on an existing record. recordId must be assigned before LoadRecord, which
    /// queries with it. The lookup and combo lists are filled first so the loaded values are set on
    /// editors that already have their lists. If no row is found, LoadRecord switches the form to
    /// idle View mode instead.
    /// </summary>
    public RecordEditForm9(string id)
    {
        InitializeComponent();
        database = SettingsStore.Source;
        lookUpBinder = new LookUpBinder(database);
        formMode = AppUtilities.FormMode.Edit;
        ClearFields();
        recordId = id;
        lookUpBinder.LoadLookUpWithoutClear(lookUpEdit);
        UiHelpers.FillComboChoices(kindComboBoxEdit);
        EnterEditMode();
        LoadRecord();
        ApplyPermissions();
    }
    /// <summary>
    /// Looks up the current user's group, then that group's permission rows, and applies them to
    /// the buttons. On a failed query result, a null table or no group row, it returns without
    /// changing anything, so the states set by the mode methods stand.
    /// </summary>
    private void ApplyPermissions()
    {
        bool check;
        string query;
        DataTable table = null;            
        bool canNew, canSave, canDelete, canEditFields;
        string userName = AppSettings.UserName;
        query = string.Empty;
        table = null;
        queryExecutor = new QueryExecutor(database);
        // Doubling apostrophes keeps a user name such as O'Neil from ending the quoted SQL string
        // early.
        query = StringTable.Get(-3995361) + userName.Replace("'", "''") + StringTable.Get(-3995284);
        queryExecutor.SetCommandText(query);
        // A result greater than zero is treated as failure; zero means the table was filled.
        int result = queryExecutor.FillTable(StringTable.Get(-3995302), ref table);
        check = result > 0;
        if (check)
        {
            return;
        }
        check = table == null;
        if (check)
        {
            return;
        }
        check = table.Rows.Count == 0;
        if (check)
        {
            return;
        }
        // Only the first group row is used, even if the user name matches several.
        DataRow groupRow = table.Rows[0];            
        string groupId = AppUtilities.ToStringOrEmpty(groupRow[StringTable.Get(-3995312)]);
        query = StringTable.Get(-3995314) + groupId + StringTable.Get(-3995564);
        queryExecutor.SetCommandText(query);
        int permissionResult = queryExecutor.FillTable(StringTable.Get(-3995302), ref table);
        check = permissionResult > 0;
        if (check)
        {
            return;
        }
        check = table == null;
        if (check)
        {
            return;
        }            
        // Every permission row is applied in turn, and a denied flag only ever disables a button.
        // With several rows, one denial in any row is enough to disable it.
        foreach (DataRow permissionRow in table.Rows)
        {                
            canNew = false;
            canSave = false;
            canDelete = false;
            canEditFields = false;
            AppUtilities.ToBoolOrFalse(permissionRow[StringTable.Get(-3995417)]);
            canNew = AppUtilities.ToBoolOrFalse(permissionRow[StringTable.Get(-3995438)]);
            canSave = AppUtilities.ToBoolOrFalse(permissionRow[StringTable.Get(-3995447)]);
            canDelete = AppUtilities.ToBoolOrFalse(permissionRow[StringTable.Get(-3995452)]);
            canEditFields = AppUtilities.ToBoolOrFalse(permissionRow[StringTable.Get(-3991760)]);

            // A denied New flag disables the button only while it shows the New caption. While it
            // shows the Cancel caption it is enabled, so the user can still back out of an entry
            // in progress.
            check = canNew;
            if (!check)
            {
                check = newButton.Text == StringTable.Get(-3989673);
                if (check)
                {
                    newButton.Enabled = false;
                }
                else
                {
                    newButton.Enabled = true;
                }
            }
            // A denied Save flag disables the button only while it shows the caption set by
            // SetSaveButtonToEdit. The Save and Update captions leave it enabled so an edit
            // already started can be written.
            check = canSave;
            if (!check)
            {
                check = saveButton.Text == StringTable.Get(-3989694);
                if (check)
                {
                    saveButton.Enabled = false;
                }
                else
                {
                    saveButton.Enabled = true;
                }
            }
            // A granted flag never re-enables the button here; it keeps whatever the last mode
            // method set.
            check = canDelete;
            if (!check)
            {
                deleteButton.Enabled = false;
            }                
            check = canEditFields;
            if (!check)
            {
                numberTextEdit.Properties.ReadOnly = false;
                dateStartEdit.Properties.ReadOnly = false;
            }
            else
            {
                numberTextEdit.Properties.ReadOnly = true;
                dateStartEdit.Properties.ReadOnly = true;
            }
        }
    }
    /// <summary>
    /// The captions set by these helpers act as state: newButton_Click, saveButton_Click and
    /// ApplyPermissions compare Text against them. The image indexes point at toolbarImages entries
    /// 0 to 3.
    /// </summary>
    private void SetSaveButtonToSave()
    {
        saveButton.Text = StringTable.Get(-3989575);
        saveButton.ImageIndex = 2;
    }
    private void SetNewButtonToCancel()
    {
        newButton.Text = StringTable.Get(-3997153);
        newButton.ImageIndex = 1;
    }
    private void SetNewButtonToNew()
    {
        newButton.Text = StringTable.Get(-3989673);
        newButton.ImageIndex = 0;
    }
    private void SetSaveButtonToEdit()
    {
        saveButton.Text = StringTable.Get(-3989694);
        saveButton.ImageIndex = 3;
    }
    private void SetSaveButtonToUpdate()
    {
        saveButton.Text = StringTable.Get(-3989590);
        saveButton.ImageIndex = 2;
    }
    /// <summary>
    /// The only mode method besides EnterEditMode that sets formMode. Callers of the idle and view
    /// modes assign formMode themselves.
    /// </summary>
    private void EnterNewMode()
    {
        SetNewButtonToCancel();
        SetSaveButtonToSave();
        newButton.Enabled = true;
        saveButton.Enabled = true;
        deleteButton.Enabled = false;            
        previewButton.Enabled = false;            
        UnlockDetails();
        formMode = AppUtilities.FormMode.New;
    }
    /// <summary>
    /// Everything is locked and only New is usable. Used after a delete, after cancelling a new
    /// entry, and when a record is not found.
    /// </summary>
    private void EnterIdleMode()
    {
        SetNewButtonToNew();
        SetSaveButtonToEdit();
        newButton.Enabled = true;
        saveButton.Enabled = false;
        deleteButton.Enabled = false;
        previewButton.Enabled = false;
        LockDetails();
    }
    /// <summary>
    /// Save is enabled with the Edit caption, so clicking it only switches to edit mode without
    /// writing anything.
    /// </summary>
    private void EnterViewMode()
    {
        SetNewButtonToNew();
        SetSaveButtonToEdit();
        newButton.Enabled = true;
        saveButton.Enabled = true;
        deleteButton.Enabled = false;
        previewButton.Enabled = true;            
        LockDetails();
    }
    private void EnterEditMode()
    {
        SetNewButtonToCancel();
        SetSaveButtonToUpdate();
        newButton.Enabled = true;
        saveButton.Enabled = true;
        deleteButton.Enabled = true;
        previewButton.Enabled = false;
        UnlockDetails();
        formMode = AppUtilities.FormMode.Edit;
    }
    private void FinishUpdate()
    {
        EnterViewMode();
    }
    /// <summary>
    /// Price is reset to a decimal zero rather than null, and then the text edit mask is applied to
    /// the price editor.
    /// </summary>
    private void ClearFields()
    {
        numberTextEdit.EditValue = null;
        dateStartEdit.EditValue = System.DateTime.Now;
        lookUpEdit.EditValue = null;
        userTextEdit.EditValue = AppSettings.UserName;            
        kindComboBoxEdit.EditValue = null;
        priceTextEdit.EditValue = new decimal(0);
        notesMemoEdit.EditValue = null;
        AppUtilities.ApplyTextEditMask(priceTextEdit);       
    }        
    /// <summary>
    /// Reads the record with a parameterized query bound to recordId. A failed query or a null
    /// table returns silently, leaving the cleared fields in place.
    /// </summary>
    private void LoadRecord()
    {
        DataTable table = null;
        queryExecutor = new QueryExecutor(database);
        queryExecutor.SetCommandText(StringTable.Get(-3989595));
        queryExecutor.AddParameter(StringTable.Get(-3989525), (object)recordId);
        int result = queryExecutor.FillTable(StringTable.Get(-3995302), ref table);            
        bool check = result > 0;
        if (check)
        {
            return;
        }
        check = table == null;
        if (check)
        {
            return;
        }
        check = table.Rows.Count == 0;
        // With no matching row, the user is told, the form goes to idle, and formMode becomes View
        // so closing does not prompt.
        if (check)
        {
            MessageBox.Show(StringTable.Get(-3989529), Messages.Caption,
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            EnterIdleMode();
            formMode = AppUtilities.FormMode.View;
            return;
        }
        DataRow row = table.Rows[0];
        numberTextEdit.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3992536)]);
        dateStartEdit.EditValue = AppUtilities.ToNullableDate(row[StringTable.Get(-3992807)]);
        lookUpEdit.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3992347)]);            
        userTextEdit.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3992657)]);
        kindComboBoxEdit.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3992543)]);
        
        // The price is read from one of two columns depending on the kind text. This mirrors the
        // save path, which writes the price into one column and 0 into the other.
        check = kindComboBoxEdit.Text == StringTable.Get(-3992547);
        if (check)
        {
            priceTextEdit.EditValue = AppUtilities.ToDoubleOrZero(row[StringTable.Get(-3991594)]);
        }
        else
        {
            priceTextEdit.EditValue = AppUtilities.ToDoubleOrZero(row[StringTable.Get(-3991614)]);
        }
        notesMemoEdit.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3993072)]);
    }
    /// <summary>
    /// Walks Application.OpenForms by index and refreshes the grid of each form whose Name matches.
    /// Forms are matched by Name, not by type.
    /// </summary>
    private void RefreshSearchForms()
    {
        ItemSearchForm searchForm;
        int index = 0;
        while (index < System.Windows.Forms.Application.OpenForms.Count)
        {
            System.Windows.Forms.Form openForm =
                System.Windows.Forms.Application.OpenForms[index];
            bool check = openForm.Name.Equals(StringTable.Get(-3993124));                
            if (check)
            {                    
                searchForm = (ItemSearchForm)openForm;
                searchForm.RefreshGrid();
            }                
            index++;
        }
    }
    /// <summary>
    /// All setup happens in the constructors, so the Load handler does nothing.
    /// </summary>
    private void RecordEditForm9_Load(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// detailPanel contains every field editor, so disabling it blocks editing of all fields at
    /// once.
    /// </summary>
    private void LockDetails()
    {
        detailPanel.Enabled = false;
    }
    private void UnlockDetails()
    {
        detailPanel.Enabled = true;
    }
    /// <summary>
    /// The caption decides the action. With the New caption it starts a fresh entry. With the
    /// Cancel caption it either abandons the new entry (clearing the fields) or leaves edit mode,
    /// keeping the values on screen without reloading them. In both cancel cases formMode becomes
    /// View, so FormClosing will not prompt.
    /// </summary>
    private void newButton_Click(object sender, EventArgs e)
    {
        bool check;            

        check = newButton.Text == StringTable.Get(-3989673);
        if (check)
        {
            EnterNewMode();
            ClearFields();
        }
        else
        {
            check = formMode == AppUtilities.FormMode.New;
            if (check)
            {
                EnterIdleMode();               
                ClearFields();                
            }
            else
            {
                EnterViewMode();
            }
            formMode = AppUtilities.FormMode.View;
        }
        ApplyPermissions();
    }
    private void saveButton_Click(object sender, EventArgs e)
    {
        SqlBatch batch;
        bool check;
        int result;
        string errorMessage = string.Empty;

        // A kind must be chosen before anything else happens, because it decides which price
        // column is written.
        check = kindComboBoxEdit.Text.Trim().Equals(string.Empty);
        if (check)
        {
            MessageBox.Show(StringTable.Get(-3989988), Messages.Caption,
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            kindComboBoxEdit.Focus();
            return;
        }

        batch = new SqlBatch();
        // The Save caption leads to an insert and the Update caption to an update; both switch to
        // view mode first. The Edit caption only unlocks the form and returns without touching the
        // database.
        check = saveButton.Text == StringTable.Get(-3989575);
        if (check)
        {
            EnterViewMode();
        }
        else
        {
            check = saveButton.Text == StringTable.Get(-3989694);
            if (check)
            {
                EnterEditMode();
                return;
            }
            check = saveButton.Text == StringTable.Get(-3989590);
            if (check)
            {
                FinishUpdate();
            }
        }

        // Which statement is built depends on formMode, not on the caption checked above.
        check = formMode == AppUtilities.FormMode.New;
        if (check)
        {
            // The number is generated and written into the field before the batch is built, so
            // both number columns and the success message use the same value.
            string number = UiHelpers.BuildKeyedDocumentNumber(
                StringTable.Get(-3989921), StringTable.Get(-3989853), database, queryExecutor);
            numberTextEdit.EditValue = number;
            batch.Start(SqlBatch.StatementKind.Insert, StringTable.Get(-3989864));
            batch.AddColumn(StringTable.Get(-3992536), numberTextEdit.EditValue);
            batch.AddColumn(StringTable.Get(-3992807), dateStartEdit.EditValue);
            batch.AddColumn(StringTable.Get(-3992347), lookUpEdit.EditValue);
            // Whichever column does not match the kind receives an explicit 0, so a record never
            // holds a price in both columns.
            check = kindComboBoxEdit.Text == StringTable.Get(-3992547);
            if (check)
            {
                batch.AddColumn(StringTable.Get(-3991594), priceTextEdit.EditValue);
                batch.AddColumn(StringTable.Get(-3991614), 0);
            }
            else
            {
                batch.AddColumn(StringTable.Get(-3991614), priceTextEdit.EditValue);
                batch.AddColumn(StringTable.Get(-3991594), 0);
            }
            batch.AddColumn(StringTable.Get(-3992543), kindComboBoxEdit.EditValue);
            batch.AddColumn(StringTable.Get(-3992603), numberTextEdit.EditValue);
            batch.AddColumn(StringTable.Get(-3993072), notesMemoEdit.EditValue);
            batch.AddColumn(StringTable.Get(-3992657), userTextEdit.EditValue);
            batch.Commit();
            // Execute returns 0 on success; otherwise errorMessage is appended to the error text
            // shown to the user.
            result = batch.Execute(out errorMessage);
            check = result == 0;
            if (check)
            {
                RefreshSearchForms();
                // Saved mode keeps FormClosing from asking to save again.
                formMode = AppUtilities.FormMode.Saved;
                MessageBox.Show(
                    StringTable.Get(-3989879) + numberTextEdit.EditValue + StringTable.Get(-3989776),
                    Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show(StringTable.Get(-3989794) + errorMessage, Messages.Caption,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        else
        {
            check = formMode == AppUtilities.FormMode.Edit;
            if (check)
            {
                // The update matches the row by the number column in its WHERE clause and leaves
                // that column out of the SET list, so the key itself is not changed.
                batch.Start(SqlBatch.StatementKind.Update, StringTable.Get(-3989864));
                batch.AddColumn(StringTable.Get(-3992807), dateStartEdit.EditValue);
                batch.AddColumn(StringTable.Get(-3992347), lookUpEdit.EditValue);
                check = kindComboBoxEdit.Text == StringTable.Get(-3992547);
                if (check)
                {
                    batch.AddColumn(StringTable.Get(-3991594), priceTextEdit.EditValue);
                    batch.AddColumn(StringTable.Get(-3991614), 0);
                }
                else
                {
                    batch.AddColumn(StringTable.Get(-3991614), priceTextEdit.EditValue);
                    batch.AddColumn(StringTable.Get(-3991594), 0);
                }
                batch.AddColumn(StringTable.Get(-3992543), kindComboBoxEdit.EditValue);
                batch.AddColumn(StringTable.Get(-3992603), numberTextEdit.EditValue);
                batch.AddColumn(StringTable.Get(-3993072), notesMemoEdit.EditValue);
                batch.AddColumn(StringTable.Get(-3992657), userTextEdit.EditValue);
                batch.AddWhere(StringTable.Get(-3992536), StringTable.Get(-3990232),
                    numberTextEdit.EditValue, string.Empty);
                batch.Commit();
                result = batch.Execute(out errorMessage);
                check = result == 0;
                if (check)
                {
                    RefreshSearchForms();
                    formMode = AppUtilities.FormMode.Saved;
                    MessageBox.Show(
                        StringTable.Get(-3989879) + numberTextEdit.EditValue + StringTable.Get(-3990240),
                        Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(StringTable.Get(-3989794) + errorMessage, Messages.Caption,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        ApplyPermissions();
    }
    private void closeButton_Click(object sender, EventArgs e)
    {
        Close();
    }
    /// <summary>
    /// Asks only while formMode is New or Edit. Yes runs the save handler and then cancels the
    /// close, so the form stays open and a second close is needed. Cancel keeps the form open, and
    /// No closes without saving. The main form is notified on every close that is not cancelled.
    /// </summary>
    private void RecordEditForm9_FormClosing(object sender, FormClosingEventArgs e)
    {
        bool check = formMode == AppUtilities.FormMode.Edit || formMode == AppUtilities.FormMode.New;            
        if (check)
        {
            string message = string.Format(
                StringTable.Get(-3990140), numberTextEdit.EditValue);                
            DialogResult answer = MessageBox.Show(message, Messages.Caption,
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);                
            
            check = answer == DialogResult.Yes;
            if (check)
            {
                saveButton_Click(sender, e);
                e.Cancel = true;
                return;
            }
            check = answer == DialogResult.Cancel;
            if (check)
            {
                e.Cancel = true;
                return;
            }
        }
        
        AppUtilities.NotifyMainForm(AppUtilities.Resource17);
    }
    /// <summary>
    /// Acts only for the one report name checked here, and the kind text selects which pair of
    /// strings goes to ExportDialog. Convert.ToDateTime returns DateTime.MinValue when the date
    /// editor holds null.
    /// </summary>
    private void ShowReport(string reportName)
    {
        ExportDialog dialog;
        bool check = reportName == StringTable.Get(-3990260);
        if (check)
        {
            check = kindComboBoxEdit.Text == StringTable.Get(-3992547);
            if (check)
            {
                dialog = new ExportDialog(
                    numberTextEdit.Text.Trim(),
                    StringTable.Get(-3990146),
                    StringTable.Get(-3990155),
                    Convert.ToDateTime(dateStartEdit.EditValue));
                dialog.ShowDialog();
            }
            else
            {
                dialog = new ExportDialog(numberTextEdit.Text.Trim(),
                    StringTable.Get(-3990177),
                    StringTable.Get(-3990198),
                    Convert.ToDateTime(dateStartEdit.EditValue));
                dialog.ShowDialog();
            }
        }
    }
    private void previewButton_Click(object sender, EventArgs e)
    {
        ShowReport(StringTable.Get(-3990260));
    }
    /// <summary>
    /// Asks for confirmation first, then deletes the row whose number column matches the field. On
    /// success the fields are cleared and the form goes idle with formMode View, so closing
    /// afterwards does not prompt.
    /// </summary>
    private void deleteButton_Click(object sender, EventArgs e)
    {
        bool check;
        SqlBatch batch;
        string errorMessage = string.Empty;
        
        DialogResult answer = MessageBox.Show(
            StringTable.Get(-3990083) +
            numberTextEdit.EditValue +
            StringTable.Get(-3990112),
            Messages.Caption, MessageBoxButtons.YesNo,
            MessageBoxIcon.Question);
        
        check = answer == DialogResult.No;
        if (check)
        {
            return;
        }

        batch = new SqlBatch();
        batch.Start(SqlBatch.StatementKind.Delete,
            StringTable.Get(-3989864));
        batch.AddWhere(StringTable.Get(-3992536),
            StringTable.Get(-3990232),
            numberTextEdit.EditValue, string.Empty);
        batch.Commit();
        int result = batch.Execute(out errorMessage);
        check = result == 0;
        if (check)
        {
            ClearFields();
            EnterIdleMode();
            formMode = AppUtilities.FormMode.View;                
        }
        else
        {                
            MessageBox.Show(
                StringTable.Get(-3989794) + errorMessage,
                Messages.Caption,
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
        }
    }
    /// <summary>
    /// The designer creates this button hidden, and it passes its own report name to ShowReport.
    /// </summary>
    private void printButton_Click(object sender, EventArgs e)
    {
        ShowReport(StringTable.Get(-3990133));
    }
}

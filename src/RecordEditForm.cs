/*
 * Edits one record in a DevExpress form. The parameterless constructor opens a blank entry for
 * adding, and the id constructor loads an existing row for editing. The Set…State methods set
 * button captions, enabled flags, the detail panel lock and usually the mode field.
 * ApplyPermissions then adjusts the buttons from the user's rights rows, and the click handlers
 * compare captions with StringTable values to decide what to do, so captions and mode must stay in
 * step. A save or delete stacks several committed statements in one SqlBatch and runs them with a
 * single Execute, then refreshes any open report list forms.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

/// <summary>
/// One instance edits one record; mode and the current captions of btnNew and btnSave together
/// decide what each click does.
/// </summary>
public sealed class RecordEditForm : XtraForm
{
    private PostgresDatabase database;
    /// <summary>
    /// LoadRecord and ApplyPermissions each replace this executor, so SaveButtonClick hands
    /// BuildKeyedDocumentNumber whichever instance was created last; the constructors always run
    /// ApplyPermissions, so it is set before any click.
    /// </summary>
    private QueryExecutor query;
    private LookUpBinder lookUpBinder;
    /// <summary>
    /// Save picks insert or update from this value, and FormClosing prompts only while it is Add or
    /// Edit.
    /// </summary>
    private AppUtilities.FormMode mode;
    private DateEdit dtDate;
    private TextEdit txtNumber;
    private LabelControl lblNumber;
    private LabelControl lblDate;
    private LookUpEdit lkpAccount;
    private LabelControl lblAccount;
    private LabelControl lblAmount;
    private TextEdit txtAmount;
    private LabelControl lblNotes;
    private MemoEdit memoNotes;
    private TextEdit txtBranch;
    private LabelControl lblBranch;
    private SimpleButton btnPrint;
    private SimpleButton btnNew;
    private SimpleButton btnDelete;
    private SimpleButton btnSave;
    private SimpleButton btnClose;
    private ImageCollection imageButtons;
    /// <summary>
    /// Every data editor sits in this panel; LockDetail and UnlockDetail toggle it, and the
    /// designer starts it disabled.
    /// </summary>
    private PanelControl pnlDetail;
    private LookUpEdit lkpCounterAccount;
    private LabelControl lblCounterAccount;
    private SimpleButton btnExport;

    /// <summary>
    /// Set only by the edit constructor and used only as the LoadRecord query parameter; it stays
    /// empty for a new entry.
    /// </summary>
    private string recordId = string.Empty;
    private IContainer components = null;

    /// <summary>
    /// ApplyPermissions runs last because it reads the captions that SetNewState has just set.
    /// </summary>
    public RecordEditForm()
    {
        InitializeComponent();
        database = SettingsStore.Current;
        // Must exist before ClearFields, which loads both lookup editors through it.
        lookUpBinder = new LookUpBinder(database);
        mode = AppUtilities.FormMode.Add;
        ClearFields();
        txtBranch.EditValue = AppSettings.CurrentUser;
        dtDate.EditValue = DateTime.Now;
        SetNewState();
        ApplyPermissions();
    }

    /// <summary>
    /// SetEditState runs before LoadRecord so that a failed or empty load can replace it with the
    /// idle state in View mode.
    /// </summary>
    public RecordEditForm(string id)
    {
        InitializeComponent();
        database = SettingsStore.Current;
        lookUpBinder = new LookUpBinder(database);
        mode = AppUtilities.FormMode.Edit;
        ClearFields();
        // Must be set before LoadRecord binds it as the query parameter.
        recordId = id;
        SetEditState();
        LoadRecord();
        ApplyPermissions();
    }

    /// <summary>
    /// Looks up the current user's row, then that user's rights rows, and disables buttons to
    /// match. Any query failure (a result greater than 0), a null table or an empty first result
    /// leaves the buttons as the state methods set them.
    /// </summary>
    private void ApplyPermissions()
    {
        string userCode = AppSettings.CurrentUser;
        string sql = string.Empty;
        DataTable table = null;
        query = new QueryExecutor(database);
        // Single quotes in the user code are doubled before it is placed between the two fixed
        // fragments, so O'Neil becomes O''Neil; a null user becomes an empty string.
        sql = StringTable.bju(-3995361) + (userCode ?? string.Empty).Replace("'", "''") + StringTable.bju(-3995284);
        query.SetCommandText(sql);
        int result = query.FillTable(StringTable.bju(-3995302), ref table);
        if (result > 0) { return; }
        if (table == null || table.Rows.Count == 0) { return; }

        // Only the first returned user row is used, and its id column feeds the rights query.
        DataRow userRow = table.Rows[0];
        string userId = AppUtilities.ToStringOrEmpty(userRow[StringTable.bju(-3995312)]);
        sql = StringTable.bju(-3995314) + userId.Replace("'", "''") + StringTable.bju(-3993559);
        query.SetCommandText(sql);
        // The same table variable is passed again, so the rights result replaces the user table.
        int rightsResult = query.FillTable(StringTable.bju(-3995302), ref table);
        if (rightsResult > 0) { return; }
        // An empty rights table skips the loop and leaves the state-method settings untouched.
        if (table == null) { return; }

        // Rows are applied in order: the lock flag of the last row wins, and a missing delete
        // right in any row disables Delete for good.
        foreach (DataRow row in table.Rows)
        {
            bool canAdd = false, canEdit = false, canDelete = false, isLocked = false;
            canAdd = AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995438)]);
            canEdit = AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995447)]);
            canDelete = AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995452)]);
            isLocked = AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3991760)]);

            // Without the add right, New is disabled only while it shows the ShowNewCaption text;
            // while it shows the cancel caption it stays enabled, so an entry in progress can
            // still be abandoned.
            if (!canAdd)
            {
                if (btnNew.Text == StringTable.bju(-3989673))
                    btnNew.Enabled = false;
                else
                    btnNew.Enabled = true;
            }
            // In the same way, a missing edit right blocks the Edit and Update captions. The Save
            // caption stays enabled so that an add already in progress can still be written.
            if (!canEdit)
            {
                if (btnSave.Text == StringTable.bju(-3989694) || btnSave.Text == StringTable.bju(-3989590))
                    btnSave.Enabled = false;
                else
                    btnSave.Enabled = true;
            }
            if (!canDelete)
            {
                btnDelete.Enabled = false;
            }
            // The lock flag decides whether the number and date editors are read-only; because
            // both sit inside pnlDetail, they are also unusable whenever the panel is locked.
            if (!isLocked)
            {
                txtNumber.Properties.ReadOnly = false;
                dtDate.Properties.ReadOnly = false;
            }
            else
            {
                txtNumber.Properties.ReadOnly = true;
                dtDate.Properties.ReadOnly = true;
            }
        }
    }

    /// <summary>
    /// ImageIndex values point into imageButtons: Save and Update share 2, Edit uses 3, New 0 and
    /// Cancel 1.
    /// </summary>
    private void ShowSaveCaption()
    {
        btnSave.Text = StringTable.bju(-3989575);
        btnSave.ImageIndex = 2;
    }

    private void ShowCancelCaption()
    {
        btnNew.Text = StringTable.bju(-3997153);
        btnNew.ImageIndex = 1;
    }

    private void ShowNewCaption()
    {
        btnNew.Text = StringTable.bju(-3989673);
        btnNew.ImageIndex = 0;
    }

    private void ShowEditCaption()
    {
        btnSave.Text = StringTable.bju(-3989694);
        btnSave.ImageIndex = 3;
    }

    private void ShowUpdateCaption()
    {
        btnSave.Text = StringTable.bju(-3989590);
        btnSave.ImageIndex = 2;
    }

    /// <summary>
    /// State for a new entry: New acts as cancel, Save writes, Delete and Print are off, the panel
    /// is open, and mode becomes Add.
    /// </summary>
    private void SetNewState()
    {
        ShowCancelCaption();
        ShowSaveCaption();
        btnNew.Enabled = true;
        btnSave.Enabled = true;
        btnDelete.Enabled = false;
        btnPrint.Enabled = false;
        UnlockDetail();
        mode = AppUtilities.FormMode.Add;
    }

    /// <summary>
    /// Nothing to edit: Save shows the edit caption but is disabled, and the panel is locked. Mode
    /// is not changed here, so callers set View themselves.
    /// </summary>
    private void SetIdleState()
    {
        ShowNewCaption();
        ShowEditCaption();
        btnNew.Enabled = true;
        btnSave.Enabled = false;
        btnDelete.Enabled = false;
        btnPrint.Enabled = false;
        LockDetail();
    }

    /// <summary>
    /// After a write the record is shown locked, with Save enabled under the edit caption so the
    /// next click moves to SetEditState, and Print enabled; mode is not changed here.
    /// </summary>
    private void SetSavedState()
    {
        ShowNewCaption();
        ShowEditCaption();
        btnNew.Enabled = true;
        btnSave.Enabled = true;
        btnDelete.Enabled = false;
        btnPrint.Enabled = true;
        LockDetail();
    }

    /// <summary>
    /// Unlocks an existing record: New acts as cancel, Save shows the update caption, Delete is
    /// enabled, and mode becomes Edit.
    /// </summary>
    private void SetEditState()
    {
        ShowCancelCaption();
        ShowUpdateCaption();
        btnNew.Enabled = true;
        btnSave.Enabled = true;
        btnDelete.Enabled = true;
        btnPrint.Enabled = false;
        UnlockDetail();
        mode = AppUtilities.FormMode.Edit;
    }

    /// <summary>
    /// An update ends on the same screen as an insert.
    /// </summary>
    private void SetUpdatedState()
    {
        SetSavedState();
    }

    /// <summary>
    /// Resets the number, account and notes to null, the date to now, the branch to the current
    /// user and the amount to decimal zero, then applies the amount mask and reloads both lookup
    /// editors.
    /// </summary>
    private void ClearFields()
    {
        txtNumber.EditValue = null;
        dtDate.EditValue = DateTime.Now;
        lkpAccount.EditValue = null;
        txtBranch.EditValue = AppSettings.CurrentUser;
        txtAmount.EditValue = 0m;
        memoNotes.EditValue = null;
        AppUtilities.ApplyTextEditMask(txtAmount);
        lookUpBinder.LoadLookUpWithoutClear(lkpAccount);
        lookUpBinder.LoadLookUpWithoutClear(lkpCounterAccount);
    }

    /// <summary>
    /// Runs a fixed query with recordId as its only parameter and copies the first row into the
    /// editors.
    /// </summary>
    private void LoadRecord()
    {
        DataTable table = null;
        query = new QueryExecutor(database);
        query.SetCommandText(StringTable.bju(-3990530));
        query.AddParameter(StringTable.bju(-3989525), (object)recordId);
        int result = query.FillTable(StringTable.bju(-3995302), ref table);
        // A failed query or a null table drops to the idle state in View mode without a message,
        // so the editors keep their cleared values.
        if (result > 0 || table == null)
        {
            SetIdleState();
            mode = AppUtilities.FormMode.View;
            return;
        }
        // An empty result shows a message before falling back to the same idle View state.
        if (table.Rows.Count == 0)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.bju(-3989529), Messages.Caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            SetIdleState();
            mode = AppUtilities.FormMode.View;
            return;
        }
        DataRow row = table.Rows[0];
        txtNumber.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3993405)]);
        // The date may come back null, unlike ClearFields, which always sets a date.
        dtDate.EditValue = AppUtilities.ToNullableDate(row[StringTable.bju(-3992807)]);
        lkpAccount.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3992347)]);
        lkpCounterAccount.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3990592)]);
        txtBranch.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3992657)]);
        txtAmount.EditValue = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3992385)]);
        memoNotes.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3993072)]);
    }

    /// <summary>
    /// Walks Application.OpenForms by index and calls RefreshGrid on every form whose Name matches
    /// the StringTable value; the cast requires such a form to be a ReportListForm.
    /// </summary>
    private void RefreshReportLists()
    {
        int t = 0;
        while (t < System.Windows.Forms.Application.OpenForms.Count)
        {
            Form openForm = System.Windows.Forms.Application.OpenForms[t];
            if (openForm.Name.Equals(StringTable.bju(-3989755)))
            {
                ReportListForm listForm = (ReportListForm)openForm;
                listForm.RefreshGrid();
            }
            ++t;
        }
    }

    private void LockDetail()
    {
        pnlDetail.Enabled = false;
    }

    private void UnlockDetail()
    {
        pnlDetail.Enabled = true;
    }

    /// <summary>
    /// One button serves as both New and Cancel, depending on its caption.
    /// </summary>
    private void NewButtonClick(object sender, EventArgs e)
    {
        // Under the ShowNewCaption text a click starts a fresh entry; SetNewState also sets mode
        // to Add.
        if (btnNew.Text == StringTable.bju(-3989673))
        {
            SetNewState();
            ClearFields();
        }
        else
        {
            // Cancelling an add clears the form back to idle. Cancelling an edit only restores the
            // saved layout, so the edited values stay on screen without a reload.
            if (mode == AppUtilities.FormMode.Add)
            {
                SetIdleState();
                ClearFields();
            }
            else
            {
                SetSavedState();
            }
            // Both cancel paths end in View, so closing the form afterwards does not prompt.
            mode = AppUtilities.FormMode.View;
        }
        // Rights are re-applied to the captions just set.
        ApplyPermissions();
    }

    private void SaveButtonClick(object sender, EventArgs e)
    {
        string strErrorDesc = string.Empty;
        // The account lookup's display text must not be blank; otherwise a message is shown, focus
        // moves to the lookup and nothing else changes.
        if (lkpAccount.Text.Trim().Equals(string.Empty))
        {
            System.Windows.Forms.MessageBox.Show(StringTable.bju(-3990992), Messages.Caption,
                System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Asterisk);
            lkpAccount.Focus();
            return;
        }
        SqlBatch batch = new SqlBatch();
        // The state switch runs before the write; a failed insert below reopens the new entry.
        // The mode set by SetNewState or SetEditState
        // still picks insert or update below.
        if (btnSave.Text == StringTable.bju(-3989575))
        {
            SetSavedState();
        }
        else if (btnSave.Text == StringTable.bju(-3989694))
        {
            // Under the edit caption the click only unlocks the record; nothing is written.
            SetEditState();
            return;
        }
        else if (btnSave.Text == StringTable.bju(-3989590))
        {
            SetUpdatedState();
        }

        // An add first generates a new document number from two StringTable values, the database
        // and the executor, and shows it before any statement is built.
        if (mode == AppUtilities.FormMode.Add)
        {
            string number = UiHelpers.BuildKeyedDocumentNumber(StringTable.bju(-3990924), StringTable.bju(-3990861), database, query);
            txtNumber.EditValue = number;

            // Header row with every editor value, keyed by the generated number.
            batch.Start(SqlBatch.StatementKind.Insert, StringTable.bju(-3990871));
            batch.AddColumn(StringTable.bju(-3993405), txtNumber.EditValue);
            batch.AddColumn(StringTable.bju(-3992807), dtDate.EditValue);
            batch.AddColumn(StringTable.bju(-3992347), lkpAccount.EditValue);
            batch.AddColumn(StringTable.bju(-3990592), lkpCounterAccount.EditValue);
            batch.AddColumn(StringTable.bju(-3992385), txtAmount.EditValue);
            batch.AddColumn(StringTable.bju(-3993072), memoNotes.EditValue);
            batch.AddColumn(StringTable.bju(-3992657), txtBranch.EditValue);
            batch.Commit();

            // Each entry row key is the document number plus a fixed suffix, and the two entries
            // use different suffixes, so number N yields two distinct keys built from N.
            string entryKey = number + StringTable.bju(-3990881);

            // The first entry puts the amount in one amount column and zero in the other against
            // the account; the second entry swaps both the account, to the counter account, and
            // the two columns.
            batch.Start(SqlBatch.StatementKind.Insert, StringTable.bju(-3989864));
            batch.AddColumn(StringTable.bju(-3992536), (object)entryKey);
            batch.AddColumn(StringTable.bju(-3992807), dtDate.EditValue);
            batch.AddColumn(StringTable.bju(-3992347), lkpAccount.EditValue);
            batch.AddColumn(StringTable.bju(-3991614), txtAmount.EditValue);
            batch.AddColumn(StringTable.bju(-3991594), 0);
            // Both entries carry the same fixed type value and the document number, which the edit
            // and delete paths later use to find them.
            batch.AddColumn(StringTable.bju(-3992543), StringTable.bju(-3990904));
            batch.AddColumn(StringTable.bju(-3992603), txtNumber.EditValue);
            batch.AddColumn(StringTable.bju(-3993072), memoNotes.EditValue);
            batch.AddColumn(StringTable.bju(-3992657), txtBranch.EditValue);
            batch.Commit();

            entryKey = number + StringTable.bju(-3990789);

            batch.Start(SqlBatch.StatementKind.Insert, StringTable.bju(-3989864));
            batch.AddColumn(StringTable.bju(-3992536), (object)entryKey);
            batch.AddColumn(StringTable.bju(-3992807), dtDate.EditValue);
            batch.AddColumn(StringTable.bju(-3992347), lkpCounterAccount.EditValue);
            batch.AddColumn(StringTable.bju(-3991594), txtAmount.EditValue);
            batch.AddColumn(StringTable.bju(-3991614), 0);
            batch.AddColumn(StringTable.bju(-3992543), StringTable.bju(-3990904));
            batch.AddColumn(StringTable.bju(-3992603), txtNumber.EditValue);
            batch.AddColumn(StringTable.bju(-3993072), memoNotes.EditValue);
            batch.AddColumn(StringTable.bju(-3992657), txtBranch.EditValue);
            batch.Commit();

            // Runs every statement committed above in one call; the code treats a return of 0 as
            // success and otherwise shows strErrorDesc.
            int lngSucces = batch.Execute(out strErrorDesc);
            if (lngSucces == 0)
            {
                RefreshReportLists();
                // Saved mode stops FormClosing from prompting; the screen was already switched by
                // SetSavedState before the write.
                mode = AppUtilities.FormMode.Saved;

                System.Windows.Forms.MessageBox.Show(StringTable.bju(-3989879) + txtNumber.EditValue + StringTable.bju(-3989776), Messages.Caption,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            else
            {
                SetNewState();
                System.Windows.Forms.MessageBox.Show(StringTable.bju(-3989794) + strErrorDesc, Messages.Caption,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
        else if (mode == AppUtilities.FormMode.Edit)
        {
            // An edit does not update the entry rows. It deletes all entries carrying this number,
            // updates the header by number and inserts both entries again with the same keys an
            // add would produce.
            batch.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-3989864));
            batch.AddWhere(StringTable.bju(-3992603), StringTable.bju(-3990232), txtNumber.EditValue, string.Empty);
            batch.Commit();

            batch.Start(SqlBatch.StatementKind.Update, StringTable.bju(-3990871));
            batch.AddColumn(StringTable.bju(-3992807), dtDate.EditValue);
            batch.AddColumn(StringTable.bju(-3992347), lkpAccount.EditValue);
            batch.AddColumn(StringTable.bju(-3990592), lkpCounterAccount.EditValue);
            batch.AddColumn(StringTable.bju(-3992385), txtAmount.EditValue);
            batch.AddColumn(StringTable.bju(-3993072), memoNotes.EditValue);
            batch.AddColumn(StringTable.bju(-3992657), txtBranch.EditValue);
            // The number is only the match key and is not changed by the update.
            batch.AddWhere(StringTable.bju(-3993405), StringTable.bju(-3990232), txtNumber.EditValue, string.Empty);
            batch.Commit();

            // The number here is the one LoadRecord put into the editor.
            string entryKey = txtNumber.EditValue.ToString() + StringTable.bju(-3990881);

            batch.Start(SqlBatch.StatementKind.Insert, StringTable.bju(-3989864));
            batch.AddColumn(StringTable.bju(-3992536), (object)entryKey);
            batch.AddColumn(StringTable.bju(-3992807), dtDate.EditValue);
            batch.AddColumn(StringTable.bju(-3992347), lkpAccount.EditValue);
            batch.AddColumn(StringTable.bju(-3991614), txtAmount.EditValue);
            batch.AddColumn(StringTable.bju(-3991594), 0);
            batch.AddColumn(StringTable.bju(-3992543), StringTable.bju(-3990904));
            batch.AddColumn(StringTable.bju(-3992603), txtNumber.EditValue);
            batch.AddColumn(StringTable.bju(-3993072), memoNotes.EditValue);
            batch.AddColumn(StringTable.bju(-3992657), txtBranch.EditValue);
            batch.Commit();

            entryKey = txtNumber.EditValue.ToString() + StringTable.bju(-3990789);

            batch.Start(SqlBatch.StatementKind.Insert, StringTable.bju(-3989864));
            batch.AddColumn(StringTable.bju(-3992536), (object)entryKey);
            batch.AddColumn(StringTable.bju(-3992807), dtDate.EditValue);
            batch.AddColumn(StringTable.bju(-3992347), lkpCounterAccount.EditValue);
            batch.AddColumn(StringTable.bju(-3991594), txtAmount.EditValue);
            batch.AddColumn(StringTable.bju(-3991614), 0);
            batch.AddColumn(StringTable.bju(-3992543), StringTable.bju(-3990904));
            batch.AddColumn(StringTable.bju(-3992603), txtNumber.EditValue);
            batch.AddColumn(StringTable.bju(-3993072), memoNotes.EditValue);
            batch.AddColumn(StringTable.bju(-3992657), txtBranch.EditValue);
            batch.Commit();

            int lngSucces = batch.Execute(out strErrorDesc);
            if (lngSucces == 0)
            {
                RefreshReportLists();
                mode = AppUtilities.FormMode.Saved;

                System.Windows.Forms.MessageBox.Show(StringTable.bju(-3989879) + txtNumber.EditValue + StringTable.bju(-3990240), Messages.Caption,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            else
            {
                // On failure the screen keeps the saved layout from SetUpdatedState while mode
                // stays Edit, whereas the add path reopens the entry.
                System.Windows.Forms.MessageBox.Show(StringTable.bju(-3989794) + strErrorDesc, Messages.Caption,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
        // Rights are re-applied to whatever captions the chosen branch left.
        ApplyPermissions();
    }

    private void CloseButtonClick(object sender, EventArgs e)
    {
        // Closing goes through RecordEditFormClosing, which may prompt and cancel.
        Close();
    }

    /// <summary>
    /// Only a kind equal to the value PrintButtonClick passes opens the dialog; any other kind does
    /// nothing.
    /// </summary>
    private void PrintDocument(string kind)
    {
        if (kind == StringTable.bju(-3990260))
        {
            // Convert.ToDateTime turns a null date into DateTime.MinValue and throws on a value it
            // cannot convert.
            ExportDialog dialog = new ExportDialog(txtNumber.Text.Trim(), StringTable.bju(-3990796), StringTable.bju(-3990816), Convert.ToDateTime(dtDate.EditValue));
            dialog.ShowDialog();
        }
    }

    private void PrintButtonClick(object sender, EventArgs e)
    {
        PrintDocument(StringTable.bju(-3990260));
    }

    /// <summary>
    /// After a Yes answer, deletes the entry rows matching the number and then the header row, in
    /// one Execute.
    /// </summary>
    private void DeleteButtonClick(object sender, EventArgs e)
    {
        string strErrorDesc = string.Empty;
        DialogResult answer = System.Windows.Forms.MessageBox.Show(StringTable.bju(-3990083) + txtNumber.EditValue + StringTable.bju(-3990112),
            Messages.Caption,
            System.Windows.Forms.MessageBoxButtons.YesNo,
            System.Windows.Forms.MessageBoxIcon.Question);
        if (answer == System.Windows.Forms.DialogResult.No)
            return;

        SqlBatch batch = new SqlBatch();
        batch.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-3989864));
        batch.AddWhere(StringTable.bju(-3992603), StringTable.bju(-3990232), txtNumber.EditValue, string.Empty);
        batch.Commit();

        batch.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-3990871));
        batch.AddWhere(StringTable.bju(-3993405), StringTable.bju(-3990232), txtNumber.EditValue, string.Empty);
        batch.Commit();

        int lngSuccess = batch.Execute(out strErrorDesc);
        // On success the form is cleared, set idle and put into View so that closing does not
        // prompt; on failure the screen is left as it was.
        if (lngSuccess == 0)
        {
            RefreshReportLists();
            ClearFields();
            SetIdleState();
            mode = AppUtilities.FormMode.View;
        }
        else
        {
            System.Windows.Forms.MessageBox.Show(StringTable.bju(-3989794) + strErrorDesc, Messages.Caption,
               System.Windows.Forms.MessageBoxButtons.OK,
               System.Windows.Forms.MessageBoxIcon.Hand);
        }
    }

    /// <summary>
    /// The designer creates btnExport hidden, and its kind is routed through PrintDocument.
    /// </summary>
    private void ExportButtonClick(object sender, EventArgs e)
    {
        PrintDocument(StringTable.bju(-3990133));
    }

    /// <summary>
    /// Prompts only in Add or Edit mode, with the document number formatted into the message.
    /// </summary>
    private void RecordEditFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        if (mode == AppUtilities.FormMode.Edit || mode == AppUtilities.FormMode.Add)
        {
            string strMsg = string.Format(StringTable.bju(-3990140), txtNumber.EditValue);
            DialogResult answer = System.Windows.Forms.MessageBox.Show(strMsg, Messages.Caption,
                                                                        System.Windows.Forms.MessageBoxButtons.YesNoCancel,
                                                                        System.Windows.Forms.MessageBoxIcon.Question);
            // Yes runs the save and keeps the form open whatever the outcome; the user must close
            // again, and by then a successful save has set mode to Saved.
            if (answer == System.Windows.Forms.DialogResult.Yes)
            {
                SaveButtonClick(sender, e);
                e.Cancel = true;
                return;
            }
            // Cancel keeps the form open; No falls through and lets it close.
            if (answer == System.Windows.Forms.DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
        }
        // Reached by every close that was not cancelled above.
        AppUtilities.NotifyMainForm(AppUtilities.Resource17);
    }

    protected override void Dispose(bool disposing)
    {
        // components owns imageButtons, which is created with it in InitializeComponent.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the controls, wraps property setup in BeginInit/EndInit and Suspend/ResumeLayout,
    /// loads the four button images from resources, wires the click and closing handlers, and
    /// places every data editor in pnlDetail, which starts disabled.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordEditForm));
        dtDate = new DateEdit();
        txtNumber = new TextEdit();
        lblNumber = new LabelControl();
        lblDate = new LabelControl();
        lkpAccount = new LookUpEdit();
        lblAccount = new LabelControl();
        lblAmount = new LabelControl();
        txtAmount = new TextEdit();
        lblNotes = new LabelControl();
        memoNotes = new MemoEdit();
        txtBranch = new TextEdit();
        lblBranch = new LabelControl();
        btnNew = new SimpleButton();
        imageButtons = new ImageCollection(components);
        btnSave = new SimpleButton();
        pnlDetail = new PanelControl();
        lkpCounterAccount = new LookUpEdit();
        lblCounterAccount = new LabelControl();
        btnExport = new SimpleButton();
        btnClose = new SimpleButton();
        btnPrint = new SimpleButton();
        btnDelete = new SimpleButton();
        ((ISupportInitialize)dtDate.Properties.VistaTimeProperties).BeginInit();
        ((ISupportInitialize)dtDate.Properties).BeginInit();
        ((ISupportInitialize)txtNumber.Properties).BeginInit();
        ((ISupportInitialize)lkpAccount.Properties).BeginInit();
        ((ISupportInitialize)txtAmount.Properties).BeginInit();
        ((ISupportInitialize)memoNotes.Properties).BeginInit();
        ((ISupportInitialize)txtBranch.Properties).BeginInit();
        ((ISupportInitialize)imageButtons).BeginInit();
        ((ISupportInitialize)pnlDetail).BeginInit();
        pnlDetail.SuspendLayout();
        ((ISupportInitialize)lkpCounterAccount.Properties).BeginInit();
        SuspendLayout();
        // 
        // dtDate
        // 
        dtDate.EditValue = null;
        dtDate.EnterMoveNextControl = true;
        dtDate.Location = new Point(124, 39);
        dtDate.Name = StringTable.bju(-3990493);
        dtDate.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        dtDate.Properties.Appearance.Options.UseFont = true;
        dtDate.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        dtDate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
        dtDate.Size = new Size(113, 21);
        dtDate.TabIndex = 3;
        // 
        // txtNumber
        // 
        txtNumber.Location = new Point(124, 11);
        txtNumber.Name = StringTable.bju(-3990509);
        txtNumber.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        txtNumber.Properties.Appearance.Options.UseFont = true;
        txtNumber.Properties.ReadOnly = true;
        txtNumber.Size = new Size(113, 21);
        txtNumber.TabIndex = 1;
        txtNumber.TabStop = false;
        // 
        // lblNumber
        // 
        lblNumber.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        lblNumber.Location = new Point(32, 14);
        lblNumber.Name = StringTable.bju(-3993829);
        lblNumber.Size = new Size(76, 14);
        lblNumber.TabIndex = 0;
        lblNumber.Text = StringTable.bju(-3990526);
        // 
        // lblDate
        // 
        lblDate.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        lblDate.Location = new Point(57, 42);
        lblDate.Name = StringTable.bju(-3997227);
        lblDate.Size = new Size(51, 14);
        lblDate.TabIndex = 2;
        lblDate.Text = StringTable.bju(-3993267);
        // 
        // lkpAccount
        // 
        lkpAccount.Location = new Point(124, 67);
        lkpAccount.Name = StringTable.bju(-3993112);
        lkpAccount.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        lkpAccount.Properties.Appearance.Options.UseFont = true;
        lkpAccount.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        lkpAccount.Properties.NullText = string.Empty;
        lkpAccount.Size = new Size(113, 21);
        lkpAccount.TabIndex = 5;
        // 
        // lblAccount
        // 
        lblAccount.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                    | AnchorStyles.Left)
                    | AnchorStyles.Right)));
        lblAccount.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        lblAccount.Location = new Point(40, 70);
        lblAccount.Name = StringTable.bju(-3997552);
        lblAccount.Size = new Size(68, 14);
        lblAccount.TabIndex = 4;
        lblAccount.Text = StringTable.bju(-3993169);
        // 
        // lblAmount
        // 
        lblAmount.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        lblAmount.Location = new Point(63, 255);
        lblAmount.Name = StringTable.bju(-3990409);
        lblAmount.Size = new Size(45, 14);
        lblAmount.TabIndex = 10;
        lblAmount.Text = StringTable.bju(-3990440);
        // 
        // txtAmount
        // 
        txtAmount.Location = new Point(124, 253);
        txtAmount.Name = StringTable.bju(-3990453);
        txtAmount.Properties.AccessibleName = string.Empty;
        txtAmount.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        txtAmount.Properties.Appearance.Options.UseFont = true;
        txtAmount.Properties.AppearanceDisabled.Options.UseTextOptions = true;
        txtAmount.Properties.AppearanceDisabled.TextOptions.HAlignment = HorzAlignment.Far;
        txtAmount.RightToLeft = RightToLeft.Yes;
        txtAmount.Size = new Size(151, 21);
        txtAmount.TabIndex = 11;
        // 
        // lblNotes
        // 
        lblNotes.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        lblNotes.Location = new Point(37, 96);
        lblNotes.Name = StringTable.bju(-3981755);
        lblNotes.Size = new Size(71, 14);
        lblNotes.TabIndex = 8;
        lblNotes.Text = StringTable.bju(-3990350);
        // 
        // memoNotes
        // 
        memoNotes.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                    | AnchorStyles.Right)));
        memoNotes.Location = new Point(124, 94);
        memoNotes.Name = StringTable.bju(-3990367);
        memoNotes.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        memoNotes.Properties.Appearance.Options.UseFont = true;
        memoNotes.Size = new Size(630, 153);
        memoNotes.TabIndex = 9;
        // 
        // txtBranch
        // 
        txtBranch.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        txtBranch.Location = new Point(614, 11);
        txtBranch.Name = StringTable.bju(-3990377);
        txtBranch.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        txtBranch.Properties.Appearance.Options.UseFont = true;
        txtBranch.Properties.ReadOnly = true;
        txtBranch.Size = new Size(140, 21);
        txtBranch.TabIndex = 13;
        txtBranch.TabStop = false;
        // 
        // lblBranch
        // 
        lblBranch.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        lblBranch.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        lblBranch.Location = new Point(546, 14);
        lblBranch.Name = StringTable.bju(-3997570);
        lblBranch.Size = new Size(57, 14);
        lblBranch.TabIndex = 12;
        lblBranch.Text = StringTable.bju(-3990839);
        // 
        // btnNew
        // 
        btnNew.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
        btnNew.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        btnNew.Appearance.Options.UseFont = true;
        btnNew.ImageIndex = 0;
        btnNew.ImageList = imageButtons;
        btnNew.Location = new Point(12, 323);
        btnNew.Name = StringTable.bju(-3990398);
        btnNew.Size = new Size(108, 27);
        btnNew.TabIndex = 1;
        btnNew.Text = StringTable.bju(-3989673);
        btnNew.Click += new EventHandler(NewButtonClick);
        // 
        // imageButtons
        // 
        imageButtons.ImageStream = ((ImageCollectionStreamer)(resources.GetObject(StringTable.bju(-3990276))));
        imageButtons.Images.SetKeyName(0, StringTable.bju(-3990317));
        imageButtons.Images.SetKeyName(1, StringTable.bju(-3990336));
        imageButtons.Images.SetKeyName(2, StringTable.bju(-3990736));
        imageButtons.Images.SetKeyName(3, StringTable.bju(-3990749));
        // 
        // btnSave
        // 
        btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
        btnSave.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        btnSave.Appearance.Options.UseFont = true;
        btnSave.ImageIndex = 2;
        btnSave.ImageList = imageButtons;
        btnSave.Location = new Point(129, 323);
        btnSave.Name = StringTable.bju(-3990766);
        btnSave.Size = new Size(108, 27);
        btnSave.TabIndex = 2;
        btnSave.Text = StringTable.bju(-3989575);
        btnSave.Click += new EventHandler(SaveButtonClick);
        // 
        // pnlDetail
        // 
        pnlDetail.BorderStyle = BorderStyles.NoBorder;
        pnlDetail.Controls.Add(lkpCounterAccount);
        pnlDetail.Controls.Add(lblCounterAccount);
        pnlDetail.Controls.Add(txtBranch);
        pnlDetail.Controls.Add(lblBranch);
        pnlDetail.Controls.Add(lblNotes);
        pnlDetail.Controls.Add(memoNotes);
        pnlDetail.Controls.Add(lblAmount);
        pnlDetail.Controls.Add(txtAmount);
        pnlDetail.Controls.Add(lkpAccount);
        pnlDetail.Controls.Add(lblAccount);
        pnlDetail.Controls.Add(dtDate);
        pnlDetail.Controls.Add(txtNumber);
        pnlDetail.Controls.Add(lblNumber);
        pnlDetail.Controls.Add(lblDate);
        pnlDetail.Enabled = false;
        pnlDetail.Location = new Point(12, 7);
        pnlDetail.Name = StringTable.bju(-3992987);
        pnlDetail.Size = new Size(761, 310);
        pnlDetail.TabIndex = 0;
        // 
        // lkpCounterAccount
        // 
        lkpCounterAccount.Location = new Point(402, 67);
        lkpCounterAccount.Name = StringTable.bju(-3991234);
        lkpCounterAccount.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        lkpCounterAccount.Properties.Appearance.Options.UseFont = true;
        lkpCounterAccount.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        lkpCounterAccount.Properties.NullText = string.Empty;
        lkpCounterAccount.Size = new Size(113, 21);
        lkpCounterAccount.TabIndex = 7;
        // 
        // lblCounterAccount
        // 
        lblCounterAccount.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                    | AnchorStyles.Left)
                    | AnchorStyles.Right)));
        lblCounterAccount.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        lblCounterAccount.Location = new Point(262, 70);
        lblCounterAccount.Name = StringTable.bju(-3997496);
        lblCounterAccount.Size = new Size(134, 14);
        lblCounterAccount.TabIndex = 6;
        lblCounterAccount.Text = StringTable.bju(-3991261);
        // 
        // btnExport
        // 
        btnExport.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        btnExport.Appearance.Options.UseFont = true;
        btnExport.Image = ImageResources.zo();
        btnExport.Location = new Point(480, 323);
        btnExport.Name = StringTable.bju(-3990782);
        btnExport.Size = new Size(108, 27);
        btnExport.TabIndex = 5;
        btnExport.Text = StringTable.bju(-3990669);
        btnExport.Visible = false;
        btnExport.Click += new EventHandler(ExportButtonClick);
        // 
        // btnClose
        // 
        btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        btnClose.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        btnClose.Appearance.Options.UseFont = true;
        btnClose.Image = ImageResources.wu();
        btnClose.Location = new Point(665, 323);
        btnClose.Name = StringTable.bju(-3990676);
        btnClose.Size = new Size(108, 27);
        btnClose.TabIndex = 6;
        btnClose.Text = StringTable.bju(-3991283);
        btnClose.Click += new EventHandler(CloseButtonClick);
        // 
        // btnPrint
        // 
        btnPrint.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
        btnPrint.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        btnPrint.Appearance.Options.UseFont = true;
        btnPrint.Image = ImageResources.ym();
        btnPrint.Location = new Point(363, 323);
        btnPrint.Name = StringTable.bju(-3990692);
        btnPrint.Size = new Size(108, 27);
        btnPrint.TabIndex = 4;
        btnPrint.Text = StringTable.bju(-3990705);
        btnPrint.Click += new EventHandler(PrintButtonClick);
        // 
        // btnDelete
        // 
        btnDelete.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
        btnDelete.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        btnDelete.Appearance.Options.UseFont = true;
        btnDelete.Image = ImageResources.xh();
        btnDelete.Location = new Point(246, 323);
        btnDelete.Name = StringTable.bju(-3990597);
        btnDelete.Size = new Size(108, 27);
        btnDelete.TabIndex = 3;
        btnDelete.Text = StringTable.bju(-3990614);
        btnDelete.Click += new EventHandler(DeleteButtonClick);
        // 
        // RecordEditForm
        // 
        Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        Appearance.Options.UseFont = true;
        AutoScaleDimensions = new SizeF(7F, 14F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(784, 362);
        Controls.Add(btnExport);
        Controls.Add(pnlDetail);
        Controls.Add(btnClose);
        Controls.Add(btnPrint);
        Controls.Add(btnNew);
        Controls.Add(btnDelete);
        Controls.Add(btnSave);
        Name = StringTable.bju(-3991169);
        StartPosition = FormStartPosition.CenterParent;
        Text = StringTable.bju(-3991187);
        FormClosing += new FormClosingEventHandler(RecordEditFormClosing);
        ((ISupportInitialize)dtDate.Properties.VistaTimeProperties).EndInit();
        ((ISupportInitialize)dtDate.Properties).EndInit();
        ((ISupportInitialize)txtNumber.Properties).EndInit();
        ((ISupportInitialize)lkpAccount.Properties).EndInit();
        ((ISupportInitialize)txtAmount.Properties).EndInit();
        ((ISupportInitialize)memoNotes.Properties).EndInit();
        ((ISupportInitialize)txtBranch.Properties).EndInit();
        ((ISupportInitialize)imageButtons).EndInit();
        ((ISupportInitialize)pnlDetail).EndInit();
        pnlDetail.ResumeLayout(false);
        pnlDetail.PerformLayout();
        ((ISupportInitialize)lkpCounterAccount.Properties).EndInit();
        ResumeLayout(false);
    }
}

/*
 * Event handlers for an editor form that edits a header record and a grid of line rows (LinesView
 * over the DataTable bound to LinesGrid). Many keyboard, focus and mouse handlers only recompute
 * totals through UpdateTotal or forward to HandleFunctionKeys. Others query through the shared
 * Database executor or build SqlBatch statements and execute them. Batch work keeps a fixed order:
 * Start a statement, add columns and where clauses, Commit it, and once every statement is
 * appended call Execute, whose nonzero result comes with error text shown to the user. Saving and
 * closing also make SerialSender calls and reset the main form's status text through
 * AppUtilities.NotifyMainForm.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;

public sealed partial class RecordEditorForm3 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Each of these key handlers forwards to HandleFunctionKeys, passing the key event arguments
    /// as both the first and the last argument with the sender between them; the handler name does
    /// not change what is passed.
    /// </summary>
    void OnKeyDownRefreshRows(object sender, KeyEventArgs e) => HandleFunctionKeys(e, sender, e);
    void OnKeyDownSaveRows(object sender, KeyEventArgs e) => HandleFunctionKeys(e, sender, e);
    void OnKeyDownCancelEdit(object sender, KeyEventArgs e) => HandleFunctionKeys(e, sender, e);
    void OnKeyDownDeleteRow(object sender, KeyEventArgs e) => HandleFunctionKeys(e, sender, e);
    void OnKeyDownAddRow(object sender, KeyEventArgs e) => HandleFunctionKeys(e, sender, e);
    void OnKeyDownPrint(object sender, KeyEventArgs e) => HandleFunctionKeys(e, sender, e);
    void OnKeyDownExport(object sender, KeyEventArgs e) => HandleFunctionKeys(e, sender, e);
    void OnKeyDownSearch(object sender, KeyEventArgs e) => HandleFunctionKeys(e, sender, e);
    void OnKeyDownFilter(object sender, KeyEventArgs e) => HandleFunctionKeys(e, sender, e);
    void OnKeyDownSort(object sender, KeyEventArgs e) => HandleFunctionKeys(e, sender, e);
    void OnKeyDownCopy(object sender, KeyEventArgs e) => HandleFunctionKeys(e, sender, e);
    void OnKeyDownPaste(object sender, KeyEventArgs e) => HandleFunctionKeys(e, sender, e);
    void OnKeyDownUndo(object sender, KeyEventArgs e) => HandleFunctionKeys(e, sender, e);

    void OnKeyDownRedo(object sender, KeyEventArgs e) => HandleFunctionKeys(e, sender, e);

    void OnKeyDownValidate(object sender, KeyEventArgs e) => HandleFunctionKeys(e, sender, e);

    /// <summary>
    /// Runs a fixed command through the shared Database executor and returns the table FillTable
    /// fills through its ref parameter; dt starts as null. Database is not created here, while the
    /// two connection-checked loaders below do create it.
    /// </summary>
    System.Data.DataTable LoadRecordTable()
    {
        System.Data.DataTable dt = null;

        Database.SetCommandText(StringTable.Get(-3952382));
        Database.FillTable(StringTable.Get(-3974910), ref dt);
        return dt;
    }

    /// <summary>
    /// Clears the main form's status text when this form has closed; the shown handler below does
    /// the same when the form first appears.
    /// </summary>
    void ClearStatusOnClosed(object sender, FormClosedEventArgs e)
    {
        AppUtilities.NotifyMainForm(string.Empty);
    }

    void ClearStatusOnShown(object sender, EventArgs e)
    {
        AppUtilities.NotifyMainForm(string.Empty);
    }

    void OnKeyDownNext(object sender, KeyEventArgs e) => HandleFunctionKeys(e, sender, e);

    void OnKeyDownPrevious(object sender, KeyEventArgs e) => HandleFunctionKeys(e, sender, e);

    void OnKeyDownClearSearch(object sender, KeyEventArgs e) => HandleFunctionKeys(e, sender, e);

    /// <summary>
    /// Asks for confirmation with a message built around Unit, and answering No returns before any
    /// batch is built or executed.
    /// </summary>
    void SubmitRequestWithConfirmation(object sender, EventArgs e)
    {
        if (System.Windows.Forms.MessageBox.Show(StringTable.Get(-4065987) + Unit + StringTable.Get(-4066037), Messages.Caption
          , MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.No)
        { return; }

        try
        {
            string error = string.Empty;
            // One UPDATE statement: Start names the table, three AddColumn calls set values,
            // AddWhere keys the row on Reference, and Commit closes the statement before Execute.
            SqlBatch batch = new SqlBatch();
            batch.Start(SqlBatch.StatementKind.Update, StringTable.Get(-4042072));
            batch.AddColumn(StringTable.Get(-4042562), StringTable.Get(-3983504));
            batch.AddColumn(StringTable.Get(-4042581), StringTable.Get(-3983504));
            batch.AddColumn(StringTable.Get(-4042592), string.Empty);

            batch.AddWhere(StringTable.Get(-4042562), StringTable.Get(-3990232), Reference, string.Empty);
            batch.Commit();

            // Zero means success and returns silently; any other result shows the error text
            // returned through the out parameter. An exception anywhere in the try block shows a
            // generic message instead of leaving the handler.
            int result = batch.Execute(out error);
            if (result == 0) { return; }
            System.Windows.Forms.MessageBox.Show(StringTable.Get(-3989794) + error, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        catch (Exception) { System.Windows.Forms.MessageBox.Show(StringTable.Get(-4095809), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand); }
    }

    /// <summary>
    /// Has no body, so the event it handles produces no effect.
    /// </summary>
    void OnPlaceholderEvent(object sender, EventArgs e) { }

    /// <summary>
    /// Without a connection this shows an error and stops; otherwise it replaces Database with a
    /// new executor on Connection, which later calls such as LoadRecordTable then use.
    /// </summary>
    void ValidateRowsAndUpdateStatus()
    {
        if (Connection.GetConnection() == null)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.Get(-3992001)
                    , Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand); return;
        }
        Database = new QueryExecutor(Connection);
        Database.SetCommandText(StringTable.Get(-4065935));

        System.Data.DataTable dt = null;
        int result = Database.FillTable(StringTable.Get(-3995302), ref dt);
        // A positive FillTable result is treated as failure and leaves ReportsDropDown untouched;
        // zero or a negative value goes on to read dt.
        if (result > 0) { return; }

        // The label is set to a default first. Each row then overwrites OldCode and OldName, so
        // after the loop they hold the last row's values. The label switches as soon as any row's
        // name matches the compared entry and is never set back within the loop; with no rows it
        // keeps the default and OldCode and OldName are left as they were.
        ReportsDropDown.Text = StringTable.Get(-4065864);
        foreach (DataRow row in dt.Rows)
        {
            OldCode = AppUtilities.ToStringOrEmpty(row[StringTable.Get(-4070013)]);
            OldName = AppUtilities.ToStringOrEmpty(row[StringTable.Get(-4103568)]);
            if (OldName == StringTable.Get(-3983504))
            {
                ReportsDropDown.Text = StringTable.Get(-4065888);
            }
        }
    }

    /// <summary>
    /// Appends, without executing, one UPDATE that sets a single column on the row whose key column
    /// equals code; the caller owns the batch and must call Execute.
    /// </summary>
    void AddLogEntry(string code, SqlBatch batch)
    {
        batch.Start(SqlBatch.StatementKind.Update, StringTable.Get(-4042072));
        batch.AddColumn(StringTable.Get(-4103568), StringTable.Get(-3991041));
        batch.AddWhere(StringTable.Get(-3951424), StringTable.Get(-3990232), code, string.Empty);
        batch.Commit();
    }

    /// <summary>
    /// Same connection check and executor replacement as ValidateRowsAndUpdateStatus, but it binds
    /// the result to ListGrid.
    /// </summary>
    void LoadGridFromDatabase()
    {
        if (Connection.GetConnection() == null)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.Get(-3992001)
                    , Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand); return;
        }
        Database = new QueryExecutor(Connection);
        Database.SetCommandText(StringTable.Get(-4065909));

        System.Data.DataTable dt = null;
        int result = Database.FillTable(StringTable.Get(-3995302), ref dt);
        // On a positive FillTable result the grid keeps whatever data source it had before.
        if (result > 0) { return; }
        ListGrid.DataSource = dt;
    }

    /// <summary>
    /// Prompts only when DefaultCode differs from the compared entry and Mode is Edit or New. Yes
    /// calls OnSaveClick and still cancels this close, so the form stays open after saving. Cancel
    /// also cancels. No falls through to the closing steps below.
    /// </summary>
    void ConfirmClosingWithSave(object sender, FormClosingEventArgs e)
    {
        if (DefaultCode != StringTable.Get(-3983504))
        {
            var prm = Mode == AppUtilities.FormMode.Edit || Mode == AppUtilities.FormMode.New;
            if (prm)
            {
                string message = string.Format(StringTable.Get(-3990140), NameEdit.EditValue);
                DialogResult answer = System.Windows.Forms.MessageBox.Show
                    (message, Messages.Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (answer == DialogResult.Yes)
                {
                    OnSaveClick(sender, e);
                    e.Cancel = true;
                    return;
                }
                if (answer == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        // Reached when no prompt was needed or the answer was No: it resets the main form's
        // status, then calls SerialSender with the two idle lines from AppSettings.
        AppUtilities.NotifyMainForm(AppUtilities.Resource17);
        SerialSender.SendControlCharacter();
        SerialSender.SendPadded(AppSettings.IdleLine1, AppSettings.IdleLine2);
    }

    void AppendAddedRows(SqlBatch batch)
    {
        foreach (DataRow row in ((DataTable)LinesGrid.DataSource).Rows)
        {
            var prm = Convert.ToString(row.RowState) != StringTable.Get(-4121546);
            if (prm)
            {
                batch.Start(SqlBatch.StatementKind.Insert, StringTable.Get(-4103660));
                batch.AddColumn(StringTable.Get(-4103675), Convert.ToString(SupplierLookup.EditValue));
                batch.AddColumn(StringTable.Get(-4042672), StringTable.Get(-3983504));
                batch.AddColumn(StringTable.Get(-4100906), AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3951424)]));
                batch.AddColumn(StringTable.Get(-3992385), AppUtilities.ToDoubleOrZero(row[StringTable.Get(-3992385)]));
                batch.Commit();
            }
        }
    }
    /// <summary>
    /// Works like AppendAddedRows but inserts every row whatever its RowState, with a different
    /// constant in the second column. The cast requires LinesGrid.DataSource to be a DataTable; any
    /// other source throws InvalidCastException.
    /// </summary>
    void AppendAllRows(SqlBatch batch)
    {
        foreach (DataRow row in ((DataTable)LinesGrid.DataSource).Rows)
        {
            batch.Start(SqlBatch.StatementKind.Insert, StringTable.Get(-4103660));
            batch.AddColumn(StringTable.Get(-4103675), Convert.ToString(SupplierLookup.EditValue));
            batch.AddColumn(StringTable.Get(-4042672), StringTable.Get(-3983582));
            batch.AddColumn(StringTable.Get(-4100906), AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3951424)]));
            batch.AddColumn(StringTable.Get(-3992385), AppUtilities.ToDoubleOrZero(row[StringTable.Get(-3992385)]));
            batch.Commit();
        }
    }



    /// <summary>
    /// Sets IsNew and runs OnSaveClick with null arguments before any checks. A positive TotalEdit
    /// with an empty StatusLookup then moves focus to StatusLookup and stops.
    /// </summary>
    void SaveOrderAndClose(object sender, EventArgs e)
    {
        IsNew = true;
        OnSaveClick(null, null);
        var prm = Convert.ToDouble(TotalEdit.EditValue) > 0 && (StatusLookup.Text == string.Empty);
        if (prm) { StatusLookup.Focus(); return; }

        // When CustomerLookup holds no usable entry (empty, null or one of the two compared
        // entries), AmountEdit must not exceed QuantityEdit plus TotalEdit. For example, amount
        // 100 with quantity 60 and total 30 gives a sum of 90, so the message shows and the method
        // returns.
        prm = CustomerLookup.Text != string.Empty && CustomerLookup.Text != null
            && CustomerLookup.Text != StringTable.Get(-4067367) && CustomerLookup.Text != StringTable.Get(-4067386);
        if (!prm)
        {
            double amount = Convert.ToDouble(AmountEdit.EditValue);
            double quantity = Convert.ToDouble(QuantityEdit.EditValue);
            double total = Convert.ToDouble(TotalEdit.EditValue);
            double sum = quantity + total;

            prm = amount > sum;
            if (prm)
            {
                System.Windows.Forms.MessageBox.Show(StringTable.Get(-4069943)
                    , Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }

        // Reads amountEdit, which is a separate field from AmountEdit because C# names are
        // case-sensitive, and sends it formatted only when it is positive.
        double ang = Convert.ToDouble(amountEdit.EditValue);
        prm = ang > 0;
        if (prm)
        {
            SerialSender.SendLeftAligned(StringTable.Get(-4066183), ang.ToString(StringTable.Get(-3987350)));
        }

        // Mode becomes Saved before the next prompt, so ConfirmClosingWithSave no longer asks to
        // save when base.Close runs below.
        ConfigLoader.RunStartup(false);
        Mode = AppUtilities.FormMode.Saved;

        // No writes the record in one batch. WriteNewRecord is appended in every case, and the
        // details, name header, cancellation and deletion statements are added only when
        // OldSupplier is empty. Yes goes to SubmitWithLicenseCheck instead.
        DialogResult prm2 = System.Windows.Forms.MessageBox.Show(StringTable.Get(-4066194)
            , Messages.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (prm2 == DialogResult.No)
        {
            string error = string.Empty;
            SqlBatch batch = new SqlBatch();
            WriteNewRecord(batch);
            if (OldSupplier.Equals(string.Empty))
            {
                WriteRecordDetails(batch);
                WriteNameHeader(batch);
                WriteCancellation(batch);
                WriteDeletion(batch);
            }
            // On a nonzero result the error is shown and the form stays open with Mode already set
            // to Saved.
            int result = batch.Execute(out error);
            if (result != 0)
            {
                System.Windows.Forms.MessageBox.Show(StringTable.Get(-3989794) + error
                    , Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // After success the buttons are reset so that only AddButton stays enabled. When Title
            // matches the entry checked below, Cancel, Edit and History are enabled again and Add
            // is disabled.
            AddButton.Text = StringTable.Get(-3989673); AddButton.ImageIndex = 0;
            DefaultType = StringTable.Get(-3995438); ResetForm(); AddButton.Enabled = true;
            CancelButton.Enabled = false; EditButton.Enabled = false;
            HistoryButton.Enabled = false; SaveButton.Enabled = false;
            ReloadButton.Enabled = false; PreviewButton.Enabled = false;
            SetActionButtonsEnabled(false);

            CancelButton.Focus();
            prm = Title == StringTable.Get(-3995447);
            if (prm)
            {
                CancelButton.Text = StringTable.Get(-3989694); CancelButton.ImageIndex = 3;
                DefaultStatus = StringTable.Get(-3995447);
                CancelButton.Enabled = true; EditButton.Enabled = true;
                HistoryButton.Enabled = true; AddButton.Enabled = false;
            }
            ReloadButton.Enabled = false; PreviewButton.Enabled = false;
            // Closes the list forms and refreshes the detail forms before closing this one.
            CloseListForms(); RefreshDetailForms(); base.Close();
        }
        else
        {
            SubmitWithLicenseCheck(sender, e);
            // The form closes only when AppSettings.CallerName is non-empty; otherwise it stays
            // open after the submit.
            prm = AppSettings.CallerName != string.Empty;
            if (prm) { base.Close(); }
        }
    }

    /// <summary>
    /// Setting Allow to false stops the grid from showing its context menu.
    /// </summary>
    void DisableGridPopupMenu(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) => e.Allow = false;

    /// <summary>
    /// Only the first selected row's code is checked, but DeleteSelectedRows removes every selected
    /// row. With no selection the [0] index throws IndexOutOfRangeException, which the empty catch
    /// absorbs, so nothing is deleted.
    /// </summary>
    void DeleteEmptySelectedRow(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
    {
        int rowHandle = -1;
        try
        {
            rowHandle = LinesView.GetSelectedRows()[0];
            string code = Convert.ToString(LinesView.GetRowCellValue(rowHandle, StringTable.Get(-3951424)));
            var prm = code == string.Empty;
            if (prm) { LinesView.DeleteSelectedRows(); }
        }
        catch (Exception ) {}
    }

    /// <summary>
    /// Shows the expiry controls when QuantityEdit plus TotalEdit is below AmountEdit; for example
    /// quantity 20 and total 30 against amount 80 gives 50 &lt; 80.
    /// </summary>
    void RefreshDateFields()
    {
        double quantity = Convert.ToDouble(QuantityEdit.EditValue);
        double total = Convert.ToDouble(TotalEdit.EditValue);
        double sum = quantity + total;
        double amount = Convert.ToDouble(AmountEdit.EditValue);
        var prm = sum < amount;
        #region CONDITION  
        if (prm)
        {
            // The expiry date is set ten days past the current moment. The controls are shown only
            // when the form is not read-only, but the label text is still computed.
            ExpiryEdit.EditValue = DateTime.Now.AddDays(10);
            if (!IsReadOnly)
            {
                ExpiryEdit.Visible = true;
                ExpiryLabel.Visible = true; WarningLabel.Visible = true;
            }
            // Both dates are truncated with .Date so time of day cannot change the count; with
            // dateEdit set to today, Days is 10 and the suffix is appended to it.
            System.TimeSpan raw = ExpiryEdit.DateTime.Date - dateEdit.DateTime.Date;
            WarningLabel.Text = string.Concat(raw.Days, StringTable.Get(-4066167));
        }
        else
        {
            // Hidden whenever the sum is not below the amount, equality included, whatever
            // IsReadOnly is.
            ExpiryEdit.Visible = false;
            ExpiryLabel.Visible = false; WarningLabel.Visible = false;
        }
        // The reference controls and ReleaseButton are shown only while TotalEdit is positive;
        // zero or a negative value hides them.
        prm = total > 0;
        if (prm)
        {
            ExtraLabel.Visible = true; ReferenceLabel.Visible = true;
            StatusLookup.Visible = true; ReferenceEdit.Visible = true;
            ReleaseButton.Visible = true;
        }
        else
        {
            ExtraLabel.Visible = false; ReferenceLabel.Visible = false;
            StatusLookup.Visible = false; ReferenceEdit.Visible = false;
            ReleaseButton.Visible = false;
        }
        #endregion
    }

    /// <summary>
    /// Recomputes the same whole-day difference and suffix that RefreshDateFields writes, using the
    /// current ExpiryEdit and dateEdit values.
    /// </summary>
    void UpdateDaysLabel(object sender, EventArgs e)
    {
        System.TimeSpan span = ExpiryEdit.DateTime.Date - dateEdit.DateTime.Date;
        WarningLabel.Text = string.Concat(span.Days, StringTable.Get(-4066167));
    }

    void ResetAndEnableNew(object sender, EventArgs e)
    {
        LoadSelectedProduct();
        UpdateTotal();
        ExportButton.Enabled = true;
    }

    /// <summary>
    /// Acts only on F1. It clears Comment and reads the focused line's code before the modal
    /// LookupDialog opens, with this form as ContactTarget. A null TypeName afterwards ends the
    /// handler.
    /// </summary>
    void ShowLookupOnF1(object sender, KeyEventArgs e) //Help F1
    {
        var prm = e.KeyCode == Keys.F1;
        if (!prm) { return; }

        Comment = string.Empty;
        string code = DataHelpers.GetSelectedCellText(LinesView, StringTable.Get(-3951424));
        LookupDialog dialog = new LookupDialog(StringTable.Get(-4119853));
        dialog.ContactTarget = this; dialog.ShowDialog();
        prm = TypeName == null;
        if (prm) { return; }
        prm = code == string.Empty;
        // When the line had no code and GetRequestCode differs from the compared entry, a new row
        // is added first. The same check then gates ApplyItemSelection and enabling ExportButton.
        if (prm)
        {
            prm = GetRequestCode() != StringTable.Get(-3983504);
            if (prm) { LinesView.AddNewRow(); }
        }

        prm = GetRequestCode() != StringTable.Get(-3983504);
        if (prm)
        {
            ApplyItemSelection(TypeName);
            ExportButton.Enabled = true;
        }
    }


    /// <summary>
    /// Stores the focused line's code cell text in Comment.
    /// </summary>
    void CaptureCurrentField(object sender, EventArgs e) => Comment = DataHelpers.GetSelectedCellText(LinesView, StringTable.Get(-3951424));

    void RefreshTotals(object sender, EventArgs e) => UpdateTotal();

    void HandlePassiveEvent(object sender, EventArgs e) { }

    /// <summary>
    /// Reads quantity, the flag and the flag value for the changed row; a conversion that throws
    /// falls back to 0 or false, and one failure in the flag pair resets both values.
    /// </summary>
    void RecalculateRowOnCellChange(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
        double quantity; bool flagged; double flagValue; double price; double units;
        try { quantity = Convert.ToDouble(LinesView.GetRowCellValue(e.RowHandle, StringTable.Get(-4089094))); }
        catch (Exception ) { quantity = 0; }
        try
        {
            flagged = Convert.ToBoolean(LinesView.GetRowCellValue(e.RowHandle, StringTable.Get(-4089135)));
            flagValue = Convert.ToDouble(LinesView.GetRowCellValue(e.RowHandle, StringTable.Get(-4089139)));
        }
        catch (Exception )
        {
            flagged = false;
            flagValue = 0;
        }
        // Recalculates only when one of these five fields changed.
        var prm = e.Column.FieldName.Equals(StringTable.Get(-4089139))
            || e.Column.FieldName.Equals(StringTable.Get(-3992385))
            || e.Column.FieldName.Equals(StringTable.Get(-4089094))
            || e.Column.FieldName.Equals(StringTable.Get(-3951424))
            || e.Column.FieldName.Equals(StringTable.Get(-4045719));
        if (prm)
        {
            try
            {
                price = Convert.ToDouble(LinesView.GetRowCellValue(e.RowHandle, StringTable.Get(-3992385)));
                string itemName = Convert.ToString(LinesView.GetRowCellValue(e.RowHandle, StringTable.Get(-3992728)));
                // With the flag set and the flag value above price, a message shows, the flag
                // value is reset to 1, and the return skips the line amount and the final
                // UpdateTotal.
                prm = flagValue > price && flagged.Equals(true);
                if (prm)
                {
                    System.Windows.Forms.MessageBox.Show(StringTable.Get(-4066171), Messages.Caption,
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    LinesView.SetRowCellValue(e.RowHandle, StringTable.Get(-4089139), 1); return;
                }
                // The line amount is price times (units minus quantity); for example price 2.5,
                // units 10 and quantity 4 give 2.5 × 6 = 15.
                units = Convert.ToDouble(LinesView.GetRowCellValue(e.RowHandle, StringTable.Get(-4045719)));
                units -= quantity;
                double lineAmount = price * units;

                LinesView.SetRowCellValue(e.RowHandle, StringTable.Get(-3964124), lineAmount);
                UpdateTotal();
                prm = Mode == AppUtilities.FormMode.New;
                // Only in New mode are the item name and the reduced units sent to SerialSender.
                if (prm) { SerialSender.SendLeftAligned(itemName, units.ToString(StringTable.Get(-3987350))); }
            }
            catch (Exception ) { }
        }
        // Toggling the flag column writes 1 into the flag value when checked and 0 when cleared.
        prm = e.Column.FieldName.Equals(StringTable.Get(-4089135));
        if (prm)
        {
            try
            {
                flagged = Convert.ToBoolean(LinesView.GetRowCellValue(e.RowHandle, StringTable.Get(-4089135)));
                prm = flagged.Equals(true);
                if (prm) { LinesView.SetRowCellValue(e.RowHandle, StringTable.Get(-4089139), 1); }
                else { LinesView.SetRowCellValue(e.RowHandle, StringTable.Get(-4089139), 0); }
            }
            catch (Exception ) { }
        }
        // Runs on every path except the early return above.
        UpdateTotal();
    }


    void CaptureFocusedField(object sender, EventArgs e) => Comment = DataHelpers.GetSelectedCellText(LinesView, StringTable.Get(-3951424));

    void RefreshTotalsOnFocus(object sender, EventArgs e) => UpdateTotal();

    void RefreshTotalsOnChange(object sender, EventArgs e) => UpdateTotal();

    void OnNoActionEvent(object sender, EventArgs e) {}

    /// <summary>
    /// On Delete, ConfirmDeleteRow appends statements to a fresh batch that is executed at once,
    /// and a nonzero result shows the error.
    /// </summary>
    void DeleteRowOnDeleteKey(object sender, KeyEventArgs e)
    {
        var prm = e.KeyCode == Keys.Delete;
        if (prm)
        {
            string error = string.Empty;
            SqlBatch batch = new SqlBatch();
            ConfirmDeleteRow(batch);
            int result = batch.Execute(out error);
            prm = result == 0;
            if (!prm)
            {
                System.Windows.Forms.MessageBox.Show(StringTable.Get(-3989794) + error
                    , Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        // Every key recomputes totals and reaches HandleFunctionKeys; Tab and Enter then move
        // focus to LinesView.
        UpdateTotal();
        HandleFunctionKeys(e, sender, e);

        prm = e.KeyCode == Keys.Tab;
        if (prm) { LinesView.Focus(); }
        prm = e.KeyCode == Keys.Enter;
        if (prm) { LinesView.Focus(); }
        prm = e.KeyCode == Keys.F1;
        // Repeats the F1 lookup of ShowLookupOnF1, but reads the RequestCode property where that
        // handler calls GetRequestCode().
        if (prm)
        {
            Comment = string.Empty;
            string code = DataHelpers.GetSelectedCellText(LinesView, StringTable.Get(-3951424));
            LookupDialog dialog = new LookupDialog(StringTable.Get(-4119853));
            dialog.ContactTarget = this; dialog.ShowDialog();
            prm = TypeName == null;
            if (prm) { return; }
            prm = code == string.Empty;
            if (prm)
            {
                prm = RequestCode != StringTable.Get(-3983504);
                if (prm) { LinesView.AddNewRow(); }
            }

            prm = RequestCode != StringTable.Get(-3983504);
            if (prm)
            {
                ApplyItemSelection(TypeName);
                ExportButton.Enabled = true;
            }
        }
    }

    void RefreshTotalsOnKey(object sender, KeyEventArgs e) => UpdateTotal(); 

    void RefreshTotalsOnLeave(object sender, EventArgs e) => UpdateTotal();

    void DisablePopupMenuOnShow(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) => e.Allow = false;

    /// <summary>
    /// After totals are recomputed, AmountEdit's value is formatted and passed to SerialSender.
    /// </summary>
    void RefreshRowAndLog(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
    {
        UpdateTotal();
        double amount = Convert.ToDouble(AmountEdit.EditValue);
        SerialSender.SendLeftAligned(StringTable.Get(-4089186), amount.ToString(StringTable.Get(-3987350)));
    }

    /// <summary>
    /// Same empty-code removal as DeleteEmptySelectedRow, run during editor validation; an empty
    /// selection is absorbed by the catch.
    /// </summary>
    void DeleteEmptyRowOnValidate(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
    {
        int rowHandle = -1;
        try
        {
            rowHandle = LinesView.GetSelectedRows()[0];
            string code = Convert.ToString(LinesView.GetRowCellValue(rowHandle, StringTable.Get(-3951424)));
            if (code == string.Empty) { LinesView.DeleteSelectedRows(); }
        }
        catch (Exception ) { }
    }

    /// <summary>
    /// Same removal run when focus leaves, with the same first-row check and silent catch.
    /// </summary>
    void DeleteEmptyRowOnLeave(object sender, EventArgs e)
    {
        int rowHandle = -1;
        try
        {
            rowHandle = LinesView.GetSelectedRows()[0];
            string code = Convert.ToString(LinesView.GetRowCellValue(rowHandle, StringTable.Get(-3951424)));
            if (code == string.Empty) { LinesView.DeleteSelectedRows(); }
        }
        catch (Exception ) { }
    }

    void RefreshTotalsOnEnter(object sender, EventArgs e) => UpdateTotal();

    void RefreshOnReturnKey(object sender, KeyEventArgs e)
    {
        UpdateTotal();
    }

    void RefreshOnShown(object sender, EventArgs e) => UpdateTotal();

    void RefreshOnViewFocus(object sender, DevExpress.XtraGrid.ViewFocusEventArgs e) => UpdateTotal();

    /// <summary>
    /// Recomputes totals and then forwards the key to HandleFunctionKeys, the same pair of steps
    /// that DeleteRowOnDeleteKey ends with.
    /// </summary>
    void RelayKeyDownToCellValidation(object sender, KeyEventArgs e)
    {
        UpdateTotal();
        HandleFunctionKeys(e, sender, e);
    }

    void RefreshOnKeyUp(object sender, KeyEventArgs e) => UpdateTotal();

    void RefreshOnActivate(object sender, EventArgs e) => UpdateTotal();
    void RefreshOnMouseUp(object sender, MouseEventArgs e) => UpdateTotal();
    void RefreshOnTextChanged(object sender, EventArgs e) => UpdateTotal();
    void RefreshOnLayout(object sender, EventArgs e) => UpdateTotal();

    /// <summary>
    /// Opens ValueSelector seeded with NextNumber; only a ShowPicker result of 1 stores the picked
    /// value, and any other result keeps NextNumber unchanged.
    /// </summary>
    void ChooseOptionAndStore(object sender, EventArgs e)
    {
        ValueSelector selector = new ValueSelector();
        selector.SetValue(NextNumber);
        int result = selector.ShowPicker();

        var prm = result == 1;
        if (prm)
        { NextNumber = selector.GetValue(); }
    }

    void ResetProgressIndicator(object sender, EventArgs e) { ConfigLoader.RunStartup(false); }

    void RefreshGridFromMenu(object sender, EventArgs e) { UpdateBalanceDisplay(); }

    /// <summary>
    /// Moves focus to CustomerLookup when Title matches the compared entry, otherwise to
    /// QuantityEdit.
    /// </summary>
    void FocusNextInputByStatus(object sender, EventArgs e)
    {
        var prm = Title == StringTable.Get(-3995438);
        if (prm) { CustomerLookup.Focus(); }
        else { QuantityEdit.Focus(); }
    }

    void ToggleDetailFieldsVisibility(object sender, EventArgs e)
    {
        // Equals(0d) is true only when the boxed EditValue is a double equal to zero, so an int or
        // decimal zero compares false and shows the fields.
        var prm = TotalEdit.EditValue.Equals(0d);

        if (prm)
        {
            ShipEdit.Visible = false;
            ReceiveEdit.Visible = false;
            ReceiveLabel.Visible = false;
            ResetButton.Visible = false;
            ShipLabel.Visible = false;
        }
        else
        {
            ShipEdit.Visible = true;
            ReceiveEdit.Visible = true;
            ReceiveLabel.Visible = true;
            ResetButton.Visible = true;
            ShipLabel.Visible = true;
            // When the fields are shown and ShipEdit's text matches the compared entry, ShipEdit
            // takes the value of Total; UpdateBalanceDisplay runs on both branches.
            prm = ShipEdit.Text.Equals(StringTable.Get(-4069574));
            if (prm) { ShipEdit.EditValue = Total; }
        }

        UpdateBalanceDisplay();
    }

    /// <summary>
    /// Opens the keypad modally with this form as resultSink, then copies Amount into DiscountEdit
    /// and recomputes. Amount is read after the dialog closes, so whatever it holds then is what
    /// gets stored. The next three handlers do the same for QuantityEdit, TotalEdit and
    /// ReferenceEdit.
    /// </summary>
    void PickLinkedValueB(object sender, EventArgs e)
    {
        EntryKeypadForm keypad = new EntryKeypadForm(StringTable.Get(-4056193));
        keypad.resultSink = this;
        keypad.ShowDialog();
        DiscountEdit.EditValue = Amount;
        UpdateTotal();
    }

    void PickLinkedValueD(object sender, EventArgs e)
    {
        EntryKeypadForm keypad = new EntryKeypadForm(StringTable.Get(-4056193));
        keypad.resultSink = this;
        keypad.ShowDialog();
        QuantityEdit.EditValue = Amount;
        UpdateTotal();
    }

    void PickLinkedValueE(object sender, EventArgs e)
    {
        EntryKeypadForm keypad = new EntryKeypadForm(StringTable.Get(-4056193));
        keypad.resultSink = this;
        keypad.ShowDialog();
        TotalEdit.EditValue = Amount;
        UpdateTotal();
    }

    void PickLinkedValueO(object sender, EventArgs e)
    {
        EntryKeypadForm keypad = new EntryKeypadForm(StringTable.Get(-4056193));
        keypad.resultSink = this;
        keypad.ShowDialog();
        ReferenceEdit.EditValue = Amount;
        UpdateTotal();
    }

}

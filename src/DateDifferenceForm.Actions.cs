/*
 * Event handlers and helpers for the form: they load rows through QueryExecutor into itemGrid,
 * write deletions and updates through SqlBatch, and recompute the payment and balance fields. Most
 * query methods replace the shared dataAccess field with a new QueryExecutor on connection before
 * use, but LoadFirstLookupCode reuses whatever instance was assigned last. A FillTable result
 * above zero is treated as failure and ends the method early. SqlBatch is used as Start, AddWhere
 * or AddColumn, then Commit for each statement, followed by one Execute whose zero result counts
 * as success. Grid events go to RecalculateTotals2, and payment-field changes go to
 * RecalculateTotals.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

public sealed partial class DateDifferenceForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Builds the next number as a two-part date prefix plus a four-character counter and stores it
    /// in Filter. If the query fails or returns no row, Filter keeps its previous value.
    /// </summary>
    void BuildReceiptNumber()
    {
        string lastNumber, number, firstPart, secondPart;
        double lastValue;
        number = string.Empty;
        DataTable table = null;
        dataAccess = new QueryExecutor(connection);
        // Both prefix parts come from DateTime.Now and are spliced into the query text between two
        // fixed fragments, so the query text depends on the current date.
        firstPart = string.Format(StringTable.bju(-3998695), DateTime.Now);
        secondPart = string.Format(StringTable.bju(-3998710), DateTime.Now);
        string query = StringTable.bju(-4109112) + firstPart + secondPart + StringTable.bju(-3998655);
        dataAccess.SetCommandText(query);
        int result = dataAccess.FillTable(StringTable.bju(-3995302), ref table);
        // Short-circuit evaluation means table.Rows is read only when FillTable reported success.
        if (result > 0 || table.Rows.Count == 0)
        {
            return;
        }
        DataRow row = table.Rows[0];
        lastNumber = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4126325)]);
        // An empty stored value starts a fresh sequence: the prefix is joined to a fixed suffix
        // instead of an incremented counter.
        if (lastNumber == string.Empty)
        {
            number = firstPart + secondPart + StringTable.bju(-3998563);
        }
        else
        {
            string tail = lastNumber.Substring(lastNumber.Length - 4);
            lastValue = Convert.ToDouble(tail);
            // Example: a tail of 0041 becomes 41, then 42. The prepended text must supply at least
            // two characters so that Substring can take the last four.
            string padded = StringTable.bju(-3983016) + (lastValue + 1d);
            number = firstPart + secondPart + padded.Substring(padded.Length - 4);
        }
        Filter = number;
    }

    /// <summary>
    /// Asks for confirmation with the current code. No restores the action buttons. Yes locks the
    /// buttons and grid, then deletes rows keyed on codeEdit.EditValue from four tables in a single
    /// Execute.
    /// </summary>
    private void ConfirmAndSave(object sender, EventArgs e)
    {
        SqlBatch batch;
        string message = string.Empty;
        DialogResult answer = MessageBox.Show(StringTable.bju(-4109547) + codeEdit.EditValue + StringTable.bju(-4033852), Messages.Caption,
            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        // Declining only re-enables the buttons and refreshes the action buttons. Nothing is
        // written.
        if (answer == DialogResult.No)
        {
            this.editButton.Enabled = true;
            this.editButton.Text = StringTable.bju(-3989694);
            this.editButton.ImageIndex = 3;
            this.cancelButton.Enabled = true;
            this.RefreshButton.Enabled = true;
            RefreshActionButtons();
        }
        else
        {
            this.cancelButton.Enabled = false;
            this.editButton.Enabled = false;
            this.editButton.Text = StringTable.bju(-3989575);
            this.editButton.ImageIndex = 3;
            this.RefreshButton.Enabled = false;
            this.cancelButton2.Text = StringTable.bju(-3989673);
            this.cancelButton2.ImageIndex = 0;
            DisableGridControls();

            // The four delete statements are queued on one batch. The first two match the code
            // against one column, and the last two match it against another column.
            batch = new SqlBatch();
            batch.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-3989864));
            batch.AddWhere(StringTable.bju(-3992603), StringTable.bju(-3990232), (object)codeEdit.EditValue, string.Empty);
            batch.Commit();

            batch.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-3998230));
            batch.AddWhere(StringTable.bju(-3992603), StringTable.bju(-3990232), (object)codeEdit.EditValue, string.Empty);
            batch.Commit();

            batch.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-4109143));
            batch.AddWhere(StringTable.bju(-4042675), StringTable.bju(-3990232), (object)codeEdit.EditValue, string.Empty);
            batch.Commit();

            batch.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-4099243));
            batch.AddWhere(StringTable.bju(-4042675), StringTable.bju(-3990232), (object)codeEdit.EditValue, string.Empty);
            batch.Commit();

            // Zero means success. On success the mode is set to Delete, the inputs and editor
            // forms are reset, and the form closes.
            int result = batch.Execute(out message);
            if (result == 0)
            {
                editMode = AppUtilities.FormMode.Delete;
                ClearInputs(); BuildItemTable(); UnlockEditFields(); CloseEditorForms(); HideEditorForms(); Close();
            }
            else
            {
                MessageBox.Show(StringTable.bju(-3989794) + message, Messages.Caption,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // After a successful delete, editMode is Delete, so this extra Close runs only when
            // Execute failed while the form was in Edit mode.
            if (editMode == AppUtilities.FormMode.Edit)
            {
                this.Close();
            }
        }
    }

    /// <summary>
    /// Row clicks and key releases also call EnableAddButton. The other grid events below only
    /// recalculate.
    /// </summary>
    private void RefreshOnRowClick(object sender, RowClickEventArgs e)
    {
        RecalculateTotals2();
        EnableAddButton();
    }

    private void RefreshOnCellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        RecalculateTotals2();
    }

    private void RefreshOnFocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
    {
        RecalculateTotals2();
    }

    private void RefreshOnKeyUp(object sender, KeyEventArgs e)
    {
        RecalculateTotals2();
        EnableAddButton();
    }

    private void RefreshOnValidate(object sender, System.ComponentModel.CancelEventArgs e)
    {
        RecalculateTotals2();
    }

    /// <summary>
    /// Removes the first selected grid row after confirmation. In the database the matching record
    /// is updated, not deleted.
    /// </summary>
    private void DeleteSelectedItem(object sender, EventArgs e)
    {
        SqlBatch batch;
        string message = string.Empty;

        int rowIndex = -1;
        string name = string.Empty;
        string id = string.Empty;

        // Exceptions are swallowed here: no selection makes the index lookup fail, and a null cell
        // fails on ToString. Either way name stays empty and the user gets the prompt below.
        try
        {
            rowIndex = MainView.GetSelectedRows()[0];
            name = MainView.GetRowCellValue(rowIndex, StringTable.bju(-3951424)).ToString();
            id = MainView.GetRowCellValue(rowIndex, StringTable.bju(-3992536)).ToString();
        }
        catch (Exception) { }

        if (name == string.Empty)
        {
            MessageBox.Show(StringTable.bju(-4041650),
                Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        else
        {
            if (MessageBox.Show(StringTable.bju(-4041556) + name + StringTable.bju(-4041587), Messages.Caption,
                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes)
            {
                return;
            }
            if (name.Equals(string.Empty))
            {
                this.MainView.DeleteSelectedRows();
                return;
            }

            // The update sets one column to 1 where the id column matches the selected row's id.
            // The grid row is removed only if Execute returns zero.
            batch = new SqlBatch();
            batch.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4109143));
            batch.AddColumn(StringTable.bju(-4046777), (object)1);
            batch.AddWhere(StringTable.bju(-3992536), StringTable.bju(-3990232), (object)id, string.Empty);
            batch.Commit();
            int result = batch.Execute(out message);
            if (result == 0)
            {
                this.MainView.DeleteSelectedRows();
                RecalculateTotals2();
            }
            else
            {
                MessageBox.Show(StringTable.bju(-3989794) + message,
                    StringTable.bju(-4099948), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

    /// <summary>
    /// On F2, opens LookupDialog modally with this form as AccountTarget, then reads Caption,
    /// Title, Search and Tag to fill the focused row.
    /// </summary>
    private void OpenEditorOnF2(object sender, KeyEventArgs e)
    {
        string code;
        LookupDialog dialog;
        if (e.KeyCode == Keys.F2)
        {
            try
            {
                code = DataHelpers.GetSelectedCellText(MainView, StringTable.bju(-3951424));
                dialog = new LookupDialog(StringTable.bju(-4120263));
                dialog.AccountTarget = this;
                dialog.ShowDialog();
                // An empty selected code means a new row is added first, so the values below go
                // into that new row instead of overwriting the current one.
                if (code == string.Empty)
                {
                    MainView.AddNewRow();
                }
                // If either Caption or Title is null, only one column of the focused row is set to
                // 1. Otherwise all four values are copied and the row and totals are recalculated.
                if (!(Caption != null && Title != null))
                {
                    MainView.SetFocusedRowCellValue(MainView.Columns[StringTable.bju(-3992385)], 1);
                }
                else
                {
                    MainView.SetFocusedRowCellValue(MainView.Columns[StringTable.bju(-3951424)], Caption);
                    MainView.SetFocusedRowCellValue(MainView.Columns[StringTable.bju(-3992728)], Title);
                    MainView.SetFocusedRowCellValue(MainView.Columns[StringTable.bju(-3951352)], Search);
                    MainView.SetFocusedRowCellValue(MainView.Columns[StringTable.bju(-4045340)], Tag);
                    RecalculateFocusedRow();
                    RecalculateTotals2();
                }
            }
            catch (Exception) { }
        }
    }

    private void RunSearchClick(object sender, EventArgs e)
    {
        SearchByCode();
    }

    /// <summary>
    /// Looks up the CategoryEdit value with a parameterized query and does nothing when the text is
    /// empty or the query fails.
    /// </summary>
    void SearchByCode()
    {
        dataAccess = new QueryExecutor(connection);
        DataTable table = null;
        if (CategoryEdit.Text == string.Empty) { return; }
        dataAccess.SetCommandText(StringTable.bju(-4109442));
        dataAccess.AddParameter(StringTable.bju(-4109601), (object)CategoryEdit.EditValue);
        int result = dataAccess.FillTable(StringTable.bju(-3995302), ref table);
        if (result > 0) { return; }
        // Each returned row overwrites the same two editors, so the last row's values remain. They
        // are written before the prompt and are already set when the user answers.
        foreach (DataRow row in table.Rows)
        {
            itemLookup.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4098266)]);
            ShippingEdit.EditValue = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4112335)]);
            ApplyNumericFormats();
        }
        DialogResult answer = MessageBox.Show(StringTable.bju(-4109621) + CategoryEdit.EditValue,
            Messages.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        // Declining clears the category. If a table was already bound, it also unbinds the grid,
        // unchecks ActiveCheck and clears the inputs.
        if (answer == DialogResult.No)
        {
            CategoryEdit.EditValue = string.Empty;
            if (this.itemGrid.DataSource != null)
            {
                CategoryEdit.EditValue = string.Empty;
                this.itemGrid.DataSource = null;
                ActiveCheck.Checked = false;
                ClearInputs();
            }
        }
        else
        {
            itemGrid.DataSource = table; RecalculateTotals2();
        }
    }

    /// <summary>
    /// Works like SearchByCode for LocationEdit, except that the prompt comes first. Editors are
    /// filled and the grid is bound only after the user accepts.
    /// </summary>
    void SearchByCustomer()
    {
        dataAccess = new QueryExecutor(connection);
        DataTable table = null;
        if (LocationEdit.Text == string.Empty) { return; }
        dataAccess.SetCommandText(StringTable.bju(-4110071));
        dataAccess.AddParameter(StringTable.bju(-4109601), (object)LocationEdit.EditValue);
        int result = dataAccess.FillTable(StringTable.bju(-3995302), ref table);
        if (result > 0) { return; }
        DialogResult answer = MessageBox.Show(StringTable.bju(-4109621) + LocationEdit.EditValue, Messages.Caption,
            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (answer == DialogResult.No)
        {
            LocationEdit.EditValue = string.Empty;
            if (this.itemGrid.DataSource != null)
            {
                ActiveCheck.Checked = false;
                LocationEdit.EditValue = string.Empty;
                itemGrid.DataSource = null;
                ClearInputs();
            }
        }
        else
        {
            // As in SearchByCode, the last row's values win for each editor.
            foreach (DataRow row in table.Rows)
            {
                itemLookup.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4098266)]);
                TaxPercentEdit.EditValue = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4110114)]);
                RateEdit.EditValue = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4021079)]);
                ShippingEdit.EditValue = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4112335)]);
                ReferenceNoEdit.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3993072)]);
                ApplyNumericFormats();
            }
            ActiveCheck.Checked = true;
            itemGrid.DataSource = table;
            MainView.Focus();
        }
    }

    /// <summary>
    /// Sets Adjustment to one more than the last stored id, for example 17 gives 18, or to 1 when
    /// that value is empty. On query failure or no row, Adjustment is unchanged.
    /// </summary>
    void LoadNextSequence()
    {
        string lastId;
        double lastValue;
        DataTable table = null;
        dataAccess = new QueryExecutor(connection);
        dataAccess.SetCommandText(StringTable.bju(-4110136));
        int result = dataAccess.FillTable(StringTable.bju(-3995302), ref table);
        if (result > 0 || table.Rows.Count == 0) { return; }

        DataRow row = table.Rows[0];
        lastId = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4100042)]);
        if (lastId == string.Empty)
        {
            Adjustment = 1d;
        }
        else
        {
            lastValue = Convert.ToDouble(lastId);
            Adjustment = lastValue + 1d;
        }
    }

    /// <summary>
    /// Uses the existing dataAccess instance and passes the OwnerEdit value through
    /// EscapeSqlLiteral before concatenating it into the query text.
    /// </summary>
    private void LoadFirstLookupCode(object sender, EventArgs e)
    {
        dataAccess.SetCommandText(StringTable.bju(-4106479) + EscapeSqlLiteral(Convert.ToString(OwnerEdit.EditValue)) + StringTable.bju(-3992239));
        DataTable table = null;
        if (dataAccess.FillTable(StringTable.bju(-3995302), ref table) <= 0)
        {
            // ItemCode is reassigned for every row, so the last row's value stays. With no rows
            // ItemCode is unchanged, and ItemName still copies it.
            foreach (DataRow row in table.Rows)
            {
                ItemCode = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3951424)]);
            }
            ItemName = ItemCode;
        }
    }

    private void OpenProductList(object sender, EventArgs e)
    {
        // The form is shown non-modally, and nothing is read back from it.
        SelectionForm3 form = new SelectionForm3();
        form.Show();
    }

    private void ResetOnDeleteKey(object sender, KeyEventArgs e)
    {
        // The Delete key resets the inputs, unlocks the edit fields, rebuilds the item table and
        // clears the category.
        if (e.KeyCode == Keys.Delete)
        {
            ClearInputs(); UnlockEditFields(); BuildItemTable();
            CategoryEdit.EditValue = string.Empty;
        }
    }

    private void RecalculateOnChange(object sender, EventArgs e)
    {
        RecalculateTotals();
    }

    void RecalculateTotals()
    {
        double credit = Convert.ToDouble(CreditEdit.EditValue);
        double paid = Convert.ToDouble(PaidEdit.EditValue);
        double net = Convert.ToDouble(NetEdit.EditValue);
        double total = paid + credit;
        Convert.ToDouble(ShippingEdit.EditValue);
        // Example: net 100, paid 60, credit 50 gives a total of 110, a balance of 10 and zero
        // fees. FeeTax starts at 100, and because paid is below net it becomes 100 minus 50, which
        // is 50.
        if (total >= net)
        {
            BalanceLabel.Text = StringTable.bju(-4106396);
            BalanceEdit.EditValue = total - net;
            statusCombo.EditValue = StringTable.bju(-3956859);
            FeeEdit.EditValue = 0;
            FeeTotalEdit.EditValue = 0;
            FeeTaxEdit.EditValue = net;
            if (paid < net)
            {
                FeeTaxEdit.EditValue = net - credit;
            }
        }
        else
        {
            // Example: net 100, paid 30, credit 20 gives a total of 50. The balance is the
            // absolute shortfall of 50, both fee fields become 50, and FeeTax takes the paid
            // amount of 30.
            BalanceLabel.Text = StringTable.bju(-4106422);
            BalanceEdit.EditValue = Math.Abs(total - net);
            // With nothing paid or credited, both fee fields take the full net amount.
            if (total == 0d)
            {
                FeeEdit.EditValue = net;
                FeeTotalEdit.EditValue = net;
            }
            else
            {
                double balance = Convert.ToDouble(BalanceEdit.EditValue);
                FeeEdit.EditValue = balance;
                FeeTotalEdit.EditValue = balance;
            }
            statusCombo.EditValue = StringTable.bju(-4098928);
            FeeTaxEdit.EditValue = paid;
        }
        // The quantity and unit controls appear only when the paid amount alone is positive,
        // whatever the credit.
        if (paid > 0d)
        {
            QuantityLabel.Visible = true;
            UnitLabel.Visible = true;
            OwnerEdit.Visible = true;
            UnitEdit.Visible = true;
        }
        else
        {
            QuantityLabel.Visible = false;
            UnitLabel.Visible = false;
            OwnerEdit.Visible = false;
            UnitEdit.Visible = false;
        }
        // The note, count and end-date controls depend on paid alone being below net, so credit
        // does not hide them.
        if (paid < net)
        {
            NoteLabel.Visible = true;
            CountSpin.Visible = true;
            EndDateEdit.Visible = true;
        }
        else
        {
            NoteLabel.Visible = false;
            CountSpin.Visible = false;
            EndDateEdit.Visible = false;
        }
    }

    private void RefreshOnClick(object sender, EventArgs e)
    {
        RecalculateTotals2();
    }

    private void RefreshOnValueChanged(object sender, EventArgs e)
    {
        RecalculateTotals2();
    }

    private void SetEditModeOff(object sender, EventArgs e)
    {
        SetEditingEnabled(false);
    }

    private void SetEditModeOn(object sender, EventArgs e)
    {
        SetEditingEnabled(true);
    }

    private void HandleKeyUp(object sender, KeyEventArgs e)
    {
    }

    private void OpenReport(object sender, EventArgs e)
    {
        // Convert.ToDateTime reads a null end date as DateTime.MinValue, and the code is trimmed
        // before it is passed to the dialog.
        ExportDialog dialog = new ExportDialog(codeEdit.Text.Trim(), StringTable.bju(-3955578), StringTable.bju(-4106311), Convert.ToDateTime(endDateEdit.EditValue));
        dialog.ShowDialog();
    }

    /// <summary>
    /// Leaves SelectedCode2 holding the prefix, two fixed fragments, the current code value and a
    /// closing fragment, in that order.
    /// </summary>
    void BuildSummaryText(string value)
    {
        string text = string.Empty;
        string prefix = StringTable.bju(-3976132);
        SelectedCode2 = string.Concat(StringTable.bju(-3985355), StringTable.bju(-3975981), codeEdit.EditValue, StringTable.bju(-3992239));
        text = prefix + SelectedCode2;
        SelectedCode2 = string.Empty;
        SelectedCode2 = text;
    }

    /// <summary>
    /// Hint is read after the modal picker closes, so if the picker leaves Hint unchanged,
    /// LocationEdit gets whatever value Hint already held.
    /// </summary>
    private void OpenCustomerPicker(object sender, EventArgs e)
    {
        SelectionForm form = new SelectionForm();
        form.Selector = this;
        form.ShowDialog();
        LocationEdit.EditValue = Hint;
    }

    private void SearchCustomerClick(object sender, EventArgs e)
    {
        SearchByCustomer();
    }
}

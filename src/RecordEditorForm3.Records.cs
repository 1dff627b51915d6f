/*
 * Loads one record and its line rows from the database into the form's editors and lines grid, and
 * writes edits back as a series of statements on a SqlBatch. Each writer builds one statement at a
 * time with Start, then AddColumn and AddWhere calls, then Commit. The line writers read the
 * DataTable bound to LinesGrid, skip rows by RowState, number the kept rows from 1 and build each
 * line code from NameEdit's text. OnSaveOrEditClick moves the form between states held as table
 * strings in DefaultType, enabling and disabling buttons and grids as it goes. Database is shared:
 * LoadGrid and the two code builders replace it, while LoadRecord and LoadSettings reuse whatever
 * instance is current.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed partial class RecordEditorForm3 : XtraForm
{
    /// <summary>
    /// Two updates in order: the first clears fields on rows matching the current name, the second
    /// writes the current name onto the supplier's row. Reversing them would clear the value just
    /// written. Any exception is passed on to the caller.
    /// </summary>
    private void ExportHeader(SqlBatch batch)
    {
        try
        {
            batch.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4042072));
            batch.AddColumn(StringTable.bju(-4042675), StringTable.bju(-3983504));
            batch.AddColumn(StringTable.bju(-4042672), StringTable.bju(-3983504));
            batch.AddColumn(StringTable.bju(-4081982), string.Empty);
            batch.AddWhere(StringTable.bju(-4042675), StringTable.bju(-3990232), this.NameEdit.EditValue, string.Empty);
            batch.Commit();

            batch.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4042072));
            // NameEdit.EditValue is passed as the raw editor value here, while the line writers
            // build their codes from NameEdit.Text converted to a string.
            batch.AddColumn(StringTable.bju(-4042675), this.NameEdit.EditValue);
            batch.AddColumn(StringTable.bju(-4042672), StringTable.bju(-3991041));
            batch.AddWhere(StringTable.bju(-3951424), StringTable.bju(-3990232), this.SupplierLookup.EditValue, string.Empty);
            batch.Commit();
        }
        catch (Exception)
        {
            throw;
        }
    }

    private void OnOpenDialogClick(object sender, EventArgs e)
    {
        SelectionForm3 dialog = new SelectionForm3();

        // ShowDialog blocks, so StatusLookup is reloaded only after the dialog has closed.
        dialog.ShowDialog();
        Lookups.LoadLookUpWithoutClear(this.StatusLookup);
    }

    /// <summary>
    /// Acts as a small state machine on DefaultType, which holds one of three table strings, and
    /// only the first matching branch runs per click. The first branch moves DefaultType to the
    /// value the third branch handles. The second and third branches move it back to the first
    /// branch's value. The Title check at the end runs after any branch except the one that closes
    /// the form, and it also runs when no branch matched.
    /// </summary>
    private void OnSaveOrEditClick(object sender, EventArgs e)
    {
        if (DefaultType == StringTable.bju(-3995438))
        {
            // The permission check returns before any control or state is touched, so a refused
            // click leaves the form exactly as it was.
            if (!CheckPermission(StringTable.bju(-3955909), StringTable.bju(-3989673), true))
                return;

            // ResetForm runs before the lookup, date and totals are set, so whatever it resets
            // cannot overwrite the values assigned below.
            ResetForm();

            this.SupplierLookup.Enabled = true;
            this.dateEdit.EditValue = DateTime.Now;
            RefreshTotals();

            PopulateCustomerLookup(this.SupplierLookup, string.Empty);

            this.AddButton.Enabled = true;
            this.AddButton.Text = StringTable.bju(-3997153);
            // After this assignment, the next click is handled by the third branch, not by this
            // one.
            DefaultType = StringTable.bju(-4088469);
            this.SaveButton.Enabled = false;
            this.EditButton.Enabled = false;
            this.HistoryButton.Enabled = false;
            this.ItemGrid.Enabled = true;
            CancelButton.Text = StringTable.bju(-3989575);
            CancelButton.ImageIndex = 2;
            DefaultStatus = StringTable.bju(-4091159);
            CancelButton.Enabled = true;
            this.ExportButton.Enabled = false;
            SetActionButtonsEnabled(true);
            this.LinesGrid.Enabled = true;

            this.LinesView.SetFocusedRowCellValue(this.LinesColumnTwo, string.Empty);
            this.ExportButton.Enabled = true;

            this.ReloadButton.Enabled = false;
            this.PreviewButton.Enabled = false;

            this.SupplierLookup.Focus();
        }
        else if (DefaultType == StringTable.bju(-4097067))
        {
            // When Title matches, the form closes and the method returns at once, so the final
            // Title block does not run on this path.
            if (Title == StringTable.bju(-3995447))
            {
                base.Close();
                return;
            }

            this.AddButton.Text = StringTable.bju(-3989673);
            this.AddButton.ImageIndex = 0;
            DefaultType = StringTable.bju(-3995438);
            this.AddButton.ImageIndex = 0;
            CancelButton.Text = StringTable.bju(-3989694);
            CancelButton.ImageIndex = 3;
            DefaultStatus = StringTable.bju(-3995447);
            this.SaveButton.Enabled = false;
            this.EditButton.Enabled = true;
            this.HistoryButton.Enabled = true;
            this.LinesGrid.Enabled = true;
            this.AddButton.Enabled = true;
            // This branch fills SupplierLookup with PopulateProductLookup, while the first branch
            // and OnResetClick fill the same lookup with PopulateCustomerLookup.
            PopulateProductLookup(this.SupplierLookup, string.Empty);

            this.ExportButton.Enabled = false;

            // The record and its lines are read back from the database by the current NameEdit
            // value. LoadRecord also rewrites NameEdit from the loaded row.
            LoadRecord(System.Convert.ToString(this.NameEdit.EditValue));
            LoadGrid(System.Convert.ToString(this.NameEdit.EditValue));

            SetActionButtonsEnabled(false);

            Mode = AppUtilities.FormMode.View;
        }
        else if (DefaultType == StringTable.bju(-4088469))
        {
            this.AddButton.Text = StringTable.bju(-3989673);
            this.AddButton.ImageIndex = 0;
            DefaultType = StringTable.bju(-3995438);

            CancelButton.Text = StringTable.bju(-3989575);
            CancelButton.ImageIndex = 3;
            DefaultStatus = StringTable.bju(-4091159);

            this.SupplierLookup.Enabled = true;
            this.SaveButton.Enabled = false;
            this.EditButton.Enabled = false;
            this.HistoryButton.Enabled = false;
            // LinesGrid is disabled here and again by SetActionButtonsEnabled(false) below, so
            // both calls leave it in the same state.
            this.LinesGrid.Enabled = false;
            this.AddButton.Enabled = true;
            CancelButton.Enabled = false;

            this.ExportButton.Enabled = false;
            ResetForm();
            this.dateEdit.EditValue = DateTime.Now;

            SetActionButtonsEnabled(false);
            Mode = AppUtilities.FormMode.View;
        }
        // With this Title, the method always ends with DefaultType on the first branch's value and
        // AddButton disabled, whatever the branch above did.
        if (Title == StringTable.bju(-3995447))
        {
            this.AddButton.Text = StringTable.bju(-3989673);
            DefaultType = StringTable.bju(-3995438);
            this.AddButton.Enabled = false;
            this.AddButton.ImageIndex = 0;
        }
    }

    /// <summary>
    /// Switches the footer panel, list panel and lines grid together. Callers that set
    /// LinesGrid.Enabled separately are overridden if they call this afterwards.
    /// </summary>
    private void SetActionButtonsEnabled(bool enabled)
    {
        this.FooterPanel.Enabled = enabled;
        this.ListPanel.Enabled = enabled;
        this.LinesGrid.Enabled = enabled;
    }

    private void OnResetClick(object sender, EventArgs e)
    {
        // Refills the supplier lookup with the same call the first branch of OnSaveOrEditClick
        // uses, and re-enables it.
        PopulateCustomerLookup(this.SupplierLookup, string.Empty);
        this.SupplierLookup.Enabled = true;
    }

    /// <summary>
    /// Builds the next sequential code for the current year and month and stores it in Name. The
    /// query returns the last existing code in its first row. The method keeps that code's final
    /// four characters, adds one, and places the result after the year and month parts.
    /// </summary>
    private void BuildPrimaryCode()
    {
        string lastCode;
        string yearPart, monthPart;
        double lastNumber = 0;
        DataTable table = null;

        // Replaces the shared Database instance, which LoadRecord and LoadSettings later reuse
        // without creating their own.
        Database = new QueryExecutor(Connection);

        // Two table format strings are applied to the current time. The year and month parts
        // therefore follow the clock at the moment of the call.
        yearPart = string.Format(StringTable.bju(-3998695), DateTime.Now);
        monthPart = string.Format(StringTable.bju(-3998710), DateTime.Now);

        // The year and month parts are concatenated directly into the command text between a table
        // prefix and a table suffix.
        Database.SetCommandText(StringTable.bju(-4070490) + yearPart + monthPart + StringTable.bju(-3998655));

        int result = Database.FillTable(StringTable.bju(-3995302), ref table);
        // A positive FillTable result ends the method with Name unchanged and no message shown.
        if (result > 0)
            return;

        // When no row comes back, an error box is shown and Name keeps its previous value.
        if (table.Rows.Count == 0)
        {
            MessageBox.Show(StringTable.bju(-3998530), StringTable.bju(-3992536), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        DataRow row = table.Rows[0];
        lastCode = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3998556)]);
        // An empty last code, including a DBNull turned into an empty string, gives the first code
        // of the month: the year and month parts followed by a fixed table suffix.
        if (lastCode == string.Empty)
        {
            Name = yearPart + monthPart + StringTable.bju(-3998563);
            return;
        }

        // Requires the last code to be at least four characters long. For a code ending in 0041,
        // the suffix 0041 parses to 41 and becomes 42.
        string suffix = lastCode.Substring(lastCode.Length - 4);

        lastNumber = Convert.ToDouble(suffix);
        // The table prefix is put in front of the incremented number so that the last four
        // characters form the suffix. A suffix of 9999 becomes 10000, and its last four characters
        // are 0000.
        string padded = StringTable.bju(-3983016) + (lastNumber + 1);
        Name = yearPart + monthPart + padded.Substring(padded.Length - 4);
    }

    /// <summary>
    /// Works the same way as BuildPrimaryCode, but uses a different query prefix and stores the
    /// result in Category instead of Name.
    /// </summary>
    private void BuildSecondaryCode()
    {
        string lastCode;
        string yearPart, monthPart;
        double lastNumber = 0;
        DataTable table = null;

        Database = new QueryExecutor(Connection);

        yearPart = string.Format(StringTable.bju(-3998695), DateTime.Now);
        monthPart = string.Format(StringTable.bju(-3998710), DateTime.Now);

        Database.SetCommandText(StringTable.bju(-3998713) + yearPart + monthPart + StringTable.bju(-3998655));

        int result = Database.FillTable(StringTable.bju(-3995302), ref table);
        if (result > 0)
            return;

        if (table.Rows.Count == 0)
        {
            MessageBox.Show(StringTable.bju(-3998530), StringTable.bju(-3992536), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        DataRow row = table.Rows[0];
        lastCode = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3998556)]);
        if (lastCode == string.Empty)
        {
            Category = yearPart + monthPart + StringTable.bju(-3998563);
            return;
        }

        string suffix = lastCode.Substring(lastCode.Length - 4);

        lastNumber = Convert.ToDouble(suffix);
        string padded = StringTable.bju(-3983016) + (lastNumber + 1);
        Category = yearPart + monthPart + padded.Substring(padded.Length - 4);
    }

    private void WriteRowsToExport(SqlBatch batch)
    {
        // Requires LinesGrid.DataSource to be a DataTable. LoadGrid binds Records there.
        DataTable table = (DataTable)this.LinesGrid.DataSource;

        double lineNumber = 0;
        string lineCode = string.Empty;
        // The prefix comes from NameEdit.Text, while the inserted key column below uses
        // NameEdit.EditValue.
        string prefix = Convert.ToString(this.NameEdit.Text);
        foreach (DataRow row in table.Rows)
        {
            string state = Convert.ToString(row.RowState);
            // Rows whose RowState text matches the table entry are skipped and do not use up a
            // line number.
            if (state == StringTable.bju(-4121546))
                continue;

            lineNumber++;

            // The line code is the prefix, a table separator and the count of kept rows so far.
            // For the third kept row under prefix X, it is X, the separator and 3, because
            // Convert.ToString(3.0) gives 3.
            lineCode = prefix + StringTable.bju(-3981584) + Convert.ToString(lineNumber);
            batch.Start(SqlBatch.StatementKind.Insert, StringTable.bju(-4069742));
            batch.AddColumn(StringTable.bju(-4042675), this.NameEdit.EditValue);
            batch.AddColumn(StringTable.bju(-3951424), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3951424)]));
            batch.AddColumn(StringTable.bju(-3992385), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3992385)]));
            // The destination column and the source column are different names. The same mapping
            // is used in WriteRowsSafely and LoadGrid.
            batch.AddColumn(StringTable.bju(-4061280), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4045719)]));
            batch.AddColumn(StringTable.bju(-4039034), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4089094)]));
            batch.AddColumn(StringTable.bju(-4089099), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4089099)]));
            batch.AddColumn(StringTable.bju(-3992536), lineCode);
            // This fixed table value is the same one ExportHeader writes and WriteChangedRows
            // tests the kind column against.
            batch.AddColumn(StringTable.bju(-4089117), StringTable.bju(-3991041));
            batch.AddColumn(StringTable.bju(-4098545), lineNumber);
            batch.AddColumn(StringTable.bju(-4046094), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4046094)]));
            batch.AddColumn(StringTable.bju(-3993072), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3993072)]));
            batch.Commit();
        }
    }

    private void WriteCancelHeader(SqlBatch batch)
    {
        // Deletes from the same table, and by the same key column and value, that
        // WriteRowsToExport and WriteRowsSafely insert into. Running it before either writer
        // clears earlier lines for this name before they are written again.
        batch.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-4069742));
        batch.AddWhere(StringTable.bju(-4042675), StringTable.bju(-3990232), this.NameEdit.EditValue, string.Empty);
        batch.Commit();
    }

    private void WriteEditHeader(SqlBatch batch)
    {
        // One delete on a different table, keyed by the current NameEdit value.
        batch.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-4097964));
        batch.AddWhere(StringTable.bju(-4042675), StringTable.bju(-3990232), this.NameEdit.EditValue, string.Empty);
        batch.Commit();
    }

    private void WriteSaveRecord(SqlBatch batch)
    {
        // The delete uses OldCategory, which LoadRecord takes from the same column that fills
        // SupplierLookup. It therefore matches the value as it was loaded, even if the lookup has
        // been changed since.
        batch.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-4103660));
        batch.AddWhere(StringTable.bju(-4103675), StringTable.bju(-3990232), OldCategory, string.Empty);
        batch.Commit();

        // AppendAddedRows runs only after the delete has been committed to the batch.
        AppendAddedRows(batch);
    }

    private void WriteNameHeader(SqlBatch batch)
    {
        // Same delete as WriteSaveRecord, but keyed by the lookup's current value instead of the
        // value saved at load time.
        batch.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-4103660));
        batch.AddWhere(StringTable.bju(-4103675), StringTable.bju(-3990232), this.SupplierLookup.EditValue, string.Empty);
        batch.Commit();
    }

    /// <summary>
    /// Same inserts as WriteRowsToExport without the two extra columns; any exception stops the
    /// loop and is passed on to the caller.
    /// </summary>
    private void WriteRowsSafely(SqlBatch batch)
    {
        DataTable table = (DataTable)this.LinesGrid.DataSource;

        double lineNumber = 0;
        string lineCode = string.Empty;
        string prefix = Convert.ToString(this.NameEdit.Text);
        try
        {
            foreach (DataRow row in table.Rows)
            {
                string state = Convert.ToString(row.RowState);
                if (state == StringTable.bju(-4121546))
                    continue;

                lineNumber++;

                lineCode = prefix + StringTable.bju(-3981584) + Convert.ToString(lineNumber);

                batch.Start(SqlBatch.StatementKind.Insert, StringTable.bju(-4069742));
                batch.AddColumn(StringTable.bju(-4042675), this.NameEdit.EditValue);
                batch.AddColumn(StringTable.bju(-3951424), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3951424)]));
                batch.AddColumn(StringTable.bju(-3992385), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3992385)]));
                batch.AddColumn(StringTable.bju(-4061280), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4045719)]));
                batch.AddColumn(StringTable.bju(-4039034), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4089094)]));
                batch.AddColumn(StringTable.bju(-4089099), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4089099)]));
                batch.AddColumn(StringTable.bju(-3992536), lineCode);
                batch.AddColumn(StringTable.bju(-4098545), lineNumber);
                batch.AddColumn(StringTable.bju(-3993072), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3993072)]));
                batch.Commit();
            }
        }
        catch (Exception)
        { throw; }
    }

    /// <summary>
    /// Numbers kept rows as the other writers do. Rows whose kind column equals the table value are
    /// expanded into their component rows by WriteLineItem. Every other row becomes a single insert
    /// into the same target table.
    /// </summary>
    private void WriteChangedRows(SqlBatch batch)
    {
        double lineNumber = 0;
        string productCode = string.Empty;
        string kind = string.Empty;
        DataTable table = (DataTable)this.LinesGrid.DataSource;

        double quantity = 0;
        string lineCode = string.Empty;
        string prefix = Convert.ToString(this.NameEdit.Text);
        foreach (DataRow row in table.Rows)
        {
            string state = Convert.ToString(row.RowState);
            if (state == StringTable.bju(-4121546))
                continue;

            lineNumber++;
            lineCode = prefix + StringTable.bju(-3981584) + Convert.ToString(lineNumber);

            kind = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4046094)]);
            productCode = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3951424)]);
            quantity = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3992385)]);

            // WriteLineItem gets this row's own line number, so its component codes share the
            // prefix and number of the parent line.
            if (kind == StringTable.bju(-3991041))
                WriteLineItem(productCode, quantity, lineNumber, batch);
            else
            {
                batch.Start(SqlBatch.StatementKind.Insert, StringTable.bju(-3998230));
                batch.AddColumn(StringTable.bju(-3992807), this.dateEdit.EditValue);
                batch.AddColumn(StringTable.bju(-3951424), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3951424)]));
                // This column is written as a literal zero for every row inserted here.
                batch.AddColumn(StringTable.bju(-3951305), 0);
                batch.AddColumn(StringTable.bju(-3951325), Convert.ToDouble(AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3992385)])));
                batch.AddColumn(StringTable.bju(-4061280), Convert.ToDouble(AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4045719)])));
                batch.AddColumn(StringTable.bju(-3992603), this.NameEdit.EditValue);
                batch.AddColumn(StringTable.bju(-3951298), StringTable.bju(-3955909));
                batch.AddColumn(StringTable.bju(-3992536), lineCode);
                batch.Commit();
            }
        }
    }

    /// <summary>
    /// Looks up the component rows of productCode and inserts one row per component. Each inserted
    /// quantity is the component amount multiplied by the parent line's quantity, and the price is
    /// read from a column chosen by Code.
    /// </summary>
    private void WriteLineItem(string productCode, double quantity, double lineNumber, SqlBatch batch)
    {
        string priceColumn = string.Empty;

        // Two Code values are recognised. Any other value, including empty, falls back to the same
        // price column as the first case.
        if (Code == StringTable.bju(-4039276))
            priceColumn = StringTable.bju(-4045719);
        else if (Code == StringTable.bju(-4039182))
            priceColumn = StringTable.bju(-4045778);
        else
            priceColumn = StringTable.bju(-4045719);

        double amount, index;
        string lineCode;

        // Single quotes in productCode are doubled, so a code such as O'B becomes O''B and stays
        // inside the quoted literal of the concatenated query text.
        string query = StringTable.bju(-4092943) + productCode.Replace("'", "''") + StringTable.bju(-3991583);
        DataTable table = DataHelpers.QueryTable(query, string.Empty);

        lineCode = string.Empty;
        string prefix = Convert.ToString(this.NameEdit.Text);
        string lineText = Convert.ToString(lineNumber);

        index = 0;
        // A product with no component rows inserts nothing for that line.
        foreach (DataRow row in table.Rows)
        {
            string state = Convert.ToString(row.RowState);
            if (state == StringTable.bju(-4121546))
                continue;

            amount = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3992385)]);
            // A component amount of 2 on a line with quantity 3 inserts 6.
            amount = amount * quantity;

            index++;

            lineCode = prefix +
                       StringTable.bju(-3981584) +
                       lineText +
                       StringTable.bju(-3987374) +
                       Convert.ToString(index);

            batch.Start(SqlBatch.StatementKind.Insert, StringTable.bju(-3998230));
            batch.AddColumn(StringTable.bju(-3992807), this.dateEdit.EditValue);
            batch.AddColumn(StringTable.bju(-3951424), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3951424)]));
            batch.AddColumn(StringTable.bju(-3951305), 0);
            batch.AddColumn(StringTable.bju(-3951325), Convert.ToDouble(amount));
            // The price is read from the column picked above. The quantity column is not affected
            // by that choice.
            batch.AddColumn(StringTable.bju(-4061280), Convert.ToDouble(AppUtilities.ToDoubleOrZero(row[priceColumn])));
            batch.AddColumn(StringTable.bju(-3992603), this.NameEdit.EditValue);
            batch.AddColumn(StringTable.bju(-3951298), StringTable.bju(-3955909));
            batch.AddColumn(StringTable.bju(-3992536), lineCode);
            batch.Commit();
        }
    }

    /// <summary>
    /// First clears earlier rows for this name with WriteSummaryHeader, then writes the lines in
    /// the same way as WriteChangedRows. Without the delete, a second save would leave the earlier
    /// rows in place next to the new ones.
    /// </summary>
    private void WriteRowsWithHeader(SqlBatch batch)
    {
        // The delete matches on the same two columns and values that the inserts below write, so
        // it removes exactly the kind of rows this method creates.
        WriteSummaryHeader(batch);

        double lineNumber = 0;
        string productCode = string.Empty;
        string kind = string.Empty;
        DataTable table = (DataTable)this.LinesGrid.DataSource;

        double quantity = 0;
        string lineCode = string.Empty;
        string prefix = Convert.ToString(this.NameEdit.Text);
        foreach (DataRow row in table.Rows)
        {
            string state = Convert.ToString(row.RowState);
            if (state == StringTable.bju(-4121546))
                continue;

            lineNumber++;
            lineCode = prefix + StringTable.bju(-3981584) + Convert.ToString(lineNumber);

            kind = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4046094)]);
            productCode = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3951424)]);
            quantity = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3992385)]);

            // Unlike WriteChangedRows, this passes lineNumber - 1. The components of the third
            // kept row therefore carry 2 in their codes, while single rows keep 3.
            if (kind == StringTable.bju(-3991041))
                WriteLineItem(productCode, quantity, lineNumber - 1, batch);
            else
            {
                batch.Start(SqlBatch.StatementKind.Insert, StringTable.bju(-3998230));
                batch.AddColumn(StringTable.bju(-3992807), this.dateEdit.EditValue);
                batch.AddColumn(StringTable.bju(-3951424), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3951424)]));
                batch.AddColumn(StringTable.bju(-3951325), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3992385)]));
                batch.AddColumn(StringTable.bju(-4061280), AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4045719)]));
                batch.AddColumn(StringTable.bju(-3992603), this.NameEdit.EditValue);
                batch.AddColumn(StringTable.bju(-3951298), StringTable.bju(-3955909));
                batch.AddColumn(StringTable.bju(-3992536), lineCode);
                batch.Commit();
            }
        }
    }

    /// <summary>
    /// Two where conditions on the same target table. The first passes a table entry as its last
    /// argument, where the second passes an empty string.
    /// </summary>
    private void WriteSummaryHeader(SqlBatch batch)
    {
        batch.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-3998230));
        batch.AddWhere(StringTable.bju(-3992603), StringTable.bju(-3990232), this.NameEdit.EditValue, StringTable.bju(-4111181));
        batch.AddWhere(StringTable.bju(-3951298), StringTable.bju(-3990232), StringTable.bju(-3955909), string.Empty);
        batch.Commit();
    }

    /// <summary>
    /// F1 captures the product cell of the selected line and opens a lookup dialog. When the dialog
    /// leaves TypeName set, the chosen item is applied to the grid. All keys, F1 included, then go
    /// to HandleFunctionKeys, unless the F1 path returns early.
    /// </summary>
    private void OnLookupKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F1)
        {
            Comment = string.Empty;
            // The selected cell is read before the dialog opens, so it reflects the row that had
            // focus when F1 was pressed.
            string selected = DataHelpers.GetSelectedCellText(this.LinesView, StringTable.bju(-3951424));

            LookupDialog dialog = new LookupDialog(StringTable.bju(-4119853));
            // Hands the dialog a reference to this form before it is shown modally.
            dialog.ContactTarget = this;
            dialog.ShowDialog();

            // Returning here also skips HandleFunctionKeys for this key press.
            if (TypeName == null)
                return;

            // With no product on the selected line, a new grid row is added first, so the
            // selection is applied to that new row instead of the current one.
            if (selected == string.Empty)
            {
                if (GetRequestCode() != StringTable.bju(-3983504))
                    this.LinesView.AddNewRow();
            }

            if (GetRequestCode() != StringTable.bju(-3983504))
            {
                ApplyItemSelection(TypeName);
                this.ExportButton.Enabled = true;
            }
        }

        // The KeyEventArgs is passed twice, together with the sender.
        HandleFunctionKeys(e, sender, e);
    }

    /// <summary>
    /// Runs the same parameterised query as LoadRecord but keeps only OldSupplier from the first
    /// row.
    /// </summary>
    private void LoadSettings(string code)
    {
        DataTable table = null;
        // Reuses the current Database instance, so some earlier method must already have created
        // it.
        Database.SetCommandText(StringTable.bju(-4070431));
        Database.AddParameter(StringTable.bju(-3989525), code);

        int result = Database.FillTable(StringTable.bju(-3995302), ref table);

        if (result > 0)
            return;

        if (table == null)
            return;

        try
        {
            // An empty result throws at Rows[0], and the catch below turns that into a message
            // box. OldSupplier is then left unchanged.
            DataRow row = table.Rows[0];
            OldSupplier = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4069999)]);
        }
        catch (Exception ex)
        {
            MessageBox.Show(StringTable.bju(-4070860) + ex.Message, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Fills the header editors, labels and snapshot fields from the first row returned for code. A
    /// positive FillTable result or a null table leaves every field untouched.
    /// </summary>
    private void LoadRecord(string code)
    {
        DataTable table = null;
        Database.SetCommandText(StringTable.bju(-4070431));
        Database.AddParameter(StringTable.bju(-3989525), code);

        int result = Database.FillTable(StringTable.bju(-3995302), ref table);

        if (result > 0)
            return;

        if (table == null)
            return;

        try
        {
            DataRow row = table.Rows[0];
            this.NameEdit.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4042675)]);
            this.dateEdit.EditValue = AppUtilities.ToNullableDate(row[StringTable.bju(-3992807)]);
            this.SupplierLookup.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4070083)]);
            this.CustomerLookup.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4092598)]);
            this.UnitLookup.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4070100)]);
            this.CategoryLookup.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4069643)]);
            this.NoteEdit.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4081982)]);
            this.StockEdit.EditValue = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4121580)]);
            this.TaxEdit.EditValue = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4021079)]);
            // Each label is a table prefix, the numeric value converted to text, and a shared
            // table suffix. A DBNull value shows as 0.
            this.CategoryLabel.Text = StringTable.bju(-4089625) + AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4070038)]) + StringTable.bju(-4089648);
            this.ReceiveNoteLabel.Text = StringTable.bju(-4089650) + AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4070114)]) + StringTable.bju(-4089648);
            this.MinStockEdit.EditValue = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4039034)]);
            this.DiscountEdit.EditValue = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4021003)]);
            this.StockLabel.Text = StringTable.bju(-4069599) + AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4070131)]) + StringTable.bju(-4089648);
            this.ReceiveNoteEdit.EditValue = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4069682)]);
            SubtotalValue = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4012988)]);
            this.WeightEdit.EditValue = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3964124)]);
            this.QuantityEdit.EditValue = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4121593)]);
            this.TotalEdit.EditValue = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4108140)]);
            this.ReferenceEdit.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4069670)]);
            this.StatusLookup.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3951354)]);
            this.ShipEdit.EditValue = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4069982)]);
            this.ReceiveEdit.EditValue = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4040579)]);

            // NextNumber is overwritten only when the column holds text, so an empty column keeps
            // the previous value.
            if (AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4069966)]) != string.Empty)
            {
                NextNumber = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4069966)]);
            }

            this.amountEdit.EditValue = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4095554)]);
            // A null date converts to an empty string, and the default on the next line then
            // applies.
            this.ExpiryEdit.EditValue = Convert.ToString(AppUtilities.ToNullableDate(row[StringTable.bju(-4070066)]));

            if (this.ExpiryEdit.Text == string.Empty)
            {
                // With no stored date, the expiry becomes ten days after today. Loaded on the 5th
                // of a month, it shows the 15th.
                DateTime expiry = DateTime.Today.AddDays(10);
                this.ExpiryEdit.EditValue = expiry;
            }

            // These snapshots reuse columns already shown above. Total comes from the ShipEdit
            // column, Quantity and UnitPrice from the two label columns, and OldCategory from the
            // SupplierLookup column, so WriteSaveRecord can later refer to the value as loaded.
            Total = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4069982)]);
            Quantity = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4070038)]);
            UnitPrice = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4070114)]);
            Status = Convert.ToString(AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4098005)]));
            OldCategory = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4070083)]);
            OldSupplier = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4069999)]);
        }
        catch (Exception ex)
        {
            // Editors assigned before the failing column keep their new values, and the ones after
            // it keep their old ones.
            MessageBox.Show(StringTable.bju(-4070860) + ex.Message, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Replaces the contents of Records with the line rows for code, binds Records to LinesGrid and
    /// then recalculates the amounts and the balance display.
    /// </summary>
    private void LoadGrid(string code)
    {
        if (Connection.GetConnection() == null)
        {
            MessageBox.Show(StringTable.bju(-3992001), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        // Creates a new Database instance, which the later LoadRecord and LoadSettings calls
        // reuse.
        Database = new QueryExecutor(Connection);
        Database.SetCommandText(StringTable.bju(-4070903));
        Database.AddParameter(StringTable.bju(-3989525), code);

        DataTable table = null;
        // Records is cleared before the query runs. A positive FillTable result therefore leaves
        // it empty, without rebinding the grid or recalculating.
        Records.Clear();

        int result = Database.FillTable(StringTable.bju(-3995302), ref table);

        if (result > 0)
            return;

        if (table != null)
        {
            int index = 0;

            // Copies column by column into fresh Records rows. DBNull values become empty strings
            // or zeros, so later writers reading these rows see no nulls.
            while (index < table.Rows.Count)
            {
                DataRow row = Records.NewRow();

                row[StringTable.bju(-4042675)] = AppUtilities.ToStringOrEmpty(table.Rows[index][StringTable.bju(-4042675)]);
                row[StringTable.bju(-3951424)] = AppUtilities.ToStringOrEmpty(table.Rows[index][StringTable.bju(-3951424)]);
                row[StringTable.bju(-3992728)] = AppUtilities.ToStringOrEmpty(table.Rows[index][StringTable.bju(-3992728)]);
                row[StringTable.bju(-3951352)] = AppUtilities.ToStringOrEmpty(table.Rows[index][StringTable.bju(-3951352)]);
                row[StringTable.bju(-3992385)] = AppUtilities.ToDoubleOrZero(table.Rows[index][StringTable.bju(-3992385)]);
                row[StringTable.bju(-4045719)] = AppUtilities.ToDoubleOrZero(table.Rows[index][StringTable.bju(-4045719)]);
                row[StringTable.bju(-4089094)] = AppUtilities.ToDoubleOrZero(table.Rows[index][StringTable.bju(-4089094)]);
                row[StringTable.bju(-4089099)] = AppUtilities.ToDoubleOrZero(table.Rows[index][StringTable.bju(-4089099)]);
                row[StringTable.bju(-3964124)] = AppUtilities.ToDoubleOrZero(table.Rows[index][StringTable.bju(-3964124)]);
                row[StringTable.bju(-3992536)] = AppUtilities.ToStringOrEmpty(table.Rows[index][StringTable.bju(-3992536)]);
                row[StringTable.bju(-4089117)] = AppUtilities.ToStringOrEmpty(table.Rows[index][StringTable.bju(-4089117)]);
                row[StringTable.bju(-4046094)] = AppUtilities.ToStringOrEmpty(table.Rows[index][StringTable.bju(-4046094)]);
                row[StringTable.bju(-3993072)] = AppUtilities.ToStringOrEmpty(table.Rows[index][StringTable.bju(-3993072)]);

                Records.Rows.Add(row);
                index = index + 1;
            }
        }

        // The grid is bound before RecalculateAmounts and UpdateBalanceDisplay run, so both see
        // the newly loaded rows.
        this.LinesGrid.DataSource = Records;

        RecalculateAmounts();
        UpdateBalanceDisplay();
    }
}

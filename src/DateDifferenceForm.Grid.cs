/*
 * Manages a form's line-item grid and the state of its edit, cancel and save buttons. ResetForm
 * reloads lookups and editors, rebuilds the item table and sets the default buttons; in Edit mode
 * it also loads the stored record. Grid and lookup events copy values from the active lookup
 * editor into the focused row, work out a line amount as (unitPrice - ReceivedQty) * quantity, and
 * call RecalculateTotals2. The click handlers choose what to do by comparing the current Text of
 * editButton and cancelButton2 against StringTable captions, so those captions act as state shared
 * by OnEditSaveClick, HandleSaveState, DisableGridControls and the two toggle methods.
 * GenerateNewCode and GenerateCode build date-based sequence numbers from the last stored value.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;
using System.Data;

public sealed partial class DateDifferenceForm : DevExpress.XtraEditors.XtraForm
{
    #region Event Handlers
    /// <summary>
    /// Returns the form to a blank new-entry state. The Edit-mode block comes after the default
    /// button settings and overrides some of them, so moving it earlier would let the defaults win.
    /// RefreshActionButtons runs last so it sees the final captions and editMode.
    /// </summary>
    private void ResetForm(object sender, EventArgs e)
    {
        this.lookupService.LoadLookUpWithoutClear(this.OwnerEdit);

        // Clears CategoryEdit and rebinds its drop-down from a fresh query.
        this.LoadLookUpColumns(this.CategoryEdit, string.Empty);
        this.UnlockEditFields();
        this.ClearInputs();
        this.ApplyNumericFormats();
        this.lookupService.LoadLookUpWithBlankRow(this.itemLookup);
        this.lookupService.PopulateRepositoryColumnsAltTwo(this.CategoryRepository, StringTable.bju(-3998054));
        this.ReferenceEdit.EditValue = AppSettings.CurrentUser;
        AppUtilities.FillYesNoItems(this.statusCombo);
        this.BuildItemTable();
        this.ClearSummaryItems();
        // Cleared after FillYesNoItems so that neither item starts out selected.
        this.statusCombo.EditValue = null;

        this.ShippingEdit.Enabled = false;
        this.SubtotalEdit.Enabled = false;
        this.TaxRateEdit.Enabled = false;

        // Buttons
        this.cancelButton2.Enabled = true;
        this.editButton.Enabled = true;
        this.cancelButton.Enabled = false;
        this.SaveButton.Enabled = true;
        this.RefreshButton.Enabled = false;

        AppUtilities.NotifyMainForm(StringTable.bju(-4108737));

        // Grid.Columns' customization
        this.MainView.OptionsCustomization.AllowColumnMoving = false;

        // In Edit mode the item table is built a second time and LoadRecord fills it. The
        // editButton caption set here is the one HandleSaveState treats as the save step.
        if (editMode == AppUtilities.FormMode.Edit)
        {
            this.cancelButton2.Enabled = true;
            this.cancelButton.Enabled = true;
            this.RefreshButton.Enabled = false;
            this.editButton.Text = StringTable.bju(-3989590);
            this.SaveButton.Enabled = false;
            this.RateEdit.Properties.ReadOnly = false;
            this.BuildItemTable();
            this.LoadRecord();
            this.MainView.OptionsCustomization.AllowColumnMoving = false;
        }

        // Buttons properties and other stuff
        this.RefreshActionButtons();
    }

    /// <summary>
    /// Uses a new QueryExecutor on this.connection and binds the query result as the data source,
    /// with one column that serves as both DisplayMember and ValueMember. EditValue is cleared
    /// before the query, so a failed query still leaves the editor blank but keeps its old columns
    /// and data source.
    /// </summary>
    private void LoadLookUpColumns(DevExpress.XtraEditors.LookUpEdit lookExpense, string ekspenseAccountNameTypeID)
    {
        lookExpense.EditValue = string.Empty;

        QueryExecutor rc = new QueryExecutor(this.connection);
        rc.SetCommandText(StringTable.bju(-4108631));

        DataTable dtbl = null;
        int lastR = rc.FillTable(StringTable.bju(-3995302), ref dtbl);
        // A positive return from FillTable is treated as failure and stops the method.
        // SetFocusedRowValues and both code generators follow the same convention.
        if (lastR > 0)
        {
            return;
        }

        // Clear the previouse items
        lookExpense.Properties.Columns.Clear();

        // Set the DataSource to null and than back again
        lookExpense.Properties.DataSource = null;

        // Set the DisplayMember property, i.e.the column that will be shown.
        lookExpense.Properties.DisplayMember = StringTable.bju(-4101958);

        // Set the ValueMember property, i.e.the column whose value will be set to EditValue.
        lookExpense.Properties.ValueMember = StringTable.bju(-4101958);

        // Set the data source
        lookExpense.Properties.DataSource = dtbl;

        // Set the columns that will be available in drop-down.
        lookExpense.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                                    new LookUpColumnInfo(StringTable.bju(-4101958), StringTable.bju(-4102008),30)});
    }

    /// <summary>
    /// Gives six grid columns a Sum footer summary, all with the same display format, so the footer
    /// totals show after the item table is rebuilt.
    /// </summary>
    private void ClearSummaryItems()
    {
        ColumnUnit.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        ColumnUnit.SummaryItem.DisplayFormat = StringTable.bju(-4096618);

        ColumnPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        ColumnPrice.SummaryItem.DisplayFormat = StringTable.bju(-4096618);

        this.ColumnTotal.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        this.ColumnTotal.SummaryItem.DisplayFormat = StringTable.bju(-4096618);

        this.ColumnId.SummaryItem.SummaryType =  DevExpress.Data.SummaryItemType.Sum;
        this.ColumnId.SummaryItem.DisplayFormat = StringTable.bju(-4096618);

        this.ColumnShipping.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        this.ColumnShipping.SummaryItem.DisplayFormat = StringTable.bju(-4096618);

        this.ColumnCategory.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        this.ColumnCategory.SummaryItem.DisplayFormat = StringTable.bju(-4096618);
    }

    private void OnFocusedRowChanged(object sender, EventArgs e)
    {
        SetFocusedRowValues();
    }

    /// <summary>
    /// Acts only while the grid's active editor is a LookUpEdit; any other editor, or none, returns
    /// at once. Four values of the chosen lookup item are copied into the focused row's cells of
    /// the same names, and a fifth cell is set to null. The item is then looked up in the database
    /// by its id.
    /// </summary>
    private void SetFocusedRowValues()
    {
        bool allYourBase;

        DevExpress.XtraEditors.LookUpEdit lookUpEditName = this.MainView.ActiveEditor as DevExpress.XtraEditors.LookUpEdit;
        if (lookUpEditName == null)
        {
            return;
        }

        // GetColumnValue reads these values from the item currently selected in the lookup editor.
        object ekspenseID = lookUpEditName.GetColumnValue(StringTable.bju(-3951424));
        object ekspenseTypeID = lookUpEditName.GetColumnValue(StringTable.bju(-3992728));
        object CostIDType = lookUpEditName.GetColumnValue(StringTable.bju(-4045340));
        object Procent = lookUpEditName.GetColumnValue(StringTable.bju(-3951352));

        this.MainView.SetFocusedRowCellValue(this.MainView.Columns[StringTable.bju(-3951424)], ekspenseID);
        this.MainView.SetFocusedRowCellValue(this.MainView.Columns[StringTable.bju(-3992728)], ekspenseTypeID);
        this.MainView.SetFocusedRowCellValue(this.MainView.Columns[StringTable.bju(-4045340)], CostIDType);
        this.MainView.SetFocusedRowCellValue(this.MainView.Columns[StringTable.bju(-3951352)], Procent);
        this.MainView.SetFocusedRowCellValue(this.MainView.Columns[StringTable.bju(-4108393)], null);

        // The id is placed directly between two fixed text fragments to form the command text.
        string query = StringTable.bju(-4108666) + ekspenseID + StringTable.bju(-3992239);
        this.dataAccess.SetCommandText(query);
        DataTable dtbl = null;
        int lastR = this.dataAccess.FillTable(StringTable.bju(-3995302), ref dtbl);
        if (lastR > 0)
        {
            return;
        }

        if (dtbl != null)
        {
            if (dtbl.Rows.Count == 0)
            {
                return;
            }
            else
            {
                DataRow dr = dtbl.Rows[0];

                object expId = AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-3951424)]);

                // Both sides are compared as strings, so a numeric id 12 matches the text "12".
                allYourBase = Convert.ToString(expId) == Convert.ToString(ekspenseID);
                if (allYourBase)
                {
                    this.MainView.SetFocusedRowCellValue(this.MainView.Columns[StringTable.bju(-4045340)], CostIDType);
                }

                DataTable datTbl = (DataTable)itemGrid.DataSource;

                // Returns before recalculating as soon as any row's RowState name equals either of
                // two captions. RecalculateFocusedRow runs only when no row matches.
                foreach (DataRow dr1 in datTbl.Rows)
                {
                    string valueState = Convert.ToString(dr1.RowState);
                    if (valueState == StringTable.bju(-4121546))
                    {
                        return;
                    }
                    else if (valueState == StringTable.bju(-4098987))
                    {
                        return;
                    }
                }

                RecalculateFocusedRow();
            }
        }
    }

    /// <summary>
    /// Each pass of the loop overwrites SelectedCode, so after the loop it holds the id of the last
    /// row only. For rows with ids "X1" and "" it ends as "", and the selected rows are deleted. An
    /// empty table leaves SelectedCode as it was before.
    /// </summary>
    private void DeleteEmptyRows()
    {
        DataTable dtbl = (DataTable)itemGrid.DataSource;
        foreach (DataRow dr in dtbl.Rows)
        {
            this.SelectedCode = string.Empty;
            this.SelectedCode = AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-3951424)]);
        }

        if (this.SelectedCode == string.Empty)
        {
            this.MainView.DeleteSelectedRows();
            this.itemGrid.Focus();
        }
    }

    /// <summary>
    /// Every edit first zeroes PaidEdit, BalanceEdit and ReceivedQty, then branches on which column
    /// changed.
    /// </summary>
    private void OnCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
        this.PaidEdit.EditValue = 0;
        this.BalanceEdit.EditValue = 0;

        this.ReceivedQty = 0;

        double doc = 0d;
        string st;
        int mom;

        bool allYourBase = e.Column.FieldName.Equals(StringTable.bju(-3951424));
        if (allYourBase)
        {
            // A new id fills the row from the form's stored unitPrice and quantity. ReceivedQty
            // has just been zeroed, so the amount is unitPrice * quantity, e.g. 25 * 4 = 100.
            this.MainView.SetRowCellValue(e.RowHandle, StringTable.bju(-4045340), unitPrice);
            this.MainView.SetRowCellValue(e.RowHandle, StringTable.bju(-3992385), quantity);
            this.MainView.SetRowCellValue(e.RowHandle, StringTable.bju(-4039034), ReceivedQty);
            this.MainView.SetRowCellValue(e.RowHandle, StringTable.bju(-3964124), (unitPrice - ReceivedQty) * quantity);
        }
        else
        {
            // When the quantity or received column changes, all three inputs are read back from
            // the row, e.g. price 10, received 2, quantity 3 gives (10 - 2) * 3 = 24. If a cell
            // cannot be converted, the exception is swallowed and the amount cell keeps its old
            // value. Fields assigned before the failing conversion keep their new values.
            allYourBase = (e.Column.FieldName.Equals(StringTable.bju(-3992385)) || e.Column.FieldName.Equals(StringTable.bju(-4039034)));
            if (allYourBase)
            {
                try
                {
                    this.quantity = Convert.ToDouble(this.MainView.GetRowCellValue(e.RowHandle, StringTable.bju(-3992385)));
                    this.unitPrice = Convert.ToDouble(this.MainView.GetRowCellValue(e.RowHandle, StringTable.bju(-4045340)));
                    this.ReceivedQty = Convert.ToDouble(this.MainView.GetRowCellValue(e.RowHandle, StringTable.bju(-4039034)));

                    doc = (unitPrice - ReceivedQty) * quantity;

                    this.MainView.SetRowCellValue(e.RowHandle, StringTable.bju(-3964124), doc);

                }
                catch (Exception)
                { }
            }
            else
            {
                // This third column may only be filled after an id. GetSelectedRows()[0] throws
                // when no row is selected, and ToString throws on a null cell. Both are caught,
                // and the handler then does nothing.
                allYourBase = e.Column.FieldName.Equals(StringTable.bju(-3951352));
                if (allYourBase)
                {
                    st = String.Empty;
                    mom = -1;
                    try
                    {
                        mom = this.MainView.GetSelectedRows()[0];
                        st = this.MainView.GetRowCellValue(mom, StringTable.bju(-3951424)).ToString();

                        allYourBase = st == string.Empty;
                        if (allYourBase)
                        {
                            MessageBox.Show(StringTable.bju(-4108599), Messages.Caption,
                                  MessageBoxButtons.OK, MessageBoxIcon.Hand);

                            this.MainView.DeleteSelectedRows();
                            this.itemGrid.Focus();
                            return;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

            }
        }

    }

    /// <summary>
    /// This handler and the next few all send row, cell and lookup activity to RecalculateTotals2
    /// so the totals follow each selection.
    /// </summary>
    private void OnRowAllowed(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
    {
        RecalculateTotals2();
    }

    private void EnableAddButton()
    {
        ClearButton.Enabled = true;
    }

    private void OnLookUpChanged(object sender, EventArgs e)
    {
        RecalculateTotals2();
    }

    private void OnRowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
    {
        RecalculateTotals2();
    }

    /// <summary>
    /// Selecting a row also enables ClearButton.
    /// </summary>
    private void OnRowObjectSelected(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
    {
        RecalculateTotals2();

        EnableAddButton();
    }

    /// <summary>
    /// The cancelButton2 caption decides the action. With the locked caption, the form is reset for
    /// a new entry and the caption switches. With the other caption, Edit mode closes the form;
    /// otherwise the ActiveCheck flag is written and the form is locked. Any other caption only
    /// refreshes the buttons.
    /// </summary>
    private void OnEditSaveClick(object sender, EventArgs e)
    {
        bool allYourBase;

        allYourBase = cancelButton2.Text == StringTable.bju(-3989673);
        if (allYourBase)
        {
            // Cleared here because the new entry starts with ActiveCheck unchecked.
            ActiveCheck.Checked = false;
            this.lookupService.PopulateRepositoryColumnsAltTwo(CategoryRepository, StringTable.bju(-3998054));
            this.EnableGridControls();
            this.cancelButton2.Enabled = true;
            this.cancelButton2.ImageIndex = 1;
            this.cancelButton2.Text = StringTable.bju(-3997153);

            this.editButton.Text = StringTable.bju(-3989575);
            this.editButton.ImageIndex = 2;
            this.editButton.Enabled = true;

            this.ClearInputs();
            this.UnlockEditFields();
            this.BuildItemTable();

            this.statusCombo.EditValue = null;
            this.editMode = AppUtilities.FormMode.None;

            this.cancelButton.Enabled = false;
            this.RefreshButton.Enabled = false;
        }
        else
        {
            allYourBase = cancelButton2.Text == StringTable.bju(-3997153);
            if (allYourBase)
            {
                allYourBase = this.editMode == AppUtilities.FormMode.Edit;
                if (allYourBase)
                {
                    // Keyword is set before Close so the value is in place when the form closes.
                    this.Keyword = StringTable.bju(-4109040);
                    this.Close();
                }
                else
                {
                    // Runs before the inputs are cleared, while GetHint still reflects the current
                    // entry.
                    this.SendAuditMessage();

                    this.editMode = AppUtilities.FormMode.Locked;
                    // DisableGridControls sets editButton.Enabled from the caption the button
                    // still has; the following lines then disable it anyway and set the locked
                    // caption.
                    this.DisableGridControls();
                    this.cancelButton2.ImageIndex = 0;
                    this.editButton.ImageIndex = 3;
                    this.editButton.Enabled = false;
                    this.editButton.Text = StringTable.bju(-3989694);
                    this.cancelButton2.Text = StringTable.bju(-3989673);

                    this.RefreshButton.Enabled = false;
                    this.cancelButton.Enabled = false;

                    this.ClearInputs();
                    this.UnlockEditFields();
                    this.BuildItemTable();
                    this.statusCombo.EditValue = null;
                }
            }
        }

         // Runs whichever branch was taken, so the buttons always reflect the new captions and
         // editMode.
         this.RefreshActionButtons();
    }

    /// <summary>
    /// HandleSaveState has to run first so RefreshActionButtons sees the captions and mode it sets.
    /// </summary>
    private void OnSaveClick(object sender, EventArgs e)
    {
        this.HandleSaveState();
        this.RefreshActionButtons();
    }
    #endregion

    #region Customized Functions
    /// <summary>
    /// Builds a single UPDATE batch with one WHERE condition on GetHint() and one column taken from
    /// ActiveCheck.EditValue. ActiveCheck is unchecked first, so the value written is always the
    /// unchecked state.
    /// </summary>
    private void SendAuditMessage()
    {
        this.ActiveCheck.Checked = false;
        string what;
        SqlBatch ion = new SqlBatch();
        ion.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4109047));
        ion.AddWhere(StringTable.bju(-4101958), StringTable.bju(-3990232), (object)GetHint(), string.Empty);
        ion.AddColumn(StringTable.bju(-4108943), this.ActiveCheck.EditValue);
        ion.Commit();
        ion.Execute(out what);
    }

    /// <summary>
    /// Opens the panels and the grid for input and enables RefreshButton.
    /// </summary>
    private void EnableGridControls()
    {
        this.SummaryPanel.Enabled = true;
        this.itemGrid.Enabled = true;
        this.DetailPanel.Enabled = true;
        this.RightPanel.Enabled = true;
        this.RefreshButton.Enabled = true;
    }

    /// <summary>
    /// Locks the panels and the grid. editButton stays usable only when it shows the locked
    /// caption, so the user can switch back to editing.
    /// </summary>
    private void DisableGridControls()
    {
        this.SummaryPanel.Enabled = false;
        this.itemGrid.Enabled = false;
        this.DetailPanel.Enabled = false;
        this.RightPanel.Enabled = false;
        this.RefreshButton.Enabled = false;

        if (this.editButton.Text == StringTable.bju(-3989694))
        {
            this.editButton.Enabled = true;
        }
        else
        {
            this.editButton.Enabled = false;
        }
    }

    /// <summary>
    /// Flips cancelButton2 between two captions, using image index 0 or 1. Leaving the locked
    /// caption also resets editMode to None. Any other caption is left alone.
    /// </summary>
    private void ToggleCancelButton()
    {
        if (this.cancelButton2.Text == StringTable.bju(-3989673))
        {
            this.editMode = AppUtilities.FormMode.None;
            this.cancelButton2.Text = StringTable.bju(-3997153);
            this.cancelButton2.ImageIndex = 1;
        }
        else
        {
            if (this.cancelButton2.Text == StringTable.bju(-3997153))
            {
                this.cancelButton2.Text = StringTable.bju(-3989673);
                this.cancelButton2.ImageIndex = 0;
            }
        }
    }

    /// <summary>
    /// Moves editButton through three captions in a cycle: new-entry caption, then locked caption,
    /// then a third caption, then back to new-entry. Only the step to the third caption sets
    /// editMode to Edit. Any other caption is left alone.
    /// </summary>
    private void ToggleEditButton()
    {
        if (this.editButton.Text == StringTable.bju(-3989575))
        {
            this.editButton.Text = StringTable.bju(-3989694);
            this.editButton.ImageIndex = 3;
        }
        else
        {
            if (this.editButton.Text == StringTable.bju(-3989694))
            {
                this.editMode = AppUtilities.FormMode.Edit;
                this.editButton.Text = StringTable.bju(-4108945);
                this.editButton.ImageIndex = 2;
            }
            else
            {
                if (this.editButton.Text == StringTable.bju(-4108945))
                {
                    this.editButton.Text = StringTable.bju(-3989575);
                    this.editButton.ImageIndex = 2;
                }
            }
        }
    }

    /// <summary>
    /// Replaces the shared dataAccess with a new QueryExecutor, then builds the query from two date
    /// strings formatted from DateTime.Now. When the query fails or returns no rows, codeEdit keeps
    /// its old value.
    /// </summary>
    private void GenerateNewCode()
    {
        string receiveNumber = String.Empty;

        DataTable dt = null;

        // Class for execute Query
        this.dataAccess = new QueryExecutor(this.connection);

        string FromDate = string.Format(StringTable.bju(-3998695), DateTime.Now);
        string ToDate = string.Format(StringTable.bju(-3998710), DateTime.Now);

        string QueryString = StringTable.bju(-4108964) + FromDate + ToDate + StringTable.bju(-3998655);

        this.dataAccess.SetCommandText(QueryString);
        string lastNumber = String.Empty;
        double doubleLastNumbert = 0;
        int lastR = this.dataAccess.FillTable(StringTable.bju(-3995302), ref dt);
        if (lastR > 0)
        {
            return;
        }

        if (dt.Rows.Count == 0)
        {
            return;
        }


        DataRow dr = dt.Rows[0];
        lastNumber = AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-4108899)]);

        // With no previous number, a fixed starting suffix is appended after the prefix and the
        // two date parts.
        if (lastNumber == string.Empty)
        {
            receiveNumber = StringTable.bju(-4108899) + FromDate + ToDate + StringTable.bju(-3998563);
        }
        else
        {
            // Keeps the last four characters as a counter and adds 1. Padding is placed in front,
            // and the last four characters are kept. A stored value ending in 0041 gives 41 + 1 =
            // 42, padded to four characters. A stored value shorter than four characters makes
            // Substring throw.
            lastNumber = lastNumber.Substring(lastNumber.Length - 4);
            doubleLastNumbert = Convert.ToDouble(lastNumber);
            string doc = StringTable.bju(-3983016) + (doubleLastNumbert + 1);
            receiveNumber = StringTable.bju(-4108899) + FromDate + ToDate + doc.Substring(doc.Length - 4);
        }

        this.codeEdit.EditValue = receiveNumber;
    }

    /// <summary>
    /// Uses the same numbering scheme as GenerateNewCode but with a different query and column and
    /// no leading prefix. The result goes to SearchText instead of codeEdit. When the query fails
    /// or returns no rows, SearchText is left unchanged.
    /// </summary>
    private void GenerateCode()
    {
        string receiveNumber = String.Empty;

        DataTable dt = null;

        // Class for execute Query
        this.dataAccess = new QueryExecutor(this.connection);


        string FromDate = string.Format(StringTable.bju(-3998695), DateTime.Now);
        string ToDate = string.Format(StringTable.bju(-3998710), DateTime.Now);

        string QueryString = StringTable.bju(-4108918) + FromDate + ToDate + StringTable.bju(-3998655);

        this.dataAccess.SetCommandText(QueryString);
        string lastNymber = String.Empty;
        double dobleLastNymber = 0;
        int lastR = this.dataAccess.FillTable(StringTable.bju(-3995302), ref dt);
        if (lastR > 0)
        {
            return;
        }

        if (dt.Rows.Count == 0)
        {
            return;
        }


        DataRow dr = dt.Rows[0];
        lastNymber = AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-4126325)]);

        if (lastNymber == string.Empty)
        {
            receiveNumber = FromDate + ToDate + StringTable.bju(-3998563);
        }
        else
        {
            // Keeps the last four characters, adds 1, pads and keeps four characters again. For
            // example, 0099 becomes 100, padded to four characters.
            lastNymber = lastNymber.Substring(lastNymber.Length - 4);
            dobleLastNymber = Convert.ToDouble(lastNymber);
            string doc = StringTable.bju(-3983016) + (dobleLastNymber + 1);
            receiveNumber = FromDate + ToDate + doc.Substring(doc.Length - 4);
        }

        this.SearchText = receiveNumber;
    }

    /// <summary>
    /// Branches on the editButton caption. The locked caption enters Edit mode, enables input and
    /// reloads the item rows. The save caption calls SaveRecord and leaves the form in Edit mode.
    /// The new-entry caption calls SaveRecord with no other change. The third caption from
    /// ToggleEditButton does nothing here.
    /// </summary>
    private void HandleSaveState()
    {
        if (this.editButton.Text == StringTable.bju(-3989694))
        {
            this.editMode = AppUtilities.FormMode.Edit;
            this.editButton.ImageIndex = 2;
            this.EnableGridControls();
            this.editButton.Text = StringTable.bju(-3989590);
            this.cancelButton2.Text = StringTable.bju(-3997153);
            this.cancelButton2.ImageIndex = 1;
            this.RefreshButton.Enabled = false;
            this.cancelButton.Enabled = true;
            this.UnlockEditFields();
            this.ReloadItemRows();
        }
        else
        {
            if (this.editButton.Text == StringTable.bju(-3989575) || this.editButton.Text == StringTable.bju(-3989590))
            {
                if (this.editButton.Text == StringTable.bju(-3989590))
                {
                    // Both branches set the same controls and call SaveRecord, so editMode is Edit
                    // after either one. They differ only in when cancelButton2 is enabled.
                    if (this.editMode == AppUtilities.FormMode.Edit)
                    {
                        this.RefreshButton.Enabled = true;
                        this.cancelButton2.Text = StringTable.bju(-3989673);
                        this.cancelButton2.ImageIndex = 0;
                        this.editMode = AppUtilities.FormMode.Edit;
                        this.SaveRecord();
                        this.editButton.Enabled = true;
                        this.cancelButton2.Enabled = true;
                    }
                    else
                    {
                        this.RefreshButton.Enabled = true;
                        this.cancelButton2.Text = StringTable.bju(-3989673);
                        this.cancelButton2.ImageIndex = 0;
                        this.cancelButton2.Enabled = true;
                        this.editMode = AppUtilities.FormMode.Edit;
                        this.SaveRecord();
                        this.editButton.Enabled = true;
                    }
                }
                else
                {
                    this.SaveRecord();
                }
            }
        }
    }
    #endregion
}

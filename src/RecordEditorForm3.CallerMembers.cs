using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

/// <summary>
/// The members of RecordEditorForm3 that its other parts and the forms that hand values back to it
/// call: the setters for the picked values, the save and key handlers, the refreshes and the
/// statements it writes.
/// </summary>
public sealed partial class RecordEditorForm3 : DevExpress.XtraEditors.XtraForm
{
    // The quantity column's editor; the designer builds it and OnFormLoad masks it.
    private RepositoryItemTextEdit QuantityRepository;

    #region Values handed back by other forms

    // LookupDialog (ContactTarget): the picked item's code, its name and the request marker;
    // the F1 lookups read them back through TypeName and GetRequestCode.
    public void SetSelectedCode(string value) => SetTypeName(value);

    public void SetSelectedValue(string value) => SetGroupName(value);

    public void SetSelectedCustomer(string value) => SetRequestCode(value);

    // EntryKeypadForm (resultSink): the keyed amount, read back through Amount.
    public void SetEntryAmount(double value) => SetAmount(value);

    // RecordEditorForm5 (parentForm): the chosen record, which makes an edit save rewrite the
    // rows changed under it (CommitChanges reads GetMainCode).
    public void ApplySelection(string value) => SetMainCode(value);

    #endregion

    #region Buttons and keys

    /// <summary>
    /// The delete button (F12): after a Yes and the delete right, the record's header, lines,
    /// stock movements and vouchers go in one batch, then the lists are reloaded and the form
    /// closes. On an error the form stays as it was.
    /// </summary>
    private void ConfirmAndSave(object sender, EventArgs e)
    {
        string message = string.Format("Delete record {0}?", NameEdit.EditValue);
        if (MessageBox.Show(message, Messages.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
        {
            return;
        }
        if (!CheckPermission(StringTable.Get(-3955909), "BtnDelete", true))
        {
            return;
        }

        string error = string.Empty;
        SqlBatch batch = new SqlBatch();
        WriteEditHeader(batch);
        WriteCancelHeader(batch);
        WriteSummaryHeader(batch);
        WriteHeader(batch);
        if (batch.Execute(out error) != 0)
        {
            MessageBox.Show(StringTable.Get(-3989794) + error, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }

        Mode = AppUtilities.FormMode.Delete;
        CloseListForms();
        Close();
    }

    /// <summary>
    /// The add-items button (F3) of a saved bill: the bill goes back to edit mode as the edit
    /// button takes it there, and a new line is added for the next item.
    /// </summary>
    private void AddItemRecord(object sender, EventArgs e)
    {
        OnSaveClick(sender, e);
        if (Mode != AppUtilities.FormMode.Edit)
        {
            return;
        }
        LinesView.AddNewRow();
        LinesView.Focus();
    }

    /// <summary>
    /// Prints the receipt of the saved bill. Like the trial limit of the table import, a trial
    /// copy refuses a bill with more lines than LicenseConstants.Threshold.
    /// </summary>
    private void SubmitWithLicenseCheck(object sender, EventArgs e)
    {
        if (LicenseConstants.DefaultMode == LicenseConstants.ProcessMode.Trial
            && ((DataTable)LinesGrid.DataSource).Rows.Count > LicenseConstants.Threshold)
        {
            MessageBox.Show("The trial version prints receipts of at most " + LicenseConstants.Threshold + " lines.", Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        ReloadSettings();
    }

    /// <summary>
    /// Reads the receipt printer settings (port, printer kind, feed lines, copies, footer and
    /// printer name), builds the receipt and writes it once per copy. When the receipt cannot
    /// be built (a failed query), nothing is written.
    /// </summary>
    private void ReloadSettings()
    {
        Format = AppSettings.dkz;
        Message = AppSettings.dla;
        LineIndex = Convert.ToInt32(AppSettings.dlb);
        SelectedIndex = Convert.ToInt32(AppSettings.dlc);
        Suffix = AppSettings.dld;
        Filter = AppSettings.dle;
        Line = null;
        BuildReport();
        if (Line != null)
        {
            PrintAllCopies();
        }
    }

    // Enter in the status moves on to its reference.
    private void OnNoteKeyFocusEdit(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            ReferenceEdit.Focus();
        }
        HandleFunctionKeys(e, sender, e);
    }

    // Enter in the reference, the last field of a card payment, enables the save-and-close
    // button (End) and moves to it.
    private void OnEnterKeyFocusButton(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            FilterButton.Enabled = true;
            FilterButton.Focus();
        }
        HandleFunctionKeys(e, sender, e);
    }

    private void SelectAllAndReload(object sender, EventArgs e)
    {
        DiscountEdit.SelectAll();
        UpdateTotal();
    }

    #endregion

    #region Other open forms

    // The record lists this form's records are opened from show the saved state.
    private void CloseListForms()
    {
        foreach (RecordBrowserForm4 list in Application.OpenForms.OfType<RecordBrowserForm4>().ToList())
        {
            list.ReloadRecords();
        }
    }

    // The card screens reload their cards, whose state a closed bill changes.
    private void RefreshDetailForms()
    {
        foreach (CardBrowserForm cards in Application.OpenForms.OfType<CardBrowserForm>().ToList())
        {
            cards.LoadCardRows();
        }
    }

    #endregion

    #region Statements of the closing batch

    // The bill's header with the final amounts.
    private void WriteNewRecord(SqlBatch batch)
    {
        FillAlternateFields(batch);
    }

    // Frees the cards (tables) that hold this bill, as the first statement of ExportHeader.
    private void WriteRecordDetails(SqlBatch batch)
    {
        batch.Start(SqlBatch.StatementKind.Update, StringTable.Get(-4042072));
        batch.AddColumn(StringTable.Get(-4042675), StringTable.Get(-3983504));
        batch.AddColumn(StringTable.Get(-4042672), StringTable.Get(-3983504));
        batch.AddColumn(StringTable.Get(-4081982), string.Empty);
        batch.AddWhere(StringTable.Get(-4042675), StringTable.Get(-3990232), NameEdit.EditValue, string.Empty);
        batch.Commit();
    }

    // The bill's open vouchers.
    private void WriteCancellation(SqlBatch batch)
    {
        WriteHeader(batch);
    }

    // The order lines still kept under the card the bill was loaded with.
    private void WriteDeletion(SqlBatch batch)
    {
        batch.Start(SqlBatch.StatementKind.Delete, StringTable.Get(-4103660));
        batch.AddWhere(StringTable.Get(-4103675), StringTable.Get(-3990232), OldCategory, string.Empty);
        batch.Commit();
    }

    #endregion
}

using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

/// <summary>
/// The card actions of CardBrowserForm: clicking, confirming, cancelling and linking a card, the
/// totals, and adding a handed-over item.
/// </summary>
public sealed partial class CardBrowserForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Takes up the card clicked in the strip: its keys become the order being worked on, its
    /// lines are loaded into the item grid and the item buttons are enabled.
    /// </summary>
    private void OnCardViewClick(object sender, EventArgs e)
    {
        int rowHandle = cardView.FocusedRowHandle;
        if (rowHandle < 0)
        {
            return;
        }

        imageKey = AppUtilities.ToStringOrEmpty(cardView.GetRowCellValue(rowHandle, StringTable.bju(-3951424)));
        ItemCode = AppUtilities.ToStringOrEmpty(cardView.GetRowCellValue(rowHandle, StringTable.bju(-4042675)));
        ItemName = AppUtilities.ToStringOrEmpty(cardView.GetRowCellValue(rowHandle, StringTable.bju(-4042393)));
        codeEdit.Text = ItemName;
        LoadItemsByCode(ItemCode);
        RecalculateTotals();
        UpdateButtonStates();
        SetActionButtonsEnabled(true);
    }

    /// <summary>
    /// Saves the open order (the save button; also run when a prompt is answered Yes): a new order
    /// first gets its number, then the order head and every line not already stored are written in
    /// one batch, and the screen is cleared for the next order.
    /// </summary>
    private void OnConfirmClick(object sender, EventArgs e)
    {
        if (ItemCode.Trim().Equals(string.Empty))
        {
            LoadFirstCode();
            ComputeReference();
        }

        SqlBatch batch = new SqlBatch();
        WriteSummary(batch);
        WriteFlaggedRows(batch);
        string error;
        // Execute returns zero on success; otherwise the order stays on screen with its error.
        if (batch.Execute(out error) != 0)
        {
            MessageBox.Show(error, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }

        ResetForm();
    }

    /// <summary>
    /// Drops the open order's unsaved lines and clears the entry fields, as the No answer of the
    /// save prompts does.
    /// </summary>
    private void OnCancelClick(object sender, EventArgs e)
    {
        ItemName = string.Empty;
        LastCode = string.Empty;
        codeEdit.Text = string.Empty;
        BuildGridTable();
        amountEdit.EditValue = 0m;
        SetActionButtonsEnabled(false);
        UpdateButtonStates();
    }

    /// <summary>
    /// Removes the line whose cancel image was clicked. A stored line is only marked deleted, which
    /// UpdateButtonStates reads as a pending deletion.
    /// </summary>
    private void OnLinkClick(object sender, EventArgs e)
    {
        gridView.DeleteRow(gridView.FocusedRowHandle);
        RecalculateTotals();
        UpdateButtonStates();
    }

    private void OnCellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        RecalculateTotals();
    }

    /// <summary>
    /// Shows in the amount box the sum of the line amounts of the grid's rows that are not deleted.
    /// </summary>
    private void RecalculateTotals()
    {
        double total = 0;
        DataTable table = dataGrid.DataSource as DataTable;
        if (table != null)
        {
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    total += AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3964124)]);
                }
            }
        }
        amountEdit.EditValue = Convert.ToDecimal(total);
    }

    /// <summary>
    /// Adds the item that ItemBrowserForm has just handed over through the Set accessors as a new
    /// line of the open order: key, name, price, amount, quantity and note.
    /// </summary>
    public void AddHandedOverItem()
    {
        DataTable table = (DataTable)dataGrid.DataSource;
        DataRow row = table.NewRow();
        row[StringTable.bju(-4042675)] = ItemCode;
        row[StringTable.bju(-3951424)] = newName;
        row[StringTable.bju(-3992728)] = newCode;
        row[StringTable.bju(-3992385)] = filterAmount;
        row[StringTable.bju(-4045719)] = newQuantity;
        row[StringTable.bju(-3964124)] = newQuantity * filterAmount;
        row[StringTable.bju(-4046094)] = AppUtilities.ToDoubleOrZero(filterKey);
        row[StringTable.bju(-3993072)] = filterLabel;
        table.Rows.Add(row);
        RecalculateTotals();
        UpdateButtonStates();
    }
}

/*
 * Handles the events and calculations of a record-editing form built around a line-item grid. Most
 * input events end in UpdateTotal, which sums one grid column into StockEdit, then
 * RecalculateAmounts turns that base into percentage amounts, tax, an optional extra charge and a
 * grand total, and UpdateBalanceDisplay shows any shortfall between the two paid amounts and that
 * total. The CanEdit and CanDelete flags decide whether a percentage produces an amount or an
 * amount produces a percentage. Key presses from several editors go through HandleFunctionKeys.
 * ExportRecords queues one header insert and per-row line inserts into a caller-supplied SqlBatch.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing.Drawing2D;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraLayout;

public sealed partial class RecordEditorForm3 : XtraForm
{
  /// <summary>
  /// Loads a DataSet for the record named in NameEdit and hands it to a report preview whose layout
  /// file sits under the application's startup folder.
  /// </summary>
  private void ExportDataToFile()
  {
    // Each single quote in the name is doubled so the value can sit inside a quoted SQL string
    // literal.
    string query = StringTable.Get(-3973436) + Convert.ToString(this.NameEdit.EditValue).Replace("'", "''") + StringTable.Get(-3991583);
    DataSet dataSet = DataHelpers.LoadDataSet(this.Connection, this.Database, query, StringTable.Get(-4069782));
    ReportHelper.ShowReportPreview(Application.StartupPath + StringTable.Get(-4069787), dataSet);
  }

  /// <summary>
  /// Closes the list forms first, then notifies the main form with an empty string, and only then
  /// closes this form.
  /// </summary>
  private void OnCloseClick(object sender, EventArgs e)
  {
    this.CloseListForms();
    AppUtilities.NotifyMainForm(string.Empty);
    this.Close();
  }

  /// <summary>
  /// A dialog result of 1 counts as a pick. The lookup is refilled before the picked value is
  /// assigned to it. Any other result clears the lookup to an empty string.
  /// </summary>
  private void OnPickLookupClick(object sender, EventArgs e)
  {
    RecordListForm3 listForm = new RecordListForm3();

    if (listForm.ShowAsDialog() == 1)
    {
      this.PopulateDatedLookup(this.CustomerLookup, string.Empty);
      this.CustomerLookup.EditValue = (object) listForm.GetSelectedValue();
    }
    else
      this.CustomerLookup.EditValue = (object) string.Empty;
  }

  /// <summary>
  /// Same pick-or-clear pattern as the customer picker, applied to UnitLookup through the item
  /// browser.
  /// </summary>
  private void OnPickItemClick(object sender, EventArgs e)
  {
    ItemBrowserForm4 browserForm = new ItemBrowserForm4();

    if (browserForm.ShowPicker() == 1)
    {
      this.PopulateCodeLookup(this.UnitLookup, string.Empty);
      this.UnitLookup.EditValue = (object) browserForm.GetSelectedValue();
    }
    else
      this.UnitLookup.EditValue = (object) string.Empty;
  }

  /// <summary>
  /// Same pick-or-clear pattern, applied to CategoryLookup.
  /// </summary>
  private void OnPickContactClick(object sender, EventArgs e)
  {
    RecordListForm5 listForm = new RecordListForm5();

    if (listForm.ShowAsPicker() == 1)
    {
      this.PopulateValueLookup(this.CategoryLookup, string.Empty);
      this.CategoryLookup.EditValue = (object) listForm.GetSelectedValue();
    }
    else
      this.CategoryLookup.EditValue = (object) string.Empty;
  }

  /// <summary>
  /// Runs a parameterized query keyed by the CustomerLookup value, then takes a code from the
  /// result and refreshes the line prices and totals.
  /// </summary>
  private void OnLoadRecordsClick(object sender, EventArgs e)
  {
    this.Serial = StringTable.Get(-3991041);

    this.RefreshBalance();
    this.Database.Prepare(StringTable.Get(-4093153));
    this.Database.AddParameter(StringTable.Get(-3989525), this.CustomerLookup.EditValue);
    DataTable dataTable = (DataTable) null;

    // The body runs only when ExecuteQuery returns zero or less. A null table then ends the
    // handler without recalculating.
    if (this.Database.ExecuteQuery(StringTable.Get(-3995302), ref dataTable) <= 0)
    {
      if (dataTable == null)
        return;
      // Each row overwrites Code, so with several rows the last row's value is kept.
      foreach (DataRow row in dataTable.Rows)
        this.Code = AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3992543)]);

      // Line prices are re-applied only when Owner is empty. The totals are refreshed in either
      // case.
      if (this.Owner == string.Empty)
        this.ReindexRows();
      this.UpdateTotal();
      this.QuantityEdit.Focus();
    }
  }

  /// <summary>
  /// Walks the grid rows in order, passing each row's code and its zero-based position to
  /// UpdateRowPrice. An exception stops the walk at that row, so later rows are not processed.
  /// </summary>
  private void ReindexRows()
  {
    DataTable dataTable = (DataTable) this.LinesGrid.DataSource;
    string iteCode = string.Empty;
    int num = 0;

    try
    {
      foreach (DataRow row in dataTable.Rows)
      {
        iteCode = AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3951424)]);
        this.UpdateRowPrice(iteCode, num);
        ++num;
      }
    }
    catch (Exception ex)
    {
    }
  }

  private void OnEnableEditingClick(object sender, EventArgs e)
  {
    this.LoadSelectedProduct();
    this.UpdateTotal();
    this.ExportButton.Enabled = true;
  }

  /// <summary>
  /// Deletes the first selected row only when its code cell is empty, then calls SelectOrAddRecord.
  /// With no selection, indexing the empty array throws, the exception is caught and nothing is
  /// deleted.
  /// </summary>
  private void DeleteCurrentRow()
  {
    int selectedRow = -1;

    try
    {
      selectedRow = this.LinesView.GetSelectedRows()[0];
      if (Convert.ToString(this.LinesView.GetRowCellValue(selectedRow, StringTable.Get(-3951424))) != string.Empty)
        return;
      this.LinesView.DeleteSelectedRows();
      this.SelectOrAddRecord();
    }
    catch (Exception ex)
    {
    }
  }

  /// <summary>
  /// Every key press recalculates totals and is offered to HandleFunctionKeys. Delete, Tab, Return
  /// and F1 get extra handling before or after that.
  /// </summary>
  private void HandleGridKeyDown(object sender, KeyEventArgs e)
  {
    if (e.KeyCode == Keys.Delete)
    {
      string str = string.Empty;
      // ConfirmDeleteRow only queues statements into the batch. They reach the database when
      // Execute runs here, and a non-zero result shows the returned message in an error box.
      SqlBatch batch = new SqlBatch();
      this.ConfirmDeleteRow(batch);
      if (batch.Execute(out str) != 0)
        MessageBox.Show(StringTable.Get(-3989794) + str, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
    }

    this.UpdateTotal();
    this.HandleFunctionKeys(e, sender, e);

    if (e.KeyCode == Keys.Tab)
      this.LinesView.Focus();

    if (e.KeyCode == Keys.Return)
      this.LinesView.Focus();

    if (e.KeyCode == Keys.F1)
    {
      // Comment is cleared before the dialog opens. The dialog receives this form as
      // ContactTarget, and TypeName and RequestCode are read once it closes.
      this.Comment = string.Empty;
      string columnValue = DataHelpers.GetSelectedCellText(this.LinesView, StringTable.Get(-3951424));
      LookupDialog lookupDialog = new LookupDialog(StringTable.Get(-4119853));
      lookupDialog.ContactTarget = this;
      lookupDialog.ShowDialog();

      // A null TypeName ends the handler without adding a row or applying anything.
      if (this.TypeName == null)
        return;

      // A blank row is added only when the selected code cell is empty and RequestCode differs
      // from the value tested on the next line. That same value stops the handler before the
      // selection is applied.
      if (columnValue == string.Empty && this.RequestCode != StringTable.Get(-3983504))
        this.LinesView.AddNewRow();
      if (this.RequestCode == StringTable.Get(-3983504))
        return;
      this.ApplyItemSelection(this.TypeName);
      this.ExportButton.Enabled = true;
    }
  }

  /// <summary>
  /// Does nothing unless the user answers Yes. After a Yes, the selected grid row is always removed
  /// and totals recalculated. The update statement is queued only when AddButton shows a particular
  /// caption.
  /// </summary>
  private void ConfirmDeleteRow(SqlBatch batch)
  {
    if (MessageBox.Show(StringTable.Get(-4069818), Messages.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
      return;

    if (this.AddButton.Text == StringTable.Get(-3989590))
    {
      int selectedRow = -1;
      string str;

      try
      {
        // Only the first selected row is used. Its key cell becomes the WHERE value of an UPDATE
        // that sets one column. The statement is queued in the batch, and the caller executes it.
        selectedRow = this.LinesView.GetSelectedRows()[0];
        str = this.LinesView.GetRowCellValue(selectedRow, StringTable.Get(-3992536)).ToString();
        batch.Start(SqlBatch.StatementKind.Update, StringTable.Get(-4069742));
        batch.AddColumn(StringTable.Get(-4042672), (object) StringTable.Get(-3991041));
        batch.AddWhere(StringTable.Get(-3992536), StringTable.Get(-3990232), (object) str, string.Empty);
        batch.Commit();
      }
      catch (Exception ex)
      {
      }
    }
    this.LinesView.DeleteSelectedRows();
    this.UpdateTotal();
  }

  /// <summary>
  /// Maps function keys to form actions. Only the first matching branch runs. F9 and F11 move focus
  /// to their button even when it is disabled, but call its handler only when it is enabled. End,
  /// F12, F3, F2 and F4 do nothing when their button or grid is disabled.
  /// </summary>
  private void HandleFunctionKeys(KeyEventArgs keyEvent, object sender, EventArgs e)
  {
    if (keyEvent.KeyCode == Keys.F2 && this.ScanButton.Enabled)
      this.ResetProgressIndicator((object) null, (EventArgs) null);
    else if (keyEvent.KeyCode == Keys.F9)
    {
      this.AddButton.Focus();
      if (this.AddButton.Enabled)
        this.OnSaveOrEditClick(sender, e);
    }
    else if (keyEvent.KeyCode == Keys.F11)
    {
      this.CancelButton.Focus();
      if (this.CancelButton.Enabled)
        this.OnSaveClick(sender, e);
    }
    else if (keyEvent.KeyCode == Keys.End)
    {
      if (this.FilterButton.Enabled)
        this.SaveOrderAndClose(sender, e);
    }
    else if (keyEvent.KeyCode == Keys.F12 && this.SaveButton.Enabled)
      this.ConfirmAndSave(sender, e);
    else if (keyEvent.KeyCode == Keys.F3 && this.ReloadButton.Enabled)
      this.AddItemRecord(sender, e);
    else if (keyEvent.KeyCode == Keys.F4 && this.LinesGrid.Enabled)
      this.LinesView.Focus();
    else if (keyEvent.KeyCode == Keys.F5)
    {
      this.QuantityEdit.Focus();
      this.QuantityEdit.Select();
    }
    else if (keyEvent.KeyCode == Keys.F8)
    {
      this.DiscountEdit.Focus();
      this.DiscountEdit.Select();
    }
  }

  private void OnRecalcKeyDown(object sender, KeyEventArgs e) => this.UpdateTotal();

  private void OnRecalcRequested(object sender, EventArgs e) => this.UpdateTotal();

  /// <summary>
  /// Sums one numeric column over every grid row into StockEdit, for example 10 and 20.5 give 30.5.
  /// The recalculation and balance refresh below still run if the summing throws, and they use
  /// whatever StockEdit already held.
  /// </summary>
  private void UpdateTotal()
  {
    try
    {
      DataTable dataTable = (DataTable) this.LinesGrid.DataSource;
      double num2 = 0.0;

      foreach (DataRow row in dataTable.Rows)
        num2 += AppUtilities.ToDoubleOrZero(row[StringTable.Get(-3964124)]);

      this.StockEdit.EditValue = (object) num2;
    }
    catch (Exception ex)
    {
    }
    // RecalculateAmounts ends by calling UpdateBalanceDisplay, so the balance is refreshed twice
    // on this path.
    this.RecalculateAmounts();
    this.UpdateBalanceDisplay();
  }

  private void OnTotalsChanged(object sender, EventArgs e) => this.UpdateTotal();

  private void OnValueChanged(object sender, EventArgs e) => this.UpdateTotal();

  private void OnCellChanged(object sender, EventArgs e) => this.UpdateTotal();

  private void OnInputKeyDown(object sender, KeyEventArgs e) => this.UpdateTotal();

  private void OnEditChanged(object sender, EventArgs e) => this.UpdateTotal();

  /// <summary>
  /// Recalculates on every key and then passes the key to the function-key map.
  /// </summary>
  private void OnRowKeyDown(object sender, KeyEventArgs e)
  {
    this.UpdateTotal();
    this.HandleFunctionKeys(e, sender, e);
  }

  private void OnSelectionChanged(object sender, EventArgs e) => this.UpdateTotal();

  private void OnRowChanged(object sender, RowObjectEventArgs e) => this.UpdateTotal();

  /// <summary>
  /// Derives every amount from the StockEdit base. Trace with base 1000, UnitPrice 10 and Discount
  /// 5: the two deductions are 100 and 50, giving a net of 850. With CanEdit set and BatchEdit 2,
  /// the adjustment is 17. If the tax base includes the adjustment and Quantity is 10, tax is 86.7
  /// and the total is 953.7.
  /// </summary>
  private void RecalculateAmounts()
  {
    double num1 = 0.0;
    double num2 = 0.0;
    double num3 = 0.0;
    double num4 = 0.0;
    double num5 = 0.0;
    double num7 = 0.0;
    double num8 = 0.0;
    double num9 = 0.0;
    double num10 = 0.0;

    try
    {
      // The conversions run in order inside one try, so a failure leaves that value and every
      // later one at 0.0.
      num3 = Convert.ToDouble(this.StockEdit.EditValue);
      num5 = Convert.ToDouble(this.DiscountEdit.EditValue);
      num9 = Convert.ToDouble(this.QuantityEdit.EditValue);
      num10 = Convert.ToDouble(this.TotalEdit.EditValue);
    }
    catch (Exception ex)
    {
    }

    // UnitPrice and Discount are percentages of the base, and their amounts are shown as strings
    // in MinStockEdit and ReceiveNoteEdit.
    num4 = num3 * (Convert.ToDouble(this.UnitPrice) / 100.0);
    this.MinStockEdit.EditValue = (object) Convert.ToString(num4);
    num7 = num3 * (Convert.ToDouble(this.Discount) / 100.0);
    this.ReceiveNoteEdit.EditValue = (object) Convert.ToString(num7);

    // With CanEdit set, the BatchEdit percentage of the net produces the DiscountEdit amount.
    // Otherwise the DiscountEdit amount is converted back into a BatchEdit percentage of the net.
    if (this.CanEdit)
    {
      double num12 = num3 - (num4 + num7);
      double num13 = Convert.ToDouble(this.BatchEdit.EditValue);
      double num14 = num13 / 100.0 * num12;
      this.DiscountEdit.EditValue = (object) num14;
      num5 = num14;
      this.CanEdit = true;
    }
    else
    {
      double num12 = num3 - (num4 + num7);
      double num13 = Convert.ToDouble(this.DiscountEdit.EditValue);
      double num14 = num13 / num12 * 100.0;
      this.BatchEdit.EditValue = (object) num14;
      num5 = num13;
      this.CanEdit = false;
    }

    double num15 = 0.0;

    // When TaxBaseMode matches the configured string, tax is taken on the net before the
    // adjustment. Otherwise the adjustment is added to the tax base first.
    if (AppSettings.TaxBaseMode.Equals(StringTable.Get(-3991041)))
                num15 = num3 - (num4 + num7);
    else
      num15 = num3 - (num4 + num7) + num5;

    double num16 = num15 * (Convert.ToDouble(this.Quantity) / 100.0);

    this.TaxEdit.EditValue = (object) Convert.ToString(num16);
    double num17 = num3 - (num4 + num7) + num5 + num16;

    // The extra charge applies only when TotalEdit is non-zero. This is a boxed double comparison,
    // so only a double 0.0 counts as zero here.
    if (!this.TotalEdit.EditValue.Equals((object) 0.0))
    {
      // CanDelete chooses the direction as CanEdit does above: a ShipEdit percentage of the
      // running total produces ReceiveEdit, or ReceiveEdit produces ShipEdit. Either way the
      // amount is added to the total.
      if (this.CanDelete)
      {
        double num12 = num17;
        double num13 = Convert.ToDouble(this.ShipEdit.EditValue);
        double num14 = num13 / 100.0 * num12;
        this.ReceiveEdit.EditValue = (object) num14;
        num8 = num14;
        this.CanDelete = true;
        num17 += num8;
      }
      else
      {
        double num12 = num17;
        double num13 = Convert.ToDouble(this.ReceiveEdit.EditValue);
        double num14 = num13 / num12 * 100.0;
        this.ShipEdit.EditValue = (object) num14;
        num8 = num13;
        this.CanDelete = false;
        num17 += num8;
      }
    }

    // The remainder after subtracting QuantityEdit and TotalEdit is stored in SubtotalValue,
    // floored at zero. For example, a total of 953.7 with 900 and 0 stores 53.7.
    num1 = num17 - num9 - num10;

    if (num1 > 0.0)
      this.SubtotalValue = Convert.ToDouble(num1);
    else
      this.SubtotalValue = 0.0;

    this.AmountEdit.EditValue = (object) Convert.ToDouble(num17);
    num2 = num17;
    this.WeightEdit.EditValue = (object) Convert.ToString(num2);
    this.UpdateBalanceDisplay();
  }

  /// <summary>
  /// Opens the amount dialog seeded with the current Quantity. After it closes, RefreshTotalDue
  /// runs and then a full recalculation.
  /// </summary>
  private void OnEditMarginClick(object sender, EventArgs e)
  {
    AmountDialog amountDialog = new AmountDialog(Convert.ToDouble(this.Quantity));
    amountDialog.ShowDialog();
    this.RefreshTotalDue();
    this.UpdateTotal();
  }

  /// <summary>
  /// Same as the margin dialog, but seeded with UnitPrice and followed by RefreshTotalPaid.
  /// </summary>
  private void OnEditTaxClick(object sender, EventArgs e)
  {
    AmountDialog2 amountDialog = new AmountDialog2(Convert.ToDouble(this.UnitPrice));
    amountDialog.ShowDialog();
    this.RefreshTotalPaid();
    this.UpdateTotal();
  }

  private void OnNoOpClick(object sender, EventArgs e)
  {
  }

  private void OnShowHelpClick(object sender, EventArgs e)
  {
    InputForm inputForm = new InputForm();
    inputForm.ShowDialog();
  }

  private void OnBlankClick(object sender, EventArgs e)
  {
  }

  /// <summary>
  /// Recalculates without re-summing the grid, so StockEdit keeps its current base.
  /// </summary>
  private void OnRateChanged(object sender, EventArgs e)
  {
    this.RecalculateAmounts();
    this.UpdateBalanceDisplay();
  }

  private void OnAmountChanged(object sender, EventArgs e)
  {
    this.RecalculateAmounts();
    this.UpdateBalanceDisplay();
  }

  /// <summary>
  /// Return copies the StockEdit value into MinStockEdit and recalculates. A conversion failure
  /// skips both. Every key, Return included, then goes to the function-key map.
  /// </summary>
  private void OnRateKeyDown(object sender, KeyEventArgs e)
  {
    if (e.KeyCode == Keys.Return)
    {
      try
      {
        double num = Convert.ToDouble(this.StockEdit.EditValue);
        this.MinStockEdit.EditValue = (object) Convert.ToString(num);
        this.RecalculateAmounts();
      }
      catch (Exception ex)
      {
      }
    }
    this.HandleFunctionKeys(e, sender, e);
  }

  /// <summary>
  /// Return moves focus to QuantityEdit and recalculates. Other keys go only to the function-key
  /// map.
  /// </summary>
  private void OnFocusKeyDown(object sender, KeyEventArgs e)
  {
    if (e.KeyCode == Keys.Return)
    {
      try
      {
        this.QuantityEdit.Focus();
        this.RecalculateAmounts();
        this.UpdateBalanceDisplay();
      }
      catch (Exception ex)
      {
      }
    }
    this.HandleFunctionKeys(e, sender, e);
  }

  private void OnApplyKeyDown(object sender, KeyEventArgs e)
  {
    if (e.KeyCode == Keys.Return)
    {
      try
      {
        this.RecalculateAmounts();
        this.UpdateBalanceDisplay();
      }
      catch (Exception ex)
      {
      }
    }
    this.HandleFunctionKeys(e, sender, e);
  }

  /// <summary>
  /// On Return, if the two paid amounts together reach the total, the excess is shown in amountEdit
  /// and SubtotalValue is zeroed. For example, a total of 100 with 80 and 30 shows 10. Otherwise
  /// the normal balance display is refreshed. Focus then moves to TotalEdit.
  /// </summary>
  private void OnBalanceKeyDown(object sender, KeyEventArgs e)
  {
    if (e.KeyCode == Keys.Return)
    {
      double num1 = Convert.ToDouble(this.AmountEdit.EditValue);
      double num2 = Convert.ToDouble(this.QuantityEdit.EditValue);
      double num3 = Convert.ToDouble(this.TotalEdit.EditValue);
      double num4 = num2 + num3;

      if (num1 <= num4)
      {
        this.amountEdit.Focus();
        this.amountEdit.Select();
        this.amountEdit.EditValue = (object) Convert.ToString(num4 - num1);
        this.SubtotalValue = 0.0;
      }
      else
        this.UpdateBalanceDisplay();

      this.TotalEdit.Focus();
    }
    this.HandleFunctionKeys(e, sender, e);
  }

  /// <summary>
  /// Shows the label and amountEdit only when QuantityEdit plus TotalEdit is strictly greater than
  /// AmountEdit. For example, 80 plus 30 against 100 shows 10. Equal sums hide both controls and
  /// reset the value to 0. Date fields are refreshed in both cases.
  /// </summary>
  private void UpdateBalanceDisplay()
  {
    double num4 = Convert.ToDouble(this.AmountEdit.EditValue);
    double num5 = Convert.ToDouble(this.QuantityEdit.EditValue);
    double num6 = Convert.ToDouble(this.TotalEdit.EditValue);
    if (num5 + num6 > num4)
    {
      this.TotalLabel.Text = StringTable.Get(-4069754);
      this.TotalLabel.Visible = true;
      this.amountEdit.Visible = true;
      this.amountEdit.EditValue = (object) (num5 + num6 - num4);
    }
    else
    {
      this.TotalLabel.Visible = false;
      this.amountEdit.Visible = false;
      this.amountEdit.EditValue = (object) 0;
    }
    this.RefreshDateFields();
  }

  /// <summary>
  /// On Return, caps the second paid amount to what the first leaves of the total. With a total of
  /// 100, 70 and 50, it becomes 30, making 100, so amountEdit shows 0. The capped value is used
  /// only for this comparison, and TotalEdit itself is not changed here.
  /// </summary>
  private void OnDistributeKeyDown(object sender, KeyEventArgs e)
  {
    if (e.KeyCode == Keys.Return)
    {
      double num1 = Convert.ToDouble(this.AmountEdit.EditValue);
      double num2 = Convert.ToDouble(this.QuantityEdit.EditValue);
      double num3 = Convert.ToDouble(this.TotalEdit.EditValue);

      if (num1 <= num2)
        num3 = 0.0;
      else if (num1 - num2 < num3)
        num3 = num1 - num2;
      double num5 = num2 + num3;

      if (num1 > num5)
      {
        this.UpdateBalanceDisplay();
      }
      else
      {
        this.amountEdit.Focus();
        this.amountEdit.Select();
        this.amountEdit.EditValue = (object) Convert.ToString(num5 - num1);
        this.SubtotalValue = 0.0;
      }

      // FilterButton is enabled and focused only when TotalEdit is zero. Otherwise it is disabled
      // and focus goes to StatusLookup.
      if (AppUtilities.ToDoubleSafe((object) this.TotalEdit.EditValue) == 0.0)
      {
        this.FilterButton.Enabled = true;
        this.FilterButton.Focus();
      }
      else
      {
        this.FilterButton.Enabled = false;
        this.StatusLookup.Focus();
      }

    }
        this.HandleFunctionKeys(e, sender, e);
  }

  /// <summary>
  /// Acts only when TotalEdit is positive and the two paid amounts together exceed AmountEdit. If
  /// QuantityEdit alone exceeds the total, TotalEdit becomes a decimal zero. Otherwise it is
  /// lowered to the remainder, for example 100 minus 70 gives 30 when TotalEdit held 50.
  /// </summary>
  private void OnDiscountChanged(object sender, EventArgs e)
  {
    if (Convert.ToDouble(this.TotalEdit.EditValue) <= 0.0)
      return;

    double num1 = Convert.ToDouble(this.AmountEdit.EditValue);
    double num2 = Convert.ToDouble(this.QuantityEdit.EditValue);
    double num4 = Convert.ToDouble(this.TotalEdit.EditValue);
    double num5 = Convert.ToDouble(this.amountEdit.EditValue);
    double num6 = num2 + num4;
    double num7 = 0.0;

    if (num6 <= num1)
      return;

    if (num2 > num1)
    {
                        this.TotalEdit.EditValue = (object) 0m;
    }
    else
    {
      num7 = num1 - num2;

      if (num7 < num4)
                this.TotalEdit.EditValue = (object) Convert.ToString(num7);
    }
  }

  /// <summary>
  /// Empty lookups get default values before being written. One header insert is queued from the
  /// form fields, then WriteCancelHeader, then line inserts for each grid row whose state name
  /// differs from the string tested below.
  /// </summary>
  private void ExportRecords(SqlBatch batch, string recordNumber)
  {
    if (this.SupplierLookup.Text == string.Empty)
      this.SupplierLookup.EditValue = (object) StringTable.Get(-4042144);
    if (this.CustomerLookup.Text == string.Empty)
      this.CustomerLookup.EditValue = (object) string.Empty;
    if (this.UnitLookup.Text == string.Empty)
      this.UnitLookup.EditValue = (object) StringTable.Get(-4033893);
    if (this.CategoryLookup.Text == string.Empty)
      this.CategoryLookup.EditValue = (object) StringTable.Get(-4040123);
    batch.Start(SqlBatch.StatementKind.Insert, StringTable.Get(-4097964));
    batch.AddColumn(StringTable.Get(-4042675), (object) recordNumber);
    batch.AddColumn(StringTable.Get(-3992807), this.dateEdit.EditValue);
    batch.AddColumn(StringTable.Get(-3992657), (object) this.Description);
    batch.AddColumn(StringTable.Get(-4042672), (object) this.Remarks);
    batch.AddColumn(StringTable.Get(-4021079), Convert.ToDouble(this.TaxEdit.EditValue));
    batch.AddColumn(StringTable.Get(-4021003), Convert.ToDouble(this.DiscountEdit.EditValue));
    batch.AddColumn(StringTable.Get(-4039034), Convert.ToDouble(this.MinStockEdit.EditValue));
    batch.AddColumn(StringTable.Get(-4108140), Convert.ToDouble(this.TotalEdit.EditValue));
    batch.AddColumn(StringTable.Get(-4069643), this.CategoryLookup.EditValue);
    batch.AddColumn(StringTable.Get(-3951354), this.StatusLookup.EditValue);
    batch.AddColumn(StringTable.Get(-4069670), this.ReferenceEdit.EditValue);
    batch.AddColumn(StringTable.Get(-4081982), this.NoteEdit.EditValue);
    batch.AddColumn(StringTable.Get(-4092598), this.CustomerLookup.EditValue);
    batch.AddColumn(StringTable.Get(-4112335), (object) 0);
    batch.AddColumn(StringTable.Get(-4069682), Convert.ToDouble(this.ReceiveNoteEdit.EditValue));
    batch.AddColumn(StringTable.Get(-4070083), this.SupplierLookup.EditValue);
    batch.AddColumn(StringTable.Get(-4070100), this.UnitLookup.EditValue);
    batch.AddColumn(StringTable.Get(-4070114), Convert.ToDouble(this.UnitPrice));
    batch.AddColumn(StringTable.Get(-4070131), Convert.ToDouble(this.Discount));
    batch.AddColumn(StringTable.Get(-4070038), Convert.ToDouble(this.Quantity));
    batch.AddColumn(StringTable.Get(-4070056), StringTable.Get(-3983504));
    batch.AddColumn(StringTable.Get(-4097860), StringTable.Get(-3983504));
    batch.AddColumn(StringTable.Get(-4070066), this.ExpiryEdit.EditValue);
    batch.AddColumn(StringTable.Get(-4069966), this.NextNumber);
    batch.AddColumn(StringTable.Get(-4069982), Convert.ToDouble(this.Total));
    batch.AddColumn(StringTable.Get(-4040579), Convert.ToDouble(this.ReceiveEdit.EditValue));
    // The record number minus its last two characters is stored as a separate column, for example
    // "ABC12" gives "ABC". A number shorter than two characters makes Substring throw.
    string str1 = recordNumber.Substring(0, recordNumber.Length - 2);
    batch.AddColumn(StringTable.Get(-4069999), (object) str1);
    batch.Commit();
    this.WriteCancelHeader(batch);
    DataTable dataTable = (DataTable) this.LinesGrid.DataSource;
    double firstLineNo = 0.0;
    double secondLineNo = 0.0;
    string str2 = string.Empty;
    string str3 = string.Empty;
    string str4 = recordNumber;
    string str5 = Convert.ToString(this.NameEdit.Text);
    foreach (DataRow row in dataTable.Rows)
    {
      double num1 = 0.0;
      string str6 = Convert.ToString((object) row.RowState);

      if (str6 != StringTable.Get(-4121546))
      {
        // Flagged rows get an insert under recordNumber, numbered by their own counter from 1.
        // That insert writes one column's value into the quantity field, and the difference
        // between the other column and it is kept in num1. For example, 10 and 4 write 4 and leave
        // 6.
        if (AppUtilities.ToBoolOrFalse(row[StringTable.Get(-4089135)]))
        {
          ++firstLineNo;
          str2 = str4 + StringTable.Get(-3981584) + Convert.ToString(firstLineNo);
          batch.Start(SqlBatch.StatementKind.Insert, StringTable.Get(-4069742));
          batch.AddColumn(StringTable.Get(-4042675), (object) recordNumber);
          batch.AddColumn(StringTable.Get(-3951424), AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3951424)]));
          batch.AddColumn(StringTable.Get(-3992385), AppUtilities.ToDoubleOrZero(row[StringTable.Get(-4089139)]));
          num1 = AppUtilities.ToDoubleOrZero(row[StringTable.Get(-3992385)]) - AppUtilities.ToDoubleOrZero(row[StringTable.Get(-4089139)]);
          batch.AddColumn(StringTable.Get(-4061280), AppUtilities.ToDoubleOrZero(row[StringTable.Get(-4045719)]));
          batch.AddColumn(StringTable.Get(-4039034), AppUtilities.ToDoubleOrZero(row[StringTable.Get(-4089094)]));
          batch.AddColumn(StringTable.Get(-4089099), AppUtilities.ToDoubleOrZero(row[StringTable.Get(-4089099)]));
          batch.AddColumn(StringTable.Get(-3992536), (object) str2);
          batch.AddColumn(StringTable.Get(-4089117), StringTable.Get(-3991041));
          batch.AddColumn(StringTable.Get(-4098545), (object) firstLineNo);
          batch.AddColumn(StringTable.Get(-4046094), AppUtilities.ToDoubleOrZero(row[StringTable.Get(-4046094)]));
          batch.AddColumn(StringTable.Get(-3993072), AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3993072)]));
          batch.Commit();
        }
        else
          num1 = 1.0;

        // The second insert goes under the NameEdit value with its own counter. Flagged rows whose
        // difference is zero or negative get no second insert. Flagged rows write the difference,
        // for example 6, and unflagged rows write the row's own quantity.
        if (num1 > 0.0)
        {
          ++secondLineNo;
          str3 = str5 + StringTable.Get(-3981584) + Convert.ToString(secondLineNo);
          batch.Start(SqlBatch.StatementKind.Insert, StringTable.Get(-4069742));
          batch.AddColumn(StringTable.Get(-4042675), this.NameEdit.EditValue);
          batch.AddColumn(StringTable.Get(-3951424), AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3951424)]));

          if (AppUtilities.ToBoolOrFalse(row[StringTable.Get(-4089135)]).Equals(true))
            batch.AddColumn(StringTable.Get(-3992385), (object) num1);
          else
            batch.AddColumn(StringTable.Get(-3992385), AppUtilities.ToDoubleOrZero(row[StringTable.Get(-3992385)]));
          batch.AddColumn(StringTable.Get(-4061280), AppUtilities.ToDoubleOrZero(row[StringTable.Get(-4045719)]));
          batch.AddColumn(StringTable.Get(-4039034), AppUtilities.ToDoubleOrZero(row[StringTable.Get(-4089094)]));
          batch.AddColumn(StringTable.Get(-4089099), AppUtilities.ToDoubleOrZero(row[StringTable.Get(-4089099)]));
          batch.AddColumn(StringTable.Get(-3992536), (object) str3);
          batch.AddColumn(StringTable.Get(-4089117), StringTable.Get(-3991041));
          batch.AddColumn(StringTable.Get(-4098545), (object) secondLineNo);
          batch.AddColumn(StringTable.Get(-4046094), AppUtilities.ToDoubleOrZero(row[StringTable.Get(-4046094)]));
          batch.AddColumn(StringTable.Get(-3993072), AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3993072)]));
          batch.Commit();
        }
      }
    }
  }
}

/*
 * Saves the record shown on the form as one batch of SQL statements, refreshes matching open
 * selection forms afterwards, and builds the next document number from the current date.
 * SaveRecord checks three required values, then sets the buttons and fields, and builds statements
 * according to editMode. In Add mode it only inserts: one row from the editors, two rows per grid
 * row, and possibly one more. In Edit mode it updates that row, deletes dependent rows and writes
 * them again from the grid. A single Execute call runs the whole batch and its result picks
 * between the success path and an error message; on success CloseEditorForms and then
 * HideEditorForms run. CreateDocumentNumber queries with a date-based prefix and stores the next
 * number in LastSearch.
 */
using System;
using FormMode = AppUtilities.FormMode;
using StatementKind = SqlBatch.StatementKind;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed partial class DateDifferenceForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Validates, builds and runs the save in one pass. It shows a message and builds no batch when
    /// the item lookup is empty, when no grid key could be read, or when the owner is empty while
    /// the paid amount is above zero. An empty owner with a paid amount of zero or less still
    /// saves.
    /// </summary>
    private void SaveRecord()
    {
        bool state;
        int roww;

        string dump;
        string errorText = string.Empty;

        double paidAmount = Convert.ToDouble(PaidEdit.EditValue);
        // Kept as text for the comparison that chooses the extra row written after the grid rows;
        // Convert.ToString returns an empty string for null.
        string paidText = Convert.ToString(PaidEdit.EditValue);
        string ownerId = Convert.ToString(OwnerEdit.EditValue);
        // The status text, compared with one table string after the grid loop in both modes.
        string jsKP = Convert.ToString(statusCombo.EditValue);

        // roww stays -1 and idpro stays empty when the try block below fails.
        roww = -1;
        string idpro = string.Empty;
        string idproposisiedit = Convert.ToString(itemLookup.EditValue);
        // Any exception here, such as an empty selection (index out of range) or a null cell
        // value, is swallowed and leaves idpro empty, which the validation below then reports.
        try
        {
            roww = MainView.GetSelectedRows()[0];
            idpro = MainView.GetRowCellValue(roww, StringTable.Get(-3951424)).ToString();
        }
        catch (Exception) { }

        // When the grid is not on its first row it is moved there and the key is read again
        // outside the try, so validation uses the first row's key and an exception here is not
        // caught.
        state = MainView.IsFirstRow;
        if (!state)
        {
            MainView.MoveFirst();
            roww = MainView.GetSelectedRows()[0];
            idpro = MainView.GetRowCellValue(roww, StringTable.Get(-3951424)).ToString();
        }

        // The buttons are reset whenever any of the three values is empty, including an empty
        // owner with no paid amount, which still goes on to save.
        state = (idproposisiedit != string.Empty) && (idpro != string.Empty) && (ownerId != string.Empty);
        if (!state)
        {
            editButton.Enabled = true;
            cancelButton2.Enabled = true;
            cancelButton.Enabled = false;
        }
        dump = string.Empty;
        // Only the first failing check shows its message, and each moves focus to the control that
        // needs correcting.
        if (idproposisiedit == string.Empty)
        {
            dump = StringTable.Get(-4108854);
            MessageBox.Show(dump, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            itemLookup.Focus();
        }
        else if (idpro == string.Empty)
        {
            dump = StringTable.Get(-4109268);
            MessageBox.Show(dump, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            itemGrid.Focus();
        }
        else if (ownerId == string.Empty && paidAmount > 0d)
        {
            // The owner is required only when a positive amount was paid.
            dump = StringTable.Get(-4109312);
            MessageBox.Show(dump, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            OwnerEdit.Focus();
        }
        else
        {
            // Every statement of this save goes into this one batch. Each Start … Commit group
            // forms one statement of the given kind on a table string, and only Execute near the
            // end reports success or failure.
            SqlBatch classKPitem = new SqlBatch();
            // The buttons end in the same state whichever mode is saved, and they are not set back
            // when Execute fails.
            editButton.ImageIndex = 3;
            editButton.Text = StringTable.Get(-3989694);
            editButton.Enabled = true;
            cancelButton2.Enabled = true;
            cancelButton.Enabled = false;
            editButton.ImageIndex = 3;
            cancelButton2.Text = StringTable.Get(-3989673);
            cancelButton2.ImageIndex = 0;

            // The grid is disabled and the edit fields unlocked before any statement is built;
            // LockCommonFields runs only after a successful Execute.
            DisableGridControls();
            RefreshButton.Enabled = true;
            UnlockEditFields();

            // A blank code is filled by GenerateNewCode before any statement reads codeEdit. Its
            // value goes into the main row, every memo and the where conditions of the dependent
            // rows.
            state = !codeEdit.Text.Trim().Equals(string.Empty);
            if (!state)
            {
                GenerateNewCode();
            }

            // Add mode only writes new rows; nothing is deleted first.
            if (editMode == FormMode.Add)
            {
                // The totals are recalculated before any editor value is read into the batch.
                ClearSummaryItems();
                RecalculateTotals();
                classKPitem.Start(StatementKind.Insert, StringTable.Get(-4099243));
                classKPitem.AddColumn(StringTable.Get(-4042675), codeEdit.EditValue);
                classKPitem.AddColumn(StringTable.Get(-3964920), endDateEdit.EditValue);
                classKPitem.AddColumn(StringTable.Get(-4117229), itemLookup.EditValue);
                // EndDateEdit and endDateEdit are separate members. When EndDateEdit is null
                // today's date is written; otherwise its date with the time dropped, so 14:30 on a
                // day becomes midnight of that day.
                if (EndDateEdit.EditValue == null)
                {
                    classKPitem.AddColumn(StringTable.Get(-4111914), DateTime.Today);
                }
                else
                {
                    classKPitem.AddColumn(StringTable.Get(-4111914), EndDateEdit.DateTime.Date);
                }
                classKPitem.AddColumn(StringTable.Get(-3992657), ReferenceEdit.EditValue);
                classKPitem.AddColumn(StringTable.Get(-4042672), statusCombo.EditValue);
                classKPitem.AddColumn(StringTable.Get(-4111933), Convert.ToDouble(TaxRateEdit.EditValue));
                classKPitem.AddColumn(StringTable.Get(-4039034), Convert.ToDouble(TaxPercentEdit.EditValue));
                classKPitem.AddColumn(StringTable.Get(-4021079), Convert.ToDouble(RateEdit.EditValue));
                classKPitem.AddColumn(StringTable.Get(-4109203), Convert.ToDouble(SubtotalEdit.EditValue));
                classKPitem.AddColumn(StringTable.Get(-3964124), Convert.ToDouble(NetEdit.EditValue));
                classKPitem.AddColumn(StringTable.Get(-4012988), Convert.ToDouble(FeeEdit.EditValue));
                classKPitem.AddColumn(StringTable.Get(-4099028), Convert.ToDouble(FeeTotalEdit.EditValue));
                classKPitem.AddColumn(StringTable.Get(-4109217), ContractEdit.EditValue);
                classKPitem.AddColumn(StringTable.Get(-3951354), OwnerEdit.EditValue);
                classKPitem.AddColumn(StringTable.Get(-4112349), UnitEdit.EditValue);
                classKPitem.AddColumn(StringTable.Get(-4109237), QuantityEdit.EditValue);
                classKPitem.AddColumn(StringTable.Get(-4041633), NameEdit.EditValue);
                classKPitem.AddColumn(StringTable.Get(-4112335), Convert.ToDouble(ShippingEdit.EditValue));
                classKPitem.AddColumn(StringTable.Get(-4109122), LocationEdit.EditValue);
                classKPitem.AddColumn(StringTable.Get(-4121593), Convert.ToDouble(FeeTaxEdit.EditValue));
                classKPitem.AddColumn(StringTable.Get(-3991614), Convert.ToDouble(CreditEdit.EditValue));
                classKPitem.AddColumn(StringTable.Get(-3993072), ReferenceNoEdit.Text);
                classKPitem.Commit();

                // The cast requires the grid's DataSource to be a DataTable; otherwise an
                // InvalidCastException ends the save.
                DataTable lines = (DataTable)itemGrid.DataSource;
                // Rows are numbered from 1 in table order. The number is also appended to the code
                // to form the memo, so the third row gets number 3 and the memo made of the code,
                // the separator string and 3.
                int idKP = 0;
                foreach (DataRow item in lines.Rows)
                {
                    idKP++;
                    string memoKP = codeEdit.Text + StringTable.Get(-3981584) + idKP.ToString();
                    // First insert per grid row: the row's key, amounts and category, tied to the
                    // record through codeEdit and carrying its number.
                    classKPitem.Start(StatementKind.Insert, StringTable.Get(-4109143));
                    classKPitem.AddColumn(StringTable.Get(-3951424), AppUtilities.ToStringOrEmpty(item[StringTable.Get(-3951424)]));
                    classKPitem.AddColumn(StringTable.Get(-3992385), Convert.ToDouble(AppUtilities.ToDoubleOrZero(item[StringTable.Get(-3992385)])));
                    classKPitem.AddColumn(StringTable.Get(-4045340), Convert.ToDouble(AppUtilities.ToDoubleOrZero(item[StringTable.Get(-4045340)])));
                    classKPitem.AddColumn(StringTable.Get(-4039034), Convert.ToDouble(AppUtilities.ToDoubleOrZero(item[StringTable.Get(-4039034)])));
                    classKPitem.AddColumn(StringTable.Get(-4042675), codeEdit.EditValue);
                    classKPitem.AddColumn(StringTable.Get(-4046186), Convert.ToString(AppUtilities.ToStringOrEmpty(item[StringTable.Get(-3951352)])));
                    classKPitem.AddColumn(StringTable.Get(-3992536), memoKP);
                    classKPitem.AddColumn(StringTable.Get(-4109122), CategoryEdit.EditValue);
                    classKPitem.AddColumn(StringTable.Get(-4108378), idKP);
                    classKPitem.Commit();

                    // Second insert per grid row combines the row's own amounts with the shared
                    // Total, Reserve and Unit values, under the same memo as the first insert.
                    classKPitem.Start(StatementKind.Insert, StringTable.Get(-3998230));
                    classKPitem.AddColumn(StringTable.Get(-3992807), endDateEdit.EditValue);
                    classKPitem.AddColumn(StringTable.Get(-3951424), AppUtilities.ToStringOrEmpty(item[StringTable.Get(-3951424)]));
                    classKPitem.AddColumn(StringTable.Get(-3951305), AppUtilities.ToDoubleOrZero(item[StringTable.Get(-3992385)]));
                    classKPitem.AddColumn(StringTable.Get(-3951325), Total);
                    classKPitem.AddColumn(StringTable.Get(-4061280), AppUtilities.ToDoubleOrZero(item[StringTable.Get(-4045340)]));
                    classKPitem.AddColumn(StringTable.Get(-3992603), codeEdit.EditValue);
                    classKPitem.AddColumn(StringTable.Get(-4012988), Reserve);
                    classKPitem.AddColumn(StringTable.Get(-3951298), Unit);
                    classKPitem.AddColumn(StringTable.Get(-3992536), memoKP);
                    classKPitem.Commit();

                    string itemKey = AppUtilities.ToStringOrEmpty(item[StringTable.Get(-3951424)]);
                    double ddd = AppUtilities.ToDoubleOrZero(item[StringTable.Get(-4108393)]);
                    if (ddd != 0d)
                    {
                        classKPitem.Start(StatementKind.Update, StringTable.Get(-4044973));
                        classKPitem.AddWhere(StringTable.Get(-3951424), StringTable.Get(-3990232), itemKey, string.Empty);
                        classKPitem.AddColumn(StringTable.Get(-4045340), AppUtilities.ToDoubleOrZero(item[StringTable.Get(-4108393)]));
                        classKPitem.Commit();
                    }
                }

                // At most one more row is inserted. When the status equals this string it carries
                // NetEdit's value. Otherwise it is written only when the paid text differs from a
                // second string; it then carries PaidEdit's value, with DefaultMode in the column
                // the first branch fills from ReferenceNoEdit.Text.
                if (jsKP == StringTable.Get(-3956859))
                {
                    // Both branches use the same memo: the code followed by one suffix string.
                    string s1 = codeEdit.Text + StringTable.Get(-4109155);
                    classKPitem.Start(StatementKind.Insert, StringTable.Get(-3989864));
                    classKPitem.AddColumn(StringTable.Get(-3992807), endDateEdit.EditValue);
                    classKPitem.AddColumn(StringTable.Get(-3992347), ItemName);
                    classKPitem.AddColumn(StringTable.Get(-3991594), Margin);
                    classKPitem.AddColumn(StringTable.Get(-3991614), NetEdit.EditValue);
                    classKPitem.AddColumn(StringTable.Get(-3992543), DefaultStatus);
                    classKPitem.AddColumn(StringTable.Get(-3992603), codeEdit.EditValue);
                    classKPitem.AddColumn(StringTable.Get(-3992536), s1);
                    classKPitem.AddColumn(StringTable.Get(-3993072), ReferenceNoEdit.Text);
                    classKPitem.AddColumn(StringTable.Get(-3992657), ReferenceEdit.EditValue);
                    classKPitem.Commit();
                }
                else if (paidText != StringTable.Get(-3983504))
                {
                    string s1 = codeEdit.Text + StringTable.Get(-4109155);
                    classKPitem.Start(StatementKind.Insert, StringTable.Get(-3989864));
                    classKPitem.AddColumn(StringTable.Get(-3992807), endDateEdit.EditValue);
                    classKPitem.AddColumn(StringTable.Get(-3992347), ItemName);
                    classKPitem.AddColumn(StringTable.Get(-3991594), Margin);
                    classKPitem.AddColumn(StringTable.Get(-3991614), PaidEdit.EditValue);
                    classKPitem.AddColumn(StringTable.Get(-3992543), DefaultStatus);
                    classKPitem.AddColumn(StringTable.Get(-3992603), codeEdit.EditValue);
                    classKPitem.AddColumn(StringTable.Get(-3992536), s1);
                    classKPitem.AddColumn(StringTable.Get(-3993072), DefaultMode);
                    classKPitem.AddColumn(StringTable.Get(-3992657), ReferenceEdit.EditValue);
                    classKPitem.Commit();
                }

                // Only Add mode writes the check editor's value, into the rows whose column
                // matches GetHint().
                classKPitem.Start(StatementKind.Update, StringTable.Get(-4109047));
                classKPitem.AddWhere(StringTable.Get(-4101958), StringTable.Get(-3990232), GetHint(), string.Empty);
                classKPitem.AddColumn(StringTable.Get(-4108943), ActiveCheck.EditValue);
                classKPitem.Commit();
                // The check editor is cleared after its value was passed to AddColumn, so the
                // statement keeps the value read before this reset.
                ActiveCheck.EditValue = false;
            }
            else if (editMode == FormMode.Edit)
            {
                // Edit mode calls RecalculateTotals2 before the same two calls Add mode makes.
                RecalculateTotals2();
                ClearSummaryItems();
                RecalculateTotals();
                // The update sets the same columns as the Add insert except the code, which is
                // used only in the where condition.
                classKPitem.Start(StatementKind.Update, StringTable.Get(-4099243));
                classKPitem.AddColumn(StringTable.Get(-3964920), endDateEdit.EditValue);
                classKPitem.AddColumn(StringTable.Get(-4117229), itemLookup.EditValue);
                if (EndDateEdit.EditValue == null)
                {
                    classKPitem.AddColumn(StringTable.Get(-4111914), DateTime.Today);
                }
                else
                {
                    classKPitem.AddColumn(StringTable.Get(-4111914), EndDateEdit.DateTime.Date);
                }
                classKPitem.AddColumn(StringTable.Get(-3992657), ReferenceEdit.EditValue);
                classKPitem.AddColumn(StringTable.Get(-4042672), statusCombo.EditValue);
                classKPitem.AddColumn(StringTable.Get(-4111933), Convert.ToDouble(TaxRateEdit.EditValue));
                classKPitem.AddColumn(StringTable.Get(-4039034), Convert.ToDouble(TaxPercentEdit.EditValue));
                classKPitem.AddColumn(StringTable.Get(-4021079), Convert.ToDouble(RateEdit.EditValue));
                classKPitem.AddColumn(StringTable.Get(-4109203), Convert.ToDouble(SubtotalEdit.EditValue));
                classKPitem.AddColumn(StringTable.Get(-3964124), Convert.ToDouble(NetEdit.EditValue));
                classKPitem.AddColumn(StringTable.Get(-4012988), Convert.ToDouble(FeeEdit.EditValue));
                classKPitem.AddColumn(StringTable.Get(-4099028), Convert.ToDouble(FeeTotalEdit.EditValue));
                classKPitem.AddColumn(StringTable.Get(-4112335), Convert.ToDouble(ShippingEdit.EditValue));
                classKPitem.AddColumn(StringTable.Get(-3951354), OwnerEdit.EditValue);
                classKPitem.AddColumn(StringTable.Get(-4112349), UnitEdit.EditValue);
                classKPitem.AddColumn(StringTable.Get(-4109237), QuantityEdit.EditValue);
                classKPitem.AddColumn(StringTable.Get(-4109217), ContractEdit.EditValue);
                classKPitem.AddColumn(StringTable.Get(-4041633), NameEdit.EditValue);
                classKPitem.AddColumn(StringTable.Get(-4109122), LocationEdit.EditValue);
                classKPitem.AddColumn(StringTable.Get(-4121593), Convert.ToDouble(FeeTaxEdit.EditValue));
                classKPitem.AddColumn(StringTable.Get(-3991614), Convert.ToDouble(CreditEdit.EditValue));
                // A null reference number is written as an empty string, whereas Add mode
                // reads the Text property.
                classKPitem.AddColumn(StringTable.Get(-3993072), Convert.ToString(ReferenceNoEdit.EditValue));
                // The match is on codeEdit's current value, so a changed code would match
                // different rows.
                classKPitem.AddWhere(StringTable.Get(-4042675), StringTable.Get(-3990232), codeEdit.EditValue, string.Empty);
                classKPitem.Commit();

                // These deletes sit in the batch before the inserts that rewrite the same tables,
                // so each save replaces the rows written by earlier saves of this code.
                classKPitem.Start(StatementKind.Delete, StringTable.Get(-3989864));
                classKPitem.AddWhere(StringTable.Get(-3992603), StringTable.Get(-3990232), codeEdit.EditValue, string.Empty);
                classKPitem.Commit();

                classKPitem.Start(StatementKind.Delete, StringTable.Get(-3998230));
                classKPitem.AddWhere(StringTable.Get(-3992603), StringTable.Get(-3990232), codeEdit.EditValue, string.Empty);
                classKPitem.Commit();

                // Rows are deleted only where both conditions hold, joined by the string passed as
                // the fourth argument. Rows outside the condition stay and are updated by memo in
                // the loop below.
                classKPitem.Start(StatementKind.Delete, StringTable.Get(-4109143));
                classKPitem.AddWhere(StringTable.Get(-4042675), StringTable.Get(-3990232), codeEdit.EditValue, StringTable.Get(-4020473));
                classKPitem.AddWhere(StringTable.Get(-4046777), StringTable.Get(-3990232), 1, string.Empty);
                classKPitem.Commit();

                // toFocus holds the last nonzero stored line number seen, and newLineCount counts
                // new rows; a new row gets toFocus + newLineCount. With rows numbered 1 and 2 and
                // new rows carrying no number, two new rows get 3 and 4; if a row numbered 8
                // follows, the next new row gets 8 + 3 = 11.
                DataTable do1 = (DataTable)itemGrid.DataSource;
                int newLineCount = 0;
                int toFocus = 0;
                int issue = 0;
                foreach (DataRow item in do1.Rows)
                {
                    // RowState is compared as text. A row whose state text equals this table
                    // string is skipped entirely: no line, no second-table row and no update.
                    string bdi = Convert.ToString(item.RowState);
                    state = (bdi != StringTable.Get(-4121546));
                    if (state)
                    {
                        // A row with an empty memo gets a new number and memo and is inserted; a
                        // row with a memo is updated by matching on that memo.
                        state = AppUtilities.ToStringOrEmpty(item[StringTable.Get(-3992536)]).Equals(string.Empty);
                        if (state)
                        {
                            newLineCount++;
                            int lineNo = toFocus + newLineCount;
                            string dd = codeEdit.Text + StringTable.Get(-3981584) + lineNo.ToString();
                            classKPitem.Start(StatementKind.Insert, StringTable.Get(-4109143));
                            classKPitem.AddColumn(StringTable.Get(-3951424), AppUtilities.ToStringOrEmpty(item[StringTable.Get(-3951424)]));
                            classKPitem.AddColumn(StringTable.Get(-3992385), Convert.ToDouble(AppUtilities.ToDoubleOrZero(item[StringTable.Get(-3992385)])));
                            classKPitem.AddColumn(StringTable.Get(-4045340), Convert.ToDouble(AppUtilities.ToDoubleOrZero(item[StringTable.Get(-4045340)])));
                            classKPitem.AddColumn(StringTable.Get(-4039034), Convert.ToDouble(AppUtilities.ToDoubleOrZero(item[StringTable.Get(-4039034)])));
                            classKPitem.AddColumn(StringTable.Get(-4046186), Convert.ToString(AppUtilities.ToStringOrEmpty(item[StringTable.Get(-3951352)])));
                            classKPitem.AddColumn(StringTable.Get(-4042675), codeEdit.EditValue);
                            classKPitem.AddColumn(StringTable.Get(-3992536), dd);
                            classKPitem.AddColumn(StringTable.Get(-4109122), CategoryEdit.EditValue);
                            classKPitem.AddColumn(StringTable.Get(-4108378), lineNo);
                            classKPitem.Commit();

                            classKPitem.Start(StatementKind.Insert, StringTable.Get(-3998230));
                            classKPitem.AddColumn(StringTable.Get(-3992807), endDateEdit.EditValue);
                            classKPitem.AddColumn(StringTable.Get(-3951424), AppUtilities.ToStringOrEmpty(item[StringTable.Get(-3951424)]));
                            classKPitem.AddColumn(StringTable.Get(-3951305), AppUtilities.ToDoubleOrZero(item[StringTable.Get(-3992385)]));
                            classKPitem.AddColumn(StringTable.Get(-4061280), AppUtilities.ToDoubleOrZero(item[StringTable.Get(-4045340)]));
                            classKPitem.AddColumn(StringTable.Get(-3951325), Total);
                            classKPitem.AddColumn(StringTable.Get(-3992603), codeEdit.EditValue);
                            classKPitem.AddColumn(StringTable.Get(-4012988), Reserve);
                            classKPitem.AddColumn(StringTable.Get(-3951298), Unit);
                            classKPitem.AddColumn(StringTable.Get(-3992536), dd);
                            classKPitem.Commit();
                        }
                        else
                        {
                            // The existing row is updated in place; its memo and number are not
                            // among the columns set.
                            classKPitem.Start(StatementKind.Update, StringTable.Get(-4109143));
                            classKPitem.AddColumn(StringTable.Get(-3951424), AppUtilities.ToStringOrEmpty(item[StringTable.Get(-3951424)]));
                            classKPitem.AddColumn(StringTable.Get(-3992385), Convert.ToDouble(AppUtilities.ToDoubleOrZero(item[StringTable.Get(-3992385)])));
                            classKPitem.AddColumn(StringTable.Get(-4045340), Convert.ToDouble(AppUtilities.ToDoubleOrZero(item[StringTable.Get(-4045340)])));
                            classKPitem.AddColumn(StringTable.Get(-4039034), Convert.ToDouble(AppUtilities.ToDoubleOrZero(item[StringTable.Get(-4039034)])));
                            classKPitem.AddColumn(StringTable.Get(-4046186), Convert.ToString(AppUtilities.ToStringOrEmpty(item[StringTable.Get(-3951352)])));
                            classKPitem.AddColumn(StringTable.Get(-4109122), CategoryEdit.EditValue);
                            classKPitem.AddWhere(StringTable.Get(-3992536), StringTable.Get(-3990232), AppUtilities.ToStringOrEmpty(item[StringTable.Get(-3992536)]), string.Empty);
                            classKPitem.Commit();

                            // The second-table row is inserted again for kept rows too, because
                            // all of them for this code were deleted before the loop.
                            classKPitem.Start(StatementKind.Insert, StringTable.Get(-3998230));
                            classKPitem.AddColumn(StringTable.Get(-3992807), endDateEdit.EditValue);
                            classKPitem.AddColumn(StringTable.Get(-3951424), AppUtilities.ToStringOrEmpty(item[StringTable.Get(-3951424)]));
                            classKPitem.AddColumn(StringTable.Get(-3951305), AppUtilities.ToDoubleOrZero(item[StringTable.Get(-3992385)]));
                            classKPitem.AddColumn(StringTable.Get(-4061280), AppUtilities.ToDoubleOrZero(item[StringTable.Get(-4045340)]));
                            classKPitem.AddColumn(StringTable.Get(-3951325), Total);
                            classKPitem.AddColumn(StringTable.Get(-3992603), codeEdit.EditValue);
                            classKPitem.AddColumn(StringTable.Get(-4012988), Reserve);
                            classKPitem.AddColumn(StringTable.Get(-3951298), Unit);
                            classKPitem.AddColumn(StringTable.Get(-3992536), AppUtilities.ToStringOrEmpty(item[StringTable.Get(-3992536)]));
                            classKPitem.Commit();
                        }

                        string itemKey = AppUtilities.ToStringOrEmpty(item[StringTable.Get(-3951424)]);
                        double ddd = AppUtilities.ToDoubleOrZero(item[StringTable.Get(-4108393)]);
                        if (ddd != 0d)
                        {
                            classKPitem.Start(StatementKind.Update, StringTable.Get(-4044973));
                            classKPitem.AddWhere(StringTable.Get(-3951424), StringTable.Get(-3990232), itemKey, string.Empty);
                            classKPitem.AddColumn(StringTable.Get(-4045340), AppUtilities.ToDoubleOrZero(item[StringTable.Get(-4108393)]));
                            classKPitem.Commit();
                        }
                        // issue reads the number stored in the DataRow. For a new row this is
                        // whatever the row already holds, since lineNo goes only into the batch.
                        issue = AppUtilities.ToIntOrZero(item[StringTable.Get(-4108378)]);
                        state = (issue == 0);
                        if (!state)
                        {
                            toFocus = issue;
                        }
                    }
                }

                // Same choice as in Add mode, except that the paid branch writes
                // ReferenceNoEdit.Text where Add mode writes DefaultMode. The earlier delete on
                // this table makes this a replacement.
                if (jsKP == StringTable.Get(-3956859))
                {
                    string s1 = codeEdit.Text + StringTable.Get(-4109155);
                    classKPitem.Start(StatementKind.Insert, StringTable.Get(-3989864));
                    classKPitem.AddColumn(StringTable.Get(-3992807), endDateEdit.EditValue);
                    classKPitem.AddColumn(StringTable.Get(-3992347), ItemName);
                    classKPitem.AddColumn(StringTable.Get(-3991594), Margin);
                    classKPitem.AddColumn(StringTable.Get(-3991614), NetEdit.EditValue);
                    classKPitem.AddColumn(StringTable.Get(-3992543), DefaultStatus);
                    classKPitem.AddColumn(StringTable.Get(-3992603), codeEdit.EditValue);
                    classKPitem.AddColumn(StringTable.Get(-3992536), s1);
                    classKPitem.AddColumn(StringTable.Get(-3993072), ReferenceNoEdit.Text);
                    classKPitem.AddColumn(StringTable.Get(-3992657), ReferenceEdit.EditValue);
                    classKPitem.Commit();
                }
                else if (paidText != StringTable.Get(-3983504))
                {
                    string s1 = codeEdit.Text + StringTable.Get(-4109155);
                    classKPitem.Start(StatementKind.Insert, StringTable.Get(-3989864));
                    classKPitem.AddColumn(StringTable.Get(-3992807), endDateEdit.EditValue);
                    classKPitem.AddColumn(StringTable.Get(-3992347), ItemName);
                    classKPitem.AddColumn(StringTable.Get(-3991594), Margin);
                    classKPitem.AddColumn(StringTable.Get(-3991614), PaidEdit.EditValue);
                    classKPitem.AddColumn(StringTable.Get(-3992543), DefaultStatus);
                    classKPitem.AddColumn(StringTable.Get(-3992603), codeEdit.EditValue);
                    classKPitem.AddColumn(StringTable.Get(-3992536), s1);
                    classKPitem.AddColumn(StringTable.Get(-3993072), ReferenceNoEdit.Text);
                    classKPitem.AddColumn(StringTable.Get(-3992657), ReferenceEdit.EditValue);
                    classKPitem.Commit();
                }
            }

            // Focus moves to the owner editor before Execute, whatever the result.
            OwnerEdit.Focus();
            // Execute runs everything gathered above. A result of 0 means success; any other value
            // shows errorText and leaves editMode unchanged.
            int result = classKPitem.Execute(out errorText);
            if (result == 0)
            {
                // Both success paths lock the fields and switch to View, differing only in the
                // message suffix. Any mode other than Add takes the second message.
                if (editMode == FormMode.Add)
                {
                    LockCommonFields();
                    editMode = FormMode.View;
                    MessageBox.Show(string.Concat(StringTable.Get(-4099805), codeEdit.EditValue, StringTable.Get(-3989776)), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Matching open forms reload their results before their action buttons are
                    // updated.
                    CloseEditorForms();
                    HideEditorForms();
                }
                else
                {
                    LockCommonFields();
                    editMode = FormMode.View;
                    MessageBox.Show(string.Concat(StringTable.Get(-4099805), codeEdit.EditValue, StringTable.Get(-3990240)), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    CloseEditorForms();
                    HideEditorForms();
                }
            }
            else
            {
                // The message is a table prefix followed by errorText from Execute. The button and
                // field changes made before the batch was built stay as they are.
                MessageBox.Show(StringTable.Get(-3989794) + errorText, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }

    /// <summary>
    /// Calls ReloadResults on each open form whose Name equals the table string. The cast throws
    /// InvalidCastException if a form with that name is not a SelectionForm2.
    /// </summary>
    private void CloseEditorForms()
    {
        for (int i = 0; i < Application.OpenForms.Count; i++)
        {
            Form form = Application.OpenForms[i];
            if (form.Name.Equals(StringTable.Get(-4099705)))
            {
                SelectionForm2 selection = (SelectionForm2)form;
                selection.ReloadResults();
            }
        }
    }

    /// <summary>
    /// Matches forms the same way as CloseEditorForms but updates their action buttons instead of
    /// reloading them.
    /// </summary>
    private void HideEditorForms()
    {
        for (int i = 0; i < Application.OpenForms.Count; i++)
        {
            Form form = Application.OpenForms[i];
            if (form.Name.Equals(StringTable.Get(-4099705)))
            {
                SelectionForm2 selection = (SelectionForm2)form;
                selection.UpdateActionButtons();
            }
        }
    }

    /// <summary>
    /// Builds the next number from the two date parts plus four trailing characters and stores it
    /// in LastSearch. On a query error or an empty result, LastSearch keeps its previous value.
    /// </summary>
    private void CreateDocumentNumber()
    {
        double num = 0d;
        string a = string.Empty;
        DataTable dt2 = null;
        // Replaces the shared dataAccess field with a new executor on connection.
        dataAccess = new QueryExecutor(connection);
        // Both parts come from DateTime.Now with table format strings. They are placed between the
        // query's prefix and suffix and also start the new number.
        string a3 = string.Format(StringTable.Get(-3998695), DateTime.Now);
        string text = string.Format(StringTable.Get(-3998710), DateTime.Now);
        string a4 = StringTable.Get(-4109175) + a3 + text + StringTable.Get(-3998655);
        dataAccess.SetCommandText(a4);

        // A result above zero is treated as failure and returns without changing LastSearch.
        int result = dataAccess.FillTable(StringTable.Get(-3995302), ref dt2);
        if (result > 0)
        {
            return;
        }
        if (dt2.Rows.Count == 0)
        {
            return;
        }

        DataRow dataRow = dt2.Rows[0];
        string lastNumber = AppUtilities.ToStringOrEmpty(dataRow[StringTable.Get(-4126325)]);
        // An empty last number starts the sequence with a fixed table suffix after the date parts.
        if (lastNumber == string.Empty)
        {
            a = a3 + text + StringTable.Get(-3998563);
        }
        else
        {
            // The last four characters are parsed and incremented, a table string is put in front,
            // and only the last four characters are kept. For example 0041 gives 42, then the last
            // four characters of that string followed by 42. A number shorter than four characters
            // throws ArgumentOutOfRangeException, a non-numeric tail throws FormatException, and
            // 9999 gives 10000, whose last four characters are 0000.
            string dp = lastNumber.Substring(lastNumber.Length - 4);
            num = Convert.ToDouble(dp);
            string itm = string.Concat(StringTable.Get(-3983016), num + 1d);
            a = a3 + text + itm.Substring(itm.Length - 4);
        }
        // The result is published only through LastSearch; the method returns nothing.
        LastSearch = a;
    }
}

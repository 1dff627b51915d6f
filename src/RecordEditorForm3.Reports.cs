using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

public sealed partial class RecordEditorForm3 : XtraForm
{
    // Methods
    private void BuildReport()
    {
        // Working values for the receipt. The scalar fields are overwritten on each pass of the
        // row loops below, so when a query returns several rows the values from the last row are
        // the ones printed.
        string fromCode = string.Empty;
        string empName = string.Empty;
        string addCode = string.Empty;
        string aName = string.Empty;
        string refOrder = string.Empty;
        string discountCode = string.Empty;
        string discountName = string.Empty;
        string discountAType = string.Empty;
        string discountAmt = string.Empty;
        string totalPayable = string.Empty;
        double cashGiven = 0.0;
        double vatPer = 0.0;
        double serechargePer = 0.0;
        double totalVat = 0.0;
        double dAmount = 0.0;
        double totalDisc = 0.0;
        double discountTotal = 0.0;
        double tbVat = 0.0;
        double totalSur = 0.0;
        double paidAmt = 0.0;
        double chaAmt = 0.0;
        double totalDiscAmt = 0.0;
        double netTotal = 0.0;
        double xExpense = 0.0;
        double grossTotal = 0.0;
        double mAmt = 0.0;
        double rQty = 0.0;
        DataTable request4Temp = null;
        DataTable request41 = null;
        // A new executor is created on every call and kept in the Database field. WriteVouchers
        // uses the same field without creating one, so it relies on a report having been built
        // first.
        this.Database = new QueryExecutor(this.Connection);
        this.Database.SetCommandText(StringTable.Get(-4103899));
        // A positive return from FillTable ends the method before anything is printed; only a zero
        // or negative result goes on to read the header rows.
        if (this.Database.FillTable(StringTable.Get(-3995302), ref request4Temp) > 0)
        {
            return;
        }
        // Only the last row's two values survive the loop; with no rows, fromCode and empName stay
        // empty and the centred header lines print blank.
        foreach (DataRow row in request4Temp.Rows)
        {
            fromCode = AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3992728)]);
            empName = AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3954360)]);
        }
        // Single quotes in the selected name are doubled before it is spliced into the query text,
        // so a name such as O'Neil becomes O''Neil inside the SQL literal.
        refOrder = StringTable.Get(-4068101) + Convert.ToString(this.NameEdit.EditValue).Replace("'", "''") + StringTable.Get(-3991583);
        this.Database.SetCommandText(refOrder);
        // Printing goes ahead only when FillTable returns zero or less and a table came back.
        // Otherwise the method returns with Line left as it was, which may hold an earlier
        // receipt.
        if (!((this.Database.FillTable(StringTable.Get(-3995302), ref request41) > 0) || (request41 == null)))
        {
            foreach (DataRow row2 in request41.Rows)
            {
                discountCode = AppUtilities.ToStringOrEmpty(row2[StringTable.Get(-4042675)]);
                discountName = AppUtilities.ToStringOrEmpty(row2[StringTable.Get(-4090300)]);
                discountAType = AppUtilities.ToStringOrEmpty(row2[StringTable.Get(-4042393)]);
                discountAmt = AppUtilities.ToStringOrEmpty(row2[StringTable.Get(-4081982)]);
                totalPayable = AppUtilities.ToStringOrEmpty(row2[StringTable.Get(-4090185)]);
                aName = AppUtilities.ToStringOrEmpty(row2[StringTable.Get(-4068774)]);
                cashGiven = AppUtilities.ToDoubleOrZero(row2[StringTable.Get(-4121580)]);
                chaAmt = AppUtilities.ToDoubleOrZero(row2[StringTable.Get(-4021079)]);
                netTotal = AppUtilities.ToDoubleOrZero(row2[StringTable.Get(-4039034)]);
                totalDiscAmt = AppUtilities.ToDoubleOrZero(row2[StringTable.Get(-4069682)]);
                vatPer = AppUtilities.ToDoubleOrZero(row2[StringTable.Get(-4112335)]);
                serechargePer = AppUtilities.ToDoubleOrZero(row2[StringTable.Get(-4012988)]);
                totalSur = AppUtilities.ToDoubleOrZero(row2[StringTable.Get(-3964124)]);
                tbVat = AppUtilities.ToDoubleOrZero(row2[StringTable.Get(-4121593)]);
                totalVat = AppUtilities.ToDoubleOrZero(row2[StringTable.Get(-4108140)]);
                discountTotal = AppUtilities.ToDoubleOrZero(row2[StringTable.Get(-4095554)]);
                xExpense = AppUtilities.ToDoubleOrZero(row2[StringTable.Get(-4021003)]);
                paidAmt = AppUtilities.ToDoubleOrZero(row2[StringTable.Get(-4040579)]);
                // Gross is the cash value minus net and discount plus the extra expense; for
                // example 100 - (10 + 5) + 2 = 87. It is recomputed per row, so it always matches
                // the last row read.
                grossTotal = (cashGiven - (netTotal + totalDiscAmt)) + xExpense;
            }
            string syntext = string.Empty;
            PrintBuffer.WrapMode chName;
            // A 40-character line width. Every padded row below is built to fill at most this
            // width, e.g. 30 + 10 on the date lines and 15 + 25 on the totals lines.
            int num = 40;
            // Line is replaced on every build, so earlier content is dropped. WriteReportFile
            // reads this field, so a build must run before any copies are written.
            this.Line = new PrintBuffer(num);
            this.Line.Clear();
            chName = PrintBuffer.WrapMode.Wrap;
            PrintBuffer.WrapMode lineMode = PrintBuffer.WrapMode.Wrap;
            // Message picks the wrap mode for the first header line only: the second match
            // truncates it, and the third also writes the buffer's init codes before any text.
            // lineMode stays Wrap for the other centred lines.
            if (this.Message.Equals(StringTable.Get(-4018929)))
            {
                chName = PrintBuffer.WrapMode.Wrap;
            }
            else if (this.Message.Equals(StringTable.Get(-4018830)))
            {
                chName = PrintBuffer.WrapMode.Truncate;
            }
            else if (this.Message.Equals(StringTable.Get(-4018836)))
            {
                chName = PrintBuffer.WrapMode.Wrap;
                syntext = this.Line.GetInitCodes();
                this.Line.AddLine(syntext);
            }
            syntext = fromCode;
            this.Line.AddWrapped(syntext, PrintBuffer.Alignment.Center, chName);
            syntext = empName;
            this.Line.AddWrapped(syntext, PrintBuffer.Alignment.Center, lineMode);
            syntext = string.Empty;
            this.Line.AddWrapped(syntext, PrintBuffer.Alignment.Center, lineMode);
            // The clock is read once, so the two lines formatted from it with different patterns
            // show the same instant.
            DateTime now = DateTime.Now;
            string postfix = now.ToString(StringTable.Get(-4103833));
            // Label and value share a 30-wide left column, and the time takes a 10-wide right
            // column, making the full 40.
            syntext = this.Line.PadRight(StringTable.Get(-4068792) + discountCode, 30) + this.Line.PadLeft(postfix, 10);
            this.Line.AddLine(syntext);
            postfix = now.ToString(StringTable.Get(-4103749));
            syntext = this.Line.PadRight(StringTable.Get(-4068677) + discountName, 30) + this.Line.PadLeft(postfix, 10);
            this.Line.AddLine(syntext);
            syntext = this.Line.PadRight(StringTable.Get(-4068694) + discountAType, 30);
            this.Line.AddLine(syntext);
            syntext = this.Line.PadRight(StringTable.Get(-4068699) + discountAmt, 30);
            this.Line.AddLine(syntext);
            // These two rows use the full 40 width with no right-hand column.
            syntext = this.Line.PadRight(StringTable.Get(-4068716) + totalPayable, 0x28);
            this.Line.AddLine(syntext);
            syntext = this.Line.PadRight(StringTable.Get(-4068729) + aName, 0x28);
            this.Line.AddLine(syntext);
            syntext = StringTable.Get(-4103788);
            this.Line.AddLine(syntext);
            // Reads the item lines for the same name, again with quotes doubled. The result goes
            // into request4Temp, replacing the header table loaded earlier.
            refOrder = StringTable.Get(-4068618) + Convert.ToString(this.NameEdit.EditValue).Replace("'", "''") + StringTable.Get(-4068992);
            this.Database.SetCommandText(refOrder);
            // The same pattern as above: go on only when FillTable returns zero or less. The null
            // check here tests request41, which was already known to be non-null at this point.
            if (!((this.Database.FillTable(StringTable.Get(-3995302), ref request4Temp) > 0) || (request41 == null)))
            {
                foreach (DataRow row3 in request4Temp.Rows)
                {
                    fromCode = AppUtilities.ToStringOrEmpty(row3[StringTable.Get(-4069329)]);
                    rQty = AppUtilities.ToDoubleOrZero(row3[StringTable.Get(-3992385)]);
                    mAmt = AppUtilities.ToDoubleOrZero(row3[StringTable.Get(-4061280)]);
                    // If reading this column throws, the exception is swallowed and dAmount keeps
                    // its value from the previous row, or 0.0 on the first row.
                    try
                    {
                        dAmount = AppUtilities.ToDoubleOrZero(row3[StringTable.Get(-4039034)]);
                    }
                    catch (Exception)
                    {
                    }
                    // The per-line difference is (rate - amount) times quantity; for example rate
                    // 12, amount 10, quantity 3 gives 6.
                    totalDisc = (mAmt - dAmount) * rQty;
                    addCode = AppUtilities.ToStringOrEmpty(row3[StringTable.Get(-4046186)]);
                    syntext = this.Line.PadRight(fromCode, 40);
                    this.Line.AddLine(syntext);
                    // One item row: quantity in 4 columns, a 2-column literal, rate in 11, amount
                    // in 10, a separator string, then the line difference right-aligned in 12.
                    syntext = this.Line.PadRight(rQty.ToString(StringTable.Get(-4042990)), 4) + this.Line.PadLeft(StringTable.Get(-3977379), 2) + this.Line.PadLeft(mAmt.ToString(StringTable.Get(-4042990)), 11) + this.Line.PadLeft(dAmount.ToString(StringTable.Get(-4042990)), 10) + StringTable.Get(-3990232) + this.Line.PadLeft(totalDisc.ToString(StringTable.Get(-4042990)), 12);
                    this.Line.AddLine(syntext);
                }
                syntext = StringTable.Get(-4103788);
                this.Line.AddLine(syntext);
                // Every totals row is a 15-wide label plus a 25-wide right-aligned value, which
                // makes 40. Cash is always printed, and most of the rows below only appear when
                // their value is positive.
                syntext = this.Line.PadRight(StringTable.Get(-4069348), 15);
                syntext = syntext + this.Line.PadLeft(cashGiven.ToString(StringTable.Get(-3987350)), 0x19);
                this.Line.AddLine(syntext);
                if (netTotal > 0.0)
                {
                    syntext = this.Line.PadRight(StringTable.Get(-4069370), 15);
                    syntext = syntext + this.Line.PadLeft(netTotal.ToString(StringTable.Get(-3987350)), 0x19);
                    this.Line.AddLine(syntext);
                }
                if (totalDiscAmt > 0.0)
                {
                    syntext = this.Line.PadRight(StringTable.Get(-4069272), 15);
                    syntext = syntext + this.Line.PadLeft(totalDiscAmt.ToString(StringTable.Get(-3987350)), 0x19);
                    this.Line.AddLine(syntext);
                }
                if (xExpense > 0.0)
                {
                    syntext = this.Line.PadRight(StringTable.Get(-4069294), 15);
                    syntext = syntext + this.Line.PadLeft(xExpense.ToString(StringTable.Get(-3987350)), 0x19);
                    this.Line.AddLine(syntext);
                }
                // The gross block gets its own separator line above it, and both appear only when
                // gross is positive; a zero or negative gross prints neither.
                if (grossTotal > 0.0)
                {
                    syntext = StringTable.Get(-4103788);
                    this.Line.AddLine(syntext);
                    syntext = this.Line.PadRight(StringTable.Get(-4069308), 15);
                    syntext = syntext + this.Line.PadLeft(grossTotal.ToString(StringTable.Get(-3987350)), 0x19);
                    this.Line.AddLine(syntext);
                }
                if (chaAmt > 0.0)
                {
                    syntext = this.Line.PadRight(StringTable.Get(-4069202), 15);
                    syntext = syntext + this.Line.PadLeft(chaAmt.ToString(StringTable.Get(-3987350)), 0x19);
                    this.Line.AddLine(syntext);
                }
                if (paidAmt > 0.0)
                {
                    syntext = this.Line.PadRight(StringTable.Get(-4069232), 15);
                    syntext = syntext + this.Line.PadLeft(paidAmt.ToString(StringTable.Get(-3987350)), 0x19);
                    this.Line.AddLine(syntext);
                }
                syntext = StringTable.Get(-4103788);
                this.Line.AddLine(syntext);
                // These two values print even when they are zero, unlike the conditional rows
                // around them.
                syntext = this.Line.PadRight(StringTable.Get(-4069126), 15);
                syntext = syntext + this.Line.PadLeft(totalSur.ToString(StringTable.Get(-3987350)), 0x19);
                this.Line.AddLine(syntext);
                syntext = this.Line.PadRight(StringTable.Get(-4069140), 15);
                syntext = syntext + this.Line.PadLeft(tbVat.ToString(StringTable.Get(-3987350)), 0x19);
                this.Line.AddLine(syntext);
                if (totalVat > 0.0)
                {
                    syntext = this.Line.PadRight(StringTable.Get(-4069162), 15);
                    syntext = syntext + this.Line.PadLeft(totalVat.ToString(StringTable.Get(-3987350)), 0x19);
                    this.Line.AddLine(syntext);
                }
                // This total is also printed unconditionally, while the two rate rows below print
                // only when positive.
                syntext = this.Line.PadRight(StringTable.Get(-4065480), 15);
                syntext = syntext + this.Line.PadLeft(discountTotal.ToString(StringTable.Get(-3987350)), 0x19);
                this.Line.AddLine(syntext);
                if (vatPer > 0.0)
                {
                    syntext = this.Line.PadRight(StringTable.Get(-4065502), 15);
                    syntext = syntext + this.Line.PadLeft(vatPer.ToString(StringTable.Get(-3987350)), 0x19);
                    this.Line.AddLine(syntext);
                }
                if (serechargePer > 0.0)
                {
                    syntext = this.Line.PadRight(StringTable.Get(-4065516), 15);
                    syntext = syntext + this.Line.PadLeft(serechargePer.ToString(StringTable.Get(-3987350)), 0x19);
                    this.Line.AddLine(syntext);
                }
                syntext = StringTable.Get(-4103788);
                this.Line.AddLine(syntext);
                // The Suffix text closes the receipt, centred and wrapped to the buffer width.
                this.Line.AddWrapped(this.Suffix, PrintBuffer.Alignment.Center, PrintBuffer.WrapMode.Wrap);
                // Appends LineIndex blank lines of full width as trailing feed. A LineIndex of
                // zero or less adds none.
                for (int i = 1; i <= this.LineIndex; i++)
                {
                    syntext = this.Line.Spaces(num);
                    this.Line.AddLine(syntext);
                }
            }
        }
    }

    /// <summary>
    /// The same two queries and totals as BuildReport, laid out for a 32-character width. The item
    /// section differs: each item prints its full amount, and any discount goes on a separate line.
    /// </summary>
    private void BuildSummaryReport()
    {
        string fromCode = string.Empty;
        string empName = string.Empty;
        string addCode = string.Empty;
        string aName = string.Empty;
        string refOrder = string.Empty;
        string discountCode = string.Empty;
        string discountName = string.Empty;
        string discountAType = string.Empty;
        string discountAmt = string.Empty;
        string totalPayable = string.Empty;
        double cashGiven = 0.0;
        double vatPer = 0.0;
        double serechargePer = 0.0;
        double totalVat = 0.0;
        double dblUnitAmount = 0.0;
        double totalDisc = 0.0;
        double discountTotal = 0.0;
        double tbVat = 0.0;
        double totalSur = 0.0;
        double paidAmt = 0.0;
        double chaAmt = 0.0;
        double totalDiscAmt = 0.0;
        double netTotal = 0.0;
        double xExpense = 0.0;
        double grossTotal = 0.0;
        double dblRQty = 0.0;
        double dblRate = 0.0;
        DataTable request4Temp = null;
        DataTable request41 = null;
        this.Database = new QueryExecutor(this.Connection);
        this.Database.SetCommandText(StringTable.Get(-4103899));
        // A positive FillTable result ends the method before any printing, as in BuildReport.
        if (this.Database.FillTable(StringTable.Get(-3995302), ref request4Temp) > 0)
        {
            return;
        }
        foreach (DataRow row in request4Temp.Rows)
        {
            fromCode = AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3992728)]);
            empName = AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3954360)]);
        }
        refOrder = StringTable.Get(-4068101) + Convert.ToString(this.NameEdit.EditValue).Replace("'", "''") + StringTable.Get(-3991583);
        this.Database.SetCommandText(refOrder);
        if (!((this.Database.FillTable(StringTable.Get(-3995302), ref request41) > 0) || (request41 == null)))
        {
            foreach (DataRow row2 in request41.Rows)
            {
                discountCode = AppUtilities.ToStringOrEmpty(row2[StringTable.Get(-4042675)]);
                discountName = AppUtilities.ToStringOrEmpty(row2[StringTable.Get(-4090300)]);
                discountAType = AppUtilities.ToStringOrEmpty(row2[StringTable.Get(-4042393)]);
                discountAmt = AppUtilities.ToStringOrEmpty(row2[StringTable.Get(-4081982)]);
                totalPayable = AppUtilities.ToStringOrEmpty(row2[StringTable.Get(-4090185)]);
                aName = AppUtilities.ToStringOrEmpty(row2[StringTable.Get(-4068774)]);
                cashGiven = AppUtilities.ToDoubleOrZero(row2[StringTable.Get(-4121580)]);
                chaAmt = AppUtilities.ToDoubleOrZero(row2[StringTable.Get(-4021079)]);
                netTotal = AppUtilities.ToDoubleOrZero(row2[StringTable.Get(-4039034)]);
                totalDiscAmt = AppUtilities.ToDoubleOrZero(row2[StringTable.Get(-4069682)]);
                vatPer = AppUtilities.ToDoubleOrZero(row2[StringTable.Get(-4112335)]);
                serechargePer = AppUtilities.ToDoubleOrZero(row2[StringTable.Get(-4012988)]);
                totalSur = AppUtilities.ToDoubleOrZero(row2[StringTable.Get(-3964124)]);
                tbVat = AppUtilities.ToDoubleOrZero(row2[StringTable.Get(-4121593)]);
                totalVat = AppUtilities.ToDoubleOrZero(row2[StringTable.Get(-4108140)]);
                discountTotal = AppUtilities.ToDoubleOrZero(row2[StringTable.Get(-4095554)]);
                xExpense = AppUtilities.ToDoubleOrZero(row2[StringTable.Get(-4021003)]);
                paidAmt = AppUtilities.ToDoubleOrZero(row2[StringTable.Get(-4040579)]);
                // Same gross formula as in BuildReport: cash - (net + discount) + extra expense,
                // recomputed for each row so the last row wins.
                grossTotal = (cashGiven - (netTotal + totalDiscAmt)) + xExpense;
            }
            string syntext = string.Empty;
            PrintBuffer.WrapMode chName;
            // A 32-character width. The date rows split it as 22 + 10, the two single-value rows
            // pad to 31, and the totals rows split it as 15 + 17.
            int num = 0x20;
            this.Line = new PrintBuffer(num);
            this.Line.Clear();
            chName = PrintBuffer.WrapMode.Wrap;
            PrintBuffer.WrapMode lineMode = PrintBuffer.WrapMode.Wrap;
            if (this.Message.Equals(StringTable.Get(-4018929)))
            {
                chName = PrintBuffer.WrapMode.Wrap;
            }
            else if (this.Message.Equals(StringTable.Get(-4018830)))
            {
                chName = PrintBuffer.WrapMode.Truncate;
            }
            else if (this.Message.Equals(StringTable.Get(-4018836)))
            {
                chName = PrintBuffer.WrapMode.Wrap;
                syntext = this.Line.GetInitCodes();
                this.Line.AddLine(syntext);
            }
            syntext = fromCode;
            this.Line.AddWrapped(syntext, PrintBuffer.Alignment.Center, chName);
            syntext = empName;
            this.Line.AddWrapped(syntext, PrintBuffer.Alignment.Center, lineMode);
            syntext = string.Empty;
            this.Line.AddWrapped(syntext, PrintBuffer.Alignment.Center, lineMode);
            DateTime now = DateTime.Now;
            string postfix = now.ToString(StringTable.Get(-4103833));
            syntext = this.Line.PadRight(StringTable.Get(-4068792) + discountCode, 0x16) + this.Line.PadLeft(postfix, 10);
            this.Line.AddLine(syntext);
            postfix = now.ToString(StringTable.Get(-4103749));
            syntext = this.Line.PadRight(StringTable.Get(-4068677) + discountName, 0x16) + this.Line.PadLeft(postfix, 10);
            this.Line.AddLine(syntext);
            syntext = this.Line.PadRight(StringTable.Get(-4068694) + discountAType, 0x16);
            this.Line.AddLine(syntext);
            syntext = this.Line.PadRight(StringTable.Get(-4068699) + discountAmt, 0x16);
            this.Line.AddLine(syntext);
            syntext = this.Line.PadRight(StringTable.Get(-4068716) + totalPayable, 0x1f);
            this.Line.AddLine(syntext);
            syntext = this.Line.PadRight(StringTable.Get(-4068729) + aName, 0x1f);
            this.Line.AddLine(syntext);
            syntext = StringTable.Get(-4065410);
            this.Line.AddLine(syntext);
            // The item query text comes from a different table entry than in BuildReport, while
            // the suffix entry is the same. Its rows replace the header table held in
            // request4Temp.
            refOrder = StringTable.Get(-4065455) + Convert.ToString(this.NameEdit.EditValue).Replace("'", "''") + StringTable.Get(-4068992);
            this.Database.SetCommandText(refOrder);
            if (!((this.Database.FillTable(StringTable.Get(-3995302), ref request4Temp) > 0) || (request41 == null)))
            {
                foreach (DataRow row3 in request4Temp.Rows)
                {
                    fromCode = AppUtilities.ToStringOrEmpty(row3[StringTable.Get(-4069329)]);
                    dblRQty = AppUtilities.ToDoubleOrZero(row3[StringTable.Get(-3992385)]);
                    dblRate = AppUtilities.ToDoubleOrZero(row3[StringTable.Get(-4061280)]);
                    // An exception while reading the amount is swallowed, leaving dblUnitAmount at
                    // the previous row's value, or 0.0 on the first row.
                    try
                    {
                        dblUnitAmount = AppUtilities.ToDoubleOrZero(row3[StringTable.Get(-4039034)]);
                    }
                    catch (Exception)
                    {
                    }
                    // Line total is rate times quantity; for example rate 12 and quantity 3 give
                    // 36. With an amount of 10, totalDisc is (12 - 10) * 3 = 6.
                    double totalAmt = dblRate * dblRQty;
                    totalDisc = (dblRate - dblUnitAmount) * dblRQty;
                    addCode = AppUtilities.ToStringOrEmpty(row3[StringTable.Get(-4046186)]);
                    syntext = this.Line.PadRight(fromCode, 0x20);
                    this.Line.AddLine(syntext);
                    // The widths 4 + 2 + 11 + 1 + 14 add up to the 32-character width. The
                    // quantity uses the default ToString here, with no format string.
                    syntext = this.Line.PadRight(dblRQty.ToString(), 4) + this.Line.PadLeft(StringTable.Get(-3977379), 2) + this.Line.PadLeft(dblRate.ToString(StringTable.Get(-4042990)), 11) + this.Line.PadLeft(StringTable.Get(-3990232), 1) + this.Line.PadLeft(totalAmt.ToString(StringTable.Get(-4042990)), 14);
                    this.Line.AddLine(syntext);
                    // The second line, with the amount and its difference, is printed only for
                    // items whose amount is positive; the widths 6 + 12 + 14 fill the 32 columns.
                    if (dblUnitAmount > 0.0)
                    {
                        syntext = this.Line.PadRight(StringTable.Get(-4065696), 6);
                        syntext = syntext + this.Line.PadLeft(dblUnitAmount.ToString(StringTable.Get(-4042990)) + StringTable.Get(-3990232), 12) + this.Line.PadLeft(totalDisc.ToString(StringTable.Get(-4042990)), 14);
                        this.Line.AddLine(syntext);
                    }
                }
                syntext = StringTable.Get(-4065410);
                this.Line.AddLine(syntext);
                // Totals rows here are a 15-wide label plus a 17-wide value, i.e. 32, and use the
                // same show-if-positive rules as in BuildReport.
                syntext = this.Line.PadRight(StringTable.Get(-4069348), 15);
                syntext = syntext + this.Line.PadLeft(cashGiven.ToString(StringTable.Get(-3987350)), 0x11);
                this.Line.AddLine(syntext);
                if (netTotal > 0.0)
                {
                    syntext = this.Line.PadRight(StringTable.Get(-4069370), 15);
                    syntext = syntext + this.Line.PadLeft(netTotal.ToString(StringTable.Get(-3987350)), 0x11);
                    this.Line.AddLine(syntext);
                }
                if (totalDiscAmt > 0.0)
                {
                    syntext = this.Line.PadRight(StringTable.Get(-4069272), 15);
                    syntext = syntext + this.Line.PadLeft(totalDiscAmt.ToString(StringTable.Get(-3987350)), 0x11);
                    this.Line.AddLine(syntext);
                }
                if (xExpense > 0.0)
                {
                    syntext = this.Line.PadRight(StringTable.Get(-4069294), 15);
                    syntext = syntext + this.Line.PadLeft(xExpense.ToString(StringTable.Get(-3987350)), 0x11);
                    this.Line.AddLine(syntext);
                }
                if (grossTotal > 0.0)
                {
                    syntext = StringTable.Get(-4065410);
                    this.Line.AddLine(syntext);
                    syntext = this.Line.PadRight(StringTable.Get(-4069308), 15);
                    syntext = syntext + this.Line.PadLeft(grossTotal.ToString(StringTable.Get(-3987350)), 0x11);
                    this.Line.AddLine(syntext);
                }
                if (chaAmt > 0.0)
                {
                    syntext = this.Line.PadRight(StringTable.Get(-4069202), 15);
                    syntext = syntext + this.Line.PadLeft(chaAmt.ToString(StringTable.Get(-3987350)), 0x11);
                    this.Line.AddLine(syntext);
                }
                if (paidAmt > 0.0)
                {
                    syntext = this.Line.PadRight(StringTable.Get(-4069232), 15);
                    syntext = syntext + this.Line.PadLeft(paidAmt.ToString(StringTable.Get(-3987350)), 0x11);
                    this.Line.AddLine(syntext);
                }
                syntext = StringTable.Get(-4065410);
                this.Line.AddLine(syntext);
                syntext = this.Line.PadRight(StringTable.Get(-4069126), 15);
                syntext = syntext + this.Line.PadLeft(totalSur.ToString(StringTable.Get(-3987350)), 0x11);
                this.Line.AddLine(syntext);
                syntext = this.Line.PadRight(StringTable.Get(-4069140), 15);
                syntext = syntext + this.Line.PadLeft(tbVat.ToString(StringTable.Get(-3987350)), 0x11);
                this.Line.AddLine(syntext);
                if (totalVat > 0.0)
                {
                    syntext = this.Line.PadRight(StringTable.Get(-4069162), 15);
                    syntext = syntext + this.Line.PadLeft(totalVat.ToString(StringTable.Get(-3987350)), 0x11);
                    this.Line.AddLine(syntext);
                }
                syntext = this.Line.PadRight(StringTable.Get(-4065480), 15);
                syntext = syntext + this.Line.PadLeft(discountTotal.ToString(StringTable.Get(-3987350)), 0x11);
                this.Line.AddLine(syntext);
                if (vatPer > 0.0)
                {
                    syntext = this.Line.PadRight(StringTable.Get(-4065502), 15);
                    syntext = syntext + this.Line.PadLeft(vatPer.ToString(StringTable.Get(-3987350)), 0x11);
                    this.Line.AddLine(syntext);
                }
                if (serechargePer > 0.0)
                {
                    syntext = this.Line.PadRight(StringTable.Get(-4065516), 15);
                    syntext = syntext + this.Line.PadLeft(serechargePer.ToString(StringTable.Get(-3987350)), 0x11);
                    this.Line.AddLine(syntext);
                }
                syntext = StringTable.Get(-4065410);
                this.Line.AddLine(syntext);
                this.Line.AddWrapped(this.Suffix, PrintBuffer.Alignment.Center, PrintBuffer.WrapMode.Wrap);
                // Trailing blank lines are padded to 32 characters, LineIndex of them.
                for (int i = 1; i <= this.LineIndex; i++)
                {
                    syntext = this.Line.Spaces(num);
                    this.Line.AddLine(syntext);
                }
            }
        }
    }

    /// <summary>
    /// Writes the current buffer SelectedIndex times. A value of zero or less writes nothing, and
    /// each pass repeats the same content because Line is not rebuilt between passes.
    /// </summary>
    private void PrintAllCopies()
    {
        int num = 1;
        while (num <= this.SelectedIndex)
        {
            this.WriteReportFile();
            num++;
        }
    }

    private void WriteReportFile()
    {
        string remove = string.Empty;
        // Each buffered line is followed by the same separator string, including the last, before
        // the text goes out in a single write to the Format target.
        foreach (string printText in this.Line.GetLines())
        {
            remove = remove + printText + StringTable.Get(-3981783);
        }
        FileWriter.WriteText(this.Format, remove);
        // When Filter ends with a given suffix, the text returned by the config loader is written
        // to the same target in a second call.
        if (this.Filter.EndsWith(StringTable.Get(-4022024)))
        {
            string printName = ConfigLoader.DecodeCodePointsSecondary();
            FileWriter.WriteText(this.Format, printName);
        }
    }

    /// <summary>
    /// Deletes the selected grid row only when its code cell is empty. With no selection, indexing
    /// the empty array throws, and that exception and any other are swallowed, so the handler then
    /// does nothing.
    /// </summary>
    private void DeleteSelectedRow(object eventSender, EventArgs eventArgs)
    {
        int selectedRow = -1;
        try
        {
            selectedRow = this.LinesView.GetSelectedRows()[0];
            if (Convert.ToString(this.LinesView.GetRowCellValue(selectedRow, StringTable.Get(-3951424))) == string.Empty)
            {
                this.LinesView.DeleteSelectedRows();
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Keeps the selected row's code cell text in Comment, so it can be compared with the row's
    /// value later.
    /// </summary>
    private void CaptureCurrentCode(object eventSender, EventArgs eventArgs)
    {
        this.Comment = DataHelpers.GetSelectedCellText(this.LinesView, StringTable.Get(-3951424));
    }

    /// <summary>
    /// Same capture as CaptureCurrentCode, wired to a different event.
    /// </summary>
    private void CaptureCurrentCodeOnChange(object eventSender, EventArgs eventArgs)
    {
        this.Comment = DataHelpers.GetSelectedCellText(this.LinesView, StringTable.Get(-3951424));
    }

    /// <summary>
    /// The two editor values are read only after UpdateTotal returns, then added and sent out with
    /// a fixed label. A null EditValue converts to 0; text that is not a number throws.
    /// </summary>
    private void SelectDebitAndUpdateTotal(object eventSender, EventArgs eventArgs)
    {
        this.QuantityEdit.SelectAll();
        this.UpdateTotal();
        double val = Convert.ToDouble(this.QuantityEdit.EditValue) + Convert.ToDouble(this.TotalEdit.EditValue);
        SerialSender.SendLeftAligned(StringTable.Get(-4065699), val.ToString(StringTable.Get(-3987350)));
    }

    /// <summary>
    /// Same as SelectDebitAndUpdateTotal except for which editor gets its text selected; the sum
    /// sent is identical.
    /// </summary>
    private void SelectCreditAndUpdateTotal(object eventSender, EventArgs eventArgs)
    {
        this.TotalEdit.SelectAll();
        this.UpdateTotal();
        double val = Convert.ToDouble(this.QuantityEdit.EditValue) + Convert.ToDouble(this.TotalEdit.EditValue);
        SerialSender.SendLeftAligned(StringTable.Get(-4065699), val.ToString(StringTable.Get(-3987350)));
    }

    /// <summary>
    /// Selects the editor text so typing replaces it, then recalculates the total.
    /// </summary>
    private void SelectAmountOnEnter(object eventSender, EventArgs eventArgs)
    {
        this.amountEdit.SelectAll();
        this.UpdateTotal();
    }

    private void SelectQuantityOnEnter(object eventSender, EventArgs eventArgs)
    {
        this.ReceiveNoteEdit.SelectAll();
        this.UpdateTotal();
    }

    /// <summary>
    /// Sends the editor's value under a different fixed label, formatted with the same number
    /// pattern as the totals.
    /// </summary>
    private void SetRateValue(object eventSender, EventArgs eventArgs)
    {
        double val = Convert.ToDouble(this.AmountEdit.EditValue);
        SerialSender.SendLeftAligned(StringTable.Get(-4089186), val.ToString(StringTable.Get(-3987350)));
    }

    private void SelectNoteOnEnter(object eventSender, EventArgs eventArgs)
    {
        this.WeightEdit.SelectAll();
    }

    private void SelectCodeOnEnter(object eventSender, EventArgs eventArgs)
    {
        this.StockEdit.SelectAll();
    }

    private void SelectReferenceOnEnter(object eventSender, EventArgs eventArgs)
    {
        this.TaxEdit.SelectAll();
    }

    private void SelectUnitOnEnter(object eventSender, EventArgs eventArgs)
    {
        this.MinStockEdit.SelectAll();
    }

    /// <summary>
    /// Replaces one posting row for the current name. First it deletes rows matching the name and a
    /// fixed constant; then it inserts a new row only when the due amount is positive. The
    /// entryType argument is not read here.
    /// </summary>
    private void WriteVoucherEntry(SqlBatch batch, string entryType)
    {
        string greenId = string.Empty;
        string redId = string.Empty;
        double mSoDueAmt = 0.0;
        string greenBalId = StringTable.Get(-4065716) + this.NameEdit.Text;
        // The second assignment replaces the first, so the stored reference is prefix + name +
        // suffix.
        greenBalId = StringTable.Get(-4065716) + this.NameEdit.Text + StringTable.Get(-4065606);
        greenId = this.NextNumber;
        // Due amount is one editor value minus the other; for example 500 - 300 = 200 leads to an
        // insert, while 300 - 300 = 0 leaves only the delete.
        mSoDueAmt = Convert.ToDouble(this.QuantityEdit.EditValue) - Convert.ToDouble(this.amountEdit.EditValue);
        redId = StringTable.Get(-4065616);
        // The delete filter matches on the same two columns the insert sets (name and the fixed
        // constant), so the new row replaces earlier ones rather than adding to them.
        batch.Start(SqlBatch.StatementKind.Delete, StringTable.Get(-3989864));
        batch.AddWhere(StringTable.Get(-3992603), StringTable.Get(-3990232), this.NameEdit.Text, StringTable.Get(-4111181));
        batch.AddWhere(StringTable.Get(-3992543), StringTable.Get(-3990232), StringTable.Get(-3955909), string.Empty);
        batch.Commit();
        if (mSoDueAmt > 0.0)
        {
            batch.Start(SqlBatch.StatementKind.Insert, StringTable.Get(-3989864));
            batch.AddColumn(StringTable.Get(-3992807), this.dateEdit.EditValue);
            batch.AddColumn(StringTable.Get(-3992347), greenId);
            batch.AddColumn(StringTable.Get(-3991594), mSoDueAmt);
            batch.AddColumn(StringTable.Get(-3991614), StringTable.Get(-3983504));
            batch.AddColumn(StringTable.Get(-3992543), StringTable.Get(-3955909));
            batch.AddColumn(StringTable.Get(-3992603), this.NameEdit.EditValue);
            batch.AddColumn(StringTable.Get(-3992536), greenBalId);
            batch.AddColumn(StringTable.Get(-3993072), redId);
            batch.AddColumn(StringTable.Get(-3992657), this.Description);
            batch.Commit();
        }
    }

    /// <summary>
    /// Looks up a name with a parameterised query and then writes posting entries. When both editor
    /// values are positive, WriteVoucherEntry runs twice, and the second call deletes the row the
    /// first inserted before inserting its own.
    /// </summary>
    private void WriteVouchers(SqlBatch batch)
    {
        DataTable request6temp = null;
        string customerName = string.Empty;
        this.Database.SetCommandText(StringTable.Get(-4065647));
        this.Database.AddParameter(StringTable.Get(-4106027), Convert.ToString(this.NameEdit.EditValue));
        // Entries are written only when FillTable returns zero or less and a table came back. A
        // positive result skips all writes.
        if (this.Database.FillTable(StringTable.Get(-3995302), ref request6temp) <= 0)
        {
            if (request6temp == null)
            {
                return;
            }
            // Only the last row's value is kept; with no rows, customerName stays empty and the
            // first branch is taken.
            foreach (DataRow dtsRequest in request6temp.Rows)
            {
                customerName = AppUtilities.ToStringOrEmpty(dtsRequest[StringTable.Get(-3992603)]);
            }
            if (customerName == string.Empty)
            {
                if (Convert.ToDouble(this.QuantityEdit.EditValue) > 0.0)
                {
                    this.WriteVoucherEntry(batch, StringTable.Get(-4070250));
                }
                if (Convert.ToDouble(this.TotalEdit.EditValue) > 0.0)
                {
                    this.WriteVoucherEntry(batch, StringTable.Get(-4065585));
                }
                return;
            }
            if (Convert.ToDouble(this.QuantityEdit.EditValue) > 0.0)
            {
                this.WriteVoucherEntry(batch, StringTable.Get(-4070250));
            }
            if (Convert.ToDouble(this.TotalEdit.EditValue) > 0.0)
            {
                this.WriteVoucherEntry(batch, StringTable.Get(-4065585));
            }
        }
    }

    /// <summary>
    /// Runs the same delete as WriteVoucherEntry, matching the current name and the fixed constant,
    /// without inserting anything afterwards.
    /// </summary>
    private void WriteHeader(SqlBatch batch)
    {
        batch.Start(SqlBatch.StatementKind.Delete, StringTable.Get(-3989864));
        batch.AddWhere(StringTable.Get(-3992603), StringTable.Get(-3990232), this.NameEdit.EditValue, StringTable.Get(-4111181));
        batch.AddWhere(StringTable.Get(-3992543), StringTable.Get(-3990232), StringTable.Get(-3955909), string.Empty);
        batch.Commit();
    }

    private void OpenHelpTopic(object eventSender, EventArgs eventArgs)
    {
        AppUtilities.NotifyMainForm(DataHelpers.ConstantText03);
    }

    private void OnSearchClick(object eventSender, EventArgs eventArgs)
    {
        this.SelectOrAddRecord();
    }

    /// <summary>
    /// Does anything only while Serial holds a specific value, and clears Serial at the end, so a
    /// second call does nothing until Serial is set again.
    /// </summary>
    private void SelectOrAddRecord()
    {
        string empName;
        if (this.Serial == StringTable.Get(-3991041))
        {
            this.Comment = string.Empty;
            // The selected row's code is captured before the dialog opens, so the empty-row check
            // below uses the state from before the lookup.
            empName = DataHelpers.GetSelectedCellText(this.LinesView, StringTable.Get(-3951424));
            LookupDialog request4Form = new LookupDialog(StringTable.Get(-4119853))
            {
                ContactTarget = this
            };
            request4Form.ShowDialog();
            // TypeName is read only after the modal dialog has closed. When it is null, Serial is
            // not cleared, so the next search opens the dialog again.
            if (this.TypeName != null)
            {
                // A new grid row is added only when the selected row had no code and the request
                // code matches; the selection is then applied whenever that match holds.
                if (empName == string.Empty)
                {
                    if (this.GetRequestCode() == StringTable.Get(-3983504))
                    {
                        this.LinesView.AddNewRow();
                    }
                }
                if (this.GetRequestCode() == StringTable.Get(-3983504))
                {
                    this.ApplyItemSelection(this.TypeName);
                }
                this.Serial = string.Empty;
            }
        }
    }

    /// <summary>
    /// Each of the three key handlers passes the same event arguments twice to the shared
    /// function-key routine, so grid, editor and navigation keys are handled in one place.
    /// </summary>
    private void HandleNavigationKey(object eventSender, KeyEventArgs keyEventArgs)
    {
        this.HandleFunctionKeys(keyEventArgs, eventSender, keyEventArgs);
    }

    private void HandleEditKey(object eventSender, KeyEventArgs keyEventArgs)
    {
        this.HandleFunctionKeys(keyEventArgs, eventSender, keyEventArgs);
    }

    private void HandleGridKey(object eventSender, KeyEventArgs keyEventArgs)
    {
        this.HandleFunctionKeys(keyEventArgs, eventSender, keyEventArgs);
    }
}

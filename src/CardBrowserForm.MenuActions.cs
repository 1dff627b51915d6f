/*
 * Handles the card browser's menu and button actions. BuildReport runs two queries and fills
 * Report with a 32-column text layout, and WriteLog later writes that buffer to LogPath, so Report
 * must be built first. Other handlers do several jobs: export or preview a report for the current
 * key, reset the grid and edit boxes, switch ViewMode, and set the filter caption. They also queue
 * an update batch, open editor dialogs, start or stop an external program, and send totals through
 * SerialSender. ViewMode decides throughout whether ItemCode or ItemName is used as the key, and
 * LastCode blocks actions on a code other than the one in codeEdit.
 */
using System;
using Alignment = PrintBuffer.Alignment;
using WrapMode = PrintBuffer.WrapMode;
using StatementKind = SqlBatch.StatementKind;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

public sealed partial class CardBrowserForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Doubles every single quote so the value can sit inside a quoted SQL literal; for example,
    /// O'Neil becomes O''Neil. Null stays null.
    /// </summary>
    private static string EscapeSqlText(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

    /// <summary>
    /// Builds the report in stages: header lines from one query, then date, time and name lines, a
    /// column heading, one line per item from a second query, and a footer. result is written only
    /// when the item query returns no rows.
    /// </summary>
    private void BuildReport(ref string result)
    {
        string line;
        string query = string.Empty;
        string statusFilter;
        string key;
        string stamp;
        string headerLine1 = string.Empty;
        string headerLine2 = string.Empty;
        double lineNumber = 1d;
        DataTable headerTable = null;
        DataTable itemTable = null;
        int lineWidth;
        WrapMode headerMode;
        WrapMode plainMode;

        // Replaces the shared Query field; ExportReport and SaveExport later pass this same
        // executor on.
        Query = new QueryExecutor(Database);
        Query.SetCommandText(StringTable.Get(-4103899));
        // A positive return from FillTable ends the method before Report is created, so anything
        // reading Report keeps the previous buffer.
        if (Query.FillTable(StringTable.Get(-3995302), ref headerTable) > 0)
        {
            return;
        }

        // With several header rows only the last row's values remain; with none, both header lines
        // stay empty.
        foreach (DataRow row in headerTable.Rows)
        {
            headerLine1 = AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3992728)]);
            headerLine2 = AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3954360)]);
        }

        // 32 is the width of every line; the column widths used below, 3 + 7 + 18 + 4, add up to
        // it.
        lineWidth = 32;
        Report = new PrintBuffer(lineWidth);
        Report.Clear();
        headerMode = WrapMode.Normal;
        plainMode = WrapMode.Normal;

        // OperationKind picks the wrap mode for the first header line only; the third branch also
        // writes the buffer's init codes as the very first line. Any other value keeps Normal.
        if (OperationKind.Equals(StringTable.Get(-4018929)))
        {
            headerMode = WrapMode.Normal;
        }
        else if (OperationKind.Equals(StringTable.Get(-4018830)))
        {
            headerMode = WrapMode.Wide;
        }
        else if (OperationKind.Equals(StringTable.Get(-4018836)))
        {
            headerMode = WrapMode.Normal;
            line = Report.GetInitCodes();
            Report.AddLine(line);
        }

        Report.AddWrapped(headerLine1, Alignment.Center, headerMode);
        Report.AddWrapped(headerLine2, Alignment.Center, plainMode);
        // An empty centred line works as a spacer under the two header lines.
        Report.AddWrapped(string.Empty, Alignment.Center, plainMode);

        DateTime now = DateTime.Now;
        stamp = now.ToString(StringTable.Get(-4103833));
        // The date and time lines are padded to 30 columns, not the full width.
        line = Report.PadRight(StringTable.Get(-4103852) + stamp, 30);
        Report.AddLine(line);
        stamp = now.ToString(StringTable.Get(-4103749));
        line = Report.PadRight(StringTable.Get(-4103766) + stamp, 30);
        Report.AddLine(line);

        // In this ViewMode the name box is printed; in any other mode the code box is. The same
        // comparison picks the query key below.
        if (ViewMode == StringTable.Get(-4088495))
        {
            line = Report.PadRight(StringTable.Get(-4103769) + NameEdit.Text, 30);
        }
        else
        {
            line = Report.PadRight(StringTable.Get(-4103769) + codeEdit.Text, 30);
        }
        Report.AddLine(line);

        line = StringTable.Get(-4103788);
        Report.AddLine(line);
        // The heading uses the same pad widths as each item row, so the titles sit over their
        // columns.
        line = Report.PadRight(StringTable.Get(-4018098), 3)
            + Report.PadRight(StringTable.Get(-3951736), 7)
            + Report.PadRight(StringTable.Get(-3951737), 18)
            + Report.PadRight(StringTable.Get(-4103705), 4);
        Report.AddLine(line);

        // The query is built from a base text plus a key condition and a status condition; if
        // Group matches neither value tested below, only the base text is run.
        query = StringTable.Get(-4182445);
        // Category maps to one of three status conditions, and any other value gets the fallback
        // condition.
        if (Category == StringTable.Get(-4043704))
        {
            statusFilter = StringTable.Get(-4182602);
        }
        else if (Category == StringTable.Get(-4043600))
        {
            statusFilter = StringTable.Get(-4182648);
        }
        else if (Category == StringTable.Get(-3956059))
        {
            statusFilter = StringTable.Get(-4182558);
        }
        else
        {
            statusFilter = StringTable.Get(-3984996);
        }

        // The key is escaped before it is concatenated into the query text.
        key = ViewMode == StringTable.Get(-4088495) ? ItemCode : ItemName;
        if (Group == StringTable.Get(-3995438))
        {
            query = query + StringTable.Get(-4183001) + EscapeSqlText(key) + StringTable.Get(-3991583) + statusFilter;
        }
        else if (Group == StringTable.Get(-4007852))
        {
            query = query + StringTable.Get(-4183038) + EscapeSqlText(key) + StringTable.Get(-3991583) + statusFilter;
        }

        Query.SetCommandText(query);
        if (Query.FillTable(StringTable.Get(-3995302), ref itemTable) > 0)
        {
            return;
        }

        // No rows leaves Report holding only the header part and hands a text back through result.
        if (itemTable == null || itemTable.Rows.Count <= 0)
        {
            result = StringTable.Get(-4018098);
            return;
        }

        foreach (DataRow row in itemTable.Rows)
        {
            string itemName = AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3992728)]);
            double quantity = AppUtilities.ToDoubleOrZero(row[StringTable.Get(-3992385)]);
            string itemCode = AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3951424)]);
            string note = AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3993072)]);

            // For example, the first item gives "1" padded to 3, then the code padded to 7, the
            // name to 18 and the formatted quantity to 4. lineNumber is a double, so it counts 1,
            // 2, 3 and so on.
            line = Report.PadRight(lineNumber.ToString(), 3)
                + Report.PadRight(itemCode, 7)
                + Report.PadRight(itemName, 18)
                + Report.PadRight(quantity.ToString(StringTable.Get(-4042990)), 4);
            Report.AddLine(line);
            // A non-empty note gets its own full-width line directly under its item.
            if (note != string.Empty)
            {
                line = Report.PadRight(note, 32);
                Report.AddLine(line);
            }
            lineNumber++;
        }

        line = string.Empty;
        Report.AddLine(line);
        line = StringTable.Get(-4103788);
        Report.AddLine(line);
        Report.AddWrapped(Footer, Alignment.Center, WrapMode.Normal);
        // RepeatCount lines of 32 spaces close the report; zero or a negative count adds none.
        for (int i = 1; i <= RepeatCount; i++)
        {
            line = Report.Spaces(lineWidth);
            Report.AddLine(line);
        }
    }

    /// <summary>
    /// Writes the same Report content pageSize times; a pageSize of zero or less writes nothing.
    /// </summary>
    private void RunBatches()
    {
        for (int i = 1; i <= pageSize; i++)
        {
            WriteLog();
        }
    }

    private void WriteLog()
    {
        // Joins every buffered line with a separator from the string table; Report must already
        // hold the output of BuildReport.
        ArrayList lines = Report.GetLines();
        string text = string.Empty;
        foreach (string line in lines)
        {
            text = text + line + StringTable.Get(-3981783);
        }
        FileWriter.WriteText(LogPath, text);
        // When OutputName ends with the given suffix, a second text from ConfigLoader is written
        // to the same path after the report text.
        if (OutputName.EndsWith(StringTable.Get(-4022024)))
        {
            string codes = ConfigLoader.DecodeCodePointsSecondary();
            FileWriter.WriteText(LogPath, codes);
        }
    }

    /// <summary>
    /// Builds a filter on ItemCode or ItemName according to ViewMode, and loads and previews the
    /// report only on a Yes answer; No and Cancel do nothing.
    /// </summary>
    private void ExportReport()
    {
        string filter;
        DialogResult answer;
        DataSet data;
        if (ViewMode == StringTable.Get(-4088495))
        {
            filter = StringTable.Get(-4182966) + EscapeSqlText(ItemCode) + StringTable.Get(-3991583);
        }
        else
        {
            filter = StringTable.Get(-4182966) + EscapeSqlText(ItemName) + StringTable.Get(-3991583);
        }
        answer = MessageBox.Show(DataHelpers.ConstantText17, Messages.Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        if (answer == DialogResult.Yes)
        {
            data = DataHelpers.LoadDataSetWithRow(Database, Query, filter, StringTable.Get(-4103660), codeEdit.Text, string.Empty);
            ReportHelper.ShowReportPreview(Application.StartupPath + StringTable.Get(-4103715), data);
        }
    }

    /// <summary>
    /// Follows the same steps as ExportReport, but the final call opens the report form instead of
    /// the preview.
    /// </summary>
    private void SaveExport(object sender, EventArgs e)
    {
        string filter;
        DialogResult answer;
        DataSet data;
        if (ViewMode == StringTable.Get(-4088495))
        {
            filter = StringTable.Get(-4182966) + EscapeSqlText(ItemCode) + StringTable.Get(-3991583);
        }
        else
        {
            filter = StringTable.Get(-4182966) + EscapeSqlText(ItemName) + StringTable.Get(-3991583);
        }
        answer = MessageBox.Show(DataHelpers.ConstantText17, Messages.Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        if (answer == DialogResult.Yes)
        {
            data = DataHelpers.LoadDataSetWithRow(Database, Query, filter, StringTable.Get(-4103660), codeEdit.Text, string.Empty);
            ReportHelper.OpenReportForm(Application.StartupPath + StringTable.Get(-4103715), data);
        }
    }

    /// <summary>
    /// When Status matches, the user either confirms, which runs OnConfirmClick, or the item state
    /// is cleared. Otherwise only the grid, the amount and the code box are cleared, and ItemName
    /// and LastCode are kept.
    /// </summary>
    private void ResetForm(object sender, EventArgs e)
    {
        if (Status == StringTable.Get(-3991041))
        {
            string message = StringTable.Get(-4185398) + codeEdit.Text.Trim() + StringTable.Get(-3977371)
                + NameEdit.Text.Trim() + StringTable.Get(-4182053);
            DialogResult answer = MessageBox.Show(message, Messages.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (answer == DialogResult.Yes)
            {
                OnConfirmClick(sender, e);
            }
            else
            {
                ItemName = string.Empty;
                LastCode = string.Empty;
                codeEdit.Text = string.Empty;
                BuildGridTable();
                amountEdit.EditValue = 0m;
                SetActionButtonsEnabled(false);
            }
        }
        else
        {
            BuildGridTable();
            amountEdit.EditValue = 0m;
            codeEdit.Text = string.Empty;
        }
    }

    /// <summary>
    /// Resets the form, sets ViewMode, sets ActionButton's visibility, disables the action buttons
    /// and reloads the rows. With the value assigned here, ActionButton ends hidden.
    /// </summary>
    private void ApplyViewMode(object sender, EventArgs e)
    {
        ResetForm(sender, e);
        ViewMode = StringTable.Get(-4066431);
        if (ViewMode == StringTable.Get(-4066431))
        {
            ActionButton.Visible = false;
        }
        else
        {
            ActionButton.Visible = true;
        }
        SetActionButtonsEnabled(false);
        LoadCardRows();
    }

    /// <summary>
    /// Uses the same sequence with the ViewMode value that BuildReport and the export handlers
    /// test, so later reports key on ItemCode and the code box.
    /// </summary>
    private void ApplyEditMode(object sender, EventArgs e)
    {
        ResetForm(sender, e);
        ViewMode = StringTable.Get(-4088495);
        if (ViewMode == StringTable.Get(-4066431))
        {
            ActionButton.Visible = false;
        }
        else
        {
            ActionButton.Visible = true;
        }
        SetActionButtonsEnabled(false);
        LoadCardRows();
    }

    /// <summary>
    /// Cancels every grid popup menu.
    /// </summary>
    private void BlockPopupMenu(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    private void CloseForm(object sender, EventArgs e)
    {
        Close();
    }

    private void OnPlaceholderEvent(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Each filter handler sets the button caption and FilterLabel, reapplies the grid values,
    /// closes open menus and returns focus to the button.
    /// </summary>
    private void SetFilterNone(object sender, EventArgs e)
    {
        MenuButton.Text = StringTable.Get(-4073946);
        FilterLabel = StringTable.Get(-4073946);
        ReapplyGridValues();
        menuManager.CloseMenus();
        MenuButton.Focus();
    }

    private void SetFilterOpen(object sender, EventArgs e)
    {
        MenuButton.Text = StringTable.Get(-4073963);
        FilterLabel = StringTable.Get(-4073963);
        ReapplyGridValues();
        menuManager.CloseMenus();
        MenuButton.Focus();
    }

    private void SetFilterClosed(object sender, EventArgs e)
    {
        MenuButton.Text = StringTable.Get(-4073934);
        // Here the label comes from a different string-table entry than the caption.
        FilterLabel = StringTable.Get(-4073864);
        ReapplyGridValues();
        menuManager.CloseMenus();
        MenuButton.Focus();
    }

    /// <summary>
    /// The new editor is shown as an MDI child only when FocusOpenChild returns false for it.
    /// </summary>
    private void OpenChildWindow(object sender, EventArgs e)
    {
        ActionButton.Visible = false;
        RecordEditorForm3 form = new RecordEditorForm3();
        if (!AppUtilities.FocusOpenChild(form, MdiParent))
        {
            form.MdiParent = MdiParent;
            form.Show();
        }
    }

    private void OnSecondPlaceholder(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Requires a non-empty ItemName, and refuses when LastCode is set to a code other than the one
    /// in the code box. On refusal a message is shown and no batch is queued.
    /// </summary>
    private void AddItem(object sender, EventArgs e)
    {
        if (ItemName.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.Get(-4183212), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }

        string error = string.Empty;
        SqlBatch batch = new SqlBatch();
        if (LastCode.Trim().Equals(string.Empty))
        {
            SubmitRecord(batch);
        }
        else if (LastCode.Trim() == codeEdit.Text.Trim())
        {
            SubmitRecord(batch);
        }
        else
        {
            MessageBox.Show(StringTable.Get(-4182205) + LastCode.Trim() + StringTable.Get(-4182127), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }

        // The editor dialog is modal, so the card rows reload only after it closes.
        RecordEditorForm5 editor = new RecordEditorForm5(ItemName.Trim(), StringTable.Get(-4183208));
        editor.navigator = this;
        editor.ShowDialog();
        LoadCardRows();
        // The batch runs only after the editor dialog closes and the card rows reload; a reported
        // error is shown.
        batch.Execute(out error);
        if (!string.IsNullOrEmpty(error))
        {
            MessageBox.Show(error, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    /// <summary>
    /// Queues one update with three column values and a condition on ItemCode, then commits. Any
    /// exception here is caught, so AddItem goes on to the editor and Execute either way.
    /// </summary>
    private void SubmitRecord(SqlBatch batch)
    {
        try
        {
            batch.Start(StatementKind.Update, StringTable.Get(-4042072));
            batch.AddColumn(StringTable.Get(-4042562), ItemCode);
            batch.AddColumn(StringTable.Get(-4042581), StringTable.Get(-3983582));
            batch.AddColumn(StringTable.Get(-4042592), codeEdit.Text);
            batch.AddWhere(StringTable.Get(-4042675), StringTable.Get(-3990232), ItemCode, string.Empty);
            batch.Commit();
        }
        catch (Exception)
        {
        }
    }

    private void ShowAboutDialog(object sender, EventArgs e)
    {
        ItemBrowserForm browser = new ItemBrowserForm(string.Empty);
        browser.ShowDialog();
    }

    private void OnStubOne(object sender, EventArgs e)
    {
    }

    private void OnStubTwo(object sender, EventArgs e)
    {
    }

    private void HandleKeyDown(object sender, KeyEventArgs e)
    {
    }

    /// <summary>
    /// The four editor openers differ only in the argument they pass. After each modal browser
    /// closes, a new grid row is added and the selected rows are deleted.
    /// </summary>
    private void OpenItemEditor(object sender, EventArgs e)
    {
        ItemBrowserForm browser = new ItemBrowserForm(StringTable.Get(-4043694));
        browser.Results = this;
        browser.ShowDialog();
        gridView.AddNewRow();
        gridView.DeleteSelectedRows();
    }

    private void OpenGroupEditor(object sender, EventArgs e)
    {
        ItemBrowserForm browser = new ItemBrowserForm(StringTable.Get(-4043590));
        browser.Results = this;
        browser.ShowDialog();
        gridView.AddNewRow();
        gridView.DeleteSelectedRows();
    }

    private void OpenBlankItemEditor(object sender, EventArgs e)
    {
        ItemBrowserForm browser = new ItemBrowserForm(string.Empty);
        browser.Results = this;
        browser.ShowDialog();
        gridView.AddNewRow();
        gridView.DeleteSelectedRows();
    }

    private void OpenTypeEditor(object sender, EventArgs e)
    {
        ItemBrowserForm browser = new ItemBrowserForm(StringTable.Get(-4043059));
        browser.Results = this;
        browser.ShowDialog();
        gridView.AddNewRow();
        gridView.DeleteSelectedRows();
    }

    /// <summary>
    /// When checked, the program under the startup folder is started if it exists and the name box
    /// gets focus; if it is missing, an error is shown and the box is unchecked. When unchecked,
    /// every process with the given name is killed.
    /// </summary>
    private void ToggleExternalTool(object sender, EventArgs e)
    {
        if (LaunchCheck.Checked)
        {
            string path = Application.StartupPath + StringTable.Get(-4058988);
            if (File.Exists(path))
            {
                Process.Start(path);
                NameEdit.Focus();
            }
            else
            {
                MessageBox.Show(StringTable.Get(-4058886), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                LaunchCheck.Checked = false;
            }
        }
        else
        {
            foreach (Process process in Process.GetProcessesByName(StringTable.Get(-4058716)))
            {
                process.Kill();
            }
        }
    }

    private void OnStubThree(object sender, EventArgs e)
    {
    }

    private void OpenPaymentDialog(object sender, EventArgs e)
    {
        // Applies the same LastCode rule as AddItem before any payment is taken.
        if (!LastCode.Trim().Equals(string.Empty) && LastCode.Trim() != codeEdit.Text.Trim())
        {
            MessageBox.Show(StringTable.Get(-4182205) + LastCode.Trim() + StringTable.Get(-4182127), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }

        double amount = Convert.ToDouble(amountEdit.EditValue);
        if (amount > 0d)
        {
            // After the payment dialog closes, the grid, item name, last code, amount and code box
            // are all cleared.
            RecordEditorForm3 payment = new RecordEditorForm3(ItemCode, ViewMode, true);
            payment.ShowDialog();
            BuildGridTable();
            ItemName = string.Empty;
            LastCode = string.Empty;
            amountEdit.EditValue = 0m;
            codeEdit.Text = string.Empty;
        }
        else
        {
            MessageBox.Show(StringTable.Get(-4182019), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    private void ReleaseSession(object sender, FormClosingEventArgs e)
    {
        // A control character is sent over the serial link every time the form closes.
        SerialSender.SendControlCharacter();
    }

    private void UpdateTotals(object sender, RowObjectEventArgs e)
    {
        // amountEdit is read after RecalculateTotals runs, and the total is sent with a fixed
        // label in the format from the string table.
        RecalculateTotals();
        double total = Convert.ToDouble(amountEdit.EditValue);
        SerialSender.SendLeftAligned(StringTable.Get(-4089186), total.ToString(StringTable.Get(-3987350)));
    }

    protected override void Dispose(bool disposing)
    {
        // Components is disposed only on an explicit dispose and only when it is set, then the
        // base form releases its own resources.
        if (disposing && Components != null)
        {
            Components.Dispose();
        }
        base.Dispose(disposing);
    }
}

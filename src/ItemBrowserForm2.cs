/*
 * Lists rows from a database query in a grid filtered by the search box, and lets the user add,
 * edit or delete them. Add and edit open EntryForm modally (edit passes the selected row's key),
 * then reload the grid; delete asks for confirmation and runs a SqlBatch remove. On load the grid
 * is filled first, then per-user permission rows disable buttons. Key presses on the form and the
 * search box both go through HandleShortcut, which calls the same handlers as the buttons.
 */
using System;
using System.Windows.Forms;

public sealed partial class ItemBrowserForm2 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Connection source read from SettingsStore at construction; edit and delete check its
    /// connection, and ApplyPermissions queries through it.
    /// </summary>
    private PostgresDatabase database;

    /// <summary>
    /// ApplyPermissions replaces this executor; LoadItems builds its own instead of using it.
    /// </summary>
    private QueryExecutor queryExecutor;

    public ItemBrowserForm2()
    {
        InitializeComponent();
        database = SettingsStore.Source;
        queryExecutor = new QueryExecutor(database);
    }

    /// <summary>
    /// Two queries: the first finds the current user and takes the id from its first row, the
    /// second reads that id's permission rows. A positive FillTable result, a null table or no user
    /// row returns early, leaving every control as the designer set it.
    /// </summary>
    private void ApplyPermissions()
    {

        string sqlLine;
        System.Data.DataTable dataTable = null;

        queryExecutor = new QueryExecutor(database);
        // Single quotes in the user name are doubled before it is joined between the two fixed SQL
        // fragments; a null user becomes empty.
        sqlLine = StringTable.bju(-3995361) + (AppSettings.CurrentUser ?? string.Empty).Replace("'", "''") + StringTable.bju(-3995284);

        queryExecutor.SetCommandText(sqlLine);

        int firstResult = queryExecutor.FillTable(StringTable.bju(-3995302), ref dataTable);
        if (firstResult > 0)
            return;
        if (dataTable == null)
            return;
        if (dataTable.Rows.Count == 0)
            return;

        System.Data.DataRow firstRow = dataTable.Rows[0];
        string userId = AppUtilities.ToStringOrEmpty(firstRow[StringTable.bju(-3995312)]);
        sqlLine = StringTable.bju(-3995314) + (userId ?? string.Empty).Replace("'", "''") + StringTable.bju(-4041773);
        queryExecutor.SetCommandText(sqlLine);

        // The same table variable is passed by ref again, so the permission rows replace the user
        // rows.
        int secondResult = queryExecutor.FillTable(StringTable.bju(-3995302), ref dataTable);
        if (secondResult > 0)
            return;
        if (dataTable == null)
            return;

        foreach (System.Data.DataRow dataRow in dataTable.Rows)
        {
            bool canReadDots = false;
            bool canInsertDots = false;
            bool canDeleteDots = false;

            canReadDots = AppUtilities.ToBoolOrFalse(dataRow[StringTable.bju(-3995438)]);
            canInsertDots = AppUtilities.ToBoolOrFalse(dataRow[StringTable.bju(-3995447)]);
            canDeleteDots = AppUtilities.ToBoolOrFalse(dataRow[StringTable.bju(-3995452)]);

            AppUtilities.ToBoolOrFalse(dataRow[StringTable.bju(-3991760)]);
            // Flags only ever disable and nothing re-enables, so one denying row is enough.
            // Example: rows (true, false, true) and (false, true, true) disable add and edit and
            // hide the link column.
            if (!canReadDots)
            {
                addButton.Enabled = false;
            }
            if (!canInsertDots)
            {
                // Hiding the link column removes the in-grid way to edit; HandleShortcut checks
                // editButton.Enabled, so F11 is blocked too.
                linkColumn.Visible = false;
                editButton.Enabled = false;
            }
            if (!canDeleteDots)
            {
                deleteButton.Enabled = false;
            }

        }

    }

    private void SearchTextChanged(object sender, EventArgs e)
    {
    }

    private void SearchButtonClick(object sender, EventArgs e)
    {
        LoadItems();
    }

    private void GridClick(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Reloads and notifies the main form after the dialog closes, whatever the dialog returned.
    /// </summary>
    private void AddButtonClick(object sender, EventArgs e)
    {
        EntryForm inputDot = new EntryForm();

        inputDot.ShowDialog();

        RefreshItems();
        AppUtilities.NotifyMainForm(DataHelpers.ConstantText01);
    }

    /// <summary>
    /// GetSelectedRows returns an empty array when nothing is selected, so [0] throws; the empty
    /// catch leaves currentRowIndex at -1 and the message below is shown. If a row is found but its
    /// key cell is null, the index is kept and the key stays empty.
    /// </summary>
    private void EditButtonClick(object sender, EventArgs e)
    {
        if (database.GetConnection() == null)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.bju(-3992001), Messages.Caption, System.Windows.Forms.MessageBoxButtons.OK,
                                                System.Windows.Forms.MessageBoxIcon.Error);
            return;
        }
        string dineinNumber = string.Empty;
        int currentRowIndex = -1;
        try
        {
            currentRowIndex = itemsView.GetSelectedRows()[0];
            dineinNumber = itemsView.GetRowCellValue(currentRowIndex, StringTable.bju(-3951424)).ToString();
        }
        catch (Exception)
        {

        }
        if (currentRowIndex == -1)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.bju(-4033980), Messages.Caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            return;
        }
        // Passing the key opens the entry form on that row instead of a new one.
        EntryForm inputDot = new EntryForm(dineinNumber);

        inputDot.ShowDialog();

        LoadItems();
        AppUtilities.NotifyMainForm(DataHelpers.ConstantText01);
    }

    private void DeleteButtonClick(object sender, EventArgs e)
    {
        if (database.GetConnection() == null)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.bju(-3992001), Messages.Caption, System.Windows.Forms.MessageBoxButtons.OK,
                                                System.Windows.Forms.MessageBoxIcon.Error);
            return;
        }
        string dineinNumber = string.Empty;
        int currentRowIndex = -1;
        try
        {
            currentRowIndex = itemsView.GetSelectedRows()[0];
            dineinNumber = itemsView.GetRowCellValue(currentRowIndex, StringTable.bju(-3951424)).ToString();
        }
        catch (Exception)
        {

        }
        if (currentRowIndex == -1)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.bju(-4033980), Messages.Caption, System.Windows.Forms.MessageBoxButtons.OK,
                                                System.Windows.Forms.MessageBoxIcon.Asterisk);
            return;
        }
        // One fixed key value is refused with an error and never reaches deletion.
        if (dineinNumber == StringTable.bju(-4042144))
        {
            System.Windows.Forms.MessageBox.Show(
                StringTable.bju(-4042151) + dineinNumber +
                StringTable.bju(-4033919), Messages.Caption, System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Error);
            return;
        }
        DialogResult result = System.Windows.Forms.MessageBox.Show(StringTable.bju(-4042165) +
             dineinNumber +
             StringTable.bju(-4033852),
             Messages.Caption, System.Windows.Forms.MessageBoxButtons.YesNo,
             System.Windows.Forms.MessageBoxIcon.Question);

        // The dialog is Yes/No, so anything other than No goes on to delete.
        if (result == System.Windows.Forms.DialogResult.No)
            return;

        SqlBatch pgCommand = new SqlBatch();

        // The statement is built as Start, one AddWhere on the key column, then Commit, before
        // Execute runs it.
        pgCommand.Start(SqlBatch.StatementKind.RemoveRow, StringTable.bju(-4042072));
        pgCommand.AddWhere(StringTable.bju(-3951424), StringTable.bju(-3990232), dineinNumber,
            string.Empty);
        pgCommand.Commit();
        string errorMessage;
        int resultError = pgCommand.Execute(out errorMessage);
        // Zero means success and the grid reloads; any other value shows the returned error text.
        if (resultError == 0)
        {
            RefreshItems();
            return;
        }
        System.Windows.Forms.MessageBox.Show(StringTable.bju(-3989794) + errorMessage,
            Messages.Caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
    }

    /// <summary>
    /// The grid is filled before permissions are applied, so during the first load every button is
    /// still enabled.
    /// </summary>
    private void FormLoad(object sender, EventArgs e)
    {
        this.itemsView.OptionsCustomization.AllowColumnMoving = false;
        RefreshItems();
        ApplyPermissions();
        AppUtilities.NotifyMainForm(DataHelpers.ConstantText01);

    }

    /// <summary>
    /// Public entry point so other code can reload the grid.
    /// </summary>
    public void RefreshItems()
    {
        LoadItems();
    }

    /// <summary>
    /// Each call builds a new executor from SettingsStore.Source. If the query fails the grid keeps
    /// its old data and selection.
    /// </summary>
    private void LoadItems()
    {
        int selectedRow = -1;
        QueryExecutor executor;
        PostgresDatabase connectionSource = SettingsStore.Source;
        executor = new QueryExecutor(connectionSource);

        executor.SetCommandText(StringTable.bju(-4042094));

        // The search text is wrapped on both sides by the same fragment and sent as a parameter
        // rather than joined into the SQL.
        executor.AddParameter(StringTable.bju(-4033968), StringTable.bju(-4033972) + this.searchTextEdit.Text +
            StringTable.bju(-4033972));

        System.Data.DataTable dataTable = null;

        int resultError = executor.FillTable(StringTable.bju(-3995302), ref dataTable);
        if (resultError > 0)
            return;
        try
        {
            // Row handle of the first selection before rebinding; with none selected the throw
            // sets it to 0.
            selectedRow =
                this.itemsView.GetSelectedRows()[0];
        }
        catch (Exception)
        {
            selectedRow = 0;
        }

        itemsView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
        this.itemsView.OptionsSelection.MultiSelect = true;

        itemsGrid.DataSource = dataTable;

        itemsView.ClearSelection();
        // The handle is reused by position: with row 5 selected and a new search returning 3 rows,
        // handle 5 is selected and focused, not the same item.
        itemsView.SelectRow(selectedRow);
        itemsView.FocusedRowHandle = selectedRow;
    }

    /// <summary>
    /// Enter reloads; every key is also passed on so function keys work while typing.
    /// </summary>
    private void SearchTextKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
            LoadItems();

        HandleShortcut(e, sender, e);
    }

    private void ExitButtonClick(object sender, EventArgs e)
    {
        // Clears the main form's notice; ItemBrowserFormClosed clears it again when the form
        // closes.
        AppUtilities.NotifyMainForm(string.Empty);
        this.Close();
    }

    /// <summary>
    /// Clicking the link cell behaves exactly like the Edit button.
    /// </summary>
    private void LinkEditClick(object sender, EventArgs e)
    {
        EditButtonClick(sender, e);
    }

    /// <summary>
    /// F9, F11 and F12 run add, edit and delete only while their buttons are enabled, so permission
    /// limits apply to keys as well; F5 reloads, F4 focuses search, F6 focuses the grid.
    /// </summary>
    private void HandleShortcut(KeyEventArgs e, object sender, EventArgs ey)
    {
        if (e.KeyCode == Keys.F9)
        {
            if (this.addButton.Enabled)
                AddButtonClick(sender, ey);
            return;
        }
        if (e.KeyCode == Keys.F11)
        {
            if (this.editButton.Enabled)
                EditButtonClick(sender, ey);
            return;
        }
        if (e.KeyCode == Keys.F12)
        {
            if (this.deleteButton.Enabled)
                DeleteButtonClick(sender, ey);
            return;
        }
        if (e.KeyCode == Keys.F5)
        {
            RefreshButtonClick(sender, ey);
            return;
        }

        // Modifiers must equal Control alone, so Ctrl+Shift+End does not close.
        if ((e.Modifiers == Keys.Control) && (e.KeyCode == Keys.End))
        {
            this.Close();
            return;
        }

        if (e.KeyCode == Keys.F4)
        {
            this.searchTextEdit.Focus();
            return;
        }

        if (e.KeyCode == Keys.F6)
        {
            this.itemsGrid.Focus();
            this.itemsGrid.Select();
            return;
        }
    }

    private void RefreshButtonClick(object sender, EventArgs e)
    {
        LoadItems();
    }

    private void FormKeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcut(e, sender, e);
    }

    /// <summary>
    /// Runs however the form is closed, so the notice is cleared even without the Exit button.
    /// </summary>
    private void ItemBrowserFormClosed(object sender, FormClosedEventArgs e)
    {
        AppUtilities.NotifyMainForm(string.Empty);
    }

    private void ViewPopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        // Suppresses every grid context menu, including column header menus.
        e.Allow = false;
    }
}

/*
 * List form for a single table. The constructor takes its connection from SettingsStore.Source,
 * runs ApplyPermissions to switch off controls the user's role forbids, then loads rows with
 * RefreshGrid. InitializeComponent must run first, because ApplyPermissions changes the buttons
 * and edit column it creates. Add and edit open EntryEditForm modally, with edit passing the key
 * cell of the first selected row. Delete confirms with the row's name, runs a SqlBatch delete on
 * that key and reloads the grid on success.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Windows.Forms;

public sealed partial class RecordListForm2 : XtraForm
{
    private PostgresDatabase database;
    /// <summary>
    /// Every query method replaces this with a new executor, so it only ever holds the one used by
    /// the latest query.
    /// </summary>
    private QueryExecutor queryExecutor;

    public RecordListForm2()
    {
        this.InitializeComponent();
        this.database = SettingsStore.Source;
        this.ApplyPermissions();
        this.RefreshGrid();
    }

    private void btnAdd_Click(object sender, EventArgs e)
    {
        // Each action first checks for a connection and stops with an error box when GetConnection
        // returns null.
        if (this.database.GetConnection() == null)
        {
            MessageBox.Show(StringTable.Get(-3992001), StringTable.Get(-3992033), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }
        EntryEditForm fom = new EntryEditForm();
        fom.ShowDialog();
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void btnEdit_Click(object sender, EventArgs e)
    {
        if (this.database.GetConnection() == null)
        {
            MessageBox.Show(StringTable.Get(-3992001), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }
        string text = string.Empty;
        int selectedRow = -1;
        try
        {
            // Indexing [0] throws when nothing is selected and ToString throws on a null cell;
            // either way the catch returns without opening the editor.
            selectedRow = this.gridView.GetSelectedRows()[0];
            text = this.gridView.GetRowCellValue(selectedRow, StringTable.Get(-3951424)).ToString();
        }
        catch (Exception)
        {
            return;
        }
        EntryEditForm fom = new EntryEditForm(text);
        fom.ShowDialog();
    }

    private void btnDelete_Click(object sender, EventArgs e)
    {
        if (this.database.GetConnection() == null)
        {
            MessageBox.Show(StringTable.Get(-3992001), StringTable.Get(-3992033), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }
        string text = string.Empty;
        string text2 = string.Empty;
        string text3 = string.Empty;
        int selectedRow = -1;
        try
        {
            selectedRow = this.gridView.GetSelectedRows()[0];
            text = this.gridView.GetRowCellValue(selectedRow, StringTable.Get(-3951424)).ToString();
            text2 = this.gridView.GetRowCellValue(selectedRow, StringTable.Get(-3992543)).ToString();
        }
        catch (Exception)
        {
        }
        // Answering No returns before any SQL is built.
        DialogResult dialogResult = MessageBox.Show(StringTable.Get(-4044230) + text2 + StringTable.Get(-4033852), Messages.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (dialogResult == DialogResult.No)
        {
            return;
        }
        SqlBatch expr = new SqlBatch();
        expr.Start(SqlBatch.StatementKind.Delete, StringTable.Get(-4043343));
        expr.AddWhere(StringTable.Get(-3951424), StringTable.Get(-3990232), text, string.Empty);
        expr.Commit();
        // Execute returns 0 on success; otherwise text3 carries the error text, which is appended
        // to the message shown.
        if (expr.Execute(out text3) == 0)
        {
            this.RefreshGrid();
            return;
        }
        MessageBox.Show(StringTable.Get(-3989794) + text3, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
    }

    private void ApplyPermissions()
    {
        this.queryExecutor = new QueryExecutor(this.database);
        // Single quotes in the login are doubled before it is spliced into the SQL text, and a
        // null login becomes empty.
        this.queryExecutor.SetCommandText(StringTable.Get(-3995361) + (AppSettings.UserLogin ?? string.Empty).Replace("'", "''") + StringTable.Get(-3995284));
        DataTable dataTable = null;
        // A failed query, a null table or no matching user row returns early and leaves every
        // control enabled.
        if (this.queryExecutor.FillTable(StringTable.Get(-3995302), ref dataTable) > 0 || dataTable == null || dataTable.Rows.Count == 0)
        {
            return;
        }
        DataRow firstRow = dataTable.Rows[0];
        string roleCode = AppUtilities.ToStringOrEmpty(firstRow[StringTable.Get(-3995312)]);
        this.queryExecutor.SetCommandText(StringTable.Get(-3995314) + (roleCode ?? string.Empty).Replace("'", "''") + StringTable.Get(-4044249));
        if (this.queryExecutor.FillTable(StringTable.Get(-3995302), ref dataTable) > 0 || dataTable == null)
        {
            return;
        }
        // Rows can only disable controls, never re-enable them, so if any permission row denies an
        // action it stays off.
        foreach (DataRow dataRow in dataTable.Rows)
        {
            bool canAdd = AppUtilities.ToBoolOrFalse(dataRow[StringTable.Get(-3995438)]);
            bool canEdit = AppUtilities.ToBoolOrFalse(dataRow[StringTable.Get(-3995447)]);
            bool canDelete = AppUtilities.ToBoolOrFalse(dataRow[StringTable.Get(-3995452)]);
            AppUtilities.ToBoolOrFalse(dataRow[StringTable.Get(-3991760)]);
            if (!canAdd)
            {
                this.addButton.Enabled = false;
            }
            if (!canEdit)
            {
                // Hiding the link column also removes the in-row route to the edit handler.
                this.editColumn.Visible = false;
                this.editButton.Enabled = false;
            }
            if (!canDelete)
            {
                this.deleteButton.Enabled = false;
            }
        }
    }

    public void RefreshGrid()
    {
        if (this.database.GetConnection() == null)
        {
            MessageBox.Show(StringTable.Get(-3992001), StringTable.Get(-3992033), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }
        this.queryExecutor = new QueryExecutor(this.database);
        this.queryExecutor.SetCommandText(StringTable.Get(-4044108));
        DataTable dataTable = null;
        // On a failed query the grid keeps its previous data.
        if (this.queryExecutor.FillTable(StringTable.Get(-3995302), ref dataTable) > 0)
        {
            return;
        }
        int num;
        try
        {
            // The selection is restored by handle position rather than by key, so after a reload
            // the highlighted row is whichever row now has that handle, or handle 0 when nothing
            // was selected.
            num = this.gridView.GetSelectedRows()[0];
        }
        catch (Exception)
        {
            num = 0;
        }
        this.gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
        this.gridView.OptionsSelection.MultiSelect = true;
        this.gridControl.DataSource = dataTable;
        this.gridView.ClearSelection();
        this.gridView.SelectRow(num);
        this.gridView.FocusedRowHandle = num;
    }

    private void RecordListForm2_Load(object sender, System.EventArgs e)
    {
        this.gridView.OptionsCustomization.AllowColumnMoving = false;
    }

    private void repoButtEdit_Click(object sender, EventArgs e)
    {
        // The row link reuses the edit button logic, including its connection check and selection
        // lookup.
        this.btnEdit_Click(sender, e);
    }
    private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        // Blocks the grid's built-in popup menus.
        e.Allow = false;
    }

    protected override void Dispose(bool disposing)
    {
        // Only the components container is disposed here; base.Dispose handles the form's
        // controls.
        if (disposing && this.components != null)
            this.components.Dispose();
        base.Dispose(disposing);
    }
}

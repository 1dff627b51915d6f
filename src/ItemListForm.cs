/*
 * Lists database records in a DevExpress grid, searches them by keyword, opens an edit dialog to
 * add or change a record, and deletes one after confirmation. On load it gives the grid an empty
 * table, then runs the search, which replaces that table with the query result, and then reads the
 * current user's group rights, which can switch off the new, edit and delete actions. The same
 * form also works as a picker: ShowSelectionDialog shows the select button and hides the editing
 * actions, and after the modal dialog closes the caller reads a result code and the chosen key.
 * Every row action reads the key column of the first selected row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;
using System.Drawing;

public sealed class ItemListForm : DevExpress.XtraEditors.XtraForm
{
    #region Declare
    private PostgresDatabase database;
    private QueryExecutor queryExecutor;
    private System.Data.DataTable itemsTable;
    private PanelControl panelTop;
    private DevExpress.XtraGrid.GridControl gridControl;
    private GridView gridView;
    private SimpleButton buttonNew;
    private PanelControl panelBottom;
    private SimpleButton buttonClose;
    private SimpleButton buttonEdit;
    private DevExpress.XtraGrid.Columns.GridColumn columnKey;
    private DevExpress.XtraGrid.Columns.GridColumn columnName;
    private DevExpress.XtraGrid.Columns.GridColumn columnDetail1;
    private DevExpress.XtraGrid.Columns.GridColumn columnDetail2;
    private DevExpress.XtraGrid.Columns.GridColumn columnDetail3;
    private DevExpress.XtraGrid.Columns.GridColumn columnEdit;
    private DevExpress.XtraGrid.Columns.GridColumn columnExtra1;
    private DevExpress.XtraGrid.Columns.GridColumn columnExtra2;
    private SimpleButton buttonSearch;
    private TextEdit textKeyword;
    private LabelControl labelKeyword;
    private RepositoryItemHyperLinkEdit repositoryEditLink;
    private SimpleButton buttonRefresh;
    private SimpleButton buttonDelete;
    private SimpleButton buttonSelect;
    /// <summary>
    /// Stays -1 until a button closes the form; buttonSelect sets 1 and buttonClose sets 2, so
    /// closing the window any other way leaves the value it had before.
    /// </summary>
    private int selectionResult = -1;
    /// <summary>
    /// Set by buttonSelect_Click, cleared by buttonClose_Click, and also settable from outside
    /// through SetSelectedKey.
    /// </summary>
    private string selectedKey = string.Empty;
    private bool isSelectionMode = false;
    private System.ComponentModel.IContainer components = null;
    #endregion

    public ItemListForm()
    {
        InitializeComponent();
        // ApplyAccessRights uses this connection, while Search reads SettingsStore.Source again on
        // each call.
        database = SettingsStore.Source;
        isSelectionMode = false;
        selectionResult = -1;
    }

    #region methods
    /// <summary>
    /// Runs two lookups: the user's row gives a group id, and that group's rows give the rights. A
    /// positive FillTable result is treated as failure and leaves every control as it is.
    /// </summary>
    private void ApplyAccessRights()
    {
        string userId = AppSettings.CurrentUser;
        string sql = string.Empty;
        System.Data.DataTable table = null;
        queryExecutor = new QueryExecutor(database);

        // Each single quote in the user id is doubled so that the value stays inside the quoted
        // literal of the statement.
        sql = StringTable.bju(-3995361) + userId.Replace("'", "''") + StringTable.bju(-3995284);
        queryExecutor.SetCommandText(sql);
        int result = queryExecutor.FillTable(StringTable.bju(-3995302), ref table);
        if (result > 0) return;
        // With no matching user row, no rights are applied and every button stays enabled.
        if (table == null || table.Rows.Count == 0) return;

        System.Data.DataRow firstRow = table.Rows[0];
        string groupId = AppUtilities.ToStringOrEmpty(firstRow[StringTable.bju(-3995312)]);
        sql = StringTable.bju(-3995314) + groupId + StringTable.bju(-4041406);
        queryExecutor.SetCommandText(sql);
        result = queryExecutor.FillTable(StringTable.bju(-3995302), ref table);
        if (result > 0) return;
        if (table == null) return;

        // Rights can only switch controls off, so with several rows any false flag wins. For
        // example, if the first row allows edit and the second does not, edit ends up disabled.
        foreach (System.Data.DataRow row in table.Rows)
        {
            bool allowNew = false;
            bool allowEdit = false;
            bool allowDelete = false;
            AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995417)]);
            allowNew = AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995438)]);
            allowEdit = AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995447)]);
            allowDelete = AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995452)]);
            AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3991760)]);

            if (!allowNew) buttonNew.Enabled = false;
            if (!allowEdit) { columnEdit.Visible = false; buttonEdit.Enabled = false; }
            if (!allowDelete) buttonDelete.Enabled = false;
        }
    }

    /// <summary>
    /// Loading calls CreateTable first so the grid has a source before the first search.
    /// ApplyAccessRights runs after the grid is filled.
    /// </summary>
    private void ItemListForm_Load(object sender, EventArgs e)
    {
        gridView.OptionsCustomization.AllowColumnMoving = false;
        CreateTable();
        RefreshGrid();
        ApplyAccessRights();
    }

    /// <summary>
    /// Passes the keyword as a parameter, with the same string placed before and after it. If the
    /// query fails, the method returns before the grid is touched.
    /// </summary>
    private void Search()
    {
        int selectedRow;

        PostgresDatabase db = SettingsStore.Source;
        QueryExecutor executor = new QueryExecutor(db);
        executor.SetCommandText(StringTable.bju(-4041262));
        executor.AddParameter(StringTable.bju(-4033968), StringTable.bju(-4033972) + textKeyword.Text + StringTable.bju(-4033972));
        System.Data.DataTable dataTable = null;
        int result = executor.FillTable(StringTable.bju(-3995302), ref dataTable);
        if (result > 0) return;

        selectedRow = -1;
        try
        {
            // When no row is selected, indexing the empty selection throws and the catch falls
            // back to row 0.
            selectedRow = gridView.GetSelectedRows()[0];
        }
        catch (Exception)
        {
            selectedRow = 0;
        }
        gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
        gridView.OptionsSelection.MultiSelect = true;
        gridControl.DataSource = dataTable;
        gridView.ClearSelection();
        // The same row index is reselected after rebinding, so the position is kept, not the
        // record. If row 3 was selected before an edit, row 3 of the new result is selected
        // afterward.
        gridView.SelectRow(selectedRow);
        gridView.FocusedRowHandle = selectedRow;
    }

    public void RefreshGrid()
    {
        Search();
    }

    /// <summary>
    /// Without a key the editor opens empty. The grid is reloaded after the dialog closes, whatever
    /// the dialog returned.
    /// </summary>
    private void buttonNew_Click(object sender, EventArgs e)
    {
        RecordEditForm4 form = new RecordEditForm4();
        form.ShowDialog();
        RefreshGrid();
    }

    private void buttonEdit_Click(object sender, EventArgs e)
    {
        string key = string.Empty;
        int selectedRow = -1;
        try
        {
            selectedRow = gridView.GetSelectedRows()[0];
            key = gridView.GetRowCellValue(selectedRow, StringTable.bju(-3951424)).ToString();
        }
        catch (Exception) { }
        // selectedRow stays -1 only when nothing is selected, so a message is shown instead of
        // opening the editor.
        if (selectedRow == -1)
        {
            MessageBox.Show(StringTable.bju(-4033980),
            Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        else
        {
            RecordEditForm4 form = new RecordEditForm4(key);
            form.ShowDialog();
            RefreshGrid();
        }
    }

    private void buttonClose_Click(object sender, EventArgs e)
    {
        // Result code 2 tells ShowSelectionDialog's caller that the form was closed without a
        // choice.
        selectionResult = 2;
        selectedKey = string.Empty;
        Close();
    }

    private void panelBottom_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
    {
    }

    /// <summary>
    /// In picker mode the link cell acts as select. Otherwise it edits only while buttonEdit is
    /// enabled, so rights that disable editing also disable the link.
    /// </summary>
    private void repositoryEditLink_Click(object sender, EventArgs e)
    {
        if (buttonSelect.Visible)
        {
            buttonSelect_Click(null, null);
        }
        else if (buttonEdit.Enabled)
        {
            buttonEdit_Click(sender, e);
        }
    }

    /// <summary>
    /// Only the Enter key runs a search.
    /// </summary>
    private void textKeyword_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            Search();
        }
    }

    private void buttonSearch_Click(object sender, EventArgs e)
    {
        Search();
    }

    /// <summary>
    /// Five string columns; the first one uses the same key field name that the row handlers read.
    /// </summary>
    private void CreateTable()
    {
        itemsTable = new System.Data.DataTable(StringTable.bju(-4041623));
        itemsTable.Columns.Add(StringTable.bju(-3951424), typeof(string));
        itemsTable.Columns.Add(StringTable.bju(-4041633), typeof(string));
        itemsTable.Columns.Add(StringTable.bju(-3954360), typeof(string));
        itemsTable.Columns.Add(StringTable.bju(-4034163), typeof(string));
        itemsTable.Columns.Add(StringTable.bju(-4034110), typeof(string));

        gridControl.DataSource = itemsTable;
    }

    public void UpdateButtonStates()
    {
        // The cast assumes the grid source is still a DataTable, which both CreateTable and Search
        // provide. Edit is enabled only when at least one row is present.
        System.Data.DataTable table = (System.Data.DataTable)gridControl.DataSource;
        if (table.Rows.Count == 0)
        {
            buttonEdit.Enabled = false;
        }
        else
        {
            buttonEdit.Enabled = true;
        }
    }

    private void buttonRefresh_Click(object sender, EventArgs e)
    {
        RefreshGrid();
    }

    private void textKeyword_EditValueChanged(object sender, EventArgs e)
    {

    }

    //Sembunyikan klik kanan -> format
    //Jgn di hapus u/ nonaktifkan klik kanan FORMAT
    private void ErrorMessage(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        // Setting Allow to false cancels every popup menu the grid view would show.
        e.Allow = false;
    }

    private void buttonDelete_Click(object sender, EventArgs e)
    {
        string errorMessage = "";
        int selectedRow = -1;
        string key = "";
        int result;

        try
        {
            selectedRow = gridView.GetSelectedRows()[0];
            key = gridView.GetRowCellValue(selectedRow, StringTable.bju(-3951424)).ToString();
        }
        catch (Exception) { }
        // An empty key covers both no selection and a failed read, and either case only shows a
        // message.
        if (key == "") { MessageBox.Show(StringTable.bju(-4041650), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
        else
        {
            bool confirmed;
            confirmed = (System.Windows.Forms.MessageBox.Show(StringTable.bju(-4041556) + key + StringTable.bju(-4041587), Messages.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);
            if (confirmed == false) return;

            SqlBatch batch = new SqlBatch();
            // Builds a single delete statement filtered on the key column, then commits and
            // executes it. Execute reports failure through a nonzero result together with the
            // error text.
            batch.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-4041478));
            batch.AddWhere(StringTable.bju(-3951424), StringTable.bju(-3990232), key, "");
            batch.Commit();
            result = batch.Execute(out errorMessage);
            // On success only the grid row is removed, and the data is not reloaded.
            if (result == 0) gridView.DeleteRow(selectedRow);
            else { MessageBox.Show(StringTable.bju(-3989794) + errorMessage, StringTable.bju(-4041496), MessageBoxButtons.OK, MessageBoxIcon.Hand); }
        }
    }

    public void SetSelectedKey(string key) { selectedKey = key; }


    public string GetSelectedKey()
    {
        string re = selectedKey;
        return re;
    }

    private void buttonSelect_Click(object sender, EventArgs e)
    {
        int selectedRow = -1;
        string key = string.Empty;
        try
        {
            //Get nilai key-nya
            selectedRow = gridView.GetSelectedRows()[0];
            key = gridView.GetRowCellValue(selectedRow, StringTable.bju(-3951424)).ToString();
        }
        catch (Exception)
        {
            // Any failure to read the key keeps the form open, leaving selectionResult and
            // selectedKey unchanged.
            MessageBox.Show(StringTable.bju(-4034279), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        selectionResult = 1;
        selectedKey = key;
        Close();
    }

    /// <summary>
    /// Use this instead of ShowDialog to open the form as a picker. It returns 1 when a row was
    /// selected, 2 when closed with the close button, or the earlier value otherwise; the key is
    /// then read with GetSelectedKey.
    /// </summary>
    public int ShowSelectionDialog()
    {
        isSelectionMode = true;
        buttonSelect.Visible = true;
        buttonEdit.Visible = false;
        buttonDelete.Visible = false;
        buttonRefresh.Visible = false;
        ShowDialog();
        int a = selectionResult;
        return a;
    }

    private void ItemListForm_Shown(object sender, EventArgs e)
    {

    }
    #endregion

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// columnEdit sits at visible index 0 and shows the hyperlink item that routes clicks to
    /// repositoryEditLink_Click. columnExtra1 and columnExtra2 are not set visible.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemListForm));
        this.panelTop = new PanelControl();
        this.buttonSearch = new SimpleButton();
        this.textKeyword = new TextEdit();
        this.labelKeyword = new LabelControl();
        this.gridControl = new DevExpress.XtraGrid.GridControl();
        this.gridView = new GridView();
        this.columnKey = new DevExpress.XtraGrid.Columns.GridColumn();
        this.columnName = new DevExpress.XtraGrid.Columns.GridColumn();
        this.columnDetail1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.columnDetail2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.columnDetail3 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.columnEdit = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryEditLink = new RepositoryItemHyperLinkEdit();
        this.columnExtra1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.columnExtra2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.buttonNew = new SimpleButton();
        this.panelBottom = new PanelControl();
        this.buttonSelect = new SimpleButton();
        this.buttonDelete = new SimpleButton();
        this.buttonRefresh = new SimpleButton();
        this.buttonClose = new SimpleButton();
        this.buttonEdit = new SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
        this.panelTop.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.textKeyword.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryEditLink)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
        this.panelBottom.SuspendLayout();
        this.SuspendLayout();
        // 
        // panelTop
        // 
        this.panelTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelTop.Controls.Add(this.buttonSearch);
        this.panelTop.Controls.Add(this.textKeyword);
        this.panelTop.Controls.Add(this.labelKeyword);
        this.panelTop.Dock = DockStyle.Top;
        this.panelTop.Location = new System.Drawing.Point(0, 0);
        this.panelTop.Name = StringTable.bju(-3992987);
        this.panelTop.Size = new System.Drawing.Size(684, 47);
        this.panelTop.TabIndex = 0;
        // 
        // buttonSearch
        // 
        this.buttonSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.buttonSearch.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonSearch.Appearance.Options.UseFont = true;
        this.buttonSearch.Image = ImageResources.wm();
        this.buttonSearch.Location = new System.Drawing.Point(605, 12);
        this.buttonSearch.Name = StringTable.bju(-4034369);
        this.buttonSearch.Size = new System.Drawing.Size(67, 24);
        this.buttonSearch.TabIndex = 5;
        this.buttonSearch.Text = StringTable.bju(-4034391);
        this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
        // 
        // textKeyword
        // 
        this.textKeyword.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.textKeyword.Location = new System.Drawing.Point(120, 14);
        this.textKeyword.Name = StringTable.bju(-4034396);
        this.textKeyword.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textKeyword.Properties.Appearance.Options.UseFont = true;
        this.textKeyword.Size = new System.Drawing.Size(479, 21);
        this.textKeyword.TabIndex = 4;
        this.textKeyword.EditValueChanged += new System.EventHandler(this.textKeyword_EditValueChanged);
        this.textKeyword.KeyDown += new KeyEventHandler(this.textKeyword_KeyDown);
        // 
        // labelKeyword
        // 
        this.labelKeyword.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelKeyword.Location = new System.Drawing.Point(37, 17);
        this.labelKeyword.Name = StringTable.bju(-3981755);
        this.labelKeyword.Size = new System.Drawing.Size(74, 14);
        this.labelKeyword.TabIndex = 3;
        this.labelKeyword.Text = StringTable.bju(-4041507);
        // 
        // gridControl
        // 
        this.gridControl.Dock = DockStyle.Fill;
        this.gridControl.Location = new System.Drawing.Point(0, 47);
        this.gridControl.MainView = this.gridView;
        this.gridControl.Name = StringTable.bju(-4041529);
        this.gridControl.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryEditLink});
        this.gridControl.Size = new System.Drawing.Size(684, 276);
        this.gridControl.TabIndex = 1;
        this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
        // 
        // gridView
        // 
        this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnKey,
            this.columnName,
            this.columnDetail1,
            this.columnDetail2,
            this.columnDetail3,
            this.columnEdit,
            this.columnExtra1,
            this.columnExtra2});
        this.gridView.GridControl = this.gridControl;
        this.gridView.Name = StringTable.bju(-3992408);
        this.gridView.OptionsView.ShowGroupPanel = false;
        this.gridView.OptionsView.ShowIndicator = false;
        this.gridView.PopupMenuShowing += new PopupMenuShowingEventHandler(this.ErrorMessage);
        // 
        // columnKey
        // 
        this.columnKey.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.columnKey.AppearanceCell.Options.UseFont = true;
        this.columnKey.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.columnKey.AppearanceHeader.Options.UseFont = true;
        this.columnKey.AppearanceHeader.Options.UseTextOptions = true;
        this.columnKey.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.columnKey.Caption = StringTable.bju(-3951736);
        this.columnKey.FieldName = StringTable.bju(-3951424);
        this.columnKey.Name = StringTable.bju(-3951424);
        this.columnKey.OptionsColumn.AllowEdit = false;
        this.columnKey.OptionsColumn.ReadOnly = true;
        this.columnKey.Visible = true;
        this.columnKey.VisibleIndex = 1;
        this.columnKey.Width = 112;
        // 
        // columnName
        // 
        this.columnName.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.columnName.AppearanceCell.Options.UseFont = true;
        this.columnName.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.columnName.AppearanceHeader.Options.UseFont = true;
        this.columnName.AppearanceHeader.Options.UseTextOptions = true;
        this.columnName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.columnName.Caption = StringTable.bju(-4041932);
        this.columnName.FieldName = StringTable.bju(-4041633);
        this.columnName.Name = StringTable.bju(-4041945);
        this.columnName.OptionsColumn.AllowEdit = false;
        this.columnName.OptionsColumn.ReadOnly = true;
        this.columnName.Visible = true;
        this.columnName.VisibleIndex = 2;
        this.columnName.Width = 246;
        // 
        // columnDetail1
        // 
        this.columnDetail1.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.columnDetail1.AppearanceCell.Options.UseFont = true;
        this.columnDetail1.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.columnDetail1.AppearanceHeader.Options.UseFont = true;
        this.columnDetail1.AppearanceHeader.Options.UseTextOptions = true;
        this.columnDetail1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.columnDetail1.Caption = StringTable.bju(-4034212);
        this.columnDetail1.FieldName = StringTable.bju(-3954360);
        this.columnDetail1.Name = StringTable.bju(-4041963);
        this.columnDetail1.OptionsColumn.AllowEdit = false;
        this.columnDetail1.OptionsColumn.ReadOnly = true;
        this.columnDetail1.Visible = true;
        this.columnDetail1.VisibleIndex = 3;
        this.columnDetail1.Width = 261;
        // 
        // columnDetail2
        // 
        this.columnDetail2.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.columnDetail2.AppearanceCell.Options.UseFont = true;
        this.columnDetail2.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.columnDetail2.AppearanceHeader.Options.UseFont = true;
        this.columnDetail2.AppearanceHeader.Options.UseTextOptions = true;
        this.columnDetail2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.columnDetail2.Caption = StringTable.bju(-3955019);
        this.columnDetail2.FieldName = StringTable.bju(-4034163);
        this.columnDetail2.Name = StringTable.bju(-4041979);
        this.columnDetail2.OptionsColumn.AllowEdit = false;
        this.columnDetail2.OptionsColumn.ReadOnly = true;
        this.columnDetail2.Visible = true;
        this.columnDetail2.VisibleIndex = 4;
        this.columnDetail2.Width = 107;
        // 
        // columnDetail3
        // 
        this.columnDetail3.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.columnDetail3.AppearanceCell.Options.UseFont = true;
        this.columnDetail3.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.columnDetail3.AppearanceHeader.Options.UseFont = true;
        this.columnDetail3.AppearanceHeader.Options.UseTextOptions = true;
        this.columnDetail3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.columnDetail3.Caption = StringTable.bju(-4034053);
        this.columnDetail3.FieldName = StringTable.bju(-4034110);
        this.columnDetail3.Name = StringTable.bju(-4041866);
        this.columnDetail3.OptionsColumn.AllowEdit = false;
        this.columnDetail3.OptionsColumn.ReadOnly = true;
        this.columnDetail3.Visible = true;
        this.columnDetail3.VisibleIndex = 5;
        this.columnDetail3.Width = 116;
        // 
        // columnEdit
        // 
        this.columnEdit.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.columnEdit.AppearanceCell.Options.UseFont = true;
        this.columnEdit.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.columnEdit.AppearanceHeader.Options.UseFont = true;
        this.columnEdit.Caption = StringTable.bju(-4041882);
        this.columnEdit.ColumnEdit = this.repositoryEditLink;
        this.columnEdit.FieldName = StringTable.bju(-4034544);
        this.columnEdit.Name = StringTable.bju(-4041892);
        this.columnEdit.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.columnEdit.OptionsColumn.ReadOnly = true;
        this.columnEdit.OptionsColumn.ShowCaption = false;
        this.columnEdit.OptionsFilter.AllowAutoFilter = false;
        this.columnEdit.OptionsFilter.AllowFilter = false;
        this.columnEdit.Visible = true;
        this.columnEdit.VisibleIndex = 0;
        this.columnEdit.Width = 20;
        // 
        // repositoryEditLink
        // 
        this.repositoryEditLink.AutoHeight = false;
        this.repositoryEditLink.Image = ImageResources.vt();
        this.repositoryEditLink.ImageAlignment = HorzAlignment.Center;
        this.repositoryEditLink.Name = StringTable.bju(-3992326);
        this.repositoryEditLink.Click += new System.EventHandler(this.repositoryEditLink_Click);
        // 
        // columnExtra1
        // 
        this.columnExtra1.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.columnExtra1.AppearanceCell.Options.UseFont = true;
        this.columnExtra1.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.columnExtra1.AppearanceHeader.Options.UseFont = true;
        this.columnExtra1.Caption = StringTable.bju(-4034436);
        this.columnExtra1.FieldName = StringTable.bju(-3951354);
        this.columnExtra1.Name = StringTable.bju(-4041911);
        this.columnExtra1.OptionsColumn.ReadOnly = true;
        // 
        // columnExtra2
        // 
        this.columnExtra2.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.columnExtra2.AppearanceCell.Options.UseFont = true;
        this.columnExtra2.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.columnExtra2.AppearanceHeader.Options.UseFont = true;
        this.columnExtra2.Caption = StringTable.bju(-4041797);
        this.columnExtra2.FieldName = StringTable.bju(-4041813);
        this.columnExtra2.Name = StringTable.bju(-4041819);
        this.columnExtra2.OptionsColumn.ReadOnly = true;
        // 
        // buttonNew
        // 
        this.buttonNew.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonNew.Appearance.Options.UseFont = true;
        this.buttonNew.Image = ImageResources.aav();
        this.buttonNew.Location = new System.Drawing.Point(5, 7);
        this.buttonNew.Name = StringTable.bju(-3992835);
        this.buttonNew.Size = new System.Drawing.Size(108, 27);
        this.buttonNew.TabIndex = 2;
        this.buttonNew.Text = StringTable.bju(-3992851);
        this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
        // 
        // panelBottom
        // 
        this.panelBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelBottom.Controls.Add(this.buttonSelect);
        this.panelBottom.Controls.Add(this.buttonDelete);
        this.panelBottom.Controls.Add(this.buttonRefresh);
        this.panelBottom.Controls.Add(this.buttonClose);
        this.panelBottom.Controls.Add(this.buttonEdit);
        this.panelBottom.Controls.Add(this.buttonNew);
        this.panelBottom.Dock = DockStyle.Bottom;
        this.panelBottom.Location = new System.Drawing.Point(0, 323);
        this.panelBottom.Name = StringTable.bju(-3993328);
        this.panelBottom.Size = new System.Drawing.Size(684, 39);
        this.panelBottom.TabIndex = 3;
        this.panelBottom.Paint += new PaintEventHandler(this.panelBottom_Paint);
        // 
        // buttonSelect
        // 
        this.buttonSelect.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.buttonSelect.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonSelect.Appearance.Options.UseFont = true;
        this.buttonSelect.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.bju(-4034426))));
        this.buttonSelect.Location = new System.Drawing.Point(478, 7);
        this.buttonSelect.Name = StringTable.bju(-4034325);
        this.buttonSelect.Size = new System.Drawing.Size(84, 27);
        this.buttonSelect.TabIndex = 8;
        this.buttonSelect.Text = StringTable.bju(-4034342);
        this.buttonSelect.Visible = false;
        this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
        // 
        // buttonDelete
        // 
        this.buttonDelete.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonDelete.Appearance.Options.UseFont = true;
        this.buttonDelete.Image = ImageResources.xh();
        this.buttonDelete.Location = new System.Drawing.Point(344, 7);
        this.buttonDelete.Name = StringTable.bju(-3990597);
        this.buttonDelete.Size = new System.Drawing.Size(108, 27);
        this.buttonDelete.TabIndex = 7;
        this.buttonDelete.Text = StringTable.bju(-3990614);
        this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
        // 
        // buttonRefresh
        // 
        this.buttonRefresh.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonRefresh.Appearance.Options.UseFont = true;
        this.buttonRefresh.Image = ImageResources.zn();
        this.buttonRefresh.Location = new System.Drawing.Point(231, 7);
        this.buttonRefresh.Name = StringTable.bju(-4041846);
        this.buttonRefresh.Size = new System.Drawing.Size(108, 27);
        this.buttonRefresh.TabIndex = 6;
        this.buttonRefresh.Text = StringTable.bju(-3992901);
        this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
        // 
        // buttonClose
        // 
        this.buttonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.buttonClose.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonClose.Appearance.Options.UseFont = true;
        this.buttonClose.Image = ImageResources.wu();
        this.buttonClose.Location = new System.Drawing.Point(568, 7);
        this.buttonClose.Name = StringTable.bju(-4041736);
        this.buttonClose.Size = new System.Drawing.Size(108, 27);
        this.buttonClose.TabIndex = 5;
        this.buttonClose.Text = StringTable.bju(-3992887);
        this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
        // 
        // buttonEdit
        // 
        this.buttonEdit.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonEdit.Appearance.Options.UseFont = true;
        this.buttonEdit.Image = ImageResources.vt();
        this.buttonEdit.Location = new System.Drawing.Point(118, 7);
        this.buttonEdit.Name = StringTable.bju(-4034345);
        this.buttonEdit.Size = new System.Drawing.Size(108, 27);
        this.buttonEdit.TabIndex = 3;
        this.buttonEdit.Text = StringTable.bju(-3993307);
        this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
        // 
        // ItemListForm
        // 
        this.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(684, 362);
        this.Controls.Add(this.gridControl);
        this.Controls.Add(this.panelBottom);
        this.Controls.Add(this.panelTop);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.bju(-3982061))));
        this.Name = StringTable.bju(-4041749);
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.bju(-4037738);
        this.Load += new System.EventHandler(this.ItemListForm_Load);
        this.Shown += new System.EventHandler(this.ItemListForm_Shown);
        ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
        this.panelTop.ResumeLayout(false);
        this.panelTop.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.textKeyword.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryEditLink)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
        this.panelBottom.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}

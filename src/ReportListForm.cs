/*
 * Shows a grid of database rows for a date range picked in two date editors, and limits the
 * buttons according to flags looked up for the current user. The constructor builds the controls,
 * takes the shared connection settings, fills the grid and then applies the rights. The Load
 * handler sets the range to the current month, and each date change queries again. RefreshGrid
 * creates a new QueryExecutor each time, binds the result, restores the selected row and
 * re-applies rights. The edit button and the link column open RecordEditForm for the selected
 * row's key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Data;

public sealed class ReportListForm : XtraForm
{
    #region Declarations

    /// <summary>
    /// Connection settings behind every query. They must be set before RefreshGrid runs, because
    /// RefreshGrid dereferences them at once.
    /// </summary>
    PostgresDatabase _nodeKarta;
    /// <summary>
    /// Replaced with a new QueryExecutor by each method that queries.
    /// </summary>
    QueryExecutor _db = null;

    private DevExpress.XtraGrid.GridControl gcPayList;
    private DevExpress.XtraGrid.Views.Grid.GridView lvTerminalList;
    private DevExpress.XtraGrid.Columns.GridColumn colIndx;
    private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riLinkEdit;
    private DevExpress.XtraGrid.Columns.GridColumn colField1;
    private DevExpress.XtraGrid.Columns.GridColumn colSummaProd;
    private DevExpress.XtraGrid.Columns.GridColumn colField2;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riCheckEdit;
    private DevExpress.XtraEditors.PanelControl pnlBottom;
    private DevExpress.XtraEditors.PanelControl pnlTop;
    private DevExpress.XtraEditors.DateEdit dtpMonth2;
    private DevExpress.XtraEditors.DateEdit dtpMonth;
    private DevExpress.XtraEditors.LabelControl lblTo;
    private DevExpress.XtraEditors.LabelControl lblFrom;
    private DevExpress.XtraEditors.SimpleButton btnExit;
    private DevExpress.XtraEditors.SimpleButton btnAddPay;
    private DevExpress.XtraGrid.Columns.GridColumn colId;
    private DevExpress.XtraEditors.SimpleButton btnAdd;
    private DevExpress.XtraEditors.SimpleButton btnCber;
    private DevExpress.XtraGrid.Columns.GridColumn colField3;
    private System.ComponentModel.IContainer components = null;

    #endregion

    #region Constructors

    public ReportListForm()
    {
        InitializeComponent();

        _nodeKarta = SettingsStore.Current;

        RefreshGrid();

        ApplyRights();
    }

    #endregion

    #region Load

    /// <summary>
    /// Runs two lookups in sequence. The first gets the current user's row, and one field of its
    /// first row keys the second lookup. A nonzero FillTable result, a null table or no user row
    /// ends the method silently and leaves the controls unchanged.
    /// </summary>
    private void ApplyRights()
    {
        string _user = AppSettings.CurrentUser;
        string query = string.Empty;
        DataTable dtb = null;

        _db = new QueryExecutor(_nodeKarta);
        // Doubling single quotes keeps the user name inside a SQL string literal, and a null user
        // becomes an empty string.
        query = StringTable.bju(-3995361) + (_user ?? string.Empty).Replace("'", "''") + StringTable.bju(-3995284);
        _db.SetCommandText(query);

        int rez = _db.FillTable(StringTable.bju(-3995302), ref dtb);

        if (rez > 0) return;
        if (dtb == null) return;
        if (dtb.Rows.Count == 0) return;

        DataRow first = dtb.Rows[0];
        string _unit = AppUtilities.ToStringOrEmpty(first[StringTable.bju(-3995312)]);

        query = StringTable.bju(-3995314) + _unit + StringTable.bju(-3993559);
        _db.SetCommandText(query);

        rez = _db.FillTable(StringTable.bju(-3995302), ref dtb);

        if (rez > 0) return;
        if (dtb == null) return;

        foreach (DataRow dr in dtb.Rows)
        {
            bool _canper, _canfix;
            _canper = false; _canfix = false;

            _canper = AppUtilities.ToBoolOrFalse(dr[StringTable.bju(-3995438)]);
            _canfix = AppUtilities.ToBoolOrFalse(dr[StringTable.bju(-3995447)]);

            // Flags only ever disable, so one false row among several wins and no later row
            // re-enables a control.
            if (!_canper) btnAdd.Enabled = false;
            if (!_canfix) { btnAddPay.Enabled = false; colIndx.Visible = false; }
        }
    }

    /// <summary>
    /// Load handler. On a 15 March it sets 1 March 00:00:00.000 and 31 March 23:59:59.999, because
    /// adding a month and subtracting 1 ms gives the last instant of any month length. Each
    /// assignment raises EditValueChanged and so calls RefreshGrid.
    /// </summary>
    private void datees(object sender, EventArgs e)
    {
        DateTime d11, d22;

        d11 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        d22 = d11.AddMonths(1).AddMilliseconds(-1);

        this.dtpMonth.DateTime = d11;
        this.dtpMonth2.DateTime = d22;

        AppUtilities.ApplyColumnMask(colSummaProd);
    }

    public void RefreshGrid()
    {
        if (_nodeKarta.GetConnection() == null)
        {
            MessageBox.Show(StringTable.bju(-3992001), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        _db = new QueryExecutor(_nodeKarta);
        // When the constructor runs, the editors are still null, and Convert.ToDateTime(null)
        // yields DateTime.MinValue for both bounds.
        string query = StringTable.bju(-3993409) +
            string.Format(StringTable.bju(-3991560), Convert.ToDateTime(dtpMonth.EditValue)) +
            StringTable.bju(-3993354) +
            string.Format(StringTable.bju(-3991560), Convert.ToDateTime(dtpMonth2.EditValue)) +
            StringTable.bju(-3995284)
            ;
        _db.SetCommandText(query);

        DataTable dtb = null;
        int rez = _db.FillTable(StringTable.bju(-3995302), ref dtb);

        // On a nonzero result the previous binding stays in the grid.
        if (rez > 0) return;

        // The edit button needs at least one row. ApplyRights at the end may disable it again.
        if (dtb.Rows.Count == 0) btnAddPay.Enabled = false;
        else btnAddPay.Enabled = true;

        int CurrRow = -1;

        try
        {
            // With no selection the array is empty, the indexer throws and the row falls back to
            // 0.
            CurrRow = lvTerminalList.GetSelectedRows()[0];
        }
        catch (Exception) { CurrRow = 0; }

        lvTerminalList.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
        lvTerminalList.OptionsSelection.MultiSelect = true;
        gcPayList.DataSource = dtb;
        lvTerminalList.ClearSelection();
        lvTerminalList.SelectRow(CurrRow);
        lvTerminalList.FocusedRowHandle = CurrRow;

        // Re-applied because the enabling a few lines above can override a rights-based disable.
        ApplyRights();
    }

    private void btnNew_Click(object sender, EventArgs e)
    {
        RefreshGrid();
    }

    #endregion

    #region Close

    private void btnExit_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    #endregion

    #region BtnAdd

    /// <summary>
    /// Reads the key column of the first selected row. No selection or a null cell makes the method
    /// return without any message.
    /// </summary>
    private void btnAddPay_Click(object sender, EventArgs e)
    {
        if (_nodeKarta.GetConnection() == null)
        {
            MessageBox.Show(StringTable.bju(-3992001), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        string index = string.Empty;
        int CurrRow = -1;

        try
        {
            CurrRow = lvTerminalList.GetSelectedRows()[0];
            index = lvTerminalList.GetRowCellValue(CurrRow, StringTable.bju(-3993405)).ToString();
        }
        catch (Exception) { return; }

        RecordEditForm fd = new RecordEditForm(index);
        // If FocusOpenChild reports an existing child, the new instance is not shown. Otherwise it
        // becomes an MDI child of the active form.
        bool frmExist = AppUtilities.FocusOpenChild(fd, this);
        if (!frmExist)
        {
            fd.MdiParent = Form.ActiveForm;
            fd.Show();
        }

        // The grid is refreshed as soon as the form is shown, without waiting for the edit form to
        // close.
        RefreshGrid();
    }

    #endregion

    #region Tahrirlash

    /// <summary>
    /// The link cell reuses the edit-button path, so it acts on the selected row.
    /// </summary>
    private void riLinkEdit_Click(object sender, EventArgs e)
    {
        btnAddPay_Click(sender, e);
    }

    private void dtpMonth_EditValueChanged(object sender, EventArgs e)
    {
        RefreshGrid();
    }

    private void dtpMonth2_EditValueChanged(object sender, EventArgs e)
    {
        RefreshGrid();
    }

    #endregion

    private void btnDel_Click(object sender, EventArgs e)
    {
        RefreshGrid();
    }

    private void btnAdd_Click(object sender, EventArgs e)
    {
        // Opened without a key, unlike the edit path.
        RecordEditForm api = new RecordEditForm();
        bool frmExist = AppUtilities.FocusOpenChild(api, this);
        if (!frmExist)
        {
            api.MdiParent = Form.ActiveForm;
            api.Show();
        }
    }

    /// <summary>
    /// Suppresses the grid's context menu entirely.
    /// </summary>
    private void gcAccList_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    private void btnCber_Click(object sender, EventArgs e)
    {
        RefreshGrid();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// colId binds the same field that btnAddPay_Click reads as the key. colSummaProd carries both
    /// a total sum and a group sum.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportListForm));
        this.gcPayList = new DevExpress.XtraGrid.GridControl();
        this.lvTerminalList = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colIndx = new DevExpress.XtraGrid.Columns.GridColumn();
        this.riLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
        this.colField1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colSummaProd = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colField2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colField3 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.riCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
        this.btnCber = new DevExpress.XtraEditors.SimpleButton();
        this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
        this.btnExit = new DevExpress.XtraEditors.SimpleButton();
        this.btnAddPay = new DevExpress.XtraEditors.SimpleButton();
        this.pnlTop = new DevExpress.XtraEditors.PanelControl();
        this.lblTo = new DevExpress.XtraEditors.LabelControl();
        this.lblFrom = new DevExpress.XtraEditors.LabelControl();
        this.dtpMonth2 = new DevExpress.XtraEditors.DateEdit();
        this.dtpMonth = new DevExpress.XtraEditors.DateEdit();
        ((System.ComponentModel.ISupportInitialize)(this.gcPayList)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lvTerminalList)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.riLinkEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.riCheckEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
        this.pnlBottom.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
        this.pnlTop.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dtpMonth2.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpMonth2.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpMonth.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpMonth.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // gcPayList
        // 
        this.gcPayList.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gcPayList.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.gcPayList.Location = new System.Drawing.Point(0, 49);
        this.gcPayList.MainView = this.lvTerminalList;
        this.gcPayList.Name = StringTable.bju(-3992499);
        this.gcPayList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riLinkEdit,
            this.riCheckEdit});
        this.gcPayList.Size = new System.Drawing.Size(684, 270);
        this.gcPayList.TabIndex = 1;
        this.gcPayList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.lvTerminalList});
        // 
        // lvTerminalList
        // 
        this.lvTerminalList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIndx,
            this.colField1,
            this.colSummaProd,
            this.colField2,
            this.colId,
            this.colField3});
        this.lvTerminalList.GridControl = this.gcPayList;
        this.lvTerminalList.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(SummaryItemType.Sum, StringTable.bju(-3992385), this.colSummaProd, string.Empty)});
        this.lvTerminalList.Name = StringTable.bju(-3992408);
        this.lvTerminalList.OptionsCustomization.AllowColumnMoving = false;
        this.lvTerminalList.OptionsView.ShowGroupPanel = false;
        this.lvTerminalList.OptionsView.ShowIndicator = false;
        this.lvTerminalList.PaintStyleName = StringTable.bju(-3992422);
        this.lvTerminalList.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gcAccList_PopupMenuShowing);
        // 
        // colIndx
        // 
        this.colIndx.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colIndx.AppearanceCell.Options.UseFont = true;
        this.colIndx.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colIndx.AppearanceHeader.Options.UseFont = true;
        this.colIndx.Caption = StringTable.bju(-3992431);
        this.colIndx.ColumnEdit = this.riLinkEdit;
        this.colIndx.Name = StringTable.bju(-3992434);
        this.colIndx.OptionsColumn.ReadOnly = true;
        this.colIndx.OptionsColumn.ShowCaption = false;
        this.colIndx.Visible = true;
        this.colIndx.VisibleIndex = 0;
        this.colIndx.Width = 20;
        // 
        // riLinkEdit
        // 
        this.riLinkEdit.AutoHeight = false;
        this.riLinkEdit.Image = ImageResources.vt();
        this.riLinkEdit.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.riLinkEdit.Name = StringTable.bju(-3992326);
        this.riLinkEdit.Click += new System.EventHandler(this.riLinkEdit_Click);
        // 
        // colField1
        // 
        this.colField1.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colField1.AppearanceCell.Options.UseFont = true;
        this.colField1.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colField1.AppearanceHeader.Options.UseFont = true;
        this.colField1.AppearanceHeader.Options.UseTextOptions = true;
        this.colField1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colField1.Caption = StringTable.bju(-3992380);
        this.colField1.FieldName = StringTable.bju(-3992807);
        this.colField1.Name = StringTable.bju(-3992821);
        this.colField1.OptionsColumn.AllowEdit = false;
        this.colField1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colField1.OptionsColumn.ReadOnly = true;
        this.colField1.OptionsFilter.AllowAutoFilter = false;
        this.colField1.OptionsFilter.AllowFilter = false;
        this.colField1.Visible = true;
        this.colField1.VisibleIndex = 2;
        this.colField1.Width = 114;
        // 
        // colSummaProd
        // 
        this.colSummaProd.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colSummaProd.AppearanceCell.Options.UseFont = true;
        this.colSummaProd.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colSummaProd.AppearanceHeader.Options.UseFont = true;
        this.colSummaProd.AppearanceHeader.Options.UseTextOptions = true;
        this.colSummaProd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colSummaProd.Caption = StringTable.bju(-3989697);
        this.colSummaProd.FieldName = StringTable.bju(-3992385);
        this.colSummaProd.Name = StringTable.bju(-3989720);
        this.colSummaProd.OptionsColumn.AllowEdit = false;
        this.colSummaProd.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colSummaProd.OptionsColumn.ReadOnly = true;
        this.colSummaProd.OptionsFilter.AllowAutoFilter = false;
        this.colSummaProd.OptionsFilter.AllowFilter = false;
        this.colSummaProd.SummaryItem.FieldName = StringTable.bju(-3991594);
        this.colSummaProd.SummaryItem.SummaryType = SummaryItemType.Sum;
        this.colSummaProd.Visible = true;
        this.colSummaProd.VisibleIndex = 4;
        this.colSummaProd.Width = 118;
        // 
        // colField2
        // 
        this.colField2.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colField2.AppearanceCell.Options.UseFont = true;
        this.colField2.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colField2.AppearanceHeader.Options.UseFont = true;
        this.colField2.AppearanceHeader.Options.UseTextOptions = true;
        this.colField2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colField2.Caption = StringTable.bju(-3992644);
        this.colField2.FieldName = StringTable.bju(-3992657);
        this.colField2.Name = StringTable.bju(-3992674);
        this.colField2.OptionsColumn.AllowEdit = false;
        this.colField2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colField2.OptionsColumn.ReadOnly = true;
        this.colField2.OptionsFilter.AllowAutoFilter = false;
        this.colField2.OptionsFilter.AllowFilter = false;
        this.colField2.Visible = true;
        this.colField2.VisibleIndex = 5;
        this.colField2.Width = 77;
        // 
        // colId
        // 
        this.colId.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colId.AppearanceCell.Options.UseFont = true;
        this.colId.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colId.AppearanceHeader.Options.UseFont = true;
        this.colId.AppearanceHeader.Options.UseTextOptions = true;
        this.colId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colId.Caption = StringTable.bju(-3989736);
        this.colId.FieldName = StringTable.bju(-3993405);
        this.colId.Name = StringTable.bju(-3992617);
        this.colId.OptionsColumn.AllowEdit = false;
        this.colId.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colId.OptionsColumn.ReadOnly = true;
        this.colId.OptionsFilter.AllowAutoFilter = false;
        this.colId.OptionsFilter.AllowFilter = false;
        this.colId.Visible = true;
        this.colId.VisibleIndex = 1;
        this.colId.Width = 106;
        // 
        // colField3
        // 
        this.colField3.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colField3.AppearanceCell.Options.UseFont = true;
        this.colField3.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colField3.AppearanceHeader.Options.UseFont = true;
        this.colField3.AppearanceHeader.Options.UseTextOptions = true;
        this.colField3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colField3.Caption = StringTable.bju(-3993053);
        this.colField3.FieldName = StringTable.bju(-3993072);
        this.colField3.Name = StringTable.bju(-3989752);
        this.colField3.OptionsColumn.AllowEdit = false;
        this.colField3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colField3.OptionsColumn.ReadOnly = true;
        this.colField3.OptionsFilter.AllowAutoFilter = false;
        this.colField3.OptionsFilter.AllowFilter = false;
        this.colField3.Visible = true;
        this.colField3.VisibleIndex = 3;
        this.colField3.Width = 235;
        // 
        // riCheckEdit
        // 
        this.riCheckEdit.AutoHeight = false;
        this.riCheckEdit.Name = StringTable.bju(-3992971);
        this.riCheckEdit.ReadOnly = true;
        // 
        // pnlBottom
        // 
        this.pnlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.pnlBottom.Controls.Add(this.btnCber);
        this.pnlBottom.Controls.Add(this.btnAdd);
        this.pnlBottom.Controls.Add(this.btnExit);
        this.pnlBottom.Controls.Add(this.btnAddPay);
        this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnlBottom.Location = new System.Drawing.Point(0, 319);
        this.pnlBottom.Name = StringTable.bju(-3992987);
        this.pnlBottom.Size = new System.Drawing.Size(684, 43);
        this.pnlBottom.TabIndex = 2;
        // 
        // btnCber
        // 
        this.btnCber.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnCber.Appearance.Options.UseFont = true;
        this.btnCber.Image = ImageResources.zn();
        this.btnCber.Location = new System.Drawing.Point(242, 6);
        this.btnCber.Name = StringTable.bju(-3993015);
        this.btnCber.Size = new System.Drawing.Size(108, 27);
        this.btnCber.TabIndex = 2;
        this.btnCber.Text = StringTable.bju(-3992901);
        this.btnCber.Click += new System.EventHandler(this.btnCber_Click);
        // 
        // btnAdd
        // 
        this.btnAdd.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnAdd.Appearance.Options.UseFont = true;
        this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.bju(-3992949))));
        this.btnAdd.Location = new System.Drawing.Point(12, 6);
        this.btnAdd.Name = StringTable.bju(-3992835);
        this.btnAdd.Size = new System.Drawing.Size(108, 27);
        this.btnAdd.TabIndex = 0;
        this.btnAdd.Text = StringTable.bju(-3992851);
        this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
        // 
        // btnExit
        // 
        this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnExit.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnExit.Appearance.Options.UseFont = true;
        this.btnExit.Image = ImageResources.wk();
        this.btnExit.Location = new System.Drawing.Point(564, 6);
        this.btnExit.Name = StringTable.bju(-3992866);
        this.btnExit.Size = new System.Drawing.Size(108, 27);
        this.btnExit.TabIndex = 3;
        this.btnExit.Text = StringTable.bju(-3992887);
        this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
        // 
        // btnAddPay
        // 
        this.btnAddPay.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnAddPay.Appearance.Options.UseFont = true;
        this.btnAddPay.Image = ImageResources.vt();
        this.btnAddPay.Location = new System.Drawing.Point(127, 6);
        this.btnAddPay.Name = StringTable.bju(-3993301);
        this.btnAddPay.Size = new System.Drawing.Size(108, 27);
        this.btnAddPay.TabIndex = 1;
        this.btnAddPay.Text = StringTable.bju(-3993307);
        this.btnAddPay.Click += new System.EventHandler(this.btnAddPay_Click);
        // 
        // pnlTop
        // 
        this.pnlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.pnlTop.Controls.Add(this.lblTo);
        this.pnlTop.Controls.Add(this.lblFrom);
        this.pnlTop.Controls.Add(this.dtpMonth2);
        this.pnlTop.Controls.Add(this.dtpMonth);
        this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlTop.Location = new System.Drawing.Point(0, 0);
        this.pnlTop.Name = StringTable.bju(-3993328);
        this.pnlTop.Size = new System.Drawing.Size(684, 49);
        this.pnlTop.TabIndex = 0;
        // 
        // lblTo
        // 
        this.lblTo.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTo.Location = new System.Drawing.Point(192, 18);
        this.lblTo.Name = StringTable.bju(-3981755);
        this.lblTo.Size = new System.Drawing.Size(25, 14);
        this.lblTo.TabIndex = 2;
        this.lblTo.Text = StringTable.bju(-3993231);
        // 
        // lblFrom
        // 
        this.lblFrom.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblFrom.Location = new System.Drawing.Point(12, 18);
        this.lblFrom.Name = StringTable.bju(-3993829);
        this.lblFrom.Size = new System.Drawing.Size(51, 14);
        this.lblFrom.TabIndex = 0;
        this.lblFrom.Text = StringTable.bju(-3993267);
        // 
        // dtpMonth2
        // 
        this.dtpMonth2.EditValue = null;
        this.dtpMonth2.EnterMoveNextControl = true;
        this.dtpMonth2.Location = new System.Drawing.Point(223, 15);
        this.dtpMonth2.Name = StringTable.bju(-3993155);
        this.dtpMonth2.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dtpMonth2.Properties.Appearance.Options.UseFont = true;
        this.dtpMonth2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtpMonth2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtpMonth2.Size = new System.Drawing.Size(111, 21);
        this.dtpMonth2.TabIndex = 3;
        this.dtpMonth2.EditValueChanged += new System.EventHandler(this.dtpMonth2_EditValueChanged);
        // 
        // dtpMonth
        // 
        this.dtpMonth.EditValue = null;
        this.dtpMonth.EnterMoveNextControl = true;
        this.dtpMonth.Location = new System.Drawing.Point(71, 15);
        this.dtpMonth.Name = StringTable.bju(-3993089);
        this.dtpMonth.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dtpMonth.Properties.Appearance.Options.UseFont = true;
        this.dtpMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtpMonth.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtpMonth.Size = new System.Drawing.Size(111, 21);
        this.dtpMonth.TabIndex = 1;
        this.dtpMonth.EditValueChanged += new System.EventHandler(this.dtpMonth_EditValueChanged);
        // 
        // ReportListForm
        // 
        this.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(684, 362);
        this.Controls.Add(this.gcPayList);
        this.Controls.Add(this.pnlTop);
        this.Controls.Add(this.pnlBottom);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.bju(-3982061))));
        this.Name = StringTable.bju(-3989755);
        this.Text = StringTable.bju(-3989651);
        this.Load += new System.EventHandler(this.datees);
        ((System.ComponentModel.ISupportInitialize)(this.gcPayList)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lvTerminalList)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.riLinkEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.riCheckEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
        this.pnlBottom.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
        this.pnlTop.ResumeLayout(false);
        this.pnlTop.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dtpMonth2.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpMonth2.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpMonth.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpMonth.Properties)).EndInit();
        this.ResumeLayout(false);
    }
}

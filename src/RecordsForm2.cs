/*
 * Shows two read-only grids of orders, the upper and lower each filled by its own query, and both
 * filtered by the date picked in the header. LoadOrders runs the two queries in turn and binds
 * each result table to its grid. It is called when the form loads, on each timer tick, when the
 * refresh button is clicked and whenever the date changes. The form keeps its splitter and button
 * placed as it is resized. On closing, it lets the user turn off the pending-check setting.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraPrinting;
using DevExpress.Utils.Drawing;
using DevExpress.Data.Mask;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
public sealed class RecordsForm2 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Set by the constructor, but LoadOrders replaces queryExecutor with a new executor for each
    /// query it runs.
    /// </summary>
    private PostgresDatabase database;
    private QueryExecutor queryExecutor;
    private int refreshInterval = 0;

    private DevExpress.XtraGrid.GridControl activeOrdersGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView activeOrdersView;
    private System.Windows.Forms.Panel headerPanel;
    private DevExpress.XtraEditors.SplitContainerControl splitContainer;
    private System.Windows.Forms.PictureBox headerPicture;
    private DevExpress.XtraEditors.LabelControl titleLabel;
    private System.Windows.Forms.Panel activeCaptionPanel;
    private DevExpress.XtraEditors.LabelControl activeCaptionLabel;
    private System.Windows.Forms.Panel closedCaptionPanel;
    private DevExpress.XtraEditors.LabelControl closedCaptionLabel;
    private DevExpress.XtraGrid.Columns.GridColumn activeOrderColumn;
    private DevExpress.XtraGrid.Columns.GridColumn activeNameColumn;
    private DevExpress.XtraGrid.Columns.GridColumn activeStartColumn;
    private DevExpress.XtraGrid.Columns.GridColumn activeTermColumn;
    private DevExpress.XtraGrid.Columns.GridColumn activeOperatorColumn;
    private System.Windows.Forms.Timer refreshTimer;
    private DevExpress.XtraGrid.Views.Grid.GridView closedOrdersView;
    private DevExpress.XtraGrid.Columns.GridColumn closedOrderColumn;
    private DevExpress.XtraGrid.Columns.GridColumn closedNameColumn;
    private DevExpress.XtraGrid.Columns.GridColumn closedStartColumn;
    private DevExpress.XtraGrid.Columns.GridColumn closedTermColumn;
    private DevExpress.XtraGrid.Columns.GridColumn closedOperatorColumn;
    private DevExpress.XtraGrid.GridControl closedOrdersGrid;
    private DevExpress.XtraEditors.SimpleButton refreshButton;
    private DevExpress.XtraGrid.Columns.GridColumn activeEndColumn;
    private DevExpress.XtraGrid.Columns.GridColumn closedEndColumn;
    private DevExpress.XtraEditors.LabelControl dateLabel;
    private DevExpress.XtraEditors.DateEdit untilDateEdit;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// InitializeComponent has to run first, because it creates refreshTimer, which the next lines
    /// configure.
    /// </summary>
    public RecordsForm2(PostgresDatabase db)
    {
        //
        // Required for Windows Form Designer support
        //
        InitializeComponent();

        // Replaces the designer's 200 ms with the configured value. A WinForms Timer throws if
        // given an interval below 1, so the setting must be positive.
        refreshInterval = AppSettings.PendingCheckInterval;
        refreshTimer.Interval = refreshInterval;
    
        database = db;
        queryExecutor = new QueryExecutor(database);
    }

    /// <summary>
    /// Applies the column mask helper to both operator columns and sets the until date to seven
    /// days after today.
    /// </summary>
    private void InitializeView()
    {
        AppUtilities.ApplyColumnMask(activeOperatorColumn);
        AppUtilities.ApplyColumnMask(closedOperatorColumn);

        System.DateTime today = System.DateTime.Today;
        untilDateEdit.EditValue = today.AddDays(7);
        today.ToString(StringTable.bju(-3960988));
    }

    /// <summary>
    /// Each query gets a new executor built from SettingsStore.Current, with the until date as its
    /// one added parameter.
    /// </summary>
    private void LoadOrders()
    {
        string query = string.Empty;
        query = StringTable.bju(-4118692);
        queryExecutor = new QueryExecutor(SettingsStore.Current);
        queryExecutor.SetCommandText(query);
        queryExecutor.AddParameter(StringTable.bju(-3959150), untilDateEdit.EditValue);
        int result;
        bool succeeded;
        System.Data.DataTable activeOrders = null;
        result = queryExecutor.FillTable(StringTable.bju(-3991419), ref activeOrders);
        // A FillTable result of zero or less counts as success. On failure nothing is rebound and
        // the second query is skipped, so both grids keep whatever data they showed before.
        succeeded = (result <= 0);
        if (succeeded)
        {
            activeOrdersGrid.DataSource = activeOrders;


            query = StringTable.bju(-4118826);
            queryExecutor = new QueryExecutor(SettingsStore.Current);
            queryExecutor.SetCommandText(query);
            queryExecutor.AddParameter(StringTable.bju(-3959150), untilDateEdit.EditValue);
            System.Data.DataTable closedOrders = null;
            result = queryExecutor.FillTable(StringTable.bju(-3991419), ref closedOrders);
            succeeded = (result <= 0);
            if (succeeded)
            {
                // Bound only after the first query has succeeded too, so the lower grid never
                // refreshes on its own.
                closedOrdersGrid.DataSource = closedOrders;
            }
        }
    }
    /// <summary>
    /// Keeps the splitter at half the container's height (308 gives 154) and the refresh button 20
    /// pixels in from the form's right edge. Any exception raised while laying out is swallowed.
    /// </summary>
    private void RecordsForm2_Resize(object sender, System.EventArgs e)
    {
        try
        {
            splitContainer.SplitterPosition = System.Convert.ToInt32(splitContainer.Height / 2);
            refreshButton.Left = this.Width - refreshButton.Width - 20;
        }
        catch (Exception) { };
    }

    /// <summary>
    /// Each tick reruns both queries with the current until date, so the timer interval sets how
    /// often the grids refresh.
    /// </summary>
    private void refreshTimer_Tick(object sender, System.EventArgs e)
    {
        LoadOrders();

    }

    private void RecordsForm2_Load(object sender, System.EventArgs e)
    {
        InitializeView();
        LoadOrders();
    }

    /// <summary>
    /// A No answer turns off the pending-check setting. The form closes either way, because
    /// e.Cancel is never set.
    /// </summary>
    private void RecordsForm2_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        System.Windows.Forms.DialogResult answer;
        answer = System.Windows.Forms.MessageBox.Show(this, StringTable.bju(-4119547), Messages.ProductTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (answer == System.Windows.Forms.DialogResult.No)
        {
            AppSettings.PendingCheckEnabled = false;
        }
    }

    private void refreshButton_Click(object sender, System.EventArgs e)
    {
        LoadOrders();
    }

    /// <summary>
    /// Setting Allow to false stops the grid's built-in context menus from opening on this view.
    /// </summary>
    private void activeOrdersView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    private void closedOrdersView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }
    /// <summary>
    /// Any change to the date, whether picked by the user or set in code, reloads both grids at
    /// once.
    /// </summary>
    private void untilDateEdit_EditValueChanged(object sender, System.EventArgs e)
    {
        LoadOrders();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordsForm2));
        this.activeOrdersGrid = new DevExpress.XtraGrid.GridControl();
        this.activeOrdersView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.activeOrderColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.activeNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.activeStartColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.activeEndColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.activeTermColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.activeOperatorColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.headerPanel = new System.Windows.Forms.Panel();
        this.untilDateEdit = new DevExpress.XtraEditors.DateEdit();
        this.dateLabel = new DevExpress.XtraEditors.LabelControl();
        this.refreshButton = new DevExpress.XtraEditors.SimpleButton();
        this.titleLabel = new DevExpress.XtraEditors.LabelControl();
        this.headerPicture = new System.Windows.Forms.PictureBox();
        this.splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
        this.activeCaptionPanel = new System.Windows.Forms.Panel();
        this.activeCaptionLabel = new DevExpress.XtraEditors.LabelControl();
        this.closedOrdersGrid = new DevExpress.XtraGrid.GridControl();
        this.closedOrdersView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.closedOrderColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.closedNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.closedStartColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.closedEndColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.closedTermColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.closedOperatorColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.closedCaptionPanel = new System.Windows.Forms.Panel();
        this.closedCaptionLabel = new DevExpress.XtraEditors.LabelControl();
        this.refreshTimer = new System.Windows.Forms.Timer(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.activeOrdersGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.activeOrdersView)).BeginInit();
        this.headerPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.untilDateEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.untilDateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.headerPicture)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
        this.splitContainer.SuspendLayout();
        this.activeCaptionPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.closedOrdersGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.closedOrdersView)).BeginInit();
        this.closedCaptionPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // activeOrdersGrid
        // 
        this.activeOrdersGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.activeOrdersGrid.Location = new System.Drawing.Point(0, 26);
        this.activeOrdersGrid.MainView = this.activeOrdersView;
        this.activeOrdersGrid.Name = "activeOrdersGrid";
        this.activeOrdersGrid.Size = new System.Drawing.Size(568, 112);
        this.activeOrdersGrid.TabIndex = 1;
        this.activeOrdersGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.activeOrdersView});
        // 
        // activeOrdersView
        // 
        this.activeOrdersView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.activeOrderColumn,
            this.activeNameColumn,
            this.activeStartColumn,
            this.activeEndColumn,
            this.activeTermColumn,
            this.activeOperatorColumn});
        this.activeOrdersView.GridControl = this.activeOrdersGrid;
        this.activeOrdersView.Name = "activeOrdersView";
        this.activeOrdersView.OptionsView.ShowGroupPanel = false;
        this.activeOrdersView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.activeOrdersView_PopupMenuShowing);
        // 
        // activeOrderColumn
        // 
        this.activeOrderColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.activeOrderColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.activeOrderColumn.Caption = "Comanda";
        this.activeOrderColumn.FieldName = "Comanda";
        this.activeOrderColumn.Name = "activeOrderColumn";
        this.activeOrderColumn.OptionsColumn.AllowEdit = false;
        this.activeOrderColumn.OptionsColumn.ReadOnly = true;
        this.activeOrderColumn.OptionsFilter.AllowAutoFilter = false;
        this.activeOrderColumn.OptionsFilter.AllowFilter = false;
        this.activeOrderColumn.Visible = true;
        this.activeOrderColumn.VisibleIndex = 0;
        this.activeOrderColumn.Width = 139;
        // 
        // activeNameColumn
        // 
        this.activeNameColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.activeNameColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.activeNameColumn.Caption = "Denumire";
        this.activeNameColumn.FieldName = "Denumire";
        this.activeNameColumn.Name = "activeNameColumn";
        this.activeNameColumn.OptionsColumn.ReadOnly = true;
        this.activeNameColumn.OptionsFilter.AllowAutoFilter = false;
        this.activeNameColumn.OptionsFilter.AllowFilter = false;
        this.activeNameColumn.Visible = true;
        this.activeNameColumn.VisibleIndex = 1;
        this.activeNameColumn.Width = 122;
        // 
        // activeStartColumn
        // 
        this.activeStartColumn.AppearanceCell.Options.UseTextOptions = true;
        this.activeStartColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.activeStartColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.activeStartColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.activeStartColumn.Caption = "Inceput";
        this.activeStartColumn.FieldName = "Datain";
        this.activeStartColumn.Name = "activeStartColumn";
        this.activeStartColumn.OptionsColumn.AllowEdit = false;
        this.activeStartColumn.OptionsColumn.ReadOnly = true;
        this.activeStartColumn.OptionsFilter.AllowAutoFilter = false;
        this.activeStartColumn.OptionsFilter.AllowFilter = false;
        this.activeStartColumn.Visible = true;
        this.activeStartColumn.VisibleIndex = 2;
        this.activeStartColumn.Width = 85;
        // 
        // activeEndColumn
        // 
        this.activeEndColumn.AppearanceCell.Options.UseTextOptions = true;
        this.activeEndColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.activeEndColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.activeEndColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.activeEndColumn.Caption = "Termin";
        this.activeEndColumn.FieldName = "NumaraMasa";
        this.activeEndColumn.Name = "activeEndColumn";
        this.activeEndColumn.OptionsColumn.AllowEdit = false;
        this.activeEndColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.activeEndColumn.OptionsFilter.AllowAutoFilter = false;
        this.activeEndColumn.OptionsFilter.AllowFilter = false;
        this.activeEndColumn.Visible = true;
        this.activeEndColumn.VisibleIndex = 3;
        this.activeEndColumn.Width = 85;
        // 
        // activeTermColumn
        // 
        this.activeTermColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.activeTermColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.activeTermColumn.FieldName = "dtermen";
        this.activeTermColumn.Name = "activeTermColumn";
        this.activeTermColumn.OptionsColumn.AllowEdit = false;
        this.activeTermColumn.OptionsColumn.ReadOnly = true;
        this.activeTermColumn.OptionsFilter.AllowAutoFilter = false;
        this.activeTermColumn.OptionsFilter.AllowFilter = false;
        this.activeTermColumn.Width = 44;
        // 
        // activeOperatorColumn
        // 
        this.activeOperatorColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.activeOperatorColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.activeOperatorColumn.Caption = "Responsabil";
        this.activeOperatorColumn.FieldName = "Operator";
        this.activeOperatorColumn.Name = "activeOperatorColumn";
        this.activeOperatorColumn.OptionsColumn.AllowEdit = false;
        this.activeOperatorColumn.OptionsColumn.ReadOnly = true;
        this.activeOperatorColumn.OptionsFilter.AllowAutoFilter = false;
        this.activeOperatorColumn.OptionsFilter.AllowFilter = false;
        this.activeOperatorColumn.Visible = true;
        this.activeOperatorColumn.VisibleIndex = 4;
        this.activeOperatorColumn.Width = 119;
        // 
        // headerPanel
        // 
        this.headerPanel.Controls.Add(this.untilDateEdit);
        this.headerPanel.Controls.Add(this.dateLabel);
        this.headerPanel.Controls.Add(this.refreshButton);
        this.headerPanel.Controls.Add(this.titleLabel);
        this.headerPanel.Controls.Add(this.headerPicture);
        this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.headerPanel.Location = new System.Drawing.Point(0, 0);
        this.headerPanel.Name = "headerPanel";
        this.headerPanel.Size = new System.Drawing.Size(568, 73);
        this.headerPanel.TabIndex = 2;
        // 
        // untilDateEdit
        // 
        this.untilDateEdit.EditValue = null;
        this.untilDateEdit.Location = new System.Drawing.Point(114, 49);
        this.untilDateEdit.Name = "untilDateEdit";
        this.untilDateEdit.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.untilDateEdit.Properties.Appearance.Options.UseFont = true;
        this.untilDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.untilDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.untilDateEdit.Size = new System.Drawing.Size(126, 21);
        this.untilDateEdit.TabIndex = 7;
        this.untilDateEdit.EditValueChanged += new System.EventHandler(this.untilDateEdit_EditValueChanged);
        // 
        // dateLabel
        // 
        this.dateLabel.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dateLabel.Location = new System.Drawing.Point(7, 51);
        this.dateLabel.Name = "dateLabel";
        this.dateLabel.Size = new System.Drawing.Size(101, 14);
        this.dateLabel.TabIndex = 6;
        this.dateLabel.Text = "Afisare pana la data:";
        // 
        // refreshButton
        // 
        this.refreshButton.Image = ImageResources.vx();
        this.refreshButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
        this.refreshButton.Location = new System.Drawing.Point(526, 18);
        this.refreshButton.Name = "refreshButton";
        this.refreshButton.Size = new System.Drawing.Size(32, 24);
        this.refreshButton.TabIndex = 5;
        this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
        // 
        // titleLabel
        // 
        this.titleLabel.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.titleLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.titleLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.titleLabel.Location = new System.Drawing.Point(76, 12);
        this.titleLabel.Name = "titleLabel";
        this.titleLabel.Size = new System.Drawing.Size(480, 33);
        this.titleLabel.TabIndex = 4;
        this.titleLabel.Text = "Comenzi Draft si Blocate - Activitate istorica";
        // 
        // headerPicture
        // 
        this.headerPicture.Image = ImageResources.ws();
        this.headerPicture.Location = new System.Drawing.Point(7, 3);
        this.headerPicture.Name = "headerPicture";
        this.headerPicture.Size = new System.Drawing.Size(49, 48);
        this.headerPicture.TabIndex = 0;
        this.headerPicture.TabStop = false;
        // 
        // splitContainer
        // 
        this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
        this.splitContainer.Horizontal = false;
        this.splitContainer.Location = new System.Drawing.Point(0, 73);
        this.splitContainer.Name = "splitContainer";
        this.splitContainer.Panel1.Controls.Add(this.activeOrdersGrid);
        this.splitContainer.Panel1.Controls.Add(this.activeCaptionPanel);
        this.splitContainer.Panel1.Text = "the0";
        this.splitContainer.Panel2.Controls.Add(this.closedOrdersGrid);
        this.splitContainer.Panel2.Controls.Add(this.closedCaptionPanel);
        this.splitContainer.Panel2.Text = "ultima comanda";
        this.splitContainer.Size = new System.Drawing.Size(568, 308);
        this.splitContainer.SplitterPosition = 138;
        this.splitContainer.TabIndex = 3;
        // 
        // activeCaptionPanel
        // 
        this.activeCaptionPanel.Controls.Add(this.activeCaptionLabel);
        this.activeCaptionPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.activeCaptionPanel.Location = new System.Drawing.Point(0, 0);
        this.activeCaptionPanel.Name = "activeCaptionPanel";
        this.activeCaptionPanel.Size = new System.Drawing.Size(568, 26);
        this.activeCaptionPanel.TabIndex = 2;
        // 
        // activeCaptionLabel
        // 
        this.activeCaptionLabel.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.activeCaptionLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.activeCaptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.activeCaptionLabel.Location = new System.Drawing.Point(10, 1);
        this.activeCaptionLabel.Name = "activeCaptionLabel";
        this.activeCaptionLabel.Size = new System.Drawing.Size(420, 23);
        this.activeCaptionLabel.TabIndex = 5;
        this.activeCaptionLabel.Text = "Comenzi active in sala / aflate in lucru";
        // 
        // closedOrdersGrid
        // 
        this.closedOrdersGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.closedOrdersGrid.Location = new System.Drawing.Point(0, 26);
        this.closedOrdersGrid.MainView = this.closedOrdersView;
        this.closedOrdersGrid.Name = "closedOrdersGrid";
        this.closedOrdersGrid.Size = new System.Drawing.Size(568, 138);
        this.closedOrdersGrid.TabIndex = 4;
        this.closedOrdersGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.closedOrdersView});
        // 
        // closedOrdersView
        // 
        this.closedOrdersView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.closedOrderColumn,
            this.closedNameColumn,
            this.closedStartColumn,
            this.closedEndColumn,
            this.closedTermColumn,
            this.closedOperatorColumn});
        this.closedOrdersView.GridControl = this.closedOrdersGrid;
        this.closedOrdersView.Name = "closedOrdersView";
        this.closedOrdersView.OptionsView.ShowGroupPanel = false;
        this.closedOrdersView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.closedOrdersView_PopupMenuShowing);
        // 
        // closedOrderColumn
        // 
        this.closedOrderColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.closedOrderColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.closedOrderColumn.Caption = "Comanda";
        this.closedOrderColumn.FieldName = "Comanda";
        this.closedOrderColumn.Name = "closedOrderColumn";
        this.closedOrderColumn.OptionsColumn.AllowEdit = false;
        this.closedOrderColumn.OptionsColumn.ReadOnly = true;
        this.closedOrderColumn.OptionsFilter.AllowAutoFilter = false;
        this.closedOrderColumn.OptionsFilter.AllowFilter = false;
        this.closedOrderColumn.Visible = true;
        this.closedOrderColumn.VisibleIndex = 0;
        this.closedOrderColumn.Width = 139;
        // 
        // closedNameColumn
        // 
        this.closedNameColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.closedNameColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.closedNameColumn.Caption = "Denumire";
        this.closedNameColumn.FieldName = "Denumire";
        this.closedNameColumn.Name = "closedNameColumn";
        this.closedNameColumn.OptionsColumn.ReadOnly = true;
        this.closedNameColumn.OptionsFilter.AllowAutoFilter = false;
        this.closedNameColumn.OptionsFilter.AllowFilter = false;
        this.closedNameColumn.Visible = true;
        this.closedNameColumn.VisibleIndex = 1;
        this.closedNameColumn.Width = 122;
        // 
        // closedStartColumn
        // 
        this.closedStartColumn.AppearanceCell.Options.UseTextOptions = true;
        this.closedStartColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.closedStartColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.closedStartColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.closedStartColumn.Caption = "Inceput";
        this.closedStartColumn.FieldName = "Datain";
        this.closedStartColumn.Name = "closedStartColumn";
        this.closedStartColumn.OptionsColumn.AllowEdit = false;
        this.closedStartColumn.OptionsColumn.ReadOnly = true;
        this.closedStartColumn.OptionsFilter.AllowAutoFilter = false;
        this.closedStartColumn.OptionsFilter.AllowFilter = false;
        this.closedStartColumn.Visible = true;
        this.closedStartColumn.VisibleIndex = 2;
        this.closedStartColumn.Width = 85;
        // 
        // closedEndColumn
        // 
        this.closedEndColumn.AppearanceCell.Options.UseTextOptions = true;
        this.closedEndColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.closedEndColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.closedEndColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.closedEndColumn.Caption = "Termin";
        this.closedEndColumn.FieldName = "NumaraMasa";
        this.closedEndColumn.Name = "closedEndColumn";
        this.closedEndColumn.OptionsColumn.AllowEdit = false;
        this.closedEndColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.closedEndColumn.OptionsFilter.AllowAutoFilter = false;
        this.closedEndColumn.OptionsFilter.AllowFilter = false;
        this.closedEndColumn.Visible = true;
        this.closedEndColumn.VisibleIndex = 3;
        this.closedEndColumn.Width = 85;
        // 
        // closedTermColumn
        // 
        this.closedTermColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.closedTermColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.closedTermColumn.FieldName = "dtermen";
        this.closedTermColumn.Name = "closedTermColumn";
        this.closedTermColumn.OptionsColumn.AllowEdit = false;
        this.closedTermColumn.OptionsColumn.ReadOnly = true;
        this.closedTermColumn.OptionsFilter.AllowAutoFilter = false;
        this.closedTermColumn.OptionsFilter.AllowFilter = false;
        this.closedTermColumn.Width = 44;
        // 
        // closedOperatorColumn
        // 
        this.closedOperatorColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.closedOperatorColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.closedOperatorColumn.Caption = "Responsabil";
        this.closedOperatorColumn.FieldName = "Operator";
        this.closedOperatorColumn.Name = "closedOperatorColumn";
        this.closedOperatorColumn.OptionsColumn.AllowEdit = false;
        this.closedOperatorColumn.OptionsColumn.ReadOnly = true;
        this.closedOperatorColumn.OptionsFilter.AllowAutoFilter = false;
        this.closedOperatorColumn.OptionsFilter.AllowFilter = false;
        this.closedOperatorColumn.Visible = true;
        this.closedOperatorColumn.VisibleIndex = 4;
        this.closedOperatorColumn.Width = 119;
        // 
        // closedCaptionPanel
        // 
        this.closedCaptionPanel.Controls.Add(this.closedCaptionLabel);
        this.closedCaptionPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.closedCaptionPanel.Location = new System.Drawing.Point(0, 0);
        this.closedCaptionPanel.Name = "closedCaptionPanel";
        this.closedCaptionPanel.Size = new System.Drawing.Size(568, 26);
        this.closedCaptionPanel.TabIndex = 3;
        // 
        // closedCaptionLabel
        // 
        this.closedCaptionLabel.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.closedCaptionLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.closedCaptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.closedCaptionLabel.Location = new System.Drawing.Point(10, 1);
        this.closedCaptionLabel.Name = "closedCaptionLabel";
        this.closedCaptionLabel.Size = new System.Drawing.Size(420, 23);
        this.closedCaptionLabel.TabIndex = 5;
        this.closedCaptionLabel.Text = "Ultimele comenzi inchise";
        // 
        // refreshTimer
        // 
        this.refreshTimer.Enabled = true;
        this.refreshTimer.Interval = 200;
        this.refreshTimer.Tick += new System.EventHandler(this.refreshTimer_Tick);
        // 
        // RecordsForm2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(568, 381);
        this.Controls.Add(this.splitContainer);
        this.Controls.Add(this.headerPanel);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(460, 400);
        this.Name = "RecordsForm2";
        this.ShowInTaskbar = false;
        this.Text = "Comenzi istorice";
        this.TopMost = true;
        this.Load += new System.EventHandler(this.RecordsForm2_Load);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RecordsForm2_FormClosing);
        this.Resize += new System.EventHandler(this.RecordsForm2_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.activeOrdersGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.activeOrdersView)).EndInit();
        this.headerPanel.ResumeLayout(false);
        this.headerPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.untilDateEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.untilDateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.headerPicture)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
        this.splitContainer.ResumeLayout(false);
        this.activeCaptionPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.closedOrdersGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.closedOrdersView)).EndInit();
        this.closedCaptionPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }
    #endregion
}

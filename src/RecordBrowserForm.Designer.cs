using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

partial class RecordBrowserForm
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        DevExpress.XtraGrid.Columns.GridColumn[] gridColumnsList;
        DevExpress.XtraEditors.Repository.RepositoryItem[] repositoryItemsList;
        DevExpress.XtraGrid.Views.Base.BaseView[] viewsList;

        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordBrowserForm));

        this.gridControl = new DevExpress.XtraGrid.GridControl();
        this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colOpen = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repoOpenLink = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
        this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colExtra = new DevExpress.XtraGrid.Columns.GridColumn();
        this.dateTo = new DevExpress.XtraEditors.DateEdit();
        this.labelFrom = new DevExpress.XtraEditors.LabelControl();
        this.labelTo = new DevExpress.XtraEditors.LabelControl();
        this.dateFrom = new DevExpress.XtraEditors.DateEdit();
        this.lookUpWaiter = new DevExpress.XtraEditors.LookUpEdit();
        this.labelWaiter = new DevExpress.XtraEditors.LabelControl();
        this.panelFilter = new DevExpress.XtraEditors.PanelControl();
        this.txtSearch = new DevExpress.XtraEditors.TextEdit();
        this.btnClearWaiter = new DevExpress.XtraEditors.SimpleButton();
        this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
        this.btnEnableFilters = new DevExpress.XtraEditors.SimpleButton();
        this.labelSearch = new DevExpress.XtraEditors.LabelControl();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.panelButtons = new DevExpress.XtraEditors.PanelControl();
        this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
        this.labelTotal = new System.Windows.Forms.Label();
        this.btnShow = new DevExpress.XtraEditors.SimpleButton();
        this.txtTotal = new DevExpress.XtraEditors.TextEdit();
        this.btnOpen = new DevExpress.XtraEditors.SimpleButton();
        this.btnNew = new DevExpress.XtraEditors.SimpleButton();
        this.btnReportAll = new DevExpress.XtraEditors.SimpleButton();
        this.btnPrintSecond = new DevExpress.XtraEditors.SimpleButton();
        this.btnReport = new DevExpress.XtraEditors.SimpleButton();
        this.btnPrintFirst = new DevExpress.XtraEditors.SimpleButton();

        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoOpenLink)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookUpWaiter.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelFilter)).BeginInit();
        this.panelFilter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).BeginInit();
        this.panelButtons.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).BeginInit();
        this.SuspendLayout();

        // 
        // gridControl
        // 
        this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridControl.Location = new System.Drawing.Point(0, 95);
        this.gridControl.MainView = this.gridView;
        this.gridControl.Name = StringTable.bju(-4080504);

        repositoryItemsList = new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repoOpenLink };

        this.gridControl.RepositoryItems.AddRange(repositoryItemsList);
        this.gridControl.Size = new System.Drawing.Size(788, 260);
        this.gridControl.TabIndex = 1;

        viewsList = new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView };

        this.gridControl.ViewCollection.AddRange(viewsList);
        this.gridControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControl_KeyDown);

        // 
        // gridView
        // 

        gridColumnsList = new DevExpress.XtraGrid.Columns.GridColumn[] { this.colOpen, this.colNumber, this.colDate, this.colDescription, this.colAmount, this.colExtra };
        this.gridView.Columns.AddRange(gridColumnsList);

        this.gridView.GridControl = this.gridControl;
        this.gridView.Name = StringTable.bju(-4080390);
        this.gridView.OptionsView.ShowGroupPanel = false;
        this.gridView.OptionsView.ShowIndicator = false;
        this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
        this.gridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_KeyDown);

        // 
        // colOpen
        // 
        this.colOpen.ColumnEdit = this.repoOpenLink;
        this.colOpen.Name = StringTable.bju(-4094462);
        this.colOpen.Visible = true;
        this.colOpen.VisibleIndex = 0;
        this.colOpen.Width = 20;

        // 
        // repoOpenLink
        //
        this.repoOpenLink.Appearance.Image = ImageResources.xj();
        this.repoOpenLink.Appearance.Options.UseImage = true;

        this.repoOpenLink.AutoHeight = false;
        this.repoOpenLink.Image = ImageResources.vt();
        this.repoOpenLink.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.repoOpenLink.Name = StringTable.bju(-4094339);
        this.repoOpenLink.Click += new System.EventHandler(this.openLink_Click);

        // 
        // colNumber
        // 
        this.colNumber.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colNumber.AppearanceHeader.Options.UseFont = true;
        this.colNumber.AppearanceHeader.Options.UseTextOptions = true;
        this.colNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colNumber.Caption = StringTable.bju(-4017448);
        this.colNumber.FieldName = StringTable.bju(-4042675);
        this.colNumber.Name = StringTable.bju(-4084178);
        this.colNumber.Visible = true;
        this.colNumber.VisibleIndex = 1;
        this.colNumber.Width = 133;

        // 
        // colDate
        // 
        this.colDate.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colDate.AppearanceHeader.Options.UseFont = true;
        this.colDate.AppearanceHeader.Options.UseTextOptions = true;
        this.colDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colDate.Caption = StringTable.bju(-3992380);
        this.colDate.FieldName = StringTable.bju(-3992807);
        this.colDate.Name = StringTable.bju(-4108233);
        this.colDate.OptionsColumn.AllowEdit = false;
        this.colDate.OptionsColumn.ReadOnly = true;
        this.colDate.Visible = true;
        this.colDate.VisibleIndex = 2;
        this.colDate.Width = 130;

        // 
        // colDescription
        // 
        this.colDescription.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colDescription.AppearanceHeader.Options.UseFont = true;
        this.colDescription.AppearanceHeader.Options.UseTextOptions = true;
        this.colDescription.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colDescription.Caption = StringTable.bju(-4094365);
        this.colDescription.FieldName = StringTable.bju(-4034190);
        this.colDescription.Name = StringTable.bju(-4080395);
        this.colDescription.OptionsColumn.AllowEdit = false;
        this.colDescription.OptionsColumn.ReadOnly = true;
        this.colDescription.Visible = true;
        this.colDescription.VisibleIndex = 3;
        this.colDescription.Width = 237;

        // 
        // colAmount
        // 
        this.colAmount.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colAmount.AppearanceHeader.Options.UseFont = true;
        this.colAmount.AppearanceHeader.Options.UseTextOptions = true;
        this.colAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colAmount.Caption = StringTable.bju(-3968619);
        this.colAmount.DisplayFormat.FormatString = StringTable.bju(-3990459);
        this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colAmount.FieldName = StringTable.bju(-3964124);
        this.colAmount.Name = StringTable.bju(-4080423);
        this.colAmount.OptionsColumn.AllowEdit = false;
        this.colAmount.OptionsColumn.ReadOnly = true;
        this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        this.colAmount.Visible = true;
        this.colAmount.VisibleIndex = 4;
        this.colAmount.Width = 124;

        // 
        // colExtra
        // 
        this.colExtra.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colExtra.AppearanceHeader.Options.UseFont = true;
        this.colExtra.AppearanceHeader.Options.UseTextOptions = true;
        this.colExtra.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colExtra.Caption = StringTable.bju(-3993053);
        this.colExtra.FieldName = StringTable.bju(-3993072);
        this.colExtra.Name = StringTable.bju(-4094384);
        this.colExtra.OptionsColumn.AllowEdit = false;
        this.colExtra.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colExtra.OptionsColumn.ReadOnly = true;
        this.colExtra.OptionsFilter.AllowAutoFilter = false;
        this.colExtra.OptionsFilter.AllowFilter = false;
        this.colExtra.Visible = true;
        this.colExtra.VisibleIndex = 5;
        this.colExtra.Width = 142;

        // 
        // dateTo
        // 
        this.dateTo.EditValue = null;
        this.dateTo.Location = new System.Drawing.Point(268, 11);
        this.dateTo.Name = StringTable.bju(-4086534);
        this.dateTo.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dateTo.Properties.Appearance.Options.UseFont = true;

        this.dateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});

        this.dateTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});

        this.dateTo.Size = new System.Drawing.Size(139, 21);
        this.dateTo.TabIndex = 3;
        this.dateTo.EditValueChanged += new System.EventHandler(this.dateTo_EditValueChanged);
        this.dateTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTo_KeyDown);

        // 
        // labelFrom
        // 
        this.labelFrom.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelFrom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelFrom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelFrom.Location = new System.Drawing.Point(16, 14);
        this.labelFrom.Name = StringTable.bju(-3993829);
        this.labelFrom.Size = new System.Drawing.Size(79, 14);
        this.labelFrom.TabIndex = 0;
        this.labelFrom.Text = StringTable.bju(-3999317);

        // 
        // labelTo
        // 
        this.labelTo.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelTo.Location = new System.Drawing.Point(245, 12);
        this.labelTo.Name = StringTable.bju(-3997496);
        this.labelTo.Size = new System.Drawing.Size(17, 14);
        this.labelTo.TabIndex = 2;
        this.labelTo.Text = StringTable.bju(-3950842);

        // 
        // dateFrom
        // 
        this.dateFrom.EditValue = null;
        this.dateFrom.Location = new System.Drawing.Point(100, 11);
        this.dateFrom.Name = StringTable.bju(-4086540);
        this.dateFrom.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dateFrom.Properties.Appearance.Options.UseFont = true;

        this.dateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateFrom.Size = new System.Drawing.Size(139, 21);
        this.dateFrom.TabIndex = 1;
        this.dateFrom.EditValueChanged += new System.EventHandler(this.dateFrom_EditValueChanged);
        this.dateFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateFrom_KeyDown);

        // 
        // lookUpWaiter
        // 
        this.lookUpWaiter.Location = new System.Drawing.Point(101, 64);
        this.lookUpWaiter.Name = StringTable.bju(-4080566);
        this.lookUpWaiter.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lookUpWaiter.Properties.Appearance.Options.UseFont = true;

        this.lookUpWaiter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lookUpWaiter.Properties.NullText = string.Empty;
        this.lookUpWaiter.Size = new System.Drawing.Size(138, 21);
        this.lookUpWaiter.TabIndex = 7;
        this.lookUpWaiter.EditValueChanged += new System.EventHandler(this.lookUpWaiter_EditValueChanged);
        this.lookUpWaiter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lookUpWaiter_KeyDown);

        // 
        // labelWaiter
        // 
        this.labelWaiter.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelWaiter.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelWaiter.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelWaiter.Location = new System.Drawing.Point(16, 67);
        this.labelWaiter.Name = StringTable.bju(-3981755);
        this.labelWaiter.Size = new System.Drawing.Size(79, 14);
        this.labelWaiter.TabIndex = 6;
        this.labelWaiter.Text = StringTable.bju(-3950670);

        // 
        // panelFilter
        // 
        this.panelFilter.BorderStyle = BorderStyles.NoBorder;
        this.panelFilter.Controls.Add(this.txtSearch);
        this.panelFilter.Controls.Add(this.btnClearWaiter);
        this.panelFilter.Controls.Add(this.btnSearch);
        this.panelFilter.Controls.Add(this.btnEnableFilters);
        this.panelFilter.Controls.Add(this.lookUpWaiter);
        this.panelFilter.Controls.Add(this.labelSearch);
        this.panelFilter.Controls.Add(this.dateTo);
        this.panelFilter.Controls.Add(this.dateFrom);
        this.panelFilter.Controls.Add(this.labelWaiter);
        this.panelFilter.Controls.Add(this.labelFrom);
        this.panelFilter.Controls.Add(this.labelTo);
        this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelFilter.Location = new System.Drawing.Point(0, 0);
        this.panelFilter.Name = StringTable.bju(-3992987);
        this.panelFilter.Size = new System.Drawing.Size(788, 95);
        this.panelFilter.TabIndex = 0;

        // 
        // txtSearch
        //
        this.txtSearch.EditValue = string.Empty;
        this.txtSearch.Location = new System.Drawing.Point(101, 37);
        this.txtSearch.Name = StringTable.bju(-3990509);
        this.txtSearch.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtSearch.Properties.Appearance.Options.UseFont = true;
        this.txtSearch.Size = new System.Drawing.Size(138, 21);
        this.txtSearch.TabIndex = 37;
        this.txtSearch.EditValueChanged += new System.EventHandler(this.txtSearch_EditValueChanged);

        //
        // btnClearWaiter
        //
        this.btnClearWaiter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.btnClearWaiter.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnClearWaiter.Appearance.Options.UseFont = true;
        this.btnClearWaiter.Image = ImageResources.xh();
        this.btnClearWaiter.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        this.btnClearWaiter.Location = new System.Drawing.Point(744, 11);
        this.btnClearWaiter.Name = StringTable.bju(-4057519);
        this.btnClearWaiter.Size = new System.Drawing.Size(23, 21);
        this.btnClearWaiter.TabIndex = 36;
        this.btnClearWaiter.Visible = false;
        this.btnClearWaiter.Click += new System.EventHandler(this.btnClearWaiter_Click);

        //
        // btnSearch
        // 
        this.btnSearch.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnSearch.Appearance.Options.UseFont = true;
        this.btnSearch.Image = ImageResources.wm();
        this.btnSearch.Location = new System.Drawing.Point(269, 64);
        this.btnSearch.Name = StringTable.bju(-3993015);
        this.btnSearch.Size = new System.Drawing.Size(75, 22);
        this.btnSearch.TabIndex = 8;
        this.btnSearch.Text = StringTable.bju(-4034391);
        this.btnSearch.Visible = false;
        this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);

        // 
        // btnEnableFilters
        // 
        this.btnEnableFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.btnEnableFilters.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnEnableFilters.Appearance.Options.UseFont = true;
        this.btnEnableFilters.Image = ImageResources.xh();
        this.btnEnableFilters.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        this.btnEnableFilters.Location = new System.Drawing.Point(829, 46);
        this.btnEnableFilters.Name = StringTable.bju(-4059254);
        this.btnEnableFilters.Size = new System.Drawing.Size(23, 21);
        this.btnEnableFilters.TabIndex = 35;
        this.btnEnableFilters.Visible = false;
        this.btnEnableFilters.Click += new System.EventHandler(this.btnEnableFilters_Click);

        // 
        // labelSearch
        // 
        this.labelSearch.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelSearch.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelSearch.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelSearch.Location = new System.Drawing.Point(16, 40);
        this.labelSearch.Name = StringTable.bju(-3997227);
        this.labelSearch.Size = new System.Drawing.Size(79, 14);
        this.labelSearch.TabIndex = 4;
        this.labelSearch.Text = StringTable.bju(-3990526);

        // 
        // btnClose
        // 
        this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnClose.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnClose.Appearance.Options.UseFont = true;
        this.btnClose.Image = ImageResources.wu();
        this.btnClose.Location = new System.Drawing.Point(668, 34);
        this.btnClose.Name = StringTable.bju(-4033749);
        this.btnClose.Size = new System.Drawing.Size(108, 27);
        this.btnClose.TabIndex = 5;
        this.btnClose.Text = StringTable.bju(-3992887);
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        this.btnClose.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnClose_KeyDown);

        // 
        // panelButtons
        // 
        this.panelButtons.BorderStyle = BorderStyles.NoBorder;
        this.panelButtons.Controls.Add(this.btnSelect);
        this.panelButtons.Controls.Add(this.labelTotal);
        this.panelButtons.Controls.Add(this.btnShow);
        this.panelButtons.Controls.Add(this.txtTotal);
        this.panelButtons.Controls.Add(this.btnOpen);
        this.panelButtons.Controls.Add(this.btnNew);
        this.panelButtons.Controls.Add(this.btnReportAll);
        this.panelButtons.Controls.Add(this.btnPrintSecond);
        this.panelButtons.Controls.Add(this.btnReport);
        this.panelButtons.Controls.Add(this.btnPrintFirst);
        this.panelButtons.Controls.Add(this.btnClose);
        this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelButtons.Location = new System.Drawing.Point(0, 355);
        this.panelButtons.Name = StringTable.bju(-3993328);
        this.panelButtons.Size = new System.Drawing.Size(788, 73);
        this.panelButtons.TabIndex = 2;
        this.panelButtons.Paint += new System.Windows.Forms.PaintEventHandler(this.panelButtons_Paint);

        // 
        // btnSelect
        // 
        this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnSelect.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnSelect.Appearance.Options.UseFont = true;

        this.btnSelect.Image = ImageResources.za();

        this.btnSelect.Location = new System.Drawing.Point(544, 34);
        this.btnSelect.Name = StringTable.bju(-4034325);
        this.btnSelect.Size = new System.Drawing.Size(108, 27);
        this.btnSelect.TabIndex = 6;
        this.btnSelect.Text = StringTable.bju(-3980080);
        this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);

        // 
        // labelTotal
        // 
        this.labelTotal.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
        this.labelTotal.AutoSize = true;
        this.labelTotal.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelTotal.Location = new System.Drawing.Point(491, 10);
        this.labelTotal.Name = StringTable.bju(-4048549);
        this.labelTotal.Size = new System.Drawing.Size(110, 14);
        this.labelTotal.TabIndex = 3;

        this.labelTotal.Text = StringTable.bju(-4094398);

        // 
        // btnShow
        // 
        this.btnShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.btnShow.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnShow.Appearance.Options.UseFont = true;
        this.btnShow.Image = ImageResources.zn();
        this.btnShow.Location = new System.Drawing.Point(244, 34);
        this.btnShow.Name = StringTable.bju(-4034416);
        this.btnShow.Size = new System.Drawing.Size(108, 27);
        this.btnShow.TabIndex = 2;
        this.btnShow.Text = StringTable.bju(-3992901);
        this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
        this.btnShow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnShow_KeyDown);

        // 
        // txtTotal
        // 
        this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.txtTotal.Location = new System.Drawing.Point(607, 7);
        this.txtTotal.Name = StringTable.bju(-4106951);
        this.txtTotal.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtTotal.Properties.Appearance.Options.UseFont = true;
        this.txtTotal.Properties.AppearanceDisabled.Options.UseTextOptions = true;
        this.txtTotal.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtTotal.Properties.DisplayFormat.FormatString = StringTable.bju(-3990459);
        this.txtTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtTotal.Properties.Mask.EditMask = StringTable.bju(-3990459);
        this.txtTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtTotal.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtTotal.Properties.ReadOnly = true;
        this.txtTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.txtTotal.Size = new System.Drawing.Size(169, 21);
        this.txtTotal.TabIndex = 4;
        this.txtTotal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTotal_KeyDown);

        // 
        // btnOpen
        // 
        this.btnOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.btnOpen.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnOpen.Appearance.Options.UseFont = true;

        this.btnOpen.Image = ImageResources.vt();

        this.btnOpen.Location = new System.Drawing.Point(130, 34);
        this.btnOpen.Name = StringTable.bju(-4005754);
        this.btnOpen.Size = new System.Drawing.Size(108, 27);
        this.btnOpen.TabIndex = 1;
        this.btnOpen.Text = StringTable.bju(-3993307);
        this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
        this.btnOpen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnOpen_KeyDown);

        // 
        // btnNew
        // 
        this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.btnNew.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnNew.Appearance.Options.UseFont = true;

        this.btnNew.Image = ImageResources.aav();

        this.btnNew.Location = new System.Drawing.Point(16, 34);
        this.btnNew.Name = StringTable.bju(-4044086);
        this.btnNew.Size = new System.Drawing.Size(108, 27);
        this.btnNew.TabIndex = 0;
        this.btnNew.Text = StringTable.bju(-3992851);
        this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
        this.btnNew.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnNew_KeyDown);

        // 
        // btnReportAll
        // 
        this.btnReportAll.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnReportAll.Appearance.Options.UseFont = true;
        this.btnReportAll.Location = new System.Drawing.Point(492, 116);
        this.btnReportAll.Name = StringTable.bju(-4083778);
        this.btnReportAll.Size = new System.Drawing.Size(127, 32);
        this.btnReportAll.TabIndex = 5;
        this.btnReportAll.Text = StringTable.bju(-4080625);
        this.btnReportAll.Visible = false;
        this.btnReportAll.Click += new System.EventHandler(this.btnReportAll_Click);

        // 
        // btnPrintSecond
        // 
        this.btnPrintSecond.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnPrintSecond.Appearance.Options.UseFont = true;
        this.btnPrintSecond.Image = ImageResources.ym();
        this.btnPrintSecond.Location = new System.Drawing.Point(129, 116);
        this.btnPrintSecond.Name = StringTable.bju(-4083823);
        this.btnPrintSecond.Size = new System.Drawing.Size(108, 32);
        this.btnPrintSecond.TabIndex = 4;
        this.btnPrintSecond.Text = StringTable.bju(-4083836);
        this.btnPrintSecond.Visible = false;

        // 
        // btnReport
        // 
        this.btnReport.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnReport.Appearance.Options.UseFont = true;
        this.btnReport.Location = new System.Drawing.Point(359, 116);
        this.btnReport.Name = StringTable.bju(-4083734);
        this.btnReport.Size = new System.Drawing.Size(127, 32);
        this.btnReport.TabIndex = 3;
        this.btnReport.Text = StringTable.bju(-4080252);
        this.btnReport.Visible = false;
        this.btnReport.Click += new System.EventHandler(this.btnReport_Click);

        // 
        // btnPrintFirst
        // 
        this.btnPrintFirst.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnPrintFirst.Appearance.Options.UseFont = true;
        this.btnPrintFirst.Image = ImageResources.ym();
        this.btnPrintFirst.Location = new System.Drawing.Point(13, 116);
        this.btnPrintFirst.Name = StringTable.bju(-3990692);
        this.btnPrintFirst.Size = new System.Drawing.Size(110, 32);
        this.btnPrintFirst.TabIndex = 2;
        this.btnPrintFirst.Text = StringTable.bju(-4083767);
        this.btnPrintFirst.Visible = false;

        // 
        // RecordBrowserForm
        // 
        this.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.ClientSize = new System.Drawing.Size(788, 428);
        this.Controls.Add(this.gridControl);
        this.Controls.Add(this.panelFilter);
        this.Controls.Add(this.panelButtons);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.bju(-3982061))));
        this.Name = StringTable.bju(-4094293);
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.bju(-4094326);

        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_FormClosed);
        this.Load += new System.EventHandler(this.Form_Load);
        this.Shown += new System.EventHandler(this.Form_Shown);
        this.Enter += new System.EventHandler(this.Form_Enter);
        this.Leave += new System.EventHandler(this.Form_Leave);

        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoOpenLink)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookUpWaiter.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelFilter)).EndInit();
        this.panelFilter.ResumeLayout(false);
        this.panelFilter.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).EndInit();
        this.panelButtons.ResumeLayout(false);
        this.panelButtons.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).EndInit();

        this.ResumeLayout(false);
    }
    #endregion
}

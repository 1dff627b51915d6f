partial class TransactionReportForm
{
    private PostgresDatabase database;
    private QueryExecutor executor;
    private string queryText;
    private DevExpress.XtraEditors.PanelControl filterPanel;
    private DevExpress.XtraEditors.PanelControl buttonPanel;
    private DevExpress.XtraEditors.LabelControl invoiceNoLabel;
    private DevExpress.XtraEditors.LabelControl descriptionLabel;
    private DevExpress.XtraEditors.LookUpEdit branchLookUpEdit;
    private DevExpress.XtraEditors.LabelControl supplierLabel;
    private DevExpress.XtraEditors.DateEdit toDateEdit;
    private DevExpress.XtraEditors.DateEdit fromDateEdit;
    private DevExpress.XtraEditors.LabelControl toLabel;
    private DevExpress.XtraEditors.LabelControl fromLabel;
    private DevExpress.XtraGrid.GridControl gridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    private DevExpress.XtraGrid.Columns.GridColumn invoiceNoColumn;
    private DevExpress.XtraGrid.Columns.GridColumn dateColumn;
    private DevExpress.XtraGrid.Columns.GridColumn amountColumn;
    private DevExpress.XtraGrid.Columns.GridColumn descriptionColumn;
    private DevExpress.XtraGrid.Columns.GridColumn totalBalanceColumn;
    private DevExpress.XtraEditors.TextEdit descriptionTextEdit;
    private DevExpress.XtraGrid.Columns.GridColumn posCodeColumn;
    private System.Int32 selectionResult = -1;
    private System.String selectedKey = string.Empty;
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraGrid.Columns.GridColumn buttonColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hyperLinkEdit;
    private DevExpress.XtraEditors.SimpleButton lastPageButton;
    private DevExpress.XtraEditors.SimpleButton nextPageButton;
    private DevExpress.XtraEditors.SimpleButton preLastPageButton;
    private DevExpress.XtraEditors.SimpleButton firstPageButton;
    private DevExpress.XtraEditors.PanelControl totalPanel;
    private DevExpress.XtraEditors.TextEdit totalTextEdit;
    private DevExpress.XtraEditors.LabelControl totalLabel;
    private DevExpress.XtraEditors.SimpleButton closeButton;
    private DevExpress.XtraEditors.SimpleButton openButton;
    private DevExpress.XtraEditors.SimpleButton modifyButton;
    private DevExpress.XtraEditors.SimpleButton deleteButton;
    private DevExpress.XtraEditors.SimpleButton clearButton;
    private DevExpress.XtraEditors.TextEdit invoiceNoTextEdit;
    private DevExpress.XtraEditors.SimpleButton selectButton;
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransactionReportForm));
        this.filterPanel = new DevExpress.XtraEditors.PanelControl();
        this.invoiceNoTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.clearButton = new DevExpress.XtraEditors.SimpleButton();
        this.toDateEdit = new DevExpress.XtraEditors.DateEdit();
        this.invoiceNoLabel = new DevExpress.XtraEditors.LabelControl();
        this.branchLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
        this.fromDateEdit = new DevExpress.XtraEditors.DateEdit();
        this.descriptionTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.toLabel = new DevExpress.XtraEditors.LabelControl();
        this.supplierLabel = new DevExpress.XtraEditors.LabelControl();
        this.fromLabel = new DevExpress.XtraEditors.LabelControl();
        this.descriptionLabel = new DevExpress.XtraEditors.LabelControl();
        this.buttonPanel = new DevExpress.XtraEditors.PanelControl();
        this.selectButton = new DevExpress.XtraEditors.SimpleButton();
        this.openButton = new DevExpress.XtraEditors.SimpleButton();
        this.modifyButton = new DevExpress.XtraEditors.SimpleButton();
        this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.totalPanel = new DevExpress.XtraEditors.PanelControl();
        this.totalTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.totalLabel = new DevExpress.XtraEditors.LabelControl();
        this.preLastPageButton = new DevExpress.XtraEditors.SimpleButton();
        this.firstPageButton = new DevExpress.XtraEditors.SimpleButton();
        this.nextPageButton = new DevExpress.XtraEditors.SimpleButton();
        this.lastPageButton = new DevExpress.XtraEditors.SimpleButton();
        this.gridControl = new DevExpress.XtraGrid.GridControl();
        this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.buttonColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.hyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
        this.invoiceNoColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.dateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.amountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.descriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.totalBalanceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.posCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).BeginInit();
        this.filterPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.invoiceNoTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.toDateEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.toDateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.branchLookUpEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.fromDateEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.fromDateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.descriptionTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).BeginInit();
        this.buttonPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.totalPanel)).BeginInit();
        this.totalPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.totalTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit)).BeginInit();
        this.SuspendLayout();
        // 
        // filterPanel
        // 
        this.filterPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.filterPanel.Controls.Add(this.invoiceNoTextEdit);
        this.filterPanel.Controls.Add(this.clearButton);
        this.filterPanel.Controls.Add(this.toDateEdit);
        this.filterPanel.Controls.Add(this.invoiceNoLabel);
        this.filterPanel.Controls.Add(this.branchLookUpEdit);
        this.filterPanel.Controls.Add(this.fromDateEdit);
        this.filterPanel.Controls.Add(this.descriptionTextEdit);
        this.filterPanel.Controls.Add(this.toLabel);
        this.filterPanel.Controls.Add(this.supplierLabel);
        this.filterPanel.Controls.Add(this.fromLabel);
        this.filterPanel.Controls.Add(this.descriptionLabel);
        this.filterPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.filterPanel.Location = new System.Drawing.Point(0, 0);
        this.filterPanel.Name = "PanelControl1";
        this.filterPanel.Size = new System.Drawing.Size(796, 75);
        this.filterPanel.TabIndex = 0;
        // 
        // invoiceNoTextEdit
        // 
        this.invoiceNoTextEdit.EditValue = "";
        this.invoiceNoTextEdit.Location = new System.Drawing.Point(100, 13);
        this.invoiceNoTextEdit.Name = "VoucherTextEdit";
        this.invoiceNoTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.0f);
        this.invoiceNoTextEdit.Properties.Appearance.Options.UseFont = true;
        this.invoiceNoTextEdit.Size = new System.Drawing.Size(291, 21);
        this.invoiceNoTextEdit.TabIndex = 1;
        this.invoiceNoTextEdit.EditValueChanged += new System.EventHandler(this.InvoiceNoTextEdit_EditValueChanged);
        // 
        // clearButton
        // 
        this.clearButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9.0f, System.Drawing.FontStyle.Bold);
        this.clearButton.Appearance.Options.UseFont = true;
        this.clearButton.Image = ImageResources.wm();
        this.clearButton.Location = new System.Drawing.Point(718, 37);
        this.clearButton.Name = "btnClear";
        this.clearButton.Size = new System.Drawing.Size(76, 24);
        this.clearButton.TabIndex = 10;
        this.clearButton.Text = "پاکسازی";
        this.clearButton.Visible = false;
        this.clearButton.Click += new System.EventHandler(this.ClearButton_Click);
        this.clearButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ClearButton_KeyDown);
        // 
        // toDateEdit
        // 
        this.toDateEdit.EditValue = new System.DateTime(2012, 10, 8, 10, 16, 42, 284);
        this.toDateEdit.Location = new System.Drawing.Point(260, 39);
        this.toDateEdit.Name = "toDateEdit";
        this.toDateEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.0f);
        this.toDateEdit.Properties.Appearance.Options.UseFont = true;
        this.toDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.toDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.toDateEdit.Size = new System.Drawing.Size(131, 21);
        this.toDateEdit.TabIndex = 5;
        this.toDateEdit.EditValueChanged += new System.EventHandler(this.ToDateEdit_EditValueChanged);
        this.toDateEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ToDateEdit_KeyDown);
        // 
        // invoiceNoLabel
        // 
        this.invoiceNoLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.0f);
        this.invoiceNoLabel.Location = new System.Drawing.Point(15, 16);
        this.invoiceNoLabel.Name = "LabelControl1";
        this.invoiceNoLabel.Size = new System.Drawing.Size(76, 14);
        this.invoiceNoLabel.TabIndex = 0;
        this.invoiceNoLabel.Text = "شماره فاکتور";
        // 
        // branchLookUpEdit
        // 
        this.branchLookUpEdit.Location = new System.Drawing.Point(484, 12);
        this.branchLookUpEdit.Name = "lkpCustBranch";
        this.branchLookUpEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.0f);
        this.branchLookUpEdit.Properties.Appearance.Options.UseFont = true;
        this.branchLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.branchLookUpEdit.Properties.NullText = "";
        this.branchLookUpEdit.Size = new System.Drawing.Size(228, 21);
        this.branchLookUpEdit.TabIndex = 7;
        this.branchLookUpEdit.EditValueChanged += new System.EventHandler(this.BranchLookUpEdit_EditValueChanged);
        this.branchLookUpEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BranchLookUpEdit_KeyDown);
        // 
        // fromDateEdit
        // 
        this.fromDateEdit.EditValue = new System.DateTime(2012, 10, 8, 10, 16, 34, 282);
        this.fromDateEdit.Location = new System.Drawing.Point(100, 39);
        this.fromDateEdit.Name = "fromDateEdit";
        this.fromDateEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.0f);
        this.fromDateEdit.Properties.Appearance.Options.UseFont = true;
        this.fromDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.fromDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.fromDateEdit.Size = new System.Drawing.Size(131, 21);
        this.fromDateEdit.TabIndex = 3;
        this.fromDateEdit.EditValueChanged += new System.EventHandler(this.FromDateEdit_EditValueChanged);
        this.fromDateEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FromDateEdit_KeyDown);
        // 
        // descriptionTextEdit
        // 
        this.descriptionTextEdit.Location = new System.Drawing.Point(484, 38);
        this.descriptionTextEdit.Name = "detaileTextEdit";
        this.descriptionTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.0f);
        this.descriptionTextEdit.Properties.Appearance.Options.UseFont = true;
        this.descriptionTextEdit.Size = new System.Drawing.Size(228, 21);
        this.descriptionTextEdit.TabIndex = 9;
        this.descriptionTextEdit.EditValueChanged += new System.EventHandler(this.DescriptionTextEdit_EditValueChanged);
        this.descriptionTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DescriptionTextEdit_KeyDown);
        // 
        // toLabel
        // 
        this.toLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.0f);
        this.toLabel.Location = new System.Drawing.Point(237, 43);
        this.toLabel.Name = "LabelControl6";
        this.toLabel.Size = new System.Drawing.Size(17, 14);
        this.toLabel.TabIndex = 4;
        this.toLabel.Text = "تا";
        // 
        // supplierLabel
        // 
        this.supplierLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.0f);
        this.supplierLabel.Location = new System.Drawing.Point(426, 16);
        this.supplierLabel.Name = "LabelControl4";
        this.supplierLabel.Size = new System.Drawing.Size(52, 14);
        this.supplierLabel.TabIndex = 6;
        this.supplierLabel.Text = "تامین کننده";
        // 
        // fromLabel
        // 
        this.fromLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.0f);
        this.fromLabel.Location = new System.Drawing.Point(16, 41);
        this.fromLabel.Name = "LabelControl3";
        this.fromLabel.Size = new System.Drawing.Size(75, 14);
        this.fromLabel.TabIndex = 2;
        this.fromLabel.Text = "از تاریخ";
        // 
        // descriptionLabel
        // 
        this.descriptionLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.0f);
        this.descriptionLabel.Location = new System.Drawing.Point(420, 41);
        this.descriptionLabel.Name = "LabelControl2";
        this.descriptionLabel.Size = new System.Drawing.Size(58, 14);
        this.descriptionLabel.TabIndex = 8;
        this.descriptionLabel.Text = "توضیحات";
        // 
        // buttonPanel
        // 
        this.buttonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.buttonPanel.Controls.Add(this.selectButton);
        this.buttonPanel.Controls.Add(this.openButton);
        this.buttonPanel.Controls.Add(this.modifyButton);
        this.buttonPanel.Controls.Add(this.deleteButton);
        this.buttonPanel.Controls.Add(this.closeButton);
        this.buttonPanel.Controls.Add(this.totalPanel);
        this.buttonPanel.Controls.Add(this.preLastPageButton);
        this.buttonPanel.Controls.Add(this.firstPageButton);
        this.buttonPanel.Controls.Add(this.nextPageButton);
        this.buttonPanel.Controls.Add(this.lastPageButton);
        this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.buttonPanel.Location = new System.Drawing.Point(0, 372);
        this.buttonPanel.Name = "PanelControl2";
        this.buttonPanel.Size = new System.Drawing.Size(796, 68);
        this.buttonPanel.TabIndex = 2;
        // 
        // selectButton
        // 
        this.selectButton.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.selectButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9.0f, System.Drawing.FontStyle.Bold);
        this.selectButton.Appearance.Options.UseFont = true;
        this.selectButton.Image = ImageResources.vt();
        this.selectButton.Location = new System.Drawing.Point(564, 34);
        this.selectButton.Name = "selectBtn";
        this.selectButton.Size = new System.Drawing.Size(108, 27);
        this.selectButton.TabIndex = 14;
        this.selectButton.Text = "انتخاب و بازگشت";
        this.selectButton.Click += new System.EventHandler(this.SelectButton_Click);
        // 
        // openButton
        // 
        this.openButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9.0f, System.Drawing.FontStyle.Bold);
        this.openButton.Appearance.Options.UseFont = true;
        this.openButton.Image = ImageResources.aav();
        this.openButton.Location = new System.Drawing.Point(9, 34);
        this.openButton.Name = "OpenBtn";
        this.openButton.Size = new System.Drawing.Size(108, 27);
        this.openButton.TabIndex = 0;
        this.openButton.Text = "مشاهده فاکتور";
        this.openButton.Click += new System.EventHandler(this.OpenButton_Click);
        this.openButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OpenButton_KeyDown);
        // 
        // modifyButton
        // 
        this.modifyButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9.0f, System.Drawing.FontStyle.Bold);
        this.modifyButton.Appearance.Options.UseFont = true;
        this.modifyButton.Image = ImageResources.vt();
        this.modifyButton.Location = new System.Drawing.Point(123, 34);
        this.modifyButton.Name = "ModifyBtn";
        this.modifyButton.Size = new System.Drawing.Size(108, 27);
        this.modifyButton.TabIndex = 1;
        this.modifyButton.Text = "اصلاح فاکتور";
        this.modifyButton.Click += new System.EventHandler(this.ModifyButton_Click);
        this.modifyButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ModifyButton_KeyDown);
        // 
        // deleteButton
        // 
        this.deleteButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9.0f, System.Drawing.FontStyle.Bold);
        this.deleteButton.Appearance.Options.UseFont = true;
        this.deleteButton.Image = ImageResources.zn();
        this.deleteButton.Location = new System.Drawing.Point(237, 34);
        this.deleteButton.Name = "DeleteBtn";
        this.deleteButton.Size = new System.Drawing.Size(108, 27);
        this.deleteButton.TabIndex = 2;
        this.deleteButton.Text = "حذف فاکتور";
        this.deleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
        this.deleteButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DeleteButton_KeyDown);
        // 
        // closeButton
        // 
        this.closeButton.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.closeButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9.0f, System.Drawing.FontStyle.Bold);
        this.closeButton.Appearance.Options.UseFont = true;
        this.closeButton.Image = ImageResources.wu();
        this.closeButton.Location = new System.Drawing.Point(678, 34);
        this.closeButton.Name = "CloseBtn";
        this.closeButton.Size = new System.Drawing.Size(108, 27);
        this.closeButton.TabIndex = 3;
        this.closeButton.Text = "بازگشت";
        this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
        this.closeButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CloseButton_KeyDown);
        // 
        // totalPanel
        // 
        this.totalPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.totalPanel.Controls.Add(this.totalTextEdit);
        this.totalPanel.Controls.Add(this.totalLabel);
        this.totalPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.totalPanel.Location = new System.Drawing.Point(0, 0);
        this.totalPanel.Name = "PanelControl3";
        this.totalPanel.Size = new System.Drawing.Size(796, 31);
        this.totalPanel.TabIndex = 0;
        // 
        // totalTextEdit
        // 
        this.totalTextEdit.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.totalTextEdit.Enabled = false;
        this.totalTextEdit.Location = new System.Drawing.Point(611, 5);
        this.totalTextEdit.Name = "QueryTypeEdit";
        this.totalTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.0f);
        this.totalTextEdit.Properties.Appearance.Options.UseFont = true;
        this.totalTextEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.totalTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.totalTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
        this.totalTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
        this.totalTextEdit.Properties.DisplayFormat.FormatString = "n2";
        this.totalTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.totalTextEdit.Properties.Mask.EditMask = "n2";
        this.totalTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.totalTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.totalTextEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.totalTextEdit.Size = new System.Drawing.Size(175, 21);
        this.totalTextEdit.TabIndex = 0;
        this.totalTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TotalTextEdit_KeyDown);
        // 
        // totalLabel
        // 
        this.totalLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.totalLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.0f);
        this.totalLabel.Location = new System.Drawing.Point(531, 8);
        this.totalLabel.Name = "LabelControl5";
        this.totalLabel.Size = new System.Drawing.Size(72, 14);
        this.totalLabel.TabIndex = 0;
        this.totalLabel.Text = "جمع موجودی";
        this.totalLabel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TotalLabel_KeyDown);
        // 
        // preLastPageButton
        // 
        this.preLastPageButton.Location = new System.Drawing.Point(213, 110);
        this.preLastPageButton.Name = "CommandBtn2";
        this.preLastPageButton.Size = new System.Drawing.Size(64, 22);
        this.preLastPageButton.TabIndex = 6;
        this.preLastPageButton.Text = "PreLastPage";
        this.preLastPageButton.Visible = false;
        this.preLastPageButton.Click += new System.EventHandler(this.PreLastPage_Click);
        // 
        // firstPageButton
        // 
        this.firstPageButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9.0f);
        this.firstPageButton.Appearance.Options.UseFont = true;
        this.firstPageButton.Location = new System.Drawing.Point(75, 110);
        this.firstPageButton.Name = "CommandBtn1";
        this.firstPageButton.Size = new System.Drawing.Size(64, 22);
        this.firstPageButton.TabIndex = 5;
        this.firstPageButton.Text = "FirstPage";
        this.firstPageButton.Visible = false;
        this.firstPageButton.Click += new System.EventHandler(this.FirstPage_Click);
        // 
        // nextPageButton
        // 
        this.nextPageButton.Location = new System.Drawing.Point(145, 110);
        this.nextPageButton.Name = "CommandBtn3";
        this.nextPageButton.Size = new System.Drawing.Size(64, 22);
        this.nextPageButton.TabIndex = 4;
        this.nextPageButton.Text = "NextPage";
        this.nextPageButton.Visible = false;
        this.nextPageButton.Click += new System.EventHandler(this.NextPage_Click);
        // 
        // lastPageButton
        // 
        this.lastPageButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9.0f);
        this.lastPageButton.Appearance.Options.UseFont = true;
        this.lastPageButton.Location = new System.Drawing.Point(5, 110);
        this.lastPageButton.Name = "CommandBtn";
        this.lastPageButton.Size = new System.Drawing.Size(64, 22);
        this.lastPageButton.TabIndex = 3;
        this.lastPageButton.Text = "LastPage";
        this.lastPageButton.Visible = false;
        this.lastPageButton.Click += new System.EventHandler(this.LastPage_Click);
        // 
        // gridControl
        // 
        this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridControl.Location = new System.Drawing.Point(0, 75);
        this.gridControl.MainView = this.gridView;
        this.gridControl.Name = "billGridControl";
        this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.hyperLinkEdit});
        this.gridControl.Size = new System.Drawing.Size(796, 297);
        this.gridControl.TabIndex = 1;
        this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridView});
        this.gridControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridControl_KeyDown);
        // 
        // gridView
        // 
        this.gridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.0f, System.Drawing.FontStyle.Bold);
        this.gridView.Appearance.HeaderPanel.Options.UseFont = true;
        this.gridView.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.0f);
        this.gridView.Appearance.Row.Options.UseFont = true;
        this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.buttonColumn,
        this.invoiceNoColumn,
        this.dateColumn,
        this.amountColumn,
        this.descriptionColumn,
        this.totalBalanceColumn,
        this.posCodeColumn});
        this.gridView.GridControl = this.gridControl;
        this.gridView.Name = "PosGridView";
        this.gridView.OptionsView.ShowGroupPanel = false;
        this.gridView.OptionsView.ShowIndicator = false;
        this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.GridView_PopupMenuShowing);
        this.gridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridView_KeyDown);
        // 
        // buttonColumn
        // 
        this.buttonColumn.AppearanceHeader.Options.UseImage = true;
        this.buttonColumn.ColumnEdit = this.hyperLinkEdit;
        this.buttonColumn.Name = "colbtn";
        this.buttonColumn.OptionsColumn.ReadOnly = true;
        this.buttonColumn.Visible = true;
        this.buttonColumn.VisibleIndex = 0;
        this.buttonColumn.Width = 20;
        // 
        // hyperLinkEdit
        // 
        this.hyperLinkEdit.AutoHeight = false;
        this.hyperLinkEdit.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
        this.hyperLinkEdit.Image = ImageResources.vt();
        this.hyperLinkEdit.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.hyperLinkEdit.Name = "RepositoryItemHyperLinkEdit1";
        this.hyperLinkEdit.Click += new System.EventHandler(this.OpenSelected_Click);
        // 
        // invoiceNoColumn
        // 
        this.invoiceNoColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.invoiceNoColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.invoiceNoColumn.Caption = "شماره فاکتور";
        this.invoiceNoColumn.FieldName = "invoice_no";
        this.invoiceNoColumn.Name = "InvoiceNumberColumn";
        this.invoiceNoColumn.OptionsColumn.AllowEdit = false;
        this.invoiceNoColumn.OptionsColumn.ReadOnly = true;
        this.invoiceNoColumn.Visible = true;
        this.invoiceNoColumn.VisibleIndex = 1;
        this.invoiceNoColumn.Width = 108;
        // 
        // dateColumn
        // 
        this.dateColumn.AppearanceCell.Options.UseTextOptions = true;
        this.dateColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.dateColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.dateColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.dateColumn.Caption = "تاریخ";
        this.dateColumn.FieldName = "date";
        this.dateColumn.Name = "DateColumn";
        this.dateColumn.OptionsColumn.AllowEdit = false;
        this.dateColumn.OptionsColumn.ReadOnly = true;
        this.dateColumn.Visible = true;
        this.dateColumn.VisibleIndex = 2;
        this.dateColumn.Width = 92;
        // 
        // amountColumn
        // 
        this.amountColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.amountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.amountColumn.Caption = "مبلغ فاکتور";
        this.amountColumn.FieldName = "name";
        this.amountColumn.Name = "DebtColumn";
        this.amountColumn.OptionsColumn.AllowEdit = false;
        this.amountColumn.OptionsColumn.ReadOnly = true;
        this.amountColumn.Visible = true;
        this.amountColumn.VisibleIndex = 3;
        this.amountColumn.Width = 88;
        // 
        // descriptionColumn
        // 
        this.descriptionColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.descriptionColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.descriptionColumn.Caption = "شرح";
        this.descriptionColumn.FieldName = "pay1";
        this.descriptionColumn.Name = "detaileTextEditColumn";
        this.descriptionColumn.OptionsColumn.ReadOnly = true;
        this.descriptionColumn.SummaryItem.DisplayFormat = "Count={0:n0}";
        this.descriptionColumn.SummaryItem.FieldName = "detaileTextEdit";
        this.descriptionColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        this.descriptionColumn.Visible = true;
        this.descriptionColumn.VisibleIndex = 4;
        this.descriptionColumn.Width = 186;
        // 
        // totalBalanceColumn
        // 
        this.totalBalanceColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.totalBalanceColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.totalBalanceColumn.Caption = "جمع کل";
        this.totalBalanceColumn.DisplayFormat.FormatString = "n2";
        this.totalBalanceColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.totalBalanceColumn.FieldName = "total_balance";
        this.totalBalanceColumn.Name = "TotalBalance";
        this.totalBalanceColumn.OptionsColumn.ReadOnly = true;
        this.totalBalanceColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        this.totalBalanceColumn.Visible = true;
        this.totalBalanceColumn.VisibleIndex = 5;
        this.totalBalanceColumn.Width = 105;
        // 
        // posCodeColumn
        // 
        this.posCodeColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.posCodeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.posCodeColumn.Caption = "شماره پوز";
        this.posCodeColumn.FieldName = "pos_code";
        this.posCodeColumn.Name = "colpos_code";
        this.posCodeColumn.OptionsColumn.ReadOnly = true;
        this.posCodeColumn.Visible = true;
        this.posCodeColumn.VisibleIndex = 6;
        this.posCodeColumn.Width = 236;
        // 
        // TransactionReportForm
        // 
        this.Appearance.Font = new System.Drawing.Font("Tahoma", 9.0f);
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7.0f, 14.0f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(796, 440);
        this.Controls.Add(this.gridControl);
        this.Controls.Add(this.buttonPanel);
        this.Controls.Add(this.filterPanel);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "SaleList";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "لیست فاکتورهای فروش";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TransactionReportForm_FormClosed);
        this.Load += new System.EventHandler(this.TransactionReportForm_Load);
        this.Enter += new System.EventHandler(this.TransactionReportForm_Enter);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
        this.Leave += new System.EventHandler(this.TransactionReportForm_Leave);
        ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).EndInit();
        this.filterPanel.ResumeLayout(false);
        this.filterPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.invoiceNoTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.toDateEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.toDateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.branchLookUpEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.fromDateEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.fromDateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.descriptionTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();
        this.buttonPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.totalPanel)).EndInit();
        this.totalPanel.ResumeLayout(false);
        this.totalPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.totalTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit)).EndInit();
        this.ResumeLayout(false);
    }
}

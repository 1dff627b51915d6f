using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Windows.Forms;

public sealed partial class SelectionForm2
{
	private System.ComponentModel.IContainer components = null;

	private System.Windows.Forms.Panel panelBottom;
	private System.Windows.Forms.Panel panelTop;
	private DevExpress.XtraGrid.GridControl gridControl;
	private DevExpress.XtraGrid.Views.Grid.GridView gridView;
	private DevExpress.XtraGrid.Columns.GridColumn columnId;
	private DevExpress.XtraGrid.Columns.GridColumn columnCode;
	private DevExpress.XtraGrid.Columns.GridColumn columnName;
	private DevExpress.XtraGrid.Columns.GridColumn columnCategory;
	private DevExpress.XtraGrid.Columns.GridColumn columnReference;
	private DevExpress.XtraGrid.Columns.GridColumn columnExtraA;
	private DevExpress.XtraGrid.Columns.GridColumn columnExtraB;
	private DevExpress.XtraEditors.SimpleButton buttonRefresh;
	private DevExpress.XtraGrid.Columns.GridColumn columnAmount;
	private DevExpress.XtraGrid.Columns.GridColumn columnDescription;
	private DevExpress.XtraEditors.DateEdit dateStart;
	private System.Windows.Forms.Label labelDateStart;
	private DevExpress.XtraEditors.DateEdit dateEnd;
	private System.Windows.Forms.Label labelDateEnd;
	private System.Windows.Forms.Label labelStatus;
	private DevExpress.XtraEditors.ComboBoxEdit comboStatus;
	private DevExpress.XtraGrid.Columns.GridColumn columnTotal;
	private DevExpress.XtraGrid.Columns.GridColumn columnExtraC;
	private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryLookUp;
	private DevExpress.XtraEditors.SimpleButton buttonClose;
	private DevExpress.XtraEditors.SimpleButton buttonEdit;
	private DevExpress.XtraEditors.SimpleButton buttonNew;
	private System.Windows.Forms.Panel panelRight;
	private System.Windows.Forms.Label labelFilter;
	private DevExpress.XtraEditors.TextEdit textSearch;
	private System.Windows.Forms.Label labelSearch;
	private DevExpress.XtraGrid.Columns.GridColumn columnKind;
	private DevExpress.XtraGrid.Columns.GridColumn columnEdit;
	private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryEditLink;
	private DevExpress.XtraEditors.LookUpEdit lookUpFilter;
	private DevExpress.XtraGrid.Columns.GridColumn columnInfo;
	private DevExpress.XtraEditors.SimpleButton buttonSelect;

	//---

	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
			components.Dispose();

		base.Dispose(disposing);
	}

	//---

	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectionForm2));
		this.panelBottom = new System.Windows.Forms.Panel();
		this.panelRight = new System.Windows.Forms.Panel();
		this.buttonSelect = new DevExpress.XtraEditors.SimpleButton();
		this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
		this.buttonEdit = new DevExpress.XtraEditors.SimpleButton();
		this.buttonNew = new DevExpress.XtraEditors.SimpleButton();
		this.buttonRefresh = new DevExpress.XtraEditors.SimpleButton();
		this.panelTop = new System.Windows.Forms.Panel();
		this.lookUpFilter = new DevExpress.XtraEditors.LookUpEdit();
		this.labelStatus = new System.Windows.Forms.Label();
		this.textSearch = new DevExpress.XtraEditors.TextEdit();
		this.dateStart = new DevExpress.XtraEditors.DateEdit();
		this.comboStatus = new DevExpress.XtraEditors.ComboBoxEdit();
		this.labelDateStart = new System.Windows.Forms.Label();
		this.labelSearch = new System.Windows.Forms.Label();
		this.labelDateEnd = new System.Windows.Forms.Label();
		this.labelFilter = new System.Windows.Forms.Label();
		this.dateEnd = new DevExpress.XtraEditors.DateEdit();
		this.gridControl = new DevExpress.XtraGrid.GridControl();
		this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.columnId = new DevExpress.XtraGrid.Columns.GridColumn();
		this.columnCode = new DevExpress.XtraGrid.Columns.GridColumn();
		this.columnName = new DevExpress.XtraGrid.Columns.GridColumn();
		this.columnCategory = new DevExpress.XtraGrid.Columns.GridColumn();
		this.columnReference = new DevExpress.XtraGrid.Columns.GridColumn();
		this.columnExtraA = new DevExpress.XtraGrid.Columns.GridColumn();
		this.columnExtraB = new DevExpress.XtraGrid.Columns.GridColumn();
		this.columnAmount = new DevExpress.XtraGrid.Columns.GridColumn();
		this.columnDescription = new DevExpress.XtraGrid.Columns.GridColumn();
		this.columnTotal = new DevExpress.XtraGrid.Columns.GridColumn();
		this.columnExtraC = new DevExpress.XtraGrid.Columns.GridColumn();
		this.columnKind = new DevExpress.XtraGrid.Columns.GridColumn();
		this.columnEdit = new DevExpress.XtraGrid.Columns.GridColumn();
		this.repositoryEditLink = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
		this.columnInfo = new DevExpress.XtraGrid.Columns.GridColumn();
		this.repositoryLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
		this.panelBottom.SuspendLayout();
		this.panelRight.SuspendLayout();
		this.panelTop.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.lookUpFilter.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.textSearch.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.VistaTimeProperties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.comboStatus.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryEditLink)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryLookUp)).BeginInit();
		this.SuspendLayout();
		// 
		// panelBottom
		// 
		this.panelBottom.Controls.Add(this.panelRight);
		this.panelBottom.Controls.Add(this.buttonEdit);
		this.panelBottom.Controls.Add(this.buttonNew);
		this.panelBottom.Controls.Add(this.buttonRefresh);
		this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.panelBottom.Location = new System.Drawing.Point(0, 348);
		this.panelBottom.Name = StringTable.bju(-4058915);
		this.panelBottom.Size = new System.Drawing.Size(771, 43);
		this.panelBottom.TabIndex = 2;
		// 
		// panelRight
		// 
		this.panelRight.Controls.Add(this.buttonSelect);
		this.panelRight.Controls.Add(this.buttonClose);
		this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
		this.panelRight.Location = new System.Drawing.Point(532, 0);
		this.panelRight.Name = StringTable.bju(-4045117);
		this.panelRight.Size = new System.Drawing.Size(239, 43);
		this.panelRight.TabIndex = 10;
		// 
		// buttonSelect
		// 
		this.buttonSelect.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.buttonSelect.Appearance.Options.UseFont = true;
		this.buttonSelect.Image = ImageResources.vt();
		this.buttonSelect.Location = new System.Drawing.Point(3, 6);
		this.buttonSelect.Name = StringTable.bju(-4034325);
		this.buttonSelect.Size = new System.Drawing.Size(108, 27);
		this.buttonSelect.TabIndex = 11;
		this.buttonSelect.Text = StringTable.bju(-3980080);
		this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
		// 
		// buttonClose
		// 
		this.buttonClose.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.buttonClose.Appearance.Options.UseFont = true;
		this.buttonClose.Image = ImageResources.wu();
		this.buttonClose.Location = new System.Drawing.Point(119, 6);
		this.buttonClose.Name = StringTable.bju(-4105236);
		this.buttonClose.Size = new System.Drawing.Size(108, 27);
		this.buttonClose.TabIndex = 9;
		this.buttonClose.Text = StringTable.bju(-3992887);
		this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
		// 
		// buttonEdit
		// 
		this.buttonEdit.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.buttonEdit.Appearance.Options.UseFont = true;
		this.buttonEdit.Image = ImageResources.vt();
		this.buttonEdit.Location = new System.Drawing.Point(128, 6);
		this.buttonEdit.Name = StringTable.bju(-4044072);
		this.buttonEdit.Size = new System.Drawing.Size(108, 27);
		this.buttonEdit.TabIndex = 8;
		this.buttonEdit.Text = StringTable.bju(-3993307);
		this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
		// 
		// buttonNew
		// 
		this.buttonNew.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.buttonNew.Appearance.Options.UseFont = true;
		this.buttonNew.Image = ImageResources.aav();
		this.buttonNew.Location = new System.Drawing.Point(14, 6);
		this.buttonNew.Name = StringTable.bju(-4044086);
		this.buttonNew.Size = new System.Drawing.Size(108, 27);
		this.buttonNew.TabIndex = 7;
		this.buttonNew.Text = StringTable.bju(-3992851);
		this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
		// 
		// buttonRefresh
		// 
		this.buttonRefresh.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.buttonRefresh.Appearance.Options.UseFont = true;
		this.buttonRefresh.Image = ImageResources.zn();
		this.buttonRefresh.Location = new System.Drawing.Point(242, 6);
		this.buttonRefresh.Name = StringTable.bju(-3993015);
		this.buttonRefresh.Size = new System.Drawing.Size(108, 27);
		this.buttonRefresh.TabIndex = 0;
		this.buttonRefresh.Text = StringTable.bju(-3992901);
		this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
		// 
		// panelTop
		// 
		this.panelTop.Controls.Add(this.lookUpFilter);
		this.panelTop.Controls.Add(this.labelStatus);
		this.panelTop.Controls.Add(this.textSearch);
		this.panelTop.Controls.Add(this.dateStart);
		this.panelTop.Controls.Add(this.comboStatus);
		this.panelTop.Controls.Add(this.labelDateStart);
		this.panelTop.Controls.Add(this.labelSearch);
		this.panelTop.Controls.Add(this.labelDateEnd);
		this.panelTop.Controls.Add(this.labelFilter);
		this.panelTop.Controls.Add(this.dateEnd);
		this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
		this.panelTop.Location = new System.Drawing.Point(0, 0);
		this.panelTop.Name = StringTable.bju(-4048530);
		this.panelTop.Size = new System.Drawing.Size(771, 70);
		this.panelTop.TabIndex = 0;
		// 
		// lookUpFilter
		// 
		this.lookUpFilter.Location = new System.Drawing.Point(80, 39);
		this.lookUpFilter.Name = StringTable.bju(-4085762);
		this.lookUpFilter.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lookUpFilter.Properties.Appearance.Options.UseFont = true;
		this.lookUpFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.lookUpFilter.Properties.NullText = string.Empty;
		this.lookUpFilter.Size = new System.Drawing.Size(127, 21);
		this.lookUpFilter.TabIndex = 5;
		this.lookUpFilter.EditValueChanged += new System.EventHandler(this.lookUpFilter_EditValueChanged);
		// 
		// labelStatus
		// 
		this.labelStatus.AutoSize = true;
		this.labelStatus.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labelStatus.Location = new System.Drawing.Point(393, 15);
		this.labelStatus.Name = StringTable.bju(-4062159);
		this.labelStatus.Size = new System.Drawing.Size(50, 14);
		this.labelStatus.TabIndex = 6;
		this.labelStatus.Text = StringTable.bju(-4059216);
		// 
		// textSearch
		// 
		this.textSearch.Location = new System.Drawing.Point(449, 39);
		this.textSearch.Name = StringTable.bju(-4085782);
		this.textSearch.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.textSearch.Properties.Appearance.Options.UseFont = true;
		this.textSearch.Size = new System.Drawing.Size(179, 21);
		this.textSearch.TabIndex = 9;
		this.textSearch.EditValueChanged += new System.EventHandler(this.textSearch_EditValueChanged);
		// 
		// dateStart
		// 
		this.dateStart.EditValue = null;
		this.dateStart.Location = new System.Drawing.Point(80, 12);
		this.dateStart.Name = StringTable.bju(-4085786);
		this.dateStart.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.dateStart.Properties.Appearance.Options.UseFont = true;
		this.dateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.dateStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
		this.dateStart.Size = new System.Drawing.Size(127, 21);
		this.dateStart.TabIndex = 1;
		this.dateStart.EditValueChanged += new System.EventHandler(this.dateStart_EditValueChanged);
		// 
		// comboStatus
		// 
		this.comboStatus.Location = new System.Drawing.Point(449, 12);
		this.comboStatus.Name = StringTable.bju(-4085801);
		this.comboStatus.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.comboStatus.Properties.Appearance.Options.UseFont = true;
		this.comboStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.comboStatus.Properties.Items.AddRange(new object[] {
			string.Empty,
			StringTable.bju(-4098928),
			StringTable.bju(-3956859)});
		this.comboStatus.Properties.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboStatus_KeyDown);
		this.comboStatus.Size = new System.Drawing.Size(101, 21);
		this.comboStatus.TabIndex = 7;
		this.comboStatus.SelectedIndexChanged += new System.EventHandler(this.comboStatus_SelectedIndexChanged);
		// 
		// labelDateStart
		// 
		this.labelDateStart.AutoSize = true;
		this.labelDateStart.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labelDateStart.Location = new System.Drawing.Point(13, 15);
		this.labelDateStart.Name = StringTable.bju(-4048549);
		this.labelDateStart.Size = new System.Drawing.Size(58, 14);
		this.labelDateStart.TabIndex = 0;
		this.labelDateStart.Text = StringTable.bju(-3993267);
		// 
		// labelSearch
		// 
		this.labelSearch.AutoSize = true;
		this.labelSearch.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labelSearch.Location = new System.Drawing.Point(268, 42);
		this.labelSearch.Name = StringTable.bju(-3993235);
		this.labelSearch.Size = new System.Drawing.Size(175, 14);
		this.labelSearch.TabIndex = 8;
		this.labelSearch.Text = StringTable.bju(-4085818);
		// 
		// labelDateEnd
		// 
		this.labelDateEnd.AutoSize = true;
		this.labelDateEnd.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labelDateEnd.Location = new System.Drawing.Point(217, 15);
		this.labelDateEnd.Name = StringTable.bju(-4048462);
		this.labelDateEnd.Size = new System.Drawing.Size(24, 14);
		this.labelDateEnd.TabIndex = 2;
		this.labelDateEnd.Text = StringTable.bju(-3950842);
		// 
		// labelFilter
		// 
		this.labelFilter.AutoSize = true;
		this.labelFilter.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labelFilter.Location = new System.Drawing.Point(13, 42);
		this.labelFilter.Name = StringTable.bju(-4062174);
		this.labelFilter.Size = new System.Drawing.Size(58, 14);
		this.labelFilter.TabIndex = 4;
		this.labelFilter.Text = StringTable.bju(-3949492);
		// 
		// dateEnd
		// 
		this.dateEnd.EditValue = null;
		this.dateEnd.Location = new System.Drawing.Point(249, 12);
		this.dateEnd.Name = StringTable.bju(-4086245);
		this.dateEnd.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.dateEnd.Properties.Appearance.Options.UseFont = true;
		this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.dateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
		this.dateEnd.Size = new System.Drawing.Size(127, 21);
		this.dateEnd.TabIndex = 3;
		this.dateEnd.EditValueChanged += new System.EventHandler(this.dateEnd_EditValueChanged);
		// 
		// gridControl
		// 
		this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
		this.gridControl.Location = new System.Drawing.Point(0, 70);
		this.gridControl.MainView = this.gridView;
		this.gridControl.Name = StringTable.bju(-4041529);
		this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryLookUp,
			this.repositoryEditLink});
		this.gridControl.Size = new System.Drawing.Size(771, 278);
		this.gridControl.TabIndex = 1;
		this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView});
		this.gridControl.Click += new System.EventHandler(this.gridControl_Click);
		this.gridControl.DoubleClick += new System.EventHandler(this.gridControl_DoubleClick);
		// 
		// gridView
		// 
		this.gridView.Appearance.HeaderPanel.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.gridView.Appearance.HeaderPanel.Options.UseFont = true;
		this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.columnId,
			this.columnCode,
			this.columnName,
			this.columnCategory,
			this.columnReference,
			this.columnExtraA,
			this.columnExtraB,
			this.columnAmount,
			this.columnDescription,
			this.columnTotal,
			this.columnExtraC,
			this.columnKind,
			this.columnEdit,
			this.columnInfo});
		this.gridView.GridControl = this.gridControl;
		this.gridView.Name = StringTable.bju(-3992408);
		this.gridView.OptionsBehavior.ReadOnly = true;
		this.gridView.OptionsView.ShowGroupPanel = false;
		this.gridView.OptionsView.ShowIndicator = false;
		this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
		this.gridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_KeyDown);
		// 
		// columnId
		// 
		this.columnId.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.columnId.AppearanceCell.Options.UseFont = true;
		this.columnId.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.columnId.AppearanceHeader.Options.UseFont = true;
		this.columnId.AppearanceHeader.Options.UseTextOptions = true;
		this.columnId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.columnId.Caption = StringTable.bju(-4086264);
		this.columnId.FieldName = StringTable.bju(-4042675);
		this.columnId.Name = StringTable.bju(-4042675);
		this.columnId.Visible = true;
		this.columnId.VisibleIndex = 1;
		this.columnId.Width = 67;
		// 
		// columnCode
		// 
		this.columnCode.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.columnCode.AppearanceCell.Options.UseFont = true;
		this.columnCode.AppearanceCell.Options.UseTextOptions = true;
		this.columnCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.columnCode.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.columnCode.AppearanceHeader.Options.UseFont = true;
		this.columnCode.AppearanceHeader.Options.UseTextOptions = true;
		this.columnCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.columnCode.Caption = StringTable.bju(-3992380);
		this.columnCode.FieldName = StringTable.bju(-3964920);
		this.columnCode.Name = StringTable.bju(-3992807);
		this.columnCode.OptionsColumn.AllowEdit = false;
		this.columnCode.Visible = true;
		this.columnCode.VisibleIndex = 2;
		this.columnCode.Width = 74;
		// 
		// columnName
		// 
		this.columnName.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.columnName.AppearanceCell.Options.UseFont = true;
		this.columnName.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.columnName.AppearanceHeader.Options.UseFont = true;
		this.columnName.Caption = StringTable.bju(-4098254);
		this.columnName.FieldName = StringTable.bju(-4117229);
		this.columnName.Name = StringTable.bju(-4117229);
		// 
		// columnCategory
		// 
		this.columnCategory.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.columnCategory.AppearanceCell.Options.UseFont = true;
		this.columnCategory.AppearanceCell.Options.UseTextOptions = true;
		this.columnCategory.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.columnCategory.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.columnCategory.AppearanceHeader.Options.UseFont = true;
		this.columnCategory.AppearanceHeader.Options.UseTextOptions = true;
		this.columnCategory.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.columnCategory.Caption = StringTable.bju(-4086145);
		this.columnCategory.FieldName = StringTable.bju(-4111914);
		this.columnCategory.Name = StringTable.bju(-4111914);
		this.columnCategory.OptionsColumn.AllowEdit = false;
		this.columnCategory.Visible = true;
		this.columnCategory.VisibleIndex = 5;
		this.columnCategory.Width = 72;
		// 
		// columnReference
		// 
		this.columnReference.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.columnReference.AppearanceCell.Options.UseFont = true;
		this.columnReference.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.columnReference.AppearanceHeader.Options.UseFont = true;
		this.columnReference.AppearanceHeader.Options.UseTextOptions = true;
		this.columnReference.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.columnReference.Caption = StringTable.bju(-4100719);
		this.columnReference.FieldName = StringTable.bju(-4042672);
		this.columnReference.Name = StringTable.bju(-4042672);
		this.columnReference.Visible = true;
		this.columnReference.VisibleIndex = 8;
		this.columnReference.Width = 67;
		// 
		// columnExtraA
		// 
		this.columnExtraA.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.columnExtraA.AppearanceCell.Options.UseFont = true;
		this.columnExtraA.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.columnExtraA.AppearanceHeader.Options.UseFont = true;
		this.columnExtraA.Caption = StringTable.bju(-4039019);
		this.columnExtraA.FieldName = StringTable.bju(-4039034);
		this.columnExtraA.Name = StringTable.bju(-4039034);
		// 
		// columnExtraB
		// 
		this.columnExtraB.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.columnExtraB.AppearanceCell.Options.UseFont = true;
		this.columnExtraB.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.columnExtraB.AppearanceHeader.Options.UseFont = true;
		this.columnExtraB.Caption = StringTable.bju(-4086162);
		this.columnExtraB.FieldName = StringTable.bju(-4021079);
		this.columnExtraB.Name = StringTable.bju(-4021079);
		// 
		// columnAmount
		// 
		this.columnAmount.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.columnAmount.AppearanceCell.Options.UseFont = true;
		this.columnAmount.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.columnAmount.AppearanceHeader.Options.UseFont = true;
		this.columnAmount.AppearanceHeader.Options.UseTextOptions = true;
		this.columnAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.columnAmount.Caption = StringTable.bju(-3968619);
		this.columnAmount.DisplayFormat.FormatString = StringTable.bju(-3990459);
		this.columnAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.columnAmount.FieldName = StringTable.bju(-3964124);
		this.columnAmount.Name = StringTable.bju(-3964124);
		this.columnAmount.Visible = true;
		this.columnAmount.VisibleIndex = 6;
		this.columnAmount.Width = 78;
		// 
		// columnDescription
		// 
		this.columnDescription.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.columnDescription.AppearanceCell.Options.UseFont = true;
		this.columnDescription.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.columnDescription.AppearanceHeader.Options.UseFont = true;
		this.columnDescription.AppearanceHeader.Options.UseTextOptions = true;
		this.columnDescription.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.columnDescription.Caption = StringTable.bju(-4086182);
		this.columnDescription.FieldName = StringTable.bju(-4086188);
		this.columnDescription.Name = StringTable.bju(-4086202);
		this.columnDescription.Visible = true;
		this.columnDescription.VisibleIndex = 4;
		this.columnDescription.Width = 139;
		// 
		// columnTotal
		// 
		this.columnTotal.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.columnTotal.AppearanceCell.Options.UseFont = true;
		this.columnTotal.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.columnTotal.AppearanceHeader.Options.UseFont = true;
		this.columnTotal.AppearanceHeader.Options.UseTextOptions = true;
		this.columnTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.columnTotal.Caption = StringTable.bju(-4119797);
		this.columnTotal.DisplayFormat.FormatString = StringTable.bju(-3990459);
		this.columnTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.columnTotal.FieldName = StringTable.bju(-4099028);
		this.columnTotal.Name = StringTable.bju(-4012988);
		this.columnTotal.Visible = true;
		this.columnTotal.VisibleIndex = 7;
		this.columnTotal.Width = 74;
		// 
		// columnExtraC
		// 
		this.columnExtraC.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.columnExtraC.AppearanceCell.Options.UseFont = true;
		this.columnExtraC.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.columnExtraC.AppearanceHeader.Options.UseFont = true;
		this.columnExtraC.Caption = StringTable.bju(-4086096);
		this.columnExtraC.FieldName = StringTable.bju(-4112335);
		this.columnExtraC.Name = StringTable.bju(-4112335);
		// 
		// columnKind
		// 
		this.columnKind.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.columnKind.AppearanceCell.Options.UseFont = true;
		this.columnKind.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.columnKind.AppearanceHeader.Options.UseFont = true;
		this.columnKind.AppearanceHeader.Options.UseTextOptions = true;
		this.columnKind.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.columnKind.Caption = StringTable.bju(-4086110);
		this.columnKind.FieldName = StringTable.bju(-4109217);
		this.columnKind.Name = StringTable.bju(-4109217);
		this.columnKind.Visible = true;
		this.columnKind.VisibleIndex = 3;
		this.columnKind.Width = 69;
		// 
		// columnEdit
		// 
		this.columnEdit.ColumnEdit = this.repositoryEditLink;
		this.columnEdit.Name = StringTable.bju(-4086126);
		this.columnEdit.Visible = true;
		this.columnEdit.VisibleIndex = 0;
		this.columnEdit.Width = 20;
		// 
		// repositoryEditLink
		// 
		this.repositoryEditLink.AutoHeight = false;
		this.repositoryEditLink.Image = ImageResources.vt();
		this.repositoryEditLink.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.repositoryEditLink.Name = StringTable.bju(-4101125);
		this.repositoryEditLink.Click += new System.EventHandler(this.repositoryEditLink_Click);
		// 
		// columnInfo
		// 
		this.columnInfo.AppearanceHeader.Options.UseTextOptions = true;
		this.columnInfo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.columnInfo.Caption = StringTable.bju(-3993053);
		this.columnInfo.FieldName = StringTable.bju(-3993072);
		this.columnInfo.Name = StringTable.bju(-4086131);
		this.columnInfo.OptionsColumn.ReadOnly = true;
		this.columnInfo.Visible = true;
		this.columnInfo.VisibleIndex = 9;
		this.columnInfo.Width = 109;
		// 
		// repositoryLookUp
		// 
		this.repositoryLookUp.AutoHeight = false;
		this.repositoryLookUp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.repositoryLookUp.Name = StringTable.bju(-4086031);
		// 
		// SelectionForm2
		// 
		this.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.Appearance.Options.UseFont = true;
		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(771, 391);
		this.Controls.Add(this.gridControl);
		this.Controls.Add(this.panelTop);
		this.Controls.Add(this.panelBottom);
		this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.bju(-3982061))));
		this.Name = StringTable.bju(-4099705);
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = StringTable.bju(-4037092);
		this.Load += new System.EventHandler(this.OnFormLoad);
		this.Shown += new System.EventHandler(this.OnFormShown);
		this.panelBottom.ResumeLayout(false);
		this.panelRight.ResumeLayout(false);
		this.panelTop.ResumeLayout(false);
		this.panelTop.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.lookUpFilter.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.textSearch.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.VistaTimeProperties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.comboStatus.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryEditLink)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryLookUp)).EndInit();
		this.ResumeLayout(false);
	}
}

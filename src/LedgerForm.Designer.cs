using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class LedgerForm {
    private System.Windows.Forms.Panel plBottom;
    private DevExpress.XtraEditors.SimpleButton btnNotaSave;
    private DevExpress.XtraEditors.SimpleButton btnBackToBrowse;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rilSalesName;
    private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit2View;
    private DevExpress.XtraGrid.GridControl gcNotaPenjualan;
    private DevExpress.XtraGrid.Views.Grid.GridView GridNotaPenjualan;
    private DevExpress.XtraGrid.Columns.GridColumn COLSALESNAME;
    private DevExpress.XtraGrid.Columns.GridColumn colSALESNAME;
    private DevExpress.XtraGrid.Columns.GridColumn colHARGABARANG;
    private DevExpress.XtraGrid.Columns.GridColumn colJUMLAH;
    private DevExpress.XtraGrid.Columns.GridColumn colPAKET;
    private System.Windows.Forms.Panel plTop;
    private DevExpress.XtraGrid.Columns.GridColumn colDIBAYAR;
    private DevExpress.XtraEditors.SimpleButton btnOrderBarang;
    private DevExpress.XtraEditors.SimpleButton BtnNotaInsert;
    private DevExpress.XtraEditors.SimpleButton btn_noJualEdit;
    private System.Windows.Forms.CheckBox chkNota;
    private DevExpress.XtraGrid.Columns.GridColumn COLTGL;
    private DevExpress.XtraGrid.Columns.GridColumn colNoNota;
    private DevExpress.XtraEditors.SimpleButton btnReset;
    private System.Windows.Forms.Panel plFilter;
    private System.Windows.Forms.Label label1;
    private DevExpress.XtraEditors.DateEdit edAkhir;
    private System.Windows.Forms.Label label2;
    private DevExpress.XtraEditors.DateEdit edAwal;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;

    private void InitializeComponent() {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(LedgerForm));
        this.plBottom = new System.Windows.Forms.Panel();
        this.btnReset = new DevExpress.XtraEditors.SimpleButton();
        this.btn_noJualEdit = new DevExpress.XtraEditors.SimpleButton();
        this.BtnNotaInsert = new DevExpress.XtraEditors.SimpleButton();
        this.plTop = new System.Windows.Forms.Panel();
        this.btnBackToBrowse = new DevExpress.XtraEditors.SimpleButton();
        this.btnNotaSave = new DevExpress.XtraEditors.SimpleButton();
        this.rilSalesName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        this.repositoryItemGridLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.gcNotaPenjualan = new DevExpress.XtraGrid.GridControl();
        this.GridNotaPenjualan = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.COLSALESNAME = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colSALESNAME = new DevExpress.XtraGrid.Columns.GridColumn();
        this.COLTGL = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colHARGABARANG = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colJUMLAH = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.colPAKET = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDIBAYAR = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colNoNota = new DevExpress.XtraGrid.Columns.GridColumn();
        this.btnOrderBarang = new DevExpress.XtraEditors.SimpleButton();
        this.chkNota = new System.Windows.Forms.CheckBox();
        this.plFilter = new System.Windows.Forms.Panel();
        this.label1 = new System.Windows.Forms.Label();
        this.edAkhir = new DevExpress.XtraEditors.DateEdit();
        this.label2 = new System.Windows.Forms.Label();
        this.edAwal = new DevExpress.XtraEditors.DateEdit();
        this.plBottom.SuspendLayout();
        this.plTop.SuspendLayout();
        ((ISupportInitialize)(this.rilSalesName)).BeginInit();
        ((ISupportInitialize)(this.repositoryItemGridLookUpEdit2View)).BeginInit();
        ((ISupportInitialize)(this.gcNotaPenjualan)).BeginInit();
        ((ISupportInitialize)(this.GridNotaPenjualan)).BeginInit();
        ((ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
        this.plFilter.SuspendLayout();
        ((ISupportInitialize)(this.edAkhir.Properties.VistaTimeProperties)).BeginInit();
        ((ISupportInitialize)(this.edAkhir.Properties)).BeginInit();
        ((ISupportInitialize)(this.edAwal.Properties.VistaTimeProperties)).BeginInit();
        ((ISupportInitialize)(this.edAwal.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // plBottom
        // 
        this.plBottom.Controls.Add(this.btnReset);
        this.plBottom.Controls.Add(this.btn_noJualEdit);
        this.plBottom.Controls.Add(this.BtnNotaInsert);
        this.plBottom.Controls.Add(this.plTop);
        this.plBottom.Controls.Add(this.btnNotaSave);
        this.plBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.plBottom.Location = new System.Drawing.Point(0, 346);
        this.plBottom.Name = "plBottom";
        this.plBottom.Size = new System.Drawing.Size(779, 37);
        this.plBottom.TabIndex = 0;
        this.plBottom.Paint += new PaintEventHandler(this.plBottom_Paint);
        // 
        // btnReset
        // 
        this.btnReset.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnReset.Appearance.Options.UseFont = true;
        this.btnReset.Image = ImageResources.abe();
        this.btnReset.Location = new System.Drawing.Point(126, 5);
        this.btnReset.Name = "btnReset";
        this.btnReset.Size = new System.Drawing.Size(108, 27);
        this.btnReset.TabIndex = 21;
        this.btnReset.Text = "(F4) Batal";
        this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
        // 
        // btn_noJualEdit
        // 
        this.btn_noJualEdit.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btn_noJualEdit.Appearance.Options.UseFont = true;
        this.btn_noJualEdit.Image = ((System.Drawing.Image)(resources.GetObject("btn_noJualEdit.Image")));
        this.btn_noJualEdit.Location = new System.Drawing.Point(354, 3);
        this.btn_noJualEdit.Name = "btn_noJualEdit";
        this.btn_noJualEdit.Size = new System.Drawing.Size(108, 27);
        this.btn_noJualEdit.TabIndex = 20;
        this.btn_noJualEdit.Text = "(F3) Edit";
        this.btn_noJualEdit.Visible = false;
        this.btn_noJualEdit.Click += new System.EventHandler(this.btn_noJualEdit_Click);
        // 
        // BtnNotaInsert
        // 
        this.BtnNotaInsert.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.BtnNotaInsert.Appearance.Options.UseFont = true;
        this.BtnNotaInsert.Image = ((System.Drawing.Image)(resources.GetObject("BtnNotaInsert.Image")));
        this.BtnNotaInsert.Location = new System.Drawing.Point(240, 6);
        this.BtnNotaInsert.Name = "BtnNotaInsert";
        this.BtnNotaInsert.Size = new System.Drawing.Size(108, 27);
        this.BtnNotaInsert.TabIndex = 19;
        this.BtnNotaInsert.Text = "(F2) Baru";
        this.BtnNotaInsert.Click += new System.EventHandler(this.BtnNotaInsert_Click);
        // 
        // plTop
        // 
        this.plTop.Controls.Add(this.btnBackToBrowse);
        this.plTop.Dock = System.Windows.Forms.DockStyle.Right;
        this.plTop.Location = new System.Drawing.Point(578, 0);
        this.plTop.Name = "plTop";
        this.plTop.Size = new System.Drawing.Size(201, 37);
        this.plTop.TabIndex = 2;
        // 
        // btnBackToBrowse
        // 
        this.btnBackToBrowse.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnBackToBrowse.Appearance.Options.UseFont = true;
        this.btnBackToBrowse.Image = ImageResources.wk();
        this.btnBackToBrowse.Location = new System.Drawing.Point(80, 5);
        this.btnBackToBrowse.Name = "btnBackToBrowse";
        this.btnBackToBrowse.Size = new System.Drawing.Size(108, 27);
        this.btnBackToBrowse.TabIndex = 1;
        this.btnBackToBrowse.Text = "(F4) Batal";
        this.btnBackToBrowse.Click += new System.EventHandler(this.btnBackToBrowse_Click);
        // 
        // btnNotaSave
        // 
        this.btnNotaSave.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnNotaSave.Appearance.Options.UseFont = true;
        this.btnNotaSave.Image = ImageResources.zn();
        this.btnNotaSave.Location = new System.Drawing.Point(12, 5);
        this.btnNotaSave.Name = "btnNotaSave";
        this.btnNotaSave.Size = new System.Drawing.Size(108, 27);
        this.btnNotaSave.TabIndex = 0;
        this.btnNotaSave.Text = "(F2) Simpan";
        this.btnNotaSave.Click += new System.EventHandler(this.btnNotaSave_Click);
        // 
        // rilSalesName
        // 
        this.rilSalesName.AutoHeight = false;
        this.rilSalesName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.rilSalesName.Name = StringTable.bju(-4012633);
        this.rilSalesName.NullText = string.Empty;
        this.rilSalesName.EditValueChanged += new System.EventHandler(this.rilSalesName_EditValueChanged);
        // 
        // repositoryItemGridLookUpEdit2View
        // 
        this.repositoryItemGridLookUpEdit2View.GridControl = this.gcNotaPenjualan;
        this.repositoryItemGridLookUpEdit2View.Name = "repositoryItemGridLookUpEdit2View";
        // 
        // gcNotaPenjualan
        // 
        this.gcNotaPenjualan.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.gcNotaPenjualan.Font = new System.Drawing.Font(StringTable.bju(-4039658), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.gcNotaPenjualan.Location = new System.Drawing.Point(0, 46);
        this.gcNotaPenjualan.MainView = this.GridNotaPenjualan;
        this.gcNotaPenjualan.Name = StringTable.bju(-4045487);
        this.gcNotaPenjualan.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rilSalesName,
            this.repositoryItemTextEdit1});
        this.gcNotaPenjualan.Size = new System.Drawing.Size(779, 297);
        this.gcNotaPenjualan.TabIndex = 3;
        this.gcNotaPenjualan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridNotaPenjualan,
            this.repositoryItemGridLookUpEdit2View});
        this.gcNotaPenjualan.Click += new System.EventHandler(this.gcNotaPenjualan_Click);
        // 
        // GridNotaPenjualan
        // 
        this.GridNotaPenjualan.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.COLSALESNAME,
            this.colSALESNAME,
            this.COLTGL,
            this.colHARGABARANG,
            this.colJUMLAH,
            this.colPAKET,
            this.colDIBAYAR,
            this.colNoNota});
        this.GridNotaPenjualan.GridControl = this.gcNotaPenjualan;
        this.GridNotaPenjualan.Name = "GridNotaPenjualan";
        this.GridNotaPenjualan.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
        this.GridNotaPenjualan.OptionsView.ShowGroupPanel = false;
        this.GridNotaPenjualan.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.GridNotaPenjualan_PopupMenuShowing);
        this.GridNotaPenjualan.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GridNotaPenjualan_CellValueChanged);
        this.GridNotaPenjualan.KeyDown += new KeyEventHandler(this.GridNotaPenjualan_KeyDown);
        this.GridNotaPenjualan.DoubleClick += new System.EventHandler(this.GridNotaPenjualan_DoubleClick);
        // 
        // COLSALESNAME
        // 
        this.COLSALESNAME.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.COLSALESNAME.AppearanceCell.Options.UseFont = true;
        this.COLSALESNAME.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.COLSALESNAME.AppearanceHeader.Options.UseFont = true;
        this.COLSALESNAME.AppearanceHeader.Options.UseTextOptions = true;
        this.COLSALESNAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.COLSALESNAME.Caption = "Kode Sales";
        this.COLSALESNAME.ColumnEdit = this.rilSalesName;
        this.COLSALESNAME.FieldName = "SALESNAME";
        this.COLSALESNAME.Name = "COLSALESNAME";
        this.COLSALESNAME.OptionsColumn.AllowEdit = false;
        this.COLSALESNAME.OptionsColumn.AllowSize = false;
        this.COLSALESNAME.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.COLSALESNAME.OptionsFilter.AllowAutoFilter = false;
        this.COLSALESNAME.OptionsFilter.AllowFilter = false;
        this.COLSALESNAME.Visible = true;
        this.COLSALESNAME.VisibleIndex = 0;
        this.COLSALESNAME.Width = 132;
        // 
        // colSALESNAME
        // 
        this.colSALESNAME.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colSALESNAME.AppearanceCell.Options.UseFont = true;
        this.colSALESNAME.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colSALESNAME.AppearanceHeader.Options.UseFont = true;
        this.colSALESNAME.AppearanceHeader.Options.UseTextOptions = true;
        this.colSALESNAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colSALESNAME.Caption = "Nama Sales";
        this.colSALESNAME.FieldName = "SALES_NAME";
        this.colSALESNAME.Name = "colSALESNAME";
        this.colSALESNAME.OptionsColumn.AllowEdit = false;
        this.colSALESNAME.OptionsColumn.AllowSize = false;
        this.colSALESNAME.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colSALESNAME.OptionsColumn.ReadOnly = true;
        this.colSALESNAME.OptionsFilter.AllowAutoFilter = false;
        this.colSALESNAME.OptionsFilter.AllowFilter = false;
        this.colSALESNAME.Visible = true;
        this.colSALESNAME.VisibleIndex = 1;
        this.colSALESNAME.Width = 243;
        // 
        // COLTGL
        // 
        this.COLTGL.AppearanceCell.Options.UseTextOptions = true;
        this.COLTGL.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.COLTGL.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.COLTGL.AppearanceHeader.Options.UseFont = true;
        this.COLTGL.AppearanceHeader.Options.UseTextOptions = true;
        this.COLTGL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.COLTGL.Caption = "Tgl.";
        this.COLTGL.FieldName = "TGL";
        this.COLTGL.Name = "COLTGL";
        this.COLTGL.OptionsColumn.AllowEdit = false;
        this.COLTGL.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.COLTGL.OptionsFilter.AllowAutoFilter = false;
        this.COLTGL.OptionsFilter.AllowFilter = false;
        // 
        // colHARGABARANG
        // 
        this.colHARGABARANG.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colHARGABARANG.AppearanceCell.Options.UseFont = true;
        this.colHARGABARANG.AppearanceCell.Options.UseTextOptions = true;
        this.colHARGABARANG.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.colHARGABARANG.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colHARGABARANG.AppearanceHeader.Options.UseFont = true;
        this.colHARGABARANG.AppearanceHeader.Options.UseTextOptions = true;
        this.colHARGABARANG.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colHARGABARANG.Caption = "Harga Barang";
        this.colHARGABARANG.DisplayFormat.FormatString = "$0.00";
        this.colHARGABARANG.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colHARGABARANG.FieldName = "HARGA_BARANG";
        this.colHARGABARANG.Name = "colHARGABARANG";
        this.colHARGABARANG.OptionsColumn.AllowEdit = false;
        this.colHARGABARANG.OptionsColumn.AllowSize = false;
        this.colHARGABARANG.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colHARGABARANG.OptionsColumn.ReadOnly = true;
        this.colHARGABARANG.OptionsFilter.AllowAutoFilter = false;
        this.colHARGABARANG.OptionsFilter.AllowFilter = false;
        this.colHARGABARANG.Visible = true;
        this.colHARGABARANG.VisibleIndex = 2;
        this.colHARGABARANG.Width = 96;
        // 
        // colJUMLAH
        // 
        this.colJUMLAH.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colJUMLAH.AppearanceCell.Options.UseFont = true;
        this.colJUMLAH.AppearanceCell.Options.UseTextOptions = true;
        this.colJUMLAH.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.colJUMLAH.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colJUMLAH.AppearanceHeader.Options.UseFont = true;
        this.colJUMLAH.AppearanceHeader.Options.UseTextOptions = true;
        this.colJUMLAH.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colJUMLAH.Caption = "Jml. dibawa";
        this.colJUMLAH.ColumnEdit = this.repositoryItemTextEdit1;
        this.colJUMLAH.DisplayFormat.FormatString = "$0.00";
        this.colJUMLAH.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colJUMLAH.FieldName = "JUMLAH";
        this.colJUMLAH.Name = "colJUMLAH";
        this.colJUMLAH.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colJUMLAH.OptionsFilter.AllowAutoFilter = false;
        this.colJUMLAH.OptionsFilter.AllowFilter = false;
        this.colJUMLAH.Visible = true;
        this.colJUMLAH.VisibleIndex = 3;
        this.colJUMLAH.Width = 97;
        // 
        // repositoryItemTextEdit1
        // 
        this.repositoryItemTextEdit1.AutoHeight = false;
        this.repositoryItemTextEdit1.Mask.EditMask = "$0.00";
        this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
        // 
        // colPAKET
        // 
        this.colPAKET.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colPAKET.AppearanceCell.Options.UseFont = true;
        this.colPAKET.AppearanceCell.Options.UseTextOptions = true;
        this.colPAKET.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.colPAKET.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colPAKET.AppearanceHeader.Options.UseFont = true;
        this.colPAKET.AppearanceHeader.Options.UseTextOptions = true;
        this.colPAKET.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colPAKET.Caption = "Pakai Saldo";
        this.colPAKET.DisplayFormat.FormatString = "$0.00";
        this.colPAKET.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colPAKET.FieldName = "PAKET";
        this.colPAKET.Name = "colPAKET";
        this.colPAKET.OptionsColumn.AllowEdit = false;
        this.colPAKET.OptionsColumn.AllowSize = false;
        this.colPAKET.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colPAKET.OptionsColumn.ReadOnly = true;
        this.colPAKET.OptionsFilter.AllowAutoFilter = false;
        this.colPAKET.OptionsFilter.AllowFilter = false;
        this.colPAKET.Visible = true;
        this.colPAKET.VisibleIndex = 4;
        this.colPAKET.Width = 98;
        // 
        // colDIBAYAR
        // 
        this.colDIBAYAR.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colDIBAYAR.AppearanceCell.Options.UseFont = true;
        this.colDIBAYAR.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colDIBAYAR.AppearanceHeader.Options.UseFont = true;
        this.colDIBAYAR.Caption = "Di Bayar";
        this.colDIBAYAR.DisplayFormat.FormatString = "$0.00";
        this.colDIBAYAR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colDIBAYAR.FieldName = "DIBAYAR";
        this.colDIBAYAR.Name = "colDIBAYAR";
        this.colDIBAYAR.OptionsColumn.ReadOnly = true;
        // 
        // colNoNota
        // 
        this.colNoNota.Caption = StringTable.bju(-3992536);
        this.colNoNota.FieldName = StringTable.bju(-3992536);
        this.colNoNota.Name = StringTable.bju(-3992434);
        // 
        // btnOrderBarang
        // 
        this.btnOrderBarang.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnOrderBarang.Appearance.Options.UseFont = true;
        this.btnOrderBarang.Image = ImageResources.wm();
        this.btnOrderBarang.Location = new System.Drawing.Point(7, 7);
        this.btnOrderBarang.Name = "btnOrderBarang";
        this.btnOrderBarang.Size = new System.Drawing.Size(137, 27);
        this.btnOrderBarang.TabIndex = 3;
        this.btnOrderBarang.Text = "(F5) Order Barang";
        this.btnOrderBarang.Click += new System.EventHandler(this.btnOrderBarang_Click);
        // 
        // chkNota
        // 
        this.chkNota.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.chkNota.AutoSize = true;
        this.chkNota.Location = new System.Drawing.Point(616, 18);
        this.chkNota.Name = "chkNota";
        this.chkNota.Size = new System.Drawing.Size(150, 18);
        this.chkNota.TabIndex = 20;
        this.chkNota.Text = "Tampilkan Daftar Nota";
        this.chkNota.UseVisualStyleBackColor = true;
        this.chkNota.CheckedChanged += new System.EventHandler(this.chkNotaBrowse_CheckedChanged);
        // 
        // plFilter
        // 
        this.plFilter.Controls.Add(this.label1);
        this.plFilter.Controls.Add(this.edAkhir);
        this.plFilter.Controls.Add(this.label2);
        this.plFilter.Controls.Add(this.edAwal);
        this.plFilter.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.plFilter.Location = new System.Drawing.Point(12, 7);
        this.plFilter.Name = "plFilter";
        this.plFilter.Size = new System.Drawing.Size(462, 36);
        this.plFilter.TabIndex = 21;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label1.Location = new System.Drawing.Point(240, 11);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(79, 14);
        this.label1.TabIndex = 5;
        this.label1.Text = "s/d";
        // 
        // edAkhir
        // 
        this.edAkhir.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.edAkhir.EditValue = null;
        this.edAkhir.Location = new System.Drawing.Point(325, 8);
        this.edAkhir.Name = "edAkhir";
        this.edAkhir.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.edAkhir.Properties.Appearance.Options.UseFont = true;
        this.edAkhir.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.edAkhir.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.edAkhir.Size = new System.Drawing.Size(133, 21);
        this.edAkhir.TabIndex = 4;
        this.edAkhir.EditValueChanged += new System.EventHandler(this.edAkhir_EditValueChanged);
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label2.Location = new System.Drawing.Point(4, 11);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(82, 14);
        this.label2.TabIndex = 3;
        this.label2.Text = "Dari tgl";
        // 
        // edAwal
        // 
        this.edAwal.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.edAwal.EditValue = null;
        this.edAwal.Location = new System.Drawing.Point(92, 8);
        this.edAwal.Name = "edAwal";
        this.edAwal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.edAwal.Properties.Appearance.Options.UseFont = true;
        this.edAwal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.edAwal.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.edAwal.Size = new System.Drawing.Size(134, 21);
        this.edAwal.TabIndex = 0;
        this.edAwal.EditValueChanged += new System.EventHandler(this.edAwal_EditValueChanged);
        // 
        // LedgerForm
        // 
        this.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.ClientSize = new System.Drawing.Size(779, 383);
        this.Controls.Add(this.plFilter);
        this.Controls.Add(this.chkNota);
        this.Controls.Add(this.gcNotaPenjualan);
        this.Controls.Add(this.btnOrderBarang);
        this.Controls.Add(this.plBottom);
        this.Name = "NumpangMakan";
        this.Text = "Sales";
        this.FormClosing += new FormClosingEventHandler(this.LedgerForm_FormClosing);
        this.Load += new System.EventHandler(this.LedgerForm_Load);
        this.plBottom.ResumeLayout(false);
        this.plTop.ResumeLayout(false);
        ((ISupportInitialize)(this.rilSalesName)).EndInit();
        ((ISupportInitialize)(this.repositoryItemGridLookUpEdit2View)).EndInit();
        ((ISupportInitialize)(this.gcNotaPenjualan)).EndInit();
        ((ISupportInitialize)(this.GridNotaPenjualan)).EndInit();
        ((ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
        this.plFilter.ResumeLayout(false);
        this.plFilter.PerformLayout();
        ((ISupportInitialize)(this.edAkhir.Properties.VistaTimeProperties)).EndInit();
        ((ISupportInitialize)(this.edAkhir.Properties)).EndInit();
        ((ISupportInitialize)(this.edAwal.Properties.VistaTimeProperties)).EndInit();
        ((ISupportInitialize)(this.edAwal.Properties)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}

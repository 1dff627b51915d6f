using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils.Menu;

partial class LookupDialog
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LookupDialog));
        this.panel1 = new System.Windows.Forms.Panel();
        this.checkEditFilter = new System.Windows.Forms.CheckBox();
        this.txtValueSearch = new DevExpress.XtraEditors.TextEdit();
        this.label6 = new System.Windows.Forms.Label();
        this.txtItemSearch = new DevExpress.XtraEditors.TextEdit();
        this.label12 = new System.Windows.Forms.Label();
        this.panel2 = new System.Windows.Forms.Panel();
        this.SimpleButton6 = new DevExpress.XtraEditors.SimpleButton();
        this.SimpleButton7 = new DevExpress.XtraEditors.SimpleButton();
        this.gridControl2 = new DevExpress.XtraGrid.GridControl();
        this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colIconOpen = new DevExpress.XtraGrid.Columns.GridColumn();
        this.iOpen = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
        this.colProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colLebar = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPanjang = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colTHargaJual = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colJumlahPack = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colProductGroup = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colSatuan = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colExtra = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtValueSearch.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtItemSearch.Properties)).BeginInit();
        this.panel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.iOpen)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
        this.SuspendLayout();
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.checkEditFilter);
        this.panel1.Controls.Add(this.txtValueSearch);
        this.panel1.Controls.Add(this.label6);
        this.panel1.Controls.Add(this.txtItemSearch);
        this.panel1.Controls.Add(this.label12);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel1.Location = new System.Drawing.Point(0, 0);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(702, 66);
        this.panel1.TabIndex = 0;
        this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
        // 
        // checkEditFilter
        // 
        this.checkEditFilter.AutoSize = true;
        this.checkEditFilter.Location = new System.Drawing.Point(357, 38);
        this.checkEditFilter.Name = "checkEditFilter";
        this.checkEditFilter.Size = new System.Drawing.Size(151, 18);
        this.checkEditFilter.TabIndex = 10;
        this.checkEditFilter.Text = "Show Alternative Filter";
        this.checkEditFilter.UseVisualStyleBackColor = true;
        this.checkEditFilter.CheckedChanged += new System.EventHandler(this.checkEditFilter_CheckedChanged);
        // 
        // txtValueSearch
        // 
        this.txtValueSearch.Location = new System.Drawing.Point(105, 9);
        this.txtValueSearch.Name = "txtValueSearch";
        this.txtValueSearch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.txtValueSearch.Properties.Appearance.Options.UseFont = true;
        this.txtValueSearch.Size = new System.Drawing.Size(246, 21);
        this.txtValueSearch.TabIndex = 0;
        this.txtValueSearch.EditValueChanged += new System.EventHandler(this.txtValueSearch_EditValueChanged);
        this.txtValueSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtValueSearch_KeyDown);
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Font = new System.Drawing.Font("Tahoma", 9F);
        this.label6.Location = new System.Drawing.Point(19, 12);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(66, 14);
        this.label6.TabIndex = 8;
        this.label6.Text = "Search By (Value) :";
        // 
        // txtItemSearch
        // 
        this.txtItemSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.txtItemSearch.Location = new System.Drawing.Point(105, 35);
        this.txtItemSearch.Name = "txtItemSearch";
        this.txtItemSearch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.txtItemSearch.Properties.Appearance.Options.UseFont = true;
        this.txtItemSearch.Size = new System.Drawing.Size(246, 21);
        this.txtItemSearch.TabIndex = 1;
        this.txtItemSearch.EditValueChanged += new System.EventHandler(this.txtItemSearch_EditValueChanged);
        this.txtItemSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItemSearch_KeyDown);
        // 
        // label12
        // 
        this.label12.AutoSize = true;
        this.label12.Font = new System.Drawing.Font("Tahoma", 9F);
        this.label12.Location = new System.Drawing.Point(17, 38);
        this.label12.Name = "label12";
        this.label12.Size = new System.Drawing.Size(68, 14);
        this.label12.TabIndex = 6;
        this.label12.Text = "Search By (Item) :";
        // 
        // panel2
        // 
        this.panel2.Controls.Add(this.SimpleButton6);
        this.panel2.Controls.Add(this.SimpleButton7);
        this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panel2.Location = new System.Drawing.Point(0, 377);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(702, 40);
        this.panel2.TabIndex = 4;
        // 
        // SimpleButton6
        // 
        this.SimpleButton6.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.SimpleButton6.Appearance.Options.UseFont = true;
        this.SimpleButton6.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.SimpleButton6.Image = ImageResources.cancel2;
        this.SimpleButton6.Location = new System.Drawing.Point(122, 6);
        this.SimpleButton6.Name = "SimpleButton6";
        this.SimpleButton6.Size = new System.Drawing.Size(108, 27);
        this.SimpleButton6.TabIndex = 4;
        this.SimpleButton6.Text = "Close";
        this.SimpleButton6.Click += new System.EventHandler(this.SimpleButton6_Click);
        // 
        // SimpleButton7
        // 
        this.SimpleButton7.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.SimpleButton7.Appearance.Options.UseFont = true;
        this.SimpleButton7.Image = ImageResources.sort;
        this.SimpleButton7.Location = new System.Drawing.Point(11, 6);
        this.SimpleButton7.Name = "SimpleButton7";
        this.SimpleButton7.Size = new System.Drawing.Size(108, 27);
        this.SimpleButton7.TabIndex = 3;
        this.SimpleButton7.Text = "Apply";
        this.SimpleButton7.Click += new System.EventHandler(this.SimpleButton7_Click);
        this.SimpleButton7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SimpleButton7_KeyDown);
        // 
        // gridControl2
        // 
        this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridControl2.Font = new System.Drawing.Font("Tahoma", 9F);
        this.gridControl2.Location = new System.Drawing.Point(0, 66);
        this.gridControl2.MainView = this.gridView2;
        this.gridControl2.Name = "gridControl2";
        this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.iOpen});
        this.gridControl2.Size = new System.Drawing.Size(702, 311);
        this.gridControl2.TabIndex = 2;
        this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridView2,
        this.gridView1});
        this.gridControl2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControl2_KeyDown);
        // 
        // gridView2
        // 
        this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colIconOpen,
        this.colProductCode,
        this.colProductName,
        this.colLebar,
        this.colPanjang,
        this.colUnit,
        this.colTHargaJual,
        this.colJumlahPack,
        this.colProductGroup,
        this.colSatuan,
        this.colExtra});
        this.gridView2.GridControl = this.gridControl2;
        this.gridView2.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
        this.gridView2.Name = "gridView1";
        this.gridView2.OptionsView.ShowGroupPanel = false;
        this.gridView2.OptionsView.ShowIndicator = false;
        this.gridView2.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.GridView2_PopupMenuShowing);
        // 
        // colIconOpen
        // 
        this.colIconOpen.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
        this.colIconOpen.AppearanceCell.Options.UseFont = true;
        this.colIconOpen.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.colIconOpen.AppearanceHeader.Options.UseFont = true;
        this.colIconOpen.ColumnEdit = this.iOpen;
        this.colIconOpen.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colIconOpen.Name = "colIconOpen";
        this.colIconOpen.Visible = true;
        this.colIconOpen.VisibleIndex = 0;
        this.colIconOpen.Width = 29;
        // 
        // iOpen
        // 
        this.iOpen.Image = ImageResources.kursor;
        this.iOpen.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.iOpen.Name = "iOpen";
        this.iOpen.Click += new System.EventHandler(this.iOpen_Click);
        // 
        // colProductCode
        // 
        this.colProductCode.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
        this.colProductCode.AppearanceCell.Options.UseFont = true;
        this.colProductCode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.colProductCode.AppearanceHeader.Options.UseFont = true;
        this.colProductCode.AppearanceHeader.Options.UseTextOptions = true;
        this.colProductCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colProductCode.Caption = "Product Code";
        this.colProductCode.FieldName = "PRODUCT_CODE";
        this.colProductCode.Name = "colProductCode";
        this.colProductCode.OptionsColumn.AllowEdit = false;
        this.colProductCode.OptionsColumn.ReadOnly = true;
        this.colProductCode.Visible = true;
        this.colProductCode.VisibleIndex = 1;
        this.colProductCode.Width = 93;
        // 
        // colProductName
        // 
        this.colProductName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
        this.colProductName.AppearanceCell.Options.UseFont = true;
        this.colProductName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.colProductName.AppearanceHeader.Options.UseFont = true;
        this.colProductName.AppearanceHeader.Options.UseTextOptions = true;
        this.colProductName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colProductName.Caption = "Product Name";
        this.colProductName.DisplayFormat.FormatString = "dd-MMM-yyyy";
        this.colProductName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
        this.colProductName.FieldName = "PRODUCT_NAME";
        this.colProductName.Name = "colProductName";
        this.colProductName.OptionsColumn.AllowEdit = false;
        this.colProductName.OptionsColumn.ReadOnly = true;
        this.colProductName.Visible = true;
        this.colProductName.VisibleIndex = 2;
        this.colProductName.Width = 210;
        // 
        // colLebar
        // 
        this.colLebar.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
        this.colLebar.AppearanceCell.Options.UseFont = true;
        this.colLebar.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.colLebar.AppearanceHeader.Options.UseFont = true;
        this.colLebar.AppearanceHeader.Options.UseTextOptions = true;
        this.colLebar.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colLebar.Caption = "Width";
        this.colLebar.DisplayFormat.FormatString = "#,##0.00";
        this.colLebar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colLebar.FieldName = "LEBAR";
        this.colLebar.Name = "colLebar";
        this.colLebar.OptionsColumn.AllowEdit = false;
        this.colLebar.OptionsColumn.ReadOnly = true;
        this.colLebar.Visible = true;
        this.colLebar.VisibleIndex = 3;
        this.colLebar.Width = 125;
        // 
        // colPanjang
        // 
        this.colPanjang.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
        this.colPanjang.AppearanceCell.Options.UseFont = true;
        this.colPanjang.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.colPanjang.AppearanceHeader.Options.UseFont = true;
        this.colPanjang.AppearanceHeader.Options.UseTextOptions = true;
        this.colPanjang.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colPanjang.Caption = "Length";
        this.colPanjang.DisplayFormat.FormatString = "#,##0.00";
        this.colPanjang.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colPanjang.FieldName = "PANJANG";
        this.colPanjang.Name = "colPanjang";
        this.colPanjang.OptionsColumn.AllowEdit = false;
        this.colPanjang.OptionsColumn.ReadOnly = true;
        this.colPanjang.Visible = true;
        this.colPanjang.VisibleIndex = 4;
        this.colPanjang.Width = 116;
        // 
        // colUnit
        // 
        this.colUnit.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
        this.colUnit.AppearanceCell.Options.UseFont = true;
        this.colUnit.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.colUnit.AppearanceHeader.Options.UseFont = true;
        this.colUnit.AppearanceHeader.Options.UseTextOptions = true;
        this.colUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colUnit.Caption = "Stock";
        this.colUnit.DisplayFormat.FormatString = "#,##0.00";
        this.colUnit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colUnit.FieldName = "STOCK_QTY";
        this.colUnit.Name = "colUnit";
        this.colUnit.OptionsColumn.AllowEdit = false;
        this.colUnit.OptionsColumn.ReadOnly = true;
        this.colUnit.Visible = true;
        this.colUnit.VisibleIndex = 5;
        this.colUnit.Width = 127;
        // 
        // colTHargaJual
        // 
        this.colTHargaJual.Caption = "gridColumn0";
        this.colTHargaJual.FieldName = "HARGA_JUAL";
        this.colTHargaJual.Name = "HARGA_JUAL";
        // 
        // colJumlahPack
        // 
        this.colJumlahPack.Caption = "gridColumn1";
        this.colJumlahPack.FieldName = "SATUAN";
        this.colJumlahPack.Name = "SATUAN";
        this.colJumlahPack.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
        this.colJumlahPack.Width = 80;
        // 
        // colProductGroup
        // 
        this.colProductGroup.Caption = "PRODUCT_GROUP";
        this.colProductGroup.FieldName = "PRODUCT_GROUP";
        this.colProductGroup.Name = "PRODUCT_GROUP";
        // 
        // colSatuan
        // 
        this.colSatuan.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.colSatuan.AppearanceHeader.Options.UseFont = true;
        this.colSatuan.Caption = "TPRICE";
        this.colSatuan.DisplayFormat.FormatString = "#,##0";
        this.colSatuan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colSatuan.FieldName = "PRODUCT_PRICE";
        this.colSatuan.Name = "PRODUCT_PRICE";
        // 
        // colExtra
        // 
        this.colExtra.Caption = StringTable.Get(-4117477);
        this.colExtra.FieldName = StringTable.Get(-4117477);
        this.colExtra.Name = StringTable.Get(-4117477);
        // 
        // gridView1
        // 
        this.gridView1.GridControl = this.gridControl2;
        this.gridView1.Name = "gridView3";
        // 
        // LookupDialog
        // 
        this.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.AutoScrollMinSize = new System.Drawing.Size(700, 300);
        this.CancelButton = this.SimpleButton6;
        this.ClientSize = new System.Drawing.Size(702, 417);
        this.Controls.Add(this.gridControl2);
        this.Controls.Add(this.panel2);
        this.Controls.Add(this.panel1);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "GRD_WealthSearch";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = StringTable.Get(-4117501);
        this.Load += new System.EventHandler(this.LookupDialog_Load);
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtValueSearch.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtItemSearch.Properties)).EndInit();
        this.panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.iOpen)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
        this.ResumeLayout(false);

    }

            private System.Windows.Forms.Panel panel1;
                private System.Windows.Forms.CheckBox checkEditFilter;
                private DevExpress.XtraEditors.TextEdit txtValueSearch;
                private System.Windows.Forms.Label label6;
                private DevExpress.XtraEditors.TextEdit txtItemSearch;
                private System.Windows.Forms.Label label12;
            private System.Windows.Forms.Panel panel2;
                private DevExpress.XtraEditors.SimpleButton SimpleButton6;
                private DevExpress.XtraEditors.SimpleButton SimpleButton7;
            private DevExpress.XtraGrid.GridControl gridControl2;
                private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
                    private DevExpress.XtraGrid.Columns.GridColumn colIconOpen;
                        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit iOpen;
                    private DevExpress.XtraGrid.Columns.GridColumn colProductCode;
                    private DevExpress.XtraGrid.Columns.GridColumn colProductName;
                    private DevExpress.XtraGrid.Columns.GridColumn colLebar;
                    private DevExpress.XtraGrid.Columns.GridColumn colPanjang;
                    private DevExpress.XtraGrid.Columns.GridColumn colUnit;
                    private DevExpress.XtraGrid.Columns.GridColumn colTHargaJual;
                    private DevExpress.XtraGrid.Columns.GridColumn colJumlahPack;
                    private DevExpress.XtraGrid.Columns.GridColumn colProductGroup;
                    private DevExpress.XtraGrid.Columns.GridColumn colSatuan;
                    private DevExpress.XtraGrid.Columns.GridColumn colExtra;
                    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
}

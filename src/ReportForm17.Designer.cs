using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

partial class ReportForm17
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose( bool disposing) { bool skip = !disposing || components == null; if (!skip) { components.Dispose(); } base.Dispose( disposing); }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm17));
        lblOptions = new DevExpress.XtraEditors.LabelControl();
        imageCollection = new DevExpress.Utils.ImageCollection(components);
        lstReports = new DevExpress.XtraEditors.ImageListBoxControl();
        lblEmployeesFrom = new DevExpress.XtraEditors.LabelControl();
        lucEmployeeFrom = new DevExpress.XtraEditors.LookUpEdit();
        lucEmployeeTo = new DevExpress.XtraEditors.LookUpEdit();
        lblEmployeesTo = new DevExpress.XtraEditors.LabelControl();
        lblTimeTo = new DevExpress.XtraEditors.LabelControl();
        lblTimeFrom = new DevExpress.XtraEditors.LabelControl();
        deFrom = new DevExpress.XtraEditors.DateEdit();
        deTo = new DevExpress.XtraEditors.DateEdit();
        grpFilter = new System.Windows.Forms.GroupBox();
        btnPickEmployeeTo = new DevExpress.XtraEditors.SimpleButton();
        btnPickEmployeeFrom = new DevExpress.XtraEditors.SimpleButton();
        btnOpen = new DevExpress.XtraEditors.SimpleButton();
        btnExport = new DevExpress.XtraEditors.SimpleButton();
        btnClose = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(imageCollection)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(lstReports)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(lucEmployeeFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(lucEmployeeTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(deFrom.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(deFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(deTo.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(deTo.Properties)).BeginInit();
        grpFilter.SuspendLayout();
        SuspendLayout();
        // 
        // labelControl12
        // 
        lblOptions.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        lblOptions.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblOptions.Location = new System.Drawing.Point(452, 22);
        lblOptions.Name = "labelControl12";
        lblOptions.Size = new System.Drawing.Size(84, 13);
        lblOptions.TabIndex = 17;
        lblOptions.Text = "Варианты";
        // 
        // imageCollection1
        // 
        imageCollection.ImageSize = new System.Drawing.Size(32, 32);
        imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
        imageCollection.Images.SetKeyName(0, StringTable.Decode(-3955888));
        // 
        // imageListBoxControl2
        // 
        lstReports.ImageList = imageCollection;
        lstReports.Location = new System.Drawing.Point(452, 41);
        lstReports.Name = "imageListBoxControl2";
        lstReports.Size = new System.Drawing.Size(225, 283);
        lstReports.TabIndex = 13;
        // 
        // labelControl22
        // 
        lblEmployeesFrom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        lblEmployeesFrom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblEmployeesFrom.Location = new System.Drawing.Point(6, 23);
        lblEmployeesFrom.Name = "labelControl22";
        lblEmployeesFrom.Size = new System.Drawing.Size(70, 13);
        lblEmployeesFrom.TabIndex = 74;
        lblEmployeesFrom.Text = "Сотрудники c";
        // 
        // luc_wayter1
        // 
        lucEmployeeFrom.Location = new System.Drawing.Point(79, 20);
        lucEmployeeFrom.Name = "luc_wayter1";
        lucEmployeeFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        lucEmployeeFrom.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
        lucEmployeeFrom.Properties.NullText = "";
        lucEmployeeFrom.Size = new System.Drawing.Size(123, 20);
        lucEmployeeFrom.TabIndex = 4;
        lucEmployeeFrom.EditValueChanged += new System.EventHandler(this.OnEmployeeFromChanged);
        // 
        // luc_wayter
        // 
        lucEmployeeTo.Location = new System.Drawing.Point(270, 20);
        lucEmployeeTo.Name = "luc_wayter";
        lucEmployeeTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        lucEmployeeTo.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
        lucEmployeeTo.Properties.NullText = "";
        lucEmployeeTo.Size = new System.Drawing.Size(123, 20);
        lucEmployeeTo.TabIndex = 6;
        // 
        // labelControl30
        // 
        lblEmployeesTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        lblEmployeesTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblEmployeesTo.Location = new System.Drawing.Point(233, 23);
        lblEmployeesTo.Name = "labelControl30";
        lblEmployeesTo.Size = new System.Drawing.Size(34, 13);
        lblEmployeesTo.TabIndex = 85;
        lblEmployeesTo.Text = "ПО";
        // 
        // labelControl23
        // 
        lblTimeTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        lblTimeTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblTimeTo.Location = new System.Drawing.Point(233, 49);
        lblTimeTo.Name = "labelControl23";
        lblTimeTo.Size = new System.Drawing.Size(34, 13);
        lblTimeTo.TabIndex = 89;
        lblTimeTo.Text = "ПО";
        // 
        // labelControl21
        // 
        lblTimeFrom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        lblTimeFrom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblTimeFrom.Location = new System.Drawing.Point(6, 49);
        lblTimeFrom.Name = "labelControl21";
        lblTimeFrom.Size = new System.Drawing.Size(70, 13);
        lblTimeFrom.TabIndex = 88;
        lblTimeFrom.Text = "Время    с";
        // 
        // de_pin1
        // 
        deFrom.EditValue = null;
        deFrom.Location = new System.Drawing.Point(79, 46);
        deFrom.Name = "de_pin1";
        deFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        deFrom.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
        deFrom.Properties.ValidateOnEnterKey = true;
        deFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        deFrom.Size = new System.Drawing.Size(123, 20);
        deFrom.TabIndex = 8;
        // 
        // de_po1
        // 
        deTo.EditValue = null;
        deTo.Location = new System.Drawing.Point(270, 46);
        deTo.Name = "de_po1";
        deTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        deTo.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
        deTo.Properties.ValidateOnEnterKey = true;
        deTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        deTo.Size = new System.Drawing.Size(123, 20);
        deTo.TabIndex = 9;
        // 
        // groupControl1
        // 
        grpFilter.Controls.Add(deTo);
        grpFilter.Controls.Add(deFrom);
        grpFilter.Controls.Add(lblTimeFrom);
        grpFilter.Controls.Add(lblTimeTo);
        grpFilter.Controls.Add(lblEmployeesTo);
        grpFilter.Controls.Add(btnPickEmployeeTo);
        grpFilter.Controls.Add(lucEmployeeTo);
        grpFilter.Controls.Add(btnPickEmployeeFrom);
        grpFilter.Controls.Add(lucEmployeeFrom);
        grpFilter.Controls.Add(lblEmployeesFrom);
        grpFilter.Location = new System.Drawing.Point(12, 12);
        grpFilter.Name = "groupControl1";
        grpFilter.Size = new System.Drawing.Size(434, 313);
        grpFilter.TabIndex = 12;
        grpFilter.TabStop = false;
        // 
        // simpleButton32
        // 
        btnPickEmployeeTo.Image = (System.Drawing.Image)(resources.GetObject("simpleButton32.Image"));
        btnPickEmployeeTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        btnPickEmployeeTo.Location = new System.Drawing.Point(396, 19);
        btnPickEmployeeTo.Name = "simpleButton32";
        btnPickEmployeeTo.Size = new System.Drawing.Size(26, 23);
        btnPickEmployeeTo.TabIndex = 7;
        btnPickEmployeeTo.Click += new System.EventHandler(this.OnPickEmployeeToClick);
        // 
        // simpleButton31
        // 
        btnPickEmployeeFrom.Image = (System.Drawing.Image)(resources.GetObject("simpleButton31.Image"));
        btnPickEmployeeFrom.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        btnPickEmployeeFrom.Location = new System.Drawing.Point(205, 19);
        btnPickEmployeeFrom.Name = "simpleButton31";
        btnPickEmployeeFrom.Size = new System.Drawing.Size(26, 23);
        btnPickEmployeeFrom.TabIndex = 5;
        btnPickEmployeeFrom.Click += new System.EventHandler(this.OnPickEmployeeFromClick);
        // 
        // btn_bl
        // 
        btnOpen.Image = ImageResources.GetOpenImage();
        btnOpen.Location = new System.Drawing.Point(696, 22);
        btnOpen.Name = "btn_bl";
        btnOpen.Size = new System.Drawing.Size(84, 24);
        btnOpen.TabIndex = 14;
        btnOpen.Text = "Открыть";
        btnOpen.Click += new System.EventHandler(this.OnOpenClick);
        // 
        // btn_ex
        // 
        btnExport.Image = ImageResources.GetExportImage();
        btnExport.Location = new System.Drawing.Point(696, 51);
        btnExport.Name = "btn_ex";
        btnExport.Size = new System.Drawing.Size(84, 24);
        btnExport.TabIndex = 15;
        btnExport.Text = "Экспорт";
        btnExport.Click += new System.EventHandler(this.OnExportClick);
        // 
        // simpleButton46
        // 
        btnClose.Image = (System.Drawing.Image)(resources.GetObject("simpleButton46.Image"));
        btnClose.Location = new System.Drawing.Point(696, 300);
        btnClose.Name = "simpleButton46";
        btnClose.Size = new System.Drawing.Size(84, 24);
        btnClose.TabIndex = 16;
        btnClose.Text = "Закрыть";
        btnClose.Click += new System.EventHandler(this.OnCloseClick);
        // 
        // ff_Detail_Production
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(799, 354);
        Controls.Add(lblOptions);
        Controls.Add(btnOpen);
        Controls.Add(lstReports);
        Controls.Add(btnExport);
        Controls.Add(grpFilter);
        Controls.Add(btnClose);
        Name = "ff_Detail_Production";
        Text = "Детальный отчет по проведенным чекам";
        Load += new System.EventHandler(this.OnFormLoad);
        ((System.ComponentModel.ISupportInitialize)(imageCollection)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(lstReports)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(lucEmployeeFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(lucEmployeeTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(deFrom.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(deFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(deTo.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(deTo.Properties)).EndInit();
        grpFilter.ResumeLayout(false);
        ResumeLayout(false);

    }
    #endregion

    private LabelControl lblOptions;
    private DevExpress.Utils.ImageCollection imageCollection;
    private SimpleButton btnOpen;
    private ImageListBoxControl lstReports;
    private SimpleButton btnExport;
    private SimpleButton btnClose;
    private LabelControl lblEmployeesFrom;
    private LookUpEdit lucEmployeeFrom;
    private SimpleButton btnPickEmployeeFrom;
    private LookUpEdit lucEmployeeTo;
    private SimpleButton btnPickEmployeeTo;
    private LabelControl lblEmployeesTo;
    private LabelControl lblTimeTo;
    private LabelControl lblTimeFrom;
    private DateEdit deFrom;
    private DateEdit deTo;
    private GroupBox grpFilter;
}

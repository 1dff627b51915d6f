partial class ReportForm8
{
	private System.ComponentModel.IContainer components = null;
	private global::DevExpress.Utils.ImageCollection imageCollection1;
	private global::DevExpress.XtraEditors.SimpleButton btnPreview;
	private global::DevExpress.XtraEditors.SimpleButton btnProperties;
	private global::DevExpress.XtraEditors.SimpleButton btnClose;
    private System.Windows.Forms.GroupBox grpPage;
    private DevExpress.XtraEditors.LabelControl lblMonth;
    private DevExpress.XtraEditors.ImageListBoxControl lstFiles;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.SpinEdit nudYear;
    private DevExpress.XtraEditors.ComboBoxEdit cboMonth;

    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm8));
        this.grpPage = new System.Windows.Forms.GroupBox();
        this.lblMonth = new DevExpress.XtraEditors.LabelControl();
        this.nudYear = new DevExpress.XtraEditors.SpinEdit();
        this.cboMonth = new DevExpress.XtraEditors.ComboBoxEdit();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
        this.lstFiles = new DevExpress.XtraEditors.ImageListBoxControl();
        this.btnProperties = new DevExpress.XtraEditors.SimpleButton();
        this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.grpPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudYear.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboMonth.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstFiles)).BeginInit();
        this.SuspendLayout();
        // 
        // grpPage
        // 
        this.grpPage.Controls.Add(this.lblMonth);
        this.grpPage.Controls.Add(this.nudYear);
        this.grpPage.Controls.Add(this.cboMonth);
        this.grpPage.Location = new System.Drawing.Point(12, 13);
        this.grpPage.Name = StringTable.bju(-3954580);
        this.grpPage.Size = new System.Drawing.Size(435, 312);
        this.grpPage.TabIndex = 74;
        this.grpPage.TabStop = false;
        // 
        // lblMonth
        // 
        this.lblMonth.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblMonth.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblMonth.Location = new System.Drawing.Point(15, 29);
        this.lblMonth.Name = StringTable.bju(-3997496);
        this.lblMonth.Size = new System.Drawing.Size(75, 13);
        this.lblMonth.TabIndex = 78;
        this.lblMonth.Text = StringTable.bju(-3951081);
        // 
        // nudYear
        // 
        this.nudYear.EditValue = new decimal(new int[] {
        2000,
        0,
        0,
        0});
        this.nudYear.Location = new System.Drawing.Point(225, 26);
        this.nudYear.Name = StringTable.bju(-3978675);
        this.nudYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.nudYear.Properties.DisplayFormat.FormatString = StringTable.bju(-3979610);
        this.nudYear.Properties.Mask.EditMask = StringTable.bju(-3979610);
        this.nudYear.Properties.MaxLength = 4;
        this.nudYear.Properties.MaxValue = new decimal(new int[] {
        2100,
        0,
        0,
        0});
        this.nudYear.Properties.MinValue = new decimal(new int[] {
        2000,
        0,
        0,
        0});
        this.nudYear.Size = new System.Drawing.Size(57, 20);
        this.nudYear.TabIndex = 77;
        // 
        // cboMonth
        // 
        this.cboMonth.Location = new System.Drawing.Point(96, 26);
        this.cboMonth.Name = StringTable.bju(-3978634);
        this.cboMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboMonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cboMonth.Properties.ValidateOnEnterKey = true;
        this.cboMonth.Size = new System.Drawing.Size(123, 20);
        this.cboMonth.TabIndex = 76;
        // 
        // labelControl1
        // 
        this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl1.Location = new System.Drawing.Point(452, 23);
        this.labelControl1.Name = StringTable.bju(-3993656);
        this.labelControl1.Size = new System.Drawing.Size(84, 13);
        this.labelControl1.TabIndex = 110;
        this.labelControl1.Text = StringTable.bju(-3951097);
        // 
        // imageCollection1
        // 
        this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.bju(-3979617))));
        this.imageCollection1.Images.SetKeyName(0, StringTable.bju(-3963138));
        // 
        // lstFiles
        // 
        this.lstFiles.ImageList = this.imageCollection1;
        this.lstFiles.Location = new System.Drawing.Point(453, 42);
        this.lstFiles.Name = StringTable.bju(-3950999);
        this.lstFiles.Size = new System.Drawing.Size(225, 283);
        this.lstFiles.TabIndex = 113;
        // 
        // btnProperties
        // 
        this.btnProperties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnProperties.Appearance.Options.UseFont = true;
        this.btnProperties.Image = ImageResources.zo();
        this.btnProperties.Location = new System.Drawing.Point(696, 52);
        this.btnProperties.Name = StringTable.bju(-3955727);
        this.btnProperties.Size = new System.Drawing.Size(84, 24);
        this.btnProperties.TabIndex = 73;
        this.btnProperties.Text = StringTable.bju(-3990669);
        this.btnProperties.Click += new System.EventHandler(this.btnProperties_Click);
        // 
        // btnPreview
        // 
        this.btnPreview.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnPreview.Appearance.Options.UseFont = true;
        this.btnPreview.Image = ImageResources.zm();
        this.btnPreview.Location = new System.Drawing.Point(696, 23);
        this.btnPreview.Name = StringTable.bju(-3951014);
        this.btnPreview.Size = new System.Drawing.Size(84, 24);
        this.btnPreview.TabIndex = 4;
        this.btnPreview.Text = StringTable.bju(-3990705);
        this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
        // 
        // btnClose
        // 
        this.btnClose.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnClose.Appearance.Options.UseFont = true;
        this.btnClose.Image = ImageResources.wu();
        this.btnClose.Location = new System.Drawing.Point(696, 301);
        this.btnClose.Name = StringTable.bju(-3992866);
        this.btnClose.Size = new System.Drawing.Size(84, 24);
        this.btnClose.TabIndex = 1;
        this.btnClose.Text = StringTable.bju(-3992887);
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // ReportForm8
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 351);
        this.Controls.Add(this.lstFiles);
        this.Controls.Add(this.grpPage);
        this.Controls.Add(this.labelControl1);
        this.Controls.Add(this.btnProperties);
        this.Controls.Add(this.btnPreview);
        this.Controls.Add(this.btnClose);
        this.Name = StringTable.bju(-3964840);
        this.Text = StringTable.bju(-3964742);
        this.Load += new System.EventHandler(this.ReportForm8_Load);
        this.grpPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.nudYear.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboMonth.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstFiles)).EndInit();
        this.ResumeLayout(false);
    }
}

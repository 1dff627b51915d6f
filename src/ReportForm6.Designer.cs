public sealed partial class ReportForm6
{
	private System.ComponentModel.IContainer components = null;

	#region Designer generated code

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null)) {
			components.Dispose();
		}

		base.Dispose(disposing);
	}

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm6));
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.lableControl4 = new DevExpress.XtraEditors.LabelControl();
        this.lableControl2 = new DevExpress.XtraEditors.LabelControl();
        this.ratingButton2 = new DevExpress.XtraEditors.SimpleButton();
        this.lese1 = new DevExpress.XtraEditors.LookUpEdit();
        this.ratingButton1 = new DevExpress.XtraEditors.SimpleButton();
        this.lese = new DevExpress.XtraEditors.LookUpEdit();
        this.lableControl1 = new DevExpress.XtraEditors.LabelControl();
        this.dtedDate = new DevExpress.XtraEditors.DateEdit();
        this.lableControl3 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.imageEx = new DevExpress.Utils.ImageCollection(this.components);
        this.imageListBoxControl1 = new DevExpress.XtraEditors.ImageListBoxControl();
        this.btnSave = new DevExpress.XtraEditors.SimpleButton();
        this.btnPrintDesign = new DevExpress.XtraEditors.SimpleButton();
        this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
        this.groupBox1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.lese1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lese.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtedDate.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtedDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageEx)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageListBoxControl1)).BeginInit();
        this.SuspendLayout();
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.lableControl4);
        this.groupBox1.Controls.Add(this.lableControl2);
        this.groupBox1.Controls.Add(this.ratingButton2);
        this.groupBox1.Controls.Add(this.lese1);
        this.groupBox1.Controls.Add(this.ratingButton1);
        this.groupBox1.Controls.Add(this.lese);
        this.groupBox1.Controls.Add(this.lableControl1);
        this.groupBox1.Controls.Add(this.dtedDate);
        this.groupBox1.Controls.Add(this.lableControl3);
        this.groupBox1.Location = new System.Drawing.Point(12, 13);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(435, 313);
        this.groupBox1.TabIndex = 0;
        this.groupBox1.TabStop = false;
        this.groupBox1.Enter += new System.EventHandler(this.sberna_calc_Enter);
        // 
        // lableControl4
        // 
        this.lableControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lableControl4.Location = new System.Drawing.Point(80, 87);
        this.lableControl4.Name = "lableControl4";
        this.lableControl4.Size = new System.Drawing.Size(343, 13);
        this.lableControl4.TabIndex = 86;
        this.lableControl4.Text = "ყველა მომწოდებლისათვის (მომწოდებელი ცარიელია)";
        this.lableControl4.Visible = false;
        this.lableControl4.Click += new System.EventHandler(this.lableControl4_Click);
        // 
        // lableControl2
        // 
        this.lableControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lableControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lableControl2.Location = new System.Drawing.Point(234, 62);
        this.lableControl2.Name = "lableControl2";
        this.lableControl2.Size = new System.Drawing.Size(34, 13);
        this.lableControl2.TabIndex = 85;
        this.lableControl2.Text = "დან   -";
        // 
        // ratingButton2
        // 
        this.ratingButton2.Image = ((System.Drawing.Image)(resources.GetObject("ratingButton2.Image")));
        this.ratingButton2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.ratingButton2.Location = new System.Drawing.Point(397, 58);
        this.ratingButton2.Name = "ratingButton2";
        this.ratingButton2.Size = new System.Drawing.Size(26, 23);
        this.ratingButton2.TabIndex = 4;
        this.ratingButton2.Click += new System.EventHandler(this.ratingButton2_Click);
        // 
        // lese1
        // 
        this.lese1.Location = new System.Drawing.Point(271, 59);
        this.lese1.Name = "lese1";
        this.lese1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lese1.Properties.NullText = "XX-XX";
        this.lese1.Size = new System.Drawing.Size(123, 20);
        this.lese1.TabIndex = 3;
        // 
        // ratingButton1
        // 
        this.ratingButton1.Image = ((System.Drawing.Image)(resources.GetObject("ratingButton1.Image")));
        this.ratingButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.ratingButton1.Location = new System.Drawing.Point(206, 58);
        this.ratingButton1.Name = "ratingButton1";
        this.ratingButton1.Size = new System.Drawing.Size(26, 23);
        this.ratingButton1.TabIndex = 2;
        this.ratingButton1.Click += new System.EventHandler(this.ratingButton1_Click);
        // 
        // lese
        // 
        this.lese.Location = new System.Drawing.Point(80, 59);
        this.lese.Name = "lese";
        this.lese.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lese.Properties.NullText = "XX-XX";
        this.lese.Size = new System.Drawing.Size(123, 20);
        this.lese.TabIndex = 1;
        this.lese.EditValueChanged += new System.EventHandler(this.lese1_EditValueChanged);
        // 
        // lableControl1
        // 
        this.lableControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lableControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lableControl1.Location = new System.Drawing.Point(7, 63);
        this.lableControl1.Name = "lableControl1";
        this.lableControl1.Size = new System.Drawing.Size(70, 13);
        this.lableControl1.TabIndex = 74;
        this.lableControl1.Text = "მომწოდებელი:";
        // 
        // dtedDate
        // 
        this.dtedDate.EditValue = null;
        this.dtedDate.Location = new System.Drawing.Point(80, 24);
        this.dtedDate.Name = "dtedDate";
        this.dtedDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtedDate.Properties.ValidateOnEnterKey = true;
        this.dtedDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtedDate.Size = new System.Drawing.Size(123, 20);
        this.dtedDate.TabIndex = 0;
        this.dtedDate.EditValueChanged += new System.EventHandler(this.dtedDate_EditValueChanged);
        // 
        // lableControl3
        // 
        this.lableControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lableControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lableControl3.Location = new System.Drawing.Point(7, 27);
        this.lableControl3.Name = "lableControl3";
        this.lableControl3.Size = new System.Drawing.Size(70, 13);
        this.lableControl3.TabIndex = 72;
        this.lableControl3.Text = "თარიღი:";
        // 
        // labelControl1
        // 
        this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl1.Location = new System.Drawing.Point(452, 23);
        this.labelControl1.Name = "labelControl1";
        this.labelControl1.Size = new System.Drawing.Size(84, 13);
        this.labelControl1.TabIndex = 110;
        this.labelControl1.Text = "ჟურნალი:";
        // 
        // imageEx
        // 
        this.imageEx.ImageSize = new System.Drawing.Size(32, 32);
        this.imageEx.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageEx.ImageStream")));
        this.imageEx.Images.SetKeyName(0, "");
        // 
        // imageListBoxControl1
        // 
        this.imageListBoxControl1.ImageList = this.imageEx;
        this.imageListBoxControl1.Location = new System.Drawing.Point(453, 42);
        this.imageListBoxControl1.Name = "imageListBoxControl1";
        this.imageListBoxControl1.Size = new System.Drawing.Size(225, 283);
        this.imageListBoxControl1.TabIndex = 1;
        // 
        // btnSave
        // 
        this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnSave.Appearance.Options.UseFont = true;
        this.btnSave.Image = ImageResources.zo();
        this.btnSave.Location = new System.Drawing.Point(696, 52);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new System.Drawing.Size(84, 24);
        this.btnSave.TabIndex = 3;
        this.btnSave.Text = "&ფასი";
        this.btnSave.Click += new System.EventHandler(this.btnSave_CheckedChanged);
        // 
        // btnPrintDesign
        // 
        this.btnPrintDesign.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnPrintDesign.Appearance.Options.UseFont = true;
        this.btnPrintDesign.Image = ImageResources.zm();
        this.btnPrintDesign.Location = new System.Drawing.Point(696, 23);
        this.btnPrintDesign.Name = "btnPrintDesign";
        this.btnPrintDesign.Size = new System.Drawing.Size(84, 24);
        this.btnPrintDesign.TabIndex = 2;
        this.btnPrintDesign.Text = "&დიზაინი";
        this.btnPrintDesign.Click += new System.EventHandler(this.btnPrintDesign_Click);
        // 
        // btnPrint
        // 
        this.btnPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnPrint.Appearance.Options.UseFont = true;
        this.btnPrint.Image = ImageResources.wu();
        this.btnPrint.Location = new System.Drawing.Point(696, 301);
        this.btnPrint.Name = "btnPrint";
        this.btnPrint.Size = new System.Drawing.Size(84, 24);
        this.btnPrint.TabIndex = 4;
        this.btnPrint.Text = "&პრინტი";
        this.btnPrint.Click += new System.EventHandler(this.btnExit_Click);
        // 
        // TRepBekDateForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 351);
        this.Controls.Add(this.imageListBoxControl1);
        this.Controls.Add(this.groupBox1);
        this.Controls.Add(this.labelControl1);
        this.Controls.Add(this.btnSave);
        this.Controls.Add(this.btnPrintDesign);
        this.Controls.Add(this.btnPrint);
        this.Name = "TRepBekDateForm";
        this.Text = "ანგარიშების ბექისთვის";
        this.Load += new System.EventHandler(this.TRepDateBekAll_Load);
        this.groupBox1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.lese1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lese.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtedDate.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtedDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageEx)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageListBoxControl1)).EndInit();
        this.ResumeLayout(false);

    }

	#endregion

    private DevExpress.XtraEditors.SimpleButton btnPrintDesign;
    private DevExpress.XtraEditors.SimpleButton btnPrint;
    private System.Windows.Forms.GroupBox groupBox1;
    private DevExpress.XtraEditors.SimpleButton btnSave;
    private DevExpress.XtraEditors.LookUpEdit lese1;
    private DevExpress.XtraEditors.SimpleButton ratingButton1;
    private DevExpress.XtraEditors.LookUpEdit lese;
    private DevExpress.XtraEditors.LabelControl lableControl1;
    private DevExpress.XtraEditors.DateEdit dtedDate;
    private DevExpress.XtraEditors.LabelControl lableControl3;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.Utils.ImageCollection imageEx;
    private DevExpress.XtraEditors.ImageListBoxControl imageListBoxControl1;
    private DevExpress.XtraEditors.LabelControl lableControl2;
    private DevExpress.XtraEditors.SimpleButton ratingButton2;
    private DevExpress.XtraEditors.LabelControl lableControl4;
}

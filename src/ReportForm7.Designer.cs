using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed partial class ReportForm7 : DevExpress.XtraEditors.XtraForm
{
	protected override void Dispose(bool disposing)
	{
		bool _dlg = disposing && components != null;
        if (_dlg) { components.Dispose(); }
		base.Dispose(disposing);
	}

	#region Designer code

	private void InitializeComponent()
	{
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm7));
        this.lblEnd = new DevExpress.XtraEditors.LabelControl();
        this.lblEndTo = new DevExpress.XtraEditors.LabelControl();
        this.grpFilters = new System.Windows.Forms.GroupBox();
        this.lblCostCenter = new DevExpress.XtraEditors.LabelControl();
        this.cmbCostCenter = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lkpDescription = new DevExpress.XtraEditors.LookUpEdit();
        this.chkSeparately = new DevExpress.XtraEditors.CheckEdit();
        this.btnSortUp = new DevExpress.XtraEditors.CheckButton();
        this.btnSortDown = new DevExpress.XtraEditors.CheckButton();
        this.lblSortOrder = new DevExpress.XtraEditors.LabelControl();
        this.cmbSortOrder = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblDescription = new DevExpress.XtraEditors.LabelControl();
        this.btnSearchStartTo = new DevExpress.XtraEditors.SimpleButton();
        this.lblStartTo = new DevExpress.XtraEditors.LabelControl();
        this.txtStartTo = new DevExpress.XtraEditors.TextEdit();
        this.btnSearchStart = new DevExpress.XtraEditors.SimpleButton();
        this.txtStart = new DevExpress.XtraEditors.TextEdit();
        this.lblStart = new DevExpress.XtraEditors.LabelControl();
        this.lkpEnd = new DevExpress.XtraEditors.LookUpEdit();
        this.lkpEndTo = new DevExpress.XtraEditors.LookUpEdit();
        this.lstReports = new DevExpress.XtraEditors.ImageListBoxControl();
        this.imgReports = new DevExpress.Utils.ImageCollection(this.components);
        this.lblReports = new DevExpress.XtraEditors.LabelControl();
        this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
        this.btnDisplay = new DevExpress.XtraEditors.SimpleButton();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.grpFilters.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cmbCostCenter.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpDescription.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkSeparately.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbSortOrder.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtStartTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtStart.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpEnd.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpEndTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstReports)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imgReports)).BeginInit();
        this.SuspendLayout();
        // 
        // lblEnd
        // 
        this.lblEnd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblEnd.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblEnd.Location = new System.Drawing.Point(6, 65);
        this.lblEnd.Name = "lblEnd";
        this.lblEnd.Size = new System.Drawing.Size(63, 13);
        this.lblEnd.TabIndex = 6;
        this.lblEnd.Text = "End Date";
        // 
        // lblEndTo
        // 
        this.lblEndTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblEndTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblEndTo.Location = new System.Drawing.Point(225, 65);
        this.lblEndTo.Name = "lblEndTo";
        this.lblEndTo.Size = new System.Drawing.Size(37, 13);
        this.lblEndTo.TabIndex = 8;
        this.lblEndTo.Text = "Cashier";
        // 
        // grpFilters
        // 
        this.grpFilters.Controls.Add(this.lblCostCenter);
        this.grpFilters.Controls.Add(this.cmbCostCenter);
        this.grpFilters.Controls.Add(this.lkpDescription);
        this.grpFilters.Controls.Add(this.chkSeparately);
        this.grpFilters.Controls.Add(this.btnSortUp);
        this.grpFilters.Controls.Add(this.btnSortDown);
        this.grpFilters.Controls.Add(this.lblSortOrder);
        this.grpFilters.Controls.Add(this.cmbSortOrder);
        this.grpFilters.Controls.Add(this.lblDescription);
        this.grpFilters.Controls.Add(this.btnSearchStartTo);
        this.grpFilters.Controls.Add(this.lblStartTo);
        this.grpFilters.Controls.Add(this.txtStartTo);
        this.grpFilters.Controls.Add(this.btnSearchStart);
        this.grpFilters.Controls.Add(this.txtStart);
        this.grpFilters.Controls.Add(this.lblStart);
        this.grpFilters.Controls.Add(this.lblEnd);
        this.grpFilters.Controls.Add(this.lblEndTo);
        this.grpFilters.Controls.Add(this.lkpEnd);
        this.grpFilters.Controls.Add(this.lkpEndTo);
        this.grpFilters.Location = new System.Drawing.Point(12, 13);
        this.grpFilters.Name = "grpFilters";
        this.grpFilters.Size = new System.Drawing.Size(435, 313);
        this.grpFilters.TabIndex = 0;
        this.grpFilters.TabStop = false;
        // 
        // lblCostCenter
        // 
        this.lblCostCenter.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblCostCenter.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCostCenter.Location = new System.Drawing.Point(6, 117);
        this.lblCostCenter.Name = "lblCostCenter";
        this.lblCostCenter.Size = new System.Drawing.Size(63, 13);
        this.lblCostCenter.TabIndex = 12;
        this.lblCostCenter.Text = "Cost Center";
        this.lblCostCenter.Visible = false;
        // 
        // cmbCostCenter
        // 
        this.cmbCostCenter.Location = new System.Drawing.Point(73, 114);
        this.cmbCostCenter.Name = "cmbCostCenter";
        this.cmbCostCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbCostCenter.Size = new System.Drawing.Size(123, 20);
        this.cmbCostCenter.TabIndex = 13;
        this.cmbCostCenter.Visible = false;
        // 
        // lkpDescription
        // 
        this.lkpDescription.Location = new System.Drawing.Point(73, 88);
        this.lkpDescription.Name = "lkpDescription";
        this.lkpDescription.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkpDescription.Properties.NullText = "All";
        this.lkpDescription.Size = new System.Drawing.Size(123, 20);
        this.lkpDescription.TabIndex = 11;
        this.lkpDescription.Visible = false;
        // 
        // chkSeparately
        // 
        this.chkSeparately.EditValue = true;
        this.chkSeparately.Location = new System.Drawing.Point(19, 184);
        this.chkSeparately.Name = "chkSeparately";
        this.chkSeparately.Properties.Caption = "Separately";
        this.chkSeparately.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.chkSeparately.Size = new System.Drawing.Size(177, 19);
        this.chkSeparately.TabIndex = 18;
        this.chkSeparately.Visible = false;
        // 
        // btnSortUp
        // 
        this.btnSortUp.Image = ImageResources.ArrowUpImage();
        this.btnSortUp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnSortUp.Location = new System.Drawing.Point(258, 146);
        this.btnSortUp.Name = "btnSortUp";
        this.btnSortUp.Size = new System.Drawing.Size(27, 25);
        this.btnSortUp.TabIndex = 17;
        this.btnSortUp.CheckedChanged += new System.EventHandler(this.btnSortUp_CheckedChanged);
        // 
        // btnSortDown
        // 
        this.btnSortDown.Checked = true;
        this.btnSortDown.Image = ImageResources.ArrowDownImage();
        this.btnSortDown.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnSortDown.Location = new System.Drawing.Point(231, 146);
        this.btnSortDown.Name = "btnSortDown";
        this.btnSortDown.Size = new System.Drawing.Size(27, 25);
        this.btnSortDown.TabIndex = 16;
        this.btnSortDown.CheckedChanged += new System.EventHandler(this.btnSortDown_CheckedChanged);
        // 
        // lblSortOrder
        // 
        this.lblSortOrder.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblSortOrder.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblSortOrder.Location = new System.Drawing.Point(6, 152);
        this.lblSortOrder.Name = "lblSortOrder";
        this.lblSortOrder.Size = new System.Drawing.Size(90, 13);
        this.lblSortOrder.TabIndex = 14;
        this.lblSortOrder.Text = "Summary (Order)";
        // 
        // cmbSortOrder
        // 
        this.cmbSortOrder.Location = new System.Drawing.Point(102, 149);
        this.cmbSortOrder.Name = "cmbSortOrder";
        this.cmbSortOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbSortOrder.Size = new System.Drawing.Size(123, 20);
        this.cmbSortOrder.TabIndex = 15;
        // 
        // lblDescription
        // 
        this.lblDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDescription.Location = new System.Drawing.Point(6, 91);
        this.lblDescription.Name = "lblDescription";
        this.lblDescription.Size = new System.Drawing.Size(63, 13);
        this.lblDescription.TabIndex = 10;
        this.lblDescription.Text = "Description";
        this.lblDescription.Visible = false;
        // 
        // btnSearchStartTo
        // 
        this.btnSearchStartTo.Image = ImageResources.SearchImage();
        this.btnSearchStartTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnSearchStartTo.Location = new System.Drawing.Point(390, 35);
        this.btnSearchStartTo.Name = "btnSearchStartTo";
        this.btnSearchStartTo.Size = new System.Drawing.Size(26, 23);
        this.btnSearchStartTo.TabIndex = 5;
        this.btnSearchStartTo.Click += new System.EventHandler(this.btnSearchStartTo_Click);
        // 
        // lblStartTo
        // 
        this.lblStartTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblStartTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblStartTo.Location = new System.Drawing.Point(225, 39);
        this.lblStartTo.Name = "lblStartTo";
        this.lblStartTo.Size = new System.Drawing.Size(37, 13);
        this.lblStartTo.TabIndex = 3;
        this.lblStartTo.Text = "Cashier";
        // 
        // txtStartTo
        // 
        this.txtStartTo.Location = new System.Drawing.Point(264, 36);
        this.txtStartTo.Name = "txtStartTo";
        this.txtStartTo.Size = new System.Drawing.Size(123, 20);
        this.txtStartTo.TabIndex = 4;
        this.txtStartTo.EditValueChanged += new System.EventHandler(this.txtStartTo_EditValueChanged);
        this.txtStartTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStartTo_KeyDown);
        // 
        // btnSearchStart
        // 
        this.btnSearchStart.Image = ImageResources.SearchImage();
        this.btnSearchStart.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnSearchStart.Location = new System.Drawing.Point(199, 35);
        this.btnSearchStart.Name = "btnSearchStart";
        this.btnSearchStart.Size = new System.Drawing.Size(26, 23);
        this.btnSearchStart.TabIndex = 2;
        this.btnSearchStart.Click += new System.EventHandler(this.btnSearchStart_Click);
        // 
        // txtStart
        // 
        this.txtStart.Location = new System.Drawing.Point(73, 36);
        this.txtStart.Name = "txtStart";
        this.txtStart.Size = new System.Drawing.Size(123, 20);
        this.txtStart.TabIndex = 1;
        this.txtStart.EditValueChanged += new System.EventHandler(this.txtStart_EditValueChanged);
        this.txtStart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStart_KeyDown);
        // 
        // lblStart
        // 
        this.lblStart.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblStart.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblStart.Location = new System.Drawing.Point(6, 39);
        this.lblStart.Name = "lblStart";
        this.lblStart.Size = new System.Drawing.Size(63, 13);
        this.lblStart.TabIndex = 0;
        this.lblStart.Text = "Start Date";
        // 
        // lkpEnd
        // 
        this.lkpEnd.Location = new System.Drawing.Point(73, 62);
        this.lkpEnd.Name = "lkpEnd";
        this.lkpEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkpEnd.Properties.NullText = "All";
        this.lkpEnd.Properties.PopupSizeable = false;
        this.lkpEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        this.lkpEnd.Size = new System.Drawing.Size(123, 20);
        this.lkpEnd.TabIndex = 7;
        // 
        // lkpEndTo
        // 
        this.lkpEndTo.Location = new System.Drawing.Point(264, 62);
        this.lkpEndTo.Name = "lkpEndTo";
        this.lkpEndTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkpEndTo.Properties.NullText = "All";
        this.lkpEndTo.Properties.PopupSizeable = false;
        this.lkpEndTo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        this.lkpEndTo.Size = new System.Drawing.Size(123, 20);
        this.lkpEndTo.TabIndex = 9;
        // 
        // lstReports
        // 
        this.lstReports.ImageList = this.imgReports;
        this.lstReports.Location = new System.Drawing.Point(461, 42);
        this.lstReports.Name = "lstReports";
        this.lstReports.Size = new System.Drawing.Size(225, 283);
        this.lstReports.TabIndex = 2;
        // 
        // imgReports
        // 
        this.imgReports.ImageSize = new System.Drawing.Size(32, 32);
        this.imgReports.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ctv.ImageStream")));
        this.imgReports.Images.SetKeyName(0, "20110518120052_reports.png");
        // 
        // lblReports
        // 
        this.lblReports.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblReports.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblReports.Location = new System.Drawing.Point(460, 23);
        this.lblReports.Name = "lblReports";
        this.lblReports.Size = new System.Drawing.Size(84, 13);
        this.lblReports.TabIndex = 1;
        this.lblReports.Text = "Available Reports";
        // 
        // btnPreview
        // 
        this.btnPreview.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnPreview.Appearance.Options.UseFont = true;
        this.btnPreview.Image = ImageResources.PreviewImage();
        this.btnPreview.Location = new System.Drawing.Point(692, 52);
        this.btnPreview.Name = "btnPreview";
        this.btnPreview.Size = new System.Drawing.Size(84, 24);
        this.btnPreview.TabIndex = 4;
        this.btnPreview.Text = "Preview";
        this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
        // 
        // btnDisplay
        // 
        this.btnDisplay.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnDisplay.Appearance.Options.UseFont = true;
        this.btnDisplay.Image = ImageResources.DisplayImage();
        this.btnDisplay.Location = new System.Drawing.Point(692, 23);
        this.btnDisplay.Name = "btnDisplay";
        this.btnDisplay.Size = new System.Drawing.Size(84, 24);
        this.btnDisplay.TabIndex = 3;
        this.btnDisplay.Text = "Display";
        this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
        // 
        // btnClose
        // 
        this.btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnClose.Appearance.Options.UseFont = true;
        this.btnClose.Image = ImageResources.CloseImage();
        this.btnClose.Location = new System.Drawing.Point(692, 301);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(84, 24);
        this.btnClose.TabIndex = 5;
        this.btnClose.Text = "Close";
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // ReportForm7
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(788, 369);
        this.Controls.Add(this.lstReports);
        this.Controls.Add(this.lblReports);
        this.Controls.Add(this.grpFilters);
        this.Controls.Add(this.btnPreview);
        this.Controls.Add(this.btnDisplay);
        this.Controls.Add(this.btnClose);
        this.Name = "ReportForm7";
        this.Text = "Orders";
        this.Load += new System.EventHandler(this.Form1_Load);
        this.grpFilters.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cmbCostCenter.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpDescription.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkSeparately.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbSortOrder.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtStartTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtStart.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpEnd.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpEndTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstReports)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imgReports)).EndInit();
        this.ResumeLayout(false);

	}

	#endregion


	private System.ComponentModel.IContainer components = null;
    private DevExpress.Utils.ImageCollection imgReports;
	private LabelControl lblEnd;
	private LabelControl lblEndTo;
	private LabelControl lblReports;
	private LabelControl lblStart;
	private LabelControl lblStartTo;
    private ImageListBoxControl lstReports;
    private GroupBox grpFilters;
    private SimpleButton btnClose;
    private SimpleButton btnDisplay;
    private SimpleButton btnPreview;
    private TextEdit txtStartTo;
    private TextEdit txtStart;
    private LabelControl lblDescription;
    private LabelControl lblSortOrder;
    private ComboBoxEdit cmbSortOrder;
    private CheckButton btnSortUp;
    private CheckButton btnSortDown;
    private CheckEdit chkSeparately;
    private LookUpEdit lkpDescription;
    private SimpleButton btnSearchStartTo;
    private SimpleButton btnSearchStart;
    private LabelControl lblCostCenter;
    private ComboBoxEdit cmbCostCenter;
    private LookUpEdit lkpEnd;
    private LookUpEdit lkpEndTo;
}

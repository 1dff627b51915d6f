using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

public sealed partial class ReportForm21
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
        this.components = new System.ComponentModel.Container();
        SimpleButton btnFilter6To;
        SimpleButton btnFilter5From;
        SimpleButton btnFilter4From;
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm21));
        this.txtFilter1To = new TextEdit();
        this.lblFilter9 = new LabelControl();
        this.cboFilter9 = new ComboBoxEdit();
        this.grpFilters = new System.Windows.Forms.GroupBox();
        this.lblFilter8 = new LabelControl();
        this.cboFilter8 = new ComboBoxEdit();
        this.lblFilter7 = new LabelControl();
        this.cboFilter7 = new ComboBoxEdit();
        this.lblTo6 = new LabelControl();
        this.lblTo5 = new LabelControl();
        this.lblTo4 = new LabelControl();
        this.lueFilter6To = new LookUpEdit();
        this.btnFilter6From = new SimpleButton();
        this.lueFilter6From = new LookUpEdit();
        this.lblFilter6 = new LabelControl();
        this.btnFilter5To = new SimpleButton();
        this.lueFilter5To = new LookUpEdit();
        this.lueFilter5From = new LookUpEdit();
        this.lblFilter5 = new LabelControl();
        this.btnFilter4To = new SimpleButton();
        this.lueFilter4To = new LookUpEdit();
        this.lueFilter4From = new LookUpEdit();
        this.lblFilter4 = new LabelControl();
        this.lblTo3 = new LabelControl();
        this.btnFilter3To = new SimpleButton();
        this.lueFilter3To = new LookUpEdit();
        this.btnFilter3From = new SimpleButton();
        this.lueFilter3From = new LookUpEdit();
        this.lblFilter3 = new LabelControl();
        this.lblTo2 = new LabelControl();
        this.btnFilter2To = new SimpleButton();
        this.lueFilter2To = new LookUpEdit();
        this.btnFilter2From = new SimpleButton();
        this.lueFilter2From = new LookUpEdit();
        this.btnFilter1To = new SimpleButton();
        this.lblTo1 = new LabelControl();
        this.btnFilter1From = new SimpleButton();
        this.txtFilter1From = new TextEdit();
        this.lblFilter1 = new LabelControl();
        this.lblFilter2 = new LabelControl();
        this.dateTo = new DateEdit();
        this.dateFrom = new DateEdit();
        this.lblDateFrom = new LabelControl();
        this.lblDateTo = new LabelControl();
        this.lblReports = new LabelControl();
        this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
        this.listReports = new ImageListBoxControl();
        this.btnExport = new SimpleButton();
        this.btnPreview = new SimpleButton();
        this.btnClose = new SimpleButton();
        btnFilter6To = new SimpleButton();
        btnFilter5From = new SimpleButton();
        btnFilter4From = new SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.txtFilter1To.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboFilter9.Properties)).BeginInit();
        this.grpFilters.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cboFilter8.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboFilter7.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueFilter6To.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueFilter6From.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueFilter5To.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueFilter5From.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueFilter4To.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueFilter4From.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueFilter3To.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueFilter3From.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueFilter2To.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueFilter2From.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtFilter1From.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.listReports)).BeginInit();
        this.SuspendLayout();
        // 
        // btnFilter6To
        // 
        btnFilter6To.ImageLocation = ImageLocation.MiddleCenter;
        btnFilter6To.Location = new System.Drawing.Point(397, 177);
        btnFilter6To.Name = StringTable.Get(-3933821);
        btnFilter6To.Size = new System.Drawing.Size(26, 23);
        btnFilter6To.TabIndex = 106;
        btnFilter6To.Visible = false;
        btnFilter6To.Click += new System.EventHandler(this.btnFilter6To_Click);
        // 
        // btnFilter5From
        // 
        btnFilter5From.ImageLocation = ImageLocation.MiddleCenter;
        btnFilter5From.Location = new System.Drawing.Point(206, 151);
        btnFilter5From.Name = StringTable.Get(-3933712);
        btnFilter5From.Size = new System.Drawing.Size(26, 23);
        btnFilter5From.TabIndex = 99;
        btnFilter5From.Visible = false;
        btnFilter5From.Click += new System.EventHandler(this.btnFilter5From_Click);
        // 
        // btnFilter4From
        // 
        btnFilter4From.ImageLocation = ImageLocation.MiddleCenter;
        btnFilter4From.Location = new System.Drawing.Point(206, 125);
        btnFilter4From.Name = StringTable.Get(-3933727);
        btnFilter4From.Size = new System.Drawing.Size(26, 23);
        btnFilter4From.TabIndex = 94;
        btnFilter4From.Visible = false;
        btnFilter4From.Click += new System.EventHandler(this.btnFilter4From_Click);
        // 
        // txtFilter1To
        // 
        this.txtFilter1To.Location = new System.Drawing.Point(271, 49);
        this.txtFilter1To.Name = StringTable.Get(-3954644);
        this.txtFilter1To.Size = new System.Drawing.Size(123, 20);
        this.txtFilter1To.TabIndex = 78;
        // 
        // lblFilter9
        // 
        this.lblFilter9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblFilter9.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblFilter9.Location = new System.Drawing.Point(198, 209);
        this.lblFilter9.Name = StringTable.Get(-3954658);
        this.lblFilter9.Size = new System.Drawing.Size(70, 13);
        this.lblFilter9.TabIndex = 62;
        this.lblFilter9.Text = StringTable.Get(-3954685);
        this.lblFilter9.Visible = false;
        // 
        // cboFilter9
        // 
        this.cboFilter9.Location = new System.Drawing.Point(271, 206);
        this.cboFilter9.Name = StringTable.Get(-3954574);
        this.cboFilter9.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.cboFilter9.Size = new System.Drawing.Size(123, 20);
        this.cboFilter9.TabIndex = 63;
        this.cboFilter9.Visible = false;
        // 
        // grpFilters
        // 
        this.grpFilters.Controls.Add(this.lblFilter8);
        this.grpFilters.Controls.Add(this.cboFilter8);
        this.grpFilters.Controls.Add(this.lblFilter7);
        this.grpFilters.Controls.Add(this.cboFilter7);
        this.grpFilters.Controls.Add(this.lblTo6);
        this.grpFilters.Controls.Add(this.lblTo5);
        this.grpFilters.Controls.Add(this.lblTo4);
        this.grpFilters.Controls.Add(btnFilter6To);
        this.grpFilters.Controls.Add(this.lueFilter6To);
        this.grpFilters.Controls.Add(this.btnFilter6From);
        this.grpFilters.Controls.Add(this.lueFilter6From);
        this.grpFilters.Controls.Add(this.lblFilter6);
        this.grpFilters.Controls.Add(this.btnFilter5To);
        this.grpFilters.Controls.Add(this.lueFilter5To);
        this.grpFilters.Controls.Add(btnFilter5From);
        this.grpFilters.Controls.Add(this.lueFilter5From);
        this.grpFilters.Controls.Add(this.lblFilter5);
        this.grpFilters.Controls.Add(this.btnFilter4To);
        this.grpFilters.Controls.Add(this.lueFilter4To);
        this.grpFilters.Controls.Add(btnFilter4From);
        this.grpFilters.Controls.Add(this.lueFilter4From);
        this.grpFilters.Controls.Add(this.lblFilter4);
        this.grpFilters.Controls.Add(this.lblTo3);
        this.grpFilters.Controls.Add(this.btnFilter3To);
        this.grpFilters.Controls.Add(this.lueFilter3To);
        this.grpFilters.Controls.Add(this.btnFilter3From);
        this.grpFilters.Controls.Add(this.lueFilter3From);
        this.grpFilters.Controls.Add(this.lblFilter3);
        this.grpFilters.Controls.Add(this.lblTo2);
        this.grpFilters.Controls.Add(this.btnFilter2To);
        this.grpFilters.Controls.Add(this.lueFilter2To);
        this.grpFilters.Controls.Add(this.btnFilter2From);
        this.grpFilters.Controls.Add(this.lueFilter2From);
        this.grpFilters.Controls.Add(this.btnFilter1To);
        this.grpFilters.Controls.Add(this.lblTo1);
        this.grpFilters.Controls.Add(this.txtFilter1To);
        this.grpFilters.Controls.Add(this.btnFilter1From);
        this.grpFilters.Controls.Add(this.txtFilter1From);
        this.grpFilters.Controls.Add(this.lblFilter1);
        this.grpFilters.Controls.Add(this.lblFilter2);
        this.grpFilters.Controls.Add(this.dateTo);
        this.grpFilters.Controls.Add(this.dateFrom);
        this.grpFilters.Controls.Add(this.lblDateFrom);
        this.grpFilters.Controls.Add(this.lblDateTo);
        this.grpFilters.Controls.Add(this.lblFilter9);
        this.grpFilters.Controls.Add(this.cboFilter9);
        this.grpFilters.Location = new System.Drawing.Point(12, 13);
        this.grpFilters.Name = StringTable.Get(-3954580);
        this.grpFilters.Size = new System.Drawing.Size(435, 313);
        this.grpFilters.TabIndex = 74;
        this.grpFilters.TabStop = false;
        this.grpFilters.Enter += new System.EventHandler(this.grpFilters_Enter);
        // 
        // lblFilter8
        // 
        this.lblFilter8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblFilter8.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblFilter8.Location = new System.Drawing.Point(7, 235);
        this.lblFilter8.Name = StringTable.Get(-3990409);
        this.lblFilter8.Size = new System.Drawing.Size(70, 13);
        this.lblFilter8.TabIndex = 113;
        this.lblFilter8.Text = StringTable.Get(-3954487);
        this.lblFilter8.Visible = false;
        // 
        // cboFilter8
        // 
        this.cboFilter8.Location = new System.Drawing.Point(80, 232);
        this.cboFilter8.Name = StringTable.Get(-3950789);
        this.cboFilter8.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.cboFilter8.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.cboFilter8.Size = new System.Drawing.Size(123, 20);
        this.cboFilter8.TabIndex = 114;
        this.cboFilter8.Visible = false;
        // 
        // lblFilter7
        // 
        this.lblFilter7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblFilter7.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblFilter7.Location = new System.Drawing.Point(6, 209);
        this.lblFilter7.Name = StringTable.Get(-3950796);
        this.lblFilter7.Size = new System.Drawing.Size(70, 13);
        this.lblFilter7.TabIndex = 111;
        this.lblFilter7.Text = StringTable.Get(-3950823);
        // 
        // cboFilter7
        // 
        this.cboFilter7.Location = new System.Drawing.Point(80, 206);
        this.cboFilter7.Name = StringTable.Get(-3950838);
        this.cboFilter7.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.cboFilter7.Size = new System.Drawing.Size(123, 20);
        this.cboFilter7.TabIndex = 112;
        // 
        // lblTo6
        // 
        this.lblTo6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblTo6.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblTo6.Location = new System.Drawing.Point(234, 182);
        this.lblTo6.Name = StringTable.Get(-3996993);
        this.lblTo6.Size = new System.Drawing.Size(34, 13);
        this.lblTo6.TabIndex = 109;
        this.lblTo6.Text = StringTable.Get(-3950842);
        this.lblTo6.Visible = false;
        // 
        // lblTo5
        // 
        this.lblTo5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblTo5.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblTo5.Location = new System.Drawing.Point(234, 156);
        this.lblTo5.Name = StringTable.Get(-3997050);
        this.lblTo5.Size = new System.Drawing.Size(34, 13);
        this.lblTo5.TabIndex = 108;
        this.lblTo5.Text = StringTable.Get(-3950842);
        this.lblTo5.Visible = false;
        // 
        // lblTo4
        // 
        this.lblTo4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblTo4.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblTo4.Location = new System.Drawing.Point(234, 130);
        this.lblTo4.Name = StringTable.Get(-3996985);
        this.lblTo4.Size = new System.Drawing.Size(34, 13);
        this.lblTo4.TabIndex = 107;
        this.lblTo4.Text = StringTable.Get(-3950842);
        this.lblTo4.Visible = false;
        // 
        // lueFilter6To
        // 
        this.lueFilter6To.Location = new System.Drawing.Point(271, 178);
        this.lueFilter6To.Name = StringTable.Get(-3933738);
        this.lueFilter6To.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.lueFilter6To.Properties.NullText = string.Empty;
        this.lueFilter6To.Size = new System.Drawing.Size(123, 20);
        this.lueFilter6To.TabIndex = 105;
        this.lueFilter6To.Visible = false;
        // 
        // btnFilter6From
        // 
        this.btnFilter6From.ImageLocation = ImageLocation.MiddleCenter;
        this.btnFilter6From.Location = new System.Drawing.Point(206, 177);
        this.btnFilter6From.Name = StringTable.Get(-3933754);
        this.btnFilter6From.Size = new System.Drawing.Size(26, 23);
        this.btnFilter6From.TabIndex = 104;
        this.btnFilter6From.Visible = false;
        this.btnFilter6From.Click += new System.EventHandler(this.btnFilter6From_Click);
        // 
        // lueFilter6From
        // 
        this.lueFilter6From.Location = new System.Drawing.Point(80, 178);
        this.lueFilter6From.Name = StringTable.Get(-3934153);
        this.lueFilter6From.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.lueFilter6From.Properties.NullText = string.Empty;
        this.lueFilter6From.Size = new System.Drawing.Size(123, 20);
        this.lueFilter6From.TabIndex = 103;
        this.lueFilter6From.Visible = false;
        this.lueFilter6From.EditValueChanged += new System.EventHandler(this.lueFilter6From_EditValueChanged);
        // 
        // lblFilter6
        // 
        this.lblFilter6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblFilter6.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblFilter6.Location = new System.Drawing.Point(7, 182);
        this.lblFilter6.Name = StringTable.Get(-3997332);
        this.lblFilter6.Size = new System.Drawing.Size(70, 13);
        this.lblFilter6.TabIndex = 102;
        this.lblFilter6.Text = StringTable.Get(-3934169);
        this.lblFilter6.Visible = false;
        // 
        // btnFilter5To
        // 
        this.btnFilter5To.ImageLocation = ImageLocation.MiddleCenter;
        this.btnFilter5To.Location = new System.Drawing.Point(397, 151);
        this.btnFilter5To.Name = StringTable.Get(-3934185);
        this.btnFilter5To.Size = new System.Drawing.Size(26, 23);
        this.btnFilter5To.TabIndex = 101;
        this.btnFilter5To.Visible = false;
        this.btnFilter5To.Click += new System.EventHandler(this.btnFilter5To_Click);
        // 
        // lueFilter5To
        // 
        this.lueFilter5To.Location = new System.Drawing.Point(271, 152);
        this.lueFilter5To.Name = StringTable.Get(-3934204);
        this.lueFilter5To.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.lueFilter5To.Properties.NullText = string.Empty;
        this.lueFilter5To.Size = new System.Drawing.Size(123, 20);
        this.lueFilter5To.TabIndex = 100;
        this.lueFilter5To.Visible = false;
        // 
        // lueFilter5From
        // 
        this.lueFilter5From.Location = new System.Drawing.Point(80, 152);
        this.lueFilter5From.Name = StringTable.Get(-3934092);
        this.lueFilter5From.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.lueFilter5From.Properties.NullText = string.Empty;
        this.lueFilter5From.Size = new System.Drawing.Size(123, 20);
        this.lueFilter5From.TabIndex = 98;
        this.lueFilter5From.Visible = false;
        this.lueFilter5From.EditValueChanged += new System.EventHandler(this.lueFilter5From_EditValueChanged);
        // 
        // lblFilter5
        // 
        this.lblFilter5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblFilter5.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblFilter5.Location = new System.Drawing.Point(7, 156);
        this.lblFilter5.Name = StringTable.Get(-3997362);
        this.lblFilter5.Size = new System.Drawing.Size(70, 13);
        this.lblFilter5.TabIndex = 97;
        this.lblFilter5.Text = StringTable.Get(-3934108);
        this.lblFilter5.Visible = false;
        // 
        // btnFilter4To
        // 
        this.btnFilter4To.ImageLocation = ImageLocation.MiddleCenter;
        this.btnFilter4To.Location = new System.Drawing.Point(397, 125);
        this.btnFilter4To.Name = StringTable.Get(-3934124);
        this.btnFilter4To.Size = new System.Drawing.Size(26, 23);
        this.btnFilter4To.TabIndex = 96;
        this.btnFilter4To.Visible = false;
        this.btnFilter4To.Click += new System.EventHandler(this.btnFilter4To_Click);
        // 
        // lueFilter4To
        // 
        this.lueFilter4To.Location = new System.Drawing.Point(271, 126);
        this.lueFilter4To.Name = StringTable.Get(-3934139);
        this.lueFilter4To.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.lueFilter4To.Properties.NullText = string.Empty;
        this.lueFilter4To.Size = new System.Drawing.Size(123, 20);
        this.lueFilter4To.TabIndex = 95;
        this.lueFilter4To.Visible = false;
        // 
        // lueFilter4From
        // 
        this.lueFilter4From.Location = new System.Drawing.Point(80, 126);
        this.lueFilter4From.Name = StringTable.Get(-3934027);
        this.lueFilter4From.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.lueFilter4From.Properties.NullText = string.Empty;
        this.lueFilter4From.Size = new System.Drawing.Size(123, 20);
        this.lueFilter4From.TabIndex = 93;
        this.lueFilter4From.Visible = false;
        this.lueFilter4From.EditValueChanged += new System.EventHandler(this.lueFilter4From_EditValueChanged);
        // 
        // lblFilter4
        // 
        this.lblFilter4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblFilter4.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblFilter4.Location = new System.Drawing.Point(7, 130);
        this.lblFilter4.Name = StringTable.Get(-3997300);
        this.lblFilter4.Size = new System.Drawing.Size(70, 13);
        this.lblFilter4.TabIndex = 92;
        this.lblFilter4.Text = StringTable.Get(-3934043);
        this.lblFilter4.Visible = false;
        // 
        // lblTo3
        // 
        this.lblTo3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblTo3.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblTo3.Location = new System.Drawing.Point(234, 103);
        this.lblTo3.Name = StringTable.Get(-3997227);
        this.lblTo3.Size = new System.Drawing.Size(34, 13);
        this.lblTo3.TabIndex = 91;
        this.lblTo3.Text = StringTable.Get(-3950842);
        // 
        // btnFilter3To
        // 
        this.btnFilter3To.Image = ImageResources.BrowseImage();
        this.btnFilter3To.ImageLocation = ImageLocation.MiddleCenter;
        this.btnFilter3To.Location = new System.Drawing.Point(397, 99);
        this.btnFilter3To.Name = StringTable.Get(-3950724);
        this.btnFilter3To.Size = new System.Drawing.Size(26, 23);
        this.btnFilter3To.TabIndex = 90;
        this.btnFilter3To.Click += new System.EventHandler(this.btnFilter3To_Click);
        // 
        // lueFilter3To
        // 
        this.lueFilter3To.Location = new System.Drawing.Point(271, 100);
        this.lueFilter3To.Name = StringTable.Get(-3950739);
        this.lueFilter3To.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.lueFilter3To.Properties.NullText = string.Empty;
        this.lueFilter3To.Size = new System.Drawing.Size(123, 20);
        this.lueFilter3To.TabIndex = 89;
        // 
        // btnFilter3From
        // 
        this.btnFilter3From.Image = ImageResources.BrowseImage();
        this.btnFilter3From.ImageLocation = ImageLocation.MiddleCenter;
        this.btnFilter3From.Location = new System.Drawing.Point(206, 99);
        this.btnFilter3From.Name = StringTable.Get(-3950755);
        this.btnFilter3From.Size = new System.Drawing.Size(26, 23);
        this.btnFilter3From.TabIndex = 88;
        this.btnFilter3From.Click += new System.EventHandler(this.btnFilter3From_Click);
        // 
        // lueFilter3From
        // 
        this.lueFilter3From.Location = new System.Drawing.Point(80, 100);
        this.lueFilter3From.Name = StringTable.Get(-3950782);
        this.lueFilter3From.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.lueFilter3From.Properties.NullText = string.Empty;
        this.lueFilter3From.Size = new System.Drawing.Size(123, 20);
        this.lueFilter3From.TabIndex = 87;
        this.lueFilter3From.EditValueChanged += new System.EventHandler(this.lueFilter3From_EditValueChanged);
        // 
        // lblFilter3
        // 
        this.lblFilter3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblFilter3.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblFilter3.Location = new System.Drawing.Point(7, 103);
        this.lblFilter3.Name = StringTable.Get(-3981611);
        this.lblFilter3.Size = new System.Drawing.Size(70, 13);
        this.lblFilter3.TabIndex = 86;
        this.lblFilter3.Text = StringTable.Get(-3934059);
        this.lblFilter3.Click += new System.EventHandler(this.lblFilter3_Click);
        // 
        // lblTo2
        // 
        this.lblTo2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblTo2.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblTo2.Location = new System.Drawing.Point(234, 77);
        this.lblTo2.Name = StringTable.Get(-3997513);
        this.lblTo2.Size = new System.Drawing.Size(34, 13);
        this.lblTo2.TabIndex = 85;
        this.lblTo2.Text = StringTable.Get(-3950842);
        // 
        // btnFilter2To
        // 
        this.btnFilter2To.Image = ImageResources.BrowseImage();
        this.btnFilter2To.ImageLocation = ImageLocation.MiddleCenter;
        this.btnFilter2To.Location = new System.Drawing.Point(397, 73);
        this.btnFilter2To.Name = StringTable.Get(-3950676);
        this.btnFilter2To.Size = new System.Drawing.Size(26, 23);
        this.btnFilter2To.TabIndex = 84;
        this.btnFilter2To.Click += new System.EventHandler(this.btnFilter2To_Click);
        // 
        // lueFilter2To
        // 
        this.lueFilter2To.Location = new System.Drawing.Point(271, 74);
        this.lueFilter2To.Name = StringTable.Get(-3950689);
        this.lueFilter2To.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.lueFilter2To.Properties.NullText = string.Empty;
        this.lueFilter2To.Size = new System.Drawing.Size(123, 20);
        this.lueFilter2To.TabIndex = 83;
        // 
        // btnFilter2From
        // 
        this.btnFilter2From.Image = ImageResources.BrowseImage();
        this.btnFilter2From.ImageLocation = ImageLocation.MiddleCenter;
        this.btnFilter2From.Location = new System.Drawing.Point(206, 73);
        this.btnFilter2From.Name = StringTable.Get(-3950712);
        this.btnFilter2From.Size = new System.Drawing.Size(26, 23);
        this.btnFilter2From.TabIndex = 82;
        this.btnFilter2From.Click += new System.EventHandler(this.btnFilter2From_Click);
        // 
        // lueFilter2From
        // 
        this.lueFilter2From.Location = new System.Drawing.Point(80, 74);
        this.lueFilter2From.Name = StringTable.Get(-3950597);
        this.lueFilter2From.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.lueFilter2From.Properties.NullText = string.Empty;
        this.lueFilter2From.Size = new System.Drawing.Size(123, 20);
        this.lueFilter2From.TabIndex = 81;
        this.lueFilter2From.EditValueChanged += new System.EventHandler(this.lueFilter2From_EditValueChanged);
        // 
        // btnFilter1To
        // 
        this.btnFilter1To.Image = ImageResources.BrowseImage();
        this.btnFilter1To.ImageLocation = ImageLocation.MiddleCenter;
        this.btnFilter1To.Location = new System.Drawing.Point(397, 48);
        this.btnFilter1To.Name = StringTable.Get(-3950604);
        this.btnFilter1To.Size = new System.Drawing.Size(26, 23);
        this.btnFilter1To.TabIndex = 80;
        this.btnFilter1To.Click += new System.EventHandler(this.btnFilter1To_Click);
        // 
        // lblTo1
        // 
        this.lblTo1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblTo1.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblTo1.Location = new System.Drawing.Point(234, 52);
        this.lblTo1.Name = StringTable.Get(-3997570);
        this.lblTo1.Size = new System.Drawing.Size(34, 13);
        this.lblTo1.TabIndex = 79;
        this.lblTo1.Text = StringTable.Get(-3950842);
        // 
        // btnFilter1From
        // 
        this.btnFilter1From.Image = ImageResources.BrowseImage();
        this.btnFilter1From.ImageLocation = ImageLocation.MiddleCenter;
        this.btnFilter1From.Location = new System.Drawing.Point(206, 48);
        this.btnFilter1From.Name = StringTable.Get(-3950620);
        this.btnFilter1From.Size = new System.Drawing.Size(26, 23);
        this.btnFilter1From.TabIndex = 77;
        this.btnFilter1From.Click += new System.EventHandler(this.btnFilter1From_Click);
        // 
        // txtFilter1From
        // 
        this.txtFilter1From.Location = new System.Drawing.Point(80, 49);
        this.txtFilter1From.Name = StringTable.Get(-3950636);
        this.txtFilter1From.Size = new System.Drawing.Size(123, 20);
        this.txtFilter1From.TabIndex = 76;
        this.txtFilter1From.EditValueChanged += new System.EventHandler(this.txtFilter1From_EditValueChanged);
        // 
        // lblFilter1
        // 
        this.lblFilter1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblFilter1.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblFilter1.Location = new System.Drawing.Point(7, 52);
        this.lblFilter1.Name = StringTable.Get(-3993829);
        this.lblFilter1.Size = new System.Drawing.Size(70, 13);
        this.lblFilter1.TabIndex = 75;
        this.lblFilter1.Text = StringTable.Get(-3990526);
        // 
        // lblFilter2
        // 
        this.lblFilter2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblFilter2.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblFilter2.Location = new System.Drawing.Point(7, 78);
        this.lblFilter2.Name = StringTable.Get(-3981755);
        this.lblFilter2.Size = new System.Drawing.Size(70, 13);
        this.lblFilter2.TabIndex = 74;
        this.lblFilter2.Text = StringTable.Get(-3934074);
        // 
        // dateTo
        // 
        this.dateTo.EditValue = null;
        this.dateTo.Location = new System.Drawing.Point(271, 24);
        this.dateTo.Name = StringTable.Get(-3951055);
        this.dateTo.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.dateTo.Properties.ValidateOnEnterKey = true;
        this.dateTo.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
        this.dateTo.Size = new System.Drawing.Size(123, 20);
        this.dateTo.TabIndex = 71;
        // 
        // dateFrom
        // 
        this.dateFrom.EditValue = null;
        this.dateFrom.Location = new System.Drawing.Point(80, 24);
        this.dateFrom.Name = StringTable.Get(-3951065);
        this.dateFrom.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.dateFrom.Properties.ValidateOnEnterKey = true;
        this.dateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
        this.dateFrom.Size = new System.Drawing.Size(123, 20);
        this.dateFrom.TabIndex = 70;
        this.dateFrom.EditValueChanged += new System.EventHandler(this.dateFrom_EditValueChanged);
        // 
        // lblDateFrom
        // 
        this.lblDateFrom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblDateFrom.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblDateFrom.Location = new System.Drawing.Point(7, 27);
        this.lblDateFrom.Name = StringTable.Get(-3997496);
        this.lblDateFrom.Size = new System.Drawing.Size(70, 13);
        this.lblDateFrom.TabIndex = 72;
        this.lblDateFrom.Text = StringTable.Get(-3951081);
        // 
        // lblDateTo
        // 
        this.lblDateTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblDateTo.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblDateTo.Location = new System.Drawing.Point(234, 27);
        this.lblDateTo.Name = StringTable.Get(-3997552);
        this.lblDateTo.Size = new System.Drawing.Size(34, 13);
        this.lblDateTo.TabIndex = 73;
        this.lblDateTo.Text = StringTable.Get(-3950842);
        // 
        // lblReports
        // 
        this.lblReports.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblReports.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblReports.Location = new System.Drawing.Point(452, 23);
        this.lblReports.Name = StringTable.Get(-3993656);
        this.lblReports.Size = new System.Drawing.Size(84, 13);
        this.lblReports.TabIndex = 110;
        this.lblReports.Text = StringTable.Get(-3951097);
        // 
        // imageCollection
        // 
        this.imageCollection.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.Get(-3979617))));
        this.imageCollection.Images.SetKeyName(0, StringTable.Get(-3963138));
        // 
        // listReports
        // 
        this.listReports.ImageList = this.imageCollection;
        this.listReports.Location = new System.Drawing.Point(453, 42);
        this.listReports.Name = StringTable.Get(-3950999);
        this.listReports.Size = new System.Drawing.Size(225, 283);
        this.listReports.TabIndex = 113;
        // 
        // btnExport
        // 
        this.btnExport.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnExport.Appearance.Options.UseFont = true;
        this.btnExport.Image = ImageResources.ExportImage();
        this.btnExport.Location = new System.Drawing.Point(696, 52);
        this.btnExport.Name = StringTable.Get(-3955727);
        this.btnExport.Size = new System.Drawing.Size(84, 24);
        this.btnExport.TabIndex = 73;
        this.btnExport.Text = StringTable.Get(-3990669);
        this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
        // 
        // btnPreview
        // 
        this.btnPreview.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnPreview.Appearance.Options.UseFont = true;
        this.btnPreview.Image = ImageResources.PreviewImage();
        this.btnPreview.Location = new System.Drawing.Point(696, 23);
        this.btnPreview.Name = StringTable.Get(-3951014);
        this.btnPreview.Size = new System.Drawing.Size(84, 24);
        this.btnPreview.TabIndex = 4;
        this.btnPreview.Text = StringTable.Get(-3990705);
        this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
        // 
        // btnClose
        // 
        this.btnClose.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnClose.Appearance.Options.UseFont = true;
        this.btnClose.Image = ImageResources.CloseImage();
        this.btnClose.Location = new System.Drawing.Point(696, 301);
        this.btnClose.Name = StringTable.Get(-3992866);
        this.btnClose.Size = new System.Drawing.Size(84, 24);
        this.btnClose.TabIndex = 1;
        this.btnClose.Text = StringTable.Get(-3992887);
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // ReportForm21
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 351);
        this.Controls.Add(this.listReports);
        this.Controls.Add(this.grpFilters);
        this.Controls.Add(this.lblReports);
        this.Controls.Add(this.btnExport);
        this.Controls.Add(this.btnPreview);
        this.Controls.Add(this.btnClose);
        this.Name = StringTable.Get(-3933964);
        this.Text = StringTable.Get(-3933986);
        this.Load += new System.EventHandler(this.ReportForm21_Load);
        ((System.ComponentModel.ISupportInitialize)(this.txtFilter1To.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboFilter9.Properties)).EndInit();
        this.grpFilters.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cboFilter8.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboFilter7.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueFilter6To.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueFilter6From.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueFilter5To.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueFilter5From.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueFilter4To.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueFilter4From.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueFilter3To.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueFilter3From.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueFilter2To.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueFilter2From.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtFilter1From.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.listReports)).EndInit();
        this.ResumeLayout(false);
    }

    private SimpleButton btnClose;
    private SimpleButton btnPreview;
    private LabelControl lblFilter9;
    private ComboBoxEdit cboFilter9;
    private SimpleButton btnExport;
    private System.Windows.Forms.GroupBox grpFilters;
    private DateEdit dateTo;
    private DateEdit dateFrom;
    private LabelControl lblDateFrom;
    private LabelControl lblDateTo;
    private LabelControl lblFilter1;
    private LabelControl lblFilter2;
    private TextEdit txtFilter1From;
    private SimpleButton btnFilter1From;
    private SimpleButton btnFilter1To;
    private LabelControl lblTo1;
    private LabelControl lblTo2;
    private SimpleButton btnFilter2To;
    private LookUpEdit lueFilter2To;
    private SimpleButton btnFilter2From;
    private LookUpEdit lueFilter2From;
    private SimpleButton btnFilter3To;
    private LookUpEdit lueFilter3To;
    private SimpleButton btnFilter3From;
    private LookUpEdit lueFilter3From;
    private LabelControl lblFilter3;
    private LabelControl lblTo3;
    private LookUpEdit lueFilter6To;
    private SimpleButton btnFilter6From;
    private LookUpEdit lueFilter6From;
    private LabelControl lblFilter6;
    private SimpleButton btnFilter5To;
    private LookUpEdit lueFilter5From;
    private LabelControl lblFilter5;
    private SimpleButton btnFilter4To;
    private LookUpEdit lueFilter4To;
    private LookUpEdit lueFilter4From;
    private LabelControl lblFilter4;
    private LabelControl lblTo6;
    private LabelControl lblTo5;
    private LabelControl lblTo4;
    private LookUpEdit lueFilter5To;
    private TextEdit txtFilter1To;
    private LabelControl lblFilter7;
    private ComboBoxEdit cboFilter7;
    private LabelControl lblReports;
    private DevExpress.Utils.ImageCollection imageCollection;
    private ImageListBoxControl listReports;
    private LabelControl lblFilter8;
    private ComboBoxEdit cboFilter8;
}

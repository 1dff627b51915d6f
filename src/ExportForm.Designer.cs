partial class ExportForm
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportForm));
        this.koriTabela_TextEdit = new DevExpress.XtraEditors.TextEdit();
        this.labelControl_koriTabela = new DevExpress.XtraEditors.LabelControl();
        this.labelControl_server = new DevExpress.XtraEditors.LabelControl();
        this.server_TextEdit = new DevExpress.XtraEditors.TextEdit();
        this.labelControl_title = new DevExpress.XtraEditors.LabelControl();
        this.labelControl_description = new DevExpress.XtraEditors.LabelControl();
        this.saveFileDialog_ERP = new System.Windows.Forms.SaveFileDialog();
        this.progressBarControl_postgre = new DevExpress.XtraEditors.MarqueeProgressBarControl();
        this.labelControl_status = new DevExpress.XtraEditors.LabelControl();
        this.labelControl_putanja = new DevExpress.XtraEditors.LabelControl();
        this.poKorisnikovomNazivuTabele = new DevExpress.XtraEditors.TextEdit();
        this.labelControl_napomena = new DevExpress.XtraEditors.LabelControl();
        this.panelControl_main = new DevExpress.XtraEditors.PanelControl();
        this.simpleButton_poKorisnikovomNazivuTabele = new DevExpress.XtraEditors.SimpleButton();
        this.simpleButton_copyFields = new DevExpress.XtraEditors.SimpleButton();
        this.simpleButton_Primeni = new DevExpress.XtraEditors.SimpleButton();
        this.simpleButton_Close = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.koriTabela_TextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.server_TextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBarControl_postgre.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.poKorisnikovomNazivuTabele.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl_main)).BeginInit();
        this.panelControl_main.SuspendLayout();
        this.SuspendLayout();
        // 
        // koriTabela_TextEdit
        // 
        this.koriTabela_TextEdit.Location = new System.Drawing.Point(150, 149);
        this.koriTabela_TextEdit.Name = StringTable.GetString(-4015567);
        this.koriTabela_TextEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.koriTabela_TextEdit.Properties.Appearance.Options.UseFont = true;
        this.koriTabela_TextEdit.Properties.ReadOnly = true;
        this.koriTabela_TextEdit.Size = new System.Drawing.Size(285, 21);
        this.koriTabela_TextEdit.TabIndex = 5;
        this.koriTabela_TextEdit.TabStop = false;
        // 
        // labelControl_koriTabela
        // 
        this.labelControl_koriTabela.Appearance.Font = new System.Drawing.Font(StringTable.GetString(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl_koriTabela.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl_koriTabela.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl_koriTabela.Location = new System.Drawing.Point(16, 153);
        this.labelControl_koriTabela.Name = StringTable.GetString(-3981755);
        this.labelControl_koriTabela.Size = new System.Drawing.Size(127, 14);
        this.labelControl_koriTabela.TabIndex = 4;
        this.labelControl_koriTabela.Text = StringTable.GetString(-4015583);
        // 
        // labelControl_server
        // 
        this.labelControl_server.Appearance.Font = new System.Drawing.Font(StringTable.GetString(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl_server.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl_server.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl_server.Location = new System.Drawing.Point(16, 125);
        this.labelControl_server.Name = StringTable.GetString(-3981611);
        this.labelControl_server.Size = new System.Drawing.Size(127, 14);
        this.labelControl_server.TabIndex = 2;
        this.labelControl_server.Text = StringTable.GetString(-4015601);
        // 
        // server_TextEdit
        // 
        this.server_TextEdit.Location = new System.Drawing.Point(150, 121);
        this.server_TextEdit.Name = StringTable.GetString(-4015497);
        this.server_TextEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.server_TextEdit.Properties.Appearance.Options.UseFont = true;
        this.server_TextEdit.Properties.ReadOnly = true;
        this.server_TextEdit.Size = new System.Drawing.Size(285, 21);
        this.server_TextEdit.TabIndex = 3;
        this.server_TextEdit.TabStop = false;
        // 
        // labelControl_title
        // 
        this.labelControl_title.Appearance.Font = new System.Drawing.Font(StringTable.GetString(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl_title.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.labelControl_title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl_title.Location = new System.Drawing.Point(10, 3);
        this.labelControl_title.Name = StringTable.GetString(-3993829);
        this.labelControl_title.Size = new System.Drawing.Size(523, 20);
        this.labelControl_title.TabIndex = 0;
        this.labelControl_title.Text = StringTable.GetString(-4027191);
        // 
        // labelControl_description
        // 
        this.labelControl_description.Appearance.Font = new System.Drawing.Font(StringTable.GetString(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl_description.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.labelControl_description.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.labelControl_description.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.labelControl_description.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl_description.Location = new System.Drawing.Point(10, 30);
        this.labelControl_description.Name = StringTable.GetString(-3996797);
        this.labelControl_description.Size = new System.Drawing.Size(539, 85);
        this.labelControl_description.TabIndex = 1;
        this.labelControl_description.Text = StringTable.GetString(-4015541);
        // 
        // progressBarControl_postgre
        // 
        this.progressBarControl_postgre.EditValue = 0;
        this.progressBarControl_postgre.Location = new System.Drawing.Point(72, 384);
        this.progressBarControl_postgre.Name = StringTable.GetString(-4015437);
        this.progressBarControl_postgre.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.progressBarControl_postgre.Size = new System.Drawing.Size(412, 19);
        this.progressBarControl_postgre.TabIndex = 12;
        // 
        // labelControl_status
        // 
        this.labelControl_status.Appearance.Font = new System.Drawing.Font(StringTable.GetString(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl_status.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl_status.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl_status.Location = new System.Drawing.Point(44, 359);
        this.labelControl_status.Name = StringTable.GetString(-4015443);
        this.labelControl_status.Size = new System.Drawing.Size(470, 19);
        this.labelControl_status.TabIndex = 11;
        this.labelControl_status.Text = StringTable.GetString(-3981584);
        // 
        // labelControl_putanja
        // 
        this.labelControl_putanja.Appearance.Font = new System.Drawing.Font(StringTable.GetString(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl_putanja.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl_putanja.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl_putanja.Location = new System.Drawing.Point(44, 253);
        this.labelControl_putanja.Name = StringTable.GetString(-3997570);
        this.labelControl_putanja.Size = new System.Drawing.Size(99, 14);
        this.labelControl_putanja.TabIndex = 7;
        this.labelControl_putanja.Text = StringTable.GetString(-4015149);
        // 
        // poKorisnikovomNazivuTabele
        // 
        this.poKorisnikovomNazivuTabele.Location = new System.Drawing.Point(150, 250);
        this.poKorisnikovomNazivuTabele.Name = StringTable.GetString(-4015167);
        this.poKorisnikovomNazivuTabele.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.poKorisnikovomNazivuTabele.Properties.Appearance.Options.UseFont = true;
        this.poKorisnikovomNazivuTabele.Properties.ReadOnly = true;
        this.poKorisnikovomNazivuTabele.Size = new System.Drawing.Size(285, 21);
        this.poKorisnikovomNazivuTabele.TabIndex = 8;
        this.poKorisnikovomNazivuTabele.TabStop = false;
        // 
        // labelControl_napomena
        // 
        this.labelControl_napomena.Appearance.Font = new System.Drawing.Font(StringTable.GetString(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl_napomena.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.labelControl_napomena.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.labelControl_napomena.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.labelControl_napomena.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl_napomena.Location = new System.Drawing.Point(31, 220);
        this.labelControl_napomena.Name = StringTable.GetString(-3997496);
        this.labelControl_napomena.Size = new System.Drawing.Size(509, 20);
        this.labelControl_napomena.TabIndex = 6;
        this.labelControl_napomena.Text = StringTable.GetString(-4027608);
        // 
        // panelControl_main
        // 
        this.panelControl_main.Controls.Add(this.labelControl_napomena);
        this.panelControl_main.Controls.Add(this.labelControl_putanja);
        this.panelControl_main.Controls.Add(this.simpleButton_poKorisnikovomNazivuTabele);
        this.panelControl_main.Controls.Add(this.poKorisnikovomNazivuTabele);
        this.panelControl_main.Controls.Add(this.simpleButton_copyFields);
        this.panelControl_main.Controls.Add(this.labelControl_status);
        this.panelControl_main.Controls.Add(this.progressBarControl_postgre);
        this.panelControl_main.Controls.Add(this.labelControl_description);
        this.panelControl_main.Controls.Add(this.labelControl_title);
        this.panelControl_main.Controls.Add(this.labelControl_server);
        this.panelControl_main.Controls.Add(this.server_TextEdit);
        this.panelControl_main.Controls.Add(this.labelControl_koriTabela);
        this.panelControl_main.Controls.Add(this.koriTabela_TextEdit);
        this.panelControl_main.Controls.Add(this.simpleButton_Primeni);
        this.panelControl_main.Controls.Add(this.simpleButton_Close);
        this.panelControl_main.Location = new System.Drawing.Point(12, 7);
        this.panelControl_main.Name = StringTable.GetString(-3992987);
        this.panelControl_main.Size = new System.Drawing.Size(553, 460);
        this.panelControl_main.TabIndex = 0;
        // 
        // simpleButton_poKorisnikovomNazivuTabele
        // 
        this.simpleButton_poKorisnikovomNazivuTabele.Appearance.Font = new System.Drawing.Font(StringTable.GetString(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.simpleButton_poKorisnikovomNazivuTabele.Appearance.Options.UseFont = true;
        this.simpleButton_poKorisnikovomNazivuTabele.Image = ImageResources.BrowseButtonImage();
        this.simpleButton_poKorisnikovomNazivuTabele.Location = new System.Drawing.Point(442, 247);
        this.simpleButton_poKorisnikovomNazivuTabele.Name = StringTable.GetString(-4015389);
        this.simpleButton_poKorisnikovomNazivuTabele.Size = new System.Drawing.Size(91, 26);
        this.simpleButton_poKorisnikovomNazivuTabele.TabIndex = 9;
        this.simpleButton_poKorisnikovomNazivuTabele.Text = StringTable.GetString(-4015401);
        this.simpleButton_poKorisnikovomNazivuTabele.Click += new System.EventHandler(this.simpleButton_poKorisnikovomNazivuTabele_Click);
        // 
        // simpleButton_copyFields
        // 
        this.simpleButton_copyFields.Appearance.Font = new System.Drawing.Font(StringTable.GetString(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.simpleButton_copyFields.Appearance.Options.UseFont = true;
        this.simpleButton_copyFields.Image = ImageResources.LogButtonImage();
        this.simpleButton_copyFields.Location = new System.Drawing.Point(286, 425);
        this.simpleButton_copyFields.Name = StringTable.GetString(-4015469);
        this.simpleButton_copyFields.Size = new System.Drawing.Size(148, 27);
        this.simpleButton_copyFields.TabIndex = 13;
        this.simpleButton_copyFields.Text = StringTable.GetString(-4015475);
        this.simpleButton_copyFields.Visible = false;
        this.simpleButton_copyFields.Click += new System.EventHandler(this.simpleButton_copyFields_Click);
        // 
        // simpleButton_Primeni
        // 
        this.simpleButton_Primeni.Appearance.Font = new System.Drawing.Font(StringTable.GetString(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.simpleButton_Primeni.Appearance.Options.UseFont = true;
        this.simpleButton_Primeni.Image = ImageResources.StartButtonImage();
        this.simpleButton_Primeni.Location = new System.Drawing.Point(221, 301);
        this.simpleButton_Primeni.Name = StringTable.GetString(-4015373);
        this.simpleButton_Primeni.Size = new System.Drawing.Size(111, 34);
        this.simpleButton_Primeni.TabIndex = 10;
        this.simpleButton_Primeni.Text = StringTable.GetString(-3993918);
        this.simpleButton_Primeni.Click += new System.EventHandler(this.simpleButton_Primeni_Click);
        // 
        // simpleButton_Close
        // 
        this.simpleButton_Close.Appearance.Font = new System.Drawing.Font(StringTable.GetString(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.simpleButton_Close.Appearance.Options.UseFont = true;
        this.simpleButton_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.simpleButton_Close.Image = ImageResources.CloseButtonImage();
        this.simpleButton_Close.Location = new System.Drawing.Point(442, 425);
        this.simpleButton_Close.Name = StringTable.GetString(-3992866);
        this.simpleButton_Close.Size = new System.Drawing.Size(98, 26);
        this.simpleButton_Close.TabIndex = 14;
        this.simpleButton_Close.Text = StringTable.GetString(-3992887);
        this.simpleButton_Close.Click += new System.EventHandler(this.simpleButton_Close_Click);
        // 
        // ExportForm
        // 
        this.Appearance.Font = new System.Drawing.Font(StringTable.GetString(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(577, 483);
        this.Controls.Add(this.panelControl_main);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString(-3982061))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString(-4027538);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString(-4035229);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ERP_DataExporterForm_FormClosing);
        this.Load += new System.EventHandler(this.ERP_DataExporterForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.koriTabela_TextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.server_TextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBarControl_postgre.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.poKorisnikovomNazivuTabele.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl_main)).EndInit();
        this.panelControl_main.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    private DevExpress.XtraEditors.SimpleButton simpleButton_Close;
    private DevExpress.XtraEditors.SimpleButton simpleButton_Primeni;
    private DevExpress.XtraEditors.TextEdit koriTabela_TextEdit;
    private DevExpress.XtraEditors.LabelControl labelControl_koriTabela;
    private DevExpress.XtraEditors.LabelControl labelControl_server;
    private DevExpress.XtraEditors.TextEdit server_TextEdit;
    private DevExpress.XtraEditors.LabelControl labelControl_title;
    private DevExpress.XtraEditors.LabelControl labelControl_description;
    private System.Windows.Forms.SaveFileDialog saveFileDialog_ERP;
    private DevExpress.XtraEditors.MarqueeProgressBarControl progressBarControl_postgre;
    private DevExpress.XtraEditors.LabelControl labelControl_status;
    private DevExpress.XtraEditors.SimpleButton simpleButton_copyFields;
    private DevExpress.XtraEditors.LabelControl labelControl_putanja;
    private DevExpress.XtraEditors.SimpleButton simpleButton_poKorisnikovomNazivuTabele;
    private DevExpress.XtraEditors.TextEdit poKorisnikovomNazivuTabele;
    private DevExpress.XtraEditors.LabelControl labelControl_napomena;
    private DevExpress.XtraEditors.PanelControl panelControl_main;
}

using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;


public sealed class DateRangeReportForm : XtraForm {
    
    private PostgresDatabase database;
    
    private QueryExecutor queryExecutor;
    
    private string exportFormat = string.Empty;
    
    private DateTime dateFrom;
    
    private DateTime dateTo;
    
    private SimpleButton pdfButton;
    
    private SimpleButton excelButton;
    
    private System.Windows.Forms.Label detailsLabel;
    
    private System.Windows.Forms.Panel mainPanel;
    
    private DevExpress.XtraEditors.DateEdit dateFromEdit;
    
    private SimpleButton exitButton;
    
    private DevExpress.XtraEditors.PanelControl contentPanel;
    
    private System.Windows.Forms.Label dateToLabel;
    
    private DevExpress.XtraEditors.DateEdit dateToEdit;
    
    private System.Windows.Forms.GroupBox dateGroupBox;
    
    private System.ComponentModel.IContainer components = null;
    
    public DateRangeReportForm() {
        this.InitializeComponent();
        this.database = SettingsStore.Current;
        this.dateFromEdit.EditValue = DateTime.Now;
        this.dateFrom = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        this.dateTo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        this.dateTo = this.dateTo.AddMonths(1).AddMilliseconds((-1));
        this.dateFromEdit.EditValue = this.dateFrom;
        this.dateToEdit.EditValue = this.dateTo;
    }
    
    private void OnFormLoad(object sender, EventArgs e) {
        bool exportAllowed = AppSettings.IsExportAllowed;
        if ((exportAllowed == false)) {
            this.excelButton.Enabled = false;
        }
    }
    
    private void OnPdfClick(object sender, EventArgs e) {
        this.exportFormat = "PDF";
        this.GenerateReport();
    }
    
    private void GenerateReport() {
        bool condition;
        DataSet reportData = new DataSet("Historia");
        this.queryExecutor = new QueryExecutor(this.database);
        DataTable rangeTable;
        DataTable historyTable = null;
        this.dateFrom = this.dateFromEdit.DateTime;
        this.dateTo = this.dateToEdit.DateTime;
        rangeTable = new DataTable("zakres_czasowy");
        rangeTable.Columns.Add("zakres_dat");
        DataRow rangeRow;
        string rangeText = ("Wygenerowano Comenda z okresu: " + (this.dateFrom.ToString("dd.MM.yyyy") + (" do " + this.dateTo.ToString("dd.MM.yyyy"))));
        rangeRow = rangeTable.NewRow();
        rangeRow["zakres_dat"] = rangeText;
        rangeTable.Rows.Add(rangeRow);
        this.queryExecutor.SetCommandText("DELETE FROM historia;");
        this.queryExecutor.AddParameter("@DATA_OD", (object)this.dateFrom);
        this.queryExecutor.AddParameter("@DATA_DO", (object)this.dateTo);
        int result = this.queryExecutor.FillTable("SELECT lp,(SELECT cm.tytul FROM jednostki AS cm WHERE lp = lp2),(SELECT (ROUND(SUM(koszt_ksiazkowy),2)) FROM karta AS u " +
                    "WHERE u.id_jednostki = q.lp2 AND u.data < @DATA_OD) AS KoszIni,(SELECT (ROUND(SU" +
                    "M(koszt_ksiazkowy),2)) FROM karta AS u WHERE u.id_jednostki = q.lp2 AND u.data <" +
                    " @DATA_DO) AS KoszFin FROM(SELECT cm.lp,l.id_jednostki AS lp2 FROM karta AS l ,j" +
                    "ednostki AS cm WHERE cm.lp = l.id_jednostki) AS q GROUP BY lp2 ORDER BY lp;", ref historyTable);
        condition = result <= 0;
        if ((condition == false)) {
            return;
        }
        condition = (historyTable != null);
        if ((condition == false)) {
            return;
        }
        reportData.Tables.Add(historyTable);
        reportData.Tables.Add(this.LoadSummaryTable());
        reportData.Tables.Add(rangeTable);
        condition = (this.exportFormat == "PDF");
        if (condition) {
            ReportHelper.ShowReportPreview(Application.StartupPath + "/Comenda.cs", reportData);
        }
        else {
            condition = (this.exportFormat == "EXCEL");
            if (condition) {
                ReportHelper.OpenReportForm(Application.StartupPath + "/Comenda.cs", reportData);
            }
        }
    }
    
    private void OnExcelClick(object sender, EventArgs e) {
        this.exportFormat = "EXCEL";
        this.GenerateReport();
    }
    
    private void OnExitClick(object sender, EventArgs e) {
        this.Close();
    }
    
    private DataTable LoadSummaryTable() {
        DataTable table = null;
        this.queryExecutor.SetCommandText("SELECT * FROM historiaSuma;");
        this.queryExecutor.FillTable("", ref table);
        DataTable summary = table;
        return summary;
    }
    
    private void OnMainPanelPaint(object sender, System.Windows.Forms.PaintEventArgs e) {        }
    
    private void OnDetailsLabelClick(object sender, EventArgs e) {        }
    
    protected override void Dispose(bool disposing) {
        bool skip = ((disposing == false) 
                    || (this.components == null));
        if ((skip == false)) {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    
    private void InitializeComponent() {
        this.detailsLabel = new System.Windows.Forms.Label();
        this.mainPanel = new System.Windows.Forms.Panel();
        this.exitButton = new SimpleButton();
        this.pdfButton = new SimpleButton();
        this.contentPanel = new DevExpress.XtraEditors.PanelControl();
        this.dateGroupBox = new System.Windows.Forms.GroupBox();
        this.dateToLabel = new System.Windows.Forms.Label();
        this.dateToEdit = new DevExpress.XtraEditors.DateEdit();
        this.dateFromEdit = new DevExpress.XtraEditors.DateEdit();
        this.excelButton = new SimpleButton();
        this.mainPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.contentPanel)).BeginInit();
        this.contentPanel.SuspendLayout();
        this.dateGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dateToEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateToEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFromEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFromEdit.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // detailsLabel
        // 
        this.detailsLabel.AutoSize = true;
        this.detailsLabel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.detailsLabel.Location = new System.Drawing.Point(30, 27);
        this.detailsLabel.Name = "detailsLabel";
        this.detailsLabel.Size = new System.Drawing.Size(60, 14);
        this.detailsLabel.TabIndex = 0;
        this.detailsLabel.Text = "Szczegóły:";
        this.detailsLabel.Click += new System.EventHandler(this.OnDetailsLabelClick);
        // 
        // mainPanel
        // 
        this.mainPanel.Controls.Add(this.exitButton);
        this.mainPanel.Controls.Add(this.pdfButton);
        this.mainPanel.Controls.Add(this.contentPanel);
        this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mainPanel.Location = new System.Drawing.Point(0, 0);
        this.mainPanel.Name = "panel";
        this.mainPanel.Size = new System.Drawing.Size(676, 362);
        this.mainPanel.TabIndex = 0;
        this.mainPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnMainPanelPaint);
        // 
        // exitButton
        // 
        this.exitButton.Appearance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.exitButton.Appearance.Options.UseFont = true;
        this.exitButton.Image = ImageResources.Exit32();
        this.exitButton.Location = new System.Drawing.Point(525, 135);
        this.exitButton.Name = "exitButton";
        this.exitButton.Size = new System.Drawing.Size(108, 27);
        this.exitButton.TabIndex = 4;
        this.exitButton.Text = "Zaniechaj, wyjdź";
        this.exitButton.Click += new System.EventHandler(this.OnExitClick);
        // 
        // pdfButton
        // 
        this.pdfButton.Appearance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.pdfButton.Appearance.Options.UseFont = true;
        this.pdfButton.Image = ImageResources.Pdf16();
        this.pdfButton.Location = new System.Drawing.Point(525, 12);
        this.pdfButton.Name = "pdfButton";
        this.pdfButton.Size = new System.Drawing.Size(108, 27);
        this.pdfButton.TabIndex = 1;
        this.pdfButton.Text = "PDF";
        this.pdfButton.Click += new System.EventHandler(this.OnPdfClick);
        // 
        // contentPanel
        // 
        this.contentPanel.Controls.Add(this.dateGroupBox);
        this.contentPanel.Controls.Add(this.excelButton);
        this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.contentPanel.Location = new System.Drawing.Point(0, 0);
        this.contentPanel.Name = "panel1";
        this.contentPanel.Size = new System.Drawing.Size(676, 362);
        this.contentPanel.TabIndex = 0;
        // 
        // dateGroupBox
        // 
        this.dateGroupBox.Controls.Add(this.dateToLabel);
        this.dateGroupBox.Controls.Add(this.dateToEdit);
        this.dateGroupBox.Controls.Add(this.detailsLabel);
        this.dateGroupBox.Controls.Add(this.dateFromEdit);
        this.dateGroupBox.Location = new System.Drawing.Point(11, 8);
        this.dateGroupBox.Name = "groupBox1";
        this.dateGroupBox.Size = new System.Drawing.Size(498, 153);
        this.dateGroupBox.TabIndex = 4;
        this.dateGroupBox.TabStop = false;
        // 
        // dateToLabel
        // 
        this.dateToLabel.AutoSize = true;
        this.dateToLabel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dateToLabel.Location = new System.Drawing.Point(239, 27);
        this.dateToLabel.Name = "labelControl6";
        this.dateToLabel.Size = new System.Drawing.Size(36, 14);
        this.dateToLabel.TabIndex = 2;
        this.dateToLabel.Text = "Do dnia:";
        // 
        // dateToEdit
        // 
        this.dateToEdit.EditValue = null;
        this.dateToEdit.Location = new System.Drawing.Point(281, 24);
        this.dateToEdit.Name = "dateEdit1";
        this.dateToEdit.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dateToEdit.Properties.Appearance.Options.UseFont = true;
        this.dateToEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateToEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateToEdit.Size = new System.Drawing.Size(134, 21);
        this.dateToEdit.TabIndex = 3;
        // 
        // dateFromEdit
        // 
        this.dateFromEdit.EditValue = null;
        this.dateFromEdit.Location = new System.Drawing.Point(96, 24);
        this.dateFromEdit.Name = "dateEdit2";
        this.dateFromEdit.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dateFromEdit.Properties.Appearance.Options.UseFont = true;
        this.dateFromEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateFromEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateFromEdit.Size = new System.Drawing.Size(134, 21);
        this.dateFromEdit.TabIndex = 1;
        // 
        // excelButton
        // 
        this.excelButton.Appearance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.excelButton.Appearance.Options.UseFont = true;
        this.excelButton.Image = ImageResources.Excel16();
        this.excelButton.Location = new System.Drawing.Point(525, 45);
        this.excelButton.Name = "excelButton";
        this.excelButton.Size = new System.Drawing.Size(108, 27);
        this.excelButton.TabIndex = 3;
        this.excelButton.Text = "EXCEL";
        this.excelButton.Click += new System.EventHandler(this.OnExcelClick);
        // 
        // DateRangeReportForm
        // 
        this.Appearance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.AutoScrollMinSize = new System.Drawing.Size(332, 216);
        this.ClientSize = new System.Drawing.Size(676, 362);
        this.Controls.Add(this.mainPanel);
        this.Name = "Historia";
        this.Text = "Stan magazynu";
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.mainPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.contentPanel)).EndInit();
        this.contentPanel.ResumeLayout(false);
        this.dateGroupBox.ResumeLayout(false);
        this.dateGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dateToEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateToEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFromEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFromEdit.Properties)).EndInit();
        this.ResumeLayout(false);
    }
}

/*
 * Lets the user pick a date range, runs a parameterized query for it, and passes the result to
 * ReportHelper as one DataSet along with a header table and a one-row table of period text. The
 * two action buttons differ only in the mode string they store before calling BuildReport, and
 * that string picks ShowReportPreview or OpenReportForm. The constructor fills both date editors
 * with the current month, and the Load handler disables the open button when export is not
 * allowed. LoadHeaderTable reuses the QueryExecutor that BuildReport creates, so it must run after
 * BuildReport.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using System.Data;

public sealed class DateRangeReportForm3 : XtraForm
{
    /// <summary>
    /// Taken from SettingsStore.Current in the constructor and handed to each new QueryExecutor.
    /// </summary>
    private PostgresDatabase database;
    /// <summary>
    /// Replaced on every BuildReport call; LoadHeaderTable relies on BuildReport having set it
    /// first.
    /// </summary>
    private QueryExecutor queryExecutor;

    /// <summary>
    /// Written only by the two click handlers just before they call BuildReport, which compares it
    /// to choose the output call.
    /// </summary>
    private string reportMode = string.Empty;
    private DateTime startDate;
    private DateTime endDate;
    private Panel mainPanel;
    private SimpleButton previewButton;
    private SimpleButton openButton;
    private Label fromLabel;
    private DateEdit fromDateEdit;
    private SimpleButton closeButton;
    private PanelControl contentPanel;
    private GroupBox periodGroupBox;
    private Label toLabel;
    private DateEdit toDateEdit;
    private System.ComponentModel.IContainer components = null;

    public DateRangeReportForm3()
    {
        InitializeComponent();
        this.database = SettingsStore.Current;
        this.fromDateEdit.EditValue = DateTime.Now;

		// The default range is the whole current month: the end is the first of the next month
		// minus one millisecond, so any day in a 30-day month gives day 1 at 00:00 through day 30
		// at 23:59:59.999.
		this.startDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
		this.endDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
		this.endDate = this.endDate.AddMonths(1).AddMilliseconds(-1);
        
		this.fromDateEdit.EditValue = this.startDate;
		this.toDateEdit.EditValue = this.endDate;
    }

    private void PreviewButton_Click(object sender, EventArgs e)
    {
        this.reportMode = StringTable.bju(-4047907);
        this.BuildReport();
    }

    private void BuildReport()
    {
        System.Data.DataSet dataSet = new DataSet(StringTable.bju(-3975193));
        this.queryExecutor = new QueryExecutor(this.database);
        System.Data.DataTable reportTable = null;
        // The editor values replace the constructor defaults, so the query always uses what the
        // user last picked.
        this.startDate = this.fromDateEdit.DateTime;
        this.endDate = this.toDateEdit.DateTime;

        // A one-column, one-row table that carries the formatted range text into the report beside
        // the query data.
        System.Data.DataTable periodTable = new DataTable(StringTable.bju(-3996079));
        periodTable.Columns.Add(StringTable.bju(-4047927));
        System.Data.DataRow row;
        string periodText = StringTable.bju(-3954318) + this.startDate.ToString(StringTable.bju(-3977577)) + StringTable.bju(-3977596) + this.endDate.ToString(StringTable.bju(-3977577));
        row = periodTable.NewRow();
        row[StringTable.bju(-4047927)] = periodText;
        periodTable.Rows.Add(row);

        this.queryExecutor.SetCommandText(StringTable.bju(-4059188));
        this.queryExecutor.AddParameter(StringTable.bju(-3954101), this.startDate);
        this.queryExecutor.AddParameter(StringTable.bju(-3953990), this.endDate);
        // The report is shown only when FillTable returns zero or less and produced a table; in
        // any other case nothing is shown and no message appears.
        int result = this.queryExecutor.FillTable(StringTable.bju(-4048690), ref reportTable);
        if (result <= 0)
        {
            if (reportTable != null)
            {
                // Tables are added in this order: query result, header, then period text.
                dataSet.Tables.Add(reportTable);
                dataSet.Tables.Add(this.LoadHeaderTable());
                dataSet.Tables.Add(periodTable);

                // Both branches use the same report path; only the ReportHelper call differs.
                if (this.reportMode == StringTable.bju(-4047907))
                {
                    ReportHelper.ShowReportPreview(Application.StartupPath + StringTable.bju(-4059890), dataSet);
                }
                else if (this.reportMode == StringTable.bju(-3990669))
                {
                    ReportHelper.OpenReportForm(Application.StartupPath + StringTable.bju(-4059890), dataSet);
                }
            }
        }
    }

    private void OpenButton_Click(object sender, EventArgs e)
    {
        this.reportMode = StringTable.bju(-3990669);
        this.BuildReport();
    }

    private void Form_Load(object sender, EventArgs e)
    {
        bool exportAllowed = AppSettings.IsExportAllowed;
        if (!exportAllowed)
        {
            this.openButton.Enabled = false;
        }
    }

    private void CloseButton_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Runs a second command, with no parameters of its own, on the executor that BuildReport
    /// created; its FillTable return code is not checked.
    /// </summary>
    private DataTable LoadHeaderTable()
    {
        System.Data.DataTable table = null;
        this.queryExecutor.SetCommandText(StringTable.bju(-3952382));
        this.queryExecutor.FillTable(StringTable.bju(-3974910), ref table);
        DataTable result = table;
        return result;
    }

    protected override void Dispose(bool disposing)
    {
        // components is disposed only on an explicit Dispose, not on the finalizer path, and only
        // when it exists.
        bool skip = !disposing || (this.components == null);
        if (!skip)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Layout is suspended while the child controls are added and resumed at the end; the click and
    /// Load handlers are wired here.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DateRangeReportForm3));
        this.mainPanel = new Panel();
        this.previewButton = new SimpleButton();
        this.contentPanel = new PanelControl();
        this.periodGroupBox = new GroupBox();
        this.toLabel = new Label();
        this.toDateEdit = new DateEdit();
        this.fromLabel = new Label();
        this.fromDateEdit = new DateEdit();
        this.openButton = new SimpleButton();
        this.closeButton = new SimpleButton();
        this.mainPanel.SuspendLayout();
        this.contentPanel.BeginInit();
        this.contentPanel.SuspendLayout();
        this.periodGroupBox.SuspendLayout();
        this.toDateEdit.Properties.VistaTimeProperties.BeginInit();
        this.toDateEdit.Properties.BeginInit();
        this.fromDateEdit.Properties.VistaTimeProperties.BeginInit();
        this.fromDateEdit.Properties.BeginInit();
        base.SuspendLayout();
        this.mainPanel.Controls.Add(this.previewButton);
        this.mainPanel.Controls.Add(this.contentPanel);
        this.mainPanel.Dock = DockStyle.Fill;
        this.mainPanel.Location = new System.Drawing.Point(0, 0);
        this.mainPanel.Name = StringTable.bju(-4048530);
        this.mainPanel.Size = new System.Drawing.Size(646, 244);
        this.mainPanel.TabIndex = 0;
        this.previewButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.previewButton.Appearance.Options.UseFont = true;
        this.previewButton.Image = ImageResources.zm();
        this.previewButton.Location = new System.Drawing.Point(525, 12);
        this.previewButton.Name = StringTable.bju(-3951014);
        this.previewButton.Size = new System.Drawing.Size(108, 27);
        this.previewButton.TabIndex = 1;
        this.previewButton.Text = StringTable.bju(-3990705);
        this.previewButton.Click += new EventHandler(this.PreviewButton_Click);

        this.contentPanel.Controls.Add(this.periodGroupBox);
        this.contentPanel.Controls.Add(this.openButton);
        this.contentPanel.Controls.Add(this.closeButton);
        this.contentPanel.Dock = DockStyle.Fill;
        this.contentPanel.Location = new System.Drawing.Point(0, 0);
        this.contentPanel.Name = StringTable.bju(-3992987);
        this.contentPanel.Size = new System.Drawing.Size(646, 244);
        this.contentPanel.TabIndex = 0;
        this.periodGroupBox.Controls.Add(this.toLabel);
        this.periodGroupBox.Controls.Add(this.toDateEdit);
        this.periodGroupBox.Controls.Add(this.fromLabel);
        this.periodGroupBox.Controls.Add(this.fromDateEdit);
        this.periodGroupBox.Location = new System.Drawing.Point(12, 12);
        this.periodGroupBox.Name = StringTable.bju(-3954580);
        this.periodGroupBox.Size = new System.Drawing.Size(494, 158);
        this.periodGroupBox.TabIndex = 8;
        this.periodGroupBox.TabStop = false;
        this.toLabel.AutoSize = true;
        this.toLabel.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.toLabel.Location = new System.Drawing.Point(240, 42);
        this.toLabel.Name = StringTable.bju(-4048549);
        this.toLabel.Size = new System.Drawing.Size(36, 14);
        this.toLabel.TabIndex = 6;
        this.toLabel.Text = StringTable.bju(-4048556);
        this.toDateEdit.EditValue = null;
        this.toDateEdit.Location = new System.Drawing.Point(281, 39);
        this.toDateEdit.Name = StringTable.bju(-4048575);
        this.toDateEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.toDateEdit.Properties.Appearance.Options.UseFont = true;
        this.toDateEdit.Properties.Buttons.AddRange(new EditorButton[]
        {
            new EditorButton(ButtonPredefines.Combo)
        });
        this.toDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[]
        {
            new EditorButton()
        });
        this.toDateEdit.Size = new System.Drawing.Size(144, 21);
        this.toDateEdit.TabIndex = 7;
        this.fromLabel.AutoSize = true;
        this.fromLabel.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.fromLabel.Location = new System.Drawing.Point(24, 42);
        this.fromLabel.Name = StringTable.bju(-4048462);
        this.fromLabel.Size = new System.Drawing.Size(60, 14);
        this.fromLabel.TabIndex = 0;
        this.fromLabel.Text = StringTable.bju(-4061421);
        this.fromDateEdit.EditValue = null;
        this.fromDateEdit.Location = new System.Drawing.Point(90, 39);
        this.fromDateEdit.Name = StringTable.bju(-4048465);
        this.fromDateEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.fromDateEdit.Properties.Appearance.Options.UseFont = true;
        this.fromDateEdit.Properties.Buttons.AddRange(new EditorButton[]
        {
            new EditorButton(ButtonPredefines.Combo)
        });
        this.fromDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[]
        {
            new EditorButton()
        });
        this.fromDateEdit.Size = new System.Drawing.Size(144, 21);
        this.fromDateEdit.TabIndex = 1;
        this.openButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.openButton.Appearance.Options.UseFont = true;
        this.openButton.Image = ImageResources.zo();
        this.openButton.Location = new System.Drawing.Point(525, 45);
        this.openButton.Name = StringTable.bju(-3990782);
        this.openButton.Size = new System.Drawing.Size(108, 27);
        this.openButton.TabIndex = 3;
        this.openButton.Text = StringTable.bju(-3990669);
        this.openButton.Click += new EventHandler(this.OpenButton_Click);
        this.closeButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.closeButton.Appearance.Options.UseFont = true;
        this.closeButton.Image = ImageResources.wk();
        this.closeButton.Location = new System.Drawing.Point(525, 143);
        this.closeButton.Name = StringTable.bju(-3951325);
        this.closeButton.Size = new System.Drawing.Size(108, 27);
        this.closeButton.TabIndex = 4;
        this.closeButton.Text = StringTable.bju(-3992887);
        this.closeButton.Click += new EventHandler(this.CloseButton_Click);

        base.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        base.Appearance.Options.UseFont = true;
        base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(646, 244);
        base.Controls.Add(this.mainPanel);
        base.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.bju(-3982061));
        base.Name = StringTable.bju(-4059794);
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.bju(-4059821);
        this.Load += new EventHandler(this.Form_Load);
        this.mainPanel.ResumeLayout(false);
        this.contentPanel.EndInit();
        this.contentPanel.ResumeLayout(false);
        this.periodGroupBox.ResumeLayout(false);
        this.periodGroupBox.PerformLayout();
        this.toDateEdit.Properties.VistaTimeProperties.EndInit();
        this.toDateEdit.Properties.EndInit();
        this.fromDateEdit.Properties.VistaTimeProperties.EndInit();
        this.fromDateEdit.Properties.EndInit();
        base.ResumeLayout(false);
    }   
}

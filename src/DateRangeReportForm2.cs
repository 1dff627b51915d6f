/*
 * A form takes an item code and a date range and builds a report from two queries: an opening
 * total, and the movements within the range turned into a running balance. Both action buttons
 * check that a code was entered, store a type string in _type, and call ClearForm. ClearForm runs
 * InkusGetData first, which fills _kueri and the two balance fields. Only then does it call
 * CreateFilterTable, which reads those fields, so the order of these calls matters. The profile
 * table, the filter table and _kueri go into one DataSet for either a report preview or a report
 * form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

public sealed class DateRangeReportForm2 : XtraForm
{
    private PostgresDatabase _db;
    private QueryExecutor _access;
    /// <summary>
    /// Set only in the constructor, where they give the default date range.
    /// </summary>
    private DateTime _tglFrom;
    private DateTime _tglTo;
    /// <summary>
    /// Movement table shared by InkusKueri, InkusGetData and ClearForm. It is rebuilt on each
    /// fetch.
    /// </summary>
    private DataTable _kueri;
    private ReportHelper _helper;
    private Panel pnlMain;
    private SimpleButton btnDialog;
    private SimpleButton bbiPreview;
    private Label lblSampai;
    private DateEdit deTanggalAkhir;
    private Label lblTanggal;
    private DateEdit deTanggalMulai;
    private Label lblKode;
    private SimpleButton btnExit;
    private PanelControl pnlContent;
    private GroupBox grpFilter;
    private TextEdit txtKodeBarang;
    private SimpleButton btnCariBarang;
    private Label lblNama;
    private TextEdit txtNamabarang;
    /// <summary>
    /// Compared in ClearForm to choose preview or form. It holds the same string table entry that
    /// each button handler assigns.
    /// </summary>
    private string _type = string.Empty;
    /// <summary>
    /// Last opening total read. It keeps its old value if the first query returns no rows.
    /// </summary>
    private double _kusMasukTot = 0.0;
    /// <summary>
    /// Opening and closing balances from the last fetch, copied into the filter table.
    /// </summary>
    private double _txKeluarMulai = 0.0;
    private double _txKeluarAkhir = 0.0;
    private System.ComponentModel.IContainer components = null;

    public DateRangeReportForm2()
    {
        InitializeComponent();
        _db = SettingsStore.Current;
        _access = new QueryExecutor(SettingsStore.Current);
        _helper = new ReportHelper();
        deTanggalMulai.EditValue = DateTime.Now.AddDays(-7);
        deTanggalAkhir.EditValue = DateTime.Now;
        // Default range is the whole current month. Start is the 1st at 00:00, and the end is the
        // next month's 1st minus 1 ms, so a 30-day month ends on day 30 at 23:59:59.999.
        _tglFrom = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        _tglTo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        _tglTo = _tglTo.AddMonths(1).AddMilliseconds(-1);
        deTanggalMulai.EditValue = _tglFrom;
        deTanggalAkhir.EditValue = _tglTo;
    }

    /// <summary>
    /// Without export rights the print button is disabled, and only the preview button stays
    /// usable.
    /// </summary>
    private void DateRangeReportForm2_Load(object sender, EventArgs e)
    {
        bool hakuser = AppSettings.IsExportAllowed;
        if (!hakuser) 
            bbiPreview.Enabled = false;
    }

    /// <summary>
    /// Handles bbiPreview. Its _type leads ClearForm to OpenReportForm.
    /// </summary>
    private void btnBarcode_Click(object sender, EventArgs e)
    {
        bool flag2 = !txtKodeBarang.Text.Trim().Equals(string.Empty);
        if (!flag2)
        {
            MessageBox.Show(StringTable.Get(-4061354), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        _type = StringTable.Get(-3990669);
        ClearForm();
    }

    private void btnDialog_Click(object sender, EventArgs e)
    {
        bool flag2 = !txtKodeBarang.Text.Trim().Equals(string.Empty);
        if (!flag2)
        {
            MessageBox.Show(StringTable.Get(-4061354), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        // This type leads ClearForm to ShowReportPreview.
        _type = StringTable.Get(-4047907);
        ClearForm();
    }

    /// <summary>
    /// Fixed schema: two string columns, one DateTime and four double columns. InkusGetData copies
    /// query columns into it by the same names.
    /// </summary>
    private void InkusKueri()
    {
        _kueri = new DataTable(StringTable.Get(-4061264));
        _kueri.Columns.Add(StringTable.Get(-3992603), typeof(string));
        _kueri.Columns.Add(StringTable.Get(-3951298), typeof(string));
        _kueri.Columns.Add(StringTable.Get(-3992807), typeof(DateTime));
        _kueri.Columns.Add(StringTable.Get(-3951305), typeof(double));
        _kueri.Columns.Add(StringTable.Get(-3951325), typeof(double));
        _kueri.Columns.Add(StringTable.Get(-3951332), typeof(double));
        _kueri.Columns.Add(StringTable.Get(-4061280), typeof(double));
    }

    private void InkusGetData()
    {
        bool flag2 = !txtKodeBarang.EditValue.ToString().Trim().Equals(string.Empty);
        if (flag2)
        {
            DataTable table = null;
            _access = new QueryExecutor(_db);
            double saldo = 0.0;
            // The start date is formatted into the command text, while the item code is passed as
            // a parameter.
            var @str = StringTable.Get(-4061284) + string.Format(StringTable.Get(-3991560), Convert.ToDateTime(deTanggalMulai.EditValue)) + StringTable.Get(-3991583);
            _access.SetCommandText(@str);
            _access.AddParameter(StringTable.Get(-3989525), txtKodeBarang.EditValue);
            int num = _access.FillTable(StringTable.Get(-3995302), ref table);
            var flag3 = num <= 0;
            if (!flag3)
                return;
            // Each row overwrites the total, so the last row's value is kept.
            foreach (DataRow dataRow in table.Rows)
            {
                _kusMasukTot = AppUtilities.ToDoubleOrZero(dataRow[StringTable.Get(-3991591)]);
            }
            _kueri = null;
            InkusKueri();
            // Opening row: only the two text columns and the balance column are set. The date and
            // the two amount columns stay DBNull.
            DataRow dataRow2 = _kueri.NewRow();
            dataRow2[StringTable.Get(-3992603)] = string.Empty;
            dataRow2[StringTable.Get(-3951298)] = StringTable.Get(-3951567);
            dataRow2[StringTable.Get(-3951332)] = _kusMasukTot;
            _kueri.Rows.Add(dataRow2);
            saldo = _kusMasukTot;
            @str = StringTable.Get(-4061580) + string.Format(StringTable.Get(-3991560), Convert.ToDateTime(deTanggalMulai.EditValue)) + StringTable.Get(-4061925) + string.Format(StringTable.Get(-3991560), Convert.ToDateTime(deTanggalAkhir.EditValue)) + StringTable.Get(-4061849);
            _access.SetCommandText(@str);
            _access.AddParameter(StringTable.Get(-4061792), txtKodeBarang.EditValue);
            num = _access.FillTable(StringTable.Get(-3995302), ref table);
            flag2 = num <= 0 && table != null;
            if (!flag2)
                return;
            // Running balance: a row whose first amount is positive adds it; otherwise its second
            // amount is subtracted. Opening 10, then amounts (5, 0) give 15, and (0, 3) give 12.
            foreach (DataRow dataRow in table.Rows)
            {
                double num2 = AppUtilities.ToDoubleOrZero(dataRow[StringTable.Get(-3951305)]);
                double num3 = AppUtilities.ToDoubleOrZero(dataRow[StringTable.Get(-3951325)]);
                bool flag5 = num2 > 0.0;
                if (flag5) saldo += num2;
                else saldo -= num3;
                var dataRow3 = _kueri.NewRow();
                dataRow3[StringTable.Get(-3992603)] = dataRow[StringTable.Get(-3992603)];
                dataRow3[StringTable.Get(-3951298)] = dataRow[StringTable.Get(-3951298)];
                dataRow3[StringTable.Get(-3992807)] = dataRow[StringTable.Get(-3992807)];
                dataRow3[StringTable.Get(-3951305)] = num2;
                dataRow3[StringTable.Get(-3951325)] = num3;
                dataRow3[StringTable.Get(-3951332)] = saldo;
                dataRow3[StringTable.Get(-4061280)] = dataRow[StringTable.Get(-4061280)];
                _kueri.Rows.Add(dataRow3);
            }
            // Kept for CreateFilterTable, which must run after this method.
            _txKeluarMulai = _kusMasukTot;
            _txKeluarAkhir = saldo;
        }
    }

    /// <summary>
    /// Builds a single-row table holding the chosen dates, the code, the name shown, and the
    /// opening and closing balances as decimals.
    /// </summary>
    private DataTable CreateFilterTable()
    {
        var dataTable = new DataTable(StringTable.Get(-3951809));
        dataTable.Columns.Add(StringTable.Get(-3951830), typeof(DateTime));
        dataTable.Columns.Add(StringTable.Get(-3951836), typeof(DateTime));
        dataTable.Columns.Add(StringTable.Get(-4061808));
        dataTable.Columns.Add(StringTable.Get(-4061821));
        dataTable.Columns.Add(StringTable.Get(-3951866), typeof(decimal));
        dataTable.Columns.Add(StringTable.Get(-3951754), typeof(decimal));
        DataRow dataRow = dataTable.NewRow();
        dataRow[StringTable.Get(-3951830)] = deTanggalMulai.DateTime;
        dataRow[StringTable.Get(-3951836)] = deTanggalAkhir.DateTime;
        dataRow[StringTable.Get(-4061808)] = txtKodeBarang.EditValue;
        dataRow[StringTable.Get(-4061821)] = txtNamabarang.Text;
        dataRow[StringTable.Get(-3951866)] = _txKeluarMulai;
        dataRow[StringTable.Get(-3951754)] = _txKeluarAkhir;
        dataTable.Rows.Add(dataRow);
        return dataTable;
    }

    private void ClearForm()
    {
        InkusGetData();
        // A failed fetch leaves no movement table, or the one an earlier report still holds.
        if (_kueri == null || _kueri.DataSet != null) return;
        var dataSet = new DataSet(StringTable.Get(-3975193));
        dataSet.Tables.Clear();
        dataSet.Tables.Add(LoadProfileTable());
        dataSet.Tables.Add(CreateFilterTable());
        // A DataTable can belong to only one DataSet, which is why the guard above skips a table
        // that has already been added.
        dataSet.Tables.Add(_kueri);
        // If _type matches neither string, the DataSet is built but no report is shown.
        var flag = _type == StringTable.Get(-4047907);
        if (flag)
        {
            ReportHelper.ShowReportPreview(Application.StartupPath + StringTable.Get(-4061710), dataSet);
        }
        else
        {
            flag = _type == StringTable.Get(-3990669);
            if (flag)
            {
                ReportHelper.OpenReportForm(Application.StartupPath + StringTable.Get(-4061710), dataSet);
            }
        }
    }

    private void OnClearForm(object sender, EventArgs e)
    {
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Reuses the executor left in _access by the constructor or by the last fetch, and ignores the
    /// count that FillTable returns.
    /// </summary>
    private DataTable LoadProfileTable()
    {
        DataTable table = null;
        _access.SetCommandText(StringTable.Get(-3952382));
        _access.FillTable(StringTable.Get(-3974910), ref table);
        return table;
    }

    /// <summary>
    /// The code box later supplies the query parameter. The name box only feeds the filter table.
    /// </summary>
    private void btnCariBarang_Click(object sender, EventArgs e)
    {
        _helper.SetEditTextPair(txtKodeBarang, txtNamabarang);
    }

    private void OnValueKeyDown(object sender, KeyEventArgs e)
    {
    }

    protected override void Dispose(bool disposing)
    {
        // Only the components container is disposed here; the base form handles its own controls.
        bool flag = disposing && (components != null);
        if (flag) components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Wires bbiPreview to btnBarcode_Click and btnDialog to btnDialog_Click. The name box is
    /// read-only, so it can change only through code, such as btnCariBarang_Click.
    /// </summary>
    private void InitializeComponent()
    {
        pnlMain = new Panel();
        btnDialog = new SimpleButton();
        pnlContent = new PanelControl();
        bbiPreview = new SimpleButton();
        grpFilter = new GroupBox();
        lblNama = new Label();
        txtNamabarang = new TextEdit();
        btnCariBarang = new SimpleButton();
        deTanggalAkhir = new DateEdit();
        deTanggalMulai = new DateEdit();
        lblSampai = new Label();
        lblKode = new Label();
        lblTanggal = new Label();
        txtKodeBarang = new TextEdit();
        btnExit = new SimpleButton();
        pnlMain.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)pnlContent).BeginInit();
        pnlContent.SuspendLayout();
        grpFilter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)txtNamabarang.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)deTanggalAkhir.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)deTanggalAkhir.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)deTanggalMulai.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)deTanggalMulai.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtKodeBarang.Properties).BeginInit();
        SuspendLayout();

        pnlMain.Controls.Add(btnDialog);
        pnlMain.Controls.Add(pnlContent);
        pnlMain.Dock = DockStyle.Fill;
        pnlMain.Location = new Point(0, 0);
        pnlMain.Name = StringTable.Get(-4048530);
        pnlMain.Size = new Size(684, 362);
        pnlMain.TabIndex = 0;

        btnDialog.Appearance.Font = new Font(StringTable.Get(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        btnDialog.Appearance.Options.UseFont = true;
        btnDialog.Image = ImageResources.PreviewImage();
        btnDialog.Location = new Point(525, 12);
        btnDialog.Name = StringTable.Get(-3951014);
        btnDialog.Size = new Size(108, 27);
        btnDialog.TabIndex = 1;
        btnDialog.Text = StringTable.Get(-3990705);
        btnDialog.Click += new EventHandler(btnDialog_Click);

        pnlContent.Controls.Add(bbiPreview);
        pnlContent.Controls.Add(grpFilter);
        pnlContent.Controls.Add(btnExit);
        pnlContent.Dock = DockStyle.Fill;
        pnlContent.Location = new Point(0, 0);
        pnlContent.Name = StringTable.Get(-3992987);
        pnlContent.Size = new Size(684, 362);
        pnlContent.TabIndex = 0;

        bbiPreview.Appearance.Font = new Font(StringTable.Get(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        bbiPreview.Appearance.Options.UseFont = true;
        bbiPreview.Image = ImageResources.PrintImage();
        bbiPreview.Location = new Point(525, 45);
        bbiPreview.Name = StringTable.Get(-3990782);
        bbiPreview.Size = new Size(108, 27);
        bbiPreview.TabIndex = 3;
        bbiPreview.Text = StringTable.Get(-3990669);
        bbiPreview.Click += new EventHandler(btnBarcode_Click);

        grpFilter.Controls.Add(lblNama);
        grpFilter.Controls.Add(txtNamabarang);
        grpFilter.Controls.Add(btnCariBarang);
        grpFilter.Controls.Add(deTanggalAkhir);
        grpFilter.Controls.Add(deTanggalMulai);
        grpFilter.Controls.Add(lblSampai);
        grpFilter.Controls.Add(lblKode);
        grpFilter.Controls.Add(lblTanggal);
        grpFilter.Controls.Add(txtKodeBarang);
        grpFilter.Location = new Point(11, 11);
        grpFilter.Name = StringTable.Get(-3954580);
        grpFilter.Size = new Size(496, 169);
        grpFilter.TabIndex = 8;
        grpFilter.TabStop = false;

        lblNama.AutoSize = true;
        lblNama.Font = new Font(StringTable.Get(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        lblNama.Location = new Point(39, 102);
        lblNama.Name = StringTable.Get(-4048549);
        lblNama.Size = new Size(75, 14);
        lblNama.TabIndex = 9;
        lblNama.Text = StringTable.Get(-4061741);

        txtNamabarang.Location = new Point(120, 100);
        txtNamabarang.Name = StringTable.Get(-4061759);
        txtNamabarang.Properties.Appearance.Font = new Font(StringTable.Get(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        txtNamabarang.Properties.Appearance.Options.UseFont = true;
        txtNamabarang.Properties.BorderStyle = BorderStyles.NoBorder;
        txtNamabarang.Properties.ReadOnly = true;
        txtNamabarang.Size = new Size(310, 19);
        txtNamabarang.TabIndex = 10;

        btnCariBarang.Image = ImageResources.SearchImage();
        btnCariBarang.ImageLocation = ImageLocation.MiddleCenter;
        btnCariBarang.Location = new Point(254, 42);
        btnCariBarang.Name = StringTable.Get(-3954530);
        btnCariBarang.Size = new Size(26, 23);
        btnCariBarang.TabIndex = 8;
        btnCariBarang.Click += new EventHandler(btnCariBarang_Click);

        deTanggalAkhir.EditValue = null;
        deTanggalAkhir.Location = new Point(296, 73);
        deTanggalAkhir.Name = StringTable.Get(-4048575);
        deTanggalAkhir.Properties.Appearance.Font = new Font(StringTable.Get(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        deTanggalAkhir.Properties.Appearance.Options.UseFont = true;
        deTanggalAkhir.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        deTanggalAkhir.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        deTanggalAkhir.Size = new Size(128, 21);
        deTanggalAkhir.TabIndex = 7;

        deTanggalMulai.EditValue = null;
        deTanggalMulai.Location = new Point(120, 73);
        deTanggalMulai.Name = StringTable.Get(-4048465);
        deTanggalMulai.Properties.Appearance.Font = new Font(StringTable.Get(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        deTanggalMulai.Properties.Appearance.Options.UseFont = true;
        deTanggalMulai.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        deTanggalMulai.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        deTanggalMulai.Size = new Size(128, 21);
        deTanggalMulai.TabIndex = 5;

        lblSampai.AutoSize = true;
        lblSampai.Font = new Font(StringTable.Get(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        lblSampai.Location = new Point(258, 76);
        lblSampai.Name = StringTable.Get(-4062159);
        lblSampai.Size = new Size(32, 14);
        lblSampai.TabIndex = 6;
        lblSampai.Text = StringTable.Get(-3993231);

        lblKode.AutoSize = true;
        lblKode.Font = new Font(StringTable.Get(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        lblKode.Location = new Point(73, 47);
        lblKode.Name = StringTable.Get(-4062174);
        lblKode.Size = new Size(41, 14);
        lblKode.TabIndex = 0;
        lblKode.Text = StringTable.Get(-4062177);

        lblTanggal.AutoSize = true;
        lblTanggal.Font = new Font(StringTable.Get(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        lblTanggal.Location = new Point(58, 76);
        lblTanggal.Name = StringTable.Get(-4048462);
        lblTanggal.Size = new Size(56, 14);
        lblTanggal.TabIndex = 4;
        lblTanggal.Text = StringTable.Get(-3951081);

        txtKodeBarang.EditValue = string.Empty;
        txtKodeBarang.Location = new Point(120, 44);
        txtKodeBarang.Name = StringTable.Get(-4062200);
        txtKodeBarang.Properties.Appearance.Font = new Font(StringTable.Get(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        txtKodeBarang.Properties.Appearance.Options.UseFont = true;
        txtKodeBarang.Size = new Size(128, 21);
        txtKodeBarang.TabIndex = 1;
        txtKodeBarang.EditValueChanged += new EventHandler(OnClearForm);
        txtKodeBarang.KeyDown += new KeyEventHandler(OnValueKeyDown);

        btnExit.Appearance.Font = new Font(StringTable.Get(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        btnExit.Appearance.Options.UseFont = true;
        btnExit.Image = ImageResources.ExitImage();
        btnExit.Location = new Point(525, 153);
        btnExit.Name = StringTable.Get(-3990676);
        btnExit.Size = new Size(108, 27);
        btnExit.TabIndex = 4;
        btnExit.Text = StringTable.Get(-3992887);
        btnExit.Click += new EventHandler(btnExit_Click);

        Appearance.Font = new Font(StringTable.Get(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        Appearance.Options.UseFont = true;
        AutoScaleDimensions = new SizeF(7F, 14F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(684, 362);
        Controls.Add(pnlMain);
        Name = StringTable.Get(-4062096);
        Text = StringTable.Get(-4062118);
        Load += new EventHandler(DateRangeReportForm2_Load);
        pnlMain.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)pnlContent).EndInit();
        pnlContent.ResumeLayout(false);
        grpFilter.ResumeLayout(false);
        grpFilter.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)txtNamabarang.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)deTanggalAkhir.Properties.VistaTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)deTanggalAkhir.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)deTanggalMulai.Properties.VistaTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)deTanggalMulai.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtKodeBarang.Properties).EndInit();
        ResumeLayout(false);
    }
}

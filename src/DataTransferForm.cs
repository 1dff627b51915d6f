/*
 * Builds a stock card report from a database function and hands the result to a report previewer
 * or a report form. On load, the unit combo is filled and the window title and report name are
 * set. The export button is also disabled when exporting is not allowed. Each report button first
 * rebuilds the shared data set through the query method, then opens the report file named by the
 * report name under the application's Laporan folder. Two toggle buttons choose ascending or
 * descending order and are kept mutually exclusive, and two calendar buttons fill the date boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.XtraEditors;

public sealed class DataTransferForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>Designer variable.</summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Shared by the query method and both report buttons. Its tables are cleared at the start of
    /// every query, so each report sees only the latest result.
    /// </summary>
    private DataSet lotusDataSet = new DataSet("newTable");
    private LookUpBinder objInformasiData;
    private QueryExecutor labaRugiDB;
    private ReportHelper JPMenu;
    private SimpleButton btnCetak;
    private SimpleButton btnTampil;
    private SimpleButton btnKeluar;
    private GroupBox groupBox2;
    private LabelControl labelControl7;
    private LabelControl labelControl8;
    private TextEdit txtTglAkhir;
    private TextEdit txtTglAwal;
    private LabelControl labelControl3;
    private ComboBoxEdit cmbSatuan;
    private CheckButton chbTelahBayar;
    private CheckButton chbBelumBayar;
    private SimpleButton btnKalendar;
    private SimpleButton simpleButton1;
    private DevExpress.Utils.ImageCollection imageCollection1;
    private Database panggil = new Database();
    /// <summary>
    /// Passed both as the item parameter of the stock query and as the key the calendar buttons
    /// use.
    /// </summary>
    private string aWAL = "0001-01-01";
    /// <summary>
    /// Stays empty until the Load handler runs, so the report path depends on Load having happened.
    /// </summary>
    private string tID = string.Empty;

    public DataTransferForm()
    {
        // The controls must exist before anything below touches them.
        InitializeComponent();
        labaRugiDB = new QueryExecutor(SettingsStore.Current);
        objInformasiData = new LookUpBinder(SettingsStore.Current);
        JPMenu = new ReportHelper();
        panggil.Connect();
    }

    /// <summary>
    /// Maps the combo text to the ORDER BY term: "DETAIL" and any unknown or empty text give "RAK",
    /// and "PCS" gives "PCS".
    /// </summary>
    private string ubahUnit(string perintah)
    {
        string str = string.Empty;
        string str2;

        switch (perintah)
        {
            case "DETAIL":
                str = "RAK";
                break;
            case "PCS":
                str = "PCS";
                break;
            default:
                str = "RAK";
                break;
        }

        str2 = str;
        return str2;
    }

    private void tampilCombo()
    {
        cmbSatuan.Properties.Items.Clear();
        cmbSatuan.Properties.Items.Add("DETAIL");
        cmbSatuan.Properties.Items.Add("PCS");
        cmbSatuan.EditValue = "DETAIL";
        tampilFormat();

        if (!AppSettings.IsExportAllowed)
        {
            btnCetak.Enabled = false;
        }
    }

    private void tampilFormat()
    {
        Text = "Kartu Stok Barang";
        tID = "DaftarKartuStok";
    }

    /// <summary>
    /// Rebuilds the data set from the stock function, optionally limited by the date range and
    /// ordered by the term for the selected unit.
    /// </summary>
    private void cariLabaKotor()
    {
        string someSQL = string.Empty;
        ProfileTable profil;
        DataRow dataRow;
        DataTable dataTable;
        int num = 0;

        lotusDataSet.Tables.Clear();
        someSQL = "SELECT * FROM func_lap_kartu_stok(@barang) as (tanggal date, nama varchar(50), nowa varchar(20), counter int, nama_barang varchar(50), dn int, debet real, kredit real, saldo real, barang varchar(20), jam int, mnt int, satuan int, temp int)";

        // The date filter is appended only when both boxes hold non-blank text. If either is
        // blank, every row the function returns is kept.
        if (!(txtTglAwal.Text.Trim().Equals(string.Empty) || txtTglAkhir.Text.Trim().Equals(string.Empty)))
        {
            someSQL += " WHERE tanggal BETWEEN @start::date AND @end::date";
        }

        // The ascending toggle sets the direction. For example, unit "PCS" with the descending
        // toggle gives "ORDER BY PCS DESC".
        if (chbTelahBayar.Checked)
        {
            someSQL = someSQL + " ORDER BY " + ubahUnit(cmbSatuan.Text);
        }
        else
        {
            someSQL = someSQL + " ORDER BY " + ubahUnit(cmbSatuan.Text) + " DESC";
        }

        labaRugiDB.SetCommandText(someSQL);
        // All three parameters are added even when the WHERE clause was not appended.
        labaRugiDB.AddParameter("@barang", aWAL);
        labaRugiDB.AddParameter("@start", txtTglAwal.EditValue);
        labaRugiDB.AddParameter("@end", txtTglAkhir.EditValue);
        dataTable = null;
        num = labaRugiDB.FillTable("newTable", ref dataTable);

        // The result table and the profile lookup are added only when FillTable returns zero or
        // less. Otherwise the data set stays empty for the report.
        if (num <= 0)
        {
            lotusDataSet.Tables.Add(dataTable);
            dataTable = null;
            someSQL = null;
            someSQL = "SELECT * FROM t_cafe WHERE kat = 56";
            labaRugiDB.SetCommandText(someSQL);

            // The profile table is built only when this second fill also returns zero or less and
            // at least one row came back. Only the first row is used.
            if (labaRugiDB.FillTable("t_cafe", ref dataTable) <= 0 && dataTable != null && dataTable.Rows.Count > 0)
            {
                dataRow = dataTable.Rows[0];
                profil = new ProfileTable();
                profil.SetCellText("NamaUsaha", AppUtilities.ToStringOrEmpty(dataRow["nama"]));
                profil.SetCellText("Alamat", AppUtilities.ToStringOrEmpty(dataRow["alamat"]));
                profil.SetCellText("Kota", AppUtilities.ToStringOrEmpty(dataRow["kota"]));
                profil.SetCellText("Telepon", AppUtilities.ToStringOrEmpty(dataRow["telepon"]));
                profil.SetCellText("Fax", AppUtilities.ToStringOrEmpty(dataRow["fax"]));
                profil.SetCellText("Email", AppUtilities.ToStringOrEmpty(dataRow["email"]));
                profil.SetCellText("Npwp", AppUtilities.ToStringOrEmpty(dataRow["npwp"]));
                profil.SetCellImage("Logo", AppUtilities.ToImageOrNull(dataRow["logo"]));
                dataTable = profil.GetTable();

                lotusDataSet.Tables.Add(dataTable);
            }
        }
    }

    private void DataTransferFormLoad(object sender, EventArgs e)
    {
        tampilCombo();
    }

    private void btnTampilClick(object sender, EventArgs e)
    {
        string laporan = tID;
        cariLabaKotor();
        // The query runs before the preview so the report binds to freshly filled tables.
        ReportHelper.ShowReportPreview(System.Windows.Forms.Application.StartupPath + @"\Laporan\" + laporan + AppSettings.ReportExtension, lotusDataSet);
    }

    private void btnCetakClick(object sender, EventArgs e)
    {
        string laporan = tID;
        cariLabaKotor();
        ReportHelper.OpenReportForm(System.Windows.Forms.Application.StartupPath + @"\Laporan\" + laporan + AppSettings.ReportExtension, lotusDataSet);
    }

    private void btnKeluarClick(object sender, EventArgs e) => Close();

    private void chbTelahBayarCheckedChanged(object sender, EventArgs e)
    {
        pilihTelahBayar();
    }

    private void chbBelumBayarCheckedChanged(object sender, EventArgs e)
    {
        pilihBelumBayar();
    }

    private void btnKalendarClick(object sender, EventArgs e)
    {
        // The end date is copied from the start box's text, so picking a start date also resets
        // the end date.
        JPMenu.SetEditValueByKey(txtTglAwal, aWAL);
        txtTglAkhir.EditValue = txtTglAwal.Text;
    }

    private void btnKalendar1Click(object sender, EventArgs e)
    {
        JPMenu.SetEditValueByKey(txtTglAkhir, aWAL);
    }

    /// <summary>Clean up any resources being used.</summary>
    /// <param name="disposing">Boolean.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(DataTransferForm));

        groupBox2 = new GroupBox();
        chbBelumBayar = new CheckButton();
        chbTelahBayar = new CheckButton();
        labelControl3 = new LabelControl();
        cmbSatuan = new ComboBoxEdit();
        simpleButton1 = new SimpleButton();
        labelControl7 = new LabelControl();
        txtTglAkhir = new TextEdit();
        btnKalendar = new SimpleButton();
        txtTglAwal = new TextEdit();
        labelControl8 = new LabelControl();
        imageCollection1 = new DevExpress.Utils.ImageCollection(components);
        btnCetak = new SimpleButton();
        btnTampil = new SimpleButton();
        btnKeluar = new SimpleButton();
        groupBox2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)cmbSatuan.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtTglAkhir.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtTglAwal.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)imageCollection1).BeginInit();
        SuspendLayout();
        groupBox2.Controls.Add(chbBelumBayar);
        groupBox2.Controls.Add(chbTelahBayar);
        groupBox2.Controls.Add(labelControl3);
        groupBox2.Controls.Add(cmbSatuan);
        groupBox2.Controls.Add(simpleButton1);
        groupBox2.Controls.Add(labelControl7);
        groupBox2.Controls.Add(txtTglAkhir);
        groupBox2.Controls.Add(btnKalendar);
        groupBox2.Controls.Add(txtTglAwal);
        groupBox2.Controls.Add(labelControl8);
        groupBox2.Location = new System.Drawing.Point(12, 13);
        groupBox2.Name = "groupBox2";
        groupBox2.Size = new System.Drawing.Size(435, 149);
        groupBox2.TabIndex = 74;
        groupBox2.TabStop = false;
        chbBelumBayar.Image = ImageResources.SortDescending();
        chbBelumBayar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        chbBelumBayar.Location = new System.Drawing.Point(258, 79);
        chbBelumBayar.Name = "chbBelumBayar";
        chbBelumBayar.Size = new System.Drawing.Size(27, 25);
        chbBelumBayar.TabIndex = 91;
        chbBelumBayar.CheckedChanged += new System.EventHandler(chbBelumBayarCheckedChanged);
        chbTelahBayar.Checked = true;
        chbTelahBayar.Image = ImageResources.SortAscending();
        chbTelahBayar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        chbTelahBayar.Location = new System.Drawing.Point(231, 79);
        chbTelahBayar.Name = "chbTelahBayar";
        chbTelahBayar.Size = new System.Drawing.Size(27, 25);
        chbTelahBayar.TabIndex = 90;
        chbTelahBayar.CheckedChanged += new System.EventHandler(chbTelahBayarCheckedChanged);
        labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl3.Location = new System.Drawing.Point(6, 85);
        labelControl3.Name = "labelControl3";
        labelControl3.Size = new System.Drawing.Size(90, 13);
        labelControl3.TabIndex = 88;
        labelControl3.Text = "Satuan";
        cmbSatuan.Location = new System.Drawing.Point(102, 82);
        cmbSatuan.Name = "cmbSatuan";
        cmbSatuan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        cmbSatuan.Size = new System.Drawing.Size(123, 20);
        cmbSatuan.TabIndex = 89;
        simpleButton1.Image = ImageResources.Calendar();
        simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        simpleButton1.Location = new System.Drawing.Point(390, 35);
        simpleButton1.Name = "simpleButton1";
        simpleButton1.Size = new System.Drawing.Size(26, 23);
        simpleButton1.TabIndex = 85;
        simpleButton1.Click += new System.EventHandler(btnKalendar1Click);
        labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl7.Location = new System.Drawing.Point(225, 39);
        labelControl7.Name = "labelControl7";
        labelControl7.Size = new System.Drawing.Size(37, 13);
        labelControl7.TabIndex = 84;
        labelControl7.Text = "Sampai";
        txtTglAkhir.Location = new System.Drawing.Point(264, 36);
        txtTglAkhir.Name = "txtTglAkhir";
        txtTglAkhir.Size = new System.Drawing.Size(123, 20);
        txtTglAkhir.TabIndex = 83;
        btnKalendar.Image = ImageResources.Calendar();
        btnKalendar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        btnKalendar.Location = new System.Drawing.Point(199, 35);
        btnKalendar.Name = "btnKalendar";
        btnKalendar.Size = new System.Drawing.Size(26, 23);
        btnKalendar.TabIndex = 82;
        btnKalendar.Click += new System.EventHandler(btnKalendarClick);
        txtTglAwal.Location = new System.Drawing.Point(73, 36);
        txtTglAwal.Name = "txtTglAwal";
        txtTglAwal.Size = new System.Drawing.Size(123, 20);
        txtTglAwal.TabIndex = 81;
        labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl8.Location = new System.Drawing.Point(6, 39);
        labelControl8.Name = "labelControl8";
        labelControl8.Size = new System.Drawing.Size(63, 13);
        labelControl8.TabIndex = 70;
        labelControl8.Text = "Tanggal Mulai";
        imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
        imageCollection1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("image-Collection1");
        imageCollection1.Images.SetKeyName(0, "56_32x32.png");
        btnCetak.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        btnCetak.Appearance.Options.UseFont = true;
        btnCetak.Image = ImageResources.Print();
        btnCetak.Location = new System.Drawing.Point(465, 49);
        btnCetak.Name = "btnExcel";
        btnCetak.Size = new System.Drawing.Size(84, 24);
        btnCetak.TabIndex = 73;
        btnCetak.Text = "Ekspor Excel";
        btnCetak.Click += new System.EventHandler(btnCetakClick);
        btnTampil.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        btnTampil.Appearance.Options.UseFont = true;
        btnTampil.Image = ImageResources.Preview();
        btnTampil.Location = new System.Drawing.Point(465, 20);
        btnTampil.Name = "btnTampil";
        btnTampil.Size = new System.Drawing.Size(84, 24);
        btnTampil.TabIndex = 4;
        btnTampil.Text = "Tampil Laporan";
        btnTampil.Click += new System.EventHandler(btnTampilClick);
        btnKeluar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        btnKeluar.Appearance.Options.UseFont = true;
        btnKeluar.Image = ImageResources.Exit();
        btnKeluar.Location = new System.Drawing.Point(465, 138);
        btnKeluar.Name = "btnKeluar";
        btnKeluar.Size = new System.Drawing.Size(84, 24);
        btnKeluar.TabIndex = 1;
        btnKeluar.Text = "Keluar";
        btnKeluar.Click += new System.EventHandler(btnKeluarClick);
        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(574, 183);
        Controls.Add(groupBox2);
        Controls.Add(btnCetak);
        Controls.Add(btnTampil);
        Controls.Add(btnKeluar);
        Name = "DataTransferForm";
        Text = "( KARTU STOK )";
        Load += new System.EventHandler(DataTransferFormLoad);
        groupBox2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)cmbSatuan.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtTglAkhir.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtTglAwal.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)imageCollection1).EndInit();
        ResumeLayout(false);
    }

    /// <summary>
    /// Keeps the two toggles opposite: clearing this one checks the other, and checking it clears
    /// the other. The other toggle's handler then sets this one to the state it already holds. The
    /// designer checks this toggle before attaching its handler, so ascending is the starting order
    /// and no event is raised for it.
    /// </summary>
    private void pilihTelahBayar()
    {
        if (chbTelahBayar.Checked)
        {
            chbBelumBayar.Checked = false;
        }
        else
        {
            chbBelumBayar.Checked = true;
        }
    }

    private void pilihBelumBayar()
    {
        if (chbBelumBayar.Checked)
        {
            chbTelahBayar.Checked = false;
        }
        else
        {
            chbTelahBayar.Checked = true;
        }
    }
}

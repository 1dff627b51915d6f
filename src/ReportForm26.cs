/*
 * Builds a report-selection form. On load it sets the date pickers to the current month, binds
 * both lookups to the "COA" key and fills the list with two report names. Printing or PDF export
 * first checks that a list item is selected. loadLaporanPilihan then clears the shared dataSet,
 * runs the query for the chosen item with the dates and lookup values as parameters, and appends a
 * one-row summary table. The filled dataSet and a report file path built from the item text go to
 * ReportHelper for preview or for its report form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using System.ComponentModel;
using System.Resources;

public sealed partial class ReportForm26 : DevExpress.XtraEditors.XtraForm
{
	/// <summary>
	/// Holds the tables handed to the report. loadLaporanPilihan clears it before each print, so
	/// tables from an earlier run don't pile up.
	/// </summary>
	DataSet dataSet = new DataSet(StringTable.bju(-3975193));
	Database control2 = new Database();


	QueryExecutor getData;

	LookUpBinder lokasi;

	string session_lokasi = "";

	ReportHelper consumableData;




	string kobar = string.Empty;
	private System.ComponentModel.IContainer components = null;
	private DevExpress.XtraEditors.ImageListBoxControl listBoxControl1;
	private System.Windows.Forms.GroupBox groupBox1;
	private DevExpress.XtraEditors.DateEdit dpAkhir;
	private DevExpress.XtraEditors.DateEdit dpAwal;
	private DevExpress.XtraEditors.LabelControl labelControl7;
	private DevExpress.XtraEditors.LabelControl labelControl8;
	private DevExpress.XtraEditors.LabelControl LabelControl1;
	private DevExpress.XtraEditors.SimpleButton simpleButton2;
	private DevExpress.XtraEditors.LookUpEdit cbCoaTo;
	private DevExpress.XtraEditors.SimpleButton simpleButton1;
	private DevExpress.XtraEditors.LookUpEdit cbCoaFrom;
	private DevExpress.XtraEditors.LabelControl LabelControl3;
	private DevExpress.XtraEditors.LabelControl LabelControl4;
	private DevExpress.XtraEditors.SimpleButton simpleButton3;
	private DevExpress.XtraEditors.SimpleButton cmdCetak;
	private DevExpress.XtraEditors.SimpleButton cmdBatal;

	DateTime now;
	DateTime newDate;
	/// <summary>
	/// Set to the month bounds on load and to the picker values by loadLaporanAwal. loadLaporanCoba
	/// writes them into the period text.
	/// </summary>
	DateTime awalDate, akhirDate;

	public ReportForm26()
	{
		InitializeComponent();
		getData = new QueryExecutor(SettingsStore.Current);
		lokasi = new LookUpBinder(SettingsStore.Current);
		session_lokasi = AppSettings.CurrentUser;
		consumableData = new ReportHelper();
		kobar = StringTable.bju(-3944284);
	}

	private void formLoad(object sender, EventArgs e)
	{
		// Both bounds start at midnight on day 1 of this month. Stepping one month ahead and back
		// one millisecond makes akhirDate the last instant of this month, e.g. day 30 at
		// 23:59:59.999 in a 30-day month.
		awalDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
		akhirDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
		akhirDate = akhirDate.AddMonths(1).AddMilliseconds(-1);

		dpAwal.EditValue = awalDate;
		dpAkhir.EditValue = akhirDate;



		// Both lookups get the same "COA" source, so cbCoaFrom and cbCoaTo can bound a range.
		lokasi.BindTwoLookUps(cbCoaFrom, cbCoaTo, "COA");

		loadImages();
	}
	private void extraSettings()
	{
	}

	private void loadImages()
	{

		// These item texts are matched in loadLaporanPilihan's switch and become part of the
		// report file name. Renaming one means changing both places and the report file.
		listBoxControl1.Items.Add("LAPORAN SAHAM DIJUAL", 0);
		listBoxControl1.Items.Add("LAPORAN SAHAM MASUK", 0);
	}

	private string queryLap1Print()
	{
		string query = string.Empty;

		// Query text is built by joining fixed fragments with the two picker dates, formatted by
		// one shared pattern, then adding the lookup fragment from queryLap2Bantu.
		query = StringTable.bju(-4058596) +
			string.Format(StringTable.bju(-3991560), Convert.ToDateTime(dpAwal.EditValue)) +
			StringTable.bju(-4058820) +
			string.Format(StringTable.bju(-3991560), Convert.ToDateTime(dpAkhir.EditValue)) +
			StringTable.bju(-3992239);
		query += queryLap2Bantu();

		return query;
	}
	private string queryLap2Print()
	{
		string query = string.Empty;

		// The start date appears three times and the end date twice in this query, each formatted
		// the same way. A closing fragment follows the lookup part.
		query = StringTable.bju(-4057399) +
			string.Format(StringTable.bju(-3991560), Convert.ToDateTime(dpAwal.EditValue)) +
			StringTable.bju(-4057677) +
			string.Format(StringTable.bju(-3991560), Convert.ToDateTime(dpAwal.EditValue)) +
			StringTable.bju(-4057989) +
			string.Format(StringTable.bju(-3991560), Convert.ToDateTime(dpAkhir.EditValue)) +
			StringTable.bju(-4058046) +
			string.Format(StringTable.bju(-3991560), Convert.ToDateTime(dpAwal.EditValue)) +
			StringTable.bju(-4057989) +
			string.Format(StringTable.bju(-3991560), Convert.ToDateTime(dpAkhir.EditValue)) +
			StringTable.bju(-4058261);
		query += queryLap2Bantu();
		query += StringTable.bju(-4058176);


		return query;
	}

	private string queryLap2Bantu()
	{
		string query = string.Empty;

		// If either lookup has blank text, the extra fragment is left out and an empty string is
		// returned. Both must be filled for it to be added.
		bool b1 = (cbCoaFrom.Text.Trim().Equals(string.Empty) || cbCoaTo.Text.Trim().Equals(string.Empty));
		if (!b1) {
			query += StringTable.bju(-4058867);
		}
		return query;
	}

	private void loadLaporanAwal(string sqlLaporan)
	{
		DataTable rs;
		int n;

		// Captures the picker values so loadLaporanCoba's period text matches the dates sent as
		// parameters.
		awalDate = dpAwal.DateTime;
		akhirDate = dpAkhir.DateTime;

		getData.SetCommandText(sqlLaporan);
		getData.AddParameter("@dtstart", dpAwal.DateTime);
		getData.AddParameter("@dtstop", dpAkhir.DateTime);
		// EditValue is passed as it stands, so an unselected lookup sends whatever value it holds.
		getData.AddParameter("@coaFrom", cbCoaFrom.EditValue);
		getData.AddParameter("@coaTo", cbCoaTo.EditValue);

		rs = null;
		n = getData.FillTable("SP_TRAINING", ref rs);
		bool istr = n <= 0;
		if (!istr)
		{
			return;
		}
		else
		{

			dataSet.Tables.Add(rs);
		}
	}

	private void loadLaporanCoba()
	{
		getData.SetCommandText(StringTable.bju(-3975770));

		System.Data.DataTable rs = null;

		getData.FillTable(StringTable.bju(-3975795), ref rs);

		ProfileTable hasil = new ProfileTable();

		// Only the first row is read, and an empty result makes Rows[0] throw.
		DataRow row = rs.Rows[0];
		string periodText = "Data waktu awal pemakaian : " + awalDate.ToString("dd MMMM yyyy") + ". Waktu akhir pemakaian : " + akhirDate.ToString("dd MMMM yyyy");

		hasil.SetCellText("DELAY", AppUtilities.ToStringOrEmpty(row["DELAY"]));
		hasil.SetCellText("MASUK", AppUtilities.ToStringOrEmpty(row["MASUK"]));
		hasil.SetCellText("KELUAR", AppUtilities.ToStringOrEmpty(row["KELUAR"]));
		hasil.SetCellText("SALDO", AppUtilities.ToStringOrEmpty(row["SALDO"]));
		// The STOCKOPNAME cell is read from the column named Column1.
		hasil.SetCellText("STOCKOPNAME", AppUtilities.ToStringOrEmpty(row["Column1"]));
		hasil.SetCellText("HITUNGFISIK", AppUtilities.ToStringOrEmpty(row["HITUNGFISIK"]));
		hasil.SetCellText("SELISIH", AppUtilities.ToStringOrEmpty(row["SELISIH"]));
		hasil.SetCellImage("NILAI", AppUtilities.ToImageOrNull(row["KETERANGAN"]));
		// The period text goes into EXTRABARU, with dates written as "dd MMMM yyyy" in the current
		// culture.
		hasil.SetCellText("EXTRABARU", periodText);

		rs = hasil.GetTable();

		dataSet.Tables.Add(rs);
	}

	private void loadLaporanPilihan()
	{
		bool by = listBoxControl1.SelectedIndex == -1;
		if (by)
		{
			return;
		}
		extraSettings();
		// Clearing here means the dataSet holds only this selection's query table, if any, plus
		// the summary table added by loadLaporanCoba.
		dataSet.Tables.Clear();
		string style = listBoxControl1.SelectedItem.ToString();
		switch (style)
		{
			case "LAPORAN SAHAM DIJUAL":
				loadLaporanAwal(queryLap1Print());
				break;
			case "LAPORAN SAHAM MASUK":
				loadLaporanAwal(queryLap2Print());
				break;
			// An unmatched item loads no query table, yet loadLaporanCoba still runs below.
			default:
				break;
		}
		loadLaporanCoba();
	}

	private void cmdCetak_Click(Object sender, EventArgs e)
	{
		bool by = listBoxControl1.SelectedIndex == -1;
		if (by)
		{
			return;
		}
		string style = listBoxControl1.SelectedItem.ToString();
		loadLaporanPilihan();
		// The report file path is the startup folder plus the item text, ending with
		// AppSettings.ReportFileExtension.
		ReportHelper.ShowReportPreview(Application.StartupPath + StringTable.bju(-3955846) + style + AppSettings.ReportFileExtension, dataSet);
	}

	private void cmdCetakPDF_Click(Object sender, EventArgs e)
	{
		bool by = listBoxControl1.SelectedIndex == -1;
		if (by)
		{
			return;
		}
		string style;

		style = listBoxControl1.SelectedItem.ToString();
		loadLaporanPilihan();
		// Uses the same path as printing, but the dataSet goes to ReportHelper.OpenReportForm
		// instead of the preview.
		ReportHelper.OpenReportForm(Application.StartupPath + StringTable.bju(-3955846) + style + AppSettings.ReportFileExtension, dataSet);
	}

	private void cmdBatal_Click(Object sender, EventArgs e)
	{
		Close();
	}

	private void simpleButton1Clic(Object sender, EventArgs e)
	{
		// After the lookup sets cbCoaFrom, its text is copied into cbCoaTo, so the range starts
		// and ends at the same value until the user changes cbCoaTo.
		consumableData.SetEditValueByKey((TextEdit)cbCoaFrom, "COA");
		cbCoaTo.EditValue = cbCoaFrom.Text;
	}

	private void simpleButton2Clic(Object sender, EventArgs e)
	{
		// Only cbCoaTo changes here, so the end of the range can be set apart from the start.
		consumableData.SetEditValueByKey((TextEdit)cbCoaTo, "COA");
	}

	protected override void Dispose(bool disposing)
	{
		bool by = disposing && components != null;
		if (by) 
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}

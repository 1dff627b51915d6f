/*
 * Edits one monthly salary document for one employee. Choosing an employee in cbUser fills the
 * read-only detail fields, loads that employee's salary rows for the period between tbTglLahir and
 * tbTglMenikah into the grid, and totals their ttl_gp values into tbGaji. In add mode, Save
 * generates a new document code into cbPegawai. It then queues a counter update, the header row,
 * one detail row per grid row and a journal row into a single SqlBatch and executes it. In edit
 * mode Save only updates remarks, position and bonus and replaces the journal row. The shared
 * formMode field picks the save path and decides whether closing asks to save. Access-right
 * lookups re-gate the buttons after most actions.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FormMode = AppUtilities.FormMode;

public sealed class PurchaseEntryForm : XtraForm
{
	private PanelControl pnlHeader;

	private PanelControl pnlFooter;

	private TextEdit tbHp;

	private LabelControl lblOptTinggalDgn;

	private TextEdit tbNPWP;

	private LabelControl lblNPWP;

	private TextEdit tbTlpgw;

	private LabelControl lblTelpOrt;

	private TextEdit tbEmail;

	private LabelControl lblEmail;

	private LabelControl lblGenderM;

	private SimpleButton btnSave;

	/// <summary>
	/// Read-only holder of the salary document code that save, delete, print, view and the journal
	/// statements key on; LoadLastCode and GenerateSalaryCode write it, and LoadEmployeeRecord
	/// copies the nama column into it.
	/// </summary>
	private TextEdit cbPegawai;

	private LabelControl lblPegawai;

	/// <summary>
	/// End of the salary period. Its change handler reloads the grid, and LoadMonthlySalaries uses
	/// its date part as the inclusive upper bound on tgl_gp.
	/// </summary>
	private DateEdit tbTglMenikah;

	/// <summary>
	/// Start of the salary period, used by LoadMonthlySalaries as the inclusive lower bound on
	/// tgl_gp; Delete or Backspace resets it to now rather than clearing it.
	/// </summary>
	private DateEdit tbTglLahir;

	private LabelControl lblTglKeluar;

	private LabelControl lblTglMasuk;

	/// <summary>
	/// Employee code lookup; changing its value runs EmployeeChanged, which reloads details, salary
	/// rows and access rights.
	/// </summary>
	private LookUpEdit cbUser;

	private SimpleButton btnClear;

	/// <summary>
	/// Its caption doubles as state: NewClick compares it with "&amp;New" and with a string table
	/// entry to decide which way to toggle, and ApplyAccessRights checks it before disabling.
	/// </summary>
	private SimpleButton btnNew;

	private TextEdit tbIstirahatM;

	private LabelControl lblOptBahasa;

	private SimpleButton btnHisCkAbsensi;

	private PanelControl pnlFooter2;

	private TextEdit tbPendapatanTdkTetap;

	private LabelControl lblPendapatanTdkTetap;

	/// <summary>
	/// Morning amount entered by the user; leaving it or pressing Enter recomputes tbLmKerja.
	/// </summary>
	private TextEdit tbPdptnPokok;

	private LabelControl lblPdptnPokok;

	/// <summary>
	/// Read-only total of the ttl_gp column of the grid rows, written by SumSalaries.
	/// </summary>
	private TextEdit tbGaji;

	private LabelControl lblGaji;

	private LookUpEdit tbJabatan;

	private LabelControl lblJabatan;

	/// <summary>
	/// Read-only result of CalculateNetSalary, never below zero; saved as the Jam column and
	/// subtracted from the morning amount in the journal entry.
	/// </summary>
	private TextEdit tbLmKerja;

	private LabelControl lblLmKerja;

	private TextEdit tbBonus;

	private LabelControl lblBonus;

	private LabelControl lblStatus;

	private SimpleButton btnAddKode;

	private SimpleButton btnPrintInv;

	private SimpleButton btbView;

	private PanelControl pnlBtnClose;

	private SimpleButton btnClose;

	private DateEdit tbTglInput;

	private DevExpress.Utils.ImageCollection imgListButton;

	private LabelControl lblIstirahat;

	private DevExpress.XtraGrid.Views.Grid.GridView grid1;

	private DevExpress.XtraGrid.Columns.GridColumn gcGajiKd;

	private DevExpress.XtraGrid.Columns.GridColumn gcGajiTgl;

	private DevExpress.XtraGrid.Columns.GridColumn gcBank;

	private DevExpress.XtraGrid.Columns.GridColumn gcPdptnPkc;

	private DevExpress.XtraGrid.Columns.GridColumn gcPdptnTdkTtp;

	private DevExpress.XtraGrid.Columns.GridColumn gcBonus;

	/// <summary>
	/// Its DataSource is the DataTable that SumSalaries, SaveClick, AddDetailRows and DeleteClick
	/// read; whichever of LoadSalaryGrid and LoadMonthlySalaries ran last decides which rows it
	/// holds.
	/// </summary>
	private DevExpress.XtraGrid.GridControl grdGamparGaji;

	private PanelControl pnlDetail;

	private LabelControl lblKeterangan;

	private TextEdit tbKeterangan;

	private SimpleButton btbResetWaiter;

	/// <summary>
	/// Connection settings taken from SettingsStore.Current; every QueryExecutor and the connection
	/// checks use it.
	/// </summary>
	private PostgresDatabase database;

	/// <summary>
	/// Shared executor. ApplyAccessRights, ApplyCommentRights, LoadMonthlySalaries and PrintClick
	/// replace it with a fresh instance, so code running after them uses the new one.
	/// </summary>
	private QueryExecutor query;

	private LookUpBinder lookUpBinder;

	/// <summary>
	/// Login user captured at construction and written into the header and journal rows.
	/// </summary>
	private string userId;

	/// <summary>
	/// Written as text into the counter column by AddCodeCounterUpdate; at its initial 0.0 that
	/// text is "0".
	/// </summary>
	private double counterValue = 0.0;

	/// <summary>
	/// Key of the record opened through the second constructor; LoadEmployeeRecord and
	/// LoadSalaryGrid read it, so it must be set before they run.
	/// </summary>
	private string recordKey;

	/// <summary>
	/// Add or Edit makes SaveClick insert or update and makes FormClosingHandler ask to save; Saved
	/// and None let the form close without asking.
	/// </summary>
	private FormMode formMode;

	/// <summary>
	/// Filled between clearing it and showing PasswordPromptForm with this form as ReceiptTarget;
	/// an empty value afterwards cancels delete or view.
	/// </summary>
	private string dialogValue = string.Empty;

	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// Add-mode constructor. ClearForm runs before the lookups load and while cbUser is null, so
	/// the period changes below do not reload the grid, because their handlers skip an empty
	/// employee.
	/// </summary>
	public PurchaseEntryForm()
	{
		InitializeComponent();
		database = SettingsStore.Current;
		query = new QueryExecutor(database);
		lookUpBinder = new LookUpBinder(database);
		formMode = FormMode.Add;
		ClearForm();
		lookUpBinder.LoadLookUpWithDisplayRowAlt(cbUser);
		lookUpBinder.LoadLookUpWithoutClear(tbJabatan);
		tbTglInput.EditValue = DateTime.Now;
		userId = AppSettings.LoginUser;
		btbView.Enabled = false;
		// The period defaults to the current month: day 1 at midnight through the last millisecond
		// of the last day, obtained by adding one month and subtracting 1 ms.
		DateTime dateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
		DateTime dateTime2 = dateTime.AddMonths(1).AddMilliseconds(-1.0);
		tbTglLahir.EditValue = dateTime;
		tbTglMenikah.EditValue = dateTime2;
		SetPanelsEnabled(true);
		cbPegawai.EditValue = string.Empty;
		btnHisCkAbsensi.Enabled = false;
		ApplyAccessRights();
	}

	/// <summary>
	/// Edit-mode constructor. recordKey is set before LoadEmployeeRecord and LoadSalaryGrid, which
	/// both read it.
	/// </summary>
	public PurchaseEntryForm(string key)
	{
		InitializeComponent();
		database = SettingsStore.Current;
		query = new QueryExecutor(database);
		lookUpBinder = new LookUpBinder(database);
		ClearForm();
		recordKey = key;
		formMode = FormMode.Edit;
		btnNew.Enabled = true;
		btnSave.Enabled = true;
		btbView.Enabled = true;
		lookUpBinder.LoadLookUpWithDisplayRowAlt(cbUser);
		lookUpBinder.LoadLookUpWithoutClear(tbJabatan);
		// LoadLastCode fills cbPegawai first; LoadEmployeeRecord then overwrites it with the
		// record's nama value when that query returns rows.
		LoadLastCode();
		tbTglInput.EditValue = DateTime.Now;
		userId = AppSettings.LoginUser;
		// Setting cbUser inside LoadEmployeeRecord raises EmployeeChanged when the value changes,
		// loading the period-filtered rows. LoadSalaryGrid then rebinds the grid with every row
		// for recordKey, so the full list is what remains shown.
		LoadEmployeeRecord();
		LoadSalaryGrid();
		btnClear.Enabled = true;
		// Locks employee, period and morning amount so an existing document keeps its key fields.
		SetKeyFieldsEnabled(false);
		btnHisCkAbsensi.Enabled = false;
		ApplyAccessRights();
	}

	/// <summary>
	/// Returns whatever was last stored by SetDialogValue or by this form; DeleteClick and
	/// ViewClick read the field directly after the prompt closes.
	/// </summary>
	public string GetDialogValue()
	{
		string result = dialogValue;
		return result;
	}

	public void SetDialogValue(string value)
	{
		dialogValue = value;
	}

	/// <summary>
	/// Turns the value into text and doubles each single quote so it can sit inside a quoted SQL
	/// literal, e.g. O'Neil becomes O''Neil; a null object becomes an empty string through
	/// Convert.ToString.
	/// </summary>
	private static string EscapeSql(object value)
	{
		return Convert.ToString(value).Replace("'", "''");
	}

	/// <summary>
	/// Finds the login's group in tbl_resto_pegawai_fitur_akses, then applies that group's rows
	/// from tbl_resto_users_fitur_akses. ApplyCommentRights runs first with the same lookup. A
	/// login with no row leaves every control as it is.
	/// </summary>
	private void ApplyAccessRights()
	{
		ApplyCommentRights();
		string loginUser = AppSettings.LoginUser;
		string sql = string.Empty;
		DataTable table = null;
		query = new QueryExecutor(database);
		sql = "SELECT * FROM tbl_resto_pegawai_fitur_akses" + " WHERE idLogin = '" + EscapeSql(loginUser) + "'";
		query.SetCommandText(sql);
		// Here and in every query below, a positive FillTable result or a null table is treated as
		// failure and stops the method.
		if (query.FillTable("tbl_resto_pegawai_fitur_akses", ref table) > 0 || table == null || table.Rows.Count == 0)
		{
			return;
		}
		DataRow dataRow = table.Rows[0];
		string userGroup = AppUtilities.ToStringOrEmpty(dataRow["idUsers"]);
		sql = "SELECT * FROM tbl_resto_users_fitur_akses" + " WHERE idUsers = '" + EscapeSql(userGroup) + "'";
		query.SetCommandText(sql);
		if (query.FillTable("tbl_resto_users_fitur_akses", ref table) > 0 || table == null)
		{
			return;
		}
		// With several group rows, a delete denial from any row sticks, while the read-only state
		// of cbPegawai and tbTglInput follows the last row.
		foreach (DataRow item in table.Rows)
		{
			bool canInsert = AppUtilities.ToBoolOrFalse(item["insert_ok"]);
			bool canEdit = AppUtilities.ToBoolOrFalse(item["edit_ok"]);
			bool canDelete = AppUtilities.ToBoolOrFalse(item["delete_ok"]);
			bool canView = AppUtilities.ToBoolOrFalse(item["view_ok"]);
			// A missing insert right disables New only while its caption equals the string table
			// entry; with any other caption New is re-enabled.
			if (!canInsert)
			{
				if (btnNew.Text == StringTable.Get(-3989673))
				{
					btnNew.Enabled = false;
				}
				else
				{
					btnNew.Enabled = true;
				}
			}
			if (!canEdit)
			{
				if (btnSave.Text == StringTable.Get(-3989694))
				{
					btnSave.Enabled = false;
				}
				else
				{
					btnSave.Enabled = true;
				}
			}
			if (!canDelete)
			{
				btnClear.Enabled = false;
			}
			// Having the view right makes the code and input date read-only; lacking it makes them
			// editable.
			if (!canView)
			{
				cbPegawai.Properties.ReadOnly = false;
				tbTglInput.Properties.ReadOnly = false;
			}
			else
			{
				cbPegawai.Properties.ReadOnly = true;
				tbTglInput.Properties.ReadOnly = true;
			}
		}
	}

	/// <summary>
	/// Can only disable the history button, never enable it: any group row that lacks either
	/// comment_ok or view_ok turns it off.
	/// </summary>
	private void ApplyCommentRights()
	{
		string loginUser = AppSettings.LoginUser;
		string sql = string.Empty;
		DataTable table = null;
		query = new QueryExecutor(database);
		sql = "SELECT * FROM tbl_resto_pegawai_fitur_akses" + " WHERE idLogin = '" + EscapeSql(loginUser) + "'";
		query.SetCommandText(sql);
		if (query.FillTable("tbl_resto_pegawai_fitur_akses", ref table) > 0 || table == null || table.Rows.Count == 0)
		{
			return;
		}
		DataRow dataRow = table.Rows[0];
		string userGroup = AppUtilities.ToStringOrEmpty(dataRow["idUsers"]);
		sql = "SELECT * FROM tbl_resto_users_fitur_akses" + " WHERE idUsers = '" + EscapeSql(userGroup) + "'";
		query.SetCommandText(sql);
		if (query.FillTable("tbl_resto_users_fitur_akses", ref table) > 0 || table == null)
		{
			return;
		}
		foreach (DataRow item in table.Rows)
		{
			bool canComment = AppUtilities.ToBoolOrFalse(item["comment_ok"]);
			bool canView = AppUtilities.ToBoolOrFalse(item["view_ok"]);
			if (!(canView && canComment))
			{
				btnHisCkAbsensi.Enabled = false;
			}
		}
	}

	/// <summary>
	/// Printing is refused when exporting is not allowed. The main form is told this screen is
	/// active, and grid columns cannot be reordered.
	/// </summary>
	private void FormLoad(object sender, EventArgs e)
	{
		if (!AppSettings.IsExportAllowed)
		{
			btnPrintInv.Enabled = false;
		}
		AppUtilities.NotifyMainForm(DataHelpers.ConstantText07);
		grid1.OptionsCustomization.AllowColumnMoving = false;
	}

	/// <summary>
	/// Copies the record's columns into the editors; with several rows the last one wins, and a
	/// failed query leaves the editors unchanged.
	/// </summary>
	private void LoadEmployeeRecord()
	{
		DataTable table = null;
		query.SetCommandText("SELECT tbl_pegawai.* FROM tbl_pegawai ");
		query.AddParameter(StringTable.Get(-3989525), recordKey);
		if (query.FillTable(StringTable.Get(-3995302), ref table) > 0 || table == null)
		{
			return;
		}
		foreach (DataRow row in table.Rows)
		{
			cbUser.EditValue = AppUtilities.ToStringOrEmpty(row["kd_pgw"]);
			tbTglLahir.EditValue = AppUtilities.ToNullableDate(row["tgl_msk"]);
			tbTglMenikah.EditValue = AppUtilities.ToNullableDate(row["tgl_klr"]);
			cbPegawai.EditValue = AppUtilities.ToStringOrEmpty(row["nama"]);
			tbTglInput.EditValue = AppUtilities.ToNullableDate(row["modifyWhen"]);
			tbGaji.EditValue = AppUtilities.ToDoubleOrZero(row["gaji_pokok"]);
			tbPdptnPokok.EditValue = AppUtilities.ToDoubleOrZero(row["gaji_pagi"]);
			tbPendapatanTdkTetap.EditValue = AppUtilities.ToDoubleOrZero(row["gaji_sore"]);
			tbBonus.EditValue = AppUtilities.ToStringOrEmpty(row["bonus"]);
			tbJabatan.EditValue = AppUtilities.ToStringOrEmpty(row["jabatan"]);
			tbLmKerja.EditValue = AppUtilities.ToDoubleOrZero(row["Jam"]);
			tbKeterangan.EditValue = AppUtilities.ToStringOrEmpty(row["keterangan"]);
		}
	}

	/// <summary>
	/// Binds every tbl_pegawai_bulanan row for recordKey in ascending tgl_gp order, without the
	/// period filter LoadMonthlySalaries applies.
	/// </summary>
	private void LoadSalaryGrid()
	{
		string sql = "SELECT * FROM tbl_pegawai_bulanan where idUser = '" + EscapeSql(recordKey) + "' order by tgl_gp;";
		DataHelpers.BindGridControl(grdGamparGaji, sql, string.Empty);
	}

	/// <summary>
	/// Reads a code column from tbl_resto_ref_jabatan into cbPegawai, clearing it before each row,
	/// so the last row's value is kept; an empty or failed result leaves the previous code.
	/// </summary>
	private void LoadLastCode()
	{
		DataTable table = null;
		query.SetCommandText("SELECT * FROM tbl_resto_ref_jabatan ");
		query.AddParameter(StringTable.Get(-3989525), StringTable.Get(-3991041));
		if (query.FillTable(StringTable.Get(-3995302), ref table) > 0 || table == null)
		{
			return;
		}
		foreach (DataRow row in table.Rows)
		{
			cbPegawai.EditValue = string.Empty;
			string code = AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3951424)]);
			cbPegawai.EditValue = code;
		}
	}

	/// <summary>
	/// Hands the code just loaded by LoadLastCode to UiHelpers.BuildKeyedDocumentNumber and stores
	/// the result; SaveClick calls the two in that order so the new number is built from the latest
	/// stored code.
	/// </summary>
	private void GenerateSalaryCode()
	{
		string current = Convert.ToString(cbPegawai.EditValue);
		string code = UiHelpers.BuildKeyedDocumentNumber(StringTable.Get(-4064711), current, database, query);
		cbPegawai.EditValue = code;
	}

	/// <summary>
	/// Queues an update of the code counter into the caller's batch; it runs only when SaveClick
	/// executes that batch together with the inserts.
	/// </summary>
	private void AddCodeCounterUpdate(SqlBatch batch)
	{
		batch.Start(SqlBatch.StatementKind.Update, StringTable.Get(-4020437));
		batch.AddColumn(StringTable.Get(-4020456), Convert.ToString(counterValue));
		batch.AddWhere(StringTable.Get(-4042672), StringTable.Get(-3990232), StringTable.Get(-3991041), StringTable.Get(-4111181));
		batch.AddWhere(StringTable.Get(-3992543), StringTable.Get(-3990232), StringTable.Get(-4021166), string.Empty);
		batch.Commit();
	}

	private void SetPanelsEnabled(bool enabled)
	{
		pnlHeader.Enabled = enabled;
		pnlDetail.Enabled = enabled;
		pnlFooter2.Enabled = enabled;
	}

	/// <summary>
	/// Without a chosen employee there is nothing to filter, so the reload is skipped.
	/// </summary>
	private void EndDateChanged(object sender, EventArgs e)
	{
		if (!(cbUser.Text == string.Empty))
		{
			LoadMonthlySalaries();
		}
	}

	/// <summary>
	/// The history button is enabled before ApplyAccessRights so that ApplyCommentRights can switch
	/// it off again for users without comment and view rights.
	/// </summary>
	private void EmployeeChanged(object sender, EventArgs e)
	{
		LoadEmployeeDetails();
		LoadMonthlySalaries();
		btnHisCkAbsensi.Enabled = true;
		ApplyAccessRights();
	}

	/// <summary>
	/// Blanks the read-only fields first, so an employee without a matching row, or a failed query,
	/// shows empty fields rather than the previous employee's values. Otherwise the last returned
	/// row's columns fill them.
	/// </summary>
	private void LoadEmployeeDetails()
	{
		DataTable table = null;
		tbEmail.EditValue = string.Empty;
		tbHp.EditValue = string.Empty;
		tbNPWP.EditValue = string.Empty;
		tbTlpgw.EditValue = string.Empty;
		tbIstirahatM.EditValue = 0m;
		tbJabatan.EditValue = string.Empty;
		tbBonus.EditValue = string.Empty;
		query.SetCommandText("SELECT tbl_pegawai.* FROM tbl_pegawai ");
		query.AddParameter(StringTable.Get(-3989525), cbUser.EditValue);
		if (query.FillTable(StringTable.Get(-3995302), ref table) > 0 || table == null)
		{
			return;
		}
		foreach (DataRow row in table.Rows)
		{
			tbEmail.EditValue = AppUtilities.ToStringOrEmpty(row["Jam"]);
			tbHp.EditValue = AppUtilities.ToStringOrEmpty(row["kode"]);
			tbNPWP.EditValue = AppUtilities.ToStringOrEmpty(row["Level"]);
			tbTlpgw.EditValue = AppUtilities.ToStringOrEmpty(row["tpt_lhr"]);
			tbIstirahatM.EditValue = AppUtilities.ToDoubleOrZero(row["isActive"]);
			tbJabatan.EditValue = AppUtilities.ToStringOrEmpty(row["jabatan"]);
			tbBonus.EditValue = AppUtilities.ToStringOrEmpty(row["bonus"]);
		}
	}

	/// <summary>
	/// Opens the RecordEditForm5 dialog for the chosen employee code. Any exception from it is
	/// ignored, and details and salary rows are reloaded afterwards either way, so changes made
	/// there appear here.
	/// </summary>
	private void AttendanceHistoryClick(object sender, EventArgs e)
	{
		if (database.GetConnection() == null)
		{
			MessageBox.Show("Mohon Periksa Koneksi Anda !!!", Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return;
		}
		try
		{
			string employeeCode = string.Empty;
			employeeCode = Convert.ToString(cbUser.EditValue);
			new RecordEditForm5(employeeCode).ShowDialog();
		}
		catch (Exception)
		{
		}
		LoadEmployeeDetails();
		LoadMonthlySalaries();
	}

	/// <summary>
	/// Shows the employee's rows whose tgl_gp falls in the period, inclusive at both ends and
	/// newest first. The yyyy-MM-dd format drops the time, so the end of the default month still
	/// means its last day; a null date converts to DateTime.MinValue. A failed query leaves the
	/// grid and total as they were.
	/// </summary>
	private void LoadMonthlySalaries()
	{
		if (database.GetConnection() == null)
		{
			MessageBox.Show("Mohon Periksa Koneksi Anda !!!", Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return;
		}
		query = new QueryExecutor(database);
		string sql = "SELECT tbl_pegawai_bulanan.*, tbl_pegawai.nama, tbl_pegawai.jabatan " + "from tbl_pegawai_bulanan inner join tbl_pegawai on tbl_pegawai.kd_pgw = tbl_pegawai_bulanan.idUser " + "where tbl_pegawai_bulanan.idUser = '" + EscapeSql(cbUser.EditValue) + "' " + "and tbl_pegawai_bulanan.tgl_gp >= '" + $"{Convert.ToDateTime(tbTglLahir.EditValue):yyyy-MM-dd}" + "' " + "and tbl_pegawai_bulanan.tgl_gp <= '" + $"{Convert.ToDateTime(tbTglMenikah.EditValue):yyyy-MM-dd}" + "' " + "order by tbl_pegawai_bulanan.tgl_gp DESC";
		query.SetCommandText(sql);
		DataTable table = null;
		if (query.FillTable(StringTable.Get(-3995302), ref table) <= 0)
		{
			grdGamparGaji.DataSource = table;
			SumSalaries();
		}
	}

	/// <summary>
	/// Adds ttl_gp over every row into tbGaji, e.g. rows of 1,500,000 and 2,000,000 give 3,500,000.
	/// A null or non-DataTable source throws inside the try and leaves tbGaji unchanged.
	/// </summary>
	private void SumSalaries()
	{
		try
		{
			DataTable dataTable = (DataTable)grdGamparGaji.DataSource;
			double total = 0.0;
			foreach (DataRow row in dataTable.Rows)
			{
				total += AppUtilities.ToDoubleOrZero(row["ttl_gp"]);
			}
			tbGaji.EditValue = total;
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// Only while adding a new document does a position change clear the bonus and move focus to
	/// it.
	/// </summary>
	private void PositionChanged(object sender, EventArgs e)
	{
		if (formMode == FormMode.Add)
		{
			tbBonus.EditValue = string.Empty;
			tbBonus.Focus();
		}
	}

	/// <summary>
	/// Reloads each open form whose Name equals the string table entry, treating it as a
	/// RecordBrowserForm so lists elsewhere show the saved or deleted document.
	/// </summary>
	private void RefreshBrowserForms()
	{
		for (int i = 0; i < Application.OpenForms.Count; i++)
		{
			Form form = Application.OpenForms[i];
			if (form.Name.Equals(StringTable.Get(-4094293)))
			{
				RecordBrowserForm browser = (RecordBrowserForm)form;
				browser.ReloadResults();
			}
		}
	}

	/// <summary>
	/// net = morning + evening − monthly total, clamped at zero. For example, morning 3,000,000,
	/// evening 0 and total 2,500,000 give 500,000; a total of 3,500,000 gives −500,000, which is
	/// shown as 0.
	/// </summary>
	private void CalculateNetSalary()
	{
		double salary = Convert.ToDouble(tbGaji.EditValue);
		double earnings = Convert.ToDouble(tbPdptnPokok.EditValue) + Convert.ToDouble(tbPendapatanTdkTetap.EditValue);
		double net = earnings - salary;
		tbLmKerja.EditValue = Convert.ToString(net);
		if (net < 0.0)
		{
			tbLmKerja.EditValue = 0m;
		}
	}

	private void PokokLeave(object sender, EventArgs e)
	{
		CalculateNetSalary();
	}

	private void TdkTetapLeave(object sender, EventArgs e)
	{
		CalculateNetSalary();
	}

	/// <summary>
	/// Runs its own batch at once, so each status change made from AddDetailRows executes before,
	/// and apart from, the batch SaveClick executes later.
	/// </summary>
	private void UpdateCodeStatus(string code)
	{
		string error = string.Empty;
		SqlBatch batch = new SqlBatch();
		batch.Start(SqlBatch.StatementKind.Update, StringTable.Get(-4097964));
		batch.AddColumn(StringTable.Get(-4070056), StringTable.Get(-3991041));
		batch.AddWhere(StringTable.Get(-4042675), StringTable.Get(-3990232), code, string.Empty);
		batch.Commit();
		if (batch.Execute(out error) != 0)
		{
			MessageBox.Show(StringTable.Get(-3989794) + error, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}

	/// <summary>
	/// Queues the header row keyed by the new code in cbPegawai, with employee, period, amounts,
	/// position, bonus, remarks and user; one column is given the literal "0", which ResetStatus
	/// later overwrites.
	/// </summary>
	private void AddEmployeeSalaryInsert(SqlBatch batch)
	{
		batch.Start(SqlBatch.StatementKind.Insert, StringTable.Get(-4077814));
		batch.AddColumn(StringTable.Get(-4042675), cbPegawai.EditValue);
		batch.AddColumn(StringTable.Get(-3992807), tbTglInput.EditValue);
		batch.AddColumn("kd_pgw", cbUser.EditValue);
		batch.AddColumn("tgl_msk", tbTglLahir.EditValue);
		batch.AddColumn("tgl_klr", tbTglMenikah.EditValue);
		batch.AddColumn(StringTable.Get(-4077698), Convert.ToDouble(tbIstirahatM.EditValue));
		batch.AddColumn("gaji_pokok", Convert.ToDouble(tbGaji.EditValue));
		batch.AddColumn("gaji_pagi", Convert.ToDouble(tbPdptnPokok.EditValue));
		batch.AddColumn("gaji_sore", Convert.ToDouble(tbPendapatanTdkTetap.EditValue));
		batch.AddColumn("jabatan", tbJabatan.EditValue);
		batch.AddColumn("bonus", tbBonus.EditValue);
		batch.AddColumn(StringTable.Get(-3992657), userId);
		batch.AddColumn("Jam", Convert.ToDouble(tbLmKerja.EditValue));
		batch.AddColumn(StringTable.Get(-4098005), "0");
		batch.AddColumn("keterangan", Convert.ToString(tbKeterangan.EditValue));
		batch.Commit();
	}

	/// <summary>
	/// Adds one detail row per grid row except rows whose RowState text equals the string table
	/// entry. sequence counts only rows added, so three rows with the middle one skipped are
	/// numbered 1 and 2, and each description is the code, a separator and that number.
	/// </summary>
	private void AddDetailRows(SqlBatch batch)
	{
		try
		{
			DataTable dataTable = (DataTable)grdGamparGaji.DataSource;
			double sequence = 0.0;
			string description = string.Empty;
			string salaryCode = Convert.ToString(cbPegawai.Text);
			foreach (DataRow row in dataTable.Rows)
			{
				string state = Convert.ToString(row.RowState);
				if (state == StringTable.Get(-4121546))
				{
					continue;
				}
				sequence += 1.0;
				description = salaryCode + StringTable.Get(-3981584) + Convert.ToString(sequence);
				string code = AppUtilities.ToStringOrEmpty(row[StringTable.Get(-4042675)]);
				// This status change executes immediately through UpdateCodeStatus, not through
				// the batch being built.
				UpdateCodeStatus(code);
				batch.Start(SqlBatch.StatementKind.Insert, StringTable.Get(-4077715));
				batch.AddColumn(StringTable.Get(-4077749), cbPegawai.EditValue);
				batch.AddColumn(StringTable.Get(-4077634), AppUtilities.ToStringOrEmpty(row[StringTable.Get(-4042675)]));
				batch.AddColumn(StringTable.Get(-4077698), Convert.ToDouble(tbIstirahatM.EditValue));
				batch.AddColumn("ttl_gp", AppUtilities.ToDoubleOrZero(row["ttl_gp"]));
				batch.AddColumn(StringTable.Get(-3992536), description);
				batch.AddColumn(StringTable.Get(-4098545), sequence);
				batch.Commit();
			}
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// Checks run in order: grid readable and its last row has a kode, period dates set, morning
	/// plus evening not below the monthly total, and a position chosen. The first failing check
	/// shows a message and stops the save.
	/// </summary>
	private void SaveClick(object sender, EventArgs e)
	{
		string lastCode = string.Empty;
		try
		{
			DataTable dataTable = (DataTable)grdGamparGaji.DataSource;
			foreach (DataRow row in dataTable.Rows)
			{
				lastCode = AppUtilities.ToStringOrEmpty(row["kode"]);
			}
		}
		catch (Exception)
		{
			MessageBox.Show("Mohon Periksa Kembali Inputan Anda !!!", Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		if (lastCode == string.Empty)
		{
			MessageBox.Show("Mohon Periksa Kembali Inputan Anda !!!", Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		if (tbTglLahir.EditValue == null || tbTglMenikah.EditValue == null)
		{
			MessageBox.Show("Mohon Masukan Periode Bulan !!!", Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		double morning = Convert.ToDouble(tbPdptnPokok.EditValue);
		double evening = Convert.ToDouble(tbPendapatanTdkTetap.EditValue);
		double salary = Convert.ToDouble(tbGaji.EditValue);
		// Same formula as CalculateNetSalary, but here a negative result blocks the save instead
		// of being clamped.
		double net = morning + evening - salary;
		if (net < 0.0)
		{
			MessageBox.Show("Gaji Pokok Tidak Bisa Negatif !!!", Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		if (tbJabatan.Text.Trim() == string.Empty)
		{
			MessageBox.Show("Mohon Isikan Jabatan Terlebih Dahulu !!!", Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			tbJabatan.Focus();
			return;
		}
		// The new code is generated just before the batch is built. The counter update, header,
		// details and journal then run in one Execute; AddDetailRows also runs its own status
		// updates immediately.
		if (formMode == FormMode.Add)
		{
			LoadLastCode();
			GenerateSalaryCode();
			string error = string.Empty;
			SqlBatch batch = new SqlBatch();
			AddCodeCounterUpdate(batch);
			AddEmployeeSalaryInsert(batch);
			AddDetailRows(batch);
			AddJournalInsert(batch);
			int result = batch.Execute(out error);
			// On failure formMode stays Add or Edit, so closing the form still asks to save.
			if (result != 0)
			{
				MessageBox.Show(StringTable.Get(-3989794) + error, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			MessageBox.Show(StringTable.Get(-4077963), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			formMode = FormMode.Saved;
			SetKeyFieldsEnabled(false);
		}
		else
		{
			string error2 = string.Empty;
			SqlBatch batch2 = new SqlBatch();
			AddSalaryUpdate(batch2);
			AddJournalReplace(batch2);
			int result2 = batch2.Execute(out error2);
			if (result2 != 0)
			{
				MessageBox.Show(StringTable.Get(-3989794) + error2, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			MessageBox.Show(StringTable.Get(-4077996), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			formMode = FormMode.Saved;
			SetKeyFieldsEnabled(false);
		}
		// Returns the New button to its idle caption, the one ApplyAccessRights and NewClick test
		// for.
		btnNew.Text = StringTable.Get(-3989673);
		btnNew.ImageIndex = 0;
		btnNew.Enabled = true;
		btnClear.Enabled = true;
		btbView.Enabled = true;
		RefreshBrowserForms();
		ApplyAccessRights();
	}

	/// <summary>
	/// Updates only remarks, position and bonus of the header whose code is in cbPegawai; amounts
	/// and period are not rewritten.
	/// </summary>
	private void AddSalaryUpdate(SqlBatch batch)
	{
		try
		{
			batch.Start(SqlBatch.StatementKind.Update, StringTable.Get(-4077814));
			batch.AddColumn("keterangan", Convert.ToString(tbKeterangan.EditValue));
			batch.AddColumn("jabatan", tbJabatan.EditValue);
			batch.AddColumn("bonus", tbBonus.EditValue);
			batch.AddWhere(StringTable.Get(-4042675), StringTable.Get(-3990232), cbPegawai.EditValue, string.Empty);
			batch.Commit();
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// Shows EntryDialog modally; nothing is read back from it.
	/// </summary>
	private void AddCodeClick(object sender, EventArgs e)
	{
		EntryDialog dialog = new EntryDialog();
		dialog.ShowDialog();
	}

	/// <summary>
	/// Queues deletion of the header row with the current code; DeleteClick queues it after the
	/// detail rows.
	/// </summary>
	private void AddSalaryDelete(SqlBatch batch)
	{
		try
		{
			batch.Start(SqlBatch.StatementKind.Delete, StringTable.Get(-4077814));
			batch.AddWhere(StringTable.Get(-4042675), StringTable.Get(-3990232), cbPegawai.EditValue, string.Empty);
			batch.Commit();
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// Queues deletion of every detail row pointing at the current header code.
	/// </summary>
	private void AddDetailDelete(SqlBatch batch)
	{
		try
		{
			batch.Start(SqlBatch.StatementKind.Delete, StringTable.Get(-4077715));
			batch.AddWhere(StringTable.Get(-4077749), StringTable.Get(-3990232), cbPegawai.EditValue, string.Empty);
			batch.Commit();
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// After confirmation, a matching row in tbl_pegawai_fitur_akses requires a password first.
	/// Each grid row's code status is then queued back to "0", and details, header and journal are
	/// deleted in one batch.
	/// </summary>
	private void DeleteClick(object sender, EventArgs e)
	{
		DialogResult dialogResult = MessageBox.Show("Apakah Anda ingin menghapus Pegawai : " + cbPegawai.EditValue + " ?", Messages.ProductTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		if (dialogResult == DialogResult.No)
		{
			return;
		}
		string existing = string.Empty;
		string sql = "SELECT tbl_pegawai_fitur_akses.* FROM tbl_pegawai_fitur_akses" + " WHERE tbl_pegawai_fitur_akses.kd_pgw = '" + EscapeSql(cbPegawai.EditValue) + "'" + " limit 0,1";
		existing = DataHelpers.GetLastColumnValue(query, sql, StringTable.Get(-4042675));
		if (existing != string.Empty)
		{
			string password = string.Empty;
			dialogValue = string.Empty;
			PasswordPromptForm prompt = new PasswordPromptForm(StringTable.Get(-4105568))
			{
				ReceiptTarget = this
			};
			prompt.ShowDialog();
			password = dialogValue;
			// Closing the prompt without a value cancels the delete.
			if (password == string.Empty)
			{
				return;
			}
		}
		string error = string.Empty;
		SqlBatch batch = new SqlBatch();
		try
		{
			DataTable dataTable = (DataTable)grdGamparGaji.DataSource;
			foreach (DataRow row in dataTable.Rows)
			{
				string code = AppUtilities.ToStringOrEmpty(row[StringTable.Get(-4042675)]);
				AddCodeStatusUpdate(code, batch);
			}
		}
		catch (Exception)
		{
		}
		AddDetailDelete(batch);
		AddSalaryDelete(batch);
		AddJournalDelete(batch);
		int result = batch.Execute(out error);
		if (result != 0)
		{
			MessageBox.Show(StringTable.Get(-3989794) + error, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return;
		}
		// Switching to None before Close keeps FormClosingHandler from asking to save a document
		// that no longer exists.
		formMode = FormMode.None;
		RefreshBrowserForms();
		Close();
		ApplyAccessRights();
	}

	/// <summary>
	/// Queues the reverse of UpdateCodeStatus, writing "0" to the same column, inside the caller's
	/// batch rather than immediately.
	/// </summary>
	private void AddCodeStatusUpdate(string code, SqlBatch batch)
	{
		batch.Start(SqlBatch.StatementKind.Update, StringTable.Get(-4097964));
		batch.AddColumn(StringTable.Get(-4070056), "0");
		batch.AddWhere(StringTable.Get(-4042675), StringTable.Get(-3990232), code, string.Empty);
		batch.Commit();
	}

	/// <summary>
	/// Toggles on the caption. From the idle caption it clears the form and starts adding. From
	/// "&amp;New" it clears and disables the panels with mode None. The designer sets "&amp;New",
	/// so the first click on a new form takes the second branch.
	/// </summary>
	private void NewClick(object sender, EventArgs e)
	{
		if (btnNew.Text == StringTable.Get(-3989673))
		{
			btnNew.Text = "&New";
			btnNew.ImageIndex = 1;
			btnSave.Enabled = true;
			btnClear.Enabled = false;
			btbView.Enabled = false;
			ClearForm();
			SetPanelsEnabled(true);
			formMode = FormMode.Add;
		}
		else if (btnNew.Text == "&New")
		{
			btnNew.Text = StringTable.Get(-3989673);
			btnNew.ImageIndex = 0;
			btnSave.Enabled = false;
			btnClear.Enabled = false;
			btbView.Enabled = false;
			ClearForm();
			SetPanelsEnabled(false);
			formMode = FormMode.None;
		}
		// Both branches above set Add or None, so this close runs only when the caption matched
		// neither branch and the form was in Edit mode.
		if (formMode == FormMode.Edit)
		{
			Close();
		}
		RefreshBrowserForms();
		ApplyAccessRights();
	}

	/// <summary>
	/// The fields that identify a document: employee, period start and end, and morning amount.
	/// </summary>
	private void SetKeyFieldsEnabled(bool enabled)
	{
		cbUser.Enabled = enabled;
		tbTglLahir.Enabled = enabled;
		tbTglMenikah.Enabled = enabled;
		tbPdptnPokok.Enabled = enabled;
	}

	/// <summary>
	/// Resets editors and masks. The grid's data source is left as it is. LoadEmployeeDetails runs
	/// with cbUser null, so the detail fields end up blank.
	/// </summary>
	private void ClearForm()
	{
		cbUser.EditValue = null;
		tbEmail.EditValue = string.Empty;
		tbHp.EditValue = string.Empty;
		tbNPWP.EditValue = string.Empty;
		tbTlpgw.EditValue = string.Empty;
		SetKeyFieldsEnabled(true);
		LoadEmployeeDetails();
		tbGaji.EditValue = 0m;
		tbPdptnPokok.EditValue = 0m;
		tbPendapatanTdkTetap.EditValue = 0m;
		tbBonus.EditValue = string.Empty;
		tbJabatan.EditValue = string.Empty;
		tbIstirahatM.EditValue = 0m;
		tbKeterangan.EditValue = string.Empty;
		tbLmKerja.EditValue = string.Empty;
		AppUtilities.ApplyColumnMask(gcPdptnPkc);
		AppUtilities.ApplyColumnMask(gcPdptnTdkTtp);
		AppUtilities.ApplyColumnMask(gcBonus);
		AppUtilities.ApplyTextEditMask(tbGaji);
		AppUtilities.ApplyTextEditMask(tbPdptnPokok);
		AppUtilities.ApplyTextEditMask(tbLmKerja);
	}

	/// <summary>
	/// Builds a two-table DataSet: the document's rows, numbered from 1 by a user variable reset to
	/// 0 in the joined subquery, and the tbl_titik_kumpul rules. The RptGpBulanan report opens only
	/// if both queries succeed.
	/// </summary>
	private void PrintClick(object sender, EventArgs e)
	{
		DataSet dataSet = new DataSet("Kartu Gaji Bulanan");
		if (database.GetConnection() == null)
		{
			MessageBox.Show("Mohon Periksa Koneksi Anda !!!", Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return;
		}
		query = new QueryExecutor(database);
		DataTable dataTable = null;
		DataTable dataTable2 = null;
		string sql = "SELECT (@i := @i + 1) as nomer_urut, tbl_pegawai_bulanan.*, tbl_pegawai.nama  \nfrom tbl_pegawai_bulanan \ninner join tbl_pegawai on tbl_pegawai.kd_pgw = tbl_pegawai_bulanan.idUser\nJOIN (SELECT @i := 0) as nourut\nwhere tbl_pegawai_bulanan.kode = '" + EscapeSql(cbPegawai.EditValue) + "'";
		query.SetCommandText(sql);
		if (query.FillTable("tbl_pegawai_bulanan", ref dataTable) > 0)
		{
			return;
		}
		query.SetCommandText("Select aturan_titik_kumpul From tbl_titik_kumpul");
		if (query.FillTable("tbl_titik_kumpul", ref dataTable2) <= 0)
		{
			dataSet.Tables.Add(dataTable);
			dataSet.Tables.Add(dataTable2);
			ReportHelper.OpenReportForm(Application.StartupPath + "\\Text\\RptGpBulanan.txt", dataSet);
		}
	}

	/// <summary>
	/// Uses the same password gate as DeleteClick. ExportAction is cleared before the dialog, so
	/// the status reset runs only when the dialog sets it to one of the two string table entries.
	/// </summary>
	private void ViewClick(object sender, EventArgs e)
	{
		string existing = string.Empty;
		string sql = "SELECT tbl_pegawai_fitur_akses.* FROM tbl_pegawai_fitur_akses" + " WHERE tbl_pegawai_fitur_akses.kd_pgw = '" + EscapeSql(cbPegawai.EditValue) + "'" + " limit 0,1";
		existing = DataHelpers.GetLastColumnValue(query, sql, StringTable.Get(-4042675));
		if (existing != string.Empty)
		{
			string password = string.Empty;
			dialogValue = string.Empty;
			PasswordPromptForm prompt = new PasswordPromptForm(StringTable.Get(-4105568));
			prompt.ReceiptTarget = this;
			prompt.ShowDialog();
			password = dialogValue;
			if (password == string.Empty)
			{
				return;
			}
		}
		AppSettings.ExportAction = string.Empty;
		ExportDialog exportDialog = new ExportDialog(Convert.ToString(cbPegawai.EditValue), StringTable.Get(-3955568), StringTable.Get(-4105568), Convert.ToDateTime(tbTglInput.EditValue));
		exportDialog.ShowDialog();
		if (AppSettings.ExportAction == StringTable.Get(-3955868) || AppSettings.ExportAction == StringTable.Get(-3955862))
		{
			ResetStatus();
		}
		ApplyAccessRights();
	}

	/// <summary>
	/// Executes at once, overwriting the column that AddEmployeeSalaryInsert filled with "0" for
	/// the current header code.
	/// </summary>
	private void ResetStatus()
	{
		string error = string.Empty;
		SqlBatch batch = new SqlBatch();
		batch.Start(SqlBatch.StatementKind.Update, StringTable.Get(-4077814));
		batch.AddColumn(StringTable.Get(-4098005), StringTable.Get(-3991041));
		batch.AddWhere(StringTable.Get(-4042675), StringTable.Get(-3990232), cbPegawai.EditValue, string.Empty);
		batch.Commit();
		if (batch.Execute(out error) != 0)
		{
			MessageBox.Show(StringTable.Get(-3989794) + error, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}

	private void StartDateChanged(object sender, EventArgs e)
	{
		if (!(cbUser.Text == string.Empty))
		{
			LoadMonthlySalaries();
		}
	}

	/// <summary>
	/// Enter recomputes the net and moves to it; the key is then still passed on to the shortcut
	/// handler.
	/// </summary>
	private void PokokKeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			CalculateNetSalary();
			tbLmKerja.Select();
		}
		HandleShortcut(e, sender, e);
	}

	private void TdkTetapKeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			CalculateNetSalary();
			tbLmKerja.Select();
		}
		HandleShortcut(e, sender, e);
	}

	/// <summary>
	/// Enter on the net field moves focus to Save.
	/// </summary>
	private void NetKeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			btnSave.Focus();
		}
		HandleShortcut(e, sender, e);
	}

	/// <summary>
	/// Clears the main form's notice before Close, which still goes through FormClosingHandler.
	/// </summary>
	private void CloseClick(object sender, EventArgs e)
	{
		AppUtilities.NotifyMainForm(string.Empty);
		ApplyAccessRights();
		Close();
	}

	/// <summary>
	/// Delete and Backspace put today's date back instead of clearing, so the period start is not
	/// left empty from the keyboard; the change reloads the grid when an employee is chosen.
	/// </summary>
	private void StartDateKeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
		{
			tbTglLahir.EditValue = DateTime.Now;
		}
		else
		{
			HandleShortcut(e, sender, e);
		}
	}

	/// <summary>
	/// Same reset as the start date, for the period end.
	/// </summary>
	private void EndDateKeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
		{
			tbTglMenikah.EditValue = DateTime.Now;
		}
		else
		{
			HandleShortcut(e, sender, e);
		}
	}

	private void FormEnter(object sender, EventArgs e)
	{
		AppUtilities.NotifyMainForm(DataHelpers.ConstantText07);
	}

	/// <summary>
	/// Maps F9 New, F11 Save, F1 View, F3 employee, F5 history, F6 period start, F7 morning, F8
	/// evening and Ctrl+End close. Focus moves to the target button even when it is disabled, but
	/// its handler runs only when enabled.
	/// </summary>
	private void HandleShortcut(KeyEventArgs e, object sender, EventArgs args)
	{
		if (e.KeyCode == Keys.F9)
		{
			btnNew.Focus();
			if (btnNew.Enabled)
			{
				NewClick(sender, args);
			}
			return;
		}
		if (e.KeyCode == Keys.F11)
		{
			btnSave.Focus();
			if (btnSave.Enabled)
			{
				SaveClick(sender, args);
			}
			return;
		}
		if (e.KeyCode == Keys.F1)
		{
			btbView.Focus();
			if (btbView.Enabled)
			{
				ViewClick(sender, args);
			}
			return;
		}
		if (e.KeyCode == Keys.F3)
		{
			cbUser.Focus();
			return;
		}
		if (e.KeyCode == Keys.F5)
		{
			// F5 opens the history only when its button is enabled.
			btnHisCkAbsensi.Focus();
			if (btnHisCkAbsensi.Enabled)
			{
				AttendanceHistoryClick(sender, args);
			}
			return;
		}
		if (e.KeyCode == Keys.F6)
		{
			tbTglLahir.Focus();
			return;
		}
		if (e.KeyCode == Keys.F7)
		{
			tbPdptnPokok.Focus();
			return;
		}
		if (e.KeyCode == Keys.F8)
		{
			tbPendapatanTdkTetap.Focus();
			return;
		}
		if (e.KeyCode == Keys.End && e.Modifiers == Keys.Control)
		{
			Close();
		}
	}

	/// <summary>
	/// Like the KeyDown handlers that follow, only forwards to HandleShortcut so the function keys
	/// work while focus is on this control.
	/// </summary>
	private void FormKeyDown(object sender, KeyEventArgs e)
	{
		HandleShortcut(e, sender, e);
	}

	private void CodeKeyDown(object sender, KeyEventArgs e)
	{
		HandleShortcut(e, sender, e);
	}

	private void AddCodeKeyDown(object sender, KeyEventArgs e)
	{
		HandleShortcut(e, sender, e);
	}

	private void InputDateKeyDown(object sender, KeyEventArgs e)
	{
		HandleShortcut(e, sender, e);
	}

	private void UserKeyDown(object sender, KeyEventArgs e)
	{
		HandleShortcut(e, sender, e);
	}

	private void EmailKeyDown(object sender, KeyEventArgs e)
	{
		HandleShortcut(e, sender, e);
	}

	private void HpKeyDown(object sender, KeyEventArgs e)
	{
		HandleShortcut(e, sender, e);
	}

	private void NpwpKeyDown(object sender, KeyEventArgs e)
	{
		HandleShortcut(e, sender, e);
	}

	private void TlpKeyDown(object sender, KeyEventArgs e)
	{
		HandleShortcut(e, sender, e);
	}

	private void AllowanceKeyDown(object sender, KeyEventArgs e)
	{
		HandleShortcut(e, sender, e);
	}

	private void HistoryKeyDown(object sender, KeyEventArgs e)
	{
		HandleShortcut(e, sender, e);
	}

	private void GridKeyDown(object sender, KeyEventArgs e)
	{
		HandleShortcut(e, sender, e);
	}

	private void GridViewKeyDown(object sender, KeyEventArgs e)
	{
		HandleShortcut(e, sender, e);
	}

	private void SalaryKeyDown(object sender, KeyEventArgs e)
	{
		HandleShortcut(e, sender, e);
	}

	private void PositionKeyDown(object sender, KeyEventArgs e)
	{
		HandleShortcut(e, sender, e);
	}

	private void BonusKeyDown(object sender, KeyEventArgs e)
	{
		HandleShortcut(e, sender, e);
	}

	private void NewKeyDown(object sender, KeyEventArgs e)
	{
		HandleShortcut(e, sender, e);
	}

	private void SaveKeyDown(object sender, KeyEventArgs e)
	{
		HandleShortcut(e, sender, e);
	}

	private void ViewKeyDown(object sender, KeyEventArgs e)
	{
		HandleShortcut(e, sender, e);
	}

	private void DeleteKeyDown(object sender, KeyEventArgs e)
	{
		HandleShortcut(e, sender, e);
	}

	private void CloseKeyDown(object sender, KeyEventArgs e)
	{
		HandleShortcut(e, sender, e);
	}

	private void FormClosedHandler(object sender, FormClosedEventArgs e)
	{
		// Clears the main form's notice once this form is gone.
		AppUtilities.NotifyMainForm(string.Empty);
	}

	private void FormLeave(object sender, EventArgs e)
	{
		AppUtilities.NotifyMainForm(string.Empty);
	}

	/// <summary>
	/// In Add or Edit mode, Yes saves but still cancels this close, so the user closes again
	/// afterwards, and a successful save sets Saved so no second question appears. Cancel keeps the
	/// form open; No closes without saving.
	/// </summary>
	private void FormClosingHandler(object sender, FormClosingEventArgs e)
	{
		if (formMode == FormMode.Edit || formMode == FormMode.Add)
		{
			string text = $"Apakah anda ingin menyimpan perubahan pegawai ini ?\nPegawai : {cbPegawai.EditValue}.";
			DialogResult dialogResult = MessageBox.Show(text, Messages.ProductTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			if (dialogResult == DialogResult.Yes)
			{
				SaveClick(sender, e);
				e.Cancel = true;
				return;
			}
			if (dialogResult == DialogResult.Cancel)
			{
				e.Cancel = true;
				return;
			}
		}
		AppUtilities.NotifyMainForm(AppUtilities.Resource17);
	}

	/// <summary>
	/// Suppresses the grid's context menu.
	/// </summary>
	private void GridPopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
	{
		e.Allow = false;
	}

	/// <summary>
	/// amount = morning − net. With evening 0, morning 3,000,000 and net 500,000 give 2,500,000,
	/// which equals tbGaji whenever the net was not clamped to zero.
	/// </summary>
	private void AddJournalInsert(SqlBatch batch)
	{
		double morning = Convert.ToDouble(tbPdptnPokok.EditValue);
		double net = Convert.ToDouble(tbLmKerja.EditValue);
		double amount = morning - net;
		string description = string.Empty;
		string salaryCode = Convert.ToString(cbPegawai.Text);
		description = StringTable.Get(-4077885) + salaryCode;
		string position = string.Empty;
		position = Convert.ToString(tbJabatan.EditValue);
		batch.Start(SqlBatch.StatementKind.Insert, StringTable.Get(-3989864));
		batch.AddColumn(StringTable.Get(-3992807), tbTglInput.EditValue);
		batch.AddColumn(StringTable.Get(-3992347), position);
		batch.AddColumn(StringTable.Get(-3991594), 0);
		batch.AddColumn(StringTable.Get(-3991614), amount);
		batch.AddColumn(StringTable.Get(-3992543), StringTable.Get(-4078279));
		batch.AddColumn(StringTable.Get(-3992603), cbPegawai.EditValue);
		batch.AddColumn(StringTable.Get(-3992536), description);
		batch.AddColumn("keterangan", tbKeterangan.Text);
		batch.AddColumn(StringTable.Get(-3992657), userId);
		batch.Commit();
	}

	/// <summary>
	/// Deletes the journal row with the same code and type condition as AddJournalDelete, then
	/// inserts a fresh one. text first holds the description, then the position.
	/// </summary>
	private void AddJournalReplace(SqlBatch batch)
	{
		double morning = Convert.ToDouble(tbPdptnPokok.EditValue);
		double net = Convert.ToDouble(tbLmKerja.EditValue);
		double amount = morning - net;
		string text = StringTable.Get(-4078292) + cbPegawai.Text;
		string description = text;
		text = string.Empty;
		text = Convert.ToString(tbJabatan.EditValue);
		batch.Start(SqlBatch.StatementKind.Delete, StringTable.Get(-3989864));
		batch.AddWhere(StringTable.Get(-3992603), StringTable.Get(-3990232), cbPegawai.EditValue, StringTable.Get(-4111181));
		batch.AddWhere(StringTable.Get(-3992543), StringTable.Get(-3990232), StringTable.Get(-4078279), string.Empty);
		batch.Commit();
		batch.Start(SqlBatch.StatementKind.Insert, StringTable.Get(-3989864));
		batch.AddColumn(StringTable.Get(-3992807), tbTglInput.EditValue);
		batch.AddColumn(StringTable.Get(-3992347), text);
		batch.AddColumn(StringTable.Get(-3991594), 0);
		batch.AddColumn(StringTable.Get(-3991614), amount);
		batch.AddColumn(StringTable.Get(-3992543), StringTable.Get(-4078279));
		batch.AddColumn(StringTable.Get(-3992603), cbPegawai.EditValue);
		batch.AddColumn(StringTable.Get(-3992536), description);
		batch.AddColumn("keterangan", tbKeterangan.Text);
		batch.AddColumn(StringTable.Get(-3992657), userId);
		batch.Commit();
	}

	/// <summary>
	/// Uses the same two conditions as the delete in AddJournalReplace.
	/// </summary>
	private void AddJournalDelete(SqlBatch batch)
	{
		batch.Start(SqlBatch.StatementKind.Delete, StringTable.Get(-3989864));
		batch.AddWhere(StringTable.Get(-3992603), StringTable.Get(-3990232), cbPegawai.EditValue, StringTable.Get(-4111181));
		batch.AddWhere(StringTable.Get(-3992543), StringTable.Get(-3990232), StringTable.Get(-4078279), string.Empty);
		batch.Commit();
	}

	/// <summary>
	/// After the picker returns 1 the lookup is reloaded before the selection is assigned, so a
	/// newly listed employee can be shown. Any other result clears the employee, which also fires
	/// EmployeeChanged.
	/// </summary>
	private void ResetEmployeeClick(object sender, EventArgs e)
	{
		ItemBrowserForm4 picker = new ItemBrowserForm4();
		int result = picker.ShowPicker();
		if (result == 1)
		{
			lookUpBinder.LoadLookUpWithDisplayRowAlt(cbUser);
			cbUser.EditValue = picker.GetSelectedValue();
		}
		else
		{
			cbUser.EditValue = string.Empty;
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The evening amount editor and its label are hidden, so in add mode it keeps the 0 that
	/// ClearForm sets unless LoadEmployeeRecord fills it.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurchaseEntryForm));
		pnlHeader = new DevExpress.XtraEditors.PanelControl();
		btbResetWaiter = new DevExpress.XtraEditors.SimpleButton();
		btnAddKode = new DevExpress.XtraEditors.SimpleButton();
		lblPegawai = new DevExpress.XtraEditors.LabelControl();
		lblStatus = new DevExpress.XtraEditors.LabelControl();
		lblIstirahat = new DevExpress.XtraEditors.LabelControl();
		cbPegawai = new DevExpress.XtraEditors.TextEdit();
		tbTglMenikah = new DevExpress.XtraEditors.DateEdit();
		cbUser = new DevExpress.XtraEditors.LookUpEdit();
		btnHisCkAbsensi = new DevExpress.XtraEditors.SimpleButton();
		lblGenderM = new DevExpress.XtraEditors.LabelControl();
		tbHp = new DevExpress.XtraEditors.TextEdit();
		tbEmail = new DevExpress.XtraEditors.TextEdit();
		tbTglLahir = new DevExpress.XtraEditors.DateEdit();
		lblEmail = new DevExpress.XtraEditors.LabelControl();
		tbTlpgw = new DevExpress.XtraEditors.TextEdit();
		tbTglInput = new DevExpress.XtraEditors.DateEdit();
		lblTglKeluar = new DevExpress.XtraEditors.LabelControl();
		lblTelpOrt = new DevExpress.XtraEditors.LabelControl();
		lblTglMasuk = new DevExpress.XtraEditors.LabelControl();
		lblNPWP = new DevExpress.XtraEditors.LabelControl();
		lblOptTinggalDgn = new DevExpress.XtraEditors.LabelControl();
		tbIstirahatM = new DevExpress.XtraEditors.TextEdit();
		lblOptBahasa = new DevExpress.XtraEditors.LabelControl();
		tbNPWP = new DevExpress.XtraEditors.TextEdit();
		pnlFooter = new DevExpress.XtraEditors.PanelControl();
		pnlBtnClose = new DevExpress.XtraEditors.PanelControl();
		btnClose = new DevExpress.XtraEditors.SimpleButton();
		btnPrintInv = new DevExpress.XtraEditors.SimpleButton();
		btbView = new DevExpress.XtraEditors.SimpleButton();
		btnClear = new DevExpress.XtraEditors.SimpleButton();
		btnNew = new DevExpress.XtraEditors.SimpleButton();
		imgListButton = new DevExpress.Utils.ImageCollection(components);
		btnSave = new DevExpress.XtraEditors.SimpleButton();
		pnlFooter2 = new DevExpress.XtraEditors.PanelControl();
		tbKeterangan = new DevExpress.XtraEditors.TextEdit();
		lblKeterangan = new DevExpress.XtraEditors.LabelControl();
		tbLmKerja = new DevExpress.XtraEditors.TextEdit();
		lblLmKerja = new DevExpress.XtraEditors.LabelControl();
		tbBonus = new DevExpress.XtraEditors.TextEdit();
		lblBonus = new DevExpress.XtraEditors.LabelControl();
		tbJabatan = new DevExpress.XtraEditors.LookUpEdit();
		lblJabatan = new DevExpress.XtraEditors.LabelControl();
		tbPendapatanTdkTetap = new DevExpress.XtraEditors.TextEdit();
		lblPendapatanTdkTetap = new DevExpress.XtraEditors.LabelControl();
		tbPdptnPokok = new DevExpress.XtraEditors.TextEdit();
		lblPdptnPokok = new DevExpress.XtraEditors.LabelControl();
		tbGaji = new DevExpress.XtraEditors.TextEdit();
		lblGaji = new DevExpress.XtraEditors.LabelControl();
		grid1 = new DevExpress.XtraGrid.Views.Grid.GridView();
		gcGajiKd = new DevExpress.XtraGrid.Columns.GridColumn();
		gcGajiTgl = new DevExpress.XtraGrid.Columns.GridColumn();
		gcBank = new DevExpress.XtraGrid.Columns.GridColumn();
		gcPdptnPkc = new DevExpress.XtraGrid.Columns.GridColumn();
		gcPdptnTdkTtp = new DevExpress.XtraGrid.Columns.GridColumn();
		gcBonus = new DevExpress.XtraGrid.Columns.GridColumn();
		grdGamparGaji = new DevExpress.XtraGrid.GridControl();
		pnlDetail = new DevExpress.XtraEditors.PanelControl();
		((System.ComponentModel.ISupportInitialize)pnlHeader).BeginInit();
		pnlHeader.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)cbPegawai.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)tbTglMenikah.Properties.VistaTimeProperties).BeginInit();
		((System.ComponentModel.ISupportInitialize)tbTglMenikah.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)cbUser.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)tbHp.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)tbEmail.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)tbTglLahir.Properties.VistaTimeProperties).BeginInit();
		((System.ComponentModel.ISupportInitialize)tbTglLahir.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)tbTlpgw.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)tbTglInput.Properties.VistaTimeProperties).BeginInit();
		((System.ComponentModel.ISupportInitialize)tbTglInput.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)tbIstirahatM.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)tbNPWP.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)pnlFooter).BeginInit();
		pnlFooter.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)pnlBtnClose).BeginInit();
		pnlBtnClose.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)imgListButton).BeginInit();
		((System.ComponentModel.ISupportInitialize)pnlFooter2).BeginInit();
		pnlFooter2.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)tbKeterangan.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)tbLmKerja.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)tbBonus.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)tbJabatan.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)tbPendapatanTdkTetap.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)tbPdptnPokok.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)tbGaji.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
		((System.ComponentModel.ISupportInitialize)grdGamparGaji).BeginInit();
		((System.ComponentModel.ISupportInitialize)pnlDetail).BeginInit();
		pnlDetail.SuspendLayout();
		SuspendLayout();
		pnlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		pnlHeader.Controls.Add(btbResetWaiter);
		pnlHeader.Controls.Add(btnAddKode);
		pnlHeader.Controls.Add(lblPegawai);
		pnlHeader.Controls.Add(lblStatus);
		pnlHeader.Controls.Add(lblIstirahat);
		pnlHeader.Controls.Add(cbPegawai);
		pnlHeader.Controls.Add(tbTglMenikah);
		pnlHeader.Controls.Add(cbUser);
		pnlHeader.Controls.Add(btnHisCkAbsensi);
		pnlHeader.Controls.Add(lblGenderM);
		pnlHeader.Controls.Add(tbHp);
		pnlHeader.Controls.Add(tbEmail);
		pnlHeader.Controls.Add(tbTglLahir);
		pnlHeader.Controls.Add(lblEmail);
		pnlHeader.Controls.Add(tbTlpgw);
		pnlHeader.Controls.Add(tbTglInput);
		pnlHeader.Controls.Add(lblTglKeluar);
		pnlHeader.Controls.Add(lblTelpOrt);
		pnlHeader.Controls.Add(lblTglMasuk);
		pnlHeader.Controls.Add(lblNPWP);
		pnlHeader.Controls.Add(lblOptTinggalDgn);
		pnlHeader.Controls.Add(tbIstirahatM);
		pnlHeader.Controls.Add(lblOptBahasa);
		pnlHeader.Controls.Add(tbNPWP);
		pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
		pnlHeader.Location = new System.Drawing.Point(0, 0);
		pnlHeader.Name = "pnlHeader";
		pnlHeader.Size = new System.Drawing.Size(805, 110);
		pnlHeader.TabIndex = 0;
		btbResetWaiter.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		btbResetWaiter.Appearance.Options.UseFont = true;
		btbResetWaiter.Image = ImageResources.RefreshImage();
		btbResetWaiter.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
		btbResetWaiter.Location = new System.Drawing.Point(244, 55);
		btbResetWaiter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		btbResetWaiter.Name = "btbResetWaiter";
		btbResetWaiter.Size = new System.Drawing.Size(35, 21);
		btbResetWaiter.TabIndex = 23;
		btbResetWaiter.TabStop = false;
		btbResetWaiter.Click += new System.EventHandler(ResetEmployeeClick);
		btnAddKode.Image = ImageResources.SearchImage();
		btnAddKode.Location = new System.Drawing.Point(244, 6);
		btnAddKode.Name = "btnAddKode";
		btnAddKode.Size = new System.Drawing.Size(28, 22);
		btnAddKode.TabIndex = 2;
		btnAddKode.Visible = false;
		btnAddKode.Click += new System.EventHandler(AddCodeClick);
		btnAddKode.KeyDown += new System.Windows.Forms.KeyEventHandler(AddCodeKeyDown);
		lblPegawai.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		lblPegawai.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		lblPegawai.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		lblPegawai.Location = new System.Drawing.Point(10, 10);
		lblPegawai.Name = "lblPegawai";
		lblPegawai.Size = new System.Drawing.Size(88, 14);
		lblPegawai.TabIndex = 0;
		lblPegawai.Text = "Nama Pegawai :";
		lblStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		lblStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		lblStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		lblStatus.Location = new System.Drawing.Point(10, 33);
		lblStatus.Name = "lblStatus";
		lblStatus.Size = new System.Drawing.Size(88, 14);
		lblStatus.TabIndex = 3;
		lblStatus.Text = "Keterangan :";
		lblIstirahat.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		lblIstirahat.Location = new System.Drawing.Point(648, 80);
		lblIstirahat.Name = "lblIstirahat";
		lblIstirahat.Size = new System.Drawing.Size(12, 14);
		lblIstirahat.TabIndex = 21;
		lblIstirahat.Text = ": ";
		cbPegawai.Location = new System.Drawing.Point(104, 7);
		cbPegawai.Name = "cbPegawai";
		cbPegawai.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		cbPegawai.Properties.Appearance.Options.UseFont = true;
		cbPegawai.Properties.ReadOnly = true;
		cbPegawai.Size = new System.Drawing.Size(168, 21);
		cbPegawai.TabIndex = 1;
		cbPegawai.TabStop = false;
		cbPegawai.KeyDown += new System.Windows.Forms.KeyEventHandler(CodeKeyDown);
		tbTglMenikah.EditValue = null;
		tbTglMenikah.Location = new System.Drawing.Point(381, 30);
		tbTglMenikah.Name = "tbTglMenikah";
		tbTglMenikah.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		tbTglMenikah.Properties.Appearance.Options.UseFont = true;
		tbTglMenikah.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		tbTglMenikah.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton()
		});
		tbTglMenikah.Size = new System.Drawing.Size(128, 21);
		tbTglMenikah.TabIndex = 12;
		tbTglMenikah.EditValueChanged += new System.EventHandler(EndDateChanged);
		tbTglMenikah.KeyDown += new System.Windows.Forms.KeyEventHandler(EndDateKeyDown);
		cbUser.Location = new System.Drawing.Point(104, 55);
		cbUser.Name = "cbUser";
		cbUser.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		cbUser.Properties.Appearance.Options.UseFont = true;
		cbUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		cbUser.Properties.NullText = string.Empty;
		cbUser.Size = new System.Drawing.Size(134, 21);
		cbUser.TabIndex = 6;
		cbUser.EditValueChanged += new System.EventHandler(EmployeeChanged);
		cbUser.KeyDown += new System.Windows.Forms.KeyEventHandler(UserKeyDown);
		btnHisCkAbsensi.Image = ImageResources.SearchImage();
		btnHisCkAbsensi.Location = new System.Drawing.Point(667, 77);
		btnHisCkAbsensi.Name = "btnHisCkAbsensi";
		btnHisCkAbsensi.Size = new System.Drawing.Size(29, 20);
		btnHisCkAbsensi.TabIndex = 22;
		btnHisCkAbsensi.Click += new System.EventHandler(AttendanceHistoryClick);
		btnHisCkAbsensi.KeyDown += new System.Windows.Forms.KeyEventHandler(HistoryKeyDown);
		lblGenderM.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		lblGenderM.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		lblGenderM.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		lblGenderM.Location = new System.Drawing.Point(10, 56);
		lblGenderM.Name = "lblGenderM";
		lblGenderM.Size = new System.Drawing.Size(88, 14);
		lblGenderM.TabIndex = 5;
		lblGenderM.Text = "Kode Pegawai :";
		tbHp.Location = new System.Drawing.Point(604, 7);
		tbHp.Name = "tbHp";
		tbHp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		tbHp.Properties.Appearance.Options.UseFont = true;
		tbHp.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		tbHp.Properties.ReadOnly = true;
		tbHp.Size = new System.Drawing.Size(238, 19);
		tbHp.TabIndex = 14;
		tbHp.TabStop = false;
		tbHp.KeyDown += new System.Windows.Forms.KeyEventHandler(HpKeyDown);
		tbEmail.Location = new System.Drawing.Point(104, 79);
		tbEmail.Name = "tbEmail";
		tbEmail.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		tbEmail.Properties.Appearance.Options.UseFont = true;
		tbEmail.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		tbEmail.Properties.ReadOnly = true;
		tbEmail.Size = new System.Drawing.Size(168, 19);
		tbEmail.TabIndex = 8;
		tbEmail.TabStop = false;
		tbEmail.KeyDown += new System.Windows.Forms.KeyEventHandler(EmailKeyDown);
		tbTglLahir.EditValue = null;
		tbTglLahir.Location = new System.Drawing.Point(381, 7);
		tbTglLahir.Name = "tbTglLahir";
		tbTglLahir.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		tbTglLahir.Properties.Appearance.Options.UseFont = true;
		tbTglLahir.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		tbTglLahir.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton()
		});
		tbTglLahir.Size = new System.Drawing.Size(128, 21);
		tbTglLahir.TabIndex = 10;
		tbTglLahir.EditValueChanged += new System.EventHandler(StartDateChanged);
		tbTglLahir.KeyDown += new System.Windows.Forms.KeyEventHandler(StartDateKeyDown);
		lblEmail.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		lblEmail.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		lblEmail.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		lblEmail.Location = new System.Drawing.Point(10, 79);
		lblEmail.Name = "lblEmail";
		lblEmail.Size = new System.Drawing.Size(88, 14);
		lblEmail.TabIndex = 7;
		lblEmail.Text = "Level Pegawai :";
		tbTlpgw.Location = new System.Drawing.Point(604, 53);
		tbTlpgw.Name = "tbTlpgw";
		tbTlpgw.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		tbTlpgw.Properties.Appearance.Options.UseFont = true;
		tbTlpgw.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		tbTlpgw.Properties.ReadOnly = true;
		tbTlpgw.Size = new System.Drawing.Size(238, 19);
		tbTlpgw.TabIndex = 18;
		tbTlpgw.TabStop = false;
		tbTlpgw.KeyDown += new System.Windows.Forms.KeyEventHandler(TlpKeyDown);
		tbTglInput.EditValue = null;
		tbTglInput.Location = new System.Drawing.Point(104, 31);
		tbTglInput.Name = "tbTglInput";
		tbTglInput.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		tbTglInput.Properties.Appearance.Options.UseFont = true;
		tbTglInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		tbTglInput.Properties.Mask.EditMask = string.Empty;
		tbTglInput.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
		tbTglInput.Properties.ReadOnly = true;
		tbTglInput.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton()
		});
		tbTglInput.Size = new System.Drawing.Size(168, 21);
		tbTglInput.TabIndex = 4;
		tbTglInput.TabStop = false;
		tbTglInput.KeyDown += new System.Windows.Forms.KeyEventHandler(InputDateKeyDown);
		lblTglKeluar.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		lblTglKeluar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		lblTglKeluar.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		lblTglKeluar.Location = new System.Drawing.Point(278, 33);
		lblTglKeluar.Name = "lblTglKeluar";
		lblTglKeluar.Size = new System.Drawing.Size(93, 14);
		lblTglKeluar.TabIndex = 11;
		lblTglKeluar.Text = "Tanggal Gajian :";
		lblTelpOrt.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		lblTelpOrt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		lblTelpOrt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		lblTelpOrt.Location = new System.Drawing.Point(517, 56);
		lblTelpOrt.Name = "lblTelpOrt";
		lblTelpOrt.Size = new System.Drawing.Size(82, 14);
		lblTelpOrt.TabIndex = 17;
		lblTelpOrt.Text = "No Telp :";
		lblTglMasuk.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		lblTglMasuk.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		lblTglMasuk.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		lblTglMasuk.Location = new System.Drawing.Point(278, 9);
		lblTglMasuk.Name = "lblTglMasuk";
		lblTglMasuk.Size = new System.Drawing.Size(93, 14);
		lblTglMasuk.TabIndex = 9;
		lblTglMasuk.Text = "Tanggal Lahir :";
		lblNPWP.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		lblNPWP.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		lblNPWP.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		lblNPWP.Location = new System.Drawing.Point(517, 33);
		lblNPWP.Name = "lblNPWP";
		lblNPWP.Size = new System.Drawing.Size(82, 14);
		lblNPWP.TabIndex = 15;
		lblNPWP.Text = "No Handphone :";
		lblOptTinggalDgn.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		lblOptTinggalDgn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		lblOptTinggalDgn.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		lblOptTinggalDgn.Location = new System.Drawing.Point(517, 10);
		lblOptTinggalDgn.Name = "lblOptTinggalDgn";
		lblOptTinggalDgn.Size = new System.Drawing.Size(82, 14);
		lblOptTinggalDgn.TabIndex = 13;
		lblOptTinggalDgn.Text = "Tempat Lahir :";
		tbIstirahatM.EditValue = string.Empty;
		tbIstirahatM.Location = new System.Drawing.Point(604, 76);
		tbIstirahatM.Name = "tbIstirahatM";
		tbIstirahatM.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		tbIstirahatM.Properties.Appearance.Options.UseFont = true;
		tbIstirahatM.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		tbIstirahatM.Properties.ReadOnly = true;
		tbIstirahatM.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		tbIstirahatM.Size = new System.Drawing.Size(38, 19);
		tbIstirahatM.TabIndex = 20;
		tbIstirahatM.KeyDown += new System.Windows.Forms.KeyEventHandler(AllowanceKeyDown);
		lblOptBahasa.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		lblOptBahasa.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		lblOptBahasa.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		lblOptBahasa.Location = new System.Drawing.Point(517, 80);
		lblOptBahasa.Name = "lblOptBahasa";
		lblOptBahasa.Size = new System.Drawing.Size(82, 14);
		lblOptBahasa.TabIndex = 19;
		lblOptBahasa.Text = "Tunj. Jabatan :";
		tbNPWP.Location = new System.Drawing.Point(604, 30);
		tbNPWP.Name = "tbNPWP";
		tbNPWP.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		tbNPWP.Properties.Appearance.Options.UseFont = true;
		tbNPWP.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		tbNPWP.Properties.ReadOnly = true;
		tbNPWP.Size = new System.Drawing.Size(238, 19);
		tbNPWP.TabIndex = 16;
		tbNPWP.TabStop = false;
		tbNPWP.KeyDown += new System.Windows.Forms.KeyEventHandler(NpwpKeyDown);
		pnlFooter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		pnlFooter.Controls.Add(pnlBtnClose);
		pnlFooter.Controls.Add(btnPrintInv);
		pnlFooter.Controls.Add(btbView);
		pnlFooter.Controls.Add(btnClear);
		pnlFooter.Controls.Add(btnNew);
		pnlFooter.Controls.Add(btnSave);
		pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
		pnlFooter.Location = new System.Drawing.Point(0, 371);
		pnlFooter.Name = "pnlFooter";
		pnlFooter.Size = new System.Drawing.Size(805, 43);
		pnlFooter.TabIndex = 3;
		pnlBtnClose.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		pnlBtnClose.Controls.Add(btnClose);
		pnlBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
		pnlBtnClose.Location = new System.Drawing.Point(679, 0);
		pnlBtnClose.Name = "pnlBtnClose";
		pnlBtnClose.Size = new System.Drawing.Size(126, 43);
		pnlBtnClose.TabIndex = 5;
		btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		btnClose.Appearance.Options.UseFont = true;
		btnClose.Image = ImageResources.CloseImage();
		btnClose.Location = new System.Drawing.Point(7, 8);
		btnClose.Name = "btnClose";
		btnClose.Size = new System.Drawing.Size(108, 27);
		btnClose.TabIndex = 0;
		btnClose.Text = "&Close";
		btnClose.Click += new System.EventHandler(CloseClick);
		btnClose.KeyDown += new System.Windows.Forms.KeyEventHandler(CloseKeyDown);
		btnPrintInv.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		btnPrintInv.Appearance.Options.UseFont = true;
		btnPrintInv.Image = ImageResources.PrintImage();
		btnPrintInv.Location = new System.Drawing.Point(521, 8);
		btnPrintInv.Name = "btnPrintInv";
		btnPrintInv.Size = new System.Drawing.Size(108, 27);
		btnPrintInv.TabIndex = 4;
		btnPrintInv.Text = "&Print";
		btnPrintInv.Visible = false;
		btnPrintInv.Click += new System.EventHandler(PrintClick);
		btbView.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		btbView.Appearance.Options.UseFont = true;
		btbView.Enabled = false;
		btbView.Image = ImageResources.ViewImage();
		btbView.Location = new System.Drawing.Point(242, 8);
		btbView.Name = "btbView";
		btbView.Size = new System.Drawing.Size(108, 27);
		btbView.TabIndex = 2;
		btbView.Text = "&View";
		btbView.Click += new System.EventHandler(ViewClick);
		btbView.KeyDown += new System.Windows.Forms.KeyEventHandler(ViewKeyDown);
		btnClear.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		btnClear.Appearance.Options.UseFont = true;
		btnClear.Enabled = false;
		btnClear.Image = ImageResources.DeleteImage();
		btnClear.Location = new System.Drawing.Point(358, 8);
		btnClear.Name = "btnClear";
		btnClear.Size = new System.Drawing.Size(108, 27);
		btnClear.TabIndex = 3;
		btnClear.Text = "&Delete";
		btnClear.Click += new System.EventHandler(DeleteClick);
		btnClear.KeyDown += new System.Windows.Forms.KeyEventHandler(DeleteKeyDown);
		btnNew.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		btnNew.Appearance.Options.UseFont = true;
		btnNew.ImageIndex = 1;
		btnNew.ImageList = imgListButton;
		btnNew.Location = new System.Drawing.Point(10, 8);
		btnNew.Name = "btnNew";
		btnNew.Size = new System.Drawing.Size(108, 27);
		btnNew.TabIndex = 0;
		btnNew.Text = "&New";
		btnNew.Click += new System.EventHandler(NewClick);
		btnNew.KeyDown += new System.Windows.Forms.KeyEventHandler(NewKeyDown);
		imgListButton.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imgListButton.ImageStream");
		imgListButton.Images.SetKeyName(0, "btnEdit-DataAwal.png");
		imgListButton.Images.SetKeyName(1, "btnNew1.png");
		imgListButton.Images.SetKeyName(2, "btnSave1.png");
		imgListButton.Images.SetKeyName(3, "btnEdit-Save.png");
		btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		btnSave.Appearance.Options.UseFont = true;
		btnSave.ImageIndex = 2;
		btnSave.ImageList = imgListButton;
		btnSave.Location = new System.Drawing.Point(126, 8);
		btnSave.Name = "btnSave";
		btnSave.Size = new System.Drawing.Size(108, 27);
		btnSave.TabIndex = 1;
		btnSave.Text = "&Save";
		btnSave.Click += new System.EventHandler(SaveClick);
		btnSave.KeyDown += new System.Windows.Forms.KeyEventHandler(SaveKeyDown);
		pnlFooter2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		pnlFooter2.Controls.Add(tbKeterangan);
		pnlFooter2.Controls.Add(lblKeterangan);
		pnlFooter2.Controls.Add(tbLmKerja);
		pnlFooter2.Controls.Add(lblLmKerja);
		pnlFooter2.Controls.Add(tbBonus);
		pnlFooter2.Controls.Add(lblBonus);
		pnlFooter2.Controls.Add(tbJabatan);
		pnlFooter2.Controls.Add(lblJabatan);
		pnlFooter2.Controls.Add(tbPendapatanTdkTetap);
		pnlFooter2.Controls.Add(lblPendapatanTdkTetap);
		pnlFooter2.Controls.Add(tbPdptnPokok);
		pnlFooter2.Controls.Add(lblPdptnPokok);
		pnlFooter2.Controls.Add(tbGaji);
		pnlFooter2.Controls.Add(lblGaji);
		pnlFooter2.Dock = System.Windows.Forms.DockStyle.Bottom;
		pnlFooter2.Location = new System.Drawing.Point(0, 284);
		pnlFooter2.Name = "pnlFooter2";
		pnlFooter2.Size = new System.Drawing.Size(805, 87);
		pnlFooter2.TabIndex = 2;
		tbKeterangan.Location = new System.Drawing.Point(381, 63);
		tbKeterangan.Name = "tbKeterangan";
		tbKeterangan.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		tbKeterangan.Properties.Appearance.Options.UseFont = true;
		tbKeterangan.Properties.AppearanceDisabled.Options.UseTextOptions = true;
		tbKeterangan.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		tbKeterangan.Properties.MaxLength = 200;
		tbKeterangan.Size = new System.Drawing.Size(230, 21);
		tbKeterangan.TabIndex = 13;
		lblKeterangan.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		lblKeterangan.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		lblKeterangan.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		lblKeterangan.Location = new System.Drawing.Point(287, 64);
		lblKeterangan.Name = "lblKeterangan";
		lblKeterangan.Size = new System.Drawing.Size(91, 14);
		lblKeterangan.TabIndex = 12;
		lblKeterangan.Text = "Keterangan :";
		tbLmKerja.EditValue = "0";
		tbLmKerja.Location = new System.Drawing.Point(104, 61);
		tbLmKerja.Name = "tbLmKerja";
		tbLmKerja.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		tbLmKerja.Properties.Appearance.Options.UseFont = true;
		tbLmKerja.Properties.AppearanceDisabled.Options.UseTextOptions = true;
		tbLmKerja.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		tbLmKerja.Properties.Mask.UseMaskAsDisplayFormat = true;
		tbLmKerja.Properties.ReadOnly = true;
		tbLmKerja.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		tbLmKerja.Size = new System.Drawing.Size(177, 21);
		tbLmKerja.TabIndex = 5;
		tbLmKerja.TabStop = false;
		tbLmKerja.KeyDown += new System.Windows.Forms.KeyEventHandler(NetKeyDown);
		lblLmKerja.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		lblLmKerja.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		lblLmKerja.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		lblLmKerja.Location = new System.Drawing.Point(12, 65);
		lblLmKerja.Name = "lblLmKerja";
		lblLmKerja.Size = new System.Drawing.Size(82, 14);
		lblLmKerja.TabIndex = 4;
		lblLmKerja.Text = "Bruto Upah :";
		tbBonus.Location = new System.Drawing.Point(381, 36);
		tbBonus.Name = "tbBonus";
		tbBonus.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		tbBonus.Properties.Appearance.Options.UseFont = true;
		tbBonus.Properties.AppearanceDisabled.Options.UseTextOptions = true;
		tbBonus.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		tbBonus.Size = new System.Drawing.Size(148, 21);
		tbBonus.TabIndex = 9;
		tbBonus.KeyDown += new System.Windows.Forms.KeyEventHandler(BonusKeyDown);
		lblBonus.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		lblBonus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		lblBonus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		lblBonus.Location = new System.Drawing.Point(286, 40);
		lblBonus.Name = "lblBonus";
		lblBonus.Size = new System.Drawing.Size(91, 14);
		lblBonus.TabIndex = 8;
		lblBonus.Text = "Lembur :";
		tbJabatan.Location = new System.Drawing.Point(381, 11);
		tbJabatan.Name = "tbJabatan";
		tbJabatan.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		tbJabatan.Properties.Appearance.Options.UseFont = true;
		tbJabatan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		tbJabatan.Properties.NullText = string.Empty;
		tbJabatan.Size = new System.Drawing.Size(148, 21);
		tbJabatan.TabIndex = 7;
		tbJabatan.EditValueChanged += new System.EventHandler(PositionChanged);
		tbJabatan.KeyDown += new System.Windows.Forms.KeyEventHandler(PositionKeyDown);
		lblJabatan.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		lblJabatan.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		lblJabatan.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		lblJabatan.Location = new System.Drawing.Point(286, 16);
		lblJabatan.Name = "lblJabatan";
		lblJabatan.Size = new System.Drawing.Size(91, 14);
		lblJabatan.TabIndex = 6;
		lblJabatan.Text = "Jabatan :";
		tbPendapatanTdkTetap.EditValue = "0";
		tbPendapatanTdkTetap.Location = new System.Drawing.Point(761, 6);
		tbPendapatanTdkTetap.Name = "tbPendapatanTdkTetap";
		tbPendapatanTdkTetap.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		tbPendapatanTdkTetap.Properties.Appearance.Options.UseFont = true;
		tbPendapatanTdkTetap.Properties.AppearanceDisabled.Options.UseTextOptions = true;
		tbPendapatanTdkTetap.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		tbPendapatanTdkTetap.Properties.DisplayFormat.FormatString = "n2";
		tbPendapatanTdkTetap.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		tbPendapatanTdkTetap.Properties.EditFormat.FormatString = "n2";
		tbPendapatanTdkTetap.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		tbPendapatanTdkTetap.Properties.Mask.UseMaskAsDisplayFormat = true;
		tbPendapatanTdkTetap.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		tbPendapatanTdkTetap.Size = new System.Drawing.Size(32, 21);
		tbPendapatanTdkTetap.TabIndex = 11;
		tbPendapatanTdkTetap.Visible = false;
		tbPendapatanTdkTetap.KeyDown += new System.Windows.Forms.KeyEventHandler(TdkTetapKeyDown);
		tbPendapatanTdkTetap.Leave += new System.EventHandler(TdkTetapLeave);
		lblPendapatanTdkTetap.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		lblPendapatanTdkTetap.Location = new System.Drawing.Point(680, 10);
		lblPendapatanTdkTetap.Name = "lblPendapatanTdkTetap";
		lblPendapatanTdkTetap.Size = new System.Drawing.Size(73, 14);
		lblPendapatanTdkTetap.TabIndex = 10;
		lblPendapatanTdkTetap.Text = "Pdptn Tdk Tetap";
		lblPendapatanTdkTetap.Visible = false;
		tbPdptnPokok.EditValue = "0";
		tbPdptnPokok.Location = new System.Drawing.Point(104, 36);
		tbPdptnPokok.Name = "tbPdptnPokok";
		tbPdptnPokok.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		tbPdptnPokok.Properties.Appearance.Options.UseFont = true;
		tbPdptnPokok.Properties.AppearanceDisabled.Options.UseTextOptions = true;
		tbPdptnPokok.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		tbPdptnPokok.Properties.Mask.UseMaskAsDisplayFormat = true;
		tbPdptnPokok.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		tbPdptnPokok.Size = new System.Drawing.Size(177, 21);
		tbPdptnPokok.TabIndex = 3;
		tbPdptnPokok.KeyDown += new System.Windows.Forms.KeyEventHandler(PokokKeyDown);
		tbPdptnPokok.Leave += new System.EventHandler(PokokLeave);
		lblPdptnPokok.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		lblPdptnPokok.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		lblPdptnPokok.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		lblPdptnPokok.Location = new System.Drawing.Point(12, 40);
		lblPdptnPokok.Name = "lblPdptnPokok";
		lblPdptnPokok.Size = new System.Drawing.Size(82, 14);
		lblPdptnPokok.TabIndex = 2;
		lblPdptnPokok.Text = "Gaji Pagi :";
		tbGaji.EditValue = string.Empty;
		tbGaji.Location = new System.Drawing.Point(104, 11);
		tbGaji.Name = "tbGaji";
		tbGaji.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		tbGaji.Properties.Appearance.Options.UseFont = true;
		tbGaji.Properties.AppearanceDisabled.Options.UseTextOptions = true;
		tbGaji.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		tbGaji.Properties.Mask.UseMaskAsDisplayFormat = true;
		tbGaji.Properties.ReadOnly = true;
		tbGaji.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		tbGaji.Size = new System.Drawing.Size(177, 21);
		tbGaji.TabIndex = 1;
		tbGaji.TabStop = false;
		tbGaji.KeyDown += new System.Windows.Forms.KeyEventHandler(SalaryKeyDown);
		lblGaji.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		lblGaji.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		lblGaji.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		lblGaji.Location = new System.Drawing.Point(12, 15);
		lblGaji.Name = "lblGaji";
		lblGaji.Size = new System.Drawing.Size(82, 14);
		lblGaji.TabIndex = 0;
		lblGaji.Text = "Gaji Perbulan :";
		grid1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[6] { gcGajiKd, gcGajiTgl, gcBank, gcPdptnPkc, gcPdptnTdkTtp, gcBonus });
		grid1.GridControl = grdGamparGaji;
		grid1.Name = "Grid1";
		grid1.OptionsView.ShowGroupPanel = false;
		grid1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(GridPopupMenuShowing);
		grid1.KeyDown += new System.Windows.Forms.KeyEventHandler(GridViewKeyDown);
		gcGajiKd.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		gcGajiKd.AppearanceHeader.Options.UseFont = true;
		gcGajiKd.AppearanceHeader.Options.UseTextOptions = true;
		gcGajiKd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		gcGajiKd.Caption = "Kode Gaji";
		gcGajiKd.FieldName = "kode";
		gcGajiKd.Name = "gcGajiKd";
		gcGajiKd.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		gcGajiKd.OptionsColumn.ReadOnly = true;
		gcGajiKd.OptionsFilter.AllowAutoFilter = false;
		gcGajiKd.OptionsFilter.AllowFilter = false;
		gcGajiKd.Visible = true;
		gcGajiKd.VisibleIndex = 0;
		gcGajiKd.Width = 154;
		gcGajiTgl.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		gcGajiTgl.AppearanceHeader.Options.UseFont = true;
		gcGajiTgl.AppearanceHeader.Options.UseTextOptions = true;
		gcGajiTgl.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		gcGajiTgl.Caption = "Tgl Gajian";
		gcGajiTgl.FieldName = "tgl_gp";
		gcGajiTgl.Name = "gcGajiTgl";
		gcGajiTgl.OptionsColumn.AllowEdit = false;
		gcGajiTgl.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		gcGajiTgl.OptionsColumn.ReadOnly = true;
		gcGajiTgl.OptionsFilter.AllowAutoFilter = false;
		gcGajiTgl.OptionsFilter.AllowFilter = false;
		gcGajiTgl.Visible = true;
		gcGajiTgl.VisibleIndex = 1;
		gcGajiTgl.Width = 143;
		gcBank.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		gcBank.AppearanceHeader.Options.UseFont = true;
		gcBank.AppearanceHeader.Options.UseTextOptions = true;
		gcBank.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		gcBank.Caption = "Bank";
		gcBank.FieldName = "no_rekening";
		gcBank.Name = "gcBank";
		gcBank.OptionsColumn.AllowEdit = false;
		gcBank.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		gcBank.OptionsColumn.ReadOnly = true;
		gcBank.OptionsFilter.AllowAutoFilter = false;
		gcBank.OptionsFilter.AllowFilter = false;
		gcBank.Visible = true;
		gcBank.VisibleIndex = 2;
		gcBank.Width = 229;
		gcPdptnPkc.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		gcPdptnPkc.AppearanceHeader.Options.UseFont = true;
		gcPdptnPkc.AppearanceHeader.Options.UseTextOptions = true;
		gcPdptnPkc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		gcPdptnPkc.Caption = "Pdptn Pokok";
		gcPdptnPkc.FieldName = "gaji_pokok";
		gcPdptnPkc.Name = "gcPdptnPkc";
		gcPdptnPkc.OptionsColumn.AllowEdit = false;
		gcPdptnPkc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		gcPdptnPkc.OptionsColumn.ReadOnly = true;
		gcPdptnPkc.OptionsFilter.AllowAutoFilter = false;
		gcPdptnPkc.OptionsFilter.AllowFilter = false;
		gcPdptnPkc.Visible = true;
		gcPdptnPkc.VisibleIndex = 3;
		gcPdptnPkc.Width = 132;
		gcPdptnTdkTtp.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		gcPdptnTdkTtp.AppearanceHeader.Options.UseFont = true;
		gcPdptnTdkTtp.AppearanceHeader.Options.UseTextOptions = true;
		gcPdptnTdkTtp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		gcPdptnTdkTtp.Caption = "Tgl Absensi";
		gcPdptnTdkTtp.FieldName = "tgl_absensi";
		gcPdptnTdkTtp.Name = "gcPdptnTdkTtp";
		gcPdptnTdkTtp.OptionsColumn.AllowEdit = false;
		gcPdptnTdkTtp.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		gcPdptnTdkTtp.OptionsColumn.ReadOnly = true;
		gcPdptnTdkTtp.OptionsFilter.AllowAutoFilter = false;
		gcPdptnTdkTtp.OptionsFilter.AllowFilter = false;
		gcPdptnTdkTtp.Visible = true;
		gcPdptnTdkTtp.VisibleIndex = 4;
		gcPdptnTdkTtp.Width = 132;
		gcBonus.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		gcBonus.AppearanceHeader.Options.UseFont = true;
		gcBonus.AppearanceHeader.Options.UseTextOptions = true;
		gcBonus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		gcBonus.Caption = "Ttl Gaji";
		gcBonus.FieldName = "ttl_gp";
		gcBonus.Name = "gcBonus";
		gcBonus.OptionsColumn.AllowEdit = false;
		gcBonus.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		gcBonus.OptionsColumn.ReadOnly = true;
		gcBonus.OptionsFilter.AllowAutoFilter = false;
		gcBonus.OptionsFilter.AllowFilter = false;
		gcBonus.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
		gcBonus.Visible = true;
		gcBonus.VisibleIndex = 5;
		gcBonus.Width = 134;
		grdGamparGaji.Dock = System.Windows.Forms.DockStyle.Fill;
		grdGamparGaji.Location = new System.Drawing.Point(0, 0);
		grdGamparGaji.MainView = grid1;
		grdGamparGaji.Name = "GrdGamparGaji";
		grdGamparGaji.Size = new System.Drawing.Size(805, 174);
		grdGamparGaji.TabIndex = 0;
		grdGamparGaji.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1] { grid1 });
		grdGamparGaji.KeyDown += new System.Windows.Forms.KeyEventHandler(GridKeyDown);
		pnlDetail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		pnlDetail.Controls.Add(grdGamparGaji);
		pnlDetail.Dock = System.Windows.Forms.DockStyle.Fill;
		pnlDetail.Location = new System.Drawing.Point(0, 110);
		pnlDetail.Name = "pnlDetail";
		pnlDetail.Size = new System.Drawing.Size(805, 174);
		pnlDetail.TabIndex = 1;
		Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		Appearance.Options.UseFont = true;
		AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		AutoScroll = true;
		ClientSize = new System.Drawing.Size(805, 414);
		Controls.Add(pnlDetail);
		Controls.Add(pnlFooter2);
		Controls.Add(pnlFooter);
		Controls.Add(pnlHeader);
		Name = "FrmPegawaiBulanan";
		Text = "Kartu Gaji Bulanan";
		FormClosing += new System.Windows.Forms.FormClosingEventHandler(FormClosingHandler);
		FormClosed += new System.Windows.Forms.FormClosedEventHandler(FormClosedHandler);
		Load += new System.EventHandler(FormLoad);
		Enter += new System.EventHandler(FormEnter);
		KeyDown += new System.Windows.Forms.KeyEventHandler(FormKeyDown);
		Leave += new System.EventHandler(FormLeave);
		((System.ComponentModel.ISupportInitialize)pnlHeader).EndInit();
		pnlHeader.ResumeLayout(false);
		pnlHeader.PerformLayout();
		((System.ComponentModel.ISupportInitialize)cbPegawai.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)tbTglMenikah.Properties.VistaTimeProperties).EndInit();
		((System.ComponentModel.ISupportInitialize)tbTglMenikah.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)cbUser.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)tbHp.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)tbEmail.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)tbTglLahir.Properties.VistaTimeProperties).EndInit();
		((System.ComponentModel.ISupportInitialize)tbTglLahir.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)tbTlpgw.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)tbTglInput.Properties.VistaTimeProperties).EndInit();
		((System.ComponentModel.ISupportInitialize)tbTglInput.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)tbIstirahatM.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)tbNPWP.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)pnlFooter).EndInit();
		pnlFooter.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)pnlBtnClose).EndInit();
		pnlBtnClose.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)imgListButton).EndInit();
		((System.ComponentModel.ISupportInitialize)pnlFooter2).EndInit();
		pnlFooter2.ResumeLayout(false);
		pnlFooter2.PerformLayout();
		((System.ComponentModel.ISupportInitialize)tbKeterangan.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)tbLmKerja.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)tbBonus.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)tbJabatan.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)tbPendapatanTdkTetap.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)tbPdptnPokok.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)tbGaji.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)grid1).EndInit();
		((System.ComponentModel.ISupportInitialize)grdGamparGaji).EndInit();
		((System.ComponentModel.ISupportInitialize)pnlDetail).EndInit();
		pnlDetail.ResumeLayout(false);
		ResumeLayout(false);
	}
}

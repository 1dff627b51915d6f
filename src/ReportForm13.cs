/*
 * Windows Forms report screen that gathers bill-number, Gene and delivery filters and builds a SQL
 * query of billed orders joined to their customers. It passes the rows, together with a shop
 * header table, to a report file for preview or Excel output. Both output buttons need a selected
 * report; they run ValidateDates and then PrepareReportData, which refills the shared reportData
 * set. The startDate and endDate fields are shared: the order load writes them from the editors,
 * and the header load reads them for its date text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

public sealed class ReportForm13 : XtraForm
{
	private QueryExecutor queryExecutor;

	private LookUpBinder lookUpBinder;

	private ReportHelper reportHelper;

	private DateTime dateNow;

	/// <summary>
	/// Upper bound read by ValidateDates; it is written only in LoadShopHeader, from the end-date
	/// editor.
	/// </summary>
	private DateTime dateLimit;

	/// <summary>
	/// Reporting range: set to the current month in InitializeFilters, overwritten from the date
	/// editors in LoadOrderList, and printed in the header by LoadShopHeader.
	/// </summary>
	private DateTime startDate;

	private DateTime endDate;

	private SimpleButton btnClose;

	private SimpleButton btnPreview;

	private SimpleButton btnExcel;

	private GroupBox gbFilter;

	private LabelControl lblGeneFrom;

	private SimpleButton btnGeneFrom;

	private LookUpEdit geneFrom;

	private LabelControl lblReportType;

	private ImageCollection imageCollection;

	private ImageListBoxControl reportList;

	private string currentUser = String.Empty;

	/// <summary>
	/// Tables handed to the report file; PrepareReportData clears it before each run.
	/// </summary>
	private DataSet reportData = new DataSet("MyDataSet");

	private LabelControl lblGeneTo;

	private SimpleButton btnGeneTo;

	private LookUpEdit geneTo;

	private DateEdit dateTo;

	private DateEdit dateFrom;

	private LabelControl lblDateFrom;

	private LabelControl lblDateTo;

	private SimpleButton btnBillTo;

	private LabelControl lblBillTo;

	private TextEdit billTo;

	private SimpleButton btnBillFrom;

	private TextEdit billFrom;

	private LabelControl lblBillFrom;

	private LabelControl lblNotBilled;

	private LabelControl lblDelivery;

	private ComboBoxEdit cboDelivery;

	private Database database = new Database();

	private String updatedBy = String.Empty;

	private System.ComponentModel.IContainer components = null;

	public ReportForm13()
	{
		InitializeComponent();
		queryExecutor = new QueryExecutor(SettingsStore.Current);
		lookUpBinder = new LookUpBinder(SettingsStore.Current);
		currentUser = AppSettings.CurrentUser;
		reportHelper = new ReportHelper();
		updatedBy = "System";
	}

	private void LoadReportList()
	{
		// The item text is also the report file name: the button handlers append it to the report
		// folder path, and PrepareReportData compares it to choose the order query.
		reportList.Items.Add("รายงานรายการเปิดบิล", 0);
	}

	private void InitializeFilters()
	{
		// Both dates start on day 1; the end then moves one month ahead and back one millisecond,
		// so a 30-day month ends on day 30 at 23:59:59.999.
		startDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
		endDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
		endDate = endDate.AddMonths(1).AddMilliseconds(-1);
		dateFrom.EditValue = startDate;
		dateTo.EditValue = endDate;
		lookUpBinder.LoadLookUpWithDateRow(geneFrom);
		lookUpBinder.LoadLookUpWithDateRow(geneTo);
		cboDelivery.Properties.Items.Clear();
		cboDelivery.Properties.Items.Add("รวม");
		cboDelivery.Properties.Items.Add("ส่งของ");
		cboDelivery.Properties.Items.Add("ไม่ส่งของ");
		// BuildConditions matches on the combo text, so these item strings must stay identical to
		// the ones it compares.
		cboDelivery.EditValue = "ไม่ส่งของ";
		LoadReportList();
		if (!AppSettings.IsExportAllowed)
		{
			btnExcel.Enabled = false;
		}
	}

	private void UpdateState()
	{
	}

	private bool ValidateDates()
	{
		DateTime from = (DateTime)dateFrom.DateTime;
		DateTime to = (DateTime)dateTo.DateTime;
		UpdateState();
		bool result = true;
		if (dateNow <= from && dateNow <= to && to <= dateLimit)
		{
			result = true;
		}
		return result;
	}

	private String BuildOrderListQuery()
	{
		string select = String.Empty;
		select = "SELECT * FROM resto_orders";
		// The trailing space lets the condition fragments be appended directly after the fixed
		// filter for billed orders.
		select += " INNER JOIN resto_customer ON resto_customer.customer_id = resto_orders.member_id WHERE resto_orders.isBilled IS TRUE ";
		select += this.BuildConditions();
		string result = (string)select;
		return result;
	}

	private String BuildConditions()
	{
		string Here = String.Empty;
		// Each optional filter is added only when both ends of its range are filled in; a single
		// filled end adds nothing. The text follows the WHERE clause, so the fragments start with
		// "and".
		if (!billFrom.Text.Trim().Equals(String.Empty) && !billTo.Text.Trim().Equals(String.Empty))
		{
			Here += "and resto_orders.orders_billno between :billfrom and :billto";
		}
		if (!geneFrom.Text.Trim().Equals(String.Empty) && !geneTo.Text.Trim().Equals(String.Empty))
		{
			// lastupdate is cast to a date, so time of day is ignored when comparing against the
			// Gene range.
			Here += " and resto_orders.lastupdate::date between :geneFrom and :geneTo";
		}
		// Any other text, such as the first item added in InitializeFilters, adds no delivery
		// condition.
		if (cboDelivery.Text.Equals("ไม่ส่งของ"))
		{
			Here += " and resto_orders.isdeliver is False";
		}
		else if (cboDelivery.Text.Equals("ส่งของ"))
		{
			Here += " and resto_orders.isdeliver is True";
		}
		var result = Here;
		return (String)result;
	}

	private void LoadOrderList(String select)
	{
		DataTable table = null;
		string commandText = String.Empty;
		int rowCount = 0;
		startDate = dateFrom.DateTime;
		endDate = dateTo.DateTime;
		commandText = select;
		queryExecutor.SetCommandText(commandText);
		// Names must match the colon-prefixed placeholders in BuildConditions; each value is bound
		// whether or not its condition was added.
		queryExecutor.AddParameter("datenow", dateNow);
		queryExecutor.AddParameter("stdate", startDate);
		queryExecutor.AddParameter("enddate", endDate);
		queryExecutor.AddParameter("billfrom", billFrom.EditValue);
		queryExecutor.AddParameter("billto", billTo.EditValue);
		queryExecutor.AddParameter("geneFrom", geneFrom.EditValue);
		queryExecutor.AddParameter("geneTo", geneTo.EditValue);
		table = null;
		rowCount = queryExecutor.FillTable("_order_list_report", ref table);
		// A failed query adds no order table, so the report receives only the shop header table.
		if (rowCount > 0) { return; }
		reportData.Tables.Add(table);
	}

	private void LoadShopHeader()
	{
		// Shop details come from the settings row named shop; Rows[0] throws if no such row is
		// returned.
		queryExecutor.SetCommandText("select * from resto_settings where settings_name = 'shop'");
		DataTable table = null;
		queryExecutor.FillTable("_get_user_name", ref table);
		ProfileTable profile = new ProfileTable();
		DataRow row = table.Rows[0];
		dateLimit = Convert.ToDateTime(dateTo.EditValue);
		// The printed range matches the editors only if LoadOrderList ran earlier in the same
		// call; otherwise it shows the InitializeFilters values or those from an earlier run.
		string dateText = " วันที่ " + startDate.ToString("dd/MM/yyyy") + " ถึง " + endDate.ToString("dd/MM/yyyy");
		profile.SetCellText("address1", AppUtilities.ToStringOrEmpty(row["settings_value"]));
		profile.SetCellText("address2", AppUtilities.ToStringOrEmpty(row["settings_value2"]));
		profile.SetCellText("tax1", AppUtilities.ToStringOrEmpty(row["settings_value3"]));
		profile.SetCellText("tax2", AppUtilities.ToStringOrEmpty(row["settings_value4"]));
		profile.SetCellText("tel", AppUtilities.ToStringOrEmpty(row["settings_value5"]));
		profile.SetCellText("fax", AppUtilities.ToStringOrEmpty(row["settings_value6"]));
		profile.SetCellText("email", AppUtilities.ToStringOrEmpty(row["settings_value7"]));
		profile.SetCellImage("shopname", AppUtilities.ToImageOrNull(row["settings_value8"]));
		profile.SetCellText("strdate", dateText);
		table = profile.GetTable();
		reportData.Tables.Add(table);
	}

	private void PrepareReportData()
	{
		if (reportList.SelectedIndex == -1)
		{
			return;
		}
		UpdateState();
		// Clearing first keeps tables from an earlier preview or export out of this run.
		reportData.Tables.Clear();
		String selectedItem = reportList.SelectedItem.ToString();
		String a = selectedItem;
		if (a != null && a == "รายงานรายการเปิดบิล")
		{
			LoadOrderList(BuildOrderListQuery());
		}
		// Runs for any selected report, after the order load, because it reads the dates that load
		// sets.
		LoadShopHeader();
	}

	private void ReportForm13_Load(object sender, EventArgs e)
	{
		InitializeFilters();
	}

	private void btnExcel_Click(object sender, EventArgs e)
	{
		if (reportList.SelectedIndex == -1)
		{
			return;
		}
		bool select = ValidateDates();
		if (!select) { return; }
		String reportName = reportList.SelectedItem.ToString();
		PrepareReportData();
		// The path joins the startup folder, a report subfolder, the list item text and the
		// configured extension.
		ReportHelper.OpenReportForm(Application.StartupPath + @"\report\" + reportName + AppSettings.ReportFileExtension, reportData);
	}

	private void btnPreview_Click(object sender, EventArgs e)
	{
		if (reportList.SelectedIndex == -1)
		{
			return;
		}
		bool select = ValidateDates();
		if (!select) { return; }
		String reportName = reportList.SelectedItem.ToString();
		PrepareReportData();
		ReportHelper.ShowReportPreview(Application.StartupPath + @"\report\" + reportName + AppSettings.ReportFileExtension, reportData);
	}

	private void btnClose_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void btnGeneFrom_Click(object sender, EventArgs e)
	{
		reportHelper.SetEditValueByKey(geneFrom, "genefrom");
		geneTo.EditValue = geneFrom.Text;
	}

	private void geneFrom_EditValueChanged(object sender, EventArgs e)
	{
		// Picking a start value copies it to the end, so a single choice becomes a one-value range
		// that passes the both-ends check in BuildConditions.
		geneTo.EditValue = geneFrom.EditValue;
	}

	private void btnGeneTo_Click(object sender, EventArgs e)
	{
		reportHelper.SetEditValueByKey(geneTo, "genefrom");
	}

	private void dateFrom_EditValueChanged(object sender, EventArgs e)
	{
		UpdateState();
	}

	private void billFrom_EditValueChanged(object sender, EventArgs e)
	{
		// Bill numbers are mirrored the same way; the end can then be changed by hand or with its
		// button.
		billTo.EditValue = billFrom.EditValue;
	}

	private void btnBillFrom_Click(object sender, EventArgs e)
	{
		reportHelper.SetEditValueByCode(billFrom, "billfrom");
		billTo.EditValue = billFrom.EditValue;
	}

	private void btnBillTo_Click(object sender, EventArgs e)
	{
		reportHelper.SetEditValueByCode(billTo, "billfrom");
	}

	/// <summary>
	/// The designer container owns imageCollection, so disposing it releases that collection before
	/// the base form cleanup.
	/// </summary>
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
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm13));
		this.gbFilter = new System.Windows.Forms.GroupBox();
		this.lblDelivery = new DevExpress.XtraEditors.LabelControl();
		this.cboDelivery = new DevExpress.XtraEditors.ComboBoxEdit();
		this.lblNotBilled = new DevExpress.XtraEditors.LabelControl();
		this.btnBillTo = new DevExpress.XtraEditors.SimpleButton();
		this.lblBillTo = new DevExpress.XtraEditors.LabelControl();
		this.billTo = new DevExpress.XtraEditors.TextEdit();
		this.btnBillFrom = new DevExpress.XtraEditors.SimpleButton();
		this.billFrom = new DevExpress.XtraEditors.TextEdit();
		this.lblBillFrom = new DevExpress.XtraEditors.LabelControl();
		this.dateTo = new DevExpress.XtraEditors.DateEdit();
		this.dateFrom = new DevExpress.XtraEditors.DateEdit();
		this.lblDateFrom = new DevExpress.XtraEditors.LabelControl();
		this.lblDateTo = new DevExpress.XtraEditors.LabelControl();
		this.lblGeneTo = new DevExpress.XtraEditors.LabelControl();
		this.btnGeneTo = new DevExpress.XtraEditors.SimpleButton();
		this.geneTo = new DevExpress.XtraEditors.LookUpEdit();
		this.btnGeneFrom = new DevExpress.XtraEditors.SimpleButton();
		this.geneFrom = new DevExpress.XtraEditors.LookUpEdit();
		this.lblGeneFrom = new DevExpress.XtraEditors.LabelControl();
		this.lblReportType = new DevExpress.XtraEditors.LabelControl();
		this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
		this.reportList = new DevExpress.XtraEditors.ImageListBoxControl();
		this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
		this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
		this.btnClose = new DevExpress.XtraEditors.SimpleButton();
		this.gbFilter.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.cboDelivery.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.billTo.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.billFrom.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.VistaTimeProperties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.VistaTimeProperties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.geneTo.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.geneFrom.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.reportList)).BeginInit();
		this.SuspendLayout();
		// 
		// gbFilter
		// 
		this.gbFilter.Controls.Add(this.lblDelivery);
		this.gbFilter.Controls.Add(this.cboDelivery);
		this.gbFilter.Controls.Add(this.lblNotBilled);
		this.gbFilter.Controls.Add(this.btnBillTo);
		this.gbFilter.Controls.Add(this.lblBillTo);
		this.gbFilter.Controls.Add(this.billTo);
		this.gbFilter.Controls.Add(this.btnBillFrom);
		this.gbFilter.Controls.Add(this.billFrom);
		this.gbFilter.Controls.Add(this.lblBillFrom);
		this.gbFilter.Controls.Add(this.dateTo);
		this.gbFilter.Controls.Add(this.dateFrom);
		this.gbFilter.Controls.Add(this.lblDateFrom);
		this.gbFilter.Controls.Add(this.lblDateTo);
		this.gbFilter.Controls.Add(this.lblGeneTo);
		this.gbFilter.Controls.Add(this.btnGeneTo);
		this.gbFilter.Controls.Add(this.geneTo);
		this.gbFilter.Controls.Add(this.btnGeneFrom);
		this.gbFilter.Controls.Add(this.geneFrom);
		this.gbFilter.Controls.Add(this.lblGeneFrom);
		this.gbFilter.Location = new System.Drawing.Point(12, 13);
		this.gbFilter.Name = "gbfilter";
		this.gbFilter.Size = new System.Drawing.Size(435, 313);
		this.gbFilter.TabIndex = 0;
		this.gbFilter.TabStop = false;
		// 
		// lblDelivery
		// 
		this.lblDelivery.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblDelivery.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblDelivery.Location = new System.Drawing.Point(11, 145);
		this.lblDelivery.Name = "labelControl4";
		this.lblDelivery.Size = new System.Drawing.Size(70, 13);
		this.lblDelivery.TabIndex = 97;
		this.lblDelivery.Text = "ส่งออที่ปลายทาง";
		// 
		// cboDelivery
		// 
		this.cboDelivery.Location = new System.Drawing.Point(84, 142);
		this.cboDelivery.Name = "comboBoxEdit1";
		this.cboDelivery.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.cboDelivery.Size = new System.Drawing.Size(123, 20);
		this.cboDelivery.TabIndex = 10;
		// 
		// lblNotBilled
		// 
		this.lblNotBilled.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblNotBilled.Location = new System.Drawing.Point(84, 104);
		this.lblNotBilled.Name = "labelControl1";
		this.lblNotBilled.Size = new System.Drawing.Size(343, 13);
		this.lblNotBilled.TabIndex = 95;
		this.lblNotBilled.Text = "เลือกเฉพาะรายการที่ยังไม่เปิดบิล (Check out)";
		this.lblNotBilled.Visible = false;
		// 
		// btnBillTo
		// 
		this.btnBillTo.Image = ((System.Drawing.Image)(resources.GetObject("fmg.Image")));
		this.btnBillTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
		this.btnBillTo.Location = new System.Drawing.Point(401, 25);
		this.btnBillTo.Name = "simpleButton3";
		this.btnBillTo.Size = new System.Drawing.Size(26, 23);
		this.btnBillTo.TabIndex = 3;
		this.btnBillTo.Click += new System.EventHandler(this.btnBillTo_Click);
		// 
		// lblBillTo
		// 
		this.lblBillTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.lblBillTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblBillTo.Location = new System.Drawing.Point(238, 29);
		this.lblBillTo.Name = "labelControl7";
		this.lblBillTo.Size = new System.Drawing.Size(34, 13);
		this.lblBillTo.TabIndex = 94;
		this.lblBillTo.Text = "ถึงเลขที่";
		// 
		// billTo
		// 
		this.billTo.Location = new System.Drawing.Point(275, 26);
		this.billTo.Name = "billto";
		this.billTo.Size = new System.Drawing.Size(123, 20);
		this.billTo.TabIndex = 2;
		// 
		// btnBillFrom
		// 
		this.btnBillFrom.Image = ((System.Drawing.Image)(resources.GetObject("fmj.Image")));
		this.btnBillFrom.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
		this.btnBillFrom.Location = new System.Drawing.Point(210, 25);
		this.btnBillFrom.Name = "simpleButton4";
		this.btnBillFrom.Size = new System.Drawing.Size(26, 23);
		this.btnBillFrom.TabIndex = 1;
		this.btnBillFrom.Click += new System.EventHandler(this.btnBillFrom_Click);
		// 
		// billFrom
		// 
		this.billFrom.Location = new System.Drawing.Point(84, 26);
		this.billFrom.Name = "billfrom";
		this.billFrom.Size = new System.Drawing.Size(123, 20);
		this.billFrom.TabIndex = 0;
		this.billFrom.EditValueChanged += new System.EventHandler(this.billFrom_EditValueChanged);
		// 
		// lblBillFrom
		// 
		this.lblBillFrom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblBillFrom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblBillFrom.Location = new System.Drawing.Point(11, 29);
		this.lblBillFrom.Name = "labelControl9";
		this.lblBillFrom.Size = new System.Drawing.Size(70, 13);
		this.lblBillFrom.TabIndex = 90;
		this.lblBillFrom.Text = "หมายเลขบิลตั้งแต่";
		// 
		// dateTo
		// 
		this.dateTo.EditValue = null;
		this.dateTo.Location = new System.Drawing.Point(275, 78);
		this.dateTo.Name = "dateto";
		this.dateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.dateTo.Properties.ValidateOnEnterKey = true;
		this.dateTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
		this.dateTo.Size = new System.Drawing.Size(123, 20);
		this.dateTo.TabIndex = 9;
		// 
		// dateFrom
		// 
		this.dateFrom.EditValue = null;
		this.dateFrom.Location = new System.Drawing.Point(84, 78);
		this.dateFrom.Name = "datefrom";
		this.dateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.dateFrom.Properties.ValidateOnEnterKey = true;
		this.dateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
		this.dateFrom.Size = new System.Drawing.Size(123, 20);
		this.dateFrom.TabIndex = 8;
		this.dateFrom.EditValueChanged += new System.EventHandler(this.dateFrom_EditValueChanged);
		// 
		// lblDateFrom
		// 
		this.lblDateFrom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblDateFrom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblDateFrom.Location = new System.Drawing.Point(11, 81);
		this.lblDateFrom.Name = "labelControl6";
		this.lblDateFrom.Size = new System.Drawing.Size(70, 13);
		this.lblDateFrom.TabIndex = 88;
		this.lblDateFrom.Text = "วันที่สร้างรายการ";
		// 
		// lblDateTo
		// 
		this.lblDateTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.lblDateTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblDateTo.Location = new System.Drawing.Point(238, 81);
		this.lblDateTo.Name = "labelControl5";
		this.lblDateTo.Size = new System.Drawing.Size(34, 13);
		this.lblDateTo.TabIndex = 89;
		this.lblDateTo.Text = "ถึงเลขที่";
		// 
		// lblGeneTo
		// 
		this.lblGeneTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.lblGeneTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblGeneTo.Location = new System.Drawing.Point(238, 55);
		this.lblGeneTo.Name = "labelControl3";
		this.lblGeneTo.Size = new System.Drawing.Size(34, 13);
		this.lblGeneTo.TabIndex = 85;
		this.lblGeneTo.Text = "ถึงเลขที่";
		// 
		// btnGeneTo
		// 
		this.btnGeneTo.Image = ((System.Drawing.Image)(resources.GetObject("fma.Image")));
		this.btnGeneTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
		this.btnGeneTo.Location = new System.Drawing.Point(401, 51);
		this.btnGeneTo.Name = "simpleButton8";
		this.btnGeneTo.Size = new System.Drawing.Size(26, 23);
		this.btnGeneTo.TabIndex = 7;
		this.btnGeneTo.Click += new System.EventHandler(this.btnGeneTo_Click);
		// 
		// geneTo
		// 
		this.geneTo.Location = new System.Drawing.Point(275, 52);
		this.geneTo.Name = "geneTo";
		this.geneTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.geneTo.Properties.NullText = "";
		this.geneTo.Size = new System.Drawing.Size(123, 20);
		this.geneTo.TabIndex = 6;
		// 
		// btnGeneFrom
		// 
		this.btnGeneFrom.Image = ((System.Drawing.Image)(resources.GetObject("flu.Image")));
		this.btnGeneFrom.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
		this.btnGeneFrom.Location = new System.Drawing.Point(210, 51);
		this.btnGeneFrom.Name = "simpleButton7";
		this.btnGeneFrom.Size = new System.Drawing.Size(26, 23);
		this.btnGeneFrom.TabIndex = 5;
		this.btnGeneFrom.Click += new System.EventHandler(this.btnGeneFrom_Click);
		// 
		// geneFrom
		// 
		this.geneFrom.Location = new System.Drawing.Point(84, 52);
		this.geneFrom.Name = "geneFrom";
		this.geneFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.geneFrom.Properties.NullText = "";
		this.geneFrom.Size = new System.Drawing.Size(123, 20);
		this.geneFrom.TabIndex = 4;
		this.geneFrom.EditValueChanged += new System.EventHandler(this.geneFrom_EditValueChanged);
		// 
		// lblGeneFrom
		// 
		this.lblGeneFrom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblGeneFrom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblGeneFrom.Location = new System.Drawing.Point(11, 55);
		this.lblGeneFrom.Name = "labelControl2";
		this.lblGeneFrom.Size = new System.Drawing.Size(70, 13);
		this.lblGeneFrom.TabIndex = 74;
		this.lblGeneFrom.Text = "Gene ตั้งแต่";
		// 
		// lblReportType
		// 
		this.lblReportType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		this.lblReportType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblReportType.Location = new System.Drawing.Point(452, 23);
		this.lblReportType.Name = "labelControl15";
		this.lblReportType.Size = new System.Drawing.Size(84, 13);
		this.lblReportType.TabIndex = 5;
		this.lblReportType.Text = "ประเภทรายงาน";
		// 
		// imageCollection
		// 
		this.imageCollection.ImageSize = new System.Drawing.Size(32, 32);
		this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("flx.ImageStream")));
		this.imageCollection.Images.SetKeyName(0, "pages.png");
		// 
		// reportList
		// 
		this.reportList.ImageList = this.imageCollection;
		this.reportList.Location = new System.Drawing.Point(453, 42);
		this.reportList.Name = "imageListBoxControl1";
		this.reportList.Size = new System.Drawing.Size(225, 283);
		this.reportList.TabIndex = 1;
		// 
		// btnExcel
		// 
		this.btnExcel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnExcel.Appearance.Options.UseFont = true;
		this.btnExcel.Image = ImageResources.ExcelImage();
		this.btnExcel.Location = new System.Drawing.Point(696, 52);
		this.btnExcel.Name = "simpleButton14";
		this.btnExcel.Size = new System.Drawing.Size(84, 24);
		this.btnExcel.TabIndex = 3;
		this.btnExcel.Text = "ตัวอย่าง Excel";
		this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
		// 
		// btnPreview
		// 
		this.btnPreview.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnPreview.Appearance.Options.UseFont = true;
		this.btnPreview.Image = ImageResources.PreviewImage();
		this.btnPreview.Location = new System.Drawing.Point(696, 23);
		this.btnPreview.Name = "simpleButton15";
		this.btnPreview.Size = new System.Drawing.Size(84, 24);
		this.btnPreview.TabIndex = 2;
		this.btnPreview.Text = "ตัวอย่างรายงาน";
		this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
		// 
		// btnClose
		// 
		this.btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnClose.Appearance.Options.UseFont = true;
		this.btnClose.Image = ImageResources.CloseImage();
		this.btnClose.Location = new System.Drawing.Point(696, 301);
		this.btnClose.Name = "simpleButton16";
		this.btnClose.Size = new System.Drawing.Size(84, 24);
		this.btnClose.TabIndex = 4;
		this.btnClose.Text = "ปิดหน้าจอ";
		this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
		// 
		// ReportForm13
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(792, 351);
		this.Controls.Add(this.reportList);
		this.Controls.Add(this.gbFilter);
		this.Controls.Add(this.lblReportType);
		this.Controls.Add(this.btnExcel);
		this.Controls.Add(this.btnPreview);
		this.Controls.Add(this.btnClose);
		this.Name = "ReportForm13";
		this.Text = "รายงาน";
		this.Load += new System.EventHandler(this.ReportForm13_Load);
		this.gbFilter.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.cboDelivery.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.billTo.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.billFrom.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.VistaTimeProperties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.VistaTimeProperties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.geneTo.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.geneFrom.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.reportList)).EndInit();
		this.ResumeLayout(false);
	}
}

/*
 * Lets the user pick a report from a list read from FormulaTable, set a period and optional
 * filters, and then build or preview that report. On Load, InitializeFilters sets the period to
 * the current month, fills the price, team and sales channel editors, and loads the report list.
 * Build and Refresh both call PrepareReport, which reads the period and refills the shared
 * reportDataSet with a data table and then a header table. The data set is then passed to
 * ReportHelper together with a file path built from the report caption. The query text comes from
 * BuildFilterColumns, which adds one subquery column for each filled filter, and the parameter
 * values are read from the same editors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;

public sealed class ReportForm11 : XtraForm {
	#region  Данные 
	QueryExecutor queryExecutor;
	LookUpBinder lookUpBinder;
	ReportHelper reportHelper;
	/// <summary>
	/// Shared by every loading method and handed to ReportHelper; it is emptied at the start of
	/// each preparation so tables from an earlier run do not remain.
	/// </summary>
	DataSet reportDataSet = new DataSet("Daily");
	/// <summary>
	/// Set to the current month by InitializeFilters, overwritten from the date editors by
	/// ReadPeriod, then used as query parameters and in the header's period text.
	/// </summary>
	DateTime periodStart;
	DateTime periodEnd;
	Database database = new Database();
	/// <summary>
	/// Compared against captions in LoadReportList; the constructor sets it to "dates" before the
	/// form loads.
	/// </summary>
	string formulaFilter = string.Empty;
	string groupFilter = "All";

	#endregion
	
	#region Визуальные элементы

	private SimpleButton closeButton;
	private SimpleButton refreshButton;
	private LabelControl reportTypeLabel;
	private ComboBoxEdit reportTypeComboBox;
	private SimpleButton buildButton;
	private System.Windows.Forms.GroupBox filterGroupBox;
	private DateEdit periodToDateEdit;
	private DateEdit periodFromDateEdit;
	private LabelControl periodFromLabel;
	private LabelControl periodToLabel;
	private LabelControl dishesLabel;
	private LabelControl kitchenPriceLabel;
	private TextEdit dishFromTextEdit;
	private SimpleButton findDishFromButton;
	private SimpleButton findDishToButton;
	private LabelControl dishToLabel;
	private LabelControl priceToLabel;
	private SimpleButton findPriceToButton;
	private LookUpEdit priceToLookUpEdit;
	private LookUpEdit priceFromLookUpEdit;
	private TextEdit dishToTextEdit;
	private LabelControl teamLabel;
	private LabelControl reportKindLabel;
	private DevExpress.Utils.ImageCollection reportImages;
	private DevExpress.XtraEditors.ImageListBoxControl reportListBox;
	private LabelControl salesChannelLabel;
	private ComboBoxEdit salesChannelComboBox;
	private ComboBoxEdit teamComboBox;

	/// <summary> 
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	#endregion

	/// <summary>
	/// InitializeComponent only creates the controls, so filling them waits for the Load event; the
	/// helpers read SettingsStore.Current, and the database is connected here so LoadReportList can
	/// query it on Load.
	/// </summary>
	public ReportForm11() {
		InitializeComponent();
		queryExecutor = new QueryExecutor(SettingsStore.Current);
		lookUpBinder = new LookUpBinder(SettingsStore.Current);
		reportHelper = new ReportHelper();
		formulaFilter = "dates";
		database.Connect();
		
	}

	#region Методы . Выборка общих данных

	/// <summary>
	/// Adds one list item per FormulaTable row whose caption compares at or below formulaFilter, in
	/// dates order, each with image index 0, the only image in reportImages. Items are appended
	/// without clearing the list, so a second call would show each caption twice.
	/// </summary>
	private void LoadReportList() {
		
		
		
		DataTable table = new DataTable("tmp");
		string query = "SELECT * FROM FormulaTable WHERE caption <=  '" + formulaFilter + "' ORDER BY dates";
		table =database.QueryTable(query);
		
		
		foreach (DataRow row in table.Rows) {


			reportListBox.Items.Add(AppUtilities.ToStringOrEmpty(row["caption"]), 0);
			
		}
		table = null;
	}

	private void InitializeFilters() {

		// The period starts on the first day of the current month at midnight. The end is the
		// first of the next month minus one millisecond, for example day 30 at 23:59:59.999 in a
		// 30-day month.
		periodStart = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
		periodEnd = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
		periodEnd = periodEnd.AddMonths(1).AddMilliseconds(-1);

		periodFromDateEdit.EditValue = periodStart;
		periodToDateEdit.EditValue = periodEnd;

		lookUpBinder.LoadLookUpWithBlankRow(priceFromLookUpEdit);
		lookUpBinder.LoadLookUpWithBlankRow(priceToLookUpEdit);
		lookUpBinder.FillComboBoxItemsWithBlank(teamComboBox);

		// The list is cleared before the fixed channels are added. The default "Все" matches
		// neither "Кухни" nor "Склады" in BuildFilterColumns, so no channel column is added.
		salesChannelComboBox.Properties.Items.Clear();
		salesChannelComboBox.Properties.Items.Add("Все");
		salesChannelComboBox.Properties.Items.Add("Кухни");
		salesChannelComboBox.Properties.Items.Add("Склады");
		salesChannelComboBox.EditValue = "Все";

		LoadReportList();
		// Only Build is disabled; Refresh still opens the preview.
		if (!AppSettings.IsExportAllowed) {
			buildButton.Enabled = false;
		}
	}

	/// <summary>
	/// The dates are taken exactly as they stand in the editors, with no check that the start is
	/// not later than the end.
	/// </summary>
	private void ReadPeriod() {

		periodStart = periodFromDateEdit.DateTime;
		periodEnd = periodToDateEdit.DateTime;


	}

	#endregion 

	#region Методы . Текст запросов

	/// <summary>
	/// Drops the trailing comma of the filter columns and falls back to * when no filter is filled.
	/// For example, with only a team chosen this gives "SELECT (select distinct s.companyid …) as
	/// id_komp FROM …" over the joined tables.
	/// </summary>
	private string GetKitchenStartQuery() {
	    string returnvo = string.Empty;
		returnvo = "SELECT ";
		string columns = BuildFilterColumns().TrimEnd(',');
		returnvo += columns.Length > 0 ? columns : "*";
		returnvo += " " +
		            "FROM N_TransactionDetailsTable AS td INNER JOIN N_TransactionsTable AS th ON td.id_d = th.id";

		return returnvo;

	}

	/// <summary>
	/// Builds the same text as GetKitchenStartQuery.
	/// </summary>
	private string GetKitchenEndQuery() {
		string returnvo = string.Empty;
		returnvo = "SELECT ";
		string columns = BuildFilterColumns().TrimEnd(',');
		returnvo += columns.Length > 0 ? columns : "*";
		returnvo += " " +
					"FROM N_TransactionDetailsTable AS td INNER JOIN N_TransactionsTable AS th ON td.id_d = th.id";
		
		return returnvo;

	}

	/// <summary>
	/// Wraps the filter column text as derived table t and sums Summa, ObhodKol and ObhodSumma for
	/// each caption, dates, table_d, id_komp, command_d, id_client and groups combination.
	/// </summary>
	private string GetGroupedQuery() {
		string returnvo = string.Empty;
		returnvo = "SELECT SUM(t.Summa) as Summa , t.caption as caption," +
				   "SUM(t.ObhodKol) as ObhodKol,SUM(t.ObhodSumma) as ObhodSumma,t.dates,t.table_d," +
				   "t.id_komp,t.command_d,t.id_client,t.groups FROM ";
		returnvo += BuildFilterColumns();
		returnvo += ") as t " +
					"GROUP BY t.caption,t.dates,t.table_d,t.id_komp,t.command_d,t.id_client,t.Groups";

		return returnvo;

	}
	/// <summary>
	/// Each fragment ends with a comma, so the order of the checks sets the column order and
	/// callers must trim the last comma. The dish column is added only when both dish boxes are
	/// non-blank, and the team column when the team text is non-blank.
	/// </summary>
	private string BuildFilterColumns() {
		string columns = string.Empty;
		if (!dishFromTextEdit.Text.Trim().Equals(string.Empty) && !dishToTextEdit.Text.Trim().Equals(string.Empty)) {
			columns += "(select id from DateTable as d where d.caption>=??? and d.caption<=???) as dates,";
		}
		if (!priceFromLookUpEdit.Text.Trim().Equals(string.Empty) || !priceFromLookUpEdit.Text.Trim().Equals(string.Empty)) {
			columns += "(select id from N_OutletTable as o where o.caption='??Table???') as table_d,";
		}
		// At most one AgrReyest column is added: one for "Кухни", another for "Склады", and none
		// for any other text.
		if (salesChannelComboBox.Text.Trim().Equals("Кухни")) {
			columns += "(select id from SklTable as s where s.name myl '??п%' ) as AgrReyest,";
		} else {
			if (salesChannelComboBox.Text.Trim().Equals( "Склады")) {
				columns += "(select id from SklTable as s where s.name myl '??c%' ) as AgrReyest,";
			}
			
		}
		
		if (!teamComboBox.Text.Trim().Equals(string.Empty)) {
			columns += "(select distinct s.companyid from ShopTable as s where s.name='??Team???') as id_komp,";

		}

		string returnvo = columns;
		return returnvo;
	}


	/// <summary>
	/// Parameters are added in a fixed order: period start and end, group filter, dishes from and
	/// to, prices from and to, then team. If FillTable returns a positive result the method returns
	/// without adding the table, so the data set stays empty.
	/// </summary>
	private void LoadReportData(string query) {

		DataTable table;
		string commandText = string.Empty;
		int result = 0;
		
		this.reportDataSet.Tables.Clear();
		commandText = query;
		this.queryExecutor.SetCommandText(commandText);
		this.queryExecutor.AddParameter("??dates???", this.periodStart);
		this.queryExecutor.AddParameter("??dates???", this.periodEnd);
		this.queryExecutor.AddParameter("??groups???", this.groupFilter);
		this.queryExecutor.AddParameter("??dishes???", dishFromTextEdit.EditValue);
		this.queryExecutor.AddParameter("??dishes???", dishToTextEdit.EditValue);
		this.queryExecutor.AddParameter("??Prices???", priceFromLookUpEdit.EditValue);
		this.queryExecutor.AddParameter("??Prices???", priceToLookUpEdit.EditValue);
		this.queryExecutor.AddParameter("??command_d???", teamComboBox.EditValue);


		 table = null;
		result = this.queryExecutor.FillTable("??Report???", ref table);
		if (result > 0) {

			return;
		}
		
		this.reportDataSet.Tables.Add(table);
	}

	/// <summary>
	/// Turns the first row of the query result into a ProfileTable whose {…} cells carry that row's
	/// values and the period text, and adds it to the data set. A positive FillTable result skips
	/// the header.
	/// </summary>
	private void LoadReportHeader() {
		ProfileTable headerTable;
		DataTable table = null;
		this.queryExecutor.SetCommandText("??Report???");
		int result = this.queryExecutor.FillTable("??Report???", ref table);
		if (result > 0)
		{
			return;
		}
		
		// With no table or no rows there is nothing to fill, and the report gets no header table.
		if (table == null || table.Rows.Count == 0)
		{
			return;
		}
		DataRow row = table.Rows[0];
		headerTable = new ProfileTable();
		// The hh format gives the 12-hour hour, so the default period end of 23:59 is printed as
		// 11:59.
		string text = " c " + periodStart.ToString("dd.MM.yyyy hh:mm") + " по " + periodEnd.ToString("dd.MM.yyyy hh:mm");
		headerTable.SetCellText("{pDic}",AppUtilities.ToStringOrEmpty(row["caption"]));
		headerTable.SetCellText("{pSum}",AppUtilities.ToStringOrEmpty(row["Summa"]));
		headerTable.SetCellText("{pKol}",AppUtilities.ToStringOrEmpty(row["ObhodKol"]));
		headerTable.SetCellText("{pSummaOb}",AppUtilities.ToStringOrEmpty(row["ObhodSumma"]));
		headerTable.SetCellText("{pP}",AppUtilities.ToStringOrEmpty(row["dates"]));
		headerTable.SetCellText("{pTable}",AppUtilities.ToStringOrEmpty(row["table_d"]));
		headerTable.SetCellText("{pCommand_d}",AppUtilities.ToStringOrEmpty(row["Command_d"]));
		// id_client is converted to an image, not text, and goes into an image cell.
		headerTable.SetCellImage("{pclient}",AppUtilities.ToImageOrNull(row["id_client"]));
		headerTable.SetCellText("{period}", text);

		table = headerTable.GetTable();
		this.reportDataSet.Tables.Add(table);
	}

	#endregion

	#region События

	/// <summary>
	/// A data table is loaded only for the two named kitchen reports. Any other caption still gets
	/// the header table, because LoadReportHeader runs in every case once an item is selected.
	/// </summary>
	private void PrepareReport() {
		if (reportListBox.SelectedIndex == -1)
		{
			return;
		}
		ReadPeriod();
		this.reportDataSet.Tables.Clear();
		string reportName = reportListBox.SelectedItem.ToString();

		if (reportName == "Кухни пр-во. Начало")
		{
			this.LoadReportData(this.GetKitchenStartQuery());
		}
		else if (reportName == "Кухни пр-во. Конец")
		{
			this.LoadReportData(this.GetKitchenEndQuery());
		}
		this.LoadReportHeader();
	}

	private void OnFormLoad(object sender, EventArgs e) {
		this.InitializeFilters();
	}

	/// <summary>
	/// The template path is the startup folder, then XML, then the selected caption, then
	/// AppSettings.ReportFileExtension, so a caption with no file of that name has no template.
	/// </summary>
	private void OnBuildClick(object sender, EventArgs e) {
		if (reportListBox.SelectedIndex == -1) return;
		var text = reportListBox.SelectedItem.ToString();
		PrepareReport();
		ReportHelper.OpenReportForm(System.Windows.Forms.Application.StartupPath + "\\XML\\" + text + AppSettings.ReportFileExtension, reportDataSet);
	}

	/// <summary>
	/// Same path and data preparation as Build, but the result is shown as a preview.
	/// </summary>
	private void OnRefreshClick(object sender, EventArgs e) {
		if (reportListBox.SelectedIndex == -1) return;
		var text = reportListBox.SelectedItem.ToString();
		this.PrepareReport();
		ReportHelper.ShowReportPreview(System.Windows.Forms.Application.StartupPath + "\\XML\\" + text + AppSettings.ReportFileExtension, this.reportDataSet);
	}

	private void OnCloseClick(object sender, EventArgs e) {
		base.Close();
	}

	/// <summary>
	/// After the price-from lookup, its value is also copied into price-to, so by default the range
	/// covers a single price.
	/// </summary>
	private void OnFindPriceFromClick(object sender, EventArgs e) {
		this.reportHelper.SetEditValueByKey(this.priceFromLookUpEdit, "pPrices");
		this.priceToLookUpEdit.EditValue = this.priceFromLookUpEdit.EditValue;
	}

	/// <summary>
	/// Every change to price-from overwrites price-to. A different upper bound must therefore be
	/// chosen after the lower one.
	/// </summary>
	private void OnPriceFromChanged(object sender, EventArgs e) {
		this.priceToLookUpEdit.EditValue = this.priceFromLookUpEdit.EditValue;
	}

	private void OnFindPriceToClick(object sender, EventArgs e) {
		this.reportHelper.SetEditValueByKey(this.priceToLookUpEdit, "pPrices");
	}

	/// <summary>
	/// Mirrors the price pair: OnDishFromChanged copies each dish-from value into dish-to.
	/// </summary>
	private void OnFindDishFromClick(object sender, EventArgs e) {
		this.reportHelper.SetEditValueByCode(this.dishFromTextEdit, "Все");
	}

	private void OnDishFromChanged(object sender, EventArgs e) {
		this.dishToTextEdit.EditValue = this.dishFromTextEdit.EditValue;
	}

	private void OnFindDishToClick(object sender, EventArgs e) {
		this.reportHelper.SetEditValueByCode(this.dishToTextEdit, "Все");
	}

	#endregion

	#region Windows Form Designer generated code

	/// <summary> 
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing) {
		// Releases the designer container, which owns reportImages, before the base form is
		// disposed.
		if (disposing && this.components != null) {
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.SimpleButton findPriceFromButton;
	        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm11));
            this.dishToTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.reportTypeLabel = new DevExpress.XtraEditors.LabelControl();
            this.reportTypeComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.filterGroupBox = new System.Windows.Forms.GroupBox();
            this.salesChannelLabel = new DevExpress.XtraEditors.LabelControl();
            this.salesChannelComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.teamLabel = new DevExpress.XtraEditors.LabelControl();
            this.priceToLabel = new DevExpress.XtraEditors.LabelControl();
            this.findPriceToButton = new DevExpress.XtraEditors.SimpleButton();
            this.priceToLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.priceFromLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.findDishToButton = new DevExpress.XtraEditors.SimpleButton();
            this.dishToLabel = new DevExpress.XtraEditors.LabelControl();
            this.findDishFromButton = new DevExpress.XtraEditors.SimpleButton();
            this.dishFromTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.dishesLabel = new DevExpress.XtraEditors.LabelControl();
            this.kitchenPriceLabel = new DevExpress.XtraEditors.LabelControl();
            this.periodToDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.periodFromDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.periodFromLabel = new DevExpress.XtraEditors.LabelControl();
            this.periodToLabel = new DevExpress.XtraEditors.LabelControl();
            this.teamComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.reportKindLabel = new DevExpress.XtraEditors.LabelControl();
            this.reportImages = new DevExpress.Utils.ImageCollection(this.components);
            this.reportListBox = new DevExpress.XtraEditors.ImageListBoxControl();
            this.buildButton = new DevExpress.XtraEditors.SimpleButton();
            this.refreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            findPriceFromButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dishToTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportTypeComboBox.Properties)).BeginInit();
            this.filterGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.salesChannelComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceToLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceFromLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dishFromTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodToDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodToDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodFromDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodFromDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportListBox)).BeginInit();
            this.SuspendLayout();
            // 
            // findPriceFromButton
            // 
            findPriceFromButton.Image = ImageResources.FindImage();
            findPriceFromButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            findPriceFromButton.Location = new System.Drawing.Point(206, 73);
            findPriceFromButton.Name = "findPriceFromButton";
            findPriceFromButton.Size = new System.Drawing.Size(26, 23);
            findPriceFromButton.TabIndex = 82;
            findPriceFromButton.Click += new System.EventHandler(this.OnFindPriceFromClick);
            // 
            // dishToTextEdit
            // 
            this.dishToTextEdit.Location = new System.Drawing.Point(271, 49);
            this.dishToTextEdit.Name = "dishToTextEdit";
            this.dishToTextEdit.Size = new System.Drawing.Size(123, 20);
            this.dishToTextEdit.TabIndex = 78;
            // 
            // reportTypeLabel
            // 
            this.reportTypeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.reportTypeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.reportTypeLabel.Location = new System.Drawing.Point(7, 103);
            this.reportTypeLabel.Name = "reportTypeLabel";
            this.reportTypeLabel.Size = new System.Drawing.Size(70, 13);
            this.reportTypeLabel.TabIndex = 62;
            this.reportTypeLabel.Text = "ТИП ОТЧЕТА";
            this.reportTypeLabel.Visible = false;
            // 
            // reportTypeComboBox
            // 
            this.reportTypeComboBox.Location = new System.Drawing.Point(80, 100);
            this.reportTypeComboBox.Name = "reportTypeComboBox";
            this.reportTypeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.reportTypeComboBox.Size = new System.Drawing.Size(123, 20);
            this.reportTypeComboBox.TabIndex = 63;
            this.reportTypeComboBox.Visible = false;
            // 
            // filterGroupBox
            // 
            this.filterGroupBox.Controls.Add(this.salesChannelLabel);
            this.filterGroupBox.Controls.Add(this.salesChannelComboBox);
            this.filterGroupBox.Controls.Add(this.teamLabel);
            this.filterGroupBox.Controls.Add(this.priceToLabel);
            this.filterGroupBox.Controls.Add(this.findPriceToButton);
            this.filterGroupBox.Controls.Add(this.priceToLookUpEdit);
            this.filterGroupBox.Controls.Add(findPriceFromButton);
            this.filterGroupBox.Controls.Add(this.priceFromLookUpEdit);
            this.filterGroupBox.Controls.Add(this.findDishToButton);
            this.filterGroupBox.Controls.Add(this.dishToLabel);
            this.filterGroupBox.Controls.Add(this.dishToTextEdit);
            this.filterGroupBox.Controls.Add(this.findDishFromButton);
            this.filterGroupBox.Controls.Add(this.dishFromTextEdit);
            this.filterGroupBox.Controls.Add(this.dishesLabel);
            this.filterGroupBox.Controls.Add(this.kitchenPriceLabel);
            this.filterGroupBox.Controls.Add(this.periodToDateEdit);
            this.filterGroupBox.Controls.Add(this.periodFromDateEdit);
            this.filterGroupBox.Controls.Add(this.periodFromLabel);
            this.filterGroupBox.Controls.Add(this.periodToLabel);
            this.filterGroupBox.Controls.Add(this.reportTypeLabel);
            this.filterGroupBox.Controls.Add(this.reportTypeComboBox);
            this.filterGroupBox.Controls.Add(this.teamComboBox);
            this.filterGroupBox.Location = new System.Drawing.Point(12, 13);
            this.filterGroupBox.Name = "filterGroupBox";
            this.filterGroupBox.Size = new System.Drawing.Size(435, 313);
            this.filterGroupBox.TabIndex = 74;
            this.filterGroupBox.TabStop = false;
            // 
            // salesChannelLabel
            // 
            this.salesChannelLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.salesChannelLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.salesChannelLabel.Location = new System.Drawing.Point(7, 129);
            this.salesChannelLabel.Name = "salesChannelLabel";
            this.salesChannelLabel.Size = new System.Drawing.Size(70, 13);
            this.salesChannelLabel.TabIndex = 113;
            this.salesChannelLabel.Text = "КАНАЛ СБЫТА";
            // 
            // salesChannelComboBox
            // 
            this.salesChannelComboBox.Location = new System.Drawing.Point(80, 126);
            this.salesChannelComboBox.Name = "salesChannelComboBox";
            this.salesChannelComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.salesChannelComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.salesChannelComboBox.Size = new System.Drawing.Size(123, 20);
            this.salesChannelComboBox.TabIndex = 114;
            // 
            // teamLabel
            // 
            this.teamLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teamLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.teamLabel.Location = new System.Drawing.Point(7, 155);
            this.teamLabel.Name = "teamLabel";
            this.teamLabel.Size = new System.Drawing.Size(70, 13);
            this.teamLabel.TabIndex = 111;
            this.teamLabel.Text = "КОМАНДА";
            // 
            // priceToLabel
            // 
            this.priceToLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.priceToLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.priceToLabel.Location = new System.Drawing.Point(234, 77);
            this.priceToLabel.Name = "priceToLabel";
            this.priceToLabel.Size = new System.Drawing.Size(34, 13);
            this.priceToLabel.TabIndex = 85;
            this.priceToLabel.Text = "—";
            // 
            // findPriceToButton
            // 
            this.findPriceToButton.Image = ImageResources.FindImage();
            this.findPriceToButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.findPriceToButton.Location = new System.Drawing.Point(397, 73);
            this.findPriceToButton.Name = "findPriceToButton";
            this.findPriceToButton.Size = new System.Drawing.Size(26, 23);
            this.findPriceToButton.TabIndex = 84;
            this.findPriceToButton.Click += new System.EventHandler(this.OnFindPriceToClick);
            // 
            // priceToLookUpEdit
            // 
            this.priceToLookUpEdit.Location = new System.Drawing.Point(271, 74);
            this.priceToLookUpEdit.Name = "priceToLookUpEdit";
            this.priceToLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.priceToLookUpEdit.Properties.NullText = "";
            this.priceToLookUpEdit.Size = new System.Drawing.Size(123, 20);
            this.priceToLookUpEdit.TabIndex = 83;
            // 
            // priceFromLookUpEdit
            // 
            this.priceFromLookUpEdit.Location = new System.Drawing.Point(80, 74);
            this.priceFromLookUpEdit.Name = "priceFromLookUpEdit";
            this.priceFromLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.priceFromLookUpEdit.Properties.NullText = "";
            this.priceFromLookUpEdit.Size = new System.Drawing.Size(123, 20);
            this.priceFromLookUpEdit.TabIndex = 81;
            this.priceFromLookUpEdit.EditValueChanged += new System.EventHandler(this.OnPriceFromChanged);
            // 
            // findDishToButton
            // 
            this.findDishToButton.Image = ImageResources.FindImage();
            this.findDishToButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.findDishToButton.Location = new System.Drawing.Point(397, 48);
            this.findDishToButton.Name = "findDishToButton";
            this.findDishToButton.Size = new System.Drawing.Size(26, 23);
            this.findDishToButton.TabIndex = 80;
            this.findDishToButton.Click += new System.EventHandler(this.OnFindDishToClick);
            // 
            // dishToLabel
            // 
            this.dishToLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dishToLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.dishToLabel.Location = new System.Drawing.Point(234, 52);
            this.dishToLabel.Name = "dishToLabel";
            this.dishToLabel.Size = new System.Drawing.Size(34, 13);
            this.dishToLabel.TabIndex = 79;
            this.dishToLabel.Text = "—";
            // 
            // findDishFromButton
            // 
            this.findDishFromButton.Image = ImageResources.FindImage();
            this.findDishFromButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.findDishFromButton.Location = new System.Drawing.Point(206, 48);
            this.findDishFromButton.Name = "findDishFromButton";
            this.findDishFromButton.Size = new System.Drawing.Size(26, 23);
            this.findDishFromButton.TabIndex = 77;
            this.findDishFromButton.Click += new System.EventHandler(this.OnFindDishFromClick);
            // 
            // dishFromTextEdit
            // 
            this.dishFromTextEdit.Location = new System.Drawing.Point(80, 49);
            this.dishFromTextEdit.Name = "dishFromTextEdit";
            this.dishFromTextEdit.Size = new System.Drawing.Size(123, 20);
            this.dishFromTextEdit.TabIndex = 76;
            this.dishFromTextEdit.EditValueChanged += new System.EventHandler(this.OnDishFromChanged);
            // 
            // dishesLabel
            // 
            this.dishesLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.dishesLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.dishesLabel.Location = new System.Drawing.Point(7, 52);
            this.dishesLabel.Name = "dishesLabel";
            this.dishesLabel.Size = new System.Drawing.Size(70, 13);
            this.dishesLabel.TabIndex = 75;
            this.dishesLabel.Text = "БЛЮДА";
            // 
            // kitchenPriceLabel
            // 
            this.kitchenPriceLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.kitchenPriceLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.kitchenPriceLabel.Location = new System.Drawing.Point(7, 78);
            this.kitchenPriceLabel.Name = "kitchenPriceLabel";
            this.kitchenPriceLabel.Size = new System.Drawing.Size(70, 13);
            this.kitchenPriceLabel.TabIndex = 74;
            this.kitchenPriceLabel.Text = "ПРАЙС КУХНИ";
            // 
            // periodToDateEdit
            // 
            this.periodToDateEdit.EditValue = null;
            this.periodToDateEdit.Location = new System.Drawing.Point(271, 24);
            this.periodToDateEdit.Name = "periodToDateEdit";
            this.periodToDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.periodToDateEdit.Properties.ValidateOnEnterKey = true;
            this.periodToDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.periodToDateEdit.Size = new System.Drawing.Size(123, 20);
            this.periodToDateEdit.TabIndex = 71;
            // 
            // periodFromDateEdit
            // 
            this.periodFromDateEdit.EditValue = null;
            this.periodFromDateEdit.Location = new System.Drawing.Point(80, 24);
            this.periodFromDateEdit.Name = "periodFromDateEdit";
            this.periodFromDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.periodFromDateEdit.Properties.ValidateOnEnterKey = true;
            this.periodFromDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.periodFromDateEdit.Size = new System.Drawing.Size(123, 20);
            this.periodFromDateEdit.TabIndex = 70;
            // 
            // periodFromLabel
            // 
            this.periodFromLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.periodFromLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.periodFromLabel.Location = new System.Drawing.Point(7, 27);
            this.periodFromLabel.Name = "periodFromLabel";
            this.periodFromLabel.Size = new System.Drawing.Size(70, 13);
            this.periodFromLabel.TabIndex = 72;
            this.periodFromLabel.Text = "ПЕРИОД С:";
            // 
            // periodToLabel
            // 
            this.periodToLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.periodToLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.periodToLabel.Location = new System.Drawing.Point(234, 27);
            this.periodToLabel.Name = "periodToLabel";
            this.periodToLabel.Size = new System.Drawing.Size(34, 13);
            this.periodToLabel.TabIndex = 73;
            this.periodToLabel.Text = "—";
            // 
            // teamComboBox
            // 
            this.teamComboBox.Location = new System.Drawing.Point(80, 152);
            this.teamComboBox.Name = "teamComboBox";
            this.teamComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teamComboBox.Size = new System.Drawing.Size(123, 20);
            this.teamComboBox.TabIndex = 112;
            // 
            // reportKindLabel
            // 
            this.reportKindLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.reportKindLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.reportKindLabel.Location = new System.Drawing.Point(452, 23);
            this.reportKindLabel.Name = "reportKindLabel";
            this.reportKindLabel.Size = new System.Drawing.Size(84, 13);
            this.reportKindLabel.TabIndex = 110;
            this.reportKindLabel.Text = "ВИД ОТЧЕТА";
            // 
            // reportImages
            // 
            this.reportImages.ImageSize = new System.Drawing.Size(32, 32);
            this.reportImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("pq.ImageStream")));
            this.reportImages.Images.SetKeyName(0, "31.png");
            // 
            // reportListBox
            // 
            this.reportListBox.ImageList = this.reportImages;
            this.reportListBox.Location = new System.Drawing.Point(453, 42);
            this.reportListBox.Name = "reportListBox";
            this.reportListBox.Size = new System.Drawing.Size(225, 283);
            this.reportListBox.TabIndex = 113;
            // 
            // buildButton
            // 
            this.buildButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buildButton.Appearance.Options.UseFont = true;
            this.buildButton.Image = ImageResources.NextImage();
            this.buildButton.Location = new System.Drawing.Point(696, 52);
            this.buildButton.Name = "buildButton";
            this.buildButton.Size = new System.Drawing.Size(84, 24);
            this.buildButton.TabIndex = 73;
            this.buildButton.Text = "Построить";
            this.buildButton.Click += new System.EventHandler(this.OnBuildClick);
            // 
            // refreshButton
            // 
            this.refreshButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.refreshButton.Appearance.Options.UseFont = true;
            this.refreshButton.Image = ImageResources.RefreshImage();
            this.refreshButton.Location = new System.Drawing.Point(696, 23);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(84, 24);
            this.refreshButton.TabIndex = 4;
            this.refreshButton.Text = "Обновить";
            this.refreshButton.Click += new System.EventHandler(this.OnRefreshClick);
            // 
            // closeButton
            // 
            this.closeButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closeButton.Appearance.Options.UseFont = true;
            this.closeButton.Image = ImageResources.RemoveImage();
            this.closeButton.Location = new System.Drawing.Point(696, 301);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(84, 24);
            this.closeButton.TabIndex = 1;
            this.closeButton.Text = "Очистить";
            this.closeButton.Click += new System.EventHandler(this.OnCloseClick);
            // 
            // ReportForm11
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 351);
            this.Controls.Add(this.reportListBox);
            this.Controls.Add(this.filterGroupBox);
            this.Controls.Add(this.reportKindLabel);
            this.Controls.Add(this.buildButton);
            this.Controls.Add(this.refreshButton);
            this.Controls.Add(this.closeButton);
            this.Name = "ReportForm11";
            this.Text = "Создание отчета. (Кухня => Резтоп)";
            this.Load += new System.EventHandler(this.OnFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.dishToTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportTypeComboBox.Properties)).EndInit();
            this.filterGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.salesChannelComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceToLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceFromLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dishFromTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodToDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodToDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodFromDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodFromDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportListBox)).EndInit();
            this.ResumeLayout(false);

	}

	#endregion

}

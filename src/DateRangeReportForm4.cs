/*
 * Lets the user pick a date range and opens a report of acts in that range that have the role code
 * '01'. The constructor defaults the range to the current month. Each report button stores a
 * report name in reportName and then calls ShowReport. ShowReport reads the two date editors, runs
 * one aggregating query, and puts the result, the sys_settings rows and a one-row caption table
 * into a DataSet. That DataSet goes to a ReportHelper call chosen by reportName.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
public sealed class DateRangeReportForm4 : XtraForm
{
	PostgresDatabase database;
	QueryExecutor executor;
	DateTime dateFrom;
	DateTime dateTo;
	System.Windows.Forms.Panel mainPanel;
	DevExpress.XtraEditors.SimpleButton btnSale;
	DevExpress.XtraEditors.SimpleButton btnHariaSoyol;
	System.Windows.Forms.Label lblStartDate;
	DevExpress.XtraEditors.DateEdit tiDate;
	DevExpress.XtraEditors.SimpleButton btnClose;
	DevExpress.XtraEditors.PanelControl panelControl;
	System.Windows.Forms.GroupBox groupBox;
	System.Windows.Forms.Label lblEndDate;
	DevExpress.XtraEditors.DateEdit tiTanDate;
	string reportName = string.Empty;
	IContainer components = null;
	public DateRangeReportForm4()
	{
		InitializeComponent();
		database = SettingsStore.Current;
		tiDate.EditValue = DateTime.Now;
		// Both ends start at the 1st of the current month at midnight. dateTo then moves forward
		// one month and back one millisecond, so in any month it becomes the last day at
		// 23:59:59.999.
		dateFrom = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
		dateTo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
		dateTo = dateTo.AddMonths(1).AddMilliseconds(-1.0);
		tiDate.EditValue = dateFrom;
		tiTanDate.EditValue = dateTo;
	}
	/// <summary>
	/// OnFormLoad disables the button wired to this handler when export is not allowed, so the
	/// handler then runs only if something else calls it.
	/// </summary>
	void OnRihooClick(object sender, EventArgs e)
	{
		reportName = "rpt_rihoo";
		ShowReport();
	}
	void OnSaleClick(object sender, EventArgs e)
	{
		reportName = "rpt_w_sale";
		ShowReport();
	}
	/// <summary>
	/// dateFrom and dateTo are overwritten from tiDate and tiTanDate on every call, so the
	/// constructor defaults only seed the editors. The report chosen depends on reportName, which
	/// must be set before the call.
	/// </summary>
	void ShowReport()
	{
		DataSet ds = new DataSet("ds");
		// A fresh executor is created on each call, and LoadSettings uses this field. LoadSettings
		// must therefore run after this line within the same ShowReport call.
		executor = new QueryExecutor(database);
		DataTable table = null;
		dateFrom = tiDate.DateTime;
		dateTo = tiTanDate.DateTime;
		// The caption table has one row whose name holds the range text in yyyy-MM-dd form. Its
		// value column stays empty.
		DataTable dt = new DataTable("tbl_description");
		dt.Columns.Add("name");
		dt.Columns.Add("value");
		DataRow r = dt.NewRow();
		string D = "Liste oo " + dateFrom.ToString("yyyy-MM-dd") + " Ektei " + dateTo.ToString("yyyy-MM-dd");
		r["name"] = D;
		dt.Rows.Add(r);
		executor.SetCommandText(@"DROP TABLE IF EXISTS rpt_rihoo;");
		executor.AddParameter("@dateFrom", dateFrom);
		executor.AddParameter("@dateTo", dateTo);
		// The two UNION branches share one column list. The first joins the goods group by name,
		// chosen from taria_no: 0 gives 'duurgui', 1701, 170111 or 170199 give 'elsku', and
		// anything else gives 'hortoi'. The second joins by goods_group_code and keeps only codes
		// '01' and '22'. Because a.deleted must be 0, acts with no detail rows drop out. The inner
		// CASE turns any non-null group code into '00000010', so the outer grp_code flag is 0 when
		// a group matched and 1 when the join found none.
		int iResult = executor.FillTable(@"SELECT 
CASE 
WHEN grp_code NOT LIKE '10' THEN 0 ELSE 1 END as grp_code,  
case when act_code like '01' or act_act_code_from_jedeh like '01' 
then 0 else 1 end as act_code ,*, 0 as jed_jil FROM (
SELECT
CAST(a.act_code_from_jedeh AS TEXT) as act_act_code_from_jedeh,
CAST(act.act_code AS TEXT) AS act_code,
CAST(CASE WHEN grp.grp_code NOT LIKE '00000010' THEN '00000010' ELSE grp.grp_code END AS TEXT) AS grp_code,
CAST(act.act_no AS TEXT) AS act_no, 
CAST(act.act_date AS TIMESTAMP) AS act_date,
CAST(COALESCE(grp.grp_name,'') AS TEXT) AS grp_name,
CAST(COALESCE(act.tov_name,'') AS TEXT) AS tov_name, 
CAST(COALESCE(act.buyer_name,'') AS TEXT) AS buyer_name, 
CAST(COALESCE(a.taria_no,0) AS NUMERIC(25,8)) AS taria_no,
CAST(SUM(a.counts) AS NUMERIC(25,8)) AS counts,
CAST(SUM(a.weight) AS NUMERIC(25,8)) AS weight,
CAST(SUM(a.price) AS NUMERIC(25,8)) AS price,
CAST(SUM(a.fordelord) AS NUMERIC(25,8)) AS fordelord,
CAST(SUM(a.vat) AS NUMERIC(25,8)) AS vat,
CAST(SUM(a.tatgvat) AS NUMERIC(25,8)) AS tatgvat,
CAST(SUM(a.bdvvat) AS NUMERIC(25,8)) AS bdvvat,
CAST(SUM(a.excise) AS NUMERIC(25,8)) AS excise
FROM dat_act as act
LEFT JOIN dat_act_dt as a ON act.act_code = a.act_code
LEFT JOIN ref_goods_group as grp ON coalesce(grp.grp_name,'') = case when coalesce(a.taria_no,0) = 0 then 'duurgui' when coalesce(a.taria_no,0) in (1701,170111,170199) then 'elsku' else 'hortoi' end 
WHERE act.act_date >= @dateFrom AND act.act_date <= @dateTo and act.torol_code = '01' 
AND act.deleted = 0 AND a.deleted = 0 
GROUP BY 
a.act_code_from_jedeh,
act.act_code,grp.grp_code,act.act_no,act.act_date,grp.grp_name,act.tov_name,act.buyer_name,a.taria_no
union 
SELECT 
CAST(a.act_code_from_jedeh AS TEXT) as act_act_code_from_jedeh,CAST(act.act_code AS TEXT) AS act_code,CAST(CASE WHEN grp.grp_code NOT LIKE '00000010' THEN '00000010' ELSE grp.grp_code END AS TEXT) AS grp_code,CAST(act.act_no AS TEXT) AS act_no, 
CAST(act.act_date AS TIMESTAMP) AS act_date,CAST(COALESCE(grp.grp_name,'') AS TEXT) AS grp_name,CAST(COALESCE(act.tov_name,'') AS TEXT) AS tov_name, CAST(COALESCE(act.buyer_name,'') AS TEXT) AS buyer_name, CAST(COALESCE(a.taria_no,0) AS NUMERIC(25,8)) AS taria_no,CAST(SUM(a.counts) AS NUMERIC(25,8)) AS counts,CAST(SUM(a.weight) AS NUMERIC(25,8)) AS weight,CAST(SUM(a.price) AS NUMERIC(25,8)) AS price,CAST(SUM(a.fordelord) AS NUMERIC(25,8)) AS fordelord,CAST(SUM(a.vat) AS NUMERIC(25,8)) AS vat,CAST(SUM(a.tatgvat) AS NUMERIC(25,8)) AS tatgvat,CAST(SUM(a.bdvvat) AS NUMERIC(25,8)) AS bdvvat,CAST(SUM(a.excise) AS NUMERIC(25,8)) AS excise
FROM dat_act as act
LEFT JOIN dat_act_dt as a ON act.act_code = a.act_code
LEFT JOIN ref_goods_group as grp ON grp.grp_code = COALESCE(a.goods_group_code,'') 
WHERE act.act_date >= @dateFrom AND act.act_date <= @dateTo and act.torol_code = '01' and coalesce(grp.grp_code,'') in ('01','22')
AND act.deleted = 0 AND a.deleted = 0 
GROUP BY 
a.act_code_from_jedeh,
act.act_code,grp.grp_code,act.act_no,act.act_date,grp.grp_name,act.tov_name,act.buyer_name,a.taria_no
)
ORDER BY act_date,act_no,grp_code,tov_name,buyer_name", ref table);
		// The report opens only when FillTable returns zero or less and has produced a table.
		// Otherwise the method ends silently.
		if (iResult <= 0)
		{
			if (table != null)
			{
				// Tables are added in this order: query result, settings, caption. The report
				// layout reads them from the DataSet named "ds".
				ds.Tables.Add(table);
				ds.Tables.Add(LoadSettings());
				ds.Tables.Add(dt);
				// rpt_w_sale goes through ShowReportPreview and rpt_rihoo through OpenReportForm.
				// A name matching neither branch opens nothing.
				if (reportName == "rpt_w_sale")
					ReportHelper.ShowReportPreview(Application.StartupPath + "\\Reports\\rpt_w_sale.repx", ds);
				else if (reportName == "rpt_rihoo")
					ReportHelper.OpenReportForm(Application.StartupPath + "\\Reports\\rpt_w_sale.repx", ds);
			}
		}
	}
	void OnFormLoad(object sender, EventArgs e)
	{
		// The check runs once at load, so a change to the setting after the form opens does not
		// re-enable or disable the button.
		bool allowed = AppSettings.IsExportAllowed;
		if (allowed == false) { btnHariaSoyol.Enabled = false; }
	}
	void OnCloseClick(object sender, EventArgs e)
	{
		base.Close();
	}
	/// <summary>
	/// The query result is returned as is. If FillTable leaves tt null, null is what gets added to
	/// the DataSet.
	/// </summary>
	private DataTable LoadSettings()
	{
		DataTable tt = null;
		executor.SetCommandText("select cast(name as text),cast(value as text) from sys_settings");
		executor.FillTable("select * from sys_settings", ref tt);
		DataTable b = tt;
		return b;
	}
	void OnSaleRainClick(object sender, EventArgs e)
	{
		reportName = "rpt_w_sale_rain";
		ShowReport();
	}
	protected override void Dispose(Boolean disposing)
	{
		// Child components are disposed only on an explicit dispose and only when the container
		// exists. The base class is always disposed.
		bool skip = !disposing || components == null;
		if (skip == false) { components.Dispose(); }
		base.Dispose(disposing);
	}
	/// <summary>
	/// Builds the control tree: mainPanel holds btnSale and panelControl, and panelControl holds
	/// btnHariaSoyol, the date group box and btnClose. It also wires the click and Load handlers.
	/// </summary>
	private void InitializeComponent()
	{
		mainPanel = new System.Windows.Forms.Panel();
		btnSale = new DevExpress.XtraEditors.SimpleButton();
		panelControl = new DevExpress.XtraEditors.PanelControl();
		btnHariaSoyol = new DevExpress.XtraEditors.SimpleButton();
		groupBox = new System.Windows.Forms.GroupBox();
		lblEndDate = new System.Windows.Forms.Label();
		tiTanDate = new DevExpress.XtraEditors.DateEdit();
		lblStartDate = new System.Windows.Forms.Label();
		tiDate = new DevExpress.XtraEditors.DateEdit();
		btnClose = new DevExpress.XtraEditors.SimpleButton();
		mainPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(panelControl)).BeginInit();
		panelControl.SuspendLayout();
		groupBox.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(tiTanDate.Properties.VistaTimeProperties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(tiTanDate.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(tiDate.Properties.VistaTimeProperties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(tiDate.Properties)).BeginInit();
		base.SuspendLayout();
		mainPanel.Controls.Add(this.btnSale);
		mainPanel.Controls.Add(this.panelControl);
		mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		mainPanel.Location = new System.Drawing.Point(0, 0);
		mainPanel.Name = "panelControl1";
		mainPanel.Size = new System.Drawing.Size(676, 362);
		mainPanel.TabIndex = 0;
		btnSale.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		btnSale.Appearance.Options.UseFont = true;
		btnSale.Image = ImageResources.GetReportImage();
		btnSale.Location = new System.Drawing.Point(525, 12);
		btnSale.Name = "simpleButton1";
		btnSale.Size = new System.Drawing.Size(108, 27);
		btnSale.TabIndex = 1;
		btnSale.Text = "&Хамгаалалт";
		btnSale.Click += new System.EventHandler(OnSaleClick);
		panelControl.Controls.Add(this.btnHariaSoyol);
		panelControl.Controls.Add(this.groupBox);
		panelControl.Controls.Add(this.btnClose);
		panelControl.Dock = System.Windows.Forms.DockStyle.Fill;
		panelControl.Location = new System.Drawing.Point(0, 0);
		panelControl.Name = "panelControl1";
		panelControl.Size = new System.Drawing.Size(676, 362);
		panelControl.TabIndex = 0;
		btnHariaSoyol.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		btnHariaSoyol.Appearance.Options.UseFont = true;
		btnHariaSoyol.Image = ImageResources.GetSecondReportImage();
		btnHariaSoyol.Location = new System.Drawing.Point(525, 45);
		btnHariaSoyol.Name = "btnHariaSoyol";
		btnHariaSoyol.Size = new System.Drawing.Size(108, 27);
		btnHariaSoyol.TabIndex = 3;
		btnHariaSoyol.Text = "rpt_rihoo";
		btnHariaSoyol.Click += new System.EventHandler(OnRihooClick);
		groupBox.Controls.Add(this.lblEndDate);
		groupBox.Controls.Add(this.tiTanDate);
		groupBox.Controls.Add(this.lblStartDate);
		groupBox.Controls.Add(this.tiDate);
		groupBox.Location = new System.Drawing.Point(12, 5);
		groupBox.Name = "groupBox1";
		groupBox.Size = new System.Drawing.Size(498, 159);
		groupBox.TabIndex = 6;
		groupBox.TabStop = false;
		lblEndDate.AutoSize = true;
		lblEndDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		lblEndDate.Location = new System.Drawing.Point(228, 34);
		lblEndDate.Name = "label19";
		lblEndDate.Size = new System.Drawing.Size(36, 14);
		lblEndDate.TabIndex = 4;
		lblEndDate.Text = "&Огноо";
		tiTanDate.EditValue = null;
		tiTanDate.Location = new System.Drawing.Point(269, 31);
		tiTanDate.Name = "qdate";
		tiTanDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		tiTanDate.Properties.Appearance.Options.UseFont = true;
		tiTanDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		tiTanDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
		tiTanDate.Size = new System.Drawing.Size(134, 21);
		tiTanDate.TabIndex = 5;
		lblStartDate.AutoSize = true;
		lblStartDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		lblStartDate.Location = new System.Drawing.Point(26, 34);
		lblStartDate.Name = "label1";
		lblStartDate.Size = new System.Drawing.Size(56, 14);
		lblStartDate.TabIndex = 0;
		lblStartDate.Text = "Эхлэх огноо";
		tiDate.EditValue = null;
		tiDate.Location = new System.Drawing.Point(88, 31);
		tiDate.Name = "sdate";
		tiDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		tiDate.Properties.Appearance.Options.UseFont = true;
		tiDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		tiDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
		tiDate.Size = new System.Drawing.Size(134, 21);
		tiDate.TabIndex = 1;
		btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		btnClose.Appearance.Options.UseFont = true;
		btnClose.Image = ImageResources.GetExitImage();
		btnClose.Location = new System.Drawing.Point(525, 137);
		btnClose.Name = "btnYvsan";
		btnClose.Size = new System.Drawing.Size(108, 27);
		btnClose.TabIndex = 4;
		btnClose.Text = "&Гарах";
		btnClose.Click += new System.EventHandler(OnCloseClick);
		base.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		base.Appearance.Options.UseFont = true;
		base.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(676, 362);
		base.Controls.Add(this.mainPanel);
		base.Name = "RK";
		this.Text = "ACT Tailan";
		this.Load += new System.EventHandler(OnFormLoad);
		mainPanel.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(panelControl)).EndInit();
		panelControl.ResumeLayout(false);
		groupBox.ResumeLayout(false);
		groupBox.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(tiTanDate.Properties.VistaTimeProperties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(tiTanDate.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(tiDate.Properties.VistaTimeProperties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(tiDate.Properties)).EndInit();
		base.ResumeLayout(false);
	}
}

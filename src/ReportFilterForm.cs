/*
 * Builds a DevExpress filter form that collects a date range, optional code, account and role
 * filters, and one report choice, then fills a DataSet and hands it to a report file for preview
 * or export. On load, InitializeFilters sets the current month as the default range, binds the
 * lookups and fills the report list from ROL rows. Preview and Export both call PrepareReport.
 * PrepareReport reads the dates, clears reportData, picks one of three SQL builders by the
 * selected item's text, runs it through LoadReportData, and then appends a summary table through
 * LoadSummary. The reportData DataSet is shared by every run and is cleared at the start of each
 * one.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;

public sealed class ReportFilterForm : XtraForm
{
      /// <summary>
      /// Helpers built once in the constructor from SettingsStore.Current; queryExecutor runs every
      /// report and summary query.
      /// </summary>
      private QueryExecutor queryExecutor;
      private LookUpBinder lookUpBinder;
      private ReportHelper reportHelper;
      private DateTime dateFrom;
      private DateTime dateTo;
      private SimpleButton btnClose;
      private SimpleButton btnPreview;
      private LabelControl lblCategory;
      private ComboBoxEdit cmbCategory;
      private SimpleButton btnExport;
      private GroupBox grpFilters;
      private DateEdit dteTo;
      private DateEdit dteFrom;
      private LabelControl lblFrom;
      private LabelControl lblTo;
      private LabelControl lblCodeFrom;
      private LabelControl lblAccountFrom;
      private TextEdit txtCodeFrom;
      private SimpleButton btnCodeFrom;
      private SimpleButton btnCodeTo;
      private LabelControl lblCodeTo;
      private LabelControl lblAccountTo;
      private SimpleButton btnAccountTo;
      private LookUpEdit lkpAccountTo;
      private LookUpEdit lkpAccountFrom;
      private TextEdit txtCodeTo;
      private LabelControl lblRole;
      private ComboBoxEdit cmbRole;
      private LabelControl lblReports;
      private DevExpress.Utils.ImageCollection reportImages;
      private ImageListBoxControl lstReports;
      /// <summary>
      /// The DataSet given to the report; it is cleared at the start of each PrepareReport and
      /// LoadReportData, so it holds only the latest run's tables.
      /// </summary>
      private DataSet reportData = new DataSet(StringTable.bju(-3975193));
      private Database database = new Database();
      private string roleType = string.Empty;
      private string defaultCode = StringTable.bju(-3955691);
      private IContainer components = null;

      public ReportFilterForm()
      {
            InitializeComponent();
            queryExecutor    = new QueryExecutor(SettingsStore.Current);
            lookUpBinder    = new LookUpBinder(SettingsStore.Current);
            reportHelper    = new ReportHelper();
            roleType   = "R";

            // Connects in the constructor so LoadRoles can query when the Load event runs.
            database.Connect();
      }

      /// <summary>
      /// Adds each ROL_NOMBRE as a list item with image index 0; that item text later picks the
      /// query in PrepareReport and names the report file.
      /// </summary>
      private void LoadRoles()
      {
            DataTable roles = new DataTable("Roles");
            string query = "select ROL_ID,ROL_NOMBRE from ROL where (ROL_TIPO == '" + roleType + "') order by ROL_TIPO DESC, ROL_NOMBRE ASC";
            roles = database.QueryTable(query);
            foreach (DataRow dr in roles.Rows)
                  lstReports.Items.Add(AppUtilities.ToStringOrEmpty(dr["ROL_NOMBRE"]), 0);
            roles = null;
      }

      private void InitializeFilters()
      {
            // Both ends start on day 1 at midnight; AddMonths(1) then minus 1 ms moves the end to
            // the last instant of the month, e.g. in a 31-day month, day 31 at 23:59:59.999.
            dateFrom = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dateTo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dateTo = dateTo.AddMonths(1).AddMilliseconds(-1);
            dteFrom.EditValue = dateFrom;
            dteTo.EditValue = dateTo;
            // Uses the same "No Existe" text that the account pick buttons pass to
            // SetEditValueByKey.
            lookUpBinder.BindTwoLookUps(lkpAccountFrom, lkpAccountTo, "No Existe");
            lookUpBinder.FillComboBoxItemsWithBlank(cmbRole);
            LoadRoles();
            // Only export depends on this setting; preview stays enabled.
            if (AppSettings.IsExportAllowed == false)
            {
                  btnExport.Enabled = false;
            }
      }

      private void ReadDates()
      {
            dateFrom = dteFrom.DateTime;
            dateTo = dteTo.DateTime;
      }

      /// <summary>
      /// For each emission date and per-invoice quantity sum, totals FACTURA.TOTAL over invoices
      /// with EST = 'A', newest first; the filter clause is inserted right after SELECT.
      /// </summary>
      private string BuildOrdersQuery()
      {
            string sql = "";
            sql = " SELECT ";
            sql += this.BuildFilterClause();
            sql += " FACTURA.FEC_EMISION, VENTA.CAN_PEDIDOS, SUM(FACTURA.TOTAL) AS TOTAL FROM FACTURA, (SELECT DET.FAC_ID, SUM(DET.CANTIDAD) AS CAN_PEDIDOS FROM DET_FACTURA DET GROUP BY DET.FAC_ID) VENTA WHERE FACTURA.FAC_ID = VENTA.FAC_ID AND (FEC_EMISION BETWEEN @PARAM_0 AND @PARAM_1) ";
            sql += " AND FACTURA.EST = 'A' GROUP BY FACTURA.FEC_EMISION, VENTA.CAN_PEDIDOS ORDER BY FACTURA.FEC_EMISION DESC";
            return sql;
      }

      /// <summary>
      /// Same shape as the orders query, but each invoice is grouped by its line cost (quantity
      /// times COSTO_UNID_VEN), and there is no EST condition.
      /// </summary>
      private string BuildCostQuery()
      {
            string sql = "";
            sql = " SELECT ";
            sql += this.BuildFilterClause();
            sql += " FACTURA.FEC_EMISION, VENTA.COSTO, SUM(FACTURA.TOTAL) AS TOTAL FROM FACTURA, (SELECT DET.FAC_ID, SUM(DET.CANTIDAD * DET.COSTO_UNID_VEN) AS COSTO FROM DET_FACTURA DET GROUP BY DET.FAC_ID) VENTA WHERE FACTURA.FAC_ID = VENTA.FAC_ID AND (FEC_EMISION BETWEEN @PARAM_0 AND @PARAM_1) GROUP BY FACTURA.FEC_EMISION, VENTA.COSTO  ORDER BY FEC_EMISION DESC";

            return sql;
      }

      /// <summary>
      /// Groups by DATEPART(DD), the day of month only, so a range spanning two months adds day 5
      /// of each month into one row.
      /// </summary>
      private string BuildDailyQuery()
      {
            string sql = "";
            sql = " SELECT ";
            sql += this.BuildFilterClause();
            sql += " DATEPART(DD,FEC_EMISION) AS DIA, SUM(FACTURA.TOTAL) AS INGRESOS,  SUM(COSTO) AS COSTO FROM FACTURA,(SELECT DET.FAC_ID, SUM(DET.CANTIDAD * DET.COSTO_UNID_VEN) AS COSTO FROM DET_FACTURA DET GROUP BY DET.FAC_ID) VENTA WHERE FACTURA.FAC_ID = VENTA.FAC_ID AND ((FEC_EMISION BETWEEN @PARAM_0 AND @PARAM_1)) GROUP BY DATEPART(DD, FEC_EMISION) ORDER BY DATEPART(DD, FEC_EMISION) ASC";
            return sql;
      }

      /// <summary>
      /// Returns fragments that each end in " AND ", or an empty string when no filter is set. A
      /// code or account pair adds its condition only when both boxes are non-blank after trimming,
      /// so a one-sided entry adds nothing.
      /// </summary>
      private string BuildFilterClause()
      {
            string sql = "";

            if (txtCodeFrom.Text.Trim() != "" && txtCodeTo.Text.Trim() != "")
            {
                  sql += " (CATEGORIA.CAT_ID_PADRE >= @PARAM_4 AND CATEGORIA.CAT_ID_PADRE <= @PARAM_5) AND (CATEGORIA.CAT_ID >= @PARAM_6 AND CATEGORIA.CAT_ID <= @PARAM_7) AND ";
            }
            if (lkpAccountFrom.Text.Trim() != "" && lkpAccountTo.Text.Trim() != "")
            {
                  sql += " (PERSONA.CUENTA >= @PARAM_2 AND PERSONA.CUENTA <= @PARAM_3) AND ";
            }
            if (cmbRole.Text.Trim() != "")
            {
                  sql += " PERSONA.ROL = @PARAM_8 AND ";
            }
            return sql;
      }

      /// <summary>
      /// Binds all nine parameters on every call, whether or not the filter clause uses them, then
      /// fills one table.
      /// </summary>
      private void LoadReportData(string sql)
      {
            reportData.Tables.Clear();
            String commandText = sql;

            queryExecutor.SetCommandText(commandText);
            queryExecutor.AddParameter("@PARAM_0", dateFrom);
            queryExecutor.AddParameter("@PARAM_1", dateTo);
            queryExecutor.AddParameter("@PARAM_2", defaultCode);
            queryExecutor.AddParameter("@PARAM_3", txtCodeFrom.EditValue);
            queryExecutor.AddParameter("@PARAM_4", txtCodeTo.EditValue);
            queryExecutor.AddParameter("@PARAM_5", lkpAccountFrom.EditValue);
            queryExecutor.AddParameter("@PARAM_6", lkpAccountTo.EditValue);
            queryExecutor.AddParameter("@PARAM_7", cmbCategory.EditValue);
            queryExecutor.AddParameter("@PARAM_8", cmbRole.EditValue);

            DataTable table = null;
            // The statement comes from SetCommandText; the empty first argument carries no text.
            int count = queryExecutor.FillTable("", ref table);
            // A positive count returns without adding the table; a zero or negative count adds it
            // to reportData.
            if (count > 0)
                  return;
            else
                  reportData.Tables.Add(table);
      }

      /// <summary>
      /// Sets "SELECT 1" as the command text and passes the summary statement as FillTable's first
      /// argument. It returns early on a positive count or a null table; otherwise it copies the
      /// first row into a ProfileTable and appends that table after any report table.
      /// </summary>
      private void LoadSummary()
      {
            queryExecutor.SetCommandText("SELECT 1");
            DataTable summaryTable = null;
            int resultCount = queryExecutor.FillTable("SELECT SUM(TOTAL) AS TOTAL, SUM(TOTAL_COSTOS) AS TOTAL_COSTOS, SUM(INVEN_INI) AS INVEN_INI, SUM(COMPRAS) AS COMPRAS, SUM(VENTAS) AS VENTAS,  SUM(INVEN_FIN) AS INVEN_FIN FROM FACTURA,(SELECT COUNT(DET.CANTIDAD) AS CAN_PEDIDOS, SUM(DET.CANTIDAD * DET.COSTO_UNID_VEN) AS TOTAL_COSTOS FROM DET_FACTURA DET) VENTA ,(SELECT SUM(det_fac.cantidad * det_fac.costo_unid_ven) AS INVEN_INI FROM det_factura det_fac, factura fac WHERE fac.fec_emision <= @PARAM_0  AND fac.fec_emision <= @PARAM_1 AND det_fac.fac_id = fac.fac_id) _INVEN_INI, (SELECT SUM(det_fac.cantidad * det_fac.costo_unid_ven) AS COMPRAS FROM det_factura det_fac, factura fac WHERE fac.fec_emision <= @PARAM_0  AND fac.fec_emision <= @PARAM_1 AND det_fac.fac_id = fac.fac_id) _COMPRAS, (SELECT SUM(det_fac.cantidad * det_fac.costo_unid_ven) AS VENTAS FROM det_factura det_fac, factura fac WHERE fac.fec_emision <= @PARAM_0  AND fac.fec_emision <= @PARAM_1 AND det_fac.fac_id = fac.fac_id) _VENTAS, (SELECT SUM(det_fac.cantidad * det_fac.costo_unid_ven) AS INVEN_FIN FROM det_factura det_fac, factura fac WHERE fac.fec_emision <= @PARAM_0  AND fac.fec_emision <= @PARAM_1 AND det_fac.fac_id = fac.fac_id) _INVEN_FIN", ref summaryTable);
            {
                  if (resultCount > 0)
                        return;

                  if (summaryTable == null)
                        return;
                  // Assumes the summary table has at least one row.
                  DataRow rows = summaryTable.Rows[0];

                  #region

                  var vista = new ProfileTable();
                  // Both dates use dd/MM/yyyy in the range text placed in IDParamFECHACOMPLETA.
                  string fecha = "Desde: " + dateFrom.ToString("dd/MM/yyyy") + " Hasta " + dateTo.ToString("dd/MM/yyyy");
                  vista.SetCellText("IDParamINVEN_INI", AppUtilities.ToStringOrEmpty(rows["INVEN_INI"]));
                  vista.SetCellText("IDParamCOMPRAS", AppUtilities.ToStringOrEmpty(rows["COMPRAS"]));
                  vista.SetCellText("IDParamVENTAS", AppUtilities.ToStringOrEmpty(rows["VENTAS"]));
                  vista.SetCellText("IDParamINVEN_FIN", AppUtilities.ToStringOrEmpty(rows["INVEN_FIN"]));

                  vista.SetCellText("IDParamINGRESOS", AppUtilities.ToStringOrEmpty(rows["TOTAL"]));
                  vista.SetCellText("IDParamCOSTOS_V", AppUtilities.ToStringOrEmpty(rows["TOTAL_COSTOS"]));

                  // The FEC_EMISION value goes through ToImageOrNull into an image cell, not a
                  // text cell.
                  vista.SetCellImage("IDParamFECHA", AppUtilities.ToImageOrNull(rows["FEC_EMISION"]));
                  vista.SetCellText("IDParamFECHACOMPLETA", fecha);


                  var table = vista.GetTable();

                  reportData.Tables.Add(table);
                  #endregion
            }
      }

      /// <summary>
      /// Order matters: ReadDates runs before any query, and reportData is cleared before new
      /// tables are added. LoadSummary runs after the switch even when the item text matches no
      /// case.
      /// </summary>
      private void PrepareReport()
      {
            if (lstReports.SelectedIndex == -1)
                  return;
            ReadDates();
            reportData.Tables.Clear();
            object obj = lstReports.SelectedItem;
            string contnt = obj.ToString();
            // Matching is exact on the list text loaded by LoadRoles; any other name loads only
            // the summary.
            switch (contnt)
            {
                  case "Filtrar Por Cantidad Pedidos":
                        this.LoadReportData(this.BuildOrdersQuery());
                        break;
                  case "Filtrar Por Costo Venta":
                        this.LoadReportData(this.BuildCostQuery());
                        break;
                  case "Filtrar Por Fecha":
                        this.LoadReportData(this.BuildDailyQuery());
                        break;
            }

            LoadSummary();
      }

      private void ReportFilterForm_Load(object sender, EventArgs e)
      {
            this.InitializeFilters();
      }

      private void btnExport_Click(object sender, EventArgs e)
      {
            if (lstReports.SelectedIndex == -1)
                  return;
            // The item name is read before the data is prepared. The same name is used to build
            // the report file path: "reportes" under the startup folder, plus the suffix held in
            // AppSettings.ReportFileExtension.
            string icontent = lstReports.SelectedItem.ToString();
            // Fills reportData before the report file is opened with it.
            this.PrepareReport();
            ReportHelper.OpenReportForm(Application.StartupPath + "\\reportes\\" + icontent + AppSettings.ReportFileExtension, reportData);
      }

      private void btnPreview_Click(object sender, EventArgs e)
      {
            if (lstReports.SelectedIndex == -1)
                  return;
            string icontent = lstReports.SelectedItem.ToString();
            this.PrepareReport();
            // Uses the same path and DataSet as export, but calls ShowReportPreview instead of
            // OpenReportForm.
            ReportHelper.ShowReportPreview(Application.StartupPath + "\\reportes\\" + icontent + AppSettings.ReportFileExtension, reportData);
      }

      private void btnClose_Click(object sender, EventArgs e)
      {
            Close();
      }

      /// <summary>
      /// Picking a start account also copies its value to the end account, so a single pick filters
      /// on exactly one account.
      /// </summary>
      private void btnAccountFrom_Click(object sender, EventArgs e)
      {
            reportHelper.SetEditValueByKey(lkpAccountFrom, "No Existe");
            lkpAccountTo.EditValue = lkpAccountFrom.EditValue;
      }

      /// <summary>
      /// Any change to the start account, typed or picked, overwrites the end account, so a wider
      /// range needs the end chosen afterwards.
      /// </summary>
      private void lkpAccountFrom_EditValueChanged(object sender, EventArgs e)
      {
            lkpAccountTo.EditValue = lkpAccountFrom.EditValue;
      }

      private void btnAccountTo_Click(object sender, EventArgs e)
      {
            // Changes only the end account, leaving the start as it is.
            reportHelper.SetEditValueByKey(lkpAccountTo, "No Existe");
      }

      private void btnCodeFrom_Click(object sender, EventArgs e)
      {
            reportHelper.SetEditValueByCode(txtCodeFrom, StringTable.bju(-3955691));
            // Copies the start code's Text to the end box; the EditValueChanged handler below
            // copies EditValue instead.
            txtCodeTo.EditValue = txtCodeFrom.Text;
      }

      private void txtCodeFrom_EditValueChanged(object sender, EventArgs e)
      {
            // Keeps the end code equal to the start code until the end is changed separately.
            txtCodeTo.EditValue = txtCodeFrom.EditValue;
      }

      private void btnCodeTo_Click(object sender, EventArgs e)
      {
            reportHelper.SetEditValueByCode(txtCodeTo, StringTable.bju(-3955691));
      }

      private void cmbRole_SelectedIndexChanged(object sender, EventArgs e)
      {

      }

      /// <summary>
      /// The components container holds reportImages, so disposing it frees that collection before
      /// the base form is disposed.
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
            SimpleButton btnAccountFrom;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportFilterForm));
            this.txtCodeTo = new TextEdit();
            this.lblCategory = new LabelControl();
            this.cmbCategory = new ComboBoxEdit();
            this.grpFilters = new GroupBox();
            this.lblRole = new LabelControl();
            this.cmbRole = new ComboBoxEdit();
            this.lblAccountTo = new LabelControl();
            this.btnAccountTo = new SimpleButton();
            this.lkpAccountTo = new LookUpEdit();
            this.lkpAccountFrom = new LookUpEdit();
            this.btnCodeTo = new SimpleButton();
            this.lblCodeTo = new LabelControl();
            this.btnCodeFrom = new SimpleButton();
            this.txtCodeFrom = new TextEdit();
            this.lblCodeFrom = new LabelControl();
            this.lblAccountFrom = new LabelControl();
            this.dteTo = new DateEdit();
            this.dteFrom = new DateEdit();
            this.lblFrom = new LabelControl();
            this.lblTo = new LabelControl();
            this.lblReports = new LabelControl();
            this.reportImages = new DevExpress.Utils.ImageCollection(this.components);
            this.lstReports = new ImageListBoxControl();
            this.btnExport = new SimpleButton();
            this.btnPreview = new SimpleButton();
            this.btnClose = new SimpleButton();
            btnAccountFrom = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodeTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategory.Properties)).BeginInit();
            this.grpFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRole.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAccountTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAccountFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodeFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstReports)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAccountFrom
            // 
            btnAccountFrom.Image = ImageResources.wm();
            btnAccountFrom.ImageLocation = ImageLocation.MiddleCenter;
            btnAccountFrom.Location = new Point(206, 73);
            btnAccountFrom.Name = StringTable.bju(-3951689);
            btnAccountFrom.Size = new Size(26, 23);
            btnAccountFrom.TabIndex = 82;
            btnAccountFrom.Click += new EventHandler(this.btnAccountFrom_Click);
            // 
            // txtCodeTo
            // 
            this.txtCodeTo.Location = new Point(271, 49);
            this.txtCodeTo.Name = StringTable.bju(-3954644);
            this.txtCodeTo.Size = new Size(123, 20);
            this.txtCodeTo.TabIndex = 78;
            // 
            // lblCategory
            // 
            this.lblCategory.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCategory.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblCategory.Location = new Point(7, 103);
            this.lblCategory.Name = StringTable.bju(-3954658);
            this.lblCategory.Size = new Size(70, 13);
            this.lblCategory.TabIndex = 62;
            this.lblCategory.Text = StringTable.bju(-3954685);
            this.lblCategory.Visible = false;
            // 
            // cmbCategory
            // 
            this.cmbCategory.Location = new Point(80, 100);
            this.cmbCategory.Name = StringTable.bju(-3954574);
            this.cmbCategory.Properties.Buttons.AddRange(new EditorButton[] {
                  new EditorButton(ButtonPredefines.Combo)});
            this.cmbCategory.Size = new Size(123, 20);
            this.cmbCategory.TabIndex = 63;
            this.cmbCategory.Visible = false;
            // 
            // grpFilters
            // 
            this.grpFilters.Controls.Add(this.lblRole);
            this.grpFilters.Controls.Add(this.cmbRole);
            this.grpFilters.Controls.Add(this.lblAccountTo);
            this.grpFilters.Controls.Add(this.btnAccountTo);
            this.grpFilters.Controls.Add(this.lkpAccountTo);
            this.grpFilters.Controls.Add(btnAccountFrom);
            this.grpFilters.Controls.Add(this.lkpAccountFrom);
            this.grpFilters.Controls.Add(this.btnCodeTo);
            this.grpFilters.Controls.Add(this.lblCodeTo);
            this.grpFilters.Controls.Add(this.txtCodeTo);
            this.grpFilters.Controls.Add(this.btnCodeFrom);
            this.grpFilters.Controls.Add(this.txtCodeFrom);
            this.grpFilters.Controls.Add(this.lblCodeFrom);
            this.grpFilters.Controls.Add(this.lblAccountFrom);
            this.grpFilters.Controls.Add(this.dteTo);
            this.grpFilters.Controls.Add(this.dteFrom);
            this.grpFilters.Controls.Add(this.lblFrom);
            this.grpFilters.Controls.Add(this.lblTo);
            this.grpFilters.Controls.Add(this.lblCategory);
            this.grpFilters.Controls.Add(this.cmbCategory);
            this.grpFilters.Location = new Point(12, 13);
            this.grpFilters.Name = StringTable.bju(-3954580);
            this.grpFilters.Size = new Size(435, 313);
            this.grpFilters.TabIndex = 74;
            this.grpFilters.TabStop = false;
            // 
            // lblRole
            // 
            this.lblRole.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblRole.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblRole.Location = new Point(7, 129);
            this.lblRole.Name = StringTable.bju(-3950796);
            this.lblRole.Size = new Size(70, 13);
            this.lblRole.TabIndex = 111;
            this.lblRole.Text = StringTable.bju(-3950823);
            // 
            // cmbRole
            // 
            this.cmbRole.EditValue = StringTable.bju(-3937861);
            this.cmbRole.Location = new Point(80, 126);
            this.cmbRole.Name = StringTable.bju(-3950838);
            this.cmbRole.Properties.Buttons.AddRange(new EditorButton[] {
                  new EditorButton(ButtonPredefines.Combo)});
            this.cmbRole.Size = new Size(123, 20);
            this.cmbRole.TabIndex = 112;
            this.cmbRole.SelectedIndexChanged += new EventHandler(this.cmbRole_SelectedIndexChanged);
            // 
            // lblAccountTo
            // 
            this.lblAccountTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblAccountTo.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblAccountTo.Location = new Point(234, 77);
            this.lblAccountTo.Name = StringTable.bju(-3997513);
            this.lblAccountTo.Size = new Size(34, 13);
            this.lblAccountTo.TabIndex = 85;
            this.lblAccountTo.Text = StringTable.bju(-3950842);
            // 
            // btnAccountTo
            // 
            this.btnAccountTo.Image = ImageResources.wm();
            this.btnAccountTo.ImageLocation = ImageLocation.MiddleCenter;
            this.btnAccountTo.Location = new Point(397, 73);
            this.btnAccountTo.Name = StringTable.bju(-3950676);
            this.btnAccountTo.Size = new Size(26, 23);
            this.btnAccountTo.TabIndex = 84;
            this.btnAccountTo.Click += new EventHandler(this.btnAccountTo_Click);
            // 
            // lkpAccountTo
            // 
            this.lkpAccountTo.Location = new Point(271, 74);
            this.lkpAccountTo.Name = StringTable.bju(-3959496);
            this.lkpAccountTo.Properties.Buttons.AddRange(new EditorButton[] {
                  new EditorButton(ButtonPredefines.Combo)});
            this.lkpAccountTo.Properties.NullText = "";
            this.lkpAccountTo.Size = new Size(123, 20);
            this.lkpAccountTo.TabIndex = 83;
            // 
            // lkpAccountFrom
            // 
            this.lkpAccountFrom.Location = new Point(80, 74);
            this.lkpAccountFrom.Name = StringTable.bju(-3959509);
            this.lkpAccountFrom.Properties.Buttons.AddRange(new EditorButton[] {
                  new EditorButton(ButtonPredefines.Combo)});
            this.lkpAccountFrom.Properties.NullText = "";
            this.lkpAccountFrom.Size = new Size(123, 20);
            this.lkpAccountFrom.TabIndex = 81;
            this.lkpAccountFrom.EditValueChanged += new EventHandler(this.lkpAccountFrom_EditValueChanged);
            // 
            // btnCodeTo
            // 
            this.btnCodeTo.Image = ImageResources.wm();
            this.btnCodeTo.ImageLocation = ImageLocation.MiddleCenter;
            this.btnCodeTo.Location = new Point(397, 48);
            this.btnCodeTo.Name = StringTable.bju(-3950604);
            this.btnCodeTo.Size = new Size(26, 23);
            this.btnCodeTo.TabIndex = 80;
            this.btnCodeTo.Click += new EventHandler(this.btnCodeTo_Click);
            // 
            // lblCodeTo
            // 
            this.lblCodeTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCodeTo.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblCodeTo.Location = new Point(234, 52);
            this.lblCodeTo.Name = StringTable.bju(-3997570);
            this.lblCodeTo.Size = new Size(34, 13);
            this.lblCodeTo.TabIndex = 79;
            this.lblCodeTo.Text = StringTable.bju(-3950842);
            // 
            // btnCodeFrom
            // 
            this.btnCodeFrom.Image = ImageResources.wm();
            this.btnCodeFrom.ImageLocation = ImageLocation.MiddleCenter;
            this.btnCodeFrom.Location = new Point(206, 48);
            this.btnCodeFrom.Name = StringTable.bju(-3950620);
            this.btnCodeFrom.Size = new Size(26, 23);
            this.btnCodeFrom.TabIndex = 77;
            this.btnCodeFrom.Click += new EventHandler(this.btnCodeFrom_Click);
            // 
            // txtCodeFrom
            // 
            this.txtCodeFrom.Location = new Point(80, 49);
            this.txtCodeFrom.Name = StringTable.bju(-3950636);
            this.txtCodeFrom.Size = new Size(123, 20);
            this.txtCodeFrom.TabIndex = 76;
            this.txtCodeFrom.EditValueChanged += new EventHandler(this.txtCodeFrom_EditValueChanged);
            // 
            // lblCodeFrom
            // 
            this.lblCodeFrom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCodeFrom.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblCodeFrom.Location = new Point(7, 52);
            this.lblCodeFrom.Name = StringTable.bju(-3993829);
            this.lblCodeFrom.Size = new Size(70, 13);
            this.lblCodeFrom.TabIndex = 75;
            this.lblCodeFrom.Text = StringTable.bju(-3990526);
            // 
            // lblAccountFrom
            // 
            this.lblAccountFrom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAccountFrom.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblAccountFrom.Location = new Point(7, 78);
            this.lblAccountFrom.Name = StringTable.bju(-3981755);
            this.lblAccountFrom.Size = new Size(70, 13);
            this.lblAccountFrom.TabIndex = 74;
            this.lblAccountFrom.Text = StringTable.bju(-3949492);
            // 
            // dteTo
            // 
            this.dteTo.EditValue = null;
            this.dteTo.Location = new Point(271, 24);
            this.dteTo.Name = StringTable.bju(-3951055);
            this.dteTo.Properties.Buttons.AddRange(new EditorButton[] {
                  new EditorButton(ButtonPredefines.Combo)});
            this.dteTo.Properties.ValidateOnEnterKey = true;
            this.dteTo.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
                  new EditorButton()});
            this.dteTo.Size = new Size(123, 20);
            this.dteTo.TabIndex = 71;
            // 
            // dteFrom
            // 
            this.dteFrom.EditValue = null;
            this.dteFrom.Location = new Point(80, 24);
            this.dteFrom.Name = StringTable.bju(-3951065);
            this.dteFrom.Properties.Buttons.AddRange(new EditorButton[] {
                  new EditorButton(ButtonPredefines.Combo)});
            this.dteFrom.Properties.ValidateOnEnterKey = true;
            this.dteFrom.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
                  new EditorButton()});
            this.dteFrom.Size = new Size(123, 20);
            this.dteFrom.TabIndex = 70;
            // 
            // lblFrom
            // 
            this.lblFrom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblFrom.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblFrom.Location = new Point(7, 27);
            this.lblFrom.Name = StringTable.bju(-3997496);
            this.lblFrom.Size = new Size(70, 13);
            this.lblFrom.TabIndex = 72;
            this.lblFrom.Text = StringTable.bju(-3951081);
            // 
            // lblTo
            // 
            this.lblTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTo.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblTo.Location = new Point(234, 27);
            this.lblTo.Name = StringTable.bju(-3997552);
            this.lblTo.Size = new Size(34, 13);
            this.lblTo.TabIndex = 73;
            this.lblTo.Text = StringTable.bju(-3950842);
            // 
            // lblReports
            // 
            this.lblReports.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblReports.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblReports.Location = new Point(452, 23);
            this.lblReports.Name = StringTable.bju(-3993656);
            this.lblReports.Size = new Size(84, 13);
            this.lblReports.TabIndex = 110;
            this.lblReports.Text = StringTable.bju(-3951097);
            // 
            // reportImages
            // 
            this.reportImages.ImageSize = new Size(32, 32);
            this.reportImages.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject(StringTable.bju(-3979617));
            this.reportImages.Images.SetKeyName(0, StringTable.bju(-3963138));
            // 
            // lstReports
            // 
            this.lstReports.ImageList = this.reportImages;
            this.lstReports.Location = new Point(453, 42);
            this.lstReports.Name = StringTable.bju(-3950999);
            this.lstReports.Size = new Size(225, 283);
            this.lstReports.TabIndex = 113;
            // 
            // btnExport
            // 
            this.btnExport.Appearance.Font = new Font(StringTable.bju(-3981799), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnExport.Appearance.Options.UseFont = true;
            this.btnExport.Image = ImageResources.zo();
            this.btnExport.Location = new Point(696, 52);
            this.btnExport.Name = StringTable.bju(-3955727);
            this.btnExport.Size = new Size(84, 24);
            this.btnExport.TabIndex = 73;
            this.btnExport.Text = StringTable.bju(-3990669);
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Appearance.Font = new Font(StringTable.bju(-3981799), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnPreview.Appearance.Options.UseFont = true;
            this.btnPreview.Image = ImageResources.zm();
            this.btnPreview.Location = new Point(696, 23);
            this.btnPreview.Name = StringTable.bju(-3951014);
            this.btnPreview.Size = new Size(84, 24);
            this.btnPreview.TabIndex = 4;
            this.btnPreview.Text = StringTable.bju(-3990705);
            this.btnPreview.Click += new EventHandler(this.btnPreview_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new Font(StringTable.bju(-3981799), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Image = ImageResources.wu();
            this.btnClose.Location = new Point(696, 301);
            this.btnClose.Name = StringTable.bju(-3992866);
            this.btnClose.Size = new Size(84, 24);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = StringTable.bju(-3992887);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // ReportFilterForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(792, 351);
            this.Controls.Add(this.lstReports);
            this.Controls.Add(this.grpFilters);
            this.Controls.Add(this.lblReports);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnClose);
            this.Name = StringTable.bju(-3937920);
            this.Text = StringTable.bju(-3937814);
            this.Load += new EventHandler(this.ReportFilterForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtCodeTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategory.Properties)).EndInit();
            this.grpFilters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbRole.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAccountTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAccountFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodeFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstReports)).EndInit();
            this.ResumeLayout(false);
      }
}

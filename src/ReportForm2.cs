/*
 * Shows a grid of sold menu items for a date range and opens related reports and forms from it.
 * The constructors set the dates to the current month, fill the menu-item lookup and call
 * LoadData. LoadData rebuilds detailQuery and summaryQuery from the lookup, date and sort
 * controls, binds the grid to detailQuery and copies two grid totals into the footer boxes.
 * Changing the lookup, either date or the sort combo runs LoadData again, and each report button
 * also calls it before loading a data set for Report4.frx or Report5.frx. Load runs
 * CheckShowPermission, which may disable the Show button, and reportMode decides which form Show
 * opens.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;


public sealed class ReportForm2 : DevExpress.XtraEditors.XtraForm {
    
    /// <summary>
    /// Connection settings taken from SettingsStore.Current and passed to the executor, the lookup
    /// binder and the data-set loader that the report buttons use.
    /// </summary>
    PostgresDatabase database;
    
    /// <summary>
    /// Runs the permission and menu-item detail queries and loads report data sets;
    /// CheckShowPermission replaces it with a new instance.
    /// </summary>
    QueryExecutor queryExecutor;
    
    /// <summary>
    /// Fills lkpMenuItem once in each constructor.
    /// </summary>
    LookUpBinder lookUpBinder;
    
    /// <summary>
    /// Grid query: LoadData rebuilds it from a fixed head plus the current filter, and
    /// btnClear_Click replaces it. The Report4 buttons load their data from it.
    /// </summary>
    string detailQuery;
    
    /// <summary>
    /// Totals query, built alongside detailQuery with the same filter plus a closing piece; only
    /// the Report5 buttons use it.
    /// </summary>
    string summaryQuery;
    
    /// <summary>
    /// Sort fragment set by cmbSort_SelectedIndexChanged for the two category entries. LoadData
    /// inserts it only while cmbSort shows one of those entries, so after picking "Cl&amp;ear" it
    /// stays stored but is not used.
    /// </summary>
    string sortClause;
    
    /// <summary>
    /// Null after the parameterless constructor. It is set from the mode argument or by the report
    /// buttons, and only btnShow_Click reads it.
    /// </summary>
    string reportMode;
    
    PanelControl pnlFooter;
    
    PanelControl pnlSearch;
    
    LabelControl lblMealCategory;
    
    DevExpress.XtraEditors.DateEdit dtEndDate;
    
    DevExpress.XtraEditors.DateEdit dtStartDate;
    
    DevExpress.XtraEditors.LabelControl lblEndDate;
    
    DevExpress.XtraEditors.LabelControl lblStartDate;
    
    DevExpress.XtraEditors.TextEdit txtClientName;
    
    DevExpress.XtraEditors.TextEdit txtNetProfit;
    
    DevExpress.XtraEditors.LabelControl lblSort;
    
    DevExpress.XtraEditors.TextEdit txtCocktail;
    
    DevExpress.XtraEditors.LabelControl lblBarcode;
    
    DevExpress.XtraEditors.LabelControl lblNetProfit;
    
    DevExpress.XtraEditors.TextEdit txtCategoryMaster;
    
    DevExpress.XtraEditors.LabelControl lblCategory;
    
    /// <summary>
    /// Its EditValue feeds the filter in LoadData and the parameter in LoadMenuItemDetails, but
    /// whether it counts as empty is judged by its trimmed Text.
    /// </summary>
    DevExpress.XtraEditors.LookUpEdit lkpMenuItem;
    
    DevExpress.XtraEditors.LabelControl lblMenuItem;
    
    DevExpress.XtraEditors.ComboBoxEdit cmbSort;
    
    /// <summary>
    /// Starts enabled. CheckShowPermission can disable it, and nothing in this form enables it
    /// again.
    /// </summary>
    DevExpress.XtraEditors.SimpleButton btnShow;
    
    DevExpress.XtraEditors.PanelControl pnlGrid;
    
    /// <summary>
    /// Bound by LoadData and btnClear_Click; the mode constructor hides it along with the footer
    /// totals.
    /// </summary>
    DevExpress.XtraGrid.GridControl gridSummary;
    
    DevExpress.XtraGrid.Views.Grid.GridView viewSummary;
    
    DevExpress.XtraGrid.Columns.GridColumn colOrderNo;
    
    DevExpress.XtraGrid.Columns.GridColumn colTable;
    
    DevExpress.XtraGrid.Columns.GridColumn colSalesDate;
    
    DevExpress.XtraGrid.Columns.GridColumn colTime;
    
    DevExpress.XtraGrid.Columns.GridColumn colItem;
    
    DevExpress.XtraGrid.Columns.GridColumn colTotal;
    
    DevExpress.XtraGrid.Columns.GridColumn colQuantity;
    
    DevExpress.XtraEditors.SimpleButton btnExcel;
    
    DevExpress.XtraEditors.SimpleButton btnLiqueur;
    
    DevExpress.XtraEditors.SimpleButton btnClear;
    
    DevExpress.XtraEditors.LabelControl lblTotalCount;
    
    DevExpress.XtraEditors.PanelControl pnlButtons;
    
    DevExpress.XtraEditors.PanelControl pnlClose;
    
    DevExpress.XtraEditors.SimpleButton btnClose;
    
    DevExpress.XtraEditors.TextEdit txtTotalAmount;
    
    DevExpress.XtraEditors.TextEdit txtTotalCount;
    
    DevExpress.XtraEditors.LabelControl lblTotalAmount;
    
    DevExpress.XtraEditors.SimpleButton btnMailCost;
    
    DevExpress.XtraEditors.SimpleButton btnCostMultiSheet;
    
    System.ComponentModel.IContainer components = null;
    
    /// <summary>
    /// The order matters: the controls must exist before the dates and the lookup are set, the
    /// executor must exist before LoadData, and the masks are applied before the first binding.
    /// Example: in a 31-day month the start is day 1 at 00:00, and the end is one month after that
    /// minus a millisecond, which is day 31 at 23:59:59.999.
    /// </summary>
    public ReportForm2() {
        this.InitializeComponent();
        this.database = SettingsStore.Current;
        this.queryExecutor = new QueryExecutor(this.database);
        this.lookUpBinder = new LookUpBinder(this.database);
        System.DateTime monthStart = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, 1);
        System.DateTime monthEnd = monthStart.AddMonths(1).AddMilliseconds((-1));
        this.dtStartDate.EditValue = monthStart;
        this.dtEndDate.EditValue = monthEnd;
        this.lookUpBinder.LoadLookUpWithDisplayRowAlt(this.lkpMenuItem);
        this.ApplyColumnMasks();
        this.LoadData();
    }
    
    /// <summary>
    /// Runs the same setup as the parameterless constructor, then hides the grid and both totals
    /// with their labels and stores mode. With "Daily Sale Meal Summary", Show opens the record
    /// browser instead of the purchase entry form. LoadData still runs before the grid is hidden.
    /// </summary>
    public ReportForm2(string mode) {
        this.InitializeComponent();
        this.database = SettingsStore.Current;
        this.queryExecutor = new QueryExecutor(this.database);
        this.lookUpBinder = new LookUpBinder(this.database);
        System.DateTime monthStart = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, 1);
        System.DateTime monthEnd = monthStart.AddMonths(1).AddMilliseconds((-1));
        this.dtStartDate.EditValue = monthStart;
        this.dtEndDate.EditValue = monthEnd;
        this.lookUpBinder.LoadLookUpWithDisplayRowAlt(this.lkpMenuItem);
        this.ApplyColumnMasks();
        this.LoadData();
        this.gridSummary.Visible = false;
        this.txtTotalAmount.Visible = false;
        this.txtTotalCount.Visible = false;
        this.lblTotalAmount.Visible = false;
        this.lblTotalCount.Visible = false;
        this.reportMode = mode;
        this.Text = "Daily Sale Meal Summary Report";
    }
    
    /// <summary>
    /// Converts the value to a string and doubles each single quote so it fits inside a quoted SQL
    /// literal; for example, O'Neil becomes O''Neil. A null value becomes an empty string.
    /// </summary>
    private static string EscapeSqlLiteral(object value) {
        return System.Convert.ToString(value).Replace("'", "''");
    }
    
    /// <summary>
    /// Works in two steps. The current user setting selects a service-time description through the
    /// exchange table, and a second query built around that description returns rows with two flag
    /// columns. Any row where either flag is not true disables btnShow.
    /// </summary>
    private void CheckShowPermission() {
        string settingValue = AppSettings.CurrentUser;
        string str = string.Empty;
        System.Data.DataTable table = null;
        // A new executor is created before the first query.
        this.queryExecutor = new QueryExecutor(this.database);
        str = ("Select tbl_service_time.service_time_desc from tbl_service_time INNER JOIN tbl_currency_exchang" +
                "e ON tbl_service_time.uid=tbl_currency_exchange.service_time WHERE tbl_currency_exchange." +
                "id=\'");
        str = (str 
                    + (EscapeSqlLiteral(settingValue) + "\'"));
        this.queryExecutor.SetCommandText(str);
        // FillTable writes into table through ref and returns a status; the checks below treat a
        // positive status as failure.
        int result = this.queryExecutor.FillTable("tbl_service_time", ref table);
        // A nonzero result, a null table or no rows ends the check early and leaves the button as it is.
        if ((result > 0) || (table == null) || (table.Rows.Count == 0)) {
            return;
        }
        // If several rows match, only the first row's description is used.
        System.Data.DataRow firstRow = table.Rows[0];
        string serviceTime = AppUtilities.ToStringOrEmpty(firstRow["service_time_desc"]);
        str = (StringTable.bju(-3995314) + (EscapeSqlLiteral(serviceTime) + StringTable.bju(-4082609)));
        this.queryExecutor.SetCommandText(str);
        // The second query reuses the same table variable, so it replaces the first result; an
        // empty result simply skips the loop.
        result = this.queryExecutor.FillTable("tbl_service_time", ref table);
        if ((result > 0) || (table == null)) {
            return;
        }
        foreach (System.Data.DataRow row in table.Rows) {
            bool firstRight = AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995417)]);
            bool secondRight = AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995438)]);
            if (!(firstRight && secondRight)) {
                this.btnShow.Enabled = false;
            }
        }
    }
    
    /// <summary>
    /// Applies the shared mask helper to the Time, Item and Total columns; the constructors call it
    /// once, before the first LoadData.
    /// </summary>
    private void ApplyColumnMasks() {
        AppUtilities.ApplyColumnMask(this.colTime);
        AppUtilities.ApplyColumnMask(this.colItem);
        AppUtilities.ApplyColumnMask(this.colTotal);
    }
    
    /// <summary>
    /// Resets both query fields to their fixed heads on each call, so the filter is never appended
    /// twice. The filter is built in this order: the menu item when the lookup text is not blank,
    /// then the date range when both dates hold values, then the sort fragment for the two category
    /// entries, each preceded by the connector. With an empty lookup and both dates set, only the
    /// date piece is added to both queries, plus the closing tail on the totals query.
    /// </summary>
    private void LoadData() {
        this.detailQuery = "Select KS.[Sipariş Numarası],KS.[MASA],KS.[SATIŞ TARİH]  ,KS.[SAAT],KS.[MENÜ] ,KS.[ADET" +
            "],KS.[TUTAR],KB.Barcode as [Ürün Barkodu] from \r\n";
        this.summaryQuery = "Select Round(COALESCE(Sum(KS.Tutar),0),2) as [BAKİYE] , COALESCE(Sum(KS.Adet),0) as ADET" +
            " , COALESCE(Count(KS.[SİPARİŞ NUMARASI]),0) as [SATIŞ]  FROM \r\n";
        string filter = string.Empty;
        string connector = StringTable.bju(-4111181);
        // Blank or whitespace-only lookup text skips the item filter even if EditValue still holds
        // something. The value itself is escaped before it goes into the text.
        if (!this.lkpMenuItem.Text.Trim().Equals(string.Empty)) {
            filter = string.Concat(connector, StringTable.bju(-4104756), EscapeSqlLiteral(this.lkpMenuItem.EditValue), StringTable.bju(-3992239));
            connector = StringTable.bju(-4111181);
        }
        if ((this.dtStartDate.EditValue != null) && (this.dtEndDate.EditValue != null)) {
            // Both dates are formatted with the same pattern through string.Format after
            // Convert.ToDateTime; the null check above keeps empty editors out.
            string[] parts = new string[] {
                    filter,
                    connector,
                    StringTable.bju(-4104784),
                    string.Format(StringTable.bju(-3991560), System.Convert.ToDateTime(this.dtStartDate.EditValue)),
                    StringTable.bju(-4104826),
                    string.Format(StringTable.bju(-3991560), System.Convert.ToDateTime(this.dtEndDate.EditValue)),
                    StringTable.bju(-3992239)};
            filter = string.Concat(parts);
            connector = StringTable.bju(-4111181);
        }
        // string.Concat treats a null sortClause as empty, which happens when the combo text is
        // one of these entries but no selection change has set the fragment yet.
        if ((this.cmbSort.Text == "1.Category") || (this.cmbSort.Text == "2.Category")) {
            string[] parts = new string[] {
                    filter,
                    connector,
                    StringTable.bju(-4083263),
                    this.sortClause,
                    StringTable.bju(-3992239)};
            filter = string.Concat(parts);
        }
        this.detailQuery += filter;
        // The totals query gets the grid query's filter plus a closing piece. It is only stored
        // here, for the Report5 buttons, and not run.
        this.summaryQuery = (this.summaryQuery + filter + StringTable.bju(-4083677));
        // The grid shows detailQuery. The footer then takes the summaries of the SAAT and TUTAR
        // columns, so the totals follow whatever rows the binding returned.
        DataHelpers.BindGridControl(this.gridSummary, this.detailQuery, string.Empty);
        DataHelpers.SetTextFromSummary(this.txtTotalCount, this.viewSummary, "SAAT");
        DataHelpers.SetTextFromSummary(this.txtTotalAmount, this.viewSummary, "TUTAR");
    }
    
    /// <summary>
    /// Fills the four read-only info boxes for the chosen menu item. A blank lookup clears them and
    /// stops. Otherwise the base query gets an extra condition, and the lookup value is passed as a
    /// parameter instead of being put into the text. If several rows come back, the last row's
    /// values stay; if the result is a failure or null, the boxes keep their previous contents.
    /// </summary>
    private void LoadMenuItemDetails() {
        string exp = string.Empty;
        exp = ("Select item as [Ürün Adı], barcode as [Ürün Barkodu] from tbl_menu_item WHERE ki" +
                "tchen_print=\'S\' AND kod<>\'B\'");
        if (this.lkpMenuItem.Text.Trim().Equals(string.Empty)) {
            this.txtCategoryMaster.EditValue = string.Empty;
            this.txtClientName.EditValue = string.Empty;
            this.txtCocktail.EditValue = string.Empty;
            this.txtNetProfit.EditValue = string.Empty;
            return;
        }
        exp += StringTable.bju(-4083473);
        this.queryExecutor.SetCommandText(exp);
        this.queryExecutor.AddParameter(StringTable.bju(-3989525), this.lkpMenuItem.EditValue);
        System.Data.DataTable table = null;
        int result = this.queryExecutor.FillTable("tbl_service_time", ref table);
        if ((result > 0) || (table == null)) {
            return;
        }
        foreach (DataRow row in table.Rows) {
            this.txtCategoryMaster.EditValue = AppUtilities.ToStringOrEmpty(row["SATIŞ TARİH"]);
            this.txtClientName.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3954360)]);
            this.txtCocktail.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4034163)]);
            this.txtNetProfit.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4034057)]);
        }
    }
    
    /// <summary>
    /// Announces this form to the main form, stops users from reordering grid columns and runs the
    /// permission check each time the form loads.
    /// </summary>
    private void ReportForm2_Load(object sender, System.EventArgs e) {
        AppUtilities.NotifyMainForm(DataHelpers.ConstantText11);
        this.viewSummary.OptionsCustomization.AllowColumnMoving = false;
        this.CheckShowPermission();
    }
    
    /// <summary>
    /// Refreshes the details before the grid so both reflect the newly chosen item.
    /// </summary>
    private void lkpMenuItem_EditValueChanged(object sender, System.EventArgs e) {
        this.LoadMenuItemDetails();
        this.LoadData();
    }
    
    /// <summary>
    /// Only the two category entries change sortClause; any other entry keeps the previous
    /// fragment, which LoadData then ignores.
    /// </summary>
    private void cmbSort_SelectedIndexChanged(object sender, System.EventArgs e) {
        if ((this.cmbSort.Text == "1.Category")) {
            this.sortClause = StringTable.bju(-3991041);
        } else if ((this.cmbSort.Text == "2.Category")) {
            this.sortClause = StringTable.bju(-3983504);
        }
        this.LoadData();
    }
    
    /// <summary>
    /// reportMode decides which form opens. If FocusOpenChild returns true, no new form is shown
    /// and an information box appears; if it returns false, the new form is shown. The record
    /// browser is parented to Form.ActiveForm and the purchase form to this form's MdiParent.
    /// </summary>
    private void btnShow_Click(object sender, System.EventArgs e) {
        if ((this.reportMode == "Daily Sale Meal Summary")) {
            RecordBrowserForm browserForm = new RecordBrowserForm("Daily Sale Meal Summary");
            if (!AppUtilities.FocusOpenChild(browserForm, this)) {
                browserForm.MdiParent = System.Windows.Forms.Form.ActiveForm;
                browserForm.Show();
                return;
            }
            System.Windows.Forms.MessageBox.Show(DataHelpers.ConstantText18, Messages.ProductTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            return;
        }
        PurchaseEntryForm entryForm = new PurchaseEntryForm();
        if (!AppUtilities.FocusOpenChild(entryForm, this.MdiParent)) {
            entryForm.MdiParent = this.MdiParent;
            entryForm.Show();
            return;
        }
        System.Windows.Forms.MessageBox.Show(DataHelpers.ConstantText18, Messages.ProductTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
    }
    
    /// <summary>
    /// Hidden by the designer. Sets reportMode, which also changes what btnShow_Click does
    /// afterwards, and reruns LoadData so detailQuery matches the controls. Yes previews
    /// Report4.frx, No prints it directly and Cancel does nothing; both branches load the same
    /// date-range data set from detailQuery.
    /// </summary>
    private void btnLiqueur_Click(object sender, System.EventArgs e) {
        this.reportMode = "Daily Optimum Meal Report";
        this.LoadData();
        System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show(StringTable.bju(-4106280), "Optimum Refresh!", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);
        if ((answer == System.Windows.Forms.DialogResult.Yes)) {
            System.Data.DataSet previewData = DataHelpers.LoadDataSetForDateRange(this.database, this.queryExecutor, this.detailQuery, "tbl_menu_item", this.dtStartDate, this.dtEndDate);
            ReportHelper.ShowReportPreview((System.Windows.Forms.Application.StartupPath + "\\Report\\Report4.frx"), previewData);
            return;
        }
        if ((answer == System.Windows.Forms.DialogResult.No)) {
            System.Data.DataSet printData = DataHelpers.LoadDataSetForDateRange(this.database, this.queryExecutor, this.detailQuery, "tbl_menu_item", this.dtStartDate, this.dtEndDate);
            ReportHelper.PrintReportDirect((System.Windows.Forms.Application.StartupPath + "\\Report\\Report4.frx"), printData);
        }
    }
    
    /// <summary>
    /// Uses the same data as btnLiqueur_Click but opens Report4.frx through OpenReportForm without
    /// a prompt.
    /// </summary>
    private void btnExcel_Click(object sender, System.EventArgs e) {
        this.reportMode = "Daily Optimum Meal Report";
        this.LoadData();
        System.Data.DataSet reportData = DataHelpers.LoadDataSetForDateRange(this.database, this.queryExecutor, this.detailQuery, "tbl_menu_item", this.dtStartDate, this.dtEndDate);
        ReportHelper.OpenReportForm((System.Windows.Forms.Application.StartupPath + "\\Report\\Report4.frx"), reportData);
    }
    
    /// <summary>
    /// Sets the lookup to null and blanks the info boxes, then binds the grid to a fixed query
    /// whose only filter inputs are the two dates. The menu item and sort choices are not applied,
    /// and summaryQuery keeps whatever LoadData last built.
    /// </summary>
    private void btnClear_Click(object sender, System.EventArgs e) {
        this.lkpMenuItem.EditValue = null;
        this.txtCategoryMaster.EditValue = string.Empty;
        this.txtClientName.EditValue = string.Empty;
        this.txtCocktail.EditValue = string.Empty;
        this.txtNetProfit.EditValue = string.Empty;
        string[] parts = new string[] {
                "Select KS.[Sipariş Numarası],KS.[MASA],KS.[SATIŞ TARİH],KS.[SAAT],KS.[MENÜ] ,KS.[" +
                    "ADET],KS.[TUTAR],KB.Barcode as [Ürün Barkodu] from \r\n(Select distinct \'Sipariş-\'||" +
                    "cast(tbl_kitchen_order.ko_no as text) as [Sipariş Numarası],\r\ntbl_table.table_" +
                    "number as [MASA], \r\ntbl_kitchen_order.ko_date AS [SATIŞ TARİH], \r\nstrftime(\'%H" +
                    ":%M\',tbl_table_order.order_date_time) AS [SAAT],\r\ntbl_menu_item.item as [MENÜ]" +
                    ",\r\ntbl_kitchen_order_print.quantity as [ADET],\r\nSUM(tbl_menu_item.fixed_rate) " +
                    "as [TUTAR]\r\n FROM \r\ntbl_kitchen_order INNER JOIN tbl_table ON tbl_kitchen_order" +
                    ".table_code = tbl_table.node_code INNER JOIN\r\ntbl_kitchen_order_print ON tbl_kit" +
                    "chen_order.ko_no = tbl_kitchen_order_print.kitchen_order_no INNER JOIN\r\ntbl_men" +
                    "u_item ON tbl_menu_item.node_code = tbl_kitchen_order_print.menu_item_location_c" +
                    "od inner join tbl_table_order on\r\ntbl_table_order.table_code=tbl_table.node_cod" +
                    "e WHERE (tbl_kitchen_order.session_status = 1 \r\n, tbl_kitchen_order_print.kitchen" +
                    "_order_no , tbl_table.table_number , \r\ntbl_kitchen_order.ko_date , tbl_menu_item" +
                    ".item , tbl_kitchen_order.ko_no , tbl_table_order.order_date_time  , tbl_kitchen_" +
                    "order_print.quantity \r\nORDER BY tbl_kitchen_order.ko_no DESC) as KS INNER JOIN " +
                    "\r\n(SELECT tbl_menu_item.item as ITEM, tbl_menu_item.barcode AS Barcode FROM tbl" +
                    "_menu_item\r\nWHERE tbl_menu_item.kod<>\'B\') AS KB ON KS.MENÜ=KB.Item",
                string.Format(StringTable.bju(-3991560), System.Convert.ToDateTime(this.dtStartDate.EditValue)),
                StringTable.bju(-4104826),
                string.Format(StringTable.bju(-3991560), System.Convert.ToDateTime(this.dtEndDate.EditValue)),
                StringTable.bju(-3991583)};
        // The parts join the fixed query and the two dates, formatted with the same pattern
        // LoadData uses, between StringTable pieces.
        this.detailQuery = string.Concat(parts);
        DataHelpers.BindGridControl(this.gridSummary, this.detailQuery, string.Empty);
        DataHelpers.SetTextFromSummary(this.txtTotalCount, this.viewSummary, "SAAT");
        DataHelpers.SetTextFromSummary(this.txtTotalAmount, this.viewSummary, "TUTAR");
    }
    
    /// <summary>
    /// Any change to the date, typed or picked, rebuilds both queries and rebinds the grid.
    /// </summary>
    private void dtStartDate_EditValueChanged(object sender, System.EventArgs e) {
        this.LoadData();
    }
    
    private void dtEndDate_EditValueChanged(object sender, System.EventArgs e) {
        this.LoadData();
    }
    
    /// <summary>
    /// Clears the main-form notice before closing; FormClosed then sends the same empty text again.
    /// </summary>
    private void btnClose_Click(object sender, System.EventArgs e) {
        AppUtilities.NotifyMainForm(string.Empty);
        this.Close();
    }
    
    /// <summary>
    /// Report5 counterpart of btnLiqueur_Click: it refreshes the queries, then previews Report5.frx
    /// from summaryQuery on Yes, prints it on No and does nothing on Cancel.
    /// </summary>
    private void btnCostMultiSheet_Click(object sender, System.EventArgs e) {
        this.reportMode = "Daily Sale Meal Report";
        this.LoadData();
        System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show(StringTable.bju(-4106280), "Optimum Refresh!", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);
        if ((answer == System.Windows.Forms.DialogResult.Yes)) {
            System.Data.DataSet previewData = DataHelpers.LoadDataSetForDateRange(this.database, this.queryExecutor, this.summaryQuery, "tbl_menu_item", this.dtStartDate, this.dtEndDate);
            ReportHelper.ShowReportPreview((System.Windows.Forms.Application.StartupPath + "\\Report\\Report5.frx"), previewData);
            return;
        }
        if ((answer == System.Windows.Forms.DialogResult.No)) {
            System.Data.DataSet printData = DataHelpers.LoadDataSetForDateRange(this.database, this.queryExecutor, this.summaryQuery, "tbl_menu_item", this.dtStartDate, this.dtEndDate);
            ReportHelper.PrintReportDirect((System.Windows.Forms.Application.StartupPath + "\\Report\\Report5.frx"), printData);
        }
    }
    
    /// <summary>
    /// Opens Report5.frx from summaryQuery without a prompt, after the same refresh.
    /// </summary>
    private void btnMailCost_Click(object sender, System.EventArgs e) {
        this.reportMode = "Daily Sale Meal Report";
        this.LoadData();
        System.Data.DataSet reportData = DataHelpers.LoadDataSetForDateRange(this.database, this.queryExecutor, this.summaryQuery, "tbl_menu_item", this.dtStartDate, this.dtEndDate);
        ReportHelper.OpenReportForm((System.Windows.Forms.Application.StartupPath + "\\Report\\Report5.frx"), reportData);
    }
    
    /// <summary>
    /// Delete or Backspace sets the date to the current date and time instead of clearing it; other
    /// keys go to the shared shortcut handler.
    /// </summary>
    private void dtStartDate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        bool otherKey = (e.KeyCode != System.Windows.Forms.Keys.Delete && e.KeyCode != System.Windows.Forms.Keys.Back);
        if (!otherKey) {
            this.dtStartDate.EditValue = System.DateTime.Now;
            return;
        }
        this.HandleShortcutKeys(e, sender, e);
    }
    
    /// <summary>
    /// Same as dtStartDate_KeyDown, for the end date.
    /// </summary>
    private void dtEndDate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        bool otherKey = (e.KeyCode != System.Windows.Forms.Keys.Delete && e.KeyCode != System.Windows.Forms.Keys.Back);
        if (!otherKey) {
            this.dtEndDate.EditValue = System.DateTime.Now;
            return;
        }
        this.HandleShortcutKeys(e, sender, e);
    }
    
    private void ReportForm2_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
        AppUtilities.NotifyMainForm(string.Empty);
    }
    
    /// <summary>
    /// Sends the same text as Load when focus enters the form; Leave and FormClosed send an empty
    /// string instead.
    /// </summary>
    private void ReportForm2_Enter(object sender, System.EventArgs e) {
        AppUtilities.NotifyMainForm(DataHelpers.ConstantText11);
    }
    
    private void ReportForm2_Leave(object sender, System.EventArgs e) {
        AppUtilities.NotifyMainForm(string.Empty);
    }
    
    /// <summary>
    /// Shared by every KeyDown handler here; e is passed twice so btnShow_Click receives its
    /// EventArgs. F9 runs Show, F3, F2 and F5 move focus, and Ctrl+End closes the form. The first
    /// key that matches wins, and any other key is ignored.
    /// </summary>
    private void HandleShortcutKeys(System.Windows.Forms.KeyEventArgs e, object sender, System.EventArgs args) {
        if ((e.KeyCode == System.Windows.Forms.Keys.F9)) {
            this.btnShow_Click(sender, args);
            return;
        }
        if ((e.KeyCode == System.Windows.Forms.Keys.F3)) {
            this.lkpMenuItem.Focus();
            return;
        }
        if ((e.KeyCode == System.Windows.Forms.Keys.F2)) {
            this.dtStartDate.Focus();
            return;
        }
        if ((e.KeyCode == System.Windows.Forms.Keys.F5)) {
            this.cmbSort.Focus();
            return;
        }
        if ((e.KeyCode == System.Windows.Forms.Keys.End 
                    && e.Modifiers == System.Windows.Forms.Keys.Control)) {
            this.Close();
        }
    }
    
    /// <summary>
    /// These KeyDown handlers only forward to HandleShortcutKeys, so the shortcuts work from
    /// whichever of these controls has focus.
    /// </summary>
    private void lkpMenuItem_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        this.HandleShortcutKeys(e, sender, e);
    }
    
    private void btnClear_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        this.HandleShortcutKeys(e, sender, e);
    }
    
    private void cmbSort_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        this.HandleShortcutKeys(e, sender, e);
    }
    
    private void gridSummary_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        this.HandleShortcutKeys(e, sender, e);
    }
    
    private void viewSummary_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        this.HandleShortcutKeys(e, sender, e);
    }
    
    private void btnShow_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        this.HandleShortcutKeys(e, sender, e);
    }
    
    private void btnClose_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        this.HandleShortcutKeys(e, sender, e);
    }
    
    /// <summary>
    /// Cancels every grid popup menu, so no context menu appears on the headers or rows.
    /// </summary>
    private void viewSummary_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) {
        e.Allow = false;
    }
    
    /// <summary>
    /// Disposes the designer components only when disposing is true, then lets the base form
    /// release the rest.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && (this.components != null)) {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    
    /// <summary>
    /// Designer setup: each panel and editor is wrapped in BeginInit or SuspendLayout before its
    /// properties are set and in EndInit or ResumeLayout after, and the event handlers are attached
    /// here. The grid columns bind to the field names that the queries alias, the Time and Total
    /// columns carry Sum summaries, and both footer boxes are read-only with a "#,###0.00" display
    /// format. The Mail Cost, Cost MultiSheet, Liqueur, Excel and Clear buttons start hidden.
    /// </summary>
    private void InitializeComponent() {
        this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pnlFooter = new DevExpress.XtraEditors.PanelControl();
        this.txtTotalAmount = new DevExpress.XtraEditors.TextEdit();
        this.txtTotalCount = new DevExpress.XtraEditors.TextEdit();
        this.lblTotalAmount = new DevExpress.XtraEditors.LabelControl();
        this.lblTotalCount = new DevExpress.XtraEditors.LabelControl();
        this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
        this.btnMailCost = new DevExpress.XtraEditors.SimpleButton();
        this.pnlClose = new DevExpress.XtraEditors.PanelControl();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.btnShow = new DevExpress.XtraEditors.SimpleButton();
        this.btnCostMultiSheet = new DevExpress.XtraEditors.SimpleButton();
        this.btnLiqueur = new DevExpress.XtraEditors.SimpleButton();
        this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
        this.pnlSearch = new DevExpress.XtraEditors.PanelControl();
        this.lblMealCategory = new DevExpress.XtraEditors.LabelControl();
        this.btnClear = new DevExpress.XtraEditors.SimpleButton();
        this.cmbSort = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblMenuItem = new DevExpress.XtraEditors.LabelControl();
        this.txtClientName = new DevExpress.XtraEditors.TextEdit();
        this.lkpMenuItem = new DevExpress.XtraEditors.LookUpEdit();
        this.dtEndDate = new DevExpress.XtraEditors.DateEdit();
        this.lblCategory = new DevExpress.XtraEditors.LabelControl();
        this.dtStartDate = new DevExpress.XtraEditors.DateEdit();
        this.txtCategoryMaster = new DevExpress.XtraEditors.TextEdit();
        this.txtNetProfit = new DevExpress.XtraEditors.TextEdit();
        this.lblNetProfit = new DevExpress.XtraEditors.LabelControl();
        this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
        this.lblBarcode = new DevExpress.XtraEditors.LabelControl();
        this.lblSort = new DevExpress.XtraEditors.LabelControl();
        this.txtCocktail = new DevExpress.XtraEditors.TextEdit();
        this.lblStartDate = new DevExpress.XtraEditors.LabelControl();
        this.pnlGrid = new DevExpress.XtraEditors.PanelControl();
        this.gridSummary = new DevExpress.XtraGrid.GridControl();
        this.viewSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colOrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colTable = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colSalesDate = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colTime = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colItem = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
        ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).BeginInit();
        this.pnlFooter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmount.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTotalCount.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
        this.pnlButtons.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pnlClose)).BeginInit();
        this.pnlClose.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).BeginInit();
        this.pnlSearch.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cmbSort.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtClientName.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpMenuItem.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCategoryMaster.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtNetProfit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCocktail.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
        this.pnlGrid.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridSummary)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.viewSummary)).BeginInit();
        this.SuspendLayout();
        // 
        // colQuantity
        // 
        this.colQuantity.AppearanceHeader.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colQuantity.AppearanceHeader.Options.UseFont = true;
        this.colQuantity.AppearanceHeader.Options.UseTextOptions = true;
        this.colQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colQuantity.Caption = "Quantity";
        this.colQuantity.FieldName = "ADET";
        this.colQuantity.Name = "gridColumn7";
        this.colQuantity.OptionsColumn.AllowEdit = false;
        this.colQuantity.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colQuantity.OptionsColumn.ReadOnly = true;
        this.colQuantity.OptionsFilter.AllowAutoFilter = false;
        this.colQuantity.OptionsFilter.AllowFilter = false;
        this.colQuantity.Visible = true;
        this.colQuantity.VisibleIndex = 6;
        this.colQuantity.Width = 94;
        // 
        // pnlFooter
        // 
        this.pnlFooter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.pnlFooter.Controls.Add(this.txtTotalAmount);
        this.pnlFooter.Controls.Add(this.txtTotalCount);
        this.pnlFooter.Controls.Add(this.lblTotalAmount);
        this.pnlFooter.Controls.Add(this.lblTotalCount);
        this.pnlFooter.Controls.Add(this.pnlButtons);
        this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnlFooter.Location = new System.Drawing.Point(0, 473);
        this.pnlFooter.Name = "fnRestoDate";
        this.pnlFooter.Size = new System.Drawing.Size(823, 70);
        this.pnlFooter.TabIndex = 1;
        // 
        // txtTotalAmount
        // 
        this.txtTotalAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.txtTotalAmount.Location = new System.Drawing.Point(655, 6);
        this.txtTotalAmount.Name = "txtTotalAmount";
        this.txtTotalAmount.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9.75F);
        this.txtTotalAmount.Properties.Appearance.Options.UseFont = true;
        this.txtTotalAmount.Properties.AppearanceDisabled.Options.UseTextOptions = true;
        this.txtTotalAmount.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtTotalAmount.Properties.DisplayFormat.FormatString = "#,###0.00";
        this.txtTotalAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtTotalAmount.Properties.ReadOnly = true;
        this.txtTotalAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.txtTotalAmount.Size = new System.Drawing.Size(156, 22);
        this.txtTotalAmount.TabIndex = 8;
        // 
        // txtTotalCount
        // 
        this.txtTotalCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.txtTotalCount.Location = new System.Drawing.Point(388, 6);
        this.txtTotalCount.Name = "txtTotalCount";
        this.txtTotalCount.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9.75F);
        this.txtTotalCount.Properties.Appearance.Options.UseFont = true;
        this.txtTotalCount.Properties.AppearanceDisabled.Options.UseTextOptions = true;
        this.txtTotalCount.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtTotalCount.Properties.DisplayFormat.FormatString = "#,###0.00";
        this.txtTotalCount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtTotalCount.Properties.ReadOnly = true;
        this.txtTotalCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.txtTotalCount.Size = new System.Drawing.Size(156, 22);
        this.txtTotalCount.TabIndex = 7;
        // 
        // lblTotalAmount
        // 
        this.lblTotalAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lblTotalAmount.Appearance.Font = new System.Drawing.Font("Arial", 9.75F);
        this.lblTotalAmount.Location = new System.Drawing.Point(568, 9);
        this.lblTotalAmount.Name = "lblTotalAmount";
        this.lblTotalAmount.Size = new System.Drawing.Size(79, 16);
        this.lblTotalAmount.TabIndex = 6;
        this.lblTotalAmount.Text = "Total Amount";
        // 
        // lblTotalCount
        // 
        this.lblTotalCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lblTotalCount.Appearance.Font = new System.Drawing.Font("Arial", 9.75F);
        this.lblTotalCount.Location = new System.Drawing.Point(344, 9);
        this.lblTotalCount.Name = "lblTotalCount";
        this.lblTotalCount.Size = new System.Drawing.Size(38, 16);
        this.lblTotalCount.TabIndex = 5;
        this.lblTotalCount.Text = "Count";
        // 
        // pnlButtons
        // 
        this.pnlButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.pnlButtons.Controls.Add(this.btnMailCost);
        this.pnlButtons.Controls.Add(this.pnlClose);
        this.pnlButtons.Controls.Add(this.btnShow);
        this.pnlButtons.Controls.Add(this.btnCostMultiSheet);
        this.pnlButtons.Controls.Add(this.btnLiqueur);
        this.pnlButtons.Controls.Add(this.btnExcel);
        this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnlButtons.Location = new System.Drawing.Point(0, 34);
        this.pnlButtons.Name = "fnQueryBtn";
        this.pnlButtons.Size = new System.Drawing.Size(823, 36);
        this.pnlButtons.TabIndex = 4;
        // 
        // btnMailCost
        // 
        this.btnMailCost.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnMailCost.Appearance.Options.UseFont = true;
        this.btnMailCost.Location = new System.Drawing.Point(139, 6);
        this.btnMailCost.Name = "btnMC";
        this.btnMailCost.Size = new System.Drawing.Size(88, 31);
        this.btnMailCost.TabIndex = 6;
        this.btnMailCost.Text = "M&ail Cost";
        this.btnMailCost.Visible = false;
        this.btnMailCost.Click += new System.EventHandler(this.btnMailCost_Click);
        // 
        // pnlClose
        // 
        this.pnlClose.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.pnlClose.Controls.Add(this.btnClose);
        this.pnlClose.Dock = System.Windows.Forms.DockStyle.Right;
        this.pnlClose.Location = new System.Drawing.Point(678, 0);
        this.pnlClose.Name = "pnlBtnShift";
        this.pnlClose.Size = new System.Drawing.Size(145, 36);
        this.pnlClose.TabIndex = 4;
        // 
        // btnClose
        // 
        this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnClose.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnClose.Appearance.Options.UseFont = true;
        this.btnClose.Image = ImageResources.wu();
        this.btnClose.Location = new System.Drawing.Point(28, 3);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(108, 27);
        this.btnClose.TabIndex = 4;
        this.btnClose.Text = "Clos&e";
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        this.btnClose.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnClose_KeyDown);
        // 
        // btnShow
        // 
        this.btnShow.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnShow.Appearance.Options.UseFont = true;
        this.btnShow.Image = ImageResources.yt();
        this.btnShow.Location = new System.Drawing.Point(5, 3);
        this.btnShow.Name = "btnShow";
        this.btnShow.Size = new System.Drawing.Size(127, 27);
        this.btnShow.TabIndex = 0;
        this.btnShow.Text = "Sh&ow [F9]";
        this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
        this.btnShow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnShow_KeyDown);
        // 
        // btnCostMultiSheet
        // 
        this.btnCostMultiSheet.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnCostMultiSheet.Appearance.Options.UseFont = true;
        this.btnCostMultiSheet.Location = new System.Drawing.Point(350, 6);
        this.btnCostMultiSheet.Name = "btnCostMiltiSheet";
        this.btnCostMultiSheet.Size = new System.Drawing.Size(125, 31);
        this.btnCostMultiSheet.TabIndex = 5;
        this.btnCostMultiSheet.Text = "Cost Mulit&Sheet";
        this.btnCostMultiSheet.Visible = false;
        this.btnCostMultiSheet.Click += new System.EventHandler(this.btnCostMultiSheet_Click);
        // 
        // btnLiqueur
        // 
        this.btnLiqueur.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnLiqueur.Appearance.Options.UseFont = true;
        this.btnLiqueur.Location = new System.Drawing.Point(236, 6);
        this.btnLiqueur.Name = "btn4Lisans";
        this.btnLiqueur.Size = new System.Drawing.Size(105, 31);
        this.btnLiqueur.TabIndex = 2;
        this.btnLiqueur.Text = "4 Liqueur";
        this.btnLiqueur.Visible = false;
        this.btnLiqueur.Click += new System.EventHandler(this.btnLiqueur_Click);
        // 
        // btnExcel
        // 
        this.btnExcel.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnExcel.Appearance.Options.UseFont = true;
        this.btnExcel.Location = new System.Drawing.Point(484, 6);
        this.btnExcel.Name = "btnExcel";
        this.btnExcel.Size = new System.Drawing.Size(88, 31);
        this.btnExcel.TabIndex = 3;
        this.btnExcel.Text = "Exc&el";
        this.btnExcel.Visible = false;
        this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
        // 
        // pnlSearch
        // 
        this.pnlSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.pnlSearch.Controls.Add(this.lblMealCategory);
        this.pnlSearch.Controls.Add(this.btnClear);
        this.pnlSearch.Controls.Add(this.cmbSort);
        this.pnlSearch.Controls.Add(this.lblMenuItem);
        this.pnlSearch.Controls.Add(this.txtClientName);
        this.pnlSearch.Controls.Add(this.lkpMenuItem);
        this.pnlSearch.Controls.Add(this.dtEndDate);
        this.pnlSearch.Controls.Add(this.lblCategory);
        this.pnlSearch.Controls.Add(this.dtStartDate);
        this.pnlSearch.Controls.Add(this.txtCategoryMaster);
        this.pnlSearch.Controls.Add(this.txtNetProfit);
        this.pnlSearch.Controls.Add(this.lblNetProfit);
        this.pnlSearch.Controls.Add(this.lblEndDate);
        this.pnlSearch.Controls.Add(this.lblBarcode);
        this.pnlSearch.Controls.Add(this.lblSort);
        this.pnlSearch.Controls.Add(this.txtCocktail);
        this.pnlSearch.Controls.Add(this.lblStartDate);
        this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlSearch.Location = new System.Drawing.Point(0, 0);
        this.pnlSearch.Name = "fnMasterSearch";
        this.pnlSearch.Size = new System.Drawing.Size(823, 108);
        this.pnlSearch.TabIndex = 3;
        // 
        // lblMealCategory
        // 
        this.lblMealCategory.Appearance.Font = new System.Drawing.Font("Arial", 9F);
        this.lblMealCategory.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblMealCategory.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblMealCategory.Location = new System.Drawing.Point(17, 61);
        this.lblMealCategory.Name = "lblMealCategory";
        this.lblMealCategory.Size = new System.Drawing.Size(113, 14);
        this.lblMealCategory.TabIndex = 33;
        this.lblMealCategory.Text = "Meal Category :";
        // 
        // btnClear
        // 
        this.btnClear.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnClear.Appearance.Options.UseFont = true;
        this.btnClear.Image = ImageResources.zk();
        this.btnClear.Location = new System.Drawing.Point(518, 9);
        this.btnClear.Name = "btnClear";
        this.btnClear.Size = new System.Drawing.Size(77, 21);
        this.btnClear.TabIndex = 25;
        this.btnClear.Text = "Cl&ear";
        this.btnClear.Visible = false;
        this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
        this.btnClear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnClear_KeyDown);
        // 
        // cmbSort
        // 
        this.cmbSort.Location = new System.Drawing.Point(139, 58);
        this.cmbSort.Name = "txtSort";
        this.cmbSort.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
        this.cmbSort.Properties.Appearance.Options.UseFont = true;
        this.cmbSort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbSort.Properties.Items.AddRange(new object[] {
        "1.Category",
        "2.Category",
        "Cl&ear"});
        this.cmbSort.Size = new System.Drawing.Size(134, 21);
        this.cmbSort.TabIndex = 34;
        this.cmbSort.SelectedIndexChanged += new System.EventHandler(this.cmbSort_SelectedIndexChanged);
        this.cmbSort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSort_KeyDown);
        // 
        // lblMenuItem
        // 
        this.lblMenuItem.Appearance.Font = new System.Drawing.Font("Arial", 9F);
        this.lblMenuItem.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblMenuItem.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblMenuItem.Location = new System.Drawing.Point(279, 12);
        this.lblMenuItem.Name = "lblMenuMaster";
        this.lblMenuItem.Size = new System.Drawing.Size(58, 14);
        this.lblMenuItem.TabIndex = 15;
        this.lblMenuItem.Text = "Menu Item :";
        // 
        // txtClientName
        // 
        this.txtClientName.Location = new System.Drawing.Point(347, 55);
        this.txtClientName.Name = "txtClientName";
        this.txtClientName.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
        this.txtClientName.Properties.Appearance.Options.UseFont = true;
        this.txtClientName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.txtClientName.Properties.ReadOnly = true;
        this.txtClientName.Size = new System.Drawing.Size(292, 19);
        this.txtClientName.TabIndex = 24;
        this.txtClientName.TabStop = false;
        // 
        // lkpMenuItem
        // 
        this.lkpMenuItem.Location = new System.Drawing.Point(347, 9);
        this.lkpMenuItem.Name = "txtMenuMaster";
        this.lkpMenuItem.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
        this.lkpMenuItem.Properties.Appearance.Options.UseFont = true;
        this.lkpMenuItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkpMenuItem.Properties.NullText = "";
        this.lkpMenuItem.Size = new System.Drawing.Size(165, 21);
        this.lkpMenuItem.TabIndex = 16;
        this.lkpMenuItem.EditValueChanged += new System.EventHandler(this.lkpMenuItem_EditValueChanged);
        this.lkpMenuItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lkpMenuItem_KeyDown);
        // 
        // dtEndDate
        // 
        this.dtEndDate.EditValue = null;
        this.dtEndDate.Location = new System.Drawing.Point(139, 35);
        this.dtEndDate.Name = "txtCragTo";
        this.dtEndDate.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
        this.dtEndDate.Properties.Appearance.Options.UseFont = true;
        this.dtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtEndDate.Size = new System.Drawing.Size(134, 21);
        this.dtEndDate.TabIndex = 29;
        this.dtEndDate.EditValueChanged += new System.EventHandler(this.dtEndDate_EditValueChanged);
        this.dtEndDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtEndDate_KeyDown);
        // 
        // lblCategory
        // 
        this.lblCategory.Appearance.Font = new System.Drawing.Font("Arial", 9F);
        this.lblCategory.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblCategory.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCategory.Location = new System.Drawing.Point(279, 35);
        this.lblCategory.Name = "lblCategoryTo";
        this.lblCategory.Size = new System.Drawing.Size(58, 14);
        this.lblCategory.TabIndex = 17;
        this.lblCategory.Text = "Category :";
        // 
        // dtStartDate
        // 
        this.dtStartDate.EditValue = null;
        this.dtStartDate.Location = new System.Drawing.Point(139, 12);
        this.dtStartDate.Name = "dtFinishDate";
        this.dtStartDate.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
        this.dtStartDate.Properties.Appearance.Options.UseFont = true;
        this.dtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtStartDate.Properties.NullDate = new System.DateTime(2012, 10, 22, 12, 7, 5, 676);
        this.dtStartDate.Properties.NullValuePromptShowForEmptyValue = true;
        this.dtStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtStartDate.Size = new System.Drawing.Size(134, 21);
        this.dtStartDate.TabIndex = 28;
        this.dtStartDate.EditValueChanged += new System.EventHandler(this.dtStartDate_EditValueChanged);
        this.dtStartDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtStartDate_KeyDown);
        // 
        // txtCategoryMaster
        // 
        this.txtCategoryMaster.Location = new System.Drawing.Point(347, 33);
        this.txtCategoryMaster.Name = "txtCategoryMaster";
        this.txtCategoryMaster.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
        this.txtCategoryMaster.Properties.Appearance.Options.UseFont = true;
        this.txtCategoryMaster.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.txtCategoryMaster.Properties.ReadOnly = true;
        this.txtCategoryMaster.Size = new System.Drawing.Size(292, 19);
        this.txtCategoryMaster.TabIndex = 18;
        this.txtCategoryMaster.TabStop = false;
        // 
        // txtNetProfit
        // 
        this.txtNetProfit.Location = new System.Drawing.Point(561, 77);
        this.txtNetProfit.Name = "txtNetProfit";
        this.txtNetProfit.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
        this.txtNetProfit.Properties.Appearance.Options.UseFont = true;
        this.txtNetProfit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.txtNetProfit.Properties.ReadOnly = true;
        this.txtNetProfit.Size = new System.Drawing.Size(125, 19);
        this.txtNetProfit.TabIndex = 20;
        this.txtNetProfit.TabStop = false;
        // 
        // lblNetProfit
        // 
        this.lblNetProfit.Appearance.Font = new System.Drawing.Font("Arial", 9F);
        this.lblNetProfit.Location = new System.Drawing.Point(516, 79);
        this.lblNetProfit.Name = "lblNetProfit";
        this.lblNetProfit.Size = new System.Drawing.Size(35, 14);
        this.lblNetProfit.TabIndex = 19;
        this.lblNetProfit.Text = "Profit %";
        // 
        // lblEndDate
        // 
        this.lblEndDate.Appearance.Font = new System.Drawing.Font("Arial", 9F);
        this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblEndDate.Location = new System.Drawing.Point(17, 38);
        this.lblEndDate.Name = "lblCragTo";
        this.lblEndDate.Size = new System.Drawing.Size(113, 14);
        this.lblEndDate.TabIndex = 27;
        this.lblEndDate.Text = "Service Time From :";
        // 
        // lblBarcode
        // 
        this.lblBarcode.Appearance.Font = new System.Drawing.Font("Arial", 9F);
        this.lblBarcode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblBarcode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblBarcode.Location = new System.Drawing.Point(279, 81);
        this.lblBarcode.Name = "lblCocktail";
        this.lblBarcode.Size = new System.Drawing.Size(58, 14);
        this.lblBarcode.TabIndex = 21;
        this.lblBarcode.Text = "Barcode :";
        // 
        // lblSort
        // 
        this.lblSort.Appearance.Font = new System.Drawing.Font("Arial", 9F);
        this.lblSort.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblSort.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblSort.Location = new System.Drawing.Point(279, 58);
        this.lblSort.Name = "lblSort";
        this.lblSort.Size = new System.Drawing.Size(58, 14);
        this.lblSort.TabIndex = 23;
        this.lblSort.Text = "Order by :";
        // 
        // txtCocktail
        // 
        this.txtCocktail.Location = new System.Drawing.Point(347, 77);
        this.txtCocktail.Name = "txtCocktail";
        this.txtCocktail.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
        this.txtCocktail.Properties.Appearance.Options.UseFont = true;
        this.txtCocktail.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.txtCocktail.Properties.ReadOnly = true;
        this.txtCocktail.Size = new System.Drawing.Size(155, 19);
        this.txtCocktail.TabIndex = 22;
        this.txtCocktail.TabStop = false;
        // 
        // lblStartDate
        // 
        this.lblStartDate.Appearance.Font = new System.Drawing.Font("Arial", 9F);
        this.lblStartDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblStartDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblStartDate.Location = new System.Drawing.Point(17, 15);
        this.lblStartDate.Name = "lblDateFrom";
        this.lblStartDate.Size = new System.Drawing.Size(113, 14);
        this.lblStartDate.TabIndex = 26;
        this.lblStartDate.Text = "Service Time To :";
        // 
        // pnlGrid
        // 
        this.pnlGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.pnlGrid.Controls.Add(this.gridSummary);
        this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlGrid.Location = new System.Drawing.Point(0, 108);
        this.pnlGrid.Name = "fnDG";
        this.pnlGrid.Size = new System.Drawing.Size(823, 365);
        this.pnlGrid.TabIndex = 4;
        // 
        // gridSummary
        // 
        this.gridSummary.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridSummary.Location = new System.Drawing.Point(0, 0);
        this.gridSummary.MainView = this.viewSummary;
        this.gridSummary.Name = "dgRestoDateSummary";
        this.gridSummary.Size = new System.Drawing.Size(823, 365);
        this.gridSummary.TabIndex = 5;
        this.gridSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.viewSummary});
        this.gridSummary.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridSummary_KeyDown);
        // 
        // viewSummary
        // 
        this.viewSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colOrderNo,
        this.colTable,
        this.colSalesDate,
        this.colTime,
        this.colItem,
        this.colTotal,
        this.colQuantity});
        this.viewSummary.GridControl = this.gridSummary;
        this.viewSummary.Name = "grvRestoDateSummary";
        this.viewSummary.OptionsView.ShowGroupPanel = false;
        this.viewSummary.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.viewSummary_PopupMenuShowing);
        this.viewSummary.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewSummary_KeyDown);
        // 
        // colOrderNo
        // 
        this.colOrderNo.AppearanceHeader.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colOrderNo.AppearanceHeader.Options.UseFont = true;
        this.colOrderNo.AppearanceHeader.Options.UseTextOptions = true;
        this.colOrderNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colOrderNo.Caption = "Order No";
        this.colOrderNo.FieldName = "Sipariş Numarası";
        this.colOrderNo.Name = "fnOrderNo";
        this.colOrderNo.OptionsColumn.AllowEdit = false;
        this.colOrderNo.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colOrderNo.OptionsColumn.ReadOnly = true;
        this.colOrderNo.OptionsFilter.AllowAutoFilter = false;
        this.colOrderNo.OptionsFilter.AllowFilter = false;
        this.colOrderNo.Visible = true;
        this.colOrderNo.VisibleIndex = 0;
        this.colOrderNo.Width = 95;
        // 
        // colTable
        // 
        this.colTable.AppearanceHeader.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colTable.AppearanceHeader.Options.UseFont = true;
        this.colTable.AppearanceHeader.Options.UseTextOptions = true;
        this.colTable.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colTable.Caption = "Table";
        this.colTable.FieldName = "MASA";
        this.colTable.Name = "fnMasa";
        this.colTable.OptionsColumn.AllowEdit = false;
        this.colTable.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colTable.OptionsColumn.ReadOnly = true;
        this.colTable.OptionsFilter.AllowAutoFilter = false;
        this.colTable.OptionsFilter.AllowFilter = false;
        this.colTable.Visible = true;
        this.colTable.VisibleIndex = 1;
        this.colTable.Width = 116;
        // 
        // colSalesDate
        // 
        this.colSalesDate.AppearanceHeader.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colSalesDate.AppearanceHeader.Options.UseFont = true;
        this.colSalesDate.AppearanceHeader.Options.UseTextOptions = true;
        this.colSalesDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colSalesDate.Caption = "Sales Date";
        this.colSalesDate.FieldName = "SATIŞ TARİH";
        this.colSalesDate.Name = "fnSalesDate";
        this.colSalesDate.OptionsColumn.AllowEdit = false;
        this.colSalesDate.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colSalesDate.OptionsColumn.ReadOnly = true;
        this.colSalesDate.OptionsFilter.AllowAutoFilter = false;
        this.colSalesDate.OptionsFilter.AllowFilter = false;
        this.colSalesDate.Visible = true;
        this.colSalesDate.VisibleIndex = 2;
        this.colSalesDate.Width = 190;
        // 
        // colTime
        // 
        this.colTime.AppearanceCell.Options.UseTextOptions = true;
        this.colTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.colTime.AppearanceHeader.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colTime.AppearanceHeader.Options.UseFont = true;
        this.colTime.AppearanceHeader.Options.UseTextOptions = true;
        this.colTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colTime.Caption = "Time";
        this.colTime.FieldName = "SAAT";
        this.colTime.Name = "fnTime";
        this.colTime.OptionsColumn.AllowEdit = false;
        this.colTime.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colTime.OptionsColumn.ReadOnly = true;
        this.colTime.OptionsFilter.AllowAutoFilter = false;
        this.colTime.OptionsFilter.AllowFilter = false;
        this.colTime.SummaryItem.DisplayFormat = "TOTAL {0}";
        this.colTime.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        this.colTime.Visible = true;
        this.colTime.VisibleIndex = 3;
        this.colTime.Width = 103;
        // 
        // colItem
        // 
        this.colItem.AppearanceCell.Options.UseTextOptions = true;
        this.colItem.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.colItem.AppearanceHeader.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colItem.AppearanceHeader.Options.UseFont = true;
        this.colItem.AppearanceHeader.Options.UseTextOptions = true;
        this.colItem.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colItem.Caption = "Item";
        this.colItem.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colItem.FieldName = "MENÜ";
        this.colItem.Name = "fnMenuMaster";
        this.colItem.OptionsColumn.AllowEdit = false;
        this.colItem.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colItem.OptionsColumn.ReadOnly = true;
        this.colItem.OptionsFilter.AllowAutoFilter = false;
        this.colItem.OptionsFilter.AllowFilter = false;
        this.colItem.Visible = true;
        this.colItem.VisibleIndex = 4;
        this.colItem.Width = 104;
        // 
        // colTotal
        // 
        this.colTotal.AppearanceCell.Options.UseTextOptions = true;
        this.colTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.colTotal.AppearanceHeader.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colTotal.AppearanceHeader.Options.UseFont = true;
        this.colTotal.AppearanceHeader.Options.UseTextOptions = true;
        this.colTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colTotal.Caption = "Total";
        this.colTotal.FieldName = "TUTAR";
        this.colTotal.Name = "fnTotalMoney";
        this.colTotal.OptionsColumn.AllowEdit = false;
        this.colTotal.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colTotal.OptionsColumn.ReadOnly = true;
        this.colTotal.OptionsFilter.AllowAutoFilter = false;
        this.colTotal.OptionsFilter.AllowFilter = false;
        this.colTotal.SummaryItem.DisplayFormat = "TOTAL {0}";
        this.colTotal.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        this.colTotal.Visible = true;
        this.colTotal.VisibleIndex = 5;
        this.colTotal.Width = 103;
        // 
        // ReportForm2
        // 
        this.Appearance.Font = new System.Drawing.Font("Arial", 9F);
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.ClientSize = new System.Drawing.Size(823, 543);
        this.Controls.Add(this.pnlGrid);
        this.Controls.Add(this.pnlSearch);
        this.Controls.Add(this.pnlFooter);
        this.Name = "fnRestoDate";
        this.Text = "Restaurant Date";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReportForm2_FormClosed);
        this.Load += new System.EventHandler(this.ReportForm2_Load);
        this.Enter += new System.EventHandler(this.ReportForm2_Enter);
        this.Leave += new System.EventHandler(this.ReportForm2_Leave);
        ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).EndInit();
        this.pnlFooter.ResumeLayout(false);
        this.pnlFooter.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTotalCount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
        this.pnlButtons.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pnlClose)).EndInit();
        this.pnlClose.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).EndInit();
        this.pnlSearch.ResumeLayout(false);
        this.pnlSearch.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cmbSort.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtClientName.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpMenuItem.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCategoryMaster.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtNetProfit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCocktail.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
        this.pnlGrid.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gridSummary)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.viewSummary)).EndInit();
        this.ResumeLayout(false);

    }
}

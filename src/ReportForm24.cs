/*
 * Builds a ledger report from a chosen date range and an optional ledger, then shows it or opens
 * it through ReportHelper. On load, INIT fills the dates, the ledger lookup and the two-item
 * report list. Either report button calls loadReport. loadReport runs revenueSummary for one
 * ledger or paymentSummary for each ledger returned by a query. Both fill the shared dataTable1
 * with an opening-balance row followed by transaction rows carrying a running balance, and set the
 * two closing fields. loadReport then puts three tables into compSet: the detail rows, a one-row
 * summary read from those fields, and the company heading.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors.Controls;

public sealed class ReportForm24 : DevExpress.XtraEditors.XtraForm
{
    #region Defualts
    private QueryExecutor db_Resto;
    private LookUpBinder kitchen;
    string smallLogoLoc = string.Empty;
    /// <summary>
    /// Holds the tables handed to the report engine. loadReport clears it and refills it each time,
    /// so it never keeps tables from an earlier run.
    /// </summary>
    private DataSet compSet = new DataSet(StringTable.Get(-3975193));
    string reportLoc = string.Empty;
    private ReportHelper _jobsType;
    
    #endregion

    #region PrivateVariables

    private DateTime dateFrom;
    private DateTime dateTo;
    
    private DateTime endTime;

    /// <summary>
    /// Detail table shared by the two report builders and loadReport. loadOpeningBalances replaces
    /// it with a new empty table, and the builders then add rows to it.
    /// </summary>
    DataTable dataTable1;
    Database database = new Database();
    string reportTitle = string.Empty;
    /// <summary>
    /// OpeningBalance is the last opening value read. ClosingBalance and ClosingChgBalance are the
    /// figures summary writes as OpBalance and ClBalance.
    /// </summary>
    double OpeningBalance = 0;
    double ClosingBalance = 0;
    double ClosingChgBalance = 0;

    #endregion

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.DateEdit dptDateTo;
    private DevExpress.XtraEditors.LabelControl lblReports;
    private DevExpress.XtraEditors.SimpleButton btnPreviewDocument;
    private DevExpress.Utils.ImageCollection imageCollection;
    private DevExpress.XtraEditors.LabelControl lblHint;
    private DevExpress.XtraEditors.ImageListBoxControl lcb_Reports;
    private DevExpress.XtraEditors.DateEdit dptDateFrom;
    private DevExpress.XtraEditors.SimpleButton btnPrintSetup;
    private DevExpress.XtraEditors.LabelControl lblDateFrom;
    private System.Windows.Forms.GroupBox grpFilter;
    private DevExpress.XtraEditors.LabelControl lblDateTo;
    private DevExpress.XtraEditors.SimpleButton btnLedgerLookUp;
    private DevExpress.XtraEditors.SimpleButton btn_Exit;
    private DevExpress.XtraEditors.LabelControl lblLedgerType;
    private DevExpress.XtraEditors.LabelControl lblLedger;
    private DevExpress.XtraEditors.ComboBoxEdit comboLedgerType;
    private DevExpress.XtraEditors.LookUpEdit lue_LedgerDescription;

    /// <summary>
    /// InitializeComponent runs first so the controls exist before anything touches them. The
    /// query, lookup and report helpers are all built from SettingsStore.Current.
    /// </summary>
    public ReportForm24()
    {
        InitializeComponent();

        db_Resto = new QueryExecutor(SettingsStore.Current);
        kitchen = new LookUpBinder(SettingsStore.Current);
        smallLogoLoc = AppSettings.SmallLogoLocation;
        _jobsType = new ReportHelper();
    }

    /// <summary>
    /// The Load event is wired in InitializeComponent. INIT writes into controls, so it has to wait
    /// until they exist.
    /// </summary>
    private void BookingStatement_Load(object sender, EventArgs e)
    {
        INIT();
    }

    private void theEnabled()
    {
    }

    /// <summary>
    /// Sets the default range to the current month: the first day at midnight, up to the first of
    /// the next month less one millisecond. That end is the month's last day at 23:59:59.999.
    /// </summary>
    private void INIT()
    {
        this.Text = "Ledger Statement";
        dateFrom = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        endTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

        endTime = endTime.AddMonths(1).AddMilliseconds(-1);
        dptDateFrom.EditValue = dateFrom;
        dptDateTo.EditValue = endTime;
        kitchen.LoadLookUpWithoutClear(lue_LedgerDescription);
        theEnabled();
        loadReportList();
        // When export is not allowed, the report-form button stays disabled and only the preview
        // is available.
        if (!AppSettings.IsExportAllowed)
        {
            btnPrintSetup.Enabled = false;
        }
    }

    /// <summary>
    /// Creates a new, empty detail table, whatever the name says. Col3 holds the debit and Col4 the
    /// credit. Col5 holds the running balance. Col8 holds the ledger's opening balance, and only
    /// paymentSummary fills it.
    /// </summary>
    private void loadOpeningBalances()
    {
        dataTable1 = new DataTable("dtTable1");
        dataTable1.Columns.Add("Col1", typeof(string));
        dataTable1.Columns.Add("Description", typeof(string));
        dataTable1.Columns.Add("Col2", typeof(DateTime));
        dataTable1.Columns.Add("Col3", typeof(double));
        dataTable1.Columns.Add("Col4", typeof(double));
        dataTable1.Columns.Add("Col5", typeof(double));
        dataTable1.Columns.Add("Col6", typeof(string));
        dataTable1.Columns.Add("Col7", typeof(string));
        dataTable1.Columns.Add("Col8", typeof(double));
    }

    /// <summary>
    /// Builds a one-row table from the date editors, the selected ledger and the closing fields. It
    /// must run after a builder has set those fields, or it reports the values from the previous
    /// run. OpBalance takes ClosingBalance and ClBalance takes ClosingChgBalance.
    /// </summary>
    private DataTable summary()
    {
        DataTable stbl_Doc = new DataTable("reportSummary");
        stbl_Doc.Columns.Add("FromDate", typeof(DateTime));
        stbl_Doc.Columns.Add("ToDate", typeof(DateTime));
        stbl_Doc.Columns.Add("LedgerDesc", typeof(string));
        stbl_Doc.Columns.Add("OpBalance", typeof(decimal));
        stbl_Doc.Columns.Add("ClBalance", typeof(decimal));
        DataRow drw1 = stbl_Doc.NewRow();
        drw1["FromDate"] = dptDateFrom.DateTime;
        drw1["ToDate"] = dptDateTo.DateTime;
        drw1["LedgerDesc"] = lue_LedgerDescription.EditValue;
        drw1["OpBalance"] = ClosingBalance;
        drw1["ClBalance"] = ClosingChgBalance;
        
        stbl_Doc.Rows.Add(drw1);
        return stbl_Doc;
    }

    private string revenue()
    {
        return string.Empty;
    }

    private void INIj()
    {
    }

    /// <summary>
    /// The heading query must return at least one row, because only Rows[0] is read. Its fields go
    /// into a ProfileTable, whose table is added last to compSet. The FillTable result is not
    /// checked here.
    /// </summary>
    private void loadReportHeading()
    {
        db_Resto.SetCommandText("GetReportHeading");
        DataTable dtble = null;
        db_Resto.FillTable("GetReportHeading", ref dtble);
        ProfileTable InitReport = new ProfileTable();
        DataRow drow = dtble.Rows[0];
        
        dateFrom = Convert.ToDateTime(dptDateFrom.EditValue);
        dateTo = Convert.ToDateTime(dptDateTo.EditValue);
        // The period text uses the dd/M/yyyy format. The queries use dd/MM/yyyy.
        string period = "for the period " + dateFrom.ToString(@"dd/M/yyyy") + " to " + dateTo.ToString(@"dd/M/yyyy");

        InitReport.SetCellText("ImageLogoPath", AppUtilities.ToStringOrEmpty(drow["ImageLogoPath"]));
        InitReport.SetCellText("CompanyName", AppUtilities.ToStringOrEmpty(drow["CompanyName"]));
        InitReport.SetCellText("CompanyAddress1", AppUtilities.ToStringOrEmpty(drow["CompanyAddress1"]));
        InitReport.SetCellText("CompanyAddress2", AppUtilities.ToStringOrEmpty(drow["CompanyAddress2"]));
        InitReport.SetCellText("CompanyTelephone", AppUtilities.ToStringOrEmpty(drow["CompanyTelephone"]));
        InitReport.SetCellText("CompanyEmail", AppUtilities.ToStringOrEmpty(drow["CompanyEmail"]));
        InitReport.SetCellText("CompanyWebsite", AppUtilities.ToStringOrEmpty(drow["CompanyWebsite"]));
        InitReport.SetCellImage("PostalCodeCity", AppUtilities.ToImageOrNull(drow["PostalCodeCity"]));
        InitReport.SetCellText("Title", period);
        InitReport.SetCellText("ReportName", "Booking Statement  : " + Convert.ToString(lue_LedgerDescription.EditValue));

        dtble = InitReport.GetTable();
        compSet.Tables.Add(dtble);
    }

    private void loadReport()
    {
        string source;
        // With nothing selected, compSet is left as it was.
        if (lcb_Reports.SelectedIndex == -1)
        {
            return;
        }
        theEnabled();
        compSet.Tables.Clear();
        source = ((object)lcb_Reports.SelectedItem).ToString();

        // The item text must equal one of these labels. Otherwise no builder runs and dataTable1
        // keeps whatever it held before.
        switch (source)
        {
            case "Booking Statement": revenueSummary();
                break;
            case "Payments Summary": paymentSummary();
                break;
        }
        // Clearing here leaves compSet with exactly the detail table, the summary and the heading,
        // in that order.
        compSet.Tables.Clear();
        compSet.Tables.Add(dataTable1);
        compSet.Tables.Add(summary());
        loadReportHeading();
    }

    /// <summary>
    /// Works in two passes for the selected ledger. The first query gives the opening balance as of
    /// the from-date. The second gives the transactions between the two dates, which are added
    /// after an opening row with a running balance. The ledger filter fragment is appended only
    /// when the lookup text is not blank. The CompanyCode parameter is added every time.
    /// </summary>
    private void revenueSummary()
    {
        string strSQL;
        DataRow noted, drw;
        double num;
        double DrTran;
        double CrTran;

        System.Collections.IEnumerator enumerator1;
        string[] als;
        System.IDisposable idisposable1;
        DataTable dtt = null;

        num = 0;
        strSQL = StringTable.Get(-3951235) + string.Format("{0:dd/MM/yyyy}", Convert.ToDateTime(dptDateFrom.EditValue)) + StringTable.Get(-3991583);
        if (!Convert.ToString(lue_LedgerDescription.EditValue).Trim().Equals(string.Empty))
        {
            strSQL += StringTable.Get(-3951143);
        }
        db_Resto.SetCommandText(strSQL);
        db_Resto.AddParameter("CompanyCode", lue_LedgerDescription.EditValue);

        int ld = db_Resto.FillTable(StringTable.Get(-3995302), ref dtt);
        // A positive FillTable result ends the report early. dataTable1 then holds a new empty
        // table, and loadReport adds that to the data set.
        if (ld > 0) { loadOpeningBalances(); return; }

        OpeningBalance = 0;
        enumerator1 = dtt.Rows.GetEnumerator();
        try
        {
            while (enumerator1.MoveNext())
            {
                drw = (DataRow)enumerator1.Current;
                // Each row overwrites the value, so only the last row's Col8 counts. With no rows,
                // OpeningBalance stays at zero.
                OpeningBalance = AppUtilities.ToDoubleOrZero(drw["Col8"]);
            }
        }
        finally
        {
            idisposable1 = enumerator1 as System.IDisposable;
            if (!(idisposable1 == null))
            {
                idisposable1.Dispose();
            }
        }

        // loadOpeningBalances replaces the table right away, so no rows from an earlier run carry
        // over.
        dataTable1 = null;

        loadOpeningBalances();
        // The opening row sets only Description and Col5; the other columns stay DBNull.
        noted = dataTable1.NewRow();
        noted["Col1"] = string.Empty;
        noted["Description"] = "Opening Balance";
        noted["Col5"] = OpeningBalance;
        dataTable1.Rows.Add(noted);
        num = OpeningBalance;

        // The transaction query is built from fragments around the from-date and to-date. The
        // optional ledger filter goes in next, and one more fragment is always appended last.
        strSQL = StringTable.Get(-3992049);
        als = new string[] {
                StringTable.Get(-3951578),
                string.Format("{0:dd/MM/yyyy}", Convert.ToDateTime(dptDateFrom.EditValue)),
                StringTable.Get(-3992311),
                string.Format("{0:dd/MM/yyyy}", Convert.ToDateTime(dptDateTo.EditValue)),
                StringTable.Get(-3992239)
            };
        strSQL += string.Concat(als);
        if (!Convert.ToString(lue_LedgerDescription.EditValue).Trim().Equals(string.Empty))
        {
            strSQL += StringTable.Get(-3951143);
        }
        strSQL += StringTable.Get(-3992108);

        db_Resto.SetCommandText(strSQL);
        db_Resto.AddParameter("CompanyCode", lue_LedgerDescription.EditValue);

        ld = db_Resto.FillTable(StringTable.Get(-3995302), ref dtt);
        // Returning here keeps the opening row and leaves both closing fields as the previous run
        // set them.
        if (ld > 0) return;

        if (dtt != null)
            enumerator1 = dtt.Rows.GetEnumerator();
        else
            return;

        try
        {
            while (enumerator1.MoveNext())
            {
                drw = (DataRow)enumerator1.Current;
                DrTran = AppUtilities.ToDoubleOrZero(drw[StringTable.Get(-3991594)]);
                CrTran = AppUtilities.ToDoubleOrZero(drw[StringTable.Get(-3991614)]);

                // A positive debit adds to the balance and any credit on that row is ignored.
                // Otherwise the credit is subtracted. With an opening of 100, a row with debit 50
                // gives 150, and a following row with debit 0 and credit 30 gives 120.
                if (DrTran > 0)
                    num += DrTran;
                else
                    num -= CrTran;

                noted = dataTable1.NewRow();
                noted["Col1"] = drw["Col1"];
                noted["Description"] = drw[StringTable.Get(-3992543)];
                noted["Col2"] = drw["Col2"];
                noted["Col3"] = DrTran;
                noted["Col4"] = CrTran;
                noted["Col5"] = num;
                noted["Col6"] = drw[StringTable.Get(-3993072)];
                noted["Col7"] = drw[StringTable.Get(-3992347)];

                dataTable1.Rows.Add(noted);
            }
        }
        finally
        {
            idisposable1 = enumerator1 as System.IDisposable;
            if (!(idisposable1 == null))
            {
                idisposable1.Dispose();
            }
        }
        // ClosingBalance stores the opening figure and ClosingChgBalance the final running total.
        // Both feed the summary row.
        ClosingBalance = OpeningBalance;
        ClosingChgBalance = num;
    }

    /// <summary>
    /// Runs the revenueSummary steps once for each ledger in a ledger-list query. Each ledger's
    /// rows go into one shared detail table, and the closing fields are summed across ledgers. A
    /// positive FillTable result at any step returns at once. The rows added so far stay, and the
    /// finally blocks still dispose the enumerators.
    /// </summary>
    private void paymentSummary()
    {
        string strSQL;
        string ledgerCode;
        DataRow noted, drw, ledgerRow;
        double num;
        double DrTran;
        double CrTran;

        System.Collections.IEnumerator enumerator1;
        System.Collections.IEnumerator enumerator2;
        string[] als;
        System.IDisposable idisposable1;
        DataTable ledgers = null;
        DataTable openingTable;
        DataTable transactions;

        // The totals are reset because the loop below adds to them rather than assigning them.
        ClosingChgBalance = 0;
        ClosingBalance = 0;
        dataTable1 = null;
        loadOpeningBalances();

        // The ledger filter fragment is added only when the lookup is not blank. A blank lookup
        // lists every ledger the query returns.
        strSQL = StringTable.Get(-3951505);
        if (!Convert.ToString(lue_LedgerDescription.EditValue).Trim().Equals(string.Empty))
        {
            strSQL += StringTable.Get(-3951488);
        }
        strSQL += StringTable.Get(-3951385);
        db_Resto.SetCommandText(strSQL);
        db_Resto.AddParameter("CompanyCode", lue_LedgerDescription.EditValue);

        int ld = db_Resto.FillTable(StringTable.Get(-3995302), ref ledgers);
        if (ld > 0) return;

        enumerator1 = ledgers.Rows.GetEnumerator();
        try
        {
            while (enumerator1.MoveNext())
            {
                ledgerRow = (DataRow)enumerator1.Current;
                // The opening balance and running total restart for each ledger, so balances never
                // carry from one ledger to the next.
                OpeningBalance = 0;
                ledgerCode = AppUtilities.ToStringOrEmpty(ledgerRow[StringTable.Get(-3951424)]);
                openingTable = null;
                num = 0;

                // This is the same opening-balance query as revenueSummary, but the filter and
                // parameter come from the ledger code in the current row, not from the lookup.
                strSQL = StringTable.Get(-3951235) + string.Format("{0:dd/MM/yyyy}", Convert.ToDateTime(dptDateFrom.EditValue)) + StringTable.Get(-3991583);
                if (!ledgerCode.Trim().Equals(string.Empty))
                {
                    strSQL += StringTable.Get(-3951143);
                }
                db_Resto.SetCommandText(strSQL);
                db_Resto.AddParameter("CompanyCode", ledgerCode);

                ld = db_Resto.FillTable(StringTable.Get(-3995302), ref openingTable);
                if (ld > 0) return;

                enumerator2 = openingTable.Rows.GetEnumerator();
                try
                {
                    while (enumerator2.MoveNext())
                    {
                        drw = (DataRow)enumerator2.Current;
                        OpeningBalance = AppUtilities.ToDoubleOrZero(drw["Col8"]);
                    }
                }
                finally
                {
                    idisposable1 = enumerator2 as System.IDisposable;
                    if (!(idisposable1 == null))
                    {
                        idisposable1.Dispose();
                    }
                }

                // Col7 holds the ledger code on the opening row and on each transaction row, which
                // keeps each ledger's block identifiable.
                noted = dataTable1.NewRow();
                noted["Col1"] = string.Empty;
                noted["Col7"] = ledgerCode;
                noted["Description"] = "Opening Balance";
                noted["Col5"] = OpeningBalance;
                dataTable1.Rows.Add(noted);
                num = OpeningBalance;
                transactions = null;

                strSQL = StringTable.Get(-3992049);
                als = new string[] {
                        StringTable.Get(-3951578),
                        string.Format("{0:dd/MM/yyyy}", Convert.ToDateTime(dptDateFrom.EditValue)),
                        StringTable.Get(-3992311),
                        string.Format("{0:dd/MM/yyyy}", Convert.ToDateTime(dptDateTo.EditValue)),
                        StringTable.Get(-3992239)
                    };
                strSQL += string.Concat(als);
                if (!ledgerCode.Trim().Equals(string.Empty))
                {
                    strSQL += StringTable.Get(-3951143);
                }
                strSQL += StringTable.Get(-3992108);

                db_Resto.SetCommandText(strSQL);
                db_Resto.AddParameter("CompanyCode", ledgerCode);

                ld = db_Resto.FillTable(StringTable.Get(-3995302), ref transactions);
                if (ld > 0) return;
                if (transactions == null) return;

                enumerator2 = transactions.Rows.GetEnumerator();
                try
                {
                    while (enumerator2.MoveNext())
                    {
                        drw = (DataRow)enumerator2.Current;
                        DrTran = AppUtilities.ToDoubleOrZero(drw[StringTable.Get(-3991594)]);
                        CrTran = AppUtilities.ToDoubleOrZero(drw[StringTable.Get(-3991614)]);

                        if (DrTran > 0)
                            num += DrTran;
                        else
                            num -= CrTran;

                        noted = dataTable1.NewRow();
                        noted["Col1"] = drw["Col1"];
                        noted["Description"] = drw[StringTable.Get(-3992543)];
                        noted["Col2"] = drw["Col2"];
                        noted["Col3"] = DrTran;
                        noted["Col4"] = CrTran;
                        noted["Col5"] = num;
                        noted["Col6"] = drw[StringTable.Get(-3993072)];
                        noted["Col7"] = ledgerCode;
                        // Every transaction row repeats its ledger's opening balance in Col8.
                        noted["Col8"] = OpeningBalance;

                        dataTable1.Rows.Add(noted);
                    }
                }
                finally
                {
                    idisposable1 = enumerator2 as System.IDisposable;
                    if (!(idisposable1 == null))
                    {
                        idisposable1.Dispose();
                    }
                }
                // For example, ledger A opens at 100 and ends at 120, and ledger B opens at 50 and
                // ends at 40. That gives ClosingBalance 150 and ClosingChgBalance 160.
                ClosingBalance += OpeningBalance;
                ClosingChgBalance += num;
            }
        }
        finally
        {
            idisposable1 = enumerator1 as System.IDisposable;
            if (!(idisposable1 == null))
            {
                idisposable1.Dispose();
            }
        }
    }

    /// <summary>
    /// The report file path is the startup folder, then the selected item's text, then the
    /// configured extension. For example, "Booking Statement" becomes the startup path + "\Booking
    /// Statement" + extension. The item text therefore has to match a report file name as well as a
    /// case in loadReport.
    /// </summary>
    private void btnPrintSetup_Click(object sender, EventArgs e)
    {
        string saveToDate;
        // fileIsEmpty is true when a report is selected, and only then is anything built.
        bool fileIsEmpty = !(lcb_Reports.SelectedIndex == -1);
        if (fileIsEmpty)
        {
            saveToDate = ((object)lcb_Reports.SelectedItem).ToString();
            loadReport();
            ReportHelper.OpenReportForm(Application.StartupPath + "\\" + saveToDate + AppSettings.ReportFileExtension, compSet);
        }
    }

    /// <summary>
    /// Rebuilds compSet on every click, so changes to the dates or ledger since the last preview
    /// take effect.
    /// </summary>
    private void btnPreviewDocument_Click(object sender, EventArgs e)
    {
        string saveToDate;
        bool fileIsEmpty = !(lcb_Reports.SelectedIndex == -1);
        if (fileIsEmpty)
        {
            saveToDate = ((object)lcb_Reports.SelectedItem).ToString();
            loadReport();
            ReportHelper.ShowReportPreview(Application.StartupPath + "\\" + saveToDate + AppSettings.ReportFileExtension, compSet);
        }
    }

    private void btn_Exit_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Hands the ledger lookup and a status text to ReportHelper, which sets the lookup's value.
    /// </summary>
    private void btnLedgerLookUp_Click(object sender, EventArgs e)
    {
        _jobsType.SetEditValueByKey(lue_LedgerDescription, "Fetching company names");
    }

    /// <summary>
    /// Both items use image 0 of imageCollection. Their texts are the case labels in loadReport and
    /// the base names of the report files.
    /// </summary>
    private void loadReportList()
    {
        lcb_Reports.Items.Add("Booking Statement", 0);
        lcb_Reports.Items.Add("Payments Summary", 0);
    }

    /// <summary>
    /// Disposing components also disposes imageCollection, which was created with that container.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and places the controls, and wires the click and Load handlers. The date editors,
    /// the image collection, the report list, the ledger type combo and the ledger lookup are each
    /// wrapped in BeginInit and EndInit, and the group box and form in SuspendLayout and
    /// ResumeLayout. That way their properties are applied together before layout runs. The hint
    /// label, the ledger type label and the ledger type combo start hidden.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm24));
        this.dptDateTo = new DevExpress.XtraEditors.DateEdit();
        this.lblReports = new DevExpress.XtraEditors.LabelControl();
        this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
        this.lblHint = new DevExpress.XtraEditors.LabelControl();
        this.lcb_Reports = new DevExpress.XtraEditors.ImageListBoxControl();
        this.dptDateFrom = new DevExpress.XtraEditors.DateEdit();
        this.lblDateFrom = new DevExpress.XtraEditors.LabelControl();
        this.grpFilter = new System.Windows.Forms.GroupBox();
        this.lblLedgerType = new DevExpress.XtraEditors.LabelControl();
        this.lblLedger = new DevExpress.XtraEditors.LabelControl();
        this.comboLedgerType = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lue_LedgerDescription = new DevExpress.XtraEditors.LookUpEdit();
        this.lblDateTo = new DevExpress.XtraEditors.LabelControl();
        this.btnLedgerLookUp = new DevExpress.XtraEditors.SimpleButton();
        this.btnPreviewDocument = new DevExpress.XtraEditors.SimpleButton();
        this.btnPrintSetup = new DevExpress.XtraEditors.SimpleButton();
        this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.dptDateTo.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dptDateTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lcb_Reports)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dptDateFrom.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dptDateFrom.Properties)).BeginInit();
        this.grpFilter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.comboLedgerType.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lue_LedgerDescription.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // dptDateTo
        // 
        this.dptDateTo.EditValue = null;
        this.dptDateTo.Location = new System.Drawing.Point(271, 26);
        this.dptDateTo.Name = StringTable.Get(-3951055);
        this.dptDateTo.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.dptDateTo.Properties.ValidateOnEnterKey = true;
        this.dptDateTo.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
        this.dptDateTo.Size = new System.Drawing.Size(123, 20);
        this.dptDateTo.TabIndex = 3;
        // 
        // lblReports
        // 
        this.lblReports.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblReports.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblReports.Location = new System.Drawing.Point(447, 6);
        this.lblReports.Name = StringTable.Get(-3993656);
        this.lblReports.Size = new System.Drawing.Size(84, 13);
        this.lblReports.TabIndex = 7;
        this.lblReports.Text = StringTable.Get(-3951097);
        // 
        // imageCollection
        // 
        this.imageCollection.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.Get(-3979617))));
        this.imageCollection.Images.SetKeyName(0, StringTable.Get(-3955888));
        // 
        // lblHint
        // 
        this.lblHint.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblHint.Location = new System.Drawing.Point(56, 220);
        this.lblHint.Name = StringTable.Get(-3978588);
        this.lblHint.Size = new System.Drawing.Size(343, 13);
        this.lblHint.TabIndex = 4;
        this.lblHint.Text = StringTable.Get(-3981584);
        this.lblHint.Visible = false;
        // 
        // lcb_Reports
        // 
        this.lcb_Reports.ImageList = this.imageCollection;
        this.lcb_Reports.Location = new System.Drawing.Point(448, 25);
        this.lcb_Reports.Name = StringTable.Get(-3950999);
        this.lcb_Reports.Size = new System.Drawing.Size(225, 283);
        this.lcb_Reports.TabIndex = 8;
        // 
        // dptDateFrom
        // 
        this.dptDateFrom.EditValue = null;
        this.dptDateFrom.Location = new System.Drawing.Point(92, 26);
        this.dptDateFrom.Name = StringTable.Get(-3951065);
        this.dptDateFrom.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.dptDateFrom.Properties.ValidateOnEnterKey = true;
        this.dptDateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
        this.dptDateFrom.Size = new System.Drawing.Size(123, 20);
        this.dptDateFrom.TabIndex = 1;
        // 
        // lblDateFrom
        // 
        this.lblDateFrom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblDateFrom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDateFrom.Location = new System.Drawing.Point(19, 29);
        this.lblDateFrom.Name = StringTable.Get(-3997496);
        this.lblDateFrom.Size = new System.Drawing.Size(70, 13);
        this.lblDateFrom.TabIndex = 0;
        this.lblDateFrom.Text = StringTable.Get(-3951081);
        // 
        // grpFilter
        // 
        this.grpFilter.Controls.Add(this.lblLedgerType);
        this.grpFilter.Controls.Add(this.lblLedger);
        this.grpFilter.Controls.Add(this.comboLedgerType);
        this.grpFilter.Controls.Add(this.lue_LedgerDescription);
        this.grpFilter.Controls.Add(this.dptDateTo);
        this.grpFilter.Controls.Add(this.lblHint);
        this.grpFilter.Controls.Add(this.dptDateFrom);
        this.grpFilter.Controls.Add(this.lblDateFrom);
        this.grpFilter.Controls.Add(this.lblDateTo);
        this.grpFilter.Controls.Add(this.btnLedgerLookUp);
        this.grpFilter.Location = new System.Drawing.Point(7, -4);
        this.grpFilter.Name = StringTable.Get(-3954580);
        this.grpFilter.Size = new System.Drawing.Size(435, 313);
        this.grpFilter.TabIndex = 6;
        this.grpFilter.TabStop = false;
        // 
        // lblLedgerType
        // 
        this.lblLedgerType.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblLedgerType.Location = new System.Drawing.Point(57, 103);
        this.lblLedgerType.Name = StringTable.Get(-3981611);
        this.lblLedgerType.Size = new System.Drawing.Size(32, 14);
        this.lblLedgerType.TabIndex = 11;
        this.lblLedgerType.Text = StringTable.Get(-3993340);
        this.lblLedgerType.Visible = false;
        // 
        // lblLedger
        // 
        this.lblLedger.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblLedger.Location = new System.Drawing.Point(21, 66);
        this.lblLedger.Name = StringTable.Get(-3993829);
        this.lblLedger.Size = new System.Drawing.Size(68, 14);
        this.lblLedger.TabIndex = 13;
        this.lblLedger.Text = StringTable.Get(-3993169);
        // 
        // comboLedgerType
        // 
        this.comboLedgerType.Location = new System.Drawing.Point(92, 100);
        this.comboLedgerType.Name = StringTable.Get(-3993187);
        this.comboLedgerType.Properties.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboLedgerType.Properties.Appearance.Options.UseFont = true;
        this.comboLedgerType.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.comboLedgerType.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
        this.comboLedgerType.Size = new System.Drawing.Size(119, 21);
        this.comboLedgerType.TabIndex = 12;
        this.comboLedgerType.Visible = false;
        // 
        // lue_LedgerDescription
        // 
        this.lue_LedgerDescription.Location = new System.Drawing.Point(92, 63);
        this.lue_LedgerDescription.Name = StringTable.Get(-3993112);
        this.lue_LedgerDescription.Properties.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lue_LedgerDescription.Properties.Appearance.Options.UseFont = true;
        this.lue_LedgerDescription.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.lue_LedgerDescription.Properties.NullText = "";
        this.lue_LedgerDescription.Size = new System.Drawing.Size(123, 21);
        this.lue_LedgerDescription.TabIndex = 14;
        // 
        // lblDateTo
        // 
        this.lblDateTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblDateTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDateTo.Location = new System.Drawing.Point(226, 29);
        this.lblDateTo.Name = StringTable.Get(-3997552);
        this.lblDateTo.Size = new System.Drawing.Size(34, 13);
        this.lblDateTo.TabIndex = 2;
        this.lblDateTo.Text = StringTable.Get(-3950842);
        // 
        // btnLedgerLookUp
        // 
        this.btnLedgerLookUp.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(-3951796))));
        this.btnLedgerLookUp.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
        this.btnLedgerLookUp.Location = new System.Drawing.Point(221, 61);
        this.btnLedgerLookUp.Name = StringTable.Get(-3951689);
        this.btnLedgerLookUp.Size = new System.Drawing.Size(26, 23);
        this.btnLedgerLookUp.TabIndex = 7;
        this.btnLedgerLookUp.Click += new System.EventHandler(this.btnLedgerLookUp_Click);
        // 
        // btnPreviewDocument
        // 
        this.btnPreviewDocument.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnPreviewDocument.Appearance.Options.UseFont = true;
        this.btnPreviewDocument.Image = ImageResources.GetPreviewImage();
        this.btnPreviewDocument.Location = new System.Drawing.Point(691, 6);
        this.btnPreviewDocument.Name = StringTable.Get(-3951014);
        this.btnPreviewDocument.Size = new System.Drawing.Size(84, 24);
        this.btnPreviewDocument.TabIndex = 9;
        this.btnPreviewDocument.Text = StringTable.Get(-3990705);
        this.btnPreviewDocument.Click += new System.EventHandler(this.btnPreviewDocument_Click);
        // 
        // btnPrintSetup
        // 
        this.btnPrintSetup.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnPrintSetup.Appearance.Options.UseFont = true;
        this.btnPrintSetup.Image = ImageResources.GetDesignImage();
        this.btnPrintSetup.Location = new System.Drawing.Point(691, 35);
        this.btnPrintSetup.Name = StringTable.Get(-3955727);
        this.btnPrintSetup.Size = new System.Drawing.Size(84, 24);
        this.btnPrintSetup.TabIndex = 10;
        this.btnPrintSetup.Text = StringTable.Get(-3990669);
        this.btnPrintSetup.Click += new System.EventHandler(this.btnPrintSetup_Click);
        // 
        // btn_Exit
        // 
        this.btn_Exit.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btn_Exit.Appearance.Options.UseFont = true;
        this.btn_Exit.Image = ImageResources.GetExitImage();
        this.btn_Exit.Location = new System.Drawing.Point(691, 284);
        this.btn_Exit.Name = StringTable.Get(-3992866);
        this.btn_Exit.Size = new System.Drawing.Size(84, 24);
        this.btn_Exit.TabIndex = 11;
        this.btn_Exit.Text = StringTable.Get(-3992887);
        this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
        // 
        // ReportForm24
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(785, 318);
        this.Controls.Add(this.lblReports);
        this.Controls.Add(this.btnPreviewDocument);
        this.Controls.Add(this.lcb_Reports);
        this.Controls.Add(this.btnPrintSetup);
        this.Controls.Add(this.grpFilter);
        this.Controls.Add(this.btn_Exit);
        this.Name = StringTable.Get(-3951708);
        this.Text = StringTable.Get(-3951708);
        this.Load += new System.EventHandler(this.BookingStatement_Load);
        ((System.ComponentModel.ISupportInitialize)(this.dptDateTo.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dptDateTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lcb_Reports)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dptDateFrom.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dptDateFrom.Properties)).EndInit();
        this.grpFilter.ResumeLayout(false);
        this.grpFilter.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.comboLedgerType.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lue_LedgerDescription.Properties)).EndInit();
        this.ResumeLayout(false);
    }
}

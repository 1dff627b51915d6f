#region Using directives

using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using Npgsql;

#endregion


public sealed partial class ReportForm8 : DevExpress.XtraEditors.XtraForm {
    
    QueryExecutor rptRpt;
    LookUpBinder lkpBinder;
    ReportHelper rptHelper;
    
    DateTime dteFromStart,
             dteToEnd;
             
    int intMonth = 0,
        intYear = 0,
        intDaysInMonth = 0;
             
    /// <summary>
    /// Shared by every report run; loadParams clears it first, so it only ever holds the tables of
    /// the latest run, daily rows before header.
    /// </summary>
    DataSet dstRpt = new DataSet("Report");           // _ THIS IS IMPORTANT
    
    Database dbsData = new Database();
             
    string strMenuCode = string.Empty;
             
    // _ CONSTRUCTOR
    public ReportForm8() {
        InitializeComponent();
        rptRpt = new QueryExecutor(SettingsStore.Current);
        lkpBinder = new LookUpBinder(SettingsStore.Current);
        rptHelper = new ReportHelper();

        // This menu code filters which systable rows appear in the report list.
        strMenuCode = StringTable.bju(-3964658);
        dbsData.Connect();
    }

    void createFileList() {
        
        // _ create table
        DataTable dtbl = new DataTable("ReportList");

        // _ get reports
        dtbl = dbsData.QueryTable("SELECT * FROM systable WHERE prtacode = '" + strMenuCode + "'");
        
        // Each report name becomes a list item with image index 0, so the image collection needs
        // at least one image.
        foreach (DataRow drw in dtbl.Rows) {
            lstFiles.Items.Add(AppUtilities.ToStringOrEmpty(drw[StringTable.bju(-3956134)]), 0);
        }
        dtbl = null;
    }

    void begin() {
        
        // get months
        AppUtilities.FillMonthItems(cboMonth);
        cboMonth.EditValue = AppUtilities.GetMonthName(DateTime.Today.Month);
        nudYear.Value = DateTime.Today.Year;
        
        // _ create file list
        createFileList();
        
        // Without export rights the edit button stays disabled, though preview still works.
        if (!AppSettings.IsExportAllowed) {
            btnProperties.Enabled = false;
        }
    }
    
    // _ assign control values to global variables
    void setControlValues() {
        
        // The year spinner is bounded to 2000..2100, so the DateTime built below stays valid.
        intYear = Convert.ToInt32(nudYear.Value);
        intMonth = Convert.ToInt32(AppUtilities.GetMonthIndex(cboMonth.Text));

        // Both dates start on the first of the chosen month; the end date is moved below.
        dteFromStart = new DateTime(intYear, intMonth, 1);
        dteToEnd = new DateTime(intYear, intMonth, 1);

        // One month on, minus one millisecond, gives the last instant of the month, e.g. February
        // 2024 gives 2024-02-29 23:59:59.999.
        dteToEnd = dteToEnd.AddMonths(1).AddMilliseconds(-1);
        
        // The day of that end date is the month's length (29 in the example), which sets how many
        // daily rows are built.
        intDaysInMonth = dteToEnd.Day;
    }
    
    // _ FUNCTION returns a string
    string getReportContentRepCode() {
        return StringTable.bju(-3964555);
    }
    
    // _ create, query and load parameters
    void createItemSalesPerMonthReportHeader() {
        
        ProfileTable prfTable;
        DataRow drwData;
        DataTable dtbl = null;
        
        // _ set command
        rptRpt.SetCommandText(StringTable.bju(-3952382));
        
        // The header reads its single profile row from Rows[0] below.
        int intRetRows = rptRpt.FillTable(StringTable.bju(-3978504), ref dtbl);
        if(intRetRows > 0) {
            return;
        }
        
        if(dtbl == null || dtbl.Rows.Count == 0) {
            return;
        }

        // _ get returned data row
        drwData = dtbl.Rows[0];
        
        // _ create table
        prfTable = new ProfileTable();
        
        // Both ends of the period use the same date format, so the header shows a matching from/to
        // pair.
        string strPeriod = StringTable.bju(-3954318) + dteFromStart.ToString(StringTable.bju(-3954333)) + StringTable.bju(-3954350) + dteToEnd.ToString(StringTable.bju(-3954333));
        
        // _ insert values to cells
        prfTable.SetCellText(StringTable.bju(-3955100), AppUtilities.ToStringOrEmpty(drwData[StringTable.bju(-3992728)]));
        prfTable.SetCellText(StringTable.bju(-3955127), AppUtilities.ToStringOrEmpty(drwData[StringTable.bju(-3954360)]));
        prfTable.SetCellText(StringTable.bju(-3955019), AppUtilities.ToStringOrEmpty(drwData[StringTable.bju(-3954249)]));
        prfTable.SetCellText(StringTable.bju(-3955033), AppUtilities.ToStringOrEmpty(drwData[StringTable.bju(-3954270)]));
        prfTable.SetCellText(StringTable.bju(-3955043), AppUtilities.ToStringOrEmpty(drwData[StringTable.bju(-3954280)]));
        prfTable.SetCellText(StringTable.bju(-3955064), AppUtilities.ToStringOrEmpty(drwData[StringTable.bju(-3954281)]));
        prfTable.SetCellImage(StringTable.bju(-3955066), AppUtilities.ToImageOrNull(drwData[StringTable.bju(-3954304)]));
        prfTable.SetCellText(StringTable.bju(-3954963), strPeriod);
        
        // _ add table to tables of report dataset
        dtbl = prfTable.GetTable();
        // DataSet.Tables.Add throws on a duplicate table name, so loadParams must clear the
        // dataset before each run.
        dstRpt.Tables.Add(dtbl);
    }
    
    // _ create, query and load parameters
    void createItemSalesPerMonthReportMain(string strRepCode) {
        
        DataTable dtbl;
        int intRetRows = 0;
        
        string strSQL = string.Empty;
        
        // _ insert argument data and values
        strSQL = strRepCode;
        rptRpt.SetCommandText(strSQL);
        // Month and year come from setControlValues, so that must run before this method.
        rptRpt.AddParameter("month", intMonth);
        rptRpt.AddParameter("year", intYear);
        
        // _ placeholder 
        DataTable dtblRes = null;
        intRetRows = rptRpt.FillTable(StringTable.bju(-3954423), ref dtblRes);
        if(intRetRows > 0) {
            return;
        }

        // _ create table
        dtbl = new DataTable("ItemSalesReport");
        // Rows below are filled by index, so id must stay first and colDay second.
        dtbl.Columns.Add("id", typeof(int));
        dtbl.Columns.Add("colDay", typeof(double));
        
        // _ add data to datatable
        DataRow drw;
        
        // _ get returned data rows
        int intDayCtr = 1;

        // _ get matching data
        while (intDayCtr <= intDaysInMonth) {
            
            // _ get days matching data
            double dblValue = 0;
            
            // _ assign by days
            DataRow drwInsert = AppUtilities.FindRow(dtblRes, StringTable.bju(-3964920), intDayCtr.ToString());

            // _ assign value only if matching row found
            if (drwInsert != null) {
                // Days with no matching result row keep 0, so every day 1..N gets exactly one row,
                // e.g. 31 rows for January even with sales on only 3 days.
                dblValue = AppUtilities.ToDoubleOrZero(drwInsert["colDay"]);
            }

            // _ set row with structure of table
            drw = dtbl.NewRow();

            // _ insert values to rows
            drw[0] = intDayCtr;
            // The value is taken as a double, or 0 if the cell cannot be read as one.
            drw[1] = dblValue;

            // _ add row to table
            dtbl.Rows.Add(drw);
            
            // _ advance to next row
            ++intDayCtr;
        }
        
        // _ add table to tables of report dataset
        dstRpt.Tables.Add(dtbl);
    }
    
    
    // _ load report parameters
    void loadParams() {
        
        // _ do not continue if no selected record
        if(lstFiles.SelectedIndex == -1) {
            // setControlValues and the dataset reset only run once a report is selected, so the
            // previous run's tables stay in place otherwise.
            return;
        }
        
        // _ get values of controls
        setControlValues();
        
        // _ clear dataset
        dstRpt.Tables.Clear();

        // _ reportname
        string strFileName = lstFiles.SelectedItem.ToString();
        
        // _ select action to take based on selected file
        if(strFileName == StringTable.bju(-3964922)) {
            // Daily figures are only built for this one report; any other selection gets just the
            // header table.
            createItemSalesPerMonthReportMain(getReportContentRepCode());
        }
        
        // The header is added for every report, after any daily table.
        createItemSalesPerMonthReportHeader();
    }
    
    
    // _ LOAD EVENT
    void ReportForm8_Load(object sender, EventArgs e) {
        begin();
    }
    
    
    // _ BUTTON PREVIEW
    void btnPreview_Click(object sender, EventArgs e) {
        
        // _ do not continue if no selected record
        if(lstFiles.SelectedIndex == -1) {
            // loadParams repeats this check, but the name is read here too and is needed for the
            // file path.
            return;
        }

        // _ reportname
        string strFileName = lstFiles.SelectedItem.ToString();
        
        // _ set report parameters
        loadParams();
        
        // _ show/preview report
        ReportHelper.ShowReportPreview(System.Windows.Forms.Application.StartupPath + StringTable.bju(-3955846) + strFileName + AppSettings.ReportFileExtension, dstRpt);
    }
    
    // _ BUTTON PROPERTIES
    void btnProperties_Click(object sender, EventArgs e) {
        
        // _ do not continue if no selected record
        if(lstFiles.SelectedIndex == -1) {
            return;
        }

        // _ reportname
        string strFileName = lstFiles.SelectedItem.ToString();
        
        // _ set report parameters
        loadParams();
        
        // _ open report
        ReportHelper.OpenReportForm(System.Windows.Forms.Application.StartupPath + StringTable.bju(-3955846) + strFileName + AppSettings.ReportFileExtension, dstRpt);
    }
    
    // _ BUTTON CLOSE
    void btnClose_Click(object sender, EventArgs e) {
        this.Close();
    }
}

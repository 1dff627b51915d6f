/*
 * Builds a report screen that lists report names read from a transaction table, gathers a period
 * and range filters, and passes a filled DataSet to ReportHelper to show or preview. On load,
 * InitializeFilters sets the current month as the period, binds the lookups and combo boxes, and
 * fills the report list. Clicking Show or Preview with a report selected stores its name in
 * reportName. PrepareReport then reads the period, clears reportDataSet, runs LoadReportData with
 * a filter picked by that name, and appends the company profile table. Several "from" editors copy
 * their value into the matching "to" editor.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

public sealed class ReportForm18 : XtraForm
{
    /// <summary>
    /// Built from SettingsStore.Current in the constructor and shared by LoadReportData and
    /// LoadProfile, which each set their own command text before adding parameters and filling a
    /// table.
    /// </summary>
    private QueryExecutor queryExecutor;

    private LookUpBinder lookUpBinder;

    /// <summary>
    /// Holds every table handed to the report viewer; PrepareReport clears it on each run so tables
    /// from an earlier run are not carried over.
    /// </summary>
    private DataSet reportDataSet = new DataSet("MDASET");

    private ReportHelper reportHelper;

    /// <summary>
    /// Connected once in the constructor; within this form only LoadReportList queries it.
    /// </summary>
    private Database database = new Database();

    /// <summary>
    /// Period start; InitializeFilters sets it to the current month, and ReadPeriod overwrites it
    /// from the date editors before each report.
    /// </summary>
    private DateTime beginDate;

    private DateTime endDate;

    private string transTable = string.Empty;

    /// <summary>
    /// Set by the Show and Preview handlers before PrepareReport, because BuildCommonFilter and
    /// LoadProfile compare it with "TRANSAKSI - ITEM MENU".
    /// </summary>
    private string reportName = string.Empty;

    private SimpleButton btnExit;

    private SimpleButton btnPreview;

    private LabelControl lblMenuCode;

    private ComboBoxEdit cboMenuCode;

    private SimpleButton btnShow;

    private GroupBox grpFilter;

    private DateEdit dteEndDate;

    private DateEdit dteBeginDate;

    private LabelControl lblBeginDate;

    private LabelControl lblBeginDateTo;

    private LabelControl lblBukti;

    private LabelControl lblUnit;

    private TextEdit txtBukti;

    private SimpleButton btnBukti;

    private SimpleButton btnBuktiTo;

    private LabelControl lblBuktiTo;

    private LabelControl lblUnitTo;

    private SimpleButton btnUnitTo;

    private LookUpEdit lkpUnitTo;

    private SimpleButton btnUnit;

    private LookUpEdit lkpUnit;

    private SimpleButton btnBankTo;

    private LookUpEdit lkpBankTo;

    private SimpleButton btnKasBank;

    private LookUpEdit lkpKasBank;

    private LabelControl lblKasBank;

    private LabelControl lblKasBankTo;

    private TextEdit txtBuktiTo;

    private LabelControl lblVoidKey;

    private ComboBoxEdit cboVoidKey;

    private LabelControl lblReportList;

    private DevExpress.Utils.ImageCollection imageCollection;

    /// <summary>
    /// The selected item's text chooses both the query branch in PrepareReport and the layout file
    /// name opened by the button handlers.
    /// </summary>
    private ImageListBoxControl lstReports;

    private LabelControl lblQueryResult;

    private ComboBoxEdit cboVoidMode;

    private LabelControl lblInfo;

    private SimpleButton btnWaiterTo;

    private TextEdit txtWaiterTo;

    private SimpleButton btnWaiter;

    private TextEdit txtWaiter;

    private LabelControl lblWaiter;

    private LabelControl lblMenu;

    private ComboBoxEdit cboMenu;

    /// <summary>
    /// Holds ALL or SELLING and is read only for the item-menu report.
    /// </summary>
    private RadioGroup rdoMode;

    private IContainer components = null;

    /// <summary>
    /// InitializeComponent must run first so the controls exist. The database is connected here,
    /// before the Load event calls LoadReportList.
    /// </summary>
    public ReportForm18()
    {
        InitializeComponent();
        queryExecutor = new QueryExecutor(SettingsStore.Current);
        lookUpBinder = new LookUpBinder(SettingsStore.Current);
        reportHelper = new ReportHelper();
        transTable = "CALLEREN_TRANS";
        database.Connect();
    }

    /// <summary>
    /// Appends each distinct REPORT_NAME from transTable in the query's sort order. Items are
    /// added, not replaced, so a second call would list every name twice.
    /// </summary>
    private void LoadReportList()
    {
        DataTable table = new DataTable("MDLOKASI");
        string sql = "SELECT DISTINCT REPORT_NAME FROM " + transTable + " ORDER BY REPORT_NAME";
        table = database.QueryTable(sql);
        foreach (DataRow row in table.Rows)
        {
            // Index 0 is the single image placed in imageCollection, so every entry shows the same
            // icon.
            lstReports.Items.Add(AppUtilities.ToStringOrEmpty(row["REPORT_NAME"]), 0);
        }
        table = null;
    }

    private void InitializeFilters()
    {
        // If today falls in month M, beginDate becomes the 1st of M at midnight. endDate becomes
        // the 1st of M+1 minus 1 ms, the last millisecond of M. In December, AddMonths rolls over
        // to January of the next year.
        beginDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        endDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        endDate = endDate.AddMonths(1).AddMilliseconds(-1.0);
        dteBeginDate.EditValue = beginDate;
        dteEndDate.EditValue = endDate;
        lookUpBinder.LoadLookUpWithDateRow(lkpUnit);
        lookUpBinder.LoadLookUpWithDateRow(lkpUnitTo);
        lookUpBinder.LoadLookUpWithDisplayRow(lkpKasBank);
        lookUpBinder.LoadLookUpWithDisplayRow(lkpBankTo);
        lookUpBinder.FillComboBoxItems(cboMenu);
        // If cboVoidKey's text is blank, BuildCommonFilter leaves out the ISIKEY clause.
        lookUpBinder.FillComboBoxItemsWithBlank(cboVoidKey);
        // Cleared first so the four choices appear only once; the default set next must match one
        // of them exactly.
        cboVoidMode.Properties.Items.Clear();
        cboVoidMode.Properties.Items.Add("SEMUA TRANSAKSI");
        cboVoidMode.Properties.Items.Add("HANYA TERVOID");
        cboVoidMode.Properties.Items.Add("HANYA TIDAK TERVOID");
        cboVoidMode.Properties.Items.Add("GABUNG TERVOID");
        cboVoidMode.EditValue = "GABUNG TERVOID";
        LoadReportList();
        // When exports are not allowed, the Show button is disabled, and Preview remains the way
        // to open a report.
        if (!AppSettings.IsExportAllowed)
        {
            btnShow.Enabled = false;
        }
        lblInfo.Text = "0=Tidak Ada Data\n";
    }

    /// <summary>
    /// Copies the editors' current dates, time part included, so later edits reach both the query
    /// parameters and the period text in LoadProfile.
    /// </summary>
    private void ReadPeriod()
    {
        beginDate = dteBeginDate.DateTime;
        endDate = dteEndDate.DateTime;
    }

    /// <summary>
    /// PrepareReport uses this for "TRANSAKSI - HEADER"; the returned text goes to LoadReportData
    /// as the command text.
    /// </summary>
    private string BuildHeaderFilter()
    {
        string filter = "WHERE RPT_DATE >= '" + BuildCommonFilter() + " 00:00:00' AND RPT_DATE <= '";
        string result = filter;
        return result;
    }

    /// <summary>
    /// Same shape as BuildHeaderFilter but over TRANS_DATE; PrepareReport uses it for "TRANSAKSI -
    /// ITEM MENU".
    /// </summary>
    private string BuildItemFilter()
    {
        string filter = "WHERE TRANS_DATE >= '";
        filter = filter + BuildCommonFilter() + " 00:00:00' AND TRANS_DATE <= '";
        filter += "";
        string result = filter;
        return result;
    }

    /// <summary>
    /// Adds one AND clause per filled criterion, with a %NAME% placeholder in place of the value,
    /// and returns an empty string when nothing is set. A range criterion is added only when both
    /// its from and to editors hold non-blank trimmed text. For example, both bukti fields filled
    /// plus a void key gives " AND BOOK_NOMOR ='%PARAM_BUKTI%' AND ISIKEY = '%PARAM_VOIDE_KEY%'".
    /// </summary>
    private string BuildCommonFilter()
    {
        string filter = string.Empty;
        if (!txtBukti.Text.Trim().Equals(string.Empty) && !txtBuktiTo.Text.Trim().Equals(string.Empty))
        {
            filter += " AND BOOK_NOMOR ='%PARAM_BUKTI%'";
        }
        if (!lkpUnit.Text.Trim().Equals(string.Empty) && !lkpUnitTo.Text.Trim().Equals(string.Empty))
        {
            filter += " AND UNIT_CODE='%PARAM_UNIT%'";
        }
        if (!txtWaiter.Text.Trim().Equals(string.Empty) && !txtWaiterTo.Text.Trim().Equals(string.Empty))
        {
            filter += " AND WAITER_CODE ='%PARAM_WAITER%'";
        }
        // For the item-menu report, the PRINT_TYPE value (ALL or SELLING from rdoMode) is inserted
        // directly into the text, not through a placeholder.
        if (reportName.Equals("TRANSAKSI - ITEM MENU"))
        {
            string text = (string)rdoMode.EditValue;
            if (!cboMenu.Text.Trim().Equals(string.Empty))
            {
                filter += " AND BARANG_KODE ='%PARAM_MENU%'";
            }
            filter = filter + " AND PRINT_TYPE='" + text + "'";
        }
        if (!cboVoidKey.Text.Trim().Equals(string.Empty))
        {
            filter += " AND ISIKEY = '%PARAM_VOIDE_KEY%'";
        }
        string result = filter;
        return result;
    }

    /// <summary>
    /// Binds the period and every filter editor's EditValue under fixed parameter names, empty
    /// editors included, then fills a table named VIEW.
    /// </summary>
    private void LoadReportData(string filter)
    {
        _ = string.Empty;
        string sqlPath = filter;
        queryExecutor.SetCommandText(sqlPath);
        queryExecutor.AddParameter("BEGINDATE", beginDate);
        queryExecutor.AddParameter("ENDDATE", endDate);
        queryExecutor.AddParameter("PARAM_BUKTI", txtBukti.EditValue);
        queryExecutor.AddParameter("HEADERBUKTI", txtBuktiTo.EditValue);
        queryExecutor.AddParameter("UNITCODE", lkpUnit.EditValue);
        queryExecutor.AddParameter("UNITBUKTI", lkpUnitTo.EditValue);
        queryExecutor.AddParameter("WAITCODE", txtWaiter.EditValue);
        queryExecutor.AddParameter("WAITBUKTI", txtWaiterTo.EditValue);
        queryExecutor.AddParameter("TIPETRAN", lkpKasBank.EditValue);
        queryExecutor.AddParameter("KAS", lkpBankTo.EditValue);
        queryExecutor.AddParameter("MENU_KODE", cboMenuCode.EditValue);
        queryExecutor.AddParameter("PARAM_VOIDE_KEY", cboVoidKey.EditValue);
        queryExecutor.AddParameter("PARAM_MENU", cboMenu.EditValue);
        DataTable value = null;
        int num = queryExecutor.FillTable("VIEW", ref value);
        if (num <= 0)
        {
            reportDataSet.Tables.Add(value);
        }
    }

    /// <summary>
    /// Builds the header table read by the report layout. Company fields from the first PERUSAHAAN
    /// row fill PAR_HEADER1 to 7, the image fills PAR_HEADER8, and the period text fills
    /// PAR_PERIODE. Rows[0] requires at least one returned row, or an IndexOutOfRangeException is
    /// thrown.
    /// </summary>
    private void LoadProfile()
    {
        queryExecutor.SetCommandText("DATABASE");
        DataTable dataTable = null;
        queryExecutor.FillTable("PERUSAHAAN", ref dataTable);
        ProfileTable profile = new ProfileTable();
        DataRow dataRow = dataTable.Rows[0];
        // The "dd MMM yyyy" format gives a two-digit day, the current culture's abbreviated month
        // name and a four-digit year, and drops the time part.
        string period = "Laporan periode (" + beginDate.ToString("dd MMM yyyy") + ") - (" + endDate.ToString("dd MMM yyyy") + ")";
        profile.SetCellText("PAR_HEADER1", AppUtilities.ToStringOrEmpty(dataRow["PRSH_ALIAS"]));
        profile.SetCellText("PAR_HEADER2", AppUtilities.ToStringOrEmpty(dataRow["PRSH_NAMA"]));
        profile.SetCellText("PAR_HEADER3", AppUtilities.ToStringOrEmpty(dataRow["PRSH_ALAMAT"]));
        profile.SetCellText("PAR_HEADER4", AppUtilities.ToStringOrEmpty(dataRow["PRSH_TELP1"]));
        profile.SetCellText("PAR_HEADER5", AppUtilities.ToStringOrEmpty(dataRow["PRSH_TELP2"]));
        profile.SetCellText("PAR_HEADER6", AppUtilities.ToStringOrEmpty(dataRow["PRSH_FAX"]));
        profile.SetCellText("PAR_HEADER7", AppUtilities.ToStringOrEmpty(dataRow["PRSH_SITUS"]));
        profile.SetCellImage("PAR_HEADER8", AppUtilities.ToImageOrNull(dataRow["ALAMAT_ALT"]));
        profile.SetCellText("PAR_PERIODE", period);
        // ALL maps to KEUANGAN and any other value maps to LENGKAP. Other reports get no
        // PARAM_MODE cell.
        if (reportName.Equals("TRANSAKSI - ITEM MENU"))
        {
            string text = (string)rdoMode.EditValue;
            if (text.Equals("ALL"))
            {
                profile.SetCellText("PARAM_MODE", "KEUANGAN");
            }
            else
            {
                profile.SetCellText("PARAM_MODE", "LENGKAP");
            }
        }
        DataTable table = profile.GetTable();
        reportDataSet.Tables.Add(table);
    }

    /// <summary>
    /// Does nothing without a selection. It runs the data query only for the two known names but
    /// always appends the profile table, so any other listed name yields a profile-only DataSet.
    /// </summary>
    private void PrepareReport()
    {
        if (lstReports.SelectedIndex != -1)
        {
            ReadPeriod();
            reportDataSet.Tables.Clear();
            string text = lstReports.SelectedItem.ToString();
            if (text != null)
            {
                if (!(text == "TRANSAKSI - HEADER"))
                {
                    if (text == "TRANSAKSI - ITEM MENU")
                    {
                        LoadReportData(BuildItemFilter());
                    }
                }
                else
                {
                    LoadReportData(BuildHeaderFilter());
                }
            }
            LoadProfile();
        }
    }

    private void ReportForm18_Load(object sender, EventArgs e)
    {
        InitializeFilters();
    }

    /// <summary>
    /// The layout path is StartupPath\FROBOWER\ plus the report name plus
    /// AppSettings.ReportExtension, so every listed name needs a matching file there.
    /// </summary>
    private void btnShow_Click(object sender, EventArgs e)
    {
        if (lstReports.SelectedIndex != -1)
        {
            reportName = lstReports.SelectedItem.ToString();
            PrepareReport();
            ReportHelper.OpenReportForm(Application.StartupPath + "\\FROBOWER\\" + reportName + AppSettings.ReportExtension, reportDataSet);
        }
    }

    /// <summary>
    /// Same steps as btnShow_Click, but the result is displayed through ShowReportPreview.
    /// </summary>
    private void btnPreview_Click(object sender, EventArgs e)
    {
        if (lstReports.SelectedIndex != -1)
        {
            reportName = lstReports.SelectedItem.ToString();
            PrepareReport();
            ReportHelper.ShowReportPreview(Application.StartupPath + "\\FROBOWER\\" + reportName + AppSettings.ReportExtension, reportDataSet);
        }
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// After the lookup, the to-editor receives lkpUnit's display Text, whereas
    /// lkpUnit_EditValueChanged copies its EditValue.
    /// </summary>
    private void btnUnit_Click(object sender, EventArgs e)
    {
        reportHelper.SetLookUpValue(lkpUnit);
        lkpUnitTo.EditValue = lkpUnit.Text;
    }

    /// <summary>
    /// Every change to the from-unit overwrites the to-unit, so choosing a from-value resets any
    /// to-value picked earlier.
    /// </summary>
    private void lkpUnit_EditValueChanged(object sender, EventArgs e)
    {
        lkpUnitTo.EditValue = lkpUnit.EditValue;
    }

    private void btnUnitTo_Click(object sender, EventArgs e)
    {
        reportHelper.SetLookUpValue(lkpUnitTo);
    }

    private void btnKasBank_Click(object sender, EventArgs e)
    {
        reportHelper.SetLookUpCode(lkpKasBank);
        lkpBankTo.EditValue = lkpKasBank.Text;
    }

    /// <summary>
    /// Each change in lkpKasBank overwrites lkpBankTo, in the same way the unit pair works.
    /// </summary>
    private void lkpKasBank_EditValueChanged(object sender, EventArgs e)
    {
        lkpBankTo.EditValue = lkpKasBank.EditValue;
    }

    private void btnBankTo_Click(object sender, EventArgs e)
    {
        reportHelper.SetLookUpCode(lkpBankTo);
    }

    private void btnBukti_Click(object sender, EventArgs e)
    {
        reportHelper.SetEditValueByCode(txtBukti, "Bk_Nomor");
    }

    /// <summary>
    /// Each change in the from-number copies into the to-number, making a one-number range unless
    /// txtBuktiTo is edited afterwards.
    /// </summary>
    private void txtBukti_EditValueChanged(object sender, EventArgs e)
    {
        txtBuktiTo.EditValue = txtBukti.EditValue;
    }

    private void btnBuktiTo_Click(object sender, EventArgs e)
    {
        reportHelper.SetEditValueByCode(txtBuktiTo, "Bk_Nomor");
    }

    /// <summary>
    /// txtWaiter has no EditValueChanged handler, so the to-field is filled here after the lookup.
    /// </summary>
    private void btnWaiter_Click(object sender, EventArgs e)
    {
        reportHelper.SetEditTextFromSource(txtWaiter);
        txtWaiterTo.EditValue = txtWaiter.Text;
    }

    private void btnWaiterTo_Click(object sender, EventArgs e)
    {
        reportHelper.SetEditTextFromSource(txtWaiterTo);
    }

    private void rdoMode_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// The components container owns imageCollection; the base call disposes the form's child
    /// controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the controls, wires their Click and EditValueChanged handlers, and wraps property
    /// setup in BeginInit/EndInit and Suspend/ResumeLayout so layout runs once at the end. rdoMode
    /// starts at ALL, while cboMenuCode, cboVoidMode and lblQueryResult are created hidden.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ReportForm18));
        txtBuktiTo = new TextEdit();
        lblMenuCode = new LabelControl();
        cboMenuCode = new ComboBoxEdit();
        grpFilter = new GroupBox();
        rdoMode = new RadioGroup();
        btnWaiterTo = new SimpleButton();
        txtWaiterTo = new TextEdit();
        btnWaiter = new SimpleButton();
        txtWaiter = new TextEdit();
        lblWaiter = new LabelControl();
        lblMenu = new LabelControl();
        cboMenu = new ComboBoxEdit();
        lblInfo = new LabelControl();
        lblQueryResult = new LabelControl();
        cboVoidMode = new ComboBoxEdit();
        lblVoidKey = new LabelControl();
        cboVoidKey = new ComboBoxEdit();
        lblKasBankTo = new LabelControl();
        btnBankTo = new SimpleButton();
        lkpBankTo = new LookUpEdit();
        btnKasBank = new SimpleButton();
        lkpKasBank = new LookUpEdit();
        lblKasBank = new LabelControl();
        lblUnitTo = new LabelControl();
        btnUnitTo = new SimpleButton();
        lkpUnitTo = new LookUpEdit();
        btnUnit = new SimpleButton();
        lkpUnit = new LookUpEdit();
        btnBuktiTo = new SimpleButton();
        lblBuktiTo = new LabelControl();
        btnBukti = new SimpleButton();
        txtBukti = new TextEdit();
        lblBukti = new LabelControl();
        lblUnit = new LabelControl();
        dteEndDate = new DateEdit();
        dteBeginDate = new DateEdit();
        lblBeginDate = new LabelControl();
        lblBeginDateTo = new LabelControl();
        lblReportList = new LabelControl();
        imageCollection = new DevExpress.Utils.ImageCollection(components);
        lstReports = new ImageListBoxControl();
        btnShow = new SimpleButton();
        btnPreview = new SimpleButton();
        btnExit = new SimpleButton();
        ((System.ComponentModel.ISupportInitialize)txtBuktiTo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cboMenuCode.Properties).BeginInit();
        grpFilter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)rdoMode.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtWaiterTo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtWaiter.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cboMenu.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cboVoidMode.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cboVoidKey.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)lkpBankTo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)lkpKasBank.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)lkpUnitTo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)lkpUnit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtBukti.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dteEndDate.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dteEndDate.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dteBeginDate.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dteBeginDate.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)imageCollection).BeginInit();
        ((System.ComponentModel.ISupportInitialize)lstReports).BeginInit();
        SuspendLayout();
        txtBuktiTo.Location = new System.Drawing.Point(271, 49);
        txtBuktiTo.Name = "TEKS_BUKTI";
        txtBuktiTo.Size = new System.Drawing.Size(123, 20);
        txtBuktiTo.TabIndex = 78;
        lblMenuCode.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblMenuCode.AutoSizeMode = LabelAutoSizeMode.None;
        lblMenuCode.Location = new System.Drawing.Point(7, 277);
        lblMenuCode.Name = "labelControl16";
        lblMenuCode.Size = new System.Drawing.Size(70, 13);
        lblMenuCode.TabIndex = 62;
        lblMenuCode.Text = "Tipe Transaksi";
        lblMenuCode.Visible = false;
        cboMenuCode.Location = new System.Drawing.Point(80, 279);
        cboMenuCode.Name = "MENU_KODE";
        cboMenuCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo) });
        cboMenuCode.Size = new System.Drawing.Size(123, 20);
        cboMenuCode.TabIndex = 63;
        cboMenuCode.Visible = false;
        grpFilter.Controls.Add(rdoMode);
        grpFilter.Controls.Add(btnWaiterTo);
        grpFilter.Controls.Add(txtWaiterTo);
        grpFilter.Controls.Add(btnWaiter);
        grpFilter.Controls.Add(txtWaiter);
        grpFilter.Controls.Add(lblWaiter);
        grpFilter.Controls.Add(lblMenu);
        grpFilter.Controls.Add(cboMenu);
        grpFilter.Controls.Add(lblInfo);
        grpFilter.Controls.Add(lblQueryResult);
        grpFilter.Controls.Add(cboVoidMode);
        grpFilter.Controls.Add(lblVoidKey);
        grpFilter.Controls.Add(cboVoidKey);
        grpFilter.Controls.Add(lblKasBankTo);
        grpFilter.Controls.Add(btnBankTo);
        grpFilter.Controls.Add(lkpBankTo);
        grpFilter.Controls.Add(btnKasBank);
        grpFilter.Controls.Add(lkpKasBank);
        grpFilter.Controls.Add(lblKasBank);
        grpFilter.Controls.Add(lblUnitTo);
        grpFilter.Controls.Add(btnUnitTo);
        grpFilter.Controls.Add(lkpUnitTo);
        grpFilter.Controls.Add(btnUnit);
        grpFilter.Controls.Add(lkpUnit);
        grpFilter.Controls.Add(btnBuktiTo);
        grpFilter.Controls.Add(lblBuktiTo);
        grpFilter.Controls.Add(txtBuktiTo);
        grpFilter.Controls.Add(btnBukti);
        grpFilter.Controls.Add(txtBukti);
        grpFilter.Controls.Add(lblBukti);
        grpFilter.Controls.Add(lblUnit);
        grpFilter.Controls.Add(dteEndDate);
        grpFilter.Controls.Add(dteBeginDate);
        grpFilter.Controls.Add(lblBeginDate);
        grpFilter.Controls.Add(lblBeginDateTo);
        grpFilter.Controls.Add(lblMenuCode);
        grpFilter.Controls.Add(cboMenuCode);
        grpFilter.Location = new System.Drawing.Point(12, 13);
        grpFilter.Name = "groupBox12";
        grpFilter.Size = new System.Drawing.Size(435, 313);
        grpFilter.TabIndex = 74;
        grpFilter.TabStop = false;
        rdoMode.EditValue = "ALL";
        rdoMode.Location = new System.Drawing.Point(80, 175);
        rdoMode.Name = "PARAM_MODE";
        rdoMode.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        rdoMode.Properties.Appearance.Font = new Font("Times New Roman", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
        rdoMode.Properties.Appearance.Options.UseBackColor = true;
        rdoMode.Properties.Appearance.Options.UseFont = true;
        rdoMode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        rdoMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[2]
        {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("ALL", "Tampilkan semua kolom"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("SELLING", "Tampilkan laporan penjualan")
        });
        rdoMode.Size = new System.Drawing.Size(199, 67);
        rdoMode.TabIndex = 123;
        rdoMode.SelectedIndexChanged += new System.EventHandler(rdoMode_SelectedIndexChanged);
        btnWaiterTo.Image = ImageResources.SearchImage();
        btnWaiterTo.ImageLocation = ImageLocation.MiddleCenter;
        btnWaiterTo.Location = new System.Drawing.Point(397, 125);
        btnWaiterTo.Name = "simpleButton17";
        btnWaiterTo.Size = new System.Drawing.Size(26, 23);
        btnWaiterTo.TabIndex = 120;
        btnWaiterTo.Click += new System.EventHandler(btnWaiterTo_Click);
        txtWaiterTo.Location = new System.Drawing.Point(271, 126);
        txtWaiterTo.Name = "TEKS_WAITER";
        txtWaiterTo.Size = new System.Drawing.Size(123, 20);
        txtWaiterTo.TabIndex = 119;
        btnWaiter.Image = ImageResources.SearchImage();
        btnWaiter.ImageLocation = ImageLocation.MiddleCenter;
        btnWaiter.Location = new System.Drawing.Point(206, 125);
        btnWaiter.Name = "simpleButton15";
        btnWaiter.Size = new System.Drawing.Size(26, 23);
        btnWaiter.TabIndex = 118;
        btnWaiter.Click += new System.EventHandler(btnWaiter_Click);
        txtWaiter.Location = new System.Drawing.Point(80, 126);
        txtWaiter.Name = "WAITER_CODE";
        txtWaiter.Size = new System.Drawing.Size(123, 20);
        txtWaiter.TabIndex = 117;
        lblWaiter.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblWaiter.AutoSizeMode = LabelAutoSizeMode.None;
        lblWaiter.Location = new System.Drawing.Point(13, 129);
        lblWaiter.Name = "labelControl40";
        lblWaiter.Size = new System.Drawing.Size(63, 13);
        lblWaiter.TabIndex = 116;
        lblWaiter.Text = "Waiter Kode";
        lblMenu.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblMenu.AutoSizeMode = LabelAutoSizeMode.None;
        lblMenu.Location = new System.Drawing.Point(7, 155);
        lblMenu.Name = "labelControl29";
        lblMenu.Size = new System.Drawing.Size(70, 13);
        lblMenu.TabIndex = 121;
        lblMenu.Text = "Kode Menu";
        cboMenu.Location = new System.Drawing.Point(80, 152);
        cboMenu.Name = "PARAM_MENU";
        cboMenu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo) });
        cboMenu.Size = new System.Drawing.Size(123, 20);
        cboMenu.TabIndex = 122;
        lblInfo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        lblInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        lblInfo.AutoSizeMode = LabelAutoSizeMode.None;
        lblInfo.Location = new System.Drawing.Point(7, 277);
        lblInfo.Name = "labelControl15";
        lblInfo.Size = new System.Drawing.Size(401, 30);
        lblInfo.TabIndex = 115;
        lblInfo.Text = "Tidak Ada";
        lblQueryResult.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblQueryResult.AutoSizeMode = LabelAutoSizeMode.None;
        lblQueryResult.Location = new System.Drawing.Point(13, 288);
        lblQueryResult.Name = "labelControl14";
        lblQueryResult.Size = new System.Drawing.Size(70, 13);
        lblQueryResult.TabIndex = 113;
        lblQueryResult.Text = "Hasil Query";
        lblQueryResult.Visible = false;
        cboVoidMode.Location = new System.Drawing.Point(234, 281);
        cboVoidMode.Name = "repositoryItemButtonEdit2";
        cboVoidMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo) });
        cboVoidMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        cboVoidMode.Size = new System.Drawing.Size(123, 20);
        cboVoidMode.TabIndex = 114;
        cboVoidMode.Visible = false;
        lblVoidKey.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblVoidKey.AutoSizeMode = LabelAutoSizeMode.None;
        lblVoidKey.Location = new System.Drawing.Point(7, 251);
        lblVoidKey.Name = "labelControl18";
        lblVoidKey.Size = new System.Drawing.Size(70, 13);
        lblVoidKey.TabIndex = 111;
        lblVoidKey.Text = "Statistik Nama";
        cboVoidKey.Location = new System.Drawing.Point(80, 248);
        cboVoidKey.Name = "PARAM_VOIDE_KEY";
        cboVoidKey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo) });
        cboVoidKey.Size = new System.Drawing.Size(123, 20);
        cboVoidKey.TabIndex = 112;
        lblKasBankTo.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        lblKasBankTo.AutoSizeMode = LabelAutoSizeMode.None;
        lblKasBankTo.Location = new System.Drawing.Point(234, 103);
        lblKasBankTo.Name = "labelControl21";
        lblKasBankTo.Size = new System.Drawing.Size(34, 13);
        lblKasBankTo.TabIndex = 91;
        lblKasBankTo.Text = "sampai";
        btnBankTo.Image = ImageResources.SearchImage();
        btnBankTo.ImageLocation = ImageLocation.MiddleCenter;
        btnBankTo.Location = new System.Drawing.Point(397, 99);
        btnBankTo.Name = "simpleButton9";
        btnBankTo.Size = new System.Drawing.Size(26, 23);
        btnBankTo.TabIndex = 90;
        btnBankTo.Click += new System.EventHandler(btnBankTo_Click);
        lkpBankTo.Location = new System.Drawing.Point(271, 100);
        lkpBankTo.Name = "TEKS_BANK";
        lkpBankTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo) });
        lkpBankTo.Properties.NullText = "";
        lkpBankTo.Size = new System.Drawing.Size(123, 20);
        lkpBankTo.TabIndex = 89;
        btnKasBank.Image = ImageResources.SearchImage();
        btnKasBank.ImageLocation = ImageLocation.MiddleCenter;
        btnKasBank.Location = new System.Drawing.Point(206, 99);
        btnKasBank.Name = "simpleButton10";
        btnKasBank.Size = new System.Drawing.Size(26, 23);
        btnKasBank.TabIndex = 88;
        btnKasBank.Click += new System.EventHandler(btnKasBank_Click);
        lkpKasBank.Location = new System.Drawing.Point(80, 100);
        lkpKasBank.Name = "KAS_BANK";
        lkpKasBank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo) });
        lkpKasBank.Properties.NullText = "";
        lkpKasBank.Size = new System.Drawing.Size(123, 20);
        lkpKasBank.TabIndex = 87;
        lkpKasBank.EditValueChanged += new System.EventHandler(lkpKasBank_EditValueChanged);
        lblKasBank.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblKasBank.AutoSizeMode = LabelAutoSizeMode.None;
        lblKasBank.Location = new System.Drawing.Point(7, 104);
        lblKasBank.Name = "labelControl9";
        lblKasBank.Size = new System.Drawing.Size(70, 13);
        lblKasBank.TabIndex = 86;
        lblKasBank.Text = "Tipe Transaksi";
        lblUnitTo.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        lblUnitTo.AutoSizeMode = LabelAutoSizeMode.None;
        lblUnitTo.Location = new System.Drawing.Point(234, 77);
        lblUnitTo.Name = "labelControl3";
        lblUnitTo.Size = new System.Drawing.Size(34, 13);
        lblUnitTo.TabIndex = 85;
        lblUnitTo.Text = "sampai";
        btnUnitTo.Image = ImageResources.SearchImage();
        btnUnitTo.ImageLocation = ImageLocation.MiddleCenter;
        btnUnitTo.Location = new System.Drawing.Point(397, 73);
        btnUnitTo.Name = "simpleButton6";
        btnUnitTo.Size = new System.Drawing.Size(26, 23);
        btnUnitTo.TabIndex = 84;
        btnUnitTo.Click += new System.EventHandler(btnUnitTo_Click);
        lkpUnitTo.Location = new System.Drawing.Point(271, 74);
        lkpUnitTo.Name = "TEKSUNIT";
        lkpUnitTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo) });
        lkpUnitTo.Properties.NullText = "";
        lkpUnitTo.Size = new System.Drawing.Size(123, 20);
        lkpUnitTo.TabIndex = 83;
        btnUnit.Image = ImageResources.SearchImage();
        btnUnit.ImageLocation = ImageLocation.MiddleCenter;
        btnUnit.Location = new System.Drawing.Point(206, 73);
        btnUnit.Name = "simpleButton7";
        btnUnit.Size = new System.Drawing.Size(26, 23);
        btnUnit.TabIndex = 82;
        btnUnit.Click += new System.EventHandler(btnUnit_Click);
        lkpUnit.Location = new System.Drawing.Point(80, 74);
        lkpUnit.Name = "UNITCODE";
        lkpUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo) });
        lkpUnit.Properties.NullText = "";
        lkpUnit.Size = new System.Drawing.Size(123, 20);
        lkpUnit.TabIndex = 81;
        lkpUnit.EditValueChanged += new System.EventHandler(lkpUnit_EditValueChanged);
        btnBuktiTo.Image = ImageResources.SearchImage();
        btnBuktiTo.ImageLocation = ImageLocation.MiddleCenter;
        btnBuktiTo.Location = new System.Drawing.Point(397, 48);
        btnBuktiTo.Name = "simpleButton4";
        btnBuktiTo.Size = new System.Drawing.Size(26, 23);
        btnBuktiTo.TabIndex = 80;
        btnBuktiTo.Click += new System.EventHandler(btnBuktiTo_Click);
        lblBuktiTo.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        lblBuktiTo.AutoSizeMode = LabelAutoSizeMode.None;
        lblBuktiTo.Location = new System.Drawing.Point(234, 52);
        lblBuktiTo.Name = "labelControl7";
        lblBuktiTo.Size = new System.Drawing.Size(34, 13);
        lblBuktiTo.TabIndex = 79;
        lblBuktiTo.Text = "sampai";
        btnBukti.Image = ImageResources.SearchImage();
        btnBukti.ImageLocation = ImageLocation.MiddleCenter;
        btnBukti.Location = new System.Drawing.Point(206, 48);
        btnBukti.Name = "simpleButton2";
        btnBukti.Size = new System.Drawing.Size(26, 23);
        btnBukti.TabIndex = 77;
        btnBukti.Click += new System.EventHandler(btnBukti_Click);
        txtBukti.Location = new System.Drawing.Point(80, 49);
        txtBukti.Name = "BUKTI";
        txtBukti.Size = new System.Drawing.Size(123, 20);
        txtBukti.TabIndex = 76;
        txtBukti.EditValueChanged += new System.EventHandler(txtBukti_EditValueChanged);
        lblBukti.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblBukti.AutoSizeMode = LabelAutoSizeMode.None;
        lblBukti.Location = new System.Drawing.Point(7, 52);
        lblBukti.Name = "labelControl5";
        lblBukti.Size = new System.Drawing.Size(70, 13);
        lblBukti.TabIndex = 75;
        lblBukti.Text = "Bukti Nomor";
        lblUnit.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblUnit.AutoSizeMode = LabelAutoSizeMode.None;
        lblUnit.Location = new System.Drawing.Point(7, 78);
        lblUnit.Name = "labelControl4";
        lblUnit.Size = new System.Drawing.Size(70, 13);
        lblUnit.TabIndex = 74;
        lblUnit.Text = "Unit Kode";
        dteEndDate.EditValue = null;
        dteEndDate.Location = new System.Drawing.Point(271, 24);
        dteEndDate.Name = "ENDDATE";
        dteEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo) });
        dteEndDate.Properties.ValidateOnEnterKey = true;
        dteEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton() });
        dteEndDate.Size = new System.Drawing.Size(123, 20);
        dteEndDate.TabIndex = 71;
        dteBeginDate.EditValue = null;
        dteBeginDate.Location = new System.Drawing.Point(80, 24);
        dteBeginDate.Name = "BEGINDATE";
        dteBeginDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo) });
        dteBeginDate.Properties.ValidateOnEnterKey = true;
        dteBeginDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton() });
        dteBeginDate.Size = new System.Drawing.Size(123, 20);
        dteBeginDate.TabIndex = 70;
        lblBeginDate.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblBeginDate.AutoSizeMode = LabelAutoSizeMode.None;
        lblBeginDate.Location = new System.Drawing.Point(7, 27);
        lblBeginDate.Name = "labelControl1";
        lblBeginDate.Size = new System.Drawing.Size(70, 13);
        lblBeginDate.TabIndex = 72;
        lblBeginDate.Text = "Periode Awal";
        lblBeginDateTo.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        lblBeginDateTo.AutoSizeMode = LabelAutoSizeMode.None;
        lblBeginDateTo.Location = new System.Drawing.Point(234, 27);
        lblBeginDateTo.Name = "labelControl2";
        lblBeginDateTo.Size = new System.Drawing.Size(34, 13);
        lblBeginDateTo.TabIndex = 73;
        lblBeginDateTo.Text = "sampai";
        lblReportList.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
        lblReportList.AutoSizeMode = LabelAutoSizeMode.None;
        lblReportList.Location = new System.Drawing.Point(452, 23);
        lblReportList.Name = "labelControl39";
        lblReportList.Size = new System.Drawing.Size(84, 13);
        lblReportList.TabIndex = 110;
        lblReportList.Text = "Pilihan Laporan";
        imageCollection.ImageSize = new System.Drawing.Size(32, 32);
        imageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)componentResourceManager.GetObject("imageCollection1.ImageStream");
        imageCollection.Images.SetKeyName(0, "Side-bar-66-32.png");
        lstReports.ImageList = imageCollection;
        lstReports.Location = new System.Drawing.Point(453, 42);
        lstReports.Name = "LB_REPORT";
        lstReports.Size = new System.Drawing.Size(376, 283);
        lstReports.TabIndex = 113;
        btnShow.Image = ImageResources.ShowImage();
        btnShow.Location = new System.Drawing.Point(849, 52);
        btnShow.Name = "BTN_TAMPIL";
        btnShow.Size = new System.Drawing.Size(84, 24);
        btnShow.TabIndex = 73;
        btnShow.Text = "Tampilkan";
        btnShow.Click += new System.EventHandler(btnShow_Click);
        btnPreview.Image = ImageResources.PreviewImage();
        btnPreview.Location = new System.Drawing.Point(849, 23);
        btnPreview.Name = "BTN_PREVIEW";
        btnPreview.Size = new System.Drawing.Size(84, 24);
        btnPreview.TabIndex = 4;
        btnPreview.Text = "Preview";
        btnPreview.Click += new System.EventHandler(btnPreview_Click);
        btnExit.Image = (System.Drawing.Image)componentResourceManager.GetObject("simpleButton8.Image");
        btnExit.Location = new System.Drawing.Point(849, 301);
        btnExit.Name = "BTN_KELUAR";
        btnExit.Size = new System.Drawing.Size(84, 24);
        btnExit.TabIndex = 1;
        btnExit.Text = "Keluar";
        btnExit.Click += new System.EventHandler(btnExit_Click);
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(989, 351);
        base.Controls.Add(lstReports);
        base.Controls.Add(grpFilter);
        base.Controls.Add(lblReportList);
        base.Controls.Add(btnShow);
        base.Controls.Add(btnPreview);
        base.Controls.Add(btnExit);
        base.Name = "LapDurasiMnujue";
        Text = "Laporan Durasi Menjual Kode Menu";
        base.Load += new System.EventHandler(ReportForm18_Load);
        ((System.ComponentModel.ISupportInitialize)txtBuktiTo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cboMenuCode.Properties).EndInit();
        grpFilter.ResumeLayout(performLayout: false);
        ((System.ComponentModel.ISupportInitialize)rdoMode.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtWaiterTo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtWaiter.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cboMenu.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cboVoidMode.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cboVoidKey.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)lkpBankTo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)lkpKasBank.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)lkpUnitTo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)lkpUnit.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtBukti.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dteEndDate.Properties.VistaTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dteEndDate.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dteBeginDate.Properties.VistaTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dteBeginDate.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)imageCollection).EndInit();
        ((System.ComponentModel.ISupportInitialize)lstReports).EndInit();
        ResumeLayout(performLayout: false);
    }
}

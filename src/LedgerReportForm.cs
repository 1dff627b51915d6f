/*
 * Lets the user pick a date range, an account range and a report from a list, then fills a DataSet
 * and hands it to a report file for preview or opening. On Load the dates default to the current
 * month and both account bounds are blank. A Preview or Export click runs PrepareReportData, which
 * copies the date editors into dateFrom and dateTo, clears reportData, builds the running-balance
 * ledger table when the listed report is selected, and then adds a company profile table. Export
 * alone first checks the dates against periodStart and periodEnd.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class LedgerReportForm : DevExpress.XtraEditors.XtraForm
{
    #region Variable
    /// <summary>
    /// Shared by BuildLedger and AddCompanyProfile; each sets its command text before filling a
    /// table.
    /// </summary>
    private QueryExecutor queryExecutor;
    private LookUpBinder lookUpBinder;
    private ReportHelper reportHelper;
    /// <summary>
    /// Hold the range captured by PrepareReportData; BuildLedger passes them as query parameters
    /// and AddCompanyProfile prints them in the period text.
    /// </summary>
    private DateTime dateFrom;
    private DateTime dateTo;
    /// <summary>
    /// Bounds that ValidatePeriod checks the chosen dates against.
    /// </summary>
    private DateTime periodStart;
    private DateTime periodEnd;
    /// <summary>
    /// movementTable receives the query rows as read and ledgerTable the same rows with running
    /// balances; CreateTables rebuilds both on every run.
    /// </summary>
    private DataTable movementTable;
    private DataTable ledgerTable;
    private string tablePrefix = string.Empty;
    /// <summary>
    /// Passed to the report viewer; PrepareReportData clears it before each build so the tables can
    /// be added again.
    /// </summary>
    private DataSet reportData = new DataSet(StringTable.bju(-3975193));
    private Database database = new Database();
    private string reportKey = string.Empty;
    #endregion

    public LedgerReportForm()
    {
        InitializeComponent();

        queryExecutor = new QueryExecutor(SettingsStore.Current);
        lookUpBinder = new LookUpBinder(SettingsStore.Current);
        tablePrefix = AppSettings.CurrentUser;
        reportHelper = new ReportHelper();
        reportKey = StringTable.bju(-3959837);
    }

    /// <summary>
    /// Defines the ten-column layout once; Copy of a table with no rows gives ledgerTable the same
    /// schema and no data, so both tables match column for column. The fourth column is Int32 and
    /// the last three Double, which is why BuildLedger writes 0 and numbers there.
    /// </summary>
    private void CreateTables()
    {
        movementTable = null;
        movementTable = new DataTable(StringTable.bju(-3959166));
        movementTable.Columns.Add(StringTable.bju(-3959858));
        movementTable.Columns.Add(StringTable.bju(-3992728));
        movementTable.Columns.Add(StringTable.bju(-3960258));
        movementTable.Columns.Add(StringTable.bju(-3960277), typeof(Int32));
        movementTable.Columns.Add(StringTable.bju(-3960284));
        movementTable.Columns.Add(StringTable.bju(-3992807), typeof(DateTime));
        movementTable.Columns.Add(StringTable.bju(-3993072));
        movementTable.Columns.Add(StringTable.bju(-3991594), typeof(Double));
        movementTable.Columns.Add(StringTable.bju(-3991614), typeof(Double));
        movementTable.Columns.Add(StringTable.bju(-3951332), typeof(Double));

        ledgerTable = movementTable.Copy();
    }

    private void FillReportList()
    {
        // Adds the one report entry with image index 0 from reportImages; PrepareReportData and
        // the button handlers compare against this text.
        this.reportListBox.Items.Add(StringTable.bju(-3960310), 0);
    }

    private void InitializeForm()
    {
        // Both start at the first of the current month; lastDay then moves to the first of the
        // next month and back one millisecond, so for a 30-day month it ends on the 30th at
        // 23:59:59.999 and covers every time on the last day.
        DateTime firstDay = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        DateTime lastDay = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

        lastDay = lastDay.AddMonths(1).AddMilliseconds(-1);

        this.dateFromEdit.EditValue = firstDay;
        this.dateToEdit.EditValue = lastDay;
        // Each account lookup gets a blank row and an empty value, so both account bounds start
        // unset.
        this.lookUpBinder.LoadLookUpWithBlankRow(this.accountFromLookUp);
        this.lookUpBinder.LoadLookUpWithBlankRow(this.accountToLookUp);
        this.accountFromLookUp.EditValue = string.Empty;
        this.accountToLookUp.EditValue = string.Empty;
        this.FillReportList();

        if (!AppSettings.IsExportAllowed)
        {
            this.exportButton.Enabled = false;
        }
    }

    private void LoadPeriod()
    {
    }

    private Boolean ValidatePeriod()
    {
        DateTime fromDate, toDate;
        Boolean isValid = false;

        fromDate = this.dateFromEdit.DateTime;
        toDate = this.dateToEdit.DateTime;

        this.LoadPeriod();

        // Accepts only when periodStart is not after either date and toDate is not after
        // periodEnd; with a period from the 1st to the 31st, a range from the 5th to the 20th
        // passes, while a to date past the 31st fails.
        if (this.periodStart <= fromDate && this.periodStart <= toDate && toDate <= this.periodEnd)
        {
            isValid = true;
        }
        else
        {
            // The message is a fixed prefix followed by the hidden warning label's text; returning
            // false stops the export.
            MessageBox.Show(StringTable.bju(-3960209) + this.periodWarningLabel.Text, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            isValid = false;
        }
        return isValid;
    }

    private void BuildLedger()
    {
        // Fresh tables on every call, so rows from an earlier run never mix in.
        this.CreateTables();

        DataRow dr;
        int t = -1;
        double debit = 0, credit = 0;
        string account = string.Empty;

        // The query takes the captured dates and the raw EditValue of both account lookups, which
        // is the empty string when a bound was left blank.
        this.queryExecutor.SetCommandText(StringTable.bju(-3960077));
        this.queryExecutor.AddParameter(StringTable.bju(-3960601), this.dateFrom);
        this.queryExecutor.AddParameter(StringTable.bju(-3960624), this.dateTo);
        this.queryExecutor.AddParameter(StringTable.bju(-3954032), this.accountFromLookUp.EditValue);
        this.queryExecutor.AddParameter(StringTable.bju(-3954046), this.accountToLookUp.EditValue);

        DataTable result = null;

        // When FillTable returns zero or less the method ends without adding a ledger table;
        // PrepareReportData still adds the profile table afterwards.
        t = this.queryExecutor.FillTable(StringTable.bju(-3960638), ref result);

        if (t <= 0)
        {
            return;
        }

        // First pass copies each result row into movementTable through the AppUtilities
        // converters; the third column is blanked and the fourth set to 0 here.
        foreach (DataRow row in result.Rows)
        {
            account = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3959858)]);
            debit = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3991594)]);
            credit = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3991614)]);

            dr = this.movementTable.NewRow();

            dr[StringTable.bju(-3959858)] = account;
            dr[StringTable.bju(-3992728)] = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3992728)]);
            dr[StringTable.bju(-3960258)] = string.Empty;
            dr[StringTable.bju(-3960277)] = 0;
            dr[StringTable.bju(-3960284)] = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3960284)]);
            dr[StringTable.bju(-3992807)] = AppUtilities.ToNullableDate(row[StringTable.bju(-3992807)]);
            dr[StringTable.bju(-3993072)] = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3993072)]);
            dr[StringTable.bju(-3991594)] = debit;
            dr[StringTable.bju(-3991614)] = credit;
            dr[StringTable.bju(-3951332)] = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3951332)]);

            this.movementTable.Rows.Add(dr);
        }

        // Sorting through a DataView orders the rows for the balance pass without reordering
        // movementTable; the balance resets whenever the account differs from the previous row's,
        // so it carries only across rows the sort keeps together.
        DataView view = new DataView(this.movementTable);
        view.AllowEdit = true;
        view.Sort = StringTable.bju(-3956941);

        string currentAccount = string.Empty, previousAccount = string.Empty;
        double balance = 0;
        string movementType = string.Empty;

        foreach (DataRowView rowView in view)
        {
            currentAccount = AppUtilities.ToStringOrEmpty(rowView[StringTable.bju(-3959858)]);
            AppUtilities.ToStringOrEmpty(rowView[StringTable.bju(-3960284)]);
            movementType = AppUtilities.ToStringOrEmpty(rowView[StringTable.bju(-3993072)]);
            debit = 0;
            credit = 0;
            debit = AppUtilities.ToDoubleOrZero(rowView[StringTable.bju(-3991594)]);
            credit = AppUtilities.ToDoubleOrZero(rowView[StringTable.bju(-3991614)]);

            // A new account starts from zero. Example: an account whose marker row holds 100,
            // followed by a debit of 30 and then a credit of 50, gets balances 100, 70 and 120;
            // the next account's first row starts again at 0.
            if (!currentAccount.Equals(previousAccount))
            {
                balance = 0;
                previousAccount = currentAccount;
            }

            // A row with this movement type replaces the balance with the value stored in its last
            // column, before its own debit or credit is applied.
            if (movementType.Equals(StringTable.bju(-3956973)))
            {
                balance = AppUtilities.ToDoubleOrZero(rowView[StringTable.bju(-3951332)]);
            }

            // Debits lower and credits raise the balance; a row with both positive applies only
            // the debit, and zero or negative amounts change nothing.
            if (debit > 0)
            {
                balance -= debit;
            }
            else if (credit > 0)
            {
                balance += credit;
            }

            // Each sorted row goes to ledgerTable with the computed balance in the last column in
            // place of the stored value.
            dr = this.ledgerTable.NewRow();

            dr[StringTable.bju(-3959858)] = currentAccount;
            dr[StringTable.bju(-3992728)] = AppUtilities.ToStringOrEmpty(rowView[StringTable.bju(-3992728)]);
            dr[StringTable.bju(-3960258)] = AppUtilities.ToStringOrEmpty(rowView[StringTable.bju(-3960258)]);
            dr[StringTable.bju(-3960277)] = 0;
            dr[StringTable.bju(-3960284)] = AppUtilities.ToStringOrEmpty(rowView[StringTable.bju(-3960284)]);
            dr[StringTable.bju(-3992807)] = AppUtilities.ToNullableDate(rowView[StringTable.bju(-3992807)]);
            dr[StringTable.bju(-3993072)] = AppUtilities.ToStringOrEmpty(rowView[StringTable.bju(-3993072)]);
            dr[StringTable.bju(-3991594)] = debit;
            dr[StringTable.bju(-3991614)] = credit;
            dr[StringTable.bju(-3951332)] = balance;

            this.ledgerTable.Rows.Add(dr);
        }

        // ledgerTable is now the only result and joins reportData, which PrepareReportData cleared
        // beforehand.
        this.movementTable = null;

        this.reportData.Tables.Add(this.ledgerTable);
    }

    private void AddCompanyProfile()
    {
        this.queryExecutor.SetCommandText(StringTable.bju(-3975770));

        DataTable profileData = null;

        this.queryExecutor.FillTable(StringTable.bju(-3975795), ref profileData);

        ProfileTable profile = new ProfileTable();

        // Only the first row of the profile query is read.
        DataRow companyRow = profileData.Rows[0];

        // Both dates use the same format string and sit between two fixed texts to form the period
        // line.
        string periodText = StringTable.bju(-3954318) + this.dateFrom.ToString(StringTable.bju(-3954333)) + StringTable.bju(-3954350) + this.dateTo.ToString(StringTable.bju(-3954333));

        profile.SetCellText(StringTable.bju(-3955100), AppUtilities.ToStringOrEmpty(companyRow[StringTable.bju(-3992728)]));
        profile.SetCellText(StringTable.bju(-3955127), AppUtilities.ToStringOrEmpty(companyRow[StringTable.bju(-3954360)]));
        profile.SetCellText(StringTable.bju(-3955013), AppUtilities.ToStringOrEmpty(companyRow[StringTable.bju(-3954363)]));
        profile.SetCellText(StringTable.bju(-3955019), AppUtilities.ToStringOrEmpty(companyRow[StringTable.bju(-3954249)]));
        profile.SetCellText(StringTable.bju(-3955033), AppUtilities.ToStringOrEmpty(companyRow[StringTable.bju(-3954270)]));
        profile.SetCellText(StringTable.bju(-3955043), AppUtilities.ToStringOrEmpty(companyRow[StringTable.bju(-3954280)]));
        profile.SetCellText(StringTable.bju(-3955064), AppUtilities.ToStringOrEmpty(companyRow[StringTable.bju(-3954281)]));
        // This cell takes an image converted from the row instead of text.
        profile.SetCellImage(StringTable.bju(-3955066), AppUtilities.ToImageOrNull(companyRow[StringTable.bju(-3954304)]));
        profile.SetCellText(StringTable.bju(-3954963), periodText);

        // The table built by ProfileTable replaces the query result and is what goes into
        // reportData beside the ledger table.
        profileData = profile.GetTable();

        this.reportData.Tables.Add(profileData);
    }

    private void PrepareReportData()
    {
        if (this.reportListBox.SelectedIndex == -1)
        {
            return;
        }

        // Captured here because BuildLedger and AddCompanyProfile read these fields, not the
        // editors.
        this.dateFrom = dateFromEdit.DateTime;
        this.dateTo = dateToEdit.DateTime;
        // The DataSet still holds the previous click's tables, and a DataTableCollection rejects a
        // second table with the same name.
        this.reportData.Tables.Clear();
        string selectedReport = ((object)this.reportListBox.SelectedItem).ToString();

        // Compares with the text FillReportList added, so only that entry builds the ledger; any
        // other selection yields just the profile table.
        if (selectedReport == StringTable.bju(-3960310))
        {
            this.BuildLedger();
        }

        this.AddCompanyProfile();

    }
    #region Event        
    private void LedgerReportForm_Load(object sender, EventArgs e)
    {
        InitializeForm();
    }

    private void exportButton_Click(object sender, EventArgs e)
    {
        if (this.reportListBox.SelectedIndex == -1)
        {
            return;
        }

        // Export validates the period; preview builds its data without this check.
        if (!this.ValidatePeriod())
        {
            return;
        }

        string reportName = ((object)this.reportListBox.SelectedItem).ToString();

        this.PrepareReportData();

        // The path is the application folder, a fixed text, the list item's text and the
        // configured extension, so the item text must match a report file name.
        ReportHelper.OpenReportForm(Application.StartupPath + StringTable.bju(-3955846) + reportName + AppSettings.ReportFileExtension, this.reportData);

    }

    private void previewButton_Click(object sender, EventArgs e)
    {
        if (this.reportListBox.SelectedIndex == -1)
        {
            return;
        }

        string reportName = ((object)this.reportListBox.SelectedItem).ToString();

        this.PrepareReportData();

        ReportHelper.ShowReportPreview(Application.StartupPath + StringTable.bju(-3955846) + reportName + AppSettings.ReportFileExtension, this.reportData);
    }

    private void closeButton_Click(object sender, EventArgs e)
    {
        this.Close();
    }
    
    private void accountFromSearchButton_Click(object sender, EventArgs e)
    {
        this.reportHelper.SetEditValueByKey(this.accountFromLookUp, StringTable.bju(-3955251));
        // After the helper sets the start account, its displayed text becomes the end bound too.
        this.accountToLookUp.EditValue = this.accountFromLookUp.Text;
    }

    private void accountFromLookUp_EditValueChanged(object sender, EventArgs e)
    {
        // Mirroring the start account into the end bound defaults to a single-account range; the
        // end lookup has no such handler, so editing it does not feed back.
        this.accountToLookUp.EditValue = this.accountFromLookUp.EditValue;
    }

    private void accountToSearchButton_Click(object sender, EventArgs e)
    {
        this.reportHelper.SetEditValueByKey(this.accountToLookUp, StringTable.bju(-3955251));
    }
    #endregion

    private void dateFromEdit_EditValueChanged(object sender, EventArgs e)
    {
      
    }

    #region Designer
    private DevExpress.XtraEditors.SimpleButton closeButton;
    private DevExpress.XtraEditors.SimpleButton previewButton;
    private DevExpress.XtraEditors.SimpleButton exportButton;
    private System.Windows.Forms.GroupBox filterGroupBox;
    private DevExpress.XtraEditors.LabelControl accountLabel;
    private DevExpress.XtraEditors.SimpleButton accountFromSearchButton;
    private DevExpress.XtraEditors.LookUpEdit accountFromLookUp;
    private DevExpress.XtraEditors.LabelControl reportsLabel;
    private DevExpress.Utils.ImageCollection reportImages;
    private DevExpress.XtraEditors.ImageListBoxControl reportListBox;
    private DevExpress.XtraEditors.LabelControl accountToLabel;
    private DevExpress.XtraEditors.SimpleButton accountToSearchButton;
    private DevExpress.XtraEditors.LookUpEdit accountToLookUp;
    private DevExpress.XtraEditors.DateEdit dateFromEdit;
    private DevExpress.XtraEditors.LabelControl dateFromLabel;
    private DevExpress.XtraEditors.LabelControl dateToLabel;
    private DevExpress.XtraEditors.LabelControl periodWarningLabel;
    private DevExpress.XtraEditors.DateEdit dateToEdit;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Disposing components also releases reportImages, which was created inside that container.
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
    /// Creates and places the controls, wires the Click, EditValueChanged and Load handlers, and
    /// brackets property setup in BeginInit and EndInit pairs so the editors apply settings
    /// together.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LedgerReportForm));
        this.filterGroupBox = new System.Windows.Forms.GroupBox();
        this.dateToEdit = new DevExpress.XtraEditors.DateEdit();
        this.periodWarningLabel = new DevExpress.XtraEditors.LabelControl();
        this.dateFromEdit = new DevExpress.XtraEditors.DateEdit();
        this.dateFromLabel = new DevExpress.XtraEditors.LabelControl();
        this.dateToLabel = new DevExpress.XtraEditors.LabelControl();
        this.accountToLabel = new DevExpress.XtraEditors.LabelControl();
        this.accountToSearchButton = new DevExpress.XtraEditors.SimpleButton();
        this.accountToLookUp = new DevExpress.XtraEditors.LookUpEdit();
        this.accountFromSearchButton = new DevExpress.XtraEditors.SimpleButton();
        this.accountFromLookUp = new DevExpress.XtraEditors.LookUpEdit();
        this.accountLabel = new DevExpress.XtraEditors.LabelControl();
        this.reportsLabel = new DevExpress.XtraEditors.LabelControl();
        this.reportImages = new DevExpress.Utils.ImageCollection(this.components);
        this.reportListBox = new DevExpress.XtraEditors.ImageListBoxControl();
        this.exportButton = new DevExpress.XtraEditors.SimpleButton();
        this.previewButton = new DevExpress.XtraEditors.SimpleButton();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.filterGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dateToEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateToEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFromEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFromEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.accountToLookUp.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.accountFromLookUp.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.reportImages)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.reportListBox)).BeginInit();
        this.SuspendLayout();

        this.filterGroupBox.Controls.Add(this.dateToEdit);
        this.filterGroupBox.Controls.Add(this.periodWarningLabel);
        this.filterGroupBox.Controls.Add(this.dateFromEdit);
        this.filterGroupBox.Controls.Add(this.dateFromLabel);
        this.filterGroupBox.Controls.Add(this.dateToLabel);
        this.filterGroupBox.Controls.Add(this.accountToLabel);
        this.filterGroupBox.Controls.Add(this.accountToSearchButton);
        this.filterGroupBox.Controls.Add(this.accountToLookUp);
        this.filterGroupBox.Controls.Add(this.accountFromSearchButton);
        this.filterGroupBox.Controls.Add(this.accountFromLookUp);
        this.filterGroupBox.Controls.Add(this.accountLabel);
        this.filterGroupBox.Location = new System.Drawing.Point(12, 13);
        this.filterGroupBox.Name = StringTable.bju(-3954580);
        this.filterGroupBox.Size = new System.Drawing.Size(435, 313);
        this.filterGroupBox.TabIndex = 0;
        this.filterGroupBox.TabStop = false;

        this.dateToEdit.EditValue = null;
        this.dateToEdit.Location = new System.Drawing.Point(271, 26);
        this.dateToEdit.Name = StringTable.bju(-3951055);
        this.dateToEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateToEdit.Properties.ValidateOnEnterKey = true;
        this.dateToEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateToEdit.Size = new System.Drawing.Size(123, 20);
        this.dateToEdit.TabIndex = 3;

        this.periodWarningLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.periodWarningLabel.Location = new System.Drawing.Point(80, 52);
        this.periodWarningLabel.Name = StringTable.bju(-3978588);
        this.periodWarningLabel.Size = new System.Drawing.Size(343, 13);
        this.periodWarningLabel.TabIndex = 4;
        this.periodWarningLabel.Text = StringTable.bju(-3981584);
        this.periodWarningLabel.Visible = false;

        this.dateFromEdit.EditValue = null;
        this.dateFromEdit.Location = new System.Drawing.Point(80, 26);
        this.dateFromEdit.Name = StringTable.bju(-3951065);
        this.dateFromEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateFromEdit.Properties.ValidateOnEnterKey = true;
        this.dateFromEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateFromEdit.Size = new System.Drawing.Size(123, 20);
        this.dateFromEdit.TabIndex = 1;
        this.dateFromEdit.EditValueChanged += new System.EventHandler(this.dateFromEdit_EditValueChanged);

        this.dateFromLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.dateFromLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.dateFromLabel.Location = new System.Drawing.Point(7, 29);
        this.dateFromLabel.Name = StringTable.bju(-3997496);
        this.dateFromLabel.Size = new System.Drawing.Size(70, 13);
        this.dateFromLabel.TabIndex = 0;
        this.dateFromLabel.Text = StringTable.bju(-3951081);

        this.dateToLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.dateToLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.dateToLabel.Location = new System.Drawing.Point(234, 29);
        this.dateToLabel.Name = StringTable.bju(-3997552);
        this.dateToLabel.Size = new System.Drawing.Size(34, 13);
        this.dateToLabel.TabIndex = 2;
        this.dateToLabel.Text = StringTable.bju(-3950842);

        this.accountToLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.accountToLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.accountToLabel.Location = new System.Drawing.Point(234, 74);
        this.accountToLabel.Name = StringTable.bju(-3997513);
        this.accountToLabel.Size = new System.Drawing.Size(34, 13);
        this.accountToLabel.TabIndex = 8;
        this.accountToLabel.Text = StringTable.bju(-3950842);

        this.accountToSearchButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.bju(-3959888))));
        this.accountToSearchButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.accountToSearchButton.Location = new System.Drawing.Point(397, 70);
        this.accountToSearchButton.Name = StringTable.bju(-3959093);
        this.accountToSearchButton.Size = new System.Drawing.Size(26, 23);
        this.accountToSearchButton.TabIndex = 10;
        this.accountToSearchButton.Click += new System.EventHandler(this.accountToSearchButton_Click);

        this.accountToLookUp.Location = new System.Drawing.Point(271, 71);
        this.accountToLookUp.Name = StringTable.bju(-3959496);
        this.accountToLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.accountToLookUp.Properties.NullText = string.Empty;
        this.accountToLookUp.Size = new System.Drawing.Size(123, 20);
        this.accountToLookUp.TabIndex = 9;

        this.accountFromSearchButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.bju(-3951796))));
        this.accountFromSearchButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.accountFromSearchButton.Location = new System.Drawing.Point(206, 70);
        this.accountFromSearchButton.Name = StringTable.bju(-3951689);
        this.accountFromSearchButton.Size = new System.Drawing.Size(26, 23);
        this.accountFromSearchButton.TabIndex = 7;
        this.accountFromSearchButton.Click += new System.EventHandler(this.accountFromSearchButton_Click);

        this.accountFromLookUp.Location = new System.Drawing.Point(80, 71);
        this.accountFromLookUp.Name = StringTable.bju(-3959509);
        this.accountFromLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.accountFromLookUp.Properties.NullText = string.Empty;
        this.accountFromLookUp.Size = new System.Drawing.Size(123, 20);
        this.accountFromLookUp.TabIndex = 6;
        this.accountFromLookUp.EditValueChanged += new System.EventHandler(this.accountFromLookUp_EditValueChanged);

        this.accountLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.accountLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.accountLabel.Location = new System.Drawing.Point(7, 75);
        this.accountLabel.Name = StringTable.bju(-3981755);
        this.accountLabel.Size = new System.Drawing.Size(70, 13);
        this.accountLabel.TabIndex = 5;
        this.accountLabel.Text = StringTable.bju(-3949492);

        this.reportsLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.reportsLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.reportsLabel.Location = new System.Drawing.Point(452, 23);
        this.reportsLabel.Name = StringTable.bju(-3993656);
        this.reportsLabel.Size = new System.Drawing.Size(84, 13);
        this.reportsLabel.TabIndex = 1;
        this.reportsLabel.Text = StringTable.bju(-3951097);

        this.reportImages.ImageSize = new System.Drawing.Size(32, 32);
        this.reportImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.bju(-3979617))));
        this.reportImages.Images.SetKeyName(0, StringTable.bju(-3955888));

        this.reportListBox.ImageList = this.reportImages;
        this.reportListBox.Location = new System.Drawing.Point(453, 42);
        this.reportListBox.Name = StringTable.bju(-3950999);
        this.reportListBox.Size = new System.Drawing.Size(225, 283);
        this.reportListBox.TabIndex = 2;

        this.exportButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.exportButton.Appearance.Options.UseFont = true;
        this.exportButton.Image = ImageResources.zo();
        this.exportButton.Location = new System.Drawing.Point(696, 52);
        this.exportButton.Name = StringTable.bju(-3955727);
        this.exportButton.Size = new System.Drawing.Size(84, 24);
        this.exportButton.TabIndex = 4;
        this.exportButton.Text = StringTable.bju(-3990669);
        this.exportButton.Click += new System.EventHandler(this.exportButton_Click);

        this.previewButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.previewButton.Appearance.Options.UseFont = true;
        this.previewButton.Image = ImageResources.zm();
        this.previewButton.Location = new System.Drawing.Point(696, 23);
        this.previewButton.Name = StringTable.bju(-3951014);
        this.previewButton.Size = new System.Drawing.Size(84, 24);
        this.previewButton.TabIndex = 3;
        this.previewButton.Text = StringTable.bju(-3990705);
        this.previewButton.Click += new System.EventHandler(this.previewButton_Click);

        this.closeButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.closeButton.Appearance.Options.UseFont = true;
        this.closeButton.Image = ImageResources.wu();
        this.closeButton.Location = new System.Drawing.Point(696, 301);
        this.closeButton.Name = StringTable.bju(-3992866);
        this.closeButton.Size = new System.Drawing.Size(84, 24);
        this.closeButton.TabIndex = 5;
        this.closeButton.Text = StringTable.bju(-3992887);
        this.closeButton.Click += new System.EventHandler(this.closeButton_Click);

        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 351);
        this.Controls.Add(this.reportListBox);
        this.Controls.Add(this.filterGroupBox);
        this.Controls.Add(this.reportsLabel);
        this.Controls.Add(this.exportButton);
        this.Controls.Add(this.previewButton);
        this.Controls.Add(this.closeButton);
        this.Name = StringTable.bju(-3956878);
        this.Text = StringTable.bju(-3956898);
        this.Load += new System.EventHandler(this.LedgerReportForm_Load);
        this.filterGroupBox.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dateToEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateToEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFromEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFromEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.accountToLookUp.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.accountFromLookUp.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.reportImages)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.reportListBox)).EndInit();
        this.ResumeLayout(false);
    }
    #endregion
}

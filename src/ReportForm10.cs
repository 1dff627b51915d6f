/*
 * Builds a report-launcher dialog: the user picks a report from a list, narrows it with code,
 * look-up and date ranges, and opens or previews it. On Open or Preview, PrepareReport clears the
 * shared reportData set, fills it with the filtered query result and a one-row profile table, and
 * passes it with a report-file path to ReportHelper. On load, SetDefaults sets the date range to
 * the current month, fills both look-ups and adds the report entry. Changing a "from" editor
 * copies its value into the matching "to" editor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Data.SQLite;
using DevExpress.XtraGrid.Columns;
using System.Media;

public sealed class ReportForm10 : XtraForm
{
    private QueryExecutor queryExecutor;
    private LookUpBinder lookUpBinder;
    private ReportHelper reportHelper;
    /// <summary>
    /// Set in SetDefaults and reread from the date editors only in LoadReportData; LoadProfileData
    /// uses them for its period text, so when the report query is skipped that text shows the
    /// defaults or the previous run's dates.
    /// </summary>
    private DateTime fromDate;
    private DateTime toDate;
    /// <summary>
    /// Holds every table handed to the report viewer; PrepareReport empties it before each run.
    /// </summary>
    private DataSet reportData = new DataSet(StringTable.Get(-3975193));
    SimpleButton buttonExit;
    SimpleButton buttonPreview;
    SimpleButton buttonOpen;
    GroupBox groupBoxFilter;
    LabelControl labelLookUp;
    SimpleButton buttonLookUpFrom;
    LookUpEdit lookUpEditFrom;
    LabelControl labelReportType;
    DevExpress.Utils.ImageCollection imageCollectionReports;
    ImageListBoxControl listBoxReports;
    LabelControl labelLookUpTo;
    SimpleButton buttonLookUpTo;
    LookUpEdit lookUpEditTo;
    DateEdit dateEditTo;
    DateEdit dateEditFrom;
    LabelControl labelDate;
    LabelControl labelDateTo;
    SimpleButton buttonCodeTo;
    LabelControl labelCodeTo;
    TextEdit textEditCodeTo;
    SimpleButton buttonCodeFrom;
    TextEdit textEditCodeFrom;
    LabelControl labelCode;
    private System.ComponentModel.IContainer components = null;

    public ReportForm10()
    {
        InitializeComponent();

        queryExecutor = new QueryExecutor(SettingsStore.Current);
        lookUpBinder = new LookUpBinder(SettingsStore.Current);
        reportHelper = new ReportHelper();
    }


    private void FillReportList()
    {
        listBoxReports.Items.Add(StringTable.Get(-3944308), 0);
    }

    /// <summary>
    /// fromDate is day 1 of this month at midnight; toDate is day 1 of next month minus one
    /// millisecond, so in a 30-day month it becomes day 30 at 23:59:59.999.
    /// </summary>
    private void SetDefaults()
    {

        fromDate = new DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
        toDate = new DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
        toDate = toDate.AddMonths(1).AddMilliseconds(-1);
        dateEditFrom.EditValue = fromDate;
        dateEditTo.EditValue = toDate;

        // Both look-ups get the same data source, so either can hold any key the other can.
        lookUpBinder.LoadLookUpWithDateRow(lookUpEditFrom);
        lookUpBinder.LoadLookUpWithDateRow(lookUpEditTo);
        FillReportList();
    }

    private void ResetResults()
    {
    }

    private string BuildQuery()
    {
        string query = string.Empty;
        query = StringTable.Get(-3944221);
        query += BuildFilter();
        query += StringTable.Get(-3940855);

        return query;
    }

    /// <summary>
    /// Each range clause is added only when both of its bounds are non-blank after trimming. A
    /// one-sided range adds nothing, so that filter is dropped rather than left half-open.
    /// </summary>
    private string BuildFilter()
    {
        string filter = string.Empty;
        if (!textEditCodeFrom.Text.Trim().Equals(string.Empty) && !textEditCodeTo.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.Get(-3940765);
        }
        if (!lookUpEditFrom.Text.Trim().Equals(string.Empty) && !lookUpEditTo.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.Get(-3940703);
        }

        return filter;
    }


    /// <summary>
    /// All six parameters are added whether or not BuildFilter used their clauses; the dates are
    /// always bound.
    /// </summary>
    private void LoadReportData(string where)
    {
        string query = string.Empty;

        int tval = 0;
        fromDate = dateEditFrom.DateTime;
        toDate = dateEditTo.DateTime;
        query = where;

        queryExecutor.SetCommandText(query);
        queryExecutor.AddParameter(StringTable.Get(-3954101), (object)fromDate);
        queryExecutor.AddParameter(StringTable.Get(-3953990), (object)toDate);

        queryExecutor.AddParameter(StringTable.Get(-3954006), (object)textEditCodeFrom.EditValue);
        queryExecutor.AddParameter(StringTable.Get(-3954009), (object)textEditCodeTo.EditValue);
        queryExecutor.AddParameter(StringTable.Get(-3954032), (object)lookUpEditFrom.EditValue);
        queryExecutor.AddParameter(StringTable.Get(-3954046), (object)lookUpEditTo.EditValue);

        DataTable it = null;

        tval = queryExecutor.FillTable(StringTable.Get(-3944333), ref it);

        // The result table joins reportData only when FillTable returns zero or less.
        if (tval <= 0)
        {
            reportData.Tables.Add(it);
        }
    }

    /// <summary>
    /// Reads only the first row of the profile query, so that query must return at least one row or
    /// indexing Rows[0] throws.
    /// </summary>
    private void LoadProfileData()
    {
        queryExecutor.SetCommandText(StringTable.Get(-3975770));

        DataTable it = null;

        queryExecutor.FillTable(StringTable.Get(-3975795), ref it);

        ProfileTable dd = new ProfileTable();

        DataRow dr = it.Rows[0];

        // The period text formats both dates with the same format string and joins them with fixed
        // pieces.
        string Parsed = StringTable.Get(-3954318) + fromDate.ToString(StringTable.Get(-3954333)) + StringTable.Get(-3954350) + toDate.ToString(StringTable.Get(-3954333));


        dd.SetCellText(StringTable.Get(-3955100), AppUtilities.ToStringOrEmpty(dr[StringTable.Get(-3992728)]));
        dd.SetCellText(StringTable.Get(-3955127), AppUtilities.ToStringOrEmpty(dr[StringTable.Get(-3954360)]));
        dd.SetCellText(StringTable.Get(-3955013), AppUtilities.ToStringOrEmpty(dr[StringTable.Get(-3954363)]));
        dd.SetCellText(StringTable.Get(-3955019), AppUtilities.ToStringOrEmpty(dr[StringTable.Get(-3954249)]));
        dd.SetCellText(StringTable.Get(-3955033), AppUtilities.ToStringOrEmpty(dr[StringTable.Get(-3954270)]));
        dd.SetCellText(StringTable.Get(-3955043), AppUtilities.ToStringOrEmpty(dr[StringTable.Get(-3954280)]));
        dd.SetCellText(StringTable.Get(-3955064), AppUtilities.ToStringOrEmpty(dr[StringTable.Get(-3954281)]));
        dd.SetCellImage(StringTable.Get(-3955066), AppUtilities.ToImageOrNull(dr[StringTable.Get(-3954304)]));
        dd.SetCellText(StringTable.Get(-3954963), Parsed);

        it = dd.GetTable();
        reportData.Tables.Add(it);
    }

    private void PrepareReport()
    {
        if (-1 == listBoxReports.SelectedIndex) { return; }

        ResetResults();
        // Clearing first keeps tables from earlier runs from piling up; adding a second table with
        // an existing name to a DataSet throws.
        reportData.Tables.Clear();
        string str = ((object)listBoxReports.SelectedItem).ToString();

        // Only the known report entry runs the filtered query; the profile table is added for any
        // selection.
        if (str == StringTable.Get(-3944308))
        {
            LoadReportData(BuildQuery());
        }

        LoadProfileData();
    }

    private void ReportForm10_Load(object sender, EventArgs e)
    {
        SetDefaults();
    }

    private void buttonOpen_Click(object sender, EventArgs e)
    {
        if (-1 == listBoxReports.SelectedIndex) { return; }

        string ParseDa = ((object)listBoxReports.SelectedItem).ToString();
        PrepareReport();

        // The report file path is built from the selected item's display text, so each list entry
        // must match a report file of that name plus the extension.
        ReportHelper.OpenReportForm(Application.StartupPath + StringTable.Get(-3955846) + ParseDa + AppSettings.ReportExtension, reportData);
    }

    private void buttonPreview_Click(object sender, EventArgs e)
    {
        if (-1 == listBoxReports.SelectedIndex) { return; }

        string ParseDa = ((object)listBoxReports.SelectedItem).ToString();
        PrepareReport();

        ReportHelper.ShowReportPreview(Application.StartupPath + StringTable.Get(-3955846) + ParseDa + AppSettings.ReportExtension, reportData);
    }

    private void buttonExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void buttonLookUpFrom_Click(object sender, EventArgs e)
    {
        reportHelper.SetEditValueByKey(lookUpEditFrom, StringTable.Get(-3955654));
        // Set again after the key search so the "to" bound matches the new "from" value, which
        // makes a single-value range until "to" is changed.
        lookUpEditTo.EditValue = lookUpEditFrom.EditValue;
    }

    /// <summary>
    /// Each change of "from" overwrites "to"; to widen the range, set "to" after "from".
    /// </summary>
    private void lookUpEditFrom_EditValueChanged(object sender, EventArgs e)
    {
        lookUpEditTo.EditValue = lookUpEditFrom.EditValue;
    }

    private void buttonLookUpTo_Click(object sender, EventArgs e)
    {
        reportHelper.SetEditValueByKey(lookUpEditTo, StringTable.Get(-3955654));
    }

    private void dateEditFrom_EditValueChanged(object sender, EventArgs e)
    {
        ResetResults();
    }

    private void textEditCodeFrom_EditValueChanged(object sender, EventArgs e)
    {
        textEditCodeTo.EditValue = textEditCodeFrom.EditValue;
    }

    /// <summary>
    /// After the code search fills "from", the same value is copied into "to", as in the look-up
    /// case.
    /// </summary>
    private void buttonCodeFrom_Click(object sender, EventArgs e)
    {
        reportHelper.SetEditValueByCode(textEditCodeFrom, StringTable.Get(-3955684));
        textEditCodeTo.EditValue = textEditCodeFrom.EditValue;
    }

    private void buttonCodeTo_Click(object sender, EventArgs e)
    {
        reportHelper.SetEditValueByCode(textEditCodeTo, StringTable.Get(-3955684));
    }

    /// <summary>
    /// Disposes the designer container, which owns the image collection created with it.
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
    /// Suspends layout and calls BeginInit on the editors before setting properties, then resumes
    /// and calls EndInit. It also wires the handlers, so the Load event runs SetDefaults only after
    /// the controls exist.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm10));
        this.groupBoxFilter = new System.Windows.Forms.GroupBox();
        this.buttonCodeTo = new DevExpress.XtraEditors.SimpleButton();
        this.labelCodeTo = new DevExpress.XtraEditors.LabelControl();
        this.textEditCodeTo = new DevExpress.XtraEditors.TextEdit();
        this.buttonCodeFrom = new DevExpress.XtraEditors.SimpleButton();
        this.textEditCodeFrom = new DevExpress.XtraEditors.TextEdit();
        this.labelCode = new DevExpress.XtraEditors.LabelControl();
        this.dateEditTo = new DevExpress.XtraEditors.DateEdit();
        this.dateEditFrom = new DevExpress.XtraEditors.DateEdit();
        this.labelDate = new DevExpress.XtraEditors.LabelControl();
        this.labelDateTo = new DevExpress.XtraEditors.LabelControl();
        this.labelLookUpTo = new DevExpress.XtraEditors.LabelControl();
        this.buttonLookUpTo = new DevExpress.XtraEditors.SimpleButton();
        this.lookUpEditTo = new DevExpress.XtraEditors.LookUpEdit();
        this.buttonLookUpFrom = new DevExpress.XtraEditors.SimpleButton();
        this.lookUpEditFrom = new DevExpress.XtraEditors.LookUpEdit();
        this.labelLookUp = new DevExpress.XtraEditors.LabelControl();
        this.labelReportType = new DevExpress.XtraEditors.LabelControl();
        this.imageCollectionReports = new DevExpress.Utils.ImageCollection(this.components);
        this.listBoxReports = new DevExpress.XtraEditors.ImageListBoxControl();
        this.buttonOpen = new DevExpress.XtraEditors.SimpleButton();
        this.buttonPreview = new DevExpress.XtraEditors.SimpleButton();
        this.buttonExit = new DevExpress.XtraEditors.SimpleButton();

        this.groupBoxFilter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.textEditCodeTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEditCodeFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookUpEditTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookUpEditFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollectionReports)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.listBoxReports)).BeginInit();
        this.SuspendLayout();
        // 
        // groupBoxFilter
        // 
        this.groupBoxFilter.Controls.Add(this.buttonCodeTo);
        this.groupBoxFilter.Controls.Add(this.labelCodeTo);
        this.groupBoxFilter.Controls.Add(this.textEditCodeTo);
        this.groupBoxFilter.Controls.Add(this.buttonCodeFrom);
        this.groupBoxFilter.Controls.Add(this.textEditCodeFrom);
        this.groupBoxFilter.Controls.Add(this.labelCode);
        this.groupBoxFilter.Controls.Add(this.dateEditTo);
        this.groupBoxFilter.Controls.Add(this.dateEditFrom);
        this.groupBoxFilter.Controls.Add(this.labelDate);
        this.groupBoxFilter.Controls.Add(this.labelDateTo);
        this.groupBoxFilter.Controls.Add(this.labelLookUpTo);
        this.groupBoxFilter.Controls.Add(this.buttonLookUpTo);
        this.groupBoxFilter.Controls.Add(this.lookUpEditTo);
        this.groupBoxFilter.Controls.Add(this.buttonLookUpFrom);
        this.groupBoxFilter.Controls.Add(this.lookUpEditFrom);
        this.groupBoxFilter.Controls.Add(this.labelLookUp);
        this.groupBoxFilter.Location = new System.Drawing.Point(12, 13);
        this.groupBoxFilter.Name = StringTable.Get(-3954580);
        this.groupBoxFilter.Size = new System.Drawing.Size(435, 313);
        this.groupBoxFilter.TabIndex = 0;
        this.groupBoxFilter.TabStop = false;
        // 
        // buttonCodeTo
        // 
        this.buttonCodeTo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(-3959964))));
        this.buttonCodeTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.buttonCodeTo.Location = new System.Drawing.Point(401, 25);
        this.buttonCodeTo.Name = StringTable.Get(-3950604);
        this.buttonCodeTo.Size = new System.Drawing.Size(26, 23);
        this.buttonCodeTo.TabIndex = 3;
        this.buttonCodeTo.Click += new System.EventHandler(this.buttonCodeTo_Click);
        // 
        // labelCodeTo
        // 
        this.labelCodeTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelCodeTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelCodeTo.Location = new System.Drawing.Point(238, 29);
        this.labelCodeTo.Name = StringTable.Get(-3997570);
        this.labelCodeTo.Size = new System.Drawing.Size(34, 13);
        this.labelCodeTo.TabIndex = 94;
        this.labelCodeTo.Text = StringTable.Get(-3950842);
        // 
        // textEditCodeTo
        // 
        this.textEditCodeTo.Location = new System.Drawing.Point(275, 26);
        this.textEditCodeTo.Name = StringTable.Get(-3954644);
        this.textEditCodeTo.Size = new System.Drawing.Size(123, 20);
        this.textEditCodeTo.TabIndex = 2;
        // 
        // buttonCodeFrom
        // 
        this.buttonCodeFrom.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(-3959986))));
        this.buttonCodeFrom.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.buttonCodeFrom.Location = new System.Drawing.Point(210, 25);
        this.buttonCodeFrom.Name = StringTable.Get(-3950620);
        this.buttonCodeFrom.Size = new System.Drawing.Size(26, 23);
        this.buttonCodeFrom.TabIndex = 1;
        this.buttonCodeFrom.Click += new System.EventHandler(this.buttonCodeFrom_Click);
        // 
        // textEditCodeFrom
        // 
        this.textEditCodeFrom.Location = new System.Drawing.Point(84, 26);
        this.textEditCodeFrom.Name = StringTable.Get(-3950636);
        this.textEditCodeFrom.Size = new System.Drawing.Size(123, 20);
        this.textEditCodeFrom.TabIndex = 0;
        this.textEditCodeFrom.EditValueChanged += new System.EventHandler(this.textEditCodeFrom_EditValueChanged);
        // 
        // labelCode
        // 
        this.labelCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelCode.Location = new System.Drawing.Point(11, 29);
        this.labelCode.Name = StringTable.Get(-3993829);
        this.labelCode.Size = new System.Drawing.Size(70, 13);
        this.labelCode.TabIndex = 90;
        this.labelCode.Text = StringTable.Get(-3990526);
        // 
        // dateEditTo
        // 
        this.dateEditTo.EditValue = null;
        this.dateEditTo.Location = new System.Drawing.Point(275, 78);
        this.dateEditTo.Name = StringTable.Get(-3951055);
        this.dateEditTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateEditTo.Properties.ValidateOnEnterKey = true;
        this.dateEditTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateEditTo.Size = new System.Drawing.Size(123, 20);
        this.dateEditTo.TabIndex = 9;
        // 
        // dateEditFrom
        // 
        this.dateEditFrom.EditValue = null;
        this.dateEditFrom.Location = new System.Drawing.Point(84, 78);
        this.dateEditFrom.Name = StringTable.Get(-3951065);
        this.dateEditFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateEditFrom.Properties.ValidateOnEnterKey = true;
        this.dateEditFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateEditFrom.Size = new System.Drawing.Size(123, 20);
        this.dateEditFrom.TabIndex = 8;
        this.dateEditFrom.EditValueChanged += new System.EventHandler(this.dateEditFrom_EditValueChanged);
        // 
        // labelDate
        // 
        this.labelDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelDate.Location = new System.Drawing.Point(11, 81);
        this.labelDate.Name = StringTable.Get(-3997496);
        this.labelDate.Size = new System.Drawing.Size(70, 13);
        this.labelDate.TabIndex = 88;
        this.labelDate.Text = StringTable.Get(-3951081);
        // 
        // labelDateTo
        // 
        this.labelDateTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelDateTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelDateTo.Location = new System.Drawing.Point(238, 81);
        this.labelDateTo.Name = StringTable.Get(-3997552);
        this.labelDateTo.Size = new System.Drawing.Size(34, 13);
        this.labelDateTo.TabIndex = 89;
        this.labelDateTo.Text = StringTable.Get(-3950842);
        // 
        // labelLookUpTo
        // 
        this.labelLookUpTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelLookUpTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelLookUpTo.Location = new System.Drawing.Point(238, 55);
        this.labelLookUpTo.Name = StringTable.Get(-3997513);
        this.labelLookUpTo.Size = new System.Drawing.Size(34, 13);
        this.labelLookUpTo.TabIndex = 85;
        this.labelLookUpTo.Text = StringTable.Get(-3950842);
        // 
        // buttonLookUpTo
        // 
        this.buttonLookUpTo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(-3959888))));
        this.buttonLookUpTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.buttonLookUpTo.Location = new System.Drawing.Point(401, 51);
        this.buttonLookUpTo.Name = StringTable.Get(-3959093);
        this.buttonLookUpTo.Size = new System.Drawing.Size(26, 23);
        this.buttonLookUpTo.TabIndex = 7;
        this.buttonLookUpTo.Click += new System.EventHandler(this.buttonLookUpTo_Click);
        // 
        // lookUpEditTo
        // 
        this.lookUpEditTo.Location = new System.Drawing.Point(275, 52);
        this.lookUpEditTo.Name = StringTable.Get(-3959496);
        this.lookUpEditTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lookUpEditTo.Properties.NullText = string.Empty;
        this.lookUpEditTo.Size = new System.Drawing.Size(123, 20);
        this.lookUpEditTo.TabIndex = 6;
        // 
        // buttonLookUpFrom
        // 
        this.buttonLookUpFrom.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(-3951796))));
        this.buttonLookUpFrom.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.buttonLookUpFrom.Location = new System.Drawing.Point(210, 51);
        this.buttonLookUpFrom.Name = StringTable.Get(-3951689);
        this.buttonLookUpFrom.Size = new System.Drawing.Size(26, 23);
        this.buttonLookUpFrom.TabIndex = 5;
        this.buttonLookUpFrom.Click += new System.EventHandler(this.buttonLookUpFrom_Click);
        // 
        // lookUpEditFrom
        // 
        this.lookUpEditFrom.Location = new System.Drawing.Point(84, 52);
        this.lookUpEditFrom.Name = StringTable.Get(-3959509);
        this.lookUpEditFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lookUpEditFrom.Properties.NullText = string.Empty;
        this.lookUpEditFrom.Size = new System.Drawing.Size(123, 20);
        this.lookUpEditFrom.TabIndex = 4;
        this.lookUpEditFrom.EditValueChanged += new System.EventHandler(this.lookUpEditFrom_EditValueChanged);
        // 
        // labelLookUp
        // 
        this.labelLookUp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelLookUp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelLookUp.Location = new System.Drawing.Point(11, 55);
        this.labelLookUp.Name = StringTable.Get(-3981755);
        this.labelLookUp.Size = new System.Drawing.Size(70, 13);
        this.labelLookUp.TabIndex = 74;
        this.labelLookUp.Text = StringTable.Get(-3934074);
        // 
        // labelReportType
        // 
        this.labelReportType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.labelReportType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelReportType.Location = new System.Drawing.Point(452, 23);
        this.labelReportType.Name = StringTable.Get(-3993656);
        this.labelReportType.Size = new System.Drawing.Size(84, 13);
        this.labelReportType.TabIndex = 5;
        this.labelReportType.Text = StringTable.Get(-3951097);
        // 
        // imageCollectionReports
        // 
        this.imageCollectionReports.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollectionReports.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.Get(-3979617))));
        this.imageCollectionReports.Images.SetKeyName(0, StringTable.Get(-3955888));
        // 
        // listBoxReports
        // 
        this.listBoxReports.ImageList = this.imageCollectionReports;
        this.listBoxReports.Location = new System.Drawing.Point(453, 42);
        this.listBoxReports.Name = StringTable.Get(-3950999);
        this.listBoxReports.Size = new System.Drawing.Size(225, 283);
        this.listBoxReports.TabIndex = 1;
        // 
        // buttonOpen
        // 
        this.buttonOpen.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonOpen.Appearance.Options.UseFont = true;
        this.buttonOpen.Image = ImageResources.Refresh;
        this.buttonOpen.Location = new System.Drawing.Point(696, 52);
        this.buttonOpen.Name = StringTable.Get(-3955727);
        this.buttonOpen.Size = new System.Drawing.Size(84, 24);
        this.buttonOpen.TabIndex = 3;
        this.buttonOpen.Text = StringTable.Get(-3990669);
        this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
        // 
        // buttonPreview
        // 
        this.buttonPreview.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonPreview.Appearance.Options.UseFont = true;
        this.buttonPreview.Image = ImageResources.Transcal;
        this.buttonPreview.Location = new System.Drawing.Point(696, 23);
        this.buttonPreview.Name = StringTable.Get(-3951014);
        this.buttonPreview.Size = new System.Drawing.Size(84, 24);
        this.buttonPreview.TabIndex = 2;
        this.buttonPreview.Text = StringTable.Get(-3990705);
        this.buttonPreview.Click += new System.EventHandler(this.buttonPreview_Click);
        // 
        // buttonExit
        // 
        this.buttonExit.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonExit.Appearance.Options.UseFont = true;
        this.buttonExit.Image = ImageResources.Door;
        this.buttonExit.Location = new System.Drawing.Point(696, 301);
        this.buttonExit.Name = StringTable.Get(-3992866);
        this.buttonExit.Size = new System.Drawing.Size(84, 24);
        this.buttonExit.TabIndex = 4;
        this.buttonExit.Text = StringTable.Get(-3992887);
        this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
        // 
        // ReportForm10
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 351);
        this.Controls.Add(this.listBoxReports);
        this.Controls.Add(this.groupBoxFilter);
        this.Controls.Add(this.labelReportType);
        this.Controls.Add(this.buttonOpen);
        this.Controls.Add(this.buttonPreview);
        this.Controls.Add(this.buttonExit);
        this.Name = StringTable.Get(-3940633);
        this.Text = StringTable.Get(-3940660);
        this.Load += new System.EventHandler(this.ReportForm10_Load);
        this.groupBoxFilter.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.textEditCodeTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEditCodeFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookUpEditTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookUpEditFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollectionReports)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.listBoxReports)).EndInit();
        this.ResumeLayout(false);
    }
}

/*
 * A DevExpress form that collects filters (a code range, a lookup key range and a date range),
 * runs a parameterised query built from them, and passes the resulting DataSet to a report preview
 * or open routine. On load, the report list gets its single entry, the key lookups are filled and
 * the dates default to the current month. Preview and Open both call PrepareReportData, which
 * clears the shared data set, adds the query result when the selected entry matches, and then adds
 * a profile table. Changing a "from" field copies its value into the matching "to" field.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

public sealed class ReportForm16 : XtraForm
{
    private QueryExecutor queryExecutor;

    private PostgresDatabase database;

    private LookUpBinder lookUpBinder;

    private ReportHelper reportHelper;

    /// <summary>
    /// Shared by PrepareReportData, LoadReportData, LoadProfileData and the show calls; it is
    /// refilled on every Preview or Open.
    /// </summary>
    private DataSet reportData = new DataSet(StringTable.Get(-3975193));

    private DateTime auxDate1;

    private DateTime auxDate2;

    /// <summary>
    /// Captured in LoadReportData and read again by LoadProfileData for the period text, so the
    /// profile shows the dates of the last data load.
    /// </summary>
    private DateTime fromDate;

    private DateTime toDate;

    private Database db = new Database();

    private IContainer components = null;

    private LabelControl labelReportList;

    private SimpleButton buttonSearchCodeTo;

    private LabelControl labelCodeTo;

    private SimpleButton buttonSearchCodeFrom;

    private SimpleButton buttonPreview;

    private TextEdit textCodeTo;

    private ImageCollection reportImages;

    private ImageListBoxControl listReports;

    private TextEdit textCodeFrom;

    private SimpleButton buttonOpen;

    private LabelControl labelCodeFrom;

    private DateEdit dateTo;

    private LabelControl labelDateTo;

    private GroupBox groupFilters;

    private DateEdit dateFrom;

    private LabelControl labelDateFrom;

    private LabelControl labelKeyTo;

    private SimpleButton buttonSearchKeyTo;

    private LookUpEdit lookUpKeyTo;

    private SimpleButton buttonSearchKeyFrom;

    private LookUpEdit lookUpKeyFrom;

    private LabelControl labelKeyFrom;

    private SimpleButton buttonClose;

    public ReportForm16()
    {
        this.InitializeComponent();
        // The database field and the query executor both come from SettingsStore.Current, so they
        // share the same settings.
        database = SettingsStore.Current;
        queryExecutor = new QueryExecutor(SettingsStore.Current);
        lookUpBinder = new LookUpBinder(database);
        reportHelper = new ReportHelper();
    }

    private void ReportForm16_Load(object sender, EventArgs e)
    {
        this.InitializeFilters();
    }

    private void InitializeFilters()
    {
        this.LoadReportList();
        // Each lookup gets a blank row, and its EditValue is then set to empty, so no key filter
        // is selected at start.
        lookUpBinder.LoadLookUpWithBlankRow(lookUpKeyFrom);
        lookUpBinder.LoadLookUpWithBlankRow(lookUpKeyTo);
        lookUpKeyFrom.EditValue = string.Empty;
        lookUpKeyTo.EditValue = string.Empty;
        // In a 30-day month, the start is day 1 at midnight and the end is day 30 at 23:59:59.999,
        // because one millisecond is subtracted from the first day of the next month.
        DateTime str = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        DateTime dateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        dateTime = dateTime.AddMonths(1).AddMilliseconds((double)-1);
        dateFrom.EditValue = str;
        dateTo.EditValue = dateTime;
    }

    private void LoadReportList()
    {
        // Image index 0 refers to the only key named in reportImages, and PrepareReportData
        // matches against this same string.
        listReports.Items.Add(StringTable.Get(-3959465), 0);
    }

    private void lookUpKeyFrom_EditValueChanged(object sender, EventArgs e)
    {
        // Changes are mirrored in one direction only; the handler on lookUpKeyTo is empty, so
        // editing the "to" side leaves the "from" side unchanged.
        lookUpKeyTo.EditValue = lookUpKeyFrom.EditValue;
    }

    private void textCodeFrom_EditValueChanged(object sender, EventArgs e)
    {
        textCodeTo.EditValue = textCodeFrom.EditValue;
    }

    private void buttonSearchCodeFrom_Click(object sender, EventArgs e)
    {
        reportHelper.SetEditValueByCode(textCodeFrom, StringTable.Get(-3955691));
        // Copies the looked-up code into the "to" box, so a single search fills both ends of the
        // range.
        textCodeTo.EditValue = textCodeFrom.EditValue;
    }

    private void buttonSearchCodeTo_Click(object sender, EventArgs e)
    {
        reportHelper.SetEditValueByCode(textCodeTo, StringTable.Get(-3955691));
    }

    private void buttonSearchKeyFrom_Click(object sender, EventArgs e)
    {
        reportHelper.SetEditValueByKey(lookUpKeyFrom, StringTable.Get(-3955251));
        // The "to" editor receives the displayed Text of the "from" editor, not its EditValue.
        lookUpKeyTo.EditValue = lookUpKeyFrom.Text;
    }

    private void buttonClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void buttonSearchKeyTo_Click(object sender, EventArgs e)
    {
        reportHelper.SetEditValueByKey(lookUpKeyTo, StringTable.Get(-3955251));
    }

    private void buttonPreview_Click(object sender, EventArgs e)
    {
        // With nothing selected there is no report file name to build, so the click does nothing.
        if (listReports.SelectedIndex == -1)
        {
            return;
        }
        else
        {
            string str = listReports.SelectedItem.ToString();
            this.PrepareReportData();
            // The path is the startup folder, then a fixed segment, then the list item text, then
            // the configured report extension.
            ReportHelper.ShowReportPreview(string.Concat(Application.StartupPath, StringTable.Get(-3955846), str, AppSettings.ReportExtension), reportData);
        }
    }

    /// <summary>
    /// The query is a fixed head, followed by the optional filter clause, followed by a fixed tail.
    /// </summary>
    private string BuildReportQuery()
    {
        string str = string.Empty;
        str = StringTable.Get(-3959371);
        str = string.Concat(str, this.BuildFilterClause());
        str += StringTable.Get(-3959680);
        string str1 = str;
        return str1;
    }

    /// <summary>
    /// A range clause is appended only when both ends are non-blank after trimming. For example,
    /// code from "A1" with a blank code to drops the whole code filter. The date range is never
    /// conditional here.
    /// </summary>
    private string BuildFilterClause()
    {
        string str = string.Empty;
        if (!textCodeFrom.Text.Trim().Equals(string.Empty) && !textCodeTo.Text.Trim().Equals(string.Empty))
        {
            str = string.Concat(str, StringTable.Get(-3959590));
        }
        if (!lookUpKeyFrom.Text.Trim().Equals(string.Empty) && !lookUpKeyTo.Text.Trim().Equals(string.Empty))
        {
            str = string.Concat(str, StringTable.Get(-3960026));
        }
        string str1 = str;
        return str1;
    }

    /// <summary>
    /// All six parameters are added whatever clause BuildFilterClause produced, so a blank lookup
    /// sends its empty EditValue as a value.
    /// </summary>
    private void LoadReportData(string query)
    {
        string str1 = string.Empty;
        int num = 0;
        fromDate = dateFrom.DateTime;
        toDate = dateTo.DateTime;
        str1 = query;
        queryExecutor.SetCommandText(str1);
        queryExecutor.AddParameter(StringTable.Get(-3954101), fromDate);
        queryExecutor.AddParameter(StringTable.Get(-3953990), toDate);
        queryExecutor.AddParameter(StringTable.Get(-3954006), textCodeFrom.EditValue);
        queryExecutor.AddParameter(StringTable.Get(-3954009), textCodeTo.EditValue);
        queryExecutor.AddParameter(StringTable.Get(-3954032), lookUpKeyFrom.EditValue);
        queryExecutor.AddParameter(StringTable.Get(-3954046), lookUpKeyTo.EditValue);
        DataTable dataTable = null;
        num = queryExecutor.FillTable(StringTable.Get(-3959166), ref dataTable);
        // A positive FillTable result skips adding the table, and the data set then carries only
        // the profile table.
        if (num > 0)
        {
            return;
        }
        reportData.Tables.Add(dataTable);
    }

    /// <summary>
    /// Runs a fixed query and copies columns of its first row into named cells of a ProfileTable,
    /// one as an image. It adds a period cell formatted from fromDate and toDate, and the built
    /// table then goes into reportData.
    /// </summary>
    private void LoadProfileData()
    {
        queryExecutor.SetCommandText(StringTable.Get(-3975770));
        DataTable nums = null;
        queryExecutor.FillTable(StringTable.Get(-3975795), ref nums);
        ProfileTable profileTable = new ProfileTable();
        DataRow item = nums.Rows[0];
        string str = string.Concat(StringTable.Get(-3954318), fromDate.ToString(StringTable.Get(-3954333)), StringTable.Get(-3954350), toDate.ToString(StringTable.Get(-3954333)));
        profileTable.SetCellText(StringTable.Get(-3955100), AppUtilities.ToStringOrEmpty(item[StringTable.Get(-3992728)]));
        profileTable.SetCellText(StringTable.Get(-3955127), AppUtilities.ToStringOrEmpty(item[StringTable.Get(-3954360)]));
        profileTable.SetCellText(StringTable.Get(-3955013), AppUtilities.ToStringOrEmpty(item[StringTable.Get(-3954363)]));
        profileTable.SetCellText(StringTable.Get(-3955019), AppUtilities.ToStringOrEmpty(item[StringTable.Get(-3954249)]));
        profileTable.SetCellText(StringTable.Get(-3955033), AppUtilities.ToStringOrEmpty(item[StringTable.Get(-3954270)]));
        profileTable.SetCellText(StringTable.Get(-3955043), AppUtilities.ToStringOrEmpty(item[StringTable.Get(-3954280)]));
        profileTable.SetCellText(StringTable.Get(-3955064), AppUtilities.ToStringOrEmpty(item[StringTable.Get(-3954281)]));
        profileTable.SetCellImage(StringTable.Get(-3955066), AppUtilities.ToImageOrNull(item[StringTable.Get(-3954304)]));
        profileTable.SetCellText(StringTable.Get(-3954963), str);
        nums = profileTable.GetTable();
        reportData.Tables.Add(nums);
    }

    private void PrepareReportData()
    {
        if (listReports.SelectedIndex == -1)
        {
            return;
        }
        else
        {
            // Clearing first stops repeated clicks from adding a second table with the same name,
            // which a DataSet rejects.
            reportData.Tables.Clear();
            string str = listReports.SelectedItem.ToString();
            string str1 = str;
            if (str1 != null)
            {
                if (str1 == StringTable.Get(-3959465))
                {
                    this.LoadReportData(this.BuildReportQuery());
                }
            }
            // The profile table is added whether or not the report branch ran.
            this.LoadProfileData();
        }
    }

    private void buttonOpen_Click(object sender, EventArgs e)
    {
        if (listReports.SelectedIndex == -1)
        {
            return;
        }
        else
        {
            string str = listReports.SelectedItem.ToString();
            this.PrepareReportData();
            // Builds the file path the same way as Preview but hands the data to the report form
            // opener.
            ReportHelper.OpenReportForm(string.Concat(Application.StartupPath, StringTable.Get(-3955846), str, AppSettings.ReportExtension), reportData);
        }
    }

    /// <summary>
    /// Left empty, which keeps the mirroring from "from" to "to" one-way.
    /// </summary>
    private void lookUpKeyTo_EditValueChanged(object sender, EventArgs e)
    { }

    protected override void Dispose(bool disposing)
    {
        // Releases components such as the image collection created with this container.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out the controls, wires the click, value-change and Load handlers, and
    /// wraps property setup in BeginInit/EndInit and Suspend/ResumeLayout pairs so changes apply
    /// together.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ReportForm16));
        labelReportList = new LabelControl();
        labelCodeTo = new LabelControl();
        textCodeTo = new TextEdit();
        reportImages = new ImageCollection(this.components);
        listReports = new ImageListBoxControl();
        textCodeFrom = new TextEdit();
        labelCodeFrom = new LabelControl();
        dateTo = new DateEdit();
        labelDateTo = new LabelControl();
        groupFilters = new GroupBox();
        buttonSearchCodeTo = new SimpleButton();
        buttonSearchCodeFrom = new SimpleButton();
        dateFrom = new DateEdit();
        labelDateFrom = new LabelControl();
        labelKeyTo = new LabelControl();
        buttonSearchKeyTo = new SimpleButton();
        lookUpKeyTo = new LookUpEdit();
        buttonSearchKeyFrom = new SimpleButton();
        lookUpKeyFrom = new LookUpEdit();
        labelKeyFrom = new LabelControl();
        buttonPreview = new SimpleButton();
        buttonOpen = new SimpleButton();
        buttonClose = new SimpleButton();
        textCodeTo.Properties.BeginInit();
        reportImages.BeginInit();
        listReports.BeginInit();
        textCodeFrom.Properties.BeginInit();
        dateTo.Properties.VistaTimeProperties.BeginInit();
        dateTo.Properties.BeginInit();
        groupFilters.SuspendLayout();
        dateFrom.Properties.VistaTimeProperties.BeginInit();
        dateFrom.Properties.BeginInit();
        lookUpKeyTo.Properties.BeginInit();
        lookUpKeyFrom.Properties.BeginInit();
        base.SuspendLayout();
        labelReportList.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
        labelReportList.AutoSizeMode = LabelAutoSizeMode.None;
        labelReportList.Location = new System.Drawing.Point(452, 22);
        labelReportList.Name = StringTable.Get(-3993656);
        labelReportList.Size = new System.Drawing.Size(84, 13);
        labelReportList.TabIndex = 11;
        labelReportList.Text = StringTable.Get(-3951097);
        labelCodeTo.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        labelCodeTo.AutoSizeMode = LabelAutoSizeMode.None;
        labelCodeTo.Location = new System.Drawing.Point(238, 29);
        labelCodeTo.Name = StringTable.Get(-3997570);
        labelCodeTo.Size = new System.Drawing.Size(34, 13);
        labelCodeTo.TabIndex = 94;
        labelCodeTo.Text = StringTable.Get(-3950842);
        textCodeTo.Location = new System.Drawing.Point(275, 26);
        textCodeTo.Name = StringTable.Get(-3954644);
        textCodeTo.Size = new System.Drawing.Size(123, 20);
        textCodeTo.TabIndex = 2;
        reportImages.ImageSize = new System.Drawing.Size(32, 32);
        reportImages.ImageStream = (ImageCollectionStreamer)componentResourceManager.GetObject(StringTable.Get(-3979617));
        reportImages.Images.SetKeyName(0, StringTable.Get(-3955888));
        listReports.ImageList = reportImages;
        listReports.Location = new System.Drawing.Point(453, 41);
        listReports.Name = StringTable.Get(-3950999);
        listReports.Size = new System.Drawing.Size(225, 283);
        listReports.TabIndex = 7;
        textCodeFrom.Location = new System.Drawing.Point(84, 26);
        textCodeFrom.Name = StringTable.Get(-3950636);
        textCodeFrom.Size = new System.Drawing.Size(123, 20);
        textCodeFrom.TabIndex = 0;
        textCodeFrom.EditValueChanged += new EventHandler(textCodeFrom_EditValueChanged);
        labelCodeFrom.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        labelCodeFrom.AutoSizeMode = LabelAutoSizeMode.None;
        labelCodeFrom.Location = new System.Drawing.Point(11, 29);
        labelCodeFrom.Name = StringTable.Get(-3993829);
        labelCodeFrom.Size = new System.Drawing.Size(70, 13);
        labelCodeFrom.TabIndex = 90;
        labelCodeFrom.Text = StringTable.Get(-3990526);
        dateTo.EditValue = null;
        dateTo.Location = new System.Drawing.Point(275, 78);
        dateTo.Name = StringTable.Get(-3951055);
        dateTo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dateTo.Properties.ValidateOnEnterKey = true;
        dateTo.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        dateTo.Size = new System.Drawing.Size(123, 20);
        dateTo.TabIndex = 9;
        labelDateTo.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        labelDateTo.AutoSizeMode = LabelAutoSizeMode.None;
        labelDateTo.Location = new System.Drawing.Point(238, 81);
        labelDateTo.Name = StringTable.Get(-3997552);
        labelDateTo.Size = new System.Drawing.Size(34, 13);
        labelDateTo.TabIndex = 89;
        labelDateTo.Text = StringTable.Get(-3950842);
        groupFilters.Controls.Add(buttonSearchCodeTo);
        groupFilters.Controls.Add(labelCodeTo);
        groupFilters.Controls.Add(textCodeTo);
        groupFilters.Controls.Add(buttonSearchCodeFrom);
        groupFilters.Controls.Add(textCodeFrom);
        groupFilters.Controls.Add(labelCodeFrom);
        groupFilters.Controls.Add(dateTo);
        groupFilters.Controls.Add(dateFrom);
        groupFilters.Controls.Add(labelDateFrom);
        groupFilters.Controls.Add(labelDateTo);
        groupFilters.Controls.Add(labelKeyTo);
        groupFilters.Controls.Add(buttonSearchKeyTo);
        groupFilters.Controls.Add(lookUpKeyTo);
        groupFilters.Controls.Add(buttonSearchKeyFrom);
        groupFilters.Controls.Add(lookUpKeyFrom);
        groupFilters.Controls.Add(labelKeyFrom);
        groupFilters.Location = new System.Drawing.Point(12, 12);
        groupFilters.Name = StringTable.Get(-3954580);
        groupFilters.Size = new System.Drawing.Size(435, 313);
        groupFilters.TabIndex = 6;
        groupFilters.TabStop = false;
        buttonSearchCodeTo.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.Get(-3959964));
        buttonSearchCodeTo.ImageLocation = ImageLocation.MiddleCenter;
        buttonSearchCodeTo.Location = new System.Drawing.Point(401, 25);
        buttonSearchCodeTo.Name = StringTable.Get(-3950604);
        buttonSearchCodeTo.Size = new System.Drawing.Size(26, 23);
        buttonSearchCodeTo.TabIndex = 3;
        buttonSearchCodeTo.Click += new EventHandler(buttonSearchCodeTo_Click);
        buttonSearchCodeFrom.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.Get(-3959986));
        buttonSearchCodeFrom.ImageLocation = ImageLocation.MiddleCenter;
        buttonSearchCodeFrom.Location = new System.Drawing.Point(210, 25);
        buttonSearchCodeFrom.Name = StringTable.Get(-3950620);
        buttonSearchCodeFrom.Size = new System.Drawing.Size(26, 23);
        buttonSearchCodeFrom.TabIndex = 1;
        buttonSearchCodeFrom.Click += new EventHandler(buttonSearchCodeFrom_Click);
        dateFrom.EditValue = null;
        dateFrom.Location = new System.Drawing.Point(84, 78);
        dateFrom.Name = StringTable.Get(-3951065);
        dateFrom.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dateFrom.Properties.ValidateOnEnterKey = true;
        dateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        dateFrom.Size = new System.Drawing.Size(123, 20);
        dateFrom.TabIndex = 8;
        labelDateFrom.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        labelDateFrom.AutoSizeMode = LabelAutoSizeMode.None;
        labelDateFrom.Location = new System.Drawing.Point(11, 81);
        labelDateFrom.Name = StringTable.Get(-3997496);
        labelDateFrom.Size = new System.Drawing.Size(70, 13);
        labelDateFrom.TabIndex = 88;
        labelDateFrom.Text = StringTable.Get(-3951081);
        labelKeyTo.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        labelKeyTo.AutoSizeMode = LabelAutoSizeMode.None;
        labelKeyTo.Location = new System.Drawing.Point(238, 55);
        labelKeyTo.Name = StringTable.Get(-3997513);
        labelKeyTo.Size = new System.Drawing.Size(34, 13);
        labelKeyTo.TabIndex = 85;
        labelKeyTo.Text = StringTable.Get(-3950842);
        buttonSearchKeyTo.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.Get(-3959888));
        buttonSearchKeyTo.ImageLocation = ImageLocation.MiddleCenter;
        buttonSearchKeyTo.Location = new System.Drawing.Point(401, 51);
        buttonSearchKeyTo.Name = StringTable.Get(-3959093);
        buttonSearchKeyTo.Size = new System.Drawing.Size(26, 23);
        buttonSearchKeyTo.TabIndex = 7;
        buttonSearchKeyTo.Click += new EventHandler(buttonSearchKeyTo_Click);
        lookUpKeyTo.Location = new System.Drawing.Point(275, 52);
        lookUpKeyTo.Name = StringTable.Get(-3959496);
        lookUpKeyTo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        lookUpKeyTo.Properties.NullText = string.Empty;
        lookUpKeyTo.Size = new System.Drawing.Size(123, 20);
        lookUpKeyTo.TabIndex = 6;
        lookUpKeyTo.EditValueChanged += new EventHandler(lookUpKeyTo_EditValueChanged);
        buttonSearchKeyFrom.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.Get(-3951796));
        buttonSearchKeyFrom.ImageLocation = ImageLocation.MiddleCenter;
        buttonSearchKeyFrom.Location = new System.Drawing.Point(210, 51);
        buttonSearchKeyFrom.Name = StringTable.Get(-3951689);
        buttonSearchKeyFrom.Size = new System.Drawing.Size(26, 23);
        buttonSearchKeyFrom.TabIndex = 5;
        buttonSearchKeyFrom.Click += new EventHandler(buttonSearchKeyFrom_Click);
        lookUpKeyFrom.Location = new System.Drawing.Point(84, 52);
        lookUpKeyFrom.Name = StringTable.Get(-3959509);
        lookUpKeyFrom.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        lookUpKeyFrom.Properties.NullText = string.Empty;
        lookUpKeyFrom.Size = new System.Drawing.Size(123, 20);
        lookUpKeyFrom.TabIndex = 4;
        lookUpKeyFrom.EditValueChanged += new EventHandler(lookUpKeyFrom_EditValueChanged);
        labelKeyFrom.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        labelKeyFrom.AutoSizeMode = LabelAutoSizeMode.None;
        labelKeyFrom.Location = new System.Drawing.Point(11, 55);
        labelKeyFrom.Name = StringTable.Get(-3981755);
        labelKeyFrom.Size = new System.Drawing.Size(70, 13);
        labelKeyFrom.TabIndex = 74;
        labelKeyFrom.Text = StringTable.Get(-3949492);
        buttonPreview.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        buttonPreview.Appearance.Options.UseFont = true;
        buttonPreview.Image = ImageResources.GetPreviewImage();
        buttonPreview.Location = new System.Drawing.Point(696, 22);
        buttonPreview.Name = StringTable.Get(-3951014);
        buttonPreview.Size = new System.Drawing.Size(84, 24);
        buttonPreview.TabIndex = 8;
        buttonPreview.Text = StringTable.Get(-3990705);
        buttonPreview.Click += new EventHandler(buttonPreview_Click);
        buttonOpen.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        buttonOpen.Appearance.Options.UseFont = true;
        buttonOpen.Image = ImageResources.GetReportImage();
        buttonOpen.Location = new System.Drawing.Point(696, 51);
        buttonOpen.Name = StringTable.Get(-3955727);
        buttonOpen.Size = new System.Drawing.Size(84, 24);
        buttonOpen.TabIndex = 9;
        buttonOpen.Text = StringTable.Get(-3990669);
        buttonOpen.Click += new EventHandler(buttonOpen_Click);
        buttonClose.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        buttonClose.Appearance.Options.UseFont = true;
        buttonClose.Image = ImageResources.GetCloseImage();
        buttonClose.Location = new System.Drawing.Point(696, 300);
        buttonClose.Name = StringTable.Get(-3992866);
        buttonClose.Size = new System.Drawing.Size(84, 24);
        buttonClose.TabIndex = 10;
        buttonClose.Text = StringTable.Get(-3992887);
        buttonClose.Click += new EventHandler(buttonClose_Click);
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(809, 348);
        base.Controls.Add(labelReportList);
        base.Controls.Add(buttonPreview);
        base.Controls.Add(listReports);
        base.Controls.Add(buttonOpen);
        base.Controls.Add(groupFilters);
        base.Controls.Add(buttonClose);
        base.Name = StringTable.Get(-3959909);
        this.Text = StringTable.Get(-3959933);
        base.Load += new EventHandler(this.ReportForm16_Load);
        textCodeTo.Properties.EndInit();
        reportImages.EndInit();
        listReports.EndInit();
        textCodeFrom.Properties.EndInit();
        dateTo.Properties.VistaTimeProperties.EndInit();
        dateTo.Properties.EndInit();
        groupFilters.ResumeLayout(false);
        dateFrom.Properties.VistaTimeProperties.EndInit();
        dateFrom.Properties.EndInit();
        lookUpKeyTo.Properties.EndInit();
        lookUpKeyFrom.Properties.EndInit();
        base.ResumeLayout(false);
    }
}

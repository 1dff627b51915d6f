/*
 * Lets the user pick a day, a network and a workstation, choose a report from a list whose entries
 * depend on the constructor's type string, and then preview or open that report. Load fills the
 * list and sets the date to today. A Preview or Print click clears the shared DataSet and runs one
 * query, chosen by the selected entry's text, with the next day's date. It then adds a one-row
 * header table from a fixed query and passes the DataSet to ReportHelper, with a file path built
 * from the entry text.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class ReportSelectionForm : XtraForm
{
    private QueryExecutor driver;
    private LookUpBinder lookUpBinder;
    private string projectFolder = string.Empty;
    private ReportHelper reportHelper;
    /// <summary>
    /// LoadData and LoadFilial add tables to this DataSet, the Preview and Print handlers pass it
    /// to ReportHelper, and LoadListItem empties it before each run.
    /// </summary>
    private DataSet dataSet = new DataSet(StringTable.Get(-3975193));
    private Database database = new Database();
    private DateTime dateStatistic;
    /// <summary>
    /// BindFormData sets this to today; after that it holds the picked date plus one day, set by
    /// LoadListItem and LoadData. The three condition builders read it when they format the date
    /// into SQL text.
    /// </summary>
    private DateTime dateStatisticNext;
    private string printerStr = string.Empty;
    private SimpleButton sbClose;
    private SimpleButton sbPreview;
    private SimpleButton sbPrint;
    private SimpleButton sbShowToday;
    private GroupBox tleGroup;
    private DateEdit txtDateStatistics;
    private LabelControl txtLabel;
    private LabelControl txtLabel4;
    private LookUpEdit txtNet;
    private LabelControl txtNetLabel;
    private DevExpress.Utils.ImageCollection txtPngIco;
    private ImageListBoxControl txtPngList;
    private LabelControl txtStatLabel;
    private SimpleButton txtUnled;
    private LookUpEdit txtWorkStation;
    private LabelControl txtWSLabel;
    private string Workplace = string.Empty;
    private IContainer components = null;

    public ReportSelectionForm(string type)
    {
        this.InitializeComponent();
        this.driver = new QueryExecutor(SettingsStore.Current);
        this.lookUpBinder = new LookUpBinder(SettingsStore.Current);
        this.projectFolder = AppSettings.ProjectFolder;
        this.reportHelper = new ReportHelper();
        this.Workplace = StringTable.Get(-3964764);
        // AddListStatistic and BindFormData compare printerStr against two table strings. A value
        // that matches neither leaves the list empty, so SelectedIndex stays -1 and Preview and
        // Print do nothing.
        this.printerStr = type;
    }

    private void AddListStatistic()
    {
        if (this.printerStr.Equals(StringTable.Get(-3964779)))
        {
            this.txtPngList.Items.Add(StringTable.Get(-3964798), 0);
            this.txtPngList.Items.Add(StringTable.Get(-3964689), 0);
        }
        else if (this.printerStr.Equals(StringTable.Get(-3961032)))
        {
            this.txtPngList.Items.Add(StringTable.Get(-3961039), 0);
        }
    }

    private void BindFormData()
    {
        if (this.printerStr.Equals(StringTable.Get(-3964779)))
        {
            this.Workplace = StringTable.Get(-3964764);
            this.Text = StringTable.Get(-3964798);
        }
        else if (this.printerStr.Equals(StringTable.Get(-3961032)))
        {
            this.Workplace = StringTable.Get(-3961068);
            this.Text = StringTable.Get(-3960962);
        }
        this.dateStatisticNext = DateTime.Today;
        this.txtDateStatistics.EditValue = this.dateStatisticNext;
        // Both lookups are bound with the same key string that the two lookup buttons later pass
        // to SetEditValueByKey.
        this.lookUpBinder.BindTwoLookUps(this.txtNet, this.txtWorkStation, StringTable.Get(-3955251));
        this.FillCheckBoxList();
        this.AddListStatistic();
        // Only Print is disabled here; Preview stays available when export is not allowed.
        if (!AppSettings.IsExportAllowed)
        {
            this.sbPrint.Enabled = false;
        }
    }

    private void FillCheckBoxList()
    {
    }

    private void frmStatistics_Load(object sender, EventArgs e)
    {
        this.BindFormData();
    }

    private string GetCondition()
    {
        string str = string.Empty;
        // The condition is built after LoadListItem sets dateStatisticNext from the picked date, so
        // the embedded date matches the date bound by LoadData.
        string arg = this.dateStatisticNext.ToString(StringTable.Get(-3960988));
        str = StringTable.Get(-3961003) + arg + StringTable.Get(-3961258);
        str = str + this.GetWhere();
        return (str + StringTable.Get(-3961590));
    }

    private string GetCondition2()
    {
        string str = string.Empty;
        string arg = this.dateStatisticNext.ToString(StringTable.Get(-3960988));
        str = StringTable.Get(-3961508) + arg + StringTable.Get(-3961762);
        str = str + this.GetWhere();
        return (str + StringTable.Get(-3961590));
    }

    private string GetConditionFilial()
    {
        string str = string.Empty;
        string arg = this.dateStatisticNext.ToString(StringTable.Get(-3960988));
        // Unlike the other two builders, this one puts the same formatted date into seven places
        // and uses a different closing text, with GetWhere's fragment placed just before it.
        str = StringTable.Get(-3962105) + arg + StringTable.Get(-3962336) + arg + StringTable.Get(-3962194) + arg
            + StringTable.Get(-3962597) + arg + StringTable.Get(-3962475) + arg + StringTable.Get(-3962873) + arg
            + StringTable.Get(-3962634) + arg + StringTable.Get(-3958938) + this.GetWhere() + StringTable.Get(-3959292);
        return str;
    }

    private string GetWhere()
    {
        string str = string.Empty;
        // The fragment is added only when the network box has non-blank text; LoadData binds the
        // network parameter either way.
        if (!this.txtNet.Text.Trim().Equals(string.Empty) && !this.txtNet.Text.Trim().Equals(string.Empty))
        {
            str = str + StringTable.Get(-3959213);
        }
        return str;
    }

    private void LoadData(string sql)
    {
        // The query date is the picked day plus one; a day-level filter needs the upper bound at
        // the next day's start, so picking 10 March binds 11 March.
        this.dateStatisticNext = Convert.ToDateTime(this.txtDateStatistics.EditValue).AddDays(1d);
        this.driver.SetCommandText(sql);
        this.driver.AddParameter(StringTable.Get(-3959150), this.dateStatisticNext);
        this.driver.AddParameter(StringTable.Get(-3954032), this.txtNet.EditValue);
        this.driver.AddParameter(StringTable.Get(-3954046), this.txtWorkStation.EditValue);
        DataTable objdt = null;
        // FillTable fills objdt by reference under a fixed table name. The table joins the DataSet
        // only when the returned code is zero or less; otherwise the report receives only
        // LoadFilial's table.
        int Res = this.driver.FillTable(StringTable.Get(-3959166), ref objdt);
        if (Res <= 0)
        {
            this.dataSet.Tables.Add(objdt);
        }
    }

    private void LoadFilial()
    {
        this.driver.SetCommandText(StringTable.Get(-3975770));
        DataTable values = null;
        this.driver.FillTable(StringTable.Get(-3975795), ref values);
        ProfileTable profile = new ProfileTable();
        // Only the first row is read, so the fixed query must return at least one row or Rows[0]
        // throws.
        DataRow row = values.Rows[0];
        // The caption uses the picked day itself, not the plus-one date bound to the queries:
        // picking 10 March shows 10 March here while the queries bind 11 March.
        this.dateStatistic = Convert.ToDateTime(this.txtDateStatistics.EditValue);
        string str = StringTable.Get(-3959056) + this.dateStatistic.ToString(StringTable.Get(-3954333));
        profile.SetCellText(StringTable.Get(-3955100), AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3992728)]));
        profile.SetCellText(StringTable.Get(-3955127), AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3954360)]));
        profile.SetCellText(StringTable.Get(-3955013), AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3954363)]));
        profile.SetCellText(StringTable.Get(-3955019), AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3954249)]));
        profile.SetCellText(StringTable.Get(-3955033), AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3954270)]));
        profile.SetCellText(StringTable.Get(-3955043), AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3954280)]));
        profile.SetCellText(StringTable.Get(-3955064), AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3954281)]));
        profile.SetCellImage(StringTable.Get(-3955066), AppUtilities.ToImageOrNull(row[StringTable.Get(-3954304)]));
        profile.SetCellText(StringTable.Get(-3954963), str);
        DataTable datatable = profile.GetTable();
        this.dataSet.Tables.Add(datatable);
    }

    private void LoadListItem()
    {
        bool flag = this.txtPngList.SelectedIndex != -1;
        if (flag)
        {
            this.FillCheckBoxList();
            // Each click refills the same DataSet, so it is cleared first; adding a table whose
            // name is already in the collection would throw.
            this.dataSet.Tables.Clear();
            // This must run before the condition builders, because they read dateStatisticNext
            // while LoadData's argument is built, before LoadData reassigns it. Without it the SQL
            // text would embed today or an earlier pick.
            this.dateStatisticNext = Convert.ToDateTime(this.txtDateStatistics.EditValue).AddDays(1d);
            string str = this.txtPngList.SelectedItem.ToString();
            if ((str == StringTable.Get(-3964798)) || (str == StringTable.Get(-3964689)))
            {
                if (str == StringTable.Get(-3964798))
                {
                    this.LoadData(this.GetCondition());
                }
                else if (str == StringTable.Get(-3964689))
                {
                    this.LoadData(this.GetCondition2());
                }
            }
            else if (str == StringTable.Get(-3961039))
            {
                this.LoadData(this.GetConditionFilial());
            }
            // The header table is loaded for any selection, even text that matched none of the
            // three entries and ran no query.
            this.LoadFilial();
        }
    }

    private void sbPreview_Click(object sender, EventArgs e)
    {
        if (this.txtPngList.SelectedIndex != -1)
        {
            string item = this.txtPngList.SelectedItem.ToString();
            this.LoadListItem();
            // The report file is found from the entry's display text, so each list text must match
            // a file name under the startup folder's fixed subpath.
            ReportHelper.ShowReportPreview(Application.StartupPath + StringTable.Get(-3955846) + item + AppSettings.ReportExtension, this.dataSet);
        }
    }

    private void sbPrint_Click(object sender, EventArgs e)
    {
        if (this.txtPngList.SelectedIndex != -1)
        {
            string item = this.txtPngList.SelectedItem.ToString();
            this.LoadListItem();
            ReportHelper.OpenReportForm(Application.StartupPath + StringTable.Get(-3955846) + item + AppSettings.ReportExtension, this.dataSet);
        }
    }

    private void sbClose_Click(object sender, EventArgs e)
    {
        base.Close();
    }

    private void txtNet_Click(object sender, EventArgs e)
    {
        this.reportHelper.SetEditValueByKey(this.txtNet, StringTable.Get(-3955251));
        // Here the workstation receives the network's display text, whereas
        // txtNet_EditValueChanged copies the network's EditValue.
        this.txtWorkStation.EditValue = this.txtNet.Text;
    }

    private void txtNet_EditValueChanged(object sender, EventArgs e)
    {
        this.txtWorkStation.EditValue = this.txtNet.EditValue;
    }

    private void txtWorkStation_Click(object sender, EventArgs e)
    {
        this.reportHelper.SetEditValueByKey(this.txtWorkStation, StringTable.Get(-3955251));
    }

    private void txtDateStatistics_EditValueChanged(object sender, EventArgs e)
    {
        this.FillCheckBoxList();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Wiring to note: the lookup button txtUnled calls txtNet_Click and sbShowToday calls
    /// txtWorkStation_Click. Image index 0 of txtPngIco is the icon that AddListStatistic gives
    /// every list entry.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ReportSelectionForm));
        this.tleGroup = new GroupBox();
        this.txtStatLabel = new LabelControl();
        this.txtWSLabel = new LabelControl();
        this.sbShowToday = new SimpleButton();
        this.txtWorkStation = new LookUpEdit();
        this.txtUnled = new SimpleButton();
        this.txtNet = new LookUpEdit();
        this.txtNetLabel = new LabelControl();
        this.txtDateStatistics = new DateEdit();
        this.txtLabel4 = new LabelControl();
        this.txtLabel = new LabelControl();
        this.txtPngIco = new DevExpress.Utils.ImageCollection(this.components);
        this.txtPngList = new ImageListBoxControl();
        this.sbPrint = new SimpleButton();
        this.sbPreview = new SimpleButton();
        this.sbClose = new SimpleButton();
        this.tleGroup.SuspendLayout();
        this.txtWorkStation.Properties.BeginInit();
        this.txtNet.Properties.BeginInit();
        this.txtDateStatistics.Properties.VistaTimeProperties.BeginInit();
        this.txtDateStatistics.Properties.BeginInit();
        this.txtPngIco.BeginInit();
        this.txtPngList.BeginInit();
        base.SuspendLayout();
        this.tleGroup.Controls.Add(this.txtStatLabel);
        this.tleGroup.Controls.Add(this.txtWSLabel);
        this.tleGroup.Controls.Add(this.sbShowToday);
        this.tleGroup.Controls.Add(this.txtWorkStation);
        this.tleGroup.Controls.Add(this.txtUnled);
        this.tleGroup.Controls.Add(this.txtNet);
        this.tleGroup.Controls.Add(this.txtNetLabel);
        this.tleGroup.Controls.Add(this.txtDateStatistics);
        this.tleGroup.Controls.Add(this.txtLabel4);
        this.tleGroup.Location = new Point(12, 13);
        this.tleGroup.Name = StringTable.Get(-3954580);
        this.tleGroup.Size = new Size(0x1b3, 0x139);
        this.tleGroup.TabIndex = 0;
        this.tleGroup.TabStop = false;
        this.txtStatLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.txtStatLabel.Location = new Point(0x50, 0x58);
        this.txtStatLabel.Name = StringTable.Get(-3978588);
        this.txtStatLabel.Size = new Size(0x157, 13);
        this.txtStatLabel.TabIndex = 0x56;
        this.txtStatLabel.Text = StringTable.Get(-3981584);
        this.txtStatLabel.Visible = false;
        this.txtWSLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        this.txtWSLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.txtWSLabel.Location = new Point(0xea, 0x3f);
        this.txtWSLabel.Name = StringTable.Get(-3997513);
        this.txtWSLabel.Size = new Size(0x22, 13);
        this.txtWSLabel.TabIndex = 0x55;
        this.txtWSLabel.Text = StringTable.Get(-3950842);
        this.sbShowToday.Image = ImageResources.GetLookupImage();
        this.sbShowToday.ImageLocation = ImageLocation.MiddleCenter;
        this.sbShowToday.Location = new Point(0x18d, 0x3b);
        this.sbShowToday.Name = StringTable.Get(-3959093);
        this.sbShowToday.Size = new Size(0x1a, 0x17);
        this.sbShowToday.TabIndex = 4;
        this.sbShowToday.Click += new EventHandler(this.txtWorkStation_Click);
        this.txtWorkStation.Location = new Point(0x10f, 0x3c);
        this.txtWorkStation.Name = StringTable.Get(-3959496);
        this.txtWorkStation.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.txtWorkStation.Properties.NullText = string.Empty;
        this.txtWorkStation.Size = new Size(0x7b, 20);
        this.txtWorkStation.TabIndex = 3;
        this.txtUnled.Image = ImageResources.GetLookupImage();
        this.txtUnled.ImageLocation = ImageLocation.MiddleCenter;
        this.txtUnled.Location = new Point(0xce, 0x3b);
        this.txtUnled.Name = StringTable.Get(-3951689);
        this.txtUnled.Size = new Size(0x1a, 0x17);
        this.txtUnled.TabIndex = 2;
        this.txtUnled.Click += new EventHandler(this.txtNet_Click);
        this.txtNet.Location = new Point(80, 60);
        this.txtNet.Name = StringTable.Get(-3959509);
        this.txtNet.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.txtNet.Properties.NullText = string.Empty;
        this.txtNet.Size = new Size(0x7b, 20);
        this.txtNet.TabIndex = 1;
        this.txtNet.EditValueChanged += new EventHandler(this.txtNet_EditValueChanged);
        this.txtNetLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.txtNetLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.txtNetLabel.Location = new Point(7, 0x3f);
        this.txtNetLabel.Name = StringTable.Get(-3981755);
        this.txtNetLabel.Size = new Size(70, 13);
        this.txtNetLabel.TabIndex = 0x4a;
        this.txtNetLabel.Text = StringTable.Get(-3959526);
        this.txtDateStatistics.EditValue = null;
        this.txtDateStatistics.Location = new Point(80, 0x18);
        this.txtDateStatistics.Name = StringTable.Get(-3951055);
        this.txtDateStatistics.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.txtDateStatistics.Properties.ValidateOnEnterKey = true;
        this.txtDateStatistics.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        this.txtDateStatistics.Size = new Size(0x7b, 20);
        this.txtDateStatistics.TabIndex = 0;
        this.txtDateStatistics.EditValueChanged += new EventHandler(this.txtDateStatistics_EditValueChanged);
        this.txtLabel4.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.txtLabel4.AutoSizeMode = LabelAutoSizeMode.None;
        this.txtLabel4.Location = new Point(7, 0x1b);
        this.txtLabel4.Name = StringTable.Get(-3997496);
        this.txtLabel4.Size = new Size(70, 13);
        this.txtLabel4.TabIndex = 0x48;
        this.txtLabel4.Text = StringTable.Get(-3959544);
        this.txtLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.txtLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.txtLabel.Location = new Point(0x1c4, 0x17);
        this.txtLabel.Name = StringTable.Get(-3993656);
        this.txtLabel.Size = new Size(0x54, 13);
        this.txtLabel.TabIndex = 110;
        this.txtLabel.Text = StringTable.Get(-3951097);
        this.txtPngIco.ImageSize = new Size(0x20, 0x20);
        this.txtPngIco.ImageStream = (ImageCollectionStreamer)resources.GetObject(StringTable.Get(-3979617));
        this.txtPngIco.Images.SetKeyName(0, StringTable.Get(-3955888));
        this.txtPngList.ImageList = this.txtPngIco;
        this.txtPngList.Location = new Point(0x1c5, 0x2a);
        this.txtPngList.Name = StringTable.Get(-3950999);
        this.txtPngList.Size = new Size(0xe1, 0x11b);
        this.txtPngList.TabIndex = 1;
        this.sbPrint.Appearance.Font = new Font(StringTable.Get(-3981799), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.sbPrint.Appearance.Options.UseFont = true;
        this.sbPrint.Image = ImageResources.GetPrintImage();
        this.sbPrint.Location = new Point(0x2b8, 0x34);
        this.sbPrint.Name = StringTable.Get(-3955727);
        this.sbPrint.Size = new Size(0x54, 0x18);
        this.sbPrint.TabIndex = 3;
        this.sbPrint.Text = StringTable.Get(-3990669);
        this.sbPrint.Click += new EventHandler(this.sbPrint_Click);
        this.sbPreview.Appearance.Font = new Font(StringTable.Get(-3981799), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.sbPreview.Appearance.Options.UseFont = true;
        this.sbPreview.Image = ImageResources.GetPreviewImage();
        this.sbPreview.Location = new Point(0x2b8, 0x17);
        this.sbPreview.Name = StringTable.Get(-3951014);
        this.sbPreview.Size = new Size(0x54, 0x18);
        this.sbPreview.TabIndex = 2;
        this.sbPreview.Text = StringTable.Get(-3990705);
        this.sbPreview.Click += new EventHandler(this.sbPreview_Click);
        this.sbClose.Appearance.Font = new Font(StringTable.Get(-3981799), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.sbClose.Appearance.Options.UseFont = true;
        this.sbClose.Image = ImageResources.GetCloseImage();
        this.sbClose.Location = new Point(0x2b8, 0x12d);
        this.sbClose.Name = StringTable.Get(-3992866);
        this.sbClose.Size = new Size(0x54, 0x18);
        this.sbClose.TabIndex = 4;
        this.sbClose.Text = StringTable.Get(-3992887);
        this.sbClose.Click += new EventHandler(this.sbClose_Click);
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(0x318, 0x15f);
        base.Controls.Add(this.txtPngList);
        base.Controls.Add(this.tleGroup);
        base.Controls.Add(this.txtLabel);
        base.Controls.Add(this.sbPrint);
        base.Controls.Add(this.sbPreview);
        base.Controls.Add(this.sbClose);
        base.Name = StringTable.Get(-3959425);
        this.Text = StringTable.Get(-3959454);
        base.Load += new EventHandler(this.frmStatistics_Load);
        this.tleGroup.ResumeLayout(false);
        this.txtWorkStation.Properties.EndInit();
        this.txtNet.Properties.EndInit();
        this.txtDateStatistics.Properties.VistaTimeProperties.EndInit();
        this.txtDateStatistics.Properties.EndInit();
        this.txtPngIco.EndInit();
        this.txtPngList.EndInit();
        base.ResumeLayout(false);
    }
}

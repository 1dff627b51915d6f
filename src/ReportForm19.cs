/*
 * Runs a report window: the user picks a report from a list read from the report_list table, sets
 * a period, a set of words and a minimum value, and the code fills a DataSet and passes it with a
 * report file path to ReportHelper. The constructor opens the database connection, and the Load
 * handler then calls fwInit, which sets the default month and fills the word list and report menu.
 * Each button click calls fwONLoadStore, which reads the dates, clears dsReport, runs the word
 * query for one known report name and then appends a header table. dsReport and the two period
 * fields are shared by all these steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

public sealed class ReportForm19 : XtraForm
{
    #region Variables
    /// <summary>
    /// Cleared and refilled on every run with the word-data table, if any, and the header table,
    /// then passed unchanged to ReportHelper.
    /// </summary>
    private DataSet dsReport = new DataSet("DsReport");

    private QueryExecutor queryExecutor;
    private LookUpBinder lookUpBinder;
    private ReportHelper reportHelper;
    /// <summary>
    /// Period bounds: set to the current month by fwInit and overwritten from the date editors
    /// before each run.
    /// </summary>
    private DateTime pnDateBeg;
    private DateTime pnDateEnd;
    private string lsWhereProduct = String.Empty;
    private Database database = new Database();
    #endregion

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
    private DevExpress.XtraEditors.SimpleButton simpleButtonPrint;
    private DevExpress.XtraEditors.SimpleButton SimpleButtonXMLExport;
    private System.Windows.Forms.GroupBox groupBoxParams;
    private DevExpress.XtraEditors.LabelControl labelControlReports;
    private DevExpress.Utils.ImageCollection imageCollectionReports;
    private DevExpress.XtraEditors.ImageListBoxControl image_ListBoxControlFR;
    private DevExpress.XtraEditors.LabelControl labelControlMinValue;
    private DevExpress.XtraEditors.SpinEdit spinEditMinValue;
    private DevExpress.XtraEditors.DateEdit dateEditBeg;
    private DevExpress.XtraEditors.DateEdit dateEditEnd;
    private DevExpress.XtraEditors.LabelControl labelControlDateFrom;
    private DevExpress.XtraEditors.LabelControl labelControlDateTo;
    private DevExpress.XtraEditors.LabelControl labelControlWords;
    private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControlWord;
    private DevExpress.XtraEditors.LabelControl labelControlMinValueUnit;

    //////////////
    //1. Конструктор
    //////////////
    public ReportForm19()
    {
        InitializeComponent();

        //Подключение к Базе данных
        this.queryExecutor = new QueryExecutor(SettingsStore.Current);
        this.lookUpBinder = new LookUpBinder(SettingsStore.Current);
        this.reportHelper = new ReportHelper();

        // Used only by the menu query in fwMenuStart.
        this.lsWhereProduct = " and t.idproduct NOT IN ("+QueryExecutor.idProductAnsambl+")";

        // The open connection is needed by fwMenuStart, which runs later from the Load handler.
        this.database.Connect();
    }
    //////////////
    //Заполнение меню отчетов
    ////////////// 
    private void fwMenuStart()
    {
        var table = new DataTable("T0");
        //Выбрать список моих отчетов
        string query = " select t.report_name, "+
                               " CASE WHEN title_name IS NOT NULL THEN title_name ELSE " +
                               "      CASE WHEN menu_name IS NOT NULL THEN menu_name ELSE t.report_name END" +
                               " END as ReportDesc" +
                               " from report_list t where t.menu_name = '" + this.lsWhereProduct + "' "+
                               "order by ReportDesc ";

        // Only report_name is shown in the list, and ReportDesc only sets the order; each item
        // uses image index 0 of imageCollectionReports.
        table = this.database.QueryTable(query);
        foreach (DataRow row in table.Rows)
        {
            this.image_ListBoxControlFR.Items.Add(AppUtilities.ToStringOrEmpty(row["report_name"]), 0);
        }

        table = null;
    }

    private void fwInit()
    {
        this.pnDateBeg = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        this.pnDateEnd = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1); 
        // In a 30-day month this gives day 1 at 00:00:00.000 through day 30 at 23:59:59.999.
        this.pnDateEnd = this.pnDateEnd.AddMonths(1).AddMilliseconds(-1);
        // The editors are crossed: dateEditEnd, the left editor, holds the start and dateEditBeg
        // holds the end. fwGetDateFromDateEdit reads them back the same way, so both places must
        // change together.
        this.dateEditEnd.EditValue = this.pnDateBeg;
        this.dateEditBeg.EditValue = this.pnDateEnd;

        this.lookUpBinder.FillCheckedListItemsAlt(this.checkedListBoxControlWord);
        fwMenuStart();

        //Проверка права на экспорт
        if (!AppSettings.IsExportAllowed) SimpleButtonXMLExport.Enabled = false;
    }

    private void fwGetDateFromDateEdit()
    {
        // The full DateTime values, time included, become the bounds that fwInsert binds to the
        // query.
        this.pnDateBeg = this.dateEditEnd.DateTime;
        this.pnDateEnd = this.dateEditBeg.DateTime;
    }

    private string finWhereWord()
    {
        string lsResult = string.Empty;
        //Добавить список слов 
        lsResult += " and t.word in (";
        // Builds the tail of the word query: the quoted word list from finWhereWordInWord,
        // grouping, and a having clause.
        lsResult = lsResult + StringTable.bju(-3962986) + finWhereWordInWord() + StringTable.bju(-3962890);
        lsResult += " group by 1,2,3,4,6,7,8,9 ";
        lsResult += StringTable.bju(-3963358);
        // The threshold comes from the spin edit, which is limited to 3 through 100 and defaults
        // to 10.
        lsResult = lsResult + " having sum(spinEditMinValue.Value)> " + this.spinEditMinValue.Value.ToString() + StringTable.bju(-3984996);
        return lsResult;
    }

    private string finWhereWordInWord()
    {
        string lsText = string.Empty;
        int lnCount = 0;

        for (int i = 0; i < this.checkedListBoxControlWord.Items.Count; i++)
        {
            if (this.checkedListBoxControlWord.Items[i].CheckState == CheckState.Checked)
            {
                // Embedded quotes are doubled, so a checked value b'c becomes 'b''c' in the list.
                lsText = lsText + " '" + this.checkedListBoxControlWord.Items[i].Value.ToString().Replace("'", "''") + "',";
                lnCount++;
            }
        }
        // With a and b checked, the trailing comma is cut and the text becomes " '' ,  'a', 'b'"
        // plus a closing fragment. With nothing checked, three empty literals are used instead.
        if (lnCount > 0) lsText = " '' , " + lsText.Substring(0, lsText.Length - 1) + StringTable.bju(-3962890);
        else lsText = " '' , '' , '' ";


        return lsText;
    }

    /// <summary>
    /// Выборка данных для отчета
    /// </summary>
    private void fwONLoadReport()
    {
        ProfileTable parameters;
        DataRow row;
        DataTable table = null;
        

        this.queryExecutor.SetCommandText(StringTable.bju(-3952382));
        // Fetches the header values for the report.
        Int32 lnErr = this.queryExecutor.FillTable("kz_выбратьОтчет", ref table);
        // On error (lnErr > 0), no header table is added and the report gets only the data table.
        if (lnErr > 0){}
        else if (table != null)
        {
            // Expects at least one row; only the first row is read.
            row = table.Rows[0];
            parameters = new ProfileTable();
            // Both bounds use the same format and are joined into one period caption.
            string pnParam = " дата c " + this.pnDateBeg.ToString(StringTable.bju(-3954333)) + " по " + this.pnDateEnd.ToString(StringTable.bju(-3954333));

            parameters.SetCellText("pnProductCount", AppUtilities.ToStringOrEmpty(row["pnproductcount"]));
            parameters.SetCellText("lnProductSumm", AppUtilities.ToStringOrEmpty(row["lnproduktsumm"]));
            parameters.SetCellText("LsOrganization", AppUtilities.ToStringOrEmpty(row["LsOrganization"]));
            parameters.SetCellText("pnParamName1", AppUtilities.ToStringOrEmpty(row["pnparamname1"]));
            parameters.SetCellText("pnParamName2", AppUtilities.ToStringOrEmpty(row["pnparamname2"]));
            parameters.SetCellText("pnParamName3", AppUtilities.ToStringOrEmpty(row["pnparamname3"]));
            parameters.SetCellImage("pnParamName4", AppUtilities.ToImageOrNull(row["pnparamname4"]));
            parameters.SetCellText("pnParam", pnParam);
            // The ProfileTable's table replaces the fetched one, so only the named cells reach the
            // report.
            table = parameters.GetTable();
            this.dsReport.Tables.Add(table);
        }
    }

    private void fwInsert(string lsSQLWhere)
    {
        DataTable table = null;
        Int32 lnErr = 0;

        this.queryExecutor.SetCommandText(lsSQLWhere);
        // Binds the period to the named parameters the word query expects.
        this.queryExecutor.AddParameter("pp_datebeg", (object)this.pnDateBeg);
        this.queryExecutor.AddParameter("pp_dateend", (object)this.pnDateEnd);

        lnErr = this.queryExecutor.FillTable("KZ_ВыбратьПознанныеСлова", ref table);
        // On error nothing is added, and the report runs without a data table.
        if (lnErr > 0){}
        else
        {
            this.dsReport.Tables.Add(table);
        }
    }

    private void fwONLoadStore()
    {
        if (this.image_ListBoxControlFR.SelectedIndex == -1) return;

        this.fwGetDateFromDateEdit();
        // Clearing first means each run holds only the tables it builds itself.
        this.dsReport.Tables.Clear();

        string lsReportName = ((ImageListBoxControl)this.image_ListBoxControlFR).SelectedItem.ToString();

        // Only this report name runs the word query; any other selection gets just the header
        // table.
        switch (lsReportName)
        {
            case "KZ_КузякинСписокНеПознанныхСлов":
                this.fwInsert(finWhereWord());
                break;
        }

        // The header table is always added after the data table.
        this.fwONLoadReport();
    }

    #region OVERRIDE ROUTINES
    //////////////
    //1. Загрузка окна
    ////////////// 
    private void ReportForm19_Load(object sender, EventArgs e)
    {
        // All defaults and lists are filled here, after InitializeComponent has created the
        // controls.
        fwInit();
    }

    #endregion

    /// <summary>
    /// Click handler for SimpleButtonXMLExport, which fwInit disables when export isn't allowed; it
    /// opens the filled report through ReportHelper.OpenReportForm.
    /// </summary>
    private void zz_Выполнить(object sender, EventArgs e)
    {
        if (this.image_ListBoxControlFR.SelectedIndex == -1) return;
        string lsReport = ((ImageListBoxControl)this.image_ListBoxControlFR).SelectedItem.ToString();

        this.fwONLoadStore();
        // The report file path is the startup folder, then a fixed fragment, then the report name,
        // then the AppSettings.ReportFileExtension suffix.
        ReportHelper.OpenReportForm(Application.StartupPath + StringTable.bju(-3955846) + lsReport + AppSettings.ReportFileExtension, this.dsReport);
    }

    /// <summary>
    /// Click handler for simpleButtonPrint; it builds the same path as zz_Выполнить but shows a
    /// preview.
    /// </summary>
    private void zz_Печать(object sender, EventArgs e)
    {
        if (this.image_ListBoxControlFR.SelectedIndex == -1) return;
        string lsReport = ((ImageListBoxControl)this.image_ListBoxControlFR).SelectedItem.ToString();

        this.fwONLoadStore();
        ReportHelper.ShowReportPreview(Application.StartupPath + StringTable.bju(-3955846) + lsReport + AppSettings.ReportFileExtension, this.dsReport);
    }

    private void simpleButton1_Click(object sender, EventArgs e)
    {
        // Click handler for simpleButtonClose.
        Close();
    }

    protected override void Dispose(bool disposing)
    {
        // Releases components owned by the container, such as imageCollectionReports, only when
        // disposing from code.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout and wires the Load and button Click events; the spin edit here sets the 3
    /// to 100 range and default of 10 used by finWhereWord.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm19));
        this.groupBoxParams = new System.Windows.Forms.GroupBox();
        this.labelControlMinValueUnit = new DevExpress.XtraEditors.LabelControl();
        this.labelControlWords = new DevExpress.XtraEditors.LabelControl();
        this.checkedListBoxControlWord = new DevExpress.XtraEditors.CheckedListBoxControl();
        this.spinEditMinValue = new DevExpress.XtraEditors.SpinEdit();
        this.labelControlMinValue = new DevExpress.XtraEditors.LabelControl();
        this.dateEditBeg = new DevExpress.XtraEditors.DateEdit();
        this.dateEditEnd = new DevExpress.XtraEditors.DateEdit();
        this.labelControlDateFrom = new DevExpress.XtraEditors.LabelControl();
        this.labelControlDateTo = new DevExpress.XtraEditors.LabelControl();
        this.labelControlReports = new DevExpress.XtraEditors.LabelControl();
        this.imageCollectionReports = new DevExpress.Utils.ImageCollection(this.components);
        this.image_ListBoxControlFR = new DevExpress.XtraEditors.ImageListBoxControl();
        this.SimpleButtonXMLExport = new DevExpress.XtraEditors.SimpleButton();
        this.simpleButtonPrint = new DevExpress.XtraEditors.SimpleButton();
        this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
        this.groupBoxParams.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlWord)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.spinEditMinValue.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditBeg.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditBeg.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollectionReports)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.image_ListBoxControlFR)).BeginInit();
        this.SuspendLayout();
        // 
        // groupBoxParams
        // 
        this.groupBoxParams.Controls.Add(this.labelControlMinValueUnit);
        this.groupBoxParams.Controls.Add(this.labelControlWords);
        this.groupBoxParams.Controls.Add(this.checkedListBoxControlWord);
        this.groupBoxParams.Controls.Add(this.spinEditMinValue);
        this.groupBoxParams.Controls.Add(this.labelControlMinValue);
        this.groupBoxParams.Controls.Add(this.dateEditBeg);
        this.groupBoxParams.Controls.Add(this.dateEditEnd);
        this.groupBoxParams.Controls.Add(this.labelControlDateFrom);
        this.groupBoxParams.Controls.Add(this.labelControlDateTo);
        this.groupBoxParams.Location = new System.Drawing.Point(12, 13);
        this.groupBoxParams.Name = StringTable.bju(-3954580);
        this.groupBoxParams.Size = new System.Drawing.Size(435, 313);
        this.groupBoxParams.TabIndex = 0;
        this.groupBoxParams.TabStop = false;
        // 
        // labelControlMinValueUnit
        // 
        this.labelControlMinValueUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControlMinValueUnit.Location = new System.Drawing.Point(143, 233);
        this.labelControlMinValueUnit.Name = StringTable.bju(-3993829);
        this.labelControlMinValueUnit.Size = new System.Drawing.Size(70, 13);
        this.labelControlMinValueUnit.TabIndex = 130;
        this.labelControlMinValueUnit.Text = StringTable.bju(-3963202);
        // 
        // labelControlWords
        // 
        this.labelControlWords.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControlWords.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControlWords.Location = new System.Drawing.Point(7, 50);
        this.labelControlWords.Name = StringTable.bju(-3981611);
        this.labelControlWords.Size = new System.Drawing.Size(70, 13);
        this.labelControlWords.TabIndex = 129;
        this.labelControlWords.Text = StringTable.bju(-3963224);
        // 
        // checkedListBoxControlWord
        // 
        this.checkedListBoxControlWord.Location = new System.Drawing.Point(80, 50);
        this.checkedListBoxControlWord.Name = StringTable.bju(-3963233);
        this.checkedListBoxControlWord.Size = new System.Drawing.Size(195, 174);
        this.checkedListBoxControlWord.TabIndex = 2;
        // 
        // spinEditMinValue
        // 
        this.spinEditMinValue.EditValue = new decimal(new int[] {
        10,
        0,
        0,
        0});
        this.spinEditMinValue.Location = new System.Drawing.Point(80, 230);
        this.spinEditMinValue.Name = StringTable.bju(-3963251);
        this.spinEditMinValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.spinEditMinValue.Properties.DisplayFormat.FormatString = StringTable.bju(-3979610);
        this.spinEditMinValue.Properties.Mask.EditMask = StringTable.bju(-3979610);
        this.spinEditMinValue.Properties.MaxLength = 3;
        this.spinEditMinValue.Properties.MaxValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
        this.spinEditMinValue.Properties.MinValue = new decimal(new int[] {
        3,
        0,
        0,
        0});
        this.spinEditMinValue.Size = new System.Drawing.Size(57, 20);
        this.spinEditMinValue.TabIndex = 3;
        // 
        // labelControlMinValue
        // 
        this.labelControlMinValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControlMinValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControlMinValue.Location = new System.Drawing.Point(7, 233);
        this.labelControlMinValue.Name = StringTable.bju(-3981755);
        this.labelControlMinValue.Size = new System.Drawing.Size(70, 13);
        this.labelControlMinValue.TabIndex = 74;
        this.labelControlMinValue.Text = StringTable.bju(-3990440);
        // 
        // dateEditBeg
        // 
        this.dateEditBeg.EditValue = null;
        this.dateEditBeg.Location = new System.Drawing.Point(271, 24);
        this.dateEditBeg.Name = StringTable.bju(-3951055);
        this.dateEditBeg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateEditBeg.Properties.ValidateOnEnterKey = true;
        this.dateEditBeg.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateEditBeg.Size = new System.Drawing.Size(123, 20);
        this.dateEditBeg.TabIndex = 1;
        // 
        // dateEditEnd
        // 
        this.dateEditEnd.EditValue = null;
        this.dateEditEnd.Location = new System.Drawing.Point(80, 24);
        this.dateEditEnd.Name = StringTable.bju(-3951065);
        this.dateEditEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateEditEnd.Properties.ValidateOnEnterKey = true;
        this.dateEditEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateEditEnd.Size = new System.Drawing.Size(123, 20);
        this.dateEditEnd.TabIndex = 0;
        // 
        // labelControlDateFrom
        // 
        this.labelControlDateFrom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControlDateFrom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControlDateFrom.Location = new System.Drawing.Point(7, 27);
        this.labelControlDateFrom.Name = StringTable.bju(-3997496);
        this.labelControlDateFrom.Size = new System.Drawing.Size(70, 13);
        this.labelControlDateFrom.TabIndex = 72;
        this.labelControlDateFrom.Text = StringTable.bju(-3951081);
        // 
        // labelControlDateTo
        // 
        this.labelControlDateTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControlDateTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControlDateTo.Location = new System.Drawing.Point(221, 27);
        this.labelControlDateTo.Name = StringTable.bju(-3997552);
        this.labelControlDateTo.Size = new System.Drawing.Size(34, 13);
        this.labelControlDateTo.TabIndex = 73;
        this.labelControlDateTo.Text = StringTable.bju(-3950842);
        // 
        // labelControlReports
        // 
        this.labelControlReports.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.labelControlReports.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControlReports.Location = new System.Drawing.Point(452, 23);
        this.labelControlReports.Name = StringTable.bju(-3993656);
        this.labelControlReports.Size = new System.Drawing.Size(84, 13);
        this.labelControlReports.TabIndex = 110;
        this.labelControlReports.Text = StringTable.bju(-3951097);
        // 
        // imageCollectionReports
        // 
        this.imageCollectionReports.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollectionReports.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.bju(-3979617))));
        this.imageCollectionReports.Images.SetKeyName(0, StringTable.bju(-3963138));
        // 
        // image_ListBoxControlFR
        // 
        this.image_ListBoxControlFR.ImageList = this.imageCollectionReports;
        this.image_ListBoxControlFR.Location = new System.Drawing.Point(453, 42);
        this.image_ListBoxControlFR.Name = StringTable.bju(-3950999);
        this.image_ListBoxControlFR.Size = new System.Drawing.Size(225, 283);
        this.image_ListBoxControlFR.TabIndex = 113;
        // 
        // SimpleButtonXMLExport
        // 
        this.SimpleButtonXMLExport.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.SimpleButtonXMLExport.Appearance.Options.UseFont = true;
        this.SimpleButtonXMLExport.Image = ImageResources.zo();
        this.SimpleButtonXMLExport.Location = new System.Drawing.Point(696, 52);
        this.SimpleButtonXMLExport.Name = StringTable.bju(-3955727);
        this.SimpleButtonXMLExport.Size = new System.Drawing.Size(84, 24);
        this.SimpleButtonXMLExport.TabIndex = 73;
        this.SimpleButtonXMLExport.Text = StringTable.bju(-3990669);
        this.SimpleButtonXMLExport.Click += new System.EventHandler(this.zz_Выполнить);
        // 
        // simpleButtonPrint
        // 
        this.simpleButtonPrint.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.simpleButtonPrint.Appearance.Options.UseFont = true;
        this.simpleButtonPrint.Image = ImageResources.zm();
        this.simpleButtonPrint.Location = new System.Drawing.Point(696, 23);
        this.simpleButtonPrint.Name = StringTable.bju(-3951014);
        this.simpleButtonPrint.Size = new System.Drawing.Size(84, 24);
        this.simpleButtonPrint.TabIndex = 4;
        this.simpleButtonPrint.Text = StringTable.bju(-3990705);
        this.simpleButtonPrint.Click += new System.EventHandler(this.zz_Печать);
        // 
        // simpleButtonClose
        // 
        this.simpleButtonClose.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.simpleButtonClose.Appearance.Options.UseFont = true;
        this.simpleButtonClose.Image = ImageResources.wu();
        this.simpleButtonClose.Location = new System.Drawing.Point(696, 301);
        this.simpleButtonClose.Name = StringTable.bju(-3992866);
        this.simpleButtonClose.Size = new System.Drawing.Size(84, 24);
        this.simpleButtonClose.TabIndex = 1;
        this.simpleButtonClose.Text = StringTable.bju(-3992887);
        this.simpleButtonClose.Click += new System.EventHandler(this.simpleButton1_Click);
        // 
        // ReportForm19
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 351);
        this.Controls.Add(this.image_ListBoxControlFR);
        this.Controls.Add(this.groupBoxParams);
        this.Controls.Add(this.labelControlReports);
        this.Controls.Add(this.SimpleButtonXMLExport);
        this.Controls.Add(this.simpleButtonPrint);
        this.Controls.Add(this.simpleButtonClose);
        this.Name = StringTable.bju(-3963165);
        this.Text = StringTable.bju(-3963187);
        this.Load += new System.EventHandler(this.ReportForm19_Load);
        this.groupBoxParams.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlWord)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.spinEditMinValue.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditBeg.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditBeg.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollectionReports)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.image_ListBoxControlFR)).EndInit();
        this.ResumeLayout(false);
    }
}

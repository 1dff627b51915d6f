/*
 * Windows Forms report launcher. On load it fills the report list from a database query for the
 * current report group and sets the date range to the current month. Preview and export both
 * refill the shared reportData set with a filtered result table and a profile table, then hand
 * that set and a report file path to ReportHelper. reportData, dateFrom and dateTo are shared
 * between these steps, so PrepareReport must run before each hand-off.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

public sealed class ReportForm5 : XtraForm
{
	/// <summary>
	/// Holds the tables passed to the report viewer; it is cleared and refilled by each
	/// PrepareReport, so it reflects only the last preview or export.
	/// </summary>
	private DataSet reportData = new DataSet(StringTable.Get(-3975193));

	private QueryExecutor queryExecutor;

	private LookUpBinder lookUpBinder;

	private ReportHelper reportHelper;

	private Database database = new Database();

	/// <summary>
	/// Concatenated into the report-list query text in LoadReportList; set in the constructor and
	/// again by ApplyMode.
	/// </summary>
	private string reportGroup = string.Empty;

	/// <summary>
	/// Compared with the same StringTable key in ApplyMode and BuildFilter, and passed to the code
	/// lookup; with its initial value both comparisons match.
	/// </summary>
	private string entityType = StringTable.Get(-3955600);

	/// <summary>
	/// Bound as query parameters and printed in the profile table; ReadDates copies them from the
	/// date editors before each report.
	/// </summary>
	private DateTime dateFrom;

	private DateTime dateTo;

	private SimpleButton closeButton;

	private SimpleButton previewButton;

	private LabelControl filterLabel1;

	private ComboBoxEdit filterComboBox1;

	private SimpleButton exportButton;

	private GroupBox filterGroupBox;

	private DateEdit dateToEdit;

	private DateEdit dateFromEdit;

	private LabelControl dateFromLabel;

	private LabelControl dateToLabel;

	private LabelControl codeFromLabel;

	private TextEdit codeFromEdit;

	private SimpleButton codeFromButton;

	private SimpleButton codeToButton;

	private LabelControl codeToLabel;

	private TextEdit codeToEdit;

	private LabelControl reportsLabel;

	private ImageCollection reportImages;

	private ImageListBoxControl reportListBox;

	private LabelControl filterLabel2;

	private ComboBoxEdit filterComboBox2;

	private IContainer components = null;

	public ReportForm5()
	{
		// The controls must exist before ApplyMode changes their visibility. The database connects
		// here because the Load handler queries it.
		this.InitializeComponent();
		this.queryExecutor = new QueryExecutor(SettingsStore.Current);
		this.lookUpBinder = new LookUpBinder(SettingsStore.Current);
		this.reportHelper = new ReportHelper();
		this.reportGroup = StringTable.Get(-3958574);
		this.database.Connect();
		this.ApplyMode();
	}

	private void ApplyMode()
	{
		// flag is false when entityType matches the key; that case resets the title, name and
		// group, and hides the second filter row.
		bool flag = !this.entityType.Equals(StringTable.Get(-3955600));
		if (!flag)
		{
			this.Text = StringTable.Get(-3958577);
			this.Name = StringTable.Get(-3938508);
			this.reportGroup = StringTable.Get(-3958574);
			filterLabel2.Visible = false;
			filterComboBox2.Visible = false;
		}
	}

	private void LoadReportList()
	{
		DataTable dataTable = new DataTable(StringTable.Get(-3972690));
		// Each returned row adds one list item using image index 0 from reportImages.
		string text = StringTable.Get(-3956179) + this.reportGroup + StringTable.Get(-3956099);
		dataTable = this.database.QueryTable(text);
		IEnumerator enumerator = dataTable.Rows.GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				DataRow dataRow = (DataRow)enumerator.Current;
				reportListBox.Items.Add(AppUtilities.ToStringOrEmpty(dataRow[StringTable.Get(-3956134)]), 0);
			}
		}
		finally
		{
			IDisposable disposable = enumerator as IDisposable;
			if (disposable != null)
			{
				disposable.Dispose();
			}
		}
		dataTable = null;
	}

	private void LoadDefaults()
	{
		// Both dates start on the first day of this month. dateTo then moves one month forward and
		// back one millisecond, so any day in March gives 1 March 00:00 to 31 March 23:59:59.999.
		this.dateFrom = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
		this.dateTo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
		this.dateTo = this.dateTo.AddMonths(1).AddMilliseconds(-1.0);
		this.dateFromEdit.EditValue = this.dateFrom;
		this.dateToEdit.EditValue = this.dateTo;
		this.LoadReportList();
		// Only export depends on this setting; preview stays enabled.
		if (!AppSettings.IsExportAllowed)
		{
			this.exportButton.Enabled = false;
		}
	}

	private void ReadDates()
	{
		this.dateFrom = this.dateFromEdit.DateTime;
		this.dateTo = this.dateToEdit.DateTime;
	}

	private string BuildQuery()
	{
		string text = string.Empty;
		// The query is a fixed prefix, the optional filter clause, then a fixed suffix.
		text = StringTable.Get(-3938530);
		text += this.BuildFilter();
		text += StringTable.Get(-3938692);
		return text;
	}

	private string BuildFilter()
	{
		string text = string.Empty;
		// The clause is added only when both code boxes hold non-blank text and entityType matches
		// the key; otherwise an empty string is returned.
		if (!this.codeFromEdit.Text.Trim().Equals(string.Empty) && !this.codeToEdit.Text.Trim().Equals(string.Empty) && this.entityType.Equals(StringTable.Get(-3955600)))
		{
			text += StringTable.Get(-3938649);
		}
		return text;
	}

	private void LoadReportData(string query)
	{
		// All six parameters are bound on every call, including the first combo's value while that
		// combo is hidden.
		this.reportData.Tables.Clear();
		string commandText = query;
		this.queryExecutor.SetCommandText(commandText);
		this.queryExecutor.AddParameter(StringTable.Get(-3954101), this.dateFrom);
		this.queryExecutor.AddParameter(StringTable.Get(-3953990), this.dateTo);
		this.queryExecutor.AddParameter(StringTable.Get(-3954006), this.codeFromEdit.EditValue);
		this.queryExecutor.AddParameter(StringTable.Get(-3954009), this.codeToEdit.EditValue);
		this.queryExecutor.AddParameter(StringTable.Get(-3954383), this.filterComboBox1.EditValue);
		this.queryExecutor.AddParameter(StringTable.Get(-3958782), this.filterComboBox2.EditValue);
		DataTable resultTable = null;
		// The result table joins reportData only when FillTable returns zero or less.
		int num = this.queryExecutor.FillTable(StringTable.Get(-3954423), ref resultTable);
		bool flag = num <= 0;
		if (flag)
		{
			this.reportData.Tables.Add(resultTable);
		}
	}

	private void LoadProfile()
	{
		// Builds a profile table from the first result row: eight cells from result columns (one
		// of them an image) and a ninth holding both dates, each formatted with the same format
		// string.
		this.queryExecutor.SetCommandText(StringTable.Get(-3952382));
		DataTable dataTable = null;
		int num = this.queryExecutor.FillTable(StringTable.Get(-3974910), ref dataTable);
		bool flag = num <= 0;
		if (flag)
		{
			flag = (dataTable == null);
			if (!flag)
			{
				DataRow dataRow = dataTable.Rows[0];
				ProfileTable profileTable = new ProfileTable();
				string value = StringTable.Get(-3954318) + this.dateFrom.ToString(StringTable.Get(-3954333)) + StringTable.Get(-3954350) + this.dateTo.ToString(StringTable.Get(-3954333));
				profileTable.SetCellText(StringTable.Get(-3955100), AppUtilities.ToStringOrEmpty(dataRow[StringTable.Get(-3992728)]));
				profileTable.SetCellText(StringTable.Get(-3955127), AppUtilities.ToStringOrEmpty(dataRow[StringTable.Get(-3954360)]));
				profileTable.SetCellText(StringTable.Get(-3955013), AppUtilities.ToStringOrEmpty(dataRow[StringTable.Get(-3954363)]));
				profileTable.SetCellText(StringTable.Get(-3955019), AppUtilities.ToStringOrEmpty(dataRow[StringTable.Get(-3954249)]));
				profileTable.SetCellText(StringTable.Get(-3955033), AppUtilities.ToStringOrEmpty(dataRow[StringTable.Get(-3954270)]));
				profileTable.SetCellText(StringTable.Get(-3955043), AppUtilities.ToStringOrEmpty(dataRow[StringTable.Get(-3954280)]));
				profileTable.SetCellText(StringTable.Get(-3955064), AppUtilities.ToStringOrEmpty(dataRow[StringTable.Get(-3954281)]));
				profileTable.SetCellImage(StringTable.Get(-3955066), AppUtilities.ToImageOrNull(dataRow[StringTable.Get(-3954304)]));
				profileTable.SetCellText(StringTable.Get(-3954963), value);
				dataTable = profileTable.GetTable();
				this.reportData.Tables.Add(dataTable);
			}
		}
	}

	private void PrepareReport()
	{
		// Nothing happens without a selection. Dates are read first, so the parameters and profile
		// text use the editors' current values.
		bool flag = this.reportListBox.SelectedIndex == -1;
		if (!flag)
		{
			this.ReadDates();
			this.reportData.Tables.Clear();
			string text = this.reportListBox.SelectedItem.ToString();
			string reportName = text;
			if (reportName != null)
			{
				// Only the entry whose text matches the title string gets a data table; every
				// other selection gets only the profile table.
				if (reportName == StringTable.Get(-3958577))
				{
					this.LoadReportData(this.BuildQuery());
				}
			}
			this.LoadProfile();
		}
	}

	private void Form_Load(object sender, EventArgs e)
	{
		this.LoadDefaults();
	}

	private void exportButton_Click(object sender, EventArgs e)
	{
		bool flag = this.reportListBox.SelectedIndex == -1;
		if (!flag)
		{
			string text = this.reportListBox.SelectedItem.ToString();
			this.PrepareReport();
			// The report path is the startup folder plus a fixed string, the selected list text
			// and the configured extension, so list entries must match report file names.
			ReportHelper.OpenReportForm(Application.StartupPath + StringTable.Get(-3955846) + text + AppSettings.ReportExtension, this.reportData);
		}
	}

	private void previewButton_Click(object sender, EventArgs e)
	{
		bool flag = this.reportListBox.SelectedIndex == -1;
		if (!flag)
		{
			string text = this.reportListBox.SelectedItem.ToString();
			this.PrepareReport();
			// Same path rule as export; only the ReportHelper call differs.
			ReportHelper.ShowReportPreview(Application.StartupPath + StringTable.Get(-3955846) + text + AppSettings.ReportExtension, this.reportData);
		}
	}

	private void closeButton_Click(object sender, EventArgs e)
	{
		base.Close();
	}

	private void codeFromButton_Click(object sender, EventArgs e)
	{
		// After the lookup fills the lower code, its text is copied into the upper code, giving a
		// one-code range.
		this.reportHelper.SetEditValueByCode(this.codeFromEdit, this.entityType);
		this.codeToEdit.EditValue = this.codeFromEdit.Text;
	}

	private void codeFromEdit_EditValueChanged(object sender, EventArgs e)
	{
		// Any change to the lower code overwrites the upper code, so the upper bound must be set
		// after the lower one.
		this.codeToEdit.EditValue = this.codeFromEdit.EditValue;
	}

	private void codeToButton_Click(object sender, EventArgs e)
	{
		this.reportHelper.SetEditValueByCode(this.codeToEdit, this.entityType);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds and places the controls, wires the click, edit-change and Load handlers, and loads
	/// the 32x32 list image from resources; the first filter row starts hidden.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ReportForm5));
		this.codeToEdit = new TextEdit();
		this.filterLabel1 = new LabelControl();
		this.filterComboBox1 = new ComboBoxEdit();
		this.filterGroupBox = new GroupBox();
		this.filterLabel2 = new LabelControl();
		this.filterComboBox2 = new ComboBoxEdit();
		this.codeToButton = new SimpleButton();
		this.codeToLabel = new LabelControl();
		this.codeFromButton = new SimpleButton();
		this.codeFromEdit = new TextEdit();
		this.codeFromLabel = new LabelControl();
		this.dateToEdit = new DateEdit();
		this.dateFromEdit = new DateEdit();
		this.dateFromLabel = new LabelControl();
		this.dateToLabel = new LabelControl();
		this.reportsLabel = new LabelControl();
		this.reportImages = new ImageCollection(this.components);
		this.reportListBox = new ImageListBoxControl();
		this.exportButton = new SimpleButton();
		this.previewButton = new SimpleButton();
		this.closeButton = new SimpleButton();
		this.codeToEdit.Properties.BeginInit();
		this.filterComboBox1.Properties.BeginInit();
		this.filterGroupBox.SuspendLayout();
		this.filterComboBox2.Properties.BeginInit();
		this.codeFromEdit.Properties.BeginInit();
		this.dateToEdit.Properties.VistaTimeProperties.BeginInit();
		this.dateToEdit.Properties.BeginInit();
		this.dateFromEdit.Properties.VistaTimeProperties.BeginInit();
		this.dateFromEdit.Properties.BeginInit();
		this.reportImages.BeginInit();
		this.reportListBox.BeginInit();
		base.SuspendLayout();
		this.codeToEdit.Location = new System.Drawing.Point(271, 49);
		this.codeToEdit.Name = StringTable.Get(-3954644);
		this.codeToEdit.Size = new System.Drawing.Size(123, 20);
		this.codeToEdit.TabIndex = 4;
		this.filterLabel1.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.filterLabel1.AutoSizeMode = LabelAutoSizeMode.None;
		this.filterLabel1.Location = new System.Drawing.Point(7, 78);
		this.filterLabel1.Name = StringTable.Get(-3958666);
		this.filterLabel1.Size = new System.Drawing.Size(70, 13);
		this.filterLabel1.TabIndex = 62;
		this.filterLabel1.Text = StringTable.Get(-3954685);
		this.filterLabel1.Visible = false;
		this.filterComboBox1.Location = new System.Drawing.Point(80, 75);
		this.filterComboBox1.Name = StringTable.Get(-3954574);
		this.filterComboBox1.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.filterComboBox1.Size = new System.Drawing.Size(123, 20);
		this.filterComboBox1.TabIndex = 6;
		this.filterComboBox1.Visible = false;
		this.filterGroupBox.Controls.Add(this.filterLabel2);
		this.filterGroupBox.Controls.Add(this.filterComboBox2);
		this.filterGroupBox.Controls.Add(this.codeToButton);
		this.filterGroupBox.Controls.Add(this.codeToLabel);
		this.filterGroupBox.Controls.Add(this.codeToEdit);
		this.filterGroupBox.Controls.Add(this.codeFromButton);
		this.filterGroupBox.Controls.Add(this.codeFromEdit);
		this.filterGroupBox.Controls.Add(this.codeFromLabel);
		this.filterGroupBox.Controls.Add(this.dateToEdit);
		this.filterGroupBox.Controls.Add(this.dateFromEdit);
		this.filterGroupBox.Controls.Add(this.dateFromLabel);
		this.filterGroupBox.Controls.Add(this.dateToLabel);
		this.filterGroupBox.Controls.Add(this.filterLabel1);
		this.filterGroupBox.Controls.Add(this.filterComboBox1);
		this.filterGroupBox.Location = new System.Drawing.Point(12, 13);
		this.filterGroupBox.Name = StringTable.Get(-3954580);
		this.filterGroupBox.Size = new System.Drawing.Size(435, 313);
		this.filterGroupBox.TabIndex = 0;
		this.filterGroupBox.TabStop = false;
		this.filterLabel2.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.filterLabel2.AutoSizeMode = LabelAutoSizeMode.None;
		this.filterLabel2.Location = new System.Drawing.Point(7, 104);
		this.filterLabel2.Name = StringTable.Get(-3958684);
		this.filterLabel2.Size = new System.Drawing.Size(70, 13);
		this.filterLabel2.TabIndex = 81;
		this.filterLabel2.Text = StringTable.Get(-3958712);
		this.filterComboBox2.Location = new System.Drawing.Point(80, 101);
		this.filterComboBox2.Name = StringTable.Get(-3958596);
		this.filterComboBox2.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.filterComboBox2.Size = new System.Drawing.Size(123, 20);
		this.filterComboBox2.TabIndex = 7;
		this.codeToButton.Image = ImageResources.BrowseImage();
		this.codeToButton.ImageLocation = ImageLocation.MiddleLeft;
		this.codeToButton.Location = new System.Drawing.Point(397, 48);
		this.codeToButton.Name = StringTable.Get(-3950604);
		this.codeToButton.Size = new System.Drawing.Size(26, 23);
		this.codeToButton.TabIndex = 5;
		this.codeToButton.Click += new EventHandler(this.codeToButton_Click);
		this.codeToLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
		this.codeToLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.codeToLabel.Location = new System.Drawing.Point(234, 52);
		this.codeToLabel.Name = StringTable.Get(-3958624);
		this.codeToLabel.Size = new System.Drawing.Size(34, 13);
		this.codeToLabel.TabIndex = 79;
		this.codeToLabel.Text = StringTable.Get(-3950842);
		this.codeFromButton.Image = ImageResources.BrowseImage();
		this.codeFromButton.ImageLocation = ImageLocation.MiddleLeft;
		this.codeFromButton.Location = new System.Drawing.Point(206, 48);
		this.codeFromButton.Name = StringTable.Get(-3950620);
		this.codeFromButton.Size = new System.Drawing.Size(26, 23);
		this.codeFromButton.TabIndex = 3;
		this.codeFromButton.Click += new EventHandler(this.codeFromButton_Click);
		this.codeFromEdit.Location = new System.Drawing.Point(80, 49);
		this.codeFromEdit.Name = StringTable.Get(-3950636);
		this.codeFromEdit.Size = new System.Drawing.Size(123, 20);
		this.codeFromEdit.TabIndex = 2;
		this.codeFromEdit.EditValueChanged += new EventHandler(this.codeFromEdit_EditValueChanged);
		this.codeFromLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.codeFromLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.codeFromLabel.Location = new System.Drawing.Point(7, 52);
		this.codeFromLabel.Name = StringTable.Get(-3958637);
		this.codeFromLabel.Size = new System.Drawing.Size(70, 13);
		this.codeFromLabel.TabIndex = 75;
		this.codeFromLabel.Text = StringTable.Get(-3990526);
		this.dateToEdit.EditValue = null;
		this.dateToEdit.Location = new System.Drawing.Point(271, 24);
		this.dateToEdit.Name = StringTable.Get(-3951055);
		this.dateToEdit.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.dateToEdit.Properties.ValidateOnEnterKey = true;
		this.dateToEdit.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton()
		});
		this.dateToEdit.Size = new System.Drawing.Size(123, 20);
		this.dateToEdit.TabIndex = 1;
		this.dateFromEdit.EditValue = null;
		this.dateFromEdit.Location = new System.Drawing.Point(80, 24);
		this.dateFromEdit.Name = StringTable.Get(-3951065);
		this.dateFromEdit.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.dateFromEdit.Properties.ValidateOnEnterKey = true;
		this.dateFromEdit.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton()
		});
		this.dateFromEdit.Size = new System.Drawing.Size(123, 20);
		this.dateFromEdit.TabIndex = 0;
		this.dateFromLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.dateFromLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.dateFromLabel.Location = new System.Drawing.Point(7, 27);
		this.dateFromLabel.Name = StringTable.Get(-3997496);
		this.dateFromLabel.Size = new System.Drawing.Size(70, 13);
		this.dateFromLabel.TabIndex = 72;
		this.dateFromLabel.Text = StringTable.Get(-3951081);
		this.dateToLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
		this.dateToLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.dateToLabel.Location = new System.Drawing.Point(234, 27);
		this.dateToLabel.Name = StringTable.Get(-3997552);
		this.dateToLabel.Size = new System.Drawing.Size(34, 13);
		this.dateToLabel.TabIndex = 73;
		this.dateToLabel.Text = StringTable.Get(-3950842);
		this.reportsLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
		this.reportsLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.reportsLabel.Location = new System.Drawing.Point(452, 23);
		this.reportsLabel.Name = StringTable.Get(-3993656);
		this.reportsLabel.Size = new System.Drawing.Size(84, 13);
		this.reportsLabel.TabIndex = 110;
		this.reportsLabel.Text = StringTable.Get(-3951097);
		this.reportImages.ImageSize = new System.Drawing.Size(32, 32);
		this.reportImages.ImageStream = (ImageCollectionStreamer)componentResourceManager.GetObject(StringTable.Get(-3979617));
		this.reportImages.Images.SetKeyName(0, StringTable.Get(-3955888));
		this.reportListBox.ImageList = this.reportImages;
		this.reportListBox.Location = new System.Drawing.Point(453, 42);
		this.reportListBox.Name = StringTable.Get(-3950999);
		this.reportListBox.Size = new System.Drawing.Size(225, 283);
		this.reportListBox.TabIndex = 1;
		this.exportButton.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.exportButton.Appearance.Options.UseFont = true;
		this.exportButton.Image = ImageResources.ExportImage();
		this.exportButton.Location = new System.Drawing.Point(696, 52);
		this.exportButton.Name = StringTable.Get(-3955727);
		this.exportButton.Size = new System.Drawing.Size(84, 24);
		this.exportButton.TabIndex = 3;
		this.exportButton.Text = StringTable.Get(-3990669);
		this.exportButton.Click += new EventHandler(this.exportButton_Click);
		this.previewButton.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.previewButton.Appearance.Options.UseFont = true;
		this.previewButton.Image = ImageResources.PreviewImage();
		this.previewButton.Location = new System.Drawing.Point(696, 23);
		this.previewButton.Name = StringTable.Get(-3951014);
		this.previewButton.Size = new System.Drawing.Size(84, 24);
		this.previewButton.TabIndex = 2;
		this.previewButton.Text = StringTable.Get(-3990705);
		this.previewButton.Click += new EventHandler(this.previewButton_Click);
		this.closeButton.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.closeButton.Appearance.Options.UseFont = true;
		this.closeButton.Image = ImageResources.CloseImage();
		this.closeButton.Location = new System.Drawing.Point(696, 301);
		this.closeButton.Name = StringTable.Get(-3992866);
		this.closeButton.Size = new System.Drawing.Size(84, 24);
		this.closeButton.TabIndex = 4;
		this.closeButton.Text = StringTable.Get(-3992887);
		this.closeButton.Click += new EventHandler(this.closeButton_Click);
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(792, 351);
		base.Controls.Add(this.reportListBox);
		base.Controls.Add(this.filterGroupBox);
		base.Controls.Add(this.reportsLabel);
		base.Controls.Add(this.exportButton);
		base.Controls.Add(this.previewButton);
		base.Controls.Add(this.closeButton);
		base.Name = StringTable.Get(-3938589);
		this.Text = StringTable.Get(-3958542);
		this.Load += new EventHandler(this.Form_Load);
		this.codeToEdit.Properties.EndInit();
		this.filterComboBox1.Properties.EndInit();
		this.filterGroupBox.ResumeLayout(false);
		this.filterComboBox2.Properties.EndInit();
		this.codeFromEdit.Properties.EndInit();
		this.dateToEdit.Properties.VistaTimeProperties.EndInit();
		this.dateToEdit.Properties.EndInit();
		this.dateFromEdit.Properties.VistaTimeProperties.EndInit();
		this.dateFromEdit.Properties.EndInit();
		this.reportImages.EndInit();
		this.reportListBox.EndInit();
		base.ResumeLayout(false);
	}
}

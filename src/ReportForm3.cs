/*
 * A parameter dialog for a report. On load it fills the group combo, sets the title and report
 * code, and may disable one report button. Both report buttons call LoadReportData, which rebuilds
 * reportData from a base_spr query and one row of saldo_o_19. They then pass it, with a layout
 * path made of the startup folder, reportCode and the configured extension, to ReportHelper's
 * preview or open call. Lookup buttons fill the two account boxes, and two check buttons work as a
 * pair that controls ordering.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

public sealed class ReportForm3 : DevExpress.XtraEditors.XtraForm
{
	/// <summary>
	/// Reused on every run; LoadReportData clears its tables first, so repeated clicks do not pile
	/// up tables.
	/// </summary>
	private System.Data.DataSet reportData = new System.Data.DataSet("rdata");

	private Database database = new Database();

	private string root = "ms";

	private string reportCode = string.Empty;

	private QueryExecutor queryExecutor;

	private LookUpBinder lookUpBinder;

	private ReportHelper reportHelper;

	private System.ComponentModel.IContainer components = null;
	private DevExpress.XtraEditors.SimpleButton aschetA4;
	private DevExpress.XtraEditors.SimpleButton aschetA5;
	private DevExpress.XtraEditors.SimpleButton acheckA4;
	private System.Windows.Forms.GroupBox groupBox2;
	private DevExpress.XtraEditors.LabelControl labelControl1;
	private DevExpress.XtraEditors.LabelControl labelControl2;
	private DevExpress.XtraEditors.TextEdit textEdit1;
	private DevExpress.XtraEditors.TextEdit textEdit2;
	private DevExpress.XtraEditors.LabelControl labelControl3;
	private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
	private DevExpress.XtraEditors.CheckButton checkButton1;
	private DevExpress.XtraEditors.CheckButton checkButton2;
	private DevExpress.XtraEditors.SimpleButton simpleButton1;
	private DevExpress.XtraEditors.SimpleButton simpleButton2;
	private DevExpress.Utils.ImageCollection imageCollection1;

	/// <summary>
	/// InitializeComponent must run first so the controls exist. Both helpers are built on
	/// SettingsStore.Source.
	/// </summary>
	public ReportForm3()
	{
		InitializeComponent();
		this.queryExecutor = new QueryExecutor(SettingsStore.Source);
		this.lookUpBinder = new LookUpBinder(SettingsStore.Source);
		this.reportHelper = new ReportHelper();
		this.database.Connect();
	}

	/// <summary>
	/// Every input, including unknown codes, maps to "common", so the combo's choice gives the same
	/// where clause.
	/// </summary>
	private string GetGroupName(string groupCode)
	{
		string result;
		switch (groupCode)
		{
			case "common":
				result = "common";
				break;
			case "account":
				result = "common";
				break;
			default:
				result = "common";
				break;
		}
		return result;
	}

	/// <summary>
	/// Runs from the Load event. aschetA5 is the button wired to simpleButton4_Click, which opens
	/// the report form.
	/// </summary>
	private void InitializeForm()
	{
		this.comboBoxEdit2.Properties.Items.Clear();
		this.comboBoxEdit2.Properties.Items.Add("common");
		this.comboBoxEdit2.Properties.Items.Add("account");
		this.comboBoxEdit2.EditValue = "common";
		this.SetReportTitle();
		bool exportAllowed = AppSettings.IsExportAllowed;
		if (!exportAllowed)
		{
			this.aschetA5.Enabled = false;
		}
	}

	private void SetReportTitle()
	{
		this.Text = "Оборотный баланс счета 19";
		// The report file name is built from this code plus AppSettings.ReportFileExtension, so changing it
		// changes which layout file is opened.
		this.reportCode = "19";
	}

	/// <summary>
	/// Tables are cleared before the query, so a failed run leaves reportData empty rather than
	/// stale.
	/// </summary>
	private void LoadReportData()
	{
		string saldoQuery = string.Empty;
		int num = 0;
		this.reportData.Tables.Clear();
		string query = "select bs.value_d acc,bs.value_s account ";
		// The id column is selected only when both account boxes hold non-blank text.
		bool flag = !this.textEdit2.Text.Trim().Equals(string.Empty) && !this.textEdit1.Text.Trim().Equals(string.Empty);
		if (flag)
		{
			query += " , bs.id ";
		}
		bool @checked = this.checkButton2.Checked;
		if (@checked)
		{
			// When checkButton2 is checked no ordering is added.
			query = query + " from base_spr bs where name='" + this.GetGroupName(this.comboBoxEdit2.Text) + "'";
		}
		else
		{
			query = query + " from base_spr bs where name='" + this.GetGroupName(this.comboBoxEdit2.Text) + "' order by bs.value_d ";
		}
		this.queryExecutor.SetCommandText(query);
		this.queryExecutor.AddParameter("root", this.root);
		this.queryExecutor.AddParameter("acc", this.textEdit1.EditValue);
		this.queryExecutor.AddParameter("account", this.textEdit2.EditValue);
		DataTable dataTable = null;
		num = this.queryExecutor.FillTable("rdata", ref dataTable);
		// Both tables are added only when FillTable returns zero or less. A higher return leaves
		// reportData with no tables.
		bool flag2 = num <= 0;
		if (flag2)
		{
			this.reportData.Tables.Add(dataTable);
			dataTable = null;
			saldoQuery = "select* from saldo_o_19 limit 1";
			this.queryExecutor.SetCommandText(saldoQuery);
			int num2 = this.queryExecutor.FillTable("saldo_o_19", ref dataTable);
			flag2 = (num2 <= 0);
			if (flag2)
			{
				flag2 = (dataTable == null || dataTable.Rows.Count == 0);
				if (!flag2)
				{
					// The query's limit 1 returns at most one row; an empty table adds no balance.
					DataRow dataRow = dataTable.Rows[0];
					// Copies seven columns of the single row into a ProfileTable as text, and
					// sd_ac also as an image, and adds the table that results.
					ProfileTable profileTable = new ProfileTable();
					profileTable.SetCellText("sd_ac", AppUtilities.ToStringOrEmpty(dataRow["sd_ac"]));
					profileTable.SetCellText("od_ac", AppUtilities.ToStringOrEmpty(dataRow["od_ac"]));
					profileTable.SetCellText("c_ac", AppUtilities.ToStringOrEmpty(dataRow["c_ac"]));
					profileTable.SetCellText("kol_ds", AppUtilities.ToStringOrEmpty(dataRow["kol_ds"]));
					profileTable.SetCellText("kol_kp", AppUtilities.ToStringOrEmpty(dataRow["kol_kp"]));
					profileTable.SetCellText("kol_ds_ac", AppUtilities.ToStringOrEmpty(dataRow["kol_ds_ac"]));
					profileTable.SetCellText("kol_kp_ac", AppUtilities.ToStringOrEmpty(dataRow["kol_kp_ac"]));
					profileTable.SetCellImage("sd_ac", AppUtilities.ToImageOrNull(dataRow["sd_ac"]));
					dataTable = profileTable.GetTable();
					this.reportData.Tables.Add(dataTable);
				}
			}
		}
	}

	private void ReportForm3_Load(object sender, System.EventArgs e)
	{
		this.InitializeForm();
	}

	private void cansel_Click(object sender, System.EventArgs e)
	{
		base.Close();
	}

	/// <summary>
	/// This handler and the one below keep exactly one of the two buttons checked; checkButton2
	/// starts checked, which means no ordering.
	/// </summary>
	private void checkButton2_CheckedChanged(object sender, EventArgs e)
	{
		bool @checked = this.checkButton2.Checked;
		if (@checked)
		{
			this.checkButton1.Checked = false;
		}
		else
		{
			this.checkButton1.Checked = true;
		}
	}

	private void checkButton1_CheckedChanged(object sender, EventArgs e)
	{
		bool @checked = this.checkButton1.Checked;
		if (@checked)
		{
			this.checkButton2.Checked = false;
		}
		else
		{
			this.checkButton2.Checked = true;
		}
	}

	private void simpleButton2_Click(object sender, EventArgs e)
	{
		this.reportHelper.SetEditValueByKey(this.textEdit2, this.root);
	}

	/// <summary>
	/// Fills the debit box by lookup, then copies its text into the correspondent box as a default.
	/// </summary>
	private void simpleButton1_Click(object sender, EventArgs e)
	{
		this.reportHelper.SetEditValueByKey(this.textEdit1, this.root);
		this.textEdit2.EditValue = this.textEdit1.Text;
	}

	/// <summary>
	/// Wired to acheckA4; reloads the data on every click before showing the preview.
	/// </summary>
	private void simpleButton3_Click(object sender, System.EventArgs e)
	{
		string code = this.reportCode;
		this.LoadReportData();
		ReportHelper.ShowReportPreview(Application.StartupPath + "\\" + code + AppSettings.ReportFileExtension, this.reportData);
	}

	/// <summary>
	/// Wired to aschetA5, which InitializeForm disables when export is not allowed.
	/// </summary>
	private void simpleButton4_Click(object sender, System.EventArgs e)
	{
		string code = this.reportCode;
		this.LoadReportData();
		ReportHelper.OpenReportForm(Application.StartupPath + "\\" + code + AppSettings.ReportFileExtension, this.reportData);
	}

	protected override void Dispose(bool disposing)
	{
		bool flag = disposing && this.components != null;
		if (flag)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Button names do not match their handlers: acheckA4 shows the preview, aschetA5 opens the
	/// report form and aschetA4 closes the dialog.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm3));
		this.groupBox2 = new System.Windows.Forms.GroupBox();
		this.checkButton1 = new DevExpress.XtraEditors.CheckButton();
		this.checkButton2 = new DevExpress.XtraEditors.CheckButton();
		this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
		this.comboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
		this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
		this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
		this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
		this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
		this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
		this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
		this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
		this.aschetA5 = new DevExpress.XtraEditors.SimpleButton();
		this.acheckA4 = new DevExpress.XtraEditors.SimpleButton();
		this.aschetA4 = new DevExpress.XtraEditors.SimpleButton();
		this.groupBox2.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
		base.SuspendLayout();
		this.groupBox2.Controls.Add(this.checkButton1);
		this.groupBox2.Controls.Add(this.checkButton2);
		this.groupBox2.Controls.Add(this.labelControl3);
		this.groupBox2.Controls.Add(this.comboBoxEdit2);
		this.groupBox2.Controls.Add(this.simpleButton2);
		this.groupBox2.Controls.Add(this.labelControl2);
		this.groupBox2.Controls.Add(this.textEdit2);
		this.groupBox2.Controls.Add(this.simpleButton1);
		this.groupBox2.Controls.Add(this.textEdit1);
		this.groupBox2.Controls.Add(this.labelControl1);
		this.groupBox2.Location = new System.Drawing.Point(12, 13);
		this.groupBox2.Name = "groupBox2";
		this.groupBox2.Size = new System.Drawing.Size(435, 149);
		this.groupBox2.TabIndex = 74;
		this.groupBox2.TabStop = false;
		this.checkButton1.Image = ((System.Drawing.Image)(ImageResources.aak()));
		this.checkButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
		this.checkButton1.Location = new System.Drawing.Point(258, 79);
		this.checkButton1.Name = "checkButton1";
		this.checkButton1.Size = new System.Drawing.Size(27, 25);
		this.checkButton1.TabIndex = 91;
		this.checkButton1.CheckedChanged += new System.EventHandler(this.checkButton1_CheckedChanged);
		this.checkButton2.Checked = true;
		this.checkButton2.Image = ((System.Drawing.Image)(ImageResources.aaj()));
		this.checkButton2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
		this.checkButton2.Location = new System.Drawing.Point(231, 79);
		this.checkButton2.Name = "checkButton2";
		this.checkButton2.Size = new System.Drawing.Size(27, 25);
		this.checkButton2.TabIndex = 90;
		this.checkButton2.CheckedChanged += new System.EventHandler(this.checkButton2_CheckedChanged);
		this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.labelControl3.Location = new System.Drawing.Point(6, 85);
		this.labelControl3.Name = "labelControl3";
		this.labelControl3.Size = new System.Drawing.Size(90, 13);
		this.labelControl3.TabIndex = 88;
		this.labelControl3.Text = "Код группы:";
		this.comboBoxEdit2.Location = new System.Drawing.Point(102, 82);
		this.comboBoxEdit2.Name = "comboBoxEdit2";
		this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.comboBoxEdit2.Size = new System.Drawing.Size(123, 20);
		this.comboBoxEdit2.TabIndex = 89;
		this.simpleButton2.Image = ((System.Drawing.Image)(ImageResources.wm()));
		this.simpleButton2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
		this.simpleButton2.Location = new System.Drawing.Point(390, 35);
		this.simpleButton2.Name = "simpleButton2";
		this.simpleButton2.Size = new System.Drawing.Size(26, 23);
		this.simpleButton2.TabIndex = 85;
		this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
		this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.labelControl2.Location = new System.Drawing.Point(225, 39);
		this.labelControl2.Name = "labelControl2";
		this.labelControl2.Size = new System.Drawing.Size(37, 13);
		this.labelControl2.TabIndex = 84;
		this.labelControl2.Text = "Счет по кор.";
		this.textEdit2.Location = new System.Drawing.Point(264, 36);
		this.textEdit2.Name = "textEdit2";
		this.textEdit2.Size = new System.Drawing.Size(123, 20);
		this.textEdit2.TabIndex = 83;
		this.simpleButton1.Image = ((System.Drawing.Image)(ImageResources.wm()));
		this.simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
		this.simpleButton1.Location = new System.Drawing.Point(199, 35);
		this.simpleButton1.Name = "simpleButton1";
		this.simpleButton1.Size = new System.Drawing.Size(26, 23);
		this.simpleButton1.TabIndex = 82;
		this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
		this.textEdit1.Location = new System.Drawing.Point(73, 36);
		this.textEdit1.Name = "textEdit1";
		this.textEdit1.Size = new System.Drawing.Size(123, 20);
		this.textEdit1.TabIndex = 81;
		this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.labelControl1.Location = new System.Drawing.Point(6, 39);
		this.labelControl1.Name = "labelControl1";
		this.labelControl1.Size = new System.Drawing.Size(63, 13);
		this.labelControl1.TabIndex = 70;
		this.labelControl1.Text = "Счет по деб.";
		this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
		this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
		this.imageCollection1.Images.SetKeyName(0, "Оборотно сальдовая ведомость_1_18182.ico");
		this.aschetA5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.aschetA5.Appearance.Options.UseFont = true;
		this.aschetA5.Image = ((System.Drawing.Image)(ImageResources.zo()));
		this.aschetA5.Location = new System.Drawing.Point(465, 49);
		this.aschetA5.Name = "aschetA5";
		this.aschetA5.Size = new System.Drawing.Size(84, 24);
		this.aschetA5.TabIndex = 73;
		this.aschetA5.Text = "ПДС_A5";
		this.aschetA5.Click += new System.EventHandler(this.simpleButton4_Click);
		this.acheckA4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.acheckA4.Appearance.Options.UseFont = true;
		this.acheckA4.Image = ((System.Drawing.Image)(ImageResources.zm()));
		this.acheckA4.Location = new System.Drawing.Point(465, 20);
		this.acheckA4.Name = "acheckA4";
		this.acheckA4.Size = new System.Drawing.Size(84, 24);
		this.acheckA4.TabIndex = 4;
		this.acheckA4.Text = "ПДС_A4";
		this.acheckA4.Click += new System.EventHandler(this.simpleButton3_Click);
		this.aschetA4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.aschetA4.Appearance.Options.UseFont = true;
		this.aschetA4.Image = ((System.Drawing.Image)(ImageResources.wu()));
		this.aschetA4.Location = new System.Drawing.Point(465, 138);
		this.aschetA4.Name = "aschetA4";
		this.aschetA4.Size = new System.Drawing.Size(84, 24);
		this.aschetA4.TabIndex = 1;
		this.aschetA4.Text = "Закрыть";
		this.aschetA4.Click += new System.EventHandler(this.cansel_Click);
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(574, 183);
		base.Controls.Add(this.groupBox2);
		base.Controls.Add(this.aschetA5);
		base.Controls.Add(this.acheckA4);
		base.Controls.Add(this.aschetA4);
		base.Name = "ReportForm3";
		this.Text = "Параметры";
		this.Load += new System.EventHandler(this.ReportForm3_Load);
		this.groupBox2.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
		base.ResumeLayout(false);
	}
}

/*
 * Shows a modal dialog with three buttons; ShowAndGetResult blocks on ShowDialog and returns 1 for
 * Yes, 0 for Search and 2 for No. Yes runs a ProgressForm against the configured database host and
 * port. Only when that form returns 1 with exit code 0 does Yes store status 0 and the form's
 * output and close the dialog. GetStatusCode and GetServerMessage are meant to be read after the
 * dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;

public sealed class LicenseDialog : XtraForm
{
	#region Constructor + Methods ---------------------------------------------------------
	public LicenseDialog() {
		InitializeComponent();
	}

	public int GetStatusCode() {
		return this.componentIndex;
	}

	public string GetServerMessage() {
		return this.lastUpdatesDate;
	}

	/// <summary>
	/// Unless Yes succeeded, the status code stays -1 and the message stays empty.
	/// </summary>
	public int ShowAndGetResult() {
		ShowDialog();
		return this.returnValue;
	}

	/// <summary>
	/// Runs on Load and sets the help text that explains the three choices before the dialog is
	/// first shown.
	/// </summary>
	private void setLabels() {
		this.lowerInfoLabel.Text = "Ja: Führt die Updates durch (empfohlen)\r\nNein: Beendet das Programm\r\nSuche: Kopi" +
			"ert das Programm als Datensicherung auf dem Desktop und sucht nach fehlenden Upd" +
			"ates.";
	}

	private void LicenseDialog_Load(object sender, EventArgs e) {
		this.setLabels();
	}

	private void yesButton_Click(object sender, EventArgs e) {
		string path = AppSettings.DatabaseHost;
		ProgressForm progressForm = new ProgressForm(path, AppSettings.DatabasePort);
		progressForm.SetSilent(false);
		int result = progressForm.ShowAndGetResult();
		// On any failure the dialog stays open with returnValue unchanged, so the user can choose
		// again.
		if (result != 1 || progressForm.GetExitCode() != 0)
			return;
		this.componentIndex = 0;
		this.lastUpdatesDate = progressForm.GetOutput();
		this.returnValue = 1;
		Close();
	}

	private void searchButton_Click(object sender, EventArgs e) {
		// Sets the same value returnValue starts with, so closing the window by its close box also
		// yields 0.
		this.returnValue = 0;
		Close();

	}

	private void noButton_Click(object sender, EventArgs e) {
		this.returnValue = 2;
		Close();
	}
	#endregion 

	#region Component Designer Generated Code --------------------------------------------
	protected override void Dispose(bool disposing)
	{
		if(disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	

	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseDialog));
		this.infoLabel = new DevExpress.XtraEditors.LabelControl();
		this.lowerInfoLabel = new DevExpress.XtraEditors.LabelControl();
		this.yesButton = new DevExpress.XtraEditors.SimpleButton();
		this.noButton = new DevExpress.XtraEditors.SimpleButton();
		this.searchButton = new DevExpress.XtraEditors.SimpleButton();
		this.SuspendLayout();
		// 
		// infoLabel
		// 
		this.infoLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.infoLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))); 
		this.infoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		this.infoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal; 
		this.infoLabel.Location = new System.Drawing.Point(12, 12);
		this.infoLabel.Name = "infoLabel";
		this.infoLabel.Size = new System.Drawing.Size(455, 19);
		this.infoLabel.TabIndex = 1;
		this.infoLabel.Text = "Das Update-System hat Änderungen an Ihrem Programm festgestellt.";
		// 
		// lowerInfoLabel
		// 
		this.lowerInfoLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lowerInfoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		this.lowerInfoLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
		this.lowerInfoLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		this.lowerInfoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal; 
		this.lowerInfoLabel.Location = new System.Drawing.Point(24, 37);
		this.lowerInfoLabel.Name = "lowerInfoLabel";
		this.lowerInfoLabel.Size = new System.Drawing.Size(443, 175);
		this.lowerInfoLabel.TabIndex = 2;
		this.lowerInfoLabel.Text = "Ja: Führt die Updates durch (empfohlen)\r\nNein: Beendet das Programm\r\nSuche: Kopi" +
			"ert das Programm als Datensicherung auf dem Desktop und sucht nach fehlenden Upd" +
			"ates.";
		// 
		// yesButton
		// 
		this.yesButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.yesButton.Appearance.Options.UseFont = true;
		this.yesButton.Image = ImageResources.xf();
		this.yesButton.Location = new System.Drawing.Point(37, 218);
		this.yesButton.Name = "yesButton";
		this.yesButton.Size = new System.Drawing.Size(165, 31);
		this.yesButton.TabIndex = 8;
		this.yesButton.Text = "Ja";
		this.yesButton.Click += new EventHandler(this.yesButton_Click);
		// 
		// noButton
		// 
		this.noButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.noButton.Appearance.Options.UseFont = true;
		this.noButton.Image = ImageResources.wa();
		this.noButton.Location = new System.Drawing.Point(208, 218);
		this.noButton.Name = "noButton";
		this.noButton.Size = new System.Drawing.Size(169, 31);
		this.noButton.TabIndex = 9;
		this.noButton.Text = "Nein";
		this.noButton.Click += new EventHandler(this.noButton_Click);
		// 
		// searchButton
		// 
		this.searchButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.searchButton.Appearance.Options.UseFont = true;
		this.searchButton.Image = ((System.Drawing.Image)(resources.GetObject("searchButton.Image")));
		this.searchButton.Location = new System.Drawing.Point(383, 218);
		this.searchButton.Name = "searchButton";
		this.searchButton.Size = new System.Drawing.Size(84, 31);
		this.searchButton.TabIndex = 10;
		this.searchButton.Text = "Suche";
		this.searchButton.Click += new EventHandler(this.searchButton_Click);
		// 
		// LicenseDialog
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(479, 261);
		this.Controls.Add(this.searchButton);
		this.Controls.Add(this.noButton);
		this.Controls.Add(this.yesButton);
		this.Controls.Add(this.lowerInfoLabel);
		this.Controls.Add(this.infoLabel);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "bravilorUpdateManagerDialog";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Update-System";
		this.Load += new System.EventHandler(this.LicenseDialog_Load);
		this.ResumeLayout(false);
	}
	#endregion
	
	#region Declaration ------------------------------------------------------------------
	private DevExpress.XtraEditors.LabelControl infoLabel;
	private DevExpress.XtraEditors.LabelControl lowerInfoLabel;
	private DevExpress.XtraEditors.SimpleButton yesButton;
	private DevExpress.XtraEditors.SimpleButton noButton;
	private DevExpress.XtraEditors.SimpleButton searchButton;
	
	/// <summary>
	/// Starts at 0, so a dialog closed without a button click reports 0; componentIndex starts at
	/// -1 and lastUpdatesDate at empty until a successful Yes.
	/// </summary>
	private int returnValue = 0; 
	private int componentIndex = -1; 
	private string lastUpdatesDate = String.Empty; 
	private System.ComponentModel.IContainer components = null;
	#endregion
}

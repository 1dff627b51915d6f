/*
 * Opens an OLE DB connection to a database file, shows a welcome window that stores a
 * show-at-startup choice, and forwards text encryption and decryption to routines dispatched
 * through ApplicationHost. The connector builds its connection string from a provider prefix
 * chosen by process bitness, the path and fixed options, and it replaces its connection object on
 * every open. The window opens its database in the constructor, so the setting can be written when
 * the close button is clicked.
 */
using System;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using System.Data;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

internal sealed class DatabaseConnector {
	/// <summary>
	/// Replaced by TryOpen, so callers should fetch it again with GetConnection after each open
	/// rather than keep an old reference.
	/// </summary>
	private OleDbConnection connection = null;
	private string databasePath = string.Empty;
	private string connectionString = string.Empty;
	private string connectionOptions = StringTable.Get(-4018105);
	public DatabaseConnector(string path) {
		this.databasePath = path;
		this.connection = new OleDbConnection();
	}
	/// <summary>
	/// Returns 0 when Open succeeds and 1 when it throws, after showing the error in a message box;
	/// the -1 start value is always overwritten.
	/// </summary>
	public int TryOpen() {
		int result = -1;
		int returnValue;
		
		// An open connection is closed first because the field is about to be overwritten and the
		// old object would otherwise stay open.
		bool condition = !(this.connection.State == System.Data.ConnectionState.Open);
		if (!condition) {
			this.connection.Close();
		}
		// The provider prefix depends on bitness; the path sits between that prefix and a
		// separator, followed by the shared options.
		condition = !(BitnessDetector.GetBitness() == 32);
		if (!condition) {
			this.connectionString = StringTable.Get(-4017834) + this.databasePath + StringTable.Get(-4018000) + this.connectionOptions;
		}
		else {
			condition = !(BitnessDetector.GetBitness() == 64);
			if (!condition) {
				this.connectionString = StringTable.Get(-4017696) + this.databasePath + StringTable.Get(-4018000) + this.connectionOptions;
			}
		}
		// Creating the connection sits outside the try, so an exception from the constructor
		// reaches the caller instead of producing 1.
		this.connection = new OleDbConnection(this.connectionString);
		try {
			this.connection.Open();
			result = 0;
		}
		catch (Exception ex) {
			MessageBox.Show(StringTable.Get(-4018028) + ex.Message, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			result = 1;
		}
		returnValue = result;
		return returnValue;
	}
	/// <summary>
	/// Before any TryOpen this returns the unconfigured connection created in the constructor.
	/// </summary>
	public OleDbConnection GetConnection() {
		OleDbConnection result = this.connection;
		return result;
	}
}
public sealed class WelcomeForm : XtraForm {
	private DevExpress.XtraEditors.LabelControl titleLabel;
	private CheckEdit showAtStartupCheckEdit;
	private LabelControl introLabel;
	private LabelControl upperHintLabel;
	private LabelControl lowerHintLabel;
	private PictureBox upperPictureBox;
	private PictureBox lowerPictureBox;
	private SimpleButton closeButton;
	private DatabaseManager databaseManager = new DatabaseManager();
	private System.ComponentModel.IContainer components = null;
	public WelcomeForm() {
		this.InitializeComponent();
		// Opening here, before any user action, lets SaveStartupSetting write without its own open
		// step.
		this.databaseManager.OpenDatabase();
	}
	private void WelcomeForm_Load(object sender, EventArgs e) {
		this.InitializeAppearance();
	}
	private void InitializeAppearance() {
		(this.titleLabel as LabelControl).Text = StringTable.Get(-4072900) + Messages.ProductTitle;
		bool otherLanguage = !(AppSettings.LanguageCode == 401);
		if (!otherLanguage) {
			base.BackgroundImage = ImageResources.GetBackground();
			base.BackgroundImageLayout = ImageLayout.Stretch;
		}
		else {
			base.BackgroundImage = ImageResources.GetBackground();
			base.BackgroundImageLayout = ImageLayout.Stretch;
		}
	}
	/// <summary>
	/// Writes one of two table strings under a fixed setting key; only CloseButton_Click calls it,
	/// so closing the window another way saves nothing.
	/// </summary>
	private void SaveStartupSetting() {
		string value = string.Empty;
		bool notChecked = !this.showAtStartupCheckEdit.Checked;
		if (!notChecked) {
			value = StringTable.Get(-3991041);
		}
		else {
			value = StringTable.Get(-3983504);
		}
		this.databaseManager.SaveSetting(StringTable.Get(-4056160), value);
	}
	private void WelcomeForm_Resize(object sender, EventArgs e) {
		// Pins the checkbox 5 pixels above the bottom and the button 3 pixels above the checkbox;
		// with height 448 and checkbox height 19, the tops are 424 and 421.
		this.showAtStartupCheckEdit.Top = base.ClientSize.Height - this.showAtStartupCheckEdit.Height - 5;
		this.closeButton.Top = this.showAtStartupCheckEdit.Top - 3;
	}
	private void CloseButton_Click(object sender, EventArgs e) {
		this.SaveStartupSetting();
		base.Close();
	}
	private void ShowAtStartupCheckEdit_CheckedChanged(object sender, EventArgs e) {
	}
	protected override void Dispose(bool disposing) {
		bool disposeComponents = disposing && this.components != null;
		if (disposeComponents) {
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	private void InitializeComponent() {
		this.titleLabel = new DevExpress.XtraEditors.LabelControl();
		this.showAtStartupCheckEdit = new CheckEdit();
		this.introLabel = new LabelControl();
		this.upperHintLabel = new LabelControl();
		this.lowerHintLabel = new LabelControl();
		this.closeButton = new SimpleButton();
		this.lowerPictureBox = new PictureBox();
		this.upperPictureBox = new PictureBox();
		((ISupportInitialize)this.showAtStartupCheckEdit.Properties).BeginInit();
		((ISupportInitialize)this.lowerPictureBox).BeginInit();
		((ISupportInitialize)this.upperPictureBox).BeginInit();
		base.SuspendLayout();
		((AppearanceObject)this.titleLabel.Appearance).Font = new Font(StringTable.Get(-3981799), 20.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		((AppearanceObject)this.titleLabel.Appearance).ForeColor = Color.White;
		((LabelControl)this.titleLabel).AutoSizeMode = LabelAutoSizeMode.None;
		(this.titleLabel as LabelControl).Location = new Point(22, 3);
		(this.titleLabel as LabelControl).Name = StringTable.Get(-4072923);
		(this.titleLabel as LabelControl).Size = new Size(868, 50);
		(this.titleLabel as LabelControl).TabIndex = 0;
		(this.titleLabel as LabelControl).Text = StringTable.Get(-4072949);
		this.showAtStartupCheckEdit.EditValue = true;
		this.showAtStartupCheckEdit.Location = new Point(19, 421);
		this.showAtStartupCheckEdit.Name = StringTable.Get(-3968858);
		((RepositoryItemCheckEdit)this.showAtStartupCheckEdit.Properties).Appearance.Font = new Font(StringTable.Get(-3981799), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		((RepositoryItemCheckEdit)this.showAtStartupCheckEdit.Properties).Appearance.ForeColor = Color.White;
		((RepositoryItemCheckEdit)this.showAtStartupCheckEdit.Properties).Appearance.Options.UseFont = true;
		((RepositoryItemCheckEdit)this.showAtStartupCheckEdit.Properties).Appearance.Options.UseForeColor = true;
		this.showAtStartupCheckEdit.Properties.Caption = StringTable.Get(-4072867);
		this.showAtStartupCheckEdit.Size = new Size(229, 19);
		this.showAtStartupCheckEdit.TabIndex = 1;
		this.showAtStartupCheckEdit.CheckedChanged += this.ShowAtStartupCheckEdit_CheckedChanged;
		((AppearanceObject)this.introLabel.Appearance).Font = new Font(StringTable.Get(-3981799), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
		((AppearanceObject)this.introLabel.Appearance).ForeColor = Color.White;
		((AppearanceObject)this.introLabel.Appearance).TextOptions.WordWrap = WordWrap.NoWrap;
		((LabelControl)this.introLabel).AutoSizeMode = LabelAutoSizeMode.None;
		((LabelControl)this.introLabel).Location = new Point(22, 45);
		((LabelControl)this.introLabel).Name = StringTable.Get(-3981755);
		((LabelControl)this.introLabel).Size = new Size(868, 31);
		((LabelControl)this.introLabel).TabIndex = 3;
		((LabelControl)this.introLabel).Text = StringTable.Get(-4072782);
		((AppearanceObject)this.upperHintLabel.Appearance).Font = new Font(StringTable.Get(-3981799), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
		((AppearanceObject)this.upperHintLabel.Appearance).ForeColor = Color.White;
		((AppearanceObject)this.upperHintLabel.Appearance).TextOptions.WordWrap = WordWrap.NoWrap;
		((LabelControl)this.upperHintLabel).AutoSizeMode = LabelAutoSizeMode.None;
		((LabelControl)this.upperHintLabel).Location = new Point(59, 76);
		((LabelControl)this.upperHintLabel).Name = StringTable.Get(-3981611);
		((LabelControl)this.upperHintLabel).Size = new Size(867, 31);
		((LabelControl)this.upperHintLabel).TabIndex = 4;
		((LabelControl)this.upperHintLabel).Text = StringTable.Get(-4072721);
		((AppearanceObject)this.lowerHintLabel.Appearance).Font = new Font(StringTable.Get(-3981799), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
		((AppearanceObject)this.lowerHintLabel.Appearance).ForeColor = Color.White;
		((AppearanceObject)this.lowerHintLabel.Appearance).TextOptions.WordWrap = WordWrap.NoWrap;
		((LabelControl)this.lowerHintLabel).AutoSizeMode = LabelAutoSizeMode.None;
		((LabelControl)this.lowerHintLabel).Location = new Point(59, 239);
		((LabelControl)this.lowerHintLabel).Name = StringTable.Get(-3993829);
		((LabelControl)this.lowerHintLabel).Size = new Size(867, 31);
		((LabelControl)this.lowerHintLabel).TabIndex = 5;
		((LabelControl)this.lowerHintLabel).Text = StringTable.Get(-4073210);
		this.closeButton.Appearance.Font = new Font(StringTable.Get(-3981799), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.closeButton.Appearance.Options.UseFont = true;
		this.closeButton.DialogResult = DialogResult.Cancel;
		this.closeButton.Image = ImageResources.GetCloseImage();
		((Control)this.closeButton).Location = new Point(255, 416);
		((Control)this.closeButton).Name = StringTable.Get(-3992866);
		((Control)this.closeButton).RightToLeft = RightToLeft.No;
		((Control)this.closeButton).Size = new Size(98, 26);
		((Control)this.closeButton).TabIndex = 9;
		((Control)this.closeButton).Text = StringTable.Get(-3992887);
		((Control)this.closeButton).Click += this.CloseButton_Click;
		this.lowerPictureBox.BackColor = Color.Transparent;
		this.lowerPictureBox.BackgroundImage = ImageResources.GetLowerPicture();
		this.lowerPictureBox.BackgroundImageLayout = ImageLayout.None;
		this.lowerPictureBox.Location = new Point(85, 270);
		this.lowerPictureBox.Name = StringTable.Get(-4073113);
		this.lowerPictureBox.Size = new Size(268, 126);
		this.lowerPictureBox.TabIndex = 7;
		this.lowerPictureBox.TabStop = false;
		this.upperPictureBox.BackColor = Color.Transparent;
		this.upperPictureBox.BackgroundImage = ImageResources.GetUpperPicture();
		this.upperPictureBox.BackgroundImageLayout = ImageLayout.None;
		this.upperPictureBox.Location = new Point(85, 108);
		this.upperPictureBox.Name = StringTable.Get(-3982035);
		this.upperPictureBox.Size = new Size(599, 124);
		this.upperPictureBox.TabIndex = 6;
		this.upperPictureBox.TabStop = false;
		base.Appearance.Font = new Font(StringTable.Get(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		base.Appearance.Options.UseFont = true;
		base.AutoScaleDimensions = new SizeF(7f, 14f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.BackgroundImageLayoutStore = ImageLayout.Tile;
		base.BackgroundImageStore = ImageResources.GetBackground();
		base.ClientSize = new Size(940, 448);
		base.Controls.Add(this.closeButton);
		base.Controls.Add(this.lowerPictureBox);
		base.Controls.Add(this.upperPictureBox);
		base.Controls.Add(this.lowerHintLabel);
		base.Controls.Add(this.upperHintLabel);
		base.Controls.Add(this.introLabel);
		base.Controls.Add(this.showAtStartupCheckEdit);
		base.Controls.Add(this.titleLabel);
		base.Name = StringTable.Get(-4125257);
		this.Text = StringTable.Get(-4073131);
		this.Load += this.WelcomeForm_Load;
		this.Resize += this.WelcomeForm_Resize;
		((ISupportInitialize)this.showAtStartupCheckEdit.Properties).EndInit();
		((ISupportInitialize)this.lowerPictureBox).EndInit();
		((ISupportInitialize)this.upperPictureBox).EndInit();
		base.ResumeLayout(false);
	}
}
internal sealed class ResourceLoader {
	private byte[] key;
	private byte[] iv;
	public ResourceLoader() {
		this.Initialize();
	}
	/// <summary>
	/// Hands this instance to a host-dispatched routine, which is the only code that can populate
	/// the key and iv fields, since nothing shown assigns them.
	/// </summary>
	private void Initialize() {
		object[] arguments = new object[1];
		arguments[0] = this;
		ApplicationHost.GetInstance().InvokeVoid(ApplicationHost.GetModule(), "bKJu0jQ5Oe", arguments);
	}
	private byte[] GetKey() {
		byte[] result = this.key;
		return result;
	}
	private byte[] GetIv() {
		byte[] result = this.iv;
		return result;
	}
	/// <summary>
	/// The host result is cast to string, so a non-string result throws InvalidCastException while
	/// null passes through.
	/// </summary>
	public string Decrypt(string text) {
		object[] arguments = new object[2];
		arguments[0] = this;
		arguments[1] = text;
		return (string)ApplicationHost.GetInstance().Invoke(ApplicationHost.GetModule(), ".*L]7jQ5Oe", arguments);
	}
	public string Encrypt(string text) {
		object[] arguments = new object[2];
		arguments[0] = this;
		arguments[1] = text;
		return (string)ApplicationHost.GetInstance().Invoke(ApplicationHost.GetModule(), "^=D<-jQ5Oe", arguments);
	}
}

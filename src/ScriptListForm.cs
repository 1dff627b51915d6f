/*
 * Lists the database names on the configured host and lets the user create or delete a database,
 * run one of three numbered operations on it, or deploy an encrypted script to the selected
 * database. When the form loads, it fills the read-only server box from settings. It then starts a
 * background thread that queries the names into a shared list and marshals FillList onto the UI
 * thread to rebuild the list box. Creating or deleting a database restarts that refresh. The
 * per-database actions require a list selection and take the database name from the list's current
 * text.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout.Utils;

public sealed class ScriptListForm : XtraForm
{
	/// <summary>
	/// Built once in the constructor; DeleteDatabase and deployButton_Click each overwrite its
	/// command text just before running it.
	/// </summary>
	private QueryExecutor queryExecutor;

	/// <summary>
	/// Holds only the most recently started refresh thread, since StartRefresh replaces it on each
	/// call.
	/// </summary>
	private Thread loadThread = null;
	/// <summary>
	/// Written on the refresh thread by QueryDatabases and read on the UI thread by FillList; a
	/// failed query leaves the previous names in place.
	/// </summary>
	private ArrayList databaseNames = new ArrayList();
	/// <summary>
	/// Cached delegate to FillList, handed to Invoke so the list box is rebuilt on the UI thread.
	/// </summary>
	private UiUpdate refreshHandler;

	private IContainer components = null;
	private GroupControl groupControl;
	private ImageListBoxControl databaseList;
	private LabelControl databasesLabel;
	private SimpleButton createButton;
	private SimpleButton closeButton;
	private SimpleButton deleteButton;
	private LabelControl serverLabel;
	private TextEdit serverEdit;
	private ImageCollection imageCollection;
	private SimpleButton operationButton1;
	private SimpleButton operationButton0;
	private SimpleButton operationButton2;
	private SimpleButton deployButton;
	private OpenFileDialog openFileDialog;

	private delegate void UiUpdate();

	public ScriptListForm()
	{
		this.InitializeComponent();
		this.queryExecutor = new QueryExecutor(SettingsStore.Source);
		this.refreshHandler = new UiUpdate(this.FillList);
	}

	private void LoadDatabases()
	{
		this.serverEdit.Text = AppSettings.DatabaseHost;
		this.StartRefresh();
	}

	private void StartRefresh()
	{
		// Runs the name query off the UI thread, so the form stays responsive while the host is
		// contacted.
		this.loadThread = new Thread(new ThreadStart(this.QueryDatabases));
		this.loadThread.Start();
	}

	private void FillList()
	{
		this.databaseList.Items.Clear();
		foreach (string s in this.databaseNames)
		{
			// Image index 0 is the image whose key InitializeComponent sets, so every entry shows
			// that icon.
			this.databaseList.Items.Add(s, 0);
		}
	}

	private void QueryDatabases()
	{
		string errorText = String.Empty;
		// QueryNames signals failure with null and reports the reason through errorText; any
		// non-null list, even an empty one, replaces the stored names.
		ArrayList names = PostgresDatabase.QueryNames(this.serverEdit.Text, AppSettings.DatabasePort, AppSettings.DatabaseUser, AppSettings.DatabasePassword, out errorText);
		if (names == null)
		{
			// Off the UI thread, the warning is marshalled through Invoke; on the UI thread, the
			// failure returns without a message.
			if (this.InvokeRequired)
			{
				this.Invoke(new UiUpdate(delegate { this.ShowWarning(errorText); }));
				return;
			}
			else
			{
				return;
			}
		}
		else
		{
			// Refilled item by item into the existing list, which FillList reads through the same
			// field.
			this.databaseNames.Clear();
			
			foreach (string s in names)
			{
				this.databaseNames.Add(s);
			}

			// The rebuild runs only from a non-UI thread; StartRefresh always calls this method on
			// a new thread, so this branch is taken.
			if (this.InvokeRequired)
			{
				this.Invoke(this.refreshHandler);
			}
		}
	}

	private void ShowWarning(String text)
	{
		MessageBox.Show(this, text, StringTable.bju(-3984520), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
	}

	private void DeleteDatabase()
	{
		// A SelectedIndex of -1 means no entry is selected.
		if (this.databaseList.SelectedIndex == -1)
		{
			MessageBox.Show(StringTable.bju(-3979769), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
			return;
		}

		String databaseName = this.databaseList.Text;
		
		// Refuses to delete the database named in AppSettings.DatabaseName; the comparison is
		// exact and case-sensitive.
		if (AppSettings.DatabaseName.Equals(databaseName))
		{
			MessageBox.Show(StringTable.bju(-4001928), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
			return;
		}
		
		String sql = String.Empty;

		String message = String.Empty;
		message = StringTable.bju(-4001872) + databaseName + StringTable.bju(-4001913);

		DialogResult answer = MessageBox.Show(message, Messages.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		// Only No cancels; with YesNo buttons, any other answer is Yes.
		if (answer == DialogResult.No)
		{
			return;
		}
		
		// The name gets AppSettings.DatabaseNamePrefix in front and has each double quote doubled,
		// e.g. a"b becomes a""b, before it is placed between the two string-table fragments.
		sql = StringTable.bju(-4002250) + AppSettings.DatabaseNamePrefix + databaseName.Replace("\"", "\"\"") + StringTable.bju(-4002280);
		this.queryExecutor.SetCommandText(sql);
		
		try
		{
			this.queryExecutor.ExecuteWithRetry();
			// The refresh starts before the success message, so the list can update while the box
			// is open; an exception skips both.
			this.StartRefresh();

			MessageBox.Show(StringTable.bju(-4002287), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		catch (Exception e)
		{
			message = StringTable.bju(-4002186);
			DialogLauncher.ShowSearchDialog(message, e.Message);
		}
	}

	private void ScriptListForm_Load(object sender, EventArgs e)
	{
		this.LoadDatabases();
	}

	private void closeButton_Click(object sender, EventArgs e)
	{
		this.Close();
	}

	private void createButton_Click(object sender, EventArgs e)
	{
		// A blank server box falls back to a string-table value before ProgressForm is opened.
		String server = this.serverEdit.Text.Trim();
		if (server.Equals(String.Empty))
		{
			server = StringTable.bju(-3979495);
		}

		ProgressForm progressForm = new ProgressForm(server, AppSettings.DatabasePort);
		progressForm.SetSilent(false);

		int result = progressForm.ShowAndGetResult();
		// The list is refreshed only when ShowAndGetResult returns 1.
		if (result == 1)
		{
			this.StartRefresh();
		}
	}

	private void deleteButton_Click(object sender, EventArgs e)
	{
		this.DeleteDatabase();
	}

	private void operationButton1_Click(object sender, EventArgs e)
	{
		if (this.databaseList.SelectedIndex == -1)
		{
			MessageBox.Show(StringTable.bju(-3979769), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
			return;
		}
		
		String server = this.serverEdit.Text.Trim();
		String databaseName = this.databaseList.Text;
		
		// The last argument selects the operation; the three operation handlers differ only in
		// passing 1, 0 or 2.
		ProgressDialog dialog = new ProgressDialog(server, AppSettings.DatabasePort, databaseName, 1);
		dialog.ShowAndGetResult();
	}

	private void operationButton0_Click(object sender, EventArgs e)
	{
		if (this.databaseList.SelectedIndex == -1)
		{
			MessageBox.Show(StringTable.bju(-3979769), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
			return;
		}
		
		String server = this.serverEdit.Text.Trim();
		String databaseName = this.databaseList.Text;
		
		ProgressDialog dialog = new ProgressDialog(server, AppSettings.DatabasePort, databaseName, 0);
		dialog.ShowAndGetResult();
	}

	private void operationButton2_Click(object sender, EventArgs e)
	{
		if (this.databaseList.SelectedIndex == -1)
		{
			MessageBox.Show(StringTable.bju(-3979769), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
			return;
		}
		
		String server = this.serverEdit.Text.Trim();
		String databaseName = this.databaseList.Text;

		ProgressDialog dialog = new ProgressDialog(server, AppSettings.DatabasePort, databaseName, 2);
		dialog.ShowAndGetResult();
	}

	private void deployButton_Click(object sender, EventArgs e)
	{
		if (this.databaseList.SelectedIndex == -1)
		{
			MessageBox.Show(StringTable.bju(-3979769), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
			return;
		}
		
		String fileName = String.Empty;
		String decryptedPath = String.Empty;
		String scriptPath = String.Empty;
		String scriptText = String.Empty;
		
		this.openFileDialog.FileName = String.Empty;
		this.openFileDialog.Title = StringTable.bju(-4002219);
		this.openFileDialog.Multiselect = false;
		this.openFileDialog.Filter = StringTable.bju(-4002121);
		// The dialog result is ignored; cancelling leaves FileName empty because it was cleared
		// above, and the check below treats that as no choice.
		this.openFileDialog.ShowDialog();

		if (!this.openFileDialog.FileName.Trim().Equals(String.Empty))
		{
			fileName = this.openFileDialog.FileName;
		}
		
		if (fileName.Trim().Equals(String.Empty))
		{
			return;
		}

		// The decrypted copy goes to a fixed name under a folder read from a user-level
		// environment variable, and any earlier copy is deleted first, so a stale file cannot pass
		// the existence check after decryption.
		String folder = System.Environment.GetEnvironmentVariable(StringTable.bju(-3980910), System.EnvironmentVariableTarget.User);
		scriptPath = fileName;
		decryptedPath = folder + StringTable.bju(-4002155);
		String key = StringTable.bju(-4002049);

		File.Delete(decryptedPath);

		if (!File.Exists(scriptPath))
		{
			MessageBox.Show(StringTable.bju(-4002072) + scriptPath + StringTable.bju(-4002086), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
			return;
		}

		// Decryption success is judged only by whether the output file exists afterwards.
		FileCipher.DecryptFile(scriptPath, decryptedPath, key);

		if (File.Exists(decryptedPath) == false)
		{
			MessageBox.Show(StringTable.bju(-4002072) + decryptedPath + StringTable.bju(-4002086), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
			return;
		}
		
		StreamReader reader = new StreamReader(decryptedPath);
		scriptText = reader.ReadToEnd();
		reader.Close();
		// The plain-text copy is removed once it has been read, before the script runs.
		File.Delete(decryptedPath);
		
		this.queryExecutor.SetCommandText(scriptText);
		try
		{
			// Runs the whole file as one command through RunNonQuery, whereas DeleteDatabase uses
			// ExecuteWithRetry.
			this.queryExecutor.RunNonQuery();
			MessageBox.Show(StringTable.bju(-4002104), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		catch (Exception ex)
		{
			MessageBox.Show(StringTable.bju(-4002509) + ex.Message, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}

	protected override void Dispose(bool disposing)
	{
		// disposing is false on the finalizer path, where the managed components must not be
		// touched.
		if (disposing && (this.components != null))
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Creates every control and places the action buttons in a column inside groupControl. It
	/// wires each Click handler and the Load handler that starts the first refresh, and makes
	/// serverEdit read-only and out of the tab order.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(ScriptListForm));
		this.groupControl = new GroupControl();
		this.deployButton = new SimpleButton();
		this.operationButton2 = new SimpleButton();
		this.operationButton0 = new SimpleButton();
		this.operationButton1 = new SimpleButton();
		this.serverEdit = new TextEdit();
		this.serverLabel = new LabelControl();
		this.deleteButton = new SimpleButton();
		this.createButton = new SimpleButton();
		this.databasesLabel = new LabelControl();
		this.databaseList = new ImageListBoxControl();
		this.imageCollection = new ImageCollection(this.components);
		this.openFileDialog = new OpenFileDialog();
		this.closeButton = new SimpleButton();
		((ISupportInitialize)(this.groupControl)).BeginInit();
		this.groupControl.SuspendLayout();
		((ISupportInitialize)(this.serverEdit.Properties)).BeginInit();
		((ISupportInitialize)(this.databaseList)).BeginInit();
		((ISupportInitialize)(this.imageCollection)).BeginInit();
		this.SuspendLayout();
		// 
		// groupControl
		// 
		this.groupControl.Controls.Add(this.deployButton);
		this.groupControl.Controls.Add(this.operationButton2);
		this.groupControl.Controls.Add(this.operationButton0);
		this.groupControl.Controls.Add(this.operationButton1);
		this.groupControl.Controls.Add(this.serverEdit);
		this.groupControl.Controls.Add(this.serverLabel);
		this.groupControl.Controls.Add(this.deleteButton);
		this.groupControl.Controls.Add(this.createButton);
		this.groupControl.Controls.Add(this.databasesLabel);
		this.groupControl.Controls.Add(this.databaseList);
		this.groupControl.Location = new Point(14, 13);
		this.groupControl.Name = StringTable.bju(-4002545);
		this.groupControl.Size = new Size(521, 284);
		this.groupControl.TabIndex = 1;
		this.groupControl.Text = StringTable.bju(-4002445);
		// 
		// deployButton
		// 
		this.deployButton.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.deployButton.Appearance.Options.UseFont = true;
		this.deployButton.Image = ImageResources.aae();
		this.deployButton.Location = new Point(345, 233);
		this.deployButton.Name = StringTable.bju(-4002472);
		this.deployButton.Size = new Size(150, 26);
		this.deployButton.TabIndex = 8;
		this.deployButton.Text = StringTable.bju(-4002485);
		this.deployButton.Click += new EventHandler(this.deployButton_Click);
		// 
		// operationButton2
		// 
		this.operationButton2.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.operationButton2.Appearance.Options.UseFont = true;
		this.operationButton2.Image = ImageResources.abi();
		this.operationButton2.Location = new Point(345, 200);
		this.operationButton2.Name = StringTable.bju(-4002372);
		this.operationButton2.Size = new Size(150, 26);
		this.operationButton2.TabIndex = 7;
		this.operationButton2.Text = StringTable.bju(-4002387);
		this.operationButton2.Click += new EventHandler(this.operationButton2_Click);
		// 
		// operationButton0
		// 
		this.operationButton0.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.operationButton0.Appearance.Options.UseFont = true;
		this.operationButton0.Image = ImageResources.abi();
		this.operationButton0.Location = new Point(345, 168);
		this.operationButton0.Name = StringTable.bju(-4002404);
		this.operationButton0.Size = new Size(150, 26);
		this.operationButton0.TabIndex = 6;
		this.operationButton0.Text = StringTable.bju(-3980526);
		this.operationButton0.Click += new EventHandler(this.operationButton0_Click);
		// 
		// operationButton1
		// 
		this.operationButton1.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.operationButton1.Appearance.Options.UseFont = true;
		this.operationButton1.Image = ImageResources.abi();
		this.operationButton1.Location = new Point(345, 136);
		this.operationButton1.Name = StringTable.bju(-4002432);
		this.operationButton1.Size = new Size(150, 26);
		this.operationButton1.TabIndex = 5;
		this.operationButton1.Text = StringTable.bju(-3980544);
		this.operationButton1.Click += new EventHandler(this.operationButton1_Click);
		// 
		// serverEdit
		// 
		this.serverEdit.Location = new Point(90, 37);
		this.serverEdit.Name = StringTable.bju(-4015497);
		this.serverEdit.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.serverEdit.Properties.Appearance.Options.UseFont = true;
		this.serverEdit.Properties.ReadOnly = true;
		this.serverEdit.Size = new Size(240, 21);
		this.serverEdit.TabIndex = 1;
		this.serverEdit.TabStop = false;
		// 
		// serverLabel
		// 
		this.serverLabel.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.serverLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.serverLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.serverLabel.Location = new Point(9, 40);
		this.serverLabel.Name = StringTable.bju(-3981755);
		this.serverLabel.Size = new Size(73, 14);
		this.serverLabel.TabIndex = 0;
		this.serverLabel.Text = StringTable.bju(-4002320);
		// 
		// deleteButton
		// 
		this.deleteButton.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.deleteButton.Appearance.Options.UseFont = true;
		this.deleteButton.Image = ImageResources.xg();
		this.deleteButton.Location = new Point(345, 103);
		this.deleteButton.Name = StringTable.bju(-4002333);
		this.deleteButton.Size = new Size(150, 26);
		this.deleteButton.TabIndex = 4;
		this.deleteButton.Text = StringTable.bju(-4002349);
		this.deleteButton.Click += new EventHandler(this.deleteButton_Click);
		// 
		// createButton
		// 
		this.createButton.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.createButton.Appearance.Options.UseFont = true;
		this.createButton.Image = ImageResources.yz();
		this.createButton.Location = new Point(345, 71);
		this.createButton.Name = StringTable.bju(-3980204);
		this.createButton.Size = new Size(150, 26);
		this.createButton.TabIndex = 3;
		this.createButton.Text = StringTable.bju(-3980223);
		this.createButton.Click += new EventHandler(this.createButton_Click);
		// 
		// databasesLabel
		// 
		this.databasesLabel.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.databasesLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.databasesLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.databasesLabel.Location = new Point(9, 71);
		this.databasesLabel.Name = StringTable.bju(-3981611);
		this.databasesLabel.Size = new Size(73, 14);
		this.databasesLabel.TabIndex = 9;
		this.databasesLabel.Text = StringTable.bju(-3979707);
		// 
		// databaseList
		// 
		this.databaseList.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.databaseList.Appearance.Options.UseFont = true;
		this.databaseList.ImageList = this.imageCollection;
		this.databaseList.Location = new Point(90, 71);
		this.databaseList.Name = StringTable.bju(-3979538);
		this.databaseList.Size = new Size(240, 193);
		this.databaseList.TabIndex = 2;
		// 
		// imageCollection
		// 
		this.imageCollection.ImageStream = ((ImageCollectionStreamer)(resources.GetObject(StringTable.bju(-3979617))));
		this.imageCollection.Images.SetKeyName(0, StringTable.bju(-3979643));
		// 
		// openFileDialog
		// 
		this.openFileDialog.FileName = StringTable.bju(-4002364);
		// 
		// closeButton
		// 
		this.closeButton.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		this.closeButton.Appearance.Options.UseFont = true;
		this.closeButton.Image = ImageResources.wu();
		this.closeButton.Location = new Point(437, 304);
		this.closeButton.Name = StringTable.bju(-3992866);
		this.closeButton.Size = new Size(98, 26);
		this.closeButton.TabIndex = 0;
		this.closeButton.Text = StringTable.bju(-3992887);
		this.closeButton.Click += new EventHandler(this.closeButton_Click);
		// 
		// ScriptListForm
		// 
		this.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.Appearance.Options.UseFont = true;
		this.AutoScaleDimensions = new SizeF(7F, 14F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.ClientSize = new Size(552, 339);
		this.Controls.Add(this.closeButton);
		this.Controls.Add(this.groupControl);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.Icon = ((Icon)(resources.GetObject(StringTable.bju(-3982061))));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringTable.bju(-4002761);
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringTable.bju(-4002788);
		this.Load += new EventHandler(this.ScriptListForm_Load);
		((ISupportInitialize)(this.groupControl)).EndInit();
		this.groupControl.ResumeLayout(false);
		((ISupportInitialize)(this.serverEdit.Properties)).EndInit();
		((ISupportInitialize)(this.databaseList)).EndInit();
		((ISupportInitialize)(this.imageCollection)).EndInit();
		this.ResumeLayout(false);
	}
}

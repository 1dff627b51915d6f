/*
 * A modal dialog where the user picks an entry from a combo box, loads a list of names for it, and
 * opens a PostgresDatabase for the chosen name. On load, a worker thread fills serverNames and
 * hands FillServerList back to the UI thread through Invoke. The list buttons and the Enter key
 * start QueryDatabases on another worker, which fills databaseNames and marshals FillDatabaseList
 * the same way. OK or a double-click opens the database and runs ValidateDatabase, which reads a
 * status table, may warn, and then runs ResultSaver. The button handlers set the result code that
 * ShowAndGetResult returns once ShowDialog ends, and TryConnect runs the same open-and-validate
 * path without the lists.
 */
using System;
using System.Data;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraEditors;

public sealed class ServerPickerForm : DevExpress.XtraEditors.XtraForm
{
    // ------------- Variables
    private int result = 0;
    /// <summary>
    /// Holds only the thread from the latest StartDatabaseQuery call; earlier threads are not
    /// tracked.
    /// </summary>
    private Thread loadThread = null;
    /// <summary>
    /// Written by the QueryDatabases worker and read by FillDatabaseList on the UI thread after
    /// Invoke.
    /// </summary>
    private ArrayList databaseNames = new ArrayList();
    /// <summary>
    /// Replaced as a whole by EnumerateServers rather than filled in place.
    /// </summary>
    private ArrayList serverNames = new ArrayList();
    private PostgresDatabase database = null;
    private string selectedServer  = string.Empty;
    private string selectedItem = string.Empty;
    private UiCallback fillDatabasesCallback = null;
    private UiCallback fillServersCallback = null;
    // ------------- Variables end
    private DevExpress.XtraEditors.ComboBoxEdit serverComboBox;
    private DevExpress.XtraEditors.LabelControl serverLabel;
    private DevExpress.XtraEditors.LabelControl portLabel;
    private DevExpress.XtraEditors.SimpleButton okButton;
    private DevExpress.XtraEditors.SimpleButton cancelButton;
    private DevExpress.XtraEditors.SpinEdit portSpinEdit;
    private DevExpress.XtraEditors.SimpleButton listSelectedButton;
    private DevExpress.XtraEditors.ImageListBoxControl databaseListBox;
    private DevExpress.XtraEditors.SimpleButton listAllButton;
    private DevExpress.XtraEditors.LabelControl titleLabel;
    private DevExpress.XtraEditors.LabelControl step1Label;
    private DevExpress.XtraEditors.LabelControl step1TextLabel;
    private DevExpress.XtraEditors.LabelControl step2TextLabel;
    private DevExpress.XtraEditors.LabelControl step2Label;
    private DevExpress.XtraEditors.LabelControl serverHintLabel;
    private DevExpress.XtraEditors.LabelControl step3TextLabel;
    private DevExpress.XtraEditors.LabelControl step3Label;
    private DevExpress.XtraEditors.SimpleButton fileListButton;
    private DevExpress.Utils.ImageCollection imageCollection;
    private DevExpress.XtraEditors.LabelControl statusLabel;
    private System.ComponentModel.IContainer components = null;
    // ----------
    public ServerPickerForm()
    {
      // Must run first, because the lines below touch portSpinEdit and the callbacks target
      // controls it creates.
      this.InitializeComponent();
      this.result = 0;
      // Delegate
      this.fillDatabasesCallback = new UiCallback(this.FillDatabaseList);
      this.fillServersCallback = new UiCallback(this.FillServerList);
      // Default value
      this.portSpinEdit.Value = AppSettings.DefaultPort;
    }  // ServerPickerForm
    /// <summary>
    /// Returns the object built by the last OpenSelectedDatabase or TryConnect call, even if its
    /// open failed; null before either is called.
    /// </summary>
    public PostgresDatabase GetCurrentQuery()
    {
      return this.database;
    }  // GetCurrentQuery
    public string GetSelectedItem()
    {
      return this.selectedItem;
    }  // GetSelectedItem
    public string GetSelectedServer()
    {
      return this.selectedServer;
    }  // GetSelectedServer
    /// <summary>
    /// The spin edit is bounded to 5000 through 9999, so the decimal always fits an int.
    /// </summary>
    public int GetPort()
    {
      return Convert.ToInt32(this.portSpinEdit.Value);
    }  // GetPort
    private void StartServerEnumeration()
    {
      // IsBackground is left false, so this thread keeps the process alive until enumeration
      // returns.
      Thread thread = new Thread(new ThreadStart(this.EnumerateServers));
      thread.Start();
    }  // StartServerEnumeration
    private void EnumerateServers()
    {
      ServerEnumerator enumerator = null;
      UiCallback callback = null;
      this.serverNames.Clear();
      enumerator = new ServerEnumerator();
      // The reference is swapped for the enumerator's list, so the Clear above only empties the
      // previous list.
      this.serverNames = enumerator.GetServerNames();
      // Invoke blocks this worker until FillServerList has run on the UI thread; if no invoke is
      // required, the combo box is not filled.
      if(this.InvokeRequired)
      {
        if(callback == null)
          callback = new UiCallback(this.InvokeFillServerList);
        this.Invoke(callback);
      }        
    }  // EnumerateServers
    private void FillServerList()
    {
      this.serverComboBox.Properties.Items.Clear();
      // The first item is the same StringTable entry that StartDatabaseQuery and OkButton_Click
      // put in an empty combo box as the default.
      this.serverComboBox.Properties.Items.Add(StringTable.GetString(-3979495));
      foreach(string serverName in this.serverNames)      
        this.serverComboBox.Properties.Items.Add(serverName);          
    }  // FillServerList
    public int ShowAndGetResult()
    {
      int dialogResult = 0;
      // ShowDialog blocks until Close; result is then 1 after a successful OK, 2 after Cancel, and
      // 0 if the form was closed any other way.
      this.ShowDialog();
      dialogResult = this.result;
      return dialogResult;
    }  // ShowAndGetResult
    private int OpenSelectedDatabase()
    {
      int code = -1;
      // OkButton_Click checks SelectedIndex before calling here, so SelectedValue has a selection
      // to read; the server comes from the trimmed combo text.
      this.database = new PostgresDatabase(this.databaseListBox.SelectedValue.ToString(), AppSettings.UserName, AppSettings.DatabasePassword, this.serverComboBox.Text.Trim(), Convert.ToInt32(this.portSpinEdit.Value));
      code = this.database.Open2();
      // The server and item are recorded even when the open fails.
      this.selectedServer = serverComboBox.Text.Trim();
      this.selectedItem = databaseListBox.Text.Trim();
      // A zero from Open2 means the open succeeded; the validation code then becomes the return
      // value. SettingsStore.Current is set whatever validation returns.
      if(code == 0)
      {
        code = this.ValidateDatabase();
        SettingsStore.Current = this.database;
      }  // if
      return code;
    }  // OpenSelectedDatabase
    public int TryConnect(string stok, string barkod)
    {
      // Unlike OpenSelectedDatabase, success here is 1 and failure is -1, and the port is always
      // AppSettings.DefaultPort rather than the spin edit value.
      int connectResult = -1;
      int openResult = -1;
      this.database = new PostgresDatabase(barkod, AppSettings.UserName, AppSettings.DatabasePassword, stok, AppSettings.DefaultPort);
      openResult = this.database.Open2();
      if(openResult == 0)
      {
        connectResult = 1;
        this.selectedItem = barkod;
        this.selectedServer = stok;
        int sonuc = this.ValidateDatabase();
        SettingsStore.Current = this.database;
        // Any nonzero validation code, such as 4, 5 or -1, collapses to -1.
        if(sonuc != 0)        
          connectResult = -1;        
      }  // if openResult
      return connectResult;
    }  // TryConnect
    /// <summary>
    /// Returns -1 if the query fails or yields no rows, and 4 on a lock text mismatch, returning
    /// before the save. It returns 5 when the status is -1, still saving, and 0 otherwise.
    /// </summary>
    private int ValidateDatabase()
    {
      string message = string.Empty;
      DataTable table = null;
      int status = 0;
      QueryExecutor query = new QueryExecutor(this.database);
      int code = -1;
      query.SetCommandText(StringTable.GetString(-3965066));
      string statusText = string.Empty;
      string lockText = string.Empty;
      // Any positive return from FillTable is taken as failure.
      int error = query.FillTable(StringTable.GetString(-3965115), ref table);
      if(error > 0)
        return code;
      // Each row overwrites the two texts, so only the last row's values are used.
      foreach (DataRow row in table.Rows)
      {
        statusText = AppUtilities.ToStringOrEmpty(row[StringTable.GetString(-3972617)]);
        lockText = AppUtilities.ToStringOrEmpty(row[StringTable.GetString(-3965001)]);
        code = 0;
      }        
      // A query that returns no rows yields no status, so the method returns -1 here.
      if(code != 0)
        return code;
      // Convert.ToInt32 throws a FormatException if the status text isn't an integer.
      status = Convert.ToInt32(statusText);
      // string.Equals is ordinal and case-sensitive here.
      if(!lockText.Equals(StringTable.GetString(-3979511)))
      {
        // Uyarýyý ver
        message = StringTable.GetString(-3979400);
        MessageBox.Show(this, message, StringTable.GetString(-3984520), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        code = 4;
        return code;
      }  // if
      // No early return, so code 5 still reaches the save below.
      if(status == -1)
      {
        // Uyarýyý ver
        message = StringTable.GetString(-3979335);
        MessageBox.Show(this, message, StringTable.GetString(-3984520), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        code = 5;
      }  // if
      table = null;
      query = null;
      // Mesaj vermeli
      this.statusLabel.Text = StringTable.GetString(-3979730);
      // Refresh repaints at once, so the status text is visible before Save blocks the UI thread.
      this.Refresh(); 
      ResultSaver saver = new ResultSaver(this.database);
      saver.Save();
      this.statusLabel.Text = string.Empty;
      return code;
    }  // ValidateDatabase
    /// <summary>
    /// Filling an empty combo with the default keeps QueryDatabases from reading empty server text.
    /// </summary>
    private void StartDatabaseQuery()
    {
      // Set default to All if empty
      if(this.serverComboBox.Text.Trim().Equals(string.Empty))
        this.serverComboBox.Text = StringTable.GetString(-3979495);  // All
      this.loadThread = new Thread(new ThreadStart(this.QueryDatabases));
      this.loadThread.Start();
    }  // StartDatabaseQuery
    private void FillDatabaseList()
    {
      // Image index 0 refers to the single image in imageCollection.
      this.databaseListBox.Items.Clear();
      foreach(string databaseName in this.databaseNames)
        this.databaseListBox.Items.Add(databaseName, 0);
    }  // FillDatabaseList
    // Thread
    private void QueryDatabases()
    {
      // Thread dolduracak
      UiCallback errorCallback = null;
      UiCallback fillCallback = null;
      string message = string.Empty;
      // A null list means the query failed; message then carries the text for the warning.
      ArrayList names = PostgresDatabase.QueryNames(this.serverComboBox.Text, Convert.ToInt32(this.portSpinEdit.Value), AppSettings.UserName, AppSettings.DatabasePassword, out message);
      if(names == null)
      {
        if(this.InvokeRequired)
        {
          if(errorCallback == null)
            errorCallback = new UiCallback(delegate {  this.ShowWarning(message);  });
          this.Invoke(errorCallback);
        }
        return;
      }
      // Names are copied item by item, so the databaseNames field keeps the same list object.
      this.databaseNames.Clear();
      foreach(string name in names)      
        this.databaseNames.Add(name);                
      // Thread dolduracak
      if(this.InvokeRequired)
      {
        if(fillCallback == null)
          fillCallback = new UiCallback(this.InvokeFillDatabaseList);
        this.Invoke(fillCallback);
      }
    }  // QueryDatabases
    private void ShowWarning(string text)
    {
      MessageBox.Show(this, text, StringTable.GetString(-3984520), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
    }  // ShowWarning
    // ------------- Events
    private void ServerPickerForm_Load(object sender, EventArgs e)
    {
      // Initialize screen parameters
      this.portSpinEdit.Value = AppSettings.DefaultPort;
      // Clears the text the designer puts in the status label, which ValidateDatabase sets only
      // while saving.
      this.statusLabel.Text = string.Empty;
      this.StartServerEnumeration();
    }  // ServerPickerForm_Load
    // Esc Key - Cancel
    private void CancelButton_Click(object sender, EventArgs e)
    {
      this.result = 2;
      this.Close();
    }  // CancelButton_Click
    // Ok Key - Save
    private void OkButton_Click(object sender, EventArgs e)
    {
      // With nothing selected, an information box is shown and the dialog stays open.
      if(this.databaseListBox.SelectedIndex == -1)
      {
        // Uyarýyý ver
        MessageBox.Show(StringTable.GetString(-3979769), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        return;    // exit
      }  // if
      // Set default to All if empty
      if(this.serverComboBox.Text.Trim().Equals(string.Empty))
        this.serverComboBox.Text = StringTable.GetString(-3979495);  // All                  
      // result is set to 1 only after a successful open, so if the open fails and the user then
      // closes the form another way, ShowAndGetResult returns 0.
      // The dialog stays open on any nonzero code, letting the user pick again.
      if(this.OpenSelectedDatabase() == 0)
      {
        this.result = 1;
        this.Close();    
      }
    }  // OkButton_Click
    //
    private void ListSelectedButton_Click(object sender, EventArgs e)
    {
      string serverName = this.serverComboBox.Text.Trim();
      if(serverName.Equals(string.Empty))
        serverName = StringTable.GetString(-3979495);  // All
      // The list reloads only when the progress form returns 1; any other result leaves the list
      // as it is.
      ProgressForm progress = new ProgressForm(serverName, Convert.ToInt32(this.portSpinEdit.Value));
      progress.SetSilent(true);
      int progressResult = progress.ShowAndGetResult();
      if(progressResult == 1)      
        this.StartDatabaseQuery();              
    }  // ListSelectedButton_Click
    private void ListAllButton_Click(object sender, EventArgs e)
    {
      this.StartDatabaseQuery();
    }  // ListAllButton_Click
    private void ServerComboBox_KeyDown(object sender, KeyEventArgs e)
    {
      if(e.KeyCode == Keys.Return)
        this.StartDatabaseQuery();
    }  // ServerComboBox_KeyDown
    private void DatabaseListBox_DoubleClick(object sender, EventArgs e)
    {
      // Double-click goes through the same selection check and open path as OK.
      this.OkButton_Click(null, null);
    }  // DatabaseListBox_DoubleClick
    private void ServerComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Changing the server drops names loaded for the previous one, so OK cannot pair them with
      // the new server.
      this.databaseListBox.Items.Clear();
    }  // ServerComboBox_SelectedIndexChanged
    private void FileListButton_Click(object sender, EventArgs e)
    {
      FileListForm fileListForm = new FileListForm();
      // Shown modeless and without an owner, so it lives on apart from this dialog.
      fileListForm.Show();
    }  // FileListButton_Click
    // ------------- Events end
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #region Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerPickerForm));
        serverComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        serverLabel = new DevExpress.XtraEditors.LabelControl();
        portLabel = new DevExpress.XtraEditors.LabelControl();
        portSpinEdit = new DevExpress.XtraEditors.SpinEdit();
        imageCollection = new DevExpress.Utils.ImageCollection(components);
        databaseListBox = new DevExpress.XtraEditors.ImageListBoxControl();
        titleLabel = new DevExpress.XtraEditors.LabelControl();
        step1Label = new DevExpress.XtraEditors.LabelControl();
        step1TextLabel = new DevExpress.XtraEditors.LabelControl();
        step2TextLabel = new DevExpress.XtraEditors.LabelControl();
        step2Label = new DevExpress.XtraEditors.LabelControl();
        serverHintLabel = new DevExpress.XtraEditors.LabelControl();
        step3TextLabel = new DevExpress.XtraEditors.LabelControl();
        step3Label = new DevExpress.XtraEditors.LabelControl();
        statusLabel = new DevExpress.XtraEditors.LabelControl();
        fileListButton = new DevExpress.XtraEditors.SimpleButton();
        listAllButton = new DevExpress.XtraEditors.SimpleButton();
        listSelectedButton = new DevExpress.XtraEditors.SimpleButton();
        okButton = new DevExpress.XtraEditors.SimpleButton();
        cancelButton = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.serverComboBox.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.portSpinEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.databaseListBox)).BeginInit();
        base.SuspendLayout();
        //
        // serverComboBox
        //
        this.serverComboBox.EditValue = "";
        this.serverComboBox.Location = new System.Drawing.Point(157, 90);
        this.serverComboBox.Name = "kpg";
        this.serverComboBox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.serverComboBox.Properties.Appearance.Options.UseFont = true;
        this.serverComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                          new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.serverComboBox.Size = new System.Drawing.Size(140, 21);
        this.serverComboBox.TabIndex = 4;
        this.serverComboBox.SelectedIndexChanged += new System.EventHandler(this.ServerComboBox_SelectedIndexChanged);
        this.serverComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ServerComboBox_KeyDown);
        //
        // serverLabel
        //
        this.serverLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.serverLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.serverLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.serverLabel.Location = new System.Drawing.Point(49, 90);
        this.serverLabel.Name = "kph";
        this.serverLabel.Size = new System.Drawing.Size(100, 18);
        this.serverLabel.TabIndex = 3;
        this.serverLabel.Text = "Hammadde";
        //
        // portLabel
        //
        this.portLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.portLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.portLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.portLabel.Location = new System.Drawing.Point(51, 215);
        this.portLabel.Name = "kpi";
        this.portLabel.Size = new System.Drawing.Size(87, 17);
        this.portLabel.TabIndex = 12;
        this.portLabel.Text = "Miktar";
        //
        // portSpinEdit
        //
        this.portSpinEdit.EditValue = new decimal(new int[] {5444, 0, 0, 0});
        this.portSpinEdit.Location = new System.Drawing.Point(342, 214);
        this.portSpinEdit.Name = "kpl";
        this.portSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                     new DevExpress.XtraEditors.Controls.EditorButton()});
        this.portSpinEdit.Properties.DisplayFormat.FormatString = "d4";
        this.portSpinEdit.Properties.Mask.EditMask = "d4";
        this.portSpinEdit.Properties.MaxLength = 4;
        this.portSpinEdit.Properties.MaxValue = new decimal(new int[] {9999, 0, 0, 0});
        this.portSpinEdit.Properties.MinValue = new decimal(new int[] {5000, 0, 0, 0});
        this.portSpinEdit.Size = new System.Drawing.Size(57, 20);
        this.portSpinEdit.TabIndex = 14;
        this.portSpinEdit.Visible = false;
        //
        // imageCollection
        //
        this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("kpy.ImageStream")));
        this.imageCollection.Images.SetKeyName(0, "");
        //
        // databaseListBox
        //
        this.databaseListBox.ImageList = this.imageCollection;
        this.databaseListBox.Location = new System.Drawing.Point(144, 217);
        this.databaseListBox.Name = "kpn";
        this.databaseListBox.Size = new System.Drawing.Size(192, 95);
        this.databaseListBox.TabIndex = 13;
        this.databaseListBox.DoubleClick += new System.EventHandler(this.DatabaseListBox_DoubleClick);
        //
        // titleLabel
        //
        this.titleLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.titleLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.titleLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.titleLabel.Location = new System.Drawing.Point(12, 6);
        this.titleLabel.Name = "kpp";
        this.titleLabel.Size = new System.Drawing.Size(423, 46);
        this.titleLabel.TabIndex = 0;
        this.titleLabel.Text = "Bitiþik Stok Ürünleri Listesi";
        //
        // step1Label
        //
        this.step1Label.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.step1Label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.step1Label.Location = new System.Drawing.Point(27, 58);
        this.step1Label.Name = "kpq";
        this.step1Label.Size = new System.Drawing.Size(25, 24);
        this.step1Label.TabIndex = 1;
        this.step1Label.Text = "ý.";
        //
        // step1TextLabel
        //
        this.step1TextLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.step1TextLabel.Location = new System.Drawing.Point(49, 65);
        this.step1TextLabel.Name = "kpr";
        this.step1TextLabel.Size = new System.Drawing.Size(259, 13);
        this.step1TextLabel.TabIndex = 2;
        this.step1TextLabel.Text = "Önce seçili hammadde listeye eklenir.";
        //
        // step2TextLabel
        //
        this.step2TextLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.step2TextLabel.Location = new System.Drawing.Point(49, 130);
        this.step2TextLabel.Name = "kps";
        this.step2TextLabel.Size = new System.Drawing.Size(259, 13);
        this.step2TextLabel.TabIndex = 7;
        this.step2TextLabel.Text = "Listeye dahil edilen hammadde seçilir.";
        //
        // step2Label
        //
        this.step2Label.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.step2Label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.step2Label.Location = new System.Drawing.Point(27, 123);
        this.step2Label.Name = "kpt";
        this.step2Label.Size = new System.Drawing.Size(25, 24);
        this.step2Label.TabIndex = 6;
        this.step2Label.Text = "ÿý.";
        //
        // serverHintLabel
        //
        this.serverHintLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.serverHintLabel.Location = new System.Drawing.Point(307, 92);
        this.serverHintLabel.Name = "kpu";
        this.serverHintLabel.Size = new System.Drawing.Size(135, 16);
        this.serverHintLabel.TabIndex = 5;
        this.serverHintLabel.Text = "Hammadde Kategorisi";
        //
        // step3TextLabel
        //
        this.step3TextLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.step3TextLabel.Location = new System.Drawing.Point(49, 194);
        this.step3TextLabel.Name = "kpv";
        this.step3TextLabel.Size = new System.Drawing.Size(259, 13);
        this.step3TextLabel.TabIndex = 11;
        this.step3TextLabel.Text = "Onaylanan hammaddenin, miktarý verilir.";
        //
        // step3Label
        //
        this.step3Label.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.step3Label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.step3Label.Location = new System.Drawing.Point(27, 187);
        this.step3Label.Name = "kpw";
        this.step3Label.Size = new System.Drawing.Size(25, 24);
        this.step3Label.TabIndex = 10;
        this.step3Label.Text = "ý.";
        //
        // statusLabel
        //
        this.statusLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.statusLabel.Location = new System.Drawing.Point(51, 318);
        this.statusLabel.Name = "kpz";
        this.statusLabel.Size = new System.Drawing.Size(259, 13);
        this.statusLabel.TabIndex = 18;
        this.statusLabel.Text = "Þube Veri Çekiliyor";
        //
        // fileListButton
        //
        this.fileListButton.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fileListButton.Appearance.Options.UseFont = true;
        this.fileListButton.Image = ImageResources.GetAlertImage();
        this.fileListButton.Location = new System.Drawing.Point(12, 340);
        this.fileListButton.Name = "kpx";
        this.fileListButton.Size = new System.Drawing.Size(111, 43);
        this.fileListButton.TabIndex = 17;
        this.fileListButton.Text = "Uyarý Ver";
        this.fileListButton.Click += new System.EventHandler(this.FileListButton_Click);
        //
        // listAllButton
        //
        this.listAllButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.listAllButton.Appearance.Options.UseFont = true;
        this.listAllButton.Image = ImageResources.GetListAllImage();
        this.listAllButton.Location = new System.Drawing.Point(73, 149);
        this.listAllButton.Name = "kpo";
        this.listAllButton.Size = new System.Drawing.Size(173, 32);
        this.listAllButton.TabIndex = 8;
        this.listAllButton.Text = "Hepsini Listele";
        this.listAllButton.ToolTip = "Hepsini Listele ~ ALT+H";
        this.listAllButton.Click += new System.EventHandler(this.ListAllButton_Click);
        //
        // listSelectedButton
        //
        this.listSelectedButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.listSelectedButton.Appearance.Options.UseFont = true;
        this.listSelectedButton.Image = ImageResources.GetListSelectedImage();
        this.listSelectedButton.Location = new System.Drawing.Point(252, 149);
        this.listSelectedButton.Name = "kpm";
        this.listSelectedButton.Size = new System.Drawing.Size(173, 32);
        this.listSelectedButton.TabIndex = 9;
        this.listSelectedButton.Text = "Seçilileri Listele";
        this.listSelectedButton.ToolTip = "Seçilileri Listele ~ ALT+S";
        this.listSelectedButton.Click += new System.EventHandler(this.ListSelectedButton_Click);
        //
        // okButton
        //
        this.okButton.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.okButton.Appearance.Options.UseFont = true;
        this.okButton.Image = ImageResources.GetAddImage();
        this.okButton.Location = new System.Drawing.Point(238, 340);
        this.okButton.Name = "kpj";
        this.okButton.Size = new System.Drawing.Size(86, 43);
        this.okButton.TabIndex = 15;
        this.okButton.Text = "Aðaca Kaydet";
        this.okButton.Click += new System.EventHandler(this.OkButton_Click);
        //
        // cancelButton
        //
        this.cancelButton.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cancelButton.Appearance.Options.UseFont = true;
        this.cancelButton.Image = ImageResources.GetCancelImage();
        this.cancelButton.Location = new System.Drawing.Point(339, 340);
        this.cancelButton.Name = "kpk";
        this.cancelButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.cancelButton.Size = new System.Drawing.Size(86, 43);
        this.cancelButton.TabIndex = 16;
        this.cancelButton.Text = "Ýptal";
        this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
        //
        // ServerPickerForm
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(447, 395);
        this.Controls.Add(this.statusLabel);
        this.Controls.Add(this.fileListButton);
        this.Controls.Add(this.step3TextLabel);
        this.Controls.Add(this.step3Label);
        this.Controls.Add(this.serverHintLabel);
        this.Controls.Add(this.step2TextLabel);
        this.Controls.Add(this.step2Label);
        this.Controls.Add(this.step1TextLabel);
        this.Controls.Add(this.step1Label);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.listAllButton);
        this.Controls.Add(this.listSelectedButton);
        this.Controls.Add(this.databaseListBox);
        this.Controls.Add(this.portSpinEdit);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.portLabel);
        this.Controls.Add(this.serverLabel);
        this.Controls.Add(this.serverComboBox);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "mh";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Aðaca Stok Ekle Ekranı";
        this.Load += new System.EventHandler(this.ServerPickerForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.serverComboBox.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.portSpinEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.databaseListBox)).EndInit();
        this.ResumeLayout(false);
    }
    #endregion
    /// <summary>
    /// Parameterless target that EnumerateServers passes to Invoke.
    /// </summary>
    private void InvokeFillServerList()
    {
        FillServerList();
    }  // InvokeFillServerList
    /// <summary>
    /// Parameterless target that QueryDatabases passes to Invoke.
    /// </summary>
    private void InvokeFillDatabaseList()
    {
        FillDatabaseList();
    }  // InvokeFillDatabaseList
    /// <summary>
    /// One parameterless signature serves every UI marshalling call in the form.
    /// </summary>
    private delegate void UiCallback();
}   // ServerPickerForm

/*
 * Settings dialog that loads application options from AppSettings and a settings store into tabbed
 * editors, lets the user change them, and writes them back. Server and database names are found on
 * background threads. Those threads hand their lists to the UI thread with Invoke before the combo
 * boxes are filled. Changes in the watched editors mark the form as Editing, and only a save with
 * no errors marks it Saved. Closing while still Editing asks whether to save. Saving pushes values
 * through QueryExecutor and DatabaseManager, refreshes matching main forms and resets the decimal
 * digits of the current thread's culture.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using System.Data;
using System.Threading;
using System.Collections;
using System.Globalization;


public sealed partial class BrowserForm : DevExpress.XtraEditors.XtraForm
{
   /// <summary>
   /// Shared settings source, also reused when LoadLookup builds a fresh executor.
   /// </summary>
   private PostgresDatabase database;
   /// <summary>
   /// LoadLookup replaces this with a new instance, so SaveSettings works with whichever executor
   /// was created last.
   /// </summary>
   private QueryExecutor executor;
   private LookUpBinder lookUpBinder; 
   /// <summary>
   /// Starts as Editing and only SaveSettings moves it to Saved; FormClosing reads it to decide
   /// whether to prompt.
   /// </summary>
   private AppUtilities.FormMode formMode;
   /// <summary>
   /// Opened in the constructor, before LoadSettings or any save reads or writes settings through
   /// it.
   /// </summary>
   DatabaseManager databaseManager = new DatabaseManager();
   /// <summary>
   /// Holds the latest database scan thread; FormClosing only drops the reference and does not stop
   /// the thread.
   /// </summary>
   Thread scanThread = null;
   private RefreshHandler refreshHandler;
   /// <summary>
   /// Filled by ScanDatabases on the worker thread and read by FillDatabaseList on the UI thread
   /// after Invoke.
   /// </summary>
   ArrayList databaseNames = new ArrayList();
   /// <summary>
   /// Replaced wholesale by ScanServers with the enumerator's list, then read by FillServerList.
   /// </summary>
   ArrayList serverNames = new ArrayList();
   private System.ComponentModel.IContainer components = null;         
   #region DevXpress
  
   private LabelControl option2Label;
   private LabelControl exportLabel;
   private SimpleButton closeButton;
   private SimpleButton saveButton;
   private LabelControl recordColonLabel;
   private LabelControl exportColonLabel;
   private CheckEdit exportCheck;
   private CheckEdit option2Check;
   private CheckEdit option1Check;
   private LabelControl recordLabel;
   private LabelControl option1ColonLabel;
   private LookUpEdit periodLookUp;
   private LabelControl periodLabel;
   private LabelControl periodColonLabel;
   private LabelControl networkLabel;
   private LabelControl networkColonLabel;
   private CheckEdit networkCheck;
   private LabelControl serverLabel;
   private LabelControl serverColonLabel;
   private LabelControl databaseLabel;
   private LabelControl databaseColonLabel;
   private SimpleButton searchButton;
   private ComboBoxEdit serverCombo;
   private ComboBoxEdit databaseCombo;
   private XtraTabControl tabControl;
   private XtraTabPage generalPage;
   private XtraTabPage connectionPage;
   private XtraTabPage logoPage;
   private LabelControl logoLabel;
   private LabelControl logoColonLabel;
   private PictureEdit logoPicture;
   private SimpleButton browseButton;
   private SimpleButton clearButton;
   private LabelControl logoHintLabel;
   private System.Windows.Forms.OpenFileDialog openFileDialog;
   private TextEdit logoPathEdit;
   private LabelControl hiddenComboLabel;
   private LabelControl hiddenComboColonLabel;
   private ComboBoxEdit hiddenCombo;
   private ComboBoxEdit hiddenOptionCombo;
   private LabelControl hiddenOptionLabel;
   private LabelControl hiddenOptionColonLabel;
   private RadioGroup modeRadioGroup;
   private LabelControl modeLabel;
   private LabelControl modeColonLabel;
   private LabelControl logoOptionLabel;
   private CheckEdit logoOptionCheck;
   private LabelControl logoOptionColonLabel;
   private LookUpEdit recordLookUp;
   private LabelControl option1Label;
   private LabelControl option2ColonLabel;
   private LabelControl warningLabel;
   #endregion
      
   public BrowserForm()
   {
      this.InitializeComponent();

      this.database = SettingsStore.Source;

      this.executor = new QueryExecutor(SettingsStore.Source);

      this.lookUpBinder = new LookUpBinder(SettingsStore.Source);
      this.formMode = AppUtilities.FormMode.Editing;
      // Each listed editor sets the form back to Editing when its value changes, including changes
      // that LoadSettings itself makes.
      foreach (BaseEdit edit in new BaseEdit[] { this.option2Check, this.exportCheck, this.option1Check, this.periodLookUp, this.networkCheck, this.modeRadioGroup, this.recordLookUp, this.databaseCombo, this.serverCombo, this.hiddenOptionCombo, this.logoPathEdit })
      {
          edit.EditValueChanged += new EventHandler(this.MarkEditing);
      }
      this.databaseManager.OpenDatabase();

      refreshHandler = new RefreshHandler(FillDatabaseList);

      // Binds the record lookup during construction, so its data source exists before LoadSettings
      // assigns AppSettings.DefaultRecord as its value.
      LoadLookup(this.recordLookUp,String.Empty);
   }

   /// <summary>
   /// Called from the Load event; the period lookup is filled before its EditValue is set so the
   /// stored value can match a row.
   /// </summary>
   private void LoadSettings()
   {
        this.lookUpBinder.LoadLookUpWithDateRow(this.periodLookUp);
        // The server scan runs alongside the rest of this method; its list reaches serverCombo
        // later through Invoke, while the combo's text is set below from AppSettings.
        this.StartServerScan();
        this.option2Check.Checked = AppSettings.GeneralOption2;
        this.exportCheck.Checked = AppSettings.IsExportAllowed;
        this.option1Check.Checked = AppSettings.GeneralOption1;
        
        this.periodLookUp.EditValue = AppSettings.DefaultPeriod;
        this.networkCheck.Checked = AppSettings.UseNetworkServer;
      this.logoPathEdit.Text = AppSettings.LogoPath.Trim();
      this.modeRadioGroup.EditValue  = AppSettings.ModeOption;
      // Resim
        if (AppSettings.LogoPath.Trim().Equals(String.Empty))
        {
            if (AppSettings.LanguageCode == 401)
            {
                this.logoPicture.Image = ImageResources.DefaultLogo(); 
            }
            else
            {
                this.logoPicture.Image = ImageResources.DefaultLogo();
            }
        }
        else if (System.IO.File.Exists(AppSettings.LogoPath))
        {
            this.logoPicture.Image = Image.FromFile(AppSettings.LogoPath);
        }
      this.recordLookUp.EditValue = AppSettings.DefaultRecord;

      this.databaseCombo.EditValue = AppSettings.DatabaseName;
      this.serverCombo.EditValue = AppSettings.ServerName;
      this.hiddenOptionCombo.EditValue  = AppSettings.HiddenOption;
        
      string logoOption = this.databaseManager.GetSettingValue(StringTable.Get(-4056160));
       // Only the one marker string checks the box; any other stored value, including an empty
       // one, unchecks it, and a change of Checked raises CheckedChanged, which writes the value
       // straight back through SaveLogoOption.
       if (logoOption == StringTable.Get(-3991041))
       {
           this.logoOptionCheck.Checked = true;
       }
       else
       {
           this.logoOptionCheck.Checked = false;
       }
   }

   /// <summary>
   /// Wired to the EditValueChanged events of the editors listed in the constructor.
   /// </summary>
   private void MarkEditing(object sender, EventArgs e)
   {
       this.formMode = AppUtilities.FormMode.Editing;
   }

   /// <summary>
   /// The thread is not kept, so nothing waits for it or stops it.
   /// </summary>
   private void StartServerScan()
   {
       Thread thread = new Thread(new ThreadStart(ScanServers));
       thread.Start();
   }


   /// <summary>
   /// Runs on the worker thread started by StartServerScan.
   /// </summary>
   private void ScanServers()
   {
       RefreshHandler handler = null;
       this.serverNames.Clear();
       
       ServerEnumerator enumerator = new ServerEnumerator();
       this.serverNames = enumerator.GetServerNames();

       // Invoke blocks this worker until FillServerList finishes on the UI thread; when no invoke
       // is required the combo is not refilled.
       if (this.InvokeRequired)
       {
           if (handler == null)
           {
               handler = new RefreshHandler(OnServersScanned);
           }
           Invoke(handler);
       }
   }

   /// <summary>
   /// Must run on the UI thread; the first item is the same default entry StartDatabaseScan writes
   /// into an empty server box, followed by the scanned names in order.
   /// </summary>
   private void FillServerList()
    {
            this.serverCombo.Properties.Items.Clear();
            this.serverCombo.Properties.Items.Add(StringTable.Get(-3979495));
            foreach (string server in this.serverNames)
            {
                this.serverCombo.Properties.Items.Add(server);
            }
    }



   /// <summary>
   /// Editors are copied into AppSettings first, so the update statement and the SaveSetting calls
   /// below use the new values.
   /// </summary>
   private void SaveSettings()
   {
      
       string errors = String.Empty;
       int result = -1;
       int errorCount = 0;


       AppSettings.GeneralOption2 = this.option2Check.Checked;
       AppSettings.IsExportAllowed = this.exportCheck.Checked;
       AppSettings.GeneralOption1 = this.option1Check.Checked;
       // periodLookUp.EditValue and, below, modeRadioGroup.EditValue must be non-null, since
       // ToString on null throws before anything is saved.
       AppSettings.DefaultPeriod = this.periodLookUp.EditValue.ToString();
       AppSettings.HiddenOption = this.hiddenOptionCombo.Text;
       AppSettings.UseNetworkServer = this.networkCheck.Checked;
       AppSettings.DatabaseName = this.databaseCombo.Text;
       AppSettings.ServerName = this.serverCombo.Text;
       AppSettings.LogoPath = this.logoPathEdit.Text;
       AppSettings.DefaultRecord = Convert.ToString(this.recordLookUp.EditValue);
       AppSettings.ModeOption = this.modeRadioGroup.EditValue.ToString();
       
      // Builds a single update from the mode and table key, a where condition, then field and
      // value pairs, and Execute sends them together.
      this.executor.SetMode(QueryExecutor.QueryMode.Update,StringTable.Get(-3977783));

      this.executor.SetWhereClause(StringTable.Get(-3991305),StringTable.Get(-3971244));

      this.executor.AddUpdateField(StringTable.Get(-3970404),AppSettings.PriceDigits);
      this.executor.AddUpdateField(StringTable.Get(-3970380),AppSettings.QuantityDigits);
      this.executor.AddUpdateField(StringTable.Get(-3970426), AppSettings.DecimalDigits);
      this.executor.AddUpdateField(StringTable.Get(-3970748),AppSettings.DefaultPeriod);
      this.executor.AddUpdateField(StringTable.Get(-3970645),AppSettings.ExtraSetting1);
      this.executor.AddUpdateField(StringTable.Get(-3970662),AppSettings.ExtraSetting2);
      this.executor.AddUpdateField(StringTable.Get(-3970586), AppSettings.ModeOption);
      this.executor.AddUpdateField(StringTable.Get(-3970680),AppSettings.ExtraSetting3);
      this.executor.AddUpdateField(StringTable.Get(-3970603), AppSettings.ExtraSetting4);
      
      try
      {
         
          this.executor.Execute();
      }
      catch (Exception e)
      {
         errors += StringTable.Get(-4002694) + e.Message + StringTable.Get(-3981783);
         errorCount++;
      }
      // Each flag is stored as one of two marker strings, the same pair that LoadSettings and
      // SaveLogoOption use.
      if (AppSettings.IsExportAllowed)
      {
         result = databaseManager.SaveSetting(StringTable.Get(-3971257),StringTable.Get(-3991041));
      }
      else
      {
         result = databaseManager.SaveSetting(StringTable.Get(-3971257), StringTable.Get(-3983504));
      }

      if (AppSettings.GeneralOption2)
      {
          result = databaseManager.SaveSetting(StringTable.Get(-3971104),StringTable.Get(-3991041));
      }
      else
      {
          result = databaseManager.SaveSetting(StringTable.Get(-3971104), StringTable.Get(-3983504));
      }

      if (AppSettings.GeneralOption1)
      {
          result = databaseManager.SaveSetting(StringTable.Get(-3971073), StringTable.Get(-3991041));
      }
      else
      {
          result = databaseManager.SaveSetting(StringTable.Get(-3971073), StringTable.Get(-3983504));
      }

      if (AppSettings.UseNetworkServer)
      {
          result = databaseManager.SaveSetting(StringTable.Get(-3971153), StringTable.Get(-3991041));
      }
      else
      {
          result = databaseManager.SaveSetting(StringTable.Get(-3971153), StringTable.Get(-3983504));
      }

      result = databaseManager.SaveSetting(StringTable.Get(-3971198), AppSettings.DatabaseName);
      result = databaseManager.SaveSetting(StringTable.Get(-3971181), AppSettings.ServerName);
      result = databaseManager.SaveSetting(StringTable.Get(-3971131), AppSettings.LogoPath);
      result = databaseManager.SaveSetting(StringTable.Get(-3971427), AppSettings.DefaultRecord);
      result = databaseManager.SaveSetting(StringTable.Get(-3971449), AppSettings.HiddenOption);


      this.RefreshMainForms();
      // The culture is rebuilt by name and applied to the calling thread, so number formatting on
      // this thread uses AppSettings.DecimalDigits from here on.
      System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo(StringTable.Get(-4055166));
      culture.NumberFormat.NumberDecimalDigits = AppSettings.DecimalDigits;
      System.Threading.Thread.CurrentThread.CurrentCulture = culture;
      // result holds the return of the last SaveSetting call, the HiddenOption write; a non-zero
      // value adds one error.
      if (result != 0)
      {
         errorCount++;
      }
      // Only a save with no counted errors moves the form to Saved, which lets FormClosing skip
      // its prompt.
      if (errorCount == 0)
      {
         this.formMode = AppUtilities.FormMode.Saved;
         MessageBox.Show(StringTable.Get(-3968657), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      else
      {
         MessageBox.Show(StringTable.Get(-4002714) + errors + StringTable.Get(-3988961), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
   }

   /// <summary>
   /// Open forms are matched by Name, and a matched form must be a MainForm2 for the cast to
   /// succeed; every match gets ApplyBackground.
   /// </summary>
   private void RefreshMainForms()
   {
       MainForm2 mainForm;
       for (int i = 0; i < Application.OpenForms.Count; i++)
       {
           Form form = Application.OpenForms[i];
           if (form.Name.Equals(StringTable.Get(-3975407)))
           {
               mainForm = (MainForm2)form;
               mainForm.ApplyBackground();
           }

       }
   }

   private void StartDatabaseScan()
   {
       // A blank server box is given the default entry, and the scan then queries that entry.
       if (this.serverCombo.Text.Trim().Equals(String.Empty))
       {
           this.serverCombo.Text = StringTable.Get(-3979495);
       }
       // Each click starts a new thread and overwrites scanThread, while earlier scans keep
       // running.
       scanThread = new Thread(new ThreadStart(ScanDatabases));
       scanThread.Start();
   }

     private void FillDatabaseList()
   {
       this.databaseCombo.Properties.Items.Clear();
       foreach (string name in databaseNames)
       {

           this.databaseCombo.Properties.Items.Add(name);
       }

   }

   /// <summary>
   /// Runs on the worker thread; when QueryNames returns null, its message is left in the context
   /// and the context's ShowError is invoked on the UI thread.
   /// </summary>
   private void ScanDatabases()
   {
       RefreshHandler errorHandler = null;
       RefreshHandler doneHandler = null;
       BrowserForm.ScanContext context = new BrowserForm.ScanContext();
       context.Form = this;
       context.ErrorMessage = String.Empty;
    ArrayList names =    PostgresDatabase.QueryNames(this.serverCombo.Text,AppSettings.DatabasePort,AppSettings.DatabaseUser,AppSettings.DatabasePassword,out context.ErrorMessage);

       if (names == null)
       {
           if (this.InvokeRequired)
           {
               if (errorHandler == null)
               {
                   errorHandler = new RefreshHandler(context.ShowError);
               }
               Invoke(errorHandler);
           }
          
          
       }
       else
       {
           // The shared list is refilled in place rather than replaced, so FillDatabaseList reads
           // the same instance.
           this.databaseNames.Clear();
           foreach (string name in names)
           {
               this.databaseNames.Add(name);
           }

           if (this.InvokeRequired)
           {
               if (doneHandler == null)
               {
                   doneHandler = new RefreshHandler(OnDatabasesScanned);
               }
               Invoke(doneHandler);
           }
           
          
       }
       
   }
  
    private void ShowWarning(string message)
    {
        // The box is owned by this form, so it stays in front of it.
        MessageBox.Show(this, message, StringTable.Get(-3984520), MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

    private void BrowserForm_Load(object sender, System.EventArgs e)
    {
        this.LoadSettings();
    }

    /// <summary>
    /// Replaces the field executor with a fresh one bound to the shared database; a positive
    /// FillTable result returns early and leaves the lookup unbound, while zero or less binds the
    /// table.
    /// </summary>
    public void LoadLookup(LookUpEdit forms,string _sql)
      {
          this.executor = new QueryExecutor(this.database);

          this.executor.SetCommandText(StringTable.Get(-4002637));

          DataTable dt = null;

          int sonuc = this.executor.FillTable(StringTable.Get(-3991419), ref dt);

          if (sonuc > 0)
          {
              return;
          }
          else
          {
              // Columns are cleared and DataSource set to null before the members are reset, so
              // the old binding is dropped before the new one is set up.
              forms.Properties.Columns.Clear();
              forms.Properties.DataSource = null;                
              forms.Properties.DisplayMember = StringTable.Get(-4042393);
              forms.Properties.ValueMember = StringTable.Get(-3951424);
              forms.Properties.DataSource = dt;     
              forms.Properties.Columns.AddRange(new LookUpColumnInfo[] 

                    {

                        new LookUpColumnInfo(StringTable.Get(-4042393),StringTable.Get(-4002687),30)
                        
                    }



);
              // Clears only the local reference; the table stays reachable through DataSource.
              dt = null;
          }
      }

    private void closeButton_Click(object sender, System.EventArgs e)
    {
        
        this.Close();
    }

    private void saveButton_Click(object sender, System.EventArgs e)
    {
        this.SaveSettings();
    }
    private void serverCombo_KeyDown(object sender, KeyEventArgs e)
    {
           
    }
   
    private void searchButton_Click(object sender, System.EventArgs e)
    {
        this.StartDatabaseScan();
    }

    private void serverCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The listed names belonged to the previously selected server, so they are cleared until
        // the next search.
        this.databaseCombo.Properties.Items.Clear();
    }
   

    private void BrowserForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        scanThread = null;
        // Only Editing or None triggers the prompt; Saved closes without asking.
        if (formMode == AppUtilities.FormMode.Editing || formMode == AppUtilities.FormMode.None)
        {
            String message = string.Format(StringTable.Get(-4002575), StringTable.Get(-4034844));
            DialogResult result = MessageBox.Show(message, Messages.Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            // Yes saves and cancels the close, so the form stays open; if that save succeeded, the
            // next close finds Saved and closes without asking.
            if (result == DialogResult.Yes)
            {
                this.saveButton_Click(sender, e);
                e.Cancel = true;
                return;
            }
            else if (result == DialogResult.Cancel)
            {
                // Cancel keeps the form open without saving; No falls through and lets the close
                // proceed.
                e.Cancel = true;
                return;
            }
        }
        // Runs only when the close goes ahead.
        AppUtilities.NotifyMainForm(AppUtilities.Resource17);

    }

    private void browseButton_Click(object sender, System.EventArgs e)
    {
        // Resetting first means that cancelling the dialog leaves FileName empty, so the current
        // logo is kept.
        this.openFileDialog.FileName = String.Empty;
        this.openFileDialog.Title = StringTable.Get(-4003044);
        this.openFileDialog.Multiselect = false;
        this.openFileDialog.Filter = StringTable.Get(-4002949);
        this.openFileDialog.ShowDialog();
        if (!this.openFileDialog.FileName.Trim().Equals(String.Empty))
        {
            // The image shows at once, but the path in the hidden logoPathEdit is stored only by
            // the Save button.
            this.logoPicture.Image = Image.FromFile(this.openFileDialog.FileName);
            this.logoPathEdit.Text = this.openFileDialog.FileName;
        }
    }

    private void clearButton_Click(object sender, System.EventArgs e)
    {
        // Once saved, the empty path makes LoadSettings show the default logo next time.
        this.logoPicture.Image = null;
        this.logoPathEdit.Text = String.Empty;
       
    }

    private void logoOptionCheck_CheckedChanged(object sender, System.EventArgs e)
    {
        this.SaveLogoOption();
    }

    /// <summary>
    /// Writes straight through DatabaseManager on each toggle, independent of the Save button and
    /// formMode.
    /// </summary>
    private void SaveLogoOption()
    {
        string value = String.Empty;
        if (this.logoOptionCheck.Checked)
        {
            value = StringTable.Get(-3991041);

        }
        else
        {
            value = StringTable.Get(-3983504);
        }

        databaseManager.SaveSetting(StringTable.Get(-4056160),value);

    }


    private void logoOptionColonLabel_Click(object sender, System.EventArgs e)
    {
        
    }

    private void tabControl_Click(object sender, System.EventArgs e)
    {
        
    }
    private void option1Label_Click(object sender, System.EventArgs e)
    {

    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
   

    #region Designer
   
    /// <summary>
    /// Builds three tab pages; the hidden controls and logoPathEdit are created invisible, and
    /// modeRadioGroup offers two values with the second preselected.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrowserForm));
        this.option2Label = new DevExpress.XtraEditors.LabelControl();
        this.exportLabel = new DevExpress.XtraEditors.LabelControl();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.saveButton = new DevExpress.XtraEditors.SimpleButton();
        this.recordColonLabel = new DevExpress.XtraEditors.LabelControl();
        this.exportColonLabel = new DevExpress.XtraEditors.LabelControl();
        this.exportCheck = new DevExpress.XtraEditors.CheckEdit();
        this.option2Check = new DevExpress.XtraEditors.CheckEdit();
        this.periodLabel = new DevExpress.XtraEditors.LabelControl();
        this.periodColonLabel = new DevExpress.XtraEditors.LabelControl();
        this.periodLookUp = new DevExpress.XtraEditors.LookUpEdit();
        this.option1Check = new DevExpress.XtraEditors.CheckEdit();
        this.recordLabel = new DevExpress.XtraEditors.LabelControl();
        this.option1ColonLabel = new DevExpress.XtraEditors.LabelControl();
        this.networkLabel = new DevExpress.XtraEditors.LabelControl();
        this.networkColonLabel = new DevExpress.XtraEditors.LabelControl();
        this.networkCheck = new DevExpress.XtraEditors.CheckEdit();
        this.serverLabel = new DevExpress.XtraEditors.LabelControl();
        this.serverColonLabel = new DevExpress.XtraEditors.LabelControl();
        this.databaseLabel = new DevExpress.XtraEditors.LabelControl();
        this.databaseColonLabel = new DevExpress.XtraEditors.LabelControl();
        this.searchButton = new DevExpress.XtraEditors.SimpleButton();
        this.serverCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.databaseCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.tabControl = new DevExpress.XtraTab.XtraTabControl();
        this.generalPage = new DevExpress.XtraTab.XtraTabPage();
        this.warningLabel = new DevExpress.XtraEditors.LabelControl();
        this.modeColonLabel = new DevExpress.XtraEditors.LabelControl();
        this.modeLabel = new DevExpress.XtraEditors.LabelControl();
        this.modeRadioGroup = new DevExpress.XtraEditors.RadioGroup();
        this.option1Label = new DevExpress.XtraEditors.LabelControl();
        this.option2ColonLabel = new DevExpress.XtraEditors.LabelControl();
        this.recordLookUp = new DevExpress.XtraEditors.LookUpEdit();
        this.hiddenOptionLabel = new DevExpress.XtraEditors.LabelControl();
        this.hiddenOptionColonLabel = new DevExpress.XtraEditors.LabelControl();
        this.hiddenOptionCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.hiddenCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.hiddenComboLabel = new DevExpress.XtraEditors.LabelControl();
        this.hiddenComboColonLabel = new DevExpress.XtraEditors.LabelControl();
        this.connectionPage = new DevExpress.XtraTab.XtraTabPage();
        this.logoPage = new DevExpress.XtraTab.XtraTabPage();
        this.logoOptionLabel = new DevExpress.XtraEditors.LabelControl();
        this.logoOptionCheck = new DevExpress.XtraEditors.CheckEdit();
        this.logoOptionColonLabel = new DevExpress.XtraEditors.LabelControl();
        this.logoPathEdit = new DevExpress.XtraEditors.TextEdit();
        this.logoHintLabel = new DevExpress.XtraEditors.LabelControl();
        this.browseButton = new DevExpress.XtraEditors.SimpleButton();
        this.clearButton = new DevExpress.XtraEditors.SimpleButton();
        this.logoPicture = new DevExpress.XtraEditors.PictureEdit();
        this.logoLabel = new DevExpress.XtraEditors.LabelControl();
        this.logoColonLabel = new DevExpress.XtraEditors.LabelControl();
        this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
        ((System.ComponentModel.ISupportInitialize)(this.exportCheck.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.option2Check.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.periodLookUp.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.option1Check.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.networkCheck.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.serverCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.databaseCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
        this.tabControl.SuspendLayout();
        this.generalPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.modeRadioGroup.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.recordLookUp.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.hiddenOptionCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.hiddenCombo.Properties)).BeginInit();
        this.connectionPage.SuspendLayout();
        this.logoPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.logoOptionCheck.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.logoPathEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.logoPicture.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // option2Label
        // 
        this.option2Label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.option2Label.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.option2Label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.option2Label.Location = new System.Drawing.Point(16, 96);
        this.option2Label.Name = StringTable.Get(-3997570);
        this.option2Label.Size = new System.Drawing.Size(175, 48);
        this.option2Label.TabIndex = 12;
        this.option2Label.Text = StringTable.Get(-4002994);
        // 
        // exportLabel
        // 
        this.exportLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.exportLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.exportLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.exportLabel.Location = new System.Drawing.Point(16, 68);
        this.exportLabel.Name = StringTable.Get(-3997227);
        this.exportLabel.Size = new System.Drawing.Size(175, 22);
        this.exportLabel.TabIndex = 9;
        this.exportLabel.Text = StringTable.Get(-4002916);
        // 
        // closeButton
        // 
        this.closeButton.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Bold);
        this.closeButton.Appearance.Options.UseFont = true;
        this.closeButton.Image =  ImageResources.CloseIcon(); 
        this.closeButton.Location = new System.Drawing.Point(663, 403);
        this.closeButton.Name = StringTable.Get(-3992866);
        this.closeButton.Size = new System.Drawing.Size(98, 26); 
        this.closeButton.TabIndex = 2;
        this.closeButton.Text = StringTable.Get(-3992887);
        this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
        // 
        // saveButton
        // 
        this.saveButton.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Bold);
        this.saveButton.Appearance.Options.UseFont = true;
        this.saveButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(-4046646));
        this.saveButton.Location = new System.Drawing.Point(558, 403);
        this.saveButton.Name = StringTable.Get(-3968464);
        this.saveButton.Size = new System.Drawing.Size(98, 26);
        this.saveButton.TabIndex = 1;
        this.saveButton.Text = StringTable.Get(-3989575);
        this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
        // 
        // recordColonLabel
        // 
        this.recordColonLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.recordColonLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.recordColonLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.recordColonLabel.Location = new System.Drawing.Point(196, 150);
        this.recordColonLabel.Name = StringTable.Get(-3996993);
        this.recordColonLabel.Size = new System.Drawing.Size(20, 22);
        this.recordColonLabel.TabIndex = 13;
        this.recordColonLabel.Text = StringTable.Get(-3984007);
        // 
        // exportColonLabel
        // 
        this.exportColonLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.exportColonLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.exportColonLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.exportColonLabel.Location = new System.Drawing.Point(196, 68);
        this.exportColonLabel.Name = StringTable.Get(-3950796);
        this.exportColonLabel.Size = new System.Drawing.Size(20, 22);
        this.exportColonLabel.TabIndex = 10;
        this.exportColonLabel.Text = StringTable.Get(-3984007);
        // 
        // exportCheck
        // 
        this.exportCheck.Location = new System.Drawing.Point(216, 71);
        this.exportCheck.Name = StringTable.Get(-4002818);
        this.exportCheck.Properties.AutoHeight = false;
        this.exportCheck.Properties.Caption = String.Empty;
        this.exportCheck.Size = new System.Drawing.Size(35, 19);
        this.exportCheck.TabIndex = 11;
        // 
        // option2Check
        // 
        this.option2Check.Location = new System.Drawing.Point(216, 106);
        this.option2Check.Name = StringTable.Get(-4002836);
        this.option2Check.Properties.AutoHeight = false;
        this.option2Check.Properties.Caption = String.Empty;
        this.option2Check.Size = new System.Drawing.Size(35, 19);
        this.option2Check.TabIndex = 14;
        // 
        // periodLabel
        // 
        this.periodLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.periodLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.periodLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.periodLabel.Location = new System.Drawing.Point(16, 193);
        this.periodLabel.Name = StringTable.Get(-3997513);
        this.periodLabel.Size = new System.Drawing.Size(175, 22);
        this.periodLabel.TabIndex = 21;
        this.periodLabel.Text = StringTable.Get(-4002849);
        // 
        // periodColonLabel
        // 
        this.periodColonLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.periodColonLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.periodColonLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.periodColonLabel.Location = new System.Drawing.Point(197, 193);
        this.periodColonLabel.Name = StringTable.Get(-3997300);
        this.periodColonLabel.Size = new System.Drawing.Size(20, 22);
        this.periodColonLabel.TabIndex = 22;
        this.periodColonLabel.Text = StringTable.Get(-3984007);
        // 
        // periodLookUp
        // 
        this.periodLookUp.Location = new System.Drawing.Point(218, 194);
        this.periodLookUp.Name = StringTable.Get(-3949556);
        this.periodLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.periodLookUp.Properties.NullText = String.Empty;
        this.periodLookUp.Size = new System.Drawing.Size(147, 20);
        this.periodLookUp.TabIndex = 23;
        // 
        // option1Check
        // 
        this.option1Check.Location = new System.Drawing.Point(216, 43);
        this.option1Check.Name = StringTable.Get(-4003265);
        this.option1Check.Properties.AutoHeight = false;
        this.option1Check.Properties.Caption = String.Empty;
        this.option1Check.Size = new System.Drawing.Size(35, 19);
        this.option1Check.TabIndex = 17;
        // 
        // recordLabel
        // 
        this.recordLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.recordLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.recordLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.recordLabel.Location = new System.Drawing.Point(16, 150);
        this.recordLabel.Name = StringTable.Get(-3981755);
        this.recordLabel.Size = new System.Drawing.Size(175, 20);
        this.recordLabel.TabIndex = 15;
        this.recordLabel.Text = StringTable.Get(-4003295);
        // 
        // option1ColonLabel
        // 
        this.option1ColonLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.option1ColonLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.option1ColonLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.option1ColonLabel.Location = new System.Drawing.Point(196, 40);
        this.option1ColonLabel.Name = StringTable.Get(-3981611);
        this.option1ColonLabel.Size = new System.Drawing.Size(20, 22);
        this.option1ColonLabel.TabIndex = 16;
        this.option1ColonLabel.Text = StringTable.Get(-3984007);
        // 
        // networkLabel
        // 
        this.networkLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.networkLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.networkLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.networkLabel.Location = new System.Drawing.Point(38, 22);
        this.networkLabel.Name = StringTable.Get(-3997362);
        this.networkLabel.Size = new System.Drawing.Size(175, 31);
        this.networkLabel.TabIndex = 0;
        this.networkLabel.Text = StringTable.Get(-4003326);
        // 
        // networkColonLabel
        // 
        this.networkColonLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.networkColonLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.networkColonLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.networkColonLabel.Location = new System.Drawing.Point(218, 26);
        this.networkColonLabel.Name = StringTable.Get(-3997332);
        this.networkColonLabel.Size = new System.Drawing.Size(20, 22);
        this.networkColonLabel.TabIndex = 1;
        this.networkColonLabel.Text = StringTable.Get(-3984007);
        // 
        // networkCheck
        // 
        this.networkCheck.Location = new System.Drawing.Point(238, 27);
        this.networkCheck.Name = StringTable.Get(-4003243);
        this.networkCheck.Properties.AutoHeight = false;
        this.networkCheck.Properties.Caption = String.Empty;
        this.networkCheck.Size = new System.Drawing.Size(35, 19);
        this.networkCheck.TabIndex = 2;
        // 
        // serverLabel
        // 
        this.serverLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.serverLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.serverLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.serverLabel.Location = new System.Drawing.Point(38, 56);
        this.serverLabel.Name = StringTable.Get(-3954658);
        this.serverLabel.Size = new System.Drawing.Size(175, 22);
        this.serverLabel.TabIndex = 3;
        this.serverLabel.Text = StringTable.Get(-3985821);
        // 
        // serverColonLabel
        // 
        this.serverColonLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.serverColonLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.serverColonLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.serverColonLabel.Location = new System.Drawing.Point(218, 56);
        this.serverColonLabel.Name = StringTable.Get(-3990409);
        this.serverColonLabel.Size = new System.Drawing.Size(20, 22);
        this.serverColonLabel.TabIndex = 4;
        this.serverColonLabel.Text = StringTable.Get(-3984007);
        // 
        // databaseLabel
        // 
        this.databaseLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.databaseLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.databaseLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.databaseLabel.Location = new System.Drawing.Point(38, 84);
        this.databaseLabel.Name = StringTable.Get(-4016248);
        this.databaseLabel.Size = new System.Drawing.Size(175, 22);
        this.databaseLabel.TabIndex = 7;
        this.databaseLabel.Text = StringTable.Get(-4033398);
        // 
        // databaseColonLabel
        // 
        this.databaseColonLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.databaseColonLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.databaseColonLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.databaseColonLabel.Location = new System.Drawing.Point(218, 84);
        this.databaseColonLabel.Name = StringTable.Get(-4016174);
        this.databaseColonLabel.Size = new System.Drawing.Size(20, 22);
        this.databaseColonLabel.TabIndex = 8;
        this.databaseColonLabel.Text = StringTable.Get(-3984007);
        // 
        // searchButton
        // 
        this.searchButton.Image =  ImageResources.SearchIcon(); 
        this.searchButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
        this.searchButton.Location = new System.Drawing.Point(420, 55);
        this.searchButton.Name = StringTable.Get(-3980231);
        this.searchButton.Size = new System.Drawing.Size(36, 25);
        this.searchButton.TabIndex = 6;
        this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
        // 
        // serverCombo
        // 
        this.serverCombo.Location = new System.Drawing.Point(240, 56);
        this.serverCombo.Name = StringTable.Get(-4003142);
        this.serverCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.serverCombo.Size = new System.Drawing.Size(174, 20);
        this.serverCombo.TabIndex = 5;
        this.serverCombo.SelectedIndexChanged += new System.EventHandler(this.serverCombo_SelectedIndexChanged);
        this.serverCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.serverCombo_KeyDown);
        // 
        // databaseCombo
        // 
        this.databaseCombo.Location = new System.Drawing.Point(240, 84);
        this.databaseCombo.Name = StringTable.Get(-4024869);
        this.databaseCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.databaseCombo.Size = new System.Drawing.Size(174, 20);
        this.databaseCombo.TabIndex = 9;
        // 
        // tabControl
        // 
        this.tabControl.Location = new System.Drawing.Point(14, 13);
        this.tabControl.Name = StringTable.Get(-3978601);
        this.tabControl.SelectedTabPage = this.generalPage;
        this.tabControl.Size = new System.Drawing.Size(752, 383);
        this.tabControl.TabIndex = 0;
        this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.generalPage,
            this.connectionPage,
            this.logoPage});
        this.tabControl.Click += new System.EventHandler(this.tabControl_Click);
        // 
        // generalPage
        // 
        this.generalPage.Controls.Add(this.warningLabel);
        this.generalPage.Controls.Add(this.modeColonLabel);
        this.generalPage.Controls.Add(this.modeLabel);
        this.generalPage.Controls.Add(this.modeRadioGroup);
        this.generalPage.Controls.Add(this.option1Label);
        this.generalPage.Controls.Add(this.option2ColonLabel);
        this.generalPage.Controls.Add(this.recordLookUp);
        this.generalPage.Controls.Add(this.hiddenOptionLabel);
        this.generalPage.Controls.Add(this.hiddenOptionColonLabel);
        this.generalPage.Controls.Add(this.hiddenOptionCombo);
        this.generalPage.Controls.Add(this.hiddenCombo);
        this.generalPage.Controls.Add(this.hiddenComboLabel);
        this.generalPage.Controls.Add(this.hiddenComboColonLabel);
        this.generalPage.Controls.Add(this.periodLabel);
        this.generalPage.Controls.Add(this.periodColonLabel);
        this.generalPage.Controls.Add(this.exportColonLabel);
        this.generalPage.Controls.Add(this.periodLookUp);
        this.generalPage.Controls.Add(this.option1Check);
        this.generalPage.Controls.Add(this.recordLabel);
        this.generalPage.Controls.Add(this.recordColonLabel);
        this.generalPage.Controls.Add(this.option1ColonLabel);
        this.generalPage.Controls.Add(this.option2Check);
        this.generalPage.Controls.Add(this.exportLabel);
        this.generalPage.Controls.Add(this.exportCheck);
        this.generalPage.Controls.Add(this.option2Label);
        this.generalPage.Name = StringTable.Get(-4003148);
        this.generalPage.Size = new System.Drawing.Size(746, 357);
        this.generalPage.Text = StringTable.Get(-4003161);
        // 
        // warningLabel
        // 
        this.warningLabel.Appearance.ForeColor = System.Drawing.Color.DarkRed;
        this.warningLabel.Location = new System.Drawing.Point(381, 154);
        this.warningLabel.Name = StringTable.Get(-4020188);
        this.warningLabel.Size = new System.Drawing.Size(242, 13);
        this.warningLabel.TabIndex = 45;
        this.warningLabel.Text = StringTable.Get(-4003182);
        // 
        // modeColonLabel
        // 
        this.modeColonLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.modeColonLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.modeColonLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.modeColonLabel.Location = new System.Drawing.Point(439, 42);
        this.modeColonLabel.Name = StringTable.Get(-4003100);
        this.modeColonLabel.Size = new System.Drawing.Size(20, 22);
        this.modeColonLabel.TabIndex = 31;
        this.modeColonLabel.Text = StringTable.Get(-3984007);
        // 
        // modeLabel
        // 
        this.modeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.modeLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.modeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.modeLabel.Location = new System.Drawing.Point(381, 28);
        this.modeLabel.Name = StringTable.Get(-4003127);
        this.modeLabel.Size = new System.Drawing.Size(40, 50);
        this.modeLabel.TabIndex = 30;
        this.modeLabel.Text = StringTable.Get(-4003534);
        // 
        // modeRadioGroup
        // 
        this.modeRadioGroup.EditValue = StringTable.Get(-3983582);
        this.modeRadioGroup.Location = new System.Drawing.Point(465, 37);
        this.modeRadioGroup.Name = StringTable.Get(-4003544);
        this.modeRadioGroup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.modeRadioGroup.Properties.Appearance.Options.UseBackColor = true;
        this.modeRadioGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.modeRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.Get(-3991041), StringTable.Get(-4003560)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.Get(-3983582), StringTable.Get(-4003472))});
        this.modeRadioGroup.Size = new System.Drawing.Size(230, 53);
        this.modeRadioGroup.TabIndex = 32;
        // 
        // option1Label
        // 
        this.option1Label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.option1Label.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.option1Label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.option1Label.Location = new System.Drawing.Point(16, 34);
        this.option1Label.Name = StringTable.Get(-4003511);
        this.option1Label.Size = new System.Drawing.Size(175, 33);
        this.option1Label.TabIndex = 44;
        this.option1Label.Text = StringTable.Get(-4003406);
        this.option1Label.Click += new System.EventHandler(this.option1Label_Click);
        // 
        // option2ColonLabel
        // 
        this.option2ColonLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.option2ColonLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.option2ColonLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.option2ColonLabel.Location = new System.Drawing.Point(196, 103);
        this.option2ColonLabel.Name = StringTable.Get(-4003433);
        this.option2ColonLabel.Size = new System.Drawing.Size(20, 22);
        this.option2ColonLabel.TabIndex = 43;
        this.option2ColonLabel.Text = StringTable.Get(-3984007);
        // 
        // recordLookUp
        // 
        this.recordLookUp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        this.recordLookUp.EditValue = StringTable.Get(-3983504);
        this.recordLookUp.Location = new System.Drawing.Point(218, 151);
        this.recordLookUp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.recordLookUp.Name = StringTable.Get(-4003336);
        this.recordLookUp.Properties.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F);
        this.recordLookUp.Properties.Appearance.Options.UseFont = true;
        this.recordLookUp.Properties.AppearanceDropDown.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F);
        this.recordLookUp.Properties.AppearanceDropDown.Options.UseFont = true;
        this.recordLookUp.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Bold);
        this.recordLookUp.Properties.AppearanceDropDownHeader.Options.UseFont = true;
        this.recordLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.recordLookUp.Properties.DropDownItemHeight = 20;
        this.recordLookUp.Properties.NullText = String.Empty;
        this.recordLookUp.Properties.PopupWidth = 400;
        this.recordLookUp.Size = new System.Drawing.Size(147, 21);
        this.recordLookUp.TabIndex = 42;
        // 
        // hiddenOptionLabel
        // 
        this.hiddenOptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.hiddenOptionLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.hiddenOptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.hiddenOptionLabel.Location = new System.Drawing.Point(16, 320);
        this.hiddenOptionLabel.Name = StringTable.Get(-4016507);
        this.hiddenOptionLabel.Size = new System.Drawing.Size(175, 22);
        this.hiddenOptionLabel.TabIndex = 27;
        this.hiddenOptionLabel.Text = StringTable.Get(-4003339);
        this.hiddenOptionLabel.Visible = false;
        // 
        // hiddenOptionColonLabel
        // 
        this.hiddenOptionColonLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.hiddenOptionColonLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.hiddenOptionColonLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.hiddenOptionColonLabel.Location = new System.Drawing.Point(196, 320);
        this.hiddenOptionColonLabel.Name = StringTable.Get(-4016440);
        this.hiddenOptionColonLabel.Size = new System.Drawing.Size(20, 22);
        this.hiddenOptionColonLabel.TabIndex = 28;
        this.hiddenOptionColonLabel.Text = StringTable.Get(-3984007);
        this.hiddenOptionColonLabel.Visible = false;
        // 
        // hiddenOptionCombo
        // 
        this.hiddenOptionCombo.Location = new System.Drawing.Point(218, 320);
        this.hiddenOptionCombo.Name = StringTable.Get(-4003368);
        this.hiddenOptionCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.hiddenOptionCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.hiddenOptionCombo.Size = new System.Drawing.Size(87, 20);
        this.hiddenOptionCombo.TabIndex = 29;
        this.hiddenOptionCombo.Visible = false;
        // 
        // hiddenCombo
        // 
        this.hiddenCombo.Location = new System.Drawing.Point(218, 292);
        this.hiddenCombo.Name = StringTable.Get(-4003384);
        this.hiddenCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.hiddenCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.hiddenCombo.Size = new System.Drawing.Size(153, 20);
        this.hiddenCombo.TabIndex = 26;
        this.hiddenCombo.Visible = false;
        // 
        // hiddenComboLabel
        // 
        this.hiddenComboLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.hiddenComboLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.hiddenComboLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.hiddenComboLabel.Location = new System.Drawing.Point(16, 292);
        this.hiddenComboLabel.Name = StringTable.Get(-4016462);
        this.hiddenComboLabel.Size = new System.Drawing.Size(175, 22);
        this.hiddenComboLabel.TabIndex = 24;
        this.hiddenComboLabel.Text = StringTable.Get(-4003781);
        this.hiddenComboLabel.Visible = false;
        // 
        // hiddenComboColonLabel
        // 
        this.hiddenComboColonLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.hiddenComboColonLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.hiddenComboColonLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.hiddenComboColonLabel.Location = new System.Drawing.Point(196, 292);
        this.hiddenComboColonLabel.Name = StringTable.Get(-4016496);
        this.hiddenComboColonLabel.Size = new System.Drawing.Size(20, 22);
        this.hiddenComboColonLabel.TabIndex = 25;
        this.hiddenComboColonLabel.Text = StringTable.Get(-3984007);
        this.hiddenComboColonLabel.Visible = false;
        // 
        // connectionPage
        // 
        this.connectionPage.Controls.Add(this.networkLabel);
        this.connectionPage.Controls.Add(this.databaseCombo);
        this.connectionPage.Controls.Add(this.databaseLabel);
        this.connectionPage.Controls.Add(this.serverColonLabel);
        this.connectionPage.Controls.Add(this.databaseColonLabel);
        this.connectionPage.Controls.Add(this.networkCheck);
        this.connectionPage.Controls.Add(this.serverCombo);
        this.connectionPage.Controls.Add(this.searchButton);
        this.connectionPage.Controls.Add(this.networkColonLabel);
        this.connectionPage.Controls.Add(this.serverLabel);
        this.connectionPage.Name = StringTable.Get(-4003813);
        this.connectionPage.Size = new System.Drawing.Size(746, 357);
        this.connectionPage.Text = StringTable.Get(-4003819);
        // 
        // logoPage
        // 
        this.logoPage.Controls.Add(this.logoOptionLabel);
        this.logoPage.Controls.Add(this.logoOptionCheck);
        this.logoPage.Controls.Add(this.logoOptionColonLabel);
        this.logoPage.Controls.Add(this.logoPathEdit);
        this.logoPage.Controls.Add(this.logoHintLabel);
        this.logoPage.Controls.Add(this.browseButton);
        this.logoPage.Controls.Add(this.clearButton);
        this.logoPage.Controls.Add(this.logoPicture);
        this.logoPage.Controls.Add(this.logoLabel);
        this.logoPage.Controls.Add(this.logoColonLabel);
        this.logoPage.Name = StringTable.Get(-4003725);
        this.logoPage.Size = new System.Drawing.Size(746, 357);
        this.logoPage.Text = StringTable.Get(-4003731);
        // 
        // logoOptionLabel
        // 
        this.logoOptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.logoOptionLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.logoOptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.logoOptionLabel.Location = new System.Drawing.Point(499, 315);
        this.logoOptionLabel.Name = StringTable.Get(-4003758);
        this.logoOptionLabel.Size = new System.Drawing.Size(175, 31);
        this.logoOptionLabel.TabIndex = 7;
        this.logoOptionLabel.Text = StringTable.Get(-4003769);
        // 
        // logoOptionCheck
        // 
        this.logoOptionCheck.Location = new System.Drawing.Point(705, 322);
        this.logoOptionCheck.Name = StringTable.Get(-4016214);
        this.logoOptionCheck.Properties.AutoHeight = false;
        this.logoOptionCheck.Properties.Caption = String.Empty;
        this.logoOptionCheck.Size = new System.Drawing.Size(35, 19);
        this.logoOptionCheck.TabIndex = 9;
        this.logoOptionCheck.CheckedChanged += new System.EventHandler(this.logoOptionCheck_CheckedChanged);
        // 
        // logoOptionColonLabel
        // 
        this.logoOptionColonLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.logoOptionColonLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.logoOptionColonLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.logoOptionColonLabel.Location = new System.Drawing.Point(679, 319);
        this.logoOptionColonLabel.Name = StringTable.Get(-4003685);
        this.logoOptionColonLabel.Size = new System.Drawing.Size(20, 22);
        this.logoOptionColonLabel.TabIndex = 8;
        this.logoOptionColonLabel.Text = StringTable.Get(-3984007);
        this.logoOptionColonLabel.Click += new System.EventHandler(this.logoOptionColonLabel_Click);
        // 
        // logoPathEdit
        // 
        this.logoPathEdit.Location = new System.Drawing.Point(14, 154);
        this.logoPathEdit.Name = StringTable.Get(-4015167);
        this.logoPathEdit.Size = new System.Drawing.Size(216, 20);
        this.logoPathEdit.TabIndex = 4;
        this.logoPathEdit.Visible = false;
        // 
        // logoHintLabel
        // 
        this.logoHintLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.logoHintLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.logoHintLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.logoHintLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.logoHintLabel.Location = new System.Drawing.Point(14, 68);
        this.logoHintLabel.Name = StringTable.Get(-4016567);
        this.logoHintLabel.Size = new System.Drawing.Size(216, 108);
        this.logoHintLabel.TabIndex = 3;
        this.logoHintLabel.Text = StringTable.Get(-4003700);
        // 
        // browseButton
        // 
        this.browseButton.Image =  (System.Drawing.Image)resources.GetObject(StringTable.Get(-3999898));
        this.browseButton.Location = new System.Drawing.Point(247, 204);
        this.browseButton.Name = StringTable.Get(-3999922);
        this.browseButton.Size = new System.Drawing.Size(91, 26);
        this.browseButton.TabIndex = 5;
        this.browseButton.Text = StringTable.Get(-3980080);
        this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
        // 
        // clearButton
        // 
        this.clearButton.Image =  (System.Drawing.Image)resources.GetObject(StringTable.Get(-3999812)); 
        this.clearButton.Location = new System.Drawing.Point(345, 204);
        this.clearButton.Name = StringTable.Get(-3999835);
        this.clearButton.Size = new System.Drawing.Size(91, 26);
        this.clearButton.TabIndex = 6;
        this.clearButton.Text = StringTable.Get(-4043191);
        this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
        // 
        // logoPicture
        // 
        this.logoPicture.Location = new System.Drawing.Point(245, 25);
        this.logoPicture.Name = StringTable.Get(-4043092);
        this.logoPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
        this.logoPicture.Size = new System.Drawing.Size(250, 172);
        this.logoPicture.TabIndex = 2;
        // 
        // logoLabel
        // 
        this.logoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.logoLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.logoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.logoLabel.Location = new System.Drawing.Point(38, 25);
        this.logoLabel.Name = StringTable.Get(-4016185);
        this.logoLabel.Size = new System.Drawing.Size(175, 22);
        this.logoLabel.TabIndex = 0;
        this.logoLabel.Text = StringTable.Get(-4045675);
        // 
        // logoColonLabel
        // 
        this.logoColonLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.logoColonLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.logoColonLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.logoColonLabel.Location = new System.Drawing.Point(218, 25);
        this.logoColonLabel.Name = StringTable.Get(-4016526);
        this.logoColonLabel.Size = new System.Drawing.Size(20, 22);
        this.logoColonLabel.TabIndex = 1;
        this.logoColonLabel.Text = StringTable.Get(-3984007);
        // 
        // BrowserForm
        // 
        this.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F);
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(783, 441);
        this.Controls.Add(this.tabControl);
        this.Controls.Add(this.closeButton);
        this.Controls.Add(this.saveButton);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.Get(-3982061))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.Get(-3999864);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.Get(-3999747);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BrowserForm_FormClosing);
        this.Load += new System.EventHandler(this.BrowserForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.exportCheck.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.option2Check.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.periodLookUp.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.option1Check.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.networkCheck.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.serverCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.databaseCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
        this.tabControl.ResumeLayout(false);
        this.generalPage.ResumeLayout(false);
        this.generalPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.modeRadioGroup.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.recordLookUp.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.hiddenOptionCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.hiddenCombo.Properties)).EndInit();
        this.connectionPage.ResumeLayout(false);
        this.logoPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.logoOptionCheck.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.logoPathEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.logoPicture.Properties)).EndInit();
        this.ResumeLayout(false);

    }
   
    #endregion

    /// <summary>
    /// Reached through Invoke from ScanServers, so the combo is filled on the UI thread.
    /// </summary>
    private void OnServersScanned()
    {
        this.FillServerList();
    }
    private void OnDatabasesScanned()
    {
        this.FillDatabaseList();
    }
    /// <summary>
    /// Parameterless callback used with Invoke to run scan results on the UI thread.
    /// </summary>
    private delegate void RefreshHandler();

    private sealed partial class ScanContext
    {
        /// <summary>
        /// Set by the out parameter of QueryNames when a database scan fails.
        /// </summary>
        public string ErrorMessage;
        public BrowserForm Form;
    }
   
}

/*
 * Imports a chosen .s2 file into a database picked from a list of the server's databases. On load,
 * a worker thread fetches the database names and marshals back to fill the combo box. The start
 * button validates the inputs, asks for confirmation and calls checkTargetData over the form's own
 * connection. It then disables the controls and runs ImportDatabase on a second thread, which ends
 * by invoking operateComplete or operateFailed on the UI thread. The form cancels every close
 * request until btnClose has set isClosed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed partial class ImportForm : XtraForm
{
	#region internal
    /// <summary>
    /// Executor over the connection opened in the constructor; checkTargetData runs its query here,
    /// not against the import target.
    /// </summary>
    private QueryExecutor dbOpr;
    private PostgresDatabase database;
    private Thread m_updateThread;
    private UiAction completedAction;
    private UiCallback fillListCallback;
	private Thread updatableThread = null;
	/// <summary>
	/// Standard-error text from the external tool, shown by btnViewLog after a run.
	/// </summary>
	private string m_sLog = string.Empty;
    /// <summary>
    /// Message of the last failed import step; operateFailed appends it to its prefix.
    /// </summary>
    private string m_sExcuteResult = string.Empty;
	private bool m_bRunning = false;  //是否正在执行
	private delegate void StatusUpdater(string s);
	private delegate void UiAction();
    private delegate void UiCallback();
	/// <summary>
	/// Written by the loader thread and read by fillUpdateList on the UI thread, which runs only
	/// after the list has been refilled.
	/// </summary>
	private ArrayList _updatable = new ArrayList();
	/// <summary>
	/// Gate read by ImportForm_FormClosing; only btnClose_Click sets it to true, and
	/// resetInitialPrepare sets it back to false on load.
	/// </summary>
	private bool isClosed = false;
	/// <summary>
	/// Set once an import reaches its end; after that, btnClose asks for confirmation and exits the
	/// whole application instead of only closing the form.
	/// </summary>
	private bool applyFinished = false;
    private IContainer components = null;

	#endregion

	#region UI变量声明

	private DevExpress.XtraEditors.SimpleButton btnClose;
	private DevExpress.XtraEditors.SimpleButton btnOK;
	private DevExpress.XtraEditors.LabelControl labelControl5;
	private DevExpress.XtraEditors.SimpleButton btnBrowse;
	private DevExpress.XtraEditors.TextEdit fileEditor;
	private DevExpress.XtraEditors.TextEdit machinePortEditor;
	private DevExpress.XtraEditors.LabelControl labelControl2;
	private DevExpress.XtraEditors.LabelControl labelControl3;
	private DevExpress.XtraEditors.TextEdit IPaddrEditor;
	private DevExpress.XtraEditors.LabelControl labelControl1;
	private DevExpress.XtraEditors.LabelControl lblProcessInfo;
	private DevExpress.XtraEditors.MarqueeProgressBarControl progressBarExcute;
	private DevExpress.XtraEditors.LabelControl lblExcuteInfo;
	private DevExpress.XtraEditors.SimpleButton btnViewLog;
	private OpenFileDialog txtS2Open;
	private ComboBoxEdit cbUpdateList;
	private DevExpress.XtraEditors.LabelControl labelControl4;
	private DevExpress.XtraEditors.PanelControl panelControl1;

    #endregion

	#region 构造函数

    public ImportForm()
	{
		InitializeComponent();
        // The connection is opened here, before Load fires, so checkTargetData can query at any
        // time; Dispose closes it.
        database = new PostgresDatabase();
        database.SetConnectionString(SettingsStore.Source.BuildConnectionString());
        database.Open2();
        dbOpr = new QueryExecutor(database);
        completedAction = new UiAction(operateComplete);
        fillListCallback = new UiCallback(fillUpdateList);
	}

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        // The database is closed only on an explicit dispose, not from a finalizer path.
        if (disposing && database != null)
        {
            database.Close2();
        }
        base.Dispose(disposing);
    }
    #endregion

    #region 窗体初始化
    private void resetInitialPrepare()
    {
        isClosed = false;
        lblProcessInfo.Text = StringTable.Get(-4027553);
        lblExcuteInfo.Text = StringTable.Get(-4015088);
        // The editor under the "port" label is filled with the database name, not a port number.
        IPaddrEditor.EditValue = AppSettings.Host;
        machinePortEditor.EditValue = AppSettings.DatabaseName;
        cbUpdateList.EditValue = AppSettings.DatabaseName;
        // Returns at once; the combo items arrive later through fillUpdateList, after EditValue is
        // already set.
        startLoadUpdatable();
        progressBarExcute.Properties.Stopped = true;
        btnViewLog.Visible = false;
        m_bRunning = false;
    }
    //加载窗体
    private void ImportForm_Load(object sender, EventArgs e)
    {
        resetInitialPrepare();
    }

    //窗体关闭之前
    private void ImportForm_FormClosing(object sender, FormClosingEventArgs e)
    {
		// Title-bar and Alt+F4 closes are cancelled as well, so btnClose_Click is the only way
		// out.
		if (isClosed == false)
        {
            e.Cancel = true;
            return;
        }
        else
        {
            m_updateThread = null;
            updatableThread = null;
            m_updateThread = null;
            updatableThread = null;
        }
    }

    //点击关闭按钮
    private void btnClose_Click(object sender, EventArgs e)
    {
        if (applyFinished)
        {
            // Answering No keeps the form open and leaves isClosed false.
            if (MessageBox.Show(
                StringTable.Get(-4024971),
                Messages.Caption,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            isClosed = true;
            Close();
            Application.ExitThread();
            Application.Exit();
        }
        else
        {
            isClosed = true;
            Close();
        }
    }
    #endregion

    #region 窗体内部调用

    //导入线程实现
    private void ImportDatabase()
    {
        string strInfo = string.Empty;
        string strNames = string.Empty;
        string strOutput = null;
        string strError = null;

        strInfo = StringTable.Get(-4028098);
        setProgressBarExcuteInfo(strInfo);

        // Connects to the database named by the combo's EditValue, using the stored credentials,
        // host and port.
        PostgresDatabase target = new PostgresDatabase(cbUpdateList.EditValue.ToString(),
            AppSettings.UserName, AppSettings.DatabasePassword, AppSettings.Host, AppSettings.Port);
        // A nonzero result from Open2 is treated as failure; the same shape repeats below: record
        // the message, close the connection, invoke operateFailed.
        if (target.Open2() != 0)
        {
            strInfo = StringTable.Get(-4028121);
            setProgressBarExcuteInfo(strInfo);
            m_sExcuteResult = strInfo;
            target.Close2();
            target = null;
            if (InvokeRequired)
            {
                Invoke(new UiAction(delegate { operateFailed(); }));
            }
            return;
        }

        QueryExecutor executor = new QueryExecutor(target);
        DataTable dt = null;
        executor.SetCommandText(StringTable.Get(-4028035));
        dt = null;
        // FillTable returning a value above 0 means the query failed, the same rule
        // checkTargetData uses.
        if (executor.FillTable(StringTable.Get(-4028017), ref dt) > 0)
        {
            strInfo = StringTable.Get(-4027907);
            setProgressBarExcuteInfo(strInfo);
            m_sExcuteResult = strInfo;
            target.Close2();
            target = null;
            if (InvokeRequired)
            {
                Invoke(new UiAction(delegate { operateFailed(); }));
            }
            return;
        }

        // Each row's value is followed by a separator string, so two rows a and b become "a" + sep
        // + "b" + sep, executed as one command text.
        foreach (DataRow dr in dt.Rows)
        {
            strNames = strNames + AppUtilities.ToStringOrEmpty(dr[StringTable.Get(-4027957)]) + StringTable.Get(-3981783);
        }
        executor.SetCommandText(strNames);
        try
        {
            // Any exception aborts the import here, before the external tool runs.
            executor.ExecuteWithRetry();
        }
        catch (Exception)
        {
            strInfo = StringTable.Get(-4027962);
            setProgressBarExcuteInfo(strInfo);
            m_sExcuteResult = strInfo;
            target.Close2();
            target = null;
            if (InvokeRequired)
            {
                Invoke(new UiAction(delegate { operateFailed(); }));
            }
            return;
        }

        strInfo = StringTable.Get(-4028380);
        setProgressBarExcuteInfo(strInfo);

        // The password goes into an environment variable that the child process inherits; it is
        // reset to empty once the tool returns.
        Environment.SetEnvironmentVariable(StringTable.Get(-3980853), AppSettings.DatabasePassword);
        string toolPath = Application.StartupPath + StringTable.Get(-3981256);
        string toolFolder = Application.StartupPath + StringTable.Get(-3981272);
        // The tool arguments are the host editor text, the port, the user name, the prefix
        // followed by the selected name, and the file path.
        string strCommand = string.Concat(new object[] {
            StringTable.Get(-3981302), IPaddrEditor.Text.Trim(),
            StringTable.Get(-3981308), AppSettings.Port,
            StringTable.Get(-3981193), AppSettings.UserName,
            StringTable.Get(-4028415), AppSettings.DatabaseNamePrefix, cbUpdateList.Text.Trim(),
            StringTable.Get(-3981243), fileEditor.Text.Trim(),
            StringTable.Get(-3981143) });

        // 执行外部工具
        AppUtilities.RunProcess(toolPath, toolFolder, strCommand, ref strOutput, ref strError);
        // Only standard error is kept as the log; the tool's standard output is not stored.
        m_sLog = strError;
        Environment.SetEnvironmentVariable(StringTable.Get(-3980853), string.Empty);

        strInfo = StringTable.Get(-4028309);
        setProgressBarExcuteInfo(strInfo);
        // Set before the completion dialog, so the close button already asks for confirmation when
        // the user returns to the form.
        applyFinished = true;
        if (InvokeRequired)
        {
            Invoke(new UiAction(delegate { operateComplete(); }));
        }
        target.Close2();
        target = null;
        // The flag is set after operateComplete has been invoked and the target connection closed.
        AppSettings.DataImported = true;
    }

    //启动数据库列表加载线程
    private void startLoadUpdatable()
    {
        // A new thread is started on each call; checkTargetData also calls this after the license
        // dialog.
        updatableThread = new Thread(new ThreadStart(getUpdatable));
        updatableThread.Start();
    }

    //获取服务器上的数据库列表
    private void getUpdatable()
    {
        LoadContext context = new LoadContext();
        context.Owner = this;
        context.ErrorMessage = string.Empty;
        // A null result means failure, with the reason written into context.ErrorMessage through
        // the out parameter.
        ArrayList names = PostgresDatabase.QueryNames(IPaddrEditor.Text, AppSettings.Port,
            AppSettings.UserName, AppSettings.DatabasePassword, out context.ErrorMessage);
        if (names == null)
        {
            if (InvokeRequired)
            {
                Invoke(new UiCallback(context.ReportError));
            }
            return;
        }

        // The shared list is cleared and refilled on the worker thread before the UI callback
        // reads it.
        _updatable.Clear();
        foreach (string str in names)
        {
            _updatable.Add(str);
        }
        if (InvokeRequired)
        {
            Invoke(new UiCallback(delegate { fillUpdateList(); }));
        }
    }

    //填充目标列表
    private void fillUpdateList()
    {
        // Only the items are rebuilt; EditValue is left as set, so the text can hold a value that
        // is not in the list.
        cbUpdateList.Properties.Items.Clear();
        foreach (string str in _updatable)
        {
            cbUpdateList.Properties.Items.Add(str);
        }
    }

    //检查目标数据
    private int checkTargetData()
    {
        // Returns 0 to make btnOK_Click stop, and any other value to let the import start.
        int result = 0;
        double value = 0d;
        DataTable dt = null;
        dbOpr.SetCommandText(StringTable.Get(-4024385));
        dt = null;
        // A failed query or a null table returns 0, which stops the import.
        if (dbOpr.FillTable(StringTable.Get(-4028017), ref dt) > 0 || dt == null)
        {
            return 0;
        }
        // Only the last row's value survives the loop.
        foreach (DataRow dr in dt.Rows)
        {
            value = AppUtilities.ToDoubleOrZero(dr[StringTable.Get(-4024433)]);
        }
        // Example: a value of 0 returns 100 and the import starts; a value of 3 shows the dialog,
        // and a dialog result of 0 stops it.
        if (value > 0d)
        {
            LicenseDialog dlg = new LicenseDialog();
            result = dlg.ShowAndGetResult();
            if (result == 1)
            {
                // A dialog result of 1 reloads the list and selects the name the dialog returns.
                startLoadUpdatable();
                cbUpdateList.EditValue = dlg.GetServerMessage();
            }
        }
        else
        {
            result = 100;
        }
        return result;
    }

    //更新完成处理
    private void operateComplete()
    {
        // Re-enables the controls that btnOK_Click disabled before it started the thread.
        btnClose.Enabled = true;
        btnOK.Enabled = true;
        btnBrowse.Enabled = true;
        progressBarExcute.Properties.Stopped = true;
        btnViewLog.Visible = true;
        m_bRunning = false;
        cbUpdateList.Enabled = true;
        MessageBox.Show(
            this,
            StringTable.Get(-4028341),
            Messages.Caption,
            MessageBoxButtons.OK,
            MessageBoxIcon.Asterisk
        );
        this.Refresh();
    }

    //更新失败后进行处理
    private void operateFailed()
    {
        string s = string.Empty;
        btnClose.Enabled = true;
        btnOK.Enabled = true;
        btnBrowse.Enabled = true;
        progressBarExcute.Properties.Stopped = true;
        btnViewLog.Visible = true;
        m_bRunning = false;
        cbUpdateList.Enabled = true;
        // The failure text is the fixed prefix followed by whichever step's message ImportDatabase
        // stored last.
        s = StringTable.Get(-4024567) + m_sExcuteResult;
        MessageBox.Show(
            this,
            s,
            Messages.Caption,
            MessageBoxButtons.OK,
            MessageBoxIcon.Hand
        );
        this.Refresh();
    }

    //设定执行信息
    private void setProgressBarExcuteInfo(string str)
    {
        // Callable from either thread; from the worker it re-invokes itself on the UI thread, and
        // Invoke blocks until the label has been set.
        if (!lblExcuteInfo.InvokeRequired)
        {
            lblExcuteInfo.Text = str;
            this.Refresh();
        }
        else
        {
            StatusUpdater app = new StatusUpdater(setProgressBarExcuteInfo);
            object[] args = { str };
            Invoke(app, args);
        }
    }

    //错误时显示info
    private void showErrorMessage(string info)
    {
        MessageBox.Show(this, info, StringTable.Get(-3984520), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
    }
    #endregion

    #region 界面事件

    //点击文件选择按钮
    private void btnBrowse_Click(object sender, EventArgs e)
    {
        string strFileName = string.Empty;
        // Clearing the name first means a cancelled dialog leaves it empty, so fileEditor keeps
        // its previous path.
        this.txtS2Open.FileName = string.Empty;
        this.txtS2Open.Title = StringTable.Get(-4024461);
        this.txtS2Open.Filter = @"S2文件（*.s2）| *.s2";
        this.txtS2Open.Multiselect = false;
        this.txtS2Open.ShowDialog();
        if (!this.txtS2Open.FileName.Trim().Equals(string.Empty))
        {
            strFileName = this.txtS2Open.FileName.Trim();
            this.fileEditor.Text = strFileName;
        }
    }

    //日志查看按钮
    private void btnViewLog_Click(object sender, EventArgs e)
    {
        InfoDialog dlg = new InfoDialog(StringTable.Get(-4025025), m_sLog);
        dlg.ShowDialog();
    }

    //点击开始按钮
    private void btnOK_Click(object sender, System.EventArgs e)
    {
        string strInfo = string.Empty;
        string s = string.Empty;

        // fileEditor is read-only, so it can only be filled through btnBrowse.
        if (fileEditor.Text.Trim().Equals(string.Empty))
        {
            s = StringTable.Get(-4024328);
            MessageBox.Show(s, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            strInfo = StringTable.Get(-4024383);
            setProgressBarExcuteInfo(strInfo);
            m_bRunning = false;
            return;
        }
        if (cbUpdateList.Text.Trim().Equals(string.Empty))
        {
            s = "[*]对不起，请选择POS编号";
            MessageBox.Show(s, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            strInfo = StringTable.Get(-4024708);
            setProgressBarExcuteInfo(strInfo);
            m_bRunning = false;
            return;
        }

        string infomation;
        infomation = StringTable.Get(-4024740)
            + cbUpdateList.Text
            + StringTable.Get(-4024685)
            + fileEditor.Text
            + StringTable.Get(-3984996);
        if (MessageBox.Show(
            infomation,
            Messages.Caption,
            MessageBoxButtons.YesNo,
            MessageBoxIcon.Question) == DialogResult.No)
        {
            return;
        }

        // checkTargetData may show its own dialog; only 0 aborts here.
        if (checkTargetData() == 0)
        {
            return;
        }

        // Controls stay disabled for the whole run, so a second import cannot start until
        // operateComplete or operateFailed re-enables them.
        m_bRunning = true;
        btnViewLog.Visible = false;
        btnClose.Enabled = false;
        btnOK.Enabled = false;
        btnBrowse.Enabled = false;
        this.cbUpdateList.Enabled = false;
        progressBarExcute.Properties.Stopped = false;

        m_updateThread = new Thread(new ThreadStart(ImportDatabase));
        m_updateThread.Start();
    }

    #endregion

    #region UI组件事件

    /// <summary>
    /// Lays out the panel and controls, makes the connection and file editors read-only, and wires
    /// the button, Load and FormClosing handlers.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportForm));
        this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
        this.fileEditor = new DevExpress.XtraEditors.TextEdit();
        this.machinePortEditor = new DevExpress.XtraEditors.TextEdit();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
        this.IPaddrEditor = new DevExpress.XtraEditors.TextEdit();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.lblProcessInfo = new DevExpress.XtraEditors.LabelControl();
        this.progressBarExcute = new DevExpress.XtraEditors.MarqueeProgressBarControl();
        this.lblExcuteInfo = new DevExpress.XtraEditors.LabelControl();
        this.txtS2Open = new System.Windows.Forms.OpenFileDialog();
        this.cbUpdateList = new DevExpress.XtraEditors.ComboBoxEdit();
        this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
        this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
        this.btnViewLog = new DevExpress.XtraEditors.SimpleButton();
        this.btnOK = new DevExpress.XtraEditors.SimpleButton();
        this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.fileEditor.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.machinePortEditor.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.IPaddrEditor.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBarExcute.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbUpdateList.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
        this.panelControl1.SuspendLayout();
        this.SuspendLayout();
        // 
        // labelControl5
        // 
        this.labelControl5.Appearance.Font = new System.Drawing.Font("MS Reference Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl5.Location = new System.Drawing.Point(10, 289);
        this.labelControl5.Name = "labelControl5";
        this.labelControl5.Size = new System.Drawing.Size(131, 14);
        this.labelControl5.TabIndex = 6;
        this.labelControl5.Text = StringTable.Get(-4015149);
        // 
        // fileEditor
        // 
        this.fileEditor.Location = new System.Drawing.Point(148, 285);
        this.fileEditor.Name = "fileEditor";
        this.fileEditor.Properties.Appearance.Font = new System.Drawing.Font("MS Reference Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fileEditor.Properties.Appearance.Options.UseFont = true;
        this.fileEditor.Properties.ReadOnly = true;
        this.fileEditor.Size = new System.Drawing.Size(285, 21);
        this.fileEditor.TabIndex = 7;
        this.fileEditor.TabStop = false;
        // 
        // machinePortEditor
        // 
        this.machinePortEditor.Location = new System.Drawing.Point(148, 257);
        this.machinePortEditor.Name = "machinePortEditor";
        this.machinePortEditor.Properties.Appearance.Font = new System.Drawing.Font("MS Reference Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.machinePortEditor.Properties.Appearance.Options.UseFont = true;
        this.machinePortEditor.Properties.ReadOnly = true;
        this.machinePortEditor.Size = new System.Drawing.Size(285, 21);
        this.machinePortEditor.TabIndex = 5;
        this.machinePortEditor.TabStop = false;
        // 
        // labelControl2
        // 
        this.labelControl2.Appearance.Font = new System.Drawing.Font("MS Reference Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl2.Location = new System.Drawing.Point(10, 261);
        this.labelControl2.Name = "labelControl2";
        this.labelControl2.Size = new System.Drawing.Size(131, 14);
        this.labelControl2.TabIndex = 4;
        this.labelControl2.Text = "服务器端口:";
        // 
        // labelControl3
        // 
        this.labelControl3.Appearance.Font = new System.Drawing.Font("MS Reference Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl3.Location = new System.Drawing.Point(10, 233);
        this.labelControl3.Name = "labelControl3";
        this.labelControl3.Size = new System.Drawing.Size(131, 14);
        this.labelControl3.TabIndex = 2;
        this.labelControl3.Text = "服务器IP地址:";
        // 
        // IPaddrEditor
        // 
        this.IPaddrEditor.Location = new System.Drawing.Point(148, 229);
        this.IPaddrEditor.Name = "IPaddrEditor";
        this.IPaddrEditor.Properties.Appearance.Font = new System.Drawing.Font("MS Reference Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.IPaddrEditor.Properties.Appearance.Options.UseFont = true;
        this.IPaddrEditor.Properties.ReadOnly = true;
        this.IPaddrEditor.Size = new System.Drawing.Size(285, 21);
        this.IPaddrEditor.TabIndex = 3;
        this.IPaddrEditor.TabStop = false;
        // 
        // labelControl1
        // 
        this.labelControl1.Appearance.Font = new System.Drawing.Font("MS Reference Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl1.Location = new System.Drawing.Point(10, 10);
        this.labelControl1.Name = "labelControl1";
        this.labelControl1.Size = new System.Drawing.Size(160, 20);
        this.labelControl1.TabIndex = 0;
        this.labelControl1.Text = "[S2文件]";
        // 
        // lblProcessInfo
        // 
        this.lblProcessInfo.Appearance.Font = new System.Drawing.Font("MS Reference Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblProcessInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblProcessInfo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lblProcessInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.lblProcessInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblProcessInfo.Location = new System.Drawing.Point(10, 37);
        this.lblProcessInfo.Name = "lblProcessInfo";
        this.lblProcessInfo.Size = new System.Drawing.Size(539, 181);
        this.lblProcessInfo.TabIndex = 1;
        this.lblProcessInfo.Text = StringTable.Get(-4015541);
        // 
        // progressBarExcute
        // 
        this.progressBarExcute.EditValue = 0;
        this.progressBarExcute.Location = new System.Drawing.Point(70, 409);
        this.progressBarExcute.Name = "progressBarExcute";
        this.progressBarExcute.Properties.Appearance.Font = new System.Drawing.Font("MS Reference Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.progressBarExcute.Size = new System.Drawing.Size(412, 19);
        this.progressBarExcute.TabIndex = 13;
        // 
        // lblExcuteInfo
        // 
        this.lblExcuteInfo.Appearance.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblExcuteInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblExcuteInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblExcuteInfo.Location = new System.Drawing.Point(42, 384);
        this.lblExcuteInfo.Name = "lblExcuteInfo";
        this.lblExcuteInfo.Size = new System.Drawing.Size(470, 19);
        this.lblExcuteInfo.TabIndex = 12;
        this.lblExcuteInfo.Text = StringTable.Get(-3981584);
        // 
        // cbUpdateList
        // 
        this.cbUpdateList.Location = new System.Drawing.Point(148, 313);
        this.cbUpdateList.Name = "cbUpdateList";
        this.cbUpdateList.Properties.Appearance.Font = new System.Drawing.Font("MS Reference Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cbUpdateList.Properties.Appearance.Options.UseFont = true;
        this.cbUpdateList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbUpdateList.Size = new System.Drawing.Size(285, 21);
        this.cbUpdateList.TabIndex = 10;
        // 
        // labelControl4
        // 
        this.labelControl4.Appearance.Font = new System.Drawing.Font("MS Reference Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl4.Location = new System.Drawing.Point(10, 317);
        this.labelControl4.Name = "labelControl4";
        this.labelControl4.Size = new System.Drawing.Size(131, 14);
        this.labelControl4.TabIndex = 9;
        this.labelControl4.Text = "更新目标:";
        // 
        // panelControl1
        // 
        this.panelControl1.Controls.Add(this.labelControl4);
        this.panelControl1.Controls.Add(this.cbUpdateList);
        this.panelControl1.Controls.Add(this.btnViewLog);
        this.panelControl1.Controls.Add(this.lblExcuteInfo);
        this.panelControl1.Controls.Add(this.progressBarExcute);
        this.panelControl1.Controls.Add(this.lblProcessInfo);
        this.panelControl1.Controls.Add(this.labelControl1);
        this.panelControl1.Controls.Add(this.labelControl3);
        this.panelControl1.Controls.Add(this.IPaddrEditor);
        this.panelControl1.Controls.Add(this.labelControl2);
        this.panelControl1.Controls.Add(this.machinePortEditor);
        this.panelControl1.Controls.Add(this.btnOK);
        this.panelControl1.Controls.Add(this.labelControl5);
        this.panelControl1.Controls.Add(this.btnBrowse);
        this.panelControl1.Controls.Add(this.fileEditor);
        this.panelControl1.Controls.Add(this.btnClose);
        this.panelControl1.Location = new System.Drawing.Point(14, 12);
        this.panelControl1.Name = "panelControl1";
        this.panelControl1.Size = new System.Drawing.Size(561, 474);
        this.panelControl1.TabIndex = 16;
        // 
        // btnViewLog
        // 
        this.btnViewLog.Appearance.Font = new System.Drawing.Font("MS Reference Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnViewLog.Appearance.Options.UseFont = true;
        this.btnViewLog.Image = ImageResources.LogImage();
        this.btnViewLog.Location = new System.Drawing.Point(285, 438);
        this.btnViewLog.Name = "btnViewLog";
        this.btnViewLog.Size = new System.Drawing.Size(148, 27);
        this.btnViewLog.TabIndex = 14;
        this.btnViewLog.Text = "查看更新日志";
        this.btnViewLog.Visible = false;
        this.btnViewLog.Click += new System.EventHandler(this.btnViewLog_Click);
        // 
        // btnOK
        // 
        this.btnOK.Appearance.Font = new System.Drawing.Font("MS Reference Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnOK.Appearance.Options.UseFont = true;
        this.btnOK.Image = ImageResources.OkImage();
        this.btnOK.Location = new System.Drawing.Point(226, 347);
        this.btnOK.Name = "btnOK";
        this.btnOK.Size = new System.Drawing.Size(111, 34);
        this.btnOK.TabIndex = 11;
        this.btnOK.Text = "更新";
        this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
        // 
        // btnBrowse
        // 
        this.btnBrowse.Appearance.Font = new System.Drawing.Font("MS Reference Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnBrowse.Appearance.Options.UseFont = true;
        this.btnBrowse.Image = ImageResources.BrowseImage();
        this.btnBrowse.Location = new System.Drawing.Point(440, 283);
        this.btnBrowse.Name = "btnBrowse";
        this.btnBrowse.Size = new System.Drawing.Size(91, 26);
        this.btnBrowse.TabIndex = 8;
        this.btnBrowse.Text = "查一下";
        this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
        // 
        // btnClose
        // 
        this.btnClose.Appearance.Font = new System.Drawing.Font("MS Reference Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnClose.Appearance.Options.UseFont = true;
        this.btnClose.Image = ImageResources.CloseImage();
        this.btnClose.Location = new System.Drawing.Point(440, 438);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(98, 26);
        this.btnClose.TabIndex = 15;
        this.btnClose.Text = "取消";
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // ImportForm
        // 
        this.Appearance.Font = new System.Drawing.Font("MS Reference Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(589, 500);
        this.Controls.Add(this.panelControl1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ImportForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "设备更新";
        this.Load += new System.EventHandler(this.ImportForm_Load);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImportForm_FormClosing);
        ((System.ComponentModel.ISupportInitialize)(this.fileEditor.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.machinePortEditor.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.IPaddrEditor.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBarExcute.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbUpdateList.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
        this.panelControl1.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    #endregion

    private sealed partial class LoadContext
    {
        /// <summary>
        /// Filled by QueryNames through its out parameter, then carried to ReportError on the UI
        /// thread together with the owning form.
        /// </summary>
        public string ErrorMessage;
        public ImportForm Owner;
    }
}

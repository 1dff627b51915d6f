/*
 * Lets the user back up the installation's database to a chosen .backup file by running an
 * external process on a worker thread, while the dialog shows a marquee progress bar and status
 * text. The backup button checks that a path was chosen, locks the buttons, sets isRunning and
 * starts RunBackup on a new thread. RunBackup builds the command line from settings and the
 * read-only fields, runs the process with the password in the PGPASSWORD environment variable and
 * keeps its log. It then sends status text and the finish step back to the UI thread. While
 * isRunning is true, closing the form is cancelled.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

public sealed class ExportForm3 : XtraForm
{
    private SimpleButton btnCancel;
    private SimpleButton btnBackUp;
    private LabelControl lblDbSelect;
    private SimpleButton btnDbSelect;
    private TextEdit txtDbPath;
    private TextEdit txtDb;
    private LabelControl lblDb;
    private LabelControl lblToken;
    private TextEdit txtToken;
    private LabelControl lblHeader;
    private LabelControl lblInstallation;
    private IContainer components = null;
    /// <summary>
    /// Filled from the process log after each run and shown by the log button, which becomes
    /// visible only once a run has finished.
    /// </summary>
    private string backupLog = string.Empty;
    private QueryExecutor queryExecutor;
    /// <summary>
    /// Set on the UI thread when a run starts and cleared by OnBackupFinished; FormClosing refuses
    /// to close while it is true.
    /// </summary>
    private bool isRunning = false;
    private Thread workerThread;
    private WorkAction completedHandler;
    private SaveFileDialog saveFileDialog;
    private MarqueeProgressBarControl progressBar;
    private LabelControl lblMessage;
    private SimpleButton btnLog;
    private PanelControl panel;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void ExportForm3_Load(object sender, EventArgs e)
    {
        this.InitializeState();
    }

    /// <summary>
    /// Runs on the worker thread started by OnBackUpClick, so every UI update goes through
    /// SetStatus or Invoke.
    /// </summary>
    private void RunBackup()
    {
        string output = null;
        string log = null;
        WorkAction finishHandler = null;
        string status = string.Empty;
        status = StringTable.Get(-4015000);
        this.SetStatus(status);
        // The password goes through the environment instead of the argument string; the variable
        // is process-wide, so it is cleared once the child process returns.
        Environment.SetEnvironmentVariable("PGPASSWORD", AppSettings.DatabasePassword);
        string fileName = Application.StartupPath + StringTable.Get(-3981256);
        string workingFolder = Application.StartupPath + StringTable.Get(-4015020);
        // StringTable fragments alternate with values; the database name is the settings prefix
        // followed directly by the trimmed txtDb text.
        string arguments = string.Concat(new object[] {
            StringTable.Get(-3981302), this.txtToken.Text.Trim(),
            StringTable.Get(-3981308), AppSettings.DatabasePort,
            StringTable.Get(-3981193), AppSettings.DatabaseUser,
            StringTable.Get(-4014925), this.txtDbPath.Text.Trim(),
            StringTable.Get(-4014962), AppSettings.DatabaseNamePrefix,
            this.txtDb.Text.Trim(), StringTable.Get(-3984996) });
        AppUtilities.RunProcess(fileName, workingFolder, arguments, ref output, ref log);
        this.backupLog = log;
        Environment.SetEnvironmentVariable("PGPASSWORD", string.Empty);
        status = StringTable.Get(-4014859);
        this.SetStatus(status);
        // On the worker thread this is true, so Invoke blocks until FinishBackup has run on the UI
        // thread; called on the UI thread, no finish step would run.
        if (base.InvokeRequired)
        {
            if (finishHandler == null)
            {
                finishHandler = new WorkAction(this.FinishBackup);
            }
            base.Invoke(finishHandler);
        }
    }

    /// <summary>
    /// Callable from any thread: off the UI thread it re-invokes itself through Invoke with the
    /// same text; on the UI thread it sets the label, and Refresh repaints at once.
    /// </summary>
    private void SetStatus(string text)
    {
        if (this.lblMessage.InvokeRequired)
        {
            StatusSetter method = new StatusSetter(this.SetStatus);
            base.Invoke(method, new object[] { text });
        }
        else
        {
            this.lblMessage.Text = text;
            this.Refresh();
        }
    }

    /// <summary>
    /// Restores the idle state after a run and clears isRunning, so the form can be closed again.
    /// </summary>
    private void OnBackupFinished()
    {
        this.btnCancel.Enabled = true;
        this.btnBackUp.Enabled = true;
        this.btnDbSelect.Enabled = true;
        this.progressBar.Properties.Stopped = true;
        this.btnLog.Visible = true;
        this.isRunning = false;
        MessageBox.Show(this, "Процесс завершен.", Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        this.Refresh();
    }

    private void InitializeState()
    {
        // Replaces the text that InitializeComponent loads from StringTable for this label.
        this.lblInstallation.Text = "При необходимости связаться со службой поддержки сообщите номер инсталляции. Обращаем Ваше внимание, что номер инсталяции будет сохранен в буфер обмена при нажатии на кнопку \"Служба поддержки\"";
        this.lblMessage.Text = "Выполните резервирование данных для вашей инсталляции";
        // Token and database name come from settings; both fields are read-only, so these values
        // reach the backup arguments unchanged.
        this.txtToken.EditValue = AppSettings.InstallationToken;
        this.txtDb.EditValue = AppSettings.DatabaseName;
        this.progressBar.Properties.Stopped = true;
        this.btnLog.Visible = false;
        this.isRunning = false;
    }

    private void OnSelectPathClick(object sender, EventArgs e)
    {
        string fileName = string.Empty;
        // FileName is cleared first so that a cancelled dialog leaves it empty; the dialog result
        // is not checked, and an empty name keeps the previous path.
        this.saveFileDialog.FileName = string.Empty;
        this.saveFileDialog.Title = "Укажите путь для сохранения файла резервной копии";
        this.saveFileDialog.Filter = "Резервная копия|*.backup";
        this.saveFileDialog.ShowDialog();
        bool flag2 = this.saveFileDialog.FileName.Trim().Equals(string.Empty);
        if (!flag2)
        {
            fileName = this.saveFileDialog.FileName.Trim();
            this.txtDbPath.Text = fileName;
        }
    }

    private void OnBackUpClick(object sender, EventArgs e)
    {
        // Only an empty path blocks the run; txtDbPath is read-only, so it changes only through
        // the Browse dialog.
        if (this.txtDbPath.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show("Выберите путь для сохранения резервной копии базы данных.", Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            this.SetStatus("Выполните резервирование данных для вашей инсталляции");
            this.isRunning = false;
        }
        else
        {
            this.isRunning = true;
            this.btnLog.Visible = false;
            // Buttons are disabled before the thread starts, so a second run cannot begin while
            // one is in progress.
            this.btnCancel.Enabled = false;
            this.btnBackUp.Enabled = false;
            this.btnDbSelect.Enabled = false;
            this.progressBar.Properties.Stopped = false;
            this.workerThread = new Thread(new ThreadStart(this.RunBackup));
            this.workerThread.Start();
        }
    }

    private void OnLogClick(object sender, EventArgs e)
    {
        InfoDialog form = new InfoDialog("Лог резервирования", this.backupLog);
        form.ShowDialog();
    }

    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ExportForm3));
        this.lblDbSelect = new LabelControl();
        this.txtDbPath = new TextEdit();
        this.txtDb = new TextEdit();
        this.lblDb = new LabelControl();
        this.lblToken = new LabelControl();
        this.txtToken = new TextEdit();
        this.lblHeader = new LabelControl();
        this.lblInstallation = new LabelControl();
        this.saveFileDialog = new SaveFileDialog();
        this.progressBar = new MarqueeProgressBarControl();
        this.lblMessage = new LabelControl();
        this.panel = new PanelControl();
        this.btnLog = new SimpleButton();
        this.btnBackUp = new SimpleButton();
        this.btnDbSelect = new SimpleButton();
        this.btnCancel = new SimpleButton();
        this.txtDbPath.Properties.BeginInit();
        this.txtDb.Properties.BeginInit();
        this.txtToken.Properties.BeginInit();
        this.progressBar.Properties.BeginInit();
        this.panel.BeginInit();
        this.panel.SuspendLayout();
        base.SuspendLayout();
        this.lblDbSelect.Appearance.Font = new Font("Tahoma", 9f);
        this.lblDbSelect.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblDbSelect.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblDbSelect.Location = new Point(0x2e, 0x11f);
        this.lblDbSelect.Name = "lbDBSelect";
        this.lblDbSelect.Size = new Size(0x63, 14);
        this.lblDbSelect.TabIndex = 4;
        this.lblDbSelect.Text = "База данных:";
        this.txtDbPath.Location = new Point(0x98, 0x11c);
        this.txtDbPath.Name = "txtDBPath";
        this.txtDbPath.Properties.Appearance.Font = new Font("Tahoma", 9f);
        this.txtDbPath.Properties.Appearance.Options.UseFont = true;
        this.txtDbPath.Properties.ReadOnly = true;
        this.txtDbPath.Size = new Size(0x11d, 21);
        this.txtDbPath.TabIndex = 5;
        this.txtDbPath.TabStop = false;
        this.txtDb.Location = new Point(0x98, 0x100);
        this.txtDb.Name = "txtDB";
        this.txtDb.Properties.Appearance.Font = new Font("Tahoma", 9f);
        this.txtDb.Properties.Appearance.Options.UseFont = true;
        this.txtDb.Properties.ReadOnly = true;
        this.txtDb.Size = new Size(0x11d, 21);
        this.txtDb.TabIndex = 3;
        this.txtDb.TabStop = false;
        this.lblDb.Appearance.Font = new Font("Tahoma", 9f);
        this.lblDb.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblDb.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblDb.Location = new Point(0x12, 0x103);
        this.lblDb.Name = "lbDB";
        this.lblDb.Size = new Size(0x7f, 14);
        this.lblDb.TabIndex = 2;
        this.lblDb.Text = "Имя базы данных:";
        this.lblToken.Appearance.Font = new Font("Tahoma", 9f);
        this.lblToken.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblToken.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblToken.Location = new Point(0x12, 0xe7);
        this.lblToken.Name = "lbToken";
        this.lblToken.Size = new Size(0x7f, 14);
        this.lblToken.TabIndex = 0;
        this.lblToken.Text = "Номер инсталляции:";
        this.txtToken.Location = new Point(0x98, 0xe4);
        this.txtToken.Name = "txtToken";
        this.txtToken.Properties.Appearance.Font = new Font("Tahoma", 9f);
        this.txtToken.Properties.Appearance.Options.UseFont = true;
        this.txtToken.Properties.ReadOnly = true;
        this.txtToken.Size = new Size(0x11d, 21);
        this.txtToken.TabIndex = 1;
        this.txtToken.TabStop = false;
        this.lblHeader.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Bold);
        this.lblHeader.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblHeader.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblHeader.Location = new Point(12, 6);
        this.lblHeader.Name = "lbHeader";
        this.lblHeader.Size = new Size(160, 20);
        this.lblHeader.TabIndex = 0;
        this.lblHeader.Text = "Резервирование данных";
        this.lblInstallation.Appearance.Font = new Font("Tahoma", 9f);
        this.lblInstallation.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblInstallation.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lblInstallation.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.lblInstallation.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblInstallation.Location = new Point(12, 0x21);
        this.lblInstallation.Name = "lbinst";
        this.lblInstallation.Size = new Size(0x21b, 0xad);
        this.lblInstallation.TabIndex = 1;
        this.lblInstallation.Text = StringTable.Get(-4015541);
        this.progressBar.EditValue = 0;
        this.progressBar.Location = new Point(0x4a, 0x183);
        this.progressBar.Name = "marqueeProgressBar";
        this.progressBar.Properties.Appearance.Font = new Font("Tahoma", 9f);
        this.progressBar.Size = new Size(0x19c, 0x13);
        this.progressBar.TabIndex = 9;
        this.lblMessage.Appearance.Font = new Font("Tahoma", 9f);
        this.lblMessage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblMessage.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblMessage.Location = new Point(0x2e, 0x16a);
        this.lblMessage.Name = "lbMessage";
        this.lblMessage.Size = new Size(470, 0x13);
        this.lblMessage.TabIndex = 8;
        this.lblMessage.Text = "Выполните резервирование данных для вашей инсталляции";
        this.panel.Controls.Add(this.btnLog);
        this.panel.Controls.Add(this.lblMessage);
        this.panel.Controls.Add(this.progressBar);
        this.panel.Controls.Add(this.lblInstallation);
        this.panel.Controls.Add(this.lblHeader);
        this.panel.Controls.Add(this.lblToken);
        this.panel.Controls.Add(this.txtToken);
        this.panel.Controls.Add(this.lblDb);
        this.panel.Controls.Add(this.txtDb);
        this.panel.Controls.Add(this.btnBackUp);
        this.panel.Controls.Add(this.lblDbSelect);
        this.panel.Controls.Add(this.btnDbSelect);
        this.panel.Controls.Add(this.txtDbPath);
        this.panel.Controls.Add(this.btnCancel);
        this.panel.Location = new Point(12, 12);
        this.panel.Name = "PC";
        this.panel.Size = new Size(0x233, 0x1d4);
        this.panel.TabIndex = 0;
        this.btnLog.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Bold);
        this.btnLog.Appearance.Options.UseFont = true;
        this.btnLog.Image = ImageResources.Bloc();
        this.btnLog.Location = new Point(0x120, 0x1ac);
        this.btnLog.Name = "btnLog";
        this.btnLog.Size = new Size(0x94, 0x1b);
        this.btnLog.TabIndex = 10;
        this.btnLog.Text = "Просмотр лога";
        this.btnLog.Visible = false;
        this.btnLog.Click += new EventHandler(this.OnLogClick);
        this.btnBackUp.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Bold);
        this.btnBackUp.Appearance.Options.UseFont = true;
        this.btnBackUp.Image = ImageResources.BackUp();
        this.btnBackUp.Location = new Point(230, 0x141);
        this.btnBackUp.Name = "btBackUp";
        this.btnBackUp.Size = new Size(0x6f, 0x22);
        this.btnBackUp.TabIndex = 7;
        this.btnBackUp.Text = "Сформировать\nбэкап";
        this.btnBackUp.Click += new EventHandler(this.OnBackUpClick);
        this.btnDbSelect.Appearance.Font = new Font("Tahoma", 9f);
        this.btnDbSelect.Appearance.Options.UseFont = true;
        this.btnDbSelect.Image = ImageResources.Path();
        this.btnDbSelect.Location = new Point(0x1bc, 0x11a);
        this.btnDbSelect.Name = "btDBSelect";
        this.btnDbSelect.Size = new Size(0x5b, 0x1a);
        this.btnDbSelect.TabIndex = 6;
        this.btnDbSelect.Text = "Обзор...";
        this.btnDbSelect.Click += new EventHandler(this.OnSelectPathClick);
        this.btnCancel.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Bold);
        this.btnCancel.Appearance.Options.UseFont = true;
        this.btnCancel.DialogResult = DialogResult.Cancel;
        this.btnCancel.Image = ImageResources.Cancel();
        this.btnCancel.Location = new Point(0x1bc, 0x1ac);
        this.btnCancel.Name = "btCancel";
        this.btnCancel.Size = new Size(0x62, 0x1a);
        this.btnCancel.TabIndex = 11;
        this.btnCancel.Text = "Отмена";
        this.btnCancel.Click += new EventHandler(this.OnCancelClick);
        base.Appearance.Font = new Font("Tahoma", 9f);
        base.Appearance.Options.UseFont = true;
        base.AutoScaleDimensions = new SizeF(7f, 14f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(0x24a, 0x1ef);
        base.Controls.Add(this.panel);
        base.FormBorderStyle = FormBorderStyle.FixedDialog;
        base.Icon = (Icon) resources.GetObject("$this.Icon");
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "mmDB";
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Резервное копирование";
        base.Load += new EventHandler(this.ExportForm3_Load);
        base.FormClosing += new FormClosingEventHandler(this.ExportForm3_FormClosing);
        this.txtDbPath.Properties.EndInit();
        this.txtDb.Properties.EndInit();
        this.txtToken.Properties.EndInit();
        this.progressBar.Properties.EndInit();
        this.panel.EndInit();
        this.panel.ResumeLayout(false);
        base.ResumeLayout(false);
    }

    private void ExportForm3_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Keeps the form open while the worker thread is still running the process.
        if (this.isRunning)
        {
            e.Cancel = true;
        }
        else
        {
            this.workerThread = null;
        }
    }

    private void OnCancelClick(object sender, EventArgs e)
    {
        // Close goes through FormClosing, though this button is disabled during a run.
        base.Close();
    }

    private void FinishBackup()
    {
        this.OnBackupFinished();
    }

    public ExportForm3()
    {
        this.InitializeComponent();
        // Components must exist before handlers are wired, so InitializeComponent runs first.
        this.queryExecutor = new QueryExecutor(SettingsStore.Current);
        this.completedHandler = new WorkAction(this.OnBackupFinished);
    }

    private delegate void WorkAction();
    private delegate void StatusSetter(string text);
}

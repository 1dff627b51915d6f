using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

// Форма создания БД с отображением хода выполнения
//
// (версия 3.0.0.13)
// Поля:
//      formResult   - результат вызова
//      serverName   - строка сервера БД
//      serverPort   - номер порта сервера
//      dbPath       - полное наименование файла БД/инициализации
//      driverType   - тип БД 0 - PostgreSQL, 1 - SQLite, 2 - инициализации
//      dbTypeText   - текст с подписью к типу БД
//      errorMessage - сообщение об ошибке
//
// Методы:
//      public  ProgressDialog   - конструктор формы, ввод параметров, подготовка формы
//      private CheckConnection  - проверка подключения к серверу БД
//      public  ShowAndGetResult - отображение формы
//      private okClosing        - обработчик события закрытия формы, отмена закрытия если идет фоновый процесс
//      private CreateDatabase   - запуск пересоздания БД в фоновом процессе
//      private RecreateSchema   - фоновый процесс
//      private okClosed         - вывод результата и закрытие формы
//
public sealed class ProgressDialog : XtraForm
{
    // Переменные
    private PostgresDatabase database;           // Класс для работы с БД
    /// <summary>
    /// Created only after a successful connection check, so RecreateSchema depends on okShow having
    /// succeeded.
    /// </summary>
    private QueryExecutor    executor;           // Класс работы с данными
    private CompletionHandler completionHandler; // Обработчик завершения фонового процесса
    /// <summary>
    /// 0 before any action, 1 after Create or completion, 2 after Cancel; returned by
    /// ShowAndGetResult.
    /// </summary>
    int           formResult = 0;               // Флаг результата работы формы
    bool          shownHandled = false;         // Флаг срабатывания обработчика open
    String        serverName = "localhost";     // Сервер БД
    Int32         serverPort = 5444;            // Порт сервера БД
    String        dbPath = String.Empty;        // Наименование файла БД/инициализации
    int           driverType = 0;               // Тип БД 0 - PostgreSQL, 1 - SQLite, 2 - инициализации
    String        dbTypeText = String.Empty;    // Текст-описание типа БД
    String        errorMessage = String.Empty;  // Текст сообщения об ошибке
    Thread        worker = null;                // Фоновый процесс с формой
    /// <summary>
    /// Set by the worker thread: -1 running, 0 success, 1 DbException. Read on the UI thread
    /// without synchronization.
    /// </summary>
    int           workResult = 0;               // Результат подключения
    /// <summary>
    /// While true, FormClosing is cancelled, so the dialog cannot close mid-operation.
    /// </summary>
    bool          isBusy;                       // Флаг выполнения фонового процесса

    #region Обязательные переменные

    private System.ComponentModel.IContainer components = null;

    #endregion

    #region Код приложения

    /// <summary>
    /// Конструктор формы, ввод параметров, подготовка формы
    /// </summary>
    public ProgressDialog(String dbServer, Int32 dbPort, String dbInitPath, int dbDriverType)
    {
        InitializeComponent();

        // Задаем и проверяем результат работы формы
        formResult = 0;

        serverName = dbServer;
        serverPort = dbPort;
        dbPath = dbInitPath;
        driverType = dbDriverType;

        shownHandled = false;

        completionHandler = new CompletionHandler(okClosed);
    }

    /// <summary>
    /// Проверка подключения к серверу БД
    /// </summary>
    private int CheckConnection()
    {
        // Как только показали форму, проверяем установлено ли соединение
        string connectionString = AppSettings.DatabaseNamePrefix + dbPath;

        // The result of Open2 is treated as success only when it is 0.
        database = new PostgresDatabase(connectionString, StringTable.bju(-3991165), AppSettings.DatabasePassword, serverName, serverPort, false);
        int can = database.Open2();
        int result = can;

        return result;
    }

    /// <summary>
    /// Обработчик события закрытия формы, отмена закрытия если идет фоновый процесс
    /// </summary>
    private void okClosing(object sender, FormClosingEventArgs e)
    {
        // В обработчике события рендеринга формы, при нахождении фонового процесса блокируем закрытие
        if (isBusy)
        {
            e.Cancel = true;
        }
    }

    /// <summary>
    /// Обработчик события рендеринга формы
    /// </summary>
    private void okShow(object sender, EventArgs e)
    {
        // Выходим если обработчик уже срабатывал
        if (shownHandled) return;
        // Shown can fire again; the flag keeps the connection check and the UI setup to a single
        // run.
        shownHandled = true;

        // Проставляем поля
        tsServer.Text = serverName;

        // Проверяем подключение
        int can = CheckConnection();

        // On failure, creation is disabled and the executor stays null, so the Create path must
        // remain unreachable.
        if (can != 0)
        {
            // Вываливаем ошибку подключения
            MessageBox.Show(StringTable.bju(-3980493), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            tsInitBase.Enabled = false;
            btOk.Enabled = false;
        }
        else
        {
            // Создаем класс для работы с данными
            executor = new QueryExecutor(database);

            // Готовим интерфейс
            tsInitBase.EditValue = dbPath;
            pbProgress.Properties.Stopped = true;

            // Пишем в заголовок тип БД
            if (driverType == 0)
            {
                dbTypeText = StringTable.bju(-3980526);
            }
            else if (driverType == 1)
            {
                dbTypeText = StringTable.bju(-3980544);
            }
            else if (driverType == 2)
            {
                dbTypeText = StringTable.bju(-3980438);
            }
            // A driverType outside 0..2 leaves the caption as an empty string.
            this.Text = dbTypeText;
        }
    }

    /// <summary>
    /// Запуск пересоздания БД в фоновом процессе
    /// </summary>
    private int CreateDatabase()
    {
        // Получаем полный путь к новой БД и запускаем фоновый процесс
        string dbn = tsInitBase.Text.ToString().Trim();
        pbProgress.Properties.Stopped = false;
        pbProgress.EditValue = StringTable.bju(-3980444) + dbTypeText + StringTable.bju(-3980458);

        // Set before starting the thread and before disabling the buttons, so the close guard
        // already applies once the worker runs.
        isBusy = true;
        btOk.Enabled = false; btCancel.Enabled = false;
        tsInitBase.Enabled = false;

        // Составляем полный путь
        dbPath = AppSettings.DatabaseNamePrefix + dbn;

        // Создаем отдельный поток
        worker = new Thread(new ThreadStart(RecreateSchema));
        // Start returns at once; workResult is not yet final here.
        worker.Start();

        // This value is read immediately after the start and reflects the state before the worker
        // runs, not the outcome.
        int result = workResult;
        return result;
    }

    /// <summary>
    /// Вывод результата работы и закрытие формы
    /// </summary>
    private void okClosed()
    {
        // Если была ошибка выдаем сообщение об ошибке
        if (workResult == 1)
        {
            // Only errors are reported; success closes the dialog silently.
            MessageBox.Show(errorMessage, StringTable.bju(-3980475), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        formResult = 1;

        // On the error path this runs after the worker has set isBusy to false, so okClosing lets
        // the close proceed.
        Close();
    }

    /// <summary>
    /// Обработчик события фонового процесса
    /// </summary>
    private void RecreateSchema()
    {
        String sqlStr = String.Empty;
        CompletionHandler handler = null;

        // Marks work in progress until the try block sets 0 or 1.
        workResult = -1;

        // Формируем запрос на пересоздание таблиц в зависимости от драйвера БД
        if (driverType == 0)
        {
            sqlStr = StringTable.bju(-3980367);
        }
        else if (driverType == 1)
        {
            sqlStr = StringTable.bju(-3980379);
        }
        else if (driverType == 2)
        {
            // Only driver type 2 embeds the path built from the user's text; the other types use
            // fixed commands.
            sqlStr = StringTable.bju(-3980396) + dbPath + StringTable.bju(-3980291);
        }

        // Удаляем схему БД и создаем заново, если это новая БД - пересоздастся пустая схема
        executor.SetCommandText(sqlStr);

        // Выполняем запросы - вся операция целиком не атомарна!
        try
        {
            // Only DbException is caught; any other exception ends the thread without clearing
            // isBusy, and the dialog then cannot be closed.
            executor.ExecuteWithRetry();

            // Все впорядке
            workResult = 0;
        }
        catch (DbException ex)
        {
            // Поприняли базу - говорим пользователю код ошибки и драйвер
            workResult = 1;
            // Reads tsInitBase.Text from the worker thread.
            errorMessage = StringTable.bju(-3980312) + dbTypeText + StringTable.bju(-3980315) + tsInitBase.Text + StringTable.bju(-3972793) + ex.Message;
        }

        // Фоновый процесс завершился, закрываем форму
        isBusy = false;

        // This always runs on the worker thread, so the completion runs through Invoke on the UI
        // thread and blocks until okClosed returns.
        if (InvokeRequired)
        {
            if (handler == null) handler = new CompletionHandler(okFinished);
            Invoke(handler);
        }
    }

    /// <summary>
    /// Отображение формы
    /// </summary>
    public int ShowAndGetResult()
    {
        // Показываем настроечную DevEx форму и возвращаем результат ее жизнедеятельности
        ShowDialog();
        int result = formResult;

        return result;
    }

    /// <summary>
    /// Обработчик события нажатия на кнопку отмена
    /// </summary>
    private void btCancel_Click(object sender, EventArgs e)
    {
        // Cancel is disabled while the worker runs, so this value is set only before creation
        // starts.
        formResult = 2;

        Close();
    }

    /// <summary>
    /// Обработчик события нажатия на кнопку создать
    /// </summary>
    private void btOk_Click(object sender, EventArgs e)
    {
        CreateDatabase();

        // Set on the UI thread right after the worker starts; okClosed sets it to 1 again.
        formResult = 1;
    }

    /// <summary>
    /// Очистка ресурсов
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null)) components.Dispose();
        base.Dispose(disposing);
    }

    #endregion

    #region Код генератора, не понимаю!

    /// <summary>
    /// Обязательный метод для поддержки конструктора - не изменяйте содержимое данного метода при помощи редактора кода.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressDialog));
        this.lbCaption = new DevExpress.XtraEditors.LabelControl();
        this.tsServer = new DevExpress.XtraEditors.TextEdit();
        this.tsInitBase = new DevExpress.XtraEditors.TextEdit();
        this.lbInitBase = new DevExpress.XtraEditors.LabelControl();
        this.sePort = new DevExpress.XtraEditors.SpinEdit();
        this.pbProgress = new DevExpress.XtraEditors.MarqueeProgressBarControl();
        this.btCancel = new DevExpress.XtraEditors.SimpleButton();
        this.btOk = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.tsServer.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tsInitBase.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sePort.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbProgress.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // lbCaption
        // 
        this.lbCaption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbCaption.Location = new System.Drawing.Point(21, 21);
        this.lbCaption.Name = "lbCaption";
        this.lbCaption.Size = new System.Drawing.Size(100, 13);
        this.lbCaption.TabIndex = 2;
        this.lbCaption.Text = "Сервер и порт БД :";
        // 
        // tsServer
        // 
        this.tsServer.Location = new System.Drawing.Point(127, 18);
        this.tsServer.Name = "tsServer";
        this.tsServer.Properties.ReadOnly = true;
        this.tsServer.Size = new System.Drawing.Size(131, 20);
        this.tsServer.TabIndex = 0;
        this.tsServer.TabStop = false;
        // 
        // tsInitBase
        // 
        this.tsInitBase.Location = new System.Drawing.Point(127, 51);
        this.tsInitBase.Name = "tsInitBase";
        this.tsInitBase.Properties.MaxLength = 20;
        this.tsInitBase.Properties.ReadOnly = true;
        this.tsInitBase.Size = new System.Drawing.Size(131, 20);
        this.tsInitBase.TabIndex = 2;
        // 
        // lbInitBase
        // 
        this.lbInitBase.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbInitBase.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbInitBase.Location = new System.Drawing.Point(21, 54);
        this.lbInitBase.Name = "lbInitBase";
        this.lbInitBase.Size = new System.Drawing.Size(100, 13);
        this.lbInitBase.TabIndex = 5;
        this.lbInitBase.Text = "База данных :";
        // 
        // sePort
        // 
        this.sePort.EditValue = new decimal(new int[] {
        5444,
        0,
        0,
        0});
        this.sePort.Location = new System.Drawing.Point(262, 18);
        this.sePort.Name = "sePort";
        this.sePort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.sePort.Properties.DisplayFormat.FormatString = "#####";
        this.sePort.Properties.Mask.EditMask = "#####";
        this.sePort.Properties.MaxLength = 4;
        this.sePort.Properties.MaxValue = new decimal(new int[] {
        9999,
        0,
        0,
        0});
        this.sePort.Properties.MinValue = new decimal(new int[] {
        5000,
        0,
        0,
        0});
        this.sePort.Properties.ReadOnly = true;
        this.sePort.Size = new System.Drawing.Size(57, 20);
        this.sePort.TabIndex = 1;
        this.sePort.TabStop = false;
        // 
        // pbProgress
        // 
        this.pbProgress.EditValue = "";
        this.pbProgress.Location = new System.Drawing.Point(2, 115);
        this.pbProgress.Name = "pbProgress";
        this.pbProgress.Properties.ShowTitle = true;
        this.pbProgress.Properties.Stopped = true;
        this.pbProgress.Size = new System.Drawing.Size(339, 20);
        this.pbProgress.TabIndex = 6;
        // 
        // btCancel
        // 
        this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btCancel.Image = global::ImageResources.abe();
        this.btCancel.Location = new System.Drawing.Point(247, 84);
        this.btCancel.Name = "btCancel";
        this.btCancel.Size = new System.Drawing.Size(84, 24);
        this.btCancel.TabIndex = 4;
        this.btCancel.Text = "Отмена";
        this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
        // 
        // btOk
        // 
        this.btOk.Image = global::ImageResources.aae();
        this.btOk.Location = new System.Drawing.Point(157, 84);
        this.btOk.Name = "btOk";
        this.btOk.Size = new System.Drawing.Size(84, 24);
        this.btOk.TabIndex = 3;
        this.btOk.Text = "&Создать";
        this.btOk.Click += new System.EventHandler(this.btOk_Click);
        // 
        // ProgressDialog
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(343, 137);
        this.Controls.Add(this.pbProgress);
        this.Controls.Add(this.tsServer);
        this.Controls.Add(this.tsInitBase);
        this.Controls.Add(this.btCancel);
        this.Controls.Add(this.lbInitBase);
        this.Controls.Add(this.btOk);
        this.Controls.Add(this.sePort);
        this.Controls.Add(this.lbCaption);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "FrmConnect";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Параметры запуска ";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.okClosing);
        this.Shown += new System.EventHandler(this.okShow);
        ((System.ComponentModel.ISupportInitialize)(this.tsServer.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tsInitBase.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sePort.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbProgress.Properties)).EndInit();
        this.ResumeLayout(false);

    }

    // Завершение фонового процесса в потоке формы
    private void okFinished()
    {
        // Runs on the UI thread through Invoke from RecreateSchema.
        okClosed();
    }

    // Для вызова из фонового вычисления
    private delegate void CompletionHandler();

    // Переменные
    private LabelControl    lbCaption;
    private SpinEdit        sePort;
    private LabelControl    lbInitBase;
    private TextEdit        tsServer;
    private TextEdit        tsInitBase;
    private SimpleButton    btOk;
    private SimpleButton    btCancel;
    private MarqueeProgressBarControl pbProgress;

    #endregion

}

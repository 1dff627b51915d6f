/*
 * Loads, edits, tests and saves the port settings shown on this form. On Load, LoadForm fills the
 * combo item lists, taking port types from an SQLite query, and then sets each control from a
 * stored setting. SaveSettings copies the control texts into AppSettings, queues them under the
 * same keys on databaseManager, flushes them in one batch and calls LoadSettingsRows to refill
 * ConfigLoader's code points. The test button sends those code points and a built text to the
 * chosen port through FileWriter, so what it sends depends on LoadSettingsRows having run.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

public sealed partial class SettingsForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Opened by the constructor, read by LoadForm and written by SaveSettings, with both using the
    /// same setting keys.
    /// </summary>
    private DatabaseManager databaseManager = new DatabaseManager();
    /// <summary>
    /// Supplies both the port-type list and the per-type code rows that LoadSettingsRows reads.
    /// </summary>
    private SqliteDatabase2 sqliteDatabase = new SqliteDatabase2();

    #region Загрузка формы

    private void LoadPorts()
    {
    }

    private void LoadForm()
    {
        // All item lists are filled first, and the stored values are assigned to EditValue only
        // after that, at the end of the method.
        AppUtilities.FillInstalledPrinters(cbTypePort);
        LoadPorts();
        LoadPortTypes();
        // Выбор скорости порта
        cbPortSpeed.Properties.Items.Clear();
        cbPortSpeed.Properties.Items.Add(StringTable.bju(-4018893));
        cbPortSpeed.Properties.Items.Add(StringTable.bju(-4018907));

        cbTransferStopBits.Properties.Items.Clear();
        cbTransferStopBits.Properties.Items.Add(StringTable.bju(-4018929));
        cbTransferStopBits.Properties.Items.Add(StringTable.bju(-4018830));
        cbTransferStopBits.Properties.Items.Add(StringTable.bju(-4018836));

        // Тип управления потоком
        cbFlow.Properties.Items.Clear();
        cbFlow.Properties.Items.Add(StringTable.bju(-4022024));
        cbFlow.Properties.Items.Add(StringTable.bju(-4018858));

        cbBitParity.Properties.Items.Clear();
        cbBitParity.Properties.Items.Add(StringTable.bju(-4022024));
        cbBitParity.Properties.Items.Add(StringTable.bju(-4018858));

        // lPort1StateCheb and eClientTimeout4 are hidden in the designer, but they are still
        // filled and loaded here and saved by SaveSettings.
        lPort1StateCheb.Properties.Items.Clear();
        lPort1StateCheb.Properties.Items.Add(StringTable.bju(-4022024));
        lPort1StateCheb.Properties.Items.Add(StringTable.bju(-4018858));

        eB4Custom.Properties.Items.Clear();
        eB4Custom.Properties.Items.Add(StringTable.bju(-4022031));
        eB4Custom.Properties.Items.Add(StringTable.bju(-4018878));
        eB4Custom.Properties.Items.Add(StringTable.bju(-4018759));
        eB4Custom.Properties.Items.Add(StringTable.bju(-4018764));
        eB4Custom.Properties.Items.Add(StringTable.bju(-4018781));
        eB4Custom.Properties.Items.Add(StringTable.bju(-4018786));
        eB4Custom.Properties.Items.Add(StringTable.bju(-4018795));
        eB4Custom.Properties.Items.Add(StringTable.bju(-4018816));
        eB4Custom.Properties.Items.Add(StringTable.bju(-4018689));
        eB4Custom.Properties.Items.Add(StringTable.bju(-4018710));
        eB4Custom.Properties.Items.Add(StringTable.bju(-4018719));
        eB4Custom.Properties.Items.Add(StringTable.bju(-4018723));
        eB4Custom.Properties.Items.Add(StringTable.bju(-4018743));
        eB4Custom.Properties.Items.Add(StringTable.bju(-4018747));
        eB4Custom.Properties.Items.Add(StringTable.bju(-4019151));
        eB4Custom.Properties.Items.Add(StringTable.bju(-4019155));
        eB4Custom.Properties.Items.Add(StringTable.bju(-4019175));
        eB4Custom.Properties.Items.Add(StringTable.bju(-4019179));
        eB4Custom.Properties.Items.Add(StringTable.bju(-4019199));
        eB4Custom.Properties.Items.Add(StringTable.bju(-4019075));
        eB4Custom.Properties.Items.Add(StringTable.bju(-4019095));
        eB4Custom.Properties.Items.Add(StringTable.bju(-4019099));
        eB4Custom.Properties.Items.Add(StringTable.bju(-4019119));
        eB4Custom.Properties.Items.Add(StringTable.bju(-4019123));
        eB4Custom.Properties.Items.Add(StringTable.bju(-4019015));
        eB4Custom.Properties.Items.Add(StringTable.bju(-4019019));
        eB4Custom.Properties.Items.Add(StringTable.bju(-4019039));
        eB4Custom.Properties.Items.Add(StringTable.bju(-4019043));
        eB4Custom.Properties.Items.Add(StringTable.bju(-4019063));
        eB4Custom.Properties.Items.Add(StringTable.bju(-4019067));
        eB4Custom.Properties.Items.Add(StringTable.bju(-4018959));

        // Выбор бит данных
        cbPortBits.Properties.Items.Clear();
        // The data-bit choices are the strings 1 through 25, added in ascending order.
        for (int i = 1; i <= 25; i++)
        {
            cbPortBits.Properties.Items.Add(i.ToString());
        }

        // Тип стоп бит
        cbPortStopBits.Properties.Items.Clear();
        cbPortStopBits.Properties.Items.Add(StringTable.bju(-3991041));
        cbPortStopBits.Properties.Items.Add(StringTable.bju(-3983582));
        cbPortStopBits.Properties.Items.Add(StringTable.bju(-3983590));

        // The box is ticked only when the stored value equals the compared string exactly; a
        // missing or differently written value leaves it clear. SaveSettings writes this key as
        // "True" or "False".
        if (databaseManager.GetSettingValue(StringTable.bju(-4018963)) == StringTable.bju(-3972825))
        {
            chPortUsed.Checked = true;
        }
        else
        {
            chPortUsed.Checked = false;
        }
        
        // The same stored value is also kept, unchanged, in the public selectedValue field.
        selectedValue = databaseManager.GetSettingValue(StringTable.bju(-4018963));
        // Порт для сообщений
        cbTypePort.EditValue = databaseManager.GetSettingValue(StringTable.bju(-3971370));
        // Скорость обмена (бод) 
        cbPortSpeed.EditValue = databaseManager.GetSettingValue(StringTable.bju(-3971656));
        cbTransferStopBits.EditValue = databaseManager.GetSettingValue(StringTable.bju(-3971782));
        // Управление потоком
        cbFlow.EditValue = databaseManager.GetSettingValue(StringTable.bju(-3971733));
        cbBitParity.EditValue = databaseManager.GetSettingValue(StringTable.bju(-3971750));
        eB4Custom.EditValue = databaseManager.GetSettingValue(StringTable.bju(-3971755));
        // Биты данных
        cbPortBits.EditValue = databaseManager.GetSettingValue(StringTable.bju(-3971795));
        // Строка инициализации
        tIniStr.EditValue = databaseManager.GetSettingValue(StringTable.bju(-3971718));
        // Стоп биты
        cbPortStopBits.EditValue = databaseManager.GetSettingValue(StringTable.bju(-3971819));
        lPort1StateCheb.EditValue = databaseManager.GetSettingValue(StringTable.bju(-3971665));
        // Таймаут (с)
        eClientTimeout4.EditValue = databaseManager.GetSettingValue(StringTable.bju(-3971695));
        // Тип порта
        cbPrinterPortType.EditValue = databaseManager.GetSettingValue(StringTable.bju(-3971615));
    }

    private void LoadPortTypes()
    {
        // The list is cleared and rebuilt from the query on each call, one item per row from a
        // single named column, so calling it again adds no duplicates.
        var table = sqliteDatabase.Query(StringTable.bju(-4021827));

        cbPrinterPortType.Properties.Items.Clear();
        foreach (DataRow row in table.Rows)
        {
            cbPrinterPortType.Properties.Items.Add(AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3977576)]));
        }

        table = null;
    }

    #endregion Загрузка формы

    /// <summary>
    /// Reads the code rows for the current AppSettings.PortType into ConfigLoader. Each row
    /// overwrites all three values, so with several matching rows the last one wins; with no rows,
    /// ConfigLoader keeps whatever it held before.
    /// </summary>
    public void LoadSettingsRows()
    {
        var portType = AppSettings.PortType;
        var query = string.Empty;

        // A null port type becomes empty and each single quote is doubled (a'b becomes a''b)
        // before the value is placed between the two query pieces.
        query = StringTable.bju(-4021875) + (portType ?? string.Empty).Replace("'", "''") + StringTable.bju(-3991583);
        var table = sqliteDatabase.Query(query);

        foreach (DataRow row in table.Rows)
        {
            ConfigLoader.CodePointsPrimary = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4021794)]);
            ConfigLoader.CodePointsSecondary = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4021809)]);
            ConfigLoader.StoredValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4022215)]);
        }

        table = null;
    }

    #region Сохранение настроек

    /// <summary>
    /// AppSettings is updated before anything is persisted and is not reverted, so it reflects the
    /// form even when the flush fails.
    /// </summary>
    private void SaveSettings()
    {
        string message = string.Empty;
        // The value is replaced by what FlushBatch returns, and only 0 is reported as success
        // below.
        int result = -1;

        // Использовать порт
        AppSettings.ReceiptPortUsed = chPortUsed.Checked;

        // Порт для сообщений
        AppSettings.dkz = cbTypePort.Text;
        AppSettings.dla = cbTransferStopBits.Text;
        // Биты данных
        AppSettings.dlb = cbPortBits.Text;
        // Стоп биты
        AppSettings.dlc = cbPortStopBits.Text;
        // Строка инициализации
        AppSettings.dld = tIniStr.Text;
        // Управление потоком
        AppSettings.dle = cbFlow.Text;
        AppSettings.dlf = cbBitParity.Text;
        AppSettings.dlg = eB4Custom.Text;
        // Скорость обмена (бод) 
        AppSettings.dlh = cbPortSpeed.Text;
        AppSettings.dli = lPort1StateCheb.Text;
        // Таймаут
        AppSettings.dlj = Convert.ToInt32(eClientTimeout4.EditValue);
        // Тип порта
        AppSettings.PortType = cbPrinterPortType.Text;

        // Each QueueEntry below uses the key that LoadForm reads for the same control, so a saved
        // field loads back into the control it came from.
        databaseManager.RestartBatch();
        // The check state is stored as Convert.ToString of a bool, which gives "True" or "False".
        databaseManager.QueueEntry(StringTable.bju(-4018963), Convert.ToString(chPortUsed.Checked));

        databaseManager.QueueEntry(StringTable.bju(-3971370), cbTypePort.Text);
        databaseManager.QueueEntry(StringTable.bju(-3971656), cbPortSpeed.Text);
        databaseManager.QueueEntry(StringTable.bju(-3971782), cbTransferStopBits.Text);
        databaseManager.QueueEntry(StringTable.bju(-3971733), cbFlow.Text);
        databaseManager.QueueEntry(StringTable.bju(-3971750), cbBitParity.Text);
        databaseManager.QueueEntry(StringTable.bju(-3971755), eB4Custom.Text);
        databaseManager.QueueEntry(StringTable.bju(-3971795), cbPortBits.Text);
        databaseManager.QueueEntry(StringTable.bju(-3971718), tIniStr.Text);
        databaseManager.QueueEntry(StringTable.bju(-3971819), cbPortStopBits.Text);
        databaseManager.QueueEntry(StringTable.bju(-3971665), lPort1StateCheb.Text);
        // The timeout is stored as the editor's text, while AppSettings.dlj above got
        // Convert.ToInt32 of its EditValue; that conversion gives 0 for null and throws for
        // non-numeric text.
        databaseManager.QueueEntry(StringTable.bju(-3971695), eClientTimeout4.Text);
        databaseManager.QueueEntry(StringTable.bju(-3971615), cbPrinterPortType.Text);

        // A single flush writes every queued entry, and its return value decides which message is
        // shown.
        result = databaseManager.FlushBatch();
        // Runs after AppSettings.PortType has been updated, so ConfigLoader picks up the codes for the
        // newly chosen port type. It runs whatever result the flush gave.
        LoadSettingsRows();

        if (result == 0)
        {
            message = StringTable.bju(-3968657);
            MessageBox.Show(message, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        else
        {
            message = StringTable.bju(-3968692);
            MessageBox.Show(message, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    #endregion

    #region Обработчики событий

    /// <summary>
    /// The Load event fires after the constructor has opened the database, so LoadForm can read
    /// settings here.
    /// </summary>
    private void SettingsForm_Load(object sender, EventArgs e)
    {
        // Загрузка формы
        LoadForm();
    }

    private void SaveButton_Click(object sender, EventArgs e)
    {
        // Сохранение настроек
        SaveSettings();
    }


    /// <summary>
    /// The two parity choices use the same strings as the cbFlow and lPort1StateCheb lists.
    /// Choosing the second one disables eB4Custom and the second test button, which matches
    /// TestPortButton_Click sending nothing for that choice.
    /// </summary>
    private void ParityComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Изменение типа четности
        if (cbBitParity.Text.Equals(StringTable.bju(-4018858)))
        {
            eB4Custom.Enabled = false;
            bTestPort2.Enabled = false;
        }
        else
        {
            eB4Custom.Enabled = true;
            bTestPort2.Enabled = true;
        }
    }

    /// <summary>
    /// The handler does anything only while parity holds its first choice; otherwise a click has no
    /// effect.
    /// </summary>
    private void TestPortButton_Click(object sender, EventArgs e)
    {
        // Тестирование функций порта
        var data = string.Empty;
        string[] parts;

        // The name selected in cbTypePort, which is filled from the installed printers, is the
        // FileWriter target for every write below.
        var port = cbTypePort.Text;

        if (cbBitParity.Text.Equals(StringTable.bju(-4022024)))
        {
            // The first eB4Custom item sends ConfigLoader's decoded primary code points to the
            // port. Any other item is passed as text to a new PrinterResetter, which is started
            // instead.
            if (eB4Custom.Text.Equals(StringTable.bju(-4022031)))
            {
                data = ConfigLoader.DecodeCodePointsPrimary();
                FileWriter.WriteText(port, data);
            }
            else
            {
                PrinterResetter resetter = new PrinterResetter(eB4Custom.Text);
                resetter.Start();
                resetter = null;
            }

            // Five pieces are joined in this order: a fixed prefix, the port name, a fixed
            // separator, the trimmed port type and a fixed terminator. For example, port P and
            // type T give prefix+P+separator+T+terminator.
            parts = new string[5];
            parts[0] = StringTable.bju(-4018997);
            parts[1] = port;
            parts[2] = StringTable.bju(-4019413);
            parts[3] = cbPrinterPortType.Text.Trim();
            parts[4] = StringTable.bju(-3981783);
            data = string.Concat(parts);

            // When flow control holds its first choice, the decoded secondary code points and a
            // second copy of the terminator are appended before the single write.
            if (cbFlow.Text.Equals(StringTable.bju(-4022024)))
            {
                data = data + ConfigLoader.DecodeCodePointsSecondary() + StringTable.bju(-3981783);
            }

            FileWriter.WriteText(port, data);
        }
    }

    /// <summary>
    /// ShowDialog blocks until the editor closes, and then the port-type list is rebuilt so that
    /// the edits appear right away.
    /// </summary>
    private void PortTypesButton_Click(object sender, EventArgs e)
    {
        // Редактирование списка типов портов
        RecordEditorForm2 editorForm = new RecordEditorForm2();

        editorForm.ShowDialog();
        LoadPortTypes();
    }

    /// <summary>
    /// The designer also makes bCancel the form's CancelButton with DialogResult Cancel, so Escape
    /// gives the same close; nothing is written to AppSettings or the database.
    /// </summary>
    private void CancelButton_Click(object sender, EventArgs e)
    {
        // Закрытие без сохранения настроек
        Close();
    }

    /// <summary>
    /// Opens SettingsForm2 modally, so this form waits until it closes.
    /// </summary>
    private void HelpButton_Click(object sender, EventArgs e)
    {
        // Вызов помощи
        SettingsForm2 helpForm = new SettingsForm2();
        helpForm.ShowDialog();
    }

    #endregion
}

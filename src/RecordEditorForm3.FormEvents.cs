/*
 * Event handlers for a record-editing form: starting or stopping an external helper program,
 * moving focus on Enter, recomputing amounts after tax or total dialogs, and adding or deleting a
 * second payment. Focus handlers set CanEdit and CanDelete on Enter and clear them on Leave.
 * RecordCount works as a 0/1 mode switch shared by SaveOrBeginEdit and ResetEditState. Both
 * methods change the button text, the two columns and the detail button together. SubmitForm saves
 * first and takes its follow-up steps only when the form is embedded.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars;

public sealed partial class RecordEditorForm3 : DevExpress.XtraEditors.XtraForm
{

    /// <summary>
    /// When checked, the handler starts the executable from the startup folder. When unchecked, it
    /// kills every running process with that name, whether or not this form started it.
    /// </summary>
    private void ToggleLaunchOrStop(object sender, EventArgs e)
    {
        if (LockToggle.Checked == true)
        {

            string path = Application.StartupPath + "\\Indicator.exe";


            if (!System.IO.File.Exists(path))
            {
                MessageBox.Show("Индикатор не установлен", Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The toggle is reset because no process was started.
                LockToggle.Checked = false;

            }
            else
            {

                System.Diagnostics.Process.Start(path);

            }
        }
        else
        {

            // GetProcessesByName takes the name without the .exe extension, so this matches the
            // file launched above.
            System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcessesByName("Indicator");
            foreach (System.Diagnostics.Process process in processes)
            {
                process.Kill();
            }

        }

    }

    private void OnEditorEnter(object sender, EventArgs e)
    {
        CanEdit = true;
    }

    private void OnEditorLeave(object sender, EventArgs e)
    {
        CanEdit = false;
    }

    private void OnNoteKeyDown2(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            QuantityEdit.Focus();
        }
        
    }

    private void SubmitForm(object sender, EventArgs e)
    {

        // Saving runs before the embedded check, so a standalone form saves and then returns
        // without closing.
        OnSaveClick(sender, e);

        if (IsEmbedded == false) { return; }

        double remaining = Convert.ToDouble(amountEdit.EditValue);

        if (remaining > 0)
        {
            SerialSender.SendLeftAligned("есть еще деньги для начислений: ", remaining.ToString());
        }
        DatabaseManager manager = new DatabaseManager();
        manager.OpenDatabase();

        // A stored setting decides whether an export dialog opens for the name and date or the
        // settings are reloaded; the form closes in both cases.
        if (manager.GetSettingValue("123456") == "ADM")
        {
            ExportDialog dialog = new ExportDialog(Convert.ToString(NameEdit.EditValue), "приход", "наличный", Convert.ToDateTime(dateEdit.EditValue));

            dialog.ShowDialog();
        }
        else
        {
            ReloadSettings();
        }
        this.Close();
    }

    private void OpenFirstDialog(object sender, EventArgs e)
    {
        // The total is refreshed before the dialog opens. After the dialog closes, unit price,
        // amounts and balance are recomputed in that order.
        UpdateTotal();
        DecimalEditForm form = new DecimalEditForm(Convert.ToDouble(TaxRate));
        form.ShowDialog();

        RefreshUnitPrice();
        RecalculateAmounts();
        UpdateBalanceDisplay();
    }

    private void OpenSecondDialog(object sender, EventArgs e)
    {
        UpdateTotal();
        // This follows the same sequence as OpenFirstDialog, but the dialog is seeded with Total
        // and unit tax is refreshed instead of unit price.
        DecimalInputForm form = new DecimalInputForm(Convert.ToDouble(Total));
        form.ShowDialog();
        

        RefreshUnitTax();
        RecalculateAmounts();
        UpdateBalanceDisplay();
    }




    private void RefreshSummary(object sender, EventArgs e)
    {

        RecalculateAmounts();
        UpdateBalanceDisplay();

    }

    private void OnKeyDownRefresh(object sender, KeyEventArgs e)
    {

        if (e.KeyCode == Keys.Return)
        {

            // Any exception from focusing or recalculating is ignored, and the key still reaches
            // HandleFunctionKeys.
            try
            {
                QuantityEdit.Focus();

                RecalculateAmounts();
                UpdateBalanceDisplay();
            }
            catch ( Exception )
            {
            }
        }

        // This call runs for every key, not only Return.
        HandleFunctionKeys(e, sender, e);
    }

    private void OnDateEnter(object sender, EventArgs e)
    {
        CanDelete = true;
    }

    private void OnDateKeyDown2(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            QuantityEdit.Focus();

        }
    }

    private void OnDateLeave(object sender, EventArgs e)
    {
        CanDelete = false;
    }

    private void SaveOrBeginEdit(object sender, EventArgs e)
    {

        //если добавление

        if (RecordCount == 0)
        {
            // In add mode (RecordCount 0) the click only shows the columns and enables the detail
            // button; nothing is written.
            ToggleButton.Text = "Удалить втрой взнос";
            ReceiveColumn.Visible = true;
            ShipColumn.Visible = true;
            RecordCount = 1;
            ToggleDetailButton.Enabled = true;
        }
        else
        {


            //если отмена
            if (MessageBox.Show("Действительно хотите удалить введеный взнос", Messages.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
            {
                return;
            }

            SqlBatch hr;
            string strValue;
            string strCentr;
            string strError = string.Empty;

            hr = new SqlBatch();

            strValue = Convert.ToString(NameEdit.EditValue);

            // The next sequence is read for the name plus ";", and the new key is name;sequence+1,
            // so name "A" with sequence 4 gives "A;5".
            double dblmoneyCass = UiHelpers.GetNextSequence("" + Convert.ToString(strValue) + ";", Connection, Database);

            strCentr = Convert.ToString(strValue) + ";" + Convert.ToString((dblmoneyCass + 1));

            ExportRecords(hr, strCentr);

            // A result of 0 means success; otherwise strError holds the message that is shown.
            int intresult = hr.Execute(out strError);

            if (intresult == 0)
            {
                LoadGrid(NameEdit.Text);
                ToggleButton.Text = "Добавить втрой взнос";
                ReceiveColumn.Visible = false;
                ShipColumn.Visible = false;
                RecordCount = 0;
                ToggleDetailButton.Enabled = false;

                // On success the grid is reloaded, the form returns to add mode, and a new modal
                // editor opens for the new key.
                RecordEditorForm3 editor = new RecordEditorForm3(strCentr, "приход", false);

                editor.ShowDialog();



            }
            else
            {

                MessageBox.Show("Ошибка отката " + strError, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

    private void ResetEditState(object sender, EventArgs e)
    {

        // Only delete mode hides the columns and resets the count; either way the detail button
        // ends up disabled.
        if (RecordCount == 1)
        {
            ToggleButton.Text = "Добавить втрой взнос";
            ReceiveColumn.Visible = false;
            ShipColumn.Visible = false;
            RecordCount = 0;
            ToggleDetailButton.Enabled = false;
        }
        else
        {
            ToggleDetailButton.Enabled = false;
        }

    }

    private void OnIdle(object sender, EventArgs e)
    {
    }



    private void OnPanelPaint(object sender, PaintEventArgs e)
    {

    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (Components != null))
        {
            Components.Dispose();
        }
        base.Dispose(disposing);
    }
}

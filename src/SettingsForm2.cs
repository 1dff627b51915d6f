using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

/// <summary>
/// Settings dialog with two tabs that hold the same set of printer fields. Tab 1 and tab 2 each
/// read and write their own settings keys. The values go to the settings database and to the static
/// AppSettings fields that the running session reads.
/// </summary>
public sealed class SettingsForm2 : XtraForm
{
	/// <summary>
	/// The database is opened here because the Load event, which runs later, reads every setting
	/// from it.
	/// </summary>
	public SettingsForm2()
	{
		this.InitializeComponent();
		this.database.OpenDatabase();
	}

	/// <summary>
	/// Fills every list and then applies the stored values. The item lists are cleared before each
	/// fill, so calling this again does not duplicate entries.
	/// </summary>
	private void LoadSettings()
	{
		// Both printer lists show the printers installed on this machine. A stored printer name
		// that is no longer installed can still be set as the EditValue below.
		AppUtilities.FillInstalledPrinters(this.printerCombo1);
		AppUtilities.FillInstalledPrinters(this.printerCombo2);
		this.LoadRecordNames();
		this.formatCombo1.Properties.Items.Clear();
		this.formatCombo1.Properties.Items.Add(StringTable.bju(-4018893));
		this.formatCombo1.Properties.Items.Add(StringTable.bju(-4018907));
		this.formatCombo2.Properties.Items.Clear();
		this.formatCombo2.Properties.Items.Add(StringTable.bju(-4018893));
		this.formatCombo2.Properties.Items.Add(StringTable.bju(-4018907));
		this.styleCombo1.Properties.Items.Clear();
		this.styleCombo1.Properties.Items.Add(StringTable.bju(-4018929));
		this.styleCombo1.Properties.Items.Add(StringTable.bju(-4018830));
		this.styleCombo1.Properties.Items.Add(StringTable.bju(-4018836));
		this.styleCombo2.Properties.Items.Clear();
		this.styleCombo2.Properties.Items.Add(StringTable.bju(-4018929));
		this.styleCombo2.Properties.Items.Add(StringTable.bju(-4018830));
		this.styleCombo2.Properties.Items.Add(StringTable.bju(-4018836));
		this.appendCodesCombo1.Properties.Items.Clear();
		this.appendCodesCombo1.Properties.Items.Add(StringTable.bju(-4022024));
		this.appendCodesCombo1.Properties.Items.Add(StringTable.bju(-4018858));
		this.appendCodesCombo2.Properties.Items.Clear();
		this.appendCodesCombo2.Properties.Items.Add(StringTable.bju(-4022024));
		this.appendCodesCombo2.Properties.Items.Add(StringTable.bju(-4018858));
		this.resetEnabledCombo1.Properties.Items.Clear();
		this.resetEnabledCombo1.Properties.Items.Add(StringTable.bju(-4022024));
		this.resetEnabledCombo1.Properties.Items.Add(StringTable.bju(-4018858));
		this.resetEnabledCombo2.Properties.Items.Clear();
		this.resetEnabledCombo2.Properties.Items.Add(StringTable.bju(-4022024));
		this.resetEnabledCombo2.Properties.Items.Add(StringTable.bju(-4018858));
		this.extraOptionCombo1.Properties.Items.Clear();
		this.extraOptionCombo1.Properties.Items.Add(StringTable.bju(-4022024));
		this.extraOptionCombo1.Properties.Items.Add(StringTable.bju(-4018858));
		this.extraOptionCombo2.Properties.Items.Clear();
		this.extraOptionCombo2.Properties.Items.Add(StringTable.bju(-4022024));
		this.extraOptionCombo2.Properties.Items.Add(StringTable.bju(-4018858));
		this.resetModeCombo1.Properties.Items.Clear();
		this.resetModeCombo1.Properties.Items.Add(StringTable.bju(-4022031));
		this.resetModeCombo1.Properties.Items.Add(StringTable.bju(-4018878));
		this.resetModeCombo1.Properties.Items.Add(StringTable.bju(-4018759));
		this.resetModeCombo1.Properties.Items.Add(StringTable.bju(-4018764));
		this.resetModeCombo1.Properties.Items.Add(StringTable.bju(-4018781));
		this.resetModeCombo1.Properties.Items.Add(StringTable.bju(-4018786));
		this.resetModeCombo1.Properties.Items.Add(StringTable.bju(-4018795));
		this.resetModeCombo1.Properties.Items.Add(StringTable.bju(-4018816));
		this.resetModeCombo1.Properties.Items.Add(StringTable.bju(-4018689));
		this.resetModeCombo1.Properties.Items.Add(StringTable.bju(-4018710));
		this.resetModeCombo1.Properties.Items.Add(StringTable.bju(-4018719));
		this.resetModeCombo1.Properties.Items.Add(StringTable.bju(-4018723));
		this.resetModeCombo1.Properties.Items.Add(StringTable.bju(-4018743));
		this.resetModeCombo1.Properties.Items.Add(StringTable.bju(-4018747));
		this.resetModeCombo1.Properties.Items.Add(StringTable.bju(-4019151));
		this.resetModeCombo1.Properties.Items.Add(StringTable.bju(-4019155));
		this.resetModeCombo1.Properties.Items.Add(StringTable.bju(-4019175));
		this.resetModeCombo1.Properties.Items.Add(StringTable.bju(-4019179));
		this.resetModeCombo1.Properties.Items.Add(StringTable.bju(-4019199));
		this.resetModeCombo1.Properties.Items.Add(StringTable.bju(-4019075));
		this.resetModeCombo1.Properties.Items.Add(StringTable.bju(-4019095));
		this.resetModeCombo1.Properties.Items.Add(StringTable.bju(-4019099));
		this.resetModeCombo1.Properties.Items.Add(StringTable.bju(-4019119));
		this.resetModeCombo1.Properties.Items.Add(StringTable.bju(-4019123));
		this.resetModeCombo1.Properties.Items.Add(StringTable.bju(-4019015));
		this.resetModeCombo1.Properties.Items.Add(StringTable.bju(-4019019));
		this.resetModeCombo1.Properties.Items.Add(StringTable.bju(-4019039));
		this.resetModeCombo1.Properties.Items.Add(StringTable.bju(-4019043));
		this.resetModeCombo1.Properties.Items.Add(StringTable.bju(-4019063));
		this.resetModeCombo1.Properties.Items.Add(StringTable.bju(-4019067));
		this.resetModeCombo1.Properties.Items.Add(StringTable.bju(-4018959));
		this.resetModeCombo2.Properties.Items.Clear();
		this.resetModeCombo2.Properties.Items.Add(StringTable.bju(-4022031));
		this.resetModeCombo2.Properties.Items.Add(StringTable.bju(-4018878));
		this.resetModeCombo2.Properties.Items.Add(StringTable.bju(-4018759));
		this.resetModeCombo2.Properties.Items.Add(StringTable.bju(-4018764));
		this.resetModeCombo2.Properties.Items.Add(StringTable.bju(-4018781));
		this.resetModeCombo2.Properties.Items.Add(StringTable.bju(-4018786));
		this.resetModeCombo2.Properties.Items.Add(StringTable.bju(-4018795));
		this.resetModeCombo2.Properties.Items.Add(StringTable.bju(-4018816));
		this.resetModeCombo2.Properties.Items.Add(StringTable.bju(-4018689));
		this.resetModeCombo2.Properties.Items.Add(StringTable.bju(-4018710));
		this.resetModeCombo2.Properties.Items.Add(StringTable.bju(-4018719));
		this.resetModeCombo2.Properties.Items.Add(StringTable.bju(-4018723));
		this.resetModeCombo2.Properties.Items.Add(StringTable.bju(-4018743));
		this.resetModeCombo2.Properties.Items.Add(StringTable.bju(-4018747));
		this.resetModeCombo2.Properties.Items.Add(StringTable.bju(-4019151));
		this.resetModeCombo2.Properties.Items.Add(StringTable.bju(-4019155));
		this.resetModeCombo2.Properties.Items.Add(StringTable.bju(-4019175));
		this.resetModeCombo2.Properties.Items.Add(StringTable.bju(-4019179));
		this.resetModeCombo2.Properties.Items.Add(StringTable.bju(-4019199));
		this.resetModeCombo2.Properties.Items.Add(StringTable.bju(-4019075));
		this.resetModeCombo2.Properties.Items.Add(StringTable.bju(-4019095));
		this.resetModeCombo2.Properties.Items.Add(StringTable.bju(-4019099));
		this.resetModeCombo2.Properties.Items.Add(StringTable.bju(-4019119));
		this.resetModeCombo2.Properties.Items.Add(StringTable.bju(-4019123));
		this.resetModeCombo2.Properties.Items.Add(StringTable.bju(-4019015));
		this.resetModeCombo2.Properties.Items.Add(StringTable.bju(-4019019));
		this.resetModeCombo2.Properties.Items.Add(StringTable.bju(-4019039));
		this.resetModeCombo2.Properties.Items.Add(StringTable.bju(-4019043));
		this.resetModeCombo2.Properties.Items.Add(StringTable.bju(-4019063));
		this.resetModeCombo2.Properties.Items.Add(StringTable.bju(-4019067));
		this.resetModeCombo2.Properties.Items.Add(StringTable.bju(-4018959));
		// Copy count choices run from 1 to 25 inclusive, stored as strings to match the saved
		// text.
		this.countCombo1.Properties.Items.Clear();
		for (int i = 1; i <= 25; i++)
		{
			this.countCombo1.Properties.Items.Add(i.ToString());
		}
		this.countCombo2.Properties.Items.Clear();
		for (int j = 1; j <= 25; j++)
		{
			this.countCombo2.Properties.Items.Add(j.ToString());
		}
		this.sizeCombo1.Properties.Items.Clear();
		this.sizeCombo1.Properties.Items.Add(StringTable.bju(-3991041));
		this.sizeCombo1.Properties.Items.Add(StringTable.bju(-3983582));
		this.sizeCombo1.Properties.Items.Add(StringTable.bju(-3983590));
		this.sizeCombo2.Properties.Items.Clear();
		this.sizeCombo2.Properties.Items.Add(StringTable.bju(-3991041));
		this.sizeCombo2.Properties.Items.Add(StringTable.bju(-3983582));
		this.sizeCombo2.Properties.Items.Add(StringTable.bju(-3983590));
		// Convert.ToBoolean accepts only the strings True and False, ignoring case, or null, which
		// gives false. Any other stored text throws here and stops the form load.
		this.enabledCheck1.Checked = Convert.ToBoolean(this.database.GetSettingValue(StringTable.bju(-3972231)));
		this.enabledCheck2.Checked = Convert.ToBoolean(this.database.GetSettingValue(StringTable.bju(-3972466)));
		// These public fields reuse the direction keys of tab 2 and tab 1, so they always start
		// equal to what directionRadio2 and directionRadio1 load.
		this.AltDirectionValue = this.database.GetSettingValue(StringTable.bju(-3972262));
		this.DirectionValue = this.database.GetSettingValue(StringTable.bju(-3971627));
		this.printerCombo1.EditValue = this.database.GetSettingValue(StringTable.bju(-3972068));
		this.formatCombo1.EditValue = this.database.GetSettingValue(StringTable.bju(-3971850));
		this.styleCombo1.EditValue = this.database.GetSettingValue(StringTable.bju(-3972090));
		this.appendCodesCombo1.EditValue = this.database.GetSettingValue(StringTable.bju(-3971921));
		this.resetEnabledCombo1.EditValue = this.database.GetSettingValue(StringTable.bju(-3971940));
		this.resetModeCombo1.EditValue = this.database.GetSettingValue(StringTable.bju(-3971955));
		this.countCombo1.EditValue = this.database.GetSettingValue(StringTable.bju(-3971985));
		this.notesMemo1.EditValue = this.database.GetSettingValue(StringTable.bju(-3971912));
		this.sizeCombo1.EditValue = this.database.GetSettingValue(StringTable.bju(-3972011));
		this.extraOptionCombo1.EditValue = this.database.GetSettingValue(StringTable.bju(-3971877));
		this.amountSpin1.EditValue = this.database.GetSettingValue(StringTable.bju(-3971901));
		this.recordCombo1.EditValue = this.database.GetSettingValue(StringTable.bju(-3972329));
		this.layoutRadio1.EditValue = this.database.GetSettingValue(StringTable.bju(-3972047));
		this.directionRadio1.EditValue = this.database.GetSettingValue(StringTable.bju(-3971627));
		this.printerCombo2.EditValue = this.database.GetSettingValue(StringTable.bju(-3972179));
		this.formatCombo2.EditValue = this.database.GetSettingValue(StringTable.bju(-3972601));
		this.styleCombo2.EditValue = this.database.GetSettingValue(StringTable.bju(-3972201));
		this.appendCodesCombo2.EditValue = this.database.GetSettingValue(StringTable.bju(-3972548));
		this.resetEnabledCombo2.EditValue = this.database.GetSettingValue(StringTable.bju(-3972563));
		this.resetModeCombo2.EditValue = this.database.GetSettingValue(StringTable.bju(-3972590));
		this.countCombo2.EditValue = this.database.GetSettingValue(StringTable.bju(-3972100));
		this.notesMemo2.EditValue = this.database.GetSettingValue(StringTable.bju(-3972151));
		this.sizeCombo2.EditValue = this.database.GetSettingValue(StringTable.bju(-3972134));
		this.extraOptionCombo2.EditValue = this.database.GetSettingValue(StringTable.bju(-3972504));
		this.amountSpin2.EditValue = this.database.GetSettingValue(StringTable.bju(-3972528));
		this.recordCombo2.EditValue = this.database.GetSettingValue(StringTable.bju(-3972444));
		this.layoutRadio2.EditValue = this.database.GetSettingValue(StringTable.bju(-3972282));
		this.directionRadio2.EditValue = this.database.GetSettingValue(StringTable.bju(-3972262));
	}

	/// <summary>
	/// Both record lists are filled from the same query and column, so the two tabs always offer
	/// identical names.
	/// </summary>
	private void LoadRecordNames()
	{
		DataTable dataTable = this.sqliteDatabase.Query(StringTable.bju(-4021827));
		this.recordCombo1.Properties.Items.Clear();
		this.recordCombo2.Properties.Items.Clear();
		foreach (object obj in dataTable.Rows)
		{
			DataRow dataRow = (DataRow)obj;
			this.recordCombo1.Properties.Items.Add(AppUtilities.ToStringOrEmpty(dataRow[StringTable.bju(-3977576)]));
			this.recordCombo2.Properties.Items.Add(AppUtilities.ToStringOrEmpty(dataRow[StringTable.bju(-3977576)]));
		}
		dataTable = null;
	}

	/// <summary>
	/// Loads the code strings for the current AppSettings.PortType value into ConfigLoader. If several
	/// rows match, the last row wins. If no row matches, the previous ConfigLoader values stay
	/// unchanged.
	/// </summary>
	public void LoadConnectionInfo()
	{
		string dll = AppSettings.PortType;
		string format = string.Empty;
		// Single quotes are doubled so that the value stays inside the SQL string literal. For
		// example, ab'c becomes ab''c. A null value is treated as empty.
		format = StringTable.bju(-4021875) + (dll ?? string.Empty).Replace("'", "''") + StringTable.bju(-3991583);
		DataTable dataTable = this.sqliteDatabase.Query(format);
		foreach (object obj in dataTable.Rows)
		{
			DataRow dataRow = (DataRow)obj;
			ConfigLoader.CodePointsPrimary = AppUtilities.ToStringOrEmpty(dataRow[StringTable.bju(-4021794)]);
			ConfigLoader.CodePointsSecondary = AppUtilities.ToStringOrEmpty(dataRow[StringTable.bju(-4021809)]);
			ConfigLoader.StoredValue = AppUtilities.ToStringOrEmpty(dataRow[StringTable.bju(-4022215)]);
		}
		dataTable = null;
	}

	/// <summary>
	/// Writes tab 1 to AppSettings before the database batch is flushed. The session therefore
	/// holds the new values even when the flush fails and the error box is shown.
	/// </summary>
	private void SaveFirstSettings()
	{
		int num = -1;
		// EditValue of both radio groups must not be null here, because ToString is called on it
		// directly. The designer gives each group a default value.
		AppSettings.dlm = this.directionRadio1.EditValue.ToString();
		AppSettings.dln = this.layoutRadio1.EditValue.ToString();
		AppSettings.dlo = this.printerCombo1.Text;
		AppSettings.dlp = this.styleCombo1.Text;
		AppSettings.dlq = this.countCombo1.Text;
		AppSettings.dlr = this.sizeCombo1.Text;
		AppSettings.dls = this.notesMemo1.Text;
		AppSettings.dlt = this.appendCodesCombo1.Text;
		AppSettings.dlu = this.resetEnabledCombo1.Text;
		AppSettings.dlv = this.resetModeCombo1.Text;
		AppSettings.dlw = this.formatCombo1.Text;
		AppSettings.dlx = this.extraOptionCombo1.Text;
		// The spin editor is limited to 1–100 by MinValue and MaxValue, so this conversion stays
		// in int range.
		AppSettings.dly = Convert.ToInt32(this.amountSpin1.EditValue);
		AppSettings.dma = this.recordCombo1.Text;
		AppSettings.dmb = this.enabledCheck1.Checked;
		// Starts a fresh batch so that entries queued by an earlier save are not sent again. Every
		// QueueEntry below is kept until FlushBatch.
		this.database.RestartBatch();
		this.database.QueueEntry(StringTable.bju(-3971627), Convert.ToString(this.directionRadio1.EditValue));
		this.database.QueueEntry(StringTable.bju(-3972047), Convert.ToString(this.layoutRadio1.EditValue));
		this.database.QueueEntry(StringTable.bju(-3972068), this.printerCombo1.Text);
		this.database.QueueEntry(StringTable.bju(-3971850), this.formatCombo1.Text);
		this.database.QueueEntry(StringTable.bju(-3972090), this.styleCombo1.Text);
		this.database.QueueEntry(StringTable.bju(-3971921), this.appendCodesCombo1.Text);
		this.database.QueueEntry(StringTable.bju(-3971940), this.resetEnabledCombo1.Text);
		this.database.QueueEntry(StringTable.bju(-3971955), this.resetModeCombo1.Text);
		this.database.QueueEntry(StringTable.bju(-3971985), this.countCombo1.Text);
		this.database.QueueEntry(StringTable.bju(-3971912), this.notesMemo1.Text);
		this.database.QueueEntry(StringTable.bju(-3972011), this.sizeCombo1.Text);
		this.database.QueueEntry(StringTable.bju(-3971877), this.extraOptionCombo1.Text);
		this.database.QueueEntry(StringTable.bju(-3971901), this.amountSpin1.Text);
		this.database.QueueEntry(StringTable.bju(-3972329), this.recordCombo1.Text);
		this.database.QueueEntry(StringTable.bju(-3972231), Convert.ToString(this.enabledCheck1.Checked));
		// A nonzero result from FlushBatch is treated as failure. Zero is the only value treated
		// as success.
		num = this.database.FlushBatch();
		// Reloads the code strings after every save, whatever the flush result, so ConfigLoader
		// reflects the database as it stands now.
		this.LoadConnectionInfo();
		if (num != 0)
		{
			MessageBox.Show(StringTable.bju(-4019778), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}

	/// <summary>
	/// Mirror of SaveFirstSettings for tab 2, with its own keys and AppSettings fields. It also
	/// reports success, because saveButton2 calls it on its own.
	/// </summary>
	private void SaveSecondSettings()
	{
		string text = string.Empty;
		int num = -1;
		AppSettings.dmc = this.directionRadio2.EditValue.ToString();
		AppSettings.dmd = this.layoutRadio2.EditValue.ToString();
		AppSettings.dme = this.printerCombo2.Text;
		AppSettings.dmf = this.styleCombo2.Text;
		AppSettings.dmg = this.countCombo2.Text;
		AppSettings.dmh = this.sizeCombo2.Text;
		AppSettings.dmi = this.notesMemo2.Text;
		AppSettings.dmj = this.appendCodesCombo2.Text;
		AppSettings.dmk = this.resetEnabledCombo2.Text;
		AppSettings.dml = this.resetModeCombo2.Text;
		AppSettings.dmm = this.formatCombo2.Text;
		AppSettings.dmn = this.extraOptionCombo2.Text;
		AppSettings.dmo = Convert.ToInt32(this.amountSpin2.EditValue);
		AppSettings.dmq = this.recordCombo2.Text;
		AppSettings.dmr = this.enabledCheck2.Checked;
		this.database.RestartBatch();
		this.database.QueueEntry(StringTable.bju(-3972262), Convert.ToString(this.directionRadio2.EditValue));
		this.database.QueueEntry(StringTable.bju(-3972282), Convert.ToString(this.layoutRadio2.EditValue));
		this.database.QueueEntry(StringTable.bju(-3972179), this.printerCombo2.Text);
		this.database.QueueEntry(StringTable.bju(-3972601), this.formatCombo2.Text);
		this.database.QueueEntry(StringTable.bju(-3972201), this.styleCombo2.Text);
		this.database.QueueEntry(StringTable.bju(-3972548), this.appendCodesCombo2.Text);
		this.database.QueueEntry(StringTable.bju(-3972563), this.resetEnabledCombo2.Text);
		this.database.QueueEntry(StringTable.bju(-3972590), this.resetModeCombo2.Text);
		this.database.QueueEntry(StringTable.bju(-3972100), this.countCombo2.Text);
		this.database.QueueEntry(StringTable.bju(-3972151), this.notesMemo2.Text);
		this.database.QueueEntry(StringTable.bju(-3972134), this.sizeCombo2.Text);
		this.database.QueueEntry(StringTable.bju(-3972504), this.extraOptionCombo2.Text);
		this.database.QueueEntry(StringTable.bju(-3972528), this.amountSpin2.Text);
		this.database.QueueEntry(StringTable.bju(-3972444), this.recordCombo2.Text);
		// Tab 2 stores the enabled flag from EditValue, while tab 1 uses Checked. LoadSettings
		// reads both back with Convert.ToBoolean.
		this.database.QueueEntry(StringTable.bju(-3972466), Convert.ToString(this.enabledCheck2.EditValue));
		num = this.database.FlushBatch();
		this.LoadConnectionInfo();
		if (num == 0)
		{
			text = StringTable.bju(-3968657);
			MessageBox.Show(text, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		else
		{
			text = StringTable.bju(-4019830);
			MessageBox.Show(text, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}

	private void SettingsForm2_Load(object sender, EventArgs e)
	{
		this.LoadSettings();
	}

	/// <summary>
	/// Saves tab 1 first and then tab 2. SaveFirstSettings shows a message only when its flush
	/// fails. SaveSecondSettings always shows one, success or failure, so a fully successful save
	/// ends with a single confirmation.
	/// </summary>
	private void saveButton_Click(object sender, EventArgs e)
	{
		this.SaveFirstSettings();
		this.SaveSecondSettings();
	}

	/// <summary>
	/// The second item of the yes/no pair disables the reset mode and the test button. Any other
	/// selection enables them again.
	/// </summary>
	private void resetEnabledCombo1_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (this.resetEnabledCombo1.Text.Equals(StringTable.bju(-4018858)))
		{
			this.resetModeCombo1.Enabled = false;
			this.testButton1.Enabled = false;
		}
		else
		{
			this.resetModeCombo1.Enabled = true;
			this.testButton1.Enabled = true;
		}
	}

	/// <summary>
	/// Sends a test print to the printer named in tab 1. It does nothing unless the reset switch
	/// equals the first item of its yes/no list.
	/// </summary>
	private void testButton1_Click(object sender, EventArgs e)
	{
		string text = string.Empty;
		string printerName = this.printerCombo1.Text;
		if (this.resetEnabledCombo1.Text.Equals(StringTable.bju(-4022024)))
		{
			// The first reset mode sends the decoded primary codes straight to the printer. Every
			// other mode hands the mode text to PrinterResetter instead.
			if (this.resetModeCombo1.Text.Equals(StringTable.bju(-4022031)))
			{
				text = ConfigLoader.DecodeCodePointsPrimary();
				FileWriter.WriteText(printerName, text);
			}
			else
			{
				PrinterResetter printerResetter = new PrinterResetter(this.resetModeCombo1.Text);
				printerResetter.Start();
				printerResetter = null;
			}
			// The test text is built from the printer name and the trimmed record name, with the
			// same suffix after each part.
			text = StringTable.bju(-4018997) + printerName + StringTable.bju(-4019413) + this.recordCombo1.Text.Trim() + StringTable.bju(-3981783);
			// When code appending is on, the decoded secondary codes and the suffix are added
			// after the record line, before the single write below.
			if (this.appendCodesCombo1.Text.Equals(StringTable.bju(-4022024)))
			{
				text = text + ConfigLoader.DecodeCodePointsSecondary() + StringTable.bju(-3981783);
			}
			FileWriter.WriteText(printerName, text);
		}
	}

	/// <summary>
	/// ShowDialog is modal, so the names are reloaded only after the editor closes. This lets added
	/// or renamed records appear in both tabs.
	/// </summary>
	private void editRecordsButton1_Click(object sender, EventArgs e)
	{
		new RecordEditorForm2().ShowDialog();
		this.LoadRecordNames();
	}

	private void cancelButton_Click(object sender, EventArgs e)
	{
		base.Close();
	}

	private void styleCombo1_SelectedIndexChanged(object sender, EventArgs e)
	{
	}

	private void cancelButton2_Click(object sender, EventArgs e)
	{
		base.Close();
	}

	private void saveButton2_Click(object sender, EventArgs e)
	{
		this.SaveSecondSettings();
	}

	private void editRecordsButton2_Click(object sender, EventArgs e)
	{
		new RecordEditorForm2().ShowDialog();
		this.LoadRecordNames();
	}

	/// <summary>
	/// Releases the designer components and then the form, following the standard Windows Forms
	/// dispose pattern.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm2));
		this.printerCombo1 = new ComboBoxEdit();
		this.printerLabel1 = new LabelControl();
		this.formatLabel1 = new LabelControl();
		this.formatCombo1 = new ComboBoxEdit();
		this.styleLabel1 = new LabelControl();
		this.styleCombo1 = new ComboBoxEdit();
		this.resetEnabledCombo1 = new ComboBoxEdit();
		this.resetEnabledLabel1 = new LabelControl();
		this.resetModeCombo1 = new ComboBoxEdit();
		this.resetModeLabel1 = new LabelControl();
		this.testButton1 = new SimpleButton();
		this.appendCodesCombo1 = new ComboBoxEdit();
		this.appendCodesLabel1 = new LabelControl();
		this.notesLabel1 = new LabelControl();
		this.countCombo1 = new ComboBoxEdit();
		this.countLabel1 = new LabelControl();
		this.sizeCombo1 = new ComboBoxEdit();
		this.sizeLabel1 = new LabelControl();
		this.notesMemo1 = new MemoEdit();
		this.hintLabel1 = new LabelControl();
		this.saveButton = new SimpleButton();
		this.extraOptionLabel1 = new LabelControl();
		this.extraOptionCombo1 = new ComboBoxEdit();
		this.amountSpin1 = new SpinEdit();
		this.amountLabel1 = new LabelControl();
		this.recordCombo1 = new ComboBoxEdit();
		this.recordLabel1 = new LabelControl();
		this.editRecordsButton1 = new SimpleButton();
		this.settingsPanel1 = new PanelControl();
		this.enabledCheck1 = new CheckEdit();
		this.enabledLabel1 = new LabelControl();
		this.layoutRadio1 = new RadioGroup();
		this.layoutLabel1 = new LabelControl();
		this.directionLabel1 = new LabelControl();
		this.directionRadio1 = new RadioGroup();
		this.hiddenCheck1 = new CheckEdit();
		this.cancelButton = new SimpleButton();
		this.tabControl = new DevExpress.XtraTab.XtraTabControl();
		this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
		this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
		this.settingsPanel2 = new PanelControl();
		this.enabledCheck2 = new CheckEdit();
		this.enabledLabel2 = new LabelControl();
		this.layoutRadio2 = new RadioGroup();
		this.layoutLabel2 = new LabelControl();
		this.directionLabel2 = new LabelControl();
		this.directionRadio2 = new RadioGroup();
		this.hiddenCheck2 = new CheckEdit();
		this.editRecordsButton2 = new SimpleButton();
		this.recordCombo2 = new ComboBoxEdit();
		this.recordLabel2 = new LabelControl();
		this.amountLabel2 = new LabelControl();
		this.amountSpin2 = new SpinEdit();
		this.extraOptionCombo2 = new ComboBoxEdit();
		this.extraOptionLabel2 = new LabelControl();
		this.hintLabel2 = new LabelControl();
		this.notesMemo2 = new MemoEdit();
		this.sizeCombo2 = new ComboBoxEdit();
		this.sizeLabel2 = new LabelControl();
		this.countCombo2 = new ComboBoxEdit();
		this.countLabel2 = new LabelControl();
		this.notesLabel2 = new LabelControl();
		this.appendCodesCombo2 = new ComboBoxEdit();
		this.appendCodesLabel2 = new LabelControl();
		this.testButton2 = new SimpleButton();
		this.resetModeLabel2 = new LabelControl();
		this.resetModeCombo2 = new ComboBoxEdit();
		this.resetEnabledCombo2 = new ComboBoxEdit();
		this.resetEnabledLabel2 = new LabelControl();
		this.styleCombo2 = new ComboBoxEdit();
		this.styleLabel2 = new LabelControl();
		this.saveButton2 = new SimpleButton();
		this.cancelButton2 = new SimpleButton();
		this.formatLabel2 = new LabelControl();
		this.formatCombo2 = new ComboBoxEdit();
		this.printerLabel2 = new LabelControl();
		this.printerCombo2 = new ComboBoxEdit();
		((ISupportInitialize)this.printerCombo1.Properties).BeginInit();
		((ISupportInitialize)this.formatCombo1.Properties).BeginInit();
		((ISupportInitialize)this.styleCombo1.Properties).BeginInit();
		((ISupportInitialize)this.resetEnabledCombo1.Properties).BeginInit();
		((ISupportInitialize)this.resetModeCombo1.Properties).BeginInit();
		((ISupportInitialize)this.appendCodesCombo1.Properties).BeginInit();
		((ISupportInitialize)this.countCombo1.Properties).BeginInit();
		((ISupportInitialize)this.sizeCombo1.Properties).BeginInit();
		((ISupportInitialize)this.notesMemo1.Properties).BeginInit();
		((ISupportInitialize)this.extraOptionCombo1.Properties).BeginInit();
		((ISupportInitialize)this.amountSpin1.Properties).BeginInit();
		((ISupportInitialize)this.recordCombo1.Properties).BeginInit();
		((ISupportInitialize)this.settingsPanel1).BeginInit();
		this.settingsPanel1.SuspendLayout();
		((ISupportInitialize)this.enabledCheck1.Properties).BeginInit();
		((ISupportInitialize)this.layoutRadio1.Properties).BeginInit();
		((ISupportInitialize)this.directionRadio1.Properties).BeginInit();
		((ISupportInitialize)this.hiddenCheck1.Properties).BeginInit();
		((ISupportInitialize)this.tabControl).BeginInit();
		this.tabControl.SuspendLayout();
		this.tabPage1.SuspendLayout();
		this.tabPage2.SuspendLayout();
		((ISupportInitialize)this.settingsPanel2).BeginInit();
		this.settingsPanel2.SuspendLayout();
		((ISupportInitialize)this.enabledCheck2.Properties).BeginInit();
		((ISupportInitialize)this.layoutRadio2.Properties).BeginInit();
		((ISupportInitialize)this.directionRadio2.Properties).BeginInit();
		((ISupportInitialize)this.hiddenCheck2.Properties).BeginInit();
		((ISupportInitialize)this.recordCombo2.Properties).BeginInit();
		((ISupportInitialize)this.amountSpin2.Properties).BeginInit();
		((ISupportInitialize)this.extraOptionCombo2.Properties).BeginInit();
		((ISupportInitialize)this.notesMemo2.Properties).BeginInit();
		((ISupportInitialize)this.sizeCombo2.Properties).BeginInit();
		((ISupportInitialize)this.countCombo2.Properties).BeginInit();
		((ISupportInitialize)this.appendCodesCombo2.Properties).BeginInit();
		((ISupportInitialize)this.resetModeCombo2.Properties).BeginInit();
		((ISupportInitialize)this.resetEnabledCombo2.Properties).BeginInit();
		((ISupportInitialize)this.styleCombo2.Properties).BeginInit();
		((ISupportInitialize)this.formatCombo2.Properties).BeginInit();
		((ISupportInitialize)this.printerCombo2.Properties).BeginInit();
		base.SuspendLayout();
		this.printerCombo1.Location = new System.Drawing.Point(150, 54);
		this.printerCombo1.Name = StringTable.bju(-4019432);
		this.printerCombo1.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.printerCombo1.Properties.Appearance.Options.UseFont = true;
		this.printerCombo1.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.printerCombo1.Size = new System.Drawing.Size(216, 21);
		this.printerCombo1.TabIndex = 1;
		this.printerLabel1.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.printerLabel1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.printerLabel1.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.printerLabel1.Location = new System.Drawing.Point(0, 57);
		this.printerLabel1.Name = StringTable.bju(-3981755);
		this.printerLabel1.Size = new System.Drawing.Size(143, 14);
		this.printerLabel1.TabIndex = 0;
		this.printerLabel1.Text = StringTable.bju(-4019443);
		this.formatLabel1.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.formatLabel1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.formatLabel1.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.formatLabel1.Location = new System.Drawing.Point(0, 115);
		this.formatLabel1.Name = StringTable.bju(-3981611);
		this.formatLabel1.Size = new System.Drawing.Size(143, 14);
		this.formatLabel1.TabIndex = 2;
		this.formatLabel1.Text = StringTable.bju(-4019331);
		this.formatCombo1.Location = new System.Drawing.Point(150, 111);
		this.formatCombo1.Name = StringTable.bju(-4019353);
		this.formatCombo1.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.formatCombo1.Properties.Appearance.Options.UseFont = true;
		this.formatCombo1.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.formatCombo1.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
		this.formatCombo1.Size = new System.Drawing.Size(216, 21);
		this.formatCombo1.TabIndex = 3;
		this.styleLabel1.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.styleLabel1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.styleLabel1.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.styleLabel1.Location = new System.Drawing.Point(0, 209);
		this.styleLabel1.Name = StringTable.bju(-3993829);
		this.styleLabel1.Size = new System.Drawing.Size(143, 14);
		this.styleLabel1.TabIndex = 14;
		this.styleLabel1.Text = StringTable.bju(-4019369);
		this.styleCombo1.Location = new System.Drawing.Point(150, 204);
		this.styleCombo1.Name = StringTable.bju(-4019269);
		this.styleCombo1.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.styleCombo1.Properties.Appearance.Options.UseFont = true;
		this.styleCombo1.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.styleCombo1.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
		this.styleCombo1.Size = new System.Drawing.Size(216, 21);
		this.styleCombo1.TabIndex = 15;
		this.styleCombo1.SelectedIndexChanged += this.styleCombo1_SelectedIndexChanged;
		this.resetEnabledCombo1.Location = new System.Drawing.Point(150, 391);
		this.resetEnabledCombo1.Name = StringTable.bju(-4019281);
		this.resetEnabledCombo1.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.resetEnabledCombo1.Properties.Appearance.Options.UseFont = true;
		this.resetEnabledCombo1.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.resetEnabledCombo1.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
		this.resetEnabledCombo1.Size = new System.Drawing.Size(59, 21);
		this.resetEnabledCombo1.TabIndex = 10;
		this.resetEnabledCombo1.Visible = false;
		this.resetEnabledCombo1.SelectedIndexChanged += this.resetEnabledCombo1_SelectedIndexChanged;
		this.resetEnabledLabel1.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.resetEnabledLabel1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.resetEnabledLabel1.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.resetEnabledLabel1.Location = new System.Drawing.Point(0, 396);
		this.resetEnabledLabel1.Name = StringTable.bju(-3997496);
		this.resetEnabledLabel1.Size = new System.Drawing.Size(143, 14);
		this.resetEnabledLabel1.TabIndex = 9;
		this.resetEnabledLabel1.Text = StringTable.bju(-4019301);
		this.resetEnabledLabel1.Visible = false;
		this.resetModeCombo1.Location = new System.Drawing.Point(264, 392);
		this.resetModeCombo1.Name = StringTable.bju(-4019314);
		this.resetModeCombo1.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.resetModeCombo1.Properties.Appearance.Options.UseFont = true;
		this.resetModeCombo1.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.resetModeCombo1.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
		this.resetModeCombo1.Size = new System.Drawing.Size(103, 21);
		this.resetModeCombo1.TabIndex = 12;
		this.resetModeCombo1.Visible = false;
		this.resetModeLabel1.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.resetModeLabel1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.resetModeLabel1.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.resetModeLabel1.Location = new System.Drawing.Point(217, 396);
		this.resetModeLabel1.Name = StringTable.bju(-3997552);
		this.resetModeLabel1.Size = new System.Drawing.Size(37, 14);
		this.resetModeLabel1.TabIndex = 11;
		this.resetModeLabel1.Text = StringTable.bju(-3968980);
		this.resetModeLabel1.Visible = false;
		this.testButton1.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.testButton1.Appearance.Options.UseFont = true;
		this.testButton1.Location = new System.Drawing.Point(374, 390);
		this.testButton1.Name = StringTable.bju(-3969013);
		this.testButton1.Size = new System.Drawing.Size(58, 26);
		this.testButton1.TabIndex = 13;
		this.testButton1.Text = StringTable.bju(-3968901);
		this.testButton1.Visible = false;
		this.testButton1.Click += this.testButton1_Click;
		this.appendCodesCombo1.Location = new System.Drawing.Point(150, 175);
		this.appendCodesCombo1.Name = StringTable.bju(-4019202);
		this.appendCodesCombo1.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.appendCodesCombo1.Properties.Appearance.Options.UseFont = true;
		this.appendCodesCombo1.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.appendCodesCombo1.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
		this.appendCodesCombo1.Size = new System.Drawing.Size(59, 21);
		this.appendCodesCombo1.TabIndex = 8;
		this.appendCodesLabel1.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.appendCodesLabel1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.appendCodesLabel1.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.appendCodesLabel1.Location = new System.Drawing.Point(0, 180);
		this.appendCodesLabel1.Name = StringTable.bju(-3997570);
		this.appendCodesLabel1.Size = new System.Drawing.Size(143, 14);
		this.appendCodesLabel1.TabIndex = 7;
		this.appendCodesLabel1.Text = StringTable.bju(-4019222);
		this.notesLabel1.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.notesLabel1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.notesLabel1.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.notesLabel1.Location = new System.Drawing.Point(0, 234);
		this.notesLabel1.Name = StringTable.bju(-3997513);
		this.notesLabel1.Size = new System.Drawing.Size(143, 14);
		this.notesLabel1.TabIndex = 17;
		this.notesLabel1.Text = StringTable.bju(-4019234);
		this.countCombo1.Location = new System.Drawing.Point(150, 308);
		this.countCombo1.Name = StringTable.bju(-4019258);
		this.countCombo1.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.countCombo1.Properties.Appearance.Options.UseFont = true;
		this.countCombo1.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.countCombo1.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
		this.countCombo1.Size = new System.Drawing.Size(59, 21);
		this.countCombo1.TabIndex = 20;
		this.countLabel1.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.countLabel1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.countLabel1.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.countLabel1.Location = new System.Drawing.Point(0, 312);
		this.countLabel1.Name = StringTable.bju(-3997227);
		this.countLabel1.Size = new System.Drawing.Size(143, 14);
		this.countLabel1.TabIndex = 19;
		this.countLabel1.Text = StringTable.bju(-4019669);
		this.sizeCombo1.Location = new System.Drawing.Point(150, 336);
		this.sizeCombo1.Name = StringTable.bju(-4019689);
		this.sizeCombo1.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.sizeCombo1.Properties.Appearance.Options.UseFont = true;
		this.sizeCombo1.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.sizeCombo1.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
		this.sizeCombo1.Size = new System.Drawing.Size(59, 21);
		this.sizeCombo1.TabIndex = 22;
		this.sizeLabel1.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.sizeLabel1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.sizeLabel1.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.sizeLabel1.Location = new System.Drawing.Point(0, 340);
		this.sizeLabel1.Name = StringTable.bju(-3997300);
		this.sizeLabel1.Size = new System.Drawing.Size(143, 14);
		this.sizeLabel1.TabIndex = 21;
		this.sizeLabel1.Text = StringTable.bju(-4019711);
		this.notesMemo1.Location = new System.Drawing.Point(150, 232);
		this.notesMemo1.Name = StringTable.bju(-4019601);
		this.notesMemo1.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.notesMemo1.Properties.Appearance.Options.UseFont = true;
		this.notesMemo1.Properties.MaxLength = 200;
		this.notesMemo1.Size = new System.Drawing.Size(216, 69);
		this.notesMemo1.TabIndex = 18;
		this.hintLabel1.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.hintLabel1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
		this.hintLabel1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		this.hintLabel1.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.hintLabel1.Location = new System.Drawing.Point(10, 432);
		this.hintLabel1.Name = StringTable.bju(-3997362);
		this.hintLabel1.Size = new System.Drawing.Size(442, 61);
		this.hintLabel1.TabIndex = 27;
		this.hintLabel1.Text = resources.GetString(StringTable.bju(-4019621));
		this.saveButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.saveButton.Appearance.Options.UseFont = true;
		this.saveButton.Image = ImageResources.aaa();
		this.saveButton.Location = new System.Drawing.Point(304, 531);
		this.saveButton.Name = StringTable.bju(-3968464);
		this.saveButton.Size = new System.Drawing.Size(98, 26);
		this.saveButton.TabIndex = 28;
		this.saveButton.Text = StringTable.bju(-3989575);
		this.saveButton.Click += this.saveButton_Click;
		this.extraOptionLabel1.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.extraOptionLabel1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.extraOptionLabel1.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.extraOptionLabel1.Location = new System.Drawing.Point(0, 367);
		this.extraOptionLabel1.Name = StringTable.bju(-3997332);
		this.extraOptionLabel1.Size = new System.Drawing.Size(143, 14);
		this.extraOptionLabel1.TabIndex = 23;
		this.extraOptionLabel1.Text = StringTable.bju(-4019647);
		this.extraOptionLabel1.Visible = false;
		this.extraOptionCombo1.Location = new System.Drawing.Point(150, 364);
		this.extraOptionCombo1.Name = StringTable.bju(-4019540);
		this.extraOptionCombo1.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.extraOptionCombo1.Properties.Appearance.Options.UseFont = true;
		this.extraOptionCombo1.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.extraOptionCombo1.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
		this.extraOptionCombo1.Size = new System.Drawing.Size(59, 21);
		this.extraOptionCombo1.TabIndex = 24;
		this.extraOptionCombo1.Visible = false;
		this.amountSpin1.EditValue = 1m;
		this.amountSpin1.Location = new System.Drawing.Point(300, 364);
		this.amountSpin1.Name = StringTable.bju(-4019553);
		this.amountSpin1.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.amountSpin1.Properties.Appearance.Options.UseFont = true;
		this.amountSpin1.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton()
		});
		this.amountSpin1.Properties.DisplayFormat.FormatString = StringTable.bju(-3979610);
		this.amountSpin1.Properties.Mask.EditMask = StringTable.bju(-3979610);
		this.amountSpin1.Properties.MaxLength = 3;
		this.amountSpin1.Properties.MaxValue = 100m;
		this.amountSpin1.Properties.MinValue = 1m;
		this.amountSpin1.Size = new System.Drawing.Size(66, 21);
		this.amountSpin1.TabIndex = 26;
		this.amountSpin1.Visible = false;
		this.amountLabel1.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.amountLabel1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.amountLabel1.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.amountLabel1.Location = new System.Drawing.Point(217, 367);
		this.amountLabel1.Name = StringTable.bju(-3996985);
		this.amountLabel1.Size = new System.Drawing.Size(76, 14);
		this.amountLabel1.TabIndex = 25;
		this.amountLabel1.Text = StringTable.bju(-4019569);
		this.amountLabel1.Visible = false;
		this.recordCombo1.Location = new System.Drawing.Point(150, 147);
		this.recordCombo1.Name = StringTable.bju(-4019457);
		this.recordCombo1.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.recordCombo1.Properties.Appearance.Options.UseFont = true;
		this.recordCombo1.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.recordCombo1.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
		this.recordCombo1.Size = new System.Drawing.Size(216, 21);
		this.recordCombo1.TabIndex = 5;
		this.recordLabel1.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.recordLabel1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.recordLabel1.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.recordLabel1.Location = new System.Drawing.Point(0, 152);
		this.recordLabel1.Name = StringTable.bju(-3997050);
		this.recordLabel1.Size = new System.Drawing.Size(143, 14);
		this.recordLabel1.TabIndex = 4;
		this.recordLabel1.Text = StringTable.bju(-4019473);
		this.editRecordsButton1.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.editRecordsButton1.Appearance.Options.UseFont = true;
		this.editRecordsButton1.Location = new System.Drawing.Point(374, 145);
		this.editRecordsButton1.Name = StringTable.bju(-3968933);
		this.editRecordsButton1.Size = new System.Drawing.Size(58, 26);
		this.editRecordsButton1.TabIndex = 6;
		this.editRecordsButton1.Text = StringTable.bju(-3968952);
		this.editRecordsButton1.Click += this.editRecordsButton1_Click;
		this.settingsPanel1.Controls.Add(this.enabledCheck1);
		this.settingsPanel1.Controls.Add(this.enabledLabel1);
		this.settingsPanel1.Controls.Add(this.layoutRadio1);
		this.settingsPanel1.Controls.Add(this.layoutLabel1);
		this.settingsPanel1.Controls.Add(this.directionLabel1);
		this.settingsPanel1.Controls.Add(this.directionRadio1);
		this.settingsPanel1.Controls.Add(this.hiddenCheck1);
		this.settingsPanel1.Controls.Add(this.editRecordsButton1);
		this.settingsPanel1.Controls.Add(this.recordCombo1);
		this.settingsPanel1.Controls.Add(this.recordLabel1);
		this.settingsPanel1.Controls.Add(this.amountLabel1);
		this.settingsPanel1.Controls.Add(this.amountSpin1);
		this.settingsPanel1.Controls.Add(this.extraOptionCombo1);
		this.settingsPanel1.Controls.Add(this.extraOptionLabel1);
		this.settingsPanel1.Controls.Add(this.hintLabel1);
		this.settingsPanel1.Controls.Add(this.notesMemo1);
		this.settingsPanel1.Controls.Add(this.sizeCombo1);
		this.settingsPanel1.Controls.Add(this.sizeLabel1);
		this.settingsPanel1.Controls.Add(this.countCombo1);
		this.settingsPanel1.Controls.Add(this.countLabel1);
		this.settingsPanel1.Controls.Add(this.notesLabel1);
		this.settingsPanel1.Controls.Add(this.appendCodesCombo1);
		this.settingsPanel1.Controls.Add(this.appendCodesLabel1);
		this.settingsPanel1.Controls.Add(this.testButton1);
		this.settingsPanel1.Controls.Add(this.resetModeLabel1);
		this.settingsPanel1.Controls.Add(this.resetModeCombo1);
		this.settingsPanel1.Controls.Add(this.resetEnabledCombo1);
		this.settingsPanel1.Controls.Add(this.resetEnabledLabel1);
		this.settingsPanel1.Controls.Add(this.styleCombo1);
		this.settingsPanel1.Controls.Add(this.styleLabel1);
		this.settingsPanel1.Controls.Add(this.formatLabel1);
		this.settingsPanel1.Controls.Add(this.formatCombo1);
		this.settingsPanel1.Controls.Add(this.printerLabel1);
		this.settingsPanel1.Controls.Add(this.printerCombo1);
		this.settingsPanel1.Location = new System.Drawing.Point(3, 3);
		this.settingsPanel1.Name = StringTable.bju(-3992987);
		this.settingsPanel1.Size = new System.Drawing.Size(511, 493);
		this.settingsPanel1.TabIndex = 29;
		this.enabledCheck1.Location = new System.Drawing.Point(152, 4);
		this.enabledCheck1.Name = StringTable.bju(-4019750);
		this.enabledCheck1.Properties.Caption = StringTable.bju(-4019765);
		this.enabledCheck1.Size = new System.Drawing.Size(280, 19);
		this.enabledCheck1.TabIndex = 35;
		this.enabledLabel1.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.enabledLabel1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.enabledLabel1.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.enabledLabel1.Location = new System.Drawing.Point(1, 5);
		this.enabledLabel1.Name = StringTable.bju(-4020188);
		this.enabledLabel1.Size = new System.Drawing.Size(143, 14);
		this.enabledLabel1.TabIndex = 34;
		this.enabledLabel1.Text = StringTable.bju(-4020215);
		this.layoutRadio1.EditValue = StringTable.bju(-4043704);
		this.layoutRadio1.Location = new System.Drawing.Point(150, 82);
		this.layoutRadio1.Name = StringTable.bju(-4020112);
		this.layoutRadio1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
		this.layoutRadio1.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.layoutRadio1.Properties.Appearance.Options.UseBackColor = true;
		this.layoutRadio1.Properties.Appearance.Options.UseFont = true;
		this.layoutRadio1.Properties.BorderStyle = BorderStyles.NoBorder;
		this.layoutRadio1.Properties.Items.AddRange(new RadioGroupItem[]
		{
			new RadioGroupItem(StringTable.bju(-4043704), StringTable.bju(-4043704)),
			new RadioGroupItem(StringTable.bju(-3956059), StringTable.bju(-4020121))
		});
		this.layoutRadio1.Size = new System.Drawing.Size(248, 23);
		this.layoutRadio1.TabIndex = 33;
		this.layoutLabel1.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.layoutLabel1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.layoutLabel1.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.layoutLabel1.Location = new System.Drawing.Point(0, 85);
		this.layoutLabel1.Name = StringTable.bju(-3993656);
		this.layoutLabel1.Size = new System.Drawing.Size(143, 14);
		this.layoutLabel1.TabIndex = 32;
		this.layoutLabel1.Text = StringTable.bju(-4020146);
		this.directionLabel1.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.directionLabel1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.directionLabel1.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.directionLabel1.Location = new System.Drawing.Point(1, 28);
		this.directionLabel1.Name = StringTable.bju(-3996993);
		this.directionLabel1.Size = new System.Drawing.Size(143, 14);
		this.directionLabel1.TabIndex = 31;
		this.directionLabel1.Text = StringTable.bju(-4020045);
		this.directionRadio1.EditValue = StringTable.bju(-3991049);
		this.directionRadio1.Location = new System.Drawing.Point(150, 25);
		this.directionRadio1.Name = StringTable.bju(-4020059);
		this.directionRadio1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
		this.directionRadio1.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.directionRadio1.Properties.Appearance.Options.UseBackColor = true;
		this.directionRadio1.Properties.Appearance.Options.UseFont = true;
		this.directionRadio1.Properties.BorderStyle = BorderStyles.NoBorder;
		this.directionRadio1.Properties.Items.AddRange(new RadioGroupItem[]
		{
			new RadioGroupItem(StringTable.bju(-3991049), StringTable.bju(-3991049)),
			new RadioGroupItem(StringTable.bju(-4020087), StringTable.bju(-4019972))
		});
		this.directionRadio1.Size = new System.Drawing.Size(180, 23);
		this.directionRadio1.TabIndex = 30;
		this.hiddenCheck1.Location = new System.Drawing.Point(234, 310);
		this.hiddenCheck1.Name = StringTable.bju(-4019942);
		this.hiddenCheck1.Properties.Caption = StringTable.bju(-4019953);
		this.hiddenCheck1.Size = new System.Drawing.Size(218, 19);
		this.hiddenCheck1.TabIndex = 29;
		this.hiddenCheck1.Visible = false;
		this.cancelButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.cancelButton.Appearance.Options.UseFont = true;
		this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.cancelButton.Image = ImageResources.wu();
		this.cancelButton.Location = new System.Drawing.Point(413, 531);
		this.cancelButton.Name = StringTable.bju(-3992866);
		this.cancelButton.Size = new System.Drawing.Size(98, 26);
		this.cancelButton.TabIndex = 0;
		this.cancelButton.Text = StringTable.bju(-3992887);
		this.cancelButton.Click += this.cancelButton_Click;
		this.tabControl.Dock = System.Windows.Forms.DockStyle.Top;
		this.tabControl.Location = new System.Drawing.Point(0, 0);
		this.tabControl.Name = StringTable.bju(-4020000);
		this.tabControl.SelectedTabPage = this.tabPage1;
		this.tabControl.Size = new System.Drawing.Size(523, 525);
		this.tabControl.TabIndex = 30;
		this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[]
		{
			this.tabPage1,
			this.tabPage2
		});
		this.tabPage1.Controls.Add(this.settingsPanel1);
		this.tabPage1.Name = StringTable.bju(-4020022);
		this.tabPage1.Size = new System.Drawing.Size(517, 499);
		this.tabPage1.Text = StringTable.bju(-4016327);
		this.tabPage2.Controls.Add(this.settingsPanel2);
		this.tabPage2.Name = StringTable.bju(-4016340);
		this.tabPage2.Size = new System.Drawing.Size(517, 499);
		this.tabPage2.Text = StringTable.bju(-4016365);
		this.settingsPanel2.Controls.Add(this.enabledCheck2);
		this.settingsPanel2.Controls.Add(this.enabledLabel2);
		this.settingsPanel2.Controls.Add(this.layoutRadio2);
		this.settingsPanel2.Controls.Add(this.layoutLabel2);
		this.settingsPanel2.Controls.Add(this.directionLabel2);
		this.settingsPanel2.Controls.Add(this.directionRadio2);
		this.settingsPanel2.Controls.Add(this.hiddenCheck2);
		this.settingsPanel2.Controls.Add(this.editRecordsButton2);
		this.settingsPanel2.Controls.Add(this.recordCombo2);
		this.settingsPanel2.Controls.Add(this.recordLabel2);
		this.settingsPanel2.Controls.Add(this.amountLabel2);
		this.settingsPanel2.Controls.Add(this.amountSpin2);
		this.settingsPanel2.Controls.Add(this.extraOptionCombo2);
		this.settingsPanel2.Controls.Add(this.extraOptionLabel2);
		this.settingsPanel2.Controls.Add(this.hintLabel2);
		this.settingsPanel2.Controls.Add(this.notesMemo2);
		this.settingsPanel2.Controls.Add(this.sizeCombo2);
		this.settingsPanel2.Controls.Add(this.sizeLabel2);
		this.settingsPanel2.Controls.Add(this.countCombo2);
		this.settingsPanel2.Controls.Add(this.countLabel2);
		this.settingsPanel2.Controls.Add(this.notesLabel2);
		this.settingsPanel2.Controls.Add(this.appendCodesCombo2);
		this.settingsPanel2.Controls.Add(this.appendCodesLabel2);
		this.settingsPanel2.Controls.Add(this.testButton2);
		this.settingsPanel2.Controls.Add(this.resetModeLabel2);
		this.settingsPanel2.Controls.Add(this.resetModeCombo2);
		this.settingsPanel2.Controls.Add(this.resetEnabledCombo2);
		this.settingsPanel2.Controls.Add(this.resetEnabledLabel2);
		this.settingsPanel2.Controls.Add(this.styleCombo2);
		this.settingsPanel2.Controls.Add(this.styleLabel2);
		this.settingsPanel2.Controls.Add(this.saveButton2);
		this.settingsPanel2.Controls.Add(this.cancelButton2);
		this.settingsPanel2.Controls.Add(this.formatLabel2);
		this.settingsPanel2.Controls.Add(this.formatCombo2);
		this.settingsPanel2.Controls.Add(this.printerLabel2);
		this.settingsPanel2.Controls.Add(this.printerCombo2);
		this.settingsPanel2.Location = new System.Drawing.Point(3, 3);
		this.settingsPanel2.Name = StringTable.bju(-3993328);
		this.settingsPanel2.Size = new System.Drawing.Size(511, 493);
		this.settingsPanel2.TabIndex = 30;
		this.enabledCheck2.Location = new System.Drawing.Point(152, 4);
		this.enabledCheck2.Name = StringTable.bju(-4016262);
		this.enabledCheck2.Properties.Caption = StringTable.bju(-4019765);
		this.enabledCheck2.Size = new System.Drawing.Size(280, 19);
		this.enabledCheck2.TabIndex = 37;
		this.enabledLabel2.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.enabledLabel2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.enabledLabel2.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.enabledLabel2.Location = new System.Drawing.Point(1, 5);
		this.enabledLabel2.Name = StringTable.bju(-4016280);
		this.enabledLabel2.Size = new System.Drawing.Size(143, 14);
		this.enabledLabel2.TabIndex = 36;
		this.enabledLabel2.Text = StringTable.bju(-4020215);
		this.layoutRadio2.EditValue = StringTable.bju(-4043600);
		this.layoutRadio2.Location = new System.Drawing.Point(150, 82);
		this.layoutRadio2.Name = StringTable.bju(-4016291);
		this.layoutRadio2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
		this.layoutRadio2.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.layoutRadio2.Properties.Appearance.Options.UseBackColor = true;
		this.layoutRadio2.Properties.Appearance.Options.UseFont = true;
		this.layoutRadio2.Properties.BorderStyle = BorderStyles.NoBorder;
		this.layoutRadio2.Properties.Items.AddRange(new RadioGroupItem[]
		{
			new RadioGroupItem(StringTable.bju(-4043600), StringTable.bju(-4043600)),
			new RadioGroupItem(StringTable.bju(-3956059), StringTable.bju(-4020121))
		});
		this.layoutRadio2.Size = new System.Drawing.Size(248, 23);
		this.layoutRadio2.TabIndex = 33;
		this.layoutLabel2.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.layoutLabel2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.layoutLabel2.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.layoutLabel2.Location = new System.Drawing.Point(0, 85);
		this.layoutLabel2.Name = StringTable.bju(-3950796);
		this.layoutLabel2.Size = new System.Drawing.Size(143, 14);
		this.layoutLabel2.TabIndex = 32;
		this.layoutLabel2.Text = StringTable.bju(-4020146);
		this.directionLabel2.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.directionLabel2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.directionLabel2.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.directionLabel2.Location = new System.Drawing.Point(1, 28);
		this.directionLabel2.Name = StringTable.bju(-3954658);
		this.directionLabel2.Size = new System.Drawing.Size(143, 14);
		this.directionLabel2.TabIndex = 31;
		this.directionLabel2.Text = StringTable.bju(-4020045);
		this.directionRadio2.EditValue = StringTable.bju(-3991049);
		this.directionRadio2.Location = new System.Drawing.Point(150, 25);
		this.directionRadio2.Name = StringTable.bju(-4016319);
		this.directionRadio2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
		this.directionRadio2.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.directionRadio2.Properties.Appearance.Options.UseBackColor = true;
		this.directionRadio2.Properties.Appearance.Options.UseFont = true;
		this.directionRadio2.Properties.BorderStyle = BorderStyles.NoBorder;
		this.directionRadio2.Properties.Items.AddRange(new RadioGroupItem[]
		{
			new RadioGroupItem(StringTable.bju(-3991049), StringTable.bju(-3991049)),
			new RadioGroupItem(StringTable.bju(-4020087), StringTable.bju(-4019972))
		});
		this.directionRadio2.Size = new System.Drawing.Size(180, 23);
		this.directionRadio2.TabIndex = 30;
		this.hiddenCheck2.Location = new System.Drawing.Point(234, 310);
		this.hiddenCheck2.Name = StringTable.bju(-4016214);
		this.hiddenCheck2.Properties.Caption = StringTable.bju(-4019953);
		this.hiddenCheck2.Size = new System.Drawing.Size(218, 19);
		this.hiddenCheck2.TabIndex = 29;
		this.hiddenCheck2.Visible = false;
		this.editRecordsButton2.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.editRecordsButton2.Appearance.Options.UseFont = true;
		this.editRecordsButton2.Location = new System.Drawing.Point(374, 145);
		this.editRecordsButton2.Name = StringTable.bju(-4059254);
		this.editRecordsButton2.Size = new System.Drawing.Size(58, 26);
		this.editRecordsButton2.TabIndex = 6;
		this.editRecordsButton2.Text = StringTable.bju(-3968952);
		this.editRecordsButton2.Click += this.editRecordsButton2_Click;
		this.recordCombo2.Location = new System.Drawing.Point(150, 147);
		this.recordCombo2.Name = StringTable.bju(-4016229);
		this.recordCombo2.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.recordCombo2.Properties.Appearance.Options.UseFont = true;
		this.recordCombo2.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.recordCombo2.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
		this.recordCombo2.Size = new System.Drawing.Size(216, 21);
		this.recordCombo2.TabIndex = 5;
		this.recordLabel2.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.recordLabel2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.recordLabel2.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.recordLabel2.Location = new System.Drawing.Point(0, 152);
		this.recordLabel2.Name = StringTable.bju(-3990409);
		this.recordLabel2.Size = new System.Drawing.Size(143, 14);
		this.recordLabel2.TabIndex = 4;
		this.recordLabel2.Text = StringTable.bju(-4019473);
		this.amountLabel2.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.amountLabel2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.amountLabel2.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.amountLabel2.Location = new System.Drawing.Point(217, 367);
		this.amountLabel2.Name = StringTable.bju(-4016248);
		this.amountLabel2.Size = new System.Drawing.Size(76, 14);
		this.amountLabel2.TabIndex = 25;
		this.amountLabel2.Text = StringTable.bju(-4019569);
		this.amountLabel2.Visible = false;
		this.amountSpin2.EditValue = 1m;
		this.amountSpin2.Location = new System.Drawing.Point(300, 364);
		this.amountSpin2.Name = StringTable.bju(-4016131);
		this.amountSpin2.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.amountSpin2.Properties.Appearance.Options.UseFont = true;
		this.amountSpin2.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton()
		});
		this.amountSpin2.Properties.DisplayFormat.FormatString = StringTable.bju(-3979610);
		this.amountSpin2.Properties.Mask.EditMask = StringTable.bju(-3979610);
		this.amountSpin2.Properties.MaxLength = 3;
		this.amountSpin2.Properties.MaxValue = 100m;
		this.amountSpin2.Properties.MinValue = 1m;
		this.amountSpin2.Size = new System.Drawing.Size(66, 21);
		this.amountSpin2.TabIndex = 26;
		this.amountSpin2.Visible = false;
		this.extraOptionCombo2.Location = new System.Drawing.Point(150, 364);
		this.extraOptionCombo2.Name = StringTable.bju(-4016158);
		this.extraOptionCombo2.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.extraOptionCombo2.Properties.Appearance.Options.UseFont = true;
		this.extraOptionCombo2.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.extraOptionCombo2.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
		this.extraOptionCombo2.Size = new System.Drawing.Size(59, 21);
		this.extraOptionCombo2.TabIndex = 24;
		this.extraOptionCombo2.Visible = false;
		this.extraOptionLabel2.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.extraOptionLabel2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.extraOptionLabel2.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.extraOptionLabel2.Location = new System.Drawing.Point(0, 367);
		this.extraOptionLabel2.Name = StringTable.bju(-4016174);
		this.extraOptionLabel2.Size = new System.Drawing.Size(143, 14);
		this.extraOptionLabel2.TabIndex = 23;
		this.extraOptionLabel2.Text = StringTable.bju(-4019647);
		this.extraOptionLabel2.Visible = false;
		this.hintLabel2.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.hintLabel2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
		this.hintLabel2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		this.hintLabel2.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.hintLabel2.Location = new System.Drawing.Point(10, 432);
		this.hintLabel2.Name = StringTable.bju(-4016185);
		this.hintLabel2.Size = new System.Drawing.Size(442, 61);
		this.hintLabel2.TabIndex = 27;
		this.hintLabel2.Text = resources.GetString(StringTable.bju(-4016600));
		this.notesMemo2.Location = new System.Drawing.Point(150, 232);
		this.notesMemo2.Name = StringTable.bju(-4016618);
		this.notesMemo2.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.notesMemo2.Properties.Appearance.Options.UseFont = true;
		this.notesMemo2.Properties.MaxLength = 200;
		this.notesMemo2.Size = new System.Drawing.Size(216, 69);
		this.notesMemo2.TabIndex = 18;
		this.sizeCombo2.Location = new System.Drawing.Point(150, 336);
		this.sizeCombo2.Name = StringTable.bju(-4016637);
		this.sizeCombo2.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.sizeCombo2.Properties.Appearance.Options.UseFont = true;
		this.sizeCombo2.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.sizeCombo2.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
		this.sizeCombo2.Size = new System.Drawing.Size(59, 21);
		this.sizeCombo2.TabIndex = 22;
		this.sizeLabel2.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.sizeLabel2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.sizeLabel2.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.sizeLabel2.Location = new System.Drawing.Point(0, 340);
		this.sizeLabel2.Name = StringTable.bju(-4016526);
		this.sizeLabel2.Size = new System.Drawing.Size(143, 14);
		this.sizeLabel2.TabIndex = 21;
		this.sizeLabel2.Text = StringTable.bju(-4019711);
		this.countCombo2.Location = new System.Drawing.Point(150, 308);
		this.countCombo2.Name = StringTable.bju(-4016537);
		this.countCombo2.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.countCombo2.Properties.Appearance.Options.UseFont = true;
		this.countCombo2.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.countCombo2.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
		this.countCombo2.Size = new System.Drawing.Size(59, 21);
		this.countCombo2.TabIndex = 20;
		this.countLabel2.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.countLabel2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.countLabel2.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.countLabel2.Location = new System.Drawing.Point(0, 312);
		this.countLabel2.Name = StringTable.bju(-4016567);
		this.countLabel2.Size = new System.Drawing.Size(143, 14);
		this.countLabel2.TabIndex = 19;
		this.countLabel2.Text = StringTable.bju(-4019669);
		this.notesLabel2.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.notesLabel2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.notesLabel2.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.notesLabel2.Location = new System.Drawing.Point(0, 234);
		this.notesLabel2.Name = StringTable.bju(-4016462);
		this.notesLabel2.Size = new System.Drawing.Size(143, 14);
		this.notesLabel2.TabIndex = 17;
		this.notesLabel2.Text = StringTable.bju(-4019234);
		this.appendCodesCombo2.Location = new System.Drawing.Point(150, 175);
		this.appendCodesCombo2.Name = StringTable.bju(-4016473);
		this.appendCodesCombo2.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.appendCodesCombo2.Properties.Appearance.Options.UseFont = true;
		this.appendCodesCombo2.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.appendCodesCombo2.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
		this.appendCodesCombo2.Size = new System.Drawing.Size(59, 21);
		this.appendCodesCombo2.TabIndex = 8;
		this.appendCodesLabel2.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.appendCodesLabel2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.appendCodesLabel2.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.appendCodesLabel2.Location = new System.Drawing.Point(0, 180);
		this.appendCodesLabel2.Name = StringTable.bju(-4016496);
		this.appendCodesLabel2.Size = new System.Drawing.Size(143, 14);
		this.appendCodesLabel2.TabIndex = 7;
		this.appendCodesLabel2.Text = StringTable.bju(-4019222);
		this.testButton2.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.testButton2.Appearance.Options.UseFont = true;
		this.testButton2.Location = new System.Drawing.Point(374, 390);
		this.testButton2.Name = StringTable.bju(-4057519);
		this.testButton2.Size = new System.Drawing.Size(58, 26);
		this.testButton2.TabIndex = 13;
		this.testButton2.Text = StringTable.bju(-3968901);
		this.testButton2.Visible = false;
		this.resetModeLabel2.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.resetModeLabel2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.resetModeLabel2.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.resetModeLabel2.Location = new System.Drawing.Point(217, 396);
		this.resetModeLabel2.Name = StringTable.bju(-4016507);
		this.resetModeLabel2.Size = new System.Drawing.Size(37, 14);
		this.resetModeLabel2.TabIndex = 11;
		this.resetModeLabel2.Text = StringTable.bju(-3968980);
		this.resetModeLabel2.Visible = false;
		this.resetModeCombo2.Location = new System.Drawing.Point(264, 392);
		this.resetModeCombo2.Name = StringTable.bju(-4016402);
		this.resetModeCombo2.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.resetModeCombo2.Properties.Appearance.Options.UseFont = true;
		this.resetModeCombo2.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.resetModeCombo2.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
		this.resetModeCombo2.Size = new System.Drawing.Size(103, 21);
		this.resetModeCombo2.TabIndex = 12;
		this.resetModeCombo2.Visible = false;
		this.resetEnabledCombo2.Location = new System.Drawing.Point(150, 391);
		this.resetEnabledCombo2.Name = StringTable.bju(-4016417);
		this.resetEnabledCombo2.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.resetEnabledCombo2.Properties.Appearance.Options.UseFont = true;
		this.resetEnabledCombo2.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.resetEnabledCombo2.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
		this.resetEnabledCombo2.Size = new System.Drawing.Size(59, 21);
		this.resetEnabledCombo2.TabIndex = 10;
		this.resetEnabledCombo2.Visible = false;
		this.resetEnabledLabel2.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.resetEnabledLabel2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.resetEnabledLabel2.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.resetEnabledLabel2.Location = new System.Drawing.Point(0, 396);
		this.resetEnabledLabel2.Name = StringTable.bju(-4016440);
		this.resetEnabledLabel2.Size = new System.Drawing.Size(143, 14);
		this.resetEnabledLabel2.TabIndex = 9;
		this.resetEnabledLabel2.Text = StringTable.bju(-4019301);
		this.resetEnabledLabel2.Visible = false;
		this.styleCombo2.Location = new System.Drawing.Point(150, 204);
		this.styleCombo2.Name = StringTable.bju(-4016835);
		this.styleCombo2.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.styleCombo2.Properties.Appearance.Options.UseFont = true;
		this.styleCombo2.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.styleCombo2.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
		this.styleCombo2.Size = new System.Drawing.Size(216, 21);
		this.styleCombo2.TabIndex = 15;
		this.styleLabel2.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.styleLabel2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.styleLabel2.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.styleLabel2.Location = new System.Drawing.Point(0, 209);
		this.styleLabel2.Name = StringTable.bju(-4016858);
		this.styleLabel2.Size = new System.Drawing.Size(143, 14);
		this.styleLabel2.TabIndex = 14;
		this.styleLabel2.Text = StringTable.bju(-4019369);
		this.saveButton2.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.saveButton2.Appearance.Options.UseFont = true;
		this.saveButton2.Image = ImageResources.aaa();
		this.saveButton2.Location = new System.Drawing.Point(268, 505);
		this.saveButton2.Name = StringTable.bju(-4016885);
		this.saveButton2.Size = new System.Drawing.Size(98, 26);
		this.saveButton2.TabIndex = 28;
		this.saveButton2.Text = StringTable.bju(-3989575);
		this.saveButton2.Click += this.saveButton2_Click;
		this.cancelButton2.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.cancelButton2.Appearance.Options.UseFont = true;
		this.cancelButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.cancelButton2.Image = ImageResources.wu();
		this.cancelButton2.Location = new System.Drawing.Point(373, 505);
		this.cancelButton2.Name = StringTable.bju(-4016776);
		this.cancelButton2.Size = new System.Drawing.Size(98, 26);
		this.cancelButton2.TabIndex = 0;
		this.cancelButton2.Text = StringTable.bju(-3992887);
		this.cancelButton2.Click += this.cancelButton2_Click;
		this.formatLabel2.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.formatLabel2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.formatLabel2.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.formatLabel2.Location = new System.Drawing.Point(0, 115);
		this.formatLabel2.Name = StringTable.bju(-4016792);
		this.formatLabel2.Size = new System.Drawing.Size(143, 14);
		this.formatLabel2.TabIndex = 2;
		this.formatLabel2.Text = StringTable.bju(-4019331);
		this.formatCombo2.Location = new System.Drawing.Point(150, 111);
		this.formatCombo2.Name = StringTable.bju(-4016803);
		this.formatCombo2.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.formatCombo2.Properties.Appearance.Options.UseFont = true;
		this.formatCombo2.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.formatCombo2.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
		this.formatCombo2.Size = new System.Drawing.Size(216, 21);
		this.formatCombo2.TabIndex = 3;
		this.printerLabel2.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.printerLabel2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.printerLabel2.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.printerLabel2.Location = new System.Drawing.Point(0, 57);
		this.printerLabel2.Name = StringTable.bju(-4016830);
		this.printerLabel2.Size = new System.Drawing.Size(143, 14);
		this.printerLabel2.TabIndex = 0;
		this.printerLabel2.Text = StringTable.bju(-4019443);
		this.printerCombo2.Location = new System.Drawing.Point(150, 54);
		this.printerCombo2.Name = StringTable.bju(-4016713);
		this.printerCombo2.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.printerCombo2.Properties.Appearance.Options.UseFont = true;
		this.printerCombo2.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.printerCombo2.Size = new System.Drawing.Size(216, 21);
		this.printerCombo2.TabIndex = 1;
		base.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		base.Appearance.Options.UseFont = true;
		base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.CancelButton = this.cancelButton;
		base.ClientSize = new System.Drawing.Size(523, 567);
		base.Controls.Add(this.tabControl);
		base.Controls.Add(this.saveButton);
		base.Controls.Add(this.cancelButton);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		base.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.bju(-3982061));
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = StringTable.bju(-4016743);
		base.ShowInTaskbar = false;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = StringTable.bju(-4016763);
		this.Load += this.SettingsForm2_Load;
		((ISupportInitialize)this.printerCombo1.Properties).EndInit();
		((ISupportInitialize)this.formatCombo1.Properties).EndInit();
		((ISupportInitialize)this.styleCombo1.Properties).EndInit();
		((ISupportInitialize)this.resetEnabledCombo1.Properties).EndInit();
		((ISupportInitialize)this.resetModeCombo1.Properties).EndInit();
		((ISupportInitialize)this.appendCodesCombo1.Properties).EndInit();
		((ISupportInitialize)this.countCombo1.Properties).EndInit();
		((ISupportInitialize)this.sizeCombo1.Properties).EndInit();
		((ISupportInitialize)this.notesMemo1.Properties).EndInit();
		((ISupportInitialize)this.extraOptionCombo1.Properties).EndInit();
		((ISupportInitialize)this.amountSpin1.Properties).EndInit();
		((ISupportInitialize)this.recordCombo1.Properties).EndInit();
		((ISupportInitialize)this.settingsPanel1).EndInit();
		this.settingsPanel1.ResumeLayout(false);
		((ISupportInitialize)this.enabledCheck1.Properties).EndInit();
		((ISupportInitialize)this.layoutRadio1.Properties).EndInit();
		((ISupportInitialize)this.directionRadio1.Properties).EndInit();
		((ISupportInitialize)this.hiddenCheck1.Properties).EndInit();
		((ISupportInitialize)this.tabControl).EndInit();
		this.tabControl.ResumeLayout(false);
		this.tabPage1.ResumeLayout(false);
		this.tabPage2.ResumeLayout(false);
		((ISupportInitialize)this.settingsPanel2).EndInit();
		this.settingsPanel2.ResumeLayout(false);
		((ISupportInitialize)this.enabledCheck2.Properties).EndInit();
		((ISupportInitialize)this.layoutRadio2.Properties).EndInit();
		((ISupportInitialize)this.directionRadio2.Properties).EndInit();
		((ISupportInitialize)this.hiddenCheck2.Properties).EndInit();
		((ISupportInitialize)this.recordCombo2.Properties).EndInit();
		((ISupportInitialize)this.amountSpin2.Properties).EndInit();
		((ISupportInitialize)this.extraOptionCombo2.Properties).EndInit();
		((ISupportInitialize)this.notesMemo2.Properties).EndInit();
		((ISupportInitialize)this.sizeCombo2.Properties).EndInit();
		((ISupportInitialize)this.countCombo2.Properties).EndInit();
		((ISupportInitialize)this.appendCodesCombo2.Properties).EndInit();
		((ISupportInitialize)this.resetModeCombo2.Properties).EndInit();
		((ISupportInitialize)this.resetEnabledCombo2.Properties).EndInit();
		((ISupportInitialize)this.styleCombo2.Properties).EndInit();
		((ISupportInitialize)this.formatCombo2.Properties).EndInit();
		((ISupportInitialize)this.printerCombo2.Properties).EndInit();
		base.ResumeLayout(false);
	}

	private DevExpress.XtraEditors.ComboBoxEdit printerCombo1;

	private DevExpress.XtraEditors.LabelControl printerLabel1;

	private DevExpress.XtraEditors.LabelControl formatLabel1;

	private DevExpress.XtraEditors.ComboBoxEdit formatCombo1;

	private DevExpress.XtraEditors.SimpleButton saveButton;

	private DevExpress.XtraEditors.SimpleButton cancelButton;

	private DevExpress.XtraEditors.LabelControl styleLabel1;

	private DevExpress.XtraEditors.ComboBoxEdit styleCombo1;

	private DevExpress.XtraEditors.ComboBoxEdit resetEnabledCombo1;

	private DevExpress.XtraEditors.LabelControl resetEnabledLabel1;

	private DevExpress.XtraEditors.ComboBoxEdit resetModeCombo1;

	private DevExpress.XtraEditors.LabelControl resetModeLabel1;

	private DevExpress.XtraEditors.SimpleButton testButton1;

	private DevExpress.XtraEditors.ComboBoxEdit appendCodesCombo1;

	private DevExpress.XtraEditors.LabelControl appendCodesLabel1;

	private DevExpress.XtraEditors.LabelControl notesLabel1;

	private DevExpress.XtraEditors.ComboBoxEdit countCombo1;

	private DevExpress.XtraEditors.LabelControl countLabel1;

	private DevExpress.XtraEditors.ComboBoxEdit sizeCombo1;

	private DevExpress.XtraEditors.LabelControl sizeLabel1;

	private DevExpress.XtraEditors.MemoEdit notesMemo1;

	private DevExpress.XtraEditors.LabelControl hintLabel1;

	private DevExpress.XtraEditors.LabelControl extraOptionLabel1;

	private DevExpress.XtraEditors.ComboBoxEdit extraOptionCombo1;

	private DevExpress.XtraEditors.SpinEdit amountSpin1;

	private DevExpress.XtraEditors.LabelControl amountLabel1;

	private DevExpress.XtraEditors.ComboBoxEdit recordCombo1;

	private DevExpress.XtraEditors.LabelControl recordLabel1;

	private DevExpress.XtraEditors.SimpleButton editRecordsButton1;

	private DevExpress.XtraEditors.PanelControl settingsPanel1;

	private DevExpress.XtraEditors.CheckEdit hiddenCheck1;

	private DevExpress.XtraEditors.RadioGroup layoutRadio1;

	private DevExpress.XtraEditors.LabelControl layoutLabel1;

	private DevExpress.XtraEditors.LabelControl directionLabel1;

	private DevExpress.XtraEditors.RadioGroup directionRadio1;

	private DevExpress.XtraTab.XtraTabControl tabControl;

	private DevExpress.XtraTab.XtraTabPage tabPage1;

	private DevExpress.XtraTab.XtraTabPage tabPage2;

	private DevExpress.XtraEditors.PanelControl settingsPanel2;

	private DevExpress.XtraEditors.RadioGroup layoutRadio2;

	private DevExpress.XtraEditors.LabelControl layoutLabel2;

	private DevExpress.XtraEditors.LabelControl directionLabel2;

	private DevExpress.XtraEditors.RadioGroup directionRadio2;

	private DevExpress.XtraEditors.CheckEdit hiddenCheck2;

	private DevExpress.XtraEditors.SimpleButton editRecordsButton2;

	private DevExpress.XtraEditors.ComboBoxEdit recordCombo2;

	private DevExpress.XtraEditors.LabelControl recordLabel2;

	private DevExpress.XtraEditors.LabelControl amountLabel2;

	private DevExpress.XtraEditors.SpinEdit amountSpin2;

	private DevExpress.XtraEditors.ComboBoxEdit extraOptionCombo2;

	private DevExpress.XtraEditors.LabelControl extraOptionLabel2;

	private DevExpress.XtraEditors.LabelControl hintLabel2;

	private DevExpress.XtraEditors.MemoEdit notesMemo2;

	private DevExpress.XtraEditors.ComboBoxEdit sizeCombo2;

	private DevExpress.XtraEditors.LabelControl sizeLabel2;

	private DevExpress.XtraEditors.ComboBoxEdit countCombo2;

	private DevExpress.XtraEditors.LabelControl countLabel2;

	private DevExpress.XtraEditors.LabelControl notesLabel2;

	private DevExpress.XtraEditors.ComboBoxEdit appendCodesCombo2;

	private DevExpress.XtraEditors.LabelControl appendCodesLabel2;

	private DevExpress.XtraEditors.SimpleButton testButton2;

	private DevExpress.XtraEditors.LabelControl resetModeLabel2;

	private DevExpress.XtraEditors.ComboBoxEdit resetModeCombo2;

	private DevExpress.XtraEditors.ComboBoxEdit resetEnabledCombo2;

	private DevExpress.XtraEditors.LabelControl resetEnabledLabel2;

	private DevExpress.XtraEditors.ComboBoxEdit styleCombo2;

	private DevExpress.XtraEditors.LabelControl styleLabel2;

	private DevExpress.XtraEditors.SimpleButton saveButton2;

	private DevExpress.XtraEditors.SimpleButton cancelButton2;

	private DevExpress.XtraEditors.LabelControl formatLabel2;

	private DevExpress.XtraEditors.ComboBoxEdit formatCombo2;

	private DevExpress.XtraEditors.LabelControl printerLabel2;

	private DevExpress.XtraEditors.ComboBoxEdit printerCombo2;

	private DevExpress.XtraEditors.CheckEdit enabledCheck1;

	private DevExpress.XtraEditors.LabelControl enabledLabel1;

	private DevExpress.XtraEditors.CheckEdit enabledCheck2;

	private DevExpress.XtraEditors.LabelControl enabledLabel2;

	/// <summary>
	/// Both data objects are created when the field is initialised, before the constructor body
	/// opens the database.
	/// </summary>
	private DatabaseManager database = new DatabaseManager();

	private SqliteDatabase2 sqliteDatabase = new SqliteDatabase2();

	/// <summary>
	/// Kept public with an empty default. None of the code here assigns it.
	/// </summary>
	public string HeaderText = string.Empty;

	public string AltDirectionValue = string.Empty;

	public string DirectionValue = string.Empty;

	private IContainer components = null;
}

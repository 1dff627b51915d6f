using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

/// <summary>
/// Edits one value of the sistem settings row (AmountDialog2, DecimalEditForm, DecimalInputForm).
/// It opens with the current value and saves the new one to sistem, from where the calling form
/// reloads it after the dialog closes.
/// </summary>
public abstract class SettingValueDialog : XtraForm
{
	readonly string column;
	readonly PostgresDatabase connection;
	readonly QueryExecutor query;
	private SimpleButton saveButton;
	private IContainer components = null;
	private LabelControl valueLabel;
	private TextEdit valueEdit;

	/// <summary>
	/// The dialog for the sistem column, shown under the caption with the label beside its box.
	/// </summary>
	protected SettingValueDialog(double currentValue, string column, string label, string caption)
	{
		InitializeComponent();
		this.column = column;
		valueLabel.Text = label;
		Name = GetType().Name;
		Text = caption;
		connection = SettingsStore.Source;
		query = new QueryExecutor(connection);

		AppUtilities.ApplyTextEditMask(valueEdit);
		valueEdit.EditValue = 0m;
		valueEdit.EditValue = currentValue;
	}

	/// <summary>
	/// Writes the value to every sistem row (the table holds one settings row) and closes; on an
	/// error the dialog stays open with the message.
	/// </summary>
	private void SaveValue()
	{
		try
		{
			query.SetCommandText("update sistem set " + column + "=@nilai");
			query.AddParameter("@nilai", AppUtilities.ToDoubleOrZero(valueEdit.EditValue));
			query.RunNonQuery();
			Close();
		}
		catch (Exception ex)
		{
			MessageBox.Show("Error!" + ex.Message, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}

	private void saveButton_Click(object sender, EventArgs e)
	{
		SaveValue();
	}

	private void valueEdit_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Enter)
		{
			SaveValue();
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null)) { components.Dispose(); }
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		valueEdit = new TextEdit();
		valueLabel = new LabelControl();
		saveButton = new SimpleButton();
		((ISupportInitialize)(valueEdit.Properties)).BeginInit();
		SuspendLayout();
		// 
		// valueEdit
		// 
		valueEdit.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
		valueEdit.EditValue = 0.0;
		valueEdit.Location = new Point(90, 10);
		valueEdit.Name = "valueEdit";
		valueEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		valueEdit.Size = new Size(136, 21);
		valueEdit.TabIndex = 0;
		valueEdit.KeyDown += new KeyEventHandler(valueEdit_KeyDown);
		// 
		// valueLabel
		// 
		valueLabel.Location = new Point(8, 13);
		valueLabel.Name = "valueLabel";
		valueLabel.Size = new Size(76, 14);
		valueLabel.TabIndex = 1;
		// 
		// saveButton
		// 
		saveButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
		saveButton.Location = new Point(141, 37);
		saveButton.Name = "saveButton";
		saveButton.Size = new Size(85, 22);
		saveButton.TabIndex = 2;
		saveButton.Text = "Simpan";
		saveButton.Click += new EventHandler(saveButton_Click);
		// 
		// SettingValueDialog
		// 
		AutoScaleDimensions = new SizeF(6F, 13F);
		AutoScaleMode = AutoScaleMode.Font;
		ClientSize = new Size(234, 66);
		Controls.Add(saveButton);
		Controls.Add(valueLabel);
		Controls.Add(valueEdit);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		MinimizeBox = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		((ISupportInitialize)(valueEdit.Properties)).EndInit();
		ResumeLayout(false);
	}
}

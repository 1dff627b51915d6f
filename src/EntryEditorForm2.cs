using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

/// <summary>
/// Add / edit dialog for one row of the list in RecordListForm4: the row's name, in the table that
/// list deletes from, keyed by the same id column. After a save every open RecordListForm4 reloads.
/// </summary>
public sealed class EntryEditorForm2 : XtraForm
{
    private PostgresDatabase database;
    private QueryExecutor query;
    private string rowId = string.Empty;
    private LabelControl nameLabel;
    private TextEdit nameEdit;
    private SimpleButton saveButton;
    private SimpleButton closeButton;
    private System.ComponentModel.IContainer components = null;

    public EntryEditorForm2()
    {
        InitializeComponent();
        database = SettingsStore.Source;
    }

    public EntryEditorForm2(string id)
    {
        InitializeComponent();
        database = SettingsStore.Source;
        rowId = id ?? string.Empty;
        LoadRow();
    }

    private void LoadRow()
    {
        DataTable table = null;
        query = new QueryExecutor(database);
        query.SetCommandText("SELECT * FROM " + StringTable.bju(-4043918) + " WHERE " + StringTable.bju(-3992536) + " = @id");
        query.AddParameter("@id", rowId);
        if (query.FillTable(StringTable.bju(-3995302), ref table) > 0 || table == null || table.Rows.Count == 0)
        {
            return;
        }
        nameEdit.EditValue = AppUtilities.ToStringOrEmpty(table.Rows[0][StringTable.bju(-3951352)]);
    }

    /// <summary>
    /// Inserts a new row or updates the one being edited, then reloads the open lists; an error
    /// keeps the dialog open with the message.
    /// </summary>
    private void saveButton_Click(object sender, EventArgs e)
    {
        if (nameEdit.Text.Trim() == string.Empty)
        {
            nameEdit.Focus();
            return;
        }
        string error = string.Empty;
        SqlBatch batch = new SqlBatch();
        if (rowId == string.Empty)
        {
            batch.Start(SqlBatch.StatementKind.Insert, StringTable.bju(-4043918));
            batch.AddColumn(StringTable.bju(-3951352), nameEdit.Text.Trim());
        }
        else
        {
            batch.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4043918));
            batch.AddColumn(StringTable.bju(-3951352), nameEdit.Text.Trim());
            batch.AddWhere(StringTable.bju(-3992536), StringTable.bju(-3990232), rowId, string.Empty);
        }
        batch.Commit();
        if (batch.Execute(out error) != 0)
        {
            MessageBox.Show(StringTable.bju(-3989794) + error, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }
        for (int i = 0; i < Application.OpenForms.Count; i++)
        {
            RecordListForm4 list = Application.OpenForms[i] as RecordListForm4;
            if (list != null)
            {
                list.ReloadGrid();
            }
        }
        Close();
    }

    private void closeButton_Click(object sender, EventArgs e)
    {
        Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.nameLabel = new LabelControl();
        this.nameEdit = new TextEdit();
        this.saveButton = new SimpleButton();
        this.closeButton = new SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.nameEdit.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // nameLabel
        // 
        this.nameLabel.Location = new Point(12, 15);
        this.nameLabel.Name = "nameLabel";
        this.nameLabel.Size = new Size(80, 13);
        this.nameLabel.TabIndex = 0;
        this.nameLabel.Text = StringTable.bju(-4039834);
        // 
        // nameEdit
        // 
        this.nameEdit.Location = new Point(98, 12);
        this.nameEdit.Name = "nameEdit";
        this.nameEdit.Size = new Size(250, 20);
        this.nameEdit.TabIndex = 1;
        // 
        // saveButton
        // 
        this.saveButton.Location = new Point(174, 44);
        this.saveButton.Name = "saveButton";
        this.saveButton.Size = new Size(84, 24);
        this.saveButton.TabIndex = 2;
        this.saveButton.Text = "Save";
        this.saveButton.Click += new EventHandler(saveButton_Click);
        // 
        // closeButton
        // 
        this.closeButton.Location = new Point(264, 44);
        this.closeButton.Name = "closeButton";
        this.closeButton.Size = new Size(84, 24);
        this.closeButton.TabIndex = 3;
        this.closeButton.Text = "Close";
        this.closeButton.Click += new EventHandler(closeButton_Click);
        // 
        // EntryEditorForm2
        // 
        this.AcceptButton = this.saveButton;
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(360, 80);
        this.Controls.Add(this.closeButton);
        this.Controls.Add(this.saveButton);
        this.Controls.Add(this.nameEdit);
        this.Controls.Add(this.nameLabel);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "EntryEditorForm2";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        ((System.ComponentModel.ISupportInitialize)(this.nameEdit.Properties)).EndInit();
        this.ResumeLayout(false);
    }
}

/*
 * Edits one record identified by a key. The keyed constructor loads the first matching row into
 * the editors. The save button writes the edited values back through two update batches, each
 * filtered by that same key, and closes the form only when both report success. The query text,
 * column names and messages all come from StringTable lookups.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;


public sealed class RecordEditForm2 : XtraForm
{

    private PostgresDatabase database;

    private QueryExecutor queryExecutor;

    private Panel buttonPanel;

    private Panel fieldsPanel;

    private Label codeLabel;

    private Label valueLabel;

    private Label dateLabel;

    private Label descriptionLabel;

    private Label lookUpLabel;

    private TextEdit valueTextEdit;

    private TextEdit descriptionTextEdit;

    private TextEdit codeTextEdit;

    private LookUpEdit lookUpEdit;

    private SimpleButton closeButton;

    private DateEdit dateEdit;

    private SimpleButton saveButton;

    /// <summary>
    /// Set only by the keyed constructor; it is used both in the load query and in the WHERE clause
    /// of each save update.
    /// </summary>
    private string recordKey = string.Empty;

    private IContainer components = null;

    /// <summary>
    /// Only builds the controls; the database and key stay unset and no record is loaded.
    /// </summary>
    public RecordEditForm2()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The controls must exist before the lookup is configured and the editors are filled. The
    /// database must be set before LoadRecord creates its QueryExecutor. The code editor is
    /// disabled so the loaded key column can't be edited.
    /// </summary>
    public RecordEditForm2(string key)
    {
        InitializeComponent();
        database = SettingsStore.Source;
        codeTextEdit.Enabled = false;
        recordKey = key;
        EditorHelpers.ConfigureLookUp(lookUpEdit, string.Empty);
        LoadRecord();
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
    }

    private void SaveButtonClick(object sender, EventArgs e)
    {
        SqlBatch firstBatch, secondBatch;
        bool failed;
        string errorMessage = string.Empty;
        string firstResult = string.Empty;
        string secondResult = string.Empty;
        firstBatch = new SqlBatch();
        firstBatch.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4091539));
        firstBatch.AddColumn(StringTable.bju(-3992728), descriptionTextEdit.EditValue);
        firstBatch.AddColumn(StringTable.bju(-3992807), string.Format(StringTable.bju(-3991560), AppUtilities.ToNullableDate(dateEdit.EditValue)));
        firstBatch.AddColumn(StringTable.bju(-3992385), valueTextEdit.EditValue);
        firstBatch.AddWhere(StringTable.bju(-3992536), StringTable.bju(-3990232), recordKey, string.Empty);
        firstBatch.Commit();
        int firstCount = firstBatch.Execute(out errorMessage);
        // Only a returned zero counts as success; any other value shows the error text from the
        // out parameter and leaves firstResult empty.
        failed = !(firstCount == 0);
        if (!failed)
        {
            firstResult = StringTable.bju(-3991041);
        }
        else
        {
            MessageBox.Show(StringTable.bju(-3989794) + errorMessage, StringTable.bju(-3992033), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        // The second update is built and run whatever the first one returned, writing the same
        // date and value to its own target.
        secondBatch = new SqlBatch();
        secondBatch.Start(SqlBatch.StatementKind.Update, StringTable.bju(-3998230));
        secondBatch.AddColumn(StringTable.bju(-3992807), string.Format(StringTable.bju(-3991560), AppUtilities.ToNullableDate(dateEdit.EditValue)));
        secondBatch.AddColumn(StringTable.bju(-3951305), valueTextEdit.EditValue);
        secondBatch.AddWhere(StringTable.bju(-3992603), StringTable.bju(-3990232), recordKey, string.Empty);
        secondBatch.Commit();
        int secondCount = secondBatch.Execute(out errorMessage);
        failed = !(secondCount == 0);
        if (!failed)
        {
            secondResult = StringTable.bju(-3991041);
        }
        else
        {
            MessageBox.Show(StringTable.bju(-3989794) + errorMessage, StringTable.bju(-3992033), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        // Both results must hold the success marker. For example, a first count of 0 and a second
        // of 3 leave secondResult empty, so the form stays open.
        failed = !(firstResult == StringTable.bju(-3991041)) || !(secondResult == StringTable.bju(-3991041));
        if (!failed)
        {
            MessageBox.Show(StringTable.bju(-4044338), StringTable.bju(-3992033), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Close();
        }
        else
        {
            MessageBox.Show(StringTable.bju(-4044758), StringTable.bju(-3992033), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    private void LoadRecord()
    {
        DataRow row;
        bool skip;
        string commandText = string.Empty;
        queryExecutor = new QueryExecutor(database);
        DataTable table = null;
        // Single quotes in the key are doubled, so O'Brien becomes O''Brien and stays inside the
        // SQL literal; a null key becomes empty text.
        commandText = StringTable.bju(-4088069) + (recordKey ?? string.Empty).Replace("'", "''") + StringTable.bju(-3992239);
        queryExecutor.SetCommandText(commandText);
        int result = queryExecutor.FillTable(StringTable.bju(-3995302), ref table);
        // A positive result, a null table or an empty table leaves the editors blank.
        skip = result > 0 || table == null || table.Rows.Count == 0;
        if (!skip)
        {
            // Only the first row is read; any further rows are ignored.
            row = table.Rows[0];
            codeTextEdit.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3992536)]);
            descriptionTextEdit.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3992728)]);
            lookUpEdit.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3951424)]);
            valueTextEdit.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3992385)]);
            // The date editor receives the column's string form rather than a DateTime.
            dateEdit.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3992807)]);
        }
    }

    private void CloseButtonClick(object sender, EventArgs e)
    {
        Close();
    }

    protected override void Dispose(bool disposing)
    {
        // Owned components are disposed only on an explicit dispose; the base disposal always
        // runs.
        bool skip = !disposing || (components == null);
        if (!skip)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Layout and ISupportInitialize are suspended while every property is set and resumed at the
    /// end, and the attached Load handler does nothing.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditForm2));
        buttonPanel = new Panel();
        saveButton = new SimpleButton();
        closeButton = new SimpleButton();
        fieldsPanel = new Panel();
        dateEdit = new DateEdit();
        lookUpEdit = new LookUpEdit();
        valueTextEdit = new TextEdit();
        descriptionTextEdit = new TextEdit();
        codeTextEdit = new TextEdit();
        valueLabel = new Label();
        dateLabel = new Label();
        descriptionLabel = new Label();
        lookUpLabel = new Label();
        codeLabel = new Label();
        buttonPanel.SuspendLayout();
        fieldsPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)dateEdit.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dateEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)lookUpEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)valueTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)descriptionTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)codeTextEdit.Properties).BeginInit();
        SuspendLayout();
        buttonPanel.Controls.Add(saveButton);
        buttonPanel.Controls.Add(closeButton);
        buttonPanel.Dock = DockStyle.Bottom;
        buttonPanel.Location = new System.Drawing.Point(0, 211);
        buttonPanel.Name = StringTable.bju(-4058915);
        buttonPanel.Size = new System.Drawing.Size(429, 60);
        buttonPanel.TabIndex = 0;
        saveButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        saveButton.Appearance.Options.UseFont = true;
        saveButton.Image = ImageResources.xj();
        saveButton.Location = new System.Drawing.Point(24, 21);
        saveButton.Name = StringTable.bju(-4013437);
        saveButton.Size = new System.Drawing.Size(108, 27);
        saveButton.TabIndex = 22;
        saveButton.Text = StringTable.bju(-4088107);
        saveButton.Click += new EventHandler(SaveButtonClick);
        closeButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        closeButton.Appearance.Options.UseFont = true;
        closeButton.Image = ImageResources.wu();
        closeButton.Location = new System.Drawing.Point(302, 21);
        closeButton.Name = StringTable.bju(-4044072);
        closeButton.Size = new System.Drawing.Size(108, 27);
        closeButton.TabIndex = 21;
        closeButton.Text = StringTable.bju(-3997153);
        closeButton.Click += new EventHandler(CloseButtonClick);
        fieldsPanel.Controls.Add(dateEdit);
        fieldsPanel.Controls.Add(lookUpEdit);
        fieldsPanel.Controls.Add(valueTextEdit);
        fieldsPanel.Controls.Add(descriptionTextEdit);
        fieldsPanel.Controls.Add(codeTextEdit);
        fieldsPanel.Controls.Add(valueLabel);
        fieldsPanel.Controls.Add(dateLabel);
        fieldsPanel.Controls.Add(descriptionLabel);
        fieldsPanel.Controls.Add(lookUpLabel);
        fieldsPanel.Controls.Add(codeLabel);
        fieldsPanel.Dock = DockStyle.Top;
        fieldsPanel.Location = new System.Drawing.Point(0, 0);
        fieldsPanel.Name = StringTable.bju(-4048530);
        fieldsPanel.Size = new System.Drawing.Size(429, 216);
        fieldsPanel.TabIndex = 1;
        dateEdit.EditValue = null;
        dateEdit.Location = new System.Drawing.Point(138, 121);
        dateEdit.Name = StringTable.bju(-4048465);
        dateEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-4039658), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        dateEdit.Properties.Appearance.Options.UseFont = true;
        var DevExpressXtraEditorsControlsEditorButtonCollectionInputValue0 = dateEdit.Properties.Buttons;
        var DevExpressXtraEditorsControlsEditorButtonsIputValue1 = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)};
        DevExpressXtraEditorsControlsEditorButtonCollectionInputValue0.AddRange(DevExpressXtraEditorsControlsEditorButtonsIputValue1);
        var DevExpressXtraEditorsControlsEditorButtonCollectionInputValue2 = dateEdit.Properties.VistaTimeProperties.Buttons;
        var DevExpressXtraEditorsControlsEditorButtonsIputValue3 = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()};
        DevExpressXtraEditorsControlsEditorButtonCollectionInputValue2.AddRange(DevExpressXtraEditorsControlsEditorButtonsIputValue3);
        dateEdit.Size = new System.Drawing.Size(167, 22);
        dateEdit.TabIndex = 11;
        lookUpEdit.Location = new System.Drawing.Point(138, 59);
        lookUpEdit.Name = StringTable.bju(-3999275);
        lookUpEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-4039658), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        lookUpEdit.Properties.Appearance.Options.UseFont = true;
        var DevExpressXtraEditorsControlsEditorButtonCollectionInputValue4 = lookUpEdit.Properties.Buttons;
        var DevExpressXtraEditorsControlsEditorButtonsIputValue5 = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)};
        DevExpressXtraEditorsControlsEditorButtonCollectionInputValue4.AddRange(DevExpressXtraEditorsControlsEditorButtonsIputValue5);
        lookUpEdit.Properties.NullText = string.Empty;
        lookUpEdit.Size = new System.Drawing.Size(117, 22);
        lookUpEdit.TabIndex = 10;
        valueTextEdit.Location = new System.Drawing.Point(138, 153);
        valueTextEdit.Name = StringTable.bju(-4013331);
        valueTextEdit.Size = new System.Drawing.Size(80, 20);
        valueTextEdit.TabIndex = 9;
        descriptionTextEdit.Location = new System.Drawing.Point(138, 91);
        descriptionTextEdit.Name = StringTable.bju(-3968093);
        descriptionTextEdit.Size = new System.Drawing.Size(213, 20);
        descriptionTextEdit.TabIndex = 7;
        codeTextEdit.Location = new System.Drawing.Point(138, 29);
        codeTextEdit.Name = StringTable.bju(-4042943);
        codeTextEdit.Size = new System.Drawing.Size(104, 20);
        codeTextEdit.TabIndex = 5;
        valueLabel.AutoSize = true;
        valueLabel.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        valueLabel.Location = new System.Drawing.Point(75, 154);
        valueLabel.Name = StringTable.bju(-3993235);
        valueLabel.Size = new System.Drawing.Size(57, 16);
        valueLabel.TabIndex = 4;
        valueLabel.Text = StringTable.bju(-3990440);
        dateLabel.AutoSize = true;
        dateLabel.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        dateLabel.Location = new System.Drawing.Point(69, 123);
        dateLabel.Name = StringTable.bju(-4062174);
        dateLabel.Size = new System.Drawing.Size(63, 16);
        dateLabel.TabIndex = 3;
        dateLabel.Text = StringTable.bju(-3993267);
        descriptionLabel.AutoSize = true;
        descriptionLabel.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        descriptionLabel.Location = new System.Drawing.Point(38, 92);
        descriptionLabel.Name = StringTable.bju(-4062159);
        descriptionLabel.Size = new System.Drawing.Size(94, 16);
        descriptionLabel.TabIndex = 2;
        descriptionLabel.Text = StringTable.bju(-4088122);
        lookUpLabel.AutoSize = true;
        lookUpLabel.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        lookUpLabel.Location = new System.Drawing.Point(43, 61);
        lookUpLabel.Name = StringTable.bju(-4048462);
        lookUpLabel.Size = new System.Drawing.Size(89, 16);
        lookUpLabel.TabIndex = 1;
        lookUpLabel.Text = StringTable.bju(-4088534);
        codeLabel.AutoSize = true;
        codeLabel.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        codeLabel.Location = new System.Drawing.Point(37, 30);
        codeLabel.Name = StringTable.bju(-4048549);
        codeLabel.Size = new System.Drawing.Size(95, 16);
        codeLabel.TabIndex = 0;
        codeLabel.Text = StringTable.bju(-4096837);
        Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        Appearance.Options.UseFont = true;
        AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(429, 271);
        Controls.Add(fieldsPanel);
        Controls.Add(buttonPanel);
        Icon = (System.Drawing.Icon)resources.GetObject(StringTable.bju(-3982061));
        Name = StringTable.bju(-4088546);
        StartPosition = FormStartPosition.CenterScreen;
        Text = StringTable.bju(-4088575);
            Load += new EventHandler(OnFormLoad);
        buttonPanel.ResumeLayout(false);
        fieldsPanel.ResumeLayout(false);
        fieldsPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)dateEdit.Properties.VistaTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dateEdit.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)lookUpEdit.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)valueTextEdit.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)descriptionTextEdit.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)codeTextEdit.Properties).EndInit();
        ResumeLayout(false);
    }
}

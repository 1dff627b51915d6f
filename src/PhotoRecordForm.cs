/*
 * Edits one record on a DevExpress form that has seven text fields and a picture. On load the
 * inputs are cleared and then filled from the first row of a query run through _ds. Saving checks
 * the name, then writes every field and the picture as JPEG bytes through an SqlBatch replace
 * statement. Only if that succeeds does it run a second update through _ds and restart the
 * SettingsStore2 worker. _commandMode ties saving to closing: it starts as New, a successful save
 * sets it to Normal, and while it is New or Edit, closing asks whether to save first.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class PhotoRecordForm : XtraForm
{
    /// <summary>
    /// Shared by the load query in getData and the follow-up update in SaveVoice; built once in the
    /// constructor against SettingsStore.Source.
    /// </summary>
    private QueryExecutor _ds = null;
    /// <summary>
    /// Read by the closing handler: only New and Edit trigger the save prompt, so after a
    /// successful save the form closes without asking.
    /// </summary>
    private AppUtilities.FormMode _commandMode;
    private SimpleButton btnSave;
    private SimpleButton btnClose;
    private PictureEdit _picture;
    private SimpleButton btnClearPhoto;
    private SimpleButton btnLoadImage;
    private LabelControl lblPicture;
    private TextEdit editPhrase;
    private LabelControl lblPhrase;
    private TextEdit editDescription;
    private LabelControl lblDescription;
    private TextEdit editText;
    private LabelControl lblText;
    private TextEdit editNote;
    private LabelControl lblNote;
    private TextEdit editLine2;
    private TextEdit editLine1;
    private LabelControl lblLine;
    private TextEdit editName;
    private LabelControl lblName;
    private PanelControl panelControl1;
    /// <summary>
    /// Reused for every image pick; btnLoadImage_Click resets its FileName before each showing.
    /// </summary>
    private OpenFileDialog _fileDialog;
    private IContainer components = null;

    public PhotoRecordForm()
    {
        InitializeComponent();
        _ds = new QueryExecutor(SettingsStore.Source);
        // Starting in New means closing the form before any successful save brings up the save
        // prompt, even if nothing was typed.
        _commandMode = AppUtilities.FormMode.New;
    }

    /// <summary>
    /// Resets the seven text editors only; the picture is left as it is.
    /// </summary>
    private void ClearInputs()
    {
        editName.EditValue = string.Empty;
        editLine1.EditValue = string.Empty;
        editLine2.EditValue = string.Empty;
        editNote.EditValue = string.Empty;
        editText.EditValue = string.Empty;
        editDescription.EditValue = string.Empty;
        editPhrase.EditValue = string.Empty;
    }

    /// <summary>
    /// Restarts the shared SettingsStore2 worker by stopping it and running it again; called from
    /// SaveVoice after a successful save.
    /// </summary>
    private void UpdateCommandsList()
    {
        SettingsStore2 mgr = SettingsStore2.GetInstance();
        mgr.StopWorker();
        mgr.RunWorker();
    }

    private void getData()
    {
        {
            DataTable table = null;
            _ds.SetCommandText(StringTable.GetString(-4001715));
            int res = _ds.FillTable(StringTable.GetString(-3995302), ref table);

            // The editors are filled only when FillTable returns zero or less and the table has at
            // least one row; otherwise the values set by ClearInputs remain. Only the first row is
            // read.
            if (res <= 0 && table != null && table.Rows.Count > 0)
            {
                DataRow r = table.Rows[0];
                editName.EditValue = AppUtilities.ToStringOrEmpty(r[StringTable.GetString(-3992728)]);
                editLine1.EditValue = AppUtilities.ToStringOrEmpty(r[StringTable.GetString(-3954360)]);
                editLine2.EditValue = AppUtilities.ToStringOrEmpty(r[StringTable.GetString(-3954363)]);
                editNote.EditValue = AppUtilities.ToStringOrEmpty(r[StringTable.GetString(-3954249)]);
                editText.EditValue = AppUtilities.ToStringOrEmpty(r[StringTable.GetString(-3954270)]);
                editDescription.EditValue = AppUtilities.ToStringOrEmpty(r[StringTable.GetString(-3954280)]);
                editPhrase.EditValue = AppUtilities.ToStringOrEmpty(r[StringTable.GetString(-3954281)]);
                _picture.Image = AppUtilities.ToImageOrNull(r[StringTable.GetString(-3954304)]);
            }
        }
    }

    private void EditVoiceForm_Load(object sender, System.EventArgs e)
    {
        // Clears first, then loads, so a missing row leaves the editors empty.
        ClearInputs();
        getData();
    }

    private void EditVoiceForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (_commandMode == AppUtilities.FormMode.Edit ||
            _commandMode == AppUtilities.FormMode.New)
        {
            string strText = string.Format(StringTable.GetString(-4002575), editName.EditValue);

            DialogResult res = MessageBox.Show(strText, Messages.Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            // Yes saves and still cancels this close. If the save succeeded, the mode is now
            // Normal, so the next close skips the prompt. If validation or the batch failed, the
            // mode stays and the prompt comes back. Cancel keeps the form open; No falls through
            // to notify the main form and close.
            if (res == DialogResult.Yes)
            {
                btnSave_Click(sender, e);
                e.Cancel = true;
                return;
            }
            else if (res == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
        }
        AppUtilities.NotifyMainForm(AppUtilities.Resource17);
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void btnClearPhoto_Click(object sender, EventArgs e)
    {
        _picture.Image = null;
    }

    private void btnLoadImage_Click(object sender, EventArgs e)
    {
        // Resetting FileName lets the check below tell a cancelled dialog, which leaves it empty,
        // from a chosen file; the result of ShowDialog itself is not read.
        _fileDialog.FileName = string.Empty;
        _fileDialog.Title = StringTable.GetString(-4003044);
        _fileDialog.Multiselect = false;
        _fileDialog.Filter = StringTable.GetString(-4001639);
        _fileDialog.ShowDialog();

        if (!_fileDialog.FileName.Trim().Equals(string.Empty))
        {
            _picture.Image = Image.FromFile(_fileDialog.FileName);
        }
    }

    private void SaveVoice()
    {
        string errorMessage = string.Empty;
        // A blank or whitespace-only name stops the save before any database work and puts focus
        // back on the name editor.
        if (editName.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString(-4001662), StringTable.GetString(-3992033), MessageBoxButtons.OK, MessageBoxIcon.Information);
            editName.Focus();
            return;
        }
        SqlBatch batch = new SqlBatch();
        batch.Start(SqlBatch.StatementKind.Replace, StringTable.GetString(-3975795));
        batch.AddColumn(StringTable.GetString(-3992728), editName.EditValue);
        batch.AddColumn(StringTable.GetString(-3954360), editLine1.EditValue);
        batch.AddColumn(StringTable.GetString(-3954363), editLine2.EditValue);
        batch.AddColumn(StringTable.GetString(-3954249), editNote.EditValue);
        batch.AddColumn(StringTable.GetString(-3954270), editText.EditValue);
        batch.AddColumn(StringTable.GetString(-3954280), editDescription.EditValue);
        batch.AddColumn(StringTable.GetString(-3954281), editPhrase.EditValue);
        // The picture is stored as JPEG bytes produced by AppUtilities.ImageToJpegBytes from
        // whatever image the editor currently holds.
        batch.AddColumn(StringTable.GetString(-3954304), AppUtilities.ImageToJpegBytes(_picture.Image));
        batch.AddWhere(StringTable.GetString(-3992536), StringTable.GetString(-3990232), StringTable.GetString(-3991041), string.Empty);
        batch.Commit();
        // Commit runs before Execute; Execute returns 0 on success and passes any error text out
        // through errorMessage, which the error box below appends to its message.
        int result = batch.Execute(out errorMessage);

        // Only after the batch succeeds is the second update run through _ds with the same seven
        // text values but no picture. Then the worker is restarted and the mode is set to Normal,
        // so closing no longer prompts.
        if (result == 0)
        {
            _ds.SetMode(QueryExecutor.QueryMode.Update, StringTable.GetString(-3977783));
            _ds.SetWhereClause(StringTable.GetString(-3991305), StringTable.GetString(-3971244));
            _ds.AddUpdateField(StringTable.GetString(-3995929), editName.EditValue);
            _ds.AddUpdateField(StringTable.GetString(-3995946), editLine1.EditValue);
            _ds.AddUpdateField(StringTable.GetString(-3995964), editLine2.EditValue);
            _ds.AddUpdateField(StringTable.GetString(-3996374), editNote.EditValue);
            _ds.AddUpdateField(StringTable.GetString(-3996379), editText.EditValue);
            _ds.AddUpdateField(StringTable.GetString(-4001547), editDescription.EditValue);
            _ds.AddUpdateField(StringTable.GetString(-4001564), editPhrase.EditValue);
            _ds.Execute();
            UpdateCommandsList();
            _commandMode = AppUtilities.FormMode.Normal;
            MessageBox.Show(StringTable.GetString(-4043353), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        else
        {
            MessageBox.Show(StringTable.GetString(-3989794) + errorMessage, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        SaveVoice();
    }

    protected override void Dispose(bool disposing)
    {
        // Disposes the designer container when disposing explicitly, then lets the base form
        // release its own resources.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout: every editor and button sits inside panelControl1, and the Click, Load
    /// and FormClosing handlers are wired here, so renaming a handler requires the matching change
    /// in this method.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhotoRecordForm));
        this._picture = new DevExpress.XtraEditors.PictureEdit();
        this.btnLoadImage = new DevExpress.XtraEditors.SimpleButton();
        this.lblPicture = new DevExpress.XtraEditors.LabelControl();
        this.editPhrase = new DevExpress.XtraEditors.TextEdit();
        this.lblPhrase = new DevExpress.XtraEditors.LabelControl();
        this.editDescription = new DevExpress.XtraEditors.TextEdit();
        this.lblDescription = new DevExpress.XtraEditors.LabelControl();
        this.editText = new DevExpress.XtraEditors.TextEdit();
        this.lblText = new DevExpress.XtraEditors.LabelControl();
        this.editNote = new DevExpress.XtraEditors.TextEdit();
        this.lblNote = new DevExpress.XtraEditors.LabelControl();
        this.editLine2 = new DevExpress.XtraEditors.TextEdit();
        this.editLine1 = new DevExpress.XtraEditors.TextEdit();
        this.lblLine = new DevExpress.XtraEditors.LabelControl();
        this.editName = new DevExpress.XtraEditors.TextEdit();
        this.lblName = new DevExpress.XtraEditors.LabelControl();
        this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
        this.btnSave = new DevExpress.XtraEditors.SimpleButton();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.btnClearPhoto = new DevExpress.XtraEditors.SimpleButton();
        this._fileDialog = new System.Windows.Forms.OpenFileDialog();
        ((System.ComponentModel.ISupportInitialize)(this._picture.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.editPhrase.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.editDescription.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.editText.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.editNote.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.editLine2.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.editLine1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.editName.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
        this.panelControl1.SuspendLayout();
        this.SuspendLayout();
        // 
        // _picture
        // 
        this._picture.Location = new System.Drawing.Point(159, 196);
        this._picture.Name = "_picture";
        this._picture.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._picture.Properties.Appearance.Options.UseFont = true;
        this._picture.Properties.NullText = "(не указана)";
        this._picture.Properties.PictureAlignment = System.Drawing.ContentAlignment.TopLeft;
        this._picture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
        this._picture.Size = new System.Drawing.Size(100, 100);
        this._picture.TabIndex = 14;
        // 
        // btnLoadImage
        // 
        this.btnLoadImage.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnLoadImage.Appearance.Options.UseFont = true;
        this.btnLoadImage.Location = new System.Drawing.Point(265, 196);
        this.btnLoadImage.Name = "btnLoadImage";
        this.btnLoadImage.Size = new System.Drawing.Size(78, 24);
        this.btnLoadImage.TabIndex = 15;
        this.btnLoadImage.Text = "Загрузить";
        this.btnLoadImage.Click += new System.EventHandler(this.btnLoadImage_Click);
        // 
        // lblPicture
        // 
        this.lblPicture.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblPicture.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblPicture.Location = new System.Drawing.Point(23, 199);
        this.lblPicture.Name = "lblPicture";
        this.lblPicture.Size = new System.Drawing.Size(117, 21);
        this.lblPicture.TabIndex = 13;
        this.lblPicture.Text = "Фоновая картинка";
        // 
        // editPhrase
        // 
        this.editPhrase.Location = new System.Drawing.Point(159, 170);
        this.editPhrase.Name = "editPhrase";
        this.editPhrase.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editPhrase.Properties.Appearance.Options.UseFont = true;
        this.editPhrase.Size = new System.Drawing.Size(219, 21);
        this.editPhrase.TabIndex = 12;
        // 
        // lblPhrase
        // 
        this.lblPhrase.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblPhrase.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblPhrase.Location = new System.Drawing.Point(23, 173);
        this.lblPhrase.Name = "lblPhrase";
        this.lblPhrase.Size = new System.Drawing.Size(117, 21);
        this.lblPhrase.TabIndex = 11;
        this.lblPhrase.Text = "Статичная фраза";
        // 
        // editDescription
        // 
        this.editDescription.Location = new System.Drawing.Point(159, 144);
        this.editDescription.Name = "editDescription";
        this.editDescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editDescription.Properties.Appearance.Options.UseFont = true;
        this.editDescription.Size = new System.Drawing.Size(219, 21);
        this.editDescription.TabIndex = 10;
        // 
        // lblDescription
        // 
        this.lblDescription.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDescription.Location = new System.Drawing.Point(23, 147);
        this.lblDescription.Name = "lblDescription";
        this.lblDescription.Size = new System.Drawing.Size(117, 21);
        this.lblDescription.TabIndex = 9;
        this.lblDescription.Text = "Описание";
        // 
        // editText
        // 
        this.editText.Location = new System.Drawing.Point(159, 118);
        this.editText.Name = "editText";
        this.editText.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editText.Properties.Appearance.Options.UseFont = true;
        this.editText.Size = new System.Drawing.Size(219, 21);
        this.editText.TabIndex = 8;
        // 
        // lblText
        // 
        this.lblText.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblText.Location = new System.Drawing.Point(23, 121);
        this.lblText.Name = "lblText";
        this.lblText.Size = new System.Drawing.Size(117, 21);
        this.lblText.TabIndex = 7;
        this.lblText.Text = "Текст фразы";
        // 
        // editNote
        // 
        this.editNote.Location = new System.Drawing.Point(159, 92);
        this.editNote.Name = StringTable.GetString(-3997945);
        this.editNote.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editNote.Properties.Appearance.Options.UseFont = true;
        this.editNote.Size = new System.Drawing.Size(219, 21);
        this.editNote.TabIndex = 6;
        // 
        // lblNote
        // 
        this.lblNote.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblNote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblNote.Location = new System.Drawing.Point(23, 95);
        this.lblNote.Name = StringTable.GetString(-3993829);
        this.lblNote.Size = new System.Drawing.Size(117, 21);
        this.lblNote.TabIndex = 5;
        this.lblNote.Text = StringTable.GetString(-3997834);
        // 
        // editLine2
        // 
        this.editLine2.Location = new System.Drawing.Point(159, 66);
        this.editLine2.Name = StringTable.GetString(-3978704);
        this.editLine2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editLine2.Properties.Appearance.Options.UseFont = true;
        this.editLine2.Size = new System.Drawing.Size(346, 21);
        this.editLine2.TabIndex = 4;
        // 
        // editLine1
        // 
        this.editLine1.Location = new System.Drawing.Point(159, 40);
        this.editLine1.Name = StringTable.GetString(-3978282);
        this.editLine1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editLine1.Properties.Appearance.Options.UseFont = true;
        this.editLine1.Size = new System.Drawing.Size(346, 21);
        this.editLine1.TabIndex = 3;
        // 
        // lblLine
        // 
        this.lblLine.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblLine.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblLine.Location = new System.Drawing.Point(23, 43);
        this.lblLine.Name = StringTable.GetString(-3997227);
        this.lblLine.Size = new System.Drawing.Size(117, 21);
        this.lblLine.TabIndex = 2;
        this.lblLine.Text = StringTable.GetString(-3997855);
        // 
        // editName
        // 
        this.editName.Location = new System.Drawing.Point(159, 14);
        this.editName.Name = StringTable.GetString(-3968093);
        this.editName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editName.Properties.Appearance.Options.UseFont = true;
        this.editName.Size = new System.Drawing.Size(219, 21);
        this.editName.TabIndex = 1;
        // 
        // lblName
        // 
        this.lblName.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblName.Location = new System.Drawing.Point(23, 17);
        this.lblName.Name = StringTable.GetString(-3997300);
        this.lblName.Size = new System.Drawing.Size(117, 21);
        this.lblName.TabIndex = 0;
        this.lblName.Text = StringTable.GetString(-3997869);
        // 
        // panelControl1
        // 
        this.panelControl1.Controls.Add(this._picture);
        this.panelControl1.Controls.Add(this.btnSave);
        this.panelControl1.Controls.Add(this.btnClose);
        this.panelControl1.Controls.Add(this.btnClearPhoto);
        this.panelControl1.Controls.Add(this.btnLoadImage);
        this.panelControl1.Controls.Add(this.lblPicture);
        this.panelControl1.Controls.Add(this.editPhrase);
        this.panelControl1.Controls.Add(this.lblPhrase);
        this.panelControl1.Controls.Add(this.editDescription);
        this.panelControl1.Controls.Add(this.lblDescription);
        this.panelControl1.Controls.Add(this.editText);
        this.panelControl1.Controls.Add(this.lblText);
        this.panelControl1.Controls.Add(this.editNote);
        this.panelControl1.Controls.Add(this.lblNote);
        this.panelControl1.Controls.Add(this.editLine2);
        this.panelControl1.Controls.Add(this.editLine1);
        this.panelControl1.Controls.Add(this.lblLine);
        this.panelControl1.Controls.Add(this.editName);
        this.panelControl1.Controls.Add(this.lblName);
        this.panelControl1.Location = new System.Drawing.Point(12, 12);
        this.panelControl1.Name = "panelControl1";
        this.panelControl1.Size = new System.Drawing.Size(532, 338);
        this.panelControl1.TabIndex = 0;
        // 
        // btnSave
        // 
        this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnSave.Appearance.Options.UseFont = true;
        this.btnSave.Image = ImageResources.Accept24x24;
        this.btnSave.Location = new System.Drawing.Point(305, 306);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new System.Drawing.Size(108, 27);
        this.btnSave.TabIndex = 17;
        this.btnSave.Text = "&Применить";
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        // 
        // btnClose
        // 
        this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnClose.Appearance.Options.UseFont = true;
        this.btnClose.Image = ImageResources.Cancel();
        this.btnClose.Location = new System.Drawing.Point(419, 306);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(108, 27);
        this.btnClose.TabIndex = 18;
        this.btnClose.Text = "&Закрыть";
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // btnClearPhoto
        // 
        this.btnClearPhoto.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnClearPhoto.Appearance.Options.UseFont = true;
        this.btnClearPhoto.Image = ((System.Drawing.Image)(resources.GetObject("btnClearPhoto.Image")));
        this.btnClearPhoto.Location = new System.Drawing.Point(265, 226);
        this.btnClearPhoto.Name = "btnClearPhoto";
        this.btnClearPhoto.Size = new System.Drawing.Size(78, 24);
        this.btnClearPhoto.TabIndex = 16;
        this.btnClearPhoto.Text = "Очистить";
        this.btnClearPhoto.Click += new System.EventHandler(this.btnClearPhoto_Click);
        // 
        // PhotoRecordForm
        // 
        this.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(556, 364);
        this.Controls.Add(this.panelControl1);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "EditVoiceForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Редактор голоса";
        this.Load += new System.EventHandler(this.EditVoiceForm_Load);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditVoiceForm_FormClosing);
        ((System.ComponentModel.ISupportInitialize)(this._picture.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.editPhrase.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.editDescription.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.editText.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.editNote.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.editLine2.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.editLine1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.editName.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
        this.panelControl1.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}

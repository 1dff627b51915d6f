partial class RecordEditForm9
{
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditForm9));
        this.dateStartEdit = new DevExpress.XtraEditors.DateEdit();
        this.numberTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.numberLabel = new DevExpress.XtraEditors.LabelControl();
        this.dateStartLabel = new DevExpress.XtraEditors.LabelControl();
        this.lookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
        this.lookUpLabel = new DevExpress.XtraEditors.LabelControl();
        this.priceLabel = new DevExpress.XtraEditors.LabelControl();
        this.priceTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.notesLabel = new DevExpress.XtraEditors.LabelControl();
        this.notesMemoEdit = new DevExpress.XtraEditors.MemoEdit();
        this.userTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.userLabel = new DevExpress.XtraEditors.LabelControl();
        this.newButton = new DevExpress.XtraEditors.SimpleButton();
        this.toolbarImages = new DevExpress.Utils.ImageCollection(this.components);
        this.saveButton = new DevExpress.XtraEditors.SimpleButton();
        this.kindComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
        this.kindLabel = new DevExpress.XtraEditors.LabelControl();
        this.detailPanel = new DevExpress.XtraEditors.PanelControl();
        this.printButton = new DevExpress.XtraEditors.SimpleButton();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.previewButton = new DevExpress.XtraEditors.SimpleButton();
        this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.dateStartEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateStartEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numberTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.priceTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.notesMemoEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.userTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.toolbarImages)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.kindComboBoxEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailPanel)).BeginInit();
        this.detailPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // dateStartEdit
        // 
        this.dateStartEdit.EditValue = null;
        this.dateStartEdit.EnterMoveNextControl = true;
        this.dateStartEdit.Location = new System.Drawing.Point(124, 38);
        this.dateStartEdit.Name = StringTable.Get(-3990493);
        this.dateStartEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dateStartEdit.Properties.Appearance.Options.UseFont = true;
        this.dateStartEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateStartEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateStartEdit.Size = new System.Drawing.Size(127, 21);
        this.dateStartEdit.TabIndex = 3;
        // 
        // numberTextEdit
        // 
        this.numberTextEdit.Location = new System.Drawing.Point(124, 11);
        this.numberTextEdit.Name = StringTable.Get(-3990509);
        this.numberTextEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.numberTextEdit.Properties.Appearance.Options.UseFont = true;
        this.numberTextEdit.Properties.ReadOnly = true;
        this.numberTextEdit.Size = new System.Drawing.Size(127, 21);
        this.numberTextEdit.TabIndex = 1;
        this.numberTextEdit.TabStop = false;
        // 
        // numberLabel
        // 
        this.numberLabel.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.numberLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.numberLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.numberLabel.Location = new System.Drawing.Point(20, 14);
        this.numberLabel.Name = StringTable.Get(-3993829);
        this.numberLabel.Size = new System.Drawing.Size(98, 14);
        this.numberLabel.TabIndex = 0;
        this.numberLabel.Text = StringTable.Get(-3990526);
        // 
        // dateStartLabel
        // 
        this.dateStartLabel.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dateStartLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.dateStartLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.dateStartLabel.Location = new System.Drawing.Point(20, 41);
        this.dateStartLabel.Name = StringTable.Get(-3997227);
        this.dateStartLabel.Size = new System.Drawing.Size(98, 14);
        this.dateStartLabel.TabIndex = 2;
        this.dateStartLabel.Text = StringTable.Get(-3993267);
        // 
        // lookUpEdit
        // 
        this.lookUpEdit.Location = new System.Drawing.Point(124, 92);
        this.lookUpEdit.Name = StringTable.Get(-3993112);
        this.lookUpEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lookUpEdit.Properties.Appearance.Options.UseFont = true;
        this.lookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lookUpEdit.Properties.NullText = "";
        this.lookUpEdit.Size = new System.Drawing.Size(319, 21);
        this.lookUpEdit.TabIndex = 7;
        // 
        // lookUpLabel
        // 
        this.lookUpLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.lookUpLabel.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lookUpLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lookUpLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lookUpLabel.Location = new System.Drawing.Point(20, 95);
        this.lookUpLabel.Name = StringTable.Get(-3997552);
        this.lookUpLabel.Size = new System.Drawing.Size(98, 14);
        this.lookUpLabel.TabIndex = 6;
        this.lookUpLabel.Text = StringTable.Get(-3993169);
        // 
        // priceLabel
        // 
        this.priceLabel.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.priceLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.priceLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.priceLabel.Location = new System.Drawing.Point(20, 280);
        this.priceLabel.Name = StringTable.Get(-3990409);
        this.priceLabel.Size = new System.Drawing.Size(98, 14);
        this.priceLabel.TabIndex = 10;
        this.priceLabel.Text = StringTable.Get(-3990440);
        // 
        // priceTextEdit
        // 
        this.priceTextEdit.Location = new System.Drawing.Point(124, 278);
        this.priceTextEdit.Name = StringTable.Get(-3990453);
        this.priceTextEdit.Properties.AccessibleName = "";
        this.priceTextEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.priceTextEdit.Properties.Appearance.Options.UseFont = true;
        this.priceTextEdit.Properties.AppearanceDisabled.Options.UseTextOptions = true;
        this.priceTextEdit.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.priceTextEdit.Properties.DisplayFormat.FormatString = StringTable.Get(-3990459);
        this.priceTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.priceTextEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.priceTextEdit.Size = new System.Drawing.Size(151, 21);
        this.priceTextEdit.TabIndex = 11;
        // 
        // notesLabel
        // 
        this.notesLabel.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.notesLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.notesLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.notesLabel.Location = new System.Drawing.Point(20, 121);
        this.notesLabel.Name = StringTable.Get(-3981755);
        this.notesLabel.Size = new System.Drawing.Size(98, 14);
        this.notesLabel.TabIndex = 8;
        this.notesLabel.Text = StringTable.Get(-3990350);
        // 
        // notesMemoEdit
        // 
        this.notesMemoEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.notesMemoEdit.Location = new System.Drawing.Point(124, 119);
        this.notesMemoEdit.Name = StringTable.Get(-3990367);
        this.notesMemoEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.notesMemoEdit.Properties.Appearance.Options.UseFont = true;
        this.notesMemoEdit.Size = new System.Drawing.Size(630, 153);
        this.notesMemoEdit.TabIndex = 9;
        // 
        // userTextEdit
        // 
        this.userTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.userTextEdit.Location = new System.Drawing.Point(614, 11);
        this.userTextEdit.Name = StringTable.Get(-3990377);
        this.userTextEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.userTextEdit.Properties.Appearance.Options.UseFont = true;
        this.userTextEdit.Properties.ReadOnly = true;
        this.userTextEdit.Size = new System.Drawing.Size(140, 21);
        this.userTextEdit.TabIndex = 13;
        this.userTextEdit.TabStop = false;
        // 
        // userLabel
        // 
        this.userLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.userLabel.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.userLabel.Location = new System.Drawing.Point(546, 14);
        this.userLabel.Name = StringTable.Get(-3997570);
        this.userLabel.Size = new System.Drawing.Size(49, 14);
        this.userLabel.TabIndex = 12;
        this.userLabel.Text = StringTable.Get(-3992644);
        // 
        // newButton
        // 
        this.newButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.newButton.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.newButton.Appearance.Options.UseFont = true;
        this.newButton.ImageIndex = 0;
        this.newButton.ImageList = this.toolbarImages;
        this.newButton.Location = new System.Drawing.Point(12, 323);
        this.newButton.Name = StringTable.Get(-3990398);
        this.newButton.Size = new System.Drawing.Size(108, 27);
        this.newButton.TabIndex = 1;
        this.newButton.Text = StringTable.Get(-3989673);
        this.newButton.Click += new System.EventHandler(this.newButton_Click);
        // 
        // toolbarImages
        // 
        this.toolbarImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.Get(-3990276))));
        this.toolbarImages.Images.SetKeyName(0, StringTable.Get(-3990317));
        this.toolbarImages.Images.SetKeyName(1, StringTable.Get(-3990336));
        this.toolbarImages.Images.SetKeyName(2, StringTable.Get(-3990736));
        this.toolbarImages.Images.SetKeyName(3, StringTable.Get(-3990749));
        // 
        // saveButton
        // 
        this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.saveButton.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.saveButton.Appearance.Options.UseFont = true;
        this.saveButton.ImageIndex = 2;
        this.saveButton.ImageList = this.toolbarImages;
        this.saveButton.Location = new System.Drawing.Point(129, 323);
        this.saveButton.Name = StringTable.Get(-3990766);
        this.saveButton.Size = new System.Drawing.Size(108, 27);
        this.saveButton.TabIndex = 2;
        this.saveButton.Text = StringTable.Get(-3989575);
        this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
        // 
        // kindComboBoxEdit
        // 
        this.kindComboBoxEdit.Location = new System.Drawing.Point(124, 65);
        this.kindComboBoxEdit.Name = StringTable.Get(-3993187);
        this.kindComboBoxEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.kindComboBoxEdit.Properties.Appearance.Options.UseFont = true;
        this.kindComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.kindComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.kindComboBoxEdit.Size = new System.Drawing.Size(127, 21);
        this.kindComboBoxEdit.TabIndex = 5;
        // 
        // kindLabel
        // 
        this.kindLabel.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.kindLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.kindLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.kindLabel.Location = new System.Drawing.Point(20, 68);
        this.kindLabel.Name = StringTable.Get(-3981611);
        this.kindLabel.Size = new System.Drawing.Size(98, 14);
        this.kindLabel.TabIndex = 4;
        this.kindLabel.Text = StringTable.Get(-3993340);
        // 
        // detailPanel
        // 
        this.detailPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.detailPanel.Controls.Add(this.kindLabel);
        this.detailPanel.Controls.Add(this.kindComboBoxEdit);
        this.detailPanel.Controls.Add(this.userTextEdit);
        this.detailPanel.Controls.Add(this.userLabel);
        this.detailPanel.Controls.Add(this.notesLabel);
        this.detailPanel.Controls.Add(this.notesMemoEdit);
        this.detailPanel.Controls.Add(this.priceLabel);
        this.detailPanel.Controls.Add(this.priceTextEdit);
        this.detailPanel.Controls.Add(this.lookUpEdit);
        this.detailPanel.Controls.Add(this.lookUpLabel);
        this.detailPanel.Controls.Add(this.dateStartEdit);
        this.detailPanel.Controls.Add(this.numberTextEdit);
        this.detailPanel.Controls.Add(this.numberLabel);
        this.detailPanel.Controls.Add(this.dateStartLabel);
        this.detailPanel.Enabled = false;
        this.detailPanel.Location = new System.Drawing.Point(12, 7);
        this.detailPanel.Name = StringTable.Get(-3992987);
        this.detailPanel.Size = new System.Drawing.Size(761, 310);
        this.detailPanel.TabIndex = 0;
        // 
        // printButton
        // 
        this.printButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.printButton.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.printButton.Appearance.Options.UseFont = true;
        this.printButton.Image = ((System.Drawing.Image)(ImageResources.PrintImage()));
        this.printButton.Location = new System.Drawing.Point(480, 323);
        this.printButton.Name = StringTable.Get(-3990782);
        this.printButton.Size = new System.Drawing.Size(108, 27);
        this.printButton.TabIndex = 5;
        this.printButton.Text = StringTable.Get(-3990669);
        this.printButton.Visible = false;
        this.printButton.Click += new System.EventHandler(this.printButton_Click);
        // 
        // closeButton
        // 
        this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.closeButton.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.closeButton.Appearance.Options.UseFont = true;
        this.closeButton.Image = ((System.Drawing.Image)(ImageResources.CloseImage()));
        this.closeButton.Location = new System.Drawing.Point(665, 323);
        this.closeButton.Name = StringTable.Get(-3990676);
        this.closeButton.Size = new System.Drawing.Size(108, 27);
        this.closeButton.TabIndex = 6;
        this.closeButton.Text = StringTable.Get(-3992887);
        this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
        // 
        // previewButton
        // 
        this.previewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.previewButton.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.previewButton.Appearance.Options.UseFont = true;
        this.previewButton.Image = ((System.Drawing.Image)(ImageResources.PreviewImage()));
        this.previewButton.Location = new System.Drawing.Point(363, 323);
        this.previewButton.Name = StringTable.Get(-3990692);
        this.previewButton.Size = new System.Drawing.Size(108, 27);
        this.previewButton.TabIndex = 4;
        this.previewButton.Text = StringTable.Get(-3990705);
        this.previewButton.Click += new System.EventHandler(this.previewButton_Click);
        // 
        // deleteButton
        // 
        this.deleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.deleteButton.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.deleteButton.Appearance.Options.UseFont = true;
        this.deleteButton.Image = ((System.Drawing.Image)(ImageResources.DeleteImage()));
        this.deleteButton.Location = new System.Drawing.Point(246, 323);
        this.deleteButton.Name = StringTable.Get(-3990597);
        this.deleteButton.Size = new System.Drawing.Size(108, 27);
        this.deleteButton.TabIndex = 3;
        this.deleteButton.Text = StringTable.Get(-3990614);
        this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
        // 
        // RecordEditForm9
        //
        this.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(784, 362);
        this.Controls.Add(this.printButton);
        this.Controls.Add(this.saveButton);
        this.Controls.Add(this.detailPanel);
        this.Controls.Add(this.closeButton);
        this.Controls.Add(this.previewButton);
        this.Controls.Add(this.newButton);
        this.Controls.Add(this.deleteButton);
        this.Name = StringTable.Get(-3990618);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.Get(-3990633);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RecordEditForm9_FormClosing);
        this.Load += new System.EventHandler(this.RecordEditForm9_Load);
        ((System.ComponentModel.ISupportInitialize)(this.dateStartEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateStartEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numberTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.priceTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.notesMemoEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.userTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.toolbarImages)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.kindComboBoxEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailPanel)).EndInit();
        this.detailPanel.ResumeLayout(false);
        this.detailPanel.PerformLayout();
        this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraEditors.DateEdit dateStartEdit;
    private DevExpress.XtraEditors.TextEdit numberTextEdit;
    private DevExpress.XtraEditors.LabelControl numberLabel;
    private DevExpress.XtraEditors.LabelControl dateStartLabel;
    private DevExpress.XtraEditors.LookUpEdit lookUpEdit;
    private DevExpress.XtraEditors.LabelControl lookUpLabel;
    private DevExpress.XtraEditors.LabelControl priceLabel;
    private DevExpress.XtraEditors.TextEdit priceTextEdit;
    private DevExpress.XtraEditors.LabelControl notesLabel;
    private DevExpress.XtraEditors.MemoEdit notesMemoEdit;
    private DevExpress.XtraEditors.TextEdit userTextEdit;
    private DevExpress.XtraEditors.LabelControl userLabel;
    private DevExpress.XtraEditors.SimpleButton previewButton;
    private DevExpress.XtraEditors.SimpleButton newButton;
    private DevExpress.XtraEditors.SimpleButton deleteButton;
    private DevExpress.XtraEditors.SimpleButton saveButton;
    private DevExpress.XtraEditors.SimpleButton closeButton;
    private DevExpress.XtraEditors.ComboBoxEdit kindComboBoxEdit;
    private DevExpress.XtraEditors.LabelControl kindLabel;
    private DevExpress.Utils.ImageCollection toolbarImages;
    private DevExpress.XtraEditors.PanelControl detailPanel;
    private DevExpress.XtraEditors.SimpleButton printButton;
}

partial class AboutDialog2
{
    private System.ComponentModel.Container components = null;
    private DevExpress.XtraEditors.SimpleButton btnOk;
    private DevExpress.XtraEditors.SimpleButton btnCopy;
    private System.Windows.Forms.RichTextBox rtbInfo;
    private DevExpress.XtraEditors.LabelControl lblNote;

    protected override void Dispose(bool disposing) {
        if (disposing) {
            if (components != null) {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutDialog2));
        this.btnOk = new DevExpress.XtraEditors.SimpleButton();
        this.btnCopy = new DevExpress.XtraEditors.SimpleButton();
        this.rtbInfo = new System.Windows.Forms.RichTextBox();
        this.lblNote = new DevExpress.XtraEditors.LabelControl();
        this.SuspendLayout();
        // 
        // btnOk
        // 
        this.btnOk.Location = new System.Drawing.Point(360, 256);
        this.btnOk.Name = StringTable.bju(-3981714);
        this.btnOk.Size = new System.Drawing.Size(88, 24);
        this.btnOk.TabIndex = 2;
        this.btnOk.Text = StringTable.bju(-4017269);
        this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
        // 
        // btnCopy
        // 
        this.btnCopy.Location = new System.Drawing.Point(4, 256);
        this.btnCopy.Name = StringTable.bju(-4017157);
        this.btnCopy.Size = new System.Drawing.Size(88, 24);
        this.btnCopy.TabIndex = 1;
        this.btnCopy.Text = StringTable.bju(-4017163);
        this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
        // 
        // rtbInfo
        // 
        this.rtbInfo.BackColor = System.Drawing.Color.White;
        this.rtbInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.rtbInfo.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rtbInfo.Location = new System.Drawing.Point(4, 8);
        this.rtbInfo.Name = StringTable.bju(-4017184);
        this.rtbInfo.Size = new System.Drawing.Size(448, 210);
        this.rtbInfo.TabIndex = 4;
        this.rtbInfo.Text = string.Empty;
        // 
        // lblNote
        // 
        this.lblNote.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblNote.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lblNote.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.lblNote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblNote.Location = new System.Drawing.Point(6, 220);
        this.lblNote.Name = StringTable.bju(-3993829);
        this.lblNote.Size = new System.Drawing.Size(440, 32);
        this.lblNote.TabIndex = 11;
        this.lblNote.Text = StringTable.bju(-4017187);
        // 
        // AboutDialog2
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
        this.ClientSize = new System.Drawing.Size(456, 286);
        this.Controls.Add(this.lblNote);
        this.Controls.Add(this.rtbInfo);
        this.Controls.Add(this.btnCopy);
        this.Controls.Add(this.btnOk);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.bju(-3982061))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.bju(-4017571);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = StringTable.bju(-4017588);
        this.Load += new System.EventHandler(this.AboutDialog2_Load);
        this.ResumeLayout(false);
    }
}

partial class ResultsForm
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.PictureBox picIcon;
    private DevExpress.XtraEditors.SimpleButton btnClose;
    private DevExpress.XtraEditors.LabelControl lblMessage;
    private DevExpress.XtraGrid.GridControl grdResults;
    private DevExpress.XtraGrid.Views.Grid.GridView gvwResults;

    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResultsForm));
        this.picIcon = new System.Windows.Forms.PictureBox();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.lblMessage = new DevExpress.XtraEditors.LabelControl();
        this.grdResults = new DevExpress.XtraGrid.GridControl();
        this.gvwResults = new DevExpress.XtraGrid.Views.Grid.GridView();
        ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdResults)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvwResults)).BeginInit();
        this.SuspendLayout();
        // 
        // picIcon
        // 
        this.picIcon.Image = ImageResources.xx();
        this.picIcon.Location = new System.Drawing.Point(12, 11);
        this.picIcon.Name = StringTable.bju(-3982035);
        this.picIcon.Size = new System.Drawing.Size(51, 50);
        this.picIcon.TabIndex = 4;
        this.picIcon.TabStop = false;
        // 
        // btnClose
        // 
        this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnClose.Location = new System.Drawing.Point(381, 322);
        this.btnClose.Name = StringTable.bju(-3981814);
        this.btnClose.Size = new System.Drawing.Size(71, 24);
        this.btnClose.TabIndex = 5;
        this.btnClose.Text = StringTable.bju(-3996790);
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // lblMessage
        // 
        this.lblMessage.Appearance.Options.UseTextOptions = true;
        this.lblMessage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lblMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.lblMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblMessage.Location = new System.Drawing.Point(69, 12);
        this.lblMessage.Name = StringTable.bju(-3996797);
        this.lblMessage.Size = new System.Drawing.Size(383, 42);
        this.lblMessage.TabIndex = 6;
        this.lblMessage.Text = StringTable.bju(-3981584);
        // 
        // grdResults
        // 
        this.grdResults.Location = new System.Drawing.Point(69, 68);
        this.grdResults.MainView = this.gvwResults;
        this.grdResults.Name = StringTable.bju(-3979128);
        this.grdResults.Size = new System.Drawing.Size(383, 248);
        this.grdResults.TabIndex = 7;
        this.grdResults.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gvwResults});
        // 
        // gvwResults
        // 
        this.gvwResults.GridControl = this.grdResults;
        this.gvwResults.Name = StringTable.bju(-3992408);
        this.gvwResults.OptionsView.ColumnAutoWidth = false;
        this.gvwResults.OptionsView.ShowGroupPanel = false;
        // 
        // ResultsForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnClose;
        this.ClientSize = new System.Drawing.Size(461, 351);
        this.Controls.Add(this.grdResults);
        this.Controls.Add(this.lblMessage);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.picIcon);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.bju(-3982061))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.bju(-4017884);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.bju(-3951809);
        ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdResults)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvwResults)).EndInit();
        this.ResumeLayout(false);
    }
}

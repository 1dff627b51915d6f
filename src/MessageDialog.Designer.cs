public sealed class MessageDialog : DevExpress.XtraEditors.XtraForm
{
    private DevExpress.XtraEditors.SimpleButton btnForm;
    private DevExpress.XtraEditors.LabelControl txtNamabarang;
    private DevExpress.XtraEditors.LabelControl txtKodeBarang;
    private System.ComponentModel.IContainer components = null;

    public MessageDialog()
    {
        InitializeComponent();
    }
    
    private void OnFirstEvent(object sender, System.EventArgs e)
    {
        object[] args = new object[3];
        args[0] = this;
        args[1] = sender;
        args[2] = e;
        ApplicationHost.GetInstance().Invoke(ApplicationHost.GetScopePath(), "", args);
    }
    
    private void OnSecondEvent(object sender, System.EventArgs e)
    {
        object[] args = new object[3];
        args[0] = this;
        args[1] = sender;
        args[2] = e;
        ApplicationHost.GetInstance().Invoke(ApplicationHost.GetScopePath(), "", args);
    }

    protected override void Dispose(bool disposing)
    {
        object[] args = new object[2];
        args[0] = this;
        args[1] = disposing;
        ApplicationHost.GetInstance().Invoke(ApplicationHost.GetScopePath(), "", args);
    }

    private void InitializeComponent()
    {
        object[] args = new object[1];
        args[0] = this;
        ApplicationHost.GetInstance().Invoke(ApplicationHost.GetScopePath(), "", args);
    }
}

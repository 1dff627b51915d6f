/*
 * Declares a DevExpress form whose own methods hold no logic: the constructor's
 * InitializeComponent call, Dispose, and every handler and helper put the form instance and their
 * parameters into an object array. They hand that array, with a string key, to the runtime
 * returned by ApplicationHost.GetRuntime() together with ApplicationHost.GetContext(). The control
 * fields, orderid, pageNumber and the helper objects are therefore read and written by that
 * runtime rather than by code in this class. Construction runs the field initializers, then
 * InitializeComponent, then stores the order id and creates the SecurityContext.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed class ConnectionEditorForm : XtraForm
{
    /// <summary>
    /// Nothing in this class assigns these controls directly, so they hold null until the runtime
    /// call made from InitializeComponent sets them.
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton Cancel;
    private DevExpress.XtraEditors.SimpleButton OK;
    private System.Windows.Forms.RichTextBox richTextBox1;
    private System.Windows.Forms.Panel panel1;
    private DevExpress.XtraEditors.LabelControl labelControl10;
    private DevExpress.XtraEditors.LabelControl labelControl9;
    private DevExpress.XtraEditors.LabelControl labelControl8;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl labelControl14;
    private DevExpress.XtraEditors.LabelControl labelControl13;
    private DevExpress.XtraEditors.LabelControl labelControl12;
    private DevExpress.XtraEditors.LabelControl labelControl11;
    private DevExpress.XtraEditors.TextEdit textEdit1;
    private DevExpress.XtraEditors.TextEdit OrderNumber;
    private DevExpress.XtraEditors.TextEdit Total;
    private System.Windows.Forms.PictureBox pictureEdit1;
    private DevExpress.XtraEditors.SimpleButton Print;
    private System.Windows.Forms.Panel panel2;
    private DevExpress.XtraEditors.LabelControl labelControl15;
    private System.Windows.Forms.Panel panel3;
    private DevExpress.XtraEditors.LabelControl labelControl17;
    private DevExpress.XtraEditors.SimpleButton simpleButton1;
    private System.Windows.Forms.PictureBox pictureBox1;
    private DevExpress.XtraEditors.LabelControl labelControl18;
    /// <summary>
    /// Created in the constructor only after InitializeComponent returns, so it is still null
    /// during that call.
    /// </summary>
    private SecurityContext securityContext;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    /// <summary>
    /// Both helpers are built by field initializers, which run before the constructor body, so they
    /// already exist when InitializeComponent is invoked.
    /// </summary>
    private RegistryProbe registryProbe = new RegistryProbe();
    private RegistryRootList registryRootList = new RegistryRootList();

    /// <summary>
    /// Starts at 1, and nothing in this class changes it, so any paging state is kept by the
    /// runtime handlers.
    /// </summary>
    private int pageNumber=1;

    /// <summary>
    /// Defaults to -1 and takes the constructor argument only after InitializeComponent, so work
    /// done during InitializeComponent sees -1.
    /// </summary>
    int orderid = -1;
    public ConnectionEditorForm(int orderid )
    {
        // Runs before orderid and securityContext are assigned, and moving those assignments above
        // this call would make their values visible to it.
        InitializeComponent();
        this.orderid = orderid;
        securityContext = new SecurityContext();

    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // Passes disposing through unchanged, and the runtime target decides what is released.
        object[] args = new object[2];
        args[0] = this;
        args[1] = disposing;
        ApplicationHost.GetRuntime().Invoke(ApplicationHost.GetContext(), "YO:Q9jQ5Oe", args);
    }

    private void InitializeComponent()
    {
        object[] args = new object[1];
        args[0] = this;
        ApplicationHost.GetRuntime().Invoke(ApplicationHost.GetContext(), "g</R@jQ5Oe", args);
    }

    private void LoadSettings()
    {
        object[] args = new object[1];
        args[0] = this;
        ApplicationHost.GetRuntime().Invoke(ApplicationHost.GetContext(), "8\\=-JjQ5Oe", args);
    }

    private void ShowPage(int page)
    {
        object[] args = new object[2];
        args[0] = this;
        args[1] = page;
        ApplicationHost.GetRuntime().Invoke(ApplicationHost.GetContext(), "46,JdjQ5Oe", args);
    }

    private void UpdateControls()
    {
        object[] args = new object[1];
        args[0] = this;
        ApplicationHost.GetRuntime().Invoke(ApplicationHost.GetContext(), "-\\pjIjQ5Oe", args);
    }

    /// <summary>
    /// Uses InvokeFunction instead of Invoke because a result is needed; the cast throws
    /// InvalidCastException if the runtime returns a non-string object, while null passes through
    /// as null.
    /// </summary>
    string GetResStr(string key)
    {
        object[] args = new object[2];
        args[0] = this;
        args[1] = key;
        return (string)ApplicationHost.GetRuntime().InvokeFunction(ApplicationHost.GetContext(), "Od>.mjQ5Oe", args);
    }

    private void ShowMessage(string text)
    {
        object[] args = new object[2];
        args[0] = this;
        args[1] = text;
        ApplicationHost.GetRuntime().Invoke(ApplicationHost.GetContext(), "C6@ZAjQ5Oe", args);
    }

    private void SaveSettings()
    {
        object[] args = new object[1];
        args[0] = this;
        ApplicationHost.GetRuntime().Invoke(ApplicationHost.GetContext(), "7>'acjQ5Oe", args);
    }

    private void ApplyLanguage()
    {
        object[] args = new object[1];
        args[0] = this;
        ApplicationHost.GetRuntime().Invoke(ApplicationHost.GetContext(), "hMC=WjQ5Oe", args);
    }

    /// <summary>
    /// Event handlers put the form in slot zero, the sender in slot one and the event args in slot
    /// two, so the runtime target must expect that order.
    /// </summary>
    private void OnOkClick(object sender, EventArgs e)
    {
        object[] args = new object[3];
        args[0] = this;
        args[1] = sender;
        args[2] = e;
        ApplicationHost.GetRuntime().Invoke(ApplicationHost.GetContext(), "p6+S$jQ5Oe", args);
    }

    private void OnCancelClick(object sender, EventArgs e)
    {
        object[] args = new object[3];
        args[0] = this;
        args[1] = sender;
        args[2] = e;
        ApplicationHost.GetRuntime().Invoke(ApplicationHost.GetContext(), "\\=_pHjQ5Oe", args);
    }

    private void OnPrintClick(object sender, EventArgs e)
    {
        object[] args = new object[3];
        args[0] = this;
        args[1] = sender;
        args[2] = e;
        ApplicationHost.GetRuntime().Invoke(ApplicationHost.GetContext(), "l'UVrjQ5Oe", args);
    }

    private void OnTestClick(object sender, EventArgs e)
    {
        object[] args = new object[3];
        args[0] = this;
        args[1] = sender;
        args[2] = e;
        ApplicationHost.GetRuntime().Invoke(ApplicationHost.GetContext(), "FCjUtjQ5Oe", args);
    }

    /// <summary>
    /// ChangingEventArgs is a class placed in the array by reference, so a Cancel flag or new value
    /// set by the runtime target is seen by the editor that raised the event.
    /// </summary>
    private void OnEditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
    {
        object[] args = new object[3];
        args[0] = this;
        args[1] = sender;
        args[2] = e;
        ApplicationHost.GetRuntime().Invoke(ApplicationHost.GetContext(), "87UfFjQ5Oe", args);
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        object[] args = new object[3];
        args[0] = this;
        args[1] = sender;
        args[2] = e;
        ApplicationHost.GetRuntime().Invoke(ApplicationHost.GetContext(), "3G7L;jQ5Oe", args);
    }

    private void OnPictureClick(object sender, EventArgs e)
    {
        object[] args = new object[3];
        args[0] = this;
        args[1] = sender;
        args[2] = e;
        ApplicationHost.GetRuntime().Invoke(ApplicationHost.GetContext(), "*b\"3ojQ5Oe", args);
    }
}

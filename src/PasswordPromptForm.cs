using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

/// <summary>
/// Supervisor authorisation asked before a protected action (changing or deleting a document that
/// was already passed on). The supervisor's user number and password are checked the way the login
/// screen checks them; only on success is the user number written back to the form that asked,
/// through its target field. The caller treats an empty answer as refused.
/// </summary>
public sealed class PasswordPromptForm : XtraForm
{
    public ItemEntryForm StatementTarget = null;
    public PurchaseEntryForm ReceiptTarget = null;
    public EntryForm3 LedgerTarget = null;

    private string mode = string.Empty;
    private PostgresDatabase database;
    private QueryExecutor query;
    private LabelControl promptLabel;
    private LabelControl userLabel;
    private LabelControl passwordLabel;
    private TextEdit userEdit;
    private TextEdit passwordEdit;
    private SimpleButton okButton;
    private SimpleButton cancelButton;
    private System.ComponentModel.IContainer components = null;

    public PasswordPromptForm(string mode)
    {
        InitializeComponent();
        this.mode = mode;
        database = SettingsStore.Source;
    }

    /// <summary>
    /// Writes the answer to whichever target the caller set; an empty answer means refused.
    /// </summary>
    private void WriteAnswer(string answer)
    {
        if (StatementTarget != null)
        {
            StatementTarget.SetPickerResult(answer);
        }
        if (ReceiptTarget != null)
        {
            ReceiptTarget.SetDialogValue(answer);
        }
        if (LedgerTarget != null)
        {
            LedgerTarget.WriteDialogValue(answer);
        }
    }

    private void okButton_Click(object sender, EventArgs e)
    {
        string userNumber = userEdit.Text.Trim();
        string password = passwordEdit.Text;
        if (userNumber == string.Empty || password == string.Empty)
        {
            userEdit.Focus();
            return;
        }
        DataTable table = null;
        query = new QueryExecutor(database);
        query.SetCommandText("SELECT * FROM useradmin WHERE usernr = @usernr AND password = @password AND departmentnr = 1");
        query.AddParameter("@usernr", userNumber);
        query.AddParameter("@password", password);
        if (query.FillTable("useradmin", ref table) > 0 || table == null || table.Rows.Count == 0)
        {
            MessageBox.Show("Invalid User Name/Password.", Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            passwordEdit.EditValue = string.Empty;
            passwordEdit.Focus();
            return;
        }
        WriteAnswer(userNumber);
        Close();
    }

    private void cancelButton_Click(object sender, EventArgs e)
    {
        WriteAnswer(string.Empty);
        Close();
    }

    private void passwordEdit_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            okButton_Click(sender, e);
        }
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
        this.promptLabel = new LabelControl();
        this.userLabel = new LabelControl();
        this.passwordLabel = new LabelControl();
        this.userEdit = new TextEdit();
        this.passwordEdit = new TextEdit();
        this.okButton = new SimpleButton();
        this.cancelButton = new SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.userEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.passwordEdit.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // promptLabel
        // 
        this.promptLabel.Location = new Point(12, 12);
        this.promptLabel.Name = "promptLabel";
        this.promptLabel.Size = new Size(260, 13);
        this.promptLabel.TabIndex = 0;
        this.promptLabel.Text = "Supervisor authorisation required";
        // 
        // userLabel
        // 
        this.userLabel.Location = new Point(12, 40);
        this.userLabel.Name = "userLabel";
        this.userLabel.Size = new Size(70, 13);
        this.userLabel.TabIndex = 1;
        this.userLabel.Text = "User :";
        // 
        // userEdit
        // 
        this.userEdit.Location = new Point(96, 37);
        this.userEdit.Name = "userEdit";
        this.userEdit.Size = new Size(176, 20);
        this.userEdit.TabIndex = 2;
        // 
        // passwordLabel
        // 
        this.passwordLabel.Location = new Point(12, 66);
        this.passwordLabel.Name = "passwordLabel";
        this.passwordLabel.Size = new Size(70, 13);
        this.passwordLabel.TabIndex = 3;
        this.passwordLabel.Text = "Password :";
        // 
        // passwordEdit
        // 
        this.passwordEdit.Location = new Point(96, 63);
        this.passwordEdit.Name = "passwordEdit";
        this.passwordEdit.Properties.PasswordChar = '*';
        this.passwordEdit.Size = new Size(176, 20);
        this.passwordEdit.TabIndex = 4;
        this.passwordEdit.KeyDown += new KeyEventHandler(passwordEdit_KeyDown);
        // 
        // okButton
        // 
        this.okButton.Location = new Point(96, 96);
        this.okButton.Name = "okButton";
        this.okButton.Size = new Size(84, 24);
        this.okButton.TabIndex = 5;
        this.okButton.Text = "OK";
        this.okButton.Click += new EventHandler(okButton_Click);
        // 
        // cancelButton
        // 
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.Location = new Point(188, 96);
        this.cancelButton.Name = "cancelButton";
        this.cancelButton.Size = new Size(84, 24);
        this.cancelButton.TabIndex = 6;
        this.cancelButton.Text = "Cancel";
        this.cancelButton.Click += new EventHandler(cancelButton_Click);
        // 
        // PasswordPromptForm
        // 
        this.AcceptButton = this.okButton;
        this.CancelButton = this.cancelButton;
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(284, 132);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.passwordEdit);
        this.Controls.Add(this.passwordLabel);
        this.Controls.Add(this.userEdit);
        this.Controls.Add(this.userLabel);
        this.Controls.Add(this.promptLabel);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "PasswordPromptForm";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Password";
        ((System.ComponentModel.ISupportInitialize)(this.userEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.passwordEdit.Properties)).EndInit();
        this.ResumeLayout(false);
    }
}

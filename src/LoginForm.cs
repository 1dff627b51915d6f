/*
 * Shows a modal login form that checks a user number and password against the useradmin table,
 * restricted to departmentnr 1, and leaves an outcome code for the caller. ShowLoginDialog blocks
 * on the form and then returns _loginResult, which is set by the OK and Cancel handlers.
 * _loginMode and _loginState choose the form's captions and whether closing the form ends the
 * whole application. A toggle button starts SHOWTABLE.exe from the startup folder. Cancel closes
 * any running ShowTable processes and waits for them, while a successful login kills them
 * outright.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed class LoginForm : DevExpress.XtraEditors.XtraForm
{

    // declarations
    private PostgresDatabase _database;
    private QueryExecutor _query;
    /// <summary>
    /// 0 makes FormClosed exit the application; it becomes 1 through the mode constructor or a
    /// successful login.
    /// </summary>
    private double _loginState = 0;
    private System.Windows.Forms.Panel panel1;
    private DevExpress.XtraEditors.TextEdit txtUserId;
    private DevExpress.XtraEditors.LabelControl LblUserNr;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraEditors.SimpleButton btnCancel;
    private DevExpress.XtraEditors.SimpleButton btnOk;
    private DevExpress.XtraEditors.LabelControl PicTxtResto3Ver;
    private DevExpress.XtraEditors.PanelControl frmLogin;
    private DevExpress.XtraEditors.SimpleButton btnYes;
    private DevExpress.XtraEditors.CheckButton checkBox1;
    private CustomTextEditor txtPassword;
    /// <summary>
    /// Stays -1 until decided: 0 after a successful login, 2 after Cancel in default mode, and
    /// still -1 after Cancel in mode.
    /// </summary>
    private int _loginResult = -1;
    /// <summary>
    /// Empty selects the default behaviour; any non-empty text selects the mode paths in Load,
    /// Cancel and OK.
    /// </summary>
    private string _loginMode = string.Empty;
    private IContainer components = null;
 
    //constructor
    public LoginForm()
    {
        // designer constructor
        InitializeComponent();
        _database = SettingsStore.Current;
        _loginState = 0;
        _loginResult = -1;
    }
    public LoginForm(string mode)
    {
        // designer constructor
        InitializeComponent();
        _database = SettingsStore.Current;
        // Starting at 1 means closing this form never calls Application.Exit from FormClosed.
        _loginState = 1;
        _loginResult = -1;
        _loginMode = mode;
    }

    //CLASS PROPERTIES

    public string GetUpperCaseUserName()
    {
       
        // ToUpper uses the current culture's casing rules.
        string userName = txtUserId.Text.ToUpper();
        return userName;
    }
    private void ClearInputs()
    {
        txtUserId.EditValue = string.Empty;
        txtPassword.EditValue = string.Empty;
        

    }

    //CLASS METHODS
    public int ShowLoginDialog()
    {
        // ShowDialog returns only once the form has closed, so the value read here is the final
        // outcome.
        this.ShowDialog();
        int result = _loginResult;
        return result;

    }
   
    ///CLASS EVENT HANDLER
    //ON CANCEL BUTTON CLICK EVENT
    private void BtnCancel_Click(object sender, EventArgs e)
    {
        // In mode, Cancel closes the form and leaves _loginResult at -1; state 1 keeps the
        // application running.
        if (_loginMode != string.Empty)
        {
            try
            {
                // CloseMainWindow asks each process to close, and WaitForExit then blocks with no
                // timeout. Any exception is swallowed so that Cancel still goes ahead.
                System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcessesByName("ShowTable");
                foreach (System.Diagnostics.Process process in processes)
                {
                    process.CloseMainWindow();
                    process.WaitForExit();
                }
            }
            catch (Exception) { }
            this.Close();

        }
        else
        {
            try
            {
                System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcessesByName("ShowTable");
                foreach (System.Diagnostics.Process process in processes)
                {
                    process.CloseMainWindow();
                    process.WaitForExit();
                }
            }
            catch (Exception) { }
            // In default mode, Cancel returns code 2, closes the other forms and ends the
            // application.
            _loginResult = 2;
            AppUtilities.CloseOtherForms();
            Application.Exit();
        }
        
    }

    //CLASS EVENT HANDLER
    //ON LOGIN BUTTON EVENT

    private void BtnOk_Click(object sender, EventArgs e)
    {

        string userNumber = this.txtUserId.Text;
        string password = this.txtPassword.Text;
        DataTable table = null;
        
        // create sql command object
        _query = new QueryExecutor(_database);
        // The ? placeholders are filled in the order the parameters are added, so "a" must stay
        // ahead of "b".
        _query.SetCommandText("SELECT * from useradmin WHERE usernr = ? AND password = ? AND departmentnr = 1");
        _query.AddParameter("a", userNumber);
        _query.AddParameter("b", password);

        // fill datatable
        bool flag;
        // A positive return from FillTable leaves the handler with no message, and the form stays
        // open.
        if (_query.FillTable("cde", ref table) > 0) return;
        flag = table.Rows.Count == 0;
        if (flag)
        {
            System.Windows.Forms.MessageBox.Show("Invalid User Name/Password.", Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            this.txtUserId.Focus();
            return;
        }

        //store user variable
        DataRow row;
        string description;
        string tag;
        
        // store values
        row = table.Rows[0];
        description = AppUtilities.ToStringOrEmpty((row["descriptn"]));
        tag = AppUtilities.ToStringOrEmpty((row["tag"])); 
        AppSettings.UserDescription = description; 
        // The single | evaluates both comparisons; the login goes on only when neither value is
        // null.
        flag = !(description == null | tag == null);
        
        if (flag)
        {
            // Result 0 marks success, and state 1 stops FormClosed from exiting the application.
            _loginResult = 0;
            _loginState = 1;

            AppUtilities.WriteTextFile("a99", description);

            //close any open card browser forms
        if (_loginMode != string.Empty)
            {
                // Only in mode are forms named "Sector" closed, and each one is cast to
                // CardBrowserForm.
                for (int index = 0; index < Application.OpenForms.Count; index++)
                {
                    Form openForm = Application.OpenForms[index];
                    flag = openForm.Name.Equals("Sector");
                    if (flag)
                    {
                        CardBrowserForm cardBrowser = (CardBrowserForm)openForm;
                        cardBrowser.Close();
                    }

                }
            }

        try
            {

                System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcessesByName("ShowTable");
                foreach (System.Diagnostics.Process process in processes)
                {
                   // Unlike Cancel, this ends the processes at once and does not wait for them to
                   // exit.
                   process.Kill();
                }
            }
            catch (Exception) { }

            this.Close();
        }
        

    }

   

   

    private void LoginForm_Load(object sender, EventArgs e)
    {      
        
        ClearInputs();

        this.txtUserId.EditValue = string.Empty; 
        this.txtPassword.EditValue = string.Empty;

        bool flag;
        // flag is true when the mode is empty. A non-empty mode gets "Database Login" and an empty
        // one gets "Terminal Login".
        flag = !(_loginMode != string.Empty);
        if(!flag)
        {
            this.Text = "Database Login";
            this.btnOk.Text = StringTable.Get(-4058945);
            this.btnCancel.Text = StringTable.Get(-3997153);
        }
        else
        {
            this.Text = "Terminal Login";
            this.btnOk.Text = StringTable.Get(-4058984);
            this.btnCancel.Text = StringTable.Get(-3992887);
        }
        
    }

    private void LoginForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        bool flag;
        // With state 0 (default constructor, no successful login), closing the form by any route
        // ends the application.
        flag = !(_loginState == 0);
        if (!flag)
        {
            Application.Exit();
        }

    }

    private void BtnYes_Click(object sender, EventArgs e)
    {
        // The button starts hidden, so this runs only if other code makes it visible.
        CardBrowserForm cardBrowser = new CardBrowserForm();
        cardBrowser.ShowDialog();
    }
    private void TxtUserId_KeyDown(object sender, KeyEventArgs e)
    {
        bool flag;
        // Enter moves the focus only. It does not press OK.
        flag = !(e.KeyCode == Keys.Return);
        if (!flag)
        {

                txtPassword.Focus();
          
        }
    }

    private void TxtPassword_KeyDown(object sender, KeyEventArgs e)
    {
        bool flag;
        flag = !(e.KeyCode == Keys.Return);
        if (!flag)
        {

                btnOk.Focus();
                
        }
    }

    /// <summary>
    /// When checked, the handler starts SHOWTABLE.exe if the file exists; if it is missing, it
    /// shows an error and unchecks the button. Unchecking runs this handler again in the unchecked
    /// branch, which kills any running ShowTable processes.
    /// </summary>
    private void CheckBox1_CheckedChanged(object sender, EventArgs e)
    {
        bool flag = checkBox1.Checked;
        int index;
        if (flag)
        {
            string showTablePath = System.Windows.Forms.Application.StartupPath + @"\SHOWTABLE.exe";
            flag = System.IO.File.Exists(showTablePath);
            if (!flag)
            {
                System.Windows.Forms.MessageBox.Show("File not found.", Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                checkBox1.Checked = false;
                return;
            }
            System.Diagnostics.Process.Start(showTablePath);
            txtUserId.Focus();
            return;

        }
        System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcessesByName("ShowTable");
        for (index = 0; index < processes.Length; index++)
        {
            System.Diagnostics.Process process = processes[index];
            process.Kill();
        }

    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and lays out the controls, taking their names and captions from StringTable. It wires
    /// the click, key, load and close handlers. btnCancel's DialogResult of Cancel also makes its
    /// click close the dialog.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
        panel1 = new System.Windows.Forms.Panel();
        frmLogin = new DevExpress.XtraEditors.PanelControl();
        checkBox1 = new DevExpress.XtraEditors.CheckButton();
        btnYes = new DevExpress.XtraEditors.SimpleButton();
        PicTxtResto3Ver = new DevExpress.XtraEditors.LabelControl();
        btnCancel = new DevExpress.XtraEditors.SimpleButton();
        btnOk = new DevExpress.XtraEditors.SimpleButton();
        txtUserId = new DevExpress.XtraEditors.TextEdit();
        LblUserNr = new DevExpress.XtraEditors.LabelControl();
        labelControl5 = new DevExpress.XtraEditors.LabelControl();
        txtPassword = new CustomTextEditor();
        panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)frmLogin).BeginInit();
        frmLogin.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)txtUserId.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtPassword.GetRepositoryItem()).BeginInit();
        SuspendLayout();
        // 
        // panel1
        // 
        panel1.Controls.Add(frmLogin);
        panel1.Dock = System.Windows.Forms.DockStyle.Fill;
        panel1.Location = new System.Drawing.Point(0, 0);
        panel1.Name = StringTable.Get(-4058915);
        panel1.Size = new System.Drawing.Size(508, 229);
        panel1.TabIndex = 0;

        // 
        // frmLogin
        // 
        frmLogin.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        frmLogin.ContentImage = (Image)ImageResources.LoginBackground();
        frmLogin.ContentImageAlignment = System.Drawing.ContentAlignment.TopLeft;
        frmLogin.Controls.Add(txtPassword);
        frmLogin.Controls.Add(checkBox1);
        frmLogin.Controls.Add(btnYes);
        frmLogin.Controls.Add(PicTxtResto3Ver);
        frmLogin.Controls.Add(btnCancel);
        frmLogin.Controls.Add(btnOk);
        frmLogin.Controls.Add(txtUserId);
        frmLogin.Controls.Add(LblUserNr);
        frmLogin.Controls.Add(labelControl5);
        frmLogin.Location = new System.Drawing.Point(12, 12);
        frmLogin.Name = StringTable.Get(-3992987);
        frmLogin.Size = new System.Drawing.Size(484, 205);
        frmLogin.TabIndex = 0;

        // 
        // checkBox1
        // 
        checkBox1.Image = (Image)resources.GetObject(StringTable.Get(-4058930));
        checkBox1.Location = new System.Drawing.Point(324, 95);
        checkBox1.Name = StringTable.Get(-4055248);
        checkBox1.Size = new System.Drawing.Size(132, 23);
        checkBox1.TabIndex = 5;
        checkBox1.TabStop = false;
        checkBox1.Text = StringTable.Get(-4055264);
        checkBox1.CheckedChanged += new System.EventHandler(CheckBox1_CheckedChanged);
        // 
        // btnYes
        //  
        btnYes.Image = (Image)ImageResources.CardBrowserIcon();
        btnYes.Location = new System.Drawing.Point(442, 5);
        btnYes.Name = StringTable.Get(-4059254);
        btnYes.Size = new System.Drawing.Size(37, 30);
        btnYes.TabIndex = 0;
        btnYes.Text = StringTable.Get(-4059254);
        btnYes.Visible = false;
        btnYes.Click += new System.EventHandler(BtnYes_Click);
        // 
        // PicTxtResto3Ver
        // 
        PicTxtResto3Ver.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        PicTxtResto3Ver.Appearance.ForeColor = System.Drawing.Color.Black;
        PicTxtResto3Ver.Location = new System.Drawing.Point(269, 123);
        PicTxtResto3Ver.Name = StringTable.Get(-3993829);
        PicTxtResto3Ver.Size = new System.Drawing.Size(187, 14);
        PicTxtResto3Ver.TabIndex = 6;
        PicTxtResto3Ver.Text = StringTable.Get(-4055277);
        // 
        // btnCancel
        // 
        this.btnCancel.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnCancel.Appearance.Options.UseFont = true;
        this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        btnCancel.Image = (Image)ImageResources.CancelIcon();
        btnCancel.Location = new System.Drawing.Point(368, 165);
        btnCancel.Name = StringTable.Get(-4055189);
        btnCancel.Size = new System.Drawing.Size(101, 25);
        btnCancel.TabIndex = 8;
        btnCancel.Text = StringTable.Get(-3992887);
        btnCancel.Click += new System.EventHandler(BtnCancel_Click);
        // 
        // btnOk
        // 
        this.btnOk.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnOk.Appearance.Options.UseFont = true;
        btnOk.Image = (Image)ImageResources.OkIcon();
        btnOk.Location = new System.Drawing.Point(261, 165);
        btnOk.Name = StringTable.Get(-4055205);
        btnOk.Size = new System.Drawing.Size(101, 25);
        btnOk.TabIndex = 7;
        btnOk.Text = StringTable.Get(-4058984);
        btnOk.Click += new System.EventHandler(BtnOk_Click);
        // 
        // txtUserId
        // 
        txtUserId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        txtUserId.Location = new System.Drawing.Point(324, 43);
        txtUserId.Name = StringTable.Get(-4055222);
        txtUserId.Properties.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        txtUserId.Properties.Appearance.Options.UseFont = true;
        txtUserId.Size = new System.Drawing.Size(132, 21);
        txtUserId.TabIndex = 2;
        txtUserId.KeyDown += new System.Windows.Forms.KeyEventHandler(TxtUserId_KeyDown);
        // 
        // LblUserNr
        // 
        LblUserNr.Appearance.BackColor = System.Drawing.Color.Transparent;
        LblUserNr.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        LblUserNr.Appearance.ForeColor = System.Drawing.Color.Black;
        LblUserNr.Location = new System.Drawing.Point(251, 73);
        LblUserNr.Name = StringTable.Get(-3981611);
        LblUserNr.Size = new System.Drawing.Size(51, 14);
        LblUserNr.TabIndex = 3;
        LblUserNr.Text = StringTable.Get(-4055228);
        // 
        // labelControl5
        // 
        labelControl5.Appearance.BackColor = System.Drawing.Color.Transparent;
        labelControl5.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
        labelControl5.Location = new System.Drawing.Point(251, 46);
        labelControl5.Name = StringTable.Get(-3981755);
        labelControl5.Size = new System.Drawing.Size(40, 14);
        labelControl5.TabIndex = 1;
        labelControl5.Text = StringTable.Get(-4055113);
        // 
        // txtPassword
        // 
        txtPassword.Location = new System.Drawing.Point(324, 69);
        txtPassword.Name = StringTable.Get(-4055135);
        txtPassword.GetRepositoryItem().PasswordChar = '*';
        txtPassword.Size = new System.Drawing.Size(132, 20);
        txtPassword.TabIndex = 4;
        txtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(TxtPassword_KeyDown);
        // 
        // LoginForm
        // 
        this.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(508, 229);
        this.Controls.Add(panel1);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MaximumSize = new System.Drawing.Size(524, 268);
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(524, 267);
        this.Name = "frmLogin";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = StringTable.Get(-4055151);
        this.TopMost = true;
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(LoginForm_FormClosed);
        

        this.Load += new System.EventHandler(LoginForm_Load);
        panel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)frmLogin).EndInit();
        frmLogin.ResumeLayout(false);
        frmLogin.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)txtUserId.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtPassword.GetRepositoryItem()).EndInit();
        ResumeLayout(false);
    }
}

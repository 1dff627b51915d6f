using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

/// <summary>
/// A fixed-size dialog that shows a description, the product version and, when the license check
/// applies, a license line. LoadInfo fills the labels from the Load event, so the texts that
/// InitializeComponent sets on them are placeholders that are replaced before the form is first
/// shown.
/// </summary>
public sealed class AboutForm : XtraForm
{
    private SimpleButton closeButton;

    private LabelControl descriptionLabel;

    private LabelControl versionLabel;

    private LabelControl licenseLabel;

    /// <summary>
    /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
    /// </summary>
    private IContainer components = null;

    
    public AboutForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The version label is built as a table prefix, then Application.ProductVersion, then a table
    /// suffix. The license label is either formatted from two protected values or left empty.
    /// </summary>
    private void LoadInfo()
    {
        if (AppSettings.LanguageCode == 300)
        {
            BackgroundImage = ImageResources.aau();
            BackgroundImageLayout = ImageLayout.Stretch;
        }
        else
        {
            BackgroundImage = ImageResources.aau();
            BackgroundImageLayout = ImageLayout.Stretch;
        }
        
        descriptionLabel.Text = StringTable.bju(-4017958);
        
        versionLabel.Text = StringTable.bju(-4014170) + Application.ProductVersion + StringTable.bju(-3984996);
        
        // The license line is built only when LicenseConstants.RetryLimit equals 100. Any other
        // value leaves the label empty.
        if (LicenseConstants.RetryLimit == 100)
        {
            LicenseGuard2 guard = new LicenseGuard2();
            string year;
            string expiry;
            string day;
            string serial;
            string month;
            string message = string.Empty;
            expiry = string.Empty;
            serial = string.Empty;
            year = string.Empty;
            month = string.Empty;
            day = string.Empty;
            int result = -1;
            // Slot 1 is read into expiry and slot 2 into serial, and each call reuses the same
            // message variable. After the second call, result holds the return code of the slot 2
            // read.
            result = guard.ReadProtectedValue(out message, out expiry, 1);
            result = guard.ReadProtectedValue(out message, out serial, 2);
            // A zero code selects the formatted license text. Any other code clears the label.
            if (result == 0)
            {
                // expiry is sliced as four year digits, two month digits and two day digits. For
                // example, "20301231" gives year "2030", month "12" and day "31". A string shorter
                // than eight characters makes Substring throw ArgumentOutOfRangeException.
                year = expiry.Substring(0, 4);

                month = expiry.Substring(4, 2);

                day = expiry.Substring(6, 2);

                // The arguments go in the order day, month, year, serial, so placeholders {0} to
                // {3} in the table string take those values in that order.
                licenseLabel.Text = string.Format(StringTable.bju(-4014199), day, month, year, serial);
            }
            else
            {
                licenseLabel.Text = string.Empty;
            }
        }
        else
        {
            licenseLabel.Text = string.Empty;
        }
    }

    private void CloseButton_Click(object sender, EventArgs e)
    {
        
        Close();
    }
    
    private void AboutForm_Load(object sender, EventArgs e)
    {
        LoadInfo();
        
    }
    
    /// <summary>
    /// Ctrl+Alt+A shows a table message. KeyPreview, set in InitializeComponent, lets the form see
    /// this key chord even while a child control has focus.
    /// </summary>
    private void AboutForm_KeyDown(object sender, KeyEventArgs e)
    {
        
        if (e.Control)
        {
            if (e.Alt)
            {
                if (e.KeyCode == Keys.A)
                {
                    MessageBox.Show(StringTable.bju(-4014119));
                    return;
                }
            }
        }
    }

    protected override void Dispose(bool disposing)
    {
        
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        
        base.Dispose(disposing);
    }

    /// <summary>
    /// closeButton has DialogResult.Cancel, so when the form is shown modally, clicking it also
    /// ends the dialog with Cancel. CloseButton_Click then calls Close as well.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
        
        closeButton = new SimpleButton();
        descriptionLabel = new LabelControl();
        versionLabel = new LabelControl();
        licenseLabel = new LabelControl();
        SuspendLayout();
        
        closeButton.DialogResult = DialogResult.Cancel;
        closeButton.Location = new System.Drawing.Point(431, 232);
        closeButton.Name = StringTable.bju(-3992866);
        closeButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
        closeButton.Size = new System.Drawing.Size(84, 24);
        closeButton.TabIndex = 10;
        closeButton.Text = StringTable.bju(-3993922);
        closeButton.Click += new System.EventHandler(CloseButton_Click);
        
        descriptionLabel.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        descriptionLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        descriptionLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        descriptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        descriptionLabel.Location = new System.Drawing.Point(198, 143);
        descriptionLabel.Name = StringTable.bju(-4014129);
        descriptionLabel.Size = new System.Drawing.Size(317, 60);
        descriptionLabel.TabIndex = 11;
        descriptionLabel.Text = StringTable.bju(-3981584);
        
        versionLabel.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        versionLabel.Appearance.ForeColor = System.Drawing.Color.White;
        versionLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        versionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        versionLabel.Location = new System.Drawing.Point(12, 231);
        versionLabel.Name = StringTable.bju(-4014532);
        versionLabel.Size = new System.Drawing.Size(195, 29);
        versionLabel.TabIndex = 12;
        versionLabel.Text = StringTable.bju(-4014551);
        
        licenseLabel.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        licenseLabel.Appearance.ForeColor = System.Drawing.Color.White;
        licenseLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        licenseLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        licenseLabel.Location = new System.Drawing.Point(11, 208);
        licenseLabel.Name = StringTable.bju(-4014574);
        licenseLabel.Size = new System.Drawing.Size(504, 20);
        licenseLabel.TabIndex = 13;
        licenseLabel.Text = StringTable.bju(-4014579);
        
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(527, 263);
        Controls.Add(licenseLabel);
        Controls.Add(versionLabel);
        Controls.Add(descriptionLabel);
        Controls.Add(closeButton);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.bju(-3982061))));

        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;

        Name = StringTable.bju(-4014475);

        ShowInTaskbar = false;

        StartPosition = FormStartPosition.CenterParent;
        Text = StringTable.bju(-4014492);

        Load += new System.EventHandler(AboutForm_Load);
        KeyDown += new System.Windows.Forms.KeyEventHandler(AboutForm_KeyDown);
        ResumeLayout(false);
    }
}

/// <summary>
/// A prompt dialog that reports which button closed it. The caller uses ShowPrompt, which blocks in
/// ShowDialog until the form closes, and then reads GetEnteredText. The button handlers store a
/// numeric code and the typed text in fields just before closing.
/// </summary>
public sealed class KeyEntryForm : XtraForm
{
    private SimpleButton okButton;

    private SimpleButton cancelButton;

    private CheckButton keyboardButton;

    private LabelControl valueLabel;

    private TextEdit valueEdit;

    private LabelControl promptLabel;

    /// <summary>
    /// The codes are 1 for OK and 2 for Cancel. The value stays 0 if the form closes without either
    /// button handler running, for example through the window's close box.
    /// </summary>
    private int result = 0;

    /// <summary>
    /// This holds the edit's text only after OK. Cancel resets it to empty.
    /// </summary>
    private string enteredText = string.Empty;

    private IContainer components = null;

    
    public KeyEntryForm()
    {
        InitializeComponent();
    }

    public string GetEnteredText()
    {
        string text = enteredText;
        return text;
    }

    /// <summary>
    /// The prompt replaces the label's placeholder text before the form is shown. The returned code
    /// is read only after ShowDialog returns.
    /// </summary>
    public int ShowPrompt(string prompt)
    {
        promptLabel.Text = prompt;

        ShowDialog();

        int dialogResult = result;

        return dialogResult;
    }

    /// <summary>
    /// Checking the button starts an executable from the application's startup folder. Unchecking
    /// it kills every running process whose name matches a table string, which includes processes
    /// not started here.
    /// </summary>
    private void KeyboardButton_CheckedChanged(object sender, EventArgs e)
    {
        
        if (keyboardButton.Checked)
        {
            string keyboardPath = Application.StartupPath + StringTable.bju(-4058988);

            if (!System.IO.File.Exists(keyboardPath))
            {
                MessageBox.Show(StringTable.bju(-4058886), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                // Setting Checked to false raises CheckedChanged again, so this handler re-enters
                // and runs the kill branch before this return is reached.
                keyboardButton.Checked = false;

                return;
            }

            System.Diagnostics.Process.Start(keyboardPath);

            // Focus goes back to the text edit so that input from the started program lands in it.
            valueEdit.Focus();
        }
        else
        {
            System.Diagnostics.Process[] running = System.Diagnostics.Process.GetProcessesByName(StringTable.bju(-4058716));
            
            System.Diagnostics.Process[] processes = running;
            
            for (int i = 0; i < processes.Length; i++)
            {
                System.Diagnostics.Process process = processes[i];
                
                process.Kill();
            }
        }
    }

    /// <summary>
    /// The text is copied before Close, so GetEnteredText still returns it after the controls are
    /// disposed.
    /// </summary>
    private void OkButton_Click(object sender, EventArgs e)
    {
        
        result = 1;
        
        enteredText = valueEdit.Text;
        
        Close();
    }

    private void CancelButton_Click(object sender, EventArgs e)
    {
        
        result = 2;
        
        enteredText = string.Empty;

        Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// AcceptButton makes Enter click OK, and CancelButton makes Escape click Cancel, so both keys
    /// go through the handlers that set the code. BeginInit and EndInit bracket the editor's
    /// property setup.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KeyEntryForm));
        
        okButton = new SimpleButton();
        cancelButton= new SimpleButton();
        keyboardButton = new CheckButton();
        valueLabel = new LabelControl();
        valueEdit = new TextEdit();
        promptLabel = new LabelControl();
        ((System.ComponentModel.ISupportInitialize)(valueEdit.Properties)).BeginInit();
        SuspendLayout();
        
        okButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        okButton.Appearance.Options.UseFont = true;
        okButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        okButton.Location = new System.Drawing.Point(77, 108);
        okButton.Name = StringTable.bju(-4073025);
        okButton.Size = new System.Drawing.Size(121, 34);
        okButton.TabIndex = 4;
        okButton.Text = StringTable.bju(-4022024);
        okButton.Click += new System.EventHandler(OkButton_Click);
        
        cancelButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        cancelButton.Appearance.Options.UseFont = true;
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        cancelButton.Location = new System.Drawing.Point(223, 108);
        cancelButton.Name = StringTable.bju(-4073045);
        cancelButton.Size = new System.Drawing.Size(121, 34);
        cancelButton.TabIndex = 5;
        cancelButton.Text = StringTable.bju(-4018858);
        cancelButton.Click += new System.EventHandler(CancelButton_Click);
        
        keyboardButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.bju(-4073062))));
        keyboardButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        keyboardButton.Location = new System.Drawing.Point(351, 61);
        keyboardButton.Name = StringTable.bju(-4073075);
        keyboardButton.Size = new System.Drawing.Size(42, 39);
        keyboardButton.TabIndex = 3;
        keyboardButton.CheckedChanged += new System.EventHandler(KeyboardButton_CheckedChanged);
        
        valueLabel.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        valueLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        valueLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        valueLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        valueLabel.Location = new System.Drawing.Point(10, 58);
        valueLabel.Name = StringTable.bju(-4072974);
        valueLabel.Size = new System.Drawing.Size(117, 38);
        valueLabel.TabIndex = 1;
        valueLabel.Text = StringTable.bju(-4072990);
        
        valueEdit.Location = new System.Drawing.Point(144, 64);
        valueEdit.Name = StringTable.bju(-4073001);
        valueEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        valueEdit.Properties.Appearance.Options.UseFont = true;
        valueEdit.Size = new System.Drawing.Size(194, 29);
        valueEdit.TabIndex = 2;
        promptLabel.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        promptLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        promptLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        promptLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        promptLabel.Location = new System.Drawing.Point(12, 5);
        promptLabel.Name = StringTable.bju(-4073018);
        promptLabel.Size = new System.Drawing.Size(384, 51);
        promptLabel.TabIndex = 0;
        promptLabel.Text = StringTable.bju(-3981584);
        
        AcceptButton = okButton;
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        CancelButton = cancelButton;
        ClientSize = new System.Drawing.Size(408, 154);
        Controls.Add(promptLabel);
        Controls.Add(keyboardButton);
        Controls.Add(valueLabel);
        Controls.Add(valueEdit);
        Controls.Add(cancelButton);
        Controls.Add(okButton);
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringTable.bju(-4073421);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = StringTable.bju(-4073435);
        ((System.ComponentModel.ISupportInitialize)(valueEdit.Properties)).EndInit();
        ResumeLayout(false);
    }
}

public sealed partial class SecurityContext
{
    /// <summary>
    /// The default constructor does not call ApplyState. Only the mode constructor and SetMode run
    /// it after storing a mode.
    /// </summary>
    private SecurityContext.SecurityMode mode = SecurityContext.SecurityMode.None;

    private bool valid = false;

    private bool registered = false;

    /// <summary>
    /// This stays null until SetHashedValue runs, and GetValue returns that null.
    /// </summary>
    private string hashedValue = null;

    private string keyText = string.Empty;

    private SecurityContext.HashProvider hashProvider = null;

    private SecurityContext.CipherProvider cipherProvider = null;

    public SecurityContext()
    {

        keyText = StringTable.bju(-3983984);
    }

    /// <summary>
    /// The mode is stored before ApplyState runs, so ApplyState sees the new mode through this.
    /// </summary>
    public SecurityContext(SecurityContext.SecurityMode mode)
    {

        this.mode = mode;

        keyText = StringTable.bju(-3983984);

        ApplyState();
    }

    public SecurityContext.SecurityMode GetMode()
    {
        SecurityContext.SecurityMode current = mode;

        return current;
    }

    public void SetMode(SecurityContext.SecurityMode mode)
    {

        this.mode = mode;
        ApplyState();
    }

    public bool IsValid()
    {
        bool result = valid;
        return result;
    }

    public void SetValid(bool value)
    {
    }

    public bool IsRegistered()
    {
        bool result = registered;
        return result;
    }

    public void SetRegistered(bool value)
    {
    }

    public string GetValue()
    {
        string result = hashedValue;
        return result;
    }
    
    /// <summary>
    /// The stored value is the result of HashText, not the text that was passed in.
    /// </summary>
    public void SetHashedValue(string value)
    {

        hashedValue = HashText(value);
    }

    /// <summary>
    /// Like the other delegating methods below, this forwards this instance and its arguments to
    /// ApplicationHost.ikv().kue and casts the object it returns. A return of another type throws
    /// InvalidCastException, and a null return throws NullReferenceException in the methods that
    /// unbox it to bool.
    /// </summary>
    private string HashText(string text)
    {
        
        return (string)ApplicationHost.ikv().kue(ApplicationHost.ikw(), string.Empty, this, text);
    }

    public string TransformText(string text)
    {

        return (string)ApplicationHost.ikv().kue(ApplicationHost.ikw(), string.Empty, this, text);
    }

    public string ProcessTextPair(string first, string second)
    {

        return (string)ApplicationHost.ikv().kue(ApplicationHost.ikw(), string.Empty, this, first, second);
    }

    public string ConvertText(string text)
    {

        return (string)ApplicationHost.ikv().kue(ApplicationHost.ikw(), string.Empty, this, text);
    }

    public string ConvertTextPair(string first, string second)
    {

        return (string)ApplicationHost.ikv().kue(ApplicationHost.ikw(), string.Empty, this, first, second);
    }

    public bool CheckState()
    {

        return (bool)ApplicationHost.ikv().kue(ApplicationHost.ikw(), string.Empty, this);
    }

    public bool CanSwitchTo(SecurityContext.SecurityMode target)
    {

        return (bool)ApplicationHost.ikv().kue(ApplicationHost.ikw(), string.Empty, this, target);
    }

    public bool ApplyState()
    {

        return (bool)ApplicationHost.ikv().kue(ApplicationHost.ikw(), string.Empty, this);
    }
    
    public sealed partial class HashProvider
    {
        private System.Security.Cryptography.HashAlgorithm algorithm = null;

        public HashProvider(System.Security.Cryptography.HashAlgorithm algorithm)
        {

            this.algorithm = algorithm;
        }

        /// <summary>
        /// The switch has no default case, so a kind that is not listed leaves algorithm null.
        /// </summary>
        public HashProvider(SecurityContext.HashProvider.HashKind kind)
        {
            switch (kind)
            {
                case SecurityContext.HashProvider.HashKind.Sha1:

                    algorithm = new System.Security.Cryptography.SHA1CryptoServiceProvider();
                    break;

                case SecurityContext.HashProvider.HashKind.Sha256:

                    algorithm = new System.Security.Cryptography.SHA256Managed();
                    break;

                case SecurityContext.HashProvider.HashKind.Sha384:

                    algorithm = new System.Security.Cryptography.SHA384Managed();
                    break;

                case SecurityContext.HashProvider.HashKind.Sha512:

                    algorithm = new System.Security.Cryptography.SHA512Managed();
                    break;

                case SecurityContext.HashProvider.HashKind.Md5:

                    algorithm = new System.Security.Cryptography.MD5CryptoServiceProvider();
                    break;
            }
        }
    }
    
    public sealed partial class CipherProvider
    {
        private System.Security.Cryptography.SymmetricAlgorithm algorithm = null;

        public CipherProvider(System.Security.Cryptography.SymmetricAlgorithm algorithm)
        {

            this.algorithm = algorithm;
        }
        
        /// <summary>
        /// As with HashProvider, a kind that is not listed leaves algorithm null.
        /// </summary>
        public CipherProvider(SecurityContext.CipherProvider.CipherKind kind)
        {
            switch (kind)
            {
                case SecurityContext.CipherProvider.CipherKind.Des:

                    algorithm = new System.Security.Cryptography.DESCryptoServiceProvider();
                    break;

                case SecurityContext.CipherProvider.CipherKind.Rc2:

                    algorithm = new System.Security.Cryptography.RC2CryptoServiceProvider();
                    break;

                case SecurityContext.CipherProvider.CipherKind.Rijndael:

                    algorithm = new System.Security.Cryptography.RijndaelManaged();
                    break;

                case SecurityContext.CipherProvider.CipherKind.TripleDes:

                    algorithm = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
                    break;

                case SecurityContext.CipherProvider.CipherKind.Legacy40:

                    algorithm = new nh();
                    algorithm.Mode = System.Security.Cryptography.CipherMode.CBC;
                    // KeySize is set before GenerateKey because GenerateKey uses the current key
                    // size, so the generated key is 40 bits long. CBC mode is set first so that
                    // the IV generated afterward is used with chaining.
                    algorithm.KeySize = 40;
                    algorithm.GenerateKey();

                    algorithm.GenerateIV();
                    break;
                
                case SecurityContext.CipherProvider.CipherKind.Custom:
                   
                    // No key size is set here, so GenerateKey uses whatever default
                    // SymmetricCipher reports.
                    algorithm = new SymmetricCipher();
                    algorithm.Mode = System.Security.Cryptography.CipherMode.CBC;
                    algorithm.GenerateKey();
                    algorithm.GenerateIV();
                    break;
            }
        }
    }
}

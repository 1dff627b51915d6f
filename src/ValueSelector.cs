/*
 * Modal picker form with a single lookup editor that LookUpBinder fills from the current settings
 * database. ShowPicker blocks until the form closes and returns 1 only after the OK button was
 * clicked, otherwise 0; the caller then reads the choice with GetValue. The key constructor
 * preselects a value through SetValue after the list is loaded.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

public sealed class ValueSelector : XtraForm
{
    private PostgresDatabase database;
    private LookUpBinder lookUpBinder;
    private Label userLabel;
    private LookUpEdit userLookUp;
    private SimpleButton okButton;
    private int result = 0;
    private string selectedValue = string.Empty;
    private IContainer components = null;
    public ValueSelector()
    {
        InitializeComponent();
        database = SettingsStore.Current;
        lookUpBinder = new LookUpBinder(database);
        lookUpBinder.LoadLookUpWithoutClear(userLookUp);
    }
    public ValueSelector(string key)
    {
        InitializeComponent();
        database = SettingsStore.Current;
        lookUpBinder = new LookUpBinder(database);
        lookUpBinder.LoadLookUpWithoutClear(userLookUp);
        SetValue(key);
    }
    public int ShowPicker()
    {
        base.ShowDialog();
        int num = result;
        return num;
    }
    /// <summary>
    /// Reads the editor's current value and calls ToString on it, so a value must be selected
    /// first.
    /// </summary>
    public string GetValue()
    {
        selectedValue = userLookUp.EditValue.ToString();
        string value = selectedValue;
        return value;
    }
    public void SetValue(string key)
    {
        selectedValue = key;
        userLookUp.EditValue = selectedValue;
    }
    private void OkButton_Click(object sender, EventArgs e)
    {
        result = 1;
        base.Close();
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
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ValueSelector));
        userLabel = new Label();
        userLookUp = new LookUpEdit();
        okButton = new SimpleButton();
        ((ISupportInitialize)userLookUp.Properties).BeginInit();
        base.SuspendLayout();
        userLabel.AutoSize = true;
        userLabel.Location = new Point(12, 9);
        userLabel.Name = "label1";
        userLabel.Size = new Size(68, 13);
        userLabel.TabIndex = 0;
        userLabel.Text = "Kullanıcı Adı : ";
        userLookUp.Location = new System.Drawing.Point(86, 6);
        userLookUp.Name = "uloginName";
        userLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
        userLookUp.Size = new System.Drawing.Size(186, 20);
        userLookUp.TabIndex = 1;
        okButton.Image = (Image)ImageResources.za();
        okButton.Location = new Point(197, 32);
        okButton.Name = "okButton";
        okButton.Size = new Size(75, 23);
        okButton.TabIndex = 2;
        okButton.Text = "&Tamam";
        okButton.Click += new EventHandler(this.OkButton_Click);
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(284, 57);
        base.Controls.Add(okButton);
        base.Controls.Add(userLookUp);
        base.Controls.Add(userLabel);
        base.Icon = (Icon)resources.GetObject("$this.Icon");
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "loginControl";
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Kullanıcı Girişi";
        ((ISupportInitialize)userLookUp.Properties).EndInit();
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}

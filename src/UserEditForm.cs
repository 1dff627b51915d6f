/*
 * A dialog for creating or editing one row of the UserData table through DevExpress editors. The
 * constructor chosen sets the mode: the parameterless one starts a blank New entry, and the one
 * taking a user name loads that row in Edit mode. The OK handler checks the user name, builds an
 * insert or an update from the four editors, and switches the mode to View after a successful
 * save. The closing handler prompts only while the mode is New or Edit, so a saved form closes
 * without asking.
 */
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

public sealed class UserEditForm : XtraForm
{
    private PostgresDatabase dbc;
    /// <summary>
    /// Holds New or Edit as set by the constructor, or View after a successful save; in View,
    /// butOk_Click matches neither branch and saves nothing.
    /// </summary>
    private AppUtilities.FormMode fmi;
    private SimpleButton butCancel;
    private SimpleButton butOk;
    private LabelControl labelControl1;
    private LabelControl labelControl4;
    private TextEdit txtCode;
    private LabelControl labelControl2;
    private TextEdit txtName;
    private LabelControl labelControl3;
    private Panel panel3;
    private Panel panel5;
    private Panel panel6;
    private LabelControl labelControl5;
    private Panel panel8;
    private PanelControl panelControl2;
    private LookUpEdit lookUpEdit1;
    private CustomTextEditor txtUsrPwd;
    private QueryExecutor _query = null;
    /// <summary>
    /// Key of the row being edited; the update's WHERE clause uses it, so it must hold the name as
    /// loaded, not as typed.
    /// </summary>
    private string _userName = string.Empty;
    private IContainer components = null;
    public UserEditForm()
    {
        InitializeComponent();
        dbc = SettingsStore.Source;
        fmi = AppUtilities.FormMode.New;
        UiHelpers.LoadLookUpColumns(lookUpEdit1, dbc, _query);
        ClearDataInput();
    }
    /// <summary>
    /// The fields are cleared before loading, so any that the load leaves unset stay blank.
    /// </summary>
    public UserEditForm(string UserName)
    {
        InitializeComponent();
        dbc = SettingsStore.Source;
        fmi = AppUtilities.FormMode.Edit;
        _userName = UserName;
        UiHelpers.LoadLookUpColumns(lookUpEdit1, dbc, _query);
        ClearDataInput();
        SetDataVoucher();
    }

    private void ClearDataInput()
    {
        txtCode.EditValue = String.Empty;
        txtName.EditValue = String.Empty;
        lookUpEdit1.EditValue = String.Empty;
        txtUsrPwd.EditValue = String.Empty;
    }

    private void SetDataVoucher()
    {
        _query = new QueryExecutor(dbc);
        DataTable tbl = null;
        _query.SetCommandText("SetUserData1");
        _query.AddParameter("@UserName", _userName);
        int rv = _query.FillTable("UserData", ref tbl);
        if (rv > 0)
            return;
        if (tbl == null || tbl.Rows.Count == 0)
            return;
        DataRow sRow = tbl.Rows[0];
        txtCode.EditValue = AppUtilities.ToStringOrEmpty(sRow["UserName"]);
        txtName.EditValue = AppUtilities.ToStringOrEmpty(sRow["Name"]);
        lookUpEdit1.EditValue = AppUtilities.ToStringOrEmpty(sRow["DepartmentCode"]);
        txtUsrPwd.EditValue = AppUtilities.ToStringOrEmpty(sRow["UsrPwd"]);
    }
    private void Emailedit_Load(object sender, EventArgs e)
    {
    }

    private void butOk_Click(object sender, EventArgs e)
    {
        string AlertMsg = string.Empty;
        // Only the user name is required, and a value of nothing but spaces counts as empty; the
        // other fields may be saved blank.
        if( txtCode.Text.Trim().Equals(string.Empty) )
        {
            MessageBox.Show("Username is Mandatory","User", MessageBoxButtons.OK, MessageBoxIcon.Information);
            txtCode.Focus();
            return;
        }
        SqlBatch Builder = new SqlBatch();
        if( fmi == AppUtilities.FormMode.New )
        {
            Builder.Start(SqlBatch.StatementKind.Insert, "UserData");
            Builder.AddColumn("UserName", txtCode.EditValue);
            Builder.AddColumn("Name", txtName.EditValue);
            Builder.AddColumn("DepartmentCode", lookUpEdit1.EditValue);
            Builder.AddColumn("UsrPwd", txtUsrPwd.EditValue);
            Builder.Commit();
            int rv = Builder.Execute(out AlertMsg);
            if (rv == 0)
            {
                fmi = AppUtilities.FormMode.View;
                _userName = txtCode.EditValue.ToString();
                MessageBox.Show("User Detail Saved.", "User", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            else
            {
                MessageBox.Show("User Detail Error:" + AlertMsg, "User", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        else if( fmi == AppUtilities.FormMode.Edit )
        {
            Builder.Start(SqlBatch.StatementKind.Update, "UserData");
            Builder.AddColumn("UserName", txtCode.EditValue);
            Builder.AddColumn("Name", txtName.EditValue);
            Builder.AddColumn("DepartmentCode", lookUpEdit1.EditValue);
            Builder.AddColumn("UsrPwd", txtUsrPwd.EditValue);
            // Matching on the loaded key rather than txtCode lets the update rename the user:
            // loaded as "u1" and typed as "u2", the row where UserName = "u1" gets UserName "u2".
            Builder.AddWhere("UserName", "=", _userName, string.Empty);
            Builder.Commit();
            int rv = Builder.Execute(out AlertMsg);
            if( rv == 0 )
            {
                fmi = AppUtilities.FormMode.View;
                // The stored key follows the saved name so it matches the row as it now stands.
                _userName = txtCode.EditValue.ToString();
                MessageBox.Show("User Detail Saved.", "User", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("User Detail Error:" + AlertMsg, "User", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
    private void butCancel_Click(object sender, EventArgs e)
    {
        this.Close();
    }
    private void LabelControl1_Click(object sender, EventArgs e)
    {

    }
    private void LabelControl7_Click(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// In New or Edit mode, asks whether to leave before the form closes.
    /// </summary>
    private void Emailedit_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (fmi == AppUtilities.FormMode.Edit || fmi == AppUtilities.FormMode.New)
        {
            string buttons = String.Format("Are you sure to leave [{0}]?", txtCode.EditValue);
            DialogResult dlgR = MessageBox.Show(buttons, Messages.Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (dlgR == DialogResult.Yes)
            {
                // Yes saves and then keeps the form open; after a successful save the mode is
                // View, so the next close skips the prompt, while a failed save keeps the prompt.
                // No falls through and closes without saving.
                butOk_Click(sender, e);
                e.Cancel = true;
                return;
            }
            else if (dlgR == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
        }
        // Reached on every close that is not cancelled.
        AppUtilities.NotifyMainForm(AppUtilities.Resource17);
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Builds and lays out the controls; each BeginInit and SuspendLayout here is matched by an
    /// EndInit or ResumeLayout at the end. panel8 fills the client area and is added before the top
    /// and bottom panels, so it takes only the space they leave.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(UserEditForm));
        labelControl4 = new LabelControl();
        labelControl2 = new LabelControl();
        txtName = new TextEdit();
        labelControl3 = new LabelControl();
        txtCode = new TextEdit();
        labelControl1 = new LabelControl();
        panel8 = new Panel();
        panelControl2 = new PanelControl();
        txtUsrPwd = new CustomTextEditor();
        lookUpEdit1 = new LookUpEdit();
        panel3 = new Panel();
        panel6 = new Panel();
        butCancel = new SimpleButton();
        butOk = new SimpleButton();
        panel5 = new Panel();
        labelControl5 = new LabelControl();
        ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtCode.Properties).BeginInit();
        panel8.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
        panelControl2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)txtUsrPwd.GetRepositoryItem()).BeginInit();
        ((System.ComponentModel.ISupportInitialize)lookUpEdit1.Properties).BeginInit();
        panel3.SuspendLayout();
        panel6.SuspendLayout();
        panel5.SuspendLayout();
        SuspendLayout();
        labelControl4.Appearance.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point,((byte)(0)));
        labelControl4.Appearance.ForeColor = Color.Black;
        labelControl4.Location = new Point(43, 130);
        labelControl4.Name = "labelControl4";
        labelControl4.Size = new Size(55, 14);
        labelControl4.TabIndex = 6;
        labelControl4.Text = "Password";
        labelControl4.Click += new EventHandler(this.LabelControl7_Click);
        labelControl2.Appearance.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        labelControl2.Appearance.ForeColor = Color.Black;
        labelControl2.Location = new Point(48, 95);
        labelControl2.Name = "labelControl2";
        labelControl2.Size = new Size(50, 14);
        labelControl2.TabIndex = 4;
        labelControl2.Text = "Username";
        txtName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        txtName.Location = new Point(111, 57);
        txtName.Name = "txtName";
        txtName.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        txtName.Properties.Appearance.Options.UseFont = true;
        txtName.Size = new Size(269, 21);
        txtName.TabIndex = 3;
        labelControl3.Appearance.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        labelControl3.Appearance.ForeColor = Color.Black;
        labelControl3.Location = new Point(60, 60);
        labelControl3.Name = "labelControl3";
        labelControl3.Size = new Size(38, 14);
        labelControl3.TabIndex = 2;
        labelControl3.Text = "Full Name";
        txtCode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        txtCode.Location = new Point(111, 22);
        txtCode.Name = "txtCode";
        txtCode.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point,(byte)(0));
        txtCode.Properties.Appearance.Options.UseFont = true;
        txtCode.Size = new Size(269, 21);
        txtCode.TabIndex = 1;
        labelControl1.Appearance.BackColor = Color.Transparent;
        labelControl1.Appearance.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point,(byte)(0));
        labelControl1.Appearance.ForeColor = Color.Black;
        labelControl1.Location = new Point(54, 25);
        labelControl1.Name = "labelControl1";
        labelControl1.Size = new Size(44, 14);
        labelControl1.TabIndex = 0;
        labelControl1.Text = "Employee Id";
        labelControl1.Click += new EventHandler(this.LabelControl1_Click);
        panel8.BackColor = Color.FromArgb(235,236,239);
        panel8.Controls.Add(panelControl2);
        panel8.Dock = DockStyle.Fill;
        panel8.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point,(byte)(0));
        panel8.Location = new Point(0, 51);
        panel8.Name = "panel8";
        panel8.Size = new Size(420, 179);
        panel8.TabIndex = 23;
        panelControl2.Controls.Add(txtUsrPwd);
        panelControl2.Controls.Add(labelControl4);
        panelControl2.Controls.Add(labelControl1);
        panelControl2.Controls.Add(txtCode);
        panelControl2.Controls.Add(labelControl2);
        panelControl2.Controls.Add(labelControl3);
        panelControl2.Controls.Add(txtName);
        panelControl2.Controls.Add(lookUpEdit1);
        panelControl2.Dock = DockStyle.Fill;
        panelControl2.Location = new Point(0, 0);
        panelControl2.Name = "panelControl2";
        panelControl2.Size = new Size(420, 179);
        panelControl2.TabIndex = 0;
        txtUsrPwd.Location = new Point(111, 128);
        txtUsrPwd.Name = "txtUsrPwd";
        txtUsrPwd.GetRepositoryItem().PasswordChar = '*';
        txtUsrPwd.Size = new Size(269, 20);
        txtUsrPwd.TabIndex = 7;
        lookUpEdit1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        lookUpEdit1.Location = new Point(111, 92);
        lookUpEdit1.Name = "lookUpEdit1";
        lookUpEdit1.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        lookUpEdit1.Properties.Appearance.Options.UseFont = true;
        lookUpEdit1.Properties.Appearance.Options.UseTextOptions = true;
        lookUpEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        lookUpEdit1.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        lookUpEdit1.Properties.AutoHeight = false;
        lookUpEdit1.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Combo)});
        lookUpEdit1.Properties.NullText = "";
        lookUpEdit1.Properties.PopupSizeable = false;
        lookUpEdit1.Properties.TextEditStyle = TextEditStyles.Standard;
        lookUpEdit1.Size = new Size(269, 20);
        lookUpEdit1.TabIndex = 5;
        panel3.Controls.Add(panel6);
        panel3.Controls.Add(butOk);
        panel3.Dock = DockStyle.Bottom;
        panel3.Location = new Point(0, 230);
        panel3.Name = "panel3";
        panel3.Size = new Size(420, 49);
        panel3.TabIndex = 1;
        panel6.Controls.Add(butCancel);
        panel6.Dock = DockStyle.Right;
        panel6.Location = new Point(274, 0);
        panel6.Name = "panel6";
        panel6.Size = new Size(146, 49);
        panel6.TabIndex = 1;
        butCancel.Appearance.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point,(byte)(0));
        butCancel.Appearance.Options.UseFont = true;
        butCancel.Image = ImageResources.CancelImage();
        butCancel.Location = new Point(26, 12);
        butCancel.Name = "butCancel";
        butCancel.Size = new Size(108, 27);
        butCancel.TabIndex = 0;
        butCancel.Text = " &  Cancel";
        butCancel.Click += new EventHandler(this.butCancel_Click);
        butOk.Appearance.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point,(byte)(0));
        butOk.Appearance.Options.UseFont = true;
        butOk.Image = ImageResources.OkImage();
        butOk.Location = new Point(12, 12);
        butOk.Name = "butOk";
        butOk.Size = new Size(108, 27);
        butOk.TabIndex = 0;
        butOk.Text = "  &  OK";
        butOk.Click += new EventHandler(this.butOk_Click);
        panel5.Controls.Add(labelControl5);
        panel5.Dock = DockStyle.Top;
        panel5.Location = new Point(0, 0);
        panel5.Name = "panel5";
        panel5.Size = new Size(420, 51);
        panel5.TabIndex = 0;
        labelControl5.Appearance.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point,(byte)(0));
        labelControl5.Location = new Point(20, 17);
        labelControl5.Name = "labelControl5";
        labelControl5.Size = new Size(323, 14);
        labelControl5.TabIndex = 0;
        labelControl5.Text = "Enter the username and the other authenticate information";
        base.Appearance.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point,(byte)(0));
        base.Appearance.Options.UseFont = true;
        AutoScaleDimensions = new SizeF(7F, 14F);
        AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(420, 279);
        base.Controls.Add(panel8);
        base.Controls.Add(panel5);
        base.Controls.Add(panel3);
        base.Icon = (Icon)resources.GetObject("$this.Icon");
        base.Name = "EmailEdit";
        base.StartPosition = FormStartPosition.CenterScreen;
        Text = "Email Addresses";
        base.FormClosing += new FormClosingEventHandler(this.Emailedit_FormClosing);
        base.Load += new EventHandler(this.Emailedit_Load);
        ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtCode.Properties).EndInit();
        panel8.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
        panelControl2.ResumeLayout(false);
        panelControl2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)txtUsrPwd.GetRepositoryItem()).EndInit();
        ((System.ComponentModel.ISupportInitialize)lookUpEdit1.Properties).EndInit();
        panel3.ResumeLayout(false);
        panel6.ResumeLayout(false);
        panel5.ResumeLayout(false);
        panel5.PerformLayout();
        ResumeLayout(false);
    }
}

/*
 * Dialog that adds or edits one record through two text editors and a radio group. The no-argument
 * constructor resets the editors for an insert. The string constructor stores the key, loads that
 * row into the editors and disables the first text editor. The save button runs btnBcxx_Click1,
 * which checks that both text editors are filled in and then builds an insert or an update through
 * SqlBatch, depending on formMode. On success it clears the editors, asks any open list form to
 * refresh its grid, and closes. The fields formMode, operatorKey and database are set once in the
 * constructors, and later steps only read them.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

/// <summary>
/// 用户管理
/// </summary>
public sealed class EntryEditForm : XtraForm
{
    /// <summary>
    /// Assigned from SettingsStore.Source in both constructors; InitializeForm passes it to a new
    /// QueryExecutor.
    /// </summary>
    private PostgresDatabase database;
    private QueryExecutor queryExecutor;
    /// <summary>
    /// Set by the constructor that was called. The save handlers read it to choose between insert
    /// and update, and if it is neither Add nor Edit, a save does nothing after the checks.
    /// </summary>
    private AppUtilities.FormMode formMode;
    private Panel panelControl2;
    private Panel panelControl1;
    private LabelControl labelControl2;
    private LabelControl labelControl4;
    private TextEdit adddlbm;
    private TextEdit txt_yhmc;
    private SimpleButton btn_bcxx;
    private SimpleButton btnQx;
    private RadioGroup rgsfqy;
    private LabelControl labelControl5;

    /// <summary>
    /// Stays empty in add mode. In edit mode it holds the constructor argument, which is used as
    /// the query parameter when loading and as the WHERE value when updating.
    /// </summary>
    private String operatorKey = String.Empty;
    private IContainer components = null;

    #region 初始化窗体 -- EntryEditForm()
    /// <summary>
    /// 初始化新增窗体
    /// </summary>
    public EntryEditForm() {
        // Must run first, because every later step writes to editors that InitializeComponent
        // creates.
        InitializeComponent();
        database = SettingsStore.Source;
        formMode = AppUtilities.FormMode.Add;
        // Selects the first radio option and blanks both text editors.
        InitializeData();
    }
    #endregion

    #region 初始化窗体 -- EntryEditForm(string pk_operator)
    /// <summary>
    /// 初始化编辑窗体
    /// </summary>
    /// <param name="pk_operator">用户主键</param>
    public EntryEditForm(string pk_operator) {
        InitializeComponent();
        database = SettingsStore.Source;
        formMode = AppUtilities.FormMode.Edit;
        // Has to be stored before InitializeForm runs, because the load query binds this value.
        operatorKey = pk_operator;
        InitializeForm();
        // The update writes this editor's value into the same column its WHERE clause matches on,
        // so keeping the editor read-only keeps that column at the value that was loaded.
        this.txt_yhmc.Enabled = false;
    }
    #endregion

    #region 加载新增窗体 -- EntryEditForm_Load()
    /// <summary>
    /// 加载新增窗体
    /// </summary>
    private void EntryEditForm_Load(object sender, EventArgs e)
    {

    }

    private void InitializeData()
    {
        // This value equals the value of the first RadioGroupItem added in InitializeComponent, so
        // the first option starts selected.
        this.rgsfqy.EditValue = StringTable.GetMessage(-4043059);
        this.adddlbm.EditValue = String.Empty;
        this.txt_yhmc.EditValue = String.Empty;
    }
    #endregion

    #region 取消 -- btnQx_Click()
    /// <summary>
    /// 取消
    /// </summary>
    private void btnQx_Click(object sender, EventArgs e)
    {
        this.Close();
    }
    #endregion

    #region 事件:编码变更 -- adddlbm_EditValueChanged()
    /// <summary>
    /// 事件:编码变更
    /// </summary>
    private void adddlbm_EditValueChanged(object sender, EventArgs e)
    {
    }
    #endregion

    #region 保存用户信息(新增) -- btnBcxx_Click()
    /// <summary>
    /// 保存用户信息(新增）
    /// </summary>
    private void btnBcxx_Click(object sender, EventArgs e)
    {
        String msg = String.Empty;
        if (this.txt_yhmc.Text.Trim().Equals(String.Empty)) {
            MessageBox.Show(StringTable.GetMessage(-4043461), Messages.Caption, MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
        }
        else if (this.adddlbm.Text.Trim().Equals(String.Empty)) {
            MessageBox.Show(StringTable.GetMessage(-4043396), Messages.Caption, MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
        }
        else {
            SqlBatch dmlService = new SqlBatch();
            if (formMode == AppUtilities.FormMode.Add) { //新增操作员
                dmlService.Start(SqlBatch.StatementKind.Insert, StringTable.GetMessage(-4043343));
                dmlService.AddColumn(StringTable.GetMessage(-3951424), this.txt_yhmc.EditValue);
                dmlService.AddColumn(StringTable.GetMessage(-3992543), this.adddlbm.EditValue);
                dmlService.Commit();
                int result = dmlService.Execute(out msg);
                if (result == 0) {
                    MessageBox.Show(StringTable.GetMessage(-4043353), Messages.Caption, MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    btnQc_Click();
                    formMode = AppUtilities.FormMode.View;
                    this.Close();
                }
                else {
                    MessageBox.Show(StringTable.GetMessage(-3989794) + msg, Messages.Caption,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }
            if (formMode == AppUtilities.FormMode.Edit) { //编辑操作员
                dmlService.Start(SqlBatch.StatementKind.Update, StringTable.GetMessage(-4043343));
                dmlService.AddColumn(StringTable.GetMessage(-3951424), this.txt_yhmc.EditValue);
                dmlService.AddColumn(StringTable.GetMessage(-3992543), this.adddlbm.EditValue);
                dmlService.AddWhere(StringTable.GetMessage(-3951424), StringTable.GetMessage(-3990232), operatorKey, String.Empty);
                dmlService.Commit();
                int result = dmlService.Execute(out msg);
                if (result == 0) {
                    MessageBox.Show(StringTable.GetMessage(-4043353), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                     btnQc_Click();
                    formMode = AppUtilities.FormMode.Edit;
                    this.Close();
                }
                else {
                    MessageBox.Show(StringTable.GetMessage(-3989794) + msg, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
    #endregion

    #region 初始化表单 -- InitializeForm()
    /// <summary>
    /// 初始化表单
    /// </summary>
    private void InitializeForm() {
        #region 查询用户
        DataTable dt = null;
        // A new executor is built on each load, from the shared database.
        queryExecutor = new QueryExecutor(database);
        queryExecutor.SetCommandText(StringTable.GetMessage(-4043391));
        queryExecutor.AddParameter(StringTable.GetMessage(-3989525), operatorKey);

        // If FillTable returns a positive value or leaves the table null, the method returns early
        // and the editors keep the values set in InitializeComponent.
        if (queryExecutor.FillTable(StringTable.GetMessage(-3995302), ref dt) > 0 || dt == null) {
            return;
        }
        DataRow dr = dt.Rows[0];
        // These column mappings match what btnBcxx_Click1 writes. The first text editor maps to
        // column -3951424, the second to -3993072, and the radio group to -3992543.
        this.txt_yhmc.EditValue = AppUtilities.ToStringOrEmpty(dr[StringTable.GetMessage(-3951424)]);
        this.adddlbm.EditValue = AppUtilities.ToStringOrEmpty(dr[StringTable.GetMessage(-3993072)]);
        this.rgsfqy.EditValue = AppUtilities.ToStringOrEmpty(dr[StringTable.GetMessage(-3992543)]);
        #endregion
    }
    #endregion

    #region 清除表单 -- btnQc_Click()
    /// <summary>
    /// 清除表单
    /// </summary>
    private void btnQc_Click() {
        // Blanking runs before the refresh and before the caller closes the dialog.
        this.txt_yhmc.EditValue = String.Empty;
        this.adddlbm.EditValue = String.Empty;

        // Every open form whose Name equals the looked-up string is cast to RecordListForm2 and
        // told to refresh its grid, so the saved change shows in the list. A form with that name
        // but of another type would make the cast throw InvalidCastException.
        foreach (Form f in Application.OpenForms) {
            if(f.Name.Equals(StringTable.GetMessage(-4043307))) {
                RecordListForm2 tempForm = (RecordListForm2)f;
                tempForm.RefreshGrid();
            }
        }
    }
    #endregion

    #region 保存用户信息(编辑) -- btnBcxx_Click()
    /// <summary>
    /// 保存用户信息(编辑)
    /// </summary>
    private void btnBcxx_Click1(object sender, EventArgs e)
    {
        String msg = String.Empty;
        // The checks run in order, so if both editors are blank only the first message appears.
        // Trim makes whitespace-only input count as blank, but the values saved are the editors'
        // untrimmed EditValue.
        if (this.txt_yhmc.Text.Trim().Equals(String.Empty)) {
            MessageBox.Show(StringTable.GetMessage(-4043461), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        else if (this.adddlbm.Text.Trim().Equals(String.Empty)) {
            MessageBox.Show(StringTable.GetMessage(-4043396), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        else {
            // A fresh SqlBatch is used on each click, in a fixed order: Start, AddColumn for each
            // column, AddWhere for updates, Commit, then Execute.
            SqlBatch dmlService = new SqlBatch();
            if (formMode == AppUtilities.FormMode.Add) { //新增操作员
                dmlService.Start(SqlBatch.StatementKind.Insert, StringTable.GetMessage(-4043343));
                dmlService.AddColumn(StringTable.GetMessage(-3951424), this.txt_yhmc.EditValue);
                dmlService.AddColumn(StringTable.GetMessage(-3992543), this.rgsfqy.EditValue);
                dmlService.AddColumn(StringTable.GetMessage(-3993072), this.adddlbm.EditValue);
                dmlService.Commit();
                // Only a result of 0 counts as success. Any other value shows an error message
                // with the text returned in msg appended to it.
                int result = dmlService.Execute(out msg);
                if (result == 0) {
                    MessageBox.Show(StringTable.GetMessage(-4043353), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Clearing and refreshing the list happen before Close, while this form still
                    // exists.
                    btnQc_Click();
                    this.Close();
                }
                else {
                    MessageBox.Show(StringTable.GetMessage(-3989794) + msg, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The method returns after the insert attempt whether or not it succeeded. On
                // failure the dialog stays open with the user's input, so they can try again.
                return;
            }
            // This branch writes the same three columns as the insert. It adds a WHERE condition
            // on column -3951424, using the looked-up operator and operatorKey as the value. On
            // success it shows a different message from the insert.
            if (formMode == AppUtilities.FormMode.Edit) { //编辑操作员
                dmlService.Start(SqlBatch.StatementKind.Update, StringTable.GetMessage(-4043343));
                dmlService.AddColumn(StringTable.GetMessage(-3951424), this.txt_yhmc.EditValue);
                dmlService.AddColumn(StringTable.GetMessage(-3992543), this.rgsfqy.EditValue);
                dmlService.AddColumn(StringTable.GetMessage(-3993072), this.adddlbm.EditValue);
                dmlService.AddWhere(StringTable.GetMessage(-3951424), StringTable.GetMessage(-3990232), operatorKey, String.Empty);
                dmlService.Commit();
                int result = dmlService.Execute(out msg);
                if (result == 0) {
                    MessageBox.Show(StringTable.GetMessage(-4043714), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    btnQc_Click();
                    this.Close();
                }
                else {
                    MessageBox.Show(StringTable.GetMessage(-3989794) + msg, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
    #endregion

    #region 退出 -- btnQx_Click1()
    /// <summary>
    /// 取消
    /// </summary>
    private void btnQx_Click1(object sender, EventArgs e)
    {
        // This is the cancel button's wired handler, and it closes without saving anything.
        this.Close();
    }
    #endregion

    #region 释放资源 -- Dispose()
    /// <summary>
    /// The designer's components container is released only when disposing is true, and the base
    /// class then disposes the form and its controls.
    /// </summary>
    protected override void Dispose( bool disposing )  {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose( disposing );
    }
    #endregion

    #region 初始化组件 -- InitializeComponent()
    /// <summary>
    /// 初始化组件
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryEditForm));
        this.panelControl2 = new System.Windows.Forms.Panel();
        this.btnQx = new DevExpress.XtraEditors.SimpleButton();
        this.btn_bcxx = new DevExpress.XtraEditors.SimpleButton();
        this.panelControl1 = new System.Windows.Forms.Panel();
        this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
        this.rgsfqy = new DevExpress.XtraEditors.RadioGroup();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
        this.adddlbm = new DevExpress.XtraEditors.TextEdit();
        this.txt_yhmc = new DevExpress.XtraEditors.TextEdit();
        this.panelControl2.SuspendLayout();
        this.panelControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.rgsfqy.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.adddlbm.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txt_yhmc.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // panelControl2
        // 
        this.panelControl2.Controls.Add(this.btnQx);
        this.panelControl2.Controls.Add(this.btn_bcxx);
        this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelControl2.Location = new System.Drawing.Point(0, 116);
        this.panelControl2.Name = StringTable.GetMessage(-4058915);
        this.panelControl2.Size = new System.Drawing.Size(380, 38);
        this.panelControl2.TabIndex = 1;
        // 
        // btnQx
        // 
        this.btnQx.Appearance.Font = new System.Drawing.Font(StringTable.GetMessage(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnQx.Appearance.Options.UseFont = true;
        this.btnQx.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetMessage(-4045522))));
        this.btnQx.Location = new System.Drawing.Point(260, 9);
        this.btnQx.Name = StringTable.GetMessage(-3951325);
        this.btnQx.Size = new System.Drawing.Size(108, 27);
        this.btnQx.TabIndex = 1;
        this.btnQx.Text = StringTable.GetMessage(-3991283);
        this.btnQx.Click += new System.EventHandler(this.btnQx_Click1);
        // 
        // btn_bcxx
        // 
        this.btn_bcxx.Appearance.Font = new System.Drawing.Font(StringTable.GetMessage(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btn_bcxx.Appearance.Options.UseFont = true;
        this.btn_bcxx.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetMessage(-4043751))));
        this.btn_bcxx.Location = new System.Drawing.Point(12, 9);
        this.btn_bcxx.Name = StringTable.GetMessage(-4059254);
        this.btn_bcxx.Size = new System.Drawing.Size(108, 27);
        this.btn_bcxx.TabIndex = 0;
        this.btn_bcxx.Text = StringTable.GetMessage(-4043769);
        this.btn_bcxx.Click += new System.EventHandler(this.btnBcxx_Click1);
        // 
        // panelControl1
        // 
        this.panelControl1.Controls.Add(this.labelControl5);
        this.panelControl1.Controls.Add(this.rgsfqy);
        this.panelControl1.Controls.Add(this.labelControl2);
        this.panelControl1.Controls.Add(this.labelControl4);
        this.panelControl1.Controls.Add(this.adddlbm);
        this.panelControl1.Controls.Add(this.txt_yhmc);
        this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelControl1.Location = new System.Drawing.Point(0, 0);
        this.panelControl1.Name = StringTable.GetMessage(-4048530);
        this.panelControl1.Size = new System.Drawing.Size(380, 116);
        this.panelControl1.TabIndex = 0;
        // 
        // labelControl5
        // 
        this.labelControl5.Appearance.Font = new System.Drawing.Font(StringTable.GetMessage(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl5.Location = new System.Drawing.Point(74, 80);
        this.labelControl5.Name = StringTable.GetMessage(-3993829);
        this.labelControl5.Size = new System.Drawing.Size(32, 14);
        this.labelControl5.TabIndex = 5;
        this.labelControl5.Text = StringTable.GetMessage(-3993340);
        // 
        // rgsfqy
        // 
        this.rgsfqy.Location = new System.Drawing.Point(121, 77);
        this.rgsfqy.Name = StringTable.GetMessage(-4043663);
        this.rgsfqy.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.rgsfqy.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetMessage(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rgsfqy.Properties.Appearance.Options.UseBackColor = true;
        this.rgsfqy.Properties.Appearance.Options.UseFont = true;
        this.rgsfqy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.rgsfqy.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
        new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetMessage(-4043059), StringTable.GetMessage(-4043674)),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetMessage(-4043694), StringTable.GetMessage(-4043704)),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetMessage(-4043590), StringTable.GetMessage(-4043600))});
        this.rgsfqy.Size = new System.Drawing.Size(237, 23);
        this.rgsfqy.TabIndex = 4;
        // 
        // labelControl2
        // 
        this.labelControl2.Appearance.Font = new System.Drawing.Font(StringTable.GetMessage(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl2.Location = new System.Drawing.Point(42, 53);
        this.labelControl2.Name = StringTable.GetMessage(-3981611);
        this.labelControl2.Size = new System.Drawing.Size(64, 14);
        this.labelControl2.TabIndex = 2;
        this.labelControl2.Text = StringTable.GetMessage(-3963224);
        // 
        // labelControl4
        // 
        this.labelControl4.Appearance.Font = new System.Drawing.Font(StringTable.GetMessage(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl4.Location = new System.Drawing.Point(70, 25);
        this.labelControl4.Name = StringTable.GetMessage(-3981755);
        this.labelControl4.Size = new System.Drawing.Size(36, 14);
        this.labelControl4.TabIndex = 0;
        this.labelControl4.Text = StringTable.GetMessage(-4031461);
        // 
        // adddlbm
        // 
        this.adddlbm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.adddlbm.Location = new System.Drawing.Point(121, 50);
        this.adddlbm.Name = StringTable.GetMessage(-3968093);
        this.adddlbm.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetMessage(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.adddlbm.Properties.Appearance.Options.UseFont = true;
        this.adddlbm.Size = new System.Drawing.Size(237, 21);
        this.adddlbm.TabIndex = 3;
        this.adddlbm.EditValueChanged += new System.EventHandler(this.adddlbm_EditValueChanged);
        // 
        // txt_yhmc
        // 
        this.txt_yhmc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.txt_yhmc.Location = new System.Drawing.Point(121, 22);
        this.txt_yhmc.Name = StringTable.GetMessage(-4042943);
        this.txt_yhmc.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetMessage(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txt_yhmc.Properties.Appearance.Options.UseFont = true;
        this.txt_yhmc.Size = new System.Drawing.Size(237, 21);
        this.txt_yhmc.TabIndex = 1;
        // 
        // EntryEditForm
        // 
        this.Appearance.Font = new System.Drawing.Font(StringTable.GetMessage(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(380, 154);
        this.Controls.Add(this.panelControl1);
        this.Controls.Add(this.panelControl2);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetMessage(-3982061))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetMessage(-4043614);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetMessage(-4043640);
        this.Load += new System.EventHandler(this.EntryEditForm_Load);
        this.panelControl2.ResumeLayout(false);
        this.panelControl1.ResumeLayout(false);
        this.panelControl1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.rgsfqy.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.adddlbm.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txt_yhmc.Properties)).EndInit();
        this.ResumeLayout(false);
    }
    #endregion
}

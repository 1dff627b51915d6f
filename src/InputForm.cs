/*
 * Takes an employee number typed into one text box and, on the OK button or the Enter key, writes
 * a card record for it. Each path first calls LoadCardNo, which fills the cardNo field from the
 * Card.Get procedure. It then calls UpdateDefaultPermission, which sets PermissionGroupId to 1.
 * Last, it either inserts a row or updates the row matched on the employee number, in both cases
 * with PermissionGroupId 32. The form closes when the last batch returns 0 and shows the error
 * text otherwise.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using DevExpress.LookAndFeel;

public sealed class InputForm : XtraForm
{
    private PostgresDatabase database;
    private QueryExecutor executor;
    /// <summary>
    /// Kept between clicks; LoadCardNo only overwrites it when it reads rows, so an earlier value
    /// can carry over to a later lookup.
    /// </summary>
    private string cardNo;
    private IContainer components = null;
    private SimpleButton btnOK;
    private LabelControl labelControl1;
    private TextEdit txtCardNO;
    public InputForm()
    {
        this.InitializeComponent();
        this.database = SettingsStore.Source;
        this.executor = new QueryExecutor(this.database);
    }
    private void OnFormLoad(object sender, EventArgs e)
    {
    }
    private void OnOkClick(object sender, EventArgs e)
    {
        this.LoadCardNo();
        string errorMessage = string.Empty;
        // With no card number found, a new row is inserted with CardNo 1; otherwise the existing
        // row is updated.
        if ((this.cardNo == string.Empty) || (this.cardNo == null))
        {
            this.UpdateDefaultPermission();
            SqlBatch batch = new SqlBatch();
            batch.Start(SqlBatch.StatementKind.Insert, "card.cardNo");
            batch.AddColumn("ek.EmployeeNo", this.txtCardNO.EditValue);
            batch.AddColumn("CardNo", "1");
            batch.AddColumn("ep.PermissionGroupId", "32");
            batch.Commit();
            int result = batch.Execute(out errorMessage);
            // A result of 0 closes the form; any other value shows errorMessage and leaves the
            // form open for another try.
            if (0 == result)
            {
                base.Close();
            }
            else
            {
                MessageBox.Show("Error is: " + errorMessage, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        else
        {
            this.UpdateDefaultPermission();
            SqlBatch batch2 = new SqlBatch();
            batch2.Start(SqlBatch.StatementKind.Update, "card.cardNo");
            batch2.AddColumn("ep.PermissionGroupId", "32");
            // The update is limited to the row whose employee number matches the typed value.
            batch2.AddWhere("ek.EmployeeNo", "Employee.Code", this.txtCardNO.EditValue, string.Empty);
            batch2.Commit();
            int result = batch2.Execute(out errorMessage);
            if (0 == result)
            {
                base.Close();
            }
            else
            {
                MessageBox.Show("Error is: " + errorMessage, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
    /// <summary>
    /// Sets PermissionGroupId to 1 with no where condition added, and runs before the insert or
    /// update that sets 32; a result of 0 also calls Close.
    /// </summary>
    private void UpdateDefaultPermission()
    {
        string errorMessage = string.Empty;
        SqlBatch batch = new SqlBatch();
        batch.Start(SqlBatch.StatementKind.Update, "card.cardNo");
        batch.AddColumn("ep.PermissionGroupId", "1");
        batch.Commit();
        int result = batch.Execute(out errorMessage);
        if (0 == result)
        {
            base.Close();
        }
        else
        {
            MessageBox.Show("Error is: " + errorMessage, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }
    private void LoadCardNo()
    {
        this.executor.SetCommandText("Card.Get");
        this.executor.AddParameter("EmployeeNo", this.txtCardNO.EditValue);
        DataTable dataTable = null;
        int num = this.executor.FillTable("Card.Get", ref dataTable);
        // Rows are read only when FillTable returns 0 or less and a table came back; otherwise
        // cardNo is left unchanged.
        if ((0 >= num) && (null != dataTable))
        {
            try
            {
                // With several rows the loop keeps the last row's CardNo; a failing read, such as
                // a missing column, resets cardNo to empty.
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    this.cardNo = AppUtilities.ToStringOrEmpty(dataRow["CardNo"]);
                }
            }
            catch (Exception)
            {
                this.cardNo = string.Empty;
            }
        }
    }
    private void OnLabelClick(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Enter repeats the OK click steps line for line, so a change to one handler has to be made in
    /// the other too.
    /// </summary>
    private void OnCardNoKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            this.LoadCardNo();
            string errorMessage = string.Empty;
            if ((this.cardNo == string.Empty) || (this.cardNo == null))
            {
                this.UpdateDefaultPermission();
                SqlBatch batch = new SqlBatch();
                batch.Start(SqlBatch.StatementKind.Insert, "card.cardNo");
                batch.AddColumn("ek.EmployeeNo", this.txtCardNO.EditValue);
                batch.AddColumn("CardNo", "1");
                batch.AddColumn("ep.PermissionGroupId", "32");
                batch.Commit();
                int result = batch.Execute(out errorMessage);
                if (0 == result)
                {
                    base.Close();
                }
                else
                {
                    MessageBox.Show("Error is: " + errorMessage, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                this.UpdateDefaultPermission();
                SqlBatch batch2 = new SqlBatch();
                batch2.Start(SqlBatch.StatementKind.Update, "card.cardNo");
                batch2.AddColumn("ep.PermissionGroupId", "32");
                batch2.AddWhere("ek.EmployeeNo", "Employee.Code", this.txtCardNO.EditValue, string.Empty);
                batch2.Commit();
                int result = batch2.Execute(out errorMessage);
                if (0 == result)
                {
                    base.Close();
                }
                else
                {
                    MessageBox.Show("Error is: " + errorMessage, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
    }
    protected override void Dispose(bool disposing)
    {
        // components is only disposed when called from Dispose rather than from a finalizer.
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(InputForm));
        this.labelControl1 = new LabelControl();
        this.txtCardNO = new TextEdit();
        this.btnOK = new SimpleButton();
        ((ISupportInitialize)this.txtCardNO.Properties).BeginInit();
        base.SuspendLayout();
        this.labelControl1.Appearance.Font = new Font("Tahoma", 9f);
        this.labelControl1.Location = new Point(12, 9);
        this.labelControl1.Name = "labelControl1";
        this.labelControl1.Size = new Size(89, 14);
        this.labelControl1.TabIndex = 7;
        this.labelControl1.Text = "Card No (Code)";
        this.labelControl1.Click += new EventHandler(this.OnLabelClick);
        this.txtCardNO.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
        this.txtCardNO.Location = new Point(107, 6);
        this.txtCardNO.Name = "txtCardNO";
        this.txtCardNO.Properties.Appearance.Font = new Font("Tahoma", 9f);
        this.txtCardNO.Properties.Appearance.Options.UseFont = true;
        this.txtCardNO.Size = new Size(89, 21);
        this.txtCardNO.TabIndex = 6;
        this.txtCardNO.KeyDown += new KeyEventHandler(this.OnCardNoKeyDown);
        this.btnOK.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        this.btnOK.Appearance.Font = new Font("Tahoma", 9f);
        this.btnOK.Appearance.Options.UseFont = true;
        this.btnOK.Image = ImageResources.aaa();
        this.btnOK.Location = new Point(112, 33);
        this.btnOK.Name = "btnOK";
        this.btnOK.Size = new Size(84, 25);
        this.btnOK.TabIndex = 8;
        this.btnOK.Text = "ok";
        this.btnOK.Click += new EventHandler(this.OnOkClick);
        base.Appearance.Font = new Font("Tahoma", 9f);
        base.Appearance.Options.UseFont = true;
        base.AutoScaleDimensions = new SizeF(7f, 14f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(204, 61);
        base.Controls.Add(this.btnOK);
        base.Controls.Add(this.labelControl1);
        base.Controls.Add(this.txtCardNO);
        base.Icon = (Icon)resources.GetObject("$this.Icon");
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "frmCardNo";
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Restaurant";
        base.Load += new EventHandler(this.OnFormLoad);
        ((ISupportInitialize)this.txtCardNO.Properties).EndInit();
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}

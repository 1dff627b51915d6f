/*
 * Dialog that records a service IP typed into a text box. Pressing the button or Enter runs two
 * steps in order. DelServiceIP looks the IP up and stores what it finds in _SerTag. UpdtServiceIP
 * reads _SerTag: it first resets one column on every row of the services table whose SerTag is
 * "0", then inserts a new row for the IP or updates the existing one. The form closes on success;
 * otherwise the text returned by the batch is shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;


public sealed class EntryDialog : DevExpress.XtraEditors.XtraForm
{
    private PostgresDatabase _Database;
    private QueryExecutor _dbA;
    /// <summary>
    /// Written by DelServiceIP and read by UpdtServiceIP. Empty selects the insert path; anything
    /// else selects the update path.
    /// </summary>
    private string _SerTag;
    private SimpleButton cmdSetNewIP;
    private LabelControl labelControl3;
    private TextEdit txtSerIP;
    private IContainer components = null;


    public EntryDialog()
    {
        InitializeComponent();
        this._Database = SettingsStore.Source;
        this._dbA = new QueryExecutor(this._Database);
    }

    private void DelServiceIP()
    {
        System.Data.DataTable dt = null;
        _SerTag = string.Empty;

        this._dbA.SetCommandText(StringTable.Get(-4021209));
        this._dbA.AddParameter(StringTable.Get(-3989525), txtSerIP.EditValue);

        int iRes = this._dbA.FillTable(StringTable.Get(-3995302), ref dt);

        // The tag is read only when iRes is zero or below and a table came back. With no rows,
        // _SerTag stays empty.
        if (iRes <= 0 && dt != null)
        {
            try
            {
                foreach (DataRow odr in dt.Rows)
                {
                    // Each row overwrites the value, so after the loop it holds the SerIP column
                    // of the last row returned.
                    _SerTag = AppUtilities.ToStringOrEmpty(odr["SerIP"]);
                }
            }
            catch (Exception)
            {
                _SerTag = string.Empty;
            }
        }
    }
    private void UpdtServiceIP()
    {
        string strXml = string.Empty;
        SqlBatch rh;
        int iRes;
        // An empty _SerTag means the lookup found nothing (or failed), so a fresh row with SerTag
        // "0" is inserted. Otherwise the row matching both this IP and SerTag "0" is updated.
        if (string.IsNullOrEmpty(_SerTag))
        {
            // The reset runs first in both branches. If it fails, it shows its own message, but
            // this method still goes on to build and run its statement.
            this.ResetServiceIP();
            rh = new SqlBatch();
            rh.Start(SqlBatch.StatementKind.Insert, "services");
            rh.AddColumn("SerIP", txtSerIP.EditValue);
            rh.AddColumn(StringTable.Get(-4020456), StringTable.Get(-3983504));
            rh.AddColumn(StringTable.Get(-4042672), StringTable.Get(-3991041));
            rh.AddColumn("SerTag", "0");
            rh.Commit();
        }
        else
        {
            this.ResetServiceIP();
            rh = new SqlBatch();
            rh.Start(SqlBatch.StatementKind.Update, "services");
            rh.AddColumn(StringTable.Get(-4042672), StringTable.Get(-3991041));
            rh.AddWhere("SerIP", StringTable.Get(-3990232), txtSerIP.EditValue, string.Empty);
            rh.AddWhere("SerTag", StringTable.Get(-3990232), "0", string.Empty);
            rh.Commit();
        }

        // Only a result of 0 closes the form. Any other value keeps the dialog open with the
        // returned text shown.
        iRes = rh.Execute(out strXml);
        if (iRes == 0)
        {
            base.Close();
        }
        else
        {
            MessageBox.Show("Error:" + strXml, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }


    }

    /// <summary>
    /// Sets the same column back on every row whose SerTag is "0". The dialog stays open: the
    /// caller's own statement that follows closes it on success.
    /// </summary>
    private void ResetServiceIP()
    {
        string strXml = string.Empty;
        SqlBatch rh = new SqlBatch();
        rh.Start(SqlBatch.StatementKind.Update, "services");
        rh.AddColumn(StringTable.Get(-4042672), StringTable.Get(-3983504));
        rh.AddWhere("SerTag", StringTable.Get(-3990232), "0", string.Empty);
        rh.Commit();

        int iRes = rh.Execute(out strXml);
        if (iRes != 0)
        {
            MessageBox.Show("Error:" + strXml, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    /// <summary>
    /// Reads _SerTag only after DelServiceIP has set it, so the two calls must stay in this order.
    /// </summary>
    private void _Click(object sender, EventArgs e)
    {
        this.DelServiceIP();
        this.UpdtServiceIP();
    }

    private void _TextChanged(object sender, EventArgs e)
    {

    }
    private void _EditValueChanged(object sender, EventArgs e)
    {

    }
    private void _Load(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Other keys are ignored. Enter runs the same two-step save as the button.
    /// </summary>
    private void _KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {

            this.DelServiceIP();
            this.UpdtServiceIP();
        }        
    }

    protected override void Dispose(bool alwaysDispose)
    {
        // The designer's components are released only when disposing explicitly.
        if ((alwaysDispose && (this.components != null)))
        {
            this.components.Dispose();
        }
        base.Dispose(alwaysDispose);
    }


    /// <summary>
    /// The label's Click event is wired to _TextChanged, which has an empty body.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(EntryDialog));
        this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
        this.txtSerIP = new DevExpress.XtraEditors.TextEdit();
        this.cmdSetNewIP = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.txtSerIP.Properties)).BeginInit();
        base.SuspendLayout();
        // 
        // labelControl3
        // 
        this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.labelControl3.Location = new System.Drawing.Point(12, 9);
        this.labelControl3.Name = "labelControl3";
        this.labelControl3.Size = new System.Drawing.Size(89, 14);
        this.labelControl3.TabIndex = 10;
        this.labelControl3.Text = "Service IP  :";
        this.labelControl3.Click += new System.EventHandler(this._TextChanged);
        // 
        // txtSerIP
        // 
        this.txtSerIP.Anchor = ((System.Windows.Forms.AnchorStyles) ((((AnchorStyles.Top | AnchorStyles.Left) 
                    | AnchorStyles.Right))));
        this.txtSerIP.Location = new System.Drawing.Point(107, 6);
        this.txtSerIP.Name = "txtSerIP";
        this.txtSerIP.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.txtSerIP.Properties.Appearance.Options.UseFont = true;
        this.txtSerIP.Size = new System.Drawing.Size(120, 21);
        this.txtSerIP.TabIndex = 9;
        this.txtSerIP.EditValueChanged += new System.EventHandler(this._EditValueChanged);
        this.txtSerIP.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
        // 
        // cmdSetNewIP
        // 
        this.cmdSetNewIP.Anchor = ((System.Windows.Forms.AnchorStyles) (((AnchorStyles.Bottom 
                    | AnchorStyles.Right))));
        this.cmdSetNewIP.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.cmdSetNewIP.Appearance.Options.UseFont = true;
        this.cmdSetNewIP.Image = ImageResources.SaveIcon();
        this.cmdSetNewIP.Location = new System.Drawing.Point(138, 31);
        this.cmdSetNewIP.Name = "cmdSetNewIP";
        this.cmdSetNewIP.Size = new System.Drawing.Size(89, 20);
        this.cmdSetNewIP.TabIndex = 11;
        this.cmdSetNewIP.Text = "Guardar";
        this.cmdSetNewIP.Click += new System.EventHandler(this._Click);
        // 
        // EntryDialog
        // 
        this.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(232, 55);
        this.Controls.Add(this.cmdSetNewIP);
        this.Controls.Add(this.labelControl3);
        this.Controls.Add(this.txtSerIP);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmDBServiceIP";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Service IP";
        this.Load += new System.EventHandler(this._Load);
        ((System.ComponentModel.ISupportInitialize)(this.txtSerIP.Properties)).EndInit();
        base.ResumeLayout(false);
        base.PerformLayout();
    }

}

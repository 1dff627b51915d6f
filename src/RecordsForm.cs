using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

/// <summary>
/// Collects items picked in LookupDialog (its supplier mode): the dialog writes the picked code,
/// name and width through SetPendingCode / SetPendingLabel / SetPendingAmount, and the form adds
/// the pending item as a row of its list.
/// </summary>
public sealed class RecordsForm : XtraForm
{
    private string pendingCode = string.Empty;
    private string pendingLabel = string.Empty;
    private double pendingAmount = 0d;
    private DataTable rows;
    private GridControl gridControl;
    private GridView gridView;
    private GridColumn codeColumn;
    private GridColumn labelColumn;
    private GridColumn amountColumn;
    private PanelControl buttonPanel;
    private SimpleButton addButton;
    private SimpleButton removeButton;
    private SimpleButton closeButton;
    private System.ComponentModel.IContainer components = null;

    public RecordsForm()
    {
        InitializeComponent();
        rows = new DataTable("Records");
        rows.Columns.Add("PRODUCT_CODE", typeof(string));
        rows.Columns.Add("PRODUCT_NAME", typeof(string));
        rows.Columns.Add("LEBAR", typeof(double));
        gridControl.DataSource = rows;
    }

    public void SetPendingCode(string code)
    {
        pendingCode = code ?? string.Empty;
    }

    public void SetPendingLabel(string label)
    {
        pendingLabel = label ?? string.Empty;
    }

    public void SetPendingAmount(double amount)
    {
        pendingAmount = amount;
    }

    /// <summary>
    /// Opens the lookup in supplier mode; the dialog clears the pending item when it loads, so a
    /// row is added only when one was picked.
    /// </summary>
    private void addButton_Click(object sender, EventArgs e)
    {
        LookupDialog dialog = new LookupDialog(StringTable.Get(-3999152));
        dialog.SupplierTarget = this;
        dialog.ShowDialog();
        if (pendingCode == string.Empty)
        {
            return;
        }
        rows.Rows.Add(pendingCode, pendingLabel, pendingAmount);
        pendingCode = string.Empty;
        pendingLabel = string.Empty;
        pendingAmount = 0d;
    }

    private void removeButton_Click(object sender, EventArgs e)
    {
        gridView.DeleteSelectedRows();
    }

    private void closeButton_Click(object sender, EventArgs e)
    {
        Close();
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
        this.gridControl = new GridControl();
        this.gridView = new GridView();
        this.codeColumn = new GridColumn();
        this.labelColumn = new GridColumn();
        this.amountColumn = new GridColumn();
        this.buttonPanel = new PanelControl();
        this.addButton = new SimpleButton();
        this.removeButton = new SimpleButton();
        this.closeButton = new SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).BeginInit();
        this.buttonPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // gridControl
        // 
        this.gridControl.Dock = DockStyle.Fill;
        this.gridControl.MainView = this.gridView;
        this.gridControl.Name = "gridControl";
        this.gridControl.TabIndex = 0;
        this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView });
        // 
        // gridView
        // 
        this.gridView.Columns.AddRange(new GridColumn[] { this.codeColumn, this.labelColumn, this.amountColumn });
        this.gridView.GridControl = this.gridControl;
        this.gridView.Name = "gridView";
        this.gridView.OptionsBehavior.Editable = false;
        this.gridView.OptionsView.ShowGroupPanel = false;
        // 
        // codeColumn
        // 
        this.codeColumn.Caption = "Code";
        this.codeColumn.FieldName = "PRODUCT_CODE";
        this.codeColumn.Name = "codeColumn";
        this.codeColumn.Visible = true;
        this.codeColumn.VisibleIndex = 0;
        this.codeColumn.Width = 100;
        // 
        // labelColumn
        // 
        this.labelColumn.Caption = "Name";
        this.labelColumn.FieldName = "PRODUCT_NAME";
        this.labelColumn.Name = "labelColumn";
        this.labelColumn.Visible = true;
        this.labelColumn.VisibleIndex = 1;
        this.labelColumn.Width = 260;
        // 
        // amountColumn
        // 
        this.amountColumn.Caption = "Width";
        this.amountColumn.FieldName = "LEBAR";
        this.amountColumn.Name = "amountColumn";
        this.amountColumn.Visible = true;
        this.amountColumn.VisibleIndex = 2;
        this.amountColumn.Width = 80;
        // 
        // buttonPanel
        // 
        this.buttonPanel.Controls.Add(this.addButton);
        this.buttonPanel.Controls.Add(this.removeButton);
        this.buttonPanel.Controls.Add(this.closeButton);
        this.buttonPanel.Dock = DockStyle.Bottom;
        this.buttonPanel.Name = "buttonPanel";
        this.buttonPanel.Size = new Size(480, 40);
        this.buttonPanel.TabIndex = 1;
        // 
        // addButton
        // 
        this.addButton.Location = new Point(8, 8);
        this.addButton.Name = "addButton";
        this.addButton.Size = new Size(84, 24);
        this.addButton.TabIndex = 0;
        this.addButton.Text = "Add";
        this.addButton.Click += new EventHandler(addButton_Click);
        // 
        // removeButton
        // 
        this.removeButton.Location = new Point(98, 8);
        this.removeButton.Name = "removeButton";
        this.removeButton.Size = new Size(84, 24);
        this.removeButton.TabIndex = 1;
        this.removeButton.Text = "Remove";
        this.removeButton.Click += new EventHandler(removeButton_Click);
        // 
        // closeButton
        // 
        this.closeButton.Location = new Point(388, 8);
        this.closeButton.Name = "closeButton";
        this.closeButton.Size = new Size(84, 24);
        this.closeButton.TabIndex = 2;
        this.closeButton.Text = "Close";
        this.closeButton.Click += new EventHandler(closeButton_Click);
        // 
        // RecordsForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(480, 320);
        this.Controls.Add(this.gridControl);
        this.Controls.Add(this.buttonPanel);
        this.Name = "RecordsForm";
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Records";
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();
        this.buttonPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}

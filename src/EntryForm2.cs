using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

/// <summary>
/// Invoice lines screen opened from RecordBrowserForm2, new or for an existing invoice. Items are
/// picked in LookupDialog (its invoice mode), which writes the picked code, name, quantity, price,
/// unit, group and amount through PickedCode ... Amount; the form adds the picked item as a line.
/// An existing invoice is loaded with the statement RecordBrowserForm2 checks it with.
/// </summary>
public sealed class EntryForm2 : XtraForm
{
    private string pendingCode = string.Empty;
    private string pendingName = string.Empty;
    private double pendingQuantity = 0d;
    private string pendingPrice = string.Empty;
    private string pendingUnit = string.Empty;
    private string pendingGroup = string.Empty;
    private double pendingAmount = 0d;
    private string invoiceNumber = string.Empty;
    private DataTable rows;
    private GridControl gridControl;
    private GridView gridView;
    private GridColumn codeColumn;
    private GridColumn labelColumn;
    private GridColumn amountColumn;
    private GridColumn unitColumn;
    private GridColumn priceColumn;
    private PanelControl buttonPanel;
    private SimpleButton addButton;
    private SimpleButton removeButton;
    private SimpleButton closeButton;
    private System.ComponentModel.IContainer components = null;

    public EntryForm2()
    {
        InitializeComponent();
        CreateLineTable();
    }

    public EntryForm2(string number)
    {
        InitializeComponent();
        invoiceNumber = number ?? string.Empty;
        this.Text = invoiceNumber;
        CreateLineTable();
        LoadInvoice();
    }

    private void CreateLineTable()
    {
        rows = new DataTable("Lines");
        rows.Columns.Add("PRODUCT_CODE", typeof(string));
        rows.Columns.Add("PRODUCT_NAME", typeof(string));
        rows.Columns.Add("SATUAN", typeof(string));
        rows.Columns.Add("PRODUCT_GROUP", typeof(string));
        rows.Columns.Add("LEBAR", typeof(double));
        rows.Columns.Add("HARGA_JUAL", typeof(string));
        rows.Columns.Add("PRODUCT_PRICE", typeof(double));
        gridControl.DataSource = rows;
    }

    /// <summary>
    /// Copies the invoice's rows into the line table; columns the statement does not return stay
    /// empty.
    /// </summary>
    private void LoadInvoice()
    {
        DataTable table = null;
        QueryExecutor query = new QueryExecutor(SettingsStore.Source);
        query.SetCommandText(StringTable.bju(-4095341) + invoiceNumber.Replace("'", "''") + StringTable.bju(-3992239));
        if (query.FillTable(StringTable.bju(-3995302), ref table) > 0 || table == null)
        {
            return;
        }
        foreach (DataRow source in table.Rows)
        {
            DataRow line = rows.NewRow();
            foreach (DataColumn column in rows.Columns)
            {
                if (table.Columns.Contains(column.ColumnName) && source[column.ColumnName] != DBNull.Value)
                {
                    line[column.ColumnName] = column.DataType == typeof(double)
                        ? (object)AppUtilities.ToDoubleOrZero(source[column.ColumnName])
                        : AppUtilities.ToStringOrEmpty(source[column.ColumnName]);
                }
            }
            rows.Rows.Add(line);
        }
    }

    public void PickedCode(string code)
    {
        pendingCode = code ?? string.Empty;
    }

    public void PickedName(string name)
    {
        pendingName = name ?? string.Empty;
    }

    public void Quantity(double quantity)
    {
        pendingQuantity = quantity;
    }

    public void SelectedLookupValue(string price)
    {
        pendingPrice = price ?? string.Empty;
    }

    public void UnitName(string unit)
    {
        pendingUnit = unit ?? string.Empty;
    }

    public void ItemCode(string group)
    {
        pendingGroup = group ?? string.Empty;
    }

    public void Amount(double amount)
    {
        pendingAmount = amount;
    }

    /// <summary>
    /// Opens the lookup in invoice mode; the dialog clears the pending item when it loads, so a
    /// line is added only when one was picked.
    /// </summary>
    private void addButton_Click(object sender, EventArgs e)
    {
        LookupDialog dialog = new LookupDialog(StringTable.Get(-4119922), string.Empty, string.Empty);
        dialog.InvoiceTarget = this;
        dialog.ShowDialog();
        if (pendingCode == string.Empty)
        {
            return;
        }
        rows.Rows.Add(pendingCode, pendingName, pendingUnit, pendingGroup, pendingQuantity, pendingPrice, pendingAmount);
        pendingCode = string.Empty;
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
        this.unitColumn = new GridColumn();
        this.priceColumn = new GridColumn();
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
        this.gridView.Columns.AddRange(new GridColumn[] { this.codeColumn, this.labelColumn, this.unitColumn, this.amountColumn, this.priceColumn });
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
        this.amountColumn.Caption = "Quantity";
        this.amountColumn.FieldName = "LEBAR";
        this.amountColumn.Name = "amountColumn";
        this.amountColumn.Visible = true;
        this.amountColumn.VisibleIndex = 3;
        this.amountColumn.Width = 80;
        // 
        // unitColumn
        // 
        this.unitColumn.Caption = "Unit";
        this.unitColumn.FieldName = "SATUAN";
        this.unitColumn.Name = "unitColumn";
        this.unitColumn.Visible = true;
        this.unitColumn.VisibleIndex = 2;
        this.unitColumn.Width = 70;
        // 
        // priceColumn
        // 
        this.priceColumn.Caption = "Price";
        this.priceColumn.FieldName = "PRODUCT_PRICE";
        this.priceColumn.Name = "priceColumn";
        this.priceColumn.Visible = true;
        this.priceColumn.VisibleIndex = 4;
        this.priceColumn.Width = 90;
        // 
        // buttonPanel
        // 
        this.buttonPanel.Controls.Add(this.addButton);
        this.buttonPanel.Controls.Add(this.removeButton);
        this.buttonPanel.Controls.Add(this.closeButton);
        this.buttonPanel.Dock = DockStyle.Bottom;
        this.buttonPanel.Name = "buttonPanel";
        this.buttonPanel.Size = new Size(640, 40);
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
        this.closeButton.Location = new Point(548, 8);
        this.closeButton.Name = "closeButton";
        this.closeButton.Size = new Size(84, 24);
        this.closeButton.TabIndex = 2;
        this.closeButton.Text = "Close";
        this.closeButton.Click += new EventHandler(closeButton_Click);
        // 
        // EntryForm2
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(640, 400);
        this.Controls.Add(this.gridControl);
        this.Controls.Add(this.buttonPanel);
        this.Name = "EntryForm2";
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Invoice";
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();
        this.buttonPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}

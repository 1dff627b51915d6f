using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

/// <summary>
/// List of goods receipts (the ACC_NHAP_HANG_HEADER rows that OrderEntryForm saves). It opens a
/// receipt in OrderEntryForm, is reloaded by it after a save, and in picker mode (ShowAsPicker) hands
/// back the picked receipt number.
/// </summary>
public sealed class RecordPickerForm : XtraForm
{
    private PostgresDatabase database;
    private QueryExecutor query;
    private GridControl gridControl;
    private GridView gridView;
    private GridColumn numberColumn;
    private GridColumn dateColumn;
    private GridColumn supplierCodeColumn;
    private GridColumn supplierNameColumn;
    private GridColumn remarkColumn;
    private GridColumn totalColumn;
    private PanelControl buttonPanel;
    private SimpleButton newButton;
    private SimpleButton editButton;
    private SimpleButton selectButton;
    private SimpleButton refreshButton;
    private SimpleButton closeButton;

    /// <summary>
    /// 1 once a row was picked in picker mode, -1 when the form was closed any other way.
    /// </summary>
    private int pickResult = -1;
    private string selectedValue = string.Empty;
    private bool pickerMode = false;
    private System.ComponentModel.IContainer components = null;

    public RecordPickerForm()
    {
        InitializeComponent();
        database = SettingsStore.Source;
        query = new QueryExecutor(database);
        LoadRecords();
    }

    public string GetSelectedValue()
    {
        return selectedValue;
    }

    /// <summary>
    /// Shows the list modally with the Select button. Returns 1 when a row was picked (its value is
    /// then read with GetSelectedValue) and -1 otherwise.
    /// </summary>
    public int ShowAsPicker()
    {
        pickerMode = true;
        pickResult = -1;
        selectButton.Visible = true;
        ShowDialog();
        return pickResult;
    }

    /// <summary>
    /// Reloads the rows and keeps the focused position, so an open list follows the changes made in
    /// the editor that calls this.
    /// </summary>
    public void LoadRecords()
    {
        if (database.GetConnection() == null)
        {
            MessageBox.Show(StringTable.bju(-3992001), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }
        int focused = gridView.FocusedRowHandle;
        query = new QueryExecutor(database);
        query.SetCommandText("SELECT so_ct_m, ngay_ct, ma_nha_cung_cap, ten_nha_cung_cap, dien_giai, thanh_tien FROM ACC_NHAP_HANG_HEADER ORDER BY ngay_ct DESC, so_ct_m DESC");
        DataTable table = null;
        if (query.FillTable(StringTable.bju(-3995302), ref table) > 0 || table == null)
        {
            return;
        }
        gridControl.DataSource = table;
        if (focused > 0 && focused < table.Rows.Count)
        {
            gridView.FocusedRowHandle = focused;
        }
    }

    private string GetFocusedValue()
    {
        string value = string.Empty;
        try
        {
            int row = gridView.GetSelectedRows()[0];
            value = Convert.ToString(gridView.GetRowCellValue(row, "so_ct_m"));
        }
        catch (Exception)
        {
        }
        return value;
    }

    private void selectButton_Click(object sender, EventArgs e)
    {
        string value = GetFocusedValue();
        if (value == string.Empty)
        {
            return;
        }
        selectedValue = value;
        pickResult = 1;
        Close();
    }

    /// <summary>
    /// A double click picks the row in picker mode and opens it in the editor otherwise.
    /// </summary>
    private void gridView_DoubleClick(object sender, EventArgs e)
    {
        if (pickerMode)
        {
            selectButton_Click(sender, e);
        }
        else
        {
            editButton_Click(sender, e);
        }
    }

    private void newButton_Click(object sender, EventArgs e)
    {
        OrderEntryForm form = new OrderEntryForm();
        form.ShowDialog();
        LoadRecords();
    }

    private void editButton_Click(object sender, EventArgs e)
    {
        string value = GetFocusedValue();
        if (value == string.Empty)
        {
            return;
        }
        OrderEntryForm form = new OrderEntryForm(value);
        form.ShowDialog();
        LoadRecords();
    }

    private void refreshButton_Click(object sender, EventArgs e)
    {
        LoadRecords();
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
        this.numberColumn = new GridColumn();
        this.dateColumn = new GridColumn();
        this.supplierCodeColumn = new GridColumn();
        this.supplierNameColumn = new GridColumn();
        this.remarkColumn = new GridColumn();
        this.totalColumn = new GridColumn();
        this.buttonPanel = new PanelControl();
        this.newButton = new SimpleButton();
        this.editButton = new SimpleButton();
        this.selectButton = new SimpleButton();
        this.refreshButton = new SimpleButton();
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
        this.gridView.Columns.AddRange(new GridColumn[] {
            this.numberColumn,
            this.dateColumn,
            this.supplierCodeColumn,
            this.supplierNameColumn,
            this.remarkColumn,
            this.totalColumn
        });
        this.gridView.GridControl = this.gridControl;
        this.gridView.Name = "gridView";
        this.gridView.OptionsBehavior.Editable = false;
        this.gridView.OptionsView.ShowGroupPanel = false;
        this.gridView.DoubleClick += new EventHandler(gridView_DoubleClick);
        // 
        // numberColumn
        // 
        this.numberColumn.Caption = "Số phiếu";
        this.numberColumn.FieldName = "so_ct_m";
        this.numberColumn.Name = "numberColumn";
        this.numberColumn.Visible = true;
        this.numberColumn.VisibleIndex = 0;
        this.numberColumn.Width = 100;
        // 
        // dateColumn
        // 
        this.dateColumn.Caption = "Ngày";
        this.dateColumn.FieldName = "ngay_ct";
        this.dateColumn.Name = "dateColumn";
        this.dateColumn.Visible = true;
        this.dateColumn.VisibleIndex = 1;
        this.dateColumn.Width = 90;
        // 
        // supplierCodeColumn
        // 
        this.supplierCodeColumn.Caption = "Mã NCC";
        this.supplierCodeColumn.FieldName = "ma_nha_cung_cap";
        this.supplierCodeColumn.Name = "supplierCodeColumn";
        this.supplierCodeColumn.Visible = true;
        this.supplierCodeColumn.VisibleIndex = 2;
        this.supplierCodeColumn.Width = 80;
        // 
        // supplierNameColumn
        // 
        this.supplierNameColumn.Caption = "Nhà cung cấp";
        this.supplierNameColumn.FieldName = "ten_nha_cung_cap";
        this.supplierNameColumn.Name = "supplierNameColumn";
        this.supplierNameColumn.Visible = true;
        this.supplierNameColumn.VisibleIndex = 3;
        this.supplierNameColumn.Width = 180;
        // 
        // remarkColumn
        // 
        this.remarkColumn.Caption = "Diễn giải";
        this.remarkColumn.FieldName = "dien_giai";
        this.remarkColumn.Name = "remarkColumn";
        this.remarkColumn.Visible = true;
        this.remarkColumn.VisibleIndex = 4;
        this.remarkColumn.Width = 180;
        // 
        // totalColumn
        // 
        this.totalColumn.Caption = "Thành tiền";
        this.totalColumn.FieldName = "thanh_tien";
        this.totalColumn.Name = "totalColumn";
        this.totalColumn.Visible = true;
        this.totalColumn.VisibleIndex = 5;
        this.totalColumn.Width = 100;
        // 
        // buttonPanel
        // 
        this.buttonPanel.Controls.Add(this.newButton);
        this.buttonPanel.Controls.Add(this.editButton);
        this.buttonPanel.Controls.Add(this.selectButton);
        this.buttonPanel.Controls.Add(this.refreshButton);
        this.buttonPanel.Controls.Add(this.closeButton);
        this.buttonPanel.Dock = DockStyle.Bottom;
        this.buttonPanel.Name = "buttonPanel";
        this.buttonPanel.Size = new Size(600, 40);
        this.buttonPanel.TabIndex = 1;
        // 
        // newButton
        // 
        this.newButton.Location = new Point(8, 8);
        this.newButton.Name = "newButton";
        this.newButton.Size = new Size(84, 24);
        this.newButton.TabIndex = 0;
        this.newButton.Text = "New";
        this.newButton.Click += new EventHandler(newButton_Click);
        // 
        // editButton
        // 
        this.editButton.Location = new Point(98, 8);
        this.editButton.Name = "editButton";
        this.editButton.Size = new Size(84, 24);
        this.editButton.TabIndex = 1;
        this.editButton.Text = "Edit";
        this.editButton.Click += new EventHandler(editButton_Click);
        // 
        // selectButton
        // 
        this.selectButton.Location = new Point(328, 8);
        this.selectButton.Name = "selectButton";
        this.selectButton.Size = new Size(84, 24);
        this.selectButton.TabIndex = 10;
        this.selectButton.Text = "Select";
        this.selectButton.Visible = false;
        this.selectButton.Click += new EventHandler(selectButton_Click);
        // 
        // refreshButton
        // 
        this.refreshButton.Location = new Point(418, 8);
        this.refreshButton.Name = "refreshButton";
        this.refreshButton.Size = new Size(84, 24);
        this.refreshButton.TabIndex = 11;
        this.refreshButton.Text = "Refresh";
        this.refreshButton.Click += new EventHandler(refreshButton_Click);
        // 
        // closeButton
        // 
        this.closeButton.Location = new Point(508, 8);
        this.closeButton.Name = "closeButton";
        this.closeButton.Size = new Size(84, 24);
        this.closeButton.TabIndex = 12;
        this.closeButton.Text = "Close";
        this.closeButton.Click += new EventHandler(closeButton_Click);
        // 
        // RecordPickerForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(600, 400);
        this.Controls.Add(this.gridControl);
        this.Controls.Add(this.buttonPanel);
        this.Name = "fDanhSachPhieuNhapHang";
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Danh sách phiếu nhập hàng";
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();
        this.buttonPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}

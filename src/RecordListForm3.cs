using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

/// <summary>
/// Picker over the rows the date-bound lookups are filled from (LookUpBinder.LoadLookUpWithDateParam):
/// the same statement, run for today, with the same columns. The picked row's value member is
/// returned, so the caller can reload its lookup and set the value.
/// </summary>
public class RecordListForm3 : XtraForm
{
    private PostgresDatabase database;
    private QueryExecutor query;
    private GridControl gridControl;
    private GridView gridView;
    private GridColumn codeColumn;
    private GridColumn nameColumn;
    private GridColumn extraColumn;
    private PanelControl buttonPanel;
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

    public RecordListForm3()
    {
        InitializeComponent();
        database = SettingsStore.Source;
        query = new QueryExecutor(database);
        ReloadList();
    }

    public string GetSelectedValue()
    {
        return selectedValue;
    }

    /// <summary>
    /// Shows the list modally with the Select button. Returns 1 when a row was picked (its value is
    /// then read with GetSelectedValue) and -1 otherwise.
    /// </summary>
    public int ShowAsDialog()
    {
        ShowSelectButton();
        pickResult = -1;
        ShowDialog();
        return pickResult;
    }

    /// <summary>
    /// Puts the list in picker mode: the Select button shows, and a double click picks.
    /// </summary>
    protected void ShowSelectButton()
    {
        pickerMode = true;
        selectButton.Visible = true;
    }

    /// <summary>
    /// Called with the picked value before the list closes.
    /// </summary>
    protected virtual void OnPicked(string value)
    {
    }

    /// <summary>
    /// Reloads the rows and keeps the focused position, so an open list follows the changes made in
    /// the editor that calls this.
    /// </summary>
    public void ReloadList()
    {
        if (database.GetConnection() == null)
        {
            MessageBox.Show(StringTable.bju(-3992001), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }
        int focused = gridView.FocusedRowHandle;
        query = new QueryExecutor(database);
        query.SetCommandText(StringTable.bju(-4117781));
        query.AddParameter(StringTable.bju(-4118154), DateTime.Now.ToString(StringTable.bju(-3960988)));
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
            value = Convert.ToString(gridView.GetRowCellValue(row, StringTable.bju(-4039117)));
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
        OnPicked(value);
        pickResult = 1;
        Close();
    }

    /// <summary>
    /// A double click picks the row in picker mode.
    /// </summary>
    private void gridView_DoubleClick(object sender, EventArgs e)
    {
        if (pickerMode)
        {
            selectButton_Click(sender, e);
        }
    }

    private void refreshButton_Click(object sender, EventArgs e)
    {
        ReloadList();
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
        this.nameColumn = new GridColumn();
        this.extraColumn = new GridColumn();
        this.buttonPanel = new PanelControl();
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
            this.codeColumn,
            this.nameColumn,
            this.extraColumn
        });
        this.gridView.GridControl = this.gridControl;
        this.gridView.Name = "gridView";
        this.gridView.OptionsBehavior.Editable = false;
        this.gridView.OptionsView.ShowGroupPanel = false;
        this.gridView.DoubleClick += new EventHandler(gridView_DoubleClick);
        // 
        // codeColumn
        // 
        this.codeColumn.Caption = StringTable.bju(-3951736);
        this.codeColumn.FieldName = StringTable.bju(-4039117);
        this.codeColumn.Name = "codeColumn";
        this.codeColumn.Visible = true;
        this.codeColumn.VisibleIndex = 0;
        this.codeColumn.Width = 80;
        // 
        // nameColumn
        // 
        this.nameColumn.Caption = StringTable.bju(-4117883);
        this.nameColumn.FieldName = StringTable.bju(-3992728);
        this.nameColumn.Name = "nameColumn";
        this.nameColumn.Visible = true;
        this.nameColumn.VisibleIndex = 1;
        this.nameColumn.Width = 260;
        // 
        // extraColumn
        // 
        this.extraColumn.Caption = StringTable.bju(-3992636);
        this.extraColumn.FieldName = StringTable.bju(-3992543);
        this.extraColumn.Name = "extraColumn";
        this.extraColumn.Visible = true;
        this.extraColumn.VisibleIndex = 2;
        this.extraColumn.Width = 80;
        // 
        // buttonPanel
        // 
        this.buttonPanel.Controls.Add(this.selectButton);
        this.buttonPanel.Controls.Add(this.refreshButton);
        this.buttonPanel.Controls.Add(this.closeButton);
        this.buttonPanel.Dock = DockStyle.Bottom;
        this.buttonPanel.Name = "buttonPanel";
        this.buttonPanel.Size = new Size(600, 40);
        this.buttonPanel.TabIndex = 1;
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
        // RecordListForm3
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(600, 400);
        this.Controls.Add(this.gridControl);
        this.Controls.Add(this.buttonPanel);
        this.Name = "RecordListForm3";
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Select";
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();
        this.buttonPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}

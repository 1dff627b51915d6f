using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

/// <summary>
/// A record list: a grid of the rows its statement reads, with New and Edit opening the record's
/// editor (the list reloads after it), and a picker mode (ShowPicker) that hands back the picked
/// row's value. RecordBrowserForm3, RecordListForm5 and ItemBrowserForm4 are such lists.
/// </summary>
public abstract class RecordListBase : XtraForm
{
    private PostgresDatabase database;
    private QueryExecutor query;
    private GridControl gridControl;
    private GridView gridView;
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

    /// <summary>
    /// Builds the list with its form name, caption and grid columns, then reads its rows.
    /// </summary>
    protected RecordListBase(string name, string text, params GridColumn[] columns)
    {
        InitializeComponent(name, text, columns);
        database = SettingsStore.Source;
        query = new QueryExecutor(database);
        RefreshGrid();
    }

    /// <summary>The statement that reads the list's rows.</summary>
    protected abstract string ListQuery { get; }

    /// <summary>The column whose value a pick hands back and the editor opens.</summary>
    protected abstract string ValueField { get; }

    /// <summary>The record's editor: a new record for null, else the record with this value.</summary>
    protected abstract Form CreateEditor(string value);

    /// <summary>A visible grid column showing the field under the caption.</summary>
    protected static GridColumn Column(string caption, string field, string name, int index, int width)
    {
        GridColumn column = new GridColumn();
        column.Caption = caption;
        column.FieldName = field;
        column.Name = name;
        column.Visible = true;
        column.VisibleIndex = index;
        column.Width = width;
        return column;
    }

    public string GetSelectedValue()
    {
        return selectedValue;
    }

    /// <summary>
    /// Shows the list modally with the Select button. Returns 1 when a row was picked (its value is
    /// then read with GetSelectedValue) and -1 otherwise.
    /// </summary>
    public int ShowPicker()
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
    public void RefreshGrid()
    {
        if (database.GetConnection() == null)
        {
            MessageBox.Show(StringTable.bju(-3992001), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }
        int focused = gridView.FocusedRowHandle;
        query = new QueryExecutor(database);
        query.SetCommandText(ListQuery);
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
            value = Convert.ToString(gridView.GetRowCellValue(row, ValueField));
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
        Form form = CreateEditor(null);
        form.ShowDialog();
        RefreshGrid();
    }

    private void editButton_Click(object sender, EventArgs e)
    {
        string value = GetFocusedValue();
        if (value == string.Empty)
        {
            return;
        }
        Form form = CreateEditor(value);
        form.ShowDialog();
        RefreshGrid();
    }

    private void refreshButton_Click(object sender, EventArgs e)
    {
        RefreshGrid();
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

    private void InitializeComponent(string name, string text, GridColumn[] columns)
    {
        this.gridControl = new GridControl();
        this.gridView = new GridView();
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
        this.gridView.Columns.AddRange(columns);
        this.gridView.GridControl = this.gridControl;
        this.gridView.Name = "gridView";
        this.gridView.OptionsBehavior.Editable = false;
        this.gridView.OptionsView.ShowGroupPanel = false;
        this.gridView.DoubleClick += new EventHandler(gridView_DoubleClick);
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
        // RecordListBase
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(600, 400);
        this.Controls.Add(this.gridControl);
        this.Controls.Add(this.buttonPanel);
        this.Name = name;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = text;
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();
        this.buttonPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}

using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

/// <summary>
/// Editor for a list of a local settings database (OrdersForm, RecordEditorForm2). It shows the rows
/// that list is filled from, lets the user add, change and delete them, and writes the changes back
/// to the same table.
/// </summary>
public abstract class LocalListEditorForm : XtraForm
{
    private SQLiteDataAdapter adapter;
    private DataTable table;
    private GridControl gridControl;
    private GridView gridView;
    private PanelControl buttonPanel;
    private SimpleButton addButton;
    private SimpleButton deleteButton;
    private SimpleButton saveButton;
    private SimpleButton closeButton;
    private System.ComponentModel.IContainer components = null;

    protected LocalListEditorForm(string caption)
    {
        InitializeComponent();
        Name = GetType().Name;
        Text = caption;
    }

    /// <summary>Closes the database the rows came from, once the form is closed.</summary>
    protected abstract void CloseDatabase();

    /// <summary>
    /// Reads the rows with the statement that fills the list where the settings offer it. The
    /// command builder derives the insert, update and delete statements from it.
    /// </summary>
    protected void LoadRows(string selectCommand, SQLiteConnection connection)
    {
        table = new DataTable(StringTable.bju(-3972690));
        try
        {
            adapter = new SQLiteDataAdapter(selectCommand, connection);
            new SQLiteCommandBuilder(adapter);
            adapter.Fill(table);
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        gridView.Columns.Clear();
        foreach (DataColumn column in table.Columns)
        {
            GridColumn gridColumn = new GridColumn();
            gridColumn.FieldName = column.ColumnName;
            gridColumn.Caption = column.ColumnName;
            gridColumn.Visible = true;
            gridView.Columns.Add(gridColumn);
        }
        gridControl.DataSource = table;
    }

    private void addButton_Click(object sender, EventArgs e)
    {
        gridView.AddNewRow();
    }

    private void deleteButton_Click(object sender, EventArgs e)
    {
        if (MessageBox.Show("Delete the selected rows?", Messages.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            gridView.DeleteSelectedRows();
        }
    }

    /// <summary>
    /// Writes every added, changed and deleted row; on an error nothing is lost from the grid, so
    /// the user can correct the row and save again.
    /// </summary>
    private void saveButton_Click(object sender, EventArgs e)
    {
        if (adapter == null)
        {
            return;
        }
        try
        {
            adapter.Update(table);
            table.AcceptChanges();
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    private void closeButton_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void LocalListEditorForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        CloseDatabase();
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
        this.buttonPanel = new PanelControl();
        this.addButton = new SimpleButton();
        this.deleteButton = new SimpleButton();
        this.saveButton = new SimpleButton();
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
        this.gridView.GridControl = this.gridControl;
        this.gridView.Name = "gridView";
        this.gridView.OptionsView.ShowGroupPanel = false;
        // 
        // buttonPanel
        // 
        this.buttonPanel.Controls.Add(this.addButton);
        this.buttonPanel.Controls.Add(this.deleteButton);
        this.buttonPanel.Controls.Add(this.saveButton);
        this.buttonPanel.Controls.Add(this.closeButton);
        this.buttonPanel.Dock = DockStyle.Bottom;
        this.buttonPanel.Name = "buttonPanel";
        this.buttonPanel.Size = new Size(520, 40);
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
        // deleteButton
        // 
        this.deleteButton.Location = new Point(98, 8);
        this.deleteButton.Name = "deleteButton";
        this.deleteButton.Size = new Size(84, 24);
        this.deleteButton.TabIndex = 1;
        this.deleteButton.Text = "Delete";
        this.deleteButton.Click += new EventHandler(deleteButton_Click);
        // 
        // saveButton
        // 
        this.saveButton.Location = new Point(338, 8);
        this.saveButton.Name = "saveButton";
        this.saveButton.Size = new Size(84, 24);
        this.saveButton.TabIndex = 2;
        this.saveButton.Text = "Save";
        this.saveButton.Click += new EventHandler(saveButton_Click);
        // 
        // closeButton
        // 
        this.closeButton.Location = new Point(428, 8);
        this.closeButton.Name = "closeButton";
        this.closeButton.Size = new Size(84, 24);
        this.closeButton.TabIndex = 3;
        this.closeButton.Text = "Close";
        this.closeButton.Click += new EventHandler(closeButton_Click);
        // 
        // LocalListEditorForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(520, 340);
        this.Controls.Add(this.gridControl);
        this.Controls.Add(this.buttonPanel);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.FormClosed += new FormClosedEventHandler(LocalListEditorForm_FormClosed);
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();
        this.buttonPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}

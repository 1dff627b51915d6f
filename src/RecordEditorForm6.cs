/*
 * Lets the user edit one company's item links, which are stored as lnkCompanyItemMst rows and
 * shown in an editable grid with lookups for item code and relation type. The three-argument
 * constructor fills both lookups, then either loads the company's stored links (mode "New", which
 * gives FormMode.Add) or binds an empty table (any other mode, which gives FormMode.Edit). Picking
 * an item code in the grid copies that item's name, relation type and quantity into the focused
 * row, and a change to ItemName resets both costs to zero. Save walks every grid row and runs one
 * SqlBatch per row: rows that need a code get one from GenerateOptionItemCode and are inserted,
 * and in Add mode rows that already have a code are updated. All QueryExecutor reads go through
 * the shared queryExecutor field, so GenerateOptionItemCode and LoadItemCost depend on the
 * constructor's fill methods having created it.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

public sealed class RecordEditorForm6 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Read from SettingsStore.Source in both constructors and passed to each new QueryExecutor.
    /// </summary>
    private PostgresDatabase database = null;
    /// <summary>
    /// FillItemLookup, FillRelationTypeLookup and LoadLinkedItems each replace this with a new
    /// instance. GenerateOptionItemCode and LoadItemCost reuse whichever instance is current, so
    /// one of those fill methods must have run first.
    /// </summary>
    private QueryExecutor queryExecutor;
    private string currentCompanyCode = string.Empty;
    /// <summary>
    /// GenerateOptionItemCode sets this and btnSave_Click reads it right after each call. If the
    /// generating query fails, it keeps its previous value.
    /// </summary>
    private string newOptionItemCode = string.Empty;
    /// <summary>
    /// Chooses the save branch and how btnAddOptions_Click removes a row. The parameterless
    /// constructor never assigns it.
    /// </summary>
    private AppUtilities.FormMode formMode;
    private System.ComponentModel.IContainer components = null;
    
    #region UI Components

    private System.Windows.Forms.Panel panelControlNav;
    private SimpleButton btnSave;
    private Panel panelControl1;
    private GridColumn colExtraCost;
    private TextEdit txtCompanyCode;
    private Label lblCompanyCode;
    private TextEdit txtCompanyName;
    private Label lblCompanyName;
    private GridControl grdLinkedItems;
    private GridView grdViewIItemMst;
    private GridColumn colItemCode;
    private RepositoryItemLookUpEdit repositoryItemLookUpEditItemCode;
    private GridColumn colItemName;
    private GridColumn colQuantity;
    private RepositoryItemTextEdit repositoryItemTextEditDecimal;
    private GridColumn colRelationType;
    private RepositoryItemLookUpEdit repositoryItemLookUpEditRelationType;
    private GridColumn colCommonCost;
    private GridColumn colOptionItemCode;
    private SimpleButton btnDelete;
    private SimpleButton btnAddOptions;
    private SimpleButton btnClose;
    private RepositoryItemTextEdit repositoryItemTextEditNumericRate;
    private GridColumn colCompanyCode;
    #endregion

    /// <summary>
    /// Only reads the data source. Lookups, grid data, formMode and queryExecutor stay unassigned.
    /// </summary>
    public RecordEditorForm6()
    {
        InitializeComponent();
        database = SettingsStore.Source;
    }
    
    /// <summary>
    /// Both branches lock the company code and name boxes and fill the two lookups. Only the exact,
    /// case-sensitive mode "New" loads the stored links and selects Add mode; every other value,
    /// null included, binds an empty table and selects Edit mode.
    /// </summary>
    public RecordEditorForm6(string companyCode, string companyName, string mode)
    {
        InitializeComponent();
        database = SettingsStore.Source;
        if (mode == "New")
        {
            this.currentCompanyCode = companyCode;
            this.txtCompanyCode.Enabled = false;
            this.txtCompanyName.Enabled = false;
            this.txtCompanyCode.EditValue = companyCode;
            this.txtCompanyName.EditValue = companyName;
            this.FillItemLookup(this.repositoryItemLookUpEditItemCode, "");
            this.FillRelationTypeLookup(this.repositoryItemLookUpEditRelationType, "");
            this.formMode = AppUtilities.FormMode.Add;
            this.LoadLinkedItems();
        }
        else  
        {
            this.currentCompanyCode = companyCode;
            this.txtCompanyCode.Enabled = false;
            this.txtCompanyName.Enabled = false;
            this.txtCompanyCode.EditValue = companyCode;
            this.txtCompanyName.EditValue = companyName;
            this.FillItemLookup(this.repositoryItemLookUpEditItemCode, "");
            this.FillRelationTypeLookup(this.repositoryItemLookUpEditRelationType, "");
            // The empty table has no OptoinItemCode column, so the Edit branch of btnSave_Click
            // never reads that field.
            this.CreateEmptyTable();
            formMode = AppUtilities.FormMode.Edit;
        }
    }
    
    #region Form Events

    private void txtCompanyName_EditValueChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Stops users reordering columns and applies the shared masks to the quantity column and both
    /// text editors.
    /// </summary>
    private void Form_Load(object sender, EventArgs e)
    {
        this.grdViewIItemMst.OptionsCustomization.AllowColumnMoving = false;
        AppUtilities.ApplyColumnMask(this.colQuantity);
        AppUtilities.ApplyRepositoryMask(this.repositoryItemTextEditDecimal);
        AppUtilities.ApplyRepositoryBasicMask(this.repositoryItemTextEditNumericRate);
    }

    /// <summary>
    /// The item-code lookup in the grid raises this while its editor is still active, which
    /// LoadItemCost needs in order to read the chosen ItemCode.
    /// </summary>
    private void itemCodeLookUp_EditValueChanged(object sender, EventArgs e)
    {
        this.LoadItemCost();
    }

    /// <summary>
    /// Reads the grid's DataSource as the DataTable set by LoadLinkedItems or CreateEmptyTable and
    /// runs one SqlBatch per row. A failing row shows its error and the loop moves on to the next
    /// row.
    /// </summary>
    private void btnSave_Click(object sender, EventArgs e)
    {
        string addStatus = string.Empty;
        string msMessage = string.Empty;
        string udStatus = string.Empty;

        if (formMode == AppUtilities.FormMode.Add)
        {
            System.Data.DataTable dtblDetail = (System.Data.DataTable)this.grdLinkedItems.DataSource;
            foreach (System.Data.DataRow dr in dtblDetail.Rows)
            {
                // An empty OptoinItemCode marks a row added in the grid, which gets a fresh code
                // and an insert. Any other row is updated in place, matched on its OptoinItemCode,
                // and RelationType is left out of the update.
                if (AppUtilities.ToStringOrEmpty(dr["OptoinItemCode"]) == string.Empty)
                {
                    
                    this.GenerateOptionItemCode();
                    SqlBatch exec = new SqlBatch();
                    exec.Start(SqlBatch.StatementKind.Insert, "lnkCompanyItemMst");
                    exec.AddColumn("CompanyCode", this.currentCompanyCode);
                    exec.AddColumn("ItemCode", AppUtilities.ToStringOrEmpty(dr["ItemCode"]));
                    exec.AddColumn("OptoinItemCode", this.newOptionItemCode);
                    exec.AddColumn("RelationType", AppUtilities.ToStringOrEmpty(dr["RelationType"]));
                    exec.AddColumn("Quantity", AppUtilities.ToDoubleOrZero(dr["Quantity"]));
                    exec.AddColumn("ExtraCost", AppUtilities.ToDoubleOrZero(dr["ExtraCost"]));
                    exec.AddColumn("CommonCost", AppUtilities.ToDoubleOrZero(dr["CommonCost"]));
                    exec.Commit();

                    int Status = exec.Execute(out msMessage);
                    if (Status != 0)
                    {
                        MessageBox.Show(Messages.ErrorMessage + msMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        addStatus = "ok";
                    }
                }
                else 
                { 
                    //update
                    SqlBatch exec = new SqlBatch();
                    exec.Start(SqlBatch.StatementKind.Update, "lnkCompanyItemMst");
                    exec.AddColumn("CompanyCode", this.currentCompanyCode);
                    exec.AddColumn("ItemCode", AppUtilities.ToStringOrEmpty(dr["ItemCode"]));
                    exec.AddColumn("Quantity", AppUtilities.ToDoubleOrZero(dr["Quantity"]));
                    exec.AddColumn("ExtraCost", AppUtilities.ToDoubleOrZero(dr["ExtraCost"]));
                    exec.AddColumn("CommonCost", AppUtilities.ToDoubleOrZero(dr["CommonCost"]));
                    exec.AddWhere("OptoinItemCode", "=", AppUtilities.ToStringOrEmpty(dr["OptoinItemCode"]), string.Empty);
                    exec.Commit();

                    int Status = exec.Execute(out msMessage);
                    if (Status != 0)
                    {
                        MessageBox.Show(Messages.ErrorMessage + msMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        udStatus = "ok";
                    }

                }
            }
            // The save counts as a success if at least one statement returned 0. For example, with
            // three rows where one update fails and two succeed, the error box for the failed row
            // appears, then the save message, and the form closes.
            if ((udStatus == "ok") || (addStatus == "ok"))
            {
                MessageBox.Show(Messages.saveMessage, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
            else
            {
                MessageBox.Show(Messages.noRecordChangeMessage, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        else
        {
            if (formMode == AppUtilities.FormMode.Edit)
            {
                System.Data.DataTable dtblDetail = (System.Data.DataTable)this.grdLinkedItems.DataSource;
                // Every row is inserted with a newly generated code, because this table starts
                // empty from CreateEmptyTable.
                foreach (System.Data.DataRow dr in dtblDetail.Rows)
                {
                    //insert

                    this.GenerateOptionItemCode();
                    SqlBatch exec = new SqlBatch();
                    exec.Start(SqlBatch.StatementKind.Insert, "lnkCompanyItemMst");
                    exec.AddColumn("CompanyCode", this.currentCompanyCode);
                    exec.AddColumn("ItemCode", AppUtilities.ToStringOrEmpty(dr["ItemCode"]));
                    exec.AddColumn("OptoinItemCode", this.newOptionItemCode);
                    exec.AddColumn("RelationType", AppUtilities.ToStringOrEmpty(dr["RelationType"]));
                    exec.AddColumn("Quantity", AppUtilities.ToDoubleOrZero(dr["Quantity"]));
                    exec.AddColumn("ExtraCost", AppUtilities.ToDoubleOrZero(dr["ExtraCost"]));
                    exec.AddColumn("CommonCost", AppUtilities.ToDoubleOrZero(dr["CommonCost"]));
                    exec.Commit();

                    int Status = exec.Execute(out msMessage);
                    if (Status != 0)
                    {
                        MessageBox.Show(Messages.ErrorMessage + msMessage, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        addStatus = "ok";
                    }
                }
                if (addStatus == "ok")
                {
                    MessageBox.Show(Messages.addMessage, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Close();
                }
                else
                {
                    MessageBox.Show(Messages.noRecordChangeMessage, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
        }
    }

    /// <summary>
    /// After a Yes answer, deletes every lnkCompanyItemMst row whose CompanyCode equals the current
    /// company, not just the rows shown. The form closes only when the batch returns status 0.
    /// </summary>
    private void btnDelete_Click(object sender, EventArgs e)
    {
       
        string msMessage = string.Empty;
        DialogResult Result = MessageBox.Show(Messages.deleteMessage + this.currentCompanyCode + Messages.deleteMessage1, Messages.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (Result == DialogResult.No)
            return;

        SqlBatch exec = new SqlBatch();
        exec.Start(SqlBatch.StatementKind.Delete, "lnkCompanyItemMst");
        exec.AddWhere("CompanyCode", "=", this.currentCompanyCode, string.Empty);        
        exec.Commit();

        int Status = exec.Execute(out msMessage);
        if (Status == 0)
        {
            MessageBox.Show(Messages.deleteMessage2, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.Close();

        }
        else
            MessageBox.Show(Messages.ErrorMessage + msMessage, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
    }

    /// <summary>
    /// Runs for user edits and for SetRowCellValue calls. Because LoadItemCost writes ItemName,
    /// picking an item also resets that row's CommonCost and ExtraCost to zero.
    /// </summary>
    private void gridView_CellValueChanged(object sender,  CellValueChangedEventArgs e)
    {
        if (e.Column.FieldName.Equals("ItemName"))
        {
            grdViewIItemMst.SetRowCellValue(e.RowHandle, "CommonCost", 0d);
            grdViewIItemMst.SetRowCellValue(e.RowHandle, "ExtraCost", 0d);
        }
    }
    #endregion

    #region Private Methods

    /// <summary>
    /// Reads the latest code through the shared queryExecutor and builds the next one. With no code
    /// it uses Constants.ItemCode2; otherwise it adds one to the last four characters read as a
    /// number, prefixes Constants.ItemCode1 and keeps the last four characters. For example, a code
    /// ending "9999" gives 10000, and "0000" follows the prefix.
    /// </summary>
    private void GenerateOptionItemCode()
    {
        double Num = 0;
        string newCode = "";
        queryExecutor.SetCommandText("mUP_GetEnquiryItemsCodeNEW");
        System.Data.DataTable sdtblDetail = null;
        int Status = queryExecutor.FillTable("mFN_GetSQLQueryResult", ref sdtblDetail);

        // A status at or below zero counts as success, matching the other readers, which return on
        // Status > 0.
        if (Status <= 0)
        {
            System.Data.DataRow dr = sdtblDetail.Rows[0];
            string s = AppUtilities.ToStringOrEmpty(dr["ItemCode"]);

            if (s == string.Empty)
            {
                newCode = Constants.ItemCode2;
            }
            else
            {
                string strnum = s.Substring(s.Length - 4);
                Num = Convert.ToDouble(strnum);
                // A whole-valued double concatenates without decimals, so 41 plus one becomes "42"
                // before the last four characters are taken.
                string nnum = Constants.ItemCode1 + (Num + 1);
                newCode = Constants.ItemCode1 + nnum.Substring(nnum.Length - 4);
            }
            this.newOptionItemCode = newCode;
        }
        
    }

    /// <summary>
    /// Takes the item code from the grid's active lookup editor, so it must run while that editor
    /// is open. It writes ItemName, RelationType and Quantity from the result into the focused row;
    /// if the result has several rows, the last row's values remain.
    /// </summary>
    private void LoadItemCost()
    {
        System.Data.DataTable sdtblDetail = null;
        queryExecutor.SetCommandText("mUP_ItemCost");
        DevExpress.XtraEditors.LookUpEdit leEditor = grdViewIItemMst.ActiveEditor as DevExpress.XtraEditors.LookUpEdit;
        object objItemCode = leEditor.GetColumnValue("ItemCode");
        queryExecutor.AddParameter("@ItemCode", objItemCode);
        int Status = queryExecutor.FillTable("mFN_GetSQLQueryResult", ref sdtblDetail);
        if (Status > 0)
            return;

        if (sdtblDetail == null)
            return;


        foreach (DataRow dr in sdtblDetail.Rows)
        {
            grdViewIItemMst.SetFocusedRowCellValue(grdViewIItemMst.Columns["ItemName"], AppUtilities.ToStringOrEmpty(dr["ItemName"]));
            grdViewIItemMst.SetFocusedRowCellValue(grdViewIItemMst.Columns["RelationType"], AppUtilities.ToStringOrEmpty(dr["RelationType"]));
            grdViewIItemMst.SetFocusedRowCellValue(grdViewIItemMst.Columns["Quantity"], AppUtilities.ToDoubleOrZero(dr["Quantity"]));

        } 
    }

    /// <summary>
    /// Creates a new QueryExecutor and rebinds the lookup only if the query succeeds; on failure
    /// the lookup keeps its earlier setup. Both the shown text and the stored value are ItemCode,
    /// with code and description columns sized 30 and 70.
    /// </summary>
    private void FillItemLookup(RepositoryItemLookUpEdit lookUp, string filter)
    {        

        queryExecutor = new QueryExecutor(database);
        queryExecutor.SetCommandText("mUP_FillItems");
        System.Data.DataTable sdtblDetail = null;
        int Status = queryExecutor.FillTable("mFN_GetSQLQueryResult", ref sdtblDetail);
        if (Status > 0)
            return;

            lookUp.Columns.Clear();

            lookUp.DataSource = null;

            lookUp.DisplayMember="ItemCode";

            lookUp.ValueMember ="ItemCode";

            lookUp.DataSource = sdtblDetail;            
            lookUp.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("ItemCode","Item Code", 30), new LookUpColumnInfo("ItemName","Item Description", 70) });
        sdtblDetail = null;
    }

    /// <summary>
    /// Follows the same pattern as FillItemLookup, but the cell stores OptoinItemCode and shows
    /// RelationType, so a RelationType cell holds an option code whose text comes from this list.
    /// </summary>
    private void FillRelationTypeLookup(RepositoryItemLookUpEdit lookUp, string filter)
    {
        queryExecutor = new QueryExecutor(database);
        queryExecutor.SetCommandText("mUP_FillInventoryItems");
        System.Data.DataTable sdtblDetail = null;
        int Status = queryExecutor.FillTable("mFN_GetSQLQueryResult", ref sdtblDetail);
        if (Status > 0)
            return;

        lookUp.Columns.Clear();

        lookUp.DataSource = null;

        lookUp.DisplayMember = "RelationType";

        lookUp.ValueMember = "OptoinItemCode";

        lookUp.DataSource = sdtblDetail;
        lookUp.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("OptoinItemCode", "Code", 30), new LookUpColumnInfo("RelationType", "Relation Type", 70) });

        sdtblDetail = null;

    }

    private void LoadLinkedItems()
    {
        queryExecutor = new QueryExecutor(database);
        System.Data.DataTable sdtblDetail = null;
        queryExecutor.SetCommandText("mUP_GetIngredientDetailNEW");
        queryExecutor.AddParameter("@ItemCode", this.currentCompanyCode);
        int Status = queryExecutor.FillTable("mFN_GetSQLQueryResult", ref sdtblDetail);
        if (Status > 0)
            return;


        if (sdtblDetail == null)
            return;
        DataRow dr = sdtblDetail.Rows.Count > 0 ? sdtblDetail.Rows[0] : null;
        
        this.grdLinkedItems.DataSource = sdtblDetail;
    }

    private void CreateEmptyTable()
    {
        System.Data.DataTable dt = new System.Data.DataTable("lnkCompanyItemMst");
        dt.Columns.Add("ItemCode");
        dt.Columns.Add("ItemName");
        dt.Columns.Add("Quantity");
        dt.Columns.Add("RelationType");
        dt.Columns.Add("CommonCost", typeof(decimal));
        dt.Columns.Add("ExtraCost", typeof(decimal));

        this.grdLinkedItems.DataSource = dt;
        

    }
    #endregion
    #region Control Events

    private void btnClose_Click(object sender, EventArgs e)
    {
       
        this.Close();
    }

    /// <summary>
    /// If the first selected row's ItemCode is empty or null (Convert.ToString turns null into ""),
    /// shows deleteMessage3 alone, since EnquiryNo stays empty, and removes the selected rows. With
    /// no selection, the index exception is swallowed.
    /// </summary>
    private void grdLinkedItems_Click(object sender, EventArgs e)
    {
        int rows = -1;
        try
        {
            rows = this.grdViewIItemMst.GetSelectedRows()[0];
            string ItemNo = Convert.ToString(this.grdViewIItemMst.GetRowCellValue(rows, "ItemCode"));
            string EnquiryNo = string.Empty;
            if (ItemNo == string.Empty)
            {
                MessageBox.Show(Messages.deleteMessage3 + EnquiryNo, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.grdViewIItemMst.DeleteSelectedRows();
                return;
            }

        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// After a Yes answer to the delete prompt, removes the selected link row. In Edit mode the row
    /// exists only in the grid and is simply removed; in Add mode the stored link is deleted first.
    /// </summary>
    private void btnAddOptions_Click(object sender, EventArgs e)
    {
        string str = string.Empty;
        string optionCode = string.Empty;
        int rows = -1;
        // If no row is selected or its ItemCode is null, the exception is swallowed and str and
        // optionCode stay empty, but the prompt still appears.
        try
        {
            rows = this.grdViewIItemMst.GetSelectedRows()[0];
            optionCode = Convert.ToString(this.grdViewIItemMst.GetRowCellValue(rows, "OptoinItemCode"));
            str = this.grdViewIItemMst.GetRowCellValue(rows, "ItemCode").ToString();
        }
        catch (Exception)
        {
        }
        DialogResult Result = MessageBox.Show(Messages.deleteMessage + str + Messages.deleteMessage1, Messages.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (Result == DialogResult.No)
            return;

        if (formMode == AppUtilities.FormMode.Edit)
        {
            this.grdViewIItemMst.DeleteSelectedRows();
        }
        else if (formMode == AppUtilities.FormMode.Add)
        {

            string msMessage = string.Empty;
            try
            {
                SqlBatch exec = new SqlBatch();
                exec.Start(SqlBatch.StatementKind.Delete, "lnkCompanyItemMst");
                // The filter is on the row's OptoinItemCode, so only that stored link is
                // deleted. The grid row is removed only if the delete
                // succeeds.
                exec.AddWhere("OptoinItemCode", "=", optionCode, string.Empty);
                exec.Commit();
                int Status = exec.Execute(out msMessage);
                if (Status == 0)
                {
                    this.grdViewIItemMst.DeleteSelectedRows();

                }
                else
                {
                    MessageBox.Show(Messages.ErrorMessage + msMessage, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    #endregion

    /// <summary>
    /// Disposes the designer components only when called with disposing true, then lets the base
    /// form release the rest.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Lays out the form: the button panel docks to the bottom, the company header to the top, and
    /// the grid fills the rest. It wires every event handler in this class. ExtraCost,
    /// OptoinItemCode and CompanyCode are given no Visible flag or VisibleIndex, unlike the other
    /// four columns.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditorForm6));
        this.panelControlNav = new System.Windows.Forms.Panel();
        this.btnAddOptions = new DevExpress.XtraEditors.SimpleButton();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
        this.btnSave = new DevExpress.XtraEditors.SimpleButton();
        this.panelControl1 = new System.Windows.Forms.Panel();
        this.txtCompanyCode = new DevExpress.XtraEditors.TextEdit();
        this.lblCompanyCode = new System.Windows.Forms.Label();
        this.txtCompanyName = new DevExpress.XtraEditors.TextEdit();
        this.lblCompanyName = new System.Windows.Forms.Label();
        this.grdLinkedItems = new DevExpress.XtraGrid.GridControl();
        this.grdViewIItemMst = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colItemCode = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryItemLookUpEditItemCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        this.colItemName = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryItemTextEditDecimal = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.colRelationType = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryItemLookUpEditRelationType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        this.colCommonCost = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colExtraCost = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryItemTextEditNumericRate = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.colOptionItemCode = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
        this.panelControlNav.SuspendLayout();
        this.panelControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtCompanyCode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdLinkedItems)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdViewIItemMst)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditItemCode)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDecimal)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditRelationType)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditNumericRate)).BeginInit();
        this.SuspendLayout();
        // 
        // panelControlNav
        // 
        this.panelControlNav.Controls.Add(this.btnAddOptions);
        this.panelControlNav.Controls.Add(this.btnClose);
        this.panelControlNav.Controls.Add(this.btnDelete);
        this.panelControlNav.Controls.Add(this.btnSave);
        this.panelControlNav.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelControlNav.Location = new System.Drawing.Point(0, 320);
        this.panelControlNav.Name = "panelControlNav";
        this.panelControlNav.Size = new System.Drawing.Size(684, 42);
        this.panelControlNav.TabIndex = 0;
        // 
        // btnAddOptions
        // 
        this.btnAddOptions.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.btnAddOptions.Appearance.Options.UseFont = true;
        this.btnAddOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAdvSearch.Image")));
        this.btnAddOptions.Location = new System.Drawing.Point(125, 6);
        this.btnAddOptions.Name = "btnAdvSearch";
        this.btnAddOptions.Size = new System.Drawing.Size(115, 27);
        this.btnAddOptions.TabIndex = 7;
        this.btnAddOptions.Text = "Add Options";
        this.btnAddOptions.Click += new System.EventHandler(this.btnAddOptions_Click);
        // 
        // btnClose
        // 
        this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.btnClose.Appearance.Options.UseFont = true;
        this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
        this.btnClose.Location = new System.Drawing.Point(568, 6);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(108, 27);
        this.btnClose.TabIndex = 6;
        this.btnClose.Text = "&Close";
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // btnDelete
        // 
        this.btnDelete.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.btnDelete.Appearance.Options.UseFont = true;
        this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
        this.btnDelete.Location = new System.Drawing.Point(246, 6);
        this.btnDelete.Name = "btnDelete";
        this.btnDelete.Size = new System.Drawing.Size(139, 27);
        this.btnDelete.TabIndex = 1;
        this.btnDelete.Text = "Delete Options";
        this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
        // 
        // btnSave
        // 
        this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.btnSave.Appearance.Options.UseFont = true;
        this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
        this.btnSave.Location = new System.Drawing.Point(11, 6);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new System.Drawing.Size(108, 27);
        this.btnSave.TabIndex = 0;
        this.btnSave.Text = "&Save";
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        // 
        // panelControl1
        // 
        this.panelControl1.Controls.Add(this.txtCompanyCode);
        this.panelControl1.Controls.Add(this.lblCompanyCode);
        this.panelControl1.Controls.Add(this.txtCompanyName);
        this.panelControl1.Controls.Add(this.lblCompanyName);
        this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelControl1.Location = new System.Drawing.Point(0, 0);
        this.panelControl1.Name = "panelControl1";
        this.panelControl1.Size = new System.Drawing.Size(684, 54);
        this.panelControl1.TabIndex = 1;
        // 
        // txtCompanyCode
        // 
        this.txtCompanyCode.Location = new System.Drawing.Point(112, 18);
        this.txtCompanyCode.Name = "txtcompanycode";
        this.txtCompanyCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.txtCompanyCode.Properties.Appearance.Options.UseFont = true;
        this.txtCompanyCode.Size = new System.Drawing.Size(117, 21);
        this.txtCompanyCode.TabIndex = 7;
        // 
        // lblCompanyCode
        // 
        this.lblCompanyCode.AutoSize = true;
        this.lblCompanyCode.Font = new System.Drawing.Font("Tahoma", 9F);
        this.lblCompanyCode.Location = new System.Drawing.Point(33, 21);
        this.lblCompanyCode.Name = "label1";
        this.lblCompanyCode.Size = new System.Drawing.Size(73, 14);
        this.lblCompanyCode.TabIndex = 6;
        this.lblCompanyCode.Text = "Company Code";
        // 
        // txtCompanyName
        // 
        this.txtCompanyName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.txtCompanyName.Location = new System.Drawing.Point(347, 18);
        this.txtCompanyName.Name = "txtcompanyname";
        this.txtCompanyName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.txtCompanyName.Properties.Appearance.Options.UseFont = true;
        this.txtCompanyName.Size = new System.Drawing.Size(325, 21);
        this.txtCompanyName.TabIndex = 5;
        this.txtCompanyName.EditValueChanged += new System.EventHandler(this.txtCompanyName_EditValueChanged);
        // 
        // lblCompanyName
        // 
        this.lblCompanyName.AutoSize = true;
        this.lblCompanyName.Font = new System.Drawing.Font("Tahoma", 9F);
        this.lblCompanyName.Location = new System.Drawing.Point(266, 21);
        this.lblCompanyName.Name = "label2";
        this.lblCompanyName.Size = new System.Drawing.Size(75, 14);
        this.lblCompanyName.TabIndex = 4;
        this.lblCompanyName.Text = "Company Name";
        // 
        // grdLinkedItems
        // 
        this.grdLinkedItems.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grdLinkedItems.Font = new System.Drawing.Font("Tahoma", 9F);
        this.grdLinkedItems.Location = new System.Drawing.Point(0, 54);
        this.grdLinkedItems.MainView = this.grdViewIItemMst;
        this.grdLinkedItems.Name = "grdLinkedItems";
        this.grdLinkedItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditItemCode,
            this.repositoryItemLookUpEditRelationType,
            this.repositoryItemTextEditNumericRate,
            this.repositoryItemTextEditDecimal});
        this.grdLinkedItems.Size = new System.Drawing.Size(684, 266);
        this.grdLinkedItems.TabIndex = 3;
        this.grdLinkedItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewIItemMst});
        this.grdLinkedItems.Click += new System.EventHandler(this.grdLinkedItems_Click);
        // 
        // grdViewIItemMst
        // 
        this.grdViewIItemMst.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.Silver;
        this.grdViewIItemMst.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
        this.grdViewIItemMst.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.Silver;
        this.grdViewIItemMst.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
        this.grdViewIItemMst.Appearance.ColumnFilterButton.Options.UseBackColor = true;
        this.grdViewIItemMst.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
        this.grdViewIItemMst.Appearance.ColumnFilterButton.Options.UseForeColor = true;
        this.grdViewIItemMst.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
        this.grdViewIItemMst.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(223)))), ((int)(((byte)(223)))));
        this.grdViewIItemMst.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
        this.grdViewIItemMst.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
        this.grdViewIItemMst.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
        this.grdViewIItemMst.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
        this.grdViewIItemMst.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
        this.grdViewIItemMst.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(243)))));
        this.grdViewIItemMst.Appearance.Empty.Options.UseBackColor = true;
        this.grdViewIItemMst.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(223)))), ((int)(((byte)(223)))));
        this.grdViewIItemMst.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
        this.grdViewIItemMst.Appearance.EvenRow.Font = new System.Drawing.Font("Tahoma", 10F);
        this.grdViewIItemMst.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
        this.grdViewIItemMst.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
        this.grdViewIItemMst.Appearance.EvenRow.Options.UseBackColor = true;
        this.grdViewIItemMst.Appearance.EvenRow.Options.UseFont = true;
        this.grdViewIItemMst.Appearance.EvenRow.Options.UseForeColor = true;
        this.grdViewIItemMst.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
        this.grdViewIItemMst.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(170)))), ((int)(((byte)(225)))));
        this.grdViewIItemMst.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
        this.grdViewIItemMst.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
        this.grdViewIItemMst.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
        this.grdViewIItemMst.Appearance.FilterCloseButton.Options.UseBackColor = true;
        this.grdViewIItemMst.Appearance.FilterCloseButton.Options.UseBorderColor = true;
        this.grdViewIItemMst.Appearance.FilterCloseButton.Options.UseForeColor = true;
        this.grdViewIItemMst.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(80)))), ((int)(((byte)(135)))));
        this.grdViewIItemMst.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
        this.grdViewIItemMst.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
        this.grdViewIItemMst.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
        this.grdViewIItemMst.Appearance.FilterPanel.Options.UseBackColor = true;
        this.grdViewIItemMst.Appearance.FilterPanel.Options.UseForeColor = true;
        this.grdViewIItemMst.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
        this.grdViewIItemMst.Appearance.FixedLine.Options.UseBackColor = true;
        this.grdViewIItemMst.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
        this.grdViewIItemMst.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 10F);
        this.grdViewIItemMst.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
        this.grdViewIItemMst.Appearance.FocusedCell.Options.UseBackColor = true;
        this.grdViewIItemMst.Appearance.FocusedCell.Options.UseFont = true;
        this.grdViewIItemMst.Appearance.FocusedCell.Options.UseForeColor = true;
        this.grdViewIItemMst.Appearance.FocusedRow.BackColor = System.Drawing.Color.Navy;
        this.grdViewIItemMst.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(178)))));
        this.grdViewIItemMst.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 10F);
        this.grdViewIItemMst.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
        this.grdViewIItemMst.Appearance.FocusedRow.Options.UseBackColor = true;
        this.grdViewIItemMst.Appearance.FocusedRow.Options.UseFont = true;
        this.grdViewIItemMst.Appearance.FocusedRow.Options.UseForeColor = true;
        this.grdViewIItemMst.Appearance.FooterPanel.BackColor = System.Drawing.Color.Silver;
        this.grdViewIItemMst.Appearance.FooterPanel.BorderColor = System.Drawing.Color.Silver;
        this.grdViewIItemMst.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 10F);
        this.grdViewIItemMst.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
        this.grdViewIItemMst.Appearance.FooterPanel.Options.UseBackColor = true;
        this.grdViewIItemMst.Appearance.FooterPanel.Options.UseBorderColor = true;
        this.grdViewIItemMst.Appearance.FooterPanel.Options.UseFont = true;
        this.grdViewIItemMst.Appearance.FooterPanel.Options.UseForeColor = true;
        this.grdViewIItemMst.Appearance.GroupButton.BackColor = System.Drawing.Color.Silver;
        this.grdViewIItemMst.Appearance.GroupButton.BorderColor = System.Drawing.Color.Silver;
        this.grdViewIItemMst.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
        this.grdViewIItemMst.Appearance.GroupButton.Options.UseBackColor = true;
        this.grdViewIItemMst.Appearance.GroupButton.Options.UseBorderColor = true;
        this.grdViewIItemMst.Appearance.GroupButton.Options.UseForeColor = true;
        this.grdViewIItemMst.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(202)))), ((int)(((byte)(202)))));
        this.grdViewIItemMst.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(202)))), ((int)(((byte)(202)))));
        this.grdViewIItemMst.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
        this.grdViewIItemMst.Appearance.GroupFooter.Options.UseBackColor = true;
        this.grdViewIItemMst.Appearance.GroupFooter.Options.UseBorderColor = true;
        this.grdViewIItemMst.Appearance.GroupFooter.Options.UseForeColor = true;
        this.grdViewIItemMst.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(110)))), ((int)(((byte)(165)))));
        this.grdViewIItemMst.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
        this.grdViewIItemMst.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.grdViewIItemMst.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
        this.grdViewIItemMst.Appearance.GroupPanel.Options.UseBackColor = true;
        this.grdViewIItemMst.Appearance.GroupPanel.Options.UseFont = true;
        this.grdViewIItemMst.Appearance.GroupPanel.Options.UseForeColor = true;
        this.grdViewIItemMst.Appearance.GroupRow.BackColor = System.Drawing.Color.Gray;
        this.grdViewIItemMst.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 10F);
        this.grdViewIItemMst.Appearance.GroupRow.ForeColor = System.Drawing.Color.Silver;
        this.grdViewIItemMst.Appearance.GroupRow.Options.UseBackColor = true;
        this.grdViewIItemMst.Appearance.GroupRow.Options.UseFont = true;
        this.grdViewIItemMst.Appearance.GroupRow.Options.UseForeColor = true;
        this.grdViewIItemMst.Appearance.HeaderPanel.BackColor = System.Drawing.Color.Silver;
        this.grdViewIItemMst.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.Silver;
        this.grdViewIItemMst.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.grdViewIItemMst.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
        this.grdViewIItemMst.Appearance.HeaderPanel.Options.UseBackColor = true;
        this.grdViewIItemMst.Appearance.HeaderPanel.Options.UseBorderColor = true;
        this.grdViewIItemMst.Appearance.HeaderPanel.Options.UseFont = true;
        this.grdViewIItemMst.Appearance.HeaderPanel.Options.UseForeColor = true;
        this.grdViewIItemMst.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gray;
        this.grdViewIItemMst.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 10F);
        this.grdViewIItemMst.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
        this.grdViewIItemMst.Appearance.HideSelectionRow.Options.UseBackColor = true;
        this.grdViewIItemMst.Appearance.HideSelectionRow.Options.UseFont = true;
        this.grdViewIItemMst.Appearance.HideSelectionRow.Options.UseForeColor = true;
        this.grdViewIItemMst.Appearance.HorzLine.BackColor = System.Drawing.Color.Silver;
        this.grdViewIItemMst.Appearance.HorzLine.Options.UseBackColor = true;
        this.grdViewIItemMst.Appearance.OddRow.BackColor = System.Drawing.Color.White;
        this.grdViewIItemMst.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
        this.grdViewIItemMst.Appearance.OddRow.Font = new System.Drawing.Font("Tahoma", 10F);
        this.grdViewIItemMst.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
        this.grdViewIItemMst.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
        this.grdViewIItemMst.Appearance.OddRow.Options.UseBackColor = true;
        this.grdViewIItemMst.Appearance.OddRow.Options.UseFont = true;
        this.grdViewIItemMst.Appearance.OddRow.Options.UseForeColor = true;
        this.grdViewIItemMst.Appearance.Preview.BackColor = System.Drawing.Color.White;
        this.grdViewIItemMst.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 10F);
        this.grdViewIItemMst.Appearance.Preview.ForeColor = System.Drawing.Color.Navy;
        this.grdViewIItemMst.Appearance.Preview.Options.UseBackColor = true;
        this.grdViewIItemMst.Appearance.Preview.Options.UseFont = true;
        this.grdViewIItemMst.Appearance.Preview.Options.UseForeColor = true;
        this.grdViewIItemMst.Appearance.Row.BackColor = System.Drawing.Color.White;
        this.grdViewIItemMst.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 10F);
        this.grdViewIItemMst.Appearance.Row.ForeColor = System.Drawing.Color.Black;
        this.grdViewIItemMst.Appearance.Row.Options.UseBackColor = true;
        this.grdViewIItemMst.Appearance.Row.Options.UseFont = true;
        this.grdViewIItemMst.Appearance.Row.Options.UseForeColor = true;
        this.grdViewIItemMst.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
        this.grdViewIItemMst.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(243)))));
        this.grdViewIItemMst.Appearance.RowSeparator.Options.UseBackColor = true;
        this.grdViewIItemMst.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(10)))), ((int)(((byte)(138)))));
        this.grdViewIItemMst.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 10F);
        this.grdViewIItemMst.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
        this.grdViewIItemMst.Appearance.SelectedRow.Options.UseBackColor = true;
        this.grdViewIItemMst.Appearance.SelectedRow.Options.UseFont = true;
        this.grdViewIItemMst.Appearance.SelectedRow.Options.UseForeColor = true;
        this.grdViewIItemMst.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 10F);
        this.grdViewIItemMst.Appearance.TopNewRow.Options.UseFont = true;
        this.grdViewIItemMst.Appearance.VertLine.BackColor = System.Drawing.Color.Silver;
        this.grdViewIItemMst.Appearance.VertLine.Options.UseBackColor = true;
        this.grdViewIItemMst.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemCode,
            this.colItemName,
            this.colQuantity,
            this.colRelationType,
            this.colCommonCost,
            this.colExtraCost,
            this.colOptionItemCode,
            this.colCompanyCode});
        this.grdViewIItemMst.GridControl = this.grdLinkedItems;
        this.grdViewIItemMst.Name = "grdViewIItemMst";
        this.grdViewIItemMst.OptionsView.EnableAppearanceEvenRow = true;
        this.grdViewIItemMst.OptionsView.EnableAppearanceOddRow = true;
        this.grdViewIItemMst.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
        this.grdViewIItemMst.OptionsView.ShowGroupPanel = false;
        this.grdViewIItemMst.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
        // 
        // colItemCode
        // 
        this.colItemCode.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
        this.colItemCode.AppearanceCell.Options.UseFont = true;
        this.colItemCode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.colItemCode.AppearanceHeader.Options.UseFont = true;
        this.colItemCode.AppearanceHeader.Options.UseTextOptions = true;
        this.colItemCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colItemCode.Caption = "Item Code";
        this.colItemCode.ColumnEdit = this.repositoryItemLookUpEditItemCode;
        this.colItemCode.FieldName = "ItemCode";
        this.colItemCode.Name = "ItemCode";
        this.colItemCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colItemCode.OptionsFilter.AllowAutoFilter = false;
        this.colItemCode.OptionsFilter.AllowFilter = false;
        this.colItemCode.Visible = true;
        this.colItemCode.VisibleIndex = 0;
        this.colItemCode.Width = 94;
        // 
        // repositoryItemLookUpEditItemCode
        // 
        this.repositoryItemLookUpEditItemCode.AutoHeight = false;
        this.repositoryItemLookUpEditItemCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.repositoryItemLookUpEditItemCode.Name = "RepositoryItemLookUpEditOptionsItemCode";
        this.repositoryItemLookUpEditItemCode.NullText = "";
        this.repositoryItemLookUpEditItemCode.EditValueChanged += new System.EventHandler(this.itemCodeLookUp_EditValueChanged);
        // 
        // colItemName
        // 
        this.colItemName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
        this.colItemName.AppearanceCell.Options.UseFont = true;
        this.colItemName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.colItemName.AppearanceHeader.Options.UseFont = true;
        this.colItemName.AppearanceHeader.Options.UseTextOptions = true;
        this.colItemName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colItemName.Caption = "Item Description";
        this.colItemName.FieldName = "ItemName";
        this.colItemName.Name = "ItemName";
        this.colItemName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colItemName.OptionsFilter.AllowAutoFilter = false;
        this.colItemName.OptionsFilter.AllowFilter = false;
        this.colItemName.Visible = true;
        this.colItemName.VisibleIndex = 1;
        this.colItemName.Width = 118;
        // 
        // colQuantity
        // 
        this.colQuantity.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
        this.colQuantity.AppearanceCell.Options.UseFont = true;
        this.colQuantity.AppearanceCell.Options.UseTextOptions = true;
        this.colQuantity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.colQuantity.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.colQuantity.AppearanceHeader.Options.UseFont = true;
        this.colQuantity.AppearanceHeader.Options.UseTextOptions = true;
        this.colQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colQuantity.Caption = "Becomes Unit";
        this.colQuantity.ColumnEdit = this.repositoryItemTextEditDecimal;
        this.colQuantity.FieldName = "Quantity";
        this.colQuantity.Name = "Quantity";
        this.colQuantity.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colQuantity.OptionsFilter.AllowAutoFilter = false;
        this.colQuantity.OptionsFilter.AllowFilter = false;
        this.colQuantity.Visible = true;
        this.colQuantity.VisibleIndex = 3;
        this.colQuantity.Width = 94;
        // 
        // repositoryItemTextEditDecimal
        // 
        this.repositoryItemTextEditDecimal.AutoHeight = false;
        this.repositoryItemTextEditDecimal.Name = "RepositoryItemTextEditDecimal";
        // 
        // colRelationType
        // 
        this.colRelationType.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
        this.colRelationType.AppearanceCell.Options.UseFont = true;
        this.colRelationType.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.colRelationType.AppearanceHeader.Options.UseFont = true;
        this.colRelationType.AppearanceHeader.Options.UseTextOptions = true;
        this.colRelationType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colRelationType.Caption = "Relation Type";
        this.colRelationType.ColumnEdit = this.repositoryItemLookUpEditRelationType;
        this.colRelationType.FieldName = "RelationType";
        this.colRelationType.Name = "RelationType";
        this.colRelationType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colRelationType.OptionsFilter.AllowAutoFilter = false;
        this.colRelationType.OptionsFilter.AllowFilter = false;
        this.colRelationType.Visible = true;
        this.colRelationType.VisibleIndex = 2;
        this.colRelationType.Width = 79;
        // 
        // repositoryItemLookUpEditRelationType
        // 
        this.repositoryItemLookUpEditRelationType.AutoHeight = false;
        this.repositoryItemLookUpEditRelationType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.repositoryItemLookUpEditRelationType.Name = "RepositoryItemLookUpEdit2";
        this.repositoryItemLookUpEditRelationType.NullText = "";
        // 
        // colCommonCost
        // 
        this.colCommonCost.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
        this.colCommonCost.AppearanceCell.Options.UseFont = true;
        this.colCommonCost.AppearanceCell.Options.UseTextOptions = true;
        this.colCommonCost.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.colCommonCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.colCommonCost.AppearanceHeader.Options.UseFont = true;
        this.colCommonCost.AppearanceHeader.Options.UseTextOptions = true;
        this.colCommonCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colCommonCost.Caption = "Common Cost";
        this.colCommonCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colCommonCost.FieldName = "CommonCost";
        this.colCommonCost.Name = "CommonCost";
        this.colCommonCost.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colCommonCost.OptionsFilter.AllowAutoFilter = false;
        this.colCommonCost.OptionsFilter.AllowFilter = false;
        this.colCommonCost.Visible = true;
        this.colCommonCost.VisibleIndex = 4;
        this.colCommonCost.Width = 94;
        // 
        // colExtraCost
        // 
        this.colExtraCost.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
        this.colExtraCost.AppearanceCell.Options.UseFont = true;
        this.colExtraCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.colExtraCost.AppearanceHeader.Options.UseFont = true;
        this.colExtraCost.Caption = "Extra Cost";
        this.colExtraCost.ColumnEdit = this.repositoryItemTextEditNumericRate;
        this.colExtraCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colExtraCost.FieldName = "ExtraCost";
        this.colExtraCost.Name = "ExtraCost";
        this.colExtraCost.Width = 103;
        // 
        // repositoryItemTextEditNumericRate
        // 
        this.repositoryItemTextEditNumericRate.AutoHeight = false;
        this.repositoryItemTextEditNumericRate.Name = "RepositoryItemTextEditNumericARate";
        // 
        // colOptionItemCode
        // 
        this.colOptionItemCode.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
        this.colOptionItemCode.AppearanceCell.Options.UseFont = true;
        this.colOptionItemCode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.colOptionItemCode.AppearanceHeader.Options.UseFont = true;
        this.colOptionItemCode.Caption = "Code";
        this.colOptionItemCode.FieldName = "OptoinItemCode";
        this.colOptionItemCode.Name = "OptoinItemCode";
        // 
        // colCompanyCode
        // 
        this.colCompanyCode.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
        this.colCompanyCode.AppearanceCell.Options.UseFont = true;
        this.colCompanyCode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.colCompanyCode.AppearanceHeader.Options.UseFont = true;
        this.colCompanyCode.Caption = "Company Code";
        this.colCompanyCode.FieldName = "CompanyCode";
        this.colCompanyCode.Name = "CompanyCode";
        // 
        // frmContactForm
        // 
        this.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.ClientSize = new System.Drawing.Size(684, 362);
        this.Controls.Add(this.grdLinkedItems);
        this.Controls.Add(this.panelControl1);
        this.Controls.Add(this.panelControlNav);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "frmContactForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Manage Linked Items";
        this.Load += new System.EventHandler(this.Form_Load);
        this.panelControlNav.ResumeLayout(false);
        this.panelControl1.ResumeLayout(false);
        this.panelControl1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtCompanyCode.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdLinkedItems)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdViewIItemMst)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditItemCode)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDecimal)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditRelationType)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditNumericRate)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion
}

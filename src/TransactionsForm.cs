/*
 * Shows a grid of sales lines drawn from two header/detail table pairs, joined by UNION ALL and
 * filtered by a date range, a user and a type code taken from the filter panel. The constructor
 * builds the controls, the column summaries and the permission state. Load sets the filter
 * defaults, and Shown runs the first query and raises isShown. After that, any change to one of
 * the four filter editors reruns ReloadData. Opening a row reads BillCode from the first selected
 * row and shows a TransactionForm as an MDI child, unless FocusOpenChild reports one already open.
 * The footer count box mirrors the sum of the LineNoCount column and is refreshed on many grid
 * events.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;


public sealed class TransactionsForm : DevExpress.XtraEditors.XtraForm
{

    /// <summary>
    /// Connection settings taken from SettingsStore.Current and shared by the look-up binder and
    /// every query executor built here.
    /// </summary>
    private PostgresDatabase database; 
    /// <summary>
    /// Replaced with a fresh executor before each query in ApplyPermissions and ReloadData, so
    /// parameters from one query never carry into the next.
    /// </summary>
    private QueryExecutor queryExecutor;

    private DataTable resultTable;
    private LookUpBinder lookUpBinder;
    /// <summary>
    /// Stays false until the first Shown event, so values set on the filter editors during Load do
    /// not fire queries before the form is visible.
    /// </summary>
    private bool isShown = false;
    private System.ComponentModel.IContainer components = null;
    private PanelControl bottomPanel;
    private PanelControl filterPanel;
    private DevExpress.XtraGrid.GridControl gridControl;
    private GridView gridView;
    private GridColumn billCodeColumn;
    private GridColumn createdTimeColumn;
    private DevExpress.XtraEditors.SimpleButton openButton;
    private GridColumn netAmountColumn;
    private GridColumn customerCountColumn;
    private GridColumn userColumn;
    private DevExpress.XtraEditors.SimpleButton closeButton;
    private DevExpress.XtraEditors.SimpleButton exportExcelButton;
    private DevExpress.XtraEditors.SimpleButton showDataButton;

    #region Constructor

    /// <summary>
    /// InitializeComponent must run first, because every later step touches controls it creates;
    /// permissions are applied here before any data is loaded.
    /// </summary>
    public TransactionsForm()
    {
        InitializeComponent();

        database = SettingsStore.Current;
        lookUpBinder = new LookUpBinder(database);


        ValuesSummaryInitiating();
        CreateResultTable();
        isShown = false;
        ApplyPermissions();
    }

    

    /// <summary>
    /// Runs two lookups: the group's flag row for this form, then a permission row keyed by the
    /// Can_Insert value from the first result. It only ever disables controls, so
    /// UpdateOpenButtonState calls it after enabling openButton to let the permissions override.
    /// </summary>
    private void ApplyPermissions()
    {
        string lsGBy = AppSettings.UserGroupNo;

        string lsSql = string.Empty;

        DataTable ltbl = null;
        queryExecutor = new QueryExecutor(database);

        // isnull maps a missing flag to 'N', so a group with no flag set reads as not allowed.
        lsSql = "select isnull(Can_Insert,'N') as Can_Insert,isnull(Can_Update,'N') as Can_Update";
        lsSql += ",isnull(Can_Delete,'N') as  Can_Delete ";
        lsSql += " from Users_Groups ";
        lsSql += "where Group_No = ?sGroupNo and Form_No='Account Report'";


        queryExecutor.SetCommandText(lsSql);
        queryExecutor.AddParameter("?sGroupNo", lsGBy);

        int liRows = queryExecutor.FillTable(lsSql, ref ltbl);

        if (liRows > 0) return;
        if (ltbl == null) return;

        DataRow ldr = ltbl.Rows[0];

        string lsLogarith = AppUtilities.ToStringOrEmpty(ldr["Can_Insert"]);
        lsSql = "select top 1 * from Users_Groups_Permissions ";
        lsSql += "where Logarith = ?sLogarith ";


        queryExecutor.SetCommandText(lsSql);
        queryExecutor.AddParameter("?sLogarith", lsLogarith);
        int liRows2 = queryExecutor.FillTable(lsSql, ref ltbl);

        if (liRows2 > 0) return;
        if (ltbl == null) return;

        foreach (DataRow drc in ltbl.Rows)
        {

            bool lbCanInsert = false;
            bool lbCanDelete = false;

            AppUtilities.ToBoolOrFalse(drc["Form_Name"]);


            lbCanInsert = AppUtilities.ToBoolOrFalse(drc["Can_Insert"]);
            lbCanDelete = AppUtilities.ToBoolOrFalse(drc["Can_Delete"]);


            // Any row without insert rights disables showDataButton; nothing here turns it back
            // on.
            if (!lbCanInsert)
                this.showDataButton.Enabled = false;

            if (!lbCanDelete)
            {
                this.openButton.Enabled = false;
                this.openLinkColumn.Visible = false;
            }
        }
    }

    /// <summary>
    /// Builds a typed table whose column names match the FieldName of several grid columns.
    /// </summary>
    private void CreateResultTable() 
    {
        resultTable = new DataTable( "tblResult");
        resultTable.Columns.Add("BillCode", typeof(string));
        resultTable.Columns.Add("AmountBeforeBillCreater", typeof(double));
        resultTable.Columns.Add("LineNoCount", typeof(double));
        resultTable.Columns.Add("BillCreater", typeof(double));
        resultTable.Columns.Add("CreatedTimeString", typeof(string));
        resultTable.Columns.Add("SalesTypeName", typeof(string));
        resultTable.Columns.Add("TableDesc", typeof(string));
        resultTable.Columns.Add("Notes", typeof(string));
        resultTable.Columns.Add("Select_For_Open", typeof(bool));
    }

    #endregion



    /// <summary>
    /// Sets the current month as the date range and fills the user list with a blank first row,
    /// then blanks both filters. isShown is still false at this point, so these assignments start
    /// no reload.
    /// </summary>
    private void TransactionsForm_Load(object sender, EventArgs e)
    {
        InitializeDates();
        lookUpBinder.LoadLookUpWithBlankRow(userLookUpEdit);

        ValuesSummaryInitiating();
        UpdateCountSummary();

        gridView.OptionsCustomization.AllowColumnMoving = false;
        userLookUpEdit.EditValue = string.Empty;
        typeComboBox.EditValue = string.Empty;

        
    }





    #region Summary 


    /// <summary>
    /// Copies the footer sum of the grid column bound to LineNoCount into the read-only count box;
    /// an empty result is shown as 0.
    /// </summary>
    private void UpdateCountSummary()
    {

        try
        {
            countTextEdit.EditValue = gridView.Columns["LineNoCount"].SummaryItem.SummaryValue;

            bool lbMustWrite = countTextEdit.Text == string.Empty;

            if (lbMustWrite)
                countTextEdit.EditValue = 0;

            // Throws when the value is not numeric, which falls into the catch and shows the
            // message.
            Convert.ToDouble(countTextEdit.EditValue);

        }
        catch (Exception ex)
        {
            MessageBox.Show("خطأ أثناء عمل مجموع لعمود" + ex.Message);
        }



    }

    #endregion


    #region Date Formats

    /// <summary>
    /// Covers the whole current month. For example, on the 15th of March the range runs from 1
    /// March 00:00 to 31 March 23:59:59.999, found by adding one month to the first day and
    /// subtracting a millisecond.
    /// </summary>
    private void InitializeDates()
    {
        DateTime ldtFromDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        DateTime ldtToDate = ldtFromDate.AddMonths(1).AddMilliseconds(-1);

        fromDateEdit.DateTime = ldtFromDate;
        toDateEdit.DateTime = ldtToDate;

        // The same mask helper is applied to the three summed columns.
        AppUtilities.ApplyColumnMask(netAmountColumn);
        AppUtilities.ApplyColumnMask(customerCountColumn);
        AppUtilities.ApplyColumnMask(userColumn);
    }

    #endregion

    /// <summary>
    /// Queries both sales sources for the filter values, binds the result to the grid, restores a
    /// selected row and then refreshes the open button and permissions.
    /// </summary>
    public void ReloadData()
    {

        string lsSql = string.Empty;

        queryExecutor = new QueryExecutor(database);

        // Convert.ToString turns a null EditValue into an empty string, so a blank filter becomes
        // the pattern "%%" below.
        string lsUserCode = Convert.ToString(userLookUpEdit.EditValue);
        string lsIncomeCode = Convert.ToString(typeComboBox.EditValue);


        lsSql = "SELECT (year(hs.PayDate) ) as YearNo,(month(hs.PayDate))as MonthNo";
        lsSql += " ,(DAY(hs.PayDate))as DayNo, (u.UserName ) as UserName ";
        // Numbering restarts for each user in PayDate order and is offset by one, so a user's
        // earliest line gets 2.
        lsSql += " ,(ROW_NUMBER() OVER(PARTITION BY u.UserName ORDER BY hs.PayDate)+1) as RecNo";
        // A null CashOutInKind counts as 1; values other than 1 and 2 give a null TypeDesc.
        lsSql += " , (case isnull(hs.CashOutInKind,1) when  1 then 'سند قبض' ";
        lsSql += "  when 2 then 'بيع' end ) as TypeDesc";
        lsSql += " ,hs.Header_No";
        lsSql += " ,(hs.BillCode) as BillCode";
        lsSql += " ,hd.ItemCode";
        lsSql += " ,hd.ItemDesc as ItemDesc";
        lsSql += " ,isnull((hd.Qty),0)  as Quantity ";
        lsSql += " ,isnull((hd.Price),0) as Price ";
        lsSql += " ,isnull((hd.Total),0) as Total";
        lsSql += " ,isnull(hd.TaxAmount,0) as TaxAmount";
        lsSql += " ,isnull(hd.TaxPercentage,0) as TaxPercentage";
        lsSql += " ,0 as n1";
        lsSql += " ,0 as n2";
        lsSql += " ,u.UserName";
        lsSql += " ,hs.PayTime as n3 ";
        lsSql += " FROM SalesHd hs";
        lsSql += "	INNER JOIN SalesDt hd on hd.Header_No = hs.Header_No";
        lsSql += "  left outer  join Users u";
        lsSql += "  on hs.BillCreater=u.Code";
        // PayDate falls back to BillDate, so lines with no payment date are still filtered by
        // date.
        lsSql += " where (isnull(hs.PayDate,hs.BillDate) >=  ?dpTime1 and isnull(hs.PayDate,hs.BillDate) <=   ?dpTime2" +
        " )";
        // The sentinel keeps unmatched creators as a non-null string, so the "%%" pattern for a
        // blank filter still matches them. A code of "12" becomes "%12%", which also matches
        // "112".
        lsSql += " and isnull(u.Code,'-1234567') like ?nBillCreater";
        lsSql += " and isnull(hs.IncomeCode,-1000) like ?dIncomeCode ";



        // UNION ALL takes its column names from the first SELECT, so the aliases in this half
        // (nBillCode, Tax_Amount) are ignored and only the column positions must line up.
        lsSql += @" union all

SELECT 
 (year(hrh.PayDate) ) as YearNo
,(month(hrh.PayDate))as MonthNo
,(DAY(hrh.PayDate))as DayNo
,  (u.UserName ) as UserName 
, (ROW_NUMBER() OVER(PARTITION BY u.UserName ORDER BY hrh.PayDate)+1) as RecNo  
, (case isnull(hrh.CashOutInKind,1) when  1 then 'سند قبض' 
  when 2 then 'بيع' end ) as TypeDesc
,hrh.Header_No,(hrh.BillCode) as nBillCode
,hrd.Item_Code as ItemCode
,hr.Item_Desc as ItemDesc 
,isnull((hrd.Qty),0) as Quantity 
,isnull((hrd.Price),0) as Price 
,isnull((hrd.Total),0) as Total,0 as Tax_Amount,0 as Tax_Percentage
,hrh.CashOutInKind,hrd.Tax_No as n1
,u.UserName
,hrh.PayTime as n3 
from Resturant_Sales_Header hrh
	inner join Resturant_Sales_Items_2 hrd on hrd.Header_No = hrh.Header_No
    inner join Resturant_Items hr on  hr.Item_Code = hrd.Item_Code 
left outer  join Users u
on hrh.BillCreater=u.Code ";

        lsSql += " where (isnull(hrh.PayDate,hrh.BillDate) >=  ?dpTime1 and isnull(hrh.PayDate,hrh.BillDate) <=  ?dpTime2" +
        " )";
        lsSql += " and isnull(hrh.BillCreater,'-1234567') like ?nBillCreater";
        lsSql += " and isnull(hrh.IncomeCode,-1000) like ?dIncomeCode ";

        // Each placeholder appears in both halves of the query and is added only once.
        queryExecutor.SetCommandText(lsSql);
        // .Date drops the time, so the upper bound becomes midnight at the start of the last day
        // of the range.
        queryExecutor.AddParameter("?dpTime1", fromDateEdit.DateTime.Date);
        queryExecutor.AddParameter("?dpTime2", toDateEdit.DateTime.Date);
        queryExecutor.AddParameter("?nBillCreater", "%" + lsUserCode + "%");
        queryExecutor.AddParameter("?dIncomeCode", "%" + lsIncomeCode + "%");


        DataTable ltbl = null;

        int liRows = queryExecutor.FillTable(lsSql, ref ltbl);

        if (liRows > 0) return;

        this.gridControl.DataSource = ltbl;

        int liSelRowHandle = -1;
        // GetSelectedRows returns an empty array when nothing is selected, so indexing it throws
        // and the catch falls back to row handle 0.
        try
        { liSelRowHandle = ((GridView)this.gridView).GetSelectedRows()[0]; }
        catch (Exception ex)
        {
            liSelRowHandle = 0; 
        }

        this.gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
        this.gridView.OptionsSelection.MultiSelect = true;

        this.gridControl.DataSource = ltbl;

        // Clearing the selection before SelectRow leaves exactly one row selected, even though
        // multi-select was just turned on.
        this.gridView.ClearSelection();

        this.gridView.SelectRow(liSelRowHandle);
        this.gridView.FocusedRowHandle = liSelRowHandle;
        UpdateOpenButtonState();

    }

    #region ValuesSummaryInitiating

    /// <summary>
    /// Sets each of the three columns to sum its values with a grouped-digit format; it is called
    /// from both the constructor and Load.
    /// </summary>
    private void ValuesSummaryInitiating()
    {
        netAmountColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        netAmountColumn.SummaryItem.DisplayFormat = " عدد السجلات := {0:,0}";

        customerCountColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        customerCountColumn.SummaryItem.DisplayFormat = " عدد السجلات := {0:,0}";

        userColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        userColumn.SummaryItem.DisplayFormat = " عدد السجلات := {0:,0}";

    }

    #endregion


    #region Events


    private void gridView_Click(object sender, EventArgs e)
    {
        UpdateCountSummary();
    }


    #endregion




    private void gridView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
    {
        UpdateCountSummary();
    }

    private void gridView_RowClick(object sender, RowClickEventArgs e)
    {
        UpdateCountSummary();
    }

    private void gridView_RowCellClick(object sender, RowCellClickEventArgs e)
    {
        UpdateCountSummary();
    }

    private void gridView_MouseEnter(object sender, EventArgs e)
    {
        UpdateCountSummary();
    }

    private void closeButton_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// If no row is selected, or the row's BillCode is null, the catch leaves the code empty and a
    /// TransactionForm is still opened with it.
    /// </summary>
    private void openButton_Click(object sender, EventArgs e)
    {
        string lsBillCode = string.Empty;
        int liSelRowHandle = -1;
        try
        {
            liSelRowHandle = ((GridView)this.gridView).GetSelectedRows()[0];
            lsBillCode = this.gridView.GetRowCellValue(liSelRowHandle, "BillCode").ToString();
        }
        catch (Exception ex)
        {
            
        }

        TransactionForm lfrm = new TransactionForm(lsBillCode);
        // When FocusOpenChild returns false, the new form is attached to this form's MDI parent
        // and shown.
        bool lbIsopen = AppUtilities.FocusOpenChild(lfrm, this.MdiParent);
        if (!lbIsopen) 
        {
            lfrm.MdiParent = this.MdiParent;
            lfrm.Show();
        }
    }

    private void typeComboBox_EditValueChanged(object sender, EventArgs e)
    {
        if (isShown) ReloadData();
    }

    /// <summary>
    /// Keeps CreatedTimeString in step with LineNoCount: a positive count writes the sales-invoice
    /// label, and zero or less clears it. Conversion errors are swallowed.
    /// </summary>
    private void gridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {


        if (e.Column.FieldName.Equals("LineNoCount"))
        {
            try
            {
                double ldWindowNo = Convert.ToDouble(gridView.GetRowCellValue(e.RowHandle, "LineNoCount"));

                if (ldWindowNo > 0)
                {
                    string lsInvStatus = "فاتورة مبيعات";
                    gridView.SetRowCellValue(e.RowHandle, "CreatedTimeString", lsInvStatus);

                }
                else
                {
                    string lsInvStatus = "";
                    gridView.SetRowCellValue(e.RowHandle, "CreatedTimeString", lsInvStatus);
                }
            }
            catch (Exception ex)
            {

            }

        }
    }

    /// <summary>
    /// Opens a TransactionForm with no bill code, parented to whichever form is active at the time
    /// of the click.
    /// </summary>
    private void showDataButton_Click(object sender, EventArgs e)
    {
        TransactionForm lfrm = new TransactionForm();
        bool lbIsopen = AppUtilities.FocusOpenChild(lfrm, this);
        if (!lbIsopen) 
        {
            lfrm.MdiParent = System.Windows.Forms.Form.ActiveForm;  
            lfrm.Show();
        }


       
    }

    private void exportExcelButton_Click(object sender, EventArgs e)
    {
        if (isShown) ReloadData();
    }

    /// <summary>
    /// Enables openButton only when the grid is bound to a DataTable that has at least one row. For
    /// a non-null table it then reapplies permissions, which can disable the button again. A
    /// DataSource that is not a DataTable makes the cast throw.
    /// </summary>
    public void UpdateOpenButtonState() 
    {

        DataTable ltblSelected = (DataTable)this.gridControl.DataSource;

        if (ltblSelected == null)
        {
            openButton.Enabled = false;

        }
        else
        {
            if (ltblSelected.Rows.Count == 0)
            {
                openButton.Enabled = false;

            }
            else
            {
                openButton.Enabled = true;

            }

            ApplyPermissions();
        }
    }

    /// <summary>
    /// Same flow as openButton_Click, started from the hyperlink cell in the first grid column.
    /// </summary>
    private void openLinkEdit_Click(object sender, EventArgs e)
    {
        string lsBillCode = string.Empty;
        int liSelRowHandle = -1;
        try
        {
            liSelRowHandle = ((GridView)this.gridView).GetSelectedRows()[0];
            lsBillCode = this.gridView.GetRowCellValue(liSelRowHandle, "BillCode").ToString();
        }
        catch (Exception ex)
        {
            
        }

        TransactionForm lfrm = new TransactionForm(lsBillCode);
        bool lbIsopen = AppUtilities.FocusOpenChild(lfrm, this.MdiParent);
        if (!lbIsopen) 
        {
            lfrm.MdiParent = this.MdiParent;  
            lfrm.Show();
        }
    }

    private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        // Suppresses every context menu the grid view would show.
        e.Allow = false;
    }

    private void userLookUpEdit_EditValueChanged(object sender, EventArgs e)
    {
        if (isShown) ReloadData();
    }

    /// <summary>
    /// Runs the first load only once; setting isShown afterwards lets later filter edits trigger
    /// reloads.
    /// </summary>
    private void TransactionsForm_Shown(object sender, EventArgs e)
    {
        if (!isShown) ReloadData();
        isShown = true;
       
    }

    private void fromDateEdit_EditValueChanged(object sender, EventArgs e)
    {
        if (isShown) ReloadData();
    }

    private void toDateEdit_EditValueChanged(object sender, EventArgs e)
    {
        if (isShown) ReloadData();
    }

    /// <summary>
    /// Disposes the designer container only when disposing explicitly, then lets the base form
    /// release the rest.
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

    private DevExpress.XtraEditors.LabelControl receivedFromLabel;
    private DevExpress.XtraEditors.LabelControl typeLabel;
    private DevExpress.XtraEditors.LabelControl fromDateLabel;
    private DevExpress.XtraEditors.LabelControl toLabel;
    
    private DevExpress.XtraEditors.PanelControl summaryPanel;
    private DevExpress.XtraEditors.TextEdit countTextEdit;
    private DevExpress.XtraEditors.LabelControl countLabel;


    /// <summary>
    /// Hyperlink column at visible index 0; ApplyPermissions hides it when delete rights are
    /// missing.
    /// </summary>
    private GridColumn openLinkColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit openLinkEdit;
    private DevExpress.XtraEditors.LookUpEdit userLookUpEdit;
    private DevExpress.XtraEditors.DateEdit toDateEdit;
    private DevExpress.XtraEditors.DateEdit fromDateEdit;
    private DevExpress.XtraEditors.ComboBoxEdit typeComboBox;
    private DevExpress.XtraGrid.Columns.GridColumn dateTimeColumn;
    private DevExpress.XtraGrid.Columns.GridColumn statusColumn;
    private DevExpress.XtraGrid.Columns.GridColumn paymentMethodColumn;
    private DevExpress.XtraGrid.Columns.GridColumn notesColumn;
    private DevExpress.XtraGrid.Columns.GridColumn openSeparatelyColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit openSeparatelyCheckEdit;

 

    /// <summary>
    /// Builds the layout: the filter panel is docked at the top, the grid fills the middle, and the
    /// summary and button panels sit at the bottom. It also subscribes every event handler above,
    /// so renaming a handler means changing its subscription here too.
    /// </summary>
    private void InitializeComponent() /* Win Form Designer */
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransactionsForm));
        bottomPanel = new DevExpress.XtraEditors.PanelControl();
        exportExcelButton = new DevExpress.XtraEditors.SimpleButton();
        showDataButton = new DevExpress.XtraEditors.SimpleButton();
        closeButton = new DevExpress.XtraEditors.SimpleButton();
        openButton = new DevExpress.XtraEditors.SimpleButton();
        summaryPanel = new DevExpress.XtraEditors.PanelControl();
        countTextEdit = new DevExpress.XtraEditors.TextEdit();
        countLabel = new DevExpress.XtraEditors.LabelControl();
        filterPanel = new DevExpress.XtraEditors.PanelControl();
        toDateEdit = new DevExpress.XtraEditors.DateEdit();
        fromDateEdit = new DevExpress.XtraEditors.DateEdit();
        userLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
        typeComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        fromDateLabel = new DevExpress.XtraEditors.LabelControl();
        typeLabel = new DevExpress.XtraEditors.LabelControl();
        receivedFromLabel = new DevExpress.XtraEditors.LabelControl();
        toLabel = new DevExpress.XtraEditors.LabelControl();
        gridControl = new DevExpress.XtraGrid.GridControl();
        gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        billCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        createdTimeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        netAmountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        customerCountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        userColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        dateTimeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        statusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        paymentMethodColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        notesColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        openSeparatelyColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        openSeparatelyCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        openLinkColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        openLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
        ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).BeginInit();
        this.bottomPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.summaryPanel)).BeginInit();
        this.summaryPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.countTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).BeginInit();
        this.filterPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.toDateEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.toDateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.fromDateEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.fromDateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.userLookUpEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.typeComboBox.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.openSeparatelyCheckEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.openLinkEdit)).BeginInit();
        this.SuspendLayout();
        // 
        // panelControl1
        // 
        this.bottomPanel.Controls.Add(this.exportExcelButton);
        this.bottomPanel.Controls.Add(this.showDataButton);
        this.bottomPanel.Controls.Add(this.closeButton);
        this.bottomPanel.Controls.Add(this.openButton);
        this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.bottomPanel.Location = new System.Drawing.Point(0, 401);
        this.bottomPanel.Name = "panelControl1";
        this.bottomPanel.Size = new System.Drawing.Size(814, 39);
        this.bottomPanel.TabIndex = 3;
        // 
        // simpleButton1
        // 
        this.exportExcelButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.exportExcelButton.Appearance.Options.UseFont = true;
        this.exportExcelButton.Image = ImageResources.Excel_97_2003_16x16();
        this.exportExcelButton.Location = new System.Drawing.Point(248, 6);
        this.exportExcelButton.Name = "simpleButton1";
        this.exportExcelButton.Size = new System.Drawing.Size(108, 27);
        this.exportExcelButton.TabIndex = 2;
        this.exportExcelButton.Text = "تصدير إكسيل";
        this.exportExcelButton.Click += new System.EventHandler(this.exportExcelButton_Click);
        // 
        // simpleButton3
        // 
        this.showDataButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.showDataButton.Appearance.Options.UseFont = true;
        this.showDataButton.Image = ImageResources.Find_161_16();
        this.showDataButton.Location = new System.Drawing.Point(12, 6);
        this.showDataButton.Name = "simpleButton3";
        this.showDataButton.Size = new System.Drawing.Size(108, 27);
        this.showDataButton.TabIndex = 0;
        this.showDataButton.Text = "عرض البيانات";
        this.showDataButton.Click += new System.EventHandler(this.showDataButton_Click);
        // 
        // simpleButton4
        // 
        this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.closeButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.closeButton.Appearance.Options.UseFont = true;
        this.closeButton.Image = ImageResources.Exit_2_16();
        this.closeButton.Location = new System.Drawing.Point(695, 6);
        this.closeButton.Name = "simpleButton4";
        this.closeButton.Size = new System.Drawing.Size(108, 27);
        this.closeButton.TabIndex = 3;
        this.closeButton.Text = "إغلاق";
        this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
        // 
        // simpleButton2
        // 
        this.openButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.openButton.Appearance.Options.UseFont = true;
        this.openButton.Image = ImageResources.Add_16();
        this.openButton.Location = new System.Drawing.Point(130, 6);
        this.openButton.Name = "simpleButton2";
        this.openButton.Size = new System.Drawing.Size(108, 27);
        this.openButton.TabIndex = 1;
        this.openButton.Text = "عمل فاتورة جديدة";
        this.openButton.Click += new System.EventHandler(this.openButton_Click);
        // 
        // panelControl2
        // 
        this.summaryPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.summaryPanel.Controls.Add(this.countTextEdit);
        this.summaryPanel.Controls.Add(this.countLabel);
        this.summaryPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.summaryPanel.Location = new System.Drawing.Point(0, 368);
        this.summaryPanel.Name = "panelControl2";
        this.summaryPanel.Size = new System.Drawing.Size(814, 33);
        this.summaryPanel.TabIndex = 2;
        // 
        // textEdit1
        // 
        this.countTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.countTextEdit.Location = new System.Drawing.Point(646, 6);
        this.countTextEdit.Name = "textEdit1";
        this.countTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.countTextEdit.Properties.Appearance.Options.UseFont = true;
        this.countTextEdit.Properties.DisplayFormat.FormatString = " عدد السجلات := {0:,0}";
        this.countTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
        this.countTextEdit.Properties.ReadOnly = true;
        this.countTextEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.countTextEdit.Size = new System.Drawing.Size(156, 21);
        this.countTextEdit.TabIndex = 1;
        // 
        // labelControl8
        // 
        this.countLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.countLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.countLabel.Location = new System.Drawing.Point(563, 9);
        this.countLabel.Name = "labelControl8";
        this.countLabel.Size = new System.Drawing.Size(69, 14);
        this.countLabel.TabIndex = 0;
        this.countLabel.Text = "مجموع العدد:";
        // 
        // panelControl5
        // 
        this.filterPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.filterPanel.Controls.Add(this.toDateEdit);
        this.filterPanel.Controls.Add(this.fromDateEdit);
        this.filterPanel.Controls.Add(this.userLookUpEdit);
        this.filterPanel.Controls.Add(this.typeComboBox);
        this.filterPanel.Controls.Add(this.fromDateLabel);
        this.filterPanel.Controls.Add(this.typeLabel);
        this.filterPanel.Controls.Add(this.receivedFromLabel);
        this.filterPanel.Controls.Add(this.toLabel);
        this.filterPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.filterPanel.Location = new System.Drawing.Point(0, 0);
        this.filterPanel.Name = "panelControl5";
        this.filterPanel.Size = new System.Drawing.Size(814, 63);
        this.filterPanel.TabIndex = 0;
        // 
        // dateEdit2
        // 
        this.toDateEdit.EditValue = null;
        this.toDateEdit.Location = new System.Drawing.Point(252, 10);
        this.toDateEdit.Name = "dateEdit2";
        this.toDateEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.toDateEdit.Properties.Appearance.Options.UseFont = true;
        this.toDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.toDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.toDateEdit.Size = new System.Drawing.Size(119, 21);
        this.toDateEdit.TabIndex = 3;
        this.toDateEdit.EditValueChanged += new System.EventHandler(this.toDateEdit_EditValueChanged);
        // 
        // dateEdit1
        // 
        this.fromDateEdit.EditValue = null;
        this.fromDateEdit.Location = new System.Drawing.Point(92, 10);
        this.fromDateEdit.Name = "dateEdit1";
        this.fromDateEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fromDateEdit.Properties.Appearance.Options.UseFont = true;
        this.fromDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.fromDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.fromDateEdit.Size = new System.Drawing.Size(127, 21);
        this.fromDateEdit.TabIndex = 1;
        this.fromDateEdit.EditValueChanged += new System.EventHandler(this.fromDateEdit_EditValueChanged);
        // 
        // combo2
        // 
        this.userLookUpEdit.Location = new System.Drawing.Point(92, 36);
        this.userLookUpEdit.Name = "combo2";
        this.userLookUpEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.userLookUpEdit.Properties.Appearance.Options.UseFont = true;
        this.userLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.userLookUpEdit.Properties.NullText = "";
        this.userLookUpEdit.Size = new System.Drawing.Size(127, 21);
        this.userLookUpEdit.TabIndex = 5;
        this.userLookUpEdit.EditValueChanged += new System.EventHandler(this.userLookUpEdit_EditValueChanged);
        // 
        // combo3
        // 
        this.typeComboBox.Location = new System.Drawing.Point(511, 9);
        this.typeComboBox.Name = "combo3";
        this.typeComboBox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.typeComboBox.Properties.Appearance.Options.UseFont = true;
        this.typeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.typeComboBox.Properties.Items.AddRange(new object[] {
        "",
        "فاتورة بيع",
        "فاتورة مرتجع",
        "سند قبض"});
        this.typeComboBox.Size = new System.Drawing.Size(116, 21);
        this.typeComboBox.TabIndex = 7;
        this.typeComboBox.EditValueChanged += new System.EventHandler(this.typeComboBox_EditValueChanged);
        // 
        // labelControl4
        // 
        this.fromDateLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fromDateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.fromDateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.fromDateLabel.Location = new System.Drawing.Point(24, 12);
        this.fromDateLabel.Name = "labelControl4";
        this.fromDateLabel.Size = new System.Drawing.Size(62, 14);
        this.fromDateLabel.TabIndex = 0;
        this.fromDateLabel.Text = "من تاريخ :";
        // 
        // labelControl6
        // 
        this.typeLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.typeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.typeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.typeLabel.Location = new System.Drawing.Point(398, 13);
        this.typeLabel.Name = "labelControl6";
        this.typeLabel.Size = new System.Drawing.Size(107, 14);
        this.typeLabel.TabIndex = 6;
        this.typeLabel.Text = "نوع الفاتورة/ السند :";
        // 
        // labelControl7
        // 
        this.receivedFromLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.receivedFromLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.receivedFromLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.receivedFromLabel.Location = new System.Drawing.Point(24, 39);
        this.receivedFromLabel.Name = "labelControl7";
        this.receivedFromLabel.Size = new System.Drawing.Size(62, 14);
        this.receivedFromLabel.TabIndex = 4;
        this.receivedFromLabel.Text = "استلمت من :";
        // 
        // labelControl5
        // 
        this.toLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.toLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.toLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.toLabel.Location = new System.Drawing.Point(223, 13);
        this.toLabel.Name = "labelControl5";
        this.toLabel.Size = new System.Drawing.Size(29, 14);
        this.toLabel.TabIndex = 2;
        this.toLabel.Text = "إلى :";
        // 
        // gridControl1
        // 
        this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridControl.Location = new System.Drawing.Point(0, 63);
        this.gridControl.MainView = this.gridView;
        this.gridControl.Name = "gridControl1";
        this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.openSeparatelyCheckEdit,
        this.openLinkEdit});
        this.gridControl.Size = new System.Drawing.Size(814, 305);
        this.gridControl.TabIndex = 1;
        this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridView});
        // 
        // gridView1
        // 
        this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.billCodeColumn,
        this.createdTimeColumn,
        this.netAmountColumn,
        this.customerCountColumn,
        this.userColumn,
        this.dateTimeColumn,
        this.statusColumn,
        this.paymentMethodColumn,
        this.notesColumn,
        this.openSeparatelyColumn,
        this.openLinkColumn});
        this.gridView.GridControl = this.gridControl;
        this.gridView.Name = "gridView1";
        this.gridView.OptionsView.ShowGroupPanel = false;
        this.gridView.OptionsView.ShowIndicator = false;
        this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
        this.gridView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView_RowCellClick);
        this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
        this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
        this.gridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView_RowUpdated);
        this.gridView.MouseEnter += new System.EventHandler(this.gridView_MouseEnter);
        this.gridView.Click += new System.EventHandler(this.gridView_Click);
        // 
        // bilCodeGridColumn1
        // 
        this.billCodeColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.billCodeColumn.AppearanceCell.Options.UseFont = true;
        this.billCodeColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.billCodeColumn.AppearanceHeader.Options.UseFont = true;
        this.billCodeColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.billCodeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.billCodeColumn.Caption = "الفاتورة";
        this.billCodeColumn.FieldName = "BillCode";
        this.billCodeColumn.Name = "bilCodeGridColumn1";
        this.billCodeColumn.OptionsColumn.AllowEdit = false;
        this.billCodeColumn.OptionsFilter.AllowAutoFilter = false;
        this.billCodeColumn.Visible = true;
        this.billCodeColumn.VisibleIndex = 1;
        this.billCodeColumn.Width = 92;
        // 
        // createdTimeGridColumn11
        // 
        this.createdTimeColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.createdTimeColumn.AppearanceCell.Options.UseFont = true;
        this.createdTimeColumn.AppearanceCell.Options.UseTextOptions = true;
        this.createdTimeColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.createdTimeColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.createdTimeColumn.AppearanceHeader.Options.UseFont = true;
        this.createdTimeColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.createdTimeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.createdTimeColumn.Caption = "التاريخ";
        this.createdTimeColumn.FieldName = "CreatedTime";
        this.createdTimeColumn.Name = "createdTimeGridColumn11";
        this.createdTimeColumn.OptionsColumn.AllowEdit = false;
        this.createdTimeColumn.OptionsColumn.AllowMove = false;
        this.createdTimeColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.createdTimeColumn.OptionsColumn.ReadOnly = true;
        this.createdTimeColumn.Visible = true;
        this.createdTimeColumn.VisibleIndex = 2;
        this.createdTimeColumn.Width = 92;
        // 
        // createdTimeGridColumn5
        // 
        this.netAmountColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.netAmountColumn.AppearanceCell.Options.UseFont = true;
        this.netAmountColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.netAmountColumn.AppearanceHeader.Options.UseFont = true;
        this.netAmountColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.netAmountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.netAmountColumn.Caption = "الصافي المسلم";
        this.netAmountColumn.FieldName = "AmountBeforeBillCreater";
        this.netAmountColumn.Name = "createdTimeGridColumn5";
        this.netAmountColumn.OptionsColumn.AllowEdit = false;
        this.netAmountColumn.OptionsColumn.AllowMove = false;
        this.netAmountColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.netAmountColumn.OptionsColumn.ReadOnly = true;
        this.netAmountColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        this.netAmountColumn.Visible = true;
        this.netAmountColumn.VisibleIndex = 4;
        this.netAmountColumn.Width = 110;
        // 
        // createdTimeGridColumn6
        // 
        this.customerCountColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.customerCountColumn.AppearanceCell.Options.UseFont = true;
        this.customerCountColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.customerCountColumn.AppearanceHeader.Options.UseFont = true;
        this.customerCountColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.customerCountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.customerCountColumn.Caption = "عدد العملاء";
        this.customerCountColumn.FieldName = "LineNoCount";
        this.customerCountColumn.Name = "createdTimeGridColumn6";
        this.customerCountColumn.OptionsColumn.AllowEdit = false;
        this.customerCountColumn.OptionsColumn.AllowMove = false;
        this.customerCountColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.customerCountColumn.OptionsColumn.ReadOnly = true;
        this.customerCountColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        this.customerCountColumn.Visible = true;
        this.customerCountColumn.VisibleIndex = 5;
        this.customerCountColumn.Width = 104;
        // 
        // createdTimeGridColumn7
        // 
        this.userColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.userColumn.AppearanceCell.Options.UseFont = true;
        this.userColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.userColumn.AppearanceHeader.Options.UseFont = true;
        this.userColumn.Caption = "المستخدم";
        this.userColumn.FieldName = "BillCreater";
        this.userColumn.Name = "createdTimeGridColumn7";
        this.userColumn.OptionsColumn.AllowEdit = false;
        this.userColumn.OptionsColumn.AllowMove = false;
        this.userColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.userColumn.OptionsColumn.ReadOnly = true;
        // 
        // createdTimeGridColumn8
        // 
        this.dateTimeColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dateTimeColumn.AppearanceCell.Options.UseFont = true;
        this.dateTimeColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dateTimeColumn.AppearanceHeader.Options.UseFont = true;
        this.dateTimeColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.dateTimeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.dateTimeColumn.Caption = "التاريخ والوقت";
        this.dateTimeColumn.FieldName = "CreatedTimeString";
        this.dateTimeColumn.Name = "createdTimeGridColumn8";
        this.dateTimeColumn.OptionsColumn.AllowEdit = false;
        this.dateTimeColumn.OptionsColumn.AllowMove = false;
        this.dateTimeColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.dateTimeColumn.OptionsColumn.ReadOnly = true;
        this.dateTimeColumn.Visible = true;
        this.dateTimeColumn.VisibleIndex = 6;
        this.dateTimeColumn.Width = 115;
        // 
        // createdTimeGridColumn9
        // 
        this.statusColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.statusColumn.AppearanceCell.Options.UseFont = true;
        this.statusColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.statusColumn.AppearanceHeader.Options.UseFont = true;
        this.statusColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.statusColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.statusColumn.Caption = "الحالة";
        this.statusColumn.FieldName = "SalesTypeName";
        this.statusColumn.Name = "createdTimeGridColumn9";
        this.statusColumn.OptionsColumn.AllowEdit = false;
        this.statusColumn.OptionsColumn.AllowMove = false;
        this.statusColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.statusColumn.OptionsColumn.ReadOnly = true;
        this.statusColumn.Visible = true;
        this.statusColumn.VisibleIndex = 3;
        this.statusColumn.Width = 92;
        // 
        // gridColumn1
        // 
        this.paymentMethodColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.paymentMethodColumn.AppearanceCell.Options.UseFont = true;
        this.paymentMethodColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.paymentMethodColumn.AppearanceHeader.Options.UseFont = true;
        this.paymentMethodColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.paymentMethodColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.paymentMethodColumn.Caption = "طريقة الدفع";
        this.paymentMethodColumn.FieldName = "TableDesc";
        this.paymentMethodColumn.Name = "gridColumn1";
        this.paymentMethodColumn.OptionsColumn.AllowEdit = false;
        this.paymentMethodColumn.OptionsColumn.AllowMove = false;
        this.paymentMethodColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.paymentMethodColumn.OptionsColumn.ReadOnly = true;
        this.paymentMethodColumn.Visible = true;
        this.paymentMethodColumn.VisibleIndex = 8;
        this.paymentMethodColumn.Width = 96;
        // 
        // createdTimeGridColumn4
        // 
        this.notesColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.notesColumn.AppearanceCell.Options.UseFont = true;
        this.notesColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.notesColumn.AppearanceHeader.Options.UseFont = true;
        this.notesColumn.Caption = "ملاحظات";
        this.notesColumn.FieldName = "Notes";
        this.notesColumn.Name = "createdTimeGridColumn4";
        this.notesColumn.OptionsColumn.AllowEdit = false;
        this.notesColumn.OptionsColumn.AllowMove = false;
        this.notesColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.notesColumn.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn3
        // 
        this.openSeparatelyColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.openSeparatelyColumn.AppearanceHeader.Options.UseFont = true;
        this.openSeparatelyColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.openSeparatelyColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.openSeparatelyColumn.Caption = "فتح في شاشة منفصلة";
        this.openSeparatelyColumn.ColumnEdit = this.openSeparatelyCheckEdit;
        this.openSeparatelyColumn.FieldName = "Select_For_Open";
        this.openSeparatelyColumn.Name = "gridColumn3";
        this.openSeparatelyColumn.OptionsColumn.AllowEdit = false;
        this.openSeparatelyColumn.OptionsColumn.AllowMove = false;
        this.openSeparatelyColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.openSeparatelyColumn.OptionsColumn.ReadOnly = true;
        this.openSeparatelyColumn.Visible = true;
        this.openSeparatelyColumn.VisibleIndex = 7;
        this.openSeparatelyColumn.Width = 82;
        // 
        // repositoryItemCheckEdit1
        // 
        this.openSeparatelyCheckEdit.AutoHeight = false;
        this.openSeparatelyCheckEdit.Name = "repositoryItemCheckEdit1";
        // 
        // gridColumn4
        // 
        this.openLinkColumn.AppearanceCell.Options.UseTextOptions = true;
        this.openLinkColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.openLinkColumn.ColumnEdit = this.openLinkEdit;
        this.openLinkColumn.Name = "gridColumn4";
        this.openLinkColumn.OptionsColumn.AllowEdit = false;
        this.openLinkColumn.OptionsColumn.AllowMove = false;
        this.openLinkColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.openLinkColumn.OptionsColumn.ReadOnly = true;
        this.openLinkColumn.Visible = true;
        this.openLinkColumn.VisibleIndex = 0;
        this.openLinkColumn.Width = 29;
        // 
        // repositoryItemHyperLinkEdit1
        // 
        this.openLinkEdit.AutoHeight = false;
        this.openLinkEdit.Image = ImageResources.Add_16();
        this.openLinkEdit.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.openLinkEdit.Name = "repositoryItemHyperLinkEdit1";
        this.openLinkEdit.Click += new System.EventHandler(this.openLinkEdit_Click);
        // 
        // AccountsReportForm
        // 
        this.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(814, 440);
        this.Controls.Add(this.gridControl);
        this.Controls.Add(this.summaryPanel);
        this.Controls.Add(this.filterPanel);
        this.Controls.Add(this.bottomPanel);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "CashBank";
        this.Text = "فواتير المبيعات";
        this.Load += new System.EventHandler(this.TransactionsForm_Load);
        this.Shown += new System.EventHandler(this.TransactionsForm_Shown);
        ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).EndInit();
        this.bottomPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.summaryPanel)).EndInit();
        this.summaryPanel.ResumeLayout(false);
        this.summaryPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.countTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).EndInit();
        this.filterPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.toDateEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.toDateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.fromDateEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.fromDateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.userLookUpEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.typeComboBox.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.openSeparatelyCheckEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.openLinkEdit)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion

}

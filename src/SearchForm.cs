/*
 * A picker form that filters a result grid from the database and hands one chosen row back to the
 * ItemEntryForm held in the public selection field. The constructor sets a current-month date
 * range, runs the first search, and fills three lookup editors and the search lookup. Each filter
 * editor's change handler calls RunSearch, which rebuilds the condition text from the filled
 * editors and rebinds the grid through DataHelpers. Choosing a row by button, Enter or the
 * hyperlink cell copies four field values into selection and closes. Load, Cancel and Escape set
 * those four values to null instead.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using Npgsql;
using System.Drawing.Imaging;

/// <summary>
/// The form is sealed. The caller must set selection before showing it, because the Load handler
/// already calls into selection.
/// </summary>
public sealed class SearchForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// This is the shared connection source taken from SettingsStore.Source. Every QueryExecutor
    /// the form builds wraps it.
    /// </summary>
    private PostgresDatabase cnn;
    /// <summary>
    /// The three Populate methods each replace this executor with a new one on cnn.
    /// ReloadSearchLookup passes whichever instance is current at that moment.
    /// </summary>
    private QueryExecutor cnnObj;
    private DevExpress.XtraEditors.CheckEdit checkAll;
    private DevExpress.XtraEditors.ComboBoxEdit comboStatus;
    private DevExpress.XtraEditors.LabelControl labelStatus;
    private DevExpress.XtraEditors.DateEdit dateTo;
    private DevExpress.XtraEditors.LabelControl labelDateTo;
    private DevExpress.XtraEditors.DateEdit dateFrom;
    private DevExpress.XtraEditors.LabelControl labelDateFrom;
    private DevExpress.XtraEditors.LabelControl labelSearch;
    private DevExpress.XtraEditors.CheckEdit checkFilter5;
    private DevExpress.XtraEditors.PanelControl panelClear;
    private DevExpress.XtraEditors.CheckEdit checkFilter3;
    private DevExpress.XtraEditors.CheckEdit checkFilter4;
    private DevExpress.XtraEditors.CheckEdit checkFilter2;
    private DevExpress.XtraEditors.PanelControl panelOptions;
    private DevExpress.XtraEditors.CheckEdit checkFilter1;
    private DevExpress.XtraEditors.LookUpEdit lookUpPrimary;
    private DevExpress.XtraEditors.LabelControl labelPrimary;
    private DevExpress.XtraGrid.GridControl gridResult;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewResult;
    private DevExpress.XtraGrid.Columns.GridColumn colSelect;
    private DevExpress.XtraGrid.Columns.GridColumn colItem;
    private DevExpress.XtraGrid.Columns.GridColumn colInfo;
    private DevExpress.XtraGrid.Columns.GridColumn colUnit;
    private DevExpress.XtraGrid.Columns.GridColumn colName;
    private DevExpress.XtraGrid.Columns.GridColumn colPrice;
    private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
    private DevExpress.XtraGrid.Columns.GridColumn colValue1;
    private DevExpress.XtraGrid.Columns.GridColumn colValue2;
    private DevExpress.XtraGrid.Columns.GridColumn colValue3;
    private DevExpress.XtraGrid.Columns.GridColumn colMark;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewSpare;
    private DevExpress.XtraEditors.PanelControl panelGrid;
    private DevExpress.XtraEditors.LookUpEdit lookUpDated;
    private DevExpress.XtraEditors.LabelControl labelDated;
    private DevExpress.XtraEditors.PanelControl panelTools;
    private DevExpress.XtraEditors.PanelControl panelFilter;
    private DevExpress.XtraEditors.LookUpEdit lookUpSecondary;
    private DevExpress.XtraEditors.LabelControl labelSecondary;
    private DevExpress.XtraEditors.PanelControl panelButtons;
    private DevExpress.XtraEditors.SimpleButton buttonSelect;
    private DevExpress.XtraEditors.SimpleButton buttonCancel;
    private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryHyperLinkSpare;
    private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryHyperLinkSelect;
    private DevExpress.XtraEditors.SimpleButton buttonClearSearch;
    private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpItem;
    private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpView;
    private DevExpress.XtraEditors.SimpleButton buttonClearDated;
    private DevExpress.XtraEditors.SimpleButton buttonClearPrimary;
    private DevExpress.XtraEditors.SimpleButton buttonClearSecondary;
    private DevExpress.XtraEditors.SimpleButton buttonClearStatus;
    private DevExpress.XtraEditors.SimpleButton buttonRefresh;
    /// <summary>
    /// Holds the complete query text that RunSearch built most recently, kept after it has been
    /// bound to the grid.
    /// </summary>
    private string uSE = string.Empty;
    /// <summary>
    /// Receives the chosen item, unit, price and quantity strings, or nulls when nothing is picked.
    /// </summary>
    public ItemEntryForm selection = null;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// InitializeComponent has to run first, since it creates every control and wires the change
    /// handlers that the later steps trigger.
    /// </summary>
    public SearchForm()
    {
        this.InitializeComponent();
        // cnn must be set before the Populate methods run, because each of them builds its
        // executor from it.
        this.cnn = SettingsStore.Source;
        this.cnnObj = new QueryExecutor(this.cnn);

        // The default range covers the current month. monthStart is the 1st at 00:00:00.000, and monthEnd is
        // one millisecond before the next month starts. In a 30-day month that is the 30th at
        // 23:59:59.999, so the whole last day stays inside the range.
        DateTime monthStart = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        DateTime monthEnd = monthStart.AddMonths(1).AddMilliseconds(-1);

        // The date editors' EditValueChanged handlers are already wired here. Each of these two
        // assignments therefore runs RunSearch on its own, and the explicit call below runs it
        // once more with both dates in place.
        this.dateFrom.EditValue = monthStart;
        this.dateTo.EditValue = monthEnd;

        this.RunSearch();
        this.PopulateLookup(this.lookUpPrimary, string.Empty);
        this.PopulateSecondaryLookup(this.lookUpSecondary, string.Empty);
        this.PopulateDatedLookup(this.lookUpDated, string.Empty);
        this.ReloadSearchLookup();
    }

    /// <summary>
    /// Runs a fixed query into a DataTable and rebinds the editor to it. When FillTable returns a
    /// positive value the method returns at once, leaving the editor's columns and data source
    /// exactly as they were.
    /// </summary>
    public void PopulateLookup(DevExpress.XtraEditors.LookUpEdit cT11, string cM1)
    {
        this.cnnObj = new QueryExecutor(this.cnn);
        this.cnnObj.SetCommandText(StringTable.bju(-4122881));
        DataTable dsCb = null;
        int rtn = this.cnnObj.FillTable(StringTable.bju(-3991419), ref dsCb);
        if (rtn > 0) return;

        // Clearing the columns before AddRange keeps repeated calls from stacking a second set of
        // lookup columns. The data source is detached before the member names change and
        // reattached after.
        cT11.Properties.Columns.Clear();
        cT11.Properties.DataSource = null;
        cT11.Properties.DisplayMember = StringTable.bju(-4034190);
        cT11.Properties.ValueMember = StringTable.bju(-3951424);
        cT11.Properties.DataSource = dsCb;

        // Two dropdown columns of width 30 with no sorting: the first shows the value-member
        // field, the second the display-member field.
        cT11.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                    new LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951736), 30, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                    new LookUpColumnInfo(StringTable.bju(-4034190), StringTable.bju(-4118104), 30, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        // This only drops the local reference. The editor keeps the table as its DataSource.
        dsCb = null;
    }

    /// <summary>
    /// Same pattern as PopulateLookup, but the query embeds the current time. The time is formatted
    /// with the same format string RunSearch uses for its dates and placed between two fixed
    /// fragments.
    /// </summary>
    public void PopulateDatedLookup(DevExpress.XtraEditors.LookUpEdit cT11, string cM1)
    {
        DateTime waktu = DateTime.Now;

        this.cnnObj = new QueryExecutor(this.cnn);
        cnnObj.SetCommandText(StringTable.bju(-4104629) +
            string.Format(StringTable.bju(-3991560), Convert.ToDateTime(waktu)) +
            StringTable.bju(-4104575));
        DataTable dsCb = null;
        int rtn = cnnObj.FillTable(StringTable.bju(-3991419), ref dsCb);
        if (rtn > 0) return;

        cT11.Properties.Columns.Clear();
        cT11.Properties.DataSource = null;
        cT11.Properties.DisplayMember = StringTable.bju(-3992728);
        cT11.Properties.ValueMember = StringTable.bju(-4039117);
        cT11.Properties.DataSource = dsCb;

        // Three columns here. The third shows a field that is neither the display member nor the
        // value member.
        cT11.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                    new LookUpColumnInfo(StringTable.bju(-4039117), StringTable.bju(-3951736), 30, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                    new LookUpColumnInfo(StringTable.bju(-3992728), StringTable.bju(-4117883), 30, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                    new LookUpColumnInfo(StringTable.bju(-3992543), StringTable.bju(-3992636), 30, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        dsCb = null;
    }

    /// <summary>
    /// Same fill-and-bind pattern with another fixed query and value member. A positive FillTable
    /// result leaves the editor untouched.
    /// </summary>
    public void PopulateSecondaryLookup(DevExpress.XtraEditors.LookUpEdit cT11, string cM1)
    {
        this.cnnObj = new QueryExecutor(this.cnn);
        this.cnnObj.SetCommandText(StringTable.bju(-4104512));
        DataTable dsCb = null;
        int rtn = this.cnnObj.FillTable(StringTable.bju(-3991419), ref dsCb);
        if (rtn > 0) return;

        cT11.Properties.Columns.Clear();
        cT11.Properties.DataSource = null;
        cT11.Properties.DisplayMember = StringTable.bju(-3992728);
        cT11.Properties.ValueMember = StringTable.bju(-3992536);
        cT11.Properties.DataSource = dsCb;

        cT11.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                    new LookUpColumnInfo(StringTable.bju(-3992536), StringTable.bju(-3951736), 30, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                    new LookUpColumnInfo(StringTable.bju(-3992728), StringTable.bju(-4040332), 30, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        dsCb = null;
    }

    #region "TOMBOL"

    /// <summary>
    /// Resets all four values in selection first, so a caller that reads them after the form closes
    /// without a pick sees nulls. It also sends a fixed text to the main form; FormClosed later
    /// sends an empty string.
    /// </summary>
    private void SearchForm_Load(object sender, EventArgs e)
    {
        selection.SetDialogItem(null);
        selection.SetDialogUnit(null);
        selection.SetDialogPrice(null);
        selection.SetDialogQuantity(null);
        AppUtilities.NotifyMainForm(DataHelpers.ConstantText09);
    }

    /// <summary>
    /// Only Escape acts here: it nulls the four values and closes. Every other key passes through
    /// without effect, so callers follow it with HandleShortcutKeys.
    /// </summary>
    private void CloseOnEscape(KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
        {
            selection.SetDialogItem(null);
            selection.SetDialogUnit(null);
            selection.SetDialogPrice(null);
            selection.SetDialogQuantity(null);
            this.Close();
        }
    }

    private void buttonCancel_Click(object sender, EventArgs e)
    {
        selection.SetDialogItem(null);
        selection.SetDialogUnit(null);
        selection.SetDialogPrice(null);
        selection.SetDialogQuantity(null);
        this.Close();
    }

    /// <summary>
    /// Only the first selected row is used. With no selection the method returns and the form stays
    /// open. All four values are set before Close.
    /// </summary>
    private void buttonSelect_Click(object sender, EventArgs e)
    {
        int[] rows = this.gridViewResult.GetSelectedRows();
        if (rows.Length == 0) return;
        int row = -1;
        row = rows[0];
        selection.SetDialogItem(this.gridViewResult.GetRowCellValue(row, StringTable.bju(-4042675)).ToString());
        selection.SetDialogUnit(this.gridViewResult.GetRowCellValue(row, StringTable.bju(-3992657)).ToString());
        selection.SetDialogPrice(this.gridViewResult.GetRowCellValue(row, StringTable.bju(-3964124)).ToString());
        selection.SetDialogQuantity(this.gridViewResult.GetRowCellValue(row, StringTable.bju(-4012988)).ToString());
        this.Close();
    }

    private void buttonRefresh_Click(object sender, EventArgs e)
    {
        this.RunSearch();
    }

    /// <summary>
    /// Empties the search text and re-enables the six filter editors that
    /// searchLookUpItem_EditValueChanged disables while that text is present.
    /// </summary>
    private void buttonClearSearch_Click(object sender, EventArgs e)
    {
        this.searchLookUpItem.Text = string.Empty;
        this.comboStatus.Enabled = true;
        this.lookUpSecondary.Enabled = true;
        this.lookUpDated.Enabled = true;
        this.lookUpPrimary.Enabled = true;
        this.dateFrom.Enabled = true;
        this.dateTo.Enabled = true;
    }

    /// <summary>
    /// RunSearch tests each editor's Text, so an emptied editor drops its condition from the next
    /// search.
    /// </summary>
    private void buttonClearStatus_Click(object sender, EventArgs e)
    {
        this.comboStatus.Text = string.Empty;
    }

    private void buttonClearSecondary_Click(object sender, EventArgs e)
    {
        this.lookUpSecondary.Text = string.Empty;
    }

    private void buttonClearPrimary_Click(object sender, EventArgs e)
    {
        this.lookUpPrimary.Text = string.Empty;
    }

    private void buttonClearDated_Click(object sender, EventArgs e)
    {
        this.lookUpDated.Text = string.Empty;
    }

    private void SearchForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        AppUtilities.NotifyMainForm(string.Empty);
    }

    #endregion

    #region "GRIDVIEW"

    /// <summary>
    /// prefix is emitted once, in front of the first condition, and is then emptied. joiner is
    /// empty until a condition exists and afterwards holds the connector. Example: with no search
    /// text, a matching status and both dates filled, the result is prefix + status clause + joiner
    /// + date clause. With no filter filled, strWhr stays empty.
    /// </summary>
    public void RunSearch()
    {
        string strWhr = string.Empty;
        string prefix = StringTable.bju(-4107652);
        string joiner = string.Empty;

        // A non-empty search text makes this condition stand alone, because every later branch
        // also requires the search text to be empty.
        if (this.searchLookUpItem.Text != string.Empty)
        {
            // Single quotes in the typed text are doubled by EscapeSql, so O'Neil becomes O''Neil
            // inside the quoted literal.
            strWhr = prefix + StringTable.bju(-4104939) + this.EscapeSql(this.searchLookUpItem.Text) + StringTable.bju(-4020943);
            prefix = string.Empty;
            joiner = StringTable.bju(-4111181);
        }

        // Only the combo's two listed items add a clause; any other text adds nothing. The combo
        // starts on its second item, so that clause is active from the first search.
        if (this.comboStatus.Text != string.Empty && this.searchLookUpItem.Text == string.Empty)
        {
            if (this.comboStatus.Text == StringTable.bju(-3956859))
            {
                strWhr = prefix + strWhr + joiner + StringTable.bju(-4104844);
                prefix = string.Empty;
                joiner = StringTable.bju(-4111181);
            }
            else if (this.comboStatus.Text == StringTable.bju(-4098928))
            {
                strWhr = prefix + strWhr + joiner + StringTable.bju(-4104873);
                prefix = string.Empty;
                joiner = StringTable.bju(-4111181);
            }
        }

        // Both date texts must be non-empty. The two dates go through the same format string and
        // sit between fixed fragments.
        if (this.dateTo.Text != string.Empty && this.dateFrom.Text != string.Empty && this.searchLookUpItem.Text == string.Empty)
        {
            strWhr = prefix + strWhr + joiner + StringTable.bju(-4104784) +
                string.Format(StringTable.bju(-3991560), Convert.ToDateTime(this.dateFrom.EditValue)) +
                StringTable.bju(-4104826) +
                string.Format(StringTable.bju(-3991560), Convert.ToDateTime(this.dateTo.EditValue)) +
                StringTable.bju(-3992239);
            prefix = string.Empty;
            joiner = StringTable.bju(-4111181);
        }

        // The editor's Text decides whether the filter applies, but the query uses its EditValue,
        // the value-member field.
        if (this.lookUpPrimary.Text != string.Empty && this.searchLookUpItem.Text == string.Empty)
        {
            strWhr = prefix + strWhr + joiner + StringTable.bju(-4104756) + this.EscapeSql(this.lookUpPrimary.EditValue) + StringTable.bju(-3992239);
            prefix = string.Empty;
            joiner = StringTable.bju(-4111181);
        }

        if (this.lookUpDated.Text != string.Empty && this.searchLookUpItem.Text == string.Empty)
        {
            strWhr = prefix + strWhr + joiner + StringTable.bju(-4105174) + this.EscapeSql(this.lookUpDated.EditValue) + StringTable.bju(-3992239);
            prefix = string.Empty;
            joiner = StringTable.bju(-4111181);
        }

        if (this.lookUpSecondary.Text != string.Empty && this.searchLookUpItem.Text == string.Empty)
        {
            strWhr = prefix + strWhr + joiner + StringTable.bju(-4105199) + this.EscapeSql(this.lookUpSecondary.EditValue) + StringTable.bju(-3992239);
            prefix = string.Empty;
            joiner = StringTable.bju(-4111181);
        }

        // The final query is a fixed head, then strWhr, then a fixed tail. It is kept in uSE and
        // bound to gridResult through DataHelpers.
        this.uSE = StringTable.bju(-4105102);
        this.uSE = this.uSE + strWhr + StringTable.bju(-4105424);
        DataHelpers.BindGridControl(this.gridResult, this.uSE, StringTable.bju(-4105444));
    }

    /// <summary>
    /// Convert.ToString turns null into an empty string, then each single quote is doubled, so
    /// "a'b" becomes "a''b".
    /// </summary>
    private string EscapeSql(object value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }

    /// <summary>
    /// Reads the grid's first selected row, the same four fields as buttonSelect_Click, and closes.
    /// </summary>
    private void repositoryHyperLinkSelect_Click(object sender, EventArgs e)
    {
        int row = -1;
        row = this.gridViewResult.GetSelectedRows()[0];
        selection.SetDialogItem(this.gridViewResult.GetRowCellValue(row, StringTable.bju(-4042675)).ToString());
        selection.SetDialogUnit(this.gridViewResult.GetRowCellValue(row, StringTable.bju(-3992657)).ToString());
        selection.SetDialogPrice(this.gridViewResult.GetRowCellValue(row, StringTable.bju(-3964124)).ToString());
        selection.SetDialogQuantity(this.gridViewResult.GetRowCellValue(row, StringTable.bju(-4012988)).ToString());
        this.Close();
    }

    /// <summary>
    /// Enter picks the first selected row and closes. CloseOnEscape and HandleShortcutKeys still
    /// run for every key afterwards, including Return, which HandleShortcutKeys routes to
    /// buttonSelect_Click.
    /// </summary>
    private void gridViewResult_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            int[] rows = this.gridViewResult.GetSelectedRows();
            if (rows.Length > 0)
            {
                int row = -1;
                row = rows[0];
                selection.SetDialogItem(this.gridViewResult.GetRowCellValue(row, StringTable.bju(-4042675)).ToString());
                selection.SetDialogUnit(this.gridViewResult.GetRowCellValue(row, StringTable.bju(-3992657)).ToString());
                selection.SetDialogPrice(this.gridViewResult.GetRowCellValue(row, StringTable.bju(-3964124)).ToString());
                selection.SetDialogQuantity(this.gridViewResult.GetRowCellValue(row, StringTable.bju(-4012988)).ToString());
                this.Close();
            }
        }
        CloseOnEscape(e);
        HandleShortcutKeys(sender, e);
    }

    private void gridResult_KeyDown(object sender, KeyEventArgs e)
    {
        CloseOnEscape(e);
        HandleShortcutKeys(sender, e);
    }

    #endregion

    #region "SEARCHLOOKUPEDIT"

    /// <summary>
    /// The same field name serves as both display and value member. That field is also colItem's
    /// field and the one copied into selection as the item.
    /// </summary>
    public void ReloadSearchLookup()
    {
        DataHelpers.BindSearchLookUpEdit(this.cnn, this.cnnObj, this.searchLookUpItem, StringTable.bju(-4105360), StringTable.bju(-4042675), StringTable.bju(-4042675));
    }

    /// <summary>
    /// Typing a search text disables the other filters, matching RunSearch, which ignores them
    /// while that text is present. Clearing it re-enables them; the grid is requeried either way.
    /// </summary>
    private void searchLookUpItem_EditValueChanged(object sender, EventArgs e)
    {
        if (this.searchLookUpItem.Text == string.Empty)
        {
            this.comboStatus.Enabled = true;
            this.lookUpSecondary.Enabled = true;
            this.lookUpDated.Enabled = true;
            this.lookUpPrimary.Enabled = true;
            this.dateFrom.Enabled = true;
            this.dateTo.Enabled = true;
        }
        else
        {
            this.comboStatus.Enabled = false;
            this.lookUpSecondary.Enabled = false;
            this.lookUpDated.Enabled = false;
            this.lookUpPrimary.Enabled = false;
            this.dateFrom.Enabled = false;
            this.dateTo.Enabled = false;
        }
        this.RunSearch();
    }

    /// <summary>
    /// Every filter change reruns the whole query at once, with no batching.
    /// </summary>
    private void dateFrom_EditValueChanged(object sender, EventArgs e)
    {
        this.RunSearch();
    }

    private void dateTo_EditValueChanged(object sender, EventArgs e)
    {
        this.RunSearch();
    }

    private void comboStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.RunSearch();
    }

    private void lookUpSecondary_EditValueChanged(object sender, EventArgs e)
    {
        this.RunSearch();
    }

    private void lookUpPrimary_EditValueChanged(object sender, EventArgs e)
    {
        this.RunSearch();
    }

    private void lookUpDated_EditValueChanged(object sender, EventArgs e)
    {
        this.RunSearch();
    }

    #endregion

    #region "CHECKBOX"

    /// <summary>
    /// A change to any of the five filter checkboxes unticks checkAll.
    /// </summary>
    private void checkFilter1_CheckedChanged(object sender, EventArgs e)
    {
        this.checkAll.Checked = false;
    }

    private void checkFilter2_CheckedChanged(object sender, EventArgs e)
    {
        this.checkAll.Checked = false;
    }

    private void checkFilter3_CheckedChanged(object sender, EventArgs e)
    {
        this.checkAll.Checked = false;
    }

    private void checkFilter4_CheckedChanged(object sender, EventArgs e)
    {
        this.checkAll.Checked = false;
    }

    private void checkFilter5_CheckedChanged(object sender, EventArgs e)
    {
        this.checkAll.Checked = false;
    }

    #endregion

    #region "TEXTBOX"

    /// <summary>
    /// The tests run in order and at most one branch fires. Ctrl+End needs Control as the only
    /// modifier and closes without touching selection. Return goes through buttonSelect_Click, so
    /// an empty selection keeps the form open.
    /// </summary>
    private void HandleShortcutKeys(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F1) this.searchLookUpItem.Focus();
        else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.End) this.Close();
        else if (e.KeyCode == Keys.Return) this.buttonSelect_Click(sender, e);
        else if (e.KeyCode == Keys.F6) { this.gridResult.Focus(); this.gridResult.Select(); }
        else if (e.KeyCode == Keys.F5) { this.RunSearch(); }
    }

    /// <summary>
    /// The grid and the two bottom buttons honour Escape through CloseOnEscape before the shared
    /// shortcuts.
    /// </summary>
    private void buttonSelect_KeyDown(object sender, KeyEventArgs e)
    {
        CloseOnEscape(e);
        HandleShortcutKeys(sender, e);
    }

    private void buttonCancel_KeyDown(object sender, KeyEventArgs e)
    {
        CloseOnEscape(e);
        HandleShortcutKeys(sender, e);
    }

    /// <summary>
    /// The filter editors send keys only to HandleShortcutKeys, so Escape pressed in them does
    /// nothing here.
    /// </summary>
    private void searchLookUpItem_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(sender, e);
    }

    private void buttonClearSearch_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(sender, e);
    }

    private void comboStatus_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(sender, e);
    }

    private void buttonClearStatus_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(sender, e);
    }

    private void lookUpSecondary_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(sender, e);
    }

    private void buttonClearSecondary_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(sender, e);
    }

    private void lookUpPrimary_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(sender, e);
    }

    private void buttonClearPrimary_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(sender, e);
    }

    private void lookUpDated_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(sender, e);
    }

    private void buttonClearDated_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(sender, e);
    }

    private void dateFrom_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(sender, e);
    }

    private void dateTo_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(sender, e);
    }

    private void buttonRefresh_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(sender, e);
    }

    private void SearchForm_KeyDown(object sender, KeyEventArgs e)
    {
        HandleShortcutKeys(sender, e);
    }

    #endregion

    /// <summary>
    /// Disposes the component container when there is one, then lets the base form release its
    /// controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates every control, layout and handler used above. Only colSelect, colItem, colInfo,
    /// colQuantity and colMark are visible. The hidden columns stay in the view's column
    /// collection, and the selection handlers read their values by field name. The initial date
    /// values set here are overwritten by the constructor.
    /// </summary>
    private void InitializeComponent()
    {
        DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
        DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchForm));
        this.colMark = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryHyperLinkSpare = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
        this.checkAll = new DevExpress.XtraEditors.CheckEdit();
        this.comboStatus = new DevExpress.XtraEditors.ComboBoxEdit();
        this.labelStatus = new DevExpress.XtraEditors.LabelControl();
        this.lookUpSecondary = new DevExpress.XtraEditors.LookUpEdit();
        this.labelSecondary = new DevExpress.XtraEditors.LabelControl();
        this.dateTo = new DevExpress.XtraEditors.DateEdit();
        this.labelDateTo = new DevExpress.XtraEditors.LabelControl();
        this.dateFrom = new DevExpress.XtraEditors.DateEdit();
        this.labelDateFrom = new DevExpress.XtraEditors.LabelControl();
        this.labelSearch = new DevExpress.XtraEditors.LabelControl();
        this.checkFilter5 = new DevExpress.XtraEditors.CheckEdit();
        this.panelClear = new DevExpress.XtraEditors.PanelControl();
        this.buttonClearPrimary = new DevExpress.XtraEditors.SimpleButton();
        this.buttonClearSearch = new DevExpress.XtraEditors.SimpleButton();
        this.buttonClearDated = new DevExpress.XtraEditors.SimpleButton();
        this.buttonClearSecondary = new DevExpress.XtraEditors.SimpleButton();
        this.buttonClearStatus = new DevExpress.XtraEditors.SimpleButton();
        this.checkFilter3 = new DevExpress.XtraEditors.CheckEdit();
        this.checkFilter4 = new DevExpress.XtraEditors.CheckEdit();
        this.checkFilter2 = new DevExpress.XtraEditors.CheckEdit();
        this.panelOptions = new DevExpress.XtraEditors.PanelControl();
        this.checkFilter1 = new DevExpress.XtraEditors.CheckEdit();
        this.lookUpPrimary = new DevExpress.XtraEditors.LookUpEdit();
        this.labelPrimary = new DevExpress.XtraEditors.LabelControl();
        this.gridResult = new DevExpress.XtraGrid.GridControl();
        this.gridViewResult = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colSelect = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryHyperLinkSelect = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
        this.colItem = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colInfo = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colValue1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colValue2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colValue3 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridViewSpare = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.panelGrid = new DevExpress.XtraEditors.PanelControl();
        this.lookUpDated = new DevExpress.XtraEditors.LookUpEdit();
        this.labelDated = new DevExpress.XtraEditors.LabelControl();
        this.panelTools = new DevExpress.XtraEditors.PanelControl();
        this.buttonRefresh = new DevExpress.XtraEditors.SimpleButton();
        this.searchLookUpItem = new DevExpress.XtraEditors.SearchLookUpEdit();
        this.searchLookUpView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.panelFilter = new DevExpress.XtraEditors.PanelControl();
        this.panelButtons = new DevExpress.XtraEditors.PanelControl();
        this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
        this.buttonSelect = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryHyperLinkSpare)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkAll.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboStatus.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookUpSecondary.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkFilter5.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelClear)).BeginInit();
        this.panelClear.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.checkFilter3.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkFilter4.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkFilter2.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelOptions)).BeginInit();
        this.panelOptions.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.checkFilter1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookUpPrimary.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridResult)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewResult)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryHyperLinkSelect)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewSpare)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).BeginInit();
        this.panelGrid.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.lookUpDated.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelTools)).BeginInit();
        this.panelTools.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.searchLookUpItem.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.searchLookUpView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelFilter)).BeginInit();
        this.panelFilter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).BeginInit();
        this.panelButtons.SuspendLayout();
        this.SuspendLayout();
        // 
        // colMark
        // 
        this.colMark.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colMark.AppearanceCell.Options.UseFont = true;
        this.colMark.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colMark.AppearanceHeader.Options.UseFont = true;
        this.colMark.AppearanceHeader.Options.UseTextOptions = true;
        this.colMark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colMark.Caption = StringTable.bju(-4100719);
        this.colMark.FieldName = StringTable.bju(-4042672);
        this.colMark.Name = StringTable.bju(-4111372);
        this.colMark.Visible = true;
        this.colMark.VisibleIndex = 4;
        this.colMark.Width = 100;
        // 
        // repositoryHyperLinkSpare
        // 
        this.repositoryHyperLinkSpare.AutoHeight = false;
        this.repositoryHyperLinkSpare.Image = ImageResources.vw();
        this.repositoryHyperLinkSpare.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.repositoryHyperLinkSpare.Name = StringTable.bju(-4104683);
        // 
        // checkAll
        // 
        this.checkAll.Location = new System.Drawing.Point(10, 6);
        this.checkAll.Name = StringTable.bju(-4104645);
        this.checkAll.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.checkAll.Properties.Appearance.Options.UseFont = true;
        this.checkAll.Properties.Caption = StringTable.bju(-4117464);
        this.checkAll.Size = new System.Drawing.Size(100, 19);
        this.checkAll.TabIndex = 4;
        // 
        // comboStatus
        // 
        this.comboStatus.EditValue = StringTable.bju(-4098928);
        this.comboStatus.Location = new System.Drawing.Point(104, 66);
        this.comboStatus.Name = StringTable.bju(-4104369);
        this.comboStatus.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboStatus.Properties.Appearance.Options.UseFont = true;
        this.comboStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.comboStatus.Properties.Items.AddRange(new object[] {
            StringTable.bju(-3956859),
            StringTable.bju(-4098928)});
        this.comboStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        this.comboStatus.Size = new System.Drawing.Size(103, 21);
        this.comboStatus.TabIndex = 2;
        this.comboStatus.SelectedIndexChanged += new System.EventHandler(this.comboStatus_SelectedIndexChanged);
        this.comboStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboStatus_KeyDown);
        // 
        // labelStatus
        // 
        this.labelStatus.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelStatus.Location = new System.Drawing.Point(45, 69);
        this.labelStatus.Name = StringTable.bju(-4104257);
        this.labelStatus.Size = new System.Drawing.Size(43, 14);
        this.labelStatus.TabIndex = 2;
        this.labelStatus.Text = StringTable.bju(-4059216);
        // 
        // lookUpSecondary
        // 
        this.lookUpSecondary.EditValue = string.Empty;
        this.lookUpSecondary.Location = new System.Drawing.Point(313, 42);
        this.lookUpSecondary.Name = StringTable.bju(-4105329);
        this.lookUpSecondary.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lookUpSecondary.Properties.Appearance.Options.UseFont = true;
        this.lookUpSecondary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lookUpSecondary.Properties.NullText = string.Empty;
        this.lookUpSecondary.Size = new System.Drawing.Size(149, 21);
        this.lookUpSecondary.TabIndex = 3;
        this.lookUpSecondary.EditValueChanged += new System.EventHandler(this.lookUpSecondary_EditValueChanged);
        this.lookUpSecondary.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lookUpSecondary_KeyDown);
        // 
        // labelSecondary
        // 
        this.labelSecondary.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelSecondary.Location = new System.Drawing.Point(258, 45);
        this.labelSecondary.Name = StringTable.bju(-3997513);
        this.labelSecondary.Size = new System.Drawing.Size(49, 14);
        this.labelSecondary.TabIndex = 4;
        this.labelSecondary.Text = StringTable.bju(-4105220);
        // 
        // dateTo
        // 
        this.dateTo.EditValue = new System.DateTime(2012, 10, 5, 16, 15, 15, 73);
        this.dateTo.Location = new System.Drawing.Point(104, 42);
        this.dateTo.Name = StringTable.bju(-4104441);
        this.dateTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
        this.dateTo.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dateTo.Properties.Appearance.Options.UseFont = true;
        this.dateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateTo.Size = new System.Drawing.Size(128, 21);
        this.dateTo.TabIndex = 7;
        this.dateTo.EditValueChanged += new System.EventHandler(this.dateTo_EditValueChanged);
        this.dateTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTo_KeyDown);
        // 
        // labelDateTo
        // 
        this.labelDateTo.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelDateTo.Location = new System.Drawing.Point(42, 45);
        this.labelDateTo.Name = StringTable.bju(-3981611);
        this.labelDateTo.Size = new System.Drawing.Size(46, 14);
        this.labelDateTo.TabIndex = 2;
        this.labelDateTo.Text = StringTable.bju(-4104344);
        // 
        // dateFrom
        // 
        this.dateFrom.EditValue = new System.DateTime(2012, 10, 5, 16, 14, 54, 620);
        this.dateFrom.Location = new System.Drawing.Point(104, 18);
        this.dateFrom.Name = StringTable.bju(-4104357);
        this.dateFrom.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dateFrom.Properties.Appearance.Options.UseFont = true;
        this.dateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateFrom.Size = new System.Drawing.Size(128, 21);
        this.dateFrom.TabIndex = 6;
        this.dateFrom.EditValueChanged += new System.EventHandler(this.dateFrom_EditValueChanged);
        this.dateFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateFrom_KeyDown);
        // 
        // labelDateFrom
        // 
        this.labelDateFrom.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelDateFrom.Location = new System.Drawing.Point(13, 21);
        this.labelDateFrom.Name = StringTable.bju(-3981755);
        this.labelDateFrom.Size = new System.Drawing.Size(75, 14);
        this.labelDateFrom.TabIndex = 0;
        this.labelDateFrom.Text = StringTable.bju(-3999317);
        // 
        // labelSearch
        // 
        this.labelSearch.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelSearch.Location = new System.Drawing.Point(250, 21);
        this.labelSearch.Name = StringTable.bju(-3993829);
        this.labelSearch.Size = new System.Drawing.Size(57, 14);
        this.labelSearch.TabIndex = 1;
        this.labelSearch.Text = StringTable.bju(-4104279);
        // 
        // checkFilter5
        // 
        this.checkFilter5.Location = new System.Drawing.Point(116, 56);
        this.checkFilter5.Name = StringTable.bju(-4104319);
        this.checkFilter5.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.checkFilter5.Properties.Appearance.Options.UseFont = true;
        this.checkFilter5.Properties.Caption = StringTable.bju(-4056973);
        this.checkFilter5.Size = new System.Drawing.Size(100, 19);
        this.checkFilter5.TabIndex = 8;
        this.checkFilter5.CheckedChanged += new System.EventHandler(this.checkFilter5_CheckedChanged);
        // 
        // panelClear
        // 
        this.panelClear.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelClear.Controls.Add(this.buttonClearPrimary);
        this.panelClear.Controls.Add(this.buttonClearSearch);
        this.panelClear.Controls.Add(this.buttonClearDated);
        this.panelClear.Controls.Add(this.buttonClearSecondary);
        this.panelClear.Controls.Add(this.buttonClearStatus);
        this.panelClear.Dock = System.Windows.Forms.DockStyle.Right;
        this.panelClear.Location = new System.Drawing.Point(713, 0);
        this.panelClear.Name = StringTable.bju(-4100845);
        this.panelClear.Size = new System.Drawing.Size(10, 10);
        this.panelClear.TabIndex = 5;
        // 
        // buttonClearPrimary
        // 
        this.buttonClearPrimary.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonClearPrimary.Appearance.Options.UseFont = true;
        this.buttonClearPrimary.Image = ImageResources.xh();
        this.buttonClearPrimary.Location = new System.Drawing.Point(-14, 12);
        this.buttonClearPrimary.Name = StringTable.bju(-4105236);
        this.buttonClearPrimary.Size = new System.Drawing.Size(26, 21);
        this.buttonClearPrimary.TabIndex = 8;
        this.buttonClearPrimary.TabStop = false;
        this.buttonClearPrimary.Visible = false;
        this.buttonClearPrimary.Click += new System.EventHandler(this.buttonClearPrimary_Click);
        this.buttonClearPrimary.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonClearPrimary_KeyDown);
        // 
        // buttonClearSearch
        // 
        this.buttonClearSearch.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonClearSearch.Appearance.Options.UseFont = true;
        this.buttonClearSearch.Image = ImageResources.xh();
        this.buttonClearSearch.Location = new System.Drawing.Point(-14, 3);
        this.buttonClearSearch.Name = StringTable.bju(-4108092);
        this.buttonClearSearch.Size = new System.Drawing.Size(26, 21);
        this.buttonClearSearch.TabIndex = 11;
        this.buttonClearSearch.TabStop = false;
        this.buttonClearSearch.Visible = false;
        this.buttonClearSearch.Click += new System.EventHandler(this.buttonClearSearch_Click);
        this.buttonClearSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonClearSearch_KeyDown);
        // 
        // buttonClearDated
        // 
        this.buttonClearDated.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonClearDated.Appearance.Options.UseFont = true;
        this.buttonClearDated.Image = ImageResources.xh();
        this.buttonClearDated.Location = new System.Drawing.Point(-14, 36);
        this.buttonClearDated.Name = StringTable.bju(-4021619);
        this.buttonClearDated.Size = new System.Drawing.Size(26, 21);
        this.buttonClearDated.TabIndex = 9;
        this.buttonClearDated.TabStop = false;
        this.buttonClearDated.Visible = false;
        this.buttonClearDated.Click += new System.EventHandler(this.buttonClearDated_Click);
        this.buttonClearDated.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonClearDated_KeyDown);
        // 
        // buttonClearSecondary
        // 
        this.buttonClearSecondary.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonClearSecondary.Appearance.Options.UseFont = true;
        this.buttonClearSecondary.Image = ImageResources.xh();
        this.buttonClearSecondary.Location = new System.Drawing.Point(-14, 49);
        this.buttonClearSecondary.Name = StringTable.bju(-4057519);
        this.buttonClearSecondary.Size = new System.Drawing.Size(26, 21);
        this.buttonClearSecondary.TabIndex = 7;
        this.buttonClearSecondary.TabStop = false;
        this.buttonClearSecondary.Visible = false;
        this.buttonClearSecondary.Click += new System.EventHandler(this.buttonClearSecondary_Click);
        this.buttonClearSecondary.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonClearSecondary_KeyDown);
        // 
        // buttonClearStatus
        // 
        this.buttonClearStatus.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonClearStatus.Appearance.Options.UseFont = true;
        this.buttonClearStatus.Image = ImageResources.xh();
        this.buttonClearStatus.Location = new System.Drawing.Point(-14, 26);
        this.buttonClearStatus.Name = StringTable.bju(-4059254);
        this.buttonClearStatus.Size = new System.Drawing.Size(26, 21);
        this.buttonClearStatus.TabIndex = 6;
        this.buttonClearStatus.TabStop = false;
        this.buttonClearStatus.Visible = false;
        this.buttonClearStatus.Click += new System.EventHandler(this.buttonClearStatus_Click);
        this.buttonClearStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonClearStatus_KeyDown);
        // 
        // checkFilter3
        // 
        this.checkFilter3.Location = new System.Drawing.Point(116, 10);
        this.checkFilter3.Name = StringTable.bju(-4104207);
        this.checkFilter3.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.checkFilter3.Properties.Appearance.Options.UseFont = true;
        this.checkFilter3.Properties.Caption = StringTable.bju(-4104224);
        this.checkFilter3.Size = new System.Drawing.Size(100, 19);
        this.checkFilter3.TabIndex = 6;
        this.checkFilter3.CheckedChanged += new System.EventHandler(this.checkFilter3_CheckedChanged);
        // 
        // checkFilter4
        // 
        this.checkFilter4.Location = new System.Drawing.Point(116, 32);
        this.checkFilter4.Name = StringTable.bju(-4104227);
        this.checkFilter4.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.checkFilter4.Properties.Appearance.Options.UseFont = true;
        this.checkFilter4.Properties.Caption = StringTable.bju(-4104241);
        this.checkFilter4.Size = new System.Drawing.Size(100, 19);
        this.checkFilter4.TabIndex = 5;
        this.checkFilter4.CheckedChanged += new System.EventHandler(this.checkFilter4_CheckedChanged);
        // 
        // checkFilter2
        // 
        this.checkFilter2.EditValue = true;
        this.checkFilter2.Location = new System.Drawing.Point(10, 56);
        this.checkFilter2.Name = StringTable.bju(-4104662);
        this.checkFilter2.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.checkFilter2.Properties.Appearance.Options.UseFont = true;
        this.checkFilter2.Properties.Caption = StringTable.bju(-4100719);
        this.checkFilter2.Size = new System.Drawing.Size(100, 19);
        this.checkFilter2.TabIndex = 3;
        this.checkFilter2.CheckedChanged += new System.EventHandler(this.checkFilter2_CheckedChanged);
        // 
        // panelOptions
        // 
        this.panelOptions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelOptions.Controls.Add(this.checkFilter5);
        this.panelOptions.Controls.Add(this.checkFilter3);
        this.panelOptions.Controls.Add(this.checkFilter4);
        this.panelOptions.Controls.Add(this.checkAll);
        this.panelOptions.Controls.Add(this.checkFilter2);
        this.panelOptions.Controls.Add(this.checkFilter1);
        this.panelOptions.Dock = System.Windows.Forms.DockStyle.Left;
        this.panelOptions.Location = new System.Drawing.Point(0, 0);
        this.panelOptions.Name = StringTable.bju(-4104290);
        this.panelOptions.Size = new System.Drawing.Size(10, 10);
        this.panelOptions.TabIndex = 1;
        this.panelOptions.Visible = false;
        // 
        // checkFilter1
        // 
        this.checkFilter1.Location = new System.Drawing.Point(10, 31);
        this.checkFilter1.Name = StringTable.bju(-4104667);
        this.checkFilter1.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.checkFilter1.Properties.Appearance.Options.UseFont = true;
        this.checkFilter1.Properties.Caption = StringTable.bju(-3992380);
        this.checkFilter1.Size = new System.Drawing.Size(100, 19);
        this.checkFilter1.TabIndex = 0;
        this.checkFilter1.CheckedChanged += new System.EventHandler(this.checkFilter1_CheckedChanged);
        // 
        // lookUpPrimary
        // 
        this.lookUpPrimary.EditValue = string.Empty;
        this.lookUpPrimary.Location = new System.Drawing.Point(563, 18);
        this.lookUpPrimary.Name = StringTable.bju(-4105264);
        this.lookUpPrimary.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lookUpPrimary.Properties.Appearance.Options.UseFont = true;
        this.lookUpPrimary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lookUpPrimary.Properties.NullText = string.Empty;
        this.lookUpPrimary.Size = new System.Drawing.Size(148, 21);
        this.lookUpPrimary.TabIndex = 4;
        this.lookUpPrimary.EditValueChanged += new System.EventHandler(this.lookUpPrimary_EditValueChanged);
        this.lookUpPrimary.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lookUpPrimary_KeyDown);
        // 
        // labelPrimary
        // 
        this.labelPrimary.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelPrimary.Location = new System.Drawing.Point(511, 21);
        this.labelPrimary.Name = StringTable.bju(-3997570);
        this.labelPrimary.Size = new System.Drawing.Size(42, 14);
        this.labelPrimary.TabIndex = 2;
        this.labelPrimary.Text = StringTable.bju(-3950670);
        // 
        // gridResult
        // 
        this.gridResult.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridResult.Location = new System.Drawing.Point(0, 0);
        this.gridResult.MainView = this.gridViewResult;
        this.gridResult.Name = StringTable.bju(-4107843);
        this.gridResult.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryHyperLinkSelect});
        this.gridResult.Size = new System.Drawing.Size(723, 268);
        this.gridResult.TabIndex = 9;
        this.gridResult.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewResult,
            this.gridViewSpare});
        this.gridResult.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridResult_KeyDown);
        // 
        // gridViewResult
        // 
        this.gridViewResult.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelect,
            this.colItem,
            this.colInfo,
            this.colUnit,
            this.colName,
            this.colPrice,
            this.colQuantity,
            this.colValue1,
            this.colValue2,
            this.colValue3,
            this.colMark});
        styleFormatCondition1.ApplyToRow = true;
        styleFormatCondition1.Column = this.colMark;
        styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
        styleFormatCondition1.Expression = StringTable.bju(-4107878);
        styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Black;
        styleFormatCondition2.Appearance.Options.UseForeColor = true;
        styleFormatCondition2.Column = this.colMark;
        styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
        styleFormatCondition2.Expression = StringTable.bju(-4107892);
        this.gridViewResult.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
        this.gridViewResult.GridControl = this.gridResult;
        this.gridViewResult.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, StringTable.bju(-3964124), this.colPrice, string.Empty)});
        this.gridViewResult.Name = StringTable.bju(-4107788);
        this.gridViewResult.OptionsBehavior.ReadOnly = true;
        this.gridViewResult.OptionsView.ShowGroupPanel = false;
        this.gridViewResult.OptionsView.ShowIndicator = false;
        this.gridViewResult.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewResult_KeyDown);
        // 
        // colSelect
        // 
        this.colSelect.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colSelect.AppearanceCell.Options.UseFont = true;
        this.colSelect.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colSelect.AppearanceHeader.Options.UseFont = true;
        this.colSelect.ColumnEdit = this.repositoryHyperLinkSelect;
        this.colSelect.Name = StringTable.bju(-4107801);
        this.colSelect.Visible = true;
        this.colSelect.VisibleIndex = 0;
        this.colSelect.Width = 20;
        // 
        // repositoryHyperLinkSelect
        // 
        this.repositoryHyperLinkSelect.AutoHeight = false;
        this.repositoryHyperLinkSelect.Image = ImageResources.aav();
        this.repositoryHyperLinkSelect.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.repositoryHyperLinkSelect.Name = StringTable.bju(-4107820);
        this.repositoryHyperLinkSelect.Click += new System.EventHandler(this.repositoryHyperLinkSelect_Click);
        // 
        // colItem
        // 
        this.colItem.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colItem.AppearanceCell.Options.UseFont = true;
        this.colItem.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colItem.AppearanceHeader.Options.UseFont = true;
        this.colItem.AppearanceHeader.Options.UseTextOptions = true;
        this.colItem.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colItem.Caption = StringTable.bju(-4101103);
        this.colItem.FieldName = StringTable.bju(-4042675);
        this.colItem.Name = StringTable.bju(-4107834);
        this.colItem.Visible = true;
        this.colItem.VisibleIndex = 1;
        this.colItem.Width = 66;
        // 
        // colInfo
        // 
        this.colInfo.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colInfo.AppearanceCell.Options.UseFont = true;
        this.colInfo.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colInfo.AppearanceHeader.Options.UseFont = true;
        this.colInfo.AppearanceHeader.Options.UseTextOptions = true;
        this.colInfo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colInfo.Caption = StringTable.bju(-3992380);
        this.colInfo.FieldName = StringTable.bju(-3992807);
        this.colInfo.Name = StringTable.bju(-4108233);
        this.colInfo.Visible = true;
        this.colInfo.VisibleIndex = 2;
        this.colInfo.Width = 86;
        // 
        // colUnit
        // 
        this.colUnit.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colUnit.AppearanceCell.Options.UseFont = true;
        this.colUnit.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colUnit.AppearanceHeader.Options.UseFont = true;
        this.colUnit.Caption = StringTable.bju(-3992644);
        this.colUnit.FieldName = StringTable.bju(-3992657);
        this.colUnit.Name = StringTable.bju(-4108251);
        this.colUnit.Width = 88;
        // 
        // colName
        // 
        this.colName.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colName.AppearanceCell.Options.UseFont = true;
        this.colName.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colName.AppearanceHeader.Options.UseFont = true;
        this.colName.Caption = StringTable.bju(-4117883);
        this.colName.FieldName = StringTable.bju(-3992728);
        this.colName.Name = StringTable.bju(-4108280);
        this.colName.Width = 165;
        // 
        // colPrice
        // 
        this.colPrice.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colPrice.AppearanceCell.Options.UseFont = true;
        this.colPrice.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colPrice.AppearanceHeader.Options.UseFont = true;
        this.colPrice.Caption = StringTable.bju(-3968619);
        this.colPrice.DisplayFormat.FormatString = StringTable.bju(-3990459);
        this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colPrice.FieldName = StringTable.bju(-3964124);
        this.colPrice.Name = StringTable.bju(-4108167);
        this.colPrice.SummaryItem.DisplayFormat = StringTable.bju(-4108183);
        this.colPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        this.colPrice.Width = 164;
        // 
        // colQuantity
        // 
        this.colQuantity.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colQuantity.AppearanceCell.Options.UseFont = true;
        this.colQuantity.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colQuantity.AppearanceHeader.Options.UseFont = true;
        this.colQuantity.AppearanceHeader.Options.UseTextOptions = true;
        this.colQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colQuantity.Caption = StringTable.bju(-4119797);
        this.colQuantity.DisplayFormat.FormatString = StringTable.bju(-3990459);
        this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colQuantity.FieldName = StringTable.bju(-4012988);
        this.colQuantity.Name = StringTable.bju(-4108198);
        this.colQuantity.SummaryItem.DisplayFormat = StringTable.bju(-4108183);
        this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        this.colQuantity.Visible = true;
        this.colQuantity.VisibleIndex = 3;
        this.colQuantity.Width = 143;
        // 
        // colValue1
        // 
        this.colValue1.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colValue1.AppearanceCell.Options.UseFont = true;
        this.colValue1.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colValue1.AppearanceHeader.Options.UseFont = true;
        this.colValue1.Caption = StringTable.bju(-4108203);
        this.colValue1.DisplayFormat.FormatString = StringTable.bju(-3990459);
        this.colValue1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colValue1.FieldName = StringTable.bju(-4121593);
        this.colValue1.Name = StringTable.bju(-4108218);
        this.colValue1.SummaryItem.DisplayFormat = StringTable.bju(-4108106);
        this.colValue1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        this.colValue1.Width = 113;
        // 
        // colValue2
        // 
        this.colValue2.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colValue2.AppearanceCell.Options.UseFont = true;
        this.colValue2.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colValue2.AppearanceHeader.Options.UseFont = true;
        this.colValue2.Caption = StringTable.bju(-4108127);
        this.colValue2.DisplayFormat.FormatString = StringTable.bju(-3990459);
        this.colValue2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colValue2.FieldName = StringTable.bju(-4108140);
        this.colValue2.Name = StringTable.bju(-4108038);
        this.colValue2.SummaryItem.DisplayFormat = StringTable.bju(-4108106);
        this.colValue2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        this.colValue2.Width = 119;
        // 
        // colValue3
        // 
        this.colValue3.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colValue3.AppearanceCell.Options.UseFont = true;
        this.colValue3.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colValue3.AppearanceHeader.Options.UseFont = true;
        this.colValue3.Caption = StringTable.bju(-4108053);
        this.colValue3.DisplayFormat.FormatString = StringTable.bju(-3990459);
        this.colValue3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colValue3.FieldName = StringTable.bju(-4097978);
        this.colValue3.Name = StringTable.bju(-4108072);
        this.colValue3.SummaryItem.DisplayFormat = StringTable.bju(-4108106);
        this.colValue3.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        // 
        // gridViewSpare
        // 
        this.gridViewSpare.GridControl = this.gridResult;
        this.gridViewSpare.Name = StringTable.bju(-4045616);
        // 
        // panelGrid
        // 
        this.panelGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelGrid.Controls.Add(this.gridResult);
        this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelGrid.Location = new System.Drawing.Point(0, 93);
        this.panelGrid.Name = StringTable.bju(-3992987);
        this.panelGrid.Size = new System.Drawing.Size(723, 268);
        this.panelGrid.TabIndex = 6;
        // 
        // lookUpDated
        // 
        this.lookUpDated.EditValue = string.Empty;
        this.lookUpDated.Location = new System.Drawing.Point(563, 42);
        this.lookUpDated.Name = StringTable.bju(-4105277);
        this.lookUpDated.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lookUpDated.Properties.Appearance.Options.UseFont = true;
        this.lookUpDated.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lookUpDated.Properties.NullText = string.Empty;
        this.lookUpDated.Size = new System.Drawing.Size(148, 21);
        this.lookUpDated.TabIndex = 5;
        this.lookUpDated.EditValueChanged += new System.EventHandler(this.lookUpDated_EditValueChanged);
        this.lookUpDated.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lookUpDated_KeyDown);
        // 
        // labelDated
        // 
        this.labelDated.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelDated.Location = new System.Drawing.Point(501, 45);
        this.labelDated.Name = StringTable.bju(-3997552);
        this.labelDated.Size = new System.Drawing.Size(52, 14);
        this.labelDated.TabIndex = 4;
        this.labelDated.Text = StringTable.bju(-3950650);
        // 
        // panelTools
        // 
        this.panelTools.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelTools.Controls.Add(this.buttonRefresh);
        this.panelTools.Controls.Add(this.panelClear);
        this.panelTools.Controls.Add(this.panelOptions);
        this.panelTools.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelTools.Location = new System.Drawing.Point(0, 0);
        this.panelTools.Name = StringTable.bju(-3993328);
        this.panelTools.Size = new System.Drawing.Size(723, 10);
        this.panelTools.TabIndex = 5;
        // 
        // buttonRefresh
        // 
        this.buttonRefresh.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonRefresh.Appearance.Options.UseFont = true;
        this.buttonRefresh.Image = ImageResources.wm();
        this.buttonRefresh.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
        this.buttonRefresh.Location = new System.Drawing.Point(721, 52);
        this.buttonRefresh.Name = StringTable.bju(-3993015);
        this.buttonRefresh.Size = new System.Drawing.Size(49, 20);
        this.buttonRefresh.TabIndex = 8;
        this.buttonRefresh.Text = StringTable.bju(-4034391);
        this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
        this.buttonRefresh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonRefresh_KeyDown);
        // 
        // searchLookUpItem
        // 
        this.searchLookUpItem.Location = new System.Drawing.Point(313, 18);
        this.searchLookUpItem.Name = StringTable.bju(-4104408);
        this.searchLookUpItem.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.searchLookUpItem.Properties.Appearance.Options.UseFont = true;
        this.searchLookUpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.searchLookUpItem.Properties.NullText = string.Empty;
        this.searchLookUpItem.Properties.View = this.searchLookUpView;
        this.searchLookUpItem.Size = new System.Drawing.Size(149, 21);
        this.searchLookUpItem.TabIndex = 1;
        this.searchLookUpItem.EditValueChanged += new System.EventHandler(this.searchLookUpItem_EditValueChanged);
        this.searchLookUpItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchLookUpItem_KeyDown);
        // 
        // searchLookUpView
        // 
        this.searchLookUpView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.searchLookUpView.Name = StringTable.bju(-4104421);
        this.searchLookUpView.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.searchLookUpView.OptionsView.ShowGroupPanel = false;
        // 
        // panelFilter
        // 
        this.panelFilter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelFilter.Controls.Add(this.panelTools);
        this.panelFilter.Controls.Add(this.dateTo);
        this.panelFilter.Controls.Add(this.labelDateTo);
        this.panelFilter.Controls.Add(this.searchLookUpItem);
        this.panelFilter.Controls.Add(this.dateFrom);
        this.panelFilter.Controls.Add(this.lookUpSecondary);
        this.panelFilter.Controls.Add(this.labelDateFrom);
        this.panelFilter.Controls.Add(this.labelPrimary);
        this.panelFilter.Controls.Add(this.labelSearch);
        this.panelFilter.Controls.Add(this.lookUpPrimary);
        this.panelFilter.Controls.Add(this.labelSecondary);
        this.panelFilter.Controls.Add(this.labelDated);
        this.panelFilter.Controls.Add(this.labelStatus);
        this.panelFilter.Controls.Add(this.comboStatus);
        this.panelFilter.Controls.Add(this.lookUpDated);
        this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelFilter.Location = new System.Drawing.Point(0, 0);
        this.panelFilter.Name = StringTable.bju(-4108086);
        this.panelFilter.Size = new System.Drawing.Size(723, 93);
        this.panelFilter.TabIndex = 4;
        // 
        // panelButtons
        // 
        this.panelButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelButtons.Controls.Add(this.buttonCancel);
        this.panelButtons.Controls.Add(this.buttonSelect);
        this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelButtons.Location = new System.Drawing.Point(0, 361);
        this.panelButtons.Name = StringTable.bju(-4031633);
        this.panelButtons.Size = new System.Drawing.Size(723, 37);
        this.panelButtons.TabIndex = 7;
        // 
        // buttonCancel
        // 
        this.buttonCancel.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonCancel.Appearance.Options.UseFont = true;
        this.buttonCancel.Image = ImageResources.wu();
        this.buttonCancel.Location = new System.Drawing.Point(126, 4);
        this.buttonCancel.Name = StringTable.bju(-3981592);
        this.buttonCancel.Size = new System.Drawing.Size(108, 27);
        this.buttonCancel.TabIndex = 11;
        this.buttonCancel.Text = StringTable.bju(-3997153);
        this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
        this.buttonCancel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonCancel_KeyDown);
        // 
        // buttonSelect
        // 
        this.buttonSelect.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonSelect.Appearance.Options.UseFont = true;
        this.buttonSelect.Image = ImageResources.za();
        this.buttonSelect.Location = new System.Drawing.Point(12, 4);
        this.buttonSelect.Name = StringTable.bju(-3980688);
        this.buttonSelect.Size = new System.Drawing.Size(108, 27);
        this.buttonSelect.TabIndex = 10;
        this.buttonSelect.Text = StringTable.bju(-4017398);
        this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
        this.buttonSelect.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonSelect_KeyDown);
        // 
        // SearchForm
        // 
        this.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(723, 398);
        this.Controls.Add(this.panelGrid);
        this.Controls.Add(this.panelButtons);
        this.Controls.Add(this.panelFilter);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.bju(-3982061))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.bju(-4105677);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.bju(-4105695);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SearchForm_FormClosed);
        this.Load += new System.EventHandler(this.SearchForm_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchForm_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.repositoryHyperLinkSpare)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkAll.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboStatus.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookUpSecondary.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkFilter5.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelClear)).EndInit();
        this.panelClear.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.checkFilter3.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkFilter4.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkFilter2.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelOptions)).EndInit();
        this.panelOptions.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.checkFilter1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookUpPrimary.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridResult)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewResult)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryHyperLinkSelect)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewSpare)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).EndInit();
        this.panelGrid.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.lookUpDated.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelTools)).EndInit();
        this.panelTools.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.searchLookUpItem.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.searchLookUpView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelFilter)).EndInit();
        this.panelFilter.ResumeLayout(false);
        this.panelFilter.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).EndInit();
        this.panelButtons.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}

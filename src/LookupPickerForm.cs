/*
 * A vendor lookup dialog that lists the newest row for each supplier code from retail.ms_supplier
 * and writes the row the user picks into the caller's TransactionForm. LoadData reads the filter
 * controls and rebuilds the WHERE text from them on every call. A typed vendor code replaces the
 * status and date filters, and cboVendor_EditValueChanged disables those editors to match. Every
 * filter editor's change event, the search button and F5 lead back to LoadData. Picking a row
 * copies four of its fields into Selection's pending setters and closes the form. Escape and the
 * btnBaru button set all four to null before closing, so a null code means nothing was chosen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

/// <summary>
/// Vendor lookup form.
/// </summary>
public sealed class LookupPickerForm : XtraForm
{
    #region Variables
    /// <summary>
    /// Set in the constructor and used by LoadCollector to fill the vendor editor. LoadData creates
    /// its own database and executor from SettingsStore.Source on each call.
    /// </summary>
    PostgresDatabase database = null;
    QueryExecutor queryExecutor = null;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Rebuilt from scratch on every LoadData call and then run, so it holds the text of the latest
    /// grid query.
    /// </summary>
    string sqlQuery = string.Empty;

    /// <summary>
    /// The caller must assign this before the form loads, because the Load handler and every close
    /// path call its setters without a null check.
    /// </summary>
    public TransactionForm Selection = null;
    #endregion

    #region Controls
    /// <summary>
    /// Shows the table that LoadData binds, through its main view pbView_Small. The selection
    /// handlers read rows from that view.
    /// </summary>
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView pbView_Small;
    private DevExpress.XtraGrid.Columns.GridColumn colKode;
    /// <summary>
    /// The hyperlink editor used by the first grid column. Clicking it runs rdD_Click, which picks
    /// the row.
    /// </summary>
    private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit rdD;
    private DevExpress.XtraGrid.Columns.GridColumn colNama;
    private DevExpress.XtraGrid.Columns.GridColumn colNamaSupplier;
    private DevExpress.XtraGrid.Columns.GridColumn colAlamat;
    private DevExpress.XtraGrid.Columns.GridColumn colBrand;
    private DevExpress.XtraGrid.Columns.GridColumn colTOP;
    private DevExpress.XtraGrid.Columns.GridColumn colKodeTOP;
    private DevExpress.XtraGrid.Columns.GridColumn colSts;
    private DevExpress.XtraGrid.Columns.GridColumn colUsr;
    private DevExpress.XtraGrid.Columns.GridColumn colTgl;
    /// <summary>
    /// Bound to product_brand. Both style conditions in InitializeComponent are attached to this
    /// column.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn cboV;
    private DevExpress.XtraGrid.Views.Grid.GridView pbView;
    private DevExpress.XtraEditors.PanelControl pnAtas;
    private DevExpress.XtraEditors.SimpleButton btnBaru;
    private DevExpress.XtraEditors.PanelControl pnShortkey;
    private DevExpress.XtraEditors.SimpleButton btnPilih;
    private DevExpress.XtraEditors.PanelControl pnBawah;
    private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit cvHyperlink;
    private DevExpress.XtraEditors.PanelControl pnAtas_1;
    private DevExpress.XtraEditors.SimpleButton cmdCari;
    private DevExpress.XtraEditors.SimpleButton xaButton1;
    /// <summary>
    /// Its Text, not its EditValue, is what LoadData and cboVendor_EditValueChanged test and put
    /// into the SQL.
    /// </summary>
    private DevExpress.XtraEditors.SearchLookUpEdit cboVendor;
    private DevExpress.XtraGrid.Views.Grid.GridView cboVendor_View;
    private DevExpress.XtraEditors.SimpleButton delButton1;
    private DevExpress.XtraEditors.DateEdit dteTo;
    private DevExpress.XtraEditors.LabelControl xaLabel4;
    private DevExpress.XtraEditors.DateEdit dteFrom;
    private DevExpress.XtraEditors.LabelControl xaLabel5;
    /// <summary>
    /// Set up with the two items "Aktif" and "Tdk Aktif" and no free typing. LoadData maps these to
    /// status_id '0' and '1'; any other text adds no status filter.
    /// </summary>
    private DevExpress.XtraEditors.ComboBoxEdit lufStatus;
    private DevExpress.XtraEditors.PanelControl pnBesar_1;
    private DevExpress.XtraEditors.LabelControl xaLabel1;
    private DevExpress.XtraEditors.LabelControl xaLabel2;
    /// <summary>
    /// A panel that InitializeComponent hides; it holds the six check boxes below.
    /// </summary>
    private DevExpress.XtraEditors.PanelControl css_pnShortcut;
    private DevExpress.XtraEditors.CheckEdit chkDeleted;
    private DevExpress.XtraEditors.CheckEdit chkTelephone;
    private DevExpress.XtraEditors.CheckEdit chkCity;
    private DevExpress.XtraEditors.CheckEdit chkAlamat;
    private DevExpress.XtraEditors.CheckEdit chkKode;
    private DevExpress.XtraEditors.CheckEdit chkNama;
    #endregion

    #region Constructor
    /// <summary>
    /// Initializes a new instance of the <see cref="LookupPickerForm"/> class.
    /// </summary>
    public LookupPickerForm()
    {
        // Must run first, because the lines below assign to the date editors it creates.
        InitializeComponent();

        // Stored in the fields so that LoadCollector can use it after LoadData.
        database = SettingsStore.Source;
        queryExecutor = new QueryExecutor(database);

        // Memberi nilai tanggal
        DateTime dteDari = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        // Gives the last millisecond of the month. In a 30-day month, for example, the range runs
        // from day 1 at 00:00:00.000 to day 30 at 23:59:59.999.
        DateTime dteSampai = dteDari.AddMonths(1).AddMilliseconds(-1);

        // The date editors' EditValueChanged handlers call LoadData, so these assignments can also
        // cause a reload.
        this.dteFrom.EditValue = dteDari;
        this.dteTo.EditValue = dteSampai;

        // At this point cboVendor has no text and lufStatus still holds "Tdk Aktif" from the
        // designer. The first grid therefore shows suppliers with status_id '1' that were updated
        // in the current month.
        LoadData();

        LoadCollector();
    }
    #endregion

    #region Load Collector
    /// <summary>
    /// Loads the vendor lookup.
    /// </summary>
    private void LoadCollector()
    {
        // Fills the vendor editor's list with every supplier code and name, sorted by name.
        // supplier_cd is passed for both of the helper's column-name arguments.
        DataHelpers.BindSearchLookUpEdit(database, queryExecutor, cboVendor, "SELECT supplier_cd, supplier_nm FROM retail.ms_supplier ORDER BY supplier_nm", "supplier_cd", "supplier_cd");
    }
    #endregion

    #region LoadData
    /// <summary>
    /// Loads the data.
    /// </summary>
    private void LoadData()
    {
        PostgresDatabase dbs = SettingsStore.Source;
        QueryExecutor executor = new QueryExecutor(dbs);

        // The first condition added takes the " WHERE " prefix. After that, dtDari is cleared and
        // fSampai becomes " AND ", so each later condition is joined with AND.
        string dtDari = " WHERE ";
        string fDari = string.Empty;
        string fSampai = string.Empty;

        // When a vendor code is typed, it is the only filter: the status and date blocks below
        // require empty vendor text.
        if (this.cboVendor.Text != string.Empty)
        {
            // Single quotes in the typed code are doubled so the text stays inside the SQL
            // literal. The trailing % makes this a case-insensitive prefix match on the supplier code.
            fDari = dtDari + "UPPER(y2.supplier_cd) LIKE UPPER('" + this.cboVendor.Text.Replace("'", "''") + "%') ";
            dtDari = string.Empty;
            fSampai = " AND ";
        }

        // A status filter is added only when no vendor code is typed. An empty status adds
        // nothing.
        if (this.lufStatus.Text != string.Empty && this.cboVendor.Text == string.Empty)
        {
            // Trace: with "Aktif" and no vendor, fDari becomes " WHERE  y2.status_id = '0' ". The
            // date block then appends " AND  y2.update_dt BETWEEN ... ".
            if (this.lufStatus.Text == "Aktif")
            {
                fDari = dtDari + fDari + fSampai + " y2.status_id = '0' ";
                dtDari = string.Empty;
                fSampai = " AND ";
            }
            else if (this.lufStatus.Text == "Tdk Aktif")
            {
                fDari = dtDari + fDari + fSampai + " y2.status_id = '1' ";
                dtDari = string.Empty;
                fSampai = " AND ";
            }
        }

        // The date range needs both editors to be filled. The milliseconds set in the constructor
        // are not written, because the format pattern has no fraction.
        if (this.dteFrom.Text != string.Empty && this.dteTo.Text != string.Empty && this.cboVendor.Text == string.Empty)
        {
            // Both dates are written into the SQL as quoted text in the yyyy/MM/dd HH:mm:ss
            // pattern. The server parses that text when comparing it with update_dt.
            fDari = dtDari + fDari + fSampai + " y2.update_dt BETWEEN " + string.Format("'{0:yyyy/MM/dd HH:mm:ss}'", Convert.ToDateTime(this.dteFrom.EditValue)) + " AND " + string.Format("'{0:yyyy/MM/dd HH:mm:ss}'", Convert.ToDateTime(this.dteTo.EditValue)) + " ";
            dtDari = string.Empty;
            fSampai = " AND ";
        }

        // If no block above ran, fDari is empty and the query returns every latest supplier row
        // that has a matching user.
        this.sqlQuery = "SELECT ";
        // The subquery finds the newest update_dt for each supplier_cd. The join back to
        // ms_supplier matches on supplier_cd and that timestamp, and the user join drops rows whose user_id
        // has no match in ms_user. The status column is filled only when status_id is 1; otherwise
        // it is null.
        this.sqlQuery += "y2.supplier_id, y2.supplier_cd AS kode_supplier,y2.supplier_nm AS nama_supplier, y2.supplier_addr1 AS alamat_kirim, y2.product_brand_nm AS product_brand, y2.top_cd AS jenis_pay, COALESCE(y2.top_cd,'-') AS top_cd, y2.status_id, CASE WHEN y2.status_id = 1 THEN 'Tdk Aktif' END AS status, y2.user_id, y3.user_nm, y2.update_dt AS tgl FROM (SELECT MAX(y1.update_dt) AS tglrev,y1.supplier_cd FROM retail.ms_supplier y1 GROUP BY y1.supplier_cd) y INNER JOIN retail.ms_supplier y2 ON y.supplier_cd = y2.supplier_cd AND y.tglrev = y2.update_dt INNER JOIN retail.ms_user y3 ON y2.user_id = y3.user_id ";
        // Appended last, after the join clauses, so the conditions apply to the joined y2 rows.
        this.sqlQuery += fDari;

        string sql = this.sqlQuery;

        executor.SetCommandText(sql);

        // Starts as null and is passed by ref so that FillTable can return the table it fills from
        // the command text set above.
        DataTable data = null;

        executor.FillTable("ksJb", ref data);

        // Each call replaces the grid's data source, so old rows never stay after a reload.
        this.gridControl1.DataSource = data;
    }
    #endregion

    #region Form Load
    /// <summary>
    /// Handles the Load event of the form.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void LookupPickerForm_Load(object sender, EventArgs e)
    {
        // Clears any earlier pick before the dialog is used. A caller that reads Selection after
        // the form closes sees nulls unless a row was chosen.
        this.Selection.SetPendingCode(null);
        this.Selection.SetPendingDescription(null);
        this.Selection.SetPendingPrice(null);
        this.Selection.SetPendingAmount(null);

        // Reports to the main form, using the shared text constant, that this lookup is open.
        AppUtilities.NotifyMainForm(DataHelpers.ConstantText09);
    }
    #endregion

    #region KeyDown main
    /// <summary>
    /// Closes the form when Escape is pressed.
    /// </summary>	
    /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
    private void KeyEscape(KeyEventArgs e)
    {
        // Escape cancels: all four pending values are set to null first, so the caller sees no
        // selection.
        if (e.KeyCode == Keys.Escape)
        {
            this.Selection.SetPendingCode(null);
            this.Selection.SetPendingDescription(null);
            this.Selection.SetPendingPrice(null);
            this.Selection.SetPendingAmount(null);

            this.Close();
        }
    }
    #endregion

    #region Grid Click
    /// <summary>
    /// Handles the Click event of the gridControl1 control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void gridControl1_Click(object sender, EventArgs e)
    {
    }
    #endregion

    #region Select
    /// <summary>
    /// Handles the Click event of the rdD control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void rdD_Click(object sender, EventArgs e)
    {
        // Uses the first selected row handle. The four fields go, in order, to the code,
        // description, price and amount setters. A null value in a column becomes an empty string
        // through ToString, but top_cd is never null because the query wraps it in COALESCE with
        // '-'.
        int rowHandle = this.pbView_Small.GetSelectedRows()[0];

        this.Selection.SetPendingCode(this.pbView_Small.GetRowCellValue(rowHandle, "kode_supplier").ToString());
        this.Selection.SetPendingDescription(this.pbView_Small.GetRowCellValue(rowHandle, "nama_supplier").ToString());
        this.Selection.SetPendingPrice(this.pbView_Small.GetRowCellValue(rowHandle, "product_brand").ToString());
        this.Selection.SetPendingAmount(this.pbView_Small.GetRowCellValue(rowHandle, "top_cd").ToString());

        this.Close();
    }

    /// <summary>
    /// Handles the Click event of the btnPilih control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void btnPilih_Click(object sender, EventArgs e)
    {
        // With an empty grid or no selection, the method returns and the form stays open.
        int[] selectedRows = this.pbView_Small.GetSelectedRows();
        if (selectedRows.Length == 0)
        {
            return;
        }

        // The same four fields, in the same order as rdD_Click, are copied from the first selected
        // row.
        int rowHandle = selectedRows[0];

        this.Selection.SetPendingCode(this.pbView_Small.GetRowCellValue(rowHandle, "kode_supplier").ToString());
        this.Selection.SetPendingDescription(this.pbView_Small.GetRowCellValue(rowHandle, "nama_supplier").ToString());
        this.Selection.SetPendingPrice(this.pbView_Small.GetRowCellValue(rowHandle, "product_brand").ToString());
        this.Selection.SetPendingAmount(this.pbView_Small.GetRowCellValue(rowHandle, "top_cd").ToString());

        this.Close();
    }
    #endregion

    #region Deleted
    /// <summary>
    /// Handles the Click event of the btnBaru control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void btnBaru_Click(object sender, EventArgs e)
    {
        // This is a second cancel path, the same as Escape: it sets nulls and closes without
        // reading the grid.
        this.Selection.SetPendingCode(null);
        this.Selection.SetPendingDescription(null);
        this.Selection.SetPendingPrice(null);
        this.Selection.SetPendingAmount(null);

        this.Close();
    }

    /// <summary>
    /// Handles the KeyDown event of the gridControl1 control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
    private void gridControl1_KeyDown(object sender, KeyEventArgs e)
    {
        // Escape is checked before the shared shortcuts. KeyDefault has no Escape branch, so the
        // two checks never overlap.
        this.KeyEscape(e);

        this.KeyDefault(sender, e);
    }
    #endregion

    #region KeyDown Main
    /// <summary>
    /// Handles the shortcut keys shared by the form's controls.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
    private void KeyDefault(object sender, KeyEventArgs e)
    {
        // An else-if chain, so only the first matching key acts. The Ctrl+End branch matches only
        // when Control is the sole modifier.
        if (e.KeyCode == Keys.F1)
        {
            this.cboVendor.Focus();
        }
        else if ((e.Modifiers == Keys.Control) && (e.KeyCode == Keys.End))
        {
            // Closes without touching Selection, so it keeps whatever the Load handler or an
            // earlier pick set.
            this.Close();
        }
        else if (e.KeyCode == Keys.Return)
        {
            // Return picks through btnPilih_Click, which does nothing when no row is selected. The
            // KeyEventArgs is passed on as its EventArgs.
            this.btnPilih_Click(sender, e);
        }
        else if(e.KeyCode == Keys.F6)
        {
            this.gridControl1.Focus();
            this.gridControl1.Select();
        }
        else if (e.KeyCode == Keys.F5)
        {
            // F5 runs the query again with the filter values currently shown.
            this.LoadData();
        }
    }
    #endregion

    #region ClearFilter for control
    /// <summary>
    /// Handles the EditValueChanged event of the dteFrom control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void dteFrom_EditValueChanged(object sender, EventArgs e)
    {
        // Each date change reloads at once. The date filter is applied only when both dates are
        // set and no vendor text is present.
        this.LoadData();
    }

    /// <summary>
    /// Handles the EditValueChanged event of the dteTo control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void dteTo_EditValueChanged(object sender, EventArgs e)
    {
        this.LoadData();
    }

    /// <summary>
    /// Handles the SelectedIndexChanged event of the lufStatus control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void lufStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.LoadData();
    }

    /// <summary>
    /// Handles the EditValueChanged event of the cboVendor control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void cboVendor_EditValueChanged(object sender, EventArgs e)
    {
        // The enabled states mirror LoadData: while vendor text is present, LoadData ignores
        // status and dates, so their editors are disabled.
        if (this.cboVendor.Text == string.Empty)
        {
            this.lufStatus.Enabled = true;
            this.dteTo.Enabled = true;
            this.dteFrom.Enabled = true;
        }
        else
        {
            this.lufStatus.Enabled = false;
            this.dteTo.Enabled = false;
            this.dteFrom.Enabled = false;
        }
        // Reloads after the enabled states change, so the grid matches the new vendor text.
        this.LoadData();
    }

    /// <summary>
    /// Handles the KeyDown event of the cboVendor control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
    private void cboVendor_KeyDown(object sender, KeyEventArgs e)
    {
        this.KeyDefault(sender, e);
    }

    /// <summary>
    /// Handles the KeyDown event of the lufStatus control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
    private void lufStatus_KeyDown(object sender, KeyEventArgs e)
    {
        this.KeyDefault(sender, e);
    }

    /// <summary>
    /// Handles the KeyDown event of the dteFrom control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
    private void dteFrom_KeyDown(object sender, KeyEventArgs e)
    {
        this.KeyDefault(sender, e);
    }

    /// <summary>
    /// Handles the KeyDown event of the dteTo control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
    private void dteTo_KeyDown(object sender, KeyEventArgs e)
    {
        this.KeyDefault(sender, e);
    }

    /// <summary>
    /// Handles the KeyDown event of the cmdCari control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
    private void cmdCari_KeyDown(object sender, KeyEventArgs e)
    {
        this.KeyDefault(sender, e);
    }

    /// <summary>
    /// Handles the KeyDown event of the pbView_Small control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
    private void pbView_Small_KeyDown(object sender, KeyEventArgs e)
    {
        // Return on the view picks the first selected row directly. The Length guard keeps an
        // empty grid from indexing into an empty array.
        if (e.KeyCode == Keys.Return)
        {
            int[] selectedRows = this.pbView_Small.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                int rowHandle = selectedRows[0];

                this.Selection.SetPendingCode(this.pbView_Small.GetRowCellValue(rowHandle, "kode_supplier").ToString());
                this.Selection.SetPendingDescription(this.pbView_Small.GetRowCellValue(rowHandle, "nama_supplier").ToString());
                this.Selection.SetPendingPrice(this.pbView_Small.GetRowCellValue(rowHandle, "product_brand").ToString());
                this.Selection.SetPendingAmount(this.pbView_Small.GetRowCellValue(rowHandle, "top_cd").ToString());

                this.Close();
            }
        }

        // Escape and the shared shortcuts are processed after the Return handling, on the same key
        // event.
        this.KeyEscape(e);

        this.KeyDefault(sender, e);
    }

    /// <summary>
    /// Handles the KeyDown event of the btnPilih control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
    private void btnPilih_KeyDown(object sender, KeyEventArgs e)
    {
        this.KeyEscape(e);

        this.KeyDefault(sender, e);
    }

    /// <summary>
    /// Handles the KeyDown event of the btnBaru control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
    private void btnBaru_KeyDown(object sender, KeyEventArgs e)
    {
        this.KeyEscape(e);

        this.KeyDefault(sender, e);
    }
    #endregion

    #region Paint
    /// <summary>
    /// Handles the Paint event of the pnAtas_1 control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="PaintEventArgs"/> instance containing the event data.</param>
    private void pnAtas_1_Paint(object sender, PaintEventArgs e)
    {

    }
    #endregion

    #region cmdCari_Click
    /// <summary>
    /// Handles the Click event of the cmdCari control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void cmdCari_Click(object sender, EventArgs e)
    {
        // Runs the same load that the filter-change handlers and F5 use, with no extra arguments.
        this.LoadData();
    }
    #endregion

    #region Resource Designer Collector
    #region Dispose
    /// <summary>
    /// Releases unmanaged and - optionally - managed resources.
    /// </summary>
    /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
    protected override void Dispose(bool disposing)
    {
        // The container is disposed only during an explicit dispose and only when one exists; the
        // base form then releases its own controls.
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }
    #endregion
    #region InitializeComponent
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        DevExpress.XtraEditors.Controls.EditorButton editorButton1 = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LookupPickerForm));
        DevExpress.XtraEditors.Controls.EditorButton editorButton2 = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
        DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
        DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
        DevExpress.XtraEditors.Controls.EditorButton editorButton3 = new DevExpress.XtraEditors.Controls.EditorButton();
        DevExpress.XtraEditors.Controls.EditorButton editorButton4 = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
        DevExpress.XtraEditors.Controls.EditorButton editorButton5 = new DevExpress.XtraEditors.Controls.EditorButton();
        DevExpress.XtraEditors.Controls.EditorButton editorButton6 = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
        this.cboV = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridControl1 = new DevExpress.XtraGrid.GridControl();
        this.pbView_Small = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colKode = new DevExpress.XtraGrid.Columns.GridColumn();
        this.rdD = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
        this.colNama = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colNamaSupplier = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colAlamat = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colTOP = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colKodeTOP = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colSts = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colUsr = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colTgl = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pbView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.pnAtas = new DevExpress.XtraEditors.PanelControl();
        this.btnBaru = new DevExpress.XtraEditors.SimpleButton();
        this.pnShortkey = new DevExpress.XtraEditors.PanelControl();
        this.btnPilih = new DevExpress.XtraEditors.SimpleButton();
        this.pnBawah = new DevExpress.XtraEditors.PanelControl();
        this.pnAtas_1 = new DevExpress.XtraEditors.PanelControl();
        this.cmdCari = new DevExpress.XtraEditors.SimpleButton();
        this.xaButton1 = new DevExpress.XtraEditors.SimpleButton();
        this.cboVendor = new DevExpress.XtraEditors.SearchLookUpEdit();
        this.cboVendor_View = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.delButton1 = new DevExpress.XtraEditors.SimpleButton();
        this.dteTo = new DevExpress.XtraEditors.DateEdit();
        this.xaLabel4 = new DevExpress.XtraEditors.LabelControl();
        this.dteFrom = new DevExpress.XtraEditors.DateEdit();
        this.xaLabel5 = new DevExpress.XtraEditors.LabelControl();
        this.lufStatus = new DevExpress.XtraEditors.ComboBoxEdit();
        this.pnBesar_1 = new DevExpress.XtraEditors.PanelControl();
        this.xaLabel1 = new DevExpress.XtraEditors.LabelControl();
        this.xaLabel2 = new DevExpress.XtraEditors.LabelControl();
        this.css_pnShortcut = new DevExpress.XtraEditors.PanelControl();
        this.chkDeleted = new DevExpress.XtraEditors.CheckEdit();
        this.chkTelephone = new DevExpress.XtraEditors.CheckEdit();
        this.chkCity = new DevExpress.XtraEditors.CheckEdit();
        this.chkAlamat = new DevExpress.XtraEditors.CheckEdit();
        this.chkKode = new DevExpress.XtraEditors.CheckEdit();
        this.chkNama = new DevExpress.XtraEditors.CheckEdit();
        this.cvHyperlink = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbView_Small)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rdD)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pnAtas)).BeginInit();
        this.pnAtas.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pnShortkey)).BeginInit();
        this.pnShortkey.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pnBawah)).BeginInit();
        this.pnBawah.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pnAtas_1)).BeginInit();
        this.pnAtas_1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cboVendor.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboVendor_View)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteTo.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteFrom.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lufStatus.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pnBesar_1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.css_pnShortcut)).BeginInit();
        this.css_pnShortcut.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.chkDeleted.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkTelephone.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkCity.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkAlamat.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkKode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkNama.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cvHyperlink)).BeginInit();
        this.SuspendLayout();
        // 
        // cboV
        // 
        this.cboV.AppearanceCell.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cboV.AppearanceCell.Options.UseFont = true;
        this.cboV.AppearanceHeader.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cboV.AppearanceHeader.Options.UseFont = true;
        this.cboV.AppearanceHeader.Options.UseTextOptions = true;
        this.cboV.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.cboV.Caption = "Brand";
        this.cboV.FieldName = "product_brand";
        this.cboV.Name = "grdDNo";
        this.cboV.Visible = true;
        this.cboV.VisibleIndex = 4;
        this.cboV.Width = 100;
        // 
        // gridControl1
        // 
        this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridControl1.Location = new System.Drawing.Point(0, 0);
        this.gridControl1.MainView = this.pbView_Small;
        this.gridControl1.Name = "gridControl1";
        this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.rdD});
        this.gridControl1.Size = new System.Drawing.Size(723, 282);
        this.gridControl1.TabIndex = 9;
        this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.pbView_Small,
        this.pbView});
        this.gridControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControl1_KeyDown);
        this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
        // 
        // pbView_Small
        // 
        this.pbView_Small.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colKode,
        this.colNama,
        this.colNamaSupplier,
        this.colAlamat,
        this.colBrand,
        this.colTOP,
        this.colKodeTOP,
        this.colSts,
        this.colUsr,
        this.colTgl,
        this.cboV});
        styleFormatCondition1.ApplyToRow = true;
        styleFormatCondition1.Column = this.cboV;
        styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
        styleFormatCondition1.Expression = "colKode.Text = 1;";
        styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Black;
        styleFormatCondition2.Appearance.Options.UseForeColor = true;
        styleFormatCondition2.Column = this.cboV;
        styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
        styleFormatCondition2.Expression = "colKode.Text = 0;";
        this.pbView_Small.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
        styleFormatCondition1,
        styleFormatCondition2});
        this.pbView_Small.GridControl = this.gridControl1;
        this.pbView_Small.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "product_brand", this.colTOP, string.Empty)});
        this.pbView_Small.Name = "gridView2";
        this.pbView_Small.OptionsBehavior.ReadOnly = true;
        this.pbView_Small.OptionsView.ShowGroupPanel = false;
        this.pbView_Small.OptionsView.ShowIndicator = false;
        this.pbView_Small.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pbView_Small_KeyDown);
        // 
        // colKode
        // 
        this.colKode.AppearanceCell.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colKode.AppearanceCell.Options.UseFont = true;
        this.colKode.AppearanceHeader.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colKode.AppearanceHeader.Options.UseFont = true;
        this.colKode.ColumnEdit = this.rdD;
        this.colKode.Name = "colChk";
        this.colKode.Visible = true;
        this.colKode.VisibleIndex = 0;
        this.colKode.Width = 20;
        // 
        // rdD
        // 
        this.rdD.AutoHeight = false;
        this.rdD.Image = ImageResources.aav();
        this.rdD.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.rdD.Name = "repositoryItemHyperLinkEdit2";
        this.rdD.Click += new System.EventHandler(this.rdD_Click);
        // 
        // colNama
        // 
        this.colNama.AppearanceCell.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colNama.AppearanceCell.Options.UseFont = true;
        this.colNama.AppearanceHeader.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colNama.AppearanceHeader.Options.UseFont = true;
        this.colNama.AppearanceHeader.Options.UseTextOptions = true;
        this.colNama.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colNama.Caption = "Kode";
        this.colNama.FieldName = "supplier_cd";
        this.colNama.Name = "gridColumn1";
        this.colNama.Visible = true;
        this.colNama.VisibleIndex = 1;
        this.colNama.Width = 66;
        // 
        // colNamaSupplier
        // 
        this.colNamaSupplier.AppearanceCell.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colNamaSupplier.AppearanceCell.Options.UseFont = true;
        this.colNamaSupplier.AppearanceHeader.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colNamaSupplier.AppearanceHeader.Options.UseFont = true;
        this.colNamaSupplier.AppearanceHeader.Options.UseTextOptions = true;
        this.colNamaSupplier.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colNamaSupplier.Caption = "Kode";
        this.colNamaSupplier.FieldName = "nama_supplier";
        this.colNamaSupplier.Name = "colName";
        this.colNamaSupplier.Visible = true;
        this.colNamaSupplier.VisibleIndex = 2;
        this.colNamaSupplier.Width = 86;
        // 
        // colAlamat
        // 
        this.colAlamat.AppearanceCell.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colAlamat.AppearanceCell.Options.UseFont = true;
        this.colAlamat.AppearanceHeader.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colAlamat.AppearanceHeader.Options.UseFont = true;
        this.colAlamat.Caption = "Supplier";
        this.colAlamat.FieldName = "supplier_nm";
        this.colAlamat.Name = "colCode";
        this.colAlamat.Width = 88;
        // 
        // colBrand
        // 
        this.colBrand.AppearanceCell.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colBrand.AppearanceCell.Options.UseFont = true;
        this.colBrand.AppearanceHeader.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colBrand.AppearanceHeader.Options.UseFont = true;
        this.colBrand.Caption = "Alamat";
        this.colBrand.FieldName = "supplier_addr1";
        this.colBrand.Name = "colPhone1";
        this.colBrand.Width = 165;
        // 
        // colTOP
        // 
        this.colTOP.AppearanceCell.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colTOP.AppearanceCell.Options.UseFont = true;
        this.colTOP.AppearanceHeader.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colTOP.AppearanceHeader.Options.UseFont = true;
        this.colTOP.Caption = "Telp 1";
        this.colTOP.DisplayFormat.FormatString = "d";
        this.colTOP.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colTOP.FieldName = "product_brand";
        this.colTOP.Name = "colDTelephone1";
        this.colTOP.SummaryItem.DisplayFormat = "count ={0}";
        this.colTOP.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        this.colTOP.Width = 164;
        // 
        // colKodeTOP
        // 
        this.colKodeTOP.AppearanceCell.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colKodeTOP.AppearanceCell.Options.UseFont = true;
        this.colKodeTOP.AppearanceHeader.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colKodeTOP.AppearanceHeader.Options.UseFont = true;
        this.colKodeTOP.AppearanceHeader.Options.UseTextOptions = true;
        this.colKodeTOP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colKodeTOP.Caption = "Kode TOP";
        this.colKodeTOP.DisplayFormat.FormatString = "d";
        this.colKodeTOP.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colKodeTOP.FieldName = "top_cd";
        this.colKodeTOP.Name = "colDInvoice";
        this.colKodeTOP.SummaryItem.DisplayFormat = "count ={0}";
        this.colKodeTOP.SummaryItem.FieldName = "top_cd";
        this.colKodeTOP.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        this.colKodeTOP.Visible = true;
        this.colKodeTOP.VisibleIndex = 3;
        this.colKodeTOP.Width = 143;
        // 
        // colSts
        // 
        this.colSts.AppearanceCell.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colSts.AppearanceCell.Options.UseFont = true;
        this.colSts.AppearanceHeader.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colSts.AppearanceHeader.Options.UseFont = true;
        this.colSts.Caption = "User";
        this.colSts.DisplayFormat.FormatString = "d";
        this.colSts.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colSts.FieldName = "user_nm";
        this.colSts.Name = "colDBloodType";
        this.colSts.SummaryItem.DisplayFormat = "count ={0}";
        this.colSts.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        this.colSts.Width = 113;
        // 
        // colUsr
        // 
        this.colUsr.AppearanceCell.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colUsr.AppearanceCell.Options.UseFont = true;
        this.colUsr.AppearanceHeader.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colUsr.AppearanceHeader.Options.UseFont = true;
        this.colUsr.Caption = "Sts";
        this.colUsr.DisplayFormat.FormatString = "d";
        this.colUsr.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colUsr.FieldName = "status";
        this.colUsr.Name = "colDLastChg";
        this.colUsr.SummaryItem.DisplayFormat = "count ={0}";
        this.colUsr.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        this.colUsr.Width = 119;
        // 
        // colTgl
        // 
        this.colTgl.AppearanceCell.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colTgl.AppearanceCell.Options.UseFont = true;
        this.colTgl.AppearanceHeader.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colTgl.AppearanceHeader.Options.UseFont = true;
        this.colTgl.Caption = "Tanggal";
        this.colTgl.DisplayFormat.FormatString = "d";
        this.colTgl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colTgl.FieldName = "tgl";
        this.colTgl.Name = "colDLastPurc";
        this.colTgl.SummaryItem.DisplayFormat = "count ={0}";
        this.colTgl.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        // 
        // pbView
        // 
        this.pbView.GridControl = this.gridControl1;
        this.pbView.Name = "gridView1";
        // 
        // pnAtas
        // 
        this.pnAtas.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.pnAtas.Controls.Add(this.gridControl1);
        this.pnAtas.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnAtas.Location = new System.Drawing.Point(0, 79);
        this.pnAtas.Name = "pnAtas";
        this.pnAtas.Size = new System.Drawing.Size(723, 282);
        this.pnAtas.TabIndex = 9;
        // 
        // pnShortkey
        // 
        this.pnShortkey.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.pnShortkey.Controls.Add(this.btnBaru);
        this.pnShortkey.Controls.Add(this.btnPilih);
        this.pnShortkey.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnShortkey.Location = new System.Drawing.Point(0, 361);
        this.pnShortkey.Name = "pnShortkey";
        this.pnShortkey.Size = new System.Drawing.Size(723, 37);
        this.pnShortkey.TabIndex = 10;
        // 
        // btnBaru
        // 
        this.btnBaru.Appearance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnBaru.Appearance.Options.UseFont = true;
        this.btnBaru.Image = ImageResources.wu();
        this.btnBaru.Location = new System.Drawing.Point(131, 4);
        this.btnBaru.Name = "btnBaru";
        this.btnBaru.Size = new System.Drawing.Size(108, 27);
        this.btnBaru.TabIndex = 11;
        this.btnBaru.Text = "Tambah [F5]";
        this.btnBaru.Click += new System.EventHandler(this.btnBaru_Click);
        this.btnBaru.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnBaru_KeyDown);
        // 
        // btnPilih
        // 
        this.btnPilih.Appearance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnPilih.Appearance.Options.UseFont = true;
        this.btnPilih.Image = ImageResources.za();
        this.btnPilih.Location = new System.Drawing.Point(18, 4);
        this.btnPilih.Name = "btnPilih";
        this.btnPilih.Size = new System.Drawing.Size(108, 27);
        this.btnPilih.TabIndex = 10;
        this.btnPilih.Text = "Pilih [Enter]";
        this.btnPilih.Click += new System.EventHandler(this.btnPilih_Click);
        this.btnPilih.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPilih_KeyDown);
        // 
        // pnBawah
        // 
        this.pnBawah.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.pnBawah.Controls.Add(this.pnAtas_1);
        this.pnBawah.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnBawah.Location = new System.Drawing.Point(0, 0);
        this.pnBawah.Name = "pnBawah";
        this.pnBawah.Size = new System.Drawing.Size(723, 79);
        this.pnBawah.TabIndex = 8;
        // 
        // cmdCari
        // 
        this.cmdCari.Appearance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cmdCari.Appearance.Options.UseFont = true;
        this.cmdCari.Image = ImageResources.wm();
        this.cmdCari.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.cmdCari.Location = new System.Drawing.Point(721, 52);
        this.cmdCari.Name = "cmdCari";
        this.cmdCari.Size = new System.Drawing.Size(49, 20);
        this.cmdCari.TabIndex = 8;
        this.cmdCari.Text = "Cari";
        this.cmdCari.Click += new System.EventHandler(this.cmdCari_Click);
        this.cmdCari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdCari_KeyDown);
        // 
        // pnAtas_1
        // 
        this.pnAtas_1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.pnAtas_1.Controls.Add(this.cmdCari);
        this.pnAtas_1.Controls.Add(this.xaButton1);
        this.pnAtas_1.Controls.Add(this.cboVendor);
        this.pnAtas_1.Controls.Add(this.delButton1);
        this.pnAtas_1.Controls.Add(this.dteTo);
        this.pnAtas_1.Controls.Add(this.xaLabel4);
        this.pnAtas_1.Controls.Add(this.dteFrom);
        this.pnAtas_1.Controls.Add(this.xaLabel5);
        this.pnAtas_1.Controls.Add(this.lufStatus);
        this.pnAtas_1.Controls.Add(this.pnBesar_1);
        this.pnAtas_1.Controls.Add(this.xaLabel1);
        this.pnAtas_1.Controls.Add(this.xaLabel2);
        this.pnAtas_1.Controls.Add(this.css_pnShortcut);
        this.pnAtas_1.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnAtas_1.Location = new System.Drawing.Point(0, 0);
        this.pnAtas_1.Name = "pnAtas_1";
        this.pnAtas_1.Size = new System.Drawing.Size(723, 75);
        this.pnAtas_1.TabIndex = 5;
        this.pnAtas_1.Paint += new System.Windows.Forms.PaintEventHandler(this.pnAtas_1_Paint);
        // 
        // xaButton1
        // 
        this.xaButton1.Appearance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.xaButton1.Appearance.Options.UseFont = true;
        this.xaButton1.Image = ImageResources.xh();
        this.xaButton1.Location = new System.Drawing.Point(620, 5);
        this.xaButton1.Name = "xaButton1";
        this.xaButton1.Size = new System.Drawing.Size(26, 21);
        this.xaButton1.TabIndex = 11;
        this.xaButton1.TabStop = false;
        this.xaButton1.Visible = false;
        // 
        // cboVendor
        // 
        this.cboVendor.Location = new System.Drawing.Point(328, 10);
        this.cboVendor.Name = "cboVendor";
        this.cboVendor.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cboVendor.Properties.Appearance.Options.UseFont = true;
        this.cboVendor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        editorButton1});
        this.cboVendor.Properties.NullText = "";
        this.cboVendor.Properties.View = this.cboVendor_View;
        this.cboVendor.Size = new System.Drawing.Size(212, 21);
        this.cboVendor.TabIndex = 1;
        this.cboVendor.EditValueChanged += new System.EventHandler(this.cboVendor_EditValueChanged);
        this.cboVendor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboVendor_KeyDown);
        // 
        // cboVendor_View
        // 
        this.cboVendor_View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.cboVendor_View.Name = "xaGridView1";
        this.cboVendor_View.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.cboVendor_View.OptionsView.ShowGroupPanel = false;
        // 
        // delButton1
        // 
        this.delButton1.Appearance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.delButton1.Appearance.Options.UseFont = true;
        this.delButton1.Image = ImageResources.xh();
        this.delButton1.Location = new System.Drawing.Point(620, 29);
        this.delButton1.Name = "delButton1";
        this.delButton1.Size = new System.Drawing.Size(26, 21);
        this.delButton1.TabIndex = 6;
        this.delButton1.TabStop = false;
        this.delButton1.Visible = false;
        // 
        // dteTo
        // 
        this.dteTo.EditValue = new System.DateTime(2012, 10, 5, 16, 15, 15, 73);
        this.dteTo.Location = new System.Drawing.Point(107, 34);
        this.dteTo.Name = "dTo";
        this.dteTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
        this.dteTo.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dteTo.Properties.Appearance.Options.UseFont = true;
        this.dteTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        editorButton2});
        this.dteTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        editorButton3});
        this.dteTo.Size = new System.Drawing.Size(132, 21);
        this.dteTo.TabIndex = 7;
        this.dteTo.EditValueChanged += new System.EventHandler(this.dteTo_EditValueChanged);
        this.dteTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dteTo_KeyDown);
        // 
        // xaLabel4
        // 
        this.xaLabel4.Appearance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.xaLabel4.Location = new System.Drawing.Point(47, 37);
        this.xaLabel4.Name = "xaLabel4";
        this.xaLabel4.Size = new System.Drawing.Size(46, 14);
        this.xaLabel4.TabIndex = 2;
        this.xaLabel4.Text = "Sampai";
        // 
        // dteFrom
        // 
        this.dteFrom.EditValue = new System.DateTime(2012, 10, 5, 16, 14, 54, 620);
        this.dteFrom.Location = new System.Drawing.Point(107, 10);
        this.dteFrom.Name = "dFrom";
        this.dteFrom.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dteFrom.Properties.Appearance.Options.UseFont = true;
        this.dteFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        editorButton4});
        this.dteFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        editorButton5});
        this.dteFrom.Size = new System.Drawing.Size(132, 21);
        this.dteFrom.TabIndex = 6;
        this.dteFrom.EditValueChanged += new System.EventHandler(this.dteFrom_EditValueChanged);
        this.dteFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dteFrom_KeyDown);
        // 
        // xaLabel5
        // 
        this.xaLabel5.Appearance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.xaLabel5.Location = new System.Drawing.Point(18, 13);
        this.xaLabel5.Name = "xaLabel5";
        this.xaLabel5.Size = new System.Drawing.Size(75, 14);
        this.xaLabel5.TabIndex = 0;
        this.xaLabel5.Text = "Periode         :";
        // 
        // lufStatus
        // 
        this.lufStatus.EditValue = "Tdk Aktif";
        this.lufStatus.Location = new System.Drawing.Point(328, 34);
        this.lufStatus.Name = "lufStatus";
        this.lufStatus.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lufStatus.Properties.Appearance.Options.UseFont = true;
        this.lufStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        editorButton6});
        this.lufStatus.Properties.Items.AddRange(new object[] {
        "Aktif",
        "Tdk Aktif"});
        this.lufStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.lufStatus.Size = new System.Drawing.Size(109, 21);
        this.lufStatus.TabIndex = 2;
        this.lufStatus.SelectedIndexChanged += new System.EventHandler(this.lufStatus_SelectedIndexChanged);
        this.lufStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lufStatus_KeyDown);
        // 
        // pnBesar_1
        // 
        this.pnBesar_1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.pnBesar_1.Dock = System.Windows.Forms.DockStyle.Right;
        this.pnBesar_1.Location = new System.Drawing.Point(713, 0);
        this.pnBesar_1.Name = "pnBesar_1";
        this.pnBesar_1.Size = new System.Drawing.Size(10, 75);
        this.pnBesar_1.TabIndex = 5;
        // 
        // xaLabel1
        // 
        this.xaLabel1.Appearance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.xaLabel1.Location = new System.Drawing.Point(272, 37);
        this.xaLabel1.Name = "xaLabel1";
        this.xaLabel1.Size = new System.Drawing.Size(43, 14);
        this.xaLabel1.TabIndex = 2;
        this.xaLabel1.Text = "Status";
        // 
        // xaLabel2
        // 
        this.xaLabel2.Appearance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.xaLabel2.Location = new System.Drawing.Point(258, 12);
        this.xaLabel2.Name = "xaLabel2";
        this.xaLabel2.Size = new System.Drawing.Size(57, 14);
        this.xaLabel2.TabIndex = 1;
        this.xaLabel2.Text = "Vendor :";
        // 
        // css_pnShortcut
        // 
        this.css_pnShortcut.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.css_pnShortcut.Controls.Add(this.chkDeleted);
        this.css_pnShortcut.Controls.Add(this.chkTelephone);
        this.css_pnShortcut.Controls.Add(this.chkCity);
        this.css_pnShortcut.Controls.Add(this.chkAlamat);
        this.css_pnShortcut.Controls.Add(this.chkKode);
        this.css_pnShortcut.Controls.Add(this.chkNama);
        this.css_pnShortcut.Dock = System.Windows.Forms.DockStyle.Left;
        this.css_pnShortcut.Location = new System.Drawing.Point(0, 0);
        this.css_pnShortcut.Name = "css_pnShortcut";
        this.css_pnShortcut.Size = new System.Drawing.Size(10, 75);
        this.css_pnShortcut.TabIndex = 1;
        this.css_pnShortcut.Visible = false;
        // 
        // chkDeleted
        // 
        this.chkDeleted.Location = new System.Drawing.Point(116, 56);
        this.chkDeleted.Name = "chkDeleted";
        this.chkDeleted.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.chkDeleted.Properties.Appearance.Options.UseFont = true;
        this.chkDeleted.Properties.Caption = "Tidak Aktif";
        this.chkDeleted.Size = new System.Drawing.Size(100, 19);
        this.chkDeleted.TabIndex = 8;
        // 
        // chkTelephone
        // 
        this.chkTelephone.Location = new System.Drawing.Point(116, 10);
        this.chkTelephone.Name = "chkTelephone";
        this.chkTelephone.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.chkTelephone.Properties.Appearance.Options.UseFont = true;
        this.chkTelephone.Properties.Caption = "Telephone";
        this.chkTelephone.Size = new System.Drawing.Size(100, 19);
        this.chkTelephone.TabIndex = 6;
        // 
        // chkCity
        // 
        this.chkCity.Location = new System.Drawing.Point(116, 32);
        this.chkCity.Name = "chkCity";
        this.chkCity.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.chkCity.Properties.Appearance.Options.UseFont = true;
        this.chkCity.Properties.Caption = "City";
        this.chkCity.Size = new System.Drawing.Size(100, 19);
        this.chkCity.TabIndex = 5;
        // 
        // chkAlamat
        // 
        this.chkAlamat.Location = new System.Drawing.Point(10, 6);
        this.chkAlamat.Name = "chkAlamat";
        this.chkAlamat.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.chkAlamat.Properties.Appearance.Options.UseFont = true;
        this.chkAlamat.Properties.Caption = "Alamat";
        this.chkAlamat.Size = new System.Drawing.Size(100, 19);
        this.chkAlamat.TabIndex = 4;
        // 
        // chkKode
        // 
        this.chkKode.EditValue = true;
        this.chkKode.Location = new System.Drawing.Point(10, 56);
        this.chkKode.Name = "chkKode";
        this.chkKode.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.chkKode.Properties.Appearance.Options.UseFont = true;
        this.chkKode.Properties.Caption = "Supplier";
        this.chkKode.Size = new System.Drawing.Size(100, 19);
        this.chkKode.TabIndex = 3;
        // 
        // chkNama
        // 
        this.chkNama.Location = new System.Drawing.Point(10, 31);
        this.chkNama.Name = "chkNama";
        this.chkNama.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.chkNama.Properties.Appearance.Options.UseFont = true;
        this.chkNama.Properties.Caption = "Kode";
        this.chkNama.Size = new System.Drawing.Size(100, 19);
        this.chkNama.TabIndex = 0;
        // 
        // cvHyperlink
        // 
        this.cvHyperlink.AutoHeight = false;
        this.cvHyperlink.Image = ImageResources.vw();
        this.cvHyperlink.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.cvHyperlink.Name = "cvHyperlink";
        // 
        // LookupPickerForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(723, 398);
        this.Controls.Add(this.pnAtas);
        this.Controls.Add(this.pnShortkey);
        this.Controls.Add(this.pnBawah);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "LookupPickerForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Pencarian Vendor";
        this.Load += new System.EventHandler(this.LookupPickerForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbView_Small)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rdD)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pnAtas)).EndInit();
        this.pnAtas.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pnShortkey)).EndInit();
        this.pnShortkey.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pnBawah)).EndInit();
        this.pnBawah.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pnAtas_1)).EndInit();
        this.pnAtas_1.ResumeLayout(false);
        this.pnAtas_1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cboVendor.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboVendor_View)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteTo.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteFrom.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lufStatus.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pnBesar_1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.css_pnShortcut)).EndInit();
        this.css_pnShortcut.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.chkDeleted.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkTelephone.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkCity.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkAlamat.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkKode.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkNama.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cvHyperlink)).EndInit();
        this.ResumeLayout(false);
    }
    #endregion
    #endregion 
}

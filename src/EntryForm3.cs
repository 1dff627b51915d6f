/*
 * A Windows Forms screen enters and edits one voucher: header controls (code, date, supplier,
 * partner name, notes, total) and a grid of lines bound to an in-memory DataTable. Either
 * constructor builds the lookups and the line table, and the one taking a code also loads the
 * stored header and lines. Three string fields (_SaveState, _ResetState, _OpenMode) and _EmmType
 * form a state machine. The save, reset, delete and close handlers advance it and use it to decide
 * which buttons are enabled, and ApplyPermissions then narrows that by the user's role rights.
 * Saving queues header, line and stock statements into one SqlBatch run by a single Execute, while
 * grid edits and focus changes call CalculateTotal to keep txtTotal equal to the sum of line
 * amounts. Receipts are composed into a 40-column PrintBuffer and written to the configured port.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

public sealed class EntryForm3 : XtraForm
{
	/// <summary>
	/// Connection source taken from SettingsStore.Source; every QueryExecutor and LookUpBinder the
	/// form creates is built on it.
	/// </summary>
	private PostgresDatabase dconn;
	/// <summary>
	/// Shared query executor. ApplyPermissions, LoadVoucherLines, FillKeyLookUp and BuildReceipt
	/// replace it with a fresh instance first. The header, item, supplier and prefix lookups reuse
	/// whichever instance is current, setting new command text and a parameter each time.
	/// </summary>
	private QueryExecutor dconn5;
	/// <summary>
	/// The nine-column line table bound as grid.DataSource; CreateLineTable replaces it, so a
	/// reference to an older table no longer sees the grid's rows.
	/// </summary>
	private DataTable _Food4Grid;
	/// <summary>
	/// Add or Edit makes EntryForm3_FormClosing ask whether to save; each successful save or delete
	/// sets View so the form then closes without a prompt.
	/// </summary>
	private AppUtilities.FormMode _EmmType;
	private LookUpBinder _DataLoader;
	/// <summary>
	/// Copied from the selected supplier row. One specific value selects the alternate price
	/// column; any other value, including null before a supplier is chosen, selects the default
	/// price column.
	/// </summary>
	private string _PriceLevel;
	/// <summary>
	/// Mirrors the last sum CalculateTotal wrote into txtTotal.
	/// </summary>
	private double _Total;
	private PrintBuffer _PrintBuffer;
	/// <summary>
	/// Selects the branch of btnSave_Click. The value set by the parameterless constructor inserts
	/// a new voucher, and the value set after a successful save switches into editing. The value
	/// set by the code constructor, or on entering edit, updates the stored voucher.
	/// </summary>
	private string _SaveState = string.Empty;
	/// <summary>
	/// Selects the branch of btnReset_Click; the same StringTable values are written to
	/// btnReset.Text, so caption and state move together.
	/// </summary>
	private string _ResetState = string.Empty;
	/// <summary>
	/// Records whether the form was opened for a new entry or for an existing code. btnReset_Click
	/// switches it to a third value just before closing, which EntryForm3_FormClosing recognises in
	/// order to cancel the close and return to view mode.
	/// </summary>
	private string _OpenMode = string.Empty;
	private string _CurrentUser = string.Empty;
	/// <summary>
	/// Written as text into the counter row by AddCounterUpdate.
	/// </summary>
	private double _CounterValue = 0;
	/// <summary>
	/// _SelectedKey and _RowAction are changed from outside only through their Write methods;
	/// OpenItemLookup reads them after LookupDialog closes.
	/// </summary>
	private string _SelectedKey = string.Empty;
	private string _LastName = string.Empty;
	/// <summary>
	/// Cleared before a password prompt is shown; if it is still empty after the prompt closes, the
	/// guarded action is abandoned.
	/// </summary>
	private string _DialogValue = string.Empty;
	private string _RowAction = string.Empty;
	/// <summary>
	/// Receipt printer settings, copied from AppSettings by LoadAppSettings each time a receipt is
	/// printed.
	/// </summary>
	private string _PrintMode = string.Empty;
	private int _FeedLines = 0;
	private int _PrintCopies = 0;
	private string _PrinterName = string.Empty;
	private string _PrinterOption = string.Empty;
	private string _PrinterExtra = string.Empty;
	private string _PrinterModel = string.Empty;
	private string _PrintPort = string.Empty;
	/// <summary>
	/// Opened in the Load handler; a non-zero result there ends the application.
	/// </summary>
	private DatabaseManager _DatabaseManager = new DatabaseManager();
	private IContainer components = null;
	private PanelControl panelControl1;
	private PanelControl panelControl4;
	private TextEdit txtCode;
	private LabelControl labelDate;
	private LabelControl labelCode;
	private TextEdit txtPartnerName;
	private LabelControl labelPartner;
	private LookUpEdit lookUpSupplier;
	private LabelControl labelSupplier;
	private DateEdit dateEdit1;
	private SimpleButton btnClose;
	private SimpleButton btnDelete;
	private SimpleButton btnSave;
	private SimpleButton btnReset;
	private MemoEdit txtNotes;
	private LabelControl labelNotes;
	private SimpleButton btnAbout;
	private ImageCollection imageCollection;
	private GridControl grid;
	private GridView gridLineView;
	private GridColumn gridColumnCode;
	private RepositoryItemLookUpEdit repoCode;
	private GridColumn gridColumnName;
	private GridColumn gridColumnQuantity;
	private GridColumn gridColumnUnit;
	private GridColumn gridColumnPrice;
	private GridColumn gridColumnAmount;
	private GridColumn gridColumnLineKey;
	private GridColumn gridColumnNote;
	private PanelControl panelControl2;
	private SimpleButton btnDeleteRow;
	private TextEdit txtTotal;
	private LabelControl labelControl3;
	private LabelControl labelControl2;
	private LabelControl labelControl5;
	private LabelControl labelControl4;
	private SimpleButton btnPrint;
	private SimpleButton btnReport;
	private GridColumn gridColumnID;
	private SimpleButton btnPrintReceipt;
	private TextEdit txtFocusHelper;
	private RepositoryItemTextEdit repoQuantity;
	private RepositoryItemTextEdit repoNote;
	private RepositoryItemTextEdit repoPrice;
	/// <summary>
	/// Prepares the form for a new voucher. CreateLineTable runs before ClearControls and the first
	/// total so that grid.DataSource already holds a table. The state strings set here make Save
	/// insert and make Reset cancel the new entry.
	/// </summary>
	public EntryForm3()
	{
		this.InitializeComponent();
		this._EmmType = AppUtilities.FormMode.Add;
		this._SaveState = StringTable.bju(-3989575);
		this._OpenMode = StringTable.bju(-3989673);
		this._ResetState = StringTable.bju(-4097042);
		// Both constructors take the connection from SettingsStore.Source and run queries before
		// the Load handler opens _DatabaseManager.
		this.dconn = SettingsStore.Source;
		this.dconn5 = new QueryExecutor(this.dconn);
		this._DataLoader = new LookUpBinder(this.dconn);
		this._DataLoader.LoadLookUpWithDateRow(this.lookUpSupplier);
		this.CreateLineTable();
		this._DataLoader.PopulateRepositoryColumnsAltTwo(this.repoCode, StringTable.bju(-3998054));
		this.ClearControls();
		this.SetEditable(true);
		this.dateEdit1.EditValue = DateTime.Now;
		// Permissions run last, so they override the button states set above.
		this.ApplyPermissions();
	}
	/// <summary>
	/// Opens an existing voucher by code in editing state. No line table exists yet when
	/// LoadVoucherHeader runs, so the supplier change it triggers reprices nothing (RefreshPrices
	/// swallows the missing table). LoadVoucherLines then builds the table from the stored lines
	/// with their saved prices.
	/// </summary>
	public EntryForm3(string voucherCode)
	{
		this.InitializeComponent();
		this._EmmType = AppUtilities.FormMode.Edit;
		this.btnSave.Enabled = true;
		this.btnSave.Text = StringTable.bju(-3989590);
		this.btnSave.ImageIndex = 2;
		this._SaveState = StringTable.bju(-3989590);
		this.btnReset.Enabled = true;
		// _ResetState keeps its empty initial value; btnReset_Click never checks it while
		// _OpenMode holds this value, because its first branch returns before the state tests.
		this._OpenMode = StringTable.bju(-3989694);
		this.dconn = SettingsStore.Source;
		this.dconn5 = new QueryExecutor(this.dconn);
		this._DataLoader = new LookUpBinder(this.dconn);
		this._DataLoader.LoadLookUpWithDateRow(this.lookUpSupplier);
		this._DataLoader.PopulateRepositoryColumnsAltTwo(this.repoCode, StringTable.bju(-3998054));
		this.ClearControls();
		this.LoadVoucherHeader(voucherCode);
		this.LoadVoucherLines(voucherCode);
		this.SetEditable(true);
		this.btnPrint.Enabled = false;
		this.btnPrintReceipt.Enabled = true;
		this.btnDelete.Enabled = true;
		this.btnDeleteRow.Enabled = true;
		this.CalculateTotal();
		this.ApplyPermissions();
	}
	/// <summary>
	/// These accessors let the dialogs opened by this form hand back results. PasswordPromptForm
	/// gets this form as LedgerTarget and LookupDialog as ShipmentTarget. The callers read
	/// _DialogValue, _SelectedKey and _RowAction only after ShowDialog returns.
	/// </summary>
	public string ReadDialogValue()
	{
		string result = this._DialogValue;
		return result;
	}
	public void WriteDialogValue(string value)
	{
		this._DialogValue = value;
	}
	public string ReadRowAction()
	{
		string result = this._RowAction;
		return result;
	}
	public void WriteRowAction(string value)
	{
		this._RowAction = value;
	}
	public string ReadSelectedKey()
	{
		string result = this._SelectedKey;
		return result;
	}
	public void WriteSelectedKey(string value)
	{
		this._SelectedKey = value;
	}
	public string ReadLastName()
	{
		string result = this._LastName;
		return result;
	}
	public void WriteLastName(string value)
	{
		this._LastName = value;
	}
	/// <summary>
	/// Narrows button states by the current user's rights in two queries: the first finds the
	/// user's row and its role id, the second the rights rows for that role. A failed query or a
	/// missing user row returns without touching any control, so the states the caller set stand.
	/// Callers run it after each state change, so it sees the latest captions.
	/// </summary>
	private void ApplyPermissions()
	{
		string userId = AppSettings.CurrentUser;
		string sql_str = string.Empty;
		DataTable dt_Rights = null;
		this.dconn5 = new QueryExecutor(this.dconn);
		// Single quotes in the user id are doubled before it is joined into the SQL text.
		sql_str = StringTable.bju(-3995361) + userId.Replace("'", "''") + StringTable.bju(-3995284);
		this.dconn5.SetCommandText(sql_str);
		// FillTable signals failure with a result above zero; zero or below counts as success
		// throughout this class.
		int r = this.dconn5.FillTable(StringTable.bju(-3995302), ref dt_Rights);
		if (r > 0)
		{
			return;
		}
		if (dt_Rights == null || dt_Rights.Rows.Count == 0)
		{
			return;
		}
		DataRow dr_User = dt_Rights.Rows[0];
		string roleID = AppUtilities.ToStringOrEmpty(dr_User[StringTable.bju(-3995312)]);
		// The role id from the first user row is joined into the second query, and dt_Rights is
		// reused as its output table.
		sql_str = StringTable.bju(-3995314) + roleID + StringTable.bju(-4087211);
		this.dconn5.SetCommandText(sql_str);
		int check = this.dconn5.FillTable(StringTable.bju(-3995302), ref dt_Rights);
		if (check > 0)
		{
			return;
		}
		if (dt_Rights == null)
		{
			return;
		}
		// With several rights rows each one applies in turn, so a later row can re-enable what an
		// earlier one disabled, and the last row decides the read-only flags.
		foreach (DataRow dr in dt_Rights.Rows)
		{
			bool canAdd = AppUtilities.ToBoolOrFalse(dr[StringTable.bju(-3995438)]);
			bool canEdit = AppUtilities.ToBoolOrFalse(dr[StringTable.bju(-3995447)]);
			bool canDelete = AppUtilities.ToBoolOrFalse(dr[StringTable.bju(-3995452)]);
			bool lockCode = AppUtilities.ToBoolOrFalse(dr[StringTable.bju(-3991760)]);
			// Without the add right, Reset is disabled only while its caption is the one the save
			// paths give it, the caption whose click starts a new entry; with any other caption,
			// such as during an edit, it stays usable.
			if (!canAdd)
			{
				if (this.btnReset.Text == StringTable.bju(-3989673))
				{
					this.btnReset.Enabled = false;
				}
				else
				{
					this.btnReset.Enabled = true;
				}
			}
			// Without the edit right, Save is disabled only while its caption is the one whose
			// click switches a saved voucher into editing; an unsaved new voucher can still be
			// saved.
			if (!canEdit)
			{
				if (this.btnSave.Text == StringTable.bju(-3989694))
				{
					this.btnSave.Enabled = false;
				}
				else
				{
					this.btnSave.Enabled = true;
				}
			}
			// Delete is only ever disabled here, never re-enabled.
			if (!canDelete)
			{
				this.btnDelete.Enabled = false;
			}
			// The lock flag governs code and date together and overrides the read-only code field
			// set in InitializeComponent.
			if (!lockCode)
			{
				this.txtCode.Properties.ReadOnly = false;
				this.dateEdit1.Properties.ReadOnly = false;
			}
			else
			{
				this.txtCode.Properties.ReadOnly = true;
				this.dateEdit1.Properties.ReadOnly = true;
			}
		}
	}
	/// <summary>
	/// Fills the header controls from the stored voucher. A failed query, a null table or a missing
	/// first row (its exception is swallowed) leaves the controls as they were. Setting
	/// lookUpSupplier raises lookUpSupplier_EditValueChanged, which loads that supplier's name and
	/// price level; the stored partner name is written afterwards, so it wins.
	/// </summary>
	private void LoadVoucherHeader(string voucherCode)
	{
		DataTable dt_Header = null;
		this.dconn5.SetCommandText(StringTable.bju(-4092659));
		this.dconn5.AddParameter(StringTable.bju(-3989525), voucherCode);
		int r = this.dconn5.FillTable(StringTable.bju(-3995302), ref dt_Header);
		if (r <= 0)
		{
			if (dt_Header != null)
			{
				try
				{
					DataRow rs = dt_Header.Rows[0];
					this.txtCode.EditValue = AppUtilities.ToStringOrEmpty(rs[StringTable.bju(-4042675)]);
					this.dateEdit1.EditValue = AppUtilities.ToNullableDate(rs[StringTable.bju(-3992807)]);
					this.lookUpSupplier.EditValue = AppUtilities.ToStringOrEmpty(rs[StringTable.bju(-4092598)]);
					this.txtPartnerName.EditValue = AppUtilities.ToStringOrEmpty(rs[StringTable.bju(-4084209)]);
					this.txtNotes.EditValue = AppUtilities.ToStringOrEmpty(rs[StringTable.bju(-3993072)]);
				}
				catch (Exception)
				{
				}
			}
		}
	}
	/// <summary>
	/// Replaces the line table with the stored lines of the voucher. Null cells are converted to
	/// empty strings or 0 so the typed columns accept them. A missing connection is reported and a
	/// failed query returns with the current table still bound. The nine columns are copied by
	/// name, so a column added in CreateLineTable must also be copied here.
	/// </summary>
	private void LoadVoucherLines(string voucherCode)
	{
		if (this.dconn.GetConnection() == null)
		{
			MessageBox.Show(StringTable.bju(-3992001), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return;
		}
		this.dconn5 = new QueryExecutor(this.dconn);
		this.dconn5.SetCommandText(StringTable.bju(-4092603));
		this.dconn5.AddParameter(StringTable.bju(-3989525), voucherCode);
		DataTable dt = null;
		int r = this.dconn5.FillTable(StringTable.bju(-3995302), ref dt);
		if (r > 0)
		{
			return;
		}
		this.CreateLineTable();
		if (dt != null)
		{
			for (int i = 0; i < dt.Rows.Count; i++)
			{
				DataRow dr = this._Food4Grid.NewRow();
				dr[StringTable.bju(-3951424)] = AppUtilities.ToStringOrEmpty(dt.Rows[i][StringTable.bju(-3951424)]);
				dr[StringTable.bju(-3992728)] = AppUtilities.ToStringOrEmpty(dt.Rows[i][StringTable.bju(-3992728)]);
				dr[StringTable.bju(-3992385)] = AppUtilities.ToDoubleOrZero(dt.Rows[i][StringTable.bju(-3992385)]);
				dr[StringTable.bju(-4061280)] = AppUtilities.ToDoubleOrZero(dt.Rows[i][StringTable.bju(-4061280)]);
				dr[StringTable.bju(-3951352)] = AppUtilities.ToStringOrEmpty(dt.Rows[i][StringTable.bju(-3951352)]);
				dr[StringTable.bju(-3993072)] = AppUtilities.ToStringOrEmpty(dt.Rows[i][StringTable.bju(-3993072)]);
				dr[StringTable.bju(-3964124)] = AppUtilities.ToDoubleOrZero(dt.Rows[i][StringTable.bju(-3964124)]);
				dr[StringTable.bju(-3992536)] = AppUtilities.ToStringOrEmpty(dt.Rows[i][StringTable.bju(-3992536)]);
				dr[StringTable.bju(-4046094)] = AppUtilities.ToStringOrEmpty(dt.Rows[i][StringTable.bju(-4046094)]);
				this._Food4Grid.Rows.Add(dr);
			}
		}
		this.grid.DataSource = this._Food4Grid;
		this.CalculateTotal();
	}
	/// <summary>
	/// Creates an empty line table and binds it at once, discarding any rows shown before. It has
	/// three double columns (the fields of gridColumnQuantity, gridColumnPrice and
	/// gridColumnAmount) and six string columns. The names must equal the grid columns' FieldName
	/// values for the grid to show them.
	/// </summary>
	private void CreateLineTable()
	{
		this._Food4Grid = new DataTable(StringTable.bju(-4100906));
		this._Food4Grid.Columns.Add(StringTable.bju(-3951424), typeof(string));
		this._Food4Grid.Columns.Add(StringTable.bju(-3992728), typeof(string));
		this._Food4Grid.Columns.Add(StringTable.bju(-3992385), typeof(double));
		this._Food4Grid.Columns.Add(StringTable.bju(-4061280), typeof(double));
		this._Food4Grid.Columns.Add(StringTable.bju(-3951352), typeof(string));
		this._Food4Grid.Columns.Add(StringTable.bju(-3993072), typeof(string));
		this._Food4Grid.Columns.Add(StringTable.bju(-3964124), typeof(double));
		this._Food4Grid.Columns.Add(StringTable.bju(-3992536), typeof(string));
		this._Food4Grid.Columns.Add(StringTable.bju(-4046094), typeof(string));
		this.grid.DataSource = this._Food4Grid;
	}
	/// <summary>
	/// Binds an item list to a repository lookup editor, using one field as both value and display
	/// member and showing code and name columns. A failed query leaves the editor untouched.
	/// Clearing the columns and the data source first keeps repeated calls from stacking duplicate
	/// columns.
	/// </summary>
	public void FillKeyLookUp(RepositoryItemLookUpEdit item, string Tbl)
	{
		this.dconn5 = new QueryExecutor(this.dconn);
		this.dconn5.SetCommandText(StringTable.bju(-4092839));
		DataTable dt = null;
		int r = this.dconn5.FillTable(StringTable.bju(-3991419), ref dt);
		if (r <= 0)
		{
			item.Columns.Clear();
			item.DataSource = null;
			item.DisplayMember = StringTable.bju(-3951424);
			item.ValueMember = StringTable.bju(-3951424);
			item.DataSource = dt;
			item.Columns.AddRange(new LookUpColumnInfo[]
			{
				new LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951736), 30, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
				new LookUpColumnInfo(StringTable.bju(-3992728), StringTable.bju(-4100404), 30, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)
			});
		}
	}
	/// <summary>
	/// Fills the focused grid row from the item chosen in the active in-cell lookup editor. It
	/// writes code, the price for the supplier's price level, name, unit, the gridColumnID field,
	/// quantity 1 and amount equal to the price. Each result row overwrites the cells, so the last
	/// row wins; no rows leaves the row unchanged.
	/// </summary>
	private void FillFocusedRowFromEditor()
	{
		string priceColumn = string.Empty;
		// The same price-column rule is repeated in FillFocusedRowFromCode, UpdateRowPrice and
		// AddComponentStock, so a change to it must be made in all four places.
		if (this._PriceLevel == StringTable.bju(-4039276))
		{
			priceColumn = StringTable.bju(-4045719);
		}
		else if (this._PriceLevel == StringTable.bju(-4039182))
		{
			priceColumn = StringTable.bju(-4045778);
		}
		else
		{
			priceColumn = StringTable.bju(-4045719);
		}
		DataTable dt_Item = null;
		this.dconn5.SetCommandText(StringTable.bju(-4092766));
		LookUpEdit editor = this.gridLineView.ActiveEditor as LookUpEdit;
		object itemCode = editor.GetColumnValue(StringTable.bju(-3951424));
		this.dconn5.AddParameter(StringTable.bju(-3989525), itemCode);
		int r = this.dconn5.FillTable(StringTable.bju(-3995302), ref dt_Item);
		if (r > 0 || dt_Item == null)
		{
			return;
		}
		foreach (DataRow dr in dt_Item.Rows)
		{
			// Each write raises gridLineView_CellValueChanged. The code, price and quantity writes
			// each recompute the amount from the cells set so far, and the total is recalculated
			// every time.
			this.gridLineView.SetFocusedRowCellValue(this.gridLineView.Columns[StringTable.bju(-3951424)], itemCode);
			this.gridLineView.SetFocusedRowCellValue(this.gridLineView.Columns[StringTable.bju(-4061280)], AppUtilities.ToDoubleOrZero(dr[priceColumn]));
			this.gridLineView.SetFocusedRowCellValue(this.gridLineView.Columns[StringTable.bju(-3992728)], AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-3992728)]));
			// Quantity starts at 1, so the amount equals the price; a price of 4.5 gives an amount
			// of 4.5 until the user changes the quantity.
			this.gridLineView.SetFocusedRowCellValue(this.gridLineView.Columns[StringTable.bju(-3992385)], 1);
			this.gridLineView.SetFocusedRowCellValue(this.gridLineView.Columns[StringTable.bju(-3951352)], AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-3951352)]));
			this.gridLineView.SetFocusedRowCellValue(this.gridLineView.Columns[StringTable.bju(-4046094)], AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-4046094)]));
			this.gridLineView.SetFocusedRowCellValue(this.gridLineView.Columns[StringTable.bju(-3964124)], AppUtilities.ToDoubleOrZero(dr[priceColumn]));
		}
	}
	/// <summary>
	/// Same item lookup as FillFocusedRowFromEditor, but keyed by a code from the lookup dialog. It
	/// writes no amount cell; the amount comes from gridLineView_CellValueChanged, which computes
	/// quantity × price when the quantity cell is set to 1.
	/// </summary>
	private void FillFocusedRowFromCode(string itemCode)
	{
		string priceColumn = string.Empty;
		if (this._PriceLevel == StringTable.bju(-4039276))
		{
			priceColumn = StringTable.bju(-4045719);
		}
		else if (this._PriceLevel == StringTable.bju(-4039182))
		{
			priceColumn = StringTable.bju(-4045778);
		}
		else
		{
			priceColumn = StringTable.bju(-4045719);
		}
		DataTable dt_Item = null;
		this.dconn5.SetCommandText(StringTable.bju(-4092766));
		this.dconn5.AddParameter(StringTable.bju(-3989525), itemCode);
		int r = this.dconn5.FillTable(StringTable.bju(-3995302), ref dt_Item);
		if (r > 0 || dt_Item == null)
		{
			return;
		}
		foreach (DataRow dr in dt_Item.Rows)
		{
			this.gridLineView.SetFocusedRowCellValue(this.gridLineView.Columns[StringTable.bju(-3951424)], itemCode);
			this.gridLineView.SetFocusedRowCellValue(this.gridLineView.Columns[StringTable.bju(-4061280)], AppUtilities.ToDoubleOrZero(dr[priceColumn]));
			this.gridLineView.SetFocusedRowCellValue(this.gridLineView.Columns[StringTable.bju(-3992728)], AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-3992728)]));
			this.gridLineView.SetFocusedRowCellValue(this.gridLineView.Columns[StringTable.bju(-3992385)], 1);
			this.gridLineView.SetFocusedRowCellValue(this.gridLineView.Columns[StringTable.bju(-3951352)], AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-3951352)]));
			this.gridLineView.SetFocusedRowCellValue(this.gridLineView.Columns[StringTable.bju(-4046094)], AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-4046094)]));
		}
	}
	/// <summary>
	/// Rewrites only the price cell of one row for the current price level; the quantity stays, and
	/// CellValueChanged recomputes that row's amount. An item with no result rows keeps its old
	/// price.
	/// </summary>
	private void UpdateRowPrice(string itemCode, int rowHandle)
	{
		string priceColumn = string.Empty;
		if (this._PriceLevel == StringTable.bju(-4039276))
		{
			priceColumn = StringTable.bju(-4045719);
		}
		else if (this._PriceLevel == StringTable.bju(-4039182))
		{
			priceColumn = StringTable.bju(-4045778);
		}
		else
		{
			priceColumn = StringTable.bju(-4045719);
		}
		DataTable dt_Item = null;
		this.dconn5.SetCommandText(StringTable.bju(-4092766));
		this.dconn5.AddParameter(StringTable.bju(-3989525), itemCode);
		int r = this.dconn5.FillTable(StringTable.bju(-3995302), ref dt_Item);
		if (r > 0 || dt_Item == null)
		{
			return;
		}
		foreach (DataRow dr in dt_Item.Rows)
		{
			this.gridLineView.SetRowCellValue(rowHandle, this.gridLineView.Columns[StringTable.bju(-4061280)], AppUtilities.ToDoubleOrZero(dr[priceColumn]));
		}
	}
	/// <summary>
	/// Refreshes open report forms and clears the main form's indicator before closing; Close still
	/// passes through EntryForm3_FormClosing, which may prompt and cancel.
	/// </summary>
	private void btnClose_Click(object sender, EventArgs e)
	{
		this.RefreshReportForms();
		AppUtilities.NotifyMainForm(string.Empty);
		base.Close();
	}
	/// <summary>
	/// Loads the chosen supplier's name and price level, then reprices every line for that level.
	/// The partner name is cleared only after the query succeeds; with no rows it stays empty and
	/// _PriceLevel keeps its previous value. ClearControls and LoadVoucherHeader also trigger this
	/// handler by setting EditValue.
	/// </summary>
	private void lookUpSupplier_EditValueChanged(object sender, EventArgs e)
	{
		DataTable dt_Supplier = null;
		this.dconn5.SetCommandText(StringTable.bju(-4093153));
		this.dconn5.AddParameter(StringTable.bju(-3989525), this.lookUpSupplier.EditValue);
		int r = this.dconn5.FillTable(StringTable.bju(-3995302), ref dt_Supplier);
		if (r > 0 || dt_Supplier == null)
		{
			return;
		}
		this.txtPartnerName.EditValue = string.Empty;
		foreach (DataRow dr in dt_Supplier.Rows)
		{
			this.txtPartnerName.EditValue = AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-3992728)]);
			this._PriceLevel = AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-3992543)]);
		}
		this.RefreshPrices();
		// Focusing the helper box runs txtFocusHelper_Enter, which recalculates the total and
		// returns focus to the grid.
		this.txtFocusHelper.Focus();
	}
	/// <summary>
	/// Walks the bound table and reprices each row through UpdateRowPrice, passing row handles 0,
	/// 1, 2… in table order, which match the view's handles while the view is unsorted. Any
	/// exception, including a null DataSource before a table exists, ends the loop silently and
	/// leaves the remaining rows at their old prices.
	/// </summary>
	private void RefreshPrices()
	{
		DataTable dt_Lines = (DataTable)this.grid.DataSource;
		string itemCode = string.Empty;
		int rowHandle = 0;
		try
		{
			foreach (DataRow dr in dt_Lines.Rows)
			{
				itemCode = AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-3951424)]);
				this.UpdateRowPrice(itemCode, rowHandle);
				rowHandle++;
			}
		}
		catch (Exception)
		{
		}
	}
	/// <summary>
	/// Queues the insert of the voucher header. Each Start…Commit sequence in this class describes
	/// one statement of the SqlBatch, which its caller runs with Execute.
	/// </summary>
	private void AddInsertHeader(SqlBatch db)
	{
		db.Start(SqlBatch.StatementKind.Insert, StringTable.bju(-4087588));
		db.AddColumn(StringTable.bju(-4042675), this.txtCode.EditValue);
		db.AddColumn(StringTable.bju(-3992807), this.dateEdit1.EditValue);
		db.AddColumn(StringTable.bju(-3993072), this.txtNotes.EditValue);
		db.AddColumn(StringTable.bju(-4093089), Convert.ToString(this._CurrentUser));
		db.AddColumn(StringTable.bju(-4084209), this.txtPartnerName.EditValue);
		// With an empty supplier text, the supplier column is left out of the statement rather
		// than written as empty.
		if (this.lookUpSupplier.Text != string.Empty)
		{
			db.AddColumn(StringTable.bju(-4092598), this.lookUpSupplier.EditValue);
		}
		db.AddColumn(StringTable.bju(-4087080), Convert.ToDouble(this.txtTotal.EditValue));
		db.Commit();
	}
	/// <summary>
	/// Queues the header update keyed by the voucher code; the code is not in the set list, so a
	/// saved voucher keeps its code. The fourth AddWhere argument is non-empty only on a condition
	/// that is followed by another one, as in AddDeleteStock and AddCounterUpdate.
	/// </summary>
	private void AddUpdateHeader(SqlBatch db)
	{
		db.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4087588));
		db.AddColumn(StringTable.bju(-3992807), this.dateEdit1.EditValue);
		db.AddColumn(StringTable.bju(-3993072), this.txtNotes.EditValue);
		db.AddColumn(StringTable.bju(-4093089), Convert.ToString(this._CurrentUser));
		db.AddColumn(StringTable.bju(-4084209), this.txtPartnerName.EditValue);
		if (this.lookUpSupplier.Text != string.Empty)
		{
			db.AddColumn(StringTable.bju(-4092598), this.lookUpSupplier.EditValue);
		}
		db.AddColumn(StringTable.bju(-4087080), Convert.ToDouble(this.txtTotal.EditValue));
		db.AddWhere(StringTable.bju(-4042675), StringTable.bju(-3990232), this.txtCode.EditValue, string.Empty);
		db.Commit();
	}
	/// <summary>
	/// Queues deletion of all stored lines of the voucher. SaveChanges re-inserts the current grid
	/// rows after it, and btnDelete_Click places it between stock and header deletion.
	/// </summary>
	private void AddDeleteLines(SqlBatch db)
	{
		db.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-4093112));
		db.AddWhere(StringTable.bju(-4042675), StringTable.bju(-3990232), this.txtCode.EditValue, string.Empty);
		db.Commit();
	}
	private void AddDeleteHeader(SqlBatch db)
	{
		db.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-4087588));
		db.AddWhere(StringTable.bju(-4042675), StringTable.bju(-3990232), this.txtCode.EditValue, string.Empty);
		db.Commit();
	}
	/// <summary>
	/// Queues deletion of the stock rows this form writes: those whose reference column holds the
	/// voucher code and whose kind column holds the constant that AddStockRows and
	/// AddComponentStock insert. Rows with the same reference but another kind value are not
	/// matched.
	/// </summary>
	private void AddDeleteStock(SqlBatch db)
	{
		db.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-3998230));
		db.AddWhere(StringTable.bju(-3992603), StringTable.bju(-3990232), this.txtCode.EditValue, StringTable.bju(-4111181));
		db.AddWhere(StringTable.bju(-3951298), StringTable.bju(-3990232), StringTable.bju(-4020463), string.Empty);
		db.Commit();
	}
	/// <summary>
	/// Queues one insert per grid row, numbering rows 1, 2, 3… and building each line key as
	/// voucher code, separator and number; keys already in the grid are not reused. Rows whose
	/// state text equals the skipped value are passed over before any cell is read and take no
	/// number. With four rows and the third skipped, the kept rows get 1, 2, 3. AddStockRows counts
	/// the same way, so stock keys match line keys.
	/// </summary>
	private void AddLineRows(SqlBatch db)
	{
		string lineKey = string.Empty;
		string voucherCode = Convert.ToString(this.txtCode.EditValue);
		DataTable dt_Lines = (DataTable)this.grid.DataSource;
		int index = 0;
		foreach (DataRow dr in dt_Lines.Rows)
		{
			string state = Convert.ToString(dr.RowState);
			if (state != StringTable.bju(-4121546))
			{
				index++;
				lineKey = voucherCode + StringTable.bju(-3981584) + index.ToString();
				db.Start(SqlBatch.StatementKind.Insert, StringTable.bju(-4093112));
				db.AddColumn(StringTable.bju(-3992536), lineKey);
				db.AddColumn(StringTable.bju(-3951424), AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-3951424)]));
				db.AddColumn(StringTable.bju(-4061280), AppUtilities.ToDoubleOrZero(dr[StringTable.bju(-4061280)]));
				db.AddColumn(StringTable.bju(-3992385), AppUtilities.ToDoubleOrZero(dr[StringTable.bju(-3992385)]));
				db.AddColumn(StringTable.bju(-3964124), AppUtilities.ToDoubleOrZero(dr[StringTable.bju(-3964124)]));
				db.AddColumn(StringTable.bju(-3993072), AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-3993072)]));
				db.AddColumn(StringTable.bju(-4042675), this.txtCode.EditValue);
				db.AddColumn(StringTable.bju(-4098545), index);
				db.AddColumn(StringTable.bju(-4046094), AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-4046094)]));
				db.Commit();
			}
		}
	}
	/// <summary>
	/// Inserts a new voucher. A code is generated first from the stored prefix, then the counter
	/// update, header, lines and stock rows are queued and run together by one Execute, which
	/// returns 0 on success and otherwise fills _Return with the message shown. On failure the
	/// state is unchanged, but txtCode already shows the generated code.
	/// </summary>
	private void SaveNew()
	{
		string _Return = string.Empty;
		SqlBatch dbHandle = new SqlBatch();
		// LoadCodePrefix must run first: it puts the prefix into txtCode, which CreateVoucherCode
		// reads and replaces with the full code used by every later statement.
		this.LoadCodePrefix();
		this.CreateVoucherCode();
		this.AddCounterUpdate(dbHandle);
		this.AddInsertHeader(dbHandle);
		this.AddLineRows(dbHandle);
		this.AddStockRows(dbHandle);
		int result = dbHandle.Execute(out _Return);
		if (result == 0)
		{
			MessageBox.Show(string.Concat(StringTable.bju(-4099805), this.txtCode.EditValue, StringTable.bju(-3989776)), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			this.btnSave.Enabled = true;
			this.btnSave.Text = StringTable.bju(-3989694);
			this.btnSave.ImageIndex = 3;
			this._SaveState = StringTable.bju(-3989694);
			this.btnReset.Enabled = true;
			this.btnReset.Text = StringTable.bju(-3989673);
			this.btnReset.ImageIndex = 0;
			this._ResetState = StringTable.bju(-3989673);
			// After a successful insert the inputs lock, printing becomes available, Delete stays
			// off, and View mode lets the form close without asking.
			this.SetEditable(false);
			this.btnPrint.Enabled = true;
			this.btnPrintReceipt.Enabled = true;
			this.btnDelete.Enabled = false;
			this._EmmType = AppUtilities.FormMode.View;
		}
		else
		{
			MessageBox.Show(StringTable.bju(-3989794) + _Return, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}
	/// <summary>
	/// Saves edits by rewriting the voucher. The header is updated, then the old lines and this
	/// form's stock rows are deleted and the current grid rows inserted again. Each delete is
	/// queued before the inserts that replace its rows, and everything runs in one Execute.
	/// </summary>
	private void SaveChanges()
	{
		string _Return = string.Empty;
		SqlBatch dbHandle = new SqlBatch();
		this.AddUpdateHeader(dbHandle);
		this.AddDeleteLines(dbHandle);
		this.AddLineRows(dbHandle);
		this.AddDeleteStock(dbHandle);
		this.AddStockRows(dbHandle);
		int result = dbHandle.Execute(out _Return);
		if (result == 0)
		{
			MessageBox.Show(string.Concat(StringTable.bju(-4099805), this.txtCode.EditValue, StringTable.bju(-3990240)), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			this.btnSave.Text = StringTable.bju(-3989694);
			this.btnSave.ImageIndex = 3;
			this._SaveState = StringTable.bju(-3989694);
			this.btnReset.Enabled = true;
			this.btnReset.Text = StringTable.bju(-3989673);
			this.btnReset.ImageIndex = 0;
			this._ResetState = StringTable.bju(-3989673);
			// Reset ends disabled for a voucher opened by code and enabled for one created in this
			// form; the assignments just above are repeated or overridden here.
			if (this._OpenMode == StringTable.bju(-3989694))
			{
				this.btnReset.Enabled = false;
				this.btnReset.Text = StringTable.bju(-3989673);
				this.btnReset.ImageIndex = 0;
				this._ResetState = StringTable.bju(-3989673);
			}
			else if (this._OpenMode == StringTable.bju(-3989673))
			{
				this.btnReset.Enabled = true;
				this.btnReset.Text = StringTable.bju(-3989673);
				this.btnReset.ImageIndex = 0;
				this._ResetState = StringTable.bju(-3989673);
			}
			this.SetEditable(false);
			this.btnSave.Enabled = true;
			this.btnPrint.Enabled = true;
			this.btnPrintReceipt.Enabled = true;
			this.btnDelete.Enabled = false;
			this._EmmType = AppUtilities.FormMode.View;
		}
		else
		{
			MessageBox.Show(StringTable.bju(-3989794) + _Return, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}
	/// <summary>
	/// Queues an update of one counter row, matched by two conditions, and writes _CounterValue
	/// into it as text.
	/// </summary>
	private void AddCounterUpdate(SqlBatch db)
	{
		db.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4020437));
		db.AddColumn(StringTable.bju(-4020456), Convert.ToString(this._CounterValue));
		db.AddWhere(StringTable.bju(-4042672), StringTable.bju(-3990232), StringTable.bju(-3991041), StringTable.bju(-4111181));
		db.AddWhere(StringTable.bju(-3992543), StringTable.bju(-3990232), StringTable.bju(-4020463), string.Empty);
		db.Commit();
	}
	/// <summary>
	/// Replaces txtCode with the number UiHelpers builds from its current text, which after
	/// LoadCodePrefix is the prefix, using the form's connection and executor.
	/// </summary>
	private void CreateVoucherCode()
	{
		string currentCode = Convert.ToString(this.txtCode.EditValue);
		string newCode = UiHelpers.BuildKeyedDocumentNumber(StringTable.bju(-4093002), currentCode, this.dconn, this.dconn5);
		this.txtCode.EditValue = newCode;
	}
	private void AddComponentStock(string itemCode, double quantity, double lineIndex, SqlBatch db)
	{
		string priceColumn = string.Empty;
		if (this._PriceLevel == StringTable.bju(-4039276))
		{
			priceColumn = StringTable.bju(-4045719);
		}
		else if (this._PriceLevel == StringTable.bju(-4039182))
		{
			priceColumn = StringTable.bju(-4045778);
		}
		else
		{
			priceColumn = StringTable.bju(-4045719);
		}
		string sql_str = StringTable.bju(-4092943) + itemCode + StringTable.bju(-3991583);
		DataTable dt_Parts = DataHelpers.QueryTable(sql_str, string.Empty);
		string lineKey = string.Empty;
		// lineIndex arrives as a double; Convert.ToString of a whole value such as 2.0 gives 2, so
		// keys carry no decimal part.
		string voucherCode = Convert.ToString(this.txtCode.Text);
		string lineText = Convert.ToString(lineIndex);
		double partIndex = 0;
		foreach (DataRow dr in dt_Parts.Rows)
		{
			partIndex++;
			lineKey = string.Concat(new string[]
			{
				voucherCode,
				StringTable.bju(-3981584),
				lineText,
				StringTable.bju(-3987374),
				Convert.ToString(partIndex)
			});
			double partQuantity = AppUtilities.ToDoubleOrZero(dr[StringTable.bju(-3992385)]);
			partQuantity *= quantity;
			db.Start(SqlBatch.StatementKind.Insert, StringTable.bju(-3998230));
			db.AddColumn(StringTable.bju(-3992807), this.dateEdit1.EditValue);
			db.AddColumn(StringTable.bju(-3951424), AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-3951424)]));
			// Component rows get 0 in this column, where single-item rows get a StringTable value.
			db.AddColumn(StringTable.bju(-3951305), 0);
			db.AddColumn(StringTable.bju(-3951325), Convert.ToDouble(partQuantity));
			db.AddColumn(StringTable.bju(-4061280), Convert.ToDouble(AppUtilities.ToDoubleOrZero(dr[priceColumn])));
			db.AddColumn(StringTable.bju(-3992603), this.txtCode.EditValue);
			db.AddColumn(StringTable.bju(-3951298), StringTable.bju(-4020463));
			db.AddColumn(StringTable.bju(-3992536), lineKey);
			db.Commit();
		}
	}
	/// <summary>
	/// Queues stock rows for all kept grid rows. A line whose gridColumnID field matches one
	/// StringTable value is expanded into component rows by AddComponentStock; every other line
	/// becomes one stock row with its code, quantity and price. It uses the same skip rule and
	/// numbering as AddLineRows, so both sets of keys line up.
	/// </summary>
	private void AddStockRows(SqlBatch db)
	{
		string itemKind = string.Empty;
		string itemCode = string.Empty;
		double quantity = 0;
		double index = 0;
		string lineKey = string.Empty;
		string voucherCode = Convert.ToString(this.txtCode.Text);
		DataTable dt_Lines = (DataTable)this.grid.DataSource;
		foreach (DataRow dr in dt_Lines.Rows)
		{
			string state = Convert.ToString(dr.RowState);
			if (state != StringTable.bju(-4121546))
			{
				index++;
				lineKey = voucherCode + StringTable.bju(-3981584) + Convert.ToString(index);
				itemKind = string.Empty;
				// A missing or unreadable kind cell leaves itemKind empty, so that line is stored
				// as a single item.
				try
				{
					itemKind = AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-4046094)]);
				}
				catch (Exception)
				{
				}
				itemCode = AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-3951424)]);
				quantity = AppUtilities.ToDoubleOrZero(dr[StringTable.bju(-3992385)]);
				if (itemKind == StringTable.bju(-3991041))
				{
					this.AddComponentStock(itemCode, quantity, index, db);
				}
				else
				{
					db.Start(SqlBatch.StatementKind.Insert, StringTable.bju(-3998230));
					db.AddColumn(StringTable.bju(-3992807), this.dateEdit1.EditValue);
					db.AddColumn(StringTable.bju(-3951424), AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-3951424)]));
					db.AddColumn(StringTable.bju(-3951305), StringTable.bju(-3983504));
					db.AddColumn(StringTable.bju(-3951325), AppUtilities.ToDoubleOrZero(dr[StringTable.bju(-3992385)]));
					db.AddColumn(StringTable.bju(-4061280), AppUtilities.ToDoubleOrZero(dr[StringTable.bju(-4061280)]));
					db.AddColumn(StringTable.bju(-3992603), this.txtCode.EditValue);
					db.AddColumn(StringTable.bju(-3951298), StringTable.bju(-4020463));
					db.AddColumn(StringTable.bju(-3992536), lineKey);
					db.Commit();
				}
			}
		}
	}
	/// <summary>
	/// Save button and F11. If a voucher with the current code is already stored, a password prompt
	/// must return a non-empty value before going on. A total of 0 stops the save and focuses the
	/// grid. Otherwise _SaveState chooses between inserting, switching a saved voucher into editing
	/// and updating. Total, report forms and permissions are refreshed after each branch.
	/// </summary>
	private void btnSave_Click(object sender, EventArgs e)
	{
		string existing = string.Empty;
		// Single quotes in the code are doubled before it is joined into the lookup SQL; any
		// non-empty result is taken as the code being stored already.
		string sql_str = string.Concat(StringTable.bju(-4093266), Convert.ToString(this.txtCode.EditValue).Replace("'", "''"), StringTable.bju(-3991583));
		existing = DataHelpers.GetLastColumnValue(this.dconn5, sql_str, StringTable.bju(-4042675));
		if (existing != string.Empty)
		{
			string answer = string.Empty;
			this._DialogValue = string.Empty;
			PasswordPromptForm f = new PasswordPromptForm(StringTable.bju(-4105578));
			f.LedgerTarget = this;
			f.ShowDialog();
			answer = this._DialogValue;
			if (answer == string.Empty)
			{
				return;
			}
		}
		// This check reads txtTotal before the CalculateTotal call below, so it depends on the
		// grid events having kept the total current.
		if (Convert.ToDouble(this.txtTotal.EditValue) == 0)
		{
			MessageBox.Show(StringTable.bju(-4093205), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			this.gridLineView.Focus();
			return;
		}
		this.CalculateTotal();
		if (this._SaveState == StringTable.bju(-3989575))
		{
			this.SaveNew();
		}
		else if (this._SaveState == StringTable.bju(-3989694))
		{
			// Entering edit reloads header and lines, so editing starts from the stored data
			// rather than from what the screen showed.
			this.LoadVoucherHeader(Convert.ToString(this.txtCode.EditValue));
			this.LoadVoucherLines(Convert.ToString(this.txtCode.EditValue));
			this.btnSave.Text = StringTable.bju(-3989590);
			this.btnSave.ImageIndex = 2;
			this._SaveState = StringTable.bju(-3989590);
			this.btnReset.Enabled = true;
			this.btnReset.Text = StringTable.bju(-3997153);
			this.btnReset.ImageIndex = 1;
			this._ResetState = StringTable.bju(-3997153);
			this.SetEditable(true);
			this.btnPrint.Enabled = false;
			this.btnPrintReceipt.Enabled = false;
			this.btnDelete.Enabled = true;
			this._EmmType = AppUtilities.FormMode.Edit;
		}
		else if (this._SaveState == StringTable.bju(-3989590))
		{
			this.SaveChanges();
		}
		this.CalculateTotal();
		this.RefreshReportForms();
		this.ApplyPermissions();
	}
	/// <summary>
	/// Reads the code prefix and writes it into txtCode; with several rows the last one wins. A
	/// failed query leaves txtCode unchanged, so CreateVoucherCode then starts from the existing
	/// text.
	/// </summary>
	private void LoadCodePrefix()
	{
		DataTable dt = null;
		this.dconn5.SetCommandText(StringTable.bju(-4093234));
		this.dconn5.AddParameter(StringTable.bju(-3989525), StringTable.bju(-3991041));
		int r = this.dconn5.FillTable(StringTable.bju(-3995302), ref dt);
		if (r > 0 || dt == null)
		{
			return;
		}
		foreach (DataRow dr in dt.Rows)
		{
			string prefix = AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-3951424)]);
			this.txtCode.EditValue = prefix;
		}
	}
	/// <summary>
	/// Opens the application database before the form is shown, and any non-zero result exits the
	/// application. Otherwise it loads settings, stores the current user for the header's user
	/// column and disables the report button when export is not allowed. It also stops the user
	/// from reordering grid columns.
	/// </summary>
	private void EntryForm3_Load(object sender, EventArgs e)
	{
		int r = this._DatabaseManager.OpenDatabase();
		if (r != 0)
		{
			Application.Exit();
		}
		else
		{
			this._DatabaseManager.LoadSettings();
			this._CurrentUser = AppSettings.CurrentUser;
			AppUtilities.NotifyMainForm(DataHelpers.ConstantText04);
			if (!AppSettings.IsExportAllowed)
			{
				this.btnReport.Enabled = false;
			}
			this.gridLineView.OptionsCustomization.AllowColumnMoving = false;
		}
	}
	/// <summary>
	/// Resets header controls and total, reloads the supplier list and reapplies number formats to
	/// grid columns and editors. It leaves the line table alone, so callers that need empty lines
	/// also call CreateLineTable. Setting the supplier to empty raises
	/// lookUpSupplier_EditValueChanged.
	/// </summary>
	private void ClearControls()
	{
		this.lookUpSupplier.EditValue = string.Empty;
		this._DataLoader.LoadLookUpWithDateRow(this.lookUpSupplier);
		this.txtPartnerName.EditValue = string.Empty;
		this.txtCode.EditValue = string.Empty;
		this.dateEdit1.EditValue = DateTime.Now;
		this.txtTotal.EditValue = 0m;
		this.txtNotes.Text = string.Empty;
		AppUtilities.ApplyColumnFormatType(this.gridColumnQuantity);
		AppUtilities.ApplyColumnMask(this.gridColumnPrice);
		AppUtilities.ApplyColumnMask(this.gridColumnAmount);
		AppUtilities.ApplyTextEditMask(this.txtTotal);
		AppUtilities.ApplyRepositoryBasicMask(this.repoQuantity);
		AppUtilities.ApplyRepositoryMask(this.repoPrice);
	}
	/// <summary>
	/// Sums the amount column of every row in the bound table into _Total and txtTotal, counting
	/// null amounts as 0; rows of 2 × 5 and 1 × 7.5 give 17.5. When no table is bound or a row
	/// cannot be read, the exception is swallowed and the previous total stays.
	/// </summary>
	private void CalculateTotal()
	{
		try
		{
			DataTable dt = (DataTable)this.grid.DataSource;
			double total = 0.0;
			foreach (DataRow dr in dt.Rows)
			{
				total += AppUtilities.ToDoubleOrZero(dr[StringTable.bju(-3964124)]);
			}
			this._Total = total;
			this.txtTotal.EditValue = total;
		}
		catch (Exception)
		{
		}
	}
	/// <summary>
	/// Delete button and F12: the same password check as Save, a connection check and a yes/no
	/// confirmation, then stock rows, lines and header are queued in that order into one batch. A
	/// form opened for a new entry returns to an empty new-entry layout with Save disabled; a form
	/// opened by code closes.
	/// </summary>
	private void btnDelete_Click(object sender, EventArgs e)
	{
		string existing = string.Empty;
		string sql_str = string.Concat(StringTable.bju(-4093266), this.txtCode.EditValue, StringTable.bju(-3991583));
		existing = DataHelpers.GetLastColumnValue(this.dconn5, sql_str, StringTable.bju(-4042675));
		if (existing != string.Empty)
		{
			string answer = string.Empty;
			this._DialogValue = string.Empty;
			PasswordPromptForm f = new PasswordPromptForm(StringTable.bju(-4105578));
			f.LedgerTarget = this;
			f.ShowDialog();
			answer = this._DialogValue;
			if (answer == string.Empty)
			{
				return;
			}
		}
		if (this.dconn.GetConnection() == null)
		{
			MessageBox.Show(StringTable.bju(-3992001), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return;
		}
		DialogResult r = MessageBox.Show(string.Concat(StringTable.bju(-4093576), this.txtCode.EditValue, StringTable.bju(-4093618)), Messages.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		if (r == DialogResult.No)
		{
			return;
		}
		string _Return = string.Empty;
		SqlBatch db = new SqlBatch();
		this.AddDeleteStock(db);
		this.AddDeleteLines(db);
		this.AddDeleteHeader(db);
		int result = db.Execute(out _Return);
		if (result == 0)
		{
			this._EmmType = AppUtilities.FormMode.View;
		}
		else
		{
			MessageBox.Show(StringTable.bju(-3989794) + _Return, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		// These branches run whether or not the delete succeeded.
		if (this._OpenMode == StringTable.bju(-3989673))
		{
			this.SetEditable(false);
			this.ClearControls();
			this.btnReset.Enabled = true;
			this.btnReset.Text = StringTable.bju(-3989673);
			this.btnReset.ImageIndex = 0;
			this._ResetState = StringTable.bju(-3989673);
			this.btnSave.Text = StringTable.bju(-3989575);
			this.btnSave.ImageIndex = 2;
			this._SaveState = StringTable.bju(-3989575);
			this.btnSave.Enabled = false;
			this.btnDelete.Enabled = false;
			this.btnPrintReceipt.Enabled = false;
			this.btnPrint.Enabled = false;
		}
		else if (this._OpenMode == StringTable.bju(-3989694))
		{
			// Close raises FormClosing; after a successful delete _EmmType is View, so no prompt
			// appears. Execution continues after Close returns, so the clearing below still runs.
			this.RefreshReportForms();
			base.Close();
		}
		this.ClearControls();
		this.CreateLineTable();
		this.ApplyPermissions();
	}
	/// <summary>
	/// Makes every open form whose Name matches the report form's name reload its rows, so lists
	/// follow saves, deletes and prints. The match is by Name alone, and the cast requires such a
	/// form to be a TransactionReportForm.
	/// </summary>
	private void RefreshReportForms()
	{
		for (int i = 0; i < Application.OpenForms.Count; i++)
		{
			Form openForm = Application.OpenForms[i];
			if (openForm.Name.Equals(StringTable.bju(-4084069)))
			{
				TransactionReportForm report = (TransactionReportForm)openForm;
				report.LoadRows(StringTable.bju(-4087207));
			}
		}
	}
	/// <summary>
	/// Reset button and F9, acting by state. A form opened by code calls Close. Otherwise
	/// _ResetState chooses one of three actions: cancel an edit (reload from the database and
	/// return to view), start a new entry (clear everything, empty the line table and set Save to
	/// insert), or cancel a new entry (return to view with Save disabled).
	/// </summary>
	private void btnReset_Click(object sender, EventArgs e)
	{
		if (this._OpenMode == StringTable.bju(-3989694))
		{
			// Setting Edit makes FormClosing always ask. With _OpenMode at this value, each of its
			// answers (Yes, No, Cancel) cancels the close, so Reset here leads to saving, staying
			// put or returning to view mode rather than closing.
			this._OpenMode = StringTable.bju(-4109040);
			this._EmmType = AppUtilities.FormMode.Edit;
			AppUtilities.NotifyMainForm(string.Empty);
			base.Close();
			return;
		}
		if (this._ResetState == StringTable.bju(-3997153))
		{
			this._EmmType = AppUtilities.FormMode.View;
			this.btnReset.Text = StringTable.bju(-3989673);
			this.btnReset.ImageIndex = 0;
			this._ResetState = StringTable.bju(-3989673);
			this.btnReset.Enabled = true;
			this.btnSave.Enabled = true;
			this.btnSave.Text = StringTable.bju(-3989694);
			this.btnSave.ImageIndex = 3;
			this._SaveState = StringTable.bju(-3989694);
			this.SetEditable(false);
			this.LoadVoucherHeader(Convert.ToString(this.txtCode.EditValue));
			this.LoadVoucherLines(Convert.ToString(this.txtCode.EditValue));
			this.btnPrint.Enabled = false;
			this.btnPrintReceipt.Enabled = false;
			if (this.btnSave.Text == StringTable.bju(-3989575))
			{
				this.btnDelete.Enabled = true;
			}
			else if (this.btnSave.Text == StringTable.bju(-3989694))
			{
				this.btnDelete.Enabled = false;
			}
		}
		else if (this._ResetState == StringTable.bju(-3989673))
		{
			// Starting a new entry: _ResetState moves to the value whose branch cancels a new
			// entry, and the lookup gets focus for the first choice.
			this.SetEditable(true);
			this.ClearControls();
			this._ResetState = StringTable.bju(-4097042);
			this.btnSave.Enabled = true;
			this.btnSave.Text = StringTable.bju(-3989575);
			this.btnSave.ImageIndex = 2;
			this._SaveState = StringTable.bju(-3989575);
			this.btnReset.ImageIndex = 1;
			this.btnReset.Text = StringTable.bju(-3997153);
			this.lookUpSupplier.Focus();
			this.ClearControls();
			this.CreateLineTable();
			this.btnPrint.Enabled = false;
			this.btnPrintReceipt.Enabled = false;
			this.btnDelete.Enabled = false;
			this._EmmType = AppUtilities.FormMode.Add;
		}
		else if (this._ResetState == StringTable.bju(-4097042))
		{
			// Cancelling a new entry: Save is disabled while _SaveState stays on insert, and
			// LoadVoucherLines rebuilds the line table from whatever is stored under the current
			// code.
			this._EmmType = AppUtilities.FormMode.View;
			this.btnReset.Text = StringTable.bju(-3989673);
			this.btnReset.ImageIndex = 0;
			this._ResetState = StringTable.bju(-3989673);
			this.btnReset.Enabled = true;
			this.btnSave.Enabled = false;
			this.btnSave.Text = StringTable.bju(-3989694);
			this._SaveState = StringTable.bju(-3989575);
			this.btnSave.ImageIndex = 3;
			this.SetEditable(false);
			this.LoadVoucherHeader(Convert.ToString(this.txtCode.EditValue));
			this.LoadVoucherLines(Convert.ToString(this.txtCode.EditValue));
			this.btnPrint.Enabled = false;
			this.btnPrintReceipt.Enabled = false;
			if (this.btnSave.Text == StringTable.bju(-3989575))
			{
				this.btnDelete.Enabled = true;
			}
			else if (this.btnSave.Text == StringTable.bju(-3989694))
			{
				this.btnDelete.Enabled = false;
			}
		}
		// Runs after every branch except the opened-by-code one, which returned earlier.
		this.ApplyPermissions();
	}
	/// <summary>
	/// Enables or disables the header panel, the grid and the bottom panel with notes, total and
	/// row deletion; the action buttons in panelControl1 are not affected and are set by the
	/// callers.
	/// </summary>
	private void SetEditable(bool btA)
	{
		this.panelControl4.Enabled = btA;
		this.grid.Enabled = btA;
		this.panelControl2.Enabled = btA;
	}
	private void btnAbout_Click(object sender, EventArgs e)
	{
		AboutForm f = new AboutForm();
		f.ShowDialog();
	}
	/// <summary>
	/// Runs when a code is picked in the grid's code editor: it fills the row, enables row deletion
	/// and moves focus to the notes box and back to the grid. Entering the notes box runs
	/// txtNotes_Enter, which recalculates the total and removes the selected row if its code is
	/// still empty.
	/// </summary>
	private void repoCode_EditValueChanged(object sender, EventArgs e)
	{
		this.FillFocusedRowFromEditor();
		this.btnDeleteRow.Enabled = true;
		this.txtNotes.Focus();
		this.grid.Select();
	}
	private void gridLineView_CellValueChanged(object sender, CellValueChangedEventArgs e)
	{
		string columnName = e.Column.FieldName;
		bool canCal = columnName.Equals(StringTable.bju(-3992385)) || columnName.Equals(StringTable.bju(-3951424)) || columnName.Equals(StringTable.bju(-4061280));
		if (canCal)
		{
			try
			{
				double quantity = Convert.ToDouble(this.gridLineView.GetRowCellValue(e.RowHandle, StringTable.bju(-3992385)));
				double price = Convert.ToDouble(this.gridLineView.GetRowCellValue(e.RowHandle, StringTable.bju(-4061280)));
				double total = quantity * price;
				this.gridLineView.SetRowCellValue(e.RowHandle, StringTable.bju(-3964124), total);
			}
			catch (Exception)
			{
			}
		}
		this.CalculateTotal();
	}
	/// <summary>
	/// F2 in the code editor opens the item lookup dialog.
	/// </summary>
	private void repoCode_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.F2)
		{
			this.OpenItemLookup();
		}
	}
	/// <summary>
	/// Shows the item lookup dialog and applies its choice to the focused row. When the focused
	/// code cell is empty, a new row is added first, unless the dialog set _RowAction to one
	/// particular value. _SelectedKey is not cleared before the dialog opens, so the row is filled
	/// with whatever value it holds afterwards.
	/// </summary>
	private void OpenItemLookup()
	{
		string currentCode = DataHelpers.GetSelectedCellText(this.gridLineView, StringTable.bju(-3951424));
		LookupDialog f = new LookupDialog(StringTable.bju(-4119825));
		f.ShipmentTarget = this;
		f.ShowDialog();
		if (currentCode == string.Empty)
		{
			if (this._RowAction != StringTable.bju(-3983504))
			{
				this.gridLineView.AddNewRow();
			}
		}
		this.FillFocusedRowFromCode(this._SelectedKey);
		this.CalculateTotal();
		AppUtilities.NotifyMainForm(DataHelpers.ConstantText04);
	}
	/// <summary>
	/// Deletes the selected rows after a yes/no question, without first checking that a row is
	/// selected; the Delete key uses it.
	/// </summary>
	private void ConfirmDeleteRows()
	{
		DialogResult r = MessageBox.Show(StringTable.bju(-4093628), Messages.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		if (r == DialogResult.No)
		{
			return;
		}
		this.gridLineView.DeleteSelectedRows();
		this.CalculateTotal();
	}
	/// <summary>
	/// Deletes the selected rows only when the first selected row has a code. With no selection, or
	/// an empty code cell, the lookup throws or yields empty, and the user is asked to select a row
	/// instead.
	/// </summary>
	private void btnDeleteRow_Click(object sender, EventArgs e)
	{
		int i = -1;
		string _ShowM = string.Empty;
		try
		{
			i = this.gridLineView.GetSelectedRows()[0];
			_ShowM = this.gridLineView.GetRowCellValue(i, StringTable.bju(-3951424)).ToString();
		}
		catch (Exception)
		{
		}
		if (_ShowM == string.Empty)
		{
			MessageBox.Show(StringTable.bju(-4110678), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		DialogResult r = MessageBox.Show(StringTable.bju(-4093628), Messages.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		if (r == DialogResult.No)
		{
			return;
		}
		this.gridLineView.DeleteSelectedRows();
		this.CalculateTotal();
	}
	/// <summary>
	/// Delete asks to remove rows. Tab and Enter move focus to the notes box and back, which runs
	/// txtNotes_Enter and so drops an empty selected row. Every key then goes to HandleShortcut.
	/// </summary>
	private void gridLineView_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Delete)
		{
			this.ConfirmDeleteRows();
		}
		this.CalculateTotal();
		if (e.KeyCode == Keys.Tab)
		{
			this.txtNotes.Focus();
			this.txtNotes.Select();
			this.gridLineView.Focus();
		}
		if (e.KeyCode == Keys.Return)
		{
			this.txtNotes.Focus();
			this.txtNotes.Select();
			this.gridLineView.Focus();
		}
		this.HandleShortcut(e, sender, e);
	}
	/// <summary>
	/// Print button and F1. After the password check for stored vouchers, it opens the export
	/// dialog for this code and date. The voucher is marked printed if the dialog leaves one of two
	/// actions in AppSettings.ExportAction, which is cleared first so that a value from an earlier
	/// dialog does not count.
	/// </summary>
	private void btnPrint_Click(object sender, EventArgs e)
	{
		string existing = string.Empty;
		string sql_str = string.Concat(StringTable.bju(-4093266), this.txtCode.EditValue, StringTable.bju(-3991583));
		existing = DataHelpers.GetLastColumnValue(this.dconn5, sql_str, StringTable.bju(-4042675));
		if (existing != string.Empty)
		{
			string answer = string.Empty;
			this._DialogValue = string.Empty;
			PasswordPromptForm f = new PasswordPromptForm(StringTable.bju(-4105578));
			f.LedgerTarget = this;
			f.ShowDialog();
			answer = this._DialogValue;
			if (answer == string.Empty)
			{
				return;
			}
		}
		AppSettings.ExportAction = string.Empty;
		ExportDialog export = new ExportDialog(this.txtCode.Text.Trim(), StringTable.bju(-3955533), StringTable.bju(-4093546), Convert.ToDateTime(this.dateEdit1.EditValue));
		export.ShowDialog();
		string result = AppSettings.ExportAction;
		if (result == StringTable.bju(-3955862) || result == StringTable.bju(-3955868))
		{
			this.MarkPrinted();
		}
		this.ApplyPermissions();
	}
	/// <summary>
	/// Loads the voucher into a DataSet under the same name the header statements use as their
	/// table, and opens a report file from the application folder with it.
	/// </summary>
	private void btnReport_Click(object sender, EventArgs e)
	{
		string sql_str = string.Empty;
		sql_str = string.Concat(StringTable.bju(-4093442), this.txtCode.EditValue, StringTable.bju(-3991583));
		DataSet ds = DataHelpers.LoadDataSet(this.dconn, this.dconn5, sql_str, StringTable.bju(-4087588));
		ReportHelper.OpenReportForm(Application.StartupPath + StringTable.bju(-4090009), ds);
	}
	/// <summary>
	/// Runs a one-statement batch that sets a flag column on the header row to a fixed value; a
	/// failure is only shown to the user.
	/// </summary>
	private void MarkPrinted()
	{
		string _Return = string.Empty;
		SqlBatch db = new SqlBatch();
		db.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4087588));
		db.AddColumn(StringTable.bju(-4098005), StringTable.bju(-3991041));
		db.AddWhere(StringTable.bju(-4042675), StringTable.bju(-3990232), this.txtCode.EditValue, string.Empty);
		db.Commit();
		int result = db.Execute(out _Return);
		if (result != 0)
		{
			MessageBox.Show(StringTable.bju(-3989794) + _Return, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}
	/// <summary>
	/// Receipt button, hidden by InitializeComponent but enabled by some states: password check,
	/// then build and send the receipt, mark the voucher printed and refresh report forms.
	/// </summary>
	private void btnPrintReceipt_Click(object sender, EventArgs e)
	{
		string existing = string.Empty;
		string sql_str = string.Concat(StringTable.bju(-4093266), this.txtCode.EditValue, StringTable.bju(-3991583));
		existing = DataHelpers.GetLastColumnValue(this.dconn5, sql_str, StringTable.bju(-4042675));
		if (existing != string.Empty)
		{
			string answer = string.Empty;
			this._DialogValue = string.Empty;
			PasswordPromptForm f = new PasswordPromptForm(StringTable.bju(-4105578));
			f.LedgerTarget = this;
			f.ShowDialog();
			answer = this._DialogValue;
			if (answer == string.Empty)
			{
				return;
			}
		}
		this.PrintReceipt();
		this.MarkPrinted();
		this.RefreshReportForms();
	}
	/// <summary>
	/// Receipt printing is driven entirely by LoadAppSettings.
	/// </summary>
	private void PrintReceipt()
	{
		this.LoadAppSettings();
	}
	/// <summary>
	/// Copies the receipt printer settings from AppSettings into fields, converting feed lines and
	/// copies with Convert.ToInt32, which throws on non-numeric text. A receipt is built and sent
	/// only when the output mode equals one StringTable value; any other mode prints nothing.
	/// </summary>
	public void LoadAppSettings()
	{
		this._PrintPort = AppSettings.dkz;
		this._PrintMode = AppSettings.dla;
		this._FeedLines = Convert.ToInt32(AppSettings.dlb);
		this._PrintCopies = Convert.ToInt32(AppSettings.dlc);
		this._PrinterModel = AppSettings.dld;
		this._PrinterName = AppSettings.dle;
		this._PrinterOption = AppSettings.dlf;
		this._PrinterExtra = AppSettings.dlg;
		string outputMode = AppSettings.dlh;
		if (outputMode.Equals(StringTable.bju(-4018893)))
		{
			this.BuildReceipt();
			this.SendReceipt();
		}
	}
	/// <summary>
	/// Composes the receipt into a fresh 40-column PrintBuffer from three queries: shop name and
	/// address, the voucher header, and its lines. A failed query returns early, leaving the buffer
	/// unbuilt or only partly filled. Header lines pair a 30-column left part with a 10-column
	/// right part, and 30 + 10 = 40 fills the width.
	/// </summary>
	private void BuildReceipt()
	{
		string line;
		string timeText;
		string sql_str = string.Empty;
		string sql_lines = string.Empty;
		string shopName = string.Empty;
		string shopAddress = string.Empty;
		string voucherCode = string.Empty;
		string headerField2 = string.Empty;
		string partnerName = string.Empty;
		string headerField3 = string.Empty;
		string itemName = string.Empty;
		string unit = string.Empty;
		double total = 0;
		double quantity = 0;
		double amount = 0;
		double price = 0;
		DataTable dt_Header = null;
		DataTable dt_Shop = null;
		DataTable dt_Lines = null;
		this.dconn5 = new QueryExecutor(this.dconn);
		this.dconn5.SetCommandText(StringTable.bju(-4103899));
		int r = this.dconn5.FillTable(StringTable.bju(-3995302), ref dt_Shop);
		if (r > 0)
		{
			return;
		}
		foreach (DataRow dr in dt_Shop.Rows)
		{
			shopName = AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-3992728)]);
			shopAddress = AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-3954360)]);
		}
		sql_str = string.Concat(StringTable.bju(-4089926), this.txtCode.EditValue, StringTable.bju(-3991583));
		this.dconn5.SetCommandText(sql_str);
		r = this.dconn5.FillTable(StringTable.bju(-3995302), ref dt_Header);
		if (r > 0 || dt_Header == null)
		{
			return;
		}
		foreach (DataRow dr in dt_Header.Rows)
		{
			voucherCode = AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-4042675)]);
			headerField2 = AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-4090300)]);
			headerField3 = AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-4090185)]);
			partnerName = AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-4084209)]);
			total = AppUtilities.ToDoubleOrZero(dr[StringTable.bju(-4087080)]);
		}
		line = string.Empty;
		timeText = string.Empty;
		int width = 40;
		this._PrintBuffer = new PrintBuffer(width);
		this._PrintBuffer.Clear();
		PrintBuffer.WrapMode titleMode = PrintBuffer.WrapMode.None;
		PrintBuffer.WrapMode bodyMode = PrintBuffer.WrapMode.None;
		// The print mode only changes how the shop name wraps, and one mode also starts the buffer
		// with the printer's init codes; body lines always use WrapMode.None.
		if (this._PrintMode.Equals(StringTable.bju(-4018929)))
		{
			titleMode = PrintBuffer.WrapMode.None;
		}
		else if (this._PrintMode.Equals(StringTable.bju(-4018830)))
		{
			titleMode = PrintBuffer.WrapMode.Wrap;
		}
		else if (this._PrintMode.Equals(StringTable.bju(-4018836)))
		{
			titleMode = PrintBuffer.WrapMode.None;
			line = this._PrintBuffer.GetInitCodes();
			this._PrintBuffer.AddLine(line);
		}
		line = shopName;
		this._PrintBuffer.AddWrapped(line, PrintBuffer.Alignment.Center, titleMode);
		line = shopAddress;
		this._PrintBuffer.AddWrapped(line, PrintBuffer.Alignment.Center, bodyMode);
		line = StringTable.bju(-4090204);
		this._PrintBuffer.AddWrapped(line, PrintBuffer.Alignment.Center, bodyMode);
		// One timestamp is taken and printed in two formats on the first two header lines.
		DateTime now = DateTime.Now;
		timeText = now.ToString(StringTable.bju(-4103833));
		line = this._PrintBuffer.PadRight(StringTable.bju(-4090230) + voucherCode, 30) + this._PrintBuffer.PadLeft(timeText, 10);
		this._PrintBuffer.AddLine(line);
		timeText = now.ToString(StringTable.bju(-4103749));
		line = this._PrintBuffer.PadRight(StringTable.bju(-4090120) + headerField2, 30) + this._PrintBuffer.PadLeft(timeText, 10);
		this._PrintBuffer.AddLine(line);
		line = this._PrintBuffer.PadRight(StringTable.bju(-4090130) + headerField3, 30);
		this._PrintBuffer.AddLine(line);
		line = this._PrintBuffer.PadRight(StringTable.bju(-4090148) + partnerName, 30);
		this._PrintBuffer.AddLine(line);
		line = StringTable.bju(-4103788);
		this._PrintBuffer.AddLine(line);
		sql_lines = string.Concat(StringTable.bju(-4090174), this.txtCode.EditValue, StringTable.bju(-3991583));
		this.dconn5.SetCommandText(sql_lines);
		r = this.dconn5.FillTable(StringTable.bju(-3995302), ref dt_Lines);
		if (r > 0 || dt_Lines == null)
		{
			return;
		}
		foreach (DataRow dr in dt_Lines.Rows)
		{
			itemName = AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-3992728)]);
			quantity = AppUtilities.ToDoubleOrZero(dr[StringTable.bju(-3992385)]);
			price = AppUtilities.ToDoubleOrZero(dr[StringTable.bju(-4061280)]);
			amount = AppUtilities.ToDoubleOrZero(dr[StringTable.bju(-3964124)]);
			unit = AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-3951352)]);
			// Each item takes two lines: the name padded to the full 40 columns, then quantity
			// (4), unit (7), price (13) and amount (14) with separator strings between them.
			line = this._PrintBuffer.PadRight(itemName, 40);
			this._PrintBuffer.AddLine(line);
			line = string.Concat(new string[]
			{
				this._PrintBuffer.PadRight(quantity.ToString(StringTable.bju(-4042990)), 4),
				this._PrintBuffer.PadLeft(unit, 7),
				StringTable.bju(-3977379),
				this._PrintBuffer.PadLeft(price.ToString(StringTable.bju(-4042990)), 13),
				StringTable.bju(-3990232),
				this._PrintBuffer.PadLeft(amount.ToString(StringTable.bju(-4042990)), 14)
			});
			this._PrintBuffer.AddLine(line);
		}
		line = StringTable.bju(-4103788);
		this._PrintBuffer.AddLine(line);
		// The total label and value are right-aligned in 24 columns.
		line = this._PrintBuffer.PadLeft(StringTable.bju(-4090416) + total.ToString(StringTable.bju(-3987350)), 24);
		this._PrintBuffer.AddLine(line);
		line = StringTable.bju(-4103788);
		this._PrintBuffer.AddLine(line);
		line = StringTable.bju(-4090821);
		this._PrintBuffer.AddLine(line);
		line = StringTable.bju(-4090857);
		this._PrintBuffer.AddLine(line);
		line = StringTable.bju(-4090783);
		this._PrintBuffer.AddLine(line);
		// _FeedLines blank lines of full width end the receipt; 0 adds none.
		for (int i = 1; i <= this._FeedLines; i++)
		{
			line = this._PrintBuffer.Spaces(width);
			this._PrintBuffer.AddLine(line);
		}
	}
	/// <summary>
	/// Writes the same buffer _PrintCopies times; 0 or a negative count sends nothing.
	/// </summary>
	private void SendReceipt()
	{
		for (int i = 1; i <= this._PrintCopies; i++)
		{
			this.WriteReceipt();
		}
	}
	/// <summary>
	/// Joins the buffer's lines with a separator string into one text and writes it to the port in
	/// _PrintPort. For printer names ending in one suffix, a second write sends a code from
	/// ConfigLoader after the text.
	/// </summary>
	private void WriteReceipt()
	{
		ArrayList lines = this._PrintBuffer.GetLines();
		string text = string.Empty;
		foreach (string item in lines)
		{
			text = text + item + StringTable.bju(-3981783);
		}
		FileWriter.WriteText(this._PrintPort, text);
		if (this._PrinterName.EndsWith(StringTable.bju(-4022024)))
		{
			string cutCode = ConfigLoader.DecodeCodePointsSecondary();
			FileWriter.WriteText(this._PrintPort, cutCode);
		}
	}
	/// <summary>
	/// Row commits, clicks, focus changes and key releases all recompute the total, so it stays
	/// current however an edit ends.
	/// </summary>
	private void gridLineView_RowUpdated(object sender, RowObjectEventArgs e)
	{
		this.CalculateTotal();
	}
	private void gridLineView_RowClick(object sender, RowClickEventArgs e)
	{
		this.CalculateTotal();
	}
	/// <summary>
	/// A click on the grid deletes the selected row if its code is empty, dropping blank rows left
	/// by the new-item row, and then recomputes the total.
	/// </summary>
	private void grid_Click(object sender, EventArgs e)
	{
		int i = -1;
		try
		{
			string _ShowM = string.Empty;
			i = this.gridLineView.GetSelectedRows()[0];
			_ShowM = Convert.ToString(this.gridLineView.GetRowCellValue(i, StringTable.bju(-3951424)));
			if (_ShowM == string.Empty)
			{
				this.gridLineView.DeleteSelectedRows();
			}
		}
		catch (Exception)
		{
		}
		this.CalculateTotal();
	}
	private void grid_Leave(object sender, EventArgs e)
	{
		this.CalculateTotal();
	}
	private void gridLineView_GotFocus(object sender, EventArgs e)
	{
		this.CalculateTotal();
	}
	private void gridLineView_LostFocus(object sender, EventArgs e)
	{
		this.CalculateTotal();
	}
	private void gridLineView_KeyUp(object sender, KeyEventArgs e)
	{
		this.CalculateTotal();
	}
	private void repoCode_Leave(object sender, EventArgs e)
	{
	}
	private void txtTotal_Enter(object sender, EventArgs e)
	{
		this.CalculateTotal();
	}
	/// <summary>
	/// Same empty-row removal as grid_Click, without the total; it runs when an in-cell editor is
	/// validated and when the notes box gets focus. With no selection the index lookup throws
	/// inside the try and nothing changes.
	/// </summary>
	private void RemoveEmptyRow()
	{
		int i = -1;
		try
		{
			string _ShowM = string.Empty;
			i = this.gridLineView.GetSelectedRows()[0];
			_ShowM = Convert.ToString(this.gridLineView.GetRowCellValue(i, StringTable.bju(-3951424)));
			if (_ShowM == string.Empty)
			{
				this.gridLineView.DeleteSelectedRows();
			}
		}
		catch (Exception)
		{
		}
	}
	private void txtNotes_Enter(object sender, EventArgs e)
	{
		this.CalculateTotal();
		this.RemoveEmptyRow();
	}
	private void gridLineView_Click(object sender, EventArgs e)
	{
	}
	/// <summary>
	/// Maps keys to actions: F9 reset, F11 save, F1 print, F12 delete, F5 grid focus, F3 supplier
	/// focus, Ctrl+End close. Button actions run only while their button is enabled, so shortcuts
	/// obey the same state and permission rules as clicks. Only the key data of e is read; sender
	/// and args are passed on to the click handlers.
	/// </summary>
	private void HandleShortcut(KeyEventArgs e, object sender, EventArgs args)
	{
		if (e.KeyCode == Keys.F9)
		{
			if (this.btnReset.Enabled)
			{
				this.btnReset_Click(sender, args);
			}
		}
		else if (e.KeyCode == Keys.F11)
		{
			if (this.btnSave.Enabled)
			{
				this.btnSave_Click(sender, args);
			}
		}
		else if (e.KeyCode == Keys.F1)
		{
			if (this.btnPrint.Enabled)
			{
				this.btnPrint_Click(sender, args);
			}
		}
		else if (e.KeyCode == Keys.F12)
		{
			if (this.btnDelete.Enabled)
			{
				this.btnDelete_Click(sender, args);
			}
		}
		else if (e.KeyCode == Keys.F5)
		{
			if (this.grid.Enabled)
			{
				this.gridLineView.Focus();
			}
		}
		else if (e.KeyCode == Keys.F3)
		{
			this.lookUpSupplier.Focus();
		}
		else if (e.KeyCode == Keys.End && e.Modifiers == Keys.Control)
		{
			base.Close();
		}
	}
	/// <summary>
	/// KeyPreview is not set in InitializeComponent, so the form's KeyDown misses keys sent to a
	/// focused child; the forwarding handlers below give each control the same shortcuts.
	/// </summary>
	private void EntryForm3_KeyDown(object sender, KeyEventArgs e)
	{
		this.HandleShortcut(e, sender, e);
	}
	private void lookUpSupplier_KeyDown(object sender, KeyEventArgs e)
	{
		this.HandleShortcut(e, sender, e);
	}
	private void txtPartnerName_KeyDown(object sender, KeyEventArgs e)
	{
		this.HandleShortcut(e, sender, e);
	}
	private void dateEdit1_KeyDown(object sender, KeyEventArgs e)
	{
		this.HandleShortcut(e, sender, e);
	}
	private void txtCode_KeyDown(object sender, KeyEventArgs e)
	{
		this.HandleShortcut(e, sender, e);
	}
	private void btnAbout_KeyDown(object sender, KeyEventArgs e)
	{
		this.HandleShortcut(e, sender, e);
	}
	private void grid_KeyDown(object sender, KeyEventArgs e)
	{
		this.HandleShortcut(e, sender, e);
	}
	private void btnDeleteRow_KeyDown(object sender, KeyEventArgs e)
	{
		this.HandleShortcut(e, sender, e);
	}
	private void txtNotes_KeyDown(object sender, KeyEventArgs e)
	{
		this.HandleShortcut(e, sender, e);
	}
	private void txtTotal_KeyDown(object sender, KeyEventArgs e)
	{
		this.HandleShortcut(e, sender, e);
	}
	private void btnReset_KeyDown(object sender, KeyEventArgs e)
	{
		this.HandleShortcut(e, sender, e);
	}
	private void btnSave_KeyDown(object sender, KeyEventArgs e)
	{
		this.HandleShortcut(e, sender, e);
	}
	private void btnPrint_KeyDown(object sender, KeyEventArgs e)
	{
		this.HandleShortcut(e, sender, e);
	}
	private void btnDelete_KeyDown(object sender, KeyEventArgs e)
	{
		this.HandleShortcut(e, sender, e);
	}
	private void btnClose_KeyDown(object sender, KeyEventArgs e)
	{
		this.HandleShortcut(e, sender, e);
	}
	private void txtFocusHelper_KeyDown(object sender, KeyEventArgs e)
	{
		this.HandleShortcut(e, sender, e);
	}
	private void EntryForm3_FormClosed(object sender, FormClosedEventArgs e)
	{
		AppUtilities.NotifyMainForm(string.Empty);
	}
	/// <summary>
	/// Entering the form sets the main form's indicator text, and leaving or closing it clears the
	/// text.
	/// </summary>
	private void EntryForm3_Enter(object sender, EventArgs e)
	{
		AppUtilities.NotifyMainForm(DataHelpers.ConstantText04);
	}
	private void EntryForm3_Leave(object sender, EventArgs e)
	{
		AppUtilities.NotifyMainForm(string.Empty);
	}
	/// <summary>
	/// The helper box sits at y 47 in a panel only 35 pixels high, so it is out of sight. Focusing
	/// it bounces focus to the grid and back, recalculating the total three times, and leaves the
	/// grid focused.
	/// </summary>
	private void txtFocusHelper_Enter(object sender, EventArgs e)
	{
		this.CalculateTotal();
		this.grid.Focus();
		this.grid.Select();
		this.CalculateTotal();
		this.txtFocusHelper.Focus();
		this.grid.Focus();
		this.grid.Select();
		this.CalculateTotal();
	}
	/// <summary>
	/// While adding or editing, asks Yes, No or Cancel. Yes saves and keeps the form open, so
	/// closing needs a second try, and Cancel keeps it open. No closes, except after Reset on a
	/// voucher opened by code, where it returns to view mode with its buttons and keeps the form
	/// open. Paths that are not cancelled notify the main form at the end.
	/// </summary>
	private void EntryForm3_FormClosing(object sender, FormClosingEventArgs e)
	{
		if (this._EmmType == AppUtilities.FormMode.Edit || this._EmmType == AppUtilities.FormMode.Add)
		{
			string question = string.Format(StringTable.bju(-3990140), this.txtCode.EditValue);
			DialogResult answer = MessageBox.Show(question, Messages.Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			if (answer == DialogResult.Yes)
			{
				// btnSave_Click may stop at the password prompt or the zero-total check; the close
				// is cancelled either way.
				this.btnSave_Click(sender, e);
				e.Cancel = true;
				return;
			}
			if (answer == DialogResult.Cancel)
			{
				e.Cancel = true;
				return;
			}
			if (answer == DialogResult.No)
			{
				if (this._OpenMode == StringTable.bju(-4109040))
				{
					this.btnSave.Enabled = true;
					this.btnSave.Text = StringTable.bju(-3989694);
					this.btnSave.ImageIndex = 3;
					this._SaveState = StringTable.bju(-3989694);
					this.btnReset.Enabled = true;
					this.btnReset.Text = StringTable.bju(-3989673);
					this.btnReset.ImageIndex = 0;
					this._ResetState = StringTable.bju(-3989673);
					this._OpenMode = StringTable.bju(-3989673);
					this.SetEditable(false);
					this.btnPrint.Enabled = true;
					this.btnPrintReceipt.Enabled = true;
					this.btnDelete.Enabled = false;
					this._EmmType = AppUtilities.FormMode.View;
					e.Cancel = true;
					this.ApplyPermissions();
					return;
				}
			}
		}
		AppUtilities.NotifyMainForm(AppUtilities.Resource17);
	}
	/// <summary>
	/// Suppresses the grid's built-in context menus.
	/// </summary>
	private void gridLineView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
	{
		e.Allow = false;
	}
	/// <summary>
	/// Removes the selected row when an in-cell value is validated, if that row's code is empty.
	/// </summary>
	private void gridLineView_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
	{
		this.RemoveEmptyRow();
	}
	/// <summary>
	/// Disposes the designer components, which include the image collection, before the base form.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// Builds the layout: panelControl4 docked at the top for header fields, panelControl1 and
	/// panelControl2 docked at the bottom for actions and totals, and the grid filling the rest
	/// with a new-item row at its bottom. It also wires every event handler above. btnReport,
	/// btnPrintReceipt and btnAbout start hidden, and txtCode starts read-only until
	/// ApplyPermissions decides. The constructors replace the date editor's initial value.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryForm3));
		this.panelControl1 = new PanelControl();
		this.txtFocusHelper = new TextEdit();
		this.btnPrint = new SimpleButton();
		this.btnClose = new SimpleButton();
		this.btnDelete = new SimpleButton();
		this.btnSave = new SimpleButton();
		this.imageCollection = new ImageCollection(this.components);
		this.btnReset = new SimpleButton();
		this.btnPrintReceipt = new SimpleButton();
		this.btnReport = new SimpleButton();
		this.grid = new GridControl();
		this.gridLineView = new GridView();
		this.gridColumnCode = new GridColumn();
		this.repoCode = new RepositoryItemLookUpEdit();
		this.gridColumnName = new GridColumn();
		this.gridColumnQuantity = new GridColumn();
		this.repoQuantity = new RepositoryItemTextEdit();
		this.gridColumnUnit = new GridColumn();
		this.gridColumnPrice = new GridColumn();
		this.repoPrice = new RepositoryItemTextEdit();
		this.gridColumnAmount = new GridColumn();
		this.gridColumnLineKey = new GridColumn();
		this.gridColumnNote = new GridColumn();
		this.repoNote = new RepositoryItemTextEdit();
		this.gridColumnID = new GridColumn();
		this.panelControl2 = new PanelControl();
		this.txtNotes = new MemoEdit();
		this.txtTotal = new TextEdit();
		this.labelControl3 = new LabelControl();
		this.labelControl4 = new LabelControl();
		this.labelNotes = new LabelControl();
		this.btnDeleteRow = new SimpleButton();
		this.labelControl2 = new LabelControl();
		this.labelControl5 = new LabelControl();
		this.panelControl4 = new PanelControl();
		this.lookUpSupplier = new LookUpEdit();
		this.labelSupplier = new LabelControl();
		this.btnAbout = new SimpleButton();
		this.txtPartnerName = new TextEdit();
		this.dateEdit1 = new DateEdit();
		this.labelPartner = new LabelControl();
		this.txtCode = new TextEdit();
		this.labelDate = new LabelControl();
		this.labelCode = new LabelControl();
		((ISupportInitialize)this.panelControl1).BeginInit();
		this.panelControl1.SuspendLayout();
		((ISupportInitialize)this.txtFocusHelper.Properties).BeginInit();
		((ISupportInitialize)this.imageCollection).BeginInit();
		((ISupportInitialize)this.grid).BeginInit();
		((ISupportInitialize)this.gridLineView).BeginInit();
		((ISupportInitialize)this.repoCode).BeginInit();
		((ISupportInitialize)this.repoQuantity).BeginInit();
		((ISupportInitialize)this.repoPrice).BeginInit();
		((ISupportInitialize)this.repoNote).BeginInit();
		((ISupportInitialize)this.panelControl2).BeginInit();
		this.panelControl2.SuspendLayout();
		((ISupportInitialize)this.txtNotes.Properties).BeginInit();
		((ISupportInitialize)this.txtTotal.Properties).BeginInit();
		((ISupportInitialize)this.panelControl4).BeginInit();
		this.panelControl4.SuspendLayout();
		((ISupportInitialize)this.lookUpSupplier.Properties).BeginInit();
		((ISupportInitialize)this.txtPartnerName.Properties).BeginInit();
		((ISupportInitialize)this.dateEdit1.Properties.VistaTimeProperties).BeginInit();
		((ISupportInitialize)this.dateEdit1.Properties).BeginInit();
		((ISupportInitialize)this.txtCode.Properties).BeginInit();
		this.SuspendLayout();
		// 
		// panelControl1
		// 
		this.panelControl1.BorderStyle = BorderStyles.NoBorder;
		this.panelControl1.Controls.Add(this.txtFocusHelper);
		this.panelControl1.Controls.Add(this.btnPrint);
		this.panelControl1.Controls.Add(this.btnClose);
		this.panelControl1.Controls.Add(this.btnDelete);
		this.panelControl1.Controls.Add(this.btnSave);
		this.panelControl1.Controls.Add(this.btnReset);
		this.panelControl1.Dock = DockStyle.Bottom;
		this.panelControl1.Location = new Point(0, 347);
		this.panelControl1.Name = StringTable.bju(-4083867);
		this.panelControl1.Size = new Size(796, 35);
		this.panelControl1.TabIndex = 3;
		// 
		// txtFocusHelper
		// 
		this.txtFocusHelper.Location = new Point(351, 47);
		this.txtFocusHelper.Name = StringTable.bju(-4096851);
		this.txtFocusHelper.Size = new Size(119, 20);
		this.txtFocusHelper.TabIndex = 13;
		this.txtFocusHelper.Enter += new EventHandler(this.txtFocusHelper_Enter);
		this.txtFocusHelper.KeyDown += new KeyEventHandler(this.txtFocusHelper_KeyDown);
		// 
		// btnPrint
		// 
		this.btnPrint.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.btnPrint.Appearance.Options.UseFont = true;
		this.btnPrint.Enabled = false;
		this.btnPrint.Image = ImageResources.ym();
		this.btnPrint.Location = new Point(357, 4);
		this.btnPrint.Name = StringTable.bju(-3990692);
		this.btnPrint.Size = new Size(108, 27);
		this.btnPrint.TabIndex = 3;
		this.btnPrint.Text = StringTable.bju(-4090805);
		this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
		this.btnPrint.KeyDown += new KeyEventHandler(this.btnPrint_KeyDown);
		// 
		// btnClose
		// 
		this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.btnClose.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.btnClose.Appearance.Options.UseFont = true;
		this.btnClose.Image = ImageResources.wu();
		this.btnClose.Location = new Point(683, 4);
		this.btnClose.Name = StringTable.bju(-3990676);
		this.btnClose.Size = new Size(108, 27);
		this.btnClose.TabIndex = 4;
		this.btnClose.Text = StringTable.bju(-3991283);
		this.btnClose.Click += new EventHandler(this.btnClose_Click);
		this.btnClose.KeyDown += new KeyEventHandler(this.btnClose_KeyDown);
		// 
		// btnDelete
		// 
		this.btnDelete.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.btnDelete.Appearance.Options.UseFont = true;
		this.btnDelete.Enabled = false;
		this.btnDelete.Image = ImageResources.xh();
		this.btnDelete.Location = new Point(241, 4);
		this.btnDelete.Name = StringTable.bju(-3990597);
		this.btnDelete.Size = new Size(108, 27);
		this.btnDelete.TabIndex = 2;
		this.btnDelete.Text = StringTable.bju(-4090812);
		this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
		this.btnDelete.KeyDown += new KeyEventHandler(this.btnDelete_KeyDown);
		// 
		// btnSave
		// 
		this.btnSave.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.btnSave.Appearance.Options.UseFont = true;
		this.btnSave.ImageIndex = 2;
		this.btnSave.ImageList = this.imageCollection;
		this.btnSave.Location = new Point(125, 4);
		this.btnSave.Name = StringTable.bju(-3990766);
		this.btnSave.Size = new Size(108, 27);
		this.btnSave.TabIndex = 1;
		this.btnSave.Text = StringTable.bju(-4043769);
		this.btnSave.Click += new EventHandler(this.btnSave_Click);
		this.btnSave.KeyDown += new KeyEventHandler(this.btnSave_KeyDown);
		// 
		// imageCollection
		// 
		this.imageCollection.ImageStream = (ImageCollectionStreamer)resources.GetObject(StringTable.bju(-3990276));
		this.imageCollection.Images.SetKeyName(0, StringTable.bju(-3990317));
		this.imageCollection.Images.SetKeyName(1, StringTable.bju(-3990336));
		this.imageCollection.Images.SetKeyName(2, StringTable.bju(-3990736));
		this.imageCollection.Images.SetKeyName(3, StringTable.bju(-3990749));
		// 
		// btnReset
		// 
		this.btnReset.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.btnReset.Appearance.Options.UseFont = true;
		this.btnReset.ImageIndex = 1;
		this.btnReset.ImageList = this.imageCollection;
		this.btnReset.Location = new Point(9, 4);
		this.btnReset.Name = StringTable.bju(-3990398);
		this.btnReset.Size = new Size(108, 27);
		this.btnReset.TabIndex = 0;
		this.btnReset.Text = StringTable.bju(-3997153);
		this.btnReset.Click += new EventHandler(this.btnReset_Click);
		this.btnReset.KeyDown += new KeyEventHandler(this.btnReset_KeyDown);
		// 
		// btnPrintReceipt
		// 
		this.btnPrintReceipt.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.btnPrintReceipt.Appearance.Options.UseFont = true;
		this.btnPrintReceipt.Enabled = false;
		this.btnPrintReceipt.Image = ImageResources.ym();
		this.btnPrintReceipt.Location = new Point(462, 10);
		this.btnPrintReceipt.Name = StringTable.bju(-4090703);
		this.btnPrintReceipt.Size = new Size(91, 27);
		this.btnPrintReceipt.TabIndex = 7;
		this.btnPrintReceipt.Text = StringTable.bju(-4090726);
		this.btnPrintReceipt.Visible = false;
		this.btnPrintReceipt.Click += new EventHandler(this.btnPrintReceipt_Click);
		// 
		// btnReport
		// 
		this.btnReport.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.btnReport.Appearance.Options.UseFont = true;
		this.btnReport.Image = ImageResources.aaz();
		this.btnReport.Location = new Point(365, 10);
		this.btnReport.Name = StringTable.bju(-4057519);
		this.btnReport.Size = new Size(91, 27);
		this.btnReport.TabIndex = 3;
		this.btnReport.Text = StringTable.bju(-4090744);
		this.btnReport.Visible = false;
		this.btnReport.Click += new EventHandler(this.btnReport_Click);
		// 
		// grid
		// 
		this.grid.Dock = DockStyle.Fill;
		this.grid.Location = new Point(0, 71);
		this.grid.MainView = this.gridLineView;
		this.grid.Name = StringTable.bju(-4084162);
		this.grid.RepositoryItems.AddRange(new RepositoryItem[]
		{
			this.repoCode,
			this.repoQuantity,
			this.repoNote,
			this.repoPrice
		});
		this.grid.Size = new Size(796, 166);
		this.grid.TabIndex = 1;
		this.grid.ViewCollection.AddRange(new BaseView[]
		{
			this.gridLineView
		});
		this.grid.Click += new EventHandler(this.grid_Click);
		this.grid.KeyDown += new KeyEventHandler(this.grid_KeyDown);
		this.grid.Leave += new EventHandler(this.grid_Leave);
		// 
		// gridLineView
		// 
		this.gridLineView.Columns.AddRange(new GridColumn[]
		{
			this.gridColumnCode,
			this.gridColumnName,
			this.gridColumnQuantity,
			this.gridColumnUnit,
			this.gridColumnPrice,
			this.gridColumnAmount,
			this.gridColumnLineKey,
			this.gridColumnNote,
			this.gridColumnID
		});
		this.gridLineView.GridControl = this.grid;
		this.gridLineView.GroupSummary.AddRange(new GridSummaryItem[]
		{
			new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, StringTable.bju(-3964124), this.gridColumnAmount, StringTable.bju(-4090625)),
			new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, StringTable.bju(-4061280), this.gridColumnUnit, StringTable.bju(-4090654))
		});
		this.gridLineView.Name = StringTable.bju(-4100895);
		this.gridLineView.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
		this.gridLineView.OptionsView.ShowDetailButtons = false;
		this.gridLineView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
		this.gridLineView.OptionsView.ShowGroupPanel = false;
		this.gridLineView.RowClick += new RowClickEventHandler(this.gridLineView_RowClick);
		this.gridLineView.PopupMenuShowing += new PopupMenuShowingEventHandler(this.gridLineView_PopupMenuShowing);
		this.gridLineView.CellValueChanged += new CellValueChangedEventHandler(this.gridLineView_CellValueChanged);
		this.gridLineView.RowUpdated += new RowObjectEventHandler(this.gridLineView_RowUpdated);
		this.gridLineView.KeyDown += new KeyEventHandler(this.gridLineView_KeyDown);
		this.gridLineView.KeyUp += new KeyEventHandler(this.gridLineView_KeyUp);
		this.gridLineView.Click += new EventHandler(this.gridLineView_Click);
		this.gridLineView.LostFocus += new EventHandler(this.gridLineView_LostFocus);
		this.gridLineView.GotFocus += new EventHandler(this.gridLineView_GotFocus);
		this.gridLineView.ValidatingEditor += new BaseContainerValidateEditorEventHandler(this.gridLineView_ValidatingEditor);
		// 
		// gridColumnCode
		// 
		this.gridColumnCode.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.gridColumnCode.AppearanceCell.Options.UseFont = true;
		this.gridColumnCode.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.gridColumnCode.AppearanceHeader.Options.UseFont = true;
		this.gridColumnCode.AppearanceHeader.Options.UseTextOptions = true;
		this.gridColumnCode.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.gridColumnCode.Caption = StringTable.bju(-3951736);
		this.gridColumnCode.ColumnEdit = this.repoCode;
		this.gridColumnCode.FieldName = StringTable.bju(-3951424);
		this.gridColumnCode.Name = StringTable.bju(-4031716);
		this.gridColumnCode.OptionsColumn.AllowSize = false;
		this.gridColumnCode.OptionsFilter.AllowAutoFilter = false;
		this.gridColumnCode.OptionsFilter.AllowFilter = false;
		this.gridColumnCode.Visible = true;
		this.gridColumnCode.VisibleIndex = 0;
		this.gridColumnCode.Width = 80;
		// 
		// repoCode
		// 
		this.repoCode.AllowNullInput = DefaultBoolean.False;
		this.repoCode.AutoHeight = false;
		this.repoCode.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.repoCode.DisplayMember = StringTable.bju(-4104080);
		this.repoCode.Name = StringTable.bju(-4104083);
		this.repoCode.NullText = string.Empty;
		this.repoCode.TextEditStyle = TextEditStyles.Standard;
		this.repoCode.ValidateOnEnterKey = true;
		this.repoCode.EditValueChanged += new EventHandler(this.repoCode_EditValueChanged);
		this.repoCode.KeyDown += new KeyEventHandler(this.repoCode_KeyDown);
		this.repoCode.Leave += new EventHandler(this.repoCode_Leave);
		// 
		// gridColumnName
		// 
		this.gridColumnName.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.gridColumnName.AppearanceCell.Options.UseFont = true;
		this.gridColumnName.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.gridColumnName.AppearanceHeader.Options.UseFont = true;
		this.gridColumnName.AppearanceHeader.Options.UseTextOptions = true;
		this.gridColumnName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.gridColumnName.Caption = StringTable.bju(-4100404);
		this.gridColumnName.FieldName = StringTable.bju(-3992728);
		this.gridColumnName.Name = StringTable.bju(-4100804);
		this.gridColumnName.OptionsColumn.AllowEdit = false;
		this.gridColumnName.OptionsColumn.AllowSize = false;
		this.gridColumnName.OptionsColumn.ReadOnly = true;
		this.gridColumnName.OptionsColumn.TabStop = false;
		this.gridColumnName.OptionsFilter.AllowAutoFilter = false;
		this.gridColumnName.OptionsFilter.AllowFilter = false;
		this.gridColumnName.Visible = true;
		this.gridColumnName.VisibleIndex = 1;
		this.gridColumnName.Width = 216;
		// 
		// gridColumnQuantity
		// 
		this.gridColumnQuantity.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.gridColumnQuantity.AppearanceCell.Options.UseFont = true;
		this.gridColumnQuantity.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.gridColumnQuantity.AppearanceHeader.Options.UseFont = true;
		this.gridColumnQuantity.AppearanceHeader.Options.UseTextOptions = true;
		this.gridColumnQuantity.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.gridColumnQuantity.Caption = StringTable.bju(-3989697);
		this.gridColumnQuantity.ColumnEdit = this.repoQuantity;
		this.gridColumnQuantity.FieldName = StringTable.bju(-3992385);
		this.gridColumnQuantity.Name = StringTable.bju(-4080423);
		this.gridColumnQuantity.OptionsColumn.AllowSize = false;
		this.gridColumnQuantity.OptionsFilter.AllowAutoFilter = false;
		this.gridColumnQuantity.OptionsFilter.AllowFilter = false;
		this.gridColumnQuantity.Visible = true;
		this.gridColumnQuantity.VisibleIndex = 2;
		this.gridColumnQuantity.Width = 50;
		// 
		// repoQuantity
		// 
		this.repoQuantity.AutoHeight = false;
		this.repoQuantity.Name = StringTable.bju(-4041459);
		// 
		// gridColumnUnit
		// 
		this.gridColumnUnit.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.gridColumnUnit.AppearanceCell.Options.UseFont = true;
		this.gridColumnUnit.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.gridColumnUnit.AppearanceHeader.Options.UseFont = true;
		this.gridColumnUnit.AppearanceHeader.Options.UseTextOptions = true;
		this.gridColumnUnit.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.gridColumnUnit.Caption = StringTable.bju(-4038066);
		this.gridColumnUnit.FieldName = StringTable.bju(-3951352);
		this.gridColumnUnit.Name = StringTable.bju(-4090672);
		this.gridColumnUnit.OptionsColumn.AllowEdit = false;
		this.gridColumnUnit.OptionsColumn.AllowSize = false;
		this.gridColumnUnit.OptionsColumn.TabStop = false;
		this.gridColumnUnit.OptionsFilter.AllowAutoFilter = false;
		this.gridColumnUnit.OptionsFilter.AllowFilter = false;
		this.gridColumnUnit.Visible = true;
		this.gridColumnUnit.VisibleIndex = 3;
		this.gridColumnUnit.Width = 57;
		// 
		// gridColumnPrice
		// 
		this.gridColumnPrice.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.gridColumnPrice.AppearanceCell.Options.UseFont = true;
		this.gridColumnPrice.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.gridColumnPrice.AppearanceHeader.Options.UseFont = true;
		this.gridColumnPrice.AppearanceHeader.Options.UseTextOptions = true;
		this.gridColumnPrice.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.gridColumnPrice.Caption = StringTable.bju(-3999727);
		this.gridColumnPrice.ColumnEdit = this.repoPrice;
		this.gridColumnPrice.DisplayFormat.FormatString = StringTable.bju(-4042990);
		this.gridColumnPrice.DisplayFormat.FormatType = FormatType.Numeric;
		this.gridColumnPrice.FieldName = StringTable.bju(-4061280);
		this.gridColumnPrice.Name = StringTable.bju(-4090687);
		this.gridColumnPrice.OptionsColumn.AllowSize = false;
		this.gridColumnPrice.OptionsColumn.TabStop = false;
		this.gridColumnPrice.OptionsFilter.AllowAutoFilter = false;
		this.gridColumnPrice.OptionsFilter.AllowFilter = false;
		this.gridColumnPrice.SummaryItem.DisplayFormat = StringTable.bju(-4090654);
		this.gridColumnPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
		this.gridColumnPrice.Visible = true;
		this.gridColumnPrice.VisibleIndex = 4;
		this.gridColumnPrice.Width = 122;
		// 
		// repoPrice
		// 
		this.repoPrice.AutoHeight = false;
		this.repoPrice.Name = StringTable.bju(-4041020);
		// 
		// gridColumnAmount
		// 
		this.gridColumnAmount.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.gridColumnAmount.AppearanceCell.Options.UseFont = true;
		this.gridColumnAmount.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.gridColumnAmount.AppearanceHeader.Options.UseFont = true;
		this.gridColumnAmount.AppearanceHeader.Options.UseTextOptions = true;
		this.gridColumnAmount.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.gridColumnAmount.Caption = StringTable.bju(-3968619);
		this.gridColumnAmount.DisplayFormat.FormatString = StringTable.bju(-4042990);
		this.gridColumnAmount.DisplayFormat.FormatType = FormatType.Numeric;
		this.gridColumnAmount.FieldName = StringTable.bju(-3964124);
		this.gridColumnAmount.Name = StringTable.bju(-4108167);
		this.gridColumnAmount.OptionsColumn.AllowEdit = false;
		this.gridColumnAmount.OptionsColumn.AllowSize = false;
		this.gridColumnAmount.OptionsColumn.ReadOnly = true;
		this.gridColumnAmount.OptionsColumn.TabStop = false;
		this.gridColumnAmount.OptionsFilter.AllowAutoFilter = false;
		this.gridColumnAmount.OptionsFilter.AllowFilter = false;
		this.gridColumnAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
		this.gridColumnAmount.Visible = true;
		this.gridColumnAmount.VisibleIndex = 5;
		this.gridColumnAmount.Width = 140;
		// 
		// gridColumnLineKey
		// 
		this.gridColumnLineKey.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.gridColumnLineKey.AppearanceCell.Options.UseFont = true;
		this.gridColumnLineKey.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.gridColumnLineKey.AppearanceHeader.Options.UseFont = true;
		this.gridColumnLineKey.Caption = StringTable.bju(-3992536);
		this.gridColumnLineKey.FieldName = StringTable.bju(-3992536);
		this.gridColumnLineKey.Name = StringTable.bju(-4091087);
		this.gridColumnLineKey.OptionsColumn.ReadOnly = true;
		// 
		// gridColumnNote
		// 
		this.gridColumnNote.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.gridColumnNote.AppearanceCell.Options.UseFont = true;
		this.gridColumnNote.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.gridColumnNote.AppearanceHeader.Options.UseFont = true;
		this.gridColumnNote.AppearanceHeader.Options.UseTextOptions = true;
		this.gridColumnNote.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.gridColumnNote.Caption = StringTable.bju(-3993053);
		this.gridColumnNote.ColumnEdit = this.repoNote;
		this.gridColumnNote.FieldName = StringTable.bju(-3993072);
		this.gridColumnNote.Name = StringTable.bju(-4084042);
		this.gridColumnNote.OptionsColumn.AllowSize = false;
		this.gridColumnNote.OptionsFilter.AllowAutoFilter = false;
		this.gridColumnNote.OptionsFilter.AllowFilter = false;
		this.gridColumnNote.Visible = true;
		this.gridColumnNote.VisibleIndex = 6;
		this.gridColumnNote.Width = 165;
		// 
		// repoNote
		// 
		this.repoNote.AutoHeight = false;
		this.repoNote.Name = StringTable.bju(-4091102);
		// 
		// gridColumnID
		// 
		this.gridColumnID.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.gridColumnID.AppearanceCell.Options.UseFont = true;
		this.gridColumnID.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.gridColumnID.AppearanceHeader.Options.UseFont = true;
		this.gridColumnID.Caption = StringTable.bju(-4091105);
		this.gridColumnID.FieldName = StringTable.bju(-4046094);
		this.gridColumnID.Name = StringTable.bju(-4091123);
		// 
		// panelControl2
		// 
		this.panelControl2.BorderStyle = BorderStyles.NoBorder;
		this.panelControl2.Controls.Add(this.btnPrintReceipt);
		this.panelControl2.Controls.Add(this.txtNotes);
		this.panelControl2.Controls.Add(this.txtTotal);
		this.panelControl2.Controls.Add(this.btnReport);
		this.panelControl2.Controls.Add(this.labelControl3);
		this.panelControl2.Controls.Add(this.labelControl4);
		this.panelControl2.Controls.Add(this.labelNotes);
		this.panelControl2.Controls.Add(this.btnDeleteRow);
		this.panelControl2.Controls.Add(this.labelControl2);
		this.panelControl2.Controls.Add(this.labelControl5);
		this.panelControl2.Dock = DockStyle.Bottom;
		this.panelControl2.Location = new Point(0, 237);
		this.panelControl2.Name = StringTable.bju(-4091011);
		this.panelControl2.Size = new Size(796, 110);
		this.panelControl2.TabIndex = 2;
		// 
		// txtNotes
		// 
		this.txtNotes.Location = new Point(105, 42);
		this.txtNotes.Name = StringTable.bju(-4091026);
		this.txtNotes.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.txtNotes.Properties.Appearance.Options.UseFont = true;
		this.txtNotes.Size = new Size(249, 41);
		this.txtNotes.TabIndex = 2;
		this.txtNotes.Enter += new EventHandler(this.txtNotes_Enter);
		this.txtNotes.KeyDown += new KeyEventHandler(this.txtNotes_KeyDown);
		// 
		// txtTotal
		// 
		this.txtTotal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.txtTotal.EditValue = StringTable.bju(-3983504);
		this.txtTotal.Location = new Point(640, 11);
		this.txtTotal.Name = StringTable.bju(-4106951);
		this.txtTotal.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.txtTotal.Properties.Appearance.Options.UseFont = true;
		this.txtTotal.Properties.Appearance.Options.UseTextOptions = true;
		this.txtTotal.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.txtTotal.Properties.Mask.EditMask = StringTable.bju(-3990459);
		this.txtTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.txtTotal.Properties.Mask.UseMaskAsDisplayFormat = true;
		this.txtTotal.Properties.ReadOnly = true;
		this.txtTotal.Size = new Size(144, 21);
		this.txtTotal.TabIndex = 9;
		this.txtTotal.TabStop = false;
		this.txtTotal.Enter += new EventHandler(this.txtTotal_Enter);
		this.txtTotal.KeyDown += new KeyEventHandler(this.txtTotal_KeyDown);
		// 
		// labelControl3
		// 
		this.labelControl3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.labelControl3.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.labelControl3.BorderStyle = BorderStyles.NoBorder;
		this.labelControl3.Location = new Point(547, 14);
		this.labelControl3.Name = StringTable.bju(-3997496);
		this.labelControl3.Size = new Size(72, 14);
		this.labelControl3.TabIndex = 8;
		this.labelControl3.Text = StringTable.bju(-4083894);
		// 
		// labelControl4
		// 
		this.labelControl4.Appearance.Font = new Font(StringTable.bju(-3981799), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.labelControl4.Location = new Point(372, 72);
		this.labelControl4.Name = StringTable.bju(-3997300);
		this.labelControl4.Size = new Size(345, 26);
		this.labelControl4.TabIndex = 6;
		this.labelControl4.Text = StringTable.bju(-4091053);
		// 
		// labelNotes
		// 
		this.labelNotes.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.labelNotes.BorderStyle = BorderStyles.NoBorder;
		this.labelNotes.Location = new Point(11, 43);
		this.labelNotes.Name = StringTable.bju(-3981611);
		this.labelNotes.Size = new Size(71, 14);
		this.labelNotes.TabIndex = 1;
		this.labelNotes.Text = StringTable.bju(-3990350);
		// 
		// btnDeleteRow
		// 
		this.btnDeleteRow.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.btnDeleteRow.Appearance.Options.UseFont = true;
		this.btnDeleteRow.Enabled = false;
		this.btnDeleteRow.Image = ImageResources.xh();
		this.btnDeleteRow.Location = new Point(9, 9);
		this.btnDeleteRow.Name = StringTable.bju(-4090885);
		this.btnDeleteRow.Size = new Size(101, 27);
		this.btnDeleteRow.TabIndex = 0;
		this.btnDeleteRow.Text = StringTable.bju(-4111722);
		this.btnDeleteRow.Click += new EventHandler(this.btnDeleteRow_Click);
		this.btnDeleteRow.KeyDown += new KeyEventHandler(this.btnDeleteRow_KeyDown);
		// 
		// labelControl2
		// 
		this.labelControl2.Appearance.Font = new Font(StringTable.bju(-3981799), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.labelControl2.Location = new Point(360, 59);
		this.labelControl2.Name = StringTable.bju(-3997227);
		this.labelControl2.Size = new Size(437, 13);
		this.labelControl2.TabIndex = 5;
		this.labelControl2.Text = StringTable.bju(-4090900);
		// 
		// labelControl5
		// 
		this.labelControl5.Appearance.Font = new Font(StringTable.bju(-3981799), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.labelControl5.Location = new Point(360, 43);
		this.labelControl5.Name = StringTable.bju(-3997513);
		this.labelControl5.Size = new Size(351, 13);
		this.labelControl5.TabIndex = 4;
		this.labelControl5.Text = StringTable.bju(-4091379);
		// 
		// panelControl4
		// 
		this.panelControl4.BorderStyle = BorderStyles.NoBorder;
		this.panelControl4.Controls.Add(this.lookUpSupplier);
		this.panelControl4.Controls.Add(this.labelSupplier);
		this.panelControl4.Controls.Add(this.btnAbout);
		this.panelControl4.Controls.Add(this.txtPartnerName);
		this.panelControl4.Controls.Add(this.dateEdit1);
		this.panelControl4.Controls.Add(this.labelPartner);
		this.panelControl4.Controls.Add(this.txtCode);
		this.panelControl4.Controls.Add(this.labelDate);
		this.panelControl4.Controls.Add(this.labelCode);
		this.panelControl4.Dock = DockStyle.Top;
		this.panelControl4.Location = new Point(0, 0);
		this.panelControl4.Name = StringTable.bju(-4091201);
		this.panelControl4.Size = new Size(796, 71);
		this.panelControl4.TabIndex = 0;
		// 
		// lookUpSupplier
		// 
		this.lookUpSupplier.EditValue = string.Empty;
		this.lookUpSupplier.Location = new Point(411, 12);
		this.lookUpSupplier.Name = StringTable.bju(-4111125);
		this.lookUpSupplier.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.lookUpSupplier.Properties.Appearance.Options.UseFont = true;
		this.lookUpSupplier.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.lookUpSupplier.Properties.NullText = string.Empty;
		this.lookUpSupplier.Size = new Size(142, 21);
		this.lookUpSupplier.TabIndex = 6;
		this.lookUpSupplier.EditValueChanged += new EventHandler(this.lookUpSupplier_EditValueChanged);
		this.lookUpSupplier.KeyDown += new KeyEventHandler(this.lookUpSupplier_KeyDown);
		// 
		// labelSupplier
		// 
		this.labelSupplier.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.labelSupplier.BorderStyle = BorderStyles.NoBorder;
		this.labelSupplier.Location = new Point(348, 13);
		this.labelSupplier.Name = StringTable.bju(-3981755);
		this.labelSupplier.Size = new Size(52, 14);
		this.labelSupplier.TabIndex = 5;
		this.labelSupplier.Text = StringTable.bju(-3950650);
		// 
		// btnAbout
		// 
		this.btnAbout.Image = ImageResources.xj();
		this.btnAbout.Location = new Point(266, 12);
		this.btnAbout.Name = StringTable.bju(-4091217);
		this.btnAbout.Size = new Size(33, 21);
		this.btnAbout.TabIndex = 2;
		this.btnAbout.TabStop = false;
		this.btnAbout.Visible = false;
		this.btnAbout.Click += new EventHandler(this.btnAbout_Click);
		this.btnAbout.KeyDown += new KeyEventHandler(this.btnAbout_KeyDown);
		// 
		// txtPartnerName
		// 
		this.txtPartnerName.Location = new Point(411, 39);
		this.txtPartnerName.Name = StringTable.bju(-4083964);
		this.txtPartnerName.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.txtPartnerName.Properties.Appearance.Options.UseFont = true;
		this.txtPartnerName.Size = new Size(363, 21);
		this.txtPartnerName.TabIndex = 8;
		this.txtPartnerName.KeyDown += new KeyEventHandler(this.txtPartnerName_KeyDown);
		// 
		// dateEdit1
		// 
		this.dateEdit1.EditValue = new DateTime(0L);
		this.dateEdit1.Location = new Point(100, 39);
		this.dateEdit1.Name = StringTable.bju(-3976391);
		this.dateEdit1.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.dateEdit1.Properties.Appearance.Options.UseFont = true;
		this.dateEdit1.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton()
		});
		this.dateEdit1.Size = new Size(157, 21);
		this.dateEdit1.TabIndex = 4;
		this.dateEdit1.KeyDown += new KeyEventHandler(this.dateEdit1_KeyDown);
		// 
		// labelPartner
		// 
		this.labelPartner.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.labelPartner.BorderStyle = BorderStyles.NoBorder;
		this.labelPartner.Location = new Point(342, 40);
		this.labelPartner.Name = StringTable.bju(-3993829);
		this.labelPartner.Size = new Size(58, 14);
		this.labelPartner.TabIndex = 7;
		this.labelPartner.Text = StringTable.bju(-4083852);
		// 
		// txtCode
		// 
		this.txtCode.EditValue = string.Empty;
		this.txtCode.Location = new Point(100, 12);
		this.txtCode.Name = StringTable.bju(-3990509);
		this.txtCode.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.txtCode.Properties.Appearance.Options.UseFont = true;
		this.txtCode.Properties.ReadOnly = true;
		this.txtCode.Size = new Size(157, 21);
		this.txtCode.TabIndex = 1;
		this.txtCode.TabStop = false;
		this.txtCode.KeyDown += new KeyEventHandler(this.txtCode_KeyDown);
		// 
		// labelDate
		// 
		this.labelDate.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.labelDate.Location = new Point(39, 40);
		this.labelDate.Name = StringTable.bju(-3997552);
		this.labelDate.Size = new Size(51, 14);
		this.labelDate.TabIndex = 3;
		this.labelDate.Text = StringTable.bju(-3993267);
		// 
		// labelCode
		// 
		this.labelCode.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.labelCode.Location = new Point(14, 13);
		this.labelCode.Name = StringTable.bju(-3997570);
		this.labelCode.Size = new Size(76, 14);
		this.labelCode.TabIndex = 0;
		this.labelCode.Text = StringTable.bju(-3990526);
		// 
		// EntryForm3
		// 
		this.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.Appearance.Options.UseFont = true;
		this.AutoScaleDimensions = new SizeF(7F, 14F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.ClientSize = new Size(796, 382);
		this.Controls.Add(this.grid);
		this.Controls.Add(this.panelControl2);
		this.Controls.Add(this.panelControl1);
		this.Controls.Add(this.panelControl4);
		this.Name = StringTable.bju(-4119825);
		this.Text = StringTable.bju(-4125804);
		this.FormClosing += new FormClosingEventHandler(this.EntryForm3_FormClosing);
		this.FormClosed += new FormClosedEventHandler(this.EntryForm3_FormClosed);
		this.Load += new EventHandler(this.EntryForm3_Load);
		this.Enter += new EventHandler(this.EntryForm3_Enter);
		this.KeyDown += new KeyEventHandler(this.EntryForm3_KeyDown);
		this.Leave += new EventHandler(this.EntryForm3_Leave);
		((ISupportInitialize)this.panelControl1).EndInit();
		this.panelControl1.ResumeLayout(false);
		((ISupportInitialize)this.txtFocusHelper.Properties).EndInit();
		((ISupportInitialize)this.imageCollection).EndInit();
		((ISupportInitialize)this.grid).EndInit();
		((ISupportInitialize)this.gridLineView).EndInit();
		((ISupportInitialize)this.repoCode).EndInit();
		((ISupportInitialize)this.repoQuantity).EndInit();
		((ISupportInitialize)this.repoPrice).EndInit();
		((ISupportInitialize)this.repoNote).EndInit();
		((ISupportInitialize)this.panelControl2).EndInit();
		this.panelControl2.ResumeLayout(false);
		this.panelControl2.PerformLayout();
		((ISupportInitialize)this.txtNotes.Properties).EndInit();
		((ISupportInitialize)this.txtTotal.Properties).EndInit();
		((ISupportInitialize)this.panelControl4).EndInit();
		this.panelControl4.ResumeLayout(false);
		this.panelControl4.PerformLayout();
		((ISupportInitialize)this.lookUpSupplier.Properties).EndInit();
		((ISupportInitialize)this.txtPartnerName.Properties).EndInit();
		((ISupportInitialize)this.dateEdit1.Properties.VistaTimeProperties).EndInit();
		((ISupportInitialize)this.dateEdit1.Properties).EndInit();
		((ISupportInitialize)this.txtCode.Properties).EndInit();
		this.ResumeLayout(false);
	}
}

/*
 * Loads one record and its line items from the database into a DevExpress form, shows the items in
 * a grid and works out totals from them. Both constructors run RefreshActionButtons, which reads
 * the current user's group rights and sets which buttons are enabled and which fields are
 * read-only. LoadRecord fetches the record by InitialKey and fills the editors. It then calls
 * ReloadItemRows, which queries items by the code just shown in codeEdit, copies them into a fresh
 * PendingRows table from BuildItemTable, binds that table to the grid and recomputes totals.
 * dataAccess is shared: LoadRecord and LoadSupplierDetails reuse whatever instance
 * RefreshActionButtons or ReloadItemRows created last, so those must run first.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;


public sealed partial class DateDifferenceForm : XtraForm
{
	string SelectedCode;

	string Filter = string.Empty;

	string DefaultStatus = StringTable.bju(-3955578);

	string DefaultMode = StringTable.bju(-4112107);

	string Keyword = string.Empty;

	/// <summary>
	/// Taken from SettingsStore.Source in both constructors and passed to every QueryExecutor and
	/// to the LookUpBinder.
	/// </summary>
	PostgresDatabase connection;

	/// <summary>
	/// Replaced with a new QueryExecutor by RefreshActionButtons and ReloadItemRows; LoadRecord and
	/// LoadSupplierDetails call it without creating one.
	/// </summary>
	QueryExecutor dataAccess;

	/// <summary>
	/// The grid's data source. BuildItemTable replaces it on every reload, so its columns limit
	/// which names ReloadItemRows and RecalculateFocusedRow can write.
	/// </summary>
	DataTable PendingRows;

	LookUpBinder lookupService;

	string ItemCode;

	string ItemName;

	double Margin = 0;

	/// <summary>
	/// New when the parameterless constructor runs, Edit when the keyed one runs.
	/// </summary>
	AppUtilities.FormMode editMode;

	/// <summary>
	/// Set only by the keyed constructor; LoadRecord binds it as the query parameter, so it stays
	/// empty in New mode.
	/// </summary>
	string InitialKey = string.Empty;

	double Offset = 0;

	/// <summary>
	/// Scratch values for RecalculateFocusedRow. They survive between calls, but quantity is reset
	/// to 1 and ReceivedQty to 0 at the start of each call.
	/// </summary>
	double quantity = 1;

	double unitPrice = 0;

	double ReceivedQty = 0;

	double ReturnedQty = 0;

	string SearchText;

	double Adjustment = 0;

	string LastSearch;

	string Unit = StringTable.bju(-3955578);

	double Reserve = 0;

	double ChargeRate;

	string Caption = string.Empty;

	string Title = string.Empty;

	string Search = string.Empty;

	string Tag = string.Empty;

	string Hint = string.Empty;

	double Total = 0;

	string SelectedCode2;

	PanelControl TopPanel;

	PanelControl BottomPanel;

	GridControl itemGrid;

	GridView MainView;

	GridView DetailView;

	PanelControl LeftPanel;

	PanelControl RightPanel;

	PanelControl SummaryPanel;

	PanelControl FilterPanel;

	PanelControl ButtonPanel;

	LabelControl CodeLabel;

	TextEdit codeEdit;

	LabelControl CodeCaption;

	GridColumn ColumnCode;

	GridColumn ColumnName;

	GridColumn ColumnQuantity;

	GridColumn ColumnUnit;

	GridColumn ColumnPrice;

	GridColumn ColumnTotal;

	SimpleButton cancelButton;

	SimpleButton editButton;

	SimpleButton DeleteButton;

	LabelControl NameLabel;

	TextEdit NameEdit;

	LabelControl SupplierLabel;

	LookUpEdit itemLookup;

	TextEdit ReferenceEdit;

	LabelControl ReferenceLabel;

	LabelControl NoteLabel;

	MemoEdit RemarksEdit;

	TextEdit StatusEdit;

	LabelControl StatusLabel;

	LabelControl StartLabel;

	DateEdit EndDateEdit;

	DateEdit endDateEdit;

	LabelControl DateLabel;

	Label TotalLabel;

	ComboBoxEdit statusCombo;

	TextEdit RateEdit;

	TextEdit GrossEdit;

	TextEdit DiscountEdit;

	TextEdit SubtotalEdit;

	TextEdit NetEdit;

	TextEdit TaxEdit;

	TextEdit ContractEdit;

	LabelControl ContractLabel;

	GridColumn ColumnContract;

	SimpleButton cancelButton2;

	TextEdit TaxRateEdit;

	LabelControl TaxRateLabel;

	SimpleButton ClearButton;

	LookUpEdit CategoryEdit;

	LabelControl CategoryLabel;

	TextEdit ShippingEdit;

	LabelControl ShippingLabel;

	GridColumn ColumnCategory;

	GridColumn ColumnShipping;

	PanelControl DetailPanel;

	TextEdit UnitEdit;

	LabelControl UnitLabel;

	LabelControl QuantityLabel;

	TextEdit QuantityEdit;

	PanelControl FooterPanel;

	SimpleButton PrintButton;

	LabelControl PrintLabel;

	TextEdit BalanceEdit;

	LabelControl BalanceLabel;

	TextEdit CreditEdit;

	TextEdit PaidEdit;

	Panel HostPanel;

	LabelControl HostLabel;

	TextEdit FeeEdit;

	TextEdit FeeTaxEdit;

	TextEdit FeeTotalEdit;

	SimpleButton RefreshButton;

	GridColumn ColumnBalance;

	TextEdit LocationEdit;

	SimpleButton SaveButton;

	LabelControl LocationLabel;

	LabelControl ModifiedLabel;

	LabelControl CreatedLabel;

	DevExpress.Utils.ImageCollection ButtonImages;

	GridColumn ColumnId;

	LookUpEdit OwnerEdit;

	RepositoryItemTextEdit QuantityRepository;

	RepositoryItemTextEdit AmountRepository;

	TextEdit TaxPercentEdit;

	Label ErrorLabel;

	CheckEdit ActiveCheck;

	RepositoryItemLookUpEdit CategoryRepository;

	TextEdit ReferenceNoEdit;

	LabelControl ReferenceNoLabel;

	SpinEdit CountSpin;

	RepositoryItemTextEdit CountRepository;

	SimpleButton CloseButton;

	System.ComponentModel.IContainer Components = null;

	/// <summary>
	/// New-mode constructor; only this one hooks the grid's ProcessGridKey event to HandleKeyUp.
	/// </summary>
	public DateDifferenceForm()
	{
		InitializeComponent();
		editMode = AppUtilities.FormMode.New;
		connection = SettingsStore.Source;
		lookupService = new LookUpBinder(connection);
		SetEditingEnabled(false);
		itemGrid.ProcessGridKey += HandleKeyUp;
		RefreshActionButtons();
	}

	/// <summary>
	/// Edit-mode constructor: it keeps the key for LoadRecord but loads nothing itself and hooks no
	/// grid key handler.
	/// </summary>
	public DateDifferenceForm(string key)
	{
		InitializeComponent();
		editMode = AppUtilities.FormMode.Edit;
		connection = SettingsStore.Source;
		lookupService = new LookUpBinder(connection);
		InitialKey = key;
		SetEditingEnabled(false);
		RefreshActionButtons();
	}

	/// <summary>
	/// These get/set pairs only read or assign their string fields, with no checks.
	/// </summary>
	public string GetCaption()
	{
		string value = Caption;
		return value;
	}

	public void SetCaption(string value)
	{
		Caption = value;
	}

	public string GetTitle()
	{
		string value = Title;
		return value;
	}

	public void SetTitle(string value)
	{
		Title = value;
	}

	public string GetHint()
	{
		string value = Hint;
		return value;
	}

	public void SetHint(string value)
	{
		Hint = value;
	}

	public string GetSearch()
	{
		string value = Search;
		return value;
	}

	public void SetSearch(string value)
	{
		Search = value;
	}

	public string GetTag()
	{
		string value = Tag;
		return value;
	}

	public void SetTag(string value)
	{
		Tag = value;
	}

	/// <summary>
	/// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. it's
	/// becomes it''s; null becomes an empty string.
	/// </summary>
	static string EscapeSqlLiteral(string value)
	{
		return (value ?? string.Empty).Replace("'", "''");
	}

	/// <summary>
	/// Runs two queries on a new QueryExecutor: the current user's row, then the rights rows for
	/// that user's group. A nonzero FillTable result or no user row returns early and leaves the
	/// controls as they were.
	/// </summary>
	void RefreshActionButtons()
	{
		string userCode = AppSettings.CurrentUser;
		string sql = string.Empty;
		DataTable table = null;
		dataAccess = new QueryExecutor(connection);
		sql = StringTable.bju(-3995361) + EscapeSqlLiteral(userCode) + StringTable.bju(-3995284);
		dataAccess.SetCommandText(sql);
		int result = dataAccess.FillTable(StringTable.bju(-3995302), ref table);
		if (result > 0)
			{
			return;
			}
		if (table == null || table.Rows.Count == 0)
			{
			return;
			}
		// Only the first user row is read.
		DataRow userRow = table.Rows[0];
		string groupId = AppUtilities.ToStringOrEmpty(userRow[StringTable.bju(-3995312)]);
		sql = StringTable.bju(-3995314) + EscapeSqlLiteral(groupId) + StringTable.bju(-4112016);
		dataAccess.SetCommandText(sql);
		// Reuses the same table variable, so after this call it holds the rights rows, not the
		// user row.
		int rightsResult = dataAccess.FillTable(StringTable.bju(-3995302), ref table);
		if (rightsResult > 0)
			{
			return;
			}
		if (table == null)
			{
			return;
			}
		// Rows are applied in order. A read-only setting or a re-enable from a later row overrides
		// an earlier one, but a missing close right in any row leaves cancelButton disabled.
		foreach (DataRow row in table.Rows)
			{
			// The value read here is discarded.
			AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995417)]);
			bool canCancel = AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995438)]);
			bool canEdit = AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995447)]);
			bool canClose = AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995452)]);
			bool fieldsLocked = AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3991760)]);
			// When the right is missing, the button is disabled only if its text matches the given
			// string and is enabled otherwise; when the right is present, its state is left
			// untouched.
			if (!canCancel)
				{
				if (cancelButton2.Text == StringTable.bju(-3989673))
					{
					cancelButton2.Enabled = false;
					}
				else
					{
					cancelButton2.Enabled = true;
					}
				}
			if (!canEdit)
				{
				if (editButton.Text == StringTable.bju(-3989694))
					{
					editButton.Enabled = false;
					}
				else
					{
					editButton.Enabled = true;
					}
				}
			if (!canClose)
				{
				cancelButton.Enabled = false;
				}
			// Applied in both branches, so the last rights row decides whether codeEdit and
			// endDateEdit can be edited.
			if (!fieldsLocked)
				{
				codeEdit.Properties.ReadOnly = false;
				endDateEdit.Properties.ReadOnly = false;
				}
			else
				{
				codeEdit.Properties.ReadOnly = true;
				endDateEdit.Properties.ReadOnly = true;
				}
			}
	}

	void SetEditingEnabled(bool enabled)
	{
	}

	/// <summary>
	/// Relies on dataAccess already existing, which holds after either constructor has run
	/// RefreshActionButtons.
	/// </summary>
	void LoadRecord()
	{
		DataTable table = null;
		dataAccess.SetCommandText(StringTable.bju(-4112000));
		dataAccess.AddParameter(StringTable.bju(-3989525), InitialKey);
		int result = dataAccess.FillTable(StringTable.bju(-3995302), ref table);
		if (result > 0)
			{
			return;
			}
		if (table.Rows[0] == null)
			{
			return;
			}
		// Each row overwrites the editors, so if the query returns several rows the last one is
		// shown.
		foreach (DataRow row in table.Rows)
			{
			codeEdit.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4042675)]);
			itemLookup.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4117229)]);
			NameEdit.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4041633)]);
			endDateEdit.EditValue = AppUtilities.ToDateOrToday(row[StringTable.bju(-3964920)]);
			EndDateEdit.EditValue = AppUtilities.ToDateOrToday(row[StringTable.bju(-4111914)]);
			TaxPercentEdit.EditValue = System.Convert.ToDouble(AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4039034)]));
			TaxRateEdit.EditValue = System.Convert.ToDouble(AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4111933)]));
			RateEdit.EditValue = System.Convert.ToDouble(AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4021079)]));
			statusCombo.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4042672)]);
			ShippingEdit.EditValue = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4112335)]);
			OwnerEdit.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3951354)]);
			UnitEdit.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4112349)]);
			PaidEdit.EditValue = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4121593)]);
			// Balance is the first column minus the same column that ReloadItemRows sums into the
			// subtotal, e.g. 100 minus 80 gives 20.
			BalanceEdit.EditValue = (AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4121593)]) - AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3964124)]));
			ReferenceNoEdit.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3993072)]);
			}
		// Runs after codeEdit has been filled, because the item query is keyed on codeEdit's
		// value.
		ReloadItemRows();
	}

	/// <summary>
	/// Sums three grid columns into Gross, Discount and Subtotal, then derives the rest from the
	/// editors.
	/// </summary>
	void RecalculateTotals2()
	{
		try
			{
			double total, gross, discount;
			DataTable table = (DataTable)itemGrid.DataSource;
			total = 0;
			gross = 0;
			discount = 0;
			foreach (DataRow row in table.Rows)
				{
				total += AppUtilities.ToDoubleOrZero(row[StringTable.bju(-3964124)]);
				gross += AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4045340)]);
				discount += AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4039034)]);
				}
			GrossEdit.EditValue = gross;
			DiscountEdit.EditValue = discount;
			SubtotalEdit.EditValue = total;
			double taxPercent = System.Convert.ToDouble(TaxPercentEdit.EditValue);
			double subtotal = System.Convert.ToDouble(SubtotalEdit.EditValue);
			// TaxRateEdit is overwritten here from TaxPercentEdit, replacing any value LoadRecord
			// put in it, and then serves as a deduction.
			TaxRateEdit.EditValue = ((taxPercent * subtotal) / 100);
			double deduction = System.Convert.ToDouble(TaxRateEdit.EditValue);
			double rate = System.Convert.ToDouble(RateEdit.EditValue);
			TaxEdit.EditValue = (subtotal * (rate / 100));
			double tax = System.Convert.ToDouble(TaxEdit.EditValue);
			double shipping = System.Convert.ToDouble(ShippingEdit.EditValue);
			// Worked example: subtotal 200, percent 5 gives a deduction of 10; rate 15 gives tax
			// 30; shipping 4 gives net 200 + 30 - (10 + 4) = 216.
			NetEdit.EditValue = (subtotal + tax - (deduction + shipping));
			RecalculateTotals();
			}
		catch (Exception)
			{
			}
	}

	/// <summary>
	/// Rebuilds the grid from the database for the code in codeEdit. With no connection it shows a
	/// message box and changes nothing.
	/// </summary>
	void ReloadItemRows()
	{
		if (connection.GetConnection() == null)
			{
			MessageBox.Show(StringTable.bju(-3992001), StringTable.bju(-4039260), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return;
			}
		dataAccess = new QueryExecutor(connection);
		string sql = string.Concat(StringTable.bju(-4112368), EscapeSqlLiteral(System.Convert.ToString(codeEdit.EditValue)), StringTable.bju(-4108457));
		dataAccess.SetCommandText(sql);
		DataTable rows = null;
		int result = dataAccess.FillTable(StringTable.bju(-3995302), ref rows);
		// On query failure it returns before BuildItemTable, so the grid keeps its previous table.
		if (result > 0)
			{
			return;
			}
		BuildItemTable();
		if (rows != null)
			{
			for (int index = 0; index < rows.Rows.Count; index++)
				{
				// Nulls from the database become empty strings or 0 here. Columns that
				// BuildItemTable adds but this loop does not copy stay DBNull.
				DataRow newRow = PendingRows.NewRow();
				newRow[StringTable.bju(-3992536)] = AppUtilities.ToStringOrEmpty(rows.Rows[index][StringTable.bju(-3992536)]);
				newRow[StringTable.bju(-3951424)] = AppUtilities.ToStringOrEmpty(rows.Rows[index][StringTable.bju(-3951424)]);
				newRow[StringTable.bju(-3992728)] = AppUtilities.ToStringOrEmpty(rows.Rows[index][StringTable.bju(-3992728)]);
				newRow[StringTable.bju(-3992385)] = AppUtilities.ToDoubleOrZero(rows.Rows[index][StringTable.bju(-3992385)]);
				newRow[StringTable.bju(-4045340)] = AppUtilities.ToDoubleOrZero(rows.Rows[index][StringTable.bju(-4045340)]);
				newRow[StringTable.bju(-3951352)] = AppUtilities.ToStringOrEmpty(rows.Rows[index][StringTable.bju(-3951352)]);
				newRow[StringTable.bju(-4039034)] = AppUtilities.ToDoubleOrZero(rows.Rows[index][StringTable.bju(-4039034)]);
				newRow[StringTable.bju(-3964124)] = AppUtilities.ToDoubleOrZero(rows.Rows[index][StringTable.bju(-3964124)]);
				newRow[StringTable.bju(-4108378)] = AppUtilities.ToDoubleOrZero(rows.Rows[index][StringTable.bju(-4108378)]);
				newRow[StringTable.bju(-4108393)] = AppUtilities.ToDoubleOrZero(rows.Rows[index][StringTable.bju(-4108393)]);
				PendingRows.Rows.Add(newRow);
				}
			}
		itemGrid.DataSource = PendingRows;
		// Totals are recomputed only after the table is bound, because RecalculateTotals2 reads
		// the grid's data source.
		RecalculateTotals2();
	}

	/// <summary>
	/// Creates an empty twelve-column table and binds it at once, so the grid is empty until rows
	/// are added.
	/// </summary>
	void BuildItemTable()
	{
		PendingRows = new DataTable(StringTable.bju(-4108294));
		PendingRows.Columns.Add(StringTable.bju(-3951424), typeof(string));
		PendingRows.Columns.Add(StringTable.bju(-3992728), typeof(string));
		PendingRows.Columns.Add(StringTable.bju(-3951352), typeof(string));
		PendingRows.Columns.Add(StringTable.bju(-3992385), typeof(double));
		PendingRows.Columns.Add(StringTable.bju(-4045340), typeof(double));
		PendingRows.Columns.Add(StringTable.bju(-4039034), typeof(double));
		PendingRows.Columns.Add(StringTable.bju(-3964124), typeof(double));
		// No type is given, so this column takes the DataColumn default type, string.
		PendingRows.Columns.Add(StringTable.bju(-3992536));
		PendingRows.Columns.Add(StringTable.bju(-4012988), typeof(double));
		PendingRows.Columns.Add(StringTable.bju(-4112335), typeof(double));
		PendingRows.Columns.Add(StringTable.bju(-4108393), typeof(double));
		PendingRows.Columns.Add(StringTable.bju(-4108378), typeof(double));
		itemGrid.DataSource = PendingRows;
	}

	/// <summary>
	/// Applies the shared date format to both date editors, and numeric masks to four grid columns,
	/// twelve text editors and three repository items.
	/// </summary>
	void ApplyNumericFormats()
	{
		AppUtilities.ApplyDateFormatTwo(endDateEdit);
		AppUtilities.ApplyDateFormatTwo(EndDateEdit);
		AppUtilities.ApplyColumnMask(ColumnPrice);
		AppUtilities.ApplyColumnMask(ColumnUnit);
		AppUtilities.ApplyColumnMask(ColumnTotal);
		AppUtilities.ApplyColumnMask(ColumnId);
		AppUtilities.ApplyTextEditMask(GrossEdit);
		AppUtilities.ApplyTextEditMask(DiscountEdit);
		AppUtilities.ApplyTextEditMask(SubtotalEdit);
		AppUtilities.ApplyTextEditMask(TaxRateEdit);
		AppUtilities.ApplyTextEditMask(RateEdit);
		AppUtilities.ApplyTextEditMask(TaxPercentEdit);
		AppUtilities.ApplyTextEditMask(TaxEdit);
		AppUtilities.ApplyTextEditMask(NetEdit);
		AppUtilities.ApplyTextEditMask(ShippingEdit);
		AppUtilities.ApplyTextEditMask(PaidEdit);
		AppUtilities.ApplyTextEditMask(BalanceEdit);
		AppUtilities.ApplyTextEditMask(CreditEdit);
		AppUtilities.ApplyRepositoryBasicMask(CountRepository);
		AppUtilities.ApplyRepositoryMask(QuantityRepository);
		AppUtilities.ApplyRepositoryMask(AmountRepository);
	}

	void ClearInputs()
	{
		statusCombo.EditValue = null;
		LocationEdit.EditValue = string.Empty;
		codeEdit.EditValue = string.Empty;
		NameEdit.EditValue = string.Empty;
		itemLookup.EditValue = string.Empty;
		ContractEdit.EditValue = string.Empty;
		ReferenceNoEdit.EditValue = string.Empty;
		endDateEdit.EditValue = System.DateTime.Now;
		EndDateEdit.EditValue = System.DateTime.Now;
		GrossEdit.EditValue = new decimal(0);
		DiscountEdit.EditValue = new decimal(0);
		SubtotalEdit.EditValue = new decimal(0);
		TaxRateEdit.EditValue = new decimal(0);
		RateEdit.EditValue = new decimal(0);
		NetEdit.EditValue = new decimal(0);
		RateEdit.EditValue = new decimal(0);
		TaxRateEdit.EditValue = new decimal(0);
		TaxPercentEdit.EditValue = new decimal(0);
		PaidEdit.EditValue = new decimal(0);
		CreditEdit.EditValue = new decimal(0);
		BalanceEdit.EditValue = new decimal(0);
		ShippingEdit.EditValue = new decimal(0);
		CategoryEdit.EditValue = string.Empty;
		PaidEdit.EditValue = new decimal(0);
		BalanceEdit.EditValue = new decimal(0);
		OwnerEdit.EditValue = string.Empty;
		UnitEdit.EditValue = string.Empty;
		TaxEdit.EditValue = new decimal(0);
		// The spin editor starts at the application's PriceDigits setting, not at zero.
		CountSpin.Value = (decimal)AppSettings.PriceDigits;
	}

	/// <summary>
	/// Makes header editors and item columns read-only but still enables SaveButton.
	/// </summary>
	void LockCommonFields()
	{
		ContractEdit.Properties.ReadOnly = true;
		itemLookup.Properties.ReadOnly = true;
		endDateEdit.Properties.ReadOnly = true;
		EndDateEdit.Properties.ReadOnly = true;
		TaxRateEdit.Properties.ReadOnly = true;
		statusCombo.Properties.ReadOnly = true;
		TaxEdit.Properties.ReadOnly = true;
		NetEdit.Properties.ReadOnly = true;
		CategoryEdit.Properties.ReadOnly = true;
		LocationEdit.Properties.ReadOnly = true;
		SaveButton.Enabled = true;
		ColumnCode.OptionsColumn.ReadOnly = true;
		ColumnName.OptionsColumn.ReadOnly = true;
		ColumnQuantity.OptionsColumn.ReadOnly = true;
		ColumnUnit.OptionsColumn.ReadOnly = true;
		ColumnPrice.OptionsColumn.ReadOnly = true;
	}

	/// <summary>
	/// Opens the editable fields while keeping the derived ones (Name, Tax, Net, the line-total
	/// column) read-only, since code fills them.
	/// </summary>
	void UnlockEditFields()
	{
		NameEdit.Properties.ReadOnly = true;
		itemLookup.Properties.ReadOnly = false;
		endDateEdit.Properties.ReadOnly = false;
		EndDateEdit.Properties.ReadOnly = false;
		TaxRateEdit.Properties.ReadOnly = false;
		DiscountEdit.Properties.ReadOnly = false;
		TaxEdit.Properties.ReadOnly = true;
		statusCombo.Properties.ReadOnly = false;
		StatusEdit.Properties.ReadOnly = true;
		RemarksEdit.Properties.ReadOnly = true;
		ContractEdit.Properties.ReadOnly = false;
		NetEdit.Properties.ReadOnly = true;
		CategoryEdit.Properties.ReadOnly = false;
		ColumnName.OptionsColumn.ReadOnly = true;
		ColumnCode.OptionsColumn.ReadOnly = false;
		ColumnQuantity.OptionsColumn.ReadOnly = false;
		ColumnUnit.OptionsColumn.ReadOnly = false;
		ColumnTotal.OptionsColumn.ReadOnly = true;
		ColumnPrice.OptionsColumn.ReadOnly = false;
		ShippingEdit.Properties.ReadOnly = false;
		LocationEdit.Properties.ReadOnly = true;
		SaveButton.Enabled = true;
	}

	void HandlePaint(object sender, PaintEventArgs e)
	{
	}

	void OnCloseClicked(object sender, System.EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// Writes quantity 1, the last known unit price, 0 for the third column and the kept charge and
	/// return values into the focused row, then reads them back and sets the line total.
	/// </summary>
	void RecalculateFocusedRow()
	{
		ReceivedQty = 0;
		quantity = 1;
		int rowHandle = -1;
		rowHandle = MainView.FocusedRowHandle;
		MainView.SetRowCellValue(rowHandle, StringTable.bju(-3992385), quantity);
		MainView.SetRowCellValue(rowHandle, StringTable.bju(-4045340), unitPrice);
		MainView.SetRowCellValue(rowHandle, StringTable.bju(-4039034), ReceivedQty);
		MainView.SetRowCellValue(rowHandle, StringTable.bju(-4012988), ChargeRate);
		MainView.SetRowCellValue(rowHandle, StringTable.bju(-4112335), ReturnedQty);
		MainView.SetRowCellValue(rowHandle, StringTable.bju(-3964124), ((unitPrice - ReceivedQty) * quantity));
		try
			{
			quantity = System.Convert.ToDouble(MainView.GetRowCellValue(rowHandle, StringTable.bju(-3992385)));
			unitPrice = System.Convert.ToDouble(MainView.GetRowCellValue(rowHandle, StringTable.bju(-4045340)));
			ReceivedQty = System.Convert.ToDouble(MainView.GetRowCellValue(rowHandle, StringTable.bju(-4039034)));
			ChargeRate = System.Convert.ToDouble(MainView.GetRowCellValue(rowHandle, StringTable.bju(-4012988)));
			ReturnedQty = System.Convert.ToDouble(MainView.GetRowCellValue(rowHandle, StringTable.bju(-4112335)));
			// Line total is (price minus that third column) times quantity, e.g. price 12,
			// quantity 1 and 0 give 12.
			double lineTotal = ((unitPrice - ReceivedQty) * quantity);
			MainView.SetRowCellValue(rowHandle, StringTable.bju(-3964124), lineTotal);
			}
		catch (Exception)
			{
			}
	}

	/// <summary>
	/// Notifies the main form with an empty string before the form closes.
	/// </summary>
	void HandleCancelClick(object sender, System.EventArgs e)
	{
		AppUtilities.NotifyMainForm(string.Empty);
		Close();
	}

	void HandleSupplierChanged(object sender, System.EventArgs e)
	{
		// Clearing the lookup text blanks the three detail editors; LoadSupplierDetails still runs
		// but returns early when the value is empty.
		bool hasText = !(itemLookup.Text == string.Empty);
		if (!hasText)
			{
			NameEdit.EditValue = string.Empty;
			RemarksEdit.EditValue = string.Empty;
			StatusEdit.EditValue = string.Empty;
			}
		LoadSupplierDetails();
	}

	/// <summary>
	/// Fills name, remarks and status from a parameterized query bound to the lookup value. On
	/// failure the editors keep their previous values, and with several rows the last row wins.
	/// </summary>
	void LoadSupplierDetails()
	{
		DataTable table = null;
		if (itemLookup.EditValue == null || itemLookup.EditValue.Equals(string.Empty))
			{
			return;
			}
		dataAccess.SetCommandText(StringTable.bju(-4108310));
		dataAccess.AddParameter(StringTable.bju(-3989525), itemLookup.EditValue);
		int result = dataAccess.FillTable(StringTable.bju(-3995302), ref table);
		if (result > 0)
			{
			return;
			}
		if (table == null)
			{
			return;
			}
		foreach (DataRow row in table.Rows)
			{
			NameEdit.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4041633)]);
			RemarksEdit.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3954360)]);
			StatusEdit.EditValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4034163)]);
			}
	}
}

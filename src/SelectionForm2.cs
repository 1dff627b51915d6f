/*
 * Shows a filterable grid of records that works either as a browse screen with New and Edit
 * actions or, through ShowDialogForResult, as a modal picker that hands back the chosen row. The
 * constructor takes the shared connection and applies access rights. Load builds an empty table,
 * sets the date range to the current month and fills the filter lookup, and Shown runs the first
 * query. After that, filter changes, the refresh button and each successful delete call
 * ReloadResults, which queries, rebinds the grid, restores the selection and calls
 * UpdateActionButtons, which applies access rights again. The isSchShow flag stops filter events
 * raised while loading from querying early.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Windows.Forms;

//---

public sealed partial class SelectionForm2 : DevExpress.XtraEditors.XtraForm
{
	//---------

	private DataTable TbData = null;

	//---

	private PostgresDatabase cn = null;
	/// <summary>
	/// Fills lookUpFilter from the same connection as the queries.
	/// </summary>
	private LookUpBinder lookUpBinder = null;
	/// <summary>
	/// Replaced with a new executor on each query, so it holds no state between calls.
	/// </summary>
	private QueryExecutor dbUtility = null;

	//---

	private bool isSchShow = false;
	/// <summary>
	/// Stays -1 unless buttonSelect_Click sets it to 1, so ShowDialogForResult returns -1 when the
	/// dialog is closed any other way.
	/// </summary>
	private int returnCode = -1;
	private string returnStringCode = string.Empty;
	private string returnStringName = string.Empty;

	//---------

	#region [ C O N S E C T I O N ]
	//---

	public SelectionForm2()
	{
		InitializeComponent();

		buttonSelect.Visible = false;

		// The connection must be set before ApplyAccessRights, which builds its executor from cn.
		cn = SettingsStore.Source;
		lookUpBinder = new LookUpBinder(cn);
		isSchShow = false;

		ApplyAccessRights();

		buttonSelect.Visible = false;
	}

	//---------

	public void SetSelectedId(
		string as_value)
	{
		// Shares returnStringCode with GetSelectedId; buttonSelect_Click fills it with the row
		// value of the field bound to columnId.
		returnStringCode = as_value;
	}

	//---------

	public string GetSelectedId()
	{
		string ls_string = returnStringCode;
		return ls_string;
	}

	//---------

	public void SetSelectedCode(string as_value)
	{
		// Shares returnStringName with GetSelectedCode; buttonSelect_Click fills it with the row
		// value of the field bound to columnName.
		returnStringName = as_value;
	}

	//---------

	public string GetSelectedCode()
	{
		string ls_string = returnStringName;
		return ls_string;
	}

	//---

	#endregion
	#region [ M E T H O D ]
	//---

	private void ApplyAccessRights()
	{
		// Can only disable or hide controls, never enable them, so calling it after
		// UpdateActionButtons turns Edit off again for a user without edit rights.
		bool lb_insert,
			lb_edit;
		string path = AppSettings.CurrentUser;

		//---

		DataTable dtTemp = null;

		//---

		string strSQL = string.Empty;

		dbUtility = new QueryExecutor(cn);
		// Single quotes in the user value are doubled before it is placed in the SQL text.
		strSQL = StringTable.bju(-3995361) + (path ?? string.Empty).Replace("'", "''") + StringTable.bju(-3995284);
		dbUtility.SetCommandText(strSQL);
		//---

		int result = dbUtility.FillTable(StringTable.bju(-3995302), ref dtTemp);
		// FillTable counts as successful when its result is not positive, the same test
		// ReloadResults uses; lb_insert serves as that success flag here before it holds a
		// permission.
		lb_insert = result <= 0;
		if (lb_insert)
		{
			// A failed query or no matching row leaves every button as it is.
			if (dtTemp == null || dtTemp.Rows.Count == 0)
				return;
			DataRow rowAccess = dtTemp.Rows[0];
			// The first row's value keys the second query, which reads the permission rows.
			string viewAccess = AppUtilities.ToStringOrEmpty(rowAccess[StringTable.bju(-3995312)]);
			strSQL = StringTable.bju(-3995314) + viewAccess + StringTable.bju(-4112016);
			dbUtility.SetCommandText(strSQL);
			//---

			result = dbUtility.FillTable(StringTable.bju(-3995302), ref dtTemp);
			lb_insert = result <= 0;
			if (!lb_insert)
				return;
			if (dtTemp == null)
				return;

			foreach (DataRow drow in dtTemp.Rows)
			{
				AppUtilities.ToBoolOrFalse(drow[StringTable.bju(-3995417)]);
				lb_insert = AppUtilities.ToBoolOrFalse(drow[StringTable.bju(-3995438)]);
				lb_edit = AppUtilities.ToBoolOrFalse(drow[StringTable.bju(-3995447)]);
				AppUtilities.ToBoolOrFalse(drow[StringTable.bju(-3995452)]);
				AppUtilities.ToBoolOrFalse(drow[StringTable.bju(-3991760)]);

				// With several rows, a false flag in any one row disables the control, because
				// later rows never enable it again.
				if (!lb_insert)
					buttonNew.Enabled = false;

				if (!lb_edit)
				{
					columnEdit.Visible = false;
					buttonEdit.Enabled = false;
				}
			}
		}
	}

	//---------

	private void CreateColumn()
	{
		// Gives the grid an empty source with the id and name columns that buttonSelect_Click
		// reads, before the first query runs.
		TbData = new DataTable(StringTable.bju(-4105870));
		TbData.Columns.Add(StringTable.bju(-4042675), typeof(string));
		TbData.Columns.Add(StringTable.bju(-4117229), typeof(string));
		gridControl.DataSource = TbData;
	}

	//---------

	private void OnFormShown(object sender, EventArgs e)
	{
		// Runs the first query only once; afterwards isSchShow lets the filter events query by
		// themselves.
		if (!isSchShow)
			ReloadResults();
		isSchShow = true;
	}

	//---------

	public int ShowDialogForResult()
	{
		// Picker mode: only Select and Close remain in the bottom panel.
		buttonNew.Visible = false;
		buttonSelect.Visible = true;
		buttonEdit.Visible = false;
		buttonRefresh.Visible = false;
		ShowDialog();
		int result = returnCode;
		return result;
	}

	//---------

	#region[ Form Load ]

	public void OnFormLoad(object sender, EventArgs e)
	{
		// Order matters: the table exists before any reload, and the filter events raised here do
		// nothing yet because isSchShow is still false.
		CreateColumn();
		SetFormController();
		lookUpBinder.LoadLookUpWithBlankRow(lookUpFilter);
		// Empty string picks the blank row added by LoadLookUpWithBlankRow.
		lookUpFilter.EditValue = string.Empty;
	}

	#endregion

	//---------

	private void SetFormController()
	{
		AppUtilities.ApplyDateFormatTwo(dateStart);
		AppUtilities.ApplyDateFormatTwo(dateEnd);

		// Start is the 1st of this month; end is one millisecond before the 1st of next month, the
		// month's last day at 23:59:59.999, which ReloadResults trims to that day's date.
		DateTime edit1 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);

		dateStart.DateTime = edit1;
		dateEnd.DateTime = edit1.AddMonths(1).AddMilliseconds(-1);
		gridView.OptionsCustomization.AllowColumnMoving = false;
	}

	//---------

	private void buttonRefresh_Click(object sender, EventArgs e)
	{
		if (isSchShow)
			ReloadResults();
	}

	//---------

	public void ReloadResults()
	{
		dbUtility = new QueryExecutor(cn);
		string strSQL = string.Empty;

		strSQL = StringTable.bju(-4105885);
		strSQL += StringTable.bju(-4105816);
		strSQL += StringTable.bju(-4105777);
		strSQL += StringTable.bju(-4106214);
		strSQL += StringTable.bju(-4106128);
		strSQL += StringTable.bju(-4106068);
		strSQL += StringTable.bju(-4105989);
		dbUtility.SetCommandText(strSQL);

		// The lookup value, search text and status text are each wrapped in the same string on
		// both sides before being bound as parameters.
		dbUtility.AddParameter(StringTable.bju(-4106023), StringTable.bju(-4033972) + lookUpFilter.EditValue + StringTable.bju(-4033972));
		dbUtility.AddParameter(StringTable.bju(-4106027), StringTable.bju(-4033972) + textSearch.Text + StringTable.bju(-4033972));
		object dateFrom = dateStart.DateTime.Date;
		dbUtility.AddParameter(StringTable.bju(-3954101), dateFrom);
		object dateTo = dateEnd.DateTime.Date;
		dbUtility.AddParameter(StringTable.bju(-3953990), dateTo);
		dbUtility.AddParameter(StringTable.bju(-4106041), StringTable.bju(-4033972) + comboStatus.Text + StringTable.bju(-4033972));

		DataTable TbCenter = null;
		int x = dbUtility.FillTable(StringTable.bju(-3995302), ref TbCenter);
		// On a failed query the grid keeps its previous rows and the buttons are not updated.
		if (x > 0)
			return;

		//---------

		gridControl.DataSource = TbCenter;
		// GetSelectedRows returns an empty array when nothing is selected, so indexing it throws
		// and the handle falls back to 0.
		int selectedRowsIndex = -1;
		try
		{
			selectedRowsIndex = gridView.GetSelectedRows()[0];
		}
		catch (Exception)
		{
			selectedRowsIndex = 0;
		}
		gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
		gridView.OptionsSelection.MultiSelect = true;
		gridControl.DataSource = TbCenter;
		gridView.ClearSelection();
		// The selection is restored by row handle, not by record: if handle 3 was selected, handle
		// 3 is selected after the reload, whichever row now sits there.
		gridView.SelectRow(selectedRowsIndex);
		gridView.FocusedRowHandle = selectedRowsIndex;

		UpdateActionButtons();
	}

	//---------

	private void comboStatus_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (isSchShow)
			ReloadResults();
	}

	//---------

	private void comboStatus_KeyDown(object sender, KeyEventArgs e)
	{
		// Clears the status filter to the empty string, the same value as the first item in the
		// status list.
		if (e.KeyCode == Keys.Delete)
			comboStatus.EditValue = string.Empty;
	}

	//---------

	private void buttonNew_Click(object sender, EventArgs e)
	{
		DateDifferenceForm frm = new DateDifferenceForm();
		// frm is shown only when FocusOpenChild returns false.
		if (!AppUtilities.FocusOpenChild(frm, this))
		{
			frm.MdiParent = ActiveForm;
			frm.Show();
		}
	}

	//---------

	private void buttonEdit_Click(object sender, EventArgs e)
	{
		string IdEdit = string.Empty;

		//---
		try
		{
			int rowHandle = gridView.GetSelectedRows()[0];
			IdEdit = gridView.GetRowCellValue(rowHandle, StringTable.bju(-4042675)).ToString();
		}
		catch (Exception)
		{
		}

		//---
		if (IdEdit == string.Empty)
		{
			// Reached when no row is selected or the id cell could not be read.
			MessageBox.Show(StringTable.bju(-4085967), StringTable.bju(-3975732),
				MessageBoxButtons.OK, MessageBoxIcon.Information);
			return;
		}

		//---
		DateDifferenceForm frm = new DateDifferenceForm(IdEdit);
		if (!AppUtilities.FocusOpenChild(frm, MdiParent))
		{
			frm.MdiParent = MdiParent;
			frm.Show();
		}
	}

	//---------

	private void buttonClose_Click(object sender, EventArgs e)
	{
		Close();
	}

	//---------

	private void DeleteSelectedRecord(object sender, EventArgs e)
	{
		string IdDel = string.Empty;

		//---
		int rowHandle = -1;
		try
		{
			rowHandle = gridView.GetSelectedRows()[0];
			IdDel = gridView.GetRowCellValue(rowHandle, StringTable.bju(-4042675)).ToString();
		}
		catch
		{
		}

		//---
		string question = StringTable.bju(-4085889) + IdDel + StringTable.bju(-4085907);
		DialogResult x = MessageBox.Show(
			question, StringTable.bju(-3975732),
			MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		if (x == DialogResult.No)
			return;

		//---
		SqlBatch idMaintain = new SqlBatch();
		// The batch is built as Start, AddWhere on the id field, then Commit, before Execute runs
		// it.
		idMaintain.Start(SqlBatch.StatementKind.Delete,
			StringTable.bju(-4099243));

		//---
		idMaintain.AddWhere(StringTable.bju(-4042675),
			StringTable.bju(-3990232),
			IdDel, string.Empty);
		idMaintain.Commit();

		string errMess = string.Empty;
		int rc = idMaintain.Execute(out errMess);
		// Execute returns 0 on success; the grid is reloaded before the message so the deleted row
		// is already gone.
		if (rc == 0)
		{
			string s = string.Empty;
			s = (string)comboStatus.EditValue;
			ReloadResults();
			MessageBox.Show(StringTable.bju(-4085936), StringTable.bju(-3975732),
				MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		else
		{
			// errMess from Execute is added to the error text.
			MessageBox.Show(StringTable.bju(-4085828) + errMess, StringTable.bju(-4039260),
				MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}

	//---------

	private void dateStart_EditValueChanged(object sender, EventArgs e)
	{
		if (isSchShow)
			ReloadResults();
	}

	//---------

	private void RemoveSelectedRecord(object sender, EventArgs e)
	{
		//---
		string IdDel = string.Empty;
		int selectedRowsIndex = -1;
		try
		{
			selectedRowsIndex = gridView.GetSelectedRows()[0];
			IdDel = gridView.GetRowCellValue(selectedRowsIndex, StringTable.bju(-4042675)).ToString();
		}
		catch (Exception)
		{
		}

		//---
		string question = StringTable.bju(-4085877) + IdDel + StringTable.bju(-4085907);
		// Same confirm, delete and reload steps as DeleteSelectedRecord, with a different question
		// text.
		DialogResult x = MessageBox.Show(
			question, StringTable.bju(-3975732),
			MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		if (x == DialogResult.No)
			return;

		//---
		SqlBatch idMaintain = new SqlBatch();
		idMaintain.Start(SqlBatch.StatementKind.Delete,
			StringTable.bju(-4099243));

		//---
		idMaintain.AddWhere(StringTable.bju(-4042675),
			StringTable.bju(-3990232),
			IdDel, string.Empty);
		idMaintain.Commit();

		string errMess = string.Empty;
		int rc = idMaintain.Execute(out errMess);
		if (rc == 0)
		{
			ReloadResults();
			MessageBox.Show(StringTable.bju(-4085936), StringTable.bju(-3975732),
				MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		else
		{
			MessageBox.Show(StringTable.bju(-4085828) + errMess, StringTable.bju(-4039260),
				MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}

	//---------

	private void gridView_KeyDown(
		object sender,
		KeyEventArgs e)
	{
		//---
		if (e.KeyCode == Keys.Delete)
		{
			//---
			string IdDel = string.Empty;

			//---
			int selectedRowsIndex = -1;
			// Delete key on the grid runs the same confirm, delete and reload steps as
			// RemoveSelectedRecord.
			try
			{
				selectedRowsIndex = gridView.GetSelectedRows()[0];
				IdDel = gridView.GetRowCellValue(selectedRowsIndex, StringTable.bju(-4042675)).ToString();
			}
			catch (Exception)
			{
			}

			//---
			string question = StringTable.bju(-4085877) + IdDel + StringTable.bju(-4085907);
			DialogResult x = MessageBox.Show(
				question, StringTable.bju(-3975732),
				MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (x == DialogResult.No)
				return;

			//---
			SqlBatch idMaintain = new SqlBatch();
			idMaintain.Start(SqlBatch.StatementKind.Delete,
				StringTable.bju(-4099243));

			//---
			idMaintain.AddWhere(StringTable.bju(-4042675),
				StringTable.bju(-3990232),
				IdDel, string.Empty);
			idMaintain.Commit();

			string errMess = string.Empty;
			int rc = idMaintain.Execute(out errMess);
			if (rc == 0)
			{
				ReloadResults();
				MessageBox.Show(StringTable.bju(-4085936), StringTable.bju(-3975732),
					MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				MessageBox.Show(StringTable.bju(-4085828) + errMess, StringTable.bju(-4039260),
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}

	//---------

	private void textSearch_EditValueChanged(object sender, EventArgs e)
	{
		if (isSchShow)
			ReloadResults();
	}

	//---------

	private void dateEnd_EditValueChanged(object sender, EventArgs e)
	{
		if (isSchShow)
			ReloadResults();
		// Runs even before the form is shown, while the grid still holds the empty table from
		// CreateColumn, so Edit is disabled then.
		UpdateActionButtons();
	}

	//---------

	private void repositoryEditLink_Click(object sender, EventArgs e)
	{
		// In picker mode the link picks the row, as the Select button does.
		if (buttonSelect.Visible)
		{
			buttonSelect_Click(null, null);
			return;
		}

		// buttonEdit.Enabled already reflects both the row count and the user's edit rights.
		if (!buttonEdit.Enabled)
			return;

		string idCenter = string.Empty;
		try
		{
			int selectedRowsIndex = gridView.GetSelectedRows()[0];
			idCenter = gridView.GetRowCellValue(selectedRowsIndex, StringTable.bju(-4042675)).ToString();
		}
		catch (Exception)
		{
		}

		DateDifferenceForm frm = new DateDifferenceForm(idCenter);
		if (!AppUtilities.FocusOpenChild(frm, MdiParent))
		{
			frm.MdiParent = MdiParent;
			frm.Show();
		}
	}

	//---------

	public void UpdateActionButtons()
	{
		// DataSource is always a DataTable here, set by CreateColumn or ReloadResults.
		DataTable tabel =
			(DataTable)gridControl.DataSource;
		if (tabel == null)
			buttonEdit.Enabled = false;
		else
		{
			if (tabel.Rows.Count == 0)
				buttonEdit.Enabled = false;
			else
				buttonEdit.Enabled = true;

			// Runs after Edit is enabled by row count so the user's permissions can disable it
			// again.
			ApplyAccessRights();
		}
	}

	//---------

	private void gridView_PopupMenuShowing(
		object sender,
		PopupMenuShowingEventArgs e)
	{
		// Turns off the grid's built-in context menus.
		e.Allow = false;
	}

	//---------

	private void lookUpFilter_EditValueChanged(object sender, EventArgs e)
	{
		if (isSchShow)
			ReloadResults();
	}

	#endregion
	#region [ C L : B U T T O N _ C L I C K ]
	//---

	private void buttonSelect_Click(object sender, EventArgs e)
	{
		//---
		int selectedRowsIndex = -1;
		string idCenter = string.Empty;
		string nama = string.Empty;
		try
		{
			selectedRowsIndex = gridView.GetSelectedRows()[0];
			idCenter = gridView.GetRowCellValue(selectedRowsIndex, StringTable.bju(-4042675)).ToString();
			nama = gridView.GetRowCellValue(selectedRowsIndex, StringTable.bju(-4117229)).ToString();
		}
		catch (Exception)
		{
			// Reading the first selected row throws when nothing is selected or a cell is null, so
			// the dialog stays open and returnCode keeps its value.
			MessageBox.Show(StringTable.bju(-4034279), Messages.Caption,
				MessageBoxButtons.OK, MessageBoxIcon.Information);
			return;
		}

		// Marks a successful pick for ShowDialogForResult, which reads returnCode once Close ends
		// ShowDialog.
		returnCode = 1;

		//---
		SetSelectedId(idCenter);
		SetSelectedCode(nama);
		Close();
	}

	//---------

	private void gridControl_Click(object sender, EventArgs e)
	{
	}

	//---------

	private void gridControl_DoubleClick(object sender, EventArgs e)
	{
	}

	//---

	#endregion
}

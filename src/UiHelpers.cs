/// <summary>
/// Gathers static WinForms and DevExpress helpers, a small state holder and a report data builder.
/// Most helpers run SQL through a QueryExecutor built on the given PostgresDatabase, then push the
/// result into a control or return it. The numbering helpers read the last stored number that
/// matches a date-based pattern and return the next one. The lookup helpers bind a fetched
/// DataTable to a LookUpEdit or repository item, with fixed display and value members and two
/// columns, and the picture helpers load an image the user chooses and resize it.
/// ReportDataBuilder2 takes its database from SettingsStore.Current when constructed, and each
/// BuildDataSet call refills one reused DataSet with two query tables and a one-row header table.
/// </summary>
public sealed class UiHelpers
{
	/// <summary>
	/// Win32 MessageBeep, imported from user32.dll; the argument picks the system sound and the
	/// return value reports success.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "MessageBeep", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
	public static extern bool MessageBeep(uint type);

	public UiHelpers()
	{
	}

	/// <summary>
	/// Returns the next document number: yearPart + monthPart + a four-character sequence, taken
	/// from the last stored number whose pattern matches the current date parts. The result is an
	/// empty string when the query fails or finds no rows; only the no-rows case also shows an
	/// error box.
	/// </summary>
	public static string NextDocumentNumber(string commandPrefix, PostgresDatabase database, QueryExecutor query)
	{
		System.Data.DataTable table = null;
		query = new QueryExecutor(database);
		// The two date parts serve both as the search pattern in the command and as the start of
		// the result, so their order must match in both places.
		string yearPart = string.Format(StringTable.bju(-3998695), System.DateTime.Now);
		string monthPart = string.Format(StringTable.bju(-3998710), System.DateTime.Now);
		// The command text joins the caller's prefix, a fixed fragment, the date parts and a
		// closing fragment as plain text.
		query.SetCommandText(commandPrefix + StringTable.bju(-4126276) + yearPart + monthPart + StringTable.bju(-3998655));
		// When FillTable returns zero or less, the call ends with an empty string and no message.
		if (query.FillTable(StringTable.bju(-3995302), ref table) <= 0)
		{
			return string.Empty;
		}
		if (table.Rows.Count == 0)
		{
			System.Windows.Forms.MessageBox.Show(StringTable.bju(-3998530), StringTable.bju(-3992536), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			return string.Empty;
		}
		// The last number is read as text from one named column of the first row; an empty value
		// means no number exists yet for this date.
		string lastNumber = AppUtilities.ToStringOrEmpty(table.Rows[0][StringTable.bju(-3998556)]);
		if (lastNumber == string.Empty)
		{
			// First number of the period: the date parts plus a fixed suffix from the string
			// table.
			return yearPart + monthPart + StringTable.bju(-3998563);
		}
		double sequence = System.Convert.ToDouble(lastNumber.Substring(lastNumber.Length - 4));
		// The incremented value is appended to a fixed table prefix and cut to its last four
		// characters, keeping the width at four. Example: a number ending in 0041 parses to 41 and
		// becomes 42, and the result ends with the last four characters of prefix + "42"; 9999
		// becomes 10000, whose last four characters are 0000.
		string padded = string.Concat(StringTable.bju(-3983016), sequence + 1d);
		return yearPart + monthPart + padded.Substring(padded.Length - 4);
	}

	/// <summary>
	/// Same numbering as NextDocumentNumber, but key goes before the date parts in both the search
	/// pattern and the returned number, so each key has its own sequence per period.
	/// </summary>
	public static string BuildKeyedDocumentNumber(string commandPrefix, string key, PostgresDatabase database, QueryExecutor query)
	{
		System.Data.DataTable table = null;
		query = new QueryExecutor(database);
		string yearPart = string.Format(StringTable.bju(-3998695), System.DateTime.Now);
		string monthPart = string.Format(StringTable.bju(-3998710), System.DateTime.Now);
		query.SetCommandText(commandPrefix + StringTable.bju(-4126276) + key + yearPart + monthPart + StringTable.bju(-3998655));
		if (query.FillTable(StringTable.bju(-3995302), ref table) <= 0)
		{
			return string.Empty;
		}
		if (table.Rows.Count == 0)
		{
			System.Windows.Forms.MessageBox.Show(StringTable.bju(-4126290), StringTable.bju(-3993405), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			return string.Empty;
		}
		string lastNumber = AppUtilities.ToStringOrEmpty(table.Rows[0][StringTable.bju(-3998556)]);
		if (lastNumber == string.Empty)
		{
			return key + yearPart + monthPart + StringTable.bju(-3998563);
		}
		// Same four-character rule: with key K, a last number ending in 0099 yields K + date parts
		// + the last four characters of prefix + "100".
		double sequence = System.Convert.ToDouble(lastNumber.Substring(lastNumber.Length - 4));
		string padded = string.Concat(StringTable.bju(-3983016), sequence + 1d);
		return key + yearPart + monthPart + padded.Substring(padded.Length - 4);
	}

	/// <summary>
	/// Runs the caller's full command and returns one more than the value in a named column of the
	/// first row. It returns 0 when the query fails or finds no rows and 1 when that value is
	/// empty, so 0 means no result and 1 starts a new sequence.
	/// </summary>
	public static double GetNextSequence(string commandText, PostgresDatabase database, QueryExecutor query)
	{
		System.Data.DataTable table = null;
		query = new QueryExecutor(database);
		query.SetCommandText(commandText);
		if (query.FillTable(StringTable.bju(-3995302), ref table) <= 0)
		{
			return 0d;
		}
		if (table.Rows.Count == 0)
		{
			return 0d;
		}
		string lastValue = AppUtilities.ToStringOrEmpty(table.Rows[0][StringTable.bju(-4126325)]);
		if (lastValue == string.Empty)
		{
			return 1d;
		}
		// Example: a stored value of 17 returns 18. The text is parsed with the current culture,
		// and a non-numeric value throws.
		return System.Convert.ToDouble(lastValue) + 1d;
	}

	/// <summary>
	/// Clears the list before adding, so repeated calls leave one empty entry and two fixed choices
	/// rather than duplicates.
	/// </summary>
	public static void FillChoiceItems(DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboItem)
	{
		comboItem.Items.Clear();
		comboItem.Items.Add(string.Empty);
		comboItem.Items.Add(StringTable.bju(-4126335));
		comboItem.Items.Add(StringTable.bju(-4126211));
	}

	/// <summary>
	/// Builds a select with columns and condition inserted verbatim between fixed fragments, then
	/// binds the result to the grid. When the query fails or returns no table, the grid keeps its
	/// previous data source.
	/// </summary>
	public static void BindGridData(DevExpress.XtraGrid.GridControl grid, string columns, string condition, PostgresDatabase database, QueryExecutor query)
	{
		query = new QueryExecutor(database);
		System.Data.DataTable table = null;
		string commandText = StringTable.bju(-4126231) + columns + StringTable.bju(-4126588) + condition + StringTable.bju(-4126501);
		query.SetCommandText(commandText);
		if (query.FillTable(StringTable.bju(-3995302), ref table) > 0 && table != null)
		{
			grid.DataSource = table;
		}
	}

	/// <summary>
	/// Binds a fixed query's result to the lookup, with a hidden value column and a visible display
	/// column sorted ascending. EditValue is set before the query runs, so it changes even when the
	/// query returns nothing; in that case the editor keeps its old source and columns.
	/// </summary>
	public static void LoadLookUpColumns(DevExpress.XtraEditors.LookUpEdit lookUp, PostgresDatabase database, QueryExecutor query)
	{
		lookUp.EditValue = StringTable.bju(-4055369);
		query = new QueryExecutor(database);
		query.SetCommandText(StringTable.bju(-4122825));
		System.Data.DataTable table = null;
		if (query.FillTable(StringTable.bju(-3995302), ref table) > 0)
		{
			lookUp.Properties.Columns.Clear();
			// The old source is detached before the members and columns are reset and attached
			// again afterwards, so the new settings apply to the new table.
			lookUp.Properties.DataSource = null;
			lookUp.Properties.DisplayMember = StringTable.bju(-3995312);
			lookUp.Properties.ValueMember = StringTable.bju(-3951424);
			lookUp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			lookUp.Properties.DropDownRows = 10;
			lookUp.Properties.DataSource = table;
			// LookUpColumnInfo takes field, caption, width, format type, format string,
			// visibility, alignment and sort order, in that order; widths 30 and 70 split the
			// dropdown.
			lookUp.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
			{
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951736), 30, DevExpress.Utils.FormatType.None, string.Empty, false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3995312), StringTable.bju(-4000248), 70, DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending)
			});
		}
	}

	/// <summary>
	/// Like LoadLookUpColumns, but both columns are visible, nothing is sorted, the text style and
	/// row count stay as they were, and FillTable gets a different first argument.
	/// </summary>
	public static void LoadSimpleLookUp(DevExpress.XtraEditors.LookUpEdit lookUp, PostgresDatabase database, QueryExecutor query)
	{
		lookUp.EditValue = string.Empty;
		query = new QueryExecutor(database);
		query.SetCommandText(StringTable.bju(-4122772));
		System.Data.DataTable table = null;
		if (query.FillTable(StringTable.bju(-3991419), ref table) > 0)
		{
			lookUp.Properties.Columns.Clear();
			lookUp.Properties.DataSource = null;
			lookUp.Properties.DisplayMember = StringTable.bju(-3992728);
			lookUp.Properties.ValueMember = StringTable.bju(-3951424);
			lookUp.Properties.DataSource = table;
			lookUp.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
			{
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3992331), 30, DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3992728), StringTable.bju(-3992712), 70, DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)
			});
		}
	}

	/// <summary>
	/// Applies the same query, members and columns as LoadLookUpColumns to a repository item rather
	/// than a standalone editor.
	/// </summary>
	public static void LoadRepositoryLookUp(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUpItem, PostgresDatabase database, QueryExecutor query)
	{
		query = new QueryExecutor(database);
		query.SetCommandText(StringTable.bju(-4122825));
		System.Data.DataTable table = null;
		if (query.FillTable(StringTable.bju(-3995302), ref table) > 0)
		{
			lookUpItem.Columns.Clear();
			lookUpItem.DataSource = null;
			lookUpItem.DisplayMember = StringTable.bju(-3995312);
			lookUpItem.ValueMember = StringTable.bju(-3951424);
			lookUpItem.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			lookUpItem.DropDownRows = 10;
			lookUpItem.DataSource = table;
			lookUpItem.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
			{
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951736), 30, DevExpress.Utils.FormatType.None, string.Empty, false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3995312), StringTable.bju(-4000248), 70, DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending)
			});
		}
	}

	/// <summary>
	/// Same binding pattern with a different query and display field, plus an empty first row so
	/// the user can choose no value.
	/// </summary>
	public static void LoadLookUpWithBlankRow(DevExpress.XtraEditors.LookUpEdit lookUp, PostgresDatabase database, QueryExecutor query)
	{
		lookUp.EditValue = string.Empty;
		query = new QueryExecutor(database);
		query.SetCommandText(StringTable.bju(-4122694));
		System.Data.DataTable table = null;
		if (query.FillTable(StringTable.bju(-3995302), ref table) > 0)
		{
			lookUp.Properties.Columns.Clear();
			lookUp.Properties.DataSource = null;
			lookUp.Properties.DisplayMember = StringTable.bju(-3993072);
			lookUp.Properties.ValueMember = StringTable.bju(-3951424);
			lookUp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			lookUp.Properties.DropDownRows = 10;
			// NewRow only creates a detached row with the table's schema; InsertAt places it at
			// position 0 so it becomes part of the bound data.
			System.Data.DataRow blankRow = table.NewRow();
			table.Rows.InsertAt(blankRow, 0);
			lookUp.Properties.DataSource = table;
			lookUp.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
			{
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951736), 30, DevExpress.Utils.FormatType.None, string.Empty, false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3993072), StringTable.bju(-4122726), 70, DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending)
			});
		}
	}

	/// <summary>
	/// Chooses one of two fixed commands depending on whether filter is empty, then binds the
	/// result with a blank first row as in LoadLookUpWithBlankRow. filter must not be null, since
	/// Equals is called on it.
	/// </summary>
	public static void LoadFilteredLookUp(DevExpress.XtraEditors.LookUpEdit lookUp, PostgresDatabase database, QueryExecutor query, string filter)
	{
		lookUp.EditValue = string.Empty;
		query = new QueryExecutor(database);
		if (filter.Equals(string.Empty))
		{
			query.SetCommandText(StringTable.bju(-4122743));
		}
		else
		{
			query.SetCommandText(StringTable.bju(-4123074));
		}
		// The parameter is added in both branches, so the command used for an empty filter also
		// receives it, as an empty string.
		query.AddParameter(StringTable.bju(-4123012), filter);
		System.Data.DataTable table = null;
		if (query.FillTable(StringTable.bju(-3995302), ref table) > 0)
		{
			lookUp.Properties.Columns.Clear();
			lookUp.Properties.DataSource = null;
			lookUp.Properties.DisplayMember = StringTable.bju(-3993072);
			lookUp.Properties.ValueMember = StringTable.bju(-3951424);
			lookUp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			lookUp.Properties.DropDownRows = 10;
			System.Data.DataRow blankRow = table.NewRow();
			table.Rows.InsertAt(blankRow, 0);
			lookUp.Properties.DataSource = table;
			lookUp.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
			{
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951736), 30, DevExpress.Utils.FormatType.None, string.Empty, false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3993072), StringTable.bju(-4123031), 70, DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending)
			});
		}
	}

	/// <summary>
	/// Uses a different field as value member from the other lookups, with a hidden value column
	/// and an unsorted visible display column.
	/// </summary>
	public static void LoadLookUpWithCodeColumns(DevExpress.XtraEditors.LookUpEdit lookUp, PostgresDatabase database, QueryExecutor query)
	{
		lookUp.EditValue = string.Empty;
		query = new QueryExecutor(database);
		query.SetCommandText(StringTable.bju(-4123042));
		System.Data.DataTable table = null;
		if (query.FillTable(StringTable.bju(-3995302), ref table) > 0)
		{
			lookUp.Properties.Columns.Clear();
			lookUp.Properties.DataSource = null;
			lookUp.Properties.DisplayMember = StringTable.bju(-3951352);
			lookUp.Properties.ValueMember = StringTable.bju(-3992536);
			lookUp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			lookUp.Properties.DropDownRows = 10;
			lookUp.Properties.DataSource = table;
			lookUp.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
			{
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3992536), StringTable.bju(-3951736), 30, DevExpress.Utils.FormatType.None, string.Empty, false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951352), StringTable.bju(-4046186), 70, DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)
			});
		}
	}

	/// <summary>
	/// Display and value members are the same field, so the stored value equals the shown text; the
	/// dropdown still shows a second field beside it. DropDownRows is not set here.
	/// </summary>
	public static void LoadLookUpSingleMember(DevExpress.XtraEditors.LookUpEdit lookUp, PostgresDatabase database, QueryExecutor query)
	{
		lookUp.EditValue = string.Empty;
		query = new QueryExecutor(database);
		query.SetCommandText(StringTable.bju(-4122957));
		System.Data.DataTable table = null;
		if (query.FillTable(StringTable.bju(-3995302), ref table) > 0)
		{
			lookUp.Properties.Columns.Clear();
			lookUp.Properties.DataSource = null;
			lookUp.Properties.DisplayMember = StringTable.bju(-4039117);
			lookUp.Properties.ValueMember = StringTable.bju(-4039117);
			lookUp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			lookUp.Properties.DataSource = table;
			lookUp.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
			{
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-4039117), StringTable.bju(-4122999), 30, DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3992728), StringTable.bju(-4117883), 70, DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)
			});
		}
	}

	/// <summary>
	/// Displays and stores the same field and shows a second field beside it; both columns are
	/// visible and neither sets a sort order.
	/// </summary>
	public static void LoadLookUpSortedByCode(DevExpress.XtraEditors.LookUpEdit lookUp, PostgresDatabase database, QueryExecutor query)
	{
		lookUp.EditValue = string.Empty;
		query = new QueryExecutor(database);
		query.SetCommandText(StringTable.bju(-4122881));
		System.Data.DataTable table = null;
		if (query.FillTable(StringTable.bju(-3995302), ref table) > 0)
		{
			lookUp.Properties.Columns.Clear();
			lookUp.Properties.DataSource = null;
			lookUp.Properties.DisplayMember = StringTable.bju(-3951424);
			lookUp.Properties.ValueMember = StringTable.bju(-3951424);
			lookUp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			lookUp.Properties.DataSource = table;
			lookUp.Properties.DropDownRows = 10;
			lookUp.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
			{
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-4122943), 30, DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-4034190), StringTable.bju(-4123338), 70, DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)
			});
		}
	}

	/// <summary>
	/// ComboBoxEdit counterpart of FillChoiceItems with its own two choice strings; clearing first
	/// keeps repeated calls from duplicating items.
	/// </summary>
	public static void FillComboChoices(DevExpress.XtraEditors.ComboBoxEdit combo)
	{
		combo.Properties.Items.Clear();
		combo.Properties.Items.Add(string.Empty);
		combo.Properties.Items.Add(StringTable.bju(-3992547));
		combo.Properties.Items.Add(StringTable.bju(-3992563));
	}

	/// <summary>
	/// Lets the user choose an image file, loads it and shows a copy resized to 456 by 323 in the
	/// picture box. Cancelling leaves the box unchanged; any exception is written to the console
	/// and shown in a message box instead of propagating.
	/// </summary>
	public static void PickPictureIntoBox(System.Windows.Forms.PictureBox pictureBox)
	{
		try
		{
			System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
			dialog.Filter = StringTable.bju(-4123353);
			dialog.FilterIndex = 1;
			if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
			{
				return;
			}
			// The stream only confirms that the file can be opened and is closed at once; the
			// image is then loaded by path. Image.FromFile keeps the file locked until the loaded
			// image is disposed.
			System.IO.Stream stream = dialog.OpenFile();
			if (stream != null)
			{
				string fileName = dialog.FileName;
				stream.Close();
				System.Drawing.Image image = System.Drawing.Image.FromFile(fileName);
				pictureBox.Image = AppUtilities.ResizeImage(image, new System.Drawing.Size(456, 323));
			}
		}
		catch (System.Exception ex)
		{
			System.Console.WriteLine(ex.StackTrace);
			System.Windows.Forms.MessageBox.Show(ex.Message);
		}
	}

	/// <summary>
	/// Same selection and loading as PickPictureIntoBox, but returns a 70 by 70 copy. It returns
	/// null on cancel, when OpenFile gives no stream, or after an exception, which is first
	/// reported to the console and in a message box.
	/// </summary>
	public static System.Drawing.Image PickPictureImage()
	{
		System.Drawing.Image image = null;
		try
		{
			System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
			dialog.Filter = StringTable.bju(-4123353);
			dialog.FilterIndex = 1;
			if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
			{
				return null;
			}
			System.IO.Stream stream = dialog.OpenFile();
			if (stream != null)
			{
				string fileName = dialog.FileName;
				stream.Close();
				image = System.Drawing.Image.FromFile(fileName);
				image = AppUtilities.ResizeImage(image, new System.Drawing.Size(70, 70));
			}
		}
		catch (System.Exception ex)
		{
			System.Console.WriteLine(ex.StackTrace);
			System.Windows.Forms.MessageBox.Show(ex.Message);
		}
		return image;
	}

	/// <summary>
	/// Takes two strings and does nothing with them.
	/// </summary>
	public static void EmptyAction(string first, string second)
	{
	}
}


/// <summary>
/// Holds the state of one editor: the current ViewState, a caption and an active flag, each with a
/// plain getter and setter and no checks. The fields start as null, null and false until set.
/// </summary>
internal sealed class EditorState : ResultProvider
{
	private ViewState currentItem;
	private string caption;
	private bool isActive;

	public EditorState()
	{
	}

	public ViewState GetCurrentItem()
	{
		return currentItem;
	}

	public void SetCurrentItem(ViewState item)
	{
		currentItem = item;
	}

	public string GetCaption()
	{
		return caption;
	}

	public void SetCaption(string value)
	{
		caption = value;
	}

	public bool GetIsActive()
	{
		return isActive;
	}

	public void SetIsActive(bool value)
	{
		isActive = value;
	}

	/// <summary>
	/// Always returns ValueKind2.Value1, whatever the stored state.
	/// </summary>
	public override ValueKind2 CreateOutcome()
	{
		return ValueKind2.Value1;
	}
}


/// <summary>
/// Builds the DataSet behind one report, keyed by documentKey and dated by reportDate.
/// </summary>
internal sealed class ReportDataBuilder2
{
	private PostgresDatabase database;
	private QueryExecutor query;
	private string documentKey = string.Empty;
	/// <summary>
	/// Both DataSets are created once per builder and reused by every BuildDataSet call.
	/// </summary>
	private System.Data.DataSet reportData = new System.Data.DataSet(StringTable.bju(-3975193));
	private System.Data.DataSet detailData = new System.Data.DataSet(StringTable.bju(-3975214));
	private System.DateTime reportDate = System.DateTime.Now;

	/// <summary>
	/// The database is read from SettingsStore.Current here, so replacing that setting later does
	/// not change this builder's database or executor.
	/// </summary>
	public ReportDataBuilder2(string key, System.DateTime date)
	{
		database = SettingsStore.Current;
		query = new QueryExecutor(SettingsStore.Current);
		documentKey = key;
		reportDate = date;
	}

	/// <summary>
	/// Returns reportData itself, not a copy, so a second call clears and refills the DataSet a
	/// caller received from the first.
	/// </summary>
	public System.Data.DataSet BuildDataSet()
	{
		// Clearing first is needed because DataSet.Tables.Add throws DuplicateNameException when a
		// table with the same name is already present. Relations are cleared before tables because
		// a table linked by a relation cannot be removed.
		reportData.Relations.Clear();
		reportData.Tables.Clear();
		detailData.Relations.Clear();
		detailData.Tables.Clear();
		System.Data.DataTable headerTable;
		string commandText;
		System.Data.DataRow row;
		string whereText;
		System.Data.DataTable mainTable = null;
		System.Data.DataTable detailTable = null;
		string selectText = StringTable.bju(-3976333);
		// documentKey is joined into the where text as plain text between fixed fragments.
		commandText = StringTable.bju(-3976235) + StringTable.bju(-3976250) + documentKey + StringTable.bju(-3991583);
		whereText = commandText;
		commandText = selectText + whereText;
		query.SetCommandText(commandText);
		// The counts returned by FillTable are ignored; a table left null makes Tables.Add throw,
		// and the catch below reports it.
		query.FillTable(StringTable.bju(-3975756), ref mainTable);
		// The detail query is fixed and does not use documentKey.
		query.SetCommandText(StringTable.bju(-3975770));
		query.FillTable(StringTable.bju(-3975795), ref detailTable);
		// If the first Add throws, the second is skipped; after the message the method still adds
		// the header table.
		try
		{
			reportData.Tables.Add(mainTable);
			reportData.Tables.Add(detailTable);
		}
		catch (System.Exception)
		{
			System.Windows.Forms.MessageBox.Show(StringTable.bju(-3975682), StringTable.bju(-3975732));
		}
		// The header table holds one row, and both of its columns get reportDate formatted with
		// the same table format string.
		headerTable = new System.Data.DataTable(StringTable.bju(-3976391));
		headerTable.Columns.Add(StringTable.bju(-3976407));
		headerTable.Columns.Add(StringTable.bju(-3976421));
		row = headerTable.NewRow();
		row[StringTable.bju(-3976407)] = string.Format(StringTable.bju(-3976438), System.Convert.ToDateTime(reportDate));
		row[StringTable.bju(-3976421)] = string.Format(StringTable.bju(-3976438), System.Convert.ToDateTime(reportDate));
		headerTable.Rows.Add(row);
		reportData.Tables.Add(headerTable);
		System.Data.DataSet result = reportData;
		return result;
	}
}

/*
 * Runs SQL text through a QueryExecutor and binds the resulting DataTable to DevExpress lookups
 * and grids, or packs the results into DataSets for later use. Each querying method sets command
 * text on an executor, then fills a table by ref under a table name resolved from StringTable, and
 * passes that table straight into control properties or a return value. Other helpers read values
 * back out of grids: a column summary, the selected cell, or a count of rows that share a code.
 * The only shared state is the static text fields, which are resolved once when the type
 * initializes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

public sealed class DataHelpers
{
    /// <summary>
    /// Each ConstantText field holds text resolved once from StringTable when the class first
    /// initializes. 08 and 09 use the same key, and so do 14 and 15, so each of those pairs holds
    /// identical text.
    /// </summary>
    public static string ConstantText01 = StringTable.bju(-4123328);

    public static string ConstantText02 = StringTable.bju(-4123189);

    public static string ConstantText03 = StringTable.bju(-4123644);

    public static string ConstantText04 = StringTable.bju(-4123861);

    public static string ConstantText05 = StringTable.bju(-4123762);

    public static string ConstantText06 = StringTable.bju(-4124109);

    public static string ConstantText07 = StringTable.bju(-4124070);

    public static string ConstantText08 = StringTable.bju(-4124377);

    public static string ConstantText09 = StringTable.bju(-4124377);

    public static string ConstantText10 = StringTable.bju(-4124345);

    public static string ConstantText11 = StringTable.bju(-4124611);

    public static string ConstantText12 = StringTable.bju(-4124605);

    public static string ConstantText13 = StringTable.bju(-4120799);

    public static string ConstantText14 = StringTable.bju(-4120579);

    public static string ConstantText15 = StringTable.bju(-4120579);

    public static string ConstantText16 = StringTable.bju(-4120970);

    public static string ConstantText17 = StringTable.bju(-4120915);

    public static string ConstantText18 = StringTable.bju(-4121320);

    /// <summary>
    /// Runs a fixed command against SettingsStore.Source and returns one column of the first row,
    /// passed through AppUtilities.ToStringOrEmpty. Rows[0] is read without checking the row count,
    /// so the command must return at least one row.
    /// </summary>
    public static string LoadSingleValue()
    {
        var empty = string.Empty;
        QueryExecutor executor = new QueryExecutor(SettingsStore.Source);
        executor.SetCommandText(StringTable.bju(-4121174));
        DataTable dataTable = null;
        executor.FillTable(StringTable.bju(-3991419), ref dataTable);
        DataRow dataRow = dataTable.Rows[0];
        empty = AppUtilities.ToStringOrEmpty(dataRow[StringTable.bju(-3951424)]);
        dataTable = null;
        return empty;
    }

    /// <summary>
    /// Replaces the editor's columns and data with the result of query, using dataValue as the
    /// display member and value as the value member. nullstr is not read.
    /// </summary>
    public static LookUpEdit BindLookUpEdit(PostgresDatabase database, QueryExecutor executor, LookUpEdit lookUpEdit, string query, string dataValue, string value, bool allselect,
        string nullstr)
    {
        executor = new QueryExecutor(database); executor.SetCommandText(query);
        DataTable dt = null; executor.FillTable(StringTable.bju(-3991419), ref dt);
        lookUpEdit.Properties.Columns.Clear();
        // DataSource is set to null before the member names change and is assigned again after
        // them, so the editor rebinds to the new table under the new names.
        lookUpEdit.Properties.DataSource = null;
        lookUpEdit.Properties.DisplayMember = dataValue;
        lookUpEdit.Properties.ValueMember = value;
        // NewRow takes dt's schema, and inserting the row at index 0 puts an all-DBNull entry at
        // the top of the dropdown as a blank first choice.
        DataRow drr = dt.NewRow();
        dt.Rows.InsertAt(drr, 0);
        lookUpEdit.Properties.DataSource = dt;
        // When allselect is true, two width-30 columns are shown, the value column and then the
        // display column. When it is false, only the display column is shown.
        if (allselect)
        {
            lookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(value, StringTable.bju(-3951736), 30, DevExpress.Utils.FormatType.None, String.Empty, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(dataValue, StringTable.bju(-3951737),30,  DevExpress.Utils.FormatType.None, String.Empty, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)
            });
        }
        else
        {
            if (!allselect)
            {
                lookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {           
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(dataValue, StringTable.bju(-3951737),30,  DevExpress.Utils.FormatType.None, String.Empty, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)
            });
            }
        }
        dt = null;
        return lookUpEdit;
    }

    /// <summary>
    /// EditValue is cleared first, whatever the query returns. The binding block runs only when
    /// FillTable reports zero or fewer rows. For a positive count, the control keeps its earlier
    /// DataSource and member names.
    /// </summary>
    public static SearchLookUpEdit BindSearchLookUpEdit(PostgresDatabase database, QueryExecutor executor, SearchLookUpEdit searchLookUpEdit,
        string query, string dataValue, string value)
    {
        searchLookUpEdit.EditValue = string.Empty;
        executor = new QueryExecutor(database);
        executor.SetCommandText(query);
        DataTable dt = null;
        int count = executor.FillTable(StringTable.bju(-3995302), ref dt);
        if (count <= 0)
        {
            searchLookUpEdit.Properties.DataSource = null;
            searchLookUpEdit.Properties.DisplayMember = dataValue;
            searchLookUpEdit.Properties.ValueMember = value;
            searchLookUpEdit.Properties.TextEditStyle = TextEditStyles.Standard;
            searchLookUpEdit.Properties.DataSource = dt;
        }
        return searchLookUpEdit;
    }

    /// <summary>
    /// Works like BindLookUpEdit except that valueCaption becomes the ValueMember and no blank row
    /// is inserted. In two-column mode dataValue comes first with the first caption, and value
    /// comes second.
    /// </summary>
    public static LookUpEdit BindLookUpEditSwapped(PostgresDatabase database, QueryExecutor executor, LookUpEdit lookUpEdit, string query, string dataValue,
        string value, string valueCaption, bool allselect)
    {
        executor = new QueryExecutor(database); executor.SetCommandText(query);
        DataTable dt = null;
        executor.FillTable(StringTable.bju(-3991419), ref dt);
        lookUpEdit.Properties.Columns.Clear();
        lookUpEdit.Properties.DataSource = null;
        lookUpEdit.Properties.DisplayMember = dataValue;
        lookUpEdit.Properties.ValueMember = valueCaption;
        lookUpEdit.Properties.DataSource = dt;
        if (allselect)
        {
            lookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(dataValue, StringTable.bju(-3951736), 30, DevExpress.Utils.FormatType.None, String.Empty, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(value, StringTable.bju(-3951737),30,  DevExpress.Utils.FormatType.None, String.Empty, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)
            });
        }
        else
        {
            if (!allselect)
            {
                lookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {           
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(dataValue, StringTable.bju(-3951737),30,  DevExpress.Utils.FormatType.None, String.Empty, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)
            });
            }
        }
        dt = null;
        return lookUpEdit;
    }

    /// <summary>
    /// criteria is appended to query with no separator, so it must carry its own leading space. For
    /// example, "SELECT * FROM t" plus " WHERE id = 5" gives "SELECT * FROM t WHERE id = 5". The
    /// grid then shows whatever table FillTable produced.
    /// </summary>
    public static GridControl BindGridControl(GridControl gridControl, string query, string criteria)
    {
        QueryExecutor executor = new QueryExecutor(SettingsStore.Source);
        executor.SetCommandText(query + criteria);
        DataTable dt = null;
        executor.FillTable(StringTable.bju(-3995302), ref dt);
        gridControl.DataSource = dt;
        return gridControl;
    }

    /// <summary>
    /// Builds its command the same way as BindGridControl but returns the filled table instead of
    /// binding it.
    /// </summary>
    public static DataTable QueryTable(string query, string criteria)
    {
        QueryExecutor executor = new QueryExecutor(SettingsStore.Source);
        executor.SetCommandText(query + criteria);
        DataTable dt = null;
        executor.FillTable(StringTable.bju(-3995302), ref dt);
        return dt;
    }

    /// <summary>
    /// Copies the named column's footer SummaryText into the editor. Any exception, such as a
    /// missing column giving a null column object, is swallowed and the editor keeps its previous
    /// value. The same editor is returned.
    /// </summary>
    public static TextEdit SetTextFromSummary(TextEdit textEdit, GridView gridView, string columnName)
    {
        try
        {
            textEdit.EditValue = gridView.Columns[columnName].SummaryText;
        }
        catch (Exception)
        {

        }
        return textEdit;
    }

    /// <summary>
    /// Builds a DataSet from three commands run in turn on one executor. The caller's command is
    /// filled under the table name given in query, followed by two fixed commands with fixed table
    /// names.
    /// </summary>
    public static DataSet LoadDataSet(PostgresDatabase database, QueryExecutor executor, string storedProcedureValue, string query)
    {
        var dst = new DataSet(StringTable.bju(-3975193));
        new DataSet(StringTable.bju(-3975214));

        executor = new QueryExecutor(database);

        DataTable tdb1 = null;
        DataTable tdb2 = null;
        var query1 = storedProcedureValue;
        executor.SetCommandText(query1);
        executor.FillTable(query, ref tdb1);
        executor.SetCommandText(StringTable.bju(-3975770));
        executor.FillTable(StringTable.bju(-3975795), ref tdb2);

        DataTable table = null;
        executor.SetCommandText(StringTable.bju(-3952382));
        executor.FillTable(StringTable.bju(-3974910), ref table);
        // If any Add throws, for example on a duplicate table name, a message box is shown. Tables
        // added before the failure stay, and the partial set is returned.
        try
        {
            dst.Tables.Add(tdb1);
            dst.Tables.Add(tdb2);
            dst.Tables.Add(table);
        }
        catch (Exception)
        {
            MessageBox.Show(StringTable.bju(-3975682), StringTable.bju(-3975732));
        }
        return dst;
    }

    /// <summary>
    /// The first two tables come about as in LoadDataSet. A third table with two text columns holds
    /// a single row of valueOne and valueTwo. That last Add sits outside the try, so a failure
    /// there propagates to the caller.
    /// </summary>
    public static DataSet LoadDataSetWithRow(PostgresDatabase database, QueryExecutor executor, string storedProcedureValue, string query, string valueOne, string valueTwo)
    {
        var dst = new DataSet(StringTable.bju(-3975193));
        new DataSet(StringTable.bju(-3975214));

        executor = new QueryExecutor(database);

        DataTable tdb1 = null;
        DataTable tdb2 = null;
        var query1 = storedProcedureValue;
        executor.SetCommandText(query1);
        executor.FillTable(query, ref tdb1);
        executor.SetCommandText(StringTable.bju(-3975770));
        executor.FillTable(StringTable.bju(-3975795), ref tdb2);

        try
        {
            dst.Tables.Add(tdb1);
            dst.Tables.Add(tdb2);
        }
        catch (Exception)
        {
            MessageBox.Show(StringTable.bju(-3975682), StringTable.bju(-3975732));
        }
        var table = new DataTable(StringTable.bju(-4121119));
        table.Columns.Add(StringTable.bju(-4121130));
        table.Columns.Add(StringTable.bju(-4121146));
        var row = table.NewRow();
        row[StringTable.bju(-4121130)] = valueOne;
        row[StringTable.bju(-4121146)] = valueTwo;
        table.Rows.Add(row);
        dst.Tables.Add(table);

        return dst;
    }

    /// <summary>
    /// Same as LoadDataSetWithRow, except that the extra row holds the two date editors' values,
    /// each converted with Convert.ToDateTime and formatted with the same format string. A null
    /// EditValue converts to DateTime.MinValue.
    /// </summary>
    public static DataSet LoadDataSetForDateRange(PostgresDatabase database, QueryExecutor executor, string storedProcedureValue, string query, DateEdit dateValueOne, DateEdit dateValueTwo)
    {
        var dst = new DataSet(StringTable.bju(-3975193));
        new DataSet(StringTable.bju(-3975214));

        executor = new QueryExecutor(database);

        DataTable tdb1 = null;
        DataTable tdb2 = null;
        var query1 = storedProcedureValue;
        executor.SetCommandText(query1);
        executor.FillTable(query, ref tdb1);
        executor.SetCommandText(StringTable.bju(-3975770));
        executor.FillTable(StringTable.bju(-3975795), ref tdb2);

        try
        {
            dst.Tables.Add(tdb1);
            dst.Tables.Add(tdb2);
        }
        catch (Exception)
        {
            MessageBox.Show(StringTable.bju(-3975682), StringTable.bju(-3975732));
        }
        var table = new DataTable(StringTable.bju(-3976391));
        table.Columns.Add(StringTable.bju(-3976407));
        table.Columns.Add(StringTable.bju(-3976421));
        var row = table.NewRow();
        row[StringTable.bju(-3976407)] = String.Format(StringTable.bju(-3976438), Convert.ToDateTime(dateValueOne.EditValue));
        row[StringTable.bju(-3976421)] = String.Format(StringTable.bju(-3976438), Convert.ToDateTime(dateValueTwo.EditValue));
        table.Rows.Add(row);
        dst.Tables.Add(table);

        return dst;
    }

    /// <summary>
    /// Reads columnName from the first selected row handle. If nothing is selected, indexing the
    /// empty array throws. If the column is unknown, the null value throws on ToString. Both cases
    /// are swallowed and return an empty string.
    /// </summary>
    public static string GetSelectedCellText(DevExpress.XtraGrid.Views.Grid.GridView gridView, string columnName)
    {
        string result = string.Empty;
        int selectedRow = -1;
        try
        {
            selectedRow = gridView.GetSelectedRows()[0];
            result = gridView.GetRowCellValue(selectedRow, columnName).ToString();
        }
        catch (Exception)
        {

        }
        return result;
    }

    /// <summary>
    /// Uses the caller's executor rather than a new one. Every row overwrites value, so the result
    /// is the last row's value. For example, rows "A", "B", "C" give "C", and zero rows give an
    /// empty string.
    /// </summary>
    public static string GetLastColumnValue(QueryExecutor executor, string query, string columnName)
    {
        var value = string.Empty;
        DataTable dt = null;
        var storedProcedure = query;
        executor.SetCommandText(storedProcedure);
        executor.FillTable(StringTable.bju(-3995302), ref dt);

        foreach (DataRow newRow in dt.Rows)
        {
            value = AppUtilities.ToStringOrEmpty(newRow[columnName]);
        }
        return value;
    }

    /// <summary>
    /// Casts the grid's DataSource to DataTable, so any other kind of source throws. The method
    /// counts rows whose code column equals code. result is reassigned on every row, but count
    /// never drops, so it ends as count &gt;= 2. For example, codes X, Y, X with code X reach 2 and
    /// return true. An empty table returns false.
    /// </summary>
    public static bool HasTwoMatchingRows(GridControl gridControl, string code)
    {
        bool result = false;
        double count = 0;
        var dt = (DataTable)gridControl.DataSource;
        string rowCode = string.Empty;
        foreach (DataRow newRow in dt.Rows)
        {
            // Compares the RowState enum name with fixed text. Rows with that state are neither
            // counted nor have their code column read.
            if (Convert.ToString(newRow.RowState) != StringTable.bju(-4121546))
            {
                rowCode = AppUtilities.ToStringOrEmpty(newRow[StringTable.bju(-4042675)]);
                if (rowCode == code)
                    count = count + 1;
            }
            if (count >= 2)
                result = true;
            else
                result = false;
        }
        return result;
    }
}

/*
 * Static helpers for DevExpress editors and simple sums. Each of the four Configure methods opens
 * a QueryExecutor on SettingsStore.Source, sets its command text and fills a DataTable. Only when
 * FillTable returns zero or less does a Configure method rebind the editor's data source and its
 * display and value members. A positive return leaves the binding as it was, apart from the
 * EditValue reset on editors that have one. MakeUniqueName probes a table through a
 * caller-supplied executor to find a free numbered name, and MessageBeep exposes the Win32 system
 * sound call.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

public sealed class EditorHelpers {
    /// <summary>
    /// Win32 MessageBeep from user32; the type argument picks the system sound and the return value
    /// reports whether it could be played.
    /// </summary>
    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    public static extern bool MessageBeep(uint type);

    /// <summary>
    /// Tries baseName + separator + 1, 2, … up to the row count and stops at the first candidate
    /// HasRowsWhere reports as 0 (free), or at a failed check. Example: with 3 rows, where
    /// suffix 1 is taken and 2 is free, it returns "name&lt;sep&gt;2".
    /// </summary>
    public static string MakeUniqueName(DataTable dataTable, string baseName, string tableName, string fieldName, QueryExecutor executor, PostgresDatabase database) {
        int num = 1;
        string str = string.Empty;
        int num2 = 0;
        string[] strArray = new string[dataTable.Rows.Count + 1];
        // Candidates run only up to the row count, so an empty table skips the loop and returns
        // string.Empty, and if every suffix is taken the last taken candidate comes back.
        while (num <= dataTable.Rows.Count) {
            str = baseName + StringTable.Get(-3981584) + num.ToString();
            // A result of 0 means no matching row and ends the search; a positive result moves on
            // to the next suffix; a negative one stops the loop and returns the candidate just
            // tried.
            num2 = executor.HasRowsWhere(tableName, fieldName, str);
            if (num2 == 0) {
                if (strArray[num] != str) {
                    str = baseName + StringTable.Get(-3981584) + num.ToString();
                    strArray[num] = str;
                    // num becomes Count + 1 and the num++ below lifts it to Count + 2, ending the
                    // loop with str holding the free name.
                    num = dataTable.Rows.Count + 1;
                }
            } else if (num2 < 0) {
                num = dataTable.Rows.Count + 1;
            }
            num++;
        }
        return str;
    }

    /// <summary>
    /// Returns 0.0 for an empty array; a null array makes the foreach throw NullReferenceException.
    /// </summary>
    public static double SumValues(double[] values) {
        double num = 0.0;
        foreach (double num2 in values) {
            num += num2;
        }
        return num;
    }

    /// <summary>
    /// Plain left-to-right double addition, so {0.1, 0.2} gives 0.30000000000000004 rather than
    /// exactly 0.3.
    /// </summary>
    public static double SumAmounts(double[] amounts) {
        double num = 0.0;
        foreach (double num2 in amounts) {
            num += num2;
        }
        return num;
    }

    public static LookUpEdit ConfigureLookUp(LookUpEdit lookUpEdit, string queryString) {
        PostgresDatabase obj = SettingsStore.Source;
        // Cleared before the query runs, so the value is reset even when the query fails and the
        // rest of the binding stays untouched.
        lookUpEdit.EditValue = string.Empty;
        QueryExecutor query = new QueryExecutor(obj);
        query.SetCommandText(StringTable.Get(-4126364));
        DataTable data = null;
        int num = query.FillTable(StringTable.Get(-3995302), ref data);
        // Zero or less counts as success here; a positive result skips the rebinding and returns
        // the editor with its old columns and source.
        if (num <= 0) {
            lookUpEdit.Properties.Columns.Clear();
            // The source is detached before the members and columns change and reattached
            // afterwards, so the new members are never applied against the old table.
            lookUpEdit.Properties.DataSource = null;
            lookUpEdit.Properties.DisplayMember = StringTable.Get(-3951424);
            lookUpEdit.Properties.ValueMember = StringTable.Get(-3951424);
            lookUpEdit.Properties.DropDownRows = 20;
            lookUpEdit.Properties.TextEditStyle = TextEditStyles.Standard;
            lookUpEdit.Properties.DataSource = data;
            lookUpEdit.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo(StringTable.Get(-3951424), StringTable.Get(-3951736), 30, FormatType.None, string.Empty, true, HorzAlignment.Default, ColumnSortOrder.Ascending),
                new LookUpColumnInfo(StringTable.Get(-3992728), StringTable.Get(-3951737), 70, FormatType.None, string.Empty, true, HorzAlignment.Default, ColumnSortOrder.None)
            });
            // Drops only the local reference; the editor still holds the table through DataSource.
            data = null;
        }
        return lookUpEdit;
    }

    public static SearchLookUpEdit ConfigureSearchLookUp(SearchLookUpEdit searchLookUpEdit, string queryString) {
        PostgresDatabase obj = SettingsStore.Source;
        searchLookUpEdit.EditValue = string.Empty;
        QueryExecutor query = new QueryExecutor(obj);
        query.SetCommandText(StringTable.Get(-4126364));
        DataTable data = null;
        int IntRecCount = query.FillTable(StringTable.Get(-3995302), ref data);
        // A positive FillTable result returns at once with only EditValue cleared.
        if (IntRecCount > 0) {
            return searchLookUpEdit;
        }
        // Unlike ConfigureLookUp, no column list is set; only the source and one field used as
        // both display and value member change.
        searchLookUpEdit.Properties.DataSource = null;
        searchLookUpEdit.Properties.DisplayMember = StringTable.Get(-3951424);
        searchLookUpEdit.Properties.ValueMember = StringTable.Get(-3951424);
        searchLookUpEdit.Properties.TextEditStyle = TextEditStyles.Standard;
        searchLookUpEdit.Properties.DataSource = data;
        return searchLookUpEdit;
    }

    public static SearchLookUpEdit ConfigureSearchLookUpMembers(SearchLookUpEdit searchLookUpEdit, string queryString, string commandText, string memberName, PostgresDatabase database, QueryExecutor executor) {
        database = SettingsStore.Source;
        searchLookUpEdit.EditValue = string.Empty;
        executor = new QueryExecutor(database);
        // A null commandText becomes an empty command instead of throwing.
        executor.SetCommandText(commandText ?? string.Empty);
        DataTable data = null;
        int count = executor.FillTable(StringTable.Get(-3995302), ref data);
        if (count > 0) {
            return searchLookUpEdit;
        }
        searchLookUpEdit.Properties.DataSource = null;
        // The same field is shown and stored, so EditValue holds the displayed value.
        searchLookUpEdit.Properties.DisplayMember = memberName ?? string.Empty;
        searchLookUpEdit.Properties.ValueMember = memberName ?? string.Empty;
        searchLookUpEdit.Properties.TextEditStyle = TextEditStyles.Standard;
        searchLookUpEdit.Properties.DataSource = data;
        return searchLookUpEdit;
    }

    /// <summary>
    /// Works on a repository item shared by grid cells, so there is no EditValue to reset;
    /// otherwise it mirrors ConfigureLookUp and adds a third numeric column whose format string
    /// also comes from StringTable.
    /// </summary>
    public static RepositoryItemLookUpEdit ConfigureRepositoryLookUp(RepositoryItemLookUpEdit repositoryItemLookUpEdit, string queryString) {
        PostgresDatabase obj = SettingsStore.Source;
        QueryExecutor query = new QueryExecutor(obj);
        query.SetCommandText(StringTable.Get(-4126364));
        DataTable data = null;
        int num = query.FillTable(StringTable.Get(-3995302), ref data);
        if (num <= 0) {
            repositoryItemLookUpEdit.Columns.Clear();
            repositoryItemLookUpEdit.DataSource = null;
            repositoryItemLookUpEdit.DisplayMember = StringTable.Get(-3951424);
            repositoryItemLookUpEdit.ValueMember = StringTable.Get(-3951424);
            repositoryItemLookUpEdit.DropDownRows = 20;
            repositoryItemLookUpEdit.DataSource = data;
            repositoryItemLookUpEdit.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo(StringTable.Get(-3951424), StringTable.Get(-3951736), 30, FormatType.None, string.Empty, true, HorzAlignment.Default, ColumnSortOrder.Ascending),
                new LookUpColumnInfo(StringTable.Get(-3992728), StringTable.Get(-3951737), 70, FormatType.None, string.Empty, true, HorzAlignment.Default, ColumnSortOrder.None),
                new LookUpColumnInfo(StringTable.Get(-4045340), StringTable.Get(-4045321), 30, FormatType.Numeric, StringTable.Get(-4045635), true, HorzAlignment.Default, ColumnSortOrder.None)
            });
            data = null;
        }
        return repositoryItemLookUpEdit;
    }
}

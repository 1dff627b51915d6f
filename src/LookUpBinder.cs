/*
 * Loads reference data through QueryExecutor and binds it to DevExpress lookups, repository lookup
 * items, combo boxes and checked list boxes. For each control it sets the display and value
 * columns, the visible columns and the popup width. Every loader follows one path: build a
 * QueryExecutor over a PostgresDatabase, set the command text from StringTable.bju, and call
 * FillTable to fill a DataTable by reference. If FillTable's result is above zero it returns;
 * otherwise it configures the control from that table. The database comes from the constructor
 * (m_database) or from SettingsStore.Source, depending on the method. Many loaders put an empty
 * row first so the list offers an empty choice, and the multi-lookup binders share one DataTable
 * across every control they set up.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Npgsql;
using Convert = System.Convert;

// ReSharper disable RedundantNameQualifier
// ReSharper disable once CheckNamespace
internal sealed class LookUpBinder
{
    #region Переменные

    /// <summary>
    /// Database handed in by the constructor. The Populate*, Bind* and Fill* methods build their
    /// executors from it. Every LoadLookUp* method ignores it and reads SettingsStore.Source at
    /// call time instead, so the two groups can query different sources.
    /// </summary>
    private PostgresDatabase m_database;
    /// <summary>
    /// Most methods overwrite this with a fresh QueryExecutor at their start, so it only ever holds
    /// the executor of the latest such call and no query state carries from one call to the next.
    /// LoadLookUpWithBlankRow, LoadLookUpWithDateRow and LoadLookUpWithDateParam use a local
    /// executor and leave this field as it was.
    /// </summary>
    private QueryExecutor m_dataAccessFront;
    private AppUtilities m_helpers = new AppUtilities();

    #endregion

    #region Конструкторы

    /// <summary>
    /// Stores the database without checking it. Nothing is queried until one of the loaders runs,
    /// and each loader builds its own executor from the stored value.
    /// </summary>
    public LookUpBinder(PostgresDatabase database)
    {
        this.m_database = database;
    }
    #endregion
    #region Методы

    #region Подгрузка item-ов для комбобоксов help-ов

    /// <summary>
    /// Configures a RepositoryItemLookUpEdit rather than a control, so the settings reach every
    /// editor that uses this repository item. Data comes from the command at StringTable entry
    /// -4117328. One of three column layouts is chosen by comparing type_Control with two
    /// StringTable entries; any other value, null included, falls through to the three-column
    /// layout.
    /// </summary>
    public void PopulateRepositoryColumns(RepositoryItemLookUpEdit lookUp, string type_Control)
    {
        // A new executor replaces whatever an earlier call left in m_dataAccessFront, so settings
        // from a previous query cannot leak into this one.
        this.m_dataAccessFront = new QueryExecutor(this.m_database);
        this.m_dataAccessFront.SetCommandText(StringTable.bju(-4117328));
        DataTable dtbl = null;
        // FillTable fills dtbl through the ref argument and returns an int. The control is
        // configured only when that int is zero or negative.
        int count = this.m_dataAccessFront.FillTable(StringTable.bju(-3991419), ref dtbl);

        // A positive result leaves the repository item exactly as it was: no columns cleared, no
        // data source swapped, no members changed.
        if (count > 0)
        {
            return;
        }

        // Old columns are removed first so that the AddRange below yields exactly one branch's
        // layout rather than appending to columns from an earlier call.
        lookUp.Columns.Clear();
        // The source is detached before the member names change and reattached after them, so the
        // new DisplayMember and ValueMember are set while no table is bound.
        lookUp.DataSource = null;
        // Display and value use the same column, so the stored edit value is the very field the
        // user sees in the text box.
        lookUp.DisplayMember = StringTable.bju(-3951424);
        lookUp.ValueMember = StringTable.bju(-3951424);
        lookUp.DataSource = dtbl;
        // Standard lets the user type into the editor as well as choose from the popup list.
        lookUp.TextEditStyle = TextEditStyles.Standard;

        // Plain string equality against a StringTable entry. The match is ordinal and
        // case-sensitive, and a null type_Control matches neither this branch nor the next.
        if (type_Control == StringTable.bju(-4117640))
        {
            // LookUpColumnInfo takes field name, caption, width, format type, format string,
            // visibility, alignment and sort order. The two Numeric columns share one format
            // string; the text columns pass an empty one.
            lookUp.Columns.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951736), 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3992728), StringTable.bju(-3951737), 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951352), StringTable.bju(-4038066), 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-4045719), StringTable.bju(-4117644), 100, DevExpress.Utils.FormatType.Numeric, StringTable.bju(-3987350), true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-4045778), StringTable.bju(-4117670), 100, DevExpress.Utils.FormatType.Numeric, StringTable.bju(-3987350), true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

            // 580 is the sum of this branch's column widths: 100 + 200 + 80 + 100 + 100, so the
            // popup fits all five columns exactly.
            lookUp.PopupWidth = 580;
        }
        else if (type_Control == StringTable.bju(-3998054))
        {
            // Four columns: the same three text columns, then a single numeric column 150 wide in
            // place of the two numeric ones above.
            lookUp.Columns.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951736), 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3992728), StringTable.bju(-3951737), 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951352), StringTable.bju(-4038066), 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-4045340), StringTable.bju(-3999727), 150, DevExpress.Utils.FormatType.Numeric, StringTable.bju(-3987350), true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

            // 530 = 100 + 200 + 80 + 150, the total of this branch's four columns.
            lookUp.PopupWidth = 530;
        }
        else
        {
            // Fallback layout for any other type_Control: only the three text columns, with the
            // third narrowed from 80 to 50.
            lookUp.Columns.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951736), 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3992728), StringTable.bju(-3951737), 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951352), StringTable.bju(-4038066), 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

            // These three columns add up to 350, so this popup is 100 wider than its columns.
            lookUp.PopupWidth = 450;
        }
        // Clearing the local drops only this method's reference. The repository item keeps the
        // table through DataSource for as long as it stays bound.
        dtbl = null;
    }

    /// <summary>
    /// Runs the same query and binds the same members, layouts and popup widths as
    /// PopulateRepositoryColumns. A change made to only one of the two leaves them producing
    /// different lists.
    /// </summary>
    public void PopulateRepositoryColumnsAlt(RepositoryItemLookUpEdit lookUp, string type_Control)
    {
        this.m_dataAccessFront = new QueryExecutor(this.m_database);
        this.m_dataAccessFront.SetCommandText(StringTable.bju(-4117328));
        DataTable dtbl = null;
        int count = this.m_dataAccessFront.FillTable(StringTable.bju(-3991419), ref dtbl);

        // Same rule as the other loaders: a positive FillTable result means return with the item
        // untouched.
        if (count > 0)
        {
            return;
        }

        lookUp.Columns.Clear();
        lookUp.DataSource = null;
        lookUp.DisplayMember = StringTable.bju(-3951424);
        lookUp.ValueMember = StringTable.bju(-3951424);
        lookUp.DataSource = dtbl;
        lookUp.TextEditStyle = TextEditStyles.Standard;

        if (type_Control == StringTable.bju(-4117640))
        {
            lookUp.Columns.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951736), 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3992728), StringTable.bju(-3951737), 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951352), StringTable.bju(-4038066), 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-4045719), StringTable.bju(-4117644), 100, DevExpress.Utils.FormatType.Numeric, StringTable.bju(-3987350), true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-4045778), StringTable.bju(-4117670), 100, DevExpress.Utils.FormatType.Numeric, StringTable.bju(-3987350), true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

            lookUp.PopupWidth = 580;
        }
        else if (type_Control == StringTable.bju(-3998054))
        {
            lookUp.Columns.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951736), 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3992728), StringTable.bju(-3951737), 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951352), StringTable.bju(-4038066), 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-4045340), StringTable.bju(-3999727), 150, DevExpress.Utils.FormatType.Numeric, StringTable.bju(-3987350), true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

            lookUp.PopupWidth = 530;
        }
        else
        {
            lookUp.Columns.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951736), 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3992728), StringTable.bju(-3951737), 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951352), StringTable.bju(-4038066), 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

            lookUp.PopupWidth = 450;
        }
        dtbl = null;
    }

    /// <summary>
    /// Same shape as PopulateRepositoryColumns, but it queries StringTable entry -4117688, the
    /// command PopulateLookUpColumns also uses. Member names, column layouts and popup widths are
    /// unchanged.
    /// </summary>
    public void PopulateRepositoryColumnsAltTwo(RepositoryItemLookUpEdit lookUp, string type_Control)
    {
        this.m_dataAccessFront = new QueryExecutor(this.m_database);
        this.m_dataAccessFront.SetCommandText(StringTable.bju(-4117688));
        DataTable dtbl = null;
        int count = this.m_dataAccessFront.FillTable(StringTable.bju(-3991419), ref dtbl);

        // A positive result returns before any setting is touched, so the repository item keeps
        // its earlier source and columns.
        if (count > 0)
        {
            return;
        }

        lookUp.Columns.Clear();
        lookUp.DataSource = null;
        lookUp.DisplayMember = StringTable.bju(-3951424);
        lookUp.ValueMember = StringTable.bju(-3951424);
        lookUp.DataSource = dtbl;
        lookUp.TextEditStyle = TextEditStyles.Standard;

        if (type_Control == StringTable.bju(-4117640))
        {
            lookUp.Columns.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951736), 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3992728), StringTable.bju(-3951737), 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951352), StringTable.bju(-4038066), 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-4045719), StringTable.bju(-4117644), 100, DevExpress.Utils.FormatType.Numeric, StringTable.bju(-3987350), true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-4045778), StringTable.bju(-4117670), 100, DevExpress.Utils.FormatType.Numeric, StringTable.bju(-3987350), true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

            lookUp.PopupWidth = 580;
        }
        else if (type_Control == StringTable.bju(-3998054))
        {
            lookUp.Columns.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951736), 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3992728), StringTable.bju(-3951737), 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951352), StringTable.bju(-4038066), 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-4045340), StringTable.bju(-3999727), 150, DevExpress.Utils.FormatType.Numeric, StringTable.bju(-3987350), true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

            lookUp.PopupWidth = 530;
        }
        else
        {
            lookUp.Columns.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951736), 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3992728), StringTable.bju(-3951737), 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951352), StringTable.bju(-4038066), 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

            lookUp.PopupWidth = 450;
        }
        dtbl = null;
    }

    /// <summary>
    /// LookUpEdit counterpart of PopulateRepositoryColumnsAltTwo. It uses the same command but
    /// configures the control's own Properties, with narrower columns in the first two layouts.
    /// </summary>
    public void PopulateLookUpColumns(LookUpEdit lookup, string type_Control)
    {
        this.m_dataAccessFront = new QueryExecutor(this.m_database);
        this.m_dataAccessFront.SetCommandText(StringTable.bju(-4117688));
        DataTable dtbl = null;
        int count = this.m_dataAccessFront.FillTable(StringTable.bju(-3991419), ref dtbl);

        if (count > 0)
        {
            return;
        }

        // On a LookUpEdit the columns, members and source live on Properties, the editor's
        // built-in repository item, so the same clear, detach, rebind order applies there.
        lookup.Properties.Columns.Clear();
        lookup.Properties.DataSource = null;
        lookup.Properties.DisplayMember = StringTable.bju(-3951424);
        lookup.Properties.ValueMember = StringTable.bju(-3951424);
        lookup.Properties.DataSource = dtbl;
        lookup.Properties.TextEditStyle = TextEditStyles.Standard;

        if (type_Control == StringTable.bju(-4117640))
        {
            // Unlike the repository versions, the third column here is 50 wide instead of 80,
            // giving 100 + 200 + 50 + 100 + 100 = 550, the popup width set below.
            lookup.Properties.Columns.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951736), 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3992728), StringTable.bju(-3951737), 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951352), StringTable.bju(-4038066), 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-4045719), StringTable.bju(-4117644), 100, DevExpress.Utils.FormatType.Numeric, StringTable.bju(-3987350), true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-4045778), StringTable.bju(-4117670), 100, DevExpress.Utils.FormatType.Numeric, StringTable.bju(-3987350), true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

            lookup.Properties.PopupWidth = 550;
        }
        else if (type_Control == StringTable.bju(-3998054))
        {
            // The numeric fourth column is 100 wide here rather than 150, so the total is 100 +
            // 200 + 80 + 100 = 480, matching the width set below.
            lookup.Properties.Columns.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951736), 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3992728), StringTable.bju(-3951737), 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951352), StringTable.bju(-4038066), 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-4045340), StringTable.bju(-3999727), 100, DevExpress.Utils.FormatType.Numeric, StringTable.bju(-3987350), true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

            lookup.Properties.PopupWidth = 480;
        }
        else
        {
            // Same fallback as the repository versions: three text columns totalling 350 inside a
            // 450-wide popup.
            lookup.Properties.Columns.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951736), 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3992728), StringTable.bju(-3951737), 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951352), StringTable.bju(-4038066), 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

            lookup.Properties.PopupWidth = 450;
        }
        // The LookUpEdit's Properties keep the table bound after this local is cleared.
        dtbl = null;
    }

    #endregion

    /// <summary>
    /// Binds a lookup whose first row is blank, so the user can pick "nothing". Like the other
    /// loaders, this one returns early when the fill reports a nonzero result.
    /// </summary>
    public void LoadLookUpWithBlankRow(LookUpEdit lookup)
    {
        // The database is read from SettingsStore.Source when the method runs, not from
        // m_database, so it follows whatever source is current at that moment.
        PostgresDatabase database = SettingsStore.Source;
        // The edit value is cleared before the query, so it is empty even when the method returns
        // early.
        lookup.EditValue = (string.Empty);
        // A local executor is used, so m_dataAccessFront is left untouched by this method.
        QueryExecutor executor = new QueryExecutor(database);
        executor.SetCommandText(StringTable.bju(-4117962));
        DataTable dtbl = null;
        // FillTable gets StringTable entry -3995302 as its first argument. LoadLookUpWithoutClear,
        // LoadLookUpWithoutBlankRow and LoadLookUpSingleNoBlank use the same entry, and the other
        // loaders use -3991419.
        int count = executor.FillTable(StringTable.bju(-3995302), ref dtbl);

        if (count > 0)
        {
            return;
        }

        lookup.Properties.Columns.Clear();
        lookup.Properties.DataSource = null;
        // Display and value are different columns here, so the popup shows one field while
        // EditValue takes the other.
        lookup.Properties.DisplayMember = StringTable.bju(-4041633);
        lookup.Properties.ValueMember = StringTable.bju(-3951424);

        // NewRow builds a row with the table's schema whose fields hold each column's default,
        // DBNull unless a column defines one. This step depends on FillTable having assigned dtbl.
        DataRow drow_action = dtbl.NewRow();
        // InsertAt 0 puts the empty row ahead of every queried row. It is inserted before the
        // table is bound, so it is already there the first time the control reads the table.
        dtbl.Rows.InsertAt(drow_action, 0);

        lookup.Properties.DataSource = dtbl;

        // Narrow widths of 30 and 70. PopupWidth is not set, so the popup keeps whatever width the
        // control already had.
        lookup.Properties.Columns.AddRange(new[] {
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951736), 30, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-4041633), StringTable.bju(-3951737), 70, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        dtbl = null;
    }

    /// <summary>
    /// Same blank-first pattern, but the command text is built from three StringTable pieces with
    /// the current date and time formatted into the middle one.
    /// </summary>
    public void LoadLookUpWithDateRow(LookUpEdit lookup)
    {
        PostgresDatabase database = SettingsStore.Source;
        // Captured once so the whole command refers to a single moment.
        DateTime now = DateTime.Now;
        QueryExecutor executor = new QueryExecutor(database);
        // Convert.ToDateTime on a DateTime returns the same value, so string.Format receives now
        // as is. Here the date becomes part of the SQL text itself, whereas
        // LoadLookUpWithDateParam passes its date as a parameter.
        executor.SetCommandText(StringTable.bju(-4117891) + string.Format(StringTable.bju(-3991560), Convert.ToDateTime(now)) + StringTable.bju(-4117835));
        DataTable dtbl = null;
        int count = executor.FillTable(StringTable.bju(-3991419), ref dtbl);

        if (count > 0)
        {
            return;
        }

        lookup.Properties.Columns.Clear();
        lookup.Properties.DataSource = null;
        lookup.Properties.DisplayMember = StringTable.bju(-3992728);
        // The value member is a different column from the display member, and it is the first of
        // the three columns shown below.
        lookup.Properties.ValueMember = StringTable.bju(-4039117);
        lookup.Properties.DataSource = dtbl;

        // Here the table is bound before the empty row is inserted, so the row is added to an
        // already bound DataTable, whose row-change events let the binding pick it up.
        DataRow drow_own = dtbl.NewRow();
        dtbl.Rows.InsertAt(drow_own, 0);

        // Three columns at widths 30, 100 and 30: the value field, the display field and one more
        // field from the query.
        lookup.Properties.Columns.AddRange(new[] {
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-4039117), StringTable.bju(-3951736), 30, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3992728), StringTable.bju(-4117883), 100, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3992543), StringTable.bju(-3992636), 30, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        dtbl = null;
    }

    public void LoadLookUpWithDateParam(LookUpEdit lookup)
    {
        PostgresDatabase database = SettingsStore.Source;
        // DateTime.ToString with a StringTable format string turns today's date into text using
        // the current culture, so the query receives a string rather than a DateTime.
        string today = DateTime.Now.ToString(StringTable.bju(-3960988));
        QueryExecutor executor = new QueryExecutor(database);
        executor.SetCommandText(StringTable.bju(-4117781));
        // The date goes in as a named parameter instead of being spliced into the command text.
        executor.AddParameter(StringTable.bju(-4118154), today);
        DataTable dtbl = null;
        int count = executor.FillTable(StringTable.bju(-3991419), ref dtbl);

        if (count > 0)
        {
            return;
        }

        lookup.Properties.Columns.Clear();
        lookup.Properties.DataSource = null;
        lookup.Properties.DisplayMember = StringTable.bju(-3992728);
        lookup.Properties.ValueMember = StringTable.bju(-4039117);
        lookup.Properties.DataSource = dtbl;

        // Inserted after DataSource is set, in the same order as LoadLookUpWithDateRow.
        DataRow drow_own = dtbl.NewRow();
        dtbl.Rows.InsertAt(drow_own, 0);

        // Same three-column layout and the same members as LoadLookUpWithDateRow; only the way the
        // date reaches the query differs.
        lookup.Properties.Columns.AddRange(new[] {
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-4039117), StringTable.bju(-3951736), 30, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3992728), StringTable.bju(-4117883), 100, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3992543), StringTable.bju(-3992636), 30, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        dtbl = null;
    }

    /// <summary>
    /// Blank-first lookup from StringTable entry -4118170 that shows one field and stores another.
    /// Its members and columns match LoadLookUpWithDisplayRowAlt, which differs only in the
    /// command.
    /// </summary>
    public void LoadLookUpWithDisplayRow(LookUpEdit lookup)
    {
        PostgresDatabase database = SettingsStore.Source;
        // Unlike the three loaders above, this one keeps its executor in m_dataAccessFront.
        this.m_dataAccessFront = new QueryExecutor(database);
        this.m_dataAccessFront.SetCommandText(StringTable.bju(-4118170));
        DataTable dtbl = null;
        int count = this.m_dataAccessFront.FillTable(StringTable.bju(-3991419), ref dtbl);

        if (count > 0)
        {
            return;
        }

        lookup.Properties.Columns.Clear();
        lookup.Properties.DataSource = null;
        lookup.Properties.DisplayMember = StringTable.bju(-4034190);
        lookup.Properties.ValueMember = StringTable.bju(-3951424);

        // The empty row is inserted before DataSource is assigned, so it is already at index 0
        // when the control first reads the table.
        DataRow drow_own = dtbl.NewRow();
        dtbl.Rows.InsertAt(drow_own, 0);

        lookup.Properties.DataSource = dtbl;

        // The value field comes first at width 30 and the display field second at width 70.
        lookup.Properties.Columns.AddRange(new[] {
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951736), 30, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-4034190), StringTable.bju(-4118104), 70, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        dtbl = null;
    }

    /// <summary>
    /// Identical to LoadLookUpWithDisplayRow except for the command text, StringTable entry
    /// -4118120.
    /// </summary>
    public void LoadLookUpWithDisplayRowAlt(LookUpEdit lookup)
    {
        PostgresDatabase database = SettingsStore.Source;
        this.m_dataAccessFront = new QueryExecutor(database);
        this.m_dataAccessFront.SetCommandText(StringTable.bju(-4118120));
        DataTable dtbl = null;
        int count = this.m_dataAccessFront.FillTable(StringTable.bju(-3991419), ref dtbl);

        if (count > 0)
        {
            return;
        }

        lookup.Properties.Columns.Clear();
        lookup.Properties.DataSource = null;
        lookup.Properties.DisplayMember = StringTable.bju(-4034190);
        lookup.Properties.ValueMember = StringTable.bju(-3951424);

        // As in LoadLookUpWithDisplayRow, the empty row goes in before binding.
        DataRow drow_own = dtbl.NewRow();
        dtbl.Rows.InsertAt(drow_own, 0);

        lookup.Properties.DataSource = dtbl;

        lookup.Properties.Columns.AddRange(new[] {
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951736), 30, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-4034190), StringTable.bju(-4118104), 70, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        dtbl = null;
    }

    /// <summary>
    /// Blank-first lookup whose popup lists only the display field, while EditValue comes from the
    /// -3951424 column, which is not shown.
    /// </summary>
    public void LoadLookUpSingleColumn(LookUpEdit lookup)
    {
        PostgresDatabase database = SettingsStore.Source;
        this.m_dataAccessFront = new QueryExecutor(database);
        this.m_dataAccessFront.SetCommandText(StringTable.bju(-4118055));
        DataTable dtbl = null;
        int count = this.m_dataAccessFront.FillTable(StringTable.bju(-3991419), ref dtbl);

        if (count > 0)
        {
            return;
        }

        lookup.Properties.Columns.Clear();
        lookup.Properties.DataSource = null;
        lookup.Properties.DisplayMember = StringTable.bju(-4042393);
        lookup.Properties.ValueMember = StringTable.bju(-3951424);

        DataRow drow_own = dtbl.NewRow();
        dtbl.Rows.InsertAt(drow_own, 0);

        lookup.Properties.DataSource = dtbl;

        // The only column is the display field, with its own caption entry and a width of 30.
        lookup.Properties.Columns.AddRange(new[] {
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-4042393), StringTable.bju(-4002687), 30, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        dtbl = null;
    }

    /// <summary>
    /// Blank-first lookup whose value member is StringTable entry -3992536 instead of the -3951424
    /// column most other loaders store.
    /// </summary>
    public void LoadLookUpWithValueRow(LookUpEdit lookup)
    {
        PostgresDatabase database = SettingsStore.Source;
        this.m_dataAccessFront = new QueryExecutor(database);
        this.m_dataAccessFront.SetCommandText(StringTable.bju(-4118481));
        DataTable dtbl = null;
        int count = this.m_dataAccessFront.FillTable(StringTable.bju(-3991419), ref dtbl);

        if (count > 0)
        {
            return;
        }

        lookup.Properties.Columns.Clear();
        lookup.Properties.DataSource = null;
        lookup.Properties.DisplayMember = StringTable.bju(-3992728);
        lookup.Properties.ValueMember = StringTable.bju(-3992536);

        DataRow drow_own = dtbl.NewRow();
        dtbl.Rows.InsertAt(drow_own, 0);

        lookup.Properties.DataSource = dtbl;

        // The narrow first column shows the stored value field next to the display text.
        lookup.Properties.Columns.AddRange(new[] {
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3992536), StringTable.bju(-3951736), 30, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3992728), StringTable.bju(-4040332), 70, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        dtbl = null;
    }

    /// <summary>
    /// Unlike the blank-row loaders above, it neither clears the existing columns nor detaches the
    /// old source before rebinding.
    /// </summary>
    public void LoadLookUpWithoutClear(LookUpEdit lookup)
    {
        // Cleared before the query, so an early return still leaves the edit value empty.
        lookup.EditValue = (string.Empty);
        PostgresDatabase database = SettingsStore.Source;
        this.m_dataAccessFront = new QueryExecutor(database);
        this.m_dataAccessFront.SetCommandText(StringTable.bju(-4118414));
        DataTable dtbl = null;
        int count = this.m_dataAccessFront.FillTable(StringTable.bju(-3995302), ref dtbl);

        if (count > 0)
        {
            return;
        }

        // The members are changed while the previous DataSource, if any, is still bound, and the
        // new table replaces it only afterwards.
        lookup.Properties.DisplayMember = StringTable.bju(-3992728);
        lookup.Properties.ValueMember = StringTable.bju(-3951424);

        // Empty first row, as in the other blank-row loaders, inserted before binding.
        DataRow drow_own = dtbl.NewRow();
        dtbl.Rows.InsertAt(drow_own, 0);

        lookup.Properties.DataSource = dtbl;

        // Columns are added to whatever the control already holds because nothing clears them
        // here. Two calls on one control leave four columns in the popup.
        lookup.Properties.Columns.AddRange(new[] {
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951736), 30, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3992728), StringTable.bju(-4034436), 30, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
    }

    /// <summary>
    /// Same steps as LoadLookUpWithoutClear with a different command and no empty row, so the first
    /// queried row is the first choice.
    /// </summary>
    public void LoadLookUpWithoutBlankRow(LookUpEdit lookup)
    {
        lookup.EditValue = (string.Empty);
        PostgresDatabase database = SettingsStore.Source;
        this.m_dataAccessFront = new QueryExecutor(database);
        this.m_dataAccessFront.SetCommandText(StringTable.bju(-4118460));
        DataTable dtbl = null;
        int count = this.m_dataAccessFront.FillTable(StringTable.bju(-3995302), ref dtbl);

        if (count > 0)
        {
            return;
        }

        lookup.Properties.DisplayMember = StringTable.bju(-3992728);
        lookup.Properties.ValueMember = StringTable.bju(-3951424);
        lookup.Properties.DataSource = dtbl;

        // As in LoadLookUpWithoutClear, these columns are appended to any already present.
        lookup.Properties.Columns.AddRange(new[] {
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951736), 30, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3992728), StringTable.bju(-4034436), 30, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
    }

    /// <summary>
    /// One field serves as display member, value member and the only column, and its caption uses
    /// the same StringTable entry as its field name.
    /// </summary>
    public void LoadLookUpSingleNoBlank(LookUpEdit lookup)
    {
        lookup.EditValue = (string.Empty);
        PostgresDatabase database = SettingsStore.Source;
        this.m_dataAccessFront = new QueryExecutor(database);
        this.m_dataAccessFront.SetCommandText(StringTable.bju(-4118273));
        DataTable dtbl = null;
        int count = this.m_dataAccessFront.FillTable(StringTable.bju(-3995302), ref dtbl);

        if (count > 0)
        {
            return;
        }

        // With display and value the same column, EditValue is the shown text itself.
        lookup.Properties.DisplayMember = StringTable.bju(-4059136);
        lookup.Properties.ValueMember = StringTable.bju(-4059136);
        lookup.Properties.DataSource = dtbl;

        lookup.Properties.Columns.AddRange(new[] {
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-4059136), StringTable.bju(-4059136), 30, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
    }

    /// <summary>
    /// Runs one query and binds both lookups to the same DataTable instance with identical member,
    /// style and column settings.
    /// </summary>
    public void BindTwoLookUps(LookUpEdit firstLookup, LookUpEdit secondLookup, string type_Control)
    {
        // Both edit values are cleared before the query, so they are empty even when the method
        // returns early.
        firstLookup.EditValue = (string.Empty);
        secondLookup.EditValue = (string.Empty);
        // Uses m_database from the constructor, unlike the LoadLookUp* methods, with the same
        // command BindEightLookUps uses.
        this.m_dataAccessFront = new QueryExecutor(this.m_database);
        this.m_dataAccessFront.SetCommandText(StringTable.bju(-4114683));
        DataTable dtbl = null;
        int count = this.m_dataAccessFront.FillTable(StringTable.bju(-3991419), ref dtbl);

        if (count > 0)
        {
            return;
        }

        // The blank row gets empty strings in the value and display columns rather than DBNull, so
        // choosing it yields string.Empty, the value set above. Both columns must accept string
        // values for these assignments.
        DataRow drow_own = dtbl.NewRow();
        drow_own[StringTable.bju(-3951424)] = string.Empty;
        drow_own[StringTable.bju(-4041633)] = string.Empty;
        dtbl.Rows.InsertAt(drow_own, 0);

        // Both controls are stripped of columns and detached before either is rebound.
        firstLookup.Properties.Columns.Clear();
        firstLookup.Properties.DataSource = null;
        secondLookup.Properties.Columns.Clear();
        secondLookup.Properties.DataSource = null;

        firstLookup.Properties.DisplayMember = StringTable.bju(-4041633);
        firstLookup.Properties.ValueMember = StringTable.bju(-3951424);
        firstLookup.Properties.TextEditStyle = TextEditStyles.Standard;
        secondLookup.Properties.DisplayMember = StringTable.bju(-4041633);
        secondLookup.Properties.ValueMember = StringTable.bju(-3951424);
        secondLookup.Properties.TextEditStyle = TextEditStyles.Standard;

        // Both lookups point at one table object, so a row added to or removed from dtbl later
        // shows up in both.
        firstLookup.Properties.DataSource = dtbl;
        // Captions reuse the field names because the same StringTable entry is passed for field
        // and caption.
        firstLookup.Properties.Columns.AddRange(new[] {
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951424), 30, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-4041633), StringTable.bju(-4041633), 70, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        secondLookup.Properties.DataSource = dtbl;
        secondLookup.Properties.Columns.AddRange(new[] {
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951424), 30, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-4041633), StringTable.bju(-4041633), 70, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        dtbl = null;
    }

    /// <summary>
    /// Fills a ComboBoxEdit's item list with plain strings from one column, starting with an item
    /// produced from an empty row.
    /// </summary>
    public void FillComboBoxItems(ComboBoxEdit comboBox)
    {
        this.m_dataAccessFront = new QueryExecutor(this.m_database);
        // The value, text style and item list are reset before the query runs, so an early return
        // leaves an empty combo box the user cannot type into.
        comboBox.EditValue = (string.Empty);
        // HideTextEditor hides the text box, so input is limited to choosing from the list.
        comboBox.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
        comboBox.Properties.Items.Clear();
        this.m_dataAccessFront.SetCommandText(StringTable.bju(-4114623));
        DataTable dtbl = null;
        int count = this.m_dataAccessFront.FillTable(StringTable.bju(-3991419), ref dtbl);

        if (count > 0)
        {
            return;
        }

        // An empty row at index 0 becomes the first item; its text is whatever ToStringOrEmpty
        // returns for that row's unset field.
        DataRow drow_own = dtbl.NewRow();
        dtbl.Rows.InsertAt(drow_own, 0);

        // Each row, the inserted one included, adds one item in table order. Items are strings,
        // not rows, so there is no separate value member.
        foreach (DataRow row in dtbl.Rows)
        {
            comboBox.Properties.Items.Add(AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3951424)]));
        }

        dtbl = null;
    }

    /// <summary>
    /// Binds eight lookups to one shared DataTable from the same command as BindTwoLookUps, with
    /// the same empty-string first row. Six use the BindTwoLookUps settings; the third and fourth
    /// use different display and value members.
    /// </summary>
    public void BindEightLookUps(LookUpEdit firstLookup, LookUpEdit secondLookup, LookUpEdit thirdLookup, LookUpEdit fourthLookup, LookUpEdit fifthLookup, LookUpEdit sixthLookup, LookUpEdit seventhLookup, LookUpEdit eighthLookup, string type_Control)
    {
        // All eight values are cleared before querying, so they are empty even if the method
        // returns early.
        firstLookup.EditValue = (string.Empty);
        secondLookup.EditValue = (string.Empty);
        thirdLookup.EditValue = (string.Empty);
        fourthLookup.EditValue = (string.Empty);
        fifthLookup.EditValue = (string.Empty);
        sixthLookup.EditValue = (string.Empty);
        seventhLookup.EditValue = (string.Empty);
        eighthLookup.EditValue = (string.Empty);
        this.m_dataAccessFront = new QueryExecutor(this.m_database);
        this.m_dataAccessFront.SetCommandText(StringTable.bju(-4114683));
        DataTable dtbl = null;
        int count = this.m_dataAccessFront.FillTable(StringTable.bju(-3991419), ref dtbl);

        if (count > 0)
        {
            return;
        }

        // Only the -3951424 and -4041633 fields of the blank row are set to empty strings. The
        // -3992728 field used by the third and fourth lookups keeps its default.
        DataRow drow_own = dtbl.NewRow();
        drow_own[StringTable.bju(-3951424)] = string.Empty;
        drow_own[StringTable.bju(-4041633)] = string.Empty;
        dtbl.Rows.InsertAt(drow_own, 0);

        // Unlike BindTwoLookUps, each control is detached, reconfigured and rebound in turn, so
        // earlier controls are already bound while later ones are still being set up.
        firstLookup.Properties.Columns.Clear();
        firstLookup.Properties.DataSource = null;
        firstLookup.Properties.DisplayMember = StringTable.bju(-4041633);
        firstLookup.Properties.ValueMember = StringTable.bju(-3951424);
        firstLookup.Properties.TextEditStyle = TextEditStyles.Standard;
        firstLookup.Properties.DataSource = dtbl;
        firstLookup.Properties.Columns.AddRange(new[] {
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951424), 30, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-4041633), StringTable.bju(-4041633), 70, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        secondLookup.Properties.Columns.Clear();
        secondLookup.Properties.DataSource = null;
        secondLookup.Properties.DisplayMember = StringTable.bju(-4041633);
        secondLookup.Properties.ValueMember = StringTable.bju(-3951424);
        secondLookup.Properties.TextEditStyle = TextEditStyles.Standard;
        secondLookup.Properties.DataSource = dtbl;
        secondLookup.Properties.Columns.AddRange(new[] {
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951424), 30, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-4041633), StringTable.bju(-4041633), 70, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        // Third lookup: its value member is the field the other lookups display, and it displays
        // the -3992728 field, which is not among its visible columns.
        thirdLookup.Properties.Columns.Clear();
        thirdLookup.Properties.DataSource = null;
        thirdLookup.Properties.DisplayMember = StringTable.bju(-3992728);
        thirdLookup.Properties.ValueMember = StringTable.bju(-4041633);
        thirdLookup.Properties.TextEditStyle = TextEditStyles.Standard;
        thirdLookup.Properties.DataSource = dtbl;
        thirdLookup.Properties.Columns.AddRange(new[] {
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951424), 30, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-4041633), StringTable.bju(-4041633), 70, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        // Fourth lookup: same member choice as the third, same two visible columns.
        fourthLookup.Properties.Columns.Clear();
        fourthLookup.Properties.DataSource = null;
        fourthLookup.Properties.DisplayMember = StringTable.bju(-3992728);
        fourthLookup.Properties.ValueMember = StringTable.bju(-4041633);
        fourthLookup.Properties.TextEditStyle = TextEditStyles.Standard;
        fourthLookup.Properties.DataSource = dtbl;
        fourthLookup.Properties.Columns.AddRange(new[] {
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951424), 30, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-4041633), StringTable.bju(-4041633), 70, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        // Fifth through eighth return to the first lookup's members and columns.
        fifthLookup.Properties.Columns.Clear();
        fifthLookup.Properties.DataSource = null;
        fifthLookup.Properties.DisplayMember = StringTable.bju(-4041633);
        fifthLookup.Properties.ValueMember = StringTable.bju(-3951424);
        fifthLookup.Properties.TextEditStyle = TextEditStyles.Standard;
        fifthLookup.Properties.DataSource = dtbl;
        fifthLookup.Properties.Columns.AddRange(new[] {
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951424), 30, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-4041633), StringTable.bju(-4041633), 70, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        sixthLookup.Properties.Columns.Clear();
        sixthLookup.Properties.DataSource = null;
        sixthLookup.Properties.DisplayMember = StringTable.bju(-4041633);
        sixthLookup.Properties.ValueMember = StringTable.bju(-3951424);
        sixthLookup.Properties.TextEditStyle = TextEditStyles.Standard;
        sixthLookup.Properties.DataSource = dtbl;
        sixthLookup.Properties.Columns.AddRange(new[] {
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951424), 30, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-4041633), StringTable.bju(-4041633), 70, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        seventhLookup.Properties.Columns.Clear();
        seventhLookup.Properties.DataSource = null;
        seventhLookup.Properties.DisplayMember = StringTable.bju(-4041633);
        seventhLookup.Properties.ValueMember = StringTable.bju(-3951424);
        seventhLookup.Properties.TextEditStyle = TextEditStyles.Standard;
        seventhLookup.Properties.DataSource = dtbl;
        seventhLookup.Properties.Columns.AddRange(new[] {
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951424), 30, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-4041633), StringTable.bju(-4041633), 70, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        eighthLookup.Properties.Columns.Clear();
        eighthLookup.Properties.DataSource = null;
        eighthLookup.Properties.DisplayMember = StringTable.bju(-4041633);
        eighthLookup.Properties.ValueMember = StringTable.bju(-3951424);
        eighthLookup.Properties.TextEditStyle = TextEditStyles.Standard;
        eighthLookup.Properties.DataSource = dtbl;
        eighthLookup.Properties.Columns.AddRange(new[] {
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951424), 30, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-4041633), StringTable.bju(-4041633), 70, DevExpress.Utils.FormatType.None, "",true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        dtbl = null;
    }

    /// <summary>
    /// Like FillComboBoxItems, but with a different command and column, and the leading empty item
    /// is added as string.Empty directly rather than through an inserted row.
    /// </summary>
    public void FillComboBoxItemsWithBlank(ComboBoxEdit comboBox)
    {
        this.m_dataAccessFront = new QueryExecutor(this.m_database);
        // As in FillComboBoxItems, the reset happens before the query, so a failed check leaves
        // the box empty.
        comboBox.EditValue = (string.Empty);
        comboBox.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
        comboBox.Properties.Items.Clear();
        this.m_dataAccessFront.SetCommandText(StringTable.bju(-4114541));
        DataTable dtbl = null;
        int count = this.m_dataAccessFront.FillTable(StringTable.bju(-3991419), ref dtbl);

        if (count > 0)
        {
            return;
        }

        // The empty item is added only after the fill passes the check, so an early return leaves
        // no items at all.
        comboBox.Properties.Items.Add(string.Empty);

        // Every queried row follows the empty item, in table order, one string each.
        foreach (DataRow row in dtbl.Rows)
        {
            comboBox.Properties.Items.Add(AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4059136)]));
        }

        dtbl = null;
    }

    /// <summary>
    /// Fills a CheckedListBoxControl with one item per row, each with a value from the -3951424
    /// column and a caption from the -4034190 column, all checked and enabled.
    /// </summary>
    public void FillCheckedListItems(CheckedListBoxControl checkedList)
    {
        this.m_dataAccessFront = new QueryExecutor(this.m_database);
        this.m_dataAccessFront.SetCommandText(StringTable.bju(-4114460));
        DataTable dtbl = null;
        int count = this.m_dataAccessFront.FillTable(StringTable.bju(-3991419), ref dtbl);

        if (count > 0)
        {
            return;
        }

        // Items are cleared only after the fill passes the check, so an early return keeps the
        // list's previous items, unlike the combo-box fillers, which clear first.
        checkedList.Items.Clear();

        foreach (DataRow row in dtbl.Rows)
        {
            // The (object) cast selects the Add overload taking value, description, check state
            // and enabled flag. Every item starts checked, so all values count as selected until
            // the user unchecks some.
            checkedList.Items.Add((object)AppUtilities.ConvertNullableString(row[StringTable.bju(-3951424)]), AppUtilities.ConvertNullableString(row[StringTable.bju(-4034190)]), CheckState.Checked, true);
        }

        dtbl = null;
    }

    /// <summary>
    /// Same as FillCheckedListItems except for the command, StringTable entry -4114897, and the
    /// caption column, entry -3992543.
    /// </summary>
    public void FillCheckedListItemsAlt(CheckedListBoxControl checkedList)
    {
        this.m_dataAccessFront = new QueryExecutor(this.m_database);
        this.m_dataAccessFront.SetCommandText(StringTable.bju(-4114897));
        DataTable dtbl = null;
        int count = this.m_dataAccessFront.FillTable(StringTable.bju(-3991419), ref dtbl);

        if (count > 0)
        {
            return;
        }

        checkedList.Items.Clear();

        foreach (DataRow row in dtbl.Rows)
        {
            // Values still come from the -3951424 column; only the caption source differs from
            // FillCheckedListItems.
            checkedList.Items.Add((object)AppUtilities.ConvertNullableString(row[StringTable.bju(-3951424)]), AppUtilities.ConvertNullableString(row[StringTable.bju(-3992543)]), CheckState.Checked, true);
        }

        dtbl = null;
    }

    #endregion
}

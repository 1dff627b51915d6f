/*
 * Lets the user pick a report from a list, set range filters and a sort order, and open the report
 * either as a form or as a preview. The constructor connects the report catalog and builds the
 * query helpers, and the Load event then fills the lookups, sort options and report list. On
 * Display or Preview, BuildReportData rebuilds the shared reportDataSet from the current filter
 * controls, adding a result table and a one-row profile table. The chosen report file is then
 * opened over that data set. Small handlers keep the two sort buttons exclusive and copy each
 * start value into its paired range box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed partial class ReportForm7 : XtraForm
{
    /// <summary>
    /// Shared output of BuildReportData, cleared and refilled on each Display or Preview and then
    /// handed to the report opener.
    /// </summary>
    DataSet reportDataSet = new DataSet(StringTable.Get(-3975193));
    QueryExecutor dr_util;
    LookUpBinder kh_util;
    /// <summary>
    /// report_models serves only the report list query, and company_key is spliced into that
    /// query's text.
    /// </summary>
    Database report_models = new Database(); string company_key = string.Empty;
    ReportHelper ut;

    public ReportForm7()
    {
        InitializeComponent();
        dr_util = new QueryExecutor(SettingsStore.Current);
        kh_util = new LookUpBinder(SettingsStore.Current);
        ut = new ReportHelper();
        // Connecting here, before the form is shown, lets the Load handler query the report list
        // straight away.
        report_models.Connect();
        company_key = StringTable.Get(-3952452);
    }


    /// <summary>
    /// Maps a sort option label to the column fragment used in the order clause. The three labels
    /// match the items InitForm puts in cmbSortOrder. Any other text, such as an empty box, falls
    /// back to the same column as the first option.
    /// </summary>
    private string GetOrderColumn(string w)
    {
        string output_type = string.Empty;
        #region method

        if (w == StringTable.Get(-3952479))
        {
            output_type = StringTable.Get(-3952495);
        }
        else if (w == StringTable.Get(-3968599))
        {
            output_type = StringTable.Get(-3952390);
        }
        else if (w == StringTable.Get(-3992636))
        {
            output_type = StringTable.Get(-3952401);
        }
        else
        {
            output_type = StringTable.Get(-3952495);
        }

        #endregion
        return output_type;
    }

    private void InitForm()
    {
        #region method

        PostgresDatabase de = SettingsStore.Current;

        // Both range lookups get the same list with a blank row, which shows as the NullText
        // "All".
        UiHelpers.LoadLookUpWithBlankRow(lkpEnd, de, dr_util);
        UiHelpers.LoadLookUpWithBlankRow(lkpEndTo, de, dr_util);

        cmbSortOrder.Properties.Items.Clear();
        cmbSortOrder.Properties.Items.Add(StringTable.Get(-3952479));
        cmbSortOrder.Properties.Items.Add(StringTable.Get(-3968599));
        cmbSortOrder.Properties.Items.Add(StringTable.Get(-3992636));
        // Preselecting the first option means GetOrderColumn receives one of its known labels
        // unless the user types other text.
        cmbSortOrder.EditValue = StringTable.Get(-3952479);

        LoadReportList();

        // Preview can only be used when export is allowed; Display stays enabled either way.
        if (!AppSettings.IsExportAllowed) btnPreview.Enabled = false;

        #endregion
    }


    private void LoadReportList()
    {
        DataTable dt1 = new DataTable(StringTable.Get(-3972690));

        // The company key sits between two fixed fragments of the query text.
        string scmd = StringTable.Get(-3956179) + company_key + StringTable.Get(-3956099);

        dt1 = report_models.QueryTable(scmd);

        foreach (DataRow d in dt1.Rows)
        {
            // Items are appended with image index 0, the single image loaded into imgReports. The
            // list is not cleared first, so this relies on running once from Load.
            lstReports.Items.Add(AppUtilities.ToStringOrEmpty(d[StringTable.Get(-3956134)]), 0);
        }
    }

    /// <summary>
    /// Requires a selected report; both button handlers return early when SelectedIndex is -1.
    /// </summary>
    private void BuildReportData()
    {
        #region method

        string scmd = string.Empty;

        reportDataSet.Tables.Clear();

        string filter = lstReports.SelectedItem.ToString();

        // The selected report name picks one of two query tails, and both embed the current time
        // through the format string.
        if (filter.Equals(StringTable.Get(-3952428)))
        {
            scmd = StringTable.Get(-3948752) + string.Format(StringTable.Get(-3991560), DateTime.Now) + StringTable.Get(-3949038);
        }
        else
        {
            scmd = StringTable.Get(-3948752) + string.Format(StringTable.Get(-3991560), DateTime.Now) + StringTable.Get(-3948830);
        }

        // The first range clause is added only when both boxes hold text. For example, "A" with an
        // empty second box skips it, so that range is not filtered.
        if(!(this.txtStart.Text.Trim().Equals(string.Empty) || this.txtStartTo.Text.Trim().Equals(string.Empty)))
        {
            scmd += StringTable.Get(-3949133);
        }

        if (!(this.lkpEnd.Text.Trim().Equals(string.Empty) || this.lkpEndTo.Text.Trim().Equals(string.Empty)))
        {
            scmd += StringTable.Get(-3949062);
        }

        // The Down state uses the order clause as it is; the Up state appends an extra fragment
        // after the column.
        if (btnSortDown.Checked)
        {
            scmd = scmd + StringTable.Get(-3951921) + GetOrderColumn(cmbSortOrder.Text);
        }
        else
        {
            scmd = scmd + StringTable.Get(-3951921) + GetOrderColumn(cmbSortOrder.Text) + StringTable.Get(-3952321);
        }

        dr_util.SetCommandText(scmd);

        // All five parameters are added even when their clauses were skipped, and lkpDescription's
        // value is passed although that control is hidden.
        dr_util.AddParameter(StringTable.Get(-3952348), txtStart.EditValue);
        dr_util.AddParameter(StringTable.Get(-3952367), txtStartTo.EditValue);
        dr_util.AddParameter(StringTable.Get(-3949113), lkpEnd.EditValue);
        dr_util.AddParameter(StringTable.Get(-3949519), lkpEndTo.EditValue);
        dr_util.AddParameter(StringTable.Get(-3949533), lkpDescription.EditValue);

        DataTable dt = null;
        int r = dr_util.FillTable(StringTable.Get(-3949540), ref dt);

        // A positive result from FillTable ends the build here, leaving reportDataSet with no
        // tables; the caller still opens the report over it.
        if (r > 0) { return; }
        reportDataSet.Tables.Add(dt);

        dt = null;
        #region extra
        // The second query's first row is copied field by field into a ProfileTable, which becomes
        // the data set's second table.
        scmd = StringTable.Get(-3952382); dr_util.SetCommandText(scmd);
        int res = dr_util.FillTable(StringTable.Get(-3974910), ref dt);
        if (res > 0) { return; }
        if (dt == null) { return; }

        DataRow k = dt.Rows[0];

        ProfileTable profile = new ProfileTable();

        profile.SetCellText(StringTable.Get(-3955100), AppUtilities.ToStringOrEmpty(k[StringTable.Get(-3992728)]));
        profile.SetCellText(StringTable.Get(-3955127), AppUtilities.ToStringOrEmpty(k[StringTable.Get(-3954360)]));
        profile.SetCellText(StringTable.Get(-3955013), AppUtilities.ToStringOrEmpty(k[StringTable.Get(-3954363)]));
        profile.SetCellText(StringTable.Get(-3955019), AppUtilities.ToStringOrEmpty(k[StringTable.Get(-3954249)]));
        profile.SetCellText(StringTable.Get(-3955033), AppUtilities.ToStringOrEmpty(k[StringTable.Get(-3954270)]));
        profile.SetCellText(StringTable.Get(-3955043), AppUtilities.ToStringOrEmpty(k[StringTable.Get(-3954280)]));
        profile.SetCellText(StringTable.Get(-3955064), AppUtilities.ToStringOrEmpty(k[StringTable.Get(-3954281)]));
        profile.SetCellImage(StringTable.Get(-3955066), AppUtilities.ToImageOrNull(k[StringTable.Get(-3954304)]));

        dt = profile.GetTable();
        reportDataSet.Tables.Add(dt);
        #endregion

        #endregion
    }

    private void Form1_Load(object sender, EventArgs e)
    {
        InitForm();
    }

    private void lkpEnd_EditValueChanged(object sender, EventArgs e)
    {
        // Sets the upper bound equal to the lower one after each change, so picking one value
        // filters on that single value until lkpEndTo is changed.
        lkpEndTo.EditValue = lkpEnd.EditValue;
    }

    private void btnPreview_Click(object sender, EventArgs e)
    {
        if (lstReports.SelectedIndex == -1)
        {
            return;
        }
        string fname = lstReports.SelectedItem.ToString();
        BuildReportData();

        // The report file path is the startup folder plus the selected name and the configured
        // extension.
        ReportHelper.OpenReportForm(Application.StartupPath + "\\" + fname + AppSettings.ReportFileExtension, reportDataSet);
    }

    private void btnDisplay_Click(object sender, EventArgs e)
    {
        if (lstReports.SelectedIndex == -1)
        {
            return;
        }
        string fname = lstReports.SelectedItem.ToString();
        BuildReportData();

        ReportHelper.ShowReportPreview(Application.StartupPath + "\\" + fname + AppSettings.ReportFileExtension, reportDataSet);
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Together with btnSortUp_CheckedChanged this keeps exactly one sort button checked; the
    /// designer starts with Down checked.
    /// </summary>
    private void btnSortDown_CheckedChanged(object sender, EventArgs e)
    {
        if (btnSortDown.Checked)
        {
            btnSortUp.Checked = false;
        }
        else
        {
            btnSortUp.Checked = true;
        }
    }

    private void btnSortUp_CheckedChanged(object sender, EventArgs e)
    {
        if (btnSortUp.Checked)
        {
            btnSortDown.Checked = false;
        }
        else
        {
            btnSortDown.Checked = true;
        }
    }

    private void txtStart_KeyDown(object sender, KeyEventArgs e)
    {
        // Enter turns the typed text into an edit value through the helper.
        if (e.KeyCode == Keys.Return) { ut.SetEditValueFromText(txtStart); }
    }

    private void btnSearchStart_Click(object sender, EventArgs e)
    {
        ut.SetEditTextFromSource(txtStart);
        // The start value is copied to txtStartTo so that a lookup yields a one-value range.
        txtStartTo.EditValue = txtStart.Text;
    }

    private void txtStart_EditValueChanged(object sender, EventArgs e)
    {
        // Mirrors every change of the start box into txtStartTo, overwriting whatever the second
        // box held.
        txtStartTo.EditValue = txtStart.Text;
    }

    private void btnSearchStartTo_Click(object sender, EventArgs e)
    {
        ut.SetEditTextFromSource(txtStartTo);
    }

    private void txtStartTo_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return) { ut.SetEditValueFromText(txtStartTo); }
    }


    private void txtStartTo_EditValueChanged(object sender, EventArgs e)
    {

    }
}

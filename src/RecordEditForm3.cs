/*
 * A two-page wizard dialog edits one settings record and a grid of coded items with rates, and
 * writes both to the database through QueryExecutor. On Load, InitializeData builds the in-memory
 * items table and fills the editors from SettingsStore2 and the database, and UpdateNavigation
 * keeps the Previous, Next and Finish buttons in step with currentPage. Each grid cell edit is
 * written to the database at once, keyed by a hidden old-code column. Finish runs SaveSettings,
 * which updates the settings row and then calls SaveItems to rewrite per-item rates and insert
 * dated rate rows. Every database step goes through the shared query field, and closing is blocked
 * until SaveSettings sets closeAllowed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;

public sealed class RecordEditForm3 : DevExpress.XtraEditors.XtraForm {
    /// <summary>
    /// currentPage is the index of the selected tab page; lastPage is 1 because there are two
    /// pages, and the navigation handlers keep currentPage within 0..lastPage.
    /// </summary>
    private int currentPage = 0; private int lastPage = 1; private QueryExecutor query;
    /// <summary>
    /// These field names use the same StringTable keys as the columns built in CreateItemsTable.
    /// oldCodeField is the hidden column that holds each row's code as it was last written, so the
    /// edit handlers can still find the row after its code changes.
    /// </summary>
    private DataTable itemsTable; private string oldCodeField = StringTable.Get(-3981116);
    private string codeField = StringTable.Get(-3977429); private string nameField = StringTable.Get(-3977446);
    private string rateField = StringTable.Get(-3977464); private string tableName = StringTable.Get(-3977465);
    /// <summary>
    /// periodStart and periodEnd hold the last valid twelve-month range, which rangeLabel shows.
    /// </summary>
    private DateTime periodEnd = DateTime.Now; private DateTime periodStart = DateTime.Now;
    /// <summary>
    /// Form_FormClosing cancels every close while this is false.
    /// </summary>
    private bool closeAllowed = false;
    public RecordEditForm3() {
        // The query field exists from construction, but RefreshGrid and FillComboBox later replace
        // it with a new instance.
        InitializeComponent(); query = new QueryExecutor(SettingsStore.Source);
        closeAllowed = false;
    }
    /// <summary>
    /// CreateItemsTable must run before RefreshGrid, because RefreshGrid imports rows into
    /// itemsTable and binds it to the grid.
    /// </summary>
    private void InitializeData() {
        CreateItemsTable();
        AppUtilities.FillMonthItems(monthCombo);
        AppUtilities.FillMonthItems(periodCombo);
        periodCombo.EditValue = StringTable.Get(-3977366);
        monthCombo.EditValue = AppUtilities.GetMonthName(DateTime.Today.Month);
        yearSpin.Value = DateTime.Today.Year;
        
        AppUtilities.ClearRepositoryFormat(rateRepositoryEdit);
        AppUtilities.ClearColumnFormat(colRate);
        RefreshGrid();
        FillComboBox(defaultCombo, true);
        kindRepositoryCombo.Items.Clear();
        kindRepositoryCombo.Items.Add(string.Empty);
        kindRepositoryCombo.Items.Add(StringTable.Get(-3977371));
        kindRepositoryCombo.Items.Add(StringTable.Get(-3977379));
        
        infoLabel.Text = StringTable.Get(-3977387);
        
        // The entries are loaded here before the static LookupValue calls below read them.
        SettingsStore2 settings = new SettingsStore2();
        settings.LoadEntries(SettingsStore.Source);
        nameEdit.EditValue = SettingsStore2.LookupValue(StringTable.Get(-3995929));
        addressEdit.EditValue = SettingsStore2.LookupValue(StringTable.Get(-3995946));
        address2Edit.EditValue = SettingsStore2.LookupValue(StringTable.Get(-3995964));
        detail1Edit.EditValue = SettingsStore2.LookupValue(StringTable.Get(-3996374));
        detail2Edit.EditValue = SettingsStore2.LookupValue(StringTable.Get(-3996379));
        defaultCombo.EditValue = SettingsStore2.LookupValue(StringTable.Get(-3970711));
        // Without multiple currencies the items page is hidden and currentPage is set to lastPage.
        // As a result, the UpdateNavigation call in Form_Load disables Next and enables Finish on
        // the first visible page.
        if(AppSettings.UseMultipleCurrencies == false) {
            itemsPage.PageVisible = false; currentPage = 1;
            nextButton.Visible = false; previousButton.Visible = false;
            finishButton.Enabled = true;
        }
    }
    /// <summary>
    /// Builds six columns: old code, code, name, rate (double), default flag (bool) and kind. The
    /// grid columns and the edit handlers address them by the same keys.
    /// </summary>
    private void CreateItemsTable() {
        itemsTable = null;
        itemsTable = new DataTable(StringTable.Get(-3977551));
        itemsTable.Columns.Add(StringTable.Get(-3981116), typeof(string));
        itemsTable.Columns.Add(StringTable.Get(-3977429), typeof(string));
        itemsTable.Columns.Add(StringTable.Get(-3977446), typeof(string));
        itemsTable.Columns.Add(StringTable.Get(-3977464), typeof(double));
        itemsTable.Columns.Add(StringTable.Get(-3977556), typeof(bool));
        itemsTable.Columns.Add(StringTable.Get(-3977576), typeof(string));
    }
    /// <summary>
    /// With only two pages, currentPage is 0 or lastPage, so only the first two branches occur.
    /// Setting SelectedTabPageIndex at the end raises SelectedPageChanged when the page actually
    /// changes. That handler calls this method again, and the second call selects the same page, so
    /// no further event follows.
    /// </summary>
    private void UpdateNavigation() {
        if(currentPage == 0) {
            previousButton.Enabled = false; nextButton.Enabled = true;
            finishButton.Enabled = false;
        }
        else if(currentPage == lastPage) {
            previousButton.Enabled = true; nextButton.Enabled = false;
            finishButton.Enabled = true;
        }
        else {
            previousButton.Enabled = true; nextButton.Enabled = true;
            finishButton.Enabled = false;
        }
        tabControl.SelectedTabPageIndex = currentPage;
    }
    /// <summary>
    /// Derives a twelve-month range from the year and the period combo's index. For example, year
    /// 2024 with index 3 gives start 2024-04-01 and end 2024-04-01 plus one year minus one day,
    /// which is 2025-03-31.
    /// </summary>
    private void UpdatePeriodLabel() {
        int year;
        year = Convert.ToInt32(yearSpin.EditValue);
        // While the year box holds a year outside its own range (as it is retyped), the last range stays.
        if (year >= yearSpin.Properties.MinValue && year <= yearSpin.Properties.MaxValue) {
            periodStart = new DateTime(year, 1, 1).AddMonths(periodCombo.SelectedIndex);
            periodEnd = periodStart.AddYears(1).AddDays(-1);
        }
        rangeLabel.Text = periodStart.ToString( StringTable.Get(-3977577)) + StringTable.Get(-3977596) + periodEnd.ToString( StringTable.Get(-3977577));
        // Each change of period or year also resets the status text on the items page.
        statusLabel.Text = StringTable.Get(-3977488);
        
    }
    /// <summary>
    /// A FillTable result above zero is treated as failure: the method returns and the combo keeps
    /// its old items. When more than one row has the default flag set, the last one wins. When none
    /// has it, defaultCode stays empty.
    /// </summary>
    public void FillComboBox(DevExpress.XtraEditors.ComboBoxEdit combo, bool selectDefault) {
        string defaultCode = string.Empty;
        query = new QueryExecutor(SettingsStore.Source);
        query.SetCommandText(StringTable.Get(-3977936));
        DataTable table = null;
        int result = query.FillTable(StringTable.Get(-3977866), ref table);
        if(result > 0)
            return;

        combo.Properties.Items.Clear();
        foreach(DataRow row in table.Rows) {
            combo.Properties.Items.Add(AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3977429)]));
            if(AppUtilities.ToBoolOrFalse(row[StringTable.Get(-3977556)]))
                defaultCode = AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3977429)]);
        }
        // ItemsView_ValidateRow passes false so that refreshing the list does not override the
        // user's current choice.
        if(selectDefault)
            combo.EditValue = defaultCode;
    }
    /// <summary>
    /// itemsTable is not cleared here, so each call appends the fetched rows to those already in
    /// the table.
    /// </summary>
    public void RefreshGrid() {
        query = new QueryExecutor(SettingsStore.Source);
        query.SetCommandText(StringTable.Get(-3977887));
        int selectedRow;
        DataTable table = null; int result = query.FillTable(StringTable.Get(-3977866), ref table);
        if (result > 0)
            return;
        foreach (DataRow row in table.Rows) {
            itemsTable.NewRow();
            itemsTable.ImportRow(row);
        }

        // GetSelectedRows returns an empty array when nothing is selected, so indexing it throws,
        // the exception is swallowed and -1 is kept.
        selectedRow = -1;
        try {
            selectedRow = itemsView.GetSelectedRows()[0];
        }catch(Exception ) {}
        itemsView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
        itemsView.OptionsSelection.MultiSelect = true;
        // The grid is bound to itemsTable itself, so grid edits change its rows, and SaveItems
        // later reads those same rows.
        itemsGrid.DataSource = itemsTable;

        itemsView.ClearSelection();
        itemsView.SelectRow(selectedRow);
    }
    private void SaveSettings() {
        string message = string.Empty;
        
        closeAllowed = true;

        // A blank or whitespace-only name stops the save, switches to the first page and focuses
        // the name box.
        if(nameEdit.Text.Trim().Equals(string.Empty)) {
            message = StringTable.Get(-3977750);
            MessageBox.Show(message, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            tabControl.SelectedTabPageIndex = 0; nameEdit.Focus();
            return;
        }

        // Updates the single row matched by the where clause. Month and period are stored 1-based
        // (SelectedIndex 0 becomes "1"), and month and year are each written under two different
        // field keys.
        query.SetMode(QueryExecutor.QueryMode.UpdateWhere, StringTable.Get(-3977783));
        query.SetWhereClause(StringTable.Get(-3991305), StringTable.Get(-3971244));
        query.AddUpdateField(StringTable.Get(-3995929), nameEdit.Text);
        query.AddUpdateField(StringTable.Get(-3995946), addressEdit.Text);
        query.AddUpdateField(StringTable.Get(-3995964), address2Edit.Text);
        query.AddUpdateField(StringTable.Get(-3996374), detail1Edit.Text);
        query.AddUpdateField(StringTable.Get(-3996379), detail2Edit.Text);
        query.AddUpdateField(StringTable.Get(-3970798), (monthCombo.SelectedIndex + 1).ToString());
        query.AddUpdateField(StringTable.Get(-3970812), yearSpin.EditValue.ToString());
        query.AddUpdateField(StringTable.Get(-3970774), (periodCombo.SelectedIndex + 1).ToString());
        query.AddUpdateField(StringTable.Get(-3970366), (monthCombo.SelectedIndex + 1).ToString());
        query.AddUpdateField(StringTable.Get(-3970341), yearSpin.EditValue.ToString());
        query.AddUpdateField(StringTable.Get(-3970711), defaultCombo.Text);
        query.AddUpdateField(StringTable.Get(-3978184), 1);
        // The form closes only if both the settings update and SaveItems finish without throwing.
        // Any exception from either one, including the last unguarded statement in SaveItems, is
        // reported here and leaves the form open.
        try {
            query.Execute();
            SaveItems();
            message = StringTable.Get(-3968657);
            MessageBox.Show(message, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.Close();
        }
        catch(Exception ex) {
            message = StringTable.Get(-3968692);
            DialogLauncher.ShowSearchDialog(message, ex.Message);
        }
    }
    /// <summary>
    /// First runs one fixed statement with database errors ignored. It then visits every grid row:
    /// it runs a parameterised statement for the row and inserts a dated rate row for its code.
    /// Finally it runs a statement parameterised by the default code.
    /// </summary>
    private void SaveItems() {
        string sql = string.Empty;
        double rate;
        string defaultCode = defaultCombo.Text.Trim();
        sql = StringTable.Get(-3978197);
        query.SetCommandText(sql);
        try {
            query.ExecuteWithRetry();
        }
        catch (DbException) { };
        foreach (DataRow row in itemsTable.Rows) {
            string code = AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3977429)]);
            rate = 1;
            sql = StringTable.Get(-3978232);
            query.SetCommandText(sql);
            if (code.Equals(defaultCode)) {

                rate = 1;
                query.AddParameter(StringTable.Get(-3978060), rate);
                query.AddParameter(StringTable.Get(-3978080), true);
                query.AddParameter(StringTable.Get(-3978081), string.Empty);
            }
            else {
                rate = AppUtilities.ToDoubleOrZero(row[StringTable.Get(-3977464)]);
                query.AddParameter(StringTable.Get(-3978060), rate);
                query.AddParameter(StringTable.Get(-3978080), false);
                query.AddParameter(StringTable.Get(-3978081), modeRadioGroup.EditValue);
            }

            // The code parameter is added after either branch, so every execution of the statement
            // receives it.
            query.AddParameter(StringTable.Get(-3978102), code);
            try {
                query.ExecuteWithRetry();
            }
            catch (DbException) { };
            // The start date is the first day of the chosen month and year; GetMonthIndex must
            // return 1 to 12, or the DateTime constructor throws.
            int month = AppUtilities.GetMonthIndex(monthCombo.Text);
            int year = Convert.ToInt32(yearSpin.EditValue);
            DateTime startDate = new DateTime(year, month, 1);
            query.SetMode(QueryExecutor.QueryMode.Insert, StringTable.Get(-3978112));
            query.AddFirstField(StringTable.Get(-3977429), code);
            query.AddFirstField(StringTable.Get(-3992807), startDate);
            query.AddFirstField(StringTable.Get(-3977464), rate);
            try {
                query.Execute();
            }
            catch (DbException) { };
        }
        sql = StringTable.Get(-3977996);
        query.SetCommandText(sql);
        query.AddParameter(StringTable.Get(-3978102), defaultCombo.EditValue);
        query.ExecuteWithRetry();
    }
    /// <summary>
    /// Clamps at the first page, then refreshes the buttons and the selected tab.
    /// </summary>
    private void PreviousButton_Click(object sender, EventArgs e) {
        if(currentPage != 0)
            currentPage--;
        UpdateNavigation();
    }
    /// <summary>
    /// Clamps at lastPage, then refreshes the buttons and the selected tab.
    /// </summary>
    private void NextButton_Click(object sender, EventArgs e) {
        if(currentPage != lastPage)
            currentPage++;
        UpdateNavigation();
    }
    private void Form_Load(object sender, EventArgs e) {
        InitializeData();
        UpdateNavigation();
    }
    private void PeriodCombo_SelectedIndexChanged(object sender, EventArgs e) {
        UpdatePeriodLabel();
    }
    private void YearSpin_EditValueChanged(object sender, EventArgs e) {
        UpdatePeriodLabel();
    }
    /// <summary>
    /// Keeps currentPage in step when the user clicks a tab directly instead of using the buttons.
    /// </summary>
    private void TabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) {
        currentPage = tabControl.SelectedTabPageIndex; UpdateNavigation();
    }
    /// <summary>
    /// The old code is read before any write and is the key for all three updates. An empty old
    /// code means the row is new, so a changed code is inserted instead of updated. Blank codes and
    /// names are never written.
    /// </summary>
    private void ItemsView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
        string oldCode = itemsView.GetRowCellValue(e.RowHandle, oldCodeField).ToString();
        string newCode = itemsView.GetRowCellValue(e.RowHandle, codeField).ToString();
        object value = e.Value;
        if(e.Column.FieldName.Equals(codeField)) {
            if(!newCode.Equals(oldCode)) {
                
                if( oldCode.Equals(string.Empty) ) {
                    if(!value.ToString().Trim().Equals(string.Empty)) {
                        query.SetMode(QueryExecutor.QueryMode.Insert, tableName);
                        query.AddFirstField(codeField, value);
                        query.Execute();
                    }

                }
                else {
                    if (!value.ToString().Trim().Equals(string.Empty)) {
                        query.SetMode(QueryExecutor.QueryMode.Update, tableName);
                        query.AddSecondField(codeField, value);
                        query.AddKeyField(codeField, StringTable.Get(-3990232), oldCode, string.Empty);
                        query.Execute();
                    }
                }
                // Recording the new code makes later edits on this row match the database key. The
                // CellValueChanged event this raises is for the old-code column, which none of the
                // branches handles.
                itemsView.SetRowCellValue(e.RowHandle, oldCodeField, newCode);
            }
        }
        else if(e.Column.FieldName.Equals(nameField)) {
            if(!value.ToString().Trim().Equals(string.Empty)) {
                query.SetMode(QueryExecutor.QueryMode.Update, tableName);
                query.AddSecondField(nameField, value);
                query.AddKeyField(codeField, StringTable.Get(-3990232), oldCode, string.Empty);
                query.Execute();
            }
        }
        else if(e.Column.FieldName.Equals(rateField)) {
            if(value != null) {
                query.SetMode(QueryExecutor.QueryMode.Update, tableName);
                query.AddSecondField(rateField, value);
                query.AddKeyField(codeField, StringTable.Get(-3990232), oldCode, string.Empty);
                query.Execute();
            }
        }
    }
    /// <summary>
    /// Rejects a row whose code is blank. If reading the cell throws, the row is accepted without a
    /// check. An accepted row refreshes the default combo's items without changing its selection.
    /// </summary>
    private void ItemsView_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e) {
        string code = string.Empty;
        try {
            code = itemsView.GetRowCellValue(e.RowHandle, codeField).ToString();
        }catch(Exception ) { return; }
        if(!code.Trim().Equals(string.Empty)) {
            FillComboBox(defaultCombo, false);
            return;
        }
        e.Valid = false;
        MessageBox.Show(StringTable.Get(-3978472), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }
    /// <summary>
    /// NoAction stops the grid from showing its own error after ValidateRow sets Valid to false, so
    /// only that MessageBox appears and the row stays in edit.
    /// </summary>
    private void ItemsView_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e) {
        e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
    }
    /// <summary>
    /// Works on the first selected row only; with no selection, the indexing throws and a message
    /// is shown. After the user confirms, the database row is deleted first, then the grid row, and
    /// the combo is reloaded with the default reselected. Only DbException is caught here.
    /// </summary>
    private void DeleteButton_Click(object sender, EventArgs e) {
        int rowHandle = -1; string code = string.Empty;
        string message = string.Empty;
        try {
            rowHandle = itemsView.GetSelectedRows()[0];
            code = itemsView.GetRowCellValue(rowHandle, codeField).ToString();
        }
        catch(Exception ) {
            message = StringTable.Get(-3978492);
            MessageBox.Show(message, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        message = string.Format(StringTable.Get(-3978414), code);
        if(MessageBox.Show(message, Messages.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                         == DialogResult.Yes) {
            try {
                query.SetMode(QueryExecutor.QueryMode.Delete, tableName);
                query.AddKeyField(codeField, StringTable.Get(-3990232), code, string.Empty);
                query.Execute();
                itemsView.DeleteRow(rowHandle);
                FillComboBox(defaultCombo, true);
            }
            catch(DbException ex) {
                message = string.Format(StringTable.Get(-3978322), ex.GetErrorCode(), ex.Message);
                DialogLauncher.ShowSearchDialog(StringTable.Get(-3978366), message);
            }
        }
    }
    /// <summary>
    /// Sets the rate of the row that matches the new default code to 1, the same value SaveItems
    /// writes for the default.
    /// </summary>
    private void DefaultCombo_SelectedIndexChanged(object sender, EventArgs e) {
        string defaultCode = defaultCombo.Text.Trim();
        foreach(DataRow row in itemsTable.Rows) {
            string code = AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3977429)]);
            if(code.Equals(defaultCode))
                row[StringTable.Get(-3977464)] = (decimal) 1;
        }
    }
    private void FinishButton_Click(object sender, EventArgs e) {
        SaveSettings();
    }
    /// <summary>
    /// This blocks both the title-bar close and code calls to Close until SaveSettings has set
    /// closeAllowed.
    /// </summary>
    private void Form_FormClosing(object sender, FormClosingEventArgs e) {
        if(!closeAllowed)
            e.Cancel = true;
    }

    /// <summary>
    /// Designer-created controls follow; they are laid out and their events are wired in
    /// InitializeComponent.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.TextEdit nameEdit;
    private DevExpress.XtraEditors.LabelControl nameLabel;
    private DevExpress.XtraEditors.TextEdit addressEdit;
    private DevExpress.XtraEditors.LabelControl addressLabel;
    private DevExpress.XtraEditors.TextEdit address2Edit;
    private DevExpress.XtraEditors.TextEdit detail1Edit;
    private DevExpress.XtraEditors.LabelControl detail1Label;
    private DevExpress.XtraEditors.TextEdit detail2Edit;
    private DevExpress.XtraEditors.LabelControl detail2Label;
    private DevExpress.XtraEditors.ComboBoxEdit periodCombo;
    private DevExpress.XtraEditors.LabelControl periodLabel;
    private DevExpress.XtraEditors.SpinEdit yearSpin;
    private DevExpress.XtraEditors.LabelControl rangeCaptionLabel;
    private DevExpress.XtraEditors.LabelControl rangeLabel;
    private DevExpress.XtraTab.XtraTabControl tabControl;
    private DevExpress.XtraTab.XtraTabPage generalPage;
    private DevExpress.XtraTab.XtraTabPage itemsPage;
    private DevExpress.XtraEditors.SimpleButton nextButton;
    private DevExpress.XtraEditors.SimpleButton previousButton;
    private DevExpress.XtraEditors.LabelControl startHeaderLabel;
    private DevExpress.XtraEditors.LabelControl generalHeaderLabel;
    private DevExpress.XtraEditors.SimpleButton finishButton;
    private DevExpress.XtraEditors.LabelControl monthLabel;
    private DevExpress.XtraEditors.ComboBoxEdit monthCombo;
    private DevExpress.XtraEditors.LabelControl periodHeaderLabel;
    private DevExpress.XtraEditors.LabelControl itemsHeaderLabel;
    private DevExpress.XtraGrid.GridControl itemsGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView itemsView;
    private DevExpress.XtraGrid.Columns.GridColumn colOldCode;
    private DevExpress.XtraGrid.Columns.GridColumn colCode;
    private DevExpress.XtraGrid.Columns.GridColumn colName;
    private DevExpress.XtraGrid.Columns.GridColumn colDefault;
    private DevExpress.XtraGrid.Columns.GridColumn colKind;
    private DevExpress.XtraEditors.LabelControl defaultHeaderLabel;
    private DevExpress.XtraEditors.ComboBoxEdit defaultCombo;
    private DevExpress.XtraEditors.LabelControl defaultLabel;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox kindRepositoryCombo;
    private DevExpress.XtraEditors.LabelControl modeHeaderLabel;
    private DevExpress.XtraEditors.LabelControl infoLabel;
    private DevExpress.XtraEditors.RadioGroup modeRadioGroup;
    private DevExpress.XtraEditors.SimpleButton deleteButton;
    private DevExpress.XtraGrid.Columns.GridColumn colRate;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rateRepositoryEdit;
    private DevExpress.XtraEditors.LabelControl statusLabel;

    /// <summary>
    /// Disposes the designer's component container before the base form disposes itself.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if(disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }
    /// <summary>
    /// Creates, positions and configures every control, binds the grid columns to the items table's
    /// column keys, and wires each event handler used above, including Load and FormClosing.
    /// </summary>
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditForm3));
        nameEdit = new DevExpress.XtraEditors.TextEdit();
        nameLabel = new DevExpress.XtraEditors.LabelControl();
        addressEdit = new DevExpress.XtraEditors.TextEdit();
        addressLabel = new DevExpress.XtraEditors.LabelControl();
        address2Edit = new DevExpress.XtraEditors.TextEdit();
        detail1Edit = new DevExpress.XtraEditors.TextEdit();
        detail1Label = new DevExpress.XtraEditors.LabelControl();
        detail2Edit = new DevExpress.XtraEditors.TextEdit();
        detail2Label = new DevExpress.XtraEditors.LabelControl();
        periodCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        periodLabel = new DevExpress.XtraEditors.LabelControl();
        yearSpin = new DevExpress.XtraEditors.SpinEdit();
        rangeCaptionLabel = new DevExpress.XtraEditors.LabelControl();
        rangeLabel = new DevExpress.XtraEditors.LabelControl();
        tabControl = new DevExpress.XtraTab.XtraTabControl();
        generalPage = new DevExpress.XtraTab.XtraTabPage();
        periodHeaderLabel = new DevExpress.XtraEditors.LabelControl();
        monthLabel = new DevExpress.XtraEditors.LabelControl();
        monthCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        startHeaderLabel = new DevExpress.XtraEditors.LabelControl();
        generalHeaderLabel = new DevExpress.XtraEditors.LabelControl();
        itemsPage = new DevExpress.XtraTab.XtraTabPage();
        statusLabel = new DevExpress.XtraEditors.LabelControl();
        deleteButton = new DevExpress.XtraEditors.SimpleButton();
        modeRadioGroup = new DevExpress.XtraEditors.RadioGroup();
        modeHeaderLabel = new DevExpress.XtraEditors.LabelControl();
        infoLabel = new DevExpress.XtraEditors.LabelControl();
        defaultLabel = new DevExpress.XtraEditors.LabelControl();
        defaultCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        defaultHeaderLabel = new DevExpress.XtraEditors.LabelControl();
        itemsHeaderLabel = new DevExpress.XtraEditors.LabelControl();
        itemsGrid = new DevExpress.XtraGrid.GridControl();
        itemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
        colOldCode = new DevExpress.XtraGrid.Columns.GridColumn();
        colCode = new DevExpress.XtraGrid.Columns.GridColumn();
        colName = new DevExpress.XtraGrid.Columns.GridColumn();
        colKind = new DevExpress.XtraGrid.Columns.GridColumn();
        kindRepositoryCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        colDefault = new DevExpress.XtraGrid.Columns.GridColumn();
        colRate = new DevExpress.XtraGrid.Columns.GridColumn();
        rateRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        nextButton = new DevExpress.XtraEditors.SimpleButton();
        previousButton = new DevExpress.XtraEditors.SimpleButton();
        finishButton = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(nameEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(addressEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(address2Edit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(detail1Edit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(detail2Edit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(periodCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(yearSpin.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(tabControl)).BeginInit();
        tabControl.SuspendLayout();
        generalPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(monthCombo.Properties)).BeginInit();
        itemsPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(modeRadioGroup.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(defaultCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(itemsGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(itemsView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(kindRepositoryCombo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(rateRepositoryEdit)).BeginInit();
        SuspendLayout();
        // nameEdit
        nameEdit.Location = new System.Drawing.Point(150, 46);
        nameEdit.Name = StringTable.Get(-3968093);
        nameEdit.Properties.MaxLength = 150;
        nameEdit.Size = new System.Drawing.Size(301, 20);
        nameEdit.TabIndex = 0;
        // nameLabel
        nameLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        nameLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        nameLabel.Location = new System.Drawing.Point(44, 49);
        nameLabel.Name = StringTable.Get(-3981755);
        nameLabel.Size = new System.Drawing.Size(100, 13);
        nameLabel.TabIndex = 7;
        nameLabel.Text = StringTable.Get(-3978258);
        // addressEdit
        addressEdit.Location = new System.Drawing.Point(150, 70);
        addressEdit.Name = StringTable.Get(-3978282);
        addressEdit.Properties.MaxLength = 150;
        addressEdit.Size = new System.Drawing.Size(301, 20);
        addressEdit.TabIndex = 1;
        // addressLabel
        addressLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        addressLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        addressLabel.Location = new System.Drawing.Point(44, 73);
        addressLabel.Name = StringTable.Get(-3993829);
        addressLabel.Size = new System.Drawing.Size(100, 13);
        addressLabel.TabIndex = 9;
        addressLabel.Text = StringTable.Get(-3978303);
        // address2Edit
        address2Edit.Location = new System.Drawing.Point(150, 94);
        address2Edit.Name = StringTable.Get(-3978704);
        address2Edit.Properties.MaxLength = 150;
        address2Edit.Size = new System.Drawing.Size(301, 20);
        address2Edit.TabIndex = 2;
        // detail1Edit
        detail1Edit.Location = new System.Drawing.Point(150, 118);
        detail1Edit.Name = StringTable.Get(-3978717);
        detail1Edit.Properties.MaxLength = 100;
        detail1Edit.Size = new System.Drawing.Size(184, 20);
        detail1Edit.TabIndex = 3;
        // detail1Label
        detail1Label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        detail1Label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        detail1Label.Location = new System.Drawing.Point(44, 121);
        detail1Label.Name = StringTable.Get(-3997496);
        detail1Label.Size = new System.Drawing.Size(100, 13);
        detail1Label.TabIndex = 12;
        detail1Label.Text = StringTable.Get(-3978721);
        // detail2Edit
        detail2Edit.Location = new System.Drawing.Point(150, 142);
        detail2Edit.Name = StringTable.Get(-3978737);
        detail2Edit.Properties.MaxLength = 100;
        detail2Edit.Size = new System.Drawing.Size(184, 20);
        detail2Edit.TabIndex = 4;
        // detail2Label
        detail2Label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        detail2Label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        detail2Label.Location = new System.Drawing.Point(44, 145);
        detail2Label.Name = StringTable.Get(-3997552);
        detail2Label.Size = new System.Drawing.Size(100, 13);
        detail2Label.TabIndex = 14;
        detail2Label.Text = StringTable.Get(-3978630);
        // periodCombo
        periodCombo.Location = new System.Drawing.Point(150, 288);
        periodCombo.Name = StringTable.Get(-3978634);
        periodCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        periodCombo.Properties.DropDownRows = 12;
        periodCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        periodCombo.Properties.ValidateOnEnterKey = true;
        periodCombo.Size = new System.Drawing.Size(129, 20);
        periodCombo.TabIndex = 7;
        periodCombo.SelectedIndexChanged += new System.EventHandler(PeriodCombo_SelectedIndexChanged);
        // periodLabel
        periodLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        periodLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        periodLabel.Location = new System.Drawing.Point(9, 291);
        periodLabel.Name = StringTable.Get(-3997570);
        periodLabel.Size = new System.Drawing.Size(135, 13);
        periodLabel.TabIndex = 78;
        periodLabel.Text = StringTable.Get(-3978653);
        // yearSpin
        yearSpin.EditValue = new decimal(new int[] { 2000, 0, 0, 0 });
        yearSpin.Location = new System.Drawing.Point(285, 214);
        yearSpin.Name = StringTable.Get(-3978675);
        yearSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        yearSpin.Properties.DisplayFormat.FormatString = StringTable.Get(-3979610);
        yearSpin.Properties.Mask.EditMask = StringTable.Get(-3979610);
        yearSpin.Properties.MaxLength = 4;
        yearSpin.Properties.MaxValue = new decimal(new int[] { 2100, 0, 0, 0 });
        yearSpin.Properties.MinValue = new decimal(new int[] { 2000, 0, 0, 0 });
        yearSpin.Size = new System.Drawing.Size(57, 20);
        yearSpin.TabIndex = 6;
        yearSpin.EditValueChanged += new System.EventHandler(YearSpin_EditValueChanged);
        // rangeCaptionLabel
        rangeCaptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        rangeCaptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        rangeCaptionLabel.Location = new System.Drawing.Point(9, 314);
        rangeCaptionLabel.Name = StringTable.Get(-3997227);
        rangeCaptionLabel.Size = new System.Drawing.Size(135, 13);
        rangeCaptionLabel.TabIndex = 81;
        rangeCaptionLabel.Text = StringTable.Get(-3978562);
        // rangeLabel
        rangeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        rangeLabel.Location = new System.Drawing.Point(150, 314);
        rangeLabel.Name = StringTable.Get(-3978588);
        rangeLabel.Size = new System.Drawing.Size(362, 13);
        rangeLabel.TabIndex = 8;
        rangeLabel.Text = StringTable.Get(-3981584);
        // tabControl
        tabControl.Location = new System.Drawing.Point(12, 12);
        tabControl.Name = StringTable.Get(-3978601);
        tabControl.SelectedTabPage = generalPage;
        tabControl.Size = new System.Drawing.Size(635, 388);
        tabControl.TabIndex = 0;
        tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            generalPage,
            itemsPage});
        tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(TabControl_SelectedPageChanged);
        // generalPage
        generalPage.Controls.Add(periodHeaderLabel);
        generalPage.Controls.Add(monthLabel);
        generalPage.Controls.Add(monthCombo);
        generalPage.Controls.Add(startHeaderLabel);
        generalPage.Controls.Add(generalHeaderLabel);
        generalPage.Controls.Add(nameEdit);
        generalPage.Controls.Add(rangeLabel);
        generalPage.Controls.Add(nameLabel);
        generalPage.Controls.Add(rangeCaptionLabel);
        generalPage.Controls.Add(addressLabel);
        generalPage.Controls.Add(addressEdit);
        generalPage.Controls.Add(yearSpin);
        generalPage.Controls.Add(address2Edit);
        generalPage.Controls.Add(periodLabel);
        generalPage.Controls.Add(detail1Label);
        generalPage.Controls.Add(periodCombo);
        generalPage.Controls.Add(detail1Edit);
        generalPage.Controls.Add(detail2Edit);
        generalPage.Controls.Add(detail2Label);
        generalPage.Name = StringTable.Get(-3978622);
        generalPage.Size = new System.Drawing.Size(629, 362);
        generalPage.Text = StringTable.Get(-3978504);
        // periodHeaderLabel
        periodHeaderLabel.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        periodHeaderLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        periodHeaderLabel.Location = new System.Drawing.Point(9, 264);
        periodHeaderLabel.Name = StringTable.Get(-3997513);
        periodHeaderLabel.Size = new System.Drawing.Size(592, 18);
        periodHeaderLabel.TabIndex = 87;
        periodHeaderLabel.Text = StringTable.Get(-3978526);
        // monthLabel
        monthLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        monthLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        monthLabel.Location = new System.Drawing.Point(9, 217);
        monthLabel.Name = StringTable.Get(-3997362);
        monthLabel.Size = new System.Drawing.Size(135, 13);
        monthLabel.TabIndex = 86;
        monthLabel.Text = StringTable.Get(-3978949);
        // monthCombo
        monthCombo.Location = new System.Drawing.Point(150, 214);
        monthCombo.Name = StringTable.Get(-3978981);
        monthCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        monthCombo.Properties.DropDownRows = 12;
        monthCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        monthCombo.Properties.ValidateOnEnterKey = true;
        monthCombo.Size = new System.Drawing.Size(129, 20);
        monthCombo.TabIndex = 5;
        // startHeaderLabel
        startHeaderLabel.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        startHeaderLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        startHeaderLabel.Location = new System.Drawing.Point(9, 187);
        startHeaderLabel.Name = StringTable.Get(-3997300);
        startHeaderLabel.Size = new System.Drawing.Size(592, 18);
        startHeaderLabel.TabIndex = 84;
        startHeaderLabel.Text = StringTable.Get(-3979000);
        // generalHeaderLabel
        generalHeaderLabel.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        generalHeaderLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        generalHeaderLabel.Location = new System.Drawing.Point(9, 18);
        generalHeaderLabel.Name = StringTable.Get(-3981611);
        generalHeaderLabel.Size = new System.Drawing.Size(592, 18);
        generalHeaderLabel.TabIndex = 83;
        generalHeaderLabel.Text = StringTable.Get(-3978911);
        // itemsPage
        itemsPage.Controls.Add(statusLabel);
        itemsPage.Controls.Add(deleteButton);
        itemsPage.Controls.Add(modeRadioGroup);
        itemsPage.Controls.Add(modeHeaderLabel);
        itemsPage.Controls.Add(infoLabel);
        itemsPage.Controls.Add(defaultLabel);
        itemsPage.Controls.Add(defaultCombo);
        itemsPage.Controls.Add(defaultHeaderLabel);
        itemsPage.Controls.Add(itemsHeaderLabel);
        itemsPage.Controls.Add(itemsGrid);
        itemsPage.Name = StringTable.Get(-3978822);
        itemsPage.Size = new System.Drawing.Size(629, 362);
        itemsPage.Text = StringTable.Get(-3978832);
        // statusLabel
        statusLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        statusLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        statusLabel.Location = new System.Drawing.Point(9, 317);
        statusLabel.Name = StringTable.Get(-3978848);
        statusLabel.Size = new System.Drawing.Size(417, 19);
        statusLabel.TabIndex = 92;
        statusLabel.Text = StringTable.Get(-3981584);
        // deleteButton
        deleteButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(-3968506))));
        deleteButton.Location = new System.Drawing.Point(9, 287);
        deleteButton.Name = StringTable.Get(-3968405);
        deleteButton.Size = new System.Drawing.Size(72, 24);
        deleteButton.TabIndex = 91;
        deleteButton.Text = StringTable.Get(-3990614);
        deleteButton.Click += new System.EventHandler(DeleteButton_Click);
        // modeRadioGroup
        modeRadioGroup.EditValue = StringTable.Get(-3977371);
        modeRadioGroup.Location = new System.Drawing.Point(382, 120);
        modeRadioGroup.Name = StringTable.Get(-3978858);
        modeRadioGroup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        modeRadioGroup.Properties.Appearance.Options.UseBackColor = true;
        modeRadioGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        modeRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.Get(-3977379), StringTable.Get(-3978878)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.Get(-3977371), StringTable.Get(-3978784))});
        modeRadioGroup.Size = new System.Drawing.Size(192, 55);
        modeRadioGroup.TabIndex = 90;
        // modeHeaderLabel
        modeHeaderLabel.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        modeHeaderLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        modeHeaderLabel.Location = new System.Drawing.Point(352, 96);
        modeHeaderLabel.Name = StringTable.Get(-3993656);
        modeHeaderLabel.Size = new System.Drawing.Size(220, 18);
        modeHeaderLabel.TabIndex = 89;
        modeHeaderLabel.Text = StringTable.Get(-3978815);
        // infoLabel
        infoLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        infoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        infoLabel.Location = new System.Drawing.Point(352, 181);
        infoLabel.Name = StringTable.Get(-3979237);
        infoLabel.Size = new System.Drawing.Size(273, 139);
        infoLabel.TabIndex = 88;
        infoLabel.Text = StringTable.Get(-3981584);
        // defaultLabel
        defaultLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        defaultLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        defaultLabel.Location = new System.Drawing.Point(366, 45);
        defaultLabel.Name = StringTable.Get(-3997050);
        defaultLabel.Size = new System.Drawing.Size(100, 13);
        defaultLabel.TabIndex = 87;
        defaultLabel.Text = StringTable.Get(-3979254);
        // defaultCombo
        defaultCombo.Location = new System.Drawing.Point(472, 42);
        defaultCombo.Name = StringTable.Get(-3979150);
        defaultCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        defaultCombo.Properties.DropDownRows = 12;
        defaultCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        defaultCombo.Properties.ValidateOnEnterKey = true;
        defaultCombo.Size = new System.Drawing.Size(129, 20);
        defaultCombo.TabIndex = 86;
        defaultCombo.SelectedIndexChanged += new System.EventHandler(DefaultCombo_SelectedIndexChanged);
        // defaultHeaderLabel
        defaultHeaderLabel.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        defaultHeaderLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        defaultHeaderLabel.Location = new System.Drawing.Point(352, 18);
        defaultHeaderLabel.Name = StringTable.Get(-3996985);
        defaultHeaderLabel.Size = new System.Drawing.Size(305, 18);
        defaultHeaderLabel.TabIndex = 85;
        defaultHeaderLabel.Text = StringTable.Get(-3979168);
        // itemsHeaderLabel
        itemsHeaderLabel.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        itemsHeaderLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        itemsHeaderLabel.Location = new System.Drawing.Point(9, 18);
        itemsHeaderLabel.Name = StringTable.Get(-3997332);
        itemsHeaderLabel.Size = new System.Drawing.Size(349, 18);
        itemsHeaderLabel.TabIndex = 84;
        itemsHeaderLabel.Text = StringTable.Get(-3979199);
        // itemsGrid
        itemsGrid.Location = new System.Drawing.Point(9, 49);
        itemsGrid.MainView = itemsView;
        itemsGrid.Name = StringTable.Get(-3979128);
        itemsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            kindRepositoryCombo,
            rateRepositoryEdit});
        itemsGrid.Size = new System.Drawing.Size(305, 232);
        itemsGrid.TabIndex = 1;
        itemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            itemsView});
        // itemsView
        itemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colOldCode,
            colCode,
            colName,
            colKind,
            colDefault,
            colRate});
        itemsView.GridControl = itemsGrid;
        itemsView.Name = StringTable.Get(-3992408);
        itemsView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
        itemsView.OptionsView.ShowGroupPanel = false;
        itemsView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(ItemsView_CellValueChanged);
        itemsView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(ItemsView_InvalidRowException);
        itemsView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(ItemsView_ValidateRow);
        // colOldCode
        colOldCode.Caption = StringTable.Get(-3979131);
        colOldCode.FieldName = StringTable.Get(-3981116);
        colOldCode.Name = StringTable.Get(-3979017);
        colOldCode.Width = 50;
        // colCode
        colCode.AppearanceHeader.Options.UseTextOptions = true;
        colCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        colCode.Caption = StringTable.Get(-3978832);
        colCode.FieldName = StringTable.Get(-3977429);
        colCode.Name = StringTable.Get(-3979035);
        colCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        colCode.OptionsFilter.AllowAutoFilter = false;
        colCode.OptionsFilter.AllowFilter = false;
        colCode.SummaryItem.FieldName = StringTable.Get(-3979061);
        colCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
        colCode.Visible = true;
        colCode.VisibleIndex = 0;
        colCode.Width = 94;
        // colName
        colName.AppearanceHeader.Options.UseTextOptions = true;
        colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        colName.Caption = StringTable.Get(-3993053);
        colName.FieldName = StringTable.Get(-3977446);
        colName.Name = StringTable.Get(-3979066);
        colName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        colName.OptionsFilter.AllowAutoFilter = false;
        colName.OptionsFilter.AllowFilter = false;
        colName.Visible = true;
        colName.VisibleIndex = 1;
        colName.Width = 164;
        // colKind
        colKind.AppearanceCell.Options.UseTextOptions = true;
        colKind.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        colKind.AppearanceHeader.Options.UseTextOptions = true;
        colKind.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        colKind.Caption = StringTable.Get(-3979061);
        colKind.ColumnEdit = kindRepositoryCombo;
        colKind.FieldName = StringTable.Get(-3977576);
        colKind.Name = StringTable.Get(-3975372);
        colKind.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        colKind.OptionsColumn.ReadOnly = true;
        colKind.OptionsFilter.AllowAutoFilter = false;
        colKind.OptionsFilter.AllowFilter = false;
        colKind.Width = 50;
        // kindRepositoryCombo
        kindRepositoryCombo.AutoHeight = false;
        kindRepositoryCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        kindRepositoryCombo.Name = StringTable.Get(-3975385);
        kindRepositoryCombo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        // colDefault
        colDefault.AppearanceCell.Options.UseTextOptions = true;
        colDefault.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        colDefault.AppearanceHeader.Options.UseTextOptions = true;
        colDefault.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        colDefault.Caption = StringTable.Get(-3975407);
        colDefault.FieldName = StringTable.Get(-3977556);
        colDefault.Name = StringTable.Get(-3975411);
        colDefault.OptionsColumn.AllowEdit = false;
        colDefault.OptionsColumn.AllowFocus = false;
        colDefault.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        colDefault.OptionsFilter.AllowAutoFilter = false;
        colDefault.OptionsFilter.AllowFilter = false;
        colDefault.Width = 65;
        // colRate
        colRate.AppearanceHeader.Options.UseTextOptions = true;
        colRate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        colRate.Caption = StringTable.Get(-3975309);
        colRate.ColumnEdit = rateRepositoryEdit;
        colRate.FieldName = StringTable.Get(-3977464);
        colRate.Name = StringTable.Get(-3975314);
        colRate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        colRate.OptionsFilter.AllowAutoFilter = false;
        colRate.OptionsFilter.AllowFilter = false;
        colRate.Visible = true;
        colRate.VisibleIndex = 2;
        // rateRepositoryEdit
        rateRepositoryEdit.AutoHeight = false;
        rateRepositoryEdit.Name = StringTable.Get(-3975329);
        // nextButton
        nextButton.Image = (System.Drawing.Image)ImageResources.GetNextImage();
        nextButton.Location = new System.Drawing.Point(470, 406);
        nextButton.Name = StringTable.Get(-3975351);
        nextButton.Size = new System.Drawing.Size(84, 24);
        nextButton.TabIndex = 2;
        nextButton.Text = StringTable.Get(-3975237);
        nextButton.Click += new System.EventHandler(NextButton_Click);
        // previousButton
        previousButton.Image = (System.Drawing.Image)ImageResources.GetPreviousImage();
        previousButton.Location = new System.Drawing.Point(380, 406);
        previousButton.Name = StringTable.Get(-3975244);
        previousButton.Size = new System.Drawing.Size(84, 24);
        previousButton.TabIndex = 1;
        previousButton.Text = StringTable.Get(-3975258);
        previousButton.Click += new System.EventHandler(PreviousButton_Click);
        // finishButton
        finishButton.Image = (System.Drawing.Image)ImageResources.GetSaveImage();
        finishButton.Location = new System.Drawing.Point(560, 406);
        finishButton.Name = StringTable.Get(-3975280);
        finishButton.Size = new System.Drawing.Size(84, 24);
        finishButton.TabIndex = 3;
        finishButton.Text = StringTable.Get(-3975295);
        finishButton.Click += new System.EventHandler(FinishButton_Click);
        // RecordEditForm3
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(658, 442);
        Controls.Add(finishButton);
        Controls.Add(nextButton);
        Controls.Add(previousButton);
        Controls.Add(tabControl);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.Get(-3982061))));
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringTable.Get(-3975181);
        ShowInTaskbar = false;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = StringTable.Get(-3981104);
        FormClosing += new System.Windows.Forms.FormClosingEventHandler(Form_FormClosing);
        Load += new System.EventHandler(Form_Load);
        ((System.ComponentModel.ISupportInitialize)(nameEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(addressEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(address2Edit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(detail1Edit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(detail2Edit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(periodCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(yearSpin.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(tabControl)).EndInit();
        tabControl.ResumeLayout(false);
        generalPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(monthCombo.Properties)).EndInit();
        itemsPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(modeRadioGroup.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(defaultCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(itemsGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(itemsView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(kindRepositoryCombo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(rateRepositoryEdit)).EndInit();
        ResumeLayout(false);
    }
}

/*
 * Edits per-role permission flags in five checkbox grids, one per tab of a tab control with its
 * headers on the left. FillRoleMenuPermissions binds every grid through UiHelpers.BindGridData,
 * using the role chosen in the lookup editor and a per-grid key held in _usedTransaction. The form
 * opens locked in View mode. Edit unlocks the grids and sets Edit mode, and Save turns every row
 * of all five grids into update statements that run in one SqlBatch with a single Execute.
 * ChangeFlagSave and ChangeFlagNoSave switch the controls between the editable and locked states,
 * and closing in Edit or New mode asks whether to save first.
 */
using System;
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
using DevExpress.XtraTab;

/// <summary>
/// Форма для изменения прав доступа роли
/// </summary>
public sealed class RecordEditorForm4 : XtraForm
{
    /// <summary>
    /// Connection taken from SettingsStore.Source in the constructor and passed to every UiHelpers
    /// call.
    /// </summary>
    private PostgresDatabase _conn;
    /// <summary>
    /// Mode read by the FormClosing handler. In this class, butEdit_Click sets Edit and a
    /// successful Save sets Saved; none of the methods here sets New.
    /// </summary>
    private AppUtilities.FormMode _currentFlagSave;
    private GridControl roleDataGridView;
    private GridView roleGridView;
    private XtraTabControl tabControl;
    private XtraTabPage tabPageRole;
    private XtraTabPage tabPagePrice;
    private LookUpEdit lookUpEditRole;
    private SimpleButton butSave;
    private XtraTabPage tabPageStyle;
    private SimpleButton butClose;
    private LabelControl labelRole;
    private XtraTabPage tabPageScheme;
    private XtraTabPage tabPageSlip;
    private GridColumn colRoleName;
    private GridColumn colRoleFlag1;
    private RepositoryItemCheckEdit repositoryRoleFlag1;
    private GridColumn colRoleFlag2;
    private RepositoryItemCheckEdit repositoryRoleFlag2;
    private GridColumn colRoleFlag3;
    private RepositoryItemCheckEdit repositoryRoleFlag3;
    private GridColumn colRoleFlag4;
    private RepositoryItemCheckEdit repositoryRoleFlag4;
    private GridControl rolePriceDataGridView;
    private GridView rolePriceGridView;
    private GridColumn colPriceName;
    private GridColumn colPriceFlag1;
    private RepositoryItemCheckEdit repositoryPriceFlag1;
    private GridColumn colPriceFlag2;
    private RepositoryItemCheckEdit repositoryPriceFlag2;
    private GridColumn colPriceFlag3;
    private RepositoryItemCheckEdit repositoryPriceFlag3;
    private GridColumn colPriceFlag4;
    private RepositoryItemCheckEdit repositoryPriceFlag4;
    private GridColumn colPriceFlag5;
    private RepositoryItemCheckEdit repositoryPriceFlag5;
    private GridControl roleStyleDataGridView;
    private GridView roleStyleGridView;
    private GridColumn colStyleName;
    private GridColumn colStyleFlag1;
    private RepositoryItemCheckEdit repositoryStyleFlag1;
    private RepositoryItemCheckEdit repositoryStyleCheck2;
    private RepositoryItemCheckEdit repositoryStyleCheck3;
    private RepositoryItemCheckEdit repositoryStyleCheck4;
    private GridControl roleSchemeDataGridView;
    private GridView roleSchemeGridView;
    private GridColumn colSchemeName;
    private GridColumn colSchemeFlag6;
    private RepositoryItemCheckEdit repositorySchemeFlag6;
    private RepositoryItemCheckEdit repositorySchemeCheck2;
    private RepositoryItemCheckEdit repositorySchemeCheck3;
    private RepositoryItemCheckEdit repositorySchemeCheck4;
    private GridControl roleSlipDataGridView;
    private GridView roleSlipGridView;
    private GridColumn colSlipName;
    private GridColumn colSlipFlag1;
    private RepositoryItemCheckEdit repositorySlipFlag1;
    private RepositoryItemCheckEdit repositorySlipCheck2;
    private RepositoryItemCheckEdit repositorySlipCheck3;
    private RepositoryItemCheckEdit repositorySlipCheck4;
    private SimpleButton butEdit;
    private SimpleButton butRefill;
    private GridColumn colRoleId;
    private GridColumn colPriceId;
    private GridColumn colStyleId;
    private GridColumn colSchemeId;
    private GridColumn colSlipId;
    /// <summary>
    /// Passed unchanged to every UiHelpers call; no method in this class assigns it.
    /// </summary>
    private QueryExecutor _executor = null;
    /// <summary>
    /// Key passed to BindGridData. FillRoleMenuPermissions overwrites it before each grid is bound,
    /// so it always holds the key of the last grid bound.
    /// </summary>
    private string _usedTransaction = StringTable.bju(-4033103);
    /// <summary>
    /// Grid that the next BindGridData call fills. The constructor replaces this initial instance
    /// with roleDataGridView.
    /// </summary>
    private GridControl _currentControl = new GridControl();
    private IContainer components = null;

    /// <summary>
    /// InitializeComponent has to run first, because the lookup editor must exist before its
    /// columns are loaded.
    /// </summary>
    public RecordEditorForm4()
    {
        InitializeComponent();
        _conn = SettingsStore.Source;
        UiHelpers.LoadLookUpColumns(lookUpEditRole, _conn, _executor);
        _currentControl = roleDataGridView;
        // Starting in View mode means a close without any editing skips the save prompt.
        _currentFlagSave = AppUtilities.FormMode.View;
    }

    /// <summary>
    /// Each field assignment must come before its BindGridData call, because the shared fields
    /// carry that call's key and target grid. All five grids receive the same role value from
    /// lookUpEditRole.EditValue.
    /// </summary>
    private void FillRoleMenuPermissions()
    {
        _usedTransaction = StringTable.bju(-4033103);
        _currentControl = roleDataGridView;
        UiHelpers.BindGridData(_currentControl, Convert.ToString(lookUpEditRole.EditValue), _usedTransaction, _conn, _executor);
        _usedTransaction = StringTable.bju(-4000067);
        _currentControl = rolePriceDataGridView;
        UiHelpers.BindGridData(_currentControl, Convert.ToString(lookUpEditRole.EditValue), _usedTransaction, _conn, _executor);
        _usedTransaction = StringTable.bju(-4033198);
        _currentControl = roleStyleDataGridView;
        UiHelpers.BindGridData(_currentControl, Convert.ToString(lookUpEditRole.EditValue), _usedTransaction, _conn, _executor);
        _usedTransaction = StringTable.bju(-4000083);
        _currentControl = roleSchemeDataGridView;
        UiHelpers.BindGridData(_currentControl, Convert.ToString(lookUpEditRole.EditValue), _usedTransaction, _conn, _executor);
        _usedTransaction = StringTable.bju(-4033482);
        _currentControl = roleSlipDataGridView;
        UiHelpers.BindGridData(_currentControl, Convert.ToString(lookUpEditRole.EditValue), _usedTransaction, _conn, _executor);
    }

    /// <summary>
    /// On Load the grids are filled and then locked, so their data is shown read-only until Edit is
    /// pressed.
    /// </summary>
    private void MenuPermissionsForm_Load(object sender, EventArgs e)
    {
        FillRoleMenuPermissions();
        ChangeFlagNoSave();
    }

    private void TabControlClick(object sender, EventArgs e)
    {
    }

    private void TabPageSelectedPageChanged(object sender, TabPageChangedEventArgs e)
    {
    }

    /// <summary>
    /// Picking a role reloads all five grids and unlocks them. The mode is not changed here, so a
    /// later close prompts only if Edit was pressed before.
    /// </summary>
    private void lookUpEditRole_EditValueChanged(object sender, EventArgs e)
    {
        FillRoleMenuPermissions();
        ChangeFlagSave();
        // ChangeFlagSave has just enabled the lookup, so this line disables it again and the role
        // stays fixed while its flags are edited.
        lookUpEditRole.Enabled = false;
    }

    private void FormClose(object sender, EventArgs e)
    {
        // Close raises FormClosing, which runs the save prompt when the mode is Edit or New.
        this.Close();
    }

    /// <summary>
    /// Every row of every grid becomes one update statement queued in updateTable. Start opens the
    /// statement on the same table, six AddColumn calls write six flag fields, AddWhere keys the
    /// statement on the row's id field, and Commit queues it. For example, three rows in the first
    /// grid and two rows in each of the other four queue eleven statements, which a single Execute
    /// sends.
    /// </summary>
    private void Save(object sender, EventArgs e)
    {
        string error = string.Empty;
        SqlBatch updateTable = new SqlBatch();

        // Each DataSource must be a DataTable that holds all six flag fields and the id field.
        // Otherwise the cast throws InvalidCastException, or row[...] throws ArgumentException. An
        // empty table adds no statements.
        foreach (DataRow row in ((DataTable)roleDataGridView.DataSource).Rows)
        {
            updateTable.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4000104));
            // Each flag is read from the row under the same field name that the statement writes
            // it to.
            updateTable.AddColumn(StringTable.bju(-3995417), AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995417)]));
            updateTable.AddColumn(StringTable.bju(-3995438), AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995438)]));
            updateTable.AddColumn(StringTable.bju(-3995447), AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995447)]));
            updateTable.AddColumn(StringTable.bju(-3995452), AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995452)]));
            updateTable.AddColumn(StringTable.bju(-3991760), AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3991760)]));
            updateTable.AddColumn(StringTable.bju(-4055530), AppUtilities.ToBoolOrFalse(row[StringTable.bju(-4055530)]));
            updateTable.AddWhere(StringTable.bju(-3951424), StringTable.bju(-3990232), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3951424)]), string.Empty);
            // Commit only adds the statement to the batch; nothing reaches the database before
            // Execute.
            updateTable.Commit();
        }

        foreach (DataRow row in ((DataTable)rolePriceDataGridView.DataSource).Rows)
        {
            updateTable.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4000104));
            updateTable.AddColumn(StringTable.bju(-3995417), AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995417)]));
            updateTable.AddColumn(StringTable.bju(-3995438), AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995438)]));
            updateTable.AddColumn(StringTable.bju(-3995447), AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995447)]));
            updateTable.AddColumn(StringTable.bju(-3995452), AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995452)]));
            updateTable.AddColumn(StringTable.bju(-3991760), AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3991760)]));
            updateTable.AddColumn(StringTable.bju(-4055530), AppUtilities.ToBoolOrFalse(row[StringTable.bju(-4055530)]));
            updateTable.AddWhere(StringTable.bju(-3951424), StringTable.bju(-3990232), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3951424)]), string.Empty);
            updateTable.Commit();
        }

        foreach (DataRow row in ((DataTable)roleStyleDataGridView.DataSource).Rows)
        {
            updateTable.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4000104));
            updateTable.AddColumn(StringTable.bju(-3995417), AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995417)]));
            updateTable.AddColumn(StringTable.bju(-3995438), AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995438)]));
            updateTable.AddColumn(StringTable.bju(-3995447), AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995447)]));
            updateTable.AddColumn(StringTable.bju(-3995452), AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995452)]));
            updateTable.AddColumn(StringTable.bju(-3991760), AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3991760)]));
            updateTable.AddColumn(StringTable.bju(-4055530), AppUtilities.ToBoolOrFalse(row[StringTable.bju(-4055530)]));
            updateTable.AddWhere(StringTable.bju(-3951424), StringTable.bju(-3990232), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3951424)]), string.Empty);
            updateTable.Commit();
        }

        foreach (DataRow row in ((DataTable)roleSchemeDataGridView.DataSource).Rows)
        {
            updateTable.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4000104));
            updateTable.AddColumn(StringTable.bju(-3995417), AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995417)]));
            updateTable.AddColumn(StringTable.bju(-3995438), AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995438)]));
            updateTable.AddColumn(StringTable.bju(-3995447), AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995447)]));
            updateTable.AddColumn(StringTable.bju(-3995452), AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995452)]));
            updateTable.AddColumn(StringTable.bju(-3991760), AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3991760)]));
            updateTable.AddColumn(StringTable.bju(-4055530), AppUtilities.ToBoolOrFalse(row[StringTable.bju(-4055530)]));
            updateTable.AddWhere(StringTable.bju(-3951424), StringTable.bju(-3990232), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3951424)]), string.Empty);
            updateTable.Commit();
        }

        foreach (DataRow row in ((DataTable)roleSlipDataGridView.DataSource).Rows)
        {
            updateTable.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4000104));
            updateTable.AddColumn(StringTable.bju(-3995417), AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995417)]));
            updateTable.AddColumn(StringTable.bju(-3995438), AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995438)]));
            updateTable.AddColumn(StringTable.bju(-3995447), AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995447)]));
            updateTable.AddColumn(StringTable.bju(-3995452), AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995452)]));
            updateTable.AddColumn(StringTable.bju(-3991760), AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3991760)]));
            updateTable.AddColumn(StringTable.bju(-4055530), AppUtilities.ToBoolOrFalse(row[StringTable.bju(-4055530)]));
            updateTable.AddWhere(StringTable.bju(-3951424), StringTable.bju(-3990232), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3951424)]), string.Empty);
            updateTable.Commit();
        }

        // Execute runs the whole batch at once. This code treats a result of zero as success, and
        // any other value shows the text returned in error.
        int result = updateTable.Execute(out error);
        if (result == 0)
        {
            // Saved mode lets the next close skip the prompt, and the controls are locked again.
            _currentFlagSave = AppUtilities.FormMode.Saved;
            ChangeFlagNoSave();
            MessageBox.Show(StringTable.bju(-4000126), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        else
        {
            // On failure the mode and the control states are left as they were, so a later close
            // still prompts.
            MessageBox.Show(StringTable.bju(-3989794) + error, StringTable.bju(-4000468), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    /// <summary>
    /// Editable state: the grids, the lookup, Save and Refill are enabled, and Edit is disabled.
    /// ChangeFlagNoSave sets every one of these to the opposite value.
    /// </summary>
    private void ChangeFlagSave()
    {
        roleDataGridView.Enabled = true;
        rolePriceDataGridView.Enabled = true;
        roleStyleDataGridView.Enabled = true;
        roleSchemeDataGridView.Enabled = true;
        roleSlipDataGridView.Enabled = true;
        lookUpEditRole.Enabled = true;
        butSave.Enabled = true;
        butRefill.Enabled = true;
        butEdit.Enabled = false;
    }

    /// <summary>
    /// Locked state: among these controls only the Edit button stays enabled.
    /// </summary>
    private void ChangeFlagNoSave()
    {
        roleDataGridView.Enabled = false;
        rolePriceDataGridView.Enabled = false;
        roleStyleDataGridView.Enabled = false;
        roleSchemeDataGridView.Enabled = false;
        roleSlipDataGridView.Enabled = false;
        lookUpEditRole.Enabled = false;
        butSave.Enabled = false;
        butRefill.Enabled = false;
        butEdit.Enabled = true;
    }

    /// <summary>
    /// Setting Edit mode here is what makes FormClosing offer to save.
    /// </summary>
    private void butEdit_Click(object sender, EventArgs e)
    {
        ChangeFlagSave();
        _currentFlagSave = AppUtilities.FormMode.Edit;
    }

    /// <summary>
    /// Unlocks the same controls as Edit but leaves the mode unchanged and reloads nothing itself.
    /// The grids are reloaded only when the lookup value changes.
    /// </summary>
    private void butRefill_Click(object sender, EventArgs e)
    {
        ChangeFlagSave();
    }

    /// <summary>
    /// Yes saves and then cancels the close, so the form stays open; after a successful save the
    /// mode is Saved and the next close passes without a prompt. Cancel keeps the form open. No
    /// falls through, and the close goes ahead. NotifyMainForm is reached only when the close
    /// proceeds.
    /// </summary>
    private void MenuPermissionsForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (_currentFlagSave == AppUtilities.FormMode.Edit || _currentFlagSave == AppUtilities.FormMode.New)
        {
            // The selected role value is the format argument of the prompt text.
            string mess = string.Format(StringTable.bju(-4002575), lookUpEditRole.EditValue);
            DialogResult dr = MessageBox.Show(mess, Messages.Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                Save(sender, e);
                e.Cancel = true;
                return;
            }
            else if (dr == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
        }
        AppUtilities.NotifyMainForm(AppUtilities.Resource17);
    }

    /// <summary>
    /// Setting Allow to false suppresses the grid's popup menu. All five grids use handlers of this
    /// form.
    /// </summary>
    private void rolePopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    private void rolePricePopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    private void roleStylePopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    private void roleSchemePopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    private void roleSlipPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    protected override void Dispose(bool disposing)
    {
        // Only the container is disposed here; the controls added to the form are released by
        // base.Dispose.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout. Each grid has a read-only name column, checkbox columns whose field names
    /// match the fields Save writes, and an id column that is never made visible but whose field is
    /// the key Save uses in AddWhere. The Style, Scheme and Slip grids each show one flag column.
    /// Save and Refill start disabled, and Load locks the rest.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordEditorForm4));
        this.roleDataGridView = new GridControl();
        this.roleGridView = new GridView();
        this.colRoleName = new GridColumn();
        this.colRoleFlag1 = new GridColumn();
        this.repositoryRoleFlag1 = new RepositoryItemCheckEdit();
        this.colRoleFlag2 = new GridColumn();
        this.repositoryRoleFlag2 = new RepositoryItemCheckEdit();
        this.colRoleFlag3 = new GridColumn();
        this.repositoryRoleFlag3 = new RepositoryItemCheckEdit();
        this.colRoleFlag4 = new GridColumn();
        this.repositoryRoleFlag4 = new RepositoryItemCheckEdit();
        this.colRoleId = new GridColumn();
        this.tabControl = new XtraTabControl();
        this.tabPageRole = new XtraTabPage();
        this.tabPagePrice = new XtraTabPage();
        this.rolePriceDataGridView = new GridControl();
        this.rolePriceGridView = new GridView();
        this.colPriceName = new GridColumn();
        this.colPriceFlag1 = new GridColumn();
        this.repositoryPriceFlag1 = new RepositoryItemCheckEdit();
        this.colPriceFlag2 = new GridColumn();
        this.repositoryPriceFlag2 = new RepositoryItemCheckEdit();
        this.colPriceFlag3 = new GridColumn();
        this.repositoryPriceFlag3 = new RepositoryItemCheckEdit();
        this.colPriceFlag4 = new GridColumn();
        this.repositoryPriceFlag4 = new RepositoryItemCheckEdit();
        this.colPriceFlag5 = new GridColumn();
        this.repositoryPriceFlag5 = new RepositoryItemCheckEdit();
        this.colPriceId = new GridColumn();
        this.tabPageStyle = new XtraTabPage();
        this.roleStyleDataGridView = new GridControl();
        this.roleStyleGridView = new GridView();
        this.colStyleName = new GridColumn();
        this.colStyleFlag1 = new GridColumn();
        this.repositoryStyleFlag1 = new RepositoryItemCheckEdit();
        this.colStyleId = new GridColumn();
        this.repositoryStyleCheck2 = new RepositoryItemCheckEdit();
        this.repositoryStyleCheck3 = new RepositoryItemCheckEdit();
        this.repositoryStyleCheck4 = new RepositoryItemCheckEdit();
        this.tabPageScheme = new XtraTabPage();
        this.roleSchemeDataGridView = new GridControl();
        this.roleSchemeGridView = new GridView();
        this.colSchemeName = new GridColumn();
        this.colSchemeFlag6 = new GridColumn();
        this.repositorySchemeFlag6 = new RepositoryItemCheckEdit();
        this.colSchemeId = new GridColumn();
        this.repositorySchemeCheck2 = new RepositoryItemCheckEdit();
        this.repositorySchemeCheck3 = new RepositoryItemCheckEdit();
        this.repositorySchemeCheck4 = new RepositoryItemCheckEdit();
        this.tabPageSlip = new XtraTabPage();
        this.roleSlipDataGridView = new GridControl();
        this.roleSlipGridView = new GridView();
        this.colSlipName = new GridColumn();
        this.colSlipFlag1 = new GridColumn();
        this.repositorySlipFlag1 = new RepositoryItemCheckEdit();
        this.colSlipId = new GridColumn();
        this.repositorySlipCheck2 = new RepositoryItemCheckEdit();
        this.repositorySlipCheck3 = new RepositoryItemCheckEdit();
        this.repositorySlipCheck4 = new RepositoryItemCheckEdit();
        this.lookUpEditRole = new LookUpEdit();
        this.butSave = new SimpleButton();
        this.butClose = new SimpleButton();
        this.labelRole = new LabelControl();
        this.butEdit = new SimpleButton();
        this.butRefill = new SimpleButton();
        ((ISupportInitialize)(this.roleDataGridView)).BeginInit();
        ((ISupportInitialize)(this.roleGridView)).BeginInit();
        ((ISupportInitialize)(this.repositoryRoleFlag1)).BeginInit();
        ((ISupportInitialize)(this.repositoryRoleFlag2)).BeginInit();
        ((ISupportInitialize)(this.repositoryRoleFlag3)).BeginInit();
        ((ISupportInitialize)(this.repositoryRoleFlag4)).BeginInit();
        ((ISupportInitialize)(this.tabControl)).BeginInit();
        this.tabControl.SuspendLayout();
        this.tabPageRole.SuspendLayout();
        this.tabPagePrice.SuspendLayout();
        ((ISupportInitialize)(this.rolePriceDataGridView)).BeginInit();
        ((ISupportInitialize)(this.rolePriceGridView)).BeginInit();
        ((ISupportInitialize)(this.repositoryPriceFlag1)).BeginInit();
        ((ISupportInitialize)(this.repositoryPriceFlag2)).BeginInit();
        ((ISupportInitialize)(this.repositoryPriceFlag3)).BeginInit();
        ((ISupportInitialize)(this.repositoryPriceFlag4)).BeginInit();
        ((ISupportInitialize)(this.repositoryPriceFlag5)).BeginInit();
        this.tabPageStyle.SuspendLayout();
        ((ISupportInitialize)(this.roleStyleDataGridView)).BeginInit();
        ((ISupportInitialize)(this.roleStyleGridView)).BeginInit();
        ((ISupportInitialize)(this.repositoryStyleFlag1)).BeginInit();
        ((ISupportInitialize)(this.repositoryStyleCheck2)).BeginInit();
        ((ISupportInitialize)(this.repositoryStyleCheck3)).BeginInit();
        ((ISupportInitialize)(this.repositoryStyleCheck4)).BeginInit();
        this.tabPageScheme.SuspendLayout();
        ((ISupportInitialize)(this.roleSchemeDataGridView)).BeginInit();
        ((ISupportInitialize)(this.roleSchemeGridView)).BeginInit();
        ((ISupportInitialize)(this.repositorySchemeFlag6)).BeginInit();
        ((ISupportInitialize)(this.repositorySchemeCheck2)).BeginInit();
        ((ISupportInitialize)(this.repositorySchemeCheck3)).BeginInit();
        ((ISupportInitialize)(this.repositorySchemeCheck4)).BeginInit();
        this.tabPageSlip.SuspendLayout();
        ((ISupportInitialize)(this.roleSlipDataGridView)).BeginInit();
        ((ISupportInitialize)(this.roleSlipGridView)).BeginInit();
        ((ISupportInitialize)(this.repositorySlipFlag1)).BeginInit();
        ((ISupportInitialize)(this.repositorySlipCheck2)).BeginInit();
        ((ISupportInitialize)(this.repositorySlipCheck3)).BeginInit();
        ((ISupportInitialize)(this.repositorySlipCheck4)).BeginInit();
        ((ISupportInitialize)(this.lookUpEditRole.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // roleDataGridView
        // 
        this.roleDataGridView.Dock = DockStyle.Fill;
        this.roleDataGridView.Location = new Point(0, 0);
        this.roleDataGridView.MainView = this.roleGridView;
        this.roleDataGridView.Name = StringTable.bju(-4000493);
        this.roleDataGridView.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryRoleFlag1,
            this.repositoryRoleFlag2,
            this.repositoryRoleFlag3,
            this.repositoryRoleFlag4});
        this.roleDataGridView.Size = new Size(633, 328);
        this.roleDataGridView.TabIndex = 0;
        this.roleDataGridView.ViewCollection.AddRange(new BaseView[] {
            this.roleGridView});
        // 
        // roleGridView
        // 
        this.roleGridView.Columns.AddRange(new GridColumn[] {
            this.colRoleName,
            this.colRoleFlag1,
            this.colRoleFlag2,
            this.colRoleFlag3,
            this.colRoleFlag4,
            this.colRoleId});
        this.roleGridView.GridControl = this.roleDataGridView;
        this.roleGridView.Name = StringTable.bju(-4000389);
        this.roleGridView.OptionsCustomization.AllowColumnMoving = false;
        this.roleGridView.OptionsView.ShowGroupPanel = false;
        this.roleGridView.PopupMenuShowing += new PopupMenuShowingEventHandler(this.rolePopupMenuShowing);
        // 
        // colRoleName
        // 
        this.colRoleName.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.colRoleName.AppearanceCell.Options.UseFont = true;
        this.colRoleName.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.colRoleName.AppearanceHeader.Options.UseFont = true;
        this.colRoleName.AppearanceHeader.Options.UseTextOptions = true;
        this.colRoleName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colRoleName.Caption = StringTable.bju(-4000083);
        this.colRoleName.FieldName = StringTable.bju(-4000404);
        this.colRoleName.Name = StringTable.bju(-4000420);
        this.colRoleName.OptionsColumn.AllowEdit = false;
        this.colRoleName.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colRoleName.OptionsColumn.ReadOnly = true;
        this.colRoleName.OptionsFilter.AllowAutoFilter = false;
        this.colRoleName.OptionsFilter.AllowFilter = false;
        this.colRoleName.Visible = true;
        this.colRoleName.VisibleIndex = 0;
        this.colRoleName.Width = 264;
        // 
        // colRoleFlag1
        // 
        this.colRoleFlag1.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.colRoleFlag1.AppearanceCell.Options.UseFont = true;
        this.colRoleFlag1.AppearanceCell.Options.UseTextOptions = true;
        this.colRoleFlag1.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
        this.colRoleFlag1.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.colRoleFlag1.AppearanceHeader.Options.UseFont = true;
        this.colRoleFlag1.AppearanceHeader.Options.UseTextOptions = true;
        this.colRoleFlag1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colRoleFlag1.Caption = StringTable.bju(-3993307);
        this.colRoleFlag1.ColumnEdit = this.repositoryRoleFlag1;
        this.colRoleFlag1.FieldName = StringTable.bju(-3995417);
        this.colRoleFlag1.Name = StringTable.bju(-4000434);
        this.colRoleFlag1.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colRoleFlag1.OptionsFilter.AllowAutoFilter = false;
        this.colRoleFlag1.OptionsFilter.AllowFilter = false;
        this.colRoleFlag1.Visible = true;
        this.colRoleFlag1.VisibleIndex = 1;
        this.colRoleFlag1.Width = 87;
        // 
        // repositoryRoleFlag1
        // 
        this.repositoryRoleFlag1.AutoHeight = false;
        this.repositoryRoleFlag1.Name = StringTable.bju(-4000328);
        // 
        // colRoleFlag2
        // 
        this.colRoleFlag2.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.colRoleFlag2.AppearanceCell.Options.UseFont = true;
        this.colRoleFlag2.AppearanceCell.Options.UseTextOptions = true;
        this.colRoleFlag2.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
        this.colRoleFlag2.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.colRoleFlag2.AppearanceHeader.Options.UseFont = true;
        this.colRoleFlag2.AppearanceHeader.Options.UseTextOptions = true;
        this.colRoleFlag2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colRoleFlag2.Caption = StringTable.bju(-3989673);
        this.colRoleFlag2.ColumnEdit = this.repositoryRoleFlag2;
        this.colRoleFlag2.FieldName = StringTable.bju(-3995438);
        this.colRoleFlag2.Name = StringTable.bju(-4000357);
        this.colRoleFlag2.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colRoleFlag2.OptionsFilter.AllowAutoFilter = false;
        this.colRoleFlag2.OptionsFilter.AllowFilter = false;
        this.colRoleFlag2.Visible = true;
        this.colRoleFlag2.VisibleIndex = 2;
        this.colRoleFlag2.Width = 87;
        // 
        // repositoryRoleFlag2
        // 
        this.repositoryRoleFlag2.AutoHeight = false;
        this.repositoryRoleFlag2.Name = StringTable.bju(-4000363);
        // 
        // colRoleFlag3
        // 
        this.colRoleFlag3.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.colRoleFlag3.AppearanceCell.Options.UseFont = true;
        this.colRoleFlag3.AppearanceCell.Options.UseTextOptions = true;
        this.colRoleFlag3.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
        this.colRoleFlag3.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.colRoleFlag3.AppearanceHeader.Options.UseFont = true;
        this.colRoleFlag3.AppearanceHeader.Options.UseTextOptions = true;
        this.colRoleFlag3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colRoleFlag3.Caption = StringTable.bju(-3989694);
        this.colRoleFlag3.ColumnEdit = this.repositoryRoleFlag3;
        this.colRoleFlag3.FieldName = StringTable.bju(-3995447);
        this.colRoleFlag3.Name = StringTable.bju(-4000268);
        this.colRoleFlag3.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colRoleFlag3.OptionsFilter.AllowAutoFilter = false;
        this.colRoleFlag3.OptionsFilter.AllowFilter = false;
        this.colRoleFlag3.Visible = true;
        this.colRoleFlag3.VisibleIndex = 3;
        this.colRoleFlag3.Width = 87;
        // 
        // repositoryRoleFlag3
        // 
        this.repositoryRoleFlag3.AutoHeight = false;
        this.repositoryRoleFlag3.Name = StringTable.bju(-4000282);
        // 
        // colRoleFlag4
        // 
        this.colRoleFlag4.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.colRoleFlag4.AppearanceCell.Options.UseFont = true;
        this.colRoleFlag4.AppearanceCell.Options.UseTextOptions = true;
        this.colRoleFlag4.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
        this.colRoleFlag4.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.colRoleFlag4.AppearanceHeader.Options.UseFont = true;
        this.colRoleFlag4.AppearanceHeader.Options.UseTextOptions = true;
        this.colRoleFlag4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colRoleFlag4.Caption = StringTable.bju(-3990614);
        this.colRoleFlag4.ColumnEdit = this.repositoryRoleFlag4;
        this.colRoleFlag4.FieldName = StringTable.bju(-3995452);
        this.colRoleFlag4.Name = StringTable.bju(-4000319);
        this.colRoleFlag4.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colRoleFlag4.OptionsFilter.AllowAutoFilter = false;
        this.colRoleFlag4.OptionsFilter.AllowFilter = false;
        this.colRoleFlag4.Visible = true;
        this.colRoleFlag4.VisibleIndex = 4;
        this.colRoleFlag4.Width = 90;
        // 
        // repositoryRoleFlag4
        // 
        this.repositoryRoleFlag4.AutoHeight = false;
        this.repositoryRoleFlag4.Name = StringTable.bju(-4000720);
        // 
        // colRoleId
        // 
        this.colRoleId.Caption = StringTable.bju(-3951736);
        this.colRoleId.FieldName = StringTable.bju(-3951424);
        this.colRoleId.Name = StringTable.bju(-4045405);
        // 
        // tabControl
        // 
        this.tabControl.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                    | AnchorStyles.Left)
                    | AnchorStyles.Right)));
        this.tabControl.HeaderLocation = TabHeaderLocation.Left;
        this.tabControl.HeaderOrientation = TabOrientation.Horizontal;
        this.tabControl.Location = new Point(2, 52);
        this.tabControl.Name = StringTable.bju(-4020000);
        this.tabControl.SelectedTabPage = this.tabPageRole;
        this.tabControl.Size = new Size(768, 334);
        this.tabControl.TabIndex = 4;
        this.tabControl.TabPages.AddRange(new XtraTabPage[] {
            this.tabPageRole,
            this.tabPagePrice,
            this.tabPageStyle,
            this.tabPageScheme,
            this.tabPageSlip});
        this.tabControl.SelectedPageChanged += new TabPageChangedEventHandler(this.TabPageSelectedPageChanged);
        this.tabControl.Click += new EventHandler(this.TabControlClick);
        // 
        // tabPageRole
        // 
        this.tabPageRole.Controls.Add(this.roleDataGridView);
        this.tabPageRole.Name = StringTable.bju(-4000749);
        this.tabPageRole.Size = new Size(633, 328);
        this.tabPageRole.Text = StringTable.bju(-4036364);
        // 
        // tabPagePrice
        // 
        this.tabPagePrice.Controls.Add(this.rolePriceDataGridView);
        this.tabPagePrice.Name = StringTable.bju(-4000762);
        this.tabPagePrice.Size = new Size(633, 328);
        this.tabPagePrice.Text = StringTable.bju(-4000067);
        // 
        // rolePriceDataGridView
        // 
        this.rolePriceDataGridView.Dock = DockStyle.Fill;
        this.rolePriceDataGridView.Location = new Point(0, 0);
        this.rolePriceDataGridView.MainView = this.rolePriceGridView;
        this.rolePriceDataGridView.Name = StringTable.bju(-4000652);
        this.rolePriceDataGridView.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryPriceFlag1,
            this.repositoryPriceFlag2,
            this.repositoryPriceFlag3,
            this.repositoryPriceFlag4,
            this.repositoryPriceFlag5});
        this.rolePriceDataGridView.Size = new Size(633, 328);
        this.rolePriceDataGridView.TabIndex = 1;
        this.rolePriceDataGridView.ViewCollection.AddRange(new BaseView[] {
            this.rolePriceGridView});
        // 
        // rolePriceGridView
        // 
        this.rolePriceGridView.Columns.AddRange(new GridColumn[] {
            this.colPriceName,
            this.colPriceFlag1,
            this.colPriceFlag2,
            this.colPriceFlag3,
            this.colPriceFlag4,
            this.colPriceFlag5,
            this.colPriceId});
        this.rolePriceGridView.GridControl = this.rolePriceDataGridView;
        this.rolePriceGridView.Name = StringTable.bju(-4000673);
        this.rolePriceGridView.OptionsCustomization.AllowColumnMoving = false;
        this.rolePriceGridView.OptionsView.ShowGroupPanel = false;
        this.rolePriceGridView.PopupMenuShowing += new PopupMenuShowingEventHandler(this.rolePricePopupMenuShowing);
        // 
        // colPriceName
        // 
        this.colPriceName.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.colPriceName.AppearanceCell.Options.UseFont = true;
        this.colPriceName.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.colPriceName.AppearanceHeader.Options.UseFont = true;
        this.colPriceName.AppearanceHeader.Options.UseTextOptions = true;
        this.colPriceName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colPriceName.Caption = StringTable.bju(-4000083);
        this.colPriceName.FieldName = StringTable.bju(-4000404);
        this.colPriceName.Name = StringTable.bju(-3979035);
        this.colPriceName.OptionsColumn.AllowEdit = false;
        this.colPriceName.OptionsColumn.ReadOnly = true;
        this.colPriceName.OptionsFilter.AllowAutoFilter = false;
        this.colPriceName.OptionsFilter.AllowFilter = false;
        this.colPriceName.Visible = true;
        this.colPriceName.VisibleIndex = 0;
        this.colPriceName.Width = 206;
        // 
        // colPriceFlag1
        // 
        this.colPriceFlag1.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.colPriceFlag1.AppearanceCell.Options.UseFont = true;
        this.colPriceFlag1.AppearanceCell.Options.UseTextOptions = true;
        this.colPriceFlag1.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
        this.colPriceFlag1.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.colPriceFlag1.AppearanceHeader.Options.UseFont = true;
        this.colPriceFlag1.AppearanceHeader.Options.UseTextOptions = true;
        this.colPriceFlag1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colPriceFlag1.Caption = StringTable.bju(-3993307);
        this.colPriceFlag1.ColumnEdit = this.repositoryPriceFlag1;
        this.colPriceFlag1.FieldName = StringTable.bju(-3995417);
        this.colPriceFlag1.Name = StringTable.bju(-3979066);
        this.colPriceFlag1.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colPriceFlag1.OptionsFilter.AllowAutoFilter = false;
        this.colPriceFlag1.OptionsFilter.AllowFilter = false;
        this.colPriceFlag1.Visible = true;
        this.colPriceFlag1.VisibleIndex = 1;
        this.colPriceFlag1.Width = 80;
        // 
        // repositoryPriceFlag1
        // 
        this.repositoryPriceFlag1.AutoHeight = false;
        this.repositoryPriceFlag1.Name = StringTable.bju(-4000701);
        // 
        // colPriceFlag2
        // 
        this.colPriceFlag2.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.colPriceFlag2.AppearanceCell.Options.UseFont = true;
        this.colPriceFlag2.AppearanceCell.Options.UseTextOptions = true;
        this.colPriceFlag2.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
        this.colPriceFlag2.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.colPriceFlag2.AppearanceHeader.Options.UseFont = true;
        this.colPriceFlag2.AppearanceHeader.Options.UseTextOptions = true;
        this.colPriceFlag2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colPriceFlag2.Caption = StringTable.bju(-3989673);
        this.colPriceFlag2.ColumnEdit = this.repositoryPriceFlag2;
        this.colPriceFlag2.FieldName = StringTable.bju(-3995438);
        this.colPriceFlag2.Name = StringTable.bju(-4034231);
        this.colPriceFlag2.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colPriceFlag2.OptionsFilter.AllowAutoFilter = false;
        this.colPriceFlag2.OptionsFilter.AllowFilter = false;
        this.colPriceFlag2.Visible = true;
        this.colPriceFlag2.VisibleIndex = 2;
        this.colPriceFlag2.Width = 80;
        // 
        // repositoryPriceFlag2
        // 
        this.repositoryPriceFlag2.AutoHeight = false;
        this.repositoryPriceFlag2.Name = StringTable.bju(-4000606);
        // 
        // colPriceFlag3
        // 
        this.colPriceFlag3.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.colPriceFlag3.AppearanceCell.Options.UseFont = true;
        this.colPriceFlag3.AppearanceCell.Options.UseTextOptions = true;
        this.colPriceFlag3.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
        this.colPriceFlag3.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.colPriceFlag3.AppearanceHeader.Options.UseFont = true;
        this.colPriceFlag3.AppearanceHeader.Options.UseTextOptions = true;
        this.colPriceFlag3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colPriceFlag3.Caption = StringTable.bju(-3989694);
        this.colPriceFlag3.ColumnEdit = this.repositoryPriceFlag3;
        this.colPriceFlag3.FieldName = StringTable.bju(-3995447);
        this.colPriceFlag3.Name = StringTable.bju(-3975411);
        this.colPriceFlag3.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colPriceFlag3.OptionsFilter.AllowAutoFilter = false;
        this.colPriceFlag3.OptionsFilter.AllowFilter = false;
        this.colPriceFlag3.Visible = true;
        this.colPriceFlag3.VisibleIndex = 3;
        this.colPriceFlag3.Width = 80;
        // 
        // repositoryPriceFlag3
        // 
        this.repositoryPriceFlag3.AutoHeight = false;
        this.repositoryPriceFlag3.Name = StringTable.bju(-4000627);
        // 
        // colPriceFlag4
        // 
        this.colPriceFlag4.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.colPriceFlag4.AppearanceCell.Options.UseFont = true;
        this.colPriceFlag4.AppearanceCell.Options.UseTextOptions = true;
        this.colPriceFlag4.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
        this.colPriceFlag4.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.colPriceFlag4.AppearanceHeader.Options.UseFont = true;
        this.colPriceFlag4.AppearanceHeader.Options.UseTextOptions = true;
        this.colPriceFlag4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colPriceFlag4.Caption = StringTable.bju(-3990614);
        this.colPriceFlag4.ColumnEdit = this.repositoryPriceFlag4;
        this.colPriceFlag4.FieldName = StringTable.bju(-3995452);
        this.colPriceFlag4.Name = StringTable.bju(-4034497);
        this.colPriceFlag4.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colPriceFlag4.OptionsFilter.AllowAutoFilter = false;
        this.colPriceFlag4.OptionsFilter.AllowFilter = false;
        this.colPriceFlag4.Visible = true;
        this.colPriceFlag4.VisibleIndex = 4;
        this.colPriceFlag4.Width = 80;
        // 
        // repositoryPriceFlag4
        // 
        this.repositoryPriceFlag4.AutoHeight = false;
        this.repositoryPriceFlag4.Name = StringTable.bju(-4000532);
        // 
        // colPriceFlag5
        // 
        this.colPriceFlag5.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.colPriceFlag5.AppearanceCell.Options.UseFont = true;
        this.colPriceFlag5.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.colPriceFlag5.AppearanceHeader.Options.UseFont = true;
        this.colPriceFlag5.Caption = StringTable.bju(-4000561);
        this.colPriceFlag5.ColumnEdit = this.repositoryPriceFlag5;
        this.colPriceFlag5.FieldName = StringTable.bju(-3991760);
        this.colPriceFlag5.Name = StringTable.bju(-4034546);
        this.colPriceFlag5.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colPriceFlag5.OptionsFilter.AllowAutoFilter = false;
        this.colPriceFlag5.OptionsFilter.AllowFilter = false;
        this.colPriceFlag5.Visible = true;
        this.colPriceFlag5.VisibleIndex = 5;
        this.colPriceFlag5.Width = 89;
        // 
        // repositoryPriceFlag5
        // 
        this.repositoryPriceFlag5.AutoHeight = false;
        this.repositoryPriceFlag5.Name = StringTable.bju(-4000972);
        // 
        // colPriceId
        // 
        this.colPriceId.Caption = StringTable.bju(-3951736);
        this.colPriceId.FieldName = StringTable.bju(-3951424);
        this.colPriceId.Name = StringTable.bju(-4001001);
        // 
        // tabPageStyle
        // 
        this.tabPageStyle.Controls.Add(this.roleStyleDataGridView);
        this.tabPageStyle.Name = StringTable.bju(-4000902);
        this.tabPageStyle.Size = new Size(633, 328);
        this.tabPageStyle.Text = StringTable.bju(-4033198);
        // 
        // roleStyleDataGridView
        // 
        this.roleStyleDataGridView.Dock = DockStyle.Fill;
        this.roleStyleDataGridView.Location = new Point(0, 0);
        this.roleStyleDataGridView.MainView = this.roleStyleGridView;
        this.roleStyleDataGridView.Name = StringTable.bju(-4000918);
        this.roleStyleDataGridView.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryStyleFlag1,
            this.repositoryStyleCheck2,
            this.repositoryStyleCheck3,
            this.repositoryStyleCheck4});
        this.roleStyleDataGridView.Size = new Size(633, 328);
        this.roleStyleDataGridView.TabIndex = 1;
        this.roleStyleDataGridView.ViewCollection.AddRange(new BaseView[] {
            this.roleStyleGridView});
        // 
        // roleStyleGridView
        // 
        this.roleStyleGridView.Columns.AddRange(new GridColumn[] {
            this.colStyleName,
            this.colStyleFlag1,
            this.colStyleId});
        this.roleStyleGridView.GridControl = this.roleStyleDataGridView;
        this.roleStyleGridView.Name = StringTable.bju(-4000941);
        this.roleStyleGridView.OptionsCustomization.AllowColumnMoving = false;
        this.roleStyleGridView.OptionsView.ShowGroupPanel = false;
        this.roleStyleGridView.PopupMenuShowing += new PopupMenuShowingEventHandler(this.roleStylePopupMenuShowing);
        // 
        // colStyleName
        // 
        this.colStyleName.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.colStyleName.AppearanceCell.Options.UseFont = true;
        this.colStyleName.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.colStyleName.AppearanceHeader.Options.UseFont = true;
        this.colStyleName.AppearanceHeader.Options.UseTextOptions = true;
        this.colStyleName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colStyleName.Caption = StringTable.bju(-4000083);
        this.colStyleName.FieldName = StringTable.bju(-4000404);
        this.colStyleName.Name = StringTable.bju(-4034453);
        this.colStyleName.OptionsColumn.AllowEdit = false;
        this.colStyleName.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colStyleName.OptionsColumn.ReadOnly = true;
        this.colStyleName.OptionsFilter.AllowAutoFilter = false;
        this.colStyleName.OptionsFilter.AllowFilter = false;
        this.colStyleName.Visible = true;
        this.colStyleName.VisibleIndex = 0;
        // 
        // colStyleFlag1
        // 
        this.colStyleFlag1.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.colStyleFlag1.AppearanceCell.Options.UseFont = true;
        this.colStyleFlag1.AppearanceCell.Options.UseTextOptions = true;
        this.colStyleFlag1.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
        this.colStyleFlag1.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.colStyleFlag1.AppearanceHeader.Options.UseFont = true;
        this.colStyleFlag1.AppearanceHeader.Options.UseTextOptions = true;
        this.colStyleFlag1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colStyleFlag1.Caption = StringTable.bju(-3993307);
        this.colStyleFlag1.ColumnEdit = this.repositoryStyleFlag1;
        this.colStyleFlag1.FieldName = StringTable.bju(-3995417);
        this.colStyleFlag1.Name = StringTable.bju(-4034077);
        this.colStyleFlag1.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colStyleFlag1.OptionsFilter.AllowAutoFilter = false;
        this.colStyleFlag1.OptionsFilter.AllowFilter = false;
        this.colStyleFlag1.Visible = true;
        this.colStyleFlag1.VisibleIndex = 1;
        // 
        // repositoryStyleFlag1
        // 
        this.repositoryStyleFlag1.AutoHeight = false;
        this.repositoryStyleFlag1.Name = StringTable.bju(-4000955);
        // 
        // colStyleId
        // 
        this.colStyleId.Caption = StringTable.bju(-3951736);
        this.colStyleId.FieldName = StringTable.bju(-3951424);
        this.colStyleId.Name = StringTable.bju(-4000859);
        // 
        // repositoryStyleCheck2
        // 
        this.repositoryStyleCheck2.AutoHeight = false;
        this.repositoryStyleCheck2.Name = StringTable.bju(-4000888);
        // 
        // repositoryStyleCheck3
        // 
        this.repositoryStyleCheck3.AutoHeight = false;
        this.repositoryStyleCheck3.Name = StringTable.bju(-4000792);
        // 
        // repositoryStyleCheck4
        // 
        this.repositoryStyleCheck4.AutoHeight = false;
        this.repositoryStyleCheck4.Name = StringTable.bju(-4000824);
        // 
        // tabPageScheme
        // 
        this.tabPageScheme.Controls.Add(this.roleSchemeDataGridView);
        this.tabPageScheme.Name = StringTable.bju(-4001240);
        this.tabPageScheme.Size = new Size(633, 328);
        this.tabPageScheme.Text = StringTable.bju(-4001251);
        // 
        // roleSchemeDataGridView
        // 
        this.roleSchemeDataGridView.Dock = DockStyle.Fill;
        this.roleSchemeDataGridView.Location = new Point(0, 0);
        this.roleSchemeDataGridView.MainView = this.roleSchemeGridView;
        this.roleSchemeDataGridView.Name = StringTable.bju(-4001279);
        this.roleSchemeDataGridView.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositorySchemeFlag6,
            this.repositorySchemeCheck2,
            this.repositorySchemeCheck3,
            this.repositorySchemeCheck4});
        this.roleSchemeDataGridView.Size = new Size(633, 328);
        this.roleSchemeDataGridView.TabIndex = 2;
        this.roleSchemeDataGridView.ViewCollection.AddRange(new BaseView[] {
            this.roleSchemeGridView});
        // 
        // roleSchemeGridView
        // 
        this.roleSchemeGridView.Columns.AddRange(new GridColumn[] {
            this.colSchemeName,
            this.colSchemeFlag6,
            this.colSchemeId});
        this.roleSchemeGridView.GridControl = this.roleSchemeDataGridView;
        this.roleSchemeGridView.Name = StringTable.bju(-4001171);
        this.roleSchemeGridView.OptionsCustomization.AllowColumnMoving = false;
        this.roleSchemeGridView.OptionsView.ShowGroupPanel = false;
        this.roleSchemeGridView.PopupMenuShowing += new PopupMenuShowingEventHandler(this.roleSchemePopupMenuShowing);
        // 
        // colSchemeName
        // 
        this.colSchemeName.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.colSchemeName.AppearanceCell.Options.UseFont = true;
        this.colSchemeName.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.colSchemeName.AppearanceHeader.Options.UseFont = true;
        this.colSchemeName.AppearanceHeader.Options.UseTextOptions = true;
        this.colSchemeName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colSchemeName.Caption = StringTable.bju(-4000083);
        this.colSchemeName.FieldName = StringTable.bju(-4000404);
        this.colSchemeName.Name = StringTable.bju(-4034129);
        this.colSchemeName.OptionsColumn.AllowEdit = false;
        this.colSchemeName.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colSchemeName.OptionsColumn.ReadOnly = true;
        this.colSchemeName.OptionsFilter.AllowAutoFilter = false;
        this.colSchemeName.OptionsFilter.AllowFilter = false;
        this.colSchemeName.Visible = true;
        this.colSchemeName.VisibleIndex = 0;
        // 
        // colSchemeFlag6
        // 
        this.colSchemeFlag6.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.colSchemeFlag6.AppearanceCell.Options.UseFont = true;
        this.colSchemeFlag6.AppearanceCell.Options.UseTextOptions = true;
        this.colSchemeFlag6.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
        this.colSchemeFlag6.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.colSchemeFlag6.AppearanceHeader.Options.UseFont = true;
        this.colSchemeFlag6.AppearanceHeader.Options.UseTextOptions = true;
        this.colSchemeFlag6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colSchemeFlag6.Caption = StringTable.bju(-4001206);
        this.colSchemeFlag6.ColumnEdit = this.repositorySchemeFlag6;
        this.colSchemeFlag6.FieldName = StringTable.bju(-4055530);
        this.colSchemeFlag6.Name = StringTable.bju(-4034471);
        this.colSchemeFlag6.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colSchemeFlag6.OptionsFilter.AllowAutoFilter = false;
        this.colSchemeFlag6.OptionsFilter.AllowFilter = false;
        this.colSchemeFlag6.Visible = true;
        this.colSchemeFlag6.VisibleIndex = 1;
        // 
        // repositorySchemeFlag6
        // 
        this.repositorySchemeFlag6.AutoHeight = false;
        this.repositorySchemeFlag6.Name = StringTable.bju(-4001209);
        // 
        // colSchemeId
        // 
        this.colSchemeId.Caption = StringTable.bju(-3951736);
        this.colSchemeId.FieldName = StringTable.bju(-3951424);
        this.colSchemeId.Name = StringTable.bju(-4001113);
        // 
        // repositorySchemeCheck2
        // 
        this.repositorySchemeCheck2.AutoHeight = false;
        this.repositorySchemeCheck2.Name = StringTable.bju(-4001142);
        // 
        // repositorySchemeCheck3
        // 
        this.repositorySchemeCheck3.AutoHeight = false;
        this.repositorySchemeCheck3.Name = StringTable.bju(-4001046);
        // 
        // repositorySchemeCheck4
        // 
        this.repositorySchemeCheck4.AutoHeight = false;
        this.repositorySchemeCheck4.Name = StringTable.bju(-4001078);
        // 
        // tabPageSlip
        // 
        this.tabPageSlip.Controls.Add(this.roleSlipDataGridView);
        this.tabPageSlip.Name = StringTable.bju(-4001494);
        this.tabPageSlip.Size = new Size(633, 328);
        this.tabPageSlip.Text = StringTable.bju(-4001511);
        // 
        // roleSlipDataGridView
        // 
        this.roleSlipDataGridView.Dock = DockStyle.Fill;
        this.roleSlipDataGridView.Location = new Point(0, 0);
        this.roleSlipDataGridView.MainView = this.roleSlipGridView;
        this.roleSlipDataGridView.Name = StringTable.bju(-4001414);
        this.roleSlipDataGridView.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositorySlipFlag1,
            this.repositorySlipCheck2,
            this.repositorySlipCheck3,
            this.repositorySlipCheck4});
        this.roleSlipDataGridView.Size = new Size(633, 328);
        this.roleSlipDataGridView.TabIndex = 2;
        this.roleSlipDataGridView.ViewCollection.AddRange(new BaseView[] {
            this.roleSlipGridView});
        // 
        // roleSlipGridView
        // 
        this.roleSlipGridView.Columns.AddRange(new GridColumn[] {
            this.colSlipName,
            this.colSlipFlag1,
            this.colSlipId});
        this.roleSlipGridView.GridControl = this.roleSlipDataGridView;
        this.roleSlipGridView.Name = StringTable.bju(-4001428);
        this.roleSlipGridView.OptionsCustomization.AllowColumnMoving = false;
        this.roleSlipGridView.OptionsView.ShowGroupPanel = false;
        this.roleSlipGridView.PopupMenuShowing += new PopupMenuShowingEventHandler(this.roleSlipPopupMenuShowing);
        // 
        // colSlipName
        // 
        this.colSlipName.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.colSlipName.AppearanceCell.Options.UseFont = true;
        this.colSlipName.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.colSlipName.AppearanceHeader.Options.UseFont = true;
        this.colSlipName.AppearanceHeader.Options.UseTextOptions = true;
        this.colSlipName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colSlipName.Caption = StringTable.bju(-4000083);
        this.colSlipName.FieldName = StringTable.bju(-4000404);
        this.colSlipName.Name = StringTable.bju(-4001453);
        this.colSlipName.OptionsColumn.AllowEdit = false;
        this.colSlipName.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colSlipName.OptionsColumn.ReadOnly = true;
        this.colSlipName.OptionsFilter.AllowAutoFilter = false;
        this.colSlipName.OptionsFilter.AllowFilter = false;
        this.colSlipName.Visible = true;
        this.colSlipName.VisibleIndex = 0;
        // 
        // colSlipFlag1
        // 
        this.colSlipFlag1.AppearanceCell.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.colSlipFlag1.AppearanceCell.Options.UseFont = true;
        this.colSlipFlag1.AppearanceCell.Options.UseTextOptions = true;
        this.colSlipFlag1.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
        this.colSlipFlag1.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.colSlipFlag1.AppearanceHeader.Options.UseFont = true;
        this.colSlipFlag1.AppearanceHeader.Options.UseTextOptions = true;
        this.colSlipFlag1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colSlipFlag1.Caption = StringTable.bju(-3993307);
        this.colSlipFlag1.ColumnEdit = this.repositorySlipFlag1;
        this.colSlipFlag1.FieldName = StringTable.bju(-3995417);
        this.colSlipFlag1.Name = StringTable.bju(-4001466);
        this.colSlipFlag1.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colSlipFlag1.OptionsFilter.AllowAutoFilter = false;
        this.colSlipFlag1.OptionsFilter.AllowFilter = false;
        this.colSlipFlag1.Visible = true;
        this.colSlipFlag1.VisibleIndex = 1;
        // 
        // repositorySlipFlag1
        // 
        this.repositorySlipFlag1.AutoHeight = false;
        this.repositorySlipFlag1.Name = StringTable.bju(-4001355);
        // 
        // colSlipId
        // 
        this.colSlipId.Caption = StringTable.bju(-3951736);
        this.colSlipId.FieldName = StringTable.bju(-3951424);
        this.colSlipId.Name = StringTable.bju(-4001387);
        // 
        // repositorySlipCheck2
        // 
        this.repositorySlipCheck2.AutoHeight = false;
        this.repositorySlipCheck2.Name = StringTable.bju(-4001288);
        // 
        // repositorySlipCheck3
        // 
        this.repositorySlipCheck3.AutoHeight = false;
        this.repositorySlipCheck3.Name = StringTable.bju(-4001320);
        // 
        // repositorySlipCheck4
        // 
        this.repositorySlipCheck4.AutoHeight = false;
        this.repositorySlipCheck4.Name = StringTable.bju(-4001736);
        // 
        // lookUpEditRole
        // 
        this.lookUpEditRole.Location = new Point(145, 16);
        this.lookUpEditRole.Name = StringTable.bju(-4001768);
        this.lookUpEditRole.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.lookUpEditRole.Properties.Appearance.Options.UseFont = true;
        this.lookUpEditRole.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.lookUpEditRole.Properties.NullText = "";
        this.lookUpEditRole.Size = new Size(192, 21);
        this.lookUpEditRole.TabIndex = 1;
        this.lookUpEditRole.EditValueChanged += new EventHandler(this.lookUpEditRole_EditValueChanged);
        // 
        // butSave
        // 
        this.butSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
        this.butSave.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.butSave.Appearance.Options.UseFont = true;
        this.butSave.Enabled = false;
        this.butSave.Image = ((Image)(resources.GetObject(StringTable.bju(-4046646))));
        this.butSave.Location = new Point(132, 392);
        this.butSave.Name = StringTable.bju(-3968464);
        this.butSave.Size = new Size(108, 27);
        this.butSave.TabIndex = 5;
        this.butSave.Text = StringTable.bju(-3989575);
        this.butSave.Click += new EventHandler(this.Save);
        // 
        // butClose
        // 
        this.butClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        this.butClose.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.butClose.Appearance.Options.UseFont = true;
        this.butClose.Image = ((Image)(resources.GetObject(StringTable.bju(-3968555))));
        this.butClose.Location = new Point(657, 392);
        this.butClose.Name = StringTable.bju(-3992866);
        this.butClose.Size = new Size(108, 27);
        this.butClose.TabIndex = 6;
        this.butClose.Text = StringTable.bju(-3992887);
        this.butClose.Click += new EventHandler(this.FormClose);
        // 
        // labelRole
        // 
        this.labelRole.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.labelRole.Location = new Point(52, 19);
        this.labelRole.Name = StringTable.bju(-3981755);
        this.labelRole.Size = new Size(78, 14);
        this.labelRole.TabIndex = 0;
        this.labelRole.Text = StringTable.bju(-4001784);
        // 
        // butEdit
        // 
        this.butEdit.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.butEdit.Appearance.Options.UseFont = true;
        this.butEdit.Image = ((Image)(resources.GetObject(StringTable.bju(-4046719))));
        this.butEdit.Location = new Point(354, 12);
        this.butEdit.Name = StringTable.bju(-4034345);
        this.butEdit.Size = new Size(108, 27);
        this.butEdit.TabIndex = 2;
        this.butEdit.Text = StringTable.bju(-3989694);
        this.butEdit.Click += new EventHandler(this.butEdit_Click);
        // 
        // butRefill
        // 
        this.butRefill.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.butRefill.Appearance.Options.UseFont = true;
        this.butRefill.Image = ImageResources.abe();
        this.butRefill.Location = new Point(470, 12);
        this.butRefill.Name = StringTable.bju(-3990597);
        this.butRefill.Size = new Size(108, 27);
        this.butRefill.TabIndex = 3;
        this.butRefill.Text = StringTable.bju(-3997153);
        this.butRefill.Click += new EventHandler(this.butRefill_Click);
        // 
        // RecordEditorForm4
        // 
        this.Appearance.Font = new Font(StringTable.bju(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new SizeF(7F, 14F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(773, 431);
        this.Controls.Add(this.butRefill);
        this.Controls.Add(this.butEdit);
        this.Controls.Add(this.labelRole);
        this.Controls.Add(this.butClose);
        this.Controls.Add(this.butSave);
        this.Controls.Add(this.lookUpEditRole);
        this.Controls.Add(this.tabControl);
        this.Icon = ((Icon)(resources.GetObject(StringTable.bju(-3982061))));
        this.Name = StringTable.bju(-4001667);
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.bju(-4001692);
        this.FormClosing += new FormClosingEventHandler(this.MenuPermissionsForm_FormClosing);
        this.Load += new EventHandler(this.MenuPermissionsForm_Load);
        ((ISupportInitialize)(this.roleDataGridView)).EndInit();
        ((ISupportInitialize)(this.roleGridView)).EndInit();
        ((ISupportInitialize)(this.repositoryRoleFlag1)).EndInit();
        ((ISupportInitialize)(this.repositoryRoleFlag2)).EndInit();
        ((ISupportInitialize)(this.repositoryRoleFlag3)).EndInit();
        ((ISupportInitialize)(this.repositoryRoleFlag4)).EndInit();
        ((ISupportInitialize)(this.tabControl)).EndInit();
        this.tabControl.ResumeLayout(false);
        this.tabPageRole.ResumeLayout(false);
        this.tabPagePrice.ResumeLayout(false);
        ((ISupportInitialize)(this.rolePriceDataGridView)).EndInit();
        ((ISupportInitialize)(this.rolePriceGridView)).EndInit();
        ((ISupportInitialize)(this.repositoryPriceFlag1)).EndInit();
        ((ISupportInitialize)(this.repositoryPriceFlag2)).EndInit();
        ((ISupportInitialize)(this.repositoryPriceFlag3)).EndInit();
        ((ISupportInitialize)(this.repositoryPriceFlag4)).EndInit();
        ((ISupportInitialize)(this.repositoryPriceFlag5)).EndInit();
        this.tabPageStyle.ResumeLayout(false);
        ((ISupportInitialize)(this.roleStyleDataGridView)).EndInit();
        ((ISupportInitialize)(this.roleStyleGridView)).EndInit();
        ((ISupportInitialize)(this.repositoryStyleFlag1)).EndInit();
        ((ISupportInitialize)(this.repositoryStyleCheck2)).EndInit();
        ((ISupportInitialize)(this.repositoryStyleCheck3)).EndInit();
        ((ISupportInitialize)(this.repositoryStyleCheck4)).EndInit();
        this.tabPageScheme.ResumeLayout(false);
        ((ISupportInitialize)(this.roleSchemeDataGridView)).EndInit();
        ((ISupportInitialize)(this.roleSchemeGridView)).EndInit();
        ((ISupportInitialize)(this.repositorySchemeFlag6)).EndInit();
        ((ISupportInitialize)(this.repositorySchemeCheck2)).EndInit();
        ((ISupportInitialize)(this.repositorySchemeCheck3)).EndInit();
        ((ISupportInitialize)(this.repositorySchemeCheck4)).EndInit();
        this.tabPageSlip.ResumeLayout(false);
        ((ISupportInitialize)(this.roleSlipDataGridView)).EndInit();
        ((ISupportInitialize)(this.roleSlipGridView)).EndInit();
        ((ISupportInitialize)(this.repositorySlipFlag1)).EndInit();
        ((ISupportInitialize)(this.repositorySlipCheck2)).EndInit();
        ((ISupportInitialize)(this.repositorySlipCheck3)).EndInit();
        ((ISupportInitialize)(this.repositorySlipCheck4)).EndInit();
        ((ISupportInitialize)(this.lookUpEditRole.Properties)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}

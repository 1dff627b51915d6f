/*
 * Shows a DevExpress dialog for adding, editing and deleting one database row, keyed by the code
 * typed in textEMaNv. The captions on sbAdd and sbEdit act as the state machine: editEmp and
 * addNewEmp compare them with StringTable texts to decide what a click means, and then swap them.
 * _FormState (Add, Edit, View, Saved) tracks whether there is unsaved work, and the close prompt
 * checks it. After any change of caption, SetupControl reapplies the current user's permission
 * rows. SqlBatch builds and runs the insert, update and delete statements, and QueryExecutor runs
 * the read queries.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using System.Drawing;

public sealed class RecordEditForm5 : DevExpress.XtraEditors.XtraForm
{
	/// <summary>
	/// Key handed to the edit constructor. LoadEmployeeInfo uses it as the query parameter, and the
	/// update success message shows it.
	/// </summary>
	private string _idEmp = string.Empty;
	/// <summary>
	/// Set by NewEmploy to the code found in the table for the entered code, or to empty when there
	/// is no match. editEmp refuses an Add-mode save while it is non-empty.
	/// </summary>
	private string _building = string.Empty;
	/// <summary>
	/// Several methods replace this with a fresh QueryExecutor before building a query, instead of
	/// reusing the previous instance.
	/// </summary>
	private QueryExecutor _DataProvider;
	private PostgresDatabase _Connection;
	/// <summary>
	/// The close prompt in FormClosing fires only in Add or Edit. addEmployee sets Saved only when
	/// SqlBatch.Execute returns 0.
	/// </summary>
	private AppUtilities.FormMode _FormState;
	private LookUpBinder _Branch;
	private DevExpress.XtraEditors.TextEdit textEName;
	private DevExpress.XtraEditors.SimpleButton sbClose;
	private DevExpress.XtraEditors.TextEdit textEInnerName;
	private DevExpress.XtraEditors.TextEdit textEMaCu;
	private DevExpress.XtraEditors.SimpleButton sbAdd;
	private DevExpress.XtraEditors.TextEdit textEEmail;
	private DevExpress.XtraEditors.TextEdit textEContact;
	private DevExpress.XtraEditors.PanelControl panelControl1;
	private DevExpress.XtraEditors.SimpleButton sbEdit;
	private DevExpress.XtraEditors.TextEdit textEMaNv;
	/// <summary>
	/// Holds every input field. Disabling it locks the whole record in view mode, and enabling it
	/// reopens the record for editing.
	/// </summary>
	private DevExpress.XtraEditors.PanelControl panelControl2;
	private DevExpress.XtraEditors.LabelControl labelControl1;
	private DevExpress.XtraEditors.LabelControl labelControl2;
	private DevExpress.XtraEditors.LabelControl labelControl3;
	private DevExpress.XtraEditors.LabelControl labelControl4;
	private DevExpress.XtraEditors.LabelControl labelControl5;
	private DevExpress.XtraEditors.LabelControl labelControl6;
	private DevExpress.XtraEditors.LabelControl labelControl7;
	private DevExpress.XtraEditors.LabelControl labelControl8;
	private DevExpress.XtraEditors.LookUpEdit lookUpBranch;
	private DevExpress.XtraEditors.SimpleButton sbBranchNew;
	private DevExpress.XtraEditors.MemoEdit memoNote;
	private DevExpress.XtraEditors.LabelControl labelControl9;
	private DevExpress.XtraEditors.TextEdit textEWebSite;
	private DevExpress.XtraEditors.TextEdit textESaleTarget;
	private DevExpress.XtraEditors.LabelControl labelControl37;
	private System.Windows.Forms.Panel panelEdit;
	private DevExpress.XtraEditors.SimpleButton sbDelete;
	/// <summary>
	/// Images 0 and 1 are swapped on sbAdd, and images 2 and 3 on sbEdit, as their captions change.
	/// </summary>
	private DevExpress.Utils.ImageCollection largeImageCollection;
	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// Add-mode constructor. InitializeComponent must run before InitializeData touches the
	/// editors. SetupControl runs last so its permission checks compare against the final captions.
	/// sbAdd keeps the disabled state set by the designer here.
	/// </summary>
	public RecordEditForm5()
	{
        InitializeComponent();
        _FormState = AppUtilities.FormMode.Add;
        _Connection = SettingsStore.Current;
        _DataProvider = new QueryExecutor(_Connection);
        _Branch = new LookUpBinder(_Connection);
        InitializeData();
        _Branch.LoadLookUpWithoutClear(lookUpBranch);
		sbDelete.Enabled = false;
		SetupControl();
	}
    /// <summary>
    /// Edit-mode constructor. _idEmp is assigned before LoadEmployeeInfo reads it. The button
    /// captions are set to the editing set before SetupControl compares them. textEMaNv is disabled
    /// so the key used in the update's WHERE clause cannot change.
    /// </summary>
    public RecordEditForm5(string id)
    {
        InitializeComponent();
        _Connection = SettingsStore.Current;
        _DataProvider = new QueryExecutor(SettingsStore.Current);
        _Branch = new LookUpBinder(_Connection);
        _FormState = AppUtilities.FormMode.Edit; //chỉnh sửa nhân viên
        InitializeData();
        textEMaNv.Enabled = false;
        _idEmp = id;
        _Branch.LoadLookUpWithoutClear(lookUpBranch);
        sbAdd.Enabled = true;
        sbAdd.Text = StringTable.Get(-3997153);
        sbAdd.ImageIndex = 1;
        sbEdit.Enabled = true;
        sbEdit.ImageIndex = 2;
        sbEdit.Text = StringTable.Get(-3989590);
        sbDelete.Enabled = true;
        LoadEmployeeInfo();
        SetupControl();
    }

    #region Form's event

    /// <summary>
    /// Applies the user's permissions in two queries. The first uses the current user name to read
    /// one value from its first row. The second query is built from that value and returns
    /// permission rows. Any row whose add or edit flag is false changes sbAdd or sbEdit. Every
    /// failure or empty result returns early and leaves the buttons as they are.
    /// </summary>
    private void SetupControl()
    {
        DataTable _Table = null;
        string _SQLCharacter = AppSettings.CurrentUser;
        string _SQLCmd = string.Empty;
        _DataProvider = new QueryExecutor(_Connection);
        // Doubling single quotes keeps the user name inside the SQL string literal.
        _SQLCmd = StringTable.Get(-3995361) + _SQLCharacter.Replace("'", "''") + StringTable.Get(-3995284);
        _DataProvider.SetCommandText(_SQLCmd);
        int result = _DataProvider.FillTable(StringTable.Get(-3995302), ref _Table);
        // FillTable reports failure with a positive result. All three query methods in this class
        // treat anything above 0 as an error.
        if (result > 0) return;
        if (_Table == null || _Table.Rows.Count == 0) return;
        DataRow items = _Table.Rows[0];
        string val = AppUtilities.ToStringOrEmpty(items[StringTable.Get(-3995312)]);


        _SQLCmd = StringTable.Get(-3995314) + val + StringTable.Get(-4033785);
        _DataProvider.SetCommandText(_SQLCmd);
        int dtTable = _DataProvider.FillTable(StringTable.Get(-3995302), ref _Table);
        if (dtTable > 0) return;
        if (_Table == null) return;
        foreach (DataRow _Row in _Table.Rows)
        {
            bool _valAdd = false;
            bool _valEdit = false;
            _valAdd = AppUtilities.ToBoolOrFalse(_Row[StringTable.Get(-3995438)]);
            _valEdit = AppUtilities.ToBoolOrFalse(_Row[StringTable.Get(-3995447)]);
            //_SetupAdd
            if (!_valAdd)
            {
                // Without the add right, the idle caption (start a new record) is disabled, while
                // the editing caption (leave editing) is re-enabled. That way a user already
                // editing can still back out.
                if (sbAdd.Text == StringTable.Get(-3989673)) sbAdd.Enabled = false;
                if (sbAdd.Text == StringTable.Get(-3997153)) sbAdd.Enabled = true;
            }

            //_SetupEdit
            if (!_valEdit)
            {
                // Without the edit right, the caption that enters editing from view is disabled,
                // while the caption that saves an edit stays enabled. The add-mode save caption is
                // not touched here.
                if (sbEdit.Text == StringTable.Get(-3989694)) sbEdit.Enabled = false;
                if (sbEdit.Text == StringTable.Get(-3989590)) sbEdit.Enabled = true;
            }
        }
    }
    /// <summary>
    /// Runs the same two-step lookup as SetupControl with a different query suffix, and disables
    /// sbBranchNew if any returned row's flag is false. It is called only from the Load handler.
    /// </summary>
    private void SetupBranchButton()
    {
        DataTable _Table = null;
        string _SQLCharacter = AppSettings.CurrentUser;
        string _SQLCmd = string.Empty;
        _DataProvider = new QueryExecutor(_Connection);
        _SQLCmd = StringTable.Get(-3995361) + _SQLCharacter.Replace("'", "''") + StringTable.Get(-3995284);
        _DataProvider.SetCommandText(_SQLCmd);
        int result = _DataProvider.FillTable(StringTable.Get(-3995302), ref _Table);
        if (result > 0) return;
        if (_Table == null || _Table.Rows.Count == 0) return;
        DataRow items = _Table.Rows[0];
        string val = AppUtilities.ToStringOrEmpty(items[StringTable.Get(-3995312)]);

        _SQLCmd = StringTable.Get(-3995314) + val + StringTable.Get(-4030690);
        _DataProvider.SetCommandText(_SQLCmd);
        int dtTable = _DataProvider.FillTable(StringTable.Get(-3995302), ref _Table);
        if (dtTable > 0) return;
        if (_Table == null) return;
        foreach (DataRow _Row in _Table.Rows)
        {
            bool _valAdd = true;
            _valAdd = AppUtilities.ToBoolOrFalse(_Row[StringTable.Get(-3995417)]);
            if (!_valAdd) sbBranchNew.Enabled = false;
        }
    }
    private void LoadEmployeeInfo()
    {
        try
        {
            DataTable _Table = null;
            _DataProvider.SetCommandText(StringTable.Get(-4030545));
            _DataProvider.AddParameter(StringTable.Get(-3989525), _idEmp);
            int result = _DataProvider.FillTable(StringTable.Get(-3995302), ref _Table);
            if (result > 0) return;
            if (_Table == null) return;
            // With zero rows this indexer throws, the empty catch swallows the exception, and the
            // editors keep the empty values InitializeData set.
            DataRow _Row = _Table.Rows[0];
            textEMaNv.EditValue = (AppUtilities.ToStringOrEmpty(_Row[StringTable.Get(-3951424)]));
            textEName.EditValue = (AppUtilities.ToStringOrEmpty(_Row[StringTable.Get(-4034190)]));
            textEInnerName.EditValue = (AppUtilities.ToStringOrEmpty(_Row[StringTable.Get(-3954360)]));
            textEMaCu.EditValue = (AppUtilities.ToStringOrEmpty(_Row[StringTable.Get(-4034163)]));
            textEContact.EditValue = (AppUtilities.ToStringOrEmpty(_Row[StringTable.Get(-4034057)]));
            textEWebSite.EditValue = (AppUtilities.ToStringOrEmpty(_Row[StringTable.Get(-4034110)]));
            lookUpBranch.EditValue = (AppUtilities.ToStringOrEmpty(_Row[StringTable.Get(-3951354)]));
            textEEmail.EditValue = (AppUtilities.ToStringOrEmpty(_Row[StringTable.Get(-4034544)]));
            memoNote.EditValue = (AppUtilities.ToStringOrEmpty(_Row[StringTable.Get(-3993072)]));
            textESaleTarget.EditValue = (AppUtilities.ToDoubleOrZero(_Row[StringTable.Get(-4030467)]));
        }
        catch (Exception)
        {
        }
    }
    private void memoNote_EditValueChanged(System.Object sender, System.EventArgs e)
    {
    }
    /// <summary>
    /// Rebuilds the connection and query executor, then applies the branch-button permission before
    /// telling the main form this dialog is active.
    /// </summary>
    private void frmDialogEmployee_Load(System.Object sender, System.EventArgs e)
    {
        _Connection = SettingsStore.Current;
        _DataProvider = new QueryExecutor(_Connection);
        SetupBranchButton();
        AppUtilities.NotifyMainForm(DataHelpers.ConstantText02);
    }
    /// <summary>
    /// Every KeyDown handler in the form routes here. F9 mirrors sbAdd, F11 mirrors sbEdit, F12
    /// runs delete, and Ctrl+End closes. Each key first checks the matching button's Enabled flag,
    /// so permission-disabled actions stay blocked from the keyboard too.
    /// </summary>
    private void Viewport(System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == System.Windows.Forms.Keys.F9)
        {
            if (sbAdd.Enabled) addNewEmp();
            return;
        }
        if (e.KeyCode == System.Windows.Forms.Keys.F11)
        {
            if (sbEdit.Enabled) editEmp();
            return;
        }
        if (e.KeyCode == System.Windows.Forms.Keys.F12)
        {
            if (sbDelete.Enabled) deleteEmp();
            return;
        }
        // Modifiers must equal Control exactly, so Ctrl+Shift+End does not close the form.
        if (e.KeyCode == System.Windows.Forms.Keys.End && e.Modifiers == System.Windows.Forms.Keys.Control)
        {
            Close();
            return;
        }
    }

    /// <summary>
    /// Rebinds a lookup to a fresh query result. Clearing Columns and DataSource first stops the
    /// old column set from mixing with the new one. On query failure the lookup keeps its old
    /// binding.
    /// </summary>
    public void PopulateLookUp(LookUpEdit cbo, string _nameValue)
    {

        _DataProvider = new QueryExecutor(_Connection);
        _DataProvider.SetCommandText(StringTable.Get(-4030482));
        DataTable _table = null;
        int result = _DataProvider.FillTable(StringTable.Get(-3991419), ref _table);
        if (result > 0) return;
        cbo.Properties.Columns.Clear();
        cbo.Properties.DataSource = null;
        cbo.Properties.DisplayMember = StringTable.Get(-3992728);
        cbo.Properties.ValueMember = StringTable.Get(-3951424);
        cbo.Properties.DataSource = _table;
        cbo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
		new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.Get(-3992728), StringTable.Get(-4030915), 30, DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
        _table = null;
    }
    /// <summary>
    /// Chooses insert or update by the sbEdit caption. The insert writes the code column, while the
    /// update leaves it out and uses it only in the WHERE clause. When neither caption matches,
    /// nothing runs.
    /// </summary>
    private void addEmployee()
    {
        string _Message = string.Empty;
        SqlBatch _SQLCommand = new SqlBatch();
        if (sbEdit.Text == StringTable.Get(-3989575))
        {
            _SQLCommand.Start(SqlBatch.StatementKind.Add, StringTable.Get(-4034258));
            _SQLCommand.AddColumn(StringTable.Get(-3951424), textEMaNv.EditValue);
            _SQLCommand.AddColumn(StringTable.Get(-4034190), textEName.EditValue);
            _SQLCommand.AddColumn(StringTable.Get(-3954360), textEInnerName.EditValue);
            _SQLCommand.AddColumn(StringTable.Get(-4034163), textEMaCu.EditValue);
            _SQLCommand.AddColumn(StringTable.Get(-4034110), textEWebSite.EditValue);
            _SQLCommand.AddColumn(StringTable.Get(-4034544), textEEmail.EditValue);
            _SQLCommand.AddColumn(StringTable.Get(-3951354), lookUpBranch.EditValue);
            _SQLCommand.AddColumn(StringTable.Get(-3993072), memoNote.EditValue);
            _SQLCommand.AddColumn(StringTable.Get(-4034057), textEContact.EditValue);
            _SQLCommand.AddColumn(StringTable.Get(-4030467), Convert.ToDouble(textESaleTarget.EditValue));
            _SQLCommand.Commit();
            int _Value = _SQLCommand.Execute(out _Message);
            // A return of 0 is success. Any other value shows the message text that Execute
            // returned.
            if (_Value == 0)
            {
                _FormState = AppUtilities.FormMode.Saved;
                MessageBox.Show(StringTable.Get(-4030931) + textEMaNv.EditValue + StringTable.Get(-3989776), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show(StringTable.Get(-3989794) + _Message, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

        }
        else if (sbEdit.Text == StringTable.Get(-3989590))
        {
            _SQLCommand.Start(SqlBatch.StatementKind.Edit, StringTable.Get(-4034258));
            _SQLCommand.AddColumn(StringTable.Get(-4034190), textEName.EditValue);
            _SQLCommand.AddColumn(StringTable.Get(-3954360), textEInnerName.EditValue);
            _SQLCommand.AddColumn(StringTable.Get(-4034163), textEMaCu.EditValue);
            _SQLCommand.AddColumn(StringTable.Get(-4034110), textEWebSite.EditValue);
            _SQLCommand.AddColumn(StringTable.Get(-4034544), textEEmail.EditValue);
            _SQLCommand.AddColumn(StringTable.Get(-3951354), lookUpBranch.EditValue);
            _SQLCommand.AddColumn(StringTable.Get(-3993072), memoNote.EditValue);
            _SQLCommand.AddColumn(StringTable.Get(-4034057), textEContact.EditValue);
            _SQLCommand.AddColumn(StringTable.Get(-4030467), Convert.ToDouble(textESaleTarget.EditValue));
            // Matches on textEMaNv.Text. That editor is disabled outside Add mode, so the row
            // being updated is the one that was loaded.
            _SQLCommand.AddWhere(StringTable.Get(-3951424), StringTable.Get(-3990232), textEMaNv.Text, string.Empty);
            _SQLCommand.Commit();
            int _Value = _SQLCommand.Execute(out _Message);
            if (_Value == 0)
            {
                _FormState = AppUtilities.FormMode.Saved;
                MessageBox.Show(StringTable.Get(-4030931) + _idEmp + StringTable.Get(-3990240), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show(StringTable.Get(-3989794) + _Message, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }

    /// <summary>
    /// Close still goes through FormClosing, so unsaved Add or Edit work is prompted for there.
    /// </summary>
    private void sbFunction3_Click(object sender, EventArgs e)
    {
        AppUtilities.NotifyMainForm(string.Empty);
        Close();
    }

    /// <summary>
    /// editEmp may change the captions, so the browser forms are refreshed and permissions are
    /// reapplied to the new captions.
    /// </summary>
    private void sbFunction6_Click(object sender, EventArgs e)
    {
        editEmp();
        refreshData();
        SetupControl();
    }
    /// <summary>
    /// Finds open forms by name and casts each match to ItemBrowserForm4 so its list picks up the
    /// saved change.
    /// </summary>
    private void refreshData()
    {
        for (int i = 0; i < System.Windows.Forms.Application.OpenForms.Count; i++)
        {
            Form _Form = System.Windows.Forms.Application.OpenForms[i];
            if (_Form.Name.Equals(StringTable.Get(-4034367)))
            {
                ItemBrowserForm4 _frmAttachList = (ItemBrowserForm4)_Form;
                _frmAttachList.ReloadItems();
            }
        }
    }

    /// <summary>
    /// when save form
    /// </summary>
    private void editEmp()
    {
        // The add-mode save caption is checked twice. This first block validates and returns early
        // on a duplicate code or an empty code or name. When the checks pass, control falls past
        // the next two captions to the final block, which saves.
        if (sbEdit.Text == StringTable.Get(-3989575))
        {
            if (_FormState == AppUtilities.FormMode.Add)
            {
                NewEmploy();
                if (_building != string.Empty)
                {
                    // A non-empty _building means NewEmploy found the entered code already in the
                    // table, so the insert is not attempted.
                    MessageBox.Show(StringTable.Get(-4030966), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            if (textEMaNv.Text.Trim().Equals(string.Empty))
            {
                MessageBox.Show(StringTable.Get(-4061354), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textEMaNv.Focus();
                return;
            }
            if (textEName.Text.Trim().Equals(string.Empty))
            {
                MessageBox.Show(StringTable.Get(-4030863), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textEMaNv.Focus();
                return;
            }
        }
        // This caption enters editing from view. It only swaps to the editing captions and unlocks
        // the panel, and the key stays disabled.
        if (sbEdit.Text == StringTable.Get(-3989694))
        {
            sbEdit.Text = StringTable.Get(-3989590);
            sbEdit.ImageIndex = 2;
            sbAdd.Text = StringTable.Get(-3997153);
            sbAdd.ImageIndex = 1;
            sbDelete.Enabled = true;
            sbAdd.Enabled = true;
            panelControl2.Enabled = true;
            textEMaNv.Enabled = false;
            return;
        }
        // Saves an edit. If the form was opened with an id and addEmployee did not move _FormState
        // to Saved, the form closes, and FormClosing prompts again. Otherwise the buttons switch
        // to the view set and the panel locks.
        if (sbEdit.Text == StringTable.Get(-3989590))
        {
            if (textEName.Text.Trim().Equals(string.Empty))
            {
                MessageBox.Show(StringTable.Get(-4030863), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textEMaNv.Focus();
                return;
            }
            addEmployee();
            if (_FormState == AppUtilities.FormMode.Edit)
            {
                Close();
                return;
            }
            sbEdit.Text = StringTable.Get(-3989694);
            sbEdit.ImageIndex = 3;
            sbAdd.Text = StringTable.Get(-3989673);
            sbAdd.ImageIndex = 0;
            sbDelete.Enabled = true;
            sbAdd.Enabled = true;
            panelControl2.Enabled = false;
            return;
        }
        // The captions move to the view set whatever addEmployee returned. Only _FormState records
        // whether the insert succeeded.
        if (sbEdit.Text == StringTable.Get(-3989575))
        {
            addEmployee();
            sbEdit.Text = StringTable.Get(-3989694);
            sbEdit.ImageIndex = 3;
            sbAdd.Text = StringTable.Get(-3989673);
            sbAdd.ImageIndex = 0;
            sbDelete.Enabled = true;
            sbAdd.Enabled = true;
            panelControl2.Enabled = false;
        }
    }

    /// <summary>
    /// addNewEmp changes the captions, so permissions are reapplied afterward.
    /// </summary>
    private void sbFunction5_Click(object sender, EventArgs e)
    {
        addNewEmp();
        SetupControl();
    }

    /// <summary>
    /// Toggles between starting a new record and leaving editing. The idle caption clears the
    /// editors and enters Add mode. The editing caption returns to View, clearing the editors first
    /// when the work was a new record.
    /// </summary>
    private void addNewEmp()
    {
        if (sbAdd.Text == StringTable.Get(-3989673))
        {
            _FormState = AppUtilities.FormMode.Add;
            sbAdd.Text = StringTable.Get(-3997153);
            sbAdd.ImageIndex = 1;
            sbEdit.Enabled = true;
            sbEdit.Text = StringTable.Get(-3989575);
            sbEdit.ImageIndex = 2;
            InitializeData();
            panelControl2.Enabled = true;
            textEMaNv.Focus();
        }

        else
        {
            if (sbAdd.Text == StringTable.Get(-3997153))
            {
                if (_FormState == AppUtilities.FormMode.Add)
                {
                    InitializeData();
                }
                _FormState = AppUtilities.FormMode.View;
                sbAdd.Text = StringTable.Get(-3989673);
                sbAdd.ImageIndex = 0;
                // After an abandoned new record, InitializeData has just set the code to empty, so
                // sbEdit is disabled. After leaving an edit of an existing code, for example "X",
                // sbEdit stays enabled with the caption that enters editing.
                string _Code = textEMaNv.EditValue.ToString();
                if (_Code == string.Empty)
                {
                    sbEdit.Enabled = false;
                    sbEdit.Text = StringTable.Get(-3989575);
                    sbEdit.ImageIndex = 2;
                    panelControl2.Enabled = false;
                }
                else
                {
                    sbEdit.Enabled = true;
                    sbEdit.Text = StringTable.Get(-3989694);
                    sbEdit.ImageIndex = 3;
                    panelControl2.Enabled = false;
                }
            }
        }
        // The key is editable only while adding, which keeps the update's WHERE clause tied to the
        // loaded row.
        textEMaNv.Enabled = _FormState == AppUtilities.FormMode.Add;
    }

    private void InitializeData()
    {
        textEMaNv.EditValue = string.Empty;
        textEName.EditValue = string.Empty;
        textEInnerName.EditValue = string.Empty;
        textEMaCu.EditValue = string.Empty;
        textEInnerName.EditValue = string.Empty;
        textEContact.EditValue = string.Empty;
        textESaleTarget.EditValue = new decimal(0);
        textEWebSite.EditValue = string.Empty;
        lookUpBranch.EditValue = string.Empty;
        textEEmail.EditValue = string.Empty;
        memoNote.EditValue = string.Empty;
        AppUtilities.ApplyFixedMaskEdit(textESaleTarget);
    }

    private void sbFunction2_Click(object sender, EventArgs e)
    {
        deleteEmp();
    }

    /// <summary>
    /// Asks for confirmation, then deletes the row whose code matches textEMaNv. On success the
    /// form closes, and FormClosing still prompts if _FormState is Add or Edit.
    /// </summary>
    private void deleteEmp()
    {
        DialogResult _Value;
        string _Message = string.Empty;
        _Value = MessageBox.Show(StringTable.Get(-4033818) + textEMaNv.EditValue + StringTable.Get(-4033852), Messages.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (_Value == System.Windows.Forms.DialogResult.No) return;
        SqlBatch _SQLCommand = new SqlBatch();
        _SQLCommand.Start(SqlBatch.StatementKind.Delete, StringTable.Get(-4034258));
        _SQLCommand.AddWhere(StringTable.Get(-3951424), StringTable.Get(-3990232), textEMaNv.EditValue, string.Empty);
        _SQLCommand.Commit();
        int result = _SQLCommand.Execute(out _Message);
        if (result == 0)
        {
            MessageBox.Show(StringTable.Get(-4030804), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Close();
        }
        else
        {
            MessageBox.Show(StringTable.Get(-3989794) + _Message, Messages.Caption,
                MessageBoxButtons.OK,
                MessageBoxIcon.Stop);
        }
    }

    /// <summary>
    /// This handler and each control's KeyDown handler below only forward to Viewport, so the
    /// shortcuts work wherever focus is.
    /// </summary>
    private void frmDialogEmployee_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        Viewport(e);
    }

    private void textEMaNv_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        Viewport(e);
    }

    private void textEName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        Viewport(e);
    }

    private void textEInnerName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        Viewport(e);
    }

    private void textEMaCu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        Viewport(e);
    }

    private void textEContact_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        Viewport(e);
    }

    private void textEWebSite_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        Viewport(e);
    }

    private void lookUpBranch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        Viewport(e);
    }

    private void textEEmail_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        Viewport(e);
    }

    private void memoNote_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        Viewport(e);
    }

    private void textESaleTarget_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        Viewport(e);
    }

    private void sbAdd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        Viewport(e);
    }

    private void sbEdit_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        Viewport(e);
    }

    private void sbDelete_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        Viewport(e);
    }

    private void sbClose_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        Viewport(e);
    }

    private void labelControl8_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        Viewport(e);
    }

    private void labelControl4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        Viewport(e);
    }

    private void labelControl5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        Viewport(e);
    }

    private void labelControl6_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        Viewport(e);
    }

    private void labelControl7_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        Viewport(e);
    }

    private void labelControl1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        Viewport(e);
    }

    private void labelControl2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        Viewport(e);
    }

    private void labelControl3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        Viewport(e);
    }

    private void labelControl9_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        Viewport(e);
    }

    private void labelControl37_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        Viewport(e);
    }

    /// <summary>
    /// Runs each time the dialog regains focus, so the main form shows this dialog's notice again.
    /// </summary>
    private void frmDialogEmployee_Activated(object sender, EventArgs e)
    {
        AppUtilities.NotifyMainForm(DataHelpers.ConstantText02);
    }

    private void sbBranchNew_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
    }

    private void frmDialogEmployee_FormClosed(object sender, FormClosedEventArgs e)
    {
        AppUtilities.NotifyMainForm(string.Empty);
    }

    /// <summary>
    /// In Add or Edit, Yes runs the save-button path and cancels this close. Cancel keeps the form
    /// open. No falls through to close. The main-form notice is set only when the close goes ahead.
    /// </summary>
    private void frmDialogEmployee_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (_FormState == AppUtilities.FormMode.Edit || _FormState == AppUtilities.FormMode.Add)
        {
            string _Message = string.Format(StringTable.Get(-4030839), textEMaNv.EditValue);
            DialogResult _Result = MessageBox.Show(_Message, Messages.Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (_Result == System.Windows.Forms.DialogResult.Yes)
            {
                sbFunction6_Click(sender, e);
                e.Cancel = true;
                return;
            }
            if (_Result == System.Windows.Forms.DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
        }
        AppUtilities.NotifyMainForm(AppUtilities.Resource17);
    }

    /// <summary>
    /// The branch dialog is modal, so the lookup reloads only after it closes, which picks up any
    /// branch added there.
    /// </summary>
    private void sbBranchNew_Click(object sender, EventArgs e)
    {
        SelectionForm3 _frmDialog = new SelectionForm3();
        _frmDialog.ShowDialog();
        PopulateLookUp(lookUpBranch, string.Empty);
    }

    #endregion




    #region Add New Employee

    /// <summary>
    /// NewEmploy: looks up whether the entered code already exists
    /// </summary>
    private void NewEmploy()
    {
        // Looks up the entered code and stores the code found, if any, in _building for editEmp.
        // When there is no connection or the query fails, it returns without changing _building.
        string _Value = string.Empty;
        if (_Connection.GetConnection() == null)
        {
            MessageBox.Show(StringTable.Get(-3992001), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return;
        }
        _DataProvider = new QueryExecutor(_Connection);
        // Convert.ToString turns a null EditValue into an empty string, and the quotes are doubled
        // to stay inside the SQL literal.
        string _Code = Convert.ToString(textEMaNv.EditValue).Replace("'", "''");
        string _SQLCmd = StringTable.Get(-4030893) + _Code + StringTable.Get(-3992239);
        _DataProvider.SetCommandText(_SQLCmd);
        DataTable _Table = null;
        int result = _DataProvider.FillTable(StringTable.Get(-3995302), ref _Table);
        if (result > 0) return;
        try
        {
            // No matching row makes Rows[0] throw, and the catch sets _building to empty, meaning
            // the code is free. A match stores the code and blocks the insert.
            DataRow _Row = _Table.Rows[0];
            _Value = AppUtilities.ToStringOrEmpty(_Row[StringTable.Get(-3951424)]);
            _building = _Value;
        }
        catch (Exception)
        {
            _building = string.Empty;
        }

    }
    #endregion

    /// <summary>
    /// The components container owns the image collection. The base call disposes the child
    /// controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out the field panel filling the form above a bottom strip of buttons, and wires each
    /// editor's, label's and button's KeyDown event to a handler. sbDelete is hidden, so delete is
    /// reached through F12, which checks only Enabled. sbAdd starts disabled and the first sbEdit
    /// caption is the add-mode save.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditForm5));
        this.textEName = new DevExpress.XtraEditors.TextEdit();
        this.textEInnerName = new DevExpress.XtraEditors.TextEdit();
        this.textEMaCu = new DevExpress.XtraEditors.TextEdit();
        this.textEEmail = new DevExpress.XtraEditors.TextEdit();
        this.textEContact = new DevExpress.XtraEditors.TextEdit();
        this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
        this.sbDelete = new DevExpress.XtraEditors.SimpleButton();
        this.panelEdit = new System.Windows.Forms.Panel();
        this.sbClose = new DevExpress.XtraEditors.SimpleButton();
        this.sbAdd = new DevExpress.XtraEditors.SimpleButton();
        this.largeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
        this.sbEdit = new DevExpress.XtraEditors.SimpleButton();
        this.textEMaNv = new DevExpress.XtraEditors.TextEdit();
        this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
        this.textESaleTarget = new DevExpress.XtraEditors.TextEdit();
        this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
        this.textEWebSite = new DevExpress.XtraEditors.TextEdit();
        this.lookUpBranch = new DevExpress.XtraEditors.LookUpEdit();
        this.sbBranchNew = new DevExpress.XtraEditors.SimpleButton();
        this.memoNote = new DevExpress.XtraEditors.MemoEdit();
        this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
        ((System.ComponentModel.ISupportInitialize)(this.textEName.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEInnerName.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEMaCu.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEEmail.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEContact.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
        this.panelControl1.SuspendLayout();
        this.panelEdit.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.largeImageCollection)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEMaNv.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
        this.panelControl2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.textESaleTarget.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEWebSite.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookUpBranch.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.memoNote.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // textEName
        // 
        this.textEName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.textEName.Location = new System.Drawing.Point(110, 48);
        this.textEName.Name = StringTable.Get(-4031181);
        this.textEName.Properties.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textEName.Properties.Appearance.Options.UseFont = true;
        this.textEName.Size = new System.Drawing.Size(381, 21);
        this.textEName.TabIndex = 3;
        this.textEName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEName_KeyDown);
        // 
        // textEInnerName
        // 
        this.textEInnerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.textEInnerName.Location = new System.Drawing.Point(110, 77);
        this.textEInnerName.Name = StringTable.Get(-4031185);
        this.textEInnerName.Properties.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textEInnerName.Properties.Appearance.Options.UseFont = true;
        this.textEInnerName.Size = new System.Drawing.Size(381, 21);
        this.textEInnerName.TabIndex = 5;
        this.textEInnerName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEInnerName_KeyDown);
        // 
        // textEMaCu
        // 
        this.textEMaCu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.textEMaCu.Location = new System.Drawing.Point(110, 106);
        this.textEMaCu.Name = StringTable.Get(-4031207);
        this.textEMaCu.Properties.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textEMaCu.Properties.Appearance.Options.UseFont = true;
        this.textEMaCu.Size = new System.Drawing.Size(194, 21);
        this.textEMaCu.TabIndex = 7;
        this.textEMaCu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEMaCu_KeyDown);
        // 
        // textEEmail
        // 
        this.textEEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.textEEmail.Location = new System.Drawing.Point(110, 222);
        this.textEEmail.Name = StringTable.Get(-4031223);
        this.textEEmail.Properties.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textEEmail.Properties.Appearance.Options.UseFont = true;
        this.textEEmail.Size = new System.Drawing.Size(194, 21);
        this.textEEmail.TabIndex = 16;
        this.textEEmail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEEmail_KeyDown);
        // 
        // textEContact
        // 
        this.textEContact.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.textEContact.Location = new System.Drawing.Point(110, 135);
        this.textEContact.Name = StringTable.Get(-4031111);
        this.textEContact.Properties.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textEContact.Properties.Appearance.Options.UseFont = true;
        this.textEContact.Size = new System.Drawing.Size(194, 21);
        this.textEContact.TabIndex = 9;
        this.textEContact.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEContact_KeyDown);
        // 
        // panelControl1
        // 
        this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelControl1.Controls.Add(this.sbDelete);
        this.panelControl1.Controls.Add(this.panelEdit);
        this.panelControl1.Controls.Add(this.sbAdd);
        this.panelControl1.Controls.Add(this.sbEdit);
        this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelControl1.Location = new System.Drawing.Point(0, 349);
        this.panelControl1.Name = StringTable.Get(-3993328);
        this.panelControl1.Size = new System.Drawing.Size(503, 42);
        this.panelControl1.TabIndex = 1;
        // 
        // sbDelete
        // 
        this.sbDelete.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.sbDelete.Appearance.Options.UseFont = true;
        this.sbDelete.Image = ImageResources.DeleteIcon();
        this.sbDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.sbDelete.Location = new System.Drawing.Point(238, 8);
        this.sbDelete.Name = StringTable.Get(-3968405);
        this.sbDelete.Size = new System.Drawing.Size(108, 27);
        this.sbDelete.TabIndex = 2;
        this.sbDelete.Text = StringTable.Get(-3990614);
        this.sbDelete.Visible = false;
        this.sbDelete.Click += new System.EventHandler(this.sbFunction2_Click);
        this.sbDelete.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sbDelete_KeyDown);
        // 
        // panelEdit
        // 
        this.panelEdit.Controls.Add(this.sbClose);
        this.panelEdit.Dock = System.Windows.Forms.DockStyle.Right;
        this.panelEdit.Location = new System.Drawing.Point(366, 0);
        this.panelEdit.Name = StringTable.Get(-4058915);
        this.panelEdit.Size = new System.Drawing.Size(137, 42);
        this.panelEdit.TabIndex = 3;
        // 
        // sbClose
        // 
        this.sbClose.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.sbClose.Appearance.Options.UseFont = true;
        this.sbClose.Image = ImageResources.CloseIcon();
        this.sbClose.Location = new System.Drawing.Point(17, 8);
        this.sbClose.Name = StringTable.Get(-3990676);
        this.sbClose.Size = new System.Drawing.Size(108, 27);
        this.sbClose.TabIndex = 0;
        this.sbClose.Text = StringTable.Get(-3992887);
        this.sbClose.Click += new System.EventHandler(this.sbFunction3_Click);
        this.sbClose.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sbClose_KeyDown);
        // 
        // sbAdd
        // 
        this.sbAdd.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.sbAdd.Appearance.Options.UseFont = true;
        this.sbAdd.Enabled = false;
        this.sbAdd.ImageIndex = 0;
        this.sbAdd.ImageList = this.largeImageCollection;
        this.sbAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.sbAdd.Location = new System.Drawing.Point(10, 8);
        this.sbAdd.Name = StringTable.Get(-3990398);
        this.sbAdd.Size = new System.Drawing.Size(108, 27);
        this.sbAdd.TabIndex = 0;
        this.sbAdd.Text = StringTable.Get(-3989673);
        this.sbAdd.Click += new System.EventHandler(this.sbFunction5_Click);
        this.sbAdd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sbAdd_KeyDown);
        // 
        // largeImageCollection
        // 
        this.largeImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.Get(-3990276))));
        this.largeImageCollection.Images.SetKeyName(0, StringTable.Get(-3990317));
        this.largeImageCollection.Images.SetKeyName(1, StringTable.Get(-3990336));
        this.largeImageCollection.Images.SetKeyName(2, StringTable.Get(-3990736));
        this.largeImageCollection.Images.SetKeyName(3, StringTable.Get(-3990749));
        // 
        // sbEdit
        // 
        this.sbEdit.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.sbEdit.Appearance.Options.UseFont = true;
        this.sbEdit.ImageIndex = 2;
        this.sbEdit.ImageList = this.largeImageCollection;
        this.sbEdit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.sbEdit.Location = new System.Drawing.Point(124, 8);
        this.sbEdit.Name = StringTable.Get(-3990766);
        this.sbEdit.Size = new System.Drawing.Size(108, 27);
        this.sbEdit.TabIndex = 1;
        this.sbEdit.Text = StringTable.Get(-3989575);
        this.sbEdit.Click += new System.EventHandler(this.sbFunction6_Click);
        this.sbEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sbEdit_KeyDown);
        // 
        // textEMaNv
        // 
        this.textEMaNv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.textEMaNv.Location = new System.Drawing.Point(110, 19);
        this.textEMaNv.Name = StringTable.Get(-4031126);
        this.textEMaNv.Properties.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textEMaNv.Properties.Appearance.Options.UseFont = true;
        this.textEMaNv.Size = new System.Drawing.Size(194, 21);
        this.textEMaNv.TabIndex = 1;
        this.textEMaNv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEMaNv_KeyDown);
        // 
        // panelControl2
        // 
        this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelControl2.Controls.Add(this.textESaleTarget);
        this.panelControl2.Controls.Add(this.labelControl37);
        this.panelControl2.Controls.Add(this.textEWebSite);
        this.panelControl2.Controls.Add(this.lookUpBranch);
        this.panelControl2.Controls.Add(this.sbBranchNew);
        this.panelControl2.Controls.Add(this.memoNote);
        this.panelControl2.Controls.Add(this.labelControl9);
        this.panelControl2.Controls.Add(this.textEName);
        this.panelControl2.Controls.Add(this.textEInnerName);
        this.panelControl2.Controls.Add(this.textEMaCu);
        this.panelControl2.Controls.Add(this.textEEmail);
        this.panelControl2.Controls.Add(this.textEContact);
        this.panelControl2.Controls.Add(this.textEMaNv);
        this.panelControl2.Controls.Add(this.labelControl1);
        this.panelControl2.Controls.Add(this.labelControl2);
        this.panelControl2.Controls.Add(this.labelControl3);
        this.panelControl2.Controls.Add(this.labelControl4);
        this.panelControl2.Controls.Add(this.labelControl5);
        this.panelControl2.Controls.Add(this.labelControl6);
        this.panelControl2.Controls.Add(this.labelControl7);
        this.panelControl2.Controls.Add(this.labelControl8);
        this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelControl2.Location = new System.Drawing.Point(0, 0);
        this.panelControl2.Name = StringTable.Get(-3992987);
        this.panelControl2.Size = new System.Drawing.Size(503, 349);
        this.panelControl2.TabIndex = 0;
        // 
        // textESaleTarget
        // 
        this.textESaleTarget.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.textESaleTarget.EditValue = string.Empty;
        this.textESaleTarget.Location = new System.Drawing.Point(110, 294);
        this.textESaleTarget.Name = StringTable.Get(-4031130);
        this.textESaleTarget.Properties.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textESaleTarget.Properties.Appearance.Options.UseFont = true;
        this.textESaleTarget.Properties.Appearance.Options.UseTextOptions = true;
        this.textESaleTarget.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.textESaleTarget.Properties.AppearanceDisabled.Options.UseTextOptions = true;
        this.textESaleTarget.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.textESaleTarget.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.textESaleTarget.Size = new System.Drawing.Size(194, 21);
        this.textESaleTarget.TabIndex = 20;
        this.textESaleTarget.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textESaleTarget_KeyDown);
        // 
        // labelControl37
        // 
        this.labelControl37.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl37.Location = new System.Drawing.Point(28, 297);
        this.labelControl37.Name = StringTable.Get(-3997362);
        this.labelControl37.Size = new System.Drawing.Size(67, 14);
        this.labelControl37.TabIndex = 19;
        this.labelControl37.Text = StringTable.Get(-4031152);
        this.labelControl37.KeyDown += new System.Windows.Forms.KeyEventHandler(this.labelControl37_KeyDown);
        // 
        // textEWebSite
        // 
        this.textEWebSite.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.textEWebSite.Location = new System.Drawing.Point(110, 164);
        this.textEWebSite.Name = StringTable.Get(-4031161);
        this.textEWebSite.Properties.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textEWebSite.Properties.Appearance.Options.UseFont = true;
        this.textEWebSite.Size = new System.Drawing.Size(194, 21);
        this.textEWebSite.TabIndex = 11;
        this.textEWebSite.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEWebSite_KeyDown);
        // 
        // lookUpBranch
        // 
        this.lookUpBranch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.lookUpBranch.EditValue = string.Empty;
        this.lookUpBranch.Location = new System.Drawing.Point(110, 193);
        this.lookUpBranch.Name = StringTable.Get(-4031055);
        this.lookUpBranch.Properties.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lookUpBranch.Properties.Appearance.Options.UseFont = true;
        this.lookUpBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lookUpBranch.Properties.NullText = string.Empty;
        this.lookUpBranch.Size = new System.Drawing.Size(194, 21);
        this.lookUpBranch.TabIndex = 13;
        this.lookUpBranch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lookUpBranch_KeyDown);
        // 
        // sbBranchNew
        // 
        this.sbBranchNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.sbBranchNew.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.sbBranchNew.Appearance.Options.UseFont = true;
        this.sbBranchNew.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(-4031070))));
        this.sbBranchNew.Location = new System.Drawing.Point(310, 191);
        this.sbBranchNew.Name = StringTable.Get(-4031096);
        this.sbBranchNew.Size = new System.Drawing.Size(28, 23);
        this.sbBranchNew.TabIndex = 14;
        this.sbBranchNew.Click += new System.EventHandler(this.sbBranchNew_Click);
        this.sbBranchNew.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sbBranchNew_KeyDown);
        // 
        // memoNote
        // 
        this.memoNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.memoNote.Location = new System.Drawing.Point(110, 251);
        this.memoNote.Name = StringTable.Get(-3990367);
        this.memoNote.Properties.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.memoNote.Properties.Appearance.Options.UseFont = true;
        this.memoNote.Size = new System.Drawing.Size(381, 35);
        this.memoNote.TabIndex = 18;
        this.memoNote.EditValueChanged += new System.EventHandler(this.memoNote_EditValueChanged);
        this.memoNote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.memoNote_KeyDown);
        // 
        // labelControl9
        // 
        this.labelControl9.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl9.Location = new System.Drawing.Point(24, 254);
        this.labelControl9.Name = StringTable.Get(-3997300);
        this.labelControl9.Size = new System.Drawing.Size(71, 14);
        this.labelControl9.TabIndex = 17;
        this.labelControl9.Text = StringTable.Get(-3990350);
        this.labelControl9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.labelControl9_KeyDown);
        // 
        // labelControl1
        // 
        this.labelControl1.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl1.Location = new System.Drawing.Point(49, 167);
        this.labelControl1.Name = StringTable.Get(-3997227);
        this.labelControl1.Size = new System.Drawing.Size(46, 14);
        this.labelControl1.TabIndex = 10;
        this.labelControl1.Text = StringTable.Get(-4030980);
        this.labelControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.labelControl1_KeyDown);
        // 
        // labelControl2
        // 
        this.labelControl2.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl2.Location = new System.Drawing.Point(61, 196);
        this.labelControl2.Name = StringTable.Get(-3997513);
        this.labelControl2.Size = new System.Drawing.Size(34, 14);
        this.labelControl2.TabIndex = 12;
        this.labelControl2.Text = StringTable.Get(-4030993);
        this.labelControl2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.labelControl2_KeyDown);
        // 
        // labelControl3
        // 
        this.labelControl3.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl3.Location = new System.Drawing.Point(37, 225);
        this.labelControl3.Name = StringTable.Get(-3997570);
        this.labelControl3.Size = new System.Drawing.Size(58, 14);
        this.labelControl3.TabIndex = 15;
        this.labelControl3.Text = StringTable.Get(-4031016);
        this.labelControl3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.labelControl3_KeyDown);
        // 
        // labelControl4
        // 
        this.labelControl4.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl4.Location = new System.Drawing.Point(57, 51);
        this.labelControl4.Name = StringTable.Get(-3997552);
        this.labelControl4.Size = new System.Drawing.Size(38, 14);
        this.labelControl4.TabIndex = 2;
        this.labelControl4.Text = StringTable.Get(-4031031);
        this.labelControl4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.labelControl4_KeyDown);
        // 
        // labelControl5
        // 
        this.labelControl5.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl5.Location = new System.Drawing.Point(50, 80);
        this.labelControl5.Name = StringTable.Get(-3997496);
        this.labelControl5.Size = new System.Drawing.Size(45, 14);
        this.labelControl5.TabIndex = 4;
        this.labelControl5.Text = StringTable.Get(-3978303);
        this.labelControl5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.labelControl5_KeyDown);
        // 
        // labelControl6
        // 
        this.labelControl6.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl6.Location = new System.Drawing.Point(23, 109);
        this.labelControl6.Name = StringTable.Get(-3993829);
        this.labelControl6.Size = new System.Drawing.Size(72, 14);
        this.labelControl6.TabIndex = 6;
        this.labelControl6.Text = StringTable.Get(-4031430);
        this.labelControl6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.labelControl6_KeyDown);
        // 
        // labelControl7
        // 
        this.labelControl7.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl7.Location = new System.Drawing.Point(60, 138);
        this.labelControl7.Name = StringTable.Get(-3981611);
        this.labelControl7.Size = new System.Drawing.Size(35, 14);
        this.labelControl7.TabIndex = 8;
        this.labelControl7.Text = StringTable.Get(-4031447);
        this.labelControl7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.labelControl7_KeyDown);
        // 
        // labelControl8
        // 
        this.labelControl8.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl8.Location = new System.Drawing.Point(59, 22);
        this.labelControl8.Name = StringTable.Get(-3981755);
        this.labelControl8.Size = new System.Drawing.Size(36, 14);
        this.labelControl8.TabIndex = 0;
        this.labelControl8.Text = StringTable.Get(-4031461);
        this.labelControl8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.labelControl8_KeyDown);
        // 
        // RecordEditForm5
        // 
        this.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(503, 391);
        this.Controls.Add(this.panelControl2);
        this.Controls.Add(this.panelControl1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.Get(-3982061))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.Get(-4031468);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.Get(-4031367);
        this.Activated += new System.EventHandler(this.frmDialogEmployee_Activated);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDialogEmployee_FormClosing);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDialogEmployee_FormClosed);
        this.Load += new System.EventHandler(this.frmDialogEmployee_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDialogEmployee_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.textEName.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEInnerName.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEMaCu.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEEmail.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEContact.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
        this.panelControl1.ResumeLayout(false);
        this.panelEdit.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.largeImageCollection)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEMaNv.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
        this.panelControl2.ResumeLayout(false);
        this.panelControl2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.textESaleTarget.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEWebSite.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookUpBranch.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.memoNote.Properties)).EndInit();
        this.ResumeLayout(false);
    }
}

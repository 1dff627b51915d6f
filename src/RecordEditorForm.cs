/*
 * Provides a small dialog for creating a new two-field record or editing an existing one, and
 * stores it through a batch builder. The captions of btn_create and btn_edit act as the form's
 * state: each click handler compares the current caption with string-table entries to decide what
 * to do, then sets new captions and icons. client_status separately tracks Create, Update, Exists
 * or None; it decides whether to run a duplicate check, whether to close after saving, and whether
 * to prompt on close. ApplyUserRights reads the current user's rights and enables or disables the
 * two buttons according to their captions, so it runs last in the constructors and in both click
 * handlers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed class RecordEditorForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Connection source taken from SettingsStore; FindExistingClient checks its connection and
    /// each new QueryExecutor wraps it.
    /// </summary>
    private PostgresDatabase dao_db;
    /// <summary>
    /// Shared executor, replaced with a fresh instance by ApplyUserRights and FindExistingClient
    /// before they set their SQL; LoadRecord reuses whatever instance is current.
    /// </summary>
    private QueryExecutor main_db;
    /// <summary>
    /// Key of the record opened in update mode; LoadRecord passes it as a query parameter and the
    /// update success message shows it.
    /// </summary>
    private string dr_uuid;
    private AppUtilities.FormMode client_status;
    /// <summary>
    /// Value read by FindExistingClient for the typed name; btn_edit_Click treats anything other
    /// than an empty string as a duplicate.
    /// </summary>
    private string exists_client_uuid;

    /// <summary>
    /// Opens in Create mode, keeping the designer's captions and its disabled btn_create, then
    /// applies the user's rights.
    /// </summary>
    public RecordEditorForm()
    {
        InitializeComponent();
        dao_db = SettingsStore.Source;
        main_db = new QueryExecutor(dao_db);
        client_status = AppUtilities.FormMode.Create;
        ApplyUserRights();
    }

    /// <summary>
    /// Opens an existing record in Update mode, with the name field locked and both buttons enabled
    /// under their edit-state captions.
    /// </summary>
    public RecordEditorForm(string d_uuid)
    {
        InitializeComponent();
        dao_db = SettingsStore.Source;
        main_db = new QueryExecutor(dao_db);
        client_status = AppUtilities.FormMode.Update;
        dr_uuid = d_uuid;
        this.txb_fio.Enabled = false;
        btn_create.Enabled = true;
        btn_create.Text = StringTable.bju(-3997153);

        // Icon indexes 0 to 3 come from img_buttons, and each caption change in this form is
        // paired with one of them.
        btn_create.ImageIndex = 1;
        btn_edit.Enabled= true;
        btn_edit.ImageIndex = 2;
        btn_edit.Text = StringTable.bju(-3989590);
        // The record is loaded before ApplyUserRights so that ApplyUserRights sees the captions set above.
        LoadRecord();
        ApplyUserRights();
    }

    /// <summary>
    /// Runs two queries: the first maps the current user to an id read from the first row, and the
    /// second returns rows of flags for that id. Only two of those flags change anything, and only
    /// when they are false.
    /// </summary>
    private void ApplyUserRights()
    {
        string query = AppSettings.CurrentUser;
        string sql = string.Empty;
        DataTable dt = null;
        main_db = new QueryExecutor(dao_db);
        // The user name is placed in the SQL text after EscapeSqlText doubles its quotes, so a
        // name such as O'Neil is sent as O''Neil.
        sql = StringTable.bju(-3995361) + EscapeSqlText(query) + StringTable.bju(-3995284);
        main_db.SetCommandText(sql);
        // FillTable returning a positive count ends the method here; only a zero or negative count
        // with a non-null, non-empty table goes on to read rows.
        int count = main_db.FillTable(StringTable.bju(-3995302), ref dt);
        if (count > 0)
            return;
        if (dt == null || dt.Rows.Count == 0)
            return;
        DataRow dr = dt.Rows[0];
        string dr_client_uuid = AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-3995312)]);

        sql = StringTable.bju(-3995314) + EscapeSqlText(dr_client_uuid) + StringTable.bju(-4039785);
        main_db.SetCommandText(sql);
        int ccount = main_db.FillTable(StringTable.bju(-3995302), ref dt);
        if (ccount > 0)
            return;
        if (dt== null)
            return;
        // Each row is applied in turn. A false flag can only disable or enable a button according
        // to its caption, and a true flag leaves the button unchanged, so rows never undo one
        // another's effect.
        foreach (DataRow client_dr in dt.Rows)
        {
            bool Finalstatus = false;
            bool ExecuteStatus = false;
            AppUtilities.ToBoolOrFalse(client_dr[StringTable.bju(-3995417)]);
            Finalstatus =  AppUtilities.ToBoolOrFalse(client_dr[StringTable.bju(-3995438)]);
            ExecuteStatus = AppUtilities.ToBoolOrFalse(client_dr[StringTable.bju(-3995447)]);
            AppUtilities.ToBoolOrFalse(client_dr[StringTable.bju(-3995452)]);
            AppUtilities.ToBoolOrFalse(client_dr[StringTable.bju(-3991760)]);

            // Button states change only when a flag is false, and which state applies depends on
            // the button's current caption, so ApplyUserRights must run after the captions have been set.
            if (!Finalstatus)
            {
                if (this.btn_create.Text == StringTable.bju(-3989673))
                {
                    this.btn_create.Enabled = false;
                }
                if (this.btn_create.Text == StringTable.bju(-3997153))
                {
                    this.btn_create.Enabled = true;
                }
            }
            if (!ExecuteStatus)
            {
                if (this.btn_edit.Text == StringTable.bju(-3989694))
                {
                    this.btn_edit.Enabled = false;
                }
                if (this.btn_edit.Text == StringTable.bju(-3989590))
                {
                    this.btn_edit.Enabled = true;
                }
            }
        }
    }

    /// <summary>
    /// Fills both text fields from the first row of a parameterised query keyed by dr_uuid.
    /// </summary>
    private void LoadRecord()
    {
        // Any exception, including the one Rows[0] throws on an empty table, is swallowed, and the
        // fields keep their designer values.
        try
        {
            DataTable dt = null;
            main_db.SetCommandText(StringTable.bju(-4040265));
            main_db.AddParameter(StringTable.bju(-3989525), dr_uuid);
            int count = main_db.FillTable(StringTable.bju(-3995302), ref dt);
            if (count > 0)
                return;
            if (dt == null)
                return;
            DataRow dr = dt.Rows[0];
            txb_fio.EditValue = AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-3992536)]);
            txb_gers.EditValue = AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-3992728)]);
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Builds one SqlBatch statement against the same table for both paths. The insert writes both
    /// columns, while the update writes only the second column and uses the name field's text as
    /// its where value. An Execute result of 0 is treated as success and moves the mode to Exists;
    /// any other result shows the returned text in an error box.
    /// </summary>
    private void SaveClient()
    {
        string result_client_uuid = string.Empty;
        SqlBatch drr = new SqlBatch();
        int result = 0;
        // The insert or update path is chosen by btn_edit's caption, not by client_status, so the
        // captions must be updated before SaveClient is called again.
        if(btn_edit.Text == StringTable.bju(-3989575))
        {
            //new client record
            drr.Start(SqlBatch.StatementKind.ClientInsert, StringTable.bju(-4040060));
            drr.AddColumn(StringTable.bju(-3992536), this.txb_fio.EditValue);
            drr.AddColumn(StringTable.bju(-3992728), this.txb_gers.EditValue);
            drr.Commit();
            result = drr.Execute(out result_client_uuid);
            if (result == 0)
            {
                MessageBox.Show(StringTable.bju(-4040198) + this.txb_fio.EditValue + StringTable.bju(-3989776), 
                    Messages.Caption, 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Asterisk);
                client_status = AppUtilities.FormMode.Exists;
            }
            else
            {
                MessageBox.Show (StringTable.bju(-3989794) + result_client_uuid, StringTable.bju(-4039260),
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Error);
            }
        }
        else if (btn_edit.Text == StringTable.bju(-3989590))
        {
            // Because the update is keyed by the name text, a changed name would target a
            // different row.
            drr.Start(SqlBatch.StatementKind.ClientUpdate, StringTable.bju(-4040060));
            drr.AddColumn(StringTable.bju(-3992728), this.txb_gers.EditValue);
            drr.AddWhere(StringTable.bju(-3992536), StringTable.bju(-3990232), this.txb_fio.Text, string.Empty);

            drr.Commit();
            result = drr.Execute(out result_client_uuid);
            if (result == 0)
            {
                MessageBox.Show(StringTable.bju(-4040198) + dr_uuid + StringTable.bju(-3990240), Messages.Caption,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                client_status = AppUtilities.FormMode.Exists;
            }
            else
            {
                MessageBox.Show(StringTable.bju(-3989794) + result_client_uuid, StringTable.bju(-4039260), 
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }
    }

    private void RecordEditorForm_Load(object sender, EventArgs e)
    {
        AppUtilities.NotifyMainForm(DataHelpers.ConstantText02);
    }

    /// <summary>
    /// Acts as a four-way switch on btn_edit's caption. The new-record caption validates the input;
    /// the post-save caption switches to editing; the edit caption saves and then either closes or
    /// shows post-save captions; the new-record caption also saves.
    /// </summary>
    private void btn_edit_Click(object sender, EventArgs e)
    {
        // In Create mode a duplicate name blocks the save, and in both Create and Update modes
        // both fields must be non-blank after trimming.
        if (btn_edit.Text == StringTable.bju(-3989575))
        {
            if (client_status == AppUtilities.FormMode.Create)
            {
                FindExistingClient();
                // exists_client_uuid is set only by FindExistingClient and, when FindExistingClient returns early or its count
                // is positive, keeps its previous value.
                if (exists_client_uuid != string.Empty)
                {
                    MessageBox.Show(StringTable.bju(-4030966), Messages.Caption,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txb_fio.Focus();
                    txb_fio.SelectAll();
                    return;
                }
            }
            if (txb_fio.Text.Trim().Equals(String.Empty))
            {
                MessageBox.Show(StringTable.bju(-4061354), Messages.Caption,
                  MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txb_fio.Focus();
                return;
            }
            if (txb_gers.Text.Trim().Equals(String.Empty))
            {
                MessageBox.Show(StringTable.bju(-4030863), Messages.Caption,
                  MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txb_fio.Focus();
                return;
            }
        }

        // Switching to edit mode re-enables the input panel while keeping the name field locked,
        // so only the second field can change.
        if ((btn_edit.Text == StringTable.bju(-3989694)))
        {
            btn_edit.Text = StringTable.bju(-3989590);
            btn_edit.ImageIndex = 2;
            btn_create.Text = StringTable.bju(-3997153);
            btn_create.ImageIndex = 1;
            btn_create.Enabled = true;
            ps.Enabled = true;
            txb_fio.Enabled = false;
        }
        else
        {
            if ((btn_edit.Text == StringTable.bju(-3989590)))
            {
                if (txb_gers.Text.Trim().Equals(String.Empty))
                {
                    MessageBox.Show(StringTable.bju(-4030863), Messages.Caption,
                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txb_fio.Focus();
                    return;
                }

                SaveClient();

                // SaveClient sets Exists when the save succeeds, so this close runs only when the save
                // left the mode at Update.
                if (client_status == AppUtilities.FormMode.Update)
                {
                    this.Close();
                    return;
                }

                // After a successful update, the buttons return to the post-save captions and the
                // input panel is disabled until the next edit.
                this.btn_edit.Text = StringTable.bju(-3989694);
                this.btn_edit.ImageIndex = 3;
                this.btn_create.Text = StringTable.bju(-3989673);
                this.btn_create.ImageIndex = 0;
                this.btn_create.Enabled = true;
                ps.Enabled = false;
            }
            else
            {
                // The new-record path continues only when SaveClient has set Exists, so a failed
                // insert leaves the form as it was, ready for another attempt.
                if (btn_edit.Text == StringTable.bju(-3989575))
                {
                    SaveClient();
                    if (client_status != AppUtilities.FormMode.Exists)
                        return;
                    this.btn_edit.Text = StringTable.bju(-3989694);
                    this.btn_edit.ImageIndex = 3;
                    this.btn_create.Text = StringTable.bju(-3989673);
                    this.btn_create.ImageIndex = 0;
                    this.btn_create.Enabled = true;
                    ps.Enabled = false;
                }
            }
        }
        // Every path that does not return early refreshes any open list forms and then reapplies
        // rights to the new captions.
        RefreshListForms();
        ApplyUserRights();
    }

    /// <summary>
    /// Walks Application.OpenForms by index, and each form whose Name matches the string-table
    /// entry is cast to RecordListForm5 and has its grid refreshed.
    /// </summary>
    private void RefreshListForms()
    {
        RecordListForm5 fo;

        for (int i = 0; i < Application.OpenForms.Count; i++)
        {
            Form frm = Application.OpenForms[i];
            if (frm.Name.Equals(StringTable.bju(-4040357)))
            {
                fo = (RecordListForm5)frm;
                fo.RefreshGrid();
            }
        }
    }

    /// <summary>
    /// Toggles between starting a new record and abandoning the current action, with btn_create's
    /// caption choosing which.
    /// </summary>
    private void btn_create_Click(object sender, EventArgs e)
    {
        string client_exist;
        if (btn_create.Text == StringTable.bju(-3989673))
        {
            // Starting a new record clears both fields, sets Create mode and unlocks the panel
            // under the new-record caption on btn_edit.
            client_status = AppUtilities.FormMode.Create;
            txb_fio.EditValue = string.Empty;
            txb_gers.EditValue = string.Empty;
            this.btn_create.Text = StringTable.bju(-3997153);
            this.btn_create.ImageIndex = 1;
            this.btn_edit.Enabled = true;
            this.btn_edit.Text = StringTable.bju(-3989575);
            this.btn_edit.ImageIndex = 2;
            this.ps.Enabled = true;
            txb_fio.Focus();
        }
        else
        {
            if (btn_create.Text == StringTable.bju(-3997153))
            {
                // Abandoning clears the fields only for an unsaved new record; a loaded or saved
                // record keeps its values.
                if(client_status == AppUtilities.FormMode.Create)
                { 
                    txb_fio.EditValue = string.Empty;
                    txb_gers.EditValue = string.Empty;
                }
                client_status = AppUtilities.FormMode.None;
                this.btn_create.Text = StringTable.bju(-3989673);
                this.btn_create.ImageIndex = 0;
                client_exist = txb_fio.EditValue.ToString();
                // After an abandoned new record the name is empty, so btn_edit is disabled under
                // the new-record caption. After an abandoned edit the name remains, so btn_edit is
                // enabled under the post-save caption.
                if (client_exist == string.Empty)
                {
                    this.btn_edit.Enabled = false;
                    this.btn_edit.Text = StringTable.bju(-3989575);
                    this.btn_edit.ImageIndex = 2;

                    this.ps.Enabled = false;
                }
                else
                {
                    this.btn_edit.Enabled = true;
                    this.btn_edit.Text = StringTable.bju(-3989694);
                    this.btn_edit.ImageIndex = 3;
                    this.ps.Enabled = false;
                }
            }
        }
        // The name field is enabled only in Create mode, because updates use it as the row key.
        txb_fio.Enabled = client_status == AppUtilities.FormMode.Create;
        ApplyUserRights();
    }

    /// <summary>
    /// Looks up the typed name and stores the first row's value in exists_client_uuid. Without a
    /// connection it shows an error and leaves the field untouched. A non-positive count with an
    /// empty or null table throws at Rows[0], and the catch sets the field to an empty string,
    /// which means no duplicate.
    /// </summary>
    private void FindExistingClient()
    {
        string gs_uuid = string.Empty;
        if(null == dao_db.GetConnection())
        {
            MessageBox.Show(StringTable.bju(-3992001), StringTable.bju(-4039260), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }
        main_db = new QueryExecutor(dao_db);
        string sql = StringTable.bju(-4040223) + EscapeSqlText(Convert.ToString(txb_fio.EditValue)) + StringTable.bju(-3992239);

        main_db.SetCommandText(sql);
        DataTable dt = null;
        int count = main_db.FillTable(StringTable.bju(-3995302), ref dt);
        if (count <= 0)
        {
            try
            {
                DataRow dr = dt.Rows[0];
                gs_uuid = AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-3992536)]);
                exists_client_uuid = gs_uuid;
            }
            catch (Exception)
            {
                exists_client_uuid = string.Empty;
            }
        }
    }

    /// <summary>
    /// Doubles single quotes so the value can sit inside a quoted SQL literal, and passes null
    /// through unchanged.
    /// </summary>
    private static string EscapeSqlText(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

    private void btn_cancel_Click(object sender, EventArgs e)
    {
        AppUtilities.NotifyMainForm(string.Empty);
        this.Close();
    }

    /// <summary>
    /// Shared by every control's KeyDown handler. F9 and F11 run the create and edit clicks only
    /// while those buttons are enabled, so the keys follow the same rights and state as the mouse.
    /// Ctrl+End closes the form.
    /// </summary>
    private void KeyDown_process(KeyEventArgs e, object sender, EventArgs eventArgs)
    {
        if (e.KeyCode == Keys.F9)
        {
            if (btn_create.Enabled)
            {
                btn_create_Click(sender, eventArgs);
            }
        }

        if (e.KeyCode == Keys.F11)
        {
            if (btn_edit.Enabled)
            {
                btn_edit_Click(sender, eventArgs);
            }
        }
        if (e.KeyCode == Keys.End && e.Modifiers == Keys.Control)
        {
            this.Close();
        }
    }

    private void RecordEditorForm_Enter(object sender, EventArgs e)
    {
        AppUtilities.NotifyMainForm(DataHelpers.ConstantText02);
    }

    private void txb_gers_KeyDown(object sender, KeyEventArgs e)
    {
        KeyDown_process(e, sender, e);
    }

    private void btn_create_KeyDown(object sender, KeyEventArgs e)
    {
        KeyDown_process(e, sender, e);
    }

    private void btn_edit_KeyDown(object sender, KeyEventArgs e)
    {
        KeyDown_process(e, sender, e);
    }

    private void btn_cancel_KeyDown(object sender, KeyEventArgs e)
    {
        KeyDown_process(e, sender, e);
    }

    private void txb_fio_KeyDown(object sender, KeyEventArgs e)
    {
        KeyDown_process(e, sender, e);
    }

    private void RecordEditorForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        AppUtilities.NotifyMainForm(string.Empty);
    }

    /// <summary>
    /// In Update or Create mode the user is asked about saving. Yes runs btn_edit_Click and cancels
    /// the close so the form stays open with the result, Cancel simply cancels the close, and No
    /// falls through to the main-form notification and lets the form close.
    /// </summary>
    private void RecordEditorForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        string msg;
        DialogResult Dr;
        if (client_status == AppUtilities.FormMode.Update || client_status == AppUtilities.FormMode.Create)
        {
            msg = string.Format(StringTable.bju(-4030839), txb_fio.EditValue);
            Dr = MessageBox.Show(msg, Messages.Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (Dr == DialogResult.Yes)
            {
                btn_edit_Click(sender, e);
                e.Cancel = true;
                return;
            }
            if (Dr == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
        }
        AppUtilities.NotifyMainForm(AppUtilities.Resource17);
    }

    /// <summary>
    /// Container owning designer components such as img_buttons, released in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.LabelControl lbl_gers;
    private DevExpress.XtraEditors.SimpleButton btn_cancel;
    private DevExpress.XtraEditors.SimpleButton btn_edit;
    private DevExpress.XtraEditors.PanelControl pnl_buttons;
    private DevExpress.XtraEditors.SimpleButton btn_create;
    private DevExpress.XtraEditors.TextEdit txb_gers;
    private DevExpress.XtraEditors.PanelControl ps;
    private DevExpress.XtraEditors.LabelControl lbl_fio;
    private DevExpress.XtraEditors.TextEdit txb_fio;
    private System.Windows.Forms.Panel pnl_cancel;
    private DevExpress.Utils.ImageCollection img_buttons;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the controls and hooks up the Click, KeyDown, Load, Enter, FormClosing and
    /// FormClosed handlers. btn_edit starts under the new-record caption with icon 2, and
    /// btn_create starts disabled under the start-new caption with icon 0, which is the state the
    /// Create-mode constructor keeps.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditorForm));
        this.lbl_gers = new DevExpress.XtraEditors.LabelControl();
        this.btn_edit = new DevExpress.XtraEditors.SimpleButton();
        this.img_buttons = new DevExpress.Utils.ImageCollection(this.components);
        this.pnl_buttons = new DevExpress.XtraEditors.PanelControl();
        this.pnl_cancel = new System.Windows.Forms.Panel();
        this.btn_cancel = new DevExpress.XtraEditors.SimpleButton();
        this.btn_create = new DevExpress.XtraEditors.SimpleButton();
        this.txb_gers = new DevExpress.XtraEditors.TextEdit();
        this.ps = new DevExpress.XtraEditors.PanelControl();
        this.lbl_fio = new DevExpress.XtraEditors.LabelControl();
        this.txb_fio = new DevExpress.XtraEditors.TextEdit();
        ((System.ComponentModel.ISupportInitialize)(this.img_buttons)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pnl_buttons)).BeginInit();
        this.pnl_buttons.SuspendLayout();
        this.pnl_cancel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txb_gers.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ps)).BeginInit();
        this.ps.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txb_fio.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // lbl_gers
        // 
        this.lbl_gers.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbl_gers.Location = new System.Drawing.Point(42, 53);
        this.lbl_gers.Name = StringTable.bju(-3981755);
        this.lbl_gers.Size = new System.Drawing.Size(38, 14);
        this.lbl_gers.TabIndex = 1;
        this.lbl_gers.Text = StringTable.bju(-4031031);
        // 
        // btn_edit
        // 
        this.btn_edit.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btn_edit.Appearance.Options.UseFont = true;
        this.btn_edit.ImageIndex = 2;
        this.btn_edit.ImageList = this.img_buttons;
        this.btn_edit.Location = new System.Drawing.Point(128, 5);
        this.btn_edit.Name = StringTable.bju(-3990766);
        this.btn_edit.Size = new System.Drawing.Size(108, 27);
        this.btn_edit.TabIndex = 4;
        this.btn_edit.Text = StringTable.bju(-3989575);
        this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
        this.btn_edit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn_edit_KeyDown);
        // 
        // img_buttons
        // 
        this.img_buttons.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.bju(-3990276))));
        this.img_buttons.Images.SetKeyName(0, StringTable.bju(-3990317));
        this.img_buttons.Images.SetKeyName(1, StringTable.bju(-3990336));
        this.img_buttons.Images.SetKeyName(2, StringTable.bju(-3990736));
        this.img_buttons.Images.SetKeyName(3, StringTable.bju(-3990749));
        // 
        // pnl_buttons
        // 
        this.pnl_buttons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.pnl_buttons.Controls.Add(this.pnl_cancel);
        this.pnl_buttons.Controls.Add(this.btn_edit);
        this.pnl_buttons.Controls.Add(this.btn_create);
        this.pnl_buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnl_buttons.Location = new System.Drawing.Point(0, 123);
        this.pnl_buttons.Name = StringTable.bju(-3993328);
        this.pnl_buttons.Size = new System.Drawing.Size(434, 40);
        this.pnl_buttons.TabIndex = 3;
        // 
        // pnl_cancel
        // 
        this.pnl_cancel.Controls.Add(this.btn_cancel);
        this.pnl_cancel.Dock = System.Windows.Forms.DockStyle.Right;
        this.pnl_cancel.Location = new System.Drawing.Point(294, 0);
        this.pnl_cancel.Name = StringTable.bju(-4058915);
        this.pnl_cancel.Size = new System.Drawing.Size(140, 40);
        this.pnl_cancel.TabIndex = 6;
        // 
        // btn_cancel
        // 
        this.btn_cancel.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btn_cancel.Appearance.Options.UseFont = true;
        this.btn_cancel.Image = ImageResources.wu();
        this.btn_cancel.Location = new System.Drawing.Point(22, 6);
        this.btn_cancel.Name = StringTable.bju(-3990676);
        this.btn_cancel.Size = new System.Drawing.Size(108, 27);
        this.btn_cancel.TabIndex = 5;
        this.btn_cancel.Text = StringTable.bju(-3992887);
        this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
        this.btn_cancel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn_cancel_KeyDown);
        // 
        // btn_create
        // 
        this.btn_create.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btn_create.Appearance.Options.UseFont = true;
        this.btn_create.Enabled = false;
        this.btn_create.ImageIndex = 0;
        this.btn_create.ImageList = this.img_buttons;
        this.btn_create.Location = new System.Drawing.Point(12, 5);
        this.btn_create.Name = StringTable.bju(-3990398);
        this.btn_create.Size = new System.Drawing.Size(108, 27);
        this.btn_create.TabIndex = 3;
        this.btn_create.Text = StringTable.bju(-3989673);
        this.btn_create.Click += new System.EventHandler(this.btn_create_Click);
        this.btn_create.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn_create_KeyDown);
        // 
        // txb_gers
        // 
        this.txb_gers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.txb_gers.Location = new System.Drawing.Point(96, 50);
        this.txb_gers.Name = StringTable.bju(-4031181);
        this.txb_gers.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txb_gers.Properties.Appearance.Options.UseFont = true;
        this.txb_gers.Size = new System.Drawing.Size(318, 21);
        this.txb_gers.TabIndex = 2;
        this.txb_gers.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txb_gers_KeyDown);
        // 
        // ps
        // 
        this.ps.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.ps.Controls.Add(this.lbl_fio);
        this.ps.Controls.Add(this.txb_fio);
        this.ps.Controls.Add(this.lbl_gers);
        this.ps.Controls.Add(this.txb_gers);
        this.ps.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ps.Location = new System.Drawing.Point(0, 0);
        this.ps.Name = StringTable.bju(-3992987);
        this.ps.Size = new System.Drawing.Size(434, 123);
        this.ps.TabIndex = 2;
        // 
        // lbl_fio
        // 
        this.lbl_fio.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbl_fio.Location = new System.Drawing.Point(44, 27);
        this.lbl_fio.Name = StringTable.bju(-3981611);
        this.lbl_fio.Size = new System.Drawing.Size(36, 14);
        this.lbl_fio.TabIndex = 3;
        this.lbl_fio.Text = StringTable.bju(-4031461);
        // 
        // txb_fio
        // 
        this.txb_fio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.txb_fio.Location = new System.Drawing.Point(96, 24);
        this.txb_fio.Name = StringTable.bju(-4031126);
        this.txb_fio.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txb_fio.Properties.Appearance.Options.UseFont = true;
        this.txb_fio.Size = new System.Drawing.Size(318, 21);
        this.txb_fio.TabIndex = 1;
        this.txb_fio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txb_fio_KeyDown);
        // 
        // RecordEditorForm
        // 
        this.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(434, 163);
        this.Controls.Add(this.ps);
        this.Controls.Add(this.pnl_buttons);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.bju(-3982061))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.bju(-4040643);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.bju(-4040665);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RecordEditorForm_FormClosing);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RecordEditorForm_FormClosed);
        this.Load += new System.EventHandler(this.RecordEditorForm_Load);
        this.Enter += new System.EventHandler(this.RecordEditorForm_Enter);
        ((System.ComponentModel.ISupportInitialize)(this.img_buttons)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pnl_buttons)).EndInit();
        this.pnl_buttons.ResumeLayout(false);
        this.pnl_cancel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.txb_gers.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ps)).EndInit();
        this.ps.ResumeLayout(false);
        this.ps.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txb_fio.Properties)).EndInit();
        this.ResumeLayout(false);
    }
}

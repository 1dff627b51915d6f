/*
 * A fixed dialog that adds or edits one record keyed by the ID in txtIDPegawai, with a description
 * and a two-item status. The captions of btnTambah and btnIsi hold the form's state.
 * FormTambahInit and FormIsiAtauEdit compare those captions with StringTable texts to decide
 * whether to start a new record, cancel, unlock, insert or update, and then they rewrite the
 * captions. After each btnTambah or btnIsi click, ColoumnSetup disables the buttons that the
 * current user's group may not use, and RefreshDaftar reloads any open list form after btnIsi.
 * _ModeAddEdit holds AddNew, Edit, Browse or Saved, and it decides whether ID lookups warn about
 * duplicates and whether closing asks first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.Utils;

public sealed class RecordEditForm8 : XtraForm {
    /// <summary>
    /// Connection source read from SettingsStore.Source, and every QueryExecutor in this form is
    /// built over it.
    /// </summary>
    private PostgresDatabase _PGMGrSrvrCls;
    /// <summary>
    /// Shared executor for the ID lookups. ColoumnSetup replaces it with a new QueryExecutor on
    /// every call, so later lookups use the newest instance.
    /// </summary>
    private QueryExecutor _DBHelperPGM;
    /// <summary>
    /// Key of the record being edited. Only the IDUnit constructor sets it, and ViewDataPilihan and
    /// the update success message read it.
    /// </summary>
    private string _IDPegawai;
    /// <summary>
    /// Set to AddNew or Edit by the constructors, AddNew again when a new entry is started, Browse
    /// after a cancel, and Saved after a write that returns 0. Only AddNew triggers the
    /// duplicate-ID checks, and only AddNew and Edit make closing ask first.
    /// </summary>
    private AppUtilities.FormMode _ModeAddEdit;

    private System.ComponentModel.IContainer components = null;
    private PanelControl Panel1;
    private LabelControl lblKeterangan;
    private TextEdit txtKeterangan;
    private PanelControl panelTombol;
    private SimpleButton btnTambah;
    private SimpleButton btnTutup;
    private SimpleButton btnIsi;
    private System.Windows.Forms.Panel panelKanan;
    private ComboBoxEdit cbStatus;
    private LabelControl lblStatus;
    private SimpleButton btnManageHakAkses;
    private ImageCollection imageCollection1;
    private TextEdit txtIDPegawai;
    private LabelControl lblIDPegawai;

    /// <summary>
    /// Blank form for a new record. btnTambah stays disabled with its designer caption, and btnIsi
    /// keeps the designer caption that FormNewSimpan treats as insert.
    /// </summary>
    public RecordEditForm8() {
        InitializeComponent();
        this._ModeAddEdit = AppUtilities.FormMode.AddNew;
        this._PGMGrSrvrCls = SettingsStore.Source;
        this._DBHelperPGM = new QueryExecutor(this._PGMGrSrvrCls);
        this._ModeAddEdit = AppUtilities.FormMode.AddNew;
        this.ColoumnSetup();
    }

    /// <summary>
    /// Opens an existing record. Both buttons switch to the captions that ColoumnSetup and
    /// FormIsiAtauEdit treat as the edit pair, and the ID box is locked.
    /// </summary>
    public RecordEditForm8(string IDUnit) {
        InitializeComponent();
        this._ModeAddEdit = AppUtilities.FormMode.Edit;
        this._PGMGrSrvrCls = SettingsStore.Source;
        this._DBHelperPGM = new QueryExecutor(this._PGMGrSrvrCls);
        this._ModeAddEdit = AppUtilities.FormMode.Edit;
        this._IDPegawai = IDUnit;
        this.btnTambah.Enabled = true;
        this.btnTambah.ImageIndex = 1;
        this.btnTambah.Text = StringTable.Get(-3997153);
        this.btnIsi.Enabled = true;
        this.btnIsi.ImageIndex = 2;
        this.btnIsi.Text = StringTable.Get(-3989590);
        this.btnManageHakAkses.Enabled = true;
        this.txtIDPegawai.Enabled = false;
        // The mode is already Edit here, so the EditValueChanged lookup fired by loading the ID
        // shows no duplicate warning.
        this.ViewDataPilihan();
        this.ColoumnSetup();
    }

    /// <summary>
    /// Applies the current user's group rights to btnTambah and btnIsi with two queries: the user's
    /// row (with single quotes doubled) to read the group, then the rows for that group. A false
    /// add flag disables btnTambah while it shows its designer caption and enables it while it
    /// shows the edit-constructor caption. The change flag does the same for btnIsi, using the
    /// caption set after a save and the update caption. A true flag leaves the button as it is.
    /// </summary>
    private void ColoumnSetup() {
        string sUser = AppSettings.UserId;
        string sSQL = string.Empty;
        DataTable dbtable = null;
        this._DBHelperPGM = new QueryExecutor(this._PGMGrSrvrCls);
        sSQL = StringTable.Get(-3995361) + sUser.Replace("'", "''") + StringTable.Get(-3995284);
        this._DBHelperPGM.SetCommandText(sSQL);
        int nRet = this._DBHelperPGM.FillTable(StringTable.Get(-3995302), ref dbtable);
        // A positive FillTable return counts as failure here and in every lookup in this form, and
        // the buttons keep their current state.
        if (nRet > 0)
            return;
        if ((dbtable == null) || (dbtable.Rows.Count == 0))
            return;
        // Only the first row is read, so any further rows for the same user are ignored.
        DataRow dbRow = dbtable.Rows[0];
        string sGroup = AppUtilities.ToStringOrEmpty(dbRow[StringTable.Get(-3995312)]);
        sSQL = StringTable.Get(-3995314) + sGroup + StringTable.Get(-4030690);
        this._DBHelperPGM.SetCommandText(sSQL);
        nRet = this._DBHelperPGM.FillTable(StringTable.Get(-3995302), ref dbtable);
        if (nRet > 0)
            return;
        if ((dbtable == null))
            return;
        // A false flag always sets the same state, so across several rows one false row is enough
        // to change a button.
        foreach (DataRow row in dbtable.Rows) {
            bool bTambah = AppUtilities.ToBoolOrFalse(row[StringTable.Get(-3995438)]);
            bool bUbah = AppUtilities.ToBoolOrFalse(row[StringTable.Get(-3995447)]);
            if (!bTambah) {
                if (this.btnTambah.Text == StringTable.Get(-3989673))
                    this.btnTambah.Enabled = false;
                if (this.btnTambah.Text == StringTable.Get(-3997153))
                    this.btnTambah.Enabled = true;
            }
            if (!bUbah) {
                if (this.btnIsi.Text == StringTable.Get(-3989694))
                    this.btnIsi.Enabled = false;
                if (this.btnIsi.Text == StringTable.Get(-3989590))
                    this.btnIsi.Enabled = true;
            }
        }
    }

    /// <summary>
    /// Fills the three editors from a parameterised query on _IDPegawai. Any exception, including
    /// Rows[0] on an empty result, is swallowed and leaves the editors unchanged.
    /// </summary>
    private void ViewDataPilihan() {
        try {
            DataTable dbtable = null;
            this._DBHelperPGM.SetCommandText(StringTable.Get(-4031576));
            this._DBHelperPGM.AddParameter(StringTable.Get(-3989525), this._IDPegawai);
            int nRet = this._DBHelperPGM.FillTable(StringTable.Get(-3995302), ref dbtable);
            if (nRet > 0) return;
            if ((dbtable == null)) return;
            DataRow dbRow = dbtable.Rows[0];
            txtIDPegawai.EditValue = AppUtilities.ToStringOrEmpty(dbRow[StringTable.Get(-3951424)]);
            txtKeterangan.EditValue = AppUtilities.ToStringOrEmpty(dbRow[StringTable.Get(-3992728)]);
            cbStatus.EditValue = AppUtilities.ToStringOrEmpty(dbRow[StringTable.Get(-3992543)]);
        } catch (Exception) {
        }
    }

    /// <summary>
    /// Clears the main-form notice before closing. Form_FormClosing still runs and may ask first.
    /// </summary>
    private void BtnTutup_Click(object sender, EventArgs e) {
        AppUtilities.NotifyMainForm(string.Empty);
        this.Close();
    }

    /// <summary>
    /// Writes the editors through SqlBatch according to btnIsi's caption. The designer caption
    /// inserts all three columns, and the update caption sets description and status where the ID
    /// column matches. An Execute result of 0 is success and sets Saved; any other result shows the
    /// error text followed by the SQL that Execute returned. With any other caption nothing is
    /// written and the mode stays unchanged.
    /// </summary>
    private void FormNewSimpan() {
        string sSQL = string.Empty;
        SqlBatch oHelpSQL = new SqlBatch();
        if ((this.btnIsi.Text == StringTable.Get(-3989575))) {
            oHelpSQL.Start(SqlBatch.StatementKind.Insert, StringTable.Get(-4031312));
            oHelpSQL.AddColumn(StringTable.Get(-3951424), this.txtIDPegawai.EditValue);
            oHelpSQL.AddColumn(StringTable.Get(-3992728), this.txtKeterangan.EditValue);
            oHelpSQL.AddColumn(StringTable.Get(-3992543), this.cbStatus.EditValue);
            oHelpSQL.Commit();
            int nRet = oHelpSQL.Execute(out sSQL);
            if (nRet == 0) {
                MessageBox.Show(string.Concat(StringTable.Get(-4031495), this.txtIDPegawai.EditValue, StringTable.Get(-3989776)), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this._ModeAddEdit = AppUtilities.FormMode.Saved;
            } else
                MessageBox.Show(StringTable.Get(-3989794) + sSQL, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        } else if ((this.btnIsi.Text == StringTable.Get(-3989590))) {
            oHelpSQL.Start(SqlBatch.StatementKind.Update, StringTable.Get(-4031312));
            oHelpSQL.AddColumn(StringTable.Get(-3992728), this.txtKeterangan.EditValue);
            oHelpSQL.AddColumn(StringTable.Get(-3992543), this.cbStatus.EditValue);
            oHelpSQL.AddWhere(StringTable.Get(-3951424), StringTable.Get(-3990232), this.txtIDPegawai.EditValue, string.Empty);
            oHelpSQL.Commit();
            int nRet = oHelpSQL.Execute(out sSQL);
            if (nRet == 0) {
                MessageBox.Show(StringTable.Get(-4031495) + this._IDPegawai + StringTable.Get(-3990240), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this._ModeAddEdit = AppUtilities.FormMode.Saved;
            } else
                MessageBox.Show(StringTable.Get(-3989794) + sSQL, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

    }

    /// <summary>
    /// Saves or unlocks, then reloads open lists and reapplies permissions to the new captions.
    /// </summary>
    private void BtnIsi_Click(object sender, EventArgs e) {
        FormIsiAtauEdit();
        RefreshDaftar();
        ColoumnSetup();
    }

    /// <summary>
    /// Reloads every open form whose Name matches the StringTable name. The cast relies on each
    /// such form being a SelectionForm3.
    /// </summary>
    private void RefreshDaftar() {
        for (int i = 0; i < Application.OpenForms.Count; i++) {
            Form f = Application.OpenForms[i];
            if (f.Name.Equals(StringTable.Get(-4031661))) {
                SelectionForm3 fDaftar = (SelectionForm3)f;
                fDaftar.ReloadData();
            }
        }
    }

    /// <summary>
    /// Validates the input, then moves btnIsi through its three captions. The caption set after a
    /// save unlocks the editors and switches to the update caption. The update caption runs an
    /// update, and the designer caption runs an insert; after either one the editors lock and
    /// btnTambah returns to its designer caption.
    /// </summary>
    private void FormIsiAtauEdit() {
        // The ID is required only for an insert, because while editing the ID box is locked.
        if ((this.btnIsi.Text == StringTable.Get(-3989575)) && this.txtIDPegawai.Text.Trim().Equals(string.Empty)) {
            MessageBox.Show(StringTable.Get(-4061354), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.txtIDPegawai.Focus();
            return;
        }

        // A blank description stops every branch, including the unlock step.
        if (this.txtKeterangan.Text.Trim().Equals(string.Empty)) {
            MessageBox.Show(StringTable.Get(-4031951), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.txtKeterangan.Focus();

        } else if ((this.btnIsi.Text == StringTable.Get(-3989694))) {
            this.btnIsi.Text = StringTable.Get(-3989590);
            this.txtIDPegawai.Enabled = false;
            this.btnIsi.ImageIndex = 2;
            this.btnTambah.Text = StringTable.Get(-3997153);
            this.btnTambah.ImageIndex = 1;
            this.btnManageHakAkses.Enabled = true;
            this.btnTambah.Enabled = true;
            this.Panel1.Enabled = true;

        } else if ((this.btnIsi.Text == StringTable.Get(-3989590))) {
            this.FormNewSimpan();
            // FormNewSimpan sets Saved only when Execute returns 0. This close is therefore
            // reached when the mode was Edit and the update did not return 0. Close then runs
            // Form_FormClosing, which asks first because the mode is still Edit.
            if ((this._ModeAddEdit == AppUtilities.FormMode.Edit)) {
                this.Close();
                return;
            }

            // Example: a form opened through the IDUnit constructor shows the update caption. A
            // successful click sets Saved, skips the close and reaches this line. A later click on
            // the new caption unlocks the editors again without saving.
            this.btnIsi.Text = StringTable.Get(-3989694);
            this.btnIsi.ImageIndex = 3;
            this.btnTambah.Text = StringTable.Get(-3989673);
            this.btnTambah.ImageIndex = 0;
            this.btnManageHakAkses.Enabled = true;
            this.btnTambah.Enabled = true;
            this.Panel1.Enabled = false;

        } else if ((this.btnIsi.Text == StringTable.Get(-3989575))) {
            this.FormNewSimpan();
            this.btnIsi.Text = StringTable.Get(-3989694);
            this.btnIsi.ImageIndex = 3;
            this.btnTambah.Text = StringTable.Get(-3989673);
            this.btnTambah.ImageIndex = 0;
            this.btnManageHakAkses.Enabled = true;
            this.btnTambah.Enabled = true;
            this.Panel1.Enabled = false;
        }
    }

    /// <summary>
    /// Starts or cancels a new record, then reapplies permissions to the new captions.
    /// </summary>
    private void BtnTambah_Click(object sender, EventArgs e) {
        FormTambahInit();
        ColoumnSetup();
    }

    /// <summary>
    /// btnTambah toggles between its designer caption, which starts a new record, and the
    /// edit-constructor caption, which cancels.
    /// </summary>
    private void FormTambahInit() {
        if ((this.btnTambah.Text == StringTable.Get(-3989673))) {
            this._ModeAddEdit = AppUtilities.FormMode.AddNew;
            this.txtKeterangan.EditValue = string.Empty;
            this.txtIDPegawai.EditValue = string.Empty;
            // Resets the status to the combo's first item, the same default the designer sets.
            this.cbStatus.EditValue = StringTable.Get(-3955679);
            this.btnTambah.Text = StringTable.Get(-3997153);
            this.btnTambah.ImageIndex = 1;
            this.btnIsi.Enabled = true;
            this.btnIsi.Text = StringTable.Get(-3989575);
            this.btnIsi.ImageIndex = 0;
            this.txtIDPegawai.Enabled = true;
            this.txtIDPegawai.Focus();
            this.Panel1.Enabled = true;

        } else if ((this.btnTambah.Text == StringTable.Get(-3997153))) {
            // Cancelling a new entry clears the fields, while cancelling in any other mode keeps
            // the loaded values on screen.
            if ((this._ModeAddEdit == AppUtilities.FormMode.AddNew)) {
                this.txtIDPegawai.EditValue = string.Empty;
                this.txtKeterangan.EditValue = string.Empty;
            }

            this._ModeAddEdit = AppUtilities.FormMode.Browse;
            this.btnTambah.Text = StringTable.Get(-3989673);
            this.btnTambah.ImageIndex = 0;
            string sID = Convert.ToString(this.txtIDPegawai.EditValue);
            // With no ID there is nothing to edit, so btnIsi is disabled. Otherwise it gets the
            // caption that makes the next click unlock the editors.
            if ((sID == string.Empty)) {
                this.btnIsi.Enabled = false;
                this.btnIsi.Text = StringTable.Get(-3989575);
                this.btnIsi.ImageIndex = 2;
                this.Panel1.Enabled = false;
            } else {
                this.btnIsi.Enabled = true;
                this.btnIsi.Text = StringTable.Get(-3989694);
                this.btnIsi.ImageIndex = 3;
                this.Panel1.Enabled = false;
            }
        }

    }

    /// <summary>
    /// Notifies the main form on load and again in Form_Enter. Form_FormClosed and BtnTutup_Click
    /// reset the notice to an empty string.
    /// </summary>
    private void Form_Load(object sender, EventArgs e) {
        AppUtilities.NotifyMainForm(DataHelpers.ConstantText02);
    }

    /// <summary>
    /// Looks up the ID on every edit-value change. While adding, a found row shows a warning and
    /// reselects the text. Exceptions, a failed query or an empty result leave sID empty and show
    /// nothing.
    /// </summary>
    private void txtIDPegawai_EditValueChanged(object sender, EventArgs e) {
        string sID = string.Empty;
        try {
            DataTable dbtable = null;
            this._DBHelperPGM.SetCommandText(StringTable.Get(-4031576));
            this._DBHelperPGM.AddParameter(StringTable.Get(-3989525), this.txtIDPegawai.EditValue);
            int nRet = this._DBHelperPGM.FillTable(StringTable.Get(-3995302), ref dbtable);
            if (nRet > 0) return;
            if ((dbtable == null)) return;
            DataRow dbRow = dbtable.Rows[0];
            sID = AppUtilities.ToStringOrEmpty(dbRow[StringTable.Get(-3951424)]);
        } catch (Exception) {
        }

        if ((sID != string.Empty) && (this._ModeAddEdit == AppUtilities.FormMode.AddNew)) {
            MessageBox.Show(StringTable.Get(-4030966), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.txtIDPegawai.Focus();
            this.txtIDPegawai.SelectAll();
        }
    }

    /// <summary>
    /// When focus leaves the ID box while adding, the lookup runs again and a duplicate ID is
    /// cleared and refocused. Clearing fires txtIDPegawai_EditValueChanged again with an empty
    /// value.
    /// </summary>
    private void txtIDPegawai_Leave(object sender, EventArgs e) {
        string sID = string.Empty;
        if ((this.txtIDPegawai.Text.Trim() != string.Empty) && (this._ModeAddEdit == AppUtilities.FormMode.AddNew)) {
            try {
                DataTable dbtable = null;
                this._DBHelperPGM.SetCommandText(StringTable.Get(-4031576));
                this._DBHelperPGM.AddParameter(StringTable.Get(-3989525), this.txtIDPegawai.EditValue);
                int nRet = this._DBHelperPGM.FillTable(StringTable.Get(-3995302), ref dbtable);
                if (nRet > 0) return;
                if ((dbtable == null)) return;
                DataRow dbRow = dbtable.Rows[0];
                sID = AppUtilities.ToStringOrEmpty(dbRow[StringTable.Get(-3951424)]);
            } catch (Exception) {
            }

            if ((sID != string.Empty)) {
                this.txtIDPegawai.EditValue = string.Empty;
                this.txtIDPegawai.Focus();
                this.txtIDPegawai.SelectAll();
            }
        }
    }

    /// <summary>
    /// Shortcuts shared by every KeyDown handler. F9 acts as btnTambah and F11 as btnIsi, each only
    /// while that button is enabled, and Ctrl+End closes. Modifiers must equal Control exactly, so
    /// Ctrl+Shift+End does nothing. The F9 path runs FormTambahInit alone, without the ColoumnSetup
    /// call that BtnTambah_Click makes.
    /// </summary>
    private void TanganiTombol(KeyEventArgs e) {
        if ((e.KeyCode == Keys.F9)) {
            if (this.btnTambah.Enabled) {
                FormTambahInit();
            }
        } else if ((e.KeyCode == Keys.F11)) {
            if (this.btnIsi.Enabled) {
                FormIsiAtauEdit();
                RefreshDaftar();
                ColoumnSetup();
            }
        } else if ((e.KeyCode == Keys.End) && (e.Modifiers == Keys.Control)) {
            this.Close();
        }
    }

    /// <summary>
    /// Every editor and button forwards to TanganiTombol, so the shortcuts work from whichever
    /// control has focus.
    /// </summary>
    private void Form_KeyDown(object sender, KeyEventArgs e) {
        TanganiTombol(e);
    }

    private void txtIDPegawai_KeyDown(object sender, KeyEventArgs e) {
        TanganiTombol(e);
    }

    private void txtKeterangan_KeyDown(object sender, KeyEventArgs e) {
        TanganiTombol(e);
    }

    private void cbStatus_KeyDown(object sender, KeyEventArgs e) {
        TanganiTombol(e);
    }

    private void BtnTambah_KeyDown(object sender, KeyEventArgs e) {
        TanganiTombol(e);
    }

    private void BtnIsi_KeyDown(object sender, KeyEventArgs e) {
        TanganiTombol(e);
    }

    private void BtnTutup_KeyDown(object sender, KeyEventArgs e) {
        TanganiTombol(e);
    }

    private void Form_Enter(object sender, EventArgs e) {
        AppUtilities.NotifyMainForm(DataHelpers.ConstantText02);
    }

    private void Form_FormClosed(object sender, FormClosedEventArgs e) {
        AppUtilities.NotifyMainForm(string.Empty);
    }

    /// <summary>
    /// While adding or editing, asks before closing and includes the ID in the question. Yes runs
    /// the btnIsi click path and keeps the form open, Cancel keeps it open, and No closes without
    /// saving. In Browse and Saved modes the form closes without asking.
    /// </summary>
    private void Form_FormClosing(object sender, FormClosingEventArgs e) {
        string strCaption;
        if ((this._ModeAddEdit == AppUtilities.FormMode.Edit) || (this._ModeAddEdit == AppUtilities.FormMode.AddNew)) {
            strCaption = string.Format(StringTable.Get(-4030839), this.txtIDPegawai.EditValue);
            DialogResult hasil = MessageBox.Show(strCaption, Messages.Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if ((hasil == DialogResult.Yes)) {
                this.BtnIsi_Click(sender, e);
                e.Cancel = true;
                return;
            }

            if ((hasil == DialogResult.Cancel)) {
                e.Cancel = true;
                return;
            }
        }

        // Reached on No or when no question is needed.
        AppUtilities.NotifyMainForm(AppUtilities.Resource17);
    }

    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout, with the editors on Panel1 above a bottom button bar. btnManageHakAkses
    /// is created hidden, so enabling it elsewhere does not show it. btnTambah starts disabled, and
    /// its ImageIndex values select images from imageCollection1.
    /// </summary>
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditForm8));
        this.Panel1 = new PanelControl();
        this.txtIDPegawai = new TextEdit();
        this.lblIDPegawai = new LabelControl();
        this.cbStatus = new ComboBoxEdit();
        this.lblStatus = new LabelControl();
        this.lblKeterangan = new LabelControl();
        this.txtKeterangan = new TextEdit();
        this.panelTombol = new PanelControl();
        this.btnManageHakAkses = new SimpleButton();
        this.panelKanan = new System.Windows.Forms.Panel();
        this.btnTutup = new SimpleButton();
        this.btnIsi = new SimpleButton();
        this.btnTambah = new SimpleButton();
        this.imageCollection1 = new ImageCollection(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.Panel1)).BeginInit();
        this.Panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtIDPegawai.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbStatus.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtKeterangan.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelTombol)).BeginInit();
        this.panelTombol.SuspendLayout();
        this.panelKanan.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
        this.SuspendLayout();
        // 
        // Panel1
        // 
        this.Panel1.BorderStyle = BorderStyles.NoBorder;
        this.Panel1.Controls.Add(this.txtIDPegawai);
        this.Panel1.Controls.Add(this.lblIDPegawai);
        this.Panel1.Controls.Add(this.cbStatus);
        this.Panel1.Controls.Add(this.lblStatus);
        this.Panel1.Controls.Add(this.lblKeterangan);
        this.Panel1.Controls.Add(this.txtKeterangan);
        this.Panel1.Dock = DockStyle.Fill;
        this.Panel1.Location = new System.Drawing.Point(0, 0);
        this.Panel1.Name = StringTable.Get(-3992987);
        this.Panel1.Size = new System.Drawing.Size(410, 106);
        this.Panel1.TabIndex = 0;
        // 
        // txtIDPegawai
        // 
        this.txtIDPegawai.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
        this.txtIDPegawai.Location = new System.Drawing.Point(99, 13);
        this.txtIDPegawai.Name = StringTable.Get(-4031126);
        this.txtIDPegawai.Properties.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtIDPegawai.Properties.Appearance.Options.UseFont = true;
        this.txtIDPegawai.Size = new System.Drawing.Size(111, 21);
        this.txtIDPegawai.TabIndex = 1;
        this.txtIDPegawai.EditValueChanged += new EventHandler(this.txtIDPegawai_EditValueChanged);
        this.txtIDPegawai.KeyDown += new KeyEventHandler(this.txtIDPegawai_KeyDown);
        this.txtIDPegawai.Leave += new EventHandler(this.txtIDPegawai_Leave);
        // 
        // lblIDPegawai
        // 
        this.lblIDPegawai.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblIDPegawai.Location = new System.Drawing.Point(57, 18);
        this.lblIDPegawai.Name = StringTable.Get(-3993829);
        this.lblIDPegawai.Size = new System.Drawing.Size(36, 14);
        this.lblIDPegawai.TabIndex = 4;
        this.lblIDPegawai.Text = StringTable.Get(-4031461);
        // 
        // cbStatus
        // 
        this.cbStatus.EditValue = StringTable.Get(-3955679);
        this.cbStatus.Location = new System.Drawing.Point(99, 61);
        this.cbStatus.Name = StringTable.Get(-4031980);
        this.cbStatus.Properties.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cbStatus.Properties.Appearance.Options.UseFont = true;
        this.cbStatus.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.cbStatus.Properties.Items.AddRange(new object[] {
            StringTable.Get(-3955679),
            StringTable.Get(-4055943)});
        this.cbStatus.Size = new System.Drawing.Size(143, 21);
        this.cbStatus.TabIndex = 3;
        this.cbStatus.KeyDown += new KeyEventHandler(this.cbStatus_KeyDown);
        // 
        // lblStatus
        // 
        this.lblStatus.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblStatus.Location = new System.Drawing.Point(59, 64);
        this.lblStatus.Name = StringTable.Get(-3981611);
        this.lblStatus.Size = new System.Drawing.Size(34, 14);
        this.lblStatus.TabIndex = 2;
        this.lblStatus.Text = StringTable.Get(-3954462);
        // 
        // lblKeterangan
        // 
        this.lblKeterangan.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblKeterangan.Location = new System.Drawing.Point(25, 41);
        this.lblKeterangan.Name = StringTable.Get(-3981755);
        this.lblKeterangan.Size = new System.Drawing.Size(68, 14);
        this.lblKeterangan.TabIndex = 1;
        this.lblKeterangan.Text = StringTable.Get(-4031994);
        // 
        // txtKeterangan
        // 
        this.txtKeterangan.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
        this.txtKeterangan.Location = new System.Drawing.Point(99, 37);
        this.txtKeterangan.Name = StringTable.Get(-4031181);
        this.txtKeterangan.Properties.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtKeterangan.Properties.Appearance.Options.UseFont = true;
        this.txtKeterangan.Size = new System.Drawing.Size(301, 21);
        this.txtKeterangan.TabIndex = 2;
        this.txtKeterangan.KeyDown += new KeyEventHandler(this.txtKeterangan_KeyDown);
        // 
        // panelTombol
        // 
        this.panelTombol.BorderStyle = BorderStyles.NoBorder;
        this.panelTombol.Controls.Add(this.btnManageHakAkses);
        this.panelTombol.Controls.Add(this.panelKanan);
        this.panelTombol.Controls.Add(this.btnIsi);
        this.panelTombol.Controls.Add(this.btnTambah);
        this.panelTombol.Dock = DockStyle.Bottom;
        this.panelTombol.Location = new System.Drawing.Point(0, 106);
        this.panelTombol.Name = StringTable.Get(-3993328);
        this.panelTombol.Size = new System.Drawing.Size(410, 39);
        this.panelTombol.TabIndex = 1;
        // 
        // btnManageHakAkses
        // 
        this.btnManageHakAkses.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnManageHakAkses.Appearance.Options.UseFont = true;
        this.btnManageHakAkses.Enabled = false;
        this.btnManageHakAkses.Image = ImageResources.AccessImage();
        this.btnManageHakAkses.Location = new System.Drawing.Point(14, 53);
        this.btnManageHakAkses.Name = StringTable.Get(-3968405);
        this.btnManageHakAkses.Size = new System.Drawing.Size(108, 27);
        this.btnManageHakAkses.TabIndex = 4;
        this.btnManageHakAkses.Text = StringTable.Get(-3990614);
        this.btnManageHakAkses.Visible = false;
        // 
        // panelKanan
        // 
        this.panelKanan.Controls.Add(this.btnTutup);
        this.panelKanan.Dock = DockStyle.Right;
        this.panelKanan.Location = new System.Drawing.Point(294, 0);
        this.panelKanan.Name = StringTable.Get(-4058915);
        this.panelKanan.Size = new System.Drawing.Size(116, 39);
        this.panelKanan.TabIndex = 3;
        // 
        // btnTutup
        // 
        this.btnTutup.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnTutup.Appearance.Options.UseFont = true;
        this.btnTutup.Image = ImageResources.CloseImage();
        this.btnTutup.Location = new System.Drawing.Point(3, 6);
        this.btnTutup.Name = StringTable.Get(-3990676);
        this.btnTutup.Size = new System.Drawing.Size(108, 27);
        this.btnTutup.TabIndex = 6;
        this.btnTutup.Text = StringTable.Get(-3992887);
        this.btnTutup.Click += new EventHandler(this.BtnTutup_Click);
        this.btnTutup.KeyDown += new KeyEventHandler(this.BtnTutup_KeyDown);
        // 
        // btnIsi
        // 
        this.btnIsi.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnIsi.Appearance.Options.UseFont = true;
        this.btnIsi.Image = ImageResources.SaveImage();
        this.btnIsi.ImageIndex = 2;
        this.btnIsi.Location = new System.Drawing.Point(122, 6);
        this.btnIsi.Name = StringTable.Get(-3990766);
        this.btnIsi.Size = new System.Drawing.Size(108, 27);
        this.btnIsi.TabIndex = 5;
        this.btnIsi.Text = StringTable.Get(-3989575);
        this.btnIsi.Click += new EventHandler(this.BtnIsi_Click);
        this.btnIsi.KeyDown += new KeyEventHandler(this.BtnIsi_KeyDown);
        // 
        // btnTambah
        // 
        this.btnTambah.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnTambah.Appearance.Options.UseFont = true;
        this.btnTambah.Enabled = false;
        this.btnTambah.ImageIndex = 0;
        this.btnTambah.ImageList = this.imageCollection1;
        this.btnTambah.Location = new System.Drawing.Point(8, 6);
        this.btnTambah.Name = StringTable.Get(-3990398);
        this.btnTambah.Size = new System.Drawing.Size(108, 27);
        this.btnTambah.TabIndex = 4;
        this.btnTambah.Text = StringTable.Get(-3989673);
        this.btnTambah.Click += new EventHandler(this.BtnTambah_Click);
        this.btnTambah.KeyDown += new KeyEventHandler(this.BtnTambah_KeyDown);
        // 
        // imageCollection1
        // 
        this.imageCollection1.ImageStream = ((ImageCollectionStreamer)(resources.GetObject(StringTable.Get(-3990276))));
        this.imageCollection1.Images.SetKeyName(0, StringTable.Get(-3990317));
        this.imageCollection1.Images.SetKeyName(1, StringTable.Get(-3990336));
        this.imageCollection1.Images.SetKeyName(2, StringTable.Get(-3990736));
        this.imageCollection1.Images.SetKeyName(3, StringTable.Get(-3990749));
        // 
        // RecordEditForm8
        // 
        this.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(410, 145);
        this.Controls.Add(this.Panel1);
        this.Controls.Add(this.panelTombol);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.Get(-3982061))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.Get(-4031884);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.Get(-4031912);
        this.FormClosing += new FormClosingEventHandler(this.Form_FormClosing);
        this.FormClosed += new FormClosedEventHandler(this.Form_FormClosed);
        this.Load += new EventHandler(this.Form_Load);
        this.Enter += new EventHandler(this.Form_Enter);
        this.KeyDown += new KeyEventHandler(this.Form_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.Panel1)).EndInit();
        this.Panel1.ResumeLayout(false);
        this.Panel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtIDPegawai.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbStatus.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtKeterangan.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelTombol)).EndInit();
        this.panelTombol.ResumeLayout(false);
        this.panelKanan.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
        this.ResumeLayout(false);
    }
}

/*
 * Shows a searchable grid of rows keyed by RackID, with add, edit and delete actions and an
 * optional pick-one mode. On load, loadGrid fills the grid from a parameterised query built around
 * the search box text. cekHakAkses then disables the edit, delete and add controls for any
 * permission flag that reads false. Edit and add open RecordEditForm8 modally and refresh the grid
 * afterwards, while delete asks for confirmation and runs an SqlBatch delete. ShowSelectionDialog
 * turns the form into a picker: the chosen RackID lands in FSearch, FProses becomes 1, and the
 * caller reads both after the dialog closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

public sealed class SelectionForm3 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// cekHakAkses replaces this executor with a new instance on every call, while loadGrid builds
    /// its own local one instead.
    /// </summary>
    private QueryExecutor    dataModule;
    private PostgresDatabase modelUmum;

    private DevExpress.XtraEditors.PanelControl panelAtas;
    private DevExpress.XtraGrid.GridControl gridHitung;
    private DevExpress.XtraGrid.Views.Grid.GridView viewHitung;
    private DevExpress.XtraGrid.Columns.GridColumn colKeterangan;
    private DevExpress.XtraEditors.LabelControl labelCari;
    private DevExpress.XtraEditors.SimpleButton sbCari;
    private DevExpress.XtraEditors.TextEdit txtCari;
    private DevExpress.XtraGrid.Columns.GridColumn colEdit;
    private RepositoryItemHyperLinkEdit repoEdit;
    private DevExpress.XtraGrid.Columns.GridColumn colInfo;
    private DevExpress.XtraGrid.Columns.GridColumn colKode;
    private DevExpress.XtraEditors.PanelControl panelBawah;
    private DevExpress.XtraEditors.SimpleButton sbLoad;
    private System.Windows.Forms.Panel panelKanan;
    private DevExpress.XtraEditors.SimpleButton sbKeluar;
    private DevExpress.XtraEditors.SimpleButton sbTambahHitung;
    private DevExpress.XtraEditors.SimpleButton sbHapusHitung;
    private DevExpress.XtraEditors.SimpleButton sbEditHitung;
    private DevExpress.XtraEditors.SimpleButton sbBatal;

    /// <summary>
    /// Return value of ShowSelectionDialog; stays -1 unless sbBatal_Click finds a selected row and
    /// sets it to 1.
    /// </summary>
    int FProses = -1;
    /// <summary>
    /// sbBatal_Click stores the chosen RackID here; SetSelectedValue can preset it, but loadGrid
    /// filters on txtCari, not on this field.
    /// </summary>
    string FSearch = string.Empty;  // mendapatkan string pencarian dari window ini

    private bool FModeSearch = false;

    private System.ComponentModel.IContainer components = null;

    public SelectionForm3()
    {
        InitializeComponent();

        modelUmum = SettingsStore.Source;
        dataModule = new QueryExecutor(modelUmum);
    }

    public void SetSelectedValue(string sr)
    {
        FSearch = sr;
    }

    public string GetSelectedValue()
    {
        return FSearch;
    }

    private void cekHakAkses()
    {
        string sql;
        DataTable dtb = null;

        // The current user value is used directly as the table name in the query below.
        string aNamaTabel = AppSettings.CurrentUser;

        sql = string.Empty;
        dtb = null;
        dataModule = new QueryExecutor(modelUmum);

        sql = "SELECT * FROM "+aNamaTabel+" " +
            " ORDER BY RackID ";
        dataModule.SetCommandText(sql);

        // A positive FillTable result is treated as failure; on failure or with no rows the
        // permission checks are skipped, so every control stays enabled.
        if (dataModule.FillTable(StringTable.bju(-3995302), ref dtb) > 0) return;
        if (dtb == null || dtb.Rows.Count == 0) return;

        DataRow drow = dtb.Rows[0];
        string sCreated = AppUtilities.ToStringOrEmpty(drow["CreatedDate"]);
        sql = "'Last Update : " + sCreated + "'";
        dataModule.SetCommandText(sql);
        if (dataModule.FillTable(StringTable.bju(-3995302), ref dtb) > 0) return;
        if (dtb == null) return;

        // Every returned row is checked; a false flag in any row disables its control, and nothing
        // here re-enables it, so the restriction lasts for the form's lifetime.
        foreach (DataRow di in dtb.Rows)
        {
            bool lCanUpdate;
            bool lCanDelete;
            bool lCanAdd;

            lCanUpdate = AppUtilities.ToBoolOrFalse(di["PC_Update"]);
            lCanDelete = AppUtilities.ToBoolOrFalse(di["PC_Delete"]);
            lCanAdd = AppUtilities.ToBoolOrFalse(di["PC_Add"]);
            AppUtilities.ToBoolOrFalse(di["PC_ShowInfo"]);
            if (!lCanUpdate)
            {
                colEdit.Visible = false;
                sbEditHitung.Enabled = false;
            }
            if (!lCanDelete) sbHapusHitung.Enabled = false;
            if (!lCanAdd) sbTambahHitung.Enabled = false;
        }
    }

    /// <summary>
    /// Switches to picker mode: shows the choose button, hides delete, edit and reload, and blocks
    /// in ShowDialog, so FProses is read only after the form closes.
    /// </summary>
    public int ShowSelectionDialog()
    {
        FModeSearch = true;
        sbBatal.Visible = true;

        sbHapusHitung.Visible = false;
        sbEditHitung.Visible = false;
        sbLoad.Visible = false;

        this.ShowDialog();

        int result = FProses;
        return result;
    }

    public void ReloadData()
    {
        loadGrid();
    }

    /// <summary>
    /// The grid is filled before permissions trim the controls, then the main form is notified;
    /// FormClosed and bKeluar_Click send an empty string instead.
    /// </summary>
    private void SelectionForm3_Load(object sender, EventArgs e)
    {
        ReloadData();
        cekHakAkses();
        AppUtilities.NotifyMainForm(DataHelpers.ConstantText01);
    }

    private void bKeluar_Click(object sender, EventArgs e)
    {
        AppUtilities.NotifyMainForm(string.Empty);
        base.Close();
    }

    private void loadGrid()
    {
        QueryExecutor query = new QueryExecutor(SettingsStore.Source);
        query.SetCommandText(StringTable.bju(-4031326));
        // The search text is wrapped on both sides by the same table string and passed as a
        // parameter rather than spliced into the SQL.
        query.AddParameter(StringTable.bju(-4033968), StringTable.bju(-4033972) + txtCari.Text + StringTable.bju(-4033972));

        DataTable dtb = null;
        int ada = query.FillTable(StringTable.bju(-3995302), ref dtb);
        if (ada > 0) return;

        // Remembers the first selected row handle so the same position can be reselected after
        // rebinding; with no selection the empty array throws and row 0 is used.
        int irow = -1;
        try
        {
            irow = viewHitung.GetSelectedRows()[0];
        }
        catch (System.Exception)
        {
            irow = 0;
        }

        // Example: if row 4 was selected before a search, handle 4 is selected and focused again,
        // even though the new data may hold a different record there.
        viewHitung.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
        viewHitung.OptionsSelection.MultiSelect = true;
        gridHitung.DataSource = dtb;
        viewHitung.ClearSelection();
        viewHitung.SelectRow(irow);
        viewHitung.FocusedRowHandle = irow;
    }

    //Button Hapus
    private void sbHapusHitung_Click(object sender, EventArgs e)
    {
        hapusData();
    }

    private void hapusData()
    {
        if (modelUmum.GetConnection() == null)
        {
            MessageBox.Show(StringTable.bju(-3992001), Messages.Caption,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        string sUnit = string.Empty;
        int irow = -1;
        string sPesan = string.Empty;
        try
        {
            // With nothing selected the indexing throws before irow changes, so irow stays -1 and
            // the message below is shown.
            irow = viewHitung.GetSelectedRows()[0];
            sUnit = viewHitung.GetRowCellValue(irow, "RackID").ToString();
        }
        catch (Exception)
        {
        }

        if (irow == -1)
        {
            MessageBox.Show(StringTable.bju(-4033980), Messages.Caption,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        DialogResult jawab = MessageBox.Show(StringTable.bju(-4031391) + sUnit + StringTable.bju(-4031404), Messages.Caption,
            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (jawab == DialogResult.No) return;

        // Builds one delete filtered on RackID with the selected value; Execute returns 0 on
        // success and otherwise fills sPesan, which is shown to the user.
        SqlBatch batch = new SqlBatch();
        batch.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-4031312));
        batch.AddWhere("RackID", StringTable.bju(-3990232), sUnit, string.Empty);
        batch.Commit();
        int hasil = batch.Execute(out sPesan);
        if (hasil == 0)
        {
            ReloadData();
        }
        else
        {
            MessageBox.Show(StringTable.bju(-3989794) + sPesan, Messages.Caption,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void sbCari_Click(object sender, EventArgs e)
    {
        loadGrid();
    }

    private void sbEditHitung_Click(object sender, EventArgs e)
    {
        editData();
    }

    private void editData()
    {
        if (modelUmum.GetConnection() == null)
        {
            MessageBox.Show(StringTable.bju(-3992001), Messages.Caption,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        string sUnit = string.Empty;
        int irow = -1;
        try
        {
            irow = viewHitung.GetSelectedRows()[0];
            sUnit = viewHitung.GetRowCellValue(irow, "RackID").ToString();
        }
        catch (Exception)
        {
        }

        if (irow == -1)
        {
            MessageBox.Show(StringTable.bju(-4033980), Messages.Caption,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // The edit form is modal; the grid reloads after it closes whether or not anything
        // changed.
        RecordEditForm8 rh = new RecordEditForm8(sUnit);
        rh.ShowDialog();
        ReloadData();
        AppUtilities.NotifyMainForm(DataHelpers.ConstantText01);
    }

    //Button TAMBAH
    private void sbTambahHitung_Click(object sender, EventArgs e)
    {
        tambahData();
    }

    private void tambahData()
    {
        // Opened without a RackID, unlike editData.
        RecordEditForm8 rh = new RecordEditForm8();
        rh.ShowDialog();
        loadGrid();
        AppUtilities.NotifyMainForm(DataHelpers.ConstantText01);
    }

    private void txtCari_KeyDown(object sender, KeyEventArgs e)
    {
        // Enter reruns the search, and the key still goes to prosesTombol, so the shortcuts also
        // work while typing.
        if (e.KeyCode == Keys.Return)
        {
            loadGrid();
        }
        prosesTombol(e);
    }

    private void repoEdit_Click(object sender, EventArgs e)
    {
        // In picker mode the link column chooses the row instead of opening it for editing.
        if (sbBatal.Visible)
        {
            sbBatal_Click(null, null);
            return;
        }
        sbEditHitung_Click(sender, e);
    }

    private void panelAtas_Paint(object sender, PaintEventArgs e)
    {
    }

    private void sbLoad_Click(object sender, EventArgs e)
    {
        ReloadData();
    }

    private void viewHitung_Click(object sender, EventArgs e)
    {

    }

    private void gridHitung_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Shared shortcut map: F9 add, F11 edit, F12 delete, F5 reload, Ctrl+End close, F4 search box,
    /// F6 grid. The add, edit and delete keys check Enabled, so the limits set by cekHakAkses also
    /// apply to them.
    /// </summary>
    private void prosesTombol(KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F9)
        {
            if (sbTambahHitung.Enabled)
            {
                tambahData();
            }
        }
        else if (e.KeyCode == Keys.F11)
        {
            if (sbEditHitung.Enabled)
            {
                sbEditHitung_Click(null, null);
            }
        }
        else if (e.KeyCode == Keys.F12)
        {
            if (sbHapusHitung.Enabled)
            {
                hapusData();
            }
        }
        else if (e.KeyCode == Keys.F5)
        {
            loadGrid();
        }
        else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.End)
        {
            Close();
        }
        else if (e.KeyCode == Keys.F4)
        {
            txtCari.Focus();
        }
        else if (e.KeyCode == Keys.F6)
        {
            gridHitung.Focus();
            gridHitung.Select();
        }
    }

    /// <summary>
    /// KeyPreview keeps its default, so this form handler does not see keys aimed at child
    /// controls, which is why each control wires its own KeyDown to prosesTombol.
    /// </summary>
    private void SelectionForm3_KeyDown(object sender, KeyEventArgs e)
    {
        prosesTombol(e);
    }

    private void labelCari_KeyDown(object sender, KeyEventArgs e)
    {
        prosesTombol(e);
    }

    private void sbCari_KeyDown(object sender, KeyEventArgs e)
    {
        prosesTombol(e);
    }

    private void gridHitung_KeyDown(object sender, KeyEventArgs e)
    {
        prosesTombol(e);
    }

    private void viewHitung_KeyDown(object sender, KeyEventArgs e)
    {
        prosesTombol(e);
    }

    private void sbTambahHitung_KeyDown(object sender, KeyEventArgs e)
    {
        prosesTombol(e);
    }

    private void sbEditHitung_KeyDown(object sender, KeyEventArgs e)
    {
        prosesTombol(e);
    }

    private void sbLoad_KeyDown(object sender, KeyEventArgs e)
    {
        prosesTombol(e);
    }

    private void sbHapusHitung_KeyDown(object sender, KeyEventArgs e)
    {
        prosesTombol(e);
    }

    private void sbKeluar_KeyDown(object sender, KeyEventArgs e)
    {
        prosesTombol(e);
    }

    private void SelectionForm3_Enter(object sender, EventArgs e)
    {
        AppUtilities.NotifyMainForm(DataHelpers.ConstantText01);
    }

    private void SelectionForm3_FormClosed(object sender, FormClosedEventArgs e)
    {
        AppUtilities.NotifyMainForm(string.Empty);
    }

    private void viewHitung_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        // Suppresses every grid context menu.
        e.Allow = false;
    }

    private void sbBatal_Click(object sender, EventArgs e)
    {
        int irow = -1;
        string sUnit;
        try
        {
            // When no row is selected, the user is told to pick one and FProses is left unchanged,
            // so the form stays open.
            irow = viewHitung.GetSelectedRows()[0];
            sUnit = viewHitung.GetRowCellValue(irow, "RackID").ToString();
        }
        catch (Exception)
        {
            MessageBox.Show("Silahkan pilih Gudang dahulu!", Messages.Caption,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // Sets the result before Close so ShowSelectionDialog reads 1 and GetSelectedValue returns
        // this RackID.
        FProses = 1;
        FSearch = sUnit;
        Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: the search bar is docked top, the buttons bottom, and the grid fills the
    /// rest. colEdit and colKode both bind RackID, and colEdit's hyperlink editor routes clicks to
    /// repoEdit_Click. sbBatal starts hidden until ShowSelectionDialog shows it.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectionForm3));
        this.panelAtas = new DevExpress.XtraEditors.PanelControl();
        this.sbCari = new DevExpress.XtraEditors.SimpleButton();
        this.txtCari = new DevExpress.XtraEditors.TextEdit();
        this.labelCari = new DevExpress.XtraEditors.LabelControl();
        this.gridHitung = new DevExpress.XtraGrid.GridControl();
        this.viewHitung = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colEdit = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repoEdit = new RepositoryItemHyperLinkEdit();
        this.colKode = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colKeterangan = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colInfo = new DevExpress.XtraGrid.Columns.GridColumn();
        this.panelBawah = new DevExpress.XtraEditors.PanelControl();
        this.sbLoad = new DevExpress.XtraEditors.SimpleButton();
        this.panelKanan = new System.Windows.Forms.Panel();
        this.sbBatal = new DevExpress.XtraEditors.SimpleButton();
        this.sbKeluar = new DevExpress.XtraEditors.SimpleButton();
        this.sbTambahHitung = new DevExpress.XtraEditors.SimpleButton();
        this.sbHapusHitung = new DevExpress.XtraEditors.SimpleButton();
        this.sbEditHitung = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.panelAtas)).BeginInit();
        this.panelAtas.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtCari.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridHitung)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.viewHitung)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelBawah)).BeginInit();
        this.panelBawah.SuspendLayout();
        this.panelKanan.SuspendLayout();
        this.SuspendLayout();
        // 
        // panelAtas
        // 
        this.panelAtas.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelAtas.Controls.Add(this.sbCari);
        this.panelAtas.Controls.Add(this.txtCari);
        this.panelAtas.Controls.Add(this.labelCari);
        this.panelAtas.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelAtas.Location = new System.Drawing.Point(0, 0);
        this.panelAtas.Name = StringTable.bju(-3992987);
        this.panelAtas.Size = new System.Drawing.Size(684, 46);
        this.panelAtas.TabIndex = 0;
        this.panelAtas.Paint += new System.Windows.Forms.PaintEventHandler(this.panelAtas_Paint);
        // 
        // sbCari
        // 
        this.sbCari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.sbCari.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.sbCari.Appearance.Options.UseFont = true;
        this.sbCari.Image = ImageResources.wm();
        this.sbCari.Location = new System.Drawing.Point(605, 11);
        this.sbCari.Name = StringTable.bju(-4034369);
        this.sbCari.Size = new System.Drawing.Size(67, 24);
        this.sbCari.TabIndex = 2;
        this.sbCari.Text = StringTable.bju(-4034391);
        this.sbCari.Click += new System.EventHandler(this.sbCari_Click);
        this.sbCari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sbCari_KeyDown);
        // 
        // txtCari
        // 
        this.txtCari.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.txtCari.Location = new System.Drawing.Point(88, 13);
        this.txtCari.Name = StringTable.bju(-4034396);
        this.txtCari.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtCari.Properties.Appearance.Options.UseFont = true;
        this.txtCari.Size = new System.Drawing.Size(511, 21);
        this.txtCari.TabIndex = 1;
        this.txtCari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCari_KeyDown);
        // 
        // labelCari
        // 
        this.labelCari.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelCari.Location = new System.Drawing.Point(22, 16);
        this.labelCari.Name = StringTable.bju(-3981755);
        this.labelCari.Size = new System.Drawing.Size(57, 14);
        this.labelCari.TabIndex = 0;
        this.labelCari.Text = StringTable.bju(-4031283);
        this.labelCari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.labelCari_KeyDown);
        // 
        // gridHitung
        // 
        this.gridHitung.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridHitung.Location = new System.Drawing.Point(0, 46);
        this.gridHitung.MainView = this.viewHitung;
        this.gridHitung.Name = StringTable.bju(-4031693);
        this.gridHitung.RepositoryItems.AddRange(new RepositoryItem[] {
        this.repoEdit});
        this.gridHitung.Size = new System.Drawing.Size(684, 278);
        this.gridHitung.TabIndex = 1;
        this.gridHitung.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.viewHitung});
        this.gridHitung.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridHitung_KeyDown);
        this.gridHitung.Click += new System.EventHandler(this.gridHitung_Click);
        // 
        // viewHitung
        // 
        this.viewHitung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colEdit,
        this.colKode,
        this.colKeterangan,
        this.colInfo});
        this.viewHitung.GridControl = this.gridHitung;
        this.viewHitung.Name = StringTable.bju(-4031699);
        this.viewHitung.OptionsCustomization.AllowColumnMoving = false;
        this.viewHitung.OptionsView.ShowGroupPanel = false;
        this.viewHitung.OptionsView.ShowIndicator = false;
        this.viewHitung.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewHitung_KeyDown);
        this.viewHitung.Click += new System.EventHandler(this.viewHitung_Click);
        this.viewHitung.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.viewHitung_PopupMenuShowing);
        // 
        // colEdit
        // 
        this.colEdit.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colEdit.AppearanceCell.Options.UseFont = true;
        this.colEdit.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colEdit.AppearanceHeader.Options.UseFont = true;
        this.colEdit.Caption = "RackID";
        this.colEdit.ColumnEdit = this.repoEdit;
        this.colEdit.FieldName = "RackID";
        this.colEdit.Name = StringTable.bju(-3979066);
        this.colEdit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colEdit.OptionsColumn.ReadOnly = true;
        this.colEdit.OptionsColumn.ShowCaption = false;
        this.colEdit.OptionsFilter.AllowAutoFilter = false;
        this.colEdit.OptionsFilter.AllowFilter = false;
        this.colEdit.Visible = true;
        this.colEdit.VisibleIndex = 0;
        this.colEdit.Width = 21;
        // 
        // repoEdit
        // 
        this.repoEdit.AutoHeight = false;
        this.repoEdit.Image = ImageResources.vt();
        this.repoEdit.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.repoEdit.Name = StringTable.bju(-3992326);
        this.repoEdit.Click += new System.EventHandler(this.repoEdit_Click);
        // 
        // colKode
        // 
        this.colKode.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colKode.AppearanceHeader.Options.UseFont = true;
        this.colKode.AppearanceHeader.Options.UseTextOptions = true;
        this.colKode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colKode.Caption = StringTable.bju(-3951736);
        this.colKode.FieldName = "RackID";
        this.colKode.Name = StringTable.bju(-4031716);
        this.colKode.OptionsColumn.AllowEdit = false;
        this.colKode.Visible = true;
        this.colKode.VisibleIndex = 1;
        // 
        // colKeterangan
        // 
        this.colKeterangan.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colKeterangan.AppearanceCell.Options.UseFont = true;
        this.colKeterangan.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colKeterangan.AppearanceHeader.Options.UseFont = true;
        this.colKeterangan.AppearanceHeader.Options.UseTextOptions = true;
        this.colKeterangan.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colKeterangan.Caption = StringTable.bju(-4031729);
        this.colKeterangan.FieldName = StringTable.bju(-3992728);
        this.colKeterangan.Name = StringTable.bju(-3979035);
        this.colKeterangan.OptionsColumn.AllowEdit = false;
        this.colKeterangan.OptionsColumn.ReadOnly = true;
        this.colKeterangan.Visible = true;
        this.colKeterangan.VisibleIndex = 2;
        this.colKeterangan.Width = 468;
        // 
        // colInfo
        // 
        this.colInfo.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colInfo.AppearanceHeader.Options.UseFont = true;
        this.colInfo.AppearanceHeader.Options.UseTextOptions = true;
        this.colInfo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colInfo.Caption = StringTable.bju(-3992636);
        this.colInfo.FieldName = StringTable.bju(-3992543);
        this.colInfo.Name = StringTable.bju(-4031617);
        this.colInfo.OptionsColumn.AllowEdit = false;
        this.colInfo.Visible = true;
        this.colInfo.VisibleIndex = 3;
        this.colInfo.Width = 123;
        // 
        // panelBawah
        // 
        this.panelBawah.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelBawah.Controls.Add(this.sbLoad);
        this.panelBawah.Controls.Add(this.panelKanan);
        this.panelBawah.Controls.Add(this.sbTambahHitung);
        this.panelBawah.Controls.Add(this.sbHapusHitung);
        this.panelBawah.Controls.Add(this.sbEditHitung);
        this.panelBawah.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelBawah.Location = new System.Drawing.Point(0, 324);
        this.panelBawah.Name = StringTable.bju(-4031633);
        this.panelBawah.Size = new System.Drawing.Size(684, 38);
        this.panelBawah.TabIndex = 1;
        // 
        // sbLoad
        // 
        this.sbLoad.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.sbLoad.Appearance.Options.UseFont = true;
        this.sbLoad.Image = ImageResources.zn();
        this.sbLoad.Location = new System.Drawing.Point(234, 6);
        this.sbLoad.Name = StringTable.bju(-4034416);
        this.sbLoad.Size = new System.Drawing.Size(108, 27);
        this.sbLoad.TabIndex = 8;
        this.sbLoad.Text = StringTable.bju(-3992901);
        this.sbLoad.Click += new System.EventHandler(this.sbLoad_Click);
        this.sbLoad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sbLoad_KeyDown);
        // 
        // panelKanan
        // 
        this.panelKanan.Controls.Add(this.sbBatal);
        this.panelKanan.Controls.Add(this.sbKeluar);
        this.panelKanan.Dock = System.Windows.Forms.DockStyle.Right;
        this.panelKanan.Location = new System.Drawing.Point(462, 0);
        this.panelKanan.Name = StringTable.bju(-4058915);
        this.panelKanan.Size = new System.Drawing.Size(222, 38);
        this.panelKanan.TabIndex = 7;
        // 
        // sbBatal
        // 
        this.sbBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.sbBatal.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.sbBatal.Appearance.Options.UseFont = true;
        this.sbBatal.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.bju(-4034426))));
        this.sbBatal.Location = new System.Drawing.Point(12, 6);
        this.sbBatal.Name = StringTable.bju(-4034325);
        this.sbBatal.Size = new System.Drawing.Size(84, 27);
        this.sbBatal.TabIndex = 11;
        this.sbBatal.Text = StringTable.bju(-4034342);
        this.sbBatal.Visible = false;
        this.sbBatal.Click += new System.EventHandler(this.sbBatal_Click);
        // 
        // sbKeluar
        // 
        this.sbKeluar.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.sbKeluar.Appearance.Options.UseFont = true;
        this.sbKeluar.Image = ImageResources.wu();
        this.sbKeluar.Location = new System.Drawing.Point(111, 6);
        this.sbKeluar.Name = StringTable.bju(-3990676);
        this.sbKeluar.Size = new System.Drawing.Size(108, 27);
        this.sbKeluar.TabIndex = 3;
        this.sbKeluar.Text = StringTable.bju(-3992887);
        this.sbKeluar.Click += new System.EventHandler(this.bKeluar_Click);
        this.sbKeluar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sbKeluar_KeyDown);
        // 
        // sbTambahHitung
        // 
        this.sbTambahHitung.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.sbTambahHitung.Appearance.Options.UseFont = true;
        this.sbTambahHitung.Image = ImageResources.aav();
        this.sbTambahHitung.Location = new System.Drawing.Point(6, 6);
        this.sbTambahHitung.Name = StringTable.bju(-3990398);
        this.sbTambahHitung.Size = new System.Drawing.Size(108, 27);
        this.sbTambahHitung.TabIndex = 6;
        this.sbTambahHitung.Text = StringTable.bju(-3992851);
        this.sbTambahHitung.Click += new System.EventHandler(this.sbTambahHitung_Click);
        this.sbTambahHitung.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sbTambahHitung_KeyDown);
        // 
        // sbHapusHitung
        // 
        this.sbHapusHitung.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.sbHapusHitung.Appearance.Options.UseFont = true;
        this.sbHapusHitung.Image = ImageResources.xh();
        this.sbHapusHitung.Location = new System.Drawing.Point(348, 6);
        this.sbHapusHitung.Name = StringTable.bju(-3990597);
        this.sbHapusHitung.Size = new System.Drawing.Size(108, 27);
        this.sbHapusHitung.TabIndex = 5;
        this.sbHapusHitung.Text = StringTable.bju(-3990614);
        this.sbHapusHitung.Click += new System.EventHandler(this.sbHapusHitung_Click);
        this.sbHapusHitung.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sbHapusHitung_KeyDown);
        // 
        // sbEditHitung
        // 
        this.sbEditHitung.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.sbEditHitung.Appearance.Options.UseFont = true;
        this.sbEditHitung.Image = ImageResources.vt();
        this.sbEditHitung.Location = new System.Drawing.Point(120, 6);
        this.sbEditHitung.Name = StringTable.bju(-4034345);
        this.sbEditHitung.Size = new System.Drawing.Size(108, 27);
        this.sbEditHitung.TabIndex = 4;
        this.sbEditHitung.Text = StringTable.bju(-3993307);
        this.sbEditHitung.Click += new System.EventHandler(this.sbEditHitung_Click);
        this.sbEditHitung.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sbEditHitung_KeyDown);
        // 
        // SelectionForm3
        // 
        this.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(684, 362);
        this.Controls.Add(this.gridHitung);
        this.Controls.Add(this.panelBawah);
        this.Controls.Add(this.panelAtas);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.bju(-3982061))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.bju(-4031661);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = StringTable.bju(-4031667);
        this.Load += new System.EventHandler(this.SelectionForm3_Load);
        this.Enter += new System.EventHandler(this.SelectionForm3_Enter);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SelectionForm3_FormClosed);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectionForm3_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.panelAtas)).EndInit();
        this.panelAtas.ResumeLayout(false);
        this.panelAtas.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtCari.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridHitung)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.viewHitung)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelBawah)).EndInit();
        this.panelBawah.ResumeLayout(false);
        this.panelKanan.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}

/*
 * Lets the user pick a report file from a list, set a date range and optional range filters, and
 * then preview or export that report over a freshly built DataSet. On Load, Inicializar sets the
 * current month as the default range, binds the lookups and fills the file list. Both report
 * buttons call mGenerarDatos. It copies the dates from the editors, clears the shared mDataSet,
 * runs one of two queries chosen by the selected file name, and then appends a header table. The
 * constructor must set mSubsys and connect mBaseDatos before Load runs the file query.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed class DataBrowserForm : DevExpress.XtraEditors.XtraForm {
    #region parametros
    QueryExecutor mEjecuta;
    LookUpBinder mResaltaCampos;
    ReportHelper mTools;

    /// <summary>
    /// Shared by every generation: it is cleared and refilled each time, then passed whole to
    /// ReportHelper.
    /// </summary>
    DataSet mDataSet = new DataSet("LISTADO");
    Database mBaseDatos = new Database();
    /// <summary>
    /// Refreshed from the date editors by mActualizarValores before each query, and used both as
    /// query parameters and in the header text.
    /// </summary>
    DateTime mDesde;
    DateTime mHasta;
    string mSubsys = string.Empty;
    string mObra = StringTable.bju(-3955710);
    #endregion

    #region controles
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.SimpleButton btCerrar;
    private DevExpress.XtraEditors.SimpleButton btVistaPrevia;
    private DevExpress.XtraEditors.LabelControl lblOpcion;
    private DevExpress.XtraEditors.ComboBoxEdit cbOpcion;
    private DevExpress.XtraEditors.SimpleButton btExportar;
    private System.Windows.Forms.GroupBox gbFiltros;
    private DevExpress.XtraEditors.DateEdit deHasta;
    private DevExpress.XtraEditors.DateEdit deDesde;
    private DevExpress.XtraEditors.LabelControl lblDesde;
    private DevExpress.XtraEditors.LabelControl lblHastaFecha;
    private DevExpress.XtraEditors.LabelControl lblCodigo;
    private DevExpress.XtraEditors.LabelControl lblLookup;
    private DevExpress.XtraEditors.TextEdit txtCodigoDesde;
    private DevExpress.XtraEditors.SimpleButton btBuscaCodigoDesde;
    private DevExpress.XtraEditors.SimpleButton btBuscaCodigoHasta;
    private DevExpress.XtraEditors.LabelControl lblHastaCodigo;
    private DevExpress.XtraEditors.LabelControl lblHastaLookup;
    private DevExpress.XtraEditors.SimpleButton btBuscaLookHasta;
    private DevExpress.XtraEditors.LookUpEdit lkHasta;
    private DevExpress.XtraEditors.LookUpEdit lkDesde;
    private DevExpress.XtraEditors.TextEdit txtCodigoHasta;
    private DevExpress.XtraEditors.LabelControl lblFiltro;
    private DevExpress.XtraEditors.LabelControl lblArchivos;
    private DevExpress.Utils.ImageCollection imagenes;
    private DevExpress.XtraEditors.ImageListBoxControl lstArchivos;
    private DevExpress.XtraEditors.SimpleButton btBuscaLookDesde;
    private DevExpress.XtraEditors.ComboBoxEdit cbFiltro;
    #endregion

    #region subrutinas

    /// <summary>
    /// Lists at most 100 non-empty ruta_archivo values, newest id_planilla first, for rows whose
    /// reporte starts with mSubsys. Items are appended without clearing, so a second call would
    /// list each file twice.
    /// </summary>
    private void mConsultaBuscaArchivos() {
        DataTable mTabla = new DataTable(StringTable.bju(-3972690));
        string mSql = "SELECT ruta_archivo FROM TOTALES_VENTAS WHERE ruta_archivo <>'' AND reporte LIKE '" + mSubsys + "%' ORDER BY id_planilla DESC LIMIT 100 ";
        mTabla = mBaseDatos.QueryTable(mSql);
        foreach (DataRow mRow in mTabla.Rows) {
            // Image index 0 refers to the single image loaded into imagenes in
            // InitializeComponent.
            this.lstArchivos.Items.Add(AppUtilities.ToStringOrEmpty(mRow[StringTable.bju(-3956134)]), 0);
        }

        mTabla = null;
    }

    private void Inicializar() {
        // For any day of a month, mDesde becomes the first of that month at midnight. mHasta
        // becomes one millisecond before the first of the next month, so a 30-day month ends on
        // day 30 at 23:59:59.999.
        mDesde = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        mHasta = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        mHasta = mHasta.AddMonths(1).AddMilliseconds(-1);
        this.deDesde.EditValue = mDesde;
        this.deHasta.EditValue = mHasta;
        mResaltaCampos.BindTwoLookUps(this.lkDesde, this.lkHasta, StringTable.bju(-3955251));
        mResaltaCampos.FillComboBoxItemsWithBlank(this.cbFiltro);
        mConsultaBuscaArchivos();
        // Only export is gated by the setting; preview stays enabled.
        if (!AppSettings.IsExportAllowed) this.btExportar.Enabled = false;
    }

    private void mActualizarValores() {
        mDesde = deDesde.DateTime;
        mHasta = deHasta.DateTime;
    }

    /// <summary>
    /// Both query builders share one shape: a fixed prefix, the optional filter fragments from
    /// mFiltroComun, then a fixed suffix.
    /// </summary>
    private string mConsultaSold() {

        string mSql = string.Empty;
        mSql = StringTable.bju(-3942249);
        mSql += mFiltroComun();
        mSql += StringTable.bju(-4053002);

        return mSql;
    }

    private string mConsultaSoldPendientes() {

        string mSql = string.Empty;
        mSql = StringTable.bju(-4053047);
        mSql += mFiltroComun();
        mSql += StringTable.bju(-4053597);

        return mSql;
    }

    /// <summary>
    /// Each fragment is added only when its controls are non-blank. The code and lookup ranges need
    /// both ends filled, while the filter combo stands alone. When everything is blank the result
    /// is empty and the query gets no extra conditions.
    /// </summary>
    private string mFiltroComun() {
        string mFiltro = string.Empty;
        if (!this.txtCodigoDesde.Text.Trim().Equals(string.Empty) && !this.txtCodigoHasta.Text.Trim().Equals(string.Empty)) {
            mFiltro += StringTable.bju(-4054177);
        }
        if (!this.lkDesde.Text.Trim().Equals(string.Empty) && !this.lkHasta.Text.Trim().Equals(string.Empty)) {
            mFiltro += StringTable.bju(-4054126);
        }
        if (!this.cbFiltro.Text.Trim().Equals(string.Empty)) {
            mFiltro += StringTable.bju(-4054061);
        }
        return mFiltro;
    }

    /// <summary>
    /// All nine parameters are bound on every run, whether or not the built SQL uses the matching
    /// filter fragment. A FillTable result of zero or less counts as success; otherwise no data
    /// table is added and only the header follows.
    /// </summary>
    private void mConsultaLibroVentas(string mSql) {
        DataTable mTable;
        string mSel = string.Empty;
        int mDev = 0;
        mDataSet.Tables.Clear();
        mSel = mSql;
        mEjecuta.SetCommandText(mSel);
        mEjecuta.AddParameter(StringTable.bju(-3954101), mDesde);
        mEjecuta.AddParameter(StringTable.bju(-3953990), mHasta);
        mEjecuta.AddParameter(StringTable.bju(-3952344), mObra);
        mEjecuta.AddParameter(StringTable.bju(-3954006), this.txtCodigoDesde.EditValue);
        mEjecuta.AddParameter(StringTable.bju(-3954009), this.txtCodigoHasta.EditValue);
        mEjecuta.AddParameter(StringTable.bju(-3954032), this.lkDesde.EditValue);
        mEjecuta.AddParameter(StringTable.bju(-3954046), this.lkHasta.EditValue);
        mEjecuta.AddParameter(StringTable.bju(-3954383), this.cbOpcion.EditValue);
        mEjecuta.AddParameter(StringTable.bju(-3954397), this.cbFiltro.EditValue);
        mTable = null;
        // mTable starts as null and is passed by ref so FillTable can assign the filled table.
        mDev = mEjecuta.FillTable(StringTable.bju(-3954423), ref mTable);

        if (mDev <= 0) {
            mDataSet.Tables.Add(mTable);
        }
    }

    /// <summary>
    /// Builds a one-row header table from the first row of a fixed query. It returns without adding
    /// anything when FillTable reports a positive result or yields no table. Six columns are copied
    /// as text and one as an image, plus the date range.
    /// </summary>
    private void mConsultaCabeceraVentas() {
        ProfileTable mPerfil;
        DataRow mRow;
        DataTable mTabla = null;
        mEjecuta.SetCommandText(StringTable.bju(-3952382));
        int mDev = mEjecuta.FillTable(StringTable.bju(-3978504), ref mTabla);
        if (mDev > 0) return;
        if (mTabla == null) return;

        mRow = mTabla.Rows[0];
        mPerfil = new ProfileTable();
        // The hour comes before the day, so the default end date prints as 23:59 followed by the
        // month's last day.
        String strFecha = "Desde: " + mDesde.ToString("HH:mm dd/MM/yyyy") + " Hasta: " + mHasta.ToString("HH:mm dd/MM/yyyy");
        mPerfil.SetCellText(StringTable.bju(-3955100), AppUtilities.ToStringOrEmpty(mRow[StringTable.bju(-3992728)]));
        mPerfil.SetCellText(StringTable.bju(-3955127), AppUtilities.ToStringOrEmpty(mRow[StringTable.bju(-3954360)]));
        mPerfil.SetCellText(StringTable.bju(-3955019), AppUtilities.ToStringOrEmpty(mRow[StringTable.bju(-3954249)]));
        mPerfil.SetCellText(StringTable.bju(-3955033), AppUtilities.ToStringOrEmpty(mRow[StringTable.bju(-3954270)]));
        mPerfil.SetCellText(StringTable.bju(-3955043), AppUtilities.ToStringOrEmpty(mRow[StringTable.bju(-3954280)]));
        mPerfil.SetCellText(StringTable.bju(-3955064), AppUtilities.ToStringOrEmpty(mRow[StringTable.bju(-3954281)]));
        mPerfil.SetCellImage(StringTable.bju(-3955066), AppUtilities.ToImageOrNull(mRow[StringTable.bju(-3954304)]));
        mPerfil.SetCellText(StringTable.bju(-3954963), strFecha);
        mTabla = mPerfil.GetTable();
        mDataSet.Tables.Add(mTabla);
    }

    /// <summary>
    /// With nothing selected, mDataSet keeps its previous tables. A file name that matches neither
    /// known name still gets the header table but no data table.
    /// </summary>
    private void mGenerarDatos() {
        if (lstArchivos.SelectedIndex == -1) return;

        mActualizarValores();
        mDataSet.Tables.Clear();
        string mSelectedStr = lstArchivos.SelectedItem.ToString();
        if (mSelectedStr == StringTable.bju(-4054484)) {
            mConsultaLibroVentas(mConsultaSold());
        } else if (mSelectedStr == StringTable.bju(-4054513)) {
            mConsultaLibroVentas(mConsultaSoldPendientes());
        }
        mConsultaCabeceraVentas();
    }

    #endregion

    #region crearobjetos
    /// <summary>
    /// InitializeComponent must run first, because the helpers and Inicializar use the controls it
    /// creates.
    /// </summary>
    public DataBrowserForm() {
        InitializeComponent();
        mEjecuta = new QueryExecutor(SettingsStore.Current);
        mResaltaCampos = new LookUpBinder(SettingsStore.Current);
        mTools = new ReportHelper();
        mSubsys = StringTable.bju(-3942246);
        mBaseDatos.Connect();
    }

    #endregion

    private void DataBrowserForm_Load(object sender, EventArgs e) {
        Inicializar();
    }

    /// <summary>
    /// The report path is the startup folder, then a fixed subpath, then the selected file name,
    /// then the configured extension.
    /// </summary>
    private void btExportar_Click(object sender, EventArgs e) {
        if (lstArchivos.SelectedIndex == -1) return;

        string mArch = lstArchivos.SelectedItem.ToString();
        mGenerarDatos();
        ReportHelper.OpenReportForm(Application.StartupPath + StringTable.bju(-3955846) + mArch + AppSettings.ReportFileExtension, mDataSet);
    }

    private void btVistaPrevia_Click(object sender, EventArgs e) {
        if (lstArchivos.SelectedIndex == -1) return;

        string mArch = lstArchivos.SelectedItem.ToString();
        mGenerarDatos();
        ReportHelper.ShowReportPreview(Application.StartupPath + StringTable.bju(-3955846) + mArch + AppSettings.ReportFileExtension, mDataSet);
    }

    private void btCerrar_Click(object sender, EventArgs e) {
        Close();
    }

    private void btBuscaLookDesde_Click(object sender, EventArgs e) {
        this.mTools.SetEditValueByKey((TextEdit)this.lkDesde, StringTable.bju(-3955251));
        // Copies the edit value into the end lookup.
        this.lkHasta.EditValue = this.lkDesde.EditValue;
    }

    /// <summary>
    /// Changing the start lookup always overwrites the end lookup, so a real range needs the end
    /// set after the start.
    /// </summary>
    private void lkDesde_EditValueChanged(object sender, EventArgs e) {
        this.lkHasta.EditValue = this.lkDesde.EditValue;
    }

    private void btBuscaLookHasta_Click(object sender, EventArgs e) {
        this.mTools.SetEditValueByKey((TextEdit)this.lkHasta, StringTable.bju(-3955251));
    }

    private void btBuscaCodigoDesde_Click(object sender, EventArgs e) {
        this.mTools.SetEditValueByCode(this.txtCodigoDesde, StringTable.bju(-3955710));
    }

    /// <summary>
    /// Same rule for codes: editing the start code resets the end code to match.
    /// </summary>
    private void txtCodigoDesde_EditValueChanged(object sender, EventArgs e) {
        this.txtCodigoHasta.EditValue = this.txtCodigoDesde.EditValue;
    }

    private void btBuscaCodigoHasta_Click(object sender, EventArgs e) {
        this.mTools.SetEditValueByCode(this.txtCodigoHasta, StringTable.bju(-3955710));
    }

    /// <summary>
    /// components owns imagenes, so it is disposed here along with the form.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// cbOpcion and lblOpcion are created hidden, yet cbOpcion.EditValue is still bound as a query
    /// parameter. cbFiltro hides its text editor, so only its list items can be chosen.
    /// </summary>
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataBrowserForm));
        this.btBuscaLookDesde = new DevExpress.XtraEditors.SimpleButton();
        this.txtCodigoHasta = new DevExpress.XtraEditors.TextEdit();
        this.lblOpcion = new DevExpress.XtraEditors.LabelControl();
        this.cbOpcion = new DevExpress.XtraEditors.ComboBoxEdit();
        this.gbFiltros = new System.Windows.Forms.GroupBox();
        this.lblFiltro = new DevExpress.XtraEditors.LabelControl();
        this.lblHastaLookup = new DevExpress.XtraEditors.LabelControl();
        this.btBuscaLookHasta = new DevExpress.XtraEditors.SimpleButton();
        this.lkHasta = new DevExpress.XtraEditors.LookUpEdit();
        this.lkDesde = new DevExpress.XtraEditors.LookUpEdit();
        this.btBuscaCodigoHasta = new DevExpress.XtraEditors.SimpleButton();
        this.lblHastaCodigo = new DevExpress.XtraEditors.LabelControl();
        this.btBuscaCodigoDesde = new DevExpress.XtraEditors.SimpleButton();
        this.txtCodigoDesde = new DevExpress.XtraEditors.TextEdit();
        this.lblCodigo = new DevExpress.XtraEditors.LabelControl();
        this.lblLookup = new DevExpress.XtraEditors.LabelControl();
        this.deHasta = new DevExpress.XtraEditors.DateEdit();
        this.deDesde = new DevExpress.XtraEditors.DateEdit();
        this.lblDesde = new DevExpress.XtraEditors.LabelControl();
        this.lblHastaFecha = new DevExpress.XtraEditors.LabelControl();
        this.lblArchivos = new DevExpress.XtraEditors.LabelControl();
        this.imagenes = new DevExpress.Utils.ImageCollection(this.components);
        this.lstArchivos = new DevExpress.XtraEditors.ImageListBoxControl();
        this.btExportar = new DevExpress.XtraEditors.SimpleButton();
        this.btVistaPrevia = new DevExpress.XtraEditors.SimpleButton();
        this.btCerrar = new DevExpress.XtraEditors.SimpleButton();
        this.cbFiltro = new DevExpress.XtraEditors.ComboBoxEdit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCodigoHasta.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbOpcion.Properties)).BeginInit();
        this.gbFiltros.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.lkHasta.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkDesde.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCodigoDesde.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.deHasta.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.deHasta.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.deDesde.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.deDesde.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imagenes)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstArchivos)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbFiltro.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // btBuscaLookDesde
        // 
        this.btBuscaLookDesde.Image = ImageResources.wm();
        this.btBuscaLookDesde.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btBuscaLookDesde.Location = new System.Drawing.Point(206, 73);
        this.btBuscaLookDesde.Name = StringTable.bju(-3951689);
        this.btBuscaLookDesde.Size = new System.Drawing.Size(26, 23);
        this.btBuscaLookDesde.TabIndex = 82;
        this.btBuscaLookDesde.Click += new System.EventHandler(this.btBuscaLookDesde_Click);
        // 
        // txtCodigoHasta
        // 
        this.txtCodigoHasta.Location = new System.Drawing.Point(271, 49);
        this.txtCodigoHasta.Name = StringTable.bju(-3954644);
        this.txtCodigoHasta.Size = new System.Drawing.Size(123, 20);
        this.txtCodigoHasta.TabIndex = 78;
        // 
        // lblOpcion
        // 
        this.lblOpcion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblOpcion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblOpcion.Location = new System.Drawing.Point(19, 226);
        this.lblOpcion.Name = StringTable.bju(-3954658);
        this.lblOpcion.Size = new System.Drawing.Size(70, 13);
        this.lblOpcion.TabIndex = 62;
        this.lblOpcion.Text = StringTable.bju(-3954685);
        this.lblOpcion.Visible = false;
        // 
        // cbOpcion
        // 
        this.cbOpcion.Location = new System.Drawing.Point(92, 223);
        this.cbOpcion.Name = StringTable.bju(-3954574);
        this.cbOpcion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbOpcion.Size = new System.Drawing.Size(123, 20);
        this.cbOpcion.TabIndex = 63;
        this.cbOpcion.Visible = false;
        // 
        // gbFiltros
        // 
        this.gbFiltros.Controls.Add(this.lblFiltro);
        this.gbFiltros.Controls.Add(this.lblHastaLookup);
        this.gbFiltros.Controls.Add(this.btBuscaLookHasta);
        this.gbFiltros.Controls.Add(this.lkHasta);
        this.gbFiltros.Controls.Add(this.btBuscaLookDesde);
        this.gbFiltros.Controls.Add(this.lkDesde);
        this.gbFiltros.Controls.Add(this.btBuscaCodigoHasta);
        this.gbFiltros.Controls.Add(this.lblHastaCodigo);
        this.gbFiltros.Controls.Add(this.txtCodigoHasta);
        this.gbFiltros.Controls.Add(this.btBuscaCodigoDesde);
        this.gbFiltros.Controls.Add(this.txtCodigoDesde);
        this.gbFiltros.Controls.Add(this.lblCodigo);
        this.gbFiltros.Controls.Add(this.lblLookup);
        this.gbFiltros.Controls.Add(this.deHasta);
        this.gbFiltros.Controls.Add(this.deDesde);
        this.gbFiltros.Controls.Add(this.lblDesde);
        this.gbFiltros.Controls.Add(this.lblHastaFecha);
        this.gbFiltros.Controls.Add(this.lblOpcion);
        this.gbFiltros.Controls.Add(this.cbOpcion);
        this.gbFiltros.Controls.Add(this.cbFiltro);
        this.gbFiltros.Location = new System.Drawing.Point(12, 13);
        this.gbFiltros.Name = StringTable.bju(-3954580);
        this.gbFiltros.Size = new System.Drawing.Size(435, 313);
        this.gbFiltros.TabIndex = 74;
        this.gbFiltros.TabStop = false;
        // 
        // lblFiltro
        // 
        this.lblFiltro.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblFiltro.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblFiltro.Location = new System.Drawing.Point(7, 103);
        this.lblFiltro.Name = StringTable.bju(-3950796);
        this.lblFiltro.Size = new System.Drawing.Size(70, 13);
        this.lblFiltro.TabIndex = 111;
        this.lblFiltro.Text = StringTable.bju(-3950823);
        // 
        // lblHastaLookup
        // 
        this.lblHastaLookup.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblHastaLookup.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblHastaLookup.Location = new System.Drawing.Point(234, 77);
        this.lblHastaLookup.Name = StringTable.bju(-3997513);
        this.lblHastaLookup.Size = new System.Drawing.Size(34, 13);
        this.lblHastaLookup.TabIndex = 85;
        this.lblHastaLookup.Text = StringTable.bju(-3950842);
        // 
        // btBuscaLookHasta
        // 
        this.btBuscaLookHasta.Image = ImageResources.wm();
        this.btBuscaLookHasta.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btBuscaLookHasta.Location = new System.Drawing.Point(397, 73);
        this.btBuscaLookHasta.Name = StringTable.bju(-3950676);
        this.btBuscaLookHasta.Size = new System.Drawing.Size(26, 23);
        this.btBuscaLookHasta.TabIndex = 84;
        this.btBuscaLookHasta.Click += new System.EventHandler(this.btBuscaLookHasta_Click);
        // 
        // lkHasta
        // 
        this.lkHasta.Location = new System.Drawing.Point(271, 74);
        this.lkHasta.Name = StringTable.bju(-3959496);
        this.lkHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkHasta.Properties.NullText = string.Empty;
        this.lkHasta.Size = new System.Drawing.Size(123, 20);
        this.lkHasta.TabIndex = 83;
        // 
        // lkDesde
        // 
        this.lkDesde.Location = new System.Drawing.Point(80, 74);
        this.lkDesde.Name = StringTable.bju(-3959509);
        this.lkDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkDesde.Properties.NullText = string.Empty;
        this.lkDesde.Size = new System.Drawing.Size(123, 20);
        this.lkDesde.TabIndex = 81;
        this.lkDesde.EditValueChanged += new System.EventHandler(this.lkDesde_EditValueChanged);
        // 
        // btBuscaCodigoHasta
        // 
        this.btBuscaCodigoHasta.Image = ImageResources.wm();
        this.btBuscaCodigoHasta.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btBuscaCodigoHasta.Location = new System.Drawing.Point(397, 48);
        this.btBuscaCodigoHasta.Name = StringTable.bju(-3950604);
        this.btBuscaCodigoHasta.Size = new System.Drawing.Size(26, 23);
        this.btBuscaCodigoHasta.TabIndex = 80;
        this.btBuscaCodigoHasta.Click += new System.EventHandler(this.btBuscaCodigoHasta_Click);
        // 
        // lblHastaCodigo
        // 
        this.lblHastaCodigo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblHastaCodigo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblHastaCodigo.Location = new System.Drawing.Point(234, 52);
        this.lblHastaCodigo.Name = StringTable.bju(-3997570);
        this.lblHastaCodigo.Size = new System.Drawing.Size(34, 13);
        this.lblHastaCodigo.TabIndex = 79;
        this.lblHastaCodigo.Text = StringTable.bju(-3950842);
        // 
        // btBuscaCodigoDesde
        // 
        this.btBuscaCodigoDesde.Image = ImageResources.wm();
        this.btBuscaCodigoDesde.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btBuscaCodigoDesde.Location = new System.Drawing.Point(206, 48);
        this.btBuscaCodigoDesde.Name = StringTable.bju(-3950620);
        this.btBuscaCodigoDesde.Size = new System.Drawing.Size(26, 23);
        this.btBuscaCodigoDesde.TabIndex = 77;
        this.btBuscaCodigoDesde.Click += new System.EventHandler(this.btBuscaCodigoDesde_Click);
        // 
        // txtCodigoDesde
        // 
        this.txtCodigoDesde.Location = new System.Drawing.Point(80, 49);
        this.txtCodigoDesde.Name = StringTable.bju(-3950636);
        this.txtCodigoDesde.Size = new System.Drawing.Size(123, 20);
        this.txtCodigoDesde.TabIndex = 76;
        this.txtCodigoDesde.EditValueChanged += new System.EventHandler(this.txtCodigoDesde_EditValueChanged);
        // 
        // lblCodigo
        // 
        this.lblCodigo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblCodigo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCodigo.Location = new System.Drawing.Point(7, 52);
        this.lblCodigo.Name = StringTable.bju(-3993829);
        this.lblCodigo.Size = new System.Drawing.Size(70, 13);
        this.lblCodigo.TabIndex = 75;
        this.lblCodigo.Text = StringTable.bju(-3990526);
        // 
        // lblLookup
        // 
        this.lblLookup.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblLookup.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblLookup.Location = new System.Drawing.Point(7, 78);
        this.lblLookup.Name = StringTable.bju(-3981755);
        this.lblLookup.Size = new System.Drawing.Size(70, 13);
        this.lblLookup.TabIndex = 74;
        this.lblLookup.Text = StringTable.bju(-3949492);
        // 
        // deHasta
        // 
        this.deHasta.EditValue = null;
        this.deHasta.Location = new System.Drawing.Point(271, 24);
        this.deHasta.Name = StringTable.bju(-3951055);
        this.deHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.deHasta.Properties.ValidateOnEnterKey = true;
        this.deHasta.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.deHasta.Size = new System.Drawing.Size(123, 20);
        this.deHasta.TabIndex = 71;
        // 
        // deDesde
        // 
        this.deDesde.EditValue = null;
        this.deDesde.Location = new System.Drawing.Point(80, 24);
        this.deDesde.Name = StringTable.bju(-3951065);
        this.deDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.deDesde.Properties.ValidateOnEnterKey = true;
        this.deDesde.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.deDesde.Size = new System.Drawing.Size(123, 20);
        this.deDesde.TabIndex = 70;
        // 
        // lblDesde
        // 
        this.lblDesde.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblDesde.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDesde.Location = new System.Drawing.Point(7, 27);
        this.lblDesde.Name = StringTable.bju(-3997496);
        this.lblDesde.Size = new System.Drawing.Size(70, 13);
        this.lblDesde.TabIndex = 72;
        this.lblDesde.Text = StringTable.bju(-3951081);
        // 
        // lblHastaFecha
        // 
        this.lblHastaFecha.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblHastaFecha.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblHastaFecha.Location = new System.Drawing.Point(234, 27);
        this.lblHastaFecha.Name = StringTable.bju(-3997552);
        this.lblHastaFecha.Size = new System.Drawing.Size(34, 13);
        this.lblHastaFecha.TabIndex = 73;
        this.lblHastaFecha.Text = StringTable.bju(-3950842);
        // 
        // lblArchivos
        // 
        this.lblArchivos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblArchivos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblArchivos.Location = new System.Drawing.Point(452, 23);
        this.lblArchivos.Name = StringTable.bju(-3993656);
        this.lblArchivos.Size = new System.Drawing.Size(84, 13);
        this.lblArchivos.TabIndex = 110;
        this.lblArchivos.Text = StringTable.bju(-3951097);
        // 
        // imagenes
        // 
        this.imagenes.ImageSize = new System.Drawing.Size(32, 32);
        this.imagenes.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.bju(-3979617))));
        this.imagenes.Images.SetKeyName(0, StringTable.bju(-3963138));
        // 
        // lstArchivos
        // 
        this.lstArchivos.ImageList = this.imagenes;
        this.lstArchivos.Location = new System.Drawing.Point(453, 42);
        this.lstArchivos.Name = StringTable.bju(-3950999);
        this.lstArchivos.Size = new System.Drawing.Size(225, 283);
        this.lstArchivos.TabIndex = 113;
        // 
        // btExportar
        // 
        this.btExportar.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btExportar.Appearance.Options.UseFont = true;
        this.btExportar.Image = ImageResources.zo();
        this.btExportar.Location = new System.Drawing.Point(696, 52);
        this.btExportar.Name = StringTable.bju(-3955727);
        this.btExportar.Size = new System.Drawing.Size(84, 24);
        this.btExportar.TabIndex = 73;
        this.btExportar.Text = StringTable.bju(-3990669);
        this.btExportar.Click += new System.EventHandler(this.btExportar_Click);
        // 
        // btVistaPrevia
        // 
        this.btVistaPrevia.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btVistaPrevia.Appearance.Options.UseFont = true;
        this.btVistaPrevia.Image = ImageResources.zm();
        this.btVistaPrevia.Location = new System.Drawing.Point(696, 23);
        this.btVistaPrevia.Name = StringTable.bju(-3951014);
        this.btVistaPrevia.Size = new System.Drawing.Size(84, 24);
        this.btVistaPrevia.TabIndex = 4;
        this.btVistaPrevia.Text = StringTable.bju(-3990705);
        this.btVistaPrevia.Click += new System.EventHandler(this.btVistaPrevia_Click);
        // 
        // btCerrar
        // 
        this.btCerrar.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btCerrar.Appearance.Options.UseFont = true;
        this.btCerrar.Image = ImageResources.wu();
        this.btCerrar.Location = new System.Drawing.Point(696, 301);
        this.btCerrar.Name = StringTable.bju(-3992866);
        this.btCerrar.Size = new System.Drawing.Size(84, 24);
        this.btCerrar.TabIndex = 1;
        this.btCerrar.Text = StringTable.bju(-3992887);
        this.btCerrar.Click += new System.EventHandler(this.btCerrar_Click);
        // 
        // cbFiltro
        // 
        this.cbFiltro.Location = new System.Drawing.Point(80, 100);
        this.cbFiltro.Name = StringTable.bju(-3950838);
        this.cbFiltro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbFiltro.Properties.PopupSizeable = true;
        this.cbFiltro.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        this.cbFiltro.Size = new System.Drawing.Size(123, 20);
        this.cbFiltro.TabIndex = 113;
        // 
        // DataBrowserForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 351);
        this.Controls.Add(this.lstArchivos);
        this.Controls.Add(this.gbFiltros);
        this.Controls.Add(this.lblArchivos);
        this.Controls.Add(this.btExportar);
        this.Controls.Add(this.btVistaPrevia);
        this.Controls.Add(this.btCerrar);
        this.Name = StringTable.bju(-4054417);
        this.Text = StringTable.bju(-4054447);
        this.Load += new System.EventHandler(this.DataBrowserForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.txtCodigoHasta.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbOpcion.Properties)).EndInit();
        this.gbFiltros.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.lkHasta.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkDesde.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCodigoDesde.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.deHasta.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.deHasta.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.deDesde.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.deDesde.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imagenes)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstArchivos)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbFiltro.Properties)).EndInit();
        this.ResumeLayout(false);
    }
}

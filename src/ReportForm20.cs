/*
 * A filter dialog gathers a code range, a lookup range, a date range and a display choice, turns
 * them into query text and parameters, and fills tables into one shared DataSet that ReportHelper
 * then opens or previews. Load runs iniciar_filtros to set defaults. Both report buttons require a
 * list selection, then call preparar_datos, which clears the DataSet and runs the data query when
 * the selected entry matches the one added by iniciar_forma. It then always appends a header
 * table. Each "from" editor copies its value into its "to" editor when it changes, so a single
 * value gives a one-item range.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using DevExpress.XtraEditors;


public sealed class ReportForm20 : DevExpress.XtraEditors.XtraForm
{
    #region Atributos: Privados

    private QueryExecutor _consultas;
    private LookUpBinder _funciones;
    private ReportHelper _comm;
    private DateTime v_fecha_inicio;
    private DateTime v_fecha_final;
    /// <summary>
    /// Set to the current month at load and overwritten from the date editors by listado_producto;
    /// dv_producto_personalizado formats whatever is here, so the header shows load defaults unless
    /// listado_producto ran first in the same preparation.
    /// </summary>
    private DateTime v_fecha_inicio_filtro;
    private DateTime v_fecha_final_filtro;
    private String v_Sql = String.Empty;
    /// <summary>
    /// One instance for the form's life: preparar_datos clears and refills it, and the same object
    /// is passed to the report helpers.
    /// </summary>
    private DataSet v_Dataset = new DataSet(StringTable.bju(-3975193));

    private Database dv = new Database();

    private String v_esquema_db = string.Empty;
    private System.ComponentModel.IContainer components = null;
    #endregion

    #region Controles

    private DevExpress.XtraEditors.SimpleButton imgsalir;
    private DevExpress.XtraEditors.SimpleButton simpleButton1;
    private DevExpress.XtraEditors.SimpleButton imgenviar;
    private System.Windows.Forms.GroupBox groupBox1;
    private DevExpress.XtraEditors.LabelControl lblgrupo_desde;
    private DevExpress.XtraEditors.SimpleButton btnlkinicio;
    private DevExpress.XtraEditors.LookUpEdit lkinicio;
    private DevExpress.XtraEditors.LabelControl lblreportes;
    private DevExpress.Utils.ImageCollection imagecollection1;
    private DevExpress.XtraEditors.ImageListBoxControl imagelistboxcontrol1;
    private DevExpress.XtraEditors.LabelControl lblgrupo_hasta;
    private DevExpress.XtraEditors.SimpleButton btnlkfinal;
    private DevExpress.XtraEditors.LookUpEdit lkfinal;
    private DevExpress.XtraEditors.DateEdit dtefecha_final;
    private DevExpress.XtraEditors.DateEdit dtefecha_inicio;
    private DevExpress.XtraEditors.LabelControl lblfecha_desde;
    private DevExpress.XtraEditors.LabelControl lblfecha_hasta;
    private DevExpress.XtraEditors.SimpleButton btnbuscar_final;
    private DevExpress.XtraEditors.LabelControl lblcodigo_hasta;
    private DevExpress.XtraEditors.TextEdit m_final;
    private DevExpress.XtraEditors.SimpleButton btnbuscar_inicio;
    private DevExpress.XtraEditors.TextEdit m_inicio;
    private DevExpress.XtraEditors.LabelControl lblcodigo_desde;
    private DevExpress.XtraEditors.LabelControl lblaviso;
    private DevExpress.XtraEditors.LabelControl lblmostrar;
    private DevExpress.XtraEditors.ComboBoxEdit lstmostrar;

    #endregion

    #region Contructor:

    public ReportForm20()
    {
        InitializeComponent();
        _consultas = new QueryExecutor(SettingsStore.Current);
        _funciones = new LookUpBinder(SettingsStore.Current);
        v_Sql = AppSettings.CurrentUser;
        _comm = new ReportHelper();

        v_esquema_db = StringTable.bju(-3956802);
    }

    #endregion

    #region Metodos: Privados

    /// <summary>
    /// Metodo que Inicializa uso de la forma. (Privado)
    /// </summary>
    private void iniciar_forma()
    {
        // Adds the only entry, with image index 0; preparar_datos compares the selected text to
        // this same string-table entry, so both must name the same key.
        imagelistboxcontrol1.Items.Add(StringTable.bju(-3956826), 0);
    }

    /// <summary>
    /// Metodo que Inicializa uso de los filtros por defecto. (Privado)
    /// </summary>
    private void iniciar_filtros()
    {
        // Start is day 1 of this month at midnight; the end is the next month's day 1 minus one
        // millisecond, so a 30-day month yields day 30 at 23:59:59.999, and December rolls into
        // January through AddMonths.
        v_fecha_inicio_filtro = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        v_fecha_final_filtro = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        v_fecha_final_filtro = v_fecha_final_filtro.AddMonths(1).AddMilliseconds(-1);

        dtefecha_inicio.EditValue = v_fecha_inicio_filtro;
        dtefecha_final.EditValue = v_fecha_final_filtro;


        // Both lookups are bound by one call with the same source key, so start and end offer the
        // same values.
        _funciones.BindTwoLookUps(lkinicio, lkfinal, StringTable.bju(-3955251));


        // Clearing first keeps a repeated load from duplicating entries; the default is the third
        // entry, which procesar_condiciones tests first.
        lstmostrar.Properties.Items.Clear();
        lstmostrar.Properties.Items.Add(StringTable.bju(-3956059));
        lstmostrar.Properties.Items.Add(StringTable.bju(-3956859));
        lstmostrar.Properties.Items.Add(StringTable.bju(-3956751));
        lstmostrar.EditValue = StringTable.bju(-3956751);

        iniciar_forma();

        // Only the open button is disabled; preview stays available.
        if (!AppSettings.IsExportAllowed)
        {
            imgenviar.Enabled = false;
        }
    }

    private void cargar_funciones()
    {

    }

    private Boolean validar_formulario_visual()
    {
        DateTime v_inicio;
        DateTime v_final;
        Boolean v_ret = true;

        v_inicio = dtefecha_inicio.DateTime;
        v_final = dtefecha_final.DateTime;

        cargar_funciones();


        if (v_fecha_inicio <= v_inicio && v_fecha_inicio <= v_final && v_final <= v_fecha_final)
        {
            v_ret = true;
        }

        return v_ret;
    }

    private String create_consulta()
    {
        String v_sql = String.Empty;

        // Query text is a fixed head, then the condition fragments in the order added, then a
        // fixed tail, so each fragment must fit after whatever precedes it.
        v_sql = StringTable.bju(-3956755);
        v_sql += procesar_condiciones();
        v_sql += StringTable.bju(-3957671);

        return v_sql;
    }

    private String procesar_condiciones()
    {
        String v_condicion = string.Empty;
        Boolean rs;

        // Trim makes a whitespace-only box count as blank; if either end is blank no code
        // condition is added.
        rs = (m_inicio.Text.Trim().Equals(String.Empty) || m_final.Text.Trim().Equals(String.Empty));
        if (!rs)
        {
            v_condicion += StringTable.bju(-3957616);
        }


        // Like the code range, the lookup range is added only when both ends are filled.
        rs = (lkinicio.Text.Trim().Equals(String.Empty) || lkfinal.Text.Trim().Equals(String.Empty));
        if (!rs)
        {
            v_condicion += StringTable.bju(-3959213);
        }


        // Three-way choice: the third list entry adds one fragment, the second adds another, and
        // the first or any other text adds nothing.
        rs = lstmostrar.Text.Equals(StringTable.bju(-3956751));
        if (rs)
        {
            v_condicion += StringTable.bju(-3957544);
        }
        else
        {
            rs = lstmostrar.Text.Equals(StringTable.bju(-3956859));
            if (rs)
            {
                v_condicion += StringTable.bju(-3957954);
            }
        }

        return v_condicion;
    }

    /// <summary>
    /// Runs the data query with every parameter bound whether or not its condition fragment was
    /// included; EditValue of an empty editor is passed as is.
    /// </summary>
    private void listado_producto(String v_str)
    {
        DataTable _dato = null;

        string v_nreportproductogen  = string.Empty;
        int v_consulta = 0;
        // Reads the editors here so the header table built later in the same preparation shows
        // these dates.
        v_fecha_inicio_filtro = dtefecha_inicio.DateTime;
        v_fecha_final_filtro = dtefecha_final.DateTime;

        v_nreportproductogen = v_str;


        _consultas.SetCommandText(v_nreportproductogen);

        _consultas.AddParameter(StringTable.bju(-3957998), v_fecha_inicio);

        _consultas.AddParameter(StringTable.bju(-3954101), v_fecha_inicio_filtro);
        _consultas.AddParameter(StringTable.bju(-3953990), v_fecha_final_filtro);

        _consultas.AddParameter(StringTable.bju(-3954006), m_inicio.EditValue);
        _consultas.AddParameter(StringTable.bju(-3954009), m_final.EditValue);
        _consultas.AddParameter(StringTable.bju(-3954032), lkinicio.EditValue);
        _consultas.AddParameter(StringTable.bju(-3954046), lkfinal.EditValue);


        _dato = null;
        // The table name and a null table go in; FillTable supplies the table through the ref
        // argument and returns a count.
        v_consulta = _consultas.FillTable(StringTable.bju(-3959166), ref _dato);



        if (v_consulta <= 0)
        {
            v_Dataset.Tables.Add(_dato);
        }



    }

    /// <summary>
    /// Runs a second query and builds a one-row header table from its first row; the query must
    /// return at least one row or Rows[0] throws IndexOutOfRangeException.
    /// </summary>
    private void dv_producto_personalizado()
    {
        _consultas.SetCommandText(StringTable.bju(-3975770));

        DataTable _dato = null;
        _consultas.FillTable(StringTable.bju(-3975795), ref _dato);

        ProfileTable v_tabla = new ProfileTable();
        DataRow v_fila = _dato.Rows[0];

        v_fecha_final = Convert.ToDateTime(dtefecha_final.EditValue);

        // Date text is a prefix, the start date, a separator and the end date, both dates
        // formatted with the same pattern.
        String fecha = StringTable.bju(-3954318) + v_fecha_inicio_filtro.ToString(StringTable.bju(-3954333)) + StringTable.bju(-3954350) + v_fecha_final_filtro.ToString(StringTable.bju(-3954333));

        v_tabla.SetCellText(StringTable.bju(-3955100), AppUtilities.ToStringOrEmpty(v_fila[StringTable.bju(-3992728)]));
        v_tabla.SetCellText(StringTable.bju(-3955127), AppUtilities.ToStringOrEmpty(v_fila[StringTable.bju(-3954360)]));
        v_tabla.SetCellText(StringTable.bju(-3955013), AppUtilities.ToStringOrEmpty(v_fila[StringTable.bju(-3954363)]));
        v_tabla.SetCellText(StringTable.bju(-3955019), AppUtilities.ToStringOrEmpty(v_fila[StringTable.bju(-3954249)]));
        v_tabla.SetCellText(StringTable.bju(-3955033), AppUtilities.ToStringOrEmpty(v_fila[StringTable.bju(-3954270)]));
        v_tabla.SetCellText(StringTable.bju(-3955043), AppUtilities.ToStringOrEmpty(v_fila[StringTable.bju(-3954280)]));
        v_tabla.SetCellText(StringTable.bju(-3955064), AppUtilities.ToStringOrEmpty(v_fila[StringTable.bju(-3954281)]));
        // The only image cell; ToImageOrNull is used so the column can hold no picture.
        v_tabla.SetCellImage(StringTable.bju(-3955066), AppUtilities.ToImageOrNull(v_fila[StringTable.bju(-3954304)]));
        v_tabla.SetCellText(StringTable.bju(-3954963), fecha);

        _dato = v_tabla.GetTable();
        // Added after the data table, so when a query ran the DataSet holds data first and header
        // second.
        v_Dataset.Tables.Add(_dato);
    }

    private void preparar_datos()
    {
        String v_nombre;

        if (imagelistboxcontrol1.SelectedIndex == -1) //Si no ha selcciondo nada del listado de la forma
        {
            return;
        }

        cargar_funciones();

        // Clearing prevents repeated clicks from piling up tables or colliding on table names.
        v_Dataset.Tables.Clear();

        v_nombre = imagelistboxcontrol1.SelectedItem.ToString();
        if (v_nombre == StringTable.bju(-3956826))
        {
            listado_producto(create_consulta());
        }

        // Runs even when the selected name matches no branch, so the report always gets a header.
        dv_producto_personalizado();
    }

    #endregion

    #region Eventos: Controles

    private void Reporte_Listado_Load(object sender, EventArgs e)
    {
        iniciar_filtros();
    }

    /// <summary>
    /// Same steps as the preview button, but the finished DataSet goes to OpenReportForm instead of
    /// ShowReportPreview.
    /// </summary>
    private void imgenviar_Click(object sender, EventArgs e)
    {
        String v_nombre;

        if (imagelistboxcontrol1.SelectedIndex == -1) //Si no ha selcciondo nada del listado de la forma
        {
            return;
        }

        Boolean rs = validar_formulario_visual();
        if (!rs)
        {
            return;
        }

        v_nombre = imagelistboxcontrol1.SelectedItem.ToString();

        preparar_datos();

        // Report file path is the startup folder, a fixed piece, the selected list text and the
        // configured extension.
        ReportHelper.OpenReportForm(System.Windows.Forms.Application.StartupPath + StringTable.bju(-3955846) + v_nombre + AppSettings.ReportFileExtension, v_Dataset);

    }

    private void simpleButton1_Click(object sender, EventArgs e)
    {
        String v_nombre;

        if (imagelistboxcontrol1.SelectedIndex == -1) //Si no ha selcciondo nada del listado de la forma
        {
            return;
        }

        Boolean rs = validar_formulario_visual();
        if (!rs)
        {
            return;
        }

        v_nombre = imagelistboxcontrol1.SelectedItem.ToString();

        preparar_datos();

        // Preview path is built exactly like the open path, so both buttons load the same report
        // file.
        ReportHelper.ShowReportPreview(System.Windows.Forms.Application.StartupPath + StringTable.bju(-3955846) + v_nombre + AppSettings.ReportFileExtension, v_Dataset);

    }

    private void imgsalir_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    #endregion

    #region Evento: Controles_Dev

    private void btnlkinicio_Click(object sender, EventArgs e)
    {
        _comm.SetEditValueByKey(lkinicio, StringTable.bju(-3955251));
        // Copies the display Text of the start lookup, not its EditValue, into the end lookup.
        lkfinal.EditValue = lkinicio.Text;
    }

    private void lkinicio_EditValueChanged(object sender, EventArgs e)
    {
        // Keeps the end equal to the start whenever the start changes; the user widens the range
        // by editing the end afterward.
        lkfinal.EditValue = lkinicio.EditValue;
    }

    private void btnlkfinal_Click(object sender, EventArgs e)
    {
        _comm.SetEditValueByKey(lkfinal, StringTable.bju(-3955251));
    }

    private void dtefecha_inicio_EditValueChanged(object sender, EventArgs e)
    {
        cargar_funciones();
    }
    private void m_inicio_EditValueChanged(object sender, EventArgs e)
    {
        // Mirrors the start code into the end code, the same pairing as the lookups.
        m_final.EditValue = m_inicio.EditValue;
    }
    private void btnbuscar_inicio_Click(object sender, EventArgs e)
    {
        // After the code search fills the start box, the end box is set to match, which also
        // happens through m_inicio_EditValueChanged.
        _comm.SetEditValueByCode(m_inicio, StringTable.bju(-3955691));
        m_final.EditValue = m_inicio.EditValue;
    }
    private void btnbuscar_final_Click(object sender, EventArgs e)
    {
        _comm.SetEditValueByCode(m_final, StringTable.bju(-3955691));
    }
    #endregion

    #region Diseño

    /// <summary>
    /// components owns imagecollection1, so disposing it releases the image list with the form.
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
    /// Builds and places the controls and subscribes the handlers above; BeginInit/EndInit brackets
    /// each editor so its properties apply together, and the Load subscription here is what
    /// triggers iniciar_filtros.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm20));
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.lblmostrar = new DevExpress.XtraEditors.LabelControl();
        this.lstmostrar = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblaviso = new DevExpress.XtraEditors.LabelControl();
        this.btnbuscar_final = new DevExpress.XtraEditors.SimpleButton();
        this.lblcodigo_hasta = new DevExpress.XtraEditors.LabelControl();
        this.m_final = new DevExpress.XtraEditors.TextEdit();
        this.btnbuscar_inicio = new DevExpress.XtraEditors.SimpleButton();
        this.m_inicio = new DevExpress.XtraEditors.TextEdit();
        this.lblcodigo_desde = new DevExpress.XtraEditors.LabelControl();
        this.dtefecha_final = new DevExpress.XtraEditors.DateEdit();
        this.dtefecha_inicio = new DevExpress.XtraEditors.DateEdit();
        this.lblfecha_desde = new DevExpress.XtraEditors.LabelControl();
        this.lblfecha_hasta = new DevExpress.XtraEditors.LabelControl();
        this.lblgrupo_hasta = new DevExpress.XtraEditors.LabelControl();
        this.btnlkfinal = new DevExpress.XtraEditors.SimpleButton();
        this.lkfinal = new DevExpress.XtraEditors.LookUpEdit();
        this.btnlkinicio = new DevExpress.XtraEditors.SimpleButton();
        this.lkinicio = new DevExpress.XtraEditors.LookUpEdit();
        this.lblgrupo_desde = new DevExpress.XtraEditors.LabelControl();
        this.lblreportes = new DevExpress.XtraEditors.LabelControl();
        this.imagecollection1 = new DevExpress.Utils.ImageCollection(this.components);
        this.imagelistboxcontrol1 = new DevExpress.XtraEditors.ImageListBoxControl();
        this.imgenviar = new DevExpress.XtraEditors.SimpleButton();
        this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
        this.imgsalir = new DevExpress.XtraEditors.SimpleButton();
        this.groupBox1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.lstmostrar.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.m_final.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.m_inicio.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtefecha_final.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtefecha_final.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtefecha_inicio.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtefecha_inicio.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkfinal.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkinicio.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imagecollection1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imagelistboxcontrol1)).BeginInit();
        this.SuspendLayout();
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.lblmostrar);
        this.groupBox1.Controls.Add(this.lstmostrar);
        this.groupBox1.Controls.Add(this.lblaviso);
        this.groupBox1.Controls.Add(this.btnbuscar_final);
        this.groupBox1.Controls.Add(this.lblcodigo_hasta);
        this.groupBox1.Controls.Add(this.m_final);
        this.groupBox1.Controls.Add(this.btnbuscar_inicio);
        this.groupBox1.Controls.Add(this.m_inicio);
        this.groupBox1.Controls.Add(this.lblcodigo_desde);
        this.groupBox1.Controls.Add(this.dtefecha_final);
        this.groupBox1.Controls.Add(this.dtefecha_inicio);
        this.groupBox1.Controls.Add(this.lblfecha_desde);
        this.groupBox1.Controls.Add(this.lblfecha_hasta);
        this.groupBox1.Controls.Add(this.lblgrupo_hasta);
        this.groupBox1.Controls.Add(this.btnlkfinal);
        this.groupBox1.Controls.Add(this.lkfinal);
        this.groupBox1.Controls.Add(this.btnlkinicio);
        this.groupBox1.Controls.Add(this.lkinicio);
        this.groupBox1.Controls.Add(this.lblgrupo_desde);
        this.groupBox1.Location = new System.Drawing.Point(12, 13);
        this.groupBox1.Name = StringTable.bju(-3954580);
        this.groupBox1.Size = new System.Drawing.Size(435, 313);
        this.groupBox1.TabIndex = 0;
        this.groupBox1.TabStop = false;
        // 
        // lblmostrar
        // 
        this.lblmostrar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblmostrar.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblmostrar.Location = new System.Drawing.Point(11, 145);
        this.lblmostrar.Name = StringTable.bju(-3981611);
        this.lblmostrar.Size = new System.Drawing.Size(70, 13);
        this.lblmostrar.TabIndex = 97;
        this.lblmostrar.Text = StringTable.bju(-3958003);
        // 
        // lstmostrar
        // 
        this.lstmostrar.Location = new System.Drawing.Point(84, 142);
        this.lstmostrar.Name = StringTable.bju(-3957898);
        this.lstmostrar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lstmostrar.Size = new System.Drawing.Size(123, 20);
        this.lstmostrar.TabIndex = 10;
        // 
        // lblaviso
        // 
        this.lblaviso.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblaviso.Location = new System.Drawing.Point(84, 104);
        this.lblaviso.Name = StringTable.bju(-3978588);
        this.lblaviso.Size = new System.Drawing.Size(343, 13);
        this.lblaviso.TabIndex = 95;
        this.lblaviso.Text = StringTable.bju(-3981584);
        this.lblaviso.Visible = false;
        // 
        // btnbuscar_final
        // 
        this.btnbuscar_final.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.bju(-3959964))));
        this.btnbuscar_final.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnbuscar_final.Location = new System.Drawing.Point(401, 25);
        this.btnbuscar_final.Name = StringTable.bju(-3950604);
        this.btnbuscar_final.Size = new System.Drawing.Size(26, 23);
        this.btnbuscar_final.TabIndex = 3;
        this.btnbuscar_final.Click += new System.EventHandler(this.btnbuscar_final_Click);
        // 
        // lblcodigo_hasta
        // 
        this.lblcodigo_hasta.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblcodigo_hasta.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblcodigo_hasta.Location = new System.Drawing.Point(238, 29);
        this.lblcodigo_hasta.Name = StringTable.bju(-3997570);
        this.lblcodigo_hasta.Size = new System.Drawing.Size(34, 13);
        this.lblcodigo_hasta.TabIndex = 94;
        this.lblcodigo_hasta.Text = StringTable.bju(-3950842);
        // 
        // m_final
        // 
        this.m_final.Location = new System.Drawing.Point(275, 26);
        this.m_final.Name = StringTable.bju(-3954644);
        this.m_final.Size = new System.Drawing.Size(123, 20);
        this.m_final.TabIndex = 2;
        // 
        // btnbuscar_inicio
        // 
        this.btnbuscar_inicio.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.bju(-3959986))));
        this.btnbuscar_inicio.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnbuscar_inicio.Location = new System.Drawing.Point(210, 25);
        this.btnbuscar_inicio.Name = StringTable.bju(-3950620);
        this.btnbuscar_inicio.Size = new System.Drawing.Size(26, 23);
        this.btnbuscar_inicio.TabIndex = 1;
        this.btnbuscar_inicio.Click += new System.EventHandler(this.btnbuscar_inicio_Click);
        // 
        // m_inicio
        // 
        this.m_inicio.Location = new System.Drawing.Point(84, 26);
        this.m_inicio.Name = StringTable.bju(-3950636);
        this.m_inicio.Size = new System.Drawing.Size(123, 20);
        this.m_inicio.TabIndex = 0;
        this.m_inicio.EditValueChanged += new System.EventHandler(this.m_inicio_EditValueChanged);
        // 
        // lblcodigo_desde
        // 
        this.lblcodigo_desde.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblcodigo_desde.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblcodigo_desde.Location = new System.Drawing.Point(11, 29);
        this.lblcodigo_desde.Name = StringTable.bju(-3993829);
        this.lblcodigo_desde.Size = new System.Drawing.Size(70, 13);
        this.lblcodigo_desde.TabIndex = 90;
        this.lblcodigo_desde.Text = StringTable.bju(-3990526);
        // 
        // dtefecha_final
        // 
        this.dtefecha_final.EditValue = null;
        this.dtefecha_final.Location = new System.Drawing.Point(275, 78);
        this.dtefecha_final.Name = StringTable.bju(-3951055);
        this.dtefecha_final.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtefecha_final.Properties.ValidateOnEnterKey = true;
        this.dtefecha_final.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtefecha_final.Size = new System.Drawing.Size(123, 20);
        this.dtefecha_final.TabIndex = 9;
        // 
        // dtefecha_inicio
        // 
        this.dtefecha_inicio.EditValue = null;
        this.dtefecha_inicio.Location = new System.Drawing.Point(84, 78);
        this.dtefecha_inicio.Name = StringTable.bju(-3951065);
        this.dtefecha_inicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtefecha_inicio.Properties.ValidateOnEnterKey = true;
        this.dtefecha_inicio.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtefecha_inicio.Size = new System.Drawing.Size(123, 20);
        this.dtefecha_inicio.TabIndex = 8;
        this.dtefecha_inicio.EditValueChanged += new System.EventHandler(this.dtefecha_inicio_EditValueChanged);
        // 
        // lblfecha_desde
        // 
        this.lblfecha_desde.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblfecha_desde.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblfecha_desde.Location = new System.Drawing.Point(11, 81);
        this.lblfecha_desde.Name = StringTable.bju(-3997496);
        this.lblfecha_desde.Size = new System.Drawing.Size(70, 13);
        this.lblfecha_desde.TabIndex = 88;
        this.lblfecha_desde.Text = StringTable.bju(-3957920);
        // 
        // lblfecha_hasta
        // 
        this.lblfecha_hasta.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblfecha_hasta.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblfecha_hasta.Location = new System.Drawing.Point(238, 81);
        this.lblfecha_hasta.Name = StringTable.bju(-3997552);
        this.lblfecha_hasta.Size = new System.Drawing.Size(34, 13);
        this.lblfecha_hasta.TabIndex = 89;
        this.lblfecha_hasta.Text = StringTable.bju(-3950842);
        // 
        // lblgrupo_hasta
        // 
        this.lblgrupo_hasta.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblgrupo_hasta.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblgrupo_hasta.Location = new System.Drawing.Point(238, 55);
        this.lblgrupo_hasta.Name = StringTable.bju(-3997513);
        this.lblgrupo_hasta.Size = new System.Drawing.Size(34, 13);
        this.lblgrupo_hasta.TabIndex = 85;
        this.lblgrupo_hasta.Text = StringTable.bju(-3950842);
        // 
        // btnlkfinal
        // 
        this.btnlkfinal.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.bju(-3959888))));
        this.btnlkfinal.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnlkfinal.Location = new System.Drawing.Point(401, 51);
        this.btnlkfinal.Name = StringTable.bju(-3959093);
        this.btnlkfinal.Size = new System.Drawing.Size(26, 23);
        this.btnlkfinal.TabIndex = 7;
        this.btnlkfinal.Click += new System.EventHandler(this.btnlkfinal_Click);
        // 
        // lkfinal
        // 
        this.lkfinal.Location = new System.Drawing.Point(275, 52);
        this.lkfinal.Name = StringTable.bju(-3959496);
        this.lkfinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkfinal.Properties.NullText = string.Empty;
        this.lkfinal.Size = new System.Drawing.Size(123, 20);
        this.lkfinal.TabIndex = 6;
        // 
        // btnlkinicio
        // 
        this.btnlkinicio.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.bju(-3951796))));
        this.btnlkinicio.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnlkinicio.Location = new System.Drawing.Point(210, 51);
        this.btnlkinicio.Name = StringTable.bju(-3951689);
        this.btnlkinicio.Size = new System.Drawing.Size(26, 23);
        this.btnlkinicio.TabIndex = 5;
        this.btnlkinicio.Click += new System.EventHandler(this.btnlkinicio_Click);
        // 
        // lkinicio
        // 
        this.lkinicio.Location = new System.Drawing.Point(84, 52);
        this.lkinicio.Name = StringTable.bju(-3959509);
        this.lkinicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkinicio.Properties.NullText = string.Empty;
        this.lkinicio.Size = new System.Drawing.Size(123, 20);
        this.lkinicio.TabIndex = 4;
        this.lkinicio.EditValueChanged += new System.EventHandler(this.lkinicio_EditValueChanged);
        // 
        // lblgrupo_desde
        // 
        this.lblgrupo_desde.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblgrupo_desde.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblgrupo_desde.Location = new System.Drawing.Point(11, 55);
        this.lblgrupo_desde.Name = StringTable.bju(-3981755);
        this.lblgrupo_desde.Size = new System.Drawing.Size(70, 13);
        this.lblgrupo_desde.TabIndex = 74;
        this.lblgrupo_desde.Text = StringTable.bju(-3949492);
        // 
        // lblreportes
        // 
        this.lblreportes.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblreportes.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblreportes.Location = new System.Drawing.Point(452, 23);
        this.lblreportes.Name = StringTable.bju(-3993656);
        this.lblreportes.Size = new System.Drawing.Size(84, 13);
        this.lblreportes.TabIndex = 5;
        this.lblreportes.Text = StringTable.bju(-3951097);
        // 
        // imagecollection1
        // 
        this.imagecollection1.ImageSize = new System.Drawing.Size(32, 32);
        this.imagecollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.bju(-3979617))));
        this.imagecollection1.Images.SetKeyName(0, StringTable.bju(-3955888));
        // 
        // imagelistboxcontrol1
        // 
        this.imagelistboxcontrol1.ImageList = this.imagecollection1;
        this.imagelistboxcontrol1.Location = new System.Drawing.Point(453, 42);
        this.imagelistboxcontrol1.Name = StringTable.bju(-3950999);
        this.imagelistboxcontrol1.Size = new System.Drawing.Size(225, 283);
        this.imagelistboxcontrol1.TabIndex = 1;
        // 
        // imgenviar
        // 
        this.imgenviar.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.imgenviar.Appearance.Options.UseFont = true;
        this.imgenviar.Image = ImageResources.zo();
        this.imgenviar.Location = new System.Drawing.Point(696, 52);
        this.imgenviar.Name = StringTable.bju(-3955727);
        this.imgenviar.Size = new System.Drawing.Size(84, 24);
        this.imgenviar.TabIndex = 3;
        this.imgenviar.Text = StringTable.bju(-3990669);
        this.imgenviar.Click += new System.EventHandler(this.imgenviar_Click);
        // 
        // simpleButton1
        // 
        this.simpleButton1.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.simpleButton1.Appearance.Options.UseFont = true;
        this.simpleButton1.Image = ImageResources.zm();
        this.simpleButton1.Location = new System.Drawing.Point(696, 23);
        this.simpleButton1.Name = StringTable.bju(-3951014);
        this.simpleButton1.Size = new System.Drawing.Size(84, 24);
        this.simpleButton1.TabIndex = 2;
        this.simpleButton1.Text = StringTable.bju(-3990705);
        this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
        // 
        // imgsalir
        // 
        this.imgsalir.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.imgsalir.Appearance.Options.UseFont = true;
        this.imgsalir.Image = ImageResources.wu();
        this.imgsalir.Location = new System.Drawing.Point(696, 301);
        this.imgsalir.Name = StringTable.bju(-3992866);
        this.imgsalir.Size = new System.Drawing.Size(84, 24);
        this.imgsalir.TabIndex = 4;
        this.imgsalir.Text = StringTable.bju(-3992887);
        this.imgsalir.Click += new System.EventHandler(this.imgsalir_Click);
        // 
        // ReportForm20
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 351);
        this.Controls.Add(this.imagelistboxcontrol1);
        this.Controls.Add(this.groupBox1);
        this.Controls.Add(this.lblreportes);
        this.Controls.Add(this.imgenviar);
        this.Controls.Add(this.simpleButton1);
        this.Controls.Add(this.imgsalir);
        this.Name = StringTable.bju(-3957931);
        this.Text = StringTable.bju(-3957837);
        this.Load += new System.EventHandler(this.Reporte_Listado_Load);
        this.groupBox1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.lstmostrar.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.m_final.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.m_inicio.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtefecha_final.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtefecha_final.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtefecha_inicio.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtefecha_inicio.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkfinal.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkinicio.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imagecollection1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imagelistboxcontrol1)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion
}

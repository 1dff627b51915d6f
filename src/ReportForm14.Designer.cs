using System;
using System.Data;
using System.Drawing;
using System.Data.SQLite;
using DevExpress.Data;
using DevExpress.Utils;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Repository;

public sealed class ReportForm14 : DevExpress.XtraEditors.XtraForm
{
    #region -- Declaracion de variables --
    // ----- Declaracion de datos --
    DataSet myReportData = new DataSet("Reporte");

    // ----- Declaracion de clases --
    QueryExecutor VendedorLogica;
    LookUpBinder CargarDatos;
    ReportHelper _ControlEdicion;

    // ----- Declaracion de variables --
    DateTime FechaInicial;
    DateTime FechaFinal;
    Database _miConexion = new Database();
    string _VistaOpcion = string.Empty;
    //--------
    #endregion

    #region -- Declaracion de controles --
    // ----- Declaracion del control de botones --
    SimpleButton VisualizarReporte;
    SimpleButton ImprimirReporte;
    SimpleButton SalirReporte;

    // ----- Declaracion del control de agrupamiento --
    GroupBox Filtros;
    // ----- Declaracion del control de fechas --
    DateEdit FechaInicialText;
    DateEdit FechaFinalText;

    // ----- Declaracion del control de etiquetas --
    LabelControl FechaInicialLabel;
    LabelControl FechaFinalLabel;
    LabelControl VendedorDesdeLabel;
    LabelControl MeseroHastaLabel;
    LabelControl BuscarPorLabel;
    LabelControl ConCampoLabel;

    // ----- Declaracion del control de listado --
    DevExpress.Utils.ImageCollection ImagenesListado;
    ImageListBoxControl ListadoReportes;

    // ----- Declaracion del control de busqueda --
    SimpleButton BuscarMeseroDesde;
    SimpleButton BuscarMeseroHasta;
    LookUpEdit VendedorDesdeText;
    LookUpEdit MeseroHastaText;
    ComboBoxEdit BuscarPorText;
    DevExpress.XtraEditors.CheckButton AscendenteOpcion;
    DevExpress.XtraEditors.CheckButton DecendenteOpcion;

    ComboBoxEdit TipoReporte;

    DevExpress.XtraEditors.CheckEdit Credito;
    DevExpress.XtraEditors.CheckEdit TarjetaCredito;
    DevExpress.XtraEditors.CheckEdit DineroElectronico;
    DevExpress.XtraEditors.CheckEdit Efectivo;

    LabelControl LabelTipoReporte;
    LabelControl LabelFormasPago;

    SimpleButton VentaBitacora;
    LabelControl VentaBitacoraText;
    TextEdit TextBitacora;

    SimpleButton VentaBitacoraComparacion;
    LabelControl VentaBitacoraTextComparacion;
    TextEdit TextBitacoraComparacion;
    #endregion

    #region -- Constructor --
    public ReportForm14()
    {
        // Carga Controles de la página
        InitializeComponents();

        // Inicializa las clases
        VendedorLogica = new QueryExecutor(SettingsStore.Current);

        CargarDatos = new LookUpBinder(SettingsStore.Current);

        _ControlEdicion = new ReportHelper();

        _VistaOpcion = "Compras";

        // Crea el enlace a crear tablas 
        _miConexion.Connect();
    }
    #endregion

    #region -- Metodos Conversion Forma Pago--

    string ConvertDBFormaPago(string _formaPago)
    {
        string _Return = string.Empty;

        switch (_formaPago)
        {
            case "Cuenta Mesa":
                _Return = "1";
                break;
            case "Dinero Electronico":
                _Return = "2";
                break;
            case "Efectivo":
                _Return = "3";
                break;
            case "Tarjeta Crédito":
                _Return = "4";
                break;
            default:
                _Return = "3";
                break;
        }

        return _Return;
    }
    #endregion

    #region -- Metodos Tipos Vista --

    void ListarTiposVistas()
    {
        // Variables de control
        DataTable NuevosTipos = new DataTable("tabla");

        string _Comanda = "SELECT * FROM " + _VistaOpcion + " ORDER BY i_vista";

        NuevosTipos = _miConexion.QueryTable(_Comanda);

        foreach (DataRow _Row in NuevosTipos.Rows)
            ListadoReportes.Items.Add(AppUtilities.ToStringOrEmpty(_Row["v_nombre"]), 0);

        NuevosTipos = null;
    }
    #endregion

    #region -- Metodos Basicos del formulario --
    private void HistorialPagos_Load()
    {
        // Colocar la fecha actual
        FechaInicial = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        FechaFinal = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        FechaFinal = FechaFinal.AddMonths(1).AddMilliseconds(-1);

        FechaInicialText.EditValue = FechaInicial;
        FechaFinalText.EditValue = FechaFinal;

        // Listado de Meseros y Vendedores
        CargarDatos.BindTwoLookUps(VendedorDesdeText, MeseroHastaText, "Vendedores");
        CargarDatos.FillComboBoxItems(TipoReporte);

        // Listado de Formas de Pago
        BuscarPorText.Properties.Items.Clear();
        BuscarPorText.Properties.Items.Add("Cuenta Mesa");
        BuscarPorText.Properties.Items.Add("Dinero Electronico");
        BuscarPorText.Properties.Items.Add("Efectivo");
        BuscarPorText.Properties.Items.Add("Tarjeta Crédito");

        BuscarPorText.EditValue = "Tarjeta Crédito";

        AscendenteOpcion.Checked = true;

        // Cargar el Listado del fomulario
        ListarTiposVistas();

        if (AppSettings.IsExportAllowed == false)
            ImprimirReporte.Enabled = false;
    }
    #endregion

    #region -- Metodos de Captura de parametros --
    void AsignarFechaIncial()
    {
        FechaInicial = FechaInicialText.DateTime;
        FechaFinal = FechaFinalText.DateTime;
    }

    string ArmarOrden()
    {
        string _Return = string.Empty;

        if (DecendenteOpcion.Checked == true)
            _Return = _Return + "ORDER BY " + ConvertDBFormaPago(BuscarPorText.Text) + " DESC ";
        else
            _Return = _Return + "ORDER BY " + ConvertDBFormaPago(BuscarPorText.Text) + " ASC ";

        return _Return;
    }

    string ArmarParteGeneral()
    {
        string _Return = string.Empty;

        // Condiciones
        if (TextBitacoraComparacion.Text.Trim().Equals(string.Empty) == false && TextBitacora.Text.Trim().Equals(string.Empty) == false)
            _Return += "AND i_comboventa BETWEEN @BitacoraDesde AND @BitacoraHasta ";

        // Condiciones
        if (VendedorDesdeText.Text.Trim().Equals(string.Empty) == false && MeseroHastaText.Text.Trim().Equals(string.Empty) == false)
            _Return += "AND c.i_vendedor BETWEEN @VendedorDesde AND @VendedorHasta ";

        if (TipoReporte.Text.Trim().Equals(string.Empty) == false)
            _Return += "AND i_formaPago = @FormaPago ";

        return _Return;
    }

    string VistaCompras()
    {
        string _Comanda = string.Empty;

        _Comanda += " SELECT	i_numero AS 'Número', ";
        _Comanda += "		v_cliente AS 'Documento', ";
        _Comanda += " v_nombreRazonSocial AS 'Razón Social', ";
        _Comanda += " v_cajero AS 'Cajero', ";
        _Comanda += " t_mesa AS 'Mesa', ";
        _Comanda += " i_mesero AS 'Mesero', ";
        _Comanda += " v_vendedorE AS 'Delivery', ";
        _Comanda += " i_persona AS 'Personas', ";
        _Comanda += " d_fecha AS 'Fecha', ";
        _Comanda += " c2.i_fac_numeracion AS 'Referencia', ";
        _Comanda += " c2.v_ceo || c2.v_cashdro AS 'Folio', ";
        _Comanda += " b_domicilio AS 'Domicilio', ";
        _Comanda += " v_pagoTiempo AS 'Facturado', ";
        _Comanda += " f_monto AS 'Monto', ";
        _Comanda += " x_nota AS 'Pedido' ";
        _Comanda += "FROM 	Compras as c ";
        _Comanda += "LEFT OUTER JOIN Historial as c2 ";
        _Comanda += "ON c.i_numero = c2.i_identificador AND c.i_tipoVenta = c2.c_tipoVenta ";
        _Comanda += "LEFT OUTER JOIN Configuracion as c3 ";
        _Comanda += "ON c.i_numero = c3.x_codigo ";
        _Comanda += "WHERE 1=1 ";
        _Comanda += "AND c.c_anulado = 'NO' ";

        _Comanda += ArmarParteGeneral();

        _Comanda += "AND date(c.d_fecha) BETWEEN date(@FechaInicial) AND date(@FechaFinal) ";

        _Comanda += ArmarOrden();

        return _Comanda;
    }

    string VistaComprasSQLIte()
    {
        string _Comanda = string.Empty;

        _Comanda += "SELECT	i_numero AS 'Número', ";
        _Comanda += "		v_cliente AS 'Documento', ";
        _Comanda += "		v_nombreRazonSocial AS 'Razón Social', ";
        _Comanda += "		v_cajero AS 'Cajero', ";
        _Comanda += "		t_mesa AS 'Mesa', ";
        _Comanda += "		i_mesero AS 'Mesero', ";
        _Comanda += "		v_vendedorE AS 'Delivery', ";
        _Comanda += "		i_persona AS 'Personas', ";
        _Comanda += "		d_fecha AS 'Fecha', ";
        _Comanda += "		c2.i_fac_numeracion AS 'Referencia', ";
        _Comanda += "		c2.v_ceo || c2.v_cashdro AS 'Folio', ";
        _Comanda += "		b_domicilio AS 'Domicilio', ";
        _Comanda += "		v_pagoTiempo AS 'Facturado', ";
        _Comanda += "		f_monto AS 'Monto', ";
        _Comanda += "		x_nota AS 'Pedido' ";
        _Comanda += "FROM	Compras as c ";
        _Comanda += "LEFT OUTER JOIN 	Historial as c2 ";
        _Comanda += "			ON c.i_numero = c2.i_identificador ";
        _Comanda += "			AND c.i_tipoVenta = c2.c_tipoVenta ";
        _Comanda += "LEFT OUTER JOIN 	Configuracion as c3 ";
        _Comanda += "			ON c.i_numero = c3.x_codigo ";
        _Comanda += "			AND c.i_tipoVenta = c3.c_tipoVenta ";
        _Comanda += "WHERE 1=1 ";
        _Comanda += "AND c.c_anulado = 'NO' ";
        _Comanda += "AND	date(d_fecha)	>=	date(@FechaInicial) ";
        _Comanda += "AND	date(d_fecha)	<=	date(@FechaFinal) ";

        _Comanda += ArmarParteGeneral();

        _Comanda += ArmarOrden();

        return _Comanda;
    }

    void MostrarReporteCompras(string _QueryReporte)
    {
        DataTable MyTable = null;
        VendedorLogica.SetCommandText(_QueryReporte);
        VendedorLogica.AddParameter("@FechaInicial", FechaInicial);
        VendedorLogica.AddParameter("@FechaFinal", FechaFinal);
        VendedorLogica.AddParameter("@BitacoraDesde", TextBitacoraComparacion.Text);
        VendedorLogica.AddParameter("@BitacoraHasta", TextBitacora.Text);
        VendedorLogica.AddParameter("@VendedorDesde", VendedorDesdeText.EditValue);
        VendedorLogica.AddParameter("@VendedorHasta", MeseroHastaText.EditValue);
        VendedorLogica.AddParameter("@FormaPago", TipoReporte.EditValue);

        int _Resultado = VendedorLogica.FillTable("Reporte", ref MyTable);
        if (_Resultado > 0)
            return;

        myReportData.Tables.Add(MyTable);
    }

    void MostrarReporteVentas()
    {
        ProfileTable _myOrganizacion;
        DataRow _myOrganizacionDatos;
        DataTable _myOrganizacionTableDatos = null;

        VendedorLogica.SetCommandText("SELECT * FROM DatosOrganizacion;");
        int _Resultado = VendedorLogica.FillTable("DatosOrganizacion", ref _myOrganizacionTableDatos);
        if (_Resultado > 0)
            return;
        if (_myOrganizacionTableDatos == null)
            return;

        _myOrganizacionDatos = _myOrganizacionTableDatos.Rows[0];

        //Obtener los valores de los campos que se usan en el reporte 
        //y guardarlos en un objeto tipo DatosOrganizacion 
        _myOrganizacion = new ProfileTable();
        string _Periodo = "Desde " + FechaInicial.ToString("dd/MM/yyyy") + " hasta " + FechaFinal.ToString("dd/MM/yyyy");
        _myOrganizacion.SetCellText("v_comercial", AppUtilities.ToStringOrEmpty(_myOrganizacionDatos["v_razonCial"]));
        _myOrganizacion.SetCellText("v_ruma", AppUtilities.ToStringOrEmpty(_myOrganizacionDatos["v_ruma"]));
        _myOrganizacion.SetCellText("v_direccion", AppUtilities.ToStringOrEmpty(_myOrganizacionDatos["v_direccion"]));
        _myOrganizacion.SetCellText("v_telefonos", AppUtilities.ToStringOrEmpty(_myOrganizacionDatos["v_telefonos"]));
        _myOrganizacion.SetCellText("v_razonSocial", AppUtilities.ToStringOrEmpty(_myOrganizacionDatos["v_razonSocial"]));
        _myOrganizacion.SetCellText("v_ciudad", AppUtilities.ToStringOrEmpty(_myOrganizacionDatos["v_ciudad"]));
        _myOrganizacion.SetCellImage("v_fechaInicio", AppUtilities.ToImageOrNull(_myOrganizacionDatos["d_fechaInicio"]));
        _myOrganizacion.SetCellText("v_fechaFinal", _Periodo);

        _myOrganizacionTableDatos = _myOrganizacion.GetTable();
        myReportData.Tables.Add(_myOrganizacionTableDatos);
    }
    #endregion

    #region -- Ingreso de Datos --

    void Visualizar()
    {
        if (ListadoReportes.SelectedIndex == -1)
            return;

        AsignarFechaIncial();

        myReportData.Tables.Clear();

        string _myVista = ((DevExpress.XtraEditors.BaseListBoxControl)ListadoReportes).SelectedItem.ToString();

        switch (_myVista)
        {
            case "Reporte_Consilidacion_Vendedor":
                MostrarReporteCompras(VistaCompras());
                break;

            case "Reporte_Consilidacion_Vendedor_PDF":
                MostrarReporteCompras(VistaCompras());
                break;

            case "Reporte_Ventas":
                MostrarReporteCompras(VistaComprasSQLIte());
                break;
        }

        MostrarReporteVentas();
    }

    void Imprimir()
    {
        // Validaciones
        if (ListadoReportes.SelectedIndex == -1)
            return;

        string _myVista = ((object)ListadoReportes.SelectedItem).ToString();

        Visualizar();

        ReportHelper.OpenReportForm(Application.StartupPath + "\\" + _myVista + AppSettings.ReportExtension, myReportData);
    }

    #endregion
    //--------

    #region -- Controlador de Eventos --
    private void HistorialPagos_Load(object sender, EventArgs e)
    {
        // Carga de parametors por defecto
        HistorialPagos_Load();
    }

    private void SalirReporte_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void VisualizarReporte_Click(object sender, EventArgs e)
    {
        if (ListadoReportes.SelectedIndex == -1)
            return;

        string _myVista = ((object)ListadoReportes.SelectedItem).ToString();

        Visualizar();

        ReportHelper.ShowReportPreview(Application.StartupPath + "\\" + _myVista + AppSettings.ReportExtension, myReportData);
    }

    private void ImprimirReporte_Click(object sender, EventArgs e)
    {
        Imprimir();
    }

    void BuscarVendedor_Click(object sender, System.EventArgs e)
    {
        _ControlEdicion.SetEditValueByKey(VendedorDesdeText, "Vendedores");
        MeseroHastaText.EditValue = VendedorDesdeText.EditValue;
    }

    private void VendedorDesdeText_EditValueChanged(object sender, System.EventArgs e)
    {
        MeseroHastaText.EditValue = VendedorDesdeText.EditValue;
    }

    void BuscarCliente_Click(object sender, System.EventArgs e)
    {
        _ControlEdicion.SetEditValueByKey(MeseroHastaText, "Vendedores");
    }

    private void AscendenteOpcion_CheckedChanged(object sender, System.EventArgs e)
    {
        if (AscendenteOpcion.Checked == true)
        {
            DecendenteOpcion.Checked = false;
        }
        else
        {
            DecendenteOpcion.Checked = true;
        }
    }

    void DescendenteOpcion_CheckedChanged(object sender, System.EventArgs e)
    {
        if (DecendenteOpcion.Checked == true)
        {
            AscendenteOpcion.Checked = false;
        }
        else
        {
            AscendenteOpcion.Checked = true;
        }
    }

    void buttonControl3_Click(object sender, System.EventArgs e)
    {
        _ControlEdicion.SetEditTextFromSource(TextBitacoraComparacion);
        TextBitacora.EditValue = TextBitacoraComparacion.Text;
    }

    void VentaBitacora_Click(object sender, System.EventArgs e)
    {
        _ControlEdicion.SetEditTextFromSource(TextBitacora);
    }

    void textControl2_TextChanged(object sender, System.EventArgs e)
    {
        TextBitacora.EditValue = TextBitacoraComparacion.Text;
    }

    void textControl1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
            _ControlEdicion.SetEditValueFromText(TextBitacoraComparacion);
    }

    void textControl2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
            _ControlEdicion.SetEditValueFromText(TextBitacora);
    }

    #endregion
    //---------

    #region -- Inicializacion de componentes --

    protected override void Dispose(bool disposing)
    {
        // Cargar componentes
        if (disposing && (components != null))
            components.Dispose();

        // Liberar recurso
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponents()
    {
        this.components = new System.ComponentModel.Container();

        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm14));

        this.Filtros = new System.Windows.Forms.GroupBox();
        this.VentaBitacora = new DevExpress.XtraEditors.SimpleButton();
        this.VentaBitacoraText = new DevExpress.XtraEditors.LabelControl();
        this.TextBitacora = new DevExpress.XtraEditors.TextEdit();
        this.VentaBitacoraComparacion = new DevExpress.XtraEditors.SimpleButton();
        this.TextBitacoraComparacion = new DevExpress.XtraEditors.TextEdit();
        this.VentaBitacoraTextComparacion = new DevExpress.XtraEditors.LabelControl();
        this.Efectivo = new DevExpress.XtraEditors.CheckEdit();
        this.DineroElectronico = new DevExpress.XtraEditors.CheckEdit();
        this.TarjetaCredito = new DevExpress.XtraEditors.CheckEdit();
        this.Credito = new DevExpress.XtraEditors.CheckEdit();
        this.AscendenteOpcion = new DevExpress.XtraEditors.CheckButton();
        this.DecendenteOpcion = new DevExpress.XtraEditors.CheckButton();
        this.BuscarPorLabel = new DevExpress.XtraEditors.LabelControl();
        this.BuscarPorText = new DevExpress.XtraEditors.ComboBoxEdit();
        this.LabelFormasPago = new DevExpress.XtraEditors.LabelControl();
        this.VendedorDesdeLabel = new DevExpress.XtraEditors.LabelControl();
        this.TipoReporte = new DevExpress.XtraEditors.ComboBoxEdit();
        this.LabelTipoReporte = new DevExpress.XtraEditors.LabelControl();
        this.BuscarMeseroDesde = new DevExpress.XtraEditors.SimpleButton();
        this.MeseroHastaText = new DevExpress.XtraEditors.LookUpEdit();
        this.BuscarMeseroHasta = new DevExpress.XtraEditors.SimpleButton();
        this.VendedorDesdeText = new DevExpress.XtraEditors.LookUpEdit();
        this.MeseroHastaLabel = new DevExpress.XtraEditors.LabelControl();
        this.FechaFinalText = new DevExpress.XtraEditors.DateEdit();
        this.FechaInicialText = new DevExpress.XtraEditors.DateEdit();
        this.FechaInicialLabel = new DevExpress.XtraEditors.LabelControl();
        this.FechaFinalLabel = new DevExpress.XtraEditors.LabelControl();
        this.ConCampoLabel = new DevExpress.XtraEditors.LabelControl();
        this.ImagenesListado = new DevExpress.Utils.ImageCollection(this.components);
        this.ListadoReportes = new DevExpress.XtraEditors.ImageListBoxControl();
        this.ImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
        this.VisualizarReporte = new DevExpress.XtraEditors.SimpleButton();
        this.SalirReporte = new DevExpress.XtraEditors.SimpleButton();
        this.Filtros.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.TextBitacora.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.TextBitacoraComparacion.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.Efectivo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.DineroElectronico.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.TarjetaCredito.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.Credito.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.BuscarPorText.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.TipoReporte.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.MeseroHastaText.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.VendedorDesdeText.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.FechaFinalText.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.FechaFinalText.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.FechaInicialText.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.FechaInicialText.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ImagenesListado)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ListadoReportes)).BeginInit();
        this.SuspendLayout();
        // 
        // Filtros
        // 
        this.Filtros.Controls.Add(this.VentaBitacora);
        this.Filtros.Controls.Add(this.VentaBitacoraText);
        this.Filtros.Controls.Add(this.TextBitacora);
        this.Filtros.Controls.Add(this.VentaBitacoraComparacion);
        this.Filtros.Controls.Add(this.TextBitacoraComparacion);
        this.Filtros.Controls.Add(this.VentaBitacoraTextComparacion);
        this.Filtros.Controls.Add(this.Efectivo);
        this.Filtros.Controls.Add(this.DineroElectronico);
        this.Filtros.Controls.Add(this.TarjetaCredito);
        this.Filtros.Controls.Add(this.Credito);
        this.Filtros.Controls.Add(this.AscendenteOpcion);
        this.Filtros.Controls.Add(this.DecendenteOpcion);
        this.Filtros.Controls.Add(this.BuscarPorLabel);
        this.Filtros.Controls.Add(this.BuscarPorText);
        this.Filtros.Controls.Add(this.LabelFormasPago);
        this.Filtros.Controls.Add(this.VendedorDesdeLabel);
        this.Filtros.Controls.Add(this.TipoReporte);
        this.Filtros.Controls.Add(this.LabelTipoReporte);
        this.Filtros.Controls.Add(this.BuscarMeseroDesde);
        this.Filtros.Controls.Add(this.MeseroHastaText);
        this.Filtros.Controls.Add(this.BuscarMeseroHasta);
        this.Filtros.Controls.Add(this.VendedorDesdeText);
        this.Filtros.Controls.Add(this.MeseroHastaLabel);
        this.Filtros.Controls.Add(this.FechaFinalText);
        this.Filtros.Controls.Add(this.FechaInicialText);
        this.Filtros.Controls.Add(this.FechaInicialLabel);
        this.Filtros.Controls.Add(this.FechaFinalLabel);
        this.Filtros.Location = new System.Drawing.Point(12, 13);
        this.Filtros.Name = "Filtros";
        this.Filtros.Size = new System.Drawing.Size(435, 313);
        this.Filtros.TabIndex = 0;
        this.Filtros.TabStop = false;
        // 
        // VentaBitacora
        // 
        this.VentaBitacora.Image = ImageResources.SearchImage();
        this.VentaBitacora.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.VentaBitacora.Location = new System.Drawing.Point(397, 32);
        this.VentaBitacora.Name = "VentaBitacora";
        this.VentaBitacora.Size = new System.Drawing.Size(26, 23);
        this.VentaBitacora.TabIndex = 5;
        this.VentaBitacora.Click += new System.EventHandler(this.VentaBitacora_Click);
        // 
        // VentaBitacoraText
        // 
        this.VentaBitacoraText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.VentaBitacoraText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.VentaBitacoraText.Location = new System.Drawing.Point(232, 36);
        this.VentaBitacoraText.Name = "VentaBitacoraText";
        this.VentaBitacoraText.Size = new System.Drawing.Size(37, 13);
        this.VentaBitacoraText.TabIndex = 3;
        this.VentaBitacoraText.Text = "Hasta";
        // 
        // TextBitacora
        // 
        this.TextBitacora.Location = new System.Drawing.Point(271, 33);
        this.TextBitacora.Name = "TextBitacora";
        this.TextBitacora.Size = new System.Drawing.Size(123, 20);
        this.TextBitacora.TabIndex = 4;
        this.TextBitacora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textControl2_KeyDown);
        // 
        // VentaBitacoraComparacion
        // 
        this.VentaBitacoraComparacion.Image = ImageResources.SearchImage();
        this.VentaBitacoraComparacion.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.VentaBitacoraComparacion.Location = new System.Drawing.Point(206, 32);
        this.VentaBitacoraComparacion.Name = "VentaBitacoraComparacion";
        this.VentaBitacoraComparacion.Size = new System.Drawing.Size(26, 23);
        this.VentaBitacoraComparacion.TabIndex = 2;
        this.VentaBitacoraComparacion.Click += new System.EventHandler(this.buttonControl3_Click);
        // 
        // VentaBitacoraTextComparacion
        // 
        this.VentaBitacoraTextComparacion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.VentaBitacoraTextComparacion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.VentaBitacoraTextComparacion.Location = new System.Drawing.Point(13, 36);
        this.VentaBitacoraTextComparacion.Name = "VentaBitacoraTextComparacion";
        this.VentaBitacoraTextComparacion.Size = new System.Drawing.Size(63, 13);
        this.VentaBitacoraTextComparacion.TabIndex = 0;
        this.VentaBitacoraTextComparacion.Text = "Bitacora #";
        // 
        // TextBitacoraComparacion
        // 
        this.TextBitacoraComparacion.Location = new System.Drawing.Point(80, 33);
        this.TextBitacoraComparacion.Name = "TextBitacoraComparacion";
        this.TextBitacoraComparacion.Size = new System.Drawing.Size(123, 20);
        this.TextBitacoraComparacion.TabIndex = 1;
        this.TextBitacoraComparacion.EditValueChanged += new System.EventHandler(this.textControl2_TextChanged);
        this.TextBitacoraComparacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textControl1_KeyDown);
        // 
        // Efectivo
        // 
        this.Efectivo.EditValue = true;
        this.Efectivo.Location = new System.Drawing.Point(294, 161);
        this.Efectivo.Name = "Efectivo";
        this.Efectivo.Properties.Caption = "Efectivo";
        this.Efectivo.Size = new System.Drawing.Size(100, 19);
        this.Efectivo.TabIndex = 22;
        this.Efectivo.Visible = false;
        // 
        // DineroElectronico
        // 
        this.DineroElectronico.EditValue = true;
        this.DineroElectronico.Location = new System.Drawing.Point(294, 186);
        this.DineroElectronico.Name = "DineroElectronico";
        this.DineroElectronico.Properties.Caption = "Dinero Electronico";
        this.DineroElectronico.Size = new System.Drawing.Size(100, 19);
        this.DineroElectronico.TabIndex = 20;
        this.DineroElectronico.Visible = false;
        // 
        // TarjetaCredito
        // 
        this.TarjetaCredito.EditValue = true;
        this.TarjetaCredito.Location = new System.Drawing.Point(78, 161);
        this.TarjetaCredito.Name = "TarjetaCredito";
        this.TarjetaCredito.Properties.Caption = "Tarjeta Credito";
        this.TarjetaCredito.Size = new System.Drawing.Size(100, 19);
        this.TarjetaCredito.TabIndex = 21;
        this.TarjetaCredito.Visible = false;
        // 
        // Credito
        // 
        this.Credito.EditValue = true;
        this.Credito.Location = new System.Drawing.Point(78, 140);
        this.Credito.Name = "Credito";
        this.Credito.Properties.Caption = "Credito";
        this.Credito.Size = new System.Drawing.Size(100, 19);
        this.Credito.TabIndex = 19;
        this.Credito.Visible = false;
        // 
        // AscendenteOpcion
        // 
        this.AscendenteOpcion.Image = ImageResources.SortAscendingImage();
        this.AscendenteOpcion.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.AscendenteOpcion.Location = new System.Drawing.Point(259, 232);
        this.AscendenteOpcion.Name = "AscendenteOpcion";
        this.AscendenteOpcion.Size = new System.Drawing.Size(27, 25);
        this.AscendenteOpcion.TabIndex = 26;
        this.AscendenteOpcion.CheckedChanged += new System.EventHandler(this.AscendenteOpcion_CheckedChanged);
        // 
        // DecendenteOpcion
        // 
        this.DecendenteOpcion.Image = ImageResources.SortDescendingImage();
        this.DecendenteOpcion.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.DecendenteOpcion.Location = new System.Drawing.Point(232, 232);
        this.DecendenteOpcion.Name = "DecendenteOpcion";
        this.DecendenteOpcion.Size = new System.Drawing.Size(27, 25);
        this.DecendenteOpcion.TabIndex = 25;
        this.DecendenteOpcion.CheckedChanged += new System.EventHandler(this.DescendenteOpcion_CheckedChanged);
        // 
        // BuscarPorLabel
        // 
        this.BuscarPorLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.BuscarPorLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.BuscarPorLabel.Location = new System.Drawing.Point(7, 238);
        this.BuscarPorLabel.Name = "BuscarPorLabel";
        this.BuscarPorLabel.Size = new System.Drawing.Size(90, 13);
        this.BuscarPorLabel.TabIndex = 23;
        this.BuscarPorLabel.Text = "Orden por Campo";
        // 
        // BuscarPorText
        // 
        this.BuscarPorText.Location = new System.Drawing.Point(103, 235);
        this.BuscarPorText.Name = "FormaPago";
        this.BuscarPorText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.BuscarPorText.Size = new System.Drawing.Size(123, 20);
        this.BuscarPorText.TabIndex = 24;
        // 
        // LabelFormasPago
        // 
        this.LabelFormasPago.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.LabelFormasPago.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.LabelFormasPago.Location = new System.Drawing.Point(7, 142);
        this.LabelFormasPago.Name = "LabelFormasPago";
        this.LabelFormasPago.Size = new System.Drawing.Size(70, 13);
        this.LabelFormasPago.TabIndex = 18;
        this.LabelFormasPago.Text = "Formas Pago";
        this.LabelFormasPago.Visible = false;
        // 
        // VendedorDesdeLabel
        // 
        this.VendedorDesdeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.VendedorDesdeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.VendedorDesdeLabel.Location = new System.Drawing.Point(7, 116);
        this.VendedorDesdeLabel.Name = "VendedorDesdeLabel";
        this.VendedorDesdeLabel.Size = new System.Drawing.Size(70, 13);
        this.VendedorDesdeLabel.TabIndex = 16;
        this.VendedorDesdeLabel.Text = "Vendedor Por";
        // 
        // TipoReporte
        // 
        this.TipoReporte.Location = new System.Drawing.Point(80, 113);
        this.TipoReporte.Name = "TipoReporte";
        this.TipoReporte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.TipoReporte.Size = new System.Drawing.Size(123, 20);
        this.TipoReporte.TabIndex = 17;
        // 
        // LabelTipoReporte
        // 
        this.LabelTipoReporte.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.LabelTipoReporte.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.LabelTipoReporte.Location = new System.Drawing.Point(234, 88);
        this.LabelTipoReporte.Name = "LabelTipoReporte";
        this.LabelTipoReporte.Size = new System.Drawing.Size(34, 13);
        this.LabelTipoReporte.TabIndex = 13;
        this.LabelTipoReporte.Text = "Hasta";
        // 
        // MeseroHastaLabel
        // 
        this.MeseroHastaLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.MeseroHastaLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.MeseroHastaLabel.Location = new System.Drawing.Point(7, 89);
        this.MeseroHastaLabel.Name = "MeseroHastaLabel";
        this.MeseroHastaLabel.Size = new System.Drawing.Size(70, 13);
        this.MeseroHastaLabel.TabIndex = 10;
        this.MeseroHastaLabel.Text = "Codigo Mhasta";
        // 
        // BuscarMeseroDesde
        // 
        this.BuscarMeseroDesde.Image = ImageResources.SearchImage();
        this.BuscarMeseroDesde.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.BuscarMeseroDesde.Location = new System.Drawing.Point(397, 84);
        this.BuscarMeseroDesde.Name = "BuscarMeseroDesde";
        this.BuscarMeseroDesde.Size = new System.Drawing.Size(26, 23);
        this.BuscarMeseroDesde.TabIndex = 15;
        this.BuscarMeseroDesde.Click += new System.EventHandler(this.BuscarCliente_Click);
        // 
        // MeseroHastaText
        // 
        this.MeseroHastaText.Location = new System.Drawing.Point(271, 85);
        this.MeseroHastaText.Name = "MeseroHastaText";
        this.MeseroHastaText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.MeseroHastaText.Properties.NullText = "";
        this.MeseroHastaText.Size = new System.Drawing.Size(123, 20);
        this.MeseroHastaText.TabIndex = 14;
        // 
        // BuscarMeseroHasta
        // 
        this.BuscarMeseroHasta.Image = ImageResources.SearchImage();
        this.BuscarMeseroHasta.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.BuscarMeseroHasta.Location = new System.Drawing.Point(206, 84);
        this.BuscarMeseroHasta.Name = "BuscarMeseroHasta";
        this.BuscarMeseroHasta.Size = new System.Drawing.Size(26, 23);
        this.BuscarMeseroHasta.TabIndex = 12;
        this.BuscarMeseroHasta.Click += new System.EventHandler(this.BuscarVendedor_Click);
        // 
        // VendedorDesdeText
        // 
        this.VendedorDesdeText.Location = new System.Drawing.Point(80, 85);
        this.VendedorDesdeText.Name = "VendedorDesdeText";
        this.VendedorDesdeText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.VendedorDesdeText.Properties.NullText = "";
        this.VendedorDesdeText.Size = new System.Drawing.Size(123, 20);
        this.VendedorDesdeText.TabIndex = 11;
        this.VendedorDesdeText.EditValueChanged += new System.EventHandler(this.VendedorDesdeText_EditValueChanged);
        // 
        // FechaFinalText
        // 
        this.FechaFinalText.EditValue = null;
        this.FechaFinalText.Location = new System.Drawing.Point(271, 59);
        this.FechaFinalText.Name = "FechaFinalText";
        this.FechaFinalText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.FechaFinalText.Properties.ValidateOnEnterKey = true;
        this.FechaFinalText.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.FechaFinalText.Size = new System.Drawing.Size(123, 20);
        this.FechaFinalText.TabIndex = 9;
        // 
        // FechaInicialText
        // 
        this.FechaInicialText.EditValue = null;
        this.FechaInicialText.Location = new System.Drawing.Point(80, 59);
        this.FechaInicialText.Name = "FechaInicialText";
        this.FechaInicialText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.FechaInicialText.Properties.ValidateOnEnterKey = true;
        this.FechaInicialText.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.FechaInicialText.Size = new System.Drawing.Size(123, 20);
        this.FechaInicialText.TabIndex = 7;
        // 
        // FechaInicialLabel
        // 
        this.FechaInicialLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.FechaInicialLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.FechaInicialLabel.Location = new System.Drawing.Point(7, 62);
        this.FechaInicialLabel.Name = "FechaInicialLabel";
        this.FechaInicialLabel.Size = new System.Drawing.Size(70, 13);
        this.FechaInicialLabel.TabIndex = 6;
        this.FechaInicialLabel.Text = "Fecha Historial";
        // 
        // FechaFinalLabel
        // 
        this.FechaFinalLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.FechaFinalLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.FechaFinalLabel.Location = new System.Drawing.Point(234, 62);
        this.FechaFinalLabel.Name = "FechaFinalTextLabel";
        this.FechaFinalLabel.Size = new System.Drawing.Size(34, 13);
        this.FechaFinalLabel.TabIndex = 8;
        this.FechaFinalLabel.Text = "Hasta";
        // 
        // ConCampoLabel
        // 
        this.ConCampoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.ConCampoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.ConCampoLabel.Location = new System.Drawing.Point(452, 23);
        this.ConCampoLabel.Name = "ConCampoLabel";
        this.ConCampoLabel.Size = new System.Drawing.Size(84, 13);
        this.ConCampoLabel.TabIndex = 1;
        this.ConCampoLabel.Text = "Visualizar Reporte";
        // 
        // ImagenesListado
        // 
        this.ImagenesListado.ImageSize = new System.Drawing.Size(32, 32);
        this.ImagenesListado.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImagenesListado.ImageStream")));
        this.ImagenesListado.Images.SetKeyName(0, "871153.png");
        // 
        // ListadoReportes
        // 
        this.ListadoReportes.ImageList = this.ImagenesListado;
        this.ListadoReportes.Location = new System.Drawing.Point(453, 42);
        this.ListadoReportes.Name = "ListadoReportes";
        this.ListadoReportes.Size = new System.Drawing.Size(225, 283);
        this.ListadoReportes.TabIndex = 2;
        // 
        // ImprimirReporte
        // 
        this.ImprimirReporte.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ImprimirReporte.Appearance.Options.UseFont = true;
        this.ImprimirReporte.Image = ImageResources.PrintImage();
        this.ImprimirReporte.Location = new System.Drawing.Point(696, 52);
        this.ImprimirReporte.Name = "ImprimirReporte";
        this.ImprimirReporte.Size = new System.Drawing.Size(84, 24);
        this.ImprimirReporte.TabIndex = 4;
        this.ImprimirReporte.Text = "Imprimir";
        this.ImprimirReporte.Click += new System.EventHandler(this.ImprimirReporte_Click);
        // 
        // VisualizarReporte
        // 
        this.VisualizarReporte.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.VisualizarReporte.Appearance.Options.UseFont = true;
        this.VisualizarReporte.Image = ImageResources.PreviewImage();
        this.VisualizarReporte.Location = new System.Drawing.Point(696, 23);
        this.VisualizarReporte.Name = "VisualizarReporte";
        this.VisualizarReporte.Size = new System.Drawing.Size(84, 24);
        this.VisualizarReporte.TabIndex = 3;
        this.VisualizarReporte.Text = "Visualizar";
        this.VisualizarReporte.Click += new System.EventHandler(this.VisualizarReporte_Click);
        // 
        // SalirReporte
        // 
        this.SalirReporte.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.SalirReporte.Appearance.Options.UseFont = true;
        this.SalirReporte.Image = ImageResources.CloseImage();
        this.SalirReporte.Location = new System.Drawing.Point(696, 301);
        this.SalirReporte.Name = "SalirReporte";
        this.SalirReporte.Size = new System.Drawing.Size(84, 24);
        this.SalirReporte.TabIndex = 5;
        this.SalirReporte.Text = "Cerrar";
        this.SalirReporte.Click += new System.EventHandler(this.SalirReporte_Click);
        // 
        // HistorialPagos
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 351);
        this.Controls.Add(this.ListadoReportes);
        this.Controls.Add(this.Filtros);
        this.Controls.Add(this.ConCampoLabel);
        this.Controls.Add(this.ImprimirReporte);
        this.Controls.Add(this.VisualizarReporte);
        this.Controls.Add(this.SalirReporte);
        this.Name = "HistorialPagos";
        this.Text = "Distribucion de Platos";
        this.Load += new System.EventHandler(this.HistorialPagos_Load);
        this.Filtros.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.TextBitacora.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.TextBitacoraComparacion.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.Efectivo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.DineroElectronico.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.TarjetaCredito.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.Credito.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.BuscarPorText.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.TipoReporte.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.MeseroHastaText.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.VendedorDesdeText.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.FechaFinalText.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.FechaFinalText.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.FechaInicialText.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.FechaInicialText.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ImagenesListado)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ListadoReportes)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion

    #endregion
}

/*
 * Edits one database record in a DevExpress dialog, either creating a new record or loading an
 * existing one by its code. The current mode is held in enmEstadoActual and also in the captions
 * of btnGuardar and btnNuevo: the click handlers compare those captions with StringTable texts to
 * decide whether to save, unlock for editing or start a new record. Saving goes through
 * GuardarCambios, which builds an insert or update with SqlBatch and, on success, refreshes any
 * open ItemListForm. CargarPermisos is called again after each caption change, because which
 * buttons it disables depends on the caption in place at that moment.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

public sealed class RecordEditForm4 : XtraForm
{
    /// <summary>
    /// Connection source taken from SettingsStore; every QueryExecutor in this form is built on it.
    /// </summary>
    PostgresDatabase objBancada;
    /// <summary>
    /// Shared executor that each query method replaces with a fresh instance before running, so no
    /// command text or parameters carry over between queries.
    /// </summary>
    QueryExecutor objEjecutarSentencia;
    /// <summary>
    /// Form mode: New and Saved send GuardarCambios down the insert path, Edit sends it down the
    /// update path, and only New and Edit make FormClosing ask whether to save.
    /// </summary>
    AppUtilities.FormMode enmEstadoActual;
    /// <summary>
    /// Code of the record to load, set only by the editing constructor and used as the query
    /// parameter in MostrarRegistro.
    /// </summary>
    string strCodigo;

    IContainer components = null;

    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.TextEdit txtCodigo;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.TextEdit txtDescripcion;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraEditors.TextEdit txtCampo2;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    private DevExpress.XtraEditors.TextEdit txtCampo3;
    private DevExpress.XtraEditors.LabelControl labelControl8;
    private DevExpress.XtraEditors.TextEdit txtCampo4;
    private DevExpress.XtraEditors.LabelControl labelControl9;
    private DevExpress.XtraEditors.MemoEdit txtComentario;
    private DevExpress.XtraEditors.ComboBoxEdit cmbTipo;
    private DevExpress.XtraEditors.MemoEdit txtMensaje;
    private System.Windows.Forms.Panel pnlEdicion;
    private DevExpress.XtraEditors.SimpleButton btnSalir;
    private DevExpress.XtraEditors.SimpleButton btnGuardar;
    private DevExpress.XtraEditors.TextEdit txtCampo1;
    private DevExpress.XtraEditors.SimpleButton btnAyudaTipos;
    private DevExpress.XtraEditors.SimpleButton btnNuevo;

    /// <summary>
    /// Blank-form constructor: the mode starts as New, and permissions are applied later by
    /// Formulario_Load.
    /// </summary>
    public RecordEditForm4()
    {
        InitializeComponent();

        objBancada = SettingsStore.Source;
        enmEstadoActual = AppUtilities.FormMode.New;
        InicializaFormulario();
    }

    /// <summary>
    /// Opens an existing record. txtCodigo is disabled because the update in GuardarCambios matches
    /// the row by the code text, so changing it would target a different row. InicializaFormulario
    /// must run before MostrarRegistro, or the cleared values would overwrite the loaded ones.
    /// </summary>
    public RecordEditForm4(string codigo)
    {
        InitializeComponent();

        objBancada = SettingsStore.Source;
        enmEstadoActual = AppUtilities.FormMode.Edit;
        CargarPermisos();
        CargarPermisosAyuda();
        strCodigo = codigo;
        txtCodigo.Enabled = false;
        InicializaFormulario();
        MostrarRegistro();
    }

    /// <summary>
    /// Applies the current user's profile rights to btnNuevo and btnGuardar. The first query finds
    /// the user, and the profile value is read from the first row; the second query returns rights
    /// rows for that profile. It only ever disables buttons: a single row with the new right false
    /// disables btnNuevo for good, and btnGuardar is disabled only while it shows one of its two
    /// save captions. If either query fails or the user is not found, the buttons keep their
    /// current state.
    /// </summary>
    private void CargarPermisos()
    {
        string strUsuario = AppSettings.CurrentUser;
        string strSql = string.Empty;
        DataTable dtbRegistros = null;
        objEjecutarSentencia = new QueryExecutor(objBancada);
        // Single quotes are doubled so that a name such as O'Neil stays inside the SQL string
        // literal; a null user name becomes an empty string instead of throwing.
        strSql = StringTable.bju(-3995361) + (strUsuario ?? string.Empty).Replace("'", "''") + StringTable.bju(-3995284);
        objEjecutarSentencia.SetCommandText(strSql);
        int intResultado = objEjecutarSentencia.FillTable(StringTable.bju(-3995302), ref dtbRegistros);
        // FillTable returning a value above zero is treated as failure here and throughout the
        // form; zero or below counts as success.
        if (intResultado > 0 || dtbRegistros == null || dtbRegistros.Rows.Count == 0)
        {
            return;
        }

        DataRow drwUsuario = dtbRegistros.Rows[0];
        string strPerfil = AppUtilities.ToStringOrEmpty(drwUsuario[StringTable.bju(-3995312)]);
        strSql = StringTable.bju(-3995314) + strPerfil.Replace("'", "''") + StringTable.bju(-4041406);
        objEjecutarSentencia.SetCommandText(strSql);
        intResultado = objEjecutarSentencia.FillTable(StringTable.bju(-3995302), ref dtbRegistros);
        if (intResultado > 0 || dtbRegistros == null)
        {
            return;
        }

        foreach (DataRow Registro in dtbRegistros.Rows)
        {
            bool blnNuevo = AppUtilities.ToBoolOrFalse(Registro[StringTable.bju(-3995438)]);
            bool blnModificar = AppUtilities.ToBoolOrFalse(Registro[StringTable.bju(-3995447)]);
            if (!blnNuevo)
            {
                btnNuevo.Enabled = false;
            }
            if (!blnModificar)
            {
                // btnGuardar is left enabled while it shows the view caption, so the user can
                // still switch to edit mode; btnGuardar_Click then calls this method again and the
                // button is disabled at that point.
                if (btnGuardar.Text == StringTable.bju(-3989575))
                {
                    btnGuardar.Enabled = false;
                }
                if (btnGuardar.Text == StringTable.bju(-3989590))
                {
                    btnGuardar.Enabled = false;
                }
            }
        }
    }

    /// <summary>
    /// Same two-step lookup as CargarPermisos, but against a different rights query; it disables
    /// btnAyudaTipos when any returned row has its consult flag false. It is called only from the
    /// editing constructor.
    /// </summary>
    private void CargarPermisosAyuda()
    {
        string strUsuario = AppSettings.CurrentUser;
        string strSql = string.Empty;
        DataTable dtbRegistros = null;
        objEjecutarSentencia = new QueryExecutor(objBancada);
        strSql = StringTable.bju(-3995361) + (strUsuario ?? string.Empty).Replace("'", "''") + StringTable.bju(-3995284);
        objEjecutarSentencia.SetCommandText(strSql);
        int intResultado = objEjecutarSentencia.FillTable(StringTable.bju(-3995302), ref dtbRegistros);
        if (intResultado > 0 || dtbRegistros == null || dtbRegistros.Rows.Count == 0)
        {
            return;
        }

        DataRow drwUsuario = dtbRegistros.Rows[0];
        string strPerfil = AppUtilities.ToStringOrEmpty(drwUsuario[StringTable.bju(-3995312)]);
        strSql = StringTable.bju(-3995314) + strPerfil.Replace("'", "''") + StringTable.bju(-4030690);
        objEjecutarSentencia.SetCommandText(strSql);
        intResultado = objEjecutarSentencia.FillTable(StringTable.bju(-3995302), ref dtbRegistros);
        if (intResultado > 0 || dtbRegistros == null)
        {
            return;
        }

        foreach (DataRow Registro in dtbRegistros.Rows)
        {
            bool blnConsultar = AppUtilities.ToBoolOrFalse(Registro[StringTable.bju(-3995417)]);
            if (!blnConsultar)
            {
                btnAyudaTipos.Enabled = false;
            }
        }
    }

    /// <summary>
    /// Clears all nine editors to empty strings. It is used both when the form is built and when
    /// btnNuevo starts another record.
    /// </summary>
    private void InicializaFormulario()
    {
        txtCodigo.EditValue = string.Empty;
        txtDescripcion.EditValue = string.Empty;
        txtComentario.EditValue = string.Empty;
        txtCampo1.EditValue = string.Empty;
        txtCampo2.EditValue = string.Empty;
        cmbTipo.EditValue = string.Empty;
        txtCampo3.EditValue = string.Empty;
        txtCampo4.EditValue = string.Empty;
        txtMensaje.EditValue = string.Empty;
    }

    /// <summary>
    /// Loads the record with code strCodigo through a parameterized query and copies nine columns
    /// into the editors. If more than one row matched, the last row's values would remain.
    /// </summary>
    private void MostrarRegistro()
    {
        DataTable dtbRegistro = null;
        objEjecutarSentencia = new QueryExecutor(objBancada);
        objEjecutarSentencia.SetCommandText(StringTable.bju(-4021480));
        objEjecutarSentencia.AddParameter(StringTable.bju(-3989525), strCodigo);
        int intResultado = objEjecutarSentencia.FillTable(StringTable.bju(-3995302), ref dtbRegistro);
        if (intResultado <= 0)
        {
            foreach (DataRow Registro in dtbRegistro.Rows)
            {
                txtCodigo.EditValue = AppUtilities.ToStringOrEmpty(Registro[StringTable.bju(-3951424)]);
                txtDescripcion.EditValue = AppUtilities.ToStringOrEmpty(Registro[StringTable.bju(-4041633)]);
                txtComentario.EditValue = AppUtilities.ToStringOrEmpty(Registro[StringTable.bju(-3954360)]);
                txtCampo1.EditValue = AppUtilities.ToStringOrEmpty(Registro[StringTable.bju(-4034163)]);
                txtCampo2.EditValue = AppUtilities.ToStringOrEmpty(Registro[StringTable.bju(-4034110)]);
                txtCampo3.EditValue = AppUtilities.ToStringOrEmpty(Registro[StringTable.bju(-4034544)]);
                cmbTipo.EditValue = AppUtilities.ToStringOrEmpty(Registro[StringTable.bju(-3951354)]);
                txtCampo4.EditValue = AppUtilities.ToStringOrEmpty(Registro[StringTable.bju(-4041813)]);
                txtMensaje.EditValue = AppUtilities.ToStringOrEmpty(Registro[StringTable.bju(-3993072)]);
            }
        }
    }

    private void btnGuardar_Click(object sender, EventArgs e)
    {
        // The two save captions mean the editors are unlocked and this click should save the
        // record. The view caption means this click unlocks the form for editing instead.
        bool blnConfirmar = (btnGuardar.Text == StringTable.bju(-3989575)) || (btnGuardar.Text == StringTable.bju(-3989590));
        if (blnConfirmar)
        {
            if (txtCodigo.Text.Trim().Equals(string.Empty))
            {
                MessageBox.Show(StringTable.bju(-4021396), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtCodigo.Focus();
            }
            else
            {
                string strCodigoNuevo = Convert.ToString(txtCodigo.EditValue);
                DataTable dtbRegistros = null;
                objEjecutarSentencia = new QueryExecutor(objBancada);
                // Reads the existing records before saving. If this read fails, nothing is saved.
                objEjecutarSentencia.SetCommandText(StringTable.bju(-4021428));
                int intResultado = objEjecutarSentencia.FillTable(StringTable.bju(-3995302), ref dtbRegistros);
                if (intResultado > 0)
                {
                    return;
                }

                if (enmEstadoActual == AppUtilities.FormMode.Edit)
                {
                    // After the update, the form goes to view mode: the save button gets the view
                    // caption and image 1, and the editor panel is locked.
                    GuardarCambios();
                    btnGuardar.Text = StringTable.bju(-3989694);
                    btnGuardar.ImageIndex = 1;
                    Desactivar();
                    CargarPermisos();
                }
                else
                {
                    // GuardarCambios takes the insert path for both New and Saved. It sets Saved
                    // only when the insert succeeds, so any other state means the save failed.
                    enmEstadoActual = AppUtilities.FormMode.New;
                    GuardarCambios();
                    if (enmEstadoActual != AppUtilities.FormMode.Saved)
                    {
                        txtCodigo.Focus();
                        return;
                    }
                    foreach (DataRow Registro in dtbRegistros.Rows)
                    {
                        if (strCodigoNuevo == AppUtilities.ToStringOrEmpty(Registro[StringTable.bju(-3951424)]))
                        {
                            txtCodigo.Focus();
                            return;
                        }
                    }
                    // After a successful insert the form also shows btnNuevo's start caption, so
                    // another record can be begun from the locked view.
                    btnGuardar.Text = StringTable.bju(-3989694);
                    btnGuardar.ImageIndex = 1;
                    btnNuevo.Text = StringTable.bju(-3989673);
                    btnNuevo.Enabled = true;
                    Desactivar();
                    CargarPermisos();
                }
            }
        }
        else if (btnGuardar.Text == StringTable.bju(-3989694))
        {
            // Switches from view to edit. The code field stays disabled because it is the key of
            // the update. CargarPermisos then runs against the edit caption, which disables saving
            // for profiles that lack the modify right.
            Activar();
            btnGuardar.Text = StringTable.bju(-3989590);
            txtCodigo.Enabled = false;
            enmEstadoActual = AppUtilities.FormMode.Edit;
            btnGuardar.ImageIndex = 3;
            CargarPermisos();
        }
    }

    /// <summary>
    /// Saves the editor values. In New or Saved mode it inserts a row after rejecting a code that
    /// already exists; in Edit mode it updates the row whose code equals txtCodigo.Text. On success
    /// the mode becomes Saved and list forms are refreshed; on failure the SqlBatch message is
    /// appended to an error box and the mode does not change.
    /// </summary>
    private void GuardarCambios()
    {
        string strMensaje = string.Empty;
        if (txtCodigo.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.bju(-4021396), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            txtCodigo.Focus();
            return;
        }

        SqlBatch objSentencia = new SqlBatch();
        // Saved also takes the insert path. Saving again after an insert therefore hits the
        // duplicate check instead of inserting a second copy.
        bool blnSecuencia = (enmEstadoActual == AppUtilities.FormMode.New) || (enmEstadoActual == AppUtilities.FormMode.Saved);

        if (blnSecuencia)
        {
            string strCodigoNuevo = Convert.ToString(txtCodigo.EditValue);
            DataTable dtbRegistros = null;
            objEjecutarSentencia = new QueryExecutor(objBancada);
            objEjecutarSentencia.SetCommandText(StringTable.bju(-4021428));
            int intResultado = objEjecutarSentencia.FillTable(StringTable.bju(-3995302), ref dtbRegistros);
            if (intResultado > 0)
            {
                return;
            }

            foreach (DataRow Registro in dtbRegistros.Rows)
            {
                // The codes are compared as exact strings, so "A1" and "a1" or "A1 " count as
                // different codes.
                if (strCodigoNuevo == AppUtilities.ToStringOrEmpty(Registro[StringTable.bju(-3951424)]))
                {
                    MessageBox.Show(StringTable.bju(-4021332), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtCodigo.Focus();
                    return;
                }
            }

            objSentencia.Start(SqlBatch.StatementKind.Insert, StringTable.bju(-4041478));
            objSentencia.AddColumn(StringTable.bju(-3951424), txtCodigo.EditValue);
            objSentencia.AddColumn(StringTable.bju(-4041633), txtDescripcion.EditValue);
            objSentencia.AddColumn(StringTable.bju(-3954360), txtComentario.EditValue);
            objSentencia.AddColumn(StringTable.bju(-4034163), txtCampo1.EditValue);
            objSentencia.AddColumn(StringTable.bju(-4034110), txtCampo2.EditValue);
            objSentencia.AddColumn(StringTable.bju(-4034544), txtCampo3.EditValue);
            objSentencia.AddColumn(StringTable.bju(-3951354), cmbTipo.EditValue);
            objSentencia.AddColumn(StringTable.bju(-4041813), txtCampo4.EditValue);
            objSentencia.AddColumn(StringTable.bju(-3993072), txtMensaje.EditValue);
            // Commit is called before Execute on every batch in this form. Execute returning 0
            // means success.
            objSentencia.Commit();

            if (objSentencia.Execute(out strMensaje) == 0)
            {
                enmEstadoActual = AppUtilities.FormMode.Saved;
                MessageBox.Show(StringTable.bju(-4021250), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                AccionarBoton();
            }
            else
            {
                MessageBox.Show(StringTable.bju(-4021285) + strMensaje, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        else if (enmEstadoActual == AppUtilities.FormMode.Edit)
        {
            objSentencia.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4041478));
            objSentencia.AddColumn(StringTable.bju(-3951424), txtCodigo.EditValue);
            objSentencia.AddColumn(StringTable.bju(-4041633), txtDescripcion.EditValue);
            objSentencia.AddColumn(StringTable.bju(-3954360), txtComentario.EditValue);
            objSentencia.AddColumn(StringTable.bju(-4034163), txtCampo1.EditValue);
            objSentencia.AddColumn(StringTable.bju(-4034110), txtCampo2.EditValue);
            objSentencia.AddColumn(StringTable.bju(-4034544), txtCampo3.EditValue);
            objSentencia.AddColumn(StringTable.bju(-3951354), cmbTipo.EditValue);
            objSentencia.AddColumn(StringTable.bju(-4041813), txtCampo4.EditValue);
            objSentencia.AddColumn(StringTable.bju(-3993072), txtMensaje.EditValue);
            // The WHERE clause matches the code column against the current code text, using the
            // comparison operator from StringTable.
            objSentencia.AddWhere(StringTable.bju(-3951424), StringTable.bju(-3990232), txtCodigo.Text, string.Empty);
            objSentencia.Commit();

            if (objSentencia.Execute(out strMensaje) == 0)
            {
                enmEstadoActual = AppUtilities.FormMode.Saved;
                MessageBox.Show(StringTable.bju(-4043714), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                AccionarBoton();
            }
            else
            {
                MessageBox.Show(StringTable.bju(-4021285) + strMensaje, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }

    /// <summary>
    /// Scans Application.OpenForms by index and calls RefreshGrid on each form whose Name matches
    /// the list form's name. The cast assumes any form with that name is an ItemListForm.
    /// </summary>
    private void AccionarBoton()
    {
        Form objFormularios;
        int intRecorrerFormulario = 0;
        while (intRecorrerFormulario < Application.OpenForms.Count)
        {
            objFormularios = Application.OpenForms[intRecorrerFormulario];
            bool blnVerificacion = (objFormularios.Name.Equals(StringTable.bju(-4041749)));
            if (blnVerificacion)
            {
                ItemListForm objFrmBuscar = (ItemListForm)objFormularios;
                objFrmBuscar.RefreshGrid();
            }
            intRecorrerFormulario = intRecorrerFormulario + 1;
        }
    }

    /// <summary>
    /// Close goes through Formulario_FormClosing, so unsaved New or Edit work still triggers the
    /// save prompt.
    /// </summary>
    private void btnSalir_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Disabling the panel locks every editor at once, because all editors and labels are children
    /// of pnlEdicion; the bottom buttons lie outside it and remain usable.
    /// </summary>
    private void Desactivar()
    {
        pnlEdicion.Enabled = false;
    }

    private void Activar()
    {
        pnlEdicion.Enabled = true;
    }

    /// <summary>
    /// Runs after the constructor, so permissions are applied again here before the type list is
    /// filled.
    /// </summary>
    private void Formulario_Load(object sender, EventArgs e)
    {
        CargarPermisos();
        LlenarCombos();
    }

    /// <summary>
    /// Fills the cmbTipo list from a query. A new row inserted at index 0 makes the first list
    /// entry come from that unfilled row, ahead of the queried values.
    /// </summary>
    private void LlenarCombos()
    {
        objEjecutarSentencia = new QueryExecutor(objBancada);
        objEjecutarSentencia.SetCommandText(StringTable.bju(-4021717));

        DataTable dtbRegistros = null;
        objEjecutarSentencia.FillTable(StringTable.bju(-3995302), ref dtbRegistros);

        DataRow drwNuevo = dtbRegistros.NewRow();
        dtbRegistros.Rows.InsertAt(drwNuevo, 0);

        foreach (DataRow Registro in dtbRegistros.Rows)
        {
            cmbTipo.Properties.Items.Add(AppUtilities.ToStringOrEmpty(Registro[StringTable.bju(-3992728)]));
        }
    }

    /// <summary>
    /// Opens the type selection dialog modally; this form waits until it closes.
    /// </summary>
    private void btnAyudaTipos_Click(object sender, EventArgs e)
    {
        SelectionForm3 objFormulario = new SelectionForm3();
        objFormulario.ShowDialog();
    }

    /// <summary>
    /// Deletes the record whose code is shown, after a Yes/No confirmation. On success the mode is
    /// set to Deleted before Close, so FormClosing skips its save prompt. Open list forms are then
    /// refreshed and their button states updated.
    /// </summary>
    private void btnEliminar_Click(object sender, EventArgs e)
    {
        string strCodigoEliminar = Convert.ToString(txtCodigo.EditValue);
        string strMensaje = string.Empty;
        DialogResult resultado = MessageBox.Show(StringTable.bju(-4021750) + strCodigoEliminar + StringTable.bju(-4033852), Messages.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (resultado == DialogResult.No)
        {
            return;
        }

        SqlBatch objSentencia = new SqlBatch();
        objSentencia.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-4041478));
        objSentencia.AddWhere(StringTable.bju(-3951424), StringTable.bju(-3990232), strCodigoEliminar, string.Empty);
        objSentencia.Commit();

        if (objSentencia.Execute(out strMensaje) == 0)
        {
            enmEstadoActual = AppUtilities.FormMode.Deleted;
            AccionarBoton();
            ActualizarBotonesLista();
            Close();
            MessageBox.Show(StringTable.bju(-4030804), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        else
        {
            MessageBox.Show(StringTable.bju(-3989794) + strMensaje, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    /// <summary>
    /// Same scan as AccionarBoton, but calls UpdateButtonStates on each matching list form.
    /// </summary>
    private void ActualizarBotonesLista()
    {
        Form objFormularios;
        int intRecorrerFormulario = 0;
        while (intRecorrerFormulario < Application.OpenForms.Count)
        {
            objFormularios = Application.OpenForms[intRecorrerFormulario];
            bool blnVerificacion = (objFormularios.Name.Equals(StringTable.bju(-4041749)));
            if (blnVerificacion)
            {
                ItemListForm objFrmBuscar = (ItemListForm)objFormularios;
                objFrmBuscar.UpdateButtonStates();
            }
            intRecorrerFormulario = intRecorrerFormulario + 1;
        }
    }

    /// <summary>
    /// In New or Edit mode, asks whether to save before closing. Yes runs the save handler and
    /// cancels this close, so the user must close again; after a successful save the mode is Saved
    /// and no prompt appears. Cancel keeps the form open. No, or any other mode, closes the form
    /// and notifies the main form.
    /// </summary>
    private void Formulario_FormClosing(object sender, FormClosingEventArgs e)
    {
        if ((enmEstadoActual == AppUtilities.FormMode.Edit) || (enmEstadoActual == AppUtilities.FormMode.New))
        {
            string strMensaje = String.Format(StringTable.bju(-4030839), txtCodigo.EditValue);
            DialogResult resultado = MessageBox.Show(strMensaje, Messages.Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            if (resultado == DialogResult.Yes)
            {
                btnGuardar_Click(sender, e);
                e.Cancel = true;
                return;
            }
            if (resultado == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
        }
        AppUtilities.NotifyMainForm(AppUtilities.Resource17);
    }

    /// <summary>
    /// btnNuevo toggles between two captions. From the start caption it clears and unlocks the form
    /// for a new record and switches to the second caption. From the second caption it closes the
    /// form if the mode is still New, which leads into the save prompt; in any other mode it
    /// returns to the locked view.
    /// </summary>
    private void btnNuevo_Click(object sender, EventArgs e)
    {
        if (btnNuevo.Text == StringTable.bju(-3989673))
        {
            Activar();
            InicializaFormulario();
            txtCodigo.Enabled = true;
            enmEstadoActual = AppUtilities.FormMode.New;
            btnGuardar.Text = StringTable.bju(-3989575);
            btnGuardar.ImageIndex = 2;
            btnNuevo.Text = StringTable.bju(-3997153);
            btnNuevo.ImageIndex = 1;
            CargarPermisos();
        }
        else if (btnNuevo.Text == StringTable.bju(-3997153))
        {
            if (enmEstadoActual == AppUtilities.FormMode.New)
            {
                Close();
            }
            else
            {
                btnNuevo.Text = StringTable.bju(-3989673);
                btnNuevo.ImageIndex = 0;
                Desactivar();
                btnGuardar.Text = StringTable.bju(-3989694);
                btnGuardar.ImageIndex = 3;
                CargarPermisos();
            }
        }
    }

    /// <summary>
    /// Disposes designer components when disposing is true, then lets the base form release its own
    /// resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout. The starting captions set here, a save caption on btnGuardar and the
    /// start caption on btnNuevo, are the values the click handlers compare against, so changing
    /// them changes the form's starting mode. The Load and FormClosing handlers and all the button
    /// Click events, except Eliminar's, are attached here.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordEditForm4));
        labelControl1 = new DevExpress.XtraEditors.LabelControl();
        txtCodigo = new DevExpress.XtraEditors.TextEdit();
        labelControl2 = new DevExpress.XtraEditors.LabelControl();
        txtDescripcion = new DevExpress.XtraEditors.TextEdit();
        labelControl3 = new DevExpress.XtraEditors.LabelControl();
        labelControl4 = new DevExpress.XtraEditors.LabelControl();
        labelControl5 = new DevExpress.XtraEditors.LabelControl();
        txtCampo2 = new DevExpress.XtraEditors.TextEdit();
        labelControl6 = new DevExpress.XtraEditors.LabelControl();
        labelControl7 = new DevExpress.XtraEditors.LabelControl();
        txtCampo3 = new DevExpress.XtraEditors.TextEdit();
        labelControl8 = new DevExpress.XtraEditors.LabelControl();
        txtCampo4 = new DevExpress.XtraEditors.TextEdit();
        labelControl9 = new DevExpress.XtraEditors.LabelControl();
        txtComentario = new DevExpress.XtraEditors.MemoEdit();
        cmbTipo = new DevExpress.XtraEditors.ComboBoxEdit();
        txtMensaje = new DevExpress.XtraEditors.MemoEdit();
        pnlEdicion = new System.Windows.Forms.Panel();
        btnAyudaTipos = new DevExpress.XtraEditors.SimpleButton();
        txtCampo1 = new DevExpress.XtraEditors.TextEdit();
        btnSalir = new DevExpress.XtraEditors.SimpleButton();
        btnGuardar = new DevExpress.XtraEditors.SimpleButton();
        btnNuevo = new DevExpress.XtraEditors.SimpleButton();
        ((ISupportInitialize)txtCodigo.Properties).BeginInit();
        ((ISupportInitialize)txtDescripcion.Properties).BeginInit();
        ((ISupportInitialize)txtCampo2.Properties).BeginInit();
        ((ISupportInitialize)txtCampo3.Properties).BeginInit();
        ((ISupportInitialize)txtCampo4.Properties).BeginInit();
        ((ISupportInitialize)txtComentario.Properties).BeginInit();
        ((ISupportInitialize)cmbTipo.Properties).BeginInit();
        ((ISupportInitialize)txtMensaje.Properties).BeginInit();
        pnlEdicion.SuspendLayout();
        ((ISupportInitialize)txtCampo1.Properties).BeginInit();
        SuspendLayout();
        // 
        // labelControl1
        // 
        labelControl1.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        labelControl1.Location = new Point(78, 21);
        labelControl1.Name = StringTable.bju(-3981755);
        labelControl1.Size = new Size(36, 14);
        labelControl1.TabIndex = 0;
        labelControl1.Text = StringTable.bju(-4031461);
        // 
        // txtCodigo
        // 
        txtCodigo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        txtCodigo.Location = new Point(120, 18);
        txtCodigo.Name = StringTable.bju(-4031126);
        txtCodigo.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        txtCodigo.Properties.Appearance.Options.UseFont = true;
        txtCodigo.Size = new Size(198, 21);
        txtCodigo.TabIndex = 1;
        // 
        // labelControl2
        // 
        labelControl2.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        labelControl2.Location = new Point(63, 52);
        labelControl2.Name = StringTable.bju(-3981611);
        labelControl2.Size = new Size(51, 14);
        labelControl2.TabIndex = 2;
        labelControl2.Text = StringTable.bju(-3949492);
        // 
        // txtDescripcion
        // 
        txtDescripcion.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        txtDescripcion.Location = new Point(120, 50);
        txtDescripcion.Name = StringTable.bju(-4021633);
        txtDescripcion.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        txtDescripcion.Properties.Appearance.Options.UseFont = true;
        txtDescripcion.Size = new Size(322, 21);
        txtDescripcion.TabIndex = 3;
        // 
        // labelControl3
        // 
        labelControl3.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        labelControl3.Location = new Point(69, 84);
        labelControl3.Name = StringTable.bju(-3993829);
        labelControl3.Size = new Size(45, 14);
        labelControl3.TabIndex = 4;
        labelControl3.Text = StringTable.bju(-3978303);
        // 
        // labelControl4
        // 
        labelControl4.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        labelControl4.Location = new Point(47, 148);
        labelControl4.Name = StringTable.bju(-3997496);
        labelControl4.Size = new Size(67, 14);
        labelControl4.TabIndex = 6;
        labelControl4.Text = StringTable.bju(-4021654);
        // 
        // labelControl5
        // 
        labelControl5.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        labelControl5.Location = new Point(79, 182);
        labelControl5.Name = StringTable.bju(-3997552);
        labelControl5.Size = new Size(35, 14);
        labelControl5.TabIndex = 8;
        labelControl5.Text = StringTable.bju(-4031447);
        // 
        // txtCampo2
        // 
        txtCampo2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        txtCampo2.Location = new Point(120, 179);
        txtCampo2.Name = StringTable.bju(-4031161);
        txtCampo2.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        txtCampo2.Properties.Appearance.Options.UseFont = true;
        txtCampo2.Size = new Size(198, 21);
        txtCampo2.TabIndex = 9;
        // 
        // labelControl6
        // 
        labelControl6.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        labelControl6.Location = new Point(63, 246);
        labelControl6.Name = StringTable.bju(-3997570);
        labelControl6.Size = new Size(51, 14);
        labelControl6.TabIndex = 13;
        labelControl6.Text = StringTable.bju(-4021672);
        // 
        // labelControl7
        // 
        labelControl7.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        labelControl7.Location = new Point(80, 214);
        labelControl7.Name = StringTable.bju(-3997513);
        labelControl7.Size = new Size(34, 14);
        labelControl7.TabIndex = 10;
        labelControl7.Text = StringTable.bju(-4030993);
        // 
        // txtCampo3
        // 
        txtCampo3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        txtCampo3.Location = new Point(120, 243);
        txtCampo3.Name = StringTable.bju(-4021688);
        txtCampo3.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        txtCampo3.Properties.Appearance.Options.UseFont = true;
        txtCampo3.Size = new Size(322, 21);
        txtCampo3.TabIndex = 14;
        // 
        // labelControl8
        // 
        labelControl8.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        labelControl8.Location = new Point(48, 278);
        labelControl8.Name = StringTable.bju(-3997227);
        labelControl8.Size = new Size(66, 14);
        labelControl8.TabIndex = 15;
        labelControl8.Text = StringTable.bju(-4021691);
        // 
        // txtCampo4
        // 
        txtCampo4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        txtCampo4.Location = new Point(120, 275);
        txtCampo4.Name = StringTable.bju(-4031181);
        txtCampo4.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        txtCampo4.Properties.Appearance.Options.UseFont = true;
        txtCampo4.Size = new Size(322, 21);
        txtCampo4.TabIndex = 16;
        // 
        // labelControl9
        // 
        labelControl9.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        labelControl9.Location = new Point(43, 310);
        labelControl9.Name = StringTable.bju(-3997300);
        labelControl9.Size = new Size(71, 14);
        labelControl9.TabIndex = 17;
        labelControl9.Text = StringTable.bju(-3990350);
        // 
        // txtComentario
        // 
        txtComentario.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        txtComentario.Location = new Point(120, 81);
        txtComentario.Name = StringTable.bju(-4021589);
        txtComentario.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        txtComentario.Properties.Appearance.Options.UseFont = true;
        txtComentario.Size = new Size(322, 55);
        txtComentario.TabIndex = 5;
        // 
        // cmbTipo
        // 
        cmbTipo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cmbTipo.Location = new Point(120, 211);
        cmbTipo.Name = StringTable.bju(-4021595);
        cmbTipo.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        cmbTipo.Properties.Appearance.Options.UseFont = true;
        cmbTipo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        cmbTipo.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
        cmbTipo.Size = new Size(198, 21);
        cmbTipo.TabIndex = 11;
        // 
        // txtMensaje
        // 
        txtMensaje.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        txtMensaje.Location = new Point(120, 307);
        txtMensaje.Name = StringTable.bju(-4021610);
        txtMensaje.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        txtMensaje.Properties.Appearance.Options.UseFont = true;
        txtMensaje.Size = new Size(322, 58);
        txtMensaje.TabIndex = 18;
        // 
        // pnlEdicion
        // 
        pnlEdicion.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        pnlEdicion.Controls.Add(btnAyudaTipos);
        pnlEdicion.Controls.Add(txtCampo1);
        pnlEdicion.Controls.Add(labelControl1);
        pnlEdicion.Controls.Add(labelControl7);
        pnlEdicion.Controls.Add(labelControl6);
        pnlEdicion.Controls.Add(txtCodigo);
        pnlEdicion.Controls.Add(txtCampo3);
        pnlEdicion.Controls.Add(txtMensaje);
        pnlEdicion.Controls.Add(txtCampo2);
        pnlEdicion.Controls.Add(labelControl2);
        pnlEdicion.Controls.Add(labelControl8);
        pnlEdicion.Controls.Add(cmbTipo);
        pnlEdicion.Controls.Add(labelControl5);
        pnlEdicion.Controls.Add(txtDescripcion);
        pnlEdicion.Controls.Add(txtCampo4);
        pnlEdicion.Controls.Add(labelControl3);
        pnlEdicion.Controls.Add(labelControl9);
        pnlEdicion.Controls.Add(txtComentario);
        pnlEdicion.Controls.Add(labelControl4);
        pnlEdicion.Location = new Point(14, 13);
        pnlEdicion.Name = StringTable.bju(-4058915);
        pnlEdicion.Size = new Size(470, 403);
        pnlEdicion.TabIndex = 0;
        // 
        // btnAyudaTipos
        // 
        btnAyudaTipos.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnAyudaTipos.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        btnAyudaTipos.Appearance.Options.UseFont = true;
        btnAyudaTipos.Image = ImageResources.aav();
        btnAyudaTipos.Location = new Point(324, 209);
        btnAyudaTipos.Name = StringTable.bju(-4021619);
        btnAyudaTipos.Size = new Size(23, 24);
        btnAyudaTipos.TabIndex = 12;
        btnAyudaTipos.Click += new EventHandler(btnAyudaTipos_Click);
        // 
        // txtCampo1
        // 
        txtCampo1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        txtCampo1.Location = new Point(120, 147);
        txtCampo1.Name = StringTable.bju(-4021519);
        txtCampo1.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        txtCampo1.Properties.Appearance.Options.UseFont = true;
        txtCampo1.Size = new Size(198, 21);
        txtCampo1.TabIndex = 7;
        // 
        // btnSalir
        // 
        btnSalir.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnSalir.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        btnSalir.Appearance.Options.UseFont = true;
        btnSalir.Image = ImageResources.wu();
        btnSalir.Location = new Point(376, 422);
        btnSalir.Name = StringTable.bju(-4057519);
        btnSalir.Size = new Size(108, 27);
        btnSalir.TabIndex = 3;
        btnSalir.Text = StringTable.bju(-3992887);
        btnSalir.Click += new EventHandler(btnSalir_Click);
        // 
        // btnGuardar
        // 
        btnGuardar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        btnGuardar.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        btnGuardar.Appearance.Options.UseFont = true;
        btnGuardar.Image = ImageResources.aaa();
        btnGuardar.ImageIndex = 2;
        btnGuardar.Location = new Point(128, 422);
        btnGuardar.Name = StringTable.bju(-3990766);
        btnGuardar.Size = new Size(108, 27);
        btnGuardar.TabIndex = 1;
        btnGuardar.Text = StringTable.bju(-3989575);
        btnGuardar.Click += new EventHandler(btnGuardar_Click);
        // 
        // btnNuevo
        // 
        btnNuevo.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        btnNuevo.Appearance.Options.UseFont = true;
        btnNuevo.Image = ImageResources.aav();
        btnNuevo.ImageIndex = 0;
        btnNuevo.Location = new Point(14, 422);
        btnNuevo.Name = StringTable.bju(-3990398);
        btnNuevo.Size = new Size(108, 27);
        btnNuevo.TabIndex = 4;
        btnNuevo.Text = StringTable.bju(-3989673);
        btnNuevo.Click += new EventHandler(btnNuevo_Click);
        // 
        // RecordEditForm4
        // 
        Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        Appearance.Options.UseFont = true;
        AutoScaleDimensions = new SizeF(7f, 14f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(498, 456);
        Controls.Add(btnNuevo);
        Controls.Add(pnlEdicion);
        Controls.Add(btnSalir);
        Controls.Add(btnGuardar);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        Icon = (Icon)resources.GetObject(StringTable.bju(-3982061));
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringTable.bju(-4021534);
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = StringTable.bju(-4021558);
        Load += new EventHandler(Formulario_Load);
        FormClosing += new FormClosingEventHandler(Formulario_FormClosing);
        ((ISupportInitialize)txtCodigo.Properties).EndInit();
        ((ISupportInitialize)txtDescripcion.Properties).EndInit();
        ((ISupportInitialize)txtCampo2.Properties).EndInit();
        ((ISupportInitialize)txtCampo3.Properties).EndInit();
        ((ISupportInitialize)txtCampo4.Properties).EndInit();
        ((ISupportInitialize)txtComentario.Properties).EndInit();
        ((ISupportInitialize)cmbTipo.Properties).EndInit();
        ((ISupportInitialize)txtMensaje.Properties).EndInit();
        pnlEdicion.ResumeLayout(false);
        pnlEdicion.PerformLayout();
        ((ISupportInitialize)txtCampo1.Properties).EndInit();
        ResumeLayout(false);
    }
}

#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;

public sealed class RecordPickerForm2 : DevExpress.XtraEditors.XtraForm
{
    private const string ResultTableName = "Table";

    private PostgresDatabase database;
    private QueryExecutor queryExecutor;
    private LookUpBinder lookUpBinder;
    private int result = -1;
    private string selection = string.Empty;
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.Panel filterPanel;
    private System.Windows.Forms.Panel editPanel;
    private DevExpress.XtraEditors.SimpleButton closeButton;
    private DevExpress.XtraGrid.GridControl grid;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    private DevExpress.XtraGrid.Columns.GridColumn editColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit editLinkEdit;
    private DevExpress.XtraGrid.Columns.GridColumn tripCodeColumn;
    private DevExpress.XtraGrid.Columns.GridColumn dateColumn;
    private DevExpress.XtraGrid.Columns.GridColumn freightColumn;
    private DevExpress.XtraGrid.Columns.GridColumn supplierColumn;
    private DevExpress.XtraGrid.Columns.GridColumn mileageColumn;
    private DevExpress.XtraGrid.Columns.GridColumn notesColumn;
    private DevExpress.XtraEditors.DateEdit dateToEdit;
    private DevExpress.XtraEditors.DateEdit dateFromEdit;
    private DevExpress.XtraEditors.LabelControl dateToLabel;
    private DevExpress.XtraEditors.LabelControl dateFromLabel;
    private DevExpress.XtraEditors.TextEdit tripNumberEdit;
    private DevExpress.XtraEditors.LabelControl tripNumberLabel;
    private DevExpress.XtraEditors.LookUpEdit supplierLookUp;
    private DevExpress.XtraEditors.LabelControl supplierLabel;
    private DevExpress.XtraEditors.TextEdit industrialCodeEdit;
    private DevExpress.XtraEditors.LabelControl industrialCodeLabel;
    private DevExpress.XtraEditors.SimpleButton newTripButton;
    private DevExpress.XtraEditors.SimpleButton editTripButton;
    private DevExpress.XtraEditors.SimpleButton newDispatchButton;
    private DevExpress.XtraEditors.TextEdit subtotalEdit;
    private DevExpress.XtraEditors.LabelControl subtotalLabel;
    private DevExpress.XtraEditors.SimpleButton selectButton;

    public RecordPickerForm2()
    {
        this.InitializeComponent();
        this.database = SettingsStore.Current;
        this.lookUpBinder = new LookUpBinder(this.database);
        this.lookUpBinder.LoadLookUpWithBlankRow(this.supplierLookUp);
        this.ApplyGuideRestrictions();
        this.selectButton.Visible = false;
    }

    public void SetSelection(string value)
    {
        this.selection = value;
    }

    public string GetSelection()
    {
        return selection;
    }

    private void ApplyGuideRestrictions()
    {
        string tripCode = AppSettings.CurrentUser;
        string sql = "";
        DataTable table = null;
        this.queryExecutor = new QueryExecutor(this.database);
        sql = "select *, (select cstprvnom from in_cstprvl where cstprvcod = tcod) as cstprvnom from manflete where fletecod::text = :gfletecod";
        queryExecutor.SetCommandText(sql);
        queryExecutor.AddParameter("gfletecod", tripCode);
        int status = queryExecutor.FillTable(ResultTableName, ref table);
        if (!(status <= 0))
        {
            return;
        }
        if (table == null)
        {
            return;
        }
        if (table.Rows.Count == 0)
        {
            return;
        }
        DataRow tripRow = table.Rows[0];
        string routeCode = AppUtilities.ToStringOrEmpty(tripRow["finroutacod"]);
        sql = "select *, (select clientnom from fin_cliente where clientcod = aa.clientcod) as clientnom, (select tarimaindnom from manflete_tarimaind where tarimaindcod = aa.tarimaindcod) as tarimaindnom from manfleteguia aa where finroutacod::text = :gfinroutacod and fletecod::text != :gfletecodact";
        queryExecutor.SetCommandText(sql);
        queryExecutor.AddParameter("gfinroutacod", routeCode);
        queryExecutor.AddParameter("gfletecodact", tripCode);
        int guideStatus = queryExecutor.FillTable(ResultTableName, ref table);
        if (!(guideStatus <= 0))
        {
            return;
        }
        if (table == null)
        {
            return;
        }
        foreach (DataRow guideRow in table.Rows)
        {
            bool inYard = false;
            bool hasExitOrder = false;
            AppUtilities.ToBoolOrFalse(guideRow["manfleteguiaviaje"]);
            inYard = AppUtilities.ToBoolOrFalse(guideRow["manfleteguiapatio"]);
            hasExitOrder = AppUtilities.ToBoolOrFalse(guideRow["manfleteguiaoe"]);
            AppUtilities.ToBoolOrFalse(guideRow["manfleteguiaoi"]);
            AppUtilities.ToBoolOrFalse(guideRow["manfleteguiaidx"]);
            if (!inYard)
            {
                newDispatchButton.Enabled = false;
            }
            if (!hasExitOrder)
            {
                newTripButton.Enabled = false;
                editColumn.Visible = false;
            }
        }
    }

    private void OnFormLoad(object sender, System.EventArgs e)
    {
        System.DateTime firstDay = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, 1);
        System.DateTime lastDay = firstDay.AddMonths(1).AddMilliseconds(-1);
        this.dateFromEdit.DateTime = firstDay;
        this.dateToEdit.DateTime = lastDay;
        this.gridView.OptionsCustomization.AllowColumnMoving = false;
    }

    private void OnTripNumberChanged(object sender, System.EventArgs e)
    {
        this.RunSearch();
    }

    private void OnSupplierChanged(object sender, System.EventArgs e)
    {
        this.RunSearch();
    }

    private void OnIndustrialCodeChanged(object sender, System.EventArgs e)
    {
        this.RunSearch();
    }

    private void UpdateSubtotal()
    {
        DataHelpers.SetTextFromSummary(subtotalEdit, gridView, "manfleteguiametro");
    }
    public void UpdateSelectButton()
    {
        DataTable table = ((DataTable) this.grid.DataSource);
        if ((table == null))
        {
            this.newTripButton.Enabled = false;
            return;
        }
        if ((table.Rows.Count == 0))
        {
            this.newTripButton.Enabled = false;
        }
        else
        {
            this.newTripButton.Enabled = true;
        }
        this.ApplyGuideRestrictions();
    }

    public void ReloadGrid()
    {
        this.queryExecutor = new QueryExecutor(this.database);
        DataTable table = null;
        this.queryExecutor.SetCommandText("select *, (select cstprvnom from in_cstprvl where cstprvcod = tcod) as cstprvnom from manflete limit 1");
        int status = queryExecutor.FillTable(ResultTableName, ref table);
        if (!(status <= 0))
        {
            return;
        }
        if (table == null)
        {
            return;
        }
        this.grid.DataSource = table;
    }

    public void RunSearch()
    {
        string sql = "";
        this.queryExecutor = new QueryExecutor(this.database);
        DataTable table = null;
        sql = "select *, (select cstprvnom from in_cstprvl where cstprvcod = tcod) as cstprvnom ";
        sql += "from manflete ";
        this.queryExecutor.SetCommandText(sql);
        this.queryExecutor.AddParameter("vfletecod", "'"+this.tripNumberEdit.EditValue+"'");
        this.queryExecutor.AddParameter("vfinrutacod", "'"+this.supplierLookUp.EditValue+"'");
        this.queryExecutor.AddParameter("vtarimaindcod", "'"+this.industrialCodeEdit.EditValue+"'");
        this.queryExecutor.AddParameter("fecini", this.dateFromEdit.DateTime.Date);
        this.queryExecutor.AddParameter("fecfin", this.dateToEdit.DateTime.Date);
        int status = this.queryExecutor.FillTable(ResultTableName, ref table);
        if (!(status <= 0))
        {
            return;
        }
        if ((table == null))
        {
            return;
        }
        grid.DataSource = table;
        int rowHandle = -1;
        try
        {
            rowHandle = this.gridView.GetSelectedRows()[0];
        }
        catch (System.Exception)
        {
            rowHandle = 0;
        }
        this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
        this.gridView.OptionsSelection.MultiSelect = true;
        grid.DataSource = table;
        this.gridView.ClearSelection();
        this.gridView.SelectRow(rowHandle);
        this.gridView.FocusedRowHandle = rowHandle;
        this.UpdateSubtotal();
        this.UpdateSelectButton();
    }

    private void OnCloseClick(object sender, System.EventArgs e)
    {
        this.Close();
    }

    private void OnEditLinkClick(object sender, System.EventArgs e)
    {
        if (this.selectButton.Visible)
        {
            this.OnSelectClick(null, null);
            return;
        }
        if ((this.database.GetConnection() == null))
        {
            MessageBox.Show("Sesion Terminada!", "VELVILOR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        else
        {
            string tripCode = string.Empty;
            {
                int rowHandle = -1;
                try
                {
                    rowHandle = this.gridView.GetSelectedRows()[0];
                    tripCode = this.gridView.GetRowCellValue(rowHandle, "fletecod").ToString();
                }
                catch (System.Exception)
                {
                }
            }
            DocumentEditForm editForm = new DocumentEditForm(tripCode);
            bool alreadyOpen = AppUtilities.FocusOpenChild((Form) editForm, this.MdiParent);
            if (!alreadyOpen)
            {
                editForm.MdiParent = this.MdiParent;
                editForm.Show();
            }
            else
            {
                MessageBox.Show(DataHelpers.ConstantText18, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }

    private void OnDateFromChanged(object sender, System.EventArgs e)
    {
        this.RunSearch();
    }

    private void OnDateToChanged(object sender, System.EventArgs e)
    {
        this.RunSearch();
    }

    private void OnNewTripClick(object sender, System.EventArgs e)
    {
        if ((this.database.GetConnection() == null))
        {
            MessageBox.Show("Sesion Terminada!", "VELVILOR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        else
        {
            string tripCode = string.Empty;
            {
                int rowHandle = -1;
                try
                {
                    rowHandle = this.gridView.GetSelectedRows()[0];
                    tripCode = this.gridView.GetRowCellValue(rowHandle, "fletecod").ToString();
                }
                catch (System.Exception)
                {
                }
            }
            string sql = "";
            DataTable table = null;
            sql = "select * from manfleteguia where fletecod::text = :nfletecod";
            queryExecutor.SetCommandText(sql);
            queryExecutor.AddParameter("nfletecod", tripCode);
            int status = queryExecutor.FillTable(ResultTableName, ref table);
            if (!(status <= 0))
            {
            }
            else if ((table == null))
            {
            }
            else if((table.Rows.Count == 0))
            {
                MessageBox.Show("No hay guias que Modificar ..", Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                DocumentEditForm editForm = new DocumentEditForm(tripCode);
                bool alreadyOpen = AppUtilities.FocusOpenChild((Form) editForm, this.MdiParent);
                if (!alreadyOpen)
                {
                    editForm.MdiParent = this.MdiParent;
                    editForm.Show();
                }
                else
                {
                    MessageBox.Show(DataHelpers.ConstantText18, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
    }

    private void OnNewDispatchClick(object sender, System.EventArgs e)
    {
        DocumentEditForm editForm = new DocumentEditForm();
        bool alreadyOpen = AppUtilities.FocusOpenChild(editForm, this);
        if(!alreadyOpen)
        {
            editForm.MdiParent = System.Windows.Forms.Form.ActiveForm;
            editForm.Show();
        }
    }

    private void OnEditTripClick(object sender, System.EventArgs e)
    {
        this.RunSearch();
    }

    private void OnGridPopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    public int ShowPicker()
    {
        this.newDispatchButton.Visible = false;
        this.selectButton.Visible = true;
        this.newTripButton.Visible = false;
        this.editTripButton.Visible = false;
        this.ShowDialog();
        return result;
    }

    private void OnSelectClick(object sender, System.EventArgs e)
    {
        int rowHandle = -1;
        string tripCode = string.Empty;
        try
        {
            rowHandle = this.gridView.GetSelectedRows()[0];
            tripCode = this.gridView.GetRowCellValue(rowHandle, "fletecod").ToString();
        }
        catch (System.Exception)
        {
            MessageBox.Show("Debe selecccionar alguna Fila..", Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        this.result = 1;
        this.selection = tripCode;
        this.Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordPickerForm2));
        this.filterPanel = new System.Windows.Forms.Panel();
        this.tripNumberEdit = new DevExpress.XtraEditors.TextEdit();
        this.tripNumberLabel = new DevExpress.XtraEditors.LabelControl();
        this.dateToEdit = new DevExpress.XtraEditors.DateEdit();
        this.supplierLookUp = new DevExpress.XtraEditors.LookUpEdit();
        this.dateFromEdit = new DevExpress.XtraEditors.DateEdit();
        this.dateToLabel = new DevExpress.XtraEditors.LabelControl();
        this.supplierLabel = new DevExpress.XtraEditors.LabelControl();
        this.dateFromLabel = new DevExpress.XtraEditors.LabelControl();
        this.industrialCodeEdit = new DevExpress.XtraEditors.TextEdit();
        this.industrialCodeLabel = new DevExpress.XtraEditors.LabelControl();
        this.editPanel = new System.Windows.Forms.Panel();
        this.selectButton = new DevExpress.XtraEditors.SimpleButton();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.subtotalEdit = new DevExpress.XtraEditors.TextEdit();
        this.subtotalLabel = new DevExpress.XtraEditors.LabelControl();
        this.newTripButton = new DevExpress.XtraEditors.SimpleButton();
        this.editTripButton = new DevExpress.XtraEditors.SimpleButton();
        this.newDispatchButton = new DevExpress.XtraEditors.SimpleButton();
        this.grid = new DevExpress.XtraGrid.GridControl();
        this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.editColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.editLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
        this.tripCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.dateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.freightColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.supplierColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.mileageColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.notesColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.filterPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tripNumberEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateToEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateToEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.supplierLookUp.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFromEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFromEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.industrialCodeEdit.Properties)).BeginInit();
        this.editPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.subtotalEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.editLinkEdit)).BeginInit();
        this.SuspendLayout();
        // 
        // filterPanel
        // 
        this.filterPanel.Controls.Add(this.tripNumberEdit);
        this.filterPanel.Controls.Add(this.tripNumberLabel);
        this.filterPanel.Controls.Add(this.dateToEdit);
        this.filterPanel.Controls.Add(this.supplierLookUp);
        this.filterPanel.Controls.Add(this.dateFromEdit);
        this.filterPanel.Controls.Add(this.dateToLabel);
        this.filterPanel.Controls.Add(this.supplierLabel);
        this.filterPanel.Controls.Add(this.dateFromLabel);
        this.filterPanel.Controls.Add(this.industrialCodeEdit);
        this.filterPanel.Controls.Add(this.industrialCodeLabel);
        this.filterPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.filterPanel.Location = new System.Drawing.Point(0, 0);
        this.filterPanel.Name = "miPaneFiltro";
        this.filterPanel.Size = new System.Drawing.Size(783, 75);
        this.filterPanel.TabIndex = 0;
        // 
        // tripNumberEdit
        // 
        this.tripNumberEdit.EditValue = "";
        this.tripNumberEdit.Location = new System.Drawing.Point(107, 12);
        this.tripNumberEdit.Name = "miTextFil1";
        this.tripNumberEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.tripNumberEdit.Properties.Appearance.Options.UseFont = true;
        this.tripNumberEdit.Size = new System.Drawing.Size(297, 21);
        this.tripNumberEdit.TabIndex = 1;
        this.tripNumberEdit.EditValueChanged += new System.EventHandler(this.OnTripNumberChanged);
        // 
        // tripNumberLabel
        // 
        this.tripNumberLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.tripNumberLabel.Location = new System.Drawing.Point(23, 15);
        this.tripNumberLabel.Name = "miLabConDev1";
        this.tripNumberLabel.Size = new System.Drawing.Size(76, 14);
        this.tripNumberLabel.TabIndex = 0;
        this.tripNumberLabel.Text = "Nro. Viaje :";
        // 
        // dateToEdit
        // 
        this.dateToEdit.EditValue = null;
        this.dateToEdit.Location = new System.Drawing.Point(273, 37);
        this.dateToEdit.Name = "miFechaR2";
        this.dateToEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.dateToEdit.Properties.Appearance.Options.UseFont = true;
        this.dateToEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateToEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateToEdit.Size = new System.Drawing.Size(131, 21);
        this.dateToEdit.TabIndex = 5;
        this.dateToEdit.EditValueChanged += new System.EventHandler(this.OnDateToChanged);
        // 
        // supplierLookUp
        // 
        this.supplierLookUp.EditValue = "";
        this.supplierLookUp.Location = new System.Drawing.Point(512, 12);
        this.supplierLookUp.Name = "miCboProvee";
        this.supplierLookUp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.supplierLookUp.Properties.Appearance.Options.UseFont = true;
        this.supplierLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.supplierLookUp.Properties.NullText = "";
        this.supplierLookUp.Size = new System.Drawing.Size(257, 21);
        this.supplierLookUp.TabIndex = 7;
        this.supplierLookUp.EditValueChanged += new System.EventHandler(this.OnSupplierChanged);
        // 
        // dateFromEdit
        // 
        this.dateFromEdit.EditValue = null;
        this.dateFromEdit.Location = new System.Drawing.Point(107, 37);
        this.dateFromEdit.Name = "miFechaR1";
        this.dateFromEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.dateFromEdit.Properties.Appearance.Options.UseFont = true;
        this.dateFromEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateFromEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateFromEdit.Size = new System.Drawing.Size(131, 21);
        this.dateFromEdit.TabIndex = 3;
        this.dateFromEdit.EditValueChanged += new System.EventHandler(this.OnDateFromChanged);
        // 
        // dateToLabel
        // 
        this.dateToLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.dateToLabel.Location = new System.Drawing.Point(248, 40);
        this.dateToLabel.Name = "miLabConDev7";
        this.dateToLabel.Size = new System.Drawing.Size(17, 14);
        this.dateToLabel.TabIndex = 4;
        this.dateToLabel.Text = "Al :";
        // 
        // supplierLabel
        // 
        this.supplierLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.supplierLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.supplierLabel.Location = new System.Drawing.Point(454, 15);
        this.supplierLabel.Name = "miLabConDev9";
        this.supplierLabel.Size = new System.Drawing.Size(51, 14);
        this.supplierLabel.TabIndex = 6;
        this.supplierLabel.Text = "Provee :";
        // 
        // dateFromLabel
        // 
        this.dateFromLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.dateFromLabel.Location = new System.Drawing.Point(24, 40);
        this.dateFromLabel.Name = "miLabConDev6";
        this.dateFromLabel.Size = new System.Drawing.Size(75, 14);
        this.dateFromLabel.TabIndex = 2;
        this.dateFromLabel.Text = "Fecha Sal. AI :";
        // 
        // industrialCodeEdit
        // 
        this.industrialCodeEdit.Location = new System.Drawing.Point(512, 37);
        this.industrialCodeEdit.Name = "miTextFil2";
        this.industrialCodeEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.industrialCodeEdit.Properties.Appearance.Options.UseFont = true;
        this.industrialCodeEdit.Size = new System.Drawing.Size(257, 21);
        this.industrialCodeEdit.TabIndex = 9;
        this.industrialCodeEdit.EditValueChanged += new System.EventHandler(this.OnIndustrialCodeChanged);
        // 
        // industrialCodeLabel
        // 
        this.industrialCodeLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.industrialCodeLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.industrialCodeLabel.Location = new System.Drawing.Point(453, 40);
        this.industrialCodeLabel.Name = "miLabConDev11";
        this.industrialCodeLabel.Size = new System.Drawing.Size(52, 14);
        this.industrialCodeLabel.TabIndex = 8;
        this.industrialCodeLabel.Text = "Cod. Ind. :";
        // 
        // editPanel
        // 
        this.editPanel.Controls.Add(this.selectButton);
        this.editPanel.Controls.Add(this.closeButton);
        this.editPanel.Controls.Add(this.subtotalEdit);
        this.editPanel.Controls.Add(this.subtotalLabel);
        this.editPanel.Controls.Add(this.newTripButton);
        this.editPanel.Controls.Add(this.editTripButton);
        this.editPanel.Controls.Add(this.newDispatchButton);
        this.editPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.editPanel.Location = new System.Drawing.Point(0, 344);
        this.editPanel.Name = "miPaneEdicion";
        this.editPanel.Size = new System.Drawing.Size(783, 62);
        this.editPanel.TabIndex = 2;
        // 
        // selectButton
        // 
        this.selectButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.selectButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.selectButton.Appearance.Options.UseFont = true;
        this.selectButton.Image = ImageResources.vt();
        this.selectButton.Location = new System.Drawing.Point(541, 28);
        this.selectButton.Name = "miBtnEli";
        this.selectButton.Size = new System.Drawing.Size(108, 27);
        this.selectButton.TabIndex = 13;
        this.selectButton.Text = "Seleccionar";
        this.selectButton.Click += new System.EventHandler(this.OnSelectClick);
        // 
        // closeButton
        // 
        this.closeButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.closeButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.closeButton.Appearance.Options.UseFont = true;
        this.closeButton.Image = ImageResources.wu();
        this.closeButton.Location = new System.Drawing.Point(655, 28);
        this.closeButton.Name = "miBtnCer";
        this.closeButton.Size = new System.Drawing.Size(118, 27);
        this.closeButton.TabIndex = 0;
        this.closeButton.Text = "Cerrar";
        this.closeButton.Click += new System.EventHandler(this.OnCloseClick);
        // 
        // subtotalEdit
        // 
        this.subtotalEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.subtotalEdit.Enabled = false;
        this.subtotalEdit.Location = new System.Drawing.Point(598, 4);
        this.subtotalEdit.Name = "miTextSubTot";
        this.subtotalEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.subtotalEdit.Properties.Appearance.Options.UseFont = true;
        this.subtotalEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.subtotalEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.subtotalEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
        this.subtotalEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
        this.subtotalEdit.Properties.DisplayFormat.FormatString = "n0";
        this.subtotalEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.subtotalEdit.Properties.Mask.EditMask = "n0";
        this.subtotalEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.subtotalEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.subtotalEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.subtotalEdit.Size = new System.Drawing.Size(175, 21);
        this.subtotalEdit.TabIndex = 5;
        // 
        // subtotalLabel
        // 
        this.subtotalLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.subtotalLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.subtotalLabel.Location = new System.Drawing.Point(518, 7);
        this.subtotalLabel.Name = "miLabConDev24";
        this.subtotalLabel.Size = new System.Drawing.Size(72, 14);
        this.subtotalLabel.TabIndex = 4;
        this.subtotalLabel.Text = "Sub Totales :";
        // 
        // newTripButton
        // 
        this.newTripButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.newTripButton.Appearance.Options.UseFont = true;
        this.newTripButton.Image = ImageResources.vt();
        this.newTripButton.Location = new System.Drawing.Point(136, 28);
        this.newTripButton.Name = "miBtnAde";
        this.newTripButton.Size = new System.Drawing.Size(118, 27);
        this.newTripButton.TabIndex = 1;
        this.newTripButton.Text = "Nuevo Viaje";
        this.newTripButton.Click += new System.EventHandler(this.OnNewTripClick);
        // 
        // editTripButton
        // 
        this.editTripButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.editTripButton.Appearance.Options.UseFont = true;
        this.editTripButton.Image = ImageResources.zn();
        this.editTripButton.Location = new System.Drawing.Point(260, 28);
        this.editTripButton.Name = "miBtnEdi";
        this.editTripButton.Size = new System.Drawing.Size(118, 27);
        this.editTripButton.TabIndex = 2;
        this.editTripButton.Text = "Editar Viaje";
        this.editTripButton.Click += new System.EventHandler(this.OnEditTripClick);
        // 
        // newDispatchButton
        // 
        this.newDispatchButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.newDispatchButton.Appearance.Options.UseFont = true;
        this.newDispatchButton.Image = ImageResources.aav();
        this.newDispatchButton.Location = new System.Drawing.Point(12, 28);
        this.newDispatchButton.Name = "miBtnNue";
        this.newDispatchButton.Size = new System.Drawing.Size(118, 27);
        this.newDispatchButton.TabIndex = 0;
        this.newDispatchButton.Text = "Nuevo Despacho";
        this.newDispatchButton.Click += new System.EventHandler(this.OnNewDispatchClick);
        // 
        // grid
        // 
        this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grid.Location = new System.Drawing.Point(0, 75);
        this.grid.MainView = this.gridView;
        this.grid.Name = "miGri";
        this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.editLinkEdit});
        this.grid.Size = new System.Drawing.Size(783, 269);
        this.grid.TabIndex = 1;
        this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridView});
        // 
        // gridView
        // 
        this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.editColumn,
        this.tripCodeColumn,
        this.dateColumn,
        this.freightColumn,
        this.supplierColumn,
        this.mileageColumn,
        this.notesColumn});
        this.gridView.GridControl = this.grid;
        this.gridView.Name = "miView";
        this.gridView.OptionsView.ShowGroupPanel = false;
        this.gridView.OptionsView.ShowIndicator = false;
        this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.OnGridPopupMenuShowing);
        // 
        // editColumn
        // 
        this.editColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
        this.editColumn.AppearanceCell.Options.UseFont = true;
        this.editColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.editColumn.AppearanceHeader.Options.UseFont = true;
        this.editColumn.AppearanceHeader.Options.UseImage = true;
        this.editColumn.ColumnEdit = this.editLinkEdit;
        this.editColumn.Name = "miCol99";
        this.editColumn.OptionsColumn.ReadOnly = true;
        this.editColumn.Visible = true;
        this.editColumn.VisibleIndex = 0;
        this.editColumn.Width = 20;
        // 
        // editLinkEdit
        // 
        this.editLinkEdit.AutoHeight = false;
        this.editLinkEdit.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
        this.editLinkEdit.Caption = "Edit";
        this.editLinkEdit.Image = ImageResources.vt();
        this.editLinkEdit.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.editLinkEdit.Name = "miHylEdi";
        this.editLinkEdit.Click += new System.EventHandler(this.OnEditLinkClick);
        // 
        // tripCodeColumn
        // 
        this.tripCodeColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
        this.tripCodeColumn.AppearanceCell.Options.UseFont = true;
        this.tripCodeColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.tripCodeColumn.AppearanceHeader.Options.UseFont = true;
        this.tripCodeColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.tripCodeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.tripCodeColumn.Caption = "Cod. Viaje";
        this.tripCodeColumn.FieldName = "fletecod";
        this.tripCodeColumn.Name = "miCol2";
        this.tripCodeColumn.OptionsColumn.ReadOnly = true;
        this.tripCodeColumn.Visible = true;
        this.tripCodeColumn.VisibleIndex = 1;
        this.tripCodeColumn.Width = 77;
        // 
        // dateColumn
        // 
        this.dateColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
        this.dateColumn.AppearanceCell.Options.UseFont = true;
        this.dateColumn.AppearanceCell.Options.UseTextOptions = true;
        this.dateColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.dateColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.dateColumn.AppearanceHeader.Options.UseFont = true;
        this.dateColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.dateColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.dateColumn.Caption = "Fecha";
        this.dateColumn.FieldName = "fletefec";
        this.dateColumn.Name = "miCol5";
        this.dateColumn.OptionsColumn.AllowEdit = false;
        this.dateColumn.OptionsColumn.ReadOnly = true;
        this.dateColumn.Visible = true;
        this.dateColumn.VisibleIndex = 2;
        this.dateColumn.Width = 62;
        // 
        // freightColumn
        // 
        this.freightColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
        this.freightColumn.AppearanceCell.Options.UseFont = true;
        this.freightColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.freightColumn.AppearanceHeader.Options.UseFont = true;
        this.freightColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.freightColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.freightColumn.Caption = "P. Flete";
        this.freightColumn.FieldName = "cstprvcod";
        this.freightColumn.Name = "miCol6";
        this.freightColumn.OptionsColumn.ReadOnly = true;
        this.freightColumn.Visible = true;
        this.freightColumn.VisibleIndex = 3;
        this.freightColumn.Width = 62;
        // 
        // supplierColumn
        // 
        this.supplierColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
        this.supplierColumn.AppearanceCell.Options.UseFont = true;
        this.supplierColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.supplierColumn.AppearanceHeader.Options.UseFont = true;
        this.supplierColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.supplierColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.supplierColumn.Caption = "Proveedor";
        this.supplierColumn.FieldName = "cstprvnom";
        this.supplierColumn.Name = "miCol17";
        this.supplierColumn.OptionsColumn.ReadOnly = true;
        this.supplierColumn.SummaryItem.DisplayFormat = "TOTAL GENERAL : $ {0:f2}";
        this.supplierColumn.SummaryItem.FieldName = "cstprvnom";
        this.supplierColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        this.supplierColumn.Visible = true;
        this.supplierColumn.VisibleIndex = 4;
        this.supplierColumn.Width = 130;
        // 
        // mileageColumn
        // 
        this.mileageColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
        this.mileageColumn.AppearanceCell.Options.UseFont = true;
        this.mileageColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.mileageColumn.AppearanceHeader.Options.UseFont = true;
        this.mileageColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.mileageColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.mileageColumn.Caption = "Kilometraje";
        this.mileageColumn.DisplayFormat.FormatString = "n0";
        this.mileageColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.mileageColumn.FieldName = "manfleteguiametro";
        this.mileageColumn.Name = "miCol18";
        this.mileageColumn.OptionsColumn.ReadOnly = true;
        this.mileageColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        this.mileageColumn.Visible = true;
        this.mileageColumn.VisibleIndex = 5;
        this.mileageColumn.Width = 107;
        // 
        // notesColumn
        // 
        this.notesColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
        this.notesColumn.AppearanceCell.Options.UseFont = true;
        this.notesColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.notesColumn.AppearanceHeader.Options.UseFont = true;
        this.notesColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.notesColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.notesColumn.Caption = "Observaciones";
        this.notesColumn.FieldName = "itaobs";
        this.notesColumn.Name = "miCol20";
        this.notesColumn.OptionsColumn.ReadOnly = true;
        this.notesColumn.Visible = true;
        this.notesColumn.VisibleIndex = 6;
        this.notesColumn.Width = 224;
        // 
        // miFrmCanPenSinGui
        // 
        this.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(783, 406);
        this.Controls.Add(this.grid);
        this.Controls.Add(this.editPanel);
        this.Controls.Add(this.filterPanel);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$Icon")));
        this.Name = "miFrmCanPenSinGui";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Viajes de Despacho Segun Guias de Remisión";
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.filterPanel.ResumeLayout(false);
        this.filterPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tripNumberEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateToEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateToEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.supplierLookUp.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFromEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFromEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.industrialCodeEdit.Properties)).EndInit();
        this.editPanel.ResumeLayout(false);
        this.editPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.subtotalEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.editLinkEdit)).EndInit();
        this.ResumeLayout(false);

    }
}

#pragma warning restore 1591

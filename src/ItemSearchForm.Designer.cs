using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class ItemSearchForm : XtraForm
{
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ItemSearchForm));
        this.salesGrid = new GridControl();
        this.salesView = new GridView();
        this.editColumn = new GridColumn();
        this.openLink = new RepositoryItemHyperLinkEdit();
        this.idColumn = new GridColumn();
        this.entryColumn = new GridColumn();
        this.tableColumn = new GridColumn();
        this.totalColumn = new GridColumn();
        this.discountColumn = new GridColumn();
        this.feeColumn = new GridColumn();
        this.serviceFeeColumn = new GridColumn();
        this.statusColumn = new GridColumn();
        this.paymentColumn = new GridColumn();
        this.checkEdit = new RepositoryItemCheckEdit();
        this.bottomPanel = new PanelControl();
        this.searchButton = new SimpleButton();
        this.totalLabel = new Label();
        this.closingButton = new SimpleButton();
        this.exitButton = new SimpleButton();
        this.totalEdit = new TextEdit();
        this.printButton = new SimpleButton();
        this.topPanel = new PanelControl();
        this.operatorLabel = new LabelControl();
        this.untilLabel = new LabelControl();
        this.movementLabel = new Label();
        this.periodLabel = new LabelControl();
        this.untilDate = new DateEdit();
        this.sellerLabel = new LabelControl();
        this.paymentCombo = new ComboBoxEdit();
        this.movementEdit = new TextEdit();
        this.fromDate = new DateEdit();
        this.sellerLookUp = new LookUpEdit();
        ((ISupportInitialize)(this.salesGrid)).BeginInit();
        ((ISupportInitialize)(this.salesView)).BeginInit();
        ((ISupportInitialize)(this.openLink)).BeginInit();
        ((ISupportInitialize)(this.checkEdit)).BeginInit();
        ((ISupportInitialize)(this.bottomPanel)).BeginInit();
        this.bottomPanel.SuspendLayout();
        ((ISupportInitialize)(this.totalEdit.Properties)).BeginInit();
        ((ISupportInitialize)(this.topPanel)).BeginInit();
        this.topPanel.SuspendLayout();
        ((ISupportInitialize)(this.untilDate.Properties.VistaTimeProperties)).BeginInit();
        ((ISupportInitialize)(this.untilDate.Properties)).BeginInit();
        ((ISupportInitialize)(this.paymentCombo.Properties)).BeginInit();
        ((ISupportInitialize)(this.movementEdit.Properties)).BeginInit();
        ((ISupportInitialize)(this.fromDate.Properties.VistaTimeProperties)).BeginInit();
        ((ISupportInitialize)(this.fromDate.Properties)).BeginInit();
        ((ISupportInitialize)(this.sellerLookUp.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // salesGrid
        // 
        this.salesGrid.Dock = DockStyle.Fill;
        this.salesGrid.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.salesGrid.Location = new Point(0, 86);
        this.salesGrid.MainView = this.salesView;
        this.salesGrid.Name = "iom";
        this.salesGrid.RepositoryItems.AddRange(new RepositoryItem[] {
        this.openLink,
        this.checkEdit});
        this.salesGrid.Size = new Size(835, 234);
        this.salesGrid.TabIndex = 1;
        this.salesGrid.ViewCollection.AddRange(new BaseView[] {
        this.salesView});
        // 
        // salesView
        // 
        this.salesView.Columns.AddRange(new GridColumn[] {
        this.editColumn,
        this.idColumn,
        this.entryColumn,
        this.tableColumn,
        this.totalColumn,
        this.discountColumn,
        this.feeColumn,
        this.serviceFeeColumn,
        this.statusColumn,
        this.paymentColumn});
        this.salesView.GridControl = this.salesGrid;
        this.salesView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "vlrtotal", this.totalColumn, "")});
        this.salesView.Name = "ion";
        this.salesView.OptionsCustomization.AllowColumnMoving = false;
        this.salesView.OptionsView.ShowGroupPanel = false;
        this.salesView.OptionsView.ShowIndicator = false;
        this.salesView.PaintStyleName = "Skin";
        this.salesView.PopupMenuShowing += new PopupMenuShowingEventHandler(salesView_PopupMenuShowing);
        // 
        // editColumn
        // 
        this.editColumn.AppearanceCell.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.editColumn.AppearanceCell.Options.UseFont = true;
        this.editColumn.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.editColumn.AppearanceHeader.Options.UseFont = true;
        this.editColumn.Caption = "Editar";
        this.editColumn.ColumnEdit = this.openLink;
        this.editColumn.FieldName = "idvenda";
        this.editColumn.Name = "gridColumn1";
        this.editColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.editColumn.OptionsColumn.ReadOnly = true;
        this.editColumn.OptionsColumn.ShowCaption = false;
        this.editColumn.OptionsFilter.AllowAutoFilter = false;
        this.editColumn.OptionsFilter.AllowFilter = false;
        this.editColumn.Visible = true;
        this.editColumn.VisibleIndex = 0;
        this.editColumn.Width = 20;
        // 
        // openLink
        // 
        this.openLink.AutoHeight = false;
        this.openLink.Image = ImageResources.GetViewImage();
        this.openLink.ImageAlignment = HorzAlignment.Center;
        this.openLink.Name = "ri";
        this.openLink.Click += new EventHandler(openLink_Click);
        // 
        // idColumn
        // 
        this.idColumn.AppearanceCell.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.idColumn.AppearanceCell.Options.UseFont = true;
        this.idColumn.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.idColumn.AppearanceHeader.Options.UseFont = true;
        this.idColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.idColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.idColumn.Caption = "Cod";
        this.idColumn.FieldName = "idvenda";
        this.idColumn.Name = "gridColumn3";
        this.idColumn.OptionsColumn.AllowEdit = false;
        this.idColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.idColumn.OptionsColumn.ReadOnly = true;
        this.idColumn.OptionsFilter.AllowAutoFilter = false;
        this.idColumn.OptionsFilter.AllowFilter = false;
        this.idColumn.Visible = true;
        this.idColumn.VisibleIndex = 2;
        this.idColumn.Width = 108;
        // 
        // entryColumn
        // 
        this.entryColumn.AppearanceCell.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.entryColumn.AppearanceCell.Options.UseFont = true;
        this.entryColumn.AppearanceCell.Options.UseTextOptions = true;
        this.entryColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
        this.entryColumn.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.entryColumn.AppearanceHeader.Options.UseFont = true;
        this.entryColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.entryColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.entryColumn.Caption = "Entrada";
        this.entryColumn.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
        this.entryColumn.DisplayFormat.FormatType = FormatType.DateTime;
        this.entryColumn.FieldName = "entrada";
        this.entryColumn.Name = "gridColumn4";
        this.entryColumn.OptionsColumn.AllowEdit = false;
        this.entryColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.entryColumn.OptionsColumn.ReadOnly = true;
        this.entryColumn.OptionsFilter.AllowAutoFilter = false;
        this.entryColumn.OptionsFilter.AllowFilter = false;
        this.entryColumn.Visible = true;
        this.entryColumn.VisibleIndex = 1;
        this.entryColumn.Width = 103;
        // 
        // tableColumn
        // 
        this.tableColumn.AppearanceCell.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.tableColumn.AppearanceCell.Options.UseFont = true;
        this.tableColumn.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.tableColumn.AppearanceHeader.Options.UseFont = true;
        this.tableColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.tableColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.tableColumn.Caption = "Mesa";
        this.tableColumn.FieldName = "mesa";
        this.tableColumn.Name = "gridColumn5";
        this.tableColumn.OptionsColumn.AllowEdit = false;
        this.tableColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.tableColumn.OptionsColumn.ReadOnly = true;
        this.tableColumn.OptionsFilter.AllowAutoFilter = false;
        this.tableColumn.OptionsFilter.AllowFilter = false;
        this.tableColumn.Visible = true;
        this.tableColumn.VisibleIndex = 3;
        this.tableColumn.Width = 150;
        // 
        // totalColumn
        // 
        this.totalColumn.AppearanceCell.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.totalColumn.AppearanceCell.Options.UseFont = true;
        this.totalColumn.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.totalColumn.AppearanceHeader.Options.UseFont = true;
        this.totalColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.totalColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.totalColumn.Caption = "Produtos";
        this.totalColumn.FieldName = "vlrtotal";
        this.totalColumn.Name = "fld_prod";
        this.totalColumn.OptionsColumn.AllowEdit = false;
        this.totalColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.totalColumn.OptionsColumn.ReadOnly = true;
        this.totalColumn.OptionsFilter.AllowAutoFilter = false;
        this.totalColumn.OptionsFilter.AllowFilter = false;
        this.totalColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        this.totalColumn.Visible = true;
        this.totalColumn.VisibleIndex = 4;
        this.totalColumn.Width = 94;
        // 
        // discountColumn
        // 
        this.discountColumn.AppearanceCell.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.discountColumn.AppearanceCell.Options.UseFont = true;
        this.discountColumn.AppearanceCell.Options.UseTextOptions = true;
        this.discountColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
        this.discountColumn.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.discountColumn.AppearanceHeader.Options.UseFont = true;
        this.discountColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.discountColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.discountColumn.Caption = "Desconto";
        this.discountColumn.FieldName = "desconto";
        this.discountColumn.Name = "fld_desconto";
        this.discountColumn.OptionsColumn.AllowEdit = false;
        this.discountColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.discountColumn.OptionsColumn.ReadOnly = true;
        this.discountColumn.OptionsFilter.AllowAutoFilter = false;
        this.discountColumn.OptionsFilter.AllowFilter = false;
        this.discountColumn.Visible = true;
        this.discountColumn.VisibleIndex = 9;
        this.discountColumn.Width = 89;
        // 
        // feeColumn
        // 
        this.feeColumn.AppearanceCell.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.feeColumn.AppearanceCell.Options.UseFont = true;
        this.feeColumn.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.feeColumn.AppearanceHeader.Options.UseFont = true;
        this.feeColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.feeColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.feeColumn.Caption = "Taxa";
        this.feeColumn.FieldName = "acrescimo";
        this.feeColumn.Name = "fld_taxa";
        this.feeColumn.OptionsColumn.AllowEdit = false;
        this.feeColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.feeColumn.OptionsColumn.ReadOnly = true;
        this.feeColumn.OptionsFilter.AllowAutoFilter = false;
        this.feeColumn.OptionsFilter.AllowFilter = false;
        this.feeColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        this.feeColumn.Visible = true;
        this.feeColumn.VisibleIndex = 5;
        this.feeColumn.Width = 101;
        // 
        // serviceFeeColumn
        // 
        this.serviceFeeColumn.AppearanceCell.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.serviceFeeColumn.AppearanceCell.Options.UseFont = true;
        this.serviceFeeColumn.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.serviceFeeColumn.AppearanceHeader.Options.UseFont = true;
        this.serviceFeeColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.serviceFeeColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.serviceFeeColumn.Caption = "Taxa Serv.";
        this.serviceFeeColumn.FieldName = "taxaserv";
        this.serviceFeeColumn.Name = "taxaserv";
        this.serviceFeeColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.serviceFeeColumn.OptionsColumn.ReadOnly = true;
        this.serviceFeeColumn.OptionsFilter.AllowAutoFilter = false;
        this.serviceFeeColumn.OptionsFilter.AllowFilter = false;
        this.serviceFeeColumn.Visible = true;
        this.serviceFeeColumn.VisibleIndex = 6;
        this.serviceFeeColumn.Width = 114;
        // 
        // statusColumn
        // 
        this.statusColumn.AppearanceCell.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.statusColumn.AppearanceCell.Options.UseFont = true;
        this.statusColumn.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.statusColumn.AppearanceHeader.Options.UseFont = true;
        this.statusColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.statusColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.statusColumn.Caption = "Status";
        this.statusColumn.FieldName = "stvenda";
        this.statusColumn.Name = "gridColumn14";
        this.statusColumn.OptionsColumn.AllowEdit = false;
        this.statusColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.statusColumn.OptionsColumn.ReadOnly = true;
        this.statusColumn.OptionsFilter.AllowAutoFilter = false;
        this.statusColumn.OptionsFilter.AllowFilter = false;
        this.statusColumn.Visible = true;
        this.statusColumn.VisibleIndex = 7;
        this.statusColumn.Width = 60;
        // 
        // paymentColumn
        // 
        this.paymentColumn.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.paymentColumn.AppearanceHeader.Options.UseFont = true;
        this.paymentColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.paymentColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.paymentColumn.Caption = "Pagamento";
        this.paymentColumn.FieldName = "pagamento";
        this.paymentColumn.Name = "pagamento";
        this.paymentColumn.OptionsColumn.AllowEdit = false;
        this.paymentColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.paymentColumn.OptionsColumn.ReadOnly = true;
        this.paymentColumn.OptionsFilter.AllowAutoFilter = false;
        this.paymentColumn.OptionsFilter.AllowFilter = false;
        this.paymentColumn.Visible = true;
        this.paymentColumn.VisibleIndex = 8;
        // 
        // checkEdit
        // 
        this.checkEdit.AutoHeight = false;
        this.checkEdit.ReadOnly = true;
        // 
        // bottomPanel
        // 
        this.bottomPanel.BorderStyle = BorderStyles.Default;
        this.bottomPanel.Controls.Add(this.searchButton);
        this.bottomPanel.Controls.Add(this.totalLabel);
        this.bottomPanel.Controls.Add(this.closingButton);
        this.bottomPanel.Controls.Add(this.exitButton);
        this.bottomPanel.Controls.Add(this.totalEdit);
        this.bottomPanel.Controls.Add(this.printButton);
        this.bottomPanel.Dock = DockStyle.Bottom;
        this.bottomPanel.Location = new Point(0, 320);
        this.bottomPanel.Name = "barra";
        this.bottomPanel.Size = new Size(835, 86);
        this.bottomPanel.TabIndex = 2;
        // 
        // searchButton
        // 
        this.searchButton.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.searchButton.Appearance.Options.UseFont = true;
        this.searchButton.Image = ImageResources.GetMagnifierImage();
        this.searchButton.Location = new Point(240, 49);
        this.searchButton.Name = "pesq";
        this.searchButton.Size = new Size(108, 27);
        this.searchButton.TabIndex = 2;
        this.searchButton.Text = "Pesquisar";
        this.searchButton.Click += new EventHandler(searchButton_Click);
        // 
        // totalLabel
        // 
        this.totalLabel.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom)
                    | AnchorStyles.Left)
                    | AnchorStyles.Right);
        this.totalLabel.AutoSize = true;
        this.totalLabel.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.totalLabel.Location = new Point(527, 10);
        this.totalLabel.Name = "flb_total";
        this.totalLabel.Size = new Size(41, 14);
        this.totalLabel.TabIndex = 3;
        this.totalLabel.Text = "Total:";
        // 
        // closingButton
        // 
        this.closingButton.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.closingButton.Appearance.Options.UseFont = true;
        this.closingButton.Image = (Image)resources.GetObject("ipl.Image");
        this.closingButton.Location = new Point(10, 49);
        this.closingButton.Name = "fech";
        this.closingButton.Size = new Size(108, 27);
        this.closingButton.TabIndex = 0;
        this.closingButton.Text = "Fechar (Esc)";
        this.closingButton.Click += new EventHandler(closingButton_Click);
        // 
        // exitButton
        // 
        this.exitButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        this.exitButton.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.exitButton.Appearance.Options.UseFont = true;
        this.exitButton.Image = ImageResources.GetExitImage();
        this.exitButton.Location = new Point(715, 49);
        this.exitButton.Name = "sair";
        this.exitButton.Size = new Size(108, 27);
        this.exitButton.TabIndex = 5;
        this.exitButton.Text = "Sair";
        this.exitButton.Click += new EventHandler(exitButton_Click);
        // 
        // totalEdit
        // 
        this.totalEdit.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        this.totalEdit.Location = new Point(628, 7);
        this.totalEdit.Name = "tota";
        this.totalEdit.Properties.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.totalEdit.Properties.Appearance.Options.UseFont = true;
        this.totalEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.totalEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.totalEdit.Properties.ReadOnly = true;
        this.totalEdit.Size = new Size(195, 21);
        this.totalEdit.TabIndex = 4;
        // 
        // printButton
        // 
        this.printButton.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.printButton.Appearance.Options.UseFont = true;
        this.printButton.Image = ImageResources.GetViewImage();
        this.printButton.Location = new Point(125, 49);
        this.printButton.Name = "imp";
        this.printButton.Size = new Size(108, 27);
        this.printButton.TabIndex = 1;
        this.printButton.Text = "Imprimir";
        this.printButton.Click += new EventHandler(printButton_Click);
        // 
        // topPanel
        // 
        this.topPanel.BorderStyle = BorderStyles.Default;
        this.topPanel.Controls.Add(this.operatorLabel);
        this.topPanel.Controls.Add(this.untilLabel);
        this.topPanel.Controls.Add(this.movementLabel);
        this.topPanel.Controls.Add(this.periodLabel);
        this.topPanel.Controls.Add(this.untilDate);
        this.topPanel.Controls.Add(this.sellerLabel);
        this.topPanel.Controls.Add(this.paymentCombo);
        this.topPanel.Controls.Add(this.movementEdit);
        this.topPanel.Controls.Add(this.fromDate);
        this.topPanel.Controls.Add(this.sellerLookUp);
        this.topPanel.Dock = DockStyle.Top;
        this.topPanel.Location = new Point(0, 0);
        this.topPanel.Name = "panel";
        this.topPanel.Size = new Size(835, 86);
        this.topPanel.TabIndex = 0;
        // 
        // operatorLabel
        // 
        this.operatorLabel.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.operatorLabel.Location = new Point(555, 13);
        this.operatorLabel.Name = "clbl_operador";
        this.operatorLabel.Size = new Size(63, 14);
        this.operatorLabel.TabIndex = 4;
        this.operatorLabel.Text = "Operador:";
        // 
        // untilLabel
        // 
        this.untilLabel.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.untilLabel.Location = new Point(201, 13);
        this.untilLabel.Name = "plbl_ate";
        this.untilLabel.Size = new Size(25, 14);
        this.untilLabel.TabIndex = 2;
        this.untilLabel.Text = "Até:";
        // 
        // movementLabel
        // 
        this.movementLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                    | AnchorStyles.Left)));
        this.movementLabel.AutoSize = true;
        this.movementLabel.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.movementLabel.Location = new Point(528, 52);
        this.movementLabel.Name = "plbl_venda";
        this.movementLabel.Size = new Size(70, 14);
        this.movementLabel.TabIndex = 8;
        this.movementLabel.Text = "Movimento:";
        // 
        // periodLabel
        // 
        this.periodLabel.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.periodLabel.Location = new Point(16, 13);
        this.periodLabel.Name = "ibl_desde";
        this.periodLabel.Size = new Size(48, 14);
        this.periodLabel.TabIndex = 0;
        this.periodLabel.Text = "Período:";
        // 
        // untilDate
        // 
        this.untilDate.EditValue = null;
        this.untilDate.EnterMoveNextControl = true;
        this.untilDate.Location = new Point(232, 10);
        this.untilDate.Name = "dt_ate";
        this.untilDate.Properties.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.untilDate.Properties.Appearance.Options.UseFont = true;
        this.untilDate.Properties.Buttons.AddRange(new EditorButton[] {
        new EditorButton(ButtonPredefines.Combo)});
        this.untilDate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
        new EditorButton()});
        this.untilDate.Size = new Size(111, 21);
        this.untilDate.TabIndex = 3;
        this.untilDate.EditValueChanged += new EventHandler(untilDate_EditValueChanged);
        // 
        // sellerLabel
        // 
        this.sellerLabel.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.sellerLabel.Location = new Point(361, 13);
        this.sellerLabel.Name = "plbl_vendedor";
        this.sellerLabel.Size = new Size(64, 14);
        this.sellerLabel.TabIndex = 6;
        this.sellerLabel.Text = "Vendedor:";
        // 
        // paymentCombo
        // 
        this.paymentCombo.Location = new Point(621, 10);
        this.paymentCombo.Name = "cb_operador";
        this.paymentCombo.Properties.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.paymentCombo.Properties.Appearance.Options.UseFont = true;
        this.paymentCombo.Properties.Buttons.AddRange(new EditorButton[] {
        new EditorButton(ButtonPredefines.Combo)});
        this.paymentCombo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.paymentCombo.Size = new Size(119, 21);
        this.paymentCombo.TabIndex = 5;
        this.paymentCombo.SelectedIndexChanged += new EventHandler(paymentCombo_SelectedIndexChanged);
        // 
        // movementEdit
        // 
        this.movementEdit.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        this.movementEdit.Location = new Point(628, 50);
        this.movementEdit.Name = "tot_mov";
        this.movementEdit.Properties.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.movementEdit.Properties.Appearance.Options.UseFont = true;
        this.movementEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.movementEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.movementEdit.Properties.ReadOnly = true;
        this.movementEdit.Size = new Size(195, 21);
        this.movementEdit.TabIndex = 9;
        // 
        // fromDate
        // 
        this.fromDate.EditValue = null;
        this.fromDate.EnterMoveNextControl = true;
        this.fromDate.Location = new Point(80, 10);
        this.fromDate.Name = "dt_desde";
        this.fromDate.Properties.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.fromDate.Properties.Appearance.Options.UseFont = true;
        this.fromDate.Properties.Buttons.AddRange(new EditorButton[] {
        new EditorButton(ButtonPredefines.Combo)});
        this.fromDate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
        new EditorButton()});
        this.fromDate.Size = new Size(111, 21);
        this.fromDate.TabIndex = 1;
        this.fromDate.EditValueChanged += new EventHandler(fromDate_EditValueChanged);
        // 
        // sellerLookUp
        // 
        this.sellerLookUp.Location = new Point(442, 10);
        this.sellerLookUp.Name = "cb_vendedor";
        this.sellerLookUp.Properties.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.sellerLookUp.Properties.Appearance.Options.UseFont = true;
        this.sellerLookUp.Properties.Buttons.AddRange(new EditorButton[] {
        new EditorButton(ButtonPredefines.Combo)});
        this.sellerLookUp.Properties.NullText = "";
        this.sellerLookUp.Size = new Size(111, 21);
        this.sellerLookUp.TabIndex = 7;
        this.sellerLookUp.EditValueChanged += new EventHandler(sellerLookUp_EditValueChanged);
        // 
        // ItemSearchForm
        // 
        this.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new SizeF(6F, 14F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(835, 406);
        this.Controls.Add(this.salesGrid);
        this.Controls.Add(this.topPanel);
        this.Controls.Add(this.bottomPanel);
        this.Icon = (Icon)resources.GetObject("$this.Icon");
        this.Name = "jy";
        this.Text = "Auditar Vendas por Data";
        this.Load += new EventHandler(ItemSearchForm_Load);
        ((ISupportInitialize)(this.salesGrid)).EndInit();
        ((ISupportInitialize)(this.salesView)).EndInit();
        ((ISupportInitialize)(this.openLink)).EndInit();
        ((ISupportInitialize)(this.checkEdit)).EndInit();
        ((ISupportInitialize)(this.bottomPanel)).EndInit();
        this.bottomPanel.ResumeLayout(false);
        this.bottomPanel.PerformLayout();
        ((ISupportInitialize)(this.totalEdit.Properties)).EndInit();
        ((ISupportInitialize)(this.topPanel)).EndInit();
        this.topPanel.ResumeLayout(false);
        this.topPanel.PerformLayout();
        ((ISupportInitialize)(this.untilDate.Properties.VistaTimeProperties)).EndInit();
        ((ISupportInitialize)(this.untilDate.Properties)).EndInit();
        ((ISupportInitialize)(this.paymentCombo.Properties)).EndInit();
        ((ISupportInitialize)(this.movementEdit.Properties)).EndInit();
        ((ISupportInitialize)(this.fromDate.Properties.VistaTimeProperties)).EndInit();
        ((ISupportInitialize)(this.fromDate.Properties)).EndInit();
        ((ISupportInitialize)(this.sellerLookUp.Properties)).EndInit();
        this.ResumeLayout(false);

    }

    private GridControl salesGrid;

    private GridView salesView;

    private GridColumn editColumn;

    private RepositoryItemHyperLinkEdit openLink;

    private GridColumn idColumn;

    private GridColumn entryColumn;

    private GridColumn tableColumn;

    private GridColumn totalColumn;

    private GridColumn discountColumn;

    private RepositoryItemCheckEdit checkEdit;

    private GridColumn feeColumn;

    private PanelControl bottomPanel;

    private PanelControl topPanel;

    private LabelControl sellerLabel;

    private LabelControl operatorLabel;

    private LabelControl untilLabel;

    private LabelControl periodLabel;

    private SimpleButton exitButton;

    private SimpleButton printButton;

    private GridColumn serviceFeeColumn;

    private GridColumn statusColumn;

    private SimpleButton closingButton;

    private SimpleButton searchButton;

    private Label totalLabel;

    private Label movementLabel;

    private TextEdit totalEdit;

    private TextEdit movementEdit;

    private GridColumn paymentColumn;

    private DateEdit untilDate;

    private LookUpEdit sellerLookUp;

    private ComboBoxEdit paymentCombo;

    private DateEdit fromDate;
}

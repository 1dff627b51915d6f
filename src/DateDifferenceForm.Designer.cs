public sealed partial class DateDifferenceForm : DevExpress.XtraEditors.XtraForm
{
    private void InitializeComponent()
    {
        Components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DateDifferenceForm));
        TopPanel = new DevExpress.XtraEditors.PanelControl();
        RightPanel = new DevExpress.XtraEditors.PanelControl();
        TaxPercentEdit = new DevExpress.XtraEditors.TextEdit();
        ModifiedLabel = new DevExpress.XtraEditors.LabelControl();
        ErrorLabel = new System.Windows.Forms.Label();
        BalanceEdit = new DevExpress.XtraEditors.TextEdit();
        HostLabel = new DevExpress.XtraEditors.LabelControl();
        ShippingEdit = new DevExpress.XtraEditors.TextEdit();
        CreatedLabel = new DevExpress.XtraEditors.LabelControl();
        PrintLabel = new DevExpress.XtraEditors.LabelControl();
        TaxRateEdit = new DevExpress.XtraEditors.TextEdit();
        ShippingLabel = new DevExpress.XtraEditors.LabelControl();
        TotalLabel = new System.Windows.Forms.Label();
        BalanceLabel = new DevExpress.XtraEditors.LabelControl();
        RateEdit = new DevExpress.XtraEditors.TextEdit();
        FeeEdit = new DevExpress.XtraEditors.TextEdit();
        NetEdit = new DevExpress.XtraEditors.TextEdit();
        TaxEdit = new DevExpress.XtraEditors.TextEdit();
        PaidEdit = new DevExpress.XtraEditors.TextEdit();
        SubtotalEdit = new DevExpress.XtraEditors.TextEdit();
        TaxRateLabel = new DevExpress.XtraEditors.LabelControl();
        DetailPanel = new DevExpress.XtraEditors.PanelControl();
        CountSpin = new DevExpress.XtraEditors.SpinEdit();
        ReferenceNoEdit = new DevExpress.XtraEditors.TextEdit();
        ReferenceNoLabel = new DevExpress.XtraEditors.LabelControl();
        EndDateEdit = new DevExpress.XtraEditors.DateEdit();
        ClearButton = new DevExpress.XtraEditors.SimpleButton();
        PrintButton = new DevExpress.XtraEditors.SimpleButton();
        QuantityEdit = new DevExpress.XtraEditors.TextEdit();
        NoteLabel = new DevExpress.XtraEditors.LabelControl();
        FeeTotalEdit = new DevExpress.XtraEditors.TextEdit();
        CreditEdit = new DevExpress.XtraEditors.TextEdit();
        FeeTaxEdit = new DevExpress.XtraEditors.TextEdit();
        UnitEdit = new DevExpress.XtraEditors.TextEdit();
        OwnerEdit = new DevExpress.XtraEditors.LookUpEdit();
        UnitLabel = new DevExpress.XtraEditors.LabelControl();
        DiscountEdit = new DevExpress.XtraEditors.TextEdit();
        GrossEdit = new DevExpress.XtraEditors.TextEdit();
        DateLabel = new DevExpress.XtraEditors.LabelControl();
        statusCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        QuantityLabel = new DevExpress.XtraEditors.LabelControl();
        LeftPanel = new DevExpress.XtraEditors.PanelControl();
        ActiveCheck = new DevExpress.XtraEditors.CheckEdit();
        RefreshButton = new DevExpress.XtraEditors.SimpleButton();
        HostPanel = new System.Windows.Forms.Panel();
        DeleteButton = new DevExpress.XtraEditors.SimpleButton();
        cancelButton2 = new DevExpress.XtraEditors.SimpleButton();
        ButtonImages = new DevExpress.Utils.ImageCollection(this.Components);
        cancelButton = new DevExpress.XtraEditors.SimpleButton();
        editButton = new DevExpress.XtraEditors.SimpleButton();
        BottomPanel = new DevExpress.XtraEditors.PanelControl();
        SummaryPanel = new DevExpress.XtraEditors.PanelControl();
        FooterPanel = new DevExpress.XtraEditors.PanelControl();
        RemarksEdit = new DevExpress.XtraEditors.MemoEdit();
        SupplierLabel = new DevExpress.XtraEditors.LabelControl();
        StatusEdit = new DevExpress.XtraEditors.TextEdit();
        NameEdit = new DevExpress.XtraEditors.TextEdit();
        StartLabel = new DevExpress.XtraEditors.LabelControl();
        StatusLabel = new DevExpress.XtraEditors.LabelControl();
        FilterPanel = new DevExpress.XtraEditors.PanelControl();
        CategoryEdit = new DevExpress.XtraEditors.LookUpEdit();
        CategoryLabel = new DevExpress.XtraEditors.LabelControl();
        endDateEdit = new DevExpress.XtraEditors.DateEdit();
        ReferenceEdit = new DevExpress.XtraEditors.TextEdit();
        ReferenceLabel = new DevExpress.XtraEditors.LabelControl();
        CodeCaption = new DevExpress.XtraEditors.LabelControl();
        ButtonPanel = new DevExpress.XtraEditors.PanelControl();
        CloseButton = new DevExpress.XtraEditors.SimpleButton();
        ContractEdit = new DevExpress.XtraEditors.TextEdit();
        ContractLabel = new DevExpress.XtraEditors.LabelControl();
        LocationEdit = new DevExpress.XtraEditors.TextEdit();
        itemLookup = new DevExpress.XtraEditors.LookUpEdit();
        SaveButton = new DevExpress.XtraEditors.SimpleButton();
        LocationLabel = new DevExpress.XtraEditors.LabelControl();
        NameLabel = new DevExpress.XtraEditors.LabelControl();
        codeEdit = new DevExpress.XtraEditors.TextEdit();
        CodeLabel = new DevExpress.XtraEditors.LabelControl();
        itemGrid = new DevExpress.XtraGrid.GridControl();
        MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
        ColumnCode = new DevExpress.XtraGrid.Columns.GridColumn();
        CategoryRepository = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        ColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
        ColumnQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
        CountRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        ColumnBalance = new DevExpress.XtraGrid.Columns.GridColumn();
        ColumnUnit = new DevExpress.XtraGrid.Columns.GridColumn();
        QuantityRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        ColumnPrice = new DevExpress.XtraGrid.Columns.GridColumn();
        AmountRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        ColumnTotal = new DevExpress.XtraGrid.Columns.GridColumn();
        ColumnContract = new DevExpress.XtraGrid.Columns.GridColumn();
        ColumnCategory = new DevExpress.XtraGrid.Columns.GridColumn();
        ColumnShipping = new DevExpress.XtraGrid.Columns.GridColumn();
        ColumnId = new DevExpress.XtraGrid.Columns.GridColumn();
        DetailView = new DevExpress.XtraGrid.Views.Grid.GridView();
        ((System.ComponentModel.ISupportInitialize)(this.TopPanel)).BeginInit();
        this.TopPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.RightPanel)).BeginInit();
        this.RightPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.TaxPercentEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.BalanceEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ShippingEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.TaxRateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.RateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.FeeEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.NetEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.TaxEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.PaidEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.SubtotalEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.DetailPanel)).BeginInit();
        this.DetailPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.CountSpin.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ReferenceNoEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.EndDateEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.EndDateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.QuantityEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.FeeTotalEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.CreditEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.FeeTaxEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.UnitEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.OwnerEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.DiscountEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.GrossEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.statusCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.LeftPanel)).BeginInit();
        this.LeftPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ActiveCheck.Properties)).BeginInit();
        this.HostPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ButtonImages)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.BottomPanel)).BeginInit();
        this.BottomPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.SummaryPanel)).BeginInit();
        this.SummaryPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.FooterPanel)).BeginInit();
        this.FooterPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.RemarksEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.StatusEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.NameEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.FilterPanel)).BeginInit();
        this.FilterPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.CategoryEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ReferenceEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ButtonPanel)).BeginInit();
        this.ButtonPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ContractEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.LocationEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemLookup.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.MainView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.CategoryRepository)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.CountRepository)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.QuantityRepository)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.AmountRepository)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.DetailView)).BeginInit();
        this.SuspendLayout();
        // 
        // TopPanel
        // 
        this.TopPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.TopPanel.Controls.Add(this.RightPanel);
        this.TopPanel.Controls.Add(this.DetailPanel);
        this.TopPanel.Controls.Add(this.LeftPanel);
        this.TopPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.TopPanel.Location = new System.Drawing.Point(0, 322);
        this.TopPanel.Name = StringTable.bju(-3992987);
        this.TopPanel.Size = new System.Drawing.Size(804, 151);
        this.TopPanel.TabIndex = 3;
        // 
        // RightPanel
        // 
        this.RightPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.RightPanel.Controls.Add(this.TaxPercentEdit);
        this.RightPanel.Controls.Add(this.ModifiedLabel);
        this.RightPanel.Controls.Add(this.ErrorLabel);
        this.RightPanel.Controls.Add(this.BalanceEdit);
        this.RightPanel.Controls.Add(this.HostLabel);
        this.RightPanel.Controls.Add(this.ShippingEdit);
        this.RightPanel.Controls.Add(this.CreatedLabel);
        this.RightPanel.Controls.Add(this.PrintLabel);
        this.RightPanel.Controls.Add(this.TaxRateEdit);
        this.RightPanel.Controls.Add(this.ShippingLabel);
        this.RightPanel.Controls.Add(this.TotalLabel);
        this.RightPanel.Controls.Add(this.BalanceLabel);
        this.RightPanel.Controls.Add(this.RateEdit);
        this.RightPanel.Controls.Add(this.FeeEdit);
        this.RightPanel.Controls.Add(this.NetEdit);
        this.RightPanel.Controls.Add(this.TaxEdit);
        this.RightPanel.Controls.Add(this.PaidEdit);
        this.RightPanel.Controls.Add(this.SubtotalEdit);
        this.RightPanel.Controls.Add(this.TaxRateLabel);
        this.RightPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.RightPanel.Location = new System.Drawing.Point(298, 0);
        this.RightPanel.Name = StringTable.bju(-4100817);
        this.RightPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.RightPanel.Size = new System.Drawing.Size(506, 112);
        this.RightPanel.TabIndex = 1;
        // 
        // TaxPercentEdit
        // 
        this.TaxPercentEdit.Location = new System.Drawing.Point(90, 30);
        this.TaxPercentEdit.Name = StringTable.bju(-4106666);
        this.TaxPercentEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.TaxPercentEdit.Properties.Appearance.Options.UseFont = true;
        this.TaxPercentEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
        this.TaxPercentEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
        this.TaxPercentEdit.Properties.AppearanceDisabled.Options.UseTextOptions = true;
        this.TaxPercentEdit.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.TaxPercentEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.TaxPercentEdit.Size = new System.Drawing.Size(38, 21);
        this.TaxPercentEdit.TabIndex = 3;
        this.TaxPercentEdit.EditValueChanged += new System.EventHandler(this.OnResetEditor);
        this.TaxPercentEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleHelpKey);
        // 
        // ModifiedLabel
        // 
        this.ModifiedLabel.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ModifiedLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.ModifiedLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.ModifiedLabel.Location = new System.Drawing.Point(284, 9);
        this.ModifiedLabel.Name = StringTable.bju(-4016462);
        this.ModifiedLabel.Size = new System.Drawing.Size(73, 14);
        this.ModifiedLabel.TabIndex = 10;
        this.ModifiedLabel.Text = StringTable.bju(-4106682);
        // 
        // ErrorLabel
        // 
        this.ErrorLabel.AutoSize = true;
        this.ErrorLabel.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ErrorLabel.Location = new System.Drawing.Point(128, 33);
        this.ErrorLabel.Name = StringTable.bju(-4048549);
        this.ErrorLabel.Size = new System.Drawing.Size(19, 14);
        this.ErrorLabel.TabIndex = 4;
        this.ErrorLabel.Text = StringTable.bju(-4033972);
        // 
        // BalanceEdit
        // 
        this.BalanceEdit.Enabled = false;
        this.BalanceEdit.Location = new System.Drawing.Point(363, 78);
        this.BalanceEdit.Name = StringTable.bju(-4106582);
        this.BalanceEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.BalanceEdit.Properties.Appearance.Options.UseFont = true;
        this.BalanceEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.BalanceEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.BalanceEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
        this.BalanceEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
        this.BalanceEdit.Properties.AppearanceDisabled.Options.UseTextOptions = true;
        this.BalanceEdit.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.BalanceEdit.Properties.ReadOnly = true;
        this.BalanceEdit.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.BalanceEdit.Size = new System.Drawing.Size(136, 21);
        this.BalanceEdit.TabIndex = 17;
        this.BalanceEdit.TabStop = false;
        this.BalanceEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleExportKey);
        // 
        // HostLabel
        // 
        this.HostLabel.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.HostLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.HostLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.HostLabel.Location = new System.Drawing.Point(12, 8);
        this.HostLabel.Name = StringTable.bju(-4016526);
        this.HostLabel.Size = new System.Drawing.Size(72, 14);
        this.HostLabel.TabIndex = 0;
        this.HostLabel.Text = StringTable.bju(-4106597);
        // 
        // ShippingEdit
        // 
        this.ShippingEdit.Enabled = false;
        this.ShippingEdit.Location = new System.Drawing.Point(363, 30);
        this.ShippingEdit.Name = StringTable.bju(-4106615);
        this.ShippingEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ShippingEdit.Properties.Appearance.Options.UseFont = true;
        this.ShippingEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.ShippingEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.ShippingEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
        this.ShippingEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
        this.ShippingEdit.Properties.AppearanceDisabled.Options.UseTextOptions = true;
        this.ShippingEdit.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.ShippingEdit.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.ShippingEdit.Size = new System.Drawing.Size(136, 21);
        this.ShippingEdit.TabIndex = 13;
        this.ShippingEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleUndoKey);
        // 
        // CreatedLabel
        // 
        this.CreatedLabel.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.CreatedLabel.Location = new System.Drawing.Point(48, 56);
        this.CreatedLabel.Name = StringTable.bju(-4016567);
        this.CreatedLabel.Size = new System.Drawing.Size(36, 14);
        this.CreatedLabel.TabIndex = 6;
        this.CreatedLabel.Text = StringTable.bju(-4021083);
        // 
        // PrintLabel
        // 
        this.PrintLabel.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.PrintLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.PrintLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.PrintLabel.Location = new System.Drawing.Point(284, 57);
        this.PrintLabel.Name = StringTable.bju(-3990409);
        this.PrintLabel.Size = new System.Drawing.Size(73, 14);
        this.PrintLabel.TabIndex = 14;
        this.PrintLabel.Text = StringTable.bju(-4106504);
        // 
        // TaxRateEdit
        // 
        this.TaxRateEdit.EditValue = string.Empty;
        this.TaxRateEdit.Enabled = false;
        this.TaxRateEdit.Location = new System.Drawing.Point(153, 30);
        this.TaxRateEdit.Name = StringTable.bju(-4106518);
        this.TaxRateEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.TaxRateEdit.Properties.Appearance.Options.UseFont = true;
        this.TaxRateEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.TaxRateEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.TaxRateEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
        this.TaxRateEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
        this.TaxRateEdit.Properties.AppearanceDisabled.Options.UseTextOptions = true;
        this.TaxRateEdit.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.TaxRateEdit.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.TaxRateEdit.Size = new System.Drawing.Size(125, 21);
        this.TaxRateEdit.TabIndex = 5;
        this.TaxRateEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleCloseKey);
        // 
        // ShippingLabel
        // 
        this.ShippingLabel.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ShippingLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.ShippingLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.ShippingLabel.Location = new System.Drawing.Point(284, 33);
        this.ShippingLabel.Name = StringTable.bju(-3997050);
        this.ShippingLabel.Size = new System.Drawing.Size(73, 14);
        this.ShippingLabel.TabIndex = 12;
        this.ShippingLabel.Text = StringTable.bju(-4106535);
        // 
        // TotalLabel
        // 
        this.TotalLabel.AutoSize = true;
        this.TotalLabel.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.TotalLabel.Location = new System.Drawing.Point(128, 56);
        this.TotalLabel.Name = StringTable.bju(-4048462);
        this.TotalLabel.Size = new System.Drawing.Size(19, 14);
        this.TotalLabel.TabIndex = 8;
        this.TotalLabel.Text = StringTable.bju(-4033972);
        // 
        // BalanceLabel
        // 
        this.BalanceLabel.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.BalanceLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.BalanceLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.BalanceLabel.Location = new System.Drawing.Point(284, 81);
        this.BalanceLabel.Name = StringTable.bju(-4106551);
        this.BalanceLabel.Size = new System.Drawing.Size(73, 14);
        this.BalanceLabel.TabIndex = 16;
        this.BalanceLabel.Text = StringTable.bju(-4106396);
        // 
        // RateEdit
        // 
        this.RateEdit.Location = new System.Drawing.Point(90, 53);
        this.RateEdit.Name = StringTable.bju(-4040529);
        this.RateEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.RateEdit.Properties.Appearance.Options.UseFont = true;
        this.RateEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
        this.RateEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
        this.RateEdit.Properties.AppearanceDisabled.Options.UseTextOptions = true;
        this.RateEdit.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.RateEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.RateEdit.Size = new System.Drawing.Size(38, 21);
        this.RateEdit.TabIndex = 7;
        this.RateEdit.EditValueChanged += new System.EventHandler(this.RefreshOnValueChanged);
        this.RateEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandlePasteKey);
        // 
        // FeeEdit
        // 
        this.FeeEdit.Location = new System.Drawing.Point(48, 106);
        this.FeeEdit.Name = StringTable.bju(-4096522);
        this.FeeEdit.Size = new System.Drawing.Size(160, 20);
        this.FeeEdit.TabIndex = 0;
        this.FeeEdit.TabStop = false;
        this.FeeEdit.Visible = false;
        // 
        // NetEdit
        // 
        this.NetEdit.Enabled = false;
        this.NetEdit.Location = new System.Drawing.Point(363, 6);
        this.NetEdit.Name = StringTable.bju(-4106951);
        this.NetEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.NetEdit.Properties.Appearance.Options.UseFont = true;
        this.NetEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.NetEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.NetEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
        this.NetEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
        this.NetEdit.Properties.AppearanceDisabled.Options.UseTextOptions = true;
        this.NetEdit.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.NetEdit.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.NetEdit.Size = new System.Drawing.Size(136, 21);
        this.NetEdit.TabIndex = 11;
        this.NetEdit.TabStop = false;
        this.NetEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleCopyKey);
        // 
        // TaxEdit
        // 
        this.TaxEdit.Enabled = false;
        this.TaxEdit.Location = new System.Drawing.Point(153, 53);
        this.TaxEdit.Name = StringTable.bju(-4106961);
        this.TaxEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.TaxEdit.Properties.Appearance.Options.UseFont = true;
        this.TaxEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.TaxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.TaxEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
        this.TaxEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
        this.TaxEdit.Properties.AppearanceDisabled.Options.UseTextOptions = true;
        this.TaxEdit.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.TaxEdit.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.TaxEdit.Size = new System.Drawing.Size(125, 21);
        this.TaxEdit.TabIndex = 9;
        this.TaxEdit.TabStop = false;
        this.TaxEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleConfirmKey);
        // 
        // PaidEdit
        // 
        this.PaidEdit.EditValue = StringTable.bju(-3983504);
        this.PaidEdit.Location = new System.Drawing.Point(363, 54);
        this.PaidEdit.Name = StringTable.bju(-4106979);
        this.PaidEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.PaidEdit.Properties.Appearance.Options.UseFont = true;
        this.PaidEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.PaidEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.PaidEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
        this.PaidEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
        this.PaidEdit.Properties.AppearanceDisabled.Options.UseTextOptions = true;
        this.PaidEdit.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.PaidEdit.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.PaidEdit.Size = new System.Drawing.Size(136, 21);
        this.PaidEdit.TabIndex = 15;
        this.PaidEdit.EditValueChanged += new System.EventHandler(this.RecalculateOnChange);
        this.PaidEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandlePrintKey);
        // 
        // SubtotalEdit
        // 
        this.SubtotalEdit.Enabled = false;
        this.SubtotalEdit.Location = new System.Drawing.Point(153, 6);
        this.SubtotalEdit.Name = StringTable.bju(-4096603);
        this.SubtotalEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.SubtotalEdit.Properties.Appearance.Options.UseFont = true;
        this.SubtotalEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.SubtotalEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.SubtotalEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
        this.SubtotalEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
        this.SubtotalEdit.Properties.AppearanceDisabled.Options.UseTextOptions = true;
        this.SubtotalEdit.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.SubtotalEdit.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.SubtotalEdit.Size = new System.Drawing.Size(125, 21);
        this.SubtotalEdit.TabIndex = 1;
        this.SubtotalEdit.TabStop = false;
        this.SubtotalEdit.EditValueChanged += new System.EventHandler(this.OnIdle);
        this.SubtotalEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleSearchKey);
        // 
        // TaxRateLabel
        // 
        this.TaxRateLabel.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.TaxRateLabel.Location = new System.Drawing.Point(41, 33);
        this.TaxRateLabel.Name = StringTable.bju(-3997332);
        this.TaxRateLabel.Size = new System.Drawing.Size(43, 14);
        this.TaxRateLabel.TabIndex = 2;
        this.TaxRateLabel.Text = StringTable.bju(-4106994);
        // 
        // DetailPanel
        // 
        this.DetailPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.DetailPanel.Controls.Add(this.CountSpin);
        this.DetailPanel.Controls.Add(this.ReferenceNoEdit);
        this.DetailPanel.Controls.Add(this.ReferenceNoLabel);
        this.DetailPanel.Controls.Add(this.EndDateEdit);
        this.DetailPanel.Controls.Add(this.ClearButton);
        this.DetailPanel.Controls.Add(this.PrintButton);
        this.DetailPanel.Controls.Add(this.QuantityEdit);
        this.DetailPanel.Controls.Add(this.NoteLabel);
        this.DetailPanel.Controls.Add(this.FeeTotalEdit);
        this.DetailPanel.Controls.Add(this.CreditEdit);
        this.DetailPanel.Controls.Add(this.FeeTaxEdit);
        this.DetailPanel.Controls.Add(this.UnitEdit);
        this.DetailPanel.Controls.Add(this.OwnerEdit);
        this.DetailPanel.Controls.Add(this.UnitLabel);
        this.DetailPanel.Controls.Add(this.DiscountEdit);
        this.DetailPanel.Controls.Add(this.GrossEdit);
        this.DetailPanel.Controls.Add(this.DateLabel);
        this.DetailPanel.Controls.Add(this.statusCombo);
        this.DetailPanel.Controls.Add(this.QuantityLabel);
        this.DetailPanel.Dock = System.Windows.Forms.DockStyle.Left;
        this.DetailPanel.Location = new System.Drawing.Point(0, 0);
        this.DetailPanel.Name = StringTable.bju(-4100963);
        this.DetailPanel.Size = new System.Drawing.Size(415, 112);
        this.DetailPanel.TabIndex = 0;
        // 
        // CountSpin
        // 
        this.CountSpin.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.CountSpin.Location = new System.Drawing.Point(212, 63);
        this.CountSpin.Name = StringTable.bju(-4106887);
        this.CountSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.CountSpin.Properties.DisplayFormat.FormatString = StringTable.bju(-3979610);
        this.CountSpin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.CountSpin.Properties.Mask.EditMask = StringTable.bju(-3979610);
        this.CountSpin.Properties.MaxLength = 3;
        this.CountSpin.Properties.MaxValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
        this.CountSpin.Size = new System.Drawing.Size(55, 20);
        this.CountSpin.TabIndex = 8;
        this.CountSpin.EditValueChanged += new System.EventHandler(this.ApplyDaysToStartDate);
        // 
        // ReferenceNoEdit
        // 
        this.ReferenceNoEdit.Location = new System.Drawing.Point(96, 86);
        this.ReferenceNoEdit.Name = StringTable.bju(-4106901);
        this.ReferenceNoEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ReferenceNoEdit.Properties.Appearance.Options.UseFont = true;
        this.ReferenceNoEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
        this.ReferenceNoEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
        this.ReferenceNoEdit.Properties.MaxLength = 200;
        this.ReferenceNoEdit.Size = new System.Drawing.Size(219, 21);
        this.ReferenceNoEdit.TabIndex = 10;
        // 
        // ReferenceNoLabel
        // 
        this.ReferenceNoLabel.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ReferenceNoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.ReferenceNoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.ReferenceNoLabel.Location = new System.Drawing.Point(8, 88);
        this.ReferenceNoLabel.Name = StringTable.bju(-3993656);
        this.ReferenceNoLabel.Size = new System.Drawing.Size(85, 14);
        this.ReferenceNoLabel.TabIndex = 9;
        this.ReferenceNoLabel.Text = StringTable.bju(-3990350);
        // 
        // EndDateEdit
        // 
        this.EndDateEdit.EditValue = null;
        this.EndDateEdit.Location = new System.Drawing.Point(96, 63);
        this.EndDateEdit.Name = StringTable.bju(-4106906);
        this.EndDateEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.EndDateEdit.Properties.Appearance.Options.UseFont = true;
        this.EndDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.EndDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.EndDateEdit.Size = new System.Drawing.Size(110, 21);
        this.EndDateEdit.TabIndex = 7;
        this.EndDateEdit.EditValueChanged += new System.EventHandler(this.CalculateDayDifference);
        this.EndDateEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleEscapeKey);
        // 
        // ClearButton
        // 
        this.ClearButton.Image = ImageResources.xh();
        this.ClearButton.Location = new System.Drawing.Point(10, 5);
        this.ClearButton.Name = StringTable.bju(-4106923);
        this.ClearButton.Size = new System.Drawing.Size(93, 25);
        this.ClearButton.TabIndex = 0;
        this.ClearButton.Text = StringTable.bju(-4111722);
        this.ClearButton.Click += new System.EventHandler(this.DeleteSelectedItem);
        this.ClearButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleEditKey);
        // 
        // PrintButton
        // 
        this.PrintButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.PrintButton.Appearance.Options.UseFont = true;
        this.PrintButton.Image = ImageResources.aav();
        this.PrintButton.Location = new System.Drawing.Point(136, 6);
        this.PrintButton.Name = StringTable.bju(-4096985);
        this.PrintButton.Size = new System.Drawing.Size(25, 22);
        this.PrintButton.TabIndex = 3;
        this.PrintButton.Visible = false;
        this.PrintButton.Click += new System.EventHandler(this.OpenProductList);
        this.PrintButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleContextKey);
        // 
        // QuantityEdit
        // 
        this.QuantityEdit.Location = new System.Drawing.Point(109, 136);
        this.QuantityEdit.Name = StringTable.bju(-4106823);
        this.QuantityEdit.Size = new System.Drawing.Size(10, 20);
        this.QuantityEdit.TabIndex = 0;
        this.QuantityEdit.TabStop = false;
        this.QuantityEdit.Visible = false;
        // 
        // NoteLabel
        // 
        this.NoteLabel.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.NoteLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.NoteLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.NoteLabel.Location = new System.Drawing.Point(8, 65);
        this.NoteLabel.Name = StringTable.bju(-4106828);
        this.NoteLabel.Size = new System.Drawing.Size(85, 14);
        this.NoteLabel.TabIndex = 6;
        this.NoteLabel.Text = StringTable.bju(-4106854);
        // 
        // FeeTotalEdit
        // 
        this.FeeTotalEdit.Location = new System.Drawing.Point(20, 135);
        this.FeeTotalEdit.Name = StringTable.bju(-4106866);
        this.FeeTotalEdit.Size = new System.Drawing.Size(10, 20);
        this.FeeTotalEdit.TabIndex = 9;
        this.FeeTotalEdit.TabStop = false;
        this.FeeTotalEdit.Visible = false;
        // 
        // CreditEdit
        // 
        this.CreditEdit.Location = new System.Drawing.Point(170, 136);
        this.CreditEdit.Name = StringTable.bju(-4106759);
        this.CreditEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.CreditEdit.Size = new System.Drawing.Size(16, 20);
        this.CreditEdit.TabIndex = 5;
        this.CreditEdit.Visible = false;
        // 
        // FeeTaxEdit
        // 
        this.FeeTaxEdit.Location = new System.Drawing.Point(136, 136);
        this.FeeTaxEdit.Name = StringTable.bju(-4106773);
        this.FeeTaxEdit.Size = new System.Drawing.Size(10, 20);
        this.FeeTaxEdit.TabIndex = 0;
        this.FeeTaxEdit.TabStop = false;
        this.FeeTaxEdit.Visible = false;
        // 
        // UnitEdit
        // 
        this.UnitEdit.Location = new System.Drawing.Point(273, 38);
        this.UnitEdit.Name = StringTable.bju(-4106791);
        this.UnitEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.UnitEdit.Properties.Appearance.Options.UseFont = true;
        this.UnitEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
        this.UnitEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
        this.UnitEdit.Properties.AppearanceDisabled.Options.UseTextOptions = true;
        this.UnitEdit.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.UnitEdit.Size = new System.Drawing.Size(137, 21);
        this.UnitEdit.TabIndex = 5;
        this.UnitEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleFilterKey);
        // 
        // OwnerEdit
        // 
        this.OwnerEdit.Location = new System.Drawing.Point(96, 38);
        this.OwnerEdit.Name = StringTable.bju(-4106806);
        this.OwnerEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.OwnerEdit.Properties.Appearance.Options.UseFont = true;
        this.OwnerEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.OwnerEdit.Properties.NullText = string.Empty;
        this.OwnerEdit.Size = new System.Drawing.Size(110, 21);
        this.OwnerEdit.TabIndex = 2;
        this.OwnerEdit.EditValueChanged += new System.EventHandler(this.LoadFirstLookupCode);
        this.OwnerEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleNavigateKey);
        // 
        // UnitLabel
        // 
        this.UnitLabel.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.UnitLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.UnitLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.UnitLabel.Location = new System.Drawing.Point(213, 41);
        this.UnitLabel.Name = StringTable.bju(-4106809);
        this.UnitLabel.Size = new System.Drawing.Size(54, 14);
        this.UnitLabel.TabIndex = 4;
        this.UnitLabel.Text = StringTable.bju(-4107216);
        // 
        // DiscountEdit
        // 
        this.DiscountEdit.Location = new System.Drawing.Point(293, 135);
        this.DiscountEdit.Name = StringTable.bju(-4107229);
        this.DiscountEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.DiscountEdit.Properties.Appearance.Options.UseFont = true;
        this.DiscountEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.DiscountEdit.Size = new System.Drawing.Size(10, 21);
        this.DiscountEdit.TabIndex = 0;
        this.DiscountEdit.TabStop = false;
        this.DiscountEdit.Visible = false;
        // 
        // GrossEdit
        // 
        this.GrossEdit.Location = new System.Drawing.Point(93, 135);
        this.GrossEdit.Name = StringTable.bju(-4107235);
        this.GrossEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.GrossEdit.Properties.Appearance.Options.UseFont = true;
        this.GrossEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.GrossEdit.Size = new System.Drawing.Size(10, 21);
        this.GrossEdit.TabIndex = 0;
        this.GrossEdit.TabStop = false;
        this.GrossEdit.Visible = false;
        // 
        // DateLabel
        // 
        this.DateLabel.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.DateLabel.Location = new System.Drawing.Point(36, 161);
        this.DateLabel.Name = StringTable.bju(-3997496);
        this.DateLabel.Size = new System.Drawing.Size(35, 14);
        this.DateLabel.TabIndex = 0;
        this.DateLabel.Text = StringTable.bju(-4100719);
        this.DateLabel.Visible = false;
        // 
        // statusCombo
        // 
        this.statusCombo.Location = new System.Drawing.Point(152, 136);
        this.statusCombo.Name = StringTable.bju(-4107250);
        this.statusCombo.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.statusCombo.Properties.Appearance.Options.UseFont = true;
        this.statusCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.statusCombo.Size = new System.Drawing.Size(12, 21);
        this.statusCombo.TabIndex = 0;
        this.statusCombo.TabStop = false;
        this.statusCombo.Visible = false;
        // 
        // QuantityLabel
        // 
        this.QuantityLabel.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.QuantityLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.QuantityLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.QuantityLabel.Location = new System.Drawing.Point(3, 41);
        this.QuantityLabel.Name = StringTable.bju(-4107143);
        this.QuantityLabel.Size = new System.Drawing.Size(90, 14);
        this.QuantityLabel.TabIndex = 1;
        this.QuantityLabel.Text = StringTable.bju(-4107147);
        // 
        // LeftPanel
        // 
        this.LeftPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.LeftPanel.Controls.Add(this.ActiveCheck);
        this.LeftPanel.Controls.Add(this.RefreshButton);
        this.LeftPanel.Controls.Add(this.HostPanel);
        this.LeftPanel.Controls.Add(this.cancelButton2);
        this.LeftPanel.Controls.Add(this.cancelButton);
        this.LeftPanel.Controls.Add(this.editButton);
        this.LeftPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.LeftPanel.Location = new System.Drawing.Point(0, 112);
        this.LeftPanel.Name = StringTable.bju(-4031633);
        this.LeftPanel.Size = new System.Drawing.Size(804, 39);
        this.LeftPanel.TabIndex = 2;
        // 
        // ActiveCheck
        // 
        this.ActiveCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.ActiveCheck.Location = new System.Drawing.Point(564, 8);
        this.ActiveCheck.Name = StringTable.bju(-4107169);
        this.ActiveCheck.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ActiveCheck.Properties.Appearance.Options.UseFont = true;
        this.ActiveCheck.Properties.Caption = string.Empty;
        this.ActiveCheck.Size = new System.Drawing.Size(21, 21);
        this.ActiveCheck.TabIndex = 50;
        this.ActiveCheck.Visible = false;
        // 
        // RefreshButton
        // 
        this.RefreshButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.RefreshButton.Appearance.Options.UseFont = true;
        this.RefreshButton.Image = ImageResources.ym();
        this.RefreshButton.Location = new System.Drawing.Point(352, 6);
        this.RefreshButton.Name = StringTable.bju(-3951014);
        this.RefreshButton.Size = new System.Drawing.Size(108, 27);
        this.RefreshButton.TabIndex = 3;
        this.RefreshButton.Text = StringTable.bju(-3990705);
        this.RefreshButton.Click += new System.EventHandler(this.OpenReport);
        this.RefreshButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleSelectKey);
        // 
        // HostPanel
        // 
        this.HostPanel.Controls.Add(this.DeleteButton);
        this.HostPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.HostPanel.Location = new System.Drawing.Point(674, 0);
        this.HostPanel.Name = StringTable.bju(-4048530);
        this.HostPanel.Size = new System.Drawing.Size(130, 39);
        this.HostPanel.TabIndex = 4;
        // 
        // DeleteButton
        // 
        this.DeleteButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.DeleteButton.Appearance.Options.UseFont = true;
        this.DeleteButton.Image = ImageResources.wu();
        this.DeleteButton.Location = new System.Drawing.Point(12, 6);
        this.DeleteButton.Name = StringTable.bju(-4041736);
        this.DeleteButton.Size = new System.Drawing.Size(108, 27);
        this.DeleteButton.TabIndex = 0;
        this.DeleteButton.Text = StringTable.bju(-3992887);
        this.DeleteButton.Click += new System.EventHandler(this.HandleCancelClick);
        this.DeleteButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleRowKey);
        // 
        // cancelButton2
        // 
        this.cancelButton2.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cancelButton2.Appearance.Options.UseFont = true;
        this.cancelButton2.ImageIndex = 1;
        this.cancelButton2.ImageList = this.ButtonImages;
        this.cancelButton2.Location = new System.Drawing.Point(10, 6);
        this.cancelButton2.Name = StringTable.bju(-3992835);
        this.cancelButton2.Size = new System.Drawing.Size(108, 27);
        this.cancelButton2.TabIndex = 0;
        this.cancelButton2.Text = StringTable.bju(-3997153);
        this.cancelButton2.Click += new System.EventHandler(this.OnEditSaveClick);
        this.cancelButton2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
        // 
        // ButtonImages
        // 
        this.ButtonImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.bju(-3990276))));
        this.ButtonImages.Images.SetKeyName(0, StringTable.bju(-3990317));
        this.ButtonImages.Images.SetKeyName(1, StringTable.bju(-3990336));
        this.ButtonImages.Images.SetKeyName(2, StringTable.bju(-3990736));
        this.ButtonImages.Images.SetKeyName(3, StringTable.bju(-3990749));
        // 
        // cancelButton
        // 
        this.cancelButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cancelButton.Appearance.Options.UseFont = true;
        this.cancelButton.Image = ImageResources.xh();
        this.cancelButton.Location = new System.Drawing.Point(238, 6);
        this.cancelButton.Name = StringTable.bju(-3990597);
        this.cancelButton.Size = new System.Drawing.Size(108, 27);
        this.cancelButton.TabIndex = 2;
        this.cancelButton.Text = StringTable.bju(-3990614);
        this.cancelButton.Click += new System.EventHandler(this.ConfirmAndSave);
        this.cancelButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleEnterKey);
        // 
        // editButton
        // 
        this.editButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editButton.Appearance.Options.UseFont = true;
        this.editButton.ImageIndex = 2;
        this.editButton.ImageList = this.ButtonImages;
        this.editButton.Location = new System.Drawing.Point(124, 6);
        this.editButton.Name = StringTable.bju(-3990766);
        this.editButton.Size = new System.Drawing.Size(108, 27);
        this.editButton.TabIndex = 1;
        this.editButton.Text = StringTable.bju(-3989575);
        this.editButton.Click += new System.EventHandler(this.OnSaveClick);
        this.editButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleTabKey);
        // 
        // BottomPanel
        // 
        this.BottomPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.BottomPanel.Controls.Add(this.SummaryPanel);
        this.BottomPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.BottomPanel.Location = new System.Drawing.Point(0, 0);
        this.BottomPanel.Name = StringTable.bju(-3993328);
        this.BottomPanel.Size = new System.Drawing.Size(804, 119);
        this.BottomPanel.TabIndex = 0;
        // 
        // SummaryPanel
        // 
        this.SummaryPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.SummaryPanel.Controls.Add(this.FooterPanel);
        this.SummaryPanel.Controls.Add(this.FilterPanel);
        this.SummaryPanel.Controls.Add(this.ButtonPanel);
        this.SummaryPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.SummaryPanel.Location = new System.Drawing.Point(0, 0);
        this.SummaryPanel.Name = StringTable.bju(-4100845);
        this.SummaryPanel.Size = new System.Drawing.Size(804, 116);
        this.SummaryPanel.TabIndex = 0;
        // 
        // FooterPanel
        // 
        this.FooterPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.FooterPanel.Controls.Add(this.RemarksEdit);
        this.FooterPanel.Controls.Add(this.SupplierLabel);
        this.FooterPanel.Controls.Add(this.StatusEdit);
        this.FooterPanel.Controls.Add(this.NameEdit);
        this.FooterPanel.Controls.Add(this.StartLabel);
        this.FooterPanel.Controls.Add(this.StatusLabel);
        this.FooterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.FooterPanel.Location = new System.Drawing.Point(293, 0);
        this.FooterPanel.Name = StringTable.bju(-4100991);
        this.FooterPanel.Size = new System.Drawing.Size(256, 116);
        this.FooterPanel.TabIndex = 1;
        // 
        // RemarksEdit
        // 
        this.RemarksEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.RemarksEdit.Location = new System.Drawing.Point(71, 34);
        this.RemarksEdit.Name = StringTable.bju(-4107189);
        this.RemarksEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.RemarksEdit.Properties.Appearance.Options.UseFont = true;
        this.RemarksEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.RemarksEdit.Size = new System.Drawing.Size(174, 45);
        this.RemarksEdit.TabIndex = 3;
        this.RemarksEdit.TabStop = false;
        this.RemarksEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleEndKey);
        // 
        // SupplierLabel
        // 
        this.SupplierLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.SupplierLabel.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.SupplierLabel.Location = new System.Drawing.Point(14, 14);
        this.SupplierLabel.Name = StringTable.bju(-3997570);
        this.SupplierLabel.Size = new System.Drawing.Size(51, 14);
        this.SupplierLabel.TabIndex = 0;
        this.SupplierLabel.Text = StringTable.bju(-3949492);
        // 
        // StatusEdit
        // 
        this.StatusEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.StatusEdit.Location = new System.Drawing.Point(71, 82);
        this.StatusEdit.Name = StringTable.bju(-4021519);
        this.StatusEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.StatusEdit.Properties.Appearance.Options.UseFont = true;
        this.StatusEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.StatusEdit.Size = new System.Drawing.Size(174, 19);
        this.StatusEdit.TabIndex = 5;
        this.StatusEdit.TabStop = false;
        this.StatusEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandlePageUpKey);
        // 
        // NameEdit
        // 
        this.NameEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.NameEdit.Location = new System.Drawing.Point(71, 12);
        this.NameEdit.Name = StringTable.bju(-4107080);
        this.NameEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.NameEdit.Properties.Appearance.Options.UseFont = true;
        this.NameEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.NameEdit.Size = new System.Drawing.Size(174, 19);
        this.NameEdit.TabIndex = 1;
        this.NameEdit.TabStop = false;
        this.NameEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleInsertKey);
        // 
        // StartLabel
        // 
        this.StartLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.StartLabel.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.StartLabel.Location = new System.Drawing.Point(20, 35);
        this.StartLabel.Name = StringTable.bju(-3981611);
        this.StartLabel.Size = new System.Drawing.Size(45, 14);
        this.StartLabel.TabIndex = 2;
        this.StartLabel.Text = StringTable.bju(-3978303);
        // 
        // StatusLabel
        // 
        this.StatusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.StatusLabel.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.StatusLabel.Location = new System.Drawing.Point(22, 84);
        this.StatusLabel.Name = StringTable.bju(-3997300);
        this.StatusLabel.Size = new System.Drawing.Size(43, 14);
        this.StatusLabel.TabIndex = 4;
        this.StatusLabel.Text = StringTable.bju(-4107093);
        // 
        // FilterPanel
        // 
        this.FilterPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.FilterPanel.Controls.Add(this.CategoryEdit);
        this.FilterPanel.Controls.Add(this.CategoryLabel);
        this.FilterPanel.Controls.Add(this.endDateEdit);
        this.FilterPanel.Controls.Add(this.ReferenceEdit);
        this.FilterPanel.Controls.Add(this.ReferenceLabel);
        this.FilterPanel.Controls.Add(this.CodeCaption);
        this.FilterPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.FilterPanel.Location = new System.Drawing.Point(549, 0);
        this.FilterPanel.Name = StringTable.bju(-4101161);
        this.FilterPanel.Size = new System.Drawing.Size(255, 116);
        this.FilterPanel.TabIndex = 2;
        // 
        // CategoryEdit
        // 
        this.CategoryEdit.Location = new System.Drawing.Point(209, 120);
        this.CategoryEdit.Name = StringTable.bju(-4107099);
        this.CategoryEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.CategoryEdit.Properties.Appearance.Options.UseFont = true;
        this.CategoryEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.CategoryEdit.Properties.NullText = string.Empty;
        this.CategoryEdit.Size = new System.Drawing.Size(34, 21);
        this.CategoryEdit.TabIndex = 2;
        this.CategoryEdit.Visible = false;
        this.CategoryEdit.EditValueChanged += new System.EventHandler(this.RunSearchClick);
        this.CategoryEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ResetOnDeleteKey);
        // 
        // CategoryLabel
        // 
        this.CategoryLabel.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.CategoryLabel.Location = new System.Drawing.Point(170, 123);
        this.CategoryLabel.Name = StringTable.bju(-3996985);
        this.CategoryLabel.Size = new System.Drawing.Size(33, 14);
        this.CategoryLabel.TabIndex = 0;
        this.CategoryLabel.Text = StringTable.bju(-4107120);
        this.CategoryLabel.Visible = false;
        // 
        // endDateEdit
        // 
        this.endDateEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.endDateEdit.EditValue = null;
        this.endDateEdit.Location = new System.Drawing.Point(96, 12);
        this.endDateEdit.Name = StringTable.bju(-3990493);
        this.endDateEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.endDateEdit.Properties.Appearance.Options.UseFont = true;
        this.endDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.endDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.endDateEdit.Size = new System.Drawing.Size(147, 21);
        this.endDateEdit.TabIndex = 1;
        this.endDateEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandlePageDownKey);
        // 
        // ReferenceEdit
        // 
        this.ReferenceEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.ReferenceEdit.EditValue = string.Empty;
        this.ReferenceEdit.Location = new System.Drawing.Point(96, 37);
        this.ReferenceEdit.Name = StringTable.bju(-4107124);
        this.ReferenceEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ReferenceEdit.Properties.Appearance.Options.UseFont = true;
        this.ReferenceEdit.Properties.ReadOnly = true;
        this.ReferenceEdit.Size = new System.Drawing.Size(147, 21);
        this.ReferenceEdit.TabIndex = 3;
        this.ReferenceEdit.TabStop = false;
        this.ReferenceEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleMenuKey);
        // 
        // ReferenceLabel
        // 
        this.ReferenceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.ReferenceLabel.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ReferenceLabel.Location = new System.Drawing.Point(30, 40);
        this.ReferenceLabel.Name = StringTable.bju(-3997227);
        this.ReferenceLabel.Size = new System.Drawing.Size(57, 14);
        this.ReferenceLabel.TabIndex = 2;
        this.ReferenceLabel.Text = StringTable.bju(-3990839);
        // 
        // CodeCaption
        // 
        this.CodeCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.CodeCaption.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.CodeCaption.Location = new System.Drawing.Point(36, 15);
        this.CodeCaption.Name = StringTable.bju(-3993829);
        this.CodeCaption.Size = new System.Drawing.Size(51, 14);
        this.CodeCaption.TabIndex = 0;
        this.CodeCaption.Text = StringTable.bju(-3993267);
        // 
        // ButtonPanel
        // 
        this.ButtonPanel.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ButtonPanel.Appearance.Options.UseFont = true;
        this.ButtonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.ButtonPanel.Controls.Add(this.CloseButton);
        this.ButtonPanel.Controls.Add(this.ContractEdit);
        this.ButtonPanel.Controls.Add(this.ContractLabel);
        this.ButtonPanel.Controls.Add(this.LocationEdit);
        this.ButtonPanel.Controls.Add(this.itemLookup);
        this.ButtonPanel.Controls.Add(this.SaveButton);
        this.ButtonPanel.Controls.Add(this.LocationLabel);
        this.ButtonPanel.Controls.Add(this.NameLabel);
        this.ButtonPanel.Controls.Add(this.codeEdit);
        this.ButtonPanel.Controls.Add(this.CodeLabel);
        this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Left;
        this.ButtonPanel.Location = new System.Drawing.Point(0, 0);
        this.ButtonPanel.Name = StringTable.bju(-4100662);
        this.ButtonPanel.Size = new System.Drawing.Size(293, 116);
        this.ButtonPanel.TabIndex = 0;
        // 
        // CloseButton
        // 
        this.CloseButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.CloseButton.Appearance.Options.UseFont = true;
        this.CloseButton.Image = ImageResources.aav();
        this.CloseButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.CloseButton.Location = new System.Drawing.Point(254, 36);
        this.CloseButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.CloseButton.Name = StringTable.bju(-4096542);
        this.CloseButton.Size = new System.Drawing.Size(29, 21);
        this.CloseButton.TabIndex = 10;
        this.CloseButton.TabStop = false;
        this.CloseButton.Click += new System.EventHandler(this.LoadLookupValue);
        // 
        // ContractEdit
        // 
        this.ContractEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.ContractEdit.Location = new System.Drawing.Point(106, 60);
        this.ContractEdit.Name = StringTable.bju(-4107012);
        this.ContractEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ContractEdit.Properties.Appearance.Options.UseFont = true;
        this.ContractEdit.Size = new System.Drawing.Size(177, 21);
        this.ContractEdit.TabIndex = 5;
        // 
        // ContractLabel
        // 
        this.ContractLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.ContractLabel.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ContractLabel.Location = new System.Drawing.Point(20, 63);
        this.ContractLabel.Name = StringTable.bju(-3997362);
        this.ContractLabel.Size = new System.Drawing.Size(81, 14);
        this.ContractLabel.TabIndex = 4;
        this.ContractLabel.Text = StringTable.bju(-4107037);
        // 
        // LocationEdit
        // 
        this.LocationEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.LocationEdit.Location = new System.Drawing.Point(106, 84);
        this.LocationEdit.Name = StringTable.bju(-4107051);
        this.LocationEdit.Size = new System.Drawing.Size(141, 20);
        this.LocationEdit.TabIndex = 7;
        this.LocationEdit.EditValueChanged += new System.EventHandler(this.SearchCustomerClick);
        this.LocationEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleRefreshKey);
        // 
        // itemLookup
        // 
        this.itemLookup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.itemLookup.Location = new System.Drawing.Point(106, 36);
        this.itemLookup.Name = StringTable.bju(-4107068);
        this.itemLookup.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.itemLookup.Properties.Appearance.Options.UseFont = true;
        this.itemLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.itemLookup.Properties.NullText = string.Empty;
        this.itemLookup.Size = new System.Drawing.Size(141, 21);
        this.itemLookup.TabIndex = 3;
        this.itemLookup.EditValueChanged += new System.EventHandler(this.HandleSupplierChanged);
        this.itemLookup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleSaveKey);
        // 
        // SaveButton
        // 
        this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.SaveButton.Image = ImageResources.xm();
        this.SaveButton.Location = new System.Drawing.Point(254, 84);
        this.SaveButton.Name = StringTable.bju(-4107471);
        this.SaveButton.Size = new System.Drawing.Size(29, 20);
        this.SaveButton.TabIndex = 8;
        this.SaveButton.Click += new System.EventHandler(this.OpenCustomerPicker);
        this.SaveButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleHomeKey);
        // 
        // LocationLabel
        // 
        this.LocationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.LocationLabel.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.LocationLabel.Location = new System.Drawing.Point(48, 86);
        this.LocationLabel.Name = StringTable.bju(-3996993);
        this.LocationLabel.Size = new System.Drawing.Size(53, 14);
        this.LocationLabel.TabIndex = 6;
        this.LocationLabel.Text = StringTable.bju(-4101595);
        // 
        // NameLabel
        // 
        this.NameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.NameLabel.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.NameLabel.Location = new System.Drawing.Point(18, 39);
        this.NameLabel.Name = StringTable.bju(-3997552);
        this.NameLabel.Size = new System.Drawing.Size(83, 14);
        this.NameLabel.TabIndex = 2;
        this.NameLabel.Text = StringTable.bju(-4096884);
        // 
        // codeEdit
        // 
        this.codeEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.codeEdit.Location = new System.Drawing.Point(106, 12);
        this.codeEdit.Name = StringTable.bju(-4107475);
        this.codeEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.codeEdit.Properties.Appearance.Options.UseFont = true;
        this.codeEdit.Properties.ReadOnly = true;
        this.codeEdit.Size = new System.Drawing.Size(177, 21);
        this.codeEdit.TabIndex = 1;
        this.codeEdit.TabStop = false;
        this.codeEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleCancelKey);
        // 
        // CodeLabel
        // 
        this.CodeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.CodeLabel.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.CodeLabel.Location = new System.Drawing.Point(19, 15);
        this.CodeLabel.Name = StringTable.bju(-3981755);
        this.CodeLabel.Size = new System.Drawing.Size(82, 14);
        this.CodeLabel.TabIndex = 0;
        this.CodeLabel.Text = StringTable.bju(-4107504);
        // 
        // itemGrid
        // 
        this.itemGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.itemGrid.Location = new System.Drawing.Point(0, 119);
        this.itemGrid.MainView = this.MainView;
        this.itemGrid.Name = StringTable.bju(-4041529);
        this.itemGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.QuantityRepository,
            this.AmountRepository,
            this.CategoryRepository,
            this.CountRepository});
        this.itemGrid.Size = new System.Drawing.Size(804, 203);
        this.itemGrid.TabIndex = 1;
        this.itemGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.MainView,
            this.DetailView});
        this.itemGrid.Click += new System.EventHandler(this.OnPreviewClick);
        this.itemGrid.Enter += new System.EventHandler(this.SetEditModeOn);
        this.itemGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleArrowKey);
        this.itemGrid.Leave += new System.EventHandler(this.SetEditModeOff);
        this.itemGrid.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.HandleKeyUp);
        // 
        // MainView
        // 
        this.MainView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColumnCode,
            this.ColumnName,
            this.ColumnQuantity,
            this.ColumnBalance,
            this.ColumnUnit,
            this.ColumnPrice,
            this.ColumnTotal,
            this.ColumnContract,
            this.ColumnCategory,
            this.ColumnShipping,
            this.ColumnId});
        this.MainView.GridControl = this.itemGrid;
        this.MainView.Name = StringTable.bju(-3992408);
        this.MainView.OptionsNavigation.AutoMoveRowFocus = false;
        this.MainView.OptionsNavigation.UseTabKey = false;
        this.MainView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
        this.MainView.OptionsView.ShowGroupPanel = false;
        this.MainView.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.OnRowAllowed);
        this.MainView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnCellValueChanged);
        this.MainView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnCellValueChanged2);
        this.MainView.Click += new System.EventHandler(this.OnRefreshClick);
        this.MainView.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.RefreshOnFocusedColumnChanged);
        this.MainView.GotFocus += new System.EventHandler(this.RefreshOnClick);
        this.MainView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.OnPopupMenuShowing);
        this.MainView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.RefreshOnRowClick);
        this.MainView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.OnRowCellClick);
        this.MainView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.OnRowObjectSelected);
        this.MainView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.RefreshOnValidate);
        this.MainView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.ValidateGridRow);
        this.MainView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RefreshOnKeyUp);
        // 
        // ColumnCode
        // 
        this.ColumnCode.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ColumnCode.AppearanceCell.Options.UseFont = true;
        this.ColumnCode.AppearanceCell.Options.UseTextOptions = true;
        this.ColumnCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.ColumnCode.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ColumnCode.AppearanceHeader.Options.UseFont = true;
        this.ColumnCode.AppearanceHeader.Options.UseTextOptions = true;
        this.ColumnCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ColumnCode.Caption = StringTable.bju(-3951736);
        this.ColumnCode.ColumnEdit = this.CategoryRepository;
        this.ColumnCode.FieldName = StringTable.bju(-3951424);
        this.ColumnCode.Name = StringTable.bju(-4045405);
        this.ColumnCode.OptionsFilter.AllowAutoFilter = false;
        this.ColumnCode.OptionsFilter.AllowFilter = false;
        this.ColumnCode.Visible = true;
        this.ColumnCode.VisibleIndex = 0;
        this.ColumnCode.Width = 115;
        // 
        // CategoryRepository
        // 
        this.CategoryRepository.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
        this.CategoryRepository.AutoHeight = false;
        this.CategoryRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.CategoryRepository.Name = StringTable.bju(-4107515);
        this.CategoryRepository.NullText = string.Empty;
        this.CategoryRepository.ValidateOnEnterKey = true;
        this.CategoryRepository.EditValueChanged += new System.EventHandler(this.OnFocusedRowChanged);
        this.CategoryRepository.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OpenEditorOnF2);
        // 
        // ColumnName
        // 
        this.ColumnName.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ColumnName.AppearanceCell.Options.UseFont = true;
        this.ColumnName.AppearanceCell.Options.UseTextOptions = true;
        this.ColumnName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.ColumnName.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ColumnName.AppearanceHeader.Options.UseFont = true;
        this.ColumnName.AppearanceHeader.Options.UseTextOptions = true;
        this.ColumnName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ColumnName.Caption = StringTable.bju(-4107401);
        this.ColumnName.FieldName = StringTable.bju(-3992728);
        this.ColumnName.Name = StringTable.bju(-4107419);
        this.ColumnName.OptionsColumn.TabStop = false;
        this.ColumnName.OptionsFilter.AllowAutoFilter = false;
        this.ColumnName.OptionsFilter.AllowFilter = false;
        this.ColumnName.Visible = true;
        this.ColumnName.VisibleIndex = 1;
        this.ColumnName.Width = 207;
        // 
        // ColumnQuantity
        // 
        this.ColumnQuantity.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ColumnQuantity.AppearanceCell.Options.UseFont = true;
        this.ColumnQuantity.AppearanceCell.Options.UseTextOptions = true;
        this.ColumnQuantity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.ColumnQuantity.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ColumnQuantity.AppearanceHeader.Options.UseFont = true;
        this.ColumnQuantity.AppearanceHeader.Options.UseTextOptions = true;
        this.ColumnQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ColumnQuantity.Caption = StringTable.bju(-3989697);
        this.ColumnQuantity.ColumnEdit = this.CountRepository;
        this.ColumnQuantity.FieldName = StringTable.bju(-3992385);
        this.ColumnQuantity.Name = StringTable.bju(-3989720);
        this.ColumnQuantity.OptionsFilter.AllowAutoFilter = false;
        this.ColumnQuantity.OptionsFilter.AllowFilter = false;
        this.ColumnQuantity.Visible = true;
        this.ColumnQuantity.VisibleIndex = 2;
        this.ColumnQuantity.Width = 74;
        // 
        // CountRepository
        // 
        this.CountRepository.AutoHeight = false;
        this.CountRepository.Name = StringTable.bju(-4041459);
        // 
        // ColumnBalance
        // 
        this.ColumnBalance.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ColumnBalance.AppearanceCell.Options.UseFont = true;
        this.ColumnBalance.AppearanceCell.Options.UseTextOptions = true;
        this.ColumnBalance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.ColumnBalance.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ColumnBalance.AppearanceHeader.Options.UseFont = true;
        this.ColumnBalance.AppearanceHeader.Options.UseTextOptions = true;
        this.ColumnBalance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.ColumnBalance.Caption = StringTable.bju(-4038066);
        this.ColumnBalance.FieldName = StringTable.bju(-3951352);
        this.ColumnBalance.Name = StringTable.bju(-4107447);
        this.ColumnBalance.OptionsColumn.AllowEdit = false;
        this.ColumnBalance.OptionsColumn.AllowFocus = false;
        this.ColumnBalance.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.ColumnBalance.OptionsFilter.AllowAutoFilter = false;
        this.ColumnBalance.OptionsFilter.AllowFilter = false;
        this.ColumnBalance.Visible = true;
        this.ColumnBalance.VisibleIndex = 3;
        this.ColumnBalance.Width = 71;
        // 
        // ColumnUnit
        // 
        this.ColumnUnit.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ColumnUnit.AppearanceCell.Options.UseFont = true;
        this.ColumnUnit.AppearanceCell.Options.UseTextOptions = true;
        this.ColumnUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.ColumnUnit.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ColumnUnit.AppearanceHeader.Options.UseFont = true;
        this.ColumnUnit.AppearanceHeader.Options.UseTextOptions = true;
        this.ColumnUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ColumnUnit.Caption = StringTable.bju(-4107335);
        this.ColumnUnit.ColumnEdit = this.QuantityRepository;
        this.ColumnUnit.DisplayFormat.FormatString = StringTable.bju(-3990459);
        this.ColumnUnit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.ColumnUnit.FieldName = StringTable.bju(-4045340);
        this.ColumnUnit.Name = StringTable.bju(-3999528);
        this.ColumnUnit.OptionsFilter.AllowAutoFilter = false;
        this.ColumnUnit.OptionsFilter.AllowFilter = false;
        this.ColumnUnit.Visible = true;
        this.ColumnUnit.VisibleIndex = 4;
        this.ColumnUnit.Width = 142;
        // 
        // QuantityRepository
        // 
        this.QuantityRepository.AutoHeight = false;
        this.QuantityRepository.DisplayFormat.FormatString = StringTable.bju(-3990459);
        this.QuantityRepository.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.QuantityRepository.EditFormat.FormatString = StringTable.bju(-3990459);
        this.QuantityRepository.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.QuantityRepository.Mask.EditMask = StringTable.bju(-3990459);
        this.QuantityRepository.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.QuantityRepository.Name = StringTable.bju(-4041020);
        // 
        // ColumnPrice
        // 
        this.ColumnPrice.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ColumnPrice.AppearanceCell.Options.UseFont = true;
        this.ColumnPrice.AppearanceCell.Options.UseTextOptions = true;
        this.ColumnPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.ColumnPrice.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ColumnPrice.AppearanceHeader.Options.UseFont = true;
        this.ColumnPrice.AppearanceHeader.Options.UseTextOptions = true;
        this.ColumnPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ColumnPrice.Caption = StringTable.bju(-4039019);
        this.ColumnPrice.ColumnEdit = this.AmountRepository;
        this.ColumnPrice.DisplayFormat.FormatString = StringTable.bju(-3990459);
        this.ColumnPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.ColumnPrice.FieldName = StringTable.bju(-4039034);
        this.ColumnPrice.Name = StringTable.bju(-4107350);
        this.ColumnPrice.OptionsFilter.AllowAutoFilter = false;
        this.ColumnPrice.OptionsFilter.AllowFilter = false;
        this.ColumnPrice.Visible = true;
        this.ColumnPrice.VisibleIndex = 5;
        this.ColumnPrice.Width = 56;
        // 
        // AmountRepository
        // 
        this.AmountRepository.AutoHeight = false;
        this.AmountRepository.DisplayFormat.FormatString = StringTable.bju(-3990459);
        this.AmountRepository.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.AmountRepository.EditFormat.FormatString = StringTable.bju(-3990459);
        this.AmountRepository.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.AmountRepository.Mask.EditMask = StringTable.bju(-3990459);
        this.AmountRepository.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.AmountRepository.Name = StringTable.bju(-4107366);
        // 
        // ColumnTotal
        // 
        this.ColumnTotal.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ColumnTotal.AppearanceCell.Options.UseFont = true;
        this.ColumnTotal.AppearanceCell.Options.UseTextOptions = true;
        this.ColumnTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.ColumnTotal.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ColumnTotal.AppearanceHeader.Options.UseFont = true;
        this.ColumnTotal.AppearanceHeader.Options.UseTextOptions = true;
        this.ColumnTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ColumnTotal.Caption = StringTable.bju(-3968619);
        this.ColumnTotal.FieldName = StringTable.bju(-3964124);
        this.ColumnTotal.Name = StringTable.bju(-4097236);
        this.ColumnTotal.OptionsColumn.AllowEdit = false;
        this.ColumnTotal.OptionsColumn.TabStop = false;
        this.ColumnTotal.OptionsFilter.AllowAutoFilter = false;
        this.ColumnTotal.OptionsFilter.AllowFilter = false;
        this.ColumnTotal.Visible = true;
        this.ColumnTotal.VisibleIndex = 6;
        this.ColumnTotal.Width = 175;
        // 
        // ColumnContract
        // 
        this.ColumnContract.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ColumnContract.AppearanceCell.Options.UseFont = true;
        this.ColumnContract.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ColumnContract.AppearanceHeader.Options.UseFont = true;
        this.ColumnContract.Caption = StringTable.bju(-3992536);
        this.ColumnContract.FieldName = StringTable.bju(-3992536);
        this.ColumnContract.Name = StringTable.bju(-3992434);
        // 
        // ColumnCategory
        // 
        this.ColumnCategory.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ColumnCategory.AppearanceCell.Options.UseFont = true;
        this.ColumnCategory.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ColumnCategory.AppearanceHeader.Options.UseFont = true;
        this.ColumnCategory.Caption = StringTable.bju(-4012988);
        this.ColumnCategory.FieldName = StringTable.bju(-4012988);
        this.ColumnCategory.Name = StringTable.bju(-4012988);
        // 
        // ColumnShipping
        // 
        this.ColumnShipping.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ColumnShipping.AppearanceCell.Options.UseFont = true;
        this.ColumnShipping.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ColumnShipping.AppearanceHeader.Options.UseFont = true;
        this.ColumnShipping.Caption = StringTable.bju(-4112335);
        this.ColumnShipping.FieldName = StringTable.bju(-4112335);
        this.ColumnShipping.Name = StringTable.bju(-4112335);
        // 
        // ColumnId
        // 
        this.ColumnId.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ColumnId.AppearanceHeader.Options.UseFont = true;
        this.ColumnId.Caption = StringTable.bju(-4108393);
        this.ColumnId.FieldName = StringTable.bju(-4108393);
        this.ColumnId.Name = StringTable.bju(-4107382);
        // 
        // DetailView
        // 
        this.DetailView.GridControl = this.itemGrid;
        this.DetailView.Name = StringTable.bju(-4045616);
        // 
        // DateDifferenceForm
        // 
        this.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(804, 473);
        this.Controls.Add(this.itemGrid);
        this.Controls.Add(this.BottomPanel);
        this.Controls.Add(this.TopPanel);
        this.Name = StringTable.bju(-4120263);
        this.Text = StringTable.bju(-4107268);
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Load += new System.EventHandler(this.ResetForm);
        this.Enter += new System.EventHandler(this.OnInfoRequested);
        this.Leave += new System.EventHandler(this.OnLoadCompleted);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnFormClosed);
        ((System.ComponentModel.ISupportInitialize)(this.TopPanel)).EndInit();
        this.TopPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.RightPanel)).EndInit();
        this.RightPanel.ResumeLayout(false);
        this.RightPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.TaxPercentEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.BalanceEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ShippingEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.TaxRateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.RateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.FeeEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.NetEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.TaxEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.PaidEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.SubtotalEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.DetailPanel)).EndInit();
        this.DetailPanel.ResumeLayout(false);
        this.DetailPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.CountSpin.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ReferenceNoEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.EndDateEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.EndDateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.QuantityEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.FeeTotalEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.CreditEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.FeeTaxEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.UnitEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.OwnerEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.DiscountEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.GrossEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.statusCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.LeftPanel)).EndInit();
        this.LeftPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.ActiveCheck.Properties)).EndInit();
        this.HostPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.ButtonImages)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.BottomPanel)).EndInit();
        this.BottomPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.SummaryPanel)).EndInit();
        this.SummaryPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.FooterPanel)).EndInit();
        this.FooterPanel.ResumeLayout(false);
        this.FooterPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.RemarksEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.StatusEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.NameEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.FilterPanel)).EndInit();
        this.FilterPanel.ResumeLayout(false);
        this.FilterPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.CategoryEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ReferenceEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ButtonPanel)).EndInit();
        this.ButtonPanel.ResumeLayout(false);
        this.ButtonPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ContractEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.LocationEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemLookup.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.MainView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.CategoryRepository)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.CountRepository)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.QuantityRepository)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.AmountRepository)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.DetailView)).EndInit();
        this.ResumeLayout(false);

    }
}

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

public sealed partial class RecordEditorForm3 : DevExpress.XtraEditors.XtraForm {
        private void InitializeControls() 
		{
            this.Components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditorForm3));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.DetailColumnSix = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.DetailFieldOne = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.DetailColumnTwo = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.DetailFieldTwo = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.DetailColumnFive = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.PictureRepository = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.DetailFieldThree = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.HeaderPanel = new DevExpress.XtraEditors.PanelControl();
            this.ReadOnlyButton = new DevExpress.XtraEditors.SimpleButton();
            this.ImageList = new DevExpress.Utils.ImageCollection(this.Components);
            this.FilterButton = new DevExpress.XtraEditors.SimpleButton();
            this.ActionsPopup = new DevExpress.XtraBars.PopupControlContainer(this.Components);
            this.ListGrid = new DevExpress.XtraGrid.GridControl();
            this.ListView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ListColumnOne = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListColumnTwo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListColumnThree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ReportsDropDown = new DevExpress.XtraEditors.DropDownButton();
            this.ActionsDropDown = new DevExpress.XtraEditors.DropDownButton();
            this.PreviewButton = new DevExpress.XtraEditors.SimpleButton();
            this.HistoryButton = new DevExpress.XtraEditors.SimpleButton();
            this.ReloadButton = new DevExpress.XtraEditors.SimpleButton();
            this.SidePanel = new System.Windows.Forms.Panel();
            this.SearchButton = new DevExpress.XtraEditors.SimpleButton();
            this.AddButton = new DevExpress.XtraEditors.SimpleButton();
            this.EditButton = new DevExpress.XtraEditors.SimpleButton();
            this.SaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.CancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.ContentPanel = new DevExpress.XtraEditors.PanelControl();
            this.ItemGrid = new DevExpress.XtraGrid.GridControl();
            this.DetailView = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.DetailColumnOne = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.DetailFieldFour = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.DetailColumnThree = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.DetailFieldFive = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.DetailColumnFour = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.DetailFieldSix = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.DetailColumnSeven = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.DetailFieldSeven = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.DetailColumnEight = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.DetailFieldEight = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.FooterPanel = new DevExpress.XtraEditors.PanelControl();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.DeleteItemButton = new DevExpress.XtraEditors.SimpleButton();
            this.CategoryLookup = new DevExpress.XtraEditors.LookUpEdit();
            this.PrintButton = new DevExpress.XtraEditors.SimpleButton();
            this.NoteEdit = new DevExpress.XtraEditors.TextEdit();
            this.SideLabel = new DevExpress.XtraEditors.LabelControl();
            this.UnitLookup = new DevExpress.XtraEditors.LookUpEdit();
            this.NoteLabel = new DevExpress.XtraEditors.LabelControl();
            this.CloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.SupplierLookup = new DevExpress.XtraEditors.LookUpEdit();
            this.ItemAddButton = new DevExpress.XtraEditors.SimpleButton();
            this.DateLabel = new DevExpress.XtraEditors.LabelControl();
            this.NewButton = new DevExpress.XtraEditors.SimpleButton();
            this.StatusLabel = new DevExpress.XtraEditors.LabelControl();
            this.CustomerLookup = new DevExpress.XtraEditors.LookUpEdit();
            this.NameEdit = new DevExpress.XtraEditors.TextEdit();
            this.NameLabel = new DevExpress.XtraEditors.LabelControl();
            this.CodeLabel = new DevExpress.XtraEditors.LabelControl();
            this.TypeLabel = new DevExpress.XtraEditors.LabelControl();
            this.ToggleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ExportButton = new DevExpress.XtraEditors.SimpleButton();
            this.amountEdit = new DevExpress.XtraEditors.TextEdit();
            this.UnitLabel = new DevExpress.XtraEditors.LabelControl();
            this.QuantityLabel = new DevExpress.XtraEditors.LabelControl();
            this.QuantityEdit = new DevExpress.XtraEditors.TextEdit();
            this.ReferenceEdit = new DevExpress.XtraEditors.TextEdit();
            this.ExtraLabel = new DevExpress.XtraEditors.LabelControl();
            this.PriceLabel = new DevExpress.XtraEditors.LabelControl();
            this.StatusLookup = new DevExpress.XtraEditors.LookUpEdit();
            this.RefreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.TotalEdit = new DevExpress.XtraEditors.TextEdit();
            this.ReferenceLabel = new DevExpress.XtraEditors.LabelControl();
            this.AmountEdit = new DevExpress.XtraEditors.TextEdit();
            this.DiscountEdit = new DevExpress.XtraEditors.TextEdit();
            this.TotalLabel = new DevExpress.XtraEditors.LabelControl();
            this.WeightEdit = new DevExpress.XtraEditors.TextEdit();
            this.CategoryLabel = new DevExpress.XtraEditors.LabelControl();
            this.HistoryLabel = new DevExpress.XtraEditors.LabelControl();
            this.WeightLabel = new DevExpress.XtraEditors.LabelControl();
            this.TaxEdit = new DevExpress.XtraEditors.TextEdit();
            this.LinesGrid = new DevExpress.XtraGrid.GridControl();
            this.LinesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LinesColumnOne = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LinkRepository = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.LinesColumnTwo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookupRepository = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.LinesColumnThree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LinesColumnFour = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QuantityRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.LinesColumnFive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LinesColumnSix = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LinesColumnSeven = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LinesColumnEight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NoteRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.LinesColumnNine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LinesColumnTen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LinesColumnEleven = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ScanColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ReceiveColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ShipColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CommentRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ListPanel = new DevExpress.XtraEditors.PanelControl();
            this.ToggleDetailButton = new DevExpress.XtraEditors.SimpleButton();
            this.ReceiveEdit = new DevExpress.XtraEditors.TextEdit();
            this.ResetButton = new DevExpress.XtraEditors.SimpleButton();
            this.ShipEdit = new DevExpress.XtraEditors.TextEdit();
            this.ShipLabel = new DevExpress.XtraEditors.LabelControl();
            this.ReceiveLabel = new DevExpress.XtraEditors.LabelControl();
            this.ConfirmButton = new DevExpress.XtraEditors.SimpleButton();
            this.BatchEdit = new DevExpress.XtraEditors.TextEdit();
            this.BatchLabel = new DevExpress.XtraEditors.LabelControl();
            this.SerialLabel = new DevExpress.XtraEditors.LabelControl();
            this.LockToggle = new DevExpress.XtraEditors.CheckButton();
            this.ReleaseButton = new DevExpress.XtraEditors.SimpleButton();
            this.ApproveButton = new DevExpress.XtraEditors.SimpleButton();
            this.RejectButton = new DevExpress.XtraEditors.SimpleButton();
            this.HoldButton = new DevExpress.XtraEditors.SimpleButton();
            this.ScanButton = new DevExpress.XtraEditors.SimpleButton();
            this.WarningLabel = new System.Windows.Forms.Label();
            this.ExpiryEdit = new DevExpress.XtraEditors.DateEdit();
            this.ExpiryButton = new DevExpress.XtraEditors.SimpleButton();
            this.ExpiryLabel = new DevExpress.XtraEditors.LabelControl();
            this.ToggleLabel = new DevExpress.XtraEditors.LabelControl();
            this.ReceiveNoteEdit = new DevExpress.XtraEditors.TextEdit();
            this.ReceiveNoteLabel = new DevExpress.XtraEditors.LabelControl();
            this.BrowseButton = new DevExpress.XtraEditors.SimpleButton();
            this.StockEdit = new DevExpress.XtraEditors.TextEdit();
            this.StockLabel = new DevExpress.XtraEditors.LabelControl();
            this.MinStockEdit = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailFieldOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailFieldTwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailFieldThree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderPanel)).BeginInit();
            this.HeaderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionsPopup)).BeginInit();
            this.ActionsPopup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListView)).BeginInit();
            this.SidePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ContentPanel)).BeginInit();
            this.ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailFieldFour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailFieldFive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailFieldSix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailFieldSeven)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailFieldEight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FooterPanel)).BeginInit();
            this.FooterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryLookup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnitLookup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierLookup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerLookup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReferenceEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusLookup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiscountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WeightEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookupRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommentRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListPanel)).BeginInit();
            this.ListPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReceiveEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShipEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BatchEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExpiryEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExpiryEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReceiveNoteEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StockEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinStockEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // DetailColumnSix
            // 
            this.DetailColumnSix.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.DetailColumnSix.AppearanceCell.Options.UseFont = true;
            this.DetailColumnSix.AppearanceCell.Options.UseTextOptions = true;
            this.DetailColumnSix.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DetailColumnSix.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F);
            this.DetailColumnSix.AppearanceHeader.Options.UseFont = true;
            this.DetailColumnSix.FieldName = "CodAnulare";
            this.DetailColumnSix.LayoutViewField = this.DetailFieldOne;
            this.DetailColumnSix.Name = "EH_CodAnulare";
            this.DetailColumnSix.OptionsColumn.AllowEdit = false;
            this.DetailColumnSix.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.DetailColumnSix.OptionsFilter.AllowAutoFilter = false;
            this.DetailColumnSix.OptionsFilter.AllowFilter = false;
            this.DetailColumnSix.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.False;
            this.DetailFieldOne.EditorPreferredWidth = 81;
            this.DetailFieldOne.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.DetailFieldOne.Location = new System.Drawing.Point(0, 38);
            this.DetailFieldOne.Name = "EH_Caption11";
            this.DetailFieldOne.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            this.DetailFieldOne.Size = new System.Drawing.Size(115, 16);
            this.DetailFieldOne.TextSize = new System.Drawing.Size(0, 0);
            this.DetailFieldOne.TextToControlDistance = 0;
            this.DetailFieldOne.TextVisible = false;
            // 
            // DetailColumnTwo
            // 
            this.DetailColumnTwo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.DetailColumnTwo.AppearanceCell.Options.UseFont = true;
            this.DetailColumnTwo.AppearanceCell.Options.UseTextOptions = true;
            this.DetailColumnTwo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DetailColumnTwo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F);
            this.DetailColumnTwo.AppearanceHeader.Options.UseFont = true;
            this.DetailColumnTwo.FieldName = "Cod_Oper";
            this.DetailColumnTwo.LayoutViewField = this.DetailFieldTwo;
            this.DetailColumnTwo.Name = "H_Cod";
            this.DetailColumnTwo.OptionsColumn.AllowEdit = false;
            this.DetailColumnTwo.OptionsColumn.ReadOnly = true;
            this.DetailColumnTwo.OptionsField.SortFilterButtonShowMode = DevExpress.XtraGrid.Views.Layout.SortFilterButtonShowMode.SmartTag;
            this.DetailFieldTwo.EditorPreferredWidth = 81;
            this.DetailFieldTwo.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.DetailFieldTwo.Location = new System.Drawing.Point(0, 0);
            this.DetailFieldTwo.Name = "EH_Caption0";
            this.DetailFieldTwo.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            this.DetailFieldTwo.Size = new System.Drawing.Size(115, 16);
            this.DetailFieldTwo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.DetailFieldTwo.TextLocation = DevExpress.Utils.Locations.Default;
            this.DetailFieldTwo.TextSize = new System.Drawing.Size(0, 0);
            this.DetailFieldTwo.TextToControlDistance = 0;
            this.DetailFieldTwo.TextVisible = false;
            // 
            // DetailColumnFive
            // 
            this.DetailColumnFive.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.DetailColumnFive.AppearanceCell.Options.UseFont = true;
            this.DetailColumnFive.AppearanceCell.Options.UseTextOptions = true;
            this.DetailColumnFive.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DetailColumnFive.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F);
            this.DetailColumnFive.AppearanceHeader.Options.UseFont = true;
            this.DetailColumnFive.ColumnEdit = this.PictureRepository;
            this.DetailColumnFive.FieldName = "Poza";
            this.DetailColumnFive.LayoutViewField = this.DetailFieldThree;
            this.DetailColumnFive.Name = "HCI_CH";
            this.DetailColumnFive.OptionsColumn.AllowEdit = false;
            this.DetailColumnFive.OptionsField.SortFilterButtonShowMode = DevExpress.XtraGrid.Views.Layout.SortFilterButtonShowMode.SmartTag;
            // 
            // PictureRepository
            // 
            this.PictureRepository.Name = "bh3328";
            this.PictureRepository.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.PictureRepository.Click += new System.EventHandler(this.OnIdle);
            this.DetailFieldThree.EditorPreferredWidth = 81;
            this.DetailFieldThree.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.DetailFieldThree.Location = new System.Drawing.Point(0, 16);
            this.DetailFieldThree.Name = "bh3126";
            this.DetailFieldThree.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            this.DetailFieldThree.Size = new System.Drawing.Size(115, 22);
            this.DetailFieldThree.TextSize = new System.Drawing.Size(0, 0);
            this.DetailFieldThree.TextToControlDistance = 0;
            this.DetailFieldThree.TextVisible = false;
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.HeaderPanel.Controls.Add(this.ReadOnlyButton);
            this.HeaderPanel.Controls.Add(this.FilterButton);
            this.HeaderPanel.Controls.Add(this.ActionsPopup);
            this.HeaderPanel.Controls.Add(this.ReportsDropDown);
            this.HeaderPanel.Controls.Add(this.ActionsDropDown);
            this.HeaderPanel.Controls.Add(this.PreviewButton);
            this.HeaderPanel.Controls.Add(this.HistoryButton);
            this.HeaderPanel.Controls.Add(this.ReloadButton);
            this.HeaderPanel.Controls.Add(this.SidePanel);
            this.HeaderPanel.Controls.Add(this.AddButton);
            this.HeaderPanel.Controls.Add(this.EditButton);
            this.HeaderPanel.Controls.Add(this.SaveButton);
            this.HeaderPanel.Controls.Add(this.CancelButton);
            this.HeaderPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.HeaderPanel.Location = new System.Drawing.Point(0, 578);
            this.HeaderPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.HeaderPanel.Name = "pcBt";
            this.HeaderPanel.ScrollBarSmallChange = 53;
            this.HeaderPanel.Size = new System.Drawing.Size(884, 34);
            this.HeaderPanel.TabIndex = 100;
            // 
            // ReadOnlyButton
            // 
            this.ReadOnlyButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.ReadOnlyButton.Appearance.Options.UseFont = true;
            this.ReadOnlyButton.Image = ImageResources.AddRecordImage();
            this.ReadOnlyButton.ImageList = this.ImageList;
            this.ReadOnlyButton.Location = new System.Drawing.Point(114, 4);
            this.ReadOnlyButton.Name = "btAdd";
            this.ReadOnlyButton.Size = new System.Drawing.Size(108, 27);
            this.ReadOnlyButton.TabIndex = 54;
            this.ReadOnlyButton.Text = "Adaugă";
            this.ReadOnlyButton.Visible = false;
            this.ReadOnlyButton.Click += new System.EventHandler(this.SubmitForm);
            // 
            // ImageList
            // 
            this.ImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ewf.ImageStream")));
            this.ImageList.Images.SetKeyName(0, "DataProcessing_755_16x16.png");
            this.ImageList.Images.SetKeyName(1, "remove_16x16.png");
            this.ImageList.Images.SetKeyName(2, "Alert_32x32.png");
            this.ImageList.Images.SetKeyName(3, "Email_32x32.png");
            // 
            // FilterButton
            // 
            this.FilterButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.FilterButton.Appearance.Options.UseFont = true;
            this.FilterButton.Enabled = false;
            this.FilterButton.Image = ImageResources.SaveImage();
            this.FilterButton.Location = new System.Drawing.Point(226, 4);
            this.FilterButton.Name = "btSalveaza";
            this.FilterButton.Size = new System.Drawing.Size(108, 27);
            this.FilterButton.TabIndex = 53;
            this.FilterButton.Text = "Salvează";
            this.FilterButton.Click += new System.EventHandler(this.SaveOrderAndClose);
            // 
            // ActionsPopup
            // 
            this.ActionsPopup.AllowDrop = true;
            this.ActionsPopup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ActionsPopup.Controls.Add(this.ListGrid);
            this.ActionsPopup.Location = new System.Drawing.Point(585, 113);
            this.ActionsPopup.Margin = new System.Windows.Forms.Padding(4);
            this.ActionsPopup.Name = "popupContain";
            this.ActionsPopup.ShowCloseButton = true;
            this.ActionsPopup.Size = new System.Drawing.Size(226, 157);
            this.ActionsPopup.TabIndex = 52;
            this.ActionsPopup.Visible = false;
            // 
            // ListGrid
            // 
            this.ListGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "NumeTable";
            this.ListGrid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.ListGrid.Location = new System.Drawing.Point(0, 0);
            this.ListGrid.MainView = this.ListView;
            this.ListGrid.Name = "GC_Search";
            this.ListGrid.Size = new System.Drawing.Size(226, 157);
            this.ListGrid.TabIndex = 47;
            this.ListGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ListView});
            this.ListView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ListColumnOne,
            this.ListColumnTwo,
            this.ListColumnThree});
            this.ListView.GridControl = this.ListGrid;
            this.ListView.Name = "GV_Search";
            this.ListView.OptionsBehavior.Editable = false;
            this.ListView.OptionsBehavior.ReadOnly = true;
            this.ListView.OptionsView.ShowColumnHeaders = false;
            this.ListView.OptionsView.ShowDetailButtons = false;
            this.ListView.OptionsView.ShowIndicator = false;
            // 
            // ListColumnOne
            // 
            this.ListColumnOne.Caption = "Cod Produs";
            this.ListColumnOne.FieldName = "Cod_Produs";
            this.ListColumnOne.Name = "GC_Search_Produs";
            // 
            // ListColumnTwo
            // 
            this.ListColumnTwo.Caption = "Grupa";
            this.ListColumnTwo.FieldName = "Grupa";
            this.ListColumnTwo.Name = "GVC_Grupa";
            this.ListColumnTwo.Visible = true;
            this.ListColumnTwo.VisibleIndex = 0;
            // 
            // ListColumnThree
            // 
            this.ListColumnThree.Caption = "Denumire";
            this.ListColumnThree.FieldName = "Denumire_Prodr";
            this.ListColumnThree.Name = "GVC_Denumire";
            this.ListColumnThree.Visible = true;
            this.ListColumnThree.VisibleIndex = 1;
            // 
            // ReportsDropDown
            // 
            this.ReportsDropDown.Appearance.BackColor = System.Drawing.Color.Red;
            this.ReportsDropDown.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.ReportsDropDown.Appearance.Options.UseBackColor = true;
            this.ReportsDropDown.Appearance.Options.UseFont = true;
            this.ReportsDropDown.Location = new System.Drawing.Point(805, 113);
            this.ReportsDropDown.Name = "btnDeConfirmareAdaugare";
            this.ReportsDropDown.Size = new System.Drawing.Size(164, 27);
            this.ReportsDropDown.TabIndex = 50;
            this.ReportsDropDown.Text = "Anulare adaugare";
            this.ReportsDropDown.Visible = false;
            // 
            // ActionsDropDown
            // 
            this.ActionsDropDown.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.ActionsDropDown.Appearance.Options.UseFont = true;
            this.ActionsDropDown.Image = ImageResources.LogoImage();
            this.ActionsDropDown.Location = new System.Drawing.Point(482, -124);
            this.ActionsDropDown.Name = "ddbAfiseazaLogo";
            this.ActionsDropDown.Size = new System.Drawing.Size(295, 56);
            this.ActionsDropDown.TabIndex = 49;
            this.ActionsDropDown.Text = "Logo-ul ales";
            // 
            // PreviewButton
            // 
            this.PreviewButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.PreviewButton.Appearance.Options.UseFont = true;
            this.PreviewButton.Enabled = false;
            this.PreviewButton.Image = ImageResources.CancelImage();
            this.PreviewButton.Location = new System.Drawing.Point(562, 4);
            this.PreviewButton.Name = "btLogare";
            this.PreviewButton.Size = new System.Drawing.Size(108, 27);
            this.PreviewButton.TabIndex = 48;
            this.PreviewButton.Text = "Logare";
            this.PreviewButton.Visible = false;
            this.PreviewButton.Click += new System.EventHandler(this.SubmitRequestWithConfirmation);
            // 
            // HistoryButton
            // 
            this.HistoryButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.HistoryButton.Appearance.Options.UseFont = true;
            this.HistoryButton.Enabled = false;
            this.HistoryButton.Image = ImageResources.AddImage();
            this.HistoryButton.Location = new System.Drawing.Point(674, 4);
            this.HistoryButton.Name = "btConfirmaAdaugare";
            this.HistoryButton.Size = new System.Drawing.Size(108, 27);
            this.HistoryButton.TabIndex = 46;
            this.HistoryButton.Text = "Adaugă";
            this.HistoryButton.Visible = false;
            this.HistoryButton.Click += new System.EventHandler(this.SubmitWithLicenseCheck);
            this.HistoryButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownClearSearch);
            // 
            // ReloadButton
            // 
            this.ReloadButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.ReloadButton.Appearance.Options.UseFont = true;
            this.ReloadButton.Enabled = false;
            this.ReloadButton.Image = ImageResources.UndoImage();
            this.ReloadButton.Location = new System.Drawing.Point(450, 4);
            this.ReloadButton.Name = "btAnulareEditare";
            this.ReloadButton.Size = new System.Drawing.Size(108, 27);
            this.ReloadButton.TabIndex = 45;
            this.ReloadButton.Text = "Anulare";
            this.ReloadButton.Click += new System.EventHandler(this.AddItemRecord);
            this.ReloadButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownNext);
            // 
            // SidePanel
            // 
            this.SidePanel.Controls.Add(this.SearchButton);
            this.SidePanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.SidePanel.Location = new System.Drawing.Point(759, 0);
            this.SidePanel.Name = "panelEnd";
            this.SidePanel.Size = new System.Drawing.Size(125, 34);
            this.SidePanel.TabIndex = 38;
            // 
            // SearchButton
            // 
            this.SearchButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.SearchButton.Appearance.Options.UseFont = true;
            this.SearchButton.Image = ImageResources.ExitImage();
            this.SearchButton.Location = new System.Drawing.Point(12, 4);
            this.SearchButton.Name = "cbExit";
            this.SearchButton.Size = new System.Drawing.Size(108, 27);
            this.SearchButton.TabIndex = 45;
            this.SearchButton.Text = "Anulare vânzări";
            this.SearchButton.Click += new System.EventHandler(this.OnCloseClick);
            this.SearchButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnRowKeyDown);
            // 
            // AddButton
            // 
            this.AddButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.AddButton.Appearance.Options.UseFont = true;
            this.AddButton.ImageIndex = 1;
            this.AddButton.ImageList = this.ImageList;
            this.AddButton.Location = new System.Drawing.Point(2, 4);
            this.AddButton.Name = "btMove";
            this.AddButton.Size = new System.Drawing.Size(108, 27);
            this.AddButton.TabIndex = 37;
            this.AddButton.Text = "Ștergere";
            this.AddButton.Click += new System.EventHandler(this.OnSaveOrEditClick);
            this.AddButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownAddRow);
            // 
            // EditButton
            // 
            this.EditButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.EditButton.Appearance.Options.UseFont = true;
            this.EditButton.Enabled = false;
            this.EditButton.Image = ImageResources.AddImage();
            this.EditButton.Location = new System.Drawing.Point(674, 4);
            this.EditButton.Name = "btAdaugareProdus";
            this.EditButton.Size = new System.Drawing.Size(108, 27);
            this.EditButton.TabIndex = 39;
            this.EditButton.Text = "Adaugă";
            this.EditButton.Visible = false;
            this.EditButton.Click += new System.EventHandler(this.OnSaveClick);
            this.EditButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownValidate);
            // 
            // SaveButton
            // 
            this.SaveButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.SaveButton.Appearance.Options.UseFont = true;
            this.SaveButton.Enabled = false;
            this.SaveButton.Image = ImageResources.CancelImage();
            this.SaveButton.Location = new System.Drawing.Point(338, 4);
            this.SaveButton.Name = "btAnulareEditareProdus";
            this.SaveButton.Size = new System.Drawing.Size(108, 27);
            this.SaveButton.TabIndex = 40;
            this.SaveButton.Text = "Anulare";
            this.SaveButton.Click += new System.EventHandler(this.ConfirmAndSave);
            this.SaveButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownPrevious);
            // 
            // CancelButton
            // 
            this.CancelButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.CancelButton.Appearance.Options.UseFont = true;
            this.CancelButton.ImageIndex = 2;
            this.CancelButton.ImageList = this.ImageList;
            this.CancelButton.Location = new System.Drawing.Point(114, 4);
            this.CancelButton.Name = "btRemove";
            this.CancelButton.Size = new System.Drawing.Size(108, 27);
            this.CancelButton.TabIndex = 38;
            this.CancelButton.Text = "Eliminare";
            this.CancelButton.Click += new System.EventHandler(this.OnSaveClick);
            this.CancelButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleEditKey);
            // 
            // ContentPanel
            // 
            this.ContentPanel.Controls.Add(this.ItemGrid);
            this.ContentPanel.Location = new System.Drawing.Point(947, 0);
            this.ContentPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ContentPanel.Name = "pcGCPre";
            this.ContentPanel.Size = new System.Drawing.Size(10, 528);
            this.ContentPanel.TabIndex = 1;
            this.ContentPanel.Visible = false;
            // 
            // ItemGrid
            // 
            this.ItemGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ItemGrid.Location = new System.Drawing.Point(2, 2);
            this.ItemGrid.MainView = this.DetailView;
            this.ItemGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ItemGrid.Name = "GC_Date";
            this.ItemGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.PictureRepository});
            this.ItemGrid.Size = new System.Drawing.Size(10, 494);
            this.ItemGrid.TabIndex = 0;
            this.ItemGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DetailView});
            this.ItemGrid.Visible = false;
            this.ItemGrid.Click += new System.EventHandler(this.OnBlankClick);
            this.ItemGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleGridKey);
            // 
            // DetailView
            // 
            this.DetailView.AppearancePrint.Card.Options.UseImage = true;
            this.DetailView.CardHorzInterval = 0;
            this.DetailView.CardMinSize = new System.Drawing.Size(81, 86);
            this.DetailView.CardVertInterval = 0;
            this.DetailView.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.DetailColumnOne,
            this.DetailColumnTwo,
            this.DetailColumnThree,
            this.DetailColumnFour,
            this.DetailColumnFive,
            this.DetailColumnSix,
            this.DetailColumnSeven,
            this.DetailColumnEight});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            styleFormatCondition1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 128, 128);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.DetailColumnSix;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[EH_CodAnulare] = 1";
            styleFormatCondition1.Value1 = "Value1";
            styleFormatCondition1.Value2 = "Value2";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            styleFormatCondition2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(128, 255, 128);
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Column = this.DetailColumnSix;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "[EH_CodAnulare] != 1";
            this.DetailView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.DetailView.GridControl = this.ItemGrid;
            this.DetailView.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.DetailFieldFour,
            this.DetailFieldFive,
            this.DetailFieldSix,
            this.DetailFieldEight});
            this.DetailView.Name = "GVL_Date";
            this.DetailView.OptionsItemText.TextToControlDistance = 0;
            this.DetailView.OptionsPrint.PrintCardCaption = false;
            this.DetailView.OptionsPrint.UsePrintStyles = true;
            this.DetailView.OptionsView.CardsAlignment = DevExpress.XtraGrid.Views.Layout.CardsAlignment.Near;
            this.DetailView.OptionsView.ShowCardBorderIfCaptionHidden = false;
            this.DetailView.OptionsView.ShowCardCaption = false;
            this.DetailView.OptionsView.ShowCardExpandButton = false;
            this.DetailView.OptionsView.ShowHeaderPanel = false;
            this.DetailView.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.Column;
            this.DetailView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.DetailColumnTwo, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.DetailView.TemplateCard = null;
            this.DetailView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleGridKey);
            // 
            // DetailColumnOne
            // 
            this.DetailColumnOne.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.DetailColumnOne.AppearanceCell.Options.UseFont = true;
            this.DetailColumnOne.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F);
            this.DetailColumnOne.AppearanceHeader.Options.UseFont = true;
            this.DetailColumnOne.Caption = "Index";
            this.DetailColumnOne.FieldName = "H_IndexUid";
            this.DetailColumnOne.LayoutViewField = this.DetailFieldFour;
            this.DetailColumnOne.Name = "GCDate_IndexUid";
            this.DetailColumnOne.OptionsFilter.AllowFilter = false;
            this.DetailFieldFour.EditorPreferredWidth = 15;
            this.DetailFieldFour.Location = new System.Drawing.Point(0, 0);
            this.DetailFieldFour.Name = "EH_Caption2";
            this.DetailFieldFour.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            this.DetailFieldFour.Size = new System.Drawing.Size(81, 16);
            this.DetailFieldFour.TextSize = new System.Drawing.Size(38, 13);
            this.DetailFieldFour.TextToControlDistance = 5;
            // 
            // DetailColumnThree
            // 
            this.DetailColumnThree.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.DetailColumnThree.AppearanceCell.Options.UseFont = true;
            this.DetailColumnThree.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F);
            this.DetailColumnThree.AppearanceHeader.Options.UseFont = true;
            this.DetailColumnThree.Caption = "Operator";
            this.DetailColumnThree.FieldName = "Operator";
            this.DetailColumnThree.LayoutViewField = this.DetailFieldFive;
            this.DetailColumnThree.Name = "GCDate_Operator";
            this.DetailFieldFive.EditorPreferredWidth = 15;
            this.DetailFieldFive.Location = new System.Drawing.Point(0, 32);
            this.DetailFieldFive.Name = "bh2458";
            this.DetailFieldFive.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            this.DetailFieldFive.Size = new System.Drawing.Size(81, 16);
            this.DetailFieldFive.TextSize = new System.Drawing.Size(38, 13);
            this.DetailFieldFive.TextToControlDistance = 5;
            // 
            // DetailColumnFour
            // 
            this.DetailColumnFour.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.DetailColumnFour.AppearanceCell.Options.UseFont = true;
            this.DetailColumnFour.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F);
            this.DetailColumnFour.AppearanceHeader.Options.UseFont = true;
            this.DetailColumnFour.Caption = "Cod Oper";
            this.DetailColumnFour.FieldName = "Cod_Oper";
            this.DetailColumnFour.LayoutViewField = this.DetailFieldSix;
            this.DetailColumnFour.Name = "GCBD_CodOper";
            this.DetailFieldSix.EditorPreferredWidth = 15;
            this.DetailFieldSix.Location = new System.Drawing.Point(0, 32);
            this.DetailFieldSix.Name = "bh2454";
            this.DetailFieldSix.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            this.DetailFieldSix.Size = new System.Drawing.Size(81, 32);
            this.DetailFieldSix.TextSize = new System.Drawing.Size(38, 13);
            this.DetailFieldSix.TextToControlDistance = 5;
            // 
            // DetailColumnSeven
            // 
            this.DetailColumnSeven.FieldName = "DataLogare";
            this.DetailColumnSeven.LayoutViewField = this.DetailFieldSeven;
            this.DetailColumnSeven.Name = "GV_DataLogare";
            this.DetailColumnSeven.OptionsColumn.AllowEdit = false;
            this.DetailColumnSeven.OptionsColumn.ReadOnly = true;
            this.DetailColumnSeven.OptionsField.SortFilterButtonShowMode = DevExpress.XtraGrid.Views.Layout.SortFilterButtonShowMode.SmartTag;
            this.DetailColumnSeven.OptionsFilter.AllowFilter = false;
            this.DetailFieldSeven.EditorPreferredWidth = 10;
            this.DetailFieldSeven.Location = new System.Drawing.Point(0, 54);
            this.DetailFieldSeven.Name = "bh1952";
            this.DetailFieldSeven.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            this.DetailFieldSeven.Size = new System.Drawing.Size(115, 36);
            this.DetailFieldSeven.TextSize = new System.Drawing.Size(0, 0);
            this.DetailFieldSeven.TextToControlDistance = 0;
            this.DetailFieldSeven.TextVisible = false;
            // 
            // DetailColumnEight
            // 
            this.DetailColumnEight.Caption = "Ora Logare";
            this.DetailColumnEight.FieldName = "OraLogare";
            this.DetailColumnEight.LayoutViewField = this.DetailFieldEight;
            this.DetailColumnEight.Name = "GV_OraLogare";
            this.DetailFieldEight.EditorPreferredWidth = 10;
            this.DetailFieldEight.Location = new System.Drawing.Point(0, 70);
            this.DetailFieldEight.Name = "bh1914";
            this.DetailFieldEight.Size = new System.Drawing.Size(115, 20);
            this.DetailFieldEight.TextSize = new System.Drawing.Size(65, 20);
            this.DetailFieldEight.TextToControlDistance = 0;
            // 
            // FooterPanel
            // 
            this.FooterPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.FooterPanel.Controls.Add(this.dateEdit);
            this.FooterPanel.Controls.Add(this.DeleteItemButton);
            this.FooterPanel.Controls.Add(this.CategoryLookup);
            this.FooterPanel.Controls.Add(this.PrintButton);
            this.FooterPanel.Controls.Add(this.NoteEdit);
            this.FooterPanel.Controls.Add(this.SideLabel);
            this.FooterPanel.Controls.Add(this.UnitLookup);
            this.FooterPanel.Controls.Add(this.NoteLabel);
            this.FooterPanel.Controls.Add(this.CloseButton);
            this.FooterPanel.Controls.Add(this.SupplierLookup);
            this.FooterPanel.Controls.Add(this.ItemAddButton);
            this.FooterPanel.Controls.Add(this.DateLabel);
            this.FooterPanel.Controls.Add(this.NewButton);
            this.FooterPanel.Controls.Add(this.StatusLabel);
            this.FooterPanel.Controls.Add(this.CustomerLookup);
            this.FooterPanel.Controls.Add(this.NameEdit);
            this.FooterPanel.Controls.Add(this.NameLabel);
            this.FooterPanel.Controls.Add(this.CodeLabel);
            this.FooterPanel.Controls.Add(this.TypeLabel);
            this.FooterPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FooterPanel.Location = new System.Drawing.Point(0, 0);
            this.FooterPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.FooterPanel.Name = "pcUp";
            this.FooterPanel.Size = new System.Drawing.Size(884, 94);
            this.FooterPanel.TabIndex = 0;
            // 
            // dateEdit
            // 
            this.dateEdit.EditValue = null;
            this.dateEdit.Location = new System.Drawing.Point(294, 8);
            this.dateEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateEdit.Name = "bh2041";
            this.dateEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dateEdit.Properties.Appearance.Options.UseFont = true;
            this.dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit.Properties.Mask.EditMask = string.Empty;
            this.dateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.dateEdit.Properties.ReadOnly = true;
            this.dateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit.Size = new System.Drawing.Size(122, 21);
            this.dateEdit.TabIndex = 3;
            this.dateEdit.TabStop = false;
            this.dateEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleGridKey);
            // 
            // DeleteItemButton
            // 
            this.DeleteItemButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.DeleteItemButton.Appearance.Options.UseFont = true;
            this.DeleteItemButton.Image = ImageResources.SearchImage();
            this.DeleteItemButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.DeleteItemButton.Location = new System.Drawing.Point(705, 33);
            this.DeleteItemButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DeleteItemButton.Name = "btCUI";
            this.DeleteItemButton.Size = new System.Drawing.Size(35, 21);
            this.DeleteItemButton.TabIndex = 11;
            this.DeleteItemButton.TabStop = false;
            this.DeleteItemButton.Click += new System.EventHandler(this.OnPickContactClick);
            this.DeleteItemButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownDeleteRow);
            // 
            // CategoryLookup
            // 
            this.CategoryLookup.Location = new System.Drawing.Point(474, 33);
            this.CategoryLookup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CategoryLookup.Name = "lueProdus";
            this.CategoryLookup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.CategoryLookup.Properties.Appearance.Options.UseFont = true;
            this.CategoryLookup.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F);
            this.CategoryLookup.Properties.AppearanceDropDown.Options.UseFont = true;
            this.CategoryLookup.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.CategoryLookup.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.CategoryLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CategoryLookup.Properties.DropDownItemHeight = 20;
            this.CategoryLookup.Properties.NullText = string.Empty;
            this.CategoryLookup.Properties.PopupWidth = 400;
            this.CategoryLookup.Size = new System.Drawing.Size(223, 21);
            this.CategoryLookup.TabIndex = 4;
            this.CategoryLookup.EditValueChanged += new System.EventHandler(this.OnPlaceholderEvent);
            this.CategoryLookup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleNavigationKey);
            // 
            // PrintButton
            // 
            this.PrintButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.PrintButton.Appearance.Options.UseFont = true;
            this.PrintButton.Image = ImageResources.SearchImage();
            this.PrintButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.PrintButton.Location = new System.Drawing.Point(705, 6);
            this.PrintButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PrintButton.Name = "btImport";
            this.PrintButton.Size = new System.Drawing.Size(35, 21);
            this.PrintButton.TabIndex = 10;
            this.PrintButton.TabStop = false;
            this.PrintButton.Click += new System.EventHandler(this.OnPickItemClick);
            this.PrintButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownCancelEdit);
            // 
            // NoteEdit
            // 
            this.NoteEdit.Location = new System.Drawing.Point(474, 59);
            this.NoteEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.NoteEdit.Name = "teObservatii";
            this.NoteEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.NoteEdit.Properties.Appearance.Options.UseFont = true;
            this.NoteEdit.Size = new System.Drawing.Size(266, 21);
            this.NoteEdit.TabIndex = 5;
            this.NoteEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleNavigationKey);
            // 
            // SideLabel
            // 
            this.SideLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SideLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.SideLabel.Location = new System.Drawing.Point(237, 10);
            this.SideLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SideLabel.Name = "lbBarCode";
            this.SideLabel.Size = new System.Drawing.Size(51, 14);
            this.SideLabel.TabIndex = 10;
            this.SideLabel.Text = "Cod bare";
            this.SideLabel.Click += new System.EventHandler(this.OnBlankClick);
            // 
            // UnitLookup
            // 
            this.UnitLookup.Location = new System.Drawing.Point(474, 7);
            this.UnitLookup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.UnitLookup.Name = "leGestiune";
            this.UnitLookup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.UnitLookup.Properties.Appearance.Options.UseFont = true;
            this.UnitLookup.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F);
            this.UnitLookup.Properties.AppearanceDropDown.Options.UseFont = true;
            this.UnitLookup.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.UnitLookup.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.UnitLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.UnitLookup.Properties.DropDownItemHeight = 20;
            this.UnitLookup.Properties.NullText = string.Empty;
            this.UnitLookup.Properties.PopupWidth = 400;
            this.UnitLookup.Size = new System.Drawing.Size(223, 21);
            this.UnitLookup.TabIndex = 3;
            this.UnitLookup.EditValueChanged += new System.EventHandler(this.OnPlaceholderEvent);
            this.UnitLookup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleNavigationKey);
            // 
            // NoteLabel
            // 
            this.NoteLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.NoteLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.NoteLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.NoteLabel.Location = new System.Drawing.Point(397, 61);
            this.NoteLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.NoteLabel.Name = "lbObservatii";
            this.NoteLabel.Size = new System.Drawing.Size(71, 14);
            this.NoteLabel.TabIndex = 12;
            this.NoteLabel.Text = "Observaţii :";
            // 
            // CloseButton
            // 
            this.CloseButton.Image = ImageResources.RefreshImage();
            this.CloseButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.CloseButton.Location = new System.Drawing.Point(195, 7);
            this.CloseButton.Name = "btRefresh";
            this.CloseButton.Size = new System.Drawing.Size(29, 20);
            this.CloseButton.TabIndex = 6;
            this.CloseButton.TabStop = false;
            this.CloseButton.Visible = false;
            this.CloseButton.Click += new System.EventHandler(this.OnShowHelpClick);
            this.CloseButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleEditKey);
            // 
            // SupplierLookup
            // 
            this.SupplierLookup.Location = new System.Drawing.Point(80, 34);
            this.SupplierLookup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SupplierLookup.Name = "leFurnizor";
            this.SupplierLookup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.SupplierLookup.Properties.Appearance.Options.UseFont = true;
            this.SupplierLookup.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F);
            this.SupplierLookup.Properties.AppearanceDropDown.Options.UseFont = true;
            this.SupplierLookup.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.SupplierLookup.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.SupplierLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SupplierLookup.Properties.DropDownItemHeight = 20;
            this.SupplierLookup.Properties.NullText = string.Empty;
            this.SupplierLookup.Properties.PopupWidth = 400;
            this.SupplierLookup.Size = new System.Drawing.Size(197, 21);
            this.SupplierLookup.TabIndex = 1;
            this.SupplierLookup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleNavigationKey);
            // 
            // ItemAddButton
            // 
            this.ItemAddButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ItemAddButton.Appearance.Options.UseFont = true;
            this.ItemAddButton.Image = ImageResources.SearchImage();
            this.ItemAddButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.ItemAddButton.Location = new System.Drawing.Point(282, 61);
            this.ItemAddButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ItemAddButton.Name = "btCUIFurnizor";
            this.ItemAddButton.Size = new System.Drawing.Size(35, 21);
            this.ItemAddButton.TabIndex = 9;
            this.ItemAddButton.TabStop = false;
            this.ItemAddButton.Click += new System.EventHandler(this.OnPickLookupClick);
            this.ItemAddButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownSaveRows);
            // 
            // DateLabel
            // 
            this.DateLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.DateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.DateLabel.Location = new System.Drawing.Point(397, 36);
            this.DateLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DateLabel.Name = "lbProdus";
            this.DateLabel.Size = new System.Drawing.Size(71, 14);
            this.DateLabel.TabIndex = 11;
            this.DateLabel.Text = "Material/Serv. :";
            // 
            // NewButton
            // 
            this.NewButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.NewButton.Appearance.Options.UseFont = true;
            this.NewButton.Image = ImageResources.RefreshImage();
            this.NewButton.Location = new System.Drawing.Point(283, 34);
            this.NewButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.NewButton.Name = "btAdaugareFurnizor";
            this.NewButton.Size = new System.Drawing.Size(86, 21);
            this.NewButton.TabIndex = 8;
            this.NewButton.TabStop = false;
            this.NewButton.Text = "Adauga";
            this.NewButton.Click += new System.EventHandler(this.OnResetClick);
            this.NewButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownRefreshRows);
            // 
            // StatusLabel
            // 
            this.StatusLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.StatusLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.StatusLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.StatusLabel.Location = new System.Drawing.Point(397, 11);
            this.StatusLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.StatusLabel.Name = "lbGestiune";
            this.StatusLabel.Size = new System.Drawing.Size(71, 14);
            this.StatusLabel.TabIndex = 13;
            this.StatusLabel.Text = "Gestiune :";
            // 
            // CustomerLookup
            // 
            this.CustomerLookup.Location = new System.Drawing.Point(80, 61);
            this.CustomerLookup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CustomerLookup.Name = "lueOperatori";
            this.CustomerLookup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.CustomerLookup.Properties.Appearance.Options.UseFont = true;
            this.CustomerLookup.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.CustomerLookup.Properties.AppearanceDisabled.Options.UseFont = true;
            this.CustomerLookup.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F);
            this.CustomerLookup.Properties.AppearanceDropDown.Options.UseFont = true;
            this.CustomerLookup.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.CustomerLookup.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.CustomerLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CustomerLookup.Properties.DropDownItemHeight = 20;
            this.CustomerLookup.Properties.NullText = string.Empty;
            this.CustomerLookup.Properties.PopupWidth = 400;
            this.CustomerLookup.Size = new System.Drawing.Size(197, 21);
            this.CustomerLookup.TabIndex = 2;
            this.CustomerLookup.EditValueChanged += new System.EventHandler(this.OnLoadRecordsClick);
            this.CustomerLookup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleNavigationKey);
            // 
            // NameEdit
            // 
            this.NameEdit.Location = new System.Drawing.Point(80, 7);
            this.NameEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.NameEdit.Name = "teIdUid";
            this.NameEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.NameEdit.Properties.Appearance.Options.UseFont = true;
            this.NameEdit.Properties.ReadOnly = true;
            this.NameEdit.Size = new System.Drawing.Size(144, 21);
            this.NameEdit.TabIndex = 0;
            this.NameEdit.TabStop = false;
            this.NameEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleNavigationKey);
            // 
            // NameLabel
            // 
            this.NameLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.NameLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.NameLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.NameLabel.Location = new System.Drawing.Point(5, 64);
            this.NameLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.NameLabel.Name = "lbOperator";
            this.NameLabel.Size = new System.Drawing.Size(69, 14);
            this.NameLabel.TabIndex = 9;
            this.NameLabel.Text = "Operatorul :";
            // 
            // CodeLabel
            // 
            this.CodeLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.CodeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CodeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.CodeLabel.Location = new System.Drawing.Point(5, 37);
            this.CodeLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CodeLabel.Name = "lbFurnizor";
            this.CodeLabel.Size = new System.Drawing.Size(69, 14);
            this.CodeLabel.TabIndex = 8;
            this.CodeLabel.Text = "Furnizorul :";
            // 
            // TypeLabel
            // 
            this.TypeLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TypeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TypeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.TypeLabel.Location = new System.Drawing.Point(5, 10);
            this.TypeLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TypeLabel.Name = "lbIdUid";
            this.TypeLabel.Size = new System.Drawing.Size(69, 14);
            this.TypeLabel.TabIndex = 1;
            this.TypeLabel.Text = "Unic Id:";
            // 
            // ToggleButton
            // 
            this.ToggleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ToggleButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ToggleButton.Appearance.Options.UseFont = true;
            this.ToggleButton.Image = ImageResources.OnlineImage();
            this.ToggleButton.Location = new System.Drawing.Point(728, 4);
            this.ToggleButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ToggleButton.Name = "btOLService";
            this.ToggleButton.Size = new System.Drawing.Size(87, 23);
            this.ToggleButton.TabIndex = 14;
            this.ToggleButton.TabStop = false;
            this.ToggleButton.Text = "Online";
            this.ToggleButton.Click += new System.EventHandler(this.SaveOrBeginEdit);
            // 
            // ExportButton
            // 
            this.ExportButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ExportButton.Appearance.Options.UseFont = true;
            this.ExportButton.Image = ImageResources.CancelImage();
            this.ExportButton.Location = new System.Drawing.Point(10, 7);
            this.ExportButton.Name = "btPreferinte";
            this.ExportButton.Size = new System.Drawing.Size(103, 23);
            this.ExportButton.TabIndex = 0;
            this.ExportButton.Text = "Preferinţe";
            this.ExportButton.Click += new System.EventHandler(this.OnSearchClick);
            this.ExportButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownPrint);
            // 
            // amountEdit
            // 
            this.amountEdit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.amountEdit.EditValue = "0";
            this.amountEdit.Location = new System.Drawing.Point(380, 143);
            this.amountEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.amountEdit.Name = "teValoare";
            this.amountEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F);
            this.amountEdit.Properties.Appearance.Options.UseFont = true;
            this.amountEdit.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.amountEdit.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.amountEdit.Properties.DisplayFormat.FormatString = "c";
            this.amountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountEdit.Properties.EditFormat.FormatString = "c";
            this.amountEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountEdit.Properties.Mask.EditMask = "c";
            this.amountEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.amountEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.amountEdit.Properties.ReadOnly = true;
            this.amountEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.amountEdit.Size = new System.Drawing.Size(233, 39);
            this.amountEdit.TabIndex = 21;
            this.amountEdit.Enter += new System.EventHandler(this.SelectAmountOnEnter);
            this.amountEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnApplyKeyDown);
            // 
            // UnitLabel
            // 
            this.UnitLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.UnitLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.UnitLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.UnitLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.UnitLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.UnitLabel.Location = new System.Drawing.Point(69, 136);
            this.UnitLabel.Name = "lbBarCode_IJ";
            this.UnitLabel.Size = new System.Drawing.Size(175, 18);
            this.UnitLabel.TabIndex = 2;
            this.UnitLabel.Text = "Cod bare :";
            // 
            // QuantityLabel
            // 
            this.QuantityLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.QuantityLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.QuantityLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.QuantityLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.QuantityLabel.Location = new System.Drawing.Point(613, 85);
            this.QuantityLabel.Name = "lbDescont_IJ";
            this.QuantityLabel.Size = new System.Drawing.Size(83, 14);
            this.QuantityLabel.TabIndex = 2;
            this.QuantityLabel.Text = "Discount :";
            // 
            // QuantityEdit
            // 
            this.QuantityEdit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.QuantityEdit.EditValue = "0";
            this.QuantityEdit.Location = new System.Drawing.Point(698, 59);
            this.QuantityEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.QuantityEdit.Name = "teNrBuc_IJ";
            this.QuantityEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.QuantityEdit.Properties.Appearance.Options.UseFont = true;
            this.QuantityEdit.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.QuantityEdit.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.QuantityEdit.Properties.DisplayFormat.FormatString = "c";
            this.QuantityEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.QuantityEdit.Properties.EditFormat.FormatString = "c";
            this.QuantityEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.QuantityEdit.Properties.Mask.EditMask = "c";
            this.QuantityEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.QuantityEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.QuantityEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.QuantityEdit.Size = new System.Drawing.Size(112, 21);
            this.QuantityEdit.TabIndex = 12;
            this.QuantityEdit.EditValueChanged += new System.EventHandler(this.RefreshGridFromMenu);
            this.QuantityEdit.Enter += new System.EventHandler(this.SelectDebitAndUpdateTotal);
            this.QuantityEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnBalanceKeyDown);
            // 
            // ReferenceEdit
            // 
            this.ReferenceEdit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ReferenceEdit.EditValue = string.Empty;
            this.ReferenceEdit.Location = new System.Drawing.Point(698, 132);
            this.ReferenceEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ReferenceEdit.Name = "teDepozit_IJ";
            this.ReferenceEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ReferenceEdit.Properties.Appearance.Options.UseFont = true;
            this.ReferenceEdit.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.ReferenceEdit.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ReferenceEdit.Size = new System.Drawing.Size(134, 21);
            this.ReferenceEdit.TabIndex = 15;
            this.ReferenceEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEnterKeyFocusButton);
            // 
            // ExtraLabel
            // 
            this.ExtraLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ExtraLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ExtraLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ExtraLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.ExtraLabel.Location = new System.Drawing.Point(625, 111);
            this.ExtraLabel.Name = "lbGrupa_IJ";
            this.ExtraLabel.Size = new System.Drawing.Size(71, 14);
            this.ExtraLabel.TabIndex = 25;
            this.ExtraLabel.Text = "Gestiune :";
            // 
            // PriceLabel
            // 
            this.PriceLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.PriceLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.PriceLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PriceLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.PriceLabel.Location = new System.Drawing.Point(613, 62);
            this.PriceLabel.Name = "lbNr_IJ";
            this.PriceLabel.Size = new System.Drawing.Size(83, 14);
            this.PriceLabel.TabIndex = 3;
            this.PriceLabel.Text = "Cantitate :";
            // 
            // StatusLookup
            // 
            this.StatusLookup.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.StatusLookup.Location = new System.Drawing.Point(698, 108);
            this.StatusLookup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.StatusLookup.Name = "leGrupa_IJ";
            this.StatusLookup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.StatusLookup.Properties.Appearance.Options.UseFont = true;
            this.StatusLookup.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F);
            this.StatusLookup.Properties.AppearanceDropDown.Options.UseFont = true;
            this.StatusLookup.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.StatusLookup.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.StatusLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StatusLookup.Properties.NullText = string.Empty;
            this.StatusLookup.Size = new System.Drawing.Size(134, 21);
            this.StatusLookup.TabIndex = 14;
            this.StatusLookup.EditValueChanged += new System.EventHandler(this.OnIdle);
            this.StatusLookup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnNoteKeyFocusEdit);
            // 
            // RefreshButton
            // 
            this.RefreshButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.RefreshButton.Image = ImageResources.RefreshImage();
            this.RefreshButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.RefreshButton.Location = new System.Drawing.Point(346, 185);
            this.RefreshButton.Name = "btCUID";
            this.RefreshButton.Size = new System.Drawing.Size(27, 22);
            this.RefreshButton.TabIndex = 26;
            this.RefreshButton.TabStop = false;
            this.RefreshButton.Click += new System.EventHandler(this.OnEditMarginClick);
            this.RefreshButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownSort);
            // 
            // TotalEdit
            // 
            this.TotalEdit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.TotalEdit.EditValue = "0";
            this.TotalEdit.Location = new System.Drawing.Point(698, 83);
            this.TotalEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TotalEdit.Name = "tePret_IJ";
            this.TotalEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TotalEdit.Properties.Appearance.Options.UseFont = true;
            this.TotalEdit.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.TotalEdit.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TotalEdit.Properties.DisplayFormat.FormatString = "c";
            this.TotalEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TotalEdit.Properties.EditFormat.FormatString = "c4";
            this.TotalEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TotalEdit.Properties.Mask.EditMask = "c";
            this.TotalEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TotalEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TotalEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TotalEdit.Size = new System.Drawing.Size(134, 21);
            this.TotalEdit.TabIndex = 13;
            this.TotalEdit.EditValueChanged += new System.EventHandler(this.ToggleDetailFieldsVisibility);
            this.TotalEdit.Enter += new System.EventHandler(this.SelectCreditAndUpdateTotal);
            this.TotalEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnDistributeKeyDown);
            this.TotalEdit.Leave += new System.EventHandler(this.OnDiscountChanged);
            // 
            // ReferenceLabel
            // 
            this.ReferenceLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ReferenceLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ReferenceLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ReferenceLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.ReferenceLabel.Location = new System.Drawing.Point(625, 136);
            this.ReferenceLabel.Name = "lbDepozit_IJ";
            this.ReferenceLabel.Size = new System.Drawing.Size(71, 14);
            this.ReferenceLabel.TabIndex = 23;
            this.ReferenceLabel.Text = "Observaţii :";
            // 
            // AmountEdit
            // 
            this.AmountEdit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.AmountEdit.EditValue = "0";
            this.AmountEdit.Location = new System.Drawing.Point(380, 70);
            this.AmountEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.AmountEdit.Name = "teCantitate_IJ";
            this.AmountEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F);
            this.AmountEdit.Properties.Appearance.Options.UseFont = true;
            this.AmountEdit.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.AmountEdit.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.AmountEdit.Properties.DisplayFormat.FormatString = "c";
            this.AmountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.AmountEdit.Properties.Mask.EditMask = "c";
            this.AmountEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.AmountEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.AmountEdit.Properties.ReadOnly = true;
            this.AmountEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AmountEdit.Size = new System.Drawing.Size(233, 39);
            this.AmountEdit.TabIndex = 33;
            this.AmountEdit.TabStop = false;
            this.AmountEdit.Enter += new System.EventHandler(this.SetRateValue);
            this.AmountEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownRedo);
            // 
            // DiscountEdit
            // 
            this.DiscountEdit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.DiscountEdit.EditValue = "0";
            this.DiscountEdit.Location = new System.Drawing.Point(251, 160);
            this.DiscountEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DiscountEdit.Name = "teCotaTVA_RZ";
            this.DiscountEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.DiscountEdit.Properties.Appearance.Options.UseFont = true;
            this.DiscountEdit.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.DiscountEdit.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DiscountEdit.Properties.DisplayFormat.FormatString = "c";
            this.DiscountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DiscountEdit.Properties.EditFormat.FormatString = "c";
            this.DiscountEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DiscountEdit.Properties.Mask.EditMask = "c";
            this.DiscountEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.DiscountEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DiscountEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DiscountEdit.Size = new System.Drawing.Size(91, 21);
            this.DiscountEdit.TabIndex = 11;
            this.DiscountEdit.EditValueChanged += new System.EventHandler(this.OnEditorLeave);
            this.DiscountEdit.Enter += new System.EventHandler(this.SelectAllAndReload);
            this.DiscountEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFocusKeyDown);
            this.DiscountEdit.Leave += new System.EventHandler(this.OnRateChanged);
            // 
            // TotalLabel
            // 
            this.TotalLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.TotalLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.TotalLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.TotalLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.TotalLabel.Location = new System.Drawing.Point(380, 125);
            this.TotalLabel.Name = "lbTotal_IJ";
            this.TotalLabel.Size = new System.Drawing.Size(83, 14);
            this.TotalLabel.TabIndex = 1;
            this.TotalLabel.Text = "TOTAL :";
            // 
            // WeightEdit
            // 
            this.WeightEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.WeightEdit.EditValue = "0";
            this.WeightEdit.Location = new System.Drawing.Point(45, 194);
            this.WeightEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.WeightEdit.Name = "teIdUID_IJ";
            this.WeightEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.WeightEdit.Properties.Appearance.Options.UseFont = true;
            this.WeightEdit.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.WeightEdit.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.WeightEdit.Properties.DisplayFormat.FormatString = "c";
            this.WeightEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WeightEdit.Properties.Mask.EditMask = "c";
            this.WeightEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.WeightEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.WeightEdit.Properties.ReadOnly = true;
            this.WeightEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.WeightEdit.Size = new System.Drawing.Size(11, 21);
            this.WeightEdit.TabIndex = 16;
            this.WeightEdit.TabStop = false;
            this.WeightEdit.Visible = false;
            this.WeightEdit.Enter += new System.EventHandler(this.SelectNoteOnEnter);
            this.WeightEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownUndo);
            // 
            // CategoryLabel
            // 
            this.CategoryLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.CategoryLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.CategoryLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CategoryLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.CategoryLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.CategoryLabel.Location = new System.Drawing.Point(69, 185);
            this.CategoryLabel.Name = "lbIdUID_IJ";
            this.CategoryLabel.Size = new System.Drawing.Size(175, 18);
            this.CategoryLabel.TabIndex = 4;
            this.CategoryLabel.Text = "Unic ID sync :";
            // 
            // HistoryLabel
            // 
            this.HistoryLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.HistoryLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.HistoryLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.HistoryLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.HistoryLabel.Location = new System.Drawing.Point(380, 50);
            this.HistoryLabel.Name = "lbProdus_IJ";
            this.HistoryLabel.Size = new System.Drawing.Size(83, 14);
            this.HistoryLabel.TabIndex = 32;
            this.HistoryLabel.Text = "Material/Serv.";
            // 
            // WeightLabel
            // 
            this.WeightLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.WeightLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.WeightLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.WeightLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.WeightLabel.Location = new System.Drawing.Point(-46, 197);
            this.WeightLabel.Name = "lbIdUID_IJ";
            this.WeightLabel.Size = new System.Drawing.Size(83, 14);
            this.WeightLabel.TabIndex = 31;
            this.WeightLabel.Text = "Unic ID sync :";
            this.WeightLabel.Visible = false;
            // 
            // TaxEdit
            // 
            this.TaxEdit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.TaxEdit.EditValue = "0";
            this.TaxEdit.Location = new System.Drawing.Point(251, 186);
            this.TaxEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TaxEdit.Name = "teSumaTVA_RZ";
            this.TaxEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TaxEdit.Properties.Appearance.Options.UseFont = true;
            this.TaxEdit.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.TaxEdit.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TaxEdit.Properties.DisplayFormat.FormatString = "c";
            this.TaxEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TaxEdit.Properties.EditFormat.FormatString = "c";
            this.TaxEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TaxEdit.Properties.Mask.EditMask = "c";
            this.TaxEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TaxEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TaxEdit.Properties.ReadOnly = true;
            this.TaxEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TaxEdit.Size = new System.Drawing.Size(91, 21);
            this.TaxEdit.TabIndex = 10;
            this.TaxEdit.TabStop = false;
            this.TaxEdit.Enter += new System.EventHandler(this.SelectReferenceOnEnter);
            this.TaxEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownSearch);
            // 
            // LinesGrid
            // 
            this.LinesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LinesGrid.Location = new System.Drawing.Point(0, 94);
            this.LinesGrid.MainView = this.LinesView;
            this.LinesGrid.Name = "gcIntegrareJurnal";
            this.LinesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LookupRepository,
            this.NoteRepository,
            this.QuantityRepository,
            this.LinkRepository,
            this.CommentRepository});
            this.LinesGrid.Size = new System.Drawing.Size(884, 269);
            this.LinesGrid.TabIndex = 6;
            this.LinesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.LinesView});
            this.LinesGrid.DataSourceChanged += new System.EventHandler(this.RefreshTotalsOnEnter);
            this.LinesGrid.FocusedViewChanged += new DevExpress.XtraGrid.ViewFocusEventHandler(this.RefreshOnViewFocus);
            this.LinesGrid.EditorKeyDown += new System.Windows.Forms.KeyEventHandler(this.RefreshOnReturnKey);
            this.LinesGrid.TabIndexChanged += new System.EventHandler(this.RefreshOnLayout);
            this.LinesGrid.Click += new System.EventHandler(this.DeleteEmptyRowOnLeave);
            this.LinesGrid.Enter += new System.EventHandler(this.RefreshOnShown);
            this.LinesGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RelayKeyDownToCellValidation);
            this.LinesGrid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.RefreshOnKeyUp);
            this.LinesGrid.Leave += new System.EventHandler(this.RefreshOnActivate);
            this.LinesGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.RefreshOnMouseUp);
            this.LinesGrid.MouseLeave += new System.EventHandler(this.RefreshOnTextChanged);
            // 
            // LinesView
            // 
            this.LinesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.LinesColumnOne,
            this.LinesColumnTwo,
            this.LinesColumnThree,
            this.LinesColumnFour,
            this.LinesColumnFive,
            this.LinesColumnSix,
            this.LinesColumnSeven,
            this.LinesColumnEight,
            this.LinesColumnNine,
            this.LinesColumnTen,
            this.LinesColumnEleven,
            this.ScanColumn,
            this.ReceiveColumn,
            this.ShipColumn});
            this.LinesView.GridControl = this.LinesGrid;
            this.LinesView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GVC_ValValoareSub_SD", this.LinesColumnNine, "{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "GVC_ValCantitate_SD", this.LinesColumnSix, "{0:c}")});
            this.LinesView.Name = "gvIntegrareJurnal";
            this.LinesView.OptionsCustomization.AllowFilter = false;
            this.LinesView.OptionsCustomization.AllowGroup = false;
            this.LinesView.OptionsCustomization.AllowSort = false;
            this.LinesView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.LinesView.OptionsView.ShowGroupPanel = false;
            this.LinesView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.DisablePopupMenuOnShow);
            this.LinesView.ColumnChanged += new System.EventHandler(this.RefreshTotalsOnFocus);
            this.LinesView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.RecalculateRowOnCellChange);
            this.LinesView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.RefreshRowAndLog);
            this.LinesView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DeleteRowOnDeleteKey);
            this.LinesView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.RefreshTotalsOnKey);
            this.LinesView.Click += new System.EventHandler(this.CaptureFocusedField);
            this.LinesView.LostFocus += new System.EventHandler(this.RefreshTotalsOnLeave);
            this.LinesView.GotFocus += new System.EventHandler(this.RefreshTotalsOnChange);
            this.LinesView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.DeleteEmptyRowOnValidate);
            this.LinesView.DataSourceChanged += new System.EventHandler(this.OnNoActionEvent);
            // 
            // LinesColumnOne
            // 
            this.LinesColumnOne.Caption = "#";
            this.LinesColumnOne.ColumnEdit = this.LinkRepository;
            this.LinesColumnOne.Name = "EH_CodeIndex";
            // 
            // LinkRepository
            // 
            this.LinkRepository.AutoHeight = false;
            this.LinkRepository.Name = "bh5167";
            // 
            // LinesColumnTwo
            // 
            this.LinesColumnTwo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.LinesColumnTwo.AppearanceCell.Options.UseFont = true;
            this.LinesColumnTwo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.LinesColumnTwo.AppearanceHeader.Options.UseFont = true;
            this.LinesColumnTwo.AppearanceHeader.Options.UseTextOptions = true;
            this.LinesColumnTwo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LinesColumnTwo.Caption = "Gestiune";
            this.LinesColumnTwo.ColumnEdit = this.LookupRepository;
            this.LinesColumnTwo.FieldName = "Cod_Gestiune";
            this.LinesColumnTwo.Name = "GV_Gestiune";
            this.LinesColumnTwo.Visible = true;
            this.LinesColumnTwo.VisibleIndex = 0;
            this.LinesColumnTwo.Width = 83;
            // 
            // LookupRepository
            // 
            this.LookupRepository.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.LookupRepository.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.LookupRepository.Appearance.Options.UseFont = true;
            this.LookupRepository.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F);
            this.LookupRepository.AppearanceDropDown.Options.UseFont = true;
            this.LookupRepository.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.LookupRepository.AppearanceDropDownHeader.Options.UseFont = true;
            this.LookupRepository.AutoHeight = false;
            this.LookupRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookupRepository.DisplayMember = "Gestiune";
            this.LookupRepository.DropDownRows = 20;
            this.LookupRepository.Name = "reGestiune";
            this.LookupRepository.NullText = string.Empty;
            this.LookupRepository.PopupWidth = 400;
            this.LookupRepository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.LookupRepository.ValidateOnEnterKey = true;
            this.LookupRepository.EditValueChanged += new System.EventHandler(this.ResetAndEnableNew);
            this.LookupRepository.Click += new System.EventHandler(this.CaptureCurrentField);
            this.LookupRepository.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ShowLookupOnF1);
            this.LookupRepository.Leave += new System.EventHandler(this.RefreshTotals);
            // 
            // LinesColumnThree
            // 
            this.LinesColumnThree.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.LinesColumnThree.AppearanceCell.Options.UseFont = true;
            this.LinesColumnThree.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.LinesColumnThree.AppearanceHeader.Options.UseFont = true;
            this.LinesColumnThree.AppearanceHeader.Options.UseTextOptions = true;
            this.LinesColumnThree.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LinesColumnThree.Caption = "Denumire Materiale / Servicii";
            this.LinesColumnThree.FieldName = "Denumire_Prod";
            this.LinesColumnThree.Name = "GV_DenumireMaterial";
            this.LinesColumnThree.OptionsColumn.AllowEdit = false;
            this.LinesColumnThree.OptionsColumn.ReadOnly = true;
            this.LinesColumnThree.OptionsColumn.TabStop = false;
            this.LinesColumnThree.Visible = true;
            this.LinesColumnThree.VisibleIndex = 1;
            this.LinesColumnThree.Width = 202;
            // 
            // LinesColumnFour
            // 
            this.LinesColumnFour.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.LinesColumnFour.AppearanceCell.Options.UseFont = true;
            this.LinesColumnFour.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.LinesColumnFour.AppearanceHeader.Options.UseFont = true;
            this.LinesColumnFour.AppearanceHeader.Options.UseTextOptions = true;
            this.LinesColumnFour.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LinesColumnFour.Caption = "Cant.";
            this.LinesColumnFour.ColumnEdit = this.QuantityRepository;
            this.LinesColumnFour.DisplayFormat.FormatString = "c";
            this.LinesColumnFour.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.LinesColumnFour.FieldName = "Cantitate";
            this.LinesColumnFour.Name = "GV_Cantitate";
            this.LinesColumnFour.Visible = true;
            this.LinesColumnFour.VisibleIndex = 2;
            this.LinesColumnFour.Width = 67;
            // 
            // QuantityRepository
            // 
            this.QuantityRepository.AutoHeight = false;
            this.QuantityRepository.Mask.EditMask = "c";
            this.QuantityRepository.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.QuantityRepository.Name = "bhq8417";
            this.QuantityRepository.EditValueChanged += new System.EventHandler(this.HandlePassiveEvent);
            // 
            // LinesColumnFive
            // 
            this.LinesColumnFive.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.LinesColumnFive.AppearanceHeader.Options.UseFont = true;
            this.LinesColumnFive.AppearanceHeader.Options.UseTextOptions = true;
            this.LinesColumnFive.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LinesColumnFive.Caption = "U.M.";
            this.LinesColumnFive.FieldName = "UM";
            this.LinesColumnFive.Name = "GV_UM";
            this.LinesColumnFive.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.LinesColumnFive.OptionsFilter.AllowAutoFilter = false;
            this.LinesColumnFive.OptionsFilter.AllowFilter = false;
            this.LinesColumnFive.Visible = true;
            this.LinesColumnFive.VisibleIndex = 3;
            this.LinesColumnFive.Width = 69;
            // 
            // LinesColumnSix
            // 
            this.LinesColumnSix.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.LinesColumnSix.AppearanceCell.Options.UseFont = true;
            this.LinesColumnSix.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.LinesColumnSix.AppearanceHeader.Options.UseFont = true;
            this.LinesColumnSix.AppearanceHeader.Options.UseTextOptions = true;
            this.LinesColumnSix.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LinesColumnSix.Caption = "Pret/UM";
            this.LinesColumnSix.DisplayFormat.FormatString = "c";
            this.LinesColumnSix.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.LinesColumnSix.FieldName = "Valoare";
            this.LinesColumnSix.Name = "GV_Valoare";
            this.LinesColumnSix.OptionsColumn.AllowEdit = false;
            this.LinesColumnSix.OptionsColumn.TabStop = false;
            this.LinesColumnSix.SummaryItem.DisplayFormat = "{0:c}";
            this.LinesColumnSix.SummaryItem.FieldName = "GVC_ValCantitate_SD";
            this.LinesColumnSix.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.LinesColumnSix.Visible = true;
            this.LinesColumnSix.VisibleIndex = 4;
            this.LinesColumnSix.Width = 142;
            // 
            // LinesColumnSeven
            // 
            this.LinesColumnSeven.Caption = "Equals";
            this.LinesColumnSeven.FieldName = "Equals";
            this.LinesColumnSeven.Name = "GC_Equals2";
            // 
            // LinesColumnEight
            // 
            this.LinesColumnEight.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.LinesColumnEight.AppearanceCell.Options.UseFont = true;
            this.LinesColumnEight.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.LinesColumnEight.AppearanceHeader.Options.UseFont = true;
            this.LinesColumnEight.AppearanceHeader.Options.UseTextOptions = true;
            this.LinesColumnEight.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LinesColumnEight.Caption = "TUR Val";
            this.LinesColumnEight.ColumnEdit = this.NoteRepository;
            this.LinesColumnEight.DisplayFormat.FormatString = "c";
            this.LinesColumnEight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.LinesColumnEight.FieldName = "TUR_Val";
            this.LinesColumnEight.Name = "GVT2_TUR_Val";
            this.LinesColumnEight.Visible = true;
            this.LinesColumnEight.VisibleIndex = 5;
            this.LinesColumnEight.Width = 137;
            // 
            // NoteRepository
            // 
            this.NoteRepository.AutoHeight = false;
            this.NoteRepository.Mask.EditMask = "c";
            this.NoteRepository.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.NoteRepository.Name = "bh2194";
            // 
            // LinesColumnNine
            // 
            this.LinesColumnNine.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.LinesColumnNine.AppearanceCell.Options.UseFont = true;
            this.LinesColumnNine.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.LinesColumnNine.AppearanceHeader.Options.UseFont = true;
            this.LinesColumnNine.AppearanceHeader.Options.UseTextOptions = true;
            this.LinesColumnNine.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LinesColumnNine.Caption = "TVA Val";
            this.LinesColumnNine.DisplayFormat.FormatString = "c";
            this.LinesColumnNine.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.LinesColumnNine.FieldName = "TVA_Val";
            this.LinesColumnNine.Name = "GV_TVA_Val";
            this.LinesColumnNine.OptionsColumn.AllowEdit = false;
            this.LinesColumnNine.OptionsColumn.ReadOnly = true;
            this.LinesColumnNine.OptionsColumn.TabStop = false;
            this.LinesColumnNine.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.LinesColumnNine.Visible = true;
            this.LinesColumnNine.VisibleIndex = 6;
            this.LinesColumnNine.Width = 195;
            // 
            // LinesColumnTen
            // 
            this.LinesColumnTen.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.LinesColumnTen.AppearanceCell.Options.UseFont = true;
            this.LinesColumnTen.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.LinesColumnTen.AppearanceHeader.Options.UseFont = true;
            this.LinesColumnTen.Caption = "Tip Operatie";
            this.LinesColumnTen.FieldName = "Tip_Operatie";
            this.LinesColumnTen.Name = "GC_TipOperatie";
            this.LinesColumnTen.OptionsColumn.ReadOnly = true;
            // 
            // LinesColumnEleven
            // 
            this.LinesColumnEleven.Caption = "-";
            this.LinesColumnEleven.FieldName = "Validat";
            this.LinesColumnEleven.Name = "CH_Validat";
            // 
            // ScanColumn
            // 
            this.ScanColumn.Caption = "Valoare_Imp";
            this.ScanColumn.FieldName = "Valoare_Imp";
            this.ScanColumn.Name = "GVT2_Valoare_Imp";
            // 
            // ReceiveColumn
            // 
            this.ReceiveColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.ReceiveColumn.AppearanceHeader.Options.UseFont = true;
            this.ReceiveColumn.Caption = "Status";
            this.ReceiveColumn.FieldName = "Selectat";
            this.ReceiveColumn.Name = "GC_Selectat";
            this.ReceiveColumn.Visible = true;
            this.ReceiveColumn.VisibleIndex = 7;
            // 
            // ShipColumn
            // 
            this.ShipColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.ShipColumn.AppearanceHeader.Options.UseFont = true;
            this.ShipColumn.Caption = "Disc %";
            this.ShipColumn.ColumnEdit = this.CommentRepository;
            this.ShipColumn.DisplayFormat.FormatString = "c";
            this.ShipColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ShipColumn.FieldName = "Discount_Valoric";
            this.ShipColumn.Name = "GV_Discount";
            this.ShipColumn.Visible = true;
            this.ShipColumn.VisibleIndex = 8;
            // 
            // CommentRepository
            // 
            this.CommentRepository.AutoHeight = false;
            this.CommentRepository.Mask.EditMask = "c";
            this.CommentRepository.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.CommentRepository.Name = "bh6894";
            // 
            // ListPanel
            // 
            this.ListPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ListPanel.Controls.Add(this.ToggleDetailButton);
            this.ListPanel.Controls.Add(this.ToggleButton);
            this.ListPanel.Controls.Add(this.ReceiveEdit);
            this.ListPanel.Controls.Add(this.ResetButton);
            this.ListPanel.Controls.Add(this.ShipEdit);
            this.ListPanel.Controls.Add(this.ShipLabel);
            this.ListPanel.Controls.Add(this.ReceiveLabel);
            this.ListPanel.Controls.Add(this.ConfirmButton);
            this.ListPanel.Controls.Add(this.BatchEdit);
            this.ListPanel.Controls.Add(this.BatchLabel);
            this.ListPanel.Controls.Add(this.SerialLabel);
            this.ListPanel.Controls.Add(this.LockToggle);
            this.ListPanel.Controls.Add(this.ReleaseButton);
            this.ListPanel.Controls.Add(this.ApproveButton);
            this.ListPanel.Controls.Add(this.RejectButton);
            this.ListPanel.Controls.Add(this.HoldButton);
            this.ListPanel.Controls.Add(this.ScanButton);
            this.ListPanel.Controls.Add(this.WarningLabel);
            this.ListPanel.Controls.Add(this.ExpiryEdit);
            this.ListPanel.Controls.Add(this.ExpiryButton);
            this.ListPanel.Controls.Add(this.ExpiryLabel);
            this.ListPanel.Controls.Add(this.ExportButton);
            this.ListPanel.Controls.Add(this.TaxEdit);
            this.ListPanel.Controls.Add(this.amountEdit);
            this.ListPanel.Controls.Add(this.ToggleLabel);
            this.ListPanel.Controls.Add(this.UnitLabel);
            this.ListPanel.Controls.Add(this.CategoryLabel);
            this.ListPanel.Controls.Add(this.WeightLabel);
            this.ListPanel.Controls.Add(this.ReceiveNoteEdit);
            this.ListPanel.Controls.Add(this.ReceiveNoteLabel);
            this.ListPanel.Controls.Add(this.HistoryLabel);
            this.ListPanel.Controls.Add(this.QuantityLabel);
            this.ListPanel.Controls.Add(this.WeightEdit);
            this.ListPanel.Controls.Add(this.BrowseButton);
            this.ListPanel.Controls.Add(this.TotalLabel);
            this.ListPanel.Controls.Add(this.DiscountEdit);
            this.ListPanel.Controls.Add(this.QuantityEdit);
            this.ListPanel.Controls.Add(this.AmountEdit);
            this.ListPanel.Controls.Add(this.ReferenceEdit);
            this.ListPanel.Controls.Add(this.StockEdit);
            this.ListPanel.Controls.Add(this.StockLabel);
            this.ListPanel.Controls.Add(this.ReferenceLabel);
            this.ListPanel.Controls.Add(this.ExtraLabel);
            this.ListPanel.Controls.Add(this.TotalEdit);
            this.ListPanel.Controls.Add(this.PriceLabel);
            this.ListPanel.Controls.Add(this.RefreshButton);
            this.ListPanel.Controls.Add(this.MinStockEdit);
            this.ListPanel.Controls.Add(this.StatusLookup);
            this.ListPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ListPanel.Location = new System.Drawing.Point(0, 363);
            this.ListPanel.Name = "pcDown";
            this.ListPanel.Size = new System.Drawing.Size(884, 215);
            this.ListPanel.TabIndex = 0;
            this.ListPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPanelPaint);
            // 
            // ToggleDetailButton
            // 
            this.ToggleDetailButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ToggleDetailButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ToggleDetailButton.Appearance.Options.UseFont = true;
            this.ToggleDetailButton.Image = ImageResources.ActivateImage();
            this.ToggleDetailButton.Location = new System.Drawing.Point(816, 4);
            this.ToggleDetailButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ToggleDetailButton.Name = "btnActAdd";
            this.ToggleDetailButton.Size = new System.Drawing.Size(60, 23);
            this.ToggleDetailButton.TabIndex = 68;
            this.ToggleDetailButton.TabStop = false;
            this.ToggleDetailButton.Text = "Adaugă";
            this.ToggleDetailButton.Click += new System.EventHandler(this.ResetEditState);
            // 
            // ReceiveEdit
            // 
            this.ReceiveEdit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ReceiveEdit.EditValue = "0";
            this.ReceiveEdit.Location = new System.Drawing.Point(506, 47);
            this.ReceiveEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ReceiveEdit.Name = "tePKG2Cant_TIR";
            this.ReceiveEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ReceiveEdit.Properties.Appearance.Options.UseFont = true;
            this.ReceiveEdit.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.ReceiveEdit.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ReceiveEdit.Properties.DisplayFormat.FormatString = "c";
            this.ReceiveEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ReceiveEdit.Properties.EditFormat.FormatString = "c";
            this.ReceiveEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ReceiveEdit.Properties.Mask.EditMask = "c";
            this.ReceiveEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ReceiveEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ReceiveEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ReceiveEdit.Size = new System.Drawing.Size(95, 21);
            this.ReceiveEdit.TabIndex = 67;
            this.ReceiveEdit.EditValueChanged += new System.EventHandler(this.OnDateLeave);
            this.ReceiveEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownRefresh);
            this.ReceiveEdit.Leave += new System.EventHandler(this.RefreshSummary);
            // 
            // ResetButton
            // 
            this.ResetButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ResetButton.Image = ImageResources.RefreshImage();
            this.ResetButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.ResetButton.Location = new System.Drawing.Point(607, 46);
            this.ResetButton.Name = "btCustomerList";
            this.ResetButton.Size = new System.Drawing.Size(27, 22);
            this.ResetButton.TabIndex = 66;
            this.ResetButton.TabStop = false;
            this.ResetButton.Click += new System.EventHandler(this.OpenSecondDialog);
            // 
            // ShipEdit
            // 
            this.ShipEdit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ShipEdit.EditValue = "0";
            this.ShipEdit.Location = new System.Drawing.Point(563, 23);
            this.ShipEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ShipEdit.Name = "tePKG2Cant_TUR";
            this.ShipEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ShipEdit.Properties.Appearance.Options.UseFont = true;
            this.ShipEdit.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.ShipEdit.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ShipEdit.Properties.DisplayFormat.FormatString = "c";
            this.ShipEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ShipEdit.Properties.EditFormat.FormatString = "c";
            this.ShipEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ShipEdit.Properties.Mask.EditMask = "c";
            this.ShipEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ShipEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ShipEdit.Properties.ValidateOnEnterKey = true;
            this.ShipEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShipEdit.Size = new System.Drawing.Size(38, 21);
            this.ShipEdit.TabIndex = 65;
            this.ShipEdit.EditValueChanged += new System.EventHandler(this.OnDateEnter);
            this.ShipEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnDateKeyDown2);
            // 
            // ShipLabel
            // 
            this.ShipLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ShipLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ShipLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.ShipLabel.Location = new System.Drawing.Point(604, 24);
            this.ShipLabel.Name = "lbX2";
            this.ShipLabel.Size = new System.Drawing.Size(18, 18);
            this.ShipLabel.TabIndex = 64;
            this.ShipLabel.Text = "X";
            // 
            // ReceiveLabel
            // 
            this.ReceiveLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ReceiveLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ReceiveLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ReceiveLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.ReceiveLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.ReceiveLabel.Location = new System.Drawing.Point(490, 24);
            this.ReceiveLabel.Name = "lbCant";
            this.ReceiveLabel.Size = new System.Drawing.Size(67, 18);
            this.ReceiveLabel.TabIndex = 63;
            this.ReceiveLabel.Text = "Cantitatea :";
            // 
            // ConfirmButton
            // 
            this.ConfirmButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ConfirmButton.Image = ImageResources.RefreshImage();
            this.ConfirmButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.ConfirmButton.Location = new System.Drawing.Point(346, 136);
            this.ConfirmButton.Name = "btValoareManuala";
            this.ConfirmButton.Size = new System.Drawing.Size(27, 22);
            this.ConfirmButton.TabIndex = 62;
            this.ConfirmButton.TabStop = false;
            this.ConfirmButton.Click += new System.EventHandler(this.OpenFirstDialog);
            // 
            // BatchEdit
            // 
            this.BatchEdit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.BatchEdit.EditValue = "0";
            this.BatchEdit.Location = new System.Drawing.Point(281, 137);
            this.BatchEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BatchEdit.Name = "tePKGCant_TIR";
            this.BatchEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BatchEdit.Properties.Appearance.Options.UseFont = true;
            this.BatchEdit.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.BatchEdit.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BatchEdit.Properties.DisplayFormat.FormatString = "c";
            this.BatchEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BatchEdit.Properties.EditFormat.FormatString = "c";
            this.BatchEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BatchEdit.Properties.Mask.EditMask = "c";
            this.BatchEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BatchEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BatchEdit.Properties.ValidateOnEnterKey = true;
            this.BatchEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BatchEdit.Size = new System.Drawing.Size(61, 21);
            this.BatchEdit.TabIndex = 61;
            this.BatchEdit.EditValueChanged += new System.EventHandler(this.OnEditorEnter);
            this.BatchEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnNoteKeyDown2);
            // 
            // BatchLabel
            // 
            this.BatchLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.BatchLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BatchLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BatchLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.BatchLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.BatchLabel.Location = new System.Drawing.Point(248, 137);
            this.BatchLabel.Name = "lbSlash";
            this.BatchLabel.Size = new System.Drawing.Size(18, 18);
            this.BatchLabel.TabIndex = 60;
            this.BatchLabel.Text = "X";
            // 
            // SerialLabel
            // 
            this.SerialLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.SerialLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.SerialLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SerialLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.SerialLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.SerialLabel.Location = new System.Drawing.Point(69, 161);
            this.SerialLabel.Name = "lbIGDescont";
            this.SerialLabel.Size = new System.Drawing.Size(175, 18);
            this.SerialLabel.TabIndex = 59;
            this.SerialLabel.Text = "Discount valoric :";
            // 
            // LockToggle
            // 
            this.LockToggle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LockToggle.Location = new System.Drawing.Point(728, 29);
            this.LockToggle.Name = "btnIncasarePactetl";
            this.LockToggle.Size = new System.Drawing.Size(148, 23);
            this.LockToggle.TabIndex = 54;
            this.LockToggle.TabStop = false;
            this.LockToggle.Text = "Vânzare cu pet-kein";
            this.LockToggle.CheckedChanged += new System.EventHandler(this.ToggleLaunchOrStop);
            // 
            // ReleaseButton
            // 
            this.ReleaseButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ReleaseButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ReleaseButton.Appearance.Options.UseFont = true;
            this.ReleaseButton.Image = ((System.Drawing.Image)(resources.GetObject("eyh.Image")));
            this.ReleaseButton.Location = new System.Drawing.Point(849, 131);
            this.ReleaseButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ReleaseButton.Name = "btRefreshGestiune_IJ";
            this.ReleaseButton.Size = new System.Drawing.Size(27, 22);
            this.ReleaseButton.TabIndex = 43;
            this.ReleaseButton.TabStop = false;
            this.ReleaseButton.Click += new System.EventHandler(this.PickLinkedValueO);
            // 
            // ApproveButton
            // 
            this.ApproveButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ApproveButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ApproveButton.Appearance.Options.UseFont = true;
            this.ApproveButton.Image = ((System.Drawing.Image)(resources.GetObject("eye.Image")));
            this.ApproveButton.Location = new System.Drawing.Point(346, 159);
            this.ApproveButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ApproveButton.Name = "btLookupCodGreu_OI";
            this.ApproveButton.Size = new System.Drawing.Size(27, 22);
            this.ApproveButton.TabIndex = 42;
            this.ApproveButton.TabStop = false;
            this.ApproveButton.Click += new System.EventHandler(this.PickLinkedValueB);
            // 
            // RejectButton
            // 
            this.RejectButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.RejectButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.RejectButton.Appearance.Options.UseFont = true;
            this.RejectButton.Image = ((System.Drawing.Image)(resources.GetObject("eyf.Image")));
            this.RejectButton.Location = new System.Drawing.Point(849, 83);
            this.RejectButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RejectButton.Name = "btRefreshPret_IJ";
            this.RejectButton.Size = new System.Drawing.Size(27, 22);
            this.RejectButton.TabIndex = 41;
            this.RejectButton.TabStop = false;
            this.RejectButton.Click += new System.EventHandler(this.PickLinkedValueE);
            // 
            // HoldButton
            // 
            this.HoldButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.HoldButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.HoldButton.Appearance.Options.UseFont = true;
            this.HoldButton.Image = ((System.Drawing.Image)(resources.GetObject("eyg.Image")));
            this.HoldButton.Location = new System.Drawing.Point(849, 58);
            this.HoldButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.HoldButton.Name = "btRefreshProdus_IJ";
            this.HoldButton.Size = new System.Drawing.Size(27, 22);
            this.HoldButton.TabIndex = 40;
            this.HoldButton.TabStop = false;
            this.HoldButton.Click += new System.EventHandler(this.PickLinkedValueD);
            // 
            // ScanButton
            // 
            this.ScanButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ScanButton.Appearance.Options.UseFont = true;
            this.ScanButton.Location = new System.Drawing.Point(119, 7);
            this.ScanButton.Name = "cbMeserie";
            this.ScanButton.Size = new System.Drawing.Size(89, 23);
            this.ScanButton.TabIndex = 39;
            this.ScanButton.TabStop = false;
            this.ScanButton.Text = "Meserie nouă";
            this.ScanButton.Click += new System.EventHandler(this.ResetProgressIndicator);
            // 
            // WarningLabel
            // 
            this.WarningLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.WarningLabel.AutoSize = true;
            this.WarningLabel.Location = new System.Drawing.Point(805, 162);
            this.WarningLabel.Name = "label1";
            this.WarningLabel.Size = new System.Drawing.Size(50, 14);
            this.WarningLabel.TabIndex = 38;
            this.WarningLabel.Text = "label1";
            // 
            // ExpiryEdit
            // 
            this.ExpiryEdit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ExpiryEdit.EditValue = null;
            this.ExpiryEdit.Location = new System.Drawing.Point(698, 156);
            this.ExpiryEdit.Name = "teTermen";
            this.ExpiryEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ExpiryEdit.Properties.Appearance.Options.UseFont = true;
            this.ExpiryEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ExpiryEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ExpiryEdit.Size = new System.Drawing.Size(101, 21);
            this.ExpiryEdit.TabIndex = 16;
            this.ExpiryEdit.EditValueChanged += new System.EventHandler(this.UpdateDaysLabel);
            // 
            // ExpiryButton
            // 
            this.ExpiryButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ExpiryButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ExpiryButton.Appearance.Options.UseFont = true;
            this.ExpiryButton.Image = ImageResources.RefreshImage();
            this.ExpiryButton.Location = new System.Drawing.Point(816, 58);
            this.ExpiryButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ExpiryButton.Name = "btLookupIstoricDoc";
            this.ExpiryButton.Size = new System.Drawing.Size(27, 22);
            this.ExpiryButton.TabIndex = 36;
            this.ExpiryButton.TabStop = false;
            this.ExpiryButton.Click += new System.EventHandler(this.ChooseOptionAndStore);
            // 
            // ExpiryLabel
            // 
            this.ExpiryLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ExpiryLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ExpiryLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ExpiryLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.ExpiryLabel.Location = new System.Drawing.Point(613, 160);
            this.ExpiryLabel.Name = "lbDepozit_ID";
            this.ExpiryLabel.Size = new System.Drawing.Size(83, 14);
            this.ExpiryLabel.TabIndex = 34;
            this.ExpiryLabel.Text = "Cod alternativ :";
            // 
            // ToggleLabel
            // 
            this.ToggleLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ToggleLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ToggleLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ToggleLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.ToggleLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.ToggleLabel.Location = new System.Drawing.Point(69, 56);
            this.ToggleLabel.Name = "lbProdus_ID";
            this.ToggleLabel.Size = new System.Drawing.Size(175, 18);
            this.ToggleLabel.TabIndex = 0;
            this.ToggleLabel.Text = "Material/servici :";
            // 
            // ReceiveNoteEdit
            // 
            this.ReceiveNoteEdit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ReceiveNoteEdit.EditValue = "0";
            this.ReceiveNoteEdit.Location = new System.Drawing.Point(251, 110);
            this.ReceiveNoteEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ReceiveNoteEdit.Name = "teProcentTVA";
            this.ReceiveNoteEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ReceiveNoteEdit.Properties.Appearance.Options.UseFont = true;
            this.ReceiveNoteEdit.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.ReceiveNoteEdit.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ReceiveNoteEdit.Properties.DisplayFormat.FormatString = "c";
            this.ReceiveNoteEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ReceiveNoteEdit.Properties.EditFormat.FormatString = "c";
            this.ReceiveNoteEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ReceiveNoteEdit.Properties.Mask.EditMask = "c";
            this.ReceiveNoteEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ReceiveNoteEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ReceiveNoteEdit.Properties.ReadOnly = true;
            this.ReceiveNoteEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ReceiveNoteEdit.Size = new System.Drawing.Size(122, 21);
            this.ReceiveNoteEdit.TabIndex = 9;
            this.ReceiveNoteEdit.TabStop = false;
            this.ReceiveNoteEdit.Enter += new System.EventHandler(this.SelectQuantityOnEnter);
            this.ReceiveNoteEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownPaste);
            // 
            // ReceiveNoteLabel
            // 
            this.ReceiveNoteLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ReceiveNoteLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ReceiveNoteLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ReceiveNoteLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.ReceiveNoteLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.ReceiveNoteLabel.Location = new System.Drawing.Point(69, 84);
            this.ReceiveNoteLabel.Name = "lbPretVanzareManual";
            this.ReceiveNoteLabel.Size = new System.Drawing.Size(175, 18);
            this.ReceiveNoteLabel.TabIndex = 3;
            this.ReceiveNoteLabel.Text = "Pret manual :";
            // 
            // BrowseButton
            // 
            this.BrowseButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.BrowseButton.Image = ImageResources.RefreshImage();
            this.BrowseButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BrowseButton.Location = new System.Drawing.Point(346, 83);
            this.BrowseButton.Name = "btLookupCOICorect_OI";
            this.BrowseButton.Size = new System.Drawing.Size(27, 22);
            this.BrowseButton.TabIndex = 27;
            this.BrowseButton.TabStop = false;
            this.BrowseButton.Click += new System.EventHandler(this.OnEditTaxClick);
            this.BrowseButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownCopy);
            // 
            // StockEdit
            // 
            this.StockEdit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.StockEdit.EditValue = "0";
            this.StockEdit.Location = new System.Drawing.Point(251, 57);
            this.StockEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.StockEdit.Name = "tePKGCant_IO";
            this.StockEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.StockEdit.Properties.Appearance.Options.UseFont = true;
            this.StockEdit.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.StockEdit.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.StockEdit.Properties.DisplayFormat.FormatString = "c";
            this.StockEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.StockEdit.Properties.EditFormat.FormatString = "c";
            this.StockEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.StockEdit.Properties.Mask.EditMask = "n4";
            this.StockEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.StockEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.StockEdit.Properties.ReadOnly = true;
            this.StockEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StockEdit.Size = new System.Drawing.Size(122, 21);
            this.StockEdit.TabIndex = 7;
            this.StockEdit.Enter += new System.EventHandler(this.SelectCodeOnEnter);
            this.StockEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownExport);
            // 
            // StockLabel
            // 
            this.StockLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.StockLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.StockLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.StockLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.StockLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.StockLabel.Location = new System.Drawing.Point(69, 109);
            this.StockLabel.Name = "lbClient";
            this.StockLabel.Size = new System.Drawing.Size(175, 18);
            this.StockLabel.TabIndex = 1;
            this.StockLabel.Text = "Client :";
            // 
            // MinStockEdit
            // 
            this.MinStockEdit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.MinStockEdit.EditValue = "0";
            this.MinStockEdit.Location = new System.Drawing.Point(251, 84);
            this.MinStockEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinStockEdit.Name = "tePKG2Cant_IO_UM2";
            this.MinStockEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.MinStockEdit.Properties.Appearance.Options.UseFont = true;
            this.MinStockEdit.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.MinStockEdit.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.MinStockEdit.Properties.DisplayFormat.FormatString = "c";
            this.MinStockEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MinStockEdit.Properties.EditFormat.FormatString = "c";
            this.MinStockEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MinStockEdit.Properties.Mask.EditMask = "c";
            this.MinStockEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.MinStockEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.MinStockEdit.Properties.ReadOnly = true;
            this.MinStockEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MinStockEdit.Size = new System.Drawing.Size(91, 21);
            this.MinStockEdit.TabIndex = 8;
            this.MinStockEdit.TabStop = false;
            this.MinStockEdit.EditValueChanged += new System.EventHandler(this.OnNoOpClick);
            this.MinStockEdit.Enter += new System.EventHandler(this.SelectUnitOnEnter);
            this.MinStockEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownFilter);
            // 
            // RecordEditorForm3
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 612);
            this.Controls.Add(this.LinesGrid);
            this.Controls.Add(this.FooterPanel);
            this.Controls.Add(this.ListPanel);
            this.Controls.Add(this.ContentPanel);
            this.Controls.Add(this.HeaderPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ieFormularVanzareCasa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultBounds;
            this.Text = "Formular vânzare";
            this.Activated += new System.EventHandler(this.FocusNextInputByStatus);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfirmClosingWithSave);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ClearStatusOnClosed);
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.Enter += new System.EventHandler(this.OpenHelpTopic);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleNavigationKey);
            this.Leave += new System.EventHandler(this.ClearStatusOnShown);
            ((System.ComponentModel.ISupportInitialize)(this.DetailFieldOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailFieldTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailFieldThree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderPanel)).EndInit();
            this.HeaderPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionsPopup)).EndInit();
            this.ActionsPopup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListView)).EndInit();
            this.SidePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ContentPanel)).EndInit();
            this.ContentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailFieldFour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailFieldFive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailFieldSix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailFieldSeven)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailFieldEight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FooterPanel)).EndInit();
            this.FooterPanel.ResumeLayout(false);
            this.FooterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryLookup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnitLookup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierLookup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerLookup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReferenceEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusLookup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiscountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WeightEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookupRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommentRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListPanel)).EndInit();
            this.ListPanel.ResumeLayout(false);
            this.ListPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReceiveEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShipEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BatchEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExpiryEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExpiryEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReceiveNoteEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StockEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinStockEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }
}

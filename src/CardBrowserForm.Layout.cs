public sealed partial class CardBrowserForm : DevExpress.XtraEditors.XtraForm {
/// <summary>
/// InitializeControls builds the form in a fixed order. It creates every object, switches the
/// ISupportInitialize components into init mode and suspends layout. Then it sets properties and
/// wires events, adds the controls to the form, and finally ends init and resumes layout. Values
/// set between BeginInit and EndInit are applied together at EndInit. Any new component that
/// implements ISupportInitialize needs a matching BeginInit/EndInit pair in both lists. Every
/// handler named in an event hookup must exist elsewhere in the partial class, or the form will not
/// compile.
/// </summary>
private void InitializeControls() {
// The resource manager reads objects embedded for the CardBrowserForm type. In this method it is
// used only once, to fetch LaunchCheck's image by a StringTable key. Nothing else here touches
// resources.
global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(CardBrowserForm));
// All fields are created before any of them is configured, because later assignments
// cross-reference each other. For example, cardNoteColumn points at titleField, pageGrid at
// cardView, and columns at repository items. Configuring an object before its partner exists would
// assign null and silently break that link.
this.cardNoteColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
this.titleField = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
this.pictureRepository = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
// pageGrid with cardView forms the upper strip of cards. dataGrid with gridView, created further
// down, forms the item table. Each GridControl gets its view through MainView and ViewCollection,
// and each view points back through its GridControl property. Both directions are set below.
this.pageGrid = new DevExpress.XtraGrid.GridControl();
this.cardView = new DevExpress.XtraGrid.Views.Layout.LayoutView();
this.cardIdColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
this.subtitleField = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
this.cardNameColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
this.imageField = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
this.cardDateColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
this.priceField = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
this.cardAmountColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
this.dateField = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
this.cardStatusColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
this.statusField = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
this.cardLinkColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
this.noteField = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
this.cardImageColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
this.cardImageField = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
this.statusColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
this.rankField = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
// detailCard is the template layout group that every card in cardView copies. The two separators
// created next live inside it, next to the four visible fields.
this.detailCard = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
this.topSeparator = new DevExpress.XtraLayout.SimpleSeparator();
this.bottomSeparator = new DevExpress.XtraLayout.SimpleSeparator();
this.saveButton = new DevExpress.XtraEditors.SimpleButton();
this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
this.selectColumn = new DevExpress.XtraGrid.Columns.GridColumn();
this.linkRepository = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
this.filterPanel = new DevExpress.XtraEditors.PanelControl();
this.amountEdit = new DevExpress.XtraEditors.TextEdit();
// menuManager owns the four bar dock controls created after it. The drop-down buttons and text
// editors below reference it through their MenuManager property.
this.menuManager = new DevExpress.XtraBars.BarManager();
this.barDockTop = new DevExpress.XtraBars.BarDockControl();
this.barDockBottom = new DevExpress.XtraBars.BarDockControl();
this.barDockLeft = new DevExpress.XtraBars.BarDockControl();
this.barDockRight = new DevExpress.XtraBars.BarDockControl();
this.firstPageButton = new DevExpress.XtraEditors.SimpleButton();
this.lastPageButton = new DevExpress.XtraEditors.SimpleButton();
this.MenuButton = new DevExpress.XtraEditors.DropDownButton();
// refreshTimer is a Windows Forms timer, so its Tick event is raised on the UI thread and can
// touch controls directly.
this.refreshTimer = new System.Windows.Forms.Timer();
this.newButton = new DevExpress.XtraEditors.SimpleButton();
this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
this.logoPicture = new System.Windows.Forms.PictureBox();
this.previewPicture = new System.Windows.Forms.PictureBox();
this.ActionButton = new DevExpress.XtraEditors.SimpleButton();
this.cancelButton2 = new DevExpress.XtraEditors.SimpleButton();
this.nextPageButton = new DevExpress.XtraEditors.SimpleButton();
this.editButton = new DevExpress.XtraEditors.SimpleButton();
this.codeEdit = new DevExpress.XtraEditors.TextEdit();
this.applyButton = new DevExpress.XtraEditors.SimpleButton();
this.NameEdit = new DevExpress.XtraEditors.TextEdit();
this.hintLabel = new DevExpress.XtraEditors.LabelControl();
this.printButton = new DevExpress.XtraEditors.SimpleButton();
this.reportButton = new DevExpress.XtraEditors.SimpleButton();
this.menuButton = new DevExpress.XtraEditors.DropDownButton();
this.clearButton = new DevExpress.XtraEditors.SimpleButton();
this.lookupRepository = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
this.statusRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
this.descriptionRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
this.textRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
this.plainTextRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
this.urlRepository = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
this.categoryRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
this.codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
this.dateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
this.checkColumn = new DevExpress.XtraGrid.Columns.GridColumn();
this.amountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
this.quantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
this.unitColumn = new DevExpress.XtraGrid.Columns.GridColumn();
this.noteColumn = new DevExpress.XtraGrid.Columns.GridColumn();
this.createdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
this.modifiedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
this.rateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
this.currencyColumn = new DevExpress.XtraGrid.Columns.GridColumn();
this.remarkColumn = new DevExpress.XtraGrid.Columns.GridColumn();
this.dataGrid = new DevExpress.XtraGrid.GridControl();
this.exportButton = new DevExpress.XtraEditors.SimpleButton();
this.importButton = new DevExpress.XtraEditors.SimpleButton();
this.printPreviewButton = new DevExpress.XtraEditors.SimpleButton();
this.reloadButton = new DevExpress.XtraEditors.SimpleButton();
this.LaunchCheck = new DevExpress.XtraEditors.CheckButton();
this.closeButton = new DevExpress.XtraEditors.SimpleButton();
this.auxiliaryButton = new DevExpress.XtraEditors.SimpleButton();
((System.ComponentModel.ISupportInitialize)(this.titleField)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.pictureRepository)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.pageGrid)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.cardView)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.subtitleField)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.imageField)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.priceField)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.dateField)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.statusField)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.noteField)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.cardImageField)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.rankField)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.detailCard)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.topSeparator)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.bottomSeparator)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.linkRepository)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.filterPanel)).BeginInit();
// filterPanel has its own layout suspension. It is released by filterPanel.ResumeLayout(false)
// after its EndInit, so adding and sizing amountEdit causes no layout pass in between.
this.filterPanel.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.amountEdit.Properties)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.menuManager)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.logoPicture)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.previewPicture)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.NameEdit.Properties)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.lookupRepository)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.statusRepository)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.descriptionRepository)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.textRepository)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.plainTextRepository)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.urlRepository)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.categoryRepository)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
// The form's layout stays suspended until ResumeLayout and PerformLayout at the end. Anchors and
// docking are therefore computed once over the final sizes, not after each assignment.
this.SuspendLayout();
// Every card column in cardView takes its font from the same StringTable key at 8.25 pt, while the
// buttons, item grid and editors use a different key. UseFont must be true for an appearance font
// to take effect. Clearing it drops the font back to the default without any error.
this.cardNoteColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.Get(-4039658), 8.25F);
this.cardNoteColumn.AppearanceCell.Options.UseFont = true;
this.cardNoteColumn.AppearanceCell.Options.UseTextOptions = true;
this.cardNoteColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
this.cardNoteColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.Get(-4039658), 8.25F);
this.cardNoteColumn.AppearanceHeader.Options.UseFont = true;
// Caption, FieldName and Name all come from StringTable.Get. FieldName has to match a field of
// whatever data source pageGrid is bound to, otherwise the cells stay empty.
this.cardNoteColumn.Caption = StringTable.Get(-4183128);
this.cardNoteColumn.FieldName = StringTable.Get(-4104137);
// Each LayoutViewColumn is tied to one LayoutViewField, the layout item that places its value on a
// card. titleField is listed in cardView.HiddenItems below, so this column's value is loaded into
// the view but not drawn on the card.
this.cardNoteColumn.LayoutViewField = this.titleField;
this.cardNoteColumn.Name = StringTable.Get(-4104154);
// Editing, sorting and filtering are switched off for this column. FilterBySortField False stops
// the filter from switching over to a separate sort field.
this.cardNoteColumn.OptionsColumn.AllowEdit = false;
this.cardNoteColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
this.cardNoteColumn.OptionsFilter.AllowAutoFilter = false;
this.cardNoteColumn.OptionsFilter.AllowFilter = false;
this.cardNoteColumn.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.False;
// titleField reserves no caption space: TextVisible is false, and both TextSize and the
// text-to-control distance are zero. Its 163x89 size has no visible effect while the field stays
// in HiddenItems.
this.titleField.EditorPreferredWidth = 98;
this.titleField.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.titleField.Location = new System.Drawing.Point(0, 0);
this.titleField.Name = StringTable.Get(-4104175);
this.titleField.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
this.titleField.Size = new System.Drawing.Size(163, 89);
this.titleField.TextSize = new System.Drawing.Size(0, 0);
this.titleField.TextToControlDistance = 0;
this.titleField.TextVisible = false;
// pictureRepository is the image editor used by cardStatusColumn. In Squeeze mode, an image is
// drawn at its own size when it fits the cell. When it is larger, it is scaled down in proportion
// to fit.
this.pictureRepository.LookAndFeel.SkinName = StringTable.Get(-4059229);
this.pictureRepository.Name = StringTable.Get(-4100181);
this.pictureRepository.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
// pageGrid is anchored top, left and right. When the maximized form grows, the grid widens but
// keeps its 111-pixel height and its top edge at y 53.
this.pageGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
this.pageGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
this.pageGrid.Location = new System.Drawing.Point(123, 53);
this.pageGrid.MainView = this.cardView;
this.pageGrid.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
this.pageGrid.Name = StringTable.Get(-4042486);
// CardMinSize is 128 wide and CardHorzInterval is 0, so no more than eight whole cards fit across
// the designed 1043 pixels. Eight cards take 8 x 128 = 1024, while nine would need 1152. A wider
// window makes room for more.
this.pageGrid.Size = new System.Drawing.Size(1043, 111);
this.pageGrid.TabIndex = 7;
// ViewCollection has to contain the view assigned as MainView. The grid then owns cardView and can
// display it.
this.pageGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
this.cardView});
this.cardView.AppearancePrint.Card.Options.UseImage = true;
// Zero horizontal and vertical spacing makes neighbouring cards touch. The vertical separator at
// each card's left edge provides the visual division between them.
this.cardView.CardHorzInterval = 0;
// The 128 x 89 minimum matches the extent of the template card's items. The top row runs 2 + 35 +
// 91 = 128 wide, and the rows stack 29 + 2 + 29 + 29 = 89 high.
this.cardView.CardMinSize = new System.Drawing.Size(128, 89);
this.cardView.CardVertInterval = 0;
// Nine columns are registered with the view. Their order here is their order in the view's
// collection. Where each appears on a card comes from its LayoutViewField and detailCard, not from
// this list.
this.cardView.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
this.cardIdColumn,
this.cardNameColumn,
this.cardDateColumn,
this.cardAmountColumn,
this.cardStatusColumn,
this.cardNoteColumn,
this.cardLinkColumn,
this.cardImageColumn,
this.statusColumn});
this.cardView.GridControl = this.pageGrid;
// HiddenItems holds the fields of five columns: cardIdColumn, cardDateColumn, cardAmountColumn,
// cardImageColumn and cardNoteColumn. Their values stay readable through the view but are not
// drawn. The other four columns' fields sit in detailCard.Items and make up the visible card.
this.cardView.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
this.subtitleField,
this.priceField,
this.dateField,
this.cardImageField,
this.titleField});
this.cardView.Name = StringTable.Get(-4183144);
// ReadOnly on the whole view blocks editing in every card. This includes columns such as
// cardIdColumn that never set AllowEdit to false.
this.cardView.OptionsBehavior.ReadOnly = true;
// The view never shows a scrollbar. Cards that do not fit across the strip have no scrollbar to
// reach them. firstPageButton and lastPageButton sit to the left of the strip and are wired to
// OnPreviousPageClick and OnNextPageClick.
this.cardView.OptionsBehavior.ScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
this.cardView.OptionsItemText.AlignMode = DevExpress.XtraGrid.Views.Layout.FieldTextAlignMode.AlignInGroups;
this.cardView.OptionsItemText.TextToControlDistance = 0;
this.cardView.OptionsPrint.PrintCardCaption = false;
this.cardView.OptionsPrint.UsePrintStyles = true;
// Far alignment places the cards toward the far side of the view rather than the near side. This
// only shows when the cards do not fill the strip.
this.cardView.OptionsView.CardsAlignment = DevExpress.XtraGrid.Views.Layout.CardsAlignment.Far;
this.cardView.OptionsView.ShowCardCaption = false;
this.cardView.OptionsView.ShowHeaderPanel = false;
// Row mode lays the cards out in one horizontal row. With the header panel and card captions
// turned off, the strip shows only card bodies.
this.cardView.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.Row;
// Sorting by cardNameColumn ascending is set up front, so cards appear ordered by that value
// rather than in data-source order. cardNameColumn's SortFilterButtonShowMode is Nowhere, so no
// sort button is shown on the card.
this.cardView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.cardNameColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
// TemplateCard defines the layout that every card copies. Changing detailCard's items or sizes
// changes all cards at once.
this.cardView.TemplateCard = this.detailCard;
// Click is a view-level event with plain EventArgs. It does not tell OnCardViewClick which card,
// if any, was under the mouse.
this.cardView.Click += new global::System.EventHandler(this.OnCardViewClick);
this.cardIdColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.Get(-4039658), 8.25F);
this.cardIdColumn.AppearanceCell.Options.UseFont = true;
this.cardIdColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.Get(-4039658), 8.25F);
this.cardIdColumn.AppearanceHeader.Options.UseFont = true;
// cardIdColumn uses the same Caption and FieldName keys as codeColumn in the item grid. Both grids
// therefore read the same field name and show the same caption.
this.cardIdColumn.Caption = StringTable.Get(-3951736);
this.cardIdColumn.FieldName = StringTable.Get(-3951424);
this.cardIdColumn.LayoutViewField = this.subtitleField;
this.cardIdColumn.Name = StringTable.Get(-4183159);
// Only filtering is turned off here. Sorting stays allowed at the column level, although the view
// itself is read-only.
this.cardIdColumn.OptionsFilter.AllowFilter = false;
// subtitleField, priceField, dateField and cardImageField share a 163x89 size, a 97x13 caption
// area and a 5-pixel gap to the value. All four are hidden, so these numbers do not affect the
// visible card.
this.subtitleField.EditorPreferredWidth = 1;
this.subtitleField.Location = new System.Drawing.Point(0, 0);
this.subtitleField.Name = StringTable.Get(-4183046);
this.subtitleField.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
this.subtitleField.Size = new System.Drawing.Size(163, 89);
this.subtitleField.TextSize = new System.Drawing.Size(97, 13);
this.subtitleField.TextToControlDistance = 5;
// cardNameColumn is drawn bold and is also the view's sort key set in SortInfo above. It is
// read-only and not editable.
this.cardNameColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.Get(-4039658), 8.25F, System.Drawing.FontStyle.Bold);
this.cardNameColumn.AppearanceCell.Options.UseFont = true;
this.cardNameColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.Get(-4039658), 8.25F);
this.cardNameColumn.AppearanceHeader.Options.UseFont = true;
this.cardNameColumn.Caption = StringTable.Get(-4100676);
this.cardNameColumn.FieldName = StringTable.Get(-4042393);
// imageField starts at x 37, right after statusField, which starts at x 2 and is 35 wide. Together
// they fill the top row from 2 to 128 with no gap.
this.cardNameColumn.LayoutViewField = this.imageField;
this.cardNameColumn.Name = StringTable.Get(-4183088);
this.cardNameColumn.OptionsColumn.AllowEdit = false;
this.cardNameColumn.OptionsColumn.ReadOnly = true;
this.cardNameColumn.OptionsField.SortFilterButtonShowMode = DevExpress.XtraGrid.Views.Layout.SortFilterButtonShowMode.Nowhere;
this.imageField.EditorPreferredWidth = 91;
this.imageField.Location = new System.Drawing.Point(37, 0);
this.imageField.Name = StringTable.Get(-4103957);
this.imageField.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
this.imageField.Size = new System.Drawing.Size(91, 29);
// Custom size constraints let the field keep its 91x29 size rather than sizing itself to its
// editor. TextLocation Right puts its caption to the right of the value.
this.imageField.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
this.imageField.TextLocation = DevExpress.Utils.Locations.Right;
this.imageField.TextSize = new System.Drawing.Size(61, 13);
this.imageField.TextToControlDistance = 0;
this.cardDateColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.Get(-4039658), 8.25F);
this.cardDateColumn.AppearanceCell.Options.UseFont = true;
this.cardDateColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.Get(-4039658), 8.25F);
this.cardDateColumn.AppearanceHeader.Options.UseFont = true;
// cardDateColumn's caption key is also used for rateColumn in the item grid.
this.cardDateColumn.Caption = StringTable.Get(-4100719);
this.cardDateColumn.FieldName = StringTable.Get(-4042672);
// cardDateColumn is bound to priceField, and cardAmountColumn just below is bound to dateField.
// Both fields are in HiddenItems, so neither value appears on the card.
this.cardDateColumn.LayoutViewField = this.priceField;
this.cardDateColumn.Name = StringTable.Get(-4183103);
this.priceField.EditorPreferredWidth = 1;
this.priceField.Location = new System.Drawing.Point(0, 0);
this.priceField.Name = StringTable.Get(-4100309);
this.priceField.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
this.priceField.Size = new System.Drawing.Size(163, 89);
this.priceField.TextSize = new System.Drawing.Size(97, 13);
this.priceField.TextToControlDistance = 5;
this.cardAmountColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.Get(-4039658), 8.25F);
this.cardAmountColumn.AppearanceCell.Options.UseFont = true;
this.cardAmountColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.Get(-4039658), 8.25F);
this.cardAmountColumn.AppearanceHeader.Options.UseFont = true;
this.cardAmountColumn.Caption = StringTable.Get(-4101103);
this.cardAmountColumn.FieldName = StringTable.Get(-4042675);
this.cardAmountColumn.LayoutViewField = this.dateField;
this.cardAmountColumn.Name = StringTable.Get(-4183504);
this.dateField.EditorPreferredWidth = 1;
this.dateField.Location = new System.Drawing.Point(0, 0);
this.dateField.Name = StringTable.Get(-4100245);
this.dateField.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
this.dateField.Size = new System.Drawing.Size(163, 89);
this.dateField.TextSize = new System.Drawing.Size(97, 13);
this.dateField.TextToControlDistance = 5;
// cardStatusColumn shows its values as images through pictureRepository. The image is centred both
// horizontally and vertically in statusField.
this.cardStatusColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.Get(-4039658), 8.25F);
this.cardStatusColumn.AppearanceCell.Options.UseFont = true;
this.cardStatusColumn.AppearanceCell.Options.UseTextOptions = true;
this.cardStatusColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
this.cardStatusColumn.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
this.cardStatusColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.Get(-4039658), 8.25F);
this.cardStatusColumn.AppearanceHeader.Options.UseFont = true;
this.cardStatusColumn.Caption = StringTable.Get(-4183517);
// Assigning ColumnEdit swaps the default text editor for the picture editor. Without it, the
// column's values would be drawn as text.
this.cardStatusColumn.ColumnEdit = this.pictureRepository;
this.cardStatusColumn.FieldName = StringTable.Get(-4104135);
this.cardStatusColumn.LayoutViewField = this.statusField;
this.cardStatusColumn.Name = StringTable.Get(-4183527);
this.cardStatusColumn.OptionsColumn.AllowEdit = false;
this.cardStatusColumn.OptionsField.SortFilterButtonShowMode = DevExpress.XtraGrid.Views.Layout.SortFilterButtonShowMode.Nowhere;
// statusField is the card's top-left 35x29 cell, starting at x 2 just right of the 2-pixel line at
// x 0. TextVisible false with zero TextSize gives the whole cell to the picture.
this.statusField.EditorPreferredWidth = 35;
this.statusField.Location = new System.Drawing.Point(2, 0);
this.statusField.Name = StringTable.Get(-4183531);
this.statusField.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
this.statusField.Size = new System.Drawing.Size(35, 29);
this.statusField.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
this.statusField.TextSize = new System.Drawing.Size(0, 0);
this.statusField.TextToControlDistance = 0;
this.statusField.TextVisible = false;
// cardLinkColumn draws bold gray text. UseForeColor has to be set alongside ForeColor, otherwise
// the gray is ignored and the default text colour is used.
this.cardLinkColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.Get(-4039658), 8.25F, System.Drawing.FontStyle.Bold);
this.cardLinkColumn.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
this.cardLinkColumn.AppearanceCell.Options.UseFont = true;
this.cardLinkColumn.AppearanceCell.Options.UseForeColor = true;
this.cardLinkColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.Get(-4039658), 8.25F);
this.cardLinkColumn.AppearanceHeader.Options.UseFont = true;
this.cardLinkColumn.Caption = StringTable.Get(-4092095);
this.cardLinkColumn.FieldName = StringTable.Get(-4042592);
this.cardLinkColumn.LayoutViewField = this.noteField;
this.cardLinkColumn.Name = StringTable.Get(-4183453);
this.cardLinkColumn.OptionsColumn.AllowEdit = false;
this.cardLinkColumn.OptionsColumn.ReadOnly = true;
this.cardLinkColumn.OptionsField.SortFilterButtonShowMode = DevExpress.XtraGrid.Views.Layout.SortFilterButtonShowMode.Nowhere;
this.cardLinkColumn.OptionsFilter.AllowFilter = false;
// noteField is the card's bottom row, spanning y 60 to 89 and x 2 to 128. Its caption is placed to
// the right of the value, and custom size constraints keep it at 126x29.
this.noteField.EditorPreferredWidth = 126;
this.noteField.Location = new System.Drawing.Point(2, 60);
this.noteField.Name = StringTable.Get(-4183472);
this.noteField.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
this.noteField.Size = new System.Drawing.Size(126, 29);
this.noteField.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
this.noteField.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
this.noteField.TextLocation = DevExpress.Utils.Locations.Right;
this.noteField.TextSize = new System.Drawing.Size(41, 13);
this.noteField.TextToControlDistance = 0;
// cardImageColumn keeps default options apart from its fonts. Its field cardImageField is hidden,
// so the value is available but not drawn.
this.cardImageColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.Get(-4039658), 8.25F);
this.cardImageColumn.AppearanceCell.Options.UseFont = true;
this.cardImageColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.Get(-4039658), 8.25F);
this.cardImageColumn.AppearanceHeader.Options.UseFont = true;
this.cardImageColumn.Caption = StringTable.Get(-4185691);
this.cardImageColumn.FieldName = StringTable.Get(-4070013);
this.cardImageColumn.LayoutViewField = this.cardImageField;
this.cardImageColumn.Name = StringTable.Get(-4183365);
this.cardImageField.EditorPreferredWidth = -3;
this.cardImageField.Location = new System.Drawing.Point(0, 0);
this.cardImageField.Name = StringTable.Get(-4183383);
this.cardImageField.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
this.cardImageField.Size = new System.Drawing.Size(163, 89);
this.cardImageField.TextSize = new System.Drawing.Size(97, 13);
this.cardImageField.TextToControlDistance = 5;
// statusColumn explicitly allows sorting but shows no sort or filter button on the card. Sorting
// by it therefore has to be set through code or SortInfo.
this.statusColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.Get(-4039658), 8.25F);
this.statusColumn.AppearanceCell.Options.UseFont = true;
this.statusColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.Get(-4039658), 8.25F);
this.statusColumn.AppearanceHeader.Options.UseFont = true;
this.statusColumn.Caption = StringTable.Get(-4183409);
this.statusColumn.FieldName = StringTable.Get(-4081982);
this.statusColumn.LayoutViewField = this.rankField;
this.statusColumn.Name = StringTable.Get(-4183303);
this.statusColumn.OptionsColumn.AllowEdit = false;
this.statusColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
this.statusColumn.OptionsField.SortFilterButtonShowMode = DevExpress.XtraGrid.Views.Layout.SortFilterButtonShowMode.Nowhere;
this.statusColumn.OptionsFilter.AllowAutoFilter = false;
this.statusColumn.OptionsFilter.AllowFilter = false;
// rankField is the card's middle row, spanning y 31 to 60. It sits directly under the 2-pixel
// horizontal line at y 29 to 31 and directly above noteField at y 60.
this.rankField.EditorPreferredWidth = 126;
this.rankField.Location = new System.Drawing.Point(2, 31);
this.rankField.Name = StringTable.Get(-4183314);
this.rankField.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
this.rankField.Size = new System.Drawing.Size(126, 29);
this.rankField.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
this.rankField.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
this.rankField.TextLocation = DevExpress.Utils.Locations.Right;
this.rankField.TextSize = new System.Drawing.Size(47, 13);
this.rankField.TextToControlDistance = 0;
// detailCard has no visible border and no padding, so its items' coordinates are the card's own.
// Every item position is measured from the card's top-left corner.
this.detailCard.CustomizationFormText = StringTable.Get(-4100512);
this.detailCard.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
this.detailCard.GroupBordersVisible = false;
// Six items make up the visible card: a vertical line on the left, a top row of picture then name,
// a horizontal line, and two full-width text rows. Their rectangles tile 128 x 89 without overlap.
// Moving or resizing one means adjusting its neighbours and CardMinSize to match.
this.detailCard.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
this.imageField,
this.noteField,
this.rankField,
this.topSeparator,
this.statusField,
this.bottomSeparator});
this.detailCard.Name = StringTable.Get(-4100521);
this.detailCard.OptionsItemText.TextToControlDistance = 0;
this.detailCard.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
this.detailCard.Text = StringTable.Get(-4100512);
// topSeparator is 2 wide and 89 tall at the origin, a vertical line down the card's left edge.
// AllowHotTrack false keeps it from highlighting under the mouse.
this.topSeparator.AllowHotTrack = false;
this.topSeparator.CustomizationFormText = StringTable.Get(-4046699);
this.topSeparator.Location = new System.Drawing.Point(0, 0);
this.topSeparator.Name = StringTable.Get(-4046699);
this.topSeparator.Size = new System.Drawing.Size(2, 89);
this.topSeparator.Text = StringTable.Get(-4046699);
// bottomSeparator is 126 wide and 2 tall at (2, 29). It spans x 2 to 128 and separates the
// picture-and-name row from rankField.
this.bottomSeparator.AllowHotTrack = false;
this.bottomSeparator.CustomizationFormText = StringTable.Get(-4046666);
this.bottomSeparator.Location = new System.Drawing.Point(2, 29);
this.bottomSeparator.Name = StringTable.Get(-4046666);
this.bottomSeparator.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
this.bottomSeparator.Size = new System.Drawing.Size(126, 2);
this.bottomSeparator.Text = StringTable.Get(-4046666);
// Five bottom-right buttons are each 85x39 and anchored bottom-right, laid out from x 723:
// saveButton 723, cancelButton 813, deleteButton 904, closeButton 994, cancelButton2 1085. Each
// starts 5 or 6 pixels after the previous right edge. For example, 723 + 85 = 808, and
// cancelButton starts at 813.
this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
this.saveButton.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.saveButton.Appearance.Options.UseFont = true;
// The button image is read once from ImageResources while the form is built. Later changes to that
// image source do not reach the button unless Image is set again.
this.saveButton.Image = ImageResources.GetSaveImage();
this.saveButton.Location = new System.Drawing.Point(723, 479);
this.saveButton.Margin = new System.Windows.Forms.Padding(4);
this.saveButton.Name = StringTable.Get(-4066784);
this.saveButton.Size = new System.Drawing.Size(85, 39);
this.saveButton.TabIndex = 9;
this.saveButton.Text = StringTable.Get(-4185617);
// saveButton's Click goes to OnConfirmClick.
this.saveButton.Click += new global::System.EventHandler(this.OnConfirmClick);
// On a maximized 1920-wide client, a bottom-right anchor keeps each button's distance to the right
// edge. cancelButton ends at 898, 274 pixels from 1172, so it moves to x 1920 - 274 - 85 = 1561.
this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
this.cancelButton.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.cancelButton.Appearance.Options.UseFont = true;
this.cancelButton.Image = ImageResources.GetCancelImage();
this.cancelButton.Location = new System.Drawing.Point(813, 479);
this.cancelButton.Margin = new System.Windows.Forms.Padding(4);
this.cancelButton.Name = StringTable.Get(-3981592);
this.cancelButton.Size = new System.Drawing.Size(85, 39);
this.cancelButton.TabIndex = 10;
this.cancelButton.Text = StringTable.Get(-3997153);
// cancelButton's Click goes to OnCancelClick.
this.cancelButton.Click += new global::System.EventHandler(this.OnCancelClick);
// selectColumn is set up with linkRepository as its editor, a centred image, read-only cells and
// visible index 3. Its field name comes from StringTable.
this.selectColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F);
this.selectColumn.AppearanceCell.Options.UseFont = true;
this.selectColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Bold);
this.selectColumn.AppearanceHeader.Options.UseFont = true;
// linkRepository is one shared repository item. Its cancel image and its Click handler apply in
// every column that uses it: selectColumn here and nameColumn in gridView.
this.selectColumn.ColumnEdit = this.linkRepository;
this.selectColumn.FieldName = StringTable.Get(-3992536);
this.selectColumn.ImageAlignment = System.Drawing.StringAlignment.Center;
this.selectColumn.Name = StringTable.Get(-4091087);
this.selectColumn.OptionsColumn.ReadOnly = true;
this.selectColumn.Visible = true;
this.selectColumn.VisibleIndex = 3;
// AutoHeight false lets the editor take the row's height instead of forcing its own preferred
// height.
this.linkRepository.AutoHeight = false;
this.linkRepository.Image = ImageResources.GetCancelImage();
this.linkRepository.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
this.linkRepository.Name = StringTable.Get(-4183356);
// The repository item's Click is raised for clicks in any cell that is edited through it.
// OnLinkClick therefore handles clicks from each column that uses linkRepository.
this.linkRepository.Click += new global::System.EventHandler(this.OnLinkClick);
// filterPanel is anchored top-right. On a wider form it keeps its 1172 - 1166 = 6-pixel gap to the
// right edge while staying at y 173.
this.filterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.filterPanel.Controls.Add(this.amountEdit);
// The panel spans x 923 to 1166 and y 173 to 230. That places it just above dataGrid, which starts
// at y 238.
this.filterPanel.Location = new System.Drawing.Point(923, 173);
this.filterPanel.Margin = new System.Windows.Forms.Padding(4);
this.filterPanel.Name = StringTable.Get(-3992987);
this.filterPanel.Size = new System.Drawing.Size(243, 57);
this.filterPanel.TabIndex = 12;
// OnPanelChanged runs when focus enters the panel. OnFilterChanged runs when focus reaches
// the amount box inside it, which happens even though the box is read-only.
this.filterPanel.Enter += new global::System.EventHandler(this.OnPanelChanged);
// amountEdit sits 5 pixels in from the panel's top-left corner and is 232x45. That leaves 6 pixels
// on the right (5 + 232 = 237 of 243) and 7 below (5 + 45 = 50 of 57).
this.amountEdit.Location = new System.Drawing.Point(5, 5);
this.amountEdit.Name = StringTable.Get(-4088178);
this.amountEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.amountEdit.Properties.Appearance.Options.UseFont = true;
// Display format, edit format and mask share one StringTable key, and UseMaskAsDisplayFormat makes
// the numeric mask govern the shown text too. The value therefore looks the same whether or not
// the editor has focus. The same key formats textRepository and unitColumn.
this.amountEdit.Properties.DisplayFormat.FormatString = StringTable.Get(-3990459);
this.amountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.amountEdit.Properties.EditFormat.FormatString = StringTable.Get(-3990459);
this.amountEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.amountEdit.Properties.Mask.EditMask = StringTable.Get(-3990459);
this.amountEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
this.amountEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
// ReadOnly blocks typing, but the editor can still receive focus. RightToLeft Yes lays the number
// out from the right edge of the box.
this.amountEdit.Properties.ReadOnly = true;
this.amountEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
this.amountEdit.Size = new System.Drawing.Size(232, 45);
this.amountEdit.TabIndex = 12;
this.amountEdit.Enter += new global::System.EventHandler(this.OnFilterChanged);
// menuManager is attached to the form through Form and through its four dock controls. Bars it
// manages can dock along any client edge.
this.menuManager.DockControls.Add(this.barDockTop);
this.menuManager.DockControls.Add(this.barDockBottom);
this.menuManager.DockControls.Add(this.barDockLeft);
this.menuManager.DockControls.Add(this.barDockRight);
this.menuManager.Form = this;
this.menuManager.MaxItemId = 0;
// Each dock control has zero thickness along its docked edge: height 0 for top and bottom, width 0
// for left and right. Each spans the client's other dimension, 1172 or 527. CausesValidation false
// keeps a click in a dock area from validating the control that has focus.
this.barDockTop.CausesValidation = false;
this.barDockTop.Dock = System.Windows.Forms.DockStyle.Top;
this.barDockTop.Location = new System.Drawing.Point(0, 0);
this.barDockTop.Margin = new System.Windows.Forms.Padding(6);
this.barDockTop.Size = new System.Drawing.Size(1172, 0);
this.barDockBottom.CausesValidation = false;
this.barDockBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
// The bottom dock's y of 527 equals the client height, and the right dock's x of 1172 equals the
// client width. Both sit on the far edges of the designed client area.
this.barDockBottom.Location = new System.Drawing.Point(0, 527);
this.barDockBottom.Margin = new System.Windows.Forms.Padding(6);
this.barDockBottom.Size = new System.Drawing.Size(1172, 0);
this.barDockLeft.CausesValidation = false;
this.barDockLeft.Dock = System.Windows.Forms.DockStyle.Left;
this.barDockLeft.Location = new System.Drawing.Point(0, 0);
this.barDockLeft.Margin = new System.Windows.Forms.Padding(6);
this.barDockLeft.Size = new System.Drawing.Size(0, 527);
this.barDockRight.CausesValidation = false;
this.barDockRight.Dock = System.Windows.Forms.DockStyle.Right;
this.barDockRight.Location = new System.Drawing.Point(1172, 0);
this.barDockRight.Margin = new System.Windows.Forms.Padding(6);
this.barDockRight.Size = new System.Drawing.Size(0, 527);
// firstPageButton and lastPageButton set no anchor, so they keep the default top-left anchor. They
// stay beside the left end of pageGrid as the form resizes.
this.firstPageButton.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.firstPageButton.Appearance.Options.UseFont = true;
this.firstPageButton.Image = ImageResources.GetFirstPageImage();
// firstPageButton at y 115 sits below lastPageButton at y 58. Both are 96x49 and end at x 104 or
// 105, left of pageGrid's x 123. Together they span y 58 to 164, which lines up with pageGrid's
// bottom edge at 53 + 111 = 164.
this.firstPageButton.Location = new System.Drawing.Point(9, 115);
this.firstPageButton.Margin = new System.Windows.Forms.Padding(4);
this.firstPageButton.Name = StringTable.Get(-4108092);
this.firstPageButton.Size = new System.Drawing.Size(96, 49);
this.firstPageButton.TabIndex = 18;
this.firstPageButton.Text = StringTable.Get(-4183753);
// Clicks on firstPageButton go to OnPreviousPageClick, and clicks on lastPageButton to
// OnNextPageClick.
this.firstPageButton.Click += new global::System.EventHandler(this.OnPreviousPageClick);
this.lastPageButton.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.lastPageButton.Appearance.Options.UseFont = true;
this.lastPageButton.Image = ImageResources.GetLastPageImage();
// MiddleCenter places lastPageButton's image in the middle of the button face instead of beside
// the text.
this.lastPageButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
this.lastPageButton.Location = new System.Drawing.Point(8, 58);
this.lastPageButton.Margin = new System.Windows.Forms.Padding(4);
this.lastPageButton.Name = StringTable.Get(-4072347);
this.lastPageButton.Size = new System.Drawing.Size(96, 49);
this.lastPageButton.TabIndex = 19;
this.lastPageButton.Text = StringTable.Get(-4183774);
this.lastPageButton.Click += new global::System.EventHandler(this.OnNextPageClick);
// MenuButton is a drop-down button anchored top-right and hidden at start. It appears only if code
// sets Visible to true. Its Click goes to OnFilterChanged2, and MenuManager links it to
// menuManager.
this.MenuButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.MenuButton.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.MenuButton.Appearance.Options.UseFont = true;
this.MenuButton.Image = ImageResources.GetMenuImage();
this.MenuButton.Location = new System.Drawing.Point(801, 7);
this.MenuButton.MenuManager = this.menuManager;
this.MenuButton.Name = StringTable.Get(-4066797);
this.MenuButton.ShowArrowButton = false;
this.MenuButton.Size = new System.Drawing.Size(109, 39);
this.MenuButton.TabIndex = 22;
this.MenuButton.Text = StringTable.Get(-4104224);
this.MenuButton.Visible = false;
this.MenuButton.Click += new global::System.EventHandler(this.OnFilterChanged2);
// Setting Enabled to true here starts the timer during construction, not at Load. Tick is raised
// about every 1000 ms on the UI thread, and runs only while that thread processes messages.
// Windows does not queue up timer messages, so a busy thread misses ticks rather than receiving a
// burst afterwards.
this.refreshTimer.Enabled = true;
this.refreshTimer.Interval = 1000;
this.refreshTimer.Tick += new global::System.EventHandler(this.OnRefreshClick);
// newButton is anchored bottom-left. On a taller client it keeps its 527 - 520 = 7-pixel gap to
// the bottom edge. Its Click goes to OnOpenHelpClick.
this.newButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
this.newButton.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.newButton.Appearance.Options.UseFont = true;
this.newButton.Image = ImageResources.GetNewImage();
this.newButton.Location = new System.Drawing.Point(27, 481);
this.newButton.Margin = new System.Windows.Forms.Padding(4);
this.newButton.Name = StringTable.Get(-4055205);
this.newButton.Size = new System.Drawing.Size(89, 39);
this.newButton.TabIndex = 47;
this.newButton.Text = StringTable.Get(-4058964);
this.newButton.Click += new global::System.EventHandler(this.OnOpenHelpClick);
this.deleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
this.deleteButton.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.deleteButton.Appearance.Options.UseFont = true;
// deleteButton starts at 813 + 85 + 6 = 904, right after cancelButton. Its Click goes to
// OnOpenPlanClick.
this.deleteButton.Image = ImageResources.GetDeleteImage();
this.deleteButton.Location = new System.Drawing.Point(904, 479);
this.deleteButton.Margin = new System.Windows.Forms.Padding(4);
this.deleteButton.Name = StringTable.Get(-4183783);
this.deleteButton.Size = new System.Drawing.Size(85, 39);
this.deleteButton.TabIndex = 52;
this.deleteButton.Text = StringTable.Get(-4183800);
this.deleteButton.Click += new global::System.EventHandler(this.OnOpenPlanClick);
// logoPicture and previewPicture are hidden pictures in the top row at x 549 and 587. AutoSize
// makes each box take its image's size, so the 32x32 set just before holds only if the image is
// that size. TabStop false keeps them out of the tab order.
this.logoPicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
this.logoPicture.Image = ImageResources.GetLogoImage();
this.logoPicture.Location = new System.Drawing.Point(549, 7);
this.logoPicture.Name = StringTable.Get(-4042517);
this.logoPicture.Size = new System.Drawing.Size(32, 32);
this.logoPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
this.logoPicture.TabIndex = 65;
this.logoPicture.TabStop = false;
this.logoPicture.Visible = false;
this.previewPicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
this.previewPicture.Image = ImageResources.GetPreviewImage();
this.previewPicture.Location = new System.Drawing.Point(587, 7);
this.previewPicture.Name = StringTable.Get(-4042524);
this.previewPicture.Size = new System.Drawing.Size(32, 32);
this.previewPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
this.previewPicture.TabIndex = 64;
this.previewPicture.TabStop = false;
this.previewPicture.Visible = false;
// ActionButton is hidden at start and occupies x 436 to 547 of the top row, right after
// reportButton. Its Click goes to OnSaveClick.
this.ActionButton.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.ActionButton.Appearance.Options.UseFont = true;
this.ActionButton.Image = ImageResources.GetActionImage();
this.ActionButton.Location = new System.Drawing.Point(436, 7);
this.ActionButton.Name = StringTable.Get(-3990398);
this.ActionButton.Size = new System.Drawing.Size(111, 39);
this.ActionButton.TabIndex = 70;
this.ActionButton.Text = StringTable.Get(-4183804);
this.ActionButton.Visible = false;
this.ActionButton.Click += new global::System.EventHandler(this.OnSaveClick);
// cancelButton2 is the rightmost bottom button, ending at 1085 + 85 = 1170 in the 1172-wide
// client. Its Click goes to OnPrintClick.
this.cancelButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
this.cancelButton2.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.cancelButton2.Appearance.Options.UseFont = true;
this.cancelButton2.Image = ImageResources.GetCloseImage();
this.cancelButton2.Location = new System.Drawing.Point(1085, 479);
this.cancelButton2.Margin = new System.Windows.Forms.Padding(4);
this.cancelButton2.Name = StringTable.Get(-3951014);
this.cancelButton2.Size = new System.Drawing.Size(85, 39);
this.cancelButton2.TabIndex = 87;
this.cancelButton2.Text = StringTable.Get(-3990705);
this.cancelButton2.Click += new global::System.EventHandler(this.OnPrintClick);
// nextPageButton is 32x39 and hidden at start. Its Click goes to SaveExport. menuButton and
// auxiliaryButton also sit at x 365 near the bottom, and all three start hidden.
this.nextPageButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
this.nextPageButton.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.nextPageButton.Appearance.Options.UseFont = true;
this.nextPageButton.Location = new System.Drawing.Point(365, 478);
this.nextPageButton.Margin = new System.Windows.Forms.Padding(4);
this.nextPageButton.Name = StringTable.Get(-4183691);
this.nextPageButton.Size = new System.Drawing.Size(32, 39);
this.nextPageButton.TabIndex = 88;
this.nextPageButton.Text = StringTable.Get(-4100397);
this.nextPageButton.Visible = false;
this.nextPageButton.Click += new global::System.EventHandler(this.SaveExport);
// editButton is anchored bottom-left at x 9 and y 481, 46 pixels above the designed bottom edge of
// 527. Its Click goes to CloseForm.
this.editButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
this.editButton.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.editButton.Appearance.Options.UseFont = true;
this.editButton.Image = ImageResources.GetEditImage();
this.editButton.Location = new System.Drawing.Point(9, 481);
this.editButton.Margin = new System.Windows.Forms.Padding(4);
this.editButton.Name = StringTable.Get(-4033749);
this.editButton.Size = new System.Drawing.Size(89, 39);
this.editButton.TabIndex = 99;
this.editButton.Text = StringTable.Get(-3992887);
this.editButton.Click += new global::System.EventHandler(this.CloseForm);
// codeEdit is disabled, so it shows its value but neither takes focus nor accepts input.
// AutoHeight false keeps the 42-pixel height set below instead of one derived from the 24 pt font.
// It is anchored top-right and ends at 967 + 199 = 1166, the same right edge as filterPanel.
this.codeEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.codeEdit.Enabled = false;
this.codeEdit.Location = new System.Drawing.Point(967, 5);
this.codeEdit.MenuManager = this.menuManager;
this.codeEdit.Name = StringTable.Get(-4183707);
this.codeEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.codeEdit.Properties.Appearance.Options.UseFont = true;
this.codeEdit.Properties.AutoHeight = false;
this.codeEdit.Size = new System.Drawing.Size(199, 42);
this.codeEdit.TabIndex = 116;
// The top row runs printButton 8–164, applyButton 170–292 and reportButton 298–430, each separated
// by 6 pixels. applyButton's Click goes to OpenChildWindow.
this.applyButton.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.applyButton.Appearance.Options.UseFont = true;
this.applyButton.Image = ImageResources.GetApplyImage();
this.applyButton.Location = new System.Drawing.Point(170, 7);
this.applyButton.Name = StringTable.Get(-4183727);
this.applyButton.Size = new System.Drawing.Size(122, 39);
this.applyButton.TabIndex = 121;
this.applyButton.Text = StringTable.Get(-4183737);
this.applyButton.Click += new global::System.EventHandler(this.OpenChildWindow);
// NameEdit and hintLabel are hidden at start and belong together. hintLabel ends at 492 + 70 =
// 562, six pixels left of NameEdit at 568, and its text is right-aligned without wrapping so it
// reads as the editor's label.
this.NameEdit.Location = new System.Drawing.Point(568, 194);
this.NameEdit.MenuManager = this.menuManager;
this.NameEdit.Name = StringTable.Get(-4073001);
this.NameEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.NameEdit.Properties.Appearance.Options.UseFont = true;
this.NameEdit.Size = new System.Drawing.Size(194, 29);
this.NameEdit.TabIndex = 126;
this.NameEdit.Visible = false;
this.hintLabel.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.hintLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
this.hintLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
// AutoSizeMode None fixes the label at 70x38 whatever text StringTable returns. Longer text is cut
// off rather than widening the label.
this.hintLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
this.hintLabel.Location = new System.Drawing.Point(492, 185);
this.hintLabel.Name = StringTable.Get(-4072974);
this.hintLabel.Size = new System.Drawing.Size(70, 38);
this.hintLabel.TabIndex = 131;
this.hintLabel.Text = StringTable.Get(-4072990);
this.hintLabel.Visible = false;
// printButton is the first button of the top row, 156 wide. Its Click goes to ApplyViewMode, and
// reportButton's Click below goes to ApplyEditMode.
this.printButton.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.printButton.Appearance.Options.UseFont = true;
this.printButton.Image = ImageResources.GetPrintImage();
this.printButton.Location = new System.Drawing.Point(8, 7);
this.printButton.Name = StringTable.Get(-4183625);
this.printButton.Size = new System.Drawing.Size(156, 39);
this.printButton.TabIndex = 136;
this.printButton.Text = StringTable.Get(-4183643);
this.printButton.Click += new global::System.EventHandler(this.ApplyViewMode);
this.reportButton.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.reportButton.Appearance.Options.UseFont = true;
this.reportButton.Image = ImageResources.GetReportImage();
this.reportButton.Location = new System.Drawing.Point(298, 7);
this.reportButton.Name = StringTable.Get(-4183666);
this.reportButton.Size = new System.Drawing.Size(132, 39);
this.reportButton.TabIndex = 141;
this.reportButton.Text = StringTable.Get(-4183555);
this.reportButton.Click += new global::System.EventHandler(this.ApplyEditMode);
// menuButton is a separate control from MenuButton, which differs only in case. It is a hidden
// 181x42 drop-down at x 365 near the bottom, with a 12 pt font. Its Click goes to ShowAboutDialog.
this.menuButton.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.menuButton.Appearance.Options.UseFont = true;
this.menuButton.Image = ImageResources.GetListImage();
this.menuButton.Location = new System.Drawing.Point(365, 478);
this.menuButton.MenuManager = this.menuManager;
this.menuButton.Name = StringTable.Get(-4183581);
this.menuButton.ShowArrowButton = false;
this.menuButton.Size = new System.Drawing.Size(181, 42);
this.menuButton.TabIndex = 147;
this.menuButton.Text = StringTable.Get(-4183594);
this.menuButton.Visible = false;
this.menuButton.Click += new global::System.EventHandler(this.ShowAboutDialog);
// clearButton is anchored bottom-left at x 125 and 9 pt bold. Its Click goes to AddItem.
// auxiliaryButton, further down, reuses the same image getter.
this.clearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
this.clearButton.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.clearButton.Appearance.Options.UseFont = true;
this.clearButton.Image = ImageResources.GetClearImage();
this.clearButton.Location = new System.Drawing.Point(125, 481);
this.clearButton.Name = StringTable.Get(-4066732);
this.clearButton.Size = new System.Drawing.Size(101, 39);
this.clearButton.TabIndex = 162;
this.clearButton.Text = StringTable.Get(-4066632);
this.clearButton.Click += new global::System.EventHandler(this.AddItem);
// lookupRepository is codeColumn's editor. AllowNullInput False stops users from clearing the
// value to null with the editor's clear keys. NullText empty shows a blank cell when the value is
// null.
this.lookupRepository.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
// The cell, drop-down list, drop-down header and focused state all use 36 pt, so the editor reads
// at the same size in every state.
this.lookupRepository.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.lookupRepository.Appearance.Options.UseFont = true;
this.lookupRepository.AppearanceDropDown.Font = new System.Drawing.Font(StringTable.Get(-3981799), 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.lookupRepository.AppearanceDropDown.Options.UseFont = true;
this.lookupRepository.AppearanceDropDownHeader.Font = new System.Drawing.Font(StringTable.Get(-3981799), 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.lookupRepository.AppearanceDropDownHeader.Options.UseFont = true;
this.lookupRepository.AppearanceFocused.Font = new System.Drawing.Font(StringTable.Get(-3981799), 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.lookupRepository.AppearanceFocused.Options.UseFont = true;
// AutoHeight false lets the 36 pt editor fit the grid's row height instead of forcing its own.
// DisplayMember names the property of the lookup items whose text appears in the cell.
this.lookupRepository.AutoHeight = false;
this.lookupRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
this.lookupRepository.DisplayMember = StringTable.Get(-4104080);
// The popup shows up to 20 rows and is 400 pixels wide. ValidateOnEnterKey makes Enter validate
// the chosen value at once.
this.lookupRepository.DropDownRows = 20;
this.lookupRepository.Name = StringTable.Get(-4104083);
this.lookupRepository.NullText = string.Empty;
this.lookupRepository.PopupWidth = 400;
this.lookupRepository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
this.lookupRepository.ValidateOnEnterKey = true;
// statusRepository offers three fixed entries taken from StringTable, listed in the order given
// here.
this.statusRepository.AutoHeight = false;
this.statusRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
this.statusRepository.Items.AddRange(new object[] {
StringTable.Get(-4101294),
StringTable.Get(-4101303),
StringTable.Get(-4101308)});
this.statusRepository.Name = StringTable.Get(-4101198);
// descriptionRepository applies one StringTable key as display format, edit format and numeric
// mask. amountColumn and noteColumn display their values with the same key.
this.descriptionRepository.AutoHeight = false;
this.descriptionRepository.DisplayFormat.FormatString = StringTable.Get(-4042990);
this.descriptionRepository.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.descriptionRepository.EditFormat.FormatString = StringTable.Get(-4042990);
this.descriptionRepository.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.descriptionRepository.Mask.EditMask = StringTable.Get(-4042990);
this.descriptionRepository.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
this.descriptionRepository.Name = StringTable.Get(-4101214);
// textRepository, the editor of unitColumn, formats with the same key as amountEdit. It sets no
// mask, so it does not restrict what can be typed.
this.textRepository.AutoHeight = false;
this.textRepository.DisplayFormat.FormatString = StringTable.Get(-3990459);
this.textRepository.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.textRepository.EditFormat.FormatString = StringTable.Get(-3990459);
this.textRepository.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.textRepository.Name = StringTable.Get(-4101228);
// plainTextRepository is a plain text editor with AutoHeight off. urlRepository, next, adds a link
// image from ImageResources.
this.plainTextRepository.AutoHeight = false;
this.plainTextRepository.Name = StringTable.Get(-4101367);
this.urlRepository.AutoHeight = false;
this.urlRepository.Image = ImageResources.GetLinkImage();
this.urlRepository.Name = StringTable.Get(-4101125);
// categoryRepository shows its ten StringTable entries at 48 pt, with the editor sized by the grid
// row because AutoHeight is false.
this.categoryRepository.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.categoryRepository.Appearance.Options.UseFont = true;
this.categoryRepository.AutoHeight = false;
this.categoryRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
this.categoryRepository.Items.AddRange(new object[] {
StringTable.Get(-3991041),
StringTable.Get(-3983582),
StringTable.Get(-3983590),
StringTable.Get(-3983598),
StringTable.Get(-3987254),
StringTable.Get(-3987262),
StringTable.Get(-3983558),
StringTable.Get(-3983566),
StringTable.Get(-3983574),
StringTable.Get(-4020835)});
this.categoryRepository.Name = StringTable.Get(-4183609);
// Clicking the category editor runs OnCategoryChanged.
this.categoryRepository.Click += new global::System.EventHandler(this.OnCategoryChanged);
// Throughout this gridView appearance block, each colour or font takes effect only when its
// matching Use flag is true. For example, EvenRow sets BackColor, Font and ForeColor and turns on
// exactly those three flags.
this.gridView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.Silver;
this.gridView.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(212, 212, 212);
this.gridView.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.Silver;
this.gridView.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
this.gridView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
this.gridView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
this.gridView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
this.gridView.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(212, 212, 212);
this.gridView.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(223, 223, 223);
this.gridView.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(212, 212, 212);
this.gridView.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
this.gridView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
this.gridView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
this.gridView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
// Empty colours the area of the grid below the last row with a light grey (243,243,243).
this.gridView.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(243, 243, 243);
this.gridView.Appearance.Empty.Options.UseBackColor = true;
// Even rows use a gradient from grey (223,223,223) to GhostWhite along the forward diagonal, while
// odd rows are plain white. This gives alternating bands, but only because EnableAppearanceEvenRow
// and EnableAppearanceOddRow are set true further down.
this.gridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(223, 223, 223);
this.gridView.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
this.gridView.Appearance.EvenRow.Font = new System.Drawing.Font(StringTable.Get(-3981799), 10F);
this.gridView.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
this.gridView.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
this.gridView.Appearance.EvenRow.Options.UseBackColor = true;
this.gridView.Appearance.EvenRow.Options.UseFont = true;
this.gridView.Appearance.EvenRow.Options.UseForeColor = true;
this.gridView.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
this.gridView.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(118, 170, 225);
this.gridView.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(212, 208, 200);
this.gridView.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
this.gridView.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
this.gridView.Appearance.FilterCloseButton.Options.UseBackColor = true;
this.gridView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
this.gridView.Appearance.FilterCloseButton.Options.UseForeColor = true;
this.gridView.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(28, 80, 135);
this.gridView.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(212, 208, 200);
this.gridView.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
this.gridView.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
this.gridView.Appearance.FilterPanel.Options.UseBackColor = true;
this.gridView.Appearance.FilterPanel.Options.UseForeColor = true;
this.gridView.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(58, 58, 58);
this.gridView.Appearance.FixedLine.Options.UseBackColor = true;
// The focused cell is pale yellow (255,255,225) with black text. It stands out inside the focused
// row, which is drawn navy with white text.
this.gridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
this.gridView.Appearance.FocusedCell.Font = new System.Drawing.Font(StringTable.Get(-3981799), 10F);
this.gridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;
this.gridView.Appearance.FocusedCell.Options.UseFont = true;
this.gridView.Appearance.FocusedCell.Options.UseForeColor = true;
this.gridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.Navy;
this.gridView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(50, 50, 178);
this.gridView.Appearance.FocusedRow.Font = new System.Drawing.Font(StringTable.Get(-3981799), 10F);
this.gridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
this.gridView.Appearance.FocusedRow.Options.UseFont = true;
this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
this.gridView.Appearance.FooterPanel.BackColor = System.Drawing.Color.Silver;
this.gridView.Appearance.FooterPanel.BorderColor = System.Drawing.Color.Silver;
this.gridView.Appearance.FooterPanel.Font = new System.Drawing.Font(StringTable.Get(-3981799), 10F);
this.gridView.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
this.gridView.Appearance.FooterPanel.Options.UseBackColor = true;
this.gridView.Appearance.FooterPanel.Options.UseBorderColor = true;
this.gridView.Appearance.FooterPanel.Options.UseFont = true;
this.gridView.Appearance.FooterPanel.Options.UseForeColor = true;
this.gridView.Appearance.GroupButton.BackColor = System.Drawing.Color.Silver;
this.gridView.Appearance.GroupButton.BorderColor = System.Drawing.Color.Silver;
this.gridView.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
this.gridView.Appearance.GroupButton.Options.UseBackColor = true;
this.gridView.Appearance.GroupButton.Options.UseBorderColor = true;
this.gridView.Appearance.GroupButton.Options.UseForeColor = true;
this.gridView.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(202, 202, 202);
this.gridView.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(202, 202, 202);
this.gridView.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
this.gridView.Appearance.GroupFooter.Options.UseBackColor = true;
this.gridView.Appearance.GroupFooter.Options.UseBorderColor = true;
this.gridView.Appearance.GroupFooter.Options.UseForeColor = true;
// The group panel is styled here, but ShowGroupPanel is set false below. These colours show only
// if code turns the panel back on.
this.gridView.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(58, 110, 165);
this.gridView.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
this.gridView.Appearance.GroupPanel.Font = new System.Drawing.Font(StringTable.Get(-3981799), 10F, System.Drawing.FontStyle.Bold);
this.gridView.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
this.gridView.Appearance.GroupPanel.Options.UseBackColor = true;
this.gridView.Appearance.GroupPanel.Options.UseFont = true;
this.gridView.Appearance.GroupPanel.Options.UseForeColor = true;
this.gridView.Appearance.GroupRow.BackColor = System.Drawing.Color.Gray;
this.gridView.Appearance.GroupRow.Font = new System.Drawing.Font(StringTable.Get(-3981799), 10F);
this.gridView.Appearance.GroupRow.ForeColor = System.Drawing.Color.Silver;
this.gridView.Appearance.GroupRow.Options.UseBackColor = true;
this.gridView.Appearance.GroupRow.Options.UseFont = true;
this.gridView.Appearance.GroupRow.Options.UseForeColor = true;
this.gridView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.Silver;
this.gridView.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.Silver;
this.gridView.Appearance.HeaderPanel.Font = new System.Drawing.Font(StringTable.Get(-3981799), 10F, System.Drawing.FontStyle.Bold);
this.gridView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
this.gridView.Appearance.HeaderPanel.Options.UseBackColor = true;
this.gridView.Appearance.HeaderPanel.Options.UseBorderColor = true;
this.gridView.Appearance.HeaderPanel.Options.UseFont = true;
this.gridView.Appearance.HeaderPanel.Options.UseForeColor = true;
this.gridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gray;
this.gridView.Appearance.HideSelectionRow.Font = new System.Drawing.Font(StringTable.Get(-3981799), 10F);
this.gridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(212, 208, 200);
this.gridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
this.gridView.Appearance.HideSelectionRow.Options.UseFont = true;
this.gridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
this.gridView.Appearance.HorzLine.BackColor = System.Drawing.Color.Silver;
this.gridView.Appearance.HorzLine.Options.UseBackColor = true;
this.gridView.Appearance.OddRow.BackColor = System.Drawing.Color.White;
this.gridView.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
this.gridView.Appearance.OddRow.Font = new System.Drawing.Font(StringTable.Get(-3981799), 10F);
this.gridView.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
this.gridView.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
this.gridView.Appearance.OddRow.Options.UseBackColor = true;
this.gridView.Appearance.OddRow.Options.UseFont = true;
this.gridView.Appearance.OddRow.Options.UseForeColor = true;
this.gridView.Appearance.Preview.BackColor = System.Drawing.Color.White;
this.gridView.Appearance.Preview.Font = new System.Drawing.Font(StringTable.Get(-3981799), 10F);
this.gridView.Appearance.Preview.ForeColor = System.Drawing.Color.Navy;
this.gridView.Appearance.Preview.Options.UseBackColor = true;
this.gridView.Appearance.Preview.Options.UseFont = true;
this.gridView.Appearance.Preview.Options.UseForeColor = true;
this.gridView.Appearance.Row.BackColor = System.Drawing.Color.White;
this.gridView.Appearance.Row.Font = new System.Drawing.Font(StringTable.Get(-3981799), 10F);
this.gridView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
this.gridView.Appearance.Row.Options.UseBackColor = true;
this.gridView.Appearance.Row.Options.UseFont = true;
this.gridView.Appearance.Row.Options.UseForeColor = true;
this.gridView.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
this.gridView.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(243, 243, 243);
this.gridView.Appearance.RowSeparator.Options.UseBackColor = true;
// Selected rows use a solid dark blue (10,10,138) with white 10 pt text, close to the focused
// row's navy start colour.
this.gridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(10, 10, 138);
this.gridView.Appearance.SelectedRow.Font = new System.Drawing.Font(StringTable.Get(-3981799), 10F);
this.gridView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
this.gridView.Appearance.SelectedRow.Options.UseBackColor = true;
this.gridView.Appearance.SelectedRow.Options.UseFont = true;
this.gridView.Appearance.SelectedRow.Options.UseForeColor = true;
this.gridView.Appearance.TopNewRow.Font = new System.Drawing.Font(StringTable.Get(-3981799), 10F);
this.gridView.Appearance.TopNewRow.Options.UseFont = true;
this.gridView.Appearance.VertLine.BackColor = System.Drawing.Color.Silver;
this.gridView.Appearance.VertLine.Options.UseBackColor = true;
// Thirteen columns are registered. The visible ones, by VisibleIndex, are dateColumn 0,
// checkColumn 1, noteColumn 2, nameColumn 3, rateColumn 4 and currencyColumn 5. The other seven
// are not made visible here and start hidden.
this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
this.nameColumn,
this.codeColumn,
this.dateColumn,
this.checkColumn,
this.amountColumn,
this.quantityColumn,
this.unitColumn,
this.noteColumn,
this.createdColumn,
this.modifiedColumn,
this.rateColumn,
this.currencyColumn,
this.remarkColumn});
this.gridView.GridControl = this.dataGrid;
// The first group summary sums the field whose name comes from the same key as noteColumn's
// FieldName, and shows it under noteColumn. It appears in group rows once rows are grouped.
this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, StringTable.Get(-3964124), this.noteColumn, StringTable.Get(-4090625)),
new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, StringTable.Get(-4061280), this.amountColumn, StringTable.Get(-4090654))});
this.gridView.Name = StringTable.Get(-4100895);
// The even and odd row appearances above apply only while these two flags are true. Turning either
// off falls back to the plain Row appearance for those rows.
this.gridView.OptionsView.EnableAppearanceEvenRow = true;
this.gridView.OptionsView.EnableAppearanceOddRow = true;
// ShowGroupedColumns keeps a column visible after the grid is grouped by it. ShowGroupPanel false
// hides the area where users drag headers to group.
this.gridView.OptionsView.ShowGroupedColumns = true;
this.gridView.OptionsView.ShowGroupPanel = false;
this.gridView.RowHeight = 10;
// PopupMenuShowing is raised before the grid opens a context menu, and BlockPopupMenu receives it.
// CellValueChanged is raised for each cell edit once the editor posts its value. RowUpdated comes
// later, when the whole row's changes are committed. For example, editing quantityColumn and then
// moving to another row raises OnCellValueChanged first and UpdateTotals after.
this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.BlockPopupMenu);
this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnCellValueChanged);
this.gridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.UpdateTotals);
// No FieldName is set for nameColumn here. This 26-pixel column uses linkRepository, whose cancel
// image and Click handler make each cell act as a clickable icon.
this.nameColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.nameColumn.AppearanceCell.Options.UseFont = true;
this.nameColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.nameColumn.AppearanceHeader.Options.UseFont = true;
this.nameColumn.ColumnEdit = this.linkRepository;
this.nameColumn.Name = StringTable.Get(-4184016);
this.nameColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
this.nameColumn.OptionsFilter.AllowAutoFilter = false;
this.nameColumn.OptionsFilter.AllowFilter = false;
this.nameColumn.Visible = true;
this.nameColumn.VisibleIndex = 3;
this.nameColumn.Width = 26;
this.codeColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.codeColumn.AppearanceCell.Options.UseFont = true;
this.codeColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.codeColumn.AppearanceHeader.Options.UseFont = true;
// codeColumn shares its caption and field key with cardIdColumn. It is edited through
// lookupRepository, and it is not made visible here.
this.codeColumn.Caption = StringTable.Get(-3951736);
this.codeColumn.ColumnEdit = this.lookupRepository;
this.codeColumn.FieldName = StringTable.Get(-3951424);
this.codeColumn.Name = StringTable.Get(-4184025);
this.codeColumn.Width = 163;
// dateColumn is the first visible column and is fully locked: no editing, sorting or filtering.
// TabStop false makes Tab skip it when moving across a row.
this.dateColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.dateColumn.AppearanceCell.Options.UseFont = true;
this.dateColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.dateColumn.AppearanceHeader.Options.UseFont = true;
this.dateColumn.Caption = StringTable.Get(-4100404);
this.dateColumn.FieldName = StringTable.Get(-3992728);
this.dateColumn.Name = StringTable.Get(-4184043);
this.dateColumn.OptionsColumn.AllowEdit = false;
this.dateColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
this.dateColumn.OptionsColumn.ReadOnly = true;
this.dateColumn.OptionsColumn.TabStop = false;
this.dateColumn.OptionsFilter.AllowAutoFilter = false;
this.dateColumn.OptionsFilter.AllowFilter = false;
this.dateColumn.Visible = true;
this.dateColumn.VisibleIndex = 0;
this.dateColumn.Width = 156;
// checkColumn is a narrow 42-pixel read-only column at visible index 1, with sorting and filtering
// off.
this.checkColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.checkColumn.AppearanceCell.Options.UseFont = true;
this.checkColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.checkColumn.AppearanceHeader.Options.UseFont = true;
this.checkColumn.Caption = StringTable.Get(-4183941);
this.checkColumn.FieldName = StringTable.Get(-3992385);
this.checkColumn.Name = StringTable.Get(-4183951);
this.checkColumn.OptionsColumn.AllowEdit = false;
this.checkColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
this.checkColumn.OptionsColumn.ReadOnly = true;
this.checkColumn.OptionsFilter.AllowAutoFilter = false;
this.checkColumn.OptionsFilter.AllowFilter = false;
this.checkColumn.Visible = true;
this.checkColumn.VisibleIndex = 1;
this.checkColumn.Width = 42;
// amountColumn is hidden at start and not editable, formatted with the same numeric key as
// noteColumn. TabStop false keeps Tab from stopping on it. Its SummaryItem sums for the footer.
this.amountColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.amountColumn.AppearanceCell.Options.UseFont = true;
this.amountColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.amountColumn.AppearanceHeader.Options.UseFont = true;
this.amountColumn.Caption = StringTable.Get(-3999727);
this.amountColumn.DisplayFormat.FormatString = StringTable.Get(-4042990);
this.amountColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.amountColumn.FieldName = StringTable.Get(-4045719);
this.amountColumn.Name = StringTable.Get(-4183963);
this.amountColumn.OptionsColumn.AllowEdit = false;
this.amountColumn.OptionsColumn.TabStop = false;
this.amountColumn.SummaryItem.DisplayFormat = StringTable.Get(-3964124);
this.amountColumn.SummaryItem.FieldName = StringTable.Get(-4063373);
this.amountColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
this.amountColumn.Width = 191;
// quantityColumn keeps default options apart from fonts. Unlike most columns here it can be
// edited, sorted and filtered, although it is not made visible here.
this.quantityColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.quantityColumn.AppearanceCell.Options.UseFont = true;
this.quantityColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.quantityColumn.AppearanceHeader.Options.UseFont = true;
this.quantityColumn.Caption = StringTable.Get(-4063386);
this.quantityColumn.FieldName = StringTable.Get(-4089207);
this.quantityColumn.Name = StringTable.Get(-4183992);
// unitColumn is read-only but not AllowEdit false. Its textRepository editor can still open, for
// example to select and copy text, but cannot change the value.
this.unitColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.unitColumn.AppearanceCell.Options.UseFont = true;
this.unitColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.unitColumn.AppearanceHeader.Options.UseFont = true;
this.unitColumn.Caption = StringTable.Get(-4039019);
this.unitColumn.ColumnEdit = this.textRepository;
this.unitColumn.DisplayFormat.FormatString = StringTable.Get(-3990459);
this.unitColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.unitColumn.FieldName = StringTable.Get(-4089094);
this.unitColumn.Name = StringTable.Get(-4183885);
this.unitColumn.OptionsColumn.ReadOnly = true;
this.unitColumn.Width = 161;
// noteColumn is the summed column: display-formatted with the numeric key, locked against edit,
// sort, filter and Tab, visible at index 2. The group summary above places its sum here.
this.noteColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.noteColumn.AppearanceCell.Options.UseFont = true;
this.noteColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.noteColumn.AppearanceHeader.Options.UseFont = true;
this.noteColumn.Caption = StringTable.Get(-3968619);
this.noteColumn.DisplayFormat.FormatString = StringTable.Get(-4042990);
this.noteColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.noteColumn.FieldName = StringTable.Get(-3964124);
this.noteColumn.Name = StringTable.Get(-4183897);
this.noteColumn.OptionsColumn.AllowEdit = false;
this.noteColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
this.noteColumn.OptionsColumn.ReadOnly = true;
this.noteColumn.OptionsColumn.TabStop = false;
this.noteColumn.OptionsFilter.AllowAutoFilter = false;
this.noteColumn.OptionsFilter.AllowFilter = false;
this.noteColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
this.noteColumn.Visible = true;
this.noteColumn.VisibleIndex = 2;
this.noteColumn.Width = 81;
// createdColumn is read-only and not made visible here.
this.createdColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.createdColumn.AppearanceCell.Options.UseFont = true;
this.createdColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.createdColumn.AppearanceHeader.Options.UseFont = true;
this.createdColumn.Caption = StringTable.Get(-4063347);
this.createdColumn.FieldName = StringTable.Get(-4046094);
this.createdColumn.Name = StringTable.Get(-4183926);
this.createdColumn.OptionsColumn.ReadOnly = true;
// modifiedColumn, rateColumn, currencyColumn and remarkColumn set no per-column fonts. Their cells
// and headers take the 10 pt Row and bold HeaderPanel appearances set on gridView above.
this.modifiedColumn.Caption = StringTable.Get(-4183812);
this.modifiedColumn.FieldName = StringTable.Get(-4089117);
this.modifiedColumn.Name = StringTable.Get(-4183837);
this.modifiedColumn.Width = 168;
// rateColumn's caption key is shared with cardDateColumn. It is read-only, unsortable and
// unfilterable, at visible index 4.
this.rateColumn.Caption = StringTable.Get(-4100719);
this.rateColumn.FieldName = StringTable.Get(-4073232);
this.rateColumn.Name = StringTable.Get(-4101255);
this.rateColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
this.rateColumn.OptionsColumn.ReadOnly = true;
this.rateColumn.OptionsFilter.AllowAutoFilter = false;
this.rateColumn.OptionsFilter.AllowFilter = false;
this.rateColumn.Visible = true;
this.rateColumn.VisibleIndex = 4;
this.rateColumn.Width = 80;
this.currencyColumn.Caption = StringTable.Get(-3993053);
this.currencyColumn.FieldName = StringTable.Get(-3993072);
this.currencyColumn.Name = StringTable.Get(-4183864);
this.currencyColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
this.currencyColumn.OptionsColumn.ReadOnly = true;
this.currencyColumn.OptionsFilter.AllowAutoFilter = false;
this.currencyColumn.OptionsFilter.AllowFilter = false;
this.currencyColumn.Visible = true;
this.currencyColumn.VisibleIndex = 5;
this.remarkColumn.Caption = StringTable.Get(-4063259);
this.remarkColumn.FieldName = StringTable.Get(-4089099);
this.remarkColumn.Name = StringTable.Get(-4180176);
// dataGrid is anchored on all four sides, so it absorbs the growth of the maximized form. On a
// 1920x1080 client it becomes 1157 + (1920 - 1172) = 1905 wide and 233 + (1080 - 527) = 786 tall.
this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
this.dataGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
// The grid spans y 238 to 471 and x 9 to 1166. That leaves 8 pixels above the bottom button row at
// y 479.
this.dataGrid.Location = new System.Drawing.Point(9, 238);
this.dataGrid.MainView = this.gridView;
this.dataGrid.Margin = new System.Windows.Forms.Padding(4);
this.dataGrid.Name = StringTable.Get(-4084162);
// Registering the eight repository items in RepositoryItems adds them to dataGrid's own
// repository. These include linkRepository, which the grid shares with selectColumn.
this.dataGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
this.lookupRepository,
this.statusRepository,
this.descriptionRepository,
this.textRepository,
this.plainTextRepository,
this.urlRepository,
this.linkRepository,
this.categoryRepository});
this.dataGrid.Size = new System.Drawing.Size(1157, 233);
this.dataGrid.TabIndex = 8;
// As with pageGrid, the main view has to be in ViewCollection for dataGrid to own and display it.
this.dataGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
this.gridView});
// A click on the item grid runs OnStubThree. OnGridChanged runs when focus enters the grid.
this.dataGrid.Click += new global::System.EventHandler(this.OnStubThree);
// Enter fires when focus moves into dataGrid from another control. Moving between cells inside the
// grid does not raise it again.
this.dataGrid.Enter += new global::System.EventHandler(this.OnGridChanged);
// The middle row of buttons abuts with 1-pixel gaps: importButton 8–124, exportButton 125–241,
// printPreviewButton 242–358 and reloadButton 359–484. They set no anchor, so they stay at the
// top-left. exportButton's Click goes to OpenGroupEditor.
this.exportButton.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.exportButton.Appearance.Options.UseFont = true;
this.exportButton.Image = ImageResources.GetListImage();
this.exportButton.Location = new System.Drawing.Point(125, 185);
this.exportButton.Margin = new System.Windows.Forms.Padding(4);
this.exportButton.Name = StringTable.Get(-4105236);
this.exportButton.Size = new System.Drawing.Size(116, 38);
this.exportButton.TabIndex = 178;
this.exportButton.Text = StringTable.Get(-4043600);
this.exportButton.Click += new global::System.EventHandler(this.OpenGroupEditor);
this.importButton.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.importButton.Appearance.Options.UseFont = true;
this.importButton.Image = ImageResources.GetListImage();
this.importButton.Location = new System.Drawing.Point(8, 185);
this.importButton.Margin = new System.Windows.Forms.Padding(4);
this.importButton.Name = StringTable.Get(-4059254);
this.importButton.Size = new System.Drawing.Size(116, 38);
this.importButton.TabIndex = 177;
this.importButton.Text = StringTable.Get(-4043704);
// importButton's Click goes to OpenItemEditor. printPreviewButton's goes to OpenBlankItemEditor,
// and reloadButton's to OpenTypeEditor.
this.importButton.Click += new global::System.EventHandler(this.OpenItemEditor);
this.printPreviewButton.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.printPreviewButton.Appearance.Options.UseFont = true;
this.printPreviewButton.Image = ImageResources.GetListImage();
this.printPreviewButton.Location = new System.Drawing.Point(242, 185);
this.printPreviewButton.Margin = new System.Windows.Forms.Padding(4);
this.printPreviewButton.Name = StringTable.Get(-4057519);
this.printPreviewButton.Size = new System.Drawing.Size(116, 38);
this.printPreviewButton.TabIndex = 179;
this.printPreviewButton.Text = StringTable.Get(-3956059);
this.printPreviewButton.Click += new global::System.EventHandler(this.OpenBlankItemEditor);
this.reloadButton.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.reloadButton.Appearance.Options.UseFont = true;
this.reloadButton.Image = ImageResources.GetListImage();
this.reloadButton.Location = new System.Drawing.Point(359, 185);
this.reloadButton.Margin = new System.Windows.Forms.Padding(4);
this.reloadButton.Name = StringTable.Get(-4021619);
this.reloadButton.Size = new System.Drawing.Size(125, 38);
this.reloadButton.TabIndex = 189;
this.reloadButton.Text = StringTable.Get(-3954177);
this.reloadButton.Click += new global::System.EventHandler(this.OpenTypeEditor);
// LaunchCheck's image is the only object read from the form's embedded resources. The toggle is
// hidden at start.
this.LaunchCheck.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(-4073062))));
this.LaunchCheck.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
this.LaunchCheck.Location = new System.Drawing.Point(768, 191);
this.LaunchCheck.Name = StringTable.Get(-4073075);
this.LaunchCheck.Size = new System.Drawing.Size(42, 39);
this.LaunchCheck.TabIndex = 199;
this.LaunchCheck.Visible = false;
// CheckedChanged runs ToggleExternalTool on every change of Checked, both on and off, including
// when code sets Checked.
this.LaunchCheck.CheckedChanged += new global::System.EventHandler(this.ToggleExternalTool);
// closeButton sits between deleteButton and cancelButton2, at 904 + 85 + 5 = 994. Its Click goes
// to OpenPaymentDialog.
this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
this.closeButton.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.closeButton.Appearance.Options.UseFont = true;
this.closeButton.Image = ImageResources.GetCloseImage();
this.closeButton.Location = new System.Drawing.Point(994, 479);
this.closeButton.Margin = new System.Windows.Forms.Padding(4);
this.closeButton.Name = StringTable.Get(-4180191);
this.closeButton.Size = new System.Drawing.Size(85, 39);
this.closeButton.TabIndex = 204;
this.closeButton.Text = StringTable.Get(-4180204);
this.closeButton.Click += new global::System.EventHandler(this.OpenPaymentDialog);
// auxiliaryButton is hidden at start, anchored bottom-left at x 365. No Click handler is attached
// here.
this.auxiliaryButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
this.auxiliaryButton.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.auxiliaryButton.Appearance.Options.UseFont = true;
this.auxiliaryButton.Image = ImageResources.GetClearImage();
this.auxiliaryButton.Location = new System.Drawing.Point(365, 481);
this.auxiliaryButton.Name = StringTable.Get(-4072239);
this.auxiliaryButton.Size = new System.Drawing.Size(101, 39);
this.auxiliaryButton.TabIndex = 209;
this.auxiliaryButton.Text = StringTable.Get(-4180219);
this.auxiliaryButton.Visible = false;
// The form's own 12 pt appearance font is the default for controls that set no font of their own.
this.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.Appearance.Options.UseFont = true;
// Every location and size here assumes a font measuring 9 x 19. With AutoScaleMode.Font, the form
// scales them by the runtime font's ratio to that. A font measuring 18 x 38, for example, would
// double all positions and sizes.
this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
// 1172 x 527 is the reference client size that all anchor distances are measured against. The
// maximized window then grows from it.
this.ClientSize = new System.Drawing.Size(1172, 527);
// Controls are added front to back. Earlier entries sit higher in the z-order, so auxiliaryButton
// is drawn above nextPageButton and menuButton where they overlap. The four dock controls are
// added last and are therefore docked first, claiming the client edges before the anchored
// controls are placed.
this.Controls.Add(this.auxiliaryButton);
this.Controls.Add(this.closeButton);
this.Controls.Add(this.LaunchCheck);
this.Controls.Add(this.reloadButton);
this.Controls.Add(this.exportButton);
this.Controls.Add(this.importButton);
this.Controls.Add(this.printPreviewButton);
this.Controls.Add(this.MenuButton);
this.Controls.Add(this.clearButton);
this.Controls.Add(this.menuButton);
this.Controls.Add(this.reportButton);
this.Controls.Add(this.printButton);
this.Controls.Add(this.hintLabel);
this.Controls.Add(this.NameEdit);
this.Controls.Add(this.applyButton);
this.Controls.Add(this.codeEdit);
this.Controls.Add(this.editButton);
this.Controls.Add(this.nextPageButton);
this.Controls.Add(this.cancelButton2);
this.Controls.Add(this.ActionButton);
this.Controls.Add(this.logoPicture);
this.Controls.Add(this.previewPicture);
this.Controls.Add(this.deleteButton);
this.Controls.Add(this.newButton);
this.Controls.Add(this.lastPageButton);
this.Controls.Add(this.firstPageButton);
this.Controls.Add(this.filterPanel);
this.Controls.Add(this.cancelButton);
this.Controls.Add(this.saveButton);
this.Controls.Add(this.dataGrid);
this.Controls.Add(this.pageGrid);
this.Controls.Add(this.barDockLeft);
this.Controls.Add(this.barDockRight);
this.Controls.Add(this.barDockBottom);
this.Controls.Add(this.barDockTop);
// The form has no border and no minimize or maximize box, and opens maximized. CenterScreen
// matters only if the window is restored to normal size.
this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
this.Margin = new System.Windows.Forms.Padding(6);
this.MaximizeBox = false;
this.MinimizeBox = false;
this.Name = StringTable.Get(-4059028);
this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
this.Text = StringTable.Get(-4180118);
this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
// ReleaseSession runs when the form starts closing, and its event args let it cancel the close.
// OnFormLoad runs once, before the form is first displayed.
this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReleaseSession);
this.Load += new global::System.EventHandler(this.OnFormLoad);
((System.ComponentModel.ISupportInitialize)(this.titleField)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.pictureRepository)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.pageGrid)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.cardView)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.subtitleField)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.imageField)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.priceField)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.dateField)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.statusField)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.noteField)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.cardImageField)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.rankField)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.detailCard)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.topSeparator)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.bottomSeparator)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.linkRepository)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.filterPanel)).EndInit();
// The panel's layout resumes without an immediate pass. The form's PerformLayout at the end lays
// out everything in one go.
this.filterPanel.ResumeLayout(false);
((System.ComponentModel.ISupportInitialize)(this.amountEdit.Properties)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.menuManager)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.logoPicture)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.previewPicture)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.NameEdit.Properties)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.lookupRepository)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.statusRepository)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.descriptionRepository)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.textRepository)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.plainTextRepository)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.urlRepository)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.categoryRepository)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
// ResumeLayout(false) lifts the suspension without laying out. PerformLayout then runs a single
// pass that applies the anchors, docking and sizes set above.
this.ResumeLayout(false);
this.PerformLayout();
}
}

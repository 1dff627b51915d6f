/*
 * Shows a Windows Forms window that hosts the DevExpress end-user report designer for one report
 * layout file bound to a caller-supplied DataSet. The constructor builds the whole designer UI
 * through InitializeComponent and then stores the file path and data. The Load handler reads those
 * fields to build and open the report. The bar manager, the dock manager and every tool panel are
 * pointed at the same designPanel, so menus, toolbars and panels all act on whichever report that
 * panel has open. If loading fails, the window reports the error and closes itself.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;

/// <summary>
/// Sealed form. All of its state is the two values passed to the constructor plus the designer
/// controls created in InitializeComponent.
/// </summary>
public sealed class ReportDesignerForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Only held here; Load assigns it as the report's DataSource, so the designer sees the
    /// caller's tables.
    /// </summary>
    private DataSet dataSet;
    /// <summary>
    /// Links the menus, toolbars, font and zoom editors, the status hint and the dock manager to
    /// designPanel, so command items act on the open report.
    /// </summary>
    private DevExpress.XtraReports.UserDesigner.XRDesignBarManager designBarManager;
    private DevExpress.XtraBars.Bar mainToolbar;
    private DevExpress.XtraReports.UserDesigner.DesignBar mainMenu;
    private DevExpress.XtraBars.BarSubItem fileMenuItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem newReportItem;
    /// <summary>
    /// Bound in InitializeComponent to the Close command, captioned "C&amp;lose" with Ctrl+W.
    /// </summary>
    private DevExpress.XtraReports.UserDesigner.CommandBarItem newReportWizardItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem openFileItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem saveFileItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem saveFileAsItem;
    /// <summary>
    /// Bound in InitializeComponent to the NewReportWizard command, captioned "Open New Report
    /// Wizard...".
    /// </summary>
    private DevExpress.XtraReports.UserDesigner.CommandBarItem exitItem;
    private DevExpress.XtraBars.BarSubItem editMenuItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem undoItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem redoItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem cutItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem copyItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem pasteItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem deleteItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem selectAllItem;
    private DevExpress.XtraBars.BarSubItem viewMenuItem;
    private DevExpress.XtraReports.UserDesigner.BarReportTabButtonsListItem reportTabsListItem;
    private DevExpress.XtraBars.BarSubItem toolbarsMenuItem;
    private DevExpress.XtraReports.UserDesigner.XRBarToolbarsListItem toolbarsListItem;
    private DevExpress.XtraBars.BarSubItem panelsMenuItem;
    private DevExpress.XtraReports.UserDesigner.BarDockPanelsListItem dockPanelsListItem;
    private DevExpress.XtraBars.BarSubItem formatMenuItem;
    /// <summary>
    /// Bound in InitializeComponent to the BackColor command, captioned "Set Back Color".
    /// </summary>
    private DevExpress.XtraReports.UserDesigner.CommandColorBarItem foreColorItem;
    /// <summary>
    /// Bound in InitializeComponent to the ForeColor command, captioned "Set Fore Color".
    /// </summary>
    private DevExpress.XtraReports.UserDesigner.CommandColorBarItem backColorItem;
    private DevExpress.XtraBars.BarSubItem fontMenuItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem fontBoldItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem fontItalicItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem fontUnderlineItem;
    private DevExpress.XtraBars.BarSubItem justifyMenuItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem justifyLeftItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem justifyCenterItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem justifyRightItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem justifyJustifyItem;
    private DevExpress.XtraBars.BarSubItem alignMenuItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem alignLeftItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem alignVerticalCentersItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem alignRightItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem alignTopItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem alignHorizontalCentersItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem alignBottomItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem alignToGridItem;
    private DevExpress.XtraBars.BarSubItem sameSizeMenuItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem sizeToControlWidthItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem sizeToGridItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem sizeToControlHeightItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem sizeToControlItem;
    private DevExpress.XtraBars.BarSubItem horizontalSpacingMenuItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem horizSpaceMakeEqualItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem horizSpaceIncreaseItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem horizSpaceDecreaseItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem horizSpaceConcatenateItem;
    private DevExpress.XtraBars.BarSubItem verticalSpacingMenuItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem vertSpaceMakeEqualItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem vertSpaceIncreaseItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem vertSpaceDecreaseItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem vertSpaceConcatenateItem;
    private DevExpress.XtraBars.BarSubItem centerMenuItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem centerHorizontallyItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem centerVerticallyItem;
    private DevExpress.XtraBars.BarSubItem orderMenuItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem bringToFrontItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem sendToBackItem;
    private DevExpress.XtraReports.UserDesigner.DesignBar standardBar;
    private DevExpress.XtraReports.UserDesigner.DesignBar formattingBar;
    private DevExpress.XtraBars.BarEditItem fontNameEditItem;
    private DevExpress.XtraReports.UserDesigner.RecentlyUsedItemsComboBox fontNameRepositoryItem;
    private DevExpress.XtraBars.BarEditItem fontSizeEditItem;
    private DevExpress.XtraReports.UserDesigner.DesignRepositoryItemComboBox fontSizeRepositoryItem;
    private DevExpress.XtraReports.UserDesigner.DesignBar layoutBar;
    private DevExpress.XtraReports.UserDesigner.DesignBar statusBar;
    private DevExpress.XtraBars.BarStaticItem hintStaticItem;
    private DevExpress.XtraBars.Bar zoomBar;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem zoomOutItem;
    private DevExpress.XtraReports.UserDesigner.XRZoomBarEditItem zoomItem;
    private DevExpress.XtraReports.UserDesigner.DesignRepositoryItemComboBox zoomRepositoryItem;
    private DevExpress.XtraReports.UserDesigner.CommandBarItem zoomInItem;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    /// <summary>
    /// Hosts the right and bottom panel groups. It is tied to designPanel so each panel shows data
    /// for the open report.
    /// </summary>
    private XRDesignDockManager designDockManager;
    /// <summary>
    /// The design surface. Load passes the report here, and every bar and dock panel refers to it.
    /// </summary>
    private XRDesignPanel designPanel;
    private DockPanel bottomPanelContainer;
    private GroupAndSortDockPanel groupAndSortDockPanel;
    private DesignControlContainer groupAndSortContainer;
    private ErrorListDockPanel errorListDockPanel;
    private DesignControlContainer errorListContainer;
    private DockPanel rightPanelContainer;
    private DockPanel explorerPanelContainer;
    private ReportExplorerDockPanel reportExplorerDockPanel;
    private DesignControlContainer reportExplorerContainer;
    private FieldListDockPanel fieldListDockPanel;
    private DesignControlContainer fieldListContainer;
    private PropertyGridDockPanel propertyGridDockPanel;
    private DesignControlContainer propertyGridContainer;
    /// <summary>
    /// Registered as a hidden panel, so the toolbox starts hidden until shown from the View &gt;
    /// All Panels list.
    /// </summary>
    private ToolBoxDockPanel toolBoxDockPanel;
    private DesignControlContainer toolBoxContainer;

    /// <summary>
    /// Set by the constructor. Load uses it both to read the layout and as the panel's FileName.
    /// </summary>
    string layoutFileName = string.Empty;
    /// <summary>
    /// Dispose only disposes this when it is non-null.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// InitializeComponent runs first and subscribes the Load handler. The fields are stored
    /// afterwards but before Load fires, so the handler sees them. No argument is validated here;
    /// bad input only surfaces in Load.
    /// </summary>
    public ReportDesignerForm(string fileName, DataSet dataSet)
    {
        InitializeComponent();
        this.layoutFileName = fileName;
        this.dataSet = dataSet;
    }

    void ReportDesignerForm_Load(object sender, EventArgs e)
    {
        try
        {
            var report = new DevExpress.XtraReports.UI.XtraReport();
            // A missing or unreadable file throws here, before anything reaches the designer, and
            // control goes to the catch block.
            report.LoadLayout(this.layoutFileName);
            // Assigned after LoadLayout, so the caller's DataSet replaces whatever data source the
            // loaded layout set.
            report.DataSource = dataSet;
            // Suppresses the printing system's margins warning for this report.
            report.PrintingSystem.ShowMarginsWarning = false;
            // Once the panel holds the report, the bar and dock managers bound to it start acting
            // on this report.
            this.designPanel.OpenReport(report);
            // Gives the panel the same path the layout was read from.
            this.designPanel.FileName = this.layoutFileName;
            // Replaces the window caption with the fixed prefix set in InitializeComponent
            // followed by the layout path.
            this.Text = "Требования банка - Resto.Front.Api.SDK v." + layoutFileName;
        }
        catch (System.Exception error)
        {
            // Any exception from the steps above lands here. The fixed text, a newline and
            // error.Message are shown under the caption from Messages.Caption.
            MessageBox.Show("Ошибка отображения печатной формы:\n" + error.Message, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Closes the window from inside Load, so no half-loaded designer stays open.
            this.Close();
        }
    }

    /// <summary>
    /// Standard dispose pattern; the base form disposes its own controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        bool skip;
        // Skips disposing when called with disposing false or when no components container exists.
        skip = !disposing || components == null;

        if (!skip)
        {
            components.Dispose();
        }
        // Always runs, whichever branch was taken above.
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the designer UI. It creates every bar item, bar and dock panel, then calls BeginInit
    /// and SuspendLayout on them so all settings apply together at EndInit and ResumeLayout. Most
    /// command items start disabled. MaxItemId is 68, one above the largest item Id of 67. The
    /// left-docked main toolbar is registered through a BarInfo as the standard toolbox bar. The
    /// last step subscribes the Load handler.
    /// </summary>
    void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources;
        var barInfo = new BarInfo();

        resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportDesignerForm));

        this.mainToolbar = new DevExpress.XtraBars.Bar();
        this.designBarManager = new DevExpress.XtraReports.UserDesigner.XRDesignBarManager();
        this.mainMenu = new DevExpress.XtraReports.UserDesigner.DesignBar();
        this.fileMenuItem = new DevExpress.XtraBars.BarSubItem();
        this.newReportItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.newReportWizardItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.openFileItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.saveFileItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.saveFileAsItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.exitItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.editMenuItem = new DevExpress.XtraBars.BarSubItem();
        this.undoItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.redoItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.cutItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.copyItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.pasteItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.deleteItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.selectAllItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.viewMenuItem = new DevExpress.XtraBars.BarSubItem();
        this.reportTabsListItem = new DevExpress.XtraReports.UserDesigner.BarReportTabButtonsListItem();
        this.toolbarsMenuItem = new DevExpress.XtraBars.BarSubItem();
        this.toolbarsListItem = new DevExpress.XtraReports.UserDesigner.XRBarToolbarsListItem();
        this.panelsMenuItem = new DevExpress.XtraBars.BarSubItem();
        this.dockPanelsListItem = new DevExpress.XtraReports.UserDesigner.BarDockPanelsListItem();
        this.formatMenuItem = new DevExpress.XtraBars.BarSubItem();
        this.foreColorItem = new DevExpress.XtraReports.UserDesigner.CommandColorBarItem();
        this.backColorItem = new DevExpress.XtraReports.UserDesigner.CommandColorBarItem();
        this.fontMenuItem = new DevExpress.XtraBars.BarSubItem();
        this.fontBoldItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.fontItalicItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.fontUnderlineItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.justifyMenuItem = new DevExpress.XtraBars.BarSubItem();
        this.justifyLeftItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.justifyCenterItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.justifyRightItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.justifyJustifyItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.alignMenuItem = new DevExpress.XtraBars.BarSubItem();
        this.alignLeftItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.alignVerticalCentersItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.alignRightItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.alignTopItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.alignHorizontalCentersItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.alignBottomItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.alignToGridItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.sameSizeMenuItem = new DevExpress.XtraBars.BarSubItem();
        this.sizeToControlWidthItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.sizeToGridItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.sizeToControlHeightItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.sizeToControlItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.horizontalSpacingMenuItem = new DevExpress.XtraBars.BarSubItem();
        this.horizSpaceMakeEqualItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.horizSpaceIncreaseItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.horizSpaceDecreaseItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.horizSpaceConcatenateItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.verticalSpacingMenuItem = new DevExpress.XtraBars.BarSubItem();
        this.vertSpaceMakeEqualItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.vertSpaceIncreaseItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.vertSpaceDecreaseItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.vertSpaceConcatenateItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.centerMenuItem = new DevExpress.XtraBars.BarSubItem();
        this.centerHorizontallyItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.centerVerticallyItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.orderMenuItem = new DevExpress.XtraBars.BarSubItem();
        this.bringToFrontItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.sendToBackItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.standardBar = new DevExpress.XtraReports.UserDesigner.DesignBar();
        this.formattingBar = new DevExpress.XtraReports.UserDesigner.DesignBar();
        this.fontNameEditItem = new DevExpress.XtraBars.BarEditItem();
        this.fontNameRepositoryItem = new DevExpress.XtraReports.UserDesigner.RecentlyUsedItemsComboBox();
        this.fontSizeEditItem = new DevExpress.XtraBars.BarEditItem();
        this.fontSizeRepositoryItem = new DevExpress.XtraReports.UserDesigner.DesignRepositoryItemComboBox();
        this.layoutBar = new DevExpress.XtraReports.UserDesigner.DesignBar();
        this.statusBar = new DevExpress.XtraReports.UserDesigner.DesignBar();
        this.hintStaticItem = new DevExpress.XtraBars.BarStaticItem();
        this.zoomBar = new DevExpress.XtraBars.Bar();
        this.zoomOutItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.zoomItem = new DevExpress.XtraReports.UserDesigner.XRZoomBarEditItem();
        this.zoomRepositoryItem = new DevExpress.XtraReports.UserDesigner.DesignRepositoryItemComboBox();
        this.zoomInItem = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
        this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
        this.designDockManager = new DevExpress.XtraReports.UserDesigner.XRDesignDockManager();
        this.toolBoxDockPanel = new DevExpress.XtraReports.UserDesigner.ToolBoxDockPanel();
        this.toolBoxContainer = new DevExpress.XtraReports.UserDesigner.DesignControlContainer();
        this.designPanel = new DevExpress.XtraReports.UserDesigner.XRDesignPanel();
        this.rightPanelContainer = new DevExpress.XtraBars.Docking.DockPanel();
        this.explorerPanelContainer = new DevExpress.XtraBars.Docking.DockPanel();
        this.reportExplorerDockPanel = new DevExpress.XtraReports.UserDesigner.ReportExplorerDockPanel();
        this.reportExplorerContainer = new DevExpress.XtraReports.UserDesigner.DesignControlContainer();
        this.fieldListDockPanel = new DevExpress.XtraReports.UserDesigner.FieldListDockPanel();
        this.fieldListContainer = new DevExpress.XtraReports.UserDesigner.DesignControlContainer();
        this.propertyGridDockPanel = new DevExpress.XtraReports.UserDesigner.PropertyGridDockPanel();
        this.propertyGridContainer = new DevExpress.XtraReports.UserDesigner.DesignControlContainer();
        this.bottomPanelContainer = new DevExpress.XtraBars.Docking.DockPanel();
        this.groupAndSortDockPanel = new DevExpress.XtraReports.UserDesigner.GroupAndSortDockPanel();
        this.groupAndSortContainer = new DevExpress.XtraReports.UserDesigner.DesignControlContainer();
        this.errorListDockPanel = new DevExpress.XtraReports.UserDesigner.ErrorListDockPanel();
        this.errorListContainer = new DevExpress.XtraReports.UserDesigner.DesignControlContainer();
        ((System.ComponentModel.ISupportInitialize)(this.designBarManager)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.fontNameRepositoryItem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.fontSizeRepositoryItem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.zoomRepositoryItem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.designDockManager)).BeginInit();
        this.toolBoxDockPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.designPanel)).BeginInit();
        this.rightPanelContainer.SuspendLayout();
        this.explorerPanelContainer.SuspendLayout();
        this.reportExplorerDockPanel.SuspendLayout();
        this.fieldListDockPanel.SuspendLayout();
        this.propertyGridDockPanel.SuspendLayout();
        this.bottomPanelContainer.SuspendLayout();
        this.groupAndSortDockPanel.SuspendLayout();
        this.errorListDockPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // mainToolbar
        // 
        this.mainToolbar.BarName = "Main Toolbar";
        this.mainToolbar.DockCol = 0;
        this.mainToolbar.DockRow = 0;
        this.mainToolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Left;
        this.mainToolbar.OptionsBar.AllowQuickCustomization = false;
        this.mainToolbar.Text = "Main Toolbar";
        // 
        // designBarManager.BarInfos
        // 
        barInfo.Bar = this.mainToolbar;
        barInfo.ToolboxType = DevExpress.XtraReports.UserDesigner.ToolboxType.Standard;
        this.designBarManager.BarInfos.AddRange(new DevExpress.XtraReports.UserDesigner.BarInfo[] {
        barInfo});
        // 
        // designBarManager.Bars
        // 
        this.designBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
        this.mainMenu,
        this.standardBar,
        this.formattingBar,
        this.layoutBar,
        this.statusBar,
        this.zoomBar,
        this.mainToolbar});
        // 
        // designBarManager.DockControls
        // 
        this.designBarManager.DockControls.Add(this.barDockControlTop);
        this.designBarManager.DockControls.Add(this.barDockControlBottom);
        this.designBarManager.DockControls.Add(this.barDockControlLeft);
        this.designBarManager.DockControls.Add(this.barDockControlRight);
        // 
        // designBarManager.DockManager
        // 
        this.designBarManager.DockManager = this.designDockManager;
        // 
        // designBarManager.FontName / FontSize
        // 
        this.designBarManager.FontNameBox = this.fontNameRepositoryItem;
        this.designBarManager.FontNameEdit = this.fontNameEditItem;
        this.designBarManager.FontSizeBox = this.fontSizeRepositoryItem;
        this.designBarManager.FontSizeEdit = this.fontSizeEditItem;
        // 
        // designBarManager.Form
        // 
        this.designBarManager.Form = this;
        this.designBarManager.FormattingToolbar = this.formattingBar;
        this.designBarManager.HintStaticItem = this.hintStaticItem;
        this.designBarManager.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("kdo.ImageStream")));
        // 
        // designBarManager.Items
        // 
        this.designBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
        this.fontNameEditItem,
        this.fontSizeEditItem,
        this.fontBoldItem,
        this.fontItalicItem,
        this.fontUnderlineItem,
        this.foreColorItem,
        this.backColorItem,
        this.justifyLeftItem,
        this.justifyCenterItem,
        this.justifyRightItem,
        this.justifyJustifyItem,
        this.alignToGridItem,
        this.alignLeftItem,
        this.alignVerticalCentersItem,
        this.alignRightItem,
        this.alignTopItem,
        this.alignHorizontalCentersItem,
        this.alignBottomItem,
        this.sizeToControlWidthItem,
        this.sizeToGridItem,
        this.sizeToControlHeightItem,
        this.sizeToControlItem,
        this.horizSpaceMakeEqualItem,
        this.horizSpaceIncreaseItem,
        this.horizSpaceDecreaseItem,
        this.horizSpaceConcatenateItem,
        this.vertSpaceMakeEqualItem,
        this.vertSpaceIncreaseItem,
        this.vertSpaceDecreaseItem,
        this.vertSpaceConcatenateItem,
        this.centerHorizontallyItem,
        this.centerVerticallyItem,
        this.bringToFrontItem,
        this.sendToBackItem,
        this.newReportItem,
        this.openFileItem,
        this.saveFileItem,
        this.cutItem,
        this.copyItem,
        this.pasteItem,
        this.undoItem,
        this.redoItem,
        this.hintStaticItem,
        this.fileMenuItem,
        this.editMenuItem,
        this.viewMenuItem,
        this.reportTabsListItem,
        this.toolbarsMenuItem,
        this.toolbarsListItem,
        this.panelsMenuItem,
        this.dockPanelsListItem,
        this.formatMenuItem,
        this.fontMenuItem,
        this.justifyMenuItem,
        this.alignMenuItem,
        this.sameSizeMenuItem,
        this.horizontalSpacingMenuItem,
        this.verticalSpacingMenuItem,
        this.centerMenuItem,
        this.orderMenuItem,
        this.newReportWizardItem,
        this.saveFileAsItem,
        this.exitItem,
        this.deleteItem,
        this.selectAllItem,
        this.zoomOutItem,
        this.zoomItem,
        this.zoomInItem});
        // 
        // designBarManager.LayoutToolbar
        // 
        this.designBarManager.LayoutToolbar = this.layoutBar;
        // 
        // designBarManager.MainMenu
        // 
        this.designBarManager.MainMenu = this.mainMenu;
        // 
        // designBarManager.MaxItemId
        // 
        this.designBarManager.MaxItemId = 68;
        // 
        // designBarManager.RepositoryItems
        // 
        this.designBarManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.fontNameRepositoryItem,
        this.fontSizeRepositoryItem,
        this.zoomRepositoryItem});
        // 
        // designBarManager.StatusBar
        // 
        this.designBarManager.StatusBar = this.statusBar;
        // 
        // designBarManager.Toolbar
        // 
        this.designBarManager.Toolbar = this.standardBar;
        // 
        // designBarManager.Updates
        // 
        this.designBarManager.Updates.AddRange(new string[] {
        "Main Toolbar"});
        // 
        // designBarManager.XRDesignPanel
        // 
        this.designBarManager.XRDesignPanel = this.designPanel;
        // 
        // designBarManager.ZoomItem
        // 
        this.designBarManager.ZoomItem = this.zoomItem;
        //
        // mainMenu
        // 
        this.mainMenu.BarName = "Menu";
        this.mainMenu.DockCol = 0;
        this.mainMenu.DockRow = 0;
        this.mainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
        this.mainMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.fileMenuItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.editMenuItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.viewMenuItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.formatMenuItem)});
        this.mainMenu.OptionsBar.MultiLine = true;
        this.mainMenu.OptionsBar.UseWholeRow = true;
        this.mainMenu.Text = "Menu";
        // 
        // fileMenuItem
        // 
        this.fileMenuItem.Caption = "&File";
        this.fileMenuItem.Id = 43;
        this.fileMenuItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.newReportItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.newReportWizardItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.openFileItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.saveFileItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.saveFileAsItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.exitItem, true)});
        this.fileMenuItem.Name = "fileMenuItem";
        // 
        // newReportItem
        // 
        this.newReportItem.Caption = "New";
        this.newReportItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.NewReport;
        this.newReportItem.Hint = "New report";
        this.newReportItem.Id = 34;
        this.newReportItem.ImageIndex = 9;
        this.newReportItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N))));
        this.newReportItem.Name = "newReportItem";
        // 
        // newReportWizardItem
        // 
        this.newReportWizardItem.Caption = "C&lose";
        this.newReportWizardItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.Close;
        this.newReportWizardItem.Hint = "Close current document";
        this.newReportWizardItem.Id = 60;
        this.newReportWizardItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W))));
        this.newReportWizardItem.Name = "newReportWizardItem";
        // 
        // openFileItem
        // 
        this.openFileItem.Caption = "&Open";
        this.openFileItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.OpenFile;
        this.openFileItem.Hint = "Open report file";
        this.openFileItem.Id = 35;
        this.openFileItem.ImageIndex = 10;
        this.openFileItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O))));
        this.openFileItem.Name = "openFileItem";
        // 
        // saveFileItem
        // 
        this.saveFileItem.Caption = "&Save";
        this.saveFileItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.SaveFile;
        this.saveFileItem.Enabled = false;
        this.saveFileItem.Hint = "Save current document";
        this.saveFileItem.Id = 36;
        this.saveFileItem.ImageIndex = 11;
        this.saveFileItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S))));
        this.saveFileItem.Name = "saveFileItem";
        // 
        // saveFileAsItem
        // 
        this.saveFileAsItem.Caption = "&Save As...";
        this.saveFileAsItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.SaveFileAs;
        this.saveFileAsItem.Enabled = false;
        this.saveFileAsItem.Hint = "Save current document to a different location";
        this.saveFileAsItem.Id = 61;
        this.saveFileAsItem.Name = "saveFileAsItem";
        // 
        // exitItem
        // 
        this.exitItem.Caption = "Open New Report Wizard...";
        this.exitItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.NewReportWizard;
        this.exitItem.Hint = "Open New Report Wizard...";
        this.exitItem.Id = 62;
        this.exitItem.Name = "exitItem";
        // 
        // editMenuItem
        // 
        this.editMenuItem.Caption = "&Edit";
        this.editMenuItem.Id = 44;
        this.editMenuItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.undoItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.redoItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.cutItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.copyItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.pasteItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.deleteItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.selectAllItem, true)});
        this.editMenuItem.Name = "editMenuItem";
        // 
        // undoItem
        // 
        this.undoItem.Caption = "&Undo";
        this.undoItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.Undo;
        this.undoItem.Enabled = false;
        this.undoItem.Hint = "Undo";
        this.undoItem.Id = 40;
        this.undoItem.ImageIndex = 15;
        this.undoItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z))));
        this.undoItem.Name = "undoItem";
        // 
        // redoItem
        // 
        this.redoItem.Caption = "&Redo";
        this.redoItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.Redo;
        this.redoItem.Enabled = false;
        this.redoItem.Hint = "Redo";
        this.redoItem.Id = 41;
        this.redoItem.ImageIndex = 16;
        this.redoItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y))));
        this.redoItem.Name = "redoItem";
        // 
        // cutItem
        // 
        this.cutItem.Caption = "Cu&t";
        this.cutItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.Cut;
        this.cutItem.Enabled = false;
        this.cutItem.Hint = "Cut";
        this.cutItem.Id = 37;
        this.cutItem.ImageIndex = 12;
        this.cutItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X))));
        this.cutItem.Name = "cutItem";
        // 
        // copyItem
        // 
        this.copyItem.Caption = "&Copy";
        this.copyItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.Copy;
        this.copyItem.Enabled = false;
        this.copyItem.Hint = "Copy";
        this.copyItem.Id = 38;
        this.copyItem.ImageIndex = 13;
        this.copyItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C))));
        this.copyItem.Name = "copyItem";
        // 
        // pasteItem
        // 
        this.pasteItem.Caption = "&Paste";
        this.pasteItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.Paste;
        this.pasteItem.Enabled = false;
        this.pasteItem.Hint = "Paste";
        this.pasteItem.Id = 39;
        this.pasteItem.ImageIndex = 14;
        this.pasteItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V))));
        this.pasteItem.Name = "pasteItem";
        // 
        // deleteItem
        // 
        this.deleteItem.Caption = "C&lear";
        this.deleteItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.Delete;
        this.deleteItem.Enabled = false;
        this.deleteItem.Hint = "Delete";
        this.deleteItem.Id = 63;
        this.deleteItem.Name = "deleteItem";
        // 
        // selectAllItem
        // 
        this.selectAllItem.Caption = "Select &All";
        this.selectAllItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.SelectAll;
        this.selectAllItem.Enabled = false;
        this.selectAllItem.Hint = "Select all controls in the container";
        this.selectAllItem.Id = 64;
        this.selectAllItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A))));
        this.selectAllItem.Name = "selectAllItem";
        // 
        // viewMenuItem
        // 
        this.viewMenuItem.Caption = "&View";
        this.viewMenuItem.Id = 45;
        this.viewMenuItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.reportTabsListItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.toolbarsMenuItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.panelsMenuItem, true)});
        this.viewMenuItem.Name = "viewMenuItem";
        // 
        // reportTabsListItem
        // 
        this.reportTabsListItem.Caption = "Report Layouts";
        this.reportTabsListItem.Id = 46;
        this.reportTabsListItem.Name = "reportTabsListItem";
        // 
        // toolbarsMenuItem
        // 
        this.toolbarsMenuItem.Caption = "&Toolbars";
        this.toolbarsMenuItem.Id = 47;
        this.toolbarsMenuItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.toolbarsListItem)});
        this.toolbarsMenuItem.Name = "toolbarsMenuItem";
        // 
        // toolbarsListItem
        // 
        this.toolbarsListItem.Caption = "&Toolbars";
        this.toolbarsListItem.Id = 48;
        this.toolbarsListItem.Name = "toolbarsListItem";
        // 
        // panelsMenuItem
        // 
        this.panelsMenuItem.Caption = "&All Panels";
        this.panelsMenuItem.Id = 49;
        this.panelsMenuItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.dockPanelsListItem)});
        this.panelsMenuItem.Name = "panelsMenuItem";
        // 
        // dockPanelsListItem
        // 
        this.dockPanelsListItem.Caption = "&All Panels";
        this.dockPanelsListItem.Id = 50;
        this.dockPanelsListItem.Name = "dockPanelsListItem";
        this.dockPanelsListItem.ShowCustomizationItem = false;
        this.dockPanelsListItem.ShowDockPanels = true;
        this.dockPanelsListItem.ShowToolbars = false;
        // 
        // formatMenuItem
        // 
        this.formatMenuItem.Caption = "F&ormat";
        this.formatMenuItem.Id = 51;
        this.formatMenuItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.foreColorItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.backColorItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.fontMenuItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.justifyMenuItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.alignMenuItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.sameSizeMenuItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.horizontalSpacingMenuItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.verticalSpacingMenuItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.centerMenuItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.orderMenuItem, true)});
        this.formatMenuItem.Name = "formatMenuItem";
        // 
        // foreColorItem
        // 
        this.foreColorItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
        this.foreColorItem.Caption = "Set Back Color";
        this.foreColorItem.CloseSubMenuOnClick = false;
        this.foreColorItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.BackColor;
        this.foreColorItem.Enabled = false;
        this.foreColorItem.Glyph = ((System.Drawing.Image)(resources.GetObject("ken.Glyph")));
        this.foreColorItem.Hint = "Set back color";
        this.foreColorItem.Id = 5;
        this.foreColorItem.Name = "foreColorItem";
        // 
        // backColorItem
        // 
        this.backColorItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
        this.backColorItem.Caption = "Set Fore Color";
        this.backColorItem.CloseSubMenuOnClick = false;
        this.backColorItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.ForeColor;
        this.backColorItem.Enabled = false;
        this.backColorItem.Glyph = ((System.Drawing.Image)(resources.GetObject("keo.Glyph")));
        this.backColorItem.Hint = "Set fore color";
        this.backColorItem.Id = 6;
        this.backColorItem.Name = "backColorItem";
        // 
        // fontMenuItem
        // 
        this.fontMenuItem.Caption = "&Font";
        this.fontMenuItem.Id = 52;
        this.fontMenuItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.fontBoldItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.fontItalicItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.fontUnderlineItem)});
        this.fontMenuItem.Name = "fontMenuItem";
        // 
        // fontBoldItem
        // 
        this.fontBoldItem.Caption = "&Bold";
        this.fontBoldItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.FontBold;
        this.fontBoldItem.Enabled = false;
        this.fontBoldItem.Hint = "Bold";
        this.fontBoldItem.Id = 2;
        this.fontBoldItem.ImageIndex = 0;
        this.fontBoldItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B))));
        this.fontBoldItem.Name = "fontBoldItem";
        // 
        // fontItalicItem
        // 
        this.fontItalicItem.Caption = "&Italic";
        this.fontItalicItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.FontItalic;
        this.fontItalicItem.Enabled = false;
        this.fontItalicItem.Hint = "Italic";
        this.fontItalicItem.Id = 3;
        this.fontItalicItem.ImageIndex = 1;
        this.fontItalicItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I))));
        this.fontItalicItem.Name = "fontItalicItem";
        // 
        // fontUnderlineItem
        // 
        this.fontUnderlineItem.Caption = "&Underline";
        this.fontUnderlineItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.FontUnderline;
        this.fontUnderlineItem.Enabled = false;
        this.fontUnderlineItem.Hint = "Underline";
        this.fontUnderlineItem.Id = 4;
        this.fontUnderlineItem.ImageIndex = 2;
        this.fontUnderlineItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U))));
        this.fontUnderlineItem.Name = "fontUnderlineItem";
        // 
        // justifyMenuItem
        // 
        this.justifyMenuItem.Caption = "&Justify";
        this.justifyMenuItem.Id = 53;
        this.justifyMenuItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.justifyLeftItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.justifyCenterItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.justifyRightItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.justifyJustifyItem)});
        this.justifyMenuItem.Name = "justifyMenuItem";
        // 
        // justifyLeftItem
        // 
        this.justifyLeftItem.Caption = "Align Left";
        this.justifyLeftItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.JustifyLeft;
        this.justifyLeftItem.Enabled = false;
        this.justifyLeftItem.Hint = "Align left";
        this.justifyLeftItem.Id = 7;
        this.justifyLeftItem.ImageIndex = 5;
        this.justifyLeftItem.Name = "justifyLeftItem";
        // 
        // justifyCenterItem
        // 
        this.justifyCenterItem.Caption = "Align Center";
        this.justifyCenterItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.JustifyCenter;
        this.justifyCenterItem.Enabled = false;
        this.justifyCenterItem.Hint = "Align center";
        this.justifyCenterItem.Id = 8;
        this.justifyCenterItem.ImageIndex = 6;
        this.justifyCenterItem.Name = "justifyCenterItem";
        // 
        // justifyRightItem
        // 
        this.justifyRightItem.Caption = "Align Right";
        this.justifyRightItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.JustifyRight;
        this.justifyRightItem.Enabled = false;
        this.justifyRightItem.Hint = "Align right";
        this.justifyRightItem.Id = 9;
        this.justifyRightItem.ImageIndex = 7;
        this.justifyRightItem.Name = "justifyRightItem";
        // 
        // justifyJustifyItem
        // 
        this.justifyJustifyItem.Caption = "&Justify";
        this.justifyJustifyItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.JustifyJustify;
        this.justifyJustifyItem.Enabled = false;
        this.justifyJustifyItem.Hint = "Justify";
        this.justifyJustifyItem.Id = 10;
        this.justifyJustifyItem.ImageIndex = 8;
        this.justifyJustifyItem.Name = "justifyJustifyItem";
        // 
        // alignMenuItem
        // 
        this.alignMenuItem.Caption = "&Align";
        this.alignMenuItem.Id = 54;
        this.alignMenuItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.alignLeftItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.alignVerticalCentersItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.alignRightItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.alignTopItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.alignHorizontalCentersItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.alignBottomItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.alignToGridItem, true)});
        this.alignMenuItem.Name = "alignMenuItem";
        // 
        // alignLeftItem
        // 
        this.alignLeftItem.Caption = "Align Lefts";
        this.alignLeftItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.AlignLeft;
        this.alignLeftItem.Enabled = false;
        this.alignLeftItem.Hint = "Align lefts";
        this.alignLeftItem.Id = 12;
        this.alignLeftItem.ImageIndex = 18;
        this.alignLeftItem.Name = "alignLeftItem";
        // 
        // alignVerticalCentersItem
        // 
        this.alignVerticalCentersItem.Caption = "Align Centers";
        this.alignVerticalCentersItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.AlignVerticalCenters;
        this.alignVerticalCentersItem.Enabled = false;
        this.alignVerticalCentersItem.Hint = "Align centers";
        this.alignVerticalCentersItem.Id = 13;
        this.alignVerticalCentersItem.ImageIndex = 19;
        this.alignVerticalCentersItem.Name = "alignVerticalCentersItem";
        // 
        // alignRightItem
        // 
        this.alignRightItem.Caption = "Align Rights";
        this.alignRightItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.AlignRight;
        this.alignRightItem.Enabled = false;
        this.alignRightItem.Hint = "Align rights";
        this.alignRightItem.Id = 14;
        this.alignRightItem.ImageIndex = 20;
        this.alignRightItem.Name = "alignRightItem";
        // 
        // alignTopItem
        // 
        this.alignTopItem.Caption = "Align Tops";
        this.alignTopItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.AlignTop;
        this.alignTopItem.Enabled = false;
        this.alignTopItem.Hint = "Align tops";
        this.alignTopItem.Id = 15;
        this.alignTopItem.ImageIndex = 21;
        this.alignTopItem.Name = "alignTopItem";
        // 
        // alignHorizontalCentersItem
        // 
        this.alignHorizontalCentersItem.Caption = "Align Middles";
        this.alignHorizontalCentersItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.AlignHorizontalCenters;
        this.alignHorizontalCentersItem.Enabled = false;
        this.alignHorizontalCentersItem.Hint = "Align middles";
        this.alignHorizontalCentersItem.Id = 16;
        this.alignHorizontalCentersItem.ImageIndex = 22;
        this.alignHorizontalCentersItem.Name = "alignHorizontalCentersItem";
        // 
        // alignBottomItem
        // 
        this.alignBottomItem.Caption = "Align Bottoms";
        this.alignBottomItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.AlignBottom;
        this.alignBottomItem.Enabled = false;
        this.alignBottomItem.Hint = "Align bottoms";
        this.alignBottomItem.Id = 17;
        this.alignBottomItem.ImageIndex = 23;
        this.alignBottomItem.Name = "alignBottomItem";
        // 
        // alignToGridItem
        // 
        this.alignToGridItem.Caption = "Align to Grid";
        this.alignToGridItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.AlignToGrid;
        this.alignToGridItem.Enabled = false;
        this.alignToGridItem.Hint = "Align to grid";
        this.alignToGridItem.Id = 11;
        this.alignToGridItem.ImageIndex = 17;
        this.alignToGridItem.Name = "alignToGridItem";
        // 
        // sameSizeMenuItem
        // 
        this.sameSizeMenuItem.Caption = "&Make Same Size";
        this.sameSizeMenuItem.Id = 55;
        this.sameSizeMenuItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.sizeToControlWidthItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.sizeToGridItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.sizeToControlHeightItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.sizeToControlItem)});
        this.sameSizeMenuItem.Name = "sameSizeMenuItem";
        // 
        // sizeToControlWidthItem
        // 
        this.sizeToControlWidthItem.Caption = "Make Same Width";
        this.sizeToControlWidthItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.SizeToControlWidth;
        this.sizeToControlWidthItem.Enabled = false;
        this.sizeToControlWidthItem.Hint = "Make same width";
        this.sizeToControlWidthItem.Id = 18;
        this.sizeToControlWidthItem.ImageIndex = 24;
        this.sizeToControlWidthItem.Name = "sizeToControlWidthItem";
        // 
        // sizeToGridItem
        // 
        this.sizeToGridItem.Caption = "Size to Grid";
        this.sizeToGridItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.SizeToGrid;
        this.sizeToGridItem.Enabled = false;
        this.sizeToGridItem.Hint = "Size to grid";
        this.sizeToGridItem.Id = 19;
        this.sizeToGridItem.ImageIndex = 25;
        this.sizeToGridItem.Name = "sizeToGridItem";
        // 
        // sizeToControlHeightItem
        // 
        this.sizeToControlHeightItem.Caption = "Make Same Height";
        this.sizeToControlHeightItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.SizeToControlHeight;
        this.sizeToControlHeightItem.Enabled = false;
        this.sizeToControlHeightItem.Hint = "Make same height";
        this.sizeToControlHeightItem.Id = 20;
        this.sizeToControlHeightItem.ImageIndex = 26;
        this.sizeToControlHeightItem.Name = "sizeToControlHeightItem";
        // 
        // sizeToControlItem
        // 
        this.sizeToControlItem.Caption = "Make Same Size";
        this.sizeToControlItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.SizeToControl;
        this.sizeToControlItem.Enabled = false;
        this.sizeToControlItem.Hint = "Make same size";
        this.sizeToControlItem.Id = 21;
        this.sizeToControlItem.ImageIndex = 27;
        this.sizeToControlItem.Name = "sizeToControlItem";
        // 
        // horizontalSpacingMenuItem
        // 
        this.horizontalSpacingMenuItem.Caption = "&Horizontal Spacing";
        this.horizontalSpacingMenuItem.Id = 56;
        this.horizontalSpacingMenuItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.horizSpaceMakeEqualItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.horizSpaceIncreaseItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.horizSpaceDecreaseItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.horizSpaceConcatenateItem)});
        this.horizontalSpacingMenuItem.Name = "horizontalSpacingMenuItem";
        // 
        // horizSpaceMakeEqualItem
        // 
        this.horizSpaceMakeEqualItem.Caption = "Make Equal";
        this.horizSpaceMakeEqualItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.HorizSpaceMakeEqual;
        this.horizSpaceMakeEqualItem.Enabled = false;
        this.horizSpaceMakeEqualItem.Hint = "Make horizontal spacing equal";
        this.horizSpaceMakeEqualItem.Id = 22;
        this.horizSpaceMakeEqualItem.ImageIndex = 28;
        this.horizSpaceMakeEqualItem.Name = "horizSpaceMakeEqualItem";
        // 
        // horizSpaceIncreaseItem
        // 
        this.horizSpaceIncreaseItem.Caption = "Increase";
        this.horizSpaceIncreaseItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.HorizSpaceIncrease;
        this.horizSpaceIncreaseItem.Enabled = false;
        this.horizSpaceIncreaseItem.Hint = "Increase horizontal spacing";
        this.horizSpaceIncreaseItem.Id = 23;
        this.horizSpaceIncreaseItem.ImageIndex = 29;
        this.horizSpaceIncreaseItem.Name = "horizSpaceIncreaseItem";
        // 
        // horizSpaceDecreaseItem
        // 
        this.horizSpaceDecreaseItem.Caption = "Decrease";
        this.horizSpaceDecreaseItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.HorizSpaceDecrease;
        this.horizSpaceDecreaseItem.Enabled = false;
        this.horizSpaceDecreaseItem.Hint = "Decrease horizontal spacing";
        this.horizSpaceDecreaseItem.Id = 24;
        this.horizSpaceDecreaseItem.ImageIndex = 30;
        this.horizSpaceDecreaseItem.Name = "horizSpaceDecreaseItem";
        // 
        // horizSpaceConcatenateItem
        // 
        this.horizSpaceConcatenateItem.Caption = "Remove";
        this.horizSpaceConcatenateItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.HorizSpaceConcatenate;
        this.horizSpaceConcatenateItem.Enabled = false;
        this.horizSpaceConcatenateItem.Hint = "Remove horizontal spacing";
        this.horizSpaceConcatenateItem.Id = 25;
        this.horizSpaceConcatenateItem.ImageIndex = 31;
        this.horizSpaceConcatenateItem.Name = "horizSpaceConcatenateItem";
        // 
        // verticalSpacingMenuItem
        // 
        this.verticalSpacingMenuItem.Caption = "&Vertical Spacing";
        this.verticalSpacingMenuItem.Id = 57;
        this.verticalSpacingMenuItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.vertSpaceMakeEqualItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.vertSpaceIncreaseItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.vertSpaceDecreaseItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.vertSpaceConcatenateItem)});
        this.verticalSpacingMenuItem.Name = "verticalSpacingMenuItem";
        // 
        // vertSpaceMakeEqualItem
        // 
        this.vertSpaceMakeEqualItem.Caption = "Make Equal";
        this.vertSpaceMakeEqualItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.VertSpaceMakeEqual;
        this.vertSpaceMakeEqualItem.Enabled = false;
        this.vertSpaceMakeEqualItem.Hint = "Make vertical spacing equal";
        this.vertSpaceMakeEqualItem.Id = 26;
        this.vertSpaceMakeEqualItem.ImageIndex = 32;
        this.vertSpaceMakeEqualItem.Name = "vertSpaceMakeEqualItem";
        // 
        // vertSpaceIncreaseItem
        // 
        this.vertSpaceIncreaseItem.Caption = "Increase";
        this.vertSpaceIncreaseItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.VertSpaceIncrease;
        this.vertSpaceIncreaseItem.Enabled = false;
        this.vertSpaceIncreaseItem.Hint = "Increase vertical spacing";
        this.vertSpaceIncreaseItem.Id = 27;
        this.vertSpaceIncreaseItem.ImageIndex = 33;
        this.vertSpaceIncreaseItem.Name = "vertSpaceIncreaseItem";
        // 
        // vertSpaceDecreaseItem
        // 
        this.vertSpaceDecreaseItem.Caption = "Decrease";
        this.vertSpaceDecreaseItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.VertSpaceDecrease;
        this.vertSpaceDecreaseItem.Enabled = false;
        this.vertSpaceDecreaseItem.Hint = "Decrease vertical spacing";
        this.vertSpaceDecreaseItem.Id = 28;
        this.vertSpaceDecreaseItem.ImageIndex = 34;
        this.vertSpaceDecreaseItem.Name = "vertSpaceDecreaseItem";
        // 
        // vertSpaceConcatenateItem
        // 
        this.vertSpaceConcatenateItem.Caption = "Remove";
        this.vertSpaceConcatenateItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.VertSpaceConcatenate;
        this.vertSpaceConcatenateItem.Enabled = false;
        this.vertSpaceConcatenateItem.Hint = "Remove vertical spacing";
        this.vertSpaceConcatenateItem.Id = 29;
        this.vertSpaceConcatenateItem.ImageIndex = 35;
        this.vertSpaceConcatenateItem.Name = "vertSpaceConcatenateItem";
        // 
        // centerMenuItem
        // 
        this.centerMenuItem.Caption = "&Center in Form";
        this.centerMenuItem.Id = 58;
        this.centerMenuItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.centerHorizontallyItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.centerVerticallyItem)});
        this.centerMenuItem.Name = "centerMenuItem";
        // 
        // centerHorizontallyItem
        // 
        this.centerHorizontallyItem.Caption = "Horizontally";
        this.centerHorizontallyItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.CenterHorizontally;
        this.centerHorizontallyItem.Enabled = false;
        this.centerHorizontallyItem.Hint = "Center horizontally";
        this.centerHorizontallyItem.Id = 30;
        this.centerHorizontallyItem.ImageIndex = 36;
        this.centerHorizontallyItem.Name = "centerHorizontallyItem";
        // 
        // centerVerticallyItem
        // 
        this.centerVerticallyItem.Caption = "Vertically";
        this.centerVerticallyItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.CenterVertically;
        this.centerVerticallyItem.Enabled = false;
        this.centerVerticallyItem.Hint = "Center vertically";
        this.centerVerticallyItem.Id = 31;
        this.centerVerticallyItem.ImageIndex = 37;
        this.centerVerticallyItem.Name = "centerVerticallyItem";
        // 
        // orderMenuItem
        // 
        this.orderMenuItem.Caption = "&Order";
        this.orderMenuItem.Id = 59;
        this.orderMenuItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.bringToFrontItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.sendToBackItem)});
        this.orderMenuItem.Name = "orderMenuItem";
        // 
        // bringToFrontItem
        // 
        this.bringToFrontItem.Caption = "Bring to Front";
        this.bringToFrontItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.BringToFront;
        this.bringToFrontItem.Enabled = false;
        this.bringToFrontItem.Hint = "Bring to front";
        this.bringToFrontItem.Id = 32;
        this.bringToFrontItem.ImageIndex = 38;
        this.bringToFrontItem.Name = "bringToFrontItem";
        // 
        // sendToBackItem
        // 
        this.sendToBackItem.Caption = "Send to Back";
        this.sendToBackItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.SendToBack;
        this.sendToBackItem.Enabled = false;
        this.sendToBackItem.Hint = "Send to back";
        this.sendToBackItem.Id = 33;
        this.sendToBackItem.ImageIndex = 39;
        this.sendToBackItem.Name = "sendToBackItem";
        // 
        // standardBar
        // 
        this.standardBar.BarName = "Standard";
        this.standardBar.DockCol = 0;
        this.standardBar.DockRow = 1;
        this.standardBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
        this.standardBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.newReportItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.openFileItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.saveFileItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.cutItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.copyItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.pasteItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.undoItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.redoItem)});
        this.standardBar.Text = "Standard";
        // 
        // formattingBar
        // 
        this.formattingBar.BarName = "Formatting";
        this.formattingBar.DockCol = 1;
        this.formattingBar.DockRow = 1;
        this.formattingBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
        this.formattingBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.fontNameEditItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.fontSizeEditItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.fontBoldItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.fontItalicItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.fontUnderlineItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.foreColorItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.backColorItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.justifyLeftItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.justifyCenterItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.justifyRightItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.justifyJustifyItem)});
        this.formattingBar.Text = "Formatting";
        // 
        // fontNameEditItem
        // 
        this.fontNameEditItem.Caption = "Font";
        this.fontNameEditItem.Edit = this.fontNameRepositoryItem;
        this.fontNameEditItem.Hint = "Font";
        this.fontNameEditItem.Id = 0;
        this.fontNameEditItem.Name = "fontNameEditItem";
        this.fontNameEditItem.Width = 120;
        // 
        // fontNameRepositoryItem
        // 
        this.fontNameRepositoryItem.AutoHeight = false;
        this.fontNameRepositoryItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.fontNameRepositoryItem.DropDownRows = 12;
        this.fontNameRepositoryItem.Name = "fontNameRepositoryItem";
        // 
        // fontSizeEditItem
        // 
        this.fontSizeEditItem.Caption = "Size";
        this.fontSizeEditItem.Edit = this.fontSizeRepositoryItem;
        this.fontSizeEditItem.Hint = "Size";
        this.fontSizeEditItem.Id = 1;
        this.fontSizeEditItem.Name = "fontSizeEditItem";
        this.fontSizeEditItem.Width = 55;
        // 
        // fontSizeRepositoryItem
        // 
        this.fontSizeRepositoryItem.AutoHeight = false;
        this.fontSizeRepositoryItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.fontSizeRepositoryItem.Name = "fontSizeRepositoryItem";
        // 
        // layoutBar
        // 
        this.layoutBar.BarName = "Layout";
        this.layoutBar.DockCol = 0;
        this.layoutBar.DockRow = 2;
        this.layoutBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
        this.layoutBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.alignToGridItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.alignLeftItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.alignVerticalCentersItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.alignRightItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.alignTopItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.alignHorizontalCentersItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.alignBottomItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.sizeToControlWidthItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.sizeToGridItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.sizeToControlHeightItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.sizeToControlItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.horizSpaceMakeEqualItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.horizSpaceIncreaseItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.horizSpaceDecreaseItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.horizSpaceConcatenateItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.vertSpaceMakeEqualItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.vertSpaceIncreaseItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.vertSpaceDecreaseItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.vertSpaceConcatenateItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.centerHorizontallyItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.centerVerticallyItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.bringToFrontItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.sendToBackItem)});
        this.layoutBar.Text = "Layout";
        // 
        // statusBar
        // 
        this.statusBar.BarName = "Status Bar";
        this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
        this.statusBar.DockCol = 0;
        this.statusBar.DockRow = 0;
        this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
        this.statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.hintStaticItem)});
        this.statusBar.OptionsBar.AllowQuickCustomization = false;
        this.statusBar.OptionsBar.DrawDragBorder = false;
        this.statusBar.OptionsBar.UseWholeRow = true;
        this.statusBar.Text = "Status Bar";
        // 
        // hintStaticItem
        // 
        this.hintStaticItem.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
        this.hintStaticItem.Id = 42;
        this.hintStaticItem.Name = "hintStaticItem";
        this.hintStaticItem.TextAlignment = System.Drawing.StringAlignment.Near;
        this.hintStaticItem.Width = 32;
        // 
        // zoomBar
        // 
        this.zoomBar.BarName = "Bottom Toolbar";
        this.zoomBar.DockCol = 1;
        this.zoomBar.DockRow = 2;
        this.zoomBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
        this.zoomBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.zoomOutItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.zoomItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.zoomInItem)});
        this.zoomBar.Text = "Bottom Toolbar";
        // 
        // zoomOutItem
        // 
        this.zoomOutItem.Caption = "Zoom Out";
        this.zoomOutItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.ZoomOut;
        this.zoomOutItem.Enabled = false;
        this.zoomOutItem.Hint = "Zoom out";
        this.zoomOutItem.Id = 65;
        this.zoomOutItem.ImageIndex = 40;
        this.zoomOutItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Subtract))));
        this.zoomOutItem.Name = "zoomOutItem";
        // 
        // zoomItem
        // 
        this.zoomItem.Caption = "Zoom";
        this.zoomItem.Edit = this.zoomRepositoryItem;
        this.zoomItem.Enabled = false;
        this.zoomItem.Hint = "Zoom";
        this.zoomItem.Id = 66;
        this.zoomItem.Name = "zoomItem";
        this.zoomItem.Width = 70;
        // 
        // zoomRepositoryItem
        // 
        this.zoomRepositoryItem.AutoComplete = false;
        this.zoomRepositoryItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.zoomRepositoryItem.Name = "zoomRepositoryItem";
        // 
        // zoomInItem
        // 
        this.zoomInItem.Caption = "Zoom In";
        this.zoomInItem.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.ZoomIn;
        this.zoomInItem.Enabled = false;
        this.zoomInItem.Hint = "Zoom in";
        this.zoomInItem.Id = 67;
        this.zoomInItem.ImageIndex = 41;
        this.zoomInItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Add))));
        this.zoomInItem.Name = "zoomInItem";
        // 
        // barDockControlTop
        // 
        this.barDockControlTop.CausesValidation = false;
        this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
        this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
        this.barDockControlTop.Size = new System.Drawing.Size(742, 84);
        // 
        // barDockControlBottom
        // 
        this.barDockControlBottom.CausesValidation = false;
        this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.barDockControlBottom.Location = new System.Drawing.Point(0, 490);
        this.barDockControlBottom.Size = new System.Drawing.Size(742, 26);
        // 
        // barDockControlLeft
        // 
        this.barDockControlLeft.CausesValidation = false;
        this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
        this.barDockControlLeft.Location = new System.Drawing.Point(0, 84);
        this.barDockControlLeft.Size = new System.Drawing.Size(29, 406);
        // 
        // barDockControlRight
        // 
        this.barDockControlRight.CausesValidation = false;
        this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
        this.barDockControlRight.Location = new System.Drawing.Point(742, 84);
        this.barDockControlRight.Size = new System.Drawing.Size(0, 406);
        // 
        // designDockManager
        // 
        this.designDockManager.Form = this;
        this.designDockManager.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
        this.toolBoxDockPanel});
        this.designDockManager.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("kgt.ImageStream")));
        this.designDockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
        this.rightPanelContainer,
        this.bottomPanelContainer});
        this.designDockManager.TopZIndexControls.AddRange(new string[] {
        "DevExpress.XtraBars.TabFormControl;DevExpress",
        "DevExpress.XtraBars.Navigation.TabPane;DevExpress",
        "DevExpress.XtraBars.Navigation.TabNavigationPage;DevExpress",
        "DevExpress.XtraBars.Navigation.OfficeNavigationBar;DevExpress",
        "DevExpress.XtraBars.Navigation.NavigationPane;DevExpress"});
        this.designDockManager.XRDesignPanel = this.designPanel;
        // 
        // toolBoxDockPanel
        // 
        this.toolBoxDockPanel.Appearance.BackColor = System.Drawing.SystemColors.Control;
        this.toolBoxDockPanel.Appearance.Options.UseBackColor = true;
        this.toolBoxDockPanel.Controls.Add(this.toolBoxContainer);
        this.toolBoxDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
        this.toolBoxDockPanel.ID = new System.Guid("b633f724-50d8-43b9-9198-ae61af6844c6");
        this.toolBoxDockPanel.ImageIndex = 4;
        this.toolBoxDockPanel.Location = new System.Drawing.Point(25, 80);
        this.toolBoxDockPanel.Name = "toolBoxDockPanel";
        this.toolBoxDockPanel.OriginalSize = new System.Drawing.Size(165, 200);
        this.toolBoxDockPanel.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Left;
        this.toolBoxDockPanel.SavedIndex = 1;
        this.toolBoxDockPanel.Size = new System.Drawing.Size(165, 412);
        this.toolBoxDockPanel.Text = "Report Toolbox";
        this.toolBoxDockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        this.toolBoxDockPanel.XRDesignPanel = this.designPanel;
        // 
        // toolBoxContainer
        // 
        this.toolBoxContainer.Location = new System.Drawing.Point(4, 25);
        this.toolBoxContainer.Name = "toolBoxContainer";
        this.toolBoxContainer.Size = new System.Drawing.Size(157, 383);
        this.toolBoxContainer.TabIndex = 0;
        // 
        // designPanel
        // 
        this.designPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.designPanel.Location = new System.Drawing.Point(29, 84);
        this.designPanel.Name = "designPanel";
        this.designPanel.Size = new System.Drawing.Size(463, 246);
        this.designPanel.TabIndex = 5;
        // 
        // rightPanelContainer
        // 
        this.rightPanelContainer.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
        this.rightPanelContainer.Appearance.Options.UseBackColor = true;
        this.rightPanelContainer.Controls.Add(this.explorerPanelContainer);
        this.rightPanelContainer.Controls.Add(this.propertyGridDockPanel);
        this.rightPanelContainer.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
        this.rightPanelContainer.ID = new System.Guid("0ad7731e-ecf6-4eb6-9ed6-1b3d54a30ad3");
        this.rightPanelContainer.Location = new System.Drawing.Point(492, 84);
        this.rightPanelContainer.Name = "rightPanelContainer";
        this.rightPanelContainer.OriginalSize = new System.Drawing.Size(250, 200);
        this.rightPanelContainer.Size = new System.Drawing.Size(250, 406);
        this.rightPanelContainer.Text = "Right Panel";
        // 
        // explorerPanelContainer
        // 
        this.explorerPanelContainer.ActiveChild = this.reportExplorerDockPanel;
        this.explorerPanelContainer.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
        this.explorerPanelContainer.Appearance.Options.UseBackColor = true;
        this.explorerPanelContainer.Controls.Add(this.reportExplorerDockPanel);
        this.explorerPanelContainer.Controls.Add(this.fieldListDockPanel);
        this.explorerPanelContainer.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
        this.explorerPanelContainer.ID = new System.Guid("a8205fb1-e57f-4bda-a4cf-d90df5bf5004");
        this.explorerPanelContainer.ImageIndex = 3;
        this.explorerPanelContainer.Location = new System.Drawing.Point(0, 0);
        this.explorerPanelContainer.Name = "explorerPanelContainer";
        this.explorerPanelContainer.OriginalSize = new System.Drawing.Size(250, 171);
        this.explorerPanelContainer.Size = new System.Drawing.Size(250, 282);
        this.explorerPanelContainer.Tabbed = true;
        this.explorerPanelContainer.Text = "Report Explorer Panel";
        // 
        // reportExplorerDockPanel
        // 
        this.reportExplorerDockPanel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
        this.reportExplorerDockPanel.Appearance.Options.UseBackColor = true;
        this.reportExplorerDockPanel.Controls.Add(this.reportExplorerContainer);
        this.reportExplorerDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
        this.reportExplorerDockPanel.ID = new System.Guid("124aa81d-aa95-438e-9e54-1f9cf524ed69");
        this.reportExplorerDockPanel.ImageIndex = 3;
        this.reportExplorerDockPanel.Location = new System.Drawing.Point(4, 23);
        this.reportExplorerDockPanel.Name = "reportExplorerDockPanel";
        this.reportExplorerDockPanel.OriginalSize = new System.Drawing.Size(242, 114);
        this.reportExplorerDockPanel.Size = new System.Drawing.Size(242, 227);
        this.reportExplorerDockPanel.Text = "Report Explorer";
        this.reportExplorerDockPanel.XRDesignPanel = this.designPanel;
        // 
        // reportExplorerContainer
        // 
        this.reportExplorerContainer.Location = new System.Drawing.Point(0, 0);
        this.reportExplorerContainer.Name = "reportExplorerContainer";
        this.reportExplorerContainer.Size = new System.Drawing.Size(242, 227);
        this.reportExplorerContainer.TabIndex = 0;
        // 
        // fieldListDockPanel
        // 
        this.fieldListDockPanel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
        this.fieldListDockPanel.Appearance.Options.UseBackColor = true;
        this.fieldListDockPanel.Controls.Add(this.fieldListContainer);
        this.fieldListDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
        this.fieldListDockPanel.ID = new System.Guid("d3a57c1c-4120-4a3a-a732-7996c6b4b681");
        this.fieldListDockPanel.ImageIndex = 0;
        this.fieldListDockPanel.Location = new System.Drawing.Point(4, 23);
        this.fieldListDockPanel.Name = "fieldListDockPanel";
        this.fieldListDockPanel.OriginalSize = new System.Drawing.Size(242, 114);
        this.fieldListDockPanel.Size = new System.Drawing.Size(242, 227);
        this.fieldListDockPanel.Text = "Field List";
        this.fieldListDockPanel.XRDesignPanel = this.designPanel;
        // 
        // fieldListContainer
        // 
        this.fieldListContainer.Location = new System.Drawing.Point(0, 0);
        this.fieldListContainer.Name = "fieldListContainer";
        this.fieldListContainer.Size = new System.Drawing.Size(242, 227);
        this.fieldListContainer.TabIndex = 0;
        // 
        // propertyGridDockPanel
        // 
        this.propertyGridDockPanel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
        this.propertyGridDockPanel.Appearance.Options.UseBackColor = true;
        this.propertyGridDockPanel.Controls.Add(this.propertyGridContainer);
        this.propertyGridDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
        this.propertyGridDockPanel.ID = new System.Guid("dc88612f-9de4-47b2-a693-716ddb6b26f5");
        this.propertyGridDockPanel.ImageIndex = 2;
        this.propertyGridDockPanel.Location = new System.Drawing.Point(0, 282);
        this.propertyGridDockPanel.Name = "propertyGridDockPanel";
        this.propertyGridDockPanel.OriginalSize = new System.Drawing.Size(250, 240);
        this.propertyGridDockPanel.Size = new System.Drawing.Size(250, 124);
        this.propertyGridDockPanel.Text = "Property Panel";
        this.propertyGridDockPanel.XRDesignPanel = this.designPanel;
        // 
        // propertyGridContainer
        // 
        this.propertyGridContainer.Location = new System.Drawing.Point(4, 23);
        this.propertyGridContainer.Name = "propertyGridContainer";
        this.propertyGridContainer.Size = new System.Drawing.Size(242, 97);
        this.propertyGridContainer.TabIndex = 0;
        // 
        // bottomPanelContainer
        // 
        this.bottomPanelContainer.ActiveChild = this.groupAndSortDockPanel;
        this.bottomPanelContainer.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
        this.bottomPanelContainer.Appearance.Options.UseBackColor = true;
        this.bottomPanelContainer.Controls.Add(this.groupAndSortDockPanel);
        this.bottomPanelContainer.Controls.Add(this.errorListDockPanel);
        this.bottomPanelContainer.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
        this.bottomPanelContainer.ID = new System.Guid("af9e82bf-263c-46ba-9ed9-541954193f17");
        this.bottomPanelContainer.ImageIndex = 1;
        this.bottomPanelContainer.Location = new System.Drawing.Point(29, 330);
        this.bottomPanelContainer.Name = "bottomPanelContainer";
        this.bottomPanelContainer.OriginalSize = new System.Drawing.Size(200, 160);
        this.bottomPanelContainer.Size = new System.Drawing.Size(463, 160);
        this.bottomPanelContainer.Tabbed = true;
        this.bottomPanelContainer.Text = "Bottom Panel";
        // 
        // groupAndSortDockPanel
        // 
        this.groupAndSortDockPanel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
        this.groupAndSortDockPanel.Appearance.Options.UseBackColor = true;
        this.groupAndSortDockPanel.Controls.Add(this.groupAndSortContainer);
        this.groupAndSortDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
        this.groupAndSortDockPanel.ID = new System.Guid("3779700e-2133-4160-a1f6-b49f8775de70");
        this.groupAndSortDockPanel.ImageIndex = 1;
        this.groupAndSortDockPanel.Location = new System.Drawing.Point(4, 23);
        this.groupAndSortDockPanel.Name = "groupAndSortDockPanel";
        this.groupAndSortDockPanel.OriginalSize = new System.Drawing.Size(457, 103);
        this.groupAndSortDockPanel.Size = new System.Drawing.Size(455, 105);
        this.groupAndSortDockPanel.Text = "Group and Sort";
        this.groupAndSortDockPanel.XRDesignPanel = this.designPanel;
        // 
        // groupAndSortContainer
        // 
        this.groupAndSortContainer.Location = new System.Drawing.Point(0, 0);
        this.groupAndSortContainer.Name = "groupAndSortContainer";
        this.groupAndSortContainer.Size = new System.Drawing.Size(455, 105);
        this.groupAndSortContainer.TabIndex = 0;
        // 
        // errorListDockPanel
        // 
        this.errorListDockPanel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
        this.errorListDockPanel.Appearance.Options.UseBackColor = true;
        this.errorListDockPanel.Controls.Add(this.errorListContainer);
        this.errorListDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
        this.errorListDockPanel.ID = new System.Guid("60b32fb9-01b9-498b-93a2-c67b499e16bc");
        this.errorListDockPanel.ImageIndex = 5;
        this.errorListDockPanel.Location = new System.Drawing.Point(4, 23);
        this.errorListDockPanel.Name = "errorListDockPanel";
        this.errorListDockPanel.OriginalSize = new System.Drawing.Size(457, 103);
        this.errorListDockPanel.Size = new System.Drawing.Size(455, 105);
        this.errorListDockPanel.Text = "Errors";
        this.errorListDockPanel.XRDesignPanel = this.designPanel;
        // 
        // errorListContainer
        // 
        this.errorListContainer.Location = new System.Drawing.Point(0, 0);
        this.errorListContainer.Name = "errorListContainer";
        this.errorListContainer.Size = new System.Drawing.Size(455, 105);
        this.errorListContainer.TabIndex = 0;
        // 
        // ReportDesignerForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(742, 516);
        this.Controls.Add(this.designPanel);
        this.Controls.Add(this.rightPanelContainer);
        this.Controls.Add(this.bottomPanelContainer);
        this.Controls.Add(this.barDockControlLeft);
        this.Controls.Add(this.barDockControlRight);
        this.Controls.Add(this.barDockControlBottom);
        this.Controls.Add(this.barDockControlTop);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.IsMdiContainer = true;
        this.Name = "ReportDesignerForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Требования банка - Resto.Front.Api.SDK v.";
        this.Load += new EventHandler(this.ReportDesignerForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.designBarManager)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.fontNameRepositoryItem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.fontSizeRepositoryItem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.zoomRepositoryItem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.designDockManager)).EndInit();
        this.toolBoxDockPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.designPanel)).EndInit();
        this.rightPanelContainer.ResumeLayout(false);
        this.explorerPanelContainer.ResumeLayout(false);
        this.reportExplorerDockPanel.ResumeLayout(false);
        this.fieldListDockPanel.ResumeLayout(false);
        this.propertyGridDockPanel.ResumeLayout(false);
        this.bottomPanelContainer.ResumeLayout(false);
        this.groupAndSortDockPanel.ResumeLayout(false);
        this.errorListDockPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}

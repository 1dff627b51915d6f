/*
 * Main ribbon window of a WinForms program built on DevExpress, and the one place the rest of the
 * program can reach through the static Default(). Apart from the constructor, Default and
 * ShowStatusText, every method puts this form in slot 0 of a new object array and adds its own
 * arguments after it (for event handlers, sender then e). It then passes the array with a string
 * key to the invoker from ApplicationHost.GetInvoker(), with ApplicationHost.GetInstance() as the
 * target. So what a method does is chosen by its key and the invoker, not by its name.
 * GetTableVersion alone uses InvokeFunction and returns the result as an int. The constructor
 * builds the controls, sets the flags and static reference, loads the desktop and then sets the
 * title; the fields hold database helpers, settings, flags, version counters and the ribbon items.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Utils;


/// <summary>
/// RibbonForm is the DevExpress form type made to host a RibbonControl, here the ribbonControl
/// field; being sealed, no subclass can override Dispose again or change how the handlers below are
/// bound.
/// </summary>
public sealed class EditorMainForm : RibbonForm
{
    #region Fields

    /// <summary>
    /// Has no initializer, so it is null until something assigns it; unlike m_sqliteDatabase
    /// further down, it is not created together with the form.
    /// </summary>
    private PostgresDatabase m_postgresDatabase;
    /// <summary>
    /// Built in the constructor from a culture name looked up in StringTable; code that formats
    /// dates or numbers with this object gets that culture whatever the thread's current culture
    /// is.
    /// </summary>
    private System.Globalization.CultureInfo m_cultureInfo;
    /// <summary>
    /// Cleared in the constructor after InitializeComponent, so the window starts with this flag
    /// false even if component setup touched it.
    /// </summary>
    private bool m_applicationLocked;
    /// <summary>
    /// These object and string fields have no initializer and hold null until assigned; any code
    /// that reaches them earlier has to expect null.
    /// </summary>
    private LicenseGuard m_licenseGuard;
    private StatusPoller m_statusPoller;
    private SettingsStore2 m_settings;
    private string m_configPath;
    /// <summary>
    /// Both version counters start at the int default 0; GetTableVersion below returns an int of
    /// the same type.
    /// </summary>
    private int m_tableVersion;
    private int m_lastTableVersion;
    /// <summary>
    /// Set to false in the constructor together with m_applicationLocked; both stay false until
    /// some later call sets them.
    /// </summary>
    private bool m_licensed;
    /// <summary>
    /// Ribbon pages, groups, buttons and menus follow; their numbered names (barButtonItem1,
    /// ribbonPageGroup1, popupMenu1 and so on) say nothing about their role, so an item's purpose
    /// has to be found from its caption and from the handler attached to it.
    /// </summary>
    private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
    private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
    private DevExpress.XtraBars.BarButtonItem barButtonItem1;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
    private DevExpress.XtraBars.BarButtonItem barButtonItem2;
    private DevExpress.XtraBars.BarButtonItem barButtonItem3;
    private DevExpress.XtraBars.BarButtonItem barButtonItem4;
    private DevExpress.XtraBars.BarButtonItem barButtonItem5;
    private DevExpress.XtraBars.BarButtonItem barButtonItem6;
    private DevExpress.XtraBars.BarButtonItem barButtonItem7;
    private DevExpress.XtraBars.BarButtonItem barButtonItem8;
    private DevExpress.XtraBars.BarButtonItem barButtonItem9;
    private DevExpress.XtraBars.BarButtonItem barButtonItem10;
    private DevExpress.XtraBars.BarButtonItem barButtonItem11;
    private DevExpress.XtraBars.BarButtonItem barButtonItem12;
    private DevExpress.XtraBars.BarButtonItem barButtonItem13;
    private DevExpress.XtraBars.BarButtonItem barButtonItem14;
    private DevExpress.XtraBars.BarButtonItem barButtonItem15;
    private DevExpress.XtraBars.BarButtonItem barButtonItem16;
    private DevExpress.XtraBars.BarButtonItem barButtonItem17;
    private DevExpress.XtraBars.BarButtonItem barButtonItem18;
    private DevExpress.XtraBars.BarButtonItem barButtonItem19;
    private DevExpress.XtraBars.BarButtonItem barButtonItem20;
    private DevExpress.XtraBars.BarButtonItem barButtonItem21;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage4;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
    /// <summary>
    /// Gallery bar item; the handler rgbiSkins_GalleryItemClick below carries its name and receives
    /// a GalleryItemClickEventArgs naming the gallery item that was chosen.
    /// </summary>
    private DevExpress.XtraBars.RibbonGalleryBarItem rgbiSkins;
    /// <summary>
    /// Static status bar items; the handlers ssCurDate_ItemDoubleClick and
    /// ssCurPeriod_ItemDoubleClick below carry their names, and a BarStaticItem's ItemDoubleClick
    /// event supplies ItemClickEventArgs, which is why those handlers take that type.
    /// </summary>
    private DevExpress.XtraBars.BarStaticItem ssCurDate;
    private DevExpress.XtraBars.BarStaticItem ssCurPeriod;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage5;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
    private DevExpress.XtraBars.BarButtonItem barButtonItem22;
    private DevExpress.XtraBars.BarButtonItem barButtonItem23;
    private DevExpress.XtraBars.BarButtonItem barButtonItem24;
    private DevExpress.XtraBars.BarButtonItem barButtonItem25;
    private DevExpress.XtraBars.BarButtonItem barButtonItem26;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
    private DevExpress.XtraBars.BarButtonItem barButtonItem27;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
    private DevExpress.XtraBars.BarButtonItem barButtonItem28;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
    private DevExpress.XtraBars.BarButtonItem barButtonItem29;
    private DevExpress.XtraBars.BarButtonItem barButtonItem30;
    private DevExpress.XtraBars.BarButtonItem barButtonItem31;
    private DevExpress.XtraBars.BarButtonItem barButtonItem32;
    private DevExpress.XtraBars.BarButtonItem barButtonItem33;
    private DevExpress.XtraBars.BarButtonItem barButtonItem34;
    private DevExpress.XtraBars.BarButtonItem barButtonItem35;
    private DevExpress.XtraBars.BarButtonItem barButtonItem36;
    private DevExpress.XtraBars.BarButtonItem barButtonItem37;
    private DevExpress.XtraBars.BarButtonItem barButtonItem38;
    private DevExpress.XtraBars.BarButtonItem barButtonItem39;
    private DevExpress.XtraBars.BarButtonItem barButtonItem40;
    private DevExpress.XtraBars.BarButtonItem barButtonItem41;
    private DevExpress.XtraBars.BarButtonItem barButtonItem42;
    private DevExpress.XtraBars.BarButtonItem barButtonItem43;
    /// <summary>
    /// The ribbon's application menu, the drop-down opened from the ribbon's application button.
    /// </summary>
    private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu;
    private DevExpress.XtraBars.BarButtonItem barButtonItem44;
    /// <summary>
    /// XtraTabbedMdiManager presents the MDI children of its parent form as tabs instead of
    /// free-floating windows.
    /// </summary>
    private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager tabbedMdiManager;
    /// <summary>
    /// popupMenu1 to popupMenu11 are drop-down or context menus; which bar item or control opens
    /// each one is fixed where the controls are wired.
    /// </summary>
    private DevExpress.XtraBars.PopupMenu popupMenu1;
    private DevExpress.XtraBars.PopupMenu popupMenu2;
    private DevExpress.XtraBars.PopupMenu popupMenu3;
    private DevExpress.XtraBars.PopupMenu popupMenu4;
    private DevExpress.XtraBars.PopupMenu popupMenu5;
    private DevExpress.XtraBars.PopupMenu popupMenu6;
    private DevExpress.XtraBars.PopupMenu popupMenu7;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
    private DevExpress.XtraBars.PopupMenu popupMenu8;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
    private DevExpress.XtraBars.PopupMenu popupMenu9;
    private DevExpress.XtraBars.BarButtonItem barButtonItem45;
    private DevExpress.XtraBars.PopupMenu popupMenu10;
    private DevExpress.XtraBars.PopupMenu popupMenu11;
    private DevExpress.XtraBars.BarButtonItem barButtonItem46;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
    private DevExpress.XtraBars.BarButtonItem barButtonItem47;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup15;
    private DevExpress.XtraBars.BarButtonItem barButtonItem48;
    /// <summary>
    /// A BarLinkContainerItem holds links to other bar items, so a set of commands can be placed as
    /// one unit in several bars or menus.
    /// </summary>
    private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem1;
    private DevExpress.XtraBars.BarButtonItem barButtonItem49;
    private DevExpress.XtraBars.BarButtonItem barButtonItem50;
    private DevExpress.XtraBars.BarButtonItem barButtonItem51;
    private DevExpress.XtraBars.BarButtonItem barButtonItem52;
    /// <summary>
    /// In DevExpress bars a BarEditItem gets its editor from a repository item; this one is paired
    /// by name with repositoryItemComboBox1 on the next line.
    /// </summary>
    private DevExpress.XtraBars.BarEditItem barEditItem1;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
    private DevExpress.XtraBars.BarButtonItem barButtonItem53;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup16;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup17;
    private DevExpress.XtraBars.BarButtonItem barButtonItem54;
    private DevExpress.XtraBars.BarButtonItem barButtonItem55;
    private DevExpress.XtraBars.BarButtonItem barButtonItem56;
    private DevExpress.XtraBars.BarButtonItem barButtonItem57;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup18;
    private DevExpress.XtraBars.BarButtonItem barButtonItem58;
    private DevExpress.XtraBars.BarButtonItem barButtonItem59;
    private DevExpress.XtraBars.BarButtonItem barButtonItem60;
    private DevExpress.XtraBars.BarButtonItem barButtonItem61;
    private DevExpress.XtraBars.BarButtonItem barButtonItem62;
    /// <summary>
    /// Repository item for an image combo box, an editor whose entries pair a value with a caption
    /// and an image index.
    /// </summary>
    private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
    private DevExpress.XtraBars.BarButtonItem barButtonItem63;
    private DevExpress.XtraBars.BarButtonItem barButtonItem64;
    private DevExpress.XtraBars.BarButtonItem barButtonItem65;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage6;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup19;
    private DevExpress.XtraBars.BarButtonItem barButtonItem66;
    private DevExpress.XtraBars.BarButtonItem barButtonItem67;
    private DevExpress.XtraBars.BarButtonItem barButtonItem68;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup20;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup21;
    /// <summary>
    /// Component through which DevExpress controls take their default skin and style; changing its
    /// LookAndFeel restyles the controls that follow the default.
    /// </summary>
    private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel;
    private DevExpress.XtraBars.BarButtonItem barButtonItem69;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup22;
    private DevExpress.XtraBars.BarButtonItem barButtonItem70;
    private DevExpress.XtraBars.BarButtonItem barButtonItem71;
    private DevExpress.XtraBars.BarButtonItem barButtonItem72;
    private DevExpress.XtraBars.BarButtonItem barButtonItem73;
    private DevExpress.XtraBars.BarButtonItem barButtonItem74;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup23;
    private DevExpress.XtraBars.BarButtonItem barButtonItem75;
    /// <summary>
    /// A WinForms Timer raises Tick on the UI thread through the message loop, so a handler
    /// attached to it may touch controls directly, but a slow handler freezes the window while it
    /// runs.
    /// </summary>
    private System.Windows.Forms.Timer timer;
    private DevExpress.XtraBars.BarButtonItem barButtonItem76;
    /// <summary>
    /// barSubItem1 to barSubItem8 are sub-menu items; each keeps its own list of links to other bar
    /// items and opens them as a nested menu.
    /// </summary>
    private DevExpress.XtraBars.BarSubItem barSubItem1;
    private DevExpress.XtraBars.BarButtonItem barButtonItem77;
    private DevExpress.XtraBars.BarButtonItem barButtonItem78;
    private DevExpress.XtraBars.BarButtonItem barButtonItem79;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage7;
    private DevExpress.XtraBars.BarSubItem barSubItem2;
    private DevExpress.XtraBars.BarSubItem barSubItem3;
    private DevExpress.XtraBars.BarSubItem barSubItem4;
    private DevExpress.XtraBars.BarSubItem barSubItem5;
    private DevExpress.XtraBars.BarSubItem barSubItem6;
    private DevExpress.XtraBars.BarSubItem barSubItem7;
    private DevExpress.XtraBars.BarSubItem barSubItem8;
    private DevExpress.XtraBars.BarButtonItem barButtonItem80;
    private DevExpress.XtraBars.BarButtonItem barButtonItem81;
    private DevExpress.XtraBars.BarButtonItem barButtonItem82;
    private DevExpress.XtraBars.BarButtonItem barButtonItem83;
    private DevExpress.XtraBars.BarButtonItem barButtonItem84;
    private DevExpress.XtraBars.BarButtonItem barButtonItem85;
    private DevExpress.XtraBars.BarButtonItem barButtonItem86;
    private DevExpress.XtraBars.BarButtonItem barButtonItem87;
    private DevExpress.XtraBars.BarButtonItem barButtonItem88;
    private DevExpress.XtraBars.BarButtonItem barButtonItem89;
    private DevExpress.XtraBars.BarButtonItem barButtonItem90;
    private DevExpress.XtraBars.BarButtonItem barButtonItem91;
    private DevExpress.XtraBars.BarButtonItem barButtonItem92;
    private DevExpress.XtraBars.BarButtonItem barButtonItem93;
    private DevExpress.XtraBars.BarButtonItem barButtonItem94;
    private DevExpress.XtraBars.BarButtonItem barButtonItem95;
    private DevExpress.XtraBars.BarButtonItem barButtonItem96;
    private DevExpress.XtraBars.BarButtonItem barButtonItem97;
    private DevExpress.XtraBars.BarButtonItem barButtonItem98;
    private DevExpress.XtraBars.BarButtonItem barButtonItem99;
    private DevExpress.XtraBars.BarButtonItem barButtonItem100;
    private DevExpress.XtraBars.BarButtonItem barButtonItem101;
    private DevExpress.XtraBars.BarButtonItem barButtonItem102;
    private DevExpress.XtraBars.BarButtonItem barButtonItem103;
    /// <summary>
    /// Null until assigned; unlike the three helpers below it is not created with the form.
    /// </summary>
    private QueryExecutor m_queryExecutor = null;
    /// <summary>
    /// These three helpers are built by field initializers, which C# runs before the constructor
    /// body, so they already exist when InitializeComponent and LoadDesktop run and code reached
    /// from either can use them without a null check.
    /// </summary>
    private DatabaseManager m_databaseManager = new DatabaseManager();
    private RegistryProbe m_registryProbe = new RegistryProbe();
    private SqliteDatabase m_sqliteDatabase = new SqliteDatabase();
    private int m_currentIndex = -1;
    /// <summary>
    /// Container the form designer pattern uses for non-visual components such as timers; it starts
    /// null.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #endregion

    #region Constructors

    /// <summary>
    /// The steps run in a fixed order: controls first, then the form's name and MDI flag, the
    /// culture, the two flags, the static reference, the desktop load and, last, the title.
    /// </summary>
    public EditorMainForm()
    {
        // Runs first, so the ribbon and the other controls exist before any later step or
        // LoadDesktop works with them.
        InitializeComponent();
        // The program's screens find the main window by this name (AppUtilities.NotifyMainForm).
        Name = "XtraForm1";
        // The screens open as its MDI children (MdiParent = Form.ActiveForm) under its tabbed MDI
        // manager, which the hidden designer code sets up with the rest of the window.
        IsMdiContainer = true;

        // The culture name comes from StringTable by numeric id; the CultureInfo constructor
        // throws ArgumentNullException for a null name and CultureNotFoundException for an unknown
        // one, and either would abort building the main window.
        m_cultureInfo = new System.Globalization.CultureInfo(StringTable.GetString(-4055166));
        // Both flags already default to false; assigning them here, after InitializeComponent,
        // resets whatever component setup may have stored in them.
        m_licensed = false;
        m_applicationLocked = false;
        // Set before LoadDesktop runs, so any code reached from LoadDesktop that calls
        // EditorMainForm.Default() gets this window rather than null or a previous instance.
        m_fMain = this;
        // Runs while the form is still being constructed, before it is shown; whatever it writes
        // to Text is replaced by the title assignment that follows.
        LoadDesktop();

        // Формируем заголовок формы
        this.Text = StringTable.GetString(-4055042) + Application.ProductVersion;
    }

    #endregion

    #region Class Members

    /// <summary>
    /// Holds the most recently constructed window: a second instance overwrites it, and until the
    /// first constructor reaches its assignment it is null.
    /// </summary>
    private static EditorMainForm m_fMain = null;
    /// <summary>
    /// Returns the stored reference as it is, with no creation on demand, so a caller that runs
    /// before the form is built gets null.
    /// </summary>
    public static EditorMainForm Default()
    {
        return m_fMain;
    }
    /// <summary>
    /// Public entry point: the document number goes in as the second array element after the form,
    /// and nothing here checks it, so null or empty values are passed through unchanged.
    /// </summary>
    public void OpenDocument(string sDocNo)
    {
        object[] Params = new object[2];
        Params[0] = this;
        Params[1] = sDocNo;
        // The invoker and the target instance are fetched from ApplicationHost on each call rather
        // than kept in a field, and an exception thrown by Invoke passes straight back to the
        // caller of OpenDocument.
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "\"!d!ljQ5Oe", Params);
    }
    /// <summary>
    /// Only the form is passed, in a one-element array; any further input the called code needs has
    /// to come from the form's own state.
    /// </summary>
    private void TuneResources()
    {
        object[] Params = new object[1];
        Params[0] = this;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "KPor8jQ5Oe", Params);
    }
    /// <summary>
    /// Same one-argument shape as RefreshBillTemplateList below; the two differ only in their key,
    /// so picking which method to call is what picks the work done.
    /// </summary>
    private void FillBillTemplateList()
    {
        object[] Params = new object[1];
        Params[0] = this;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "L4&.HjQ5Oe", Params);
    }
    /// <summary>
    /// Called from the constructor, so it runs before the window is shown and before the form's
    /// Load event can fire.
    /// </summary>
    private void LoadDesktop()
    {
        object[] Params = new object[1];
        Params[0] = this;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "SL*F]jQ5Oe", Params);
    }
    /// <summary>
    /// Private and parameterless, so it cannot be attached to an event directly; code inside the
    /// class calls it.
    /// </summary>
    private void RefreshBillTemplateList()
    {
        object[] Params = new object[1];
        Params[0] = this;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "6m1XTjQ5Oe", Params);
    }
    /// <summary>
    /// The four values travel by position: form, sPath, sLogo, then sOem. Since all three inputs
    /// are strings, swapping two arguments at a call site still compiles but hands each value to
    /// the wrong slot.
    /// </summary>
    public void LoadConfiguration(string sPath, string sLogo, string sOem)
    {
        object[] Params = new object[4];
        Params[0] = this;
        Params[1] = sPath;
        Params[2] = sLogo;
        Params[3] = sOem;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "q^gpnjQ5Oe", Params);
    }
    /// <summary>
    /// Despite the Click suffix, the signature matches FormClosedEventHandler, so it can only be
    /// attached to an event whose arguments are FormClosedEventArgs, such as a form's FormClosed,
    /// not to a menu item's click.
    /// </summary>
    private void mniExit_Click(object sender, System.Windows.Forms.FormClosedEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "@4:=%jQ5Oe", Params);
    }
    /// <summary>
    /// The whole GalleryItemClickEventArgs is forwarded, so the called code reads the chosen
    /// gallery item from e.Item; the handler itself inspects nothing.
    /// </summary>
    private void rgbiSkins_GalleryItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "cSjtLjQ5Oe", Params);
    }
    /// <summary>
    /// ItemClickEventArgs carries e.Item and e.Link, so a handler attached to several bar items can
    /// still tell which one was pressed.
    /// </summary>
    private void mniAbout_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "[kR\".jQ5Oe", Params);
    }
    /// <summary>
    /// Takes no arguments, so it cannot be bound to a standard event delegate and runs only when
    /// code in this class calls it; the same holds for DisconnectDB below.
    /// </summary>
    private void ReconnectDB()
    {
        object[] Params = new object[1];
        Params[0] = this;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "?7b7%jQ5Oe", Params);
    }
    private void DisconnectDB()
    {
        object[] Params = new object[1];
        Params[0] = this;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "+t2U:jQ5Oe", Params);
    }
    /// <summary>
    /// Unlike the other members it calls InvokeFunction with a readable key and unboxes the result:
    /// if the invoker returns null the cast throws NullReferenceException, and a boxed value of
    /// another type, even a long or short such as 5L, throws InvalidCastException.
    /// </summary>
    private int GetTableVersion()
    {
        object[] Params = new object[1];
        Params[0] = this;
        return (int)ApplicationHost.GetInvoker().InvokeFunction(ApplicationHost.GetInstance(), "GetTableVersion", Params);
    }
    /// <summary>
    /// Has the plain EventHandler signature, so it can be attached to events such as a timer's
    /// Tick; it returns nothing, so any value it reads ends up in the form's state rather than with
    /// its caller.
    /// </summary>
    private void UpdateTableVersion(object sender, System.EventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "2?E\"(jQ5Oe", Params);
    }
    /// <summary>
    /// Named for the ssCurDate status item; the forwarded args name the item that was
    /// double-clicked.
    /// </summary>
    private void ssCurDate_ItemDoubleClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "lilS8jQ5Oe", Params);
    }
    /// <summary>
    /// Same shape as ssCurDate_ItemDoubleClick above, with its own key, so the two status items
    /// lead to separate calls even though their argument types match.
    /// </summary>
    private void ssCurPeriod_ItemDoubleClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "hZN')jQ5Oe", Params);
    }
    /// <summary>
    /// Receives the ribbon click args; as with every ItemClick handler here, sender goes in slot 1
    /// and e in slot 2, and the called code depends on that order.
    /// </summary>
    private void mniSettings_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "k7-V;jQ5Oe", Params);
    }
    /// <summary>
    /// Event handlers run on the UI thread, so the window stays unresponsive until the invoked call
    /// returns.
    /// </summary>
    private void mniKitchenClear_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "aUdRtjQ5Oe", Params);
    }
    /// <summary>
    /// An exception escaping Invoke in an event handler goes back into the WinForms message loop,
    /// where Application.ThreadException handles it if a handler is set, otherwise the default
    /// error dialog appears.
    /// </summary>
    private void mniCatalogMake_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "0ad+,jQ5Oe", Params);
    }
    /// <summary>
    /// Takes the base EventArgs, so it fits any EventHandler event, including a standard WinForms
    /// control's Click, not just DevExpress bar items; mniRemoteDisconnect_Click below has the same
    /// signature.
    /// </summary>
    private void mniRemoteConnect_Click(object sender, EventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), ",Qd/ljQ5Oe", Params);
    }
    /// <summary>
    /// The worker handlers that follow (change, connect, disconnect, apply, create, delete, unlock)
    /// have identical bodies except for the key string, so renaming one of them leaves its call
    /// unchanged, while editing its key changes what runs.
    /// </summary>
    private void btnWorkerChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "DAMEujQ5Oe", Params);
    }
    private void btnWorkerConnect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "l4`@DjQ5Oe", Params);
    }
    private void btnWorkerDisconnect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "\"!-RfjQ5Oe", Params);
    }
    private void btnWorkerApply_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), ",Tc.3jQ5Oe", Params);
    }
    private void btnWorkerCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "eJm]7jQ5Oe", Params);
    }
    private void btnWorkerDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "VWHn%jQ5Oe", Params);
    }
    /// <summary>
    /// Last of the worker handlers; a new argument array is built on every call, so nothing from
    /// one click is carried into the next.
    /// </summary>
    private void btnWorkerUnlock_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "9BYC!jQ5Oe", Params);
    }
    /// <summary>
    /// Same three-element layout as the worker handlers: form, sender, then the click args.
    /// </summary>
    private void btnGuestQueueApply_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "pu(5rjQ5Oe", Params);
    }
    /// <summary>
    /// The table handlers that follow (add, create, delete, edit, pre-order, split, divide, merge,
    /// break merge, move, refresh) share one shape and differ only by key.
    /// </summary>
    private void btnTableAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "D;sX>jQ5Oe", Params);
    }
    private void btnTableCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "[Huu;jQ5Oe", Params);
    }
    private void btnTableDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "@IE4>jQ5Oe", Params);
    }
    private void btnTableEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "?0LA4jQ5Oe", Params);
    }
    /// <summary>
    /// Forwards the click unchanged; the table row or item it acts on is not passed here, so the
    /// called code has to find it from the form or from e.
    /// </summary>
    private void btnTablePreOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "JG&!djQ5Oe", Params);
    }
    private void btnTableSplit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "f(\\7gjQ5Oe", Params);
    }
    private void btnTableDivide_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "QM0D&jQ5Oe", Params);
    }
    /// <summary>
    /// btnTableMergeTables_ItemClick and btnTableBreakMergeTables_ItemClick below are separate
    /// handlers with separate keys.
    /// </summary>
    private void btnTableMergeTables_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "2sobjjQ5Oe", Params);
    }
    private void btnTableBreakMergeTables_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "Xm,!2jQ5Oe", Params);
    }
    private void btnTableMove_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "KYHU3jQ5Oe", Params);
    }
    /// <summary>
    /// Refresh handler for the table group; like the others it returns nothing and reports no
    /// result to the ribbon.
    /// </summary>
    private void btnTableRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "7(VODjQ5Oe", Params);
    }
    /// <summary>
    /// Handlers named for bills, logs and references follow, each forwarding its click args under
    /// its own key.
    /// </summary>
    private void btnBillOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "_LUe3jQ5Oe", Params);
    }
    /// <summary>
    /// The log handlers here and further down (mniLogTable, mniLogDocument, mniLogStaff,
    /// mniLogItem, LogDocItem) each have their own key even though their argument lists match.
    /// </summary>
    private void mniLogTable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "r/Kk%jQ5Oe", Params);
    }
    /// <summary>
    /// The btnRef handlers (tables, guests, items, categories, category groups, staff, payment
    /// schemes) each forward under their own key.
    /// </summary>
    private void btnRefTables_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "rflR.jQ5Oe", Params);
    }
    private void btnRefGuests_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "&sh\\CjQ5Oe", Params);
    }
    /// <summary>
    /// Document handlers follow: new, delete, settle and undo settle, each a single forward.
    /// </summary>
    private void btnDocNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "hNR*bjQ5Oe", Params);
    }
    private void btnDocDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "0V.@hjQ5Oe", Params);
    }
    /// <summary>
    /// btnDocSettle_ItemClick and btnDocUndoSettle_ItemClick below have matching bodies and differ
    /// only by key.
    /// </summary>
    private void btnDocSettle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "M4WkmjQ5Oe", Params);
    }
    private void btnDocUndoSettle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "m$d)\"jQ5Oe", Params);
    }
    /// <summary>
    /// RibbonPageGroupEventArgs exposes the group whose caption button was pressed as e.PageGroup;
    /// here each group has its own handler and key rather than one shared handler switching on
    /// e.PageGroup.
    /// </summary>
    private void rpgWorkers_CaptionButtonClick(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "&eaBjjQ5Oe", Params);
    }
    /// <summary>
    /// Same shape as rpgWorkers_CaptionButtonClick, taking RibbonPageGroupEventArgs instead of
    /// ItemClickEventArgs, so these handlers cannot be attached to a bar item's ItemClick.
    /// </summary>
    private void rpgTables_CaptionButtonClick(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), ".j*s;jQ5Oe", Params);
    }
    private void rpgBills_CaptionButtonClick(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "U_r:XjQ5Oe", Params);
    }
    private void rpgDocuments_CaptionButtonClick(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "8K-dTjQ5Oe", Params);
    }
    private void rpgDocumentGuests_CaptionButtonClick(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), ">3+c-jQ5Oe", Params);
    }
    private void rpgItems_CaptionButtonClick(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "cf*sJjQ5Oe", Params);
    }
    private void rpgItemCategories_CaptionButtonClick(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "i8Wh\\jQ5Oe", Params);
    }
    private void rpgItemCategoryGroups_CaptionButtonClick(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "/a_W^jQ5Oe", Params);
    }
    private void rpgStaff_CaptionButtonClick(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "FmnDSjQ5Oe", Params);
    }
    /// <summary>
    /// Printing handler; a printing failure inside the invoked call surfaces in the message loop
    /// like any other exception from a UI event.
    /// </summary>
    private void btnDocBillPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "Z\"3\"[jQ5Oe", Params);
    }
    /// <summary>
    /// Caption-button handler for the log group, separate from the mniLog item handlers.
    /// </summary>
    private void rpgLog_CaptionButtonClick(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "+mJ(NjQ5Oe", Params);
    }
    private void rpgView_CaptionButtonClick(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "Pj7>mjQ5Oe", Params);
    }
    /// <summary>
    /// btnDocBillPreview_ItemClick and btnDocBillPrint_ItemClick above take the same arguments and
    /// differ only in key.
    /// </summary>
    private void btnDocBillPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "Q=f:BjQ5Oe", Params);
    }
    /// <summary>
    /// Close and refresh handlers for documents follow, each with its own key.
    /// </summary>
    private void btnDocClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "WF4lOjQ5Oe", Params);
    }
    private void btnDocRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "JSjQ4jQ5Oe", Params);
    }
    private void btnDocExGuests_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "-#)N)jQ5Oe", Params);
    }
    /// <summary>
    /// The layout-reset handlers here and at miDocGuestLayoutReset_ItemClick have separate keys.
    /// </summary>
    private void miDocLayoutReset_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "'jKh`jQ5Oe", Params);
    }
    private void mniLogDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "80m?\\jQ5Oe", Params);
    }
    /// <summary>
    /// The item, category and category group reference handlers follow, one key each.
    /// </summary>
    private void btnRefItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "(F/)*jQ5Oe", Params);
    }
    private void btnRefItemCategories_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "m4RPajQ5Oe", Params);
    }
    private void btnRefItemCategoryGroups_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "=Y&XtjQ5Oe", Params);
    }
    /// <summary>
    /// Control.GotFocus is a plain EventHandler event; when this is attached there, sender is the
    /// control that received focus and is passed on in slot 1.
    /// </summary>
    private void LogForm_GotFocus(object sender, System.EventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "BFO(ejQ5Oe", Params);
    }
    private void btnRefStaff_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "1,n@YjQ5Oe", Params);
    }
    /// <summary>
    /// Item handlers follow (new, new batch, delete, edit), then the category and category group
    /// ones; only the keys differ.
    /// </summary>
    private void btnItemNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "4>>p\\jQ5Oe", Params);
    }
    /// <summary>
    /// Separate from btnItemNew_ItemClick above, with its own key.
    /// </summary>
    private void btnItemNewBatch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "BHZL$jQ5Oe", Params);
    }
    private void btnItemDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "1Eu#FjQ5Oe", Params);
    }
    private void btnItemEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "1G@qSjQ5Oe", Params);
    }
    private void btnItemCategoryNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "MCRfPjQ5Oe", Params);
    }
    private void btnItemCategoryDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "n1j+hjQ5Oe", Params);
    }
    private void btnItemCategoryEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "TJPcojQ5Oe", Params);
    }
    private void btnItemCategoryGroupNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "*<kWhjQ5Oe", Params);
    }
    private void btnItemCategoryGroupDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "g]H[%jQ5Oe", Params);
    }
    /// <summary>
    /// Event subscriptions refer to handlers by their exact method name, so renaming
    /// btnIemCategoryGroupEdit_ItemClick means changing the subscription as well.
    /// </summary>
    private void btnIemCategoryGroupEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "i!ef3jQ5Oe", Params);
    }
    /// <summary>
    /// Staff handlers follow (new, delete, edit, refresh), with the same layout as the item
    /// handlers.
    /// </summary>
    private void btnStaffNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "q@;]OjQ5Oe", Params);
    }
    private void btnStaffDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "+r0;(jQ5Oe", Params);
    }
    private void btnStaffEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "T+U8LjQ5Oe", Params);
    }
    private void btnStaffRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "jq?k?jQ5Oe", Params);
    }
    private void btnItemRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "59/kLjQ5Oe", Params);
    }
    private void btnItemCategoryRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "X;U3ajQ5Oe", Params);
    }
    private void btnItemCategoryGroupRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "_&DM\"jQ5Oe", Params);
    }
    /// <summary>
    /// mniLogStaff_ItemClick and mniLogItem_ItemClick below use the same layout as
    /// mniLogTable_ItemClick.
    /// </summary>
    private void mniLogStaff_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "dcBKPjQ5Oe", Params);
    }
    private void mniLogItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "8*8mqjQ5Oe", Params);
    }
    /// <summary>
    /// Handlers for guest rows of a document begin here and go on below, each forwarding its click
    /// under its own key.
    /// </summary>
    private void btnDocGuestInsertRecord_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "o],#qjQ5Oe", Params);
    }
    private void btnDocGuestPreOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "RI0(ujQ5Oe", Params);
    }
    /// <summary>
    /// Parameterless, so only code in this class can call it; it passes just the form.
    /// </summary>
    private void RefreshActiveMdiChild()
    {
        object[] Params = new object[1];
        Params[0] = this;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "T/GcojQ5Oe", Params);
    }
    /// <summary>
    /// Has the EventHandler signature, so it fits events such as a form's MdiChildActivate, which
    /// fires when the active MDI child changes.
    /// </summary>
    private void ActiveMdiChildChanged(object sender, System.EventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "\"psJUjQ5Oe", Params);
    }
    /// <summary>Shows the given text on the main window's status bar; an empty text clears it.</summary>
    public void ShowStatusText(string text)
    {
        // The status bar is made by the designer code, which is hidden.
        if (ribbonStatusBar != null)
            ribbonStatusBar.Text = text;
    }
    /// <summary>
    /// Public and parameterless: other code can call it through EditorMainForm.Default() as long as
    /// that reference has been set.
    /// </summary>
    public void forceRefreshAllMdiChild()
    {
        object[] Params = new object[1];
        Params[0] = this;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "c7nDDjQ5Oe", Params);
    }
    /// <summary>
    /// Undo counterpart by name of btnDocGuestPreOrder_ItemClick above, with its own key.
    /// </summary>
    private void btnDocGuestUndoPreOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "U$q(*jQ5Oe", Params);
    }
    private void btnDocGuestChangeTable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "Sa#4ujQ5Oe", Params);
    }
    private void btnDocGuestDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "-gTjVjQ5Oe", Params);
    }
    private void btnDocGuestFine_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "]_(:JjQ5Oe", Params);
    }
    private void btnDocGuestBonus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "_Y3'RjQ5Oe", Params);
    }
    private void btnDocGuestDiscount_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "K(7pbjQ5Oe", Params);
    }
    private void btnDocGuestSetup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "g>V2WjQ5Oe", Params);
    }
    /// <summary>
    /// Same shape as LogForm_GotFocus: a plain EventHandler whose sender is passed in slot 1.
    /// </summary>
    private void GuestPaymentForm_GotFocus(object sender, System.EventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "L_T%8jQ5Oe", Params);
    }
    /// <summary>
    /// Takes the base EventArgs like mniRemoteConnect_Click, so it fits standard WinForms click
    /// events.
    /// </summary>
    private void mniRemoteDisconnect_Click(object sender, EventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "q%2`PjQ5Oe", Params);
    }
    /// <summary>
    /// Split and move handlers for guests follow, forwarding their args under separate keys.
    /// </summary>
    private void btnDocGuestSplitGuest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "QgEktjQ5Oe", Params);
    }
    private void btnDocGuestMove_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "^ZahCjQ5Oe", Params);
    }
    /// <summary>
    /// Refresh handler for the guest rows; it hands over no other state.
    /// </summary>
    private void btnDocGuestRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "*4b4pjQ5Oe", Params);
    }
    private void miDocGuestLayoutReset_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "E/!H;jQ5Oe", Params);
    }
    /// <summary>
    /// Log handler named for document items; its layout matches the other log handlers.
    /// </summary>
    private void LogDocItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "re'@rjQ5Oe", Params);
    }
    /// <summary>
    /// btnRestoreMemDB_ItemClick is separate from mniRestore_ItemClick further down, with its own
    /// key.
    /// </summary>
    private void btnRestoreMemDB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "k`\"ZejQ5Oe", Params);
    }
    /// <summary>
    /// Forwards the click unchanged, and what it works on is not passed in the array.
    /// </summary>
    private void btnLogQueueAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "lBgYrjQ5Oe", Params);
    }
    private void btnDocGuestMergeTables_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "`f]EHjQ5Oe", Params);
    }
    private void btnDocGuestBreakMergeTables_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "-BmTTjQ5Oe", Params);
    }
    /// <summary>
    /// Its name has no btn or mni prefix, yet its signature and body match the other ItemClick
    /// handlers.
    /// </summary>
    private void DocSyncRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "/=bkcjQ5Oe", Params);
    }
    /// <summary>
    /// View handlers follow: btnViewMyTables_ItemClick, then update and save of view settings, each
    /// under its own key.
    /// </summary>
    private void btnViewMyTables_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "Kph)djQ5Oe", Params);
    }
    /// <summary>
    /// btnViewSettingsUpdate_ItemClick and btnViewSettingsSave_ItemClick differ only in key.
    /// </summary>
    private void btnViewSettingsUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "(n0UMjQ5Oe", Params);
    }
    /// <summary>
    /// Forwards the click args; any settings it saves are reached through the form passed in slot
    /// 0.
    /// </summary>
    private void btnViewSettingsSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "X_6eZjQ5Oe", Params);
    }
    private void btnDocExPaymentSchemes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "Jmmg)jQ5Oe", Params);
    }
    private void btnRefPaymentSchemes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "'k$1ejQ5Oe", Params);
    }
    /// <summary>
    /// Its name suggests clearing items; the body, like the others, only forwards.
    /// </summary>
    private void btnItemClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "j_X)BjQ5Oe", Params);
    }
    private void btnDocItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "X_?k[jQ5Oe", Params);
    }
    /// <summary>
    /// Report handlers follow: open, design, preview, print, export and refresh, one key each.
    /// </summary>
    private void btnReportOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "!F\"XKjQ5Oe", Params);
    }
    private void btnReportDesign_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "5UY^WjQ5Oe", Params);
    }
    private void btnReportPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "T-EF\\jQ5Oe", Params);
    }
    /// <summary>
    /// Print and export for reports differ only in key; any file or printer choice happens inside
    /// the invoked call.
    /// </summary>
    private void btnReportPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), ",qe?CjQ5Oe", Params);
    }
    /// <summary>
    /// As with the other report handlers, an exception thrown during the invoked call reaches the
    /// message loop.
    /// </summary>
    private void btnReportExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "=XrRsjQ5Oe", Params);
    }
    private void btnReportRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "/iMkTjQ5Oe", Params);
    }
    /// <summary>
    /// mniBackup_ItemClick and mniRestore_ItemClick below share a layout and differ only by key.
    /// </summary>
    private void mniBackup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "F>N(BjQ5Oe", Params);
    }
    /// <summary>
    /// Runs on the UI thread like every handler here, so the window stays frozen until the invoked
    /// call returns.
    /// </summary>
    private void mniRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "A0^:#jQ5Oe", Params);
    }
    private void mniHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "0.lAMjQ5Oe", Params);
    }
    /// <summary>
    /// Registration and help handlers sit next to each other, each with its own key.
    /// </summary>
    private void mniRegistration_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "0.uGNjQ5Oe", Params);
    }
    /// <summary>
    /// btnLayoutSave_ItemClick and btnLayoutLoad_ItemClick below differ only in key.
    /// </summary>
    private void btnLayoutSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "L,J/WjQ5Oe", Params);
    }
    /// <summary>
    /// Layout load handler; any layout data it reads is not passed in the array.
    /// </summary>
    private void btnLayoutLoad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] Params = new object[3];
        Params[0] = this;
        Params[1] = sender;
        Params[2] = e;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "GVSCEjQ5Oe", Params);
    }
    /// <summary>
    /// Passes disposing as the second element, so the called code can tell an explicit Dispose call
    /// (true) from finalization (false) and decide whether to release managed objects such as
    /// components.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        object[] Params = new object[2];
        Params[0] = this;
        Params[1] = disposing;
        // Unlike the event handlers, the second slot holds a boxed bool instead of a sender.
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "5kO.#jQ5Oe", Params);
    }
    /// <summary>
    /// Uses an inline array initializer instead of index assignments, but the array still holds
    /// only the form in slot 0; the constructor runs it before any other step.
    /// </summary>
    private void InitializeComponent()
    {
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetInstance(), "$-)/kjQ5Oe", new object[1] { this });
    }
    #endregion
}

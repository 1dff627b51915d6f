/*
 * Edits one record on DevExpress controls: header fields, lookups and a line grid, all backed by
 * the PostgresDatabase that SettingsStore.Source supplies. Every constructor first builds the
 * controls, then a QueryExecutor and a LookUpBinder over that connection, and then calls
 * ResetForm. ResetForm fills the lookups, puts defaults into the fields and runs permission
 * passes. Each pass reads the current option's InitialView from MSTOPTION and then flags from
 * CNF3300, and can turn off the print, add-item and delete-item buttons. The code-taking
 * constructors then pass the code to LoadRecord and LoadGrid and rearrange the buttons; the
 * three-argument one can finish in read-only mode.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Data.SQLite;
using System.Resources;
using DevExpress;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.Base;
using DevExpress.XtraEditors.ViewInfo;

using Newtonsoft.Json;
using Npgsql;

public sealed partial class RecordEditorForm3 : XtraForm
{
    #region Class objects

    /// <summary>
    /// Taken from SettingsStore.Source in every constructor; Database and Lookups are built over
    /// this same connection, and each permission pass builds its new QueryExecutor from it.
    /// </summary>
    private PostgresDatabase Connection;
    /// <summary>
    /// Shared query executor. A query is set up with SetCommandText and AddParameter and then run
    /// with FillTable. LoadFirstRecord, ApplyDeletePermission and ApplyAddPermission replace this
    /// field with a new executor before they query; CheckPermission uses whatever instance is
    /// current.
    /// </summary>
    private QueryExecutor Database;
    private DataTable Records;
    private LookUpBinder Lookups;
    private PrintBuffer Line;

    #endregion

    #region Controls

    private PanelControl HeaderPanel;
    private PanelControl ContentPanel;
    private DevExpress.XtraGrid.GridControl ItemGrid;
    private PanelControl FooterPanel;
    private TextEdit NameEdit;
    private LabelControl NameLabel;
    private LabelControl CodeLabel;
    private LabelControl TypeLabel;
    private LookUpEdit CustomerLookup;
    private SimpleButton ItemAddButton;
    private SimpleButton NewButton;
    private LabelControl DateLabel;
    private LabelControl StatusLabel;
    private LabelControl NoteLabel;
    private SimpleButton PrintButton;
    private SimpleButton DeleteItemButton;
    private TextEdit NoteEdit;
    private LookUpEdit SupplierLookup;
    private LookUpEdit CategoryLookup;
    private LookUpEdit UnitLookup;
    private LabelControl CategoryLabel;
    private LabelControl UnitLabel;
    private TextEdit TaxEdit;
    private TextEdit DiscountEdit;
    private TextEdit amountEdit;
    private TextEdit QuantityEdit;
    private TextEdit TotalEdit;
    private LabelControl PriceLabel;
    private LabelControl QuantityLabel;
    private LabelControl TotalLabel;
    private SimpleButton SearchButton;
    private SimpleButton EditButton;
    private SimpleButton SaveButton;
    private SimpleButton CancelButton;
    private SimpleButton RefreshButton;
    private SimpleButton CloseButton;
    private TextEdit ReferenceEdit;
    private LabelControl ReferenceLabel;
    private LayoutView DetailView;
    private LookUpEdit StatusLookup;
    private LabelControl ExtraLabel;
    private SimpleButton AddButton;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn DetailColumnOne;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn DetailColumnTwo;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn DetailColumnThree;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn DetailColumnFour;
    private System.Windows.Forms.Panel SidePanel;
    private LabelControl SideLabel;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn DetailColumnFive;
    private RepositoryItemPictureEdit PictureRepository;
    private SimpleButton ExportButton;
    private TextEdit WeightEdit;
    private LabelControl WeightLabel;
    private DevExpress.Utils.ImageCollection ImageList;
    private DateEdit dateEdit;
    private SimpleButton ReloadButton;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn DetailColumnSix;
    private SimpleButton HistoryButton;
    private LabelControl HistoryLabel;
    private TextEdit AmountEdit;
    private LayoutViewField DetailFieldOne;
    private LayoutViewField DetailFieldTwo;
    private LayoutViewField DetailFieldThree;
    private LayoutViewField DetailFieldFour;
    private LayoutViewField DetailFieldFive;
    private LayoutViewField DetailFieldSix;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn DetailColumnSeven;
    private LayoutViewField DetailFieldSeven;
    private SimpleButton PreviewButton;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn DetailColumnEight;
    private LayoutViewField DetailFieldEight;
    private DropDownButton ActionsDropDown;
    private DropDownButton ReportsDropDown;
    private DevExpress.XtraBars.PopupControlContainer ActionsPopup;
    private DevExpress.XtraGrid.GridControl ListGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView ListView;
    private DevExpress.XtraGrid.Columns.GridColumn ListColumnOne;
    private DevExpress.XtraGrid.Columns.GridColumn ListColumnTwo;
    private DevExpress.XtraGrid.Columns.GridColumn ListColumnThree;
    private SimpleButton FilterButton;
    private PanelControl ListPanel;
    private DevExpress.XtraGrid.GridControl LinesGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView LinesView;
    private DevExpress.XtraGrid.Columns.GridColumn LinesColumnOne;
    private RepositoryItemHyperLinkEdit LinkRepository;
    private DevExpress.XtraGrid.Columns.GridColumn LinesColumnTwo;
    private RepositoryItemLookUpEdit LookupRepository;
    private DevExpress.XtraGrid.Columns.GridColumn LinesColumnThree;
    private DevExpress.XtraGrid.Columns.GridColumn LinesColumnFour;
    private RepositoryItemTextEdit TextRepository;
    private DevExpress.XtraGrid.Columns.GridColumn LinesColumnFive;
    private DevExpress.XtraGrid.Columns.GridColumn LinesColumnSix;
    private DevExpress.XtraGrid.Columns.GridColumn LinesColumnSeven;
    private DevExpress.XtraGrid.Columns.GridColumn LinesColumnEight;
    private RepositoryItemTextEdit NoteRepository;
    private DevExpress.XtraGrid.Columns.GridColumn LinesColumnNine;
    private DevExpress.XtraGrid.Columns.GridColumn LinesColumnTen;
    private DevExpress.XtraGrid.Columns.GridColumn LinesColumnEleven;
    private LabelControl ExpiryLabel;
    private SimpleButton ExpiryButton;
    private DateEdit ExpiryEdit;
    private System.Windows.Forms.Label WarningLabel;
    private SimpleButton ScanButton;
    private DevExpress.XtraGrid.Columns.GridColumn ScanColumn;
    private SimpleButton ApproveButton;
    private SimpleButton RejectButton;
    private SimpleButton HoldButton;
    private SimpleButton ReleaseButton;
    private CheckButton LockToggle;
    private TextEdit BatchEdit;
    private LabelControl BatchLabel;
    private LabelControl SerialLabel;
    private SimpleButton ReadOnlyButton;
    private SimpleButton ConfirmButton;
    private SimpleButton ResetButton;
    private TextEdit ShipEdit;
    private LabelControl ShipLabel;
    private LabelControl ReceiveLabel;
    private TextEdit ReceiveEdit;
    private DevExpress.XtraGrid.Columns.GridColumn ReceiveColumn;
    private DevExpress.XtraGrid.Columns.GridColumn ShipColumn;
    private RepositoryItemTextEdit CommentRepository;
    private SimpleButton ToggleButton;
    private SimpleButton ToggleDetailButton;
    private LabelControl ToggleLabel;
    private TextEdit ReceiveNoteEdit;
    private LabelControl ReceiveNoteLabel;
    private SimpleButton BrowseButton;
    private TextEdit StockEdit;
    private LabelControl StockLabel;
    private TextEdit MinStockEdit;
    /// <summary>
    /// Starts null; nothing in this class assigns it.
    /// </summary>
    private System.ComponentModel.IContainer Components = null;

    #endregion

    #region Variables

    /// <summary>
    /// ResetForm sets this back to false.
    /// </summary>
    private Boolean IsNew = false;
    private string DefaultCode = "IfThenElse";

    /// <summary>
    /// ResetForm reads this after CreateDataTable. Zero sets ToggleButton to "Receivable", hides
    /// ReceiveColumn and ShipColumn and disables ToggleDetailButton; any other value shows the
    /// columns, enables the button and sets the text to "Return".
    /// </summary>
    private int RecordCount = 0;
    private string DefaultStatus = "layoutView1";
    private string DefaultType = "gridView1";
    private double Quantity;
    private double UnitPrice;
    private double Discount;
    private string Code;
    private string Description;
    private double TaxRate;
    private double Total;

    private bool IsLocked = false;
    private double OldQuantity = 0;
    private double SubtotalValue = 0;
    private string OldCode = string.Empty;
    private string OldName = string.Empty;
    private string OldCategory = string.Empty;
    private string OldSupplier = string.Empty;
    private bool CanEdit = true;
    private bool CanDelete = true;
    private bool IsReadOnly = false;
    private bool IsEmbedded = false;
    private string Status = string.Empty;
    private string Remarks;
    private string Name = string.Empty;
    private string Category = string.Empty;
    private string Title = string.Empty;
    private string Supplier = string.Empty;
    private string Unit = string.Empty;
    private string Reference = string.Empty;
    private string Customer = string.Empty;
    private string Location = string.Empty;
    private string Batch = string.Empty;
    private string Serial = string.Empty;
    private AppUtilities.FormMode Mode;
    private string TypeName = string.Empty;
    private string GroupName = string.Empty;
    private string SubCode = string.Empty;
    private string MainCode = string.Empty;
    private string RequestCode = string.Empty;
    private string NextNumber = string.Empty;
    /// <summary>
    /// Starts as "UNPAID"; the parameterless constructor changes it to "PAID", and the code-taking
    /// constructors leave it as is.
    /// </summary>
    private string DefaultTitle = "UNPAID";
    private string Comment = string.Empty;
    private string Source = string.Empty;
    private string Owner = string.Empty;
    private string Reason = string.Empty;
    /// <summary>
    /// Public field that other code can set directly; this class only gives it its null start
    /// value.
    /// </summary>
    public RecordBrowserForm4 Selection = null;
    /// <summary>
    /// Read and written only through GetAmount and SetAmount.
    /// </summary>
    private double Amount = 0;
    private string Message = string.Empty;
    private int LineIndex = 0;
    private int SelectedIndex = 0;
    private string Filter = string.Empty;
    private string Sort = string.Empty;
    private string Prefix = string.Empty;
    private string Suffix = string.Empty;
    private string Format = string.Empty;
    /// <summary>
    /// Built when the form object is created, before any constructor body runs.
    /// </summary>
    private DatabaseManager Items = new DatabaseManager();

    #endregion

    #region Constructor

    /// <summary>
    /// Opens the form for a new entry. The order matters: controls must exist before they are
    /// touched, and Database and Lookups must exist before ResetForm, because ResetForm queries
    /// permissions through Database and loads StatusLookup through Lookups.
    /// </summary>
    public RecordEditorForm3()
    {
        InitializeControls();
        Mode = AppUtilities.FormMode.New;
        Connection = SettingsStore.Source;
        Database = new QueryExecutor(Connection);
        Lookups = new LookUpBinder(Connection);
        Title = "grpCashDetail";
        AddButton.Focus();
        //Set default values and configuration
        SetActionButtonsEnabled(true);
        // Runs after SetActionButtonsEnabled(true), so the buttons that ResetForm's permission
        // passes turn off stay off after that call.
        ResetForm();

        SupplierLookup.Enabled = false;
        ExpiryEdit.Visible = false;

        // These four buttons are turned off after ResetForm, so they stay off no matter what the
        // permission checks allowed.
        NewButton.Enabled = false;
        EditButton.Enabled = false;
        HistoryButton.Enabled = false;
        SaveButton.Enabled = false;

        DefaultTitle = "PAID";

        // Must come after ResetForm, which sets CustomerLookup to an empty string; done in the
        // other order, the default customer would be wiped.
        CustomerLookup.EditValue = AppSettings.DefaultCustomer;
        // Sends the two configured display lines through SerialSender when the form is built.
        SerialSender.SendPadded(AppSettings.DisplayLineOne, AppSettings.DisplayLineTwo);
    }

    // Overloaded constructor to receive data from other class
    public RecordEditorForm3(String code)
    {
        // Opens an existing record by code in Edit mode, with the same connection setup as the
        // new-entry constructor.
        InitializeControls();
        Mode = AppUtilities.FormMode.Edit;
        Connection = SettingsStore.Source;
        Database = new QueryExecutor(Connection);
        Lookups = new LookUpBinder(Connection);

        // Set default values and configuration
        ResetForm();
        Source = "IfThenElse";
        // Set after ResetForm, which clears NameEdit to an empty string.
        NameEdit.EditValue = code;
        SupplierLookup.Enabled = false;
        NewButton.Enabled = true;
        AddButton.Enabled = true;
        EditButton.Enabled = false;
        HistoryButton.Enabled = false;
        SaveButton.Enabled = true;

        // LoadRecord runs before LoadGrid, and both receive the same code.
        LoadRecord(code);
        LoadGrid(code);
        //Set default values and configuration;
        CancelButton.Text = "Re-Unpaid";
        // Picks image 2 from the button's image source for the changed Cancel caption.
        CancelButton.ImageIndex = 2;
        DefaultStatus = "IfThenElse";
        Title = "grpCashDetail";
        DefaultType = "IfThenElse";
        AddButton.Text = "Dynamic Items";
        SetActionButtonsEnabled(true);
        // The item grid is disabled in this mode.
        ItemGrid.Enabled = false;
        // Set after SetActionButtonsEnabled(true), so Reload, Cancel and Add end up enabled
        // whatever that call did to them.
        ReloadButton.Enabled = true;
        CancelButton.Enabled = true;
        AddButton.Enabled = true;

    }

    /// <summary>
    /// Same as the single-code constructor, with two extra options: openMode "Auto Open" turns off
    /// New and Reload, and readOnly switches to the locked layout at the end.
    /// </summary>
    public RecordEditorForm3(String code, String openMode, bool readOnly)
    {
        InitializeControls();
        this.Mode = AppUtilities.FormMode.Edit;

        this.Connection = SettingsStore.Source;
        this.Database = new QueryExecutor(Connection);
        this.Lookups = new LookUpBinder(Connection);
        // Stored before ResetForm, but only SetReadOnlyMode at the end of the constructor acts on
        // the value.
        IsReadOnly = readOnly;

        ResetForm();
        NameEdit.EditValue = code;
        SupplierLookup.Enabled = false;
        NewButton.Enabled = true;
        AddButton.Enabled = true;
        EditButton.Enabled = false;
        HistoryButton.Enabled = false;
        SaveButton.Enabled = true;
        ItemGrid.Enabled = false;
        ReloadButton.Enabled = true;
        LoadRecord(code);
        LoadGrid(code);
        //Set default values and configuration;
        CancelButton.Text = "Re-Unpaid";
        CancelButton.ImageIndex = 2;
        DefaultStatus = "IfThenElse";
        Title = "grpCashDetail";
        DefaultType = "IfThenElse";
        AddButton.Text = "Dynamic Items";
        SetActionButtonsEnabled(true);
        // The comparison is exact and case-sensitive; any other openMode value leaves NewButton
        // and ReloadButton enabled.
        if (openMode == "Auto Open")
        {
            NewButton.Enabled = false;
            ReloadButton.Enabled = false;
        }
        CancelButton.Enabled = true;
        AddButton.Enabled = true;
        // ResetForm puts an empty string here, so if the loaded record leaves the customer empty,
        // the configured default customer is used.
        if (CustomerLookup.EditValue.ToString().Equals(string.Empty))
        {
            CustomerLookup.EditValue = AppSettings.DefaultCustomer;
        }
        // Called last so the hiding and locking it does are not undone by the enabling above.
        SetReadOnlyMode(readOnly);
    }


    public double GetAmount()
    {
        return Amount;
    }
    public void SetAmount(double value)
    {
        this.Amount = value;
    }


    public string GetRequestCode()
    {
        return RequestCode;
    }
    public void SetRequestCode(string value)
    {
        this.RequestCode = value;
    }

    /// <summary>
    /// Checks one button's permission for one field. The do/while(false) acts as a block that can
    /// be left with break; every break drops to the final return false. Steps: the option name must
    /// not be blank; MSTOPTION gives its InitialView; CNF3300 must have a row for that InitialView
    /// whose Field1 equals fieldName. The first such row then gives the flag for the button. For
    /// example, ResetForm's call ("GROUPBOX", "BtnAdd", true) returns field22 of that row. An
    /// unknown buttonName returns false.
    /// </summary>
    private bool CheckPermission(string fieldName, string buttonName, bool showMessage)
    {
        string optionName = AppSettings.OptionName;
        string addString = string.Empty;
        do
        {
            // A blank or whitespace-only option name stops the check before any query runs; the
            // message is shown only when showMessage is set.
            if (optionName.Trim().Equals(string.Empty))
            {
                if (showMessage)
                {
                    MessageBox.Show("Initial view required!", Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                break;
            }

            addString = "SELECT InitialView FROM MSTOPTION WHERE OptionName=@optionName";

            Database.SetCommandText(addString);
            Database.AddParameter("@optionName", optionName);
            DataTable table = null;
            int result = Database.FillTable("TRetailBase", ref table);
            // FillTable's return value is treated as a status: anything above zero counts as
            // failure and ends the check with false; zero goes on.
            if (result > 0)
            {
                break;
            }
            if (table == null)
            {
                break;
            }

            if (table.Rows.Count <= 0)
            {
                break;
            }

            DataRow row = table.Rows[0];
            string initialView = AppUtilities.ToStringOrEmpty(row["InitialView"]);
            // The same table variable is passed by ref again, so a null check is needed after this
            // second query too. The parameter name "@filedname" must match the AddParameter call
            // spelled the same way below.
            addString = "SELECT field4, field6, field8, field10, field22 FROM CNF3300 WHERE InitialView=@initialView AND Field1=@filedname";

            Database.SetCommandText(addString);
            Database.AddParameter("@initialView", initialView);
            Database.AddParameter("@filedname", fieldName);
            int accessResult = Database.FillTable("TRetailBase", ref table);
            if (accessResult > 0)
            {
                break;
            }
            if (table == null)
            {
                if (showMessage)
                {
                    MessageBox.Show("Board access settings not found!", Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                break;
            }

            // An empty result means no access row exists for this field; this path returns false
            // directly and shows its own message.
            if (table.Rows.Count <= 0)
            {
                if (showMessage)
                {
                    MessageBox.Show("The board access is not allow!", Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return false;
            }
            // Return the state of flag display
            bool allowed = false;
            // BtnNew and BtnSave both read field4, BtnEdit reads field6, BtnDelete reads field8
            // and BtnAdd reads field22. BtnAdd is the only case that never shows a refusal
            // message.
            switch (buttonName)
            {
                case "BtnNew":
                    {
                        allowed = AppUtilities.ToBoolOrFalse(table.Rows[0]["field4"]);
                        if (showMessage && !allowed)
                        {
                            MessageBox.Show("You are not allowed to create a new entry!", Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        break;
                    }
                case "BtnSave":
                    {
                        allowed = AppUtilities.ToBoolOrFalse(table.Rows[0]["field4"]);
                        if (showMessage && !allowed)
                        {
                            MessageBox.Show("You are not allowed to save this entry!", Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        break;
                    }
                case "BtnEdit":
                    {
                        allowed = AppUtilities.ToBoolOrFalse(table.Rows[0]["field6"]);
                        if (showMessage && !allowed)
                        {
                            MessageBox.Show("You are not allowed to edit this entry!", Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        break;
                    }
                case "BtnDelete":
                    {
                        allowed = AppUtilities.ToBoolOrFalse(table.Rows[0]["field8"]);
                        if (showMessage && !allowed)
                        {
                            MessageBox.Show("You are not allowed to delete this entry!", Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        break;
                    }
                case "BtnAdd":
                    {
                        allowed = AppUtilities.ToBoolOrFalse(table.Rows[0]["field22"]);
                        break;
                    }
            }
            return allowed;

        } while (false);
        return false;
    }

    /// <summary>
    /// Runs the same two-step lookup as CheckPermission, except that the CNF3300 query has no
    /// Field1 filter and reads Field12 from every row for the InitialView. If any row's flag is
    /// false, PrintButton is disabled. The method never enables the button, so when every flag is
    /// true, or when any step finds no data, the button keeps its current state.
    /// </summary>
    private void LoadFirstRecord()
    {
        string addString;
        string optionName = AppSettings.OptionName;
        addString = string.Empty;
        DataTable table = null;
        // Replaces the shared executor before querying; later users of Database get this new
        // instance.
        Database = new QueryExecutor(Connection);
        addString = "SELECT InitialView FROM MSTOPTION WHERE OptionName=@optionName";
        Database.SetCommandText(addString);
        Database.AddParameter("@optionName", optionName);
        int result = Database.FillTable("TRetailBase", ref table);
        // A positive FillTable result, a null table or no option row each end the method quietly,
        // with no message and no change to the button.
        if (result > 0)
        {
            return;
        }

        if (table == null)
        {
            return;
        }

        if (table.Rows.Count <= 0)
        {
            return;
        }

        DataRow row = table.Rows[0];
        string initialView = AppUtilities.ToStringOrEmpty(row["InitialView"]);
        addString = "SELECT Field12 FROM CNF3300 WHERE InitialView=@initialView";
        Database.SetCommandText(addString);
        Database.AddParameter("@initialView", initialView);
        int accessResult = Database.FillTable("TRetailBase", ref table);
        if (accessResult > 0)
        {
            return;
        }

        if (table == null)
        {
            return;
        }

        // One false row is enough: with rows true, false, true the button ends disabled.
        foreach (DataRow accessRow in table.Rows)
        {
            // The true start value is overwritten right away by the row's flag.
            bool allowed = true;
            allowed = AppUtilities.ToBoolOrFalse(accessRow["Field12"]);
            if (!allowed)
            {
                PrintButton.Enabled = false;
            }
        }
    }

    /// <summary>
    /// Same pattern as LoadFirstRecord, but it reads Field15 from every CNF3300 row for the
    /// InitialView and disables DeleteItemButton if any row is false. It never re-enables the
    /// button.
    /// </summary>
    private void ApplyDeletePermission()
    {
        string addString;
        string optionName = AppSettings.OptionName;
        addString = string.Empty;
        DataTable table = null;
        Database = new QueryExecutor(Connection);
        addString = "SELECT InitialView FROM MSTOPTION WHERE OptionName=@optionName";
        Database.SetCommandText(addString);
        Database.AddParameter("@optionName", optionName);
        int result = Database.FillTable("TRetailBase", ref table);
        if (result > 0)
        {
            return;
        }

        if (table == null)
        {
            return;
        }

        if (table.Rows.Count <= 0)
        {
            return;
        }

        DataRow row = table.Rows[0];
        string initialView = AppUtilities.ToStringOrEmpty(row["InitialView"]);
        addString = "SELECT Field15 FROM CNF3300 WHERE InitialView=@initialView";
        Database.SetCommandText(addString);
        Database.AddParameter("@initialView", initialView);
        int accessResult = Database.FillTable("TRetailBase", ref table);
        if (accessResult > 0)
        {
            return;
        }

        if (table == null)
        {
            return;
        }

        foreach (DataRow accessRow in table.Rows)
        {
            bool allowed = true;
            allowed = AppUtilities.ToBoolOrFalse(accessRow["Field15"]);
            if (!allowed)
            {
                DeleteItemButton.Enabled = false;
            }
        }
    }

    /// <summary>
    /// Same pattern again, reading Field13 and disabling ItemAddButton if any row for the
    /// InitialView is false. Missing data leaves the button as it was.
    /// </summary>
    private void ApplyAddPermission()
    {
        string addString;
        string optionName = AppSettings.OptionName;
        addString = string.Empty;
        DataTable table = null;
        Database = new QueryExecutor(Connection);
        addString = "SELECT InitialView FROM MSTOPTION WHERE OptionName=@optionName";
        Database.SetCommandText(addString);
        Database.AddParameter("@optionName", optionName);
        int result = Database.FillTable("TRetailBase", ref table);
        if (result > 0)
        {
            return;
        }

        if (table == null)
        {
            return;
        }

        if (table.Rows.Count <= 0)
        {
            return;
        }

        DataRow row = table.Rows[0];
        string initialView = AppUtilities.ToStringOrEmpty(row["InitialView"]);
        addString = "SELECT Field13 FROM CNF3300 WHERE InitialView=@initialView";
        Database.SetCommandText(addString);
        Database.AddParameter("@initialView", initialView);
        int accessResult = Database.FillTable("TRetailBase", ref table);
        if (accessResult > 0)
        {
            return;
        }

        if (table == null)
        {
            return;
        }

        foreach (DataRow accessRow in table.Rows)
        {
            bool allowed = true;
            allowed = AppUtilities.ToBoolOrFalse(accessRow["Field13"]);
            if (!allowed)
            {
                ItemAddButton.Enabled = false;
            }
        }
    }

    /// <summary>
    /// Plain get/set pairs over MainCode, SubCode, TypeName and GroupName, with no checks or
    /// conversion; the values are stored as given.
    /// </summary>
    public string GetMainCode()
    {
        return MainCode;
    }
    public void SetMainCode(string value)
    {
        this.MainCode = value;
    }
    public string GetSubCode()
    {
        return SubCode;
    }
    public void SetSubCode(string value)
    {
        this.SubCode = value;
    }

    public string GetTypeName()
    {
        return TypeName;
    }
    public void SetTypeName(string value)
    {
        this.TypeName = value;
    }

    public string GetGroupName()
    {
        return GroupName;
    }
    public void SetGroupName(string value)
    {
        this.GroupName = value;
    }

    #endregion

    #region Methods

    //Set state of controls
    private void SetReadOnlyMode(bool readOnly)
    {
        // Passing true hides the Cancel, Filter, Save and Reload buttons, locks the quantity,
        // total, status, reference and expiry editors and line column four, disables the hold,
        // reject, release, export and scan buttons, hides the expiry and warning controls and
        // gives EditButton focus. Passing false only hides ReadOnlyButton, so it does not undo an
        // earlier call with true.
        if (readOnly)
        {
            ReadOnlyButton.Visible = true;
            CancelButton.Visible = false;
            FilterButton.Visible = false;
            SaveButton.Visible = false;
            ReloadButton.Visible = false;
            QuantityEdit.Properties.ReadOnly = true;
            TotalEdit.Properties.ReadOnly = true;
            StatusLookup.Properties.ReadOnly = true;
            ReferenceEdit.Properties.ReadOnly = true;
            ExpiryEdit.Properties.ReadOnly = true;
            HoldButton.Enabled = false;
            RejectButton.Enabled = false;
            ReleaseButton.Enabled = false;
            ExportButton.Enabled = false;
            ScanButton.Enabled = false;
            ExpiryLabel.Visible = false;
            ExpiryEdit.Visible = false;
            WarningLabel.Visible = false;
            LinesColumnFour.OptionsColumn.ReadOnly = true;

            EditButton.Focus();
        }
        else
        {
            ReadOnlyButton.Visible = false;
        }
    }

    //Set default values and configuration
    private void ResetForm()
    {
        // The "BtnAdd" permission for "GROUPBOX" decides whether the name and date editors can be
        // typed in: when the flag is allowed they become read-only, otherwise they are editable.
        // showMessage is true, but this case shows no refusal message.
        bool allowed;
        allowed = CheckPermission("GROUPBOX", "BtnAdd", true);
        if (allowed)
        {
            NameEdit.Properties.ReadOnly = true;
            dateEdit.Properties.ReadOnly = true;
        }
        else
        {
            NameEdit.Properties.ReadOnly = false;
            dateEdit.Properties.ReadOnly = false;
        }

        IsNew = false;
        // Lookups are filled before their values are cleared below, so each control is left with
        // its list loaded and nothing selected.
        PopulateProductLookup(SupplierLookup, string.Empty);
        PopulateDatedLookup(CustomerLookup, string.Empty);
        PopulateCodeLookup(UnitLookup, string.Empty);
        PopulateValueLookup(CategoryLookup, string.Empty);
        Lookups.LoadLookUpWithoutClear(StatusLookup);
        Lookups.PopulateRepositoryColumnsAltTwo(LookupRepository, "TablePoses");

        SupplierLookup.EditValue = string.Empty;
        CustomerLookup.EditValue = string.Empty;
        UnitLookup.EditValue = string.Empty;
        CategoryLookup.EditValue = string.Empty;
        StatusLookup.EditValue = string.Empty;
        NoteEdit.EditValue = string.Empty;
        // CreateDataTable runs before the RecordCount check that follows.
        CreateDataTable();
        if (RecordCount.Equals(0))
        {
            ToggleButton.Text = "Receivable";
            ReceiveColumn.Visible = false;
            ShipColumn.Visible = false;
            ToggleDetailButton.Enabled = false;
        }
        else
        {
            ToggleButton.Text = "Return";
            ReceiveColumn.Visible = true;
            ShipColumn.Visible = true;
            ToggleDetailButton.Enabled = true;
        }


        ShipEdit.Visible = false;
        ReceiveEdit.Visible = false;
        ReceiveLabel.Visible = false;
        ResetButton.Visible = false;
        ShipLabel.Visible = false;

        //Set Default Value For Some Controls
        dateEdit.EditValue = DateTime.Now;
        // Numeric editors are reset to a decimal zero, not an int, so their EditValue keeps a
        // decimal type.
        StockEdit.EditValue = new decimal(0);
        TaxEdit.EditValue = new decimal(0);
        DiscountEdit.EditValue = new decimal(0);
        ReceiveNoteEdit.EditValue = new decimal(0);
        ShipEdit.EditValue = new decimal(0);
        ReceiveEdit.EditValue = new decimal(0);
        QuantityEdit.EditValue = new decimal(0);
        TotalEdit.EditValue = new decimal(0);
        ReferenceEdit.EditValue = string.Empty;
        amountEdit.EditValue = new decimal(0);
        NameEdit.EditValue = string.Empty;
        WeightEdit.EditValue = new decimal(0);
        // NextNumber is reloaded from DataHelpers on every reset.
        NextNumber = DataHelpers.LoadSingleValue();

        // These three passes run after the defaults and can only disable the print, add-item and
        // delete-item buttons; none of them turns a button back on.
        LoadFirstRecord();

        ApplyAddPermission();
        ApplyDeletePermission();

        // The running subtotal starts again from zero on every reset.
        SubtotalValue = 0;
    }

    private void ShowAmount()
    {
        double amount = Convert.ToDouble(AmountEdit.EditValue);

        // "n0" rounds to whole units with group separators from the current culture; 12345.67 is
        // sent as "12,346" under an en-US culture.
        SerialSender.SendAsync("BALANCE", amount.ToString("n0"));
    }

    //Check row state changed
    private void CheckDeletableRows()
    {
        // Enables ExportButton only when the last row in the grid's table that is not marked
        // Deleted has a non-empty ITEMCODE. Rows X1 then a deleted row leave "X1", so export is
        // enabled; X1 followed by a live row with an empty code leaves export disabled. An empty
        // table also leaves the code empty and disables export.
        string itemCode = string.Empty;
        //Loop through the datasource
        DataTable table = (DataTable)LinesGrid.DataSource;
        // A null DataSource makes table null, and the loop's access to table.Rows then throws; the
        // catch below turns that into a disabled Export button.
        try
        {
            // The loop does not stop early; each live row overwrites itemCode, so only the last
            // live row decides the result.
            foreach (DataRow row in table.Rows)
            {
                //Assign current row state to a variable
                string rowState = Convert.ToString(row.RowState);

                //If the row state is not 'Deleted' then retrieve the itemcode
                if (rowState != "Deleted")
                {
                    // Reading a column of a row in the Deleted state throws, which is why the
                    // state check above must come first.
                    itemCode = AppUtilities.ToStringOrEmpty(row["ITEMCODE"]);
                }
            }
            if (itemCode == string.Empty)
            {
                ExportButton.Enabled = false;
            }
            else
            {
                ExportButton.Enabled = true;
            }
        }
        catch (Exception)
        {
            // Any failure while reading the rows leaves export disabled rather than letting the
            // exception reach the caller.
            ExportButton.Enabled = false;
        }
    }

    #endregion

}

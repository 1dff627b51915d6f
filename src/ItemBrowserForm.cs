/*
 * Shows a searchable, paged item catalog from the database in two views, a card layout and a list
 * grid, and hands one chosen item with an entered amount to a CardBrowserForm. On load, the
 * category lookup is filled and the price mode is applied. Search, clear, lookup, category and
 * page controls all call LoadItems. LoadItems counts the matching rows, works out the page count,
 * sets the pager, then fetches one page into a DataTable that both views share. Clicking an item
 * image opens a modal keypad, then SendSelection reads the focused card row and passes its values
 * to Results. State such as pageIndex, mainCategory, priceMode and amount lives in fields shared
 * by these handlers.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

public sealed class ItemBrowserForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Source of the connection checked at the start of LoadItems and passed to every QueryExecutor
    /// this form creates.
    /// </summary>
    private PostgresDatabase conn;
    /// <summary>
    /// Main executor, used by the lookup loaders and LoadCategoryValue. LoadItems replaces it with
    /// a new instance on every call.
    /// </summary>
    private QueryExecutor ADB;
    /// <summary>
    /// Runs only the row-count query inside LoadItems and is set to null once the count has been
    /// read.
    /// </summary>
    private QueryExecutor ADM;
    /// <summary>
    /// Amount read by SendSelection; an item is handed over only when this is above zero. Set from
    /// outside through SetAmount.
    /// </summary>
    private double amount;
    /// <summary>
    /// Receiver of the handed-over item. The one-argument constructor does not assign it, so
    /// callers set it before a selection or exit runs.
    /// </summary>
    public CardBrowserForm Results;
    private string pendingKey;
    private DevExpress.XtraEditors.SimpleButton clearButton;
    private DevExpress.XtraEditors.SimpleButton searchButton;
    private DevExpress.XtraEditors.TextEdit searchTextEdit;
    private System.Windows.Forms.Label searchLabel;
    private DevExpress.XtraEditors.SimpleButton layoutPrevButton;
    private DevExpress.XtraTab.XtraTabControl tabControl;
    private DevExpress.XtraTab.XtraTabPage layoutTabPage;
    private DevExpress.XtraTab.XtraTabPage gridTabPage;
    private DevExpress.XtraGrid.GridControl itemGridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView itemGridView;
    private DevExpress.XtraGrid.Columns.GridColumn gridKeyColumn;
    private DevExpress.XtraGrid.Columns.GridColumn gridImageColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit gridImageRepository;
    private DevExpress.XtraGrid.Columns.GridColumn gridPriceColumn;
    private DevExpress.XtraGrid.Columns.GridColumn gridAltPriceColumn;
    private DevExpress.XtraGrid.Columns.GridColumn gridFilterKeyColumn;
    private DevExpress.XtraGrid.Columns.GridColumn gridCodeColumn;
    private DevExpress.XtraEditors.SimpleButton layoutNextButton;
    private DevExpress.XtraEditors.LookUpEdit categoryLookUp;
    private DevExpress.XtraEditors.SimpleButton gridPrevButton;
    private DevExpress.XtraEditors.SimpleButton gridNextButton;
    private DevExpress.XtraEditors.SimpleButton exitButton;
    private DevExpress.XtraEditors.CheckButton externalToolCheckButton;
    private DevExpress.XtraEditors.SimpleButton secondCategoryButton;
    private DevExpress.XtraEditors.SimpleButton firstCategoryButton;
    private DevExpress.XtraEditors.SimpleButton allCategoryButton;
    private DevExpress.XtraGrid.GridControl cardGridControl;
    private DevExpress.XtraGrid.Views.Layout.LayoutView cardLayoutView;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn cardKeyColumn;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn cardImageColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit cardImageRepository;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn cardPriceColumn;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn cardAltPriceColumn;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn cardFilterKeyColumn;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn cardCodeColumn;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn cardDiscountColumn;
    private DevExpress.XtraEditors.DropDownButton kategoriButton;
    private DevExpress.XtraBars.PopupControlContainer kategoriPopupControlContainer;
    private DevExpress.XtraEditors.SimpleButton altPriceButton;
    private DevExpress.XtraEditors.SimpleButton normalPriceButton;
    private DevExpress.XtraBars.BarManager barManager;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraGrid.Views.Layout.LayoutViewField cardKeyField;
    private DevExpress.XtraGrid.Views.Layout.LayoutViewField cardImageField;
    private DevExpress.XtraGrid.Views.Layout.LayoutViewField cardPriceField;
    private DevExpress.XtraGrid.Views.Layout.LayoutViewField cardAltPriceField;
    private DevExpress.XtraGrid.Views.Layout.LayoutViewField cardFilterKeyField;
    private DevExpress.XtraGrid.Views.Layout.LayoutViewField cardCodeField;
    private DevExpress.XtraGrid.Views.Layout.LayoutViewField cardDiscountField;
    private DevExpress.XtraGrid.Views.Layout.LayoutViewCard cardTemplate;
    private DevExpress.XtraLayout.SimpleLabelItem cardLabelItem;
    private System.Windows.Forms.Label pageLabel;
    private DevExpress.XtraEditors.SimpleButton prevPageButton;
    private DevExpress.XtraEditors.SimpleButton nextPageButton;
    private System.Windows.Forms.Panel bottomPanel;
    private System.Windows.Forms.Panel topPanel;
    private System.Windows.Forms.Panel centerPanel;
    private System.Windows.Forms.Label categoryLabel;
    /// <summary>
    /// Empty means no main-category filter: LoadItems and LoadCategoryValue then choose their
    /// unfiltered query variants.
    /// </summary>
    private string mainCategory = string.Empty;
    private double currentTotal = 0;
    private double categoryValue = 0;
    /// <summary>
    /// Chosen by the price popup buttons. ApplyPriceMode maps it to the price columns that are
    /// shown.
    /// </summary>
    private string priceMode = string.Empty;
    private string priceField = string.Empty;
    /// <summary>
    /// Forwarded to Results as the filter label when an item is handed over.
    /// </summary>
    private string filterText = string.Empty;
    /// <summary>
    /// Rows fetched per page. It is both the divisor in the page count and the page length in the
    /// appended paging clause.
    /// </summary>
    private int pageSize = 30;
    private long pageCount = 0;
    /// <summary>
    /// Zero-based page number. LoadItems resets it to 0 when it points past the last page.
    /// </summary>
    private long pageIndex = 0;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Takes the shared connection from SettingsStore.Current and stores the main category that
    /// filters the lookup and the item queries. Items are not loaded here; that first happens from
    /// the controls wired in InitializeComponent.
    /// </summary>
    public ItemBrowserForm(string pKategoriUtama)
    {
        InitializeComponent();
        conn = SettingsStore.Current;
        ADB = new QueryExecutor(conn);
        mainCategory = pKategoriUtama;
    }

    public ItemBrowserForm()
    {
        Results = new CardBrowserForm();
    }

    public void SetPendingKey(string vl)
    {
        pendingKey = vl;
    }

    public double GetAmount()
    {
        double ret = amount;
        return ret;
    }

    public void SetAmount(double vl)
    {
        amount = vl;
    }

    public string GetFilterText()
    {
        string ret = filterText;
        return ret;
    }

    public void SetFilterText(string vl)
    {
        filterText = vl;
    }

    /// <summary>
    /// Resets the filter amount on Results to 0 before closing, so the receiver does not keep an
    /// amount from this session.
    /// </summary>
    void handleExitButton1(object sender, EventArgs e)
    {
        Results.SetFilterAmount(0);
        Close();
    }

    void ItemBrowserForm_Load(object sender, EventArgs e)
    {
        LoadLookUp();
    }

    /// <summary>
    /// The modal dialog gets this form as pendingRecord, which gives it access to the public
    /// setters such as SetAmount. The callers run SendSelection only after ShowDialog returns.
    /// </summary>
    void ShowEntryKeypad()
    {
        EntryKeypadForm pesanan = new EntryKeypadForm(StringTable.bju(-4073522));
        pesanan.pendingRecord = this;
        pesanan.ShowDialog();
    }

    /// <summary>
    /// Copies price, discount, code, key and filter key from the first selected card row into
    /// Results. The discount and filter-key columns are read by field name even though their card
    /// fields are hidden. At least one selected row is required.
    /// </summary>
    void SendSelection()
    {
        int rowHandle = -1;
        string priceColumn = string.Empty;
        string code = string.Empty;
        double price = 0;
        double discount = 0;
        string key = string.Empty;
        string filterKey = string.Empty;

        // Compares the drop-down text with the caption altPriceButton_Click sets. Only then is the
        // price read from the alternative price column; any other caption uses the normal price
        // column.
        if (kategoriButton.Text == StringTable.bju(-4073934))
        {
            priceColumn = StringTable.bju(-4045778);
        }
        else
        {
            priceColumn = StringTable.bju(-4045719);
        }

        rowHandle = cardLayoutView.GetSelectedRows()[0];
        price = Convert.ToDouble(cardLayoutView.GetRowCellValue(rowHandle, priceColumn));
        discount = Convert.ToDouble(cardLayoutView.GetRowCellValue(rowHandle, StringTable.bju(-4045340)));
        code = cardLayoutView.GetRowCellValue(rowHandle, StringTable.bju(-3992728)).ToString();
        key = cardLayoutView.GetRowCellValue(rowHandle, StringTable.bju(-3951424)).ToString();
        filterKey = cardLayoutView.GetRowCellValue(rowHandle, StringTable.bju(-4046094)).ToString();

        // An amount of zero or less hands nothing over. Every setter runs before
        // AddHandedOverItem, so the receiver sees a complete set of values.
        if (amount > 0)
        {
            Results.SetSelectedKey(key);
            Results.SetSelectedCode(code);
            Results.SetTotalAmount(price);
            Results.SetTotalDiscount(discount);
            Results.SetFilterAmount(amount);
            Results.SetFilterKey(filterKey);
            Results.SetFilterLabel(filterText);
            Results.AddHandedOverItem();
        }
    }

    /// <summary>
    /// Keeps the card and grid views consistent: exactly one of the two price columns is visible in
    /// each. The empty mode and the two normal modes show the normal price; the alternative mode
    /// shows the other column. Any other value leaves visibility as it was.
    /// </summary>
    private void ApplyPriceMode()
    {
        if (priceMode == string.Empty)
        {
            priceField = StringTable.bju(-4045719);
            cardPriceColumn.Visible = true;
            cardAltPriceColumn.Visible = false;
            gridPriceColumn.Visible = true;
            gridAltPriceColumn.Visible = false;
        }
        else if (priceMode == StringTable.bju(-4073946))
        {
            priceField = StringTable.bju(-4045719);
            cardPriceColumn.Visible = true;
            cardAltPriceColumn.Visible = false;
            gridPriceColumn.Visible = true;
            gridAltPriceColumn.Visible = false;
        }
        else if (priceMode == StringTable.bju(-4073963))
        {
            priceField = StringTable.bju(-4045719);
            cardPriceColumn.Visible = true;
            cardAltPriceColumn.Visible = false;
            gridPriceColumn.Visible = true;
            gridAltPriceColumn.Visible = false;
        }
        else if (priceMode == StringTable.bju(-4073864))
        {
            priceField = StringTable.bju(-4045778);
            cardPriceColumn.Visible = false;
            cardAltPriceColumn.Visible = true;
            gridPriceColumn.Visible = false;
            gridAltPriceColumn.Visible = true;
        }
    }

    private void LoadLookUp()
    {
        UiHelpers.LoadFilteredLookUp(categoryLookUp, conn, ADB, mainCategory);
        ApplyPriceMode();
    }

    /// <summary>
    /// Runs two queries with the same four parameters: a count query that sizes the pager, then the
    /// page query. The page query's result is bound to both views. On a missing connection or a
    /// failed query it returns early, and the views keep their previous data.
    /// </summary>
    private void LoadItems(string category, string lookUpValue)
    {
        if (conn.GetConnection() == null)
        {
            MessageBox.Show(StringTable.bju(-3992001), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }

        string sql = string.Empty;
        string countSql = string.Empty;
        string orderSql = string.Empty;
        string countTail = string.Empty;
        long recordCount = 0;
        long pages = 0;
        int result;
        DataTable countTable = null;
        DataTable items = null;

        ADB = new QueryExecutor(conn);
        ADM = new QueryExecutor(conn);

        // Picks one of four base queries depending on whether the category and the lookup value
        // are empty.
        if (category.Equals(string.Empty))
        {
            if (lookUpValue.Equals(string.Empty))
                sql = StringTable.bju(-4073873);
            else
                sql = StringTable.bju(-4074089);
        }
        else
        {
            if (lookUpValue.Equals(string.Empty))
                sql = StringTable.bju(-4074259);
            else
                sql = StringTable.bju(-4074542);
        }
        // The count query wraps the base query text, so both always filter on the same conditions.
        countSql = StringTable.bju(-4074049) + sql + StringTable.bju(-3984996);

        orderSql = StringTable.bju(-4075215);
        orderSql += StringTable.bju(-4075162);
        countTail = StringTable.bju(-4075078);
        sql += orderSql;
        countSql += countTail;

        // The search text is wrapped in the same string on both sides, and that pattern fills two
        // parameters.
        string searchPattern = StringTable.bju(-4033972) + searchTextEdit.Text + StringTable.bju(-4033972);

        ADB.SetCommandText(sql);
        ADM.SetCommandText(countSql);
        ADM.AddParameter(StringTable.bju(-4123012), category);
        ADM.AddParameter(StringTable.bju(-4075035), lookUpValue);
        ADM.AddParameter(StringTable.bju(-4075049), searchPattern);
        ADM.AddParameter(StringTable.bju(-4075066), searchPattern);

        // A positive FillTable result is treated as failure, and page state is left untouched.
        result = ADM.FillTable(StringTable.bju(-4075471), ref countTable);
        if (result > 0)
            return;

        if (countTable.Rows.Count > 0)
        {
            recordCount = Convert.ToInt64(countTable.Rows[0][StringTable.bju(-3968619)]);
        }
        ADM = null;

        // Ceiling division. With 65 rows, 65 % 30 = 5, so 65 / 30 + 1 = 3 pages. With 60 rows it
        // is exactly 2, and with 0 rows it is 0.
        if (recordCount % pageSize == 0)
            pages = recordCount / pageSize;
        else
            pages = recordCount / pageSize + 1;

        pageCount = pages;

        // Resets to the first page when the result shrank. At pageIndex 3 with only 2 pages, 3 + 1
        // > 2 gives 0. With 0 pages the index also becomes 0.
        if (pageIndex + 1 > pages)
            pageIndex = 0;

        // With 3 pages: page 1 enables only Next, page 3 only Prev, page 2 both. With 0 or 1 pages
        // neither is enabled, so the page handlers cannot move the index below 0 or past the end.
        if (pages == 1 || pages == 0)
        {
            prevPageButton.Enabled = false;
            nextPageButton.Enabled = false;
        }
        else if (pageIndex + 1 == 1)
        {
            prevPageButton.Enabled = false;
            nextPageButton.Enabled = true;
        }
        else if (pageIndex + 1 == pageCount)
        {
            prevPageButton.Enabled = true;
            nextPageButton.Enabled = false;
        }
        else
        {
            prevPageButton.Enabled = true;
            nextPageButton.Enabled = true;
        }

        // Zero pages shows a fixed text; otherwise the label shows the one-based current page and
        // the page total.
        if (pages == 0)
            pageLabel.Text = StringTable.bju(-3981584);
        else
            pageLabel.Text = StringTable.bju(-4075488) + (pageIndex + 1).ToString() + StringTable.bju(-3998964) + pages.ToString();

        // Appends pageSize and the offset pageIndex * pageSize. For example, pageIndex 2 skips 60
        // rows and returns rows 61 to 90.
        sql = sql + StringTable.bju(-3963384) + pageSize + StringTable.bju(-4075489) + (pageIndex * pageSize) + StringTable.bju(-3984996);

        ADB.SetCommandText(sql);
        ADB.AddParameter(StringTable.bju(-4123012), category);
        ADB.AddParameter(StringTable.bju(-4075035), lookUpValue);
        ADB.AddParameter(StringTable.bju(-4075049), searchPattern);
        ADB.AddParameter(StringTable.bju(-4075066), searchPattern);

        result = ADB.FillTable(StringTable.bju(-3991419), ref items);
        if (result > 0)
            return;

        // Rows with a null image get a placeholder image stored as JPEG bytes, so every picture
        // cell has data.
        foreach (DataRow dbRow in items.Rows)
        {
            if (dbRow[StringTable.bju(-4045690)] == DBNull.Value)
            {
                dbRow[StringTable.bju(-4045690)] = AppUtilities.ImageToJpegBytes(ImageResources.aba());
            }
        }

        // Each DataSource is cleared before the same table is assigned, so both views rebind to
        // the new page.
        cardGridControl.DataSource = null;
        cardGridControl.DataSource = items;
        itemGridControl.DataSource = null;
        itemGridControl.DataSource = items;
    }

    /// <summary>
    /// Stores a value for the current main category in categoryValue. Every returned row overwrites
    /// it, so the last row wins. An empty result or a failed query leaves the previous value.
    /// </summary>
    private void LoadCategoryValue()
    {
        string sql = string.Empty;
        DataTable table = null;

        if (mainCategory.Equals(string.Empty))
            sql = StringTable.bju(-4075506);
        else
            sql = StringTable.bju(-4075352);

        ADB.SetCommandText(sql);
        ADB.AddParameter(StringTable.bju(-4075311), mainCategory);
        int result = ADB.FillTable(StringTable.bju(-3995302), ref table);

        if (result > 0)
            return;

        if (table == null)
            return;

        foreach (DataRow dbRow in table.Rows)
        {
            categoryValue = AppUtilities.ToDoubleOrZero(dbRow[StringTable.bju(-3992385)]);
        }
    }

    /// <summary>
    /// Empties the search box before reloading, so the query's search pattern holds only the
    /// wrapping strings.
    /// </summary>
    private void clearButton_Click(object sender, EventArgs e)
    {
        searchTextEdit.Text = string.Empty;
        LoadItems(mainCategory, categoryLookUp.EditValue.ToString());
    }

    /// <summary>
    /// Clears the main category and reloads the lookup before reading its EditValue, so the item
    /// query uses the reloaded list. It also refreshes categoryValue and resets currentTotal to 0.
    /// </summary>
    private void allCategoryButton_Click(object sender, EventArgs e)
    {
        mainCategory = string.Empty;
        UiHelpers.LoadFilteredLookUp(categoryLookUp, conn, ADB, mainCategory);
        LoadCategoryValue();
        currentTotal = 0;
        LoadItems(string.Empty, categoryLookUp.EditValue.ToString());
    }

    /// <summary>
    /// Same sequence as the all-category handler, but with this button's fixed main category.
    /// </summary>
    private void firstCategoryButton_Click(object sender, EventArgs e)
    {
        mainCategory = StringTable.bju(-4043694);
        UiHelpers.LoadFilteredLookUp(categoryLookUp, conn, ADB, mainCategory);
        LoadCategoryValue();
        currentTotal = 0;
        LoadItems(mainCategory, categoryLookUp.EditValue.ToString());
    }

    /// <summary>
    /// Same sequence as the first-category handler, with the other fixed main category.
    /// </summary>
    private void secondCategoryButton_Click(object sender, EventArgs e)
    {
        mainCategory = StringTable.bju(-4043590);
        UiHelpers.LoadFilteredLookUp(categoryLookUp, conn, ADB, mainCategory);
        LoadCategoryValue();
        currentTotal = 0;
        LoadItems(mainCategory, categoryLookUp.EditValue.ToString());
    }

    /// <summary>
    /// Scrolls the cards already loaded through the grid's embedded navigator. Unlike
    /// prevPageButton, it runs no query.
    /// </summary>
    private void layoutPrevButton_Click(object sender, EventArgs e)
    {
        DevExpress.XtraEditors.ControlNavigator nav = cardGridControl.EmbeddedNavigator;
        nav.Buttons.DoClick(nav.Buttons.PrevPage);
    }

    private void layoutNextButton_Click(object sender, EventArgs e)
    {
        DevExpress.XtraEditors.ControlNavigator nav = cardGridControl.EmbeddedNavigator;
        nav.Buttons.DoClick(nav.Buttons.NextPage);
    }

    private void searchButton_Click(object sender, EventArgs e)
    {
        LoadItems(mainCategory, categoryLookUp.EditValue.ToString());
    }

    /// <summary>
    /// Either branch ends up passing the current main category, which is empty in the first branch.
    /// </summary>
    private void categoryLookUp_EditValueChanged(object sender, EventArgs e)
    {
        if (mainCategory.Equals(string.Empty))
            LoadItems(string.Empty, categoryLookUp.EditValue.ToString());
        else
            LoadItems(mainCategory, categoryLookUp.EditValue.ToString());
    }

    /// <summary>
    /// Moves within the loaded rows of the list grid; the database page stays the same.
    /// </summary>
    private void gridPrevButton_Click(object sender, EventArgs e)
    {
        DevExpress.XtraEditors.ControlNavigator nav = itemGridControl.EmbeddedNavigator;
        nav.Buttons.DoClick(nav.Buttons.PrevPage);
    }

    private void gridNextButton_Click(object sender, EventArgs e)
    {
        DevExpress.XtraEditors.ControlNavigator nav = itemGridControl.EmbeddedNavigator;
        nav.Buttons.DoClick(nav.Buttons.NextPage);
    }

    /// <summary>
    /// The caption and priceMode get the same string here. SendSelection reads the caption and
    /// ApplyPriceMode reads the mode. CloseMenus closes the open popup before focus returns to the
    /// drop-down.
    /// </summary>
    private void normalPriceButton_Click(object sender, EventArgs e)
    {
        kategoriButton.Text = StringTable.bju(-4073963);
        priceMode = StringTable.bju(-4073963);
        barManager.CloseMenus();
        kategoriButton.Focus();
        ApplyPriceMode();
    }

    /// <summary>
    /// Unlike the normal button, this one sets a caption and a priceMode that are different
    /// strings. SendSelection tests the caption and ApplyPriceMode tests the mode, so both must
    /// stay as set here.
    /// </summary>
    private void altPriceButton_Click(object sender, EventArgs e)
    {
        kategoriButton.Text = StringTable.bju(-4073934);
        priceMode = StringTable.bju(-4073864);
        barManager.CloseMenus();
        kategoriButton.Focus();
        ApplyPriceMode();
    }

    private void cardImage_Click(object sender, EventArgs e)
    {
        ShowEntryKeypad();
        SendSelection();
    }

    private void gridImage_Click(object sender, EventArgs e)
    {
        // The list view reuses the card view's selection logic, so the card view is first moved
        // to the same data row that is focused in the list before SendSelection reads it.
        cardLayoutView.FocusedRowHandle = cardLayoutView.GetRowHandle(itemGridView.GetDataSourceRowIndex(itemGridView.FocusedRowHandle));
        ShowEntryKeypad();
        SendSelection();
    }

    private void ItemBrowserForm_FormClosing(object sender, FormClosingEventArgs e)
    {
    }

    /// <summary>
    /// When checked, starts a program found under the startup folder. If the file is missing, a
    /// message is shown and the button is unchecked. Unchecking raises this event again, so the
    /// else branch then kills every process with the configured name.
    /// </summary>
    private void externalToolCheckButton_CheckedChanged(object sender, EventArgs e)
    {
        if (externalToolCheckButton.Checked)
        {
            string toolPath = Application.StartupPath + StringTable.bju(-4058988);
            if (!File.Exists(toolPath))
            {
                MessageBox.Show(StringTable.bju(-4058886), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                externalToolCheckButton.Checked = false;
            }
            else
            {
                Process.Start(toolPath);
                searchTextEdit.Focus();
            }
        }
        else
        {
            Process[] running = Process.GetProcessesByName(StringTable.bju(-4058716));
            foreach (Process process in running)
            {
                process.Kill();
            }
        }
    }

    private void kategoriButton_Click(object sender, EventArgs e)
    {
    }

    private void pageLabel_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// LoadItems runs after the index changes. It clamps an out-of-range index to 0 and resets
    /// which pager buttons are enabled.
    /// </summary>
    private void prevPageButton_Click(object sender, EventArgs e)
    {
        pageIndex--;
        LoadItems(mainCategory, categoryLookUp.EditValue.ToString());
    }

    private void nextPageButton_Click(object sender, EventArgs e)
    {
        pageIndex++;
        LoadItems(mainCategory, categoryLookUp.EditValue.ToString());
    }

    /// <summary>
    /// Enter runs the same reload as the search button. The null sender and arguments are not used
    /// by that handler.
    /// </summary>
    private void searchTextEdit_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            searchButton_Click(null, null);
        }
    }

    /// <summary>
    /// Disposes the component container that owns the popup container and the bar manager, then the
    /// base form.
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
    /// Builds both views over the same field names, so one DataTable can feed both. In the card
    /// view, the filter-key and discount fields are hidden but their columns stay readable. Both
    /// picture editors' Click events are wired to the image handlers, the lookup's EditValueChanged
    /// reloads items, and the form's Load event fills the lookup.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemBrowserForm));
        clearButton = new DevExpress.XtraEditors.SimpleButton();
        searchButton = new DevExpress.XtraEditors.SimpleButton();
        searchTextEdit = new DevExpress.XtraEditors.TextEdit();
        searchLabel = new System.Windows.Forms.Label();
        layoutPrevButton = new DevExpress.XtraEditors.SimpleButton();
        tabControl = new DevExpress.XtraTab.XtraTabControl();
        layoutTabPage = new DevExpress.XtraTab.XtraTabPage();
        cardGridControl = new DevExpress.XtraGrid.GridControl();
        cardLayoutView = new DevExpress.XtraGrid.Views.Layout.LayoutView();
        cardKeyColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
        cardKeyField = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
        cardImageColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
        cardImageRepository = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
        cardImageField = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
        cardPriceColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
        cardPriceField = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
        cardAltPriceColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
        cardAltPriceField = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
        cardFilterKeyColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
        cardFilterKeyField = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
        cardCodeColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
        cardCodeField = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
        cardDiscountColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
        cardDiscountField = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
        cardTemplate = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
        cardLabelItem = new DevExpress.XtraLayout.SimpleLabelItem();
        layoutNextButton = new DevExpress.XtraEditors.SimpleButton();
        gridTabPage = new DevExpress.XtraTab.XtraTabPage();
        gridNextButton = new DevExpress.XtraEditors.SimpleButton();
        gridPrevButton = new DevExpress.XtraEditors.SimpleButton();
        itemGridControl = new DevExpress.XtraGrid.GridControl();
        itemGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        gridKeyColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        gridImageColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        gridImageRepository = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
        gridPriceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        gridAltPriceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        gridFilterKeyColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        gridCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        pageLabel = new System.Windows.Forms.Label();
        kategoriPopupControlContainer = new DevExpress.XtraBars.PopupControlContainer(components);
        altPriceButton = new DevExpress.XtraEditors.SimpleButton();
        normalPriceButton = new DevExpress.XtraEditors.SimpleButton();
        categoryLookUp = new DevExpress.XtraEditors.LookUpEdit();
        exitButton = new DevExpress.XtraEditors.SimpleButton();
        externalToolCheckButton = new DevExpress.XtraEditors.CheckButton();
        secondCategoryButton = new DevExpress.XtraEditors.SimpleButton();
        firstCategoryButton = new DevExpress.XtraEditors.SimpleButton();
        allCategoryButton = new DevExpress.XtraEditors.SimpleButton();
        kategoriButton = new DevExpress.XtraEditors.DropDownButton();
        barManager = new DevExpress.XtraBars.BarManager(components);
        barDockControlTop = new DevExpress.XtraBars.BarDockControl();
        barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
        barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
        barDockControlRight = new DevExpress.XtraBars.BarDockControl();
        prevPageButton = new DevExpress.XtraEditors.SimpleButton();
        nextPageButton = new DevExpress.XtraEditors.SimpleButton();
        topPanel = new System.Windows.Forms.Panel();
        categoryLabel = new System.Windows.Forms.Label();
        bottomPanel = new System.Windows.Forms.Panel();
        centerPanel = new System.Windows.Forms.Panel();
        ((System.ComponentModel.ISupportInitialize)searchTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)tabControl).BeginInit();
        tabControl.SuspendLayout();
        layoutTabPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)cardGridControl).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cardLayoutView).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cardKeyField).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cardImageRepository).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cardImageField).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cardPriceField).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cardAltPriceField).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cardFilterKeyField).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cardCodeField).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cardDiscountField).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cardTemplate).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cardLabelItem).BeginInit();
        gridTabPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)itemGridControl).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemGridView).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridImageRepository).BeginInit();
        ((System.ComponentModel.ISupportInitialize)kategoriPopupControlContainer).BeginInit();
        kategoriPopupControlContainer.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)categoryLookUp.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
        topPanel.SuspendLayout();
        bottomPanel.SuspendLayout();
        centerPanel.SuspendLayout();
        SuspendLayout();
        //
        // clearButton
        //
        clearButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.bju(-4075322));
        clearButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        clearButton.Location = new System.Drawing.Point(419, 11);
        clearButton.Name = StringTable.bju(-4071639);
        clearButton.Size = new System.Drawing.Size(42, 34);
        clearButton.TabIndex = 4;
        clearButton.Click += new System.EventHandler(clearButton_Click);
        //
        // searchButton
        //
        searchButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.bju(-4071650));
        searchButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        searchButton.Location = new System.Drawing.Point(375, 11);
        searchButton.Name = StringTable.bju(-3993015);
        searchButton.Size = new System.Drawing.Size(42, 34);
        searchButton.TabIndex = 3;
        searchButton.Click += new System.EventHandler(searchButton_Click);
        //
        // searchTextEdit
        //
        searchTextEdit.Location = new System.Drawing.Point(125, 14);
        searchTextEdit.Name = StringTable.bju(-4071678);
        searchTextEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        searchTextEdit.Properties.Appearance.Options.UseFont = true;
        searchTextEdit.Size = new System.Drawing.Size(200, 29);
        searchTextEdit.TabIndex = 1;
        searchTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(searchTextEdit_KeyDown);
        //
        // searchLabel
        //
        searchLabel.Font = new System.Drawing.Font(StringTable.bju(-3981799), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        searchLabel.Location = new System.Drawing.Point(5, 12);
        searchLabel.Name = StringTable.bju(-4048549);
        searchLabel.Size = new System.Drawing.Size(114, 31);
        searchLabel.TabIndex = 0;
        searchLabel.Text = StringTable.bju(-4071565);
        searchLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        //
        // layoutPrevButton
        //
        layoutPrevButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        layoutPrevButton.Image = ImageResources.aao();
        layoutPrevButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        layoutPrevButton.Location = new System.Drawing.Point(729, 4);
        layoutPrevButton.Margin = new System.Windows.Forms.Padding(4);
        layoutPrevButton.Name = StringTable.bju(-4021619);
        layoutPrevButton.Size = new System.Drawing.Size(45, 38);
        layoutPrevButton.TabIndex = 1;
        layoutPrevButton.Click += new System.EventHandler(layoutPrevButton_Click);
        //
        // tabControl
        //
        tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
        tabControl.Location = new System.Drawing.Point(0, 0);
        tabControl.Name = StringTable.bju(-4020000);
        tabControl.SelectedTabPage = layoutTabPage;
        tabControl.Size = new System.Drawing.Size(784, 358);
        tabControl.TabIndex = 0;
        tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            layoutTabPage,
            gridTabPage});
        //
        // layoutTabPage
        //
        layoutTabPage.Controls.Add(cardGridControl);
        layoutTabPage.Controls.Add(layoutNextButton);
        layoutTabPage.Controls.Add(layoutPrevButton);
        layoutTabPage.Name = StringTable.bju(-4071572);
        layoutTabPage.Size = new System.Drawing.Size(778, 332);
        layoutTabPage.Text = StringTable.bju(-4071596);
        //
        // cardGridControl
        //
        cardGridControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        cardGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
        cardGridControl.Font = new System.Drawing.Font(StringTable.bju(-4071495), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        cardGridControl.Location = new System.Drawing.Point(4, 4);
        cardGridControl.MainView = cardLayoutView;
        cardGridControl.Margin = new System.Windows.Forms.Padding(4);
        cardGridControl.Name = StringTable.bju(-4071516);
        cardGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            cardImageRepository});
        cardGridControl.Size = new System.Drawing.Size(715, 324);
        cardGridControl.TabIndex = 0;
        cardGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            cardLayoutView});
        //
        // cardLayoutView
        //
        cardLayoutView.CardMinSize = new System.Drawing.Size(252, 121);
        cardLayoutView.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            cardKeyColumn,
            cardImageColumn,
            cardPriceColumn,
            cardAltPriceColumn,
            cardFilterKeyColumn,
            cardCodeColumn,
            cardDiscountColumn});
        cardLayoutView.GridControl = cardGridControl;
        cardLayoutView.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            cardFilterKeyField,
            cardDiscountField});
        cardLayoutView.Name = StringTable.bju(-4071529);
        cardLayoutView.OptionsBehavior.ReadOnly = true;
        cardLayoutView.OptionsItemText.AlignMode = DevExpress.XtraGrid.Views.Layout.FieldTextAlignMode.AutoSize;
        cardLayoutView.OptionsView.AllowHotTrackFields = false;
        cardLayoutView.OptionsView.ShowCardCaption = false;
        cardLayoutView.OptionsView.ShowCardExpandButton = false;
        cardLayoutView.OptionsView.ShowCardFieldBorders = true;
        cardLayoutView.OptionsView.ShowCardLines = false;
        cardLayoutView.OptionsView.ShowFieldHints = false;
        cardLayoutView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
        cardLayoutView.OptionsView.ShowHeaderPanel = false;
        cardLayoutView.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.MultiColumn;
        cardLayoutView.TemplateCard = cardTemplate;
        //
        // cardKeyColumn
        //
        cardKeyColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold);
        cardKeyColumn.AppearanceCell.Options.UseFont = true;
        cardKeyColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold);
        cardKeyColumn.AppearanceHeader.Options.UseFont = true;
        cardKeyColumn.Caption = StringTable.bju(-3988961);
        cardKeyColumn.CustomizationCaption = StringTable.bju(-4071548);
        cardKeyColumn.FieldName = StringTable.bju(-3951424);
        cardKeyColumn.LayoutViewField = cardKeyField;
        cardKeyColumn.Name = StringTable.bju(-4071437);
        cardKeyColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        cardKeyColumn.OptionsFilter.AllowAutoFilter = false;
        cardKeyColumn.OptionsFilter.AllowFilter = false;
        //
        // cardKeyField
        //
        cardKeyField.EditorPreferredWidth = 115;
        cardKeyField.Location = new System.Drawing.Point(120, 17);
        cardKeyField.Name = StringTable.bju(-4100216);
        cardKeyField.Size = new System.Drawing.Size(132, 43);
        cardKeyField.TextLocation = DevExpress.Utils.Locations.Default;
        cardKeyField.TextSize = new System.Drawing.Size(8, 13);
        cardKeyField.TextToControlDistance = 5;
        //
        // cardImageColumn
        //
        cardImageColumn.Caption = StringTable.bju(-4045675);
        cardImageColumn.ColumnEdit = cardImageRepository;
        cardImageColumn.FieldName = StringTable.bju(-4045690);
        cardImageColumn.LayoutViewField = cardImageField;
        cardImageColumn.Name = StringTable.bju(-4071441);
        cardImageColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        cardImageColumn.OptionsFilter.AllowAutoFilter = false;
        cardImageColumn.OptionsFilter.AllowFilter = false;
        //
        // cardImageRepository
        //
        cardImageRepository.CustomHeight = 50;
        cardImageRepository.Name = StringTable.bju(-4045597);
        cardImageRepository.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
        cardImageRepository.Click += new System.EventHandler(cardImage_Click);
        //
        // cardImageField
        //
        cardImageField.EditorPreferredWidth = 116;
        cardImageField.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        cardImageField.Location = new System.Drawing.Point(0, 0);
        cardImageField.Name = StringTable.bju(-4104021);
        cardImageField.Size = new System.Drawing.Size(120, 60);
        cardImageField.TextLocation = DevExpress.Utils.Locations.Default;
        cardImageField.TextSize = new System.Drawing.Size(0, 0);
        cardImageField.TextToControlDistance = 0;
        cardImageField.TextVisible = false;
        //
        // cardPriceColumn
        //
        cardPriceColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold);
        cardPriceColumn.AppearanceCell.Options.UseFont = true;
        cardPriceColumn.AppearanceCell.Options.UseTextOptions = true;
        cardPriceColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        cardPriceColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold);
        cardPriceColumn.AppearanceHeader.Options.UseFont = true;
        cardPriceColumn.Caption = StringTable.bju(-4071463);
        cardPriceColumn.DisplayFormat.FormatString = StringTable.bju(-3990459);
        cardPriceColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        cardPriceColumn.FieldName = StringTable.bju(-4045719);
        cardPriceColumn.LayoutViewField = cardPriceField;
        cardPriceColumn.Name = StringTable.bju(-4071478);
        cardPriceColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        cardPriceColumn.OptionsFilter.AllowAutoFilter = false;
        cardPriceColumn.OptionsFilter.AllowFilter = false;
        //
        // cardPriceField
        //
        cardPriceField.EditorPreferredWidth = 201;
        cardPriceField.Location = new System.Drawing.Point(0, 80);
        cardPriceField.Name = StringTable.bju(-4100600);
        cardPriceField.Size = new System.Drawing.Size(252, 20);
        cardPriceField.TextLocation = DevExpress.Utils.Locations.Default;
        cardPriceField.TextSize = new System.Drawing.Size(42, 13);
        cardPriceField.TextToControlDistance = 5;
        //
        // cardAltPriceColumn
        //
        cardAltPriceColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold);
        cardAltPriceColumn.AppearanceCell.Options.UseFont = true;
        cardAltPriceColumn.AppearanceCell.Options.UseTextOptions = true;
        cardAltPriceColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        cardAltPriceColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold);
        cardAltPriceColumn.AppearanceHeader.Options.UseFont = true;
        cardAltPriceColumn.Caption = StringTable.bju(-4071877);
        cardAltPriceColumn.CustomizationCaption = StringTable.bju(-4071877);
        cardAltPriceColumn.DisplayFormat.FormatString = StringTable.bju(-3990459);
        cardAltPriceColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        cardAltPriceColumn.FieldName = StringTable.bju(-4045778);
        cardAltPriceColumn.LayoutViewField = cardAltPriceField;
        cardAltPriceColumn.Name = StringTable.bju(-4071894);
        cardAltPriceColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        cardAltPriceColumn.OptionsFilter.AllowAutoFilter = false;
        cardAltPriceColumn.OptionsFilter.AllowFilter = false;
        //
        // cardAltPriceField
        //
        cardAltPriceField.EditorPreferredWidth = 200;
        cardAltPriceField.Location = new System.Drawing.Point(0, 100);
        cardAltPriceField.Name = StringTable.bju(-4071905);
        cardAltPriceField.Size = new System.Drawing.Size(252, 20);
        cardAltPriceField.TextLocation = DevExpress.Utils.Locations.Default;
        cardAltPriceField.TextSize = new System.Drawing.Size(43, 13);
        cardAltPriceField.TextToControlDistance = 5;
        //
        // cardFilterKeyColumn
        //
        cardFilterKeyColumn.Caption = StringTable.bju(-4071817);
        cardFilterKeyColumn.FieldName = StringTable.bju(-4046094);
        cardFilterKeyColumn.LayoutViewField = cardFilterKeyField;
        cardFilterKeyColumn.Name = StringTable.bju(-4071845);
        cardFilterKeyColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        cardFilterKeyColumn.OptionsFilter.AllowAutoFilter = false;
        cardFilterKeyColumn.OptionsFilter.AllowFilter = false;
        //
        // cardFilterKeyField
        //
        cardFilterKeyField.EditorPreferredWidth = 10;
        cardFilterKeyField.Location = new System.Drawing.Point(0, 0);
        cardFilterKeyField.Name = StringTable.bju(-4071862);
        cardFilterKeyField.Size = new System.Drawing.Size(240, 128);
        cardFilterKeyField.TextLocation = DevExpress.Utils.Locations.Default;
        cardFilterKeyField.TextSize = new System.Drawing.Size(67, 13);
        cardFilterKeyField.TextToControlDistance = 5;
        //
        // cardCodeColumn
        //
        cardCodeColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold);
        cardCodeColumn.AppearanceCell.Options.UseFont = true;
        cardCodeColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold);
        cardCodeColumn.AppearanceHeader.Options.UseFont = true;
        cardCodeColumn.Caption = StringTable.bju(-4071776);
        cardCodeColumn.FieldName = StringTable.bju(-3992728);
        cardCodeColumn.LayoutViewField = cardCodeField;
        cardCodeColumn.Name = StringTable.bju(-4071790);
        cardCodeColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        cardCodeColumn.OptionsFilter.AllowAutoFilter = false;
        cardCodeColumn.OptionsFilter.AllowFilter = false;
        //
        // cardCodeField
        //
        cardCodeField.EditorPreferredWidth = 201;
        cardCodeField.Location = new System.Drawing.Point(0, 60);
        cardCodeField.Name = StringTable.bju(-4071794);
        cardCodeField.Size = new System.Drawing.Size(252, 20);
        cardCodeField.TextLocation = DevExpress.Utils.Locations.Default;
        cardCodeField.TextSize = new System.Drawing.Size(42, 13);
        cardCodeField.TextToControlDistance = 5;
        //
        // cardDiscountColumn
        //
        cardDiscountColumn.Caption = StringTable.bju(-4045340);
        cardDiscountColumn.FieldName = StringTable.bju(-4045340);
        cardDiscountColumn.LayoutViewField = cardDiscountField;
        cardDiscountColumn.Name = StringTable.bju(-4071708);
        //
        // cardDiscountField
        //
        cardDiscountField.EditorPreferredWidth = 10;
        cardDiscountField.Location = new System.Drawing.Point(0, 0);
        cardDiscountField.Name = StringTable.bju(-4071723);
        cardDiscountField.Size = new System.Drawing.Size(240, 128);
        cardDiscountField.TextLocation = DevExpress.Utils.Locations.Default;
        cardDiscountField.TextSize = new System.Drawing.Size(67, 20);
        cardDiscountField.TextToControlDistance = 5;
        //
        // cardTemplate
        //
        cardTemplate.CustomizationFormText = StringTable.bju(-4100512);
        cardTemplate.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
        cardTemplate.GroupBordersVisible = false;
        cardTemplate.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            cardPriceField,
            cardAltPriceField,
            cardCodeField,
            cardImageField,
            cardKeyField,
            cardLabelItem});
        cardTemplate.Name = StringTable.bju(-4100521);
        cardTemplate.OptionsItemText.TextToControlDistance = 5;
        cardTemplate.Text = StringTable.bju(-4100512);
        //
        // cardLabelItem
        //
        cardLabelItem.AllowHotTrack = false;
        cardLabelItem.CustomizationFormText = StringTable.bju(-4071548);
        cardLabelItem.Location = new System.Drawing.Point(120, 0);
        cardLabelItem.Name = StringTable.bju(-4046666);
        cardLabelItem.Size = new System.Drawing.Size(132, 17);
        cardLabelItem.Text = StringTable.bju(-4071548);
        cardLabelItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
        cardLabelItem.TextSize = new System.Drawing.Size(36, 13);
        //
        // layoutNextButton
        //
        layoutNextButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        layoutNextButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        layoutNextButton.Appearance.Options.UseFont = true;
        layoutNextButton.Image = ImageResources.aan();
        layoutNextButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        layoutNextButton.Location = new System.Drawing.Point(727, 290);
        layoutNextButton.Margin = new System.Windows.Forms.Padding(4);
        layoutNextButton.Name = StringTable.bju(-4072157);
        layoutNextButton.Size = new System.Drawing.Size(45, 38);
        layoutNextButton.TabIndex = 2;
        layoutNextButton.Click += new System.EventHandler(layoutNextButton_Click);
        //
        // gridTabPage
        //
        gridTabPage.Controls.Add(gridNextButton);
        gridTabPage.Controls.Add(gridPrevButton);
        gridTabPage.Controls.Add(itemGridControl);
        gridTabPage.Name = StringTable.bju(-4072174);
        gridTabPage.Size = new System.Drawing.Size(778, 332);
        gridTabPage.Text = StringTable.bju(-4072072);
        //
        // gridNextButton
        //
        gridNextButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        gridNextButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        gridNextButton.Appearance.Options.UseFont = true;
        gridNextButton.Image = ImageResources.aan();
        gridNextButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        gridNextButton.Location = new System.Drawing.Point(732, 289);
        gridNextButton.Margin = new System.Windows.Forms.Padding(4);
        gridNextButton.Name = StringTable.bju(-4057519);
        gridNextButton.Size = new System.Drawing.Size(45, 38);
        gridNextButton.TabIndex = 114;
        gridNextButton.Click += new System.EventHandler(gridNextButton_Click);
        //
        // gridPrevButton
        //
        gridPrevButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        gridPrevButton.Image = ImageResources.aao();
        gridPrevButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        gridPrevButton.Location = new System.Drawing.Point(731, 4);
        gridPrevButton.Margin = new System.Windows.Forms.Padding(4);
        gridPrevButton.Name = StringTable.bju(-4059254);
        gridPrevButton.Size = new System.Drawing.Size(45, 38);
        gridPrevButton.TabIndex = 22;
        gridPrevButton.Click += new System.EventHandler(gridPrevButton_Click);
        //
        // itemGridControl
        //
        itemGridControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        itemGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
        itemGridControl.Font = new System.Drawing.Font(StringTable.bju(-4071495), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        itemGridControl.Location = new System.Drawing.Point(7, 4);
        itemGridControl.MainView = itemGridView;
        itemGridControl.Margin = new System.Windows.Forms.Padding(4);
        itemGridControl.Name = StringTable.bju(-4072088);
        itemGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            gridImageRepository});
        itemGridControl.Size = new System.Drawing.Size(717, 323);
        itemGridControl.TabIndex = 7;
        itemGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            itemGridView});
        //
        // itemGridView
        //
        itemGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridKeyColumn,
            gridImageColumn,
            gridPriceColumn,
            gridAltPriceColumn,
            gridFilterKeyColumn,
            gridCodeColumn});
        itemGridView.GridControl = itemGridControl;
        itemGridView.Name = StringTable.bju(-4072109);
        itemGridView.OptionsBehavior.ReadOnly = true;
        itemGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
        itemGridView.OptionsView.ShowGroupPanel = false;
        //
        // gridKeyColumn
        //
        gridKeyColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold);
        gridKeyColumn.AppearanceCell.Options.UseFont = true;
        gridKeyColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold);
        gridKeyColumn.AppearanceHeader.Options.UseFont = true;
        gridKeyColumn.Caption = StringTable.bju(-3951736);
        gridKeyColumn.FieldName = StringTable.bju(-3951424);
        gridKeyColumn.Name = StringTable.bju(-4100576);
        gridKeyColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        gridKeyColumn.OptionsFilter.AllowAutoFilter = false;
        gridKeyColumn.OptionsFilter.AllowFilter = false;
        gridKeyColumn.Visible = true;
        gridKeyColumn.VisibleIndex = 0;
        //
        // gridImageColumn
        //
        gridImageColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold);
        gridImageColumn.AppearanceHeader.Options.UseFont = true;
        gridImageColumn.Caption = StringTable.bju(-4072122);
        gridImageColumn.ColumnEdit = gridImageRepository;
        gridImageColumn.FieldName = StringTable.bju(-4045690);
        gridImageColumn.Name = StringTable.bju(-4072017);
        gridImageColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        gridImageColumn.OptionsFilter.AllowAutoFilter = false;
        gridImageColumn.OptionsFilter.AllowFilter = false;
        gridImageColumn.Visible = true;
        gridImageColumn.VisibleIndex = 1;
        //
        // gridImageRepository
        //
        gridImageRepository.CustomHeight = 50;
        gridImageRepository.Name = StringTable.bju(-4072041);
        gridImageRepository.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
        gridImageRepository.Click += new System.EventHandler(gridImage_Click);
        //
        // gridPriceColumn
        //
        gridPriceColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold);
        gridPriceColumn.AppearanceCell.Options.UseFont = true;
        gridPriceColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold);
        gridPriceColumn.AppearanceHeader.Options.UseFont = true;
        gridPriceColumn.Caption = StringTable.bju(-3999727);
        gridPriceColumn.DisplayFormat.FormatString = StringTable.bju(-3990459);
        gridPriceColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        gridPriceColumn.FieldName = StringTable.bju(-4045719);
        gridPriceColumn.Name = StringTable.bju(-4071942);
        gridPriceColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        gridPriceColumn.OptionsFilter.AllowAutoFilter = false;
        gridPriceColumn.OptionsFilter.AllowFilter = false;
        gridPriceColumn.Visible = true;
        gridPriceColumn.VisibleIndex = 3;
        //
        // gridAltPriceColumn
        //
        gridAltPriceColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold);
        gridAltPriceColumn.AppearanceCell.Options.UseFont = true;
        gridAltPriceColumn.AppearanceCell.Options.UseTextOptions = true;
        gridAltPriceColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        gridAltPriceColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold);
        gridAltPriceColumn.AppearanceHeader.Options.UseFont = true;
        gridAltPriceColumn.Caption = StringTable.bju(-4071948);
        gridAltPriceColumn.DisplayFormat.FormatString = StringTable.bju(-3990459);
        gridAltPriceColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        gridAltPriceColumn.FieldName = StringTable.bju(-4045778);
        gridAltPriceColumn.Name = StringTable.bju(-4071968);
        gridAltPriceColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        gridAltPriceColumn.OptionsFilter.AllowAutoFilter = false;
        gridAltPriceColumn.OptionsFilter.AllowFilter = false;
        gridAltPriceColumn.Visible = true;
        gridAltPriceColumn.VisibleIndex = 4;
        //
        // gridFilterKeyColumn
        //
        gridFilterKeyColumn.Caption = StringTable.bju(-4071817);
        gridFilterKeyColumn.FieldName = StringTable.bju(-4046094);
        gridFilterKeyColumn.Name = StringTable.bju(-4071982);
        gridFilterKeyColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        gridFilterKeyColumn.OptionsFilter.AllowAutoFilter = false;
        gridFilterKeyColumn.OptionsFilter.AllowFilter = false;
        //
        // gridCodeColumn
        //
        gridCodeColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold);
        gridCodeColumn.AppearanceCell.Options.UseFont = true;
        gridCodeColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold);
        gridCodeColumn.AppearanceHeader.Options.UseFont = true;
        gridCodeColumn.Caption = StringTable.bju(-3951737);
        gridCodeColumn.FieldName = StringTable.bju(-3992728);
        gridCodeColumn.Name = StringTable.bju(-4072389);
        gridCodeColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        gridCodeColumn.OptionsFilter.AllowAutoFilter = false;
        gridCodeColumn.OptionsFilter.AllowFilter = false;
        gridCodeColumn.Visible = true;
        gridCodeColumn.VisibleIndex = 2;
        //
        // pageLabel
        //
        pageLabel.AutoSize = true;
        pageLabel.Location = new System.Drawing.Point(101, 19);
        pageLabel.Name = StringTable.bju(-4072416);
        pageLabel.Size = new System.Drawing.Size(35, 13);
        pageLabel.TabIndex = 2;
        pageLabel.Text = StringTable.bju(-4072429);
        pageLabel.Click += new System.EventHandler(pageLabel_Click);
        //
        // kategoriPopupControlContainer
        //
        kategoriPopupControlContainer.AllowDrop = true;
        kategoriPopupControlContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        kategoriPopupControlContainer.Controls.Add(altPriceButton);
        kategoriPopupControlContainer.Controls.Add(normalPriceButton);
        kategoriPopupControlContainer.Location = new System.Drawing.Point(533, 17);
        kategoriPopupControlContainer.Margin = new System.Windows.Forms.Padding(4);
        kategoriPopupControlContainer.Name = StringTable.bju(-4066358);
        kategoriPopupControlContainer.ShowCloseButton = true;
        kategoriPopupControlContainer.Size = new System.Drawing.Size(172, 98);
        kategoriPopupControlContainer.TabIndex = 167;
        kategoriPopupControlContainer.Visible = false;
        //
        // altPriceButton
        //
        altPriceButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        altPriceButton.Appearance.Options.UseFont = true;
        altPriceButton.Image = ImageResources.vs();
        altPriceButton.Location = new System.Drawing.Point(14, 50);
        altPriceButton.Name = StringTable.bju(-4072433);
        altPriceButton.Size = new System.Drawing.Size(147, 39);
        altPriceButton.TabIndex = 5;
        altPriceButton.Text = StringTable.bju(-4073864);
        altPriceButton.Click += new System.EventHandler(altPriceButton_Click);
        //
        // normalPriceButton
        //
        normalPriceButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        normalPriceButton.Appearance.Options.UseFont = true;
        normalPriceButton.Image = ImageResources.vs();
        normalPriceButton.Location = new System.Drawing.Point(14, 5);
        normalPriceButton.Name = StringTable.bju(-4072336);
        normalPriceButton.Size = new System.Drawing.Size(147, 39);
        normalPriceButton.TabIndex = 4;
        normalPriceButton.Text = StringTable.bju(-4073963);
        normalPriceButton.Click += new System.EventHandler(normalPriceButton_Click);
        //
        // categoryLookUp
        //
        categoryLookUp.Location = new System.Drawing.Point(125, 52);
        categoryLookUp.Name = StringTable.bju(-4042784);
        categoryLookUp.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        categoryLookUp.Properties.Appearance.Options.UseFont = true;
        categoryLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        categoryLookUp.Properties.NullText = string.Empty;
        categoryLookUp.Size = new System.Drawing.Size(154, 29);
        categoryLookUp.TabIndex = 6;
        categoryLookUp.EditValueChanged += new System.EventHandler(categoryLookUp_EditValueChanged);
        //
        // exitButton
        //
        exitButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        exitButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        exitButton.Appearance.Options.UseFont = true;
        exitButton.Image = ImageResources.wu();
        exitButton.Location = new System.Drawing.Point(684, 7);
        exitButton.Margin = new System.Windows.Forms.Padding(4);
        exitButton.Name = StringTable.bju(-4033749);
        exitButton.Size = new System.Drawing.Size(89, 39);
        exitButton.TabIndex = 6;
        exitButton.Text = StringTable.bju(-3992887);
        exitButton.Click += new System.EventHandler(handleExitButton1);
        //
        // externalToolCheckButton
        //
        externalToolCheckButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.bju(-4058930));
        externalToolCheckButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        externalToolCheckButton.Location = new System.Drawing.Point(331, 11);
        externalToolCheckButton.Name = StringTable.bju(-4055248);
        externalToolCheckButton.Size = new System.Drawing.Size(42, 34);
        externalToolCheckButton.TabIndex = 2;
        externalToolCheckButton.CheckedChanged += new System.EventHandler(externalToolCheckButton_CheckedChanged);
        //
        // secondCategoryButton
        //
        secondCategoryButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        secondCategoryButton.Appearance.Options.UseFont = true;
        secondCategoryButton.Image = ImageResources.zg();
        secondCategoryButton.Location = new System.Drawing.Point(153, 6);
        secondCategoryButton.Margin = new System.Windows.Forms.Padding(4);
        secondCategoryButton.Name = StringTable.bju(-4105236);
        secondCategoryButton.Size = new System.Drawing.Size(136, 39);
        secondCategoryButton.TabIndex = 3;
        secondCategoryButton.Text = StringTable.bju(-4043600);
        secondCategoryButton.Visible = false;
        secondCategoryButton.Click += new System.EventHandler(secondCategoryButton_Click);
        //
        // firstCategoryButton
        //
        firstCategoryButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        firstCategoryButton.Appearance.Options.UseFont = true;
        firstCategoryButton.Image = ImageResources.zg();
        firstCategoryButton.Location = new System.Drawing.Point(10, 6);
        firstCategoryButton.Margin = new System.Windows.Forms.Padding(4);
        firstCategoryButton.Name = StringTable.bju(-4108092);
        firstCategoryButton.Size = new System.Drawing.Size(136, 39);
        firstCategoryButton.TabIndex = 1;
        firstCategoryButton.Text = StringTable.bju(-4043704);
        firstCategoryButton.Visible = false;
        firstCategoryButton.Click += new System.EventHandler(firstCategoryButton_Click);
        //
        // allCategoryButton
        //
        allCategoryButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        allCategoryButton.Appearance.Options.UseFont = true;
        allCategoryButton.Image = ImageResources.zg();
        allCategoryButton.Location = new System.Drawing.Point(297, 6);
        allCategoryButton.Margin = new System.Windows.Forms.Padding(4);
        allCategoryButton.Name = StringTable.bju(-4072347);
        allCategoryButton.Size = new System.Drawing.Size(136, 39);
        allCategoryButton.TabIndex = 5;
        allCategoryButton.Text = StringTable.bju(-3956059);
        allCategoryButton.Visible = false;
        allCategoryButton.Click += new System.EventHandler(allCategoryButton_Click);
        //
        // kategoriButton
        //
        kategoriButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        kategoriButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        kategoriButton.Appearance.Options.UseFont = true;
        kategoriButton.DropDownControl = kategoriPopupControlContainer;
        kategoriButton.Image = ImageResources.vs();
        kategoriButton.Location = new System.Drawing.Point(627, 7);
        kategoriButton.MenuManager = barManager;
        kategoriButton.Name = StringTable.bju(-4066797);
        kategoriButton.ShowArrowButton = false;
        kategoriButton.Size = new System.Drawing.Size(148, 40);
        kategoriButton.TabIndex = 7;
        kategoriButton.Text = StringTable.bju(-4072375);
        kategoriButton.Click += new System.EventHandler(kategoriButton_Click);
        //
        // barManager
        //
        barManager.DockControls.Add(barDockControlTop);
        barManager.DockControls.Add(barDockControlBottom);
        barManager.DockControls.Add(barDockControlLeft);
        barManager.DockControls.Add(barDockControlRight);
        barManager.Form = this;
        barManager.MaxItemId = 0;
        //
        // barDockControlTop
        //
        barDockControlTop.CausesValidation = false;
        barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
        barDockControlTop.Location = new System.Drawing.Point(0, 0);
        barDockControlTop.Margin = new System.Windows.Forms.Padding(6);
        barDockControlTop.Size = new System.Drawing.Size(784, 0);
        //
        // barDockControlBottom
        //
        barDockControlBottom.CausesValidation = false;
        barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        barDockControlBottom.Location = new System.Drawing.Point(0, 504);
        barDockControlBottom.Margin = new System.Windows.Forms.Padding(6);
        barDockControlBottom.Size = new System.Drawing.Size(784, 0);
        //
        // barDockControlLeft
        //
        barDockControlLeft.CausesValidation = false;
        barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
        barDockControlLeft.Location = new System.Drawing.Point(0, 0);
        barDockControlLeft.Margin = new System.Windows.Forms.Padding(6);
        barDockControlLeft.Size = new System.Drawing.Size(0, 504);
        //
        // barDockControlRight
        //
        barDockControlRight.CausesValidation = false;
        barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
        barDockControlRight.Location = new System.Drawing.Point(784, 0);
        barDockControlRight.Margin = new System.Windows.Forms.Padding(6);
        barDockControlRight.Size = new System.Drawing.Size(0, 504);
        //
        // prevPageButton
        //
        prevPageButton.Image = ImageResources.aao();
        prevPageButton.Location = new System.Drawing.Point(10, 4);
        prevPageButton.Margin = new System.Windows.Forms.Padding(4);
        prevPageButton.Name = StringTable.bju(-4072260);
        prevPageButton.Size = new System.Drawing.Size(45, 38);
        prevPageButton.TabIndex = 0;
        prevPageButton.Click += new System.EventHandler(prevPageButton_Click);
        //
        // nextPageButton
        //
        nextPageButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        nextPageButton.Appearance.Options.UseFont = true;
        nextPageButton.Image = ImageResources.aan();
        nextPageButton.Location = new System.Drawing.Point(187, 6);
        nextPageButton.Margin = new System.Windows.Forms.Padding(4);
        nextPageButton.Name = StringTable.bju(-4072275);
        nextPageButton.Size = new System.Drawing.Size(45, 38);
        nextPageButton.TabIndex = 4;
        nextPageButton.Click += new System.EventHandler(nextPageButton_Click);
        //
        // topPanel
        //
        topPanel.Controls.Add(categoryLabel);
        topPanel.Controls.Add(searchLabel);
        topPanel.Controls.Add(kategoriPopupControlContainer);
        topPanel.Controls.Add(searchTextEdit);
        topPanel.Controls.Add(searchButton);
        topPanel.Controls.Add(clearButton);
        topPanel.Controls.Add(externalToolCheckButton);
        topPanel.Controls.Add(kategoriButton);
        topPanel.Controls.Add(categoryLookUp);
        topPanel.Dock = System.Windows.Forms.DockStyle.Top;
        topPanel.Location = new System.Drawing.Point(0, 0);
        topPanel.Name = StringTable.bju(-4058915);
        topPanel.Size = new System.Drawing.Size(784, 94);
        topPanel.TabIndex = 0;
        //
        // categoryLabel
        //
        categoryLabel.Font = new System.Drawing.Font(StringTable.bju(-3981799), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        categoryLabel.Location = new System.Drawing.Point(5, 52);
        categoryLabel.Name = StringTable.bju(-4048462);
        categoryLabel.Size = new System.Drawing.Size(114, 31);
        categoryLabel.TabIndex = 5;
        categoryLabel.Text = StringTable.bju(-4072302);
        categoryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        //
        // bottomPanel
        //
        bottomPanel.Controls.Add(prevPageButton);
        bottomPanel.Controls.Add(allCategoryButton);
        bottomPanel.Controls.Add(exitButton);
        bottomPanel.Controls.Add(nextPageButton);
        bottomPanel.Controls.Add(secondCategoryButton);
        bottomPanel.Controls.Add(pageLabel);
        bottomPanel.Controls.Add(firstCategoryButton);
        bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        bottomPanel.Location = new System.Drawing.Point(0, 452);
        bottomPanel.Name = StringTable.bju(-4048530);
        bottomPanel.Size = new System.Drawing.Size(784, 52);
        bottomPanel.TabIndex = 1;
        //
        // centerPanel
        //
        centerPanel.Controls.Add(tabControl);
        centerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        centerPanel.Location = new System.Drawing.Point(0, 94);
        centerPanel.Name = StringTable.bju(-4045117);
        centerPanel.Size = new System.Drawing.Size(784, 358);
        centerPanel.TabIndex = 184;
        //
        // ItemBrowserForm
        //
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(784, 504);
        Controls.Add(centerPanel);
        Controls.Add(bottomPanel);
        Controls.Add(topPanel);
        Controls.Add(barDockControlLeft);
        Controls.Add(barDockControlRight);
        Controls.Add(barDockControlBottom);
        Controls.Add(barDockControlTop);
        Icon = (System.Drawing.Icon)resources.GetObject(StringTable.bju(-3982061));
        Name = StringTable.bju(-4073522);
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = StringTable.bju(-4072319);
        WindowState = System.Windows.Forms.FormWindowState.Maximized;
        FormClosing += new System.Windows.Forms.FormClosingEventHandler(ItemBrowserForm_FormClosing);
        Load += new System.EventHandler(ItemBrowserForm_Load);
        ((System.ComponentModel.ISupportInitialize)searchTextEdit.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)tabControl).EndInit();
        tabControl.ResumeLayout(false);
        layoutTabPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)cardGridControl).EndInit();
        ((System.ComponentModel.ISupportInitialize)cardLayoutView).EndInit();
        ((System.ComponentModel.ISupportInitialize)cardKeyField).EndInit();
        ((System.ComponentModel.ISupportInitialize)cardImageRepository).EndInit();
        ((System.ComponentModel.ISupportInitialize)cardImageField).EndInit();
        ((System.ComponentModel.ISupportInitialize)cardPriceField).EndInit();
        ((System.ComponentModel.ISupportInitialize)cardAltPriceField).EndInit();
        ((System.ComponentModel.ISupportInitialize)cardFilterKeyField).EndInit();
        ((System.ComponentModel.ISupportInitialize)cardCodeField).EndInit();
        ((System.ComponentModel.ISupportInitialize)cardDiscountField).EndInit();
        ((System.ComponentModel.ISupportInitialize)cardTemplate).EndInit();
        ((System.ComponentModel.ISupportInitialize)cardLabelItem).EndInit();
        gridTabPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)itemGridControl).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemGridView).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridImageRepository).EndInit();
        ((System.ComponentModel.ISupportInitialize)kategoriPopupControlContainer).EndInit();
        kategoriPopupControlContainer.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)categoryLookUp.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
        topPanel.ResumeLayout(false);
        bottomPanel.ResumeLayout(false);
        bottomPanel.PerformLayout();
        centerPanel.ResumeLayout(false);
        ResumeLayout(false);
    }
}

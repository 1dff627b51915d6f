/*
 * Drives a goods-receipt entry form: a header of warehouse, supplier, dates and totals above a
 * grid of item lines, written to the ACC_NHAP_HANG header and detail tables and to an
 * ACC_NCC_HEADER debt row through one SqlBatch per action. The Text of btnSave and btnEdit works
 * as the form's state alongside formMode: UpdatePermissions, HandleShortcutKey, btnEdit_Click,
 * btnSave_Click and FormClosing all branch on those captions, so changing a caption string changes
 * behaviour. Grid edits flow through grvList_CellValueChanged and InitializeFocusedRow into each
 * line's thanh_tien, and CalculateTotals, run from many events, turns the grid into the header
 * totals. Removing a stored line only flags it with si_lieu_moi = 1; the next save in Edit mode
 * deletes flagged lines, and ResetNewFlag clears the flags when the user declines to save on
 * close.
 */
using DevExpress.XtraEditors.Controls;
using System;
using System.Data;
using System.Windows.Forms;

public sealed class OrderEntryForm : DevExpress.XtraEditors.XtraForm {
    /// <summary>
    /// Read from the string table once when the type is initialized, and passed as the comparison
    /// operator of every AddWhere call in this class.
    /// </summary>
    private static readonly string WhereOperator = StringTable.bju(-3990232);
    /// <summary>
    /// Result table name passed to each FillTable call in this class.
    /// </summary>
    private static readonly string ResultTableName = StringTable.bju(-3995302);
    /// <summary>
    /// Database source taken from SettingsStore.Source in both constructors and shared by every
    /// QueryExecutor and the LookUpBinder created here.
    /// </summary>
    private PostgresDatabase connection;
    /// <summary>
    /// Replaced by a new QueryExecutor before each query, so parameters added for one query sit on
    /// a different object from the next; the most recent one is also handed to the F1 report
    /// loader.
    /// </summary>
    private QueryExecutor queryExecutor;
    /// <summary>
    /// DataTable bound to grdList; CreateDetailTable swaps in a new one, so a reference kept to the
    /// old table no longer matches the grid.
    /// </summary>
    private DataTable detailTable;
    /// <summary>
    /// Fills the supplier, warehouse and item lookups on Load, and reloads the warehouse list after
    /// btnAddWarehouse_Click.
    /// </summary>
    private LookUpBinder lookUpBinder;
    /// <summary>
    /// Set by BuildReportParameters and read right after it by the F1 branch of HandleShortcutKey.
    /// </summary>
    private string reportParameters;
    /// <summary>
    /// Add, Edit, View or Delete; SaveDocument chooses insert or update from it, and FormClosing
    /// offers to save only in Add or Edit.
    /// </summary>
    private AppUtilities.FormMode formMode;
    private DevExpress.XtraEditors.PanelControl pnlUtility;
    private DevExpress.XtraEditors.PanelControl pnlMaster;
    private DevExpress.XtraGrid.GridControl grdList;
    private DevExpress.XtraGrid.Views.Grid.GridView grvList;
    private DevExpress.XtraGrid.Columns.GridColumn colDetailName;
    private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
    private DevExpress.XtraGrid.Columns.GridColumn colDetailId;
    private DevExpress.XtraGrid.Columns.GridColumn colTotal;
    private DevExpress.XtraGrid.Columns.GridColumn colInvoiceId;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lkpDetailName;
    private DevExpress.XtraEditors.SimpleButton btnClose;
    private DevExpress.XtraEditors.SimpleButton btnDelete;
    private DevExpress.XtraEditors.SimpleButton btnEdit;
    private DevExpress.XtraEditors.SimpleButton btnSave;
    private DevExpress.XtraEditors.PanelControl pnlHeaderLeft;
    private DevExpress.XtraEditors.LookUpEdit lkpWarehouse;
    private DevExpress.XtraEditors.LabelControl lblWarehouseId;
    private DevExpress.XtraEditors.TextEdit txtInvoiceId;
    private DevExpress.XtraEditors.LabelControl lblInvoiceId;
    private DevExpress.XtraEditors.TextEdit txtMobile;
    private DevExpress.XtraEditors.LabelControl lblMobile;
    private DevExpress.XtraEditors.MemoEdit txtAddress;
    private DevExpress.XtraEditors.LabelControl lblAddress;
    private DevExpress.XtraEditors.LabelControl lblStaff;
    private DevExpress.XtraEditors.DateEdit dtmDate;
    private DevExpress.XtraEditors.LabelControl lblInvoiceDate;
    private DevExpress.XtraEditors.DateEdit dtmInvoiceDate;
    private DevExpress.XtraGrid.Columns.GridColumn colExpiry;
    private DevExpress.XtraGrid.Columns.GridColumn colPrice;
    private DevExpress.XtraEditors.MemoEdit txtRemark;
    private DevExpress.XtraEditors.LabelControl lblRemark;
    private DevExpress.XtraEditors.TextEdit txtSupplierName;
    private DevExpress.XtraEditors.LabelControl lblInvoiceType;
    private DevExpress.XtraEditors.ComboBoxEdit cboInvoiceType;
    private DevExpress.XtraGrid.Columns.GridColumn colSum;
    private DevExpress.XtraEditors.SimpleButton btnInsert;
    private DevExpress.XtraEditors.SimpleButton btnAddSupplier;
    private DevExpress.XtraEditors.LookUpEdit lkpSupplier;
    private DevExpress.XtraEditors.TextEdit txtBalance;
    private DevExpress.XtraEditors.LabelControl lblAdvance;
    private DevExpress.XtraEditors.TextEdit txtAdvance;
    private DevExpress.XtraEditors.LabelControl lblVatPercentSign;
    private DevExpress.XtraEditors.TextEdit txtVatPercent;
    private DevExpress.XtraEditors.LabelControl lblPrepaid;
    private DevExpress.XtraEditors.TextEdit txtTaxAmount;
    private DevExpress.XtraEditors.TextEdit txtSaleProgram;
    private DevExpress.XtraEditors.TextEdit txtAfterSale;
    private DevExpress.XtraEditors.TextEdit txtTotal;
    private DevExpress.XtraEditors.TextEdit txtPayment;
    private DevExpress.XtraEditors.LabelControl lblTaxAmount;
    private DevExpress.XtraEditors.LabelControl lblStaffName;
    private DevExpress.XtraEditors.TextEdit txtWarehouseName;
    private DevExpress.XtraEditors.TextEdit txtDiscountAmount;
    private DevExpress.XtraEditors.LabelControl lblDiscountAmount;
    private DevExpress.XtraEditors.TextEdit txtInvoiceUser;
    private DevExpress.XtraEditors.LabelControl lblInvoiceDateCaption;
    private DevExpress.XtraEditors.SimpleButton btnPrint;
    private DevExpress.Utils.ImageCollection imageCollection;
    private DevExpress.XtraEditors.LabelControl lblSalePercent;
    private DevExpress.XtraEditors.LabelControl lblSalePercentSign;
    private DevExpress.XtraEditors.TextEdit txtSalePercent;
    private DevExpress.XtraEditors.CheckEdit chkVat;
    private DevExpress.XtraEditors.LabelControl lblPayment;
    private DevExpress.XtraEditors.LabelControl lblSupplierName;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lkpItem;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtQuantityEdit;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPriceEdit;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtSumEdit;
    private DevExpress.XtraEditors.SimpleButton btnAddWarehouse;
    /// <summary>
    /// Set by LoadNextNumber to the stored counter plus one, or to 1 when the stored counter is
    /// empty.
    /// </summary>
    private double nextNumber = 0;
    /// <summary>
    /// discount, quantity and price carry the last line values read by grvList_CellValueChanged and
    /// InitializeFocusedRow; when a ma_hang_hoa cell changes they are copied into that row as its
    /// starting values. At first they are discount 0, quantity 1 and price 0.
    /// </summary>
    private double discount = 0;
    private double quantity = 1;
    /// <summary>
    /// InitializeFocusedRow keeps this value when the focused row's gia_nhap is empty, so the price
    /// of an earlier line can carry into a new one.
    /// </summary>
    private double price = 0;
    /// <summary>
    /// Set to DongFormHopLe_KhongThemMoi by btnSave_Click just before it calls Close; FormClosing
    /// checks it on a No answer and then clears it.
    /// </summary>
    private string closeState = string.Empty;
    /// <summary>
    /// selectedCode to selectedNote are read after the F2 item dialog closes; that dialog receives
    /// this form as ReceiptTarget and can reach the public Set methods. They are not cleared before
    /// the dialog opens, so values from an earlier pick are reused if nothing sets them.
    /// </summary>
    private string selectedCode = string.Empty;
    private string selectedName = string.Empty;
    private string selectedAddress = string.Empty;
    private string selectedPhone = string.Empty;
    private string selectedNote = string.Empty;
    /// <summary>
    /// Document key given to the Edit constructor; LoadDocument queries the header by it, including
    /// when FormClosing reloads the document.
    /// </summary>
    private string documentNumber = string.Empty;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Opens the form for a new document: formMode starts as Add and the designer captions of
    /// btnSave and btnEdit are kept.
    /// </summary>
    public OrderEntryForm() {
        this.InitializeComponent();
        this.formMode = AppUtilities.FormMode.Add;
        this.connection = SettingsStore.Source;
        this.lookUpBinder = new LookUpBinder(this.connection);
        // Permissions are applied here and again at the end of OrderEntryForm_Load.
        this.UpdatePermissions();
    }
    /// <summary>
    /// Opens an existing document by its key: Edit mode, with btnSave captioned Lưu and btnEdit
    /// captioned Hủy, so btnEdit_Click takes its Hủy branch, which saves and locks the form. The
    /// document itself is loaded later, in OrderEntryForm_Load.
    /// </summary>
    public OrderEntryForm(string as_1) {
        this.InitializeComponent();
        this.formMode = AppUtilities.FormMode.Edit;
        this.connection = SettingsStore.Source;
        this.lookUpBinder = new LookUpBinder(this.connection);
        this.documentNumber = as_1;
        this.btnSave.Text = "Lưu";
        this.btnSave.ImageIndex = 1;
        this.btnEdit.Text = "Hủy";
        this.btnEdit.ImageIndex = 2;
        this.UpdatePermissions();
    }
    //Cập nhật chức năng cho form
    private void UpdatePermissions() {
        // Reads the permission state mapped to AppSettings.CurrentUser, then the rights of that
        // state, and applies them to the buttons and to the read-only flags of txtInvoiceId and
        // dtmDate. A FillTable result above 0 counts as a failure and leaves every control
        // unchanged, as does a missing mapping row. Only the first mapping row is used.
        string ls_DB_Key = AppSettings.CurrentUser;
        string ls_MaChucNang = "";
        DataTable ldt_RoleCN = null;
        DataTable dtTableState = null;
        queryExecutor = new QueryExecutor(this.connection);
        // Only enabled mappings for the current user are read; the user value is bound as a
        // parameter.
        ls_MaChucNang = "SELECT * FROM db_management.tb_dbset_orderstyle_to_state WHERE ma_dbset = :ma_dbset AND enabled = 1;";
        queryExecutor.SetCommandText(ls_MaChucNang);
        queryExecutor.AddParameter("ma_dbset", ls_DB_Key);
        var li = queryExecutor.FillTable(ResultTableName, ref ldt_RoleCN);
        // A positive result means the query failed; nothing is applied.
        if (li > 0) {
        } else if (ldt_RoleCN != null) {
            if (ldt_RoleCN.Rows.Count > 0) {
                DataRow ldr_Role = ldt_RoleCN.Rows[0];
                var ls_MaState = AppUtilities.ToStringOrEmpty(ldr_Role["state_map"]);
                ls_MaChucNang = "SELECT order_state_ma, map_access_doc_permission, allow_view, allow_edit, allow_cancel, allow_addnew FROM db_management.tb_dbset_orderstyle_state WHERE ma = :ma";
                queryExecutor = new QueryExecutor(this.connection);
                queryExecutor.SetCommandText(ls_MaChucNang);
                queryExecutor.AddParameter("ma", ls_MaState);
                var li1 = queryExecutor.FillTable(ResultTableName, ref dtTableState);
                if (li1 > 0) {
                } else if (dtTableState != null) {
                    // Each state row is applied in turn, so with several rows the last one decides
                    // any flag it sets.
                    foreach (DataRow drv in dtTableState.Rows) {
                        var lb_Doc_AllowView = false;
                        var lb_Doc_AllowEdit = false;
                        var lb_Doc_AllowCancel = false;
                        var lb_Doc_AllowAddNew = false;
                        AppUtilities.ToBoolOrFalse(drv["order_state_ma"]);
                        lb_Doc_AllowView = AppUtilities.ToBoolOrFalse(drv["allow_view"]);
                        lb_Doc_AllowEdit = AppUtilities.ToBoolOrFalse(drv["allow_edit"]);
                        lb_Doc_AllowCancel = AppUtilities.ToBoolOrFalse(drv["allow_cancel"]);
                        lb_Doc_AllowAddNew = AppUtilities.ToBoolOrFalse(drv["allow_addnew"]);
                        // A false allow_view disables btnSave only when its caption is Bỏ qua and
                        // enables it otherwise; a true value leaves btnSave as it was. The result
                        // depends on the caption at call time, so callers re-run this method after
                        // changing captions.
                        if (lb_Doc_AllowView == false) {
                            if (this.btnSave.Text == "Bỏ qua") {
                                this.btnSave.Enabled = false;
                            }
                            else {
                                this.btnSave.Enabled = true;
                            }
                        }
                        // Same pattern for btnEdit, keyed on the caption Ghi; a true allow_edit
                        // leaves the button untouched.
                        if (lb_Doc_AllowEdit == false) {
                            if (this.btnEdit.Text == "Ghi") {
                                this.btnEdit.Enabled = false;
                            }
                            else {
                                this.btnEdit.Enabled = true;
                            }
                        }
                        // Within this method btnDelete can be disabled but is never enabled.
                        if (lb_Doc_AllowCancel == false) {
                            this.btnDelete.Enabled = false;
                        }
                        // allow_addnew true locks the document number and date; false unlocks
                        // them.
                        if (lb_Doc_AllowAddNew == false) {
                            this.txtInvoiceId.Properties.ReadOnly = false;
                            this.dtmDate.Properties.ReadOnly = false;
                        }
                        else {
                            this.txtInvoiceId.Properties.ReadOnly = true;
                            this.dtmDate.Properties.ReadOnly = true;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// The Get and Set pairs expose the fields filled for the F2 item pick; SetAddress, SetPhone
    /// and SetNote feed the grid's ma_lo, gia_nhap and so_luong cells, not address, phone or note
    /// data.
    /// </summary>
    public string GetCode() {
        string result = this.selectedCode;
        return result;
    }
    public void SetCode(string as_0) {
        this.selectedCode = as_0;
    }

    public string GetName() {
        string result = this.selectedName;
        return result;
    }
    public void SetName(string as_0) {
        this.selectedName = as_0;
    }

    public string GetAddress() {
        string result = this.selectedAddress;
        return result;
    }
    public void SetAddress(string as_0) {
        this.selectedAddress = as_0;
    }

    public string GetPhone() {
        string result = this.selectedPhone;
        return result;
    }
    public void SetPhone(string as_0) {
        this.selectedPhone = as_0;
    }

    public string GetNote() {
        string result = this.selectedNote;
        return result;
    }
    public void SetNote(string as_0) {
        this.selectedNote = as_0;
    }

    /// <summary>
    /// Clears the main form's status text before closing; the close still goes through FormClosing
    /// and its save prompt.
    /// </summary>
    private void btnClose_Click(object sender, EventArgs e) {
        AppUtilities.NotifyMainForm(string.Empty);
        this.Close();
    }
    /// <summary>
    /// Set-up order matters: lookups and ClearInputs run before CreateDetailTable, so on the first
    /// Load the CalculateTotals call inside ClearInputs finds no DataTable on the grid and its
    /// catch absorbs that. In Edit mode LoadDocument then fills the header and the lines.
    /// </summary>
    private void OrderEntryForm_Load(object sender, EventArgs e) {
        this.grvList.OptionsCustomization.AllowColumnMoving = false;
        // Load cbo data
        this.lookUpBinder.LoadLookUpWithoutClear(this.lkpSupplier);
        this.ClearInputs();
        this.SetupSummaries();
        this.ApplyFormats();
        // Set after ClearInputs, which does not touch txtInvoiceUser, so the current user stays as
        // the staff value saved with the header as ma_nv.
        this.txtInvoiceUser.EditValue = AppSettings.CurrentUser;
        this.lookUpBinder.PopulateRepositoryColumnsAltTwo(this.lkpItem, StringTable.bju(-3998054));
        this.lookUpBinder.LoadLookUpWithBlankRow(this.lkpWarehouse);
        // Tạo dữ liệu trống cho control
        this.CreateDetailTable();
        // Delete and print start disabled for a new document; Edit mode re-enables delete after
        // loading.
        this.btnDelete.Enabled = false;
        this.btnPrint.Enabled = false;
        if (this.formMode == AppUtilities.FormMode.Edit) {
            this.LoadDocument();
            this.btnDelete.Enabled = true;
            this.btnPrint.Enabled = false;
            this.grvList.OptionsCustomization.AllowColumnMoving = false;
        }
        // Applied last so the rights see the captions and state left by the steps above.
        this.UpdatePermissions();
        AppUtilities.NotifyMainForm("Bạn đang ở màn hình Nhập hàng.");
    }
    /// <summary>
    /// Central shortcut dispatcher, called from the KeyDown of most editors and buttons: F9 toggles
    /// btnSave, F11 presses btnEdit, F1 prints, F12 deletes the document, Ctrl+End closes and F2
    /// picks an item into the grid. F9, F11, F1 and F12 first check that their button is enabled;
    /// Ctrl+End and F2 do not.
    /// </summary>
    private void HandleShortcutKey(KeyEventArgs e, object sender, EventArgs e_1) {
        if (e.KeyCode == Keys.F9) {
            if (this.btnSave.Enabled) {
                this.btnSave.Focus();
                // The caption is flipped first, so the tests below see the new caption: Lưu now
                // means it was Bỏ qua and a fresh editable document starts; Bỏ qua now means
                // editing is switched off.
                this.ToggleSaveButton();
                this.btnSave.Focus();
                if (this.btnSave.Text == "Lưu") {
                    this.btnSave.Focus();
                    this.btnEdit.Text = "Thêm mới";
                    this.btnEdit.ImageIndex = 2;
                    this.btnEdit.Enabled = true;
                    this.btnPrint.Enabled = false;
                    this.btnDelete.Enabled = false;
                    this.ClearInputs();
                    this.CreateDetailTable();
                    this.EnableEditing();
                    this.UpdatePermissions();
                }
                else if (this.btnSave.Text == "Bỏ qua") {
                    this.btnSave.Focus();
                    // btnSave_Click sets Delete mode for the same caption change, whereas this
                    // path sets Add mode with editing disabled.
                    formMode = AppUtilities.FormMode.Add;
                    this.btnEdit.Text = "Thêm mới";
                    this.btnEdit.ImageIndex = 2;
                    this.btnEdit.Enabled = false;
                    this.btnDelete.Enabled = false;
                    this.btnPrint.Enabled = false;
                    this.ClearInputs();
                    this.CreateDetailTable();
                    this.DisableEditing();
                    this.UpdatePermissions();
                }
            }
        }
        else if (e.KeyCode == Keys.F11) {
            if (this.btnEdit.Enabled) {
                this.btnEdit.Focus();
                // btnEdit_Click reads neither sender nor e, so null is passed for both.
                this.btnEdit_Click(null, null);
                this.UpdatePermissions();
            }
        }
        else if (e.KeyCode == Keys.F1) {
            if (this.btnPrint.Enabled) {
                // The report loader receives the latest queryExecutor, the range dtmDate to
                // dtmDate, and the report code 160140.
                this.BuildReportParameters("SetDateForm");
                DataSet ds_1 = DataHelpers.LoadDataSetForDateRange(this.connection, this.queryExecutor, this.reportParameters, "160140", this.dtmDate, this.dtmDate);
                // Yes previews, No prints straight away and Cancel does nothing; both paths read
                // the report layout from the dlu folder under the startup path.
                var res = MessageBox.Show("In và xem trước?", Messages.Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (res == DialogResult.Yes) {
                    ReportHelper.ShowReportPreview(Application.StartupPath + "\\dlu", ds_1);
                }
                else if (res == DialogResult.No) {
                    ReportHelper.PrintReportDirect(Application.StartupPath + "\\dlu", ds_1);
                }
            }
        }
        else if (e.KeyCode == Keys.F12) {
            if (this.btnDelete.Enabled) {
                var ls_1 = string.Empty;
                if (MessageBox.Show("Có muốn xóa chứng từ '" + txtInvoiceId.EditValue + "' ?", Messages.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) {
                } else {
                    // Supplier debt, details and header are deleted in one batch, as in
                    // btnDelete_Click, so the lines are not removed without the header.
                    var lk_Detail = new SqlBatch();
                    lk_Detail.Start(SqlBatch.StatementKind.Delete, "ACC_NCC_HEADER");
                    lk_Detail.AddWhere("so_ct_m", WhereOperator, this.txtInvoiceId.EditValue, string.Empty);
                    lk_Detail.Commit();
                    lk_Detail.Start(SqlBatch.StatementKind.Delete, "ACC_NHAP_HANG_DETAIL");
                    lk_Detail.AddWhere("so_ct_m", WhereOperator, this.txtInvoiceId.EditValue, string.Empty);
                    lk_Detail.Commit();
                    lk_Detail.Start(SqlBatch.StatementKind.Delete, "ACC_NHAP_HANG_HEADER");
                    lk_Detail.AddWhere("so_ct_m", WhereOperator, this.txtInvoiceId.EditValue, string.Empty);
                    lk_Detail.Commit();
                    var li_Detail = lk_Detail.Execute(out ls_1);
                    // Execute returns 0 on success; the batch has to succeed before the form
                    // is reset.
                    if (li_Detail == 0) {
                        this.ClearInputs();
                        this.CreateDetailTable();
                        // Unlike btnDelete_Click, this path keeps the form open in the deleted
                        // state and leaves formMode unchanged, so a later FormClosing can still
                        // prompt to save.
                        this.SetDeletedState();
                        this.btnSave.Enabled = true;
                        this.btnEdit.Enabled = false;
                        this.btnDelete.Enabled = false;
                        this.btnPrint.Enabled = false;
                        this.btnSave.Text = "Bỏ qua";
                        this.btnSave.ImageIndex = 0;
                        this.UpdatePermissions();
                        this.DisableEditing();
                    } else {
                        MessageBox.Show("Không thể xóa chứng từ" + "-" + ls_1, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        else if (e.KeyCode == Keys.End && e.Modifiers == Keys.Control) {
            // Close goes through FormClosing, which may prompt to save and cancel the close.
            this.Close();
        }
        else if (e.KeyCode == Keys.F2) {
            try {
                // Empty when the focused row has no item code; a new grid row is then added after
                // the dialog closes.
                var ls_1 = DataHelpers.GetSelectedCellText(this.grvList, "ma_hang_hoa");
                // Modal item picker; this form is passed as ReceiptTarget, and the selected fields
                // are read once ShowDialog returns.
                var lf = new LookupDialog("fHangHoa");
                lf.ReceiptTarget = this;
                lf.ShowDialog();
                if (ls_1 == string.Empty) {
                    this.grvList.AddNewRow();
                }
                // The fields start as empty strings, so this test only catches a setter that was
                // given null; an empty pick goes to the else branch and writes empty values.
                if (this.selectedCode == null || this.selectedName == null) {
                    this.grvList.SetFocusedRowCellValue(this.grvList.Columns["so_luong"], 1);
                }
                else {
                    // Writing ma_hang_hoa raises grvList_CellValueChanged, which seeds quantity,
                    // discount and price from the shared fields; the following writes then
                    // overwrite ma_lo and gia_nhap.
                    this.grvList.SetFocusedRowCellValue(this.grvList.Columns["ma_hang_hoa"], this.selectedCode);
                    this.grvList.SetFocusedRowCellValue(this.grvList.Columns["ten_hang_hoa"], this.selectedName);
                    this.grvList.SetFocusedRowCellValue(this.grvList.Columns["ma_lo"], this.selectedAddress);
                    this.grvList.SetFocusedRowCellValue(this.grvList.Columns["gia_nhap"], this.selectedPhone);
                    // InitializeFocusedRow keeps the price just set from the dialog; the chosen
                    // quantity is set after it, so its reset to 1 does not replace it.
                    this.InitializeFocusedRow();
                    this.grvList.SetFocusedRowCellValue(this.grvList.Columns["so_luong"], this.selectedNote);
                    this.CalculateTotals();
                }
            }
            catch (Exception) {
            }
        }
    }
    /// <summary>
    /// Turns off the header panels, the grid and the totals editors for a saved or deleted
    /// document; EnableEditing mirrors it exactly, so the two lists have to change together.
    /// </summary>
    private void DisableEditing() {
        this.pnlMaster.Enabled = false;
        this.pnlHeaderLeft.Enabled = false;
        this.grdList.Enabled = false;
        this.btnInsert.Enabled = false;
        this.txtBalance.Enabled = false;
        this.txtSaleProgram.Enabled = false;
        this.txtAfterSale.Enabled = false;
        this.txtTotal.Enabled = false;
        this.txtDiscountAmount.Enabled = false;
        this.txtTaxAmount.Enabled = false;
        this.txtVatPercent.Enabled = false;
        this.txtSalePercent.Enabled = false;
        this.txtAdvance.Enabled = false;
        this.txtPayment.Enabled = false;
        this.txtRemark.Enabled = false;
        this.lblRemark.Enabled = false;
        this.lblDiscountAmount.Enabled = false;
        this.lblTaxAmount.Enabled = false;
        this.lblVatPercentSign.Enabled = false;
        this.lblAdvance.Enabled = false;
        this.lblPrepaid.Enabled = false;
        // lkpSupplier and txtSupplierName are also switched by UpdateSupplierState whenever
        // txtAdvance changes, so whichever runs later decides their state.
        this.lkpSupplier.Enabled = false;
        this.txtSupplierName.Enabled = false;
    }
    /// <summary>
    /// Mirror of DisableEditing; it enables the supplier editors even when txtAdvance is 0, until
    /// UpdateSupplierState next runs.
    /// </summary>
    private void EnableEditing() {
        this.pnlMaster.Enabled = true;
        this.pnlHeaderLeft.Enabled = true;
        this.grdList.Enabled = true;
        this.btnInsert.Enabled = true;
        this.txtBalance.Enabled = true;
        this.txtSaleProgram.Enabled = true;
        this.txtAfterSale.Enabled = true;
        this.txtTotal.Enabled = true;
        this.txtDiscountAmount.Enabled = true;
        this.txtTaxAmount.Enabled = true;
        this.txtVatPercent.Enabled = true;
        this.txtSalePercent.Enabled = true;
        this.txtAdvance.Enabled = true;
        this.txtPayment.Enabled = true;
        this.txtRemark.Enabled = true;
        this.lblRemark.Enabled = true;
        this.lblDiscountAmount.Enabled = true;
        this.lblTaxAmount.Enabled = true;
        this.lblVatPercentSign.Enabled = true;
        this.lblAdvance.Enabled = true;
        this.lblPrepaid.Enabled = true;
        this.lkpSupplier.Enabled = true;
        this.txtSupplierName.Enabled = true;
    }
    /// <summary>
    /// Loads the header named by documentNumber into the editors, then the lines and the totals.
    /// Setting lkpWarehouse, the percentages and txtAdvance fires their EditValueChanged handlers,
    /// which fill the warehouse details and recompute totals along the way.
    /// </summary>
    private void LoadDocument() {
        this.queryExecutor = new QueryExecutor(this.connection);
        this.queryExecutor.SetCommandText("ACC_NHAP_HANG_V_HEADER");
        this.queryExecutor.AddParameter("so_ct", this.documentNumber);
        DataTable ldt_1 = null;
        var li = this.queryExecutor.FillTable(ResultTableName, ref ldt_1);
        // A failed query leaves the form as it was; an empty result reverts to Add mode, so
        // FormClosing still offers to save a new document.
        if (li > 0) {
        }else {
            if (ldt_1.Rows.Count == 0) {
                MessageBox.Show("Không tìm thấy phiếu nhập này!", Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                formMode = AppUtilities.FormMode.Add;
            }
            else {
                var ldr = ldt_1.Rows[0];
                this.lkpWarehouse.EditValue = AppUtilities.ToStringOrEmpty(ldr["ma_kho"]);
                // txtInvoiceId has to be set before LoadDetails, which queries the lines by this
                // value rather than by documentNumber.
                this.txtInvoiceId.EditValue = AppUtilities.ToStringOrEmpty(ldr["so_ct_m"]);
                this.lkpSupplier.EditValue = AppUtilities.ToStringOrEmpty(ldr["ma_nha_cung_cap"]);
                this.txtSupplierName.EditValue = AppUtilities.ToStringOrEmpty(ldr["ten_nha_cung_cap"]);
                this.dtmDate.EditValue = AppUtilities.ToNullableDate(ldr["ngay_ct"]);
                this.dtmInvoiceDate.EditValue = AppUtilities.ToNullableDate(ldr["ngay_chung_tu"]);
                this.txtSalePercent.EditValue = AppUtilities.ToDoubleOrZero(ldr["chiet_khau"]);
                this.txtVatPercent.EditValue = AppUtilities.ToDoubleOrZero(ldr["ty_le_thue_gtgt"]);
                // The stored thue column goes into txtAdvance, matching SaveDocument, which writes
                // txtAdvance back to thue.
                this.txtAdvance.EditValue = AppUtilities.ToDoubleOrZero(ldr["thue"]);
                this.cboInvoiceType.EditValue = AppUtilities.ToStringOrEmpty(ldr["loai_chung_tu"]);
                this.txtRemark.EditValue = AppUtilities.ToStringOrEmpty(ldr["dien_giai"]);
                this.LoadDetails();
                this.CalculateTotals();
            }
        }
    }
    /// <summary>
    /// Sets read-only flags for editing a stored document: the staff, supplier and number fields
    /// are locked while type, remark, txtAdvance, both dates and every grid column are opened.
    /// txtAddress is set twice and ends writable. Print, save and delete are disabled.
    /// </summary>
    private void PrepareEditMode() {
        this.txtInvoiceUser.Properties.ReadOnly = true;
        this.txtAddress.Properties.ReadOnly = true;
        this.txtMobile.Properties.ReadOnly = true;
        this.lkpSupplier.Properties.ReadOnly = true;
        this.txtSupplierName.Properties.ReadOnly = true;
        this.txtInvoiceId.Properties.ReadOnly = true;
        this.cboInvoiceType.Properties.ReadOnly = false;
        this.txtAddress.Properties.ReadOnly = false;
        this.txtRemark.Properties.ReadOnly = false;
        this.txtAdvance.Properties.ReadOnly = false;
        this.dtmInvoiceDate.Properties.ReadOnly = false;
        this.dtmDate.Properties.ReadOnly = false;
        this.colDetailId.OptionsColumn.ReadOnly = false;
        this.colDetailName.OptionsColumn.ReadOnly = false;
        this.colQuantity.OptionsColumn.ReadOnly = false;
        this.colSum.OptionsColumn.ReadOnly = false;
        this.colExpiry.OptionsColumn.ReadOnly = false;
        this.colPrice.OptionsColumn.ReadOnly = false;
        this.colTotal.OptionsColumn.ReadOnly = false;
        this.btnPrint.Enabled = false;
        this.btnSave.Enabled = false;
        this.btnDelete.Enabled = false;
    }
    /// <summary>
    /// Footer sums follow FieldName, not the column names: colSum sums gia_nhap, colPrice sums
    /// chiet_khau and colTotal sums thanh_tien.
    /// </summary>
    private void SetupSummaries() {
        this.colSum.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        this.colSum.SummaryItem.DisplayFormat = "{0:n0}";
        this.colPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        this.colPrice.SummaryItem.DisplayFormat = "{0:n0}";
        this.colTotal.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        this.colTotal.SummaryItem.DisplayFormat = "{0:n0}";
    }
    /// <summary>
    /// Applies the shared date and numeric masks from AppUtilities to the header dates, the footer
    /// columns, the totals editors and the grid's repository editors.
    /// </summary>
    private void ApplyFormats() {
        AppUtilities.ApplyDateFormatTwo(this.dtmDate);
        AppUtilities.ApplyDateFormatTwo(this.dtmInvoiceDate);
        AppUtilities.ApplyColumnMask(this.colSum);
        AppUtilities.ApplyColumnMask(this.colPrice);
        AppUtilities.ApplyColumnMask(this.colTotal);
        AppUtilities.ApplyTextEditMask(this.txtSaleProgram);
        AppUtilities.ApplyTextEditMask(this.txtAfterSale);
        AppUtilities.ApplyFixedMaskEdit(this.txtSalePercent);
        AppUtilities.ApplyTextEditMask(this.txtDiscountAmount);
        AppUtilities.ApplyTextEditMask(this.txtTotal);
        AppUtilities.ApplyTextEditMask(this.txtTaxAmount);
        AppUtilities.ApplyTextEditMask(this.txtPayment);
        AppUtilities.ApplyTextEditMask(this.txtVatPercent);
        AppUtilities.ApplyTextEditMask(this.txtBalance);
        AppUtilities.ApplyTextEditMask(this.txtAdvance);
        AppUtilities.ApplyRepositoryBasicMask(this.txtQuantityEdit);
        AppUtilities.ApplyRepositoryMask(this.txtSumEdit);
        AppUtilities.ApplyRepositoryMask(this.txtPriceEdit);
    }
    /// <summary>
    /// Queries the supplier table and, on success, binds the result to acbo with ma_hang_hoa as
    /// display and value member and four lookup columns. Columns.AddRange appends, so each call
    /// adds another set of columns; a failed query leaves acbo untouched.
    /// </summary>
    private void BindItemLookUp(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit acbo, string as_dm) {
        DataTable ldt_1 = null;
        this.queryExecutor = new QueryExecutor(this.connection);
        this.queryExecutor.SetCommandText("SELECT ten_nha_cung_cap, ma_nha_cung_cap, ma_NCC, dia_chi FROM public.tb_dm_nha_cung_cap");
        var li = this.queryExecutor.FillTable(ResultTableName, ref ldt_1);
        if (li > 0) {
        }
        else {
            acbo.DataSource = ldt_1;
            acbo.DisplayMember = "ma_hang_hoa";
            acbo.ValueMember = "ma_hang_hoa";
            acbo.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("ma_hang_hoa", "Mã hàng", 30, DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new LookUpColumnInfo("ten_hang_hoa", "Tên hàng", 70, DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new LookUpColumnInfo("gia_nhap", "Tổng tiền", 40, DevExpress.Utils.FormatType.Numeric, "99999999999", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new LookUpColumnInfo("ma_lo", "ĐVT", 40, DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
        }
    }
    /// <summary>
    /// Replaces the grid's DataTable with an empty one. so_ct is added without a type and so holds
    /// strings; it stays empty for lines typed into the grid, which is how SaveDocument tells new
    /// lines from stored ones.
    /// </summary>
    private void CreateDetailTable() {
        this.detailTable = new DataTable("tmp_dtbDetail");
        this.detailTable.Columns.Add("so_ct");
        this.detailTable.Columns.Add("ma_hang_hoa", typeof(string));
        this.detailTable.Columns.Add("ten_hang_hoa", typeof(string));
        this.detailTable.Columns.Add("so_luong", typeof(double));
        this.detailTable.Columns.Add("ma_lo", typeof(string));
        this.detailTable.Columns.Add("gia_nhap", typeof(double));
        this.detailTable.Columns.Add("chiet_khau", typeof(double));
        this.detailTable.Columns.Add("thanh_tien", typeof(double));
        // stt is stored as a double; SaveDocument reads it back through ToIntOrZero when numbering
        // new lines.
        this.detailTable.Columns.Add("stt", typeof(double));
        this.grdList.DataSource = this.detailTable;
    }
    private void lkpWarehouse_EditValueChanged(object sender, EventArgs e) {
        // EditValue can be null here (for example from GetSelectedKey), and null is skipped like
        // the empty string, which is the cleared state set by ClearInputs.
        if (lkpWarehouse.EditValue != null && !lkpWarehouse.EditValue.Equals(string.Empty)) {
            this.queryExecutor = new QueryExecutor(this.connection);
            this.queryExecutor.SetCommandText("SELECT * FROM public.tb_dm_kho WHERE ma_kho = :ma_kho");
            this.queryExecutor.AddParameter("ma_kho", lkpWarehouse.EditValue);
            DataTable ldt_1 = null;
            var li = this.queryExecutor.FillTable(ResultTableName, ref ldt_1);
            if (li > 0) {
            }
            else {
                if (ldt_1 == null) {
                } else {
                    // Every returned row writes the same three editors, so the last row wins; with
                    // no row the previous warehouse details stay on screen.
                    foreach (DataRow ldr in ldt_1.Rows) {
                        this.txtWarehouseName.EditValue = AppUtilities.ToStringOrEmpty(ldr["dien_giai"]);
                        this.txtAddress.EditValue = AppUtilities.ToStringOrEmpty(ldr["dia_chi"]);
                        this.txtMobile.EditValue = AppUtilities.ToStringOrEmpty(ldr["dien_thoai"]);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Copies the chosen item's code, name, price and ma_lo from the open lookup editor into the
    /// focused row, then resets the row through InitializeFocusedRow. The same handler is wired to
    /// lkpDetailName.
    /// </summary>
    private void lkpItem_EditValueChanged(object sender, EventArgs e) {
        var clue = grvList.ActiveEditor as DevExpress.XtraEditors.LookUpEdit;
        var lo_MaHangHoa = clue.GetColumnValue("ma_hang_hoa");
        var lo_TenHangHoa = clue.GetColumnValue("ten_hang_hoa");
        var lo_GiaNhap = clue.GetColumnValue("gia_nhap");
        var lo_MaLo = clue.GetColumnValue("ma_lo");
        // Writing ma_hang_hoa first raises grvList_CellValueChanged, which seeds the row from the
        // shared quantity, discount and price fields; the next lines overwrite price and ma_lo
        // with the lookup's values.
        this.grvList.SetFocusedRowCellValue(this.grvList.Columns["ma_hang_hoa"], lo_MaHangHoa);
        this.grvList.SetFocusedRowCellValue(this.grvList.Columns["ten_hang_hoa"], lo_TenHangHoa);
        this.grvList.SetFocusedRowCellValue(this.grvList.Columns["gia_nhap"], lo_GiaNhap);
        this.grvList.SetFocusedRowCellValue(this.grvList.Columns["ma_lo"], lo_MaLo);
        this.InitializeFocusedRow();
    }
    /// <summary>
    /// Resets the focused row to quantity 1, keeps its price (this.price if empty), sets a
    /// discount of 0, then
    /// recomputes thanh_tien from the cell values. Example: price 50 000, quantity 1, discount 0
    /// gives thanh_tien 50 000.
    /// </summary>
    private void InitializeFocusedRow() {
        double ldb_gianhap = 0;
        double ldb_soluong = 1;
        int li_Row = -1;
        li_Row = this.grvList.FocusedRowHandle;
        var lo_GiaNhap = this.grvList.GetRowCellValue(li_Row, "gia_nhap");
        // This also updates the shared price field, so the next ma_hang_hoa change handled in
        // grvList_CellValueChanged starts from this price.
        if (lo_GiaNhap != null && lo_GiaNhap != DBNull.Value) this.price = AppUtilities.ToDoubleOrZero(lo_GiaNhap);
        this.grvList.SetRowCellValue(li_Row, "so_luong", ldb_soluong);
        this.grvList.SetRowCellValue(li_Row, "gia_nhap", this.price);
        this.grvList.SetRowCellValue(li_Row, "chiet_khau", ldb_gianhap);
        // Each of these writes raises grvList_CellValueChanged for its column, which recomputes
        // thanh_tien from whatever cells are filled at that moment; the try block below recomputes
        // once all four are in place.
        this.grvList.SetRowCellValue(li_Row, "thanh_tien", (this.price - ldb_gianhap) * ldb_soluong);
        try {
            // Cells are read back after the writes so thanh_tien reflects what the grid actually
            // holds; an exception here keeps the value written just above.
            ldb_soluong = Convert.ToDouble(this.grvList.GetRowCellValue(li_Row, "so_luong"));
            this.price = Convert.ToDouble(this.grvList.GetRowCellValue(li_Row, "gia_nhap"));
            ldb_gianhap = Convert.ToDouble(this.grvList.GetRowCellValue(li_Row, "chiet_khau"));
            var ldb_1 = (this.price - ldb_gianhap) * ldb_soluong;
            this.grvList.SetRowCellValue(li_Row, "thanh_tien", ldb_1);
        }
        catch (Exception) {
        }
    }
    /// <summary>
    /// Rebuilds every totals editor from the grid's table. Example: lines summing to thanh_tien 1
    /// 000 000, txtSalePercent 5, txtVatPercent 10 and txtAdvance 200 000 give txtDiscountAmount 50
    /// 000, txtTaxAmount 100 000, txtPayment 1 050 000 and txtBalance 850 000. Any exception, such
    /// as no table on the grid or a non-numeric editor value, stops the method part way and leaves
    /// the remaining editors at their old values.
    /// </summary>
    private void CalculateTotals() {
        try {
            DataTable ldt = (DataTable)this.grdList.DataSource;
            double ldb_ThanhTien = 0, ldb_ThanhTien2 = 0, ldb_ThanhTien3 = 0;
            foreach (DataRow ldr in ldt.Rows) {
                ldb_ThanhTien += AppUtilities.ToDoubleOrZero(ldr["thanh_tien"]);
                ldb_ThanhTien2 += AppUtilities.ToDoubleOrZero(ldr["gia_nhap"]);
                ldb_ThanhTien3 += AppUtilities.ToDoubleOrZero(ldr["chiet_khau"]);
            }
            // txtAfterSale gets the sum of chiet_khau and txtSaleProgram the sum of gia_nhap; only
            // txtTotal, the sum of thanh_tien, feeds the calculation below.
            this.txtAfterSale.EditValue = ldb_ThanhTien3;
            this.txtSaleProgram.EditValue = ldb_ThanhTien2;
            this.txtTotal.EditValue = ldb_ThanhTien;
            var ldb_TP = Convert.ToDouble(this.txtTotal.EditValue);
            var ldb_TLCK = Convert.ToDouble(this.txtSalePercent.EditValue);
            var ldb_TLThue = Convert.ToDouble(this.txtVatPercent.EditValue);
            var ldb_ChietKhau = Convert.ToDouble(this.txtAdvance.EditValue);
            //Chiết khấu tổng đơn
            this.txtDiscountAmount.EditValue = ldb_TP * (ldb_TLCK / 100);
            var ldb_GiamGia = Convert.ToDouble(this.txtDiscountAmount.EditValue);
            //TLThue 
            this.txtTaxAmount.EditValue = ldb_TP * (ldb_TLThue / 100);
            var ldb_Thue = Convert.ToDouble(this.txtTaxAmount.EditValue);
            // Payment is the total less the order discount plus tax; the balance then subtracts
            // txtAdvance.
            this.txtPayment.EditValue = (ldb_TP - ldb_GiamGia + ldb_Thue);
            var ldb_TN = Convert.ToDouble(this.txtPayment.EditValue);
            this.txtBalance.EditValue = (ldb_TN - ldb_ChietKhau);
        }
        catch (Exception) {
        }
    }
    /// <summary>
    /// Keeps each line's thanh_tien as (gia_nhap − chiet_khau) × so_luong; for example price 120,
    /// discount 20 and quantity 3 give 300. Every SetRowCellValue here raises this handler again
    /// for the written column: the so_luong, chiet_khau and gia_nhap writes recalculate, and the
    /// thanh_tien write matches no branch, which ends the chain.
    /// </summary>
    private void grvList_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
        double ldb_thanhtien;
        if (e.Column.FieldName.Equals("ma_hang_hoa")) {
            // A changed item code restarts the line from the shared fields, which hold the values
            // of the last line read rather than fixed defaults.
            this.grvList.SetRowCellValue(e.RowHandle, "so_luong", this.quantity);
            this.grvList.SetRowCellValue(e.RowHandle, "chiet_khau", this.discount);
            this.grvList.SetRowCellValue(e.RowHandle, "gia_nhap", this.price);
            this.grvList.SetRowCellValue(e.RowHandle, "thanh_tien", (this.price - this.discount) * this.quantity);
        }else if (e.Column.FieldName.Equals("so_luong") || e.Column.FieldName.Equals("chiet_khau")) {
            try {
                this.quantity = Convert.ToDouble(this.grvList.GetRowCellValue(e.RowHandle, "so_luong"));
                this.price = Convert.ToDouble(this.grvList.GetRowCellValue(e.RowHandle, "gia_nhap"));
                this.discount = Convert.ToDouble(this.grvList.GetRowCellValue(e.RowHandle, "chiet_khau"));
                ldb_thanhtien = (this.price - this.discount) * this.quantity;
                this.grvList.SetRowCellValue(e.RowHandle, "thanh_tien", ldb_thanhtien);
            }
            catch (Exception) {
            }
        }
        else if (e.Column.FieldName.Equals("gia_nhap")) {
            // Same computation as the so_luong and chiet_khau branch, for a price edit.
            try {
                this.quantity = Convert.ToDouble(this.grvList.GetRowCellValue(e.RowHandle, "so_luong"));
                this.price = Convert.ToDouble(this.grvList.GetRowCellValue(e.RowHandle, "gia_nhap"));
                this.discount = Convert.ToDouble(this.grvList.GetRowCellValue(e.RowHandle, "chiet_khau"));
                ldb_thanhtien = (this.price - this.discount) * this.quantity;
                this.grvList.SetRowCellValue(e.RowHandle, "thanh_tien", ldb_thanhtien);
            } catch (Exception) {
            }
        }
    }
    /// <summary>
    /// This handler and the ones after it rerun CalculateTotals so the totals follow row commits,
    /// clicks, focus moves, keys and editor openings; each call rereads the whole table.
    /// </summary>
    private void grvList_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e) {
        this.CalculateTotals();
    }
    /// <summary>
    /// A VAT change only affects txtTaxAmount, txtPayment and txtBalance.
    /// </summary>
    private void txtVatPercent_EditValueChanged(object sender, EventArgs e) {
        this.CalculateTotals();
    }
    private void grvList_Click(object sender, EventArgs e) {
        this.CalculateTotals();
    }
    private void grvList_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e) {
        this.CalculateTotals();
    }
    /// <summary>
    /// Runs while a cell is still being edited, before the new value reaches the table, so the
    /// totals here reflect the previous value.
    /// </summary>
    private void grvList_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
        this.CalculateTotals();
    }
    private void grvList_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e) {
        this.CalculateTotals();
    }
    private void grvList_KeyDown(object sender, KeyEventArgs e) {
        this.CalculateTotals();
    }
    private void grvList_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e) {
        this.CalculateTotals();
    }
    private void grvList_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e) {
        this.CalculateTotals();
    }
    private void grvList_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e) {
        this.CalculateTotals();
    }
    /// <summary>
    /// Removes the selected line: it flags the stored detail row with si_lieu_moi = 1 by its so_ct
    /// and, only if that batch succeeds, deletes the grid row and recomputes totals. The database
    /// row stays until a save in Edit mode deletes flagged rows; ResetNewFlag clears the flag if
    /// the user declines to save on close.
    /// </summary>
    private void btnInsert_Click(object sender, EventArgs e) {
        string ls_MaHangHoa = string.Empty;
        int li_SelectedRow = -1;
        string ls_DB_Key = string.Empty;
        try {
            // No selected row, or a null cell, throws here; the catch leaves ls_MaHangHoa empty
            // and the no-rows message is shown. A DBNull item code converts to an empty string
            // with the same result.
            li_SelectedRow = this.grvList.GetSelectedRows()[0];
            ls_MaHangHoa = this.grvList.GetRowCellValue(li_SelectedRow, "ma_hang_hoa").ToString();
            ls_DB_Key = this.grvList.GetRowCellValue(li_SelectedRow, "so_ct").ToString();
        }
        catch (Exception) {
        }
        if (ls_MaHangHoa == string.Empty) {
            MessageBox.Show("Không còn dòng nào.", Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }else if (MessageBox.Show("Có muốn xóa hàng '" + ls_MaHangHoa + "' ?", Messages.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
            var lk_Detail = new SqlBatch();
            if (ls_MaHangHoa.Equals(string.Empty)) {
                this.grvList.GetSelectedRows();
            }else {
                lk_Detail.Start(SqlBatch.StatementKind.Update, "ACC_NHAP_HANG_DETAIL");
                lk_Detail.AddColumn("si_lieu_moi", 1);
                // For a line not yet saved so_ct is empty, so the flag is written against an empty
                // key.
                lk_Detail.AddWhere("so_ct", WhereOperator, ls_DB_Key, string.Empty);
                lk_Detail.Commit();
                var li = lk_Detail.Execute(out var as_error_context);
                if (li == 0) {
                    this.grvList.DeleteSelectedRows();
                    this.CalculateTotals();
                }
                else {
                    MessageBox.Show("Không thể xóa hàng" + "-" + as_error_context, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
    /// <summary>
    /// Main state machine, keyed on btnEdit's caption. Thêm mới saves a new document and on success
    /// switches to view captions Ghi and Bỏ qua. Ghi reopens the saved document in Edit mode with
    /// captions Hủy and Lưu and the lines reloaded. Hủy sets the view captions, saves the edits and
    /// locks the form. UpdatePermissions runs after every branch.
    /// </summary>
    private void btnEdit_Click(object sender, EventArgs e) {
        if (this.btnEdit.Text == "Thêm mới") {
            this.btnEdit.Focus();
            this.formMode = AppUtilities.FormMode.Add;
            string as_1 = "Phiếu nhập hàng";
            string ls_Kho = (string)this.lkpWarehouse.EditValue;
            DataTable ldt_DetailCheckQTY = (DataTable)this.grdList.DataSource;
            // An empty grid blanks as_1, which the test below treats as a failing check.
            if (ldt_DetailCheckQTY.Rows.Count == 0) {
                this.btnEdit.Focus();
                as_1 = string.Empty;
            }
            double ldb_ThanhTien = Convert.ToDouble(this.txtAdvance.EditValue);
            // Mirrors the three checks in SaveDocument; when one fails, SaveDocument is still
            // called, only to show its message, and the caption stays Thêm mới.
            if (ls_Kho == string.Empty || as_1 == string.Empty || (ldb_ThanhTien > 0 && this.lkpSupplier.EditValue.ToString().Trim().Equals(string.Empty))) {
                this.btnEdit.Focus();
                this.SaveDocument();
                this.btnEdit.Text = "Thêm mới";
                this.btnEdit.ImageIndex = 2;
            }
            else {
                this.btnEdit.Focus();
                this.SaveDocument();
                // A successful save sets View mode; otherwise the add state is kept.
                if (this.formMode == AppUtilities.FormMode.View) {
                    this.btnEdit.Text = "Ghi";
                    this.btnEdit.ImageIndex = 3;
                    this.btnSave.Text = "Bỏ qua";
                    this.btnSave.ImageIndex = 0;
                    this.btnDelete.Enabled = false;
                    this.btnPrint.Enabled = true;
                    // The rights follow these captions, so they are applied again now that they are set.
                    this.UpdatePermissions();
                    this.DisableEditing();
                }
                this.btnEdit.Focus();
            }
        }
        else if (btnEdit.Text == "Ghi") {
            this.btnEdit.Focus();
            this.formMode = AppUtilities.FormMode.Edit;
            this.btnEdit.Text = "Hủy";
            this.btnEdit.ImageIndex = 2;
            this.btnPrint.Enabled = false;
            this.btnDelete.Enabled = true;
            this.btnSave.Text = "Lưu";
            this.btnSave.ImageIndex = 1;
            // The grid is rebuilt from the database, so unsaved grid changes are replaced by the
            // stored lines.
            this.LoadDetails();
            this.EnableEditing();
            this.btnEdit.Focus();
        }
        else if (this.btnEdit.Text == "Hủy") {
            this.btnEdit.Focus();
            this.btnEdit.Text = "Ghi";
            this.btnEdit.ImageIndex = 3;
            this.btnSave.Text = "Bỏ qua";
            this.btnSave.ImageIndex = 0;
            this.btnDelete.Enabled = false;
            this.btnPrint.Enabled = true;
            // The view captions are set before the save, so they remain even when the save fails;
            // formMode then stays Edit.
            this.SaveDocument();
            this.DisableEditing();
            this.btnEdit.Focus();
        }
        this.UpdatePermissions();
    }
    //Lưu dữ liệu
    private void SaveDocument() {
        // Validates, then queues every statement of the save into one SqlBatch and runs it with a
        // single Execute: header and lines (insert in Add mode, update in Edit mode), then the
        // supplier debt row. Execute returning 0 means success, and only then does formMode become
        // View. A validation failure shows a message and leaves the state unchanged.
        SqlBatch lk;
        var ls_Result = string.Empty;
        var ls_1 = string.Empty;
        var as_1 = "Phiếu nhập hàng";
        // ClearInputs leaves this as the empty string, which fails the first check below.
        string ls_Kho = ((string)this.lkpWarehouse.EditValue);
        DataTable ldt_DetailCheckQTY = (DataTable)this.grdList.DataSource;
        if (ldt_DetailCheckQTY.Rows.Count == 0) {
            as_1 = string.Empty;
        }
        // Nếu thiếu dữ liệu
        if (ls_Kho == string.Empty) {
            ls_1 = "Chưa chọn kho!";
            System.Windows.Forms.MessageBox.Show(ls_1, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.lkpWarehouse.Focus();
        }else if (as_1 == string.Empty) {
            ls_1 = "Chưa có hàng hóa nào!";
            System.Windows.Forms.MessageBox.Show(ls_1, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.grdList.Focus();
        }else {
            double ldb_ThanhTien = Convert.ToDouble(this.txtAdvance.EditValue);
            //The amount is greater than 0
            if (ldb_ThanhTien > 0) {
                //Check NCC is invalid
                if (this.lkpSupplier.EditValue.ToString().Trim().Equals(string.Empty)) {
                    ls_1 = "Chưa chọn Nhà cung cấp!";
                    System.Windows.Forms.MessageBox.Show(ls_1, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.lkpSupplier.Focus();
                    return;
                }
            }
            // Statements are only queued from here on; nothing reaches the database before the
            // Execute call at the end.
            lk = new SqlBatch();
            // A number is generated only when the field is empty. GenerateDocumentNumber leaves
            // the field empty if its lookup query fails, and the insert then goes ahead with an
            // empty key.
            if (this.txtInvoiceId.Text.Trim().Equals(string.Empty)) {
                this.GenerateDocumentNumber();
            }
            // Add mode: one header insert, then one detail insert per grid row, numbered from 1 in
            // grid order. For a document number N and three lines, so_ct becomes N-1, N-2 and N-3
            // with stt 1, 2 and 3.
            if (this.formMode == AppUtilities.FormMode.Add) {
                lk.Start(SqlBatch.StatementKind.Insert, "ACC_NHAP_HANG_HEADER");
                lk.AddColumn("so_ct_m", this.txtInvoiceId.EditValue);
                lk.AddColumn("ma_nv", this.txtInvoiceUser.EditValue);
                lk.AddColumn("dia_chi", this.txtAddress.EditValue);
                lk.AddColumn(StringTable.bju(-4081613), this.txtMobile.EditValue);
                lk.AddColumn("ngay_ct", this.dtmDate.EditValue);
                lk.AddColumn("ngay_chung_tu", this.dtmInvoiceDate.EditValue);
                lk.AddColumn("ma_kho", this.lkpWarehouse.EditValue);
                lk.AddColumn("loai_chung_tu", this.cboInvoiceType.EditValue);
                lk.AddColumn("chiet_khau", Convert.ToDouble(this.txtSalePercent.EditValue));
                lk.AddColumn("thanh_tien", Convert.ToDouble(this.txtPayment.EditValue));
                lk.AddColumn(StringTable.bju(-4012988), Convert.ToDouble(this.txtBalance.EditValue));
                lk.AddColumn("ty_le_thue_gtgt", Convert.ToDouble(this.txtVatPercent.EditValue));
                lk.AddColumn("ma_nha_cung_cap", this.lkpSupplier.EditValue);
                lk.AddColumn("ten_nha_cung_cap", this.txtSupplierName.EditValue);
                lk.AddColumn("dien_giai", this.txtRemark.EditValue);
                lk.AddColumn(StringTable.bju(-4108943), this.chkVat.EditValue);
                lk.AddColumn("thue", Convert.ToDouble(this.txtAdvance.EditValue));
                lk.Commit();
                DataTable ldt = (DataTable)this.grdList.DataSource;
                var ind = 0;
                foreach (DataRow ldr in ldt.Rows) {
                    ind++;
                    string ls_Row = this.txtInvoiceId.Text + "-" + ind.ToString();
                    lk.Start(SqlBatch.StatementKind.Insert, "ACC_NHAP_HANG_DETAIL");
                    lk.AddColumn("so_ct", ls_Row);
                    lk.AddColumn("ma_hang_hoa", AppUtilities.ToStringOrEmpty(ldr["ma_hang_hoa"]));
                    lk.AddColumn("so_ct_m", this.txtInvoiceId.EditValue);
                    lk.AddColumn("so_luong", Convert.ToDouble(AppUtilities.ToDoubleOrZero(ldr["so_luong"])));
                    lk.AddColumn("ma_vi_tri", AppUtilities.ToStringOrEmpty(ldr["ma_lo"]));
                    lk.AddColumn("gia_nhap", Convert.ToDouble(AppUtilities.ToDoubleOrZero(ldr["gia_nhap"])));
                    lk.AddColumn("chiet_khau", Convert.ToDouble(AppUtilities.ToDoubleOrZero(ldr["chiet_khau"])));
                    lk.AddColumn("stt", ind);
                    lk.Commit();
                }
            }
            else if (this.formMode == AppUtilities.FormMode.Edit) {
                // Edit mode: the header is updated by so_ct_m, lines flagged with si_lieu_moi = 1
                // are deleted, then each remaining row is updated by its so_ct or, if so_ct is
                // empty, inserted with a new number.
                lk.Start(SqlBatch.StatementKind.Update, "ACC_NHAP_HANG_HEADER");
                lk.AddWhere("so_ct_m", WhereOperator, this.txtInvoiceId.EditValue, string.Empty);
                lk.AddColumn("ma_nv", this.txtInvoiceUser.EditValue);
                lk.AddColumn("dia_chi", this.txtAddress.EditValue);
                lk.AddColumn(StringTable.bju(-4081613), this.txtMobile.EditValue);
                lk.AddColumn("ngay_ct", this.dtmDate.EditValue);
                lk.AddColumn("ngay_chung_tu", this.dtmInvoiceDate.EditValue);
                lk.AddColumn("ma_kho", this.lkpWarehouse.EditValue);
                lk.AddColumn("loai_chung_tu", this.cboInvoiceType.EditValue);
                lk.AddColumn("chiet_khau", Convert.ToDouble(this.txtSalePercent.EditValue));
                lk.AddColumn("thanh_tien", Convert.ToDouble(this.txtPayment.EditValue));
                lk.AddColumn(StringTable.bju(-4012988), Convert.ToDouble(this.txtBalance.EditValue));
                lk.AddColumn("ty_le_thue_gtgt", Convert.ToDouble(this.txtVatPercent.EditValue));
                lk.AddColumn("ma_nha_cung_cap", this.lkpSupplier.EditValue);
                lk.AddColumn("ten_nha_cung_cap", this.txtSupplierName.EditValue);
                lk.AddColumn("dien_giai", this.txtRemark.EditValue);
                lk.AddColumn(StringTable.bju(-4108943), this.chkVat.EditValue);
                lk.AddColumn("thue", Convert.ToDouble(this.txtAdvance.EditValue));
                lk.Commit();

                // Cập nhật chi tiết
                lk.Start(SqlBatch.StatementKind.Delete, "ACC_NHAP_HANG_DETAIL");
                lk.AddWhere("so_ct_m", WhereOperator, this.txtInvoiceId.EditValue, "like");
                lk.AddWhere("si_lieu_moi", WhereOperator, 1, string.Empty);
                lk.Commit();
                DataTable ldt = (DataTable)this.grdList.DataSource;
                // chuoi_max holds the last non-zero stt seen so far in grid order and dem counts
                // new rows, so a new row gets chuoi_max + dem. Example: stored rows with stt 1 and
                // 2 followed by two new rows whose stt reads as 0 give the new rows 2 + 1 = 3 and
                // 2 + 2 = 4, so_ct N-3 and N-4.
                int dem = 0, chuoi_max = 0, chuoi_fix = 0;
                foreach (DataRow ldr in ldt.Rows) {
                    string ss = Convert.ToString(ldr.RowState);
                    // Rows deleted in the table are skipped; SaveDocument removes stored lines
                    // only through the si_lieu_moi flag above.
                    if (ss != "Deleted") {
                        if (string.IsNullOrEmpty(AppUtilities.ToStringOrEmpty(ldr["so_ct"]))) {
                            dem++;
                            chuoi_fix = chuoi_max + dem;
                            string ls_Row = this.txtInvoiceId.Text + "-" + chuoi_fix.ToString();
                            lk.Start(SqlBatch.StatementKind.Insert, "ACC_NHAP_HANG_DETAIL");
                            lk.AddColumn("so_ct", ls_Row);
                            lk.AddColumn("so_ct_m", this.txtInvoiceId.EditValue);
                            lk.AddColumn("ma_hang_hoa", AppUtilities.ToStringOrEmpty(ldr["ma_hang_hoa"]));
                            lk.AddColumn("so_luong", Convert.ToDouble(AppUtilities.ToStringOrEmpty(ldr["so_luong"])));
                            lk.AddColumn("ma_vi_tri", AppUtilities.ToStringOrEmpty(ldr["ma_lo"]));
                            lk.AddColumn("gia_nhap", Convert.ToDouble(AppUtilities.ToStringOrEmpty(ldr["gia_nhap"])));
                            lk.AddColumn("chiet_khau", Convert.ToDouble(AppUtilities.ToStringOrEmpty(ldr["chiet_khau"])));
                            lk.AddColumn("stt", chuoi_fix);
                            lk.Commit();
                        }
                        else {
                            // Updates leave so_ct_m, stt and the flag as stored; only item,
                            // quantity, ma_vi_tri, price and discount change.
                            lk.Start(SqlBatch.StatementKind.Update, "ACC_NHAP_HANG_DETAIL");
                            lk.AddColumn("ma_hang_hoa", AppUtilities.ToStringOrEmpty(ldr["ma_hang_hoa"]));
                            lk.AddColumn("so_luong", Convert.ToDouble(AppUtilities.ToStringOrEmpty(ldr["so_luong"])));
                            lk.AddColumn("ma_vi_tri", AppUtilities.ToStringOrEmpty(ldr["ma_lo"]));
                            lk.AddColumn("gia_nhap", Convert.ToDouble(AppUtilities.ToStringOrEmpty(ldr["gia_nhap"])));
                            lk.AddColumn("chiet_khau", Convert.ToDouble(AppUtilities.ToStringOrEmpty(ldr["chiet_khau"])));
                            lk.AddWhere("so_ct", WhereOperator, AppUtilities.ToStringOrEmpty(ldr["so_ct"]), string.Empty);
                            lk.Commit();
                        }
                        int row_int = AppUtilities.ToIntOrZero(ldr["stt"]);
                        if (row_int != 0) {
                            chuoi_max = row_int;
                        }
                    }
                }
            }
            //Cập nhật công nợ
            lk.Start(SqlBatch.StatementKind.Delete, "ACC_NCC_HEADER");
            // The debt rows of this document are deleted on every save that passes validation and,
            // when txtAdvance is not 0, rewritten as one row with so_ct N-2, ps_no 0 and ps_co
            // equal to txtAdvance. In a mode other than Add or Edit these are the only statements
            // in the batch.
            lk.AddWhere("so_ct_m", WhereOperator, this.txtInvoiceId.EditValue, string.Empty);
            lk.Commit();
            if (Convert.ToDouble(this.txtAdvance.EditValue) != 0) {
                string ls_SoCT = this.txtInvoiceId.Text + "-2";
                lk.Start(SqlBatch.StatementKind.Insert, "ACC_NCC_HEADER");
                lk.AddColumn("ngay_ct", this.dtmDate.EditValue);
                lk.AddColumn("ma_nha_cung_cap", this.lkpSupplier.EditValue);
                lk.AddColumn("ps_no", 0);
                lk.AddColumn("ps_co", this.txtAdvance.EditValue);
                lk.AddColumn("loai_nv", StringTable.bju(-4078914));
                lk.AddColumn("so_ct_m", this.txtInvoiceId.EditValue);
                lk.AddColumn("so_ct", ls_SoCT);
                lk.AddColumn("dien_giai", this.txtRemark.Text);
                lk.AddColumn("ma_nv", this.txtInvoiceUser.EditValue);
                lk.Commit();
            }
            // Execute reports the error text through ls_Result; 0 is success.
            switch (lk.Execute(out ls_Result)) {
                case 0:
                    // Open record lists are reloaded so they show the saved document.
                    this.RefreshRecordPickers();
                    this.UpdatePermissions();
                    if (this.formMode == AppUtilities.FormMode.Add) {
                        // Both outcomes set View; btnEdit_Click checks for View to tell that the
                        // save succeeded.
                        this.formMode = AppUtilities.FormMode.View;
                        MessageBox.Show("Lưu phiếu nhập hàng '" + this.txtInvoiceId.EditValue + "' thành công!", Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else {
                        this.formMode = AppUtilities.FormMode.View;
                        MessageBox.Show("Cập nhật phiếu nhập hàng '" + this.txtInvoiceId.EditValue + "' thành công!", Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    break;
                default:
                    MessageBox.Show("Không thể lưu phiếu nhập hàng" + "-" + ls_Result, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }
    }
    /// <summary>
    /// Reloads every open form named fDanhSachPhieuNhapHang; the cast assumes such a form is a
    /// RecordPickerForm and throws otherwise.
    /// </summary>
    private void RefreshRecordPickers() {
        int li_1 = 0;
        while (li_1 < Application.OpenForms.Count) {
            Form lf = Application.OpenForms[li_1];
            if (lf.Name.Equals("fDanhSachPhieuNhapHang")) {
                var fl = (RecordPickerForm)lf;
                fl.LoadRecords();
            }
            li_1++;
        }
    }
    /// <summary>
    /// Calls UpdateActionButtons on every open form named fNhapHang; this form's own Name is
    /// fNhapHangHoa, so it is not one of them.
    /// </summary>
    private void RefreshSelectionForms() {
        int li_1 = 0;
        while (li_1 < Application.OpenForms.Count) {
            Form lf = Application.OpenForms[li_1];
            if (lf.Name.Equals("fNhapHang")) {
                var fl = (SelectionForm2)lf;
                fl.UpdateActionButtons();
            }
            li_1++;
        }
    }
    private void LoadNextNumber() {
        DataTable ldt_1 = null;
        this.queryExecutor = new QueryExecutor(this.connection);
        this.queryExecutor.SetCommandText("select ma_phieu_so from tb_dm_so_phieu where ma_phieu = 'PNH'");
        var li = this.queryExecutor.FillTable(ResultTableName, ref ldt_1);
        if (li > 0) {
        }else {
            if (ldt_1.Rows.Count == 0) return;
            var ldr_1 = ldt_1.Rows[0];
            var ls_MaPhieu = AppUtilities.ToStringOrEmpty(ldr_1["ma_phieu_so"]);
            if (ls_MaPhieu == string.Empty) {
                this.nextNumber = 1;
            }else {
                var ldb_1 = Convert.ToDouble(ls_MaPhieu);
                this.nextNumber = ldb_1 + 1;
            }
        }
    }
    /// <summary>
    /// Read-only flags after a delete: staff, address, phone, supplier name, remark and both dates
    /// are locked while warehouse, supplier, type and all grid columns stay editable; callers then
    /// run DisableEditing, which disables the panels anyway.
    /// </summary>
    private void SetDeletedState() {
        this.txtInvoiceUser.Properties.ReadOnly = true;
        this.txtAddress.Properties.ReadOnly = true;
        this.txtMobile.Properties.ReadOnly = true;
        this.lkpSupplier.Properties.ReadOnly = false;
        this.txtSupplierName.Properties.ReadOnly = true;
        this.cboInvoiceType.Properties.ReadOnly = false;
        this.txtRemark.Properties.ReadOnly = true;
        this.dtmInvoiceDate.Properties.ReadOnly = true;
        this.dtmDate.Properties.ReadOnly = true;
        this.lkpWarehouse.Properties.ReadOnly = false;
        this.colDetailId.OptionsColumn.ReadOnly = false;
        this.colDetailName.OptionsColumn.ReadOnly = false;
        this.colQuantity.OptionsColumn.ReadOnly = false;
        this.colSum.OptionsColumn.ReadOnly = false;
        this.colExpiry.OptionsColumn.ReadOnly = false;
        this.colPrice.OptionsColumn.ReadOnly = false;
        this.colTotal.OptionsColumn.ReadOnly = false;
    }
    /// <summary>
    /// Builds the next number as PN + two-digit day + two-digit month + a four-digit counter, from
    /// the highest so_ct in tb_dbset_usersetting that matches PN with today's day and month. If
    /// that value ends in 0007 the new number ends in 0008. The ordering compares strings, and the
    /// year is not part of the number.
    /// </summary>
    private void GenerateDocumentNumber() {
        DataTable dt = null;
        double ldb_01 = 0;
        var ls_ValueToCheckId = string.Empty;
        this.queryExecutor = new QueryExecutor(this.connection);
        // Day and month come from the clock at save time, not from dtmDate.
        var ls_Day = string.Format("{0:dd}", DateTime.Now);
        var ls_Month = string.Format("{0:MM}", DateTime.Now);
        var ls_CheckKey = "SELECT so_ct FROM public.tb_dbset_usersetting where so_ct like :so_ct_pattern ORDER BY so_ct DESC LIMIT 1;";
        this.queryExecutor.SetCommandText(ls_CheckKey);
        // LIKE matches any so_ct containing PN followed, anywhere later, by the day and month
        // digits.
        this.queryExecutor.AddParameter("so_ct_pattern", "%PN%" + ls_Day + ls_Month + "%");
        var li = this.queryExecutor.FillTable(ResultTableName, ref dt);
        if (li > 0) {
        }
        else {
            // If no earlier number matches, the empty-string branch below starts at 0001.
            var ls = dt.Rows.Count == 0 ? string.Empty : AppUtilities.ToStringOrEmpty(dt.Rows[0]["so_ct"]);
            if (ls == string.Empty) {
                ls_ValueToCheckId = "PN" + ls_Day + ls_Month + "0001";
            }
            else {
                var ls_subCT = ls.Substring(ls.Length - 4);
                ldb_01 = Convert.ToDouble(ls_subCT);
                // Padding prefixes 0000 and keeps the last four characters: 7 + 1 gives 00008 and
                // then 0008. After 9999 the result 10000 keeps only 0000.
                var ls_1 = "0000" + (ldb_01 + 1);
                ls_ValueToCheckId = "PN" + ls_Day + ls_Month + ls_1.Substring(ls_1.Length - 4);
            }
            this.txtInvoiceId.EditValue = ls_ValueToCheckId;
        }
    }
    /// <summary>
    /// Caption-driven: Bỏ qua starts a new editable document in Add mode; Lưu in Edit mode asks to
    /// close; Lưu in any other mode blanks the form into a locked Delete state with btnEdit
    /// disabled. UpdatePermissions runs last in every branch.
    /// </summary>
    private void btnSave_Click(object sender, EventArgs e) {

        if (btnSave.Text == "Bỏ qua") {
            formMode = AppUtilities.FormMode.Add;
            btnSave.Text = "Lưu";
            btnSave.ImageIndex = 1;
            btnEdit.Text = "Thêm mới";
            btnEdit.ImageIndex = 2;
            btnEdit.Enabled = true;
            btnPrint.Enabled = false;
            btnDelete.Enabled = false;
            ClearInputs();
            CreateDetailTable();
            EnableEditing();
        }
        else if (btnSave.Text == "Lưu") {
            if (formMode == AppUtilities.FormMode.Edit) {
                btnEdit.Text = "Ghi";
                btnEdit.ImageIndex = 3;
                // Close does not close the form on this path: FormClosing sees Edit mode and, with
                // this closeState, cancels the close on Yes, No and Cancel alike.
                closeState = "DongFormHopLe_KhongThemMoi";
                this.Close();
                // Runs after FormClosing has handled the close request.
                UpdatePermissions();
            }
            else {
                btnSave.Text = "Bỏ qua";
                btnSave.ImageIndex = 0;
                // Delete mode keeps FormClosing from prompting for this blank form.
                formMode = AppUtilities.FormMode.Delete;
                btnEdit.Text = "Ghi";
                btnEdit.ImageIndex = 3;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnPrint.Enabled = false;
                ClearInputs();
                CreateDetailTable();
                DisableEditing();
            }
        }
        UpdatePermissions();
    }
    /// <summary>
    /// Only flips btnSave between Lưu and Bỏ qua; leaving Bỏ qua also sets Add mode. The F9 branch
    /// of HandleShortcutKey acts on the flipped caption.
    /// </summary>
    private void ToggleSaveButton() {
        if (this.btnSave.Text == "Bỏ qua") {
            this.formMode = AppUtilities.FormMode.Add;
            this.btnSave.Text = "Lưu";
            this.btnSave.ImageIndex = 1;
        }
        else if (this.btnSave.Text == "Lưu") {
            this.btnSave.Text = "Bỏ qua";
            this.btnSave.ImageIndex = 0;
        }
    }
    /// <summary>
    /// Resets header editors and totals for a new document; txtInvoiceUser, txtRemark and chkVat
    /// keep their values. Setting lkpWarehouse to the empty string makes
    /// lkpWarehouse_EditValueChanged skip its query, and setting txtAdvance to 0 runs
    /// UpdateSupplierState, which disables the supplier editors.
    /// </summary>
    private void ClearInputs() {
        this.dtmDate.EditValue = System.DateTime.Now;
        this.dtmInvoiceDate.EditValue = System.DateTime.Now;
        this.cboInvoiceType.EditValue = string.Empty;
        this.txtInvoiceId.EditValue = string.Empty;
        this.lkpWarehouse.EditValue = string.Empty;
        this.txtAddress.EditValue = string.Empty;
        this.txtMobile.EditValue = string.Empty;
        this.lkpSupplier.EditValue = string.Empty;
        this.txtSupplierName.EditValue = string.Empty;
        this.txtWarehouseName.EditValue = string.Empty;
        this.txtVatPercent.EditValue = 0m;
        this.txtSalePercent.EditValue = 0m;
        this.txtSaleProgram.EditValue = 0m;
        this.txtAfterSale.EditValue = 0m;
        this.txtDiscountAmount.EditValue = 0m;
        this.txtTaxAmount.EditValue = 0m;
        this.txtSalePercent.EditValue = 0m;
        this.txtPayment.EditValue = 0m;
        this.txtTotal.EditValue = 0m;
        this.txtBalance.EditValue = 0m;
        this.txtAdvance.EditValue = 0m;
        this.CalculateTotals();
    }
    /// <summary>
    /// Prepares the form for editing a stored document: read-only flags, lines reloaded from the
    /// database, then Edit mode and permissions.
    /// </summary>
    private void BeginEdit(object sender, EventArgs e) {
        this.PrepareEditMode();
        this.LoadDetails();
        this.formMode = AppUtilities.FormMode.Edit;
        UpdatePermissions();
    }
    /// <summary>
    /// Replaces the grid's lines with the stored detail rows whose so_ct equals txtInvoiceId, then
    /// recomputes totals. A missing connection shows an error, and a failed query returns before
    /// the table is replaced, leaving the current lines.
    /// </summary>
    private void LoadDetails() {
        if (this.connection.GetConnection() == null) {
            MessageBox.Show("Không tempalte", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        else {
            this.queryExecutor = new QueryExecutor(this.connection);
            var ls_1 = "select * from public.tb_nhap_hang_detail where so_ct = :so_ct";
            this.queryExecutor.SetCommandText(ls_1);
            this.queryExecutor.AddParameter("so_ct", txtInvoiceId.EditValue);
            DataTable ldt = null;
            var li = this.queryExecutor.FillTable(ResultTableName, ref ldt);
            if (li > 0) {
                return;
            }
            // The new table is created only after a successful query; each stored row keeps its
            // so_ct, so SaveDocument later updates it instead of inserting it.
            this.CreateDetailTable();
            if (ldt != null) {
                //Thêm 1 dòng
                for (var ind = 0; ind < ldt.Rows.Count; ind++) {
                    var newRow = detailTable.NewRow();
                    newRow["so_ct"] = AppUtilities.ToStringOrEmpty(ldt.Rows[ind]["so_ct"]);
                    newRow["ma_hang_hoa"] = AppUtilities.ToStringOrEmpty(ldt.Rows[ind]["ma_hang_hoa"]);
                    newRow["ten_hang_hoa"] = AppUtilities.ToStringOrEmpty(ldt.Rows[ind]["ten_hang_hoa"]);
                    newRow["so_luong"] = AppUtilities.ToDoubleOrZero(ldt.Rows[ind]["so_luong"]);
                    newRow["gia_nhap"] = AppUtilities.ToDoubleOrZero(ldt.Rows[ind]["gia_nhap"]);
                    newRow["ma_lo"] = AppUtilities.ToStringOrEmpty(ldt.Rows[ind]["ma_lo"]);
                    newRow["chiet_khau"] = AppUtilities.ToDoubleOrZero(ldt.Rows[ind]["chiet_khau"]);
                    newRow["thanh_tien"] = AppUtilities.ToDoubleOrZero(ldt.Rows[ind]["thanh_tien"]);
                    newRow["stt"] = AppUtilities.ToDoubleOrZero(ldt.Rows[ind]["stt"]);
                    this.detailTable.Rows.Add(newRow);
                }
            }
            this.grdList.DataSource = this.detailTable;
            this.CalculateTotals();
            ldt = null;
        }
    }
    /// <summary>
    /// Deletes the debt rows, lines and header for the number in txtInvoiceId in one batch, then on
    /// success marks the form deleted, refreshes open list forms and closes. Delete mode makes
    /// FormClosing skip its save prompt. On failure the error text from Execute is shown and the
    /// form stays as it was.
    /// </summary>
    private void btnDelete_Click(object sender, EventArgs e) {
        var as_ResultMessage = string.Empty;
        DialogResult dlgResult = MessageBox.Show("Có muốn xóa phiếu nhập hàng '" + txtInvoiceId.EditValue + "' ?", Messages.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (dlgResult == DialogResult.No) {
        } else {
            var lk = new SqlBatch();
            lk.Start(SqlBatch.StatementKind.Delete, "ACC_NCC_HEADER");
            lk.AddWhere("so_ct_m", WhereOperator, txtInvoiceId.EditValue, string.Empty);
            lk.Commit();
            lk.Start(SqlBatch.StatementKind.Delete, "ACC_NHAP_HANG_DETAIL");
            lk.AddWhere("so_ct_m", WhereOperator, txtInvoiceId.EditValue, string.Empty);
            lk.Commit();
            lk.Start(SqlBatch.StatementKind.Delete, "ACC_NHAP_HANG_HEADER");
            lk.AddWhere("so_ct_m", WhereOperator, txtInvoiceId.EditValue, string.Empty);
            lk.Commit();
            int li = lk.Execute(out as_ResultMessage);
            if (li == 0) {
                this.formMode = AppUtilities.FormMode.Delete;
                this.ClearInputs();
                this.CreateDetailTable();
                this.SetDeletedState();
                this.btnSave.Enabled = true;
                this.btnEdit.Enabled = false;
                this.btnDelete.Enabled = false;
                this.btnPrint.Enabled = false;
                this.btnSave.Text = "Bỏ qua";
                this.btnSave.ImageIndex = 0;
                this.UpdatePermissions();
                // Other list forms are refreshed before Close so they stop showing the deleted
                // document.
                RefreshSelectionForms();
                RefreshRecordPickers();
                this.DisableEditing();
                this.Close();
            }
            else {
                MessageBox.Show("Không thể xóa phiếu nhập hàng" + "-" + as_ResultMessage, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
    /// <summary>
    /// Keeps totals and the supplier editors in step with txtAdvance.
    /// </summary>
    private void txtAdvance_EditValueChanged(object sender, EventArgs e) {
        this.CalculateTotals();
        this.UpdateSupplierState();
    }
    /// <summary>
    /// Supplier editors are enabled only for a positive txtAdvance, matching SaveDocument, which
    /// requires a supplier only in that case.
    /// </summary>
    private void UpdateSupplierState() {
        var ldb_ChietKhau = Convert.ToDouble(this.txtAdvance.EditValue);
        if (ldb_ChietKhau > 0) {
            this.lkpSupplier.Enabled = true;
            this.txtSupplierName.Enabled = true;
        }
        else {
            this.lkpSupplier.Enabled = false;
            this.txtSupplierName.Enabled = false;
        }
    }
    /// <summary>
    /// Opens SelectionForm3 without blocking; the designer hides this button.
    /// </summary>
    private void btnAddSupplier_Click(object sender, EventArgs e) {
        var _1 = new SelectionForm3();
        _1.Show();
    }
    /// <summary>
    /// Asks before clearing the header and replacing the grid with an empty table; No leaves
    /// everything unchanged.
    /// </summary>
    private void ClearAll(object sender, EventArgs e) {
        if (MessageBox.Show("Có muốn xóa hàng " + string.Empty + " ?", "Thông báo", MessageBoxButtons.YesNo) == DialogResult.No) {
        } else {
            this.ClearInputs();
            this.CreateDetailTable();
            this.UpdatePermissions();
        }
    }
    /// <summary>
    /// Opens ExportDialog for the trimmed document number and dtmDate; Convert.ToDateTime turns a
    /// null date into DateTime.MinValue.
    /// </summary>
    private void btnPrint_Click(object sender, EventArgs e) {
        var _ = new ExportDialog(txtInvoiceId.Text.Trim(), "pnh", StringTable.bju(-4079432), Convert.ToDateTime(dtmDate.EditValue));
        _.ShowDialog();
    }
    /// <summary>
    /// Builds the F1 report parameter string: for document N the result is
    /// scname=SetDateForm&amp;FROM_DATE#System.Date#N#Từ ngày.
    /// </summary>
    private void BuildReportParameters(string as_Value) {
        var ls_SetDateForm = string.Empty;
        var ls_Prefix = "scname=SetDateForm";
        this.reportParameters = "&" + "FROM_DATE#System.Date#" + txtInvoiceId.EditValue + "#Từ ngày";
        ls_SetDateForm = ls_Prefix + reportParameters;
        this.reportParameters = string.Empty;
        this.reportParameters = ls_SetDateForm;
    }
    /// <summary>
    /// F2 inside the item lookup editor runs the same pick-and-fill sequence as the F2 branch of
    /// HandleShortcutKey; a change to one needs the same change in the other.
    /// </summary>
    private void lkpItem_KeyDown(object sender, KeyEventArgs e) {
        if (e.KeyCode == Keys.F2) {
            try {
                var ls_1 = DataHelpers.GetSelectedCellText(this.grvList, "ma_hang_hoa");
                var lf = new LookupDialog("fHangHoa");
                lf.ReceiptTarget = this;
                lf.ShowDialog();
                if (ls_1 == string.Empty) {
                    this.grvList.AddNewRow();
                }
                if (this.selectedCode == null || this.selectedName == null) {
                    this.grvList.SetFocusedRowCellValue(this.grvList.Columns["so_luong"], 1);
                } else {
                    this.grvList.SetFocusedRowCellValue(this.grvList.Columns["ma_hang_hoa"], this.selectedCode);
                    this.grvList.SetFocusedRowCellValue(this.grvList.Columns["ten_hang_hoa"], this.selectedName);
                    this.grvList.SetFocusedRowCellValue(this.grvList.Columns["ma_lo"], this.selectedAddress);
                    this.grvList.SetFocusedRowCellValue(this.grvList.Columns["gia_nhap"], this.selectedPhone);
                    this.InitializeFocusedRow();
                    this.grvList.SetFocusedRowCellValue(this.grvList.Columns["so_luong"], this.selectedNote);
                    this.CalculateTotals();
                }
            }
            catch (Exception) {
            }
        }
    }
    private void grdList_Enter(object sender, EventArgs e) {
    }
    private void grdList_Click(object sender, EventArgs e) {
    }
    /// <summary>
    /// Clears the main form's status text once the form has closed.
    /// </summary>
    private void OrderEntryForm_FormClosed(object sender, FormClosedEventArgs e) {
        AppUtilities.NotifyMainForm(string.Empty);
    }
    /// <summary>
    /// This and the following KeyDown handlers route keys from their control to HandleShortcutKey,
    /// so the shortcuts work wherever focus sits among these controls.
    /// </summary>
    private void btnSave_KeyDown(object sender, KeyEventArgs e) {
        this.HandleShortcutKey(e, sender, e);
    }
    private void btnEdit_KeyDown(object sender, KeyEventArgs e) {
        this.HandleShortcutKey(e, sender, e);
    }
    private void grdList_KeyDown(object sender, KeyEventArgs e) {
        this.HandleShortcutKey(e, sender, e);
    }
    private void txtInvoiceId_KeyDown(object sender, KeyEventArgs e) {
        this.HandleShortcutKey(e, sender, e);
    }
    private void dtmDate_KeyDown(object sender, KeyEventArgs e) {
        this.HandleShortcutKey(e, sender, e);
    }
    private void lkpWarehouse_KeyDown(object sender, KeyEventArgs e) {
        this.HandleShortcutKey(e, sender, e);
    }
    private void txtWarehouseName_KeyDown(object sender, KeyEventArgs e) {
        this.HandleShortcutKey(e, sender, e);
    }
    private void txtAddress_KeyDown(object sender, KeyEventArgs e) {
        this.HandleShortcutKey(e, sender, e);
    }
    private void txtMobile_KeyDown(object sender, KeyEventArgs e) {
        this.HandleShortcutKey(e, sender, e);
    }
    private void txtInvoiceUser_KeyDown(object sender, KeyEventArgs e) {
        this.HandleShortcutKey(e, sender, e);
    }
    private void cboInvoiceType_KeyDown(object sender, KeyEventArgs e) {
        this.HandleShortcutKey(e, sender, e);
    }
    private void dtmInvoiceDate_KeyDown(object sender, KeyEventArgs e) {
        this.HandleShortcutKey(e, sender, e);
    }
    private void btnInsert_KeyDown(object sender, KeyEventArgs e) {
        this.HandleShortcutKey(e, sender, e);
    }
    private void txtTotal_KeyDown(object sender, KeyEventArgs e) {
        this.HandleShortcutKey(e, sender, e);
    }
    private void txtDiscountAmount_KeyDown(object sender, KeyEventArgs e) {
        this.HandleShortcutKey(e, sender, e);
    }
    private void txtTaxAmount_KeyDown(object sender, KeyEventArgs e) {
        this.HandleShortcutKey(e, sender, e);
    }
    private void txtVatPercent_KeyDown(object sender, KeyEventArgs e) {
        this.HandleShortcutKey(e, sender, e);
    }
    private void txtAdvance_KeyDown(object sender, KeyEventArgs e) {
        this.HandleShortcutKey(e, sender, e);
    }
    private void txtPayment_KeyDown(object sender, KeyEventArgs e) {
        this.HandleShortcutKey(e, sender, e);
    }
    private void txtRemark_KeyDown(object sender, KeyEventArgs e) {
        this.HandleShortcutKey(e, sender, e);
    }
    private void btnDelete_KeyDown(object sender, KeyEventArgs e) {
        this.HandleShortcutKey(e, sender, e);
    }
    private void btnPrint_KeyDown(object sender, KeyEventArgs e) {
        this.HandleShortcutKey(e, sender, e);
    }
    /// <summary>
    /// Leaving and entering the form clear and set the main form's status text.
    /// </summary>
    private void OrderEntryForm_Leave(object sender, EventArgs e) {
        AppUtilities.NotifyMainForm(string.Empty);
    }
    private void btnClose_Enter(object sender, EventArgs e) {

    }
    private void OrderEntryForm_Enter(object sender, EventArgs e) {
        AppUtilities.NotifyMainForm("Bạn đang ở màn hình Nhập hàng.");
    }
    /// <summary>
    /// A new order discount percentage changes txtDiscountAmount, txtPayment and txtBalance.
    /// </summary>
    private void txtSalePercent_EditValueChanged(object sender, EventArgs e) {
        this.CalculateTotals();
    }
    private void grvList_GotFocus(object sender, EventArgs e) {
        this.CalculateTotals();
    }
    private void grvList_FocusedRowLoaded(object sender, DevExpress.XtraGrid.Views.Base.RowEventArgs e) {
        this.CalculateTotals();
    }
    /// <summary>
    /// Clears si_lieu_moi on every stored line of the document, undoing the flags set by
    /// btnInsert_Click when the user declines to save on close. A failure shows the error text from
    /// Execute.
    /// </summary>
    private void ResetNewFlag() {
        string as_1;
        var lk_Detail = new SqlBatch();
        lk_Detail.Start(SqlBatch.StatementKind.Update, "ACC_NHAP_HANG_DETAIL");
        lk_Detail.AddColumn("si_lieu_moi", 0);
        lk_Detail.AddWhere("so_ct_m", WhereOperator, txtInvoiceId.EditValue, string.Empty);
        lk_Detail.Commit();
        var li = lk_Detail.Execute(out as_1);
        if (li == 0) {
        }
        else {
            MessageBox.Show("Không thể xóa phiếu nhập hàng" + "-" + as_1, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
    /// <summary>
    /// Prompts to save only in Add or Edit mode. Yes runs btnEdit_Click and keeps the form open;
    /// Cancel keeps it open; No clears the line flags and, after a close request from
    /// btnSave_Click, reloads the stored document into a locked view and keeps the form open. Only
    /// a No without that request, or any other mode, lets the close go ahead.
    /// </summary>
    private void OrderEntryForm_FormClosing(object sender, FormClosingEventArgs e) {
        if (formMode == AppUtilities.FormMode.Add || formMode == AppUtilities.FormMode.Edit) {
            var ls_1 = string.Format("Lưu nhập hàng '{0}' không?", this.txtInvoiceId.EditValue);
            DialogResult answer = MessageBox.Show(ls_1, Messages.Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (answer == DialogResult.Yes) {
                // btnEdit_Click acts on the current caption: Thêm mới and Hủy save, while Ghi only
                // reopens the document for editing.
                this.btnEdit_Click(sender, e);
                e.Cancel = true;
                return;
            }
            if (answer == DialogResult.Cancel) {
                e.Cancel = true;
                return;
            }
            if (answer == DialogResult.No) {
                this.ResetNewFlag();
                if (closeState == "DongFormHopLe_KhongThemMoi") {
                    this.btnEdit.Text = "Ghi";
                    this.btnEdit.ImageIndex = 3;
                    this.btnSave.Text = "Bỏ qua";
                    this.btnSave.ImageIndex = 0;
                    this.btnDelete.Enabled = false;
                    this.btnPrint.Enabled = true;
                    // Reloads by documentNumber, the key given to the constructor, so edits on
                    // screen are replaced by the stored document.
                    LoadDocument();
                    DisableEditing();
                    closeState = string.Empty;
                    // Delete mode stops the next close from prompting again.
                    formMode = AppUtilities.FormMode.Delete;
                    e.Cancel = true;
                    return;
                }
            }
        }
        // Reached only when the close goes ahead.
        AppUtilities.NotifyMainForm(AppUtilities.Resource17);
    }
    private void grvList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {

    }
    private void grvList_LostFocus(object sender, EventArgs e) {
    }
    /// <summary>
    /// Suppresses the grid's context menu.
    /// </summary>
    private void grvList_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) {
        e.Allow = false;
    }
    /// <summary>
    /// Checks the first selected row rather than e.RowHandle, and e.Valid is never set. A row whose
    /// ma_hang_hoa converts to an empty string is reported and deleted; a null cell makes ToString
    /// throw and the catch skips the check.
    /// </summary>
    private void grvList_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e) {
        string ls_SoLuong;
        string ls_ChietKhau;
        string ls_1;
        int li_SelectedRow = -1;
        try {
            li_SelectedRow = this.grvList.GetSelectedRows()[0];
            ls_SoLuong = this.grvList.GetRowCellValue(li_SelectedRow, "so_luong").ToString();
            ls_ChietKhau = this.grvList.GetRowCellValue(li_SelectedRow, "chiet_khau").ToString();
            ls_1 = this.grvList.GetRowCellValue(li_SelectedRow, "ma_hang_hoa").ToString();
            if ((ls_SoLuong != null || ls_ChietKhau != string.Empty) && ls_1 == string.Empty) {
                System.Windows.Forms.MessageBox.Show("Hàng hóa này trùng lặp hoặc không hợp lệ.", Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.grvList.DeleteSelectedRows();
                this.grdList.Focus();
            }
        }
        catch (Exception) {
        }
    }
    /// <summary>
    /// Opens the warehouse list; a result of 1 reloads the warehouse lookup before selecting the
    /// returned key, so the lookup holds current rows when the key is set, and any other result
    /// clears the selection.
    /// </summary>
    private void btnAddWarehouse_Click(object sender, EventArgs e) {
        var _ = new ItemListForm();
        var li = _.ShowSelectionDialog();
        if (li == 1) {
            // Load cbo
            this.lookUpBinder.LoadLookUpWithBlankRow(this.lkpWarehouse);
            this.lkpWarehouse.EditValue = _.GetSelectedKey();
        }
        else {
            this.lkpWarehouse.EditValue = string.Empty;
        }
    }

    /// <summary>
    /// Disposes the designer components container before the base form.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && this.components != null) {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Designer layout and event wiring. Grid bindings go by FieldName: colSum shows gia_nhap,
    /// colPrice shows chiet_khau, colExpiry shows ma_lo, and colInvoiceId holds so_ct without being
    /// made visible. txtBalance, txtSaleProgram, txtAfterSale, chkVat and btnAddSupplier are
    /// hidden. lkpDetailName shares the lkpItem handlers, btnSave and btnEdit take images 0 to 3
    /// from imageCollection by index, and the form's Name is fNhapHangHoa.
    /// </summary>
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderEntryForm));
        this.pnlUtility = new DevExpress.XtraEditors.PanelControl();
        this.btnAddSupplier = new DevExpress.XtraEditors.SimpleButton();
        this.lkpSupplier = new DevExpress.XtraEditors.LookUpEdit();
        this.lblPayment = new DevExpress.XtraEditors.LabelControl();
        this.txtSupplierName = new DevExpress.XtraEditors.TextEdit();
        this.lblSupplierName = new DevExpress.XtraEditors.LabelControl();
        this.chkVat = new DevExpress.XtraEditors.CheckEdit();
        this.lblSalePercentSign = new DevExpress.XtraEditors.LabelControl();
        this.txtSalePercent = new DevExpress.XtraEditors.TextEdit();
        this.lblSalePercent = new DevExpress.XtraEditors.LabelControl();
        this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
        this.txtDiscountAmount = new DevExpress.XtraEditors.TextEdit();
        this.lblDiscountAmount = new DevExpress.XtraEditors.LabelControl();
        this.txtBalance = new DevExpress.XtraEditors.TextEdit();
        this.lblAdvance = new DevExpress.XtraEditors.LabelControl();
        this.txtAdvance = new DevExpress.XtraEditors.TextEdit();
        this.btnInsert = new DevExpress.XtraEditors.SimpleButton();
        this.lblVatPercentSign = new DevExpress.XtraEditors.LabelControl();
        this.txtVatPercent = new DevExpress.XtraEditors.TextEdit();
        this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
        this.lblRemark = new DevExpress.XtraEditors.LabelControl();
        this.lblPrepaid = new DevExpress.XtraEditors.LabelControl();
        this.txtTaxAmount = new DevExpress.XtraEditors.TextEdit();
        this.txtSaleProgram = new DevExpress.XtraEditors.TextEdit();
        this.txtAfterSale = new DevExpress.XtraEditors.TextEdit();
        this.txtTotal = new DevExpress.XtraEditors.TextEdit();
        this.txtPayment = new DevExpress.XtraEditors.TextEdit();
        this.lblTaxAmount = new DevExpress.XtraEditors.LabelControl();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
        this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
        this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
        this.btnSave = new DevExpress.XtraEditors.SimpleButton();
        this.pnlMaster = new DevExpress.XtraEditors.PanelControl();
        this.dtmInvoiceDate = new DevExpress.XtraEditors.DateEdit();
        this.cboInvoiceType = new DevExpress.XtraEditors.ComboBoxEdit();
        this.pnlHeaderLeft = new DevExpress.XtraEditors.PanelControl();
        this.btnAddWarehouse = new DevExpress.XtraEditors.SimpleButton();
        this.txtInvoiceId = new DevExpress.XtraEditors.TextEdit();
        this.lblInvoiceDate = new DevExpress.XtraEditors.LabelControl();
        this.dtmDate = new DevExpress.XtraEditors.DateEdit();
        this.lblInvoiceId = new DevExpress.XtraEditors.LabelControl();
        this.lkpWarehouse = new DevExpress.XtraEditors.LookUpEdit();
        this.lblWarehouseId = new DevExpress.XtraEditors.LabelControl();
        this.lblInvoiceType = new DevExpress.XtraEditors.LabelControl();
        this.lblStaffName = new DevExpress.XtraEditors.LabelControl();
        this.txtInvoiceUser = new DevExpress.XtraEditors.TextEdit();
        this.txtAddress = new DevExpress.XtraEditors.MemoEdit();
        this.lblInvoiceDateCaption = new DevExpress.XtraEditors.LabelControl();
        this.lblAddress = new DevExpress.XtraEditors.LabelControl();
        this.lblStaff = new DevExpress.XtraEditors.LabelControl();
        this.txtMobile = new DevExpress.XtraEditors.TextEdit();
        this.lblMobile = new DevExpress.XtraEditors.LabelControl();
        this.txtWarehouseName = new DevExpress.XtraEditors.TextEdit();
        this.grdList = new DevExpress.XtraGrid.GridControl();
        this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colDetailName = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
        this.txtQuantityEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.colDetailId = new DevExpress.XtraGrid.Columns.GridColumn();
        this.lkpItem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colInvoiceId = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colExpiry = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
        this.txtPriceEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.colSum = new DevExpress.XtraGrid.Columns.GridColumn();
        this.txtSumEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.lkpDetailName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        ((System.ComponentModel.ISupportInitialize)(this.pnlUtility)).BeginInit();
        this.pnlUtility.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.lkpSupplier.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSupplierName.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkVat.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSalePercent.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDiscountAmount.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtBalance.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtAdvance.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtVatPercent.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTaxAmount.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSaleProgram.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtAfterSale.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtPayment.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pnlMaster)).BeginInit();
        this.pnlMaster.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dtmInvoiceDate.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtmInvoiceDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboInvoiceType.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pnlHeaderLeft)).BeginInit();
        this.pnlHeaderLeft.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceId.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtmDate.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtmDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpWarehouse.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceUser.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtQuantityEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpItem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtPriceEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSumEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpDetailName)).BeginInit();
        this.SuspendLayout();
        // 
        // pnlUtility
        // 
        this.pnlUtility.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.pnlUtility.Controls.Add(this.btnAddSupplier);
        this.pnlUtility.Controls.Add(this.lkpSupplier);
        this.pnlUtility.Controls.Add(this.lblPayment);
        this.pnlUtility.Controls.Add(this.txtSupplierName);
        this.pnlUtility.Controls.Add(this.lblSupplierName);
        this.pnlUtility.Controls.Add(this.chkVat);
        this.pnlUtility.Controls.Add(this.lblSalePercentSign);
        this.pnlUtility.Controls.Add(this.txtSalePercent);
        this.pnlUtility.Controls.Add(this.lblSalePercent);
        this.pnlUtility.Controls.Add(this.btnPrint);
        this.pnlUtility.Controls.Add(this.txtDiscountAmount);
        this.pnlUtility.Controls.Add(this.lblDiscountAmount);
        this.pnlUtility.Controls.Add(this.txtBalance);
        this.pnlUtility.Controls.Add(this.lblAdvance);
        this.pnlUtility.Controls.Add(this.txtAdvance);
        this.pnlUtility.Controls.Add(this.btnInsert);
        this.pnlUtility.Controls.Add(this.lblVatPercentSign);
        this.pnlUtility.Controls.Add(this.txtVatPercent);
        this.pnlUtility.Controls.Add(this.txtRemark);
        this.pnlUtility.Controls.Add(this.lblRemark);
        this.pnlUtility.Controls.Add(this.lblPrepaid);
        this.pnlUtility.Controls.Add(this.txtTaxAmount);
        this.pnlUtility.Controls.Add(this.txtSaleProgram);
        this.pnlUtility.Controls.Add(this.txtAfterSale);
        this.pnlUtility.Controls.Add(this.txtTotal);
        this.pnlUtility.Controls.Add(this.txtPayment);
        this.pnlUtility.Controls.Add(this.lblTaxAmount);
        this.pnlUtility.Controls.Add(this.btnClose);
        this.pnlUtility.Controls.Add(this.btnDelete);
        this.pnlUtility.Controls.Add(this.btnEdit);
        this.pnlUtility.Controls.Add(this.btnSave);
        this.pnlUtility.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnlUtility.Location = new System.Drawing.Point(0, 246);
        this.pnlUtility.Name = "ogcUtility";
        this.pnlUtility.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.pnlUtility.Size = new System.Drawing.Size(796, 147);
        this.pnlUtility.TabIndex = 0;
        // 
        // btnAddSupplier
        // 
        this.btnAddSupplier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnAddSupplier.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.btnAddSupplier.Appearance.Options.UseFont = true;
        this.btnAddSupplier.Image = ImageResources.aav();
        this.btnAddSupplier.Location = new System.Drawing.Point(484, 86);
        this.btnAddSupplier.Name = "butThemKhachHang";
        this.btnAddSupplier.Size = new System.Drawing.Size(26, 22);
        this.btnAddSupplier.TabIndex = 19;
        this.btnAddSupplier.Visible = false;
        this.btnAddSupplier.Click += new System.EventHandler(this.btnAddSupplier_Click);
        // 
        // lkpSupplier
        // 
        this.lkpSupplier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lkpSupplier.Location = new System.Drawing.Point(625, 58);
        this.lkpSupplier.Name = "lklMa_NCC";
        this.lkpSupplier.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.lkpSupplier.Properties.Appearance.Options.UseFont = true;
        this.lkpSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkpSupplier.Properties.NullText = "";
        this.lkpSupplier.Size = new System.Drawing.Size(156, 21);
        this.lkpSupplier.TabIndex = 18;
        // 
        // lblPayment
        // 
        this.lblPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lblPayment.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.lblPayment.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblPayment.Location = new System.Drawing.Point(531, 86);
        this.lblPayment.Name = "lblMa_Loc";
        this.lblPayment.Size = new System.Drawing.Size(88, 14);
        this.lblPayment.TabIndex = 51;
        this.lblPayment.Text = "Thanh toán:";
        // 
        // txtSupplierName
        // 
        this.txtSupplierName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.txtSupplierName.Location = new System.Drawing.Point(625, 83);
        this.txtSupplierName.Name = "txtRem";
        this.txtSupplierName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.txtSupplierName.Properties.Appearance.Options.UseFont = true;
        this.txtSupplierName.Size = new System.Drawing.Size(156, 21);
        this.txtSupplierName.TabIndex = 20;
        // 
        // lblSupplierName
        // 
        this.lblSupplierName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lblSupplierName.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.lblSupplierName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblSupplierName.Location = new System.Drawing.Point(531, 61);
        this.lblSupplierName.Name = "lblTax";
        this.lblSupplierName.Size = new System.Drawing.Size(88, 14);
        this.lblSupplierName.TabIndex = 17;
        this.lblSupplierName.Text = "Tên NCC:";
        // 
        // chkVat
        // 
        this.chkVat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.chkVat.Location = new System.Drawing.Point(96, 13);
        this.chkVat.Name = "ChkVAT";
        this.chkVat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
        this.chkVat.Properties.Appearance.Options.UseFont = true;
        this.chkVat.Properties.Caption = "";
        this.chkVat.Size = new System.Drawing.Size(75, 21);
        this.chkVat.TabIndex = 49;
        this.chkVat.Visible = false;
        // 
        // lblSalePercentSign
        // 
        this.lblSalePercentSign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lblSalePercentSign.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.lblSalePercentSign.Location = new System.Drawing.Point(359, 36);
        this.lblSalePercentSign.Name = "lblPercent2";
        this.lblSalePercentSign.Size = new System.Drawing.Size(12, 14);
        this.lblSalePercentSign.TabIndex = 7;
        this.lblSalePercentSign.Text = "%";
        // 
        // txtSalePercent
        // 
        this.txtSalePercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.txtSalePercent.Location = new System.Drawing.Point(314, 33);
        this.txtSalePercent.Name = "txtSalePercent";
        this.txtSalePercent.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.txtSalePercent.Properties.Appearance.Options.UseFont = true;
        this.txtSalePercent.Properties.Appearance.Options.UseTextOptions = true;
        this.txtSalePercent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.txtSalePercent.Properties.AppearanceDisabled.Options.UseTextOptions = true;
        this.txtSalePercent.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.txtSalePercent.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.txtSalePercent.Size = new System.Drawing.Size(39, 21);
        this.txtSalePercent.TabIndex = 6;
        this.txtSalePercent.EditValueChanged += new System.EventHandler(this.txtSalePercent_EditValueChanged);
        // 
        // lblSalePercent
        // 
        this.lblSalePercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lblSalePercent.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.lblSalePercent.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblSalePercent.Location = new System.Drawing.Point(235, 11);
        this.lblSalePercent.Name = "lblSalePercent";
        this.lblSalePercent.Size = new System.Drawing.Size(73, 14);
        this.lblSalePercent.TabIndex = 3;
        this.lblSalePercent.Text = "CK tổng đơn:";
        // 
        // btnPrint
        // 
        this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.btnPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.btnPrint.Appearance.Options.UseFont = true;
        this.btnPrint.Image = ImageResources.ym();
        this.btnPrint.Location = new System.Drawing.Point(362, 110);
        this.btnPrint.Name = "butPrint";
        this.btnPrint.Size = new System.Drawing.Size(108, 27);
        this.btnPrint.TabIndex = 24;
        this.btnPrint.Text = "F1-Trước In";
        this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
        this.btnPrint.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPrint_KeyDown);
        // 
        // txtDiscountAmount
        // 
        this.txtDiscountAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.txtDiscountAmount.Location = new System.Drawing.Point(385, 33);
        this.txtDiscountAmount.Name = "txtSaleString";
        this.txtDiscountAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.txtDiscountAmount.Properties.Appearance.Options.UseFont = true;
        this.txtDiscountAmount.Properties.Appearance.Options.UseTextOptions = true;
        this.txtDiscountAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.txtDiscountAmount.Properties.AppearanceDisabled.Options.UseTextOptions = true;
        this.txtDiscountAmount.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.txtDiscountAmount.Properties.ReadOnly = true;
        this.txtDiscountAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.txtDiscountAmount.Size = new System.Drawing.Size(136, 21);
        this.txtDiscountAmount.TabIndex = 8;
        this.txtDiscountAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDiscountAmount_KeyDown);
        // 
        // lblDiscountAmount
        // 
        this.lblDiscountAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lblDiscountAmount.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.lblDiscountAmount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDiscountAmount.Location = new System.Drawing.Point(235, 36);
        this.lblDiscountAmount.Name = "lblTax2";
        this.lblDiscountAmount.Size = new System.Drawing.Size(73, 14);
        this.lblDiscountAmount.TabIndex = 5;
        this.lblDiscountAmount.Text = "Tổng chiết khấu:";
        // 
        // txtBalance
        // 
        this.txtBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.txtBalance.Location = new System.Drawing.Point(374, -24);
        this.txtBalance.Name = "txtChargeH";
        this.txtBalance.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.txtBalance.Properties.Appearance.Options.UseFont = true;
        this.txtBalance.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
        this.txtBalance.Size = new System.Drawing.Size(10, 23);
        this.txtBalance.TabIndex = 19;
        this.txtBalance.Visible = false;
        // 
        // lblAdvance
        // 
        this.lblAdvance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lblAdvance.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.lblAdvance.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblAdvance.Location = new System.Drawing.Point(531, 36);
        this.lblAdvance.Name = "lblMa_KH";
        this.lblAdvance.Size = new System.Drawing.Size(88, 14);
        this.lblAdvance.TabIndex = 15;
        this.lblAdvance.Text = "Số tạm ứng:";
        // 
        // txtAdvance
        // 
        this.txtAdvance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.txtAdvance.Location = new System.Drawing.Point(625, 33);
        this.txtAdvance.Name = "txtDiscount";
        this.txtAdvance.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.txtAdvance.Properties.Appearance.Options.UseFont = true;
        this.txtAdvance.Properties.Appearance.Options.UseTextOptions = true;
        this.txtAdvance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.txtAdvance.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
        this.txtAdvance.Properties.AppearanceDisabled.Options.UseFont = true;
        this.txtAdvance.Properties.AppearanceDisabled.Options.UseTextOptions = true;
        this.txtAdvance.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.txtAdvance.Properties.DisplayFormat.FormatString = "n0";
        this.txtAdvance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtAdvance.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.txtAdvance.Size = new System.Drawing.Size(156, 21);
        this.txtAdvance.TabIndex = 16;
        this.txtAdvance.EditValueChanged += new System.EventHandler(this.txtAdvance_EditValueChanged);
        this.txtAdvance.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdvance_KeyDown);
        // 
        // btnInsert
        // 
        this.btnInsert.Image = ImageResources.xh();
        this.btnInsert.Location = new System.Drawing.Point(12, 6);
        this.btnInsert.Name = "butInsert";
        this.btnInsert.Size = new System.Drawing.Size(102, 24);
        this.btnInsert.TabIndex = 0;
        this.btnInsert.Text = "F2-Thêm  HH";
        this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
        this.btnInsert.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnInsert_KeyDown);
        // 
        // lblVatPercentSign
        // 
        this.lblVatPercentSign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lblVatPercentSign.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.lblVatPercentSign.Location = new System.Drawing.Point(359, 61);
        this.lblVatPercentSign.Name = "lblPercent";
        this.lblVatPercentSign.Size = new System.Drawing.Size(12, 14);
        this.lblVatPercentSign.TabIndex = 11;
        this.lblVatPercentSign.Text = "%";
        // 
        // txtVatPercent
        // 
        this.txtVatPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.txtVatPercent.Location = new System.Drawing.Point(314, 58);
        this.txtVatPercent.Name = "txtVATPercent";
        this.txtVatPercent.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.txtVatPercent.Properties.Appearance.Options.UseFont = true;
        this.txtVatPercent.Properties.Appearance.Options.UseTextOptions = true;
        this.txtVatPercent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.txtVatPercent.Properties.AppearanceDisabled.Options.UseTextOptions = true;
        this.txtVatPercent.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.txtVatPercent.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.txtVatPercent.Size = new System.Drawing.Size(39, 21);
        this.txtVatPercent.TabIndex = 10;
        this.txtVatPercent.EditValueChanged += new System.EventHandler(this.txtVatPercent_EditValueChanged);
        this.txtVatPercent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVatPercent_KeyDown);
        // 
        // txtRemark
        // 
        this.txtRemark.Location = new System.Drawing.Point(14, 56);
        this.txtRemark.Name = "txtRemark";
        this.txtRemark.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.txtRemark.Properties.Appearance.Options.UseFont = true;
        this.txtRemark.Properties.MaxLength = 200;
        this.txtRemark.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.txtRemark.Size = new System.Drawing.Size(224, 40);
        this.txtRemark.TabIndex = 2;
        this.txtRemark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemark_KeyDown);
        // 
        // lblRemark
        // 
        this.lblRemark.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.lblRemark.Location = new System.Drawing.Point(14, 37);
        this.lblRemark.Name = "lblRemark";
        this.lblRemark.Size = new System.Drawing.Size(71, 14);
        this.lblRemark.TabIndex = 1;
        this.lblRemark.Text = "Miêu tả/GC:";
        // 
        // lblPrepaid
        // 
        this.lblPrepaid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lblPrepaid.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.lblPrepaid.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblPrepaid.Location = new System.Drawing.Point(531, 11);
        this.lblPrepaid.Name = "lblCharge";
        this.lblPrepaid.Size = new System.Drawing.Size(88, 14);
        this.lblPrepaid.TabIndex = 13;
        this.lblPrepaid.Text = "Tiền trả trước:";
        // 
        // txtTaxAmount
        // 
        this.txtTaxAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.txtTaxAmount.Location = new System.Drawing.Point(385, 58);
        this.txtTaxAmount.Name = "txtTaxString";
        this.txtTaxAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.txtTaxAmount.Properties.Appearance.Options.UseFont = true;
        this.txtTaxAmount.Properties.Appearance.Options.UseTextOptions = true;
        this.txtTaxAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.txtTaxAmount.Properties.AppearanceDisabled.Options.UseTextOptions = true;
        this.txtTaxAmount.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.txtTaxAmount.Properties.ReadOnly = true;
        this.txtTaxAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.txtTaxAmount.Size = new System.Drawing.Size(136, 21);
        this.txtTaxAmount.TabIndex = 12;
        this.txtTaxAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTaxAmount_KeyDown);
        // 
        // txtSaleProgram
        // 
        this.txtSaleProgram.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.txtSaleProgram.Location = new System.Drawing.Point(290, -23);
        this.txtSaleProgram.Name = "txtSaleProgram";
        this.txtSaleProgram.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.txtSaleProgram.Properties.Appearance.Options.UseFont = true;
        this.txtSaleProgram.Size = new System.Drawing.Size(102, 21);
        this.txtSaleProgram.TabIndex = 9;
        this.txtSaleProgram.Visible = false;
        // 
        // txtAfterSale
        // 
        this.txtAfterSale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.txtAfterSale.Location = new System.Drawing.Point(286, -25);
        this.txtAfterSale.Name = "txtAfterSale";
        this.txtAfterSale.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.txtAfterSale.Properties.Appearance.Options.UseFont = true;
        this.txtAfterSale.Size = new System.Drawing.Size(102, 21);
        this.txtAfterSale.TabIndex = 8;
        this.txtAfterSale.Visible = false;
        // 
        // txtTotal
        // 
        this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.txtTotal.Location = new System.Drawing.Point(385, 8);
        this.txtTotal.Name = "txtTotal";
        this.txtTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.txtTotal.Properties.Appearance.Options.UseFont = true;
        this.txtTotal.Properties.Appearance.Options.UseTextOptions = true;
        this.txtTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.txtTotal.Properties.AppearanceDisabled.Options.UseTextOptions = true;
        this.txtTotal.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.txtTotal.Properties.ReadOnly = true;
        this.txtTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.txtTotal.Size = new System.Drawing.Size(136, 21);
        this.txtTotal.TabIndex = 4;
        this.txtTotal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTotal_KeyDown);
        // 
        // txtPayment
        // 
        this.txtPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.txtPayment.Location = new System.Drawing.Point(625, 8);
        this.txtPayment.Name = "txtTPayment";
        this.txtPayment.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.txtPayment.Properties.Appearance.Options.UseFont = true;
        this.txtPayment.Properties.Appearance.Options.UseTextOptions = true;
        this.txtPayment.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.txtPayment.Properties.AppearanceDisabled.Options.UseTextOptions = true;
        this.txtPayment.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.txtPayment.Properties.ReadOnly = true;
        this.txtPayment.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.txtPayment.Size = new System.Drawing.Size(156, 21);
        this.txtPayment.TabIndex = 14;
        this.txtPayment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPayment_KeyDown);
        // 
        // lblTaxAmount
        // 
        this.lblTaxAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lblTaxAmount.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.lblTaxAmount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblTaxAmount.Location = new System.Drawing.Point(235, 61);
        this.lblTaxAmount.Name = "lblTax3";
        this.lblTaxAmount.Size = new System.Drawing.Size(73, 14);
        this.lblTaxAmount.TabIndex = 9;
        this.lblTaxAmount.Text = "Tiền chiết khấu:";
        // 
        // btnClose
        // 
        this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.btnClose.Appearance.Options.UseFont = true;
        this.btnClose.Image = ImageResources.wu();
        this.btnClose.Location = new System.Drawing.Point(673, 110);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(108, 27);
        this.btnClose.TabIndex = 25;
        this.btnClose.Text = "Đóng";
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        this.btnClose.Enter += new System.EventHandler(this.btnClose_Enter);
        // 
        // btnDelete
        // 
        this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.btnDelete.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.btnDelete.Appearance.Options.UseFont = true;
        this.btnDelete.Image = ImageResources.xh();
        this.btnDelete.Location = new System.Drawing.Point(246, 110);
        this.btnDelete.Name = "butDelete";
        this.btnDelete.Size = new System.Drawing.Size(108, 27);
        this.btnDelete.TabIndex = 23;
        this.btnDelete.Text = "F12-Xóa";
        this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
        this.btnDelete.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnDelete_KeyDown);
        // 
        // btnEdit
        // 
        this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.btnEdit.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.btnEdit.Appearance.Options.UseFont = true;
        this.btnEdit.ImageIndex = 2;
        this.btnEdit.ImageList = this.imageCollection;
        this.btnEdit.Location = new System.Drawing.Point(130, 110);
        this.btnEdit.Name = "butEdit";
        this.btnEdit.Size = new System.Drawing.Size(108, 27);
        this.btnEdit.TabIndex = 22;
        this.btnEdit.Text = "Thêm mới";
        this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
        this.btnEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnEdit_KeyDown);
        // 
        // imageCollection
        // 
        this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("gmv.ImageStream")));
        this.imageCollection.Images.SetKeyName(0, "cancel_16x16.ico");
        this.imageCollection.Images.SetKeyName(1, "new_16x16.png");
        this.imageCollection.Images.SetKeyName(2, "loadhistoryitem_16x16.png");
        this.imageCollection.Images.SetKeyName(3, "checkout_16x16.png");
        // 
        // btnSave
        // 
        this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.btnSave.Appearance.Options.UseFont = true;
        this.btnSave.ImageIndex = 1;
        this.btnSave.ImageList = this.imageCollection;
        this.btnSave.Location = new System.Drawing.Point(14, 110);
        this.btnSave.Name = "butSave";
        this.btnSave.Size = new System.Drawing.Size(108, 27);
        this.btnSave.TabIndex = 21;
        this.btnSave.Text = "Lưu";
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        this.btnSave.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnSave_KeyDown);
        // 
        // pnlMaster
        // 
        this.pnlMaster.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.pnlMaster.Controls.Add(this.dtmInvoiceDate);
        this.pnlMaster.Controls.Add(this.cboInvoiceType);
        this.pnlMaster.Controls.Add(this.pnlHeaderLeft);
        this.pnlMaster.Controls.Add(this.lblInvoiceType);
        this.pnlMaster.Controls.Add(this.lblStaffName);
        this.pnlMaster.Controls.Add(this.txtInvoiceUser);
        this.pnlMaster.Controls.Add(this.txtAddress);
        this.pnlMaster.Controls.Add(this.lblInvoiceDateCaption);
        this.pnlMaster.Controls.Add(this.lblAddress);
        this.pnlMaster.Controls.Add(this.lblStaff);
        this.pnlMaster.Controls.Add(this.txtMobile);
        this.pnlMaster.Controls.Add(this.lblMobile);
        this.pnlMaster.Controls.Add(this.txtWarehouseName);
        this.pnlMaster.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlMaster.Location = new System.Drawing.Point(0, 0);
        this.pnlMaster.Name = "ogcMaster";
        this.pnlMaster.Size = new System.Drawing.Size(796, 112);
        this.pnlMaster.TabIndex = 0;
        // 
        // dtmInvoiceDate
        // 
        this.dtmInvoiceDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.dtmInvoiceDate.EditValue = null;
        this.dtmInvoiceDate.Location = new System.Drawing.Point(660, 59);
        this.dtmInvoiceDate.Name = "dtmInvoiceDate";
        this.dtmInvoiceDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.dtmInvoiceDate.Properties.Appearance.Options.UseFont = true;
        this.dtmInvoiceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtmInvoiceDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtmInvoiceDate.Size = new System.Drawing.Size(124, 21);
        this.dtmInvoiceDate.TabIndex = 12;
        this.dtmInvoiceDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtmInvoiceDate_KeyDown);
        // 
        // cboInvoiceType
        // 
        this.cboInvoiceType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.cboInvoiceType.Location = new System.Drawing.Point(660, 35);
        this.cboInvoiceType.Name = "cbxLoaiHD";
        this.cboInvoiceType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.cboInvoiceType.Properties.Appearance.Options.UseFont = true;
        this.cboInvoiceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboInvoiceType.Properties.Items.AddRange(new object[] {
            "",
            "Gone",
            "Sửa chữa",
            "Lưu"});
        this.cboInvoiceType.Size = new System.Drawing.Size(124, 21);
        this.cboInvoiceType.TabIndex = 10;
        this.cboInvoiceType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboInvoiceType_KeyDown);
        // 
        // pnlHeaderLeft
        // 
        this.pnlHeaderLeft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.pnlHeaderLeft.Controls.Add(this.btnAddWarehouse);
        this.pnlHeaderLeft.Controls.Add(this.txtInvoiceId);
        this.pnlHeaderLeft.Controls.Add(this.lblInvoiceDate);
        this.pnlHeaderLeft.Controls.Add(this.dtmDate);
        this.pnlHeaderLeft.Controls.Add(this.lblInvoiceId);
        this.pnlHeaderLeft.Controls.Add(this.lkpWarehouse);
        this.pnlHeaderLeft.Controls.Add(this.lblWarehouseId);
        this.pnlHeaderLeft.Dock = System.Windows.Forms.DockStyle.Left;
        this.pnlHeaderLeft.Location = new System.Drawing.Point(0, 0);
        this.pnlHeaderLeft.Name = "ogcHeaderLeft";
        this.pnlHeaderLeft.Size = new System.Drawing.Size(286, 112);
        this.pnlHeaderLeft.TabIndex = 0;
        // 
        // btnAddWarehouse
        // 
        this.btnAddWarehouse.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.btnAddWarehouse.Appearance.Options.UseFont = true;
        this.btnAddWarehouse.Image = ImageResources.aav();
        this.btnAddWarehouse.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnAddWarehouse.Location = new System.Drawing.Point(244, 60);
        this.btnAddWarehouse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.btnAddWarehouse.Name = "butThemKhachHang";
        this.btnAddWarehouse.Size = new System.Drawing.Size(29, 21);
        this.btnAddWarehouse.TabIndex = 11;
        this.btnAddWarehouse.TabStop = false;
        this.btnAddWarehouse.Click += new System.EventHandler(this.btnAddWarehouse_Click);
        // 
        // txtInvoiceId
        // 
        this.txtInvoiceId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.txtInvoiceId.Location = new System.Drawing.Point(102, 12);
        this.txtInvoiceId.Name = "txtInvoiceID";
        this.txtInvoiceId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.txtInvoiceId.Properties.Appearance.Options.UseFont = true;
        this.txtInvoiceId.Properties.ReadOnly = true;
        this.txtInvoiceId.Size = new System.Drawing.Size(136, 21);
        this.txtInvoiceId.TabIndex = 1;
        this.txtInvoiceId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtInvoiceId_KeyDown);
        // 
        // lblInvoiceDate
        // 
        this.lblInvoiceDate.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.lblInvoiceDate.Location = new System.Drawing.Point(12, 39);
        this.lblInvoiceDate.Name = "lblInvoiceDate";
        this.lblInvoiceDate.Size = new System.Drawing.Size(71, 14);
        this.lblInvoiceDate.TabIndex = 2;
        this.lblInvoiceDate.Text = "Ngày c.từ:";
        // 
        // dtmDate
        // 
        this.dtmDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.dtmDate.EditValue = null;
        this.dtmDate.Location = new System.Drawing.Point(102, 36);
        this.dtmDate.Name = "dtmDate";
        this.dtmDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.dtmDate.Properties.Appearance.Options.UseFont = true;
        this.dtmDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtmDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtmDate.Size = new System.Drawing.Size(136, 21);
        this.dtmDate.TabIndex = 3;
        this.dtmDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtmDate_KeyDown);
        // 
        // lblInvoiceId
        // 
        this.lblInvoiceId.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.lblInvoiceId.Location = new System.Drawing.Point(34, 15);
        this.lblInvoiceId.Name = "lblInvoiceID";
        this.lblInvoiceId.Size = new System.Drawing.Size(49, 14);
        this.lblInvoiceId.TabIndex = 0;
        this.lblInvoiceId.Text = "Số c.từ:";
        // 
        // lkpWarehouse
        // 
        this.lkpWarehouse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.lkpWarehouse.Location = new System.Drawing.Point(102, 60);
        this.lkpWarehouse.Name = "lklMa_Kho";
        this.lkpWarehouse.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.lkpWarehouse.Properties.Appearance.Options.UseFont = true;
        this.lkpWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkpWarehouse.Properties.NullText = "";
        this.lkpWarehouse.Size = new System.Drawing.Size(136, 21);
        this.lkpWarehouse.TabIndex = 5;
        this.lkpWarehouse.EditValueChanged += new System.EventHandler(this.lkpWarehouse_EditValueChanged);
        this.lkpWarehouse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lkpWarehouse_KeyDown);
        // 
        // lblWarehouseId
        // 
        this.lblWarehouseId.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.lblWarehouseId.Location = new System.Drawing.Point(32, 63);
        this.lblWarehouseId.Name = "lblWarehouseID";
        this.lblWarehouseId.Size = new System.Drawing.Size(51, 14);
        this.lblWarehouseId.TabIndex = 4;
        this.lblWarehouseId.Text = "Mã kho:";
        // 
        // lblInvoiceType
        // 
        this.lblInvoiceType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lblInvoiceType.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.lblInvoiceType.Location = new System.Drawing.Point(607, 37);
        this.lblInvoiceType.Name = "lblInvoiceTypeID";
        this.lblInvoiceType.Size = new System.Drawing.Size(43, 14);
        this.lblInvoiceType.TabIndex = 9;
        this.lblInvoiceType.Text = "Loại c.từ:";
        // 
        // lblStaffName
        // 
        this.lblStaffName.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.lblStaffName.Location = new System.Drawing.Point(316, 15);
        this.lblStaffName.Name = "lblMa_NV";
        this.lblStaffName.Size = new System.Drawing.Size(38, 14);
        this.lblStaffName.TabIndex = 1;
        this.lblStaffName.Text = "NV nhập:";
        // 
        // txtInvoiceUser
        // 
        this.txtInvoiceUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.txtInvoiceUser.Location = new System.Drawing.Point(660, 11);
        this.txtInvoiceUser.Name = "txtInvoiceUser";
        this.txtInvoiceUser.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.txtInvoiceUser.Properties.Appearance.Options.UseFont = true;
        this.txtInvoiceUser.Properties.ReadOnly = true;
        this.txtInvoiceUser.Size = new System.Drawing.Size(124, 21);
        this.txtInvoiceUser.TabIndex = 8;
        this.txtInvoiceUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtInvoiceUser_KeyDown);
        // 
        // txtAddress
        // 
        this.txtAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.txtAddress.Location = new System.Drawing.Point(360, 34);
        this.txtAddress.Name = "txtAddress";
        this.txtAddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.txtAddress.Properties.Appearance.Options.UseFont = true;
        this.txtAddress.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.txtAddress.Properties.ReadOnly = true;
        this.txtAddress.Size = new System.Drawing.Size(82, 40);
        this.txtAddress.TabIndex = 4;
        this.txtAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyDown);
        // 
        // lblInvoiceDateCaption
        // 
        this.lblInvoiceDateCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lblInvoiceDateCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.lblInvoiceDateCaption.Location = new System.Drawing.Point(593, 13);
        this.lblInvoiceDateCaption.Name = "lblMa_KH2";
        this.lblInvoiceDateCaption.Size = new System.Drawing.Size(57, 14);
        this.lblInvoiceDateCaption.TabIndex = 7;
        this.lblInvoiceDateCaption.Text = "Ngày hđ:";
        // 
        // lblAddress
        // 
        this.lblAddress.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.lblAddress.Location = new System.Drawing.Point(309, 35);
        this.lblAddress.Name = "lblAddress";
        this.lblAddress.Size = new System.Drawing.Size(45, 14);
        this.lblAddress.TabIndex = 3;
        this.lblAddress.Text = "Địa chỉ:";
        // 
        // lblStaff
        // 
        this.lblStaff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lblStaff.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.lblStaff.Location = new System.Drawing.Point(570, 61);
        this.lblStaff.Name = "lblStaff";
        this.lblStaff.Size = new System.Drawing.Size(80, 14);
        this.lblStaff.TabIndex = 11;
        this.lblStaff.Text = "Số hóa đơn:";
        // 
        // txtMobile
        // 
        this.txtMobile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.txtMobile.Location = new System.Drawing.Point(360, 80);
        this.txtMobile.Name = "txtMobile";
        this.txtMobile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.txtMobile.Properties.Appearance.Options.UseFont = true;
        this.txtMobile.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.txtMobile.Properties.ReadOnly = true;
        this.txtMobile.Size = new System.Drawing.Size(82, 19);
        this.txtMobile.TabIndex = 6;
        this.txtMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMobile_KeyDown);
        // 
        // lblMobile
        // 
        this.lblMobile.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.lblMobile.Location = new System.Drawing.Point(301, 82);
        this.lblMobile.Name = "lblMobile";
        this.lblMobile.Size = new System.Drawing.Size(53, 14);
        this.lblMobile.TabIndex = 5;
        this.lblMobile.Text = "Điện thoại:";
        // 
        // txtWarehouseName
        // 
        this.txtWarehouseName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.txtWarehouseName.Location = new System.Drawing.Point(360, 13);
        this.txtWarehouseName.Name = "txtCustomerName";
        this.txtWarehouseName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.txtWarehouseName.Properties.Appearance.Options.UseFont = true;
        this.txtWarehouseName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.txtWarehouseName.Properties.ReadOnly = true;
        this.txtWarehouseName.Size = new System.Drawing.Size(82, 19);
        this.txtWarehouseName.TabIndex = 2;
        this.txtWarehouseName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWarehouseName_KeyDown);
        // 
        // grdList
        // 
        this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grdList.Location = new System.Drawing.Point(0, 112);
        this.grdList.MainView = this.grvList;
        this.grdList.Name = "ogrList";
        this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lkpDetailName,
            this.lkpItem,
            this.txtQuantityEdit,
            this.txtSumEdit,
            this.txtPriceEdit});
        this.grdList.Size = new System.Drawing.Size(796, 134);
        this.grdList.TabIndex = 1;
        this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvList});
        this.grdList.Click += new System.EventHandler(this.grdList_Click);
        this.grdList.Enter += new System.EventHandler(this.grdList_Enter);
        this.grdList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdList_KeyDown);
        // 
        // grvList
        // 
        this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDetailName,
            this.colQuantity,
            this.colDetailId,
            this.colTotal,
            this.colInvoiceId,
            this.colExpiry,
            this.colPrice,
            this.colSum});
        this.grvList.GridControl = this.grdList;
        this.grvList.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
        this.grvList.Name = "ogvList";
        this.grvList.OptionsBehavior.FocusLeaveOnTab = true;
        this.grvList.OptionsCustomization.AllowFilter = false;
        this.grvList.OptionsCustomization.AllowSort = false;
        this.grvList.OptionsFilter.AllowColumnMRUFilterList = false;
        this.grvList.OptionsFilter.AllowFilterEditor = false;
        this.grvList.OptionsFilter.AllowMRUFilterList = false;
        this.grvList.OptionsPrint.UsePrintStyles = true;
        this.grvList.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
        this.grvList.OptionsView.ShowGroupPanel = false;
        this.grvList.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.grvList_RowClick);
        this.grvList.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.grvList_RowCellClick);
        this.grvList.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.grvList_PopupMenuShowing);
        this.grvList.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grvList_ShowingEditor);
        this.grvList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvList_FocusedRowChanged);
        this.grvList.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.grvList_FocusedColumnChanged);
        this.grvList.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grvList_CellValueChanged);
        this.grvList.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grvList_CellValueChanging);
        this.grvList.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.grvList_BeforeLeaveRow);
        this.grvList.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.grvList_ValidateRow);
        this.grvList.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.grvList_RowUpdated);
        this.grvList.FocusedRowLoaded += new DevExpress.XtraGrid.Views.Base.RowEventHandler(this.grvList_FocusedRowLoaded);
        this.grvList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grvList_KeyDown);
        this.grvList.Click += new System.EventHandler(this.grvList_Click);
        this.grvList.LostFocus += new System.EventHandler(this.grvList_LostFocus);
        this.grvList.GotFocus += new System.EventHandler(this.grvList_GotFocus);
        // 
        // colDetailName
        // 
        this.colDetailName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
        this.colDetailName.AppearanceCell.Options.UseFont = true;
        this.colDetailName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.colDetailName.AppearanceHeader.Options.UseFont = true;
        this.colDetailName.AppearanceHeader.Options.UseTextOptions = true;
        this.colDetailName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.colDetailName.Caption = "Tên hàng";
        this.colDetailName.FieldName = "ten_hang_hoa";
        this.colDetailName.Name = "gcoDetailName";
        this.colDetailName.OptionsColumn.ReadOnly = true;
        this.colDetailName.OptionsFilter.AllowAutoFilter = false;
        this.colDetailName.OptionsFilter.AllowFilter = false;
        this.colDetailName.Visible = true;
        this.colDetailName.VisibleIndex = 1;
        this.colDetailName.Width = 237;
        // 
        // colQuantity
        // 
        this.colQuantity.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
        this.colQuantity.AppearanceCell.Options.UseFont = true;
        this.colQuantity.AppearanceCell.Options.UseTextOptions = true;
        this.colQuantity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colQuantity.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.colQuantity.AppearanceHeader.Options.UseFont = true;
        this.colQuantity.AppearanceHeader.Options.UseTextOptions = true;
        this.colQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.colQuantity.Caption = "Số lượng";
        this.colQuantity.ColumnEdit = this.txtQuantityEdit;
        this.colQuantity.FieldName = "so_luong";
        this.colQuantity.Name = "gcoQuantity";
        this.colQuantity.OptionsFilter.AllowAutoFilter = false;
        this.colQuantity.OptionsFilter.AllowFilter = false;
        this.colQuantity.Visible = true;
        this.colQuantity.VisibleIndex = 2;
        this.colQuantity.Width = 66;
        // 
        // txtQuantityEdit
        // 
        this.txtQuantityEdit.AutoHeight = false;
        this.txtQuantityEdit.Name = "repositoryItemTextEdit3";
        // 
        // colDetailId
        // 
        this.colDetailId.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
        this.colDetailId.AppearanceCell.Options.UseFont = true;
        this.colDetailId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.colDetailId.AppearanceHeader.Options.UseFont = true;
        this.colDetailId.AppearanceHeader.Options.UseTextOptions = true;
        this.colDetailId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.colDetailId.Caption = "Mã hàng";
        this.colDetailId.ColumnEdit = this.lkpItem;
        this.colDetailId.FieldName = "ma_hang_hoa";
        this.colDetailId.Name = "gcoDetailID";
        this.colDetailId.OptionsFilter.AllowAutoFilter = false;
        this.colDetailId.OptionsFilter.AllowFilter = false;
        this.colDetailId.Visible = true;
        this.colDetailId.VisibleIndex = 0;
        this.colDetailId.Width = 116;
        // 
        // lkpItem
        // 
        this.lkpItem.AutoHeight = false;
        this.lkpItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkpItem.Name = "lklHang";
        this.lkpItem.NullText = "";
        this.lkpItem.EditValueChanged += new System.EventHandler(this.lkpItem_EditValueChanged);
        this.lkpItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lkpItem_KeyDown);
        // 
        // colTotal
        // 
        this.colTotal.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
        this.colTotal.AppearanceCell.Options.UseFont = true;
        this.colTotal.AppearanceCell.Options.UseTextOptions = true;
        this.colTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colTotal.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.colTotal.AppearanceHeader.Options.UseFont = true;
        this.colTotal.AppearanceHeader.Options.UseTextOptions = true;
        this.colTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.colTotal.Caption = "Tổng TT";
        this.colTotal.FieldName = "thanh_tien";
        this.colTotal.Name = "gcoTotal";
        this.colTotal.OptionsColumn.AllowEdit = false;
        this.colTotal.OptionsColumn.AllowFocus = false;
        this.colTotal.OptionsColumn.ReadOnly = true;
        this.colTotal.OptionsFilter.AllowAutoFilter = false;
        this.colTotal.OptionsFilter.AllowFilter = false;
        this.colTotal.Visible = true;
        this.colTotal.VisibleIndex = 6;
        this.colTotal.Width = 149;
        // 
        // colInvoiceId
        // 
        this.colInvoiceId.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
        this.colInvoiceId.AppearanceCell.Options.UseFont = true;
        this.colInvoiceId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.colInvoiceId.AppearanceHeader.Options.UseFont = true;
        this.colInvoiceId.Caption = "Số CT";
        this.colInvoiceId.FieldName = "so_ct";
        this.colInvoiceId.Name = "gcoInvoiceID";
        // 
        // colExpiry
        // 
        this.colExpiry.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
        this.colExpiry.AppearanceCell.Options.UseFont = true;
        this.colExpiry.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.colExpiry.AppearanceHeader.Options.UseFont = true;
        this.colExpiry.AppearanceHeader.Options.UseTextOptions = true;
        this.colExpiry.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.colExpiry.Caption = "ĐVT";
        this.colExpiry.FieldName = "ma_lo";
        this.colExpiry.Name = "gcoExpiry";
        this.colExpiry.OptionsColumn.AllowEdit = false;
        this.colExpiry.OptionsColumn.AllowFocus = false;
        this.colExpiry.OptionsFilter.AllowAutoFilter = false;
        this.colExpiry.OptionsFilter.AllowFilter = false;
        this.colExpiry.Visible = true;
        this.colExpiry.VisibleIndex = 3;
        this.colExpiry.Width = 73;
        // 
        // colPrice
        // 
        this.colPrice.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
        this.colPrice.AppearanceCell.Options.UseFont = true;
        this.colPrice.AppearanceCell.Options.UseTextOptions = true;
        this.colPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.colPrice.AppearanceHeader.Options.UseFont = true;
        this.colPrice.AppearanceHeader.Options.UseTextOptions = true;
        this.colPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.colPrice.Caption = "Giá  nhập";
        this.colPrice.ColumnEdit = this.txtPriceEdit;
        this.colPrice.FieldName = "chiet_khau";
        this.colPrice.Name = "gcoPrice";
        this.colPrice.OptionsFilter.AllowAutoFilter = false;
        this.colPrice.OptionsFilter.AllowFilter = false;
        this.colPrice.Visible = true;
        this.colPrice.VisibleIndex = 5;
        this.colPrice.Width = 82;
        // 
        // txtPriceEdit
        // 
        this.txtPriceEdit.AutoHeight = false;
        this.txtPriceEdit.Name = "repositoryItemTextEdit1";
        // 
        // colSum
        // 
        this.colSum.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
        this.colSum.AppearanceCell.Options.UseFont = true;
        this.colSum.AppearanceCell.Options.UseTextOptions = true;
        this.colSum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colSum.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.colSum.AppearanceHeader.Options.UseFont = true;
        this.colSum.AppearanceHeader.Options.UseTextOptions = true;
        this.colSum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.colSum.Caption = "Tổng tiền";
        this.colSum.ColumnEdit = this.txtSumEdit;
        this.colSum.FieldName = "gia_nhap";
        this.colSum.Name = "gcoSum";
        this.colSum.OptionsFilter.AllowAutoFilter = false;
        this.colSum.OptionsFilter.AllowFilter = false;
        this.colSum.Visible = true;
        this.colSum.VisibleIndex = 4;
        this.colSum.Width = 172;
        // 
        // txtSumEdit
        // 
        this.txtSumEdit.AutoHeight = false;
        this.txtSumEdit.Name = "repositoryItemTextEdit5";
        // 
        // lkpDetailName
        // 
        this.lkpDetailName.AutoHeight = false;
        this.lkpDetailName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkpDetailName.Name = "lklDetailName";
        this.lkpDetailName.NullText = "";
        this.lkpDetailName.EditValueChanged += new System.EventHandler(this.lkpItem_EditValueChanged);
        this.lkpDetailName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lkpItem_KeyDown);
        // 
        // OrderEntryForm
        // 
        this.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(796, 393);
        this.Controls.Add(this.grdList);
        this.Controls.Add(this.pnlMaster);
        this.Controls.Add(this.pnlUtility);
        this.Name = "fNhapHangHoa";
        this.Text = "Nhập hàng hóa";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OrderEntryForm_FormClosing);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OrderEntryForm_FormClosed);
        this.Load += new System.EventHandler(this.OrderEntryForm_Load);
        this.Enter += new System.EventHandler(this.OrderEntryForm_Enter);
        this.Leave += new System.EventHandler(this.OrderEntryForm_Leave);
        ((System.ComponentModel.ISupportInitialize)(this.pnlUtility)).EndInit();
        this.pnlUtility.ResumeLayout(false);
        this.pnlUtility.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.lkpSupplier.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSupplierName.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkVat.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSalePercent.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDiscountAmount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtBalance.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtAdvance.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtVatPercent.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTaxAmount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSaleProgram.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtAfterSale.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtPayment.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pnlMaster)).EndInit();
        this.pnlMaster.ResumeLayout(false);
        this.pnlMaster.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dtmInvoiceDate.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtmInvoiceDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboInvoiceType.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pnlHeaderLeft)).EndInit();
        this.pnlHeaderLeft.ResumeLayout(false);
        this.pnlHeaderLeft.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceId.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtmDate.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtmDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpWarehouse.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceUser.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtQuantityEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpItem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtPriceEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSumEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpDetailName)).EndInit();
        this.ResumeLayout(false);
    }
}

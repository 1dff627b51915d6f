using System.Windows.Forms;

/// <summary>
/// List of goods receipts (the ACC_NHAP_HANG_HEADER rows that OrderEntryForm saves). It opens a
/// receipt in OrderEntryForm, is reloaded by it after a save, and in picker mode (ShowAsPicker) hands
/// back the picked receipt number.
/// </summary>
public sealed class RecordPickerForm : RecordListBase
{
    public RecordPickerForm()
        : base("fDanhSachPhieuNhapHang", "Danh sách phiếu nhập hàng",
            Column("Số phiếu", "so_ct_m", "numberColumn", 0, 100),
            Column("Ngày", "ngay_ct", "dateColumn", 1, 90),
            Column("Mã NCC", "ma_nha_cung_cap", "supplierCodeColumn", 2, 80),
            Column("Nhà cung cấp", "ten_nha_cung_cap", "supplierNameColumn", 3, 180),
            Column("Diễn giải", "dien_giai", "remarkColumn", 4, 180),
            Column("Thành tiền", "thanh_tien", "totalColumn", 5, 100))
    {
    }

    /// <summary>
    /// Shows the list modally with the Select button. Returns 1 when a row was picked (its value is
    /// then read with GetSelectedValue) and -1 otherwise.
    /// </summary>
    public int ShowAsPicker()
    {
        return ShowPicker();
    }

    /// <summary>
    /// Reloads the rows and keeps the focused position, so an open list follows the changes made in
    /// the editor that calls this.
    /// </summary>
    public void LoadRecords()
    {
        RefreshGrid();
    }

    protected override string ListQuery
    {
        get { return "SELECT so_ct_m, ngay_ct, ma_nha_cung_cap, ten_nha_cung_cap, dien_giai, thanh_tien FROM ACC_NHAP_HANG_HEADER ORDER BY ngay_ct DESC, so_ct_m DESC"; }
    }

    protected override string ValueField
    {
        get { return "so_ct_m"; }
    }

    protected override Form CreateEditor(string value)
    {
        return value == null ? new OrderEntryForm() : new OrderEntryForm(value);
    }
}

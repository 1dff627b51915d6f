/*
 * Shows one account's foreign-currency movements for a date range as a running-balance grid, then
 * sends the same rows to a report preview or report form. A lookup or the selection dialog picks
 * the account, and two date editors set the range. Any change to these calls
 * CariHareketleriGoster. That method first queries an opening balance from before the start date,
 * then the rows inside the range, and rebuilds _dt with a running Bakiye. The print handlers
 * refresh first, because the report reads _dt, the total editors and _da, which are all set by
 * that refresh.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

#endregion

/// <summary>
/// Form that loads and reports the account movements; the grid columns bind by FieldName to the
/// columns created in TemizleGrid.
/// </summary>
public sealed class ReportForm23 : XtraForm
{
    private PostgresDatabase _db;
    /// <summary>
    /// Created on each refresh that gets past the empty-account check; GetTables reuses it, so a
    /// refresh must run before any report.
    /// </summary>
    private QueryExecutor _da;
    private LookUpBinder _fr;
    /// <summary>
    /// Opening balance from the first query; it seeds the running balance and is shown in uBorcTop.
    /// </summary>
    private double _devirBakiye = 0;
    /// <summary>
    /// Account key written through SelectedKey(string) while the lookup dialog is open, then read
    /// back in BtnSelectClick.
    /// </summary>
    private string _selectedKey = string.Empty;
    private IContainer components = null;

    #region Başlangıç

    public ReportForm23()
    {
        InitializeComponent();
        _db = SettingsStore.Current;
        _fr = new LookUpBinder(_db);
        // Sets the account to an empty string before the dates, so the date-change handlers fired
        // by Temizle find no account and return at once.
        Temizle();
    }

    public string SelectedKey()
    {
        var value = _selectedKey;
        return value;
    }

    public void SelectedKey(string value)
    {
        _selectedKey = value;
    }

    private void CekHareketleriForm_Load(object sender, EventArgs e)
    {
        TemizleGrid();
        // Column order is fixed so the grid keeps matching the report layout built from the same
        // table.
        _urunGv.OptionsCustomization.AllowColumnMoving = false;

        AppUtilities.ApplyColumnMask(clBAlacakKdvDahil);
        _fr.PopulateLookUpColumns(uCariAdi, "CARI_DVZ_LISTE");
        AppUtilities.ApplyColumnFormat(clAciklama, "n2");
        AppUtilities.ApplyTextEditMask(uBorcTop);
        AppUtilities.ApplyTextEditMask(uOdemeTop);

        AppUtilities.ApplyColumnMask(clBorc);
        AppUtilities.ApplyColumnMask(clBAlacakNormal);
        AppUtilities.ApplyColumnMask(clBAlacakKdvDahil);
        AppUtilities.ApplyColumnMask(clBBakiye);
    }

    private void FatAriaselec(object sender, EventArgs e)
    {
        uParaBirimAr.Text = (string)uCariAdi.GetColumnValue("CARI_PARA_BIRIMI");

        CariHareketleriGoster();
    }

    private void dateEdit2_EditValueChanged(object sender, EventArgs e)
    {
        CariHareketleriGoster();
    }

    private void dateEdit1_EditValueChanged(object sender, EventArgs e)
    {
        CariHareketleriGoster();
    }

    private void btnCikis_Click(object sender, EventArgs e)
    {
        Close();
    }

    #endregion

    #region Listele

    private DataTable _dt;

    /// <summary>
    /// Replaces _dt with a fresh table and binds it. The column names must match the FieldName
    /// values of the grid columns and the keys written in CariHareketleriGoster.
    /// </summary>
    private void TemizleGrid()
    {
        _dt = new DataTable("Table");
        _dt.Columns.Add("Tarih", typeof(string));
        _dt.Columns.Add("Aciklama", typeof(string));
        _dt.Columns.Add("Evrak_Tarih", typeof(DateTime));
        _dt.Columns.Add("Giden", typeof(double));
        _dt.Columns.Add("Gelen", typeof(double));
        _dt.Columns.Add("Bakiye", typeof(double));
        _dt.Columns.Add("CARI_REF_CODE", typeof(double));
        _urunGc.DataSource = _dt;
    }

    private void CariHareketleriGoster()
    {
        // Returns when no account is chosen; EditValue is expected to be non-null here, which
        // Temizle ensures by setting an empty string.
        var dr = !uCariAdi.EditValue.ToString().Trim().Equals(string.Empty);
        if (!dr)
        {
            return;
        }
        _da = new QueryExecutor(_db);
        string sql;
        DataTable table = null;
        var miktar = 0d;
        // Sums only the rows of one transaction type with a positive amount, dated before the
        // range start, giving a single row with the opening amount.
        sql = " SELECT ISNULL(SUM(CASE WHEN D.DVZ_ISLEM_TIPI = 'Tütün Dışı A.Fiyatı'  THEN D.DVZ_TUTARI ELSE 0 END),0) AS DVZ_TUTARI FROM CARI_DVZ_ISLEMLER AS D " +
              " WHERE D.FAT_TARIH < @P3 AND D.CARI_REF_CODE = @P1 AND D.DVZ_TUTARI > 0 ";
        _da.SetCommandText(sql);
        _da.AddParameter("P3", Convert.ToDateTime(dateEdit1.EditValue));
        _da.AddParameter("P1", uCariAdi.EditValue);
        // Processing continues only when FillTable returns zero or less; any other result leaves
        // the grid and totals unchanged.
        var result = _da.FillTable("Hareketler", ref table);
        var dr2 = result <= 0;
        if (!dr2)
        {
            return;
        }
        foreach (DataRow drow in table.Rows)
        {
            _devirBakiye = AppUtilities.ToDoubleOrZero(drow["DVZ_TUTARI"]);
        }
        // The grid is rebuilt from scratch on each refresh, with a "Devir" row first that carries
        // only the opening balance.
        _dt = null;
        TemizleGrid();
        var drc = _dt.NewRow();
        drc["Tarih"] = string.Empty;
        drc["Aciklama"] = "Devir";
        drc["Bakiye"] = _devirBakiye;
        _dt.Rows.Add(drc);
        miktar = _devirBakiye;
        sql = " SELECT D.*, B.URUN_CARI_ADI_R FROM CARI_DVZ_ISLEMLER AS D  INNER JOIN " +
              " URUN_CARI_TANIMLARI AS B ON D.CARI_REF_CODE = B.CARI_REF_CODE WHERE" +
              " D.FAT_TARIH BETWEEN @P1 AND @P2 AND D.CARI_REF_CODE = @P3 ORDER BY D.FAT_TARIH ASC";
        _da.SetCommandText(sql);
        _da.AddParameter("P1", Convert.ToDateTime(dateEdit1.EditValue));
        _da.AddParameter("P2", Convert.ToDateTime(dateEdit2.EditValue));
        _da.AddParameter("P3", uCariAdi.EditValue);
        var resultst = _da.FillTable("Hareketler", ref table);
        var drst = resultst <= 0;
        if (!drst || table == null)
        {
            return;
        }
        // Running balance: a positive Giden is added, otherwise Gelen is subtracted. For example,
        // an opening balance of 100, then a row with Giden 50, gives 150; a following row with
        // Giden 0 and Gelen 30 gives 120.
        foreach (DataRow dr1 in table.Rows)
        {
            var giden = AppUtilities.ToDoubleOrZero(dr1["Giden"]);
            var gelen = AppUtilities.ToDoubleOrZero(dr1["Gelen"]);
            if (giden > 0)
            {
                miktar += giden;
            }
            else
            {
                miktar -= gelen;
            }
            var dr5 = _dt.NewRow();
            dr5["Tarih"] = dr1["Tarih"];
            dr5["Aciklama"] = dr1["Aciklama"];
            dr5["Evrak_Tarih"] = dr1["Evrak_Tarih"];
            dr5["Giden"] = giden;
            dr5["Gelen"] = gelen;
            dr5["Bakiye"] = miktar;
            dr5["CARI_REF_CODE"] = dr1["CARI_REF_CODE"];
            _dt.Rows.Add(dr5);
        }
        _urunGc.DataSource = _dt;
        // uBorcTop shows the opening balance and uOdemeTop the final running balance; RexDovizForm
        // copies both into the report header.
        uBorcTop.EditValue = _devirBakiye;
        uOdemeTop.EditValue = miktar;
    }

    /// <summary>
    /// Reads the company parameter row for the report header through the executor created by the
    /// last refresh.
    /// </summary>
    private DataTable GetTables()
    {
        DataTable ashift = null;
        _da.SetCommandText("SELECT * FROM PARAMETER_TANIMLARI WHERE P_ID = 7");
        _da.FillTable("FirmaBilgi", ref ashift);
        return ashift;
    }

    #endregion

    private void _urunGv_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        // Turns off the grid's context menu.
        e.Allow = false;
    }

    #region Buton Events

    private void BtnPrintClick(object sender, EventArgs e)
    {
        var dr = !uCariAdi.Text.Trim().Equals(string.Empty);

        if (!dr)
        {
            MessageBox.Show("Lütfen bir cari seçiniz.", Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        // Refreshes first so _dt, _da and the total editors reflect the current selection before
        // the three tables are gathered.
        CariHareketleriGoster();

        var reportData = new DataSet("Bilgiler");
        reportData.Tables.Clear();
        reportData.Tables.Add(GetTables()); //Firma Bilgisi
        reportData.Tables.Add(RexDovizForm()); //Cari Bilgisi
        reportData.Tables.Add(_dt); //Hareket Bilgileri
        // The report template is loaded from a folder under the application's startup path; the
        // dataset holds the company, header and movement tables in that order.
        ReportHelper.ShowReportPreview(Application.StartupPath + @"\RaporSablon\DovizKucukCariHareketleri.repx", reportData);
    }

    private void BtnExcelClick(object sender, EventArgs e)
    {
        var dr = !uCariAdi.Text.Trim().Equals(string.Empty);

        if (!dr)
        {
            MessageBox.Show("Lütfen bir cari seçiniz.", Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        CariHareketleriGoster();

        var reportData = new DataSet("Bilgiler");
        reportData.Tables.Clear();
        reportData.Tables.Add(GetTables()); //Firma Bilgisi
        reportData.Tables.Add(RexDovizForm()); //Cari Bilgisi
        reportData.Tables.Add(_dt); //Hareket Bilgileri
        ReportHelper.OpenReportForm(Application.StartupPath + @"\RaporSablon\DovizKucukCariHareketleri.repx", reportData);
    }

    private void BtnSelectClick(object sender, EventArgs e)
    {
        // The dialog receives this form as its target so it can store the chosen key through
        // SelectedKey(string); the modal call blocks until it closes.
        var dialog = new LookupDialog("ReportForm23");
        dialog.ItemTarget = this;
        dialog.ShowDialog();
        uCariAdi.EditValue = _selectedKey;
    }

    private void vbtnSelect_Click(object sender, EventArgs e)
    {
        // Saves the account, resets the fields and restores it. The refresh call in between sees
        // the cleared account and returns, and restoring the value can fire FatAriaselec, which
        // reloads with the reset dates.
        var currentAr = uCariAdi.EditValue.ToString();
        Temizle();
        CariHareketleriGoster();
        uCariAdi.EditValue = currentAr;
    }

    #endregion // Buton Events

    #region Helpers

    private void Temizle()
    {
        uCariAdi.EditValue = string.Empty;
        uParaBirimAr.EditValue = string.Empty;

        // Default range is the whole current month: bd is the 1st at midnight and bd2 is one
        // millisecond before the next month starts, so a month ending on day 31 ends at
        // 23:59:59.999 that day.
        var bd = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        var bd2 = bd.AddMonths(1).AddMilliseconds(-1);
        dateEdit1.DateTime = bd;
        dateEdit2.DateTime = bd2;
    }

    /// <summary>
    /// Builds the one-row report header from the current editor values. The currency text is stored
    /// in the CARI_REF_CODE column, and the two balance columns come from the total editors filled
    /// by the last refresh.
    /// </summary>
    private DataTable RexDovizForm()
    {
        var dsb = new DataTable("RaporBilgi");
        dsb.Columns.Add("Tarih1", typeof(DateTime));
        dsb.Columns.Add("Tarih2", typeof(DateTime));
        dsb.Columns.Add("URUN_CARI_ADI_R");
        dsb.Columns.Add("CARI_REF_CODE");
        dsb.Columns.Add("GENEL_BAKIYE", typeof(decimal));
        dsb.Columns.Add("TOPLAM_BAKIYE", typeof(decimal));
        var drbul = dsb.NewRow();
        drbul["Tarih1"] = dateEdit1.DateTime;
        drbul["Tarih2"] = dateEdit2.DateTime;
        drbul["URUN_CARI_ADI_R"] = uCariAdi.EditValue;
        drbul["CARI_REF_CODE"] = uParaBirimAr.Text;
        drbul["GENEL_BAKIYE"] = uBorcTop.EditValue;
        drbul["TOPLAM_BAKIYE"] = uOdemeTop.EditValue;
        dsb.Rows.Add(drbul);
        return dsb;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion // Helpers

    #region Windows Form Designer generated code

    /// <summary>
    /// Creates and lays out the controls. Both btnHesapDokumu and btnPrint are wired to
    /// BtnPrintClick, and the grid sums Giden and Gelen in its group summaries.
    /// </summary>
    private void InitializeComponent()
    {
        this.panel1 = new System.Windows.Forms.Panel();
        this.label9 = new System.Windows.Forms.Label();
        this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
        this.dateEdit2 = new DevExpress.XtraEditors.DateEdit();
        this.label7 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
        this.uCariAdi = new DevExpress.XtraEditors.LookUpEdit();
        this.label1 = new System.Windows.Forms.Label();
        this.uParaBirimAr = new DevExpress.XtraEditors.TextEdit();
        this.uBorcTop = new DevExpress.XtraEditors.TextEdit();
        this.label8 = new System.Windows.Forms.Label();
        this.panel2 = new System.Windows.Forms.Panel();
        this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
        this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
        this.btnHesapDokumu = new DevExpress.XtraEditors.SimpleButton();
        this.panel3 = new System.Windows.Forms.Panel();
        this.btnCikis = new DevExpress.XtraEditors.SimpleButton();
        this.uOdemeTop = new DevExpress.XtraEditors.TextEdit();
        this.label5 = new System.Windows.Forms.Label();
        this._urunGc = new DevExpress.XtraGrid.GridControl();
        this._urunGv = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.clHareketTarih = new DevExpress.XtraGrid.Columns.GridColumn();
        this.clTarih = new DevExpress.XtraGrid.Columns.GridColumn();
        this.clBorc = new DevExpress.XtraGrid.Columns.GridColumn();
        this.clBAlacakNormal = new DevExpress.XtraGrid.Columns.GridColumn();
        this.clBAlacakKdvDahil = new DevExpress.XtraGrid.Columns.GridColumn();
        this.clIslemTarih = new DevExpress.XtraGrid.Columns.GridColumn();
        this.clBBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
        this.clAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
        this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
        this.panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.uCariAdi.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.uParaBirimAr.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.uBorcTop.Properties)).BeginInit();
        this.panel2.SuspendLayout();
        this.panel3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.uOdemeTop.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._urunGc)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._urunGv)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
        this.panelControl4.SuspendLayout();
        this.SuspendLayout();
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.label9);
        this.panel1.Controls.Add(this.btnSelect);
        this.panel1.Controls.Add(this.dateEdit2);
        this.panel1.Controls.Add(this.label7);
        this.panel1.Controls.Add(this.label2);
        this.panel1.Controls.Add(this.dateEdit1);
        this.panel1.Controls.Add(this.uCariAdi);
        this.panel1.Controls.Add(this.label1);
        this.panel1.Controls.Add(this.uParaBirimAr);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel1.Location = new System.Drawing.Point(0, 0);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(796, 73);
        this.panel1.TabIndex = 0;
        // 
        // label9
        // 
        this.label9.AutoSize = true;
        this.label9.Font = new System.Drawing.Font("Segoe UI", 9F);
        this.label9.Location = new System.Drawing.Point(254, 13);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(24, 14);
        this.label9.TabIndex = 2;
        this.label9.Text = "Baş.";
        // 
        // btnSelect
        // 
        this.btnSelect.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
        this.btnSelect.Appearance.Options.UseFont = true;
        this.btnSelect.Image = ImageResources.wm();
        this.btnSelect.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnSelect.Location = new System.Drawing.Point(250, 37);
        this.btnSelect.Name = "btnSelect";
        this.btnSelect.Size = new System.Drawing.Size(31, 23);
        this.btnSelect.TabIndex = 6;
        this.btnSelect.Click += new System.EventHandler(this.BtnSelectClick);
        // 
        // dateEdit2
        // 
        this.dateEdit2.EditValue = null;
        this.dateEdit2.Location = new System.Drawing.Point(287, 10);
        this.dateEdit2.Name = "dateEdit2";
        this.dateEdit2.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
        this.dateEdit2.Properties.Appearance.Options.UseFont = true;
        this.dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateEdit2.Size = new System.Drawing.Size(130, 21);
        this.dateEdit2.TabIndex = 3;
        this.dateEdit2.EditValueChanged += new System.EventHandler(this.dateEdit2_EditValueChanged);
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.Font = new System.Drawing.Font("Segoe UI", 9F);
        this.label7.Location = new System.Drawing.Point(26, 13);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(82, 14);
        this.label7.TabIndex = 0;
        this.label7.Text = "İlk Tarih       :";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Font = new System.Drawing.Font("Segoe UI", 9F);
        this.label2.Location = new System.Drawing.Point(35, 42);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(73, 14);
        this.label2.TabIndex = 4;
        this.label2.Text = "Cari İsim     :";
        // 
        // dateEdit1
        // 
        this.dateEdit1.EditValue = null;
        this.dateEdit1.Location = new System.Drawing.Point(114, 10);
        this.dateEdit1.Name = "dateEdit1";
        this.dateEdit1.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
        this.dateEdit1.Properties.Appearance.Options.UseFont = true;
        this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateEdit1.Size = new System.Drawing.Size(130, 21);
        this.dateEdit1.TabIndex = 1;
        this.dateEdit1.EditValueChanged += new System.EventHandler(this.dateEdit1_EditValueChanged);
        // 
        // uCariAdi
        // 
        this.uCariAdi.Location = new System.Drawing.Point(114, 39);
        this.uCariAdi.Name = "uCariAdi";
        this.uCariAdi.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
        this.uCariAdi.Properties.Appearance.Options.UseFont = true;
        this.uCariAdi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.uCariAdi.Properties.NullText = "";
        this.uCariAdi.Size = new System.Drawing.Size(130, 21);
        this.uCariAdi.TabIndex = 5;
        this.uCariAdi.EditValueChanged += new System.EventHandler(this.FatAriaselec);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font("Segoe UI", 9F);
        this.label1.Location = new System.Drawing.Point(287, 42);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(75, 14);
        this.label1.TabIndex = 7;
        this.label1.Text = "Cari Para Birimi:";
        // 
        // uParaBirimAr
        // 
        this.uParaBirimAr.Location = new System.Drawing.Point(368, 40);
        this.uParaBirimAr.Name = "uParaBirimAr";
        this.uParaBirimAr.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
        this.uParaBirimAr.Properties.Appearance.Options.UseFont = true;
        this.uParaBirimAr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.uParaBirimAr.Properties.ReadOnly = true;
        this.uParaBirimAr.Size = new System.Drawing.Size(310, 19);
        this.uParaBirimAr.TabIndex = 8;
        // 
        // uBorcTop
        // 
        this.uBorcTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.uBorcTop.Location = new System.Drawing.Point(417, 6);
        this.uBorcTop.Name = "uBorcTop";
        this.uBorcTop.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        this.uBorcTop.Properties.Appearance.Options.UseFont = true;
        this.uBorcTop.Properties.Appearance.Options.UseTextOptions = true;
        this.uBorcTop.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.uBorcTop.Properties.ReadOnly = true;
        this.uBorcTop.Size = new System.Drawing.Size(135, 21);
        this.uBorcTop.TabIndex = 1;
        // 
        // label8
        // 
        this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.label8.AutoSize = true;
        this.label8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        this.label8.Location = new System.Drawing.Point(326, 9);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(78, 14);
        this.label8.TabIndex = 0;
        this.label8.Text = "Toplam Borç :";
        // 
        // panel2
        // 
        this.panel2.Controls.Add(this.btnExcel);
        this.panel2.Controls.Add(this.btnPrint);
        this.panel2.Controls.Add(this.btnHesapDokumu);
        this.panel2.Controls.Add(this.panel3);
        this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panel2.Font = new System.Drawing.Font("Segoe UI", 9F);
        this.panel2.Location = new System.Drawing.Point(0, 442);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(796, 37);
        this.panel2.TabIndex = 3;
        // 
        // btnExcel
        // 
        this.btnExcel.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        this.btnExcel.Appearance.Options.UseFont = true;
        this.btnExcel.Image = ImageResources.ym();
        this.btnExcel.Location = new System.Drawing.Point(180, 3);
        this.btnExcel.Name = "btnExcel";
        this.btnExcel.Size = new System.Drawing.Size(73, 27);
        this.btnExcel.TabIndex = 1;
        this.btnExcel.Text = "Excel";
        this.btnExcel.Click += new System.EventHandler(this.BtnExcelClick);
        // 
        // btnPrint
        // 
        this.btnPrint.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        this.btnPrint.Appearance.Options.UseFont = true;
        this.btnPrint.Image = ImageResources.zn();
        this.btnPrint.Location = new System.Drawing.Point(259, 3);
        this.btnPrint.Name = "btnPrint";
        this.btnPrint.Size = new System.Drawing.Size(108, 27);
        this.btnPrint.TabIndex = 2;
        this.btnPrint.Text = "Yazdır";
        this.btnPrint.Click += new System.EventHandler(this.BtnPrintClick);
        // 
        // btnHesapDokumu
        // 
        this.btnHesapDokumu.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        this.btnHesapDokumu.Appearance.Options.UseFont = true;
        this.btnHesapDokumu.Image = ImageResources.ym();
        this.btnHesapDokumu.Location = new System.Drawing.Point(12, 3);
        this.btnHesapDokumu.Name = "btnHesapDokumu";
        this.btnHesapDokumu.Size = new System.Drawing.Size(162, 27);
        this.btnHesapDokumu.TabIndex = 0;
        this.btnHesapDokumu.Text = "Hesap Dökümü";
        this.btnHesapDokumu.Click += new System.EventHandler(this.BtnPrintClick);
        // 
        // panel3
        // 
        this.panel3.Controls.Add(this.btnCikis);
        this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
        this.panel3.Font = new System.Drawing.Font("Segoe UI", 9F);
        this.panel3.Location = new System.Drawing.Point(563, 0);
        this.panel3.Name = "panel3";
        this.panel3.Size = new System.Drawing.Size(233, 37);
        this.panel3.TabIndex = 3;
        // 
        // btnCikis
        // 
        this.btnCikis.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        this.btnCikis.Appearance.Options.UseFont = true;
        this.btnCikis.Image = ImageResources.wk();
        this.btnCikis.Location = new System.Drawing.Point(113, 3);
        this.btnCikis.Name = "btnCikis";
        this.btnCikis.Size = new System.Drawing.Size(108, 27);
        this.btnCikis.TabIndex = 0;
        this.btnCikis.Text = "Alacak";
        this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
        // 
        // uOdemeTop
        // 
        this.uOdemeTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.uOdemeTop.Location = new System.Drawing.Point(649, 5);
        this.uOdemeTop.Name = "uOdemeTop";
        this.uOdemeTop.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        this.uOdemeTop.Properties.Appearance.Options.UseFont = true;
        this.uOdemeTop.Properties.Appearance.Options.UseTextOptions = true;
        this.uOdemeTop.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.uOdemeTop.Properties.ReadOnly = true;
        this.uOdemeTop.Size = new System.Drawing.Size(135, 21);
        this.uOdemeTop.TabIndex = 3;
        // 
        // label5
        // 
        this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.label5.AutoSize = true;
        this.label5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        this.label5.Location = new System.Drawing.Point(562, 8);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(80, 14);
        this.label5.TabIndex = 2;
        this.label5.Text = "Toplam Alacak :";
        // 
        // _urunGc
        // 
        this._urunGc.Dock = System.Windows.Forms.DockStyle.Fill;
        this._urunGc.Location = new System.Drawing.Point(0, 73);
        this._urunGc.MainView = this._urunGv;
        this._urunGc.Name = "_urunGc";
        this._urunGc.Size = new System.Drawing.Size(796, 338);
        this._urunGc.TabIndex = 1;
        this._urunGc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._urunGv});
        // 
        // _urunGv
        // 
        this._urunGv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clHareketTarih,
            this.clTarih,
            this.clBorc,
            this.clBAlacakNormal,
            this.clBAlacakKdvDahil,
            this.clIslemTarih,
            this.clBBakiye,
            this.clAciklama});
        this._urunGv.GridControl = this._urunGc;
        this._urunGv.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Gelen", this.clBAlacakNormal, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Giden", this.clBorc, "")});
        this._urunGv.Name = "_urunGv";
        this._urunGv.OptionsView.ShowGroupPanel = false;
        this._urunGv.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.clTarih, DevExpress.Data.ColumnSortOrder.Ascending)});
        this._urunGv.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this._urunGv_PopupMenuShowing);
        // 
        // clHareketTarih
        // 
        this.clHareketTarih.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9F);
        this.clHareketTarih.AppearanceCell.Options.UseFont = true;
        this.clHareketTarih.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        this.clHareketTarih.AppearanceHeader.Options.UseFont = true;
        this.clHareketTarih.AppearanceHeader.Options.UseTextOptions = true;
        this.clHareketTarih.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.clHareketTarih.Caption = "Hareket Tarihi";
        this.clHareketTarih.FieldName = "ODEME_TARIH";
        this.clHareketTarih.Name = "clHareketTarih";
        this.clHareketTarih.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.clHareketTarih.OptionsColumn.ReadOnly = true;
        this.clHareketTarih.OptionsFilter.AllowAutoFilter = false;
        this.clHareketTarih.OptionsFilter.AllowFilter = false;
        this.clHareketTarih.Width = 123;
        // 
        // clTarih
        // 
        this.clTarih.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9F);
        this.clTarih.AppearanceCell.Options.UseFont = true;
        this.clTarih.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        this.clTarih.AppearanceHeader.Options.UseFont = true;
        this.clTarih.AppearanceHeader.Options.UseTextOptions = true;
        this.clTarih.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.clTarih.Caption = "Evrak Tarihi";
        this.clTarih.DisplayFormat.FormatString = "d";
        this.clTarih.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.clTarih.FieldName = "Evrak_Tarih";
        this.clTarih.Name = "clTarih";
        this.clTarih.OptionsColumn.AllowEdit = false;
        this.clTarih.OptionsColumn.ReadOnly = true;
        this.clTarih.Visible = true;
        this.clTarih.VisibleIndex = 2;
        this.clTarih.Width = 160;
        // 
        // clBorc
        // 
        this.clBorc.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9F);
        this.clBorc.AppearanceCell.Options.UseFont = true;
        this.clBorc.AppearanceCell.Options.UseTextOptions = true;
        this.clBorc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.clBorc.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        this.clBorc.AppearanceHeader.Options.UseFont = true;
        this.clBorc.AppearanceHeader.Options.UseTextOptions = true;
        this.clBorc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.clBorc.Caption = "Borç";
        this.clBorc.FieldName = "Giden";
        this.clBorc.Name = "clBorc";
        this.clBorc.OptionsColumn.AllowEdit = false;
        this.clBorc.OptionsColumn.AllowFocus = false;
        this.clBorc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.clBorc.OptionsColumn.ReadOnly = true;
        this.clBorc.OptionsFilter.AllowAutoFilter = false;
        this.clBorc.OptionsFilter.AllowFilter = false;
        this.clBorc.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        this.clBorc.Visible = true;
        this.clBorc.VisibleIndex = 3;
        this.clBorc.Width = 115;
        // 
        // clBAlacakNormal
        // 
        this.clBAlacakNormal.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9F);
        this.clBAlacakNormal.AppearanceCell.Options.UseFont = true;
        this.clBAlacakNormal.AppearanceCell.Options.UseTextOptions = true;
        this.clBAlacakNormal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.clBAlacakNormal.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        this.clBAlacakNormal.AppearanceHeader.Options.UseFont = true;
        this.clBAlacakNormal.AppearanceHeader.Options.UseTextOptions = true;
        this.clBAlacakNormal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.clBAlacakNormal.Caption = "Alacak";
        this.clBAlacakNormal.FieldName = "Gelen";
        this.clBAlacakNormal.Name = "clBAlacakNormal";
        this.clBAlacakNormal.OptionsColumn.AllowEdit = false;
        this.clBAlacakNormal.OptionsColumn.AllowFocus = false;
        this.clBAlacakNormal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.clBAlacakNormal.OptionsColumn.ReadOnly = true;
        this.clBAlacakNormal.OptionsFilter.AllowAutoFilter = false;
        this.clBAlacakNormal.OptionsFilter.AllowFilter = false;
        this.clBAlacakNormal.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        this.clBAlacakNormal.Visible = true;
        this.clBAlacakNormal.VisibleIndex = 4;
        this.clBAlacakNormal.Width = 115;
        // 
        // clBAlacakKdvDahil
        // 
        this.clBAlacakKdvDahil.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9F);
        this.clBAlacakKdvDahil.AppearanceCell.Options.UseFont = true;
        this.clBAlacakKdvDahil.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        this.clBAlacakKdvDahil.AppearanceHeader.Options.UseFont = true;
        this.clBAlacakKdvDahil.AppearanceHeader.Options.UseTextOptions = true;
        this.clBAlacakKdvDahil.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.clBAlacakKdvDahil.Caption = "Evrak No";
        this.clBAlacakKdvDahil.FieldName = "CARI_REF_CODE";
        this.clBAlacakKdvDahil.Name = "clBAlacakKdvDahil";
        this.clBAlacakKdvDahil.OptionsColumn.AllowEdit = false;
        this.clBAlacakKdvDahil.OptionsColumn.AllowFocus = false;
        this.clBAlacakKdvDahil.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.clBAlacakKdvDahil.OptionsColumn.ReadOnly = true;
        this.clBAlacakKdvDahil.OptionsFilter.AllowAutoFilter = false;
        this.clBAlacakKdvDahil.OptionsFilter.AllowFilter = false;
        this.clBAlacakKdvDahil.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        this.clBAlacakKdvDahil.Width = 115;
        // 
        // clIslemTarih
        // 
        this.clIslemTarih.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9F);
        this.clIslemTarih.AppearanceCell.Options.UseFont = true;
        this.clIslemTarih.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        this.clIslemTarih.AppearanceHeader.Options.UseFont = true;
        this.clIslemTarih.AppearanceHeader.Options.UseTextOptions = true;
        this.clIslemTarih.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.clIslemTarih.Caption = "Tarih";
        this.clIslemTarih.FieldName = "Tarih";
        this.clIslemTarih.Name = "clIslemTarih";
        this.clIslemTarih.OptionsColumn.AllowEdit = false;
        this.clIslemTarih.OptionsColumn.AllowFocus = false;
        this.clIslemTarih.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.clIslemTarih.OptionsColumn.ReadOnly = true;
        this.clIslemTarih.OptionsFilter.AllowAutoFilter = false;
        this.clIslemTarih.OptionsFilter.AllowFilter = false;
        this.clIslemTarih.Visible = true;
        this.clIslemTarih.VisibleIndex = 0;
        this.clIslemTarih.Width = 175;
        // 
        // clBBakiye
        // 
        this.clBBakiye.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        this.clBBakiye.AppearanceHeader.Options.UseFont = true;
        this.clBBakiye.AppearanceHeader.Options.UseTextOptions = true;
        this.clBBakiye.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.clBBakiye.Caption = "Bakiye";
        this.clBBakiye.FieldName = "Bakiye";
        this.clBBakiye.Name = "clBBakiye";
        this.clBBakiye.OptionsColumn.AllowEdit = false;
        this.clBBakiye.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.clBBakiye.OptionsFilter.AllowAutoFilter = false;
        this.clBBakiye.OptionsFilter.AllowFilter = false;
        this.clBBakiye.Visible = true;
        this.clBBakiye.VisibleIndex = 5;
        this.clBBakiye.Width = 115;
        // 
        // clAciklama
        // 
        this.clAciklama.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9F);
        this.clAciklama.AppearanceCell.Options.UseFont = true;
        this.clAciklama.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        this.clAciklama.AppearanceHeader.Options.UseFont = true;
        this.clAciklama.AppearanceHeader.Options.UseTextOptions = true;
        this.clAciklama.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.clAciklama.Caption = "KDV Alacak ";
        this.clAciklama.FieldName = "Aciklama";
        this.clAciklama.Name = "clAciklama";
        this.clAciklama.OptionsColumn.AllowEdit = false;
        this.clAciklama.OptionsColumn.AllowFocus = false;
        this.clAciklama.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.clAciklama.OptionsColumn.ReadOnly = true;
        this.clAciklama.OptionsFilter.AllowAutoFilter = false;
        this.clAciklama.OptionsFilter.AllowFilter = false;
        this.clAciklama.Visible = true;
        this.clAciklama.VisibleIndex = 1;
        this.clAciklama.Width = 154;
        // 
        // panelControl4
        // 
        this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelControl4.Controls.Add(this.uBorcTop);
        this.panelControl4.Controls.Add(this.label8);
        this.panelControl4.Controls.Add(this.uOdemeTop);
        this.panelControl4.Controls.Add(this.label5);
        this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelControl4.Location = new System.Drawing.Point(0, 411);
        this.panelControl4.Name = "panelControl4";
        this.panelControl4.Size = new System.Drawing.Size(796, 31);
        this.panelControl4.TabIndex = 2;
        // 
        // ReportForm23
        // 
        this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.ClientSize = new System.Drawing.Size(796, 479);
        this.Controls.Add(this._urunGc);
        this.Controls.Add(this.panelControl4);
        this.Controls.Add(this.panel2);
        this.Controls.Add(this.panel1);
        this.Name = "ReportForm23";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Döviz Cari Hareketleri";
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Load += new System.EventHandler(this.CekHareketleriForm_Load);
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.uCariAdi.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.uParaBirimAr.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.uBorcTop.Properties)).EndInit();
        this.panel2.ResumeLayout(false);
        this.panel3.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.uOdemeTop.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._urunGc)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._urunGv)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
        this.panelControl4.ResumeLayout(false);
        this.panelControl4.PerformLayout();
        this.ResumeLayout(false);
    }

    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Panel panel3;
    private DevExpress.XtraGrid.GridControl _urunGc;
    private DevExpress.XtraGrid.Views.Grid.GridView _urunGv;
    private System.Windows.Forms.Label label1;
    private DevExpress.XtraEditors.TextEdit uParaBirimAr;
    private DevExpress.XtraEditors.SimpleButton btnCikis;
    private System.Windows.Forms.Label label2;
    private DevExpress.XtraEditors.LookUpEdit uCariAdi;
    private System.Windows.Forms.Label label9;
    private DevExpress.XtraEditors.DateEdit dateEdit2;
    private System.Windows.Forms.Label label7;
    private DevExpress.XtraEditors.DateEdit dateEdit1;
    private DevExpress.XtraGrid.Columns.GridColumn clTarih;
    private DevExpress.XtraGrid.Columns.GridColumn clBorc;
    private DevExpress.XtraGrid.Columns.GridColumn clBAlacakNormal;
    private DevExpress.XtraGrid.Columns.GridColumn clBAlacakKdvDahil;
    private DevExpress.XtraGrid.Columns.GridColumn clIslemTarih;
    private DevExpress.XtraGrid.Columns.GridColumn clAciklama;
    private DevExpress.XtraEditors.TextEdit uOdemeTop;
    private DevExpress.XtraEditors.TextEdit uBorcTop;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label8;
    private DevExpress.XtraGrid.Columns.GridColumn clHareketTarih;
    private DevExpress.XtraEditors.SimpleButton btnSelect;
    private DevExpress.XtraEditors.SimpleButton btnHesapDokumu;
    private DevExpress.XtraEditors.PanelControl panelControl4;
    private DevExpress.XtraEditors.SimpleButton btnPrint;
    private DevExpress.XtraEditors.SimpleButton btnExcel;
    private DevExpress.XtraGrid.Columns.GridColumn clBBakiye;

    #endregion
}

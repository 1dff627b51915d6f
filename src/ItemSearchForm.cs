/*
 * Lists sales from leia_venda for a date period, optionally narrowed to one seller and one payment
 * type, with a status code computed in SQL for each row, and shows seller totals below the grid.
 * Any change to the dates, seller or payment filter, and the search button, all call RefreshGrid.
 * RefreshGrid rebuilds the query, rebinds the grid, restores the selected row, recomputes totals
 * through UpdateTotals when a seller is chosen, and finally calls ApplyPermissions. Each query
 * method replaces the shared executor with a new QueryExecutor over the shared database. The print
 * button and the grid link open RecordEditForm9 for the selected sale only when its status is 2 or
 * 3.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;

public sealed partial class ItemSearchForm : XtraForm {
    /// <summary>
    /// Totals written only by UpdateTotals and then copied into the movement and total boxes.
    /// </summary>
    double taxTotal = 0;
    double productsTotal = 0;
    double extraTotal = 0;
    double netTotal = 0;

    /// <summary>
    /// database is taken from SettingsStore.Current in the constructor, before any query runs.
    /// </summary>
    PostgresDatabase database;
    QueryExecutor executor;

    System.ComponentModel.IContainer components = null;

    public ItemSearchForm() {
        InitializeComponent();
        database = SettingsStore.Current;
        UiHelpers.LoadSimpleLookUp(sellerLookUp, database, executor);
        UiHelpers.FillComboChoices(paymentCombo);
        // The first refresh runs before Load sets the dates, so the date editors are still null
        // here and Convert.ToDateTime turns them into DateTime.MinValue.
        RefreshGrid();
        ApplyPermissions();
    }

    /// <summary>
    /// Reads the current user's profile, then that profile's rows for action 35. Any nonzero
    /// FillTable result, or a missing profile, leaves the buttons as they are. It runs last in
    /// RefreshGrid so it can switch off the print button that RefreshGrid has just enabled.
    /// </summary>
    private void ApplyPermissions() {
        string s1 = AppSettings.UserId;
        string query = "";
        DataTable dt = null;

        executor = new QueryExecutor(database);

        query = "select * from leia_perfil where idusuario=" + s1;
        executor.SetCommandText(query);
        int resp = executor.FillTable("RD", ref dt);
        if (resp > 0) { return; }

        if (dt == null || dt.Rows.Count == 0) return; // Erro de SQL, usuário sem nenhum tipo de informação

        DataRow dr = dt.Rows[0];
        string s2 = AppUtilities.ToStringOrEmpty(dr["idperfil"]);
        query = "select * from leia_acaoperfil where idperfil='" + s2 + "' and idacao=35";
        executor.SetCommandText(query);
        resp = executor.FillTable("RD", ref dt);
        if (resp > 0) { return; }
        if (dt == null) return; // Erro de SQL, usuário sem nenhum tipo de informação

        // For each action row, a false idperfil value disables the closing button, and a false
        // exclusao value disables printing and hides the grid's open-link column.
        foreach (DataRow dr1 in dt.Rows) {
            bool l1 = false, l3 = false;
            l1 = AppUtilities.ToBoolOrFalse(dr1["idperfil"]);
            l3 = AppUtilities.ToBoolOrFalse(dr1["exclusao"]);

            if (!l1) this.closingButton.Enabled = false; // Fechar
            if (!l3) { this.printButton.Enabled = false; this.editColumn.Visible = false; } // Imprimir

        }
    }

    private void ItemSearchForm_Load(object sender, EventArgs e) {
        // The range runs from midnight on the first day of the current month to one millisecond
        // before the next month begins, which is the last instant of this month.
        DateTime today = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        DateTime endday = today.AddMonths(1).AddMilliseconds(-1);

        // Setting the dates changes EditValue, so each of these two assignments raises its
        // EditValueChanged handler, and each handler calls RefreshGrid.
        fromDate.DateTime = today;
        untilDate.DateTime = endday;

        AppUtilities.ApplyColumnMask(totalColumn);
        AppUtilities.ApplyColumnMask(feeColumn);

        totalEdit.EditValue = 0m;
        movementEdit.EditValue = 0m;
        AppUtilities.ApplyTextEditMask(totalEdit);
        AppUtilities.ApplyTextEditMask(movementEdit);
    }

    /// <summary>
    /// Sums taxaserv for the chosen seller over the period, leaving out cancelled and withdrawn
    /// sales. The product and extra figures come from the grid's footer sums, not from SQL.
    /// Example: products 100, extra 10 and tax 5 put 5 in the movement box and 95 in the total box.
    /// </summary>
    private void UpdateTotals() {
        DataTable dt1 = null;
        executor = new QueryExecutor(database);

        string vendedor = Convert.ToString(sellerLookUp.EditValue).Replace("'", "''");
        // The bounds run from one second after midnight on the start day to 23:59:59 on the end
        // day.
        string query = "SELECT sum(taxaserv) as taxa, sum(desconto) as desconto FROM leia_venda" +
            " AS venda WHERE " +
            "(vendedor='" + vendedor + "') " +
            "AND (entrada >= '" + string.Format("{0:yyyy-MM-dd}", Convert.ToDateTime(fromDate.EditValue)) + " 00:00:01') " +
            "AND (entrada <= '" + string.Format("{0:yyyy-MM-dd}", Convert.ToDateTime(untilDate.EditValue)) + " 23:59:59') " +
            "AND (cancelado = 'f' AND retirar = 'f');";
        executor.SetCommandText(query);
        int resp = executor.FillTable("RD", ref dt1);

        if (resp > 0) { return; }
        DataRow linha = dt1.Rows[0];
        this.taxTotal = AppUtilities.ToDoubleOrZero(linha["taxa"]);
        // These read the Sum footer summaries set up on the vlrtotal and acrescimo columns of the
        // grid.
        this.productsTotal = Convert.ToDouble(this.salesView.Columns["vlrtotal"].SummaryText);
        this.extraTotal = Convert.ToDouble(this.salesView.Columns["acrescimo"].SummaryText);

        this.netTotal = this.productsTotal - this.extraTotal;

        this.movementEdit.EditValue = this.taxTotal;
        this.totalEdit.EditValue = this.taxTotal + this.netTotal;

    }

    /*
    * evento para popular os dados do gridcontrol de acordo com os parametros de pesquisa nos campos de filtro para fazer a consulta os datasets nas tabelas da de acordo com a condição.
    * */
    public void RefreshGrid() {

        if (database.GetConnection() == null) System.Windows.Forms.MessageBox.Show("Conexão ao Banco esta nula", "Consulta auditoria", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

        // Passou aqui então tem conexão com o banco de dados...
        else {
            executor = new QueryExecutor(database);

            string operador = Convert.ToString(sellerLookUp.EditValue).Replace("'", "''");
            string pagamento = Convert.ToString(paymentCombo.EditValue).Replace("'", "''");

            // stvenda is chosen by the first CASE branch that matches, with h being the integer
            // read from substring(atraso,0,3). Empty atraso gives 1. An h of 24 or more on a sale
            // not withdrawn gives 6. A printed sale gives 2. A withdrawn, uncancelled sale gives
            // (24-h)+22, so h=10 gives 36. A cancelled sale gives 5. Any other sale gives
            // (24-h)+5, so h=10 gives 19. A NULL result becomes 2.
            string query = "SELECT venda.*, coalesce(CASE WHEN atraso = '' THEN cast(1 as INTEGER) ELSE  " +

                "CASE WHEN (cast(substring(atraso,0,3) as INTEGER) >=24 and retirar= false) THEN  " +
                "cast(6 as INTEGER) " +

                "ELSE  " +
                "CASE WHEN impresso = 't' THEN " +
                "cast(2 as INTEGER) " +

                "ELSE  " +
                "CASE WHEN (cancelado= false and retirar = true) THEN " +
                "cast(((cast(substring(atraso,0,3) as INTEGER)-24)*-1)+22 as INTEGER) " +

                "ELSE  " +
                "CASE WHEN cancelado = true THEN " +
                "cast(5 as INTEGER) " +
                "ELSE " +
                "cast(((cast(substring(atraso,0,3) as INTEGER)-24)*-1)+5 as INTEGER) " +
                "END " +
                "END " +
                "END " +
                "END " +
                "END " +
                ",cast(2 as INTEGER)) as stvenda " +

                " FROM leia_venda AS venda";

            string periodo = "(entrada BETWEEN '" + string.Format("{0:yyyy-MM-dd}", Convert.ToDateTime(fromDate.EditValue)) + " 00:00:01'" +
                " AND '" + string.Format("{0:yyyy-MM-dd}", Convert.ToDateTime(untilDate.EditValue)) + " 23:59:59')";

            // Convert.ToString turns a null editor value into an empty string, so an unset seller
            // or payment drops that condition. The four branches cover each combination.
            if (operador == string.Empty && pagamento == string.Empty) {
                query = query + " WHERE " + periodo;
            } else if (pagamento == string.Empty) {
                query = query + " WHERE (vendedor='" + operador + "') AND " + periodo;
            } else if (operador == string.Empty) {
                query = query + " WHERE (pagamento='" + pagamento + "') AND " + periodo;
            } else {
                query = query + " WHERE (vendedor='" + operador + "') AND (pagamento='" + pagamento + "') AND " + periodo;
            }
            // Added to every branch, so only sales that are neither cancelled nor withdrawn are
            // listed.
            query += " AND (cancelado = 'f' AND retirar = 'f');";

            executor.SetCommandText(query);
            DataTable dt = null;
            int resp = executor.FillTable("RD", ref dt);

            if (resp > 0) {
                return;
            }

            if (dt.Rows.Count == 0) {
                this.printButton.Enabled = false;
            } else {
                this.printButton.Enabled = true;
            }

            // Keeps the previously selected row handle. On the first fill, GetSelectedRows returns
            // an empty array, indexing it throws, and row 0 is used instead.
            int f = -1;
            try {
                f = this.salesView.GetSelectedRows()[0];
            } catch (Exception) {
                f = 0; // selecione a primeira vez que popular o campo...
            }

            this.salesView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            this.salesView.OptionsSelection.MultiSelect = true;

            this.salesGrid.DataSource = dt;

            this.salesView.ClearSelection();

            this.salesView.SelectRow(f);
            this.salesView.FocusedRowHandle = f;

            // Totals are seller-specific, because UpdateTotals filters on vendedor. With no seller
            // chosen, both boxes are reset to 0.
            if (this.sellerLookUp.Text.Equals("")) {
                this.movementEdit.EditValue = 0;
                this.totalEdit.EditValue = 0;
            } else {
                UpdateTotals();
            }

            // ajusta o status do botão para alteração do caixa...
            ApplyPermissions();
        }
    }

    private void exitButton_Click(object sender, EventArgs e) {
        this.Close();
    }
    /// <summary>
    /// Acts on the first selected row only. An empty grid makes the lookups throw, and the method
    /// then returns quietly.
    /// </summary>
    private void printButton_Click(object sender, EventArgs e) {
        if (database.GetConnection() == null) System.Windows.Forms.MessageBox.Show("Conexão ao Banco esta nula", Messages.ProductTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        else {
            string idvenda = "";
            string stvenda = "";
            int f = -1;

            try {
                f = this.salesView.GetSelectedRows()[0];
                idvenda = this.salesView.GetRowCellValue(f, "idvenda").ToString();
                stvenda = this.salesView.GetRowCellValue(f, "stvenda").ToString();
            } catch (Exception) { return; } // Grid está vazio, não tem nada para abrir

            // Only status 2 or 3 opens the sale form. When FocusOpenChild returns false, the new
            // form is made a child of the active MDI form and shown. Then the grid is refreshed.
            if (stvenda == "2" || stvenda == "3") {
                RecordEditForm9 tmmfin = new RecordEditForm9(idvenda);
                bool alreadyOpen = AppUtilities.FocusOpenChild(tmmfin, this);
                if (!alreadyOpen) { tmmfin.MdiParent = Form.ActiveForm; tmmfin.Show(); }
            } else {
                System.Windows.Forms.MessageBox.Show("Venda: " + stvenda + " não esta disponível para reimpressão.", Messages.ProductTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            RefreshGrid();
        }
    }
    /// <summary>
    /// The grid's open-link cell reuses the print-button logic for the selected row.
    /// </summary>
    private void openLink_Click(object sender, EventArgs e) {
        this.printButton_Click(sender, e);
    }

    private void fromDate_EditValueChanged(object sender, EventArgs e) {
        this.RefreshGrid();
    }

    private void untilDate_EditValueChanged(object sender, EventArgs e) {
        this.RefreshGrid();
    }

    private void paymentCombo_SelectedIndexChanged(object sender, EventArgs e) {
        this.RefreshGrid();
    }

    private void sellerLookUp_EditValueChanged(object sender, EventArgs e) {
        this.RefreshGrid();
    }

    private void closingButton_Click(object sender, EventArgs e) {
        // Opens RecordEditForm9 without a sale id, through the same open-or-focus helper.
        RecordEditForm9 tmmfin = new RecordEditForm9();
        bool alreadyOpen = AppUtilities.FocusOpenChild(tmmfin, this);
        if (!alreadyOpen) { tmmfin.MdiParent = Form.ActiveForm; tmmfin.Show(); }
    }

    private void searchButton_Click(object sender, EventArgs e) {
        this.RefreshGrid();
    }

    /// <summary>
    /// Suppresses the grid's built-in context menus.
    /// </summary>
    private void salesView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) { e.Allow = false; }

    protected override void Dispose(bool disposing) { if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing); }
}

/*
 * Lets the user pick one of two sales report layouts, filter them by period, product and a pair of
 * text fields, and then preview or open the report. On load, the list box is filled and the date
 * editors are set to the current month. Clicking Abrir or Imprimir runs preparar_relatorio, which
 * clears the shared dsDataSet, builds a view query with an optional where clause, runs it and
 * appends a company-profile table. The data set then goes to ReportHelper together with a file
 * path built from the selected item's text, so that text must match both the switch cases and a
 * report file name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed partial class ReportForm22 : DevExpress.XtraEditors.XtraForm {
     /// <summary>
     /// Holds the tables handed to the report; preparar_relatorio clears it on each run, so tables
     /// from an earlier run do not pile up.
     /// </summary>
     DataSet dsDataSet = new DataSet("DataBase1");
    QueryExecutor nc;
    PostgresDatabase conexao;
    LookUpBinder lookUpBinder;
    ReportHelper data;
    Database abrirarquivos = new Database();


    /// <summary>
    /// Set by visualizar and read by carregar_dados_empresa for the period text, so visualizar has
    /// to run first; if no switch case matches, these keep their earlier values.
    /// </summary>
    DateTime periodo_inicial;
    DateTime periodo_final;
    DateTime data_inicial;
    DateTime data_final;

    public ReportForm22() {

        InitializeComponent();
        this.conexao = SettingsStore.Current;

        this.nc = new QueryExecutor(SettingsStore.Current);
        this.lookUpBinder = new LookUpBinder(this.conexao);
        this.data = new ReportHelper();


    }
    private void venda_porProduto_Load(object sender, EventArgs e) {

        carregar_dados_combobox();
        this.lookUpBinder.LoadLookUpWithDisplayRowAlt(this.lkpCodigoProduto);
        this.lookUpBinder.LoadLookUpWithDisplayRowAlt(this.lkpDescricaoProduto);
        this.lkpCodigoProduto.EditValue = "";
        this.lkpDescricaoProduto.EditValue = "";

        // On 15 March, for example, the start is 1 March 00:00 and the end is 1 April minus 1 ms,
        // which is 31 March 23:59:59.999.
        DateTime data_inicial = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        DateTime data_final = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        data_final = data_final.AddMonths(1).AddMilliseconds(-1);

        this.dtPeriodoInicial.EditValue = data_inicial;
        this.dtPeriodoFinal.EditValue = data_final;

    }

    void carregar_dados_combobox() {

        // The item text works as a key: preparar_relatorio switches on it and the click handlers
        // build the report file name from it. Image index 0 is the only image in imageCollection1.
        lbxListBox.Items.Add("Venda X Produto X Cliente X Funcionário X Data", 0);
        lbxListBox.Items.Add("Venda X Produto X Cliente X Data", 0);
    }

    void nao_anulado() {


    }

    string nao_anulado_por_cliente_por_funcionario() {
        string query = string.Empty;
        string filtro = getComponentesAlployed();
        query = "select * from BD_PEIXE.v_cupom_por_pro_per_cli_por_fun";
        // With no filter criteria the query has no where clause and selects the whole view.
        if (filtro != string.Empty) {
            query += " where " + filtro;
        }

        string resul = query;

        return resul;
    }

    string nao_anulado_por_cliente() {
        string query = string.Empty;
        string filtro = getComponentesAlployed();
        query = "select * from BD_PEIXE.v_cupom_por_pro_per_cli";
        if (filtro != string.Empty) {
            query += " where " + filtro;
        }

        string resul = query;

        return resul;
    }

    string getComponentesAlployed() {
        string query = string.Empty;

        // A fragment is added only when both editors of a pair have text; if either is blank, that
        // pair is skipped. The two fragments are joined directly, with nothing added between them.
        bool testNotNull =
              (this.lkpCodigoProduto.Text.Trim().Equals(string.Empty)
           || this.lkpDescricaoProduto.Text.Trim().Equals(string.Empty));
        if (!testNotNull) {
            query += StringTable.bju(-4057106);
        }
        testNotNull =
            (this.txtDescricao.Text.Trim().Equals(string.Empty)
         || this.txtLucroBruto.Text.Trim().Equals(string.Empty));
        if (!testNotNull) {
            query += StringTable.bju(-4057554);
        }


        string result = query;
        return result;
    }

    void visualizar(string query) {

        periodo_inicial = this.dtPeriodoInicial.DateTime;
        periodo_final = this.dtPeriodoFinal.DateTime;


        // All six parameters are added every time, whether or not the filter fragments refer to
        // them.
        nc.SetCommandText(query);
        nc.AddParameter("pa_data_inicial", this.periodo_inicial);
        nc.AddParameter("pa_data_final", this.periodo_final);
        nc.AddParameter("pa_descricao", this.txtDescricao.EditValue);
        nc.AddParameter("pa_lucro", this.txtLucroBruto.EditValue);
        nc.AddParameter("pa_cod_produto", this.lkpCodigoProduto.EditValue);
        nc.AddParameter("pa_desc_produto", this.lkpDescricaoProduto.EditValue);

        DataTable dSet1 = null;
        
           long dsql = nc.FillTable("pa_sql_s_lista_vendas", ref dSet1);
           
       
        // The result table joins the data set only when FillTable returns zero or less.
        if (dsql <= 0) {
            dsDataSet.Tables.Add(dSet1);
        }
    }

    void carregar_dados_empresa() {
        nc.SetCommandText(StringTable.bju(-3975770));
        DataTable dtEmpresa = null;
        nc.FillTable(StringTable.bju(-3975795), ref dtEmpresa);

        ProfileTable perfil = new ProfileTable();
        // Reads only the first row of the result and copies its fields into ProfileTable cells,
        // adding the period text built from the two stored dates.
        DataRow linha = dtEmpresa.Rows[0];
        string periodo = StringTable.bju(-3954318) + periodo_inicial.ToString(StringTable.bju(-3954333))
            + StringTable.bju(-3954350) + periodo_final.ToString(StringTable.bju(-3954333));

        perfil.SetCellText(StringTable.bju(-3955100), AppUtilities.ToStringOrEmpty(linha[StringTable.bju(-3992728)]));
        perfil.SetCellText(StringTable.bju(-3955127), AppUtilities.ToStringOrEmpty(linha[StringTable.bju(-3954360)]));
        perfil.SetCellText(StringTable.bju(-3955013), AppUtilities.ToStringOrEmpty(linha[StringTable.bju(-3954363)]));
        perfil.SetCellText(StringTable.bju(-3955019), AppUtilities.ToStringOrEmpty(linha[StringTable.bju(-3954249)]));
        perfil.SetCellText(StringTable.bju(-3955033), AppUtilities.ToStringOrEmpty(linha[StringTable.bju(-3954270)]));
        perfil.SetCellText(StringTable.bju(-3955043), AppUtilities.ToStringOrEmpty(linha[StringTable.bju(-3954280)]));
        perfil.SetCellText(StringTable.bju(-3955064), AppUtilities.ToStringOrEmpty(linha[StringTable.bju(-3954281)]));
        perfil.SetCellImage(StringTable.bju(-3955066), AppUtilities.ToImageOrNull(linha[StringTable.bju(-3954304)]));
        perfil.SetCellText(StringTable.bju(-3954963), periodo);

        dtEmpresa = perfil.GetTable();
        dsDataSet.Tables.Add(dtEmpresa);
    }

    void preparar_relatorio() {
        if (this.lbxListBox.SelectedIndex != -1) {
            // When the name matches neither case, only the profile table ends up in the data set.
            dsDataSet.Tables.Clear();
            string nome_relatorio = ((object)this.lbxListBox.SelectedItem).ToString();
            switch (nome_relatorio) {
                case "Venda X Produto X Cliente X Funcionário X Data":
                    visualizar(nao_anulado_por_cliente_por_funcionario());
                    break;
                case "Venda X Produto X Cliente X Data":
                    visualizar(nao_anulado_por_cliente());
                    break;
            }
            carregar_dados_empresa();
        }
    }

    private void lkpCliente_EditValueChanged(object sender, EventArgs e) {
        // Copies the code lookup's value into the description lookup so that both show the same
        // key.
        this.lkpDescricaoProduto.EditValue = this.lkpCodigoProduto.EditValue;
    }
    private void cmdPesquisarPorCodigo_Click(object sender, EventArgs e) {
        this.data.SetEditValueByKey(this.lkpCodigoProduto, StringTable.bju(-3955661));
        this.lkpDescricaoProduto.EditValue = lkpCodigoProduto.EditValue;
    }
    private void lkpDescricaoCliente_EditValueChanged(object sender, EventArgs e) {
        // Mirrors txtDescricao into txtLucroBruto, so a value typed there fills both fields that
        // the second filter pair checks.
        this.txtLucroBruto.EditValue = this.txtDescricao.EditValue;
    }
    private void cmdPesquisarPorDucao_Click(object sender, EventArgs e) {
        this.data.SetEditValueByCode(this.txtDescricao, StringTable.bju(-3955610));
        this.txtLucroBruto.EditValue = this.txtDescricao.EditValue;
    }

    private void cmdPesquisarPorCod_Click(object sender, EventArgs e) {
        // Only txtLucroBruto is set here; nothing is copied back into txtDescricao.
        this.data.SetEditValueByCode(this.txtLucroBruto, StringTable.bju(-3955610));
    }

    private void cmdPesquisaProduto_Click(object sender, EventArgs e) {
        this.data.SetEditValueByKey(this.lkpDescricaoProduto, StringTable.bju(-3955661));
    }

    void cmdXML_Click(object sender, EventArgs e) {
        if (this.lbxListBox.SelectedIndex != -1) {
            // The item text is read before preparation, and the report path is built from it.
            string nome_buffer_relatorio = ((object)this.lbxListBox.SelectedItem).ToString();
            preparar_relatorio();
            // The report file path is the startup folder, then Assets, then the selected item
            // text, then the AppSettings.ReportFileExtension suffix.
            ReportHelper.ShowReportPreview(Application.StartupPath + "\\Assets\\" + nome_buffer_relatorio + AppSettings.ReportFileExtension, this.dsDataSet);
        }
    }

    void cmdEXCEL_Click(object sender, EventArgs e) {
        if (this.lbxListBox.SelectedIndex != -1) {
            string nome_buffer_relatorio = ((object)this.lbxListBox.SelectedItem).ToString();
            preparar_relatorio();
            // Runs the same preparation as cmdXML_Click; only the ReportHelper call that receives
            // the data set is different.
            ReportHelper.OpenReportForm(Application.StartupPath + "\\Assets\\" + nome_buffer_relatorio + AppSettings.ReportFileExtension, this.dsDataSet);
        }
    }

    private void cmdSair_Click(object sender, EventArgs e) {
        this.Close();
    }
}

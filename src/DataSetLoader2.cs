/*
 * Loads service records and their components from a database file found under the given path. An
 * ATTACH DATABASE command names that file under the alias Tecnico_1_gdb, which both queries then
 * read through the shared query executor. The two filled tables go into one reused DataSet that is
 * returned to the caller.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Data;
using Npgsql;

sealed class DataSetLoader2
{
    PostgresDatabase database;
    QueryExecutor queryExecutor;

    #region "Variáveis"
    string databasePath = string.Empty;                              //CaminhoBd
    /// <summary>
    /// This field is reused across calls; LoadDataSet empties it first, so each call returns the
    /// same instance holding fresh tables.
    /// </summary>
    DataSet generalDataSet = new DataSet("Dataset Geral - TI");            //Sql Geral
    DataSet materialsDataSet = new DataSet("Dataset Geral - TI Materiais");  //Sql Materiais
    DateTime currentDate = DateTime.Now;                            //Data   
    #endregion

    public DataSetLoader2(string path)
    {
        database = SettingsStore.Current;
        queryExecutor = new QueryExecutor(SettingsStore.Current);
        databasePath = path;
    }

    public DataSet LoadDataSet()
    {
        // Relations are cleared before tables so no relation still refers to a table being
        // removed.
        generalDataSet.Relations.Clear();
        generalDataSet.Tables.Clear();
        materialsDataSet.Relations.Clear();
        materialsDataSet.Tables.Clear();
        System.Data.DataTable mainTable = null;
        System.Data.DataTable componentsTable = null;
        string attachCommand = string.Empty;
        // Single quotes are doubled so the path stays one SQL literal, e.g. C:\O'Hara\ gives
        // 'C:\O''Hara\Tecnico.db_1_db'. The file name is appended directly, so the path needs its
        // trailing separator; a null path leaves only the file name.
        attachCommand = @"ATTACH DATABASE '" + (databasePath ?? string.Empty).Replace("'", "''") + @"Tecnico.db_1_db' as Tecnico_1_gdb;";
        queryExecutor.SetCommandText(attachCommand);
        // IfNull puts defaults in place of missing values, so those columns come back without
        // nulls; rows are ordered by DataPlan.
        queryExecutor.FillTable(@"SELECT CodSupTec, IfNull(CodPrioridade, 'Limite Tecnico') As CodPrioridade, CodCmpt, CodProjProd, CodOS, CodOperadorFunc, CodAnexo, CodAnexo2, CodAnexo3, CodAnexo4, CodAnexo5, IfNull(Titulo, 'Limite Tecnico') As Titulo, IfNull(DtSolic, '1900-01-01 00:00:00') As DtSolic, DtPrevAten, DtLimiteAten, DtAtendimento, DtCancelamento, DtConclusao, HoraConclusao, DtValidacao, QtdTempoReal, ReqPrincipal, Localizacao, IfNull(NomeCmpt , 'Limite Tecnico') As NomeCmpt, IfNull(RequerFisicamente , 'Limite Tecnico') As RequerFisicamente, IfNull(CriadoPor , 'Limite Tecnico') As CriadoPor, Executor, IfNull(Erro, 0) As Erro, IfNull(NomeDepto, 'Limite Tecnico') As NomeDepto, NomePrior, Prioridade, IfNull(NomeRCauste, 'Limite Tecnico') As NomeRCauste, IfNull(NomeFamilia, '') As NomeFamilia, RedeEletrica, Obs, ObsCancelamento, MotivoCancelamento, DetalheMotivoCancela FROM Tecnico_1_gdb.DadosRedeAtendimento ORDER BY DataPlan", ref mainTable);
        queryExecutor.SetCommandText(StringTable.bju(-3975770));
        queryExecutor.FillTable(@"SELECT codsupteccmpt, codsuptec, nomecmpt, qtd FROM Tecnico_1_gdb.CmptsManu WHERE CodSupTec > 0 ORDER BY NomeCmpt", ref componentsTable);
        try
        {
            // If adding fails, for example on a null table, the message is shown and the DataSet
            // is still returned, possibly missing tables.
            generalDataSet.Tables.Add(mainTable);
            generalDataSet.Tables.Add(componentsTable);
        }
        catch (Exception)
        {
            MessageBox.Show("Erro ao exibir dados!", "Aviso");
        }
        return generalDataSet;
    }
}

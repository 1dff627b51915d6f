/*
 * Loads rows through QueryExecutor into a DataSet named "PLU" and returns it. A non-blank Rev
 * selects buscarPLUListadoDetallePorPlu; otherwise buscarPLU runs, and both receive Clave as
 * @strCondicion. Two tables are filled and added in order. The same ds instance is cleared and
 * refilled on every call, so a DataSet returned earlier is emptied by the next call.
 */
#region User
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
#endregion

#region Class: CaseDataLoader
sealed class CaseDataLoader
{
    #region Variables
    DataSet ds = new DataSet("PLU");
    DataSet ds2 = new DataSet("PLU Visible");
    DateTime dtm = DateTime.Now;
    readonly PostgresDatabase conexion;
    readonly QueryExecutor con;
    string _clave = string.Empty;
    string _rev = string.Empty;
    #endregion

    #region Constructors
    public CaseDataLoader(string Clave)
    {
        conexion = SettingsStore.Source;
        con = new QueryExecutor(SettingsStore.Source);
        _clave = Clave;
    }

    public CaseDataLoader(string Clave, string Rev)
    {
        conexion = SettingsStore.Source;
        con = new QueryExecutor(SettingsStore.Source);
        _clave = Clave;
        _rev = Rev;
    }
    #endregion

    #region Functions

    public DataSet BuildDataSet()
    {
        // Relations are cleared before tables so the same DataSets can be refilled on each call.
        ds.Relations.Clear();
        ds.Tables.Clear();
        ds2.Relations.Clear();
        ds2.Tables.Clear();

        DataTable dtPluGeneral = null;
        DataTable dtPluVisible = null;

		string nombreSP = string.Empty;

        // A blank Rev counts as absent: the one-argument constructor leaves it empty, and "  "
        // trims to empty, so both run buscarPLU.
        bool esReporteDetallePorPlu = !_rev.Trim().Equals(string.Empty);

        if (!esReporteDetallePorPlu)
        {
			nombreSP = "buscarPLU";
        }
        else
        {
			nombreSP = "buscarPLUListadoDetallePorPlu";
		}


		con.SetCommandText(nombreSP);
		con.AddParameter("@strCondicion", _clave);
		con.FillTable("pRS_1", ref dtPluGeneral); // CONSULTA 1
		// The command text is replaced after the first fill, so the second table comes from a
		// different command.
		con.SetCommandText("pRS_2"); // CONSULTA 2
		con.FillTable("pRS_3", ref dtPluVisible); // CONSULTA 3

        #region dt result set declaration
        // If either Add throws, for example on a null table or one that already belongs to another
        // DataSet, a message is shown and ds is returned holding whatever was added.
        try
        {
            ds.Tables.Add(dtPluGeneral); // SE AGREGA CONSULTA 1
            ds.Tables.Add(dtPluVisible); // SE AGREGA CONSULTA 3
        }
        catch (Exception)
        {
            MessageBox.Show("Hubo un error al mapear los resultados. Intente de nuevo por favor.", "Error!");
            return ds;
        }
        #endregion

        return ds;
    }

    #endregion
}
#endregion

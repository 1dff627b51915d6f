using System;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// Owns one OleDb connection to a file picked for import: an Access database (.mdb/.accdb), an
/// Excel workbook (.xls/.xlsx) or a CSV file (read through the folder that holds it). The provider
/// is picked by the process bitness, as DatabaseConnector does.
/// </summary>
internal sealed class DatabaseConnector2
{
    private OleDbConnection connection = null;
    private string filePath = string.Empty;

    public DatabaseConnector2(string path)
    {
        this.filePath = path;
        this.connection = new OleDbConnection();
    }

    public int Connect()
    {
        return Connect(true);
    }

    /// <summary>
    /// Opens the file; firstRowIsHeader sets HDR for workbooks and CSV files. Returns 0 when the
    /// connection is open and 1 after showing the error.
    /// </summary>
    public int Connect(bool firstRowIsHeader)
    {
        if (this.connection.State == System.Data.ConnectionState.Open)
        {
            this.connection.Close();
        }
        string provider = BitnessDetector.GetBitness() == 64 ? "Microsoft.ACE.OLEDB.12.0" : "Microsoft.Jet.OLEDB.4.0";
        string header = firstRowIsHeader ? "HDR=Yes" : "HDR=No";
        string extension = Path.GetExtension(this.filePath).ToLowerInvariant();
        OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder();
        builder.Provider = provider;
        if (extension == ".csv" || extension == ".txt")
        {
            builder.DataSource = Path.GetDirectoryName(this.filePath);
            builder["Extended Properties"] = "text;" + header + ";FMT=Delimited";
        }
        else if (extension == ".xls")
        {
            builder.DataSource = this.filePath;
            builder["Extended Properties"] = "Excel 8.0;" + header + ";IMEX=1";
        }
        else if (extension == ".xlsx")
        {
            builder.Provider = "Microsoft.ACE.OLEDB.12.0";
            builder.DataSource = this.filePath;
            builder["Extended Properties"] = "Excel 12.0 Xml;" + header + ";IMEX=1";
        }
        else
        {
            builder.DataSource = this.filePath;
        }
        this.connection = new OleDbConnection(builder.ConnectionString);
        try
        {
            this.connection.Open();
            return 0;
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return 1;
        }
    }

    public OleDbConnection GetConnection()
    {
        return this.connection;
    }
}

using System;
using System.Data;
using System.Windows.Forms;

internal abstract partial class ValueBase
{
    private Type valueType;
    public abstract void SetValue(object value);
    public abstract ValueBase CopyFrom(ValueBase source);
    public abstract ValueBase Clone();
}

internal sealed class ByteValue2 : ValueBase
{
    private byte value;
    public byte Value()
    {
        return this.value;
    }

    public void Value(byte value)
    {
        this.value = value;
    }

    public override ValueBase Clone()
    {
        ByteValue2 copy = new ByteValue2();
        copy.Value(this.value);
        copy.SetValueType(this.GetValueType());
        return copy;
    }

    public override object GetBoxedValue()
    {
        return this.Value();
    }

    public override void SetValue(object input)
    {
        if (input is short)
        {
            this.Value((byte) (short) input);
            return;
        }
        else if (input is int)
        {
            this.Value((byte) (int) input);
            return;
        }
        else if (input is long)
        {
            this.Value((byte) (long) input);
            return;
        }
        else if (input is ushort)
        {
            this.Value((byte) (ushort) input);
            return;
        }
        else if (input is uint)
        {
            this.Value((byte) (uint) input);
            return;
        }
        else if (input is ulong)
        {
            this.Value((byte) (ulong) input);
            return;
        }
        else if (input is float)
        {
            this.Value((byte) (float) input);
            return;
        }
        else if (input is double)
        {
            this.Value((byte) (double) input);
            return;
        }

        this.Value(Convert.ToByte(input));
    }

    public override ValueKind3 GetKind() => ValueKind3.Byte;

    public override ValueBase CopyFrom(ValueBase source)
    {
        this.SetValueType(source.GetValueType());
        switch (source.GetKind())
        {
            case ValueKind3.Boolean:
                this.Value(Convert.ToByte(((BooleanHolder) source).GetValue()));
                break;
            case ValueKind3.Byte:
                this.Value(((ByteValue2) source).Value());
                break;
            case ValueKind3.SByte:
                this.Value((byte) ((ByteValue) source).GetValue());
                break;
            case ValueKind3.Integer:
                this.Value((byte) ((IntegerValue) source).GetValue());
                break;
            case ValueKind3.Long:
                this.Value((byte) ((LongValue) source).Value());
                break;
            case ValueKind3.Double:
                this.Value((byte) ((DoubleValue) source).GetValue());
                break;
            case ValueKind3.Convertible:
                this.Value(Convert.ToByte((object) ((ConvertibleHolder) source).GetValue()));
                break;
            case ValueKind3.Short:
                this.Value((byte) ((BoolValue) source).GetValue());
                break;
            case ValueKind3.Single:
                this.Value((byte) ((SingleValueItem) source).GetValue());
                break;
            case ValueKind3.NativeHandle:
                this.Value((byte) (int) ((NativeHandleValue) source).GetHandle());
                break;
            case ValueKind3.NativeUInt:
                this.Value((byte) (uint) ((NativeIntegerValue) source).GetNativeValue());
                break;
            case ValueKind3.Char:
                this.Value((byte) ((CharValue) source).GetValue());
                break;
            case ValueKind3.UInt:
                this.Value((byte) ((UIntValueItem) source).GetValue());
                break;
            case ValueKind3.ULong:
                this.Value((byte) ((UnsignedLongVariant) source).GetValue());
                break;
            case ValueKind3.Object:
                this.Value(Convert.ToByte(((ValueBox) source).GetObject()));
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }

        return this;
    }
}

/// <summary>
/// Clase que maneja la conexión a una base de datos PostgreSQL.
/// </summary>
public sealed partial class PostgresDatabase
{
    #region Atributos

    /// <summary>
    /// Atributo que almacena la ruta a la base datos.
    /// </summary>
    private string database;

    /// <summary>
    /// Atributo que almacena el valor del usuario.
    /// </summary>
    private string user;

    /// <summary>
    /// Atributo que almacena la clave del usuario en Postgres.
    /// </summary>
    private string password;

    /// <summary>
    /// Atributo que almacena la direcion ip para PostgreSQL.
    /// </summary>
    private string server;

    /// <summary>
    /// Atributo que almacena el puerto para PostgreSQL.
    /// </summary>
    private int port;

    /// <summary>
    /// Atributo que permite el acceso a la base de datos.
    /// </summary>
    private Npgsql.NpgsqlConnection conn;

    /// <summary>
    /// Atributo que almacena la cadena de conexión.
    /// </summary>
    private string connectionString = string.Empty;

    #endregion

    #region Constructores
    
    /// <summary>
    /// Método constructor de la clase.
    /// </summary>
    public PostgresDatabase() { }

    /// <summary>
    /// Método constructor de la clase.
    /// </summary>
    public PostgresDatabase(string Base, string user, string pass, string ip, int port)
    {
        this.database = AppSettings.DatabaseNamePrefix + Base;
        this.user = user;
        this.password = pass;
        this.server = ip;
        this.port = port;
        this.connectionString = string.Format(@"Server={0};User id={1};Password={2};Database={3};Port={4}", this.server, this.user, this.password, this.database, this.port);
    }

    public PostgresDatabase(string Base, string user, string pass, string ip, int port, bool IsPath)
    {
        if (IsPath)
        {
            this.database = AppSettings.DatabaseNamePrefix + Base;
        }
        else
        {
            this.database = Base;
        }

        this.user = user;
        this.password = pass;
        this.server = ip;
        this.port = port;
        this.connectionString = string.Format(@"Server={0};User id={1};Password={2};Database={3};Port={4}", this.server, this.user, this.password, this.database, this.port);
    }


    #endregion

    /// <summary>
    /// Método que retorna la conexion a la base de datos.
    /// </summary>
    public Npgsql.NpgsqlConnection GetConnection()
    {
        return this.conn;
    }

    /// <summary>
    /// Metodo que retorna el estado actual de la base de datos.
    /// </summary>
    public int GetConnectionStateCode()
    {
        if (this.conn.State == System.Data.ConnectionState.Open)
        {
            return 1;
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// Metodo que arma y retorna la cadena de conexión.
    /// </summary>
    public string BuildConnectionString()
    {
        this.connectionString = string.Format(@"Server={0};User id={1};Password={2};Database={3};Port={4}", this.server, this.user, this.password, this.database, this.port);
        return this.connectionString;
    }

    public void SetConnectionString(string connectionString)
    {
        this.connectionString = connectionString;
    }

    /// <summary>
    /// Metodo para Conectar a Base de Datos PostgreSQL.
    /// </summary>		
    public int Open2()
    {
        int resultado = -1;

        // Chequeamos si existe una conexión previa en  conn por si existía alguna.
        if (null != this.conn)
        {
            this.conn.Close();
        }

        // Esta es la Cadena de Conexion a Base de Datos.
        string s = this.connectionString;

        // Hacemos un Try Catch para traer la conexión.
        try
        {
            this.conn = new Npgsql.NpgsqlConnection(s);

            // Abrimos la Base de Datos de acuerdo al Parametro.
            this.conn.Open();

            // Asumimos que la conexión se abrió sin problemas por eso enviamos resultado = 0
            resultado = 0;
        }
        // Si existe alguna Excepción de NpgsqlException
        catch (Npgsql.NpgsqlException e)
        {
            // Mostramos el mensaje en Caja de Dialogo con Error
            string mensaje = string.Format(@"ERROR ({0}) Base de Datos {1}.", (e as Npgsql.PostgresException)?.SqlState, e.Message);
            MessageBox.Show(mensaje, @"Conexión", MessageBoxButtons.OK, MessageBoxIcon.Error);

            // Enviamos la variable resultado con Error
            resultado = 10;
        }

        // Retornamos el error.
        return resultado;
    }

    /// <summary>
    /// Metodo que desconecta la Base de datos.
    /// </summary>		
    public void Close2()
    {
        // Intentamos la Desconexion a la Base de datos.
        try
        {
            this.conn.Close();
        }
        // Si existe alguna excepción NpgsqlException
        catch (Npgsql.NpgsqlException exc)
        {
            // Mostramos el Error en Mensaje con Cadena de Error y Lo Mostramos en Pantalla con Caja de Dialogo.
            string msg = string.Format(@"ERROR ({0}) Base de Datos {1}.", (exc as Npgsql.PostgresException)?.SqlState, exc.Message);
            MessageBox.Show(msg, @"Conexión", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    /// <summary>
    /// Metodo que me envia los nombres disponibles en el servidor PostgreSQL.
    /// </summary>		
    public static System.Collections.ArrayList QueryNames(string server, int port, string user, string password, out string msg)
    {
        // Variable system.collections.arrayList alPath que lleva los nombres.
        System.Collections.ArrayList alPath = new System.Collections.ArrayList();

        // La declaramos en -1 indicando que por lo tanto no existe conexión.
        int error = -1;

        // Esta es la Cadena de Conexion a Base de Datos.
        string s = string.Format(@"Server={0};User id={1};Password={2};Port={3}", server, user, password, port);

        Npgsql.NpgsqlConnection Conn;

        // Hacemos un Try Catch para traer la conexión.
        try
        {
            Conn = new Npgsql.NpgsqlConnection(s);

            // Abrimos la conexión.
            Conn.Open();

            // Asumimos que la conexión se abrió sin problemas por eso enviamos el error = 0;
            error = 0;
        }
        // Si existe alguna Excepción
        catch (Exception ex)
        {
            // Armamos el mensaje de error
            string mensaje = string.Format(@"ERROR BASE DE DATOS {0}", ex.Message);
            msg = mensaje;
            
            // Error de Conexión.
            error = 10;

            // Retornamos el Nulo
            return null;
        }

        // Si no existe ninguna Excepción de Error.
        if (error == 0)
        {
            // Creamos un itb que trae los datos de la consulta.
            DataTable itb = new DataTable();

            // Traemos los datos con NpgsqlDataAdapter.
            Npgsql.NpgsqlDataAdapter itbDap = new Npgsql.NpgsqlDataAdapter(@"SELECT table_name FROM information_schema.tables WHERE TABLE_TYPE = 'BASE TABLE' AND TABLE_CATALOG = @catalogo;", Conn);
            itbDap.SelectCommand.Parameters.AddWithValue(@"@catalogo", AppSettings.DatabaseNamePrefix);

            // Pasamos los datos traídos al itb.
            itbDap.Fill(itb);

            // Variable que trae el dato de cada fila actual.
            string actual = string.Empty;

            // Chequeamos si el itb se consiguió distinto de Nulo y continuamos con el chequeo.
            if (itb != null)
            {
                foreach (DataRow fila in itb.Rows)
                {
                    actual = fila[0].ToString();

                    if (actual.Equals(@"sys_config") || actual.Equals(@"SKU_BARRA") || actual.Equals(@"SKU_BAR_OpenSku") || actual.Equals(@"SKU_BAR_verifica"))
                    {
                        continue;
                    }

                    actual = actual.Substring(3);
                    alPath.Add(actual);
                }
            }
        }

        // Retornamos "No Hay Error"
        msg = string.Empty;

        // Desconectamos la conexión.
        Conn.Close();
        Conn = null;

        // Retornamos los nombres en nuestro alPath.
        return alPath;
    }
}

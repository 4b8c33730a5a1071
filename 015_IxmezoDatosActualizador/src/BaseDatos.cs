/*
 * Wraps one shared MySQL connection and an optional distributed transaction behind a singleton
 * reached with Get. Connection settings and transaction state live in static fields, so every
 * caller in the process shares one transaction. Most query methods call IniciarConexion, run a
 * stored procedure as "CALL name(@p0,...)" with parameters bound by position, then call
 * CerrarConexion. IniciarConexion opens a fresh connection only when no transaction is active, and
 * CerrarConexion closes it only then. Between IniciarTransaccion and ConfirmarTransaccion or
 * CancelarTransaccion, all commands share the one enlisted connection. Failures are rethrown as
 * BaseDatosException, whose constructor rolls back any transaction and closes the connection.
 */
using System;
using System.Data;
using System.Transactions;
using System.Threading;
using System.Globalization;

using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Actualizador
{
    public class BaseDatos
    {
        /// <summary>
        /// Set by IniciarTransaccion and cleared to null by ConfirmarTransaccion or
        /// CancelarTransaccion after Commit or Rollback and Dispose.
        /// </summary>
        private static CommittableTransaction Transaccion;
        /// <summary>
        /// True from the moment a transaction is enlisted until it is committed or rolled back;
        /// while true, IniciarConexion keeps Conexion instead of reconnecting and CerrarConexion
        /// leaves it open.
        /// </summary>
        private static Boolean TransaccionIniciada = false;
        /// <summary>
        /// Raised while IniciarTransaccion opens and enlists the connection and lowered once both
        /// succeed; if either step throws, it stays true.
        /// </summary>
        private static Boolean IntentarIniciarTransaccion = false;
        /// <summary>
        /// Settings saved by Set or Conectar and reused by the parameterless Conectar, which
        /// IniciarConexion calls for each operation outside a transaction.
        /// </summary>
        private static string _sentenciaSQL, _user, _pass, _servidor, _db;
        private static uint _puerto;

        public MySqlConnection ConexionTemporal = null;
        /// <summary>
        /// The connection every command uses; null when disconnected. Conectar replaces it and
        /// Desconectar closes it and sets it back to null.
        /// </summary>
        public MySqlConnection Conexion = null;
        /// <summary>
        /// Set false before each attempt to create and open a connection and true only after Open
        /// succeeds.
        /// </summary>
        public Boolean ConexionValida = false;

        /// <summary>
        /// Private, so other code reaches the instance through Get instead of constructing one.
        /// </summary>
        private BaseDatos() { }

        /// <summary>
        /// Returns Singleton&lt;BaseDatos&gt;.Instancia; the query methods reach Conexion through
        /// this call.
        /// </summary>
        public static BaseDatos Get()
        {
            return Singleton<BaseDatos>.Instancia;
        }

        /// <summary>
        /// Closes Conexion only when it is Open, first resetting the audit user variables to 0 with
        /// SetVariables on that session. A null connection, or one in any other state, is left as
        /// is.
        /// </summary>
        public void Desconectar() 
        {
            try
            {
                if (Conexion != null)
                {
                    if (Conexion.State.Equals(System.Data.ConnectionState.Open))
                    {
                        SetVariables();

                        Conexion.Close();
                        Conexion = null;
                    }
                }
            }
            catch (Exception eManejado)
            {
                // Conexion is cleared before the exception is built because BaseDatosException's
                // constructor calls Desconectar again; with Conexion null that nested call does
                // nothing, and the failing connection is disposed here instead.
                var abierta = Conexion;
                Conexion = null;
                if (abierta != null) { abierta.Dispose(); }

                throw new BaseDatosException(eManejado.Message);
            }
        }

        /// <summary>
        /// Only stores the settings for a later parameterless Conectar or IniciarConexion; no
        /// connection is opened and nothing is validated. The fields are static, so the values
        /// apply to every caller.
        /// </summary>
        public void Set(string servidor, uint puerto, string db, string user, string pass)
        {
            try
            {
                _servidor = servidor;
                _puerto = puerto;
                _db = db;
                _user = user;
                _pass = pass;
            }
            catch (Exception eManejado)
            {
                throw new BaseDatosException(eManejado.Message);
            }
        }

        /// <summary>
        /// Changes only the database name; the next connection opened through Conectar() uses it,
        /// while a connection already open keeps its database.
        /// </summary>
        public void Set(string db)
        {
            try
            {
                _db = db;
            }
            catch (Exception eManejado)
            {
                throw new BaseDatosException(eManejado.Message);
            }
        }

        /// <summary>
        /// Saves the settings first, so they stay stored even when the open fails and a later
        /// Conectar() retries the same values; then opens a new connection from the string built by
        /// CadenaConexion.
        /// </summary>
        public void Conectar(string servidor, uint puerto, string db, string user, string pass)
        {
            try
            {
                _servidor = servidor;
                _puerto = puerto;
                _db = db;
                _user = user;
                _pass = pass;

                // A connection in any state but Closed makes this call fail. The thrown
                // BaseDatosException is caught by the generic handler below, and its constructor
                // has already run Desconectar, so the caller ends with Conexion null.
                if (Conexion != null && !Conexion.State.Equals(ConnectionState.Closed))
                { throw new BaseDatosException("La conexión ya se encuentra abierta."); }

                ConexionValida = false;

                Conexion = new MySqlConnection(CadenaConexion(_servidor, _puerto, _db, _user, _pass));
                Conexion.Open();
                ConexionValida = true;
            }
            catch (DataException)
            {
                // Open threw, so Conexion holds the failed object; it is disposed and cleared
                // before the exception is built, for the same reason as in Desconectar.
                Conexion.Dispose();
                Conexion.ConnectionString = "";
                Conexion = null;

                throw new BaseDatosException("Error al conectarse a la base de datos --> " + _servidor + ":" + _puerto);
            }
            catch (MySqlException eFilaveSQL)
            {
                // Failures reported by the connector, such as a rejected login, come here; the
                // message adds the connector's own text to a hint about user name and password.
                Conexion.Dispose();
                Conexion.ConnectionString = "";
                Conexion = null;

                throw new BaseDatosException("La conexión con el servidor de base de datos no se pudo realizar." + Environment.NewLine +
                    "[ El nombre de usuario y/o contraseña podrían estar incorrectos ] " + Environment.NewLine + "[ " + eFilaveSQL.Message + " ]");
            }
            catch (Exception eManejado)
            {
                // Conexion can still be null here when the failure came before the new
                // MySqlConnection was assigned, so it is checked before Dispose.
                if (Conexion != null)
                {
                    Conexion.Dispose();
                    Conexion.ConnectionString = "";
                }
                Conexion = null;

                throw new BaseDatosException(eManejado.Message);
            }
        }

        /// <summary>
        /// Reopens using the settings last given to Set or Conectar; with no earlier call the
        /// static fields hold their defaults, null strings and port 0.
        /// </summary>
        public void Conectar()
        {
            try
            {
                Conectar(_servidor, _puerto, _db, _user, _pass);
            }
            catch (Exception eManejado)
            {
                throw new BaseDatosException(eManejado.Message);
            }
        }

        /// <summary>
        /// Calls spAuditoriaTransaccionesAgregar on the current Conexion without opening it, so a
        /// connection must already be open. The ids are concatenated with sesionId first: sesionId
        /// 7 and transaccionId 42 give "CALL spAuditoriaTransaccionesAgregar(7,42)". The scalar
        /// result is parsed as int, so a null result throws.
        /// </summary>
        private int AgregarAuditoriaTransaccion(int transaccionId, int sesionId)
        {
            try
            {
                var sqlCommand = "CALL spAuditoriaTransaccionesAgregar(" + sesionId.ToString() + "," + transaccionId.ToString() + ")";

                var command = new MySqlCommand(sqlCommand, BaseDatos.Get().Conexion);
                command.CommandType = CommandType.Text;
                command.Parameters.Clear();

                return int.Parse(command.ExecuteScalar().ToString());
            }
            catch (Exception eManejado)
            {
                throw new BaseDatosException(eManejado.Message);
            }
        }

        private string CadenaConexion(string servidor, uint puerto, string db, string user, string pass)
        {
            try
            {
                var build = new MySqlConnectionStringBuilder();

                build.Database = db;
                build.Password = pass;
                build.Port = puerto;
                build.Server = servidor;
                build.UserID = user;
                // Connector/NET rejects SQL naming an @variable it has no parameter for unless
                // this is set; SetVariables relies on it for @AuditoriaTransaccionId and
                // @AuditoriaDatoId.
                build.AllowUserVariables = true;

                return build.ConnectionString;
            }
            catch (Exception eManejado)
            {
                throw new BaseDatosException(eManejado.Message);
            }
        }

        /// <summary>
        /// Outside a transaction, opens a new connection for each operation; inside one, keeps the
        /// enlisted Conexion and only checks that the transaction is still usable. An Aborted or
        /// InDoubt status, as after the transaction times out, stops the operation, and building
        /// that exception also rolls the transaction back.
        /// </summary>
        public void IniciarConexion()
        {
            try
            {
                if (!TransaccionIniciada)
                {                    
                    Conectar();
                }
                else
                {
                    if (Transaccion.TransactionInformation.Status == TransactionStatus.Aborted || Transaccion.TransactionInformation.Status == TransactionStatus.InDoubt)
                    { throw new BaseDatosException("La transaccion ha expirado. Intente nuevamente el proceso."); }
                }
            }
            catch (Exception eManejado)
            {
                throw new BaseDatosException(eManejado.Message);
            }
        }

        /// <summary>
        /// Runs on Conexion as it is, without opening it, so Desconectar calls it while the
        /// connection is still Open. Both user variables end as 0.
        /// </summary>
        public void SetVariables()
        {
            String consultaSql = "SET @AuditoriaTransaccionId=0; SET @AuditoriaDatoId=0;";

            MySqlCommand comando = new MySqlCommand();
            comando.Connection = Conexion;
            comando.CommandType = CommandType.Text;
            comando.CommandText = consultaSql;
            comando.ExecuteNonQuery();
        }

        /// <summary>
        /// Leaves the connection open while a transaction is active, because the next command of
        /// that transaction must run on the same enlisted connection; ConfirmarTransaccion or
        /// CancelarTransaccion close it later.
        /// </summary>
        public void CerrarConexion()
        {
            try
            {
                if (!TransaccionIniciada)
                {
                    Desconectar();
                }
            }
            catch (Exception eManejado)
            {
                throw new BaseDatosException(eManejado.Message);
            }
        }

        /// <summary>
        /// Returns true only when this call started the transaction; if one is already active it
        /// returns false and changes nothing. Passing the result to ConfirmarTransaccion therefore
        /// lets only the call that opened the transaction commit it.
        /// </summary>
        public Boolean IniciarTransaccion()
        {
            try
            {
                Boolean ok = false;

                if (!TransaccionIniciada)
                {
                    IntentarIniciarTransaccion = true;
                    // Must run before TransaccionIniciada is set: with the flag already true,
                    // IniciarConexion would skip Conectar and Conexion would stay closed or null.
                    IniciarConexion();

                    Transaccion = new CommittableTransaction();
                    // From here, commands on Conexion run inside Transaccion until Commit or
                    // Rollback.
                    Conexion.EnlistTransaction(Transaccion);

                    IntentarIniciarTransaccion = false;
                    TransaccionIniciada = true;
                    ok = true;
                }

                return ok;
            }
            catch (Exception eManejado)
            {
                throw new BaseDatosException(eManejado.Message);
            }
        }

        /// <summary>
        /// Same steps and return value as the public overload.
        /// </summary>
        private Boolean IniciarTransaccion(int transaccionId)
        {
            try
            {
                Boolean ok = false;

                if (!TransaccionIniciada)
                {
                    IntentarIniciarTransaccion = true;
                    IniciarConexion();

                    Transaccion = new CommittableTransaction();
                    Conexion.EnlistTransaction(Transaccion);

                    IntentarIniciarTransaccion = false;
                    TransaccionIniciada = true;
                    ok = true;
                }

                return ok;
            }
            catch (Exception eManejado)
            {
                throw new BaseDatosException(eManejado.Message);
            }
        }

        /// <summary>
        /// Commits only when a transaction is active and Committable is true; with false it does
        /// nothing, leaving the transaction and connection open. After Commit the flag is cleared
        /// and the connection closed, so the next operation opens a fresh one.
        /// </summary>
        public void ConfirmarTransaccion(Boolean Committable)
        {
            try
            {
                if (TransaccionIniciada && Transaccion != null && Committable)
                {
                    Transaccion.Commit();
                    Transaccion.Dispose();
                    Transaccion = null;
                    TransaccionIniciada = false;
                    Desconectar();
                }
            }
            catch (Exception eManejado)
            {
                throw new BaseDatosException(eManejado.Message);
            }
        }

        /// <summary>
        /// Rolls back and disposes any active transaction, then disconnects whether or not one
        /// existed; BaseDatosException's constructors call it to undo work after any failure.
        /// </summary>
        public void CancelarTransaccion()
        {
            try
            {
                if (Transaccion != null)
                {
                    Transaccion.Rollback();
                    Transaccion.Dispose();
                    Transaccion = null;
                    TransaccionIniciada = false;
                }

                Desconectar();
            }
            catch (Exception eManejado)
            {
                throw new BaseDatosException(eManejado.Message);
            }
        }

        /// <summary>
        /// Returns the first column of the first row as the connector gives it, or null when there
        /// is no row. On success the connection closes unless a transaction is active; on failure
        /// the exception's constructor closes it and rolls back any transaction.
        /// </summary>
        public object ExecuteScalar(string query, params MySqlParameter[] parameterCollection)
        {
            try
            {
                BaseDatos.Get().IniciarConexion();

                // The SQL holds only @p0, @p1, ... in call order, and AgregarParametros binds
                // values under those same names, so the order of parameterCollection must match
                // the procedure's parameter list.
                var sqlCommand = SetParameters(query, parameterCollection);

                var command = new MySqlCommand(sqlCommand, BaseDatos.Get().Conexion);
                command.CommandType = CommandType.Text;
                command.Parameters.Clear();
                AgregarParametros(command, parameterCollection);

                object objeto = command.ExecuteScalar();

                BaseDatos.Get().CerrarConexion();

                return objeto;
            }
            catch (Exception eManejado)
            {
                throw new BaseDatosException(eManejado.Message);
            }
        }

        public string SetParameters(string query, params MySqlParameter[] parameterCollection)
        {
            try
            {
                var sqlCommand = "CALL " + query + "(";

                string textoComa = "";

                for (int i = 0; i < parameterCollection.Length; i++)
                {
                    sqlCommand = sqlCommand + textoComa + "@p" + i.ToString();
                    textoComa = ",";
                }

                sqlCommand = sqlCommand + ");";

                return sqlCommand;
            }
            catch (Exception eManejado)
            {
                throw new BaseDatosException(eManejado.Message); ;
            }
        }

        private static void AgregarParametros(MySqlCommand command, MySqlParameter[] parameterCollection)
        {
            for (int i = 0; i < parameterCollection.Length; i++)
            {
                var parameter = parameterCollection[i];
                var parametro = new MySqlParameter("@p" + i.ToString(), parameter.MySqlDbType);

                // DateTime values go through Convert.ToDateTime, so a date given as text is parsed
                // in the current culture. Text types send ToString() of the value, so 5 typed as
                // VarChar is sent as "5"; other types pass their value unchanged.
                if (parameter.DbType == DbType.DateTime || parameter.MySqlDbType == MySqlDbType.DateTime)
                { parametro.Value = parameter.Value == null || parameter.Value is DBNull ? (object)DBNull.Value : Convert.ToDateTime(parameter.Value); }
                else if (parameter.MySqlDbType == MySqlDbType.String || parameter.MySqlDbType == MySqlDbType.Text || parameter.MySqlDbType == MySqlDbType.VarChar)
                { parametro.Value = (parameter.Value == null || parameter.Value is DBNull) ? DBNull.Value : (object)parameter.Value.ToString(); }
                else if (parameter.MySqlDbType == MySqlDbType.Decimal)
                { parametro.Value = parameter.Value is DBNull ? (object)DBNull.Value : Convert.ToDecimal(parameter.Value); }
                else
                { parametro.Value = parameter.Value; }

                command.Parameters.Add(parametro);
            }
        }

        /// <summary>
        /// Removes single quotes entirely, then escapes what remains with MySqlHelper.EscapeString,
        /// so "it's" becomes "its".
        /// </summary>
        private string ReemplazarCaracteres(string cadena)
        {
            try
            {
                cadena = MySqlHelper.EscapeString(cadena.Replace("'", ""));

                return cadena;
            }
            catch (Exception eManejado)
            {
                throw new BaseDatosException(eManejado.Message);
            }
        }

        /// <summary>
        /// Parses the scalar's text with decimal.Parse in the current culture; a null result or
        /// text that is not a number throws, which reaches the caller as BaseDatosException.
        /// </summary>
        public decimal ExecuteScalarDecimal(string query, params MySqlParameter[] parameterCollection)
        {
            try
            {
                BaseDatos.Get().IniciarConexion();

                var sqlCommand = SetParameters(query, parameterCollection);

                var command = new MySqlCommand(sqlCommand, BaseDatos.Get().Conexion);
                command.CommandType = CommandType.Text;
                command.Parameters.Clear();
                AgregarParametros(command, parameterCollection);

                var resultado = command.ExecuteScalar().ToString();

                decimal numero = decimal.Parse(resultado);

                BaseDatos.Get().CerrarConexion();

                return numero;
            }
            catch (Exception eManejado)
            {
                throw new BaseDatosException(eManejado.Message);
            }
        }

        /// <summary>
        /// Joins the date parts in 24-hour time without zero padding, so month 3, hour 9 and minute
        /// 7 appear as 3, 9 and 7 rather than 03, 09 and 07.
        /// </summary>
        public string ConvertDateToFormatMySQL(DateTime Date)
        {
            try
            {
                string fecha = Date.Year.ToString() + "-" + Date.Month.ToString() + "-" + Date.Day.ToString() + " " + Date.Hour.ToString() + ":" + Date.Minute.ToString() + ":" + Date.Second.ToString();
                return fecha;
            }
            catch (Exception eManejado)
            {
                throw new BaseDatosException(eManejado.Message);
            }
        }

        /// <summary>
        /// The scalar is turned into text and read back with DateTime.Parse in the current culture;
        /// a null result throws.
        /// </summary>
        public DateTime ExecuteScalarDatetime(string query, params MySqlParameter[] parameterCollection)
        {
            try
            {
                BaseDatos.Get().IniciarConexion();

                var sqlCommand = SetParameters(query, parameterCollection);

                var command = new MySqlCommand(sqlCommand, BaseDatos.Get().Conexion);
                command.CommandType = CommandType.Text;
                command.Parameters.Clear();
                AgregarParametros(command, parameterCollection);

                DateTime fecha = DateTime.Parse(command.ExecuteScalar().ToString());

                BaseDatos.Get().CerrarConexion();
                return fecha;
            }
            catch (Exception eManejado)
            {
                throw new BaseDatosException(eManejado.Message);
            }
        }

        /// <summary>
        /// int.Parse of the scalar text, so a value such as "3.0" or one beyond Int32 range throws.
        /// </summary>
        public int ExecuteScalarInteger(string query, params MySqlParameter[] parameterCollection)
        {
            try
            {
                BaseDatos.Get().IniciarConexion();

                var sqlCommand = SetParameters(query, parameterCollection);

                var command = new MySqlCommand(sqlCommand, BaseDatos.Get().Conexion);
                command.CommandType = CommandType.Text;
                command.Parameters.Clear();
                AgregarParametros(command, parameterCollection);

                int entero = int.Parse(command.ExecuteScalar().ToString());

                BaseDatos.Get().CerrarConexion();

                return entero;
            }
            catch (Exception eManejado)
            {
                throw new BaseDatosException(eManejado.Message);
            }
        }

        /// <summary>
        /// A DBNull result gives an empty string, while a missing row gives null and ToString
        /// throws.
        /// </summary>
        public string ExecuteScalarString(string query, params MySqlParameter[] parameterCollection)
        {
            try
            {
                BaseDatos.Get().IniciarConexion();

                var sqlCommand = SetParameters(query, parameterCollection);

                var command = new MySqlCommand(sqlCommand, BaseDatos.Get().Conexion);
                command.CommandType = CommandType.Text;
                command.Parameters.Clear();
                AgregarParametros(command, parameterCollection);

                string cadena = command.ExecuteScalar().ToString();

                BaseDatos.Get().CerrarConexion();

                return cadena;
            }
            catch (Exception eManejado)
            {
                throw new BaseDatosException(eManejado.Message);
            }
        }

        /// <summary>
        /// Uses "DataSet" and "TableName" as the data set and table names.
        /// </summary>
        public DataSet ExecuteQueryDataSet(string query, params MySqlParameter[] parameterCollection)
        {
            try
            {
                return (ExecuteQueryDataSet(query, "DataSet", "TableName", parameterCollection));
            }
            catch (Exception eManejado)
            {
                throw new BaseDatosException(eManejado.Message);
            }
        }

        public DataSet ExecuteQueryDataSet(string query, string dataName, string tableName, params MySqlParameter[] parameterCollection)
        {
            try
            {
                BaseDatos.Get().IniciarConexion();

                var sqlCommand = SetParameters(query, parameterCollection);

                var command = new MySqlCommand(sqlCommand, BaseDatos.Get().Conexion);
                command.CommandType = CommandType.Text;
                command.Parameters.Clear();
                AgregarParametros(command, parameterCollection);
                // CommandTimeout is in seconds, so a slow procedure may run about 16 minutes
                // before it times out.
                command.CommandTimeout = 1000;

                DataSet ods = new DataSet(dataName);

                MySqlDataAdapter odr = null;
                odr = new MySqlDataAdapter(command);

                // The connection is already open, so Fill leaves it open and CerrarConexion
                // decides whether to close it. A procedure returning several result sets fills
                // tableName, tableName1 and so on.
                odr.Fill(ods, tableName);
                BaseDatos.Get().CerrarConexion();
                return ods;
            }
            catch (Exception eManejado)
            {
                throw new BaseDatosException(eManejado.Message);
            }
        }

        /// <summary>
        /// Same CALL with no parameters; results land in table "sqlresult" of an unnamed DataSet.
        /// </summary>
        public DataSet ExecuteQueryDataSet(string query)
        {
            try
            {
                BaseDatos.Get().IniciarConexion();

                var sqlCommand = SetParameters(query, new MySqlParameter[] { });

                var command = new MySqlCommand(sqlCommand, BaseDatos.Get().Conexion);
                command.CommandType = CommandType.Text;
                command.Parameters.Clear();
                command.CommandTimeout = 1000;

                DataSet ods = new DataSet();

                MySqlDataAdapter odr = null;
                odr = new MySqlDataAdapter(command);

                odr.Fill(ods, "sqlresult");
                BaseDatos.Get().CerrarConexion();
                return ods;
            }
            catch (Exception eManejado)
            {
                throw new BaseDatosException(eManejado.Message);
            }
        }

        /// <summary>
        /// Runs query as complete SQL text instead of wrapping it in CALL, so it accepts any
        /// statement; results land in table "sqlresult".
        /// </summary>
        public DataSet ExecuteQueryDataSetDirect(string query)
        {
            try
            {
                BaseDatos.Get().IniciarConexion();

                var command = new MySqlCommand(query, BaseDatos.Get().Conexion);
                command.CommandType = CommandType.Text;
                command.Parameters.Clear();
                command.CommandTimeout = 1000;

                DataSet ods = new DataSet();

                MySqlDataAdapter odr = null;
                odr = new MySqlDataAdapter(command);

                odr.Fill(ods, "sqlresult");
                BaseDatos.Get().CerrarConexion();
                return ods;
            }
            catch (Exception eManejado)
            {
                throw new BaseDatosException(eManejado.Message);
            }
        }

        /// <summary>
        /// Runs sql unchanged with ExecuteNonQuery; Servicios&lt;T&gt;.Execute(string) instead
        /// treats its argument as a procedure name.
        /// </summary>
        public void Execute(string sql)
        {
            try
            {
                BaseDatos.Get().IniciarConexion();

                var command = new MySqlCommand(sql, BaseDatos.Get().Conexion);
                command.CommandType = CommandType.Text;
                command.Parameters.Clear();
                command.ExecuteNonQuery();
                BaseDatos.Get().CerrarConexion();
            }
            catch (Exception eManejado)
            {
                throw new BaseDatosException(eManejado.Message);
            }
        }
    }

    /// <summary>
    /// Every construction rolls back any active transaction and closes the connection. Handlers in
    /// BaseDatos wrap exceptions again, so this can run several times per failure; once Transaccion
    /// and Conexion have been cleared, later passes find both null and do nothing.
    /// </summary>
    public class BaseDatosException : ApplicationException
    {
        /// <summary>
        /// Keeps the original exception as InnerException.
        /// </summary>
        public BaseDatosException(string mensaje, Exception original)
            : base(mensaje, original)
        {
            BaseDatos.Get().CancelarTransaccion();
            BaseDatos.Get().Desconectar();
        }

        public BaseDatosException(string mensaje)
            : base(mensaje)
        {
            BaseDatos.Get().CancelarTransaccion();
            BaseDatos.Get().Desconectar();
        }
    }
}

/*
 * Wraps a MySQL connection for the data layer. Each Execute method opens a connection through
 * IniciarConexion, and SetParameters turns a stored-procedure name and its values into one CALL
 * text. The call runs, and CerrarConexion closes the connection again. Between IniciarTransaccion
 * and ConfirmarTransaccion or CancelarTransaccion, the static TransaccionIniciada flag makes those
 * open and close steps keep a single enlisted connection, so every call in between shares the
 * transaction. The permission-checked start can also demand a stored, approved authorization
 * request, and each start writes an audit row for the session. Most methods rethrow failures as
 * BaseDatosException carrying only the original message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

using System.Transactions;
using System.Collections.Generic;


using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Clases;

using Ixmezo.Datos.Sistema;
using Ixmezo.Utilitarios;
using Ixmezo.Mensajes;

using TRANSACCION = Ixmezo.Entorno.Constantes.TRANSACCIONES;
using PERMISOS = Ixmezo.Entorno.Constantes.PERMISOS;
using Permiso = Ixmezo.Entidades.Permiso;
using EstadoAutorizacionPermiso = Ixmezo.Clases.AutorizacionPermiso.EstadoAutorizacionPermiso;

/// <summary>
/// Clase para generar el puente a la base de datos
/// </summary>
namespace Ixmezo.Datos
{
    public class BaseDatos
    {

        public MySqlConnection ConexionTemporal = null;
        /// <summary>
        /// The connection all commands use. It is null after a disconnect, and it stays open
        /// between calls only while a transaction runs.
        /// </summary>
        public MySqlConnection Conexion = null;
        /// <summary>
        /// Set to false right before opening and to true only after Open succeeds, so a failed
        /// Conectar leaves it false.
        /// </summary>
        public Boolean ConexionValida = false;

        /// <summary>
        /// Static, so one running transaction is shared by all callers. It is non-null only between
        /// a start and its commit or rollback.
        /// </summary>
        public static CommittableTransaction Transaccion = null;

        /// <summary>
        /// True from the moment the connection is enlisted until commit or rollback.
        /// IniciarConexion and CerrarConexion read it to keep the connection open across calls.
        /// </summary>
        private static bool TransaccionIniciada = false;
        private static bool IntentarIniciarTransaccion = false;

        private static string _sentenciaSQL;
        /// <summary>
        /// Copied from Variables on each Conectar. _servidor and _puerto also appear in the
        /// connection error message.
        /// </summary>
        private static string _user;
        private static string _pass;
        private static string _servidor;
        private static uint _puerto;
        private static string _db;

        /// <summary>
        /// Constructor privado de clase
        /// </summary>
        private BaseDatos()
        {

        }

        /// <summary>
        /// Obtiene instancia estática de la clase
        /// </summary>
        /// <returns>Instancia estática del objeto</returns>
        public static BaseDatos Get()
        {
            return Singleton<BaseDatos>.Instancia;
        }

        /// <summary>
        /// Desconectar de la base de datos
        /// </summary>
        public void Desconectar()
        {
            try
            {
                // Only an open connection is closed. A closed connection is left in the field as
                // it is.
                if (Conexion != null)
                    if (Conexion.State.Equals(ConnectionState.Open))
                    {
                        // Resets the session's audit variables on the server before closing, which
                        // needs the connection still open.
                        SetVariables();
                        Conexion.Close();
                        Conexion = null;
                    }
            }
            catch (Exception Exception)
            {
                // The failed connection is detached from the field before being disposed, so later
                // calls see null and Conectar can open a new one.
                MySqlConnection Fallida = Conexion;
                Conexion = null;
                if (Fallida != null)
                    Fallida.Dispose();
                throw new BaseDatosException(Exception.Message);
            }
        }

        /// <summary>
        /// Conectarse a la base de datos
        /// </summary>
        public void Conectar()
        {
            try
            {
                // Server, port, database, login and password are read from Variables on every
                // connect, so changing them takes effect at the next Conectar.
                _servidor = Variables.ServidorBaseDatos;
                _puerto = Variables.PuertoServidorBaseDatos;
                _db = Variables.BaseDatos;
                _user = Variables.Login;
                _pass = Variables.Password;

                // Any non-closed connection makes this throw. Outside a transaction the caller
                // must close it first, which CerrarConexion does.
                if (Conexion != null)
                    if (!Conexion.State.Equals(ConnectionState.Closed))
                        throw new BaseDatosException("La conexión ya se encuentra abierta.");

                string cadena = CadenaConexion(_servidor, _puerto, _db, _user, _pass);

                // ConexionValida becomes true only if the new connection opens without error.
                ConexionValida = false;
                Conexion = new MySqlConnection(cadena);
                Conexion.Open();
                ConexionValida = true;
            }
            catch (DataException de)
            {
                Conexion.Dispose();
                Conexion.ConnectionString = "";
                Conexion = null;
                throw new BaseDatosException("Error al conectarse a la base de datos --> " + _servidor + ":" + _puerto);
            }
            catch (MySqlException mye)
            {
                // A driver error from Open is reported with a hint about user name and password
                // plus the driver's own message.
                Conexion.Dispose();
                Conexion.ConnectionString = "";
                Conexion = null;
                throw new BaseDatosException("La conexión con el servidor de base de datos no se pudo realizar." + Environment.NewLine +
                    "[ El nombre de usuario y/o contraseña podrían estar incorrectos ] " + Environment.NewLine +
                    "[ " + mye.Message + " ]");
            }
            catch (Exception exe)
            {
                // Conexion can still be null here, for example when the error came from building
                // the connection string.
                if (Conexion != null)
                {
                    Conexion.Dispose();
                    Conexion.ConnectionString = "";
                    Conexion = null;
                }
                throw new BaseDatosException(exe.Message);
            }
        }

        private int AgregarAuditoriaTransaccion(int transaccionId, int sesionId)
        {
            try
            {
                // The first procedure returns the new audit row's id as a scalar, parsed to int.
                // The second stores on that row the local identifier of Transaccion, so this may
                // run only once a transaction exists.
                MySqlCommand cmdAuditoriaTransaccion = new MySqlCommand("CALL spAuditoriaTransaccionesAgregar(" + sesionId + "," + transaccionId + ")", Get().Conexion);
                cmdAuditoriaTransaccion.CommandType = CommandType.Text;
                cmdAuditoriaTransaccion.Parameters.Clear();
                int auditoriaTransaccioId = Int32.Parse(cmdAuditoriaTransaccion.ExecuteScalar().ToString());

                MySqlCommand cmdAuditoriaTransaccionIdentificador = new MySqlCommand("CALL spAuditoriaTransaccionesModificarIdentificadorLocal(" + auditoriaTransaccioId + ",'" + Transaccion.TransactionInformation.LocalIdentifier + "')", Get().Conexion);
                cmdAuditoriaTransaccionIdentificador.CommandType = CommandType.Text;
                cmdAuditoriaTransaccionIdentificador.Parameters.Clear();
                cmdAuditoriaTransaccionIdentificador.ExecuteNonQuery();

                return auditoriaTransaccioId;
            }
            catch (Exception eException)
            {
                throw new BaseDatosException(eException.Message);
            }
        }

        /// <summary>
        /// Builds the connection string from the given values. The database name gets the prefix
        /// from Variables, and user variables are enabled.
        /// </summary>
        private string CadenaConexion(string servidor, uint puerto, string db, string user, string pass)
        {
            try
            {
                MySqlConnectionStringBuilder stringBuilder = new MySqlConnectionStringBuilder();

                // The name is the trimmed prefix followed by db, and a null prefix becomes empty
                // through the concatenation. For example, prefix "ix_" and db "demo" give
                // "ix_demo", the same name SetParameters puts before each procedure.
                stringBuilder.Database = ("" + Variables.PrefijoBaseDatos).Trim() + db;
                stringBuilder.Password = pass;
                stringBuilder.Port = puerto;
                stringBuilder.Server = servidor;
                stringBuilder.UserID = user;
                // SetVariables sends @AuditoriaTransaccionId and @AuditoriaDatoId. Without this
                // setting the driver would read such @ names as command parameters.
                stringBuilder.AllowUserVariables = true;

                return stringBuilder.ConnectionString;
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        /// <summary>
        /// Iniciar conexión
        /// </summary>
        public void IniciarConexion()
        {
            try
            {
                // Outside a transaction every call opens a new connection. Inside one, the
                // enlisted connection is reused, and a transaction found aborted or in doubt stops
                // the call with a request to retry.
                if (!TransaccionIniciada)
                        Conectar();

                else
                    if (Transaccion.TransactionInformation.Status == TransactionStatus.Aborted || Transaccion.TransactionInformation.Status == TransactionStatus.InDoubt)
                    throw new BaseDatosException("La transaccion ha expirado. Intente nuevamente el proceso.");
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        /// <summary>
        /// Reiniciar variables de auditoría de la sesión
        /// </summary>
        public void SetVariables()
        {
            // Zeroes both audit variables for this session on the open connection. There is no try
            // block, so its errors reach the caller.
            string SQL = "SET @AuditoriaTransaccionId=0; SET @AuditoriaDatoId=0;";
            MySqlCommand Command = new MySqlCommand();
    
            Command.Connection = Conexion;
            Command.CommandType = CommandType.Text;
            Command.CommandText = SQL;
            Command.ExecuteNonQuery();
        }

        /// <summary>
        /// Cerrar conexion
        /// </summary>
        public void CerrarConexion()
        {
            try
            {
                // While a transaction runs the connection is kept for the next command.
                // ConfirmarTransaccion or CancelarTransaccion closes it instead.
                if (!TransaccionIniciada)
                    Desconectar();
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        /// <summary>
        /// Iniciar transaccion
        /// </summary>
        public bool IniciarTransaccion()
        {
            try
            {
                // Starts a transaction only if none is running; the returned bool says whether
                // this call was the one that began it.
                bool Status = false;

                // Only the first call starts a transaction. A call made while one runs returns
                // false and simply works inside it.
                if (!TransaccionIniciada)
                { 
                    IntentarIniciarTransaccion = true;
                    // The connection is opened before TransaccionIniciada is set. With the flag
                    // already set, IniciarConexion would open nothing and would read Transaccion
                    // while it is still unset.
                    IniciarConexion();
                    Transaccion = new CommittableTransaction();
                    // Enlisting makes every later command on Conexion part of Transaccion until it
                    // is committed or rolled back.
                    Conexion.EnlistTransaction(Transaccion);
                    IntentarIniciarTransaccion = false;
                    TransaccionIniciada = true;
                    Status = true;
                }

                // True only for the caller that began the transaction. If that caller passes this
                // value to ConfirmarTransaccion, only it commits.
                return Status;
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        public bool IniciarTransaccion(TRANSACCION _Transaccion, PERMISOS _Permiso)
        {
            try
            {
                bool Status = false;
                bool Autorizacion = false;
                bool Autorizado = false;

                int AutorizacionPermisoId = 0;

                Permiso Permiso = new Permiso();
                List<Transaccion> Transacciones = new List<Transaccion>();

                // The transaction code is the enum name in lower case. An unknown code stops here,
                // before any transaction is started by this method.
                Transacciones = Datos.Async.Sistema.Transacciones.Get().ConsultarPorCodigo(_Transaccion.ToString().ToLower());

                if (Transacciones.Count <= 0)
                    throw new BaseDatosException("Transacción [" + _Transaccion.ToString() + "] no existe.");

                // The permission is looked up by the enum name as written. A missing one is added
                // under the lower-case code, as not a system permission and not needing
                // authorization, and is then read again.
                List<Permiso> Permisos = Datos.Async.Sistema.Permisos.Get().ConsultarPorCodigo(_Permiso.ToString());

                if (Permisos.Count <= 0)
                {
                    Permiso _Item = new Permiso();
                    _Item.Codigo = _Permiso.ToString().ToLower();
                    _Item.Sistema = "N";
                    _Item.Autorizacion = "N";

                    Datos.Async.Sistema.Permisos.Get().Agregar(_Item);
                    Permisos = Datos.Async.Sistema.Permisos.Get().ConsultarPorCodigo(_Permiso.ToString());
                }

                Permiso = Permisos[0];

                // A profile with id 1 skips every authorization check below.
                if (Variables.Perfil.PerfilId != 1)
                {
                    // An unset parameter is stored back as "N". Authorization handling runs only
                    // when the parameter is "S" in either letter case.
                    if (String.IsNullOrEmpty(Variables.Parametros.Gestionar_Autorizacion_Permisos))
                        Variables.Parametros.Gestionar_Autorizacion_Permisos = "N";

                    if (Variables.Parametros.Gestionar_Autorizacion_Permisos.ToUpper().Equals("S"))
                    {
                        if (String.IsNullOrEmpty(Permisos[0].Autorizacion))
                            Permisos[0].Autorizacion = "N";

                        // Only permissions flagged "S" need authorization. Profile 2 keeps the
                        // permission found by code. Other profiles must have it granted for the
                        // current establishment and profile, or the start is refused.
                        if (Permisos[0].Autorizacion.ToUpper().Equals("S"))
                        {
                            if (Variables.Perfil.PerfilId != 2)
                            {
                                Permisos = Datos.Async.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, _Permiso.ToString().ToLower());
                            }

                            if (Permisos.Count <= 0)
                            {
                                throw new BaseDatosException("Sr. usuario el permiso [" + _Permiso.ToString() + "] ha sido denegado.");
                            }
                            else
                            {
                                Autorizacion = true;
                                List<Ixmezo.Entidades.AutorizacionPermiso> _AutorizacionPermiso = new List<Ixmezo.Entidades.AutorizacionPermiso>();

                                // An existing request is looked up only when both DocumentoId and
                                // ComprobanteId are positive. Otherwise the list stays empty and
                                // the user is asked for a new request.
                                if (Variables.DocumentoId > 0 && Variables.ComprobanteId > 0)
                                {
                                    _AutorizacionPermiso = Datos.Sistema.AutorizacionPermiso.Get().ConsultarPorUsuarioPorComprobante(Permisos[0].PermisoId, Variables.Usuario.UsuarioId, Variables.DocumentoId, Variables.ComprobanteId);
                                }

                                // With no request on record, the user is asked for a reason. A
                                // confirmed reason is stored as a new request, yet the start still
                                // ends with an exception, so the operation cannot go on until the
                                // request is approved. Cancelling the dialog also stops it.
                                if (_AutorizacionPermiso.Count <= 0)
                                {
                                    frmEdicionMotivoAutorizacionPermiso frmMotivoAutorizacionPermiso = new frmEdicionMotivoAutorizacionPermiso();

                                    frmMotivoAutorizacionPermiso.ShowDialog();
                                    frmMotivoAutorizacionPermiso.Dispose();

                                    if (frmMotivoAutorizacionPermiso.OkReturn)
                                    {
                                        Ixmezo.Entidades.AutorizacionPermiso _Item = new Ixmezo.Entidades.AutorizacionPermiso();

                                        _Item.PermisoId = Permisos[0].PermisoId;
                                        _Item.UsuarioId = Variables.Usuario.UsuarioId;
                                        _Item.DocumentoId = Variables.DocumentoId;
                                        _Item.ComprobanteId = Variables.ComprobanteId;
                                        _Item.Motivo = (String)frmMotivoAutorizacionPermiso.ValReturn;

                                        Datos.Sistema.AutorizacionPermiso.Get().Agregar(_Item);

                                        throw new BaseDatosException("La autorización ha sido solicitada.");
                                    }
                                    else
                                    {
                                        throw new BaseDatosException("Operación de autorización de permiso cancelada por el usuario.");
                                    }
                                }
                                else
                                {
                                    // A request still in Creado state blocks the start. An
                                    // Autorizado request lets it continue and is remembered so it
                                    // can be marked Aplicado. Any other state stops with an error.
                                    if (_AutorizacionPermiso[0].Estado == (int)EstadoAutorizacionPermiso.Creado)
                                    {
                                        throw new BaseDatosException("Sr. usuario este proceso requiere autorización previa. La solicituid aún no ha sido autorizada.");
                                    }
                                    else
                                        if (_AutorizacionPermiso[0].Estado == (int)EstadoAutorizacionPermiso.Autorizado)
                                    {
                                        Autorizado = true;
                                        AutorizacionPermisoId = _AutorizacionPermiso[0].AutorizacionPermisoId;
                                    }
                                    else
                                    {
                                        throw new BaseDatosException("Error en estado de solicitud de autorización...");
                                    }
                                }
                            }
                        }
                    }
                }

                // Autorizacion tells the inner start to look the request up again and mark an
                // authorized one as Aplicado.
                Status = IniciarTransaccion(Transacciones[0].TransaccionId, Autorizacion, Permiso);

                // The request is marked Aplicado only when this call began the transaction, and an
                // error in that update does not undo the start.
                if (Status)
                {
                    try
                    {
                        if (Autorizado)
                            Datos.Sistema.AutorizacionPermiso.Get().ModificarEstado(AutorizacionPermisoId, (int)EstadoAutorizacionPermiso.Aplicado);
                    }
                    catch { }
                }
                return Status;
            }
            catch (Exception eException)
            {
                throw new BaseDatosException(eException.Message);
            }
        }

        /// <summary>
        /// Starts or joins a transaction with no authorization step.
        /// </summary>
        private bool IniciarTransaccion(int transaccionId)
        {
            try
            {
                return IniciarTransaccion(transaccionId, false, null);
            }
            catch (Exception eException)
            {
                throw new BaseDatosException(eException.Message);
            }
        }

        private bool IniciarTransaccion(int transaccionId, bool autorizacion, Permiso permiso)
        {
            try
            {
                bool Status = false;

                // Same start order as the parameterless overload. The authorization update below
                // runs only for the caller that began the transaction.
                if (!TransaccionIniciada)
                {
                    IntentarIniciarTransaccion = true;
                    IniciarConexion();
                    Transaccion = new CommittableTransaction();
                    Conexion.EnlistTransaction(Transaccion);
                    IntentarIniciarTransaccion = false;
                    TransaccionIniciada = true;
                    Status = true;

                    // With autorizacion true a permission must be passed; the public overload
                    // passes Permisos[0].
                    if (autorizacion && Variables.DocumentoId > 0 && Variables.ComprobanteId > 0)
                    {
                        List<Ixmezo.Entidades.AutorizacionPermiso> _AutorizacionPermiso = new List<Ixmezo.Entidades.AutorizacionPermiso>();


                        _AutorizacionPermiso = Datos.Sistema.AutorizacionPermiso.Get().ConsultarPorUsuarioPorComprobante(permiso.PermisoId, Variables.Usuario.UsuarioId, Variables.DocumentoId, Variables.ComprobanteId);
                        if (_AutorizacionPermiso.Count > 0)
                        {
                            if (_AutorizacionPermiso[0].Estado == (int)EstadoAutorizacionPermiso.Autorizado)
                                Datos.Sistema.AutorizacionPermiso.Get().ModificarEstado(_AutorizacionPermiso[0].AutorizacionPermisoId, (int)EstadoAutorizacionPermiso.Aplicado);
                        }
                    }
                }

                // Runs whether this call began the transaction or joined it, so each start adds
                // one audit row for the session, all carrying the same local identifier.
                this.AgregarAuditoriaTransaccion(transaccionId, Variables.Sesion.SesionId);

                return Status;
            }
            catch (Exception eException)
            {
                throw new BaseDatosException(eException.Message);
            }
        }

        /// <summary>
        /// Confirmar transaccion
        /// </summary>
        public void ConfirmarTransaccion(Boolean Committable)
        {
            try
            {
                // With Committable false, or no transaction running, nothing happens and the
                // connection stays open for the caller that began the transaction.
                if (TransaccionIniciada && Transaccion != null)
                {
                    if ((Committable))
                    {
                        // After the commit the static state is cleared before disconnecting, so
                        // the next IniciarConexion opens a fresh connection.
                        Transaccion.Commit();
                        Transaccion.Dispose();
                        Transaccion = null;
                        TransaccionIniciada = false;
                        Desconectar();
                    }
                }
            }
            catch (Exception eException)
            {
                throw new BaseDatosException(eException.Message);
            }
        }

        /// <summary>
        /// Cancelar transaccion
        /// </summary>
        public void CancelarTransaccion()
        {
            try
            {
                // Rolls back the whole shared transaction, including work done by callers that
                // only joined it. It disconnects even when no transaction was running.
                if (Transaccion != null)
                {
                    Transaccion.Rollback();
                    Transaccion.Dispose();
                    Transaccion = null;
                    TransaccionIniciada = false;
                }
                Desconectar();
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }


        public object ExecuteScalar(string query, params MySqlParameter[] parameterCollection)
        {
            try
            {
                Get().IniciarConexion();
                // query is a stored-procedure name, not SQL. SetParameters turns it into a CALL
                // text with the values written inline, so the command itself carries no
                // parameters.
                MySqlCommand Command = new MySqlCommand(SetParameters(query, parameterCollection), Get().Conexion);
                Command.CommandType = CommandType.Text;
                Command.Parameters.Clear();

                // Returns the first column of the first row, or null when no row comes back.
                object ValReturn = Command.ExecuteScalar();

                Get().CerrarConexion();

                return ValReturn;
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        public static string RemoveChar(string input)
        {
            // Removes every U+001F character, one per recursive call. For example, a string
            // holding two of them recurses twice, then returns the rest unchanged.
            int index = input.IndexOf('\x001F');
            if (index < 0)
            {
                return input;
            }

            return RemoveChar(input.Remove(index, 1));
        }

        public string SetParameters(string query, params MySqlParameter[] parameterCollection)
        {
            try
            {
                // Uses the session's database name for the prefixed CALL form.
                return SetParameters(Variables.BaseDatos, query,  parameterCollection);
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        public string SetParameters(string db, string query, params MySqlParameter[] parameterCollection)
        {
            try
            {
                string querySetParameters = "";
                // A query shorter than two characters fails here with an out-of-range error,
                // rethrown as BaseDatosException.
                string start = query.Substring(0, 2);


                // Without a prefix the procedure is called in the connection's current database.
                // With one, the name is qualified: prefix "ix_", db "demo" and query "spX" give
                // "CALL ix_demo.spX(".
                if (String.IsNullOrEmpty(Variables.PrefijoBaseDatos))
                {
                    querySetParameters = "CALL " + query + "(";
                }
                else
                {
                    querySetParameters = "CALL " + Variables.PrefijoBaseDatos + db + "." + query + "(";
                }

                String coma = "";

                foreach (MySqlParameter parameter in parameterCollection)
                {
                    String value = null;

                    // DBNull, and null of any type but Decimal, become NULL. A null Decimal
                    // reaches the numeric branch, where Convert.ToDecimal turns it into 0.
                    if (parameter.Value is DBNull || (parameter.Value == null && parameter.MySqlDbType != MySqlDbType.Decimal))
                        value = "NULL";
                    else if (parameter.MySqlDbType == MySqlDbType.VarChar || parameter.MySqlDbType == MySqlDbType.String || parameter.MySqlDbType == MySqlDbType.Text || parameter.MySqlDbType == MySqlDbType.DateTime || parameter.Value is string)
                    {
                        // Text types and string values are quoted. A DateTime DbType is written
                        // through ConvertDateToFormatMySQL. Other text loses its single quotes, is
                        // escaped, and loses any U+001F characters, so O'Brien is sent as
                        // 'OBrien'.
                        if (parameter.DbType == DbType.DateTime)
                        {
                            value = "'" + ConvertDateToFormatMySQL(Convert.ToDateTime(parameter.Value)) + "'";
                        }
                        else
                        {
                            value = "'" + RemoveChar(ReemplazarCaracteres(parameter.Value.ToString())) + "'";
                        }
                    }
                    else
                    {
                        if (parameter.MySqlDbType == MySqlDbType.Decimal)
                        {
                            // Decimals are written under the es-PE culture. That culture stays set
                            // on the current thread after this call and affects later formatting
                            // and parsing there, such as Decimal.Parse in ExecuteScalarDecimal.
                            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE", true);
                            value = Convert.ToDecimal(parameter.Value).ToString();
                        }
                        else
                        {
                            // Any other value is written with its ToString under the thread's
                            // current culture.
                            value = parameter.Value.ToString();
                        }
                    }

                    // Values are joined by commas. For example, 5, "abc" and DBNull give "CALL
                    // spX(5,'abc',NULL);".
                    querySetParameters += coma + value;
                    coma = ",";
                }

                querySetParameters += ");";
                // The full CALL text, values included, is written to the log.
                Log.Escribir(querySetParameters);

                return querySetParameters;
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        private string ReemplazarCaracteres(string cadena)
        {
            try
            {
                // Single quotes are dropped rather than escaped; MySqlHelper.EscapeString then
                // escapes what remains, such as backslashes.
                cadena = cadena.Replace("'", "");
                cadena = MySqlHelper.EscapeString(cadena);

                return cadena;
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        public decimal ExecuteScalarDecimal(string query, params MySqlParameter[] parameterCollection)
        {
            try
            {
                Get().IniciarConexion();
                MySqlCommand Command = new MySqlCommand(SetParameters(query, parameterCollection), Get().Conexion);

                Command.CommandType = CommandType.Text;
                Command.Parameters.Clear();

                // A missing row makes ExecuteScalar return null and this line fail. Decimal.Parse
                // reads the text under the thread's current culture.
                String Query = Command.ExecuteScalar().ToString();

                decimal Valor = Decimal.Parse(Query);

                Get().CerrarConexion();

                return Valor;
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        public string ConvertDateToFormatMySQL(DateTime Date)
        {
            try
            {
                // Components are not zero-padded: month 3 and minute 5 come out as 3 and 5, not 03
                // and 05.
                return Date.Year.ToString() + '-' +
                        Date.Month.ToString() + '-' +
                        Date.Day.ToString() + ' ' +
                        Date.Hour.ToString() + ':' +
                        Date.Minute.ToString() + ':' +
                        Date.Second.ToString();
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        public DateTime ExecuteScalarDatetime(string query, params MySqlParameter[] parameterCollection)
        {
            try
            {
                Get().IniciarConexion();
                MySqlCommand Command = new MySqlCommand(SetParameters(query, parameterCollection), Get().Conexion);

                Command.CommandType = CommandType.Text;
                Command.Parameters.Clear();

                // DateTime.Parse reads the server's text under the current culture. A missing row
                // makes this fail.
                DateTime Valor = DateTime.Parse(Command.ExecuteScalar().ToString());

                Get().CerrarConexion();

                return Valor;
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        public int ExecuteScalarInteger(string query, params MySqlParameter[] parameterCollection)
        {
            try
            {
                Get().IniciarConexion();
                MySqlCommand Command = new MySqlCommand(SetParameters(query, parameterCollection), Get().Conexion);
                Command.CommandType = CommandType.Text;
                Command.Parameters.Clear();

                // A missing row (null) or a NULL value (DBNull, whose text is empty) makes this
                // fail, rethrown as BaseDatosException.
                int ValReturn = Int32.Parse(Command.ExecuteScalar().ToString());

                Get().CerrarConexion();

                return ValReturn;
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        public string ExecuteScalarString(string query, params MySqlParameter[] parameterCollection)
        {
            try
            {
                Get().IniciarConexion();
                MySqlCommand Command = new MySqlCommand(SetParameters(query, parameterCollection), Get().Conexion);
                Command.CommandType = CommandType.Text;
                Command.Parameters.Clear();

                // A NULL value gives an empty string, while a missing row makes ToString fail.
                string ValReturn = Command.ExecuteScalar().ToString();

                Get().CerrarConexion();

                return ValReturn;
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        public DataSet ExecuteQueryDataSet(string query, params MySqlParameter[] parameterCollection)
        {
            try
            {
                // Uses "DataSet" as the DataSet name and "TableName" as the table name.
                return ExecuteQueryDataSet(query, "DataSet", "TableName",  parameterCollection);
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        public DataSet ExecuteQueryDataSet(string query, string dataName, string tableName, params MySqlParameter[] parameterCollection)
        {
            try
            {
                Get().IniciarConexion();
                MySqlCommand Command = new MySqlCommand(SetParameters(query, parameterCollection), Get().Conexion);

                Command.CommandType = CommandType.Text;
                Command.Parameters.Clear();
                // Allows each query up to 1000 seconds.
                Command.CommandTimeout = 1000;

                DataSet DataSet = new DataSet(dataName);
                MySqlDataAdapter DataAdapter = new MySqlDataAdapter(Command);

                // Rows of the first result go into a table named tableName.
                DataAdapter.Fill(DataSet, tableName);
                Get().CerrarConexion();

                return DataSet;
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }


        public DataSet ExecuteQueryDataSet(string query)
        {
            try
            {
                // Builds "CALL sp();" with no arguments before opening the connection. The result
                // table is named "sqlresult".
                string querySetParameters = this.SetParameters(query, new MySqlParameter[0]);

                Get().IniciarConexion();
                MySqlCommand Command = new MySqlCommand(querySetParameters, Get().Conexion);

                Command.CommandType = CommandType.Text;
                Command.Parameters.Clear();
                Command.CommandTimeout = 1000;

                DataSet DataSet = new DataSet();
                MySqlDataAdapter DataAdapter = new MySqlDataAdapter(Command);
  
                DataAdapter.Fill(DataSet, "sqlresult");
                Get().CerrarConexion();

                return DataSet;
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        public DataSet ExecuteQueryDataSetDirect(string query)
        {
            try
            {
                // The query is sent as written, with no CALL wrapping or escaping, and is logged
                // first.
                Log.Escribir(query);

                Get().IniciarConexion();
                MySqlCommand Command = new MySqlCommand(query, Get().Conexion);

                Command.CommandType = CommandType.Text;
                Command.Parameters.Clear();
                Command.CommandTimeout = 1000;

                DataSet DataSet = new DataSet();
                MySqlDataAdapter DataAdapter = new MySqlDataAdapter(Command);

                DataAdapter.Fill(DataSet, "sqlresult");

                Get().CerrarConexion();

                return DataSet;
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        public void Execute(String sql)
        {
            try
            {
                // Runs any SQL text as written, logged first, and reads no results.
                Log.Escribir(sql);

                Get().IniciarConexion();
                MySqlCommand Command = new MySqlCommand(sql, Get().Conexion);

                Command.CommandType = CommandType.Text;
                Command.Parameters.Clear();

                Command.ExecuteNonQuery();
                Get().CerrarConexion();
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        public void ExecuteWithParameters(string query, params MySqlParameter[] parameterCollection)
        {
            String querySetParameters = "";

            try
            {
                Get().IniciarConexion();

                // The built CALL text is kept in querySetParameters while the command runs.
                MySqlCommand Command = new MySqlCommand(querySetParameters = SetParameters(query, parameterCollection), Get().Conexion);

                Command.CommandType = CommandType.Text;
                Command.Parameters.Clear();

                Command.ExecuteNonQuery();
                Get().CerrarConexion();
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }
    }
}

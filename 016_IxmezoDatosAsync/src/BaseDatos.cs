/*
 * Wraps a MySQL connection and an optional System.Transactions transaction behind an object
 * obtained with Get, and runs stored procedures and raw SQL on that connection. Each Execute
 * method calls IniciarConexion, builds the command, runs it and then calls CerrarConexion. Outside
 * a transaction, that opens and closes a connection for each call. After IniciarTransaccion, the
 * same enlisted connection stays open until ConfirmarTransaccion or CancelarTransaccion. The
 * transaction and its flags live in static fields, while the connection lives in instance fields
 * read back through Get(). Nearly every failure is rethrown as BaseDatosException, whose
 * constructors roll back any running transaction and disconnect.
 */
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Threading;
using System.Transactions;
using MySql.Data.MySqlClient;
using EstadoAutorizacionPermiso = Ixmezo.Clases.AutorizacionPermiso.EstadoAutorizacionPermiso;

namespace Ixmezo.Datos.Async
{
   /// <summary>
   /// Methods reach the connection through BaseDatos.Get() rather than through this, so they act on
   /// whatever object Get returns.
   /// </summary>
   public class BaseDatos
   {
        #region Atributos

        /// <summary>
        /// These are static, so the transaction and both flags are shared by every BaseDatos
        /// instance. TransaccionIniciada decides whether IniciarConexion and CerrarConexion open
        /// and close a connection or leave the current one alone.
        /// </summary>
        static private CommittableTransaction Transaccion;
        static private Boolean TransaccionIniciada;
        static private Boolean IntentarIniciarTransaccion;
        public MySqlConnection ConexionTemporal = null;
        public MySqlConnection Conexion = null;
        /// <summary>
        /// Conectar sets this to false just before Open and to true only after Open succeeds, so it
        /// stays false after any failed Conectar. Desconectar leaves it unchanged.
        /// </summary>
        public Boolean ConexionValida = false;
        static private String _sentenciaSQL;
        /// <summary>
        /// The connection settings are overwritten from Variables on every Conectar, so a change in
        /// Variables takes effect at the next connect.
        /// </summary>
        static private String _user;
        static private String _pass;
        static private String _servidor;
        static private UInt32 _puerto;
        static private String _db;

       #endregion
        
        /// <summary>
        /// The constructor is private, so other code obtains the object through Get.
        /// </summary>
        private BaseDatos()
        {
        }

        public static BaseDatos Get()
        {
            return Singleton<BaseDatos>.Instancia;
        }

        /// <summary>
        /// Closes the connection only when it exists and is Open; a connection in any other state
        /// stays assigned. On failure, the connection is disposed and cleared before the error is
        /// rethrown, so a later Conectar can create a new one.
        /// </summary>
        public void Desconectar()
        {
            try
            {
                if (Conexion != null)
                {
                    if (Conexion.State.Equals(ConnectionState.Open))
                    {

                        // Resets @AuditoriaTransaccionId and @AuditoriaDatoId to 0 on this
                        // session. This needs the connection still open, so it has to come before
                        // Close.
                        SetVariables();

                        Conexion.Close();
                        Conexion = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // The reference is moved to a local and the field is cleared first, so the field
                // is already null when Dispose runs.
                MySqlConnection _Fallida = Conexion;
                Conexion = null;
                if (_Fallida != null)
                {
                    _Fallida.Dispose();
                }
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Opens a new connection from the current Variables and stores it in Conexion. Conexion
        /// must be null or Closed; with a connection in any other state, the call raises an error
        /// instead of opening a second one.
        /// </summary>
        public void Conectar()
        {
            try
            {
                _servidor = Variables.ServidorBaseDatos;
                _puerto = Variables.PuertoServidorBaseDatos;
                _db = Variables.BaseDatos;
                _user = Variables.Login;
                _pass = Variables.Password;

                if (Conexion != null && !Conexion.State.Equals(ConnectionState.Closed))
                {
                    throw new BaseDatosException("La conexión ya se encuentra abierta.");
                }

                ConexionValida = false;
                Conexion = new MySqlConnection(CadenaConexion(_servidor, _puerto, _db, _user, _pass));                
                Conexion.Open();
                ConexionValida = true;                
            }
            catch (DataException)
            {
                // Each failure path disposes the connection and drops it, so the next Conectar
                // starts clean. If the failure happened before Conexion was assigned, there is
                // nothing to dispose.
                if (Conexion != null)
                {
                    Conexion.Dispose();
                    Conexion.ConnectionString = "";
                    Conexion = null;
                }
                throw new BaseDatosException("Error al conectarse a la base de datos --> " + _servidor + ":" + _puerto);
            }
            catch (MySqlException ex)
            {
                if (Conexion != null)
                {
                    Conexion.Dispose();
                    Conexion.ConnectionString = "";
                    Conexion = null;
                }
                // MySqlException does not derive from DataException, so driver errors while
                // opening, such as refused credentials, land here with the driver's message
                // appended.
                throw new BaseDatosException("La conexión con el servidor de base de datos no se pudo realizar." + System.Environment.NewLine +
                                                "[ El nombre de usuario y/o contraseña podrían estar incorrectos ] " + System.Environment.NewLine +
                                                "[ " + ex.Message + " ]");
            }
            catch (Exception ex)
            {
                if (Conexion != null)
                {
                    Conexion.Dispose();
                    Conexion.ConnectionString = "";
                    Conexion = null;
                }
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Records an audit row through spAuditoriaTransaccionesAgregar, passing the session id
        /// first and the transaction id second, and returns the scalar result parsed as Int32. For
        /// example, sesionId 7 and transaccionId 12 give CALL
        /// spAuditoriaTransaccionesAgregar(7,12). It uses the connection already open on the Get()
        /// instance and never opens one itself, so it must run after IniciarConexion, as the
        /// private IniciarTransaccion does.
        /// </summary>
        private Int32 AgregarAuditoriaTransaccion(Int32 transaccionId, Int32 sesionId)
        {
            try
            {
                String sentenciaSQL = "CALL spAuditoriaTransaccionesAgregar(" + sesionId + "," + transaccionId + ")";
                MySqlCommand command = new MySqlCommand(sentenciaSQL, BaseDatos.Get().Conexion);
                command.CommandType = CommandType.Text;
                command.Parameters.Clear();

                // A null scalar throws on ToString, and non-integer text fails Parse; both surface
                // as BaseDatosException.
                return Int32.Parse(command.ExecuteScalar().ToString());

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }          
        }

        /// <summary>
        /// Builds the connection string with MySqlConnectionStringBuilder, which quotes each value
        /// as the format requires.
        /// </summary>
        private String CadenaConexion(String servidor, UInt32 puerto, String db, String user, String pass)
        {
            try
            {
                MySqlConnectionStringBuilder cnb = new MySqlConnectionStringBuilder();
                cnb.Database = db;
                cnb.Password = pass;
                cnb.Port = puerto;
                cnb.Server = servidor;
                cnb.UserID = user;
                // Without AllowUserVariables, Connector/NET treats @name in command text as a
                // parameter to bind. Statements such as SetVariables that assign session variables
                // would then fail for a missing parameter.
                cnb.AllowUserVariables = true;

                return cnb.ConnectionString;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Opens a connection only when no transaction is running. Inside a transaction it reuses
        /// the enlisted connection and only checks that the transaction can still be used. Every
        /// Execute method calls this first, and CerrarConexion follows the same rule in reverse.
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
                    // Aborted or InDoubt means the transaction can no longer commit, so the call
                    // fails before any statement runs on it.
                    if (Transaccion.TransactionInformation.Status == System.Transactions.TransactionStatus.Aborted || Transaccion.TransactionInformation.Status == System.Transactions.TransactionStatus.InDoubt)
                    {
                        //I18N: [ La transaccion ha expirado. Intente nuevamente el proceso.]
                        throw new BaseDatosException("La transaccion ha expirado. Intente nuevamente el proceso.");
                    }
                }
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends both SET statements as one command text on the current Conexion without opening
        /// it, so it works only while that connection is open.
        /// </summary>
        public void SetVariables()
        {
            String sentenciaSQL = "SET @AuditoriaTransaccionId=0; SET @AuditoriaDatoId=0;";
            MySqlCommand command = new MySqlCommand();
            command.Connection = Conexion;

            command.CommandType = CommandType.Text;
            command.CommandText = sentenciaSQL;
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Closes the connection only when no transaction is running, so statements inside a
        /// transaction keep sharing one connection until ConfirmarTransaccion or
        /// CancelarTransaccion.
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
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Starts a transaction on a freshly opened connection and returns true. When one is
        /// already running it does nothing and returns false, so callers can tell whether they
        /// started the transaction or joined one. This overload makes no permission check and
        /// writes no audit row.
        /// </summary>
        public Boolean IniciarTransaccion()
        {
            try
            {
                Boolean resultado = false;

                if (!TransaccionIniciada)
                {
                    IntentarIniciarTransaccion = true;
                    // TransaccionIniciada is still false here, so IniciarConexion calls Conectar
                    // and opens the connection the transaction will be enlisted on. The flag is
                    // set only after enlistment succeeds.
                    this.IniciarConexion();
                    Transaccion = new CommittableTransaction();
                    Conexion.EnlistTransaction(Transaccion);
                    IntentarIniciarTransaccion = false;
                    TransaccionIniciada = true;
                    resultado = true;
                }

                return resultado;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Checks that the transaction code exists and that the user's profile may use the
        /// permission, and handles authorization requests when the permission needs them. It then
        /// starts or joins the transaction through the private overload, which also writes the
        /// audit row. Both enum values are matched by their lowercase names; for example, a member
        /// named Abc is looked up as abc.
        /// </summary>
        public Boolean IniciarTransaccion(Ixmezo.Entorno.Constantes.TRANSACCIONES _Transaccion, Ixmezo.Entorno.Constantes.PERMISOS _Permiso)
        {
            try
            {
                Boolean _PermisoAutorizado = false;
                Ixmezo.Entidades.Permiso _Permisoo = null;

                List<Ixmezo.Entidades.Transaccion> _Transacciones = new List<Transaccion>();
                List<Ixmezo.Entidades.Permiso> _Permisos = new List<Permiso>();

                _Transacciones = Datos.Async.Sistema.Transacciones.Get().ConsultarPorCodigo(_Transaccion.ToString().ToLower());

                #region Verificando Transacción

                // Only the first transaction row is used later, and an empty result stops the call
                // here with an error.
                if (!(_Transacciones.Count > 0))
                {
                    throw new BaseDatosException("Transacción [" + _Transaccion.ToString() + "] no existe.");
                }

                #endregion Verificando Transacción

                #region Verificando Permisos

                // Profiles 1 and 2 skip every permission and authorization check, leaving
                // _PermisoAutorizado false and _Permisoo null.
                if (Variables.Perfil.PerfilId != 1 && Variables.Perfil.PerfilId != 2)
                {
                    _Permisos = Datos.Async.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, _Permiso.ToString().ToLower());

                    if (!(_Permisos.Count > 0))
                    {
                        throw new BaseDatosException("Sr. usuario el permiso [" + _Permiso.ToString() + "] ha sido denegado.");
                    }

                    _Permisoo = _Permisos[0];

                    // A permission whose Autorizacion is S or s needs an approved authorization
                    // request. Any other value lets the call through after the permission check
                    // alone.
                    if (_Permisos[0].Autorizacion.ToUpper().Equals("S"))
                    {
                        _PermisoAutorizado = true;

                        List<Ixmezo.Entidades.AutorizacionPermiso> _AutorizacionPermisos = new List<AutorizacionPermiso>();

                        // Requests are matched to the current document and ComprobanteId only when
                        // both ids are above 0; otherwise the lookup uses the permission and user
                        // alone. For example, DocumentoId 5 with ComprobanteId 0 goes to
                        // ConsultarPorUsuario.
                        if (Ixmezo.Entorno.Variables.DocumentoId > 0 && Ixmezo.Entorno.Variables.ComprobanteId > 0)
                        {
                            _AutorizacionPermisos = Datos.Async.Sistema.AutorizacionPermiso.Get().ConsultarPorUsuarioPorComprobante(_Permisos[0].PermisoId, Ixmezo.Entorno.Variables.Usuario.UsuarioId, Ixmezo.Entorno.Variables.DocumentoId, Ixmezo.Entorno.Variables.ComprobanteId);
                        }
                        else
                        {
                            _AutorizacionPermisos = Datos.Async.Sistema.AutorizacionPermiso.Get().ConsultarPorUsuario(_Permisos[0].PermisoId, Ixmezo.Entorno.Variables.Usuario.UsuarioId);
                        }

                        // When no request matches, a new one is filed for the current user,
                        // document and ComprobanteId, and the call then fails with a message
                        // saying the request was sent.
                        if (!(_AutorizacionPermisos.Count > 0))
                        {

                            Ixmezo.Entidades.AutorizacionPermiso _AutorizacionPermiso = new AutorizacionPermiso();
                            _AutorizacionPermiso.PermisoId = _Permisos[0].PermisoId;
                            _AutorizacionPermiso.UsuarioId = Variables.Usuario.UsuarioId;
                            _AutorizacionPermiso.DocumentoId = Variables.DocumentoId;
                            _AutorizacionPermiso.ComprobanteId = Variables.ComprobanteId;
                            Datos.Async.Sistema.AutorizacionPermiso.Get().Agregar(_AutorizacionPermiso);

                            throw new BaseDatosException("Sr. usuario este proceso requiere autorización previa. La autorización ya fue solicitada.");
                        }

                        // Estado 0 means pending, 1 means approved and not yet used, and 2 means
                        // already used. An approved request is consumed inside the transaction, and
                        // a used one makes a new request.
                        if (_AutorizacionPermisos[0].Estado == (int)EstadoAutorizacionPermiso.Creado)
                        {
                            throw new BaseDatosException("Sr. usuario este proceso requiere autorización previa. La solicituid aún no ha sido autorizada.");
                        }
                        else if (_AutorizacionPermisos[0].Estado == (int)EstadoAutorizacionPermiso.Autorizado)
                        {
                            // When a transaction is already active this write joins it; otherwise
                            // the approval is consumed inside the transaction started below.
                            if (TransaccionIniciada)
                            {
                                Datos.Async.Sistema.AutorizacionPermiso.Get().ModificarEstado(_AutorizacionPermisos[0].AutorizacionPermisoId, (int)EstadoAutorizacionPermiso.Aplicado);
                            }
                        }
                        else if (_AutorizacionPermisos[0].Estado == (int)EstadoAutorizacionPermiso.Aplicado)
                        {
                            // A request that was already used is not reused. A fresh request is
                            // filed and the call fails the same way as when none existed.
                            Ixmezo.Entidades.AutorizacionPermiso _AutorizacionPermiso = new AutorizacionPermiso();
                            _AutorizacionPermiso.PermisoId = _Permisos[0].PermisoId;
                            _AutorizacionPermiso.UsuarioId = Variables.Usuario.UsuarioId;
                            _AutorizacionPermiso.DocumentoId = Variables.DocumentoId;
                            _AutorizacionPermiso.ComprobanteId = Variables.ComprobanteId;
                            Datos.Async.Sistema.AutorizacionPermiso.Get().Agregar(_AutorizacionPermiso);

                            throw new BaseDatosException("Sr. usuario este proceso requiere autorización previa. La autorización ya fue solicitada.");
                        }

                    }
                }

                #endregion Verificando Permisos

                // _PermisoAutorizado is true only for permissions with Autorizacion S whose first
                // request passed the checks above. In that case _Permisoo is non-null, which the
                // private overload needs.
                return IniciarTransaccion(_Transacciones[0].TransaccionId, _PermisoAutorizado, _Permisoo);
               
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Starts or joins a transaction and writes its audit row, with no authorization request to
        /// consume.
        /// </summary>
        private Boolean IniciarTransaccion(Int32 transaccionId)
        {
            try
            {

                return IniciarTransaccion(transaccionId, false, null);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Starts the transaction if none is running, consumes an approved authorization request
        /// when autorizacion is true, and in every case writes an audit row for transaccionId and
        /// the current session. It returns true only when this call started the transaction, so a
        /// call that joins a running one still adds its own audit row inside it.
        /// </summary>
        private Boolean IniciarTransaccion(Int32 transaccionId, Boolean autorizacion, Permiso permiso)
        {
            try
            {
                Boolean resultado = false;

                if (!TransaccionIniciada)
                {
                    IntentarIniciarTransaccion = true;
                    IniciarConexion();
                    Transaccion = new CommittableTransaction();
                    Conexion.EnlistTransaction(Transaccion);
                    IntentarIniciarTransaccion = false;
                    TransaccionIniciada = true;
                    resultado = true;


                    // Requests are consumed here only when this call started the transaction. When
                    // it joined one, the public overload already marked the request used before
                    // calling in. permiso has to be non-null whenever autorizacion is true.
                    if (autorizacion == true)
                    {
                        // The two conditions are exact opposites. Without both the document id and
                        // ComprobanteId above 0, the per-user request is consumed; otherwise the
                        // per-document one is.
                        if (!(Ixmezo.Entorno.Variables.DocumentoId > 0 && Ixmezo.Entorno.Variables.ComprobanteId > 0))
                        {
                            List<Ixmezo.Entidades.AutorizacionPermiso> _AutorizacionesUsuario = Datos.Async.Sistema.AutorizacionPermiso.Get().ConsultarPorUsuario(permiso.PermisoId, Ixmezo.Entorno.Variables.Usuario.UsuarioId);

                            if (_AutorizacionesUsuario.Count > 0 && _AutorizacionesUsuario[0].Estado == (int)EstadoAutorizacionPermiso.Autorizado)
                            {
                                Datos.Async.Sistema.AutorizacionPermiso.Get().ModificarEstado(_AutorizacionesUsuario[0].AutorizacionPermisoId, (int)EstadoAutorizacionPermiso.Aplicado);
                            }
                        }

                        if (Ixmezo.Entorno.Variables.DocumentoId > 0 && Ixmezo.Entorno.Variables.ComprobanteId > 0)
                        {
                            List<Ixmezo.Entidades.AutorizacionPermiso> _AutorizacionPermisos = new List<AutorizacionPermiso>();

                            _AutorizacionPermisos = Datos.Async.Sistema.AutorizacionPermiso.Get().ConsultarPorUsuarioPorComprobante(permiso.PermisoId, Ixmezo.Entorno.Variables.Usuario.UsuarioId, Ixmezo.Entorno.Variables.DocumentoId, Ixmezo.Entorno.Variables.ComprobanteId);

                            // Only an approved (1) request is consumed, and it is consumed here,
                            // inside the transaction.
                            if (_AutorizacionPermisos.Count > 0)
                            {
                                if (_AutorizacionPermisos[0].Estado == (int)EstadoAutorizacionPermiso.Autorizado)
                                {
                                    Datos.Async.Sistema.AutorizacionPermiso.Get().ModificarEstado(_AutorizacionPermisos[0].AutorizacionPermisoId, (int)EstadoAutorizacionPermiso.Aplicado);
                                }
                            }
                            
                        }
                    }
                                        
                }

                // This runs on the enlisted connection, so the audit row commits or rolls back
                // together with the transaction.
                AgregarAuditoriaTransaccion(transaccionId, Variables.Sesion.SesionId);
                return resultado;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Commits only when a transaction is running and Committable is true. With false nothing
        /// happens: the transaction stays open and the connection stays in use. After a commit the
        /// transaction is disposed, the flag is cleared and the connection is closed, so the next
        /// statement opens a new connection.
        /// </summary>
        public void ConfirmarTransaccion(Boolean Committable)
        {
            try
            {
                if (TransaccionIniciada && Transaccion != null)
                {
                    if (Committable)
                    {
                        Transaccion.Commit();
                        Transaccion.Dispose();
                        Transaccion = null;
                        TransaccionIniciada = false;
                        Desconectar();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Rolls back any running transaction and always disconnects, even when no transaction
        /// exists. BaseDatosException calls it from its constructors, so it may run after cleanup
        /// has already happened; it then finds Transaccion and Conexion null and does nothing.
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
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Runs a stored procedure and returns the first column of its first row as an object. If
        /// anything fails, CerrarConexion is skipped, but building the BaseDatosException rolls
        /// back the transaction and disconnects, so an error also ends a running transaction.
        /// </summary>
        public Object ExecuteScalar(String query, params MySqlParameter[] parameterCollection)
        {
            try
            {
                BaseDatos.Get().IniciarConexion();
                MySqlCommand command = CrearComando(query, parameterCollection);

                Object resultado = command.ExecuteScalar();

                BaseDatos.Get().CerrarConexion();

                return resultado;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }

        }


        /// <summary>
        /// Removes every character with code 31 by cutting the first one found and recursing, once
        /// per occurrence. For example, a string with two such characters returns after two nested
        /// calls with both removed. A null input throws.
        /// </summary>
        public static String RemoveChar(String input)
        {
            Int32 start = input.IndexOf((char)31);
            if (start < 0)
                return input;
            else return RemoveChar(input.Remove(start, 1));
        }

        /// <summary>
        /// Builds the literal text of a CALL statement with every value written inline instead of
        /// bound. For example, procedure spX with a VarChar O'Neil and an Int32 5 gives CALL
        /// spX('ONeil',5);. Strings are quoted after ReemplazarCaracteres and RemoveChar, and dates
        /// go through ConvertDateToFormatMySQL. A null Value in the string branch or the fallback
        /// branch throws on ToString.
        /// </summary>
        public String SetParameters(String query, params MySqlParameter[] parameterCollection)
        {
            try
            {
                String sentenciaSQL = "CALL " + query + "(";
                String separador = "";
                foreach (MySqlParameter _Parameter in parameterCollection)
                {
                    String _Valor = null;
                    if (_Parameter.MySqlDbType == MySqlDbType.VarChar ||
                        _Parameter.MySqlDbType == MySqlDbType.String ||
                        _Parameter.MySqlDbType == MySqlDbType.Text ||
                        _Parameter.MySqlDbType == MySqlDbType.DateTime)
                    {
                        // This test separates date parameters from text ones inside the shared
                        // branch.
                        if (_Parameter.DbType == DbType.DateTime)
                        {
                            _Valor = "'" + ConvertDateToFormatMySQL(Convert.ToDateTime(_Parameter.Value)) + "'";
                        }
                        else
                        {
                            _Valor = "'" + RemoveChar(ReemplazarCaracteres(_Parameter.Value.ToString())) + "'";
                        }
                    }
                    else if (_Parameter.MySqlDbType == MySqlDbType.Decimal)
                    {
                        // The CurrentCulture change stays in effect on the calling thread after
                        // this method returns, and it decides the decimal separator that ToString
                        // writes.
                        Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE", true);
                        _Valor = Convert.ToDecimal(_Parameter.Value).ToString();

                    }
                    else
                    {
                        _Valor = _Parameter.Value.ToString();
                    }

                    sentenciaSQL += separador + _Valor;
                    separador = ",";
                }
                sentenciaSQL += ");";
                return sentenciaSQL;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Doubles each backslash and then deletes each single quote; for example, a\b'c becomes
        /// a\\bc.
        /// </summary>
        private String ReemplazarCaracteres(String cadena)
        {
            try
            {
                cadena = cadena.Replace("\\", "\\\\");
                cadena = cadena.Replace("'", "");
                return cadena;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }        

        private MySqlCommand CrearComando(String query, MySqlParameter[] parameterCollection)
        {
            MySqlCommand command = new MySqlCommand();
            command.Connection = BaseDatos.Get().Conexion;
            command.CommandType = CommandType.Text;
            String sentenciaSQL = "CALL " + query + "(";
            String separador = "";
            for (Int32 i = 0; i < parameterCollection.Length; i++)
            {
                MySqlParameter _Parameter = parameterCollection[i];
                Object _Valor = _Parameter.Value;
                if (_Parameter.MySqlDbType == MySqlDbType.VarChar ||
                    _Parameter.MySqlDbType == MySqlDbType.String ||
                    _Parameter.MySqlDbType == MySqlDbType.Text ||
                    _Parameter.MySqlDbType == MySqlDbType.DateTime)
                {
                    if (_Parameter.DbType == DbType.DateTime)
                    {
                        // Both null and DBNull become DBNull, so the parameter is sent as SQL
                        // NULL.
                        if (_Parameter.Value == null || _Parameter.Value == DBNull.Value)
                        {
                            _Valor = DBNull.Value;
                        }
                        else
                        {
                            DateTime _Fecha = Convert.ToDateTime(_Parameter.Value);
                            // Drops the sub-second part. For example, a value at 10:15:30.75 has
                            // 7,500,000 ticks past the second, and subtracting them leaves
                            // 10:15:30.
                            _Valor = _Fecha.AddTicks(-(_Fecha.Ticks % TimeSpan.TicksPerSecond));
                        }
                    }
                    else
                    {
                        if (_Parameter.Value == null || _Parameter.Value == DBNull.Value)
                        {
                            _Valor = DBNull.Value;
                        }
                        else
                        {
                            // Single quotes and code-31 characters are stripped even though the
                            // value is bound; backslashes are kept, unlike in SetParameters.
                            _Valor = RemoveChar(_Parameter.Value.ToString().Replace("'", ""));
                        }
                    }
                }
                else if (_Parameter.MySqlDbType == MySqlDbType.Decimal)
                {
                    // Convert.ToDecimal turns a null Value into 0, so a missing decimal is sent as
                    // 0 rather than NULL. The culture set here stays on the thread.
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE", true);
                    _Valor = Convert.ToDecimal(_Parameter.Value);
                }

                // Any other MySqlDbType keeps its original Value, including null.
                String _Nombre = "@p" + i;
                MySqlParameter _Parametro = new MySqlParameter(_Nombre, _Parameter.MySqlDbType);
                _Parametro.Value = _Valor;
                command.Parameters.Add(_Parametro);

                sentenciaSQL += separador + _Nombre;
                separador = ",";
            }
            command.CommandText = sentenciaSQL + ");";
            return command;
        }

        /// <summary>
        /// The procedure is executed once and its result is parsed as a decimal.
        /// </summary>
        public Decimal ExecuteScalarDecimal(String query, params MySqlParameter[] parameterCollection)
        {
            try
            {
                BaseDatos.Get().IniciarConexion();
                MySqlCommand command = CrearComando(query, parameterCollection);

                // A null scalar throws on ToString before any parsing.
                String Resultado = command.ExecuteScalar().ToString();

                // Decimal.Parse uses the thread's current culture, which CrearComando sets to
                // es-PE whenever a Decimal parameter was passed.
                Decimal valor = Decimal.Parse(Resultado);

                BaseDatos.Get().CerrarConexion();

                return valor;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        
        /// <summary>
        /// Writes year-month-day hour:minute:second with no zero padding and no fractional seconds;
        /// for example, month 3, day 5 and hour 9 appear as 3, 5 and 9.
        /// </summary>
        public String ConvertDateToFormatMySQL(DateTime Date)
        {
            try
            {
                String dateFomat = Date.Year + "-" + Date.Month + "-" + Date.Day + " " + Date.Hour + ":" + Date.Minute + ":" + Date.Second;

                return dateFomat;
            }
            catch (Exception ex)
            {

                throw new BaseDatosException(ex.Message);
            }

        }

        public DateTime ExecuteScalarDatetime(String query, params MySqlParameter[] parameterCollection)
        {
            try
            {
                BaseDatos.Get().IniciarConexion();
                MySqlCommand command = CrearComando(query, parameterCollection);

                // The scalar goes through its string form and back, so DateTime.Parse reads it
                // under the thread's current culture.
                DateTime valor = DateTime.Parse(command.ExecuteScalar().ToString());

                BaseDatos.Get().CerrarConexion();

                return valor;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public Int32 ExecuteScalarInteger(String query, params MySqlParameter[] parameterCollection)
        {
            try
            {
                BaseDatos.Get().IniciarConexion();
                MySqlCommand command = CrearComando(query, parameterCollection);

                // Int32.Parse fails on values outside the Int32 range or with a fractional part,
                // and a null scalar throws before parsing.
                Int32 valor = Int32.Parse(command.ExecuteScalar().ToString());

                BaseDatos.Get().CerrarConexion();

                return valor;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        
        public String ExecuteScalarString(String query, params MySqlParameter[] parameterCollection)
        {
            try
            {
                BaseDatos.Get().IniciarConexion();
                MySqlCommand command = CrearComando(query, parameterCollection);

                String valor = command.ExecuteScalar().ToString();

                BaseDatos.Get().CerrarConexion();

                return valor;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public DataSet ExecuteQueryDataSet(String query, params MySqlParameter[] parameterCollection)
        {
            try
            {
                // The default names are DataSet for the set and TableName for the table that Fill
                // creates.
                return ExecuteQueryDataSet(query, "DataSet", "TableName", parameterCollection);
            }
            catch (Exception ex)
            {

                throw new BaseDatosException(ex.Message);
            }
        }

        public DataSet ExecuteQueryDataSet(String query, String dataName, String tableName, params MySqlParameter[] parameterCollection)
        {
            try
            {
                BaseDatos.Get().IniciarConexion();
                MySqlCommand command = CrearComando(query, parameterCollection);
                // CommandTimeout is in seconds, so long-running procedures get 1000 seconds before
                // the driver aborts them.
                command.CommandTimeout = 1000;

                DataSet providersDataSet = new DataSet(dataName);
                MySqlDataAdapter dataAdapter = null;

                dataAdapter = new MySqlDataAdapter(command);

                dataAdapter.Fill(providersDataSet, tableName);

                BaseDatos.Get().CerrarConexion();

                return providersDataSet;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public DataSet ExecuteQueryDataSet(String query)
        {
            try
            {
                BaseDatos.Get().IniciarConexion();
                // The query is still wrapped as a CALL: an empty array gives CALL spX(); for query
                // spX, and the results land in a table named sqlresult.
                MySqlCommand command = CrearComando(query, new MySqlParameter[0]);
                command.CommandTimeout = 1000;

                DataSet providersDataSet = new DataSet();
                MySqlDataAdapter dataAdapter = null;

                dataAdapter = new MySqlDataAdapter(command);

                dataAdapter.Fill(providersDataSet, "sqlresult");

                BaseDatos.Get().CerrarConexion();

                return providersDataSet;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Runs query as plain SQL text instead of wrapping it in CALL, and returns its rows in a
        /// table named sqlresult.
        /// </summary>
        public DataSet ExecuteQueryDataSetDirect(String query)
        {
            try
            {
                BaseDatos.Get().IniciarConexion();

                MySqlCommand command = new MySqlCommand(query, BaseDatos.Get().Conexion);
                command.CommandType = CommandType.Text;
                command.Parameters.Clear();
                command.CommandTimeout = 1000;

                DataSet providersDataSet = new DataSet();
                MySqlDataAdapter dataAdapter = null;

                dataAdapter = new MySqlDataAdapter(command);

                dataAdapter.Fill(providersDataSet, "sqlresult");

                BaseDatos.Get().CerrarConexion();

                return providersDataSet;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Runs sql as given, with no parameters and no CALL wrapping, and discards the
        /// affected-row count.
        /// </summary>
        public void Execute(String sql)
        {
            try
            {
                BaseDatos.Get().IniciarConexion();
                MySqlCommand _Command = new MySqlCommand(sql, BaseDatos.Get().Conexion);
                _Command.CommandType = CommandType.Text;
                _Command.Parameters.Clear();

                _Command.ExecuteNonQuery();
                BaseDatos.Get().CerrarConexion();
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Runs a procedure through CrearComando for its side effects only. On error, only the
        /// exception message is carried into the BaseDatosException.
        /// </summary>
        public void ExecuteWithParameters(String query, params MySqlParameter[] parameterCollection)
        {
            String Sql = "";
            try
            {
                BaseDatos.Get().IniciarConexion();
                
                MySqlCommand command = CrearComando(query, parameterCollection);

                Sql = command.CommandText;

                command.ExecuteNonQuery();
                BaseDatos.Get().CerrarConexion();
            }
            catch (Exception ex)
            {
                String error = Sql;
                throw new BaseDatosException(ex.Message);
            }
        }
    }

    /// <summary>
    /// Every construction rolls back any running transaction and disconnects. Because nearly every
    /// catch in BaseDatos wraps its error in this type, any error also ends the transaction, and
    /// later wraps further up the stack find nothing left to roll back.
    /// </summary>
    public class BaseDatosException : ApplicationException
    {
        public BaseDatosException(String mensaje, Exception original) : base(mensaje, original)
        {
            // Reads the file, method, line and column of the top frame of original's stack trace,
            // using file information, to assemble errorTecnico.
            System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(original, true);
            System.Diagnostics.StackFrame sf = st.GetFrame(0);
            String file = sf.GetFileName();
            String method = sf.GetMethod().Name; ;
            int line = sf.GetFileLineNumber();
            int col = sf.GetFileColumnNumber();

            String errorTecnico;
            errorTecnico = "Archivo: " + file + " Metodo: " + method + " Línea: " + line + " Columna: " + col;
            BaseDatos.Get().CancelarTransaccion();
            BaseDatos.Get().Desconectar();
        }

        public BaseDatosException(String mensaje) : base(mensaje)
        {
            BaseDatos.Get().CancelarTransaccion();
            BaseDatos.Get().Desconectar();
        }

    }
}

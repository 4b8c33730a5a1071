/*
 * Manages logins and the user session. Conectar and ValidarPassword test credentials against the
 * database server. ConsultarBaseDatosSeleccionada and IniciarSesion read and write the remembered
 * company choice, after which IniciarSesion fills the static Variables with what the session needs
 * and opens a session row. CerrarSesion closes the row that IniciarSesion stored in
 * Variables.Sesion, so it depends on a session having been opened. The remaining methods are user
 * lookups and the password change, each rethrowing failures as a NegocioException that keeps only
 * the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;

using Ixmezo.Entorno;
using Ixmezo.Datos;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio.Sistema
{
    public class Usuarios
    {
        #region Constructor
        private Usuarios()
        { 
        }
        #endregion

        #region Metodos Publicos
        public static Usuarios Get()
        {
            return Singleton<Usuarios>.Instancia;
        }

        /// <summary>
        /// The credentials are stored in Variables before connecting, so they stay set even when
        /// Conectar throws. The connection is opened and closed at once and serves only as a
        /// credential check.
        /// </summary>
        public void Conectar(string usuario, string password)
        {
            try
            {
                Variables.Login = usuario;
                Variables.Password = password;
                BaseDatos.Get().Conectar();
                BaseDatos.Get().Desconectar();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Whether the password opens the database server under that login (the logins are the
        /// server's users); the session keeps its own login.
        /// </summary>
        public bool ValidarPassword(string usuario, string password)
        {
            // No database name is set, so the check needs only a server login, not access to any
            // company database.
            MySql.Data.MySqlClient.MySqlConnectionStringBuilder cadena = new MySql.Data.MySqlClient.MySqlConnectionStringBuilder();
            cadena.Server = Variables.ServidorBaseDatos;
            cadena.Port = Variables.PuertoServidorBaseDatos;
            cadena.UserID = usuario;
            cadena.Password = password;
            try
            {
                using (MySql.Data.MySqlClient.MySqlConnection conexion = new MySql.Data.MySqlClient.MySqlConnection(cadena.ConnectionString))
                {
                    conexion.Open();
                    return true;
                }
            }
            catch (MySql.Data.MySqlClient.MySqlException)
            {
                return false;
            }
        }

        /// <summary>
        /// The company database and establishment this login chose last, read from the database
        /// the login connects to.
        /// </summary>
        public List<Ixmezo.Clases.BaseDatosSeleccionada> ConsultarBaseDatosSeleccionada(string usuario)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Usuarios.Get().ConsultarBaseDatosSeleccionada(usuario);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Opens the session in the chosen company database: remembers the choice, then fills the
        /// session variables (company, establishment, user, profile, parameters, fiscal year, ...)
        /// and records the session.
        /// </summary>
        public void IniciarSesion(string baseDatos, int empresaId, string codigoEstablecimiento, int establecimientoId, bool recordarEmpresa, bool inicioRapido, bool darkMode)
        {
            try
            {
                // The choice is written where ConsultarBaseDatosSeleccionada reads it, before the
                // session moves to the company database.
                if (recordarEmpresa)
                {
                    Ixmezo.Datos.Sistema.Usuarios.Get().BaseDatosSeleccionadaModificar(Variables.Login, baseDatos);
                    Ixmezo.Datos.Sistema.Usuarios.Get().ModificarEstablecimientoSeleccionado(Variables.Login, codigoEstablecimiento);
                }
                // This is written whether or not recordarEmpresa is set: 1 when the company is
                // remembered, 0 otherwise. Dark mode is stored as "S" or "N".
                Ixmezo.Datos.Sistema.Usuarios.Get().BaseDatosSeleccionadaModificarSeleccionada(Variables.Login, recordarEmpresa ? 1 : 0);
                Ixmezo.Datos.Sistema.Usuarios.Get().BaseDatosSeleccionadaModificarModoOscuro(Variables.Login, darkMode ? "S" : "N");

                // Every lookup below reads the chosen company database, which is why the user
                // lookup must come after this assignment.
                Variables.BaseDatos = baseDatos;

                List<Ixmezo.Entidades.Usuario> usuarios = Ixmezo.Datos.Sistema.Usuarios.Get().ConsultarPorNombre(Variables.Login);
                // A login the server accepts but that is missing from this company's users stops
                // the session here. The outer catch rewraps this NegocioException with the same
                // message.
                if (usuarios.Count <= 0)
                {
                    throw new NegocioException("El usuario [" + Variables.Login + "] no está registrado en la empresa.");
                }
                Variables.Usuario = usuarios[0];
                // Perfil, Empresa, Establecimiento and TipoAgenteRetencion take element [0], so an
                // empty result throws an index error that reaches the caller as a
                // NegocioException. Tercero instead falls back to an empty Tercero.
                Variables.Perfil = Ixmezo.Datos.Async.Sistema.Perfiles.Get().Consultar(Variables.Usuario.PerfilId)[0];
                // The user's own third party, whom the documents a user signs (withdrawals, sales) name.
                Variables.Tercero = Ixmezo.Datos.Async.Sistema.Terceros.Get().Consultar(Variables.Usuario.TerceroId).FirstOrDefault() ?? new Ixmezo.Entidades.Tercero();
                Variables.Empresa = Ixmezo.Datos.Async.Sistema.Empresas.Get().Consultar(empresaId)[0];
                Variables.Establecimiento = Ixmezo.Datos.Async.Sistema.Establecimientos.Get().Consultar(establecimientoId)[0];
                Parametros.Get().Consultar();

                Variables.TipoAgenteRetencion = Ixmezo.Datos.Async.Sistema.TiposAgenteRetencion.Get().Consultar(Variables.Empresa.TipoAgenteRetencionId)[0];
                // The year of DateTime.Get().Fecha() keys both the accounting-year lookup and the
                // inventory valuation method lookup.
                int ejercicio = DateTime.Get().Fecha().Year;
                // The range the consultation screens open with: the session's day.
                Variables.FechaDesde = Variables.FechaHasta = DateTime.Get().Fecha().Date;
                List<Ixmezo.Entidades.EjercicioContable> ejercicios = Ixmezo.Datos.Async.Sistema.EjerciciosContables.Get().ConsultarPorEjercicio(ejercicio);
                // When no accounting year exists for that year, Variables.EjercicioContable keeps
                // whatever value it held before. The same holds for Bodega_Usuario,
                // BodegaPreciosProductos and the emission point fields below.
                if (ejercicios.Count > 0)
                {
                    Variables.EjercicioContable = ejercicios[0];
                }
                Variables.MetodoValoracionInventario = MetodosValoracionInventario.Get().ConsultarMetodoActual(ejercicio);
                Variables.PuntoVenta = PuntosVenta.Get().ConsultarParaSesion(establecimientoId);
                // A session at a point of sale works as one (the cash toolbar of the main window),
                // in the shift its point of sale left open.
                Variables.POS = Variables.PuntoVenta.PuntoVentaId > 0;
                // This query runs even when PuntoVentaId is 0. When no open shift comes back,
                // TurnoVentaAbierto is false and TurnoVenta is an empty entity.
                List<Ixmezo.Entidades.TurnoVenta> turnos = Ixmezo.Datos.Async.Ventas.TurnosVenta.Get().ConsultarUltimoTurnoAbierto(Variables.PuntoVenta.PuntoVentaId);
                Variables.TurnoVentaAbierto = turnos.Count > 0;
                Variables.TurnoVenta = turnos.Count > 0 ? turnos[0] : new Ixmezo.Entidades.TurnoVenta();
                List<Ixmezo.Entidades.Bodega_Usuario> bodegas = Ixmezo.Datos.Sistema.BodegaPorUsuario.Get().ConsultarPorUsuario(establecimientoId, Variables.Usuario.UsuarioId);
                if (bodegas.Count > 0)
                {
                    Variables.Bodega_Usuario = bodegas[0];
                }
                // The lists of the establishment the forms fill their combos from.
                Variables.Bodegas = Ixmezo.Datos.Async.Sistema.Bodegas.Get().ConsultarOrdenCodigo(establecimientoId);
                Variables.FormasPago = Ixmezo.Datos.Async.Sistema.FormasPago.Get().ConsultarOrdenCodigo();
                Variables.ListasVenta = Ixmezo.Datos.Async.Sistema.ListasVenta.Get().ConsultarOrdenCodigo();
                // The warehouse whose prices the product searches read.
                List<Ixmezo.Entidades.Bodega> bodegasPrecios = Ixmezo.Datos.Async.Sistema.Bodegas.Get().ConsultarPredeterminadaPrecioProducto(establecimientoId);
                if (bodegasPrecios.Count > 0)
                {
                    Variables.BodegaPreciosProductos = bodegasPrecios[0];
                }
                // The establishment's emission points: its first is the one documents are numbered
                // on, the user's own is the one the document forms propose.
                List<Ixmezo.Entidades.PuntoEmision> puntosEmision = Ixmezo.Datos.Async.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(establecimientoId);
                if (puntosEmision.Count > 0)
                {
                    Variables.PuntosEmision = puntosEmision;
                    Variables.PuntoEmisionPrincipal = puntosEmision[0];
                    // Example: emission points ordered [3, 5] with the user's PuntoEmisionId 5
                    // give PuntoEmisionPrincipal 3 and PuntoEmision 5. With PuntoEmisionId 7
                    // nothing matches, so both are 3.
                    Variables.PuntoEmision = puntosEmision.FirstOrDefault(p => p.PuntoEmisionId == Variables.Usuario.PuntoEmisionId) ?? puntosEmision[0];
                }
                Variables.Licencia = Ixmezo.Datos.Async.Sistema.Servidor.Get().ConsultarLicencia();

                Ixmezo.Entidades.Sesion sesion = new Ixmezo.Entidades.Sesion();
                sesion.UsuarioId = Variables.Usuario.UsuarioId;
                // Takes the first IPv4 address of this machine's host name, skipping IPv6 entries,
                // or an empty string when there is none.
                sesion.DireccionIP = Dns.GetHostAddresses(Dns.GetHostName()).Where(d => d.AddressFamily == AddressFamily.InterNetwork).Select(d => d.ToString()).FirstOrDefault() ?? "";
                sesion.SistemaOperativo = Environment.OSVersion.ToString();
                sesion.UsuarioSistemaOperativo = Environment.UserName;
                // Abrir returns the new id and the row is read back, so Variables.Sesion holds the
                // stored row rather than the local object.
                int sesionId = Ixmezo.Datos.Async.Sistema.Sesiones.Get().Abrir(sesion);
                Variables.Sesion = Ixmezo.Datos.Async.Sistema.Sesiones.Get().Consultar(sesionId)[0];

                // The version the updater wrote is kept in the system database.
                Variables.BaseDatos = Variables.BaseDatosSistema;
                // The finally block restores the company database even if the version query or the
                // Version parse fails. Without it, a failed lookup would leave the session pointed
                // at the system database. A malformed version string throws in the Version
                // constructor and ends up as a NegocioException.
                try
                {
                    Variables.VersionBaseDatos = new Version(Ixmezo.Datos.Async.Sistema.Servidor.Get().ConsultarVersion().Version);
                }
                finally
                {
                    Variables.BaseDatos = baseDatos;
                }
                // This comes from this assembly's version, not from the database.
                Variables.VersionProducto = typeof(Usuarios).Assembly.GetName().Version;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The session of a remote login opens the same way.
        /// </summary>
        public void IniciarSesionRemota(string baseDatos, int empresaId, string codigoEstablecimiento, int establecimientoId, bool recordarEmpresa, bool darkMode)
        {
            // inicioRapido is fixed to false; the other arguments pass through unchanged.
            IniciarSesion(baseDatos, empresaId, codigoEstablecimiento, establecimientoId, recordarEmpresa, false, darkMode);
        }

        /// <summary>
        /// The user's new password, which the next login asks for.
        /// </summary>
        public void Modificar(int usuarioId, string password)
        {
            try
            {
                Ixmezo.Datos.Async.Sistema.Usuarios.Get().Modificar(usuarioId, password);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void CerrarSesion()
        {
            try
            {
                // This relies on the Variables.Sesion that IniciarSesion stored; before any
                // session has opened, it passes whatever that field holds.
                Ixmezo.Datos.Async.Sistema.Sesiones.Get().Cerrar(Variables.Sesion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Usuario> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Sistema.Usuarios.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Usuario> ConsultarOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Sistema.Usuarios.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Narrows the name-ordered list to users of one perfilId; the filtering is done by the
        /// data layer.
        /// </summary>
        public List<Ixmezo.Entidades.Usuario> ConsultarOrdenNombre(int perfilId)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Usuarios.Get().ConsultarOrdenNombre(perfilId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Usuario> ConsultarPorTerceroPorEmpleado(int terceroEmpleadoId)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Usuarios.Get().ConsultarPorTerceroPorEmpleado(terceroEmpleadoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        #endregion
    }
}

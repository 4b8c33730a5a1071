/*
 * Reads and maintains user records, the hosts registered for each user, and each user's selected
 * database, establishment and display settings, all through MySQL stored procedures. Every method
 * either creates a new Servicios or calls BaseDatos, binds its arguments as named MySqlParameter
 * values and runs one procedure. As a result the class holds no state, and its methods can be
 * called in any order. The private constructor leaves Get as the way to obtain the shared
 * instance. Any exception is replaced by a BaseDatosException that keeps only the message text.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MySql.Data.MySqlClient;

using Ixmezo.Entidades;
using Ixmezo.Clases;
using Usuario = Ixmezo.Entidades.Usuario;

namespace Ixmezo.Datos.Sistema
{
    public class Usuarios
    {
        /// <summary>
        /// Private, so code outside the class cannot create instances; Get returns the instance
        /// held by Singleton.
        /// </summary>
        private Usuarios()
        { 

        }
        public static Usuarios Get()
        {
            return Singleton<Usuarios>.Instancia;
        }

        /// <summary>
        /// Returns a list rather than a single user, so callers must handle both zero and several
        /// matches for the given name.
        /// </summary>
        public List<Usuario> ConsultarPorNombre(string _Usuario)
        {
            try
            {
                Servicios<Usuario> servicio = new Servicios<Usuario>();
                MySqlParameter _UsuarioParam = new MySqlParameter("_Usuario", _Usuario);
                return servicio.Select("spUsuariosConsultarPorNombre", _UsuarioParam);
            }
            catch (Exception ex)
            {
                // Wrapping with ex.Message alone drops the inner exception, so details such as a
                // MySQL error number are lost to callers.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Lists users with no filter, and the ordering is done by the procedure, not here. The
        /// overload that takes a profile id calls a separate procedure.
        /// </summary>
        public List<Usuario> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<Usuario> servicio = new Servicios<Usuario>();
                return servicio.Select("spUsuariosConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same shape as ConsultarOrdenCodigo but calls the name-ordered procedure. Code that needs
        /// a different order would need another procedure.
        /// </summary>
        public List<Usuario> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<Usuario> servicio = new Servicios<Usuario>();
                return servicio.Select("spUsuariosConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The int argument selects this overload, which calls
        /// spUsuariosConsultarOrdenCodigoPorPerfil filtered by _PerfilId. For example,
        /// ConsultarOrdenCodigo(3) lists only users of profile 3, while ConsultarOrdenCodigo()
        /// lists everyone.
        /// </summary>
        public List<Usuario> ConsultarOrdenCodigo(int _PerfilId)
        {
            try
            {
                Servicios<Usuario> servicio = new Servicios<Usuario>();
                MySqlParameter _PerfilIdParam = new MySqlParameter("_PerfilId", _PerfilId);
                return servicio.Select("spUsuariosConsultarOrdenCodigoPorPerfil", _PerfilIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Profile-filtered counterpart of ConsultarOrdenNombre. It follows the same overload rule
        /// as ConsultarOrdenCodigo(int).
        /// </summary>
        public List<Usuario> ConsultarOrdenNombre(int _PerfilId)
        {
            try
            {
                Servicios<Usuario> servicio = new Servicios<Usuario>();
                MySqlParameter _PerfilIdParam = new MySqlParameter("_PerfilId", _PerfilId);
                return servicio.Select("spUsuariosConsultarOrdenNombrePorPerfil", _PerfilIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The code travels as a string, so a value such as "007" reaches the procedure with its
        /// leading zeros.
        /// </summary>
        public List<Usuario> ConsultarPorCodigo(string codigo)
        {
            try
            {
                Servicios<Usuario> servicio = new Servicios<Usuario>();
                MySqlParameter codigoParam = new MySqlParameter("_Codigo", codigo);
                return servicio.Select("spUsuariosConsultarPorCodigo", codigoParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Even for a single id the result is a list, so callers take its first element and must
        /// cope with an empty list.
        /// </summary>
        public List<Usuario> Consultar(int UsuarioId)
        {
            try
            {
                Servicios<Usuario> servicio = new Servicios<Usuario>();
                MySqlParameter _UsuarioIdParam = new MySqlParameter("_UsuarioId", UsuarioId);
                return servicio.Select("spUsuariosConsultar", _UsuarioIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Name and password both go to the procedure as received. Any matching of the credentials
        /// happens inside spUsuariosConsultarInicioSesion, and this method only returns the rows it
        /// yields.
        /// </summary>
        public List<Usuario> ConsultarInicioSesion(string _Nombre, string _Password)
        {
            try
            {
                Servicios<Usuario> servicio = new Servicios<Usuario>();
                MySqlParameter _NombreParam = new MySqlParameter("_Nombre", _Nombre);
                MySqlParameter _PasswordParam = new MySqlParameter("_Password", _Password);
                return servicio.Select("spUsuariosConsultarInicioSesion", _NombreParam, _PasswordParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Filters by the employee id, which is passed as _TerceroEmpleadoId. A list is returned,
        /// so more than one user may come back for the same id.
        /// </summary>
        public List<Usuario> ConsultarPorTerceroPorEmpleado(int _TerceroEmpleadoId)
        {
            try
            {
                Servicios<Usuario> servicio = new Servicios<Usuario>();
                MySqlParameter _TerceroEmpleadoIdParam = new MySqlParameter("_TerceroEmpleadoId", _TerceroEmpleadoId);
                return servicio.Select("spUsuariosConsultarPorTerceroPorEmpleado", _TerceroEmpleadoIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Uses BaseDatos.ExecuteScalarInteger instead of Servicios because the procedure yields a
        /// single value, which is returned as an int. Nothing in this method reserves that code.
        /// </summary>
        public int CodigoSugerido()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarInteger("spUsuariosConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Targets another schema by prefixing the procedure name. For example, baseDatos "ventas"
        /// makes the call run "ventas.spUsuariosAgregar". Only the profile, emission point, code
        /// and name are bound in this overload.
        /// </summary>
        public int Agregar(string baseDatos, Usuario usuario)
        {
            try
            {
                Servicios<Usuario> servicio = new Servicios<Usuario>();
                MySqlParameter _PerfilIdParam = new MySqlParameter("_PerfilId", usuario.PerfilId);
                MySqlParameter _PuntoEmisionIdParam = new MySqlParameter("_PuntoEmisionId", usuario.PuntoEmisionId);
                MySqlParameter codigoParam = new MySqlParameter("_Codigo", usuario.Codigo);
                MySqlParameter nombreParam = new MySqlParameter("_Nombre", usuario.Nombre);
                return servicio.Insert(baseDatos + "." + "spUsuariosAgregar", usuario, _PerfilIdParam, _PuntoEmisionIdParam, codigoParam, nombreParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The procedure name has no schema prefix here, so the insert runs wherever the
        /// connection's current database points. The int returned is whatever Servicios.Insert
        /// yields.
        /// </summary>
        public int Agregar(Usuario usuario)
        {
            try
            {
                Servicios<Usuario> servicio = new Servicios<Usuario>();
                MySqlParameter _PerfilIdParam = new MySqlParameter("_PerfilId", usuario.PerfilId);
                MySqlParameter _PuntoEmisionIdParam = new MySqlParameter("_PuntoEmisionId", usuario.PuntoEmisionId);
                MySqlParameter _BodegaIdParam = new MySqlParameter("_PuntoEmisionId", usuario.BodegaId);
                MySqlParameter codigoParam = new MySqlParameter("_Codigo", usuario.Codigo);
                MySqlParameter nombreParam = new MySqlParameter("_Nombre", usuario.Nombre);
                return servicio.Insert("spUsuariosAgregar", usuario, _PerfilIdParam, _PuntoEmisionIdParam, _BodegaIdParam, codigoParam, nombreParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The user is identified by usuario.UsuarioId, which is read from the entity, so it must
        /// be filled in before the call. Profile, emission point, code and name are sent on every
        /// call, not only the ones that changed.
        /// </summary>
        public void Modificar(Usuario usuario)
        {
            try
            {
                Servicios<Usuario> servicio = new Servicios<Usuario>();
                MySqlParameter _UsuarioIdParam = new MySqlParameter("_UsuarioId", usuario.UsuarioId);
                MySqlParameter _PerfilIdParam = new MySqlParameter("_PerfilId", usuario.PerfilId);
                MySqlParameter _PuntoEmisionIdParam = new MySqlParameter("_PuntoEmisionId", usuario.PuntoEmisionId);
                MySqlParameter codigoParam = new MySqlParameter("_Codigo", usuario.Codigo);
                MySqlParameter nombreParam = new MySqlParameter("_Nombre", usuario.Nombre);
                servicio.Update("spUsuariosModificar", usuario, _UsuarioIdParam, _PerfilIdParam, _PuntoEmisionIdParam, codigoParam, nombreParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Changes the password through its own procedure, binding only the id and the new value
        /// and passing no entity.
        /// </summary>
        public void Modificar(int _UsuarioId, string _Password)
        {
            try
            {
                Servicios<Usuario> servicio = new Servicios<Usuario>();
                MySqlParameter _UsuarioIdParam = new MySqlParameter("_UsuarioId", _UsuarioId);
                MySqlParameter _PasswordParam = new MySqlParameter("_Password", _Password);
                servicio.Update("spUsuariosModificarPassword", _UsuarioIdParam, _PasswordParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Binds only the user id and the new _TerceroId, so no other field of the entity is sent.
        /// </summary>
        public void ModificarTercero(int _UsuarioId, int _TerceroId)
        {
            try
            {
                Servicios<Usuario> servicio = new Servicios<Usuario>();
                MySqlParameter _UsuarioIdParam = new MySqlParameter("_UsuarioId", _UsuarioId);
                MySqlParameter _TerceroIdParam = new MySqlParameter("_TerceroId", _TerceroId);
                servicio.Update("spUsuariosModificarTercero", _UsuarioIdParam, _TerceroIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Updates just the email of one user through spUsuariosModificarEmail, with no entity
        /// passed.
        /// </summary>
        public void ModificarEmail(int _UsuarioId, string _Email)
        {
            try
            {
                Servicios<Usuario> servicio = new Servicios<Usuario>();
                MySqlParameter _UsuarioIdParam = new MySqlParameter("_UsuarioId", _UsuarioId);
                MySqlParameter _EmailParam = new MySqlParameter("_Email", _Email);
                servicio.Update("spUsuariosModificarEmail", _UsuarioIdParam, _EmailParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void ModificarRemoto(int _UsuarioId, string _Remoto)
        {
            try
            {
                Servicios<Usuario> servicio = new Servicios<Usuario>();
                MySqlParameter _UsuarioIdParam = new MySqlParameter("_UsuarioId", _UsuarioId);
                MySqlParameter _EmailParam = new MySqlParameter("_Email", _Remoto);
                servicio.Update("spUsuariosModificarRemoto", _UsuarioIdParam, _EmailParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the user whose id arrives in provinciaId, bound as _UsuarioId.
        /// </summary>
        public void Eliminar(int provinciaId)
        {
            try
            {
                Servicios<Usuario> servicio = new Servicios<Usuario>();
                MySqlParameter provinciaIdParam = new MySqlParameter("_UsuarioId", provinciaId);
                servicio.Execute("spUsuariosEliminar", provinciaIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Host rows map to the Hosts class rather than to Usuario, so these host methods use their
        /// own Servicios&lt;Hosts&gt;.
        /// </summary>
        public List<Hosts> ConsultarHosts(int _UsuarioId)
        {
            try
            {
                Servicios<Hosts> servicio = new Servicios<Hosts>();
                MySqlParameter _UsuarioIdParam = new MySqlParameter("_UsuarioId", _UsuarioId);
                return servicio.Select("spUsuariosConsultarHosts", _UsuarioIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Adds a single host per call. Because EliminarHost only removes all of a user's hosts at
        /// once, replacing the set means deleting first and then adding each host again.
        /// </summary>
        public void AgregarHost(int _UsuarioId, string _Host)
        {
            try
            {
                Servicios<Hosts> servicio = new Servicios<Hosts>();
                MySqlParameter _UsuarioIdParam = new MySqlParameter("_UsuarioId", _UsuarioId);
                MySqlParameter _HostParam = new MySqlParameter("_Host", _Host);
                servicio.Execute("spUsuariosAgregarHost", _UsuarioIdParam, _HostParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<BaseDatosSeleccionada> ConsultarBaseDatosSeleccionada(string _Usuario)
        {
            try
            {
                Servicios<BaseDatosSeleccionada> servicio = new Servicios<BaseDatosSeleccionada>();
                MySqlParameter _UsuarioIdParam = new MySqlParameter("_UsuarioId", _Usuario);
                return servicio.Select("spBaseDatosSeleccionadaConsultar", _UsuarioIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Stores the database chosen for the user passed in _Usuario through
        /// spBaseDatosSeleccionadaModificar.
        /// </summary>
        public void BaseDatosSeleccionadaModificar(string _Usuario, string _BaseDatos)
        {
            try
            {
                Servicios<Hosts> servicio = new Servicios<Hosts>();
                MySqlParameter _UsuarioIdParam = new MySqlParameter("_UsuarioId", _Usuario);
                MySqlParameter _HostParam = new MySqlParameter("_Host", _BaseDatos);
                servicio.Execute("spBaseDatosSeleccionadaModificar", _UsuarioIdParam, _HostParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same shape as BaseDatosSeleccionadaModificar, but it calls the procedure that stores the
        /// selected establishment.
        /// </summary>
        public void ModificarEstablecimientoSeleccionado(string _Usuario, string _BaseDatos)
        {
            try
            {
                Servicios<Hosts> servicio = new Servicios<Hosts>();
                MySqlParameter _UsuarioIdParam = new MySqlParameter("_UsuarioId", _Usuario);
                MySqlParameter _HostParam = new MySqlParameter("_Host", _BaseDatos);
                servicio.Execute("spBaseDatosEstablecimientoSeleccionadoModificar", _UsuarioIdParam, _HostParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// _Seleccionado is bound as an int, unlike the string values sent by the neighbouring
        /// setters.
        /// </summary>
        public void BaseDatosSeleccionadaModificarSeleccionada(string _Usuario, int _Seleccionado)
        {
            try
            {
                Servicios<Hosts> servicio = new Servicios<Hosts>();
                MySqlParameter _UsuarioIdParam = new MySqlParameter("_UsuarioId", _Usuario);
                MySqlParameter _HostParam = new MySqlParameter("_Host", _Seleccionado);
                servicio.Execute("spBaseDatosSeleccionadaModificarSeleccionada", _UsuarioIdParam, _HostParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The dark-mode value travels as a string, so its format is whatever the procedure
        /// expects; this method does not check it.
        /// </summary>
        public void BaseDatosSeleccionadaModificarModoOscuro(string _Usuario, string _darkMode)
        {
            try
            {
                Servicios<Hosts> servicio = new Servicios<Hosts>();
                MySqlParameter _UsuarioIdParam = new MySqlParameter("_UsuarioId", _Usuario);
                MySqlParameter _HostParam = new MySqlParameter("_Host", _darkMode);
                servicio.Execute("spBaseDatosSeleccionadaModificarModoOscuro", _UsuarioIdParam, _HostParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Removes every host of the user in one call; AgregarHost is then used to rebuild the
        /// list.
        /// </summary>
        public void EliminarHost(int _UsuarioId)
        {
            try
            {
                Servicios<Hosts> servicio = new Servicios<Hosts>();
                MySqlParameter _UsuarioIdParam = new MySqlParameter("_UsuarioId", _UsuarioId);
                servicio.Execute("spUsuariosEliminarHosts", _UsuarioIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

    }
}

/*
 * Handles user accounts and the data tied to them by calling stored procedures. It lists and finds
 * users, optionally filtered by profile, checks a login by sending a name and password, adds,
 * changes and deletes users, manages a user's host list, and reads and sets a per-user selected
 * database. Each method builds its own Servicios for the row type it needs, which is Usuario,
 * Hosts or BaseDatosSeleccionada. It turns arguments into underscore-named MySqlParameters and
 * returns what the procedure yields. The class has no fields, so calls share no state. Any
 * exception becomes a BaseDatosException carrying only the original message.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Usuario = Ixmezo.Entidades.Usuario;

namespace Ixmezo.Datos.Async.Sistema
{
    public class Usuarios
    {
        /// <summary>
        /// Because the constructor is private, code outside the class gets an instance only through
        /// Get.
        /// </summary>
        private Usuarios() { }

        public static Usuarios Get()
        {
            // Returns Singleton<Usuarios>.Instancia. Since the class holds no fields, nothing
            // depends on which instance comes back.
            return Singleton<Usuarios>.Instancia;
        }

        public List<Usuario> ConsultarPorNombre(string _Usuario)
        {
            try
            {
                Servicios<Usuario> servicios = new Servicios<Usuario>();
                MySqlParameter usuario = new MySqlParameter("_Usuario", _Usuario);
                // The name is passed as given under _Usuario, and matching rules live in the
                // procedure.
                return servicios.Select("spUsuariosConsultarPorNombre", new MySqlParameter[] { usuario });
            }
            catch (Exception ex)
            {
                // Only the message is carried into BaseDatosException, so the original type and
                // stack trace are not available to callers. All methods here wrap errors this way.
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Usuario> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<Usuario> servicios = new Servicios<Usuario>();
                // The overload without arguments lists all users. The int overload below filters
                // by profile through a different procedure.
                return servicios.Select("spUsuariosConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Usuario> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<Usuario> servicios = new Servicios<Usuario>();
                return servicios.Select("spUsuariosConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Usuario> ConsultarOrdenCodigo(int _PerfilId)
        {
            try
            {
                Servicios<Usuario> servicios = new Servicios<Usuario>();
                // Filters by profile, and the id is sent unchecked, so zero or negative values
                // reach the procedure as they are.
                MySqlParameter PerfilId = new MySqlParameter("_PerfilId", _PerfilId);
                return servicios.Select("spUsuariosConsultarOrdenCodigoPorPerfil", new MySqlParameter[] { PerfilId });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Usuario> ConsultarOrdenNombre(int _PerfilId)
        {
            try
            {
                Servicios<Usuario> servicios = new Servicios<Usuario>();
                MySqlParameter PerfilId = new MySqlParameter("_PerfilId", _PerfilId);
                // Same filter as the profile overload of ConsultarOrdenCodigo, with only the
                // procedure name changed to get name order.
                return servicios.Select("spUsuariosConsultarOrdenNombrePorPerfil", new MySqlParameter[] { PerfilId });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Usuario> ConsultarPorCodigo(string codigo)
        {
            try
            {
                Servicios<Usuario> servicios = new Servicios<Usuario>();
                // The code string is forwarded as is, with no check for null or empty.
                MySqlParameter Codigo = new MySqlParameter("_Codigo", codigo);
                return servicios.Select("spUsuariosConsultarPorCodigo", new MySqlParameter[] { Codigo });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Usuario> Consultar(int UsuarioId)
        {
            try
            {
                Servicios<Usuario> servicios = new Servicios<Usuario>();
                MySqlParameter usuario = new MySqlParameter("_UsuarioId", UsuarioId);
                // A lookup by id still returns a List, and the caller must deal with zero or
                // several rows.
                return servicios.Select("spUsuariosConsultar", new MySqlParameter[] { usuario });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Usuario> ConsultarInicioSesion(string _Nombre, string _Password)
        {
            try
            {
                Servicios<Usuario> servicios = new Servicios<Usuario>();
                // Name and password go to the procedure exactly as received. This method does no
                // comparison itself and returns whatever rows the procedure yields.
                MySqlParameter Nombre = new MySqlParameter("_Nombre", _Nombre);
                MySqlParameter Password = new MySqlParameter("_Password", _Password);
                return servicios.Select("spUsuariosConsultarInicioSesion", new MySqlParameter[] { Nombre, Password });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Usuario> ConsultarPorTerceroPorEmpleado(int _TerceroEmpleadoId)
        {
            try
            {
                Servicios<Usuario> servicios = new Servicios<Usuario>();
                // Looks users up by the employee id they are linked to. As with the other queries,
                // the result is a list the caller must check.
                MySqlParameter TerceroEmpleadoId = new MySqlParameter("_TerceroEmpleadoId", _TerceroEmpleadoId);
                return servicios.Select("spUsuariosConsultarPorTerceroPorEmpleado", new MySqlParameter[] { TerceroEmpleadoId });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public int CodigoSugerido()
        {
            try
            {
                // Reads one integer through BaseDatos with no parameters, so the suggested code is
                // whatever the procedure returns.
                return BaseDatos.Get().ExecuteScalarInteger("spUsuariosConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public int Agregar(string baseDatos, Usuario usuario)
        {
            try
            {
                Servicios<Usuario> servicios = new Servicios<Usuario>();
                // The same four values as the other Agregar overload are sent: profile, emission
                // point, code and name. No id is sent, and no password is sent either.
                MySqlParameter PerfilId = new MySqlParameter("_PerfilId", usuario.PerfilId);
                MySqlParameter PuntoEmisionId = new MySqlParameter("_PuntoEmisionId", usuario.PuntoEmisionId);
                MySqlParameter Codigo = new MySqlParameter("_Codigo", usuario.Codigo);
                MySqlParameter Nombre = new MySqlParameter("_Nombre", usuario.Nombre);
                // The procedure name is prefixed with baseDatos and a dot, which qualifies it with
                // a schema. For example, baseDatos "empresa1" gives "empresa1.spUsuariosAgregar",
                // so the user is added through that schema's procedure.
                return servicios.Insert(baseDatos + "." + "spUsuariosAgregar", usuario, new MySqlParameter[] { PerfilId, PuntoEmisionId, Codigo, Nombre });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        
        public int Agregar(Usuario usuario)
        {
            try
            {
                Servicios<Usuario> servicios = new Servicios<Usuario>();
                MySqlParameter PerfilId = new MySqlParameter("_PerfilId", usuario.PerfilId);
                MySqlParameter PuntoEmisionId = new MySqlParameter("_PuntoEmisionId", usuario.PuntoEmisionId);
                MySqlParameter Codigo = new MySqlParameter("_Codigo", usuario.Codigo);
                MySqlParameter Nombre = new MySqlParameter("_Nombre", usuario.Nombre);
                // This overload uses the unqualified procedure name, so it runs against whatever
                // database the connection is set to.
                return servicios.Insert("spUsuariosAgregar", usuario, new MySqlParameter[] { PerfilId, PuntoEmisionId, Codigo, Nombre });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message); 
            }
        }

        public void Modificar(Usuario usuario)
        {
            try
            {
                Servicios<Usuario> servicios = new Servicios<Usuario>();
                // All five fields, including the id that selects the row, are sent with the entity
                // into Update. The password is not among them and is changed only by the overload
                // below.
                MySqlParameter UsuarioId = new MySqlParameter("_UsuarioId", usuario.UsuarioId);
                MySqlParameter PerfilId = new MySqlParameter("_PerfilId", usuario.PerfilId);
                MySqlParameter PuntoEmisionId = new MySqlParameter("_PuntoEmisionId", usuario.PuntoEmisionId);
                MySqlParameter Codigo = new MySqlParameter("_Codigo", usuario.Codigo);
                MySqlParameter Nombre = new MySqlParameter("_Nombre", usuario.Nombre);
                servicios.Update("spUsuariosModificar", usuario, new MySqlParameter[] { UsuarioId, PerfilId, PuntoEmisionId, Codigo, Nombre });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void Modificar(int _UsuarioId, string _Password)
        {
            try
            {
                Servicios<Usuario> servicios = new Servicios<Usuario>();
                MySqlParameter UsuarioId = new MySqlParameter("_UsuarioId", _UsuarioId);
                MySqlParameter Password = new MySqlParameter("_Password", _Password);
                // Only the id and the new password are sent, and the password is forwarded exactly
                // as received. This Update call receives no entity.
                servicios.Update("spUsuariosModificarPassword", new MySqlParameter[] {UsuarioId, Password });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void Eliminar(int provinciaId)
        {
            try
            {
                Servicios<Usuario> servicios = new Servicios<Usuario>();
                // provinciaId is the user id to delete and is sent as _UsuarioId.
                MySqlParameter UsuarioId = new MySqlParameter("_UsuarioId", provinciaId);
                servicios.Execute("spUsuariosEliminar", new MySqlParameter[] { UsuarioId });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message); 
            }
        }

        public List<Hosts> ConsultarHosts(int _UsuarioId)
        {
            try
            {
                // Uses Servicios<Hosts>, so rows are mapped to Hosts instead of Usuario. The user
                // id is the only filter.
                Servicios<Hosts> servicios = new Servicios<Hosts>();
                MySqlParameter UsuarioId = new MySqlParameter("_UsuarioId", _UsuarioId);
                return servicios.Select("spUsuariosConsultarHosts", new MySqlParameter[] { UsuarioId});
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void AgregarHost(int _UsuarioId, string _Host)
        {
            try
            {
                Servicios<Hosts> servicios = new Servicios<Hosts>();
                MySqlParameter UsuarioId = new MySqlParameter("_UsuarioId", _UsuarioId);
                MySqlParameter Host = new MySqlParameter("_Host", _Host);
                // Adds one host for the user. The method returns nothing, so duplicates or
                // failures show up only if the procedure throws.
                servicios.Execute("spUsuariosAgregarHost", new MySqlParameter[] { UsuarioId, Host });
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
                Servicios<BaseDatosSeleccionada> servicios = new Servicios<BaseDatosSeleccionada>();
                // The user is given as a string but sent under the parameter name _UsuarioId, and
                // rows are read as BaseDatosSeleccionada.
                MySqlParameter UsuarioId = new MySqlParameter("_UsuarioId", _Usuario);
                return servicios.Select("spBaseDatosSeleccionadaConsultar", new MySqlParameter[] { UsuarioId });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        public void ModificarBaseDatosSeleccionada(string _Usuario, string _BaseDatos)
        {
            try
            {
                // Uses Servicios<Hosts> only to run Execute, so no rows are mapped. The database
                // name travels in the parameter named _Host.
                Servicios<Hosts> servicios = new Servicios<Hosts>();
                MySqlParameter UsuarioId = new MySqlParameter("_UsuarioId", _Usuario);
                MySqlParameter Host = new MySqlParameter("_Host", _BaseDatos);
                servicios.Execute("spBaseDatosSeleccionadaModificar", new MySqlParameter[] { UsuarioId, Host });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void ModificarSeleccionadaBaseDatosSeleccionada(string _Usuario, int _Seleccionado)
        {
            try
            {
                Servicios<Hosts> servicios = new Servicios<Hosts>();
                MySqlParameter UsuarioId = new MySqlParameter("_UsuarioId", _Usuario);
                // The int _Seleccionado is sent under the parameter name _Host, alongside the user
                // string under _UsuarioId.
                MySqlParameter Host = new MySqlParameter("_Host", _Seleccionado);
                servicios.Execute("spBaseDatosSeleccionadaModificarSeleccionada", new MySqlParameter[] { UsuarioId, Host });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void EliminarHost(int _UsuarioId)
        {
            try
            {
                Servicios<Hosts> servicios = new Servicios<Hosts>();
                MySqlParameter UsuarioId = new MySqlParameter("_UsuarioId", _UsuarioId);
                // Takes only the user id, with no host name, so the procedure decides which of
                // that user's hosts are removed.
                servicios.Execute("spUsuariosEliminarHosts", new MySqlParameter[] { UsuarioId });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

    }

}

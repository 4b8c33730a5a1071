/*
 * Reads and maintains Permiso records through named stored procedures, following the same per-call
 * Servicios pattern as the other data classes in this namespace. Most queries map rows into the
 * entity Permiso. ConsultarPorPerfil maps rows into PermisoClase instead, and
 * ConsultarPorPerfilPorCodigo narrows results by establishment, profile and code together.
 * CodigoSugerido reads one integer through BaseDatos. Every method rethrows failures as a
 * BaseDatosException holding only the original message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using PermisoClase = Ixmezo.Clases.Permiso;

namespace Ixmezo.Datos.Async.Sistema
{
    public class Permisos
    {
        /// <summary>
        /// Private, so instances come only from Get and Singleton&lt;Permisos&gt;.Instancia.
        /// </summary>
        private Permisos()
        { }

        public static Permisos Get()
        {
            return Singleton<Permisos>.Instancia;
        }

        public List<Permiso> ConsultarPorPerfilPorCodigo(int _EstablecimientoId, int _PerfilId, string _Codigo)
        {
            try
            {
                var servicios = new Servicios<Permiso>();

                // All three values go to one procedure in one call: establishment id, profile id
                // and permission code, with the code string passed unchanged.
                var _PEstab = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                var _PPerfil = new MySqlParameter("_PerfilId", _PerfilId);
                var _PCodigo = new MySqlParameter("_Codigo", _Codigo);

                return servicios.Select("spPermisosConsultarPorPerfilPorCodigo", _PEstab, _PPerfil, _PCodigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Unlike the other queries, this one maps rows into Ixmezo.Clases.Permiso (aliased
        /// PermisoClase), not the entity Permiso. The procedure's columns must therefore match that
        /// class.
        /// </summary>
        public List<PermisoClase> ConsultarPorPerfil(int _PerfilId)
        {
            try
            {
                var servicios = new Servicios<PermisoClase>();

                var _PPerfil = new MySqlParameter("_PerfilId", _PerfilId);

                return servicios.Select("spPermisosConsultarPorPerfil", _PPerfil);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Permiso> ConsultarOrdenCodigo()
        {
            try
            {
                var servicios = new Servicios<Permiso>();

                // As with ConsultarOrdenNombre below, the ordering comes from the procedure, not
                // from this code.
                return servicios.Select("spPermisosConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Permiso> ConsultarOrdenNombre()
        {
            try
            {
                var servicios = new Servicios<Permiso>();

                return servicios.Select("spPermisosConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Permiso> ConsultarPorCodigo(string codigo)
        {
            try
            {
                var servicios = new Servicios<Permiso>();

                // The code is sent as _Codigo exactly as given.
                var _Codigo = new MySqlParameter("_Codigo", codigo);

                return servicios.Select("spPermisosConsultarPorCodigo", _Codigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Permiso> Consultar(int PermisoId)
        {
            try
            {
                var servicios = new Servicios<Permiso>();

                // Even a lookup by id returns a list, so callers take the element themselves.
                var _PermisoId = new MySqlParameter("_PermisoId", PermisoId);

                return servicios.Select("spPermisosConsultar", _PermisoId);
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
                // Parameterless procedure returning a single integer, read through BaseDatos
                // rather than Servicios.
                return BaseDatos.Get().ExecuteScalarInteger("spPermisosConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public int Agregar(Permiso permiso)
        {
            try
            {
                var servicios = new Servicios<Permiso>();

                // Codigo, Sistema and Autorizacion are sent; PermisoId is not, and Insert's int
                // result is returned unchanged.
                var _Codigo = new MySqlParameter("_Codigo", permiso.Codigo);
                var _Sistema = new MySqlParameter("_Sistema", permiso.Sistema);
                var _Autorizacion = new MySqlParameter("_Autorizacion", permiso.Autorizacion);

                return servicios.Insert("spPermisosAgregar", permiso, _Codigo, _Sistema, _Autorizacion);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void Modificar(Permiso permiso)
        {
            try
            {
                var servicios = new Servicios<Permiso>();

                // PermisoId leads, followed by the same three fields Agregar sends, so Agregar and
                // Modificar must be kept in step if a field is added.
                var _PermisoId = new MySqlParameter("_PermisoId", permiso.PermisoId);
                var _Codigo = new MySqlParameter("_Codigo", permiso.Codigo);
                var _Sistema = new MySqlParameter("_Sistema", permiso.Sistema);
                var _Autorizacion = new MySqlParameter("_Autorizacion", permiso.Autorizacion);

                servicios.Update("spPermisosModificar", permiso, _PermisoId, _Codigo, _Sistema, _Autorizacion);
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
                var servicios = new Servicios<Permiso>();

                // The argument named provinciaId is the permission id and is sent as _PermisoId.
                var _PermisoId = new MySqlParameter("_PermisoId", provinciaId);

                servicios.Execute("spPermisosEliminar", _PermisoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}

/*
 * Wraps the authorization-permission stored procedures, each of which queries, inserts or changes
 * the state of authorization records through Servicios or BaseDatos. Callers obtain the one shared
 * instance through Get; the class keeps no fields, so calls can come in any order. Every method
 * other than Get builds a fresh Servicios<T>, packs its arguments into MySqlParameter objects and
 * hands them, with a stored procedure name, to Select, Insert or Update. Any exception raised
 * along the way is caught and rethrown as a BaseDatosException that carries only the original
 * message text.
 */
using System;
using Ixmezo.Clases;
using MySql.Data.MySqlClient;
using System.Collections.Generic;

namespace Ixmezo.Datos.Async.Sistema
{
    public class AutorizacionPermiso
    {
        /// <summary>
        /// The private constructor stops code outside the class from creating instances with new,
        /// so Get is the only way in.
        /// </summary>
        private AutorizacionPermiso() { }

        public static AutorizacionPermiso Get()
        {
            // Returns the instance held by Singleton<AutorizacionPermiso>.Instancia instead of
            // constructing one, so all callers share it.
            return Singleton<AutorizacionPermiso>.Instancia;
        }


        /// <summary>
        /// Returns the list that Servicios.Select builds from the result of
        /// spAutorizacionPermisosConsultarPorFecha for the two given dates.
        /// </summary>
        public List<Clases.AutorizacionPermiso> ConsultarPorFecha(System.DateTime _FechaDesde, System.DateTime _FechaHasta)
        {
            try
            {
                Servicios<Clases.AutorizacionPermiso> servicios = new Servicios<Clases.AutorizacionPermiso>();

                // The two dates go to Select in argument order, _FechaDesde first and _FechaHasta
                // second.
                MySqlParameter idUsuario = new MySqlParameter("_UsuarioId", _FechaDesde);
                MySqlParameter fechaDesde = new MySqlParameter("_FechaDesde", _FechaHasta);

                return servicios.Select("spAutorizacionPermisosConsultarPorFecha", idUsuario, fechaDesde);
            }
            catch (Exception ex)
            {
                // Only ex.Message reaches the new exception, so callers catching
                // BaseDatosException see the text but not the original exception type.
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Sends the four ids to spAutorizacionPermisosConsultarPorUsuarioPorComprobante in the
        /// order permiso, usuario, documento, comprobante, and returns the typed list from Select.
        /// </summary>
        public List<Entidades.AutorizacionPermiso> ConsultarPorUsuarioPorComprobante(int _PermisoId, int _UsuarioId, int _DocumentoId, int _ComprobanteId)
        {
            try
            {
                Servicios<Entidades.AutorizacionPermiso> servicios = new Servicios<Entidades.AutorizacionPermiso>();

                MySqlParameter permisoId = new MySqlParameter("_UsuarioId", _PermisoId);
                MySqlParameter usuarioId = new MySqlParameter("_FechaDesde", _UsuarioId);
                MySqlParameter documentoId = new MySqlParameter("_FechaHasta", _DocumentoId);
                MySqlParameter comprobanteId = new MySqlParameter("_FechaHasta", _ComprobanteId);

                return servicios.Select("spAutorizacionPermisosConsultarPorUsuarioPorComprobante", permisoId, usuarioId, documentoId, comprobanteId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Same pattern as the four-id query, with only the permiso and usuario ids passed in that
        /// order.
        /// </summary>
        public List<Entidades.AutorizacionPermiso> ConsultarPorUsuario(int _PermisoId, int _UsuarioId)
        {
            try
            {
                Servicios<Entidades.AutorizacionPermiso> servicios = new Servicios<Entidades.AutorizacionPermiso>();

                MySqlParameter permisoId = new MySqlParameter("_UsuarioId", _PermisoId);
                MySqlParameter usuarioId = new MySqlParameter("_FechaDesde", _UsuarioId);

                return servicios.Select("spAutorizacionPermisosConsultarPorUsuario", permisoId, usuarioId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Inserts an authorization from the entity's PermisoId, UsuarioId, DocumentoId,
        /// ComprobanteId and Motivo, as 014 does. It returns the int produced by Insert.
        /// </summary>
        public int Agregar(Entidades.AutorizacionPermiso autorizacionPermiso)
        {
            try
            {
                Servicios<Entidades.AutorizacionPermiso> servicios = new Servicios<Entidades.AutorizacionPermiso>();

                MySqlParameter _UsuarioId = new MySqlParameter("_UsuarioId", autorizacionPermiso.PermisoId);
                MySqlParameter _FechaDesde = new MySqlParameter("_FechaDesde", autorizacionPermiso.UsuarioId);
                MySqlParameter _FechaHasta = new MySqlParameter("_FechaHasta", autorizacionPermiso.DocumentoId);
                MySqlParameter _FechaHasta2 = new MySqlParameter("_FechaHasta", autorizacionPermiso.ComprobanteId);
                // A null Motivo is sent as an empty string, so the procedure never receives a null
                // reason.
                MySqlParameter _Motivo = new MySqlParameter("_Motivo", autorizacionPermiso.Motivo ?? "");

                // The entity itself is passed to Insert along with the five parameters, in
                // addition to its values.
                return servicios.Insert("spAutorizacionPermisosAgregar", autorizacionPermiso, _UsuarioId, _FechaDesde, _FechaHasta, _FechaHasta2, _Motivo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Sets the state of one authorization: the record id and the new state value go to
        /// spAutorizacionPermisosModificarEstado in that order. Whatever Update returns is
        /// discarded, so the caller learns of failure only through a BaseDatosException.
        /// </summary>
        public void ModificarEstado(int _AutorizacionPermisoId, int _Estado)
        {
            try
            {
                Servicios<AuditoriaTransaccion> servicios = new Servicios<AuditoriaTransaccion>();

                MySqlParameter _UsuarioId = new MySqlParameter("_UsuarioId", _AutorizacionPermisoId);
                MySqlParameter _FechaDesde = new MySqlParameter("_FechaDesde", _Estado);

                servicios.Update("spAutorizacionPermisosModificarEstado", _UsuarioId, _FechaDesde);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }



    }
}

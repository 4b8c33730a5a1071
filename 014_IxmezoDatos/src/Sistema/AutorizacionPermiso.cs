/*
 * Reads and writes permission authorization records through stored procedures, reached through one
 * shared instance that Get returns. Each query builds a Servicios for its row type, binds its
 * arguments as MySqlParameters and returns the list from Select. Agregar returns the Int32 from
 * Insert, and ModificarEstado runs Update with just two values. ConsultarPorFecha yields the
 * Ixmezo.Clases type while the other queries and Agregar use Ixmezo.Entidades, so callers receive
 * two different shapes. Each method rethrows any exception as a BaseDatosException built from its
 * message.
 */
namespace Ixmezo.Datos.Sistema
{
    using System;
    using System.Collections.Generic;
    using Ixmezo.Datos;
    using MySql.Data.MySqlClient;
    using Ixmezo.Clases;
    using Ixmezo.Entidades;


    /// <summary>
    /// CLASE DE DATOS DE AutorizacionPermiso
    /// </summary>
    public class AutorizacionPermiso
    {

        #region Constructores

        /// <summary>
        /// The constructor is private, so instances come only from Get.
        /// </summary>
        private AutorizacionPermiso()
        {
        }

        /// <summary>
        /// Devuelve una instancia única de la clase AutorizacionPermiso
        /// </summary>
        /// <returns></returns>
        public static AutorizacionPermiso Get()
        {
            // The type argument is fully qualified, as it is throughout the class, because three
            // types share the name AutorizacionPermiso: this class and the classes in
            // Ixmezo.Clases and Ixmezo.Entidades.
            return Singleton<Ixmezo.Datos.Sistema.AutorizacionPermiso>.Instancia;
        }
        #endregion

        #region Metodos Públicos
        /// <summary>
        /// Obtiene una lista de AutorizacionPermiso filtrado por fechas
        /// </summary>
        /// <returns></returns>
        public List<Ixmezo.Clases.AutorizacionPermiso> ConsultarPorFecha(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {

                // Inside this class the bare name AutorizacionPermiso resolves to the data class
                // itself, ahead of the imported namespaces. The Clases row type therefore has to
                // be spelled out in full.
                Servicios<Ixmezo.Clases.AutorizacionPermiso> dt = new Servicios<Ixmezo.Clases.AutorizacionPermiso>();
                MySqlParameter parUsuarioId = new MySqlParameter("_UsuarioId", _FechaDesde);
                MySqlParameter parFechaDesde = new MySqlParameter("_FechaDesde", _FechaHasta);

                // Returns the list exactly as Select produces it. No check on the dates is made
                // here, so a start date later than the end date reaches the procedure unchanged.
                return dt.Select("spAutorizacionPermisosConsultarPorFecha", parUsuarioId, parFechaDesde);
            }

            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Obtiene una lista de AutorizacionPermiso filtrado por permiso, usuario, documento y comprobante
        /// </summary>
        /// <returns></returns>
        public List<Ixmezo.Entidades.AutorizacionPermiso> ConsultarPorUsuarioPorComprobante(int _PermisoId, int _UsuarioId, int _DocumentoId, int _ComprobanteId)
        {
            try
            {

                // Rows come back as the Entidades type here, not the Clases type that
                // ConsultarPorFecha uses.
                Servicios<Ixmezo.Entidades.AutorizacionPermiso> dt = new Servicios<Ixmezo.Entidades.AutorizacionPermiso>();
                MySqlParameter parUsuarioId = new MySqlParameter("_UsuarioId", _PermisoId);
                MySqlParameter parFechaDesde = new MySqlParameter("_FechaDesde", _UsuarioId);
                MySqlParameter parFechaHasta = new MySqlParameter("_FechaHasta", _DocumentoId);
                MySqlParameter parFechaHasta2 = new MySqlParameter("_FechaHasta", _ComprobanteId);

                // All four ids travel in one call. The method returns the full list and leaves it
                // to callers to decide from its Count whether a matching authorization exists.
                return dt.Select("spAutorizacionPermisosConsultarPorUsuarioPorComprobante", parUsuarioId, parFechaDesde, parFechaHasta, parFechaHasta2);
            }

            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Obtiene una lista de AutorizacionPermiso filtrado por permiso y usuario
        /// </summary>
        /// <returns></returns>
        public List<Ixmezo.Entidades.AutorizacionPermiso> ConsultarPorUsuario(int _PermisoId, int _UsuarioId)
        {
            try
            {

                Servicios<Ixmezo.Entidades.AutorizacionPermiso> dt = new Servicios<Ixmezo.Entidades.AutorizacionPermiso>();
                MySqlParameter parUsuarioId = new MySqlParameter("_UsuarioId", _PermisoId);
                MySqlParameter parFechaDesde = new MySqlParameter("_FechaDesde", _UsuarioId);

                // Follows the same pattern as the four-id query, narrowed to permission and user
                // only.
                return dt.Select("spAutorizacionPermisosConsultarPorUsuario", parUsuarioId, parFechaDesde);
            }

            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Inserta un AutorizacionPermiso
        /// </summary>
        /// <param name="autorizacionPermiso"></param>
        public Int32 Agregar(Ixmezo.Entidades.AutorizacionPermiso autorizacionPermiso)
        {
            try
            {
                var dt = new Servicios<Ixmezo.Entidades.AutorizacionPermiso>();
                MySqlParameter parUsuarioId = new MySqlParameter("_UsuarioId", autorizacionPermiso.PermisoId);
                MySqlParameter parFechaDesde = new MySqlParameter("_FechaDesde", autorizacionPermiso.UsuarioId);
                MySqlParameter parFechaHasta = new MySqlParameter("_FechaHasta", autorizacionPermiso.DocumentoId);
                MySqlParameter parFechaHasta2 = new MySqlParameter("_FechaHasta", autorizacionPermiso.ComprobanteId);
                MySqlParameter parFechaHasta3 = new MySqlParameter("_FechaHasta", autorizacionPermiso.Motivo);
                // The entity object goes to Insert ahead of the five parameters. The Int32 that
                // Insert returns is this method's result.
                return dt.Insert("spAutorizacionPermisosAgregar", autorizacionPermiso, parUsuarioId, parFechaDesde, parFechaHasta, parFechaHasta2,parFechaHasta3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Modifica el estado de un AutorizacionPermiso
        /// </summary>
        /// <param name="_AutorizacionPermisoId"></param>
        /// <param name="_Estado"></param>
        public void ModificarEstado(Int32 _AutorizacionPermisoId, Int32 _Estado)
        {
            try
            {
                var dt = new Servicios<AuditoriaTransaccion>();
                MySqlParameter parUsuarioId = new MySqlParameter("_UsuarioId", _AutorizacionPermisoId);
                MySqlParameter parFechaDesde = new MySqlParameter("_FechaDesde", _Estado);
                // Unlike Agregar, Update receives no entity object here, only the two values. The
                // method returns nothing.
                dt.Update("spAutorizacionPermisosModificarEstado", parUsuarioId, parFechaDesde);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
    }
}

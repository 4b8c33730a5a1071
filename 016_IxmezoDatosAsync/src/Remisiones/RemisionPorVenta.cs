/*
 * Handles the links between a Remision and Venta records: it adds a link, lists either side by the
 * other's id, and deletes links by either id. Each method wraps its id arguments in MySqlParameter
 * objects and passes them, together with a stored procedure name, to a Servicios<T> whose type
 * argument fixes the type of the returned rows. Any error is rethrown as BaseDatosException, which
 * keeps only the message and, as it is built, rolls back a running transaction and disconnects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Remisiones
{
    public class RemisionPorVenta
    {
        #region Constructores y Destructores

        private RemisionPorVenta() { }

        #endregion Constructores y Destructores

        #region Metodos Publicos

        public static RemisionPorVenta Get()
        {
            return Singleton<RemisionPorVenta>.Instancia;
        }

        public Int32 Agregar(Ixmezo.Entidades.Remision_Venta _RemisionPorVenta)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Remision_Venta> _Servicio = new Servicios<Ixmezo.Entidades.Remision_Venta>();

                MySqlParameter _RemisionId = new MySqlParameter("_RemisionId", _RemisionPorVenta.RemisionId);
                MySqlParameter _VentaId = new MySqlParameter("_VentaId", _RemisionPorVenta.VentaId);


                // The entity object is passed to Insert along with its two ids, and the Int32 that
                // Insert returns is handed straight back to the caller.
                return _Servicio.Insert("spRemisionPorVentaAgregar", _RemisionPorVenta, _RemisionId, _VentaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Venta> ConsultarPorRemision(Int32 _RemisionId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Venta> _Servicio = new Servicios<Ixmezo.Entidades.Venta>();

                MySqlParameter _RemisionIdd = new MySqlParameter("_RemisionId", _RemisionId);

                // The rows are returned typed as Venta because of the Servicios type argument.
                return _Servicio.Select("spRemisionPorVentaConsultarPorRemision", _RemisionIdd);
            }
            catch (Exception ex)
            {

                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Remision> ConsultarPorVenta(Int32 _VentaId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Remision> _Servicio = new Servicios<Ixmezo.Entidades.Remision>();

                MySqlParameter _VentaIdd = new MySqlParameter("_VentaId", _VentaId);

                return _Servicio.Select("spRemisionPorVentaConsultarPorVenta", _VentaIdd);
            }
            catch (Exception ex)
            {

                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Runs its procedure through Execute and returns nothing; here the Venta type argument of
        /// Servicios shapes no result.
        /// </summary>
        public void EliminarPorRemision(Int32 _RemisionId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Venta> _Servicio = new Servicios<Ixmezo.Entidades.Venta>();

                MySqlParameter _RemisionIdd = new MySqlParameter("_RemisionId", _RemisionId);

                _Servicio.Execute("spRemisionPorVentaEliminarPorRemision", _RemisionIdd);
            }
            catch (Exception ex)
            {

                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Runs its procedure through Select, so the caller gets back whatever rows
        /// spRemisionPorVentaEliminarPorVenta yields, typed as Remision, instead of the void result
        /// of EliminarPorRemision.
        /// </summary>
        public List<Ixmezo.Entidades.Remision> EliminarPorVenta(Int32 _VentaId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Remision> _Servicio = new Servicios<Ixmezo.Entidades.Remision>();

                MySqlParameter _VentaIdd = new MySqlParameter("_VentaId", _VentaId);

                return _Servicio.Select("spRemisionPorVentaEliminarPorVenta", _VentaIdd);
            }
            catch (Exception ex)
            {

                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion Metodos Publicos
    }
}

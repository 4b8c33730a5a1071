using System;
using System.Collections.Generic;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Ventas
{
    public class DetalleVentaPorOrdenProduccion
    {
        #region CONSTRUCTOR

        /// <summary>
        /// The private constructor keeps Get as the only entry point.
        /// </summary>
        private DetalleVentaPorOrdenProduccion()
        {
        }

        #endregion

        #region MÉTODOS PÚBLICO

        /// <summary>
        /// Retorna una única instancia de la clase.
        /// </summary>
        /// <returns></returns>
        public static DetalleVentaPorOrdenProduccion Get()
        {
            // This returns the shared instance used by every caller.
            return Singleton<DetalleVentaPorOrdenProduccion>.Instancia;
        }

        /// <summary>
        /// Elimina un registro de relación de detalle venta y orden producción
        /// según su Id
        /// </summary>
        /// <param name="_OrdenProduccionId">Id de la orden de producción</param>
        public void EliminarPorOrdenProduccion(int _OrdenProduccionId)
        {
            try
            {
                Servicios<DetalleVenta_OrdenProduccion> servicios = new Servicios<DetalleVenta_OrdenProduccion>();

                // The name must match the procedure's parameter, since Connector/NET binds
                // procedure parameters by name.
                MySqlParameter id = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                // This removes every link for this production order, whichever sale details it was
                // attached to.
                servicios.Execute("spDetalleVentaPorOrdenProduccionEliminarPorOrdenProduccion", id);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Elimina un registro de relación de detalle venta y orden producción
        /// según su Id
        /// </summary>
        /// <param name="_DetalleVentaId">Id del detalle de venta</param>
        public void EliminarPorDetalleVenta(int _DetalleVentaId)
        {
            try
            {
                Servicios<DetalleVenta_OrdenProduccion> servicios = new Servicios<DetalleVenta_OrdenProduccion>();

                MySqlParameter id = new MySqlParameter("_DetalleVentaId", _DetalleVentaId);

                // This removes the links for this sale detail only. The production orders
                // themselves are not deleted by this call.
                servicios.Execute("spDetalleVentaPorOrdenProduccionEliminarPorDetalleVenta", id);
            }
            catch (Exception ex)
            {
                // The exception is rewrapped as BaseDatosException, keeping only its message.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Retorna el registro de relación de detalle venta y orden producción
        /// según el id de la orden de producción
        /// </summary>
        /// <param name="_OrdenProduccionId">Id de la orden de producción</param>
        /// <returns></returns>
        public List<DetalleVenta> ConsultarPorOrdenProduccion(int _OrdenProduccionId)
        {
            try
            {
                Servicios<DetalleVenta> servicios = new Servicios<DetalleVenta>();

                // Querying by production order returns sale details, the opposite side of the
                // link.
                MySqlParameter id = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                List<DetalleVenta> result = servicios.Select("spDetalleVentaPorOrdenProduccionConsultarPorOrdenProduccion", id);
                return result;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Retorna el registro de relación de detalle venta y orden producción
        /// según el id del detalle de venta
        /// </summary>
        /// <param name="_DetalleVentaId">Id del detalle venta</param>
        /// <returns></returns>
        public List<OrdenProduccion> ConsultarPorDetalleVenta(int _DetalleVentaId)
        {
            try
            {
                Servicios<OrdenProduccion> servicios = new Servicios<OrdenProduccion>();

                MySqlParameter id = new MySqlParameter("_DetalleVentaId", _DetalleVentaId);

                // Querying by sale detail returns production orders, the opposite side of the
                // link.
                List<OrdenProduccion> result = servicios.Select("spDetalleVentaPorOrdenProduccionConsultarPorDetalleVenta", id);
                return result;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Agrega un registro de relación de detalle venta y orden de producción
        /// </summary>
        /// <param name="_DetalleVentaId">Id del detalle venta</param>
        /// <param name="_OrdenProduccionId">Id de la orden de producción</param>
        public void Agregar(int _DetalleVentaId, int _OrdenProduccionId)
        {
            try
            {
                Servicios<DetalleVenta_OrdenProduccion> servicios = new Servicios<DetalleVenta_OrdenProduccion>();

                // Both ids are passed to the procedure. Any rule against adding the same pair
                // twice would have to live in the procedure, because this method does not look for
                // existing links.
                MySqlParameter detalleVentaId = new MySqlParameter("_DetalleVentaId", _DetalleVentaId);
                MySqlParameter ordenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                // Execute is used rather than Insert, so no value comes back to the caller.
                servicios.Execute("spDetalleVentaPorOrdenProduccionAgregar", detalleVentaId, ordenProduccionId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}

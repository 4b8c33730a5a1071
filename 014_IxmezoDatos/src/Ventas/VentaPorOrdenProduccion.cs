using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;


namespace Ixmezo.Datos.Ventas
{
    public class VentaPorOrdenProduccion
    {
        #region CONSTRUCTOR

        /// <summary>
        /// The private constructor leaves Get as the only way to obtain the object.
        /// </summary>
        private VentaPorOrdenProduccion()
        {
        }

        #endregion

        #region MÉTODOS PÚBLICO

        /// <summary>
        /// Retorna una única instancia de la clase.
        /// </summary>
        /// <returns></returns>
        public static VentaPorOrdenProduccion Get()
        {
            // All callers share this instance, which holds no state between calls.
            return Singleton<VentaPorOrdenProduccion>.Instancia;
        }

        /// <summary>
        /// Elimina un registro de relación de venta y orden producción
        /// según su Id
        /// </summary>
        /// <param name="_OrdenProduccionId">Id de la orden de producción</param>
        public void EliminarPorOrdenProduccion(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Venta_OrdenProduccion> servicios = new Servicios<Venta_OrdenProduccion>();

                // The name must equal the procedure's parameter name, because binding is by name.
                MySqlParameter id = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                // Every sale link for this production order is removed. The sale and the order
                // records are not deleted by this call.
                servicios.Execute("spVentaPorOrdenProduccionEliminarPorOrdenProduccion", id);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Elimina un registro de relación de venta y orden producción
        /// según su Id
        /// </summary>
        /// <param name="_VentaId">Id de la venta</param>
        public void EliminarPorVenta(int _VentaId)
        {
            try
            {
                Servicios<Venta_OrdenProduccion> servicios = new Servicios<Venta_OrdenProduccion>();

                MySqlParameter id = new MySqlParameter("_VentaId", _VentaId);

                // Every production-order link for this sale is removed.
                servicios.Execute("spVentaPorOrdenProduccionEliminarPorVenta", id);
            }
            catch (Exception ex)
            {
                // Only the message of the original error is kept.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Retorna el registro de relación de venta y orden producción
        /// según el id de la orden de producción
        /// </summary>
        /// <param name="_OrdenProduccionId">Id de la orden de producción</param>
        /// <returns></returns>
        public List<Venta> ConsultarPorOrdenProduccion(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Venta> servicios = new Servicios<Venta>();

                MySqlParameter id = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                // Querying by production order yields the linked sales.
                List<Venta> result = servicios.Select("spVentaPorOrdenProduccionConsultarPorOrdenProduccion", id);
                return result;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Retorna el registro de relación de venta y orden producción
        /// según el id de la venta
        /// </summary>
        /// <param name="_VentaId">Id de la venta</param>
        /// <returns></returns>
        public List<OrdenProduccion> ConsultarPorVenta(int _VentaId)
        {
            try
            {
                Servicios<OrdenProduccion> servicios = new Servicios<OrdenProduccion>();

                MySqlParameter id = new MySqlParameter("_VentaId", _VentaId);

                // Querying by sale yields the linked production orders.
                List<OrdenProduccion> result = servicios.Select("spVentaPorOrdenProduccionConsultarPorVenta", id);
                return result;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Agrega un registro de relación de venta y orden de producción
        /// </summary>
        /// <param name="_VentaId">Id de la venta</param>
        /// <param name="_OrdenProduccionId">Id de la orden de producción</param>
        public void Agregar(int _VentaId, int _OrdenProduccionId)
        {
            try
            {
                Servicios<Venta_OrdenProduccion> servicios = new Servicios<Venta_OrdenProduccion>();

                // Both ids go to the procedure unchecked. This method does not look for an
                // existing link first.
                MySqlParameter ventaId = new MySqlParameter("_VentaId", _VentaId);
                MySqlParameter ordenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                // Execute returns nothing, so the caller gets no id for the new link.
                servicios.Execute("spVentaPorOrdenProduccionAgregar", ventaId, ordenProduccionId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
    }
}

/*
 * Business layer for the serial numbers tied to an other-income detail: it records one
 * serial-to-detail link and lists the serials of a detail, handing the real work to the data-layer
 * class of the same name. Both operations turn any exception into a NegocioException that carries
 * only the original message.
 */
using Ixmezo.Clases;
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Inventario
{
    public class DetalleSerieProductoOtrosIngresos
    {
        /// <summary>
        /// Private, so callers obtain the shared instance through Get instead of using new.
        /// </summary>
        private DetalleSerieProductoOtrosIngresos()
        {

        }

        public static DetalleSerieProductoOtrosIngresos Get()
        {
            return Singleton<DetalleSerieProductoOtrosIngresos>.Instancia;
        }

        /// <summary>
        /// Agrega un detalle delotros ingreso
        /// </summary>
        /// <param name="detalleOtrosIngresosId">el id del detalle de otros ingresos</param>
        /// <param name="serieProductoId">el id de la serie del producto</param>
        /// <returns>EL numero de detalles de otros ingresos agregados</returns>
        public int Agregar(int detalleOtrosIngresosId,int serieProductoId)
        {
            try
            {
                // The flag returned here is passed back to ConfirmarTransaccion after the insert,
                // so the start and the confirmation of this transaction stay paired.
                bool transaccionIniciada = Datos.BaseDatos.Get().IniciarTransaccion();
                Entidades.DetalleSerieProductoOtrosIngresos objDetalle = new Entidades.DetalleSerieProductoOtrosIngresos();
                objDetalle.DetalleOtrosIngresosId = detalleOtrosIngresosId;
                objDetalle.SerieProductoId = serieProductoId;
                int cantidad = Datos.Inventario.DetalleSerieProductoOtrosIngresos.Get().Agregar(objDetalle);
                Datos.BaseDatos.Get().ConfirmarTransaccion(transaccionIniciada);
                return cantidad;
            }
            catch (Exception ex)
            {
                // Only the message survives; the original exception type and stack trace are not
                // kept.
                throw new NegocioException(ex.Message);
            }
        }
        public List<DetalleSeriesProductos> Consultar(int detalleOtrosIngresosId)
        {
            try
            {
                // The data layer's list is returned as is, with no filtering or copying here.
                return Datos.Inventario.DetalleSerieProductoOtrosIngresos.Get().Consultar(detalleOtrosIngresosId);

            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}

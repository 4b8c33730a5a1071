/*
 * Links a serial-numbered product unit to a credit-note detail line and lists the units linked to
 * one line. Agregar builds the link entity from the two ids, stores it inside a transaction and
 * returns the id the data layer gives back. Consultar returns rows in the DetalleSeriesProductos
 * shape, the same type used for sale-detail serials.
 */
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Clases;

namespace Ixmezo.Negocio.Ventas
{
    using Datos = Ixmezo.Datos.Async.Ventas;

    public class DetalleSerieProductoNotaCreditoVenta
    {
        /// <summary>
        /// Private, so the only way to get an instance is through Get.
        /// </summary>
        private DetalleSerieProductoNotaCreditoVenta()
        {
        }

        public static DetalleSerieProductoNotaCreditoVenta Get()
        {
            return Singleton<DetalleSerieProductoNotaCreditoVenta>.Instancia;
        }

        public int Agregar(int detalleNotaCreditoVentaId, int serieProductoId)
        {
            try
            {
                // The flag returned here is handed back to ConfirmarTransaccion so the confirm
                // pairs with this start.
                bool iniciarTransaccion = BaseDatos.Get().IniciarTransaccion();

                // Neither id is checked here; whether they exist is left to the data layer.
                Ixmezo.Entidades.DetalleSerieProductoNotaCreditoVenta detalleSerie = new Ixmezo.Entidades.DetalleSerieProductoNotaCreditoVenta();
                detalleSerie.DetalleNotaCreditoVentaId = detalleNotaCreditoVentaId;
                detalleSerie.SerieProductoId = serieProductoId;

                int detalleId = Datos.DetalleSerieProductoNotaCreditoVenta.Get().Agregar(detalleSerie);

                BaseDatos.Get().ConfirmarTransaccion(iniciarTransaccion);

                // Returned only after the confirm succeeds; if the confirm fails, the catch throws
                // instead.
                return detalleId;
            }
            catch (Exception exc)
            {
                throw new NegocioException(exc.Message);
            }
        }

        public List<DetalleSeriesProductos> Consultar(int detalleNotasCreditoVentaId)
        {
            try
            {
                return Datos.DetalleSerieProductoNotaCreditoVenta.Get().Consultar(detalleNotasCreditoVentaId);
            }
            catch (Exception exc)
            {
                throw new NegocioException(exc.Message);
            }
        }
    }
}

/*
 * Links a serial-numbered product unit to a sale detail line and lists the units linked to one
 * line. Agregar builds the link from the two ids, stores it inside a transaction and returns the
 * id the data layer gives back. Consultar returns DetalleSeriesProductos rows for the line.
 */
using Ixmezo.Entidades;
using Ixmezo.Datos.Async;
using Ixmezo.Datos;
using System.Collections.Generic;
using System;
using Ixmezo.Clases;

namespace Ixmezo.Negocio.Ventas
{
    using Datos = Ixmezo.Datos.Async.Ventas;

    public class DetalleSerieProductoVenta
    {
        /// <summary>
        /// Private, so the only way to get an instance is through Get.
        /// </summary>
        private DetalleSerieProductoVenta()
        {
        }

        public static DetalleSerieProductoVenta Get()
        {
            return Singleton<DetalleSerieProductoVenta>.Instancia;
        }

        public int Agregar(int detalleVentaId, int serieProductoId)
        {
            try
            {
                // The flag returned here is handed back to ConfirmarTransaccion so the confirm
                // pairs with this start.
                bool iniciarTransaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();

                // Neither id is checked here; whether they exist is left to the data layer.
                Ixmezo.Entidades.DetalleSerieProductoVenta detalleSerie = new Ixmezo.Entidades.DetalleSerieProductoVenta();
                detalleSerie.DetalleVentaId = detalleVentaId;
                detalleSerie.SerieProductoId = serieProductoId;

                int detalleId = Datos.DetalleSerieProductoVenta.Get().Agregar(detalleSerie);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciarTransaccion);

                // Returned only after the confirm succeeds; if the confirm fails, the catch throws
                // instead.
                return detalleId;
            }
            catch (Exception exc)
            {
                throw new NegocioException(exc.Message);
            }
        }

        public List<DetalleSeriesProductos> Consultar(int detalleVentaId)
        {
            try
            {
                return Datos.DetalleSerieProductoVenta.Get().Consultar(detalleVentaId);
            }
            catch (Exception exc)
            {
                throw new NegocioException(exc.Message);
            }
        }
    }
}

/*
 * Looks up product serial numbers and their movements through the data layer, and adds a serial
 * for a product only when that product does not already have it. Every data-layer failure comes
 * back to the caller as a NegocioException.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Inventario
{
    public class SeriesProductos
    {
        private SeriesProductos()
        {
        }

        public static SeriesProductos Get()
        {
            // The constructor is private, so callers reach this class only through Get, which
            // hands back the instance held by Singleton<SeriesProductos>.
            return Singleton<SeriesProductos>.Instancia;
        }

        public List<Ixmezo.Clases.MovimientoSerieProducto> ConsultarMovimientos(int _SerieProductoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Inventario.SeriesProductos.Get().ConsultarMovimientos(_SerieProductoId);
            }
            catch (Exception ex)
            {
                // Only the message is carried into the NegocioException, so callers catch a single
                // exception type whatever the data layer threw.
                throw new NegocioException(ex.Message);
            }
        }
    
        /// <summary>
        /// The id of the serial of that product, registered first when it is new.
        /// </summary>
        public int Agregar(int productoId, string serie)
        {
            try
            {
                var series = Ixmezo.Datos.Async.Inventario.SeriesProductos.Get().ConsultarPorSerie(productoId, serie);
                // If the lookup finds one or more rows for this product and serial, the first
                // row's id is returned and nothing is inserted.
                if (series.Count > 0) return series[0].SerieProductoId;

                Ixmezo.Entidades.SerieProducto serieProducto = new Ixmezo.Entidades.SerieProducto();
                serieProducto.ProductoId = productoId;
                serieProducto.Serie = serie;
                // Gets here only when the lookup returned no rows; the id returned is the one the
                // data layer assigns to the new row.
                return Ixmezo.Datos.Async.Inventario.SeriesProductos.Get().Agregar(serieProducto);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}

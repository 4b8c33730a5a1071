using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Inventario
{
    /// <summary>
    /// The serial numbers of the products.
    /// </summary>
    public class SeriesProductos
    {
        private SeriesProductos()
        {
        }

        public static SeriesProductos Get()
        {
            return Singleton<SeriesProductos>.Instancia;
        }

        /// <summary>
        /// Registers a serial of a product and returns its id; a serial the product already has is
        /// not registered twice.
        /// </summary>
        public int Agregar(int productoId, string serie)
        {
            try
            {
                List<Ixmezo.Entidades.SerieProducto> existentes = Ixmezo.Datos.Async.Inventario.SeriesProductos.Get().ConsultarPorSerie(productoId, serie);
                if (existentes.Count > 0)
                {
                    return existentes[0].SerieProductoId;
                }
                Ixmezo.Entidades.SerieProducto serieProducto = new Ixmezo.Entidades.SerieProducto();
                serieProducto.ProductoId = productoId;
                serieProducto.Serie = serie;
                return Ixmezo.Datos.Async.Inventario.SeriesProductos.Get().Agregar(serieProducto);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}

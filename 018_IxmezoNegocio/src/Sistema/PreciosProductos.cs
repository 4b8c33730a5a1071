/*
 * Business-layer price lookup for a warehouse, product and sale list through the
 * Singleton<PreciosProductos>.Instancia object. It forwards to
 * Ixmezo.Datos.Async.Sistema.PreciosProductos in the same argument order and rethrows failures as
 * NegocioException. Productos.PrecioProducto calls that data class directly rather than this one.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class PreciosProductos
    {
        private PreciosProductos()
        {
        }

        public static PreciosProductos Get()
        {
            return Singleton<PreciosProductos>.Instancia;
        }

        public List<Ixmezo.Entidades.PrecioProducto> Consultar(int bodegaId, int productoId, int listaVentaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.PreciosProductos.Get().Consultar(bodegaId, productoId, listaVentaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}

/*
 * Business-layer facade that lists the establishments linked to a product and links a product to
 * an establishment. Both methods forward to the data layer's Sistema.ProductosPorEstablecimiento
 * object from its Get(). Any failure is rethrown as a NegocioException that carries only the
 * original message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class ProductosPorEstablecimiento
    {
        private ProductosPorEstablecimiento()
        {
        }

        public static ProductosPorEstablecimiento Get()
        {
            return Singleton<ProductosPorEstablecimiento>.Instancia;
        }

        public List<Ixmezo.Entidades.Establecimiento> ConsultarPorProducto(int _ProductoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.ProductosPorEstablecimiento.Get().ConsultarPorProducto(_ProductoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public int Agregar(int productoId, int establecimientoId)
        {
            try
            {
                // The link entity is built here from the two ids, and the int result is passed
                // back exactly as the data layer returns it.
                return Ixmezo.Datos.Async.Sistema.ProductosPorEstablecimiento.Get().Agregar(new Ixmezo.Entidades.Producto_Establecimiento { ProductoId = productoId, EstablecimientoId = establecimientoId });
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}

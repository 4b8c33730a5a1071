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
    }
}

using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Inventario
{
    public class TransformacionesProductos
    {
        private TransformacionesProductos()
        {
        }

        public static TransformacionesProductos Get()
        {
            return Singleton<TransformacionesProductos>.Instancia;
        }

        public List<Ixmezo.Entidades.TransformacionProducto> Consultar(int _TransformacionProductoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Inventario.TransformacionesProductos.Get().Consultar(_TransformacionProductoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}

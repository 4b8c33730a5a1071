using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Inventario
{
    public class TransferenciasProductos
    {
        private TransferenciasProductos()
        {
        }

        public static TransferenciasProductos Get()
        {
            return Singleton<TransferenciasProductos>.Instancia;
        }

        public List<Ixmezo.Entidades.TransferenciaProducto> Consultar(int _TransferenciaProductoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Inventario.TransferenciasProductos.Get().Consultar(_TransferenciaProductoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}

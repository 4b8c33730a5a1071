using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Pedidos
{
    public class Pedidos
    {
        private Pedidos()
        {
        }

        public static Pedidos Get()
        {
            return Singleton<Pedidos>.Instancia;
        }

        public List<Ixmezo.Entidades.Pedido> Consultar(int _PedidoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Pedidos.Pedidos.Get().Consultar(_PedidoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}

using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Compras
{
    public class NotasCreditoCompra
    {
        private NotasCreditoCompra()
        {
        }

        public static NotasCreditoCompra Get()
        {
            return Singleton<NotasCreditoCompra>.Instancia;
        }

        public List<Ixmezo.Entidades.NotaCreditoCompra> Consultar(int _NotaCreditoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Compras.NotasCreditoCompra.Get().Consultar(_NotaCreditoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}

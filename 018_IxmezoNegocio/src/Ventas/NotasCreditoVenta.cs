using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Ventas
{
    public class NotasCreditoVenta
    {
        private NotasCreditoVenta()
        {
        }

        public static NotasCreditoVenta Get()
        {
            return Singleton<NotasCreditoVenta>.Instancia;
        }

        public List<Ixmezo.Entidades.NotaCreditoVenta> Consultar(int _NotaCreditoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Ventas.NotasCreditoVenta.Get().Consultar(_NotaCreditoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}

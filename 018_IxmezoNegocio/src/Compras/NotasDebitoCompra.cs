using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Compras
{
    public class NotasDebitoCompra
    {
        private NotasDebitoCompra()
        {
        }

        public static NotasDebitoCompra Get()
        {
            return Singleton<NotasDebitoCompra>.Instancia;
        }

        public List<Ixmezo.Entidades.NotaDebitoCompra> Consultar(int _NotaDebitoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Compras.NotasDebitoCompra.Get().Consultar(_NotaDebitoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}

using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Ventas
{
    public class NotasDebitoVenta
    {
        private NotasDebitoVenta()
        {
        }

        public static NotasDebitoVenta Get()
        {
            return Singleton<NotasDebitoVenta>.Instancia;
        }

        public List<Ixmezo.Entidades.NotaDebitoVenta> Consultar(int _NotaDebitoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Ventas.NotasDebitoVenta.Get().Consultar(_NotaDebitoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}

using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Ventas
{
    public class Ventas
    {
        private Ventas()
        {
        }

        public static Ventas Get()
        {
            return Singleton<Ventas>.Instancia;
        }

        public List<Ixmezo.Entidades.Venta> Consultar(int _VentaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Ventas.Ventas.Get().Consultar(_VentaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}

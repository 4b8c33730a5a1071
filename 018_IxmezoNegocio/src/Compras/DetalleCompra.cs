using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Compras
{
    /// <summary>
    /// The lines of a purchase.
    /// </summary>
    public class DetalleCompra
    {
        private DetalleCompra()
        {
        }

        public static DetalleCompra Get()
        {
            return Singleton<DetalleCompra>.Instancia;
        }

        public List<Ixmezo.Clases.DetalleCompra> Consultar(int compraId)
        {
            try
            {
                return Ixmezo.Datos.Compras.DetalleCompra.Get().Consultar(compraId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}

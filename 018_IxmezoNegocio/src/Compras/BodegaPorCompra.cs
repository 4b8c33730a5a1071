/*
 * Looks up the warehouses a purchase entered goods into. A singleton passes the call to the async
 * data layer and rethrows any failure as a NegocioException.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Compras
{
    /// <summary>
    /// The warehouses a purchase entered its goods into.
    /// </summary>
    public class BodegaPorCompra
    {
        /// <summary>
        /// Private, so the single instance is only reached through Get().
        /// </summary>
        private BodegaPorCompra()
        {
        }

        public static BodegaPorCompra Get()
        {
            return Singleton<BodegaPorCompra>.Instancia;
        }

        public List<Ixmezo.Entidades.Bodega> ConsultarPorCompra(int compraId)
        {
            try
            {
                return Ixmezo.Datos.Async.Compras.BodegaPorCompra.Get().ConsultarPorCompra(compraId);
            }
            catch (Exception ex)
            {
                // Only the message goes into the new exception.
                throw new NegocioException(ex.Message);
            }
        }
    }
}

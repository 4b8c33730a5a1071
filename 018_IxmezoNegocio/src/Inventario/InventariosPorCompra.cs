/*
 * Returns the inventory movements of one purchase by forwarding the purchase id to the
 * asynchronous data-layer InventarioPorCompra, and wraps any error's message in a
 * NegocioException.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Inventario
{
    public class InventariosPorCompra
    {
        /// <summary>
        /// The constructor is private, so code outside the class gets instances only through Get.
        /// </summary>
        private InventariosPorCompra()
        {
        }

        public static InventariosPorCompra Get()
        {
            return Singleton<InventariosPorCompra>.Instancia;
        }

        public List<Ixmezo.Entidades.Inventario> ConsultarPorCompra(int _CompraId)
        {
            try
            {
                return Ixmezo.Datos.Async.Inventario.InventarioPorCompra.Get().ConsultarPorCompra(_CompraId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}

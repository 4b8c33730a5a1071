/*
 * Business-layer wrapper that looks up the links between purchases and purchase orders in either
 * direction by passing the id to the data-layer class of the same name, rethrowing any failure as
 * NegocioException.
 */
using Ixmezo.Datos;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.OrdenCompras
{
    public class CompraPorOrdenCompra
    {
        /// <summary>
        /// A private constructor means callers obtain the one shared instance through Get.
        /// </summary>
        private CompraPorOrdenCompra() { }

        public static CompraPorOrdenCompra Get() => Singleton<CompraPorOrdenCompra>.Instancia;

        // Para el listado de compras que están asociadas a una orden de compra
        public List<Ixmezo.Entidades.Compra> ConsultarPorOrdenCompra(int ordenCompraId)
        {
            try
            {
                return Ixmezo.Datos.Compras.CompraPorOrdenCompra.Get().ConsultarPorOrdenCompra(ordenCompraId);
            }
            catch (Exception ex)
            {
                // The new exception carries only the message; the original type and stack trace
                // are dropped.
                throw new NegocioException(ex.Message);
            }
        }

        // Listado de órdenes de compra para una compra

        public List<Ixmezo.Entidades.OrdenCompra> ConsultarPorCompra(int compraId)
        {
            try
            {
                // Same pattern as above, with the lookup reversed.
                return Ixmezo.Datos.Compras.CompraPorOrdenCompra.Get().ConsultarPorCompra(compraId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}

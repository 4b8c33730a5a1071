/*
 * Read-only business wrapper over the asynchronous data layer for DetallePesoCompra rows. It
 * offers two lookups, one by a single purchase detail id and one by purchase id. Each rethrows
 * failures as a NegocioException carrying only the message.
 */
using Ixmezo.Datos.Compras;
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;


namespace Ixmezo.Negocio.Compras
{
    public class DetallePesoCompra
    {
        private DetallePesoCompra() { }

        public static DetallePesoCompra Get() { return Singleton<DetallePesoCompra>.Instancia; }

        public List<Ixmezo.Entidades.DetallePesoCompra> Consultar(int detalleCompraId)
        {
            try
            {
                return Datos.Async.Compras.DetallePesoCompra.Get().Consultar(detalleCompraId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Returns the same entity type as Consultar, but the key passed on is the purchase id
        /// instead of a detail id.
        /// </summary>
        public List<Ixmezo.Entidades.DetallePesoCompra> ConsultarPorCompra(int compraId)
        {
            try
            {
                return Datos.Async.Compras.DetallePesoCompra.Get().ConsultarPorCompra(compraId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
    }
}

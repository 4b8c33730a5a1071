/*
 * Given a debit-note id, returns the Compra records that
 * Datos.Async.Compras.NotasDebitoCompraPorCompra yields for it, opening no transaction and
 * rethrowing any failure as a NegocioException holding only the original message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Datos.Compras;
using Ixmezo.Entidades;


namespace Ixmezo.Negocio.Compras
{
    public class NotaDebitoCompraPorCompra
    {
        private NotaDebitoCompraPorCompra() { }

        public static NotaDebitoCompraPorCompra Get() { return Singleton<NotaDebitoCompraPorCompra>.Instancia; }

        public List<Entidades.Compra> ConsultarPorNotaDebitoCompra(int notaDebitoCompraId)
        {
            try
            {
                return Ixmezo.Datos.Async.Compras.NotasDebitoCompraPorCompra.Get().ConsultarPorNotaDebitoCompra(notaDebitoCompraId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}

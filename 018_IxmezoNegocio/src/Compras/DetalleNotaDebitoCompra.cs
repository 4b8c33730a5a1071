/*
 * Debit-note counterpart of the credit-note detail wrapper. Add, list and delete go through the
 * Datos.Async.Compras data layer rather than Datos.Compras, without opening a transaction here,
 * and any failure is rethrown as a NegocioException with only the original message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Datos.Compras;
using Ixmezo.Entidades;


namespace Ixmezo.Negocio.Compras
{
    public class DetalleNotaDebitoCompra
    {
        private DetalleNotaDebitoCompra() { }

        public static DetalleNotaDebitoCompra Get() { return Singleton<DetalleNotaDebitoCompra>.Instancia; }

        /// <summary>
        /// Accepts the Entidades detail and returns nothing, so callers get no generated id back
        /// from this call.
        /// </summary>
        public void Agregar(Ixmezo.Entidades.DetalleNotaDebitoCompra detalleNotaDebito)
        {
            try
            {
                Datos.Async.Compras.DetalleNotaDebitoCompra.Get().Agregar(detalleNotaDebito);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public List<Ixmezo.Clases.DetalleNotaDebitoCompra> Consultar(int notaDebitoCompraId)
        {
            try
            {
                return Datos.Async.Compras.DetalleNotaDebitoCompra.Get().Consultar(notaDebitoCompraId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// The argument is the debit note's id, passed unchanged to Eliminar.
        /// </summary>
        public void Elimiar(int notaDebitoCompraId)
        {
            try
            {
                Datos.Async.Compras.DetalleNotaDebitoCompra.Get().Eliminar(notaDebitoCompraId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
    }
}

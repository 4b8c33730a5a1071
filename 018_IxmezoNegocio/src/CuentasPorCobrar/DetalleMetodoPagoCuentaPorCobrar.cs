/*
 * Business-layer singleton that returns the payment-method detail rows of one receivable. It
 * delegates to the Datos.Async class of the same name and rethrows any failure as a
 * NegocioException carrying only the message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;
using Ixmezo.Clases;

namespace Ixmezo.Negocio.CuentasPorCobrar
{
    /// <summary>
    /// Shares its name with Ixmezo.Clases.DetalleMetodoPagoCuentaPorCobrar, so the return type is
    /// fully qualified.
    /// </summary>
    public class DetalleMetodoPagoCuentaPorCobrar
    {
        private DetalleMetodoPagoCuentaPorCobrar() { }
        public static DetalleMetodoPagoCuentaPorCobrar Get()
        {
            return Singleton<DetalleMetodoPagoCuentaPorCobrar>.Instancia;
        }

        public List<Ixmezo.Clases.DetalleMetodoPagoCuentaPorCobrar> Consultar(int cuentaPorCobrarId)
        {
            try
            {
                // Datos.Async also has a class with this name, so the full path picks the
                // data-layer one.
                return Datos.Async.CuentasPorCobrar.DetalleMetodoPagoCuentaPorCobrar.Get().Consultar(cuentaPorCobrarId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}

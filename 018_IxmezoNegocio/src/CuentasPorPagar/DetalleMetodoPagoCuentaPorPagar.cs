/*
 * Lists the payment-method detail rows of one account payable, using the asynchronous data class.
 * The rows come back as the Clases view type, not as an Entidades type.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Datos;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio.CuentasPorPagar
{
    public class DetalleMetodoPagoCuentaPorPagar
    {
        DetalleMetodoPagoCuentaPorPagar ()
        {
        }
        public static DetalleMetodoPagoCuentaPorPagar Get()
        {
            return Singleton<DetalleMetodoPagoCuentaPorPagar>.Instancia;
        }
        public List<Clases.DetalleMetodoPagoCuentaPorPagar> Consultar(Int32 cuentaPorPagarId)
        {
            try
            {
                return Datos.Async.CuentasPorPagar.DetalleMetodoPagoCuentaPorPagar.Get().Consultar(cuentaPorPagarId);
            }
            catch (Exception ex)
            {
                // Failures are rethrown as a NegocioException that keeps only the message text.
                throw new NegocioException(ex.Message);
            }
        }
    }
}

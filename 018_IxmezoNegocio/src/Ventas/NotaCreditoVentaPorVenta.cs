/*
 * Lists the sales linked to a sales credit note by passing the id to the async data layer's
 * NotasCreditoVentaPorVenta.ConsultarPorNotaCredito. The result is a list of Entidades.Venta, and
 * any failure is rethrown as a NegocioException built from its message.
 */
using Ixmezo.Datos;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;
using Ixmezo.Datos.Ventas;

namespace Ixmezo.Negocio.Ventas
{
    public class NotaCreditoVentaPorVenta
    {
        private NotaCreditoVentaPorVenta()
        {

        }
        public static NotaCreditoVentaPorVenta Get()
        {
            return Singleton<NotaCreditoVentaPorVenta>.Instancia;
        }

        public List<Entidades.Venta> ConsultarPorNotaCreditoVenta(int notaCreditoVentaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Ventas.NotasCreditoVentaPorVenta.Get().ConsultarPorNotaCredito(notaCreditoVentaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }       
    }
}

/*
 * Lists the purchases linked to a sales credit note. ConsultarPorNotaCreditoVenta passes the id to
 * NotasCreditoVentaPorCompra.ConsultarPorNotaCredito and returns the list as received. Any failure
 * becomes a NegocioException holding just the original message.
 */
using Ixmezo.Datos;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;
using Ixmezo.Datos.Ventas;

namespace Ixmezo.Negocio.Ventas
{
    public class NotaCreditoVentaPorCompra
    {
        private NotaCreditoVentaPorCompra()
        {

        }
        public static NotaCreditoVentaPorCompra Get()
        {
            return Singleton<NotaCreditoVentaPorCompra>.Instancia;
        }

        public List<Compra> ConsultarPorNotaCreditoVenta(int notaCreditoVentaId)
        {
            try
            {
                return NotasCreditoVentaPorCompra.Get().ConsultarPorNotaCredito(notaCreditoVentaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }       
    }
}

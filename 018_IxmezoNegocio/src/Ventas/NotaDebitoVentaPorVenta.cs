/*
 * Business-layer pass-through that lists the sales tied to one debit note by calling the data
 * layer's NotasDebitoVentaPorVenta query; instances are reached only through the static Get.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Datos.Ventas;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio.Ventas
{
    public class NotaDebitoVentaPorVenta
    {
        private NotaDebitoVentaPorVenta()
        {
        }

        public static NotaDebitoVentaPorVenta Get()
        {
            return Singleton<NotaDebitoVentaPorVenta>.Instancia;
        }

        public List<Ixmezo.Entidades.Venta> ConsultarPorNotaDebitoVenta(int notaDebitoVentaId)
        {
            try
            {
                return
                    Ixmezo.Datos.Async.Ventas.NotasDebitoVentaPorVenta.Get()
                           .ConsultarPorNotaDebitoVenta(notaDebitoVentaId);
            }
            catch (Exception ex)
            {
                // Any data-layer failure surfaces as a NegocioException holding only the original
                // message.
                throw new NegocioException(ex.Message);
            }
        }
    }
}

/*
 * Business-layer entry point that looks up the purchases tied to a sale: ConsultarPorVenta
 * forwards the sale id to the data-layer class of the same name and rewraps any failure as a
 * NegocioException carrying only the original message.
 */
using Ixmezo.Datos;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;
using Ixmezo.Datos.Ventas;

namespace Ixmezo.Negocio.Ventas
{
    public class CompraPorVenta
    {
        private CompraPorVenta()
        {

        }
        public static CompraPorVenta Get()
        {
            return Singleton<CompraPorVenta>.Instancia;
        }

        public List<Compra> ConsultarPorVenta(int ventaId)
        {
            try
            {
                return Datos.Ventas.CompraPorVenta.Get().ConsultarPorVenta(ventaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }       
    }
}

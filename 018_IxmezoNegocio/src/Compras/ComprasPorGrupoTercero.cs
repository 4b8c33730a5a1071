/*
 * Passes the puntoEmisionId, documentoId and date-range filters straight to the data layer's
 * CompraPorGrupoTercero.ConsultarNoRelacionadas and returns its ComprobantesCompra list unchanged.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Datos.Compras;

namespace Ixmezo.Negocio.Compras
{
    public class ComprasPorGrupoTercero
    {
        private ComprasPorGrupoTercero() { }

        public static ComprasPorGrupoTercero Get() { return Singleton<ComprasPorGrupoTercero>.Instancia; }

        public List<ComprobantesCompra> ConsultarNoRelacionadas(int puntoEmisionId, int documentoId, DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                return CompraPorGrupoTercero.Get().ConsultarNoRelacionadas(puntoEmisionId, documentoId, fechaDesde, fechaHasta);
            }
            catch (Exception e)
            {
                // Only the message survives; the original exception is not attached as an inner
                // exception, so its type and stack trace are lost to callers.
                throw new NegocioException(e.Message);
            }
        }
    }
}

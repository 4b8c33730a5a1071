/*
 * Business-layer queries over physical inventory counts: the header and the detail by count id,
 * and count vouchers by date or number range. Those vouchers can be narrowed to one warehouse and,
 * on request, to annulled counts by combining data-layer lists. Every failure surfaces as a
 * NegocioException with the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Clases;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Inventario
{
    public class InventariosFisico
    {
        private InventariosFisico()
        {
        }

        public static InventariosFisico Get()
        {
            return Singleton<InventariosFisico>.Instancia;
        }

        public List<Ixmezo.Entidades.InventarioFisico> Consultar(int inventarioFisicoId)
        {
            try
            {
                // The header comes back as the list the data layer returns for that id, with no
                // check added here.
                return Datos.Inventario.InventariosFisico.Get().Consultar(inventarioFisicoId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public List<DetalleInventarioFisico> ConsultarDetalle(int inventarioFisicoId)
        {
            try
            {
                // The detail lines come from a separate data-layer class, keyed by the same count
                // id.
                return Datos.Inventario.DetalleInventarioFisico.Get().Consultar(inventarioFisicoId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// The counts of a date range, of one warehouse or (0) of all, only the annulled ones when
        /// asked. The annulled counts of one warehouse are those of both lists, since their routine
        /// name would pass the server's length limit.
        /// </summary>
        public List<ComprobantesInventarioFisico> ConsultarComprobantesPorFecha(int bodegaId, DateTime fechaDesde, DateTime fechaHasta, bool anulado)
        {
            try
            {
                Datos.Inventario.InventariosFisico datos = Datos.Inventario.InventariosFisico.Get();
                // No state filter is applied on this path: a bodegaId of 0 or less picks the
                // all-warehouse query, and a positive one picks the warehouse query.
                if (!anulado)
                    return bodegaId <= 0 ? datos.ConsultarComprobantesPorFecha(fechaDesde, fechaHasta) : datos.ConsultarComprobantesPorBodegaPorFecha(bodegaId, fechaDesde, fechaHasta);
                // The state query spans every warehouse, so for bodegaId 0 or less it is already
                // the answer.
                List<ComprobantesInventarioFisico> anulados = datos.ConsultarComprobantesPorEstadoDocumentoPorFecha(fechaDesde, fechaHasta, (int)Constantes.ESTADOS_DOCUMENTOS.ANULADO);
                if (bodegaId <= 0)
                    return anulados;
                // Keeps the warehouse's counts whose InventarioFisicoId also appears among the
                // annulled ones, in the warehouse list's order; for example, warehouse ids 5, 7
                // and 9 with annulled ids 7 and 12 give only 7.
                return datos.ConsultarComprobantesPorBodegaPorFecha(bodegaId, fechaDesde, fechaHasta).Where(c => anulados.Any(a => a.InventarioFisicoId == c.InventarioFisicoId)).ToList();
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// This follows the same branching as ConsultarComprobantesPorFecha over a range of
        /// document numbers. A bodegaId of 0 or less means all warehouses, and the annulled counts
        /// of one warehouse come from intersecting the two lists by InventarioFisicoId.
        /// </summary>
        public List<ComprobantesInventarioFisico> ConsultarComprobantesPorNumero(int bodegaId, int numeroDesde, int numeroHasta, bool anulado)
        {
            try
            {
                Datos.Inventario.InventariosFisico datos = Datos.Inventario.InventariosFisico.Get();
                if (!anulado)
                    return bodegaId <= 0 ? datos.ConsultarComprobantesPorNumero(numeroDesde, numeroHasta) : datos.ConsultarComprobantesPorBodegaPorNumero(bodegaId, numeroDesde, numeroHasta);
                List<ComprobantesInventarioFisico> anulados = datos.ConsultarComprobantesPorEstadoDocumentoPorNumero(numeroDesde, numeroHasta, (int)Constantes.ESTADOS_DOCUMENTOS.ANULADO);
                if (bodegaId <= 0)
                    return anulados;
                return datos.ConsultarComprobantesPorBodegaPorNumero(bodegaId, numeroDesde, numeroHasta).Where(c => anulados.Any(a => a.InventarioFisicoId == c.InventarioFisicoId)).ToList();
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
    }
}

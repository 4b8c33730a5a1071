/*
 * Read-only business wrapper for prize-delivery vouchers. Both queries forward a date range, and
 * in one case a participant id, to the Async data class. Any failure is rethrown as a
 * NegocioException with only the message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Clases.Farming;
using Ixmezo.Datos.Farming;

namespace Ixmezo.Negocio.Farming
{
    public class EntregaPremios
    {
        private EntregaPremios()
        { 

        }

        public static EntregaPremios Get()
        {
            return Ixmezo.Singleton<Ixmezo.Negocio.Farming.EntregaPremios>.Instancia;
        }

        public List<Ixmezo.Clases.Farming.EntregaPremios> ConsultarComprobantesPorFecha(DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                // The date bounds are passed on unchanged; whether they are inclusive is decided
                // by the data layer.
                return Ixmezo.Datos.Async.Farming.EntregaPremios.Get().ConsultarComprobantesPorFecha(fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Farming.EntregaPremios> ConsultarComprobantesPorTerceroPorFecha(int terceroId, DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                // terceroId is passed on without a range check, and the dates are not compared
                // with each other.
                return Ixmezo.Datos.Async.Farming.EntregaPremios.Get().ConsultarComprobantesPorTerceroPorFecha(terceroId, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }
    }
}

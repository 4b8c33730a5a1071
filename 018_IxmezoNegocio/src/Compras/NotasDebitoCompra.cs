using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Compras
{
    public class NotasDebitoCompra
    {
        private NotasDebitoCompra()
        {
        }

        public static NotasDebitoCompra Get()
        {
            return Singleton<NotasDebitoCompra>.Instancia;
        }

        public List<Ixmezo.Entidades.NotaDebitoCompra> Consultar(int _NotaDebitoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Compras.NotasDebitoCompra.Get().Consultar(_NotaDebitoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    

        /// <summary>
        /// The debit notes of an emission point (and of a supplier), by number or issue date: the
        /// annulled ones when asked for, otherwise the others.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesNotaDebitoCompra> ConsultarComprobantesPorNumero(int puntoEmisionId, int numeroDesde, int numeroHasta, bool anulados)
        {
            try
            {
                return anulados ? Ixmezo.Datos.Async.Compras.NotasDebitoCompra.Get().ConsultarComprobantesPorEstadoDocumentoPorNumero(puntoEmisionId, numeroDesde, numeroHasta, (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO) : Ixmezo.Datos.Async.Compras.NotasDebitoCompra.Get().ConsultarComprobantesPorNumero(puntoEmisionId, numeroDesde, numeroHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.ComprobantesNotaDebitoCompra> ConsultarComprobantesPorNumero(int puntoEmisionId, int terceroId, int numeroDesde, int numeroHasta, bool anulados)
        {
            try
            {
                return anulados ? Ixmezo.Datos.Async.Compras.NotasDebitoCompra.Get().ConsultarComprobantesPorTerceroPorEstadoDocumentoPorNumero(terceroId, puntoEmisionId, numeroDesde, numeroHasta, (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO) : Ixmezo.Datos.Async.Compras.NotasDebitoCompra.Get().ConsultarComprobantesPorTerceroPorNumero(terceroId, puntoEmisionId, numeroDesde, numeroHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.ComprobantesNotaDebitoCompra> ConsultarComprobantesPorFecha(int puntoEmisionId, DateTime fechaDesde, DateTime fechaHasta, bool anulados)
        {
            try
            {
                return anulados ? Ixmezo.Datos.Async.Compras.NotasDebitoCompra.Get().ConsultarComprobantesPorEstadoDocumentoPorFecha(puntoEmisionId, fechaDesde, fechaHasta, (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO) : Ixmezo.Datos.Async.Compras.NotasDebitoCompra.Get().ConsultarComprobantesPorFecha(puntoEmisionId, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.ComprobantesNotaDebitoCompra> ConsultarComprobantesPorFecha(int puntoEmisionId, int terceroId, DateTime fechaDesde, DateTime fechaHasta, bool anulados)
        {
            try
            {
                return anulados ? Ixmezo.Datos.Async.Compras.NotasDebitoCompra.Get().ConsultarComprobantesPorTerceroPorEstadoDocumentoPorFecha(terceroId, puntoEmisionId, fechaDesde, fechaHasta, (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO) : Ixmezo.Datos.Async.Compras.NotasDebitoCompra.Get().ConsultarComprobantesPorTerceroPorFecha(terceroId, puntoEmisionId, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}

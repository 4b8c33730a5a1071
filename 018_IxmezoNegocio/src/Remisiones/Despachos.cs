using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Remisiones
{
    public class Despachos
    {
        private Despachos()
        {
        }

        public static Despachos Get()
        {
            return Singleton<Despachos>.Instancia;
        }

        public List<Ixmezo.Entidades.Despacho> Consultar(int _DespachoId)
        {
            try
            {
                return Ixmezo.Datos.Despachos.Despachos.Get().Consultar(_DespachoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
            /// <summary>
        /// The dispatches of an emission point by number or by date; with anulado only the annulled ones.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesDespachos> ConsultarComprobantesPorNumero(int puntoEmisionId, int numeroDesde, int numeroHasta, bool anulado)
        {
            try
            {
                if (anulado)
                {
                    return Ixmezo.Datos.Despachos.Despachos.Get().ConsultarComprobantesPorEstadoDocumentoPorNumero(puntoEmisionId, numeroDesde, numeroHasta, (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO);
                }
                return Ixmezo.Datos.Despachos.Despachos.Get().ConsultarComprobantesPorNumero(puntoEmisionId, numeroDesde, numeroHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.ComprobantesDespachos> ConsultarComprobantesPorFecha(int puntoEmisionId, DateTime fechaDesde, DateTime fechaHasta, bool anulado)
        {
            try
            {
                if (anulado)
                {
                    return Ixmezo.Datos.Despachos.Despachos.Get().ConsultarComprobantesPorEstadoDocumentoPorFecha(puntoEmisionId, fechaDesde, fechaHasta, (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO);
                }
                return Ixmezo.Datos.Despachos.Despachos.Get().ConsultarComprobantesPorFecha(puntoEmisionId, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
            /// <summary>
        /// The lines of a dispatch: the documents it carries.
        /// </summary>
        public List<Ixmezo.Clases.DetalleDespacho> ConsultarDetalle(int despachoId)
        {
            try
            {
                return Ixmezo.Datos.Remisiones.DetalleDespacho.Get().Consultar(despachoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}

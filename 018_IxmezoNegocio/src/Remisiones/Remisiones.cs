using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Remisiones
{
    public class Remisiones
    {
        private Remisiones()
        {
        }

        public static Remisiones Get()
        {
            return Singleton<Remisiones>.Instancia;
        }

        public List<Ixmezo.Entidades.Remision> Consultar(int _RemisionId)
        {
            try
            {
                return Ixmezo.Datos.Async.Remisiones.Remisiones.Get().Consultar(_RemisionId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        public List<Ixmezo.Entidades.Remision> ConsultarPorNumero(string serie, int numero)
        {
            try
            {
                return Ixmezo.Datos.Async.Remisiones.Remisiones.Get().ConsultarPorNumero(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId, serie, numero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
            /// <summary>
        /// The guides of an emission point by number or by date; with anulado only the annulled ones.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesRemisiones> ConsultarComprobantesPorNumero(int puntoEmisionId, int numeroDesde, int numeroHasta, bool anulado)
        {
            try
            {
                if (anulado)
                {
                    return Ixmezo.Datos.Async.Remisiones.Remisiones.Get().ConsultarComprobantesPorEstadoDocumentoPorNumero(puntoEmisionId, numeroDesde, numeroHasta, (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO);
                }
                return Ixmezo.Datos.Async.Remisiones.Remisiones.Get().ConsultarComprobantesPorNumero(puntoEmisionId, numeroDesde, numeroHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.ComprobantesRemisiones> ConsultarComprobantesPorFecha(int puntoEmisionId, System.DateTime fechaDesde, System.DateTime fechaHasta, bool anulado)
        {
            try
            {
                if (anulado)
                {
                    return Ixmezo.Datos.Async.Remisiones.Remisiones.Get().ConsultarComprobantesPorEstadoDocumentoPorFecha(puntoEmisionId, fechaDesde, fechaHasta, (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO);
                }
                return Ixmezo.Datos.Async.Remisiones.Remisiones.Get().ConsultarComprobantesPorFecha(puntoEmisionId, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.ComprobantesRemisiones> ConsultarComprobantesAprobadosPorFecha(int puntoEmisionId, System.DateTime fechaDesde, System.DateTime fechaHasta)
        {
            try
            {
                return Ixmezo.Datos.Async.Remisiones.Remisiones.Get().ConsultarComprobantesAprobadosPorFecha(puntoEmisionId, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.ComprobantesRemisiones> ConsultarComprobantesNoAprobadosPorFecha(int puntoEmisionId, System.DateTime fechaDesde, System.DateTime fechaHasta)
        {
            try
            {
                return Ixmezo.Datos.Async.Remisiones.Remisiones.Get().ConsultarComprobantesNoAprobadosPorFecha(puntoEmisionId, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The ticked guides are approved; NoAprobar takes the ticked approved guides back to
        /// entered, with the reason given. Each change is audited, all in one transaction.
        /// </summary>
        public void Aprobar(List<Ixmezo.Clases.ComprobantesRemisiones> comprobantes)
        {
            ModificarEstado(comprobantes, Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.APROBADO, "Aprobado.");
        }

        public void NoAprobar(List<Ixmezo.Clases.ComprobantesRemisiones> comprobantes, string motivo)
        {
            ModificarEstado(comprobantes, Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.INGRESADO, "[No Aprobación/Documento] " + motivo);
        }

        private void ModificarEstado(List<Ixmezo.Clases.ComprobantesRemisiones> comprobantes, Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO estado, string motivo)
        {
            try
            {
                bool iniciado = Ixmezo.Datos.Async.BaseDatos.Get().IniciarTransaccion(Ixmezo.Entorno.Constantes.TRANSACCIONES.REMISIONES_GUIAS_APROBAR, Ixmezo.Entorno.Constantes.PERMISOS.REMISIONES_COMPROBANTES_APROBAR);
                try
                {
                    foreach (Ixmezo.Clases.ComprobantesRemisiones c in comprobantes.FindAll(c => c.Seleccionado))
                    {
                        Ixmezo.Datos.Async.Remisiones.Remisiones.Get().ModificarEstado(c.RemisionId, (int)estado);
                        Sistema.AuditoriaDocumentos.Get().CambiarEstado((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.REMISIONES_GUIA, c.RemisionId, (int)estado, motivo);
                    }
                    Ixmezo.Datos.Async.BaseDatos.Get().ConfirmarTransaccion(iniciado);
                }
                catch
                {
                    Ixmezo.Datos.Async.BaseDatos.Get().CancelarTransaccion();
                    throw;
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
            /// <summary>
        /// The lines of a guide.
        /// </summary>
        public List<Ixmezo.Clases.DetalleRemision> ConsultarDetalle(int remisionId)
        {
            try
            {
                return Ixmezo.Datos.Async.Remisiones.DetalleRemision.Get().Consultar(remisionId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}

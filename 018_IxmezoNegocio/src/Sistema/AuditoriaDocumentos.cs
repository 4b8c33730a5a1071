/*
 * Writes and reads the audit trail of document states. Each change becomes one row holding the
 * document type, document id, new state and reason, plus the emission point and session current in
 * Ixmezo.Entorno.Variables. Every named helper, and CambiarEstado, funnels into the private
 * Agregar, which chooses a data class by whether Ixmezo.Datos.BaseDatos.Transaccion is set.
 * ValidarEstado reads the same trail to decide whether a requested state is allowed. The queries
 * return rows by date, user, document or local identifier, and failures come out as
 * NegocioException with the original message only.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class AuditoriaDocumentos
    {
        private AuditoriaDocumentos()
        {
        }

        public static AuditoriaDocumentos Get()
        {
            return Singleton<AuditoriaDocumentos>.Instancia;
        }

        public List<Ixmezo.Clases.AuditoriaDocumento> ConsultarPorFecha(int _EstadoDocumentoId, System.DateTime _FechaDesde, System.DateTime _FechaHasta)
        {
            try
            {
                // The date and user queries use the Ixmezo.Datos.Sistema class, while
                // ConsultarPorComprobante uses the asynchronous one.
                return Ixmezo.Datos.Sistema.AuditoriaDocumentos.Get().ConsultarPorFecha(_EstadoDocumentoId, _FechaDesde, _FechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.AuditoriaDocumento> ConsultarPorFecha(System.DateTime _FechaDesde, System.DateTime _FechaHasta)
        {
            try
            {
                return Ixmezo.Datos.Sistema.AuditoriaDocumentos.Get().ConsultarPorFecha(_FechaDesde, _FechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.AuditoriaDocumento> ConsultarPorUsuarioPorFecha(int _UsuarioId, int _EstadoDocumentoId, System.DateTime _FechaDesde, System.DateTime _FechaHasta)
        {
            try
            {
                return Ixmezo.Datos.Sistema.AuditoriaDocumentos.Get().ConsultarPorUsuarioPorFecha(_UsuarioId, _EstadoDocumentoId, _FechaDesde, _FechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.AuditoriaDocumento> ConsultarPorUsuarioPorFecha(int _UsuarioId, System.DateTime _FechaDesde, System.DateTime _FechaHasta)
        {
            try
            {
                return Ixmezo.Datos.Sistema.AuditoriaDocumentos.Get().ConsultarPorUsuarioPorFecha(_UsuarioId, _FechaDesde, _FechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Ingresado(int documentoId, int comprobanteId)
        {
            // The short overloads pass an empty reason, not null.
            Ingresado(documentoId, comprobanteId, "");
        }

        public void Ingresado(int documentoId, int comprobanteId, string motivo)
        {
            Agregar(documentoId, comprobanteId, (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.INGRESADO, motivo);
        }

        public void Editado(int documentoId, int comprobanteId)
        {
            Editado(documentoId, comprobanteId, "");
        }

        public void Editado(int documentoId, int comprobanteId, string motivo)
        {
            Agregar(documentoId, comprobanteId, (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.EDITADO, motivo);
        }

        public void Anulado(int documentoId, int comprobanteId, string motivo)
        {
            Agregar(documentoId, comprobanteId, (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO, motivo);
        }

        public void Restaurado(int documentoId, int comprobanteId, string motivo)
        {
            Agregar(documentoId, comprobanteId, (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.RESTAURADO, motivo);
        }

        public void Aprobado(int documentoId, int comprobanteId, string motivo)
        {
            Agregar(documentoId, comprobanteId, (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.APROBADO, motivo);
        }

        /// <summary>
        /// The state is taken as a raw integer, so callers such as Remisiones.ModificarEstado can
        /// record any state without a named helper.
        /// </summary>
        public void CambiarEstado(int documentoId, int comprobanteId, int estadoDocumentoId, string motivo)
        {
            Agregar(documentoId, comprobanteId, estadoDocumentoId, motivo);
        }

        /// <summary>
        /// The states a document went through, in the order they were written.
        /// </summary>
        public List<Ixmezo.Clases.AuditoriaDocumento> ConsultarPorComprobante(int documentoId, int comprobanteId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.AuditoriaDocumentos.Get().ConsultarPorComprobante(documentoId, comprobanteId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Checks that a document may take the state it is about to receive, from the last state its
        /// audit rows hold: an annulled document is only restored, any other only annulled or edited.
        /// </summary>
        public void ValidarEstado(int documentoId, int comprobanteId, int estadoDocumentoId)
        {
            try
            {
                // Read and written on the connection of the open transaction: 014's when it holds one, else 016's.
                List<Ixmezo.Clases.AuditoriaDocumento> estados = Ixmezo.Datos.BaseDatos.Transaccion != null
                    ? Ixmezo.Datos.Sistema.AuditoriaDocumentos.Get().ConsultarPorComprobante(documentoId, comprobanteId)
                    : Ixmezo.Datos.Async.Sistema.AuditoriaDocumentos.Get().ConsultarPorComprobante(documentoId, comprobanteId);
                // Only the most recent row counts, and a document with no rows counts as not
                // annulled.
                bool anulado = estados.Count > 0 && estados[estados.Count - 1].EstadoDocumentoId == (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO;
                // INGRESADO is treated as a restore, as is RESTAURADO. Any other target passes
                // whenever the document is not annulled. For example, a last row of ANULADO with
                // target EDITADO throws "se encuentra anulado". A last row of APROBADO with target
                // INGRESADO throws "no se encuentra anulado". A last row of INGRESADO with target
                // APROBADO passes.
                bool restaurar = estadoDocumentoId == (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.RESTAURADO
                    || estadoDocumentoId == (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.INGRESADO;
                if (restaurar && !anulado)
                {
                    throw new NegocioException("El documento no se encuentra anulado.");
                }
                if (!restaurar && anulado)
                {
                    throw new NegocioException("El documento se encuentra anulado.");
                }
            }
            catch (Exception ex)
            {
                // The NegocioExceptions thrown above land here and are rewrapped with the same
                // message.
                throw new NegocioException(ex.Message);
            }
        }

        private void Agregar(int documentoId, int comprobanteId, int estadoDocumentoId, string motivo)
        {
            try
            {
                Ixmezo.Entidades.AuditoriaDocumento auditoria = new Ixmezo.Entidades.AuditoriaDocumento();
                // The emission point and session are the ones current when the row is written, not
                // values read from the document. They therefore record where and in which session
                // the change was made.
                auditoria.PuntoEmisionId = Ixmezo.Entorno.Variables.PuntoEmision.PuntoEmisionId;
                auditoria.DocumentoId = documentoId;
                auditoria.ComprobanteId = comprobanteId;
                auditoria.EstadoDocumentoId = estadoDocumentoId;
                auditoria.SesionId = Ixmezo.Entorno.Variables.Sesion.SesionId;
                auditoria.Motivo = motivo;
                // This is the same transaction test ValidarEstado uses, so a row written during an
                // open transaction goes through the same data class that reads the trail there.
                if (Ixmezo.Datos.BaseDatos.Transaccion != null)
                {
                    Ixmezo.Datos.Sistema.AuditoriaDocumentos.Get().Agregar(auditoria);
                }
                else
                {
                    Ixmezo.Datos.Async.Sistema.AuditoriaDocumentos.Get().Agregar(auditoria);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The documents that the transaction with this identifier wrote.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesAuditoriaDocumento> ConsultarComprobantePorIdentificadorLocal(string identificadorLocal)
        {
            try
            {
                return Ixmezo.Datos.Sistema.AuditoriaDocumentos.Get().ConsultarComprobantePorIdentificadorLocal(identificadorLocal);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}

/*
 * Dashboard queries over document details for one ejercicio. Each method forwards its arguments
 * unchanged to the matching method on Ixmezo.Datos.Async.Sistema.DetalleDocumentoDashboard and
 * returns the list it yields. Failures are rethrown as NegocioException with only the original
 * message. The variants narrow the query by emission point, by document and document state, or by
 * all of these together, and the sets that take a punto de emisión pair with those that do not.
 */
namespace Ixmezo.Negocio.Sistema
{
    using System;
    using System.Collections.Generic;

    using Ixmezo.Clases;
    using Ixmezo.Datos.Async.Sistema;
    using Ixmezo.Entorno;
    using Ixmezo.Utilitarios;

    public class DetalleDocumentoDashboard
    {
	    DetalleDocumentoDashboard() { }
	    public static DetalleDocumentoDashboard Get() { return Singleton<DetalleDocumentoDashboard>.Instancia; }

        public List<Ixmezo.Clases.DetalleDocumentoDashboard> ConsultarPorEjercicio(int ejercicio)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.DetalleDocumentoDashboard.Get().ConsultarPorEjercicio(ejercicio);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// This is the ejercicio-wide query above, narrowed to one emission point; _PuntoEmisionId
        /// is passed as the second argument.
        /// </summary>
        public List<Ixmezo.Clases.DetalleDocumentoDashboard> ConsultarPorPuntoEmision(int ejercicio, int _PuntoEmisionId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.DetalleDocumentoDashboard.Get().ConsultarPorPuntoEmision(ejercicio, _PuntoEmisionId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// The methods from here on ask the data layer for estados rather than plain details, with
        /// the same ejercicio and punto-de-emisión split.
        /// </summary>
        public List<Ixmezo.Clases.DetalleDocumentoDashboard> ConsultarEstadosPorEjercicio(int ejercicio)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.DetalleDocumentoDashboard.Get().ConsultarEstadosPorEjercicio(ejercicio);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public List<Ixmezo.Clases.DetalleDocumentoDashboard> ConsultarEstadosPorPuntoEmision(int ejercicio, int _PuntoEmisionId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.DetalleDocumentoDashboard.Get().ConsultarEstadosPorPuntoEmision(ejercicio, _PuntoEmisionId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// This takes no emission point, unlike the next method; the three ids go through in the
        /// order ejercicio, documentoId, estadoDocumentoId.
        /// </summary>
        public List<Ixmezo.Clases.DetalleDocumentoDashboard> ConsultarEstadoPorEjercicio(int ejercicio, int documentoId, int estadoDocumentoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.DetalleDocumentoDashboard.Get().ConsultarEstadoPorEjercicio(ejercicio, documentoId, estadoDocumentoId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// This forwards to ConsultarEstadoPorPuntoEmision on the data class, passing
        /// puntoEmisionId, documentoId and estadoDocumentoId in that order after ejercicio.
        /// </summary>
        public List<Ixmezo.Clases.DetalleDocumentoDashboard> ConsultarEstadsPorPuntoEmision(int ejercicio, int puntoEmisionId, int documentoId, int estadoDocumentoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.DetalleDocumentoDashboard.Get().ConsultarEstadoPorPuntoEmision(ejercicio, puntoEmisionId, documentoId, estadoDocumentoId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
    }
}

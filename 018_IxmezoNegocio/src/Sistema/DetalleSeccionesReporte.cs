/*
 * Business-layer singleton that forwards each request for report section details to the data-layer
 * DetalleSeccionReporte obtained through its Get. Arguments pass through unchanged and results
 * come back as returned, with no validation or transaction handling here. Any exception is caught
 * and rethrown as NegocioException carrying only the original message, so callers lose the
 * original exception type and stack trace.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Datos.Sistema;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio.Sistema
{
    using Ixmezo.Clases;

    /// <summary>
    /// Clase para acceder a los datos del detalle de las secciones del reporte.
    /// </summary>
    public class DetalleSeccionesReporte
    {
        /// <summary>
        /// Constructor privado de la clase.
        /// </summary>
        private DetalleSeccionesReporte()
        {
        }

        /// <summary>
        /// Método que devuelve una instancia a la clase.
        /// </summary>
        /// <returns>Una instancia a la clase DetalleSeccionesReporte.</returns>
        public static DetalleSeccionesReporte Get()
        {
            // Every caller shares the one object held by
            // Singleton<DetalleSeccionesReporte>.Instancia; the private constructor keeps outside
            // code from creating other instances.
            return Singleton<DetalleSeccionesReporte>.Instancia;
        }

        public int Agregar(DetalleSeccionReporte detalleSeccionReporte)
        {
            try
            {
                // The int produced by the data-layer Agregar is returned as is.
                return Datos.Async.Sistema.DetalleSeccionReporte.Get().Agregar(detalleSeccionReporte);
            }
            catch (Exception ex)
            {
                // Only the message survives, so a NegocioException raised below keeps its text but
                // is wrapped again.
                throw new NegocioException(ex.Message);
            }
        }

        public void Modificar(DetalleSeccionReporte detalleSeccionReporte)
        {
            try
            {
                Datos.Async.Sistema.DetalleSeccionReporte.Get().Modificar(detalleSeccionReporte);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.DetalleSeccionReporte> Consultar(int detalleSeccionReporteId)
        {
            try
            {
                // Yields a list of the Entidades type even though a single identifier is given.
                return Datos.Async.Sistema.DetalleSeccionReporte.Get().Consultar(detalleSeccionReporteId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.DetalleSeccionReporte> ConsultarPorReporte(int reporteId)
        {
            try
            {
                // Returns the Ixmezo.Clases type, not the Entidades type that Consultar returns,
                // so the two lists are not interchangeable.
                return Datos.Async.Sistema.DetalleSeccionReporte.Get().ConsultarPorReporte(reporteId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Eliminar(int detalleSeccionReporteId)
        {
            try
            {
                Datos.Async.Sistema.DetalleSeccionReporte.Get().Eliminar(detalleSeccionReporteId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Passes the report identifier to the data-layer EliminarPorReporte, which removes every
        /// section of that report.
        /// </summary>
        public void EliminarPorReporte(int reporteId)
        {
            try
            {
                Datos.Async.Sistema.DetalleSeccionReporte.Get().EliminarPorReporte(reporteId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        
    }
}

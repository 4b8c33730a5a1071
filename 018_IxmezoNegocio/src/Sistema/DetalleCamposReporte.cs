using System;
using System.Collections.Generic;
using Ixmezo.Datos.Sistema;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio.Sistema
{
    using Ixmezo.Clases;

    /// <summary>
    /// Clase para acceder a los datos del detalle de los campos del reporte.
    /// </summary>
    public class DetalleCamposReporte
    {
        /// <summary>
        /// Constructor privado de la clase.
        /// </summary>
        private DetalleCamposReporte()
        {
        }

        /// <summary>
        /// Método que devuelve una instancia a la clase.
        /// </summary>
        /// <returns>Una instancia a la clase DetalleCamposReporte.</returns>
        public static DetalleCamposReporte Get()
        {
            // Single shared instance for every caller; methods pass data straight through with no
            // checks.
            return Singleton<DetalleCamposReporte>.Instancia;
        }

        /// <summary>
        /// Inserts as given and returns the new identifier; no transaction is opened at this layer.
        /// </summary>
        public int Agregar(DetalleCampoReporte detalleCampoReporte)
        {
            try
            {
                return Datos.Async.Sistema.DetalleCamposReporte.Get().Agregar(detalleCampoReporte);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Modificar(DetalleCampoReporte detalleCampoReporte)
        {
            try
            {
                Datos.Async.Sistema.DetalleCamposReporte.Get().Modificar(detalleCampoReporte);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Returns entity objects, whereas the report queries below return Pandora.Clases objects
        /// with the same name.
        /// </summary>
        public List<Ixmezo.Entidades.DetalleCampoReporte> Consultar(int detalleCampoReporteId)
        {
            try
            {
                return Datos.Async.Sistema.DetalleCamposReporte.Get().Consultar(detalleCampoReporteId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.DetalleCampoReporte> ConsultarPorReporte(int reporteId)
        {
            try
            {
                return Datos.Async.Sistema.DetalleCamposReporte.Get().ConsultarPorReporte(reporteId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los detalles de un reporte dependiendo del valor del parámetro "visible".
        /// Si el parámetro "visible" es true devuelve los campos que están marcados como visible.
        /// Si el parámetro "visible" es false devuelve los campos que estén marcados como invisible.
        /// </summary>
        /// <param name="reporteId">El identificador único de reporte que contiene el detalle.</param>
        /// <param name="visible">Un valor que determina el visible o invisible del detalle.</param>
        public List<Ixmezo.Clases.DetalleCampoReporte> ConsultarPorReporte(int reporteId, string visible)
        {
            // The visible flag is passed to the data layer as a string unchanged, so its accepted
            // values are those that layer understands.
            try
            {
                return Datos.Async.Sistema.DetalleCamposReporte.Get().ConsultarPorReporte(reporteId, visible);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Eliminar(int detalleCampoReporteId)
        {
            try
            {
                Datos.Async.Sistema.DetalleCamposReporte.Get().Eliminar(detalleCampoReporteId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void EliminarPorReporte(int reporteId)
        {
            try
            {
                // Removes every field detail of the report through the data-layer
                // EliminarPorReporte.
                Datos.Async.Sistema.DetalleCamposReporte.Get().EliminarPorReporte(reporteId);
            }
            catch (Exception ex)
            {
                // Failures reach the caller as NegocioException with only the message text.
                throw new NegocioException(ex.Message);
            }
        }
    }
}

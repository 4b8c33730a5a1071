/*
 * Handles the section rows of a report through stored routines. Writes send the
 * Ixmezo.Clases.DetalleSeccionReporte object plus some of its fields to Insert, queries return
 * lists from Select, and deletes call Execute. Each call builds a fresh Servicios, so nothing is
 * kept between calls, and any exception is rethrown as a BaseDatosException carrying only the
 * message. The layout matches DetalleCamposReporte but carries fewer fields per row.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Async.Sistema
{
    public class DetalleSeccionReporte
    {
        private DetalleSeccionReporte()
        {

        }

        /// <summary>
        /// Returns Singleton&lt;DetalleSeccionReporte&gt;.Instancia; because the constructor above
        /// is private, this is the public way in.
        /// </summary>
        public static DetalleSeccionReporte Get()
        {
            return Singleton<DetalleSeccionReporte>.Instancia;
        }

        /// <summary>
        /// Sends ReporteId, CampoAgrupamientoId, Total, Orden and Seleccionado, together with the
        /// object itself, to Insert and returns its int unchanged. As in DetalleCamposReporte,
        /// these write parameters carry no leading underscore, unlike the query and delete
        /// parameters.
        /// </summary>
        public int Agregar(Ixmezo.Clases.DetalleSeccionReporte _DetalleSeccionReporte)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleSeccionReporte> servicios = new Servicios<Ixmezo.Clases.DetalleSeccionReporte>();
                MySqlParameter parReporteId = new MySqlParameter("ReporteId", _DetalleSeccionReporte.ReporteId);
                MySqlParameter parCampoAgrupamientoId = new MySqlParameter("CampoAgrupamientoId", _DetalleSeccionReporte.CampoAgrupamientoId);
                MySqlParameter parTotal = new MySqlParameter("Total", _DetalleSeccionReporte.Total);
                MySqlParameter parOrden = new MySqlParameter("Orden", _DetalleSeccionReporte.Orden);
                MySqlParameter parSeleccionado = new MySqlParameter("Seleccionado", _DetalleSeccionReporte.Seleccionado);                
                return servicios.Insert("spDetalleSeccionReporteAgregar", _DetalleSeccionReporte,parReporteId, parCampoAgrupamientoId,
                    parTotal, parOrden, parSeleccionado);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Updates a row picked out by DetalleSeccionReporteId. Only Total, Orden and Seleccionado
        /// are sent with it, so ReporteId and CampoAgrupamientoId never reach the routine through
        /// this call. Like Agregar, it goes through servicios.Insert and returns its int.
        /// </summary>
        public int Modificar(Ixmezo.Clases.DetalleSeccionReporte _DetalleSeccionReporte)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleSeccionReporte> servicios = new Servicios<Ixmezo.Clases.DetalleSeccionReporte>();
                MySqlParameter parDetalleSeccionReporteId = new MySqlParameter("DetalleSeccionReporteId", _DetalleSeccionReporte.DetalleSeccionReporteId);
                MySqlParameter parTotal = new MySqlParameter("Total", _DetalleSeccionReporte.Total);
                MySqlParameter parOrden = new MySqlParameter("Orden", _DetalleSeccionReporte.Orden);
                MySqlParameter parSeleccionado = new MySqlParameter("Seleccionado", _DetalleSeccionReporte.Seleccionado);
                return servicios.Insert("spDetalleSeccionReporteModificar", _DetalleSeccionReporte, parDetalleSeccionReporteId,
                    parTotal, parOrden, parSeleccionado);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Looks up one row by id but returns a list of Entidades objects, not the Clases type used
        /// by the writes and by ConsultarPorReporte.
        /// </summary>
        public List<Ixmezo.Entidades.DetalleSeccionReporte> Consultar(int _DetalleSeccionReporteId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleSeccionReporte> servicios = new Servicios<Ixmezo.Entidades.DetalleSeccionReporte>();
                MySqlParameter parDetalleSeccionReporteId = new MySqlParameter("_DetalleSeccionReporteId", _DetalleSeccionReporteId);                
                return servicios.Select("spDetalleSeccionReporteConsultar", parDetalleSeccionReporteId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns the report's section rows as Clases objects, the same type Agregar and Modificar
        /// take.
        /// </summary>
        public List<Ixmezo.Clases.DetalleSeccionReporte> ConsultarPorReporte(int _ReporteId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleSeccionReporte> servicios = new Servicios<Ixmezo.Clases.DetalleSeccionReporte>();
                MySqlParameter parReporteId = new MySqlParameter("_ReporteId", _ReporteId);
                return servicios.Select("spDetalleSeccionReporteConsultarPorReporte", parReporteId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes one section row by its id through Execute and returns nothing.
        /// </summary>
        public void Eliminar(int _DetalleSeccionReporteId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleCampoReporte> servicios = new Servicios<Ixmezo.Entidades.DetalleCampoReporte>();
                MySqlParameter parDetalleSeccionReporteId = new MySqlParameter("_DetalleSeccionReporteId", _DetalleSeccionReporteId);
                servicios.Execute("spDetalleSeccionReporteEliminar", parDetalleSeccionReporteId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the section rows of one report in a single routine call and returns nothing.
        /// </summary>
        public void EliminarPorReporte(int _ReporteId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleCampoReporte> servicios = new Servicios<Ixmezo.Entidades.DetalleCampoReporte>();
                MySqlParameter parReporteId = new MySqlParameter("_ReporteId", _ReporteId);
                servicios.Execute("spDetalleSeccionReporteEliminarPorReporte", parReporteId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}

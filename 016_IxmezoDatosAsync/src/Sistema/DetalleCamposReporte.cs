/*
 * Wraps the stored routines for a report's field detail rows. Each public method builds a new
 * Servicios for the row type, packs its arguments into MySqlParameter objects and passes them,
 * with the routine name, to Insert, Select or Execute. Writes and the by-report lookups use
 * Ixmezo.Clases.DetalleCampoReporte, while the by-id lookup and both deletes use
 * Ixmezo.Entidades.DetalleCampoReporte. The class has no fields, so nothing carries over between
 * calls. Any exception raised inside a method comes back out as a BaseDatosException built from
 * the original message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Async.Sistema
{
    public class DetalleCamposReporte
    {
        /// <summary>
        /// Private, so code outside the class cannot create an instance with new; Get is the public
        /// way to reach one.
        /// </summary>
        private DetalleCamposReporte()
        {

        }

        /// <summary>
        /// Returns Singleton&lt;DetalleCamposReporte&gt;.Instancia; since the class holds no
        /// fields, every method works only from its own arguments.
        /// </summary>
        public static DetalleCamposReporte Get()
        {
            return Singleton<DetalleCamposReporte>.Instancia;
        }

        /// <summary>
        /// Inserts one field row for a report by sending eleven properties of the argument, plus
        /// the object itself, to Insert, and returns Insert's int unchanged. A null argument fails
        /// on the first property read, and the catch below turns that failure into a
        /// BaseDatosException.
        /// </summary>
        public int Agregar(Ixmezo.Clases.DetalleCampoReporte _DetalleCampoReporte)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleCampoReporte> servicios = new Servicios<Ixmezo.Clases.DetalleCampoReporte>();

                // These parameter names have no leading underscore, unlike those in the query and
                // delete methods below, so keep each spelling exactly as written when editing.
                MySqlParameter parReporteId = new MySqlParameter("ReporteId", _DetalleCampoReporte.ReporteId);
                MySqlParameter parCampoId = new MySqlParameter("CampoId", _DetalleCampoReporte.CampoId);
                MySqlParameter parTitulo = new MySqlParameter("Titulo", _DetalleCampoReporte.Titulo);
                MySqlParameter parAncho = new MySqlParameter("Ancho", _DetalleCampoReporte.Ancho);
                MySqlParameter parAlineacion = new MySqlParameter("Alineacion", _DetalleCampoReporte.Alineacion);
                MySqlParameter parTotal = new MySqlParameter("Total", _DetalleCampoReporte.Total);
                MySqlParameter parVisible = new MySqlParameter("Visible", _DetalleCampoReporte.Visible);
                MySqlParameter parOrden = new MySqlParameter("Orden", _DetalleCampoReporte.Orden);
                MySqlParameter parTipoDato = new MySqlParameter("TipoDato", _DetalleCampoReporte.TipoDato);
                MySqlParameter parDecimales = new MySqlParameter("Decimales", _DetalleCampoReporte.Decimales);
                MySqlParameter parSeleccionado = new MySqlParameter("Seleccionado", _DetalleCampoReporte.Seleccionado);
                return servicios.Insert("spDetalleCampoReporteAgregar", _DetalleCampoReporte, parReporteId, parCampoId, parTitulo, parAncho, parAlineacion,
                parTotal, parVisible, parOrden, parTipoDato, parDecimales, parSeleccionado);
            }
            catch (Exception ex)
            {
                // Only the message is carried over: callers see a BaseDatosException, not the
                // original exception type or its inner details.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Updates an existing field row, which it picks out by DetalleCampoReporteId. ReporteId is
        /// not among the parameters, so this call never sends a report id for the row. Otherwise it
        /// mirrors Agregar, including going through servicios.Insert and returning its int.
        /// </summary>
        public int Modificar(Ixmezo.Clases.DetalleCampoReporte _DetalleCampoReporte)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleCampoReporte> servicios = new Servicios<Ixmezo.Clases.DetalleCampoReporte>();

                MySqlParameter parDetalleCampoReporteId = new MySqlParameter("DetalleCampoReporteId", _DetalleCampoReporte.DetalleCampoReporteId);
                MySqlParameter parCampoId = new MySqlParameter("CampoId", _DetalleCampoReporte.CampoId);
                MySqlParameter parTitulo = new MySqlParameter("Titulo", _DetalleCampoReporte.Titulo);
                MySqlParameter parAncho = new MySqlParameter("Ancho", _DetalleCampoReporte.Ancho);
                MySqlParameter parAlineacion = new MySqlParameter("Alineacion", _DetalleCampoReporte.Alineacion);
                MySqlParameter parTotal = new MySqlParameter("Total", _DetalleCampoReporte.Total);
                MySqlParameter parVisible = new MySqlParameter("Visible", _DetalleCampoReporte.Visible);
                MySqlParameter parOrden = new MySqlParameter("Orden", _DetalleCampoReporte.Orden);
                MySqlParameter parTipoDato = new MySqlParameter("TipoDato", _DetalleCampoReporte.TipoDato);
                MySqlParameter parDecimales = new MySqlParameter("Decimales", _DetalleCampoReporte.Decimales);
                MySqlParameter parSeleccionado = new MySqlParameter("Seleccionado", _DetalleCampoReporte.Seleccionado);
                return servicios.Insert("spDetalleCampoReporteModificar", _DetalleCampoReporte, parDetalleCampoReporteId, parCampoId, parTitulo,
                parAncho, parAlineacion, parTotal, parVisible, parOrden, parTipoDato, parDecimales, parSeleccionado);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Looks up by DetalleCampoReporteId and returns Entidades objects rather than the Clases
        /// type the other lookups use. Even a single-id lookup comes back as a list, so callers
        /// pick the row out themselves.
        /// </summary>
        public List<Ixmezo.Entidades.DetalleCampoReporte> Consultar(int _DetalleCampoReporteId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleCampoReporte> servicios = new Servicios<Ixmezo.Entidades.DetalleCampoReporte>();
                MySqlParameter parDetalleCampoReporteId = new MySqlParameter("_DetalleCampoReporteId", _DetalleCampoReporteId);
                return servicios.Select("spDetalleCampoReporteConsultar", parDetalleCampoReporteId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns the field rows the routine yields for one report, typed as Clases objects, the
        /// same type that Agregar and Modificar accept.
        /// </summary>
        public List<Ixmezo.Clases.DetalleCampoReporte> ConsultarPorReporte(int _ReporteId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleCampoReporte> servicios = new Servicios<Ixmezo.Clases.DetalleCampoReporte>();
                MySqlParameter parRerporteId = new MySqlParameter("_ReporteId", _ReporteId);
                return servicios.Select("spDetalleCampoReporteConsultarPorReporte", parRerporteId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Runs the same report lookup through a different routine, narrowed by a visibility value.
        /// _Visible is passed through as a string with no checking, so the routine alone decides
        /// which values it accepts.
        /// </summary>
        public List<Ixmezo.Clases.DetalleCampoReporte> ConsultarPorReporte(int _ReporteId, string _Visible)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleCampoReporte> servicios = new Servicios<Ixmezo.Clases.DetalleCampoReporte>();
                MySqlParameter parRerporteId = new MySqlParameter("_ReporteId", _ReporteId);
                MySqlParameter parVisible = new MySqlParameter("_Visible", _Visible);
                return servicios.Select("spDetalleCampoReporteConsultarVisiblesPorReporte", parRerporteId, parVisible);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Removes one field row by its id through Execute and returns nothing.
        /// </summary>
        public void Eliminar(int _DetalleCampoReporteId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleCampoReporte> servicios = new Servicios<Ixmezo.Entidades.DetalleCampoReporte>();
                MySqlParameter parDetalleCampoReporteId = new MySqlParameter("_DetalleCampoReporteId", _DetalleCampoReporteId);
                servicios.Execute("spDetalleCampoReporteEliminar", parDetalleCampoReporteId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Removes the field rows tied to one report in a single routine call and returns nothing.
        /// </summary>
        public void EliminarPorReporte(int _ReporteId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleCampoReporte> servicios = new Servicios<Ixmezo.Entidades.DetalleCampoReporte>();
                MySqlParameter parRerporteId = new MySqlParameter("_ReporteId", _ReporteId);
                servicios.Execute("spDetalleCampoReporteEliminarPorReporte", parRerporteId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}

/*
 * Serves the data for a document dashboard, fetching detail and state figures per ejercicio, with
 * optional filtering by emission point, document and document state. Each method creates its own
 * Servicios<Clases.DetalleDocumentoDashboard>, builds one MySqlParameter per argument and returns
 * the list from Select. The methods run different stored procedures but share the same row type.
 * Get returns the one shared instance, and the class keeps no state between calls. Any failure is
 * rethrown as a BaseDatosException with the original message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Clases;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    public class DetalleDocumentoDashboard
    {
        private DetalleDocumentoDashboard() { }

        public static DetalleDocumentoDashboard Get()
        {
            return Singleton<DetalleDocumentoDashboard>.Instancia;
        }


        /// <summary>
        /// Narrowest query: the ejercicio is the only filter, sent to
        /// spDetalleDocumentoDashboardConsultarPorEjercicio.
        /// </summary>
        public List<Clases.DetalleDocumentoDashboard> ConsultarPorEjercicio(int _Ejercicio)
        {
            try
            {
                Servicios<Clases.DetalleDocumentoDashboard> servicios = new Servicios<Clases.DetalleDocumentoDashboard>();

                MySqlParameter Ejercicio = new MySqlParameter("_Ejercicio", _Ejercicio);

                return servicios.Select("spDetalleDocumentoDashboardConsultarPorEjercicio", Ejercicio);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Adds the emission point to the ejercicio. The two values reach Select in that order,
        /// ejercicio first and then punto de emisión.
        /// </summary>
        public List<Clases.DetalleDocumentoDashboard> ConsultarPorPuntoEmision(int _Ejercicio, int _PuntoEmisionId)
        {
            try
            {
                Servicios<Clases.DetalleDocumentoDashboard> servicios = new Servicios<Clases.DetalleDocumentoDashboard>();

                MySqlParameter Ejercicio = new MySqlParameter("_Ejercicio", _Ejercicio);
                MySqlParameter PuntoEmisionId = new MySqlParameter("_Ejercicio", _PuntoEmisionId);

                return servicios.Select("spDetalleDocumentoDashboardConsultarPorPuntoEmision", Ejercicio, PuntoEmisionId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Runs the states procedure for a whole ejercicio. It takes the same single input as
        /// ConsultarPorEjercicio but calls a different stored procedure.
        /// </summary>
        public List<Clases.DetalleDocumentoDashboard> ConsultarEstadosPorEjercicio(int _Ejercicio)
        {
            try
            {
                Servicios<Clases.DetalleDocumentoDashboard> servicios = new Servicios<Clases.DetalleDocumentoDashboard>();

                MySqlParameter Ejercicio = new MySqlParameter("_Ejercicio", _Ejercicio);

                return servicios.Select("spDetalleDocumentoDashboardConsultarEstadosPorEjercicio", Ejercicio);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// The states counterpart of ConsultarPorPuntoEmision. It passes ejercicio, then punto de
        /// emisión, to spDetalleDocumentoDashboardConsultarEstadosPorPuntoEmision.
        /// </summary>
        public List<Clases.DetalleDocumentoDashboard> ConsultarEstadosPorPuntoEmision(int _Ejercicio, int _PuntoEmisionId)
        {
            try
            {
                Servicios<Clases.DetalleDocumentoDashboard> servicios = new Servicios<Clases.DetalleDocumentoDashboard>();

                MySqlParameter Ejercicio = new MySqlParameter("_Ejercicio", _Ejercicio);
                MySqlParameter PuntoEmisionId = new MySqlParameter("_Ejercicio", _PuntoEmisionId);

                return servicios.Select("spDetalleDocumentoDashboardConsultarEstadosPorPuntoEmision", Ejercicio, PuntoEmisionId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Narrows one ejercicio to a single document and document state. The three values go to
        /// Select in the order ejercicio, documento, estado.
        /// </summary>
        public List<Clases.DetalleDocumentoDashboard> ConsultarEstadoPorEjercicio(int _Ejercicio, int _DocumentoId, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<Clases.DetalleDocumentoDashboard> servicios = new Servicios<Clases.DetalleDocumentoDashboard>();

                MySqlParameter Ejercicio = new MySqlParameter("_Ejercicio", _Ejercicio);
                MySqlParameter DocumentoId = new MySqlParameter("_Ejercicio", _DocumentoId);
                MySqlParameter EstadoDocumentoId = new MySqlParameter("_Ejercicio", _EstadoDocumentoId);

                return servicios.Select("spDetalleDocumentoDashboardConsultarEstadoPorEjercicio", Ejercicio, DocumentoId, EstadoDocumentoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The widest filter in this class. For example, ConsultarEstadoPorPuntoEmision(a, b, c, d)
        /// sends a, b, c and d to Select as ejercicio, punto de emisión, documento and estado,
        /// keeping the argument order.
        /// </summary>
        public List<Clases.DetalleDocumentoDashboard> ConsultarEstadoPorPuntoEmision(int _Ejercicio, int _PuntoEmisionId, int _DocumentoId, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<Clases.DetalleDocumentoDashboard> servicios = new Servicios<Clases.DetalleDocumentoDashboard>();

                MySqlParameter Ejercicio = new MySqlParameter("_Ejercicio", _Ejercicio);
                MySqlParameter PuntoEmisionId = new MySqlParameter("_Ejercicio", _PuntoEmisionId);
                MySqlParameter DocumentoId = new MySqlParameter("_Ejercicio", _DocumentoId);
                MySqlParameter EstadoDocumentoId = new MySqlParameter("_Ejercicio", _EstadoDocumentoId);

                return servicios.Select("spDetalleDocumentoDashboardConsultarEstadoPorPuntoEmision", Ejercicio, PuntoEmisionId, DocumentoId, EstadoDocumentoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


    }
}

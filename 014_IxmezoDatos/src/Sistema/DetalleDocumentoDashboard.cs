/*
 * Supplies dashboard statistics for documents from stored procedures, through the shared instance
 * that Get returns. Four list methods build a Servicios for the Ixmezo.Clases dashboard row type,
 * bind the ejercicio and, in two of them, an emission point id, and return the rows Select
 * produces. The four split into general statistics and state listings, each either for a whole
 * ejercicio or for one emission point. ConsultarFechaMinimaNoAutorizados instead reads a single
 * DateTime from BaseDatos. Each method rethrows any failure as BaseDatosException.
 */
namespace Ixmezo.Datos.Sistema
{
    using System;
    using System.Collections.Generic;
    using Ixmezo.Datos;
    using MySql.Data.MySqlClient;
    using Ixmezo.Clases;


    /// <summary>
    /// CLASE DE DATOS DE DetalleDocumentoDashboard
    /// </summary>
    public class DetalleDocumentoDashboard
    {
        #region Constructores

        /// <summary>
        /// The constructor is private, so instances come only from Get.
        /// </summary>
        private DetalleDocumentoDashboard()
        {
        }

        /// <summary>
        /// Devuelve una instancia única de la clase DetalleDocumentoDashboard
        /// </summary>
        /// <returns></returns>
        public static DetalleDocumentoDashboard Get()
        {
            // Returns the single instance that Singleton keeps for this class.
            return Singleton<Ixmezo.Datos.Sistema.DetalleDocumentoDashboard>.Instancia;
        }
        #endregion

        #region Metodos Públicos
        /// <summary>
        /// Obtiene la estadística por ejercicio
        /// </summary>
        /// <returns></returns>
        public List<Ixmezo.Clases.DetalleDocumentoDashboard> ConsultarPorEjercicio(int _Ejercicio)
        {
            try
            {

                // The row type is qualified because inside this class the bare name refers to the
                // data class itself.
                Servicios<Ixmezo.Clases.DetalleDocumentoDashboard> dt = new Servicios<Ixmezo.Clases.DetalleDocumentoDashboard>();
                // The ejercicio is passed as a plain int. No range check is made, so any value
                // reaches the procedure.
                MySqlParameter parEjercicio = new MySqlParameter("_Ejercicio", _Ejercicio);


                return dt.Select("spDetalleDocumentoDashboardConsultarPorEjercicio",parEjercicio);
            }

            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Obtiene la fecha mínima de documentos No Autorizados
        /// </summary>
        /// <returns></returns>
        public DateTime ConsultarFechaMinimaNoAutorizados()
        {
            try
            {

                Servicios<Ixmezo.Clases.DetalleDocumentoDashboard> dt = new Servicios<Ixmezo.Clases.DetalleDocumentoDashboard>();

                // Reads one DateTime straight from the shared BaseDatos instance. How an empty
                // result is turned into a DateTime is decided inside ExecuteScalarDatetime, not
                // here.
                return Ixmezo.Datos.BaseDatos.Get().ExecuteScalarDatetime("spDetalleDocumentoDashboardConsultarFechaMinimaNoAutorizados");
            }

            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Obtiene la estadística por ejercicio y punto de emisión
        /// </summary>
        /// <returns></returns>
        public List<Ixmezo.Clases.DetalleDocumentoDashboard> ConsultarPorPuntoEmision(int _Ejercicio,int _PuntoEmisionId)
        {
            try
            {

                // Follows the same Servicios path as ConsultarPorEjercicio, with an emission point
                // added to the call.
                Servicios<Ixmezo.Clases.DetalleDocumentoDashboard> dt = new Servicios<Ixmezo.Clases.DetalleDocumentoDashboard>();
                MySqlParameter parEjercicio = new MySqlParameter("_Ejercicio", _Ejercicio);
                MySqlParameter parPuntoEmisionId = new MySqlParameter("_Ejercicio", _PuntoEmisionId);


                return dt.Select("spDetalleDocumentoDashboardConsultarPorPuntoEmision", parEjercicio,parPuntoEmisionId);
            }

            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Obtiene el listado del Estado por ejercicio
        /// </summary>
        /// <returns></returns>
        public List<Ixmezo.Clases.DetalleDocumentoDashboard> ConsultarEstadosPorEjercicio(int _Ejercicio)
        {
            try
            {

                Servicios<Ixmezo.Clases.DetalleDocumentoDashboard> dt = new Servicios<Ixmezo.Clases.DetalleDocumentoDashboard>();
                MySqlParameter parEjercicio = new MySqlParameter("_Ejercicio", _Ejercicio);


                // The state listing per ejercicio differs from ConsultarPorEjercicio only in the
                // procedure it calls.
                return dt.Select("spDetalleDocumentoDashboardConsultarEstadosPorEjercicio", parEjercicio);
            }

            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Obtiene el listado del Estado por ejercicio y punto de emisión
        /// </summary>
        /// <returns></returns>
        public List<Ixmezo.Clases.DetalleDocumentoDashboard> ConsultarEstadosPorPuntoEmision(int _Ejercicio,int _PuntoEmisionId)
        {
            try
            {

                Servicios<Ixmezo.Clases.DetalleDocumentoDashboard> dt = new Servicios<Ixmezo.Clases.DetalleDocumentoDashboard>();
                MySqlParameter parEjercicio = new MySqlParameter("_Ejercicio", _Ejercicio);
                MySqlParameter parPuntoEmisionId = new MySqlParameter("_Ejercicio", _PuntoEmisionId);


                // The state listing narrowed to one emission point, mirroring
                // ConsultarPorPuntoEmision with a different procedure.
                return dt.Select("spDetalleDocumentoDashboardConsultarEstadosPorPuntoEmision", parEjercicio,parPuntoEmisionId);
            }

            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
    }
}

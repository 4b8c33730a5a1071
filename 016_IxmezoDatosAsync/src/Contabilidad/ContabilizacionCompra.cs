/*
 * Reads and writes the purchase postings tied to journal entries through stored MySQL routines.
 * Each public method creates its own Servicios instance, wraps its arguments in named
 * MySqlParameter objects, and passes them with a routine name to Select or Execute. The two
 * queries return Entidades.LibroDiario lists, one keyed by journal id and one by emission point
 * and date. Agregar writes a row and returns nothing. The class keeps no fields, and any exception
 * inside a method reaches the caller as a BaseDatosException that carries only the original
 * message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

using Ixmezo.Entidades;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Async.Contabilidad
{
    public class ContabilizacionCompra
    {
        #region Constructor
        /// <summary>
        /// Private, so code outside the class cannot use new and must go through Get.
        /// </summary>
        private ContabilizacionCompra()
        {

        }
        #endregion

        #region Metodos
        /// <summary>
        /// Returns whatever Singleton&lt;ContabilizacionCompra&gt;.Instancia holds. The class has
        /// no fields, so that object carries no state from one call to the next.
        /// </summary>
        public static ContabilizacionCompra Get() {
            return Singleton<ContabilizacionCompra>.Instancia;
        }

        /// <summary>
        /// Sends one parameter. For example, 42 goes out as _LibroDiarioId=42, and the list is
        /// whatever Select builds from the routine's result.
        /// </summary>
        public  List<Entidades.LibroDiario> ConsultarPorLibroDiario(int _LibroDiarioId)
        {
            try
            {
                Servicios<Entidades.LibroDiario> servicio = new Servicios<Entidades.LibroDiario>();
                   MySqlParameter _pLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                return   servicio.Select("spContabilizacionCompraConsultarPorLibroDiario", _pLibroDiarioId);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// The date goes out unchanged as a DateTime, time of day included, alongside the emission
        /// point id.
        /// </summary>
        public  List<Entidades.LibroDiario> ConsultarPorFechaEmision(int _PuntoEmisionId, DateTime _FechaEmision)
        {
            try
            {
                Servicios<Entidades.LibroDiario> servicio = new Servicios<Entidades.LibroDiario>();
                   MySqlParameter _pPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                   MySqlParameter _pFechaEmision = new MySqlParameter("_FechaEmision", _FechaEmision);
                return   servicio.Select("spContabilizacionCompraConsultarPorFecha", _pPuntoEmisionId,_pFechaEmision);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Takes only ids and returns nothing, so no generated key comes back to the caller.
        /// </summary>
        public  void Agregar(int _PuntoEmisionId, int _LibroDiarioId, DateTime _Fecha)
        {
            try
            {
                Servicios<Compra> servicio = new Servicios<Compra>();
                   MySqlParameter _pPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                   MySqlParameter _pLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                   MySqlParameter _pFecha = new MySqlParameter("_Fecha", _Fecha);
                   servicio.Execute("spContabilizacionCompraAgregar", _pPuntoEmisionId,_pLibroDiarioId,_pFecha);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        #endregion
    }
}

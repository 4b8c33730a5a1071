/*
 * Mirrors the purchase posting class for sales. Each method builds a fresh Servicios, wraps its
 * ids and dates in named MySqlParameter objects, and calls one stored routine whose name carries
 * the Venta prefix. Two queries return Entidades.LibroDiario lists, one by journal id and one by
 * emission point and date. Agregar inserts through Execute and returns nothing. No state is kept
 * between calls, and every failure inside a method is rethrown as a BaseDatosException built from
 * the message alone.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

using Ixmezo.Entidades;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Async.Contabilidad
{
    public class ContabilizacionVenta
    {
        #region Contructor
        /// <summary>
        /// Private, so instances come only through Get.
        /// </summary>
        private ContabilizacionVenta()
        {

        }
        #endregion

        #region Metodos
        /// <summary>
        /// Hands back the object stored in Singleton&lt;ContabilizacionVenta&gt;.Instancia rather
        /// than creating a new one here.
        /// </summary>
        public static ContabilizacionVenta Get() {
            return Singleton<ContabilizacionVenta>.Instancia;
        }

        /// <summary>
        /// For example, a journal id of 7 is sent as _LibroDiarioId=7 to the sales routine, and the
        /// result list is returned unchanged.
        /// </summary>
        public  List<Entidades.LibroDiario> ConsultarPorLibroDiario(int _LibroDiarioId)
        {
            try
            {
                Servicios<Entidades.LibroDiario> servicio = new Servicios<Entidades.LibroDiario>();
                   MySqlParameter _pLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                return   servicio.Select("spContabilizacionVentaConsultarPorLibroDiario", _pLibroDiarioId);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// The two parameters go out in this order: emission point, then the full DateTime
        /// including its time part.
        /// </summary>
        public  List<Entidades.LibroDiario> ConsultarPorFechaEmision(int _PuntoEmisionId, DateTime _FechaEmision)
        {
            try
            {
                Servicios<Entidades.LibroDiario> servicio = new Servicios<Entidades.LibroDiario>();
                   MySqlParameter _pPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                   MySqlParameter _pFechaEmision = new MySqlParameter("_FechaEmision", _FechaEmision);
                return   servicio.Select("spContabilizacionVentaConsultarPorFecha", _pPuntoEmisionId,_pFechaEmision);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Three values make up the row: emission point, journal id and date. Nothing is read back
        /// from the call.
        /// </summary>
        public  void Agregar(int _PuntoEmisionId, int _LibroDiarioId, DateTime _Fecha)
        {
            try
            {
                Servicios<Venta> servicio = new Servicios<Venta>();
                   MySqlParameter _pPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                   MySqlParameter _pLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                   MySqlParameter _pFecha = new MySqlParameter("_Fecha", _Fecha);
                   servicio.Execute("spContabilizacionVentaAgregar", _pPuntoEmisionId,_pLibroDiarioId,_pFecha);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        #endregion
    }
}

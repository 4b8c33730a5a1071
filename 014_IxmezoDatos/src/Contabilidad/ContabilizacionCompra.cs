/*
 * Wraps three MySQL stored procedures that tie purchase postings to journal entries. Two of them
 * read Entidades.LibroDiario rows back, either by journal id or by emission point plus date, and
 * one writes a new link. Each call builds its own Servicios helper and MySqlParameter objects, so
 * the methods keep no state between calls and can be called in any order.
 */
#region Referencias

using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;

#endregion

namespace Ixmezo.Datos.Contabilidad
{
    public class ContabilizacionCompra
    {
        #region Constructores

        /// <summary>
        /// Private so that code outside the class can't create instances with new; callers go
        /// through Get.
        /// </summary>
        private ContabilizacionCompra()
        {
        }

        public static ContabilizacionCompra Get()
        {
            // Hands back whatever Singleton<ContabilizacionCompra>.Instancia holds; this class
            // adds no locking or lazy logic of its own.
            return Singleton<ContabilizacionCompra>.Instancia;
        }

        #endregion

        #region Metodos

        /// <summary>
        ///     Consulta el registro de los diariosPorPunto de compras de un LibroDiario dado.
        /// </summary>
        /// <param name="_LibroDiarioId">Id del LibroDiario a buscar</param>
        public List<Entidades.LibroDiario> ConsultarPorLibroDiario(int _LibroDiarioId)
        {
            try
            {
                var servicios = new Servicios<Entidades.LibroDiario>();
                var p1 = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                return servicios.Select("spContabilizacionCompraConsultarPorLibroDiario", p1);
            }
            catch (Exception e)
            {
                // Any failure, whether from building parameters or from the database call, is
                // rethrown as BaseDatosException carrying only e.Message, so the caller loses the
                // original exception type and stack trace.
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        ///     Consulta el registro de los diariosPorPunto de compras en una fecha de emision dada.
        /// </summary>
        /// <param name="_PuntoEmisionId">Id del PuntoEmision a buscar</param>
        /// <param name="_FechaEmision">Fecha de emision a buscar</param>
        public List<Entidades.LibroDiario> ConsultarPorFechaEmision(int _PuntoEmisionId, DateTime _FechaEmision)
        {
            try
            {
                var servicios = new Servicios<Entidades.LibroDiario>();
                var p1 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                // The DateTime goes in as the parameter value unchanged, so any time-of-day part
                // it carries is sent to the procedure as well.
                var p2 = new MySqlParameter("_FechaEmision", _FechaEmision);
                return servicios.Select("spContabilizacionCompraConsultarPorFecha", p1, p2);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public void Agregar(int _PuntoEmisionId, int _LibroDiarioId, DateTime _Fecha)
        {
            try
            {
                var servicios = new Servicios<Compra>();
                var p1 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var p2 = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                var p3 = new MySqlParameter("_Fecha", _Fecha);
                // Nothing from Execute is returned to the caller, so the only signal of failure is
                // the exception below.
                servicios.Execute("spContabilizacionCompraAgregar", p1, p2, p3);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        #endregion
    }
}

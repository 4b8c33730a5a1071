/*
 * Maintains the links between journal entries and accounts payable through stored MySQL routines.
 * Each side of the link can be used to delete or to query. Querying by payable returns
 * Entidades.LibroDiario rows, and querying by journal returns CuentaPorPagar rows. Agregar creates
 * one link from a pair of ids. Each call builds a new Servicios with named MySqlParameter objects,
 * keeps no state, and wraps any failure in a BaseDatosException that carries only the message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

using Ixmezo.Entidades;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Async.Contabilidad
{
    public class LibroDiarioPorCuentaPorPagar
    {
        #region Constructor
        /// <summary>
        /// Private, so instances are reached only through Get.
        /// </summary>
        private LibroDiarioPorCuentaPorPagar()
        {

        }
        #endregion

        #region Metodos
        /// <summary>
        /// Returns the object held in Singleton&lt;LibroDiarioPorCuentaPorPagar&gt;.Instancia.
        /// </summary>
        public static LibroDiarioPorCuentaPorPagar Get() {
            return Singleton<LibroDiarioPorCuentaPorPagar>.Instancia;
        }

        /// <summary>
        /// Removes links by payable id. Nothing is returned, so callers cannot tell from here how
        /// many rows were removed.
        /// </summary>
        public  void EliminarPorCuentaPorPagar(int _CuentaPorPagarId)
        {
            try
            {
                Servicios<LibroDiario_CuentaPorPagar> servicio = new Servicios<LibroDiario_CuentaPorPagar>();
                   MySqlParameter _pCuentaPorPagarId = new MySqlParameter("_CuentaPorPagarId", _CuentaPorPagarId);
                   servicio.Execute("spLibroDiarioPorCuentaPorPagarEliminarPorCuentaPorPagar", _pCuentaPorPagarId);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// The journal-side counterpart: deletes by _LibroDiarioId instead.
        /// </summary>
        public  void EliminarPorLibroDiario(int _LibroDiarioId)
        {
            try
            {
                Servicios<LibroDiario_CuentaPorPagar> servicio = new Servicios<LibroDiario_CuentaPorPagar>();
                   MySqlParameter _pLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                   servicio.Execute("spLibroDiarioPorCuentaPorPagarEliminarPorLibroDiario", _pLibroDiarioId);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Given a payable id, returns the journal entries linked to it.
        /// </summary>
        public  List<Entidades.LibroDiario> ConsultarPorCuentaPorPagar(int _CuentaPorPagarId)
        {
            try
            {
                Servicios<Entidades.LibroDiario> servicio = new Servicios<Entidades.LibroDiario>();
                   MySqlParameter _pCuentaPorPagarId = new MySqlParameter("_CuentaPorPagarId", _CuentaPorPagarId);
                return   servicio.Select("spLibroDiarioPorCuentaPorPagarConsultarPorCuentaPorPagar", _pCuentaPorPagarId);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// The reverse lookup: a journal id yields the CuentaPorPagar rows linked to it.
        /// </summary>
        public  List<CuentaPorPagar> ConsultarPorLibroDiario(int _LibroDiarioId)
        {
            try
            {
                Servicios<CuentaPorPagar> servicio = new Servicios<CuentaPorPagar>();
                   MySqlParameter _pLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                return   servicio.Select("spLibroDiarioPorCuentaPorPagarConsultarPorLibroDiario", _pLibroDiarioId);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Parameters are sent journal first, then payable. For example, (10, 55) goes out as
        /// _LibroDiarioId=10 and _CuentaPorPagarId=55.
        /// </summary>
        public  void Agregar(int _LibroDiarioId, int _CuentaPorPagarId)
        {
            try
            {
                Servicios<CuentaPorPagar> servicio = new Servicios<CuentaPorPagar>();
                   MySqlParameter _pLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                   MySqlParameter _pCuentaPorPagarId = new MySqlParameter("_CuentaPorPagarId", _CuentaPorPagarId);
                   servicio.Execute("spLibroDiarioPorCuentaPorPagarAgregar", _pLibroDiarioId,_pCuentaPorPagarId);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        #endregion
    }
}

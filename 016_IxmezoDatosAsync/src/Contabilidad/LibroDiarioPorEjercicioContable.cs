/*
 * Maintains the links between journal entries and accounting periods through stored MySQL
 * routines. Links can be deleted by either the period id or the journal id. A period yields its
 * Entidades.LibroDiario rows, a journal id yields EjercicioContable rows, and Agregar stores a new
 * pair. Each method creates its own Servicios, passes named MySqlParameter values with the routine
 * name, and keeps nothing between calls. Any exception inside a method reaches the caller as a
 * BaseDatosException carrying just the original message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

using Ixmezo.Entidades;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Async.Contabilidad
{
    public class LibroDiarioPorEjercicioContable
    {
        #region Constructor
        /// <summary>
        /// Private, so code outside the class cannot use new.
        /// </summary>
        private LibroDiarioPorEjercicioContable()
        {

        }
        #endregion

        #region Metodos
        /// <summary>
        /// Hands back Singleton&lt;LibroDiarioPorEjercicioContable&gt;.Instancia; there are no
        /// fields to share between calls.
        /// </summary>
        public static LibroDiarioPorEjercicioContable Get() {
            return Singleton<LibroDiarioPorEjercicioContable>.Instancia;
        }

        /// <summary>
        /// Deletes by period id. Execute returns nothing to this method, so no removed-row count
        /// comes back.
        /// </summary>
        public  void EliminarPorEjercicioContable(int _EjercicioContableId)
        {
            try
            {
                Servicios<LibroDiario_EjercicioContable> servicio = new Servicios<LibroDiario_EjercicioContable>();
                   MySqlParameter _pEjercicioContableId = new MySqlParameter("_EjercicioContableId", _EjercicioContableId);
                   servicio.Execute("spLibroDiarioPorEjercicioContableEliminarPorEjercicioContable", _pEjercicioContableId);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Same deletion keyed by journal id, through its own routine.
        /// </summary>
        public  void EliminarPorLibroDiario(int _LibroDiarioId)
        {
            try
            {
                Servicios<LibroDiario_EjercicioContable> servicio = new Servicios<LibroDiario_EjercicioContable>();
                   MySqlParameter _pLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                   servicio.Execute("spLibroDiarioPorEjercicioContableEliminarPorLibroDiario", _pLibroDiarioId);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Returns the journal entries tied to one accounting period. For example, period 4 is sent
        /// as _EjercicioContableId=4.
        /// </summary>
        public  List<Entidades.LibroDiario> ConsultarPorEjercicioContable(int _EjercicioContableId)
        {
            try
            {
                Servicios<Entidades.LibroDiario> servicio = new Servicios<Entidades.LibroDiario>();
                   MySqlParameter _pEjercicioContableId = new MySqlParameter("_EjercicioContableId", _EjercicioContableId);
                return   servicio.Select("spLibroDiarioPorEjercicioContableConsultarPorEjercicioContable", _pEjercicioContableId);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// The reverse query: returns EjercicioContable rows for a journal id.
        /// </summary>
        public  List<EjercicioContable> ConsultarPorLibroDiario(int _LibroDiarioId)
        {
            try
            {
                Servicios<EjercicioContable> servicio = new Servicios<EjercicioContable>();
                   MySqlParameter _pLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                return   servicio.Select("spLibroDiarioPorEjercicioContableConsultarPorLibroDiario", _pLibroDiarioId);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Sends the journal id first and the period id second, each under its own parameter name.
        /// </summary>
        public  void Agregar(int _LibroDiarioId, int _EjercicioContableId)
        {
            try
            {
                Servicios<EjercicioContable> servicio = new Servicios<EjercicioContable>();
                   MySqlParameter _pLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                   MySqlParameter _pEjercicioContableId = new MySqlParameter("_EjercicioContableId", _EjercicioContableId);
                   servicio.Execute("spLibroDiarioPorEjercicioContableAgregar", _pLibroDiarioId,_pEjercicioContableId);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        #endregion
    }
}

/*
 * Maintains the association between LibroDiario and PeriodoContable records through five stored
 * procedures: delete by either side, read from either side, and add a pair. Reads from the period
 * side return Entidades.LibroDiario rows and reads from the journal side return PeriodoContable
 * rows, so the same link can be walked in both directions. Each call creates its own Servicios
 * helper and parameters and wraps any error in BaseDatosException. MySql.Data.MySqlClient isn't
 * imported in this file, so parameter types are written with their full namespace.
 */
#region Referencias

using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;

#endregion

namespace Ixmezo.Datos.Contabilidad
{
    public class LibroDiarioPorPeriodoContable
    {
        #region Constructores

        /// <summary>
        /// Private; outside code reaches the instance through Get.
        /// </summary>
        private LibroDiarioPorPeriodoContable()
        {
        }

        public static LibroDiarioPorPeriodoContable Get()
        {
            // Returns the Singleton-held instance rather than constructing one.
            return Singleton<LibroDiarioPorPeriodoContable>.Instancia;
        }

        #endregion

        #region Metodos

        /// <summary>
        ///     Elimina el registro de un diarioPorPeriodo segun el PeriodoContable especificadoo
        /// </summary>
        /// <param name="_PeriodoContableId">Id del PeriodoContable a eliminar</param>
        public void EliminarPorPeriodoContable(int _PeriodoContableId)
        {
            try
            {
                var servicios = new Servicios<LibroDiario_PeriodoContable>();
                var p1 = new MySql.Data.MySqlClient.MySqlParameter("_PeriodoContableId", _PeriodoContableId);
                // Only the period id is sent, so the procedure isn't told which journal to keep;
                // the journal side isn't narrowed from here.
                servicios.Execute("spLibroDiarioPorPeriodoContableEliminarPorPeriodoContable", p1);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        ///     Elimina el registro de un diarioPorPeriodo segun el DiarioContable especificadoo
        /// </summary>
        /// <param name="_LibroDiarioId">Id del LibroDiario a eliminar</param>
        public void EliminarPorLibroDiario(int _LibroDiarioId)
        {
            try
            {
                var servicios = new Servicios<LibroDiario_PeriodoContable>();
                var p1 = new MySql.Data.MySqlClient.MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                // Mirror of EliminarPorPeriodoContable with the journal id as the only key.
                servicios.Execute("spLibroDiarioPorPeriodoContableEliminarPorLibroDiario", p1);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        ///     Consulta el registro de los DiariosContables asociados a un PeriodoContable dado.
        /// </summary>
        /// <param name="_PeriodoContableId">Id del PeriodoContable a buscar</param>
        public List<Entidades.LibroDiario> ConsultarPorPeriodoContable(int _PeriodoContableId)
        {
            try
            {
                var servicios = new Servicios<Entidades.LibroDiario>();
                var p1 = new MySql.Data.MySqlClient.MySqlParameter("_PeriodoContableId", _PeriodoContableId);
                // The result list holds Entidades.LibroDiario objects because that is the generic
                // argument given to Servicios.
                return servicios.Select("spLibroDiarioPorPeriodoContableConsultarPorPeriodoContable", p1);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        ///     Consulta el registro de los PeriodosContables de DiariosContables dados.
        /// </summary>
        /// <param name="_LibroDiarioId">Id del LibroDiario a buscar</param>
        public List<PeriodoContable> ConsultarPorLibroDiario(int _LibroDiarioId)
        {
            try
            {
                var servicios = new Servicios<PeriodoContable>();
                var p1 = new MySql.Data.MySqlClient.MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                // Returns periods rather than journals; swapping the generic argument on Servicios
                // is what switches the element type.
                return servicios.Select("spLibroDiarioPorPeriodoContableConsultarPorLibroDiario", p1);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Nothing here checks whether the pair already exists, so adding the same journal and
        /// period twice is left to the procedure to accept or refuse.
        /// </summary>
        public void Agregar(int _LibroDiarioId, int _PeriodoContableId)
        {
            try
            {
                var servicios = new Servicios<PeriodoContable>();
                var p1 = new MySql.Data.MySqlClient.MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                var p2 = new MySql.Data.MySqlClient.MySqlParameter("_PeriodoContableId", _PeriodoContableId);
                servicios.Execute("spLibroDiarioPorPeriodoContableAgregar", p1, p2);
            }
            catch (Exception e)
            {
                // Any failure surfaces as BaseDatosException with the original message only.
                throw new BaseDatosException(e.Message);
            }
        }

        #endregion
    }
}

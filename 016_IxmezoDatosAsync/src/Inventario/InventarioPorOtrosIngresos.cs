/*
 * Keeps the links between inventories and otros ingresos. Agregar records one pair of ids,
 * ConsultarPorOtrosIngresos lists the inventories linked to one otros ingresos id, and
 * EliminarPorOtrosIngresos removes the links by that id. All three work through a shared instance
 * with no state and rethrow errors as BaseDatosException with the message only.
 */
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System;

namespace Ixmezo.Datos.Async.Inventario
{
    public class InventarioPorOtrosIngresos
    {
        #region Singleton
        private InventarioPorOtrosIngresos()
        {
        }

        public static InventarioPorOtrosIngresos Get()
        {
            return Singleton<InventarioPorOtrosIngresos>.Instancia;
        }
        #endregion

        /// <summary>
        /// Returns nothing, unlike the Agregar methods of the detail classes, because it uses
        /// Execute rather than Insert; no value for the new link comes back to the caller.
        /// </summary>
        public void Agregar(int _InventarioId, int _OtrosIngresosId)
        {
            try
            {
                var q = new Servicios<Entidades.OtrosIngresos>();
                var _Datos1 = new MySqlParameter("_InventarioId", _InventarioId);
                var _Datos2 = new MySqlParameter("_OtrosIngresosId", _OtrosIngresosId);
                q.Execute("spInventarioPorOtrosIngresosAgregar", _Datos1, _Datos2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns inventory rows as Entidades.Inventario, not link rows, for one otros ingresos
        /// id.
        /// </summary>
        public List<Entidades.Inventario> ConsultarPorOtrosIngresos(int _OtrosIngresosId)
        {
            try
            {
                var q = new Servicios<Entidades.Inventario>();
                var _Datos1 = new MySqlParameter("_OtrosIngresosId", _OtrosIngresosId);
                return q.Select("spInventarioPorOtrosIngresosConsultar", _Datos1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes from the otros ingresos side only; this class has no delete by _InventarioId.
        /// </summary>
        public void EliminarPorOtrosIngresos(int _OtrosIngresosId)
        {
            try
            {
                var q = new Servicios<Inventario_OtrosIngresos>();
                var _Datos1 = new MySqlParameter("_OtrosIngresosId", _OtrosIngresosId);
                q.Execute("spInventarioPorOtrosIngresosEliminarPorOtrosIngresos", _Datos1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}

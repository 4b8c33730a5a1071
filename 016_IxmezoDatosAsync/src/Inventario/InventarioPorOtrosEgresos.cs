/*
 * Adds, lists and removes links between inventory entries and an OtrosEgresos record, running one
 * stored procedure per method through a new Servicios object. The class holds no fields, and Get
 * hands back the one shared instance from Singleton, so calls can come in any order. Every caught
 * exception is rethrown as BaseDatosException holding just the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Inventario
{
    public class InventarioPorOtrosEgresos
    {
        #region singlenton
        /// <summary>
        /// Private constructor; instances come only through Get.
        /// </summary>
        private InventarioPorOtrosEgresos()
        { }

        public static InventarioPorOtrosEgresos Get()
        {
            return Singleton<InventarioPorOtrosEgresos>.Instancia;
        }
        #endregion singlenton

        public void EliminarPorOtrosEgresos(int _OtrosEgresosId)
        {
            try
            {
                Servicios<Inventario_OtrosEgresos> ds = new Servicios<Inventario_OtrosEgresos>();
                MySqlParameter otrosEgresosId = new MySqlParameter("_OtrosEgresosId", _OtrosEgresosId);

                // Clears by the OtrosEgresos id alone, so callers need not know which inventory
                // ids were linked.
                ds.Execute("spInventarioPorOtrosEgresosEliminarPorOtrosEgresos", otrosEgresosId);
            }
            catch (Exception e)
            {

                throw new BaseDatosException(e.Message);
            }
        }

        public List<Ixmezo.Entidades.Inventario> ConsultarPorOtrosEgresos(int _OtrosEgresosId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Inventario> ds = new Servicios<Ixmezo.Entidades.Inventario>();

                MySqlParameter OtrosEgresosId = new MySqlParameter("_OtrosEgresosId", _OtrosEgresosId);

                // Rows from the procedure are read back as Inventario entities and returned as the
                // list Select builds.
                return ds.Select("spInventarioPorOtrosEgresosConsultar", OtrosEgresosId);
            }
            catch (Exception e)
            {

                throw new BaseDatosException(e.Message);
            }
        }


        public void Agregar(int _InventarioId, int _OtrosEgresosId)
        {
            try
            {
                Servicios<Entidades.OtrosEgresos> ds = new Servicios<Entidades.OtrosEgresos>();
                MySqlParameter InventarioId = new MySqlParameter("_InventarioId", _InventarioId);
                MySqlParameter OtrosEgresosId = new MySqlParameter("_OtrosEgresosId", _OtrosEgresosId);

                ds.Execute("spInventarioPorOtrosEgresosAgregar", InventarioId, OtrosEgresosId);
            }
            catch (Exception e)
            {
                // Message only; the inner exception and its stack trace do not reach the caller.
                throw new BaseDatosException(e.Message);
            }
        }


 
    }
}

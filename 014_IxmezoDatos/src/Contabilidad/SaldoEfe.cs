/*
 * Reads, adds and deletes saved cash-flow balances for a fiscal year and establishment. Each call
 * passes its arguments as named MySQL parameters to a stored procedure through Servicios. A caller
 * can rebuild a year's balances by deleting them with EliminarPorEjercicioContable and then adding
 * each line with Agregar, though the class does not enforce that order.
 */
#region Referencias

using System;
using System.Collections.Generic;

#endregion

namespace Ixmezo.Datos.Contabilidad
{
    /// <summary>
    /// Data access for the balances of the cash-flow statement (Efe) of each fiscal year. Each method
    /// runs one stored procedure and wraps failures in BaseDatosException.
    /// </summary>
    public class SaldoEfe
    {
        /// <summary>
        /// Private, so the only instance comes from Get.
        /// </summary>
        private SaldoEfe()
        {
        }

        public static SaldoEfe Get()
        {
            // Every call returns the instance held by Singleton<SaldoEfe>, so callers share one
            // object that holds no fields.
            return Singleton<SaldoEfe>.Instancia;
        }

        /// <summary>
        /// Every Efe line with its balance of the fiscal year and establishment (0 when it has none).
        /// </summary>
        public List<Clases.SaldoEfe> ConsultarPorEjercicioContable(int _EjercicioContableId, int _EstablecimientoId)
        {
            try
            {
                var servicios = new Servicios<Clases.SaldoEfe>();
                var p1 = new MySql.Data.MySqlClient.MySqlParameter("_EjercicioContableId", _EjercicioContableId);
                var p2 = new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                // Select maps the first result table onto Clases.SaldoEfe by matching property
                // names to column names. A NULL in an int or decimal column becomes 0, and an
                // empty result gives an empty list.
                return servicios.Select("spSaldoEfeConsultarPorEjercicioContable", p1, p2);
            }
            catch (Exception e)
            {
                // Servicios already throws BaseDatosException, so wrapping it again keeps only the
                // message.
                throw new BaseDatosException(e.Message);
            }
        }

        public int Agregar(Entidades.SaldoEfe _SaldoEfe)
        {
            try
            {
                var servicios = new Servicios<Entidades.SaldoEfe>();
                var p1 = new MySql.Data.MySqlClient.MySqlParameter("_EjercicioContableId", _SaldoEfe.EjercicioContableId);
                var p2 = new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", _SaldoEfe.EstablecimientoId);
                var p3 = new MySql.Data.MySqlClient.MySqlParameter("_EfeId", _SaldoEfe.EfeId);
                var p4 = new MySql.Data.MySqlClient.MySqlParameter("_Saldo", _SaldoEfe.Saldo);
                // Insert parses the procedure's single scalar as an int. A null or non-integer
                // result throws, which reaches the caller as BaseDatosException.
                return servicios.Insert("spSaldoEfeAgregar", p1, p2, p3, p4);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public void EliminarPorEjercicioContable(int _EjercicioContableId, int _EstablecimientoId)
        {
            try
            {
                var servicios = new Servicios<Entidades.SaldoEfe>();
                var p1 = new MySql.Data.MySqlClient.MySqlParameter("_EjercicioContableId", _EjercicioContableId);
                var p2 = new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                // Execute returns nothing, so the caller is not told how many balances were
                // removed.
                servicios.Execute("spSaldoEfeEliminarPorEjercicioContable", p1, p2);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
    }
}

/*
 * Stored-procedure access for balance rows of the Eri kind. There are three reads (by id, by
 * exercise and establishment, and the same narrowed by a parent account code), an insert returning
 * the int from Servicios.Insert, two updates and a bulk delete by exercise. Every method builds
 * its helper and parameters per call and shares nothing but the instance returned by Get. Errors
 * of any kind reach the caller as BaseDatosException carrying only the original message.
 */
#region Referencias

using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Clases;
using Ixmezo.Entidades;

#endregion

namespace Ixmezo.Datos.Contabilidad
{
    public class SaldoEri
    {
        #region Constructores

        /// <summary>
        /// Private, so instances come only through Get.
        /// </summary>
        private SaldoEri()
        {
        }

        public static SaldoEri Get()
        {
            // Returns the object held by Singleton<SaldoEri>.Instancia.
            return Singleton<SaldoEri>.Instancia;
        }

        #endregion

        #region Metodos

        /// <summary>
        /// The single-id read returns Entidades.SaldoEri items, while the two queries below return
        /// Clases.SaldoEri objects.
        /// </summary>
        public List<Entidades.SaldoEri> Consultar(int _SaldoEriId)
        {
            try
            {
                var servicios = new Servicios<Entidades.SaldoEri>();
                var p = new MySql.Data.MySqlClient.MySqlParameter("_EjercicioContableId", _SaldoEriId);
                return servicios.Select("spSaldoEriConsultar", p);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Filters by exercise and establishment together; the method below adds an account code to
        /// the same pair.
        /// </summary>
        public List<Clases.SaldoEri> ConsultarPorEjercicioContable(int _EjercicioContableId, int _EstablecimientoId)
        {
            try
            {
                var servicios = new Servicios<Clases.SaldoEri>();
                var p1 = new MySql.Data.MySqlClient.MySqlParameter("_EjercicioContableId", _EjercicioContableId);
                var p2 = new MySql.Data.MySqlClient.MySqlParameter("_EjercicioContableId", _EstablecimientoId);
                return servicios.Select("spSaldoEriConsultarPorEjercicioContable", p1, p2);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Same two ids as ConsultarPorEjercicioContable plus the string _Codigo, which is passed
        /// unchanged, so a null code reaches the procedure as a null value.
        /// </summary>
        public List<Clases.SaldoEri> ConsultarPorCodigoPadreCuentaContable(int _EjercicioContableId,
                                                                           int _EstablecimientoId, string _Codigo)
        {
            try
            {
                var servicios = new Servicios<Clases.SaldoEri>();
                var p1 = new MySql.Data.MySqlClient.MySqlParameter("_EjercicioContableId", _EjercicioContableId);
                var p2 = new MySql.Data.MySqlClient.MySqlParameter("_EjercicioContableId", _EstablecimientoId);
                var p3 = new MySql.Data.MySqlClient.MySqlParameter("_EjercicioContableId", _Codigo);
                return servicios.Select("spSaldoEriConsultarPorCodigoPadreCuentaContable", p1, p2, p3);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Takes EjercicioContableId, EstablecimientoId and EriId from the entity, so a null
        /// argument fails with NullReferenceException, which then gets wrapped below.
        /// </summary>
        public int Agregar(Entidades.SaldoEri _SaldoEri)
        {
            try
            {
                var servicios = new Servicios<SaldoCuentaContable>();
                var p1 = new MySql.Data.MySqlClient.MySqlParameter("_EjercicioContableId",
                                                                   _SaldoEri.EjercicioContableId);
                var p2 = new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", _SaldoEri.EstablecimientoId);
                var p3 = new MySql.Data.MySqlClient.MySqlParameter("_CuentaContableId", _SaldoEri.EriId);
                // The int from Servicios.Insert is returned as is.
                return servicios.Insert("spSaldoEriAgregar", p1, p2, p3);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Update with no return value; the caller learns of failure only through
        /// BaseDatosException.
        /// </summary>
        public void ModificarCuentaContable(int _SaldoEriId, int _CuentaContableId)
        {
            try
            {
                var servicios = new Servicios<SaldoCuentaContable>();
                var p1 = new MySql.Data.MySqlClient.MySqlParameter("_EjercicioContableId", _SaldoEriId);
                var p2 = new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", _CuentaContableId);
                servicios.Update("spSaldoEriModificarCuentaContable", p1, p2);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Replaces the stored balance with _Saldo; there is no accumulation, so passing 0 sets it
        /// to zero rather than leaving it unchanged.
        /// </summary>
        public void ModificarSaldo(int _SaldoEriId, decimal _Saldo)
        {
            try
            {
                var servicios = new Servicios<SaldoCuentaContable>();
                var p1 = new MySql.Data.MySqlClient.MySqlParameter("_EjercicioContableId", _SaldoEriId);
                var p2 = new MySql.Data.MySqlClient.MySqlParameter("_Saldo", _Saldo);
                servicios.Update("spSaldoEriModificarSaldo", p1, p2);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Only the exercise id is sent, so this can't be narrowed to one establishment from here;
        /// callers wanting a partial delete need another procedure.
        /// </summary>
        public void EliminarPorEjercicioContable(int _EjercicioContableId)
        {
            try
            {
                var servicios = new Servicios<Entidades.FlujoEfectivo>();
                var p1 = new MySql.Data.MySqlClient.MySqlParameter("_EjercicioContableId", _EjercicioContableId);
                servicios.Execute("spSaldoEriEliminarPorEjercicioContable", p1);
            }
            catch (Exception e)
            {
                // Failure in the delete is reported the same way as in the reads and writes.
                throw new BaseDatosException(e.Message);
            }
        }

        #endregion
    }
}

/*
 * Stored-procedure access for balance rows of the Esf kind, with the same layout as the Eri
 * counterpart. It has three reads, an insert returning the int from Servicios.Insert, an account
 * update, and a delete by exercise. Unlike SaldoEri, it has ModificarSaldos, which takes a
 * previous and a current balance in one call instead of a single amount. Each method builds its
 * own Servicios helper and parameters and turns any exception into BaseDatosException with the
 * original message.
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
    public class SaldoEsf
    {
        #region Constructores

        /// <summary>
        /// Private, so callers use Get.
        /// </summary>
        private SaldoEsf()
        {
        }

        public static SaldoEsf Get()
        {
            // Returns the instance held by Singleton<SaldoEsf>.Instancia.
            return Singleton<SaldoEsf>.Instancia;
        }

        #endregion

        #region Metodos

        /// <summary>
        /// The single-id read returns Entidades.SaldoEsf items, while the two filtered reads return
        /// Clases.SaldoEsf objects.
        /// </summary>
        public List<Entidades.SaldoEsf> Consultar(int _SaldoEsfId)
        {
            try
            {
                var servicios = new Servicios<Entidades.SaldoEsf>();
                var p = new MySql.Data.MySqlClient.MySqlParameter("_EjercicioContableId", _SaldoEsfId);
                return servicios.Select("spSaldoEsfConsultar", p);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Filters by exercise and establishment; ConsultarPorCodigoPadreCuentaContable narrows the
        /// same pair further by account code.
        /// </summary>
        public List<Clases.SaldoEsf> ConsultarPorEjercicioContable(int _EjercicioContableId, int _EstablecimientoId)
        {
            try
            {
                var servicios = new Servicios<Clases.SaldoEsf>();
                var p1 = new MySql.Data.MySqlClient.MySqlParameter("_EjercicioContableId", _EjercicioContableId);
                var p2 = new MySql.Data.MySqlClient.MySqlParameter("_EjercicioContableId", _EstablecimientoId);
                return servicios.Select("spSaldoEsfConsultarPorEjercicioContable", p1, p2);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// The string _Codigo is sent unchanged, so an empty or null code reaches the procedure as
        /// given.
        /// </summary>
        public List<Clases.SaldoEsf> ConsultarPorCodigoPadreCuentaContable(int _EjercicioContableId,
                                                                           int _EstablecimientoId, string _Codigo)
        {
            try
            {
                var servicios = new Servicios<Clases.SaldoEsf>();
                var p1 = new MySql.Data.MySqlClient.MySqlParameter("_EjercicioContableId", _EjercicioContableId);
                var p2 = new MySql.Data.MySqlClient.MySqlParameter("_EjercicioContableId", _EstablecimientoId);
                var p3 = new MySql.Data.MySqlClient.MySqlParameter("_EjercicioContableId", _Codigo);
                return servicios.Select("spSaldoEsfConsultarPorCodigoPadreCuentaContable", p1, p2, p3);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// EjercicioContableId, EstablecimientoId and EsfId are read from the entity, so a null
        /// _SaldoEsf throws NullReferenceException, which the catch wraps.
        /// </summary>
        public int Agregar(Entidades.SaldoEsf _SaldoEsf)
        {
            try
            {
                var servicios = new Servicios<SaldoCuentaContable>();
                var p1 = new MySql.Data.MySqlClient.MySqlParameter("_EjercicioContableId",
                                                                   _SaldoEsf.EjercicioContableId);
                var p2 = new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", _SaldoEsf.EstablecimientoId);
                var p3 = new MySql.Data.MySqlClient.MySqlParameter("_CuentaContableId", _SaldoEsf.EsfId);
                // Returns the int produced by Servicios.Insert without change.
                return servicios.Insert("spSaldoEsfAgregar", p1, p2, p3);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Sends the balance id and new account id; nothing is returned.
        /// </summary>
        public void ModificarCuentaContable(int _SaldoEsfId, int _CuentaContableId)
        {
            try
            {
                var servicios = new Servicios<SaldoCuentaContable>();
                var p1 = new MySql.Data.MySqlClient.MySqlParameter("_EjercicioContableId", _SaldoEsfId);
                var p2 = new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", _CuentaContableId);
                servicios.Update("spSaldoEsfModificarCuentaContable", p1, p2);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Takes the previous and the current balance together, so one procedure call updates both
        /// values of a single Esf row; no value is read back.
        /// </summary>
        public void ModificarSaldos(int _EsfId, decimal _SaldoAnterior, decimal _SaldoActual)
        {
            try
            {
                var servicios = new Servicios<Venta>();
                var p1 = new MySql.Data.MySqlClient.MySqlParameter("_EjercicioContableId", _EsfId);
                var p2 = new MySql.Data.MySqlClient.MySqlParameter("_CuentaContableId", _SaldoAnterior);
                var p3 = new MySql.Data.MySqlClient.MySqlParameter("_EjercicioContableId", _SaldoActual);
                servicios.Update("spSaldoEsfModificarSaldos", p1, p2, p3);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Only the exercise id is sent, so every Esf balance the procedure matches for that
        /// exercise is affected, with no establishment filter from this side.
        /// </summary>
        public void EliminarPorEjercicioContable(int _EjercicioContableId)
        {
            try
            {
                var servicios = new Servicios<Entidades.FlujoEfectivo>();
                var p1 = new MySql.Data.MySqlClient.MySqlParameter("_EjercicioContableId", _EjercicioContableId);
                servicios.Execute("spSaldoEsfEliminarPorEjercicioContable", p1);
            }
            catch (Exception e)
            {
                // Same wrapping as the rest: the message is kept and the original exception is
                // dropped.
                throw new BaseDatosException(e.Message);
            }
        }

        #endregion
    }
}

/*
 * Reads and writes balance rows of the Ecp kind through stored procedures. There are two queries,
 * an insert that returns the int given back by Servicios.Insert, and two updates: one changes the
 * linked account and the other the balance amount. Apart from the instance handed out by Get, each
 * method is stateless, building its Servicios helper and parameter list locally and rethrowing any
 * failure as BaseDatosException with the original message.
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
    public class SaldoEcp
    {
        #region Constructores

        /// <summary>
        /// Private, so Get is the only way in from outside.
        /// </summary>
        private SaldoEcp()
        {
        }

        public static SaldoEcp Get()
        {
            return Singleton<SaldoEcp>.Instancia;
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Single-int overload of Consultar; it returns Entidades.SaldoEcp items.
        /// </summary>
        public List<Entidades.SaldoEcp> Consultar(int _SaldoEcpId)
        {
            try
            {
                var servicios = new Servicios<Entidades.SaldoEcp>();
                var p = new MySql.Data.MySqlClient.MySqlParameter("_EjercicioContableId", _SaldoEcpId);
                return servicios.Select("spSaldoEcpConsultar", p);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Overload picked when two ints are passed; unlike the single-int version, it returns
        /// Clases.SaldoEcp objects from a different procedure.
        /// </summary>
        public List<Clases.SaldoEcp> Consultar(int _EjercicioContableId, int _EstablecimientoId)
        {
            try
            {
                var servicios = new Servicios<Clases.SaldoEcp>();
                var p1 = new MySql.Data.MySqlClient.MySqlParameter("_EjercicioContableId", _EjercicioContableId);
                var p2 = new MySql.Data.MySqlClient.MySqlParameter("_EjercicioContableId", _EstablecimientoId);
                return servicios.Select("spSaldoEcpConsultarPorEjercicioContable", p1, p2);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Reads EjercicioContableId, EstablecimientoId and EcpId from the entity, so a null
        /// _SaldoEcp throws NullReferenceException, which the catch below turns into
        /// BaseDatosException.
        /// </summary>
        public int Agregar(Entidades.SaldoEcp _SaldoEcp)
        {
            try
            {
                var servicios = new Servicios<SaldoCuentaContable>();
                var p1 = new MySql.Data.MySqlClient.MySqlParameter("_EjercicioContableId",
                                                                   _SaldoEcp.EjercicioContableId);
                var p2 = new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", _SaldoEcp.EstablecimientoId);
                var p3 = new MySql.Data.MySqlClient.MySqlParameter("_CuentaContableId", _SaldoEcp.EcpId);
                // The int is passed back from Servicios.Insert as is; this method gives it no
                // further meaning.
                return servicios.Insert("spSaldoEcpAgregar", p1, p2, p3);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Sends the balance id and the new account id to the update procedure; nothing is
        /// returned, so success is known only by the absence of an exception.
        /// </summary>
        public void ModificarCuentaContable(int _SaldoEcpId, int _CuentaContableId)
        {
            try
            {
                var servicios = new Servicios<SaldoCuentaContable>();
                var p1 = new MySql.Data.MySqlClient.MySqlParameter("_EjercicioContableId", _SaldoEcpId);
                var p2 = new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", _CuentaContableId);
                servicios.Update("spSaldoEcpModificarCuentaContable", p1, p2);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Overwrites with the given decimal; the previous balance is neither read nor added to
        /// here.
        /// </summary>
        public void ModificarSaldo(int _SaldoEcpId, decimal _Saldo)
        {
            try
            {
                var servicios = new Servicios<SaldoCuentaContable>();
                var p1 = new MySql.Data.MySqlClient.MySqlParameter("_EjercicioContableId", _SaldoEcpId);
                var p2 = new MySql.Data.MySqlClient.MySqlParameter("_Saldo", _Saldo);
                servicios.Update("spSaldoEcpModificarSaldo", p1, p2);
            }
            catch (Exception e)
            {
                // Same wrapping as the other methods: message kept, original exception dropped.
                throw new BaseDatosException(e.Message);
            }
        }

        #endregion
    }
}

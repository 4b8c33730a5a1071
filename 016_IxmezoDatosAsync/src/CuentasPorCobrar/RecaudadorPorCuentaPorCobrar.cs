/*
 * Records which third party, identified by TerceroId, collects a given receivable. It can list
 * those records for a receivable and delete them by receivable. The methods share nothing but the
 * receivable id they key on. Each one makes its own Servicios call with a procedure name and
 * rethrows any failure as BaseDatosException with the original message.
 */
namespace Ixmezo.Datos.Async.CuentasPorCobrar
{
    using System.Linq;
    using System.Collections.Generic;
    using Entidades;
    using MySql.Data.MySqlClient;
    using System;

    public class RecaudadorPorCuentaPorCobrar
    {
        /// <summary>
        /// The private constructor leaves Get as the only public way to obtain an instance.
        /// </summary>
        private RecaudadorPorCuentaPorCobrar() { }

        public static RecaudadorPorCuentaPorCobrar Get()
        {
            return Singleton<RecaudadorPorCuentaPorCobrar>.Instancia;
        }

        public int Agregar(Recaudador_CuentaPorCobrar recaudador_CuentaCobrar)
        {
            try
            {
                Servicios<Recaudador_CuentaPorCobrar> servicios = new Servicios<Recaudador_CuentaPorCobrar>();
                MySqlParameter _TerceroId = new MySqlParameter("_TerceroId", recaudador_CuentaCobrar.TerceroId);
                // The parameter name here is _CuentaCobrarId, not the _CuentaPorCobrarId used by
                // the lookup and delete methods.
                MySqlParameter _CuentaPorCobrarId = new MySqlParameter("_CuentaCobrarId", recaudador_CuentaCobrar.CuentaPorCobrarId);
                return servicios.Insert("spRecaudadorPorCuentaPorCobrarAgregar", recaudador_CuentaCobrar, _TerceroId, _CuentaPorCobrarId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public List<Recaudador_CuentaPorCobrar> ConsultarPorCuentaPorCobrar(int _CuentaPorCobrarId)
        {
            try
            {
                Servicios<Recaudador_CuentaPorCobrar> servicios = new Servicios<Recaudador_CuentaPorCobrar>();
                MySqlParameter _varCuentaPorCobrarProveedor = new MySqlParameter("_CuentaPorCobrarId", _CuentaPorCobrarId);
                // Returns the link rows themselves, typed as Recaudador_CuentaPorCobrar, and not
                // the third-party records.
                return servicios.Select("spRecaudadorPorCuentaPorCobrarConsultar", _varCuentaPorCobrarProveedor);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public void EliminarPorCuentaPorCobrar(int _CuentaPorCobrarId)
        {
            try
            {
                Servicios<Recaudador_CuentaPorCobrar> servicios = new Servicios<Recaudador_CuentaPorCobrar>();
                // Binds the same id under the same parameter name as ConsultarPorCuentaPorCobrar.
                MySqlParameter _varCuentaPorCobros = new MySqlParameter("_CuentaPorCobrarId", _CuentaPorCobrarId);
                servicios.Execute("spRecaudadorPorCuentaPorCobrarEliminarPorCuentaPorCobrar", _varCuentaPorCobros);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

    }
}

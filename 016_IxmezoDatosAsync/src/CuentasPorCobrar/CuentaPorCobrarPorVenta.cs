/*
 * Links receivables to sales through stored procedures. One method records a pairing, two read it
 * from either side (the receivables of a sale, or the sales of a receivable), and one deletes by
 * sale. Each method builds its own Servicios object for the type it works with, wraps its
 * arguments in MySqlParameter objects, and calls Insert, Select or Execute with the procedure
 * name. Any exception is rethrown as BaseDatosException carrying only the original message, so
 * callers deal with one exception type.
 */
namespace Ixmezo.Datos.Async.CuentasPorCobrar
{
    using System.Collections.Generic;
    using Entidades;
    using MySql.Data.MySqlClient;
    using System;

    public class CuentaPorCobrarPorVenta
    {
        /// <summary>
        /// The private constructor keeps code outside the class from calling new, so Get is the way
        /// to obtain an instance.
        /// </summary>
        private CuentaPorCobrarPorVenta() { }

        /// <summary>
        /// Returns whatever Singleton&lt;CuentaPorCobrarPorVenta&gt;.Instancia holds.
        /// </summary>
        public static CuentaPorCobrarPorVenta Get()
        {
            return Singleton<CuentaPorCobrarPorVenta>.Instancia;
        }

        public int Agregar(CuentaPorCobrar_Venta cuentaPorCobrar_Venta)
        {
            try
            {
                Servicios<CuentaPorCobrar_Venta> servicios = new Servicios<CuentaPorCobrar_Venta>();
                MySqlParameter _CuentaPorCobrarId = new MySqlParameter("_CuentaPorCobrarId",cuentaPorCobrar_Venta.CuentaPorCobrarId);
                MySqlParameter _VentaId = new MySqlParameter("_VentaId", cuentaPorCobrar_Venta.VentaId);
                // Insert receives the entity itself along with both key parameters, and its int
                // result is passed back unchanged.
                return servicios.Insert("spCuentaPorCobrarPorVentaAgregar", cuentaPorCobrar_Venta, _CuentaPorCobrarId, _VentaId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public List<CuentaPorCobrar> ConsultarPorVenta(int _VentaId)
        {
            try
            {
                Servicios<CuentaPorCobrar> servicios = new Servicios<CuentaPorCobrar>();
                MySqlParameter VentaId = new MySqlParameter("_VentaId", _VentaId);
                return servicios.Select("spCuentaPorCobrarPorVentaConsultarPorVenta", VentaId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public List<Venta> ConsultarPorCuentaPorCobrar(int PorCuentaPorCobrar)
        {
            try
            {
                Servicios<Venta> servicios = new Servicios<Venta>();
                // Unlike the other parameters in these files, this one is named without a leading
                // underscore.
                MySqlParameter _PorCuentaPorCobrar = new MySqlParameter("PorCuentaPorCobrar", PorCuentaPorCobrar);
                return servicios.Select("spCuentaPorCobrarPorVentaConsultarPorCuentaPorCobrar", _PorCuentaPorCobrar);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public void EliminarPorVenta(int _VentaId)
        {
            try
            {
                Servicios<CuentaPorCobrar> servicios = new Servicios<CuentaPorCobrar>();
                // Uses the same key and parameter name as ConsultarPorVenta.
                MySqlParameter _varventa = new MySqlParameter("_VentaId", _VentaId);
                servicios.Execute("spCuentaPorCobrarPorVentaEliminarPorVenta", _varventa);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

    }
}

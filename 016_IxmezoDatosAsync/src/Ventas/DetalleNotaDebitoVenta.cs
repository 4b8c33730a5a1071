/*
 * Data access for the lines of sales debit notes, built on the same pattern as the other detail
 * classes. Get returns the Singleton instance, and each method calls one stored procedure through
 * a new Servicios object with MySqlParameter values, turning any exception into a
 * BaseDatosException with the same message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Ventas
{
    public class DetalleNotaDebitoVenta
    {
        private DetalleNotaDebitoVenta()
        {
        }

        public static DetalleNotaDebitoVenta Get()
        {
            return Singleton<DetalleNotaDebitoVenta>.Instancia;
        }

        /// <summary>
        /// Loads the lines of one debit note from spDetalleNotaDebitoVentaConsultar, keyed by
        /// _NotaDebitoId.
        /// </summary>
        public List<Clases.DetalleNotaDebitoVenta> Consultar(int _NotaDebitoId)
        {
            try
            {
                var servicios = new Servicios<Clases.DetalleNotaDebitoVenta>();
                var param1 = new MySqlParameter("_NotaDebitoId", _NotaDebitoId);
                return servicios.Select("spDetalleNotaDebitoVentaConsultar", param1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Runs spDetalleNotaDebitoVentaEliminar with the debit note id. The procedure decides
        /// which lines are removed.
        /// </summary>
        public void Eliminar(int _NotaDebitoId)
        {
            try
            {
                var servicios = new Servicios<Clases.DetalleNotaDebitoVenta>();
                var param1 = new MySqlParameter("_NotaDebitoId", _NotaDebitoId);
                servicios.Execute("spDetalleNotaDebitoVentaEliminar", param1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// A debit-note line carries only four values: an accounting account id, a concept text, an
        /// amount and the note id. All four go to spDetalleNotaDebitoVentaAgregar, and the int
        /// result of Insert is returned.
        /// </summary>
        public int Agregar(Entidades.DetalleNotaDebitoVenta detalleVenta)
        {
            try
            {
                var servicios = new Servicios<Entidades.DetalleNotaDebitoVenta>();
                var param1 = new MySqlParameter("_NotaDebitoId", detalleVenta.NotaDebitoVentaId);
                var param2 = new MySqlParameter("_CuentaContableId", detalleVenta.CuentaContableId);
                var param3 = new MySqlParameter("_Concepto", detalleVenta.Concepto);
                var param4 = new MySqlParameter("_Monto", detalleVenta.Monto);
                return servicios.Insert("spDetalleNotaDebitoVentaAgregar", detalleVenta, param1, param2, param3, param4);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}

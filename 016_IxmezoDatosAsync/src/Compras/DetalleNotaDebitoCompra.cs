/*
 * Reads, deletes and inserts the lines of a purchase debit note through named MySQL stored
 * procedures, with the same per-call Servicios pattern as DetalleNotaCreditoCompra. Reads are
 * typed as Ixmezo.Clases.DetalleNotaDebitoCompra, and inserts take
 * Ixmezo.Entidades.DetalleNotaDebitoCompra. Unlike a credit note line, a debit note line is
 * written as a CuentaContableId, a Concepto text and a Monto, with no product, quantity or tax
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Async.Compras
{
    public class DetalleNotaDebitoCompra
    {
        private DetalleNotaDebitoCompra()
        {

        }

        public static DetalleNotaDebitoCompra Get()
        {
            return Singleton<DetalleNotaDebitoCompra>.Instancia;
        }

        public List<Clases.DetalleNotaDebitoCompra> Consultar(int _NotaDebitoId)
        {
            try
            {
                Servicios<Clases.DetalleNotaDebitoCompra> manager = new Servicios<Clases.DetalleNotaDebitoCompra>();
                MySqlParameter parameter = new MySqlParameter("_NotaDebitoId", _NotaDebitoId);

                return manager.Select("spDetalleNotaDebitoCompraConsultar", parameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Takes the whole note's id, the same value and parameter name that Consultar uses.
        /// </summary>
        public void Eliminar(int _NotaDebitoId)
        {
            try
            {
                Servicios<Clases.DetalleNotaDebitoCompra> manager = new Servicios<Clases.DetalleNotaDebitoCompra>();
                MySqlParameter parameter = new MySqlParameter("_NotaDebitoId", _NotaDebitoId);

                manager.Execute("spDetalleNotaDebitoCompraEliminar", parameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Reads NotaDebitoCompraId from the entity but sends it under the name _NotaDebitoId, the
        /// same name Consultar and Eliminar use. The entity is also handed to Insert, and the int
        /// result is returned unchanged.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.DetalleNotaDebitoCompra detalleCompra)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleNotaDebitoCompra> manager = new Servicios<Ixmezo.Entidades.DetalleNotaDebitoCompra>();
                MySqlParameter parameter1 = new MySqlParameter("_NotaDebitoId", detalleCompra.NotaDebitoCompraId);
                MySqlParameter parameter2 = new MySqlParameter("_CuentaContableId", detalleCompra.CuentaContableId);
                MySqlParameter parameter3 = new MySqlParameter("_Concepto", detalleCompra.Concepto);
                MySqlParameter parameter4 = new MySqlParameter("_Monto", detalleCompra.Monto);

                return manager.Insert("spDetalleNotaDebitoCompraAgregar", detalleCompra, parameter1, parameter2, parameter3, parameter4);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }


}

/*
 * Pairs an account receivable with a sales debit note. Agregar stores one pairing, and two queries
 * read pairings back, each by calling a stored procedure through a new Servicios<T>. Instances
 * come only from Get, because the constructor is private. The class keeps no state, so the order
 * of calls does not matter. Every exception is rethrown as BaseDatosException with only its
 * message.
 */
using System;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.CuentasPorCobrar
{
    public class CuentaPorCobrarPorNotaDebitoVenta
    {
        private CuentaPorCobrarPorNotaDebitoVenta()
        {

        }

        /// <summary>
        /// Supplies Singleton&lt;CuentaPorCobrarPorNotaDebitoVenta&gt;.Instancia rather than a new
        /// object.
        /// </summary>
        public static CuentaPorCobrarPorNotaDebitoVenta Get()
        {
            return Singleton<CuentaPorCobrarPorNotaDebitoVenta>.Instancia;
        }
                        
        /// <summary>
        /// Reading the two ids happens inside the try, so a null argument surfaces as
        /// BaseDatosException.
        /// </summary>
        public int Agregar(CuentaPorCobrar_NotaDebitoVenta cuentaPorCobrar_NotaDebito)
        {
            try
            {
                Servicios<CuentaPorCobrar_NotaDebitoVenta> servicio = new Servicios<CuentaPorCobrar_NotaDebitoVenta>();
                MySqlParameter parCuentaPorCobrarId = new MySqlParameter("_CuentaPorCobrarId", cuentaPorCobrar_NotaDebito.CuentaPorCobrarId);
                MySqlParameter parNotaCreditoId = new MySqlParameter("_NotaCreditoId", cuentaPorCobrar_NotaDebito.NotaDebitoVentaId);

                // The entity and both parameters go to Insert in one call, and its int result is
                // returned unchanged.
                return servicio.Insert("spCuentaPorCobrarPorNotaDebitoVentaAgregar",
                    cuentaPorCobrar_NotaDebito, parCuentaPorCobrarId, parNotaCreditoId);
            }
            catch (Exception ex)
            {
                // Only the message crosses into the new exception; the original type and stack
                // trace do not.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Given a debit note id, returns the CuentaPorCobrar records linked to it.
        /// </summary>
        public List<Entidades.CuentaPorCobrar> ConsultarPorNotaDebito(int _NotaDebitoId)
        {
            try
            {
                Servicios<Entidades.CuentaPorCobrar> servicio = new Servicios<Entidades.CuentaPorCobrar>();
                MySqlParameter parNotaDebitoId = new MySqlParameter("_NotaDebitoId", _NotaDebitoId);

                return servicio.Select("spCuentaPorCobrarPorNotaDebitoVentaConsultarPorNotaDebitoVenta",
                    parNotaDebitoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns the NotaDebitoVenta list that the
        /// spCuentaPorCobrarPorNotaDebitoVentaConsultarPorCuentaPorCobrar procedure yields for the
        /// id passed in.
        /// </summary>
        public List<NotaDebitoVenta> ConsultarPorCuentaPorCobrar(int _NotaDebitoId)
        {
            try
            {
                Servicios<Entidades.NotaDebitoVenta> servicio = new Servicios<Entidades.NotaDebitoVenta>();
                MySqlParameter parNotaDebitoId = new MySqlParameter("_NotaDebitoId", _NotaDebitoId);

                return servicio.Select("spCuentaPorCobrarPorNotaDebitoVentaConsultarPorCuentaPorCobrar",
                    parNotaDebitoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }        
    }
}

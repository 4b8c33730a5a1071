/*
 * Pairs an account receivable with a sales credit note. Agregar stores one pairing, and the two
 * queries read pairings from either side, each by calling a stored procedure through a fresh
 * Servicios<T>. The constructor is private, so the class is reached only through Get. It holds no
 * fields, so the calls may come in any order. Any exception is rethrown as BaseDatosException
 * carrying just the original message.
 */
using System;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.CuentasPorCobrar
{
    public class CuentaPorCobrarPorNotaCreditoVenta
    {
        private CuentaPorCobrarPorNotaCreditoVenta()
        {

        }

        /// <summary>
        /// Returns Singleton&lt;CuentaPorCobrarPorNotaCreditoVenta&gt;.Instancia instead of
        /// building an instance here.
        /// </summary>
        public static CuentaPorCobrarPorNotaCreditoVenta Get()
        {
            return Singleton<CuentaPorCobrarPorNotaCreditoVenta>.Instancia;
        }
                        
        /// <summary>
        /// The two ids are read from the entity inside the try, so a null argument ends as
        /// BaseDatosException, not a raw NullReferenceException.
        /// </summary>
        public int Agregar(CuentaPorCobrar_NotaCreditoVenta cuentaPorCobrar_NotaCreditoVenta)
        {
            try
            {
                Servicios<CuentaPorCobrar_NotaCreditoVenta> servicio = new Servicios<CuentaPorCobrar_NotaCreditoVenta>();
                MySqlParameter parCuentaPorCobrarId = new MySqlParameter("_CuentaPorCobrarId", cuentaPorCobrar_NotaCreditoVenta.CuentaPorCobrarId);
                MySqlParameter parNotaCreditoId = new MySqlParameter("_NotaCreditoId", cuentaPorCobrar_NotaCreditoVenta.NotaCreditoVentaId);

                // The entity is passed to Insert as well as the two parameters, and Insert's int
                // result is returned as is.
                return servicio.Insert("spCuentaPorCobrarPorNotaCreditoVentaAgregar",
                    cuentaPorCobrar_NotaCreditoVenta, parCuentaPorCobrarId, parNotaCreditoId);
            }
            catch (Exception ex)
            {
                // ex itself is not passed along, so its type and stack trace are lost to the
                // caller; only the message text survives.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Given a credit note id, returns the accounts receivable linked to it as CuentaPorCobrar
        /// objects.
        /// </summary>
        public List<Entidades.CuentaPorCobrar> ConsultarPorNotaCredito(int _NotaCreditoVentaId)
        {
            try
            {
                Servicios<Entidades.CuentaPorCobrar> servicio = new Servicios<Entidades.CuentaPorCobrar>();
                MySqlParameter parNotaCreditoVentaId = new MySqlParameter("_NotaCreditoVentaId", _NotaCreditoVentaId);

                return servicio.Select("spCuentaPorCobrarPorNotaCreditoVentaConsultarPorNotaCreditoVenta",
                    parNotaCreditoVentaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The opposite lookup: one account receivable id goes in, and its linked NotaCreditoVenta
        /// list comes out.
        /// </summary>
        public List<NotaCreditoVenta> ConsultarPorCuentaPorCobrar(int _CuentaPorCobrarId)
        {
            try
            {
                Servicios<Entidades.NotaCreditoVenta> servicio = new Servicios<Entidades.NotaCreditoVenta>();
                MySqlParameter parCuentaPorCobrarId = new MySqlParameter("_CuentaPorCobrarId", _CuentaPorCobrarId);

                return servicio.Select("spCuentaPorCobrarPorNotaCreditoVentaConsultarPorCuentaPorCobrar", parCuentaPorCobrarId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }        
    }
}

/*
 * Fetches the authorization rows for one sales credit note by passing its id to
 * spAutorizacionesNotasCreditoVentaConsultarAutorizado through Servicios, and rethrows any error
 * as a BaseDatosException that carries the original message.
 */
namespace Ixmezo.Datos.Sistema {
    using System;
    using System.Collections.Generic;
    using MySql.Data.MySqlClient;

    using Ixmezo.Entidades;

    public class AutorizacionNotaCreditoVenta {
        AutorizacionNotaCreditoVenta() {
        }

        public static AutorizacionNotaCreditoVenta Get() {
            return Singleton<AutorizacionNotaCreditoVenta>.Instancia;
        }

        public List<Ixmezo.Entidades.AutorizacionNotaCreditoVenta> ConsultarAutorizado(int _NotaCreditoVentaId) {
            try {
                // Fully qualified because the class here has the same name as the entity, so the
                // bare name would mean this data class.
                Servicios<Ixmezo.Entidades.AutorizacionNotaCreditoVenta> servicios = new Servicios<Ixmezo.Entidades.AutorizacionNotaCreditoVenta>();

                var _parameter1 = new MySqlParameter("_NotaCreditoVentaId", _NotaCreditoVentaId);

                return servicios.Select("spAutorizacionesNotasCreditoVentaConsultarAutorizado"
                                                          , _parameter1);
            }
            catch (Exception Ex) {
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}

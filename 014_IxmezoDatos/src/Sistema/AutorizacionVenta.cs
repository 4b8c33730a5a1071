/*
 * Returns the authorization records for one sale: the sale id is passed to
 * spAutorizacionesVentasConsultarAutorizado through a Servicios helper, and any exception is
 * replaced by a BaseDatosException carrying its message.
 */
namespace Ixmezo.Datos.Sistema {
    using System;
    using System.Collections.Generic;
    using MySql.Data.MySqlClient;

    using Ixmezo.Entidades;

    public class AutorizacionVenta {
        AutorizacionVenta() {
        }

        public static AutorizacionVenta Get() {
            return Singleton<AutorizacionVenta>.Instancia;
        }

        public List<Ixmezo.Entidades.AutorizacionVenta> ConsultarAutorizado(int _VentaId) {
            try {
                // Fully qualified because this data class is also named AutorizacionVenta and
                // would hide the entity type.
                Servicios<Ixmezo.Entidades.AutorizacionVenta> servicios = new Servicios<Ixmezo.Entidades.AutorizacionVenta>();

                var _parameter1 = new MySqlParameter("_VentaId", _VentaId);

                return servicios.Select("spAutorizacionesVentasConsultarAutorizado"
                                                          , _parameter1);
            }
            catch (Exception Ex) {
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}

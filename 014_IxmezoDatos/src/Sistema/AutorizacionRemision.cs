/*
 * Reads the authorization records for one remission: the id is wrapped as the only MySqlParameter,
 * passed to spAutorizacionesRemisionesConsultarAutorizado through a Servicios helper, and any
 * failure is rethrown as BaseDatosException.
 */
namespace Ixmezo.Datos.Sistema {
    using System;
    using System.Collections.Generic;
    using MySql.Data.MySqlClient;

    using Ixmezo.Entidades;

    public class AutorizacionRemision {
        AutorizacionRemision() {
        }

        public static AutorizacionRemision Get() {
            return Singleton<AutorizacionRemision>.Instancia;
        }

        public List<Ixmezo.Entidades.AutorizacionRemision> ConsultarAutorizado(int _RemisionId) {
            try {
                // Written with the full namespace because this class shares the entity's name and
                // would otherwise shadow it.
                Servicios<Ixmezo.Entidades.AutorizacionRemision> servicios = new Servicios<Ixmezo.Entidades.AutorizacionRemision>();

                var _parameter1 = new MySqlParameter("_RemisionId", _RemisionId);

                return servicios.Select("spAutorizacionesRemisionesConsultarAutorizado"
                                                          , _parameter1);
            }
            catch (Exception Ex) {
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}

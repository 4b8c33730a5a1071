/*
 * Looks up authorization records for one purchase: ConsultarAutorizado wraps the purchase id in a
 * MySqlParameter, runs spAutorizacionesComprasConsultarAutorizado through a Servicios helper, and
 * turns any failure into a BaseDatosException.
 */
namespace Ixmezo.Datos.Sistema {
    using System;
    using System.Collections.Generic;
    using MySql.Data.MySqlClient;

    using Ixmezo.Entidades;

    public class AutorizacionCompra {
        AutorizacionCompra() {
        }

        public static AutorizacionCompra Get() {
            return Singleton<AutorizacionCompra>.Instancia;
        }

        public List<Ixmezo.Entidades.AutorizacionCompra> ConsultarAutorizado(int _CompraId) {
            try {
                // The entity type is written with its full namespace because this class is also
                // named AutorizacionCompra, and inside it the bare name would mean the class
                // itself.
                Servicios<Ixmezo.Entidades.AutorizacionCompra> servicios = new Servicios<Ixmezo.Entidades.AutorizacionCompra>();

                var _parameter1 = new MySqlParameter("_CompraId", _CompraId);

                return servicios.Select("spAutorizacionesComprasConsultarAutorizado"
                                                          , _parameter1);
            }
            catch (Exception Ex) {
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}

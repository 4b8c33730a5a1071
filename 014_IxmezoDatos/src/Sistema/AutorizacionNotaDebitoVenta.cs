/*
 * Returns the authorization rows for one sales debit note: the id becomes the only MySqlParameter,
 * Servicios.Select runs spAutorizacionesNotasDebitoVentaConsultarAutorizado, and any exception
 * comes back as BaseDatosException.
 */
namespace Ixmezo.Datos.Sistema {
    using System;
    using System.Collections.Generic;
    using MySql.Data.MySqlClient;

    using Ixmezo.Entidades;

    public class AutorizacionNotaDebitoVenta {
        AutorizacionNotaDebitoVenta() {
        }

        public static AutorizacionNotaDebitoVenta Get() {
            return Singleton<AutorizacionNotaDebitoVenta>.Instancia;
        }

        public List<Ixmezo.Entidades.AutorizacionNotaDebitoVenta> ConsultarAutorizado(int _NotaDebitoVentaId) {
            try {
                // The namespace is spelled out because the bare name AutorizacionNotaDebitoVenta
                // would mean this data class, not the entity.
                Servicios<Ixmezo.Entidades.AutorizacionNotaDebitoVenta> servicios = new Servicios<Ixmezo.Entidades.AutorizacionNotaDebitoVenta>();

                var _parameter1 = new MySqlParameter("_NotaDebitoVentaId", _NotaDebitoVentaId);

                return servicios.Select("spAutorizacionesNotasDebitoVentaConsultarAutorizado"
                                                          , _parameter1);
            }
            catch (Exception Ex) {
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}

/*
 * Looks up the authorization records for one tax withholding: the id goes as the single parameter
 * to spAutorizacionesRetencionesImpuestoConsultarAutorizado through Servicios, and errors are
 * rethrown as BaseDatosException with only their message.
 */
namespace Ixmezo.Datos.Sistema {
    using System;
    using System.Collections.Generic;
    using MySql.Data.MySqlClient;

    using Ixmezo.Entidades;

    public class AutorizacionRetencionImpuesto {
        AutorizacionRetencionImpuesto() {
        }

        public static AutorizacionRetencionImpuesto Get() {
            return Singleton<AutorizacionRetencionImpuesto>.Instancia;
        }

        public List<Ixmezo.Entidades.AutorizacionRetencionImpuesto> ConsultarAutorizado(int _RetencionImpuestoId) {
            try {
                // The entity type is fully qualified because this class has the same name, and the
                // unqualified name would resolve to the class itself.
                Servicios<Ixmezo.Entidades.AutorizacionRetencionImpuesto> servicios = new Servicios<Ixmezo.Entidades.AutorizacionRetencionImpuesto>();

                var _parameter1 = new MySqlParameter("_RetencionImpuestoId", _RetencionImpuestoId);

                return servicios.Select("spAutorizacionesRetencionesImpuestoConsultarAutorizado"
                                                          , _parameter1);
            }
            catch (Exception Ex) {
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}

/*
 * Records and looks up the link between remisiones and otros egresos through MySQL stored
 * procedures. Agregar inserts one link from a Remision_OtrosEgresos entity. The two query methods
 * read the link from opposite ends: a remision id yields OtrosEgresos rows, and an otros egresos
 * id yields Remision rows. The class offers no delete method, and each failure is rethrown as
 * BaseDatosException with the original message.
 */
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Remisiones {
    public class RemisionPorOtrosEgresos {
        #region Singleton

        private RemisionPorOtrosEgresos() {}

        public static RemisionPorOtrosEgresos Get() {
            return (Singleton<RemisionPorOtrosEgresos>.Instancia);
        }

        #endregion Singleton

        /// <summary>
        /// Both ids are read from the entity, which is also passed to Insert; the int Insert
        /// returns is passed back.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.Remision_OtrosEgresos _RemisionPorOtrosEgresos) {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.Remision_OtrosEgresos>();
                var parametro1 = new MySqlParameter("_RemisionId", _RemisionPorOtrosEgresos.RemisionId);
                var parametro2 = new MySqlParameter("_OtrosEgresosId", _RemisionPorOtrosEgresos.OtrosEgresosId);
                return (servicios.Insert("spRemisionPorOtrosEgresosAgregar", _RemisionPorOtrosEgresos, parametro1, parametro2));
            } catch (System.Exception ex) {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Goes from one remision to its OtrosEgresos rows; the list from Select is returned as is.
        /// </summary>
        public List<Ixmezo.Entidades.OtrosEgresos> ConsultarPorRemision(int _RemisionId) {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.OtrosEgresos>();
                var parametro = new MySqlParameter("_RemisionId", _RemisionId);
                return (servicios.Select("spRemisionPorOtrosEgresosConsultarPorRemision", parametro));
            } catch (System.Exception ex) {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Mirrors ConsultarPorRemision but is keyed by the otros egresos id and returns Remision
        /// rows.
        /// </summary>
        public List<Ixmezo.Entidades.Remision> ConsultarPorOtrosEgresos(int _OtrosEgresosId) {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.Remision>();
                var parametro = new MySqlParameter("_OtrosEgresosId", _OtrosEgresosId);
                return (servicios.Select("spRemisionPorOtrosEgresosConsultarPorOtrosEgresos", parametro));
            } catch (System.Exception ex) {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}

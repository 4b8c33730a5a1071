/*
 * Reads and updates cash-flow accounts. The queries return lists through a per-call Servicios
 * helper, and two update methods each change one attribute of an account identified by its id. Any
 * failure reaches the caller as a BaseDatosException that carries only the original message.
 */
namespace Ixmezo.Datos.Sistema {
    using System;
    using System.Collections.Generic;

    using MySql.Data.MySqlClient;

    using Ixmezo.Entidades;
    using Ixmezo.Clases;

    public class CuentasFlujoEfectivo {
        CuentasFlujoEfectivo() {
        }

        /// <summary>
        /// Representa el objeto de datos.
        /// </summary>
        public static CuentasFlujoEfectivo Get() {
            return Singleton<CuentasFlujoEfectivo>.Instancia;
        }

        /// <summary>
        /// Returns Ixmezo.Entidades.CuentaFlujoEfectivo rows for one id, while the two listing
        /// methods below return Ixmezo.Clases.CuentaFlujoEfectivo. Both namespaces are imported, so
        /// each use is fully qualified to choose between them.
        /// </summary>
        public List<Ixmezo.Entidades.CuentaFlujoEfectivo> Consultar(int _CuentaFlujoEfectivoId) {
            try {
                Servicios<Ixmezo.Entidades.CuentaFlujoEfectivo> servicios = new Servicios<Ixmezo.Entidades.CuentaFlujoEfectivo>();

                var _parameter1 = new MySqlParameter("cuentaFlujoEfectivoId", _CuentaFlujoEfectivoId);

                return servicios.Select("spCuentasFlujoEfectivoConsultar", _parameter1);
            }
            catch (Exception Ex) {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Takes no parameters and returns the list in the order
        /// spCuentasFlujoEfectivoConsultarOrdenCodigo gives it; ConsultarOrdenNombre below differs
        /// only in the routine it names.
        /// </summary>
        public List<Ixmezo.Clases.CuentaFlujoEfectivo> ConsultarOrdenCodigo() {
            try {
                Servicios<Ixmezo.Clases.CuentaFlujoEfectivo> servicios = new Servicios<Ixmezo.Clases.CuentaFlujoEfectivo>();

                return servicios.Select("spCuentasFlujoEfectivoConsultarOrdenCodigo");
            }
            catch (Exception Ex) {
                throw new BaseDatosException(Ex.Message);
            }
        }
        
        public List<Ixmezo.Clases.CuentaFlujoEfectivo> ConsultarOrdenNombre() {
            try {
                Servicios<Ixmezo.Clases.CuentaFlujoEfectivo> servicios = new Servicios<Ixmezo.Clases.CuentaFlujoEfectivo>();

                return servicios.Select("spCuentasFlujoEfectivoConsultarOrdenNombre");
            }
            catch (Exception Ex) {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Links a cash-flow account to an accounting account: both ids are passed to Update, with
        /// no entity object.
        /// </summary>
        public void ModificarCuentaContable(int _CuentaFlujoEfectivoId, int _CuentaContableId) {
            try {
                Servicios<CuentaCorriente> servicios = new Servicios<CuentaCorriente>();

                var _parameter1 = new MySqlParameter("_CuentaFlujoEfectivoId", _CuentaFlujoEfectivoId);
                var _parameter2 = new MySqlParameter("_CuentaContableId", _CuentaContableId);

                servicios.Update("spCuentasFlujoEfectivoModificarCuentaContable", _parameter1
                                                                  , _parameter2);
            }
            catch (Exception Ex) {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Stores the string in _Notas through spCuentasFlujoEfectivoModificarFormula; the text is
        /// sent exactly as received, and nothing here checks or parses it.
        /// </summary>
        public void ModificarFormula(int _CuentaFlujoEfectivoId, string _Notas) {
            try {
                Servicios<CuentaCorriente> servicios = new Servicios<CuentaCorriente>();

                var _parameter1 = new MySqlParameter("_CuentaFlujoEfectivoId", _CuentaFlujoEfectivoId);
                var _parameter2 = new MySqlParameter("_Notas", _Notas);

                servicios.Update("spCuentasFlujoEfectivoModificarFormula", _parameter1
                                                                  , _parameter2);
            }
            catch (Exception Ex) {
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}

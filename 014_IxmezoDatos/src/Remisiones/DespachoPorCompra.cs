/*
 * Reads and writes the link between despachos and compras through MySQL stored procedures. Each
 * method creates its own Servicios object typed for the rows involved and wraps its integer ids in
 * MySqlParameter objects named after the procedure inputs. It then calls Select to read rows or
 * Execute to change them. The class keeps no state between calls, so the methods need no
 * particular order, and callers obtain it through Get. Any exception along the way is rethrown as
 * BaseDatosException carrying only the original message.
 */
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Remisiones {
    public class DespachoPorCompra {
        #region Singleton

        private DespachoPorCompra() {}

        /// <summary>
        /// Returns whatever Singleton&lt;DespachoPorCompra&gt;.Instancia holds; the private
        /// constructor keeps other code from creating one with new.
        /// </summary>
        public static DespachoPorCompra Get() {
            return (Singleton<DespachoPorCompra>.Instancia);
        }

        #endregion Singleton

        /// <summary>
        /// Deletes by compra id alone and returns nothing, so the caller is not told how many links
        /// were affected.
        /// </summary>
        public void EliminarPorCompra(int _CompraId) {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.Inventario_Compra>();
                var parametro = new MySqlParameter("_CompraId", _CompraId);
                servicios.Execute("spDespachoPorCompraEliminarPorCompra", parametro);
            } catch (System.Exception ex) {
                // Only ex.Message is passed on, so the original exception type and stack trace are
                // not available to callers.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Uses the same compra id key as EliminarPorCompra but reads Despacho rows; the list from
        /// Select is returned as is.
        /// </summary>
        public List<Ixmezo.Entidades.Despacho> ConsultarPorCompra(int _CompraId) {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.Despacho>();
                var parametro = new MySqlParameter("_CompraId", _CompraId);
                return (servicios.Select("spDespachoPorCompraConsultarPorCompra", parametro));
            } catch (System.Exception ex) {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Walks the same link the other way, from a despacho id to its Compra rows.
        /// </summary>
        public List<Ixmezo.Entidades.Compra> ConsultarPorDespacho(int _DespachoId) {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.Compra>();
                var parametro = new MySqlParameter("_DespachoId", _DespachoId);
                return (servicios.Select("spDespachoPorCompraConsultarPorDespacho", parametro));
            } catch (System.Exception ex) {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Both ids are sent together to create one link; no id or count comes back to the caller.
        /// </summary>
        public void Agregar(int _DespachoId, int _CompraId) {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.Compra>();
                var parametro1 = new MySqlParameter("_DespachoId", _DespachoId);
                var parametro2 = new MySqlParameter("_CompraId", _CompraId);
                servicios.Execute("spDespachoPorCompraAgregar", parametro1, parametro2);
            } catch (System.Exception ex) {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}

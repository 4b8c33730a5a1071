/*
 * Maintains the link between remisiones and ventas through MySQL stored procedures. Agregar
 * inserts a link from a Remision_Venta entity. ConsultarPorRemision and ConsultarPorVenta read the
 * link from either end, returning Venta or Remision rows. EliminarPorRemision and EliminarPorVenta
 * remove links from either end. Each call builds its own Servicios object and parameters, so the
 * class holds no state and the methods need no fixed order, and failures surface as
 * BaseDatosException carrying only the underlying message.
 */
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Remisiones {
    public class RemisionPorVenta {
        #region Singleton

        private RemisionPorVenta() {}

        public static RemisionPorVenta Get() {
            return (Singleton<RemisionPorVenta>.Instancia);
        }

        #endregion Singleton

        /// <summary>
        /// The entity goes to Insert together with its remision and venta ids; the integer result
        /// is returned unchanged.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.Remision_Venta _RemisionPorVenta) {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.Remision_Venta>();
                var parametro1 = new MySqlParameter("_RemisionId", _RemisionPorVenta.RemisionId);
                var parametro2 = new MySqlParameter("_VentaId", _RemisionPorVenta.VentaId);
                return (servicios.Insert("spRemisionPorVentaAgregar", _RemisionPorVenta, parametro1, parametro2));
            } catch (System.Exception ex) {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Starts from a remision id and returns the Venta rows linked to it.
        /// </summary>
        public List<Ixmezo.Entidades.Venta> ConsultarPorRemision(int _RemisionId) {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.Venta>();
                var parametro = new MySqlParameter("_RemisionId", _RemisionId);
                return (servicios.Select("spRemisionPorVentaConsultarPorRemision", parametro));
            } catch (System.Exception ex) {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The reverse lookup, from one venta id to the Remision rows linked to it.
        /// </summary>
        public List<Ixmezo.Entidades.Remision> ConsultarPorVenta(int _VentaId) {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.Remision>();
                var parametro = new MySqlParameter("_VentaId", _VentaId);
                return (servicios.Select("spRemisionPorVentaConsultarPorVenta", parametro));
            } catch (System.Exception ex) {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Removes links by remision id and returns nothing, so the number of rows affected is not
        /// reported.
        /// </summary>
        public void EliminarPorRemision(int _RemisionId) {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.Venta>();
                var parametro = new MySqlParameter("_RemisionId", _RemisionId);
                servicios.Execute("spRemisionPorVentaEliminarPorRemision", parametro);
            } catch (System.Exception ex) {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Counterpart to EliminarPorRemision that selects the links to remove by venta id instead.
        /// </summary>
        public void EliminarPorVenta(int _VentaId) {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.Remision>();
                var parametro = new MySqlParameter("_VentaId", _VentaId);
                servicios.Execute("spRemisionPorVentaEliminarPorVenta", parametro);
            } catch (System.Exception ex) {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}

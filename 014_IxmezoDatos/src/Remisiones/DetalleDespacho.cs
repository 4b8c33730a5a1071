/*
 * Adds, lists and deletes the detail lines of a despacho through MySQL stored procedures. Agregar
 * passes an entity DetalleDespacho to Insert together with its parameters and returns the integer
 * Insert reports. Consultar and Eliminar both take a despacho id and work with
 * Ixmezo.Clases.DetalleDespacho rows. No state is kept between calls, and every failure is
 * rethrown as BaseDatosException with the original message.
 */
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Remisiones {
    public class DetalleDespacho {
        #region Singleton

        private DetalleDespacho() {}

        public static DetalleDespacho Get() {
            return (Singleton<DetalleDespacho>.Instancia);
        }

        #endregion Singleton

        /// <summary>
        /// The entity object goes to Insert along with the four parameters read from it; the int
        /// Insert returns is handed back unchanged.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.DetalleDespacho _DetalleDespacho) {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.DetalleDespacho>();
                var parametro1 = new MySqlParameter("_DespachoId", _DetalleDespacho.DespachoId);
                var parametro2 = new MySqlParameter("_ProductoId", _DetalleDespacho.DocumentoId);
                var parametro3 = new MySqlParameter("_UnidadMedidaId", _DetalleDespacho.ComprobanteId);
                var parametro4 = new MySqlParameter("_UnidadMedidaId", _DetalleDespacho.ReciboCobro);
                return (servicios.Insert("spDetalleDespachoAgregar", _DetalleDespacho, parametro1, parametro2, parametro3, parametro4));
            } catch (System.Exception ex) {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The list is typed as Ixmezo.Clases.DetalleDespacho, a different class from the Entidades
        /// type that Agregar writes.
        /// </summary>
        public List<Ixmezo.Clases.DetalleDespacho> Consultar(int _DespachoId) {
            try {
                var servicios = new Servicios<Ixmezo.Clases.DetalleDespacho>();
                var parametro = new MySqlParameter("_DespachoId", _DespachoId);
                return (servicios.Select("spDetalleDespachoConsultar", parametro));
            } catch (System.Exception ex) {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Takes the same despacho id that Consultar filters on, rather than the id of a single
        /// line.
        /// </summary>
        public void Eliminar(int _DespachoId) {
            try {
                var servicios = new Servicios<Ixmezo.Clases.DetalleDespacho>();
                var parametro1 = new MySqlParameter("_DespachoId", _DespachoId);
                servicios.Execute("spDetalleDespachoEliminar", parametro1);
            } catch (System.Exception ex) {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}

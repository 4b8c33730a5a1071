/*
 * Handles the detail lines of a remision through MySQL stored procedures: adding a line, listing
 * lines by remision or by detalle de venta, reading a remitted quantity, deleting by remision, and
 * relinking a line to a detalle de venta. Most methods call Insert, Select or Execute on a
 * Servicios object. ConsultarCantidadRemitidas instead reads one decimal through
 * BaseDatos.Get().ExecuteScalarDecimal. Nothing is stored between calls, and every method rethrows
 * failures as BaseDatosException with only the original message.
 */
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Remisiones {
    public class DetalleRemision {
        #region Singleton

        private DetalleRemision() {}

        public static DetalleRemision Get() {
            return (Singleton<DetalleRemision>.Instancia);
        }

        #endregion Singleton

        /// <summary>
        /// Seven parameters carry the line's remision, product, unit, quantity and packing counts
        /// (NumeroBultos, UnidadesBulto, UnidadesAdicionalesBulto). They are passed to Insert
        /// together with the entity, and Insert's int result is returned.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.DetalleRemision _DetalleRemision) {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.DetalleRemision>();
                var parametro1 = new MySqlParameter("_RemisionId", _DetalleRemision.RemisionId);
                var parametro2 = new MySqlParameter("_ProductoId", _DetalleRemision.ProductoId);
                var parametro3 = new MySqlParameter("_UnidadMedidaId", _DetalleRemision.UnidadMedidaId);
                var parametro4 = new MySqlParameter("_Cantidad", _DetalleRemision.Cantidad);
                var parametro5 = new MySqlParameter("_NumeroBultos", _DetalleRemision.NumeroBultos);
                var parametro6 = new MySqlParameter("_UnidadesBulto", _DetalleRemision.UnidadesBulto);
                var parametro7 = new MySqlParameter("_UnidadesAdicionalesBulto", _DetalleRemision.UnidadesAdicionalesBulto);
                return (servicios.Insert("spDetalleRemisionAgregar", _DetalleRemision, parametro1, parametro2, parametro3, parametro4, parametro5, parametro6, parametro7));
            } catch (System.Exception ex) {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Results are Ixmezo.Clases.DetalleRemision objects, a different class from the Entidades
        /// type that Agregar accepts.
        /// </summary>
        public List<Ixmezo.Clases.DetalleRemision> Consultar(int _RemisionId) {
            try {
                var servicios = new Servicios<Ixmezo.Clases.DetalleRemision>();
                var parametro = new MySqlParameter("_RemisionId", _RemisionId);
                return (servicios.Select("spDetalleRemisionConsultar", parametro));
            } catch (System.Exception ex) {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Lists the remision lines tied to one detalle de venta, read through a separate procedure
        /// from Consultar.
        /// </summary>
        public List<Ixmezo.Clases.DetalleRemision> ConsultarPorDetalleVenta(int _DetalleVentaId) {
            try {
                var servicios = new Servicios<Ixmezo.Clases.DetalleRemision>();
                var parametro = new MySqlParameter("_RemisionId", _DetalleVentaId);
                return (servicios.Select("spDetalleRemisionConsultarPorDetalleVenta", parametro));
            } catch (System.Exception ex) {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Needs both a remision id and a product id; the decimal from the scalar call is returned
        /// unchanged.
        /// </summary>
        public decimal ConsultarCantidadRemitidas(int _RemisionId, int _ProductoId) {
            try {
                var servicios = new Servicios<Ixmezo.Clases.DetalleVenta>();
                var parametro1 = new MySqlParameter("_RemisionId", _RemisionId);
                var parametro2 = new MySqlParameter("_ProductoId", _ProductoId);
                return (BaseDatos.Get().ExecuteScalarDecimal("spDetalleRemisionConsultarCantidadRemitidas", parametro1, parametro2));
            } catch (System.Exception ex) {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes by remision id rather than by a single line id, in contrast with
        /// ModificarDetalleVenta.
        /// </summary>
        public void Eliminar(int _RemisionId) {
            try {
                var servicios = new Servicios<Ixmezo.Clases.DetalleRemision>();
                var parametro1 = new MySqlParameter("_RemisionId", _RemisionId);
                servicios.Execute("spDetalleRemisionEliminar", parametro1);
            } catch (System.Exception ex) {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Targets one existing line by its own id and points it at the given detalle de venta;
        /// nothing is returned.
        /// </summary>
        public void ModificarDetalleVenta(int _DetalleRemisionId, int _DetalleVentaId) {
            try {
                var servicios = new Servicios<Ixmezo.Clases.DetalleRemision>();
                var parametro1 = new MySqlParameter("_DetalleRemisionId", _DetalleRemisionId);
                var parametro2 = new MySqlParameter("_DetalleVentaId", _DetalleVentaId);
                servicios.Execute("spDetalleRemisionModificarDetalleVenta", parametro1, parametro2);
            } catch (System.Exception ex) {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}

/*
 * Writes and reads the line items of a remisión through MySQL stored procedures. Agregar adds
 * items one at a time from Entidades.DetalleRemision objects, while Consultar reads them back per
 * remisión as Clases.DetalleRemision, a different type. ConsultarCantidadRemitidas asks for a
 * decimal for one product within one remisión, and Eliminar works from the remisión id. Every
 * method wraps failures in a BaseDatosException that keeps only the original message, and the
 * class has no fields, so the shared instance from Get holds no state.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Async.Remisiones
{
    public class DetalleRemision
    {
        /// <summary>
        /// Private, so code outside the class cannot call new; callers use Get.
        /// </summary>
        private DetalleRemision()
        {
        }

        public static DetalleRemision Get()
        {
            return Singleton<DetalleRemision>.Instancia;
        }

        #region Remisiones

        /// <summary>
        /// Agrega un item al detalle de la remisión
        /// </summary>
        /// <param name="_DetalleRemision">Item del detalle de la remisión a guardar</param>
        /// <returns>Id del item guardado</returns>
        public int Agregar(Entidades.DetalleRemision _DetalleRemision)
        {
            try
            {
                Servicios<Entidades.DetalleRemision> servicios = new Servicios<Entidades.DetalleRemision>();
                // Each string name must match a parameter of spDetalleRemisionAgregar, so renaming
                // one here requires the same change in that procedure.
                MySqlParameter pRemisionId = new MySqlParameter("_RemisionId", _DetalleRemision.RemisionId);
                MySqlParameter pProductoId = new MySqlParameter("_ProductoId", _DetalleRemision.ProductoId);
                MySqlParameter pUnidadMedidaId = new MySqlParameter("_UnidadMedidaId", _DetalleRemision.UnidadMedidaId);
                MySqlParameter pCantidad = new MySqlParameter("_Cantidad", _DetalleRemision.Cantidad);
                MySqlParameter pNumeroBultos = new MySqlParameter("_NumeroBultos", _DetalleRemision.NumeroBultos);
                MySqlParameter pUnidadesBulto = new MySqlParameter("_UnidadesBulto", _DetalleRemision.UnidadesBulto);
                MySqlParameter pUnidadesAdicionalesBulto = new MySqlParameter("_UnidadesAdicionalesBulto", _DetalleRemision.UnidadesAdicionalesBulto);

                // The entity goes to Insert together with the seven parameters, and the int that
                // Insert yields is returned unchanged.
                return servicios.Insert("spDetalleRemisionAgregar", _DetalleRemision, pRemisionId, pProductoId, pUnidadMedidaId, pCantidad, pNumeroBultos, pUnidadesBulto, pUnidadesAdicionalesBulto);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Consulta los items del detalle de la remisión.
        /// </summary>
        /// <param name="_RemisionId">Id de la remisión para la que se consulta el detalle.</param>
        /// <returns>Detalle de la remisión.</returns>
        public List<Clases.DetalleRemision> Consultar(int _RemisionId)
        {
            try
            {
                Servicios<Clases.DetalleRemision> servicios = new Servicios<Clases.DetalleRemision>();
                MySqlParameter pRemisionId = new MySqlParameter("_RemisionId", _RemisionId);

                return servicios.Select("spDetalleRemisionConsultar", pRemisionId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Reads a single decimal for one product within one remisión by going straight to
        /// BaseDatos.ExecuteScalarDecimal instead of through Servicios. For example, remisión 12
        /// and product 5 send _RemisionId=12 and _ProductoId=5, and the method returns the scalar
        /// the procedure produces.
        /// </summary>
        public decimal ConsultarCantidadRemitidas(int _RemisionId, int _ProductoId)
        {
            try
            {
                Servicios<Clases.DetalleVenta> servicios = new Servicios<Clases.DetalleVenta>();
                MySqlParameter pVentaId = new MySqlParameter("_RemisionId", _RemisionId);
                MySqlParameter pProductoId = new MySqlParameter("_ProductoId", _ProductoId);

                return BaseDatos.Get().ExecuteScalarDecimal("spDetalleRemisionConsultarCantidadRemitidas", pVentaId, pProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Elimina un detalle de la remisión.
        /// </summary>
        /// <param name="_RemisionId">Id de la remisión de la que se eliminará el detalle.</param>
        public void Eliminar(int _RemisionId)
        {
            try
            {
                Servicios<Clases.DetalleRemision> servicios = new Servicios<Clases.DetalleRemision>();
                // Only the remisión id is sent, so no single item can be named here. Which rows
                // are removed is decided by spDetalleRemisionEliminar from that id.
                MySqlParameter pRemisionId = new MySqlParameter("_RemisionId", _RemisionId);

                servicios.Execute("spDetalleRemisionEliminar", pRemisionId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
    }
}

/*
 * Maintains the links between purchase detail lines and product transformations through stored
 * procedures. Every method builds named MySqlParameters and hands them with a procedure name to a
 * new Servicios instance, which executes the procedure or returns its rows as a list. Types are
 * written fully qualified because both Ixmezo.Entidades and Ixmezo.Clases are imported. Writes use
 * the Entidades link type, while the two queries map rows to Clases types. Any failure becomes a
 * BaseDatosException holding only the message.
 */
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using System;

namespace Ixmezo.Datos.Compras
{
    public class DetalleCompraPorTransformacionProducto
    {
        /// <summary>
        /// Private, so the only way to an instance is Get.
        /// </summary>
        private DetalleCompraPorTransformacionProducto() { }
        public static DetalleCompraPorTransformacionProducto Get()
        {
            return Singleton<DetalleCompraPorTransformacionProducto>.Instancia;
        }

        /// <summary>
        /// Removes all links of one transformation. The id is not checked here.
        /// </summary>
        public void EliminarPorTransformacionProducto(int _TransformacionProductoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleCompra_TransformacionProducto> servicio = new Servicios<Ixmezo.Entidades.DetalleCompra_TransformacionProducto>();

                MySqlParameter _TransformacionProductoId2 = new MySqlParameter("_TransformacionProductoId", _TransformacionProductoId);

                servicio.Execute("spDetalleCompraPorTransformacionEliminarPorTransformacionProducto", _TransformacionProductoId2);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Same deletion keyed by purchase detail id, through its own procedure.
        /// </summary>
        public void EliminarPorDetalleCompra(int _DetalleCompraId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleCompra_TransformacionProducto> servicio = new Servicios<Ixmezo.Entidades.DetalleCompra_TransformacionProducto>();

                MySqlParameter _DetalleCompraId2 = new MySqlParameter("_DetalleCompraId", _DetalleCompraId);

                servicio.Execute("spDetalleCompraPorTransformacionProductoEliminarPorDetalleCompra", _DetalleCompraId2);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Deletes through a separate single-argument procedure using the id passed in.
        /// </summary>
        public void Eliminar(int _DetalleCompra_TransformacionProductoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleCompra_TransformacionProducto> servicio = new Servicios<Ixmezo.Entidades.DetalleCompra_TransformacionProducto>();

                MySqlParameter _DetalleCompra_TransformacionProductoId2 = new MySqlParameter("_DetalleCompraId", _DetalleCompra_TransformacionProductoId);

                servicio.Execute("spDetalleCompraPorTransformacionProductoEliminar", _DetalleCompra_TransformacionProductoId2);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Rows map to Ixmezo.Clases.DetalleCompraPorTransformacionProducto. The name is written
        /// out in full because the bare name would resolve to this data class itself.
        /// </summary>
        public List<Ixmezo.Clases.DetalleCompraPorTransformacionProducto> ConsultarPorTransformacionProducto(int _TransformacionProductoId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleCompraPorTransformacionProducto> servicio = new Servicios<Ixmezo.Clases.DetalleCompraPorTransformacionProducto>();

                MySqlParameter _TransformacionProductoId2 = new MySqlParameter("_TransformacionProductoId", _TransformacionProductoId);

                return servicio.Select("spDetalleCompraPorTransformacionConsultarPorTransformacion", _TransformacionProductoId2);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Reverse lookup from one purchase detail. Rows map to the Clases link type, not the
        /// Entidades one used for writes.
        /// </summary>
        public List<Ixmezo.Clases.DetalleCompra_TransformacionProducto> ConsultarPorDetalleCompra(int _DetalleCompraId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleCompra_TransformacionProducto> servicio = new Servicios<Ixmezo.Clases.DetalleCompra_TransformacionProducto>();

                MySqlParameter _DetalleCompraId2 = new MySqlParameter("_DetalleCompraId", _DetalleCompraId);

                return servicio.Select("spDetalleCompraPorTransformacionConsultarPorDetalleCompra", _DetalleCompraId2);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Adds one link, with the purchase detail id first and the transformation id second.
        /// </summary>
        public void Agregar(int _DetalleCompraId, int _TransformacionProductoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleCompra_TransformacionProducto> servicio = new Servicios<Ixmezo.Entidades.DetalleCompra_TransformacionProducto>();
                MySqlParameter _DetalleCompraId2 = new MySqlParameter("_DetalleCompraId", _DetalleCompraId);
                MySqlParameter _TransformacionProductoId2 = new MySqlParameter("_TransformacionProductoId", _TransformacionProductoId);

                servicio.Execute("spDetalleCompraPorTransformacionProductoAgregar", _DetalleCompraId2, _TransformacionProductoId2);
            }
            catch (Exception e)
            {
                // Rethrowing with just e.Message drops the inner exception, so callers see only
                // the text.
                throw new BaseDatosException(e.Message);
            }
        }
    }
}

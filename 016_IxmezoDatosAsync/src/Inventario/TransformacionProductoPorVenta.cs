/*
 * Links product transformation documents to sales through stored procedures. The two lookups go in
 * opposite directions: sale to transformations and transformation to sales. Agregar writes one
 * link, and the two delete methods remove links by either side. Each call builds its own Servicios
 * instance and named parameters and shares nothing with other calls. Every error is rethrown as a
 * BaseDatosException with the original message only.
 */
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Inventario
{
    public class TransformacionProductoPorVenta
    {
        /// <summary>
        /// Private; instances come only from Get.
        /// </summary>
        private TransformacionProductoPorVenta()
        {

        }

        public static TransformacionProductoPorVenta Get()
        {
            // Returns the instance held by Singleton<TransformacionProductoPorVenta>.Instancia.
            return Singleton<TransformacionProductoPorVenta>.Instancia;
        }

        /// <summary>
        /// Given a sale id, returns the transformations tied to it as TransformacionProducto rows.
        /// </summary>
        public List<TransformacionProducto> ConsultarPorVenta(int _VentaId)
        {
            try
            {
                Servicios<TransformacionProducto> Datos = new Servicios<TransformacionProducto>();

                var Prm1 = new MySqlParameter("_VentaId", _VentaId);

                return Datos.Select("spTransformacionProductoPorVentaConsultarPorVenta", new[] { Prm1 });

            }
            catch (System.Exception Ex)
            {
                // Only the message survives the rethrow; the original exception object is not
                // attached.
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Given a transformation id, returns the linked sales as Venta rows. The id is sent under
        /// the name _TransformacionId.
        /// </summary>
        public List<Venta> ConsultarPorTransformacion(int _TransformacionId)
        {
            try
            {
                Servicios<Venta> Datos = new Servicios<Venta>();

                var Prm1 = new MySqlParameter("_TransformacionId", _TransformacionId);

                return Datos.Select("spTransformacionProductoPorVentaConsultarPorTransformacion", new[] { Prm1 });

            }
            catch (System.Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        public void Agregar(int _TransformacionProductoId, int _VentaId)
        {
            try
            {
                Servicios<Venta> Datos = new Servicios<Venta>();

                var Prm1 = new MySqlParameter("_TransformacionProductoId", _TransformacionProductoId);
                // Agregar(3, 40) sends _TransformacionProductoId = 3 and _VentaId = 40. The order
                // of the array matches the declarations above.
                var Prm2 = new MySqlParameter("_VentaId", _VentaId);

                Datos.Execute("spTransformacionProductoPorVentaAgregar", new[] { Prm1, Prm2 });

            }
            catch (System.Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Deletes the links of one sale by its id.
        /// </summary>
        public void EliminarPorVenta(int _VentaId)
        {
            try
            {
                Servicios<TransformacionProducto_Venta> Datos = new Servicios<TransformacionProducto_Venta>();

                var Prm1 = new MySqlParameter("_VentaId", _VentaId);

                Datos.Execute("spTransformacionProductoPorVentaEliminarPorVenta", new[] { Prm1 });

            }
            catch (System.Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Deletes links by transformation id through
        /// spTransformacionProductoPorVentaEliminarPorTransformacion.
        /// </summary>
        public void EliminarPorTransformacionProducto(int _TransformacionProductoId)
        {
            try
            {
                Servicios<TransformacionProducto_Venta> Datos = new Servicios<TransformacionProducto_Venta>();

                var Prm1 = new MySqlParameter("_TransformacionProductoId", _TransformacionProductoId);

                Datos.Execute("spTransformacionProductoPorVentaEliminarPorTransformacion", new[] { Prm1 });

            }
            catch (System.Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}

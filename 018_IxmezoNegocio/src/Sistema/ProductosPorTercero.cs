/*
 * Manages links between products and third parties: lookups by product or third party, insertion
 * and deletion. Each write opens a transaction through BaseDatos, calls the data-layer
 * ProductosPorTercero, and passes the flag returned by IniciarTransaccion back to
 * ConfirmarTransaccion. The identification-based Agregar resolves the third party first and then
 * calls the id-based overload, so two transaction pairs are nested. Every error leaves as a
 * NegocioException carrying only the message.
 */
using Ixmezo.Entidades;
using Ixmezo.Utilitarios;
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class ProductosPorTercero
    {
        #region Constructores y destructores

        /// <summary>
        /// Private, so outside code goes through Get.
        /// </summary>
        private ProductosPorTercero() { }

        public static ProductosPorTercero Get() { return Singleton<ProductosPorTercero>.Instancia; }

        #endregion



        #region Metodos

        #region Consultar

        public List<Ixmezo.Clases.Producto_Tercero> ConsultarPorProducto(int productoId)
        {
            try { return Datos.Sistema.ProductosPorTercero.Get().ConsultarPorProducto(productoId); }

            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// The establecimientoId argument is passed through unchanged as the data layer's
        /// ConsultarPorTercero key.
        /// </summary>
        public List<Ixmezo.Clases.Producto_Tercero> ConsultarPorTercero(int establecimientoId)
        {
            try { return Datos.Sistema.ProductosPorTercero.Get().ConsultarPorTercero(establecimientoId); }

            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        #endregion


        #region Agregar

        /// <summary>
        /// Resolves the third party by identification through the business-layer Terceros, using
        /// the first match. It throws "Tercero no existe" with the identification when nothing is
        /// found. The outer transaction is already open at that point, and ConfirmarTransaccion is
        /// reached only on success.
        /// </summary>
        public void Agregar(int productoId, string identificacion, string codigo)
        {
            try
            {
                bool transaccionLocal = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                List<Ixmezo.Entidades.Tercero> tercero = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarPorIdentificacion(identificacion);

                if (tercero.Count == 0)
                {
                    throw new Exception("Tercero no existe: " + identificacion);
                }

                // Calls the id-based overload, which opens and confirms its own transaction inside
                // this one.
                Agregar(productoId, tercero[0].TerceroId, codigo);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccionLocal);
            }

            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Builds a Producto_Tercero with product, third party and code, and stores it inside a
        /// transaction. No duplicate check is made here.
        /// </summary>
        public void Agregar(int productoId, int terceroId, string codigo)
        {
            try
            {
                bool transaccionLocal = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                Ixmezo.Entidades.Producto_Tercero producto_Proveedor = new Ixmezo.Entidades.Producto_Tercero();
                producto_Proveedor.ProductoId = productoId;
                producto_Proveedor.TerceroId = terceroId;
                producto_Proveedor.Codigo = codigo;
              
                Ixmezo.Datos.Sistema.ProductosPorTercero.Get().Agregar(producto_Proveedor);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccionLocal);
            }

            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        #endregion


        #region Eliminar

        /// <summary>
        /// Deletes one link by its own id inside a transaction.
        /// </summary>
        public void Eliminar(int producto_TerceroId)
        {
            try
            {
                bool transaccionLocal = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                Ixmezo.Datos.Sistema.ProductosPorTercero.Get().Eliminar(producto_TerceroId);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccionLocal);
            }

            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Deletes every link for the product inside a single transaction.
        /// </summary>
        public void EliminarPorProducto(int productoId)
        {
            try
            {
                bool transaccionLocal = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();

                Ixmezo.Datos.Sistema.ProductosPorTercero.Get().EliminarPorProducto(productoId);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccionLocal);
            }

            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        #endregion


        #endregion
    }
}

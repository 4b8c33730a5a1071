namespace Ixmezo.Negocio.Sistema
{
    using System;
    using System.Collections.Generic;

    using Ixmezo.Clases;
    using Ixmezo.Datos.Sistema;
    using Ixmezo.Entidades;
    using Ixmezo.Utilitarios;

    /// <summary>
    /// Lists the components of a product kit for the given product id, ordered by code or by name.
    /// </summary>
    public class ProductosKit
    {
        ProductosKit() { }
        public static ProductosKit Get() { return Singleton<ProductosKit>.Instancia; }

        /// <summary>
        /// Ordered by code. Errors are rethrown as NegocioException with only the message.
        /// </summary>
        public List<Ixmezo.Clases.ProductoKit> ConsultarOrdenCodigo(int productoId)
        {
            try
            {
                return Ixmezo.Datos.Sistema.ProductosKit.Get().ConsultarOrdenCodigo(productoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Ordered by name. Errors are rethrown the same way.
        /// </summary>
        public List<Ixmezo.Clases.ProductoKit> ConsultarOrdenNombre(int productoId)
        {
            try
            {
                return Ixmezo.Datos.Sistema.ProductosKit.Get().ConsultarOrdenNombre(productoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

    }
}

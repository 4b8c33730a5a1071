/*
 * Reads and saves the kit components of a product. The two queries forward a product id to
 * Datos.Sistema.ProductosKit for lists ordered by code or by name. Guardar writes to two data
 * classes, Productos and ProductosKit, between one IniciarTransaccion and its
 * ConfirmarTransaccion.
 */
namespace Ixmezo.Negocio.Sistema
{
    using System;
    using System.Collections.Generic;

    using Ixmezo.Clases;
    using Ixmezo.Datos.Sistema;
    using Ixmezo.Entidades;
    using Ixmezo.Utilitarios;

    public class ProductosKit
    {
        ProductosKit() { }
        public static ProductosKit Get() { return Singleton<ProductosKit>.Instancia; }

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

        /// <summary>
        /// Saves a product's kit in one transaction: its group, inventory type and kit flag, and its components,
        /// which replace those it had, numbered in the order given.
        /// </summary>
        public void Guardar(int productoId, int grupoProductoId, string tipoInventario, string kit, List<Ixmezo.Clases.ProductoKit> componentes)
        {
            try
            {
                // This overload takes a transaction constant and a permission constant, and its
                // bool result is what ConfirmarTransaccion receives at the end.
                bool iniciado = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Ixmezo.Entorno.Constantes.TRANSACCIONES.PRODUCTOS_MODIFICAR, Ixmezo.Entorno.Constantes.PERMISOS.PRODUCTOS_AGREGAR);
                Ixmezo.Datos.Sistema.Productos.Get().ModificarTipos(productoId, grupoProductoId, tipoInventario, kit);
                // The delete must come before the loop, because it is what turns the inserts into
                // a replacement. An empty list leaves the product with no components.
                Ixmezo.Datos.Sistema.ProductosKit.Get().Eliminar(productoId);
                int indice = 0;
                foreach (Ixmezo.Clases.ProductoKit componente in componentes)
                {
                    // The caller's objects are changed in place. Each gets the product id and an
                    // Indice taken from its list position, so three components get 0, 1 and 2.
                    componente.ProductoId = productoId;
                    componente.Indice = indice++;
                    Ixmezo.Datos.Sistema.ProductosKit.Get().Agregar(componente);
                }
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciado);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}

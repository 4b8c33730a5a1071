/*
 * Business logic for products and services over the data classes: most public methods forward one
 * call to Ixmezo.Datos.Async.Sistema.Productos or Ixmezo.Datos.Sistema.Productos and rethrow any
 * failure as a NegocioException built from its message. Agregar and Modificar check input through
 * Validar, fill the entity through Asignar, then write stock, price, discount and service-price
 * rows. The file import Agregar(DataSet) adds each new row through that same Agregar and then sets
 * its prices via PrecioProducto. ConsultarPreciosPorLineaProductoPorClaseProducto produces the
 * price-grid DataSet that ModificarPrecios saves. Several methods read the current establishment,
 * price warehouse, parameters and fiscal year from Ixmezo.Entorno.Variables.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Ixmezo.Negocio.Sistema
{
    public class Productos
    {
        /// <summary>
        /// How a product is searched: by its code or by its name.
        /// </summary>
        public enum Ordenacion
        {
            Codigo = 1,
            Nombre = 2
        }

        /// <summary>
        /// The private constructor leaves Get, which returns Singleton&lt;Productos&gt;.Instancia,
        /// as the way to reach these methods. The class has no fields, so the instance carries no
        /// state between calls.
        /// </summary>
        private Productos()
        {
        }

        public static Productos Get()
        {
            return Singleton<Productos>.Instancia;
        }

        /// <summary>
        /// Returns the data layer's list as is; Modificar treats an empty list as meaning that no
        /// product has this id and refuses the change.
        /// </summary>
        public List<Ixmezo.Entidades.Producto> Consultar(int productoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().Consultar(productoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The ConsultarCodigo and ConsultarNombre overloads pass their filters through unchanged
        /// and are told apart only by parameter types. ConsultarCodigo(int, string) and
        /// ConsultarCodigo(string, int) therefore reach different data-layer queries, and a call
        /// with the arguments swapped still compiles and runs the other one.
        /// </summary>
        public List<Ixmezo.Clases.Productos> ConsultarCodigo(int _EstablecimientoId, string cadena, int bodegaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarCodigo(_EstablecimientoId, cadena, bodegaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Productos> ConsultarCodigo(string cadena, string genero, int bodegaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarCodigo(cadena, genero, bodegaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The products of a code with their price in a sale list, kept in the warehouse of the
        /// establishment's price lists.
        /// </summary>
        public List<Ixmezo.Clases.Productos> ConsultarCodigo(string cadena, int bodegaId, int listaVentaId)
        {
            try
            {
                // Besides bodegaId, the warehouse in
                // Ixmezo.Entorno.Variables.BodegaPreciosProductos is read at each call and sent as
                // a separate argument just before listaVentaId.
                return Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarCodigo(cadena, bodegaId, Ixmezo.Entorno.Variables.BodegaPreciosProductos.BodegaId, listaVentaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Productos> ConsultarCodigo(int _EstablecimientoId, string cadena)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarCodigo(_EstablecimientoId, cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Productos> ConsultarCodigo(string cadena, int bodegaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarCodigo(cadena, bodegaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Productos> ConsultarCodigo(string cadena)
        {
            try
            {
                // The one-argument code and name searches and both ActivosInactivos searches call
                // the non-async Ixmezo.Datos.Sistema.Productos class, while the other searches
                // here go to Ixmezo.Datos.Async.Sistema.Productos.
                return Ixmezo.Datos.Sistema.Productos.Get().ConsultarCodigo(cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Productos> ConsultarNombre(string cadena)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Productos.Get().ConsultarNombre(cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Productos> ConsultarCodigoActivosInactivos(string cadena)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Productos.Get().ConsultarCodigoActivosInactivos(cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Productos> ConsultarNombreActivosInactivos(string cadena)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Productos.Get().ConsultarNombreActivosInactivos(cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Productos> ConsultarGastoCodigo(string cadena)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarGastoCodigo(cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Productos> ConsultarGastoNombre(string cadena)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarGastoNombre(cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Productos> ConsultarNombre(int _EstablecimientoId, string cadena, int bodegaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarNombre(_EstablecimientoId, cadena, bodegaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Productos> ConsultarNombre(string cadena, string genero, int bodegaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarNombre(cadena, genero, bodegaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Productos> ConsultarNombre(int _EstablecimientoId, string cadena)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarNombre(_EstablecimientoId, cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Productos> ConsultarNombre(string cadena, int bodegaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarNombre(cadena, bodegaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Producto> ConsultarPorCodigoProducto(string _Codigo)
        {
            try
            {
                // Validar and the file import both use this lookup to find products already saved
                // under a code. Validar refuses when any match has another id, while the import
                // takes the first match's id.
                return Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarPorCodigoProducto(_Codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Producto> ConsultarPorNombreProducto(string _Nombre)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarPorNombreProducto(_Nombre);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.StockBodegas> ConsultarStockBodegas(int ProductoId)
        {
            try
            {
                // Its rows are of the same type Modificar takes as stockBodegas, where only
                // StockBodegaId, StockMinimo and StockMaximo of each row are written back.
                return Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarStockBodegas(ProductoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public decimal CostoBodega(int bodegaId, int productoId)
        {
            try
            {
                // The cost comes back as the data layer computes it; nothing here rounds or checks
                // it.
                return Ixmezo.Datos.Async.Sistema.Productos.Get().CostoBodega(bodegaId, productoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public decimal CostoPromedio(int bodegaId, int productoId, System.DateTime fechaMovimiento)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().CostoPromedio(bodegaId, productoId, fechaMovimiento);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public decimal CostoPromedioProducto(int productoId, System.DateTime fechaMovimiento)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().CostoPromedioProducto(productoId, fechaMovimiento);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The Stock overloads differ by whether a warehouse is given and by indice and
        /// operadorIndice, which reach the data layer exactly as passed, with no check of their
        /// values here.
        /// </summary>
        public decimal Stock(int bodegaId, int productoId, System.DateTime fechaMovimiento)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().Stock(bodegaId, productoId, fechaMovimiento);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public decimal Stock(int productoId, System.DateTime fechaMovimiento, int indice, string operadorIndice)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().Stock(productoId, fechaMovimiento, indice, operadorIndice);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public decimal Stock(int bodegaId, int productoId, System.DateTime fechaMovimiento, int indice, string operadorIndice)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().Stock(bodegaId, productoId, fechaMovimiento, indice, operadorIndice);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public decimal StockDisponible(int bodegaId, int productoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().StockDisponible(bodegaId, productoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Productos> ConsultarNombre(string cadena, int bodegaId, int listaVentaId)
        {
            try
            {
                // Same shape as the ConsultarCodigo overload with a sale list: the environment's
                // price warehouse is inserted between bodegaId and listaVentaId.
                return Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarNombre(cadena, bodegaId, Ixmezo.Entorno.Variables.BodegaPreciosProductos.BodegaId, listaVentaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The price of a product in a sale list and warehouse; an empty one when it has none.
        /// </summary>
        public Ixmezo.Entidades.PrecioProducto PrecioProducto(int bodegaId, int listaVentaId, int productoId)
        {
            try
            {
                // The data call takes the product before the sale list, the reverse of this
                // method's own parameter order (bodegaId, listaVentaId, productoId).
                List<Ixmezo.Entidades.PrecioProducto> precios = Ixmezo.Datos.Async.Sistema.PreciosProductos.Get().Consultar(bodegaId, productoId, listaVentaId);
                // When several rows match, only the first is used. The callers below treat a
                // PrecioProductoId of 0, or not above 0, as meaning no saved price.
                return precios.Count > 0 ? precios[0] : new Ixmezo.Entidades.PrecioProducto();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The cost and quantity of the last purchase of a product.
        /// </summary>
        public void Modificar(int productoId, decimal costoUltimaCompra, decimal cantidadUltimaCompra)
        {
            try
            {
                Ixmezo.Datos.Async.Sistema.Productos.Get().Modificar(productoId, costoUltimaCompra, cantidadUltimaCompra);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The products of a class, by code.
        /// </summary>
        public List<Ixmezo.Entidades.Producto> ConsultarPorClaseProducto(int claseProductoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarPorClaseProductoOrdenCodigo(claseProductoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void ModificarClaseProducto(int productoId, int claseProductoId)
        {
            try
            {
                // Like Eliminar and ModificarMigracion, this write goes to the non-async
                // Ixmezo.Datos.Sistema.Productos class and opens no transaction here.
                Ixmezo.Datos.Sistema.Productos.Get().ModificarClaseProducto(productoId, claseProductoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Eliminar(int productoId)
        {
            try
            {
                Ixmezo.Datos.Sistema.Productos.Get().Eliminar(productoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public string CodigoSugerido()
        {
            try
            {
                // Sends the current establishment's id from Ixmezo.Entorno.Variables and returns
                // the data layer's result converted to text with ToString.
                return Ixmezo.Datos.Sistema.Productos.Get().CodigoSugerido(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId).ToString();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The next code of the establishment's numbering, without taking it.
        /// </summary>
        public string CodigoSugeridoSinActualizar()
        {
            try
            {
                // Uses the same establishment argument as CodigoSugerido, but a different data
                // call on the async data class.
                return Ixmezo.Datos.Async.Sistema.Productos.Get().CodigoSugeridoSinActualizar(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId).ToString();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The cost of a product in each warehouse, with its prices there in each sale list and the discounts of each price.
        /// </summary>
        public List<Ixmezo.Clases.CostoBodegas> ConsultarCostosBodegas(int productoId)
        {
            try
            {
                // Builds a three-level tree with one query per node: the warehouse costs, then the
                // prices of each warehouse, then the discounts of each price. With 2 warehouses of
                // 3 prices each, that is 1 + 2 + 6 = 9 data calls. Modificar takes the same tree
                // back as costosBodegas.
                List<Ixmezo.Clases.CostoBodegas> costos = Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarCostosBodegas(productoId);
                foreach (Ixmezo.Clases.CostoBodegas costo in costos)
                {
                    // The price query is keyed by the warehouse of the current cost row and by the
                    // productoId argument, and it replaces whatever PreciosProductos the row came
                    // with.
                    costo.PreciosProductos = Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarPreciosProducto(costo.BodegaId, productoId);
                    foreach (Ixmezo.Clases.PreciosProducto precio in costo.PreciosProductos)
                        precio.DescuentosPrecioProducto = Ixmezo.Datos.Async.Sistema.DescuentosPrecioProducto.Get().Consultar(precio.PrecioProductoId);
                }
                return costos;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.PreciosServicio> ConsultarPreciosServicio(int productoId)
        {
            try
            {
                // The establishment comes from Ixmezo.Entorno.Variables; the rows carry the
                // ListaVentaId and Precio that Modificar reads back from preciosServicio.
                return Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarPreciosServicio(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId, productoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// An empty list of products, to clear a grid.
        /// </summary>
        public List<Ixmezo.Entidades.Producto> ConsultarVaciaPorClase()
        {
            // No data access, so no try block; each call returns a new empty list, never a shared
            // one.
            return new List<Ixmezo.Entidades.Producto>();
        }

        /// <summary>
        /// Sets one column to one value in every product of a line, or of a class when one is given.
        /// </summary>
        public void Modificar(int lineaProductoId, int claseProductoId, string campo, object valor)
        {
            try
            {
                // Convert.ToString formats the value with the current culture and turns null into
                // an empty string, so a decimal 1.5 reaches the data layer as "1.5" or "1,5"
                // depending on the machine's settings.
                Ixmezo.Datos.Sistema.Productos.Get().Modificar(lineaProductoId, claseProductoId, campo, Convert.ToString(valor));
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Adds a product or a service after checking that its class, units, code and name are given and that no other
        /// product has its code; a physical product gets its stock row and a zero price in each warehouse and sale list,
        /// a service a zero price in each sale list of the establishment. Returns its id.
        /// </summary>
        public int Agregar(int claseProductoId, int marcaProductoId, int cuentaContableId, int cuentaContableIngresosId, int cuentaContableEgresosId,
            int conceptoRetencionImpuestoRentaFacturaId, int conceptoRetencionImpuestoRentaLiquidacionId, int unidadMedidaBasicaId, int unidadMedidaId,
            int impuestoValorAgregadoId, int grupoProductoId, string codigo, string codigoAlterno, string nombre, string genero, string uso, string detalle,
            string numeroRegistro, string codigoProveedor, string ubicacion, string seccion, string facturarSinStock, string gestionarStockGlobal,
            string activo, string actualizarAutomaticamentePrecio, string tipoDescuento, string tipoInventario, string kit, decimal costoUltimaCompra,
            decimal unidadesBulto, string permitirFraccionBulto, string permitirFraccionUnidad, string costoPredeterminado, string gestionarSeries,
            decimal montoRecargoCompra, string tipoRecargoCompra, decimal montoRecargoVenta, string tipoRecargoVenta, string actualizarCostoUltimaCompra,
            string normaInen, List<Ixmezo.Entidades.CodigoProducto> codigosProducto)
        {
            try
            {
                // IniciarTransaccion gets the transaction and permission constants and returns a
                // flag that is handed to ConfirmarTransaccion at the end. Each Agregar called by
                // the file import goes through this pair.
                bool iniciado = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Ixmezo.Entorno.Constantes.TRANSACCIONES.PRODUCTOS_AGREGAR, Ixmezo.Entorno.Constantes.PERMISOS.PRODUCTOS_AGREGAR);
                // Validation runs before any write, so a missing field or a code already in use
                // stops the method with nothing inserted.
                Ixmezo.Entidades.Producto producto = Validar(new Ixmezo.Entidades.Producto(), claseProductoId, unidadMedidaBasicaId, unidadMedidaId, codigo, nombre);
                // The clock is read once, so the creation and last-movement stamps of a new
                // product are equal.
                producto.FechaCreacion = DateTime.Get().FechaHora();
                producto.FechaUltimoMovimiento = producto.FechaCreacion;
                Asignar(producto, marcaProductoId, cuentaContableId, cuentaContableIngresosId, cuentaContableEgresosId, conceptoRetencionImpuestoRentaFacturaId,
                    conceptoRetencionImpuestoRentaLiquidacionId, impuestoValorAgregadoId, grupoProductoId, genero, uso, detalle, numeroRegistro, codigoProveedor,
                    ubicacion, seccion, facturarSinStock, gestionarStockGlobal, activo, actualizarAutomaticamentePrecio, tipoDescuento, tipoInventario, kit,
                    costoUltimaCompra, unidadesBulto, permitirFraccionBulto, permitirFraccionUnidad, costoPredeterminado, gestionarSeries, montoRecargoCompra,
                    tipoRecargoCompra, montoRecargoVenta, tipoRecargoVenta, actualizarCostoUltimaCompra);
                // The insert returns the new id, which the follow-up writes for the alternate
                // code, ModificarNormaInen and ModificarTipos need, so those writes cannot move
                // above it.
                int productoId = Ixmezo.Datos.Sistema.Productos.Get().Agregar(producto);
                Ixmezo.Datos.Sistema.Productos.Get().ModificarCodigoAlterno(productoId, codigoAlterno);
                Ixmezo.Datos.Sistema.Productos.Get().ModificarNormaInen(productoId, normaInen);
                Ixmezo.Datos.Sistema.Productos.Get().ModificarTipos(productoId, grupoProductoId, tipoInventario, kit);
                // The sale lists are read once and reused for every warehouse.
                List<Ixmezo.Entidades.ListaVenta> listas = ListasVenta.Get().ConsultarOrdenCodigo();
                // The gender is compared after ToUpper, so "Fisico" and "FISICO" both count as
                // physical. Any other text takes the else branch, and a null genero throws here.
                if (genero.ToUpper().Equals("FISICO"))
                {
                    foreach (Ixmezo.Entidades.Bodega bodega in Bodegas.Get().ConsultarOrdenCodigo())
                    {
                        // Each warehouse gets one stock row and one price row per sale list, left
                        // at their defaults; with 3 warehouses and 4 lists that is 3 stock rows
                        // and 12 price rows.
                        Ixmezo.Datos.Async.Inventario.StockBodegas.Get().Agregar(new Ixmezo.Entidades.StockBodega { BodegaId = bodega.BodegaId, ProductoId = productoId });
                        foreach (Ixmezo.Entidades.ListaVenta lista in listas)
                            Ixmezo.Datos.Async.Sistema.PreciosProductos.Get().Agregar(new Ixmezo.Entidades.PrecioProducto { BodegaId = bodega.BodegaId, ProductoId = productoId, ListaVentaId = lista.ListaVentaId });
                    }
                }
                else
                {
                    // A non-physical product gets no stock rows, only one service price per sale
                    // list in the current establishment; other establishments get none here.
                    foreach (Ixmezo.Entidades.ListaVenta lista in listas)
                        Ixmezo.Datos.Async.Sistema.PreciosServicios.Get().Agregar(new Ixmezo.Entidades.PrecioServicio { EstablecimientoId = Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId, ProductoId = productoId, ListaVentaId = lista.ListaVentaId });
                }
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciado);
                return productoId;
            }
            catch (Exception ex)
            {
                // A NegocioException from Validar is caught here too and rethrown as a new
                // NegocioException with the same message, so the text the user sees is unchanged.
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Modifies a product or a service with the checks of Agregar (its own code excepted), and saves what the screen
        /// changed beside it: a product's minimum and maximum stock per warehouse, its prices per warehouse and sale list
        /// with their discounts (a discount of no quantity is removed); a service's prices in the establishment.
        /// </summary>
        public void Modificar(int productoId, int claseProductoId, int marcaProductoId, int cuentaContableId, int cuentaContableIngresosId,
            int cuentaContableEgresosId, int conceptoRetencionImpuestoRentaFacturaId, int conceptoRetencionImpuestoRentaLiquidacionId,
            int unidadMedidaBasicaId, int unidadMedidaId, int impuestoValorAgregadoId, int grupoProductoId, string codigo, string codigoAlterno,
            string nombre, string genero, string uso, string detalle, string numeroRegistro, string codigoProveedor, string ubicacion, string seccion,
            string facturarSinStock, string gestionarStockGlobal, string activo, string actualizarAutomaticamentePrecio, string tipoDescuento,
            string tipoInventario, string kit, decimal costoUltimaCompra, decimal unidadesBulto, string permitirFraccionBulto,
            string permitirFraccionUnidad, string costoPredeterminado, string gestionarSeries, decimal montoRecargoCompra, string tipoRecargoCompra,
            decimal montoRecargoVenta, string tipoRecargoVenta, string actualizarCostoUltimaCompra, string normaInen,
            List<Ixmezo.Clases.StockBodegas> stockBodegas, List<Ixmezo.Clases.CostoBodegas> costosBodegas,
            List<Ixmezo.Clases.PreciosServicio> preciosServicio, List<Ixmezo.Entidades.CodigoProducto> codigosProducto)
        {
            try
            {
                bool iniciado = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Ixmezo.Entorno.Constantes.TRANSACCIONES.PRODUCTOS_MODIFICAR, Ixmezo.Entorno.Constantes.PERMISOS.PRODUCTOS_AGREGAR);
                // The stored product is loaded first, so Validar can exclude its own id from the
                // duplicate-code check and Asignar can overwrite its fields in place.
                List<Ixmezo.Entidades.Producto> productos = Consultar(productoId);
                // An empty result means no product has this id; the message thrown then passes
                // through the catch below unchanged.
                if (productos.Count == 0)
                    throw new NegocioException("Producto seleccionado no existe.");
                Ixmezo.Entidades.Producto producto = Validar(productos[0], claseProductoId, unidadMedidaBasicaId, unidadMedidaId, codigo, nombre);
                Asignar(producto, marcaProductoId, cuentaContableId, cuentaContableIngresosId, cuentaContableEgresosId, conceptoRetencionImpuestoRentaFacturaId,
                    conceptoRetencionImpuestoRentaLiquidacionId, impuestoValorAgregadoId, grupoProductoId, genero, uso, detalle, numeroRegistro, codigoProveedor,
                    ubicacion, seccion, facturarSinStock, gestionarStockGlobal, activo, actualizarAutomaticamentePrecio, tipoDescuento, tipoInventario, kit,
                    costoUltimaCompra, unidadesBulto, permitirFraccionBulto, permitirFraccionUnidad, costoPredeterminado, gestionarSeries, montoRecargoCompra,
                    tipoRecargoCompra, montoRecargoVenta, tipoRecargoVenta, actualizarCostoUltimaCompra);
                // The whole entity is saved, then the alternate code and ModificarNormaInen follow
                // as separate writes. Unlike in Agregar, ModificarTipos is not called.
                Ixmezo.Datos.Sistema.Productos.Get().Modificar(producto);
                Ixmezo.Datos.Sistema.Productos.Get().ModificarCodigoAlterno(productoId, codigoAlterno);
                Ixmezo.Datos.Sistema.Productos.Get().ModificarNormaInen(productoId, normaInen);
                // A null list counts as empty. Only the minimum and maximum of each row are
                // written, keyed by StockBodegaId, so stock quantities are not touched here.
                foreach (Ixmezo.Clases.StockBodegas stock in stockBodegas ?? new List<Ixmezo.Clases.StockBodegas>())
                    Ixmezo.Datos.Async.Inventario.StockBodegas.Get().ModificarMinimoMaximo(stock.StockBodegaId, stock.StockMinimo, stock.StockMaximo);
                // Walks the warehouse, price and discount tree of ConsultarCostosBodegas; a null
                // list at any level counts as empty, and every price present is saved whether or
                // not it changed.
                foreach (Ixmezo.Clases.CostoBodegas costo in costosBodegas ?? new List<Ixmezo.Clases.CostoBodegas>())
                    foreach (Ixmezo.Clases.PreciosProducto precio in costo.PreciosProductos ?? new List<Ixmezo.Clases.PreciosProducto>())
                    {
                        Ixmezo.Datos.Async.Sistema.PreciosProductos.Get().Modificar(precio);
                        foreach (Ixmezo.Entidades.DescuentoPrecioProducto descuento in precio.DescuentosPrecioProducto ?? new List<Ixmezo.Entidades.DescuentoPrecioProducto>())
                        {
                            // Each discount is tied to its price before saving, so discounts added
                            // on screen without a PrecioProductoId link to the right price.
                            descuento.PrecioProductoId = precio.PrecioProductoId;
                            // A quantity of zero or less means removal: the row is deleted by its
                            // id and the id is reset to 0 on the caller's object. Otherwise, an id
                            // of 0 or less inserts the discount and stores the new id, and a
                            // positive id updates it.
                            if (descuento.Cantidad <= 0)
                            {
                                Ixmezo.Datos.Async.Sistema.DescuentosPrecioProducto.Get().Eliminar(descuento.DescuentoPrecioProductoId);
                                descuento.DescuentoPrecioProductoId = 0;
                            }
                            else if (descuento.DescuentoPrecioProductoId <= 0)
                                descuento.DescuentoPrecioProductoId = Ixmezo.Datos.Async.Sistema.DescuentosPrecioProducto.Get().Agregar(descuento);
                            else
                                Ixmezo.Datos.Async.Sistema.DescuentosPrecioProducto.Get().Modificar(descuento);
                        }
                    }
                // A null list leaves the service prices as they are, but an empty list deletes all
                // of them for the current establishment and adds none back.
                if (preciosServicio != null)
                {
                    // The establishment's prices for this product are replaced as a whole: first
                    // all are deleted, then one insert is made per row with its list and price.
                    Ixmezo.Datos.Async.Sistema.PreciosServicios.Get().Eliminar(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId, productoId);
                    foreach (Ixmezo.Clases.PreciosServicio precio in preciosServicio)
                        Ixmezo.Datos.Async.Sistema.PreciosServicios.Get().Agregar(new Ixmezo.Entidades.PrecioServicio { EstablecimientoId = Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId, ProductoId = productoId, ListaVentaId = precio.ListaVentaId, Precio = precio.Precio });
                }
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciado);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The checks of a product being saved: class, units, code and name given, and a code no other product has.
        /// </summary>
        private Ixmezo.Entidades.Producto Validar(Ixmezo.Entidades.Producto producto, int claseProductoId, int unidadMedidaBasicaId, int unidadMedidaId, string codigo, string nombre)
        {
            // The checks run in this order and the first failure throws, so a form missing both
            // class and name reports only the class.
            if (claseProductoId <= 0)
                throw new NegocioException("Seleccione la clase del producto.");
            if (unidadMedidaBasicaId <= 0 || unidadMedidaId <= 0)
                throw new NegocioException("Seleccione la unidad de medida.");
            if (string.IsNullOrEmpty(codigo))
                throw new NegocioException("Ingrese el código.");
            if (string.IsNullOrEmpty(nombre))
                throw new NegocioException("Ingrese el nombre.");
            // A product counts as a duplicate only when its id differs from producto.ProductoId.
            // In Modificar this excludes the product itself: keeping code A1 on product 7 passes,
            // but if product 9 already holds A1 the change is refused.
            if (ConsultarPorCodigoProducto(codigo).Exists(p => p.ProductoId != producto.ProductoId))
                throw new NegocioException("Ya existe un registro guardado con el código " + codigo + ".");
            // Fields are set only after every check has passed, so a refused call leaves the given
            // entity unchanged.
            producto.ClaseProductoId = claseProductoId;
            producto.UnidadMedidaBasicaId = unidadMedidaBasicaId;
            producto.UnidadMedidaId = unidadMedidaId;
            producto.Codigo = codigo;
            producto.Nombre = nombre;
            return producto;
        }

        /// <summary>
        /// Copies the remaining fields without checks. Agregar and Modificar both call it, so both
        /// write the same set of fields.
        /// </summary>
        private static void Asignar(Ixmezo.Entidades.Producto producto, int marcaProductoId, int cuentaContableId, int cuentaContableIngresosId,
            int cuentaContableEgresosId, int conceptoRetencionImpuestoRentaFacturaId, int conceptoRetencionImpuestoRentaLiquidacionId,
            int impuestoValorAgregadoId, int grupoProductoId, string genero, string uso, string detalle, string numeroRegistro, string codigoProveedor,
            string ubicacion, string seccion, string facturarSinStock, string gestionarStockGlobal, string activo, string actualizarAutomaticamentePrecio,
            string tipoDescuento, string tipoInventario, string kit, decimal costoUltimaCompra, decimal unidadesBulto, string permitirFraccionBulto,
            string permitirFraccionUnidad, string costoPredeterminado, string gestionarSeries, decimal montoRecargoCompra, string tipoRecargoCompra,
            decimal montoRecargoVenta, string tipoRecargoVenta, string actualizarCostoUltimaCompra)
        {
            producto.MarcaProductoId = marcaProductoId;
            producto.CuentaContableId = cuentaContableId;
            producto.CuentaContableIngresosId = cuentaContableIngresosId;
            producto.CuentaContableEgresosId = cuentaContableEgresosId;
            producto.ConceptoRetencionImpuestoRentaFacturaId = conceptoRetencionImpuestoRentaFacturaId;
            producto.ConceptoRetencionImpuestoRentaLiquidacionId = conceptoRetencionImpuestoRentaLiquidacionId;
            producto.ImpuestoValorAgregadoId = impuestoValorAgregadoId;
            producto.GrupoProductoId = grupoProductoId;
            producto.Genero = genero;
            producto.Uso = uso;
            producto.Detalle = detalle;
            producto.NumeroRegistro = numeroRegistro;
            producto.CodigoProveedor = codigoProveedor;
            producto.Ubicacion = ubicacion;
            producto.Seccion = seccion;
            producto.FacturarSinStock = facturarSinStock;
            producto.GestionarStockGlobal = gestionarStockGlobal;
            producto.Activo = activo;
            producto.ActualizarAutomaticamentePrecio = actualizarAutomaticamentePrecio;
            producto.TipoDescuento = tipoDescuento;
            producto.TipoInventario = tipoInventario;
            producto.Kit = kit;
            producto.CostoUltimaCompra = costoUltimaCompra;
            producto.UnidadesBulto = unidadesBulto;
            producto.PermitirFraccionBulto = permitirFraccionBulto;
            producto.PermitirFraccionUnidad = permitirFraccionUnidad;
            producto.CostoPredeterminado = costoPredeterminado;
            producto.GestionarSeries = gestionarSeries;
            producto.MontoRecargoCompra = montoRecargoCompra;
            producto.TipoRecargoCompra = tipoRecargoCompra;
            producto.MontoRecargoVenta = montoRecargoVenta;
            producto.TipoRecargoVenta = tipoRecargoVenta;
            producto.ActualizarCostoUltimaCompra = actualizarCostoUltimaCompra;
        }

        /// <summary>
        /// Like the other non-async writes, this goes straight to Ixmezo.Datos.Sistema.Productos
        /// with both ids as given.
        /// </summary>
        public void ModificarMigracion(int productoId, int migracionId)
        {
            try
            {
                Ixmezo.Datos.Sistema.Productos.Get().ModificarMigracion(productoId, migracionId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The sale prices of the products of a purchase in its warehouse, one row a product with the columns of
        /// ConsultarPreciosPorLineaProductoPorClaseProducto and the quantity, unit cost and price of its line.
        /// </summary>
        public DataSet ConsultarPreciosPorCompra(int orden, int compraId)
        {
            try
            {
                // The DataSet comes from the data layer unchanged, with orden passed through as
                // given.
                return Ixmezo.Datos.Async.Sistema.PreciosProductos.Get().ConsultarPorCompra(orden, compraId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Loads the products of a file, one row each (columns LINEA, clase, codigo, codigoproveedor, descripcion, stock,
        /// costo, precio1 to precio6 in the order of the sale lists, impuesto S/N, FacturarSinStock, UnidadesBulto,
        /// PermitirFraccionUnidad, PermitirFraccionBulto): the line and class are found by name or added, the product is
        /// added with the establishment's defaults and its prices in the warehouse, and its stock and cost are the
        /// warehouse's opening balance of the fiscal year. A code already saved is refused when codes are validated, and
        /// otherwise names the product the row's prices and balance go to.
        /// </summary>
        public void Agregar(DataSet productos, int bodegaId, bool agregarProductos, bool agregarSaldoInicial, bool validarCodigos)
        {
            try
            {
                // The lists are taken in ConsultarOrdenOrden order, which is the order the price
                // columns map to: precio1 goes to the first list, precio2 to the second, and so
                // on.
                List<Ixmezo.Entidades.ListaVenta> listas = ListasVenta.Get().ConsultarOrdenOrden();
                List<Ixmezo.Entidades.UnidadMedida> unidades = UnidadesMedida.Get().ConsultarUnidadesBasicas();
                // The unit named by the Unidad_Medida_Predeterminada parameter fills both unit
                // fields of every new product, or the first basic unit does when none matches.
                // With no basic units at all, unidades[0] throws before any row is read.
                Ixmezo.Entidades.UnidadMedida unidad = unidades.Find(u => u.Nombre == Ixmezo.Entorno.Variables.Parametros.Unidad_Medida_Predeterminada) ?? unidades[0];
                List<Ixmezo.Entidades.ImpuestoValorAgregado> impuestos = ImpuestoValorAgreagado.Get().ConsultarOrdenCodigo();
                // Rows are processed one at a time with no transaction opened here, so a failure
                // at a later row does not undo what earlier rows wrote.
                foreach (DataRow fila in productos.Tables[0].Rows)
                {
                    string codigo = Convert.ToString(fila["codigo"]);
                    List<Ixmezo.Entidades.Producto> existentes = ConsultarPorCodigoProducto(codigo);
                    // With validarCodigos, a code already saved stops the whole import at that
                    // row; without it, the row is bound to the first product found with that code.
                    if (existentes.Count > 0 && validarCodigos)
                        throw new NegocioException("Ya existe un registro guardado con el código " + codigo + ".");
                    int productoId = existentes.Count > 0 ? existentes[0].ProductoId : 0;
                    // A product is added only when its code is new and agregarProductos is set. A
                    // new code with agregarProductos off leaves productoId at 0, so the whole row
                    // is skipped, balance included. Prices are written only for products added
                    // here, never for ones that already existed.
                    if (productoId == 0 && agregarProductos)
                    {
                        // valor reads a column as text and gives an empty string when the column
                        // or the cell is empty. numero turns that text into a decimal with the
                        // invariant culture, so "12.50" is 12.50 on any machine and an empty value
                        // is 0.
                        Func<string, string> valor = c => fila.Table.Columns.Contains(c) ? Convert.ToString(fila[c]) : "";
                        Func<string, decimal> numero = c => string.IsNullOrEmpty(valor(c)) ? 0 : Convert.ToDecimal(valor(c), System.Globalization.CultureInfo.InvariantCulture);
                        // The impuesto column picks the tax: "S" or "s" takes the first tax whose
                        // Porcentaje is above 0, and any other text takes the first whose
                        // Porcentaje is 0 or less. When no such tax exists, the product gets id 0.
                        Ixmezo.Entidades.ImpuestoValorAgregado impuesto = impuestos.Find(i => (i.Porcentaje > 0) == (valor("impuesto").ToUpper() == "S"));
                        // The new product is built from defaults. Its gender is Fisico, so it gets
                        // stock and price rows in every warehouse. The default account from
                        // Parametros fills all three account fields, and the retention concepts
                        // and discount type also come from Parametros. Flags the file leaves blank
                        // become N, the product is saved active, and the file's costo becomes its
                        // last purchase cost.
                        productoId = Agregar(Clase(valor("LINEA"), valor("clase")), 0, Ixmezo.Entorno.Variables.Parametros.Cuenta_Contable_Producto_Predeterminada,
                            Ixmezo.Entorno.Variables.Parametros.Cuenta_Contable_Producto_Predeterminada, Ixmezo.Entorno.Variables.Parametros.Cuenta_Contable_Producto_Predeterminada,
                            Ixmezo.Entorno.Variables.Parametros.Concepto_Retencion_Impuesto_Renta_FacturaId, Ixmezo.Entorno.Variables.Parametros.Concepto_Retencion_Impuesto_Renta_LiquidacionId,
                            unidad.UnidadMedidaId, unidad.UnidadMedidaId, impuesto == null ? 0 : impuesto.ImpuestoValorAgregadoId, 0, codigo, "", valor("descripcion"), "Fisico",
                            "Inventario", "", "", valor("codigoproveedor"), "", "", valor("FacturarSinStock") == "" ? "N" : valor("FacturarSinStock"), "N", "S", "N",
                            Ixmezo.Entorno.Variables.Parametros.Tipo_Descuento_Producto, "Producto_Terminado", "N", numero("costo"), numero("UnidadesBulto"),
                            valor("PermitirFraccionBulto") == "" ? "N" : valor("PermitirFraccionBulto"), valor("PermitirFraccionUnidad") == "" ? "N" : valor("PermitirFraccionUnidad"),
                            "U", "N", 0, "Porcentaje", 0, "Porcentaje", "S", "", null);
                        // Only the first six lists get a price from the file: with 4 lists,
                        // precio5 and precio6 are ignored; with 8 lists, the last two are left as
                        // Agregar created them.
                        for (int i = 0; i < listas.Count && i < 6; i++)
                        {
                            // This finds the price row Agregar just created for this warehouse and
                            // list, when the warehouse is one of those Agregar walked, and
                            // overwrites only its price.
                            Ixmezo.Entidades.PrecioProducto precio = PrecioProducto(bodegaId, listas[i].ListaVentaId, productoId);
                            precio.Precio = numero("precio" + (i + 1));
                            Ixmezo.Datos.Async.Sistema.PreciosProductos.Get().Modificar(precio);
                        }
                    }
                    // The opening balance needs a saved or newly added product, the
                    // agregarSaldoInicial flag and a stock column; the costo column is optional
                    // and counts as 0 when absent.
                    if (productoId > 0 && agregarSaldoInicial && fila.Table.Columns.Contains("stock"))
                    {
                        // Unlike numero, this reads the cells directly with the invariant culture,
                        // so an empty stock or costo cell is not read as 0 here.
                        decimal stock = Convert.ToDecimal(fila["stock"], System.Globalization.CultureInfo.InvariantCulture);
                        decimal costo = fila.Table.Columns.Contains("costo") ? Convert.ToDecimal(fila["costo"], System.Globalization.CultureInfo.InvariantCulture) : 0;
                        // The product's balance for the current fiscal year and this warehouse is
                        // deleted before the insert, so running the same file again replaces the
                        // balance instead of adding a second one. TotalInicial is stock times
                        // cost: 10 units at 2.50 give 25.00.
                        Ixmezo.Datos.Async.Sistema.SaldoBodegas.Get().EliminarPorProducto(Ixmezo.Entorno.Variables.EjercicioContable.EjercicioContableId, bodegaId, productoId);
                        Ixmezo.Datos.Async.Sistema.SaldoBodegas.Get().Agregar(new Ixmezo.Entidades.SaldoBodega { EjercicioContableId = Ixmezo.Entorno.Variables.EjercicioContable.EjercicioContableId, BodegaId = bodegaId, ProductoId = productoId, StockInicial = stock, CostoUnitarioInicial = costo, TotalInicial = stock * costo });
                    }
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The class of that name in the line of that name, each added when there is none.
        /// </summary>
        private static int Clase(string linea, string clase)
        {
            // Looks up the line by name and uses the first one returned. When none is returned, it
            // adds a line with the next suggested line code and gender Fisico.
            List<Ixmezo.Entidades.LineaProducto> lineas = Ixmezo.Datos.Async.Sistema.LineasProducto.Get().ConsultarPorNombre(linea);
            int lineaId = lineas.Count > 0 ? lineas[0].LineaProductoId : LineasProducto.Get().Agregar(LineasProducto.Get().CodigoSugerido(), linea, "Fisico");
            // The class is searched by name within the line found above; when none is returned,
            // one is added there with the next suggested class code.
            List<Ixmezo.Entidades.ClaseProducto> clases = Ixmezo.Datos.Async.Sistema.ClasesProducto.Get().ConsultarPorNombre(lineaId, clase);
            return clases.Count > 0 ? clases[0].ClaseProductoId : ClasesProducto.Get().Agregar(lineaId, ClasesProducto.Get().CodigoSugerido(), clase);
        }

        /// <summary>
        /// The prices of the products of a line and class (0: all) in a warehouse, one row a product with the
        /// columns utilidad, precio and modificado of each sale list. To correct the price records, each list
        /// a product has no price in gets one at 0 first.
        /// </summary>
        public DataSet ConsultarPreciosPorLineaProductoPorClaseProducto(int orden, int bodegaId, int lineaProductoId, int claseProductoId, bool corregir)
        {
            try
            {
                DataSet precios = Ixmezo.Datos.Async.Sistema.PreciosProductos.Get().ConsultarPorLineaProductoPorClaseProducto(orden, bodegaId, lineaProductoId, claseProductoId);
                // With corregir off, this is a single read.
                if (!corregir)
                    return precios;
                // Each product row is checked against every sale list, reading the lists again for
                // each row. A missing price gets a row with only warehouse, list and product set;
                // with 2 products and 3 lists, that is 6 price lookups.
                foreach (DataRow fila in precios.Tables[0].Rows)
                    foreach (Ixmezo.Entidades.ListaVenta lista in ListasVenta.Get().ConsultarOrdenOrden())
                        if (PrecioProducto(bodegaId, lista.ListaVentaId, Convert.ToInt32(fila["ProductoId"])).PrecioProductoId == 0)
                            Ixmezo.Datos.Async.Sistema.PreciosProductos.Get().Agregar(new Ixmezo.Entidades.PrecioProducto { BodegaId = bodegaId, ListaVentaId = lista.ListaVentaId, ProductoId = Convert.ToInt32(fila["ProductoId"]) });
                // The grid is queried again so the rows just added appear in the returned DataSet;
                // the first result is discarded.
                return Ixmezo.Datos.Async.Sistema.PreciosProductos.Get().ConsultarPorLineaProductoPorClaseProducto(orden, bodegaId, lineaProductoId, claseProductoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Saves the prices of the lists whose column modificado + list id is 1 in a row of the table that
        /// ConsultarPreciosPorLineaProductoPorClaseProducto gives: the price of that warehouse, product and list
        /// is changed, or added where there is none.
        /// </summary>
        public void ModificarPrecios(int bodegaId, DataSet precios)
        {
            try
            {
                foreach (DataRow fila in precios.Tables[0].Rows)
                    foreach (DataColumn columna in precios.Tables[0].Columns)
                    {
                        // Only columns named modificado plus a list id with a value of 1 are
                        // saved; any other value, such as 0, skips that list for the row.
                        if (!columna.ColumnName.StartsWith("modificado") || Convert.ToInt32(fila[columna]) != 1)
                            continue;
                        // The list id is the rest of the column name: modificado5 gives "5", which
                        // selects the columns precio5 and utilidad5 and sale list 5.
                        string lista = columna.ColumnName.Substring("modificado".Length);
                        // The keys are set again after the lookup because an empty PrecioProducto,
                        // returned when no price exists, carries none of them.
                        Ixmezo.Entidades.PrecioProducto precio = PrecioProducto(bodegaId, Convert.ToInt32(lista), Convert.ToInt32(fila["ProductoId"]));
                        precio.BodegaId = bodegaId;
                        precio.ListaVentaId = Convert.ToInt32(lista);
                        precio.ProductoId = Convert.ToInt32(fila["ProductoId"]);
                        precio.Precio = Convert.ToDecimal(fila["precio" + lista]);
                        precio.PorcentajeUtilidad = Convert.ToDecimal(fila["utilidad" + lista]);
                        // A saved price (id above 0) is updated; otherwise the same object is
                        // inserted as a new price.
                        if (precio.PrecioProductoId > 0)
                            Ixmezo.Datos.Async.Sistema.PreciosProductos.Get().Modificar(precio);
                        else
                            Ixmezo.Datos.Async.Sistema.PreciosProductos.Get().Agregar(precio);
                    }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    

        /// <summary>
        /// Both Kardex overloads only forward to the async data class, one for a single product and
        /// one for a range of codes given as text; neither returns anything.
        /// </summary>
        public void Kardex(int productoId)
        {
            try
            {
                Ixmezo.Datos.Async.Sistema.Productos.Get().Kardex(productoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Kardex(string codigoDesde, string codigoHasta)
        {
            try
            {
                Ixmezo.Datos.Async.Sistema.Productos.Get().Kardex(codigoDesde, codigoHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}

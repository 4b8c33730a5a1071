/*
 * Business-layer product maintenance: creating a product, editing it together with its codes and
 * price tiers, recording a last purchase's costs, and recalculating code prices from cost or from
 * price. Create and edit check codes and names against stored products, then open a transaction
 * through BaseDatos with a transaction constant and a permission constant. They validate the
 * inputs, write through the data-layer singletons and confirm that same transaction at the end.
 * Every public method catches any exception and rethrows it as a NegocioException carrying only
 * the message. Establishment, window title and tax percentage come from the shared Variables
 * state.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Datos;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio.CS.Sistema
{
    public class Productos
    {
        #region Constructor

        /// <summary>
        /// Private so that callers cannot create their own copy and must go through Get.
        /// </summary>
        private Productos()
        {
        }

        #endregion

        #region Instancia

        /// <summary>
        /// Hands back the shared instance held by Singleton&lt;Productos&gt;; the business and data
        /// classes called below are also reached through their own Get methods.
        /// </summary>
        public static Productos Get()
        {
            return Singleton<Productos>.Instancia;
        }

        #endregion

        /// <summary>
        /// Creates a product and returns its new id. The steps are: warn about duplicate names,
        /// open the transaction, validate, reject a duplicate code, insert the product, and write
        /// the alternate codes with their price tiers. It then seeds zero-valued rows for stock,
        /// cost and prices (physical products) or service prices (everything else). Parameters
        /// named Caja are stored in the Bulto properties, and tipoProductoId is stored as
        /// GrupoProductoId.
        /// </summary>
        public int Agregar(int claseProductoId, int marcaProductoId, int cuentaContableId,
            int cuentaContableIngresosId, int cuentaContableEgresosId,
            int conceptoRetencionImpuestoRentaFacturaId, int conceptoRetencionImpuestoRentaLiquidacionId,
            int unidadMedidaBasicaId, int unidadMedidaId, int impuestoValorAgregadoId, int tipoProductoId,
            string codigo, string nombre, string genero, string uso,
            string detalle, string numeroRegistro, string codigoProveedor, string ubicacion, string seccion,
            string facturarSinStock, string gestionarStockGlobal, string activo, string actualizarAutomaticamentePrecio,
            string tipoDescuento, string tipoInventario, string kit, decimal costoUltimaCompra, decimal unidadesCaja, string permitirFraccionBulto, string permitirFraccionUnidad,
            string costoPredeterminado, string gestionarSeries,
            decimal montoRecargoCompra, string tipoRecargoCompra, decimal montoRecargoVenta, string tipoRecargoVenta,
            string actualizarCostoUltimaCompra,
            decimal costoCaja, decimal costoCajaMasIVA, decimal porcentajeUtilidadCaja, decimal utilidadCaja,
            decimal precioCaja,
            System.Collections.Generic.List<CodigoProducto> _CodigosProducto)
        {
            try
            {
                // The duplicate-name check runs before IniciarTransaccion, so cancelling at the
                // prompt throws before any transaction has been started.
                System.Collections.Generic.List<Producto> productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarPorNombreProducto(nombre);

                if (productos.Count > 0)
                {
                    // Modal Yes/No prompt whose default button is Button2 (No). The DialogResult
                    // is turned into its enum name, so choosing No yields "No" and choosing Yes
                    // carries on.
                    String mensaje = MessageBox.Show("Existen " + productos.Count.ToString() + " productos con el mismo nombre. ¿Desea Continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString();
                    if (mensaje == "No")
                    {
                        // Thrown inside the try, so the catch at the end rewraps it and the caller
                        // receives a NegocioException with this same text.
                        throw new NegocioException("Operación cancelada por el usuario.");
                    }
                }

                // The flag returned here is what ConfirmarTransaccion receives at the end, so
                // every write below sits between these two calls.
                bool iniciarTransaccion = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.PRODUCTOS_AGREGAR, Constantes.PERMISOS.PRODUCTOS_AGREGAR);

                // The checks run in a fixed order and the first failure decides the message. Ids
                // must be positive, so 0 (nothing selected) or a negative value is rejected. The
                // brand, the accounts, the VAT id and tipoProductoId are not checked here and may
                // be zero.
                if (Convert.ToInt32(claseProductoId) <= 0)
                {
                    throw new NegocioException("Seleccione la clase del producto.");
                }

                if (Convert.ToInt32(conceptoRetencionImpuestoRentaFacturaId) <= 0)
                {
                    throw new NegocioException("Seleccione el concepto de retención de impuesto a la renta de factura.");
                }

                if (Convert.ToInt32(conceptoRetencionImpuestoRentaLiquidacionId) <= 0)
                {
                    throw new NegocioException("Seleccione el concepto de retención de impuesto a la renta de liquidación.");
                }

                if (Convert.ToInt32(unidadMedidaBasicaId) <= 0)
                {
                    throw new NegocioException("Seleccione la unidad de medida básica.");
                }

                if (Convert.ToInt32(unidadMedidaId) <= 0)
                {
                    throw new NegocioException("Seleccione la unidad de medida.");
                }

                // String.IsNullOrEmpty lets a whitespace-only value such as " " through, so a code
                // of spaces passes this check.
                if (String.IsNullOrEmpty(codigo))
                {
                    throw new NegocioException("Ingrese el código.");
                }

                if (String.IsNullOrEmpty(nombre))
                {
                    throw new NegocioException("Ingrese el nombre.");
                }

                if (String.IsNullOrEmpty(genero))
                {
                    throw new NegocioException("Seleccione el género del prodcuto.");
                }

                if (String.IsNullOrEmpty(facturarSinStock))
                {
                    throw new NegocioException("Seleccione si factura sin stock o no.");
                }

                if (String.IsNullOrEmpty(gestionarStockGlobal))
                {
                    throw new NegocioException("Seleccione si gestionará stock global o no.");
                }

                if (String.IsNullOrEmpty(activo))
                {
                    throw new NegocioException("Seleccione si el producto está activo o no.");
                }

                if (String.IsNullOrEmpty(actualizarAutomaticamentePrecio))
                {
                    throw new NegocioException("Seleccione si actualiza el precio automaticamente o no.");
                }

                if (String.IsNullOrEmpty(tipoDescuento))
                {
                    throw new NegocioException("Seleccione el tipo de descuento.");
                }

                if (String.IsNullOrEmpty(permitirFraccionBulto))
                {
                    throw new NegocioException("Seleccione si permite fracción por bulto o no.");
                }

                if (String.IsNullOrEmpty(permitirFraccionUnidad))
                {
                    throw new NegocioException("Seleccione si permite fracción por unidad o no.");
                }

                if (String.IsNullOrEmpty(costoPredeterminado))
                {
                    throw new NegocioException("Seleccione el costo predeterminado.");
                }

                if (String.IsNullOrEmpty(gestionarSeries))
                {
                    throw new NegocioException("Seleccione si gestiona series o no.");
                }

                // Units per box must be positive, so 0 or -1 stops the insert. The value is stored
                // as UnidadesBulto and later divides the box cost in
                // ConfigurarValoresPreciosCodigoProducto.
                if (unidadesCaja <= 0)
                {
                    throw new NegocioException("Ingrese las unidades caja.");
                }

                // An exact code match is a hard error, while a matching name above only produces a
                // prompt the user can accept.
                System.Collections.Generic.List<Producto> codigosProducto = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarPorCodigoProducto(codigo);

                if (codigosProducto.Count > 0)
                {
                    throw new NegocioException("Ya existe un registro guardado con ese código.");
                }

                string cod = Ixmezo.Negocio.Sistema.Productos.Get().CodigoSugerido().ToString();


                // A fresh entity built field by field from the parameters. Id properties not set
                // here keep the entity's defaults until the data layer assigns them.
                Producto producto = new Producto();
                producto.ClaseProductoId = claseProductoId;
                producto.CuentaContableId = cuentaContableId;
                producto.CuentaContableIngresosId = cuentaContableIngresosId;
                producto.CuentaContableEgresosId = cuentaContableEgresosId;
                producto.ConceptoRetencionImpuestoRentaFacturaId = conceptoRetencionImpuestoRentaFacturaId;
                producto.ConceptoRetencionImpuestoRentaLiquidacionId = conceptoRetencionImpuestoRentaLiquidacionId;
                producto.UnidadMedidaBasicaId = unidadMedidaBasicaId;
                producto.UnidadMedidaId = unidadMedidaId;
                producto.ImpuestoValorAgregadoId = impuestoValorAgregadoId;
                producto.MarcaProductoId = marcaProductoId;

                producto.Codigo = codigo;
                producto.Nombre = nombre;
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
                producto.CostoUltimaCompra = costoUltimaCompra;
                producto.UnidadesBulto = unidadesCaja;
                producto.PermitirFraccionBulto = permitirFraccionBulto;
                producto.PermitirFraccionUnidad = permitirFraccionUnidad;
                producto.CostoPredeterminado = costoPredeterminado;
                producto.GestionarSeries = gestionarSeries;
                // Both the creation stamp and the last-movement stamp come from the business-layer
                // clock at insert time.
                producto.FechaCreacion = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora();
                producto.FechaUltimoMovimiento = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora();

                // Recargos
                producto.MontoRecargoCompra = montoRecargoCompra;
                producto.TipoRecargoCompra = tipoRecargoCompra;

                producto.MontoRecargoVenta = montoRecargoVenta;
                producto.TipoRecargoVenta = tipoRecargoVenta;

                producto.ActualizarCostoUltimaCompra = actualizarCostoUltimaCompra;

                producto.CostoBulto = costoCaja;
                producto.CostoBultoMasIVA = costoCajaMasIVA;
                producto.PorcentajeUtilidadBulto = porcentajeUtilidadCaja;
                producto.UtilidadBulto = utilidadCaja;
                producto.PrecioBulto = precioCaja;

                producto.Kit = kit;
                producto.GrupoProductoId = tipoProductoId;
                producto.TipoInventario = tipoInventario;

                // The id returned by the insert keys every later write: the extra updates, the
                // codes, and the stock, cost and price rows.
                int productoId = Datos.Sistema.Productos.Get().Agregar(producto);

                // The box cost, cost plus VAT, profit percentage, profit and price are written
                // again through a dedicated overload, and ModificarTipos writes group, inventory
                // type and kit. These values therefore reach storage through these calls in
                // addition to the insert.
                Datos.Sistema.Productos.Get().Modificar(productoId, producto.CostoBulto, producto.CostoBultoMasIVA, producto.PorcentajeUtilidadBulto, producto.UtilidadBulto,
                    producto.PrecioBulto);


                Datos.Sistema.Productos.Get().ModificarTipos(productoId, producto.GrupoProductoId, producto.TipoInventario, producto.Kit);


                // Clears any code rows under the new id before the submitted list is processed.
                Datos.CS.Sistema.CodigosProducto.Get().Eliminar(productoId);

                // The submitted code list must contain the main code, compared case-insensitively
                // after trimming, so "abc-1 " matches "ABC-1". Each matching entry takes the
                // product's name. When none matches, the exception comes after the product row was
                // already inserted inside the open transaction.
                bool existeCodigoPrincipal = false;
                foreach (CodigoProducto _CodigoProducto in _CodigosProducto)
                {
                    if (_CodigoProducto.Codigo.ToUpper().Trim().Equals(codigo.ToUpper().Trim()))
                    {
                        existeCodigoPrincipal = true;
                        _CodigoProducto.Nombre = nombre;
                    }
                }

                if (existeCodigoPrincipal == false)
                {
                    throw new NegocioException("Existen diferencias en los códigos de los productos.");
                }

                // Clears the codes again just before the insert loop, so only the submitted list
                // ends up linked to the product.
                Datos.CS.Sistema.CodigosProducto.Get().Eliminar(productoId);
                foreach (CodigoProducto _CodigoProducto in _CodigosProducto)
                {
                    // Each code is looked up across all stored codes, and any existing row aborts
                    // the whole creation with the offending code in the message.
                    System.Collections.Generic.List<CodigoProducto> lstCodigosProducto = Datos.CS.Sistema.CodigosProducto.Get().ConsultarPorCodigo(_CodigoProducto.Codigo);
                    if (lstCodigosProducto.Count > 0)
                    {
                        throw new NegocioException("Ya existe un código de producto guardado con el código " + _CodigoProducto.Codigo + ".");
                    }

                    // The caller's CodigoProducto objects are changed in place: they receive the
                    // product id, then the id returned by the insert, which the price tiers below
                    // need.
                    _CodigoProducto.ProductoId = productoId;
                    _CodigoProducto.CodigoProductoId = Datos.CS.Sistema.CodigosProducto.Get().Agregar(_CodigoProducto);

                    foreach (PrecioCodigoProducto _PrecioCodigoProducto in _CodigoProducto.PrecioCodigoProducto)
                    {
                        // Only tiers with a positive Cantidad are saved. For tiers with quantities
                        // 1, 0 and 6, the tiers for 1 and 6 are inserted and the tier for 0 is
                        // dropped.
                        if (_PrecioCodigoProducto.Cantidad > 0)
                        {
                            _PrecioCodigoProducto.CodigoProductoId = _CodigoProducto.CodigoProductoId;
                            Datos.CS.Sistema.PreciosCodigoProducto.Get().Agregar(_PrecioCodigoProducto);
                        }
                    }
                }

                // The gender is upper-cased before comparing, so "Fisico" or "fisico" takes this
                // branch and any other value takes the service branch.
                if (genero.ToUpper().Equals("FISICO"))
                {
                    System.Collections.Generic.List<Bodega> bodegas = Ixmezo.Negocio.Sistema.Bodegas.Get().ConsultarOrdenCodigo();
                    System.Collections.Generic.List<ListaVenta> listaVenta = Ixmezo.Negocio.Sistema.ListasVenta.Get().ConsultarOrdenCodigo();

                    // Removes any cost, stock and price rows already tied to the id, so the
                    // seeding below starts from nothing for this product.
                    Datos.Async.Sistema.CostosBodega.Get().EliminarPorProducto(productoId);
                    Datos.Async.Sistema.StockBodega.Get().EliminarPorProducto(productoId);
                    Datos.Async.Sistema.PreciosProductos.Get().EliminarPorProducto(productoId);

                    // For each warehouse, one cost row at 0 and one stock row with every quantity
                    // at 0 are added, plus one zero price per sales list. With 3 warehouses and 4
                    // lists this gives 3 cost rows, 3 stock rows, 12 prices and 12 default
                    // discounts.
                    foreach (Bodega bodega in bodegas)
                    {
                        CostoBodega costoBodega = new CostoBodega();
                        costoBodega.BodegaId = bodega.BodegaId;
                        costoBodega.ProductoId = productoId;
                        costoBodega.Costo = 0.00m;
                        Datos.Async.Sistema.CostosBodega.Get().AgregarCosto(costoBodega);
                        StockBodega stockBodega = new StockBodega();
                        stockBodega.BodegaId = bodega.BodegaId;
                        stockBodega.ProductoId = productoId;
                        stockBodega.StockMinimo = 0.00m;
                        stockBodega.StockMaximo = 0.00m;
                        stockBodega.StockActual = 0.00m;
                        stockBodega.StockReservado = 0.00m;
                        stockBodega.StockDisponible = 0.00m;
                        // The stock row is inserted through Inventario.StockBodegas, while the
                        // clean-up above went through Sistema.StockBodega.
                        Datos.Async.Inventario.StockBodegas.Get().Agregar(stockBodega);
                        foreach (ListaVenta lista in listaVenta)
                        {
                            PrecioProducto precioProducto = new PrecioProducto();
                            precioProducto.BodegaId = bodega.BodegaId;
                            precioProducto.ProductoId = productoId;
                            precioProducto.ListaVentaId = lista.ListaVentaId;
                            precioProducto.Precio = 0.00m;

                            int precioProductoId = Datos.Async.Sistema.PreciosProductos.Get().Agregar(precioProducto);

                            // Any discounts under the fresh price id are cleared before the single
                            // default discount (quantity 1, no percentage, no value) is added.
                            Datos.Async.Sistema.DescuentosPrecioProducto.Get().EliminarPorPrecioProducto(precioProductoId);

                            DescuentoPrecioProducto descuentoPrecioProducto = new DescuentoPrecioProducto();
                            descuentoPrecioProducto.PrecioProductoId = precioProductoId;
                            descuentoPrecioProducto.Cantidad = 1;
                            descuentoPrecioProducto.PorcentajeDescuento = 0.00m;
                            descuentoPrecioProducto.ValorDescuento = 0.00m;
                            Datos.Async.Sistema.DescuentosPrecioProducto.Get().Agregar(descuentoPrecioProducto);
                        }
                    }
                }
                else
                {
                    // Services get no stock or cost rows, only one zero price per sales list for
                    // the current establishment in Variables.Establecimiento, each with a default
                    // quantity-1 discount. With 4 lists that is 4 prices and 4 discounts.
                    System.Collections.Generic.List<ListaVenta> listaVenta = Ixmezo.Negocio.Sistema.ListasVenta.Get().ConsultarOrdenCodigo();

                    foreach (ListaVenta lista in listaVenta)
                    {
                        PrecioServicio precioServicio = new PrecioServicio();
                        precioServicio.EstablecimientoId = Variables.Establecimiento.EstablecimientoId;
                        precioServicio.ProductoId = productoId;
                        precioServicio.ListaVentaId = lista.ListaVentaId;
                        precioServicio.Precio = 0.00m;
                        int precioServicioId = Datos.Async.Sistema.PreciosServicios.Get().Agregar(precioServicio);

                        DescuentoPrecioServicio descuentoPrecioServicio = new DescuentoPrecioServicio();
                        descuentoPrecioServicio.PrecioServicioId = precioServicioId;
                        descuentoPrecioServicio.Cantidad = 1;
                        descuentoPrecioServicio.PorcentajeDescuento = 0.00m;
                        descuentoPrecioServicio.ValorDescuento = 0.00m;
                        Datos.Async.Sistema.DescuentosPrecioServicio.Get().Agregar(descuentoPrecioServicio);
                    }
                }

                // Reached only when every step above succeeded; any exception jumps to the catch
                // and skips this confirm.
                BaseDatos.Get().ConfirmarTransaccion(iniciarTransaccion);

                return productoId;

            }
            catch (Exception e)
            {
                // Every exception, including the NegocioException thrown above, becomes a new
                // NegocioException holding only the message, so the original type and stack trace
                // are not passed on.
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Updates an existing product and returns its id. The code is checked for uniqueness and a
        /// name match triggers a prompt. After the transaction opens, inputs are validated and the
        /// stored record is overwritten and saved. The codes and their price tiers are then synced
        /// with the submitted list: stored entries missing from it are deleted, known ids are
        /// updated and unknown ids are inserted. Physical products then get stock limits, prices
        /// and discounts updated; other products have their service prices replaced.
        /// </summary>
        public int Modificar(int productoId,
            int claseProductoId, int marcaProductoId, int cuentaContableId,
            int cuentaContableIngresosId, int cuentaContableEgresosId,
            int conceptoRetencionImpuestoRentaFacturaId, int conceptoRetencionImpuestoRentaLiquidacionId,
            int unidadMedidaBasicaId, int unidadMedidaId, int ImpuestoValorAgregadoId, int tipoProductoId,
            string codigo, string nombre, string genero, string uso,
            string detalle, string numeroRegistro, string codigoProveedor, string ubicacion, string seccion,
            string facturarSinStock, string gestionarStockGlobal, string activo, string actualizarAutomaticamentePrecio,
            string tipoDescuento, string tipoInventario, string kit, decimal costoUltimaCompra, decimal unidadesCaja, string permitirFraccionBulto, string permitirFraccionUnidad,
            string costoPredeterminado, string gestionarSeries,
            decimal montoRecargoCompra, string tipoRecargoCompra, decimal montoRecargoVenta, string tipoRecargoVenta,
            string actualizarCostoUltimaCompra,
            decimal costoCaja, decimal costoCajaMasIVA, decimal porcentajeUtilidadCaja, decimal utilidadCaja, decimal precioCaja,
            System.Collections.Generic.List<Ixmezo.Clases.StockBodegas> stockBodegas,
            System.Collections.Generic.List<Ixmezo.Clases.CostoBodegas> costosBodegas,
            System.Collections.Generic.List<Ixmezo.Clases.PreciosServicio> preciosServicio, System.Collections.Generic.List<CodigoProducto> _CodigoProducto)
        {
            try
            {

                string mensaje = null;
                // More than one stored product with this code is an error. Exactly one is allowed
                // only when it is this product: editing product 7 with a code held by product 7
                // passes, while a code held by product 9 fails.
                System.Collections.Generic.List<Producto> productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarPorCodigoProducto(codigo);

                if (productos.Count > 1)
                {
                    throw new NegocioException("Existen " + productos.Count.ToString() + " productos con el mismo código.");
                }

                if (productos.Count == 1)
                {
                    if (productos[0].ProductoId != productoId)
                    {
                        throw new NegocioException("Ya existe un registro guardado con el código " + codigo);
                    }
                }

                // The prompt appears only for more than one match (Agregar prompts on any match),
                // so a single match, which may be this product under its unchanged name, does not
                // prompt.
                productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarPorNombreProducto(nombre);

                if (productos.Count > 1)
                {
                    String mensajes = MessageBox.Show("Existen " + productos.Count.ToString() + " productos con el mismo nombre. ¿Desea Continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString();
                    if (mensajes == "No")
                    {
                        throw new NegocioException("Operación cancelada por el usuario.");
                    }
                }

                // Uses the modify transaction constant but the same add permission constant that
                // Agregar uses.
                bool iniciarTransaccion = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.PRODUCTOS_MODIFICAR, Constantes.PERMISOS.PRODUCTOS_AGREGAR);

                // Same checks and order as in Agregar, except there is no units-per-box check
                // here.
                if (Convert.ToInt32(claseProductoId) <= 0)
                {
                    throw new NegocioException("Seleccione la clase del producto.");
                }

                if (Convert.ToInt32(conceptoRetencionImpuestoRentaFacturaId) <= 0)
                {
                    throw new NegocioException("Seleccione el concepto de retención de impuesto a la renta de factura.");
                }

                if (Convert.ToInt32(conceptoRetencionImpuestoRentaLiquidacionId) <= 0)
                {
                    throw new NegocioException("Seleccione el concepto de retención de impuesto a la renta de liquidacion.");
                }

                if (Convert.ToInt32(unidadMedidaBasicaId) <= 0)
                {
                    throw new NegocioException("Seleccione la unidad de medida básica.");
                }

                if (Convert.ToInt32(unidadMedidaId) <= 0)
                {
                    throw new NegocioException("Seleccione la unidad de medida.");
                }

                if (String.IsNullOrEmpty(codigo))
                {
                    throw new NegocioException("Ingrese el código.");
                }

                if (String.IsNullOrEmpty(nombre))
                {
                    throw new NegocioException("Ingrese el nombre.");
                }

                if (String.IsNullOrEmpty(genero))
                {
                    throw new NegocioException("Seleccione el género del prodcuto.");
                }

                if (String.IsNullOrEmpty(facturarSinStock))
                {
                    throw new NegocioException("Seleccione si factura sin stock o no.");
                }

                if (String.IsNullOrEmpty(gestionarStockGlobal))
                {
                    throw new NegocioException("Seleccione si gestionará stock global o no.");
                }

                if (String.IsNullOrEmpty(activo))
                {
                    throw new NegocioException("Seleccione si el producto está activo o no.");
                }

                if (String.IsNullOrEmpty(actualizarAutomaticamentePrecio))
                {
                    throw new NegocioException("Seleccione si actualiza el precio automaticamente o no.");
                }

                if (String.IsNullOrEmpty(tipoDescuento))
                {
                    throw new NegocioException("Seleccione el tipo de descuento.");
                }

                if (String.IsNullOrEmpty(permitirFraccionBulto))
                {
                    throw new NegocioException("Seleccione si permite fracción por bulto o no.");
                }

                if (String.IsNullOrEmpty(permitirFraccionUnidad))
                {
                    throw new NegocioException("Seleccione si permite fracción por unidad o no.");
                }

                if (String.IsNullOrEmpty(costoPredeterminado))
                {
                    throw new NegocioException("Seleccione el costo predeterminado.");
                }

                if (String.IsNullOrEmpty(gestionarSeries))
                {
                    throw new NegocioException("Seleccione si gestiona series o no.");
                }

                // Loads the stored record, so fields that no parameter sets keep their stored
                // values, and an unknown id stops the edit.
                System.Collections.Generic.List<Producto> lst = Negocio.Sistema.Productos.Get().Consultar(productoId);
                if (!(lst.Count > 0))
                {
                    throw new NegocioException("Producto seleccionada no existe.");
                }

                // Every editable field is overwritten from the parameters.
                lst[0].ClaseProductoId = claseProductoId;
                lst[0].CuentaContableId = cuentaContableId;
                lst[0].CuentaContableIngresosId = cuentaContableIngresosId;
                lst[0].CuentaContableEgresosId = cuentaContableEgresosId;
                lst[0].ConceptoRetencionImpuestoRentaFacturaId = conceptoRetencionImpuestoRentaFacturaId;
                lst[0].ConceptoRetencionImpuestoRentaLiquidacionId = conceptoRetencionImpuestoRentaLiquidacionId;
                lst[0].UnidadMedidaBasicaId = unidadMedidaBasicaId;
                lst[0].UnidadMedidaId = unidadMedidaId;
                lst[0].MarcaProductoId = marcaProductoId;
                lst[0].ImpuestoValorAgregadoId = ImpuestoValorAgregadoId;
                lst[0].Codigo = codigo;
                lst[0].Nombre = nombre;
                lst[0].Genero = genero;
                lst[0].Uso = uso;
                lst[0].Detalle = detalle;
                lst[0].NumeroRegistro = numeroRegistro;
                lst[0].CodigoProveedor = codigoProveedor;
                lst[0].Ubicacion = ubicacion;
                lst[0].Seccion = seccion;
                lst[0].FacturarSinStock = facturarSinStock;
                lst[0].GestionarStockGlobal = gestionarStockGlobal;
                lst[0].Activo = activo;
                lst[0].ActualizarAutomaticamentePrecio = actualizarAutomaticamentePrecio;
                lst[0].TipoDescuento = tipoDescuento;
                lst[0].CostoUltimaCompra = costoUltimaCompra;
                lst[0].UnidadesBulto = unidadesCaja;
                lst[0].PermitirFraccionBulto = permitirFraccionBulto;
                lst[0].PermitirFraccionUnidad = permitirFraccionUnidad;
                lst[0].CostoPredeterminado = costoPredeterminado;
                lst[0].GestionarSeries = gestionarSeries;
                // On each edit, both the creation and the last-movement stamps are set to the
                // current time.
                lst[0].FechaCreacion = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora();
                lst[0].FechaUltimoMovimiento = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora();

                lst[0].MontoRecargoCompra = montoRecargoCompra;
                lst[0].TipoRecargoCompra = tipoRecargoCompra;

                lst[0].MontoRecargoVenta = montoRecargoVenta;
                lst[0].TipoRecargoVenta = tipoRecargoVenta;

                lst[0].ActualizarCostoUltimaCompra = actualizarCostoUltimaCompra;

                lst[0].CostoBulto = costoCaja;
                lst[0].CostoBultoMasIVA = costoCajaMasIVA;
                lst[0].PorcentajeUtilidadBulto = porcentajeUtilidadCaja;
                lst[0].UtilidadBulto = utilidadCaja;
                lst[0].PrecioBulto = precioCaja;

                lst[0].Kit = kit;
                lst[0].GrupoProductoId = tipoProductoId;
                lst[0].TipoInventario = tipoInventario;

                // Saves the whole record, then writes the box cost and price fields and the type
                // fields through the same extra calls Agregar uses.
                Ixmezo.Datos.Sistema.Productos.Get().Modificar(lst[0]);
                Datos.Sistema.Productos.Get().Modificar(lst[0].ProductoId, lst[0].CostoBulto, lst[0].CostoBultoMasIVA, lst[0].PorcentajeUtilidadBulto, lst[0].UtilidadBulto,
                    lst[0].PrecioBulto);


                Datos.Sistema.Productos.Get().ModificarTipos(lst[0].ProductoId, lst[0].GrupoProductoId, lst[0].TipoInventario, lst[0].Kit);


                // Same rule as in Agregar: the submitted list must include the main code (trimmed,
                // case-insensitive), and matching entries take the new name.
                bool existeCodigoPrincipal = false;
                foreach (CodigoProducto codigoProductoItem in _CodigoProducto)
                {
                    if (codigoProductoItem.Codigo.ToUpper().Trim().Equals(codigo.ToUpper().Trim()))
                    {
                        existeCodigoPrincipal = true;
                        codigoProductoItem.Nombre = nombre;
                    }
                }

                if (existeCodigoPrincipal == false)
                {
                    throw new NegocioException("Existen diferencias en los códigos de los productos.");
                }

                // Stored codes whose CodigoProductoId is not in the submitted list are deleted.
                // The id check sits inside this loop, so whenever the product has stored codes,
                // any submitted entry with an id of 0 or less aborts the edit.
                System.Collections.Generic.List<CodigoProducto> codigosProductos = Datos.CS.Sistema.CodigosProducto.Get().Consultar(lst[0].ProductoId);
                foreach (CodigoProducto codigoProducto in codigosProductos)
                {
                    bool idenfificado = false;
                    foreach (CodigoProducto codigoProductoItem in _CodigoProducto)
                    {
                        if (codigoProductoItem.CodigoProductoId <= 0)
                        {
                            throw new Exception("El código [" + codigoProducto.Codigo + "] CodigoProductoId = 0.");
                        }

                        if (codigoProducto.CodigoProductoId == codigoProductoItem.CodigoProductoId)
                        {
                            idenfificado = true;
                        }
                    }
                    if (idenfificado == false)
                    {
                        // A failed delete is reported as a code linked to sales, and the
                        // underlying error is discarded.
                        try
                        {
                            Datos.CS.Sistema.CodigosProducto.Get().EliminarPorCodigoProducto(codigoProducto.CodigoProductoId);
                        }
                        catch
                        {
                            throw new Exception("El código [" + codigoProducto.Codigo + "] no se puede eliminar porque esta relacionado a ventas.");
                        }
                    }
                }
                foreach (CodigoProducto codigoProductoItem in _CodigoProducto)
                {
                    // Upsert by id: an entry found by its CodigoProductoId is modified. Otherwise
                    // it receives the product id and is inserted, and the new id is written back
                    // onto the caller's object.
                    System.Collections.Generic.List<CodigoProducto> codigosProducto = Datos.CS.Sistema.CodigosProducto.Get().ConsultarPorCodigoProducto(codigoProductoItem.CodigoProductoId);

                    if (codigosProducto.Count > 0)
                    {
                        Datos.CS.Sistema.CodigosProducto.Get().Modificar(codigoProductoItem);
                    }
                    else
                    {
                        codigoProductoItem.ProductoId = productoId;
                        codigoProductoItem.CodigoProductoId = Datos.CS.Sistema.CodigosProducto.Get().Agregar(codigoProductoItem);
                    }

                    // Applies the same sync to each code's price tiers. Stored tiers whose id is
                    // not submitted are deleted, and a submitted tier with an id of 0 or less
                    // aborts when stored tiers exist.
                    System.Collections.Generic.List<PrecioCodigoProducto> preciosCodigoProducto = Datos.CS.Sistema.PreciosCodigoProducto.Get().Consultar(codigoProductoItem.CodigoProductoId);
                    foreach (PrecioCodigoProducto precioCodigoProducto in preciosCodigoProducto)
                    {
                        bool idenfificado = false;
                        foreach (PrecioCodigoProducto _PrecioCodigoProducto in codigoProductoItem.PrecioCodigoProducto)
                        {
                            if (_PrecioCodigoProducto.PrecioCodigoProductoId <= 0)
                            {
                                throw new Exception("El código [" + codigoProductoItem.Codigo + "] PrecioCodigoProductoId = 0.");
                            }

                            if (precioCodigoProducto.PrecioCodigoProductoId == _PrecioCodigoProducto.PrecioCodigoProductoId)
                            {
                                idenfificado = true;
                            }
                        }
                        if (idenfificado == false)
                        {
                            try
                            {
                                Datos.CS.Sistema.PreciosCodigoProducto.Get().EliminarPorPrecioCodigoProducto(precioCodigoProducto.PrecioCodigoProductoId);
                            }
                            catch (Exception)
                            {
                                throw new Exception("El precio [" + precioCodigoProducto.Nombre + "] no se puede eliminar porque esta relacionado a ventas.");
                            }
                        }
                    }

                    // Only tiers with a positive Cantidad are written, as an update when the id is
                    // found and an insert otherwise. A tier with Cantidad 0 whose id matches a
                    // stored tier is neither deleted above, because it was identified, nor updated
                    // here.
                    foreach (PrecioCodigoProducto _PrecioCodigoProducto in codigoProductoItem.PrecioCodigoProducto)
                    {
                        if (_PrecioCodigoProducto.Cantidad > 0)
                        {
                            System.Collections.Generic.List<PrecioCodigoProducto> lstPreciosCodigoProducto = Datos.CS.Sistema.PreciosCodigoProducto.Get().ConsultarPorPrecioCodigoProducto(_PrecioCodigoProducto.PrecioCodigoProductoId);
                            if (lstPreciosCodigoProducto.Count > 0)
                            {
                                Datos.CS.Sistema.PreciosCodigoProducto.Get().Modificar(_PrecioCodigoProducto);
                            }
                            else
                            {
                                _PrecioCodigoProducto.CodigoProductoId = codigoProductoItem.CodigoProductoId;
                                Datos.CS.Sistema.PreciosCodigoProducto.Get().Agregar(_PrecioCodigoProducto);
                            }
                        }
                    }
                }

                // Physical products: only the minimum and maximum of each submitted stock row are
                // written, keyed by StockBodegaId.
                if (genero.ToUpper().ToString().Equals("FISICO"))
                {

                    foreach (Ixmezo.Clases.StockBodegas sb in stockBodegas)
                    {
                        Datos.Async.Inventario.StockBodegas.Get().ModificarMinimoMaximo(sb.StockBodegaId, sb.StockMinimo, sb.StockMaximo);
                    }

                    // For each warehouse entry, each price is rewritten by PrecioProductoId with
                    // its price and profit percentage. Its discounts are then handled one by one:
                    // quantity 0 or less deletes, id 0 or less inserts under this price, and
                    // anything else updates.
                    foreach (Ixmezo.Clases.CostoBodegas cb in costosBodegas)
                    {
                        foreach (Ixmezo.Clases.PreciosProducto precioItem in cb.PreciosProductos)
                        {
                            PrecioProducto precioProducto = new PrecioProducto();
                            precioProducto.PrecioProductoId = precioItem.PrecioProductoId;
                            precioProducto.Precio = precioItem.Precio;
                            precioProducto.PorcentajeUtilidad = precioItem.PorcentajeUtilidad;

                            Ixmezo.Datos.Async.Sistema.PreciosProductos.Get().Modificar(precioProducto);

                            foreach (DescuentoPrecioProducto descuento in precioItem.DescuentosPrecioProducto)
                            {
                                if (descuento.Cantidad <= 0)
                                {
                                    Ixmezo.Datos.Async.Sistema.DescuentosPrecioProducto.Get().Eliminar(descuento.DescuentoPrecioProductoId);
                                }
                                else
                                {
                                    if (descuento.DescuentoPrecioProductoId <= 0)
                                    {

                                        DescuentoPrecioProducto descuentoPrecioProducto = new DescuentoPrecioProducto();
                                        descuentoPrecioProducto.PrecioProductoId = precioItem.PrecioProductoId;
                                        descuentoPrecioProducto.Cantidad = descuento.Cantidad;
                                        descuentoPrecioProducto.PorcentajeDescuento = descuento.PorcentajeDescuento;
                                        descuentoPrecioProducto.ValorDescuento = descuento.ValorDescuento;
                                        Datos.Async.Sistema.DescuentosPrecioProducto.Get().Agregar(descuentoPrecioProducto);
                                    }
                                    else
                                    {
                                        Ixmezo.Datos.Async.Sistema.DescuentosPrecioProducto.Get().Modificar(descuento);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Service prices for this establishment and product are all deleted and
                    // rebuilt from preciosServicio. The new ids are written back onto the caller's
                    // items, and each discount is recreated under the new price without any
                    // quantity filter.
                    Ixmezo.Datos.Async.Sistema.PreciosServicios.Get().Eliminar(Variables.Establecimiento.EstablecimientoId, productoId);
                    foreach (Ixmezo.Clases.PreciosServicio ps in preciosServicio)
                    {
                        PrecioServicio ps1 = new PrecioServicio();
                        ps1.EstablecimientoId = Variables.Establecimiento.EstablecimientoId;
                        ps1.ProductoId = lst[0].ProductoId;
                        ps1.ListaVentaId = ps.ListaVentaId;
                        ps1.Precio = ps.Precio;
                        ps.PrecioServicioId = Ixmezo.Datos.Async.Sistema.PreciosServicios.Get().Agregar(ps1);



                        foreach (DescuentoPrecioServicio item in ps.DescuentosPrecioServicio)
                        {
                            DescuentoPrecioServicio descuentoPrecioServicio = new DescuentoPrecioServicio();
                            descuentoPrecioServicio.PrecioServicioId = ps.PrecioServicioId;
                            descuentoPrecioServicio.Cantidad = item.Cantidad;
                            descuentoPrecioServicio.PorcentajeDescuento = item.PorcentajeDescuento;
                            descuentoPrecioServicio.ValorDescuento = item.ValorDescuento;
                            Datos.Async.Sistema.DescuentosPrecioServicio.Get().Agregar(descuentoPrecioServicio);
                        }
                    }
                }


                // Confirms the transaction opened before validation, after both branches have
                // written.
                BaseDatos.Get().ConfirmarTransaccion(iniciarTransaccion);

                return lst[0].ProductoId;

            }
            catch (Exception e)
            {
                // As in Agregar, every failure reaches the caller as a NegocioException with only
                // the message.
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Records a last purchase against a product and recomputes the box profit and cost plus
        /// VAT. When CostoPredeterminado is "U" (any case), the purchase's box cost is used
        /// directly. Any other value uses the average unit cost for the warehouse and date,
        /// multiplied by units per box. The seven values go to the data layer in one call inside
        /// its own transaction.
        /// </summary>
        public void Modificar(Producto producto, int bodegaId, DateTime fechaMovimiento, decimal cantidadUltimaCompra, decimal costoUltimaCompra, decimal costoUltimaCompraCaja)
        {
            try
            {
                // Checked before the transaction opens, so an id of 0 throws without starting one.
                if (producto.ProductoId <= 0)
                {
                    throw new NegocioException("Seleccione un producto.");
                }

                bool iniciarTransaccion = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.PRODUCTOS_MODIFICAR, Constantes.PERMISOS.PRODUCTOS_AGREGAR);

                if (producto.CostoPredeterminado.ToUpper().Equals("U"))
                {
                    decimal porcentajeUtilidadBulto = producto.PorcentajeUtilidadBulto;
                    decimal costoBultoMasIVA = 0;
                    decimal utilidadBulto = 0;

                    // Profit is box cost times percentage over 100, rounded to 2 places away from
                    // zero. With 50.00 and 30, profit is 15.00. Cost plus VAT is filled only for
                    // VAT id 2: with a tax parameter of 12 it is 50.00 + 6.00 = 56.00. If the cost
                    // or the percentage is 0 or less, both stay 0.
                    if(costoUltimaCompraCaja > 0 && porcentajeUtilidadBulto > 0)
                    {
                        utilidadBulto = Math.Round((costoUltimaCompraCaja * porcentajeUtilidadBulto) / 100, 2, MidpointRounding.AwayFromZero);

                        if (producto.ImpuestoValorAgregadoId == 2)
                        {
                            costoBultoMasIVA = costoUltimaCompraCaja + Math.Round(costoUltimaCompraCaja * Ixmezo.Entorno.Variables.Parametros.Porcentaje_Impuesto_Producto / 100, 2, MidpointRounding.AwayFromZero);
                        }
                    }

                    // In this branch the purchase's box cost is passed twice, in the same position
                    // where the other branch passes the averaged box cost.
                    Datos.Sistema.Productos.Get().Modificar(producto.ProductoId, cantidadUltimaCompra, costoUltimaCompra, costoUltimaCompraCaja, costoUltimaCompraCaja, costoBultoMasIVA, utilidadBulto);
                }
                else
                {
                    // The average unit cost is scaled to a box and rounded to 2 places away from
                    // zero. An average of 2.125 over 24 units gives 51.00, and 2.345 would round
                    // to 2.35, not to the banker's 2.34.
                    decimal costoUltimaCompraPromedio = Negocio.Sistema.Productos.Get().CostoPromedio(bodegaId, producto.ProductoId, fechaMovimiento);
                    decimal costoUltimaCompraCajaPromedio = Math.Round(costoUltimaCompraPromedio * producto.UnidadesBulto, 2, MidpointRounding.AwayFromZero);

                    decimal porcentajeUtilidadBulto = producto.PorcentajeUtilidadBulto;
                    decimal costoBultoMasIVA = 0;
                    decimal utilidadBulto = 0;

                    // Same profit and VAT rules as the "U" branch, applied to the averaged box
                    // cost instead of the purchase's box cost.
                    if (costoUltimaCompraCajaPromedio > 0 && porcentajeUtilidadBulto > 0)
                    {
                        utilidadBulto = Math.Round((costoUltimaCompraCajaPromedio * porcentajeUtilidadBulto) / 100, 2, MidpointRounding.AwayFromZero);

                        if (producto.ImpuestoValorAgregadoId == 2)
                        {
                            costoBultoMasIVA = costoUltimaCompraCajaPromedio + Math.Round(costoUltimaCompraCajaPromedio * Ixmezo.Entorno.Variables.Parametros.Porcentaje_Impuesto_Producto / 100, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    
                    // Passes the purchase's own box cost and the averaged box cost as separate
                    // arguments, followed by the cost plus VAT and the profit computed from the
                    // average.
                    Datos.Sistema.Productos.Get().Modificar(producto.ProductoId, cantidadUltimaCompra, costoUltimaCompra, costoUltimaCompraCaja, costoUltimaCompraCajaPromedio, costoBultoMasIVA, utilidadBulto);
                }

                BaseDatos.Get().ConfirmarTransaccion(iniciarTransaccion);

            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// For a physical product, recalculates every price tier of every code from the product's
        /// last-purchase box cost, units per box, VAT id and auto-update flag. Products of any
        /// other gender are left untouched, and no transaction is opened here.
        /// </summary>
        public void ModificarPrecioCodigoProducto(int productoId)
        {
            try
            {
                System.Collections.Generic.List<Producto> productos = Datos.Sistema.Productos.Get().Consultar(productoId);

                // An id with no stored product makes productos[0] throw, which the catch turns
                // into a NegocioException.
                if (productos[0].Genero.ToUpper().Equals("FISICO"))
                {
                    System.Collections.Generic.List<CodigoProducto> codigosProducto = Datos.CS.Sistema.CodigosProducto.Get().Consultar(productoId);
                    foreach (CodigoProducto codigoProducto in codigosProducto)
                    {
                        System.Collections.Generic.List<PrecioCodigoProducto> preciosCodigoProducto = Datos.CS.Sistema.PreciosCodigoProducto.Get().Consultar(codigoProducto.CodigoProductoId);
                        foreach (PrecioCodigoProducto precioCodigoProducto in preciosCodigoProducto)
                        {
                            // Each tier passes its own profit percentage, price, units and
                            // quantity, while the cost, units per box, VAT id and flag come from
                            // the product.
                            ConfigurarValoresPreciosCodigoProducto(
                                precioCodigoProducto.PrecioCodigoProductoId,
                                productos[0].ImpuestoValorAgregadoId,
                                productos[0].CostoUltimaCompraBulto,
                                precioCodigoProducto.PorcentajeUtilidad,
                                precioCodigoProducto.Precio,
                                productos[0].UnidadesBulto,
                                precioCodigoProducto.Unidades,
                                precioCodigoProducto.Cantidad,
                                productos[0].ActualizarAutomaticamentePrecio
                            );
                        }
                    }
                }


            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Writes one tier's cost, profit percentage, profit and price. Flag "S" derives the price
        /// from the cost, flag "N" derives the profit from the stored price, and any other flag
        /// writes nothing. The unit cost is the box cost divided by units per box; a box size of 0
        /// or less leaves it at 0.
        /// </summary>
        private void ConfigurarValoresPreciosCodigoProducto(int precioCodigoProductoId, int impuestoValorAgregadoId, decimal costo, decimal porcentajeUtilidad, decimal precio, decimal unidadesCaja, decimal unidades, decimal cantidad, string actualizarAutomaticamente)
        {
            try
            {
                // With a box cost of 24.00, 12 units per box, quantity 6 and 25 percent: the unit
                // cost is 2.00, scaled to 12.00, giving profit 3.00 and 15.00 before tax. VAT id 2
                // adds a fixed 12 percent, so the price is 16.80 and the stored cost is 12.00.
                if (actualizarAutomaticamente.ToUpper().Equals("S"))
                {
                    decimal costoUnidad = 0;
                    decimal costoUnidadSinRedondeo = 0;

                    if (unidadesCaja > 0)
                    {
                        costoUnidad = costo / unidadesCaja;
                        costoUnidadSinRedondeo = costoUnidad;
                    }

                    decimal utilidad = 0;
                    decimal precioSinIVA = 0;

                    // A quantity below 1, such as a fraction of 0.5, leaves the unit cost
                    // unscaled, so its profit and price are worked out per unit.
                    if (cantidad >= 1)
                    {
                        costoUnidad = costoUnidad * cantidad;
                    }

                    if (costoUnidad > 0 && porcentajeUtilidad > 0)
                    {
                        // Only the profit is rounded, to 8 places. The unit cost, tax and final
                        // price are stored unrounded.
                        utilidad = Math.Round(costoUnidad * porcentajeUtilidad / 100, 8, MidpointRounding.AwayFromZero);
                    }

                    precioSinIVA = utilidad + costoUnidad;

                    if (cantidad >= 1)
                    {
                        costo = costoUnidad;
                    }
                    else
                    {
                        costo = costoUnidadSinRedondeo;
                    }

                    decimal iva = 0;

                    // This path uses a literal 12 percent, not the Porcentaje_Impuesto_Producto
                    // parameter that the purchase update reads.
                    if (impuestoValorAgregadoId == 2)
                    {
                        iva = precioSinIVA * 12 / 100;
                    }

                    precio = precioSinIVA + iva;

                    Datos.CS.Sistema.PreciosCodigoProducto.Get().Modificar(precioCodigoProductoId, costo, porcentajeUtilidad, utilidad, precio);
                }

                // Keeps the given price and derives the profit from it. For 16.80 with VAT id 2,
                // dividing by 1.12 gives 15.00. Against a scaled cost of 12.00, the profit is
                // 3.00, which is 25 percent.
                if (actualizarAutomaticamente.ToUpper().Equals("N"))
                {
                    decimal costoUnidadSinRedondeo = 0;
                    decimal costoUnidad = 0;

                    if (unidadesCaja > 0)
                    {
                        costoUnidad = costo / unidadesCaja;
                        costoUnidadSinRedondeo = costoUnidad;
                    }

                    // Unlike the "S" branch, the cost is always multiplied by the quantity here,
                    // so a quantity of 0.5 halves it when working out profit.
                    costoUnidad = costoUnidad * cantidad;

                    decimal utilidad = 0;
                    decimal precioSinIVA = precio;
                    decimal precioSinIVACalulado = 0;

                    if (impuestoValorAgregadoId == 2)
                    {
                        precioSinIVACalulado = precioSinIVA / 1.12m;
                    }
                    else
                    {
                        precioSinIVACalulado = precioSinIVA;
                    }

                    utilidad = precioSinIVACalulado - costoUnidad;

                    // With zero cost, the percentage is set to 100, and the profit equals the
                    // whole price net of tax.
                    if (costoUnidad > 0)
                    {
                        porcentajeUtilidad = (utilidad / costoUnidad) * 100;
                    }
                    else
                    {
                        porcentajeUtilidad = 100;
                    }

                    // Stores the scaled cost when the quantity is 1 or more, and the plain unit
                    // cost otherwise; the price is written back unchanged.
                    if (cantidad >= 1)
                    {
                        costo = costoUnidad;
                    }
                    else
                    {
                        costo = costoUnidadSinRedondeo;
                    }

                    Datos.CS.Sistema.PreciosCodigoProducto.Get().Modificar(precioCodigoProductoId, costo, porcentajeUtilidad, utilidad, precio);
                }
            }
            catch (Exception e)
            {
                // Failures are rewrapped as NegocioException and propagate through the catch in
                // ModificarPrecioCodigoProducto, which wraps them again.
                throw new NegocioException(e.Message);
            }
        }
    }
}

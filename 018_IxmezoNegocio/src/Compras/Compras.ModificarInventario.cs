/*
 * Rewrites an existing inventory purchase and everything tied to it inside one database
 * transaction: header fields, detail lines with their serials, weights and nutrient values,
 * supplier quotas, certification, production-order and farm links, inventory, payables, earlier
 * payments, tax retentions and journal entries. The single method validates first and then opens a
 * transaction whose code depends on the document type. For most dependent rows it deletes them and
 * re-creates them from the edited object, instead of comparing old and new. Detail lines are
 * rebuilt early, because the running quantity they produce drives the quota checks, and each saved
 * line is appended to compra.DetalleCompra. Whether a payable is added, modified or annulled
 * decides the retention and journal steps that follow, and any error is rethrown as a
 * NegocioException prefixed with the document name, series and number.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Datos;
using System.IO;
using Ixmezo.Mensajes;
using Ixmezo.Entorno;
using System.Globalization;
using System.Windows.Forms;
using System.Threading;

namespace Ixmezo.Negocio.Compras
{
    public partial class Compras
    {
        /// <summary>
        /// Modifica una Compra.
        /// </summary>
        /// <returns>Id de la compra.</returns>
        private int ModificarCompraInventario(Compra compra)
        {
            // The thread culture is set to es-PE here and then replaced just below by a customised
            // es-PE culture. Both assignments affect the calling thread and stay in effect after
            // this method returns.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");

            // The custom culture fixes dates to day/month/year with slash separators.
            // Culture-sensitive parsing and formatting on this thread, such as Convert.ToDateTime
            // of a string or DateTime.ToString, therefore read and write dates as dd/MM/yyyy.
            CultureInfo ci = new CultureInfo("es-PE", true);
            ci.DateTimeFormat.DateSeparator = "/";
            ci.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            ci.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";

            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;

            //Definición de mensajes de error
            string texto = "Documento: " + Sistema.Documentos.Get().Consultar(compra.DocumentoId)[0].Nombre + " " + compra.SerieReferencia + "-" + compra.NumeroReferencia;

            // The label text is built before the try. If the document lookup returns an empty
            // list, [0] throws and that error escapes unwrapped. Anything that throws inside the
            // try is rethrown by the catch at the end with this label prefixed.
            try
            {
                Parametro oParametro = Sistema.Parametros.Get().Consultar();

                // These four checks run before the transaction is opened below, unlike
                // ValidarDocumentoReferencia, which runs after it.
                ValidarMontoMaximo(compra);
                ValidarTercero(compra);
                ValidarDocumentosRelacionados(compra);
                ValidarExistenciaRetencion(compra);

                //Variables para auditoria
                Variables.ComprobanteId = compra.CompraId;
                // The purchase and document ids are stored in the shared Variables holder before
                // the transaction starts. They stay set even when a later check rejects the
                // purchase.
                Variables.DocumentoId = compra.DocumentoId;

                // Stays false when the document type is none of the three handled below, and that
                // false value is what gets passed to ConfirmarTransaccion at the end.
                bool boolTransaccion = false;

                //Dependiendo del tipo de documento que se está ingresando, genera la transacción tu tipo
                if (compra.DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                {
                    // Each supported document type opens the transaction with its own transaction
                    // code and permission code. The returned flag is kept only so it can be handed
                    // back to ConfirmarTransaccion.
                    boolTransaccion = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.COMPRA_PRODUCTO_MODIFICAR, Constantes.PERMISOS.COMPRA_PRODUCTO_MODIFICAR);
                }
                else if (compra.DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    boolTransaccion = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.COMPRA_IMPORTACION_MODIFICAR, Constantes.PERMISOS.COMPRA_IMPORTACION_MODIFICAR);
                }
                else if (compra.DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                {
                    boolTransaccion = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.NOTA_COMPRA_MODIFICAR, Constantes.PERMISOS.NOTA_COMPRA_MODIFICAR);
                }

                ValidarDocumentoReferencia(compra);

                // The same-day date rule can be switched off per installation by placing a file
                // with this name in the application folder. Only the file's existence is tested,
                // not its content.
                if (!File.Exists(Path.Combine(Variables.PathAplicacion, "InValidarFechaCompraInventario.xml")))
                {
                    if (Variables.Parametros.Validar_Fecha_Compra_Fecha_Actual.ToUpper().Equals("S"))
                    {
                        // Logins root and admin, compared case-insensitively, are exempt from the
                        // same-day rule.
                        if ((!Variables.Login.ToLower().Equals("root")) && (!Variables.Login.ToLower().Equals("admin")))
                        {
                            DateTime fechaActual = Datos.Async.Sistema.DateTime.Get().Fecha();
                            // This is an exact DateTime equality, so the emission date must match
                            // the value returned by Fecha() including any time part it carries.
                            if (compra.FechaEmision != fechaActual)
                            {
                                throw new NegocioException("[COMPRA] La fecha de emisión del documento debe ser igual a la fecha actual.");
                            }
                        }
                    }
                }

                // Purchase validation, numbering, retention subjection and reference number run in
                // this order, all before the purchase row is written.
                ValidarCompraInventario(compra);
                ConfigurarNumeracion(compra);
                ConfigurarSujetaRetencion(compra);
                ValidarNumeroReferencia(compra);

                // The document is marked as edited and its accounting date is overwritten with
                // compra.Fecha before the header row is updated.
                compra.EstadoDocumentoId = (int)Constantes.ESTADO_DOCUMENTO.EDITADO;
                compra.FechaContabilizacion = compra.Fecha;

                // The header is written first. The electronic flag, access key and tipo de
                // comprobante then follow through separate update calls on the same purchase id.
                Datos.Compras.Compras.Get().Modificar(compra);
                Datos.Compras.Compras.Get().ModificarElectronica(compra.CompraId, compra.Electronica);
                Datos.Compras.Compras.Get().ModificarClaveAcceso(compra.CompraId, compra.ClaveAcceso);

                if (Variables.Parametros.Gestionar_RegimenIVA_Compras.ToUpper().Equals("S"))
                {
                    // When IVA regime management is on, an empty or null RegimenIVA aborts the
                    // edit. The parameter passes through ToUpper first, so a lowercase s also
                    // enables the check.
                    if (String.IsNullOrEmpty(compra.RegimenIVA))
                    {
                        throw new NegocioException("[COMPRA] Error en asignación de Régimen IVA.");
                    }
                    Datos.Compras.Compras.Get().ModificarRegimenIVA(compra.CompraId, compra.RegimenIVA);
                }

                // ICE is written only when the parameter enables it; otherwise the stored ICE
                // value is left as it was.
                if (Variables.Parametros.Gestionar_ICE_Compras.ToUpper().Equals("S"))
                {
                    Datos.Compras.Compras.Get().ModificarICE(compra.CompraId, compra.ICE);
                }

                Datos.Compras.Compras.Get().ModificarTipoComprobante(compra.CompraId, compra.TipoComprobanteId);
                Sistema.AuditoriaDocumentos.Get().Editado(compra.DocumentoId, compra.CompraId);

                // Every existing detail row of the purchase is deleted, and the list is rebuilt
                // from compra.Detalle. Lines not selected, or with a zero, negative or null
                // quantity, are dropped from the saved purchase.
                Datos.Compras.DetalleCompra.Get().Eliminar(compra.CompraId);

                //Inicializar la cantidad de productos seleccionados
                decimal cantidadSeleccionados = 0.00M;

                //Recorrer detalles de productos
                foreach (DetalleCompraEdicion d in compra.Detalle)
                {
                    // Cantidad is nullable, and a null quantity makes this comparison false. Such
                    // lines are skipped instead of failing on .Value.
                    if ((d.Seleccionado) && (d.Cantidad > 0))
                    {
                        Entidades.DetalleCompra detalleCompra = new Entidades.DetalleCompra();
                        detalleCompra.CompraId = compra.CompraId;
                        detalleCompra.ProductoId = d.ProductoId;
                        detalleCompra.ConceptoRetencionImpuestoRentaId = d.ConceptoRetencionImpuestoRentaId;
                        detalleCompra.UnidadMedidaId = d.UnidadMedidaId;
                        // Each .Value read below throws InvalidOperationException when its
                        // nullable field is empty. The catch at the end turns that into a
                        // NegocioException carrying the document label.
                        detalleCompra.Cantidad = d.Cantidad.Value;
                        detalleCompra.Total = d.Total.Value;
                        detalleCompra.CostoUnitario = d.CostoUnitario.Value;
                        detalleCompra.PrecioUnitario = d.PrecioUnitario.Value;
                        detalleCompra.ImpuestoValorAgregadoId = d.ImpuestoValorAgregadoId;//IVA
                        detalleCompra.IVAUnitario = d.IVAUnitario;//IVA Unitario
                        detalleCompra.PorcentajeIVA = d.PorcentajeIVA;//Porcentaje IVA
                        detalleCompra.PorcentajeDescuento = d.PorcentajeDescuento.Value;//Porcentaje de descuento
                        detalleCompra.DescuentoUnitario = d.DescuentoUnitario.Value;//Descuento unitario
                        detalleCompra.SubtotalIVA = d.SubtotalIVA.Value;
                        detalleCompra.SubtotalDescuento = d.SubtotalDescuento.Value;
                        detalleCompra.Subtotal = d.Subtotal.Value;
                        detalleCompra.SubtotalNeto = d.SubtotalNeto.Value;
                        detalleCompra.Genero = d.Genero;
                        detalleCompra.GestionarSeries = d.GestionarSeries;
                        detalleCompra.PorcentajeRetencionRenta = d.PorcentajeRetencionRenta;
                        detalleCompra.ValorRetencionRenta = d.ValorRetencionRenta;

                        // Agregar returns the new detail id, which replaces the line's old id on
                        // d. Serials, weights, nutrient values, lot and dates below are all
                        // written against this new id, because the old rows were deleted above.
                        d.DetalleCompraId = Datos.Compras.DetalleCompra.Get().Agregar(detalleCompra);

                        //Actualizar costo último de compra
                        if (d.Producto.ActualizarCostoUltimaCompra.ToUpper().Equals("S"))
                        {
                            // Only products flagged S for last-purchase cost pass the line's unit
                            // price and quantity to Productos.Modificar.
                            Sistema.Productos.Get().Modificar(d.ProductoId, d.PrecioUnitario.Value, d.Cantidad.Value);
                        }
                        // Retention percentage and value are written again through a dedicated
                        // update on the new detail id. The running quantity total that follows is
                        // rounded to two decimals away from zero at each step: 1.005 plus 2 gives
                        // 3.01. That total feeds the quota checks below.
                        Datos.Compras.DetalleCompra.Get().ModificarValoresRetencionRenta(d.DetalleCompraId, d.PorcentajeRetencionRenta, d.ValorRetencionRenta);
                        //Obtener la cantidad de productos
                        cantidadSeleccionados = Math.Round(cantidadSeleccionados + d.Cantidad.Value, 2, MidpointRounding.AwayFromZero);

                        //Guarda el detalle para el libro diario
                        compra.DetalleCompra.Add(detalleCompra);

                        //Procesamiento de Series de productos
                        if (d.Producto.GestionarSeries.ToUpper().Equals("S"))
                        {
                            // Counts the serial numbers entered for the line. A product that
                            // manages series must have exactly one serial per unit.
                            int numeroItems = 0;
                            foreach (DetalleSeriesProductos de in d.DetalleSeriesProductos)
                            {
                                numeroItems = numeroItems + 1;
                            }
                            // Cantidad is a decimal and the count is an integer. A quantity of 3
                            // with 2 serials fails here, and a fractional quantity such as 2.5 can
                            // never match, so it always fails.
                            if (detalleCompra.Cantidad != numeroItems)
                            {
                                List<Producto> productos = Datos.Sistema.Productos.Get().Consultar(detalleCompra.ProductoId);
                                // The product name is looked up only to build this message. This
                                // plain Exception is still wrapped by the catch at the end.
                                throw new Exception("[" + productos[0].Nombre + "] La cantidad del producto " + detalleCompra.Cantidad + " es diferente a la cantidad de series " + numeroItems + ".");
                            }
                            foreach (DetalleSeriesProductos de in d.DetalleSeriesProductos)
                            {
                                // Each serial is first registered for the product, which gives it
                                // its own id, and is only then linked to the new detail row.
                                de.SerieProductoId = Negocio.Inventario.SeriesProductos.Get().Agregar(d.ProductoId, de.Serie);
                                DetalleSerieProductoCompra.Get().Agregar(d.DetalleCompraId, de.SerieProductoId);
                            }
                        }

                        //Procesamiento de peso del producto
                        if (detalleCompra.Genero.ToUpper().Equals("FISICO"))
                        {
                            // Weight rows are stored only for lines whose Genero is FISICO,
                            // compared case-insensitively. Each row is stamped with the new detail
                            // id before insertion.
                            foreach (Entidades.DetallePesoCompra de in d.DetallePesoCompra)
                            {
                                de.DetalleCompraId = d.DetalleCompraId;
                                Ixmezo.Datos.Async.Compras.DetallePesoCompra.Get().Agregar(de);
                            }
                        }

                        //Procesamiento PH por producto en compra
                        foreach (ParametroNutrientePorProducto de in d.ParametroNutrientePorProducto)
                        {
                            // Nutrient parameter values are stored for every saved line regardless
                            // of product type, each linked to the new detail id.
                            Ixmezo.Datos.Compras.DetalleParametroNutrienteProductoCompra.Get().Agregar(de.ParametroNutriente_ProductoId, d.DetalleCompraId, de.Valor);
                        }

                        // The lot code joins the supplier product code, the emission day and month
                        // padded to two digits, the four-digit year and the purchase id. Code P01,
                        // day 5, month 3 and purchase 123 give P01-0503, then the year, then -123.
                        // The code is recomputed on every edit, so a changed emission date changes
                        // the lot.
                        d.Lote = d.CodigoProveedor + "-" + compra.FechaEmision.Day.ToString().PadLeft(2, '0') + compra.FechaEmision.Month.ToString().PadLeft(2, '0') + compra.FechaEmision.Year.ToString() + "-" + (compra.CompraId);
                        Datos.Compras.DetalleCompra.Get().ModificarLote(d.DetalleCompraId, d.Lote);
                        Datos.Compras.DetalleCompra.Get().ModificarLoteCompra(d.DetalleCompraId, d.LoteCompra);
                        Datos.Compras.DetalleCompra.Get().ModificarFechaElaboracion(d.DetalleCompraId, d.FechaElaboracion);
                        // Convert.ToDateTime maps a null value to DateTime.MinValue. A string
                        // value is parsed with the thread culture set at the top, so it is read as
                        // day/month/year.
                        Datos.Compras.DetalleCompra.Get().ModificarFechaCaducidad(d.DetalleCompraId, Convert.ToDateTime(d.FechaCaducidad));
                    }
                }

                // Supplier quotas are checked only for purchases that are not expenses. Unlike
                // Gasto, the three quota parameters below are compared without ToUpper, so only an
                // uppercase S enables them.
                if (compra.Gasto.ToUpper().Equals("N"))
                {
                    if (Variables.Parametros.Calcular_Cupo_Maximo_Compra_Proveedor.Equals("S"))
                    {
                        //Procesar cupo mensual de compras
                        if (Variables.Parametros.Calcular_Cupo_Mensual_Maximo_Compra_Proveedor.Equals("S"))
                        {
                            decimal cupoMensualMaximoCompra;
                            // The accounting year is found from the emission year. Without one,
                            // the edit fails with the exception in the else branch further down.
                            List<EjercicioContable> ejercicioContable = Datos.Async.Sistema.EjerciciosContables.Get().ConsultarPorEjercicio(compra.FechaEmision.Year);
                            if (ejercicioContable.Count > 0)
                            {
                                // Quota rows are looked up by accounting year and by
                                // compra.TerceroProveedor, which must therefore be loaded. Only
                                // the first row returned is used, and having none aborts the edit.
                                List<Cupo_TerceroProveedor> cupo_TerceroProveedor = Datos.Sistema.CupoPorTerceroProveedor.Get().ConsultarPorTerceroProveedor(ejercicioContable[0].EjercicioContableId, compra.TerceroProveedor.TerceroProveedorId);
                                if (cupo_TerceroProveedor.Count > 0)
                                {
                                    cupoMensualMaximoCompra = 0.00M;
                                    // DateTime.Month is always 1 to 12, so one case always applies
                                    // and the zero start value is always replaced by that month's
                                    // quota.
                                    switch (compra.FechaEmision.Month)
                                    {
                                        case 1: cupoMensualMaximoCompra = cupo_TerceroProveedor[0].Enero;
                                            break;
                                        case 2: cupoMensualMaximoCompra = cupo_TerceroProveedor[0].Febrero;
                                            break;
                                        case 3: cupoMensualMaximoCompra = cupo_TerceroProveedor[0].Marzo;
                                            break;
                                        case 4: cupoMensualMaximoCompra = cupo_TerceroProveedor[0].Abril;
                                            break;
                                        case 5: cupoMensualMaximoCompra = cupo_TerceroProveedor[0].Mayo;
                                            break;
                                        case 6: cupoMensualMaximoCompra = cupo_TerceroProveedor[0].Junio;
                                            break;
                                        case 7: cupoMensualMaximoCompra = cupo_TerceroProveedor[0].Julio;
                                            break;
                                        case 8: cupoMensualMaximoCompra = cupo_TerceroProveedor[0].Agosto;
                                            break;
                                        case 9: cupoMensualMaximoCompra = cupo_TerceroProveedor[0].Septiembre;
                                            break;
                                        case 10: cupoMensualMaximoCompra = cupo_TerceroProveedor[0].Octubre;
                                            break;
                                        case 11: cupoMensualMaximoCompra = cupo_TerceroProveedor[0].Noviembre;
                                            break;
                                        case 12: cupoMensualMaximoCompra = cupo_TerceroProveedor[0].Diciembre;
                                            break;
                                    }

                                    // The monthly total is queried by third-party id and month
                                    // number only. It runs after this purchase's details were
                                    // rewritten above in the same transaction, and the edit fails
                                    // when the total exceeds the month's quota.
                                    decimal cantidadMensualCompra = Datos.Sistema.TerceroProveedor.Get().ConsultarCantidadMensualCompraPorTercero(compra.TerceroId, compra.FechaEmision.Month);
                                    if (cantidadMensualCompra > cupoMensualMaximoCompra)
                                    {
                                        throw new NegocioException("[COMPRA] " + " El CUPO MENSUAL disponible [" + cupoMensualMaximoCompra.ToString() + "] " + " se ha superado [" + cantidadMensualCompra.ToString() + "] con el ingreso de esta compra.");
                                    }
                                    else
                                    {
                                        // Within the monthly quota, the yearly total for the
                                        // supplier and accounting year is read. It is saved on the
                                        // quota row together with the month's quota minus that
                                        // yearly total: a quota of 1000 and a yearly total of 600
                                        // store 400.
                                        decimal cantidadAnualCompra = Datos.Sistema.TerceroProveedor.Get().ConsultarCantidadAnualCompraPorTercero(compra.TerceroProveedor.TerceroProveedorId, ejercicioContable[0].Ejercicio);
                                        decimal cuposobranteMensual = cupoMensualMaximoCompra - cantidadAnualCompra;
                                        Datos.Sistema.CupoPorTerceroProveedor.Get().Modificar(cupo_TerceroProveedor[0].Cupo_TerceroProveedorId, cantidadAnualCompra, cuposobranteMensual);
                                    }
                                }
                                else
                                {
                                    throw new Exception("[COMPRA] Registro de Cupos Mensuales de Compra no existen para el proveedor [" + compra.FechaEmision.Year.ToString()+","+compra.TerceroProveedor.TerceroProveedorId.ToString()+"]");
                                }
                            }
                            else
                            {
                                throw new Exception("[COMPRA] Ejercicio Contable no existe ["+compra.FechaEmision.Year.ToString()+"]");
                            }
                        }
                        else
                        {
                            // Date-range mode uses the quota row valid on the emission date, for
                            // the supplier found by TerceroId, instead of the monthly table.
                            if (Variables.Parametros.Calcular_Cupo_Maximo_Compra_Proveedor_Fechas.Equals("S"))
                            {
                                List<TerceroProveedor> listadoTerceroProveedor = Datos.Sistema.TerceroProveedor.Get().ConsultarIdTercero(compra.TerceroId);
                                decimal cupoDisponibleParaCompra = 0.00M;
                                decimal cupoSobrante = 0.00M;
                                decimal cupoMaximoUtilizado = 0.00M;
                                // When no supplier record exists for TerceroId, this mode does no
                                // quota check or update at all.
                                if (listadoTerceroProveedor.Count > 0)
                                {
                                    List<Cupo_TerceroProveedor> cupoTerceroProveedor = Datos.Sistema.CupoPorTerceroProveedor.Get().ConsultarPorTerceroProveedorPorFecha(listadoTerceroProveedor[0].TerceroProveedorId, compra.FechaEmision);
                                    if (cupoTerceroProveedor.Count > 0)
                                    {
                                        // With a row, remaining is CupoDisponible minus this
                                        // purchase's quantity, and used is CupoMaximoCompra minus
                                        // remaining. Maximum 1000, available 300 and quantity 50
                                        // give remaining 250 and used 750.
                                        cupoDisponibleParaCompra = cupoTerceroProveedor[0].CupoMaximoCompra;
                                        cupoSobrante = cupoTerceroProveedor[0].CupoDisponible - cantidadSeleccionados;
                                        cupoMaximoUtilizado = cupoDisponibleParaCompra - cupoSobrante;
                                    }
                                    else
                                    {
                                        // Without a row, both values become the negative quantity.
                                        // Any positive quantity then fails the check below, and a
                                        // zero quantity passes without saving anything.
                                        cupoSobrante -= cantidadSeleccionados;
                                        cupoMaximoUtilizado = cupoSobrante;
                                    }
                                    // The error message shows remaining plus quantity, which is
                                    // the amount available before this purchase. The quota row is
                                    // updated only when the check passes and a row exists.
                                    if (cupoSobrante < 0.00M)
                                    {
                                        throw new NegocioException("[COMPRA] El cupo disponible [" + (cupoSobrante + cantidadSeleccionados).ToString() + "] " + " de un cupo máximo de compra de [" + cupoDisponibleParaCompra.ToString() + "], " + " ya se ha superado [" + cantidadSeleccionados.ToString() + "].");
                                    }
                                    else if (cupoTerceroProveedor.Count > 0)
                                    {
                                        Datos.Sistema.CupoPorTerceroProveedor.Get().Modificar(cupoTerceroProveedor[0].Cupo_TerceroProveedorId, cupoMaximoUtilizado, cupoSobrante);
                                    }
                                }
                            }
                            else
                            {
                                // Default mode uses the running quota stored on the supplier
                                // record itself.
                                decimal cupoMaximoCompra = 0.00M;
                                decimal cupoDisponible = 0.00M;
                                List<TerceroProveedor> listadoTerceroProveedor = Datos.Sistema.TerceroProveedor.Get().ConsultarIdTercero(compra.TerceroId);
                                if (listadoTerceroProveedor.Count > 0)
                                {
                                    cupoMaximoCompra = listadoTerceroProveedor[0].CupoMaximoCompra;
                                    // Available 100 with quantity 120 gives -20, which fails with
                                    // a message showing 100. Without a supplier record the result
                                    // is the negative quantity, so any positive quantity fails.
                                    cupoDisponible = listadoTerceroProveedor[0].CupoDisponible - cantidadSeleccionados;
                                }
                                else
                                {
                                    cupoDisponible -= cantidadSeleccionados;
                                }
                                if (cupoDisponible < 0.00M)
                                {
                                    throw new NegocioException("[COMPRA] El cupo disponible [" + (cupoDisponible + cantidadSeleccionados).ToString() + "] " + " de un cupo máximo de compra de [" + cupoMaximoCompra.ToString() + "], " + " ya se ha superado [" + cantidadSeleccionados.ToString() + "].");
                                }

                                // The supplier is queried again only to get its id, and the
                                // reduced available quota is saved on it. Nothing is saved when no
                                // supplier record exists.
                                List<TerceroProveedor> listado = Datos.Sistema.TerceroProveedor.Get().ConsultarIdTercero(compra.TerceroId);
                                if (listado.Count > 0) Datos.Sistema.TerceroProveedor.Get().ModificarCupoDisponible(listado[0].TerceroProveedorId, cupoDisponible);
                            }
                        }
                    }
                }

                //Modificando Certificación de la compra
                if (Variables.Parametros.Gestionar_Certificaciones_Compras.ToUpper().Equals("S"))
                {
                    // With certifications enabled, the certification id must exist. The purchase's
                    // certification link is then replaced by deleting all of its links and adding
                    // one.
                    List<Certificacion> listaDatos = Datos.Async.Sistema.Certificaciones.Get().Consultar(compra.CertificacionId);
                    if (listaDatos.Count > 0)
                    {
                        Datos.Compras.CompraPorCertificacion.Get().EliminarPorCompra(compra.CompraId);
                        Datos.Compras.CompraPorCertificacion.Get().Agregar(compra.CompraId, compra.CertificacionId);
                    }
                    else
                    {
                        throw new NegocioException("[COMPRA] Certificación no existe.");
                    }
                }

                //Modificando OrdenProduccion de la compra
                if (Variables.Parametros.Gestionar_Compra_Orden_Produccion.ToUpper().Equals("S"))
                {
                    // The production-order link is replaced and humidity processing runs only when
                    // three things hold: the parameter is on, the purchase has per-product weight
                    // detail, and it manages a production order. compra.OrdenProduccion must then
                    // be set.
                    if (compra.DetallePesoProducto)
                    {
                        if (compra.GestionarOrdenProduccion)
                        {
                            Datos.Compras.CompraPorOrdenProduccion.Get().EliminarPorCompra(compra.CompraId);
                            Datos.Compras.CompraPorOrdenProduccion.Get().Agregar(compra.CompraId, compra.OrdenProduccion.OrdenProduccionId);

                            Negocio.Produccion.OrdenesProduccion.Get().ProcesarHumedad(compra.OrdenProduccion.OrdenProduccionId, compra.CompraId);
                        }
                    }
                }

                //Actualización y transferencia de inventario
                Datos.Compras.BodegaPorCompra.Get().EliminarPorCompra(compra.CompraId);
                // The warehouse link is removed before inventory is touched. If inventory entries
                // are already tied to the purchase, inventory is updated; otherwise it is created
                // fresh.
                List<Entidades.Inventario> inventarios = Datos.Async.Inventario.InventarioPorCompra.Get().ConsultarPorCompra(compra.CompraId);
                if (inventarios.Count > 0)
                {
                    Negocio.Inventario.Inventario.Get().Modificar(compra);
                }
                else
                {
                    Negocio.Inventario.Inventario.Get().Agregar(compra);
                }
                // The warehouse link is restored only when products are received and the process
                // id is 59. In every other case the purchase ends with no warehouse link.
                if (compra.RecibirProductos && compra.ProcesoId == 59)
                {
                    Datos.Compras.BodegaPorCompra.Get().Agregar(compra.BodegaId, compra.CompraId);
                }


                // Only the first payable linked to the purchase is used to find earlier cash-book
                // and retention payments. Both payment lists stay empty when no payable exists.
                List<CuentaPorPagar> listadoCuentasPorPagar = Datos.CuentasPorPagar.CuentaPorPagarPorCompra.Get().ConsultarPorCompra(compra.CompraId);
                List<DetallePagosLibroCajaCuentaPorPagar> pagosLibroCaja = new List<DetallePagosLibroCajaCuentaPorPagar>();
                List<DetallePagosRetencionImpuestoCuentaPorPagar> pagosRetenciones = new List<DetallePagosRetencionImpuestoCuentaPorPagar>();
                // Existing retention links are read here, before they are deleted below, and
                // passed to ValidarRetencionModificar further down.
                List<RetencionImpuesto> retenciones = Datos.Async.Compras.RetencionImpuestoPorCompra.Get().ConsultarPorCompra(compra.CompraId);
                if (listadoCuentasPorPagar.Count > 0)
                {
                    pagosLibroCaja = Datos.Async.Contabilidad.PagosLibroCajaCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(listadoCuentasPorPagar[0].CuentaPorPagarId);
                    pagosRetenciones = Datos.Async.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(listadoCuentasPorPagar[0].CuentaPorPagarId);

                }

                // A purchase that has both retention payments on its payable and retention links
                // of its own is rejected before any payment is undone.
                if (pagosRetenciones.Count > 0)
                {
                    if (retenciones.Count > 0)
                    {
                        throw new NegocioException("[COMPRA] La compra tiene varias relaciones con retención(es) de impuesto.");
                    }
                }

                //Elimina las retenciones de la compra
                Datos.Async.Compras.RetencionImpuestoPorCompra.Get().EliminarPorCompra(compra.CompraId);
                // Retention links and income-tax concept links are removed unconditionally. The
                // retention section and the concept block near the end add back whatever applies.
                Datos.Compras.ConceptoRetencionImpuestoRentaPorCompra.Get().EliminarPorCompra(compra.CompraId);

                //Anulación de pagos
                if (pagosLibroCaja.Count > 0)
                {
                    //Eliminar detalle de pagos libro caja
                    Datos.Async.Contabilidad.PagosLibroCajaCuentasPorPagar.Get().EliminarPorCuentaPorPagar(listadoCuentasPorPagar[0].CuentaPorPagarId);
                    // The payment detail is deleted first, so the accumulated-payment and
                    // payment-count queries inside the loop see totals without the removed
                    // payments.
                    foreach (DetallePagosLibroCajaCuentaPorPagar pagoLibroCaja in pagosLibroCaja)
                    {
                        //Actualizar pagos en cuenta por pagar
                        CuentaPorPagar cuentasPorPagar = Datos.Async.CuentasPorPagar.CuentasPorPagar.Get().Consultar(pagoLibroCaja.CuentaPorPagarId)[0];
                        cuentasPorPagar.PagosAcumulados = Datos.Async.CuentasPorPagar.CuentasPorPagar.Get().ConsultarPagosAcumuladosPorDebito(pagoLibroCaja.CuentaPorPagarId);
                        // Balance is the removed payment's amount minus what is still accumulated,
                        // and Total is set to that balance. A 500 payment with 200 still
                        // accumulated gives 300 for both.
                        cuentasPorPagar.Saldo = pagoLibroCaja.Monto - cuentasPorPagar.PagosAcumulados;
                        cuentasPorPagar.Total = cuentasPorPagar.Saldo;
                        cuentasPorPagar.NumeroPagos = Datos.Async.CuentasPorPagar.CuentasPorPagar.Get().ConsultarNumeroPagosPorDebito(pagoLibroCaja.CuentaPorPagarId);
                        Datos.Async.CuentasPorPagar.CuentasPorPagar.Get().ModificarPagos(cuentasPorPagar.CuentaPorPagarId, cuentasPorPagar.FechaUltimoPago, cuentasPorPagar.MontoUltimoPago, cuentasPorPagar.PagosAcumulados, cuentasPorPagar.Saldo, cuentasPorPagar.Total, cuentasPorPagar.NumeroPagos);

                        //Libro caja.- Actualiza valor del pago
                        Negocio.Contabilidad.LibroCaja.Get().ModificarReferencia(pagoLibroCaja.LibroCajaId);

                        //Guardar auditoria documento (Cuentas por pagar - LibroCaja)
                        Negocio.Sistema.AuditoriaDocumentos.Get().Editado(cuentasPorPagar.DocumentoId, cuentasPorPagar.CuentaPorPagarId, "Eliminación de pago por modificación de compra.");
                        Negocio.Sistema.AuditoriaDocumentos.Get().Editado(35, pagoLibroCaja.LibroCajaId, "Eliminación de pago por modificación de compra.");
                    }
                }

                if (pagosRetenciones.Count > 0)
                {
                    //Eliminar detalle de pagos con retenciones
                    Datos.Async.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().EliminarPorCuentaPorPagar(listadoCuentasPorPagar[0].CuentaPorPagarId);
                    foreach (DetallePagosRetencionImpuestoCuentaPorPagar pagoRetencion in pagosRetenciones)
                    {
                        //Actualizar pagos en cuenta por pagar
                        CuentaPorPagar cuentasPorPagar = Datos.Async.CuentasPorPagar.CuentasPorPagar.Get().Consultar(pagoRetencion.CuentaPorPagarId)[0];
                        cuentasPorPagar.PagosAcumulados = Datos.Async.CuentasPorPagar.CuentasPorPagar.Get().ConsultarPagosAcumuladosPorDebito(pagoRetencion.CuentaPorPagarId);
                        // Same recalculation as for cash-book payments, except that Total keeps
                        // the value loaded from the payable. The retention itself is logged as
                        // edited under its own id.
                        cuentasPorPagar.Saldo = pagoRetencion.Monto - cuentasPorPagar.PagosAcumulados;
                        cuentasPorPagar.NumeroPagos = Datos.Async.CuentasPorPagar.CuentasPorPagar.Get().ConsultarNumeroPagosPorDebito(pagoRetencion.CuentaPorPagarId);
                        Datos.Async.CuentasPorPagar.CuentasPorPagar.Get().ModificarPagos(cuentasPorPagar.CuentaPorPagarId, cuentasPorPagar.FechaUltimoPago, cuentasPorPagar.MontoUltimoPago, cuentasPorPagar.PagosAcumulados, cuentasPorPagar.Saldo, cuentasPorPagar.Total, cuentasPorPagar.NumeroPagos);

                        //Guardar auditoria documento (Cuentas por pagar - Retenciones)
                        Negocio.Sistema.AuditoriaDocumentos.Get().Editado(cuentasPorPagar.DocumentoId, cuentasPorPagar.CuentaPorPagarId, "Eliminación de pago por modificación de compra.");
                        Negocio.Sistema.AuditoriaDocumentos.Get().Editado(48, pagoRetencion.RetencionImpuestoId, "Eliminación de pago por modificación de compra.");
                    }
                }

                // At most one of these flags ends up true. Each branch below sets exactly one,
                // except a cash purchase without a payable, which sets none.
                bool insertar = false;
                bool modificar = false;
                bool eliminar = false;

                // In INDIVIDUAL mode a payable always exists after the edit: the existing one is
                // modified, or a new one is added.
                if (Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("INDIVIDUAL"))
                {
                    if (listadoCuentasPorPagar.Count > 0)
                    {
                        modificar = true;
                    }
                    else
                    {
                        insertar = true;
                    }
                }
                else
                {
                    // In other modes, a credit purchase (payment days above zero) is handled the
                    // same way as in INDIVIDUAL mode.
                    if (compra.FormaPago.Dias > Constantes.CANTIDAD_INT_CERO)
                    {
                        if (listadoCuentasPorPagar.Count > 0)
                        {
                            modificar = true;
                        }
                        else
                        {
                            insertar = true;
                        }
                    }
                    else
                    {
                        // A cash purchase keeps its existing payable only when ObtenerValor(2) on
                        // the outflow is above zero; otherwise the payable is annulled. When there
                        // is no payable, nothing is created.
                        if (listadoCuentasPorPagar.Count > 0)
                        {
                            if (compra.Egreso.ObtenerValor(2) > 0.00M)
                            {
                                modificar = true;
                            }
                            else
                            {
                                eliminar = true;
                            }
                        }
                    }
                }
                if (insertar)
                {
                    // insertar is set only when no payable was found, so an empty slot is always
                    // added first. Index 0 then holds the new payable, which the retention code
                    // below reads.
                    if (listadoCuentasPorPagar.Count == 0)
                    {
                        listadoCuentasPorPagar.Add(new CuentaPorPagar());
                    }
                    listadoCuentasPorPagar[0] = Negocio.CuentasPorPagar.CuentasPorPagar.Get().AgregarCompra(compra);
                }

                if (modificar)
                {
                    Negocio.CuentasPorPagar.CuentasPorPagar.Get().ModificarCompra(compra);
                }

                // The annulled payable stays in listadoCuentasPorPagar. The retention branch below
                // tests eliminar first, and on that path it does not pass this payable.
                if (eliminar)
                {
                    Negocio.CuentasPorPagar.CuentasPorPagar.Get().Anular(listadoCuentasPorPagar[0].CuentaPorPagarId, "Modificación de compra.", true);
                }

                //Agrega retención
                int retencionImpuestoIdCompra = 0;
                bool agregarRetencions = false;
                bool procesoRetencion = false;
                // The out values decide whether a retention is added and whether it is processed.
                // They also supply the retention id that is used when none is added here.
                ValidarRetencionModificar(compra, listadoCuentasPorPagar, pagosRetenciones, retenciones, out  retencionImpuestoIdCompra, out agregarRetencions, out procesoRetencion);
                
                if (agregarRetencions)
                {
                    // A new retention is tied to the first payable when one exists, and otherwise
                    // is added from the purchase alone. Its id overwrites the one returned by the
                    // validation.
                    if (listadoCuentasPorPagar.Count > 0)
                    {
                        retencionImpuestoIdCompra = RetencionesImpuesto.Get().Agregar(compra.CompraId, compra.Retencion, listadoCuentasPorPagar[0].CuentaPorPagarId, true);
                    }
                    else
                    {
                        retencionImpuestoIdCompra = RetencionesImpuesto.Get().Agregar(compra);
                    }
                }

                // The retention id, whether new or from the validation, is written back onto
                // compra.Retencion before the retention is updated.
                if (procesoRetencion)
                {
                    compra.Retencion.RetencionImpuestoId = retencionImpuestoIdCompra;
                    // After an annulment, or when there is no payable, the purchase-to-retention
                    // link is rebuilt by deleting and re-adding it, and the retention is updated
                    // by purchase only. Otherwise it is updated with the payable id.
                    if (eliminar)
                    {
                        Datos.Async.Compras.RetencionImpuestoPorCompra.Get().EliminarPorCompra(compra.CompraId);
                        RetencionImpuesto_Compra m = new RetencionImpuesto_Compra();
                        m.RetencionImpuestoId = compra.Retencion.RetencionImpuestoId;
                        m.CompraId = compra.CompraId;
                        Datos.Async.Compras.RetencionImpuestoPorCompra.Get().Agregar(m);
                        RetencionesImpuesto.Get().Modificar(compra.CompraId, compra.Retencion);
                    }
                    else
                    {
                        if (listadoCuentasPorPagar.Count > 0)
                        {
                            RetencionesImpuesto.Get().Modificar(compra.CompraId, compra.Retencion, listadoCuentasPorPagar[0].CuentaPorPagarId, true);
                        }
                        else
                        {
                            Datos.Async.Compras.RetencionImpuestoPorCompra.Get().EliminarPorCompra(compra.CompraId);
                            RetencionImpuesto_Compra a = new RetencionImpuesto_Compra();
                            a.RetencionImpuestoId = compra.Retencion.RetencionImpuestoId;
                            a.CompraId = compra.CompraId;
                            Datos.Async.Compras.RetencionImpuestoPorCompra.Get().Agregar(a);
                            RetencionesImpuesto.Get().Modificar(compra.CompraId, compra.Retencion);
                        }
                    }
                }

                // A purchase that is not subject to retention gets one income-tax concept link,
                // with the purchase subtotal as its amount, in place of the links deleted earlier.
                if (!compra.CompraSujetaRetencion)
                {
                    ConceptoRetencionImpuestoRenta_Compra ob = new ConceptoRetencionImpuestoRenta_Compra();
                    ob.ConceptoRetencionImpuestoRentaId = compra.ConceptoRetencionImpuestoRentaId;
                    ob.CompraId = compra.CompraId;
                    ob.Monto = compra.Subtotal;
                    Datos.Compras.ConceptoRetencionImpuestoRentaPorCompra.Get().Agregar(ob);
                }

                // Journal entries are posted only when a payable was added or modified. An
                // annulled or absent payable leaves the journal untouched in every mode.
                if (Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("INDIVIDUAL") && (insertar || modificar))
                {
                    List<LibroDiario> listaTipoProcesos = Datos.Async.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorCompra(compra.CompraId);
                    if (listaTipoProcesos.Count > 0)
                    {
                        // An existing journal for the purchase is reprocessed under its id;
                        // otherwise a new one is created. Either way, the result is then checked
                        // by ValidarComprobanteDiarioInventario.
                        Negocio.Contabilidad.LibroDiario.Get().ProcesarModificar(compra.ProcesoId, compra.CompraId, listaTipoProcesos[0].LibroDiarioId);
                    }
                    else
                    {
                        Negocio.Contabilidad.LibroDiario.Get().ProcesarAgregar(compra.ProcesoId, compra.CompraId);
                    }

                    ValidarComprobanteDiarioInventario(compra);
                }

                // In DIARIA mode there may be at most one daily purchase journal for the issuing
                // point and date. If the purchase already belongs to that daily journal, or has no
                // journal of its own (only the first purchase of a day is linked to the day's
                // journal), the whole day is reposted instead of only this purchase.
                if (Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("DIARIA") && (insertar || modificar))
                {
                    List<LibroDiario> contabilizacionDiaria = Datos.Contabilidad.ContabilizacionCompra.Get().ConsultarPorFechaEmision(compra.PuntoEmisionId, compra.FechaEmision);
                    if (contabilizacionDiaria.Count > 1)
                    {
                        throw new NegocioException("[COMPRA] Existen [" + contabilizacionDiaria.Count.ToString() + "] comprobantes de diario de compras de productos para contabilización diaria.");
                    }
                    List<LibroDiario> libroDiarioPorCompra = Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorCompra(compra.CompraId);
                    bool contabilizacionDatosNuevos = true;
                    // If the purchase has its own journal and there is no daily journal, or the
                    // daily journal has a different id, only the purchase's journal is
                    // reprocessed. For example, own 10 with daily 12 reprocesses 10, while own 10
                    // with daily 10 reposts the whole day.
                    if (libroDiarioPorCompra.Count > 0)
                    {
                        if (contabilizacionDiaria.Count > 0)
                        {
                            if (libroDiarioPorCompra[0].LibroDiarioId == contabilizacionDiaria[0].LibroDiarioId)
                            {
                                contabilizacionDatosNuevos = false;
                            }
                        }
                    }
                    if (contabilizacionDatosNuevos && libroDiarioPorCompra.Count > 0)
                    {
                        Negocio.Contabilidad.LibroDiario.Get().ProcesarModificar(compra.ProcesoId, compra.CompraId, libroDiarioPorCompra[0].LibroDiarioId);
                    }
                    else
                    {
                        ContabilizacionDiariaInventario(compra.PuntoEmisionId, compra.FechaEmision);
                    }
                }

                // LOTE mode reprocesses or creates the purchase's own journal just as INDIVIDUAL
                // does, but skips the journal check.
                if (Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("LOTE") && (insertar || modificar))
                {
                    List<LibroDiario> listaTipoProcesos = Datos.Async.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorCompra(compra.CompraId);
                    if (listaTipoProcesos.Count > 0)
                    {
                        Negocio.Contabilidad.LibroDiario.Get().ProcesarModificar(compra.ProcesoId, compra.CompraId, listaTipoProcesos[0].LibroDiarioId);
                    }
                    else
                    {
                        Negocio.Contabilidad.LibroDiario.Get().ProcesarAgregar(compra.ProcesoId, compra.CompraId);
                    }
                }

                //Valida si se pagó en la compra
                if (compra.Egreso.Monto > 0.00M)
                {
                    // These checks run after all writes but before ConfirmarTransaccion, so
                    // throwing here means the commit is never reached. A computed outflow is
                    // refused outright in INDIVIDUAL mode, and in other modes only when
                    // ObtenerValor(2) is above zero.
                    if (compra.CalcularEgreso)
                    {
                        if (Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("INDIVIDUAL"))
                        {
                            throw new NegocioException("[COMPRA] En la modificación de la compra no deben existir pagos mediante comprobante de egreso.");
                        }

                        if (compra.Egreso.ObtenerValor(2) > 0.00M)
                        {
                            throw new NegocioException("[COMPRA] En la modificación de la compra no deben existir pagos mediante comprobante de egreso."); 
                        }
                    }
                }

                //Agrega finca
                if (Variables.Parametros.Gestionar_Fincas_Proveedores.ToUpper().Equals("S"))
                {
                    // The farm link is replaced only when farms are enabled and one is selected.
                    // Otherwise any existing farm link is kept.
                    if (compra.FincaSeleccionada)
                    {
                        Datos.Compras.CompraPorFinca.Get().EliminarPorCompra(compra.CompraId);
                        Datos.Compras.CompraPorFinca.Get().Agregar(compra.CompraId, compra.Finca.FincaId);
                    }
                }

                // Reached only when every step above succeeded. The flag from IniciarTransaccion
                // is handed back unchanged.
                BaseDatos.Get().ConfirmarTransaccion(boolTransaccion);

                // Returns the id the purchase already had; the edit never changes it.
                return compra.CompraId;
            }
            catch (Exception ex)
            {
                // Every exception, including a NegocioException thrown above, is replaced by a new
                // NegocioException. Its message is the document label in brackets plus the
                // original message, and only that message is carried over.
                throw new NegocioException("[" + texto + "] " + ex.Message);
            }
        }
    }
}

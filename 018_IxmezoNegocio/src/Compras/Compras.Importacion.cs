/*
 * Imports purchases through three private routines of the Compras business class. Each refreshes
 * the shared global Parametros, starts a database transaction chosen by DocumentoId 1, 9 or 59,
 * confirms it at the end and rethrows any failure raised inside its try block as a
 * NegocioException prefixed with the document name and reference number. ImportarCompras validates
 * a compra and then writes, in order, the header, detail rows with series and weights,
 * production-order and warehouse links, the provider's available quota, the payable, the
 * income-tax retention and the payment voucher. ImportarComprobantesEgreso takes a compra that is
 * already stored and adds only the payment voucher against its first payable, with the global
 * ImportacionCompra flag on while it runs. ImportarRetencionesCompras adds only the retention
 * voucher, and only when that voucher number is not yet registered for the establishment.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Compras
{
    public partial class Compras
    {
        /// <summary>
        /// Registers one imported purchase together with every record it spawns, all inside a
        /// single transaction, and returns the new CompraId. The steps depend on each other's ids:
        /// the header insert yields CompraId, each detail insert yields the DetalleCompraId used by
        /// series and weight rows, and the payable created near the end supplies the
        /// CuentaPorPagarId used by the retention. numeracionManualEgreso is not read here and is
        /// only forwarded to the payment-voucher call.
        /// </summary>
        private int ImportarCompras(Compra compra, Boolean numeracionManualEgreso)
        {
            // The label is built outside the try block, so an exception while building it is not
            // wrapped. For a document name N, SerieReferencia 001001 and NumeroReferencia 45, a
            // later bodega error reaches the caller as "[Documento: N 001001-45] [COMPRA]
            // Seleccione una bodega.".
            String resultado = "Documento: " + Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(compra.DocumentoId)[0].Nombre + " " + compra.SerieReferencia + "-" + compra.NumeroReferencia;
            try
            {
                // Parameters are reloaded into the global variable before any decision, so every
                // later mode check (contabilización, cupo, orden de producción, retención en un
                // asiento) reads this fresh copy rather than whatever an earlier call left there.
                Ixmezo.Entorno.Variables.Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
                Ixmezo.Entidades.Tercero proveedor = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(compra.TerceroId)[0];

                // Consultar la retención ingresada en la compra.
                if (compra.CompraSujetaRetencion && compra.Retencion.Guardar && compra.Retencion.Total > 0)
                {
                    System.Collections.Generic.List<Ixmezo.Entidades.RetencionImpuesto> retenciones = Ixmezo.Datos.Async.Compras.RetencionesImpuesto.Get().ConsultarPorNumero(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId, compra.Retencion.Serie, compra.Retencion.Numero);
                    if (retenciones.Count > 0)
                    {
                        System.Collections.Generic.List<Ixmezo.Entidades.Compra> comprasRetenciones = Ixmezo.Datos.Async.Compras.RetencionImpuestoPorCompra.Get().ConsultarPorRetencionImpuesto(retenciones[0].RetencionImpuestoId);
                        System.Collections.Generic.List<Ixmezo.Clases.DetallePagosRetencionImpuestoCuentaPorPagar> pagos = new System.Collections.Generic.List<Ixmezo.Clases.DetallePagosRetencionImpuestoCuentaPorPagar>();
                        pagos = Ixmezo.Datos.Async.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorRetencionImpuesto(retenciones[0].RetencionImpuestoId);
                    }
                }

                Boolean transaccion = false;
                // Only DocumentoId 1, 9 and 59 start a transaction, each with its own transaction
                // and permission constants. Any other id leaves transaccion false, and that value
                // is what ConfirmarTransaccion receives at the end.
                if (compra.DocumentoId.Equals(1))
                {
                    transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Ixmezo.Entorno.Constantes.TRANSACCIONES.COMPRAS_ICO_AGREGAR, Ixmezo.Entorno.Constantes.PERMISOS.COMPRAS_ICO);
                }
                else if (compra.DocumentoId.Equals(9))
                {
                    transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Ixmezo.Entorno.Constantes.TRANSACCIONES.COMPRAS_AGREGAR, Ixmezo.Entorno.Constantes.PERMISOS.COMPRAS);
                }
                else if (compra.DocumentoId.Equals(59))
                {
                    transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Ixmezo.Entorno.Constantes.TRANSACCIONES.ORDEN_PRODUCCION_INGRESO_PRODUCTOS_COMPRAS, Ixmezo.Entorno.Constantes.PERMISOS.ORDEN_PRODUCCION_INGRESO_PRODUCTOS);
                }

                Boolean transaccionIniciada = false;

                // Actualiza las fechas de emisión y caducidad según la información de la compra.
                compra.Retencion.FechaEmision = compra.FechaEmision;
                compra.Retencion.FechaEmisionReferencia = compra.FechaEmision;
                compra.Retencion.FechaCaducidadReferencia = compra.FechaCaducidadReferencia;
                compra.FechaContabilizacion = compra.FechaEmision;

                // Validar antes de registrar en sistema.
                if (compra.Productos)
                {
                    // Validar que el usuario ingrese la bodega para productos.
                    if (string.IsNullOrEmpty(compra.BodegaId.ToString()) || compra.BodegaId <= 0 && compra.ProcesoId == 59)
                    {
                        throw new NegocioException("[COMPRA] Seleccione una bodega.");
                    }
                }
                if (string.IsNullOrEmpty(compra.DocumentoId.ToString()) || compra.DocumentoId <= 0)
                {
                    throw new NegocioException("[COMPRA] Seleccione un documento.");
                }
                if (string.IsNullOrEmpty(compra.PuntoEmisionId.ToString()) || compra.PuntoEmisionId <= 0)
                {
                    throw new NegocioException("[COMPRA] Seleccione un punto de emision.");
                }
                if (string.IsNullOrEmpty(compra.TerceroId.ToString()) || compra.TerceroId <= 0)
                {
                    throw new NegocioException("[COMPRA] Seleccione un tercero.");
                }
                if (string.IsNullOrEmpty(compra.FormaPagoId.ToString()) || compra.FormaPagoId <= 0)
                {
                    throw new NegocioException("[COMPRA] Seleccione una forma de pago.");
                }
                if (compra.SustentoTributarioId <= 0)
                {
                    throw new NegocioException("[COMPRA] Seleccione un sustento tributario.");
                }
                // The balance must agree with the payment term. Dias 0 with Saldo 10 throws "saldo
                // debe ser = 0", and Dias 30 with Saldo 0 throws "saldo debe ser > 0". Only a cash
                // term with no balance, or a credit term with a positive balance, gets past both
                // checks.
                if (!(compra.FormaPago.Dias > 0))
                {
                    if (compra.Saldo > 0)
                    {
                        throw new NegocioException("[COMPRA] Según la forma de pago el saldo debe ser = 0.");
                    }
                }
                if ((compra.FormaPago.Dias > 0))
                {
                    if (compra.Saldo <= 0)
                    {
                        throw new NegocioException("[COMPRA] Según la forma de pago el saldo debe ser > 0.");
                    }
                }

                if (compra.Total <= 0)
                {
                    throw new NegocioException("[COMPRA] No existe total del documento.");
                }

                // This validation runs before the state, the numbering and the first insert, so a
                // failure here leaves this method with nothing written.
                this.ValidarCompraInventarioSyvevan(compra);

                // The state is set before Agregar, so the stored header is saved as INGRESADO.
                compra.EstadoDocumentoId = (int)Entorno.Constantes.ESTADO_DOCUMENTO.INGRESADO;
                compra.FechaContabilizacion = compra.FechaEmision;

                if (string.IsNullOrEmpty(compra.Serie))
                {
                    throw new NegocioException("[COMPRA] Error, la serie de documento es nula.");
                }
                if (string.IsNullOrEmpty(compra.Numero.ToString()))
                {
                    throw new NegocioException("[COMPRA] Error, el número de documento es nulo.");
                }

                // The text flag SujetaRetencion mirrors the boolean CompraSujetaRetencion, as "S"
                // or "N", and is stored with the header.
                if (compra.CompraSujetaRetencion)
                {
                    compra.SujetaRetencion = "S";
                }
                else
                {
                    compra.SujetaRetencion = "N";
                }

                // This check and the next one cover both values of CompraSujetaRetencion. Together
                // they let a compra continue only when Retencion.Guardar is true.
                if (compra.CompraSujetaRetencion)
                {
                    if (!compra.Retencion.Guardar)
                    {
                        throw new NegocioException("[COMPRA] Ingrese los datos de la retención.");
                    }
                }

                if (!compra.CompraSujetaRetencion)
                {
                    if (!compra.Retencion.Guardar)
                    {
                        throw new NegocioException("[COMPRA] Ingrese los datos de la retención.");
                    }
                }

                // Automatic numbering applies only when NumeracionManual is false. Serie has
                // already been required to be non-empty above, before this assignment runs.
                if (!compra.NumeracionManual)
                {
                    //Asignar numeracion identificador
                    this.ConfigurarNumeracion(compra);
                }

                compra.FechaContabilizacion = compra.FechaEmision;

                // Validar los datos configurados en caso de valor máximo.
                this.ValidarMontoMaximo(compra);
                // Validar número de documento de referencia.
                this.ValidarDocumentoReferencia(compra);
                // Validar número de referencia.
                this.ValidarNumeroReferencia(compra);

                /**************************************************************
                    Bloque para ingresar información de compras.
                 *************************************************************/
                // Agregar la compra a sistema.
                compra.CompraId = Ixmezo.Datos.Compras.Compras.Get().Agregar(compra);
                // These three updates write the tipo de comprobante, clave de acceso and
                // electronic flag onto the header row just created. They are keyed by the id that
                // Agregar returned.
                Ixmezo.Datos.Compras.Compras.Get().ModificarTipoComprobante(compra.CompraId, compra.TipoComprobanteId);
                Ixmezo.Datos.Compras.Compras.Get().ModificarClaveAcceso(compra.CompraId, compra.ClaveAcceso);
                Ixmezo.Datos.Compras.Compras.Get().ModificarElectronica(compra.CompraId, compra.Electronica);

                // Eliminar cualquier concepto que exista con la compra en el detalle.
                Ixmezo.Datos.Compras.DetalleCompra.Get().Eliminar(compra.CompraId);

                // A non-positive id returned by Agregar stops the import here. The exception is
                // caught below and prefixed with the document label.
                if (string.IsNullOrEmpty(compra.CompraId.ToString()) || compra.CompraId <= 0)
                {
                    throw new NegocioException("[COMPRA] Error en id de documento.");
                }

                // Agregar a la tabla de auditoria_documento el id. de la compra.
                Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().Ingresado(compra.DocumentoId, compra.CompraId);

                Ixmezo.Entidades.DetalleCompra detalle;
                // Running sum of the kept rows' quantities, rounded to two decimals at each step.
                // After the loop it is subtracted from the provider's available quota.
                decimal subtotalTemporal = new decimal(0.00);

                // Realizar la creación del detalle de compra de los productos y/o conceptos.
                foreach (Ixmezo.Clases.DetalleCompraEdicion item in compra.Detalle)
                {
                    // Only selected rows with a positive quantity are stored. A null Cantidad
                    // counts as 0, so that row is skipped entirely, including its series and
                    // weights.
                    if (item.Seleccionado && (item.Cantidad ?? 0) > 0)
                    {
                        // Llenar datos del detalle.
                        detalle = new Ixmezo.Entidades.DetalleCompra();

                        // The nullable amounts below are read with .Value. Every selected row with
                        // a quantity must therefore carry Total, CostoUnitario, PrecioUnitario,
                        // DescuentoUnitario and the four subtotals, or the Value access throws and
                        // the whole import fails.
                        detalle.CompraId = compra.CompraId;
                        detalle.ProductoId = item.ProductoId;
                        detalle.ConceptoRetencionImpuestoRentaId = item.ConceptoRetencionImpuestoRentaId;
                        detalle.UnidadMedidaId = item.UnidadMedidaId;
                        detalle.ImpuestoValorAgregadoId = item.ImpuestoValorAgregadoId;
                        detalle.Cantidad = item.Cantidad.Value;
                        detalle.Total = item.Total.Value;
                        detalle.CostoUnitario = item.CostoUnitario.Value;
                        detalle.PrecioUnitario = item.PrecioUnitario.Value;
                        detalle.IVAUnitario = item.IVAUnitario;
                        detalle.PorcentajeIVA = item.PorcentajeIVA;
                        detalle.DescuentoUnitario = item.DescuentoUnitario.Value;
                        detalle.SubtotalIVA = item.SubtotalIVA.Value;
                        detalle.SubtotalDescuento = item.SubtotalDescuento.Value;
                        detalle.Subtotal = item.Subtotal.Value;
                        detalle.SubtotalNeto = item.SubtotalNeto.Value;
                        detalle.Genero = item.Genero;
                        detalle.GestionarSeries = item.GestionarSeries;
                        // Example: two rows with quantities 2.005 and 3 give Round(0 + 2.005) =
                        // 2.01 (the midpoint rounds away from zero), then Round(2.01 + 3) = 5.01.
                        subtotalTemporal = Math.Round(subtotalTemporal + item.Cantidad.Value, 2, MidpointRounding.AwayFromZero);
                        // Ingresar en el sistema y recuperar el id del detalle ingresado.
                        item.DetalleCompraId = Ixmezo.Datos.Compras.DetalleCompra.Get().Agregar(detalle);

                        // Validar si el producto actualiza el costo unitario de facturación.
                        if (item.Producto.ActualizarCostoUltimaCompra.ToUpper().Equals("S"))
                        {
                            // When the product's ActualizarCostoUltimaCompra is "S" in any letter
                            // case, the row's unit price and quantity are passed on to update that
                            // product.
                            Ixmezo.Negocio.Sistema.Productos.Get().Modificar(item.ProductoId, item.PrecioUnitario.Value, item.Cantidad.Value);
                        }

                        // The saved row is appended to compra.DetalleCompra, so the compra object
                        // handed to the later inventory, payable and voucher calls carries the
                        // rows stored here.
                        compra.DetalleCompra.Add(detalle);

                        // Series por producto.
                        // Ingresar el detalle de productos compra por serie.
                        foreach (Ixmezo.Clases.DetalleSeriesProductos producto in item.DetalleSeriesProductos)
                        {
                            if (producto.Seleccionado)
                            {
                                // Each selected series is first registered for the product, and
                                // its returned id is written back onto the series item. That id is
                                // then linked to the detail row, which is why the detail insert
                                // has to come first.
                                producto.SerieProductoId = Ixmezo.Negocio.Inventario.SeriesProductos.Get().Agregar(item.ProductoId, producto.Serie);
                                DetalleSerieProductoCompra.Get().Agregar(item.DetalleCompraId, producto.SerieProductoId);
                            }
                        }

                        // OJO. Añadido esta parte por la gestión de faenamiento en los productos y el peso de los mismo.
                        if (detalle.Genero.ToUpper().Equals("FISICO"))
                        {
                            transaccionIniciada = true;
                            // Only rows whose Genero is FISICO, in any letter case, save weight
                            // rows. Each weight row is stamped with the new DetalleCompraId before
                            // it is inserted.
                            foreach (Ixmezo.Entidades.DetallePesoCompra detallePeso in item.DetallePesoCompra)
                            {
                                detallePeso.DetalleCompraId = item.DetalleCompraId;
                                Ixmezo.Datos.Async.Compras.DetallePesoCompra.Get().Agregar(detallePeso);
                            }
                        }
                    }
                }

                // Relacionar la compra con la orden de producción.
                if (Ixmezo.Entorno.Variables.Parametros.Gestionar_Compra_Orden_Produccion.ToUpper().Equals("S"))
                {
                    // The link to the production order is replaced rather than added to: existing
                    // rows for this compra are deleted first, so the compra ends with one link to
                    // OrdenProduccion.OrdenProduccionId. This runs only when both the global
                    // parameter (any case) and the compra's own flag allow it.
                    if (compra.GestionarOrdenProduccion)
                    {
                        Ixmezo.Datos.Compras.CompraPorOrdenProduccion.Get().EliminarPorCompra(compra.CompraId);
                        Ixmezo.Datos.Compras.CompraPorOrdenProduccion.Get().Agregar(compra.CompraId, compra.OrdenProduccion.OrdenProduccionId);
                    }
                }

                #region Actualiza cupo disponible cupo disponible de acuerdo a la cantidad
                if (compra.Gasto.ToUpper().Equals("N"))
                {
                    // The quota is updated only for non-expense purchases (Gasto "N"). This
                    // parameter is compared without ToUpper, so only an exact "S" enables it.
                    if (Ixmezo.Entorno.Variables.Parametros.Calcular_Cupo_Maximo_Compra_Proveedor.Equals("S"))
                    {
                        decimal cupoMaximoCompra = new decimal(0.00);
                        decimal cupoDisponible = new decimal(0.00);
                        List<Ixmezo.Entidades.TerceroProveedor> proveedores = Ixmezo.Datos.Sistema.TerceroProveedor.Get().ConsultarIdTercero(compra.TerceroId);
                        if (proveedores.Count > 0)
                        {
                            cupoMaximoCompra = proveedores[0].CupoMaximoCompra;
                            // Example: CupoDisponible 1000 and subtotalTemporal 5.01 give 994.99,
                            // which is written back to the provider below.
                            cupoDisponible = proveedores[0].CupoDisponible - subtotalTemporal;
                        }
                        else
                        {
                            // With no provider row, the value becomes the negated quantity sum,
                            // for example -5.01.
                            cupoDisponible -= subtotalTemporal;
                        }

                        List<Ixmezo.Entidades.TerceroProveedor> proveedores2 = Ixmezo.Datos.Sistema.TerceroProveedor.Get().ConsultarIdTercero(compra.TerceroId);
                        // The provider is queried again for the update, which runs only when
                        // proveedores2 contains at least one row.
                        if (proveedores2.Count > 0)
                        {
                            Ixmezo.Datos.Sistema.TerceroProveedor.Get().ModificarCupoDisponible(proveedores2[0].TerceroProveedorId, cupoDisponible);
                        }
                    }
                }
                #endregion

                // Stock is received only when the compra asks for it and ProcesoId is 59. The
                // warehouse link is then replaced, so the compra keeps only the link to BodegaId.
                if (compra.RecibirProductos && compra.ProcesoId == 59)
                {
                    // Recibir los datos en la bodega que se selecciona.
                    Ixmezo.Negocio.Inventario.Inventario.Get().Agregar(compra);
                    Ixmezo.Datos.Compras.BodegaPorCompra.Get().EliminarPorCompra(compra.CompraId);
                    Ixmezo.Datos.Compras.BodegaPorCompra.Get().Agregar(compra.BodegaId, compra.CompraId);
                }
                /**************************************************************
                    Fin de bloque.
                 *************************************************************/

                /**************************************************************
                    Bloque para ingresar información de cuentas por pagar.
                 *************************************************************/
                Ixmezo.Entidades.CuentaPorPagar cuentaPorPagar = new Ixmezo.Entidades.CuentaPorPagar();

                // Generar la cuenta por pagar de la compra.
                Boolean agregarCuenta = false;
                // Validar no generar la cuenta por pagar si la compra es = Gasto y tiene pagos múltiples.
                if (compra.Gasto.ToUpper().Equals("N"))
                {
                    // Por motivo de generación de solo un comprobante de egreso en las compras.
                    if (Ixmezo.Entorno.Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("INDIVIDUAL"))
                    {
                        // A payable is added for every expense purchase. For a non-expense
                        // purchase it is added in INDIVIDUAL mode; otherwise it is added when the
                        // term has days or Egreso.ObtenerValor(2) is positive. Example: Gasto "N",
                        // mode not INDIVIDUAL, Dias 0 and ObtenerValor(2) 0 gives no payable.
                        agregarCuenta = true;
                    }
                    else
                    {
                        if (compra.FormaPago.Dias > 0)
                        {
                            agregarCuenta = true;
                        }
                        else
                        {
                            if (compra.Egreso.ObtenerValor(2) > 0)
                            {
                                agregarCuenta = true;
                            }
                        }
                    }
                }
                else
                {
                    // Any Gasto value other than "N", in any case, lands here. When no payable is
                    // created, cuentaPorPagar stays the empty entity built above, and the voucher
                    // step still receives it.
                    agregarCuenta = true;
                }

                if (agregarCuenta)
                {
                    // Segura para solicitar una cuenta por pagar para la compra.
                    cuentaPorPagar = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar.Get().AgregarCompra(compra);
                }
                /**************************************************************
                    Fin de bloque.
                 *************************************************************/

                if (compra.Retencion.RetencionRentaMontoCero.ToUpper().Equals("N"))
                {
                    // Validar para insertar el impuesto de la renta (retención) en compra sujeta a retención y permitir guardar la retención.
                    if (compra.Retencion.Guardar && compra.Retencion.Total > 0 && compra.CompraSujetaRetencion)
                    {
                        // The retention copies the purchase's document and issue date, and gets a
                        // fixed note before it is stored.
                        compra.Retencion.DocumentoId = compra.DocumentoId;
                        compra.Retencion.FechaEmision = compra.FechaEmision;
                        compra.Retencion.Notas = "Comprobante generado automáticamente.";

                        // Validar para insertar la retención del impuesto de la renta.
                        int retencionImpuestoId = 0;
                        Boolean agregarRetencion = false;
                        Boolean contabilizarIndividual = false;

                        // Every branch of this if/else sets agregarRetencion to true, so once this
                        // block is entered a retention is always added. The branches differ only
                        // in contabilizarIndividual.
                        if (compra.Gasto.ToUpper().Equals("S"))
                        {
                            agregarRetencion = true;
                            contabilizarIndividual = false;
                        }
                        else
                        {
                            if (Ixmezo.Entorno.Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("INDIVIDUAL"))
                            {
                                if (Ixmezo.Entorno.Variables.Parametros.Contabilizar_Compra_Retencion_Unico_Asiento.ToString().ToUpper().Equals("S"))
                                {
                                    agregarRetencion = true;
                                    contabilizarIndividual = false;
                                }
                                else
                                {
                                    agregarRetencion = true;
                                    contabilizarIndividual = true;
                                }
                            }
                            else
                            {
                                contabilizarIndividual = false;
                                if (compra.FormaPago.Dias > 0)
                                {
                                    agregarRetencion = true;
                                }
                                else
                                {
                                    if (compra.Egreso.ObtenerValor(2) > 0)
                                    {
                                        agregarRetencion = true;
                                    }
                                    else
                                    {
                                        agregarRetencion = true;
                                    }
                                }
                            }
                        }

                        if (agregarRetencion)
                        {
                            // With a payable, the retention is stored against CuentaPorPagarId
                            // with the true flag. Without one, the overload that takes the whole
                            // compra is used. The zero-amount block below repeats this choice.
                            if (agregarCuenta)
                            {
                                retencionImpuestoId = Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().Agregar(compra.CompraId, compra.Retencion, cuentaPorPagar.CuentaPorPagarId, true);
                            }
                            else
                            {
                                retencionImpuestoId = Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().Agregar(compra);
                            }                            
                        }
                    }
                }

                /*
                 * Validando la generación de retenciones para el caso de compras que pagan el monto mínimo de impuesto renta.
                 * Se ingresa aquí en lugar de las compras sujetas porque no siempre va a sujetar la compra a impuesto de renta 
                 * necesariamente por la base imponible sino por el monto mínimo establecido.
                 */
                if (compra.Retencion.RetencionRentaMontoCero.ToUpper().Equals("S"))
                {
                    // Validar para insertar la retención del impuesto de la renta (retención) cuando sea agente de retención.
                    if (compra.Retencion.Guardar && ((!compra.CompraSujetaRetencion ||
                        (compra.CompraSujetaRetencion && compra.TipoSujetaRetencion.ToUpper().Equals("PARCIAL")))))
                    {
                        // This block runs when RetencionRentaMontoCero is "S" (any case) and
                        // Guardar is true, for a compra that is not subject to retention or is
                        // subject as PARCIAL. A value other than S or N runs neither retention
                        // block.
                        compra.Retencion.DocumentoId = compra.DocumentoId;
                        compra.Retencion.FechaEmision = compra.FechaEmision;
                        compra.Retencion.Notas = "Comprobante generado automáticamente.";

                        int retencionImpuestoId = 0;
                        Boolean agregarRetencion = false;
                        Boolean contabilizarIndividual = false;

                        // Validar para insertar la retención del impuesto de la renta.
                        if (compra.Gasto.ToUpper().Equals("S"))
                        {
                            // As in the block above, every branch sets agregarRetencion to true.
                            agregarRetencion = true;
                            contabilizarIndividual = false;
                        }
                        else
                        {
                            if (Ixmezo.Entorno.Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("INDIVIDUAL"))
                            {
                                if (Ixmezo.Entorno.Variables.Parametros.Contabilizar_Compra_Retencion_Unico_Asiento.ToString().ToUpper().Equals("S"))
                                {
                                    agregarRetencion = true;
                                    contabilizarIndividual = false;
                                }
                                else
                                {
                                    agregarRetencion = true;
                                    contabilizarIndividual = true;
                                }
                            }
                            else
                            {
                                contabilizarIndividual = false;
                                if (compra.FormaPago.Dias > 0)
                                {
                                    agregarRetencion = true;
                                }
                                else
                                {
                                    if (compra.Egreso.ObtenerValor(2) > 0)
                                    {
                                        agregarRetencion = true;
                                    }
                                    else
                                    {
                                        agregarRetencion = true;
                                    }
                                }
                            }
                        }

                        // En retención cero, reemplazar los conceptos de renta de la compra.
                        if (!compra.CompraSujetaRetencion)
                        {
                            // The compra's income-tax concepts are replaced by a single row: the
                            // compra's own ConceptoRetencionImpuestoRentaId, with its whole
                            // Subtotal as the amount. Example: Subtotal 250.00 leaves one concept
                            // row of 250.00.
                            Ixmezo.Datos.Compras.ConceptoRetencionImpuestoRentaPorCompra.Get().EliminarPorCompra(compra.CompraId);
                            Entidades.ConceptoRetencionImpuestoRenta_Compra objeto = new Entidades.ConceptoRetencionImpuestoRenta_Compra();
                            objeto.ConceptoRetencionImpuestoRentaId = compra.ConceptoRetencionImpuestoRentaId;
                            objeto.CompraId = compra.CompraId;
                            objeto.Monto = compra.Subtotal;
                            Ixmezo.Datos.Compras.ConceptoRetencionImpuestoRentaPorCompra.Get().Agregar(objeto);
                        }                        

                        if (agregarRetencion)
                        {
                            // This step has the same payable rule as the non-zero block.
                            if (agregarCuenta)
                            {
                                retencionImpuestoId = Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().Agregar(compra.CompraId, compra.Retencion, cuentaPorPagar.CuentaPorPagarId, true);
                            }
                            else
                            {
                                retencionImpuestoId = Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().Agregar(compra);
                            }
                        }
                    }
                }

                // Validar que desee generar un comprobante de egreso con la import. de la compra.
                if (compra.Egreso.Monto > 0 && compra.CalcularEgreso)
                {
                    // Runs only when an amount is given and CalcularEgreso is set. The decision is
                    // the same as for agregarCuenta above and is recomputed here: always for
                    // expenses, and for non-expenses in INDIVIDUAL mode, with days in the term, or
                    // with a positive Egreso.ObtenerValor(2).
                    Boolean agregarEgreso = false;

                    if (compra.Gasto.ToUpper().Equals("N"))
                    {
                        // Por motivo de generación de solo un comprobante de egreso en las compras.
                        if (Ixmezo.Entorno.Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("INDIVIDUAL"))
                        {
                            agregarEgreso = true;
                        }
                        else
                        {
                            if (compra.FormaPago.Dias > 0)
                            {
                                agregarEgreso = true;
                            }
                            else
                            {
                                if (compra.Egreso.ObtenerValor(2) > 0)
                                {
                                    agregarEgreso = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        // The voucher call also receives numeracionManualEgreso and the
                        // cuentaPorPagar from the payable block, which is the empty entity when no
                        // payable was created.
                        agregarEgreso = true;
                    }

                    // Validar si se agrega el egreso de acuerdo al modo de contabilizacion seleccionado o al caso del documento.
                    if (agregarEgreso)
                    {
                        // Note. Cuando sea importación de compras, el ajuste de egreso es = 0.
                        Ixmezo.Negocio.Contabilidad.LibroCaja.Get().PagarCompraAgregarImportarCompras(compra, cuentaPorPagar, numeracionManualEgreso);
                    }
                }

                // Confirmar la transacción.
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);

                // The id is returned only after the confirm call, so a failure during confirmation
                // is wrapped like any other error.
                return compra.CompraId;
            }
            catch (Exception e)
            {
                // Any failure inside the try block, including the validation messages above, is
                // rethrown with the document label in front of its message.
                throw new NegocioException("[" + resultado + "] " + e.Message);
            }
        }
        /// <summary>
        /// Adds only the payment voucher for a compra that is already stored, so compra.CompraId
        /// must already be set, and returns that id. The voucher is paid against the first payable
        /// linked to the compra, using the same decision rule as ImportarCompras. Unlike there, no
        /// manual-numbering flag is forwarded.
        /// </summary>
        private int ImportarComprobantesEgreso(Compra compra)
        {
            String resultado = "Documento: " + Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(compra.DocumentoId)[0].Nombre + " " + compra.SerieReferencia + "-" + compra.NumeroReferencia;
            try
            {
                // This flag is switched off again after the transaction is confirmed or when the run fails.
                Ixmezo.Entorno.Variables.ImportacionCompra = true;
                // Parameters are refreshed after the global flag is set, so the mode checks below
                // read the current configuration.
                Ixmezo.Entorno.Variables.Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
                Ixmezo.Entidades.Tercero proveedor = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(compra.TerceroId)[0];

                Boolean transaccion = false;
                // The transaction is chosen from DocumentoId in the same way as in
                // ImportarCompras.
                if (compra.DocumentoId.Equals(1))
                {
                    transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Ixmezo.Entorno.Constantes.TRANSACCIONES.COMPRAS_ICO_AGREGAR, Ixmezo.Entorno.Constantes.PERMISOS.COMPRAS_ICO);
                }
                else if (compra.DocumentoId.Equals(9))
                {
                    transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Ixmezo.Entorno.Constantes.TRANSACCIONES.COMPRAS_AGREGAR, Ixmezo.Entorno.Constantes.PERMISOS.COMPRAS);
                }
                else if (compra.DocumentoId.Equals(59))
                {
                    transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Ixmezo.Entorno.Constantes.TRANSACCIONES.ORDEN_PRODUCCION_INGRESO_PRODUCTOS_COMPRAS, Ixmezo.Entorno.Constantes.PERMISOS.ORDEN_PRODUCCION_INGRESO_PRODUCTOS);
                }

                // Only the first payable found for the compra is used. If the lookup returns no
                // rows, indexing it fails, and the catch clears the flag and wraps the error.
                System.Collections.Generic.List<Ixmezo.Entidades.CuentaPorPagar> cuentasPorPagar = Ixmezo.Datos.CuentasPorPagar.CuentaPorPagarPorCompra.Get().ConsultarPorCompra(compra.CompraId);
                Ixmezo.Entidades.CuentaPorPagar cuentaPorPagar = cuentasPorPagar[0];

                // Validar que desee generar un comprobante de egreso con la import. de la compra.
                if (compra.Egreso.Monto > 0 && compra.CalcularEgreso)
                {
                    // The same expense, mode, term and ObtenerValor(2) rule as in ImportarCompras
                    // decides whether the voucher is generated.
                    Boolean agregarEgreso = false;

                    if (compra.Gasto.ToUpper().Equals("N"))
                    {
                        // Por motivo de generación de solo un comprobante de egreso en las compras.
                        if (Ixmezo.Entorno.Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("INDIVIDUAL"))
                        {
                            agregarEgreso = true;
                        }
                        else
                        {
                            if (compra.FormaPago.Dias > 0)
                            {
                                agregarEgreso = true;
                            }
                            else
                            {
                                if (compra.Egreso.ObtenerValor(2) > 0)
                                {
                                    agregarEgreso = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        agregarEgreso = true;
                    }

                    // Validar si se agrega el egreso de acuerdo al modo de contabilizacion seleccionado o al caso del documento.
                    if (agregarEgreso)
                    {
                        // Note. Cuando sea importación de compras, el ajuste de egreso es = 0.
                        Ixmezo.Negocio.Contabilidad.LibroCaja.Get().PagarCompraAgregarImportarCompras(compra, cuentaPorPagar);
                    }
                }

                // Confirmar la transacción.
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
                Ixmezo.Entorno.Variables.ImportacionCompra = false;

                // The stored compra's id is returned unchanged, since no new purchase is created
                // here.
                return compra.CompraId;
            }
            catch (Exception e)
            {
                Ixmezo.Entorno.Variables.ImportacionCompra = false;
                throw new NegocioException("[" + resultado + "] " + e.Message);
            }
        }
        /// <summary>
        /// Adds only the income-tax retention voucher for a compra that is already stored, and
        /// returns its id. It returns 0 when the voucher number already exists or the compra has no
        /// payable. Validation covers dates, reference formats and required ids before anything is
        /// read or written.
        /// </summary>
        private int ImportarRetencionesCompras(Compra compra)
        {
            String resultado = "Documento: " + Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(compra.DocumentoId)[0].Nombre + " " + compra.SerieReferencia + "-" + compra.NumeroReferencia;
            try
            {
                // The same parameter refresh and transaction choice as in the other two routines.
                Ixmezo.Entorno.Variables.Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
                Ixmezo.Entidades.Tercero proveedor = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(compra.TerceroId)[0];

                Boolean transaccion = false;
                if (compra.DocumentoId.Equals(1))
                {
                    transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Ixmezo.Entorno.Constantes.TRANSACCIONES.COMPRAS_ICO_AGREGAR, Ixmezo.Entorno.Constantes.PERMISOS.COMPRAS_ICO);
                }
                else if (compra.DocumentoId.Equals(9))
                {
                    transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Ixmezo.Entorno.Constantes.TRANSACCIONES.COMPRAS_AGREGAR, Ixmezo.Entorno.Constantes.PERMISOS.COMPRAS);
                }
                else if (compra.DocumentoId.Equals(59))
                {
                    transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Ixmezo.Entorno.Constantes.TRANSACCIONES.ORDEN_PRODUCCION_INGRESO_PRODUCTOS_COMPRAS, Ixmezo.Entorno.Constantes.PERMISOS.ORDEN_PRODUCCION_INGRESO_PRODUCTOS);
                }

                Boolean transaccionIniciada = false;

                // Validar que el usuario de manera obligatoria ingrese la fecha de emisión.
                if (string.IsNullOrEmpty(compra.FechaEmision.ToShortDateString()))
                {
                    throw new NegocioException("[COMPRA] Ingrese la fecha de emisión.");
                }

                // Validar la fecha propuesta.
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(System.Convert.ToDateTime(compra.FechaEmision), "[COMPRA] Error en el formato de fecha de emisión.");
                // Each date is checked with its own message, so the error names which of issue,
                // due or expiry date is malformed.
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(System.Convert.ToDateTime(compra.FechaVencimiento), "[COMPRA] Error en el formato de fecha de vencimiento.");
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(System.Convert.ToDateTime(compra.FechaCaducidadReferencia), "[COMPRA] Error en el formato de fecha de caducidad.");
                // Actualiza las fechas de emisión y caducidad según la información de la compra.
                compra.Retencion.FechaEmision = compra.FechaEmision;
                compra.Retencion.FechaEmisionReferencia = compra.FechaEmision;
                compra.Retencion.FechaCaducidadReferencia = compra.FechaCaducidadReferencia;

                // Validaciones.
                Ixmezo.Negocio.Sistema.Validaciones.Autorizacion.Get().Validar(compra.AutorizacionReferencia, "[COMPRA] Error en el formato de la autorización del número de referencia.");
                // The reference authorization, serie and number are format-checked before the id
                // checks below.
                Ixmezo.Negocio.Sistema.Validaciones.Serie.Get().Validar(compra.SerieReferencia, "[COMPRA] Error en el formato de número de serie de referencia de la compra.");
                Ixmezo.Negocio.Sistema.Validaciones.Numero.Get().Validar(compra.NumeroReferencia, "[COMPRA] Error en el número de referencia de la compra.");

                // Validar antes de registrar en sistema.
                if (string.IsNullOrEmpty(compra.DocumentoId.ToString()) || compra.DocumentoId <= 0)
                {
                    throw new NegocioException("[COMPRA] Seleccione un documento.");
                }
                if (string.IsNullOrEmpty(compra.PuntoEmisionId.ToString()) || compra.PuntoEmisionId <= 0)
                {
                    throw new NegocioException("[COMPRA] Seleccione un punto de emision.");
                }
                if (string.IsNullOrEmpty(compra.TerceroId.ToString()) || compra.TerceroId <= 0)
                {
                    throw new NegocioException("[COMPRA] Seleccione un tercero.");
                }
                if (string.IsNullOrEmpty(compra.FormaPagoId.ToString()) || compra.FormaPagoId <= 0)
                {
                    throw new NegocioException("[COMPRA] Seleccione una forma de pago.");
                }
                if (compra.SustentoTributarioId <= 0)
                {
                    throw new NegocioException("[COMPRA] Seleccione un sustento tributario.");
                }
                // Unlike ImportarCompras, no payment-term or balance check is made here; only the
                // required ids and a positive total.
                if (compra.Total <= 0)
                {
                    throw new NegocioException("[COMPRA] No existe total del documento.");
                }

                compra.EstadoDocumentoId = (int)Entorno.Constantes.ESTADO_DOCUMENTO.INGRESADO;
                // Here the accounting date comes from compra.Fecha, whereas ImportarCompras uses
                // FechaEmision.
                compra.FechaContabilizacion = compra.Fecha;

                // Validar que el número de la retención no exista aún en el sistema en caso ser diferente sólo a total.
                List<Ixmezo.Entidades.RetencionImpuesto> retenciones = Ixmezo.Datos.Async.Compras.RetencionesImpuesto.Get().ConsultarPorNumero(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId, compra.Retencion.Serie, compra.Retencion.Numero);

                // Stays 0 unless a voucher is added, and that is the value returned when the
                // number already exists or no payable is found.
                int idRetencionImpuesto = 0;

                // Validaciones de la compra.
                // Validar que la compra no examine la retención del impuesto de la renta.
                compra.AsignarCompraSujetaRetencion(false);
                // The compra is marked as not subject to retention before any retention work, both
                // through the method call and through the S/N text flag.
                compra.SujetaRetencion = "N";

                // Validar retenciones.
                if (!(retenciones.Count > 0))
                {
                    // Runs only when no retention with this establishment, serie and number
                    // exists. A duplicate number skips every write and still confirms the
                    // transaction.
                    List<Ixmezo.Entidades.CuentaPorPagar> cuentasPorPagar = Ixmezo.Datos.CuentasPorPagar.CuentaPorPagarPorCompra.Get().ConsultarPorCompra(compra.CompraId);
                    List<Ixmezo.Clases.DetallePagosRetencionImpuestoCuentaPorPagar> pagos = new List<Clases.DetallePagosRetencionImpuestoCuentaPorPagar>();

                    if (cuentasPorPagar.Count > 0)
                    {
                        // Retention payments already recorded against the first payable block the
                        // import with an error, so a payable is never tied to a second retention
                        // by this routine.
                        pagos = Ixmezo.Datos.Async.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(cuentasPorPagar[0].CuentaPorPagarId);

                        if (pagos.Count > 0)
                        {
                            // Ya existe relacionado el impuesto.
                            throw new NegocioException("[COMPRA] La compra tiene varias relaciones con retención(es) de impuesto.");
                        }

                        // En retención cero, reemplazar los conceptos de renta de la compra.
                        if (!compra.CompraSujetaRetencion)
                        {
                            // The concept rows are replaced in the same way as in ImportarCompras:
                            // one row with the compra's concept and its full Subtotal.
                            Ixmezo.Datos.Compras.ConceptoRetencionImpuestoRentaPorCompra.Get().EliminarPorCompra(compra.CompraId);
                            Entidades.ConceptoRetencionImpuestoRenta_Compra objeto = new Entidades.ConceptoRetencionImpuestoRenta_Compra();
                            objeto.ConceptoRetencionImpuestoRentaId = compra.ConceptoRetencionImpuestoRentaId;
                            objeto.CompraId = compra.CompraId;
                            objeto.Monto = compra.Subtotal;
                            Ixmezo.Datos.Compras.ConceptoRetencionImpuestoRentaPorCompra.Get().Agregar(objeto);
                        }

                        // The voucher is tied to the first payable and pays it.
                        idRetencionImpuesto = Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().Agregar(compra.CompraId, compra.Retencion, cuentasPorPagar[0].CuentaPorPagarId, true);
                    }
                }

                // Confirmar la transacción.
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);

                // The id is 0 when the voucher number existed or the compra had no payable.
                return idRetencionImpuesto;
            }
            catch (Exception e)
            {
                // Errors are wrapped with the document label, as in the other two routines.
                throw new NegocioException("[" + resultado + "] " + e.Message);
            }
        }
    }
}

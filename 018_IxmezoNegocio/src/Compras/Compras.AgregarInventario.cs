/*
 * Saves one inventory purchase document in a single pass: it checks the document, supplier, date,
 * warehouse and reference number, then inserts the purchase header and each selected detail line
 * with its serials, weights, nutrient values and lot data. After the lines are stored it enforces
 * and updates the supplier's purchase limit, links any certification, production order and farm,
 * and records stock entry, the account payable, tax withholding, journal entries and payment as
 * the parameters and purchase flags require. All writes run inside two database transactions, one
 * per data layer, that are confirmed together at the end or rolled back together on any exception.
 * The thread culture and the global parameter set are replaced at the start and stay in effect for
 * later calls on the same thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Globalization;

using Ixmezo.Datos;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Negocio.CuentasPorPagar;

using LibroDiario = Ixmezo.Negocio.Contabilidad.LibroDiario;
using LibroCaja = Ixmezo.Negocio.Contabilidad.LibroCaja;
using DateTime = System.DateTime;
using BaseDatos = Ixmezo.Datos.BaseDatos;
namespace Ixmezo.Negocio.Compras
{
    public partial class Compras
    {

        private int AgregarCompraInventario(Compra compra)
        {
            // The thread culture is switched to es-PE and then to a copy with dd/MM/yyyy date
            // patterns. Nothing restores the previous culture, so later code on this thread
            // formats and parses dates this way too.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
            CultureInfo culture = new CultureInfo("es-PE", true);

            culture.DateTimeFormat.DateSeparator = "/";
            culture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            culture.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";

            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;

            // The label is built before the try block, so an exception here is not caught below
            // and nothing is rolled back. It also takes the first document returned for
            // DocumentoId, so an empty result throws at this point.
            string strComprobante = "Documento: " + Sistema.Documentos.Get().Consultar(compra.DocumentoId)[0].Nombre + " " + compra.SerieReferencia + "-" + compra.NumeroReferencia;

            try
            {
                Ixmezo.Negocio.Sistema.AuditoriaTransacciones.Get().RestringirTransaccionesComprobantesEletronicos();
                // Parameters are reloaded from the store on every call, so every parameter flag
                // read further down reflects the current stored values rather than a cached copy.
                Ixmezo.Entorno.Variables.Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();

                // These checks run before any transaction is opened, but a failure still reaches
                // the catch block, which cancels both transactions and adds the document label to
                // the message.
                ValidarMontoMaximo(compra);
                ValidarTercero(compra);
                ValidarExistenciaRetencion(compra);
                // A transaction is only opened for the known purchase document types; for any
                // other type transaccion stays false and is still passed to ConfirmarTransaccion
                // at the end.
                bool transaccion = false;

                if (compra.DocumentoId == (int)Ixmezo.Entorno.Constantes.DOCUMENTOS.COMPRA_LOCAL_INVENTARIO)
                {
                    transaccion = BaseDatos.Get().IniciarTransaccion(Ixmezo.Entorno.Constantes.TRANSACCIONES.COMPRA_LOCAL_INVENTARIO, Ixmezo.Entorno.Constantes.PERMISOS.COMPRA_LOCAL_INVENTARIO);
                }
                else
                if (compra.DocumentoId == (int)Ixmezo.Entorno.Constantes.DOCUMENTOS.COMPRA_SERVICIO_INVENTARIO)
                {
                    transaccion = BaseDatos.Get().IniciarTransaccion(Ixmezo.Entorno.Constantes.TRANSACCIONES.COMPRA_SERVICIO_INVENTARIO, Ixmezo.Entorno.Constantes.PERMISOS.COMPRA_SERVICIO_INVENTARIO);
                }
                else if (compra.DocumentoId == (int)Ixmezo.Entorno.Constantes.DOCUMENTOS.COMPRA_IMPORTACION_INVENTARIO)
                {
                    transaccion = BaseDatos.Get().IniciarTransaccion(Ixmezo.Entorno.Constantes.TRANSACCIONES.COMPRA_IMPORTACION_INVENTARIO, Ixmezo.Entorno.Constantes.PERMISOS.COMPRA_IMPORTACION_INVENTARIO);
                }
                else if (compra.DocumentoId == (int)Ixmezo.Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                {
                    transaccion = BaseDatos.Get().IniciarTransaccion(Ixmezo.Entorno.Constantes.TRANSACCIONES.COMPRAS_NOTA_VENTA_AGREGAR, Ixmezo.Entorno.Constantes.PERMISOS.COMPRAS_NOTA_VENTA_INVENTARIO_AGREGAR);
                }
                else if (compra.DocumentoId == (int)Ixmezo.Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    transaccion = BaseDatos.Get().IniciarTransaccion(Ixmezo.Entorno.Constantes.TRANSACCIONES.COMPRAS_LIQUIDACION_AGREGAR, Ixmezo.Entorno.Constantes.PERMISOS.COMPRAS_LIQUIDACION_INVENTARIO_AGREGAR);
                }
                // What is written through the other data layer (the document's number among it)
                // joins a transaction of its own, confirmed and rolled back with this one.
                bool transaccionDatos = Datos.Async.BaseDatos.Get().IniciarTransaccion();
                // The reference document is checked only after both transactions are open, so a
                // failure from this point on always goes through a real rollback.
                ValidarDocumentoReferencia(compra);
                // Only the presence of this file in the application folder matters; its content is
                // never read. If it exists, the emission date rule is skipped.
                if (!File.Exists(Path.Combine(Variables.PathAplicacion, "InValidarFechaCompraInventario.xml")))
                {
                    if (Variables.Parametros.Validar_Fecha_Compra_Fecha_Actual.ToUpper().Equals("S"))
                    {
                        // Logins root and admin, compared case-insensitively, may register
                        // purchases with any emission date.
                        if (!Variables.Login.ToLower().Equals("root") && !Variables.Login.ToLower().Equals("admin"))
                        {
                            // The server date comes from the async data layer and is compared with
                            // != as a full DateTime value, so any difference in the time part also
                            // fails the check.
                            DateTime fechaactua = Datos.Async.Sistema.DateTime.Get().Fecha();
                            if (compra.FechaEmision != fechaactua)
                                throw new NegocioException("[COMPRA] La fecha de emisión del documento debe ser igual a la fecha actual.");
                        }
                    }
                }
                if (compra.Productos == true)
                {
                    // A warehouse is required only for purchases flagged as carrying products. For
                    // example, BodegaId 0 with ProcesoId 59 throws, while BodegaId 0 with any
                    // other process passes.
                    if (System.String.IsNullOrEmpty(compra.BodegaId.ToString()) || (compra.BodegaId <= 0 && compra.ProcesoId == 59/*INVENTARIO*/)) {
                        throw new NegocioException("[COMPRA] Seleccione una bodega.");
                    }
                }

                ValidarCompraInventario(compra);

                // Numbering and the withholding flag are set before the reference check and before
                // the insert, so whatever they set on compra is in place when Agregar stores the
                // row.
                ConfigurarNumeracion(compra);
                ConfigurarSujetaRetencion(compra);

                ValidarNumeroReferencia(compra);

                // New purchases always start as pending, and their accounting date is copied from
                // Fecha.
                compra.EstadoDocumentoId = (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.ESTADO_PENDIENTE;
                compra.FechaContabilizacion = compra.Fecha;
                // The id returned by the insert is written back onto compra. Every later write in
                // this method is keyed on it, including detail lines, links, stock, payables and
                // accounting.
                compra.CompraId = Datos.Compras.Compras.Get().Agregar(compra);
                // Electronic flag and access key are written as separate updates after the insert,
                // so they are still inside the same transaction.
                Datos.Compras.Compras.Get().ModificarElectronica(compra.CompraId, compra.Electronica);
                Datos.Compras.Compras.Get().ModificarClaveAcceso(compra.CompraId, compra.ClaveAcceso);

                // When the VAT regime is managed, an empty RegimenIVA throws after the header has
                // already been inserted. The catch then rolls that insert back.
                if (Ixmezo.Entorno.Variables.Parametros.Gestionar_RegimenIVA_Compras.ToUpper().Equals("S"))
                {
                    if (System.String.IsNullOrEmpty(compra.RegimenIVA))
                    {
                        throw new NegocioException("[COMPRA] Error en asignación de Régimen IVA.");
                    }
                    else
                    {
                        Datos.Compras.Compras.Get().ModificarRegimenIVA(compra.CompraId, compra.RegimenIVA);
                    }
                }
                if (Ixmezo.Entorno.Variables.Parametros.Gestionar_ICE_Compras.ToUpper().Equals("S"))
                {
                    Datos.Compras.Compras.Get().ModificarICE(compra.CompraId, compra.ICE);
                }
                if (Ixmezo.Entorno.Variables.Parametros.Gestionar_ICE_Compras.ToUpper().Equals("S"))
                {
                    Datos.Compras.Compras.Get().ModificarICE(compra.CompraId, compra.ICE);
                }
                // Existing detail rows for this id are deleted before the lines are inserted, so
                // each stored line comes only from the loop below.
                Datos.Compras.Compras.Get().ModificarTipoComprobante(compra.CompraId, compra.TipoComprobanteId);
                //ELIMINA EL DETALLE DE COMPRAS
                Datos.Compras.DetalleCompra.Get().Eliminar(compra.CompraId);
                if (System.String.IsNullOrEmpty(compra.CompraId.ToString()) || compra.CompraId <= 0)
                {
                    throw new NegocioException("[COMPRA] Error en id de documento.");
                }
                Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().Ingresado(compra.DocumentoId, compra.CompraId);
                //INGRESA EL DETALLE DE COMPRAS
                decimal valorTotalOriginal = 0.00M;
                // Only lines that are selected and have a quantity above zero are stored. Skipped
                // lines get no detail row, serials, weights, nutrients or lot. A null Cantidad
                // also fails the test, so the later Cantidad.Value calls cannot meet a null.
                foreach (Ixmezo.Clases.DetalleCompraEdicion detalleCompra in compra.Detalle)
                {
                    if (detalleCompra.Seleccionado && detalleCompra.Cantidad > 0)
                    {
                        Ixmezo.Entidades.DetalleCompra detalle = new Ixmezo.Entidades.DetalleCompra();

                        detalle.CompraId = compra.CompraId;
                        detalle.ProductoId = detalleCompra.ProductoId;
                        detalle.ConceptoRetencionImpuestoRentaId = detalleCompra.ConceptoRetencionImpuestoRentaId;
                        detalle.UnidadMedidaId = detalleCompra.UnidadMedidaId;
                        detalle.Cantidad = detalleCompra.Cantidad.Value;
                        detalle.ImpuestoValorAgregadoId = detalleCompra.ImpuestoValorAgregadoId;
                        // The other nullable amounts are read with .Value. A null in any of them
                        // throws InvalidOperationException, which the catch turns into a rollback.
                        detalle.Total = detalleCompra.Total.Value;
                        detalle.CostoUnitario = detalleCompra.CostoUnitario.Value;
                        detalle.PrecioUnitario = detalleCompra.PrecioUnitario.Value;
                        detalle.IVAUnitario = detalleCompra.IVAUnitario;
                        detalle.PorcentajeIVA = detalleCompra.PorcentajeIVA;
                        detalle.PorcentajeDescuento = detalleCompra.PorcentajeDescuento.Value;
                        detalle.DescuentoUnitario = detalleCompra.DescuentoUnitario.Value;
                        detalle.SubtotalIVA = detalleCompra.SubtotalIVA.Value;
                        detalle.SubtotalDescuento = detalleCompra.SubtotalDescuento.Value;
                        detalle.Subtotal = detalleCompra.Subtotal.Value;
                        detalle.SubtotalNeto = detalleCompra.SubtotalNeto.Value;
                        detalle.Genero = detalleCompra.Genero;
                        detalle.GestionarSeries = detalleCompra.GestionarSeries;
                        detalle.PorcentajeRetencionRenta = detalleCompra.PorcentajeRetencionRenta;
                        detalle.ValorRetencionRenta = detalleCompra.ValorRetencionRenta;
                        // The running total adds each line's quantity and rounds to two decimals
                        // after every addition. For example, 1.125 rounds to 1.13, and adding 2.5
                        // then gives 3.63. This total is what the purchase-limit checks below
                        // subtract.
                        valorTotalOriginal = Math.Round(valorTotalOriginal + detalleCompra.Cantidad.Value, 2, MidpointRounding.AwayFromZero);
                        // The new detail id is stored on the edit line. The series, weight,
                        // nutrient and lot writes that follow all key on it.
                        detalleCompra.DetalleCompraId = Datos.Compras.DetalleCompra.Get().Agregar(detalle);
                        // Only products whose ActualizarCostoUltimaCompra flag is S (any case) get
                        // their last-purchase values updated, using this line's unit price and
                        // quantity.
                        if (detalleCompra.Producto.ActualizarCostoUltimaCompra.ToUpper().Equals("S"))
                        {
                            Productos.Get().Modificar(detalleCompra.ProductoId, detalleCompra.PrecioUnitario.Value, detalleCompra.Cantidad.Value);
                        }
                        Datos.Compras.DetalleCompra.Get().ModificarValoresRetencionRenta(detalleCompra.DetalleCompraId, detalleCompra.PorcentajeRetencionRenta, detalleCompra.ValorRetencionRenta);
                        // The saved entity is appended to compra.DetalleCompra, so that list holds
                        // only the lines actually stored.
                        compra.DetalleCompra.Add(detalle);
                        if (detalleCompra.Producto.GestionarSeries.ToUpper().Equals("S"))
                        {
                            // Serials are counted by walking the list. The count must equal the
                            // line quantity exactly. For example, a quantity of 3 with 2 serials
                            // throws, and a fractional quantity can never match.
                            int cantidadSeries = 0;
                            foreach (Ixmezo.Clases.DetalleSeriesProductos d in detalleCompra.DetalleSeriesProductos)
                            {
                                cantidadSeries++;
                            }
                            if (detalle.Cantidad != cantidadSeries)
                            {
                                List<Producto> producto = Datos.Sistema.Productos.Get().Consultar(detalle.ProductoId);
                                throw new Exception("[" + producto[0].Nombre + "] La cantidad del producto " + detalle.Cantidad + " es diferente a la cantidad de series " + cantidadSeries + ".");
                            }
                            foreach (Ixmezo.Clases.DetalleSeriesProductos d in detalleCompra.DetalleSeriesProductos)
                            {
                                // Each serial is first registered for the product, and its new id
                                // is then linked to this detail line.
                                d.SerieProductoId = Inventario.SeriesProductos.Get().Agregar(detalleCompra.ProductoId, d.Serie);
                                DetalleSerieProductoCompra.Get().Agregar(detalleCompra.DetalleCompraId, d.SerieProductoId);
                            }
                        }
                        // Weight rows are written only for lines whose Genero is FISICO, in any
                        // case. Each row is stamped with the detail id and saved through the async
                        // data layer, so it belongs to the second transaction.
                        if (detalle.Genero.ToUpper().Equals("FISICO")) //Solo para productos físicos
                        {
                            foreach (Entidades.DetallePesoCompra detallepeso in detalleCompra.DetallePesoCompra)
                            {
                                detallepeso.DetalleCompraId = detalleCompra.DetalleCompraId;
                                Datos.Async.Compras.DetallePesoCompra.Get().Agregar(detallepeso);
                            }
                        }
                        //Agrega el detalle de parametro nutrientes del dalleCompra
                        foreach (Ixmezo.Clases.ParametroNutrientePorProducto ParametroNutriente in detalleCompra.ParametroNutrientePorProducto)
                        {
                            Datos.Compras.DetalleParametroNutrienteProductoCompra.Get().Agregar(ParametroNutriente.ParametroNutriente_ProductoId, detalleCompra.DetalleCompraId, ParametroNutriente.Valor);
                        }

                        // The lot code is the supplier code, then the day and month padded to two
                        // digits, then the four-digit year, then the purchase id. For example,
                        // supplier code P1 with day 5 and month 3 starts as P1-0503 followed by
                        // the year and -CompraId.
                        detalleCompra.Lote = detalleCompra.CodigoProveedor + "-" + compra.FechaEmision.Day.ToString().PadLeft(2, '0') + compra.FechaEmision.Month.ToString().PadLeft(2, '0') + compra.FechaEmision.Year.ToString() + "-" + compra.CompraId;
                        Ixmezo.Datos.Compras.DetalleCompra.Get().ModificarLote(detalleCompra.DetalleCompraId, detalleCompra.Lote);
                        Ixmezo.Datos.Compras.DetalleCompra.Get().ModificarLoteCompra(detalleCompra.DetalleCompraId, detalleCompra.LoteCompra);
                        Ixmezo.Datos.Compras.DetalleCompra.Get().ModificarFechaElaboracion(detalleCompra.DetalleCompraId, detalleCompra.FechaElaboracion);
                        // If FechaCaducidad is text, Convert.ToDateTime reads it using the thread
                        // culture set at the top of this method.
                        Ixmezo.Datos.Compras.DetalleCompra.Get().ModificarFechaCaducidad(detalleCompra.DetalleCompraId,Convert.ToDateTime(detalleCompra.FechaCaducidad));
                    }
                }

                //Validación de cupos
                if (compra.Gasto.ToUpper().Equals("N"))
                {
                    // Purchase limits apply only to non-expense purchases, and these parameters
                    // must equal S exactly, unlike the case-insensitive checks elsewhere. Three
                    // modes follow: a monthly limit per fiscal year, a limit valid for a date, or
                    // the supplier's own limit.
                    if (Ixmezo.Entorno.Variables.Parametros.Calcular_Cupo_Maximo_Compra_Proveedor.Equals("S"))
                    {
                        if (Ixmezo.Entorno.Variables.Parametros.Calcular_Cupo_Mensual_Maximo_Compra_Proveedor.Equals("S"))
                        {
                            decimal cupoMensualDisponible = 0.00M;

                            // The fiscal year is found from the emission year. If none exists, a
                            // plain Exception is thrown and the catch wraps it.
                            List<EjercicioContable> ejercicio = Datos.Async.Sistema.EjerciciosContables.Get().ConsultarPorEjercicio(compra.FechaEmision.Year);

                            if (ejercicio.Count > 0)
                            {
                                List<Entidades.Cupo_TerceroProveedor> cupoPorTercero = Datos.Sistema.CupoPorTerceroProveedor.Get().ConsultarPorTerceroProveedor(ejercicio[0].EjercicioContableId, compra.TerceroProveedor.TerceroProveedorId);
                                if (cupoPorTercero.Count > 0)
                                {
                                    cupoMensualDisponible = 0.00M;
                                    // The month of emission selects the matching monthly column.
                                    // For example, March reads Marzo. The value starts at 0 before
                                    // the switch.
                                    switch (compra.FechaEmision.Month)
                                    {
                                        case 1:
                                            cupoMensualDisponible = cupoPorTercero[0].Enero;
                                            break;
                                        case 2:
                                            cupoMensualDisponible = cupoPorTercero[0].Febrero;
                                            break;
                                        case 3:
                                            cupoMensualDisponible = cupoPorTercero[0].Marzo;
                                            break;
                                        case 4:
                                            cupoMensualDisponible = cupoPorTercero[0].Abril;
                                            break;
                                        case 5:
                                            cupoMensualDisponible = cupoPorTercero[0].Mayo;
                                            break;
                                        case 6:
                                            cupoMensualDisponible = cupoPorTercero[0].Junio;
                                            break;
                                        case 7:
                                            cupoMensualDisponible = cupoPorTercero[0].Julio;
                                            break;
                                        case 8:
                                            cupoMensualDisponible = cupoPorTercero[0].Agosto;
                                            break;
                                        case 9:
                                            cupoMensualDisponible = cupoPorTercero[0].Septiembre;
                                            break;
                                        case 10:
                                            cupoMensualDisponible = cupoPorTercero[0].Octubre;
                                            break;
                                        case 11:
                                            cupoMensualDisponible = cupoPorTercero[0].Noviembre;
                                            break;
                                        case 12:
                                            cupoMensualDisponible = cupoPorTercero[0].Diciembre;
                                            break;
                                    }

                                    // This monthly total is queried after this purchase and its
                                    // lines were inserted in the open transaction. The message
                                    // treats the total as already including this purchase.
                                    decimal cantidadMensualCupo = Datos.Sistema.TerceroProveedor.Get().ConsultarCantidadMensualCompraPorTercero(compra.TerceroId, compra.FechaEmision.Month);
                                    
                                    if (cantidadMensualCupo > cupoMensualDisponible)
                                    {
                                        throw new NegocioException("[COMPRA]  El CUPO MENSUAL disponible [" + cupoMensualDisponible + "] " +
                                            " se ha superado [" + cantidadMensualCupo + "] con el ingreso de esta compra.");
                                    }
                                    decimal anualMensualCupo = Datos.Sistema.TerceroProveedor.Get().ConsultarCantidadAnualCompraPorTercero(compra.TerceroProveedor.TerceroProveedorId, ejercicio[0].Ejercicio);
                                    decimal cupoDisponible = 0;
                                    // The stored availability is the selected month's limit minus
                                    // the supplier's annual total. For example, a limit of 5000
                                    // and an annual total of 3200 store 1800, and the annual total
                                    // is saved with it.
                                    cupoDisponible = cupoMensualDisponible - anualMensualCupo;
                                    Datos.Sistema.CupoPorTerceroProveedor.Get().Modificar(cupoPorTercero[0].Cupo_TerceroProveedorId, anualMensualCupo, cupoDisponible);
                                }
                                else
                                {
                                    throw new Exception("[COMPRA] Registro de Cupos Mensuales de Compra no existen para el proveedor ["+compra.FechaEmision.Year.ToString()+","+compra.TerceroProveedor.TerceroProveedorId.ToString()+"]");
                                }
                            }
                            else {
                                throw new Exception("[COMPRA] Ejercicio Contable no existe ["+compra.FechaEmision.Year.ToString()+"]");
                            }
                        }
                        else
                        {
                            //VERIFICAR SI EXISTE CUPO POR FECHAS
                            if (Ixmezo.Entorno.Variables.Parametros.Calcular_Cupo_Maximo_Compra_Proveedor_Fechas.Equals("S"))
                            {
                                //CONSULTA POR FECHA
                                List<Entidades.TerceroProveedor> terceroData = Datos.Sistema.TerceroProveedor.Get().ConsultarIdTercero(compra.TerceroId);
                                decimal cupoMaximoCompra = 0.00M;
                                decimal cupoDisponible2 = 0.00M;
                                decimal nuevoCupoDisponible = 0.00M;
                                List<Entidades.Cupo_TerceroProveedor> data = new List<Cupo_TerceroProveedor>();
                                if (terceroData.Count > 0)
                                {
                                    // The limit record is the one valid for the emission date of
                                    // this purchase, looked up by the supplier id found for the
                                    // third party.
                                    data = Datos.Sistema.CupoPorTerceroProveedor.Get().ConsultarPorTerceroProveedorPorFecha(terceroData[0].TerceroProveedorId,compra.FechaEmision);
                                    if (data.Count > 0) {
                                        cupoMaximoCompra = data[0].CupoMaximoCompra;
                                        // With a record found, availability drops by the running
                                        // total and the used amount is the maximum minus what is
                                        // left. For example, a maximum of 1000, 400 available and
                                        // a total of 150 give 250 left and 750 used.
                                        cupoDisponible2 = data[0].CupoDisponible - valorTotalOriginal;
                                        nuevoCupoDisponible = cupoMaximoCompra - cupoDisponible2;
                                    }
                                    else
                                    {
                                        // Without a record, availability starts at zero, so any
                                        // positive total makes it negative and the purchase is
                                        // rejected.
                                        cupoDisponible2 = cupoDisponible2 - valorTotalOriginal;
                                        nuevoCupoDisponible = cupoDisponible2;
                                    }
                                    if (cupoDisponible2 < 0)
                                    {
                                        // The message adds the total back, so it shows the
                                        // availability that existed before this purchase.
                                        throw new NegocioException("[COMPRA] El cupo disponible [" + (cupoDisponible2 + valorTotalOriginal) + "] "
           + " de un cupo máximo de compra de [" + cupoMaximoCompra + "], "
           + " ya se ha superado [" + valorTotalOriginal + "].");
                                    }
                                    // Only an existing limit record is updated; no new record is
                                    // created when the lookup found none.
                                    if (data.Count > 0)
                                        Datos.Sistema.CupoPorTerceroProveedor.Get().
                                            Modificar(data[0].Cupo_TerceroProveedorId, nuevoCupoDisponible, cupoDisponible2);
                                }
                            }
                            else
                            {
                                decimal cupoMaximoCompra = 0.00M;
                                decimal cupoDisponible2 = 0.00M;
                                List<Entidades.TerceroProveedor> terceroData = Datos.Sistema.TerceroProveedor.Get().ConsultarIdTercero(compra.TerceroId);
                                if (terceroData.Count > 0)
                                {
                                    // Without a dated record, the limit and availability come from
                                    // the supplier itself. An unknown supplier starts at zero, so
                                    // any positive total is rejected.
                                    cupoMaximoCompra = terceroData[0].CupoMaximoCompra;
                                    cupoDisponible2 = terceroData[0].CupoDisponible - valorTotalOriginal;

                                }
                                else
                                {

                                    cupoDisponible2 = cupoDisponible2 - valorTotalOriginal;
                                }
                                if (cupoDisponible2 < 0)
                                {
                                    throw new NegocioException("[COMPRA] El cupo disponible [" + (cupoDisponible2 + valorTotalOriginal) + "] "
                                        + " de un cupo máximo de compra de [" + cupoMaximoCompra + "], "
                                        + " ya se ha superado [" + valorTotalOriginal + "].");
                                }

                                // The supplier is looked up again, and only its remaining
                                // availability is stored.
                                List<Entidades.TerceroProveedor> data = Datos.Sistema.TerceroProveedor.Get().ConsultarIdTercero(compra.TerceroId);
                                if (data.Count > 0)
                                    Datos.Sistema.TerceroProveedor.Get().ModificarCupoDisponible(data[0].TerceroProveedorId, cupoDisponible2);
                            }
                        }
                    }
                }
                if (Ixmezo.Entorno.Variables.Parametros.Gestionar_Certificaciones_Compras.ToUpper().Equals("S"))
                {
                    // A certification is linked only when its id is positive and it exists. The
                    // old link for this purchase is removed first, so at most one link is written
                    // here.
                    if (compra.CertificacionId > 0)
                    {
                        List<Certificacion> certificacion = Ixmezo.Datos.Async.Sistema.Certificaciones.Get().Consultar(compra.CertificacionId);
                        if (certificacion.Count <= 0)
                        {
                            throw new NegocioException("[COMPRA] Certificación no existe.");
                        }
                        Ixmezo.Datos.Compras.CompraPorCertificacion.Get().EliminarPorCompra(compra.CompraId);
                        Ixmezo.Datos.Compras.CompraPorCertificacion.Get().Agregar(compra.CompraId, compra.CertificacionId);
                    }
                }
                if (Ixmezo.Entorno.Variables.Parametros.Gestionar_Compra_Orden_Produccion.ToUpper().Equals("S"))
                {
                    // A production order is linked only when the parameter is S and both purchase
                    // flags are set. Humidity is processed after the link is stored.
                    if (compra.DetallePesoProducto)
                    {
                        if (compra.GestionarOrdenProduccion)
                        {
                            Ixmezo.Datos.Compras.CompraPorOrdenProduccion.Get().EliminarPorCompra(compra.CompraId);
                            Ixmezo.Datos.Compras.CompraPorOrdenProduccion.Get().Agregar(compra.CompraId, compra.OrdenProduccion.OrdenProduccionId);
                            Ixmezo.Negocio.Produccion.OrdenesProduccion.Get().ProcesarHumedad(compra.OrdenProduccion.OrdenProduccionId, compra.CompraId);
                        }
                    }
                }

                // Stock is taken in only when products are received and the process is INVENTARIO.
                // The warehouse link is replaced at the same time, so a purchase not received here
                // gets no warehouse link.
                if (compra.RecibirProductos && compra.ProcesoId == (int)Ixmezo.Entorno.Constantes.PROCESOS.INVENTARIO)
                {
                    Inventario.Inventario.Get().Agregar(compra);
                    Datos.Compras.BodegaPorCompra.Get().EliminarPorCompra(compra.CompraId);
                    Datos.Compras.BodegaPorCompra.Get().Agregar(compra.BodegaId,compra.CompraId);

                }
                
                // The payable stays an empty entity unless it is generated below. Its id is later
                // passed to the withholding and payment calls.
                Ixmezo.Entidades.CuentaPorPagar cuentaPorPagar = new Ixmezo.Entidades.CuentaPorPagar();
                bool generarCuentaPorPagar = false;
                // In INDIVIDUAL mode a payable is always created. In other modes it is created
                // only for credit terms (Dias above 0) or when ObtenerValor(2) on the payment is
                // positive. For example, DIARIA mode with 0 days and 0.00 from ObtenerValor(2)
                // creates none.
                if (Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("INDIVIDUAL"))
                {
                    generarCuentaPorPagar = true;
                }
                else
                {
                    if (compra.FormaPago.Dias > 0)
                    {
                        generarCuentaPorPagar = true;
                    }
                    else
                    {
                        if (compra.Egreso.ObtenerValor(2) > 0.00M)
                        {
                            generarCuentaPorPagar = true;
                        }
                    }
                }

                if (generarCuentaPorPagar)
                {
                    cuentaPorPagar = CuentasPorPagar.CuentasPorPagar.Get().AgregarCompra(compra);
                }

                int iId = 0;
                bool bExisteRetencionPorFactura = false;
                bool bExisteRetencionPorCompra = false;

                // ValidarRetencionAgregar sets iId and the two flags through out parameters, which
                // decide the two withholding branches below.
                ValidarRetencionAgregar(compra, out iId, out bExisteRetencionPorFactura, out bExisteRetencionPorCompra);

                if (!compra.CompraSujetaRetencion)//Si el tercero no está sujeto a retención desde ya creo la relacion compra-concepto con un monto=total del comprobante
                {
                    //Elimino las retenciones que la compra pudiera estar sujeta porque anteriormente el tercero si era sujeto
                    Ixmezo.Datos.Compras.ConceptoRetencionImpuestoRentaPorCompra.Get().EliminarPorCompra(compra.CompraId);
                    ConceptoRetencionImpuestoRenta_Compra conceptoRetencionRentaCompra = new ConceptoRetencionImpuestoRenta_Compra();
                    conceptoRetencionRentaCompra.ConceptoRetencionImpuestoRentaId = compra.ConceptoRetencionImpuestoRentaId;
                    conceptoRetencionRentaCompra.CompraId = compra.CompraId;
                    // The single concept row carries the whole purchase Subtotal as its amount.
                    conceptoRetencionRentaCompra.Monto = compra.Subtotal;
                    Ixmezo.Datos.Compras.ConceptoRetencionImpuestoRentaPorCompra.Get().Agregar(conceptoRetencionRentaCompra);
                }

                if (bExisteRetencionPorFactura)
                {
                    if (generarCuentaPorPagar)
                    {
                        // When a payable exists, the withholding is linked to its id. Otherwise
                        // the overload that takes only compra is used.
                        iId = RetencionesImpuesto.Get().Agregar(compra.CompraId, compra.Retencion, cuentaPorPagar.CuentaPorPagarId, true);
                    }
                    else
                    {
                        iId = RetencionesImpuesto.Get().Agregar(compra);

                    }
                }
                if (bExisteRetencionPorCompra)
                {
                    // iId is either the value set by ValidarRetencionAgregar or, when both flags
                    // are true, the id just created above. It is copied onto the withholding
                    // before the update.
                    compra.Retencion.RetencionImpuestoId = iId;
                    if (generarCuentaPorPagar)
                    {
                        RetencionesImpuesto.Get().Modificar(compra.CompraId, compra.Retencion, cuentaPorPagar.CuentaPorPagarId, true);
                    }
                    else
                    {
                        RetencionesImpuesto.Get().Modificar(compra);
                    }
                }

                // Journal entries are posted per document only in INDIVIDUAL mode, and the
                // resulting voucher is validated right after posting.
                if (Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("INDIVIDUAL") && generarCuentaPorPagar)
                {
                    LibroDiario.Get().ProcesarAgregar((int)Ixmezo.Entorno.Constantes.PROCESOS.INVENTARIO, compra.CompraId);
                    ValidarComprobanteDiarioInventario(compra);
                }

                // The payment decision repeats the payable rule exactly. So whenever a payment is
                // recorded, cuentaPorPagar holds the payable created above rather than the empty
                // entity.
                if (compra.Egreso.Monto > 0.00M && compra.CalcularEgreso)
                {
                    bool generarEgreso = false;
                    if (Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("INDIVIDUAL"))
                    {
                        generarEgreso = true;
                    }
                    else
                    {
                        if (compra.FormaPago.Dias > 0)
                        {
                            generarEgreso = true;
                        }
                        else
                        {
                            if (compra.Egreso.ObtenerValor(2) > 0.00M)
                            {
                                generarEgreso = true;
                            }
                        }
                    }

                    if (generarEgreso)
                    {
                        LibroCaja.Get().PagarCompraAgregar(compra, cuentaPorPagar);
                    }
                }

                // DIARIA mode runs the daily accounting for this purchase instead. Any other mode
                // value posts neither journal.
                if (Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("DIARIA"))
                {
                    ContabilizacionDiariaInventario(compra.CompraId);
                }

                if (Ixmezo.Entorno.Variables.Parametros.Gestionar_Fincas_Proveedores.ToUpper().Equals("S"))
                {
                    // The farm link is replaced with compra.Finca. This reads compra.Finca.FincaId
                    // whenever the parameter is S.
                    Ixmezo.Datos.Compras.CompraPorFinca.Get().EliminarPorCompra(compra.CompraId);
                    Ixmezo.Datos.Compras.CompraPorFinca.Get().Agregar(compra.CompraId, compra.Finca.FincaId);
                }
                // Everything above runs inside the two transactions, so any throw before this
                // line leaves nothing committed by ConfirmarTransaccion.
                BaseDatos.Get().ConfirmarTransaccion(transaccion);
                // The second data layer is confirmed after the main one. The new purchase id is
                // returned only after both confirmations have run.
                Datos.Async.BaseDatos.Get().ConfirmarTransaccion(transaccionDatos);
                Variables.ProcesarInventarioAutomaticamente = true;
                return compra.CompraId;
            }
            catch (Exception ex)
            {
                // Automatic inventory processing is switched back on whether the save succeeds or
                // fails. Both transactions are rolled back; the error message is rethrown with the
                // document label, and the original stack is not kept.
                Variables.ProcesarInventarioAutomaticamente = true;
                BaseDatos.Get().CancelarTransaccion();
                Datos.Async.BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException("[" + strComprobante + "] " + ex.Message);
            }

        }
    }

}

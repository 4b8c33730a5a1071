/*
 * Checks that an accounting period's documents agree with their inventory and journal records, and
 * returns one text report of every mismatch. The public Validar turns a period number into a
 * first-to-last-day date range and hands it to a private Validar. That method runs five section
 * checks in a fixed order: other inventory receipts, other inventory issues, purchases, sales and
 * cash-book vouchers. Each check adds lines to its own message and succeeds only if that message
 * stays empty. Purchases are walked day by day for each emission point of the current
 * establishment, because batch and daily postings are matched against one shared journal entry per
 * day.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;
using Ixmezo.Datos;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using DetalleCompra = Ixmezo.Clases.DetalleCompra;
using DetalleInventario = Ixmezo.Entidades.DetalleInventario;
using DetalleVenta = Ixmezo.Clases.DetalleVenta;
using DetalleOtrosIngresos = Ixmezo.Clases.DetalleOtrosIngresos;
using DetalleOtrosEgresos = Ixmezo.Clases.DetalleOtrosEgresos;

namespace Ixmezo.Diagnostico
{
    /// <summary>
    /// Has no instance state: every check takes its date range as arguments and reads the rest from
    /// the data layer and from the global Variables settings, so repeated calls on the shared
    /// instance do not affect each other.
    /// </summary>
    public class PeriodosContables
    {
        #region Constructor Singleton
        /// <summary>
        /// The private constructor means callers cannot use new; they must go through Get.
        /// </summary>
        private PeriodosContables() { }
        /// <summary>
        /// Returns the single shared instance held by Singleton&lt;PeriodosContables&gt;.Instancia.
        /// </summary>
        public static PeriodosContables Get()
        {
            return Singleton<PeriodosContables>.Instancia;
        }
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// Returns true when every section check passes. When the result is true, mensaje comes
        /// back null, not "", because the private Validar overwrites the empty string set below;
        /// callers should test with String.IsNullOrEmpty.
        /// </summary>
        public bool Validar(int periodoContableId, out string mensaje)
        {
            try
            {
                mensaje = "";
                // Only the first row returned is used; an empty result makes periodo[0] throw, and
                // the catch below reports that.
                List<PeriodoContable> periodo = Datos.Async.Sistema.PeriodosContables.Get().Consultar(periodoContableId);
                // Period is an integer whose decimal digits must start with four year digits and
                // two month digits; with fewer than six digits the Substring calls below throw.
                int p = periodo[0].Periodo;
                string anio = p.ToString().Substring(0,4);
                string mes = p.ToString().Substring(4, 2);
                // The period number is read as yyyyMM: the first four digits are the year and the
                // next two the month, so 202403 gives the first of March 2024. The date is
                // built from these numbers, so it does not depend on the current culture.
                DateTime fechaDesde = new DateTime(Convert.ToInt32(anio), Convert.ToInt32(mes), 1);
                // Only a starting value: once the DateTime above has been built with a valid month
                // 1 to 12, one of the two branches below always replaces it.
                DateTime fechaHasta = DateTime.Now;

                // For months 1 to 11 the last day is the first of the following month minus one
                // day, so 202402 ends on 29/02/2024 in a leap year. December is handled apart
                // because month 13 cannot be built.
                if (Convert.ToInt32(mes) <= 11)
                    fechaHasta = new DateTime(Convert.ToInt32(anio), Convert.ToInt32(mes) + 1, 1).AddDays(-1);
                // For 202412 this gives 31/12/2024. Both bounds fall at midnight, so fechaHasta is
                // the start of the last day.
                if (Convert.ToInt32(mes) == 12)
                    fechaHasta = new DateTime(Convert.ToInt32(anio), 12, 31);

                // Passing mensaje on means the private overload sets its final value, including
                // null on success.
                return Validar(fechaDesde, fechaHasta, out mensaje);
            }
            catch (Exception ex)
            {
                // Any failure in the lookups or date building reaches the caller as a plain
                // Exception that carries only the original message text; the original exception
                // type is not kept.
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region Accesos Privadas
        /// <summary>
        /// Runs all five checks even after one fails, so a single call reports every section. Each
        /// failing section adds a header such as ":: COMPRAS ::" followed by that section's own
        /// lines, in the order of the calls below.
        /// </summary>
        private bool Validar(DateTime fechaDesde, DateTime fechaHasta, out string mensaje)
        {
            try
            {
                bool correcto = true;
                // Starts at null; in C# += on a null string works as if it were empty, so the
                // first header simply becomes the whole text.
                mensaje = null;
                // The same variable receives each check's output in turn. Each check sets it to ""
                // at its start, so text from an earlier section is never carried into a later one.
                string mensajeParcial = null;

                // The section's text is added only when the check returns false, so a passing
                // section adds neither header nor text.
                if (!Validar_OtrosIngresos(fechaDesde, fechaHasta, out mensajeParcial))
                {
                    mensaje += ":: OTROS INGRESOS ::" + Environment.NewLine + Environment.NewLine;
                    mensaje += mensajeParcial;
                    correcto = false;
                }

                if (!Validar_OtrosEgresos(fechaDesde, fechaHasta, out mensajeParcial))
                {
                    mensaje += ":: OTROS EGRESOS ::" + Environment.NewLine + Environment.NewLine;
                    mensaje += mensajeParcial;
                    correcto = false;
                }

                if (!Validar_Compras(fechaDesde, fechaHasta, out mensajeParcial))
                {
                    mensaje += ":: COMPRAS ::" + Environment.NewLine + Environment.NewLine;
                    mensaje += mensajeParcial;
                    correcto = false;
                }

                if (!Validar_Ventas(fechaDesde, fechaHasta, out mensajeParcial))
                {
                    mensaje += ":: VENTAS ::" + Environment.NewLine + Environment.NewLine;
                    mensaje += mensajeParcial;
                    correcto = false;
                }

                // Cash-book vouchers run last, so their block always closes the report.
                if (!Validar_LibroCaja(fechaDesde, fechaHasta, out mensajeParcial))
                {
                    mensaje += ":: COMPROBANTES DE CAJA ::" + Environment.NewLine + Environment.NewLine;
                    mensaje += mensajeParcial;
                    correcto = false;
                }

                // False if at least one section added text; the message then holds one block per
                // failing section.
                return correcto;
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// For each emission point of the current establishment, each cash-book voucher in the
        /// range must have exactly one journal entry whose Monto equals the voucher's Monto. Zero
        /// entries, several entries and an amount difference each give a different message.
        /// </summary>
        private bool Validar_LibroCaja(DateTime fechaDesde, DateTime fechaHasta, out string mensaje)
        {
            try
            {
                mensaje = "";
                // Emission points come from Variables.Establecimiento, so only the establishment
                // selected in the running session is checked.
                List<PuntoEmision> puntosEmision = Datos.Async.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);

                foreach (PuntoEmision p in puntosEmision)
                {
                    List<ComprobantesLibroCaja> documentos = Datos.Async.Contabilidad.LibroCaja.Get().ConsultarComprobantesPorFecha(p.PuntoEmisionId, fechaDesde, fechaHasta);

                    foreach (ComprobantesLibroCaja d in documentos)
                    {
                        // The label is built as "[name serie-number] " and starts each message for
                        // this voucher, so a reader can find the document.
                        string nombreDocumento = "[" + Datos.Async.Sistema.Documentos.Get().Consultar(d.DocumentoId)[0].Nombre + " " + d.Serie + "-" + d.Numero + "] ";
                        // Links the voucher to its journal entries; the count decides which one of
                        // the three messages below applies.
                        List<LibroDiario> diarios = Datos.Async.Contabilidad.LibroDiarioPorLibroCaja.Get().ConsultarPorLibroCaja(d.LibroCajaId);

                        if (diarios.Count == 0)
                            mensaje += nombreDocumento + "No tiene comprobante de diario relacionado." + Environment.NewLine + Environment.NewLine;
                        if (diarios.Count > 1)
                            mensaje += nombreDocumento + "Tiene " + diarios.Count + " comprobantes de diario relacionados." + Environment.NewLine + Environment.NewLine;
                        if (diarios.Count == 1)
                        {
                            // Decimal equality ignores trailing zeros, so 10.0 and 10.00 are
                            // equal; any other difference, even one cent, is reported.
                            if (diarios[0].Monto != d.Monto)
                                mensaje += nombreDocumento + "Existen diferencias entre el documento [" + d.Monto + "] y el comprobante de diario [" + diarios[0].Monto + "]." + Environment.NewLine + Environment.NewLine;
                        }
                    }
                }

                // An empty message means no voucher produced a line, so the check passes.
                if (String.IsNullOrEmpty(mensaje))
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Checks purchases one day at a time for each emission point. Each purchase must match its
        /// line total, have exactly one inventory document with matching totals and products, and
        /// be posted either by its own journal entry or as part of a shared daily entry. Purchases
        /// posted in the shared entry add their totals to a running sum that is compared with that
        /// entry at the end of the day.
        /// </summary>
        private bool Validar_Compras(DateTime fechaDesde, DateTime fechaHasta, out string mensaje)
        {
            try
            {
                mensaje = "";
                // Holds the day being checked; it is set on each pass of the day loop before the
                // journal lookup that uses it.
                DateTime fecha = DateTime.Now;
                // The three purchase document types are loaded here, but the checks below read
                // document names through each purchase's own DocumentoId.
                List<Documento> documentos = new List<Documento>();
                documentos.Add(Datos.Async.Sistema.Documentos.Get().Consultar((int)Constantes.DOCUMENTOS.COMPRAS_FACTURA)[0]);
                documentos.Add(Datos.Async.Sistema.Documentos.Get().Consultar((int)Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)[0]);
                documentos.Add(Datos.Async.Sistema.Documentos.Get().Consultar((int)Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)[0]);

                // Emission points come from the current establishment in Variables, as in the
                // cash-book check.
                List<PuntoEmision> puntosEmision = Datos.Async.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                TimeSpan ts = fechaHasta - fechaDesde;
                // Whole days between the bounds. For 01/02/2024 to 29/02/2024 this is 28, and the
                // loop below runs i = 0 to 28, which covers 29 days because the bound is
                // inclusive.
                int dias = ts.Days;

                // Purchases go through the outer day loop, so each emission point is visited once
                // per day.
                for (int i = 0; i <= dias; i++)
                {
                    fecha = fechaDesde.AddDays(i);
                    foreach (PuntoEmision p in puntosEmision)
                    {
                        // Reset for each emission point on each day, so it only sums purchases of
                        // this point and this date that are meant for the shared daily entry.
                        decimal sumaCostosCompras = 0.00M;

                        // The same date is passed as both bounds, so only that day's purchases are
                        // returned.
                        List<ComprobantesCompraContabilizar> documentosCompra = Datos.Async.Compras.Compras.Get().ConsultarComprobantesContabilizarPorFecha(p.PuntoEmisionId, fechaDesde.AddDays(i), fechaDesde.AddDays(i));
                        foreach (ComprobantesCompraContabilizar d in documentosCompra)
                        {
                            // The full purchase record supplies Total and CompraId; compras[0] is
                            // used throughout, so the purchase must exist.
                            List<Compra> compras = Datos.Async.Compras.Compras.Get().Consultar(d.CompraId);
                            string nombreDocumento = "[" + Datos.Async.Sistema.Documentos.Get().Consultar(d.DocumentoId)[0].Nombre + " " + d.Serie + "-" + d.Numero + "] ";
                            // The purchase lines are read once and used twice: for the net
                            // subtotal sum and for the per-product inventory check.
                            List<DetalleCompra> detalleDocumentoCompras = Datos.Async.Compras.DetalleCompra.Get().Consultar(d.CompraId);
                            decimal sumaDetalle = 0.00M;
                            foreach (DetalleCompra dC in detalleDocumentoCompras)
                                sumaDetalle += dC.SubtotalNeto;
                            // Compares the stored purchase total with the sum of the net subtotals
                            // of its lines. The report text shows the same stored total that was
                            // compared.
                            if (compras[0].Total != sumaDetalle)
                                mensaje += nombreDocumento + "Existen diferencias entre la suma del detalle [" + sumaDetalle + "] y el total de costo del documento [" + compras[0].Total + "]." + Environment.NewLine + Environment.NewLine;

                            // A purchase should have exactly one inventory document; zero and
                            // several are reported, and only the single case is checked further.
                            List<Inventario> inventarios = Datos.Async.Inventario.InventarioPorCompra.Get().ConsultarPorCompra(d.CompraId);
                            if (inventarios.Count == 0)
                                mensaje += nombreDocumento + "No existe documento de inventario relacionado a este documento." + Environment.NewLine + Environment.NewLine;
                            if (inventarios.Count > 1)
                                mensaje += nombreDocumento + "Tiene " + inventarios.Count + " documentos de inventario relacionados." + Environment.NewLine + Environment.NewLine;
                            if (inventarios.Count == 1)
                            {
                                // The inventory document's total must equal the purchase total,
                                // which ties the stock value to the purchase cost.
                                if (inventarios[0].Total != compras[0].Total)
                                    mensaje += nombreDocumento + "Existen diferencias entre el total del documento de inventario [" + inventarios[0].Total + "] y el total del documento [" + compras[0].Total + "]." + Environment.NewLine + Environment.NewLine;

                                // Reuses sumaDetalle, now reset to zero, to add up the inventory
                                // lines' Total for this document.
                                List<DetalleInventario> detalleInventario = Datos.Async.Inventario.DetalleInventario.Get().Consultar(inventarios[0].InventarioId);
                                sumaDetalle = 0.00M;
                                foreach (DetalleInventario dI in detalleInventario)
                                    sumaDetalle += dI.Total;
                                if (inventarios[0].Total != sumaDetalle)
                                    mensaje += nombreDocumento + "Existen diferencias entre la suma del detalle de inventario [" + sumaDetalle + "] y el total del documento de inventario [" + inventarios[0].Total + "]." + Environment.NewLine + Environment.NewLine;
                                // Each purchase line must have at least one inventory line with
                                // the same ProductoId; quantities and amounts are not compared
                                // here. The product is loaded only to build the "[code-name] "
                                // label.
                                foreach (DetalleCompra dC in detalleDocumentoCompras)
                                {
                                    bool tieneRegistro = false;
                                    List<Producto> productos = Datos.Async.Sistema.Productos.Get().Consultar(dC.ProductoId);
                                    string nombreProducto = "[" + productos[0].Codigo + "-" + productos[0].Nombre + "] ";
                                    foreach (DetalleInventario dI in detalleInventario)
                                    {
                                        // A match on any inventory line is enough, so duplicate
                                        // lines for one product in the inventory detail still
                                        // count as one match.
                                        if (dC.ProductoId == dI.ProductoId)
                                            tieneRegistro = true;
                                    }
                                    if (!tieneRegistro)
                                        mensaje += nombreDocumento + nombreProducto + " No existe registro en inventario para este producto." + Environment.NewLine + Environment.NewLine;
                                }
                            }

                            // Decides whether this purchase has its own journal entry (true) or
                            // adds to the day's shared entry (false).
                            bool contabilizacionPorCompra = false;
                            // ToUpper makes the test case-insensitive: "individual" in either
                            // parameter selects per-purchase posting.
                            if ((Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("INDIVIDUAL")) || (Variables.Parametros.Modo_Contabilizacion_Lote_Compras.ToUpper().Equals("INDIVIDUAL")))
                                contabilizacionPorCompra = true;

                            // In LOTE or DIARIA mode, a purchase that has accounts payable is
                            // still posted on its own, so it needs its own journal entry.
                            if ((Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("LOTE")) || (Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("DIARIA")))
                            {
                                // Only the count is used: one or more payable records switches
                                // this purchase to per-purchase checking.
                                List<CuentaPorPagar> cuentasPorPagar = Datos.Async.CuentasPorPagar.CuentaPorPagarPorCompra.Get().ConsultarPorCompra(compras[0].CompraId);
                                if (cuentasPorPagar.Count > 0)
                                    contabilizacionPorCompra = true;
                            }

                            // Per-purchase posting: zero linked journal entries, more than two, or
                            // exactly one with a different amount is each reported.
                            if (contabilizacionPorCompra)
                            {
                                // Journal entries are found through the link between entries and
                                // purchases.
                                List<LibroDiario> diarios = Datos.Async.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorCompra(d.CompraId);
                                if (diarios.Count == 0)
                                    mensaje += nombreDocumento + "No tiene comprobante de diario relacionado." + Environment.NewLine + Environment.NewLine;
                                if (diarios.Count > 2)
                                    mensaje += nombreDocumento + "Costo de Venta Tiene " + diarios.Count + " comprobantes de diario relacionados." + Environment.NewLine + Environment.NewLine;
                                if (diarios.Count == 1)
                                {
                                    if (diarios[0].Monto != compras[0].Total)
                                        mensaje += nombreDocumento + "Existen diferencias entre el documento [" + compras[0].Total + "] y el comprobante de diario [" + diarios[0].Monto + "]." + Environment.NewLine + Environment.NewLine;
                                }
                            }
                            else
                                sumaCostosCompras += compras[0].Total;
                        }

                        // Collects the day's journal entries that belong to the shared daily or
                        // batch posting, so their count and amount can be checked.
                        List<LibroDiario> diariosCompras = new List<LibroDiario>();
                        // Finds the entries of the purchases-to-inventory process for this
                        // emission point on the day held in fecha.
                        List<LibroDiario> libroDiarios = Datos.Async.Contabilidad.LibroDiario.Get().ConsultarPorProcesoPorFecha(p.PuntoEmisionId, (int)Constantes.PROCESOS.COMPRAS_INVENTARIO, fecha);
                        foreach (LibroDiario ld in libroDiarios)
                        {
                            // An entry counts as shared only if it is linked to a purchase that
                            // has no accounts payable; this is the same rule that sent a purchase
                            // to sumaCostosCompras above.
                            List<Compra> compras = Datos.Async.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorLibroDiario(ld.LibroDiarioId);
                            if(compras.Count > 0)
                            {
                                // Only the first linked purchase is checked for payables.
                                List<CuentaPorPagar> cpp = Datos.Async.CuentasPorPagar.CuentaPorPagarPorCompra.Get().ConsultarPorCompra(compras[0].CompraId);
                                if (cpp.Count == 0)
                                    diariosCompras.Add(ld);
                            }
                        }
                        // More than one shared daily entry is reported on its own. This message
                        // ends with blank lines like the others, so the next message starts on
                        // its own line.
                        if(diariosCompras.Count > 1)
                            mensaje += "[COMPRA] Existen [" + diariosCompras.Count.ToString() + "] comprobantes de diario de compras de productos para contabilización diaria. [" + fecha.ToShortDateString() + "]" + Environment.NewLine + Environment.NewLine;
                        if ((diariosCompras.Count == 1) && (Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("LOTE")
                            || Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("DIARIA")))
                        {
                            // The single shared entry must equal the sum of the day's purchases
                            // posted in batch. For example, purchases of 100.00 and 50.25 without
                            // payables give 150.25, and an entry of 150.00 is reported.
                            if (diariosCompras[0].Monto != sumaCostosCompras)
                                mensaje += "Existen diferencias entre la suma de los documento de contabilización en lote  [" + sumaCostosCompras + "] y el comprobante de diario [" + diariosCompras[0].Monto + "]." + Environment.NewLine + Environment.NewLine;
                        }
                    }
                }

                // Passes only if no purchase, day or shared entry added a line.
                if (String.IsNullOrEmpty(mensaje))
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Checks sales invoices for each emission point: the line cost sum, the link to exactly
        /// one inventory document and its totals, the products in that document, and the journal
        /// entries for cost of sales and for the sale itself.
        /// </summary>
        private bool Validar_Ventas(DateTime fechaDesde, DateTime fechaHasta, out string mensaje)
        {
            try
            {
                mensaje = "";
                List<PuntoEmision> puntosEmision = Datos.Async.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);

                foreach (PuntoEmision p in puntosEmision)
                {
                    // Only the VENTAS_FACTURA document type is requested; other sales documents
                    // are not checked.
                    List<ComprobantesVenta> documentos = Datos.Async.Ventas.Ventas.Get().ConsultarComprobantesPorFecha((int)Constantes.DOCUMENTOS.VENTAS_FACTURA, p.PuntoEmisionId, fechaDesde, fechaHasta);

                    foreach (ComprobantesVenta d in documentos)
                    {
                        List<Venta> ventas = Datos.Async.Ventas.Ventas.Get().Consultar(d.VentaId);
                        // The name comes from the sale record's DocumentoId, not from the document
                        // list row.
                        string nombreDocumento = "[" + Datos.Async.Sistema.Documentos.Get().Consultar(ventas[0].DocumentoId)[0].Nombre + " " + d.Serie + "-" + d.Numero + "] ";
                        List<DetalleVenta> detalles = Datos.Async.Ventas.DetalleVenta.Get().Consultar(d.VentaId);
                        // Cost per line is Cantidad × CostoUnitario rounded to two decimals with
                        // midpoints away from zero, e.g. 3 × 1.335 = 4.005 becomes 4.01, and the
                        // rounded values are then added.
                        decimal sumaDetalle = 0.00M;
                        foreach (DetalleVenta dVenta in detalles)
                            sumaDetalle += Math.Round((dVenta.Cantidad * dVenta.CostoUnitario),2, MidpointRounding.AwayFromZero);
                        // A zero cost sum gets its own message, and the sale is still compared
                        // with TotalCostos below.
                        if (sumaDetalle == 0)
                            mensaje += nombreDocumento + "La venta no tiene costo de venta." + Environment.NewLine + Environment.NewLine;
                        // Compares the stored cost total, not the sale amount, with the rounded
                        // line costs.
                        if (ventas[0].TotalCostos != sumaDetalle)
                            mensaje += nombreDocumento + "Existen diferencias entre la suma del detalle [" + sumaDetalle + "] y el total de costo del documento [" + ventas[0].TotalCostos + "]." + Environment.NewLine + Environment.NewLine;

                        // Sales are linked to inventory documents the same way as purchases, and
                        // the same zero/several/one rule applies.
                        List<Inventario> inventarios = Datos.Async.Inventario.InventarioPorVenta.Get().ConsultarPorVenta(d.VentaId);
                        if (inventarios.Count == 0)
                            mensaje += nombreDocumento + "No existe documento de inventario relacionado a este documento." + Environment.NewLine + Environment.NewLine;
                        if (inventarios.Count > 1)
                            mensaje += nombreDocumento + "Tiene " + inventarios.Count + " documentos de inventario relacionados." + Environment.NewLine + Environment.NewLine;
                        if (inventarios.Count == 1)
                        {
                            // The inventory document holds cost, so it is compared with
                            // TotalCostos rather than with the sale Total.
                            if (inventarios[0].Total != ventas[0].TotalCostos)
                                mensaje += nombreDocumento + "Existen diferencias entre el total del documento de inventario [" + inventarios[0].Total + "] y el total del documento [" + ventas[0].TotalCostos + "]." + Environment.NewLine + Environment.NewLine;
                            // Reuses sumaDetalle, reset to zero, for the inventory lines' Total.
                            List<DetalleInventario> detalleInventario = Datos.Async.Inventario.DetalleInventario.Get().Consultar(inventarios[0].InventarioId);
                            sumaDetalle = 0.00M;
                            foreach (DetalleInventario dInv in detalleInventario)
                                sumaDetalle += dInv.Total;
                            if (inventarios[0].Total != sumaDetalle)
                                mensaje += nombreDocumento + "Existen diferencias entre la suma del detalle de inventario [" + sumaDetalle + "] y el total del documento de inventario [" + inventarios[0].Total + "]." + Environment.NewLine + Environment.NewLine;
                            if (inventarios[0].Total != ventas[0].TotalCostos)
                                mensaje += nombreDocumento + "Existen diferencias entre el costo de inventario [" + inventarios[0].Total + "] y el costo de la venta [" + ventas[0].TotalCostos + "]." + Environment.NewLine + Environment.NewLine;
                            // Each sold product must appear in at least one inventory line; a
                            // match on any line is enough.
                            foreach (DetalleVenta dVenta in detalles)
                            {
                                bool tieneRegistro = false;
                                List<Producto> productos = Datos.Async.Sistema.Productos.Get().Consultar(dVenta.ProductoId);
                                string nombreProducto = "[" + productos[0].Codigo + "-" + productos[0].Nombre + "] ";
                                foreach (DetalleInventario detInventario in detalleInventario)
                                {
                                    if (dVenta.ProductoId == detInventario.ProductoId)
                                        tieneRegistro = true;
                                }
                                if (!tieneRegistro)
                                    mensaje += nombreDocumento + nombreProducto + " No existe registro en inventario para este producto." + Environment.NewLine + Environment.NewLine;
                            }
                        }

                        // A sale may have up to two journal entries: one for cost of sales and one
                        // for the invoice.
                        List<LibroDiario> diarios = Datos.Async.Contabilidad.LibroDiarioPorVenta.Get().ConsultarPorVenta(d.VentaId);
                        if (diarios.Count == 0)
                            mensaje += nombreDocumento + "No tiene comprobante de diario relacionado." + Environment.NewLine + Environment.NewLine;
                        // Only more than two entries is reported as a count problem; one or two go
                        // on to the amount checks.
                        if (diarios.Count > 2)
                            mensaje += nombreDocumento + "Costo de Venta Tiene " + diarios.Count + " comprobantes de diario relacionados." + Environment.NewLine + Environment.NewLine;
                        // Each entry is checked by its ProcesoId; an entry of any other process is
                        // not compared.
                        if ((diarios.Count == 1) || (diarios.Count == 2))
                        {
                            foreach (LibroDiario ld in diarios)
                            {
                                // The cost-of-sales entry must equal the sale's TotalCostos.
                                if (ld.ProcesoId == (int)Constantes.PROCESOS.INVENTARIO_COSTO_VENTA)
                                {
                                    if (ld.Monto != ventas[0].TotalCostos)
                                        mensaje += nombreDocumento + "Costo de Venta, Existen diferencias entre el documento [" + ventas[0].TotalCostos + "] y el comprobante de diario [" + ld.Monto + "]." + Environment.NewLine + Environment.NewLine;
                                }
                                // The invoice entry must equal the sale's Total.
                                if (ld.ProcesoId == (int)Constantes.PROCESOS.VENTAS_FACTURA)
                                {
                                    if (ld.Monto != ventas[0].Total)
                                        mensaje += nombreDocumento + "Venta, Existen diferencias entre el documento [" + ventas[0].Total + "] y el comprobante de diario [" + ld.Monto + "]." + Environment.NewLine + Environment.NewLine;
                                }
                            }
                        }
                    }
                }

                if (String.IsNullOrEmpty(mensaje))
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Checks other inventory receipts in the whole range, not per emission point. Each
        /// receipt's lines must add up to its Total, and it needs exactly one inventory document
        /// with matching totals and products and exactly one journal entry equal to its Total.
        /// </summary>
        private bool Validar_OtrosIngresos(DateTime fechaDesde, DateTime fechaHasta, out string mensaje)
        {
            try
            {
                mensaje = "";
                // The query takes only the dates, so receipts from every emission point are
                // included.
                List<ComprobantesOtrosIngresos> documentos = Datos.Async.Inventario.OtrosIngresos.Get().ConsultarComprobantesPorFecha(fechaDesde, fechaHasta);

                foreach (ComprobantesOtrosIngresos d in documentos)
                {
                    // Every receipt is labelled with the name of the fixed
                    // INVENTARIO_OTROS_INGRESOS document type, which is looked up again for each
                    // receipt.
                    string nombreDocumento = "[" + Datos.Async.Sistema.Documentos.Get().Consultar((int)Constantes.DOCUMENTOS.INVENTARIO_OTROS_INGRESOS)[0].Nombre + " " + d.Serie + "-" + d.Numero + "] ";
                    List<DetalleOtrosIngresos> detalles = Datos.Async.Inventario.DetalleOtrosIngresos.Get().Consultar(d.OtrosIngresosId);
                    decimal sumaDetalle = 0.00M;
                    foreach (DetalleOtrosIngresos dI in detalles)
                        sumaDetalle += dI.Total;
                    // The receipt's own Total must equal the sum of its lines' Total; the amounts
                    // are compared as they are, with no rounding.
                    if (d.Total != sumaDetalle)
                        mensaje += nombreDocumento + "Existen diferencias entre la suma del detalle [" + sumaDetalle + "] y el total del documento [" + d.Total + "]." + Environment.NewLine + Environment.NewLine;

                    // Zero or several linked inventory documents are reported; only a single one
                    // is checked further.
                    List <Inventario> inventarios = Datos.Async.Inventario.InventarioPorOtrosIngresos.Get().ConsultarPorOtrosIngresos(d.OtrosIngresosId);
                    if (inventarios.Count == 0)
                        mensaje += nombreDocumento + "No existe documento de inventario relacionado a este documento." + Environment.NewLine + Environment.NewLine;
                    if (inventarios.Count > 1)
                        mensaje += nombreDocumento + "Tiene " + inventarios.Count + " documentos de inventario relacionados." + Environment.NewLine + Environment.NewLine;
                    if (inventarios.Count == 1)
                    {
                        if (inventarios[0].Total != d.Total)
                            mensaje += nombreDocumento + "Existen diferencias entre el total del documento de inventario [" + inventarios[0].Total + "] y el total del documento [" + d.Total + "]." + Environment.NewLine + Environment.NewLine;
                        // Reuses sumaDetalle, reset to zero, to add up the inventory document's
                        // lines.
                        List<DetalleInventario> detalleInventario = Datos.Async.Inventario.DetalleInventario.Get().Consultar(inventarios[0].InventarioId);
                        sumaDetalle = 0.00M;
                        foreach (DetalleInventario dInv in detalleInventario)
                            sumaDetalle += dInv.Total;
                        if (inventarios[0].Total != sumaDetalle)
                            mensaje += nombreDocumento + "Existen diferencias entre la suma del detalle de inventario [" + sumaDetalle + "] y el total del documento de inventario [" + inventarios[0].Total + "]." + Environment.NewLine + Environment.NewLine;
                        // Each received product must appear in at least one inventory line; only
                        // the product is matched, not amounts.
                        foreach (DetalleOtrosIngresos dI in detalles)
                        {
                            bool tieneRegistro = false;
                            List<Producto> productos = Datos.Async.Sistema.Productos.Get().Consultar(dI.ProductoId);
                            string nombreProducto = "[" + productos[0].Codigo + "-" + productos[0].Nombre + "] ";
                            foreach (DetalleInventario detInventario in detalleInventario)
                            {
                                if (dI.ProductoId == detInventario.ProductoId)
                                    tieneRegistro = true;
                            }
                            if (!tieneRegistro)
                                mensaje += nombreDocumento + nombreProducto + " No existe registro en inventario para este producto." + Environment.NewLine + Environment.NewLine;
                        }
                    }

                    // Exactly one journal entry is expected, and its Monto must equal the
                    // receipt's Total.
                    List<LibroDiario> diarios = Datos.Async.Contabilidad.LibroDiarioPorOtrosIngresos.Get().ConsultarPorOtrosIngresos(d.OtrosIngresosId);
                    if(diarios.Count == 0)
                        mensaje += nombreDocumento + "No tiene comprobante de diario relacionado." + Environment.NewLine + Environment.NewLine;
                    if(diarios.Count > 1)
                        mensaje += nombreDocumento + "Tiene " + diarios.Count + " comprobantes de diario relacionados." + Environment.NewLine + Environment.NewLine;
                    if(diarios.Count == 1)
                    {
                        // Only reached with one entry, so diarios[0] always exists here.
                        if(diarios[0].Monto != d.Total)
                            mensaje += nombreDocumento + "Existen diferencias entre el documento [" + d.Total + "] y el comprobante de diario [" + diarios[0].Monto + "]." + Environment.NewLine + Environment.NewLine;
                    }
                }

                // Passes only when no receipt added a line.
                if (String.IsNullOrEmpty(mensaje))
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Runs the same checks as the receipt check for other inventory issues: lines against
        /// Total, exactly one inventory document with matching totals and products, and exactly one
        /// journal entry equal to Total.
        /// </summary>
        private bool Validar_OtrosEgresos(DateTime fechaDesde, DateTime fechaHasta, out string mensaje)
        {
            try
            {
                mensaje = "";
                // Takes only the date range, so issues from all emission points are included.
                List<ComprobantesOtrosEgresos> documentos = Datos.Async.Inventario.OtrosEgresos.Get().ConsultarComprobantesPorFecha(fechaDesde, fechaHasta);

                foreach (ComprobantesOtrosEgresos d in documentos)
                {
                    // The label uses the name of the fixed INVENTARIO_OTROS_EGRESOS document type
                    // for every issue.
                    string nombreDocumento = "[" + Datos.Async.Sistema.Documentos.Get().Consultar((int)Constantes.DOCUMENTOS.INVENTARIO_OTROS_EGRESOS)[0].Nombre + " " + d.Serie + "-" + d.Numero + "] ";
                    List<DetalleOtrosEgresos> detalles = Datos.Async.Inventario.DetalleOtrosEgresos.Get().Consultar(d.OtrosEgresosId);
                    decimal sumaDetalle = 0.00M;
                    foreach (DetalleOtrosEgresos dE in detalles)
                        sumaDetalle += dE.Total;
                    // The issue's stored Total must equal the sum of its lines' Total exactly.
                    if (d.Total != sumaDetalle)
                        mensaje += nombreDocumento + "Existen diferencias entre la suma del detalle [" + sumaDetalle + "] y el total del documento [" + d.Total + "]." + Environment.NewLine + Environment.NewLine;

                    // Inventory documents are linked through the issue's OtrosEgresosId; only a
                    // single link is checked further.
                    List<Inventario> inventarios = Datos.Async.Inventario.InventarioPorOtrosEgresos.Get().ConsultarPorOtrosEgresos(d.OtrosEgresosId);
                    if (inventarios.Count == 0)
                        mensaje += nombreDocumento + "No existe documento de inventario relacionado a este documento." + Environment.NewLine + Environment.NewLine;
                    if (inventarios.Count > 1)
                        mensaje += nombreDocumento + "Tiene " + inventarios.Count + " documentos de inventario relacionados." + Environment.NewLine + Environment.NewLine;
                    if (inventarios.Count == 1)
                    {
                        if (inventarios[0].Total != d.Total)
                            mensaje += nombreDocumento + "Existen diferencias entre el total del documento de inventario [" + inventarios[0].Total + "] y el total del documento [" + d.Total + "]." + Environment.NewLine + Environment.NewLine;
                        List<DetalleInventario> detalleInventario = Datos.Async.Inventario.DetalleInventario.Get().Consultar(inventarios[0].InventarioId);
                        sumaDetalle = 0.00M;
                        foreach (DetalleInventario dInv in detalleInventario)
                            sumaDetalle += dInv.Total;
                        if (inventarios[0].Total != sumaDetalle)
                            mensaje += nombreDocumento + "Existen diferencias entre la suma del detalle de inventario [" + sumaDetalle + "] y el total del documento de inventario [" + inventarios[0].Total + "]." + Environment.NewLine + Environment.NewLine;
                        // Each product issued must have at least one inventory line with the same
                        // ProductoId.
                        foreach (DetalleOtrosEgresos dE in detalles)
                        {
                            bool tieneRegistro = false;
                            List<Producto> productos = Datos.Async.Sistema.Productos.Get().Consultar(dE.ProductoId);
                            string nombreProducto = "[" + productos[0].Codigo + "-" + productos[0].Nombre + "] ";
                            foreach (DetalleInventario detInventario in detalleInventario)
                            {
                                if (dE.ProductoId == detInventario.ProductoId)
                                    tieneRegistro = true;
                            }
                            if (!tieneRegistro)
                                mensaje += nombreDocumento + nombreProducto + " No existe registro en inventario para este producto." + Environment.NewLine + Environment.NewLine;
                        }
                    }

                    // Zero entries, several entries, or one entry whose Monto differs from Total
                    // each give a different message.
                    List<LibroDiario> diarios = Datos.Async.Contabilidad.LibroDiarioPorOtrosEgresos.Get().ConsultarPorOtrosEgresos(d.OtrosEgresosId);
                    if (diarios.Count == 0)
                        mensaje += nombreDocumento + "No tiene comprobante de diario relacionado." + Environment.NewLine + Environment.NewLine;
                    if (diarios.Count > 1)
                        mensaje += nombreDocumento + "Tiene " + diarios.Count + " comprobantes de diario relacionados." + Environment.NewLine + Environment.NewLine;
                    if (diarios.Count == 1)
                    {
                        if (diarios[0].Monto != d.Total)
                            mensaje += nombreDocumento + "Existen diferencias entre el documento [" + d.Total + "] y el comprobante de diario [" + diarios[0].Monto + "]." + Environment.NewLine + Environment.NewLine;
                    }
                }

                // Passes only when no issue added a line.
                if (String.IsNullOrEmpty(mensaje))
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                // Errors reach the private Validar as a plain Exception with the message text, and
                // from there they go to the caller the same way.
                throw new Exception(ex.Message);
            }
        }

        #endregion
    }
}
